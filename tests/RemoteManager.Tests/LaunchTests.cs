/*
 * Checks how each client is started from the tree, its menus, the tray menu and the toolbar,
 * reading back the command lines the World helper records through Launched. Launched(n) waits for
 * at least n recorded launches and returns them in order, so Last() is the newest. Other tests
 * cover the WinSCP session check in the registry, launching a PuTTY group, the Group & Tile
 * submenu with its see-through preview, new connections that refresh the tree once the client
 * returns, and the message titles shown when clients are missing, read back through Seen.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace RemoteManager.Tests
{
    public class LaunchTests
    {
        [Fact]
        public void LaunchStartsEachClientOnItsSession()
        {
            using (World w = new World())
            {
                w.Start();
                w.Select("PuTTY/prod/web");
                w.Get<Button>("btnLaunch").PerformClick();
                // PuTTY sessions are opened by name with -load, since they have no file behind
                // them.
                Assert.Equal("putty -load web", w.Launched(1).Last());

                w.RightClick("VNC/Ungrouped/desk");
                w.Click("launchToolStripMenuItem");
                // VNC and RDP sessions pass the path of their file, here under the test
                // directory's vnc folder.
                Assert.Equal("vncviewer -config " + Path.Combine(w.Dir, "vnc/desk.vnc"), w.Launched(2).Last());

                TreeNode office = w.Select("Remote Desktop/Ungrouped/office.pc");
                // A double click is raised with a click count of 2 on the RDP node; the node text
                // office.pc comes from office.pc.rdp, so only the last extension is dropped.
                World.Raise(w.Tree, "OnNodeMouseDoubleClick", new TreeNodeMouseClickEventArgs(office, MouseButtons.Left, 2, 0, 0));
                Assert.Equal("mstsc.exe " + Path.Combine(w.Dir, "rdp/office.pc.rdp"), w.Launched(3).Last());

                // The tray menu lists root, group, session; roots are inserted in reverse order.
                ToolStripMenuItem tray = (ToolStripMenuItem)w.Get<ContextMenuStrip>("trayMenu").Items.Cast<ToolStripItem>().First(i => i.Text == "PuTTY");
                ((ToolStripMenuItem)tray.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "Ungrouped")).DropDownItems[0].PerformClick();
                // Under Ungrouped the first item is db server, and the name goes after -load
                // unquoted even though it has a space.
                Assert.Equal("putty -load db server", w.Launched(4).Last());
            }
        }

        [Fact]
        public void LaunchWinSCPPassesTheSessionOnlyWhenWinSCPHasIt()
        {
            using (World w = new World())
            {
                // Only web gets a WinSCP session key, so db server below has none.
                Registry.CurrentUser.CreateSubKey("Software\\ExampleVendor\\WinSCP 2\\Sessions\\web");
                w.Start();
                w.RightClick("PuTTY/prod/web");
                w.Click("launchWinSCPToolStripMenuItem");
                Assert.Equal("winscp web", w.Launched(1).Last());

                w.RightClick("PuTTY/Ungrouped/db server");
                w.Answer(World.Press(DialogResult.No));
                w.Click("launchWinSCPToolStripMenuItem");
                w.Answer(World.Press(DialogResult.Yes));
                w.Click("launchWinSCPToolStripMenuItem");
                Assert.Equal(new[] { "WinSCP Session Missing", "WinSCP Session Missing" }, w.Seen);
                // Both answers show the same missing-session title; No starts nothing, which is
                // why only two launches exist, and Yes starts WinSCP with an empty argument.
                Assert.Equal(new[] { "winscp web", "winscp " }, w.Launched(2));

                w.Get<RemoteManagerSettings>("AppSettings").WinSCPPath = string.Empty;
                string tab = null;
                // Two answers in turn: Yes on the missing-client message, then the Configuration
                // dialog it opens, whose selected tab is recorded before it is closed.
                w.Answer(World.Press(DialogResult.Yes), f => { tab = ((TabControl)f.Controls["tabControl"]).SelectedTab.Name; f.Close(); });
                w.Click("launchWinSCPToolStripMenuItem");
                // Seen[2] is the third title, after the two session messages above.
                Assert.Equal("WinSCP Client Missing or not defined", w.Seen[2]);
                Assert.Equal("tabWinSCP", tab);
            }
        }

        [Fact]
        public void LaunchGroupStartsPuTTYForEachSession()
        {
            using (World w = new World())
            {
                World.Session("web2", "ssh", "prod");
                w.Start();
                w.RightClick("PuTTY/prod");
                w.Click("openGroupToolStripMenuItem");
                // Sorted so the check does not depend on which session's PuTTY was recorded first.
                Assert.Equal(new[] { "putty -load web", "putty -load web2" }, w.Launched(2).OrderBy(l => l));
            }
        }

        [Fact]
        public void TileMenuOffersEachLayoutAndPreviewsItOnHover()
        {
            using (World w = new World())
            {
                // A 2 by 2 maximum yields layouts for 1 and 2 columns with 1 and 2 rows each.
                w.Settings.PuTTYMaxCols = 2;
                w.Settings.PuTTYMaxRows = 2;
                w.Start();
                w.Get<ContextMenuStrip>("groupRCMenu").Show(w.Form, 0, 0);
                ToolStripMenuItem tile = w.Get<ToolStripMenuItem>("openGroupTileToolStripMenuItem");
                tile.ShowDropDown();
                ToolStripMenuItem screen = (ToolStripMenuItem)tile.DropDownItems[0];
                Assert.Equal("Primary Screen", screen.Text);
                // Layouts are grouped by column count, the first number, with a separator after
                // each group, including the last.
                Assert.Equal(new[] { "1x1", "1x2", "-", "2x1", "2x2", "-" }, screen.DropDownItems.Cast<ToolStripItem>().Select(i => i is ToolStripSeparator ? "-" : i.Text));
                // Index 4 counts the separator, so this is 2x2.
                ToolStripItem layout = screen.DropDownItems[4];
                Assert.Equal(new Size(16, 16), layout.Image.Size);

                // Hovering the screen item alone covers the whole screen Bounds with no grid.
                World.Raise(screen, "OnMouseEnter", System.EventArgs.Empty);
                IdentifyForm preview = w.Get<IdentifyForm>("identify_form");
                Assert.True(preview.Visible);
                Assert.Equal(Screen.PrimaryScreen.Bounds, preview.Bounds);

                World.Raise(layout, "OnMouseEnter", System.EventArgs.Empty);
                Assert.Equal("2x2", preview.ScreenLayout);
                // Once a layout is hovered, the preview shrinks to the working area, the region
                // the layout splits.
                Assert.Equal(Screen.PrimaryScreen.WorkingArea, preview.Bounds);
                using (Bitmap grid = new Bitmap(preview.Width, preview.Height))
                {
                    preview.DrawToBitmap(grid, new Rectangle(Point.Empty, grid.Size));
                    // With 2 columns the cell border sits at half the width, so (W/2, H/4) falls
                    // on the white line; on a 1920 by 1040 area that is x 960, y 260, while (480,
                    // 260) lies inside a cell.
                    Assert.Equal(Color.White.ToArgb(), grid.GetPixel(preview.Width / 2, preview.Height / 4).ToArgb());
                    Assert.NotEqual(Color.White.ToArgb(), grid.GetPixel(preview.Width / 4, preview.Height / 4).ToArgb());
                }
                World.Raise(layout, "OnMouseLeave", System.EventArgs.Empty);
                // Leaving the layout hides the preview and resets it to no grid.
                Assert.False(preview.Visible);
                Assert.Equal("none", preview.ScreenLayout);
            }
        }

        [Fact]
        public void NewConnectionWaitsForTheClientThenRefreshes()
        {
            using (World w = new World())
            {
                w.Start();
                // The session is created after Start, so it can only appear if the tree is
                // reloaded after the client returns.
                World.Session("fresh", "ssh", null);
                w.Click("newPuTTYConnectionToolStripMenuItem");
                Assert.NotNull(w.Node("PuTTY/Ungrouped/fresh"));
                // The file is written before the click, standing in for what the client would
                // save, so the refresh finds it; the node takes its name from the file.
                w.Write("rdp/new.rdp", "full address:s:new\n");
                w.Click("newRDPConnectionToolStripMenuItem");
                Assert.NotNull(w.Node("Remote Desktop/Ungrouped/new"));
                w.Write("vnc/new.vnc", "host=new\nport=5900\n");
                w.Click("newVNCConnectionToolStripMenuItem");
                Assert.NotNull(w.Node("VNC/Ungrouped/new"));
                // New connections start each client with an empty argument.
                Assert.Equal(new[] { "putty ", "mstsc.exe ", "vncviewer " }, w.Launched(3));
            }
        }

        [Fact]
        public void ToolbarButtonsStartTheirClients()
        {
            using (World w = new World())
            {
                w.Start();
                foreach (string button in new[] { "btnPutty", "btnWinSCP", "btnVNC", "btnRemoteDesktop" })
                {
                    w.Get<ToolStripButton>(button).PerformClick();
                    w.Launched(1);
                }
                Assert.Equal(new[] { "putty ", "winscp ", "vncviewer ", "mstsc.exe " }, w.Launched(4));
            }
        }

        [Fact]
        public void MissingClientsAreReported()
        {
            using (World w = new World())
            {
                // Points three clients at a file that does not exist in the test directory.
                w.Settings.PuTTYPath = w.Settings.VNCViewerPath = w.Settings.WinSCPPath = Path.Combine(w.Dir, "none");
                w.Start();
                // Removing mstsc.exe from the working directory leaves the RDP client missing as
                // well.
                File.Delete("mstsc.exe");

                w.Select("PuTTY/prod/web");
                w.Get<Button>("btnLaunch").PerformClick();
                w.Select("VNC/Ungrouped/desk");
                w.Get<Button>("btnLaunch").PerformClick();
                w.Select("Remote Desktop/Ungrouped/office.pc");
                w.Get<Button>("btnLaunch").PerformClick();
                w.RightClick("PuTTY/prod");
                w.Click("openGroupToolStripMenuItem");
                foreach (string button in new[] { "btnPutty", "btnWinSCP", "btnVNC", "btnRemoteDesktop" })
                {
                    w.Get<ToolStripButton>(button).PerformClick();
                }

                // Each failed PuTTY or VNC session launch shows Failure then Configuration, RDP
                // shows one message, the prod group with only web here repeats the pair, and each
                // toolbar button has its own title.
                Assert.Equal(new[] { "Failure", "Configuration", "Failure", "Configuration", "No mstsc.exe", "Failure", "Configuration",
                    "PuTTY Client Missing", "WinSCP Client Missing or not defined", "VNC Viewer Client Missing", "RDP Client Missing" }, w.Seen);
                // No stub log means no client process was started.
                Assert.False(File.Exists(Path.Combine(w.Dir, "stubs.log")));
            }
        }
    }
}
