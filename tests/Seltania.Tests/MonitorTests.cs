/*
 * Drives the summoner lookup, the live-game query and the startup form's match watch for the two
 * names that StandIn defines, calling private handlers through StandIn.Call as a click or timer
 * tick would. Lookups go through TRApi.Instance, which also writes its answers to
 * tmp/last_summoner.json and tmp/last_game.json. The tests delete those files first, so a leftover
 * file cannot make them pass. The form tests wrap their work in SavedSettings so that the name,
 * region and auto-start they change are put back. They call ClearOverlayForms in finally, so no
 * overlay window outlives a failed assertion.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MelroRel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Seltania.Tests
{
    [Collection("StandIn")]
    public class MonitorTests
    {
        /// <summary>
        /// Acts as a user would: the name box is filled before the start handler runs, so the
        /// handler sees the new name.
        /// </summary>
        private static void StartMonitoring(f_Startup startup, string summonerName)
        {
            startup.Controls["tb_SummonerName"].Text = summonerName;
            StandIn.Call(startup, "b_StartMatchMonitor_Click", startup, EventArgs.Empty);
        }

        [Fact]
        public void FindSummonerByNameTriesEveryRegionInTurn()
        {
            // Removed first, so the read below proves that this lookup wrote the file and an
            // earlier run did not.
            File.Delete("tmp/last_summoner.json");
            // With no region given the lookup must still find the summoner, and the asserts place
            // it in EUW1.
            Summoner found = TRApi.Instance.FindSummonerByName(StandIn.InGame);
            Assert.Equal("EUW1", found.region);
            Assert.Equal("mof-EUW1-3Jd8sKq2", found.id);
            Assert.Equal(found.accountId, (string)JObject.Parse(File.ReadAllText("tmp/last_summoner.json"))["accountId"]);
            // A name that no region knows gives null rather than an exception.
            Assert.Null(TRApi.Instance.FindSummonerByName("Nobody Plays This"));
        }

        [Fact]
        public void FindSummonerByNameInARegionLooksOnlyThere()
        {
            // With NA1 given, this summoner is found there at level 57, while asking EUW1 for the
            // same name gives null, so the region argument limits the search.
            Summoner found = TRApi.Instance.FindSummonerByName(StandIn.NotInGame, "NA1");
            Assert.Equal("NA1", found.region);
            Assert.Equal(57, found.summonerLevel);
            Assert.Null(TRApi.Instance.FindSummonerByName(StandIn.NotInGame, "EUW1"));
        }

        [Fact]
        public void GetActiveGameAnswersTheLiveGameOrNull()
        {
            File.Delete("tmp/last_game.json");
            ActiveGame game = TRApi.Instance.FindSummonerByName(StandIn.InGame, "EUW1").GetActiveGame();
            Assert.Equal(10, game.Participants.Count);
            Assert.Equal(game.GameId, (long)JObject.Parse(File.ReadAllText("tmp/last_game.json"))["gameId"]);
            // A summoner who is not in a live game gives null instead of a game object.
            Assert.Null(TRApi.Instance.FindSummonerByName(StandIn.NotInGame, "NA1").GetActiveGame());
        }

        [Fact]
        public void GetOpposingTeamIsTheOtherTeamOrEveryoneForAnOutsider()
        {
            Summoner inGame = TRApi.Instance.FindSummonerByName(StandIn.InGame, "EUW1");
            ActiveGame game = inGame.GetActiveGame();
            List<Participant> opposing = game.GetOpposingTeam(inGame);
            // Five of the ten participants oppose the EUW1 player, all with TeamId 200, so the
            // player's own side is left out.
            Assert.Equal(5, opposing.Count);
            Assert.All(opposing, participant => Assert.Equal(200, participant.TeamId));
            // A summoner outside this game belongs to neither team, so all ten participants count
            // as opposing.
            Assert.Equal(10, game.GetOpposingTeam(TRApi.Instance.FindSummonerByName(StandIn.NotInGame, "NA1")).Count);
        }

        [Fact]
        public void MonitoringOpensOverlaysAtTheSavedPlacesAndClosesThemWithoutAGameButGoesOn()
        {
            // Five distinct places, (30,0), (31,60), (32,120), (33,180) and (34,240), so a wrong
            // order or a missing overlay shows up as an unequal list.
            List<Point> places = Enumerable.Range(0, 5).Select(i => new Point(30 + i, 60 * i)).ToList();
            // Written before the form is built, so the overlays that monitoring opens can take
            // these places.
            File.WriteAllText("form_locations.json", JsonConvert.SerializeObject(places));
            using (new SavedSettings())
            using (f_Startup startup = new f_Startup())
            {
                try
                {
                    startup.Show();
                    StartMonitoring(startup, StandIn.InGame);
                    Assert.All(startup.overlayDisplayForms, form => Assert.IsType<f_ChampionOverlayTemplate>(form));
                    // Overlay i must sit at the i-th saved point, in list order.
                    Assert.Equal(places, startup.overlayDisplayForms.Select(form => form.Location));

                    // Another tick while the game is still live keeps exactly five overlays, so a
                    // tick neither reopens nor duplicates them.
                    StandIn.Call(startup, "GameMonitorTimer_Tick", startup, EventArgs.Empty);
                    Assert.Equal(5, startup.overlayDisplayForms.Count);
                    Assert.False(startup.Controls["b_StartMatchMonitor"].Visible);

                    // Starting again with a summoner who has no game closes all the overlays, yet
                    // the watch keeps going: start stays hidden and stop is shown.
                    StartMonitoring(startup, StandIn.NotInGame);
                    Assert.Empty(startup.overlayDisplayForms);
                    Assert.False(startup.Controls["b_StartMatchMonitor"].Visible);
                    Assert.True(startup.Controls["b_StopMatchMonitor"].Visible);
                }
                finally
                {
                    // Closes any overlay left open even after a failed assertion, and removes the
                    // saved places so later tests begin with none.
                    startup.ClearOverlayForms();
                    File.Delete("form_locations.json");
                }
            }
        }

        [Fact]
        public void AnUnknownNameStopsTheWatchAndAFoundSummonerStartsItAgain()
        {
            using (new SavedSettings())
            using (f_Startup startup = new f_Startup())
            using (Timer answerMessage = new Timer { Interval = 200 })
            {
                startup.Show();
                // Every 200 ms, closes any open form titled 404, so a message shown for the failed
                // lookup never waits on a user.
                answerMessage.Tick += (sender, e) => Application.OpenForms.Cast<Form>().Where(form => form.Text == "404").ToList().ForEach(form => form.Close());
                answerMessage.Start();
                // The monitor timer is private, so it is read by reflection to see whether the
                // watch is running.
                Timer monitor = (Timer)typeof(f_Startup).GetField("GameMonitorTimer", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(startup);
                StartMonitoring(startup, "Nobody Plays This");
                // An unknown name leaves the timer off; a found summoner turns it on, even one who
                // is not in a game.
                Assert.False(monitor.Enabled);
                StartMonitoring(startup, StandIn.NotInGame);
                Assert.True(monitor.Enabled);
            }
        }

        [Fact]
        public void StopClosesTheOverlaysAndForgetsTheSummoner()
        {
            using (new SavedSettings())
            using (f_Startup startup = new f_Startup())
            {
                try
                {
                    startup.Show();
                    StartMonitoring(startup, StandIn.InGame);
                    StandIn.Call(startup, "GameMonitorTimer_Tick", startup, EventArgs.Empty);
                    // Stopping after a tick with overlays open closes them all and swaps the
                    // buttons back.
                    StandIn.Call(startup, "b_StopMatchMonitor_Click", startup, EventArgs.Empty);
                    Assert.Empty(startup.overlayDisplayForms);
                    Assert.True(startup.Controls["b_StartMatchMonitor"].Visible);
                    Assert.False(startup.Controls["b_StopMatchMonitor"].Visible);

                    // A direct call after stop must open nothing, which shows that stop dropped
                    // the summoner and not only the timer.
                    startup.MonitorSummonerGame();
                    Assert.Empty(startup.overlayDisplayForms);
                }
                finally
                {
                    startup.ClearOverlayForms();
                }
            }
        }
    }
}
