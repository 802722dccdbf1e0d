// Stand-in for Microsoft ReportViewer (Microsoft.Reporting.WinForms), not the real product.
// It lays out a plain report (parameters, then each data set's rows, then images carried by byte[] fields)
// and renders it as PDF (PDFsharp) or as one PNG image per page.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace Microsoft.Reporting.WinForms
{
    public class LocalReport
    {
        private const double PageWidth = 612, PageHeight = 792, Margin = 36, LineHeight = 12, FontSize = 8;
        private static readonly string[] SubreportNames = { "CutPointSubreport", "ChartSubreport" };
        private readonly List<ReportParameter> parameters = new List<ReportParameter>();

        public bool EnableExternalImages { get; set; }
        public string ReportEmbeddedResource { get; set; }
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();
        public event SubreportProcessingEventHandler SubreportProcessing;

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter parameter in parameters)
            {
                this.parameters.RemoveAll(p => p.Name == parameter.Name);
                this.parameters.Add(parameter);
            }
        }

        /// <summary>Renders the report as PDF and returns the file bytes.</summary>
        public byte[] Render(string format, string deviceInfo)
        {
            // format and deviceInfo are ignored, so the output is always PDF. ReportViewer instead
            // renders in the format the string names, such as Excel, Word or Image, and applies
            // the device settings.
            if (GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();
            List<List<Item>> pages = Layout();
            using (PdfDocument document = new PdfDocument())
            {
                document.Options.CompressContentStreams = false; // page text stays readable in the file
                XFont regular = new XFont("Arial", FontSize, XFontStyleEx.Regular);
                XFont bold = new XFont("Arial", FontSize + 2, XFontStyleEx.Bold);
                foreach (List<Item> items in pages)
                {
                    PdfPage page = document.AddPage();
                    page.Width = XUnit.FromPoint(PageWidth);
                    page.Height = XUnit.FromPoint(PageHeight);
                    using (XGraphics g = XGraphics.FromPdfPage(page))
                    {
                        foreach (Item item in items)
                        {
                            if (item.Image == null)
                            {
                                g.DrawString(item.Text, item.Bold ? bold : regular, XBrushes.Black, item.X, item.Y + FontSize + 1);
                                continue;
                            }
                            using (MemoryStream png = new MemoryStream())
                            {
                                item.Image.Save(png, ImageFormat.Png);
                                png.Position = 0;
                                using (XImage image = XImage.FromStream(png))
                                    g.DrawImage(image, item.X, item.Y, item.Width, item.Height);
                            }
                        }
                    }
                }
                using (MemoryStream stream = new MemoryStream())
                {
                    document.Save(stream, false);
                    return stream.ToArray();
                }
            }
        }

        /// <summary>Renders the report as images: one PNG page written into each stream the callback returns.</summary>
        public void Render(string format, string deviceInfo, CreateStreamCallback createStream, out Warning[] warnings)
        {
            // warnings is always empty, and format and deviceInfo are ignored, so each page is
            // always a 100 dpi PNG. ReportViewer renders the requested format, applies deviceInfo
            // and returns the warnings it meets.
            warnings = new Warning[0];
            List<List<Item>> pages = Layout();
            const float dpi = 100f;
            for (int n = 0; n < pages.Count; n++)
            {
                Stream stream = createStream("Page" + (n + 1), "png", null, "image/png", true);
                using (Bitmap bitmap = new Bitmap((int)(PageWidth / 72 * dpi), (int)(PageHeight / 72 * dpi)))
                {
                    bitmap.SetResolution(dpi, dpi);
                    using (Graphics g = Graphics.FromImage(bitmap))
                    using (Font regular = new Font(FontFamily.GenericSansSerif, (float)FontSize, GraphicsUnit.Point))
                    using (Font bold = new Font(FontFamily.GenericSansSerif, (float)FontSize + 2, FontStyle.Bold, GraphicsUnit.Point))
                    {
                        g.Clear(Color.White);
                        g.PageUnit = GraphicsUnit.Point;
                        foreach (Item item in pages[n])
                        {
                            if (item.Image == null)
                                g.DrawString(item.Text, item.Bold ? bold : regular, Brushes.Black, (float)item.X, (float)item.Y);
                            else
                                g.DrawImage(item.Image, (float)item.X, (float)item.Y, (float)item.Width, (float)item.Height);
                        }
                    }
                    bitmap.Save(stream, ImageFormat.Png);
                }
            }
        }

        /// <summary>One text line or image placed on a page (points from the top-left corner).</summary>
        private class Item
        {
            public double X, Y, Width, Height;
            public string Text;
            public bool Bold;
            public Image Image;
        }

        /// <summary>Raises SubreportProcessing for each subreport, then lays out parameters, data sets and images on pages.</summary>
        private List<List<Item>> Layout()
        {
            List<ReportDataSource> sources = DataSources.ToList();
            // On every render, SubreportProcessing is raised once for each of the two fixed names,
            // whatever the report contains, and the event arguments carry no report path or
            // parameters. ReportViewer raises it once for each subreport instance in the report
            // definition.
            foreach (string name in SubreportNames)
            {
                SubreportProcessingEventArgs e = new SubreportProcessingEventArgs();
                SubreportProcessing?.Invoke(this, e);
                sources.AddRange(e.DataSources);
            }

            List<List<Item>> pages = new List<List<Item>> { new List<Item>() };
            double y = Margin;
            double width = PageWidth - 2 * Margin;
            Action<double> reserve = height =>
            {
                if (y + height <= PageHeight - Margin || y == Margin) return;
                pages.Add(new List<Item>());
                y = Margin;
            };
            Action<double, string, bool> line = (x, text, bold) =>
            {
                reserve(LineHeight);
                pages[pages.Count - 1].Add(new Item { X = Margin + x, Y = y, Text = text, Bold = bold });
                y += LineHeight;
            };

            // No report definition is loaded here: the embedded resource name only becomes the
            // title line, and the content comes from the parameters and data sources alone.
            // ReportViewer lays out the definition that the resource names.
            line(0, ReportEmbeddedResource ?? "Report", true);
            y += LineHeight / 2;
            foreach (ReportParameter parameter in parameters)
                line(0, parameter.Name + ": " + string.Join(", ", parameter.Values.Cast<string>()), false);

            HashSet<string> done = new HashSet<string>();
            foreach (ReportDataSource source in sources)
            {
                if (!done.Add(source.Name)) continue;
                y += LineHeight / 2;
                line(0, source.Name, true);
                IList list = source.Value as IList ?? (source.Value as IEnumerable)?.Cast<object>().ToList() ?? new List<object>();
                PropertyDescriptor[] columns = source.Value == null ? new PropertyDescriptor[0]
                    : ListBindingHelper.GetListItemProperties(source.Value).Cast<PropertyDescriptor>().ToArray();
                PropertyDescriptor[] textColumns = columns.Where(c => c.PropertyType != typeof(byte[])).ToArray();
                double columnWidth = width / Math.Max(1, textColumns.Length);
                if (list.Count == 0)
                {
                    line(0, "(no rows)", false);
                    continue;
                }
                if (textColumns.Length > 0)
                {
                    reserve(LineHeight);
                    for (int c = 0; c < textColumns.Length; c++)
                        pages[pages.Count - 1].Add(new Item { X = Margin + c * columnWidth, Y = y, Text = textColumns[c].Name, Bold = true });
                    y += LineHeight;
                }
                foreach (object row in list)
                {
                    if (textColumns.Length > 0)
                    {
                        reserve(LineHeight);
                        for (int c = 0; c < textColumns.Length; c++)
                            pages[pages.Count - 1].Add(new Item { X = Margin + c * columnWidth, Y = y, Text = Convert.ToString(textColumns[c].GetValue(row)) });
                        y += LineHeight;
                    }
                    foreach (PropertyDescriptor column in columns.Where(c => c.PropertyType == typeof(byte[])))
                    {
                        byte[] bytes = column.GetValue(row) as byte[];
                        if (bytes == null || bytes.Length == 0) continue;
                        Image image = new Bitmap(new MemoryStream(bytes));
                        double scale = Math.Min(width / image.Width, (PageHeight - 2 * Margin) / image.Height);
                        scale = Math.Min(scale, 72.0 / 96.0 * 1.5);
                        double w = image.Width * scale, h = image.Height * scale;
                        reserve(h);
                        pages[pages.Count - 1].Add(new Item { X = Margin, Y = y, Width = w, Height = h, Image = image });
                        y += h + LineHeight / 2;
                    }
                }
            }
            return pages;
        }
    }
}
