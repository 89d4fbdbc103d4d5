/*
 * Runs the consolidation of a MAV/pagoPA emission for one emission year, one competence year and
 * one payment causal, then shows the outcome and prints it. Entering all four digits of the
 * competence year loads the causals, and each causal selection loads the matching identifiers from
 * TmpEmissioneMavpagoPA. btnElaborazione_Click validates the inputs and passes them to
 * ElaborazioneNuovoFlussoMavpagoPamassivo.ConsolidaEmissione, then keeps the returned table in
 * dtElaborazione. btnStampa_Click reads that table, so printing depends on a run having taken
 * place first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataEntityThier;
using RenviFen;
using CrystalDecisions.CrystalReports.Engine;

namespace LanveVel
{
    public class FrmConsolidamentoMavpagoPA : childForm
    {
        DataInterface _dataInterface = new DataInterface();
        UtilitiesSupport utilitiesSupport = new UtilitiesSupport();
        /// <summary>
        /// Written only by btnElaborazione_Click and read by btnStampa_Click. The print button sits
        /// inside groupBoxRisultati, which becomes visible only after a run returns at least one
        /// row.
        /// </summary>
        private DataTable dtElaborazione;

        private System.Windows.Forms.Button btnElaborazione;
        private System.Windows.Forms.Button btnStampa;
        private GroupBox groupBoxRisultati;
        private MaskedTextBox totaleruolo;
        private Label label9;
        private Label label8;
        private MaskedTextBox soggetti;
        private Label label1;
        private ComboBox cbocausale;
        private Label label5;
        private Label label3;
        private MaskedTextBox annoiniziale;
        private Label label2;
        private MaskedTextBox annoemissione;
        private ComboBox cboidentificativo;
        private System.ComponentModel.IContainer components = null;

        public FrmConsolidamentoMavpagoPA()
        {
            InitializeComponent();
            // Whether the run button is enabled depends on the user's roles for "Consolidamento
            // RAV".
            btnElaborazione.Enabled = new LevelSecurityUser("Consolidamento RAV", Program.userRoles).UserEnable;

            // The emission year defaults to the login year, and the results box stays hidden until
            // a run returns rows.
            annoemissione.Text = Program.annoAccesso.ToString();
            groupBoxRisultati.Visible = false;
        }

        /// <summary>
        /// Checks the fields in order and stops at the first failure, after showing a message and
        /// moving focus. An empty year, a year that is blank once underscores are stripped, or a
        /// year of "0" counts as missing.
        /// </summary>
        private Boolean ControlloDati()
        {
            if (String.IsNullOrEmpty(annoemissione.Text) || annoemissione.Text.ToString().Replace("_", "").Trim() == "" || annoemissione.Text.ToString().Replace("_", "").Trim() == "0")
            {
                MessageBox.Show("Inserire un valore", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                annoemissione.Focus();
                return false;
            }
            if (Convert.ToInt32(annoemissione.Text) > Program.annoAccesso)
            {
                MessageBox.Show("Anno competenza errato", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                annoiniziale.Focus();
                return false;
            }
            if (String.IsNullOrEmpty(annoiniziale.Text) || annoiniziale.Text.ToString().Replace("_", "").Trim() == "" || annoiniziale.Text.ToString().Replace("_", "").Trim() == "0")
            {
                MessageBox.Show("Inserire un valore", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                annoiniziale.Focus();
                return false;
            }
            // The competence year may not be later than the login year or the emission year. For
            // example, with login year 2024 and emission year 2024, a competence year of 2022
            // passes and 2025 fails.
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
            return true;
        }

        public void Nuovo()
        {
        }

        /// <summary>
        /// The form edits no records, so Edit, Modifica, Salva and Elimina do nothing and report
        /// success.
        /// </summary>
        public override bool Edit()
        {
            return true;
        }

        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            return true;
        }

        public override bool Salva()
        {
            return true;
        }

        public override void HelpTopic()
        {
            // Opens the help file at the topic whose id is the integer value of
            // menuTopic.esattoriale.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.esattoriale).ToString());
        }

        public override Boolean Elimina()
        {
            return true;
        }

        /// <summary>
        /// Disables every item on the parent MDI toolbar, then turns close, save, print and help
        /// back on. MdiParent must be an mdiForm, or the cast throws.
        /// </summary>
        public override void setToolBarButtons()
        {
            foreach (ToolStripItem item in ((mdiForm)this.MdiParent).ToolStripPrincipale.Items)
            {
                item.Enabled = false;
            }

            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = true;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }

        private void maskedInt32_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
        }

        /// <summary>
        /// Fills the causal list using a filter whose last clause depends on the competence year.
        /// With login year 2024, competence 2024 adds CompResidui = 'C' and competence 2023 adds
        /// CompResidui = 'R'. Setting the data source and the selection here reaches
        /// cbocausale_SelectedIndexChanged, which reloads the identifiers.
        /// </summary>
        private void CaricaCboCausali()
        {
            try
            {
                // The data source is cleared before Items.Clear because a bound ComboBox does not
                // allow its Items to be changed.
                cbocausale.DataSource = null;
                cbocausale.Items.Clear();
                CaricaComboBox carica = new CaricaComboBox();
                String condizione = "";

                // per ogni anno va caricato solo ciò che è consentito 
                condizione = "naturaGiuridica in ('I') and IsNull(FlagControllo,'') = 'CA' and AttivoSelezione <> 0";
                condizione += Convert.ToInt32(annoiniziale.Text) == Program.annoAccesso ? " and CompResidui = 'C' " : " and CompResidui = 'R'";

                cbocausale.DataSource = carica.CboCausaliVersamento(condizione);
                cbocausale.ValueMember = "getKey";
                cbocausale.DisplayMember = "getValue";
                cbocausale.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                String message = "Errore sql nel caricamento tabella casuali pagamento\r\n";
                MessageBox.Show(message + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebuilds the identifier list for the current emission year, competence year and causal,
        /// and stops early when no causal is selected. Single quotes in the inputs are doubled
        /// before they are put into the filter text.
        /// </summary>
        private void CaricaCboIdentificativi()
        {
            cboidentificativo.DataSource = null;
            cboidentificativo.Items.Clear();

            if (cbocausale.SelectedValue == null)
                return;

            DataTable dtab = _dataInterface.returnData("Distinct IdIdentificativo, AnnoEmissione, AnnoCompetenza, TmpEmissioneMavpagoPA.IdCodiceCausali, TabellaCausaliVer.Descrizione", "TmpEmissioneMavpagoPA INNER JOIN TabellaCausaliVer ON TmpEmissioneMavpagoPA.IdCodiceCausali = TabellaCausaliVer.IdCodiceCausali",
                                                            "TmpEmissioneMavpagoPA.AnnoEmissione = " + annoemissione.Text.Replace("'", "''")
                                                            + " and AnnoCompetenza = " + annoiniziale.Text.Replace("'", "''")
                                                            + " and TmpEmissioneMavpagoPA.IdCodiceCausali ='" + cbocausale.SelectedValue.ToString().Replace("'", "''") + "'", "IdIdentificativo, AnnoEmissione,AnnoCompetenza, TabellaCausaliVer.Descrizione");

            List<MyCollection> lstItems = new List<MyCollection>();
            // An empty first entry with key "" lets the user leave the identifier unspecified.
            lstItems.Add(new MyCollection("", ""));

            // With no rows the list is left unbound and empty, so SelectedValue stays null and the
            // run sets no identifier.
            if (dtab.Rows.Count > 0)
            {
                foreach (DataRow rowdt in dtab.Rows)
                {
                    // The display text joins the fields, for example "ID1 Emiss. 2024 Comp.2023
                    // Description", while the key is the untrimmed IdIdentificativo.
                    lstItems.Add(new MyCollection(rowdt["IdIdentificativo"].ToString(), 
                                                         rowdt["IdIdentificativo"].ToString().Trim() + " Emiss. " + rowdt["AnnoEmissione"].ToString().Trim() + " Comp." + rowdt["AnnoCompetenza"].ToString().Trim() +" " + rowdt["Descrizione"].ToString().Trim()));
                }

                cboidentificativo.DataSource = lstItems;
                cboidentificativo.ValueMember = "getKey";
                cboidentificativo.DisplayMember = "getValue";
                cboidentificativo.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Runs the consolidation only if ControlloDati passes. The subject count and total are
        /// first reset to 0 and the results are hidden, so a failed or empty run shows no stale
        /// figures.
        /// </summary>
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

                    ElaborazioneNuovoFlussoMavpagoPamassivo _Avvisi = new ElaborazioneNuovoFlussoMavpagoPamassivo(Program.dataSistemaAccesso); ;

                    _Avvisi.AnnoInizio = Convert.ToInt32(annoiniziale.Text);
                    // AnnoInizio and AnnoFine both take the competence year, so the run covers
                    // exactly one year.
                    _Avvisi.AnnoFine = Convert.ToInt32(annoiniziale.Text);
                    _Avvisi.AnnoEmissione = Convert.ToInt32(annoemissione.Text);
                    _Avvisi.Simulazione = false;
                    _Avvisi.Utente = Program.idutente;
                    _Avvisi.TipoTributo = cbocausale.SelectedValue.ToString();
                    // When the empty first entry is selected, SelectedValue is "" rather than
                    // null, so IdIdentificativo is set to an empty string.
                    if (cboidentificativo.SelectedValue != null)
                        _Avvisi.IdIdentificativo = cboidentificativo.SelectedValue.ToString();
                    
                    dtElaborazione = _Avvisi.ConsolidaEmissione();
                    // The counts and the print button appear only when the returned table has
                    // rows.
                    if (dtElaborazione.Rows.Count > 0)
                    {
                        soggetti.Text = _Avvisi.NumSoggetti.ToString();
                        totaleruolo.Text = _Avvisi.TotaleEmissione.ToString(Program.euroNumericFormat);

                        groupBoxRisultati.Visible = true;


                    }

                    this.Cursor = Cursors.Default;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // The cursor is restored on the error path too, since the try block's own
                    // reset is skipped when an exception is thrown.
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Loads ElencoDisposizioniMav.rpt from the folder named by the AppSettings key built from
        /// Program.prefixTest plus "PathReport". It then binds dtElaborazione and opens the report
        /// in a separate viewer window.
        /// </summary>
        private void btnStampa_Click(object sender, EventArgs e)
        {
            ReportDocument myReportDocument = new ReportDocument();

            try
            {
                this.Cursor = Cursors.WaitCursor;

                myReportDocument.Load(ConfigurationManager.AppSettings[Program.prefixTest + "PathReport"] + "\\ElencoDisposizioniMav.rpt");
                myReportDocument.SetDataSource(dtElaborazione);
                
                // The formula field takes a quoted string literal. It reads the emission year box
                // at print time, so it shows whatever the box holds now, even if that differs from
                // the run.
                myReportDocument.DataDefinition.FormulaFields["Anno Emissione"].Text = "'" + annoemissione.Text + "'";

                ReportViewer ElencoReport = new ReportViewer(myReportDocument);
                ElencoReport.Text = "Consolidamento RAV";

                ElencoReport.Show();

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Default;
            }
        }

        #region disposed

        /// <summary>
        /// Disposes the designer component container when called from Dispose, then defers to the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// The causal list loads only once the "9999" mask is full. Any partial year disables the
        /// causal box and clears it.
        /// </summary>
        private void annoiniziale_TextChanged(object sender, EventArgs e)
        {
            if (annoiniziale.MaskFull)
            {
                CaricaCboCausali();
                cbocausale.Enabled = true;
            } else
            {
                cbocausale.Enabled = false;
                cbocausale.DataSource = null;
                cbocausale.Items.Clear();
            }
        }

        /// <summary>
        /// Each change of causal reloads the identifiers for that causal and the current years.
        /// </summary>
        private void cbocausale_SelectedIndexChanged(object sender, EventArgs e)
        {
            CaricaCboIdentificativi();
        }

        #region Designer generated code

        /// <summary>
        /// Designer layout. It wires both button Click handlers, the competence year TextChanged
        /// handler and the causal SelectedIndexChanged handler. It gives both year boxes the "9999"
        /// mask and places btnStampa inside groupBoxRisultati, whose visibility therefore controls
        /// printing.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnElaborazione = new System.Windows.Forms.Button();
            this.btnStampa = new System.Windows.Forms.Button();
            this.groupBoxRisultati = new System.Windows.Forms.GroupBox();
            this.totaleruolo = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.soggetti = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbocausale = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.annoiniziale = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.annoemissione = new System.Windows.Forms.MaskedTextBox();
            this.cboidentificativo = new System.Windows.Forms.ComboBox();
            this.groupBoxRisultati.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnElaborazione
            // 
            this.btnElaborazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnElaborazione.Location = new System.Drawing.Point(332, 200);
            this.btnElaborazione.Name = "btnElaborazione";
            this.btnElaborazione.Size = new System.Drawing.Size(229, 36);
            this.btnElaborazione.TabIndex = 17;
            this.btnElaborazione.Text = "Avvia elaborazione";
            this.btnElaborazione.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnElaborazione.UseVisualStyleBackColor = true;
            this.btnElaborazione.Click += new System.EventHandler(this.btnElaborazione_Click);
            // 
            // btnStampa
            // 
            this.btnStampa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnStampa.Location = new System.Drawing.Point(364, 40);
            this.btnStampa.Name = "btnStampa";
            this.btnStampa.Size = new System.Drawing.Size(229, 36);
            this.btnStampa.TabIndex = 20;
            this.btnStampa.Text = "Stampa Risultati";
            this.btnStampa.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnStampa.UseVisualStyleBackColor = true;
            this.btnStampa.Click += new System.EventHandler(this.btnStampa_Click);
            // 
            // groupBoxRisultati
            // 
            this.groupBoxRisultati.Controls.Add(this.totaleruolo);
            this.groupBoxRisultati.Controls.Add(this.label9);
            this.groupBoxRisultati.Controls.Add(this.label8);
            this.groupBoxRisultati.Controls.Add(this.btnStampa);
            this.groupBoxRisultati.Controls.Add(this.soggetti);
            this.groupBoxRisultati.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.groupBoxRisultati.Location = new System.Drawing.Point(129, 289);
            this.groupBoxRisultati.Name = "groupBoxRisultati";
            this.groupBoxRisultati.Size = new System.Drawing.Size(675, 118);
            this.groupBoxRisultati.TabIndex = 21;
            this.groupBoxRisultati.TabStop = false;
            this.groupBoxRisultati.Text = "Risultati";
            // 
            // totaleruolo
            // 
            this.totaleruolo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.totaleruolo.Location = new System.Drawing.Point(141, 73);
            this.totaleruolo.Name = "totaleruolo";
            this.totaleruolo.ReadOnly = true;
            this.totaleruolo.Size = new System.Drawing.Size(137, 21);
            this.totaleruolo.TabIndex = 25;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(17, 76);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(118, 15);
            this.label9.TabIndex = 24;
            this.label9.Text = "Totale Emissione";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(17, 40);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 15);
            this.label8.TabIndex = 22;
            this.label8.Text = "Soggetti";
            // 
            // soggetti
            // 
            this.soggetti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.soggetti.Location = new System.Drawing.Point(141, 37);
            this.soggetti.Name = "soggetti";
            this.soggetti.ReadOnly = true;
            this.soggetti.Size = new System.Drawing.Size(63, 21);
            this.soggetti.TabIndex = 23;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(137, 152);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 15);
            this.label1.TabIndex = 44;
            this.label1.Text = "Identificativo";
            // 
            // cbocausale
            // 
            this.cbocausale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbocausale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbocausale.FormattingEnabled = true;
            this.cbocausale.Location = new System.Drawing.Point(332, 99);
            this.cbocausale.Name = "cbocausale";
            this.cbocausale.Size = new System.Drawing.Size(470, 23);
            this.cbocausale.TabIndex = 42;
            this.cbocausale.SelectedIndexChanged += new System.EventHandler(this.cbocausale_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(136, 107);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(135, 15);
            this.label5.TabIndex = 41;
            this.label5.Text = "Causale pagamento";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(136, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(121, 15);
            this.label3.TabIndex = 39;
            this.label3.Text = "Anno competenza";
            // 
            // annoiniziale
            // 
            this.annoiniziale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.annoiniziale.Location = new System.Drawing.Point(332, 64);
            this.annoiniziale.Mask = "9999";
            this.annoiniziale.Name = "annoiniziale";
            this.annoiniziale.Size = new System.Drawing.Size(52, 21);
            this.annoiniziale.TabIndex = 40;
            this.annoiniziale.TextChanged += new System.EventHandler(this.annoiniziale_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(136, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(109, 15);
            this.label2.TabIndex = 45;
            this.label2.Text = "Anno emissione";
            // 
            // annoemissione
            // 
            this.annoemissione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.annoemissione.Location = new System.Drawing.Point(332, 28);
            this.annoemissione.Mask = "9999";
            this.annoemissione.Name = "annoemissione";
            this.annoemissione.Size = new System.Drawing.Size(52, 21);
            this.annoemissione.TabIndex = 46;
            // 
            // cboidentificativo
            // 
            this.cboidentificativo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboidentificativo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cboidentificativo.FormattingEnabled = true;
            this.cboidentificativo.Location = new System.Drawing.Point(332, 149);
            this.cboidentificativo.Name = "cboidentificativo";
            this.cboidentificativo.Size = new System.Drawing.Size(470, 23);
            this.cboidentificativo.TabIndex = 47;
            // 
            // FrmConsolidamentoMavpagoPA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(914, 526);
            this.Controls.Add(this.cboidentificativo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.annoemissione);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbocausale);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.annoiniziale);
            this.Controls.Add(this.groupBoxRisultati);
            this.Controls.Add(this.btnElaborazione);
            this.Name = "FrmConsolidamentoMavpagoPA";
            this.Text = "Consolidamento emissioni Mav/pagoPA";
            this.groupBoxRisultati.ResumeLayout(false);
            this.groupBoxRisultati.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
