/*
 * Merges two distillation curves into one evenly stepped curve, and the constructor runs every
 * step in a fixed order. First it finds where the second curve reaches the merge temperature. It
 * then appends the second curve's temperatures onto a copy of the first, advancing the weights by
 * the second curve's weight spread. Next it may rescale the appended weights with a gradient, once
 * when Settings.PreserveD7169MatBal is set and again when the last weight exceeds
 * Settings.MaterialBalance. Finally it resamples the curve on an even weight step. JoinSources
 * sets primaryEnd, secondaryStart, startGap and mergedEnd, which ComputeGradient and ApplyGradient
 * then read, so joining must come first; ApplyGradient updates mergedEnd and gradientApplied,
 * which later steps use.
 */
using System;
using System.Collections.Generic;

namespace App
{
    /// <summary>
    /// merges two distillation curves into one evenly stepped curve
    /// </summary>
    public sealed class ProfileSeries
    {
        #region PUBLIC VARIABLES AND PROPERTIES

        /// <summary>
        /// Every default below is read from ResourceData once, when the class is first used, and
        /// these are public static fields that other code can reassign.
        /// </summary>
        public static List<Double> DefaultWeights = new List<Double>() { ResourceData.ReadDouble(37520), ResourceData.ReadDouble(37528), ResourceData.ReadDouble(37536) };

        public static string DefaultSimdisDataSource = StringPool.GetString(50034);

        /// <summary>
        /// The stored integer is cast to SettingsEnums.DHADataSource and kept as that enum member's
        /// name text.
        /// </summary>
        public static string DefaultDhaDataSource = ((SettingsEnums.DHADataSource)ResourceData.ReadInt32(37544)).ToString();

        public static string DefaultMergeComponent = StringPool.GetString(50051);

        /// <summary>
        /// Cast to the same SettingsEnums.DHADataSource enum as the DHA data source default.
        /// </summary>
        public static string DefaultIstdComponent = ((SettingsEnums.DHADataSource)ResourceData.ReadInt32(37548)).ToString();

        public static double DefaultMergeTemperatureF = ResourceData.ReadDouble(37552);

        public static double DefaultMergeTemperatureC = ResourceData.ReadDouble(37560);

        public static double DefaultIbpDefinition = ResourceData.ReadDouble(37568);

        public static double DefaultDhaMergePrecision = ResourceData.ReadDouble(37576);

        public static double DefaultSimdisMergePrecision = ResourceData.ReadDouble(37584);

        public static double DefaultDiffXLimit = ResourceData.ReadDouble(37592);

        public static double DefaultScale = ResourceData.ReadDouble(37600);

        public static double DefaultMaterialBalance = ResourceData.ReadDouble(37608);

        public static double DefaultTotalNonNormalizedRecoveryLimit = ResourceData.ReadDouble(37616);

        public static int TemperatureDecimals = ResourceData.ReadInt32(37624);

        public static int DegCDecimals = ResourceData.ReadInt32(37628);

        /// <summary>
        /// is the gradient applied?
        /// </summary>
        public bool IsGradientApplied { get { return gradientApplied; } }

        /// <summary>
        /// index of the first point of the analysed curve that reaches the crossing temperature
        /// </summary>
        public int CrossingIndex { get { return crossingIndex; } }

        /// <summary>
        /// joined curve before even stepping
        /// </summary>
        public List<DistillationPoint> AnalysisPoints { get { return this.analysisPoints; } }

        /// <summary>
        /// joined curve with even steps
        /// </summary>
        public List<DistillationPoint> EvenedPoints { get { return this.evenedPoints; } }

        /// <summary>
        /// gap between the end of source 1 and the start of source 2
        /// </summary>
        public double StartGap { get { return this.startGap; } }

        /// <summary>
        /// last weight percent off of source 1
        /// </summary>
        public double PrimaryEndWeight { get { return this.primaryEnd; } }

        /// <summary>
        /// source 2 starting weight percent off
        /// </summary>
        public double SecondaryStartWeight { get { return this.secondaryStart; } }

        /// <summary>
        /// last weight percent off of the merged curve
        /// </summary>
        public double MergedEndWeight { get { return this.mergedEnd; } }

        /// <summary>
        /// last weight percent off of the joined curve before the gradient
        /// </summary>
        public double JoinedEndWeight { get { return this.joinedEnd; } }

        /// <summary>
        /// total non normalized recovery - last weight percent off of the joined curve before the gradient as a fraction
        /// </summary>
        public double TotalRecovery { get { return this.joinedEnd / ResourceData.ReadDouble(37344); } }

