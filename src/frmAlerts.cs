using System;
using System.Globalization;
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
            // The boxes are parsed in the current culture, in which frmMain shows them, and stored
            // in the invariant culture, in which frmMain_Load reads them. Nothing is saved unless
            // all four are numbers.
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
            mainForm.FlexInfoKey.SetValue("Over_Voltage_Threshold", overVolt.ToString(CultureInfo.InvariantCulture), RegistryValueKind.String);
            mainForm.FlexInfoKey.SetValue("Under_Voltage_Threshold", underVolt.ToString(CultureInfo.InvariantCulture), RegistryValueKind.String);
            mainForm.FlexInfoKey.SetValue("Over_Temperature_Threshold", overTemp.ToString(CultureInfo.InvariantCulture), RegistryValueKind.String);
            mainForm.FlexInfoKey.SetValue("Under_Temperature_Threshold", underTemp.ToString(CultureInfo.InvariantCulture), RegistryValueKind.String);
            Close();
        }
    }
}
