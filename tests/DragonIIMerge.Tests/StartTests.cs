/*
 * Covers start-up and its side paths. These are the startup checker ending early, the splash
 * timing out, and trace and message logs obeying their switches and size limit. They also include
 * the global exception handlers writing the error log and showing a message, and the About box
 * with its support log. Logging tests run inside WithLogging, which sets [Logging] in App.ini,
 * removes existing logs and resets Logger's cached settings before and after, so each test sees
 * only its own output.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static App.Tests.TestHelpers;

namespace App.Tests
{
    public class StartTests
    {
        // ---- job 1: start

        [Fact]
        public void StartStopsAtTheLicenceCheck()
        {
            // All logs are off, so only the checker's outcome is checked: no merge and no message
            // box.
            WithLogging(false, false, false, () =>
            {
                StartupChecker checker = null;
                // No dialog is expected, so the answer is null; Seen still records any box that
                // appears.
                Dialogs shown = AnswerAll(null, () => checker = new StartupChecker());

                Assert.False(checker.mergeSucceeded);
                Assert.Empty(shown.Seen);
            });
        }

        [Fact]
        public void StartWithoutAppIniWarnsAboutTheIniFileAndEnds()
        {
            string ini = AppPaths.AppIniPath;
            StartupChecker checker = null;
            Dialogs shown;
            // Pointing the path at a missing file makes startup report the INI problem. The path
            // is restored in finally before any assertion.
            AppPaths.AppIniPath = ini + ".missing";
            try
            {
                shown = AnswerAll(null, () => checker = new StartupChecker());
            }
            finally
            {
                AppPaths.AppIniPath = ini;
            }

            Assert.False(checker.mergeSucceeded);
            Assert.Single(shown.Seen);
            Assert.Equal(AppTheme.MessageBoxTitle, shown.Captions[0]);
            Assert.Contains("INI file", shown.Seen[0]);
        }

        // ---- job 2: splash

        [Fact]
        public void SplashShowsTheVersionAndClosesOnItsTimer()
        {
            MainForm splash = new MainForm();
            string version = null;
            bool pictures = false;
            // Read in Shown because the splash closes and disposes itself; once Application.Run
            // returns, its controls can no longer be checked.
            splash.Shown += (s, e) =>
            {
                version = Get<Label>(splash, "StatusLabel").Text;
                pictures = Get<PictureBox>(splash, "LogoBox").Image != null && Get<PictureBox>(splash, "FooterBox").Image != null;
            };
            // The 15-second guard closes the splash if its own timer never does, so
            // Application.Run cannot hang. The elapsed-time assertion tells the two cases apart.
            System.Windows.Forms.Timer guard = new System.Windows.Forms.Timer { Interval = 15000 };
            guard.Tick += (s, e) => { guard.Stop(); splash.Close(); };
            guard.Start();
            Stopwatch watch = Stopwatch.StartNew();

            // Runs a message loop until the splash closes; closing a form shown this way disposes
            // it, which IsDisposed confirms.
            Application.Run(splash);

            guard.Stop();
            Assert.Equal("Version: " + ApplicationHelpers.GetAssemblyVersion(), version);
            Assert.True(pictures);
            Assert.True(watch.ElapsedMilliseconds < 15000, "the splash did not close on its timer");
            Assert.True(splash.IsDisposed);
        }

        // ---- job 3: logs

        [Fact]
        public void LogsAreWrittenOnlyWhenLoggingEnablesThem()
        {
            // Trace is on and message is off: the trace file must hold exactly one stamped line
            // and the message file must not exist.
            WithLogging(true, false, false, () =>
            {
                Logger.WriteTraceLog("trace line", true);
                Logger.WriteMessageLog("message line", true);

                // Format: date, time with milliseconds, two spaces, the text and a single line
                // ending.
                Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3}  trace line\r?\n$", File.ReadAllText(AppPaths.TraceLogFile));
                Assert.False(File.Exists(AppPaths.MessageLogFile));
            });
        }

        [Fact]
        public void LogIsArchivedOnceItReachesItsMaxKB()
        {
            WithLogging(true, false, false, () =>
            {
                // The limit is 1 KB and ResetLogger runs after the change so Logger rereads it; a
                // file of exactly 1024 bytes has already reached the limit.
                LogSettings.TraceLogMaxKB = 1;
                ResetLogger();
                File.WriteAllText(AppPaths.TraceLogFile, new string('x', 1024));

                // This write first archives the full file as a Trace-*.log beside it, then starts
                // a fresh trace file holding only this line.
                Logger.WriteTraceLog("after archiving", false);

                Assert.Equal("after archiving" + Environment.NewLine, File.ReadAllText(AppPaths.TraceLogFile));
                string[] archived = Directory.GetFiles(AppPaths.AppDirectory, "Trace-*.log");
                Assert.Single(archived);
                Assert.Equal(1024, new FileInfo(archived[0]).Length);
            });
        }

        // ---- job 4: unhandled exceptions

        [Fact]
        public void ThreadExceptionIsWrittenToTheErrorLogAndShown()
        {
            WithLogging(false, false, true, () =>
            {
                // Attached only for this call and removed in finally, so the handler does not stay
                // on Application.ThreadException for other tests.
                ThreadExceptionEventHandler handler = GlobalExceptionHandler.OnThreadException;
                Dialogs shown;
                Application.ThreadException += handler;
                try
                {
                    // OnThreadException raises ThreadException directly, so the handler runs
                    // without a real failing control event.
                    shown = AnswerAll(null, () => Application.OnThreadException(new InvalidOperationException("thrown in a handler")));
                }
                finally
                {
                    Application.ThreadException -= handler;
                }

                string log = File.ReadAllText(AppPaths.ErrorLogFile);
                Assert.Contains("thrown in a handler", log);
                Assert.Contains("System.InvalidOperationException", log);
                Assert.Single(shown.Seen);
                Assert.Equal(AppTheme.MessageBoxTitle, shown.Captions[0]);
                Assert.Contains("thrown in a handler", shown.Seen[0]);
            });
        }

        [Fact]
        public void DomainExceptionIsLoggedWithItsInnerException()
        {
            WithLogging(false, false, true, () =>
            {
                // An outer exception with an inner one checks that the error log includes the
                // inner message too.
                Exception exception = new ApplicationException("outer failure", new IOException("inner cause"));

                // Called directly with the terminating flag set; nothing is really thrown.
                Dialogs shown = AnswerAll(null, () =>
                    GlobalExceptionHandler.OnUnhandledException(AppDomain.CurrentDomain, new UnhandledExceptionEventArgs(exception, true)));

                string log = File.ReadAllText(AppPaths.ErrorLogFile);
                Assert.Contains("outer failure", log);
                Assert.Contains("inner cause", log);
                Assert.Single(shown.Seen);
                Assert.Equal(AppTheme.MessageBoxTitle, shown.Captions[0]);
            });
        }

        // ---- job 5: About box

        [Fact]
        public void AboutBoxShowsProductVersionsAndThatNoLicenceIsRegistered()
        {
            using (SupportForm about = new SupportForm())
            {
                // Shown before its labels are read, as a user would see it.
                about.Show();

                Assert.Equal("About DragonII Merge", about.Text);
                Assert.Equal("DragonII Merge", Get<Label>(about, "TitleLabel").Text);
                Assert.Contains("Assembly version: 1.0.0.0", Get<Label>(about, "SystemInfoLabel").Text);
                Assert.Equal("DragonII Merge developers", Get<Label>(about, "CompanyLabel").Text);
                Assert.Equal("Copyright © DragonII Merge developers", Get<Label>(about, "CopyrightLabel").Text);
                Assert.Equal("Unregistered copy", Get<Label>(about, "StatusLabel").Text);
                Assert.EndsWith("Unlicensed", Get<TextBox>(about, "LicenseTypeTextBox").Text);
            }
        }

        [Fact]
        public void SaveLogWritesTheSupportLog()
        {
            // Removed first so reading the file afterwards proves this click wrote it.
            File.Delete(AppPaths.SupportLogFile);
            using (SupportForm about = new SupportForm())
            {
                about.Show();
                try
                {
                    Get<Button>(about, "SaveLogButton").PerformClick();
                }
                catch (Win32Exception)
                {
                    // notepad.exe does not exist here: Process.Start fails after the file is written
                }
            }

            string log = File.ReadAllText(AppPaths.SupportLogFile);
            File.Delete(AppPaths.SupportLogFile);
            Assert.Contains("DragonII Merge support log", log);
            // The support log must contain the whole system report text.
            Assert.Contains(Logger.BuildSystemReport().ToString(), log);
        }

        // ---- helpers

        /// <summary>
        /// Sets [Logging] in App.ini and starts with no logs, runs the action, then restores App.ini and removes the logs.
        /// Logger reads [Logging] once: its cache is emptied before and after.
        /// </summary>
        private static void WithLogging(bool trace, bool message, bool error, Action action)
        {
            string ini = File.ReadAllText(AppPaths.AppIniPath);
            try
            {
                LogSettings.EnableTraceLog = trace;
                LogSettings.EnableMessageLog = message;
                LogSettings.EnableErrorLog = error;
                DeleteLogs();
                ResetLogger();
                action();
            }
            finally
            {
                File.WriteAllText(AppPaths.AppIniPath, ini);
                DeleteLogs();
                ResetLogger();
            }
        }

        private static void DeleteLogs()
        {
            // Clears the active logs and any archived Trace-*.log files so counts and contents
            // start from nothing.
            foreach (string log in new[] { AppPaths.TraceLogFile, AppPaths.MessageLogFile, AppPaths.ErrorLogFile }) File.Delete(log);
            foreach (string log in Directory.GetFiles(AppPaths.AppDirectory, "Trace-*.log")) File.Delete(log);
        }

        private static void ResetLogger()
        {
            // Logger keeps a private static flag once it has read [Logging]; clearing it by
            // reflection makes the next log call reload the switches. The field is found by name
            // at run time, so renaming it makes GetField return null and this line throw.
            typeof(Logger).GetField("settingsLoaded", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, false);
        }
    }
}
