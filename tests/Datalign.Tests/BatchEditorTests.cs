/*
 * Drive the batch editor through the main form: Add to batch, Open and Clean, saving of the custom
 * list in the program folder, and handing edited text back to the main window with Start. Each
 * test starts a fresh Form1 through Harness, which deletes custom.txt and the other working files
 * first.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Datalign.Tests
{
    public class BatchEditorTests
    {
        static readonly string NL = Environment.NewLine;

        [Fact]
        public void AddToBatchAppendsToCustomListSavedOnCloseAndStartHandsItBack()
        {
            using (Form1 form = Harness.Start())
            {
                // The stored list's "@echo off" line is absent from the expected text, which joins
                // the remaining line and the current xcopy line with a blank line.
                File.WriteAllText("custom.txt", "dir C:\\Data" + NL + "@echo off" + NL);
                Harness.SetPaths(form, @"C:\Data", @"D:\Backup");
                Harness.Click(form, "button_addToBatch_Click");
                batch_editor editor = Harness.Get<batch_editor>(form, "batch_editor");
                TextBox message = Harness.Get<TextBox>(editor, "TextBox_message");
                string commands = "dir C:\\Data" + NL + NL + "xcopy.exe \"C:\\Data\" \"D:\\Backup\" /I /S /-Y";
                Assert.True(editor.Visible);
                Assert.Equal(commands, message.Text);

                // The Windows file dialogs move the current directory; the working copy stays put.
                Harness.LeaveProgramFolder();
                editor.Close();
                Assert.False(editor.IsDisposed);
                Assert.Equal(commands, File.ReadAllText(Harness.Folder + "custom.txt"));

                message.Text = "dir D:\\Backup";
                // The answer is queued before the click because the prompt it answers is modal and
                // blocks the call until closed.
                Harness.AnswerDialog(DialogResult.No);
                Harness.Click(editor, "button_start_Click");
                Assert.Equal("dir D:\\Backup", Harness.Get<TextBox>(form, "textBox_xcopy").Text);
                Assert.Equal("dir D:\\Backup", File.ReadAllText(Harness.Folder + "custom.txt"));
            }
        }

        [Fact]
        public void SavedBatchOpensBackAsBareCommands()
        {
            using (Form1 form = Harness.Start())
            {
                // With no custom.txt yet the editor opens empty after an error message.
                Harness.AnswerDialog(DialogResult.OK);
                Harness.Click(form, "button_openBatch_Click");
                batch_editor editor = Harness.Get<batch_editor>(form, "batch_editor");
                string commands = "xcopy.exe \"C:\\Data\" \"D:\\Backup\" /I /S" + NL + "icacls \"D:\\Backup\" /grant Users:(OI)(CI)(GR)" + NL;
                // Save as writes the main form's wrapped batch; Open reads it back.
                FileTools.WriteToTextFile("align-batch.bat", form.CreateBatchString(commands));
                // Open strips the wrapping that CreateBatchString adds, so the editor shows
                // exactly the bare commands again.
                editor.SetMessageFromFile("align-batch.bat");
                Assert.Equal(commands, Harness.Get<TextBox>(editor, "TextBox_message").Text);

                // Clean empties the editor's text box.
                Harness.Click(editor, "button_clean_Click");
                Assert.Equal("", Harness.Get<TextBox>(editor, "TextBox_message").Text);
            }
        }
    }
}
