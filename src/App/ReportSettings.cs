using System.Globalization;
using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// Provides the report, output file and value pair file settings used by the Dragon II™ Merge software.
    /// </summary>
    public sealed class ReportSettings
    {
        #region Enumerations

        /// <summary>
        /// The keys of the report and output file settings.
        /// </summary>
        private enum ReportSettingKey
        {
            /// <summary>
            /// Each member's name, through ToString(), is the key written to the INI file, and the
            /// numeric values are never stored. Renaming a member orphans the value already saved
            /// under the old name, while reordering members is harmless.
            /// </summary>
            ReportOutputPrecision = 0,
            MergedSimdisReport,
            DHAComponentReport,
            IncludeCutpointsInOutputFiles,
            IncludeCutpointsInReport,
            CreateOutputCSV,
            CreateOutputTAB,
            LIMSDownloadFileIsCSV,
            CreateLIMSDownloadFile,
            ExcludeDateInOutputFileName,
            CreateValuePairOutputFile,
            ValuePairFileNameIsPerFoldersAndFilesSetting,
            PrintChart,
            IncludeResultsAtBothTemperatures,
            LegacyOutputFileFormat,
            LIMSDownloadDirectory,
            LIMSDownloadFileExtension,
            ValuePairOutputFileDirectory,
            ValuePairFileName,
            ValuePairFileExtension,
            DefaultPrinter,
            PrintCopies,
            MergeMode
        }

        #endregion

        /// <summary>
        /// The class holds no instance state. Every setting is static and is read from or written
        /// to the INI file on each access.
        /// </summary>
        public ReportSettings()
        {
        }

        #region Fields

        /// <summary>
        /// All settings share this single section of the file returned by
        /// ApplicationHelpers.GetAppIniPath.
        /// </summary>
        private static string SectionName = "PVFS_General";

        #endregion

        #region Properties

        /// <summary>
        /// When this flag gets turned on it carries forward the legacy formatted .cvs Output file used by ASTM.
        /// NOTE: ASTM D-2887 Report Format Output File. Legacy is the ASTM requested format.
        /// </summary>
        public static bool msLegacyOutputFileFormatFlag
        {
            get
            {
                // The getter reads the file each time it is called, so a value written by another
                // process or editor is seen on the next read.
                bool flag = FlagValue(ReportSettingKey.LegacyOutputFileFormat);
                return flag;
            }
            set
            {
                SetFlagValue(ReportSettingKey.LegacyOutputFileFormat, value);
            }
        }

        /// <summary>
        /// Whether to create a .tab Output merge file.
        /// </summary>
        public static bool msOutputTABflag
        {
            get
            {
                bool flag = FlagValue(ReportSettingKey.CreateOutputTAB);
                return flag;
            }
            set
            {
                SetFlagValue(ReportSettingKey.CreateOutputTAB, value);
            }
        }

        /// <summary>
        /// Whether to create a .csv Output merge file.
        /// </summary>
        public static bool mCreateOutputFileFlag
        {
            get
            {
                bool flag = FlagValue(ReportSettingKey.CreateOutputCSV);
                return flag;
            }
            set
            {
                SetFlagValue(ReportSettingKey.CreateOutputCSV, value);
            }
        }

        /// <summary>
        /// When enabled a LIMS download file is created.
        /// </summary>
        public static bool mCreateLIMSDownloadFlag
        {
            get
            {
                bool flag = FlagValue(ReportSettingKey.CreateLIMSDownloadFile);
                return flag;
            }
            set
            {
                SetFlagValue(ReportSettingKey.CreateLIMSDownloadFile, value);
            }
        }

        /// <summary>
        /// For naming Output files - If Enabled - the date is excluded from the file name.
        /// </summary>
        public static bool ExcludeDateFileFlag
        {
            get
            {
                bool flag = FlagValue(ReportSettingKey.ExcludeDateInOutputFileName);
                return flag;
            }
            set
            {
                SetFlagValue(ReportSettingKey.ExcludeDateInOutputFileName, value);
            }
        }

        /// <summary>
        /// For adding results at multiple temperatures.
        /// </summary>
        public static bool mIncludeResultsSubFlag
        {
            get
            {
                bool flag = FlagValue(ReportSettingKey.IncludeResultsAtBothTemperatures);
                return flag;
            }
            set
            {
                SetFlagValue(ReportSettingKey.IncludeResultsAtBothTemperatures, value);
            }
        }

        /// <summary>
        /// When this flag is turned on a merged SimDis report is returned.
        /// </summary>
        public static bool MergedSimdisReportFlag
        {
            get
            {
                bool flag = FlagValue(ReportSettingKey.MergedSimdisReport);
                return flag;
            }
            set
            {
                SetFlagValue(ReportSettingKey.MergedSimdisReport, value);
            }
        }

        /// <summary>
        /// When this flag is turned on a DHA component report is returned.
        /// </summary>
        public static bool DHAComponentReportFlag
        {
            get
            {
                bool flag = FlagValue(ReportSettingKey.DHAComponentReport);
                return flag;
            }
            set
            {
                SetFlagValue(ReportSettingKey.DHAComponentReport, value);
            }
        }

        /// <summary>
        /// Whether the chart is printed.
        /// </summary>
        public static bool PrintChartFlag
        {
            get
            {
                bool flag = FlagValue(ReportSettingKey.PrintChart);
                return flag;
            }
            set
            {
                SetFlagValue(ReportSettingKey.PrintChart, value);
            }
        }

        /// <summary>
        /// The folder the LIMS download file is written to.
        /// </summary>
        public static string mLIMSDownloadFilePath
        {
            get
            {
                // String settings come back exactly as IniFileApi.ReadIniValue returns them, with
                // no trimming, path check or default applied here.
                string fileName = ApplicationHelpers.GetAppIniPath();
                string setting = ReportSettingKey.LIMSDownloadDirectory.ToString();
                string value = IniFileApi.ReadIniValue(fileName, SectionName, setting);
                
                return value;
            }
            set
            {
                string fileName = ApplicationHelpers.GetAppIniPath();
                string setting = ReportSettingKey.LIMSDownloadDirectory.ToString();
                IniFileApi.WriteIniValue(fileName, SectionName, setting, value);
            }
        }

        /// <summary>
        /// A file extension for the LIMS download file.
        /// </summary>
        public static string mLIMSDownloadFileExtensionString
        {
            get
            {
                string fileName = ApplicationHelpers.GetAppIniPath();
                string setting = ReportSettingKey.LIMSDownloadFileExtension.ToString();
                // Callers decide whether the stored extension includes a leading dot. Nothing here
                // adds or strips one.
                string value = IniFileApi.ReadIniValue(fileName, SectionName, setting);

                return value;
            }
            set
            {
                string fileName = ApplicationHelpers.GetAppIniPath();
                string setting = ReportSettingKey.LIMSDownloadFileExtension.ToString();
                IniFileApi.WriteIniValue(fileName, SectionName, setting, value);
            }
        }

        /// <summary>
        /// The folder the value pair file is written to.
        /// </summary>
        public static string ValuePairOutputFile
        {
            get
            {
                string fileName = ApplicationHelpers.GetAppIniPath();
                string setting = ReportSettingKey.ValuePairOutputFileDirectory.ToString();
                string value = IniFileApi.ReadIniValue(fileName, SectionName, setting);

                return value;
            }
            set
            {
                string fileName = ApplicationHelpers.GetAppIniPath();
                string setting = ReportSettingKey.ValuePairOutputFileDirectory.ToString();
                IniFileApi.WriteIniValue(fileName, SectionName, setting, value);
            }
        }

        /// <summary>
        /// A file name for the value pair results...
        /// </summary>
        public static string ValuePairOutputFileName
        {
            get
            {
                string fileName = ApplicationHelpers.GetAppIniPath();
                string setting = ReportSettingKey.ValuePairFileName.ToString();
                string value = IniFileApi.ReadIniValue(fileName, SectionName, setting);

                return value;
            }
            set
            {
                string fileName = ApplicationHelpers.GetAppIniPath();
                string setting = ReportSettingKey.ValuePairFileName.ToString();
                IniFileApi.WriteIniValue(fileName, SectionName, setting, value);
            }
        }

        /// <summary>
        /// A file extension for the value pair results...
        /// </summary>
        public static string ValuePairOutputFileExtension
        {
            get
            {
                string fileName = ApplicationHelpers.GetAppIniPath();
                string setting = ReportSettingKey.ValuePairFileExtension.ToString();
                string value = IniFileApi.ReadIniValue(fileName, SectionName, setting);

                return value;
            }
            set
            {
                string fileName = ApplicationHelpers.GetAppIniPath();
                string setting = ReportSettingKey.ValuePairFileExtension.ToString();
                IniFileApi.WriteIniValue(fileName, SectionName, setting, value);
            }
        }

        /// <summary>
        /// The name of the printer to preselect.
        /// </summary>
        public static string DefaultPrinter
        {
            get
            {
                string fileName = ApplicationHelpers.GetAppIniPath();
                string setting = ReportSettingKey.DefaultPrinter.ToString();
                string value = IniFileApi.ReadIniValue(fileName, SectionName, setting);

                return value;
            }
            set
            {
                string fileName = ApplicationHelpers.GetAppIniPath();
                string setting = ReportSettingKey.DefaultPrinter.ToString();
                IniFileApi.WriteIniValue(fileName, SectionName, setting, value);
            }
        }

        /// <summary>
        /// The number of copies to preselect when printing.
        /// </summary>
        public static int PrintCopies
        {
            get
            {
                string fileName = ApplicationHelpers.GetAppIniPath();
                string setting = ReportSettingKey.PrintCopies.ToString();
                string value = IniFileApi.ReadIniValue(fileName, SectionName, setting);

                // A missing or empty value means one copy.
                if (value == "") return 1;

                int copies;
                // A parsed number is returned unchanged, so 0, a negative value or a value above
                // 99 typed into the file by hand gets through. Only text that does not parse falls
                // back to 1.
                if (int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out copies)) return copies;

                return 1;
            }
            set
            {
                string fileName = ApplicationHelpers.GetAppIniPath();
                string setting = ReportSettingKey.PrintCopies.ToString();

                // Values above 99 are stored as "1" rather than capped at 99. For example, 150 is
                // saved as "1" and -3 as "0". Values from 0 to 99 are stored as given, so 0
                // round-trips as 0 copies.
                if (value > 99)
                {
                    IniFileApi.WriteIniValue(fileName, SectionName, setting, "1");
                }
                else if (value < 0)
                {
                    IniFileApi.WriteIniValue(fileName, SectionName, setting, "0");
                }
                else
                {
                    IniFileApi.WriteIniValue(fileName, SectionName, setting, value.ToString());
                }
            }
        }

        /// <summary>
        /// Whether the value pair file name follows the folders and files setting.
        /// </summary>
        public static bool mValuePairFileNameIsPerFoldersAndFilesFlag
        {
            get
            {
                bool flag = FlagValue(ReportSettingKey.ValuePairFileNameIsPerFoldersAndFilesSetting);
                return flag;
            }
            set
            {
                SetFlagValue(ReportSettingKey.ValuePairFileNameIsPerFoldersAndFilesSetting, value);      
            }
        }

        /// <summary>
        /// Whether a value pair output file is created.
        /// </summary>
        public static bool mCreateValuePairOutputFileFlag
        {
            get
            {
                bool flag = FlagValue(ReportSettingKey.CreateValuePairOutputFile);
                return flag;
            }
            set
            {
                SetFlagValue(ReportSettingKey.CreateValuePairOutputFile, value);      
            }
        }

        /// <summary>
        /// Whether the LIMS download file is a .csv file (otherwise a .tab file).
        /// </summary>
        public static bool LIMSDownloadFileIsCSVFlag
        {
            get
            {
                bool flag = FlagValue(ReportSettingKey.LIMSDownloadFileIsCSV);
                return flag;
            }
            set
            {
                SetFlagValue(ReportSettingKey.LIMSDownloadFileIsCSV, value);
            }
        }

        /// <summary>
        /// Whether the cut points are included in the output files.
        /// </summary>
        public static bool IncludeCutpointsInOutputFilesFlag
        {
            get
            {
                bool flag = FlagValue(ReportSettingKey.IncludeCutpointsInOutputFiles);
                return flag;
            }
            set
            {
                SetFlagValue(ReportSettingKey.IncludeCutpointsInOutputFiles, value);
            }
        }

        /// <summary>
        /// Whether the cut points are included in the report.
        /// </summary>
        public static bool IncludeCutpointsInReportFlag
        {
            get
            {
                bool flag = FlagValue(ReportSettingKey.IncludeCutpointsInReport);
                return flag;
            }
            set
            {
                SetFlagValue(ReportSettingKey.IncludeCutpointsInReport, value);
            }
        }

        /// <summary>
        /// The name of the selected merge mode (a SettingsEnums.MergeMode name).
        /// </summary>
        public static string MergeMode
        {
            get
            {
                string fileName = ApplicationHelpers.GetAppIniPath();
                string setting = ReportSettingKey.MergeMode.ToString();
                // The merge mode is kept as text, and parsing it into SettingsEnums.MergeMode is
                // left to the caller.
                string value = IniFileApi.ReadIniValue(fileName, SectionName, setting);

                return value;
            }
            set
            {
                string fileName = ApplicationHelpers.GetAppIniPath();
                string setting = ReportSettingKey.MergeMode.ToString();
                IniFileApi.WriteIniValue(fileName, SectionName, setting, value);
            }
        }

        #endregion

        #region Methods

        static bool FlagValue(ReportSettingKey kFlag)
        {
            string fileName = ApplicationHelpers.GetAppIniPath();
            string setting = kFlag.ToString();
            string value = IniFileApi.ReadIniValue(fileName, SectionName, setting);

            // Only the exact text "1" counts as on. A missing key, "0", "true", " 1" or any other
            // text reads as off.
            return value == "1";
        }

        static void SetFlagValue(ReportSettingKey kFlag, bool value)
        {
            // Flags are written as "1" or "0" so they read back unchanged through FlagValue.
            SetFlagValue(kFlag, value ? "1" : "0");
        }

        static void SetFlagValue(ReportSettingKey kFlag, string stringValue)
        {
            string fileName = ApplicationHelpers.GetAppIniPath();
            string key = kFlag.ToString();
            IniFileApi.WriteIniValue(fileName, SectionName, key, stringValue);
        }
        #endregion
    }
}
