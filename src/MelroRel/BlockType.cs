namespace MelroRel
{
    /// <summary>
    /// Type enumeration.
    /// </summary>
    public enum BlockType
    { 
        /// <summary>
        /// Type Scaling with ability power.
        /// </summary>
        AbilityScaling,

        /// <summary>
        /// Type Aggressive.
        /// </summary>
        Aggressive,

        /// <summary>
        /// Type BeginnerAdvanced.
        /// </summary>
        BeginnerAdvanced,
        
        /// <summary>
        /// Type BeginnerLegendary.
        /// </summary>
        BeginnerLegendary,
        
        /// <summary>
        /// Type BeginnerLegendary item.
        /// </summary>
        BeginnerLegendaryItem,
        
        /// <summary>
        /// Type BeginnerLegendaryitem.
        /// </summary>
        BeginnerLegendaryitem,
        
        /// <summary>
        /// Type BeginnerMore legendary Items.
        /// </summary>
        BeginnerMoreLegendaryItems,
        
        /// <summary>
        /// Type Beginner morelegendary items.
        /// </summary>
        BeginnerMorelegendaryitems,
        
        /// <summary>
        /// Type Beginner MovementSpeed.
        /// </summary>
        BeginnerMovementSpeed,
        
        /// <summary>
        /// Type Beginner Movementspeed.
        /// </summary>
        BeginnerMovementspeed,
        
        /// <summary>
        /// Type Beginner Movespeed.
        /// </summary>
        BeginnerMovespeed,
        
        /// <summary>
        /// Type BeginnerStarter.
        /// </summary>
        BeginnerStarter,
        
        /// <summary>
        /// Type Champspecific.
        /// </summary>
        Champspecific,
        
        /// <summary>
        /// Type Consumable.
        /// </summary>
        Consumable,
       
        /// <summary>
        /// Type Consumables.
        /// </summary>
        Consumables,
       
        /// <summary>
        /// Type Consumablesjungle.
        /// </summary>
        Consumablesjungle,
       
        /// <summary>
        /// Type Defensive.
        /// </summary>
        Defensive,
       
        /// <summary>
        /// Type Defensivejungle.
        /// </summary>
        Defensivejungle,
       
        /// <summary>
        /// Type Early.
        /// </summary>
        Early,
       
        /// <summary>
        /// Type Earlyjungle.
        /// </summary>
        Earlyjungle,
       
        /// <summary>
        /// Type Empty.
        /// </summary>
        Empty,
       
        /// <summary>
        /// Type Essential.
        /// </summary>
        Essential,
       
        /// <summary>
        /// Type Essentialjungle.
        /// </summary>
        Essentialjungle,
       
        /// <summary>
        /// Type Jungling.
        /// </summary>
        Jungling,
       
        /// <summary>
        /// Type King poro snax.
        /// </summary>
        KingPoroSnax,
       
        /// <summary>
        /// Type Npe1.
        /// </summary>
        Npe1,
       
        /// <summary>
        /// Type Npe2.
        /// </summary>
        Npe2,
       
        /// <summary>
        /// Type Npe3.
        /// </summary>
        Npe3,
       
        /// <summary>
        /// Type Npe4.
        /// </summary>
        Npe4,
       
        /// <summary>
        /// Type Odyjinx1.
        /// </summary>
        Odyjinx1,
       
        /// <summary>
        /// Type Odyjinx2.
        /// </summary>
        Odyjinx2,
       
        /// <summary>
        /// Type Odyjinx3.
        /// </summary>
        Odyjinx3,
       
        /// <summary>
        /// Type Odymalphite1.
        /// </summary>
        Odymalphite1,
       
        /// <summary>
        /// Type Odymalphite2.
        /// </summary>
        Odymalphite2,
       
        /// <summary>
        /// Type Odymalphite3.
        /// </summary>
        Odymalphite3,
       
        /// <summary>
        /// Type Odysona1.
        /// </summary>
        Odysona1,
       
        /// <summary>
        /// Type Odysona2.
        /// </summary>
        Odysona2,
       
        /// <summary>
        /// Type Odysona3.
        /// </summary>
        Odysona3,
       
        /// <summary>
        /// Type Odyyasuo1.
        /// </summary>
        Odyyasuo1,
       
        /// <summary>
        /// Type Odyyasuo2.
        /// </summary>
        Odyyasuo2,
       
        /// <summary>
        /// Type Odyyasuo3.
        /// </summary>
        Odyyasuo3,
       
        /// <summary>
        /// Type Odyziggs1.
        /// </summary>
        Odyziggs1,
       
        /// <summary>
        /// Type Odyziggs2.
        /// </summary>
        Odyziggs2,
       
        /// <summary>
        /// Type Odyziggs3.
        /// </summary>
        Odyziggs3,
       
        /// <summary>
        /// Type Offensive.
        /// </summary>
        Offensive,
       
        /// <summary>
        /// Type Offmeta.
        /// </summary>
        Offmeta,
       
        /// <summary>
        /// Type Ornnupgrades.
        /// </summary>
        Ornnupgrades,
       
        /// <summary>
        /// Type Protective.
        /// </summary>
        Protective,
       
        /// <summary>
        /// Type Selective.
        /// </summary>
        Selective,
       
        /// <summary>
        /// Type Situational.
        /// </summary>
        Situational,
       
        /// <summary>
        /// Type Situationaljungle.
        /// </summary>
        Situationaljungle,
       
        /// <summary>
        /// Type Standard.
        /// </summary>
        Standard,
       
        /// <summary>
        /// Type Standardjungle.
        /// </summary>
        Standardjungle,
       
        /// <summary>
        /// Type Starting.
        /// </summary>
        Starting,
       
        /// <summary>
        /// Type Startingjungle.
        /// </summary>
        Startingjungle,
       
        /// <summary>
        /// Type Support.
        /// </summary>
        Support,
       
        /// <summary>
        /// Type Buy starter items.
        /// </summary>
        The1Buystarteritems,
       
        /// <summary>
        /// Type Beginner advanced.
        /// </summary>
        TypeBeginnerAdvanced,
       
        /// <summary>
        /// Type Type beginner starter.
        /// </summary>
        TypeBeginnerStarter
        
        
    }
}
