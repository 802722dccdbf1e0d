/*
 * Exposes three on/off logging switches and three log size limits, each kept as a key in the
 * Logging section of the application INI file. Every getter and setter goes straight to the file
 * through IniFileApi with no caching, so whatever a setter writes is what the next read sees.
 * Switches are stored as "1" or "0", and size limits are kept within 1 to 102399 KB, falling back
 * to 1024 otherwise.
 */
using System.Globalization;

namespace App
{
    /// <summary>
    /// Provides the settings for enabling error, trace and message logging and the maximum size of each log.
    /// </summary>
    public sealed class LogSettings
    {
        #region Enumerations

        /// <summary>
        /// The member names double as the INI key names through ToString, so renaming one leaves
        /// any value already stored under the old name unread.
        /// </summary>
        private enum LogSettingKey
        {
            EnableErrorLog,
            EnableTraceLog,
            EnableMessageLog,
            ErrorLogMaxKB,
            TraceLogMaxKB,
            MessageLogMaxKB
        }

        #endregion

        public LogSettings()
        {
        }

        #region Fields

        private static string SectionName = "Logging";

        /// <summary>
        /// Used whenever a stored size is missing, unparsable or out of range, both when reading
        /// and when writing.
        /// </summary>
        private static uint DefaultMaxKB = 1024;

        #endregion

        #region Properties

        /// <summary>
        /// Whether errors are written to the error log.
        /// </summary>
        public static bool EnableErrorLog
        {
            get
            {
                return FlagValue(LogSettingKey.EnableErrorLog);
            }
            set
            {
                SetFlagValue(LogSettingKey.EnableErrorLog, value);
            }
        }

        /// <summary>
        /// Whether traces are written to the trace log.
        /// </summary>
        public static bool EnableTraceLog
        {
            get
            {
                return FlagValue(LogSettingKey.EnableTraceLog);
            }
            set
            {
                SetFlagValue(LogSettingKey.EnableTraceLog, value);
            }
        }

        /// <summary>
        /// Whether messages are written to the message log.
        /// </summary>
        public static bool EnableMessageLog
        {
            get
            {
                return FlagValue(LogSettingKey.EnableMessageLog);
            }
            set
            {
                SetFlagValue(LogSettingKey.EnableMessageLog, value);
            }
        }

        /// <summary>
        /// The maximum size of the error log in KB.
        /// </summary>
        public static long ErrorLogMaxKB
        {
            get
            {
                return MaxKBValue(LogSettingKey.ErrorLogMaxKB);
            }
            set
            {
                SetMaxKBValue(LogSettingKey.ErrorLogMaxKB, value);
            }
        }

        /// <summary>
        /// The maximum size of the trace log in KB.
        /// </summary>
        public static long TraceLogMaxKB
        {
            get
            {
                return MaxKBValue(LogSettingKey.TraceLogMaxKB);
            }
            set
            {
                SetMaxKBValue(LogSettingKey.TraceLogMaxKB, value);
            }
        }

        /// <summary>
        /// The maximum size of the message log in KB.
        /// </summary>
        public static long MessageLogMaxKB
        {
            get
            {
                return MaxKBValue(LogSettingKey.MessageLogMaxKB);
            }
            set
            {
                SetMaxKBValue(LogSettingKey.MessageLogMaxKB, value);
            }
        }

        #endregion

        #region Methods

        static bool FlagValue(LogSettingKey key)
        {
            string fileName = ApplicationHelpers.GetAppIniPath();
            string value = IniFileApi.ReadIniValue(fileName, SectionName, key.ToString());

            // Only the exact text "1" counts as enabled, so a missing key and any other text, such
            // as "true", read as disabled.
            return value == "1";
        }

        static void SetFlagValue(LogSettingKey key, bool value)
        {
            string fileName = ApplicationHelpers.GetAppIniPath();
            IniFileApi.WriteIniValue(fileName, SectionName, key.ToString(), value ? "1" : "0");
        }

        static long MaxKBValue(LogSettingKey key)
        {
            string fileName = ApplicationHelpers.GetAppIniPath();
            string value = IniFileApi.ReadIniValue(fileName, SectionName, key.ToString());

            if (value == "") return DefaultMaxKB;

            long maxKB;
            // Parsing uses the invariant culture with integer style, so text such as "1,024" or
            // "1.5" fails and gives the default.
            if (!long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out maxKB)) return DefaultMaxKB;

            // Accepts 1 to 102399 KB; for example "2048" returns 2048, while "0", "-5" or "200000"
            // return 1024.
            if (maxKB > 0 && maxKB < 102400) return maxKB;

            return DefaultMaxKB;
        }

        static void SetMaxKBValue(LogSettingKey key, long value)
        {
            string fileName = ApplicationHelpers.GetAppIniPath();

            // Writing keeps the same range as reading, so an out-of-range value such as 0 or
            // 102400 is stored as 1024 rather than rejected, and the next read returns 1024.
            if (value <= 0 || value >= 102400)
            {
                IniFileApi.WriteIniValue(fileName, SectionName, key.ToString(), DefaultMaxKB.ToString());
            }
            else
            {
                IniFileApi.WriteIniValue(fileName, SectionName, key.ToString(), value.ToString());
            }
        }

        #endregion
    }
}
