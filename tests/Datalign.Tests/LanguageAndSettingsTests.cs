/*
 * Check that the language list retranslates the main window in both directions, that choices saved
 * when the window closes come back at the next start, and that Settings.Load keeps its defaults
 * when the file is missing or broken.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Datalign.Tests
{
    public class LanguageAndSettingsTests
    {
        [Fact]
        public void LanguageListSwitchesTextsBothWays()
        {
            using (Form1 form = Harness.Start())
            {
                ComboBox language = Harness.Get<ComboBox>(form, "comboBox_language");
                // Paths, folder A, the write option and Lock are set first so the composed icacls
                // label has a sentence to translate, not only fixed captions.
                Harness.SetPaths(form, @"C:\Data", @"D:\Backup");
                Harness.Get<CheckBox>(form, "checkBox_folder1").Checked = true;
                Harness.Get<CheckBox>(form, "checkBox_opt_write").Checked = true;
                Harness.Get<RadioButton>(form, "radioButton_lock").Checked = true;

                language.SelectedIndex = 1;
                Assert.Equal("Avvia", Harness.Get<Button>(form, "button_start").Text);
                Assert.Equal("Scegli", Harness.Get<Button>(form, "button_path1_select").Text);
                Assert.Equal("Copia dalla cartella A alla cartella B", Harness.Get<Label>(form, "Label_action").Text);
                // The label is rebuilt from the current choices in the new language: write, Lock
                // and folder A give a deny sentence naming C:\Data.
                Assert.Equal("Nega scrittura a tutti gli utenti su C:\\Data", Harness.Get<Label>(form, "label_icacls_action").Text);

                language.SelectedIndex = 0;
                Assert.Equal("Start", Harness.Get<Button>(form, "button_start").Text);
                Assert.Equal("Copy from folder A to folder B", Harness.Get<Label>(form, "Label_action").Text);
                Assert.Equal("Deny write to all users on C:\\Data", Harness.Get<Label>(form, "label_icacls_action").Text);
            }
        }

        [Fact]
        public void ChoicesSavedOnCloseComeBackAtNextStart()
        {
            using (Form1 form = Harness.Start())
            {
                Harness.SetPaths(form, @"C:\Data", @"D:\Backup");
                Harness.Get<CheckBox>(form, "checkBox_xcopy_H").Checked = true;
                // One click turns the direction to B to A, which the second start must show in the
                // label and in the reversed xcopy line.
                Harness.Click(form, "button_mode_Click");
                Harness.Get<ComboBox>(form, "comboBox_language").SelectedIndex = 1;
                form.Close();
            }
            // Start deletes settings.xml before creating the window, so the file is read here and
            // the Settings object handed back for Start to save again.
            Settings saved = new Settings();
            saved.Load();
            using (Form1 form = Harness.Start(saved))
            {
                Assert.Equal(@"C:\Data", Harness.Get<TextBox>(form, "textBox_path1").Text);
                Assert.Equal(@"D:\Backup", Harness.Get<TextBox>(form, "textBox_path2").Text);
                Assert.True(Harness.Get<CheckBox>(form, "checkBox_xcopy_H").Checked);
                Assert.Equal("Copia dalla cartella B alla cartella A", Harness.Get<Label>(form, "Label_action").Text);
                Assert.Equal("Avvia", Harness.Get<Button>(form, "button_start").Text);
                Assert.Equal("xcopy.exe \"D:\\Backup\" \"C:\\Data\" /I /H /S /-Y", Harness.Get<TextBox>(form, "textBox_xcopy").Text);
            }
        }

        [Fact]
        public void MissingOrUnreadableSettingsGiveDefaults()
        {
            File.Delete(Harness.Folder + "settings.xml");
            // With no file Load changes no field, so the preset mode of 2 survives.
            Settings missing = new Settings { mode = 2 };
            missing.Load();
            Assert.Equal(2, missing.mode);

            // Truncated XML makes deserialization throw before any field is copied, so the fresh
            // object keeps its empty path and mode 0.
            File.WriteAllText(Harness.Folder + "settings.xml", "<Settings><mode>x");
            Settings unreadable = new Settings();
            unreadable.Load();
            Assert.Equal("", unreadable.path1);
            Assert.Equal(0, unreadable.mode);
        }
    }
}
