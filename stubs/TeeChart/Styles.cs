// Stand-in for Steema TeeChart (not the real product): a plain renderer stand-in.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Steema.TeeChart.Styles
{
    /// <summary>A list of point values (X or Y) of a series.</summary>
    [Serializable]
    public class ValueList
    {
        internal readonly List<double> Values = new List<double>();

        internal int Count { get { return Values.Count; } }
        internal double this[int index] { get { return Values[index]; } }
        public double Maximum { get { return Values.Count == 0 ? 0 : Values.Max(); } }
        internal double Minimum { get { return Values.Count == 0 ? 0 : Values.Min(); } }
        public void Clear() { Values.Clear(); }
    }

    /// <summary>A series: its points, colour and visibility.</summary>
    [Serializable]
    public class Series
    {
        [NonSerialized] internal Chart Chart;

        public ValueList XValues { get; } = new ValueList();
        public ValueList YValues { get; } = new ValueList();
        public Color Color { get; set; } = Color.Red;
        public bool Visible { get; set; } = true;
        public string Title { get; set; }

        /// <summary>Number of points (pairs whose X and Y are both present).</summary>
        public int Count { get { return Math.Min(XValues.Count, YValues.Count); } }

        public void Add(double[] xValues, double[] yValues)
        {
            int n = Math.Min(xValues.Length, yValues.Length);
            for (int i = 0; i < n; i++)
            {
                XValues.Values.Add(xValues[i]);
                YValues.Values.Add(yValues[i]);
            }
            Chart?.Invalidate();
        }
    }

    /// <summary>A series drawn as a plain line.</summary>
    [Serializable]
    public class FastLine : Series
    {
    }
}
