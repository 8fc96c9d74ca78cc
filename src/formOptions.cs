/*
 * Settings dialog that loads the five connection and folder values from Settings.Default into its
 * controls. Only OK writes them back and saves them, because Cancel has no Click handler.
 */
using FSManager2IndTAResult.Properties;
using System;
using System.Windows.Forms;

namespace FSManager2IndTAResult
{
    public partial class formOptions : Form
    {
        public formOptions()
        {
            InitializeComponent();
            tbServer.Text = Settings.Default.FSMServer;
            // NumericUpDown throws if the stored port lies outside its range of 0 to 65535.
            nudPort.Value = Settings.Default.FSMPort;
            tbUsername.Text = Settings.Default.FSMUsername;
            tbPassword.Text = Settings.Default.FSMPassword;
            tbPathSwissTiming.Text = Settings.Default.pathSwissTiming;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Settings.Default.FSMServer = tbServer.Text;
            Settings.Default.FSMPort = (int)nudPort.Value;
            Settings.Default.FSMUsername = tbUsername.Text;
            Settings.Default.FSMPassword = tbPassword.Text;
            Settings.Default.pathSwissTiming = tbPathSwissTiming.Text;
            Settings.Default.Save();
        }
    }
}
