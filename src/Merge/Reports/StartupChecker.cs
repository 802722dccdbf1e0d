/*
 * Runs startup checks when constructed and records the outcome in mergeSucceeded, which stays
 * false unless the checks pass. A missing INI file gives a warning box. Otherwise, after setting
 * RegistryLicense.TraceDisabled from the log settings, a set registry flag gives an error message.
 * If the flag is clear, the license is initialized and validated, and a true ValidateLicense
 * result only writes log entries. A false result sets mergeSucceeded, first showing a message
 * built from GetCustomerName when feature 0 is enabled.
 */
namespace App
{
    using System.IO;
    using System.Windows.Forms;

    public sealed class StartupChecker
    {
        public bool mergeSucceeded;

        public StartupChecker()
        {
            this.mergeSucceeded = false;

            if (File.Exists(AppPaths.AppIniPath) == false)
            {
                MessageBox.Show("INI file not create for Dragon Merge App",
                                AppTheme.MessageBoxTitle,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
            }
            else
            {
                RegistryLicense.TraceDisabled = LogSettings.EnableTraceLog;

                Logger.WriteTraceLog("Test: Archive After: ", true);

                if (RegistryLicense.ReadRegistryFlag())
                {
                    Logger.ShowMessage(Logger.GetSpacerBlock(),
                         AppTheme.MessageBoxTitle,
                         MessageBoxButtons.OK,
                         MessageBoxIcon.Error,
                         true);
                }
                else
                {
                    RegistryLicense.InitializeLicense();

                    bool b_group = RegistryLicense.ValidateLicense(false);

                    if (b_group)
                    {
                        Logger.WriteTraceLog("Completed library: Click_Archive - [user input error]", true);
                        Logger.WriteMessageLog("Completed library: Click_Archive - [user input error]", true);
                    }
                    else if (RegistryLicense.IsFeatureEnabled(0))
                    {
                        // The customer name is only formatted into the message and is not checked.
                        string s_FileLocation = RegistryLicense.GetCustomerName();
                        string s_mesg = Logger.GetFormattedBlock(s_FileLocation);
                        Logger.ShowMessage(s_mesg,
                             AppTheme.MessageBoxTitle,
                             MessageBoxButtons.OK,
                             MessageBoxIcon.Information,
                             true);

                        this.mergeSucceeded = true;
                    }
                    else
                    {
                        this.mergeSucceeded = true;
                    }
                }
            }
        }
    }
}
