using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Steema.TeeChart;
using Steema.TeeChart.Drawing;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace App
{
    /// <summary>
    /// Static class used to control chart output
    /// </summary>
    public sealed class ChartReportManager
    {
        #region Class Attributes

        /// <summary>
        /// Used both as a weight axis title and as the Final Merge Chart header.
        /// </summary>
        private static string m_WeightAxisTitle = "Wt% Off";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly static string m_ChartImageFileExtension = ".pic";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static string m_ChartImageFileName = "Chart.pic";

        /// <summary>
        /// These factors are used only by ComputeYMin and ComputeYMax. PlotSeries and
        /// AddSeriesPoints use a literal 0.1 instead.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static double m_AxisYMaxOffsetFactor = 0.1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static double m_AxisYMinOffsetFactor = 0.1;

        #endregion

        #region Class Properties

        /// <summary>
        /// Gets/Sets the Reference to the GALDETRO Data Merge Form
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static MainForm3 MainForm { get; set; }

        /// <summary>
        /// Gets/Sets the Reference to the Chart Image Form
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static ChartImageForm2 ChartImageForm { get; set; }

        /// <summary>
        /// Gets/Sets the Reference to the GALDETRO Sample Chart
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static TChart SampleChart { get; set; }

        /// <summary>
        /// Gets/Sets the Reference to the GALDETRO Raw Merge Chart
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static TChart RawMergeChart { get; set; }

        /// <summary>
        /// Gets/Sets the Reference to the GALDETRO Final Merge Chart
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static TChart FinalMergeChart { get; set; }

        /// <summary>
        /// Gets/Sets the Reference to the GALDETRO Reporting Image Chart
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static TChart ReportingImageChart { get; set; }

        /// <summary>
        /// Gets/Sets the Reference to the GALDETRO Chart Table Layout Panel
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static TableLayoutPanel ChartLayoutPanel { get; set; }

        /// <summary>
        /// Gets the DHA Series Color
        /// </summary>
        public static Color DhaSeriesColor { get { return ApplicationHelpers.ColorFromWin32(ChartSettings.DhaDataColor); } }

        /// <summary>
        /// Gets the Simdis Series Color
        /// </summary>
        public static Color SimdisSeriesColor { get { return ApplicationHelpers.ColorFromWin32(ChartSettings.SimdisDataColor); } }

        /// <summary>
        /// Gets whether or not the DHA File Name is shown on the Charts
        /// </summary>
        public static bool IsDhaFileNameShown { get { return ChartSettings.ShowDhaFileNameOnCharts; } }

        /// <summary>
        /// Gets whether or not the Simdis File Name is shown on the Charts
        /// </summary>
        public static bool IsSimdisFileNameShown { get { return ChartSettings.ShowSimdisFileNameOnCharts; } }

        /// <summary>
        /// Gets whether or not the Axes are swapped (weights on the X Axis)
        /// </summary>
        public static bool AreAxesSwapped { get { return ChartSettings.ReverseBpd; } }

        /// <summary>
        /// Gets the Weight Axis Title
        /// </summary>
        public static string WeightAxisTitle { get { return m_WeightAxisTitle; } }

        /// <summary>
        /// Gets the Chart Image File Extension
        /// </summary>
        public static string ChartImageFileExtension { get { return m_ChartImageFileExtension; } }

        /// <summary>
        /// Gets/Sets the Chart Image FileName
        /// </summary>
        public static string ChartImageFileName
        {
            get { return m_ChartImageFileName; }
            set { m_ChartImageFileName = value; }
        }

        /// <summary>
        /// Gets/Sets the Y-Axis Maximum Offset Factor
        /// </summary>
        private static double AxisYMaxOffsetFactor
        {
            get { return m_AxisYMaxOffsetFactor; }
            set { m_AxisYMaxOffsetFactor = value; }
        }

        /// <summary>
        /// Gets/Sets the Y-Axis Minimum Offset Factor
        /// </summary>
        private static double AxisYMinOffsetFactor
        {
            get { return m_AxisYMinOffsetFactor; }
            set { m_AxisYMinOffsetFactor = value; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Initialize the Output Charts
        /// </summary>
        public static void InitializeCharts()
        {
            // The Sample Chart holds series 0 and 1 for First and Second. The Raw Merge Chart uses
            // series 0 only. The Final Merge Chart holds series 0 and 1 for Sixth and Seventh.
            StyleChartAxes(SampleChart);
            ColorSeries(SampleChart, SettingsEnums.ChartType.First);
            ColorSeries(SampleChart, SettingsEnums.ChartType.Second);

            StyleChartAxes(RawMergeChart);
            ColorSeries(RawMergeChart, SettingsEnums.ChartType.Third);

            StyleChartAxes(FinalMergeChart);
            ColorSeries(FinalMergeChart, SettingsEnums.ChartType.Sixth);
            ColorSeries(FinalMergeChart, SettingsEnums.ChartType.Seventh);
        }

        /// <summary>
        /// Set the Chart Series and Axes Properties
        /// </summary>
        /// <param name="chart">GALDETRO Chart</param>
        /// <param name="chartType">GALDETRO Chart Type</param>
        /// <param name="fileName">Chart File Name</param>
        public static void ConfigureChart(TChart chart, SettingsEnums.ChartType chartType, string fileName)
        {
            // Each case clears the series, plots, fixes the bottom range and then sets the header.
            // The header comes last because ResetChart empties it.
            switch (chartType)
            {
                case SettingsEnums.ChartType.First:
                    ResetChart(chart, chartType);
                    PlotSeries(chart, chartType, MainController.GetFirstTemperatures(), MainController.GetFirstWeights());
                    FinishChart(chart);
                    SetChartHeader(chart, fileName, chartType);

                    // The axes are shared across both series only when the other file has data. A
                    // lone series keeps the headroom PlotSeries gave it.
                    if (MainController.HasSecondData())
                    {
                        SetSampleLeftMax();
                        SetSampleBottomMax();
                    }
                    break;

                case SettingsEnums.ChartType.Second:
                    ResetChart(chart, chartType);
                    PlotSeries(chart, chartType, MainController.GetSecondTemperatures(), MainController.GetSecondWeights());
                    FinishChart(chart);
                    SetChartHeader(chart, fileName, chartType);

                    if (MainController.HasFirstData())
                    {
                        SetSampleLeftMax();
                        SetSampleBottomMax();
                    }
                    break;

                case SettingsEnums.ChartType.Third:
                    ResetChart(chart, chartType);
                    PlotSeries(chart, chartType, MainController.GetMergedFirstTemperatures(), MainController.GetMergedFirstWeights());
                    FinishChart(chart);
                    SetChartHeader(chart, fileName, chartType);
                    break;

                case SettingsEnums.ChartType.Sixth:
                    ResetChart(chart, chartType);
                    PlotSeries(chart, chartType, MainController.GetSeriesTemperatures(chartType), MainController.GetSeriesWeights(chartType));
                    FinishChart(chart);
                    SetChartHeader(chart, fileName, chartType);
                    SetFinalLeftMax();
                    SetFinalBottomMax();
                    break;

                case SettingsEnums.ChartType.Seventh:
                    ResetChart(chart, chartType);
                    PlotSeries(chart, chartType, MainController.GetSeriesTemperatures(chartType), MainController.GetSeriesWeights(chartType));
                    FinishChart(chart);
                    SetChartHeader(chart, fileName, chartType);
                    SetFinalLeftMax();
                    SetFinalBottomMax();
                    break;
            }

            // Titles are set after the switch for every type, so a changed swap or unit setting
            // shows on the next configure. Types not listed only get new titles.
            chart.Axes.Bottom.Title.Text = GetBottomAxisTitle();
            chart.Axes.Left.Title.Text = GetLeftAxisTitle();
        }

        /// <summary>
        /// Reset a Chart and, for the Sample Chart, its Axes Maximums
        /// </summary>
        /// <param name="chart">GALDETRO Chart</param>
        /// <param name="chartType">GALDETRO Chart Type</param>
        public static void RefreshChart(TChart chart, SettingsEnums.ChartType chartType)
        {
            ResetChart(chart, chartType);

            // Only the Sample Chart recomputes its maxima from the series left in it. Other charts
            // keep their old axis range.
            if (chart == SampleChart)
            {
                SetSampleLeftMax();
                SetSampleBottomMax();
            }
        }

        /// <summary>
        /// Add Points to a Chart Series
        /// </summary>
        /// <param name="chart">GALDETRO Chart</param>
        /// <param name="chartType">GALDETRO Chart Type</param>
        /// <param name="xData">X Axis Data</param>
        /// <param name="yData">Y Axis Data</param>
        public static void AddSeriesPoints(TChart chart, SettingsEnums.ChartType chartType, List<double> xData, List<double> yData)
        {
            // Null lists add nothing and leave the axes unchanged. Empty lists throw from Max
            // below.
            if (xData == null) return;
            if (yData == null) return;

            var xDataToGraph = xData.ToArray();
            var yDataToGraph = yData.ToArray();

            int index = GetSeriesIndex(chartType);

            // When swapped, yData becomes the X values, so weights lie along the bottom axis.
            if (AreAxesSwapped)
            {
                chart.Series[index].Add(yDataToGraph, xDataToGraph);
            }
            else
            {
                chart.Series[index].Add(xDataToGraph, yDataToGraph);
            }

            chart.Axes.Bottom.Minimum = 0.0;
            // MaxXValue is read after Add, so the range covers the points just added.
            chart.Axes.Bottom.Maximum = chart.Axes.Bottom.MaxXValue;

            chart.Axes.Left.Minimum = 0.0;
            // The left axis takes the values drawn vertically: xData when swapped, otherwise
            // yData, plus 10%. For example, 400 gives 440. Max throws on an empty list.
            var maximumY = AreAxesSwapped ? xData.Max() : yData.Max();
            chart.Axes.Left.Maximum = (maximumY + (maximumY * 0.1));

            chart.Aspect.SmoothingMode = SmoothingMode.AntiAlias;
        }

        /// <summary>
        /// Plot a Chart Series
        /// </summary>
        /// <param name="chart">GALDETRO Chart</param>
        /// <param name="chartType">GALDETRO Chart Type</param>
        /// <param name="xData">X Axis Data</param>
        /// <param name="yData">Y Axis Data</param>
        public static void PlotSeries(TChart chart, SettingsEnums.ChartType chartType, List<double> xData, List<double> yData)
        {
            // Null lists plot nothing. Empty lists throw from Max below.
            if (xData == null) return;
            if (yData == null) return;

            var xDataToGraph = xData.ToArray();
            var yDataToGraph = yData.ToArray();

            var maximumY = yData.Max();
            var maximumX = xData.Max();

            int index = GetSeriesIndex(chartType);

            if (AreAxesSwapped)
            {
                chart.Series[index].Add(yDataToGraph, xDataToGraph);

                // When swapped, xData is drawn vertically, so its maximum sets the left axis. For
                // example, 400 gives 440.
                chart.Axes.Left.Maximum = maximumX + (maximumX * 0.1);
            }
            else
            {
                chart.Series[index].Add(xDataToGraph, yDataToGraph);

                chart.Axes.Left.Maximum = maximumY + (maximumY * 0.1);
            }

            chart.Axes.Bottom.Minimum = 0.0;
            chart.Axes.Bottom.Maximum = chart.Axes.Bottom.MaxXValue;

            chart.Axes.Left.Minimum = 0.0;

            chart.Aspect.SmoothingMode = SmoothingMode.AntiAlias;
        }

        /// <summary>
        /// Reset the GALDETRO Sample Chart Y-Axis Maximum
        /// </summary>
        public static void SetSampleLeftMax()
        {
            double finalYMaximum = 0.0;
            double dhaYMaximum = 0.0;
            double simdisYMaximum = 0.0;

            int dhaIndex = GetSeriesIndex(SettingsEnums.ChartType.First);
            if (SampleChart.Series[dhaIndex].Count > 0) dhaYMaximum = SampleChart.Series[dhaIndex].YValues.Maximum;

            int simdisIndex = GetSeriesIndex(SettingsEnums.ChartType.Second);
            if (SampleChart.Series[simdisIndex].Count > 0) simdisYMaximum = SampleChart.Series[simdisIndex].YValues.Maximum;

            finalYMaximum = dhaYMaximum;
            if (simdisYMaximum > finalYMaximum) finalYMaximum = simdisYMaximum;

            // This sets the bare maximum with no headroom, replacing the 10% margin PlotSeries
            // set. With both series empty, the axis maximum becomes 0.
            SampleChart.Axes.Left.Maximum = finalYMaximum;
        }

        /// <summary>
        /// Reset the GALDETRO Sample Chart Y-Axis Maximum from one Series
        /// </summary>
        /// <param name="chartType">GALDETRO Chart Type</param>
        public static void SetSampleLeftMaxFor(SettingsEnums.ChartType chartType)
        {
            double yMaximum = 0.0;

            int index = GetSeriesIndex(chartType);
            if (SampleChart.Series[index].Count > 0) yMaximum = SampleChart.Series[index].YValues.Maximum;

            SampleChart.Axes.Left.Maximum = yMaximum;
        }

        /// <summary>
        /// Reset the GALDETRO Sample Chart X-Axis Maximum
        /// </summary>
        public static void SetSampleBottomMax()
        {
            double finalXMaximum = 0.0;
            double dhaXMaximum = 0.0;
            double simdisXMaximum = 0.0;

            int dhaIndex = GetSeriesIndex(SettingsEnums.ChartType.First);
            if (SampleChart.Series[dhaIndex].Count > 0) dhaXMaximum = SampleChart.Series[dhaIndex].XValues.Maximum;

            int simdisIndex = GetSeriesIndex(SettingsEnums.ChartType.Second);
            if (SampleChart.Series[simdisIndex].Count > 0) simdisXMaximum = SampleChart.Series[simdisIndex].XValues.Maximum;

            finalXMaximum = dhaXMaximum;
            if (simdisXMaximum > finalXMaximum) finalXMaximum = simdisXMaximum;

            SampleChart.Axes.Bottom.Maximum = finalXMaximum;
        }

        /// <summary>
        /// Reset the GALDETRO Sample Chart X-Axis Maximum from one Series
        /// </summary>
        /// <param name="chartType">GALDETRO Chart Type</param>
        public static void SetSampleBottomMaxFor(SettingsEnums.ChartType chartType)
        {
            double xMaximum = 0.0;

            int index = GetSeriesIndex(chartType);
            if (SampleChart.Series[index].Count > 0) xMaximum = SampleChart.Series[index].XValues.Maximum;

            SampleChart.Axes.Bottom.Maximum = xMaximum;
        }

        /// <summary>
        /// Reset the Final Merge Chart Y-Axis Maximum
        /// </summary>
        public static void SetFinalLeftMax()
        {
            double finalYMaximum = 0.0;
            // 100 holds only while the Sixth series is empty. Once it has points, its own maximum
            // replaces 100, even when that maximum is lower.
            double dhaYMaximum = 100.0;
            double simdisYMaximum = 0.0;

            int dhaIndex = GetSeriesIndex(SettingsEnums.ChartType.Sixth);
            if (FinalMergeChart.Series[dhaIndex].Count > 0) dhaYMaximum = FinalMergeChart.Series[dhaIndex].YValues.Maximum;

            int simdisIndex = GetSeriesIndex(SettingsEnums.ChartType.Seventh);
            if (FinalMergeChart.Series[simdisIndex].Count > 0) simdisYMaximum = FinalMergeChart.Series[simdisIndex].YValues.Maximum;

            finalYMaximum = dhaYMaximum;
            if (simdisYMaximum > finalYMaximum) finalYMaximum = simdisYMaximum;

            FinalMergeChart.Axes.Left.Maximum = finalYMaximum;
        }

        /// <summary>
        /// Reset the Final Merge Chart X-Axis Maximum
        /// </summary>
        public static void SetFinalBottomMax()
        {
            double finalXMaximum = 0.0;
            double dhaXMaximum = 100.0;
            double simdisXMaximum = 0.0;

            int dhaIndex = GetSeriesIndex(SettingsEnums.ChartType.Sixth);
            if (FinalMergeChart.Series[dhaIndex].Count > 0) dhaXMaximum = FinalMergeChart.Series[dhaIndex].XValues.Maximum;

            int simdisIndex = GetSeriesIndex(SettingsEnums.ChartType.Seventh);
            if (FinalMergeChart.Series[simdisIndex].Count > 0) simdisXMaximum = FinalMergeChart.Series[simdisIndex].XValues.Maximum;

            finalXMaximum = dhaXMaximum;
            if (simdisXMaximum > finalXMaximum) finalXMaximum = simdisXMaximum;

            FinalMergeChart.Axes.Bottom.Maximum = finalXMaximum;
        }

        /// <summary>
        /// Take the Chart and Layout references from the Main Form
        /// </summary>
        public static void LoadChartsFromMainWindow()
        {
            // MainForm must be set before this runs. This must run before InitializeCharts or any
            // other method, since they all use these static references.
            SampleChart = MainForm.sampleChart;
            RawMergeChart = MainForm.rawMergeChart;
            FinalMergeChart = MainForm.finalMergeChart;
            ChartLayoutPanel = MainForm.layoutPanel;
        }

        /// <summary>
        /// Initialize a GALDETRO Chart
        /// </summary>
        /// <param name="chart">GALDETRO Chart</param>
        public static void StyleChartAxes(TChart chart)
        {
            Font chartNewFont = ApplicationHelpers.LargeFont;

            // Panning
            chart.Zoom.Direction = ZoomDirections.Both;
            chart.Zoom.History = true;
            chart.Zoom.Pen.Visible = false;
            chart.Zoom.Pen.Color = Color.Red;
            chart.Zoom.Pen.Style = DashStyle.Dash;
            chart.Zoom.Brush.Visible = false;
            chart.Zoom.MinPixels = 20;

            // Panel
            chart.Panel.Bevel.Inner = BevelStyles.None;
            chart.Panel.Bevel.Outer = BevelStyles.Lowered;
            chart.Panel.Bevel.ColorOne = Color.Black;
            chart.Panel.Bevel.ColorTwo = Color.Black;
            chart.Panel.Bevel.Width = 4;
            chart.Panel.Color = Color.White;

            // Legend
            chart.Legend.Visible = false;
            chart.Legend.Text = string.Empty;
            chart.Legend.LegendStyle = LegendStyles.Values;

            // Axes Visibility
            chart.Axes.Bottom.Visible = true;
            chart.Axes.Left.Visible = true;
            chart.Axes.Right.Visible = false;
            chart.Axes.Top.Visible = false;
            chart.Axes.Depth.Visible = false;

            // Bottom Axis
            chart.Axes.Bottom.Title.Text = GetBottomAxisTitle();
            chart.Axes.Bottom.Title.Font.Name = chartNewFont.Name;
            chart.Axes.Bottom.Title.Font.Size = 10;
            chart.Axes.Bottom.Grid.Visible = false;
            chart.Axes.Bottom.Labels.Font.Name = chartNewFont.Name;
            chart.Axes.Bottom.Labels.Font.Size = (int)chartNewFont.Size;
            chart.Axes.Bottom.Labels.Font.Color = Color.Black;
            chart.Axes.Bottom.Ticks.Visible = true;
            chart.Axes.Bottom.MinorTicks.Visible = false;
            // Automatic scaling is turned off on both axes so the minimums and maximums set later
            // stay as set.
            chart.Axes.Bottom.AutomaticMinimum = false;
            chart.Axes.Bottom.AutomaticMaximum = false;
            // The left minimum is set by PlotSeries and AddSeriesPoints, not here.
            chart.Axes.Bottom.Minimum = 0.0;
            
            // Left Axis
            chart.Axes.Left.Title.Text = GetLeftAxisTitle();
            chart.Axes.Left.Title.Font.Name = chartNewFont.Name;
            chart.Axes.Left.Title.Font.Size = 10;
            chart.Axes.Left.Grid.Visible = false;
            chart.Axes.Left.Labels.Font.Name = chartNewFont.Name;
            chart.Axes.Left.Labels.Font.Size = (int)chartNewFont.Size;
            chart.Axes.Left.Labels.Font.Color = Color.Black;
            chart.Axes.Left.Ticks.Visible = false;
            chart.Axes.Left.MinorTicks.Visible = false;
            chart.Axes.Left.AutomaticMinimum = false;
            chart.Axes.Left.AutomaticMaximum = false;
        }

        /// <summary>
        /// Set the Chart Series Color
        /// </summary>
        /// <param name="chart">GALDETRO Chart</param>
        /// <param name="chartType">GALDETRO Chart Type</param>
        public static void ColorSeries(TChart chart, SettingsEnums.ChartType chartType)
        {
            switch (chartType)
            {
                case SettingsEnums.ChartType.First:
                    chart.Series[GetSeriesIndex(SettingsEnums.ChartType.First)].Color = DhaSeriesColor;
                    break;

                case SettingsEnums.ChartType.Second:
                    chart.Series[GetSeriesIndex(SettingsEnums.ChartType.Second)].Color = SimdisSeriesColor;
                    break;

                case SettingsEnums.ChartType.Third:
                    // The raw merge series is always black. The others read their colour from
                    // ChartSettings on each call, so calling again picks up a changed setting.
                    chart.Series[GetSeriesIndex(SettingsEnums.ChartType.Third)].Color = Color.Black;
                    break;

                case SettingsEnums.ChartType.Sixth:
                    chart.Series[GetSeriesIndex(SettingsEnums.ChartType.Sixth)].Color = DhaSeriesColor;
                    break;

                case SettingsEnums.ChartType.Seventh:
                    chart.Series[GetSeriesIndex(SettingsEnums.ChartType.Seventh)].Color = SimdisSeriesColor;
                    break;
            }
        }

        /// <summary>
        /// Set the Chart Series Colors
        /// </summary>
        public static void ColorAllSeries()
        {
            SampleChart.Series[GetSeriesIndex(SettingsEnums.ChartType.First)].Color = DhaSeriesColor;

            SampleChart.Series[GetSeriesIndex(SettingsEnums.ChartType.Second)].Color = SimdisSeriesColor;

            FinalMergeChart.Series[GetSeriesIndex(SettingsEnums.ChartType.Sixth)].Color = DhaSeriesColor;

            FinalMergeChart.Series[GetSeriesIndex(SettingsEnums.ChartType.Seventh)].Color = SimdisSeriesColor;
        }

        /// <summary>
        /// Size the Chart layout Panel rows for the selected page
        /// </summary>
        public static void SetPrimaryRowHeights()
        {
            var spacerRowHeight = MainForm.Percentage;
            var currentPage = MainForm.GetCurrentPage();

            switch (currentPage)
            {
                case SettingsEnums.ResultKind.pgeDHAResults:
                    // RowStyles must have at least five rows, and row 2 is never resized here.
                    // Pages not listed keep their current heights.
                    ChartLayoutPanel.RowStyles[0].Height = 25;
                    ChartLayoutPanel.RowStyles[1].Height = 90;
                    ChartLayoutPanel.RowStyles[3].Height = 0;
                    ChartLayoutPanel.RowStyles[4].Height = 0;
                    break;

                case SettingsEnums.ResultKind.pgeSimdisResults:
                    ChartLayoutPanel.RowStyles[0].Height = 0;
                    ChartLayoutPanel.RowStyles[1].Height = 0;
                    ChartLayoutPanel.RowStyles[3].Height = 25;
                    ChartLayoutPanel.RowStyles[4].Height = 90;
                    break;

                case SettingsEnums.ResultKind.pgeMergedResults:
                    ChartLayoutPanel.RowStyles[0].Height = 25;
                    // Rows 1 and 3 share 90. For example, Percentage 30 gives 30 and 60.
                    // Percentage must stay within 0 to 90 for row 3 to stay non-negative.
                    ChartLayoutPanel.RowStyles[1].Height = spacerRowHeight;
                    ChartLayoutPanel.RowStyles[3].Height = 90 - spacerRowHeight;
                    ChartLayoutPanel.RowStyles[4].Height = 25;
                    break;
            }
        }

        /// <summary>
        /// Resize the Chart layout Panel rows for the selected page
        /// </summary>
        public static void SetSecondaryRowHeights()
        {
            var spacerRowHeight = MainForm.Percentage;
            var currentPage = MainForm.GetCurrentPage();

            switch (currentPage)
            {
                case SettingsEnums.ResultKind.pgeDHAResults:
                    ChartLayoutPanel.RowStyles[0].Height = 25;
                    ChartLayoutPanel.RowStyles[1].Height = 45;
                    ChartLayoutPanel.RowStyles[3].Height = 0;
                    ChartLayoutPanel.RowStyles[4].Height = 0;
                    break;

                case SettingsEnums.ResultKind.pgeSimdisResults:
                    ChartLayoutPanel.RowStyles[0].Height = 0;
                    ChartLayoutPanel.RowStyles[1].Height = 0;
                    ChartLayoutPanel.RowStyles[3].Height = 25;
                    ChartLayoutPanel.RowStyles[4].Height = 45;
                    break;

                case SettingsEnums.ResultKind.pgeMergedResults:
                    // Rows 0 and 3 share 45. For example, Percentage 15 gives 15 and 30.
                    // Percentage must stay within 0 to 45.
                    ChartLayoutPanel.RowStyles[0].Height = spacerRowHeight;
                    ChartLayoutPanel.RowStyles[1].Height = 25;
                    ChartLayoutPanel.RowStyles[3].Height = 45 - spacerRowHeight;
                    ChartLayoutPanel.RowStyles[4].Height = 25;
                    break;
            }
        }

        /// <summary>
        /// Clear a Chart Series, its Title and its Zoom History
        /// </summary>
        /// <param name="chart">GALDETRO Chart</param>
        /// <param name="chartType">GALDETRO Chart Type</param>
        public static void ResetChart(TChart chart, SettingsEnums.ChartType chartType)
        {
            // Only this type's series is cleared; the other series on the same chart keeps its
            // points.
            ClearSeriesData(chart, chartType);

            ClearHeaderText(chart);
            
            // The zoom history is dropped so an unzoom cannot return to the ranges of cleared
            // data.
            chart.Zoom.HistorySteps.Clear();
        }

        /// <summary>
        /// Delete the Chart Series Data
        /// </summary>
        /// <param name="chart">GALDETRO Chart</param>
        /// <param name="chartType">GALDETRO Chart Type</param>
        public static void ClearSeriesData(TChart chart, SettingsEnums.ChartType chartType)
        {
            var index = GetSeriesIndex(chartType);

            chart.Series[index].XValues.Clear();
            chart.Series[index].YValues.Clear();
        }

        /// <summary>
        /// Reset the Chart Title
        /// </summary>
        /// <param name="chart">GALDETRO Chart</param>
        public static void ClearHeaderText(TChart chart)
        {
            chart.Header.Text = string.Empty;
        }

        /// <summary>
        /// Chart Title hook, does nothing
        /// </summary>
        /// <param name="chart">GALDETRO Chart</param>
        /// <param name="toolName">GALDETRO Tool Name</param>
        /// <param name="chartType">GALDETRO Chart Type</param>
        public static void EmptyTitleHook(TChart chart, string toolName, SettingsEnums.ChartType chartType)
        {
        }

        /// <summary>
        /// Set the Chart Title
        /// </summary>
        /// <param name="chart">GALDETRO Chart</param>
        /// <param name="toolName">GALDETRO Tool Name</param>
        /// <param name="chartType">GALDETRO Chart Type</param>
        public static void SetChartHeader(TChart chart, string toolName, SettingsEnums.ChartType chartType)
        {
            if (chart == null) return;

            if (string.IsNullOrEmpty(toolName)) toolName = string.Empty;

            // The header font copies the bottom label font, so StyleChartAxes must run first for
            // the header to get the large font.
            chart.Header.Font.Name = chart.Axes.Bottom.Labels.Font.Name;
            chart.Header.Font.Size = chart.Axes.Bottom.Labels.Font.Size;
            chart.Header.Font.Color = Color.Black;
            chart.Header.Alignment = StringAlignment.Center;

            const string rawMergeTitlePortion = "Merge of Sample with ";
            const string finalMergeTitlePortion = "Final Merge of ";

            // Format the Chart Title String
            if (chart == SampleChart &&
                chartType == SettingsEnums.ChartType.First)
            {
                // The Sample Chart title depends on which series was configured: First gives the
                // merge text and Second the final merge text.
                chart.Header.Text = rawMergeTitlePortion + toolName;
            }
            else if (chart == SampleChart &&
                     chartType == SettingsEnums.ChartType.Second)
            {
                chart.Header.Text = finalMergeTitlePortion + toolName;
            }
            else if (chart == FinalMergeChart)
            {
                // The Final Merge Chart header is always the weight title, and toolName is ignored
                // there. Any other chart keeps the empty header ResetChart left.
                chart.Header.Text = m_WeightAxisTitle;
            }
        }

        /// <summary>
        /// Set the Chart Series Visible for the selected page
        /// </summary>
        /// <param name="currentPage">GALDETRO Selected Page</param>
        public static void SetSeriesVisibility(SettingsEnums.ResultKind currentPage)
        {
            // All four series are hidden first, so a page shows only what its case turns back on.
            // The series on the Raw Merge Chart is not touched here.
            SampleChart.Series[GetSeriesIndex(SettingsEnums.ChartType.First)].Visible = false;
            SampleChart.Series[GetSeriesIndex(SettingsEnums.ChartType.Second)].Visible = false;
            FinalMergeChart.Series[GetSeriesIndex(SettingsEnums.ChartType.Sixth)].Visible = false;
            FinalMergeChart.Series[GetSeriesIndex(SettingsEnums.ChartType.Seventh)].Visible = false;

            var isDhaSeenOnSampleChart = MainController.HasFirstData();
            var isSimdisSeenOnSampleChart = MainController.HasSecondData();
            var isMergeSeenOnFinalMergeChart = true;

            // The merged series are shown only when a merge exists and it has EvenedPoints.
            if (SessionState.Merged == null) isMergeSeenOnFinalMergeChart = false;
            if (SessionState.Merged != null)
            {
                if (SessionState.Merged.EvenedPoints == null) isMergeSeenOnFinalMergeChart = false;
            }

            switch (currentPage)
            {
                case SettingsEnums.ResultKind.pgeDHAResults:
                    if (isDhaSeenOnSampleChart) SampleChart.Series[GetSeriesIndex(SettingsEnums.ChartType.First)].Visible = true;
                    break;

                case SettingsEnums.ResultKind.pgeSimdisResults:
                    if (isSimdisSeenOnSampleChart) SampleChart.Series[GetSeriesIndex(SettingsEnums.ChartType.Second)].Visible = true;
                    break;

                case SettingsEnums.ResultKind.pgeMergedResults:
                // The cut points page shows the same series as the merged results page.
                case SettingsEnums.ResultKind.pgeCutPoints:
                    if (isDhaSeenOnSampleChart) SampleChart.Series[GetSeriesIndex(SettingsEnums.ChartType.First)].Visible = true;
                    if (isSimdisSeenOnSampleChart) SampleChart.Series[GetSeriesIndex(SettingsEnums.ChartType.Second)].Visible = true;

                    if (isMergeSeenOnFinalMergeChart)
                    {
                        FinalMergeChart.Series[GetSeriesIndex(SettingsEnums.ChartType.Sixth)].Visible = true;
                        FinalMergeChart.Series[GetSeriesIndex(SettingsEnums.ChartType.Seventh)].Visible = true;
                    }

                    break;
            }
        }

        /// <summary>
        /// Reset the Chart Axes Maximums for the selected page
        /// </summary>
        /// <param name="currentPage">GALDETRO Selected Page</param>
        public static void RefreshChartsForPage(SettingsEnums.ResultKind currentPage)
        {
            switch (currentPage)
            {
                case SettingsEnums.ResultKind.pgeDHAResults:
                    // Single-series pages scale both axes to that series alone, with no headroom.
                    // An empty series gives axis maximums of 0.
                    SetSampleBottomMaxFor(SettingsEnums.ChartType.First);
                    SetSampleLeftMaxFor(SettingsEnums.ChartType.First);
                    break;

                case SettingsEnums.ResultKind.pgeSimdisResults:
                    SetSampleBottomMaxFor(SettingsEnums.ChartType.Second);
                    SetSampleLeftMaxFor(SettingsEnums.ChartType.Second);
                    break;

                case SettingsEnums.ResultKind.pgeMergedResults:
                case SettingsEnums.ResultKind.pgeCutPoints:
                    // The merged and cut point pages scale the Sample Chart to both file series
                    // and the Final Merge Chart to both merged series.
                    SetSampleBottomMax();
                    SetSampleLeftMax();
                    SetFinalBottomMax();
                    SetFinalLeftMax();
                    break;
            }
        }

        /// <summary>
        /// Show the Sample Chart Title of the selected page's file, if that file's name is shown on the charts
        /// </summary>
        /// <param name="currentPage">GALDETRO Selected Page</param>
        public static void ApplyPageSettings(SettingsEnums.ResultKind currentPage)
        {
            switch (currentPage)
            {
                case SettingsEnums.ResultKind.pgeDHAResults:
                    if (MainController.HasFirstData()) SetChartHeader(SampleChart, MainController.GetFirstName(), SettingsEnums.ChartType.First);
                    // Header visibility is set even when there is no data and the header was not
                    // rebuilt. Pages not listed leave the header untouched.
                    SampleChart.Header.Visible = IsDhaFileNameShown;
                    break;

                case SettingsEnums.ResultKind.pgeSimdisResults:
                    if (MainController.HasSecondData()) SetChartHeader(SampleChart, MainController.GetSecondName(), SettingsEnums.ChartType.Second);
                    SampleChart.Header.Visible = IsSimdisFileNameShown;
                    break;
            }
        }

        /// <summary>
        /// Re-apply the Axes, Zoom, Panel and Legend style to one Chart
        /// </summary>
        /// <param name="chartView">GALDETRO Chart View</param>
        public static void RestyleChart(SettingsEnums.ChartView chartView)
        {
            switch (chartView)
            {
                case SettingsEnums.ChartView.MainSmall:
                case SettingsEnums.ChartView.MainBig:
                    // The small and big views of a chart share one style.
                    StyleChartAxes(SampleChart);
                    break;

                case SettingsEnums.ChartView.TRSmall:
                case SettingsEnums.ChartView.TRBig:
                    StyleChartAxes(RawMergeChart);
                    break;

                case SettingsEnums.ChartView.TrendSmall:
                case SettingsEnums.ChartView.TrendBig:
                    StyleChartAxes(FinalMergeChart);
                    break;
            }
        }

        /// <summary>
        /// Reset Horizontal and Vertical Axes Maximums
        /// </summary>
        /// <param name="chart">GALDETRO Chart</param>
        public static void FinishChart(TChart chart)
        {
            // This must follow PlotSeries, because the bottom maximum comes from the points
            // already in the chart.
            SetBottomAxisRange(chart);
            NoOpFinish(chart);

            // Clears the zoom steps recorded while the axes were being rescaled.
            chart.Zoom.HistorySteps.Clear();
        }

        /// <summary>
        /// Reset the Chart Horizontal Axis Maximum
        /// </summary>
        /// <param name="chart">GALDETRO Chart</param>
        public static void SetBottomAxisRange(TChart chart)
        {
            chart.Axes.Bottom.Minimum = 0.0;
            chart.Axes.Bottom.Maximum = chart.Axes.Bottom.MaxXValue;
        }

        /// <summary>
        /// Reset the Chart Vertical Axis Maximum
        /// </summary>
        /// <param name="chart">GALDETRO Chart</param>
        public static void NoOpFinish(TChart chart)
        {

        }
        
        /// <summary>
        /// Flip an Image File
        /// </summary>
        /// <param name="fileName">Bitmap File Name</param>
        public static void RotateImageFile(string fileName)
        {
            // A missing file is skipped without any message.
            if (File.Exists(fileName) == false) return;

            // Load the image from memory so the file can be overwritten
            using (Bitmap bitmap = new Bitmap(new MemoryStream(File.ReadAllBytes(fileName))))
            {
                bitmap.RotateFlip(RotateFlipType.RotateNoneFlipNone);

                bitmap.Save(fileName);
            }
        }

        /// <summary>
        /// Get the Series Index from the Chart Type
        /// </summary>
        /// <param name="chartType">GALDETRO Chart Type</param>
        /// <returns>Chart List Index</returns>
        public static int GetSeriesIndex(SettingsEnums.ChartType chartType)
        {
            // Second and Seventh use series 1 and every other type uses series 0. For example,
            // First and Sixth are both series 0, on the Sample and Final Merge charts.
            int index = 0;

            if (chartType == SettingsEnums.ChartType.Second) index = 1;
            if (chartType == SettingsEnums.ChartType.Seventh) index = 1;

            return index;
        }

        /// <summary>
        /// Gets the X-Axis Title
        /// </summary>
        /// <returns>X-Axis Title</returns>
        public static string GetBottomAxisTitle()
        {
            string title = string.Empty;

            string unitLabel = string.Empty;

            // The unit label follows the Simdis temperature setting for every chart.
            if (Settings.SimdisResultsInDegF)
            {
                unitLabel = ApplicationHelpers.GetDegFLabel();
            }
            else
            {
                unitLabel = ApplicationHelpers.GetDegCLabel();
            }

            // The bottom axis shows weight when the axes are swapped and temperature otherwise.
            // GetLeftAxisTitle is its mirror, and both must change together.
            if (AreAxesSwapped)
            {
                title = m_WeightAxisTitle;
            }
            else
            {
                title = unitLabel ?? "";
            }

            return title;
        }

        /// <summary>
        /// Gets the Y-Axis Title
        /// </summary>
        /// <returns>Y-Axis Title</returns>
        public static string GetLeftAxisTitle()
        {
            string title = string.Empty;

            string unitLabel = string.Empty;

            if (Settings.SimdisResultsInDegF)
            {
                unitLabel = ApplicationHelpers.GetDegFLabel();
            }
            else
            {
                unitLabel = ApplicationHelpers.GetDegCLabel();
            }

            if (AreAxesSwapped)
            {
                title = unitLabel ?? "";
            }
            else
            {
                title = m_WeightAxisTitle;
            }

            return title;
        }
        
        /// <summary>
        /// Determine the chart minimum from the chart's y values and the minimum offset factor
        /// </summary>
        /// <param name="chart">Tchart Reference</param>
        /// <returns>Chart minimum</returns>
        public static double GetYAxisMin(TChart chart)
        {
            double currentChartMinimum = chart.Axes.Left.MinYValue;
            double currentChartMaximum = chart.Axes.Left.MaxYValue;

            return ComputeYMin(currentChartMinimum, currentChartMaximum);
        }

        /// <summary>
        /// Determine the chart maximum which is the maximum of the data array plus the offset value
        /// </summary>
        /// <param name="chart">Tchart Reference</param>
        /// <returns>Chart maximum</returns>
        public static double GetYAxisMax(TChart chart)
        {
            double currentChartMaximum = chart.Axes.Left.MaxYValue;

            return ComputeYMax(currentChartMaximum);
        }
        
        /// <summary>
        /// Apply the offset to the chart's minimum y value
        /// </summary>
        /// <param name="currentChartMinimum">Graph's current minimum y value</param>
        /// <param name="currentChartMaximum">Graph's current maximum y value</param>
        /// <returns>Chart minimum</returns>
        public static double ComputeYMin(double currentChartMinimum, double currentChartMaximum)
        {
            double newChartMinimum = 0.0;
            double offset;

            offset = currentChartMaximum - currentChartMinimum;

            // Pads below by a tenth of the range. For example, min 20 and max 120 give 20 - 10 =
            // 10.
            newChartMinimum = currentChartMinimum - (offset * AxisYMinOffsetFactor);

            return newChartMinimum;
        }

        /// <summary>
        /// Apply the offset to the chart's maximum y value
        /// </summary>
        /// <param name="currentChartMaximum">Graph's current maximum y value</param>
        /// <returns>Chart maximum</returns>
        public static double ComputeYMax(double currentChartMaximum)
        {
            double newChartMaximum = 100.0;

            // Pads above by a tenth of the value itself, not of the range. For example, 120 gives
            // 132.
            newChartMaximum = currentChartMaximum + (currentChartMaximum * AxisYMaxOffsetFactor);

            return newChartMaximum;
        }

        /// <summary>
        /// Get Chart Images from the Chart Image Form
        /// </summary>
        public static List<ImageHolder> CaptureChartImages()
        {
            // GetImages is called on ChartImageForm, not on imageForm, so the new form must have
            // set ChartImageForm by the time Show returns. Clearing it first keeps an earlier form
            // from being used.
            ChartImageForm = null;

            Form imageForm = new ChartImageForm2(FinalMergeChart);

            imageForm.Show();

            var images = ChartImageForm.GetImages();

            // The form is closed and the reference cleared after the capture, so each call builds
            // a fresh form.
            imageForm.Close();
            ChartImageForm = null;

            return images;
        }
        #endregion
    }
}
