/*
 * Checks the configuration dialog, window placement, help, tray exit, first run and portable mode.
 * Each test looks at what the running window shows and what ends up in the settings XML. Tests
 * prepare World.Settings, start the form and answer dialogs through World. They read the settings
 * file only after closing the form, so the values checked are the ones saved on the way out.
 */
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RemoteManager.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Searches for the control by name at any depth; Single throws unless exactly one control
        /// has that name.
        /// </summary>
        private static T Field<T>(Form dialog, string name) where T : Control
        {
            return (T)dialog.Controls.Find(name, true).Single();
        }

        [Fact]
        public void ConfigurationShowsEverySettingAndAppliesWhatIsSaved()
        {
            using (World w = new World())
            {
                w.Settings.PuTTYExpandGroups = "prod";
                w.Settings.RecentCommands.Add("uptime");
                w.Start();
                string shown = null;
                // The dialog handler first records what the fields show, then changes them and
                // presses OK through the dialog's accept button.
                w.Answer(f =>
                {
                    // The seven text fields are joined with | in this order, so one comparison
                    // covers them all.
                    shown = string.Join("|", new[] { "txtPuttyPath", "txtPlinkPath", "txtWinSCP", "txtVNCViewer", "txtVNCFiles", "txtRDPFiles", "txtPuttyExpandGroups" }.Select(n => Field<TextBox>(f, n).Text));
                    // Pointing the VNC folder at lab makes lab1 a top-level file, so it shows
                    // under Ungrouped.
                    Field<TextBox>(f, "txtVNCFiles").Text = Path.Combine(w.Dir, "vnc/lab");
                    Field<CheckBox>(f, "chkKeepOnTop").Checked = true;
                    Field<CheckBox>(f, "chkShowPlusMinus").Checked = true;
                    Field<NumericUpDown>(f, "numItemHeight").Value = 30;
                    // One column and one row leave a single 1x1 tile choice, which is checked
                    // below.
                    Field<NumericUpDown>(f, "numMaxPuttyColumns").Value = 1;
                    Field<NumericUpDown>(f, "numMaxPuttyRows").Value = 1;
                    World.Ok(f);
                });
                w.Click("configurationToolStripMenuItem1");

                RemoteManagerSettings s = w.Settings;
                // The fields showed the paths that World wrote, along with the group list as it
                // was saved.
                Assert.Equal(string.Join("|", s.PuTTYPath, s.PlinkPath, s.WinSCPPath, s.VNCViewerPath, s.VNCFiles, s.RDPFiles, "prod"), shown);
                Assert.True(w.Form.TopMost);
                Assert.True(w.Tree.ShowPlusMinus);
                Assert.Equal(30, w.Tree.ItemHeight);
                Assert.NotNull(w.Node("VNC/Ungrouped/lab1"));
                ToolStripMenuItem screen = (ToolStripMenuItem)w.Get<ToolStripMenuItem>("openGroupTileToolStripMenuItem").DropDownItems[0];
                // The first screen's submenu holds 1x1 and a separator with empty text.
                Assert.Equal(new[] { "1x1", "" }, screen.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));

                w.Form.Close();
                string xml = File.ReadAllText(w.SettingsFile);
                Assert.Contains("<ItemHeight>30</ItemHeight>", xml);
                Assert.Contains("<KeepOnTop>true</KeepOnTop>", xml);
                // The recent command set before the start survives the save.
                Assert.Contains("<string>uptime</string>", xml);
            }
        }

        [Fact]
        public void ClosingSavesTheWindowPlaceAndSize()
        {
            using (World w = new World())
            {
                w.Settings.WindowLocation = new Point(40, 50);
                w.Settings.WindowSize = new Size(300, 500);
                w.Settings.ItemHeight = 20;
                w.Start();
                // The saved place, size and item height are applied when the window opens.
                Assert.Equal(new Point(40, 50), w.Form.Location);
                Assert.Equal(new Size(300, 500), w.Form.Size);
                Assert.Equal(20, w.Tree.ItemHeight);

                w.Form.Location = new Point(70, 80);
                w.Form.Size = new Size(320, 520);
                // Closing writes the window's current place and size, here X 70 and Height 520.
                w.Form.Close();
                string xml = File.ReadAllText(w.SettingsFile);
                Assert.Contains("<X>70</X>", xml);
                Assert.Contains("<Height>520</Height>", xml);
            }
        }

        [Fact]
        public void HelpOffersTheReadMeAndAbout()
        {
            using (World w = new World())
            {
                w.Start();
                // World.Ok presses the About box's accept button, and its caption is the only
                // dialog seen.
                w.Answer(World.Ok);
                w.Click("aboutToolStripMenuItem");
                Assert.Equal("About Remote Manager", w.Seen.Single());
                // Read Me opens readme.txt from the program's folder; the build puts it there.
                Assert.True(File.Exists(Path.Combine(World.ProgramDir, "readme.txt")));
            }
        }

        [Fact]
        public void TrayExitClosesAndSavesTheSettings()
        {
            using (World w = new World())
            {
                w.Start();
                // The file that World wrote is removed first, so its presence afterwards proves
                // that Exit saved it.
                File.Delete(w.SettingsFile);
                w.Click("showWindowToolStripMenuItem");
                w.Click("exitToolStripMenuItem");
                Assert.True(w.Form.IsDisposed);
                Assert.True(File.Exists(w.SettingsFile));
                // Takes the quit message that Exit posts, which would end the next test's dialogs.
                Application.DoEvents();
            }
        }

        [Fact]
        public void FirstRunWritesDefaultsAndWarnsWithoutPuTTY()
        {
            using (World w = new World())
            {
                // Removing the whole tree takes away the PuTTY sessions, so the program meets a
                // first run with no PuTTY key.
                Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree("Software\\ExampleAuthor");
                // Start is skipped, so no settings file exists and the form writes its defaults;
                // with no answer queued, the warning box is cancelled by the timer.
                w.Form = new Form1();
                w.Form.Show();
                Assert.Equal("PuTTY Registry Key Missing", w.Seen.Single());
                Assert.Empty(w.Tree.Nodes);
                string xml = File.ReadAllText(w.SettingsFile);
                Assert.Contains("<ItemHeight>24</ItemHeight>", xml);
                // An unset PuTTY path is serialised as an empty element.
                Assert.Contains("<PuTTYPath />", xml);
            }
        }

        [Fact]
        public void PortableKeepsTheSettingsBesideTheProgram()
        {
            using (World w = new World())
            {
                // The program folder is copied into Dir along with a portable marker file, then
                // started as a separate process under Mono.
                string program = Path.Combine(w.Dir, "program");
                Directory.CreateDirectory(program);
                foreach (string file in Directory.GetFiles(World.ProgramDir))
                {
                    File.Copy(file, Path.Combine(program, Path.GetFileName(file)));
                }
                File.WriteAllText(Path.Combine(program, "portable"), "");

                using (Process p = Process.Start(new ProcessStartInfo("mono", "RemoteManager.exe") { WorkingDirectory = program, UseShellExecute = false }))
                {
                    // Waits at most ten seconds for settings.xml next to the program, and kills
                    // the process before asserting so it never outlives a failure.
                    bool written = World.Until(() => File.Exists(Path.Combine(program, "settings.xml")));
                    p.Kill();
                    Assert.True(written);
                }
                // The usual settings file under the config folder stays unwritten.
                Assert.False(File.Exists(w.SettingsFile));
            }
        }
    }
}
