namespace MelroRel
{

    /// <summary>
    /// Mode enumeration.
    /// </summary>
    public enum Mode
    {
        /// <summary>
        /// Any.
        /// </summary>
        Any,

        /// <summary>
        /// Aram.
        /// </summary>
        Aram,
        
        /// <summary>
        /// Ascension.
        /// </summary>
        Ascension,
        
        /// <summary>
        /// Classic.
        /// </summary>
        Classic,
        
        /// <summary>
        /// Firstblood.
        /// </summary>
        Firstblood,
        
        /// <summary>
        /// Intro.
        /// </summary>
        Intro,
        
        /// <summary>
        /// King poro.
        /// </summary>
        Kingporo,
        
        /// <summary>
        /// Nexus blitz.
        /// </summary>
        Nexusblitz,
        
        /// <summary>
        /// Odin.
        /// </summary>
        Odin,

        /// <summary>
        /// Odyssey.
        /// </summary>
        Odyssey,

        /// <summary>
        /// Tutorial.
        /// </summary>
        Tutorial,
        
        /// <summary>
        /// Tutorial module 2.
        /// </summary>
        TutorialModule2,
        
        /// <summary>
        /// Tutorial module 3.
        /// </summary>
        TutorialModule3
    }
}
