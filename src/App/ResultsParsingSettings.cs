using System.Globalization;
using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// Provides read access to the settings used to parse Dragon II™ simulated gas chromatographic results text.
    /// </summary>
    public sealed class ResultsParsingSettings
    {
        #region Enumerations

        /// <summary>
        /// Each member name is used as the INI key in the LIMS section of the Dragon II parser INI
        /// file.
        /// </summary>
        private enum ResultsParsingKey
        {
            SampleNameLineDelimeter,
            ComponentResultsHeader,
            SimdisResultsHeader,
            SimdisResultsLineOffset
        }


        #endregion

        public ResultsParsingSettings()
        {
        }

        #region Fields

        private static string SectionName = "LIMS";

        #endregion

        #region Properties

        /// <summary>
        /// A string containing the delimiter character used to delimit lines within a ResultsOfAnalysis text file,
        /// that contains the sample name (LIMS barcode).
        /// </summary>
        public static string SampleNameLineDelimeter
        {
            get {
                // The value is returned exactly as read, with no default applied when the key is
                // missing.
                string fileName = ApplicationHelpers.GetDragonIISimdisParserIniPath();
                string value = IniFileApi.ReadIniValue(fileName, SectionName, ResultsParsingKey.SampleNameLineDelimeter.ToString());

                return value;
            }
        }

        /// <summary>
        /// A string containing the delimiter character used to delimit lines within a ResultsOfAnalysis text file,
        /// that precedes the components identification results (a component list).
        /// </summary>
        public static string ComponentResultsHeader
        {
            get
            {
                string fileName = ApplicationHelpers.GetDragonIISimdisParserIniPath();
                string value = IniFileApi.ReadIniValue(fileName, SectionName, ResultsParsingKey.ComponentResultsHeader.ToString());

                return value;
            }
        }

        /// <summary>
        /// The number of lines between the SimDis results header and the SimDis results.
        /// </summary>
        public static int SimdisResultsLineOffset
        {
            get
            {
                string fileName = ApplicationHelpers.GetDragonIISimdisParserIniPath();
                string value = IniFileApi.ReadIniValue(fileName, SectionName, ResultsParsingKey.SimdisResultsLineOffset.ToString());

                // A missing or empty value gives an offset of 1.
                if (string.IsNullOrEmpty(value)) return 1;

                int offset;
                // Unparsable text also gives 1.
                if (!int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out offset)) return 1;
                // Only the upper bound is checked on read, so 0 or a negative number stored in the
                // file is returned as is.
                if (offset > 100) return 1;

                return offset;
            }
            set
            {
                string fileName = ApplicationHelpers.GetDragonIISimdisParserIniPath();

                // Values below 1, including 0 and negatives, are stored as "1".
                if (value < 1)
                {
                    IniFileApi.WriteIniValue(fileName, SectionName, ResultsParsingKey.SimdisResultsLineOffset.ToString(), "1");
                }
                else
                {
                    // No upper bound is applied here. A stored 150 therefore reads back as 1,
                    // because the getter rejects values above 100.
                    IniFileApi.WriteIniValue(fileName, SectionName, ResultsParsingKey.SimdisResultsLineOffset.ToString(), value.ToString());
                }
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
                // The value is returned exactly as read, with no default applied when the key is
                // missing.
                string fileName = ApplicationHelpers.GetDragonIISimdisParserIniPath();
                string value = IniFileApi.ReadIniValue(fileName, SectionName, ResultsParsingKey.SimdisResultsHeader.ToString());

                return value;
            }
        }

        #endregion

    }
}
