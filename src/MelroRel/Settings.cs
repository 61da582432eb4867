/*
 * Gathers constants the program shares: JSON options, executable and version file names with their
 * download addresses, and paths for cached API responses. A lazily created single instance comes
 * with them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using MelroRel;


namespace MelroRel
{
  public sealed class Settings
  {
    /// <summary>
    /// Used for API deserialization. A JSON null leaves the property at its default, and JSON
    /// fields with no matching property are skipped instead of causing a failure.
    /// </summary>
    public static readonly JsonSerializerSettings jsonSettings = new JsonSerializerSettings
    {
      NullValueHandling = NullValueHandling.Ignore,
      MissingMemberHandling = MissingMemberHandling.Ignore
    };

    public const Boolean DebugMode = false;
    public const String appFilename = "Seltania.exe";
    public const String updateEXEFileName = "update.exe";
    public const String updateEXEURL = "https://downloads.example/app/master/update.exe";
    public const String versionURL = "https://ddragon.leagueoflegends.com/api/versions.json";
    public const String versionFileName = "version.txt";
    public const String versionFileURL = "https://downloads.example/app/master/version.txt";

    /// <summary>
    /// These paths are relative to the working directory. Summoner lookups and GetActiveGame write
    /// raw responses here, so the tmp folder has to exist before those writes.
    /// </summary>
    public const String lastGamePlayedFileLocation = "tmp\\last_game.json";
    public const String lastSummonerFileLocation = "tmp\\last_summoner.json";

    private static Settings instance = null;
    private Settings()
    {
    }

    public static Settings Instance
    {
      get
      {
        if (instance == null)
        {
          instance = new Settings();
        }
        return instance;
      }
    }

  }
}
