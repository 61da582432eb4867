namespace MelroRel
{
    /// <summary>
    /// Map enumeration.
    /// </summary>
    public enum MapEnum
    {
        
        /// <summary>
        /// Any.
        /// </summary>
        Any,
        
        /// <summary>
        /// Crystal scar.
        /// </summary>
        CrystalScar,

        /// <summary>
        /// HA.
        /// </summary>
        Ha,
        
        /// <summary>
        /// NB.
        /// </summary>
        Nb,
        
        /// <summary>
        /// Odyssey.
        /// </summary>
        Odyssey,

        /// <summary>
        /// SR.
        /// </summary>
        Sr
    }

}
