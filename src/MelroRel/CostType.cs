namespace MelroRel
{

    /// <summary>
    /// Cost type enumeration.
    /// </summary>
    public enum CostType
    {
        /// <summary>
        /// Members take their integer values from their position, starting at zero. Inserting or
        /// reordering one changes the number of every later member, so add new cost kinds at the
        /// end if numbers are stored.
        /// </summary>
        Abilityresourcename,
        AbilityresourcenamePerSecond,
        CostTypeHealth,
        CostTypeOfCurrentHealth,
        Empty,
        Energy,
        FuryASecond,
        Generates1Ferocity,
        Health,
        HealthEverySecond,
        Heat,
        Mana,

        /// <summary>
        /// Mana all charges.
        /// </summary>
        ManaAllCharges,

        /// <summary>
        /// Mana cost per rocket enumeration.
        /// </summary>
        ManaPerRocket,

        /// <summary>
        /// Mana cost per second enumeration.
        /// </summary>
        ManaPerSecond,

        ManaPercentmanacost100MaxMana,
        MaxHealthCostMana,
        Nbsp,
        NoCost,
        OfCurrentHealth,
        OfMaxHealth,
        Passive,
        The1Seed,
        TurretKitCostMana
    }
}
