/*
 * Builds the About window's label and read-only help text through the designer setup.
 */
using System.Windows.Forms;

namespace FlexInfo
{
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
        }
    }
}
