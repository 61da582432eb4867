/*
 * Builds a small borderless window for one opposing participant: three square icon buttons side by
 * side, the champion first and then two summoner spells. The constructor takes image file names
 * and cooldowns from the TRApi champion list and from the passed spell objects, and gives each to
 * a ButtonTimerPicture. The three mouse handlers share isMouseDown and mouseDownLocation, so a
 * press, move and release drags the window.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelroRel;

namespace Seltania
{
    public partial class f_ChampionOverlayTemplate : Form
    {
        private string championURL;
        private string spell1URL;
        private string spell2URL;

        private Timer mainTimer;

        private bool isMouseDown = false;
        private Point mouseDownLocation = Point.Empty;

        // Variables for Controls
        private ButtonTimerPicture championButtonPic;
        private ButtonTimerPicture spell1ButtonPic;
        private ButtonTimerPicture spell2ButtonPic;

        /// <summary>
        /// Side length in pixels of each icon; the form is three icons wide and one high, so 45
        /// gives 135 by 45.
        /// </summary>
        private readonly int iconSize = 45;

        public f_ChampionOverlayTemplate(MelroRel.Participant participant, MelroRel.SummonerSpell spell1, MelroRel.SummonerSpell spell2)
        {
            InitializeComponent();

            // ChampionId is mapped through Keys to the key used by Data; the URLs use a fixed
            // patch segment, not the Patch setting.
            championURL = "https://ddragon.leagueoflegends.com/cdn/10.16.1/img/champion/" + MelroRel.TRApi.Instance.championList.Data[MelroRel.TRApi.Instance.championList.Keys[participant.ChampionId]].Image.Full;
            spell1URL = "https://ddragon.leagueoflegends.com/cdn/10.16.1/img/spell/" + spell1.Image.Full;
            spell2URL = "https://ddragon.leagueoflegends.com/cdn/10.16.1/img/spell/" + spell2.Image.Full;
            // Equal minimum and maximum sizes stop the window from being resized.
            this.Size = new Size(iconSize * 3, iconSize);
            this.MaximumSize = this.Size;
            this.MinimumSize = this.Size;

            // The cooldown is the first rank value of the champion's fourth spell (index 3).
            championButtonPic = new ButtonTimerPicture(championURL, MelroRel.TRApi.Instance.championList.Data[MelroRel.TRApi.Instance.championList.Keys[participant.ChampionId]].Spells.ElementAt(3).Cooldown.ElementAt(0), iconSize, iconSize);
            championButtonPic.Location = new Point(0, 0);
            this.Controls.Add(championButtonPic);

            spell1ButtonPic = new ButtonTimerPicture(spell1URL, spell1.Cooldown.ElementAt(0), iconSize, iconSize);
            spell1ButtonPic.Location = new Point(iconSize, 0);
            this.Controls.Add(spell1ButtonPic);

            spell2ButtonPic = new ButtonTimerPicture(spell2URL, spell2.Cooldown.ElementAt(0), iconSize, iconSize);
            spell2ButtonPic.Location = new Point(iconSize * 2, 0);
            this.Controls.Add(spell2ButtonPic);
        }

        private void f_ChampionOverlayTemplate_Load(object sender, EventArgs e)
        {
            
        }
        private void f_ChampionOverlayTemplate_MouseDown(object sender, MouseEventArgs e)
        {
            isMouseDown = true;
            mouseDownLocation = e.Location;
        }

        private void f_ChampionOverlayTemplate_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                // The new location moves the form by the pointer's offset from where it was
                // pressed, keeping that grab point under the cursor; pressed at (10,10) and moved
                // to (15,12) shifts the form by (5,2).
                this.Location = new Point(
                    (this.Location.X - mouseDownLocation.X) + e.X, (this.Location.Y - mouseDownLocation.Y) + e.Y);

                this.Update();
            }
        }

        private void f_ChampionOverlayTemplate_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
        }
    }
}
