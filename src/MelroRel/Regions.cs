namespace MelroRel
{

    /// <summary>
    /// Regions of LoL.
    /// </summary>
    public enum Regions
    {

        /// <summary>
        /// Brazil.
        /// </summary>
        BR1,
        
        /// <summary>
        /// Nordic and east.
        /// </summary>
        EUN1,
        
        /// <summary>
        /// West and Europe.
        /// </summary>
        EUW1,
        
        /// <summary>
        /// Japan
        /// </summary>
        JP1,
        
        /// <summary>
        /// Korea
        /// </summary>
        KR,
        
        /// <summary>
        /// Latin north
        /// </summary>
        LA1,
        
        /// <summary>
        /// Latin south
        /// </summary>
        LA2,
        
        /// <summary>
        /// North America.
        /// </summary>
        NA1,

        /// <summary>
        /// Oceania.
        /// </summary>
        OC1,
        
        /// <summary>
        /// Turkey.
        /// </summary>
        TR1,

        /// <summary>
        /// Russia.
        /// </summary>
        RU,
    }
}
