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

		public static double GetWeightSpread(List<DistillationPoint> s)
		{
			if (s == null)
			{
				return ResourceData.ReadDouble(36600);
			}
			if (s.Count < ResourceData.ReadInt32(36608))
			{
				return ResourceData.ReadDouble(36612);
			}
			return Math.Round(s[ResourceData.ReadInt32(36620)].WeightPercentOff - s[ResourceData.ReadInt32(36624)].WeightPercentOff, ResourceData.ReadInt32(36628));
		}

		public static DistillationPoint FindClosestPoint(List<DistillationPoint> s, double t)
		{
			if (s == null)
			{
				return null;
			}
			if (s.Count == ResourceData.ReadInt32(36660))
			{
				return null;
			}
			if (Double.IsNaN(t))
			{
				return null;
			}
			DistillationPoint u = s.Aggregate((DistillationPoint p, DistillationPoint q) => (Math.Abs(p.WeightPercentOff - t) < Math.Abs(q.WeightPercentOff - t)) ? p : q);
			return u;
		}

		public static List<DistillationPoint> NormalizeCurve(List<DistillationPoint> s, double t)
		{
			if (s == null)
			{
				return null;
			}
			if (s.Count == ResourceData.ReadInt32(36664))
			{
				return null;
			}
			List<DistillationPoint> u = new List<DistillationPoint>();
			u = DistillationPoint.SortByDegF(s);
			double v = Settings.IbpDefinition;
			u = DistillationPoint.FilterAboveWeight(v, u);
			if (u == null)
			{
				return null;
			}
			if (u.Count == ResourceData.ReadInt32(36668))
			{
				return null;
			}
			u = DistillationPoint.RemoveDuplicatePoints(u);
			if (u == null)
			{
				return null;
			}
			if (u.Count == ResourceData.ReadInt32(36672))
			{
				return null;
			}
			if (DistillationPoint.HasDescendingTemperatures(u) == (ResourceData.ReadInt32(36676) != 0))
			{
				u = DistillationPoint.ReassignSortedWeights(u);
			}
			if (t == ResourceData.ReadDouble(36680))
			{
				return u;
			}
			double w = DistillationPoint.GetWeightSpread(u);
			if (!(w <= ResourceData.ReadDouble(36688)) == (ResourceData.ReadInt32(36696) != 0))
			{
				return u;
			}
			if (!(t >= w) == (ResourceData.ReadInt32(36700) != 0))
			{
				return u;
			}
			u = DistillationPoint.InterpolateBetween(t, w, u);
			u = DistillationPoint.SortByDegF(u);
			return u;
		}

		public static List<DistillationPoint> CreateEmptyCurve(double s, double t, List<DistillationPoint> u)
		{
			return null;
		}

		public static List<DistillationPoint> InterpolateBetween(double s, double t, List<DistillationPoint> u)
		{
			if (u == null)
			{
				return null;
			}
			if (u.Count == ResourceData.ReadInt32(36704))
			{
				return null;
			}
			if (t < s)
			{
				return null;
			}
			if (!(s <= ResourceData.ReadDouble(36708)) == (ResourceData.ReadInt32(36716) != 0))
			{
				return null;
			}
			int v = u.Count;
			double w = u[v - ResourceData.ReadInt32(36720)].WeightPercentOff;
			List<DistillationPoint> x = new List<DistillationPoint>();
			x = u;
			for (int _ = ResourceData.ReadInt32(36724); _ < v; _ += ResourceData.ReadInt32(36784))
			{
				double z = u[_].WeightPercentOff;
				if (z == w)
				{
					break;
				}
				double aa = u[_ + ResourceData.ReadInt32(36728)].WeightPercentOff;
				if (Double.IsNaN(z))
				{
					break;
				}
				if (Double.IsNaN(aa))
				{
					break;
				}
				if (!(z >= aa) == (ResourceData.ReadInt32(36732) != 0))
				{
					break;
				}
				double ab = (int)((aa - z) / s);
				double ac = u[_].DegC;
				double ad = u[_].DegF;
				double ae = ResourceData.ReadDouble(36736);
				double af = ResourceData.ReadDouble(36744);
				double ag = u[_ + ResourceData.ReadInt32(36752)].DegF;
				double ah = u[_ + ResourceData.ReadInt32(36756)].DegC;
				if ((ag == ad) == (ResourceData.ReadInt32(36760) != 0))
				{
					ae = (ag - ad) / ab;
					ae = Math.Round(ae, ResourceData.ReadInt32(36764));
				}
				if ((ah == ac) == (ResourceData.ReadInt32(36768) != 0))
				{
					af = (ah - ac) / ab;
					af = Math.Round(af, ResourceData.ReadInt32(36772));
				}
				double ai = s;
				double aj = ae;
				double ak = af;
				for (int al = ResourceData.ReadInt32(36776); al < ab; al += ResourceData.ReadInt32(36780))
				{
					DistillationPoint am = new DistillationPoint
					{
						WeightPercentOff = z + ai,
						DegF = ad + aj,
						DegC = ac + ak
					};
					x.Add(am);
					am = null;
					ai += s;
					aj += ae;
					ak += af;
				}
			}
			return x;
		}

		public static List<DistillationPoint> ExtrapolateLow(double s, List<DistillationPoint> t)
		{
			double u = Settings.DhaMergePrecision;
			double v = Settings.MergeTemperatureF;
			if (t == null)
			{
				return null;
			}
			if (t.Count == ResourceData.ReadInt32(36788))
			{
				return null;
			}
			if (u < s)
			{
				return null;
			}
			if (!(s <= ResourceData.ReadDouble(36792)) == (ResourceData.ReadInt32(36800) != 0))
			{
				return null;
			}
			int w = (int)(u / s);
			int x = t.Count;
			List<DistillationPoint> y = new List<DistillationPoint>();
			y.AddRange(t);
			for (int ab = ResourceData.ReadInt32(36804); ab < x - 1; ab += ResourceData.ReadInt32(36860))
			{
				double ac = t[ab].WeightPercentOff;
				double ad = t[ab].DegC;
				double ae = t[ab].DegF;
				if (ae >= v != (ResourceData.ReadInt32(36808) != 0))
				{
					continue;
				}
				else
				{
					double af = ResourceData.ReadDouble(36812);
					double ag = ResourceData.ReadDouble(36820);
					double ah = t[ab + ResourceData.ReadInt32(36828)].DegF;
					double ai = t[ab + ResourceData.ReadInt32(36832)].DegC;
					if ((ah == ae) == (ResourceData.ReadInt32(36836) != 0))
					{
						af = (ah - ae) / w;
						af = Math.Round(af, ResourceData.ReadInt32(36840));
					}
					if ((ai == ad) == (ResourceData.ReadInt32(36844) != 0))
					{
						ag = (ai - ad) / w;
						ag = Math.Round(ag, ResourceData.ReadInt32(36848));
					}
					double aj = s;
					double ak = af;
					double al = ag;
					for (int am = ResourceData.ReadInt32(36852); am < w; am += ResourceData.ReadInt32(36856))
					{
						DistillationPoint an = new DistillationPoint
						{
							WeightPercentOff = ac + aj,
							DegF = ae + ak,
							DegC = ad + al
						};
						y.Add(an);
						an = null;
						aj += s;
						ak += af;
						al += ag;
					}
				}
			}
			return y;
		}

		public static List<DistillationPoint> ExtrapolateHigh(double s, List<DistillationPoint> t)
		{
			double u = Settings.SimdisMergePrecision;
			double v = Settings.MergeTemperatureF;
			if (t == null)
			{
				return null;
			}
			if (t.Count == ResourceData.ReadInt32(36864))
			{
				return null;
			}
			if (u < s)
			{
				return null;
			}
			if (!(s <= ResourceData.ReadDouble(36868)) == (ResourceData.ReadInt32(36876) != 0))
			{
				return null;
			}
			int w = (int)(u / s);
			int x = t.Count;
			double y = t[x - ResourceData.ReadInt32(36880)].WeightPercentOff;
			List<DistillationPoint> z = new List<DistillationPoint>();
			z = t;
			for (int ae = ResourceData.ReadInt32(36884); ae < x; ae += ResourceData.ReadInt32(36940))
			{
				double af = t[ae].WeightPercentOff;
				if (af == y)
				{
					break;
				}
				double ag = t[ae].DegC;
				double ah = t[ae].DegF;
				if (!(ah <= v) == (ResourceData.ReadInt32(36888) != 0))
				{
					continue;
				}
				double ai = ResourceData.ReadDouble(36892);
				double aj = ResourceData.ReadDouble(36900);
				double ak = t[ae + ResourceData.ReadInt32(36908)].DegF;
				double al = t[ae + ResourceData.ReadInt32(36912)].DegC;
				if ((ak == ah) == (ResourceData.ReadInt32(36916) != 0))
				{
					ai = (ak - ah) / w;
					ai = Math.Round(ai, ResourceData.ReadInt32(36920));
				}
				if ((al == ag) == (ResourceData.ReadInt32(36924) != 0))
				{
					aj = (al - ag) / w;
					aj = Math.Round(aj, ResourceData.ReadInt32(36928));
				}
				double am = s;
				double an = ai;
				double ao = aj;
				for (int av = ResourceData.ReadInt32(36932); av < w; av += ResourceData.ReadInt32(36936))
				{
					DistillationPoint aw = new DistillationPoint
					{
						WeightPercentOff = af + am,
						DegF = ah + an,
						DegC = ag + ao
					};
					z.Add(aw);
					aw = null;
					am += s;
					an += ai;
					ao += aj;
				}
			}
			return z;
		}

		private static List<DistillationPoint> GetDuplicateWeightPoints(List<DistillationPoint> s)
		{
			if (s == null)
			{
				return null;
			}
			if (s.Count == ResourceData.ReadInt32(36944))
			{
				return null;
			}
			IEnumerable<DistillationPoint> t = (from p in (from q in s
				group q by q.WeightPercentOff)
				where p.Skip(ResourceData.ReadInt32(38720)).Any()
				select p).SelectMany((IGrouping<double, DistillationPoint> p) => p);
			return t.ToList<DistillationPoint>();
		}

		public static List<DistillationPoint> FilterAboveWeight(double s, List<DistillationPoint> t)
		{
			if (t == null)
			{
				return null;
			}
			if (t.Count == ResourceData.ReadInt32(36948))
			{
				return null;
			}
			List<DistillationPoint> u = new List<DistillationPoint>();
			foreach (DistillationPoint v in t)
			{
				if (v.WeightPercentOff < s)
				{
					continue;
				}
				DistillationPoint w = new DistillationPoint
				{
					WeightPercentOff = v.WeightPercentOff,
					DegF = v.DegF,
					DegC = v.DegC
				};
				u.Add(w);
				w = null;
			}
			return u;
		}

		public static List<DistillationPoint> RemoveDuplicatePoints(List<DistillationPoint> s)
		{
			if (s == null)
			{
				return null;
			}
			if (s.Count == ResourceData.ReadInt32(36952))
			{
				return null;
			}
			List<DistillationPoint> t = DistillationPoint.GetDuplicateWeightPoints(s);
			if (t.Count<DistillationPoint>() == ResourceData.ReadInt32(36956))
			{
				return s;
			}
			List<DistillationPoint> u = new List<DistillationPoint>();
			foreach (DistillationPoint v in s)
			{
				if (t.Contains(v))
				{
					int w = u.FindIndex((DistillationPoint p) => p.WeightPercentOff == v.WeightPercentOff);
					if (w < ResourceData.ReadInt32(36960) == (ResourceData.ReadInt32(36964) != 0))
					{
						continue;
					}
					DistillationPoint x = new DistillationPoint();
					x = v;
					u.Add(x);
				}
				if (t.Contains(v) == (ResourceData.ReadInt32(36968) != 0))
				{
					DistillationPoint y = new DistillationPoint();
					y = v;
					u.Add(y);
				}
			}
			return u;
		}

		public static List<DistillationPoint> ReassignSortedWeights(List<DistillationPoint> s)
		{
			if (s == null)
			{
				return null;
			}
			if (s.Count == ResourceData.ReadInt32(36972))
			{
				return null;
			}
			List<double> t = new List<double>();
			foreach (DistillationPoint y in s)
			{
				t.Add(y.WeightPercentOff);
			}
			s.Sort((DistillationPoint p, DistillationPoint q) => p.DegF.CompareTo(q.DegF));
			List<DistillationPoint> u = new List<DistillationPoint>();
			for (int v = ResourceData.ReadInt32(36976); v < s.Count; v += ResourceData.ReadInt32(36980))
			{
				DistillationPoint w = new DistillationPoint
				{
					WeightPercentOff = t[v],
					DegF = s[v].DegF,
					DegC = s[v].DegC
				};
				u.Add(w);
				w = null;
			}
			return u;
		}

		public static List<DistillationPoint> SortByDegF(List<DistillationPoint> s)
		{
			if (s == null)
			{
				return null;
			}
			if (s.Count == ResourceData.ReadInt32(36984))
			{
				return null;
			}
			List<DistillationPoint> t = new List<DistillationPoint>();
			t = s;
			t.Sort((DistillationPoint p, DistillationPoint q) => p.WeightPercentOff.CompareTo(q.WeightPercentOff));
			return t;
		}

		public static List<DistillationPoint> ClonePoints(List<DistillationPoint> s)
		{
			if (s == null)
			{
				return null;
			}
			if (s.Count == ResourceData.ReadInt32(36988))
			{
				return null;
			}
			List<DistillationPoint> t = new List<DistillationPoint>();
			foreach (DistillationPoint u in s)
			{
				DistillationPoint v = new DistillationPoint
				{
					WeightPercentOff = u.WeightPercentOff,
					DegF = u.DegF,
					DegC = u.DegC
				};
				t.Add(v);
				v = null;
			}
			return t;
		}

		public static bool HasDescendingTemperatures(List<DistillationPoint> s)
		{
			if (s == null)
			{
				return ResourceData.ReadInt32(36992) != 0;
			}
			if (s.Count == ResourceData.ReadInt32(36996))
			{
				return ResourceData.ReadInt32(37000) != 0;
			}
			bool t = ResourceData.ReadInt32(37004) != 0;
			for (int u = ResourceData.ReadInt32(37008); u < s.Count - ResourceData.ReadInt32(37024); u += ResourceData.ReadInt32(37020))
			{
				if (s[u].DegF > s[u + ResourceData.ReadInt32(37012)].DegF)
				{
					t = ResourceData.ReadInt32(37016) != 0;
					return t;
				}
			}
			return t;
		}
	}
}
