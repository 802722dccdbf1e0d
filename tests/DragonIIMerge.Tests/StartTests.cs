using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace App.Tests
{
    public class StartTests
    {
        // ---- job 1: start

        [Fact]
        public void StartStopsAtTheLicenceCheck()
        {
            WithLogging(false, false, false, () =>
            {
                StartupChecker checker = null;
                List<string[]> shown = CloseMessageBoxes(() => checker = new StartupChecker());

                Assert.False(checker.mergeSucceeded);
                Assert.Empty(shown);
            });
        }

        [Fact]
        public void StartWithoutAppIniWarnsAboutTheIniFileAndEnds()
        {
            string ini = AppPaths.AppIniPath;
            StartupChecker checker = null;
            List<string[]> shown;
            AppPaths.AppIniPath = ini + ".missing";
            try
            {
                shown = CloseMessageBoxes(() => checker = new StartupChecker());
            }
            finally
            {
                AppPaths.AppIniPath = ini;
            }

            Assert.False(checker.mergeSucceeded);
            Assert.Single(shown);
            Assert.Equal(AppTheme.MessageBoxTitle, shown[0][0]);
            Assert.Contains("INI file", shown[0][1]);
        }

        // ---- job 2: splash

        [Fact]
        public void SplashShowsTheVersionAndClosesOnItsTimer()
        {
            MainForm splash = new MainForm();
            string version = null;
            bool pictures = false;
            splash.Shown += (s, e) =>
            {
                version = Field<Label>(splash, "StatusLabel").Text;
                pictures = Field<PictureBox>(splash, "LogoBox").Image != null && Field<PictureBox>(splash, "FooterBox").Image != null;
            };
            System.Windows.Forms.Timer guard = new System.Windows.Forms.Timer { Interval = 15000 };
            guard.Tick += (s, e) => { guard.Stop(); splash.Close(); };
            guard.Start();
            Stopwatch watch = Stopwatch.StartNew();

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
            WithLogging(true, false, false, () =>
            {
                Logger.WriteTraceLog("trace line", true);
                Logger.WriteMessageLog("message line", true);

                Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3}  trace line\r?\n$", File.ReadAllText(AppPaths.TraceLogFile));
                Assert.False(File.Exists(AppPaths.MessageLogFile));
            });
        }

        [Fact]
        public void LogIsArchivedOnceItReachesItsMaxKB()
        {
            WithLogging(true, false, false, () =>
            {
                LogSettings.TraceLogMaxKB = 1;
                ResetLogger();
                File.WriteAllText(AppPaths.TraceLogFile, new string('x', 1024));

                Logger.WriteTraceLog("after archiving", false);

                Assert.Equal("after archiving" + Environment.NewLine, File.ReadAllText(AppPaths.TraceLogFile));
                string[] archived = Directory.GetFiles(AppPaths.AppDirectory, "Trace-*.log");
                Assert.Single(archived);
                Assert.Equal(1024, new FileInfo(archived[0]).Length);
            });
        }

        [Fact]
        public void OpenLogWarnsWhenTheLogIsMissing()
        {
            WithLogging(false, false, false, () =>
            {
                List<string[]> shown = CloseMessageBoxes(() => MainController.OpenErrorLog());

                Assert.Single(shown);
                Assert.Equal(AppTheme.MessageBoxTitle, shown[0][0]);
                Assert.Contains(AppPaths.ErrorLogFile, shown[0][1]);
            });
        }

        // ---- job 4: unhandled exceptions

        [Fact]
        public void ThreadExceptionIsWrittenToTheErrorLogAndShown()
        {
            WithLogging(false, false, true, () =>
            {
                ThreadExceptionEventHandler handler = GlobalExceptionHandler.OnThreadException;
                List<string[]> shown;
                Application.ThreadException += handler;
                try
                {
                    shown = CloseMessageBoxes(() => Application.OnThreadException(new InvalidOperationException("thrown in a handler")));
                }
                finally
                {
                    Application.ThreadException -= handler;
                }

                string log = File.ReadAllText(AppPaths.ErrorLogFile);
                Assert.Contains("thrown in a handler", log);
                Assert.Contains("System.InvalidOperationException", log);
                Assert.Single(shown);
                Assert.Equal(AppTheme.MessageBoxTitle, shown[0][0]);
                Assert.Contains("thrown in a handler", shown[0][1]);
            });
        }

        [Fact]
        public void DomainExceptionIsLoggedWithItsInnerException()
        {
            WithLogging(false, false, true, () =>
            {
                Exception exception = new ApplicationException("outer failure", new IOException("inner cause"));

                List<string[]> shown = CloseMessageBoxes(() =>
                    GlobalExceptionHandler.OnUnhandledException(AppDomain.CurrentDomain, new UnhandledExceptionEventArgs(exception, true)));

                string log = File.ReadAllText(AppPaths.ErrorLogFile);
                Assert.Contains("outer failure", log);
                Assert.Contains("inner cause", log);
                Assert.Single(shown);
                Assert.Equal(AppTheme.MessageBoxTitle, shown[0][0]);
            });
        }

        // ---- job 5: About box

        [Fact]
        public void AboutBoxShowsProductVersionsAndThatNoLicenceIsRegistered()
        {
            using (SupportForm about = new SupportForm())
            {
                about.Show();

                Assert.Equal("About DragonII Merge", about.Text);
                Assert.Equal("DragonII Merge", Field<Label>(about, "TitleLabel").Text);
                Assert.Contains("Assembly version: " + ApplicationHelpers.GetAssemblyVersion(), Field<Label>(about, "SystemInfoLabel").Text);
                Assert.Equal(ApplicationHelpers.DataModels(), Field<Label>(about, "DescriptionLabel").Text);
                Assert.Contains("Copyright", Field<Label>(about, "VersionLabel").Text);
                Assert.Equal("Unregistered copy", Field<Label>(about, "StatusLabel").Text);
                Assert.EndsWith(RegistryLicense.GetLicenseType(), Field<TextBox>(about, "EnvironmentTextBox").Text);
            }
        }

        [Fact]
        public void SaveLogWritesTheSupportLog()
        {
            File.Delete(AppPaths.SupportLogFile);
            using (SupportForm about = new SupportForm())
            {
                about.Show();
                try
                {
                    Field<Button>(about, "SaveLogButton").PerformClick();
                }
                catch (Win32Exception)
                {
                    // notepad.exe does not exist here: Process.Start fails after the file is written
                }
            }

            string log = File.ReadAllText(AppPaths.SupportLogFile);
            File.Delete(AppPaths.SupportLogFile);
            Assert.Contains("DragonII Merge support log", log);
            Assert.Contains(Logger.BuildSystemReport().ToString(), log);
        }

        // ---- helpers

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>
        /// runs the action, closes each message box it shows and returns their captions and texts
        /// </summary>
        private static List<string[]> CloseMessageBoxes(Action action)
        {
            List<string[]> shown = new List<string[]>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                {
                    FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    shown.Add(new[] { box.Text, (string)text.GetValue(box) });
                    box.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }

            return shown;
        }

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
            foreach (string log in new[] { AppPaths.TraceLogFile, AppPaths.MessageLogFile, AppPaths.ErrorLogFile }) File.Delete(log);
            foreach (string log in Directory.GetFiles(AppPaths.AppDirectory, "Trace-*.log")) File.Delete(log);
        }

        private static void ResetLogger()
        {
            typeof(Logger).GetField("settingsLoaded", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, false);
        }
    }
}
