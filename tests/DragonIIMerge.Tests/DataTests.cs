/*
 * These tests read the sample DHA and SimDis reports, merge their distillation curves and compute
 * cut yields. The constructor pins the merge settings: merge at 303.5 F (150.8 C), both precisions
 * 0.1 %, IBP at 0.5 %, material balance 100 and SimDis results in Celsius. App.ini is copied first
 * and written back in Dispose. Dispose also clears the session's assay, SimDis and merged results,
 * so each test starts from the same state. Most expected numbers below trace back to these
 * settings, such as the 0.1 % point spacing and the DHA curve stopping just below 303.5 F.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;
using static App.Tests.TestHelpers;

namespace App.Tests
{
    // Reading DHA and SimDis results, merging them and cut yields, on the reports in Data/data.
    public class DataTests : IDisposable
    {
        /// <summary>
        /// Text of App.ini before the test, restored in Dispose whatever the Settings setters
        /// write.
        /// </summary>
        private readonly string appIni;
        private readonly MainForm3 window;

        public DataTests()
        {
            appIni = File.ReadAllText(AppPaths.AppIniPath);
            Settings.DhaDataSource = "DragonI";
            Settings.SimdisDataSource = "DragonII";
            Settings.MergeTemperatureF = 303.5;
            Settings.MergeTemperatureC = 150.8;
            Settings.DhaMergePrecision = 0.1;
            Settings.SimdisMergePrecision = 0.1;
            Settings.IbpDefinition = 0.5;
            Settings.MaterialBalance = 100;
            Settings.DiffXLimit = 1;
            Settings.TotalNonNormalizedRecoveryLimit = 1;
            Settings.PreserveD7169MatBal = false;
            Settings.SimdisResultsInDegF = false;
            window = ShowMainWindow(); // the merge runs in the main window
        }

        public void Dispose()
        {
            window.Dispose();
            File.WriteAllText(AppPaths.AppIniPath, appIni);
            SessionState.Assay = null;
            SessionState.Simdis = null;
            SessionState.Merged = null;
        }

        [Fact]
        public void DhaResultsAreReadForEachDhaSource()
        {
            // Each entry gives the DHA source name, the report file and the expected header.
            foreach (var source in new[] { new[] { "DragonI", "dha_dragon1.txt", "CRUDE-0425" }, new[] { "DragonII", "dha_dragon2.txt", "CRUDE-0425-B" } })
            {
                Settings.DhaDataSource = source[0];
                var assay = new CrudeAssay(Sample("data", source[1]), Settings.DhaDataSource);

                Assert.Equal(source[2], assay.Header);
                Assert.Equal(16, assay.Components.Count);
                var nonane = assay.Components.Last();
                // n-Nonane, the last of the 16 components, boils at 150.8 C / 303.5 F, exactly the
                // merge temperature.
                Assert.Equal(("n-Nonane", 28.05, 900.0, 0.795, 150.8, 303.5), (nonane.Name, nonane.RT, nonane.RI, nonane.MassPercent, nonane.BPC, nonane.BPF));
                // Its cumulative mass percent of 13 is where the DHA curve ends.
                Assert.Equal(13.0, nonane.CummulativeMassPercent, 3);
                var unknown = assay.Components.Single(c => c.Name == "2,3-Dimethylbutane");
                // A component without a known boiling point gets NaN in both units.
                Assert.True(double.IsNaN(unknown.BPC) && double.IsNaN(unknown.BPF));

                // 0 % row skipped, rows above the merge temperature (303.5 F) dropped, 1 % steps filled in 0.1 % steps
                Assert.Equal(13, assay.RawPoints.Count);
                // Points runs from 1 % to 13 % in 0.1 % steps: (13 − 1) / 0.1 + 1 = 121.
                Assert.Equal(121, assay.Points.Count);
                // The first point is the 1 % raw row, because the 0 % row is skipped.
                Assert.Equal((1.0, -0.5, 31.1), (assay.Points[0].WeightPercentOff, assay.Points[0].DegC, assay.Points[0].DegF));
                // The last point is 303.4 F, just under the 303.5 F merge temperature.
                Assert.Equal((13.0, 303.4), (assay.Points[120].WeightPercentOff, assay.Points[120].DegF));
                Assert.Equal(1.5, assay.Points[5].WeightPercentOff, 6);
                // Points[5] is 1.5 %, and its Celsius value lies halfway between the 1 % (−0.5 C)
                // and 2 % (27.8 C) rows.
                Assert.Equal((-0.5 + 27.8) / 2, assay.Points[5].DegC, 1);
            }

            // filled in below the merge temperature (303.5 F) in half steps of the DHA precision: each point once, the input untouched
            var curve = new List<DistillationPoint> { new DistillationPoint { WeightPercentOff = 12, DegF = 284 }, new DistillationPoint { WeightPercentOff = 13, DegF = 303.5 }, new DistillationPoint { WeightPercentOff = 14, DegF = 320 } };
            // ExtrapolateLow returns a new list, and the count check below shows that the input
            // keeps its three points.
            var filled = DistillationPoint.ExtrapolateLow(0.05, curve);
            Assert.Equal(3, curve.Count);
            // The originals come first. A single point is appended at 12 + 0.05 %, whose 293.75 F
            // lies halfway between 284 F and 303.5 F.
            Assert.Equal(new[] { (12.0, 284.0), (13.0, 303.5), (14.0, 320.0), (12.05, 293.75) }, filled.Select(p => (Math.Round(p.WeightPercentOff, 6), p.DegF)));
        }

        [Fact]
        public void SimdisResultsAreReadForEachSimdisSource()
        {
            // Each entry gives the SimDis source name and its report file. All three reports
            // describe the same sample.
            foreach (var source in new[] { new[] { "Simdis2000", "simdis_2000.txt" }, new[] { "DragonI", "simdis_dragon1.txt" }, new[] { "DragonII", "simdis_dragon2.txt" } })
            {
                Settings.SimdisDataSource = source[0];
                var simdis = new ProfileSource(Sample("data", source[1]), Settings.SimdisDataSource);

                Assert.Equal("CRUDE-0425", simdis.SourceName);
                // IBP row at the IBP definition (0.5 %), 1 ... 99 %, the FBP row ends the table
                Assert.Equal(100, simdis.RawPoints.Count);
                Assert.Equal((0.5, 25.0, 77.0), (simdis.RawPoints[0].WeightPercentOff, simdis.RawPoints[0].DegC, simdis.RawPoints[0].DegF));
                Assert.Equal((99.0, 719.0), (simdis.RawPoints[99].WeightPercentOff, simdis.RawPoints[99].DegC));
                // Normalized points run from 0.5 % to 99 % in 0.1 % steps: (99 − 0.5) / 0.1 + 1 =
                // 986.
                Assert.Equal(986, simdis.NormalizedPoints.Count);
                Assert.Equal(0.1, DistillationPoint.GetWeightSpread(simdis.NormalizedPoints));
            }
        }

        [Fact]
        public void MergeJoinsTheCurvesAtTheMergeTemperature()
        {
            // LoadAndMerge leaves the assay, the SimDis result and the merge in SessionState,
            // which the MainController checks read.
            var merge = LoadAndMerge();

            // DHA ends at 13 % (303.4 F); SimDis first reaches 303.5 F at 12.2 %
            Assert.Equal(13.0, merge.PrimaryEndWeight);
            Assert.Equal(12.2, merge.SecondaryStartWeight, 6);
            // The start gap is the DHA end minus the SimDis start: 13 − 12.2 = 0.8.
            Assert.Equal(0.8, merge.StartGap, 6);
            Assert.True(MainController.IsMergeBelowMaximum());

            var joined = merge.AnalysisPoints;
            // The 121 DHA points are followed by the SimDis points from 12.2 % to 99 %: (99 −
            // 12.2) / 0.1 + 1 = 869.
            Assert.Equal(121 + 869, joined.Count);
            Assert.Equal(121, merge.CrossingIndex);
            // The SimDis point at 12.2 % moves up by 0.9 % (the gap plus one 0.1 % step) and
            // becomes 13.1 %, placed right after the DHA end.
            Assert.Equal((13.1, 151.0, 303.8), (joined[121].WeightPercentOff, joined[121].DegC, joined[121].DegF));
            // The last SimDis point at 99 % moves up by the same 0.9 % and becomes 99.9 %.
            Assert.Equal((99.9, 719.0), (joined.Last().WeightPercentOff, joined.Last().DegC));
            // The total recovery is the end weight as a fraction: 99.9 / 100.
            Assert.Equal(0.999, merge.TotalRecovery, 6);
            Assert.True(MainController.IsMergeAboveMinimum());
            Assert.False(merge.IsGradientApplied);

            // whole percents from the first point on, then the last point
            var evened = merge.EvenedPoints.Select(p => p.WeightPercentOff).ToList();
            // 1 %, then 2 to 99 %, then 99.9 %, which makes 100 evened points.
            Assert.Equal(new[] { 1.0 }.Concat(Enumerable.Range(2, 98).Select(i => (double)i)).Concat(new[] { 99.9 }), evened.Select(w => Math.Round(w, 6)));
            Assert.Equal((99.9, 719.0), (merge.EvenedEndWeight, merge.EvenedEndDegC));

            // the caller's DHA curve is left as it was
            var dha = DistillationPoint.ClonePoints(SessionState.Assay.Points);
            // ProfileSeries is built on copies of both curves. The dha list still has 121 points
            // afterwards, so the DHA input is not changed.
            new ProfileSeries(dha, DistillationPoint.ClonePoints(SessionState.Simdis.NormalizedPoints));
            Assert.Equal(121, dha.Count);
        }

        [Fact]
        public void GradientRescalesTheSimdisPartWhenAskedOrAboveTheMaterialBalance()
        {
            // Asking to preserve the D7169 material balance forces the SimDis part to be rescaled.
            Settings.PreserveD7169MatBal = true;
            var preserved = LoadAndMerge();
            Assert.True(preserved.IsGradientApplied);
            // The part after the DHA end (13 % to 99.9 %, a span of 86.9) is scaled to end at 99
            // %: (99 − 13) / 86.9.
            Assert.Equal(86 / 86.9, preserved.Gradient, 6);
            Assert.Equal(99.0, preserved.AnalysisPoints.Last().WeightPercentOff, 2);
            // The DHA part is not rescaled, so its last point stays at 13 %.
            Assert.Equal(13.0, preserved.AnalysisPoints[120].WeightPercentOff);

            Settings.PreserveD7169MatBal = false;
            Settings.MaterialBalance = 99;
            var balanced = LoadAndMerge();
            Assert.True(balanced.IsGradientApplied);
            // With the material balance at 99, the same span is scaled to end at 100 %: (100 − 13)
            // / 86.9.
            Assert.Equal(87 / 86.9, balanced.Gradient, 6);
            Assert.Equal(100.0, balanced.AnalysisPoints.Last().WeightPercentOff, 2);
        }

        [Fact]
        public void NumbersAreReadAndWrittenInvariantInACommaDecimalCulture()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            var path = Path.Combine(Path.GetTempPath(), "datatests-culture.ini");
            File.WriteAllText(path, "");
            try
            {
                // de-DE writes 28.05 as "28,05", so the checks below show that both reading and
                // writing ignore the thread culture.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                var nonane = new CrudeAssay(Sample("data", "dha_dragon2.txt"), "DragonII").Components.Last();
                var simdis = new ProfileSource(Sample("data", "simdis_dragon1.txt"), "DragonI").RawPoints;
                ResultFile.WriteName(0, "Naphtha", path);
                ResultFile.WriteStartTemp(0, 175.25, path);
                ResultFile.WriteEndTemp(0, 260.5, path);

                Assert.Equal((28.05, 0.795), (nonane.RT, nonane.MassPercent));
                Assert.Equal((0.5, 25.0, 150.0), (simdis[0].WeightPercentOff, simdis[0].DegC, simdis[12].DegC));
                // The written value keeps a decimal point, and LoadCuts reads it back as 260.5.
                Assert.Contains("StartTemp=175.25", File.ReadAllText(path));
                Assert.Equal(260.5, YieldCalculator.LoadCuts(false, path)[0].EndTemp);
            }
            finally
            {
                // The culture is restored and the temporary file deleted even when an assertion
                // fails.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                File.Delete(path);
            }
        }

        [Fact]
        public void ReportWithoutTheHeaderLinesGivesNoData()
        {
            // a SimDis report read as DHA results, a DHA report read as SimDis results
            var assay = new CrudeAssay(Sample("data", "simdis_2000.txt"), "DragonI");
            Assert.Null(assay.Header);
            Assert.Null(assay.Components);
            Assert.Null(assay.Points);

            var simdis = new ProfileSource(Sample("data", "dha_dragon2.txt"), "Simdis2000");
            Assert.Null(simdis.SourceName);
            Assert.Null(simdis.NormalizedPoints);
        }

        [Fact]
        public void MissingCutPointFileIsNotInDegC()
        {
            // A cut-point file that does not exist counts as not being in Celsius.
            Assert.False(ResultFile.IsInDegC(Sample("data", "missing.txt")));
        }

        [Fact]
        public void SimdisTemperaturesAreReadInTheUnitTheSettingsName()
        {
            // Row 12 holds 150. Read as Celsius it gives 150 × 1.8 + 32 = 302 F.
            var inC = new ProfileSource(Sample("data", "simdis_dragon2.txt"), "DragonII").RawPoints[12];
            Settings.SimdisResultsInDegF = true;
            // The same file read with the setting on Fahrenheit takes 150 as Fahrenheit and
            // derives (150 − 32) / 1.8 ≈ 65.6 C.
            var inF = new ProfileSource(Sample("data", "simdis_dragon2.txt"), "DragonII").RawPoints[12];

            Assert.Equal((12.0, 150.0, 302.0), (inC.WeightPercentOff, inC.DegC, inC.DegF));
            Assert.Equal((12.0, 150.0), (inF.WeightPercentOff, inF.DegF));
            Assert.Equal((150 - 32) / 1.8, inF.DegC, 6);
        }

        [Fact]
        public void MergeWithoutSimdisPointAtTheMergeTemperatureGivesNoResult()
        {
            LoadAndMerge();
            // Only the SimDis points below 303.5 F are kept, so no point reaches the merge
            // temperature.
            var belowMerge = SessionState.Simdis.NormalizedPoints.Where(p => p.DegF < Settings.MergeTemperatureF).ToList();

            // The result goes into the session because HasMergeResult checks the merge held there.
            SessionState.Merged = new ProfileSeries(DistillationPoint.ClonePoints(SessionState.Assay.Points), belowMerge);

            Assert.Null(SessionState.Merged.AnalysisPoints);
            Assert.False(MainController.HasMergeResult());
        }

        [Fact]
        public void OpenEndedCutIsTheRestOfTheCurve()
        {
            LoadAndMerge();
            var cuts = new List<Cut>
            {
                new Cut { Name = "all", StartTemp = -200, EndTemp = YieldCalculator.ReferenceTemp },
                new Cut { Name = "1500+", StartTemp = 1500, EndTemp = YieldCalculator.ReferenceTemp },
            };

            // The constructor fills the WeightPercent of the cuts passed in, which are then read
            // back.
            new YieldCalculator(false, cuts);

            // starting below the curve: everything; starting above its end (99.9 %): what was not recovered
            Assert.Equal(100.0, cuts[0].WeightPercent);
            // A cut starting at 1500, beyond the 99.9 % curve end, gets only the unrecovered 100 −
            // 99.9 = 0.1 %.
            Assert.Equal(0.1, cuts[1].WeightPercent, 6);
        }
    }
}
