namespace MelroRel
{
    /// <summary>
    /// Tag enumeration.
    /// </summary>
    public enum Tag
    {
        /// <summary>
        /// Assassin.
        /// </summary>
        Assassin,
        
        /// <summary>
        /// Fighter.
        /// </summary>
        Fighter,
        
        /// <summary>
        /// Mage.
        /// </summary>
        Mage,
        
        /// <summary>
        /// Marksman.
        /// </summary>
        Marksman,
        
        /// <summary>
        /// Support.
        /// </summary>
        Support,

        /// <summary>
        /// Tank.
        /// </summary>
        Tank
    }
}
