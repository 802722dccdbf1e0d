/*
 * Builds a LocalReport from an embedded report definition, fills it with distillation points and
 * cut-point yields from the merged session data, and either prints it or writes it to a PDF file.
 * Reload runs the two splitting methods, which copy the source points into up to four point lists
 * and the yields into two cut lists, all held in static fields. The data-source getters then wrap
 * those lists for the report, and subreport handlers supply the cut-yield and chart data when
 * their settings allow. Printing renders each page into memory streams kept in a static list,
 * draws them one by one through a PrintDocument, and closes them before the next copy. All state
 * is static, so every call shares one set of lists and streams.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Printing;

using System.Drawing;

using Microsoft.Reporting.WinForms;

namespace App
{
    /// <summary>
    /// Every member is static, so the lists filled for one preview or export stay in place until a
    /// later Reload replaces them.
    /// </summary>
    public sealed class ReportPrinter
    {
        /// <summary>
        /// These are the column groups for the distillation table. SplitRecordsIntoGroups nulls all
        /// four first and then creates only as many as the data needs, so later groups can stay
        /// null.
        /// </summary>
        private static System.Collections.Generic.List<DistillationPoint> DistillationPointList1;
        private static System.Collections.Generic.List<DistillationPoint> DistillationPointList2;
        private static System.Collections.Generic.List<DistillationPoint> DistillationPointList3;
        private static System.Collections.Generic.List<DistillationPoint> DistillationPointList4;


        /// <summary>
        /// These hold the two yield tables. SplitCutsIntoGroups rebuilds them, and they are bound
        /// as report data sources even when null.
        /// </summary>
        private static System.Collections.Generic.List<Cut> CutPointYieldList1;
        private static System.Collections.Generic.List<Cut> CutPointYieldList2;

        /// <summary>
        /// Index into m_streams of the next page PrintPage draws. PrintMetafile resets it before
        /// each print job.
        /// </summary>
        private static int _currentPage;
        /// <summary>
        /// Holds one stream per rendered page. CreateStream fills it during RenderReport and
        /// DisposeStreams closes the streams; it is null between copies.
        /// </summary>
        private static IList<Stream> m_streams;

        /// <summary>
        /// Layout limits read once when the type initializes: how many tables the rows are split
        /// over, and the minimum rows per table, for points and for cuts. The row cap per table is
        /// the data count divided by the table count, raised to the minimum when it is smaller.
        /// </summary>
        private static int _distillationPointTables = ResourceData.ReadInt32(30216);
        private static int _minDistillationPointRows = ResourceData.ReadInt32(30220);
        private static int _cutPointYieldTables = ResourceData.ReadInt32(30224);
        private static int _minCutPointYieldRows = ResourceData.ReadInt32(30228);

        /// <summary>
        /// Decimal places passed to Math.Round for each cut's weight percent before it is shown.
        /// </summary>
        private static int _percentRoundDecimalPlaces = ResourceData.ReadInt32(30232);

        /// <summary>
        /// Numeric format strings for the two merge-weight parameters, applied through
        /// double.ToString in GetDhaEndWeight and GetSimdisStartWeight.
        /// </summary>
        private static string _dhaEndWeightFormat = StringPool.GetString(4029);
        private static string _simdisStartWeightFormat = StringPool.GetString(4029);
        /// <summary>
        /// Rebuilds the point and cut lists from the current merge. With no merge or no evened
        /// points it returns at once, and when the point count equals the ResourceData value it
        /// skips the rebuild; either way the lists from the previous call remain.
        /// </summary>
        public static void Reload()
        {
            if (SessionState.Merged == null) return;
            if (SessionState.Merged.EvenedPoints == null) return;

            if (SessionState.Merged.EvenedPoints.Count == ResourceData.ReadInt32(29784))
            {
            }
            else
            {
                // Points are split before cuts, but the two steps are independent, and each clears
                // its own lists before refilling them.
                SplitRecordsIntoGroups();
                SplitCutsIntoGroups();
            }
        }

        /// <summary>
        /// Copies the merged evened points into up to four lists, each capped at maxCount rows, so
        /// the report can lay them out as side-by-side tables. Each later pass resumes after the
        /// last point copied and stops once the end of the data is reached. The fourth list takes
        /// whatever remains with no cap. Each copy keeps only the weight percent and the two
        /// temperatures.
        /// </summary>
        public static void SplitRecordsIntoGroups()
        {
            // The lists are cleared before the guards, so a failed guard leaves no stale groups
            // from an earlier merge to be bound into the report.
            DistillationPointList1 = null;
            DistillationPointList2 = null;
            DistillationPointList3 = null;
            DistillationPointList4 = null;


            if (SessionState.Merged == null) return;
            if (SessionState.Merged.EvenedPoints == null) return;
            if (SessionState.Merged.EvenedPoints.Count == ResourceData.ReadInt32(29788)) return;


            // Integer division spreads the points over the tables. For example, 103 points over 4
            // tables gives 25 per table; if the minimum were 30 the cap would rise to 30, which
            // can leave later lists empty or never created.
            int maxCount = SessionState.Merged.EvenedPoints.Count / _distillationPointTables;
            if (maxCount < _minDistillationPointRows) maxCount = _minDistillationPointRows;


            // idx records the index of the last point copied. The next loop resumes after it, and
            // the end-of-data test compares it against the count.
            int idx = ResourceData.ReadInt32(29792);
            int counter = ResourceData.ReadInt32(29796);
            DistillationPointList1 = new List<DistillationPoint>();

            // The bound stops the loop a ResourceData offset before the count, and the step also
            // comes from ResourceData.
            for (int i = ResourceData.ReadInt32(29800); i < SessionState.Merged.EvenedPoints.Count - ResourceData.ReadInt32(29816); i += ResourceData.ReadInt32(29812))
            {
                DistillationPoint point = new DistillationPoint();
                point.WeightPercentOff = SessionState.Merged.EvenedPoints[i].WeightPercentOff;
                point.DegF = SessionState.Merged.EvenedPoints[i].DegF;
                point.DegC = SessionState.Merged.EvenedPoints[i].DegC;

                DistillationPointList1.Add(point);
                counter += ResourceData.ReadInt32(29804);
                idx = i;
                // This look-ahead reads the entry a ResourceData offset past i. When that entry is
                // null, the group ends early and is treated as the end of usable data.
                if (SessionState.Merged.EvenedPoints[i + ResourceData.ReadInt32(29808)] == null)
                    break;
                // Reaching the cap ends this group, and the remaining points go to the next list.
                if (counter == maxCount)
                    break;
            }
            //get remaining records
            if (idx == SessionState.Merged.EvenedPoints.Count - ResourceData.ReadInt32(29820)) //already sampled last record
                return;

            // This list is created only when the first group did not reach the last record. A
            // short data set therefore leaves lists 2 to 4 null, and their data sources are
            // skipped.
            DistillationPointList2 = new List<DistillationPoint>();
            counter = ResourceData.ReadInt32(29824); //restart counter
            // Resumes just after the last point copied in the first group, with the same cap and
            // null look-ahead rules.
            for (int i = idx + ResourceData.ReadInt32(29828); i < SessionState.Merged.EvenedPoints.Count - ResourceData.ReadInt32(29844); i += ResourceData.ReadInt32(29840)) //sample rest 
            {
                DistillationPoint point = new DistillationPoint();
                point.WeightPercentOff = SessionState.Merged.EvenedPoints[i].WeightPercentOff;
                point.DegF = SessionState.Merged.EvenedPoints[i].DegF;
                point.DegC = SessionState.Merged.EvenedPoints[i].DegC;

                DistillationPointList2.Add(point);
                counter += ResourceData.ReadInt32(29832);
                idx = i;
                if (SessionState.Merged.EvenedPoints[i + ResourceData.ReadInt32(29836)] == null)
                    break;
                if (counter == maxCount)
                    break;
            }

            if (idx == SessionState.Merged.EvenedPoints.Count - ResourceData.ReadInt32(29848)) //already sampled last record
                return;

            // The third group repeats the pattern of the second, resuming from idx.
            DistillationPointList3 = new List<DistillationPoint>();

            counter = ResourceData.ReadInt32(29852); //restart counter
            for (int i = idx + ResourceData.ReadInt32(29856); i < SessionState.Merged.EvenedPoints.Count - ResourceData.ReadInt32(29872); i += ResourceData.ReadInt32(29868)) //sample rest 
            {
                DistillationPoint point = new DistillationPoint();
                point.WeightPercentOff = SessionState.Merged.EvenedPoints[i].WeightPercentOff;
                point.DegF = SessionState.Merged.EvenedPoints[i].DegF;
                point.DegC = SessionState.Merged.EvenedPoints[i].DegC;

                DistillationPointList3.Add(point);
                counter += ResourceData.ReadInt32(29860);
                idx = i;
                if (SessionState.Merged.EvenedPoints[i + ResourceData.ReadInt32(29864)] == null)
                    break;
                if (counter == maxCount)
                    break;
            }

            if (idx == SessionState.Merged.EvenedPoints.Count - ResourceData.ReadInt32(29876)) //already sampled last record
                return;

            // The fourth group has neither a cap nor a null look-ahead and runs to the end of the
            // list. Any points left after three capped groups all land here, so it can hold more
            // than maxCount rows.
            counter = ResourceData.ReadInt32(29880);
            DistillationPointList4 = new List<DistillationPoint>();
            for (int i = idx + ResourceData.ReadInt32(29884); i < SessionState.Merged.EvenedPoints.Count; i += ResourceData.ReadInt32(29892))
            {
                DistillationPoint point = new DistillationPoint();
                point.WeightPercentOff = SessionState.Merged.EvenedPoints[i].WeightPercentOff;
                point.DegF = SessionState.Merged.EvenedPoints[i].DegF;
                point.DegC = SessionState.Merged.EvenedPoints[i].DegC;

                DistillationPointList4.Add(point);
                counter += ResourceData.ReadInt32(29888);
                idx = i;
              
            }

        
        }

        /// <summary>
        /// Builds the cut-yield rows for the report. It gets the cut table from MainController,
        /// passes it with the temperature-unit choice to YieldCalculator, and splits the resulting
        /// cuts into two lists, the first capped at maxCount rows. Weight percents are rounded to
        /// _percentRoundDecimalPlaces, while names and temperatures are copied as they are.
        /// </summary>
        public static void SplitCutsIntoGroups()
        {
            // Both lists are cleared first, so a disabled setting or missing data leaves them
            // null. The cut data-source getters then bind those nulls.
            CutPointYieldList1 = null;
            CutPointYieldList2 = null;

            // All work is skipped when the cut-point report setting, as 1 or 0, equals the
            // ResourceData value.
            if ((ReportSettings.IncludeCutpointsInReportFlag ? 1 : 0) == ResourceData.ReadInt32(29896)) return;

            if (SessionState.Merged == null) return;
            if (SessionState.Merged.EvenedPoints == null) return;
            if (SessionState.Merged.EvenedPoints.Count == ResourceData.ReadInt32(29900)) return;

            // The unit starts from one ResourceData value and switches to another depending on
            // Settings.SimdisResultsInDegF. The result tells YieldCalculator which temperature
            // scale to use.
            bool useCelsius = ResourceData.ReadInt32(29904) != 0; 
            if ((Settings.SimdisResultsInDegF ? 1 : 0) == ResourceData.ReadInt32(29908))
                useCelsius = ResourceData.ReadInt32(29912) != 0;

            // A null or empty cut table, or an empty yield result, ends the method with both lists
            // still null.
            List<Cut> cuts = MainController.GetTableRows();
            if (cuts == null) return;
            if (cuts.Count == ResourceData.ReadInt32(29916)) return;

            List<Cut> yields = new YieldCalculator(useCelsius, cuts).Cuts;
            if (yields == null) return;
            if (yields.Count == ResourceData.ReadInt32(29920)) return;

            // The same sizing rule as for the points applies. For example, 9 cuts over 2 tables
            // gives 4 per table by integer division, raised to the minimum row count if that is
            // larger.
            int maxCount = yields.Count / _cutPointYieldTables;
            if (maxCount < _minCutPointYieldRows) maxCount = _minCutPointYieldRows;

            int idx = ResourceData.ReadInt32(29924);
            int counter = ResourceData.ReadInt32(29928);
            CutPointYieldList1 = new List<Cut>();
            // Each row is a new Cut, so rounding the weight percent leaves the calculator's own
            // objects unchanged.
            for (int i = ResourceData.ReadInt32(29932); i < yields.Count; i += ResourceData.ReadInt32(29940))
            {
                Cut cut = new Cut();

                cut.Name = yields[i].Name;
                cut.StartTemp = yields[i].StartTemp;
                cut.EndTemp = yields[i].EndTemp;
                cut.WeightPercent = Math.Round(yields[i].WeightPercent, _percentRoundDecimalPlaces);

                CutPointYieldList1.Add(cut);

                counter += ResourceData.ReadInt32(29936);
                idx = i;
                if (counter == maxCount)
                    break;
            }

            if (idx == yields.Count - ResourceData.ReadInt32(29944)) //already sampled last record
                return;

            counter = ResourceData.ReadInt32(29948); //restart counter
            CutPointYieldList2 = new List<Cut>();
            // The second list resumes after the last cut in the first. Its loop ends at the end of
            // the yields, or returns when the stop flag, read from ResourceData on each pass, is
            // true.
            for (int i = idx + ResourceData.ReadInt32(29952); i < yields.Count; i += ResourceData.ReadInt32(29964))
            {
                Cut  cut = new Cut();
                bool stop = ResourceData.ReadInt32(29956) != 0;
                cut.Name = yields[i].Name;
                cut.StartTemp = yields[i].StartTemp;
                cut.EndTemp = yields[i].EndTemp;
                cut.WeightPercent = Math.Round(yields[i].WeightPercent, _percentRoundDecimalPlaces);

                CutPointYieldList2.Add(cut);
                counter += ResourceData.ReadInt32(29960);
                idx = i;
                if (stop)
                    return;
            
            }
        }

        /// <summary>
        /// Adds every non-null source from GetDataSources to the report. Point groups that are
        /// missing or empty come back null and are skipped, so the report receives only groups that
        /// hold rows.
        /// </summary>
        public static void AddDataSources(LocalReport report)
        {
            var reportDataSources = GetDataSources();

            foreach (ReportDataSource reportDataSource in reportDataSources)
            {
                if (reportDataSource == null)
                    continue;
                report.DataSources.Add(reportDataSource);
            }
        }


        /// <summary>
        /// Hooks the cut-yield subreport handler unless the cut-point setting matches the
        /// ResourceData value. The handler then supplies data each time the report engine processes
        /// a subreport.
        /// </summary>
        public static void AddCutPointYieldSubreport(LocalReport report)
        {
            if ((ReportSettings.IncludeCutpointsInReportFlag ? 1 : 0) == ResourceData.ReadInt32(29968))
                return;

            AttachCutPointYieldHandler(report);
        }

        private static void AttachCutPointYieldHandler(LocalReport report)
        {
            // Handlers pile up on this event. PreviewReport and ExportReportToPdf each attach once
            // to a LocalReport they have just created.
            report.SubreportProcessing += new SubreportProcessingEventHandler(SetCutPointYieldSources);
        }

        /// <summary>
        /// Runs for each subreport the engine processes and adds both cut-yield sources, built from
        /// the lists as they stand at that moment.
        /// </summary>
        private static void SetCutPointYieldSources(object sender, SubreportProcessingEventArgs e)
        {
            e.DataSources.Add(GetCutPointYieldDataSource1());
            e.DataSources.Add(GetCutPointYieldDataSource2());
        }

        /// <summary>
        /// Hooks the chart subreport handler only when the print-chart setting, as 1 or 0, differs
        /// from the ResourceData value.
        /// </summary>
        public static void AddChartImageSubreport(LocalReport report)
        {
            if ((ReportSettings.PrintChartFlag ? 1 : 0) == ResourceData.ReadInt32(29972)) return;

            AttachChartImageHandler(report);
        }

        private static void AttachChartImageHandler(LocalReport report)
        {
            report.SubreportProcessing += new SubreportProcessingEventHandler(SetChartImageSources);
        }


        /// <summary>
        /// Captures the chart images through ChartReportManager each time a subreport is processed,
        /// so the images reflect the chart at render time.
        /// </summary>
        private static void SetChartImageSources(object sender, SubreportProcessingEventArgs e)
        {
            e.DataSources.Add(GetChartImageDataSource());

        }

        /// <summary>
        /// Handles the report data and parameters, then prints the report.
        /// </summary>
        public static void PreviewReport()
        {
            // A new report is built for each preview, so handlers and data sources from earlier
            // calls do not carry over.
            LocalReport report = new LocalReport();
            report.EnableExternalImages = ResourceData.ReadInt32(29976) != 0;

            report.ReportEmbeddedResource = StringPool.GetString(32969);
            report.DataSources.Clear();
            // Reload must run before AddDataSources, because the data-source getters read the
            // static lists it fills.
            Reload();

            AddDataSources(report);
            AddCutPointYieldSubreport(report); //for nested subreports
            AddChartImageSubreport(report);

            // Parameters are set after the data sources. Each one is a string computed from
            // MainController, and an empty string stands for a value that is NaN or fails its
            // check.
            report.SetParameters(GetParameters());

            SendReportToPrinter(report);

        }

        /// <summary>
        /// Prints the report once per copy. It renders afresh on each pass because DisposeStreams
        /// closes the page streams after each print. The copy count is narrowed to short, and
        /// nothing prints when it is below the ResourceData minimum. The printer name is resolved
        /// before the count is checked.
        /// </summary>
        private static void SendReportToPrinter(LocalReport report)
        {
            short copies = (short)ReportSettings.PrintCopies;

            string printer = ReportPrinter.GetPrinterName();

            if (copies < ResourceData.ReadInt32(29980)) return;

            // Each pass renders, prints and disposes, in that order. PrintMetafile reads
            // m_streams, which RenderReport fills and DisposeStreams clears.
            for (int i = ResourceData.ReadInt32(29984); i < copies + ResourceData.ReadInt32(29992); i += ResourceData.ReadInt32(29988))
            {
                RenderReport(report);
                PrintMetafile(printer);
                DisposeStreams();
            }
        }

        /// <summary>
        /// Builds the same report as PreviewReport but sends it to a file. An empty path makes
        /// WritePdf use ReportPaths to choose the location.
        /// </summary>
        public static void ExportReportToPdf(string pdfFile)
        {
            LocalReport report = new LocalReport();
            report.EnableExternalImages = ResourceData.ReadInt32(29996) != 0;

            report.ReportEmbeddedResource = StringPool.GetString(32969);
            report.DataSources.Clear();
            Reload();

            AddDataSources(report);
            AddCutPointYieldSubreport(report);
            AddChartImageSubreport(report);

            report.SetParameters(GetParameters());

            WritePdf(report, pdfFile);
        }

        /// <summary>
        /// Renders the report page by page into memory streams. The engine calls CreateStream for
        /// each page, which appends to m_streams, so the list must exist before Render runs.
        /// Afterwards every stream is repositioned to the ResourceData offset so that PrintPage
        /// reads each image from there.
        /// </summary>
        private static void RenderReport(LocalReport report)
        {
            string deviceInfo = GetDeviceInfo();
            m_streams = new List<Stream>();
            Warning[] warnings;
            report.Render(StringPool.GetString(35106), deviceInfo, new CreateStreamCallback(CreateStream), out warnings);

            foreach (Stream stream in m_streams)
            {
                stream.Position = ResourceData.ReadInt32(30000);
            }
        }

        /// <summary>
        /// Writes the rendered document to pdfFile, or to the path from
        /// ReportPaths.ResolveReportPath when the argument is null or empty. An existing file is
        /// deleted and a missing directory is created first. The whole byte array from Render is
        /// then written in one call.
        /// </summary>
        private static void WritePdf(LocalReport report, string pdfFile = "")
        {
            string fileName = string.Empty;
            if (string.IsNullOrEmpty(pdfFile))
            {
                fileName = ReportPaths.ResolveReportPath();
            }
            else
            {
                fileName = pdfFile;
            }

            if (File.Exists(fileName)) File.Delete(fileName);
            string path = Path.GetDirectoryName(fileName);
            // The directory is created when Directory.Exists, taken as 1 or 0, equals the
            // ResourceData value.
            if ((Directory.Exists(path) ? 1 : 0) == ResourceData.ReadInt32(30004)) Directory.CreateDirectory(path);

            string deviceInfo = GetDeviceInfo();

            // The format name passed to Render is the same pooled string that IsPdfPrinterSelected
            // looks for in the printer name.
            byte[] bytes = report.Render(StringPool.GetString(35117), deviceInfo);
            using (FileStream fs = new FileStream(fileName, (FileMode)ResourceData.ReadInt32(30008)))
            {
                fs.Write(bytes, ResourceData.ReadInt32(30012), bytes.Length);
            }
        }

        /// <summary>
        /// Sends the rendered pages to the named printer. It returns without printing when there
        /// are no streams or when the printer settings are not valid for that name. Print failures
        /// are caught and logged as a header line, the message and the stack trace instead of being
        /// thrown.
        /// </summary>
        private static void PrintMetafile(string printer)
        {
            if (m_streams == null ? ResourceData.ReadInt32(30020) != 0 : m_streams.Count == ResourceData.ReadInt32(30016)) return;

            PrintDocument printDoc = new PrintDocument();
            printDoc.PrinterSettings.PrinterName = printer;
            if ((printDoc.PrinterSettings.IsValid ? 1 : 0) == ResourceData.ReadInt32(30024)) return;

            printDoc.PrintPage += new PrintPageEventHandler(PrintPage);
            // The page index is reset before Print, because PrintPage advances it across the pages
            // of one job.
            _currentPage = ResourceData.ReadInt32(30028);
            try
            {
                printDoc.Print();
            }
            catch (Exception ex)
            {
                Logger.WriteMessageLog(StringPool.GetString(35124), ResourceData.ReadInt32(30032) != 0);
                Logger.WriteMessageLog(StringPool.GetString(35173) + ex.Message + Environment.NewLine, ResourceData.ReadInt32(30036) != 0);
                Logger.WriteMessageLog(ex.StackTrace, ResourceData.ReadInt32(30040) != 0);
            }
        }

        /// <summary>
        /// PrintDocument calls this once per page. It draws the stream at _currentPage as an image,
        /// advances the index, and asks for another page while streams remain. The rectangle is
        /// shifted back by the hard margins so the image lines up with the physical page, and the
        /// white fill covers the page before drawing.
        /// </summary>
        private static void PrintPage(object sender, PrintPageEventArgs ev)
        {
            Image pageImage = Image.FromStream(m_streams[_currentPage]);

            Rectangle pageRect = new Rectangle(
                ev.PageBounds.Left - (int)ev.PageSettings.HardMarginX,
                ev.PageBounds.Top - (int)ev.PageSettings.HardMarginY,
                ev.PageBounds.Width,
                ev.PageBounds.Height);

            ev.Graphics.FillRectangle(Brushes.White, pageRect);
            ev.Graphics.DrawImage(pageImage, pageRect);
            // The image is released right after drawing, but the stream under it stays open until
            // DisposeStreams.
            pageImage.Dispose();

            _currentPage += ResourceData.ReadInt32(30044);
            ev.HasMorePages = _currentPage < m_streams.Count;
        }

        /// <summary>
        /// Closes every page stream and nulls the list. A second call does nothing, and
        /// PrintMetafile sees no streams until the next render.
        /// </summary>
        private static void DisposeStreams()
        {
            if (m_streams != null)
            {
                foreach (Stream stream in m_streams)
                {
                    stream.Close();
                }
                m_streams = null;
            }
        }

        /// <summary>
        /// Collects the sixteen named parameters the report definition expects. Each value is a
        /// formatted string, and the names must match those declared in the embedded report.
        /// </summary>
        private static List<ReportParameter> GetParameters()
        {
            List<ReportParameter> parameters = new List<ReportParameter>();
            parameters.Add(new ReportParameter("DhaFile", GetDhaFile()));
            parameters.Add(new ReportParameter("SimdisFile", GetSimdisFile()));
            parameters.Add(new ReportParameter("DhaSampleName", GetDhaSampleName()));
            parameters.Add(new ReportParameter("SimdisSampleName", MainController.GetSecondTitle()));
            parameters.Add(new ReportParameter("DhaEndWeight", GetDhaEndWeight()));
            parameters.Add(new ReportParameter("SimdisStartWeight", GetSimdisStartWeight()));
            parameters.Add(new ReportParameter("MaterialBalance", GetMaterialBalance()));
            parameters.Add(new ReportParameter("MergeComponent", GetMergeComponent()));
            parameters.Add(new ReportParameter("MergeTemperature", GetMergeTemperature()));
            parameters.Add(new ReportParameter("StartGap", GetStartGap()));
            parameters.Add(new ReportParameter("StartGapResult", GetStartGapResult()));
            parameters.Add(new ReportParameter("StartGapLimit", GetStartGapLimit()));
            parameters.Add(new ReportParameter("RecoveryLimit", GetRecoveryLimit()));
            parameters.Add(new ReportParameter("EndTemperatureF", GetEndTemperatureF()));
            parameters.Add(new ReportParameter("EndTemperatureC", GetEndTemperatureC()));
            parameters.Add(new ReportParameter("Gradient", GetGradient()));
            return parameters;
        }


        /// <summary>
        /// Chooses the printer in this order: the saved default from ReportSettings, then the
        /// system default from a new PrinterSettings, then the installed printer at a ResourceData
        /// index. It returns an empty string when none is found, or when the chosen name fails the
        /// installed-printer check.
        /// </summary>
        public static string GetPrinterName()
        {
            string printer = ReportSettings.DefaultPrinter;
            if (string.IsNullOrEmpty(printer)) printer = GetDefaultPrinterName();
            if (string.IsNullOrEmpty(printer)) printer = GetSpecificPrinter(ResourceData.ReadInt32(30128));

            if (string.IsNullOrEmpty(printer)) return string.Empty;
            if ((string.IsNullOrEmpty(printer) ? 1 : 0) == ResourceData.ReadInt32(30132))
            {
                if ((IsPrinterInstalled(printer) ? 1 : 0) == ResourceData.ReadInt32(30136)) return string.Empty;
            }

            return printer; 
        }

        private static string GetDefaultPrinterName()
        {
            PrinterSettings ps = new PrinterSettings();
            return ps.PrinterName;
        }

        /// <summary>
        /// Counts through the installed printer names from a ResourceData start value and returns
        /// the one whose position equals printerIndex. A missing or empty collection, or an index
        /// past the end, gives an empty string.
        /// </summary>
        private static string GetSpecificPrinter(int printerIndex)
        {
            if (PrinterSettings.InstalledPrinters == null) return string.Empty;
            if (PrinterSettings.InstalledPrinters.Count == ResourceData.ReadInt32(30140)) return string.Empty;


             int index = ResourceData.ReadInt32(30144);
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                if (index == printerIndex) return printer;
                index += ResourceData.ReadInt32(30148);
            }
            return string.Empty;
        }

        private static string GetDhaFile()
        {
            return MainController.GetFirstName();
        }

        private static string GetSimdisFile()
        {
            return MainController.GetSecondName();
        }

        private static string GetDhaSampleName()
        {
            return MainController.GetActiveTitle();
        }

        /// <summary>
        /// Formats the merge start with _dhaEndWeightFormat and appends a pooled suffix. NaN gives
        /// an empty string, so the report shows nothing. GetSimdisStartWeight does the same with
        /// the merge end.
        /// </summary>
        private static string GetDhaEndWeight()
        {
            double value = MainController.GetMergeStart();
            string retVal = string.Empty; 
            if (Double.IsNaN(value)) return string.Empty;
            retVal = value.ToString(_dhaEndWeightFormat) + StringPool.GetString(36380);
            return retVal;
        }

        private static string GetSimdisStartWeight()
        {
            double value = MainController.GetMergeEnd();
            string retVal = string.Empty;
            if (Double.IsNaN(value)) return string.Empty;

            retVal = value.ToString(_simdisStartWeightFormat) +  StringPool.GetString(36380);
            return retVal;
        }

        /// <summary>
        /// Material balance uses default ToString formatting plus a pooled suffix, and it is empty
        /// when the value is NaN.
        /// </summary>
        private static string GetMaterialBalance()
        {
            double value = MainController.GetMaterialBalance();
            string retVal = string.Empty;
            if (Double.IsNaN(value)) return string.Empty;

            retVal = value.ToString() + StringPool.GetString(36393);
            return retVal;
        }

        private static string GetMergeComponent()
        {
            return MainController.GetMergeComponent();
        }

        /// <summary>
        /// Joins the Fahrenheit and Celsius merge temperatures into one string. The Fahrenheit part
        /// and its suffix are added when the NaN test, as 1 or 0, equals the ResourceData value. If
        /// Celsius is NaN, a pooled substring is removed from what was built and that is returned;
        /// otherwise Celsius and its suffix are appended.
        /// </summary>
        private static string GetMergeTemperature()
        {
            double degF = MainController.GetMergeTemperatureF();
            double degC = MainController.GetMergeTemperatureC();

            string retVal = string.Empty;

            if ((Double.IsNaN(degF) ? 1 : 0) == ResourceData.ReadInt32(30152))
                retVal =  degF.ToString() + StringPool.GetString(36398);

            if (Double.IsNaN(degC))
            {
                retVal = retVal.Replace(StringPool.GetString(32832), "");
                return retVal;
            }
            else
            {
                retVal = retVal + degC.ToString() + StringPool.GetString(36415);
                return retVal;
            }
        }

        private static string GetStartGap()
        {
            double value = MainController.GetStartGap();
            string retVal = string.Empty;
            if (Double.IsNaN(value)) return retVal;

            retVal = value.ToString();
            return retVal;
        }

        /// <summary>
        /// Picks one of two pooled texts, depending on whether MainController reports the merge
        /// below its maximum.
        /// </summary>
        private static string GetStartGapResult()
        {
            bool ok = MainController.IsMergeBelowMaximum();
            string retVal = string.Empty;
            if (ok)
            {
                retVal = StringPool.GetString(36428);
            }
            else { 
                retVal = StringPool.GetString(36455);
            }
            return retVal;
        }

        /// <summary>
        /// Formats the start gap together with its limit only when both are numbers and the
        /// start-versus-limit comparison matches the ResourceData value; otherwise it returns
        /// empty. The NaN checks return before that comparison runs. GetRecoveryLimit follows the
        /// same pattern with total recovery against its limit.
        /// </summary>
        private static string GetStartGapLimit()
        {
            double dStart = MainController.GetStartGap();
            double dEnd = MainController.GetDiffXLimit();
            string retVal = string.Empty;
            if (Double.IsNaN(dStart)) return retVal;
            if (Double.IsNaN(dEnd)) return retVal;
            if ((!(dStart <= dEnd) ? 1 : 0) == ResourceData.ReadInt32(30156)) return retVal;

            retVal = string.Format(StringPool.GetString(36482), dStart, dEnd);
            return retVal;
        }

        private static string GetRecoveryLimit()
        {
            double dStart = MainController.GetTotalRecovery();
            double dEnd = MainController.GetTotalNonNormalizedRecoveryLimit();
            string retVal = string.Empty;
            if (Double.IsNaN(dStart)) return retVal;
            if (Double.IsNaN(dEnd)) return retVal;
            if ((!(dStart <= dEnd) ? 1 : 0) == ResourceData.ReadInt32(30160)) return retVal;

            retVal = string.Format(StringPool.GetString(36587), dStart, dEnd);
            return retVal;
        }

        /// <summary>
        /// RenderReport and WritePdf both pass this same device-info string to Render.
        /// </summary>
        private static string GetDeviceInfo()
        {
            return StringPool.GetString(36741);
        }

        private static string GetEndTemperatureF()
        {
            double value = MainController.GetEvenedEndDegF();
            string retVal = string.Empty;
            if (Double.IsNaN(value)) return retVal;

            retVal = value.ToString();
            return retVal;
        }

        private static string GetEndTemperatureC()
        {
            double value = MainController.GetEvenedEndDegC();
            string retVal = string.Empty;
            if (Double.IsNaN(value)) return retVal;

            retVal = value.ToString();
            return retVal;
        }

        /// <summary>
        /// Gradient uses a pooled format string, unlike the end temperatures, which use default
        /// ToString.
        /// </summary>
        private static string GetGradient()
        {
            double value = MainController.GetGradient();
            string retVal = string.Empty;
            if (Double.IsNaN(value)) return retVal;

            retVal = value.ToString(StringPool.GetString(4034));
            return retVal;
        }

        /// <summary>
        /// Compares each installed printer name to printerName with ==, which is exact and
        /// case-sensitive. The results for found and not found both come from ResourceData.
        /// </summary>
        public static bool IsPrinterInstalled(string printerName)
        {
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                if (printer == printerName)
                    return ResourceData.ReadInt32(30164) != 0;
            }

            return ResourceData.ReadInt32(30168) != 0;
        }

        /// <summary>
        /// Checks only the saved default printer, not the one GetPrinterName resolves. An empty
        /// name returns one ResourceData value. A name whose upper-case form contains the pooled
        /// string also used as the PDF render format returns another.
        /// </summary>
        public static bool IsPdfPrinterSelected()
        {
            string printer = ReportSettings.DefaultPrinter;
            if (string.IsNullOrEmpty(printer)) return ResourceData.ReadInt32(30172) != 0;
            if (printer.ToUpper().Contains(StringPool.GetString(35117))) return ResourceData.ReadInt32(30176) != 0;
            else return ResourceData.ReadInt32(30180) != 0;
        }

        /// <summary>
        /// Returns new page settings whose four margins come from ResourceData, in the left, right,
        /// top, bottom order that Margins takes.
        /// </summary>
        public static PageSettings CreatePageSettingsDefault()
        {
            PageSettings p = new PageSettings();
            p.Margins = new Margins(ResourceData.ReadInt32(30184), ResourceData.ReadInt32(30188), ResourceData.ReadInt32(30192), ResourceData.ReadInt32(30196));
            return p;
        }

        /// <summary>
        /// Searches the default printer's paper sizes for the first one of the given kind and
        /// returns null when none matches.
        /// </summary>
        public static PaperSize FindPaperSize(PaperKind kind)
        {
            PrinterSettings pkSettings = new PrinterSettings();
            foreach (PaperSize ps in pkSettings.PaperSizes)
            {
                if(ps.Kind == kind) return ps;
            }
            return null;
        }

        /// <summary>
        /// LocalReport.Render calls this for each page. Each call creates a MemoryStream that is
        /// also kept in m_streams, so the list holds the pages in the order the engine creates
        /// them. The name, extension, encoding and MIME type are not used.
        /// </summary>
        private static Stream CreateStream(string name, string fileNameExtension, Encoding encoding, string mimeType, bool willSeek)
        {
            Stream stream = new MemoryStream();
            m_streams.Add(stream);
            return stream;
        }

        /// <summary>
        /// Returns six sources in a fixed order: four point groups, then two cut groups. The point
        /// getters can return null, and AddDataSources filters those out.
        /// </summary>
        private static List<ReportDataSource> GetDataSources()
        {
            var reportDataSources = new List<ReportDataSource>();

            reportDataSources.Add(GetDistillationPointDataSource1());
            reportDataSources.Add(GetDistillationPointDataSource2());
            reportDataSources.Add(GetDistillationPointDataSource3());
            reportDataSources.Add(GetDistillationPointDataSource4());
            reportDataSources.Add(GetCutPointYieldDataSource1());
            reportDataSources.Add(GetCutPointYieldDataSource2());

            return reportDataSources;
        }

        /// <summary>
        /// Returns null for a missing or empty group, so the report gets no source for it.
        /// Otherwise it wraps the list in a BindingSource under the dataset name for that group.
        /// The other three point getters differ only in their list and dataset name.
        /// </summary>
        private static ReportDataSource GetDistillationPointDataSource1()
        {
            if (DistillationPointList1 == null) return null;
            if (DistillationPointList1.Count == ResourceData.ReadInt32(30200)) return null;

            BindingSource bindingSource = new BindingSource();
            bindingSource.DataSource = DistillationPointList1;
            return new ReportDataSource(StringPool.GetString(37255), bindingSource);
        }

        private static ReportDataSource GetDistillationPointDataSource2()
        {
            if (DistillationPointList2 == null) return null;
            if (DistillationPointList2.Count == ResourceData.ReadInt32(30204)) return null;

            BindingSource bindingSource = new BindingSource();
            bindingSource.DataSource = DistillationPointList2;
            return new ReportDataSource(StringPool.GetString(37306), bindingSource);
        }

        private static ReportDataSource GetDistillationPointDataSource3()
        {
            if (DistillationPointList3 == null) return null;
            if (DistillationPointList3.Count == ResourceData.ReadInt32(30208)) return null;

            BindingSource bindingSource = new BindingSource();
            bindingSource.DataSource = DistillationPointList3;
            return new ReportDataSource(StringPool.GetString(37357), bindingSource);
        }

        private static ReportDataSource GetDistillationPointDataSource4()
        {
            if (DistillationPointList4 == null) return null;
            if (DistillationPointList4.Count == ResourceData.ReadInt32(30212)) return null;

            BindingSource bindingSource = new BindingSource();
            bindingSource.DataSource = DistillationPointList4;
            return new ReportDataSource(StringPool.GetString(37408), bindingSource);
        }

        /// <summary>
        /// Unlike the point getters, this wraps the list even when it is null, so the dataset is
        /// always registered. The second cut getter behaves the same way.
        /// </summary>
        private static ReportDataSource GetCutPointYieldDataSource1()
        {
            BindingSource bindingSource = new BindingSource();
            bindingSource.DataSource = CutPointYieldList1;
            return new ReportDataSource(StringPool.GetString(37459), bindingSource);
        }

        private static ReportDataSource GetCutPointYieldDataSource2()
        {
            BindingSource bindingSource = new BindingSource();
            bindingSource.DataSource = CutPointYieldList2;
            return new ReportDataSource(StringPool.GetString(37506), bindingSource);
        }


        /// <summary>
        /// The chart images are captured when this runs, which is while a subreport is being
        /// processed.
        /// </summary>
        private static ReportDataSource GetChartImageDataSource()
        {
            BindingSource bindingSource = new BindingSource();
            bindingSource.DataSource = ChartReportManager.CaptureChartImages(); 
            return new ReportDataSource(StringPool.GetString(37553), bindingSource);
        }


    }
}
