/*
 * Edits one existing registration record, which is loaded through Modifica and saved through
 * Salva. Modifica reads the row, checks that its legal position fits this kind of measure, locks
 * the identity fields and fills the two combo boxes. Salva validates through ControlloDati and
 * then writes through Insert. Both rebuild the shared item hashtable from the m* fields set in
 * Modifica plus the control values, so Modifica must run before Salva. A second toolbar edits the
 * transfer grid through a hidden group box, but its save button only shows a message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
namespace LanveVel {
    public partial class FrmIscrizioneAlboSocProf : childForm {
        /// <summary>
        /// Used by Insert to apply the generated XML document to the "DatiSocProf" table.
        /// </summary>
        DataEntityThier.DataInterface _dataInterface = new DataEntityThier.DataInterface();
        /// <summary>
        /// Rebuilt from scratch by impostaHashTableCampi before every validation and every insert.
        /// </summary>
        System.Collections.Hashtable item = new System.Collections.Hashtable();
        System.Collections.Hashtable itemTrasferimenti = new System.Collections.Hashtable();
        /// <summary>
        /// One-based index of the transfer row being edited, where 0 means a new row. RowExclude is
        /// this minus one, so a new row sends -1. For example, double-clicking grid index 2 stores
        /// 3 and sends RowExclude "2".
        /// </summary>
        int gridRowTrasferimenti = 0;
        DataEntityThier.UtilitiesSupport utilitiesSupport = new DataEntityThier.UtilitiesSupport();
        /// <summary>
        /// Set only in Modifica. impostaHashTableCampi calls ToString on the string fields, so it
        /// fails with a null reference if Modifica has not run first.
        /// </summary>
        private int mIdAnagrafica, mIdDatiIscritto;
        private string mPosizioneCorr, mDataDecorrenza, mDataSistema;

        System.Data.DataRow dr;

        public FrmIscrizioneAlboSocProf()
        {
          
            InitializeComponent();

            // Sizes every column to fit all of its cells, headers and values alike.
            dataGridtrasferimenti.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

        }
        private void FrmIscrizioneAlboSocProf_Load(object sender, EventArgs e) {
            // Only "nuovo" (matched in any case) is handled here; an empty Modalita or any other
            // value does nothing on load.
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
        /// Returns false only when an exception occurs. An incompatible legal position also returns
        /// true, but the form has already been disposed by then.
        /// </summary>
        public override bool Modifica(DataGridViewRow recordDaModificare) {
            impostaCampi();
            try {
                // The first cell of the chosen grid row is taken to hold the record id.
                mIdDatiIscritto = Convert.ToInt32(recordDaModificare.Cells[0].Value.ToString());
                DataEntityThier.IscrizioneAlboSocProf _DataEntityThier = new DataEntityThier.IscrizioneAlboSocProf();
                dr = _DataEntityThier.query("iscritti", "DatiSocProf.IdDatiSocProf = " + mIdDatiIscritto.ToString());
                DataEntityThier.Algorithms algo = new DataEntityThier.Algorithms();
                // On a mismatch the form is disposed and, if it was opened from frmGrid, that grid
                // is refreshed before returning.
                if (!algo.SePGCongruente(dr["tipoposizionegiuridica"].ToString(), "iscrizionealbosocprof")) {
                    MessageBox.Show("Il richiedente ha una posizione incompatibile con il tipo di provvedimento", "Errore Validazione Posizione");
                    base.Dispose();
                    if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                    return true;
                }

                // These values are kept so that impostaHashTableCampi can pass them to validation
                // and insert.
                mDataSistema = Program.dataSistemaAccesso.ToString();
                mIdAnagrafica = Convert.ToInt32(dr["IdAnagrafica"].ToString());
                mDataDecorrenza = dr["datadecorrenza"].ToString();
                mPosizioneCorr = dr["tipoposizionegiuridica"].ToString();

                matricolaProvv.Text = dr["matricola"].ToString();
                DenominazioneAna.Text = dr["DenominazioneAna"].ToString();
                codicefiscale.Text = dr["codicefiscale"].ToString();
                partitaiva.Text = dr["PartitaIva"].ToString();
                AnnoCostituzione.Text = dr["AnnoCostituzione"].ToString();
                datarichiesta.Text = dr["datarichiesta"].ToString();
                // Each loader catches and shows its own errors, so a failure in either still lets
                // Modifica return true.
                CaricaCboPosizioneGiuridica();
                CaricaCboCollegi();

            }
            catch (Exception ex) {

                string messaggio = "Errore sql nel caricamento dei dati\r\n";

                MessageBox.Show(messaggio + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
            finally {

            }

                  return true;
        }

        /// <summary>
        /// Makes the data read from the record read-only and hides the transfer editor until New or
        /// a double-click shows it.
        /// </summary>
        private void impostaCampi() {
            matricolaProvv.ReadOnly = true;
            DenominazioneAna.ReadOnly = true;
            codicefiscale.ReadOnly = true;
            partitaiva.ReadOnly = true;
            AnnoCostituzione.ReadOnly = true;
            datarichiesta.ReadOnly = true;
            groupBoxmodificatrasferimenti.Visible = false;
           
        }
        /// <summary>
        /// Clear is needed because Hashtable.Add throws on a duplicate key. The four m* entries are
        /// added first, then the control values, then "Trasferimenti" set to "1" or "0" depending
        /// on whether the transfer grid has rows.
        /// </summary>
        private void impostaHashTableCampi() {
            item.Clear();
            item.Add("mIdDatiIscritto", mIdDatiIscritto.ToString());
            item.Add("mDataDecorrenza", mDataDecorrenza.ToString());
            item.Add("mDataSistema", mDataSistema.ToString());
            item.Add("mPosizioneCorr", mPosizioneCorr.ToString());
            item = utilitiesSupport.setHashTableItem(item, this.Controls, false);
            if (dataGridtrasferimenti.Rows.Count > 0) {
                item.Add("Trasferimenti", "1");
            }
            else item.Add("Trasferimenti", "0");
        }

        /// <summary>
        /// Only the "modifica" mode writes anything; every path returns true, including a cancelled
        /// or failed save.
        /// </summary>
        public override bool Salva() {
            if (ControlloDati()) {
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                    switch (Modalita.ToLower()) {
                        case "modifica":
                            if (Insert()) {
                                try {
                                    // Convert.ToInt32 throws if matricola is empty or not numeric.
                                    // The exception is caught and shown, and the form is still
                                    // disposed afterwards.
                                    DataEntityThier.CreaNotificaWorkFlow notifica = new DataEntityThier.CreaNotificaWorkFlow("Iscrizione S.T.P.", Convert.ToInt32(matricola.Text), Program.idutente, "");
                                }
                                catch (Exception ex) {
                                    MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                // Runs only after a successful Insert, whether or not the
                                // notification succeeded.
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

            // The help topic id is the integer value of the socprof menu topic.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.socprof).ToString());

        }
        public override bool Elimina() {
            return true;
        }

        /// <summary>
        /// Rebuilds item and delegates the checks to the data layer. On failure it shows the
        /// message and focuses the control named in ControlName, searching top-level controls and
        /// one level inside each group box.
        /// </summary>
        private bool ControlloDati() {
            DataEntityThier.IscrizioneAlboSocProf _DataEntityThier = new DataEntityThier.IscrizioneAlboSocProf();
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
        /// Returns true only when XML generation and ModifyTable both succeed. A failed generation
        /// shows its message, a false from ModifyTable returns false with no message here, and any
        /// exception is shown and returns false.
        /// </summary>
        private bool Insert() {
            try {
                DataEntityThier.IscrizioneAlboSocProf _DataEntityThier = new DataEntityThier.IscrizioneAlboSocProf();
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
                MessageBox.Show(ex.Message, "Inserimento Iscrizione Albo S.T.P.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private bool Aggiorna() {
            return false;
        }
        public override void setToolBarButtons() {
            // Disables every item on the parent's main toolbar, then re-enables close, print and
            // help. Save is enabled only if the user's security level for "Iscrizione Albo" allows
            // it; MdiParent must be an mdiForm for the casts.
            foreach (ToolStripItem tstrp in ((mdiForm)MdiParent).ToolStripPrincipale.Items) {
                tstrp.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new DataEntityThier.LevelSecurityUser("Iscrizione Albo", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;

        }


        #region metodi 

        /// <summary>
        /// Loads the legal-position choices filtered by "utilizzoalbo &lt;&gt; 0 and livello = 16".
        /// Setting SelectedIndex to 0 throws if the filter returns nothing; that exception is
        /// caught and shown.
        /// </summary>
        private void CaricaCboPosizioneGiuridica() {
            try {
                cboposizionegiuridica.Items.Clear();
                DataEntityThier.CaricaComboBox _DataEntityThier = new DataEntityThier.CaricaComboBox();
                cboposizionegiuridica.DataSource = _DataEntityThier.CboTipoPosizioneGiuridica("utilizzoalbo <> 0 and livello = 16");
                cboposizionegiuridica.ValueMember = "getKey";
                cboposizionegiuridica.DisplayMember = "getValue";
                cboposizionegiuridica.SelectedIndex = 0;
            }
            catch (Exception ex) {

                string messaggio = "Errore sql nel caricamento posizione giuridiche\r\n";

                MessageBox.Show(messaggio + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CaricaCboCollegi() {
            try {
                // DataSource is cleared first because Items.Clear throws while a data source is
                // bound.
                cbocollegio.DataSource = null;
                cbocollegio.Items.Clear();
                DataEntityThier.CaricaComboBox _DataEntityThier = new DataEntityThier.CaricaComboBox();

                cbocollegio.DataSource = _DataEntityThier.CboCollegi();
                cbocollegio.ValueMember = "getKey";
                cbocollegio.DisplayMember = "getValue";
                cbocollegio.SelectedIndex = 0;
            }
            catch (Exception ex) {

                string messaggio = "Errore sql nel caricamento tabella Collegi\r\n";

                MessageBox.Show(messaggio + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Asks the algorithms class for a number from the selected legal-position key and "R". If
        /// no position is selected, SelectedValue is null and the exception is caught and shown.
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

        #region gestione griglia

        /// <summary>
        /// Saving transfers writes nothing; it only reports that the feature is not active.
        /// </summary>
        private void saveToolStripButtonTrasf_Click(object sender, EventArgs e) {
            try {
           
                MessageBox.Show("Salvataggio Trasferimenti non attivo", "Delibera Iscrizione S.T.P.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Validates the transfer editor through controlloDatiTab. Focus is searched only among the
        /// group box's own controls.
        /// </summary>
        private bool ControlloDatiTrasferimenti(DataGridView _grid) {
            DataEntityThier.IscrizioneAlboSocProf _DataEntityThier = new DataEntityThier.IscrizioneAlboSocProf();
            impostaHashTableCampiTrasferimenti(_grid);
            string Message;
            string ControlName;
            bool Enable;
            if (_DataEntityThier.controlloDatiTab(itemTrasferimenti, out Message, out ControlName, out Enable)) {
                return true;
            }
            else {
                MessageBox.Show(Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                foreach (Control ctrl in groupBoxmodificatrasferimenti.Controls) {
                    if (ctrl.Name == ControlName) {
                        ctrl.Focus();
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Carries the editor values, the row to skip (RowExclude) and the grid itself, so the
        /// check can compare against the other rows.
        /// </summary>
        private void impostaHashTableCampiTrasferimenti(DataGridView _grid) {
            itemTrasferimenti.Clear();
            itemTrasferimenti = utilitiesSupport.setHashTableItem(itemTrasferimenti, groupBoxmodificatrasferimenti.Controls, false);
            itemTrasferimenti.Add("RowExclude", (gridRowTrasferimenti - 1).ToString());
            itemTrasferimenti.Add("DataGrid", _grid);

        }

        /// <summary>
        /// Clears only the text and masked boxes, leaving the combo as it is. It then hides the
        /// editor, restores the transfer buttons and re-enables the main save by the security level
        /// for "Iscrizione Albo S.T.P.".
        /// </summary>
        private void AnnullaToolStripButtonTrasf_Click(object sender, EventArgs e) {
            foreach (Control ctrl in groupBoxmodificatrasferimenti.Controls) {
                if (ctrl is TextBox | ctrl is MaskedTextBox) {
                    ctrl.Text = string.Empty;
                }
            }
            groupBoxmodificatrasferimenti.Visible = false;
            newToolStripButtonTrasf.Enabled = true;
            deleteToolStripButtonTrasf.Enabled = true;
            saveToolStripButtonTrasf.Enabled = false;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new DataEntityThier.LevelSecurityUser("Iscrizione Albo S.T.P.", Program.userRoles).UserEnable;

        }

        /// <summary>
        /// Marks the edit as a new row and disables the main save while the editor is open; Annulla
        /// turns it back on.
        /// </summary>
        private void newToolStripButtonTrasf_Click(object sender, EventArgs e) {
            gridRowTrasferimenti = 0;
            cbocollegio.SelectedIndex = 0;
            newToolStripButtonTrasf.Enabled = false;
            deleteToolStripButtonTrasf.Enabled = false;
            saveToolStripButtonTrasf.Enabled = true;
            groupBoxmodificatrasferimenti.Visible = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = false;
        }

        /// <summary>
        /// Removes the first selected row from the grid only; no data-layer call is made here.
        /// </summary>
        private void deleteToolStripButtonTrasf_Click(object sender, EventArgs e) {
            if (dataGridtrasferimenti.SelectedRows.Count > 0) {
                dataGridtrasferimenti.Rows.Remove(dataGridtrasferimenti.SelectedRows[0]);
            }
            else {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The check looks at SelectedRows, but the row copied is CurrentRow. Its IdCollegi,
        /// DataIscrizione and DataCancellazione cells fill the editor, and the buttons switch to
        /// edit state just as for a new row.
        /// </summary>
        private void dataGridtrasferimenti_DoubleClick(object sender, EventArgs e) {
            if (dataGridtrasferimenti.SelectedRows.Count > 0) {
                gridRowTrasferimenti = dataGridtrasferimenti.CurrentRow.Index + 1;
                cbocollegio.SelectedValue = dataGridtrasferimenti.Rows[gridRowTrasferimenti - 1].Cells["IdCollegi"].Value.ToString();
                dataiscrizione.Text = dataGridtrasferimenti.Rows[gridRowTrasferimenti - 1].Cells["DataIscrizione"].Value.ToString();
                datacancellazione.Text = dataGridtrasferimenti.Rows[gridRowTrasferimenti - 1].Cells["DataCancellazione"].Value.ToString();
                gridRowTrasferimenti = dataGridtrasferimenti.CurrentRow.Index + 1;
                newToolStripButtonTrasf.Enabled = false;
                deleteToolStripButtonTrasf.Enabled = false;
                saveToolStripButtonTrasf.Enabled = true;
                groupBoxmodificatrasferimenti.Visible = true;
                ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = false;
            }
            else {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

    }
}
