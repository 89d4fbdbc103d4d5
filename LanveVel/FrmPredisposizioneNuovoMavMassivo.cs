/*
 * A child form that sets up a bulk run of payment notices for a single competence year. When the
 * form loads in "nuovo" mode, it fills the address-type combo and default values. Each time the
 * starting year's mask becomes full, the payment-reason combo is reloaded. The process button
 * validates the input, copies the form values into ElaborazioneNuovoFlussoMavpagoPamassivo and
 * calls GeneraEmissione. The returned table is kept in a field that the print button later binds
 * to a Crystal report, and the opener grid is refreshed only when the run is not a simulation.
 */
using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using DataEntityThier;
using RenviFen;
using CrystalDecisions.CrystalReports.Engine;

namespace LanveVel
{
    public partial class FrmPredisposizioneNuovoMavMassivo : childForm
    {
        /// <summary>
        /// Null until a run completes. A later run that throws leaves the previous table here, and
        /// that table is what btnStampa_Click prints.
        /// </summary>
        private DataTable dtElaborazione;

        public FrmPredisposizioneNuovoMavMassivo()
        {
            InitializeComponent();
            // The process button is enabled only when the user's roles pass the "Consolidamento
            // RAV" level check.
            btnElaborazione.Enabled = new LevelSecurityUser("Consolidamento RAV", Program.userRoles).UserEnable;
        }

        private void FrmPredisposizioneNuovoMavMassivo_Load(object sender, EventArgs e)
        {
            // Only the "nuovo" mode, compared case-insensitively, initialises the controls; an
            // empty or other mode leaves them as designed.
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
            // Both combos bind getKey as value and getValue as display text, so SelectedValue
            // later yields the key string passed to the elaboration.
            cbotipoindirizzo.DataSource = carica.CboTipoIndirizzo(false);
            cbotipoindirizzo.ValueMember = "getKey";
            cbotipoindirizzo.DisplayMember = "getValue";

            // L'emissione è dell'anno di accesso; l'anno di competenza carica le causali
            annoemissione.Text = Program.annoAccesso.ToString();
            // Setting this text fires annoiniziale_TextChanged, which loads the payment reasons
            // once the mask is full.
            annoiniziale.Text = Program.annoAccesso.ToString();
            iscritti.Checked = true;
            simulazione.Checked = true;
            groupBoxRisultati.Visible = false;
        }

