namespace MelroRel
{
    /// <summary>
    /// Link enumeration.
    /// </summary>
    public enum Link
    {
        /// <summary>
        /// Armour
        /// </summary>
        Armor,
        
        /// <summary>
        /// Attack damage.
        /// </summary>
        Attackdamage,
        
        /// <summary>
        /// Bonus armour.
        /// </summary>
        Bonusarmor,
        
        /// <summary>
        /// Bonus attack damage.
        /// </summary>
        Bonusattackdamage,
        
        /// <summary>
        /// Bonus health.
        /// </summary>
        Bonushealth,
        
        /// <summary>
        /// Bonus spell block.
        /// </summary>
        Bonusspellblock,
        
        /// <summary>
        /// Health.
        /// </summary>
        Health,

        /// <summary>
        /// Special Nautilus Q.
        /// </summary>
        SpecialNautilusq,
        
        /// <summary>
        /// Special Viw.
        /// </summary>
        SpecialViw,
        
        /// <summary>
        /// Spell damage.
        /// </summary>
        Spelldamage,
        
        /// <summary>
        /// Stacks.
        /// </summary>
        Stacks,

        /// <summary>
        /// Text.
        /// </summary>
        Text
    }

}
