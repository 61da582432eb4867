namespace MelroRel
{

    /// <summary>
    /// Group enumeration.
    /// </summary>
    public enum GroupEnum
    {

        /// <summary>
        /// Champion.
        /// </summary>
        Champion,

        /// <summary>
        /// Passive.
        /// </summary>
        Passive,

        /// <summary>
        /// Spell.
        /// </summary>
        Spell
    }
}
