using System.Windows.Forms;

namespace RemoteManager
{
    /// <summary>
    /// Asks for the name of a new PuTTY group.
    /// </summary>
    public partial class NewGroupWindow : Form
    {
        public NewGroupWindow()
        {
            InitializeComponent();
        }

        public string GroupName
        {
            get { return txtGroupName.Text; }
        }
    }
}
