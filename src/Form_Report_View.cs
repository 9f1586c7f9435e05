using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace FendaTec
{
    /// <summary>The report preview window: the callers fill reportViewer1 and show it.</summary>
    public class Form_Report_View : Form
    {
        public ReportViewer reportViewer1;

        public Form_Report_View()
        {
            reportViewer1 = new ReportViewer { Dock = DockStyle.Fill };
            Controls.Add(reportViewer1);
            Text = "عرض التقرير";
            WindowState = FormWindowState.Maximized;
            RightToLeft = RightToLeft.Yes;
            Load += (sender, e) => reportViewer1.RefreshReport();
        }
    }
}

namespace FendaTec.Programs
{
    /// <summary>The same window, as the files that name Programs reach it.</summary>
    public class Form_Report_View : FendaTec.Form_Report_View { }
}
