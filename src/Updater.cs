using System;
using System.Configuration;
using System.Diagnostics;
using System.Net;
using System.Reflection;

namespace Datalign
{
    class Updater
    {
        /// <summary>
        /// The program's version in three parts, e.g. 1.1.8.
        /// </summary>
        public string AppVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(3); }
        }

        /// <summary>
        /// Reads the version file at the config's UpdateUrl: its first line is the newest
        /// published version, an optional second line the path of its setup on the network.
        /// Returns 0 when nothing newer can be read, 1 when a newer version is published, 2 when
        /// its network setup has been started.
        /// </summary>
        public int CheckForUpdates()
        {
            try
            {
                Configuration config = ConfigurationManager.OpenExeConfiguration(Assembly.GetExecutingAssembly().Location);
                string[] lines;
                using (WebClient client = new WebClient())
                    lines = client.DownloadString(config.AppSettings.Settings["UpdateUrl"].Value).Replace("\r", "").Split('\n');

                if (new Version(lines[0].Trim()) <= new Version(AppVersion))
                    return 0;
                if (lines.Length < 2 || lines[1].Trim().Length == 0)
                    return 1;
                Process.Start(lines[1].Trim());
                return 2;
            }
            catch
            {
                return 0;
            }
        }
    }
}
