/*
 * Builds and runs the main window, which gathers remote connections from three sources into one
 * tree: PuTTY sessions stored under the current user's registry, *.vnc files and *.rdp files in
 * configured folders. The constructor loads the XML settings first and then fills the tree.
 * RefreshConnections rebuilds the whole tree in the order PuTTY, VNC, Remote Desktop, and rebuilds
 * the PuTTY group submenu along the way. Launch actions pick the external program from the
 * selected node's ItemTreeNode.Type. Group actions start every session in a group, optionally
 * tiled on a chosen screen, or run one command per session through plink on background workers.
 * AppSettings is shared with the dialogs and is written back to disk when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;

using System.IO;
using System.Threading;
using System.Xml.Serialization;

namespace RemoteManager
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Settings object shared by every loader, launcher and dialog in this form. LoadSettings
        /// replaces it with the deserialized file contents, and SaveSettings writes it back whole.
        /// </summary>
        private RemoteManagerSettings AppSettings = null;
        /// <summary>
        /// Folder that holds the settings file. LoadSettings sets it to the application-data
        /// folder, or to the executable's folder in portable mode.
        /// </summary>
        private string SettingsPath;
        /// <summary>
        /// Full path of settings.xml. SaveSettings writes here, so LoadSettings must have set it
        /// before any save; the first-run save inside LoadSettings happens after it is set.
        /// </summary>
        private string SettingsFile;
        /// <summary>
        /// Cache of generated grid icons keyed by layout name such as "2x3". One bitmap is drawn
        /// per layout and shared by that layout's menu item under every screen.
        /// </summary>
        private Dictionary<string, Image> menuIcons;
        /// <summary>
        /// A single overlay window reused by the hover handlers of the tile menu. It is recreated
        /// whenever it is null or already disposed, and Form1_Activated closes it.
        /// </summary>
        private IdentifyForm identify_form;
        /// <summary>
        /// Texts of the top-level and second-level nodes that were expanded before the last
        /// refresh. GetExpandedNodes fills it, and GetPuttyConnections adds it to the groups it
        /// expands.
        /// </summary>
        private List<string> expandedNodes;

        int mouseDownX, mouseDownY;

        /// <summary>
        /// Win32 call used by OpenGroup to move and resize a launched session window.
        /// hWndInsertAfter is passed as 0 and has no effect, because SWP_NOZORDER is always set
        /// with it.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr SetWindowPos(IntPtr hWnd, int hWndInsertAfter, int x, int Y, int cx, int cy, int wFlags);
        /// <summary>
        /// Win32 SetWindowPos flag bits that are combined with bitwise OR. OpenGroup passes
        /// SWP_SHOWWINDOW | SWP_NOZORDER, which is 64 | 4 = 68.
        /// </summary>
        const short SWP_NOMOVE = 2;
        const short SWP_NOSIZE = 1;
        const short SWP_NOZORDER = 4;
        const int SWP_SHOWWINDOW = 64;

        #region "Constructor"
        /// <summary>
        /// The order of these steps matters. Controls must exist before LoadSettings touches
        /// tvConnections and the window bounds. Settings must be loaded before RefreshConnections
        /// reads the folders and expand lists. BuildTrayMenu copies the tree, so it only sees what
        /// the first refresh built.
        /// </summary>
        public Form1()
        {
            InitializeComponent();

            LoadSettings();
            RefreshConnections();

            BuildTrayMenu();
            // Each toolbar button's Text is used as the key into ilConnections32, whose keys are
            // "PuTTY", "WinSCP", "VNC" and "Remote Desktop". Changing a button's text therefore
            // changes which image it gets.
            foreach (ToolStripItem item in toolStrip1.Items)
            {
                item.Image = ilConnections32.Images[item.Text];
            }
        }

        /// <summary>
        /// Works out where settings live, reads them or creates a default file, and then applies
        /// the window and tree options. Runs once from the constructor, before any tree is built.
        /// </summary>
        private void LoadSettings()
        {
            SettingsPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "LantaVia Software\\Remote Manager");
            // The application-data folder is created even when portable mode later moves storage
            // to the executable's folder.
            if (!Directory.Exists(SettingsPath)) Directory.CreateDirectory(SettingsPath);
            SettingsFile = Path.Combine(SettingsPath, "settings.xml");

            string ExePath = Path.GetDirectoryName(Application.ExecutablePath);
            // A file named "portable" beside the executable switches both the folder and the
            // settings file to the executable's directory.
            bool Portable = File.Exists(Path.Combine(ExePath, "portable"));
            if (Portable)
            {
                SettingsPath = ExePath;
                SettingsFile = Path.Combine(ExePath, "settings.xml");
            }            

            AppSettings = new RemoteManagerSettings();
            if (File.Exists(SettingsFile))
            {
                // XmlSerializer builds a fresh RemoteManagerSettings and sets only the elements
                // found in the file. Settings absent from an older file keep the values the
                // settings class starts with.
                XmlSerializer ser = new XmlSerializer(AppSettings.GetType());
                using (StreamReader sr = new StreamReader(SettingsFile))
                {
                    AppSettings = (RemoteManagerSettings)ser.Deserialize(sr);
                }
            }
            else
            {
                // First run: SaveSettings copies the form's current location and size into the
                // defaults and writes the file. The lines below then apply those same values back
                // to the window.
                SaveSettings();
            }

            // Applies the saved options directly to the window and to the tree control.
            TopMost = AppSettings.KeepOnTop;
            ShowInTaskbar = AppSettings.ShowInTaskbar;
            this.Location = AppSettings.WindowLocation;
            this.Size = AppSettings.WindowSize;

            tvConnections.ShowPlusMinus = AppSettings.ShowPlusMinus;
            tvConnections.ItemHeight = AppSettings.ItemHeight;
        }

        /// <summary>
        /// Captures the current window bounds into AppSettings and overwrites the whole settings
        /// file. Called from LoadSettings on first run and from Form1_FormClosing.
        /// </summary>
        private void SaveSettings()
        {
            AppSettings.WindowLocation = this.Location;
            AppSettings.WindowSize = this.Size;

            XmlSerializer writer = new XmlSerializer(AppSettings.GetType());

            // StreamWriter creates the file or truncates an existing one, so the file holds only
            // this serialization.
            using (TextWriter tw = new StreamWriter(SettingsFile))
            {
                writer.Serialize(tw, AppSettings);
            }
        }

        /// <summary>
        /// Mirrors the tree into the tray menu three levels deep: source root, group, then session.
        /// Only sessions get a click handler. The constructor calls it once after the first
        /// RefreshConnections; the refresh paths in this form do not call it again.
        /// </summary>
        public void BuildTrayMenu()
        {
            foreach (TreeNode node in tvConnections.Nodes)
            {
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.Text = node.Text;
                item.Image = ilConnections.Images[node.ImageIndex];
                // Inserting at index 0 places each root above the existing separator, Show Window
                // and Exit items, in reverse tree order. Roots PuTTY, VNC and Remote Desktop
                // appear as Remote Desktop, VNC, PuTTY.
                trayMenu.Items.Insert(0, item);

                foreach (TreeNode subNode in node.Nodes)
                {
                    ToolStripMenuItem subItem = new ToolStripMenuItem();
                    subItem.Text = subNode.Text;
                    // Index 3 is the folder image ("folder-folder.png" in the designer keys), used
                    // for every group.
                    subItem.Image = ilConnections.Images[3];
                    item.DropDownItems.Add(subItem);

                    foreach(TreeNode subSubNode in subNode.Nodes)
                    {
                        ToolStripMenuItem subSubItem = new ToolStripMenuItem();
                        subSubItem.Text = subSubNode.Text;
                        // The tray item keeps a reference to the tree node itself, so
                        // subitem_Click can select exactly that node before launching. Leaf nodes
                        // from all three loaders are ItemTreeNode, which the click handler's cast
                        // relies on.
                        subSubItem.Tag = subSubNode;
                        // Session items reuse their source root's image, so all sessions under one
                        // root share one icon.
                        subSubItem.Image = ilConnections.Images[node.ImageIndex];
                        subSubItem.Click += new EventHandler(subitem_Click);
                        subItem.DropDown.Items.Add(subSubItem);
                    }
                }

            }
        }

        /// <summary>
        /// Launches a session from the tray by selecting its tree node and then reusing
        /// btnLaunch_Click, which always acts on tvConnections.SelectedNode.
        /// </summary>
        void subitem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            ItemTreeNode node = (ItemTreeNode)item.Tag;
            tvConnections.SelectedNode = node;
            btnLaunch_Click(sender, e);
        }

        /// <summary>
        /// Returns true if the node already exists
        /// </summary>
        /// <param name="node">Node where to look in</param>
        /// <param name="nodename">Node name to look for</param>
        public bool TreeNodeContains(TreeNode node, string nodename)
        {
            // Compares Name, the key used by the Nodes[string] indexer, not the displayed Text.
            // The comparison is exact and checks direct children only.
            foreach (TreeNode n in node.Nodes)
            {
                if (n.Name == nodename) return true;
            }

            return false;

        }

        /// <summary>
        /// Retrieves the PuTTY connections stored in the registry.
        /// </summary>
        public void GetPuttyConnections()
        {
            // Groups to expand combine the configured comma list with the names expanded before
            // this refresh. Trimming lets "Prod, Test" match "Test". An empty setting yields one
            // empty entry, which matches no group.
            List<string> groupsToExpand = new List<string>(AppSettings.PuTTYExpandGroups.Split(','));
            groupsToExpand.AddRange(expandedNodes);

            for (int g = 0; g < groupsToExpand.Count; g++)
            {
                groupsToExpand[g] = groupsToExpand[g].Trim();
            }

            // The move-to-group submenu is rebuilt from scratch: one item per group found below,
            // then a separator and "New Group..." at the very end.
            rcGroupSub.DropDownItems.Clear();

            RegistryKey rk;

            // Opened read-only; only values are read here. Writes elsewhere reopen the session key
            // writable.
            rk = Registry.CurrentUser.OpenSubKey("Software\\ExampleAuthor\\PuTTY\\Sessions", false);
            // Without the sessions key no PuTTY root is added and the method returns. The group
            // submenu stays empty in this case.
            if (rk == null)
            {
                MessageBox.Show("You do not have a PuTTY registry key. I can't do " +
                    "anything until that is created by running PuTTY for the first time " +
                    "and creating a profile.", "PuTTY Registry Key Missing", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }

            TreeNode puttyNode;
            // With zero sessions there is no PuTTY root and no "New Group..." item either; the
            // early return skips the end of the method.
            if (rk.SubKeyCount > 0)
            {
                puttyNode = new TreeNode("PuTTY");
                puttyNode.Name = "PuTTY";
                puttyNode.ContextMenuStrip = fileMenu;
                puttyNode.ImageIndex = 1;
                puttyNode.SelectedImageIndex = 1;
                tvConnections.Nodes.Add(puttyNode);
            }
            else
            {
                return;    // quick opt-out.
            }


            // Each subkey is one session. The key name becomes the node text, and that text is
            // later reused as the -load argument and as the registry path for group, favorite,
            // rename, duplicate and delete.
            foreach (string keyName in rk.GetSubKeyNames())
            {
                ItemTreeNode treeNode = new ItemTreeNode();
                treeNode.Text = keyName;
                treeNode.SelectedImageIndex = 1;
                treeNode.ImageIndex = 1;
                treeNode.Type = ItemTreeNode.Types.SSH;
                treeNode.ContextMenuStrip = rcMenu;
                treeNode.IsFavorite = false;

                RegistryKey sshNode = rk.OpenSubKey(keyName);
                // Sessions without a RemoteManagerGroup value land in "Ungrouped". Favorite must
                // be a DWORD equal to 1, the form favoriteToolStripMenuItem_Click writes, for the
                // node to be bold and marked.
                string putty_group = "Ungrouped";
                if (sshNode.GetValue("RemoteManagerGroup") != null) putty_group = sshNode.GetValue("RemoteManagerGroup").ToString();
                if (sshNode.GetValue("Favorite") != null && (int)sshNode.GetValue("Favorite") == 1)
                {
                    treeNode.IsFavorite = true;
                    treeNode.NodeFont = new Font(tvConnections.Font, FontStyle.Bold);
                }

                GroupTreeNode gNode = null;

                // Add a category node in the tree if it doesn't already exist
                if(TreeNodeContains(puttyNode, putty_group))
                {
                    // The group node is found by the Name that was set when it was created, so
                    // group names are matched exactly and case-sensitively.
                    gNode = (GroupTreeNode)puttyNode.Nodes[putty_group];
                } else {
                    gNode = new GroupTreeNode(putty_group);
                    gNode.ContextMenuStrip = groupRCMenu;
                    gNode.ImageIndex = 3;
                    gNode.SelectedImageIndex = 3;
                    gNode.Name = putty_group;
                    puttyNode.Nodes.Add(gNode);

                    // Every newly discovered group also becomes a move-to item. The item's text is
                    // the group name, which movegroup_Click uses to find both the registry value
                    // and the tree node.
                    ToolStripMenuItem mnuGroup = new ToolStripMenuItem(putty_group);
                    mnuGroup.Click += new EventHandler(movegroup_Click);
                    rcGroupSub.DropDownItems.Add(mnuGroup);
                }

                // The "group" tag is what tvConnections_DrawNode checks before drawing the child
                // count.
                gNode.Tag = "group";

                // These values are read as strings for the tooltip. The user line is added only
                // when UserName is non-empty, giving for example "Protocol: ssh\nHost: h\nPort:
                // 22\nUser: root".
                string hostName = sshNode.GetValue("HostName").ToString();
                string portNumber = sshNode.GetValue("PortNumber").ToString();
                string userName = sshNode.GetValue("UserName").ToString();
                string prot = sshNode.GetValue("Protocol").ToString();
                // PortForwardings is a comma-separated list. Empty pieces, such as those from an
                // empty value or a trailing comma, are skipped when the list is printed.
                string[] portfwd = sshNode.GetValue("PortForwardings").ToString().Split(',');
                userName = userName == string.Empty ? "" : "\nUser: " + userName;
                string tTip = "Protocol: " + prot;
                // Tooltip content depends on the protocol: serial shows line and speed; ssh shows
                // host, port, user, SSH version and forwards; telnet and raw show host and port.
                // Any other protocol shows only the Protocol line.
                switch (prot)
                {
                    case "serial":
                        tTip += "\nSerial line: " + sshNode.GetValue("SerialLine").ToString();
                        tTip += "\nSpeed: " + sshNode.GetValue("SerialSpeed").ToString();
                        break;
                    case "ssh":
                        tTip += "\nHost: " + hostName;
                        tTip += "\nPort: " + portNumber;
                        tTip += userName;
                        tTip += "\nSSH Version: " + sshNode.GetValue("SshProt").ToString();
                        foreach (string fwd in portfwd)
                        {
                            if (fwd != string.Empty)
                                tTip += "\nForward: " + fwd;
                        }
                        break;
                    case "telnet":
                    case "raw":
                        tTip += "\nHost: " + hostName;
                        tTip += "\nPort: " + portNumber;
                        break;
                }
                sshNode.Close();

                treeNode.ToolTipText = tTip;

                gNode.Nodes.Add(treeNode);
                // Expand is called once per session in a listed group. Repeating it on an already
                // expanded node changes nothing.
                if (groupsToExpand.Contains(putty_group))
                {
                    gNode.Expand();
                }
            }
            rk.Close();

            // The PuTTYExpand setting opens every group. The root itself is expanded in every
            // case.
            if (AppSettings.PuTTYExpand)
            {
                puttyNode.ExpandAll();
            }
            puttyNode.Expand();

            // The separator and "New Group..." must stay the last two items, because
            // addgroup_Click inserts new groups at Count - 2.
            rcGroupSub.DropDownItems.Add("-");
            ToolStripMenuItem mnuNewGroup = new ToolStripMenuItem("New Group...");
            mnuNewGroup.Click += new EventHandler(addgroup_Click);
            rcGroupSub.DropDownItems.Add(mnuNewGroup);
        }

        /// <summary>
        /// Creates a group by name and moves the selected session into it. For SSH it stores the
        /// name in the session's RemoteManagerGroup registry value, so the next refresh rebuilds
        /// the same grouping.
        /// </summary>
        private void addgroup_Click(object sender, EventArgs e)
        {
            NewGroupWindow window = new NewGroupWindow();
            if (window.ShowDialog(this) != DialogResult.OK) return; // canceled

            ItemTreeNode selected = (ItemTreeNode)tvConnections.SelectedNode;
            if (selected.Type == ItemTreeNode.Types.SSH)
            {
                RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\ExampleAuthor\\PuTTY\\Sessions\\" + selected.Text, true);
                rk.SetValue("RemoteManagerGroup", window.GroupName);
            }

            GroupTreeNode newGroup = new GroupTreeNode(window.GroupName);
            newGroup.Name = window.GroupName;
            newGroup.ContextMenuStrip = groupRCMenu;
            newGroup.Tag = "group";
            newGroup.ImageIndex = newGroup.SelectedImageIndex = 3;
            // The node is moved by adding a clone to the new group and then removing the original
            // from its old parent.
            ItemTreeNode newNode = (ItemTreeNode)selected.Clone();
            newNode.Type = selected.Type;
            newGroup.Nodes.Add(newNode);

            // The new group always goes under the node keyed "PuTTY". The group submenu that leads
            // here is only shown for SSH sessions.
            tvConnections.Nodes["PuTTY"].Nodes.Add(newGroup);
            selected.Parent.Nodes.Remove(selected);


            ToolStripMenuItem mnuGroup = new ToolStripMenuItem(window.GroupName);
            mnuGroup.Click += new EventHandler(movegroup_Click);
            // Inserts before the separator and "New Group...". With items [Ungrouped, Prod, -, New
            // Group...] Count is 4, so the new name goes in at index 2, giving [Ungrouped, Prod,
            // NewName, -, New Group...].
            rcGroupSub.DropDownItems.Insert(rcGroupSub.DropDownItems.Count -2, mnuGroup);
            newGroup.ExpandAll();
        }

        /// <summary>
        /// Moves the selected SSH session to the group named by the clicked item's text. It updates
        /// the registry value and relocates the node in place, without a full refresh.
        /// </summary>
        private void movegroup_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem sent = sender as ToolStripMenuItem;
            ItemTreeNode selected = (ItemTreeNode)tvConnections.SelectedNode;
            if (selected.Type == ItemTreeNode.Types.SSH)
            {
                RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\ExampleAuthor\\PuTTY\\Sessions\\" + selected.Text, true);
                rk.SetValue("RemoteManagerGroup", sent.Text);

                ItemTreeNode newNode = (ItemTreeNode)selected.Clone();
                newNode.Type = selected.Type;
                // Finds the target group under the PuTTY root by key. This works because group
                // nodes' Names equal their menu texts.
                tvConnections.Nodes["PuTTY"].Nodes[sent.Text].Nodes.Add(newNode);
                selected.Parent.Nodes.Remove(selected);
            }
        }
        #endregion

        #region "VNC Viewer Connections"

        /// <summary>
        /// Retrieves the VNC Viewer connections from the defined folder.
        /// </summary>
        public void GetVNCConnections()
        {
            // Unlike PuTTY, VNC expansion uses only the configured list, not the nodes expanded
            // before the refresh.
            List<string> groupsToExpand = new List<string>(AppSettings.VNCExpandGroups.Split(','));
            for (int g = 0; g < groupsToExpand.Count; g++)
            {
                groupsToExpand[g] = groupsToExpand[g].Trim();
            }

            string vncPath = AppSettings.VNCFiles;
            // A missing or empty folder setting means no VNC root at all.
            if (!Directory.Exists(vncPath)) return;

            TreeNode vncNode = new TreeNode();
            vncNode.Text = "VNC";
            vncNode.ContextMenuStrip = fileMenu;
            vncNode.SelectedImageIndex = 0;
            vncNode.ImageIndex = 0;
            tvConnections.Nodes.Add(vncNode);

            // Files directly in the top folder form a group renamed "Ungrouped". It is added only
            // when it holds at least one file.
            GroupTreeNode gNode = GetVNCFilesInPath(vncPath);
            gNode.ContextMenuStrip = rcGroupMenu;
            gNode.GroupPath = vncPath;
            gNode.Tag = "group";
            gNode.Name = gNode.Text = "Ungrouped";
            if (gNode.Nodes.Count > 0)
            {
                vncNode.Nodes.Add(gNode);
                if (groupsToExpand.Contains("Ungrouped")) gNode.Expand();
            }
             
            // Only immediate subfolders become groups, and each is added even when it holds no
            // .vnc files. Folders nested deeper are not scanned, because GetVNCFilesInPath reads a
            // single directory.
            string[] directories = Directory.GetDirectories(vncPath);
            foreach (string dir in directories)
            {
                GroupTreeNode n = GetVNCFilesInPath(dir);
                n.ContextMenuStrip = rcGroupMenu;
                n.GroupPath = dir;
                n.Tag = "group";
                vncNode.Nodes.Add(n);
                string lvl1dir = new DirectoryInfo(dir).Name;
                if (groupsToExpand.Contains(lvl1dir)) n.Expand();
            }

            // The root is expanded first, and VNCExpand then opens every group under it.
            vncNode.Expand();
            if (AppSettings.VNCExpand)
            {
                vncNode.ExpandAll();
            }
        }

        /// <summary>
        /// Builds a group node named after the folder, with one VNC session node per *.vnc file
        /// directly inside it. Each session node keeps the file's full path for launch, edit and
        /// delete.
        /// </summary>
        private GroupTreeNode GetVNCFilesInPath(string path)
        {
            GroupTreeNode n = new GroupTreeNode(new DirectoryInfo(path).Name);
            n.SelectedImageIndex = n.ImageIndex = 3;

            string[] files = Directory.GetFiles(path, "*.vnc");
            foreach (string file in files)
            {
                ItemTreeNode treeNode = new ItemTreeNode();
                string fn = new FileInfo(file).Name;
                // Drops only the last extension: "web.server.vnc" becomes "web.server".
                fn = fn.Substring(0, fn.LastIndexOf("."));
                treeNode.Text = fn;
                treeNode.ContextMenuStrip = rcMenu;

                Dictionary<string, string> vncOptions = new Dictionary<string, string>();
                using (StreamReader sr = new StreamReader(file))
                {
                    // Peek returns -1 at end of stream, so the loop stops there.
                    while (sr.Peek() > 0)
                    {
                        string line = sr.ReadLine();
                        if (line != null && line.Contains("="))
                        {
                            // Only the first two pieces are used. "password=ab=cd" stores "ab",
                            // and keys must be unique within a file because Dictionary.Add throws
                            // on a repeat.
                            string[] keyVal = line.Split('=');
                            vncOptions.Add(keyVal[0], keyVal[1]);
                        }

                    }
                }

                // Every .vnc file must contain host and port lines; the indexer throws when a key
                // is absent.
                string host = vncOptions["host"];
                string port = vncOptions["port"];

                treeNode.ToolTipText = "Host: " + host + "\nPort: " + port;
                treeNode.SelectedImageIndex = 0;
                treeNode.ImageIndex = 0;
                treeNode.Type = ItemTreeNode.Types.VNC;
                treeNode.Path = file;
                n.Nodes.Add(treeNode);
            }

            return n;
        }
        #endregion

        #region "Remote Desktop Connections"
        /// <summary>
        /// Same structure as GetVNCConnections for *.rdp files: an "Ungrouped" group for top-folder
        /// files when non-empty, one group per immediate subfolder, and expansion from
        /// RDPExpandGroups plus RDPExpand.
        /// </summary>
        public void GetRDPConnections()
        {
            List<string> groupsToExpand = new List<string>(AppSettings.RDPExpandGroups.Split(','));
            for (int g = 0; g < groupsToExpand.Count; g++)
            {
                groupsToExpand[g] = groupsToExpand[g].Trim();
            }

            string rdpPath = AppSettings.RDPFiles;
            if (!Directory.Exists(rdpPath)) return;

            TreeNode rdpNode = new TreeNode();
            rdpNode.ContextMenuStrip = fileMenu;
            rdpNode.Text = "Remote Desktop";
            rdpNode.SelectedImageIndex = 2;
            rdpNode.ImageIndex = 2;
            tvConnections.Nodes.Add(rdpNode);

            // The group's GroupPath is set again here. Subfolder groups get theirs inside
            // GetRDPFilesInPath.
            GroupTreeNode gNode = GetRDPFilesInPath(rdpPath, "*.rdp");
            gNode.GroupPath = rdpPath;
            gNode.ContextMenuStrip = rcGroupMenu;
            gNode.Tag = "group";
            gNode.Name = gNode.Text = "Ungrouped";
            if (gNode.Nodes.Count > 0)
            {
                rdpNode.Nodes.Add(gNode);
                if (groupsToExpand.Contains("Ungrouped")) gNode.Expand();
            }

            string[] directories = Directory.GetDirectories(rdpPath);
            foreach (string dir in directories)
            {
                GroupTreeNode n = GetRDPFilesInPath(dir, "*.rdp");
                n.ContextMenuStrip = rcGroupMenu;
                n.Tag = "group";
                rdpNode.Nodes.Add(n);
                string lvl1dir = new DirectoryInfo(dir).Name;
                if (groupsToExpand.Contains(lvl1dir)) n.Expand();
            }

            rdpNode.Expand();
            if (AppSettings.RDPExpand)
            {
                rdpNode.ExpandAll();
            }
        }

        /// <summary>
        /// Builds a group for one folder and adds an RDP session node for each file matching the
        /// filter. The tooltip shows the host taken from the file.
        /// </summary>
        private GroupTreeNode GetRDPFilesInPath(string path, string filter)
        {
            GroupTreeNode n = new GroupTreeNode(new DirectoryInfo(path).Name);
            n.GroupPath = path;
            n.SelectedImageIndex = n.ImageIndex = 3;

            string[] files = Directory.GetFiles(path, filter);
            foreach (string file in files)
            {
                ItemTreeNode treeNode = new ItemTreeNode();
                string fn = new FileInfo(file).Name;
                fn = fn.Substring(0, fn.LastIndexOf("."));
                treeNode.Text = fn;
                treeNode.ContextMenuStrip = rcMenu;

                Dictionary<string, string> rdpOptions = new Dictionary<string, string>();
                using (StreamReader sr = new StreamReader(file))
                {
                    while (sr.Peek() > 0)
                    {
                        string line = sr.ReadLine();
                        if (line != null && line.Contains(":"))
                        {
                            // RDP lines have the form name:type:value, so piece 0 is the key and
                            // piece 2 the value. "full address:s:srv01" stores srv01, and "full
                            // address:s:srv01:3389" stores srv01 alone. Every line with a colon
                            // must have at least two.
                            string[] keyVal = line.Split(':');
                            rdpOptions.Add(keyVal[0], keyVal[2]);
                        }
                    }
                }

                // Files without a "full address" line make this lookup throw.
                string host = rdpOptions["full address"];

                treeNode.ToolTipText = "Host: " + host;
                treeNode.SelectedImageIndex = 2;
                treeNode.ImageIndex = 2;
                treeNode.Type = ItemTreeNode.Types.RDP;
                treeNode.Path = file;
                n.Nodes.Add(treeNode);
            }

            return n;
        }
        #endregion

        /// <summary>
        /// Replace normal path with environment path.
        /// </summary>
        private string UpdatePath(string path)
        {
            // Substitutes the placeholders {System}, {MyDocuments} and {ProgramFiles} with this
            // machine's folders. Replace is case-sensitive, so "{system}" stays as written.
            return path.Replace("{System}", Environment.SystemDirectory).Replace("{MyDocuments}", Environment.GetFolderPath(Environment.SpecialFolder.Personal)).Replace("{ProgramFiles}", Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles));
        }


        /// <summary>
        /// Shared by the Launch button, the context menu, node double-click and the tray items. It
        /// returns quietly for roots, groups and no selection, because an "is" test on null is
        /// false.
        /// </summary>
        private void btnLaunch_Click(object sender, EventArgs e)
        {
            if (!(tvConnections.SelectedNode is ItemTreeNode)) return; // Don't allow us to launch folders

            ItemTreeNode node = (ItemTreeNode)tvConnections.SelectedNode;
            switch(node.Type)
            {
                case ItemTreeNode.Types.SSH:
                    string puttyPath = AppSettings.PuTTYPath;
                    // An empty or missing PuTTY path shows an error and opens the configuration
                    // dialog. The launch is not retried afterwards.
                    if (puttyPath == string.Empty || !File.Exists(puttyPath))
                    {
                        MessageBox.Show("Couldn't launch PuTTY.exe. Please configure the application before using it.", "Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        configurationToolStripMenuItem_Click(configurationToolStripMenuItem1, e);
                        return;
                    }
                    ProcessStartInfo infoPutty = new ProcessStartInfo();
                    infoPutty.FileName = puttyPath;
                    // The session name is quoted so that names containing spaces reach -load as
                    // one argument.
                    infoPutty.Arguments = "-load \"" + node.Text + "\"";
                    Process.Start(infoPutty);

                    break;
                case ItemTreeNode.Types.VNC:
                    string vncPath = AppSettings.VNCViewerPath;
                    if (vncPath == string.Empty || !File.Exists(vncPath))
                    {
                        MessageBox.Show("Couldn't launch vncviewer.exe. Please configure the application before using it.", "Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        configurationToolStripMenuItem_Click(configurationToolStripMenuItem1, e);
                        return;
                    }
                    ProcessStartInfo infoVNC = new ProcessStartInfo();
                    infoVNC.FileName = vncPath;
                    // The viewer receives the full .vnc path through -config.
                    infoVNC.Arguments = string.Format("-config \"{0}\"", node.Path);

                    Process.Start(infoVNC);
                    break;
                case ItemTreeNode.Types.RDP:
                    // Remote Desktop always uses mstsc.exe from the system directory and needs no
                    // configured path.
                    string winPath = Path.Combine(Environment.SystemDirectory, "mstsc.exe");
                    if (!File.Exists(winPath))
                    {
                        MessageBox.Show("This system does not have mstsc.exe in the System directory.", "No mstsc.exe", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    ProcessStartInfo infoMSTSC = new ProcessStartInfo();
                    infoMSTSC.FileName = winPath;
                    infoMSTSC.Arguments = string.Format("\"{0}\"", node.Path);
                    Process.Start(infoMSTSC);
                    break;
            }
        }

        /// <summary>
        /// Opens the selected SSH session in WinSCP by passing the session name as the argument.
        /// Non-SSH selections do nothing; a missing client offers the WinSCP tab of the
        /// configuration.
        /// </summary>
        private void launchWinSCPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AppSettings.WinSCPPath != string.Empty && File.Exists(AppSettings.WinSCPPath))
            {
                if (!(tvConnections.SelectedNode is ItemTreeNode)) return; // Don't allow us to launch folders

                ItemTreeNode node = (ItemTreeNode)tvConnections.SelectedNode;
                if (node.Type == ItemTreeNode.Types.SSH)
                {
                    ProcessStartInfo info = new ProcessStartInfo();
                    info.FileName = AppSettings.WinSCPPath;
                    info.Arguments = node.Text;
                    // Looks for a WinSCP session of the same name under its registry sessions key.
                    // A missing key means WinSCP would not recognise the name.
                    RegistryKey profileExists = Registry.CurrentUser.OpenSubKey("Software\\ExampleVendor\\WinSCP 2\\Sessions\\" + node.Text);
                    if (profileExists == null)
                    {
                        if (MessageBox.Show("That session doesn't appear to be imported into WinSCP. " +
                            "You will need to do this manually before launching it from Remote Manager. " +
                            "Would you like to launch WinSCP to do this?", "WinSCP Session Missing", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // If the user agrees, WinSCP starts with no arguments so the session
                            // can be imported there first.
                            info.Arguments = string.Empty;
                        } else {
                            return;
                        }
                    }
                    
                    Process.Start(info);
                }
            } else {
                if (MessageBox.Show("WinSCP client not defined or does not exist at the path specified. " + 
                    "Would you like to look at the settings?", "WinSCP Client Missing or not defined", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ShowConfigurationWindow("tabWinSCP"); // jump to winscp tab
                }
            }
        }


        private void Form1_Load(object sender, EventArgs e)
        {
            // Build the layout menu
            BuildScreenMenu();
        }

        /// <summary>
        /// Rebuilds the "Launch Group &amp; Tile" submenu: one entry per screen, each holding one
        /// item per column-by-row layout. Runs on Load and after configuration changes, since it
        /// depends on PuTTYMaxCols, PuTTYMaxRows and the current screens.
        /// </summary>
        private void BuildScreenMenu()
        {
            openGroupTileToolStripMenuItem.DropDown.Items.Clear();
            menuIcons = new Dictionary<string, Image>();

            int imgWidth = 16;
            int imgHeight = 16;
            int cellWidth = 16;
            int cellHeight = 16;

            // The counter starts at 1, so non-primary screens are numbered from 2 in
            // Screen.AllScreens order: "Screen #2", "Screen #3".
            int screenCount = 1;

            string layoutName = "";
            foreach (Screen s in Screen.AllScreens)
            {
                ToolStripMenuItem mnuScreen = new ToolStripMenuItem();
                mnuScreen.MouseEnter += new EventHandler(screenmenu_MouseEnter);
                mnuScreen.MouseLeave += new EventHandler(screenmenu_MouseLeave);
                mnuScreen.Tag = s;
                if (s.Primary)
                {
                    mnuScreen.Text = "Primary Screen";
                }
                else
                {
                    screenCount++;
                    mnuScreen.Text = "Screen #" + screenCount;
                }
                openGroupTileToolStripMenuItem.DropDownItems.Add(mnuScreen);

                // Layouts are grouped by column count with a separator after each block. With 2
                // columns and 2 rows the list reads 1x1, 1x2, -, 2x1, 2x2, -. A maximum of 0
                // produces no layouts.
                for (int c = 1; c <= AppSettings.PuTTYMaxCols; c++)
                {
                    for (int r = 1; r <= AppSettings.PuTTYMaxRows; r++)
                    {
                        layoutName = c + "x" + r;
                        ToolStripMenuItem mnuItem = new ToolStripMenuItem(layoutName);

                        // Icons are keyed by layout name only, so the second and later screens
                        // reuse the bitmaps drawn for the first.
                        if (!menuIcons.ContainsKey(layoutName))
                        {
                            // generate an icon
                            Image icon = new Bitmap(imgWidth, imgHeight);
                            Graphics gr = Graphics.FromImage(icon);
                            gr.Clear(Color.LightBlue);
                            // Integer division sets the grid spacing. For 3 columns the cell is 16
                            // / 3 = 5 pixels, with lines at 0, 5 and 10; the remaining pixel lands
                            // in the last column.
                            cellWidth = imgWidth / c;
                            cellHeight = imgHeight / r;

                            for (int pixc = 0; pixc < c; pixc++)
                            {
                                gr.DrawLine(Pens.DimGray, (pixc * cellWidth), 0, (pixc * cellWidth), imgHeight);
                                for (int pixr = 0; pixr < r; pixr++)
                                {
                                    gr.DrawLine(Pens.DimGray, 0, (pixr * cellHeight), imgWidth, (pixr * cellHeight));
                                }
                            }
                            // The border is drawn at width - 1 and height - 1 so its right and
                            // bottom edges fall inside the 16x16 bitmap.
                            gr.DrawRectangle(Pens.Black, 0, 0, imgWidth - 1, imgHeight - 1);

                            menuIcons.Add(layoutName, icon);
                            gr.Dispose();
                        }

                        mnuItem.Image = menuIcons[layoutName];
                        // The screen travels in Tag and the layout in Text. OpenGroupLayout reads
                        // both to tile onto that screen.
                        mnuItem.Tag = s;
                        mnuItem.Click += new EventHandler(OpenGroupLayout);
                        mnuItem.MouseEnter += new EventHandler(layout_MouseEnter);
                        mnuItem.MouseLeave += new EventHandler(layout_MouseLeave);

                        mnuScreen.DropDownItems.Add(mnuItem);
                    }
                    mnuScreen.DropDownItems.Add("-");
                }
            }
        }

        /// <summary>
        /// While the pointer is over a layout item, the overlay covers the screen's working area
        /// and receives the layout name, then is invalidated so it repaints for that layout.
        /// </summary>
        private void layout_MouseEnter(object sender, EventArgs e)
        {
            Screen screen = (sender as ToolStripMenuItem).Tag as Screen;

            if (identify_form == null || identify_form.IsDisposed)
            {
                identify_form = new IdentifyForm();
                identify_form.BringToFront();
            }

            identify_form.ScreenLayout = (sender as ToolStripMenuItem).Text;
            identify_form.Invalidate();

            identify_form.Location = screen.WorkingArea.Location;
            identify_form.Size = screen.WorkingArea.Size;

            identify_form.Visible = true;
            identify_form.Show();
        }

        /// <summary>
        /// Hides the overlay and resets its layout to "none". It relies on a MouseEnter having
        /// created identify_form first.
        /// </summary>
        private void layout_MouseLeave(object sender, EventArgs e)
        {
            identify_form.Visible = false;
            identify_form.ScreenLayout = "none";
        }

        /// <summary>
        /// Hovering a screen entry covers the whole screen Bounds, including the taskbar area.
        /// Layout hover uses WorkingArea instead.
        /// </summary>
        private void screenmenu_MouseEnter(object sender, EventArgs e)
        {
            Screen screen = (sender as ToolStripMenuItem).Tag as Screen;

            if (identify_form == null || identify_form.IsDisposed)
            {
                identify_form = new IdentifyForm();
            }
            identify_form.Location = screen.Bounds.Location;
            identify_form.Size = screen.Bounds.Size;

            
            identify_form.Visible = true;
            identify_form.Show();
        }

        private void screenmenu_MouseLeave(object sender, EventArgs e)
        {
            identify_form.Visible = false;
        }

        private void keepOnTopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void tvConnections_DoubleClick(object sender, EventArgs e)
        {
                    
        }

        /// <summary>
        /// Copies every setting into the configuration dialog and, only on OK, copies them back.
        /// TopMost, ShowInTaskbar and the tree options take effect at once. A null tab uses the
        /// dialog's default page; otherwise the name selects a tab. Changes reach disk only at the
        /// next SaveSettings.
        /// </summary>
        private void ShowConfigurationWindow(string tab)
        {
            Configuration config;
            if (tab == null) config = new Configuration();
            else config = new Configuration(tab);
            config.PuttyPath = AppSettings.PuTTYPath;
            config.PlinkPath = AppSettings.PlinkPath;
            config.VNCFiles = AppSettings.VNCFiles;
            config.VNCViewer = AppSettings.VNCViewerPath;
            config.KeepOnTop = AppSettings.KeepOnTop;
            config.RDPFiles = AppSettings.RDPFiles;
            config.ShowTaskbar = AppSettings.ShowInTaskbar;
            config.PuttyExpand = AppSettings.PuTTYExpand;
            config.PuttyExpandGroups = AppSettings.PuTTYExpandGroups;
            config.RDPExpand = AppSettings.RDPExpand;
            config.RDPExpandGroups = AppSettings.RDPExpandGroups;
            config.VNCExpand = AppSettings.VNCExpand;
            config.VNCExpandGroups = AppSettings.VNCExpandGroups;
            config.WinSCP = AppSettings.WinSCPPath;
            config.ShowPlusMinus = AppSettings.ShowPlusMinus;
            config.MaxPuttyColumns = AppSettings.PuTTYMaxCols;
            config.MaxPuttyRows = AppSettings.PuTTYMaxRows;
            config.ItemHeight = AppSettings.ItemHeight;

            if (config.ShowDialog(this) == DialogResult.OK)
            {
                AppSettings.PuTTYPath = config.PuttyPath;
                AppSettings.PlinkPath = config.PlinkPath;
                AppSettings.VNCViewerPath = config.VNCViewer;
                AppSettings.VNCFiles = config.VNCFiles;
                AppSettings.RDPFiles = config.RDPFiles;
                AppSettings.KeepOnTop = config.KeepOnTop;
                TopMost = AppSettings.KeepOnTop;
                AppSettings.PuTTYExpand = config.PuttyExpand;
                AppSettings.PuTTYExpandGroups = config.PuttyExpandGroups;
                AppSettings.RDPExpand = config.RDPExpand;
                AppSettings.RDPExpandGroups = config.RDPExpandGroups;
                AppSettings.VNCExpand = config.VNCExpand;
                AppSettings.VNCExpandGroups = config.VNCExpandGroups;
                AppSettings.PuTTYMaxCols = config.MaxPuttyColumns;
                AppSettings.PuTTYMaxRows = config.MaxPuttyRows;
                AppSettings.WinSCPPath = config.WinSCP;
                AppSettings.ShowInTaskbar = config.ShowTaskbar;
                ShowInTaskbar = AppSettings.ShowInTaskbar;
                AppSettings.ShowPlusMinus = config.ShowPlusMinus;
                tvConnections.ShowPlusMinus = config.ShowPlusMinus;
                AppSettings.ItemHeight = tvConnections.ItemHeight = config.ItemHeight;
                // Because the tree is cleared before RefreshConnections, GetExpandedNodes records
                // nothing. After a configuration change only the configured expand lists decide
                // which groups open.
                tvConnections.Nodes.Clear();

                RefreshConnections();
                // Rebuilt so the tile menu follows the new maximum column and row counts.
                BuildScreenMenu();
            }
        }

        private void configurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowConfigurationWindow(null);
        }

        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Application.Exit raises FormClosing on open forms, so the settings are still saved
            // through Form1_FormClosing.
            Application.Exit();
        }

        /// <summary>
        /// Records the texts of expanded roots and groups, two levels deep. Names are compared by
        /// text alone, so an expanded "Ungrouped" under VNC also causes PuTTY's "Ungrouped" to open
        /// on the next refresh.
        /// </summary>
        private void GetExpandedNodes()
        {
            expandedNodes = new List<string>();
            foreach (TreeNode node in tvConnections.Nodes)
            {
                if (node.IsExpanded) expandedNodes.Add(node.Text);
                foreach (TreeNode subNode in node.Nodes)
                {
                    if (subNode.IsExpanded) expandedNodes.Add(subNode.Text);
                }
            }
        }

        /// <summary>
        /// Starts PuTTY with no session and blocks the UI thread until it exits. The refresh
        /// afterwards picks up any session saved meanwhile.
        /// </summary>
        private void newPuTTYConnectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process ps = new Process();
            ProcessStartInfo psi = new ProcessStartInfo();
            psi.FileName = AppSettings.PuTTYPath;
            ps.StartInfo = psi;
            ps.Start();
            ps.WaitForExit();
            RefreshConnections();            
        }

        /// <summary>
        /// Same pattern for the VNC viewer. It does nothing if the viewer path does not exist.
        /// </summary>
        private void newVNCConnectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (File.Exists(AppSettings.VNCViewerPath))
            {
                ProcessStartInfo pInfo = new ProcessStartInfo();
                pInfo.FileName = AppSettings.VNCViewerPath;
                Process.Start(pInfo).WaitForExit();
                RefreshConnections();
            }
        }

        private void tvConnections_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }

        private void tvConnections_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {

        }

        /// <summary>
        /// A right click does not select a node by itself, so the clicked node is selected here.
        /// That way the menu handlers, which all read SelectedNode, act on it. Shared items are
        /// first reset to hidden or disabled, then turned on per node type.
        /// </summary>
        private void tvConnections_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if(e.Button == MouseButtons.Right)
            {
                editToolStripMenuItem.Visible = false;
                launchToolStripMenuItem.Enabled = false;

                favoriteToolStripMenuItem.Visible = false;
                favoriteToolStripMenuItem.Checked = false;

                rcGroupSub.Visible = false;

                if(e.Node is ItemTreeNode)
                {
                    ItemTreeNode n = e.Node as ItemTreeNode;
                    launchToolStripMenuItem.Enabled = true;
                    // Edit opens the connection file, so it is shown only for VNC and RDP. The
                    // registry-backed actions (group, duplicate, favorite, rename, WinSCP,
                    // command) are shown only for SSH.
                    editToolStripMenuItem.Visible = n.Type == ItemTreeNode.Types.VNC || n.Type == ItemTreeNode.Types.RDP;
                    rcGroupSub.Visible = n.Type == ItemTreeNode.Types.SSH;
                    duplicateToolStripMenuItem.Visible = n.Type == ItemTreeNode.Types.SSH;
                    favoriteToolStripMenuItem.Visible = n.Type == ItemTreeNode.Types.SSH;
                    renameToolStripMenuItem.Visible = n.Type == ItemTreeNode.Types.SSH;
                    launchWinSCPToolStripMenuItem.Visible = n.Type == ItemTreeNode.Types.SSH;
                    commandToolStripMenuItem.Visible = n.Type == ItemTreeNode.Types.SSH;
                    rcMenuSplitter1.Visible = n.Type == ItemTreeNode.Types.SSH;
                    launchToolStripMenuItem.Text = n.Type == ItemTreeNode.Types.SSH ? "&Launch (PuTTY)" : "&Launch";
                    // The check mark is reset above, so it reflects only the clicked session's
                    // state.
                    if(n.IsFavorite) favoriteToolStripMenuItem.Checked = true;
                    tvConnections.SelectedNode = e.Node;
                }

                if(e.Node is GroupTreeNode)
                {
                    tvConnections.SelectedNode = e.Node;
                }
            }
        }

        /// <summary>
        /// Opens the selected VNC or RDP file in notepad from the system directory. It does nothing
        /// if notepad is absent.
        /// </summary>
        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ItemTreeNode node = (ItemTreeNode)tvConnections.SelectedNode;
            string Notepad = Path.Combine(Environment.SystemDirectory, "notepad.exe");
            if (!File.Exists(Notepad))
            {
                return;
            }

            ProcessStartInfo pInfo = new ProcessStartInfo();
            pInfo.FileName = Notepad;
            pInfo.Arguments = node.Path;

            Process.Start(pInfo);
        }

        /// <summary>
        /// Also bound to the Delete key. VNC and RDP sessions lose their file; SSH sessions lose
        /// their registry key. Either way the node is removed without a full refresh, and the
        /// group's drawn count drops on the next repaint.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(tvConnections.SelectedNode is ItemTreeNode)
            {
                // Any answer other than No goes ahead, and the dialog offers only Yes or No.
                if (MessageBox.Show("Are you sure you want to delete this item? There is no going back!", "Confirm file deletion", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;

                ItemTreeNode node = (ItemTreeNode)tvConnections.SelectedNode;
                switch(node.Type)
                {
                    case ItemTreeNode.Types.VNC:
                    case ItemTreeNode.Types.RDP:
                        File.Delete(node.Path);
                        node.Remove();
                        break;
                    case ItemTreeNode.Types.SSH:
                        Registry.CurrentUser.DeleteSubKey("Software\\ExampleAuthor\\PuTTY\\Sessions\\" + node.Text);
                        node.Remove();
                        break;
                }
            } else {
                MessageBox.Show("Can't delete a category. Sorry.", "Delete Category", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                mouseDownX = e.X;
                mouseDownY = e.Y;
            }
        }

        private void panel1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.Left -= mouseDownX - e.X;
                this.Top -= mouseDownY - e.Y;
            }
        }

        /// <summary>
        /// The single place settings are written during normal use, including exits through
        /// Application.Exit.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveSettings();
        }

        private void trayIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            BringToFront();
        }

        private void newRDPConnectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (File.Exists(Path.Combine(Environment.SystemDirectory, "mstsc.exe")))
            {
                ProcessStartInfo pInfo = new ProcessStartInfo();
                pInfo.FileName = Path.Combine(Environment.SystemDirectory, "mstsc.exe");
                Process.Start(pInfo).WaitForExit();
                RefreshConnections();
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutDialog about = new AboutDialog();
            about.ShowDialog(this);
        }

        /// <summary>
        /// The relative name is resolved against the current working directory and opened by its
        /// shell file association.
        /// </summary>
        private void helpFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (File.Exists("readme.txt")) Process.Start("readme.txt");
        }

        /// <summary>
        /// Only sessions launch on double-click; groups and roots keep the tree's default expand
        /// and collapse behaviour.
        /// </summary>
        private void tvConnections_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if(e.Node is ItemTreeNode)
            {
                btnLaunch_Click(sender, new EventArgs());
            }
        }

        private void btnVNC_Click(object sender, EventArgs e)
        {
            if (AppSettings.VNCViewerPath != string.Empty && File.Exists(AppSettings.VNCViewerPath))
            {
                Process.Start(AppSettings.VNCViewerPath);
            } else {
                MessageBox.Show("VNC Viewer client not defined or does not exist at the path specified.", "VNC Viewer Client Missing", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnPutty_Click(object sender, EventArgs e)
        {
            if (AppSettings.PuTTYPath != string.Empty && File.Exists(AppSettings.PuTTYPath))
            {
                Process.Start(AppSettings.PuTTYPath);
            } else {
                MessageBox.Show("PuTTY client not defined or does not exist at the path specified.", "PuTTY Client Missing", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnRemoteDesktop_Click(object sender, EventArgs e)
        {
            string rdpPath = Path.Combine(Environment.SystemDirectory, "mstsc.exe");
            if (File.Exists(rdpPath)) Process.Start(rdpPath);
            else MessageBox.Show("You do not have Remote Desktop Client (mstsc.exe) on this system.", "RDP Client Missing", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RefreshConnections();
        }

        /// <summary>
        /// Snapshot expansion, clear, then rebuild PuTTY, VNC and Remote Desktop in that order.
        /// GetExpandedNodes must run before Clear, or the snapshot is empty.
        /// </summary>
        private void RefreshConnections()
        {
            GetExpandedNodes();
            tvConnections.Nodes.Clear();
            GetPuttyConnections();
            GetVNCConnections();
            GetRDPConnections();
        }

        /// <summary>
        /// DrawDefault leaves the node itself to the standard renderer. The handler adds
        /// right-aligned extras: a child count for nodes tagged "group" and the crown image for
        /// favorite sessions.
        /// </summary>
        private void tvConnections_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            e.DrawDefault = true;
            if (e.Node.Tag != null && e.Node.Tag.ToString() == "group")
            {
                // A group with 12 children shows "(12)". It is placed at client width minus the
                // measured text width, on the node's top edge.
                string c = "(" + e.Node.Nodes.Count.ToString() + ")";
                SizeF x = e.Graphics.MeasureString(c, tvConnections.Font);
                e.Graphics.DrawString(c, tvConnections.Font, Brushes.DimGray, tvConnections.ClientRectangle.Width - x.Width, e.Node.Bounds.Top);
            }
            if (e.Node is ItemTreeNode && (e.Node as ItemTreeNode).IsFavorite && ilConnections.Images.Count > 0)
            {
                // Index 4 is the crown image ("crown.png" in the designer keys), drawn flush
                // against the tree's right edge.
                e.Graphics.DrawImage(ilConnections.Images[4], tvConnections.ClientRectangle.Width - ilConnections.Images[4].Width, e.Node.Bounds.Top);
            }
        }

        private void tvConnections_SizeChanged(object sender, EventArgs e)
        {
            // The right-aligned extras depend on the client width, so the whole tree is repainted
            // when it is resized.
            tvConnections.Invalidate();
        }

        private void showWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.BringToFront();
        }

        private void openfolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only groups built from folders carry a GroupPath, and rcGroupMenu is assigned only
            // to VNC and RDP groups. The shell opens the folder.
            Process.Start((tvConnections.SelectedNode as GroupTreeNode).GroupPath);
        }

        /// <summary>
        /// The menu item uses CheckOnClick, so Checked already holds the new state when Click runs.
        /// The DWORD 1 or 0 written here is what GetPuttyConnections reads back.
        /// </summary>
        private void favoriteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ItemTreeNode node = tvConnections.SelectedNode as ItemTreeNode;
            node.IsFavorite = (sender as ToolStripMenuItem).Checked;

            FontStyle fs = FontStyle.Regular;
            if (node.IsFavorite) fs = FontStyle.Bold;
            node.NodeFont = new Font(tvConnections.Font, fs);

            RegistryKey theNode = Registry.CurrentUser.OpenSubKey("Software\\ExampleAuthor\\PuTTY\\Sessions\\" + node.Text, true);
            theNode.SetValue("Favorite", node.IsFavorite ? 1 : 0, RegistryValueKind.DWord);
        }

        private void duplicateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Registry key names are case-insensitive, so "Putty" here and "PuTTY" elsewhere name
            // the same key.
            string sk = "Software\\ExampleAuthor\\Putty\\Sessions\\";
            ItemTreeNode node = tvConnections.SelectedNode as ItemTreeNode;
            RegistryKey sessionKey = Registry.CurrentUser.OpenSubKey(sk + node.Text);

            RegistryKey newDupe = null;
            int i = 1;
            string key;
            // Finds the first free name by appending a counter: "web" becomes "web1", or "web2" if
            // "web1" exists, and so on.
            while(true)
            {
                key = node.Text + i.ToString();
                newDupe = Registry.CurrentUser.OpenSubKey(sk + key);
                if (newDupe == null) break;
                i++;
            }
            newDupe = Registry.CurrentUser.CreateSubKey(sk + key);

            // Copies each value with its original kind. Subkeys are not copied, then the tree is
            // rebuilt so the copy appears.
            foreach (string valueName in sessionKey.GetValueNames())
            {
                newDupe.SetValue(valueName, sessionKey.GetValue(valueName), sessionKey.GetValueKind(valueName));
            }
            RefreshConnections();
        }

        /// <summary>
        /// Renames by copying all values to a key with the new name and deleting the old key. The
        /// node text is changed in place without a refresh.
        /// </summary>
        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ItemTreeNode node = tvConnections.SelectedNode as ItemTreeNode;
            RenameWindow nd = new RenameWindow();
            nd.RenameValue = node.Text;
            nd.Text = string.Format("Renaming profile: {0}", node.Text);
            if(nd.ShowDialog(this) == DialogResult.OK)
            {
                string sk = "Software\\ExampleAuthor\\Putty\\Sessions\\";
                RegistryKey sessionKey = Registry.CurrentUser.OpenSubKey(sk + node.Text);
                // Lookups are case-insensitive, so renaming "web" to "Web" finds the existing key
                // and is reported as a clash.
                RegistryKey testKey = Registry.CurrentUser.OpenSubKey(sk + nd.RenameValue);

                if (testKey != null)
                {
                    MessageBox.Show("There is already a profile named " + nd.RenameValue + ". Please select a different name and try again.", "Invalid profile name", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // On a clash the dialog opens again, prefilled with the current name, until
                    // the user picks a free name or cancels.
                    renameToolStripMenuItem_Click(sender, e);
                    return;
                }

                RegistryKey newDupe = Registry.CurrentUser.CreateSubKey(sk + nd.RenameValue);

                foreach (string valueName in sessionKey.GetValueNames())
                {
                    newDupe.SetValue(valueName, sessionKey.GetValue(valueName), sessionKey.GetValueKind(valueName));
                }
                Registry.CurrentUser.DeleteSubKey(sk + node.Text);

                node.Text = nd.RenameValue;
            }
        }

        /// <summary>
        /// F2 renames, but only when an SSH session is selected.
        /// </summary>
        private void tvConnections_KeyUp(object sender, KeyEventArgs e)
        {
            ItemTreeNode node = tvConnections.SelectedNode as ItemTreeNode;

            // rename function (f2) for sessions in putty
            if(e.KeyCode == Keys.F2 && node != null && node.Type == ItemTreeNode.Types.SSH)
            {
                renameToolStripMenuItem_Click(renameToolStripMenuItem, new EventArgs());
            }
        }

        private void openGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenGroup();
        }


        #region "Open Group & Tile"

        private void OpenGroup()
        {
            OpenGroup("none", null);
        }

        /// <summary>
        /// Starts every session in the selected group with PuTTY. With a layout and a screen, each
        /// window is sized to one grid cell of the screen's working area and placed left to right,
        /// top to bottom. "none" just launches them all.
        /// </summary>
        private void OpenGroup(string layout, Screen screen)
        {
            int col, row, Columns, Rows;
            col = row = 0;
            Columns = 1;
            Rows = 1;

            int width = 640;
            int height = 480;

            bool useTile = screen != null;

            string puttyPath = AppSettings.PuTTYPath;
            if (puttyPath == string.Empty || !File.Exists(puttyPath))
            {
                MessageBox.Show("Couldn't launch PuTTY.exe. Please configure the application before using it.", "Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
                configurationToolStripMenuItem_Click(configurationToolStripMenuItem1, new EventArgs());
                return;
            }

            // process layout if appropriate
            if (layout != "none" && layout.Contains("x"))
            {
                // Layout names come from BuildScreenMenu as "columns x rows", so both parts parse
                // as integers; "3x2" gives 3 columns and 2 rows.
                string[] parts = layout.Split('x');
                Columns = int.Parse(parts[0]);
                Rows = int.Parse(parts[1]);
            }

            if (useTile)
            {
                // For a 1920x1040 working area with "3x2", each cell is 640x520.
                width = screen.WorkingArea.Width / Columns;
                height = screen.WorkingArea.Height / Rows;
            }

            // okay, let's launch the sessions
            foreach (TreeNode tn in tvConnections.SelectedNode.Nodes)
            {
                // Group children are expected to be sessions; the group menu that leads here is
                // assigned only to PuTTY groups.
                ItemTreeNode node = tn as ItemTreeNode;

                ProcessStartInfo infoPutty = new ProcessStartInfo();
                infoPutty.FileName = puttyPath;
                infoPutty.Arguments = "-load \"" + node.Text + "\"";
                Process ps = Process.Start(infoPutty);

                // Without a layout, the loop does not wait for the window, so sessions start back
                // to back.
                if (layout == "none")
                    continue; // no layout defined, kick out and start the next one

                // PuTTY's main window handle appears only after its window exists. The loop polls
                // every 10 ms and pumps messages so this form stays responsive while waiting.
                while (ps.MainWindowHandle == IntPtr.Zero)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                    ps.Refresh();
                }

                if (useTile)
                {
                    SetWindowPos(ps.MainWindowHandle, 0, screen.WorkingArea.Left + (col * width), screen.WorkingArea.Top + (row * height), width, height, SWP_SHOWWINDOW | SWP_NOZORDER);
                }

                // Cells advance across and then down. After the last row the position wraps to the
                // top-left cell, so a 7th session in a 3x2 layout lands on the first one.
                col++;
                if (col >= Columns) { col = 0; row++; }
                if (row >= Rows) { row = 0; }
            }
        }

        /// <summary>
        /// Tile menu handler: the item's text is the layout and its Tag is the target screen.
        /// </summary>
        private void OpenGroupLayout(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            OpenGroup(item.Text, item.Tag as Screen);
        }

        #endregion

        private void btnWinSCP_Click(object sender, EventArgs e)
        {
            if (AppSettings.WinSCPPath != string.Empty && File.Exists(AppSettings.WinSCPPath))
            {
                Process.Start(AppSettings.WinSCPPath);
            } else {
                if (MessageBox.Show("WinSCP client not defined or does not exist at the path specified. " +
                    "Would you like to look at the settings?", "WinSCP Client Missing or not defined", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ShowConfigurationWindow("tabWinSCP"); // jump to winscp tab
                }
            }
        }

        /// <summary>
        /// Asks for a command and runs it through plink against the selected session. Window index
        /// 1 places the output in the middle third of the primary screen.
        /// </summary>
        private void commandToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(tvConnections.SelectedNode is ItemTreeNode)) return; // Don't allow us to launch folders
            ItemTreeNode node = (ItemTreeNode)tvConnections.SelectedNode;

            CommandWindow cw = new CommandWindow();
            cw.AppSettings = AppSettings;
            if (cw.ShowDialog(this) == DialogResult.OK)
            {
                AppSettings.RecentCommands = cw.AppSettings.RecentCommands;

                RunCommand(node.Text, cw.CommandValue, cw.DisplayOutput, 1);
            }
        }

        /// <summary>
        /// Each call gets its own BackgroundWorker, so commands for several sessions run at the
        /// same time. The parameters object carries the inputs and collects the output, and comes
        /// back through e.Result.
        /// </summary>
        private void RunCommand(string profile, string command, bool displayOutput, int windowCount)
        {
            BackgroundWorker bgCommand = new BackgroundWorker();
            bgCommand.DoWork += new DoWorkEventHandler(bgCommand_DoWork);
            bgCommand.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgCommand_RunWorkerCompleted);

            CommandParameters param = new CommandParameters();
            param.Profile = profile;
            param.Command = command;
            param.DisplayOutput = displayOutput;
            param.WindowCount = windowCount;

            bgCommand.RunWorkerAsync(param);
        }

        /// <summary>
        /// Runs on the UI thread once plink finishes. Each output window is a third of the primary
        /// screen wide and placed by its index.
        /// </summary>
        private void bgCommand_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            CommandParameters p = e.Result as CommandParameters;
            if (p.DisplayOutput)
            {
                CommandOutputWindow cw = new CommandOutputWindow();
                cw.Text = string.Format("Command output - {0}", p.Profile);
                cw.CommandOutput = p.Output;
                cw.UpdateOutput("Done.");
                int width = Screen.PrimaryScreen.WorkingArea.Width / 3;
                cw.Width = width;
                // With a width of 640, index 1 puts the window at 640. Index 3 would reach 1920 to
                // 2560, past the right edge, so it moves to 0 and down one window height.
                cw.Left = width * p.WindowCount;
                cw.Top = 0;
                if (cw.Right > Screen.PrimaryScreen.WorkingArea.Right)
                {
                    cw.Left = (p.WindowCount - 3) * width;
                    cw.Top += cw.Height;
                }

                cw.Show();
            }
        }

        /// <summary>
        /// Runs off the UI thread. With no usable plink path it returns the parameters unchanged
        /// and no command runs.
        /// </summary>
        private void bgCommand_DoWork(object sender, DoWorkEventArgs e)
        {
            CommandParameters p = e.Argument as CommandParameters;
            if (AppSettings.PlinkPath != string.Empty && File.Exists(AppSettings.PlinkPath))
            {
                ProcessStartInfo info = new ProcessStartInfo();
                info.FileName = AppSettings.PlinkPath;
                // Double quotes inside the command are escaped so it stays one argument: echo "hi"
                // becomes "echo \"hi\"".
                info.Arguments = string.Format("-load \"{0}\" \"{1}\"", p.Profile, p.Command.Replace("\"", "\\\""));
                if (p.DisplayOutput)
                {
                    // Capturing output requires UseShellExecute to be false. With output display
                    // off, plink starts normally with its own window and this method does not wait
                    // for it.
                    info.UseShellExecute = false;
                    info.RedirectStandardOutput = true;
                    info.RedirectStandardInput = true;
                    info.CreateNoWindow = true;
                }

                Process plink = Process.Start(info);
                
                if (p.DisplayOutput)
                {
                    StringBuilder sb = new StringBuilder();
                    // The output starts with "# command" and a blank line, followed by every line
                    // plink writes until its output ends.
                    sb.AppendLine(string.Format("# {0}{1}", p.Command, Environment.NewLine));
                    while (!plink.StandardOutput.EndOfStream)
                    {
                        sb.AppendLine(plink.StandardOutput.ReadLine());
                    }
                    p.Output = sb.ToString();
                }
            }

            e.Result = p;
        }

        /// <summary>
        /// Runs the same command on every session in the selected group, using each child's text as
        /// the profile. Output windows are numbered from 0, which lays them out left to right.
        /// </summary>
        private void runCommandToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommandWindow cw = new CommandWindow();
            cw.AppSettings = AppSettings;
            if (cw.ShowDialog(this) == DialogResult.OK)
            {
                int winNumber = 0;
                foreach (TreeNode t in tvConnections.SelectedNode.Nodes)
                {
                    RunCommand(t.Text, cw.CommandValue, cw.DisplayOutput, winNumber++);
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Reuses RenameWindow as a text prompt. It searches only third-level nodes, the sessions
        /// under a group under a root, for a case-sensitive substring, and selects the first match
        /// in tree order.
        /// </summary>
        private void findToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RenameWindow f = new RenameWindow();
            f.Text = "Find...";
            f.Prompt = "Find a host";
            if (f.ShowDialog(this) == DialogResult.OK)
            {
                foreach (TreeNode n in tvConnections.Nodes)
                {
                    foreach (TreeNode n2 in n.Nodes)
                    {
                        foreach (TreeNode n3 in n2.Nodes)
                        {
                            if (n3.Text.Contains(f.RenameValue))
                            {
                                tvConnections.SelectedNode = n3;
                                n3.EnsureVisible();
                                return;
                            }
                        }
                    }
                }

                MessageBox.Show("Sorry, a host containing that search was not found.", "No host found", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void Form1_KeyUp(object sender, KeyEventArgs e)
        {
            MessageBox.Show(e.KeyCode.ToString());
        }

        /// <summary>
        /// Activating the main window, for example once a menu closes, disposes the overlay. The
        /// next hover creates it again.
        /// </summary>
        private void Form1_Activated(object sender, EventArgs e)
        {
            if(identify_form != null && !identify_form.IsDisposed)
            {
                identify_form.Close();
                identify_form.Dispose();
            }
        }


        private void collapseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tvConnections.CollapseAll();
        }

        private void expandAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tvConnections.ExpandAll();
        }
    }
}
