/*
 * Runs the form that records an S.T.P.'s removal from the register, starting from a grid row.
 * Modifica loads the record by IdDatiSocProf, closes the form at once if the current legal
 * position fails the compatibility check, and otherwise fills locked fields and combos. The fields
 * mIdDatiSocProf, mPosizioneCorr and mDataSistema are set only in Modifica and read by
 * impostaHashTableCampi, so Modifica must run before Salva. Salva validates through ControlloDati,
 * asks for confirmation, then Insert turns the same hashtable into XML, writes it through
 * DataInterface and closes the form.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DataEntityThier;

namespace LanveVel {
    public partial class FrmCancellazioneAlboSocProf : childForm {
        /// <summary>
        /// Used only by Insert, to write the generated XML against the DatiSocProf table.
        /// </summary>
        DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Shared by ControlloDati and Insert; each rebuilds it from scratch through
        /// impostaHashTableCampi.
        /// </summary>
        Hashtable item = new Hashtable();
        /// <summary>
        /// Assigned in Modifica from the loaded row and never read in this file.
        /// </summary>
        int mIdAnagrafica;
        int mIdDatiSocProf;
        string mPosizioneCorr;
        string mDataSistema;
        /// <summary>
        /// Row loaded by Modifica; every displayed field and the current position come from it.
        /// </summary>
        DataRow dr;
        UtilitiesSupport utilitiesSupport = new UtilitiesSupport();

        public FrmCancellazioneAlboSocProf() {
            InitializeComponent();
        }

        #region Metodi Eventi
        /// <summary>
        /// ALLA CREAZIONE DEL FORM
        /// </summary>
        private void FrmCancellazioneAlboSocProf_Load(object sender, EventArgs e) {
            // An empty Modalita skips setup; only "nuovo" is handled here.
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
            // Validation runs before the confirmation dialog, so invalid data never reaches the
            // prompt.
            if (ControlloDati()) {
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                    // Only "modifica" saves; in any other mode nothing is written, yet the method
                    // still returns true.
                    switch (Modalita.ToLower()) {
                        case "modifica":
                            if (Insert()) {
                                // The opener grid is refreshed only after a successful insert, and
                                // only when GridChoice is not empty.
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
            // The topic id is the integer value of the socprof menu topic, passed as a string.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.socprof).ToString());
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
        /// PULSANTE MODIFICA: la riga della griglia "gestione albo s.t.p." ha in Cells[0] l'IdDatiSocProf
        /// </summary>
        public override bool Modifica(DataGridViewRow recordDaModificare) {
            // Fields are locked first, so they stay read-only even if the load below fails.
            impostaCampi();
            try {
                // A null or non-numeric Cells[0] throws here, and the catch reports it and returns
                // false.
                mIdDatiSocProf = Convert.ToInt32(recordDaModificare.Cells[0].Value.ToString());
                CancellazioneAlboSocProf cs = new CancellazioneAlboSocProf();
                // The filter is built from an int, so only digits enter the query text.
                dr = cs.query("iscrittistp", "DatiSocProf.IdDatiSocProf = " + mIdDatiSocProf.ToString());
                Algorithms testAlgorithms = new Algorithms();// (controllo se posizione compatibile con algoritmo)
                // On an incompatible position the form closes and returns true, so the caller
                // treats the edit as handled.
                if (!testAlgorithms.SePGCongruente(dr["tipoposizionegiuridica"].ToString(), "cancellazionealbosocprof")) {
                    MessageBox.Show("Il richiedente ha una posizione incompatibile con il tipo di provvedimento", "Errore Validazione Posizione");
                    Dispose();
                    if (GridChoice != "") ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                    return true;
                }
                // The access date is captured as text at load time and later stored under
                // "mDataSistema".
                mDataSistema = Program.dataSistemaAccesso.ToString();
                mIdAnagrafica = Convert.ToInt32(dr["IdAnagrafica"].ToString());
                mPosizioneCorr = dr["tipoposizionegiuridica"].ToString();
                datadecorrenzaiscrizione.Text = dr["datadecorrenzaIscrizione"].ToString();
                matricola.Text = dr["matricola"].ToString();
                denominazioneana.Text = dr["DenominazioneAna"].ToString();
                codicefiscale.Text = dr["codicefiscale"].ToString();
                // Must follow the assignment of mPosizioneCorr, because the current-position combo
                // filters on it.
                CaricaCboPosizioneGiuridica();
                CaricaCboMotivoVariazione();
                CaricaCboCollegi();
                // Defaults the due-fee choice to "no"; impostaHashTableCampi reads sequotadovutasi
                // to send S or N.
                sequotadovutano.Checked = true;
            } catch (Exception ex) {
                string messaggioerrore = $"Errore sql nel caricamento dei dati\r\n";
                MessageBox.Show(messaggioerrore + ex.Message, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private void impostaCampi() {
            matricola.ReadOnly = true;
            denominazioneana.ReadOnly = true;
            codicefiscale.ReadOnly = true;
            datadecorrenzaiscrizione.ReadOnly = true;
            // The current-position combo only displays the loaded position, so it is never
            // editable.
            cboposizionecorrente.Enabled = false;
        }
        private void impostaHashTableCampi() {
            // Clear comes first because Hashtable.Add throws on a duplicate key and this table is
            // reused on every call.
            item.Clear();
            item.Add("mIdDatiSocProf", mIdDatiSocProf.ToString());
            item.Add("mDataSistema", mDataSistema.ToString());
            item.Add("mPosizioneCorr", mPosizioneCorr.ToString());
            // "S" only when sequotadovutasi is checked, otherwise "N".
            item.Add("sequotadovuta", sequotadovutasi.Checked ? "S" : "N");
            // The returned table replaces item and holds the values gathered from the form's
            // controls.
            item = utilitiesSupport.setHashTableItem(item, this.Controls, false);
        }
        /// <summary>
        /// Inserimento della cancellazione in VarGiuriSocProf e nuova posizione in DatiSocProf
        /// </summary>
        private bool Insert() {
            try {
                CancellazioneAlboSocProf cs = new CancellazioneAlboSocProf();
                impostaHashTableCampi();
                // On failure generaXmlInsert supplies the message in errore, which is shown; on
                // success the XML goes to ModifyTable with the current user id.
                if (cs.generaXmlInsert(item, out System.Xml.Linq.XDocument xmlInsert, out string errore)) {
                    if (_dataInterface.ModifyTable(xmlInsert, Program.idutente, "DatiSocProf"))
                        return true;
                } else MessageBox.Show(errore, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                // Also reached when ModifyTable returns false, and in that case no message is
                // shown here.
                return false;
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Cancellazione Albo S.T.P.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// SCELGO QUALI PULSANTI DELLA PULSANTIERA ATTIVARE DA QUESTO FORM
        /// </summary>
        public override void setToolBarButtons() {
            // Every toolbar item is disabled first, then only close, save and help are turned back
            // on.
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
                // La cancellazione porta la S.T.P. (SX o SS) in SC, livello 14
                cboposizionegiuridica.DataSource = utilitiesCbo.CboTipoPosizioneGiuridica("utilizzoalbo <> 0 and livello = 14");
                cboposizionegiuridica.ValueMember = "getKey";
                cboposizionegiuridica.DisplayMember = "getValue";
                // An empty result makes setting SelectedIndex to 0 throw, and the catch below
                // reports it.
                cboposizionegiuridica.SelectedIndex = 0;

                // The stored position is trimmed, uppercased and has its single quotes doubled,
                // then matched through UPPER; a value " sx " becomes 'SX'.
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
                // No SelectedIndex is set, so the combo keeps whatever selection data binding
                // gives it.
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
        /// Builds the field table and hands it to controlloDati. On failure it shows the returned
        /// message and focuses the control named in controllo.
        /// </summary>
        private bool ControlloDati() {
            CancellazioneAlboSocProf cs = new CancellazioneAlboSocProf();
            impostaHashTableCampi();
            if (cs.controlloDati(item, out string messaggio, out string controllo, out bool radio)) {
                return true;
            }
            MessageBox.Show(messaggio, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            // Only top-level controls are scanned, so a name that belongs to a control inside a
            // container gets no focus.
            foreach (Control ctrl in this.Controls) {
                if (ctrl.Name == controllo) {
                    ctrl.Focus();
                }
            }
            return false;
        }
    }
}
