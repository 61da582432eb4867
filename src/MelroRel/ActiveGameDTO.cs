/*
 * Holds a live game as Summoner.GetActiveGame deserializes the spectator-v4 response, with each
 * JsonProperty name mapping a JSON field to a property. ActiveGame can also split its participants
 * by team relative to a given summoner. GetOpposingTeam first asks GetSummonersTeam for that
 * summoner's team, then keeps every participant whose team differs.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace MelroRel
{
  public class ActiveGame
  {
    [JsonProperty("gameId")]
    public long GameId { get; set; }

    [JsonProperty("mapId")]
    public long MapId { get; set; }

    [JsonProperty("gameMode")]
    public string GameMode { get; set; }

    [JsonProperty("gameType")]
    public string GameType { get; set; }

    [JsonProperty("gameQueueConfigId")]
    public long GameQueueConfigId { get; set; }

    [JsonProperty("participants")]
    public List<Participant> Participants { get; set; }

    /// <summary>
    /// Only the encryption key is read from the observers object. Other JSON fields there are
    /// dropped, because Settings.jsonSettings ignores members that have no matching property.
    /// </summary>
    [JsonProperty("observers")]
    public Observers Observers { get; set; }

    [JsonProperty("platformId")]
    public string PlatformId { get; set; }

    [JsonProperty("bannedChampions")]
    public List<BannedChampion> BannedChampions { get; set; }

    [JsonProperty("gameStartTime")]
    public long GameStartTime { get; set; }

    [JsonProperty("gameLength")]
    public long GameLength { get; set; }

    /// <summary>
    /// Scans participants in order and returns, as text, the team id of the first one whose
    /// SummonerId equals summoner.id. Returns empty text when none matches.
    /// </summary>
    public string GetSummonersTeam(Summoner summoner)
    {
      foreach (Participant part in this.Participants)
      {
        if (part.SummonerId == summoner.id)
        {
          return part.TeamId.ToString();
        }
      }
      return "";
    }

    /// <summary>
    /// Team ids are compared as strings, so the result holds every participant who is not on the
    /// summoner's team. If the summoner is not in the game, the empty team matches nobody and all
    /// participants are returned.
    /// </summary>
    public List<Participant> GetOpposingTeam(Summoner summoner)
    {
      List<Participant> OpposingTeam = new List<Participant>();
      string team = GetSummonersTeam(summoner);
      foreach (Participant part in this.Participants)
      {
        if (!part.TeamId.ToString().Equals(team))
        {
          OpposingTeam.Add(part);
        }
      }
      return OpposingTeam;
    }

  }
  public class BannedChampion
  {
    [JsonProperty("championId")]
    public long ChampionId { get; set; }

    [JsonProperty("teamId")]
    public long TeamId { get; set; }

    [JsonProperty("pickTurn")]
    public long PickTurn { get; set; }
  }

  public class Observers
  {
    [JsonProperty("encryptionKey")]
    public string EncryptionKey { get; set; }
  }

  public class Participant
  {
    [JsonProperty("teamId")]
    public long TeamId { get; set; }

    [JsonProperty("spell1Id")]
    public long Spell1Id { get; set; }

    [JsonProperty("spell2Id")]
    public long Spell2Id { get; set; }

    [JsonProperty("championId")]
    public long ChampionId { get; set; }

    [JsonProperty("profileIconId")]
    public long ProfileIconId { get; set; }

    [JsonProperty("summonerName")]
    public string SummonerName { get; set; }

    [JsonProperty("bot")]
    public bool Bot { get; set; }

    /// <summary>
    /// Kept as a string because GetSummonersTeam compares it with Summoner.id.
    /// </summary>
    [JsonProperty("summonerId")]
    public string SummonerId { get; set; }

    [JsonProperty("gameCustomizationObjects")]
    public List<object> GameCustomizationObjects { get; set; }

    [JsonProperty("perks")]
    public Perks Perks { get; set; }
  }

  public class Perks
  {
    [JsonProperty("perkIds")]
    public List<long> PerkIds { get; set; }

    [JsonProperty("perkStyle")]
    public long PerkStyle { get; set; }

    [JsonProperty("perkSubStyle")]
    public long PerkSubStyle { get; set; }
  }
}
