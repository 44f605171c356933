using System;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;

namespace Datalign
{
    /// <summary>
    /// The user's saved choices, kept in one XML file in the program folder.
    /// </summary>
    public class Settings
    {
        public string path1 = "";
        public string path2 = "";
        public int language;
        public int mode;
        public bool opt_U, opt_H, opt_E, opt_R, opt_Y, opt_K, opt_D;
        public bool appNewsShown;

        static string SettingsFile
        {
            get { return AppDomain.CurrentDomain.BaseDirectory + "settings.xml"; }
        }

        public void Load()
        {
            // With no file, or one that can't be read, the defaults stay.
            try
            {
                Settings saved;
                using (StreamReader reader = new StreamReader(SettingsFile))
                    saved = (Settings)new XmlSerializer(typeof(Settings)).Deserialize(reader);
                foreach (FieldInfo field in typeof(Settings).GetFields())
                    field.SetValue(this, field.GetValue(saved));
            }
            catch { }
        }

        public void Save()
        {
            using (StreamWriter writer = new StreamWriter(SettingsFile))
                new XmlSerializer(typeof(Settings)).Serialize(writer, this);
        }
    }
}
