using System;
using System.IO;

namespace Vista.Common.Mail
{
    /// <summary>
    /// Reads AppName.ini and appends to AppName.log, both in the folder of the running program.
    /// </summary>
    internal static class Config
    {
        /// <summary>
        /// Returns the trimmed value of Name under [Section], names matched regardless of case, or
        /// DefaultValue when the file, the section or the key is missing.
        /// </summary>
        internal static string GetIniSetting(string AppName, string Section, string Name, string DefaultValue)
        {
            string path = FilePath(AppName, ".ini");
            string current = null;
            foreach (string raw in File.Exists(path) ? File.ReadAllLines(path) : new string[0])
            {
                string line = raw.Trim();
                int eq = line.IndexOf('=');
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    current = line.Substring(1, line.Length - 2).Trim();
                }
                else if (eq > 0 && string.Equals(current, Section, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(line.Substring(0, eq).Trim(), Name, StringComparison.OrdinalIgnoreCase))
                {
                    return line.Substring(eq + 1).Trim();
                }
            }
            return DefaultValue;
        }
        /// <summary>
        /// Appends one line, the time, the message and the error's text when one is given.
        /// </summary>
        internal static void LogMessage(string AppName, string Message, Exception Error)
        {
            File.AppendAllText(FilePath(AppName, ".log"), DateTime.Now.ToString("s") + " " + Message
                + (Error == null ? "" : " " + Error) + Environment.NewLine);
        }
        private static string FilePath(string AppName, string Extension)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, AppName + Extension);
        }
    }
}
