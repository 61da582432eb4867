namespace Seltania
{
    partial class f_Champions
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
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11"}, -1);
            this.c_spacer = new System.Windows.Forms.ColumnHeader();
            this.c_Key = new System.Windows.Forms.ColumnHeader();
            this.c_Name = new System.Windows.Forms.ColumnHeader();
            this.c_Title = new System.Windows.Forms.ColumnHeader();
            this.c_Tags = new System.Windows.Forms.ColumnHeader();
            this.c_Attack = new System.Windows.Forms.ColumnHeader();
            this.c_Defense = new System.Windows.Forms.ColumnHeader();
            this.c_Magic = new System.Windows.Forms.ColumnHeader();
            this.c_Difficulty = new System.Windows.Forms.ColumnHeader();
            this.c_HP = new System.Windows.Forms.ColumnHeader();
            this.c_Movement = new System.Windows.Forms.ColumnHeader();
            this.c_Armor = new System.Windows.Forms.ColumnHeader();
            this.lv_Champions = new System.Windows.Forms.ListView();
            this.c_AttackSpeed = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // c_spacer
            // 
            this.c_spacer.Text = "";
            this.c_spacer.Width = 29;
            // 
            // c_Key
            // 
            this.c_Key.Text = "Key";
            this.c_Key.Width = 49;
            // 
            // c_Name
            // 
            this.c_Name.Text = "Name";
            this.c_Name.Width = 113;
            // 
            // c_Title
            // 
            this.c_Title.Text = "Title";
            this.c_Title.Width = 260;
            // 
            // c_Tags
            // 
            this.c_Tags.Text = "Tags";
            this.c_Tags.Width = 177;
            // 
            // c_Attack
            // 
            this.c_Attack.Text = "Attack";
            // 
            // c_Defense
            // 
            this.c_Defense.Text = "Defense";
            // 
            // c_Magic
            // 
            this.c_Magic.Text = "Magic";
            // 
            // c_Difficulty
            // 
            this.c_Difficulty.Text = "Difficulty";
            // 
            // c_HP
            // 
            this.c_HP.Text = "HP";
            // 
            // c_Movement
            // 
            this.c_Movement.Text = "Move Speed";
            this.c_Movement.Width = 74;
            // 
            // c_Armor
            // 
            this.c_Armor.Text = "Armor";
            this.c_Armor.Width = 77;
            // 
            // lv_Champions
            // 
            this.lv_Champions.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lv_Champions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.c_spacer,
            this.c_Key,
            this.c_Name,
            this.c_Title,
            this.c_Tags,
            this.c_Attack,
            this.c_Defense,
            this.c_Magic,
            this.c_Difficulty,
            this.c_HP,
            this.c_Movement,
            this.c_Armor,
            this.c_AttackSpeed});
            this.lv_Champions.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lv_Champions.HideSelection = false;
            this.lv_Champions.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1});
            this.lv_Champions.Location = new System.Drawing.Point(12, 12);
            this.lv_Champions.Name = "lv_Champions";
            this.lv_Champions.Size = new System.Drawing.Size(1179, 539);
            this.lv_Champions.TabIndex = 0;
            this.lv_Champions.UseCompatibleStateImageBehavior = false;
            this.lv_Champions.View = System.Windows.Forms.View.Details;
            // 
            // c_AttackSpeed
            // 
            this.c_AttackSpeed.Text = "Attack Speed";
            this.c_AttackSpeed.Width = 88;
            // 
            // f_Champions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1204, 561);
            this.Controls.Add(this.lv_Champions);
            this.MaximumSize = new System.Drawing.Size(1220, 600);
            this.MinimumSize = new System.Drawing.Size(1220, 600);
            this.Name = "f_Champions";
            this.Text = "f_Champions";
            this.Load += new System.EventHandler(this.f_Champions_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ColumnHeader c_spacer;
        private System.Windows.Forms.ColumnHeader c_Key;
        private System.Windows.Forms.ColumnHeader c_Name;
        private System.Windows.Forms.ColumnHeader c_Title;
        private System.Windows.Forms.ColumnHeader c_Tags;
        private System.Windows.Forms.ColumnHeader c_Attack;
        private System.Windows.Forms.ColumnHeader c_Defense;
        private System.Windows.Forms.ColumnHeader c_Magic;
        private System.Windows.Forms.ColumnHeader c_Difficulty;
        private System.Windows.Forms.ColumnHeader c_HP;
        private System.Windows.Forms.ColumnHeader c_Movement;
        private System.Windows.Forms.ColumnHeader c_Armor;
        private System.Windows.Forms.ListView lv_Champions;
        private System.Windows.Forms.ColumnHeader c_AttackSpeed;
    }
}
