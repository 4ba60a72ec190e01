namespace FlexInfo
{
    partial class frmAlerts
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtOverVoltage = new System.Windows.Forms.TextBox();
            this.txtUnderVoltage = new System.Windows.Forms.TextBox();
            this.txtOverTemperature = new System.Windows.Forms.TextBox();
            this.txtUnderTemperature = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Over voltage (V):";
            // 
            // txtOverVoltage
            // 
            this.txtOverVoltage.Location = new System.Drawing.Point(150, 12);
            this.txtOverVoltage.Name = "txtOverVoltage";
            this.txtOverVoltage.Size = new System.Drawing.Size(70, 20);
            this.txtOverVoltage.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Under voltage (V):";
            // 
            // txtUnderVoltage
            // 
            this.txtUnderVoltage.Location = new System.Drawing.Point(150, 38);
            this.txtUnderVoltage.Name = "txtUnderVoltage";
            this.txtUnderVoltage.Size = new System.Drawing.Size(70, 20);
            this.txtUnderVoltage.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(114, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Over temperature (°C):";
            // 
            // txtOverTemperature
            // 
            this.txtOverTemperature.Location = new System.Drawing.Point(150, 64);
            this.txtOverTemperature.Name = "txtOverTemperature";
            this.txtOverTemperature.Size = new System.Drawing.Size(70, 20);
            this.txtOverTemperature.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Under temperature (°C):";
            // 
            // txtUnderTemperature
            // 
            this.txtUnderTemperature.Location = new System.Drawing.Point(150, 90);
            this.txtUnderTemperature.Name = "txtUnderTemperature";
            this.txtUnderTemperature.Size = new System.Drawing.Size(70, 20);
            this.txtUnderTemperature.TabIndex = 7;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(145, 116);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmAlerts
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(234, 151);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtUnderTemperature);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtOverTemperature);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtUnderVoltage);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtOverVoltage);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmAlerts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alert Thresholds";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtOverVoltage;
        public System.Windows.Forms.TextBox txtUnderVoltage;
        public System.Windows.Forms.TextBox txtOverTemperature;
        public System.Windows.Forms.TextBox txtUnderTemperature;
        private System.Windows.Forms.Button btnSave;
    }
}