        /// <summary>
        /// last weight percent off of the evened curve
        /// </summary>
        public double EvenedEndWeight { get { return evenedEnd; } }

        /// <summary>
        /// last temperature in F of the evened curve
        /// </summary>
        public double EvenedEndDegF { get { return evenedEndDegF; } }

        /// <summary>
        /// last temperature in C of the evened curve
        /// </summary>
        public double EvenedEndDegC { get { return evenedEndDegC; } }

        /// <summary>
        /// weight spread of source 1
        /// </summary>
        public double PrimarySpread { get { return primarySpread; } }

        /// <summary>
        /// weight spread of the joined curve
        /// </summary>
        public double MergedSpread { get { return mergedSpread; } }

        /// <summary>
        /// gradient used for the weight correction
        /// </summary>
        public double Gradient { get { return gradient; } }
        #endregion

        #region PRIVATE VARIABLES

        /// <summary>
        /// Both lists stay null when the constructor returns before merging.
        /// </summary>
        private List<DistillationPoint> analysisPoints; // joined curve
        private List<DistillationPoint> evenedPoints; // evened curve
        private Double startGap;
        private Double primaryEnd, secondaryStart, mergedEnd; // weight values
        /// <summary>
        /// secondaryEnd is read only by ComputeGradient; joinedEnd is taken before any gradient, so
        /// TotalRecovery reflects the uncorrected join.
        /// </summary>
        private Double secondaryEnd, joinedEnd, evenedEnd, evenedEndDegF, evenedEndDegC, primarySpread, mergedSpread, gradient;
        private Boolean gradientApplied; // is the gradient applied?
        private int crossingIndex;

        #endregion

        #region METHODS

        /// <summary>
        /// Construct
        /// </summary>
        public ProfileSeries(List<DistillationPoint> source1, List<DistillationPoint> source2)
        {
            // These starting values are what the properties report when either source is null or
            // no crossing point exists.
            analysisPoints = null;
            evenedPoints = null;
            startGap = ResourceData.ReadDouble(37384);
            primaryEnd = ResourceData.ReadDouble(37392);
            secondaryStart = ResourceData.ReadDouble(37400);
            mergedEnd = ResourceData.ReadDouble(37408);
            gradientApplied = ResourceData.ReadInt32(37416) != 0;
            secondaryEnd = ResourceData.ReadDouble(37420);
            crossingIndex = ResourceData.ReadInt32(37428);
            joinedEnd = ResourceData.ReadDouble(37432);
            evenedEnd = ResourceData.ReadDouble(37440);
            evenedEndDegF = ResourceData.ReadDouble(37448);
            evenedEndDegC = ResourceData.ReadDouble(37456);
            gradient = ResourceData.ReadDouble(37464);
            // The spreads start as the configured precisions so that PrimarySpread and
            // MergedSpread have a value even without a merge.
            primarySpread = Settings.DhaMergePrecision;
            mergedSpread = Settings.SimdisMergePrecision;
            
            if (source1 == null) return;
            if (source2 == null) return;
            // A crossing index equal to source2.Count is treated here as no point of source2
            // reaching the merge temperature, and nothing is merged.
            if (FindCrossingIndex(source2) == source2.Count) return;
            
            primarySpread = DistillationPoint.GetWeightSpread(source1);
            // Taken at a stored offset back from the end of source2; ComputeGradient uses it as
            // the weight the non-lift-off gradient aims for.
            secondaryEnd = source2[source2.Count - ResourceData.ReadInt32(37472)].WeightPercentOff;

            // JoinSources must run before ComputeGradient and ApplyGradient because it sets
            // primaryEnd and mergedEnd, which both of them read.
            var joined = JoinSources(source1, source2);
            joinedEnd = joined[joined.Count - ResourceData.ReadInt32(37476)].WeightPercentOff;

            // If neither correction below runs, this stored default is what Gradient reports.
            var slope = ResourceData.ReadDouble(37480);

            // First correction: the slope is the ratio of the wanted span to the joined span from
            // primaryEnd, and ApplyGradient advances each rewritten weight by the curve's last
            // step times that slope.
            if (Settings.PreserveD7169MatBal)
            {
                var firstFlag = ResourceData.ReadInt32(37488) != 0;
                slope = ComputeGradient(firstFlag);
                var firstStep = GetLastStep(joined);
                joined = ApplyGradient(joined, slope, firstStep);
            }

            var lastWeight = joined[joined.Count - ResourceData.ReadInt32(37492)].WeightPercentOff;
            var endWeight = Settings.MaterialBalance;

            // The second correction recomputes the slope from mergedEnd as the first ApplyGradient
            // left it, so the two passes are not independent.
            if (lastWeight > endWeight)
            {
                var secondFlag = ResourceData.ReadInt32(37496) != 0;
                slope = ComputeGradient(secondFlag);
                var secondStep = GetLastStep(joined);
                joined = ApplyGradient(joined, slope, secondStep);
            }

            gradient = slope;

            // analysisPoints keeps the corrected curve before evening, so CrossingIndex and
            // AnalysisPoints describe the uneven curve.
            analysisPoints = DistillationPoint.ClonePoints(joined);
            mergedSpread = DistillationPoint.GetWeightSpread(joined);

            var step = ResourceData.ReadDouble(37500);
            // gradientApplied, set by ApplyGradient, decides whether EvenSteps scales temperatures
            // or copies them from the closest point.
            var evened = EvenSteps(joined, step, gradientApplied);

            evenedPoints = evened;
            // The crossing index reported to callers is measured on the joined curve, not on
            // source2.
            crossingIndex = FindCrossingIndex(analysisPoints);
            evenedEnd = evened[evened.Count - ResourceData.ReadInt32(37508)].WeightPercentOff;
            evenedEndDegF = evened[evened.Count - ResourceData.ReadInt32(37512)].DegF;
            evenedEndDegC = evened[evened.Count - ResourceData.ReadInt32(37516)].DegC;
        }

