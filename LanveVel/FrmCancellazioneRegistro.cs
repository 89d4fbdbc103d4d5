/*
 * Drives the form that records a trainee's removal from the register, working only on an existing
 * record selected in a grid. Modifica reads the record's id from the grid row, loads the database
 * row, rejects positions that are not compatible with a removal, and then fills the read-only
 * identity fields and both combo boxes. Salva first validates, then asks for confirmation, and
 * then runs Insert. Validation and insertion both rebuild the shared item hashtable from the
 * fields that Modifica stored, so Modifica must succeed before either of them runs.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DataEntityThier;

namespace LanveVel {
    public partial class FrmCancellazioneRegistro : childForm {
        DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Key/value bag that is rebuilt by impostaHashTableCampi before every validation or
        /// insert, then handed to CancellazioneRegistro.
        /// </summary>
        Hashtable item = new Hashtable();
        int mIdAnagrafica;
        int mIdDatiPraticante;
        string mPosizioneCorr;
        string mDataDecorrenza;
        string mProgressivo;
        /// <summary>
        /// Row returned by the last Modifica query, and the source of every displayed value.
        /// </summary>
        DataRow dr;
        UtilitiesSupport utilitiesSupport = new UtilitiesSupport();

        public FrmCancellazioneRegistro() {
            InitializeComponent();
        }

        #region Metodi Eventi
        /// <summary>
        /// ALLA CREAZIONE DEL FORM
        /// </summary>
        private void FrmCancellazioneRegistro_Load(object sender, EventArgs e) {
            // Only the "nuovo" mode has a case here; any other Modalita value leaves the form as
            // it is.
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
            if (ControlloDati()) {
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                    // Saving acts only in "modifica" mode, which is the mode Modifica works in. In
                    // every other mode, and when the check or the confirmation fails, nothing is
                    // written, but the method still returns true.
                    switch (Modalita.ToLower()) {
                        case "modifica":
                            if (Insert()) {
                                // The opener's grid is refreshed only after a successful insert,
                                // so the list shows the new position.
                                Dispose();
                                if (GridChoice != "") ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                            }
                            break;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// DA ASSEGNARE SEMPRE AL ANCHOR PER HELP LINE SENSIBILE AL CONTESTO
        /// </summary>
        public override void HelpTopic() {
            // The help topic id is the integer value of the praticanti menu topic, converted to
            // text.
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
            // The fields are made read-only before loading, so the identity data shown can't be
            // edited even if the load fails later.
            impostaCampi();
            try {
                mIdDatiPraticante = Convert.ToInt32(recordDaModificare.Cells[0].Value.ToString());
                CancellazioneRegistro cr = new CancellazioneRegistro();
                dr = cr.query("praticanti", "DatiPraticante.IdDatiPraticante = " + mIdDatiPraticante.ToString());
                Algorithms testAlgorithms = new Algorithms();// (controllo se posizione compatibile con algoritmo)
                // The check asks whether the current legal position permits a
                // "cancellazioneregistro" measure. If it doesn't, the form closes and refreshes
                // the opener. It returns true, so the caller sees no error.
                if (!testAlgorithms.SePGCongruente(dr["tipoposizionegiuridica"].ToString(), "cancellazioneregistro")) {
                    MessageBox.Show("Il richiedente ha una posizione incompatibile con il tipo di provvedimento", "Errore Validazione Posizione");
                    Dispose();
                    if (GridChoice != "") ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                    return true;
                }
                mIdAnagrafica = Convert.ToInt32(dr["IdAnagrafica"].ToString());
                // mPosizioneCorr must be set before CaricaCboPosizioneGiuridica runs, because that
                // method filters the current-position combo by this value.
                mPosizioneCorr = dr["tipoposizionegiuridica"].ToString();
                mDataDecorrenza = dr["DataDecorrenza"].ToString();
                mProgressivo = dr["Progressivo"].ToString();
                matricola.Text = dr["matricola"].ToString();
                cognome.Text = dr["cognome"].ToString();
                nome.Text = dr["nome"].ToString();
                codicefiscale.Text = dr["codicefiscale"].ToString();
                datarichiesta.Text = dr["DataRichiesta"].ToString();
                datadecorrenza.Text = mDataDecorrenza;
                annodiploma.Text = dr["AnnoDiploma"].ToString();
                votodiploma.Text = dr["VotoDiploma"].ToString();
                // Only the texts "60" and "100" select a radio button. Any other base leaves both
                // unchecked, and impostaHashTableCampi then sends "0".
                if (dr["basevotodiploma"].ToString() == "60")
                    basevoto60.Checked = true;
                else if (dr["basevotodiploma"].ToString() == "100")
                    basevoto100.Checked = true;
                istitutodiploma.Text = dr["IstitutoDiploma"].ToString();
                CaricaCboPosizioneGiuridica();
                CaricaCboMotivoVariazione();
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
        }
        private void impostaHashTableCampi() {
            // Clearing first matters because Hashtable.Add throws on a duplicate key, and this
            // method runs on every save attempt.
            item.Clear();
            item.Add("mIdDatiPraticante", mIdDatiPraticante.ToString());
            // These fields are set only by Modifica; if it has not loaded a record, mPosizioneCorr
            // is null and this call throws.
            item.Add("mPosizioneCorr", mPosizioneCorr.ToString());
            item.Add("mDataDecorrenza", mDataDecorrenza.ToString());
            item.Add("mProgressivo", mProgressivo.ToString());
            if (basevoto60.Checked)
                item.Add("basevotodiploma", "60");
            else if (basevoto100.Checked)
                item.Add("basevotodiploma", "100");
            else
                item.Add("basevotodiploma", "0");
            // The fixed keys are passed together with the form's controls to setHashTableItem, and
            // item is replaced by what it returns.
            item = utilitiesSupport.setHashTableItem(item, this.Controls, false);
        }
        /// <summary>
        /// Chiusura della posizione corrente in VarGiuriPraticante e nuova posizione di cancellazione
        /// </summary>
        private bool Insert() {
            try {
                CancellazioneRegistro cr = new CancellazioneRegistro();
                impostaHashTableCampi();
                // generaXmlInsert builds the XML change set and reports a message when it refuses.
                // That message is shown only in this branch. When ModifyTable returns false, the
                // method returns false with no message.
                if (cr.generaXmlInsert(item, out System.Xml.Linq.XDocument xmlInsert, out string errore)) {
                    if (_dataInterface.ModifyTable(xmlInsert, Program.idutente, "DatiPraticante"))
                        return true;
                } else MessageBox.Show(errore, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Cancellazione Praticante", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// SCELGO QUALI PULSANTI DELLA PULSANTIERA ATTIVARE DA QUESTO FORM
        /// </summary>
        public override void setToolBarButtons() {
            // Every toolbar button is disabled first, so only the three enabled below stay usable
            // while this form is active.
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
                // La cancellazione porta il praticante in CP, livello 8
                cboposizionegiuridica.DataSource = utilitiesCbo.CboTipoPosizioneGiuridica("utilizzoregistro <> 0 and livello = 8");
                cboposizionegiuridica.ValueMember = "getKey";
                cboposizionegiuridica.DisplayMember = "getValue";
                cboposizionegiuridica.SelectedIndex = 0;

                // The filter compares the upper-cased, trimmed current position and doubles single
                // quotes so that the string literal stays intact. For example, "o'x" becomes
                // 'O''X'. If no row matches, setting SelectedIndex to 0 throws, and the catch
                // below shows the message.
                cboposizionecorrente.DataSource = utilitiesCbo.CboTipoPosizioneGiuridica("UPPER(TipoPosizioneGiuridica) = '" + mPosizioneCorr.Trim().ToUpper().Replace("'", "''") + "'");
                cboposizionecorrente.ValueMember = "getKey";
                cboposizionecorrente.DisplayMember = "getValue";
                cboposizionecorrente.SelectedIndex = 0;
            } catch (Exception ex) {
                string messaggioerrore = $"Errore sql nel caricamento posizione giuridiche\r\n";
                MessageBox.Show(messaggioerrore + ex.Message, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void CaricaCboMotivoVariazione() {
            try {
                CaricaComboBox utilitiesCbo = new CaricaComboBox();
                // Only change reasons flagged for register use are listed. An empty list makes
                // SelectedIndex = 0 throw, and that error is reported by the catch.
                cbomotivovariazione.DataSource = utilitiesCbo.CboMotivoVariazione("utilizzoregistro <> 0");
                cbomotivovariazione.ValueMember = "getKey";
                cbomotivovariazione.DisplayMember = "getValue";
                cbomotivovariazione.SelectedIndex = 0;
            } catch (Exception ex) {
                string messaggioerrore = $"Errore sql nel caricamento motivi\r\n";
                MessageBox.Show(messaggioerrore + ex.Message, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// Il controllo è di CancellazioneRegistro, che indica il campo su cui portare il fuoco
        /// (anche dentro il gruppo del diploma).
        /// </summary>
        private bool ControlloDati() {
            CancellazioneRegistro cr = new CancellazioneRegistro();
            // The hashtable is refreshed from the current control values, so validation sees what
            // the user has just edited.
            impostaHashTableCampi();
            if (cr.controlloDati(item, out string messaggio, out string controllo, out bool radio)) {
                return true;
            }
            MessageBox.Show(messaggio, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            // Find with true also searches nested containers, such as the diploma group. If the
            // returned name matches no control, no focus is moved.
            Control[] trovati = this.Controls.Find(controllo, true);
            if (trovati.Length > 0) trovati[0].Focus();
            return false;
        }
    }
}
