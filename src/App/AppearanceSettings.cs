/*
 * Keeps the report layout style as one key in the ReportSettings section of the application INI
 * file, and looks up the file path again on every get and set. An empty stored value, or an empty
 * assigned value, becomes the name of the Modern layout.
 */
namespace App
{
    using System;

    public sealed class AppearanceSettings
    {
        /// <summary>
        /// Each member's ToString is the INI key name, so renaming Appearance changes which key is
        /// read and written.
        /// </summary>
        enum AppearanceKey
        {
            Appearance
        }
        private static String SectionName = "ReportSettings";

        public static String Appearance
        {
            get
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                String text = IniFileApi.ReadIniValue(iniPath, SectionName, AppearanceKey.Appearance.ToString());
                if (text == "")
                {
                    return SettingsEnums.LayoutStyle.Modern.ToString();
                }
                else
                    return text;
            }
            set
            {
                if (value == "")
                {
                    String iniPath = ApplicationHelpers.GetAppIniPath();
                    IniFileApi.WriteIniValue(iniPath, SectionName, AppearanceKey.Appearance.ToString(), SettingsEnums.LayoutStyle.Modern.ToString());
                }
                else
                {
                    String iniPath = ApplicationHelpers.GetAppIniPath();
                    IniFileApi.WriteIniValue(iniPath, SectionName, AppearanceKey.Appearance.ToString(), value);
                }
            }
        }
    }
}
