using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.Win32;

// The tests share one registry, the environment and the current folder.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace RemoteManager.Tests
{
    /// <summary>
    /// One run of the program: PuTTY sessions in the registry, .vnc and .rdp files, a settings file
    /// pointing the clients at the stand-ins in stubs/, and Form1 started on them. The registry is
    /// the test host's own: the test command gives the host a temporary HOME.
    /// </summary>
    public sealed class World : IDisposable
    {
        public const string Sessions = "Software\\ExampleAuthor\\PuTTY\\Sessions\\";
        public static readonly string Stubs = FindStubs();
        // The build folder of the program (xunit runs a shadow copy of the assembly itself).
        public static readonly string ProgramDir = Path.GetDirectoryName(new Uri(typeof(Form1).Assembly.CodeBase).LocalPath);
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "rm-" + Guid.NewGuid().ToString("N"));
        public readonly RemoteManagerSettings Settings = new RemoteManagerSettings();
        // The captions of the dialogs answered so far.
        public readonly List<string> Seen = new List<string>();
        public Form1 Form;
        private readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        private readonly System.Windows.Forms.Timer dialogTimer = new System.Windows.Forms.Timer();
        private Form answered;

        public World()
        {
            // Mono keeps the registry under HOME; the tests clear it, so it must not be the user's.
            if (!Environment.GetFolderPath(Environment.SpecialFolder.Personal).StartsWith(Path.GetTempPath()))
            {
                throw new InvalidOperationException("Run the tests with a temporary HOME, as the README says.");
            }
            Registry.CurrentUser.DeleteSubKeyTree("Software\\ExampleAuthor", false);
            Registry.CurrentUser.DeleteSubKeyTree("Software\\ExampleVendor", false);
            Session("web", "ssh", "prod").SetValue("Favorite", 1, RegistryValueKind.DWord);
            Session("db server", "ssh", null);
            Write("vnc/desk.vnc", "host=10.1.1.5\nport=5900\n");
            Write("vnc/lab/lab1.vnc", "host=lab1\nport=5901\n");
            Write("rdp/office.pc.rdp", "screen mode id:i:1\nfull address:s:server1\n");
            Write("rdp/branch/branch1.rdp", "full address:s:branch1\n");
            Directory.CreateDirectory(Path.Combine(Dir, "run"));

            Settings.PuTTYPath = Path.Combine(Stubs, "putty");
            Settings.PlinkPath = Path.Combine(Stubs, "plink");
            Settings.WinSCPPath = Path.Combine(Stubs, "winscp");
            Settings.VNCViewerPath = Path.Combine(Stubs, "vncviewer");
            Settings.VNCFiles = Path.Combine(Dir, "vnc");
            Settings.RDPFiles = Path.Combine(Dir, "rdp");
            Settings.PuTTYExpand = Settings.VNCExpand = Settings.RDPExpand = true;
            Settings.WindowSize = new System.Drawing.Size(300, 600);

            // mstsc.exe and notepad.exe are looked up in the current folder under Mono.
            File.Copy(Path.Combine(Stubs, "mstsc.exe"), Path.Combine(Dir, "run/mstsc.exe"));
            File.Copy(Path.Combine(Stubs, "notepad.exe"), Path.Combine(Dir, "run/notepad.exe"));
            Environment.CurrentDirectory = Path.Combine(Dir, "run");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Dir, "config"));
            Environment.SetEnvironmentVariable("STUBS_LOG", Path.Combine(Dir, "stubs.log"));

            dialogTimer.Interval = 50;
            dialogTimer.Tick += AnswerDialog;
            dialogTimer.Start();
        }

        public string SettingsFile
        {
            get { return Path.Combine(Dir, "config", "LantaVia Software\\Remote Manager", "settings.xml"); }
        }

        public TreeView Tree
        {
            get { return Get<TreeView>("tvConnections"); }
        }

        public static RegistryKey Session(string name, string protocol, string group)
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(Sessions + name);
            key.SetValue("HostName", name + ".example.org");
            key.SetValue("PortNumber", 22, RegistryValueKind.DWord);
            key.SetValue("UserName", "admin");
            key.SetValue("Protocol", protocol);
            key.SetValue("PortForwardings", "L8080=localhost:80,");
            key.SetValue("SshProt", 3, RegistryValueKind.DWord);
            if (group != null) key.SetValue("RemoteManagerGroup", group);
            return key;
        }

        public string Write(string file, string text)
        {
            string path = Path.Combine(Dir, file);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// Writes the settings file and starts the main window on it.
        /// </summary>
        public Form1 Start()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile));
            using (StreamWriter sw = new StreamWriter(SettingsFile))
            {
                new XmlSerializer(typeof(RemoteManagerSettings)).Serialize(sw, Settings);
            }
            Form = new Form1();
            Form.Show();
            Application.DoEvents();
            return Form;
        }

        public T Get<T>(string field)
        {
            return (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public void Click(string item)
        {
            Get<ToolStripItem>(item).PerformClick();
        }

        /// <summary>
        /// The node at a path of node texts, e.g. "PuTTY/prod/web".
        /// </summary>
        public TreeNode Node(string path)
        {
            TreeNodeCollection nodes = Tree.Nodes;
            TreeNode node = null;
            foreach (string text in path.Split('/'))
            {
                node = nodes.Cast<TreeNode>().FirstOrDefault(n => n.Text == text);
                if (node == null) return null;
                nodes = node.Nodes;
            }
            return node;
        }

        public TreeNode Select(string path)
        {
            return Tree.SelectedNode = Node(path);
        }

        /// <summary>
        /// Right-clicks a node, which selects it and fits the context menu to it.
        /// </summary>
        public TreeNode RightClick(string path)
        {
            TreeNode node = Node(path);
            Raise(Tree, "OnNodeMouseClick", new TreeNodeMouseClickEventArgs(node, MouseButtons.Right, 1, 0, 0));
            return node;
        }

        /// <summary>
        /// Raises an event on a control or menu item as a user's input would.
        /// </summary>
        public static void Raise(object target, string method, EventArgs e)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { e });
        }

        /// <summary>
        /// Answers the dialogs that the next step opens, in order, as a user would.
        /// </summary>
        public void Answer(params Action<Form>[] steps)
        {
            foreach (Action<Form> step in steps) answers.Enqueue(step);
        }

        public static void Ok(Form dialog)
        {
            ((Button)dialog.AcceptButton).PerformClick();
        }

        public static Action<Form> Press(DialogResult result)
        {
            return dialog => dialog.DialogResult = result;
        }

        /// <summary>
        /// Types into the dialog's text box or combo box, then presses OK.
        /// </summary>
        public static Action<Form> Enter(string text)
        {
            return dialog =>
            {
                dialog.Controls.Cast<Control>().First(c => c is TextBox || c is ComboBox).Text = text;
                Ok(dialog);
            };
        }

        private void AnswerDialog(object sender, EventArgs e)
        {
            Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && f != answered);
            if (dialog == null) return;
            answered = dialog;
            Seen.Add(dialog.Text);
            // A dialog that the test did not expect is cancelled, and its caption tells of it.
            if (answers.Count > 0) answers.Dequeue()(dialog);
            else dialog.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Lets the program run until the condition holds, for at most ten seconds.
        /// </summary>
        public static bool Until(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return condition();
        }

        /// <summary>
        /// What the stand-ins were started with, one line each, once there are that many.
        /// </summary>
        public string[] Launched(int count)
        {
            string log = Path.Combine(Dir, "stubs.log");
            Until(() => File.Exists(log) && File.ReadAllLines(log).Length >= count);
            Thread.Sleep(100);
            return File.Exists(log) ? File.ReadAllLines(log) : new string[0];
        }

        public void Dispose()
        {
            dialogTimer.Dispose();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            Environment.CurrentDirectory = Path.GetTempPath();
            Directory.Delete(Dir, true);
        }

        private static string FindStubs()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return Path.Combine(dir, "stubs");
        }
    }
}
