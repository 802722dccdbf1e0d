// Stand-in for Steema TeeChart (not the real product): a plain renderer stand-in.
// Drawing attributes are only stored; the renderer ignores them (except colours of pens/panel).
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Steema.TeeChart.Drawing
{
    public enum BevelStyles { None, Lowered }

    [Serializable]
    public class Gradient
    {
        public Color StartColor { get; set; }
        public Color MiddleColor { get; set; }
        public Color EndColor { get; set; }
        public float SigmaFocus { get; set; }
        public float SigmaScale { get; set; }
        public bool UseMiddle { get; set; }
        public bool Visible { get; set; }
    }

    [Serializable]
    public class ChartBrush
    {
        public Color Color { get; set; } = Color.White;
        public bool Solid { get; set; } = true;
        public bool Visible { get; set; } = true;
        public Gradient Gradient { get; } = new Gradient();
    }

    [Serializable]
    public class ChartPen
    {
        public Color Color { get; set; } = Color.Black;
        public bool Visible { get; set; } = true;
        public DashStyle Style { get; set; } = DashStyle.Solid;
    }

    [Serializable]
    public class Shadow
    {
        public ChartBrush Brush { get; } = new ChartBrush();
        public int Height { get; set; }
        public int Width { get; set; }
    }

    [Serializable]
    public class ChartFont
    {
        public string Name { get; set; } = "Verdana";
        public int Size { get; set; } = 8;
        public float SizeFloat { get { return Size; } set { Size = (int)value; } }
        public bool Bold { get; set; }
        public Color Color { get; set; } = Color.Black;
        public ChartBrush Brush { get; } = new ChartBrush();
        public Shadow Shadow { get; } = new Shadow();
    }

    [Serializable]
    public class Bevel
    {
        public BevelStyles Inner { get; set; }
        public BevelStyles Outer { get; set; }
        public Color ColorOne { get; set; }
        public Color ColorTwo { get; set; }
        public int Width { get; set; }
    }

    [Serializable]
    public class ImageBevel
    {
        public ChartBrush Brush { get; } = new ChartBrush();
    }

    /// <summary>Boxed text element (title, labels, legend, walls, panel...).</summary>
    [Serializable]
    public class TextShape
    {
        public Bevel Bevel { get; } = new Bevel();
        public ChartBrush Brush { get; } = new ChartBrush();
        public ChartFont Font { get; } = new ChartFont();
        public ImageBevel ImageBevel { get; } = new ImageBevel();
        public Shadow Shadow { get; } = new Shadow();
        public ChartPen Pen { get; } = new ChartPen();
        public bool Transparent { get; set; }
        public bool Visible { get; set; } = true;
    }
}
