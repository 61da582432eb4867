namespace MelroRel
{

    /// <summary>
    /// Par type enumeration.
    /// </summary>
    public enum Partype
    {
        /// <summary>
        /// Energy.
        /// </summary>
        Energy,

        /// <summary>
        /// Fury.
        /// </summary>
        Fury,

        /// <summary>
        /// Mana.
        /// </summary>
        Mana
    }
}
