using System.IO;

namespace App
{
    using System.Windows.Forms;

    /// <summary>
    /// Provides Help services to the user interface.
    /// </summary>
    public sealed class HelpLauncher
    {
        #region Properties

        /// <summary>
        /// Send a request for Help to the Help system...
        /// </summary>
        /// <param name="frmReference">The (owner) control containing the help request...</param>
        /// <param name="rqHelpCheck">The help topic being requested...</param>
        public static void ShowHelp(Control frmReference, SettingsEnums.NavigationTarget rqHelpCheck)
        {
            // ShowHelp does nothing unless both the help file and the help INI file exist.
            if (HelpLauncher.IsHelpUnavailable()) return;

            // A null owner control also makes the request do nothing.
            if (frmReference == null) return;
            string iniFilePath = HelpLauncher.GetHelpIniPath();
            string chmFilePath = HelpLauncher.GetHelpFilePath();

            HelpIniReader helpFileHelp = new HelpIniReader(iniFilePath);

            // The topic's enum member name is the INI section name, so renaming a NavigationTarget
            // member stops its topic from being found.
            string helpAddress = helpFileHelp.ReadValue(rqHelpCheck.ToString());
            // A topic with no address in the INI file opens no help.
            if (string.IsNullOrEmpty(helpAddress)) return;

            Help.ShowHelp(frmReference, chmFilePath, HelpNavigator.Topic, helpAddress);
        }

        /// <summary>
        /// Helpers
        /// </summary>
        /// <returns>GetHelpFilePath returns the path of the help file.</returns>
        public static string GetHelpFilePath()
        {
            string folder = AppPaths.HelpFolder;
            string file = AppPaths.HelpFileName;

            // An empty folder or file name gives an empty path rather than a partial one, and
            // IsHelpUnavailable relies on that.
            if (string.IsNullOrEmpty(folder)) return string.Empty;
            if (string.IsNullOrEmpty(file)) return string.Empty;

            // For example, folder "C:\Help" and file "app.chm" give "C:\Help\app.chm".
            string spath = folder + @"\" + file;
            return spath;
        }

        /// <summary>
        /// GetHelpIniPath returns the path of the help INI file.
        /// </summary>
        /// <returns>GetHelpIniPath returns the path of the help INI file.</returns>
        public static string GetHelpIniPath()
        {
            // Same rule as GetHelpFilePath: an empty folder or file name yields an empty path.
            string folder = AppPaths.HelpFolder;
            string file = AppPaths.HelpFileIni;

            if (string.IsNullOrEmpty(folder)) return string.Empty;
            if (string.IsNullOrEmpty(file)) return string.Empty;

            string spath = folder + @"\" + file;
            return spath;
        }

        /// <summary>
        /// Determine if the help file system is missing.
        /// </summary>
        /// <returns>True if the help file or the help INI file is missing.</returns>
        public static bool IsHelpUnavailable()
        {
            string fchm = HelpLauncher.GetHelpFilePath();
            string fini = HelpLauncher.GetHelpIniPath();

            // Empty paths are caught before File.Exists is called on them.
            if (string.IsNullOrEmpty(fchm)) return true;
            if (string.IsNullOrEmpty(fini)) return true;

            if (!File.Exists(fchm)) return true;
            if (!File.Exists(fini)) return true;

            return false;
        }
        #endregion
    }

}
