/*
 * Drives a borderless window that builds xcopy and icacls command lines from two folder paths and
 * a set of options, then runs them as a batch file. Control changes write into the shared Settings
 * object and then call SetCommandStrings, which rebuilds the command text box: SetXCopyString
 * clears and fills it, and SetIcaclsString appends to it, so that order must hold. Start takes the
 * text box content as it stands, hand edits included, turns it into batch.bat in the program
 * folder through CreateBatchString, and runs it with its output logged to batchlog.txt. A one-shot
 * timer delays either the update check or the news display until Load has finished. Settings are
 * loaded in Load and saved on a user close or by the timer routines.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;



namespace Datalign
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Together with SendMessage, this makes Windows treat a press on the form body as a press
        /// on a title bar, which is how the borderless form gets dragged (see Form1_MouseDown).
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(
            IntPtr hWnd,      // Handle to window that will receive message
            int Msg,        // Message
            int wParam,     // First message parameter
            int lParam      // Second message parameter
        );
        /// <summary>
        /// Standard Win32 values: the non-client left-button-down message and the hit-test code for
        /// the caption area.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        //Main functions

        FormLog logForm = null;
        /// <summary>
        /// The single Settings instance shared by every handler. Controls copy their values into it
        /// on each change, and the xcopy builder reads paths and options from it rather than from
        /// the controls.
        /// </summary>
        Settings settings = null;
        bool isLoading = true;

        /// <summary>
        /// Cleared by both CheckForUpdates and ShowNews, so at most one update check is scheduled
        /// per run.
        /// </summary>
        bool checkUpdates = true;
        Updater updater = null;

        private const int Exec_CheckForUpdates = 1;
        private const int Exec_ShowNews = 2;
        /// <summary>
        /// Selects the job that Timer_Exec_Routine_Tick runs. Zero matches neither constant, so a
        /// tick with this value does nothing.
        /// </summary>
        private int Exec_Routine = 0;
        /// <summary>
        /// Created on first use and then shared by the news, license, help and log display.
        /// </summary>
        notepad notepad = null;
        /// <summary>
        /// Created once by ShowFormBatchEditor and reused, so its batch file is loaded only on
        /// first creation.
        /// </summary>
        batch_editor batch_editor = null;


        public Form1()
        {
            InitializeComponent();
        }

        //Triggers
        private void Form1_Load(object sender, EventArgs e)
        {

            //check permissions
            if (!LogWriter.CheckFolderPermission())
            {
                MessageBox.Show(Strings.FolderPermissionDenied, Strings.Attention);
                this.Close();
            }

            LogWriter.ClearDebug(null);


            updater = new Updater();
            // Settings must exist before SelectedIndex is set below. That assignment fires
            // comboBox_language_SelectedIndexChanged, which writes settings.language and calls
            // SetModeButton, and both read settings.
            settings = new Settings();
            label_update.Hide();
            label_web.Text = "http://www.app-home.example/";
            comboBox_language.Items.Add("English");
            comboBox_language.Items.Add("Italiano");
            // This writes language 0 into settings. LoadSettings then replaces it with the saved
            // value.
            comboBox_language.SelectedIndex = 0;
            ResourceMan.SetDefaultCulture(this.Controls, ResourceMan.GetCultureString("English"));
            ShowPanels(PANEL_XCOPY);

            //load settings
            LoadSettings();

            //form title (1.1.8)
            this.Text = Strings.AppTitle + " " + Strings.Version + " " + updater.AppVersion;

            //release form loading
            isLoading = false;

            //check for updates
            CheckForUpdates();

            // ShowNews runs after CheckForUpdates and overwrites its pending routine and interval.
            // On a run that shows news, the timer therefore fires once for the news and makes no
            // update check.
            if (!settings.appNewsShown)
            {
                ShowNews();
            }
        }

        void ShowNews()
        {
            checkUpdates = false;
            Exec_Routine = Exec_ShowNews;
            // A 2-second delay lets the main window appear before the news opens.
            Timer_Exec_Routine.Interval = (2 * 1000);
            Timer_Exec_Routine.Enabled = true;
            Timer_Exec_Routine.Start();
        }


        /// <summary>
        /// Only a user-initiated close saves the settings. The update routine saves explicitly
        /// before it calls Close. A close from Load on a folder permission failure comes before
        /// the settings exist, so there is nothing to save.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // user is closing OR  close application
            if (e.CloseReason == CloseReason.UserClosing && settings != null)
            {
                //save settings
                settings.Save();
            }
            base.OnFormClosing(e);
        }

        private void Form1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        //Xcopy
        void LoadSettings()
        {
            // Load has already created settings, so this only matters for callers outside Load.
            if (settings == null)
                settings = new Settings();

            //load        
            settings.Load();

            //fill out

            textBox_path1.Text = settings.path1;
            // Each of these assignments fires its control's change handler only if the value
            // actually changes. The handler writes the same value back into settings and rebuilds
            // the command text.
            textBox_path2.Text = settings.path2;
            // A saved index outside the two language items makes ComboBox throw
            // ArgumentOutOfRangeException.
            comboBox_language.SelectedIndex = settings.language;
            checkBox_xcopy_U.Checked = settings.opt_U;
            checkBox_xcopy_H.Checked = settings.opt_H;
            checkBox_xcopy_E.Checked = settings.opt_E;
            checkBox_xcopy_R.Checked = settings.opt_R;
            checkBox_xcopy_Y.Checked = settings.opt_Y;
            checkBox_xcopy_K.Checked = settings.opt_K;
            checkBox_xcopy_D.Checked = settings.opt_D;
            // With every option loaded, this applies the mode image and label and rebuilds the
            // label and command strings one more time.
            SetModeButton();

        }

        public void AlignFolders()
        {
            // Nothing runs without both paths and some command text. The text box content is used
            // as it stands, so edits made by hand or through SetXCopyStringFromString reach the
            // batch.
            if (settings.path1.Length == 0 || settings.path2.Length == 0 || textBox_xcopy.Text.Length== 0)
                return;

            if (MessageBox.Show(Strings.StartBatch_Message, Strings.StartBatch_Title, MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            // SaveBatch must come first, because RunBatch starts the batch.bat file that SaveBatch
            // writes.
            SaveBatch();
            RunBatch();
        }



        public string CreateBatchString(string msgBatch)
        {
            // Normalizes CRLF to LF so every command becomes one array entry. For example,
            // "a\r\nb" yields {"a", "b"}.
            string[] lines = msgBatch.Replace(Environment.NewLine, "\n").Split('\n');
            // The header writes the report title with ">", which truncates batchlog.txt, so each
            // run starts a fresh log.
            string xcopyBatch = "@echo off\n@cls\n@echo " + Strings.AlignmentInProgress + "\n@echo " + Strings.AlignmentReport + " > batchlog.txt\n@echo. >> batchlog.txt\n@echo.\n@echo.\n";
            foreach (string line in lines)
            {
                //if not empty
                if (line.Length > 0)
                {
                    //catch XCOPY errors (1.1.8)
                    xcopyBatch += "\n@echo " + line + " >> batchlog.txt\n" + line + " >> batchlog.txt|type batchlog.txt\n@echo. >> batchlog.txt";
                }
            }
            // The paths here are relative, so batchlog.txt is written to the batch's working
            // directory, which RunBatch sets to the program folder.
            xcopyBatch += "\n@echo.\n@start notepad.exe \"batchlog.txt\"";
            return xcopyBatch;

        }

        public void SaveBatch()
        {
            // ShowXcopyOptions and ShowIcaclsOptions write to the same batch.bat path and
            // overwrite whatever is there.
            String batchFile = AppDomain.CurrentDomain.BaseDirectory + "batch.bat";
            FileTools.WriteToTextFile(
                batchFile,
                CreateBatchString(textBox_xcopy.Text)
                );
        }

        public void RunBatch()
        {
            // Started from the program folder, where SaveBatch wrote it, whatever the current
            // directory is, and run there, so batchlog.txt lands where the Log button reads it.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(AppDomain.CurrentDomain.BaseDirectory + "batch.bat") { WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory });
        }

        void ShowXcopyOptions()
        {
            String batchFile = AppDomain.CurrentDomain.BaseDirectory + "batch.bat";
            String xcopyBatch = "@echo off" + "\n";
            xcopyBatch += "@cls" + "\n";
            xcopyBatch += "xcopy.exe /? > xcopy-help.txt\n";
            xcopyBatch += "start notepad.exe \"xcopy-help.txt\"";
            //save batch
            FileTools.WriteToTextFile(batchFile, xcopyBatch);
            //execute batch
            System.Diagnostics.Process.Start(batchFile);

        }

        void ShowIcaclsOptions()
        {
            String batchFile = AppDomain.CurrentDomain.BaseDirectory + "batch.bat";
            String icaclsBatch = "@echo off" + "\n";
            icaclsBatch += "@cls" + "\n";
            icaclsBatch += "icacls /? > icacls-help.txt\n";
            icaclsBatch += "start notepad.exe \"icacls-help.txt\"";
            //save batch
            FileTools.WriteToTextFile(batchFile, icaclsBatch);
            //execute batch
            System.Diagnostics.Process.Start(batchFile);

        }

        //Mode
        void NextMode()
        {
            // Cycles 0 → 1 → 2 → 0, which is A to B, B to A, then both directions.
            if (settings.mode == 2)
                settings.mode = 0;
            else
                settings.mode++;
            SetModeButton();
        }

        void SetModeButton()
        {
            // A mode outside 0..2 matches no case and leaves the image and label as they were, but
            // the other refreshes below still run.
            switch (settings.mode)
            {
                case 0:
                    button_mode.BackgroundImage = global::Datalign.Properties.Resources.AB;
                    Label_action.Text = Strings.Action_A_B;
                    break;
                case 1:
                    button_mode.BackgroundImage = global::Datalign.Properties.Resources.BA;
                    Label_action.Text = Strings.Action_B_A;
                    break;
                case 2:
                    button_mode.BackgroundImage = global::Datalign.Properties.Resources.ABA;
                    Label_action.Text = Strings.Action_Both;
                    break;
            }
            SetStartButton();

            SetIcaclsLabel(); //1.1.8
            SetCommandStrings();
        }

        void SetStartButton()
        {
            // Start is disabled when either path is empty or both paths are identical. Windows
            // paths ignore letter case, and so does the comparison.
            if (settings.path1.Equals(settings.path2, StringComparison.OrdinalIgnoreCase) || settings.path1.Length == 0 || settings.path2.Length == 0)
                button_start.Enabled = false;
            else
                button_start.Enabled = true;

        }

        //add string to textBox (1.1.8)
        public void SetXCopyStringFromString(string msgString)
        {
            textBox_xcopy.Text = msgString;
        }

        private void SetCommandStrings()
        {
            SetXCopyString();
            SetIcaclsString();
        }

        private void SetXCopyString()
        {

            textBox_xcopy.Text = "";
            // When xcopy is disabled, the box stays empty and SetIcaclsString appends after it.
            // Its first line then starts with a newline, and CreateBatchString drops the resulting
            // empty line.
            if (checkBox_disableXcopy.Checked) //1.1.8
                return;

            //if paths are not filled
            if (settings.path1.Length == 0 || settings.path2.Length == 0)
                return;

            string xcopyParameters;
            //parameters
            xcopyParameters = "/I";
            if (settings.opt_D) xcopyParameters += " /D";
            if (settings.opt_U) xcopyParameters += " /U";
            if (settings.opt_H) xcopyParameters += " /H";
            // Exactly one of /E and /S is emitted, so subdirectories are always included and empty
            // ones only with /E.
            if (settings.opt_E) xcopyParameters += " /E"; else xcopyParameters += " /S"; //1.1.8
            if (settings.opt_R) xcopyParameters += " /R";
            // Exactly one of /Y and /-Y is emitted, so the overwrite prompt behaviour is always
            // stated explicitly.
            if (settings.opt_Y) xcopyParameters += " /Y"; else xcopyParameters += " /-Y"; //1.1.8
            if (settings.opt_K) xcopyParameters += " /K";

            String xcopyString = "xcopy.exe";
            switch (settings.mode)
            {
                //command1
                case 0:
                    textBox_xcopy.Text = xcopyString + " \"" + settings.path1 + "\" \"" + settings.path2 + "\" " + xcopyParameters;
                    break;
                //command2
                case 1:
                    textBox_xcopy.Text = xcopyString + " \"" + settings.path2 + "\" \"" + settings.path1 + "\" " + xcopyParameters;
                    break;
                case 2:
                    // Both directions produce two lines: first path1 to path2, then path2 back to
                    // path1. With /D set, the second pass copies only files that are newer.
                    textBox_xcopy.Text = xcopyString + " \"" + settings.path1 + "\" \"" + settings.path2 + "\" " + xcopyParameters;
                    textBox_xcopy.Text += Environment.NewLine + xcopyString + " \"" + settings.path2 + "\" \"" + settings.path1 + "\" " + xcopyParameters;
                    break;
            }
        }

        /// <summary>
        /// Appends and never clears, so it depends on SetXCopyString having reset the box first. It
        /// adds nothing unless at least one folder, at least one right and either lock or unlock
        /// are all chosen.
        /// </summary>
        private void SetIcaclsString()
        {
            //require path
            if (!checkBox_folder1.Checked && !checkBox_folder2.Checked)
                return;

            //must check at least one user option
            if (!checkBox_opt_read.Checked && !checkBox_opt_write.Checked)
                return;

            //must check lock or unlock
            if (!radioButton_lock.Checked && !radioButton_unlock.Checked)
                return;

            // (OI)(CI) make the entry inherit to files and subfolders. With read and write both
            // checked, the result is "(OI)(CI)(GR,RA,REA,X,DE,WEA,DC,WA,WD,RC,WO)".
            string options = "(OI)(CI)(";
            //icacls "C:\area81" /grant Users:(OI)(CI)(GR,REA,DE,DC,RC,X,RA,WEA,WD,RD,WA,D,WO,S,WDAC)
            //GR = read, DE = write
            string deny_grant = "";
            if (checkBox_opt_read.Checked)
                options += "GR,RA,REA,X";
            if (checkBox_opt_write.Checked)
            {
                // A comma is added only when both groups are present. Read alone gives
                // "(OI)(CI)(GR,RA,REA,X)".
                if (checkBox_opt_read.Checked)
                    options += ",";
                options += "DE,WEA,DC,WA,WD,RC,WO";
            }

            options += ")";
            

            // Lock maps to /deny and unlock to /grant. Which radio button is checked is already
            // guaranteed by the guard above.
            if (radioButton_lock.Checked)
                deny_grant = "/deny";
            else
                deny_grant = "/grant";

            if (checkBox_folder1.Checked)
            {
                string foldername = settings.path1;
                // A bare drive gets a backslash and a * wildcard appended, so icacls acts on the
                // drive's contents rather than on the drive itself.
                if (FileTools.isDiskOnly(foldername)) //e.g. E:
                    foldername = FileTools.addBackSlash(foldername) + "*";

                // Each checked folder produces two lines, one for the Users group and one for the
                // well-known SID S-1-1-0 (Everyone). Two checked folders therefore give four
                // lines.
                textBox_xcopy.Text = textBox_xcopy.Text + Environment.NewLine
                + "icacls \"" + foldername + "\" " + deny_grant + " Users:" + options;

                textBox_xcopy.Text = textBox_xcopy.Text + Environment.NewLine
                + "icacls \"" + foldername + "\" " + deny_grant + " *S-1-1-0:" + options;
            }
            if (checkBox_folder2.Checked)
            {
                string foldername = settings.path2;
                if (FileTools.isDiskOnly(foldername)) //e.g. E:
                    foldername = FileTools.addBackSlash(foldername) + "*";

                textBox_xcopy.Text = textBox_xcopy.Text + Environment.NewLine
                + "icacls \"" + foldername + "\" " + deny_grant + " Users:" + options;

                textBox_xcopy.Text = textBox_xcopy.Text + Environment.NewLine
                + "icacls \"" + foldername + "\" " + deny_grant + " *S-1-1-0:" + options;

            }

        }

        /// <summary>
        /// Uses the same three guards as SetIcaclsString. If any of them fails, the label keeps the
        /// prompt set on the first line.
        /// </summary>
        private void SetIcaclsLabel()
        {

            label_icacls_action.Text = Strings.icacls_check_more_options;

            //require path
            if (!checkBox_folder1.Checked && !checkBox_folder2.Checked)
                return;

            //must check at least one user option
            if (!checkBox_opt_read.Checked && !checkBox_opt_write.Checked)
                return;

            //must check lock or unlock
            if (!radioButton_lock.Checked && !radioButton_unlock.Checked)
                return;

            //recompose
            string action = "";
            string rights = "";
            string folder = "";
            if (checkBox_opt_read.Checked)
                rights = Strings.icacls_read;
            if (checkBox_opt_write.Checked)
            {
                // Joins the rights with "/". Read and write give icacls_read + "/" + icacls_write.
                if (rights.Length > 0)
                    rights += "/";
                rights += Strings.icacls_write;
            }
            if (checkBox_folder1.Checked)
                folder = settings.path1;
            if (checkBox_folder2.Checked)
            {
                // With both folders checked, the result is path1, the localized joining word, then
                // path2.
                if (checkBox_folder1.Checked)
                    folder = folder + " " + Strings.icacls_and_folder + " ";
                folder = folder + settings.path2;
            }

            if (radioButton_lock.Checked)
            {
                action = Strings.icacls_deny + " " + rights + " " + Strings.icacls_final_string;
            }
            else
            {
                action = Strings.icacls_allow + " " + rights + " " + Strings.icacls_final_string;
            }
            // Example: lock, read and folder1 C:\A give icacls_deny + " " + icacls_read + " " +
            // icacls_final_string + " C:\A".
            label_icacls_action.Text = action + " " + folder;

        }


        //Updater
        private void CheckForUpdates()
        {
            // Runs only once per session and never after ShowNews, because both clear
            // checkUpdates.
            if (!checkUpdates)
                return;

            checkUpdates = false;
            Exec_Routine = Exec_CheckForUpdates;
            Timer_Exec_Routine.Interval = (250); //250msec
            Timer_Exec_Routine.Enabled = true;
            Timer_Exec_Routine.Start();

        }

        private void Timer_Exec_Routine_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first makes each scheduled routine run exactly once per Start.
            Timer_Exec_Routine.Enabled = false;
            switch (Exec_Routine)
            {
                //CHECK FOR UPDATES
                case Exec_CheckForUpdates:
                    // 1 reveals the update link and 2 resets the news flag, saves and closes the
                    // application. Any other result leaves the form unchanged.
                    int check = updater.CheckForUpdates();
                    switch (check)
                    {
                        //update available
                        case 1:
                            label_update.Show();
                            break;
                        //new network version
                        case 2:
                            settings.appNewsShown = false;
                            settings.Save();
                            this.Close();
                            break;
                    }
                    break;

                //SHOW NEWS
                case Exec_ShowNews:
                    if (this.notepad == null)
                        this.notepad = new notepad();
                    // The selected item's display name, "English" or "Italiano", is what chooses
                    // the news file language.
                    this.notepad.OpenNewsFile(comboBox_language.SelectedItem.ToString());
                    // The flag is saved at once, so the news is not shown again on the next start.
                    settings.appNewsShown = true;
                    settings.Save();
                    break;
            }
        }

        private void label_update_Click(object sender, EventArgs e)
        {
            Functions.NavigateWebURL("http://www.app-home.example/Apps/Datalign", null);
        }
        private void label_web_Click(object sender, EventArgs e)
        {
            Functions.NavigateWebURL("http://www.app-home.example/", null);
        }
        private void label_license_Click(object sender, EventArgs e)
        {
            if (this.notepad == null)
                this.notepad = new notepad();
            this.notepad.OpenLicenseFile(comboBox_language.SelectedItem.ToString());
        }
        private void label_help_Click(object sender, EventArgs e)
        {
            if (this.notepad == null)
                this.notepad = new notepad();
            this.notepad.OpenHelpFile(comboBox_language.SelectedItem.ToString());
        }

        private void comboBox_language_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is stored immediately, so the choice is saved along with the other
            // settings.
            settings.language = comboBox_language.SelectedIndex;
            ResourceMan.SetLanguage(this.Controls, comboBox_language.SelectedItem.ToString());
            // Re-applies the localized Strings to the mode label and the icacls label, and
            // rebuilds the commands.
            SetModeButton();
        }

        private void button_close_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        private void button_minimize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void button_path1_explore_Click(object sender, EventArgs e)
        {
            // The path is quoted so folders with spaces open correctly. An empty path gives
            // explorer an empty argument.
            System.Diagnostics.Process.Start("explorer.exe", "\"" + settings.path1 + "\"");
        }

        private void button_path2_explore_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("explorer.exe", "\"" + settings.path2 + "\"");
        }
        private void button_path1_select_Click(object sender, EventArgs e)
        {
            // The dialog opens at the current path, and its result is applied only when the user
            // confirms with OK.
            folderBrowserDialog1.SelectedPath = settings.path1;
            folderBrowserDialog1.ShowNewFolderButton = true;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                settings.path1 = folderBrowserDialog1.SelectedPath;
                // Assigning the text also fires textBox_path1_TextChanged, which refreshes Start
                // and the command strings.
                textBox_path1.Text = settings.path1;
            }
        }

        private void button_path2_select_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.SelectedPath = settings.path2;
            folderBrowserDialog1.ShowNewFolderButton = true;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                settings.path2 = folderBrowserDialog1.SelectedPath;
                textBox_path2.Text = settings.path2;
            }
        }

        private void textBox_path1_TextChanged(object sender, EventArgs e)
        {
            // Typed text goes straight into settings on every keystroke, so the commands always
            // follow the box.
            settings.path1 = textBox_path1.Text;
            SetStartButton();
            SetCommandStrings();
        }

        private void textBox_path2_TextChanged(object sender, EventArgs e)
        {
            settings.path2 = textBox_path2.Text;
            SetStartButton();
            SetCommandStrings();
        }

        private void button_mode_Click(object sender, EventArgs e)
        {
            NextMode();
        }

        private void button_start_Click(object sender, EventArgs e)
        {
            AlignFolders();
        }

        private void button_xcopy_options_Click(object sender, EventArgs e)
        {
            ShowXcopyOptions();
        }

        private void checkBox_xcopy_U_CheckedChanged(object sender, EventArgs e)
        {
            settings.opt_U = checkBox_xcopy_U.Checked;
            this.SetCommandStrings();
        }

        private void checkBox_xcopy_H_CheckedChanged(object sender, EventArgs e)
        {
            settings.opt_H = checkBox_xcopy_H.Checked;
            this.SetCommandStrings();
        }

        private void checkBox_xcopy_E_CheckedChanged(object sender, EventArgs e)
        {
            settings.opt_E = checkBox_xcopy_E.Checked;
            this.SetCommandStrings();
        }

        private void checkBox_xcopy_R_CheckedChanged(object sender, EventArgs e)
        {
            settings.opt_R = checkBox_xcopy_R.Checked;
            this.SetCommandStrings();
        }

        private void checkBox_xcopy_K_CheckedChanged(object sender, EventArgs e)
        {
            settings.opt_K = checkBox_xcopy_K.Checked;
            this.SetCommandStrings();
        }

        private void checkBox_xcopy_D_CheckedChanged(object sender, EventArgs e)
        {
            settings.opt_D = checkBox_xcopy_D.Checked;
            this.SetCommandStrings();
        }

        private void checkBox_xcopy_Y_CheckedChanged(object sender, EventArgs e)
        {
            settings.opt_Y = checkBox_xcopy_Y.Checked;
            this.SetCommandStrings();
        }



        private void button_cmd_Click(object sender, EventArgs e)
        {
            // Opens a command prompt in the folder typed in the first path box.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("cmd") { WorkingDirectory = textBox_path1.Text });
        }

        private void button_open_log_Click(object sender, EventArgs e)
        {
            if (notepad == null)
                notepad = new notepad();
            // Reads the log from the program folder, the same folder RunBatch uses as the batch's
            // working directory.
            notepad.DisplayMessageFile(AppDomain.CurrentDomain.BaseDirectory + "batchlog.txt");
        }

        private void button_openBatch_Click(object sender, EventArgs e)
        {
            ShowFormBatchEditor();
        }

        private void ShowFormBatchEditor()
        {
            // Created on first use and loaded from file only then. Later calls just show the
            // existing editor.
            if (batch_editor == null)
            {
                batch_editor = new batch_editor(this);
                batch_editor.OpenBatchFile();
            }
            batch_editor.ShowMe();
        }

        private void button_addToBatch_Click(object sender, EventArgs e)
        {
            ShowFormBatchEditor();
            // ShowFormBatchEditor runs first, so the editor exists before the current command text
            // is appended to it.
            batch_editor.AddToBatch(this.textBox_xcopy.Text);
        }


        //panels
        private const int PANEL_XCOPY = 1;
        private const int PANEL_ICACLS = 2;
        private void button_xcopy_panel_Click(object sender, EventArgs e)
        {
            ShowPanels(PANEL_XCOPY);
        }

        private void button_icacls_panel_Click(object sender, EventArgs e)
        {
            ShowPanels(PANEL_ICACLS);
        }

        /// <summary>
        /// Only one panel is visible at a time, and its tab button is highlighted in blue.
        /// </summary>
        void ShowPanels(int panel)
        {
            switch (panel)
            {
                case PANEL_XCOPY:
                    groupBox_xcopy_panel.Visible = true;
                    groupBox_icacls_panel.Visible = false;
                    button_xcopy_panel.BackColor = Color.Blue;
                    button_icacls_panel.BackColor = Color.Transparent;
                    break;
                case PANEL_ICACLS:
                    groupBox_xcopy_panel.Visible = false;
                    groupBox_icacls_panel.Visible = true;
                    button_xcopy_panel.BackColor = Color.Transparent;
                    button_icacls_panel.BackColor = Color.Blue;
                    break;
                // Any other value hides both panels and clears both highlights.
                default:
                    groupBox_xcopy_panel.Visible = false;
                    groupBox_icacls_panel.Visible = false;
                    button_xcopy_panel.BackColor = Color.Transparent;
                    button_icacls_panel.BackColor = Color.Transparent;
                    break;
            }
        }

        private void checkBox_folder1_CheckedChanged(object sender, EventArgs e)
        {
            // Each icacls control refreshes the label and then rebuilds the full command text,
            // since the icacls lines are appended after the xcopy lines.
            SetIcaclsLabel();
            SetCommandStrings();
        }

        private void checkBox_folder2_CheckedChanged(object sender, EventArgs e)
        {
            SetIcaclsLabel();
            SetCommandStrings();
        }

        private void checkBox_opt_read_CheckedChanged(object sender, EventArgs e)
        {
            SetIcaclsLabel();
            SetCommandStrings();
        }

        private void checkBox_opt_write_CheckedChanged(object sender, EventArgs e)
        {
            SetIcaclsLabel();
            SetCommandStrings();
        }

        private void radioButton_lock_CheckedChanged(object sender, EventArgs e)
        {
            SetIcaclsLabel();
            SetCommandStrings();
        }

        private void radioButton_unlock_CheckedChanged(object sender, EventArgs e)
        {
            SetIcaclsLabel();
            SetCommandStrings();
        }

        private void button_icacls_options_Click(object sender, EventArgs e)
        {
            ShowIcaclsOptions();
        }

        private void checkBox_disableXcopy_CheckedChanged(object sender, EventArgs e)
        {
            // Changing this adds or removes the xcopy lines through SetXCopyString, while the
            // icacls lines are kept.
            SetIcaclsLabel();
            SetCommandStrings();
        }
    }
}
