using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// Provides the input and output folders and the naming conventions for merged results files.
    /// </summary>
    public sealed class OutputFolderSettings
    {
        #region Enumerations

        /// <summary>
        /// Each member name is used as the INI key in the MergedFolderPathNames section, so
        /// renaming a member changes which key is used.
        /// </summary>
        private enum OutputFolderKey
        {
            DHAResultsInputFolder,
            SimdisResultsInputFolder,
            MergeResultsFolder,
            FileNamingConvention,
            CreateDatedSubFolders
        }


        #endregion

        public OutputFolderSettings()
        {
        }

        #region Fields

        private static string SectionName = "MergedFolderPathNames";

        #endregion

        #region Properties

        /// <summary>
        /// A string containing the file system folder path containing the input text file, that will contain the
        /// Dragon II™ machine log gas chromatographic results.
        /// </summary>
        public static string DefaultDHAResultsInputFolder
        {
            get
            {
                string fileName = ApplicationHelpers.GetAppIniPath();
                string value = IniFileApi.ReadIniValue(fileName, SectionName, OutputFolderKey.DHAResultsInputFolder.ToString());
                // A missing or empty value falls back to the application directory. Whether the
                // folder still exists is not checked on read here, so a stored path is returned as
                // is.
                if (string.IsNullOrEmpty(value)) value = AppPaths.AppDirectory;

                return value;
            }
            set
            {
                string fileName = ApplicationHelpers.GetAppIniPath();
                string folder = value;
                // The setter never stores an empty path or a path to a folder that does not exist.
                // Both are replaced by the application directory, so reading back may give a
                // different folder than the one set.
                if (string.IsNullOrEmpty(folder)) folder = AppPaths.AppDirectory;
                if (!Directory.Exists(folder)) folder = AppPaths.AppDirectory;
                IniFileApi.WriteIniValue(fileName, SectionName, OutputFolderKey.DHAResultsInputFolder.ToString(), folder);
            }
        }

        /// <summary>
        /// A string containing the file system folder path containing the input text file, that will contain the
        /// Dragon II™ LIMS reference standards simulated gas chromatographic results.
        /// </summary>
        public static string DefaultSimdisResultsInputFolder
        {
            get
            {
                string fileName = ApplicationHelpers.GetAppIniPath();
                string value = IniFileApi.ReadIniValue(fileName, SectionName, OutputFolderKey.SimdisResultsInputFolder.ToString());
                // As with the DHA folder, only a missing or empty value falls back, and the
                // folder's existence is not checked on read.
                if (string.IsNullOrEmpty(value)) value = AppPaths.AppDirectory;

                return value;
            }
            set
            {
                string fileName = ApplicationHelpers.GetAppIniPath();
                string folder = value;
                // An empty path or a missing folder is stored as the application directory
                // instead.
                if (string.IsNullOrEmpty(folder)) folder = AppPaths.AppDirectory;
                if (!Directory.Exists(folder)) folder = AppPaths.AppDirectory;
                IniFileApi.WriteIniValue(fileName, SectionName, OutputFolderKey.SimdisResultsInputFolder.ToString(), folder);
            }
        }

        /// <summary>
        /// A string containing the file system folder path where the output from the results merge will be located.
        /// </summary>
        public static string DefaultMergeResultsFolder
        {
            get
            {
                string fileName = ApplicationHelpers.GetAppIniPath();
                string value = IniFileApi.ReadIniValue(fileName, SectionName, OutputFolderKey.MergeResultsFolder.ToString());
                // This getter also checks that the folder exists. The result is therefore either
                // an existing folder or the application directory at the time of the read.
                if (string.IsNullOrEmpty(value)) value = AppPaths.AppDirectory;
                if (!Directory.Exists(value)) value = AppPaths.AppDirectory;

                return value;
            }
            set
            {
                string fileName = ApplicationHelpers.GetAppIniPath();
                string folder = value;
                if (string.IsNullOrEmpty(folder)) folder = AppPaths.AppDirectory;
                // An empty path or a missing folder is stored as the application directory
                // instead.
                if (!Directory.Exists(folder)) folder = AppPaths.AppDirectory;
                IniFileApi.WriteIniValue(fileName, SectionName, OutputFolderKey.MergeResultsFolder.ToString(), folder);
            }
        }

        /// <summary>
        /// The naming convention to be employed, in naming and sorting all of the merged results files.
        /// </summary>
        public static int DefaultFileNamingConvention
        {
            get
            {
                string fileName = ApplicationHelpers.GetAppIniPath();
                string value = IniFileApi.ReadIniValue(fileName, SectionName, OutputFolderKey.FileNamingConvention.ToString());

                // A missing key and unparsable text both give convention 0. Any parsed integer is
                // returned without a range check, negative values included.
                if (value == "") return 0;

                int convention;
                if (int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out convention)) return convention;

                return 0;
            }
            set
            {
                string fileName = ApplicationHelpers.GetAppIniPath();
                // Any integer is written as given, with no validation.
                IniFileApi.WriteIniValue(fileName, SectionName, OutputFolderKey.FileNamingConvention.ToString(), value.ToString());
            }
        }

        /// <summary>
        /// Whether to create Dated Sub Folders for the MergeResults folder.
        /// </summary>
        public static bool DefaultCreateDatedSubFolders
        {
            get
            {
                string fileName = ApplicationHelpers.GetAppIniPath();
                string valueString = IniFileApi.ReadIniValue(fileName, SectionName, OutputFolderKey.CreateDatedSubFolders.ToString());
                bool value;

                // Only the exact string "1" means true, so a missing key reads as false.
                if (valueString == "1")
                {
                    value = true;
                }
                else
                {
                    value = false;
                }
                return value;
            }
            set
            {
                string fileName = ApplicationHelpers.GetAppIniPath();
                // The value is written as "1" or "0" to match what the getter accepts.
                IniFileApi.WriteIniValue(fileName, SectionName, OutputFolderKey.CreateDatedSubFolders.ToString(), value ? "1" : "0");
            }
        }

        #endregion

    }
}
