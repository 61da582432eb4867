/*
 * Holds the summoner spell data that TRApi.Initialize deserializes from Data Dragon's
 * summoner.json for the current game version, with one SummonerSpell per entry in Data.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace MelroRel
{
  /// <summary>
  /// Encapsulates the data dragon summoner.json This includes Smite, Flash, Ignite, etc.
  /// </summary>
  public class SummonerSpellList
  {
    public string Type { get; set; }

    public string Version { get; set; }

    /// <summary>
    /// Keyed by the spell's id string. TRApi.GetSummonerSpellByID ignores this key and searches the
    /// values for a matching Key.
    /// </summary>
    public Dictionary<string, SummonerSpell> Data { get; set; }
  }

  public class SummonerSpell
  {
    public string Id { get; set; }

    public string Name { get; set; }

    public string Description { get; set; }

    public string Tooltip { get; set; }

    public long Maxrank { get; set; }

    public List<long> Cooldown { get; set; }

    public long CooldownBurn { get; set; }

    public List<long> Cost { get; set; }

    public long CostBurn { get; set; }

    public List<List<double>> Effect { get; set; }

    public List<string> EffectBurn { get; set; }

    /// <summary>
    /// The numeric key that GetSummonerSpellByID compares with the id it is given.
    /// </summary>
    public long Key { get; set; }

    public long SummonerLevel { get; set; }

    public List<string> Modes { get; set; }

    public string CostType { get; set; }

    public long Maxammo { get; set; }

    public List<long> Range { get; set; }

    public long RangeBurn { get; set; }

    public SummonerSpellImage Image { get; set; }

    public string Resource { get; set; }

    public class Datavalues
    {
    }

    /// <summary>
    /// Also the base of the champion Image class, so champion images and spell images deserialize
    /// into the same fields.
    /// </summary>
    public class SummonerSpellImage
    {
      public string Full { get; set; }

      public string Sprite { get; set; }

      public string Group { get; set; }

      public long X { get; set; }

      public long Y { get; set; }

      public long W { get; set; }

      public long H { get; set; }
    }
  }
}
