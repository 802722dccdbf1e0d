/*
 * Computes the weight-percent yield of temperature cuts from the merged, evened distillation curve
 * held in SessionState.Merged. Cuts come either from a result file through ResultFile, converted
 * to the requested unit, or from a list the caller supplies; either constructor then fills in each
 * cut's WeightPercent. CutWeight collects curve points in a cut's range, interpolates at its edges
 * with InterpolateWeight and returns the difference. A cut ending at ReferenceTemp is treated as
 * the rest of the sample: it gets a constant minus the weight below its start. Weights are only
 * computed if the merged curve exists when a calculator is built.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace App
{
    public sealed class YieldCalculator
    {
        /// <summary>
        /// Null when the path constructor got a bad path; the list constructor keeps the caller's
        /// list, so weights are written into the caller's Cut objects.
        /// </summary>
        private List<Cut> cuts;

        private static string weightFormat = StringPool.GetString(4034);

        /// <summary>
        /// Marker end temperature for a remainder cut, compared by exact equality in LoadCuts and
        /// CalculateWeights; public and mutable.
        /// </summary>
        public static double ReferenceTemp = ResourceData.ReadDouble(36592);

        /// <summary>
        /// An empty or missing path leaves cuts null and skips the weight calculation.
        /// </summary>
        public YieldCalculator(bool useCelsius, string path)
        {
            cuts = null;
            if (string.IsNullOrEmpty(path))
                return;
            if (File.Exists(path) == false)
                return;
            cuts = LoadCuts(useCelsius, path);
            CalculateWeights(useCelsius);
        }

        public YieldCalculator(bool useCelsius, List<Cut> cutList)
        {
            cuts = cutList;
            CalculateWeights(useCelsius);
        }

        public static string WeightFormat
        {
            get { return weightFormat; }
        }

        public static int MaxCutIndex
        {
            get { return ResourceData.ReadInt32(36160); }
        }

        public List<Cut> Cuts
        {
            get { return cuts; }
        }

        /// <summary>
        /// Reads every slot from 0 to MaxCutIndex inclusive and skips slots with no name, so the
        /// list can be shorter than the slot count.
        /// </summary>
        public static List<Cut> LoadCuts(bool useCelsius, string path)
        {
            bool inDegC = ResultFile.IsInDegC(path);
            List<Cut> list = new List<Cut>();
            for (int index = 0; index <= MaxCutIndex; index += 1)
            {
                string name = ResultFile.ReadName(index, path);
                if (string.IsNullOrEmpty(name))
                    continue;
                Cut cut = new Cut();
                cut.Name = name;
                cut.StartTemp = ResultFile.ReadStartTemp(index, path);
                cut.EndTemp = ResultFile.ReadEndTemp(index, path);
                // Converts only when the file's unit differs from the requested one; an end
                // temperature equal to ReferenceTemp is left alone so it still marks a remainder
                // cut.
                if (inDegC != useCelsius)
                {
                    if (useCelsius)
                    {
                        cut.StartTemp = ApplicationHelpers.ConvertToCelsius(cut.StartTemp, ProfileSeries.TemperatureDecimals);
                        if (cut.EndTemp != ReferenceTemp)
                            cut.EndTemp = ApplicationHelpers.ConvertToCelsius(cut.EndTemp, ProfileSeries.TemperatureDecimals);
                    }
                    else
                    {
                        cut.StartTemp = ApplicationHelpers.ConvertToFahrenheit(cut.StartTemp, ProfileSeries.TemperatureDecimals);
                        if (cut.EndTemp != ReferenceTemp)
                            cut.EndTemp = ApplicationHelpers.ConvertToFahrenheit(cut.EndTemp, ProfileSeries.TemperatureDecimals);
                    }
                }
                list.Add(cut);
            }
            return list;
        }

        /// <summary>
        /// Leaves every cut at its default weight if there is no merged curve or no cuts.
        /// </summary>
        private void CalculateWeights(bool useCelsius)
        {
            if (SessionState.Merged == null)
                return;
            if (SessionState.Merged.EvenedPoints == null)
                return;
            if (SessionState.Merged.EvenedPoints.Count == 0)
                return;
            if (cuts == null)
                return;
            if (cuts.Count == 0)
                return;
            foreach (Cut cut in cuts)
            {
                Console.WriteLine(cut.Name);
                // A remainder cut's weight is a constant minus the clamped weight of a temporary
                // cut that runs from a fixed start to this cut's StartTemp.
                if (cut.EndTemp == ReferenceTemp)
                {
                    Cut lighter = new Cut();
                    lighter.Name = "";
                    lighter.StartTemp = ResourceData.ReadDouble(36172);
                    lighter.EndTemp = cut.StartTemp;
                    lighter.WeightPercent = CutWeight(lighter, useCelsius);
                    if (lighter.WeightPercent > ResourceData.ReadDouble(36180))
                        lighter.WeightPercent = ResourceData.ReadDouble(36188);
                    cut.WeightPercent = ResourceData.ReadDouble(36196) - lighter.WeightPercent;
                }
                else
                {
                    cut.WeightPercent = CutWeight(cut, useCelsius);
                }
            }
        }

        /// <summary>
        /// Returns the first regex match parsed as an int; null or empty text returns a constant,
        /// and no match or an unparsable match gives 0.
        /// </summary>
        public static int ExtractNumber(string text)
        {
            if (string.IsNullOrEmpty(text))
                return ResourceData.ReadInt32(36260);
            string match = Regex.Match(text, StringPool.GetString(50027)).Value;
            int number = 0;
            int.TryParse(match, out number);
            return number;
        }

        /// <summary>
        /// Each guard returns its own constant, so a missing curve, a null cut, NaN temperatures or
        /// a start at or above the end never reach the point scan.
        /// </summary>
        public static double CutWeight(Cut cut, bool useCelsius)
        {
            if (SessionState.Merged == null)
                return ResourceData.ReadDouble(36268);
            else if (SessionState.Merged.EvenedPoints == null)
                return ResourceData.ReadDouble(36276);
            else if (SessionState.Merged.EvenedPoints.Count == 0)
                return ResourceData.ReadDouble(36288);
            else if (cut == null)
                return ResourceData.ReadDouble(36296);
            else if (double.IsNaN(cut.StartTemp))
                return ResourceData.ReadDouble(36304);
            else if (double.IsNaN(cut.EndTemp))
                return ResourceData.ReadDouble(36312);
            else if (cut.StartTemp >= cut.EndTemp)
                return ResourceData.ReadDouble(36324);

            // Keys are positions in EvenedPoints, added in ascending order, so first and last are
            // the lowest and highest in-range points.
            Dictionary<int, DistillationPoint> inRange = new Dictionary<int, DistillationPoint>();
            double startWeight = 0;
            double endWeight = 0;
            // Incremented for every point visited, in range or not, so it tracks the point's
            // position in EvenedPoints.
            int index = -1;
            if (useCelsius == false)
            {
                foreach (DistillationPoint point in SessionState.Merged.EvenedPoints)
                {
                    // Scanning stops at the first point at or above EndTemp; later points are
                    // never examined.
                    if (point.DegF >= cut.EndTemp)
                        break;
                    index += 1;
                    if (point.DegF >= cut.StartTemp && point.DegF < cut.EndTemp)
                        inRange.Add(index, point);
                }
                if (inRange.Count == 0)
                    return ResourceData.ReadDouble(36384);
                KeyValuePair<int, DistillationPoint> first = inRange.First();
                KeyValuePair<int, DistillationPoint> last = inRange.Last();
                startWeight = first.Value.WeightPercentOff;
                endWeight = last.Value.WeightPercentOff;
                // Example: StartTemp 310 with the first in-range point at index 4 (320 F, 25%) and
                // index 3 at 300 F, 20%, gives 5/20*10+20 = 22.5.
                if (first.Value.DegF != cut.StartTemp)
                    startWeight = InterpolateWeight(cut.StartTemp, first.Key, useCelsius, true);
                // The range is exclusive at EndTemp, so this always interpolates with the next
                // point: last at 380 F, 35%, next at 400 F, 40%, EndTemp 390 gives 37.5.
                if (last.Value.DegF != cut.EndTemp)
                    endWeight = InterpolateWeight(cut.EndTemp, last.Key, useCelsius, false);
                // When the first in-range point sits exactly at the IBP weight, the start weight
                // is replaced by a constant.
                if (first.Value.WeightPercentOff == Settings.IbpDefinition)
                    startWeight = ResourceData.ReadDouble(36408);
                return endWeight - startWeight;
            }
            else
            {
                foreach (DistillationPoint point in SessionState.Merged.EvenedPoints)
                {
                    if (point.DegC >= cut.EndTemp)
                        break;
                    index += 1;
                    if (point.DegC >= cut.StartTemp && point.DegC < cut.EndTemp)
                        inRange.Add(index, point);
                }
                if (inRange.Count == 0)
                    return ResourceData.ReadDouble(36432);
                KeyValuePair<int, DistillationPoint> first = inRange.First();
                KeyValuePair<int, DistillationPoint> last = inRange.Last();
                startWeight = first.Value.WeightPercentOff;
                endWeight = last.Value.WeightPercentOff;
                if (first.Value.DegC != cut.StartTemp)
                    startWeight = InterpolateWeight(cut.StartTemp, first.Key, useCelsius, true);
                if (last.Value.DegC != cut.EndTemp)
                    endWeight = InterpolateWeight(cut.EndTemp, last.Key, useCelsius, false);
                if (first.Value.WeightPercentOff == Settings.IbpDefinition)
                    startWeight = ResourceData.ReadDouble(36456);
                return endWeight - startWeight;
            }
        }

        /// <summary>
        /// Returns cumulative weight off at temp by linear interpolation between points[index] and
        /// one neighbour; an index below the lower bound returns a constant, and one at or past the
        /// last point returns the final weight without extrapolating.
        /// </summary>
        private static double InterpolateWeight(double temp, int index, bool useCelsius, bool usePrevious)
        {
            if (SessionState.Merged == null)
                return ResourceData.ReadDouble(36472);
            else if (SessionState.Merged.EvenedPoints == null)
                return ResourceData.ReadDouble(36480);
            else if (SessionState.Merged.EvenedPoints.Count == 0)
                return ResourceData.ReadDouble(36492);
            else if (double.IsNaN(temp))
                return ResourceData.ReadDouble(36500);

            List<DistillationPoint> points = SessionState.Merged.EvenedPoints;
            double lastWeight = points[points.Count - 1].WeightPercentOff;
            if (index < ResourceData.ReadInt32(36512))
                return ResourceData.ReadDouble(36516);
            else if (index >= points.Count - 1)
                return lastWeight;

            double lowTemp = 0;
            double highTemp = 0;
            // The previous neighbour serves a cut's start edge and the next one its end edge.
            int neighbor = index - 1;
            if (usePrevious == false)
                neighbor = index + 1;
            if (useCelsius == false)
            {
                lowTemp = points[neighbor].DegF;
                highTemp = points[index].DegF;
            }
            if (useCelsius)
            {
                lowTemp = points[neighbor].DegC;
                highTemp = points[index].DegC;
            }
            double lowWeight = points[neighbor].WeightPercentOff;
            double highWeight = points[index].WeightPercentOff;
            // The straight-line formula holds whether the neighbour lies below or above
            // points[index] in temperature.
            double weight = (highWeight - lowWeight) / (highTemp - lowTemp) * (temp - lowTemp) + lowWeight;
            return weight;
        }
    }
}
