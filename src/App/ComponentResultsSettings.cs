using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// Provides read access to the settings used to parse the results text of the machine.
    /// </summary>
    public sealed class ComponentResultsSettings
    {
        #region Enumerations

        /// <summary>
        /// Each member name is used as the INI key through ToString(), so renaming a member changes
        /// which key is read.
        /// </summary>
        private enum ComponentResultsKey
        {
            SampleNameLineDelimeter,
            SimdisResultsHeader
        }


        #endregion

        public ComponentResultsSettings()
        {
        }

        #region Fields

        /// <summary>
        /// Both keys are read from this one section of the parser INI file.
        /// </summary>
        private static string SectionName = "LIMS";

        #endregion

        #region Properties

        /// <summary>
        /// A string containing the delimiter character used to delimit lines within a ResultsOfAnalysis text file from the machine,
        /// that contains the sample name (LIMS barcode).
        /// </summary>
        public static string SampleNameLineDelimeter
        {
            get
            {
                // The INI path is resolved on every read and nothing is cached, so edits to the
                // file take effect on the next access.
                string fileName = ApplicationHelpers.GetDragonISimdisParserIniPath();
                // The value is returned exactly as read, with no default applied when the key is
                // missing.
                string value = IniFileApi.ReadIniValue(fileName, SectionName, ComponentResultsKey.SampleNameLineDelimeter.ToString());

                return value;
            }
        }

        /// <summary>
        /// A string containing the delimiter character used to delimit lines within a ResultsOfAnalysis text file,
        /// that contains the SimDis (Simulated Distillation) results.
        /// </summary>
        public static string SimdisResultsHeader
        {
            get
            {
                string fileName = ApplicationHelpers.GetDragonISimdisParserIniPath();
                string value = IniFileApi.ReadIniValue(fileName, SectionName, ComponentResultsKey.SimdisResultsHeader.ToString());

                return value;
            }
        }

        #endregion

    }
}
