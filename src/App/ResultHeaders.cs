/*
 * Reads the same three DataSourceWizard keys as ImportHeaders, but from the INI file at
 * GetDragonIdhaParserIniPath, so the two classes can return different text for properties with the
 * same names. Each get reads the file again and returns the raw value with no default.
 */
namespace App
{
    using System;

    public sealed class ResultHeaders
    {
        enum ResultHeaderKey
        {
            SampleNameLineDelimeter, ComponentResultsHeader, SimdisResultsHeader
        }

        private static String SectionName = "DataSourceWizard";

        public static String SampleNameLineDelimeter
        {
            get
            {
                // The path is resolved on each access, so a change in what the path helper returns
                // takes effect on the next read.
                String iniPath = ApplicationHelpers.GetDragonIdhaParserIniPath();
                String text = IniFileApi.ReadIniValue(iniPath, SectionName, ResultHeaderKey.SampleNameLineDelimeter.ToString());

                return text;
            }
        }

        public static String ComponentResultsHeader
        {
            get
            {
                String iniPath = ApplicationHelpers.GetDragonIdhaParserIniPath();
                String text = IniFileApi.ReadIniValue(iniPath, SectionName, ResultHeaderKey.ComponentResultsHeader.ToString());

                return text;
            }
        }

        public static String SimdisResultsHeader
        {
            get
            {
                String iniPath = ApplicationHelpers.GetDragonIdhaParserIniPath();
                String text = IniFileApi.ReadIniValue(iniPath, SectionName, ResultHeaderKey.SimdisResultsHeader.ToString());

                return text;
            }
        }
    }
}
