/*
 * Loads a record picked in a parent grid, checks that its legal position fits this request, and
 * fills the form for a new DatiSocProf entry. The host calls Modifica with the selected grid row.
 * Salva then calls ControlloDati and Insert, and both rebuild the shared item hashtable from the
 * form controls and mIdAnagrafica. Saving happens only when Modalita is "modifica". After a
 * successful insert, or a rejected position, the form disposes itself and refreshes an opener
 * named frmGrid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
namespace LanveVel {
    /// <summary>
    /// Richiesta di iscrizione all'Albo S.T.P.: dalla società scelta in Gestione Albo S.T.P. inserisce la sua
    /// posizione di attesa (DatiSocProf e VarGiuriSocProf).
    /// </summary>
    public partial class FrmRichiestaIscrizioneAlboSocProf : childForm {
        DataEntityThier.DataInterface _dataInterface = new DataEntityThier.DataInterface();
        /// <summary>
        /// Shared key/value set handed to the data layer for both validation and insert; it is
        /// rebuilt from scratch before each of those calls.
        /// </summary>
        System.Collections.Hashtable item = new System.Collections.Hashtable();
        DataEntityThier.UtilitiesSupport utilitiesSupport = new DataEntityThier.UtilitiesSupport();
        /// <summary>
        /// Set by Modifica from the loaded row and sent as the "mIdAnagrafica" key; it keeps its
        /// default of 0 until Modifica reaches that assignment.
        /// </summary>
        private int mIdAnagrafica;

        /// <summary>
        /// Row returned by the last query in Modifica; only Modifica reads it.
        /// </summary>
        System.Data.DataRow dr;

        public FrmRichiestaIscrizioneAlboSocProf()
        {
            InitializeComponent();
        }
        private void FrmRichiestaIscrizioneAlboSocProf_Load(object sender, EventArgs e) {
            // "nuovo" is the only mode handled on load, and Nuovo does nothing, so field setup
            // depends on Modifica.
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
        /// The key comes from the first cell of the selected row. A value that is not an integer
        /// throws, is reported by the catch, and makes this return false.
        /// </summary>
        public override bool Modifica(DataGridViewRow recordDaModificare) {
            impostaCampi();
            try {
                DataEntityThier.RichiestaIscrizioneAlboSocProf _DataEntityThier = new DataEntityThier.RichiestaIscrizioneAlboSocProf();
                switch (GridChoice) {
                    case "gestione albo s.t.p.":
                        // Parsing and reformatting the key puts only a plain integer into the
                        // filter text, e.g. a cell holding "007" becomes
                        // "DatiSocProf.IdDatiSocProf = 7".
                        dr = _DataEntityThier.query("iscrittialbo", "DatiSocProf.IdDatiSocProf = " + Convert.ToInt32(recordDaModificare.Cells[0].Value.ToString()).ToString());
                        break;
                    default:
                        dr = _DataEntityThier.query("anagrafica", "IdAnagrafica = " + Convert.ToInt32(recordDaModificare.Cells[0].Value.ToString()).ToString());
                        break;
                }
                // The position check and the company fields run only when the row has a
                // tipoposizionegiuridica column. Otherwise only the identity fields below are
                // filled.
                if (dr.Table.Columns.Contains("tipoposizionegiuridica")) {
                    DataEntityThier.Algorithms algo = new DataEntityThier.Algorithms();
                    if (!algo.SePGCongruente(dr["tipoposizionegiuridica"].ToString(), "richiestaiscrizionealbosocprof")) {
                        MessageBox.Show("Il richiedente ha una posizione incompatibile con il tipo di provvedimento", "Errore Validazione Posizione");
                        // Returns true although nothing was loaded; the form is already disposed
                        // and the opener grid refreshed.
                        base.Dispose();
                        if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                        return true;
                    }
                    partitaiva.Text = dr["PartitaIva"].ToString();
                    codiceattivitaiva.Text = dr["CodiceAttivitaIva"].ToString();
                    AnnoCostituzione.Text = dr["AnnoCostituzione"].ToString();
                    AnnoRegistrazioneCCIAA.Text = dr["AnnoRegistrazioneCCIAA"].ToString();
                    NumeroregistrazioneCCIAA.Text = dr["NumeroregistrazioneCCIAA"].ToString();
                }

                // Both queries must return IdAnagrafica. A missing column or a non-numeric value
                // throws and ends in the catch with false.
                mIdAnagrafica = Convert.ToInt32(dr["IdAnagrafica"].ToString());
                DenominazioneAna.Text = dr["DenominazioneAna"].ToString();
                codicefiscale.Text = dr["codicefiscale"].ToString();
                // The request date starts as the system access date in short date form, to fit the
                // masked box.
                datarichiesta.Text = Program.dataSistemaAccesso.ToShortDateString();
                CaricaCboPosizioneGiuridica();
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
        /// The name and tax code come from the loaded record, so they are locked against editing.
        /// </summary>
        private void impostaCampi() {
            DenominazioneAna.ReadOnly = true;
            codicefiscale.ReadOnly = true;
        }
        /// <summary>
        /// Clearing first drops values left from an earlier call. mIdAnagrafica is added before the
        /// control values are merged, and the merged table replaces item.
        /// </summary>
        private void impostaHashTableCampi() {
            item.Clear();
            item.Add("mIdAnagrafica", mIdAnagrafica.ToString());
            item = utilitiesSupport.setHashTableItem(item, this.Controls, false);
        }

        /// <summary>
        /// Returns true on every path: failed validation, a "No" answer, or a failed insert.
        /// Success shows only as the form closing.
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

        public override void HelpTopic() {

            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.socprof).ToString());

        }
        public override bool Elimina() {
            return true;
        }

        /// <summary>
        /// When validation fails it shows the message and focuses the control named ControlName. It
        /// searches top-level controls and the direct children of GroupBoxes only, so deeper
        /// controls are not focused.
        /// </summary>
        private bool ControlloDati() {
            DataEntityThier.RichiestaIscrizioneAlboSocProf _DataEntityThier = new DataEntityThier.RichiestaIscrizioneAlboSocProf();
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
        /// generaXmlInsert turns item into an XDocument, and ModifyTable applies it to DatiSocProf
        /// under the current user id. If ModifyTable returns false, this returns false with no
        /// message, and the form stays open.
        /// </summary>
        private bool Insert() {
            try {
                DataEntityThier.RichiestaIscrizioneAlboSocProf _DataEntityThier = new DataEntityThier.RichiestaIscrizioneAlboSocProf();
                impostaHashTableCampi();
                System.Xml.Linq.XDocument _XDocument;
                string Message;
                if (_DataEntityThier.generaXmlInsert(item, out _XDocument, out Message)) {
                    if (_dataInterface.ModifyTable(_XDocument, Program.idutente, "DatiSocProf")) {
                        return true;
                    }
                }
                else MessageBox.Show(Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, "Inserimento Richiesta Iscrizione Albo S.T.P.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Disables every button on the MDI parent's toolbar, then re-enables close, print and
        /// help. Save is enabled only if the user's roles allow "Richiesta Iscrizione Albo".
        /// MdiParent must be an mdiForm.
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

        private void CaricaCboPosizioneGiuridica() {
            try {
                // Only positions with livello 13 and a nonzero utilizzoalbo are listed. If none
                // match, setting SelectedIndex to 0 throws and the catch reports it.
                cboposizionegiuridica.Items.Clear();
                DataEntityThier.CaricaComboBox _DataEntityThier = new DataEntityThier.CaricaComboBox();
                // S.T.P. in attesa di iscrizione
                cboposizionegiuridica.DataSource = _DataEntityThier.CboTipoPosizioneGiuridica("utilizzoalbo <> 0 and livello = 13");
                cboposizionegiuridica.ValueMember = "getKey";
                cboposizionegiuridica.DisplayMember = "getValue";
                cboposizionegiuridica.SelectedIndex = 0;
            }
            catch (Exception ex) {

                string messaggio = "Errore sql nel caricamento posizione giuridiche\r\n";

                MessageBox.Show(messaggio + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CaricaCboCollegiProvenienza() {
            try {
                // The DataSource is cleared before Items.Clear because WinForms does not allow
                // changing Items while a data source is bound.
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
        private void generamatricola_Click(object sender, EventArgs e) {
            try {
                DataEntityThier.Algorithms algo = new DataEntityThier.Algorithms();
                // The number is generated from the selected position key with "R". With no
                // selection, SelectedValue is null and the call throws, which the catch reports.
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
