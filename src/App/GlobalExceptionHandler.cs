using System;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// Reports exceptions nobody caught: writes them to the error log and tells the user.
    /// </summary>
    public sealed class GlobalExceptionHandler
    {
        /// <summary>
        /// AppDomain.UnhandledException listener (attached in Program.Main)
        /// </summary>
        public static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            ReportException(SettingsEnums.UnhandledExceptionSource.DomainUnhandledException, e.ExceptionObject);
        }

        /// <summary>
        /// Application.ThreadException listener (attached when MainForm3 loads)
        /// </summary>
        public static void OnThreadException(object sender, ThreadExceptionEventArgs e)
        {
            ReportException(SettingsEnums.UnhandledExceptionSource.ApplicationThreadException, e.Exception);
        }

        /// <summary>
        /// Logs source, message, stack trace and inner exceptions (the log line carries the time), then shows the message.
        /// Throws nothing itself.
        /// </summary>
        private static void ReportException(SettingsEnums.UnhandledExceptionSource source, object exceptionObject)
        {
            // ExceptionObject need not be an Exception, so anything else is reported through its
            // string form.
            Exception exception = exceptionObject as Exception;
            string message = exception != null ? exception.Message : Convert.ToString(exceptionObject);

            // Logging and the message box each have their own try, so a failed log write still
            // lets the user see the message.
            try
            {
                StringBuilder text = new StringBuilder();
                text.AppendLine("Unhandled exception (" + source + "): " + message);
                // Walks the InnerException chain. The outermost message is on the first line, and
                // each inner one gets its own line. A non-Exception object logs only that first
                // line.
                for (Exception ex = exception; ex != null; ex = ex.InnerException)
                {
                    if (ex != exception) text.AppendLine("Inner exception: " + ex.Message);
                    text.AppendLine(ex.GetType().FullName);
                    text.AppendLine(ex.StackTrace);
                }

                Logger.WriteErrorLog(text.ToString(), true);
            }
            catch (Exception)
            {
            }

            try
            {
                MessageBox.Show("An unexpected error has occurred:" + Environment.NewLine + Environment.NewLine + message,
                                AppTheme.MessageBoxTitle,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
            catch (Exception)
            {
            }
        }
    }
}
