namespace FlexInfo
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblVolts = new System.Windows.Forms.Label();
            this.lblProfile = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTemp = new System.Windows.Forms.Label();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.defaultLocationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.useDefaultFontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.useOnelineFormatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.voltageAlertsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.temperatureAlertsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setAlertThresholdsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblVolts
            // 
            this.lblVolts.AutoSize = true;
            this.lblVolts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVolts.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblVolts.Location = new System.Drawing.Point(3, 2);
            this.lblVolts.Name = "lblVolts";
            this.lblVolts.Size = new System.Drawing.Size(36, 15);
            this.lblVolts.TabIndex = 0;
            this.lblVolts.Text = "volts";
            this.lblVolts.Click += new System.EventHandler(this.lblVolts_Click);
            this.lblVolts.Resize += new System.EventHandler(this.lblVolts_Resize);
            // 
            // lblProfile
            // 
            this.lblProfile.AutoSize = true;
            this.lblProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProfile.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblProfile.Location = new System.Drawing.Point(83, 19);
            this.lblProfile.Name = "lblProfile";
            this.lblProfile.Size = new System.Drawing.Size(93, 15);
            this.lblProfile.TabIndex = 2;
            this.lblProfile.Text = "No profile set";
            this.lblProfile.Click += new System.EventHandler(this.lblProfile_Click);
            this.lblProfile.Resize += new System.EventHandler(this.lblProfile_Resize);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.label1.Location = new System.Drawing.Point(4, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 15);
            this.label1.TabIndex = 3;
            this.label1.Text = "Profile:";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            this.label1.Resize += new System.EventHandler(this.label1_Resize);
            // 
            // lblTemp
            // 
            this.lblTemp.AutoSize = true;
            this.lblTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemp.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblTemp.Location = new System.Drawing.Point(83, 2);
            this.lblTemp.Name = "lblTemp";
            this.lblTemp.Size = new System.Drawing.Size(39, 15);
            this.lblTemp.TabIndex = 4;
            this.lblTemp.Text = "temp";
            this.lblTemp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblTemp_MouseClick);
            this.lblTemp.Resize += new System.EventHandler(this.lblTemp_Resize);
            // 
            // fontDialog1
            // 
            this.fontDialog1.ShowColor = true;
            this.fontDialog1.ShowEffects = false;
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(339, 24);
            this.mnuMain.TabIndex = 5;
            this.mnuMain.Text = "menuStrip1";
            this.mnuMain.Visible = false;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cancelToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // cancelToolStripMenuItem
            // 
            this.cancelToolStripMenuItem.Name = "cancelToolStripMenuItem";
            this.cancelToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.cancelToolStripMenuItem.Text = "Cancel";
            this.cancelToolStripMenuItem.Click += new System.EventHandler(this.cancelToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.defaultLocationToolStripMenuItem,
            this.useDefaultFontToolStripMenuItem,
            this.useOnelineFormatToolStripMenuItem,
            this.fontToolStripMenuItem,
            this.voltageAlertsToolStripMenuItem,
            this.temperatureAlertsToolStripMenuItem,
            this.setAlertThresholdsToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.optionsToolStripMenuItem.Text = "Options";
            // 
            // defaultLocationToolStripMenuItem
            // 
            this.defaultLocationToolStripMenuItem.Checked = true;
            this.defaultLocationToolStripMenuItem.CheckOnClick = true;
            this.defaultLocationToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.defaultLocationToolStripMenuItem.Name = "defaultLocationToolStripMenuItem";
            this.defaultLocationToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.defaultLocationToolStripMenuItem.Text = "Use Default Location";
            this.defaultLocationToolStripMenuItem.Click += new System.EventHandler(this.defaultLocationToolStripMenuItem_Click);
            // 
            // useDefaultFontToolStripMenuItem
            // 
            this.useDefaultFontToolStripMenuItem.Checked = true;
            this.useDefaultFontToolStripMenuItem.CheckOnClick = true;
            this.useDefaultFontToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.useDefaultFontToolStripMenuItem.Name = "useDefaultFontToolStripMenuItem";
            this.useDefaultFontToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.useDefaultFontToolStripMenuItem.Text = "Use Default Font";
            this.useDefaultFontToolStripMenuItem.Click += new System.EventHandler(this.useDefaultFontToolStripMenuItem_Click);
            // 
            // useOnelineFormatToolStripMenuItem
            // 
            this.useOnelineFormatToolStripMenuItem.CheckOnClick = true;
            this.useOnelineFormatToolStripMenuItem.Name = "useOnelineFormatToolStripMenuItem";
            this.useOnelineFormatToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.useOnelineFormatToolStripMenuItem.Text = "Use one-line format";
            this.useOnelineFormatToolStripMenuItem.Click += new System.EventHandler(this.useOnelineFormatToolStripMenuItem_Click);
            // 
            // fontToolStripMenuItem
            // 
            this.fontToolStripMenuItem.Name = "fontToolStripMenuItem";
            this.fontToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.fontToolStripMenuItem.Text = "Font...";
            this.fontToolStripMenuItem.Click += new System.EventHandler(this.fontToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // voltageAlertsToolStripMenuItem
            // 
            this.voltageAlertsToolStripMenuItem.Checked = true;
            this.voltageAlertsToolStripMenuItem.CheckOnClick = true;
            this.voltageAlertsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.voltageAlertsToolStripMenuItem.Name = "voltageAlertsToolStripMenuItem";
            this.voltageAlertsToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.voltageAlertsToolStripMenuItem.Text = "Voltage Alerts";
            this.voltageAlertsToolStripMenuItem.Click += new System.EventHandler(this.voltageAlertsToolStripMenuItem_Click);
            // 
            // temperatureAlertsToolStripMenuItem
            // 
            this.temperatureAlertsToolStripMenuItem.Checked = true;
            this.temperatureAlertsToolStripMenuItem.CheckOnClick = true;
            this.temperatureAlertsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.temperatureAlertsToolStripMenuItem.Name = "temperatureAlertsToolStripMenuItem";
            this.temperatureAlertsToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.temperatureAlertsToolStripMenuItem.Text = "Temperature Alerts";
            this.temperatureAlertsToolStripMenuItem.Click += new System.EventHandler(this.temperatureAlertsToolStripMenuItem_Click);
            // 
            // setAlertThresholdsToolStripMenuItem
            // 
            this.setAlertThresholdsToolStripMenuItem.Name = "setAlertThresholdsToolStripMenuItem";
            this.setAlertThresholdsToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.setAlertThresholdsToolStripMenuItem.Text = "Set Alert Thresholds...";
            this.setAlertThresholdsToolStripMenuItem.Click += new System.EventHandler(this.setAlertThresholdsToolStripMenuItem_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.ClientSize = new System.Drawing.Size(339, 72);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblProfile);
            this.Controls.Add(this.mnuMain);
            this.Controls.Add(this.lblTemp);
            this.Controls.Add(this.lblVolts);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MainMenuStrip = this.mnuMain;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FENVALIN FlexInfo";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseDown);
            this.Move += new System.EventHandler(this.frmMain_Move);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.FontDialog fontDialog1;
        public System.Windows.Forms.Label lblTemp;
        public System.Windows.Forms.Label lblVolts;
        public System.Windows.Forms.Label lblProfile;
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem cancelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem defaultLocationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fontToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem useDefaultFontToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem useOnelineFormatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem voltageAlertsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem temperatureAlertsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setAlertThresholdsToolStripMenuItem;
    }
}
