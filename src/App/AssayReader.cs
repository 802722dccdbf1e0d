using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace App
{
    public sealed class AssayReader
    {
        private static int MinColumnCount = ResourceData.ReadInt32(35856);

        public static List<Fraction> ReadComponents(string data)
        {
            if (string.IsNullOrEmpty(data))
                return null;
            if (File.Exists(data) == false)
                return null;

            string K = ResultHeaders.ComponentResultsHeader;
            if (string.IsNullOrEmpty(K))
                return null;
            List<Fraction> S = SimMol(K, data);
            return S;
        }

        public static List<DistillationPoint> ReadPoints(string data)
        {
            if (string.IsNullOrEmpty(data))
                return null;
            if (File.Exists(data) == false)
                return null;

            string K = ResultHeaders.SimdisResultsHeader;
            if (string.IsNullOrEmpty(K))
                return null;
            List<DistillationPoint> S = SimPbP(K, data);
            return S;
        }

        public static string ReadHeader(string data)
        {
            if (string.IsNullOrEmpty(data))
                return string.Empty;
            if (File.Exists(data) == false)
                return string.Empty;

            string K = ResultHeaders.SampleNameLineDelimeter;
            if (string.IsNullOrEmpty(K))
                return null;
            string S = SimFeed_Performance(K, data);
            return S;
        }

        private static string SimFeed_Performance(string K, string data)
        {
            int i = 0;
            i = FileOperations.CountLinesMatching(K, data, ResourceData.ReadInt32(35584) != 0);
            if (i < 0)
                return null;
            List<string> alllines = new List<string>();
            try
            {
                alllines = File.ReadAllLines(data, Encoding.Default).ToList();
            }
            catch (Exception)
            {
                return null;
            }
            string line_i = alllines[i];
            string ret = line_i.Replace(K, "");
            return ret;
        }

        private static List<Fraction> SimMol(string K, string data)
        {
            int i = 0;
            i = FileOperations.CountLinesMatching(K, data, ResourceData.ReadInt32(35596) != 0);
            if (i < 0)
                return null;
            List<string> alllines = new List<string>();
            try
            {
                alllines = File.ReadAllLines(data, Encoding.Default).ToList();
            }
            catch (Exception)
            {
                return null;
            }
            if (i == alllines.Count)
                return null;
            List<ComponentLibrary.ComponentRecord> X = ComponentLibrary.LoadComponentRecords();
            List<Fraction> M = new List<Fraction>();
            double mass_fraction = 0;
            for (int j = i + ResourceData.ReadInt32(35612); j < alllines.Count; j++)
            {
                string K_j = alllines[j];
                if (string.IsNullOrEmpty(K_j))
                {
                    break;
                }
                Fraction fraction = SimMol(K_j);
                if (fraction == null)
                {
                    break;
                }
                mass_fraction += fraction.MassPercent;
                fraction.CummulativeMassPercent = mass_fraction;
                fraction.BPC = ResourceData.ReadDouble(35616);
                fraction.BPF = ResourceData.ReadDouble(35624);
                if (X != null && X.Count > 0)
                {
                    int m = X.FindIndex(s => s.ComponentName == fraction.Name);
                    if (m >= 0)
                    {
                        fraction.BPC = X[m].BpC;
                        fraction.BPF = X[m].BpF;
                    }
                }
                M.Add(fraction);
            }
            return M;
        }

        private static Fraction SimMol(string s)
        {
            if (string.IsNullOrEmpty(s))
                return null;
            string splliter_str = StringPool.GetString(32832);
            int t = s.Split(splliter_str.ToCharArray()).Length - ResourceData.ReadInt32(35656);
            if (t < ResourceData.ReadInt32(35660))
                return null;
            string[] x_t = s.Split(splliter_str.ToCharArray());
            if (x_t.Length < MinColumnCount)
                return null;

            string I = x_t[ResourceData.ReadInt32(35664)];
            double i = 0;
            if (double.TryParse(I, NumberStyles.Float, CultureInfo.InvariantCulture, out i) == false)
                return null;
            Fraction M = new Fraction();
            M.RT = i;

            string Ki = x_t[ResourceData.ReadInt32(35680)];
            double mi = 0;
            double.TryParse(Ki, NumberStyles.Float, CultureInfo.InvariantCulture, out mi);
            M.RI = mi;

            int L = s.IndexOf((char)ResourceData.ReadInt32(35692));
            if (L < 0)
                return null;
            int R = s.IndexOf((char)ResourceData.ReadInt32(35700), L + 1);
            if (R < 0)
                return null;
            int RR = s.IndexOf((char)ResourceData.ReadInt32(35712), R + 1);
            if (RR < 0)
                return null;
            int RRR = s.IndexOf((char)ResourceData.ReadInt32(35724), RR + 1);
            if (RR < 0)
                return null;
            if (RRR <= RR)
                return null;
            M.Name = s.Substring(RR + 1, RRR - RR - 1);

            string E_S = s.Substring(RRR + 1, s.Length - RRR - 1);
            string[] x_t_1 = E_S.Split(splliter_str.ToCharArray());
            string m = x_t_1[ResourceData.ReadInt32(35756)];
            double mf = 0;
            double.TryParse(m, NumberStyles.Float, CultureInfo.InvariantCulture, out mf);
            M.MassPercent = mf;
            return M;
        }

        private static List<DistillationPoint> SimPbP(string K, string data)
        {
            int i = 0;
            i = FileOperations.CountLinesMatching(K, data, ResourceData.ReadInt32(35772) != 0);
            if (i < 0)
                return null;
            List<string> alllines = new List<string>();
            try
            {
                alllines = File.ReadAllLines(data, Encoding.Default).ToList();
            }
            catch (Exception)
            {
                return null;
            }
            if (i == alllines.Count)
                return null;
            double HC = Settings.MergeTemperatureF;
            List<DistillationPoint> ret = new List<DistillationPoint>();
            for (int j = i + ResourceData.ReadInt32(35780); j < alllines.Count; j++)
            {
                string x = alllines[j];
                if (string.IsNullOrEmpty(x))
                {
                    break;
                }
                DistillationPoint xi = SimPbpv(x);
                if (xi == null)
                {
                    break;
                }
                if (xi.WeightPercentOff == ResourceData.ReadDouble(35784))
                    continue;
                if (xi.DegF > HC)
                    break;
                ret.Add(xi);
            }
            return ret;
        }

        private static DistillationPoint SimPbpv(string s)
        {
            if (string.IsNullOrEmpty(s))
                return null;
            string delimiter = StringPool.GetString(32832);
            int x = s.Split(delimiter.ToCharArray()).Length - ResourceData.ReadInt32(35796);
            if (x != ResourceData.ReadInt32(35800))
                return null;
            string[] v = s.Split(delimiter.ToCharArray());
            if (v.Length != ResourceData.ReadInt32(35808))
                return null;
            string v0 = v[ResourceData.ReadInt32(35816)];
            if (v0.EndsWith(StringPool.GetString(24717)) == false)
                return null;
            DistillationPoint ret = new DistillationPoint();
            v0 = v0.Replace(StringPool.GetString(24717), "");
            double f = 0;
            double.TryParse(v0, NumberStyles.Float, CultureInfo.InvariantCulture, out f);
            ret.WeightPercentOff = f;
            double DC = 0;
            double.TryParse(v[ResourceData.ReadInt32(35840)], NumberStyles.Float, CultureInfo.InvariantCulture, out DC);
            ret.DegC = DC;
            double DF = 0;
            double.TryParse(v[ResourceData.ReadInt32(35852)], NumberStyles.Float, CultureInfo.InvariantCulture, out DF);
            ret.DegF = DF;
            return ret;
        }
    }
}
