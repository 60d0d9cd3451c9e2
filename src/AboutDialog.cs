/*
 * Shows the about dialog, filling in the version label from the product version when it loads.
 */
using System;
using System.Windows.Forms;

namespace RemoteManager
{
    public partial class AboutDialog : Form
    {
        public AboutDialog()
        {
            InitializeComponent();
        }

        private void AboutDialog_Load(object sender, EventArgs e)
        {
            // Replaces the placeholder text the label was given at construction.
            lblVersion.Text = "Version " + Application.ProductVersion;
        }
    }
}
