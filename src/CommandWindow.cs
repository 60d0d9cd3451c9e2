using System;
using System.Windows.Forms;

namespace RemoteManager
{
    /// <summary>
    /// Asks for a command to run through plink, offering the recent ones.
    /// </summary>
    public partial class CommandWindow : Form
    {
        public RemoteManagerSettings AppSettings;

        public CommandWindow()
        {
            InitializeComponent();
        }

        public string CommandValue
        {
            get { return cbCommand.Text; }
        }

        public bool DisplayOutput
        {
            get { return chkDisplayOutput.Checked; }
        }

        private void CommandWindow_Load(object sender, EventArgs e)
        {
            cbCommand.Items.AddRange(AppSettings.RecentCommands.ToArray());
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The command is kept once in the recent list, so it is offered next time.
            if (!AppSettings.RecentCommands.Contains(CommandValue)) AppSettings.RecentCommands.Add(CommandValue);
        }
    }
}
