namespace MelroRel
{
    /// <summary>
    /// Hide if summoner spell enumeration.
    /// </summary>
    public enum HideIfSummonerSpell
    {
        /// <summary>
        /// Empty.
        /// </summary>
        Empty,

        /// <summary>
        /// Item smite AoE.
        /// </summary>
        ItemSmiteAoE,
        
        /// <summary>
        /// Item teleport cancel.
        /// </summary>
        ItemTeleportCancel,
        
        /// <summary>
        /// Odin trinket revive.
        /// </summary>
        OdinTrinketRevive,

        /// <summary>
        /// S5 summoner smite duel.
        /// </summary>
        S5SummonerSmiteDuel,
        
        /// <summary>
        /// S5 summoner smite player ganker.
        /// </summary>
        S5SummonerSmitePlayerGanker,
        
        /// <summary>
        /// Summoner boost.
        /// </summary>
        SummonerBoost,
        
        /// <summary>
        /// Summoner darkstar champ select 1.
        /// </summary>
        SummonerDarkStarChampSelect1,
        
        /// <summary>
        /// Summoner demon brand.
        /// </summary>
        SummonerDemonBrand,

        /// <summary>
        /// Summoner odin promote.
        /// </summary>
        SummonerOdinPromote,
        
        /// <summary>
        /// Summoner poro recall.
        /// </summary>
        SummonerPoroRecall,
        
        /// <summary>
        /// Summoner poro throw.
        /// </summary>
        SummonerPoroThrow,
        
        /// <summary>
        /// Summoner smite.
        /// </summary>
        SummonerSmite,
        
        /// <summary>
        /// Summoner teleport.
        /// </summary>
        SummonerTeleport
    }

}
