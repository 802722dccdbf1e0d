using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// Writes the trace, message and error logs as [Logging] in App.ini sets them (LogSettings),
    /// shows logged message boxes and holds the fixed message texts.
    /// </summary>
    public sealed class Logger
    {
        /// <summary>
        /// The flags stay false and the sizes zero until LoadSettings runs. They also stay so when
        /// App.ini is missing, and then no log is written.
        /// </summary>
        private static bool settingsLoaded;

        private static bool traceLogEnabled;

        private static bool messageLogEnabled;

        private static bool errorLogEnabled;

        /// <summary>
        /// Sizes are in KB, and WriteLog turns them into bytes, so 512 becomes 524288.
        /// </summary>
        private static long traceLogMaxKB;

        private static long messageLogMaxKB;

        private static long errorLogMaxKB;

        /// <summary>
        /// Appends a line to the trace log (AppPaths.TraceLogFile) when EnableTraceLog is on.
        /// </summary>
        /// <param name="text">the text</param>
        /// <param name="timeStamp">begin the line with the date and time</param>
        public static void WriteTraceLog(string text, bool timeStamp)
        {
            // LoadSettings reads [Logging] on the first log call only. Later edits to App.ini take
            // effect only after the program restarts.
            LoadSettings();
            if (traceLogEnabled) WriteLog(AppPaths.TraceLogFile, traceLogMaxKB, text, timeStamp);
        }

        /// <summary>
        /// Appends a line to the message log (AppPaths.MessageLogFile) when EnableMessageLog is on.
        /// </summary>
        public static void WriteMessageLog(string text, bool timeStamp)
        {
            LoadSettings();
            if (messageLogEnabled) WriteLog(AppPaths.MessageLogFile, messageLogMaxKB, text, timeStamp);
        }

        /// <summary>
        /// Appends a line to the error log (AppPaths.ErrorLogFile) when EnableErrorLog is on.
        /// </summary>
        public static void WriteErrorLog(string text, bool timeStamp)
        {
            LoadSettings();
            if (errorLogEnabled) WriteLog(AppPaths.ErrorLogFile, errorLogMaxKB, text, timeStamp);
        }

        /// <summary>
        /// Shows a message box and, when writeToLog is set, writes its text to the message log.
        /// </summary>
        public static void ShowMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, bool writeToLog)
        {
            // The text is logged before the box is shown, because MessageBox.Show blocks until the
            // user closes it.
            if (writeToLog) WriteMessageLog(text, true);
            MessageBox.Show(text, caption, buttons, icon);
        }

        /// <summary>
        /// error text when the licence is blocked
        /// </summary>
        public static string GetSpacerBlock()
        {
            return "The licence of this copy has been blocked." + Environment.NewLine + "Please contact your supplier.";
        }

        /// <summary>
        /// information text naming the licensed customer
        /// </summary>
        public static string GetFormattedBlock(string customerName)
        {
            return "This copy is licensed to:" + Environment.NewLine + customerName;
        }

        /// <summary>
        /// error text when a merge is asked for without both data sets
        /// </summary>
        public static string GetMergeDataMissingText()
        {
            return "Load the DHA (base) data and the Simdis (reference) data before merging.";
        }

        /// <summary>
        /// warning text when the program folders could not be created
        /// </summary>
        public static string GetFoldersNotCreatedText()
        {
            return "One or more of the program folders (Logs, Reports, Results, Temp, Configs, output folders) could not be created.";
        }

        /// <summary>
        /// help text of the DiffX limit (settings, data tab)
        /// </summary>
        public static string GetDiffXLimitHelpText()
        {
            return "DiffX limit:" + Environment.NewLine +
                   "the largest gap in wt% off allowed between the end of the DHA data and the start of the Simdis data at the merge point." + Environment.NewLine +
                   "A merge with a larger gap is marked as out of limit.";
        }

        /// <summary>
        /// help text of the total non-normalized recovery limit (settings, data tab)
        /// </summary>
        public static string GetRecoveryLimitHelpText()
        {
            return "Total non-normalized recovery limit:" + Environment.NewLine +
                   "the largest total recovery (as a fraction, 0.9 to 1.04) the merged curve may reach before it is normalized." + Environment.NewLine +
                   "A merge with a larger recovery is marked as out of limit.";
        }

        /// <summary>
        /// system and program information for the support log
        /// </summary>
        public static StringBuilder BuildSystemReport()
        {
            // The report is returned as a builder so the caller can append more lines before
            // writing it.
            StringBuilder report = new StringBuilder();
            report.AppendLine("Product: " + ApplicationHelpers.GetProductName());
            report.AppendLine("Assembly version: " + ApplicationHelpers.GetAssemblyVersion());
            report.AppendLine("File version: " + ApplicationHelpers.GetExecutableFileVersion());
            report.AppendLine("Program folder: " + AppPaths.AppDirectory);
            report.AppendLine("App.ini found: " + File.Exists(AppPaths.AppIniPath));
            report.AppendLine("Licence type: " + RegistryLicense.GetLicenseType());
            report.AppendLine("Operating system: " + Environment.OSVersion);
            report.AppendLine("64-bit operating system: " + Environment.Is64BitOperatingSystem);
            report.AppendLine("64-bit process: " + Environment.Is64BitProcess);
            report.AppendLine("CLR version: " + Environment.Version);
            report.AppendLine("Processors: " + Environment.ProcessorCount);
            return report;
        }

        /// <summary>
        /// Reads the [Logging] flags once. settingsLoaded is set first: without App.ini the LogSettings getters
        /// call ShowMessage, which must not come back here.
        /// </summary>
        private static void LoadSettings()
        {
            if (settingsLoaded) return;
            settingsLoaded = true;

            // Without App.ini every log stays off. settingsLoaded is already true, so the file is
            // not checked again.
            if (File.Exists(AppPaths.AppIniPath) == false) return;

            traceLogEnabled = LogSettings.EnableTraceLog;
            messageLogEnabled = LogSettings.EnableMessageLog;
            errorLogEnabled = LogSettings.EnableErrorLog;
            traceLogMaxKB = LogSettings.TraceLogMaxKB;
            messageLogMaxKB = LogSettings.MessageLogMaxKB;
            errorLogMaxKB = LogSettings.ErrorLogMaxKB;
        }

        /// <summary>
        /// archives the log once it reaches maxKB, then appends the line
        /// </summary>
        private static void WriteLog(string path, long maxKB, string text, bool timeStamp)
        {
            StringBuilder line = new StringBuilder();
            // The stamp is the local date and time to the millisecond, followed by two spaces
            // before the text.
            if (timeStamp) line.Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")).Append("  ");
            line.AppendLine(text);

            // The size check runs before every append, so a full log is archived before the new
            // line goes in. Any failure goes to the console only, so a log call never throws to
            // its caller.
            try
            {
                FileOperations.ArchiveLargeFile(path, maxKB * 1024);
                FileOperations.AppendText(path, line);
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }
    }
}
