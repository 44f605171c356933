using System;
using System.Windows.Forms;

namespace Datalign
{
    /// <summary>
    /// Read-only text window for the help, licence, news and log files.
    /// </summary>
    public partial class notepad : Form
    {
        public notepad()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A user close only hides the window, so the same instance is shown again.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
            base.OnFormClosing(e);
        }

        public void DisplayMessageFile(string msgFile)
        {
            // ReadFile returns null for a missing file.
            TextBox_message.Text = FileTools.ReadFile(msgFile) ?? Strings.BatchFileError;
            Show();
            this.BringToFront();
        }

        public void OpenNewsFile(string language)
        {
            DisplayMessageFile(AppDomain.CurrentDomain.BaseDirectory + "news_" + language + ".txt");
        }

        public void OpenLicenseFile(string language)
        {
            DisplayMessageFile(AppDomain.CurrentDomain.BaseDirectory + "license_" + language + ".txt");
        }

        public void OpenHelpFile(string language)
        {
            DisplayMessageFile(AppDomain.CurrentDomain.BaseDirectory + "help_" + language + ".txt");
        }
    }
}
