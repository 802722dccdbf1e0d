using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace App.Tests
{
    public class ReportTests
    {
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
