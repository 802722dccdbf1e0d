using System.IO;
using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// Reads help topic addresses from the help INI file.
    /// </summary>
    public sealed class HelpIniReader
    {
        #region Constructor

        /// <summary>
        /// HelpIniReader class Constructor...
        /// </summary>
        /// <param name="aFile">The INI File to use.</param>
        public HelpIniReader(string aFile)
        {
            // When the file does not exist, mSFilename stays null, and that null is the path
            // ReadValue later passes on.
            if (File.Exists(aFile))
            {
                mSFilename = aFile;
            }
        }

        #endregion

        #region Fields

        private string mSFilename;

        #endregion

        #region Properties

        /// <summary>
        /// Get the help address stored in the section of the given name...
        /// </summary>
        /// <param name="aItem">The Section to obtain a value from.</param>
        /// <returns>The key Value as a string.</returns>
        public string ReadValue(string aItem)
        {
            // The requested item names the section and the key is always "Help", so each help
            // topic has its own section.
            string returnValue = IniFileApi.ReadIniValue(mSFilename, aItem, "Help");
            return returnValue;
        }
        #endregion
    }
}