        private Boolean ControlloDati()
        {
            // Underscores are the mask's prompt characters, so stripping them tests whether
            // anything was typed; a plain "0" is rejected too.
            if (annoemissione.Text.Replace("_", "").Trim() == "" || annoemissione.Text.Replace("_", "").Trim() == "0")
            {
                MessageBox.Show("Inserire un valore", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                annoemissione.Focus();
                return false;
            }
            if (annoiniziale.Text.Replace("_", "").Trim() == "" || annoiniziale.Text.Replace("_", "").Trim() == "0")
            {
                MessageBox.Show("Inserire un valore", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                annoiniziale.Focus();
                return false;
            }
            // The competence year may exceed neither the access year nor the emission year. For
            // example, with access and emission 2024, competence 2025 fails and 2023 passes.
            if (Convert.ToInt32(annoiniziale.Text) > Program.annoAccesso || Convert.ToInt32(annoiniziale.Text) > Convert.ToInt32(annoemissione.Text))
            {
                MessageBox.Show("Anno competenza errato", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                annoiniziale.Focus();
                return false;
            }
            if (cbocausale.SelectedValue == null || String.IsNullOrEmpty(cbocausale.SelectedValue.ToString()))
            {
                MessageBox.Show("Selezionare una causale di pagamento", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbocausale.Focus();
                return false;
            }
            if (identificativo.Text.Trim() == "")
            {
                MessageBox.Show("Inserire un identificativo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                identificativo.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rebuilds the reason list from scratch. DataSource is nulled before Items.Clear because a
        /// bound combo's items cannot be cleared.
        /// </summary>
        private void CaricaCboCausali()
        {
            try
            {
                cbocausale.DataSource = null;
                cbocausale.Items.Clear();
                CaricaComboBox carica = new CaricaComboBox();
                // come nel consolidamento: contributo annuo, di competenza o residuo secondo l'anno
                String condizione = "naturaGiuridica in ('I') and IsNull(FlagControllo,'') = 'CA' and AttivoSelezione <> 0";
                // With access year 2024, competence 2024 adds CompResidui = 'C' and competence
                // 2023 adds 'R'. A conversion error here lands in the catch below and is reported
                // as an SQL error.
                condizione += Convert.ToInt32(annoiniziale.Text) == Program.annoAccesso ? " and CompResidui = 'C' " : " and CompResidui = 'R'";

                cbocausale.DataSource = carica.CboCausaliVersamento(condizione);
                cbocausale.ValueMember = "getKey";
                cbocausale.DisplayMember = "getValue";
            }
            catch (Exception ex)
            {
                String message = "Errore sql nel caricamento tabella casuali pagamento\r\n";
                MessageBox.Show(message + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void annoiniziale_TextChanged(object sender, EventArgs e)
        {
            // Reasons load only for a complete year; otherwise the combo is emptied and disabled
            // so a reason for a different year cannot be submitted.
            if (annoiniziale.MaskFull)
            {
                CaricaCboCausali();
                cbocausale.Enabled = true;
            }
            else
            {
                cbocausale.Enabled = false;
                cbocausale.DataSource = null;
                cbocausale.Items.Clear();
            }
        }

        private void btnElaborazione_Click(object sender, EventArgs e)
        {
            if (ControlloDati())
            {
                try
                {
                    // Results are hidden and counters zeroed first, so a failed or empty run never
                    // shows the previous totals.
                    groupBoxRisultati.Visible = false;
                    soggetti.Text = "0";
                    totaleemissione.Text = "0";
                    this.Cursor = Cursors.WaitCursor;

                    ElaborazioneNuovoFlussoMavpagoPamassivo _Avvisi = new ElaborazioneNuovoFlussoMavpagoPamassivo(Program.dataSistemaAccesso);
                    _Avvisi.DataSistema = Program.dataSistemaAccesso;
                    _Avvisi.AnnoEmissione = Convert.ToInt32(annoemissione.Text);
                    // una sola competenza, come la consolida il consolidamento emissioni
                    _Avvisi.AnnoInizio = Convert.ToInt32(annoiniziale.Text);
                    // Start and end both take the competence year, so the run covers exactly one
                    // year.
                    _Avvisi.AnnoFine = Convert.ToInt32(annoiniziale.Text);
                    // A blank registration number maps to 0; any typed value selects that single
                    // subject.
                    _Avvisi.MatricolaSingola = matricola.Text.Replace("_", "").Trim() == "" ? 0 : Convert.ToInt32(matricola.Text.Replace("_", "").Trim());
                    _Avvisi.TipoTributo = cbocausale.SelectedValue.ToString();
                    _Avvisi.TipoIndirizzo = cbotipoindirizzo.SelectedValue.ToString();
                    _Avvisi.IdIdentificativo = identificativo.Text.Trim();
                    _Avvisi.Iscritti = iscritti.Checked;
                    _Avvisi.Cancellati = cancellati.Checked;
                    _Avvisi.Sospesi = sospesi.Checked;
                    _Avvisi.Simulazione = simulazione.Checked;
                    _Avvisi.CancellaPrecedenti = cancellaprecedenti.Checked;
                    _Avvisi.Utente = Program.idutente;

                    dtElaborazione = _Avvisi.GeneraEmissione();
                    // Totals and the results box appear only when the table has rows; an empty
                    // result leaves the box hidden.
                    if (dtElaborazione.Rows.Count > 0)
                    {
                        soggetti.Text = _Avvisi.NumSoggetti.ToString();
                        totaleemissione.Text = _Avvisi.TotaleEmissione.ToString(Program.euroNumericFormat);
                        groupBoxRisultati.Visible = true;
                    }
                    // La griglia che ha aperto la maschera (frmGrid) mostra le disposizioni predisposte
                    if (!simulazione.Checked && GridChoice != "")
                        ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                    // The cursor is restored in both the success and the error path.
                    this.Cursor = Cursors.Default;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void btnStampa_Click(object sender, EventArgs e)
        {
            ReportDocument myReportDocument = new ReportDocument();
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The report folder is read from app settings under Program.prefixTest followed by
                // "PathReport", and the file name is appended with a backslash.
                myReportDocument.Load(ConfigurationManager.AppSettings[Program.prefixTest + "PathReport"] + "\\ElaborazioneEmissioneMav.rpt");
                myReportDocument.SetDataSource(dtElaborazione);
                // The formula field receives the emission year wrapped in single quotes, so the
                // report treats it as a string literal.
                myReportDocument.DataDefinition.FormulaFields["Anno Emissione"].Text = "'" + annoemissione.Text + "'";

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

        /// <summary>
        /// Required overrides of childForm; this and the two below take no action and report
        /// success.
        /// </summary>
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
            // Opens the help file at the topic id of the contabile menu entry, passed as its
            // numeric string.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.contabile).ToString());
        }

        public override void setToolBarButtons()
        {
            // Every main toolbar item is disabled, then only close and help are re-enabled; the
            // cast assumes MdiParent is an mdiForm.
            foreach (ToolStripItem item in ((mdiForm)this.MdiParent).ToolStripPrincipale.Items)
            {
                item.Enabled = false;
            }
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }
    }
}
