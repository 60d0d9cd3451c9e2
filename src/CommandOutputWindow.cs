using System;
using System.Windows.Forms;

namespace RemoteManager
{
    /// <summary>
    /// Shows what a command printed.
    /// </summary>
    public partial class CommandOutputWindow : Form
    {
        public CommandOutputWindow()
        {
            InitializeComponent();
        }

        public string CommandOutput
        {
            get { return txtOutput.Text; }
            set { txtOutput.Text = value; }
        }

        /// <summary>
        /// Appends a line to the output.
        /// </summary>
        public void UpdateOutput(string line)
        {
            txtOutput.AppendText(line + Environment.NewLine);
        }
    }
}
