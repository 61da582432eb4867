namespace MelroRel
{
    /// <summary>
    /// Recommended type enumeration.
    /// </summary>
    public enum RecommendedType
    {
        /// <summary>
        /// Riot.
        /// </summary>
        Riot,

        /// <summary>
        /// Riot middle.
        /// </summary>
        RiotMid,

        /// <summary>
        /// Riot support.
        /// </summary>
        RiotSupport
    }

}
