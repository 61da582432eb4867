using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace MelroRel
{
  /// <summary>
  /// Holds the API key and the static game data loaded by Initialize; members that use that data
  /// depend on Initialize having returned true.
  /// </summary>
  public sealed class TRApi
  {
    List<String> gameVersionHistory;
    string currentGameVersion;

    internal string apiKey;

    public Dictionary<int, string> ErrorCodes;
    public ChampionList championList;
    public SummonerSpellList summonerSpellList;

    private static TRApi instance = null;
    private TRApi()
    {
    }

    /// <summary>
    /// Lazy creation with no lock, the same pattern as Settings.Instance.
    /// </summary>
    public static TRApi Instance
    {
      get
      {
        if (instance == null)
        {
          instance = new TRApi();
        }
        return instance;
      }
    }

    /// <summary>
    /// Sets the apiKey for all TRApi requests.
    /// </summary> 
    /// <param name="key">Your Riot API key.</param>
    public bool Initialize(string key)
    {
      // Only an empty key is rejected; nothing else about the key is checked before network calls
      // begin.
      if (key == "")
        return false;

      apiKey = key;
      gameVersionHistory = JsonConvert.DeserializeObject<List<String>>(TRApiUtils.GetURL(Settings.versionURL));
      // Index 0 is taken as the current patch, so the version list must be newest first and
      // non-empty.
      currentGameVersion = gameVersionHistory[0];

      // A null result makes the Count call below throw.
      championList = JsonConvert.DeserializeObject<ChampionList>(TRApiUtils.GetURL("http://ddragon.leagueoflegends.com/cdn/" + currentGameVersion + "/data/en_US/championFull.json"), Settings.jsonSettings); 
      System.Console.WriteLine("Champions loaded: " + championList.Data.Count.ToString());

      summonerSpellList = JsonConvert.DeserializeObject<SummonerSpellList>(TRApiUtils.GetURL("https://ddragon.leagueoflegends.com/cdn/" + currentGameVersion + "/data/en_US/summoner.json"), Settings.jsonSettings);
      System.Console.WriteLine("Summoner spells loaded: " + summonerSpellList.Data.Count.ToString());

      System.Console.WriteLine("TRApi singleton object initialized.");
      return true;
    }

    /// <summary>
    /// Tries to find the user across any region. (For slower inital startup, but better user experience.
    /// </summary> 
    /// <param name="name">Summoner Name to search for in SummonerV4 API.</param>
    public Summoner FindSummonerByName(string name)
    {
      // Regions are tried in enum order, and the first region that returns a non-error body wins.
      // A name that exists in several regions resolves to the earliest one.
      foreach (Regions region in Enum.GetValues(typeof(Regions)))
      {
        String url;
        // The name is concatenated without URL encoding, so spaces or special characters reach the
        // URL as they are.
        url = "https://" + region.ToString().ToLower() + ".api.riotgames.com/lol/summoner/v4/summoners/by-name/" + name + "?api_key=" + apiKey;
        string webPage = TRApiUtils.GetURL(url);
        // Error bodies from GetURL begin with a status object; that prefix is the only way failure
        // is detected here.
        if (webPage.StartsWith("{\"status\":"))
          continue;
        File.WriteAllText(Settings.lastSummonerFileLocation, webPage);
        Summoner summoner = JsonConvert.DeserializeObject<Summoner>(webPage, Settings.jsonSettings);
        summoner.region = region.ToString();
        System.Console.WriteLine(webPage);
        return summoner;
      }
      return null;
    }

    /// <summary>
    /// Finds summoner data by name in a certain region. (More optimal, but depends on knowing user region.
    /// </summary> 
    /// <param name="name">Summoner Name to search for in SummonerV4 API.</param>
    /// <param name="region">The region that the user is in.</param>
    public Summoner FindSummonerByName(string name, string region)
    {
      string url, webPage;
      Summoner summoner;

      url = "https://" + region + ".api.riotgames.com/lol/summoner/v4/summoners/by-name/" + name + "?api_key=" + apiKey;
      webPage = TRApiUtils.GetURL(url);
      if (webPage.StartsWith("{\"status\":"))
        return null;

      File.WriteAllText(Settings.lastSummonerFileLocation, webPage);
      // The name becomes part of a file path, so a name containing "..\" could point outside tmp;
      // the check below writes the file only when it stays inside tmp.
      string playerFile = "tmp\\player_" + name + ".txt";
      if (IsInsideFolder("tmp", playerFile))
        File.WriteAllText(playerFile, webPage);
      summoner = JsonConvert.DeserializeObject<Summoner>(webPage, Settings.jsonSettings);
      summoner.region = region;

      return summoner;
    }

    private static bool IsInsideFolder(string baseFolder, string path)
    {
      // The trailing separator stops a sibling folder whose name starts with the same text, such
      // as "tmpx", from matching.
      string baseFull = Path.GetFullPath(baseFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
      return Path.GetFullPath(path).StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Finds summoner spell data by it's name.
    /// </summary>
    /// <param name="id">Summoner Spell ID/Key</param>
    public SummonerSpell GetSummonerSpellByID(Int64 id)
    {
      // A linear scan by numeric key; Data is keyed by the string Id, not by the numeric key.
      foreach (SummonerSpell spell in this.summonerSpellList.Data.Values)
      {
        if (spell.Key == id)
        {
          return spell;
        }
      }
      // Null means no spell has this key, so callers must check the result.
      return null;
    }

  }
}
