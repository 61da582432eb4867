/*
 * Validates the API key, restores saved settings, checks for an app update and then polls every
 * five seconds for the entered summoner's live game. Start (clicked, or called from Load when
 * AutoStart is saved) looks the summoner up, optionally in a chosen region, and stores it in the
 * summoner field. Each timer tick calls MonitorSummonerGame, which reads that field. When a live
 * game is found, one overlay form per opposing participant is created and kept in
 * overlayDisplayForms. No new overlays are made while that list is non-empty, and they are closed
 * when the game ends or monitoring stops.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using MelroRel;
using Newtonsoft.Json;
using Seltania.Properties;
using Settings = Seltania.Properties.Settings;

namespace Seltania
{
    public partial class f_Startup : Form
    {
        /// <summary>
        /// Read once when the type is first used, then passed to TRApi.Initialize in the
        /// constructor.
        /// </summary>
        private static readonly string apiKey = TRApiUtils.GetApiKey();

        /// <summary>
        /// Null means not monitoring: MonitorSummonerGame then resets the buttons and clears
        /// overlays, even though the timer keeps ticking.
        /// </summary>
        private Summoner summoner;

        /// <summary>
        /// Replaced on every poll by the latest lookup; null when the summoner is not in a game.
        /// </summary>
        private ActiveGame currentActiveGame;
        private ActiveGame previousActiveGame;

        /// <summary>
        /// Open overlays for the current game; a non-zero count stops a poll from creating a second
        /// set.
        /// </summary>
        public List<Form> overlayDisplayForms;

        private Timer GameMonitorTimer;

        public string currentGamePatch;

        public f_Startup()
        {
            InitializeComponent();
            summoner = null;
            currentActiveGame = null;

            overlayDisplayForms = new List<Form>();

            // Check the current version and save it to the disk for the update application
            File.WriteAllText(MelroRel.Settings.versionFileName, Assembly.GetExecutingAssembly().GetName().Version.ToString());


            // Initialize the Riot API Backend
            if (!MelroRel.TRApi.Instance.Initialize(apiKey))
            {
                // Exit ends the process at once, before the window is ever shown.
                MessageBox.Show("Critical error! The Riot API key is invalid. The program will now close.", "Invalid API Key", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(1);
            }

            // Load the user settings into memory
            Console.WriteLine("Setting up user settings from memory...");
            // Assigning these fires the change handlers whenever the values differ from the
            // designer defaults, and those handlers save the same values back.
            cb_AutoStart.Checked = Settings.Default.AutoStart;
            tb_SummonerName.Text = Settings.Default.SummonerName;
            Console.WriteLine("Settings loaded.");

            // Setup the GameMonitorTimer
            GameMonitorTimer = new Timer();
            // Interval is in milliseconds; the timer only starts in Load.
            GameMonitorTimer.Interval = 5000; // Check the game every 5 seconds
            GameMonitorTimer.Tick += new EventHandler(GameMonitorTimer_Tick);
        }

        private void f_Startup_Load(object sender, EventArgs e)
        {
            // Check for updater install. Try to download it if it's missing.
            if (!File.Exists(MelroRel.Settings.updateEXEFileName))
            {
                Console.WriteLine("update.exe is missing. Downloading it now...");
                // Only a WebException is caught; a failed download is logged and startup continues
                // without the updater.
                try
                {
                    using (WebClient wc = new WebClient())
                        wc.DownloadFile("https://updates.example/app/master/update.exe", MelroRel.Settings.updateEXEFileName);
                    Console.WriteLine("update.exe downloaded.");
                }
                catch (WebException ex)
                {
                    Console.WriteLine("update.exe could not be downloaded: " + ex.Message);
                }
            }

            // Check for a new update
            VerifyAppVersion();

            // Setup Region Combo Dropdown
            combo_SummonerRegion.Items.Add("Auto");
            // The Regions values follow "Auto", so index 0 means Auto and index n is the (n-1)th
            // enum value; the saved SummonerRegion is this index.
            foreach (Regions thisRegion in Enum.GetValues(typeof(Regions)))
            {
                combo_SummonerRegion.Items.Add(thisRegion);
            }
            // The default saved value 0 selects Auto.
            combo_SummonerRegion.SelectedIndex = Settings.Default.SummonerRegion;

            // Start Game Monitoring automatically
            GameMonitorTimer.Start();

            // The timer is already running, so a tick may show the stop button before any summoner
            // is set; MonitorSummonerGame then switches back while summoner is null.
            b_StartMatchMonitor.Enabled = true;
            b_StartMatchMonitor.Visible = true;

            b_StopMatchMonitor.Enabled = false;
            b_StopMatchMonitor.Visible = false;

            // Runs the start logic directly so the saved name is looked up without a click.
            if (Settings.Default.AutoStart)
                b_StartMatchMonitor_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Verifies the current version of the app is up to date
        /// </summary>
        private void VerifyAppVersion()
        {
            Console.WriteLine("Verifying version...");

            // Get the latest version from the web
            Version newVersion;
            // If the fetched text does not parse as a Version, the check is skipped and the app
            // runs as usual.
            if (!Version.TryParse(TRApiUtils.GetURL("https://updates.example/app/master/version.txt"), out newVersion))
            {
                Console.WriteLine("The latest version could not be read.");
                return;
            }
            Console.WriteLine("Latest version from web: " + newVersion.ToString());
            Console.WriteLine("Current version of app: " + Assembly.GetExecutingAssembly().GetName().Version.ToString());
            if (Assembly.GetExecutingAssembly().GetName().Version.CompareTo(newVersion) < 0)
            {
                // App is out of date. Prompt the user to download the update
                Console.WriteLine("App is out of date.");
                DialogResult dr = MessageBox.Show("App is out of date. Would you like to download the new version now? Clicking 'No' will exit the app.", "Update?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Every branch for an outdated version exits the app; only Yes with the updater
                // present launches it first.
                if (dr == DialogResult.Yes)
                {
                    // Check for the update application
                    if (File.Exists(MelroRel.Settings.updateEXEFileName))
                    {
                        // Launch the update application
                        Process.Start(MelroRel.Settings.updateEXEFileName);

                        // Close the app
                        Application.Exit();
                    }
                    else
                    {
                        MessageBox.Show("Cannot find the update.exe file. This file should automatically download if it's missing. Please restart the app. The app will now close.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Application.Exit();
                    }
                }
                else
                {
                    Application.Exit(); // Close the app without download
                }
            }
        }

        private void GameMonitorTimer_Tick(object sender, EventArgs e)
        {
            // Shows the stop button before polling; the poll may switch the buttons back.
            b_StartMatchMonitor.Visible = false;
            b_StartMatchMonitor.Enabled = false;
            b_StopMatchMonitor.Visible = true;
            b_StopMatchMonitor.Enabled = true;
            MonitorSummonerGame();
        }

        private void b_ShowChampionForm_Click(object sender, EventArgs e)
        {
            // Opens a new champion list window on each click; its startup field is left unset.
            new f_Champions().Show();
        }

        private void b_ShowSummonerSpellForm_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Not available yet!", "Sorry...", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void tb_SummonerName_TextChanged(object sender, EventArgs e)
        {
            // The name is written and saved on every keystroke.
            Settings.Default.SummonerName = tb_SummonerName.Text;
            Settings.Default.Save();
        }

        private void cb_AutoStart_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.AutoStart = cb_AutoStart.Checked;
            Settings.Default.Save();
        }

        private void b_StartMatchMonitor_Click(object sender, EventArgs e)
        {
            summoner = null;
            // Index 0 is the Auto entry, so no region is passed; otherwise the selected region's
            // text is used.
            if (combo_SummonerRegion.SelectedIndex == 0)
            {
                summoner = TRApi.Instance.FindSummonerByName(tb_SummonerName.Text);
            }
            else
            {
                summoner = TRApi.Instance.FindSummonerByName(tb_SummonerName.Text, combo_SummonerRegion.Items[combo_SummonerRegion.SelectedIndex].ToString());
            }

            if (summoner == null)
            {
                MessageBox.Show("Summoner not found. Please check your spelling/region and try again.", "404", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Both disabling and stopping halt polling, and the buttons return to the stopped
                // state.
                GameMonitorTimer.Enabled = false;
                GameMonitorTimer.Stop();

                b_StartMatchMonitor.Visible = true;
                b_StartMatchMonitor.Enabled = true;

                b_StopMatchMonitor.Visible = false;
                b_StopMatchMonitor.Enabled = false;
            }
            else
            {
                Console.WriteLine("Summoner found: " + summoner.name);
                Console.WriteLine("Summoner ID: " + summoner.id);
                Console.WriteLine("Summoner Account ID: " + summoner.accountId);
                Console.WriteLine("Summoner Level: " + summoner.summonerLevel);
                Console.WriteLine("Summoner Region: " + summoner.region);

                // Polls once right away, so overlays can appear without waiting five seconds for
                // the first tick.
                GameMonitorTimer.Start();
                MonitorSummonerGame();
            }
        }

        private void combo_SummonerRegion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the index, not the region, matching the item order built in Load.
            Settings.Default.SummonerRegion = combo_SummonerRegion.SelectedIndex;
            Settings.Default.Save();
        }

        public void MonitorSummonerGame()
        {
            if (summoner == null)
            {
                b_StartMatchMonitor.Visible = true;
                b_StartMatchMonitor.Enabled = true;

                b_StopMatchMonitor.Visible = false;
                b_StopMatchMonitor.Enabled = false;

                ClearOverlayForms();
                return;
            }

            // Queried on every call, so about every five seconds while monitoring.
            currentActiveGame = summoner.GetActiveGame();
            // No game yet: monitoring stays on, and any overlays left from the last game are
            // closed.
            if (currentActiveGame == null)
            {
                // Still monitoring, waiting for a game to start
                b_StartMatchMonitor.Visible = false;
                b_StartMatchMonitor.Enabled = false;

                b_StopMatchMonitor.Visible = true;
                b_StopMatchMonitor.Enabled = true;
                ClearOverlayForms();
                return;
            }

            // Overlays already exist for the game in progress, so they are not rebuilt until it
            // ends and they are cleared.
            if (overlayDisplayForms.Count > 0)
                return;

            

            List<Participant> opposingTeam = currentActiveGame.GetOpposingTeam(summoner);

            int i = 0;
            List<Point> formLocations = new List<Point>();
            // Saved positions are read from a JSON list of points in the working directory;
            // otherwise five positions are stacked at x 200 and y 0, 100, 200, 300, 400.
            if (File.Exists("form_locations.json"))
            {
                formLocations = JsonConvert.DeserializeObject<List<Point>>(File.ReadAllText("form_locations.json"));
            }
            else
            {
                for (int j = 0; j < 5; j++)
                    formLocations.Add(new Point(200, j * 100));
            }

            foreach (Participant thisParticipant in opposingTeam)
            {
                SummonerSpell spell1 = TRApi.Instance.GetSummonerSpellByID(thisParticipant.Spell1Id);
                SummonerSpell spell2 = TRApi.Instance.GetSummonerSpellByID(thisParticipant.Spell2Id);

                f_ChampionOverlayTemplate newChampOverlay = new f_ChampionOverlayTemplate(thisParticipant, spell1, spell2);
                overlayDisplayForms.Add(newChampOverlay);
                // Participant i takes the i-th stored position.
                newChampOverlay.Location = formLocations.ElementAt(i);
                i++;

                newChampOverlay.Show();
            }
        }

        public void ClearOverlayForms()
        {
            foreach (Form f in overlayDisplayForms)
            {
                // Each overlay is closed and disposed; clearing the list afterwards lets the next
                // game build a fresh set.
                f.Close();
                f.Dispose();
            }

            overlayDisplayForms.Clear();
        }

        public void SaveOverlayFormPositions()
        {
            
        }

        private void Timer_ActiveGameCheckTick(object obj, EventArgs args)
        {
            // Runs the same poll as the game monitor timer.
            MonitorSummonerGame();
        }

        private void b_StopMatchMonitor_Click(object sender, EventArgs e)
        {
            // The timer keeps running, but with summoner null each tick only resets the buttons
            // and clears overlays.
            ClearOverlayForms();
            b_StartMatchMonitor.Visible = true;
            b_StartMatchMonitor.Enabled = true;
            b_StopMatchMonitor.Visible = false;
            b_StopMatchMonitor.Enabled = false;
            summoner = null;
        }
    }
}
