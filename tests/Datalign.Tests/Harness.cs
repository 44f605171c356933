using System;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Datalign.Tests
{
    /// <summary>
    /// Starts Form1 as Program does, with this test folder as the program folder, and reaches its
    /// private controls and handlers.
    /// </summary>
    static class Harness
    {
        public static readonly string Folder = ProgramFolder();
        public static readonly string VersionFile = Folder + "version.txt";

        /// <summary>
        /// The test host names the program folder without the closing separator that a started
        /// program's BaseDirectory has and that Form1's BaseDirectory + name paths rely on.
        /// </summary>
        static string ProgramFolder()
        {
            AppDomainSetup setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance)
                .GetValue(AppDomain.CurrentDomain);
            if (!setup.ApplicationBase.EndsWith("/"))
                setup.ApplicationBase += "/";
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>
        /// Starts the window with these saved settings (null: no settings file); the update check
        /// reads VersionFile, never the home site.
        /// </summary>
        public static Form1 Start(Settings saved)
        {
            File.WriteAllText(Folder + "Datalign.exe.config", "<configuration><appSettings><add key=\"UpdateUrl\" value=\""
                + new Uri(VersionFile) + "\" /></appSettings></configuration>");
            foreach (string file in new[] { "settings.xml", "custom.txt", "batch.bat", "version.txt" })
                File.Delete(Folder + file);
            Environment.CurrentDirectory = Folder;
            if (saved != null)
                saved.Save();
            Form1 form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static Form1 Start()
        {
            return Start(new Settings { appNewsShown = true });
        }

        /// <summary>
        /// Makes another folder current, as a shortcut's start folder or a Windows file dialog does.
        /// </summary>
        public static void LeaveProgramFolder()
        {
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "datalign-tests-elsewhere")).FullName;
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Calls an event handler of the form, rethrowing what it throws.
        /// </summary>
        public static void Click(object owner, string handler)
        {
            try
            {
                owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(owner, new object[] { null, EventArgs.Empty });
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        public static void SetPaths(Form1 form, string path1, string path2)
        {
            Get<TextBox>(form, "textBox_path1").Text = path1;
            Get<TextBox>(form, "textBox_path2").Text = path2;
        }

        /// <summary>
        /// Answers the next modal dialog (a message box) as a user would.
        /// </summary>
        public static void AnswerDialog(DialogResult answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form open in Application.OpenForms)
                    if (open.Modal)
                    {
                        timer.Dispose();
                        open.DialogResult = answer;
                        return;
                    }
            };
            timer.Start();
        }

        /// <summary>
        /// Runs the message loop until done or the time is up.
        /// </summary>
        public static bool Pump(Func<bool> done, int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return done();
        }
    }
}
