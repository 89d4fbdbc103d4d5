/*
 * Records the removal of a member from the register. Modifica is called with the selected grid
 * row. It loads the member's record, rejects legal positions that are incompatible with this
 * action, and fills the read-only fields and the combo boxes. Salva then validates the form, asks
 * for confirmation, and in "modifica" mode writes the change through Insert, which turns the same
 * hashtable into XML for DatiIscritto. mIdDatiIscritto, mPosizioneCorr and mDataSistema are set
 * only in Modifica and read by impostaHashTableCampi, so Modifica must run before Salva.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DataEntityThier;

namespace LanveVel {
    public partial class FrmCancellazioneAlbo : childForm {
        DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Shared key/value bag that is rebuilt by impostaHashTableCampi before each validation and
        /// each insert.
        /// </summary>
        Hashtable item = new Hashtable();
        int mIdAnagrafica;
        int mIdDatiIscritto;
        string mPosizioneCorr;
        string mDataSistema;
        /// <summary>
        /// Record loaded by Modifica; its columns supply both the displayed values and the current
        /// position.
        /// </summary>
        DataRow dr;
        UtilitiesSupport utilitiesSupport = new UtilitiesSupport();

        public FrmCancellazioneAlbo() {
            InitializeComponent();
        }

        #region Metodi Eventi
        /// <summary>
        /// ALLA CREAZIONE DEL FORM
        /// </summary>
        private void FrmCancellazioneAlbo_Load(object sender, EventArgs e) {
            // Only "nuovo" is handled here, and Nuovo is empty; the editing setup happens in
            // Modifica instead.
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
            // Validation comes before the confirmation prompt. The method returns true whatever
            // happens: failed checks, a "No" answer, a failed insert, or a mode other than
            // "modifica".
            if (ControlloDati()) {
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                    switch (Modalita.ToLower()) {
                        case "modifica":
                            if (Insert()) {
                                // After a successful insert, the form is disposed and the opener's
                                // grid is refreshed, but only when GridChoice names one.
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
            // The help topic id is the numeric value of the enum member, turned into a string.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.iscritti).ToString());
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
        /// PULSANTE MODIFICA: la riga della griglia "gestione albo" ha in Cells[0] l'IdDatiIscritto
        /// </summary>
        public override bool Modifica(DataGridViewRow recordDaModificare) {
            // Runs before the try block, so the identity fields are read-only even if loading
            // fails.
            impostaCampi();
            try {
                // Cells[0] is expected to hold IdDatiIscritto; a null or non-numeric value throws
                // and lands in the catch below.
                mIdDatiIscritto = Convert.ToInt32(recordDaModificare.Cells[0].Value.ToString());
                CancellazioneAlbo cs = new CancellazioneAlbo();
                dr = cs.query("iscritti", "DatiIscritto.IdDatiIscritto = " + mIdDatiIscritto.ToString());
                Algorithms testAlgorithms = new Algorithms();// (controllo se posizione compatibile con algoritmo)
                // For an incompatible position, the form warns, closes, refreshes the opener grid
                // and still returns true, so no fields are filled.
                if (!testAlgorithms.SePGCongruente(dr["tipoposizionegiuridica"].ToString(), "cancellazionealbo")) {
                    MessageBox.Show("Il richiedente ha una posizione incompatibile con il tipo di provvedimento", "Errore Validazione Posizione");
                    Dispose();
                    if (GridChoice != "") ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                    return true;
                }
                // These three values are kept for impostaHashTableCampi and go into the insert
                // payload.
                mDataSistema = Program.dataSistemaAccesso.ToString();
                mIdAnagrafica = Convert.ToInt32(dr["IdAnagrafica"].ToString());
                mPosizioneCorr = dr["tipoposizionegiuridica"].ToString();
                datadecorrenzaiscrizione.Text = dr["datadecorrenzaIscrizione"].ToString();
                matricola.Text = dr["matricola"].ToString();
                cognomenome.Text = dr["cognome"].ToString().Trim() + " " + dr["nome"].ToString().Trim();
                codicefiscale.Text = dr["codicefiscale"].ToString();
                // Must follow the assignment of mPosizioneCorr, because
                // CaricaCboPosizioneGiuridica filters on it.
                CaricaCboPosizioneGiuridica();
                CaricaCboMotivoVariazione();
                CaricaCboCollegi();
                // The "quota dovuta" answer defaults to N each time a record is loaded.
                sequotadovutano.Checked = true;
            } catch (Exception ex) {
                string messaggioerrore = $"Errore sql nel caricamento dei dati\r\n";
                // Any error while loading shows the message and returns false; fields set before
                // the failure stay filled.
                MessageBox.Show(messaggioerrore + ex.Message, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private void impostaCampi() {
            matricola.ReadOnly = true;
            cognomenome.ReadOnly = true;
            codicefiscale.ReadOnly = true;
            datadecorrenzaiscrizione.ReadOnly = true;
            cboposizionecorrente.Enabled = false;
        }
        private void impostaHashTableCampi() {
            // Clear is required because Hashtable.Add throws on a duplicate key, and Salva builds
            // the table twice: once in ControlloDati and again in Insert.
            item.Clear();
            item.Add("mIdDatiIscritto", mIdDatiIscritto.ToString());
            item.Add("mDataSistema", mDataSistema.ToString());
            item.Add("mPosizioneCorr", mPosizioneCorr.ToString());
            // Only sequotadovutasi is read; "S" if it is checked, otherwise "N".
            item.Add("sequotadovuta", sequotadovutasi.Checked ? "S" : "N");
            // The utility receives the form's top-level controls, and its returned table replaces
            // item.
            item = utilitiesSupport.setHashTableItem(item, this.Controls, false);
        }
        /// <summary>
        /// Inserimento della cancellazione in VarGiuriIscritto e nuova posizione in DatiIscritto
        /// </summary>
        private bool Insert() {
            try {
                CancellazioneAlbo cs = new CancellazioneAlbo();
                impostaHashTableCampi();
                // If XML generation fails, its error is shown. If ModifyTable returns false, the
                // method returns false with no message.
                if (cs.generaXmlInsert(item, out System.Xml.Linq.XDocument xmlInsert, out string errore)) {
                    if (_dataInterface.ModifyTable(xmlInsert, Program.idutente, "DatiIscritto"))
                        return true;
                } else MessageBox.Show(errore, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Cancellazione Albo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// SCELGO QUALI PULSANTI DELLA PULSANTIERA ATTIVARE DA QUESTO FORM
        /// </summary>
        public override void setToolBarButtons() {
            // Every toolbar item is disabled first, then close and help are enabled. Save is
            // enabled only when the user's roles allow "Gestione Albo".
            foreach (ToolStripItem tb in ((mdiForm)MdiParent).ToolStripPrincipale.Items) {
                tb.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true; // X CHIUDERE LA MASCHERA FISICA ATTIVA
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Gestione Albo", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true; // PULSANTE HELP LINE
        }
        #region Metodi di caricamento
        private void CaricaCboPosizioneGiuridica() {
            try {
                CaricaComboBox utilitiesCbo = new CaricaComboBox();
                // Dall'Elenco Speciale (ES, AS) la cancellazione porta in CS, livello 6; dall'Albo (IX, IS) in CA, livello 5
                switch (mPosizioneCorr.ToUpper().Trim()) {
                    case "ES":
                    case "AS":
                        cboposizionegiuridica.DataSource = utilitiesCbo.CboTipoPosizioneGiuridica("utilizzoalbo <> 0 and livello = 6");
                        break;
                    default:
                        cboposizionegiuridica.DataSource = utilitiesCbo.CboTipoPosizioneGiuridica("utilizzoalbo <> 0 and livello = 5");
                        break;
                }
                cboposizionegiuridica.ValueMember = "getKey";
                cboposizionegiuridica.DisplayMember = "getValue";
                // On an empty list, setting index 0 throws; the catch below shows the load error
                // instead.
                cboposizionegiuridica.SelectedIndex = 0;

                // Quotes are doubled for the SQL literal, so a code D'X is sent as 'D''X'.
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
                cbomotivovariazione.DataSource = utilitiesCbo.CboMotivoVariazione("utilizzoalbo <> 0");
                cbomotivovariazione.ValueMember = "getKey";
                cbomotivovariazione.DisplayMember = "getValue";
                cbomotivovariazione.SelectedIndex = 0;
            } catch (Exception ex) {
                string messaggioerrore = $"Errore sql nel caricamento motivi\r\n";
                MessageBox.Show(messaggioerrore + ex.Message, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void CaricaCboCollegi() {
            try {
                CaricaComboBox utilitiesCbo = new CaricaComboBox();
                // Unlike the other combos, no initial item is selected here.
                cbocollegio.DataSource = utilitiesCbo.CboCollegi();
                cbocollegio.ValueMember = "getKey";
                cbocollegio.DisplayMember = "getValue";
            } catch (Exception ex) {
                string messaggioerrore = $"Errore sql nel caricamento collegi\r\n";
                MessageBox.Show(messaggioerrore + ex.Message, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// Builds the hashtable and asks CancellazioneAlbo to check it. On failure, it shows the
        /// message and focuses the control whose Name equals the returned name.
        /// </summary>
        private bool ControlloDati() {
            CancellazioneAlbo cs = new CancellazioneAlbo();
            impostaHashTableCampi();
            if (cs.controlloDati(item, out string messaggio, out string controllo, out bool radio)) {
                return true;
            }
            MessageBox.Show(messaggio, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            // Only the form's direct children are searched, so controls inside groupBox1 are never
            // matched.
            foreach (Control ctrl in this.Controls) {
                if (ctrl.Name == controllo) {
                    ctrl.Focus();
                }
            }
            return false;
        }
    }
}
