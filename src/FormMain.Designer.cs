namespace GardaNo._0
{
    partial class FormMain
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
            this.components = new System.ComponentModel.Container();
            this.menuStrip_Main = new System.Windows.Forms.MenuStrip();
            this.menu_File = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Radio = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Read = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Write = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Settings = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Port = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Pwd = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Tune = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Lang = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_LangCN = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_LangTW = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_LangEN = new System.Windows.Forms.ToolStripMenuItem();
            this.dgv_Channel = new System.Windows.Forms.DataGridView();
            this.pg_System = new System.Windows.Forms.PropertyGrid();
            this.bs_Channel = new System.Windows.Forms.BindingSource(this.components);
            this.menuStrip_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Channel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_Channel)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip_Main
            // 
            this.menuStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_File,
            this.menu_Radio,
            this.menu_Settings,
            this.menu_Lang});
            this.menuStrip_Main.Location = new System.Drawing.Point(0, 0);
            this.menuStrip_Main.Name = "menuStrip_Main";
            this.menuStrip_Main.Size = new System.Drawing.Size(760, 25);
            this.menuStrip_Main.TabIndex = 0;
            // 
            // menu_File
            // 
            this.menu_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Open,
            this.menu_Save});
            this.menu_File.Name = "menu_File";
            this.menu_File.Text = "文件";
            // 
            // menu_Open
            // 
            this.menu_Open.Name = "menu_Open";
            this.menu_Open.Text = "打开";
            this.menu_Open.Click += new System.EventHandler(this.menu_Open_Click);
            // 
            // menu_Save
            // 
            this.menu_Save.Name = "menu_Save";
            this.menu_Save.Text = "保存";
            this.menu_Save.Click += new System.EventHandler(this.menu_Save_Click);
            // 
            // menu_Radio
            // 
            this.menu_Radio.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Read,
            this.menu_Write});
            this.menu_Radio.Name = "menu_Radio";
            this.menu_Radio.Text = "对讲机";
            // 
            // menu_Read
            // 
            this.menu_Read.Name = "menu_Read";
            this.menu_Read.Text = "读频";
            this.menu_Read.Click += new System.EventHandler(this.menu_Read_Click);
            // 
            // menu_Write
            // 
            this.menu_Write.Name = "menu_Write";
            this.menu_Write.Text = "写频";
            this.menu_Write.Click += new System.EventHandler(this.menu_Write_Click);
            // 
            // menu_Settings
            // 
            this.menu_Settings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Port,
            this.menu_Pwd,
            this.menu_Tune});
            this.menu_Settings.Name = "menu_Settings";
            this.menu_Settings.Text = "设置";
            // 
            // menu_Port
            // 
            this.menu_Port.Name = "menu_Port";
            this.menu_Port.Text = "端口";
            this.menu_Port.Click += new System.EventHandler(this.menu_Port_Click);
            // 
            // menu_Pwd
            // 
            this.menu_Pwd.Name = "menu_Pwd";
            this.menu_Pwd.Text = "密码";
            this.menu_Pwd.Click += new System.EventHandler(this.menu_Pwd_Click);
            // 
            // menu_Tune
            // 
            this.menu_Tune.Name = "menu_Tune";
            this.menu_Tune.Text = "调试";
            this.menu_Tune.Click += new System.EventHandler(this.menu_Tune_Click);
            // 
            // menu_Lang
            // 
            this.menu_Lang.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_LangCN,
            this.menu_LangTW,
            this.menu_LangEN});
            this.menu_Lang.Name = "menu_Lang";
            this.menu_Lang.Text = "语言";
            // 
            // menu_LangCN
            // 
            this.menu_LangCN.Name = "menu_LangCN";
            this.menu_LangCN.Tag = "Chinese";
            this.menu_LangCN.Text = "简体中文";
            this.menu_LangCN.Click += new System.EventHandler(this.menu_Lang_Click);
            // 
            // menu_LangTW
            // 
            this.menu_LangTW.Name = "menu_LangTW";
            this.menu_LangTW.Tag = "Chinese TW";
            this.menu_LangTW.Text = "繁體中文";
            this.menu_LangTW.Click += new System.EventHandler(this.menu_Lang_Click);
            // 
            // menu_LangEN
            // 
            this.menu_LangEN.Name = "menu_LangEN";
            this.menu_LangEN.Tag = "English";
            this.menu_LangEN.Text = "English";
            this.menu_LangEN.Click += new System.EventHandler(this.menu_Lang_Click);
            // 
            // dgv_Channel
            // 
            this.dgv_Channel.AllowUserToAddRows = false;
            this.dgv_Channel.AllowUserToDeleteRows = false;
            this.dgv_Channel.DataSource = this.bs_Channel;
            this.dgv_Channel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Channel.Location = new System.Drawing.Point(0, 25);
            this.dgv_Channel.Name = "dgv_Channel";
            this.dgv_Channel.Size = new System.Drawing.Size(540, 435);
            this.dgv_Channel.TabIndex = 1;
            // 
            // pg_System
            // 
            this.pg_System.Dock = System.Windows.Forms.DockStyle.Right;
            this.pg_System.Location = new System.Drawing.Point(540, 25);
            this.pg_System.Name = "pg_System";
            this.pg_System.Size = new System.Drawing.Size(220, 435);
            this.pg_System.TabIndex = 2;
            this.pg_System.ToolbarVisible = false;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.dgv_Channel);
            this.Controls.Add(this.pg_System);
            this.Controls.Add(this.menuStrip_Main);
            this.MainMenuStrip = this.menuStrip_Main;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "对讲机写频";
            this.menuStrip_Main.ResumeLayout(false);
            this.menuStrip_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Channel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_Channel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip_Main;
        private System.Windows.Forms.ToolStripMenuItem menu_File;
        private System.Windows.Forms.ToolStripMenuItem menu_Open;
        private System.Windows.Forms.ToolStripMenuItem menu_Save;
        private System.Windows.Forms.ToolStripMenuItem menu_Radio;
        private System.Windows.Forms.ToolStripMenuItem menu_Read;
        private System.Windows.Forms.ToolStripMenuItem menu_Write;
        private System.Windows.Forms.ToolStripMenuItem menu_Settings;
        private System.Windows.Forms.ToolStripMenuItem menu_Port;
        private System.Windows.Forms.ToolStripMenuItem menu_Pwd;
        private System.Windows.Forms.ToolStripMenuItem menu_Tune;
        private System.Windows.Forms.ToolStripMenuItem menu_Lang;
        private System.Windows.Forms.ToolStripMenuItem menu_LangCN;
        private System.Windows.Forms.ToolStripMenuItem menu_LangTW;
        private System.Windows.Forms.ToolStripMenuItem menu_LangEN;
        private System.Windows.Forms.DataGridView dgv_Channel;
        private System.Windows.Forms.PropertyGrid pg_System;
        private System.Windows.Forms.BindingSource bs_Channel;
    }
}
