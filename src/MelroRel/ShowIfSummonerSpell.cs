namespace MelroRel
{
    /// <summary>
    /// Show if summoner spell enumeration. 
    /// </summary>
    public enum ShowIfSummonerSpell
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
        /// S5 summoner smite quick.
        /// </summary>
        S5SummonerSmiteQuick,
        
        /// <summary>
        /// Summoner boost.
        /// </summary>
        SummonerBoost,
        
        /// <summary>
        /// Summoner return.
        /// </summary>
        SummonerReturn,
        
        /// <summary>
        /// Summoner siege champ select 2.
        /// </summary>
        SummonerSiegeChampSelect2,
        
        /// <summary>
        /// Summoner smite.
        /// </summary>
        SummonerSmite,
        
        /// <summary>
        /// Summoner snow urf snowball mark.
        /// </summary>
        SummonerSnowUrfSnowballMark,
        
        /// <summary>
        /// Summoner snowball.
        /// </summary>
        SummonerSnowball,
        
        /// <summary>
        /// Summoner teleport.
        /// </summary>
        SummonerTeleport,
        
        /// <summary>
        /// Teleport cancel.
        /// </summary>
        TeleportCancel
    }
}
