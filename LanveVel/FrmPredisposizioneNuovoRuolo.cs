using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using DataEntityThier;
using RenviFen;
using CrystalDecisions.CrystalReports.Engine;

namespace LanveVel
{
    public partial class FrmPredisposizioneNuovoRuolo : childForm
    {
        /// <summary>
        /// This holds the table returned by the last processing or consolidation run. Its TableName
        /// selects the report file that btnStampa loads.
        /// </summary>
        private DataTable dtElaborazione;

        public FrmPredisposizioneNuovoRuolo()
        {
            InitializeComponent();
            // Each button is enabled only when the user's roles grant the named function.
            // "Gestione Distinte" governs processing and "Consolidamento RAV" governs
            // consolidation.
            btnElaborazione.Enabled = new LevelSecurityUser("Gestione Distinte", Program.userRoles).UserEnable;
            btnConsolida.Enabled = new LevelSecurityUser("Consolidamento RAV", Program.userRoles).UserEnable;
        }

        private void FrmPredisposizioneNuovoRuolo_Load(object sender, EventArgs e)
        {
            // Only the "nuovo" mode fills the lists and sets the defaults, and it is matched
            // without regard to case. Any other mode leaves the form as designed.
            if (Modalita != string.Empty)
            {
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
            CaricaComboBox carica = new CaricaComboBox();
            cbotiporuolo.DataSource = carica.CboTipoRuolo();
            cbotiporuolo.ValueMember = "getKey";
            cbotiporuolo.DisplayMember = "getValue";
            cbotributo.DataSource = carica.CboTributo();
            cbotributo.ValueMember = "getKey";
            cbotributo.DisplayMember = "getValue";
            cbotipoindirizzo.DataSource = carica.CboTipoIndirizzo(false);
            cbotipoindirizzo.ValueMember = "getKey";
            cbotipoindirizzo.DisplayMember = "getValue";

            // Il ruolo si emette nell'anno di accesso per gli anni precedenti
            annoruolo.Text = Program.annoAccesso.ToString();
            // Both competence years default to the year before access. With an access year N, the
            // range is N-1 to N-1.
            annoiniziale.Text = (Program.annoAccesso - 1).ToString();
            annofinale.Text = (Program.annoAccesso - 1).ToString();
            iscritti.Checked = true;
            simulazione.Checked = true;
            groupBoxRisultati.Visible = false;
        }

        private Boolean ControlloDati()
        {
            // Removing "_" strips the mask placeholders, so an untouched masked field counts as
            // empty. A role year of 0 is rejected as well.
            if (annoruolo.Text.Replace("_", "").Trim() == "" || annoruolo.Text.Replace("_", "").Trim() == "0")
            {
                MessageBox.Show("Inserire un valore", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                annoruolo.Focus();
                return false;
            }
            // Only emptiness is checked here. The order of the years is checked just below.
            if (annoiniziale.Text.Replace("_", "").Trim() == "" || annofinale.Text.Replace("_", "").Trim() == "")
            {
                MessageBox.Show("Inserire un valore", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                annoiniziale.Focus();
                return false;
            }
            // Gli anni di competenza non possono superare l'anno del ruolo
            if (Convert.ToInt32(annoiniziale.Text) > Convert.ToInt32(annofinale.Text) || Convert.ToInt32(annofinale.Text) > Convert.ToInt32(annoruolo.Text))
            {
                MessageBox.Show("Anno competenza errato", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                annoiniziale.Focus();
                return false;
            }
            if (cbotiporuolo.SelectedValue == null || cbotributo.SelectedValue == null || cbotipoindirizzo.SelectedValue == null)
            {
                MessageBox.Show("Selezionare tipo ruolo, tributo e indirizzo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbotiporuolo.Focus();
                return false;
            }
            return true;
        }

        private void btnElaborazione_Click(object sender, EventArgs e)
        {
            if (ControlloDati())
            {
                try
                {
                    groupBoxRisultati.Visible = false;
                    soggetti.Text = "0";
                    totaleruolo.Text = "0";
                    this.Cursor = Cursors.WaitCursor;

                    ElaborazioneNuovoRuolo _Ruolo = new ElaborazioneNuovoRuolo(Program.dataSistemaAccesso);
                    _Ruolo.DataSistema = Program.dataSistemaAccesso;
                    _Ruolo.AnnoRuolo = Convert.ToInt32(annoruolo.Text);
                    _Ruolo.AnnoInizio = Convert.ToInt32(annoiniziale.Text);
                    _Ruolo.AnnoFine = Convert.ToInt32(annofinale.Text);
                    // An empty matricola field, or one holding only mask characters, is passed as
                    // 0.
                    _Ruolo.MatricolaSingola = matricola.Text.Replace("_", "").Trim() == "" ? 0 : Convert.ToInt32(matricola.Text.Replace("_", "").Trim());
                    _Ruolo.TipoRuolo = cbotiporuolo.SelectedValue.ToString();
                    _Ruolo.TipoTributo = cbotributo.SelectedValue.ToString();
                    _Ruolo.TipoIndirizzo = cbotipoindirizzo.SelectedValue.ToString();
                    _Ruolo.Iscritti = iscritti.Checked;
                    _Ruolo.Cancellati = cancellati.Checked;
                    _Ruolo.Sospesi = sospesi.Checked;
                    _Ruolo.Simulazione = simulazione.Checked;
                    _Ruolo.CancellaPrecedenti = cancellaprecedenti.Checked;
                    _Ruolo.Utente = Program.idutente;

                    dtElaborazione = _Ruolo.GeneraRuolo();
                    // With an empty result, the counters keep the "0" set above and the results
                    // box stays hidden.
                    if (dtElaborazione.Rows.Count > 0)
                    {
                        soggetti.Text = _Ruolo.NumSoggetti.ToString();
                        totaleruolo.Text = _Ruolo.TotaleRuolo.ToString(Program.euroNumericFormat);
                        groupBoxRisultati.Visible = true;
                    }
                    // The opener's grid is refreshed only after a real run. A simulation leaves it
                    // untouched.
                    if (!simulazione.Checked) AggiornaGriglia();
                    this.Cursor = Cursors.Default;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Consolidation passes only the role year, the role type and the user. ControlloDati still
        /// requires every field to be valid, including the competence years.
        /// </summary>
        private void btnConsolida_Click(object sender, EventArgs e)
        {
            if (ControlloDati())
            {
                try
                {
                    groupBoxRisultati.Visible = false;
                    soggetti.Text = "0";
                    totaleruolo.Text = "0";
                    this.Cursor = Cursors.WaitCursor;

                    ElaborazioneNuovoRuolo _Ruolo = new ElaborazioneNuovoRuolo(Program.dataSistemaAccesso);
                    _Ruolo.AnnoRuolo = Convert.ToInt32(annoruolo.Text);
                    _Ruolo.TipoRuolo = cbotiporuolo.SelectedValue.ToString();
                    _Ruolo.Utente = Program.idutente;

                    dtElaborazione = _Ruolo.ConsolidaRuolo();
                    if (dtElaborazione.Rows.Count > 0)
                    {
                        soggetti.Text = _Ruolo.NumSoggetti.ToString();
                        totaleruolo.Text = _Ruolo.TotaleRuolo.ToString(Program.euroNumericFormat);
                        groupBoxRisultati.Visible = true;
                    }
                    // Unlike processing, consolidation always refreshes the opener's grid.
                    AggiornaGriglia();
                    this.Cursor = Cursors.Default;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Cursor = Cursors.Default;
                }
            }
        }

        // La griglia che ha aperto la maschera (frmGrid) si rilegge con la sezione di GridChoice
        private void AggiornaGriglia()
        {
            // Whenever GridChoice is not empty, OpenerForm has to be a frmGrid, or the cast
            // throws.
            if (GridChoice != "")
                ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
        }

        private void btnStampa_Click(object sender, EventArgs e)
        {
            ReportDocument myReportDocument = new ReportDocument();
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The path is the PathReport setting, read under the Program.prefixTest prefix,
                // followed by the table name and ".rpt". For example, "C:\Rep" and a table "X"
                // give "C:\Rep\X.rpt".
                myReportDocument.Load(ConfigurationManager.AppSettings[Program.prefixTest + "PathReport"] + "\\" + dtElaborazione.TableName + ".rpt");
                myReportDocument.SetDataSource(dtElaborazione);
                // The year is wrapped in single quotes so the formula receives it as a string
                // literal.
                myReportDocument.DataDefinition.FormulaFields["Anno Ruolo"].Text = "'" + annoruolo.Text + "'";

                ReportViewer ElencoReport = new ReportViewer(myReportDocument);
                ElencoReport.Text = this.Text;
                ElencoReport.Show();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Default;
            }
        }

        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            return true;
        }

        public override bool Salva()
        {
            return true;
        }

        public override Boolean Elimina()
        {
            return true;
        }

        public override void HelpTopic()
        {
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.esattoriale).ToString());
        }

        public override void setToolBarButtons()
        {
            // Only the close and help buttons stay enabled on the main toolbar while this form is
            // active.
            foreach (ToolStripItem item in ((mdiForm)this.MdiParent).ToolStripPrincipale.Items)
            {
                item.Enabled = false;
            }
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }
    }
}