        /// <summary>
        /// join source 1 and source 2 - source 2 is appended from its crossing index
        /// </summary>
        private List<DistillationPoint> JoinSources(List<DistillationPoint> source1, List<DistillationPoint> source2)
        {
            if (source1 == null) return null;
            if (source2 == null) return null;
            // The merged curve starts as a copy of all of source1, and source2 only contributes
            // points after its crossing index.
            List<DistillationPoint> merged = DistillationPoint.ClonePoints(source1);
            var startIndex = FindCrossingIndex(source2);
            Double spread;
            Int32 digits;
            Double weight;
            Int32 index;
            Int32 fahrenheitDigits;
            Int32 celsiusDigits;

            // startGap is only reported; the appended weights continue from primaryEnd, not from
            // secondaryStart.
            secondaryStart = source2[startIndex].WeightPercentOff;
            primaryEnd = source1[source1.Count - ResourceData.ReadInt32(37060)].WeightPercentOff;
            startGap = Math.Abs(secondaryStart - primaryEnd);

            // Each appended point advances the weight by source2's spread, rounded to that
            // spread's precision. For example, with primaryEnd 40 and a spread of 0.5, the
            // appended weights are 40.5, 41 and 41.5, each paired with source2's temperatures.
            spread = DistillationPoint.GetWeightSpread(source2);
            digits = ApplicationHelpers.GetPrecisionIndex(spread);
            weight = primaryEnd;

            // The start offset from the crossing index and the stride are both stored values.
            for (index = startIndex + ResourceData.ReadInt32(37064); index < source2.Count; index += ResourceData.ReadInt32(37076))
            {
                fahrenheitDigits = ResourceData.ReadInt32(37068);
                celsiusDigits = ResourceData.ReadInt32(37072);
                DistillationPoint point = new DistillationPoint
                {
                    WeightPercentOff = Math.Round(weight + spread, digits),
                    DegF = Math.Round(source2[index].DegF, fahrenheitDigits),
                    DegC = Math.Round(source2[index].DegC, celsiusDigits)
                };
                
                merged.Add(point);
                weight = point.WeightPercentOff;
            }

            // When no point is appended, mergedEnd equals primaryEnd.
            mergedEnd = weight;
            return merged;
        }

