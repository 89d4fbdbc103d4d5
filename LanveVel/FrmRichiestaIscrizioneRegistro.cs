/*
 * Loads a person chosen in an opening grid into locked header fields, lets the user fill in the
 * request and link a professional, then validates and saves everything as one insert. Modifica is
 * the entry point. It fetches a DataRow with one of three queries chosen by GridChoice, rejects
 * persons whose legal position fails the compatibility check, fills the controls and loads the
 * position combo. RecuperaProfessionista_Click reads the linked record from datiLink and stores
 * either an enrolled-member id or a professional id. Salva runs ControlloDati and then Insert, and
 * each first rebuilds the shared item hashtable from the id fields and controls. On success the
 * form is disposed and the opener grid refreshed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
namespace LanveVel {
    /// <summary>
    /// Richiesta di iscrizione al Registro: dalla riga scelta in Gestione Registro, Altre Anagrafiche o Anagrafica
    /// Esterni carica la persona e inserisce l'aspirante praticante (DatiPraticante, VarGiuriPraticante) con il
    /// professionista presso cui svolge la pratica (LinkPraticanteProf), scelto con "Collega" nella sua griglia.
    /// </summary>
    public partial class FrmRichiestaIscrizioneRegistro : childForm {
        /// <summary>
        /// Shared data access, used for the final ModifyTable call and for the lookups of the
        /// linked professional.
        /// </summary>
        DataEntityThier.DataInterface _dataInterface = new DataEntityThier.DataInterface();
        /// <summary>
        /// Key/value bag rebuilt by impostaHashTableCampi before every validation and insert. It is
        /// passed to the data-entity validator and XML generator, so its keys must match the ones
        /// they read.
        /// </summary>
        System.Collections.Hashtable item = new System.Collections.Hashtable();
        DataEntityThier.UtilitiesSupport utilitiesSupport = new DataEntityThier.UtilitiesSupport();
        /// <summary>
        /// Set from the row fetched in Modifica and sent in item under the key mIdAnagrafica.
        /// </summary>
        private int mIdAnagrafica;
        /// <summary>
        /// Zero means no enrolled member is linked. RecuperaProfessionista_Click clears this field
        /// and mIdDatiProfessionisti, then sets only the one matching the linked table type.
        /// </summary>
        private int mIdDatiIscritto = 0;
        private int mIdDatiProfessionisti = 0;

        /// <summary>
        /// Row loaded by Modifica. Its columns depend on which query produced it, which is why the
        /// diploma fields are read only when tipoposizionegiuridica is present.
        /// </summary>
        System.Data.DataRow dr;

        public FrmRichiestaIscrizioneRegistro()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Only the nuovo mode does anything on load, and other modes leave the form as designed.
        /// </summary>
        private void FrmRichiestaIscrizioneRegistro_Load(object sender, EventArgs e) {
            if (Modalita != string.Empty) {
                switch (Modalita.ToLower()) {
                    case "nuovo":
                        Nuovo();
                        break;
                }
            }
        }
        public void Nuovo() {

        }

        /// <summary>
        /// Populates a new request from the chosen grid row rather than editing an existing one.
        /// Returns false when loading throws, including when the id cell is empty or not numeric,
        /// because Convert.ToInt32 then fails.
        /// </summary>
        public override bool Modifica(DataGridViewRow recordDaModificare) {
            // Fields are locked before loading. The person data stays read-only, and the
            // professional fields can only be filled through the link button.
            impostaCampi();
            try {
                DataEntityThier.RichiestaIscrizioneRegistro _DataEntityThier = new DataEntityThier.RichiestaIscrizioneRegistro();
                // la riga viene da una delle tre griglie che aprono la richiesta
                switch (GridChoice) {
                    case "gestione registro":
                        // From the Gestione Registro grid, cell 0 is read as an IdDatiPraticante.
                        // From Anagrafica Esterni, the IdAnagrafica column is used by name. Any
                        // other grid supplies an IdAnagrafica in cell 0.
                        dr = _DataEntityThier.query("praticanti", "DatiPraticante.IdDatiPraticante = " + Convert.ToInt32(recordDaModificare.Cells[0].Value.ToString()).ToString());
                        break;
                    case "anagrafica esterni":
                        dr = _DataEntityThier.query("anagrafica", "IdAnagrafica = " + Convert.ToInt32(recordDaModificare.Cells["IdAnagrafica"].Value.ToString()).ToString());
                        break;
                    default:
                        dr = _DataEntityThier.query("anagrafica", "IdAnagrafica = " + Convert.ToInt32(recordDaModificare.Cells[0].Value.ToString()).ToString());
                        break;
                }
                // The position check and the diploma fields apply only when the fetched row
                // carries this column. Rows without it go straight to the personal data.
                if (dr.Table.Columns.Contains("tipoposizionegiuridica")) {
                    DataEntityThier.Algorithms algo = new DataEntityThier.Algorithms();
                    // On an incompatible position the form is disposed and the opener refreshed,
                    // and true is still returned although nothing was loaded.
                    if (!algo.SePGCongruente(dr["tipoposizionegiuridica"].ToString(), "richiestaiscrizioneregistro")) {
                        MessageBox.Show("Il richiedente ha una posizione incompatibile con il tipo di provvedimento", "Errore Validazione Posizione");
                        base.Dispose();
                        if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                        return true;
                    }
                    annodiploma.Text = dr["annodiploma"].ToString();
                    votodiploma.Text = dr["votodiploma"].ToString();
                    istitutodiploma.Text = dr["istitutodiploma"].ToString();
                    // A base of 60 or 100 checks the matching radio. Any other value leaves both
                    // unchecked, which impostaHashTableCampi later saves as 0.
                    if (dr["basevotodiploma"].ToString() == "60") basevoto60.Checked = true;
                    else if (dr["basevotodiploma"].ToString() == "100") basevoto100.Checked = true;
                }

                // IdAnagrafica is read whichever query ran, so every source row must carry it.
                mIdAnagrafica = Convert.ToInt32(dr["IdAnagrafica"].ToString());
                anacognome.Text = dr["cognome"].ToString();
                ananome.Text = dr["nome"].ToString();
                codicefiscale.Text = dr["codicefiscale"].ToString();
                datanascita.Text = dr["datanascita"].ToString();
                if (dr["sesso"].ToString().ToUpper() == "M") sessom.Checked = true;
                else if (dr["sesso"].ToString().ToUpper() == "F") sessof.Checked = true;
                // The request date defaults to the program's access date, not the current clock
                // time.
                datarichiesta.Text = Program.dataSistemaAccesso.ToShortDateString();
                CaricaCboPosizioneGiuridica();
            }
            catch (Exception ex) {

                string messaggio = "Errore sql nel caricamento dei dati\r\n";

                MessageBox.Show(messaggio + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }

            return true;
        }

        private void impostaCampi() {
            anacognome.ReadOnly = true;
            ananome.ReadOnly = true;
            codicefiscale.ReadOnly = true;
            datanascita.ReadOnly = true;
            groupBox1.Enabled = false;
            numeroprofessionista.ReadOnly = true;
            cognomeprofessionista.ReadOnly = true;
            nomeprofessionista.ReadOnly = true;
        }
        /// <summary>
        /// Order matters. The three id entries are added first, then setHashTableItem merges
        /// control values and its return value replaces item, and only then are the radio-derived
        /// keys added. Hashtable.Add throws if a key already exists, so none of those later keys
        /// may also come from the merge.
        /// </summary>
        private void impostaHashTableCampi() {
            item.Clear();
            item.Add("mIdAnagrafica", mIdAnagrafica.ToString());
            item.Add("mIdDatiIscritto", mIdDatiIscritto.ToString());
            item.Add("mIdDatiProfessionisti", mIdDatiProfessionisti.ToString());
            item = utilitiesSupport.setHashTableItem(item, this.Controls, false);
            // For example, with neither base radio checked, basevotodiploma is stored as "0".
            if (basevoto60.Checked)
                item.Add("basevotodiploma", "60");
            else if (basevoto100.Checked)
                item.Add("basevotodiploma", "100");
            else
                item.Add("basevotodiploma", "0");
            // Each yes/no radio pair maps to S or N, or to an empty string when neither is chosen.
            // The two blocks below follow the same pattern.
            if (selavorosi.Checked)
                item.Add("selavorosubordinato", "S");
            else if (selavorono.Checked)
                item.Add("selavorosubordinato", "N");
            else
                item.Add("selavorosubordinato", "");
            if (seformazionesi.Checked)
                item.Add("seformazione", "S");
            else if (seformazioneno.Checked)
                item.Add("seformazione", "N");
            else
                item.Add("seformazione", "");
            if (sepratattivosi.Checked)
                item.Add("sepratattivo", "S");
            else if (sepratattivono.Checked)
                item.Add("sepratattivo", "N");
            else
                item.Add("sepratattivo", "");
        }

        /// <summary>
        /// Saves only in modifica mode, after validation passes and the user answers Yes. On every
        /// other path nothing is stored, and true is returned in every case.
        /// </summary>
        public override bool Salva() {
            if (ControlloDati()) {
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                    switch (Modalita.ToLower()) {
                        case "modifica":
                            if (Insert()) {
                                base.Dispose();
                                // OpenerForm is cast to frmGrid only when its Name matches, so
                                // other openers are not refreshed.
                                if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                            }
                            break;
                    }

                }
            }
            return true;
        }

        public override void HelpTopic() {

            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.praticanti).ToString());

        }
        public override bool Elimina() {
            return true;
        }

        /// <summary>
        /// Validation is delegated to the data entity, which returns a message and the name of the
        /// offending control. Focus then moves to that control. The search covers top-level
        /// controls and one level inside group boxes, so a control nested deeper is not focused.
        /// </summary>
        private bool ControlloDati() {
            DataEntityThier.RichiestaIscrizioneRegistro _DataEntityThier = new DataEntityThier.RichiestaIscrizioneRegistro();
            // Rebuilds item so validation sees the current control values and linked ids.
            impostaHashTableCampi();
            string Message;
            string ControlName;
            bool Enable;
            if (_DataEntityThier.controlloDati(item, out Message, out ControlName, out Enable)) {
                return true;
            }
            else {
                MessageBox.Show(Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                foreach (Control ctrl in this.Controls) {
                    if (ctrl is GroupBox) {
                        foreach (Control _ctrl in ctrl.Controls) {
                            if (_ctrl.Name == ControlName) {
                                _ctrl.Focus();
                            }
                        }
                    }
                    else {
                        if (ctrl.Name == ControlName) {
                            ctrl.Focus();
                        }
                    }

                }
                return false;
            }
        }
        /// <summary>
        /// Builds the insert XML from the same item bag and submits it against DatiPraticante with
        /// the current user id. A failure to build the XML shows its message. A ModifyTable failure
        /// returns false with no message here. Exceptions are shown and return false.
        /// </summary>
        private bool Insert() {
            try {
                DataEntityThier.RichiestaIscrizioneRegistro _DataEntityThier = new DataEntityThier.RichiestaIscrizioneRegistro();
                impostaHashTableCampi();
                System.Xml.Linq.XDocument _XDocument;
                string Message;
                if (_DataEntityThier.generaXmlInsert(item, out _XDocument, out Message)) {
                    if (_dataInterface.ModifyTable(_XDocument, Program.idutente, "DatiPraticante")) {
                        return true;
                    }
                }
                else MessageBox.Show(Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, "Inserimento Richiesta Iscrizione Registro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Every main toolbar button is disabled first, then close, print and help are re-enabled.
        /// Save follows the user's rights for Richiesta Iscrizione Registro.
        /// </summary>
        public override void setToolBarButtons() {
            foreach (ToolStripItem tstrp in ((mdiForm)MdiParent).ToolStripPrincipale.Items) {
                tstrp.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new DataEntityThier.LevelSecurityUser("Richiesta Iscrizione Registro", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;

        }


        #region metodi 

        private void CaricaCboPosizioneGiuridica() {
            try {
                cboposizionegiuridica.Items.Clear();
                DataEntityThier.CaricaComboBox _DataEntityThier = new DataEntityThier.CaricaComboBox();
                // aspirante praticante
                cboposizionegiuridica.DataSource = _DataEntityThier.CboTipoPosizioneGiuridica("utilizzoregistro <> 0 and livello = 3");
                cboposizionegiuridica.ValueMember = "getKey";
                cboposizionegiuridica.DisplayMember = "getValue";
                // Makes the first position the default. An empty list makes this assignment throw,
                // which is reported by the catch below.
                cboposizionegiuridica.SelectedIndex = 0;
            }
            catch (Exception ex) {

                string messaggio = "Errore sql nel caricamento posizione giuridiche\r\n";

                MessageBox.Show(messaggio + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void generamatricola_Click(object sender, EventArgs e) {
            try {
                DataEntityThier.Algorithms algo = new DataEntityThier.Algorithms();
                // The matricola comes from the selected position key and the letter R. With no
                // selection, SelectedValue is null and the resulting exception is reported.
                matricola.Text = algo.GeneraMatricola(cboposizionegiuridica.SelectedValue.ToString(), "R").ToString();
            }
            catch (Exception ex) {

                string messaggio = "Errore sql nella generazione della matricola\r\n";

                MessageBox.Show(messaggio + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Il professionista scelto con "Collega" nella griglia di Gestione Albo (A) o di Anagrafica Professionisti (P).
        /// </summary>
        private void RecuperaProfessionista_Click(object sender, EventArgs e) {
            try {
                // A nonpositive id means nothing has been linked yet, so the user is asked to pick
                // one.
                if (datiLink._idTable > 0) {
                    if (!(datiLink._tableType == "A" | datiLink._tableType == "P")) {
                        MessageBox.Show("Selezionare un Iscritto o un Professionista", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Clearing both ids keeps an earlier link of the other kind from surviving.
                    // After a successful link, at most one of the two ids is nonzero.
                    mIdDatiIscritto = 0;
                    mIdDatiProfessionisti = 0;
                    System.Data.DataRow dataRow;
                    switch (datiLink._tableType) {
                        case "A":
                            // Rows[0] throws when the id matches no record, and the catch reports
                            // it. For an enrolled member, the matricola is shown as the
                            // professional number.
                            dataRow = _dataInterface.returnData("DatiIscritto.IdDatiIscritto, DatiIscritto.Matricola, Cognome, Nome", "DatiIscritto inner join AnagraficaPersona on DatiIscritto.IdAnagrafica=AnagraficaPersona.IdAnagrafica", "IdDatiIscritto = " + datiLink._idTable.ToString(), "").Rows[0];
                            mIdDatiIscritto = Convert.ToInt32(dataRow["IdDatiIscritto"].ToString());
                            numeroprofessionista.Text = dataRow["matricola"].ToString();
                            break;
                        case "P":
                            dataRow = _dataInterface.returnData("DatiProfessionista.IdDatiProfessionisti, DatiProfessionista.NumeroProfessionista, Cognome, Nome", "DatiProfessionista inner join AnagraficaPersona on DatiProfessionista.IdAnagrafica=AnagraficaPersona.IdAnagrafica", "IdDatiProfessionisti = " + datiLink._idTable.ToString(), "").Rows[0];
                            mIdDatiProfessionisti = Convert.ToInt32(dataRow["IdDatiProfessionisti"].ToString());
                            numeroprofessionista.Text = dataRow["NumeroProfessionista"].ToString();
                            break;
                        default:
                            return;
                    }
                    // Both queries return Cognome and Nome, so the names are read after the switch
                    // for either type.
                    cognomeprofessionista.Text = dataRow["cognome"].ToString();
                    nomeprofessionista.Text = dataRow["nome"].ToString();
                }
                else MessageBox.Show("Selezionare un Iscritto o un Professionista", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex) {
                MessageBox.Show("Errore sql nel caricamento dati professionista\r\n" + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

    }
}
