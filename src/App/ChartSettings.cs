/*
 * Reads and writes chart display options in the UISettings section of the application INI file:
 * two integer colors and three on/off flags. Each accessor resolves the INI path and reads or
 * writes the file again, with no cached state, so a value set elsewhere shows up on the next read.
 * Integers are stored and parsed with the invariant culture. Flags are stored as the literal text
 * True or False.
 */
namespace App
{
    using System;
    using System.Globalization;

    public sealed class ChartSettings
    {
        /// <summary>
        /// Each member's ToString is the INI key name, so renaming a member leaves values already
        /// stored under the old key unread.
        /// </summary>
        enum ChartSettingKey
        {
            DHADataColor, SimdisDataColor, ShowDHAFileNameOnCharts, ShowSimdisFileNameOnCharts, ReverseBPD
        }
        private static String SectionName = "UISettings";

        /// <summary>
        /// Returns 0 both when the key is empty and when its text is not an integer, so a stored
        /// color of 0 cannot be told apart from a missing one.
        /// </summary>
        public static Int32 DhaDataColor
        {
            get
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                String text = IniFileApi.ReadIniValue(iniPath, SectionName, ChartSettingKey.DHADataColor.ToString());
                if (text == "")
                {
                    return 0;
                }
                else
                {
                    Int32 color = 0;
                    // NumberStyles.Integer allows white space around the number and a leading
                    // sign, but no thousands separator or decimal point. So "255" gives 255, while
                    // "1,000" or "12.5" fall back to 0.
                    if (Int32.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out color))
                    {
                        return color;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
            set
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                // Written with the invariant culture so that the getter's invariant parse reads it
                // back unchanged; for example, 255 is stored as "255".
                IniFileApi.WriteIniValue(iniPath, SectionName, ChartSettingKey.DHADataColor.ToString(), value.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Same parse-or-zero rules as DhaDataColor, under its own key.
        /// </summary>
        public static Int32 SimdisDataColor
        {
            get
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                String text = IniFileApi.ReadIniValue(iniPath, SectionName, ChartSettingKey.SimdisDataColor.ToString());
                if (text == "")
                {
                    return 0;
                }
                else
                {
                    Int32 color = 0;
                    // Uses the same Integer style and invariant culture as DhaDataColor, so both
                    // colors accept the same text forms.
                    if (Int32.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out color))
                    {
                        return color;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
            set
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                IniFileApi.WriteIniValue(iniPath, SectionName, ChartSettingKey.SimdisDataColor.ToString(), value.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// The comparison is exact and case-sensitive: only "True" gives true, so "true", "1" or a
        /// missing key all read as false.
        /// </summary>
        public static Boolean ShowDhaFileNameOnCharts
        {
            get
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                String text = IniFileApi.ReadIniValue(iniPath, SectionName, ChartSettingKey.ShowDHAFileNameOnCharts.ToString());
                if (text == "True")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                // Writes the literal text the getter looks for, so setting a value and then
                // reading it returns the same flag.
                if (value == true)
                {
                    String iniPath = ApplicationHelpers.GetAppIniPath();
                    IniFileApi.WriteIniValue(iniPath, SectionName, ChartSettingKey.ShowDHAFileNameOnCharts.ToString(), "True");
                }
                else
                {
                    String iniPath = ApplicationHelpers.GetAppIniPath();
                    IniFileApi.WriteIniValue(iniPath, SectionName, ChartSettingKey.ShowDHAFileNameOnCharts.ToString(), "False");
                }
            }
        }

        /// <summary>
        /// Same True/False text encoding as ShowDhaFileNameOnCharts.
        /// </summary>
        public static Boolean ShowSimdisFileNameOnCharts
        {
            get
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                String text = IniFileApi.ReadIniValue(iniPath, SectionName, ChartSettingKey.ShowSimdisFileNameOnCharts.ToString());
                if (text == "True")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                if (value == true)
                {
                    String iniPath = ApplicationHelpers.GetAppIniPath();
                    IniFileApi.WriteIniValue(iniPath, SectionName, ChartSettingKey.ShowSimdisFileNameOnCharts.ToString(), "True");
                }
                else
                {
                    String iniPath = ApplicationHelpers.GetAppIniPath();
                    IniFileApi.WriteIniValue(iniPath, SectionName, ChartSettingKey.ShowSimdisFileNameOnCharts.ToString(), "False");
                }
            }
        }

        /// <summary>
        /// Stored and read like the other flags; any text except exactly "True" reads as false.
        /// </summary>
        public static Boolean ReverseBpd
        {
            get
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                String text = IniFileApi.ReadIniValue(iniPath, SectionName, ChartSettingKey.ReverseBPD.ToString());
                if (text == "True")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                if (value == true)
                {
                    String iniPath = ApplicationHelpers.GetAppIniPath();
                    IniFileApi.WriteIniValue(iniPath, SectionName, ChartSettingKey.ReverseBPD.ToString(), "True");
                }
                else
                {
                    String iniPath = ApplicationHelpers.GetAppIniPath();
                    IniFileApi.WriteIniValue(iniPath, SectionName, ChartSettingKey.ReverseBPD.ToString(), "False");
                }
            }
        }
    }
}
