using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace App.Tests
{
    public class ReportTests
    {
        [Fact]
        public void MergedSampleIsExportedToPdfWithItsNamesFiguresAndPoints()
        {
            string appIni = File.ReadAllText(AppPaths.AppIniPath);
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "data");
            try
            {
                Settings.DhaDataSource = "DragonI";
                Settings.SimdisDataSource = "DragonII";
                ReportSettings.IncludeCutpointsInReportFlag = false; // the cut-point grid lives in the main window
                ReportSettings.PrintChartFlag = false;
                OutputFolderSettings.DefaultCreateDatedSubFolders = true;
                SessionState.Assay = new CrudeAssay(Path.Combine(data, "dha_dragon1.txt"), Settings.DhaDataSource);
                SessionState.Options = new ProfileSource(Path.Combine(data, "simdis_dragon2.txt"), Settings.SimdisDataSource);
                SessionState.Library = new ProfileSeries(DistillationPoint.ClonePoints(SessionState.Assay.Points), DistillationPoint.ClonePoints(SessionState.Options.NormalizedPoints));

                string pdf = ReportPaths.ResolveReportPath() + ".pdf"; // as the save dialog returns it
                ReportPrinter.ExportReportToPdf(pdf);

                string text = File.ReadAllText(pdf, Encoding.GetEncoding(1252));
                Assert.StartsWith("%PDF-", text);
                Assert.Contains("(DhaSampleName: CRUDE-0425)", text);
                Assert.Contains("(SimdisFile: " + Path.Combine(data, "simdis_dragon2.txt") + ")", text);
                Assert.Contains("(StartGapResult: Merge: PASSED)", text);
                Assert.Contains("(DistillationPointDataSet1)", text);
                Assert.Contains("(WeightPercentOff)", text);
                Assert.Contains("(303.4)", text); // 13 wt % off at 150.8 Deg C / 303.4 Deg F
                File.Delete(pdf);
                Directory.Delete(Path.GetDirectoryName(Path.GetFullPath(pdf))); // the dated sub-folder, now empty
            }
            finally
            {
                File.WriteAllText(AppPaths.AppIniPath, appIni);
                SessionState.Assay = null;
                SessionState.Options = null;
                SessionState.Library = null;
            }
        }

        [Fact]
        public void ReportPathFollowsTheFolderNamingAndDateSettings()
        {
            string folder = OutputFolderSettings.DefaultMergeResultsFolder;
            int naming = OutputFolderSettings.DefaultFileNamingConvention;
            bool dated = OutputFolderSettings.DefaultCreateDatedSubFolders;
            bool noDate = ReportSettings.ExcludeDateFileFlag;
            SessionState.Assay = null;
            SessionState.Options = null;
            SessionState.Library = null;
            try
            {
                string results = Directory.CreateDirectory(Path.Combine(AppPaths.AppDirectory, "MergeResults")).FullName;
                OutputFolderSettings.DefaultMergeResultsFolder = results;
                OutputFolderSettings.DefaultFileNamingConvention = (int)SettingsEnums.ColumnKind.Third;
                OutputFolderSettings.DefaultCreateDatedSubFolders = true;
                ReportSettings.ExcludeDateFileFlag = false;
                Assert.Matches("^" + Regex.Escape(results) + @"\\\d{4}(-\d\d){5}\\\d{8}-Not File Name-Report$",
                    ReportPaths.BuildReportPath(SettingsEnums.LogLevel.First));

                OutputFolderSettings.DefaultCreateDatedSubFolders = false;
                ReportSettings.ExcludeDateFileFlag = true;
                Assert.Equal(results + "\\Not File Name-Report", ReportPaths.BuildReportPath(SettingsEnums.LogLevel.First));

                Assert.Equal(string.Empty, ReportPaths.ResolveReportPath()); // nothing merged
                Assert.True(ReportPaths.HasExpectedExtension(results + "\\Sample-Report.pdf"));
                Assert.False(ReportPaths.HasExpectedExtension(results + "\\Sample-Report.txt"));
            }
            finally
            {
                OutputFolderSettings.DefaultMergeResultsFolder = folder;
                OutputFolderSettings.DefaultFileNamingConvention = naming;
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
