/*
 * Collects selection ranges (enrolment number, surname and name, card issue date) and prints a
 * Crystal Reports report from them. The print button runs ControlloDati first and stops if it
 * fails. Otherwise it loads one of three .rpt files and fills a ConsegnaTesserini through
 * CreaCondizioni. It then binds the result of EstraiDati to the report and opens it in a
 * ReportViewer. The "non rilasciati" checkbox chooses the report and swaps the visible options
 * between the IX/IS legal positions and the issue-date range with sort order. ControlloDati must
 * run before CreaCondizioni, because it writes "0" into empty number fields that CreaCondizioni
 * then converts.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.Configuration;
using DataEntityThier;
using RenviFen;

namespace LanveVel
{
    public partial class FrmStampaConsegnaTesserini : childForm
    {
        private Timer time = new Timer();
        private String whereCond = "";
        /// <summary>
        /// Used by ControlloDati and CreaCondizioni to decide whether the date fields hold a valid
        /// date.
        /// </summary>
        private UtilitiesSupport util = new UtilitiesSupport();
        private DataInterface dataInterface = new DataInterface();
        private DataTable dtSave = new DataTable();
        private DateTime _oraElaborazione;
    

        public FrmStampaConsegnaTesserini()
        {
            InitializeComponent();
            // Prefills the end of the issue-date range with the system access date; the start
            // stays empty.
            InizializzaDataRilascioA();
            // Default sort is by name, which selects ConsegnaTesserini.rpt when the non-issued
            // list is off.
            rdNominativo.Checked = true;
        }

        /// <summary>
        /// Also called when the non-issued checkbox is cleared, to restore the end date that
        /// checking it wiped.
        /// </summary>
        private void InizializzaDataRilascioA()
        {
            //data rilascio a
            datarilascioa.Text = Program.dataSistemaAccesso.ToShortDateString();
        }

        private void FrmStampaConsegnaTesserini_Load(object sender, EventArgs e)
        {
            if (Modalita != string.Empty)
            {
                // Lowercasing lets "Nuovo" or "NUOVO" match too; any other mode does nothing.
                switch (Modalita.ToLower())
                {
                    case "nuovo":
                        Nuovo();
                        break;
                }
            }

            
        }

        public void Nuovo()
        {
        }

        /// <summary>
        /// Edit and Salva report success without doing anything, and Elimina returns false, since
        /// this form only prints.
        /// </summary>
        public override bool Edit()
        {
            return true;
        }

        public override bool Salva()
        {
            return true;
        }

        public override void HelpTopic()
        {
            // Opens the help file at the topic id of the stampe menu entry, passed as its integer
            // value in text form.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.stampe).ToString());
        }

        public override bool Elimina()
        {
            return false;
        }

        /// <summary>
        /// Verifico che la ricerca sia coerente e corretta
        /// </summary>
        /// <returns></returns>
        private bool ControlloDati()
        {
            // Writing "0" into the control itself means Convert.ToInt32 here and in CreaCondizioni
            // never sees empty text; the user sees the 0 afterwards.
            if (matricolada.Text.ToString().Trim() == "") matricolada.Text = "0";
            if (matricolaa.Text.ToString().Trim() == "") matricolaa.Text = "0";

            // Example: from 150 to 20 fails; both fields empty become 0 and 0, which passes.
            if (Convert.ToInt32(matricolada.Text) > Convert.ToInt32(matricolaa.Text))
            {
                MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                matricolada.Focus();
                return false;
            }

            // String CompareTo is a culture-aware ordering, so from "Rossi" to "Bianchi" gives a
            // positive result and is rejected.
            if (cognomeda.Text.Trim().CompareTo(cognomea.Text.Trim()) > 0)
            {
                MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cognomeda.Focus();
                return false;
            }

            //se inserito cognome da obbligatorio anche cognome al
            if (cognomeda.Text.Trim() != "" && cognomea.Text.Trim() == "")
            {
                MessageBox.Show("Se si digita il cognome dal, digitare anche il cognome al", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cognomea.Focus();
                return false;
            }

            //se inserito cognome a obbligatorio anche cognome da
            if (cognomeda.Text.Trim() == "" && cognomea.Text.Trim() != "")
            {
                MessageBox.Show("Se si digita il cognome al, digitare anche il cognome dal", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cognomeda.Focus();
                return false;
            }

            //se inserito il nome da obbligatorio anche cognome da
            if (nomeda.Text.Trim() != "" && cognomeda.Text.Trim() == "")
            {
                // A name bound needs the surname bound on the same side, and the two name bounds
                // must come as a pair, like the surnames.
                MessageBox.Show("Se si digita il nome dal, digitare anche il cognome dal", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cognomeda.Focus();
                return false;
            }

            //se inserito il nome a obbligatorio anche cognome a
            if (nomea.Text.Trim() != "" && cognomea.Text.Trim() == "")
            {
                MessageBox.Show("Se si digita il nome al, digitare anche il cognome al", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cognomea.Focus();
                return false;
            }

            //se inserito il nome da obbligatorio anche nome a
            if (nomeda.Text.Trim() != "" && nomea.Text.Trim() == "")
            {
                MessageBox.Show("Se si digita il nome dal, digitare anche il nome al", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                nomea.Focus();
                return false;
            }

            //se inserito il nome a obbligatorio anche nome da
            if (nomeda.Text.Trim() == "" && nomea.Text.Trim() != "")
            {
                MessageBox.Show("Se si digita il nome al, digitare anche il nome dal", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                nomeda.Focus();
                return false;
            }

            //data rilascio da
            if (datarilascioda.Text.Replace("/", "").Trim() != "" && !util.IsDate(datarilascioda.Text, true))
            {
                // Removing the "/" separators lets a mask holding no digits count as empty, so the
                // date is checked only when something was typed.
                MessageBox.Show("Data errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                datarilascioda.Focus();
                return false;
            }

            //data rilascio a
            if (datarilascioa.Text.Replace("/", "").Trim() != "" && !util.IsDate(datarilascioa.Text, true))
            {
                MessageBox.Show("Data errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                datarilascioa.Focus();
                return false;
            }

            if (datarilascioda.Text.Replace("/", "").Trim() != "" && datarilascioa.Text.Replace("/", "").Trim() != "")
            {
                // Runs only when both dates are filled; both are parsed with Convert.ToDateTime
                // before comparing.
                if (Convert.ToDateTime(datarilascioda.Text) > Convert.ToDateTime(datarilascioa.Text))
                {
                    MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    datarilascioda.Focus();
                    return false;
                }
            }

            if (ckNonRilasciati.Checked)
            {
                // CreaCondizioni builds the legal-position filter from these two boxes, so at
                // least one must be checked for the non-issued list.
                if (!ckIX.Checked && !ckIS.Checked)
                {
                    MessageBox.Show("Selezionare almeno una posizione giuridica", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ckIX.Focus();
                    return false;
                }
            }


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

        
        /// <summary>
        /// Disables every button of the parent MDI toolbar, then re-enables only close, print and
        /// help by item name; MdiParent must be an mdiForm or the cast throws.
        /// </summary>
        public override void setToolBarButtons()
        {
            foreach (ToolStripItem b in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                b.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }

        /// <summary>
        /// Copies the validated form values into lista. The number fields are already non-empty
        /// because ControlloDati filled them.
        /// </summary>
        private void CreaCondizioni(ConsegnaTesserini lista)
        {
            //parametri
            lista.MatricolaDa = Convert.ToInt32(matricolada.Text);
            lista.MatricolaA = Convert.ToInt32(matricolaa.Text);
            lista.CognomeDa = cognomeda.Text.Trim();
            lista.CognomeA = cognomea.Text.Trim();
            lista.NomeDa = nomeda.Text.Trim();
            lista.NomeA = nomea.Text.Trim();
            // A date property is set only when its field holds a valid date, so a cleared field
            // leaves that property untouched.
            if (util.IsDate(datarilascioda.Text, true)) lista.DataRilascioDa = Convert.ToDateTime(datarilascioda.Text);
            if (util.IsDate(datarilascioa.Text, true)) lista.DataRilascioA = Convert.ToDateTime(datarilascioa.Text);

            //in questo caso seleziono i tesserini non rilasciati
            //filtro posizione giuridica
            if (ckNonRilasciati.Checked)
            {
                lista.NonRilasciati = true;
                // The filter is a comma-separated list of single-quoted codes: both boxes give
                // 'IX','IS', and one box gives just that code.
                if (ckIX.Checked && ckIS.Checked)
                    lista.FiltroPosGiur = "'IX','IS'";
                else if (ckIX.Checked)
                    lista.FiltroPosGiur = "'IX'";
                else if (ckIS.Checked)
                    lista.FiltroPosGiur = "'IS'";
            }
        }

        /// <summary>
        /// Nothing is loaded or queried unless every check in ControlloDati passes.
        /// </summary>
        private void btnStampa_Click(object sender, EventArgs e)
        {
            if (ControlloDati()) //se i dati sono corretti
            {              
                ReportDocument rpt = new ReportDocument();
                ReportViewer RptViewer;
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    // The non-issued list has its own report; otherwise the sort choice picks
                    // ConsegnaTesserini.rpt (by name) or ConsegnaTesserini2.rpt (by issue date).
                    // The folder comes from the app setting keyed by Program.prefixTest plus
                    // "PathReport".
                    if (ckNonRilasciati.Checked)
                    {
                        rpt.Load(ConfigurationManager.AppSettings[Program.prefixTest + "PathReport"] + "\\ConsegnaTesseriniElencoNonRilasciati.rpt");
                    }
                    else
                    {
                        if (rdNominativo.Checked)
                        {
                            rpt.Load(ConfigurationManager.AppSettings[Program.prefixTest + "PathReport"] + "\\ConsegnaTesserini.rpt");
                        }
                        else
                        {
                            rpt.Load(ConfigurationManager.AppSettings[Program.prefixTest + "PathReport"] + "\\ConsegnaTesserini2.rpt");
                        }
                    }

                    //esegui query x estrarre dati dal db
                    ConsegnaTesserini rr = new ConsegnaTesserini(Program.dataSistemaAccesso);

                    //setto condizione estrazione dati
                    CreaCondizioni(rr);

                    // The report file is loaded before the data source is set, and the query runs
                    // only after CreaCondizioni has set the conditions.
                    rpt.SetDataSource(rr.EstraiDati(false));
       
                    //REPORT
                    RptViewer = new ReportViewer(rpt);
                    RptViewer.Text = "Consegna Tesserini";
                    // The viewer is shown non-modally, so this form stays usable while the report
                    // is open.
                    RptViewer.Show();
                    this.Cursor = Cursors.Default;
                }
                catch (Exception ex)
                {
                    // A missing report file or a failing query ends up here; the message is shown
                    // and the cursor is reset, as on success.
                    MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Cursor = Cursors.Default;
                }

            }
        }



     

        private void ckNonRilasciati_CheckedChanged(object sender, EventArgs e)
        {
           

            if (ckNonRilasciati.Checked)//controllo se il flag è cliccato
            {
                groupBoxPosGiur.Visible = true;
                // Both positions start checked, so validation passes at once unless the user
                // clears both.
                ckIX.Checked = true;
                ckIS.Checked = true;
              
                //pulisco e nascondo
                groupBoxOpzioniTesseriniRilasciati.Visible = false;
                // Clearing the dates makes the IsDate checks in CreaCondizioni skip them, so no
                // date range is passed for the non-issued list.
                datarilascioda.Text = "";
                datarilascioa.Text = "";

                // The sort group is hidden, so it is reset to the default for when the checkbox is
                // cleared.
                rdNominativo.Checked = true;

            }
            else
            {
                // Unchecking both positions means CreaCondizioni sets no legal-position filter
                // when the non-issued list is off.
                groupBoxPosGiur.Visible = false;
                ckIX.Checked = false;
                ckIS.Checked = false;
               
                groupBoxOpzioniTesseriniRilasciati.Visible = true;
                // Only the end date comes back; the start date stays empty after being cleared.
                InizializzaDataRilascioA();

            }
        }

        


    }
}
