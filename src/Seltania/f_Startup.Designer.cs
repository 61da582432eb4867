namespace Seltania
{
    partial class f_Startup
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.b_ShowChampionForm = new System.Windows.Forms.Button();
            this.tb_SummonerName = new System.Windows.Forms.TextBox();
            this.b_ShowSummonerSpellForm = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.b_StartMatchMonitor = new System.Windows.Forms.Button();
            this.cb_AutoStart = new System.Windows.Forms.CheckBox();
            this.combo_SummonerRegion = new System.Windows.Forms.ComboBox();
            this.b_StopMatchMonitor = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // b_ShowChampionForm
            // 
            this.b_ShowChampionForm.Location = new System.Drawing.Point(8, 76);
            this.b_ShowChampionForm.Name = "b_ShowChampionForm";
            this.b_ShowChampionForm.Size = new System.Drawing.Size(127, 23);
            this.b_ShowChampionForm.TabIndex = 0;
            this.b_ShowChampionForm.Text = "Show Champions";
            this.b_ShowChampionForm.UseVisualStyleBackColor = true;
            this.b_ShowChampionForm.Click += new System.EventHandler(this.b_ShowChampionForm_Click);
            // 
            // tb_SummonerName
            // 
            this.tb_SummonerName.Location = new System.Drawing.Point(109, 21);
            this.tb_SummonerName.Name = "tb_SummonerName";
            this.tb_SummonerName.Size = new System.Drawing.Size(163, 20);
            this.tb_SummonerName.TabIndex = 2;
            this.tb_SummonerName.TextChanged += new System.EventHandler(this.tb_SummonerName_TextChanged);
            // 
            // b_ShowSummonerSpellForm
            // 
            this.b_ShowSummonerSpellForm.Location = new System.Drawing.Point(8, 105);
            this.b_ShowSummonerSpellForm.Name = "b_ShowSummonerSpellForm";
            this.b_ShowSummonerSpellForm.Size = new System.Drawing.Size(127, 23);
            this.b_ShowSummonerSpellForm.TabIndex = 6;
            this.b_ShowSummonerSpellForm.Text = "Show Summoner Spells";
            this.b_ShowSummonerSpellForm.UseVisualStyleBackColor = true;
            this.b_ShowSummonerSpellForm.Click += new System.EventHandler(this.b_ShowSummonerSpellForm_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Summoner Name:";
            // 
            // b_StartMatchMonitor
            // 
            this.b_StartMatchMonitor.Location = new System.Drawing.Point(237, 76);
            this.b_StartMatchMonitor.Name = "b_StartMatchMonitor";
            this.b_StartMatchMonitor.Size = new System.Drawing.Size(163, 23);
            this.b_StartMatchMonitor.TabIndex = 8;
            this.b_StartMatchMonitor.Text = "Start Monitoring Matches";
            this.b_StartMatchMonitor.UseVisualStyleBackColor = true;
            this.b_StartMatchMonitor.Click += new System.EventHandler(this.b_StartMatchMonitor_Click);
            // 
            // cb_AutoStart
            // 
            this.cb_AutoStart.AutoSize = true;
            this.cb_AutoStart.Location = new System.Drawing.Point(289, 105);
            this.cb_AutoStart.Name = "cb_AutoStart";
            this.cb_AutoStart.Size = new System.Drawing.Size(111, 17);
            this.cb_AutoStart.TabIndex = 9;
            this.cb_AutoStart.Text = "Automatically start";
            this.cb_AutoStart.UseVisualStyleBackColor = true;
            this.cb_AutoStart.CheckedChanged += new System.EventHandler(this.cb_AutoStart_CheckedChanged);
            // 
            // combo_SummonerRegion
            // 
            this.combo_SummonerRegion.FormattingEnabled = true;
            this.combo_SummonerRegion.Location = new System.Drawing.Point(279, 21);
            this.combo_SummonerRegion.Name = "combo_SummonerRegion";
            this.combo_SummonerRegion.Size = new System.Drawing.Size(121, 21);
            this.combo_SummonerRegion.TabIndex = 10;
            this.combo_SummonerRegion.SelectedIndexChanged += new System.EventHandler(this.combo_SummonerRegion_SelectedIndexChanged);
            // 
            // b_StopMatchMonitor
            // 
            this.b_StopMatchMonitor.Location = new System.Drawing.Point(237, 76);
            this.b_StopMatchMonitor.Name = "b_StopMatchMonitor";
            this.b_StopMatchMonitor.Size = new System.Drawing.Size(163, 23);
            this.b_StopMatchMonitor.TabIndex = 11;
            this.b_StopMatchMonitor.Text = "Stop Monitoring Matches";
            this.b_StopMatchMonitor.UseVisualStyleBackColor = true;
            this.b_StopMatchMonitor.Click += new System.EventHandler(this.b_StopMatchMonitor_Click);
            // 
            // f_Startup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(435, 140);
            this.Controls.Add(this.b_StopMatchMonitor);
            this.Controls.Add(this.combo_SummonerRegion);
            this.Controls.Add(this.cb_AutoStart);
            this.Controls.Add(this.b_StartMatchMonitor);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.b_ShowSummonerSpellForm);
            this.Controls.Add(this.tb_SummonerName);
            this.Controls.Add(this.b_ShowChampionForm);
            this.Name = "f_Startup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Seltania";
            this.Load += new System.EventHandler(this.f_Startup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button b_ShowChampionForm;
        private System.Windows.Forms.TextBox tb_SummonerName;
        private System.Windows.Forms.Button b_ShowSummonerSpellForm;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button b_StartMatchMonitor;
        private System.Windows.Forms.CheckBox cb_AutoStart;
        private System.Windows.Forms.ComboBox combo_SummonerRegion;
        private System.Windows.Forms.Button b_StopMatchMonitor;
    }
}
