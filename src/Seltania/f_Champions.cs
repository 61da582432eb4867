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
            lv_Champions.Items.Clear();
        }
    }
}
