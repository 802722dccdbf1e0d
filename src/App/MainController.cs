/*
 * Static methods for the main window that work over shared session state: SessionState.Assay holds
 * the first input, SessionState.Simdis the second and SessionState.Merged their merge.
 * LoadFirstFile and LoadSecondFile build the inputs and show their points in MainForm; MergeData
 * needs both and builds Merged from lists returned by ClonePoints, and clearing either input also
 * drops Merged. The getters turn points into lists of doubles in °F or °C according to one
 * setting, and return null or NaN when their source is missing. MainForm must be assigned before
 * any method that touches the window runs. Each archive section keeps a recent-file list under
 * keys 0, 25, 50 and onward.
 */
namespace App
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.Diagnostics;

    using static App.SettingsEnums;

    public sealed class MainController
    {
        public MainController()
        {
        }

        /// <summary>
        /// Backing field for MainForm, hidden from debugger variable windows; the load, merge,
        /// chart and grid methods all dereference it, so it has to be set before they run.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static MainForm3 mainForm;

        /// <summary>
        /// Archive keys step by 25, so reading stops below 6025 and writing stops above 6005; the
        /// highest key used is 6000, which gives at most 241 entries (0, 25, … 6000).
        /// </summary>
        private static int maxArchiveIndex = 6005;

        public static MainForm3 MainForm
        {
            get => MainController.mainForm;
            set => MainController.mainForm = value;
        }

        /// <summary>
        /// INI section names for the two recent-file lists, returned by GetFirstArchiveSection and
        /// GetSecondArchiveSection.
        /// </summary>
        private static string firstArchiveSection = "App_Backup";
        private static string secondArchiveSection = "App_Backup2";

        /// <summary>
        /// Shows the window modally and disposes it afterwards, because a form closed after
        /// ShowDialog is hidden rather than disposed; the component library dialog below follows
        /// the same pattern.
        /// </summary>
        public static void ShowSettingsDialog()
        {
            SettingsForm settingsForm = new SettingsForm();
            settingsForm.StartPosition = FormStartPosition.CenterScreen;
            settingsForm.ShowDialog();
            settingsForm.Dispose();
        }

        public static void ShowComponentLibraryDialog()
        {
            ComponentLibraryForm libraryForm = new ComponentLibraryForm();
            libraryForm.StartPosition = FormStartPosition.CenterScreen;
            libraryForm.ShowDialog();
            libraryForm.Dispose();
        }

        /// <summary>
        /// Drops the first input and any merge built from it, then redraws the First chart type and
        /// switches to the Fourth view mode; it does nothing when no first data is loaded.
        /// </summary>
        public static void ClearFirstData()
        {
            Logger.WriteTraceLog("Calling merger library: BaseProfileDataClick", true);

            if (!MainController.HasFirstData()) return; // no DHA data is loaded

            SessionState.Assay = null;
            // Merged depends on both inputs, so it is cleared together with either one;
            // HasMergeResult and the merged getters then report nothing.
            SessionState.Merged = null;

            ChartReportManager.RefreshChart(ChartReportManager.SampleChart, ChartType.First);
            MainController.MainForm.ApplyViewMode(DisplayField.Fourth);

            Logger.WriteTraceLog("Completed library: BaseProfileDataClick", true);
        }

        /// <summary>
        /// Reads the first data file into SessionState.Assay and shows its components and points.
        /// It returns silently when the file is missing or the DhaDataSource setting is empty, and
        /// it stops early when the components or points are empty.
        /// </summary>
        public static void LoadFirstFile(string s_fname)
        {
            if (File.Exists(s_fname) != true) return; // no base data file selected

            //
            // DHA data
            //

            Logger.WriteTraceLog("Calling merger library: BaseProfileDataLaptopOpenFileDialog_FileOk", true);
            
            string s_source_name = Settings.DhaDataSource;
            if (String.IsNullOrEmpty(s_source_name)) return;

            ApplicationHelpers.SetWaitCursor(MainController.MainForm, true, null);

            // Cleared before construction so that, if the CrudeAssay constructor throws,
            // HasFirstData reports false instead of keeping the earlier file.
            SessionState.Assay = null;

            // data
            SessionState.Assay = new CrudeAssay(s_fname, s_source_name);

            if (SessionState.Assay == null) return;
            if (SessionState.Assay.Components == null) return;
            if (SessionState.Assay.Components.Count == 0) return;

            // Components are shown before the points are checked, so a file with components but no
            // points still fills the component view but never reaches the Third view mode.
            MainController.MainForm.ShowDhaComponents(SessionState.Assay.Components);

            if (SessionState.Assay.Points == null) return;
            if (SessionState.Assay.Points.Count == 0) return;

            MainController.MainForm.ShowDhaPoints(SessionState.Assay.Points);
            MainController.MainForm.ApplyViewMode(DisplayField.Third);

            ApplicationHelpers.SetWaitCursor(MainController.MainForm, false, null);
            Logger.WriteTraceLog("Completed library: BaseProfileDataLaptopOpenFileDialog_FileOk", true);
        }

        /// <summary>
        /// Checks only that an assay object exists and does not require points, so callers that
        /// read points test them separately.
        /// </summary>
        public static bool HasFirstData()
        {
            bool b_has_data = false;

            if (SessionState.Assay != null) b_has_data = true;
            return b_has_data;
        }

        /// <summary>
        /// Returns one temperature per point, in point order: °F when SimdisResultsInDegF is set
        /// and °C otherwise. The same setting governs every temperature getter here, including
        /// those for the first input. Returns null, not an empty list, when there are no points.
        /// </summary>
        public static List<double> GetFirstTemperatures()
        {
            if (SessionState.Assay == null) return null;
            if (SessionState.Assay.Points == null) return null;
            if (SessionState.Assay.Points.Count == 0) return null;

            List<double> list = new List<double>();

            if (Settings.SimdisResultsInDegF == true)
            {
                foreach (DistillationPoint point in SessionState.Assay.Points)
                {
                    list.Add(point.DegF);
                }
            }
            else
            {
                foreach (DistillationPoint point in SessionState.Assay.Points)
                {
                    list.Add(point.DegC);
                }
            }

            return list;
        }

        /// <summary>
        /// Weight percent off for each point, index-aligned with GetFirstTemperatures, so element i
        /// of both lists describes the same point.
        /// </summary>
        public static List<double> GetFirstWeights()
        {
            if (SessionState.Assay == null) return null;
            if(SessionState.Assay.Points == null) return null;
            if (SessionState.Assay.Points.Count == 0) return null;

            List<double> list = new List<double>();

            foreach (DistillationPoint point in SessionState.Assay.Points)
            {
                list.Add(point.WeightPercentOff);
            }

            return list;
        }

        /// <summary>
        /// Returns the source file path, or an empty string when nothing is loaded; GetFirstTitle
        /// returns the header instead.
        /// </summary>
        public static string GetFirstName()
        {
            if(MainController.HasFirstData() == false) return string.Empty;

            return SessionState.Assay.FilePath;
        }

        public static void ResetFirstFlag(ref bool b_stopped)
        {
            return;
        }

        /// <summary>
        /// Counterpart of ClearFirstData for the second input: it clears Simdis and Merged, redraws
        /// the Second chart type and switches to the Seventh view mode.
        /// </summary>
        public static void ClearSecondData()
        {
            Logger.WriteTraceLog("Calling merger library: ReferenceProfileDataClick", true);

            if (MainController.HasSecondData() == false) return; // no SimDis data is loaded

            SessionState.Simdis = null;
            SessionState.Merged = null;

            ChartReportManager.RefreshChart(ChartReportManager.SampleChart, ChartType.Second);
            MainController.MainForm.ApplyViewMode(DisplayField.Seventh);

            Logger.WriteTraceLog("Completed library: ReferenceProfileDataClick", true);
        }

        /// <summary>
        /// Reads the second data file through ProfileSource using the SimdisDataSource setting and
        /// shows its normalized points; it returns silently when the file or the setting is
        /// missing.
        /// </summary>
        public static void LoadSecondFile(string s_fname)
        {
            if (File.Exists(s_fname) != true) return; // no reference data file selected

            //
            // SimDis data
            //

            Logger.WriteTraceLog("Calling merger library: ReferenceProfileDataLaptopOpenFileDialog_FileOk", true);

            string s_source_name = Settings.SimdisDataSource;
            if (String.IsNullOrEmpty(s_source_name)) return;

            ApplicationHelpers.SetWaitCursor(MainController.MainForm, true, null);

            // Cleared first so that a ProfileSource constructor that throws leaves HasSecondData
            // false.
            SessionState.Simdis = null;

            // data
            SessionState.Simdis = new ProfileSource(s_fname, s_source_name);

            if (SessionState.Simdis == null) return;
            // Only NormalizedPoints are used for the second input, here, in every second-input
            // getter and in MergeData.
            if (SessionState.Simdis.NormalizedPoints == null) return;
            if (SessionState.Simdis.NormalizedPoints.Count == 0) return;

            MainController.MainForm.ShowSimdisPoints(SessionState.Simdis.NormalizedPoints);
            MainController.MainForm.ApplyViewMode(DisplayField.Sixth);

            ApplicationHelpers.SetWaitCursor(MainController.MainForm, false, null);
            Logger.WriteTraceLog("Completed library: ReferenceProfileDataLaptopOpenFileDialog_FileOk", true);
        }

        public static bool HasSecondData()
        {
            bool b_has_data = false;

            if (SessionState.Simdis != null) b_has_data = true;
            return b_has_data;
        }

        /// <summary>
        /// Follows the same unit rule and null result as GetFirstTemperatures, over the normalized
        /// points.
        /// </summary>
        public static List<double> GetSecondTemperatures()
        {
            if (SessionState.Simdis == null) return null;
            if (SessionState.Simdis.NormalizedPoints == null) return null;
            if (SessionState.Simdis.NormalizedPoints.Count == 0) return null;

            List<double> list = new List<double>();

            if (Settings.SimdisResultsInDegF == true)
            {
                foreach (DistillationPoint point in SessionState.Simdis.NormalizedPoints)
                {
                    list.Add(point.DegF);
                }
            }
            else
            {
                foreach (DistillationPoint point in SessionState.Simdis.NormalizedPoints)
                {
                    list.Add(point.DegC);
                }
            }

            return list;
        }

        public static List<double> GetSecondWeights()
        {
            if (SessionState.Simdis == null) return null;
            if (SessionState.Simdis.NormalizedPoints == null) return null;
            if (SessionState.Simdis.NormalizedPoints.Count == 0) return null;

            List<double> list = new List<double>();

            foreach (DistillationPoint point in SessionState.Simdis.NormalizedPoints)
            {
                list.Add(point.WeightPercentOff);
            }

            return list;
        }

        public static string GetSecondName()
        {
            if(MainController.HasSecondData() == false) return string.Empty;

            return SessionState.Simdis.FilePath;
        }

        /// <summary>
        /// Builds the merge result from both inputs. Without both inputs it shows an error message
        /// and leaves Merged untouched. Otherwise it clears Merged and builds a ProfileSeries from
        /// lists returned by ClonePoints for the first input's points and the second input's
        /// normalized points. It then shows the analysis and evened points and configures three
        /// charts. b_stopped is set to false for the caller.
        /// </summary>
        public static void MergeData(ref bool b_stopped)
        {
            if (!MainController.HasFirstData() || !MainController.HasSecondData())
            {
                Logger.ShowMessage(Logger.GetMergeDataMissingText(),
                     AppTheme.MessageBoxTitle,
                     MessageBoxButtons.OK,
                     MessageBoxIcon.Error,
                     true);

                return;
            }

            Logger.WriteTraceLog("Calling merger library: CalculationsClick", true);

            MainController.MainForm.ApplyViewMode(DisplayField.Tenth);
            b_stopped = false;
            ApplicationHelpers.SetWaitCursor(MainController.MainForm, true, null);

            // Cleared before the calculation so that, if the ProfileSeries constructor throws, no
            // earlier result remains for HasMergeResult or the getters.
            SessionState.Merged = null;

            List<DistillationPoint> baseList = DistillationPoint.ClonePoints(SessionState.Assay.Points); // clone
            List<DistillationPoint> refList = DistillationPoint.ClonePoints(SessionState.Simdis.NormalizedPoints); // clone

            SessionState.Merged = new ProfileSeries(baseList, refList); // calculation

            // A result with empty analysis or evened points stays in Merged but is not shown;
            // HasMergeResult then reports false for it.
            if (SessionState.Merged.AnalysisPoints == null) return;
            if (SessionState.Merged.AnalysisPoints.Count == 0) return;
            if (SessionState.Merged.EvenedPoints == null) return;
            if (SessionState.Merged.EvenedPoints.Count == 0) return;

            MainController.MainForm.ShowMergedPoints(SessionState.Merged.AnalysisPoints);
            MainController.MainForm.ShowEvenedPoints(SessionState.Merged.EvenedPoints);

            // Sixth and Seventh are the chart types whose series GetSeriesTemperatures and
            // GetSeriesWeights split at CrossingIndex; both are placed on the final merge chart.
            ChartReportManager.ConfigureChart(MainController.MainForm.rawMergeChart, ChartType.Third, ChartReportManager.WeightAxisTitle);
            ChartReportManager.ConfigureChart(MainController.MainForm.finalMergeChart, ChartType.Sixth, ChartReportManager.WeightAxisTitle);
            ChartReportManager.ConfigureChart(MainController.MainForm.finalMergeChart, ChartType.Seventh, ChartReportManager.WeightAxisTitle);

            MainController.MainForm.ApplyViewMode(DisplayField.Ninth);
            ApplicationHelpers.SetWaitCursor(MainController.MainForm, false, null);
            b_stopped = false;

            Logger.WriteTraceLog("Completed library: CalculationsClick", true);
        }

        /// <summary>
        /// True only when a merge exists with at least one analysis point and at least one evened
        /// point; the save, report and graph dialogs require this.
        /// </summary>
        public static bool HasMergeResult()
        {
            if (SessionState.Merged == null) return false;
            if (SessionState.Merged.AnalysisPoints == null) return false;
            if (SessionState.Merged.AnalysisPoints.Count == 0) return false;
            if (SessionState.Merged.EvenedPoints == null) return false;
            if (SessionState.Merged.EvenedPoints.Count == 0) return false;

            return true;
        }

        /// <summary>
        /// True when StartGap is at most the DiffXLimit setting, for example 0.8 against 1.0; a
        /// missing merge, or a NaN gap or limit, gives false.
        /// </summary>
        public static bool IsMergeBelowMaximum()
        {
            if (SessionState.Merged == null) return false;
            if (Double.IsNaN(SessionState.Merged.StartGap)) return false;

            double d_limit = Settings.DiffXLimit;

            if (Double.IsNaN(d_limit)) return false;

            if (SessionState.Merged.StartGap <= d_limit)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// True when TotalRecovery is at most the TotalNonNormalizedRecoveryLimit setting, for
        /// example 98.5 against 100; a missing merge, or a NaN value or limit, gives false.
        /// </summary>
        public static bool IsMergeAboveMinimum()
        {
            if (SessionState.Merged == null) return false;
            if (Double.IsNaN(SessionState.Merged.TotalRecovery)) return false;

            double d_limit = Settings.TotalNonNormalizedRecoveryLimit;

            if (Double.IsNaN(d_limit)) return false;

            if (SessionState.Merged.TotalRecovery <= d_limit)
            {
                return true;
            }

            return false;
        }

        public static string GetMergeComponent()
        {
            return Settings.MergeComponent;
        }

        /// <summary>
        /// Temperatures of the merge's analysis points in the configured unit; null when there is
        /// no merge or there are no analysis points.
        /// </summary>
        public static List<double> GetMergedFirstTemperatures() // baseline calc data values
        {
            if (SessionState.Merged == null) return null;
            if (SessionState.Merged.AnalysisPoints == null) return null;
            if (SessionState.Merged.AnalysisPoints.Count == 0) return null;

            List<double> list = new List<double>();

            if (Settings.SimdisResultsInDegF == true)
            {
                foreach (DistillationPoint point in SessionState.Merged.AnalysisPoints)
                {
                    list.Add(point.DegF);
                }
            }
            else
            {
                foreach (DistillationPoint point in SessionState.Merged.AnalysisPoints)
                {
                    list.Add(point.DegC);
                }
            }

            return list;
        }

        public static List<double> GetMergedFirstWeights() // baseline calc levels
        {
            if (SessionState.Merged == null) return null;
            if (SessionState.Merged.AnalysisPoints == null) return null;
            if (SessionState.Merged.AnalysisPoints.Count == 0) return null;

            List<double> list = new List<double>();

            foreach (DistillationPoint point in SessionState.Merged.AnalysisPoints)
            {
                list.Add(point.WeightPercentOff);
            }

            return list;
        }

        /// <summary>
        /// Same as GetMergedFirstTemperatures, but over the evened points.
        /// </summary>
        public static List<double> GetMergedSecondTemperatures() // reference calc data values
        {
            if (SessionState.Merged == null) return null;
            if (SessionState.Merged.EvenedPoints == null) return null;
            if (SessionState.Merged.EvenedPoints.Count == 0) return null;

            List<double> list = new List<double>();

            if (Settings.SimdisResultsInDegF == true)
            {
                foreach (DistillationPoint point in SessionState.Merged.EvenedPoints)
                {
                    list.Add(point.DegF);
                }
            }
            else
            {
                foreach (DistillationPoint point in SessionState.Merged.EvenedPoints)
                {
                    list.Add(point.DegC);
                }
            }

            return list;
        }

        public static List<double> GetMergedSecondWeights() // reference calc levels
        {
            if (SessionState.Merged == null) return null;
            if (SessionState.Merged.EvenedPoints == null) return null;
            if (SessionState.Merged.EvenedPoints.Count == 0) return null;

            List<double> list = new List<double>();

            foreach (DistillationPoint point in SessionState.Merged.EvenedPoints)
            {
                list.Add(point.WeightPercentOff);
            }

            return list;
        }

        public static List<double> GetEmptySeries(ChartType e_chart)
        {
            return null;
        }

        /// <summary>
        /// Returns every second analysis-point temperature for one half of the merged curve. Third
        /// and Fourth give null. Sixth takes indices 0, 2, 4… below CrossingIndex. Any other type
        /// starts at CrossingIndex and stops before the last point, and Seventh also puts the point
        /// just before CrossingIndex first. Example with 10 points and CrossingIndex 5: Sixth gives
        /// indices 0, 2, 4, and Seventh gives 4, 5, 7.
        /// </summary>
        public static List<double> GetSeriesTemperatures(ChartType e_chart)
        {
            if (SessionState.Merged == null) return null;
            if (SessionState.Merged.AnalysisPoints == null) return null;
            if (SessionState.Merged.AnalysisPoints.Count == 0) return null;
            if (e_chart == ChartType.Fourth || e_chart == ChartType.Third) return null;

            List<double> list = new List<double>(); // return list

            int i_start_index = 0; // start list element to take from base list
            int i_end_index = 0; // end list element to take from base list

            if (e_chart == ChartType.Sixth)
            {
                i_start_index = 0;
                i_end_index = SessionState.Merged.CrossingIndex;
            }
            else
            {
                i_start_index = SessionState.Merged.CrossingIndex;
                i_end_index = SessionState.Merged.AnalysisPoints.Count - 1;
            }

            if (Settings.SimdisResultsInDegF == true)
            {
                // Seventh reads index CrossingIndex − 1, so CrossingIndex must be at least 1 for
                // that chart type.
                if (e_chart == ChartType.Seventh) list.Add(SessionState.Merged.AnalysisPoints[i_start_index - 1].DegF);

                // Because of the strict upper bound, the point at i_end_index itself is never
                // taken; with CrossingIndex 0 the Sixth range is empty.
                for (int i = i_start_index; i < i_end_index; i += 2)
                {
                    list.Add(SessionState.Merged.AnalysisPoints[i].DegF);
                }
            }

            if (Settings.SimdisResultsInDegF == false)
            {
                if (e_chart == ChartType.Seventh) list.Add(SessionState.Merged.AnalysisPoints[i_start_index - 1].DegC);

                for (int i = i_start_index; i < i_end_index; i += 2)
                {
                    list.Add(SessionState.Merged.AnalysisPoints[i].DegC);
                }
            }

            return list;
        }

        /// <summary>
        /// Weight counterpart of GetSeriesTemperatures with the same index ranges, so element i of
        /// both lists refers to the same analysis point.
        /// </summary>
        public static List<double> GetSeriesWeights(ChartType e_chart)
        {
            if (SessionState.Merged == null) return null;
            if (SessionState.Merged.AnalysisPoints == null) return null;
            if (SessionState.Merged.AnalysisPoints.Count == 0) return null;
            if (e_chart == ChartType.Fourth || e_chart == ChartType.Third) return null;

            List<double> list = new List<double>(); // return list

            int i_start_index = 0; // start list element to take from base list
            int i_end_index = 0; // end list element to take from base list

            if (e_chart == ChartType.Sixth)
            {
                i_start_index = 0;
                i_end_index = SessionState.Merged.CrossingIndex;
            }
            else
            {
                i_start_index = SessionState.Merged.CrossingIndex;
                i_end_index = SessionState.Merged.AnalysisPoints.Count - 1;
            }

            if (e_chart == ChartType.Seventh) list.Add(SessionState.Merged.AnalysisPoints[i_start_index - 1].WeightPercentOff);

            for (int i = i_start_index; i < i_end_index; i += 2)
            {
                list.Add(SessionState.Merged.AnalysisPoints[i].WeightPercentOff);
            }

            return list;
        }

        /// <summary>
        /// Returns the merge's PrimaryEndWeight, or NaN when no merge exists; GetMergeEnd likewise
        /// returns SecondaryStartWeight.
        /// </summary>
        public static double GetMergeStart()
        {
            if (SessionState.Merged == null) return double.NaN;

            return SessionState.Merged.PrimaryEndWeight;
        }

        /// <summary>
        /// The material balance and the merge temperatures below come from settings, not from the
        /// merge, so they return values even before MergeData runs.
        /// </summary>
        public static double GetMaterialBalance()
        {
            return Settings.MaterialBalance;
        }

        public static double GetMergeEnd()
        {
            if (SessionState.Merged == null) return double.NaN;

            return SessionState.Merged.SecondaryStartWeight;
        }

        public static double GetMergeTemperatureF()
        {
            return Settings.MergeTemperatureF;
        }

        public static double GetMergeTemperatureC()
        {
            return Settings.MergeTemperatureC;
        }

        /// <summary>
        /// NaN when no merge exists; IsMergeBelowMaximum compares this value with GetDiffXLimit.
        /// </summary>
        public static double GetStartGap()
        {
            if (SessionState.Merged == null) return double.NaN;

            return SessionState.Merged.StartGap;
        }

        public static double GetDiffXLimit()
        {
            return Settings.DiffXLimit;
        }

        /// <summary>
        /// NaN when no merge exists; IsMergeAboveMinimum compares this value with
        /// GetTotalNonNormalizedRecoveryLimit.
        /// </summary>
        public static double GetTotalRecovery()
        {
            if (SessionState.Merged == null) return double.NaN;

            return SessionState.Merged.TotalRecovery;
        }
        public static double GetTotalNonNormalizedRecoveryLimit()
        {
            return Settings.TotalNonNormalizedRecoveryLimit;
        }

        public static double GetEvenedEndDegF()
        {
            if (SessionState.Merged == null) return double.NaN;

            return SessionState.Merged.EvenedEndDegF;
        }

        public static double GetEvenedEndDegC()
        {
            if (SessionState.Merged == null) return double.NaN;

            return SessionState.Merged.EvenedEndDegC;
        }

        public static double GetGradient()
        {
            if (SessionState.Merged == null) return double.NaN;

            return SessionState.Merged.Gradient;
        }

        public static void JoinDataAndReport(ref bool b_stopped)
        {
            // Reset before any check, so the caller sees false even when the method returns early.
            b_stopped = false;

            Logger.WriteTraceLog("Calling Merger Library: JoinDataAndReport", true);

            // Nothing is exported unless the value-pair output flag in the report settings is set
            // and a merge with both point lists exists.
            if (ReportSettings.mCreateValuePairOutputFileFlag == false) return;

            if (SessionState.Merged == null)
            {
                return;
            }

            if (SessionState.Merged.AnalysisPoints == null) return;
            if (SessionState.Merged.EvenedPoints == null) return;

            string s_file = String.Empty; // report file name

            ReportPrinter.ExportReportToPdf(s_file);

            Logger.WriteTraceLog("Completed Merger Library: JoinDataAndReport", true);
        }

        /// <summary>
        /// Collects the non-empty values stored under keys 0, 25, … 6000 of one INI section, in key
        /// order, so gaps left by missing keys close up. Returns null for an empty section name or
        /// a missing INI file, and an empty list when the section holds no values.
        /// </summary>
        public static List<string> ReadArchiveFileNames(string s_section)
        {
            if (string.IsNullOrEmpty(s_section)) return null;

            List<string> archive_fnames = new List<string>();

            string s_fname = ApplicationHelpers.GetAppIniPath();
            
            if (string.IsNullOrEmpty(s_fname)) return null;
            if (File.Exists(s_fname) != true) return null;
            
            // maxArchiveIndex + 20 is 6025, so i runs 0, 25, … 6000; 6000 is also the last key
            // ArchiveFileName can write, so every written key is read back.
            for (int i = 0; i < MainController.maxArchiveIndex + 20; i += 25)
            {
                string s_index = i.ToString();
                string s_archive_fname = IniFileApi.ReadIniValue(s_fname, s_section, s_index);

                if (string.IsNullOrEmpty(s_archive_fname))
                {
                }
                else archive_fnames.Add(s_archive_fname);
            }

            return archive_fnames;
        }

        public static string GetFirstArchiveSection()
        {
            return MainController.firstArchiveSection;
        }

        public static string GetSecondArchiveSection()
        {
            return MainController.secondArchiveSection;
        }

        /// <summary>
        /// Moves a file to the front of a section's recent list. The old list is read before the
        /// section is cleared; the new name then goes to key 0 and the others follow at 25, 50, …
        /// in their old order, skipping any case-insensitive match of the new name. Example: list
        /// a, B, c with new name b gives b at 0, a at 25, c at 50. The new name is added only if
        /// the file exists; older entries are not checked.
        /// </summary>
        public static void ArchiveFileName(string s_section, string s_archive_fname)
        {
            if (string.IsNullOrEmpty(s_archive_fname)) return;
            if (File.Exists(s_archive_fname) != true) return;

            // Must run before ClearArchiveFileNames, or the older entries would be lost.
            List<string> archive_fnames = MainController.ReadArchiveFileNames(s_section); // find index archived file names

            MainController.ClearArchiveFileNames(s_section); // clear params archive index
            MainController.WriteArchiveFileName(s_section, 0, s_archive_fname);

            if (archive_fnames == null) return;
            if (archive_fnames.Count == 0) return;

            int i = 0;
            foreach (string s in archive_fnames)
            {
                if (s.ToUpper() == s_archive_fname.ToUpper())
                {
                    continue;
                }

                // Incremented only for names that are kept, so skipped duplicates leave no gap;
                // past key 6000 the rest of the list is dropped.
                i += 25;

                if (i > MainController.maxArchiveIndex) break;

                MainController.WriteArchiveFileName(s_section, i, s);
            }
        }

        /// <summary>
        /// Writes a null key and a null value to the section; ArchiveFileName calls this just
        /// before it rewrites the section from key 0.
        /// </summary>
        public static void ClearArchiveFileNames(string s_section)
        {
            string s_fname = ApplicationHelpers.GetAppIniPath();
            IniFileApi.WriteIniValue(s_fname, s_section, null, null);
        }

        /// <summary>
        /// Writes one name under a numeric key; a negative index, an empty name or a missing INI
        /// file is skipped without error.
        /// </summary>
        public static void WriteArchiveFileName(string s_section, int i_index, string s_archive_fname)
        {
            if (i_index < 0) return;
            if (String.IsNullOrEmpty(s_archive_fname))
            {
            }
            else
            {
                string s_fname = ApplicationHelpers.GetAppIniPath();
                if (string.IsNullOrEmpty(s_fname)) return;
                if (File.Exists(s_fname) != true) return;

                IniFileApi.WriteIniValue(s_fname, s_section, i_index.ToString(), s_archive_fname);
            }
        }

        /// <summary>
        /// Opens the graph analysis window only when both inputs and a usable merge result exist;
        /// the window is centred on its parent and disposed after it closes.
        /// </summary>
        public static void ShowGraphDataAnalysisDialog()
        {
            Logger.WriteTraceLog("Calling merger library: GraphDataAnalysisTool", true);

            if (!MainController.HasFirstData()) return; // no DHA data is loaded

            if (!MainController.HasSecondData()) return; // no SimDis data is loaded

            if (MainController.HasMergeResult() == false) return; // no merged calculation

            Form analysisForm = new GraphDataAnalysisForm();
            analysisForm.StartPosition = FormStartPosition.CenterParent;

            analysisForm.ShowDialog();
            analysisForm.Dispose();

            Logger.WriteTraceLog("Completed library: GraphDataAnalysisTool", true);
        }

        /// <summary>
        /// Picks a window title: the default text when nothing is loaded, the first input's Header
        /// when only that is loaded, the second input's SourceName when only that is loaded, and
        /// Header again when both are. An empty value falls back to the default only in the
        /// single-input cases; with both loaded, Header is returned as it is, even when empty.
        /// </summary>
        public static string GetActiveTitle()
        {
            string s_project_name = "File Name Not Set";
            string s_first_title = string.Empty;
            string s_second_title = string.Empty;

            if (SessionState.Assay == null && SessionState.Simdis == null)
            {
                return s_project_name; // neither base nor reference is loaded
            }

            if (SessionState.Assay != null && SessionState.Simdis == null) // only base is loaded
            {
                s_first_title = SessionState.Assay.Header; // DHA sample name

                if (string.IsNullOrEmpty(s_first_title)) return s_project_name;

                s_project_name = s_first_title;
            }

            if (SessionState.Assay == null && SessionState.Simdis != null) // only reference is loaded
            {
                s_second_title = SessionState.Simdis.SourceName; // SimDis sample name

                if (string.IsNullOrEmpty(s_second_title)) return s_project_name;

                s_project_name = s_second_title;
            }

            if (SessionState.Assay != null && SessionState.Simdis != null) // both are loaded
            {
                s_project_name = SessionState.Assay.Header;
            }

            return s_project_name;
        }

        /// <summary>
        /// With both inputs and a merge result, it saves the report to a chosen PDF file under a
        /// wait cursor when a PDF printer is selected, and otherwise opens a report preview.
        /// </summary>
        public static void SaveMergedData()
        {
            Logger.WriteTraceLog("Calling merger library: TestRunResults", true);

            if (!MainController.HasFirstData()) return; // no DHA data is loaded

            if (!MainController.HasSecondData()) return; // no SimDis data is loaded

            if (MainController.HasMergeResult() == false) return; // no merged calculation

            if (ReportPrinter.IsPdfPrinterSelected())
            {
                ApplicationHelpers.SetWaitCursor(MainController.MainForm, true, null);

                SaveMergedFile();

                ApplicationHelpers.SetWaitCursor(MainController.MainForm, false, null);
            }
            else
            {
                ReportPrinter.PreviewReport();
            }

            Logger.WriteTraceLog("Completed library: TestRunResults", true);
        }

        /// <summary>
        /// Repeats the data checks because it can also be called on its own.
        /// </summary>
        public static void SaveMergedFile()
        {
            Logger.WriteTraceLog("Calling merger library: TestRunDataClick", true);

            if (!MainController.HasFirstData()) return; // no DHA data is loaded

            if (!MainController.HasSecondData()) return; // no SimDis data is loaded

            if (MainController.HasMergeResult() == false) return; // no merged calculation

            bool b_valid = false;

            // The resolved path is passed by reference into the save dialog, and the dialog's
            // choice replaces it.
            string s_file = ReportPaths.ResolveReportPath();
            if (string.IsNullOrEmpty(s_file)) return;

            // If the folder cannot be created, an empty name goes to the dialog instead of a path
            // in a folder that does not exist.
            if (!Directory.Exists(Path.GetDirectoryName(s_file)))
            {
                bool b_created = false;
                FileOperations.TryCreateDirectory(s_file, ref b_created);
                if (b_created == false) s_file = string.Empty;
            }

            ApplicationHelpers.ShowSaveFileDialog(ref s_file, ref b_valid, AppTheme.PdfFileFilter);

            // Nothing is exported unless the dialog reports a valid choice.
            if (!b_valid) return;

            ReportPrinter.ExportReportToPdf(s_file);

            Logger.WriteTraceLog("Completed merger library: TestRunDataClick", true);
        }

        /// <summary>
        /// Loads carbon-number cut points from their INI file into the grid, passing b_clear_grid
        /// through to FillGridRows, then recalculates the grid and marks the save-default button as
        /// changed. A null or empty cut list leaves the grid alone.
        /// </summary>
        public static void LoadCarbonNumberCuts(bool b_clear_grid)
        {
            bool b_in_deg_f = false;

            if (Settings.SimdisResultsInDegF) b_in_deg_f = true; // the SimDis results are in deg F

            string s_cut_file = ApplicationHelpers.GetCarbonNumberCutPointsIniPath();

            // LoadCuts receives true when the SimDis results are in °C, the inverse of the unit
            // flag.
            List<Cut> list_data = YieldCalculator.LoadCuts(!b_in_deg_f, s_cut_file);
            if (list_data == null) return;
            if (list_data.Count == 0) return;

            MainController.MainForm.FillGridRows(list_data, b_clear_grid);
            MainController.MainForm.RecalculateGrid();
            MainController.MainForm.MarkButtonDirty(MainController.MainForm.saveDefaultButton);
        }

        public static List<Cut> GetTableRows()
        {
            return MainController.MainForm.ReadRangesFromGrid();
        }

        /// <summary>
        /// Builds a ControlHighlighter over the tree under control and applies it, which resets
        /// highlighted backgrounds.
        /// </summary>
        public static void HighlightControls(Control control)
        {
            ControlHighlighter highlighter = new ControlHighlighter(control);
            highlighter.Apply();
        }

        /// <summary>
        /// Warns the user when CheckAllDirectories reports false through b_found.
        /// </summary>
        public static void CheckDirectories()
        {
            bool b_found = false;
            FileOperations.CheckAllDirectories(ref b_found);
            if(b_found == false)
            {
                Logger.ShowMessage(Logger.GetFoldersNotCreatedText(),
                     AppTheme.MessageBoxTitle,
                     MessageBoxButtons.OK,
                     MessageBoxIcon.Warning,
                     true);
            }
        }

        /// <summary>
        /// Hands the log path to Process.Start when the file exists; otherwise it shows a warning
        /// that includes the path, so the user can check it.
        /// </summary>
        public static void OpenErrorLog() // show error log
        {
            string fname = AppPaths.ErrorLogFile;
            bool b_not_found = false;
            string s_message = "Error Log File (check) \n" + Environment.NewLine + fname;

            if (String.IsNullOrEmpty(fname)) b_not_found = true;
            if (File.Exists(fname) == false) b_not_found = true;

            if(b_not_found)
            {
                Logger.ShowMessage(s_message, AppTheme.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning, true);
            }
            else System.Diagnostics.Process.Start(fname);
        }

        /// <summary>
        /// Same pattern as OpenErrorLog, for the message log file.
        /// </summary>
        public static void OpenMessageLog() // show app message info
        {
            string fname = AppPaths.MessageLogFile;
            bool b_not_found = false;
            string s_message = "App Message File Not Found (or created no messages) \n" + Environment.NewLine + fname;

            if (String.IsNullOrEmpty(fname)) b_not_found = true;
            if (File.Exists(fname) == false) b_not_found = true;

            if (b_not_found)
            {
                Logger.ShowMessage(s_message, AppTheme.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning, true);
            }
            else System.Diagnostics.Process.Start(fname);
        }

        /// <summary>
        /// Same pattern as OpenErrorLog, for the trace log file.
        /// </summary>
        public static void OpenTraceLog() // show UI info
        {
            string fname = AppPaths.TraceLogFile;
            bool b_not_found = false;
            string s_message = "Trace Log File (check) \n" + Environment.NewLine + fname;

            if (String.IsNullOrEmpty(fname)) b_not_found = true;
            if (File.Exists(fname) == false) b_not_found = true;

            if (b_not_found)
            {
                Logger.ShowMessage(s_message, AppTheme.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning, true);
            }
            else System.Diagnostics.Process.Start(fname);
        }

        /// <summary>
        /// Changes styling only; unlike RefreshCharts, it does not reconfigure any chart data.
        /// </summary>
        public static void ResetCharts()
        {
            ChartReportManager.ColorAllSeries();

            ChartReportManager.RestyleChart(ChartView.MainSmall);
            ChartReportManager.RestyleChart(ChartView.TRSmall);
            ChartReportManager.RestyleChart(ChartView.TrendSmall);

            MainController.MainForm.UpdateDhaButtonColors();
            MainController.MainForm.UpdateSimdisButtonColors();
        }

        /// <summary>
        /// Reconfigures charts for whatever is loaded: each input's chart only when that input
        /// exists, and the three merge charts when a merge has an analysis point list, even an
        /// empty one. It then restyles the three large views and refreshes the form's views.
        /// </summary>
        public static void RefreshCharts()
        {
            if (MainController.HasFirstData())
            {
                ChartReportManager.ConfigureChart(ChartReportManager.SampleChart, ChartType.First, SessionState.Assay.FilePath);
            }

            if (MainController.HasSecondData())
            {
                ChartReportManager.ConfigureChart(ChartReportManager.SampleChart, ChartType.Second, SessionState.Simdis.FilePath);
            }

            if (SessionState.Merged != null)
            {
                if (SessionState.Merged.AnalysisPoints != null)
                {
                    ChartReportManager.ConfigureChart(ChartReportManager.RawMergeChart, ChartType.Third, ChartReportManager.WeightAxisTitle);
                    ChartReportManager.ConfigureChart(ChartReportManager.FinalMergeChart, ChartType.Sixth, ChartReportManager.WeightAxisTitle);
                    ChartReportManager.ConfigureChart(ChartReportManager.FinalMergeChart, ChartType.Seventh, ChartReportManager.WeightAxisTitle);
                }
            }

            ChartReportManager.RestyleChart(ChartView.MainBig);
            ChartReportManager.RestyleChart(ChartView.TRBig);
            ChartReportManager.RestyleChart(ChartView.TrendBig);

            MainController.MainForm.RefreshAllViews();
        }

        /// <summary>
        /// Returns the first input's Header, or "Not File Name" when nothing is loaded or the
        /// header is empty; GetSecondTitle does the same with SourceName.
        /// </summary>
        public static string GetFirstTitle()
        {
            if (MainController.HasFirstData() == false) return "Not File Name";
            if (String.IsNullOrEmpty(SessionState.Assay.Header)) return "Not File Name";

            return SessionState.Assay.Header;
        }

        public static string GetSecondTitle()
        {
            if (MainController.HasSecondData() == false) return "Not File Name";
            if (String.IsNullOrEmpty(SessionState.Simdis.SourceName)) return "Not File Name";

            return SessionState.Simdis.SourceName;
        }
    }
}
