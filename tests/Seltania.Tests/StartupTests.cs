/*
 * Checks the startup form's loading, saved preferences, update check and champion list, and
 * separately runs the built program without a key. Most tests make a fresh f_Startup and call
 * Show, which runs its load work, then inspect named controls and Settings.Default. SavedSettings
 * puts the changed preferences back afterwards. The keyless test starts Seltania.exe under mono in
 * an empty temporary folder and answers its message box through xdotool, so it needs a display and
 * both tools on the path.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MelroRel;
using Xunit;
using Settings = Seltania.Properties.Settings;

namespace Seltania.Tests
{
    [Collection("StandIn")]
    public class StartupTests
    {
        [Fact]
        public void StartLoadsTheDataAndRestoresTheSettingsWithoutLookingUp()
        {
            using (new SavedSettings())
            {
                Settings.Default.SummonerName = StandIn.InGame;
                // Index 3 is EUW1, the fourth region entry, because index 0 is Auto.
                Settings.Default.SummonerRegion = 3;
                using (f_Startup startup = new f_Startup())
                {
                    startup.Show();
                    // Show loads ten champions and nine summoner spells and writes the assembly
                    // version to version.txt.
                    Assert.Equal(10, TRApi.Instance.championList.Data.Count);
                    Assert.Equal(9, TRApi.Instance.summonerSpellList.Data.Count);
                    Assert.Equal(typeof(f_Startup).Assembly.GetName().Version.ToString(), File.ReadAllText("version.txt"));
                    Assert.Equal(StandIn.InGame, startup.Controls["tb_SummonerName"].Text);
                    ComboBox regions = (ComboBox)startup.Controls["combo_SummonerRegion"];
                    Assert.Equal(new[] { "Auto", "BR1", "EUN1", "EUW1", "JP1", "KR", "LA1", "LA2", "NA1", "OC1", "TR1", "RU" }, regions.Items.Cast<object>().Select(item => item.ToString()));
                    Assert.Equal("EUW1", regions.Text);
                    // With auto-start off, no overlay opens, even though the restored name is one
                    // in a live game.
                    Assert.False(((CheckBox)startup.Controls["cb_AutoStart"]).Checked);
                    Assert.Empty(startup.overlayDisplayForms);
                }
            }
        }

        [Fact]
        public void WithoutAKeyTheAppShowsTheInvalidKeyMessageAndClosesAtOnce()
        {
            // A fixed folder with apiKey.txt removed, so the app finds no key in its working
            // folder.
            string folder = Path.Combine(Path.GetTempPath(), "seltania-without-key");
            Directory.CreateDirectory(folder);
            File.Delete(Path.Combine(folder, "apiKey.txt"));
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Seltania.exe") + "\"") { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardOutput = true };
            using (Process app = Process.Start(start))
            {
                bool answered = false;
                // Up to 30 one-second waits; each round tries to press Enter in a window titled
                // Invalid API Key, and answered records whether any try found that window.
                for (int i = 0; i < 30 && !app.WaitForExit(1000); i++)
                {
                    // Answers the message box with Enter, as its user would.
                    using (Process xdotool = Process.Start("xdotool", "search --name \"Invalid API Key\" windowfocus key Return"))
                    {
                        xdotool.WaitForExit();
                        answered |= xdotool.ExitCode == 0;
                    }
                }
                // Kills the app if it is still running after about 30 s, so the test cannot hang
                // before the asserts.
                if (!app.HasExited)
                    app.Kill();
                Assert.True(answered);
                // Exit code 1 and no settings line in the output show that the app stopped before
                // it read its settings.
                Assert.Equal(1, app.ExitCode);
                Assert.DoesNotContain("Settings loaded.", app.StandardOutput.ReadToEnd());
            }
        }

        [Fact]
        public void UpdateCheckDownloadsTheMissingUpdaterAndAsksNothingWhenUpToDateOrUnreachable()
        {
            File.Delete("update.exe");
            using (f_Startup startup = new f_Startup())
            {
                startup.Show();
                // With update.exe removed, Show fetches it again and the form stays open, so an
                // up-to-date check asks nothing.
                Assert.True(File.Exists("update.exe"));
                Assert.True(startup.Visible);
            }

            File.Delete("update.exe");
            using (f_Startup startup = new f_Startup())
            {
                // Only Show runs without a connection: the updater cannot be fetched, yet the form
                // stays visible.
                using (new NoConnection())
                    startup.Show();
                Assert.False(File.Exists("update.exe"));
                Assert.True(startup.Visible);
            }
        }

        [Fact]
        public void PreferencesAreSavedAsTheyChange()
        {
            using (new SavedSettings())
            using (f_Startup startup = new f_Startup())
            {
                startup.Show();
                // Index 8 is NA1. Each value is read back while the form is still open, so it is
                // saved when it changes and not when the form closes.
                startup.Controls["tb_SummonerName"].Text = "Someone Else";
                ((ComboBox)startup.Controls["combo_SummonerRegion"]).SelectedIndex = 8;
                ((CheckBox)startup.Controls["cb_AutoStart"]).Checked = true;
                Assert.Equal("Someone Else", Settings.Default.SummonerName);
                Assert.Equal(8, Settings.Default.SummonerRegion);
                Assert.True(Settings.Default.AutoStart);
            }
        }

        [Fact]
        public void AutoStartMonitorsTheSavedSummonerAtLoad()
        {
            using (new SavedSettings())
            {
                // With auto-start and region 0 (Auto), Show finds the InGame summoner across the
                // regions and opens five overlays, one per opposing player.
                Settings.Default.AutoStart = true;
                Settings.Default.SummonerName = StandIn.InGame;
                Settings.Default.SummonerRegion = 0;
                using (f_Startup startup = new f_Startup())
                {
                    try
                    {
                        startup.Show();
                        Assert.Equal(5, startup.overlayDisplayForms.Count);
                    }
                    finally
                    {
                        startup.ClearOverlayForms();
                    }
                }
            }
        }

        [Fact]
        public void ShowChampionsListsEveryLoadedChampion()
        {
            using (f_Startup startup = new f_Startup())
            {
                startup.Show();
                ((Button)startup.Controls["b_ShowChampionForm"]).PerformClick();
                // The click opens a separate champions form, which is found among the open forms
                // and disposed here.
                using (f_Champions champions = Application.OpenForms.OfType<f_Champions>().Single())
                {
                    ListView list = (ListView)champions.Controls["lv_Champions"];
                    Assert.Equal(TRApi.Instance.championList.Data.Count, list.Items.Count);
                    // Ahri's row is found by the name column, index 2, and is compared column by
                    // column as text, with an empty first column.
                    ListViewItem ahri = list.Items.Cast<ListViewItem>().Single(item => item.SubItems[2].Text == "Ahri");
                    Assert.Equal(new[] { "", "103", "Ahri", "the Nine-Tailed Fox", "Mage, Assassin", "3", "4", "8", "5", "526", "330", "20.88", "0.668" },
                                 ahri.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(subItem => subItem.Text));
                }
            }
        }
    }
}
