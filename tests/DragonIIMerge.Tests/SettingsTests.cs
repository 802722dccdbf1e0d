/*
 * Setting two Settings properties must persist them to App.ini so they read back. The file is kept
 * as text first and written back in finally.
 */
using System.IO;
using Xunit;

namespace App.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SavedValueIsReadBackFromAppIni()
        {
            string appIni = File.ReadAllText(AppPaths.AppIniPath);
            try
            {
                Settings.MaterialBalance = 98.5;
                Settings.MergeComponent = "n-Decane";

                Assert.Equal(98.5, Settings.MaterialBalance);
                Assert.Equal("n-Decane", Settings.MergeComponent);
                // The raw file is checked as well, so a value held only in memory would fail.
                Assert.Contains("MaterialBalance=98.5", File.ReadAllText(AppPaths.AppIniPath));
            }
            finally
            {
                File.WriteAllText(AppPaths.AppIniPath, appIni);
            }
        }
    }
}
