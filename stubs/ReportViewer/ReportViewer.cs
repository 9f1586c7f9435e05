// Stand-in for Microsoft.Reporting.WinForms (the report renderer, which no package here serves).
// It holds the members the program calls; RefreshReport writes the report's name, its parameters
// and the rows of its data sources into a read-only text box, so a printout can be read on screen.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>
    /// Stands in for the report viewer without rendering anything: the program fills the
    /// LocalReport with parameters and data sources, and RefreshReport (also reached through
    /// LocalReport.Refresh) writes the resource name, each parameter and each table's rows as text.
    /// That text goes into a read-only text box that PageText exposes, and byte arrays show only as
    /// their length.
    /// </summary>
    public enum ProcessingMode { Local, Remote }
    public enum ZoomMode { FullPage, PageWidth, Percent }
    public enum DisplayMode { Normal, PrintLayout }

    public class ReportParameter
    {
        public ReportParameter(string name, string value) { Name = name; Values = new[] { value }; }
        public string Name { get; set; }
        public string[] Values { get; private set; }
    }

    public class ReportDataSource
    {
        public ReportDataSource() { }
        public ReportDataSource(string name, DataTable value) { Name = name; Value = value; }
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource> { }

    public abstract class Report
    {
        internal readonly List<ReportParameter> Parameters = new List<ReportParameter>();
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (var p in parameters)
            {
                Parameters.RemoveAll(x => x.Name == p.Name);
                Parameters.Add(p);
            }
        }
        public void SetParameters(ReportParameter parameter) { SetParameters(new[] { parameter }); }
        public abstract void Refresh();
    }

    public class LocalReport : Report
    {
        public string ReportEmbeddedResource { get; set; }
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();
        internal ReportViewer Owner;
        public override void Refresh() { Owner?.RefreshReport(); }
    }

    public class ReportViewer : UserControl
    {
        private readonly TextBox page = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Both, WordWrap = false };
        public ReportViewer() { Controls.Add(page); Reset(); }
        public LocalReport LocalReport { get; private set; }
        public ProcessingMode ProcessingMode { get; set; }
        public ZoomMode ZoomMode { get; set; }
        public int ZoomPercent { get; set; } = 100;
        public DisplayMode DisplayMode { get; private set; }
        /// <summary>
        /// In this stub the mode is only stored, while the real viewer also switches to its
        /// print-layout view.
        /// </summary>
        public void SetDisplayMode(DisplayMode mode) { DisplayMode = mode; }
        public void Reset() { LocalReport = new LocalReport { Owner = this }; page.Text = ""; }

        /// <summary>The page as RefreshReport last wrote it.</summary>
        public string PageText => page.Text;

        public void RefreshReport()
        {
            var sb = new StringBuilder();
            sb.AppendLine(LocalReport.ReportEmbeddedResource);
            foreach (var p in LocalReport.Parameters)
                sb.AppendLine(p.Name + ": " + string.Join(", ", p.Values));
            foreach (var ds in LocalReport.DataSources)
            {
                sb.AppendLine("[" + ds.Name + "]");
                if (ds.Value is DataTable t)
                {
                    sb.AppendLine(string.Join(" | ", t.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                    foreach (DataRow r in t.Rows)
                        sb.AppendLine(string.Join(" | ", r.ItemArray.Select(v => v is byte[] b ? "(" + b.Length + " bytes)" : v.ToString())));
                }
            }
            page.Text = sb.ToString();
        }
    }
}
