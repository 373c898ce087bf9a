using System;

namespace Vista.Common.Mail
{
    internal static class Utility
    {
        private const String APP_NAME = "visEmail";
        /// <summary>
        /// Reads a visEmail setting, using the enum member name as the section.
        /// </summary>
        internal static string GetSetting(string Name, IniSections Section, string DefaultValue)
        {
            return Config.GetIniSetting(APP_NAME, Section.ToString(), Name, DefaultValue);
        }
        internal static bool EnableLogging
        {
            get
            {
                // Only an exact, case-sensitive "Y" turns logging on; a missing setting defaults to "N".
                return GetSetting("EnableLogging", IniSections.LOGGING, "N") == "Y";
            }
        }
        internal static void LogMessage(String Message)
        {
            // Null or empty messages are dropped without writing a log entry.
            if (!string.IsNullOrEmpty(Message))
            {
                Config.LogMessage(APP_NAME, Message, null);
            }
        }
    }
}
