/*
 * Builds an enrolment request for a person chosen from a grid row. Modifica loads that row, stops
 * if the person's legal position does not fit this provision type, fills and locks the identity
 * fields, and binds three combo boxes. Salva checks the data through ControlloDati, asks for
 * confirmation and, only in "modifica" mode, calls Insert, which writes DatiIscritto.
 * ControlloDati and Insert each rebuild the shared `item` hashtable from the current controls.
 * Modifica must run first so that mIdAnagrafica holds the loaded person's id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
namespace LanveVel {
    /// <summary>
    /// Richiesta di iscrizione all'Albo: dalla riga scelta in Gestione Albo, Gestione Registro, Altre Anagrafiche
    /// o Anagrafica Esterni carica la persona e inserisce la sua posizione di attesa (DatiIscritto e VarGiuriIscritto).
    /// </summary>
    public partial class FrmRichiestaIscrizioneAlbo : childForm {
        DataEntityThier.DataInterface _dataInterface = new DataEntityThier.DataInterface();
        /// <summary>
        /// Key/value pairs read by controlloDati and generaXmlInsert; impostaHashTableCampi clears
        /// and rebuilds it before each use.
        /// </summary>
        System.Collections.Hashtable item = new System.Collections.Hashtable();
        DataEntityThier.UtilitiesSupport utilitiesSupport = new DataEntityThier.UtilitiesSupport();
        /// <summary>
        /// Set by Modifica from the loaded row and sent under the "mIdAnagrafica" key; it stays 0
        /// if no row was loaded.
        /// </summary>
        private int mIdAnagrafica;

        /// <summary>
        /// Row loaded by Modifica; its columns fill the controls.
        /// </summary>
        System.Data.DataRow dr;

        public FrmRichiestaIscrizioneAlbo()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Only the "nuovo" mode, compared case-insensitively, is handled here; an empty or other
        /// Modalita leaves the controls as designed.
        /// </summary>
        private void FrmRichiestaIscrizioneAlbo_Load(object sender, EventArgs e) {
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
        /// Returns false only when an exception is caught, after showing its message; it also
        /// returns true when the position check closes the form.
        /// </summary>
        public override bool Modifica(DataGridViewRow recordDaModificare) {
            impostaCampi();
            try {
                DataEntityThier.RichiestaIscrizioneAlbo _DataEntityThier = new DataEntityThier.RichiestaIscrizioneAlbo();
                // la riga viene da una delle quattro griglie che aprono la richiesta
                switch (GridChoice) {
                    case "gestione albo":
                        // Every grid except "anagrafica esterni" takes the id from the first cell;
                        // that one reads the IdAnagrafica column by name. A cell value "42" builds
                        // the filter "DatiIscritto.IdDatiIscritto = 42", and a non-numeric value
                        // throws into the catch before any query runs.
                        dr = _DataEntityThier.query("iscrittialbo", "DatiIscritto.IdDatiIscritto = " + Convert.ToInt32(recordDaModificare.Cells[0].Value.ToString()).ToString());
                        break;
                    case "gestione registro":
                        dr = _DataEntityThier.query("iscrittipraticanti", "DatiPraticante.IdDatiPraticante = " + Convert.ToInt32(recordDaModificare.Cells[0].Value.ToString()).ToString());
                        break;
                    case "anagrafica esterni":
                        dr = _DataEntityThier.query("anagrafica", "IdAnagrafica = " + Convert.ToInt32(recordDaModificare.Cells["IdAnagrafica"].Value.ToString()).ToString());
                        break;
                    default:
                        dr = _DataEntityThier.query("anagrafica", "IdAnagrafica = " + Convert.ToInt32(recordDaModificare.Cells[0].Value.ToString()).ToString());
                        break;
                }
                // Only a row whose table has tipoposizionegiuridica gets the position check and
                // the diploma fields; other rows skip both.
                if (dr.Table.Columns.Contains("tipoposizionegiuridica")) {
                    DataEntityThier.Algorithms algo = new DataEntityThier.Algorithms();
                    if (!algo.SePGCongruente(dr["tipoposizionegiuridica"].ToString(), "richiestaiscrizionealbo")) {
                        MessageBox.Show("Il richiedente ha una posizione incompatibile con il tipo di provvedimento", "Errore Validazione Posizione");
                        // On an incompatible position the form is disposed and the opening grid,
                        // if it is frmGrid, is refreshed with the same GridChoice.
                        base.Dispose();
                        if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                        return true;
                    }
                    annodiploma.Text = dr["annodiploma"].ToString();
                    votodiploma.Text = dr["votodiploma"].ToString();
                    // A basevotodiploma other than "60" or "100" leaves both radio buttons
                    // unchanged.
                    if (dr["basevotodiploma"].ToString() == "60") basevoto60.Checked = true;
                    else if (dr["basevotodiploma"].ToString() == "100") basevoto100.Checked = true;
                }

                // Read whichever query supplied the row; impostaHashTableCampi sends it with the
                // request.
                mIdAnagrafica = Convert.ToInt32(dr["IdAnagrafica"].ToString());
                anacognome.Text = dr["cognome"].ToString();
                ananome.Text = dr["nome"].ToString();
                codicefiscale.Text = dr["codicefiscale"].ToString();
                datanascita.Text = dr["datanascita"].ToString();
                if (dr["sesso"].ToString().ToUpper() == "M") sessom.Checked = true;
                else if (dr["sesso"].ToString().ToUpper() == "F") sessof.Checked = true;
                // The request date defaults to the program's access date.
                datarichiesta.Text = Program.dataSistemaAccesso.ToShortDateString();
                CaricaCboPosizioneGiuridica();
                CaricaCboCodiceAttivita();
                CaricaCboCollegiProvenienza();
            }
            catch (Exception ex) {

                string messaggio = "Errore sql nel caricamento dei dati\r\n";

                MessageBox.Show(messaggio + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Locks the identity fields and groupBox1 so the loaded person is shown but not edited.
        /// </summary>
        private void impostaCampi() {
            anacognome.ReadOnly = true;
            ananome.ReadOnly = true;
            codicefiscale.ReadOnly = true;
            datanascita.ReadOnly = true;
            groupBox1.Enabled = false;
        }
        /// <summary>
        /// The generic control values come first, then the radio and check box codes. If
        /// setHashTableItem returned any of these keys, Hashtable.Add would throw.
        /// </summary>
        private void impostaHashTableCampi() {
            item.Clear();
            item.Add("mIdAnagrafica", mIdAnagrafica.ToString());
            item = utilitiesSupport.setHashTableItem(item, this.Controls, false);
            // With neither radio button checked, the base vote is sent as "0", while the two S/N
            // choices below are sent as an empty string.
            if (basevoto60.Checked)
                item.Add("basevotodiploma", "60");
            else if (basevoto100.Checked)
                item.Add("basevotodiploma", "100");
            else
                item.Add("basevotodiploma", "0");
            if (esenzioneesamesi.Checked)
                item.Add("esenzioneesameabilitazione", "S");
            else if (esenzioneesameno.Checked)
                item.Add("esenzioneesameabilitazione", "N");
            else
                item.Add("esenzioneesameabilitazione", "");
            if (segeometralaureatosi.Checked)
                item.Add("segeometralaureato", "S");
            else if (segeometralaureatono.Checked)
                item.Add("segeometralaureato", "N");
            else
                item.Add("segeometralaureato", "");
            // The honours flag is always "1" or "0", never empty.
            if (ckVotoLaureaLode.Checked)
                item.Add("votolaurealode", "1");
            else
                item.Add("votolaurealode", "0");
        }

        /// <summary>
        /// Returns true on every path, including failed validation or a "No" answer. Only
        /// "modifica" mode saves, and the form closes and the grid refreshes only after Insert
        /// succeeds.
        /// </summary>
        public override bool Salva() {
            if (ControlloDati()) {
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                    switch (Modalita.ToLower()) {
                        case "modifica":
                            if (Insert()) {
                                base.Dispose();
                                if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                            }
                            break;
                    }

                }
            }
            return true;
        }

        /// <summary>
        /// Opens the help file at the topic id of the iscritti menu entry.
        /// </summary>
        public override void HelpTopic() {

            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.iscritti).ToString());

        }
        /// <summary>
        /// Deletes nothing and reports success.
        /// </summary>
        public override bool Elimina() {
            return true;
        }

        /// <summary>
        /// Returns true when controlloDati accepts the item. Otherwise it shows the message and
        /// focuses the control named by ControlName.
        /// </summary>
        private bool ControlloDati() {
            DataEntityThier.RichiestaIscrizioneAlbo _DataEntityThier = new DataEntityThier.RichiestaIscrizioneAlbo();
            impostaHashTableCampi();
            string Message;
            string ControlName;
            bool Enable;
            if (_DataEntityThier.controlloDati(item, out Message, out ControlName, out Enable)) {
                return true;
            }
            else {
                MessageBox.Show(Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The search covers top-level controls and one level inside each GroupBox; a
                // control nested deeper, or in another kind of container, is not focused.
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
        /// Builds the XML from item, then writes it. A build failure shows its Message, a false
        /// result from ModifyTable returns false with no message, and exceptions are reported in
        /// the catch.
        /// </summary>
        private bool Insert() {
            try {
                DataEntityThier.RichiestaIscrizioneAlbo _DataEntityThier = new DataEntityThier.RichiestaIscrizioneAlbo();
                impostaHashTableCampi();
                System.Xml.Linq.XDocument _XDocument;
                string Message;
                if (_DataEntityThier.generaXmlInsert(item, out _XDocument, out Message)) {
                    // Writes to the DatiIscritto table on behalf of the current user.
                    if (_dataInterface.ModifyTable(_XDocument, Program.idutente, "DatiIscritto")) {
                        return true;
                    }
                }
                else MessageBox.Show(Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, "Inserimento Richiesta Iscrizione Albo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Disables every toolbar item, then re-enables close, print and help. Save is re-enabled
        /// only if the user's roles allow "Richiesta Iscrizione Albo".
        /// </summary>
        public override void setToolBarButtons() {
            foreach (ToolStripItem tstrp in ((mdiForm)MdiParent).ToolStripPrincipale.Items) {
                tstrp.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new DataEntityThier.LevelSecurityUser("Richiesta Iscrizione Albo", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;

        }


        #region metodi 

        /// <summary>
        /// The three loaders bind a key/value list with getKey as value and getValue as display
        /// text. Setting SelectedIndex to 0 on an empty list throws, which ends in the catch
        /// message.
        /// </summary>
        private void CaricaCboPosizioneGiuridica() {
            try {
                cboposizionegiuridica.Items.Clear();
                DataEntityThier.CaricaComboBox _DataEntityThier = new DataEntityThier.CaricaComboBox();
                // posizioni di attesa di iscrizione (Albo ed Elenco Speciale)
                cboposizionegiuridica.DataSource = _DataEntityThier.CboTipoPosizioneGiuridica("utilizzoalbo <> 0 and livello in (1, 2)");
                cboposizionegiuridica.ValueMember = "getKey";
                cboposizionegiuridica.DisplayMember = "getValue";
                cboposizionegiuridica.SelectedIndex = 0;
            }
            catch (Exception ex) {

                string messaggio = "Errore sql nel caricamento posizione giuridiche\r\n";

                MessageBox.Show(messaggio + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CaricaCboCodiceAttivita() {
            try {
                // DataSource is cleared before Items.Clear, because Items cannot be changed while
                // the combo box is bound.
                cbocodiceattivita.DataSource = null;
                cbocodiceattivita.Items.Clear();
                DataEntityThier.CaricaComboBox _DataEntityThier = new DataEntityThier.CaricaComboBox();
                cbocodiceattivita.DataSource = _DataEntityThier.CboCodiceAttività();
                cbocodiceattivita.ValueMember = "getKey";
                cbocodiceattivita.DisplayMember = "getValue";
                cbocodiceattivita.SelectedIndex = 0;
            }
            catch (Exception ex) {

                string messaggio = "Errore sql nel caricamento tipologia attività\r\n";

                MessageBox.Show(messaggio + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CaricaCboCollegiProvenienza() {
            try {
                cbocollegioprovenienza.DataSource = null;
                cbocollegioprovenienza.Items.Clear();
                DataEntityThier.CaricaComboBox _DataEntityThier = new DataEntityThier.CaricaComboBox();

                cbocollegioprovenienza.DataSource = _DataEntityThier.CboCollegi();
                cbocollegioprovenienza.ValueMember = "getKey";
                cbocollegioprovenienza.DisplayMember = "getValue";
                cbocollegioprovenienza.SelectedIndex = 0;
            }
            catch (Exception ex) {

                string messaggio = "Errore sql nel caricamento tabella Collegi\r\n";

                MessageBox.Show(messaggio + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The number comes from the selected position key and the fixed code "R". With no selected
        /// position, SelectedValue is null and the call throws into the catch.
        /// </summary>
        private void generamatricola_Click(object sender, EventArgs e) {
            try {
                DataEntityThier.Algorithms algo = new DataEntityThier.Algorithms();
                matricola.Text = algo.GeneraMatricola(cboposizionegiuridica.SelectedValue.ToString(), "R").ToString();
            }
            catch (Exception ex) {

                string messaggio = "Errore sql nella generazione della matricola\r\n";

                MessageBox.Show(messaggio + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        #endregion

    }
}
