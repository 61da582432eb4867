using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using MelroRel;
using Xunit;
using Settings = Seltania.Properties.Settings;

namespace Seltania.Tests
{
    /// <summary>
    /// Every test runs in the test build folder, against the stand-in from stubs/ (started by the
    /// README's test command), with an API key and the tmp folder as Program.Main leaves them.
    /// </summary>
    public class StandIn
    {
        public const string InGame = "Mid Or Feed";
        public const string NotInGame = "Quiet Lane";

        public StandIn()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            File.WriteAllText("apiKey.txt", "RGAPI-test-key");
            Directory.CreateDirectory("tmp");
            File.Delete("form_locations.json");
            Settings.Default.Reset();
            TRApi.Instance.Initialize("RGAPI-test-key");
        }

        /// <summary>
        /// Runs a private member of the program's own code, such as a button's handler.
        /// </summary>
        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }
    }

    /// <summary>
    /// Puts back the saved preferences that a test changes, as they were before it.
    /// </summary>
    public sealed class SavedSettings : IDisposable
    {
        private readonly string summonerName = Settings.Default.SummonerName;
        private readonly int summonerRegion = Settings.Default.SummonerRegion;
        private readonly bool autoStart = Settings.Default.AutoStart;

        public void Dispose()
        {
            Settings.Default.SummonerName = summonerName;
            Settings.Default.SummonerRegion = summonerRegion;
            Settings.Default.AutoStart = autoStart;
            Settings.Default.Save();
        }
    }

    /// <summary>
    /// Sends every web request through a proxy at a closed local port, so that none gets a response,
    /// as with no network connection, until disposed.
    /// </summary>
    public sealed class NoConnection : IDisposable
    {
        private readonly IWebProxy proxy = WebRequest.DefaultWebProxy;

        public NoConnection()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            WebRequest.DefaultWebProxy = new WebProxy("http://localhost:" + port);
        }

        public void Dispose()
        {
            WebRequest.DefaultWebProxy = proxy;
        }
    }

    [CollectionDefinition("StandIn")]
    public class StandInCollection : ICollectionFixture<StandIn>
    {
    }
}
