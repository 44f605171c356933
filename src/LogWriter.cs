using System;
using System.IO;

namespace Datalign
{
    static class LogWriter
    {
        static string ProgramFolder
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        /// <summary>
        /// True when a probe file can be written to and deleted from the program folder.
        /// </summary>
        public static bool CheckFolderPermission()
        {
            try
            {
                string probe = ProgramFolder + "permission.tmp";
                FileTools.WriteToTextFile(probe, "");
                File.Delete(probe);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Empties the debug log; null means the program's own debug.log.
        /// </summary>
        public static void ClearDebug(string file)
        {
            try
            {
                FileTools.WriteToTextFile(file ?? ProgramFolder + "debug.log", "");
            }
            catch { }
        }
    }
}
