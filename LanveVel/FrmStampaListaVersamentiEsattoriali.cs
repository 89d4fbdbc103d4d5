/*
 * Collects filter ranges (registration number, surname/name, role year, slip date) and the
 * juridical-position checkboxes, then builds and shows a Crystal report when the button is
 * clicked. btnStampa_Click first runs ControlloDati, which rejects bad ranges and writes "0" into
 * blank registration-number boxes. It then runs CreaCondizioni, which copies the values into a
 * ListaVersamentiEsattoriali and relies on those zeros and on at least one checkbox being ticked.
 * The extracted data is bound to one of two report files, and the sort field and two header
 * formula fields are set before the viewer opens. While the form is active, setToolBarButtons
 * leaves only close, print and help enabled on the parent toolbar.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Configuration;
using RenviFen;
using CrystalDecisions.CrystalReports.Engine;
using DataEntityThier;

namespace LanveVel
{
    public partial class FrmStampaListaVersamentiEsattoriali : childForm
    {        
        private Timer time = new Timer();
        private string whereCond = "";
        private UtilitiesSupport util = new UtilitiesSupport();
        private DataInterface dataInterface = new DataInterface();
        private DataTable dtSave = new DataTable();
        private DateTime _oraElaborazione;

        public FrmStampaListaVersamentiEsattoriali()
        {
            InitializeComponent();

            // Only the upper slip date and the upper role year get defaults, both taken from
            // Program.dataSistemaAccesso; the lower bounds start blank.
            this.datadistintaa.Text = Program.dataSistemaAccesso.ToShortDateString();
            this.annoruolofinale.Text = Program.dataSistemaAccesso.Year.ToString();
            // All three positions start ticked, so the default state passes the at-least-one check
            // in ControlloDati.
            this.ckIX.Checked = true;
            this.ckIS.Checked = true;
            this.ckCA.Checked = true;
        }

        private void FrmStampaListaVersamentiEsattoriali_Load(object sender, EventArgs e)
        {
            // Only the "nuovo" mode dispatches to anything; every other value of Modalita falls
            // through without action.
            switch (Modalita.ToLower())
            {
                case "nuovo":
                    Nuovo();
                    break;
            }
        }

        public void Nuovo()
        {
            
        }

        public override bool Edit()
        {
            return true;
        }


        /// <summary>
        /// Checks run in a fixed order; the first failure shows a message, focuses the offending
        /// control and returns false, so only one problem is reported per click.
        /// </summary>
        private bool ControlloDati()
        {
            // The "99999" mask allows blanks, so empty boxes become "0" before Convert.ToInt32;
            // for example, a blank start and an end of 120 gives the range 0..120. With a start of
            // 5 and a blank end, the end becomes "0" and 5 > 0 is rejected.
            if (matricolada.Text.ToString().Trim() == "") matricolada.Text = "0";
            if (matricolaa.Text.ToString().Trim() == "") matricolaa.Text = "0";

            if (Convert.ToInt32(matricolada.Text) > Convert.ToInt32(matricolaa.Text))
            {
                MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                matricolada.Focus();
                return false;
            }
            else if (cognomea.Text.Trim() != "" && cognomeda.Text.Trim().CompareTo(cognomea.Text.Trim()) > 0)
            {
                MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                cognomeda.Focus();
                return false;
            }
            else if (nomeda.Text.Trim().CompareTo(nomea.Text.Trim()) > 0)
            {
                MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                nomeda.Focus();
                return false;
            }
            else if (annoruoloiniziale.Text.Trim().CompareTo(annoruolofinale.Text.Trim()) > 0)
            {
                MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                annoruoloiniziale.Focus();
                return false;
            }
            else if (datadistintada.Text.Replace("/", "").Trim() != "" && util.IsDate(datadistintada.Text, true) == false)
            {
                MessageBox.Show("Data errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                datadistintada.Focus();
                return false;
            }
            else if (datadistintaa.Text.Replace("/", "").Trim() != "" && util.IsDate(datadistintaa.Text, true) == false)
            {
                MessageBox.Show("Data errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                datadistintaa.Focus();
                return false;
            }
            else if (datadistintada.Text.Replace("/", "").Trim() != "" && datadistintaa.Text.Replace("/", "").Trim() != "")
            {
                if (Convert.ToDateTime(datadistintada.Text) > Convert.ToDateTime(datadistintaa.Text))
                {
                    MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    datadistintada.Focus();
                    return false;
                }
            }

            // This check is what keeps the position list built in CreaCondizioni from being empty.
            if (ckIX.Checked == false && ckIS.Checked == false && ckCA.Checked == false)
            {
                MessageBox.Show("Selezionare almeno una posizione giuridica", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ckIX.Focus();
                return false;
            }

            return true; 
        }


        /// <summary>
        /// Must run after ControlloDati succeeds: that call supplies the "0" defaults parsed here
        /// and the validated dates.
        /// </summary>
        private void CreaCondizioni(ListaVersamentiEsattoriali lista)
        {
            lista.MatricolaDa = Convert.ToInt32(matricolada.Text);
            lista.MatricolaA = Convert.ToInt32(matricolaa.Text);

            // Builds a quoted, comma-separated list; with IX and CA ticked it becomes
            // "'IX','CA',", and the Substring below drops the trailing comma to give "'IX','CA'".
            string filtroposgiur = "";
            if (ckIX.Checked) filtroposgiur = "'IX',";
            if (ckIS.Checked) filtroposgiur += "'IS',";
            if (ckCA.Checked) filtroposgiur += "'CA',";

            lista.FiltroPosGiur = filtroposgiur.Substring(0, filtroposgiur.Length - 1);

            lista.CognomeDa = cognomeda.Text.Trim();
            lista.CognomeA = cognomea.Text.Trim();
            lista.NomeDa = nomeda.Text.Trim();
            lista.NomeA = nomea.Text.Trim();
            // Blank year fields leave these properties at whatever the constructor set.
            if (annoruoloiniziale.Text.Trim() != "") lista.AnnoRuoloIniziale = Convert.ToInt16(annoruoloiniziale.Text);
            if (annoruolofinale.Text.Trim() != "") lista.AnnoRuoloFinale = Convert.ToInt16(annoruolofinale.Text);
            // A date is assigned only when it parses, so a blank field leaves that bound unset.
            if (util.IsDate(datadistintada.Text, true)) lista.DataDistintaDa = Convert.ToDateTime(datadistintada.Text);
            if (util.IsDate(datadistintaa.Text, true)) lista.DataDistintaA = Convert.ToDateTime(datadistintaa.Text);
            lista.NonContabilizzate = cknonContabilizzate.Checked;
        }

        /// <summary>
        /// Runs the whole sequence: validate, pick the report file, fill the filters, bind data,
        /// adjust sorting and headers, and open the viewer.
        /// </summary>
        private void btnStampa_Click(object sender, EventArgs e)
        {
            if (ControlloDati())
            {
                ReportDocument oggrep = new ReportDocument();
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    // The report folder comes from the app setting named Program.prefixTest +
                    // "PathReport"; the summary option picks the totals report file.
                    if (ckSoloTotali.Checked)
                        oggrep.Load(ConfigurationManager.AppSettings[Program.prefixTest + "PathReport"] + "\\ListaVersamentiEsattorialiTotali.rpt");
                    else
                        oggrep.Load(ConfigurationManager.AppSettings[Program.prefixTest + "PathReport"] + "\\ListaVersamentiEsattoriali.rpt");

                    ListaVersamentiEsattoriali lista = new ListaVersamentiEsattoriali(Program.dataSistemaAccesso);

                    CreaCondizioni(lista);
                    oggrep.SetDataSource(lista.EstraiDati(false));

                    // Ordino in base al tipo report e matricola da - a
                    if (matricolaa.Text.Trim() != "0" && !ckSoloTotali.Checked)
                    {
                        // Only for the detail report, and only when the upper number is not "0" (a
                        // blank box was already turned into "0"). The report's first sort field is
                        // replaced with Matricola ascending. This needs the report to define at
                        // least one sort field and a table named ListaVersamentiEsattoriali.
                        CrystalDecisions.CrystalReports.Engine.SortField myField = oggrep.DataDefinition.SortFields[0];
                        myField.Field = (CrystalDecisions.CrystalReports.Engine.FieldDefinition)oggrep.Database.Tables["ListaVersamentiEsattoriali"].Fields["Matricola"];
                        oggrep.DataDefinition.SortFields[0].SortDirection = CrystalDecisions.Shared.SortDirection.AscendingOrder;
                    }

                    // The text is wrapped in single quotes so the formula evaluates to a string
                    // literal in the report header.
                    oggrep.DataDefinition.FormulaFields["PeriodoData"].Text = "'" + CreaPeriodoData() + "'";
                    oggrep.DataDefinition.FormulaFields["PeriodoAnno"].Text = "'" + CreaPeriodoAnno() + "'";
                    
                    ReportViewer report = new ReportViewer(oggrep);
                    report.Text = "Lista Versamenti Esattoriali";
                    report.Show();

                    this.Cursor = Cursors.Default;

                }
                catch (Exception a)
                {
                    // Any failure while loading, binding or showing the report is shown to the
                    // user, and the wait cursor is reset here as it is on success.
                    MessageBox.Show(a.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Returns "" when both dates are blank, "dal X" or "fino al Y" when only one is given, and
        /// "dal X al Y" when both are.
        /// </summary>
        private string CreaPeriodoData()
        {
            string periodooutput = "";

            if (datadistintada.Text.Replace("/", "").Trim() != "" || datadistintaa.Text.Replace("/", "").Trim() != "")
            {
                if (datadistintada.Text.Replace("/", "").Trim() != "" && datadistintaa.Text.Replace("/", "").Trim() == "")
                {
                    periodooutput = "Data distinta dal " + datadistintada.Text;
                }
                else if (datadistintada.Text.Replace("/", "").Trim() == "" && datadistintaa.Text.Replace("/", "").Trim() != "")
                {
                    periodooutput = "Data distinta fino al " + datadistintaa.Text;
                }
                else
                {
                    periodooutput = "Data distinta dal " + datadistintada.Text + " al " + datadistintaa.Text;
                }
            }

            return periodooutput;
        }

        private string CreaPeriodoAnno()
        {
            string periodooutput = "";

            // A blank year counts as 0, and 0 means "no bound". For example, a blank start with a
            // filled end gives "Anno ruolo fino al" plus the end year.
            Int16 annoda = Convert.ToInt16(annoruoloiniziale.Text.Trim() == "" ? "0" : annoruoloiniziale.Text);
            Int16 annoa = Convert.ToInt16(annoruolofinale.Text.Trim() == "" ? "0" : annoruolofinale.Text);

            if (annoda > 0 || annoa > 0)
            {
                if (annoda > 0 && annoa == 0)
                {
                    periodooutput = "Anno ruolo dal " + annoda;
                }
                else if (annoda == 0 && annoa > 0)
                {
                    periodooutput = "Anno ruolo fino al " + annoa;
                }
                else
                {
                    periodooutput = "Anno ruolo dal " + annoda + " al " + annoa;
                }
            }

            return periodooutput;
        }


        public override bool Salva()
        {
            return true;
        }


        private bool Insert()
        {
            return false;
        }

        private bool Aggiorna()
        {
            return false;
        }

        public override bool Elimina()
        {
            return false;
        }

        public override void setToolBarButtons()
        {
            // Every item on the parent's main toolbar is disabled first; the three named buttons
            // are then re-enabled. This assumes MdiParent is an mdiForm and that those item names
            // exist.
            foreach (ToolStripItem item in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                item.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }


        public override void HelpTopic()
        {
            // The topic id is the integer value of Program.menuTopic.stampe, passed as a string.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.stampe).ToString());
        }
    }
}
