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
    public sealed partial class ReportPrinter
    {
        private static System.Collections.Generic.List<DistillationPoint> WidthModList;
        private static System.Collections.Generic.List<DistillationPoint> WidthModListWide;
        private static System.Collections.Generic.List<DistillationPoint> WidthIdealList;
        private static System.Collections.Generic.List<DistillationPoint> WidthTopWidthList;


        private static System.Collections.Generic.List<Cut> MaterialStatsList;
        private static System.Collections.Generic.List<Cut> MaterialStatsSubList;

        private static int _currentPage;
        private static IList<Stream> m_streams;

        private static int _max_Groups_WidthMod = ResourceData.ReadInt32(30216);
        private static int _min_Groups_WidthMod = ResourceData.ReadInt32(30220);
        private static int _max_Groups_MaterialStats = ResourceData.ReadInt32(30224);
        private static int _min_Groups_MaterialStats = ResourceData.ReadInt32(30228);

        private static int _percentRoundDecimalPlaces = ResourceData.ReadInt32(30232);

        private static string _mmFormatter = StringPool.GetString(4029);
        private static string _inFormatter = StringPool.GetString(4029);
        public static void Reload()
        {
            if (SessionState.Merged == null) return;
            if (SessionState.Merged.EvenedPoints == null) return;

            if (SessionState.Merged.EvenedPoints.Count == ResourceData.ReadInt32(29784))
            {
            }
            else
            {
                SplitRecordsIntoGroups();
                BuildTemperatureRanges();
            }
        }

        public static void SplitRecordsIntoGroups()
        {
            WidthModList = null;
            WidthModListWide = null;
            WidthIdealList = null;
            WidthTopWidthList = null;


            if (SessionState.Merged == null) return;
            if (SessionState.Merged.EvenedPoints == null) return;
            if (SessionState.Merged.EvenedPoints.Count == ResourceData.ReadInt32(29788)) return;


            int maxCount = SessionState.Merged.EvenedPoints.Count / _max_Groups_WidthMod;
            if (maxCount < _min_Groups_WidthMod) maxCount = _min_Groups_WidthMod;


            int idx = ResourceData.ReadInt32(29792);
            int counter = ResourceData.ReadInt32(29796);
            WidthModList = new List<DistillationPoint>();

            for (int i = ResourceData.ReadInt32(29800); i < SessionState.Merged.EvenedPoints.Count - ResourceData.ReadInt32(29816); i += ResourceData.ReadInt32(29812))
            {
                DistillationPoint newRec = new DistillationPoint();
                newRec.WeightPercentOff = SessionState.Merged.EvenedPoints[i].WeightPercentOff;
                newRec.DegF = SessionState.Merged.EvenedPoints[i].DegF;
                newRec.DegC = SessionState.Merged.EvenedPoints[i].DegC;

                WidthModList.Add(newRec);
                newRec = null;
                counter += ResourceData.ReadInt32(29804);
                idx = i;
                if (SessionState.Merged.EvenedPoints[i + ResourceData.ReadInt32(29808)] == null)
                    break;
                if (counter == maxCount)
                    break;
            }
            //get remaining records
            if (idx == SessionState.Merged.EvenedPoints.Count - ResourceData.ReadInt32(29820)) //already sampled last record
                return;

            WidthModListWide = new List<DistillationPoint>();
            counter = ResourceData.ReadInt32(29824); //restart counter
            for (int i = idx + ResourceData.ReadInt32(29828); i < SessionState.Merged.EvenedPoints.Count - ResourceData.ReadInt32(29844); i += ResourceData.ReadInt32(29840)) //sample rest 
            {
                DistillationPoint newRec = new DistillationPoint();
                newRec.WeightPercentOff = SessionState.Merged.EvenedPoints[i].WeightPercentOff;
                newRec.DegF = SessionState.Merged.EvenedPoints[i].DegF;
                newRec.DegC = SessionState.Merged.EvenedPoints[i].DegC;

                WidthModListWide.Add(newRec);
                newRec = null;
                counter += ResourceData.ReadInt32(29832);
                idx = i;
                if (SessionState.Merged.EvenedPoints[i + ResourceData.ReadInt32(29836)] == null)
                    break;
                if (counter == maxCount)
                    break;
            }

            if (idx == SessionState.Merged.EvenedPoints.Count - ResourceData.ReadInt32(29848)) //already sampled last record
                return;

            WidthIdealList = new List<DistillationPoint>();

            counter = ResourceData.ReadInt32(29852); //restart counter
            for (int i = idx + ResourceData.ReadInt32(29856); i < SessionState.Merged.EvenedPoints.Count - ResourceData.ReadInt32(29872); i += ResourceData.ReadInt32(29868)) //sample rest 
            {
                DistillationPoint newRec = new DistillationPoint();
                newRec.WeightPercentOff = SessionState.Merged.EvenedPoints[i].WeightPercentOff;
                newRec.DegF = SessionState.Merged.EvenedPoints[i].DegF;
                newRec.DegC = SessionState.Merged.EvenedPoints[i].DegC;

                WidthIdealList.Add(newRec);
                newRec = null;
                counter += ResourceData.ReadInt32(29860);
                idx = i;
                if (SessionState.Merged.EvenedPoints[i + ResourceData.ReadInt32(29864)] == null)
                    break;
                if (counter == maxCount)
                    break;
            }

            if (idx == SessionState.Merged.EvenedPoints.Count - ResourceData.ReadInt32(29876)) //already sampled last record
                return;

            counter = ResourceData.ReadInt32(29880);
            WidthTopWidthList = new List<DistillationPoint>();
            for (int i = idx + ResourceData.ReadInt32(29884); i < SessionState.Merged.EvenedPoints.Count; i += ResourceData.ReadInt32(29892))
            {
                DistillationPoint newRec = new DistillationPoint();
                newRec.WeightPercentOff = SessionState.Merged.EvenedPoints[i].WeightPercentOff;
                newRec.DegF = SessionState.Merged.EvenedPoints[i].DegF;
                newRec.DegC = SessionState.Merged.EvenedPoints[i].DegC;

                WidthTopWidthList.Add(newRec);
                newRec = null;
                counter += ResourceData.ReadInt32(29888);
                idx = i;
              
            }

        
        }

        public static void BuildTemperatureRanges()
        {
            MaterialStatsList = null;
            MaterialStatsSubList = null;

            if ((ReportSettings.IncludeCutpointsInReportFlag ? 1 : 0) == ResourceData.ReadInt32(29896)) return;

            if (SessionState.Merged == null) return;
            if (SessionState.Merged.EvenedPoints == null) return;
            if (SessionState.Merged.EvenedPoints.Count == ResourceData.ReadInt32(29900)) return;

            bool block = ResourceData.ReadInt32(29904) != 0; 
            if ((Settings.SimdisResultsInDegF ? 1 : 0) == ResourceData.ReadInt32(29908))
                block = ResourceData.ReadInt32(29912) != 0;

            List<Cut> MaterialStatsListTEMP = MainController.GetTableRows();
            if (MaterialStatsListTEMP == null) return;
            if (MaterialStatsListTEMP.Count == ResourceData.ReadInt32(29916)) return;

            List<Cut> MaterialStatsSubTEMP = new YieldCalculator(block, MaterialStatsListTEMP).Cuts;
            if (MaterialStatsSubTEMP == null) return;
            if (MaterialStatsSubTEMP.Count == ResourceData.ReadInt32(29920)) return;

            int maxCount = MaterialStatsSubTEMP.Count / _max_Groups_MaterialStats;
            if (maxCount < _min_Groups_MaterialStats) maxCount = _min_Groups_MaterialStats;

            int idx = ResourceData.ReadInt32(29924);
            int counter = ResourceData.ReadInt32(29928);
            MaterialStatsList = new List<Cut>();
            for (int i = ResourceData.ReadInt32(29932); i < MaterialStatsSubTEMP.Count; i += ResourceData.ReadInt32(29940))
            {
                Cut temp = new Cut();

                temp.Name = MaterialStatsSubTEMP[i].Name;
                temp.StartTemp = MaterialStatsSubTEMP[i].StartTemp;
                temp.EndTemp = MaterialStatsSubTEMP[i].EndTemp;
                temp.WeightPercent = Math.Round(MaterialStatsSubTEMP[i].WeightPercent, _percentRoundDecimalPlaces);

                MaterialStatsList.Add(temp);
                temp = null;

                counter += ResourceData.ReadInt32(29936);
                idx = i;
                if (counter == maxCount)
                    break;
            }

            if (idx == MaterialStatsSubTEMP.Count - ResourceData.ReadInt32(29944)) //already sampled last record
                return;

            counter = ResourceData.ReadInt32(29948); //restart counter
            MaterialStatsSubList = new List<Cut>();
            for (int i = idx + ResourceData.ReadInt32(29952); i < MaterialStatsSubTEMP.Count; i += ResourceData.ReadInt32(29964))
            {
                Cut  temp = new Cut();
                bool d = ResourceData.ReadInt32(29956) != 0;
                temp.Name = MaterialStatsSubTEMP[i].Name;
                temp.StartTemp = MaterialStatsSubTEMP[i].StartTemp;
                temp.EndTemp = MaterialStatsSubTEMP[i].EndTemp;
                temp.WeightPercent = Math.Round(MaterialStatsSubTEMP[i].WeightPercent, _percentRoundDecimalPlaces);

                MaterialStatsSubList.Add(temp);
                temp = null;
                counter += ResourceData.ReadInt32(29960);
                idx = i;
                if (d)
                    return;
            
            }
        }

        public static void AddDataSources(LocalReport report)
        {
            var reportDataSources = SetDataSources();

            foreach (ReportDataSource reportDataSource in reportDataSources)
            {
                if (reportDataSource == null)
                    continue;
                report.DataSources.Add(reportDataSource);
            }
        }


        public static void AddSubreportHandler(LocalReport report)
        {
            if ((ReportSettings.IncludeCutpointsInReportFlag ? 1 : 0) == ResourceData.ReadInt32(29968))
                return;

            AttachOverallSummaryHandler(report);
        }

        private static void AttachOverallSummaryHandler(LocalReport report)
        {
            report.SubreportProcessing += new SubreportProcessingEventHandler(SetSubSources_OverallSummary);
        }

        private static void SetSubSources_OverallSummary(object sender, SubreportProcessingEventArgs e)
        {
            e.DataSources.Add(GetMaterialStatsDataSource());
            e.DataSources.Add(GetMaterialStatsSubDataSource());
        }

        public static void ApplySecondarySubreport(LocalReport report)
        {
            if ((ReportSettings.PrintChartFlag ? 1 : 0) == ResourceData.ReadInt32(29972)) return;

            AttachSubreportHandler(report);
        }

        private static void AttachSubreportHandler(LocalReport report)
        {
            report.SubreportProcessing += new SubreportProcessingEventHandler(SetSubSources);
        }


        private static void SetSubSources(object sender, SubreportProcessingEventArgs e)
        {
            e.DataSources.Add(GetHeatStatsDataSource());

        }

        /// <summary>
        /// Handles the report data and parameters, then prints the report.
        /// </summary>
        public static void PreviewReport()
        {
            LocalReport report = new LocalReport();
            report.EnableExternalImages = ResourceData.ReadInt32(29976) != 0;

            report.ReportEmbeddedResource = StringPool.GetString(32969);
            report.DataSources.Clear();
            Reload();

            AddDataSources(report);
            AddSubreportHandler(report); //for nested subreports
            ApplySecondarySubreport(report);

            report.SetParameters(GetParameters());

            SendReportToPrinter(report);

        }

        private static void SendReportToPrinter(LocalReport report)
        {
            short copies = (short)ReportSettings.PrintCopies;

            string printer = ReportPrinter.GetPrinterName();

            if (copies < ResourceData.ReadInt32(29980)) return;

            for (int i = ResourceData.ReadInt32(29984); i < copies + ResourceData.ReadInt32(29992); i += ResourceData.ReadInt32(29988))
            {
                RenderReport(report);
                PrintMetafile(printer);
                DisposeStreams();
            }
        }

        public static void ExportReportToPdf(string pdfFile)
        {
            LocalReport report = new LocalReport();
            report.EnableExternalImages = ResourceData.ReadInt32(29996) != 0;

            report.ReportEmbeddedResource = StringPool.GetString(32969);
            report.DataSources.Clear();
            Reload();

            AddDataSources(report);
            AddSubreportHandler(report);
            ApplySecondarySubreport(report);

            report.SetParameters(GetParameters());

            WritePdf(report, pdfFile);
        }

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
            if ((Directory.Exists(path) ? 1 : 0) == ResourceData.ReadInt32(30004)) Directory.CreateDirectory(path);

            string deviceInfo = GetDeviceInfo();

            byte[] bytes = report.Render(StringPool.GetString(35117), deviceInfo);
            using (FileStream fs = new FileStream(fileName, (FileMode)ResourceData.ReadInt32(30008)))
            {
                fs.Write(bytes, ResourceData.ReadInt32(30012), bytes.Length);
            }
        }

        private static void PrintMetafile(string printer)
        {
            if (m_streams == null ? ResourceData.ReadInt32(30020) != 0 : m_streams.Count == ResourceData.ReadInt32(30016)) return;

            PrintDocument printDoc = new PrintDocument();
            printDoc.PrinterSettings.PrinterName = printer;
            if ((printDoc.PrinterSettings.IsValid ? 1 : 0) == ResourceData.ReadInt32(30024)) return;

            printDoc.PrintPage += new PrintPageEventHandler(PrintPage);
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
            pageImage.Dispose();

            _currentPage += ResourceData.ReadInt32(30044);
            ev.HasMorePages = _currentPage < m_streams.Count;
        }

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

        private static List<ReportParameter> GetParameters()
        {
            List<ReportParameter> parameters = new List<ReportParameter>();
            parameters.Add(new ReportParameter("DhaFile", GetCurrentSampleCount()));
            parameters.Add(new ReportParameter("SimdisFile", GetCurrentHotModSampleCount()));
            parameters.Add(new ReportParameter("DhaSampleName", GetCurrentBlockNo()));
            parameters.Add(new ReportParameter("SimdisSampleName", MainController.GetSecondTitle()));
            parameters.Add(new ReportParameter("DhaEndWeight", GetCurrentMicrons()));
            parameters.Add(new ReportParameter("SimdisStartWeight", GetCurrentMils()));
            parameters.Add(new ReportParameter("MaterialBalance", GetCurrentMicronsWide()));
            parameters.Add(new ReportParameter("MergeComponent", GetCurrentLaRT()));
            parameters.Add(new ReportParameter("MergeTemperature", GetCurrentWaterTemps()));
            parameters.Add(new ReportParameter("StartGap", GetCurrentWaterFLow()));
            parameters.Add(new ReportParameter("StartGapResult", GetCurrentWaterFlowAlarm()));
            parameters.Add(new ReportParameter("StartGapLimit", GetCurrentWidthRangeEinf()));
            parameters.Add(new ReportParameter("RecoveryLimit", GetCurrentWidthRangeMetric()));
            parameters.Add(new ReportParameter("EndTemperatureF", GetCurrentStartingHS()));
            parameters.Add(new ReportParameter("EndTemperatureC", GetCurrentEndingHS()));
            parameters.Add(new ReportParameter("Gradient", GetCurrentSampleIntervals()));
            return parameters;
        }


        public static string GetPrinterName()
        {
            string printer = ReportSettings.DefaultPrinter;
            if (string.IsNullOrEmpty(printer)) printer = PrintReportNatively();
            if (string.IsNullOrEmpty(printer)) printer = GetSpecificPrinter(ResourceData.ReadInt32(30128));

            if (string.IsNullOrEmpty(printer)) return string.Empty;
            if ((string.IsNullOrEmpty(printer) ? 1 : 0) == ResourceData.ReadInt32(30132))
            {
                if ((IsPrinterInstalled(printer) ? 1 : 0) == ResourceData.ReadInt32(30136)) return string.Empty;
            }

            return printer; 
        }

        private static string PrintReportNatively()
        {
            PrinterSettings ps = new PrinterSettings();
            return ps.PrinterName;
        }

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

        private static string GetCurrentSampleCount()
        {
            return MainController.GetFirstName();
        }

        private static string GetCurrentHotModSampleCount()
        {
            return MainController.GetSecondName();
        }

        private static string GetCurrentBlockNo()
        {
            return MainController.GetActiveTitle();
        }

        private static string GetCurrentMicrons()
        {
            double N = MainController.GetMergeStart();
            string retVal = string.Empty; 
            if (Double.IsNaN(N)) return string.Empty;
            retVal = N.ToString(_mmFormatter) + StringPool.GetString(36380);
            return retVal;
        }

        private static string GetCurrentMils()
        {
            double N = MainController.GetMergeEnd();
            string retVal = string.Empty;
            if (Double.IsNaN(N)) return string.Empty;

            retVal = N.ToString(_inFormatter) +  StringPool.GetString(36380);
            return retVal;
        }

        private static string GetCurrentMicronsWide()
        {
            double N = MainController.GetMaterialBalance();
            string retVal = string.Empty;
            if (Double.IsNaN(N)) return string.Empty;

            retVal = N.ToString() + StringPool.GetString(36393);
            return retVal;
        }

        private static string GetCurrentLaRT()
        {
            return MainController.GetMergeComponent();
        }

        private static string GetCurrentWaterTemps()
        {
            double L = MainController.GetMergeTemperatureF();
            double T = MainController.GetMergeTemperatureC();

            string retVal = string.Empty;

            if ((Double.IsNaN(L) ? 1 : 0) == ResourceData.ReadInt32(30152))
                retVal =  L.ToString() + StringPool.GetString(36398);

            if (Double.IsNaN(T))
            {
                retVal = retVal.Replace(StringPool.GetString(32832), "");
                return retVal;
            }
            else
            {
                retVal = retVal + T.ToString() + StringPool.GetString(36415);
                return retVal;
            }
        }

        private static string GetCurrentWaterFLow()
        {
            double N = MainController.GetStartGap();
            string retVal = string.Empty;
            if (Double.IsNaN(N)) return retVal;

            retVal = N.ToString();
            return retVal;
        }

        private static string GetCurrentWaterFlowAlarm()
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

        private static string GetCurrentWidthRangeEinf()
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

        private static string GetCurrentWidthRangeMetric()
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

        private static string GetDeviceInfo()
        {
            return StringPool.GetString(36741);
        }

        private static string GetCurrentStartingHS()
        {
            double N = MainController.GetEvenedEndDegF();
            string retVal = string.Empty;
            if (Double.IsNaN(N)) return retVal;

            retVal = N.ToString();
            return retVal;
        }

        private static string GetCurrentEndingHS()
        {
            double N = MainController.GetEvenedEndDegC();
            string retVal = string.Empty;
            if (Double.IsNaN(N)) return retVal;

            retVal = N.ToString();
            return retVal;
        }

        private static string GetCurrentSampleIntervals()
        {
            double N = MainController.GetGradient();
            string retVal = string.Empty;
            if (Double.IsNaN(N)) return retVal;

            retVal = N.ToString(StringPool.GetString(4034));
            return retVal;
        }

        public static bool IsPrinterInstalled(string printerName)
        {
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                if (printer == printerName)
                    return ResourceData.ReadInt32(30164) != 0;
            }

            return ResourceData.ReadInt32(30168) != 0;
        }

        public static bool IsPdfPrinterSelected()
        {
            string printer = ReportSettings.DefaultPrinter;
            if (string.IsNullOrEmpty(printer)) return ResourceData.ReadInt32(30172) != 0;
            if (printer.ToUpper().Contains(StringPool.GetString(35117))) return ResourceData.ReadInt32(30176) != 0;
            else return ResourceData.ReadInt32(30180) != 0;
        }

        public static PageSettings CreatePageSettingsDefault()
        {
            PageSettings p = new PageSettings();
            p.Margins = new Margins(ResourceData.ReadInt32(30184), ResourceData.ReadInt32(30188), ResourceData.ReadInt32(30192), ResourceData.ReadInt32(30196));
            return p;
        }

        public static PaperSize FindPaperSize(PaperKind kind)
        {
            PrinterSettings pkSettings = new PrinterSettings();
            foreach (PaperSize ps in pkSettings.PaperSizes)
            {
                if(ps.Kind == kind) return ps;
            }
            return null;
        }

        private static Stream CreateStream(string name, string fileNameExtension, Encoding encoding, string mimeType, bool willSeek)
        {
            Stream stream = new MemoryStream();
            m_streams.Add(stream);
            return stream;
        }

        private static List<ReportDataSource> SetDataSources()
        {
            var reportDataSources = new List<ReportDataSource>();

            var reportDataSource = GetModReportDataSource();
            reportDataSources.Add(reportDataSource); 
            
            
            reportDataSource = GetWideReportDataSource();
            reportDataSources.Add(reportDataSource);

            reportDataSource = GetCenterReportDataSource();
            reportDataSources.Add(reportDataSource);

            reportDataSource = GetTopReportDataSource();
            reportDataSources.Add(reportDataSource);

            reportDataSource = GetMaterialStatsDataSource();
            reportDataSources.Add(reportDataSource);

            reportDataSource = GetMaterialStatsSubDataSource();
            reportDataSources.Add(reportDataSource);

            return reportDataSources;
        }

        private static ReportDataSource GetModReportDataSource()
        {
            if (WidthModList == null) return null;
            if (WidthModList.Count == ResourceData.ReadInt32(30200)) return null;

            BindingSource bindingSource = new BindingSource();
            bindingSource.DataSource = WidthModList;
            ReportDataSource reportDataSource = new ReportDataSource(StringPool.GetString(37255), bindingSource);
            return reportDataSource;
        }

        private static ReportDataSource GetWideReportDataSource()
        {
            if (WidthModListWide == null) return null;
            if (WidthModListWide.Count == ResourceData.ReadInt32(30204)) return null;

            BindingSource bindingSource = new BindingSource();
            bindingSource.DataSource = WidthModListWide;
            ReportDataSource reportDataSource = new ReportDataSource(StringPool.GetString(37306), bindingSource);
            return reportDataSource;
        }

        private static ReportDataSource GetCenterReportDataSource()
        {
            if (WidthIdealList == null) return null;
            if (WidthIdealList.Count == ResourceData.ReadInt32(30208)) return null;

            BindingSource bindingSource = new BindingSource();
            bindingSource.DataSource = WidthIdealList;
            ReportDataSource reportDataSource = new ReportDataSource(StringPool.GetString(37357), bindingSource);
            return reportDataSource;
        }

        private static ReportDataSource GetTopReportDataSource()
        {
            if (WidthTopWidthList == null) return null;
            if (WidthTopWidthList.Count == ResourceData.ReadInt32(30212)) return null;

            BindingSource bindingSource = new BindingSource();
            bindingSource.DataSource = WidthTopWidthList;
            ReportDataSource reportDataSource = new ReportDataSource(StringPool.GetString(37408), bindingSource);
            return reportDataSource;
        }

        private static ReportDataSource GetMaterialStatsDataSource()
        {
            BindingSource bindingSource = new BindingSource();
            bindingSource.DataSource = MaterialStatsList;
            ReportDataSource reportDataSource = new ReportDataSource(StringPool.GetString(37459), bindingSource);
            return reportDataSource;
        }

        private static ReportDataSource GetMaterialStatsSubDataSource()
        {
            BindingSource bindingSource = new BindingSource();
            bindingSource.DataSource = MaterialStatsSubList;
            ReportDataSource reportDataSource = new ReportDataSource(StringPool.GetString(37506), bindingSource);
            return reportDataSource;
        }


        private static ReportDataSource GetHeatStatsDataSource()
        {
            BindingSource bindingSource = new BindingSource();
            bindingSource.DataSource = ChartReportManager.CaptureChartImages(); 
            ReportDataSource reportDataSource = new ReportDataSource(StringPool.GetString(37553), bindingSource);
            return reportDataSource;
        }


    }
}
