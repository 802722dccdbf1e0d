using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// Provides read access to the settings used to parse the simulated gas chromatographic results
    /// communicated from the machine once an analysis run is completed.
    /// </summary>
    public sealed class SimdisResultsSettings
    {
        #region Enumerations

        /// <summary>
        /// Each member name is used as the INI key in the LIMS section of the Simdis2000 parser INI
        /// file. These values are separate from keys with the same names in the other parser INI
        /// files.
        /// </summary>
        private enum SimdisResultsKey
        {
            SampleNameLineDelimeter,
            SimdisResultsHeader
        }


        #endregion

        public SimdisResultsSettings()
        {
        }

        #region Fields

        private static string SectionName = "LIMS";

        #endregion

        #region Properties

        /// <summary>
        /// A string containing the delimiter character used to delimit lines within a SimdisDataLog text file,
        /// that contains the sample name (LIMS barcode).
        /// </summary>
        public static string SampleNameLineDelimeter
        {
            get
            {
                // The INI path is resolved on every read. The value is returned exactly as read,
                // with no default applied when the key is missing.
                string fileName = ApplicationHelpers.GetSimdis2000ParserIniPath();
                string value = IniFileApi.ReadIniValue(fileName, SectionName, SimdisResultsKey.SampleNameLineDelimeter.ToString());

                return value;
            }
        }

        /// <summary>
        /// A string containing the delimiter character used to delimit lines within a SimdisDataLog text file,
        /// that contains the SimDis (Simulated Distillation) results.
        /// </summary>
        public static string SimdisResultsHeader
        {
            get
            {
                // As with the sample name delimiter, no default is applied and nothing is cached.
                string fileName = ApplicationHelpers.GetSimdis2000ParserIniPath();
                string value = IniFileApi.ReadIniValue(fileName, SectionName, SimdisResultsKey.SimdisResultsHeader.ToString());

                return value;
            }
        }

        #endregion

    }
}
