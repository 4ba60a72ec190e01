using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace FlexInfo
{
    public partial class frmAlerts : Form
    {
        private readonly frmMain mainForm;

        public frmAlerts(frmMain mainForm)
        {
            InitializeComponent();
            this.mainForm = mainForm;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The boxes are parsed in the current culture, as frmMain_Load parses the stored
            // thresholds. Nothing is saved unless all four are numbers.
            if (!float.TryParse(txtOverVoltage.Text, out var overVolt) || !float.TryParse(txtUnderVoltage.Text, out var underVolt)
                || !float.TryParse(txtOverTemperature.Text, out var overTemp) || !float.TryParse(txtUnderTemperature.Text, out var underTemp))
            {
                MessageBox.Show("Each threshold must be a number.", "FlexInfo");
                return;
            }

            // The next reading is judged by the new values, and Load reads them at the next start.
            mainForm.overVoltThresh = overVolt;
            mainForm.underVoltThresh = underVolt;
            mainForm.overTempThresh = overTemp;
            mainForm.underTempThresh = underTemp;
            mainForm.FlexInfoKey.SetValue("Over_Voltage_Threshold", overVolt.ToString(), RegistryValueKind.String);
            mainForm.FlexInfoKey.SetValue("Under_Voltage_Threshold", underVolt.ToString(), RegistryValueKind.String);
            mainForm.FlexInfoKey.SetValue("Over_Temperature_Threshold", overTemp.ToString(), RegistryValueKind.String);
            mainForm.FlexInfoKey.SetValue("Under_Temperature_Threshold", underTemp.ToString(), RegistryValueKind.String);
            Close();
        }
    }
}