        /// <summary>
        /// gradient functionality
        /// </summary>
        private List<DistillationPoint> ApplyGradient(List<DistillationPoint> source, Double slope, Double step)
        {
            if (source == null) return null;
            // A null list, or one whose count equals the stored value, gives null. The list comes
            // back unchanged when any of the three marker weights is NaN, or when comparing the
            // span mergedEnd minus primaryEnd against a stored threshold matches a stored flag.
            if (source.Count == ResourceData.ReadInt32(37080)) return null;
            if (Double.IsNaN(primaryEnd)) return source;
            if (Double.IsNaN(secondaryStart)) return source;
            if (Double.IsNaN(mergedEnd)) return source;
            if ((mergedEnd - primaryEnd <= ResourceData.ReadDouble(37084) ? 0 : 1) == ResourceData.ReadInt32(37092)) return source;

            List<DistillationPoint> corrected = new List<DistillationPoint>();
            // Rewritten weights are chained from primaryEnd, not from their old values. For
            // example, with primaryEnd 40, step 0.5 and slope 0.8, they become 40.4, 40.8 and
            // 41.2, while temperatures are kept.
            var current = primaryEnd;
            var digits = ResourceData.ReadInt32(37096);
            Int32 index;

            var first = ResourceData.ReadInt32(37100);
            for (index = first; index < source.Count; index += ResourceData.ReadInt32(37120))
            {
                // Points whose weight, compared with primaryEnd, matches the stored flag are
                // copied as they are.
                if ((source[index].WeightPercentOff <= primaryEnd ? 0 : 1) == ResourceData.ReadInt32(37104))
                {
                    corrected.Add(source[index]);
                    continue;
                }
                var next = current + step * slope;
                next = Math.Round(next, digits);
                DistillationPoint point = new DistillationPoint
                {
                    WeightPercentOff = next,
                    DegF = source[index].DegF,
                    DegC = source[index].DegC
                };
                corrected.Add(point);
                current = next;
                // When current, compared against a stored limit, matches the stored flag, the loop
                // stops and the remaining points are dropped from the curve.
                if ((current >= ResourceData.ReadDouble(37108) ? 0 : 1) == ResourceData.ReadInt32(37116))
                    break;
            }
            // mergedEnd moves to the corrected end so that a later ComputeGradient call measures
            // the corrected span.
            mergedEnd = corrected[corrected.Count - ResourceData.ReadInt32(37124)].WeightPercentOff;
            gradientApplied = ResourceData.ReadInt32(37128) != 0;
            return corrected;
        }

        /// <summary>
        /// this method evens the step
        /// </summary>
        private List<DistillationPoint> EvenSteps(List<DistillationPoint> source, Double step, Boolean isTemperatureCorrected)
        {
            if (source == null) return null;
            if (source.Count == ResourceData.ReadInt32(37132)) return null;
            
            // The step can be widened by the spreads of the session's assay and normalized simdis
            // curves, so the result depends on SessionState as well as the arguments.
            Double assaySpread = DistillationPoint.GetWeightSpread(SessionState.Assay.Points);
            Double optionsSpread = DistillationPoint.GetWeightSpread(SessionState.Simdis.NormalizedPoints);

            // When step exceeds the stored threshold, it is raised to the coarser of the two
            // session spreads.
            if (step > ResourceData.ReadDouble(37136))
            {
                if (assaySpread > step) step = assaySpread;
                if (optionsSpread > step) step = optionsSpread;
            }

            Int32 digits = ApplicationHelpers.GetPrecisionIndex(step);
            
            List<DistillationPoint> evened = new List<DistillationPoint>();
            Double lastWeight = source[source.Count - ResourceData.ReadInt32(37144)].WeightPercentOff;
            // The first evened point is a source point taken directly, not a resampled one.
            evened.Add(source[ResourceData.ReadInt32(37148)]);

            Double weight = source[ResourceData.ReadInt32(37152)].WeightPercentOff + step;
            if (step == ResourceData.ReadDouble(37156))
            {
                weight = FindNextStep(source[ResourceData.ReadInt32(37164)].WeightPercentOff, source);
            }

            Double increment = step;
            if (step == ResourceData.ReadDouble(37168)) increment = ResourceData.ReadDouble(37176);

            // index is not used inside the loop; it only caps the number of samples. The sample
            // weight is what advances.
            for (Int32 index = ResourceData.ReadInt32(37184); index < source.Count; index += ResourceData.ReadInt32(37200))
            {
                DistillationPoint closest = DistillationPoint.FindClosestPoint(source, weight);

                // Sampling stops once the closest point's weight passes a stored limit or the
                // sample weight passes the source's last weight.
                if (closest.WeightPercentOff > ResourceData.ReadDouble(37188))
                {
                    break;
                }
                
                if (weight > lastWeight)
                {
                    break;
                }

                DistillationPoint point = new DistillationPoint();

                point.WeightPercentOff = weight;

                // Scaling is proportional to the weight ratio: a sample at weight 50 whose closest
                // point is at 49.5 and 600 DegF gets 50 × 600 / 49.5 ≈ 606.06 DegF.
                if (isTemperatureCorrected == true)
                {
                    point.DegF = ScaleTemperature(weight, closest.WeightPercentOff, closest.DegF);
                    point.DegC = ScaleTemperature(weight, closest.WeightPercentOff, closest.DegC);
                }
                else
                {
                    point.DegF = closest.DegF;
                    point.DegC = closest.DegC;
                }

                // The duplicate test relies on List.Contains, and therefore on how
                // DistillationPoint defines equality.
                if ((evened.Contains(point) ? 1 : 0) == ResourceData.ReadInt32(37196)) evened.Add(point);

                // Rounding every sum to the step's precision keeps repeated additions from
                // drifting away from whole steps.
                weight = Math.Round(weight + increment, digits);
            }

            // Depending on whether the evened end weight equals the source end weight, the
            // source's end point is appended as is.
            if ((evened[evened.Count - ResourceData.ReadInt32(37204)].WeightPercentOff == source[source.Count - ResourceData.ReadInt32(37208)].WeightPercentOff ? 1 : 0) == ResourceData.ReadInt32(37212))
            {
                evened.Add(source[source.Count - ResourceData.ReadInt32(37216)]);
            }

            return evened;
        }

