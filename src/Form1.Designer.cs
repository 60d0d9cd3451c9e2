namespace RemoteManager
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.tvConnections = new System.Windows.Forms.TreeView();
            this.ilConnections = new System.Windows.Forms.ImageList(this.components);
            this.rcMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.launchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.launchWinSCPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rcMenuSplitter1 = new System.Windows.Forms.ToolStripSeparator();
            this.rcGroupSub = new System.Windows.Forms.ToolStripMenuItem();
            this.favoriteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.duplicateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.newPuTTYConnectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newRDPConnectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newVNCConnectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.findToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configurationToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.helpFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.collapseAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expandAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.trayMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.showWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnPutty = new System.Windows.Forms.ToolStripButton();
            this.btnWinSCP = new System.Windows.Forms.ToolStripButton();
            this.btnVNC = new System.Windows.Forms.ToolStripButton();
            this.btnRemoteDesktop = new System.Windows.Forms.ToolStripButton();
            this.rcGroupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openfolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ilConnections32 = new System.Windows.Forms.ImageList(this.components);
            this.groupRCMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openGroupTileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.runCommandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnLaunch = new System.Windows.Forms.Button();
            this.rcMenu.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.fileMenu.SuspendLayout();
            this.helpMenu.SuspendLayout();
            this.trayMenu.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.rcGroupMenu.SuspendLayout();
            this.groupRCMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvConnections
            // 
            this.tvConnections.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvConnections.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.tvConnections.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvConnections.HideSelection = false;
            this.tvConnections.ImageIndex = 0;
            this.tvConnections.ImageList = this.ilConnections;
            this.tvConnections.ItemHeight = 24;
            this.tvConnections.LineColor = System.Drawing.Color.Silver;
            this.tvConnections.Location = new System.Drawing.Point(0, 24);
            this.tvConnections.Name = "tvConnections";
            this.tvConnections.SelectedImageIndex = 0;
            this.tvConnections.ShowNodeToolTips = true;
            this.tvConnections.ShowPlusMinus = false;
            this.tvConnections.ShowRootLines = false;
            this.tvConnections.Size = new System.Drawing.Size(253, 495);
            this.tvConnections.TabIndex = 0;
            this.tvConnections.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.tvConnections_DrawNode);
            this.tvConnections.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvConnections_BeforeSelect);
            this.tvConnections.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvConnections_AfterSelect);
            this.tvConnections.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvConnections_NodeMouseClick);
            this.tvConnections.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvConnections_NodeMouseDoubleClick);
            this.tvConnections.SizeChanged += new System.EventHandler(this.tvConnections_SizeChanged);
            this.tvConnections.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tvConnections_KeyUp);
            // 
            // ilConnections
            // 
            this.ilConnections.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilConnections.ImageStream")));
            this.ilConnections.TransparentColor = System.Drawing.Color.Transparent;
            this.ilConnections.Images.SetKeyName(0, "vnc.png");
            this.ilConnections.Images.SetKeyName(1, "putty.png");
            this.ilConnections.Images.SetKeyName(2, "rdp.png");
            this.ilConnections.Images.SetKeyName(3, "folder-folder.png");
            this.ilConnections.Images.SetKeyName(4, "crown.png");
            // 
            // rcMenu
            // 
            this.rcMenu.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.rcMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.launchToolStripMenuItem,
            this.launchWinSCPToolStripMenuItem,
            this.commandToolStripMenuItem,
            this.rcMenuSplitter1,
            this.rcGroupSub,
            this.favoriteToolStripMenuItem,
            this.toolStripMenuItem7,
            this.editToolStripMenuItem,
            this.renameToolStripMenuItem,
            this.duplicateToolStripMenuItem,
            this.toolStripMenuItem6,
            this.deleteToolStripMenuItem});
            this.rcMenu.Name = "rcMenu";
            this.rcMenu.Size = new System.Drawing.Size(175, 292);
            // 
            // launchToolStripMenuItem
            // 
            this.launchToolStripMenuItem.Image = global::RemoteManager.Properties.Resources.rocket32;
            this.launchToolStripMenuItem.Name = "launchToolStripMenuItem";
            this.launchToolStripMenuItem.Size = new System.Drawing.Size(174, 30);
            this.launchToolStripMenuItem.Text = "&Launch";
            this.launchToolStripMenuItem.Click += new System.EventHandler(this.btnLaunch_Click);
            // 
            // launchWinSCPToolStripMenuItem
            // 
            this.launchWinSCPToolStripMenuItem.Image = global::RemoteManager.Properties.Resources.winscp32;
            this.launchWinSCPToolStripMenuItem.Name = "launchWinSCPToolStripMenuItem";
            this.launchWinSCPToolStripMenuItem.Size = new System.Drawing.Size(174, 30);
            this.launchWinSCPToolStripMenuItem.Text = "Launch (WinSCP)";
            this.launchWinSCPToolStripMenuItem.Click += new System.EventHandler(this.launchWinSCPToolStripMenuItem_Click);
            // 
            // commandToolStripMenuItem
            // 
            this.commandToolStripMenuItem.Image = global::RemoteManager.Properties.Resources.command32;
            this.commandToolStripMenuItem.Name = "commandToolStripMenuItem";
            this.commandToolStripMenuItem.Size = new System.Drawing.Size(174, 30);
            this.commandToolStripMenuItem.Text = "&Command...";
            this.commandToolStripMenuItem.Click += new System.EventHandler(this.commandToolStripMenuItem_Click);
            // 
            // rcMenuSplitter1
            // 
            this.rcMenuSplitter1.Name = "rcMenuSplitter1";
            this.rcMenuSplitter1.Size = new System.Drawing.Size(171, 6);
            // 
            // rcGroupSub
            // 
            this.rcGroupSub.Image = global::RemoteManager.Properties.Resources.group32;
            this.rcGroupSub.Name = "rcGroupSub";
            this.rcGroupSub.Size = new System.Drawing.Size(174, 30);
            this.rcGroupSub.Text = "&Group...";
            // 
            // favoriteToolStripMenuItem
            // 
            this.favoriteToolStripMenuItem.CheckOnClick = true;
            this.favoriteToolStripMenuItem.Image = global::RemoteManager.Properties.Resources.crown;
            this.favoriteToolStripMenuItem.Name = "favoriteToolStripMenuItem";
            this.favoriteToolStripMenuItem.Size = new System.Drawing.Size(174, 30);
            this.favoriteToolStripMenuItem.Text = "&Favorite";
            this.favoriteToolStripMenuItem.Click += new System.EventHandler(this.favoriteToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(171, 6);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(174, 30);
            this.editToolStripMenuItem.Text = "&Edit";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
            // 
            // renameToolStripMenuItem
            // 
            this.renameToolStripMenuItem.Image = global::RemoteManager.Properties.Resources.rename32;
            this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
            this.renameToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.renameToolStripMenuItem.Size = new System.Drawing.Size(174, 30);
            this.renameToolStripMenuItem.Text = "&Rename";
            this.renameToolStripMenuItem.Click += new System.EventHandler(this.renameToolStripMenuItem_Click);
            // 
            // duplicateToolStripMenuItem
            // 
            this.duplicateToolStripMenuItem.Name = "duplicateToolStripMenuItem";
            this.duplicateToolStripMenuItem.Size = new System.Drawing.Size(174, 30);
            this.duplicateToolStripMenuItem.Text = "Du&plicate";
            this.duplicateToolStripMenuItem.Click += new System.EventHandler(this.duplicateToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(171, 6);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = global::RemoteManager.Properties.Resources.smallx;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(174, 30);
            this.deleteToolStripMenuItem.Text = "&Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(253, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDown = this.fileMenu;
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(62, 20);
            this.fileToolStripMenuItem.Text = "&Manage";
            // 
            // fileMenu
            // 
            this.fileMenu.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.fileMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newPuTTYConnectionToolStripMenuItem,
            this.newRDPConnectionToolStripMenuItem,
            this.newVNCConnectionToolStripMenuItem,
            this.toolStripMenuItem1,
            this.findToolStripMenuItem,
            this.refreshToolStripMenuItem,
            this.configurationToolStripMenuItem1,
            this.toolStripMenuItem5,
            this.exitToolStripMenuItem1});
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.OwnerItem = this.fileToolStripMenuItem;
            this.fileMenu.ShowImageMargin = false;
            this.fileMenu.Size = new System.Drawing.Size(214, 170);
            // 
            // newPuTTYConnectionToolStripMenuItem
            // 
            this.newPuTTYConnectionToolStripMenuItem.Name = "newPuTTYConnectionToolStripMenuItem";
            this.newPuTTYConnectionToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.P)));
            this.newPuTTYConnectionToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.newPuTTYConnectionToolStripMenuItem.Text = "New &PuTTY Connection";
            this.newPuTTYConnectionToolStripMenuItem.Click += new System.EventHandler(this.newPuTTYConnectionToolStripMenuItem_Click);
            // 
            // newRDPConnectionToolStripMenuItem
            // 
            this.newRDPConnectionToolStripMenuItem.Name = "newRDPConnectionToolStripMenuItem";
            this.newRDPConnectionToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.R)));
            this.newRDPConnectionToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.newRDPConnectionToolStripMenuItem.Text = "New R&DP Connection";
            this.newRDPConnectionToolStripMenuItem.Click += new System.EventHandler(this.newRDPConnectionToolStripMenuItem_Click);
            // 
            // newVNCConnectionToolStripMenuItem
            // 
            this.newVNCConnectionToolStripMenuItem.Name = "newVNCConnectionToolStripMenuItem";
            this.newVNCConnectionToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.V)));
            this.newVNCConnectionToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.newVNCConnectionToolStripMenuItem.Text = "New &VNC Connection";
            this.newVNCConnectionToolStripMenuItem.Click += new System.EventHandler(this.newVNCConnectionToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(210, 6);
            // 
            // findToolStripMenuItem
            // 
            this.findToolStripMenuItem.Name = "findToolStripMenuItem";
            this.findToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.findToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.findToolStripMenuItem.Text = "&Find...";
            this.findToolStripMenuItem.Click += new System.EventHandler(this.findToolStripMenuItem_Click);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.refreshToolStripMenuItem.Text = "&Refresh";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // configurationToolStripMenuItem1
            // 
            this.configurationToolStripMenuItem1.Name = "configurationToolStripMenuItem1";
            this.configurationToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.C)));
            this.configurationToolStripMenuItem1.Size = new System.Drawing.Size(213, 22);
            this.configurationToolStripMenuItem1.Text = "&Configuration";
            this.configurationToolStripMenuItem1.Click += new System.EventHandler(this.configurationToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(210, 6);
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            this.exitToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.exitToolStripMenuItem1.Size = new System.Drawing.Size(213, 22);
            this.exitToolStripMenuItem1.Text = "E&xit";
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDown = this.helpMenu;
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // helpMenu
            // 
            this.helpMenu.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.helpMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpFileToolStripMenuItem,
            this.toolStripMenuItem2,
            this.aboutToolStripMenuItem});
            this.helpMenu.Name = "helpMenu";
            this.helpMenu.ShowImageMargin = false;
            this.helpMenu.Size = new System.Drawing.Size(115, 54);
            // 
            // helpFileToolStripMenuItem
            // 
            this.helpFileToolStripMenuItem.Name = "helpFileToolStripMenuItem";
            this.helpFileToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.helpFileToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.helpFileToolStripMenuItem.Text = "&Read Me";
            this.helpFileToolStripMenuItem.Click += new System.EventHandler(this.helpFileToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(111, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.collapseAllToolStripMenuItem,
            this.expandAllToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // collapseAllToolStripMenuItem
            // 
            this.collapseAllToolStripMenuItem.Name = "collapseAllToolStripMenuItem";
            this.collapseAllToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+-";
            this.collapseAllToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Subtract)));
            this.collapseAllToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.collapseAllToolStripMenuItem.Text = "&Collapse All";
            this.collapseAllToolStripMenuItem.Click += new System.EventHandler(this.collapseAllToolStripMenuItem_Click);
            // 
            // expandAllToolStripMenuItem
            // 
            this.expandAllToolStripMenuItem.Name = "expandAllToolStripMenuItem";
            this.expandAllToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl++";
            this.expandAllToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Add)));
            this.expandAllToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.expandAllToolStripMenuItem.Text = "E&xpand All";
            this.expandAllToolStripMenuItem.Click += new System.EventHandler(this.expandAllToolStripMenuItem_Click);
            // 
            // trayIcon
            // 
            this.trayIcon.ContextMenuStrip = this.trayMenu;
            this.trayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("trayIcon.Icon")));
            this.trayIcon.Text = "Remote Manager";
            this.trayIcon.Visible = true;
            this.trayIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.trayIcon_MouseDoubleClick);
            // 
            // trayMenu
            // 
            this.trayMenu.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.trayMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4,
            this.showWindowToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.trayMenu.Name = "trayMenu";
            this.trayMenu.Size = new System.Drawing.Size(159, 70);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(155, 6);
            // 
            // showWindowToolStripMenuItem
            // 
            this.showWindowToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("showWindowToolStripMenuItem.Image")));
            this.showWindowToolStripMenuItem.Name = "showWindowToolStripMenuItem";
            this.showWindowToolStripMenuItem.Size = new System.Drawing.Size(158, 30);
            this.showWindowToolStripMenuItem.Text = "Show Window";
            this.showWindowToolStripMenuItem.Click += new System.EventHandler(this.showWindowToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = global::RemoteManager.Properties.Resources.smallx;
            this.exitToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(158, 30);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPutty,
            this.btnWinSCP,
            this.btnVNC,
            this.btnRemoteDesktop});
            this.toolStrip1.Location = new System.Drawing.Point(0, 519);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(253, 31);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "Apps";
            // 
            // btnPutty
            // 
            this.btnPutty.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPutty.Image = ((System.Drawing.Image)(resources.GetObject("btnPutty.Image")));
            this.btnPutty.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPutty.Name = "btnPutty";
            this.btnPutty.Size = new System.Drawing.Size(28, 28);
            this.btnPutty.Tag = "Putty";
            this.btnPutty.Text = "PuTTY";
            this.btnPutty.Click += new System.EventHandler(this.btnPutty_Click);
            // 
            // btnWinSCP
            // 
            this.btnWinSCP.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnWinSCP.Image = ((System.Drawing.Image)(resources.GetObject("btnWinSCP.Image")));
            this.btnWinSCP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnWinSCP.Name = "btnWinSCP";
            this.btnWinSCP.Size = new System.Drawing.Size(28, 28);
            this.btnWinSCP.Text = "WinSCP";
            this.btnWinSCP.Click += new System.EventHandler(this.btnWinSCP_Click);
            // 
            // btnVNC
            // 
            this.btnVNC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnVNC.Image = ((System.Drawing.Image)(resources.GetObject("btnVNC.Image")));
            this.btnVNC.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnVNC.Name = "btnVNC";
            this.btnVNC.Size = new System.Drawing.Size(28, 28);
            this.btnVNC.Text = "VNC";
            this.btnVNC.Click += new System.EventHandler(this.btnVNC_Click);
            // 
            // btnRemoteDesktop
            // 
            this.btnRemoteDesktop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRemoteDesktop.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoteDesktop.Image")));
            this.btnRemoteDesktop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemoteDesktop.Name = "btnRemoteDesktop";
            this.btnRemoteDesktop.Size = new System.Drawing.Size(28, 28);
            this.btnRemoteDesktop.Text = "Remote Desktop";
            this.btnRemoteDesktop.Click += new System.EventHandler(this.btnRemoteDesktop_Click);
            // 
            // rcGroupMenu
            // 
            this.rcGroupMenu.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.rcGroupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openfolderToolStripMenuItem});
            this.rcGroupMenu.Name = "rcGroupMenu";
            this.rcGroupMenu.Size = new System.Drawing.Size(140, 26);
            // 
            // openfolderToolStripMenuItem
            // 
            this.openfolderToolStripMenuItem.Name = "openfolderToolStripMenuItem";
            this.openfolderToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.openfolderToolStripMenuItem.Text = "&Open Folder";
            this.openfolderToolStripMenuItem.Click += new System.EventHandler(this.openfolderToolStripMenuItem_Click);
            // 
            // ilConnections32
            // 
            this.ilConnections32.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilConnections32.ImageStream")));
            this.ilConnections32.TransparentColor = System.Drawing.Color.Transparent;
            this.ilConnections32.Images.SetKeyName(0, "VNC");
            this.ilConnections32.Images.SetKeyName(1, "Remote Desktop");
            this.ilConnections32.Images.SetKeyName(2, "PuTTY");
            this.ilConnections32.Images.SetKeyName(3, "Folder");
            this.ilConnections32.Images.SetKeyName(4, "WinSCP");
            // 
            // groupRCMenu
            // 
            this.groupRCMenu.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.groupRCMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openGroupToolStripMenuItem,
            this.openGroupTileToolStripMenuItem,
            this.runCommandToolStripMenuItem});
            this.groupRCMenu.Name = "groupRCMenu";
            this.groupRCMenu.Size = new System.Drawing.Size(185, 70);
            // 
            // openGroupToolStripMenuItem
            // 
            this.openGroupToolStripMenuItem.Name = "openGroupToolStripMenuItem";
            this.openGroupToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.openGroupToolStripMenuItem.Text = "&Launch Group";
            this.openGroupToolStripMenuItem.Click += new System.EventHandler(this.openGroupToolStripMenuItem_Click);
            // 
            // openGroupTileToolStripMenuItem
            // 
            this.openGroupTileToolStripMenuItem.Name = "openGroupTileToolStripMenuItem";
            this.openGroupTileToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.openGroupTileToolStripMenuItem.Text = "Launch Group && &Tile";
            // 
            // runCommandToolStripMenuItem
            // 
            this.runCommandToolStripMenuItem.Name = "runCommandToolStripMenuItem";
            this.runCommandToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.runCommandToolStripMenuItem.Text = "Run &Command...";
            this.runCommandToolStripMenuItem.Click += new System.EventHandler(this.runCommandToolStripMenuItem_Click);
            // 
            // btnLaunch
            // 
            this.btnLaunch.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnLaunch.Image = global::RemoteManager.Properties.Resources.rocket32;
            this.btnLaunch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLaunch.Location = new System.Drawing.Point(0, 550);
            this.btnLaunch.Name = "btnLaunch";
            this.btnLaunch.Size = new System.Drawing.Size(253, 34);
            this.btnLaunch.TabIndex = 1;
            this.btnLaunch.Text = "Launch!";
            this.btnLaunch.UseVisualStyleBackColor = true;
            this.btnLaunch.Click += new System.EventHandler(this.btnLaunch_Click);
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(253, 584);
            this.Controls.Add(this.tvConnections);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.btnLaunch);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(203, 180);
            this.Name = "Form1";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Remote Manager";
            this.Activated += new System.EventHandler(this.Form1_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.rcMenu.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.fileMenu.ResumeLayout(false);
            this.helpMenu.ResumeLayout(false);
            this.trayMenu.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.rcGroupMenu.ResumeLayout(false);
            this.groupRCMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TreeView tvConnections;
        private System.Windows.Forms.ImageList ilConnections;
        private System.Windows.Forms.Button btnLaunch;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip fileMenu;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip helpMenu;
        private System.Windows.Forms.ToolStripMenuItem helpFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newPuTTYConnectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newVNCConnectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip rcMenu;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem launchToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator rcMenuSplitter1;
        private System.Windows.Forms.NotifyIcon trayIcon;
        private System.Windows.Forms.ContextMenuStrip trayMenu;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem newRDPConnectionToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnVNC;
        private System.Windows.Forms.ToolStripButton btnPutty;
        private System.Windows.Forms.ToolStripButton btnRemoteDesktop;
        private System.Windows.Forms.ToolStripMenuItem rcGroupSub;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem configurationToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem showWindowToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip rcGroupMenu;
        private System.Windows.Forms.ToolStripMenuItem openfolderToolStripMenuItem;
        private System.Windows.Forms.ImageList ilConnections32;
        private System.Windows.Forms.ToolStripMenuItem favoriteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem duplicateToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem renameToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ContextMenuStrip groupRCMenu;
        private System.Windows.Forms.ToolStripMenuItem openGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openGroupTileToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btnWinSCP;
        private System.Windows.Forms.ToolStripMenuItem launchWinSCPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem commandToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem runCommandToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem findToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem collapseAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem expandAllToolStripMenuItem;
    }
}
