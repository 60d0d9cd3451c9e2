using System.Windows.Forms;

namespace RemoteManager
{
    /// <summary>
    /// A group of sessions in the tree. VNC and RDP groups are folders, kept in GroupPath.
    /// </summary>
    public class GroupTreeNode : TreeNode
    {
        public string GroupPath;

        public GroupTreeNode(string text) : base(text)
        {
        }
    }
}