        /// <summary>
        /// index of the first point whose temperature reaches the crossing temperature
        /// </summary>
        private int FindCrossingIndex(List<DistillationPoint> source)
        {
            if (source == null) return ResourceData.ReadInt32(37296);
            if (source.Count == ResourceData.ReadInt32(37300)) return ResourceData.ReadInt32(37304);

            // The crossing is judged in Fahrenheit against Settings.MergeTemperatureF; a NaN
            // setting returns a stored value without scanning.
            Double threshold = Settings.MergeTemperatureF;
            if (Double.IsNaN(threshold)) return ResourceData.ReadInt32(37308);

            Int32 count = ResourceData.ReadInt32(37312);
            foreach (DistillationPoint point in source)
            {
                count += ResourceData.ReadInt32(37316);
                // count advances once per point, and at the first point whose DegF, compared with
                // the threshold, matches the stored flag, count minus a stored offset is returned.
                // If no point matches, the count after the whole list is returned.
                if ((point.DegF >= threshold ? 0 : 1) == ResourceData.ReadInt32(37320))
                {
                    return count - ResourceData.ReadInt32(37324);
                }
            }

            return count;
        }

        /// <summary>
        /// finds the first whole step above the given weight
        /// </summary>
        private static Int32 FindNextStep(Double weight, List<DistillationPoint> source)
        {
            Int32 step;
            // Scans integer candidates between stored bounds and returns the first one above the
            // weight.
            for (step = ResourceData.ReadInt32(37328); step < ResourceData.ReadInt32(37336); step += ResourceData.ReadInt32(37332))
            {
                if (weight < step) return step;
            }
            // Past the candidates, the cast truncates: 99.6 plus a precision of 0.5 gives 100.1,
            // which becomes 100.
            return (Int32)(weight + Settings.SimdisMergePrecision);
        }

        /// <summary>
        /// figure out the gradient for the weight correction
        /// </summary>
        private Double ComputeGradient(Boolean isLiftOff)
        {
            // The flag picks the target: either the stored total used by TotalRecovery or
            // secondaryEnd. The result is target span over current span; with primaryEnd 40,
            // mergedEnd 110 and secondaryEnd 96, it is (96 − 40) / (110 − 40) = 0.8.
            if ((isLiftOff ? 1 : 0) == ResourceData.ReadInt32(37340))
            {
                return ((ResourceData.ReadDouble(37344) - primaryEnd) / (mergedEnd - primaryEnd));
            } 
            return ((secondaryEnd - primaryEnd) / (mergedEnd - primaryEnd));
        }

        /// <summary>
        /// scales a temperature to the given weight
        /// </summary>
        private static Double ScaleTemperature(Double weight, Double closestWeight, Double temp)
        {
            // Assumes temperature grows in proportion to weight from zero.
            return weight * temp / closestWeight;
        }

        /// <summary>
        /// find the last step of the curve
        /// </summary>
        private Double GetLastStep(List<DistillationPoint> source)
        {
            // A null or too-short list gives a stored default instead of a difference.
            if (source == null) return ResourceData.ReadDouble(37352);
            if (source.Count < ResourceData.ReadInt32(37360)) return ResourceData.ReadDouble(37364);

            var digits = ResourceData.ReadInt32(37372);
            var lastIndex = source.Count - ResourceData.ReadInt32(37376);
            var previousIndex = source.Count - ResourceData.ReadInt32(37380);

            // The weight difference between two points counted back from the end, rounded to
            // stored digits.
            return Math.Round(source[lastIndex].WeightPercentOff - source[previousIndex].WeightPercentOff, digits);
        }

        #endregion
    }
}
