/*
 * Shows one champion overlay, built from a Participant and two spells, and drives its
 * ButtonTimerPicture controls through StandIn.Call. The protected mouse handlers, menu handlers
 * and timer callback are called directly, with no real clicks and no waiting on the clock. One
 * test follows the cooldown label from a click, through each tick and menu step, down to zero and
 * back to the colored picture. The other test drags the overlay with the middle button and reads
 * the saved place from form_locations.json. A single pixel, (20, 10), decides whether a picture is
 * gray.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MelroRel;
using Newtonsoft.Json;
using Xunit;

namespace Seltania.Tests
{
    [Collection("StandIn")]
    public class OverlayTests
    {
        /// <summary>
        /// Darius, whose ultimate's first cooldown is 120 seconds, with Flash and Teleport.
        /// </summary>
        private static f_ChampionOverlayTemplate ShowDariusOverlay()
        {
            Participant darius = new Participant { ChampionId = 122, Spell1Id = 4, Spell2Id = 12 };
            f_ChampionOverlayTemplate overlay = new f_ChampionOverlayTemplate(darius, TRApi.Instance.GetSummonerSpellByID(4), TRApi.Instance.GetSummonerSpellByID(12));
            overlay.Show();
            return overlay;
        }

        private static void Mouse(ButtonTimerPicture picture, string onEvent, MouseButtons button, int x = 5, int y = 5)
        {
            // Builds a one-click MouseEventArgs at (x, y) within the picture and hands it straight
            // to the named handler.
            StandIn.Call(picture, onEvent, new MouseEventArgs(button, 1, x, y, 0));
        }

        private static bool IsGray(System.Drawing.Image image)
        {
            Color pixel = ((Bitmap)image).GetPixel(20, 10);
            // Equal red, green and blue counts as gray; ToGrayScale gives exactly that, since each
            // output channel uses the same weights.
            return pixel.R == pixel.G && pixel.G == pixel.B;
        }

        [Fact]
        public void CooldownTimerCountsDownAndIsAdjustedByTheMenu()
        {
            using (f_ChampionOverlayTemplate overlay = ShowDariusOverlay())
            {
                // The ultimate is the picture at the overlay's left edge, x = 0.
                ButtonTimerPicture ultimate = overlay.Controls.OfType<ButtonTimerPicture>().Single(picture => picture.Location.X == 0);
                Label label = ultimate.Controls.OfType<Label>().Single();
                // Kept to prove later that the colored image is put back.
                Color original = ((Bitmap)ultimate.Image).GetPixel(20, 10);
                Assert.False(IsGray(ultimate.Image));

                // A left click starts the cooldown: the picture turns gray and the label shows
                // 120.
                Mouse(ultimate, "OnMouseClick", MouseButtons.Left);
                Assert.True(IsGray(ultimate.Image));
                Assert.Equal("120", label.Text);
                Assert.True(label.Visible);

                // Runs one second's callback by hand, so the count steps without the real timer.
                Action tick = () => StandIn.Call(ultimate, "timerCallback", ultimate, EventArgs.Empty);
                tick();
                Assert.Equal("119", label.Text);
                // A second left click while the timer runs leaves 119, so the timer does not
                // restart.
                Mouse(ultimate, "OnMouseClick", MouseButtons.Left);
                Assert.Equal("119", label.Text);

                // Each menu step shifts the remaining time, and the tick after it takes one more:
                // 119+5-1=123, -5-1 gives 117, +10-1 gives 126, -10-1 gives 115, +20-1 gives 134,
                // -20-1 gives 113.
                int expected = 119;
                foreach (var entry in new[] { Tuple.Create("MenuAdd5Seconds", 5), Tuple.Create("MenuMinus5Seconds", -5), Tuple.Create("MenuAdd10Seconds", 10),
                                              Tuple.Create("MenuMinus10Seconds", -10), Tuple.Create("MenuAdd20Seconds", 20), Tuple.Create("MenuMinus20Seconds", -20) })
                {
                    StandIn.Call(ultimate, entry.Item1, ultimate, EventArgs.Empty);
                    tick();
                    expected += entry.Item2 - 1;
                    Assert.Equal(expected.ToString(), label.Text);
                }

                // Ticks the last 113 seconds away; 0 is still shown, and only the tick after it
                // restores the color and hides the label.
                for (; expected > 0; expected--)
                    tick();
                Assert.Equal("0", label.Text);
                tick();
                Assert.Equal(original, ((Bitmap)ultimate.Image).GetPixel(20, 10));
                Assert.False(label.Visible);

                Mouse(ultimate, "OnMouseClick", MouseButtons.Left);
                Assert.Equal("120", label.Text);
                // Cancel ends a fresh 120-second timer at once, with the same restore as running
                // out.
                StandIn.Call(ultimate, "MenuCancelTimer", ultimate, EventArgs.Empty);
                Assert.Equal(original, ((Bitmap)ultimate.Image).GetPixel(20, 10));
                Assert.False(label.Visible);

                // A timer that runs out after its overlay closed, as when the game ends, is gone with it.
                Mouse(ultimate, "OnMouseClick", MouseButtons.Left);
                // Six minus-20 steps bring 120 down to 0, so the next real tick ends the timer
                // after Close; the 1.5 s message pump lets that tick run, and any exception it
                // throws fails the test.
                for (int i = 0; i < 6; i++)
                    StandIn.Call(ultimate, "MenuMinus20Seconds", ultimate, EventArgs.Empty);
                overlay.Close();
                for (DateTime end = DateTime.Now.AddSeconds(1.5); DateTime.Now < end; )
                    Application.DoEvents();
            }
        }

        [Fact]
        public void MiddleDragMovesTheOverlayAndReleaseSavesThePlaces()
        {
            using (f_ChampionOverlayTemplate overlay = ShowDariusOverlay())
            {
                // From (300, 100), a middle drag from (5, 5) to (25, 15) moves the overlay by (20,
                // 10), to (320, 110).
                overlay.Location = new Point(300, 100);
                ButtonTimerPicture spell = overlay.Controls.OfType<ButtonTimerPicture>().Last();
                Mouse(spell, "OnMouseDown", MouseButtons.Middle, 5, 5);
                Mouse(spell, "OnMouseMove", MouseButtons.Middle, 25, 15);
                Mouse(spell, "OnMouseUp", MouseButtons.Middle, 25, 15);
                Assert.Equal(new Point(320, 110), overlay.Location);
                Assert.Equal(new[] { new Point(320, 110) }, JsonConvert.DeserializeObject<List<Point>>(File.ReadAllText("form_locations.json")));
                // Deleted so a later test does not inherit this saved place.
                File.Delete("form_locations.json");
            }
        }
    }
}
