/*
 * Names settings sections; Utility passes member names as INI section strings.
 */
namespace Vista.Common.Mail
{
    enum IniSections
    {
        GENERAL = 1,
        LOGGING = 2
    }
}
