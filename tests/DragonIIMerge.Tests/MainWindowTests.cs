using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace App.Tests
{
    // The main window's jobs, driven through the menu items and buttons the designer wired, on a real MainForm3
    // (created directly, behind the licence check). Dialogs are answered by a timer while they are open.
    public class MainWindowTests
    {
        private static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        // A shown main window with no data loaded.
        private static MainForm3 OpenWindow()
        {
            SessionState.Assay = null;
            SessionState.Options = null;
            SessionState.Library = null;
            MainForm3 form = new MainForm3();
            form.Show();
            return form;
        }

        // Answers every dialog that opens while it lives: presses the button named by the answer, or closes the form,
        // and keeps the texts it saw (message boxes: their message, other dialogs: their caption).
        private sealed class Dialogs : IDisposable
        {
            private readonly Timer timer = new Timer();
            private readonly string answer;
            public readonly List<string> Seen = new List<string>();

            public Dialogs(string answer = "OK")
            {
                this.answer = answer;
                timer.Interval = 50;
                timer.Tick += (s, e) =>
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        Seen.Add(message != null ? (string)message.GetValue(dialog) : dialog.Text);
                        Button button = dialog.Controls.OfType<Button>().FirstOrDefault(b => b.Text == this.answer);
                        if (button != null) button.PerformClick(); else dialog.Close();
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                timer.Dispose();
            }
        }

        [Fact]
        public void LoadCreatesTheFoldersQuietlyStylesTheChartsAndShowsTheInstructions()
        {
            string temp = Path.Combine(Application.StartupPath, "Temp");
            if (Directory.Exists(temp)) Directory.Delete(temp, true);

            using (Dialogs dialogs = new Dialogs())
            using (MainForm3 form = OpenWindow())
            {
                Assert.True(Directory.Exists(temp));
                Assert.Empty(dialogs.Seen);
                Assert.Equal(ChartReportManager.HostSampleChartSeriesColor, form.primaryChart.Series[0].Color);
                Assert.Equal(ChartReportManager.SlaveSampleChartSeriesColor, form.tertiaryChart.Series[1].Color);
                Assert.Contains("Generate", Get<Label>(form, "statusTextLabel").Text);
                Assert.Equal("Open the DHA and SimDis results files", form.statusLabel.Text);
            }
        }

        [Fact]
        public void FolderWarningIsShownOnlyWhenAFolderCannotBeMade()
        {
            string results = Path.Combine(Application.StartupPath, "Results");
            if (Directory.Exists(results)) Directory.Delete(results, true);
            File.WriteAllText(results, "a file where the folder belongs");
            try
            {
                using (Dialogs dialogs = new Dialogs())
                {
                    MainController.CheckForUpdates();
                    Assert.Single(dialogs.Seen);
                }
            }
            finally
            {
                File.Delete(results);
            }
        }

        [Fact]
        public void AppearanceMenuSavesTheOtherLayoutWhichTheNextWindowApplies()
        {
            string saved = AppearanceSettings.Appearance;
            try
            {
                AppearanceSettings.Appearance = "Modern";
                using (Dialogs dialogs = new Dialogs())
                using (MainForm3 form = OpenWindow())
                {
                    Assert.Equal(Color.LightGray, Get<Button>(form, "exitButton").BackColor);

                    ToolStripMenuItem tools = Get<ToolStripMenuItem>(form, "filterMenu");
                    ToolStripMenuItem appearance = Get<ToolStripMenuItem>(form, "sortMenu");
                    tools.ShowDropDown();
                    Assert.Equal(new[] { "Traditional" }, appearance.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                    appearance.DropDownItems[0].PerformClick();

                    Assert.Equal("Traditional", AppearanceSettings.Appearance);
                    Assert.Equal(new[] { "The appearance will change to Traditional on restart." }, dialogs.Seen);
                }
                using (MainForm3 form = OpenWindow())
                {
                    Assert.Equal(Color.LightYellow, Get<Button>(form, "exitButton").BackColor);
                }
            }
            finally
            {
                AppearanceSettings.Appearance = saved;
            }
        }

        [Fact]
        public void HelpMenuNamesEachMissingLog()
        {
            using (Dialogs dialogs = new Dialogs())
            using (MainForm3 form = OpenWindow())
            {
                foreach (string log in new[] { AppPaths.ErrorLogFile, AppPaths.MessageLogFile, AppPaths.TraceLogFile })
                {
                    if (File.Exists(log)) File.Delete(log);
                }
                Get<ToolStripMenuItem>(form, "pasteMenuItem").PerformClick();
                Get<ToolStripMenuItem>(form, "copyMenuItem").PerformClick();
                Get<ToolStripMenuItem>(form, "deleteMenuItem").PerformClick();

                Assert.Equal(3, dialogs.Seen.Count);
                Assert.EndsWith(AppPaths.MessageLogFile, dialogs.Seen[0]);
                Assert.EndsWith(AppPaths.ErrorLogFile, dialogs.Seen[1]);
                Assert.EndsWith(AppPaths.TraceLogFile, dialogs.Seen[2]);
            }
        }

        [Fact]
        public void ExitAsksAndClosesOnlyOnYes()
        {
            using (MainForm3 form = OpenWindow())
            {
                using (Dialogs dialogs = new Dialogs("No"))
                {
                    Get<Button>(form, "exitButton").PerformClick();
                    Assert.Equal(new[] { "Do you want to exit DragonII Merge?" }, dialogs.Seen);
                }
                Assert.True(form.Visible);

                using (Dialogs dialogs = new Dialogs("Yes"))
                {
                    Get<ToolStripMenuItem>(form, "exportMenuItem2").PerformClick();
                    Assert.Single(dialogs.Seen);
                }
                Assert.True(form.IsDisposed || !form.Visible);
            }
        }

        [Fact]
        public void GraphAnalysisDoesNothingWithoutAMerge()
        {
            using (Dialogs dialogs = new Dialogs())
            using (MainForm3 form = OpenWindow())
            {
                Get<Button>(form, "dirtyMarkButton").PerformClick();
                Get<ToolStripMenuItem>(form, "exportMenuItem").PerformClick();
                Assert.Empty(dialogs.Seen);
            }
        }
    }
}
