/*
 * Fills the details list with one row per champion from the TRApi champion data each time the form
 * loads.
 */
using System;
using System.Windows.Forms;
using MelroRel;
namespace Seltania
{
    public partial class f_Champions : Form
    {
        public Seltania.f_Startup startup;
        public f_Champions()
        {
            InitializeComponent();
        }

        private void f_Champions_Load(object sender, EventArgs e)
        {
            // Removes the placeholder row added in the designer, so only loaded champions remain.
            lv_Champions.Items.Clear();
            foreach (Champion champion in TRApi.Instance.championList.Data.Values)
            {
                // The leading empty string fills the spacer column; the four stats are looked up
                // by name.
                lv_Champions.Items.Add(new ListViewItem(new string[] {
                    "", champion.Key.ToString(), champion.Name, champion.Title, string.Join(", ", champion.Tags),
                    champion.Info.Attack.ToString(), champion.Info.Defense.ToString(), champion.Info.Magic.ToString(), champion.Info.Difficulty.ToString(),
                    champion.Stats["hp"].ToString(), champion.Stats["movespeed"].ToString(), champion.Stats["armor"].ToString(), champion.Stats["attackspeed"].ToString() }));
            }
        }
    }
}
