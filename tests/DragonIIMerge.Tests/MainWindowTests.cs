/*
 * Exercises the main window through its buttons and menu items: opening the DHA and SimDis sample
 * files, merging them and closing either file, plus swapping chart axes, switching tabs, copying a
 * grid, and the appearance, help and exit menus. OpenWindow clears the static session data and
 * fixes the data-source and axis settings before it shows a window. OpenRecent writes the
 * recent-files list into the ini file so that the wanted file is the second entry of its submenu.
 * OpenWindowWithBothFiles and OpenWindowMerged build on OpenRecent. The Dialogs field answers each
 * dialog and records it, and Dispose clears the statics so no loaded data reaches the next test.
 * Tests that change a setting or an ini value save it first and put it back in a finally block.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static App.Tests.TestHelpers;

namespace App.Tests
{
    // The main window's jobs, driven through the menu items and buttons the designer wired, on a real MainForm3
    // (created directly, behind the licence check). Every dialog that opens is answered by a timer.
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// Records one entry for each dialog shown during the test. It answers message boxes with
        /// Answer and file dialogs with FileToOpen, and lives as long as the test instance.
        /// </summary>
        private readonly Dialogs dialogs = new Dialogs();
        // the sample files the window opens
        private static readonly string Dha = Sample("data", "dha_dragon2.txt"), Simdis = Sample("data", "simdis_2000.txt");

        // The window's data lives in statics: leave none behind for other tests.
        public void Dispose()
        {
            dialogs.Dispose();
            // Cleared after each test, because the tests check these statics to see whether data
            // is loaded or merged.
            SessionState.Assay = null;
            SessionState.Simdis = null;
            SessionState.Merged = null;
        }

        // A shown main window with no data loaded.
        private static MainForm3 OpenWindow()
        {
            // Cleared before the window is shown too, so a window opened after a failed test still
            // starts empty.
            SessionState.Assay = null;
            SessionState.Simdis = null;
            SessionState.Merged = null;
            // Sets the readers that match the two sample files, Celsius SimDis results and normal
            // axes, which the chart and grid assertions assume.
            Settings.DhaDataSource = "DragonII";
            Settings.SimdisDataSource = "Simdis2000";
            Settings.SimdisResultsInDegF = false;
            ChartSettings.ReverseBpd = false;
            return ShowMainWindow();
        }

        // Opens a file as a user does from a recent-files submenu of the File menu: the list in App.ini
        // holds the other sample first and this file second.
        private static void OpenRecent(MainForm3 form, string recentItem, string section, string file)
        {
            // The other sample fills key 0, so the submenu has two entries and the target is
            // always the second.
            string other = file == Dha ? Simdis : Dha;
            // A write with null key and value empties the section, so only the two entries below
            // remain, as the assertion checks.
            IniFileApi.WriteIniValue(AppPaths.AppIniPath, section, null, null);
            IniFileApi.WriteIniValue(AppPaths.AppIniPath, section, "0", other);
            // The target is written under key 25, and the submenu lists it after the file under
            // key 0.
            IniFileApi.WriteIniValue(AppPaths.AppIniPath, section, "25", file);
            // The File menu is dropped down before the submenu is read, so the entries are built
            // from the values just written.
            Get<ToolStripMenuItem>(form, "fileMenu").ShowDropDown();
            ToolStripMenuItem recent = Get<ToolStripMenuItem>(form, recentItem);
            Assert.Equal(new[] { other, file }, recent.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
            recent.DropDownItems[1].PerformClick();
        }

        private static MainForm3 OpenWindowWithBothFiles()
        {
            MainForm3 form = OpenWindow();
            // DHA recent files are kept in the App_Backup section and SimDis recent files in
            // App_Backup2.
            OpenRecent(form, "recentDhaMenuItem", "App_Backup", Dha);
            OpenRecent(form, "recentSimdisMenuItem", "App_Backup2", Simdis);
            return form;
        }

        private static MainForm3 OpenWindowMerged()
        {
            MainForm3 form = OpenWindowWithBothFiles();
            Get<Button>(form, "mergeButton").PerformClick();
            return form;
        }

        [Fact]
        public void LoadCreatesTheFoldersQuietlyStylesTheChartsLoadsTheCutPointsAndShowsTheInstructions()
        {
            // Temp is deleted first, so the test shows that loading the window creates it again.
            string temp = Path.Combine(Application.StartupPath, "Temp");
            if (Directory.Exists(temp)) Directory.Delete(temp, true);

            using (MainForm3 form = OpenWindow())
            {
                Assert.True(Directory.Exists(temp));
                // Making the folder shows no dialog.
                Assert.Empty(dialogs.Seen);
                Assert.Equal(ChartReportManager.DhaSeriesColor, form.sampleChart.Series[0].Color);
                Assert.Equal(ChartReportManager.SimdisSeriesColor, form.finalMergeChart.Series[1].Color);
                // The cut points are in the grid at load time, before any data is opened.
                Assert.True(Get<DataGridView>(form, "cutPointsGrid").Rows.Count > 0);
                Assert.Contains("Generate", Get<Label>(form, "cutPointsHintLabel").Text);
                Assert.Equal("Open the DHA and SimDis results files", form.statusLabel.Text);
            }
        }

        [Fact]
        public void FolderWarningIsShownOnlyWhenAFolderCannotBeMade()
        {
            string results = Path.Combine(Application.StartupPath, "Results");
            if (Directory.Exists(results)) Directory.Delete(results, true);
            // A file with the folder's name makes it impossible to create the directory, so
            // CheckDirectories shows exactly one warning.
            File.WriteAllText(results, "a file where the folder belongs");
            try
            {
                MainController.CheckDirectories();
                Assert.Single(dialogs.Seen);
            }
            finally
            {
                // The file is replaced by the folder again so that later tests find Results.
                File.Delete(results);
                Directory.CreateDirectory(results);
            }
        }

        [Fact]
        public void OpenDhaBrowsesTheDhaInputFolderShowsItsGridsAndCurveAndJoinsTheRecentList()
        {
            // The ini's DHA input folder is saved and written back in finally, because setting the
            // default DHA input folder below changes the value.
            string folder = IniFileApi.ReadIniValue(AppPaths.AppIniPath, "MergedFolderPathNames", "DHAResultsInputFolder");
            try
            {
                OutputFolderSettings.DefaultDHAResultsInputFolder = Path.GetDirectoryName(Dha);
                // The recent list starts with only the SimDis sample, so the test can watch the
                // list shift after the DHA file opens.
                IniFileApi.WriteIniValue(AppPaths.AppIniPath, "App_Backup", null, null);
                IniFileApi.WriteIniValue(AppPaths.AppIniPath, "App_Backup", "0", Simdis);
                dialogs.FileToOpen = Dha;
                using (MainForm3 form = OpenWindow())
                {
                    Get<Button>(form, "openDhaButton").PerformClick();

                    // The single file dialog is recorded as its starting folder followed by a bar,
                    // and that folder is the DHA sample's folder.
                    Assert.Equal(new[] { Path.GetDirectoryName(Dha) + "|" }, dialogs.Seen);
                    Assert.Equal("Propane", form.dhaComponentsGrid.Rows[0].Cells[0].Value);
                    // The DHA sample fills the components grid with 16 rows, Propane first.
                    Assert.Equal(16, form.dhaComponentsGrid.Rows.Count);
                    Assert.True(form.dhaPointsGrid.Rows.Count > 10);
                    // The sample chart's first series holds one point for each row of the points
                    // grid.
                    Assert.Equal(form.dhaPointsGrid.Rows.Count, form.sampleChart.Series[0].Count);
                    // The opened file takes key 0, and the entry that was there moves to key 25.
                    Assert.Equal(Dha, IniFileApi.ReadIniValue(AppPaths.AppIniPath, "App_Backup", "0"));
                    Assert.Equal(Simdis, IniFileApi.ReadIniValue(AppPaths.AppIniPath, "App_Backup", "25"));
                    // With a DHA file loaded, its open and recent entries are hidden, the close
                    // entry appears, and the open button is disabled.
                    Assert.False(Get<ToolStripMenuItem>(form, "openDhaMenuItem").Available);
                    Assert.False(Get<ToolStripMenuItem>(form, "recentDhaMenuItem").Available);
                    Assert.True(Get<ToolStripMenuItem>(form, "closeDhaMenuItem").Available);
                    Assert.False(Get<Button>(form, "openDhaButton").Enabled);
                    Assert.Equal("Open a SimDis file", form.statusLabel.Text);
                }
            }
            finally
            {
                IniFileApi.WriteIniValue(AppPaths.AppIniPath, "MergedFolderPathNames", "DHAResultsInputFolder", folder);
            }
        }

        [Fact]
        public void CloseDhaClearsItsGridsAndCurve()
        {
            using (MainForm3 form = OpenWindowWithBothFiles())
            {
                // Closing DHA empties its two grids and chart series 0, while series 1 keeps the
                // SimDis points.
                Get<ToolStripMenuItem>(form, "closeDhaMenuItem").PerformClick();

                Assert.False(MainController.HasFirstData());
                Assert.Empty(form.dhaComponentsGrid.Rows.Cast<DataGridViewRow>());
                Assert.Empty(form.dhaPointsGrid.Rows.Cast<DataGridViewRow>());
                Assert.Equal(0, form.sampleChart.Series[0].Count);
                Assert.True(form.sampleChart.Series[1].Count > 0);
                Assert.True(Get<ToolStripMenuItem>(form, "openDhaMenuItem").Available);
                Assert.False(Get<ToolStripMenuItem>(form, "closeDhaMenuItem").Available);
                Assert.Equal("Open a DHA file", form.statusLabel.Text);
                // Closing a file shows no dialog.
                Assert.Empty(dialogs.Seen);
            }
        }

        [Fact]
        public void OpenAndCloseSimDis()
        {
            using (MainForm3 form = OpenWindow())
            {
                OpenRecent(form, "recentSimdisMenuItem", "App_Backup2", Simdis);

                // The SimDis curve goes into series 1 of the same sample chart, one point for each
                // grid row.
                Assert.True(form.simdisPointsGrid.Rows.Count > 10);
                Assert.Equal(form.simdisPointsGrid.Rows.Count, form.sampleChart.Series[1].Count);
                Assert.Equal(Simdis, IniFileApi.ReadIniValue(AppPaths.AppIniPath, "App_Backup2", "0"));
                Assert.False(Get<ToolStripMenuItem>(form, "openSimdisMenuItem").Available);
                // Loading SimDis switches to its results tab, and the status line asks for the
                // other file.
                Assert.Equal("pgeSimdisResults", form.resultsTabs.SelectedTab.Name);
                Assert.Equal("Open a DHA file", form.statusLabel.Text);

                Get<Button>(form, "closeSimdisButton").PerformClick();

                // Closing SimDis through its button empties its grid and series 1 and offers the
                // open entry again.
                Assert.False(MainController.HasSecondData());
                Assert.Empty(form.simdisPointsGrid.Rows.Cast<DataGridViewRow>());
                Assert.Equal(0, form.sampleChart.Series[1].Count);
                Assert.True(Get<ToolStripMenuItem>(form, "openSimdisMenuItem").Available);
                Assert.Empty(dialogs.Seen);
            }
        }

        [Fact]
        public void MergeFillsTheMergedGridsChartsSummaryAndCutYields()
        {
            using (MainForm3 form = OpenWindowMerged())
            {
                // The merged result kept in session state; the grids and charts are checked
                // against its point lists.
                ProfileSeries merge = SessionState.Merged;
                Assert.Equal(merge.AnalysisPoints.Count, form.mergedPointsGrid.Rows.Count);
                Assert.Equal(merge.EvenedPoints.Count, form.evenedPointsGrid.Rows.Count);
                Assert.Equal(merge.AnalysisPoints.Count, form.rawMergeChart.Series[0].Count);
                Steema.TeeChart.Styles.Series dhaPart = form.finalMergeChart.Series[0], simdisPart = form.finalMergeChart.Series[1];
                Assert.True(dhaPart.Count > 0 && simdisPart.Count > 0);
                Assert.Equal(merge.AnalysisPoints[merge.CrossingIndex - 1].DegC, dhaPart.XValues.Maximum); // up to the SimDis part's first point
                // Both labels show the weights through the default ToString, so the text must
                // match that formatting exactly.
                Assert.Equal(merge.PrimaryEndWeight.ToString(), Get<Label>(form, "dhaEndWeightLabel").Text);
                Assert.Equal(merge.SecondaryStartWeight.ToString(), Get<Label>(form, "simdisStartWeightLabel").Text);
                Assert.Equal("pgeMergedResults", form.resultsTabs.SelectedTab.Name);
                // After a merge the merge button takes the clean colour.
                Assert.Equal(AppTheme.CleanColor, Get<Button>(form, "mergeButton").BackColor);
                DataGridView cuts = Get<DataGridView>(form, "cutPointsGrid");
                // The merge fills column 3 of every cut-point row.
                Assert.All(cuts.Rows.Cast<DataGridViewRow>(), row => Assert.False(string.IsNullOrEmpty(Convert.ToString(row.Cells[3].Value))));
                Assert.Empty(dialogs.Seen);
            }
        }

        [Fact]
        public void SummaryIsColouredAgainstDiffXLimitAndTheRecoveryLimit()
        {
            // Both limits are saved and restored in finally, because the coloured labels are
            // judged against them.
            double diff = Settings.DiffXLimit, recovery = Settings.TotalNonNormalizedRecoveryLimit;
            try
            {
                // Loose limits, 1 for the start gap and 1.04 for recovery, let the sample merge
                // pass both, so the labels show the good colour.
                Settings.DiffXLimit = 1;
                Settings.TotalNonNormalizedRecoveryLimit = 1.04;
                using (MainForm3 form = OpenWindowMerged())
                {
                    Assert.Equal(AppTheme.GoodTextBoxBackColor, Get<Label>(form, "startGapLabel").BackColor);
                    Assert.Equal(AppTheme.GoodTextBoxBackColor, Get<Label>(form, "totalRecoveryLabel").BackColor);
                }
                // Tighter limits, 0.5 and 0.9, make the same merge fail both, so the labels turn
                // to the warning colour.
                Settings.DiffXLimit = 0.5;
                Settings.TotalNonNormalizedRecoveryLimit = 0.9;
                using (MainForm3 form = OpenWindowMerged())
                {
                    Assert.Equal(AppTheme.WarningTextBoxBackColor, Get<Label>(form, "startGapLabel").BackColor);
                    Assert.Equal(AppTheme.WarningTextBoxBackColor, Get<Label>(form, "totalRecoveryLabel").BackColor);
                }
            }
            finally
            {
                Settings.DiffXLimit = diff;
                Settings.TotalNonNormalizedRecoveryLimit = recovery;
            }
        }

        [Fact]
        public void MergeNeedsBothFilesAndClosingAFileForgetsTheMerge()
        {
            using (MainForm3 form = OpenWindow())
            {
                OpenRecent(form, "recentDhaMenuItem", "App_Backup", Dha);
                // Merging with only DHA loaded shows one message and leaves Merged null.
                Get<Button>(form, "mergeButton").PerformClick();
                Assert.Single(dialogs.Seen);
                Assert.Null(SessionState.Merged);

                OpenRecent(form, "recentSimdisMenuItem", "App_Backup2", Simdis);
                Get<Button>(form, "mergeButton").PerformClick();
                Assert.True(form.mergedPointsGrid.Rows.Count > 0);
                // Closing SimDis after a merge drops the merge and clears the merged grids and the
                // weight labels.
                Get<ToolStripMenuItem>(form, "closeSimdisMenuItem").PerformClick();
                Assert.Null(SessionState.Merged);
                Assert.Empty(form.mergedPointsGrid.Rows.Cast<DataGridViewRow>());
                Assert.Empty(form.evenedPointsGrid.Rows.Cast<DataGridViewRow>());
                Assert.Equal(string.Empty, Get<Label>(form, "dhaEndWeightLabel").Text);
            }
        }

        [Fact]
        public void SwapAxesReplotsEachCurveWithItsAxesExchanged()
        {
            using (MainForm3 form = OpenWindowMerged())
            {
                try
                {
                    // Maxima of the DHA curve before the swap: the weights are on Y and the
                    // temperatures on X.
                    Steema.TeeChart.Styles.Series dha = form.sampleChart.Series[0];
                    double weights = dha.YValues.Maximum, temperatures = dha.XValues.Maximum;

                    // After one click the two maxima have changed places, and the merge charts are
                    // plotted again with every point.
                    Get<Button>(form, "swapAxesButton").PerformClick();

                    Assert.True(ChartSettings.ReverseBpd);
                    Assert.Equal(AppTheme.ToggledText, Get<Button>(form, "swapAxesButton").Text);
                    Assert.Equal(weights, form.sampleChart.Series[0].XValues.Maximum);
                    Assert.Equal(temperatures, form.sampleChart.Series[0].YValues.Maximum);
                    Assert.Equal(SessionState.Merged.AnalysisPoints.Count, form.rawMergeChart.Series[0].Count);
                    Assert.True(form.finalMergeChart.Series[1].Count > 0);
                    // points added with the axes swapped: the left axis takes the x data it shows
                    ChartReportManager.AddSeriesPoints(form.sampleChart, SettingsEnums.ChartType.First, new[] { 10.0, 500 }.ToList(), new[] { 1.0, 50 }.ToList());
                    // The left axis maximum is compared to six decimal places.
                    Assert.Equal(550, form.sampleChart.Axes.Left.Maximum, 6);

                    // A second click restores the original orientation.
                    Get<Button>(form, "swapAxesButton").PerformClick();

                    Assert.False(ChartSettings.ReverseBpd);
                    Assert.Equal(temperatures, form.sampleChart.Series[0].XValues.Maximum);
                }
                finally
                {
                    // Reset in finally so that a failed assertion does not leave later windows
                    // with swapped axes.
                    ChartSettings.ReverseBpd = false;
                }
            }
        }

        [Fact]
        public void EachTabShowsItsChartsAndTheSpacerResizesTheMergeRows()
        {
            using (MainForm3 form = OpenWindowMerged())
            {
                // Tab 0 shows only the sample chart, with the DHA series visible and the SimDis
                // series hidden.
                form.resultsTabs.SelectedIndex = 0;
                Assert.True(form.sampleChart.Visible);
                Assert.False(form.rawMergeChart.Visible || form.finalMergeChart.Visible);
                Assert.True(form.sampleChart.Series[0].Visible);
                Assert.False(form.sampleChart.Series[1].Visible);

                // Tab 1 shows the SimDis series and hides the DHA series.
                form.resultsTabs.SelectedIndex = 1;
                Assert.True(form.sampleChart.Series[1].Visible);
                Assert.False(form.sampleChart.Series[0].Visible);

                // Tab 2 shows all three charts and both parts of the final merge curve.
                form.resultsTabs.SelectedIndex = 2;
                Assert.True(form.sampleChart.Visible && form.rawMergeChart.Visible && form.finalMergeChart.Visible);
                Assert.True(form.finalMergeChart.Series[0].Visible && form.finalMergeChart.Series[1].Visible);

                VScrollBar spacer = Get<VScrollBar>(form, "scrollBar");
                // Setting Value raises no Scroll event in Windows Forms, so the handler is invoked
                // directly with the same position of 40.
                spacer.Value = 40;
                Invoke(spacer, "OnScroll", new ScrollEventArgs(ScrollEventType.ThumbPosition, 40));
                // The position 40 becomes the window's Percentage and the height of layout row 0,
                // while row 3 is checked at 5.
                Assert.Equal(40, form.Percentage);
                Assert.Equal(40f, form.layoutPanel.RowStyles[0].Height);
                Assert.Equal(5f, form.layoutPanel.RowStyles[3].Height);
            }
        }

        [Fact]
        public void CopyButtonPutsItsGridOnTheClipboard()
        {
            using (MainForm3 form = OpenWindowMerged())
            {
                // The clipboard is cleared first, so any text read back must come from this copy.
                Clipboard.Clear();
                Get<Button>(form, "mergedPointsCopyButton").PerformClick();
                string copied = Clipboard.GetText();
                // The last row's second cell, as displayed, is checked together with the first
                // header, so the copied text must contain both ends of the table.
                string last = form.mergedPointsGrid.Rows[form.mergedPointsGrid.Rows.Count - 1].Cells[1].FormattedValue.ToString();
                Assert.True(copied.Contains(form.mergedPointsGrid.Columns[0].HeaderText) && copied.Contains(last), last + " in " + copied);
                Assert.Equal(new[] { "The table has been copied to the clipboard." }, dialogs.Seen);
            }
        }

        [Fact]
        public void AppearanceMenuSavesTheOtherLayoutWhichTheNextWindowApplies()
        {
            // The appearance setting is saved and restored in finally, because the menu click
            // changes it for every later window.
            string saved = AppearanceSettings.Appearance;
            try
            {
                AppearanceSettings.Appearance = "Modern";
                using (MainForm3 form = OpenWindow())
                {
                    // The Modern appearance gives the exit button a light grey background.
                    Assert.Equal(Color.LightGray, Get<Button>(form, "exitButton").BackColor);

                    // Dropping the Tools menu fills the appearance submenu with the one layout
                    // that is not in use.
                    Get<ToolStripMenuItem>(form, "toolsMenu").ShowDropDown();
                    ToolStripMenuItem appearance = Get<ToolStripMenuItem>(form, "appearanceMenu");
                    Assert.Equal(new[] { "Traditional" }, appearance.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                    // The click saves Traditional at once, and the message says the change applies
                    // on restart.
                    appearance.DropDownItems[0].PerformClick();

                    Assert.Equal("Traditional", AppearanceSettings.Appearance);
                    Assert.Equal(new[] { "The appearance will change to Traditional on restart." }, dialogs.Seen);
                }
                // A new window reads the saved Traditional setting and gives the exit button a
                // light yellow background.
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
        public void GraphAnalysisOpensOnlyAfterAMerge()
        {
            using (MainForm3 form = OpenWindowWithBothFiles())
            {
                // Before a merge the button opens nothing and shows no dialog.
                Get<Button>(form, "graphAnalysisButton").PerformClick();
                Assert.Empty(dialogs.Seen);

                Get<Button>(form, "mergeButton").PerformClick();
                // After the merge, the button and the menu item each open the analysis window, and
                // each opening is recorded once.
                Get<Button>(form, "graphAnalysisButton").PerformClick();
                Get<ToolStripMenuItem>(form, "graphAnalysisMenuItem").PerformClick();
                Assert.Equal(new[] { "Graph Data Analysis", "Graph Data Analysis" }, dialogs.Seen);
            }
        }

        [Fact]
        public void HelpMenuNamesEachMissingLogAndShowsAbout()
        {
            using (MainForm3 form = OpenWindow())
            {
                // The three logs are deleted so that each menu item reports its file as missing.
                foreach (string log in new[] { AppPaths.ErrorLogFile, AppPaths.MessageLogFile, AppPaths.TraceLogFile })
                {
                    if (File.Exists(log)) File.Delete(log);
                }
                // the message log first: each warning is written to it
                Get<ToolStripMenuItem>(form, "messageLogMenuItem").PerformClick();
                Get<ToolStripMenuItem>(form, "errorLogMenuItem").PerformClick();
                Get<ToolStripMenuItem>(form, "traceLogMenuItem").PerformClick();
                Get<ToolStripMenuItem>(form, "aboutMenuItem").PerformClick();

                // One dialog per click, in click order: each of the first three ends with its
                // log's file name, and the fourth is About.
                Assert.Equal(4, dialogs.Seen.Count);
                Assert.EndsWith(AppPaths.MessageLogFile, dialogs.Seen[0]);
                Assert.EndsWith(AppPaths.ErrorLogFile, dialogs.Seen[1]);
                Assert.EndsWith(AppPaths.TraceLogFile, dialogs.Seen[2]);
                Assert.StartsWith("About", dialogs.Seen[3]);
            }
        }

        [Fact]
        public void ExitAsksAndClosesOnlyOnYes()
        {
            using (MainForm3 form = OpenWindow())
            {
                // Answering No to the exit question keeps the window shown.
                dialogs.Answer = "No";
                Get<Button>(form, "exitButton").PerformClick();
                Assert.Equal(new[] { "Do you want to exit DragonII Merge?" }, dialogs.Seen);
                Assert.True(form.Visible);

                dialogs.Answer = "Yes";
                // The menu item asks the same question a second time, and Yes closes the window.
                Get<ToolStripMenuItem>(form, "exitMenuItem").PerformClick();
                Assert.Equal(2, dialogs.Seen.Count);
                // The window counts as closed whether it was disposed or only hidden.
                Assert.True(form.IsDisposed || !form.Visible);
            }
        }
    }
}
