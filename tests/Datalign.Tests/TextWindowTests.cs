/*
 * Tests that the notepad window shows the batch log, help, licence and news texts. Each test
 * starts the main form through Harness, fires a handler by name or waits for the window to open on
 * its own, then reads the window's message box through Shown. Expected help, licence and news
 * texts are read from files in Harness.Folder.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Datalign.Tests
{
    public class TextWindowTests
    {
        /// <summary>
        /// Gets the form's notepad window by field name and asserts it is visible before returning
        /// its message text, so a hidden window fails a test even when the text would match.
        /// </summary>
        static string Shown(Form1 form)
        {
            notepad window = Harness.Get<notepad>(form, "notepad");
            Assert.True(window.Visible);
            return Harness.Get<TextBox>(window, "TextBox_message").Text;
        }

        [Fact]
        public void LogButtonShowsBatchLog()
        {
            using (Form1 form = Harness.Start())
            {
                // With no batchlog.txt the window must show Strings.BatchFileError rather than an
                // empty log.
                File.Delete("batchlog.txt");
                Harness.Click(form, "button_open_log_Click");
                Assert.Equal(Strings.BatchFileError, Shown(form));

                // The batch runs in the program folder, whatever the current directory is now.
                File.WriteAllText("batchlog.txt", "Alignment report\r\n1 File(s) copied\r\n");
                // The file was written before leaving the program folder, so this click passes
                // only if the log is read from that folder.
                Harness.LeaveProgramFolder();
                Harness.Click(form, "button_open_log_Click");
                Assert.Equal("Alignment report\r\n1 File(s) copied\r\n", Shown(form));
            }
        }

        [Fact]
        public void HelpAndLicenceFollowTheChosenLanguage()
        {
            using (Form1 form = Harness.Start())
            {
                Harness.Click(form, "label_help_Click");
                Assert.Equal(File.ReadAllText(Harness.Folder + "help_English.txt"), Shown(form));

                // Index 1 is the Italiano entry, so the licence file is picked by the language
                // chosen when the label is clicked.
                Harness.Get<ComboBox>(form, "comboBox_language").SelectedIndex = 1;
                Harness.Click(form, "label_license_Click");
                Assert.Equal(File.ReadAllText(Harness.Folder + "license_Italiano.txt"), Shown(form));
            }
        }

        [Fact]
        public void NewsShowsAtFirstStartAndIsRemembered()
        {
            // Start(null) opens the news window without any click, and Pump waits up to 4000 ms
            // for it.
            using (Form1 form = Harness.Start(null))
            {
                Assert.True(Harness.Pump(() => Harness.Get<notepad>(form, "notepad") != null, 4000));
                Assert.Equal(File.ReadAllText(Harness.Folder + "news_English.txt"), Shown(form));
                // A fresh Settings is loaded, so the flag must have been saved, not just set in
                // memory.
                Settings saved = new Settings();
                saved.Load();
                Assert.True(saved.appNewsShown);
            }
        }
    }
}
