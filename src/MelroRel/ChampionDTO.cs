using System;
using System.Collections.Generic;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace MelroRel
{
  /// <summary>
  /// Encapsulates the championFull json file.
  /// </summary>
  public class ChampionList
  {
    /// <summary>
    /// Type of object.
    /// </summary>
    public GroupEnum Type { get; set; }

    /// <summary>
    /// Current data formatted.
    /// </summary>
    public string Format { get; set; }

    /// <summary>
    /// Current data version.
    /// </summary>
    public string Version { get; set; }

    /// <summary>
    /// The champions, keyed by Id.
    /// </summary>
    public Dictionary<string, Champion> Data { get; set; }

    /// <summary>
    /// Maps champion keys to champion names.
    /// </summary>
    public Dictionary<long, string> Keys { get; set; }

  }

  /// <summary>
  /// Specific champion  object.
  /// </summary>
  public class Champion
  {
    /// <summary>
    /// Champion name.
    /// </summary>
    public string Id { get; set; }

    /// <summary>
    /// Champion ID.
    /// </summary>
    public long Key { get; set; }

    /// <summary>
    /// Champion name.
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Champion title.
    /// </summary>
    public string Title { get; set; }

    /// <summary>
    /// Champion image/memory information.
    /// </summary>
    public Image Image { get; set; }

    /// <summary>
    /// Champion skins. Includes default skins and purchasable skins.
    /// </summary>
    public List<Skin> Skins { get; set; }

    /// <summary>
    /// The story behind the champion.
    /// </summary>
    public string Lore { get; set; }

    /// <summary>
    /// Blurb about the champion.
    /// </summary>
    public string Blurb { get; set; }

    /// <summary>
    /// Quotes about the champion interacting with friendly champions.
    /// </summary>
    public List<string> Allytips { get; set; }

    /// <summary>
    /// Quotes about the champion interacting with enemy champions.
    /// </summary>
    public List<string> Enemytips { get; set; }

    /// <summary>
    /// Champion class/archetype tags.
    /// </summary>
    public List<Tag> Tags { get; set; }

    /// <summary>
    /// The champions resource.
    /// </summary>
    public string Partype { get; set; }

    /// <summary>
    /// Other information about the champion.
    /// </summary>
    public Info Info { get; set; }

    /// <summary>
    /// Champions in-game stats.
    /// </summary>
    public Dictionary<string, double> Stats { get; set; }

    /// <summary>
    /// The spells the champion has.
    /// </summary>
    public List<Spell> Spells { get; set; }

    /// <summary>
    /// The passive ability the champion has.
    /// </summary>
    public Passive Passive { get; set; }

    /// <summary>
    /// Recommended item builds.
    /// </summary>
    public List<Recommended> Recommended { get; set; }

  }

  /// <summary>
  /// Champion image/memory information, in the same form as a summoner spell's image.
  /// </summary>
  public class Image : SummonerSpell.SummonerSpellImage
  {
  }

  /// <summary>
  /// A champion skin; nothing reads its fields.
  /// </summary>
  public class Skin
  {
  }

  /// <summary>
  /// Champion ratings, from 0 to 10.
  /// </summary>
  public class Info
  {
    public long Attack { get; set; }

    public long Defense { get; set; }

    public long Magic { get; set; }

    public long Difficulty { get; set; }
  }

  /// <summary>
  /// A champion spell; the fourth is the ultimate.
  /// </summary>
  public class Spell
  {
    /// <summary>
    /// One entry per rank, in seconds.
    /// </summary>
    public List<long> Cooldown { get; set; }
  }

  /// <summary>
  /// The champion's passive; nothing reads its fields.
  /// </summary>
  public class Passive
  {
  }

  /// <summary>
  /// A recommended item build; nothing reads its fields.
  /// </summary>
  public class Recommended
  {
  }

  /// <summary>
  /// Block of recommended items for Champion.
  /// </summary>
  public class Block
  {
    /// <summary>
    /// Block type.
    /// </summary>
    public string Type { get; set; }

    /// <summary>
    /// Skill Math.
    /// </summary>
    public bool? RecMath { get; set; }

    /// <summary>
    /// Item Steps.
    /// </summary>
    public bool? RecSteps { get; set; }

    /// <summary>
    /// Min. level for shown?
    /// </summary>
    public long? MinSummonerLevel { get; set; }

    /// <summary>
    /// Max. level for shown?
    /// </summary>
    public long? MaxSummonerLevel { get; set; }

    /// <summary>
    /// If a summoner has a certain spell regardless of level.
    /// </summary>
    public string ShowIfSummonerSpell { get; set; }

    /// <summary>
    /// If a summoner has a certain spell regardless of level.
    /// </summary>
    public string HideIfSummonerSpell { get; set; }

    /// <summary>
    /// What side the section appears on.
    /// </summary>
    public string AppendAfterSection { get; set; }

    /// <summary>
    /// Both lists keep their JSON names through case-insensitive property matching.
    /// </summary>
    public List<string> VisibleWithAllOf { get; set; }

    public List<string> HiddenWithAnyOf { get; set; }

    /// <summary>
    /// Item list in BOTH recommended and build info.
    /// </summary>
    public List<Item> Items { get; set; }
  }

  /// <summary>
  /// Item in the item array. May be applied to block, spell info, and recommended items.
  /// </summary>
  public class Item
  {
    /// <summary>
    /// Unique ID of an item.
    /// </summary>
    public long Id { get; set; }

    /// <summary>
    /// Stack count of the item.
    /// </summary>
    public long Count { get; set; }

    /// <summary>
    /// Hide or show item count.
    /// </summary>
    public bool? HideCount { get; set; }

    /// <summary>
    /// A second property that differs only in case; both may receive the same JSON field.
    /// </summary>
    public bool? Hidecount { get; set; }
  }

  /// <summary>
  /// An empty type; any JSON object mapped to it is discarded.
  /// </summary>
  public class Datavalues
  {
  }

  /// <summary>
  /// Spell level tips.
  /// </summary>
  public class Leveltip
  {
    /// <summary>
    /// Word before damage numbers.
    /// </summary>
    public List<string> Label { get; set; }

    /// <summary>
    /// Damage values.
    /// </summary>
    public List<string> Effect { get; set; }
  }

  /// <summary>
  /// A spell variable: what it scales with, and by how much.
  /// </summary>
  public class Var
  {
    public Link Link { get; set; }

    public Coeff Coeff { get; set; }

    public Key Key { get; set; }
  }

  /// <summary>
  /// Spell game modes.
  /// </summary>
  public struct MapUnion
  {
    /// <summary>
    /// Exactly one member is set by each conversion; the other stays null. No JSON converter is
    /// attached here, so deserializing this type needs one registered elsewhere.
    /// </summary>
    public MapEnum? Enum;
    public long? Integer;

    public static implicit operator MapUnion(MapEnum Enum) => new MapUnion { Enum = Enum };
    public static implicit operator MapUnion(long Integer) => new MapUnion { Integer = Integer };
  }

  /// <summary>
  /// Skill coefficient for skill damage calculation.
  /// </summary>
  public struct Coeff
  {
    /// <summary>
    /// The JSON holds either one number or an array. The conversions set exactly one of the two
    /// members.
    /// </summary>
    public double? Double;
    public List<double> DoubleArray;

    public static implicit operator Coeff(double Double) => new Coeff { Double = Double };
    public static implicit operator Coeff(List<double> DoubleArray) => new Coeff { DoubleArray = DoubleArray };
  }
}
