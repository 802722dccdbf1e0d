/*
 * Exposes three read-only text values from the DataSourceWizard section of the INI file at
 * GetDragonIIdhaParserIniPath, and reads the file on every access. Each value is returned as read,
 * with no default and no trimming, so callers must handle empty text themselves.
 */
namespace App
{
    using System;

    public sealed class ImportHeaders
    {
        /// <summary>
        /// Member names double as INI key names, so the spelling SampleNameLineDelimeter must match
        /// the key in the file.
        /// </summary>
        enum ImportHeaderKey
        {
            SampleNameLineDelimeter, ComponentResultsHeader, SimdisResultsHeader
        }

        private static String SectionName = "DataSourceWizard";

        public static String SampleNameLineDelimeter
        {
            get
            {
                String iniPath = ApplicationHelpers.GetDragonIIdhaParserIniPath();
                String text = IniFileApi.ReadIniValue(iniPath, SectionName, ImportHeaderKey.SampleNameLineDelimeter.ToString());

                return text;
            }
        }

        public static String ComponentResultsHeader
        {
            get
            {
                String iniPath = ApplicationHelpers.GetDragonIIdhaParserIniPath();
                String text = IniFileApi.ReadIniValue(iniPath, SectionName, ImportHeaderKey.ComponentResultsHeader.ToString());

                return text;
            }
        }

        public static String SimdisResultsHeader
        {
            get
            {
                String iniPath = ApplicationHelpers.GetDragonIIdhaParserIniPath();
                String text = IniFileApi.ReadIniValue(iniPath, SectionName, ImportHeaderKey.SimdisResultsHeader.ToString());

                return text;
            }
        }
    }
}
