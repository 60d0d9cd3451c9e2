using System.Windows.Forms;

namespace RemoteManager
{
    /// <summary>
    /// Asks for a single line of text: a new profile name, or a host to find.
    /// </summary>
    public partial class RenameWindow : Form
    {
        public RenameWindow()
        {
            InitializeComponent();
        }

        public string RenameValue
        {
            get { return txtValue.Text; }
            set { txtValue.Text = value; }
        }

        /// <summary>
        /// The line shown above the text box.
        /// </summary>
        public string Prompt
        {
            get { return lblPrompt.Text; }
            set { lblPrompt.Text = value; }
        }
    }
}
