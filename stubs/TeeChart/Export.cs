// Stand-in for Steema TeeChart (not the real product): a plain renderer stand-in.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Steema.TeeChart.Export
{
    /// <summary>Chart.Export: template and image export.</summary>
    public class Exports
    {
        internal Exports(TChart chart)
        {
            Template = new TemplateExport(chart);
            Image = new ImageExport(chart);
        }
        public TemplateExport Template { get; }
        public ImageExport Image { get; }
    }

    /// <summary>Writes the whole chart state (series points, colours, axes, titles...) to a stream.</summary>
    public class TemplateExport
    {
        private readonly TChart chart;
        internal TemplateExport(TChart chart) { this.chart = chart; }

        public void Save(Stream stream)
        {
            new BinaryFormatter().Serialize(stream, chart.Chart);
        }
    }

    public class ImageExport
    {
        internal ImageExport(TChart chart) { Bitmap = new BitmapFormat(chart); }
        public BitmapFormat Bitmap { get; }
    }

    /// <summary>Writes the chart drawing, at the control's size, to a BMP file.</summary>
    public class BitmapFormat
    {
        private readonly TChart chart;
        internal BitmapFormat(TChart chart) { this.chart = chart; }

        public void Save(string fileName)
        {
            int width = chart.Width > 0 ? chart.Width : 400;
            int height = chart.Height > 0 ? chart.Height : 300;
            using (Bitmap bitmap = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                    chart.Chart.Paint(g, new Rectangle(0, 0, width, height));
                bitmap.Save(fileName, ImageFormat.Bmp);
            }
        }
    }
}
