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
                w.Start();

                Assert.Equal(new[] { "PuTTY", "VNC", "Remote Desktop" }, w.Tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.IsType<ItemTreeNode>(w.Node("PuTTY/prod/web"));
                Assert.IsType<ItemTreeNode>(w.Node("PuTTY/Ungrouped/db server"));
                ItemTreeNode desk = (ItemTreeNode)w.Node("VNC/Ungrouped/desk");
                Assert.Equal(ItemTreeNode.Types.VNC, desk.Type);
                Assert.Equal("Host: 10.1.1.5\nPort: 5900", desk.ToolTipText);
                Assert.NotNull(w.Node("VNC/lab/lab1"));
                Assert.Equal("Host: server1", w.Node("Remote Desktop/Ungrouped/office.pc").ToolTipText);
                Assert.NotNull(w.Node("Remote Desktop/branch/branch1"));
            }
        }
    }
}
