namespace MelroRel
{
    /// <summary>
    /// Of enumeration.
    /// </summary>
    public enum Of
    {
        /// <summary>
        /// Empty
        /// </summary>
        Empty,
        
        /// <summary>
        /// Kaynass.
        /// </summary>
        Kaynass,
        
        /// <summary>
        /// Kaynslay.
        /// </summary>
        Kaynslay
    }
}
