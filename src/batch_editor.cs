/*
 * A resizable tool window for editing the command lines that the main form turns into a
 * folder-alignment batch. Text comes from the working copy custom.txt in the program folder, from
 * a chosen .bat file, or from DisplayMessage and AddToBatch calls. Loaded text passes through
 * SetMessage's line filter. When the user closes the window, it only hides and writes the text
 * back to custom.txt. Start also saves, then hands the text to the main form and runs its
 * alignment, while Save as writes the main form's batch rendering of the text rather than the raw
 * lines.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Datalign
{
    public partial class batch_editor : Form
    {
        /// <summary>
        /// The owning main form. Start and Save as hand it the text for conversion and for the
        /// alignment run.
        /// </summary>
        private Form1 mainForm;

        
        public batch_editor(Form1 main)
        {
            mainForm = main;
            InitializeComponent();
        }

        /// <summary>
        /// Lays out the controls once from the initial form size. ClientSizeChanged repeats the
        /// same two calls on every resize.
        /// </summary>
        private void FormBatchEditor_Load(object sender, EventArgs e)
        {
            ResizeTextBox();
            SetButtonsPosition();
        }

        /// <summary>
        /// Intercept schließen um das Fenster
        /// zu verstecken
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Only a user close becomes hide-and-save, so the instance survives for later ShowMe
            // or DisplayMessage calls. Closes for any other reason proceed unchanged and are not
            // saved here.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
                SaveBatchFile();
            }
            base.OnFormClosing(e);
        }

        /// <summary>
        /// Any write failure is swallowed, so neither closing nor Start reports a failed save.
        /// </summary>
        private void SaveBatchFile() 
        {
            try
            {
                // The working copy lives in the program folder, where OpenBatchFile reads it back,
                // whatever the current directory is.
                FileTools.WriteToTextFile(AppDomain.CurrentDomain.BaseDirectory + "custom.txt", TextBox_message.Text);
            }
            catch { }
        }

        public void ShowMe() 
        {
            Show();
            this.BringToFront();
        }

        /// <summary>
        /// If custom.txt is missing, ReadFile returns null. SetMessage then clears the editor,
        /// fails on the null text and shows the error box.
        /// </summary>
        public void OpenBatchFile() 
        {
            SetMessageFromFile(AppDomain.CurrentDomain.BaseDirectory + "custom.txt");
        }

        public void DisplayMessageFile(string msgFile) 
        {
            SetMessageFromFile(msgFile);
            Show();
            this.BringToFront();
        }

        public void DisplayMessage(string msgString) 
        {
            SetMessage(msgString);

            Show();
            this.BringToFront();
        }

        public void SetMessage(String msgString) 
        {
            try
            {
                TextBox_message.Text = "";
                // Turning CRLF into LF first lets one Split on LF handle both CRLF and LF-only
                // input.
                string[] theLines = msgString.Replace(System.Environment.NewLine, "\n").Split('\n');
                foreach (string theLine in theLines)
                {
                    if (theLine.Length > 0)
                    {
                        string checkmsg = theLine.ToLower();
                        if (!checkmsg.StartsWith("echo", StringComparison.Ordinal) &&
                            !checkmsg.StartsWith("@", StringComparison.Ordinal))
                            TextBox_message.Text = TextBox_message.Text + theLine.Replace(" >> batchlog.txt|type batchlog.txt", "") + System.Environment.NewLine;
                    }
                }

            }
            catch
            {
                MessageBox.Show(Strings.BatchFileError); 
            }
        }

        public void AddToBatch(string msgString) 
        {
            try
            {
                // A separating newline is added only when the text is longer than two characters.
                // With "ab" already present, adding "xcopy" gives "abxcopy".
                if (TextBox_message.Text.Length > 2)
                    TextBox_message.Text = TextBox_message.Text + System.Environment.NewLine;
                TextBox_message.Text = TextBox_message.Text + msgString;
            }
            catch { }
        }

        private void button_close_Click(object sender, EventArgs e)
        {
            Hide();
        }

        public void SetMessageFromFile(string msgFile) 
        {
            SetMessage(FileTools.ReadFile(msgFile));
        }

        private void FormBatchEditor_ClientSizeChanged(object sender, EventArgs e)
        {
            ResizeTextBox();
            SetButtonsPosition();
        }

        /// <summary>
        /// Fixed margins: a 400 by 300 form gives a 370 by 200 box at (5,5), which leaves the
        /// bottom strip free for the buttons.
        /// </summary>
        private void ResizeTextBox()
        {
            TextBox_message.Width = (this.Width - 30);
            TextBox_message.Height = (this.Height - 100);
            TextBox_message.Left  = 5;
            TextBox_message.Top = 5;
        }

        /// <summary>
        /// All buttons share one row 90 pixels above the bottom edge. Only Start is also moved
        /// sideways, keeping 30 pixels to the right edge; the other buttons keep their
        /// resource-defined Left.
        /// </summary>
        private void SetButtonsPosition()
        {
            button_reload.Top = (this.Height - 90);
            button_open.Top = (this.Height - 90);
            button1_saveAs.Top = (this.Height - 90);
            button_clean.Top = (this.Height - 90);
 
            button_start.Top  = (this.Height - 90);
            button_start.Left = (this.Width - button_start.Width - 30);
        }

        private void button_start_Click(object sender, EventArgs e)
        {
            // Saving first keeps custom.txt in step with the text that is run. The main form then
            // receives the raw editor text and performs the alignment.
            SaveBatchFile();
            mainForm.SetXCopyStringFromString(TextBox_message.Text);
            mainForm.AlignFolders();
        }

        private void TextBox_message_TextChanged(object sender, EventArgs e)
        {

        }

        private void button_reload_Click(object sender, EventArgs e)
        {
            OpenBatchFile();
        }

        private void button_open_Click(object sender, EventArgs e)
        {
            // The dialog is set up again before each show, and clearing FileName stops the
            // designer's default name from appearing.
            openFileDialog1.Filter = "Batch file|*.bat";
            openFileDialog1.Title = "Open batch file";
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    SetMessageFromFile(openFileDialog1.FileName);
                }
                catch 
                {
                    MessageBox.Show(Strings.BatchFileError);
                }
            
            }
        }

        private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
        {

        }

        private void button1_saveAs_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Filter = "Batch file|*.bat";
            saveFileDialog1.Title = "Save to batch file";
            saveFileDialog1.FileName = "align-batch.bat";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            { 
                try
                {
                    // The file receives the main form's batch rendering of the editor text, not
                    // the lines as shown. A failure in either conversion or writing shows the same
                    // error box.
                    string myBatchFileContent = mainForm.CreateBatchString(TextBox_message.Text);
                    FileTools.WriteToTextFile(saveFileDialog1.FileName, myBatchFileContent);
                }
                catch
                {
					MessageBox.Show(Strings.BatchFileError);
                }
            }
        
        }

        private void button_clean_Click(object sender, EventArgs e)
        {
            TextBox_message.Text = "";
        }
    }
}
