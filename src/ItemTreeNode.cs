using System.Windows.Forms;

namespace RemoteManager
{
    /// <summary>
    /// A session in the tree: a PuTTY profile, a .vnc file or an .rdp file.
    /// </summary>
    public class ItemTreeNode : TreeNode
    {
        public enum Types { SSH, VNC, RDP }

        public Types Type;
        public bool IsFavorite;
        // The .vnc or .rdp file behind the session. PuTTY sessions live in the registry and have
        // none.
        public string Path;

        public ItemTreeNode()
        {
        }

        public ItemTreeNode(string text) : base(text)
        {
        }
    }
}
