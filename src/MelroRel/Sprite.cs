namespace MelroRel
{
    /// <summary>
    /// Sprite enumeration.
    /// </summary>
    public enum Sprite
    {
        /// <summary>
        /// Champion 0.
        /// </summary>
        Champion0Png,
        
        /// <summary>
        /// Champion 1.
        /// </summary>
        Champion1Png,
        
        /// <summary>
        /// Champion 2.
        /// </summary>
        Champion2Png,
        
        /// <summary>
        /// Champion 3.
        /// </summary>
        Champion3Png,
        
        /// <summary>
        /// Champion 4.
        /// </summary>
        Champion4Png,
        
        /// <summary>
        /// Passive 0.
        /// </summary>
        Passive0Png,
        
        /// <summary>
        /// Passive 1.
        /// </summary>
        Passive1Png,
        
        /// <summary>
        /// Passive 2.
        /// </summary>
        Passive2Png,
        
        /// <summary>
        /// Passive 3.
        /// </summary>
        Passive3Png,
        
        /// <summary>
        /// Passive 4.
        /// </summary>
        Passive4Png,
        
        /// <summary>
        /// Spell 0.
        /// </summary>
        Spell0Png,
        
        /// <summary>
        /// Spell 10.
        /// </summary>
        Spell10Png,
        
        /// <summary>
        /// Spell 11.
        /// </summary>
        Spell11Png,
        
        /// <summary>
        /// Spell 12.
        /// </summary>
        Spell12Png,
        
        /// <summary>
        /// Spell 13.
        /// </summary>
        Spell13Png,
        
        /// <summary>
        /// Spell 14.
        /// </summary>
        Spell14Png,
        
        /// <summary>
        /// Spell 15.
        /// </summary>
        Spell15Png,
        
        /// <summary>
        /// Spell 1.
        /// </summary>
        Spell1Png,
        
        /// <summary>
        /// Spell 2.
        /// </summary>
        Spell2Png,
        
        /// <summary>
        /// Spell 3.
        /// </summary>
        Spell3Png,
        
        /// <summary>
        /// Spell 4.
        /// </summary>
        Spell4Png,
        
        /// <summary>
        /// Spell 5.
        /// </summary>
        Spell5Png,
        
        /// <summary>
        /// Spell 6.
        /// </summary>
        Spell6Png,
        
        /// <summary>
        /// Spell 7.
        /// </summary>
        Spell7Png,
        
        /// <summary>
        /// Spell 8.
        /// </summary>
        Spell8Png,
        
        /// <summary>
        /// Spell 9.
        /// </summary>
        Spell9Png
    }
}
