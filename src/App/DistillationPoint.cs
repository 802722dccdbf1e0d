/*
 * Models one point on a distillation curve (weight percent off against °C and °F) and provides
 * static operations on lists of such points. NormalizeCurve is the main pipeline. It sorts by
 * weight, drops points below Settings.IbpDefinition and removes repeated weights. It may then
 * re-pair weights with points sorted by temperature, and may fill gaps by interpolation.
 * ExtrapolateLow and ExtrapolateHigh add evenly spaced points between neighbours chosen by
 * comparing °F with Settings.MergeTemperatureF. Most methods return null for a null list or for a
 * count equal to a ResourceData value. Several of them sort or append to the caller's list instead
 * of a copy.
 */
namespace App
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Linq;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;

	public sealed class DistillationPoint
	{
		/// <summary>
		/// Hiding the backing fields makes the debugger show each value once, through its property.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double weightPercentOff;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double degC;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double degF;

		public double WeightPercentOff
		{
			get => this.weightPercentOff;
			set => this.weightPercentOff = value;
		}

		public double DegC
		{
			get => this.degC;
			set => this.degC = value;
		}

		public double DegF
		{
			get => this.degF;
			set => this.degF = value;
		}

		public DistillationPoint()
		{
		}

		/// <summary>
		/// Returns the weight difference between two positions read from ResourceData, rounded to a
		/// ResourceData digit count. A null list or a list that is too short returns a fixed
		/// fallback instead of throwing.
		/// </summary>
		public static double GetWeightSpread(List<DistillationPoint> points)
		{
			if (points == null)
			{
				return ResourceData.ReadDouble(36600);
			}
			if (points.Count < ResourceData.ReadInt32(36608))
			{
				return ResourceData.ReadDouble(36612);
			}
			return Math.Round(points[ResourceData.ReadInt32(36620)].WeightPercentOff - points[ResourceData.ReadInt32(36624)].WeightPercentOff, ResourceData.ReadInt32(36628));
		}

		public static DistillationPoint FindClosestPoint(List<DistillationPoint> points, double weight)
		{
			if (points == null)
			{
				return null;
			}
			if (points.Count == ResourceData.ReadInt32(36660))
			{
				return null;
			}
			if (Double.IsNaN(weight))
			{
				return null;
			}
			// Aggregate keeps the earlier point only when it is strictly closer, so the later
			// point wins a tie. For example, with weights 9 and 11 and a target of 10, the 11
			// point is returned.
			return points.Aggregate((DistillationPoint p, DistillationPoint q) => (Math.Abs(p.WeightPercentOff - weight) < Math.Abs(q.WeightPercentOff - weight)) ? p : q);
		}

		public static List<DistillationPoint> NormalizeCurve(List<DistillationPoint> points, double precision)
		{
			if (points == null)
			{
				return null;
			}
			if (points.Count == ResourceData.ReadInt32(36664))
			{
				return null;
			}
			// SortByWeight reorders the caller's list. FilterAboveWeight then copies the points
			// whose weight is at least Settings.IbpDefinition, so every later step works on new
			// objects.
			List<DistillationPoint> curve = DistillationPoint.SortByWeight(points);
			curve = DistillationPoint.FilterAboveWeight(Settings.IbpDefinition, curve);
			if (curve == null)
			{
				return null;
			}
			if (curve.Count == ResourceData.ReadInt32(36668))
			{
				return null;
			}
			curve = DistillationPoint.RemoveDuplicatePoints(curve);
			if (curve == null)
			{
				return null;
			}
			if (curve.Count == ResourceData.ReadInt32(36672))
			{
				return null;
			}
			// When the descending test matches the flag, weights stay in ascending order but are
			// re-paired with the points sorted by °F.
			if (DistillationPoint.HasDescendingTemperatures(curve) == (ResourceData.ReadInt32(36676) != 0))
			{
				curve = DistillationPoint.ReassignSortedWeights(curve);
			}
			// A precision equal to this ResourceData value returns the cleaned curve without
			// interpolation.
			if (precision == ResourceData.ReadDouble(36680))
			{
				return curve;
			}
			double spread = DistillationPoint.GetWeightSpread(curve);
			// Interpolation runs only if both the spread test and the precision test fall through.
			// The result is sorted again because interpolated points are appended at the end of
			// the list.
			if (!(spread <= ResourceData.ReadDouble(36688)) == (ResourceData.ReadInt32(36696) != 0))
			{
				return curve;
			}
			if (!(precision >= spread) == (ResourceData.ReadInt32(36700) != 0))
			{
				return curve;
			}
			curve = DistillationPoint.InterpolateBetween(precision, spread, curve);
			curve = DistillationPoint.SortByWeight(curve);
			return curve;
		}

		public static List<DistillationPoint> CreateEmptyCurve(double s, double t, List<DistillationPoint> u)
		{
			return null;
		}

		/// <summary>
		/// Fills the gap between each pair of neighbours with evenly spaced points. It appends them
		/// to the same list it reads, because curve refers to points.
		/// </summary>
		public static List<DistillationPoint> InterpolateBetween(double precision, double spread, List<DistillationPoint> points)
		{
			if (points == null)
			{
				return null;
			}
			if (points.Count == ResourceData.ReadInt32(36704))
			{
				return null;
			}
			if (spread < precision)
			{
				return null;
			}
			if (!(precision <= ResourceData.ReadDouble(36708)) == (ResourceData.ReadInt32(36716) != 0))
			{
				return null;
			}
			// count is taken before appending, so added points are never treated as pairs.
			// Indexing with i stays within the original entries.
			int count = points.Count;
			double lastWeight = points[count - ResourceData.ReadInt32(36720)].WeightPercentOff;
			List<DistillationPoint> curve = points;
			for (int i = ResourceData.ReadInt32(36724); i < count; i += ResourceData.ReadInt32(36784))
			{
				double weight = points[i].WeightPercentOff;
				// Reaching the final weight ends the loop before the look-ahead read.
				if (weight == lastWeight)
				{
					break;
				}
				double nextWeight = points[i + ResourceData.ReadInt32(36728)].WeightPercentOff;
				if (Double.IsNaN(weight))
				{
					break;
				}
				if (Double.IsNaN(nextWeight))
				{
					break;
				}
				if (!(weight >= nextWeight) == (ResourceData.ReadInt32(36732) != 0))
				{
					break;
				}
				// steps is truncated toward zero. Weights 10 and 12 give 4 steps at precision 0.5,
				// and 3 steps at precision 0.6.
				double steps = (int)((nextWeight - weight) / precision);
				double degC = points[i].DegC;
				double degF = points[i].DegF;
				double degFStep = ResourceData.ReadDouble(36736);
				double degCStep = ResourceData.ReadDouble(36744);
				double nextDegF = points[i + ResourceData.ReadInt32(36752)].DegF;
				double nextDegC = points[i + ResourceData.ReadInt32(36756)].DegC;
				// Each temperature increment is recomputed only when its equality test matches the
				// flag; otherwise it keeps its ResourceData default. For example, 200 °F and 220
				// °F over 4 steps give an increment of 5 before rounding to a ResourceData digit
				// count.
				if ((nextDegF == degF) == (ResourceData.ReadInt32(36760) != 0))
				{
					degFStep = (nextDegF - degF) / steps;
					degFStep = Math.Round(degFStep, ResourceData.ReadInt32(36764));
				}
				if ((nextDegC == degC) == (ResourceData.ReadInt32(36768) != 0))
				{
					degCStep = (nextDegC - degC) / steps;
					degCStep = Math.Round(degCStep, ResourceData.ReadInt32(36772));
				}
				// Offsets start at one step, so a new point starts at weight + precision with
				// temperatures one increment above the current point.
				double weightOffset = precision;
				double degFOffset = degFStep;
				double degCOffset = degCStep;
				for (int j = ResourceData.ReadInt32(36776); j < steps; j += ResourceData.ReadInt32(36780))
				{
					DistillationPoint point = new DistillationPoint
					{
						WeightPercentOff = weight + weightOffset,
						DegF = degF + degFOffset,
						DegC = degC + degCOffset
					};
					curve.Add(point);
					weightOffset += precision;
					degFOffset += degFStep;
					degCOffset += degCStep;
				}
			}
			return curve;
		}

		/// <summary>
		/// Copies the input into a new list and appends there, so the caller's list is not changed.
		/// The outer loop stops before the last point so that a following point is available.
		/// </summary>
		public static List<DistillationPoint> ExtrapolateLow(double step, List<DistillationPoint> points)
		{
			double precision = Settings.DhaMergePrecision;
			double mergeTemperature = Settings.MergeTemperatureF;
			if (points == null)
			{
				return null;
			}
			if (points.Count == ResourceData.ReadInt32(36788))
			{
				return null;
			}
			// A step larger than Settings.DhaMergePrecision returns null.
			if (precision < step)
			{
				return null;
			}
			if (!(step <= ResourceData.ReadDouble(36792)) == (ResourceData.ReadInt32(36800) != 0))
			{
				return null;
			}
			// Points added per gap; for example, a precision of 1 with a step of 0.25 gives 4.
			int steps = (int)(precision / step);
			int count = points.Count;
			List<DistillationPoint> extended = new List<DistillationPoint>();
			extended.AddRange(points);
			for (int i = ResourceData.ReadInt32(36804); i < count - 1; i += ResourceData.ReadInt32(36860))
			{
				double weight = points[i].WeightPercentOff;
				double degC = points[i].DegC;
				double degF = points[i].DegF;
				// Whether a point is skipped depends on how its °F compares with
				// Settings.MergeTemperatureF, combined with the ResourceData flag.
				if (degF >= mergeTemperature != (ResourceData.ReadInt32(36808) != 0))
				{
					continue;
				}
				else
				{
					double degFStep = ResourceData.ReadDouble(36812);
					double degCStep = ResourceData.ReadDouble(36820);
					double nextDegF = points[i + ResourceData.ReadInt32(36828)].DegF;
					double nextDegC = points[i + ResourceData.ReadInt32(36832)].DegC;
					if ((nextDegF == degF) == (ResourceData.ReadInt32(36836) != 0))
					{
						degFStep = (nextDegF - degF) / steps;
						degFStep = Math.Round(degFStep, ResourceData.ReadInt32(36840));
					}
					if ((nextDegC == degC) == (ResourceData.ReadInt32(36844) != 0))
					{
						degCStep = (nextDegC - degC) / steps;
						degCStep = Math.Round(degCStep, ResourceData.ReadInt32(36848));
					}
					double weightOffset = step;
					double degFOffset = degFStep;
					double degCOffset = degCStep;
					for (int j = ResourceData.ReadInt32(36852); j < steps; j += ResourceData.ReadInt32(36856))
					{
						DistillationPoint point = new DistillationPoint
						{
							WeightPercentOff = weight + weightOffset,
							DegF = degF + degFOffset,
							DegC = degC + degCOffset
						};
						extended.Add(point);
						weightOffset += step;
						degFOffset += degFStep;
						degCOffset += degCStep;
					}
				}
			}
			return extended;
		}

		/// <summary>
		/// Same scheme as ExtrapolateLow, but it uses Settings.SimdisMergePrecision, stops at the
		/// last weight as InterpolateBetween does, and appends straight to the input list.
		/// </summary>
		public static List<DistillationPoint> ExtrapolateHigh(double step, List<DistillationPoint> points)
		{
			double precision = Settings.SimdisMergePrecision;
			double mergeTemperature = Settings.MergeTemperatureF;
			if (points == null)
			{
				return null;
			}
			if (points.Count == ResourceData.ReadInt32(36864))
			{
				return null;
			}
			if (precision < step)
			{
				return null;
			}
			if (!(step <= ResourceData.ReadDouble(36868)) == (ResourceData.ReadInt32(36876) != 0))
			{
				return null;
			}
			int steps = (int)(precision / step);
			int count = points.Count;
			double lastWeight = points[count - ResourceData.ReadInt32(36880)].WeightPercentOff;
			// extended is the caller's list, so new points change it. count was read earlier, so
			// those points are not revisited.
			List<DistillationPoint> extended = points;
			for (int i = ResourceData.ReadInt32(36884); i < count; i += ResourceData.ReadInt32(36940))
			{
				double weight = points[i].WeightPercentOff;
				if (weight == lastWeight)
				{
					break;
				}
				double degC = points[i].DegC;
				double degF = points[i].DegF;
				if (!(degF <= mergeTemperature) == (ResourceData.ReadInt32(36888) != 0))
				{
					continue;
				}
				double degFStep = ResourceData.ReadDouble(36892);
				double degCStep = ResourceData.ReadDouble(36900);
				double nextDegF = points[i + ResourceData.ReadInt32(36908)].DegF;
				double nextDegC = points[i + ResourceData.ReadInt32(36912)].DegC;
				if ((nextDegF == degF) == (ResourceData.ReadInt32(36916) != 0))
				{
					degFStep = (nextDegF - degF) / steps;
					degFStep = Math.Round(degFStep, ResourceData.ReadInt32(36920));
				}
				if ((nextDegC == degC) == (ResourceData.ReadInt32(36924) != 0))
				{
					degCStep = (nextDegC - degC) / steps;
					degCStep = Math.Round(degCStep, ResourceData.ReadInt32(36928));
				}
				double weightOffset = step;
				double degFOffset = degFStep;
				double degCOffset = degCStep;
				for (int j = ResourceData.ReadInt32(36932); j < steps; j += ResourceData.ReadInt32(36936))
				{
					DistillationPoint point = new DistillationPoint
					{
						WeightPercentOff = weight + weightOffset,
						DegF = degF + degFOffset,
						DegC = degC + degCOffset
					};
					extended.Add(point);
					weightOffset += step;
					degFOffset += degFStep;
					degCOffset += degCStep;
				}
			}
			return extended;
		}

		/// <summary>
		/// Groups points by exact WeightPercentOff and returns every member of each group larger
		/// than the ResourceData skip count, flattened into one list.
		/// </summary>
		private static List<DistillationPoint> GetDuplicateWeightPoints(List<DistillationPoint> points)
		{
			if (points == null)
			{
				return null;
			}
			if (points.Count == ResourceData.ReadInt32(36944))
			{
				return null;
			}
			IEnumerable<DistillationPoint> duplicates = (from p in (from q in points
				group q by q.WeightPercentOff)
				where p.Skip(ResourceData.ReadInt32(38720)).Any()
				select p).SelectMany((IGrouping<double, DistillationPoint> p) => p);
			return duplicates.ToList<DistillationPoint>();
		}

		/// <summary>
		/// Returns copies of the points whose weight is at least minimumWeight. The result can have
		/// zero entries, so callers such as NormalizeCurve check its count.
		/// </summary>
		public static List<DistillationPoint> FilterAboveWeight(double minimumWeight, List<DistillationPoint> points)
		{
			if (points == null)
			{
				return null;
			}
			if (points.Count == ResourceData.ReadInt32(36948))
			{
				return null;
			}
			List<DistillationPoint> filtered = new List<DistillationPoint>();
			foreach (DistillationPoint point in points)
			{
				if (point.WeightPercentOff < minimumWeight)
				{
					continue;
				}
				DistillationPoint copy = new DistillationPoint
				{
					WeightPercentOff = point.WeightPercentOff,
					DegF = point.DegF,
					DegC = point.DegC
				};
				filtered.Add(copy);
			}
			return filtered;
		}

		/// <summary>
		/// If no duplicates are found, the input list itself is returned. Otherwise a new list is
		/// built in the input order.
		/// </summary>
		public static List<DistillationPoint> RemoveDuplicatePoints(List<DistillationPoint> points)
		{
			if (points == null)
			{
				return null;
			}
			if (points.Count == ResourceData.ReadInt32(36952))
			{
				return null;
			}
			List<DistillationPoint> duplicates = DistillationPoint.GetDuplicateWeightPoints(points);
			if (duplicates.Count<DistillationPoint>() == ResourceData.ReadInt32(36956))
			{
				return points;
			}
			List<DistillationPoint> unique = new List<DistillationPoint>();
			foreach (DistillationPoint point in points)
			{
				// Contains uses reference equality, because this class does not override Equals.
				// Whether a point in a duplicate group is kept depends on FindIndex finding an
				// earlier point with the same weight, tested against ResourceData values.
				if (duplicates.Contains(point))
				{
					int index = unique.FindIndex((DistillationPoint p) => p.WeightPercentOff == point.WeightPercentOff);
					if (index < ResourceData.ReadInt32(36960) == (ResourceData.ReadInt32(36964) != 0))
					{
						continue;
					}
					unique.Add(point);
				}
				if (duplicates.Contains(point) == (ResourceData.ReadInt32(36968) != 0))
				{
					unique.Add(point);
				}
			}
			return unique;
		}

		/// <summary>
		/// Records the weights in their current order, sorts the caller's list in place by °F, then
		/// pairs the i-th weight with the i-th lowest temperature. For example, (10, 300 °F) and
		/// (20, 250 °F) become (10, 250 °F) and (20, 300 °F).
		/// </summary>
		public static List<DistillationPoint> ReassignSortedWeights(List<DistillationPoint> points)
		{
			if (points == null)
			{
				return null;
			}
			if (points.Count == ResourceData.ReadInt32(36972))
			{
				return null;
			}
			List<double> weights = new List<double>();
			foreach (DistillationPoint point in points)
			{
				weights.Add(point.WeightPercentOff);
			}
			points.Sort((DistillationPoint p, DistillationPoint q) => p.DegF.CompareTo(q.DegF));
			List<DistillationPoint> sorted = new List<DistillationPoint>();
			for (int i = ResourceData.ReadInt32(36976); i < points.Count; i += ResourceData.ReadInt32(36980))
			{
				DistillationPoint copy = new DistillationPoint
				{
					WeightPercentOff = weights[i],
					DegF = points[i].DegF,
					DegC = points[i].DegC
				};
				sorted.Add(copy);
			}
			return sorted;
		}

		public static List<DistillationPoint> SortByWeight(List<DistillationPoint> points)
		{
			if (points == null)
			{
				return null;
			}
			if (points.Count == ResourceData.ReadInt32(36984))
			{
				return null;
			}
			// Sorts in place and returns the same list. List.Sort is not stable, so points with
			// equal weights may swap places.
			points.Sort((DistillationPoint p, DistillationPoint q) => p.WeightPercentOff.CompareTo(q.WeightPercentOff));
			return points;
		}

		/// <summary>
		/// Gives each point a new object, so edits through one list do not affect the other.
		/// </summary>
		public static List<DistillationPoint> ClonePoints(List<DistillationPoint> points)
		{
			if (points == null)
			{
				return null;
			}
			if (points.Count == ResourceData.ReadInt32(36988))
			{
				return null;
			}
			List<DistillationPoint> clones = new List<DistillationPoint>();
			foreach (DistillationPoint point in points)
			{
				DistillationPoint clone = new DistillationPoint
				{
					WeightPercentOff = point.WeightPercentOff,
					DegF = point.DegF,
					DegC = point.DegC
				};
				clones.Add(clone);
			}
			return clones;
		}

		/// <summary>
		/// The results for null input, for the count check, for the default and for a found drop
		/// are all flags read from ResourceData.
		/// </summary>
		public static bool HasDescendingTemperatures(List<DistillationPoint> points)
		{
			if (points == null)
			{
				return ResourceData.ReadInt32(36992) != 0;
			}
			if (points.Count == ResourceData.ReadInt32(36996))
			{
				return ResourceData.ReadInt32(37000) != 0;
			}
			bool descending = ResourceData.ReadInt32(37004) != 0;
			for (int i = ResourceData.ReadInt32(37008); i < points.Count - ResourceData.ReadInt32(37024); i += ResourceData.ReadInt32(37020))
			{
				// Returns at the first neighbour pair where °F falls.
				if (points[i].DegF > points[i + ResourceData.ReadInt32(37012)].DegF)
				{
					descending = ResourceData.ReadInt32(37016) != 0;
					return descending;
				}
			}
			return descending;
		}
	}
}
