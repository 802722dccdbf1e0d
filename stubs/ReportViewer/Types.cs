// Stand-in for Microsoft ReportViewer (Microsoft.Reporting.WinForms), not the real product.
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.IO;
using System.Text;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>A named data set bound to the report; Value is the list (a BindingSource) or null.</summary>
    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }
        internal string Name { get; }
        internal object Value { get; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    /// <summary>A report parameter: a name and its value.</summary>
    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Values.Add(value);
        }
        internal string Name { get; }
        internal StringCollection Values { get; } = new StringCollection();
    }

    /// <summary>Raised once per subreport; the handler adds the subreport's data sources.</summary>
    public class SubreportProcessingEventArgs : EventArgs
    {
        internal SubreportProcessingEventArgs()
        {
        }
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();
    }

    public delegate void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e);

    public delegate Stream CreateStreamCallback(string name, string fileNameExtension, Encoding encoding, string mimeType, bool willSeek);

    /// <summary>A rendering warning (the stand-in reports none).</summary>
    public class Warning
    {
    }
}
