/*
 * Wraps the Windows profile-string functions in kernel32 so the settings classes can read or write
 * a single key in a named section of an INI file, given the file's path.
 */
namespace App
{
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// Provides access to settings in INI files.
    /// </summary>
    public static class IniFileApi
    {
        [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
        private static extern long WritePrivateProfileString(string strSectionName, string strKeyName, string strValue, string strNameOfInitFile);
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string strSectionName, string strKeyName, string strDefault, StringBuilder strRetVal, int intSize, string strNameOfInitFile);

        public static void WriteIniValue(string strINIFilePath, string strSectionName, string strKeyName, string strValue)
        {
            WritePrivateProfileString(strSectionName, strKeyName, strValue, strINIFilePath);
        }

        public static string ReadIniValue(string strINIFilePath, string strSectionName, string strKeyName)
        {
            var builder = new StringBuilder(255);
            // A missing key, section or file yields the empty default, so callers test for ""
            // rather than null; values longer than 254 characters come back cut short to fit the
            // 255-character buffer.
            GetPrivateProfileString(strSectionName, strKeyName, "", builder, 255, strINIFilePath);
            return builder.ToString();
        }

    }
}
