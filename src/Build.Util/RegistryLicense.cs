using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace App
{
    /// <summary>
    /// The program's licence, read from HKEY_CURRENT_USER\Software\DragonIIMerge\License
    /// (values Customer, Key, Type and Blocked), and the application icon of the forms.
    /// The code that verifies a licence key is not part of these sources: no key is made or accepted here,
    /// so ValidateLicense always refuses.
    /// </summary>
    public sealed class RegistryLicense
    {
        private static string licenseRegistryPath = @"Software\DragonIIMerge\License";

        private static string customerName = string.Empty;

        private static string licenseKey = string.Empty;

        private static string licenseType = string.Empty;

        /// <summary>
        /// logging switch handed over by StartupChecker
        /// </summary>
        public static bool TraceDisabled { get; set; }

        /// <summary>
        /// true when the licence is blocked (value Blocked = 1)
        /// </summary>
        public static bool ReadRegistryFlag()
        {
            return ReadRegistryValue("Blocked") == "1";
        }

        /// <summary>
        /// loads customer, key and type of the licence
        /// </summary>
        public static void InitializeLicense()
        {
            customerName = ReadRegistryValue("Customer");
            licenseKey = ReadRegistryValue("Key");
            licenseType = ReadRegistryValue("Type");
        }

        /// <summary>
        /// Returns true when the licence is NOT valid (StartupChecker then stops the program).
        /// No verification of a licence key exists in this code, so no licence is found valid.
        /// </summary>
        /// <param name="showMessage">the only caller passes false</param>
        public static bool ValidateLicense(bool showMessage)
        {
            return true;
        }

        /// <summary>
        /// no licensed feature is enabled without a verified licence
        /// </summary>
        public static bool IsFeatureEnabled(int feature)
        {
            return false;
        }

        public static string GetLicenseType()
        {
            if (string.IsNullOrEmpty(licenseType)) return "Unlicensed";
            return licenseType;
        }

        public static string GetLicenseKey()
        {
            return licenseKey;
        }

        public static string GetCustomerName()
        {
            return customerName;
        }

        /// <summary>
        /// sets the form icon from AppPaths.ApplicationIcon when that file exists
        /// </summary>
        public static void ApplyApplicationIcon(Form form)
        {
            if (File.Exists(AppPaths.ApplicationIcon))
            {
                form.Icon = new Icon(AppPaths.ApplicationIcon);
            }
        }

        private static string ReadRegistryValue(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(licenseRegistryPath))
            {
                if (key == null) return string.Empty;
                return Convert.ToString(key.GetValue(name, string.Empty));
            }
        }
    }
}
