using System.Collections.Generic;
using System.Drawing;

namespace RemoteManager
{
    /// <summary>
    /// The application settings, kept in settings.xml through XmlSerializer. The defaults are what
    /// a first run writes.
    /// </summary>
    public class RemoteManagerSettings
    {
        public bool KeepOnTop = false;
        public bool ShowInTaskbar = false;
        public Point WindowLocation;
        public Size WindowSize;
        public bool ShowPlusMinus = false;
        public int ItemHeight = 24;

        public string PuTTYPath = string.Empty;
        public string PlinkPath = string.Empty;
        public string WinSCPPath = string.Empty;
        public string VNCViewerPath = string.Empty;
        public string VNCFiles = string.Empty;
        public string RDPFiles = string.Empty;

        // Expand groups are comma-separated group names.
        public bool PuTTYExpand = false;
        public string PuTTYExpandGroups = string.Empty;
        public bool VNCExpand = false;
        public string VNCExpandGroups = string.Empty;
        public bool RDPExpand = false;
        public string RDPExpandGroups = string.Empty;

        // The largest layout offered by Launch Group & Tile.
        public int PuTTYMaxCols = 3;
        public int PuTTYMaxRows = 2;

        public List<string> RecentCommands = new List<string>();
    }
}
