/*
 * Exposes every option of the settings dialog as a property that reads and writes one designer
 * control directly, so the dialog keeps no copy of its own and a property returns whatever its
 * control shows at the moment it is read. Text settings map to text boxes, flags to check boxes
 * and the three counts to numeric spinners. The constructor that takes a tab runs the plain one
 * first so the controls exist, then picks the page to open on.
 */
using System.Windows.Forms;

namespace RemoteManager
{
    /// <summary>
    /// Shows every setting for editing. Form1 fills it and reads it back after OK.
    /// </summary>
    public partial class Configuration : Form
    {
        public Configuration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens on the tab of that name, e.g. "tabWinSCP".
        /// </summary>
        public Configuration(string tab) : this()
        {
            // TabPages is indexed here by the page's Name rather than its caption, so the argument
            // must match a designer page name; the chained this() has already run
            // InitializeComponent, so tabControl is built by this point.
            tabControl.SelectedTab = tabControl.TabPages[tab];
        }

        public string PuttyPath
        {
            get { return txtPuttyPath.Text; }
            set { txtPuttyPath.Text = value; }
        }

        public string PlinkPath
        {
            get { return txtPlinkPath.Text; }
            set { txtPlinkPath.Text = value; }
        }

        public string VNCFiles
        {
            get { return txtVNCFiles.Text; }
            set { txtVNCFiles.Text = value; }
        }

        public string VNCViewer
        {
            get { return txtVNCViewer.Text; }
            set { txtVNCViewer.Text = value; }
        }

        public bool KeepOnTop
        {
            get { return chkKeepOnTop.Checked; }
            set { chkKeepOnTop.Checked = value; }
        }

        public string RDPFiles
        {
            get { return txtRDPFiles.Text; }
            set { txtRDPFiles.Text = value; }
        }

        public bool ShowTaskbar
        {
            get { return chkShowTaskbar.Checked; }
            set { chkShowTaskbar.Checked = value; }
        }

        public bool PuttyExpand
        {
            get { return chkPuttyExpand.Checked; }
            set { chkPuttyExpand.Checked = value; }
        }

        public string PuttyExpandGroups
        {
            get { return txtPuttyExpandGroups.Text; }
            set { txtPuttyExpandGroups.Text = value; }
        }

        public bool RDPExpand
        {
            get { return chkRDPExpand.Checked; }
            set { chkRDPExpand.Checked = value; }
        }

        public string RDPExpandGroups
        {
            get { return txtRDPExpandGroups.Text; }
            set { txtRDPExpandGroups.Text = value; }
        }

        public bool VNCExpand
        {
            get { return chkVNCExpand.Checked; }
            set { chkVNCExpand.Checked = value; }
        }

        public string VNCExpandGroups
        {
            get { return txtVNCExpandGroups.Text; }
            set { txtVNCExpandGroups.Text = value; }
        }

        public string WinSCP
        {
            get { return txtWinSCP.Text; }
            set { txtWinSCP.Text = value; }
        }

        public bool ShowPlusMinus
        {
            get { return chkShowPlusMinus.Checked; }
            set { chkShowPlusMinus.Checked = value; }
        }

        public int MaxPuttyColumns
        {
            // NumericUpDown.Value is a decimal; the cast drops any fraction, so 2.7 would come
            // back as 2.
            get { return (int)numMaxPuttyColumns.Value; }
            // Assigning a value outside the spinner's Minimum to Maximum range throws
            // ArgumentOutOfRangeException, so a stored count beyond the designer limits makes
            // filling the dialog fail; the same holds for MaxPuttyRows and ItemHeight.
            set { numMaxPuttyColumns.Value = value; }
        }

        public int MaxPuttyRows
        {
            get { return (int)numMaxPuttyRows.Value; }
            set { numMaxPuttyRows.Value = value; }
        }

        public int ItemHeight
        {
            get { return (int)numItemHeight.Value; }
            set { numItemHeight.Value = value; }
        }
    }
}
