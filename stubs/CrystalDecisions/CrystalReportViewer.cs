// Stand-in for the Crystal Reports viewer control (CrystalDecisions.Windows.Forms): shows the report
// set as ReportSource: its name, formula fields and selection, and one grid a table of its data.
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private readonly TextBox intestazione = new TextBox();
        private readonly TabControl tabelle = new TabControl();
        private object reportSource;

        public CrystalReportViewer()
        {
            intestazione.Multiline = true;
            intestazione.ReadOnly = true;
            intestazione.ScrollBars = ScrollBars.Vertical;
            intestazione.Dock = DockStyle.Top;
            intestazione.Height = 90;
            tabelle.Dock = DockStyle.Fill;
            Controls.Add(tabelle);
            Controls.Add(intestazione);
        }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                // A file path string, which the real viewer also accepts as a report source,
                // throws an InvalidCastException here, because this stub takes only a
                // ReportDocument.
                ReportDocument report = (ReportDocument)value;
                intestazione.Text = string.Empty;
                tabelle.TabPages.Clear();
                if (report == null) return;
                intestazione.Text = report.Intestazione().Replace("\t", ": ");
                foreach (DataTable tabella in report.Tabelle())
                {
                    TabPage pagina = new TabPage(tabella.TableName);
                    DataGridView griglia = new DataGridView();
                    griglia.Dock = DockStyle.Fill;
                    griglia.ReadOnly = true;
                    griglia.AllowUserToAddRows = false;
                    griglia.DataSource = tabella;
                    pagina.Controls.Add(griglia);
                    tabelle.TabPages.Add(pagina);
                }
            }
        }
    }
}
