/*
 * Drives the main window through grouping, favorites, edit, rename, duplicate, delete, find,
 * refresh and tree expansion, using the PuTTY sessions in the registry and the .vnc and .rdp files
 * that World sets up. Each test starts a World and queues its dialog answers before the step that
 * opens those dialogs. It then presses menu items or raises events. Finally it checks the
 * registry, the files, the tree nodes, the dialog captions gathered in Seen, or the launch log.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace RemoteManager.Tests
{
    public class ManageTests
    {
        /// <summary>
        /// Opens the session key read-only; OpenSubKey gives null when the session does not exist,
        /// which the rename and delete tests rely on.
        /// </summary>
        private static RegistryKey Key(string session)
        {
            return Registry.CurrentUser.OpenSubKey(World.Sessions + session);
        }

        [Fact]
        public void GroupMovesTheSessionAndNewGroupCreatesOne()
        {
            using (World w = new World())
            {
                w.Start();
                w.RightClick("PuTTY/Ungrouped/db server");
                ToolStripMenuItem groups = w.Get<ToolStripMenuItem>("rcGroupSub");
                // The item with empty text is the separator: the existing groups come first, then
                // the entry that creates a group.
                Assert.Equal(new[] { "prod", "Ungrouped", "", "New Group..." }, groups.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                groups.DropDownItems[0].PerformClick();
                Assert.Equal("prod", Key("db server").GetValue("RemoteManagerGroup"));
                Assert.NotNull(w.Node("PuTTY/prod/db server"));

                w.Select("PuTTY/prod/db server");
                w.Answer(World.Enter("staging"));
                // Index 3 is New Group..., and the queued answer types staging into its name
                // dialog and presses OK.
                groups.DropDownItems[3].PerformClick();
                Assert.Equal("staging", Key("db server").GetValue("RemoteManagerGroup"));
                Assert.NotNull(w.Node("PuTTY/staging/db server"));
                Assert.Null(w.Node("PuTTY/prod/db server"));
                // The new group now sits at index 2, where the separator was before.
                Assert.Equal("staging", groups.DropDownItems[2].Text);

                // The new group is a group: launching it starts nothing.
                w.Select("PuTTY/staging");
                w.Get<Button>("btnLaunch").PerformClick();
                w.Select("PuTTY/staging/db server");
                w.Get<Button>("btnLaunch").PerformClick();
                // Launched waits for one log line and then a little longer, so a launch from the
                // group would show up as a second line and fail this check.
                Assert.Equal(new[] { "putty -load db server" }, w.Launched(1));
            }
        }

        [Fact]
        public void FavoriteIsToggledAndStoredAsDWord()
        {
            using (World w = new World())
            {
                w.Start();
                ToolStripMenuItem favorite = w.Get<ToolStripMenuItem>("favoriteToolStripMenuItem");
                TreeNode node = w.RightClick("PuTTY/Ungrouped/db server");
                // db server has no Favorite value yet, so the check mark starts cleared.
                Assert.False(favorite.Checked);
                favorite.PerformClick();
                Assert.Equal(RegistryValueKind.DWord, Key("db server").GetValueKind("Favorite"));
                Assert.Equal(1, Key("db server").GetValue("Favorite"));
                // The favorite is drawn bold at once, without a refresh.
                Assert.True(node.NodeFont.Bold);

                w.RightClick("PuTTY/prod/web");
                // World stored web with Favorite 1, and right-clicking it sets the check mark from
                // that node.
                Assert.True(favorite.Checked);
                favorite.PerformClick();
                Assert.Equal(0, Key("web").GetValue("Favorite"));
                // Refresh rebuilds the nodes from the registry, so IsFavorite below reflects the
                // values written above.
                w.Click("refreshToolStripMenuItem");
                Assert.True(((ItemTreeNode)w.Node("PuTTY/Ungrouped/db server")).IsFavorite);
                Assert.False(((ItemTreeNode)w.Node("PuTTY/prod/web")).IsFavorite);
            }
        }

        [Fact]
        public void EditOpensTheFileInNotepad()
        {
            using (World w = new World())
            {
                w.Start();
                w.RightClick("Remote Desktop/branch/branch1");
                Assert.True(w.Get<ToolStripMenuItem>("editToolStripMenuItem").Available);
                w.Click("editToolStripMenuItem");
                // Single proves that exactly one program was started, and that it got the file's
                // full path.
                Assert.Equal("notepad.exe " + Path.Combine(w.Dir, "rdp/branch/branch1.rdp"), w.Launched(1).Single());
            }
        }

        [Fact]
        public void RenameByF2MovesTheSessionKey()
        {
            using (World w = new World())
            {
                w.Start();
                w.Select("PuTTY/prod/web");
                w.Answer(World.Enter("www"));
                // OnKeyUp is raised through reflection, as a key press on the tree would be; F2
                // opens the rename dialog for the selected session.
                World.Raise(w.Tree, "OnKeyUp", new KeyEventArgs(Keys.F2));
                Assert.Equal("Renaming profile: web", w.Seen.Single());
                Assert.Null(Key("web"));
                // The renamed key keeps its values and their kinds: Favorite stays a DWord and the
                // group stays prod.
                Assert.Equal(RegistryValueKind.DWord, Key("www").GetValueKind("Favorite"));
                Assert.Equal("prod", Key("www").GetValue("RemoteManagerGroup"));
                Assert.NotNull(w.Node("PuTTY/prod/www"));
            }
        }

        [Fact]
        public void RenameToANameInUseIsRefusedAndAskedAgain()
        {
            using (World w = new World())
            {
                w.Start();
                w.Select("PuTTY/Ungrouped/db server");
                // The three answers go, in order, to the rename dialog (typing web, which is
                // taken), the error box (OK) and the rename dialog asked again (Cancel).
                w.Answer(World.Enter("web"), World.Press(DialogResult.OK), World.Press(DialogResult.Cancel));
                w.Click("renameToolStripMenuItem");
                Assert.Equal(new[] { "Renaming profile: db server", "Invalid profile name", "Renaming profile: db server" }, w.Seen);
                Assert.NotNull(Key("db server"));
                // web still holds its own values, so the refused rename overwrote nothing.
                Assert.Equal("prod", Key("web").GetValue("RemoteManagerGroup"));
            }
        }

        [Fact]
        public void DuplicateTakesTheFirstFreeNumber()
        {
            using (World w = new World())
            {
                w.Start();
                w.RightClick("PuTTY/prod/web");
                // The first copy takes web1; the second, with web1 now taken, takes web2. Both
                // stay in the prod group.
                w.Click("duplicateToolStripMenuItem");
                w.RightClick("PuTTY/prod/web");
                w.Click("duplicateToolStripMenuItem");
                // The copies carry the original's values: HostName as a string and Favorite as a
                // DWord.
                Assert.Equal("web.example.org", Key("web2").GetValue("HostName"));
                Assert.Equal(RegistryValueKind.DWord, Key("web1").GetValueKind("Favorite"));
                Assert.Equal(new[] { "web", "web1", "web2" }, w.Node("PuTTY/prod").Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t));
            }
        }

        [Fact]
        public void DeleteRemovesTheFileOrKeyAfterConfirmation()
        {
            using (World w = new World())
            {
                w.Start();
                w.RightClick("VNC/Ungrouped/desk");
                // Each delete opens its own confirmation, so an answer is queued before each
                // click.
                w.Answer(World.Press(DialogResult.Yes));
                w.Click("deleteToolStripMenuItem");
                Assert.False(File.Exists(Path.Combine(w.Dir, "vnc/desk.vnc")));
                Assert.Null(w.Node("VNC/Ungrouped/desk"));

                w.RightClick("PuTTY/Ungrouped/db server");
                w.Answer(World.Press(DialogResult.Yes));
                w.Click("deleteToolStripMenuItem");
                Assert.Null(Key("db server"));
                Assert.Null(w.Node("PuTTY/Ungrouped/db server"));
            }
        }

        [Fact]
        public void DeleteKeepsAGroupAndWhatIsNotConfirmed()
        {
            using (World w = new World())
            {
                w.Start();
                w.RightClick("PuTTY/prod");
                // No answer is queued, so World's timer cancels the Delete Category dialog and the
                // group keeps its sessions.
                w.Click("deleteToolStripMenuItem");
                w.RightClick("Remote Desktop/Ungrouped/office.pc");
                w.Answer(World.Press(DialogResult.No));
                w.Click("deleteToolStripMenuItem");
                // Seen holds exactly these two captions, so each delete opened one dialog and
                // nothing else asked.
                Assert.Equal(new[] { "Delete Category", "Confirm file deletion" }, w.Seen);
                Assert.NotNull(w.Node("PuTTY/prod/web"));
                Assert.True(File.Exists(Path.Combine(w.Dir, "rdp/office.pc.rdp")));
            }
        }

        [Fact]
        public void FindSelectsTheFirstMatchingHost()
        {
            using (World w = new World())
            {
                w.Start();
                w.Answer(World.Enter("serv"));
                w.Click("findToolStripMenuItem");
                // Host names are the session name plus .example.org, so serv matches db
                // server.example.org and not web.example.org.
                Assert.Same(w.Node("PuTTY/Ungrouped/db server"), w.Tree.SelectedNode);

                // Serv with a capital S finds nothing, so the match is case-sensitive; the
                // no-match box is answered with OK.
                w.Answer(World.Enter("Serv"), World.Press(DialogResult.OK));
                w.Click("findToolStripMenuItem");
                // Seen keeps the captions of both searches, hence the two Find... entries.
                Assert.Equal(new[] { "Find...", "Find...", "No host found" }, w.Seen);
            }
        }

        [Fact]
        public void RefreshRebuildsTheTreeKeepingOpenGroupsOpen()
        {
            using (World w = new World())
            {
                w.Settings.PuTTYExpand = false;
                // The spaces around prod are dropped when the list is read, and nothing, which
                // names no group, is passed over.
                w.Settings.PuTTYExpandGroups = " prod ,nothing";
                w.Start();
                Assert.True(w.Node("PuTTY/prod").IsExpanded);
                Assert.False(w.Node("PuTTY/Ungrouped").IsExpanded);
                // Ungrouped is opened by hand, so its staying open after the refresh shows that
                // the tree keeps the current expansion, not only what the settings list.
                w.Node("PuTTY/Ungrouped").Expand();
                // A session written straight to the registry appears only once the tree is
                // rebuilt.
                World.Session("new", "ssh", null);
                w.Click("refreshToolStripMenuItem");
                Assert.True(w.Node("PuTTY/Ungrouped").IsExpanded);
                Assert.True(w.Node("PuTTY/prod").IsExpanded);
                Assert.NotNull(w.Node("PuTTY/Ungrouped/new"));
            }
        }

        [Fact]
        public void OpenFolderIsOfferedOnFolderGroups()
        {
            using (World w = new World())
            {
                w.Start();
                ContextMenuStrip menu = w.Get<ContextMenuStrip>("rcGroupMenu");
                Assert.Contains(w.Get<ToolStripMenuItem>("openfolderToolStripMenuItem"), menu.Items.Cast<ToolStripItem>());
                // The folder-based groups, Ungrouped included, all share the group menu that
                // offers Open Folder.
                foreach (string group in new[] { "VNC/Ungrouped", "VNC/lab", "Remote Desktop/Ungrouped", "Remote Desktop/branch" })
                {
                    Assert.Same(menu, w.Node(group).ContextMenuStrip);
                }
                // Ungrouped maps to the root folder itself, and a named group maps to its
                // subfolder.
                Assert.Equal(Path.Combine(w.Dir, "vnc"), ((GroupTreeNode)w.Node("VNC/Ungrouped")).GroupPath);
                Assert.Equal(Path.Combine(w.Dir, "vnc/lab"), ((GroupTreeNode)w.Node("VNC/lab")).GroupPath);
                Assert.Equal(Path.Combine(w.Dir, "rdp/branch"), ((GroupTreeNode)w.Node("Remote Desktop/branch")).GroupPath);
            }
        }

        [Fact]
        public void CollapseAllAndExpandAll()
        {
            using (World w = new World())
            {
                w.Start();
                // Collapse All closes the root nodes, and Expand All reaches nested groups such as
                // Remote Desktop/branch.
                w.Click("collapseAllToolStripMenuItem");
                Assert.False(w.Node("PuTTY").IsExpanded);
                w.Click("expandAllToolStripMenuItem");
                Assert.True(w.Node("Remote Desktop/branch").IsExpanded);
            }
        }
    }
}
