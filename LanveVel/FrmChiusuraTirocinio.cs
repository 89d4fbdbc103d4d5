/*
 * A child form that closes a trainee's apprenticeship. Modifica loads the trainee row, stops at
 * once if the legal position does not fit "chiusuratirocinio", fills read-only fields, computes
 * practice days and loads the position combos. Salva recomputes the days against the entered end
 * date, validates through ChiusuraTirocinio, asks for confirmation and, in "modifica" mode only,
 * sends generated XML to DataInterface.ModifyTable for "DatiPraticante". The m-fields set by
 * Modifica are shared state read later by impostaHashTableCampi, so Modifica must run before
 * Salva.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DataEntityThier;

namespace LanveVel {
    public partial class FrmChiusuraTirocinio : childForm {
        DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Rebuilt from scratch by impostaHashTableCampi before each validation and each insert, so
        /// both always see the current field values.
        /// </summary>
        Hashtable item = new Hashtable();
        int mIdAnagrafica;
        int mIdDatiPraticante;
        string mPosizioneCorr;
        string mDataDecorrenza;
        string mProgressivo;
        string mDataSistema;
        DataRow dr;
        UtilitiesSupport utilitiesSupport = new UtilitiesSupport();

        public FrmChiusuraTirocinio() {
            InitializeComponent();
        }

        #region Metodi Eventi
        /// <summary>
        /// ALLA CREAZIONE DEL FORM
        /// </summary>
        private void FrmChiusuraTirocinio_Load(object sender, EventArgs e) {
            // Only "nuovo" is handled here; in edit mode the data arrive through Modifica instead,
            // and any other mode leaves the form as designed.
            if (Modalita != string.Empty) {
                switch (Modalita.ToLower()) {
                    case "nuovo":
                        Nuovo();
                        break;
                }
            }
        }
        /// <summary>
        /// PULSANTE SALVA
        /// </summary>
        public override bool Salva() {
            // I giorni di pratica sono ricalcolati alla data di fine indicata prima del controllo
            if (CalcolaPratica() && ControlloDati()) {
                // CalcolaPratica runs first so the days shown match the end date being saved;
                // because of &&, a calculation error skips validation and the prompt.
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                    // Only "modifica" saves; in any other mode a confirmed save does nothing.
                    switch (Modalita.ToLower()) {
                        case "modifica":
                            if (Insert()) {
                                // The form is disposed before the opener grid is refreshed, and
                                // the refresh only happens when GridChoice is set.
                                Dispose();
                                if (GridChoice != "") ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                            }
                            break;
                    }
                }
            }
            // True is returned whether or not validation or the insert succeeded.
            return true;
        }
        /// <summary>
        /// DA ASSEGNARE SEMPRE AL ANCHOR PER HELP LINE SENSIBILE AL CONTESTO
        /// </summary>
        public override void HelpTopic() {
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.praticanti).ToString());
        }
        /// <summary>
        /// PULSANTE RIMUOVI
        /// </summary>
        public override bool Elimina() {
            return true;
        }
        #endregion
        #region Metodi Funzioni
        public void Nuovo() {
        }
        /// <summary>
        /// PULSANTE MODIFICA: la riga della griglia "gestione registro" ha in Cells[0] l'IdDatiPraticante
        /// </summary>
        public override bool Modifica(DataGridViewRow recordDaModificare) {
            impostaCampi();
            try {
                // A null cell value or a non-numeric one throws here; the catch below shows the
                // error and returns false.
                mIdDatiPraticante = Convert.ToInt32(recordDaModificare.Cells[0].Value.ToString());
                ChiusuraTirocinio ct = new ChiusuraTirocinio();
                dr = ct.query("praticanti", "DatiPraticante.IdDatiPraticante = " + mIdDatiPraticante.ToString());
                Algorithms testAlgorithms = new Algorithms();// (controllo se posizione compatibile con algoritmo)
                // On an incompatible position the form closes itself but still returns true, so
                // the caller treats the edit as handled.
                if (!testAlgorithms.SePGCongruente(dr["tipoposizionegiuridica"].ToString(), "chiusuratirocinio")) {
                    MessageBox.Show("Il richiedente ha una posizione incompatibile con il tipo di provvedimento", "Errore Validazione Posizione");
                    Dispose();
                    if (GridChoice != "") ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                    return true;
                }
                // These fields are read again by impostaHashTableCampi and
                // CaricaCboPosizioneGiuridica, so they must be set before either runs.
                mIdAnagrafica = Convert.ToInt32(dr["IdAnagrafica"].ToString());
                mPosizioneCorr = dr["tipoposizionegiuridica"].ToString();
                mDataDecorrenza = dr["DataDecorrenza"].ToString();
                mProgressivo = dr["Progressivo"].ToString();
                matricola.Text = dr["matricola"].ToString();
                cognome.Text = dr["cognome"].ToString();
                nome.Text = dr["nome"].ToString();
                codicefiscale.Text = dr["codicefiscale"].ToString();
                datarichiesta.Text = dr["DataRichiesta"].ToString();
                datadecorrenza.Text = mDataDecorrenza;
                datainiziotirocinio.Text = dr["DataInizioTirocinio"].ToString();
                esitotirociniopositivo.Checked = true;
                mDataSistema = Program.dataSistemaAccesso.ToString();
                // Giorni di pratica alla data di sistema, finché la data di fine non è indicata
                CalcolaPratica();
                // Depends on mPosizioneCorr, which is assigned above.
                CaricaCboPosizioneGiuridica();
            } catch (Exception ex) {
                string messaggioerrore = $"Errore sql nel caricamento dei dati\r\n";
                MessageBox.Show(messaggioerrore + ex.Message, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private void impostaCampi() {
            matricola.ReadOnly = true;
            cognome.ReadOnly = true;
            nome.ReadOnly = true;
            codicefiscale.ReadOnly = true;
            datarichiesta.ReadOnly = true;
            datadecorrenza.ReadOnly = true;
            cboposizionecorrente.Enabled = false;
            datainiziotirocinio.ReadOnly = true;
            giornipraticaeffettivi.ReadOnly = true;
        }
        private void impostaHashTableCampi() {
            // Clear comes first because Hashtable.Add throws on a duplicate key, and this method
            // runs on both validation and insert.
            item.Clear();
            item.Add("mIdDatiPraticante", mIdDatiPraticante.ToString());
            item.Add("mPosizioneCorr", mPosizioneCorr.ToString());
            item.Add("mDataDecorrenza", mDataDecorrenza.ToString());
            item.Add("mProgressivo", mProgressivo.ToString());
            // The ToString calls throw if Modifica has not filled the string fields.
            item.Add("mDataSistema", mDataSistema.ToString());
            item.Add("DurataPraticantato", Program.DurataPraticantato.ToString());
            // The helper adds the form's control values to the fixed keys above, and its return
            // value replaces item.
            item = utilitiesSupport.setHashTableItem(item, this.Controls, false);
        }
        /// <summary>
        /// Chiusura della posizione corrente in VarGiuriPraticante, fine ed esito del tirocinio, nuova posizione BP
        /// </summary>
        private bool Insert() {
            try {
                ChiusuraTirocinio ct = new ChiusuraTirocinio();
                impostaHashTableCampi();
                // If generating the XML fails, its error text is shown. If ModifyTable returns
                // false, the method returns false with no message.
                if (ct.generaXmlInsert(item, out System.Xml.Linq.XDocument xmlInsert, out string errore)) {
                    if (_dataInterface.ModifyTable(xmlInsert, Program.idutente, "DatiPraticante"))
                        return true;
                } else MessageBox.Show(errore, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Chiusura Tirocinio", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// SCELGO QUALI PULSANTI DELLA PULSANTIERA ATTIVARE DA QUESTO FORM
        /// </summary>
        public override void setToolBarButtons() {
            // Every toolbar button is disabled first, so only the three enabled below are active
            // while this form is open.
            foreach (ToolStripItem tb in ((mdiForm)MdiParent).ToolStripPrincipale.Items) {
                tb.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true; // X CHIUDERE LA MASCHERA FISICA ATTIVA
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Gestione Registro", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true; // PULSANTE HELP LINE
        }
        #region Metodi di caricamento
        private void CaricaCboPosizioneGiuridica() {
            try {
                CaricaComboBox utilitiesCbo = new CaricaComboBox();
                // La chiusura porta il praticante in BP (tirocinio concluso), livello 4
                cboposizionegiuridica.DataSource = utilitiesCbo.CboTipoPosizioneGiuridica("utilizzoregistro <> 0 and livello = 4");
                cboposizionegiuridica.ValueMember = "getKey";
                cboposizionegiuridica.DisplayMember = "getValue";
                cboposizionegiuridica.SelectedIndex = 0;

                // The current position is matched case-insensitively after trimming, with single
                // quotes doubled for the SQL literal, so " bp " is sent as 'BP'.
                cboposizionecorrente.DataSource = utilitiesCbo.CboTipoPosizioneGiuridica("UPPER(TipoPosizioneGiuridica) = '" + mPosizioneCorr.Trim().ToUpper().Replace("'", "''") + "'");
                cboposizionecorrente.ValueMember = "getKey";
                cboposizionecorrente.DisplayMember = "getValue";
                cboposizionecorrente.SelectedIndex = 0;
            } catch (Exception ex) {
                string messaggioerrore = $"Errore sql nel caricamento posizione giuridiche\r\n";
                MessageBox.Show(messaggioerrore + ex.Message, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Giorni di pratica effettiva dall'inizio del tirocinio alla data di fine (o alla data di
        /// sistema se la fine non è valorizzata), con cumuli e sospensioni del praticante.
        /// </summary>
        private bool CalcolaPratica() {
            try {
                string dataFine;
                // A blank or invalid end date falls back to the system access date. For example,
                // an empty datafinetirocinio counts days up to Program.dataSistemaAccesso.
                if (utilitiesSupport.IsDate(datafinetirocinio.Text, false))
                    dataFine = utilitiesSupport.normalize(datafinetirocinio.Text, "datetime");
                else
                    dataFine = utilitiesSupport.normalize(Program.dataSistemaAccesso.ToString(), "datetime");
                CalcoloPraticantato cp = new CalcoloPraticantato();
                // Convert.ToInt16 throws if DurataPraticantato falls outside the Int16 range; like
                // any calculation error, it is shown and false is returned.
                cp.EseguiCalcoloPraticantato(mIdDatiPraticante, utilitiesSupport.normalize(datainiziotirocinio.Text, "datetime"), dataFine, Convert.ToInt16(Program.DurataPraticantato));
                giornipraticaeffettivi.Text = cp.GiorniPraticaEffettiva.ToString();
                return true;
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Lets the user refresh the day count after editing the end date, without saving.
        /// </summary>
        private void btnCalcola_Click(object sender, EventArgs e) {
            CalcolaPratica();
        }
        #endregion
        #endregion
        /// <summary>
        /// Il controllo è di ChiusuraTirocinio, che indica il campo su cui portare il fuoco.
        /// </summary>
        private bool ControlloDati() {
            ChiusuraTirocinio ct = new ChiusuraTirocinio();
            impostaHashTableCampi();
            // On failure, controllo names the control that should receive focus.
            if (ct.controlloDati(item, out string messaggio, out string controllo, out bool radio)) {
                return true;
            }
            MessageBox.Show(messaggio, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            // The search includes nested controls; if no control has that name, the focus is left
            // unchanged.
            Control[] trovati = this.Controls.Find(controllo, true);
            if (trovati.Length > 0) trovati[0].Focus();
            return false;
        }
    }
}
