namespace MelroRel
{
    /// <summary>
    /// Key enumeration.
    /// </summary>
    public enum Key
    {
        /// <summary>
        /// Ability 1.
        /// </summary>
        A1,
        
        /// <summary>
        /// Ability 2.
        /// </summary>
        A2,
        
        /// <summary>
        /// Function 1.
        /// </summary>
        F1,

        /// <summary>
        /// Function 2.
        /// </summary>
        F2,
        
        /// <summary>
        /// Function 3.
        /// </summary>
        F3
    }

}
