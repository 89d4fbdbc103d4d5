using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace RenviFen
{
    /// <summary>
    /// Finestra di anteprima dei report: mostra nel visualizzatore il report ricevuto.
    /// </summary>
    public partial class ReportViewer : Form
    {
        public ReportViewer(ReportDocument report)
        {
            InitializeComponent();
            crystalReportViewer.ReportSource = report;
        }
    }
}
