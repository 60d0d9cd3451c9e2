/*
 * Drives the main form through the World helper to check the remote command features: a prompt is
 * answered, plink runs the command on one session or on each session of a group, and the output
 * windows are read back. The answer to a prompt is registered before the click that opens it.
 * Recent commands are checked both in the prompt's combo box and in the settings file written when
 * the form closes.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RemoteManager.Tests
{
    public class CommandTests
    {
        private static CommandOutputWindow[] OutputWindows(int count)
        {
            // Waits until at least count output windows are open, then orders them by Left so
            // index 0 is the leftmost; with count 0 the condition holds at once, which lets a
            // caller check that none opened.
            World.Until(() => Application.OpenForms.OfType<CommandOutputWindow>().Count() >= count);
            return Application.OpenForms.OfType<CommandOutputWindow>().OrderBy(f => f.Left).ToArray();
        }

        [Fact]
        public void CommandShowsPlinkOutput()
        {
            using (World w = new World())
            {
                w.Start();
                w.RightClick("PuTTY/prod/web");
                w.Answer(World.Enter("echo \"hi there\""));
                w.Click("commandToolStripMenuItem");

                CommandOutputWindow output = OutputWindows(1).Single();
                Assert.Equal("Command output - web", output.Text);
                // The expected text is the command echoed after "# ", a blank line, plink's
                // output, then "Done.", each ending in a bare newline.
                Assert.Equal("# echo \"hi there\"\n\nhi there\nDone.\n", output.CommandOutput);
            }
        }

        [Fact]
        public void RunCommandRunsOnEachSessionOfTheGroup()
        {
            using (World w = new World())
            {
                // Adds a second session to the prod group before Start, so the tree loaded at
                // startup holds both web and web2.
                World.Session("web2", "ssh", "prod");
                w.Start();
                w.RightClick("PuTTY/prod");
                w.Answer(World.Enter("echo up"));
                w.Click("runCommandToolStripMenuItem");

                CommandOutputWindow[] outputs = OutputWindows(2);
                Assert.Equal(new[] { "Command output - web", "Command output - web2" }, outputs.Select(f => f.Text));
                // The windows are placed in thirds of the primary working area from the left: on a
                // 1920-pixel-wide area the lefts are 0 and 640.
                Assert.Equal(new[] { 0, Screen.PrimaryScreen.WorkingArea.Width / 3 }, outputs.Select(f => f.Left));
                Assert.All(outputs, f => Assert.Contains("\nup\nDone.", f.CommandOutput));
            }
        }

        [Fact]
        public void RecentCommandsAreKeptInTheSettingsAndOffered()
        {
            using (World w = new World())
            {
                w.Start();
                for (int i = 0; i < 2; i++)
                {
                    w.RightClick("PuTTY/prod/web");
                    w.Answer(World.Enter("uptime"));
                    w.Click("commandToolStripMenuItem");
                }
                string[] offered = null;
                // Captures the combo box's items and closes the prompt without running anything.
                w.Answer(f => { offered = f.Controls.OfType<ComboBox>().Single().Items.Cast<string>().ToArray(); f.Close(); });
                w.Click("commandToolStripMenuItem");
                // uptime was run twice but is offered once, so a repeated command is not listed
                // again.
                Assert.Equal(new[] { "uptime" }, offered);

                w.Form.Close();
                // Closing the form writes the settings, where the recent command list serializes
                // as string elements.
                Assert.Contains("<string>uptime</string>", File.ReadAllText(w.SettingsFile));
            }
        }

        [Fact]
        public void CommandWithoutOutputOrPlinkShowsNoOutput()
        {
            using (World w = new World())
            {
                w.Start();
                string ran = Path.Combine(w.Dir, "ran");
                w.RightClick("PuTTY/prod/web");
                w.Answer(f => { ((CheckBox)f.Controls["chkDisplayOutput"]).Checked = false; World.Enter("touch " + ran)(f); });
                w.Click("commandToolStripMenuItem");
                // With output display off, the only sign the command ran is the file that touch
                // creates; the test waits for it, then checks that no output window opened.
                Assert.True(World.Until(() => File.Exists(ran)));
                Assert.Empty(OutputWindows(0));

                // Without plink nothing runs; the output window only says it is done.
                w.Get<RemoteManagerSettings>("AppSettings").PlinkPath = string.Empty;
                w.Answer(World.Enter("echo never"));
                w.Click("commandToolStripMenuItem");
                // PlinkPath is cleared after startup through the form's own settings object, so
                // the next run sees it empty; the window then holds only the closing line.
                Assert.Equal("Done.\n", OutputWindows(1).Single().CommandOutput);
            }
        }
    }
}
