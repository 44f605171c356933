/*
 * Tests the update check, which reads Harness.VersionFile through the form's updater. The first
 * line of that file is the version to compare with the running 1.1.8, and an optional second line
 * is a setup program to start. Pump polls a condition until a time limit, since the check ends
 * asynchronously.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Datalign.Tests
{
    public class UpdateTests
    {
        [Fact]
        public void NewerVersionShowsUpdateLabel()
        {
            using (Form1 form = Harness.Start())
            {
                // 1.1.10 is newer than 1.1.8 as a version, though not as a string.
                File.WriteAllText(Harness.VersionFile, "1.1.10\n");
                Assert.True(Harness.Pump(() => Harness.Get<Label>(form, "label_update").Visible, 3000));
            }
        }

        [Fact]
        public void EqualVersionOrUnreadableAddressGiveNoUpdate()
        {
            using (Form1 form = Harness.Start())
            {
                // This direct call comes before the test writes the version file and must return
                // 0, meaning no update.
                Assert.Equal(0, Harness.Get<Updater>(form, "updater").CheckForUpdates());
                // The CRLF ending must still parse as equal to the running version.
                File.WriteAllText(Harness.VersionFile, "1.1.8\r\n");
                // The condition is never true, so this only waits 800 ms for the check before
                // asserting the label stayed hidden.
                Harness.Pump(() => false, 800);
                Assert.False(Harness.Get<Label>(form, "label_update").Visible);
            }
        }

        [Fact]
        public void NetworkSetupIsStartedAndTheWindowClosesForIt()
        {
            string setup = Harness.Folder + "setup.sh";
            File.Delete(setup + ".ran");
            // The script creates a marker named after itself, showing that it was started.
            File.WriteAllText(setup, "#!/bin/sh\ntouch \"$0.ran\"\n");
            Process.Start("chmod", "+x \"" + setup + "\"").WaitForExit();
            using (Form1 form = Harness.Start())
            {
                // 1.2.0 is newer, and the second line names the setup to run.
                File.WriteAllText(Harness.VersionFile, "1.2.0\n" + setup + "\n");
                Assert.True(Harness.Pump(() => !form.Visible, 3000));
                Assert.True(Harness.Pump(() => File.Exists(setup + ".ran"), 3000));
                Settings saved = new Settings();
                saved.Load();
                // The saved news flag is false after the setup starts.
                Assert.False(saved.appNewsShown);
            }
        }

        [Fact]
        public void WebLabelsHandTheAddressToTheShell()
        {
            // Mono cannot shell-open an address (the Windows shell's step), so the hand-over throws.
            using (Form1 form = Harness.Start())
            {
                // The label's text is the address handed over when it is clicked.
                Assert.Equal("http://www.app-home.example/", Harness.Get<Label>(form, "label_web").Text);
                Assert.Throws<Win32Exception>(() => Harness.Click(form, "label_web_Click"));
                Assert.Throws<Win32Exception>(() => Harness.Click(form, "label_update_Click"));
            }
        }
    }
}
