/*
 * Checks what the main window shows at start: the three roots, groups and their expansion,
 * favorites, and tooltips built from registry values and from .vnc and .rdp files. It also covers
 * the toolbar, the tray menu and the custom drawing of group counts and the favorite crown. Extra
 * sessions and files are added before Start so the tree is built with them.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RemoteManager.Tests
{
    public class StartTests
    {
        [Fact]
        public void TreeListsThePuTTYVNCAndRDPSessions()
        {
            using (World w = new World())
            {
                // With PuTTY expansion off, only the groups named in the list open, so prod is
                // expanded and Ungrouped stays closed.
                w.Settings.PuTTYExpand = false;
                w.Settings.PuTTYExpandGroups = "prod";
                w.Start();

                Assert.Equal(new[] { "PuTTY", "VNC", "Remote Desktop" }, w.Tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                ItemTreeNode web = (ItemTreeNode)w.Node("PuTTY/prod/web");
                Assert.True(web.IsFavorite);
                Assert.True(web.NodeFont.Bold);
                Assert.True(w.Node("PuTTY/prod").IsExpanded);
                Assert.False(w.Node("PuTTY/Ungrouped").IsExpanded);
                Assert.False(((ItemTreeNode)w.Node("PuTTY/Ungrouped/db server")).IsFavorite);
                ItemTreeNode desk = (ItemTreeNode)w.Node("VNC/Ungrouped/desk");
                Assert.Equal(ItemTreeNode.Types.VNC, desk.Type);
                // The VNC tooltip takes host and port from the file's lines, joined with a
                // newline.
                Assert.Equal("Host: 10.1.1.5\nPort: 5900", desk.ToolTipText);
                Assert.NotNull(w.Node("VNC/lab/lab1"));
                // The RDP tooltip shows only the host from full address, with no line for the
                // screen mode.
                Assert.Equal("Host: server1", w.Node("Remote Desktop/Ungrouped/office.pc").ToolTipText);
                Assert.Equal(ItemTreeNode.Types.RDP, ((ItemTreeNode)w.Node("Remote Desktop/branch/branch1")).Type);

                // Toolbar buttons take the 32-pixel icon named like them.
                Assert.All(w.Get<ToolStrip>("toolStrip1").Items.Cast<ToolStripItem>(), b => Assert.Equal(new Size(32, 32), b.Image.Size));
                // The item with empty text is the separator between the session roots and the
                // window commands.
                Assert.Equal(new[] { "Remote Desktop", "VNC", "PuTTY", "", "Show Window", "E&xit" }, w.Get<ContextMenuStrip>("trayMenu").Items.Cast<ToolStripItem>().Select(i => i.Text));
            }
        }

        [Fact]
        public void GroupCountsAndTheFavoriteCrownAreDrawn()
        {
            using (World w = new World())
            {
                w.Start();
                // Nodes are drawn onto a white bitmap the size of the tree, through one DrawNode
                // event each.
                using (Bitmap bitmap = new Bitmap(w.Tree.ClientSize.Width, w.Tree.ClientSize.Height))
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    foreach (TreeNode node in new[] { w.Node("PuTTY/prod"), w.Node("PuTTY/prod/web"), w.Node("PuTTY/Ungrouped/db server") })
                    {
                        World.Raise(w.Tree, "OnDrawNode", new DrawTreeNodeEventArgs(g, node, node.Bounds, TreeNodeStates.Default));
                    }
                    // A row counts as drawn when any pixel in the rightmost 16 columns within its
                    // bounds is not white.
                    System.Func<string, bool> drawn = path =>
                    {
                        Rectangle row = w.Node(path).Bounds;
                        return Enumerable.Range(bitmap.Width - 16, 16).Any(x => Enumerable.Range(row.Top, row.Height).Any(y => bitmap.GetPixel(x, y).ToArgb() != Color.White.ToArgb()));
                    };
                    // prod gets its count and web its crown as a favorite, while db server,
                    // neither a group nor a favorite, leaves that strip white.
                    Assert.True(drawn("PuTTY/prod"));
                    Assert.True(drawn("PuTTY/prod/web"));
                    Assert.False(drawn("PuTTY/Ungrouped/db server"));
                }
            }
        }

        [Fact]
        public void PuTTYTooltipsFollowTheProtocol()
        {
            using (World w = new World())
            {
                // Each extra session goes into group lab; the serial session gets its line and
                // speed on top of World's ssh values.
                World.Session("line", "serial", "lab").SetValue("SerialLine", "/dev/ttyS0");
                Microsoft.Win32.Registry.CurrentUser.OpenSubKey(World.Sessions + "line", true).SetValue("SerialSpeed", 9600);
                World.Session("old", "telnet", "lab");
                World.Session("other", "rlogin", "lab");
                // An empty user name drops the User line, as the second tooltip shows.
                World.Session("plain", "ssh", "lab").SetValue("UserName", "");
                w.Start();
                // The trailing comma of PortForwardings does not appear in the Forward line.
                Assert.Equal("Protocol: ssh\nHost: web.example.org\nPort: 22\nUser: admin\nSSH Version: 3\nForward: L8080=localhost:80", w.Node("PuTTY/prod/web").ToolTipText);
                Assert.Equal("Protocol: ssh\nHost: plain.example.org\nPort: 22\nSSH Version: 3\nForward: L8080=localhost:80", w.Node("PuTTY/lab/plain").ToolTipText);
                Assert.Equal("Protocol: serial\nSerial line: /dev/ttyS0\nSpeed: 9600", w.Node("PuTTY/lab/line").ToolTipText);
                // telnet shows host and port but no user, SSH version or forwarding, and rlogin
                // shows only the protocol.
                Assert.Equal("Protocol: telnet\nHost: old.example.org\nPort: 22", w.Node("PuTTY/lab/old").ToolTipText);
                Assert.Equal("Protocol: rlogin", w.Node("PuTTY/lab/other").ToolTipText);
            }
        }

        [Fact]
        public void FilesAreReadByTheirOwnKeyValueForm()
        {
            using (World w = new World())
            {
                // The section header line is passed over, host=web=prod gives Host: web, and only
                // the .vnc extension is stripped from the node text web.prod.
                w.Write("vnc/lab/web.prod.vnc", "[connection]\nport=5902\nhost=web=prod\n");
                // The value after the second colon is two:3389, yet the tooltip shows two alone.
                w.Write("rdp/branch/two.rdp", "full address:s:two:3389\nusername:s:me\n");
                w.Write("rdp/branch/notes.txt", "not a session");
                w.Write("vnc/empty/readme.txt", "");
                w.Start();
                Assert.Equal("Host: web\nPort: 5902", w.Node("VNC/lab/web.prod").ToolTipText);
                Assert.Equal("Host: two", w.Node("Remote Desktop/branch/two").ToolTipText);
                // notes.txt is not listed, which leaves branch1 and two.
                Assert.Equal(2, w.Node("Remote Desktop/branch").Nodes.Count);
                // A folder with no .vnc file still becomes a group, just with no nodes.
                Assert.Empty(w.Node("VNC/empty").Nodes);
            }
        }
    }
}
