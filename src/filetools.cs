/*
 * Static helpers for reading and writing whole text files and for simple checks on Windows path
 * strings. ReadFile returns null for a missing file instead of throwing, so callers must handle
 * that case.
 */
using System;

using System.IO;

namespace Datalign
{
    class FileTools
    {
        public static void WriteToTextFile(string path, string message) 
        {
            // The existing file is deleted before it is recreated, so the result holds only
            // message. A failure between the two steps leaves no file at all.
            if (File.Exists(path)) File.Delete(path); 
            using (StreamWriter sw = File.CreateText(path))
            { 
                sw.Write(message);
            }
        }

        /// <summary>
        /// Creates the file with message when it is missing, otherwise adds message to its end with
        /// no separator.
        /// </summary>
        public static void AppendToTextFile(string path, string message)
        {
            if (!File.Exists(path))
            {
                using (StreamWriter swc = File.CreateText(path))
                { swc.Write(message); }
            }
            else
            {
                using (StreamWriter sw = File.AppendText(path))
                { sw.Write(message); }
            }
        }

        public static string ReadFile(string path)
        {
            // Only a missing file gives null; an existing file that cannot be read still throws.
            if (File.Exists(path))
            {
                StreamReader sr = new StreamReader(path);
                string msg = sr.ReadToEnd();
                sr.Close();
                return msg;
            }
            else
                return null;
        }

        public static bool endsWithBackSlash(string path)
        {
            if (path == null)
                return false;
            else if (path.Length == 0)
                return false;
            else if (path.EndsWith(@"\"))
                return true;
            else
                return false;
        }

        /// <summary>
        /// True for a bare drive letter with or without a trailing backslash, such as "C:" or
        /// "C:\". "C:\a" is too long, and "AB:" has its colon at index 2.
        /// </summary>
        public static bool isDiskOnly(string path)
        {
            if (path == null)
                return false;
            else if (path.Length == 0)
                return false;
            else
                return (path.Length < 4 && path.IndexOf(':') == 1);
        }

        /// <summary>
        /// Null or empty input yields a lone backslash. "C:" becomes "C:\", and "C:\data\" is
        /// returned unchanged.
        /// </summary>
        public static string addBackSlash(string path)
        {

            if (path == null)
                return @"\";
            else if (path.Length == 0)
                return @"\";
            else if (endsWithBackSlash(path))
                return path;
            else
                return path + @"\";
        }

    }
}
