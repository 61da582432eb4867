using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;


namespace MelroRel
{
  #region Summoner Object Classes

  /// <summary>
  /// A summoner as Riot's summoner-v4 API answers it; region is set by FindSummonerByName.
  /// </summary>
  public class Summoner
  {
    public string id;
    public string accountId;
    public string name;
    public long summonerLevel;
    public string region;

    /// <summary>
    /// Asks Riot's spectator-v4 API for this summoner's live game; null when the summoner is in none.
    /// </summary>
    public ActiveGame GetActiveGame()
    {
      string webPage = TRApiUtils.GetURL("https://" + region.ToLower() + ".api.riotgames.com/lol/spectator/v4/active-games/by-summoner/" + id + "?api_key=" + TRApi.Instance.apiKey);
      if (webPage.StartsWith("{\"status\":"))
        return null;
      File.WriteAllText(Settings.lastGamePlayedFileLocation, webPage);
      return JsonConvert.DeserializeObject<ActiveGame>(webPage, Settings.jsonSettings);
    }
  }

  public class TRApiHTTPError
  {
    public Dictionary<string, string> status;
  }

  #endregion

  /// <summary>
  /// This class helps with making web requests.
  /// </summary>
  public static class TRApiUtils
  {
    /// <summary>
    /// Get raw string value from an HTTP GET URL
    /// </summary>
    /// <param name="url">The URL to retreive the raw data from</param>
    public static string GetURL(string url)
    {
      // The request is created outside the try, so a malformed URL throws to the caller rather
      // than being handled here.
      HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
      try
      {
        // Any non-success status raises WebException, so the body of a failed request is read in
        // the catch block instead.
        WebResponse response = request.GetResponse();
        using (Stream responseStream = response.GetResponseStream())
        {
          StreamReader reader = new StreamReader(responseStream, Encoding.UTF8);
          return reader.ReadToEnd();
        }
      }
      catch (WebException ex)
      {
        // ex.Response is null when no response arrived at all, such as for a DNS or connection
        // failure; that failure is returned as a status body too.
        WebResponse errorResponse = ex.Response;
        if (errorResponse == null)
        {
          System.Console.WriteLine("Error in GetURL(): " + ex.Message + "\n\"" + url.Split('?')[0] + "\"");
          return JsonConvert.SerializeObject(new TRApiHTTPError { status = new Dictionary<string, string> { { "message", ex.Message } } });
        }
        using (Stream responseStream = errorResponse.GetResponseStream())
        {
          StreamReader reader = new StreamReader(responseStream, Encoding.GetEncoding("utf-8"));
          string text = reader.ReadToEnd();
          try
          {
            // The error body is returned to the caller either way; callers detect failure by its
            // leading "{\"status\":" text.
            TRApiHTTPError error = JsonConvert.DeserializeObject<TRApiHTTPError>(text);
            // A body that parses but lacks a "status_code" entry throws KeyNotFoundException,
            // which this catch does not handle.
            if (error.status["status_code"] != "404")
            {
              // Preventing annoying non-error 404 when summoners aren't in game.
              System.Console.WriteLine("Error in GetURL(): " + error.status["status_code"] + "\n\"" + url.Split('?')[0] + "\"");
            }
          }
          catch (JsonException e)
          {
            // A body that is not JSON is still returned unchanged.
            System.Console.WriteLine(e.Message.ToString());
            return text;
          }
          return text;
        }
      }
    }


    /// <summary>
    /// Gets the application apiKey from a local file.
    /// </summary>
    public static string GetApiKey()
    {
      // The path is relative, so it resolves against the current working directory. Any trailing
      // newline in the file is kept in the key.
      if (File.Exists("apiKey.txt"))
        return File.ReadAllText("apiKey.txt");
      else
        return "";
    }
  }

}
