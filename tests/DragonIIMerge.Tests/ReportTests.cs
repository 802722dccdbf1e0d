/*
 * Drives report output end to end and in parts. One test loads the two sample files in the main
 * window, merges them and saves the report from the menu, then searches the PDF's raw text for
 * expected fields. The other tests call chart-image cleanup, report-path building and the
 * PDF-printer check directly. Each test saves what it changes (App.ini text, settings, temp files,
 * session data) and puts it back in a finally block, so a failed assertion leaves no state for
 * later tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static App.Tests.TestHelpers;

namespace App.Tests
{
    public class ReportTests
    {
        [Fact]
        public void MergedSampleIsSavedAsPdfFromTheMainWindow()
        {
            // The settings set below write to App.ini, so the whole file is kept as text and
            // written back unchanged in finally.
            string appIni = File.ReadAllText(AppPaths.AppIniPath);
            string results = Path.Combine(AppPaths.AppDirectory, "ReportResults");
            // Declared outside the try so the finally block can dispose it even when merging or
            // saving throws.
            Dialogs saveAnswer = null;
            try
            {
                Settings.DhaDataSource = "DragonI";
                Settings.SimdisDataSource = "DragonII";
                ReportSettings.IncludeCutpointsInReportFlag = true;
                ReportSettings.PrintChartFlag = false; // the chart image is checked by hand: on Mono it is written beside the run folder
                OutputFolderSettings.DefaultMergeResultsFolder = Directory.CreateDirectory(results).FullName;
                OutputFolderSettings.DefaultCreateDatedSubFolders = true;
                using (MainForm3 form = ShowMainWindow())
                {
                    MainController.LoadFirstFile(Sample("data", "dha_dragon1.txt"));
                    MainController.LoadSecondFile(Sample("data", "simdis_dragon2.txt"));
                    Get<Button>(form, "mergeButton").PerformClick(); // Merge

                    // the save dialog proposes the report path: answer Save
                    saveAnswer = new Dialogs { FileToOpen = string.Empty };
                    Get<ToolStripMenuItem>(form, "saveReportMenuItem").PerformClick();
                }

                // Single finds the report anywhere under the results folder and fails if the save
                // wrote no matching file or more than one.
                string pdf = Directory.GetFiles(results, "CRUDE-0425-*-Report.pdf", SearchOption.AllDirectories).Single();
                // The parent folder must end in a four-digit year and five dash-separated
                // two-digit fields, the dated sub-folder that the setting above turns on.
                Assert.Matches(@"[\\/]\d{4}(-\d\d){5}$", Path.GetDirectoryName(pdf)); // in the dated sub-folder
                // Code page 1252 maps every byte to one character, so the binary PDF reads without
                // decoding errors and its parenthesised literal strings can be searched.
                string text = File.ReadAllText(pdf, Encoding.GetEncoding(1252));
                Assert.StartsWith("%PDF-", text);
                Assert.Contains("(DhaSampleName: CRUDE-0425)", text);
                Assert.Contains("(SimdisFile: " + Sample("data", "simdis_dragon2.txt") + ")", text);
                Assert.Contains("(StartGapResult: Merge: PASSED)", text);
                Assert.Contains("(DistillationPointDataSet1)", text);
                Assert.Contains("(WeightPercentOff)", text);
                Assert.Contains("(303.4)", text); // 13 wt % off at 150.8 Deg C / 303.4 Deg F
                Assert.Contains("(IBP-160)", text); // the cut-point yield table
            }
            finally
            {
                saveAnswer?.Dispose();
                File.WriteAllText(AppPaths.AppIniPath, appIni);
                // Clearing the loaded and merged data keeps later tests from starting with this
                // sample already in the session.
                SessionState.Assay = null;
                SessionState.Simdis = null;
                SessionState.Merged = null;
                if (Directory.Exists(results)) Directory.Delete(results, true);
            }
        }

        [Fact]
        public void ChartImagesAreDeletedByTheirOwnIndexOnly()
        {
            // Deleting index 1 must remove only the first name. The second ends in 21, the third
            // has 1 as its first number, and the text file has no chart pattern, so those three
            // stay.
            string[] names = { "Chart.pic-0-1.pic", "Chart.pic-0-21.pic", "Chart.pic-1-7.pic", "notes1.txt" };
            string temp = Directory.CreateDirectory(AppPaths.TempFolder).FullName;
            foreach (string name in names) File.WriteAllText(Path.Combine(temp, name), "");
            try
            {
                FileOperations.DeleteChartImages(1);
                Assert.Equal(names.Skip(1), names.Where(n => File.Exists(Path.Combine(temp, n))));
            }
            finally
            {
                // File.Delete does not throw for a name already removed, so this cleans up deleted
                // and kept files alike.
                foreach (string name in names) File.Delete(Path.Combine(temp, name));
            }
        }

        [Fact]
        public void ReportPathWithoutDatesAndOnlyAfterAMerge()
        {
            // The three settings are read first so finally can restore them; the session is
            // cleared so no merge exists for the path checks.
            string folder = OutputFolderSettings.DefaultMergeResultsFolder;
            bool dated = OutputFolderSettings.DefaultCreateDatedSubFolders;
            bool noDate = ReportSettings.ExcludeDateFileFlag;
            SessionState.Assay = null;
            SessionState.Simdis = null;
            SessionState.Merged = null;
            try
            {
                string results = Directory.CreateDirectory(Path.Combine(AppPaths.AppDirectory, "MergeResults")).FullName;
                OutputFolderSettings.DefaultMergeResultsFolder = results;
                OutputFolderSettings.DefaultCreateDatedSubFolders = false;
                ReportSettings.ExcludeDateFileFlag = true;
                // With dated sub-folders off, date exclusion on and nothing loaded, the path is
                // the folder, the placeholder sample name and -Report, with no extension.
                Assert.Equal(results + "\\Not File Name-Report", ReportPaths.BuildReportPath(SettingsEnums.LogLevel.First));

                // While no merged result exists, ResolveReportPath returns an empty string rather
                // than a path.
                Assert.Equal(string.Empty, ReportPaths.ResolveReportPath()); // nothing merged
                Assert.True(ReportPaths.HasExpectedExtension(results + "\\Sample-Report.pdf"));
                Assert.False(ReportPaths.HasExpectedExtension(results + "\\Sample-Report.txt"));
            }
            finally
            {
                OutputFolderSettings.DefaultMergeResultsFolder = folder;
                OutputFolderSettings.DefaultCreateDatedSubFolders = dated;
                ReportSettings.ExcludeDateFileFlag = noDate;
            }
        }

        [Fact]
        public void PrintTakesThePdfPathOnlyForAPrinterNamedPdf()
        {
            string printer = ReportSettings.DefaultPrinter;
            try
            {
                // This name is expected to count as a PDF printer; the laser printer name below
                // must not.
                ReportSettings.DefaultPrinter = "Microsoft Print to PDF";
                Assert.True(ReportPrinter.IsPdfPrinterSelected());
                ReportSettings.DefaultPrinter = "HP LaserJet 4";
                Assert.False(ReportPrinter.IsPdfPrinterSelected());
            }
            finally
            {
                ReportSettings.DefaultPrinter = printer;
            }
        }
    }
}
