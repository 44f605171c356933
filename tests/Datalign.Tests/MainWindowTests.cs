/*
 * Exercise the main window through Harness: its start-up look and the refusal of an unwritable
 * program folder, when Start is enabled, the direction cycle, how xcopy options and icacls choices
 * become command lines and a label, panel switching, the wrapped batch written by Start and by the
 * help buttons, the programs opened for a folder, and saving on close. Generated lines are read
 * from the textBox_xcopy field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Datalign.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Expected line for copying A to B with only the default switches /I, /S and /-Y.
        /// </summary>
        const string XcopyAB = "xcopy.exe \"C:\\Data\" \"D:\\Backup\" /I /S /-Y";
        /// <summary>
        /// The same line with source and target swapped, as the B to A direction gives.
        /// </summary>
        const string XcopyBA = "xcopy.exe \"D:\\Backup\" \"C:\\Data\" /I /S /-Y";

        static string Commands(Form1 form)
        {
            return Harness.Get<TextBox>(form, "textBox_xcopy").Text;
        }

        [Fact]
        public void StartShowsBorderlessWindowWithVersionTitleAndXcopyPanel()
        {
            using (Form1 form = Harness.Start())
            {
                // The title joins the localized name, the word for version and the program version
                // in three parts.
                Assert.Equal(Strings.AppTitle + " " + Strings.Version + " 1.1.8", form.Text);
                Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
                Assert.NotNull(form.BackgroundImage);
                Assert.True(Harness.Get<GroupBox>(form, "groupBox_xcopy_panel").Visible);
                Assert.False(Harness.Get<GroupBox>(form, "groupBox_icacls_panel").Visible);
                Assert.Equal(new object[] { "English", "Italiano" }, System.Linq.Enumerable.Cast<object>(Harness.Get<ComboBox>(form, "comboBox_language").Items));
            }

            // A program folder that can't be written: the message, then the window closes.
            Exception thrown = null;
            // Records any exception that reaches the UI thread's handler, so the test can show
            // that closing after the refusal raised none.
            System.Threading.ThreadExceptionEventHandler record = (sender, e) => thrown = e.Exception;
            Application.ThreadException += record;
            // A directory with the probe file's name makes the probe write fail, so the permission
            // check reports the folder as unwritable.
            Directory.CreateDirectory(Harness.Folder + "permission.tmp");
            try
            {
                // Queued before Start because the message box is modal and blocks until answered.
                Harness.AnswerDialog(DialogResult.OK);
                using (Form1 form = Harness.Start())
                    Assert.False(form.Visible);
            }
            finally
            {
                // The handler and the directory are removed even when an assertion fails, so later
                // tests get a writable folder again.
                Application.ThreadException -= record;
                Directory.Delete(Harness.Folder + "permission.tmp");
            }
            Assert.Null(thrown);
        }

        [Fact]
        public void StartIsEnabledOnlyForTwoDifferentFolders()
        {
            using (Form1 form = Harness.Start())
            {
                Button start = Harness.Get<Button>(form, "button_start");
                Harness.SetPaths(form, @"C:\Data", "");
                Assert.False(start.Enabled);
                // With a path missing, no command line is generated at all.
                Assert.Equal("", Commands(form));

                Harness.SetPaths(form, @"C:\Data", @"D:\Backup");
                Assert.True(start.Enabled);
                Assert.Equal(XcopyAB, Commands(form));

                Harness.SetPaths(form, @"D:\Backup", @"D:\Backup");
                Assert.False(start.Enabled);
            }
        }

        [Fact]
        public void ModeButtonCyclesDirections()
        {
            using (Form1 form = Harness.Start())
            {
                Label action = Harness.Get<Label>(form, "Label_action");
                Harness.SetPaths(form, @"C:\Data", @"D:\Backup");
                Assert.Equal(Strings.Action_A_B, action.Text);

                // Each click moves to the next of three directions: A to B, B to A, then both.
                Harness.Click(form, "button_mode_Click");
                Assert.Equal(Strings.Action_B_A, action.Text);
                Assert.Equal(XcopyBA, Commands(form));

                Harness.Click(form, "button_mode_Click");
                Assert.Equal(Strings.Action_Both, action.Text);
                // Both directions give the A to B line first, then the B to A line, joined by the
                // environment's newline.
                Assert.Equal(XcopyAB + Environment.NewLine + XcopyBA, Commands(form));

                Harness.Click(form, "button_mode_Click");
                Assert.Equal(Strings.Action_A_B, action.Text);
                Assert.Equal(XcopyAB, Commands(form));
            }
        }

        [Fact]
        public void XcopyOptionsBecomeSwitches()
        {
            using (Form1 form = Harness.Start())
            {
                Harness.SetPaths(form, @"C:\Data", @"D:\Backup");
                foreach (string option in new[] { "D", "U", "H", "E", "R", "Y", "K" })
                    Harness.Get<CheckBox>(form, "checkBox_xcopy_" + option).Checked = true;
                // With every option checked, /I stays first, the default /S and /-Y are absent,
                // and /Y appears instead of /-Y.
                Assert.Equal("xcopy.exe \"C:\\Data\" \"D:\\Backup\" /I /D /U /H /E /R /Y /K", Commands(form));
            }
        }

        [Fact]
        public void IcaclsPanelAppendsLockLinesAndDescribesThem()
        {
            using (Form1 form = Harness.Start())
            {
                Label label = Harness.Get<Label>(form, "label_icacls_action");
                Harness.SetPaths(form, "E:", @"D:\Backup");
                Harness.Get<CheckBox>(form, "checkBox_folder1").Checked = true;
                Harness.Get<CheckBox>(form, "checkBox_folder2").Checked = true;
                Harness.Get<CheckBox>(form, "checkBox_opt_read").Checked = true;
                // Without Lock or Unlock chosen, the label asks for more options and no icacls
                // line is added.
                Assert.Equal(Strings.icacls_check_more_options, label.Text);
                Assert.DoesNotContain("icacls", Commands(form));

                Harness.Get<RadioButton>(form, "radioButton_lock").Checked = true;
                // Lock with read denies the read rights on each checked folder, two lines per
                // folder, one for Users and one for a SID entry; the drive root E: is written as
                // E:\* while D:\Backup stays bare.
                Assert.Equal("Deny read to all users on E: and D:\\Backup", label.Text);
                Assert.Equal(new[] {
                    "xcopy.exe \"E:\" \"D:\\Backup\" /I /S /-Y",
                    "icacls \"E:\\*\" /deny Users:(OI)(CI)(GR,RA,REA,X)",
                    "icacls \"E:\\*\" /deny *S-1-1-0:(OI)(CI)(GR,RA,REA,X)",
                    "icacls \"D:\\Backup\" /deny Users:(OI)(CI)(GR,RA,REA,X)",
                    "icacls \"D:\\Backup\" /deny *S-1-1-0:(OI)(CI)(GR,RA,REA,X)" },
                    Commands(form).Split(new[] { Environment.NewLine }, StringSplitOptions.None));

                Harness.Get<CheckBox>(form, "checkBox_folder1").Checked = false;
                Harness.Get<CheckBox>(form, "checkBox_opt_write").Checked = true;
                Harness.Get<RadioButton>(form, "radioButton_unlock").Checked = true;
                Harness.Get<CheckBox>(form, "checkBox_disableXcopy").Checked = true;
                // Unlock grants read and write rights together, here only on folder B; with xcopy
                // disabled no xcopy line is written, yet the text still opens with a newline
                // before the icacls lines.
                Assert.Equal("Allow read/write to all users on D:\\Backup", label.Text);
                Assert.Equal(Environment.NewLine + "icacls \"D:\\Backup\" /grant Users:(OI)(CI)(GR,RA,REA,X,DE,WEA,DC,WA,WD,RC,WO)"
                    + Environment.NewLine + "icacls \"D:\\Backup\" /grant *S-1-1-0:(OI)(CI)(GR,RA,REA,X,DE,WEA,DC,WA,WD,RC,WO)", Commands(form));
            }
        }

        [Fact]
        public void PanelButtonsShowOnePanelAndHighlightIt()
        {
            using (Form1 form = Harness.Start())
            {
                Harness.Click(form, "button_icacls_panel_Click");
                Assert.False(Harness.Get<GroupBox>(form, "groupBox_xcopy_panel").Visible);
                Assert.True(Harness.Get<GroupBox>(form, "groupBox_icacls_panel").Visible);
                // The shown panel's button turns blue and the other button goes back to
                // transparent.
                Assert.Equal(Color.Blue, Harness.Get<Button>(form, "button_icacls_panel").BackColor);

                Harness.Click(form, "button_xcopy_panel_Click");
                Assert.True(Harness.Get<GroupBox>(form, "groupBox_xcopy_panel").Visible);
                Assert.False(Harness.Get<GroupBox>(form, "groupBox_icacls_panel").Visible);
                Assert.Equal(Color.Blue, Harness.Get<Button>(form, "button_xcopy_panel").BackColor);
                Assert.Equal(Color.Transparent, Harness.Get<Button>(form, "button_icacls_panel").BackColor);
            }
        }

        [Fact]
        public void StartWritesWrappedBatchWhenConfirmed()
        {
            using (Form1 form = Harness.Start())
            {
                string batchFile = Harness.Folder + "batch.bat";
                Harness.SetPaths(form, @"C:\Data", @"D:\Backup");
                // Answering No at the confirmation leaves no batch file behind.
                Harness.AnswerDialog(DialogResult.No);
                Harness.Click(form, "button_start_Click");
                Assert.False(File.Exists(batchFile));

                // Mono finds the batch but may not run it (the Windows shell's step): access denied
                // (5), not file not found (2), though the current directory has no batch.bat.
                Harness.LeaveProgramFolder();
                Harness.AnswerDialog(DialogResult.Yes);
                Assert.Equal(5, Assert.Throws<Win32Exception>(() => Harness.Click(form, "button_start_Click")).NativeErrorCode);
                // batch.bat lands in the program folder although the current directory is
                // elsewhere, and is read back after the failed run.
                string batch = File.ReadAllText(batchFile);
                // The header turns echo off, clears the screen, shows the in-progress text and
                // starts batchlog.txt with the report title; lines end in a bare newline
                // character.
                Assert.StartsWith("@echo off\n@cls\n@echo " + Strings.AlignmentInProgress + "\n@echo " + Strings.AlignmentReport + " > batchlog.txt\n", batch);
                // Each command is echoed into the log, then run with its output appended to the
                // log, which is typed to the console, followed by a blank log line.
                Assert.Contains("\n@echo " + XcopyAB + " >> batchlog.txt\n" + XcopyAB + " >> batchlog.txt|type batchlog.txt\n@echo. >> batchlog.txt\n", batch);
                // The batch ends by opening the log in Notepad.
                Assert.EndsWith("\n@start notepad.exe \"batchlog.txt\"", batch);
            }
        }

        [Fact]
        public void HelpButtonsWriteHelpBatches()
        {
            using (Form1 form = Harness.Start())
            {
                // Each help button writes a batch that saves the tool's /? output to a text file
                // and then tries to run it, which throws under the test host.
                Assert.Throws<Win32Exception>(() => Harness.Click(form, "button_xcopy_options_Click"));
                // Read at once, since the next button writes the same batch.bat.
                Assert.Contains("xcopy.exe /? > xcopy-help.txt\n", File.ReadAllText(Harness.Folder + "batch.bat"));
                Assert.Throws<Win32Exception>(() => Harness.Click(form, "button_icacls_options_Click"));
                Assert.Contains("icacls /? > icacls-help.txt\n", File.ReadAllText(Harness.Folder + "batch.bat"));
            }
        }

        [Fact]
        public void ExploreAndCmdStartTheirProgramsWithTheFolder()
        {
            // Small shell scripts named explorer.exe and cmd, in a temporary folder put first on
            // PATH, each record their working directory and arguments as "folder|args" in a file
            // beside themselves.
            string bin = Path.Combine(Path.GetTempPath(), "datalign-tests-bin");
            Directory.CreateDirectory(bin);
            foreach (string program in new[] { "explorer.exe", "cmd" })
            {
                File.WriteAllText(Path.Combine(bin, program), "#!/bin/sh\necho \"$(pwd)|$*\" > \"$0.txt\"\n");
                System.Diagnostics.Process.Start("chmod", "+x \"" + Path.Combine(bin, program) + "\"").WaitForExit();
                // Old output files are removed so the wait below succeeds only on output from this
                // run.
                File.Delete(Path.Combine(bin, program + ".txt"));
            }
            Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
            using (Form1 form = Harness.Start())
            {
                // Folder A has to exist because cmd is started with it as working directory.
                string folderA = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "datalign-tests folder A")).FullName;
                Harness.SetPaths(form, folderA, "/tmp/folder B");
                Harness.Click(form, "button_path2_explore_Click");
                Harness.Click(form, "button_cmd_Click");
                // The programs run on their own, so the message loop is pumped for up to five
                // seconds until both output files exist.
                Assert.True(Harness.Pump(() => File.Exists(Path.Combine(bin, "explorer.exe.txt")) && File.Exists(Path.Combine(bin, "cmd.txt")), 5000));
                // Explore hands folder B to explorer.exe as arguments while it runs in the program
                // folder; pwd prints that folder without the trailing separator.
                Assert.Equal(Harness.Folder.TrimEnd('/') + "|/tmp/folder B\n", File.ReadAllText(Path.Combine(bin, "explorer.exe.txt")));
                // The command prompt opens in folder A.
                Assert.Equal(folderA + "|\n", File.ReadAllText(Path.Combine(bin, "cmd.txt")));
            }
        }

        [Fact]
        public void WindowDragsThroughUser32AndCloseSavesSettings()
        {
            using (Form1 form = Harness.Start())
            {
                // A left press at 5,5 on the form has to go through without throwing; nothing else
                // about the drag is checked.
                form.GetType().GetMethod("Form1_MouseDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(form, new object[] { form, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
                // The settings file is deleted first, so its presence after closing shows that the
                // close button wrote it.
                File.Delete(Harness.Folder + "settings.xml");
                Harness.Click(form, "button_close_Click");
                Assert.False(form.Visible);
                Assert.True(File.Exists(Harness.Folder + "settings.xml"));
            }
        }
    }
}
