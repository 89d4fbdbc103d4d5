/*
 * Records an albo registration decision for an existing registrant and edits that registrant's
 * list of college transfers. Modifica loads the record whose id is in the chosen grid row and
 * rejects incompatible legal positions. It then fills the read-only personal fields, loads the two
 * combo boxes and binds the transfers grid. Transfers are edited only in memory through the editor
 * group box. Double-click or New opens that editor, and its save handler validates the dates
 * against a sorted copy of every row before writing into the bound DataTable. gridRowTrasferimenti
 * is the shared state: a 1-based row number, or 0 while a new row is being added. Salva validates
 * the main fields gathered into item, builds an XML insert for DatiIscritto, raises a workflow
 * notification and closes the form.
 */
namespace LanveVel {
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlTypes;
    using System.Drawing;
    using System.Windows.Forms;
    using LanveVel;
    using DataEntityThier;
    using System.Xml.Linq;
    using System.Data.SqlClient;
    public class FrmIscrizioneAlbo : LanveVel.childForm {
        /// <summary>
        /// 1-based position of the transfer row open in the editor, so row index 0 is stored as 1.
        /// 0 means the editor is adding a new row; the save handler,
        /// impostaHashTableCampiTrasferimenti and the double-click handler all depend on this
        /// convention.
        /// </summary>
        private int gridRowTrasferimenti = 0;
        /// <summary>
        /// Row data captured on double-click and passed back to IndiceRiga when the transfer is
        /// saved.
        /// </summary>
        private DataRow rigaTrasferimenti;
        private DataEntityThier.DataInterface _dataInterface = new DataEntityThier.DataInterface();
        /// <summary>
        /// Key/value pairs sent to main validation and XML generation; impostaHashTableCampi
        /// rebuilds it from scratch each time.
        /// </summary>
        private System.Collections.Hashtable item = new System.Collections.Hashtable();
        /// <summary>
        /// Key/value pairs for transfer validation; impostaHashTableCampiTrasferimenti rebuilds it
        /// before every check.
        /// </summary>
        private System.Collections.Hashtable itemTrasferimenti = new System.Collections.Hashtable();
        private DataEntityThier.UtilitiesSupport utilitiesSupport = new DataEntityThier.UtilitiesSupport();
        /// <summary>
        /// The fields below come from the record loaded in Modifica and are carried into item as
        /// strings.
        /// </summary>
        private int mIdAnagrafica;
        private int mIdDatiIscritto;
        private string mPosizioneCorr;
        private string mDataDecorrenza;
        private string mDataSistema;
        /// <summary>
        /// Record row returned by the query in Modifica; its columns feed the members and text
        /// boxes below.
        /// </summary>
        private DataRow dr;
        private System.Windows.Forms.MaskedTextBox matricola;
        private System.Windows.Forms.Button generamatricola;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cboposizionegiuridica;
        private System.Windows.Forms.MaskedTextBox numerodelibera;
        private System.Windows.Forms.MaskedTextBox datanascita;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton sessom;
        private System.Windows.Forms.RadioButton sessof;
        private System.Windows.Forms.TextBox codicefiscale;
        private System.Windows.Forms.TextBox ananome;
        private System.Windows.Forms.TextBox anacognome;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox datadelibera;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox matricolaProvv;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox datarichiesta;
        private System.Windows.Forms.DataGridView dataGridtrasferimenti;
        private System.Windows.Forms.GroupBox groupBoxmodificatrasferimenti;
        private System.Windows.Forms.ToolStrip toolStripTrasf;
        private System.Windows.Forms.ToolStripButton saveToolStripButtonTrasf;
        private System.Windows.Forms.ToolStripButton newToolStripButtonTrasf;
        private System.Windows.Forms.ToolStripButton deleteToolStripButtonTrasf;
        public System.Windows.Forms.ToolStripButton AnnullaToolStripButtonTrasf;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.MaskedTextBox datacancellazione;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox dataiscrizione;
        private System.Windows.Forms.ComboBox cbocollegio;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label38;
        private System.ComponentModel.IContainer components = null;

        public FrmIscrizioneAlbo() {
            this.InitializeComponent();
            // Sizes every grid column to fit all of its cells, headers included, each time data is
            // bound.
            this.dataGridtrasferimenti.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        }

        private void FrmIscrizioneAlbo_Load(object sender, System.EventArgs e) {
            // Only the mode "nuovo" dispatches here; any other mode value passes through with no
            // action.
            if ((this.Modalita != string.Empty)) {
                switch (this.Modalita.ToLower()) {
                    case "nuovo":
                        this.Nuovo();
                        break;
                }
            }
        }

        public void Nuovo() {
        }

        /// <summary>
        /// Expects cell 0 of the passed row to hold the IdDatiIscritto as an integer. Returns true
        /// both on success and when the form closes itself over an incompatible position. Returns
        /// false only when an exception is caught.
        /// </summary>
        public override bool Modifica(DataGridViewRow recordDaModificare) {
            this.impostaCampi();
            try {
                // A null cell value or a non-numeric text throws here, which lands in the catch
                // below and returns false.
                this.mIdDatiIscritto = System.Convert.ToInt32(recordDaModificare.Cells[0].Value.ToString());
                DataEntityThier.IscrizioneAlbo i = new DataEntityThier.IscrizioneAlbo();
                // The integer id is concatenated into the where condition, so only a parsed number
                // reaches the query text.
                this.dr = i.query("iscritti", "DatiIscritto.IdDatiIscritto = " + this.mIdDatiIscritto.ToString());
                DataEntityThier.Algorithms check = new DataEntityThier.Algorithms();
                //questa verifica serve a evitare che una posizione incompatibile
                //venga presa in carico con questo tipo di delibera. In caso di incongruenza viene visualizzato un messaggio
                //e l'utente viene rispedito alla griglia iniziale.
                if ((check.SePGCongruente(this.dr["tipoposizionegiuridica"].ToString(), "iscrizionealbo") == false)) {
                    System.Windows.Forms.MessageBox.Show("Il richiedente ha una posizione incompatibile con il tipo di provvedimento", "Errore Validazione Posizione", MessageBoxButtons.OK);
                    // The form is disposed before the opener grid is refreshed. Returning true
                    // lets the caller treat the request as handled.
                    this.Dispose();
                    if ((this.OpenerForm.Name == "frmGrid")) {
                        ((frmGrid)(this.OpenerForm)).AggiornaGrid(this.GridChoice);
                    }
                    return true;
                }
                // Captures the access date now; impostaHashTableCampi later sends it with the
                // record as mDataSistema.
                this.mDataSistema = Program.dataSistemaAccesso.ToString();
                this.mIdAnagrafica = System.Convert.ToInt32(this.dr["IdAnagrafica"].ToString());
                this.mDataDecorrenza = this.dr["datadecorrenza"].ToString();
                this.mPosizioneCorr = this.dr["tipoposizionegiuridica"].ToString();
                this.matricolaProvv.Text = this.dr["matricola"].ToString();
                this.anacognome.Text = this.dr["cognome"].ToString();
                this.ananome.Text = this.dr["nome"].ToString();
                this.codicefiscale.Text = this.dr["codicefiscale"].ToString();
                this.datanascita.Text = this.dr["datanascita"].ToString();
                this.datarichiesta.Text = this.dr["datarichiesta"].ToString();
                // The comparison ignores case; any value other than M or F leaves both radio
                // buttons unchecked.
                if ((this.dr["sesso"].ToString().ToUpper() == "M")) {
                    this.sessom.Checked = true;
                } else if ((this.dr["sesso"].ToString().ToUpper() == "F")) {
                    this.sessof.Checked = true;
                }
                // Must run after mPosizioneCorr is set above, because the position filter depends
                // on the current position.
                this.CaricaCboPosizioneGiuridica();
                this.CaricaCboCollegi();
                DataEntityThier.GridDetailsQuery detail = new DataEntityThier.GridDetailsQuery();
                detail.TrasferimentiGridDetails(this.mIdDatiIscritto.ToString());
                DataTable result = this._dataInterface.returnData(detail.itemName, detail.tableName, detail.whereCond, detail.orderBy);
                // When the registrant has no transfers, the query is repeated with the condition
                // Progressivo = 0. The grid still gets the table's columns that way, and the save
                // handler adds new rows to this DataTable with NewRow.
                if ((result.Rows.Count != 0)) {
                    this.dataGridtrasferimenti.DataSource = result;
                    this.dataGridtrasferimenti.Refresh();
                } else {
                    result = this._dataInterface.returnData(detail.itemName, detail.tableName, "Progressivo = 0", detail.orderBy);
                    this.dataGridtrasferimenti.DataSource = result;
                    this.dataGridtrasferimenti.Refresh();
                    this.dataGridtrasferimenti.Columns[0].Visible = false;
                }
                // Hides the first four columns. The handlers read cells by column name, so hidden
                // columns such as IdCollegi stay usable.
                this.dataGridtrasferimenti.Columns[0].Visible = false;
                this.dataGridtrasferimenti.Columns[1].Visible = false;
                this.dataGridtrasferimenti.Columns[2].Visible = false;
                this.dataGridtrasferimenti.Columns[3].Visible = false;
            }
            catch ( System.Exception ex) {
                string mex = "Errore sql nel caricamento dei dati" + "\r\n";
                System.Windows.Forms.MessageBox.Show(mex + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            finally {
            }
            return true;
        }

        /// <summary>
        /// Locks the personal data taken from the record and hides the transfer editor until New or
        /// a double-click opens it.
        /// </summary>
        private void impostaCampi() {
            this.matricolaProvv.ReadOnly = true;
            this.anacognome.ReadOnly = true;
            this.ananome.ReadOnly = true;
            this.codicefiscale.ReadOnly = true;
            this.sessof.Enabled = false;
            this.sessom.Enabled = false;
            this.datanascita.ReadOnly = true;
            this.datarichiesta.ReadOnly = true;
            this.groupBox1.Enabled = false;
            this.groupBoxmodificatrasferimenti.Visible = false;
        }

        /// <summary>
        /// Requires Modifica to have run first. Otherwise mDataDecorrenza, mDataSistema or
        /// mPosizioneCorr is null, ToString throws, and the exception reaches the caller.
        /// </summary>
        private void impostaHashTableCampi() {
            this.item.Clear();
            this.item.Add("mIdDatiIscritto", this.mIdDatiIscritto.ToString());
            this.item.Add("mDataDecorrenza", this.mDataDecorrenza.ToString());
            this.item.Add("mDataSistema", this.mDataSistema.ToString());
            this.item.Add("mPosizioneCorr", this.mPosizioneCorr.ToString());
            // setHashTableItem adds entries taken from the form's controls, and the table it
            // returns replaces item.
            this.item = this.utilitiesSupport.setHashTableItem(this.item, this.Controls, false);
            // The flag tells the data layer whether the grid holds any transfer rows: "1" for one
            // or more, "0" for none.
            if ((this.dataGridtrasferimenti.Rows.Count > 0)) {
                   this.item.Add("Trasferimenti", "1");
               } else {
                   this.item.Add("Trasferimenti", "0");
            }
        }

        /// <summary>
        /// Returns true on every path. Only a successful Insert in mode "modifica" closes the form
        /// and refreshes the opener grid.
        /// </summary>
        public override bool Salva() {
            if ((this.ControlloDati() == true)) {
                if ((System.Windows.Forms.MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)) {
                    switch (this.Modalita.ToLower()) {
                        case "modifica":
                            if ((this.Insert() == true)) {
                                try {
                                    // matricola must parse as an integer, and empty text throws
                                    // here. A failed notification only shows a message; the record
                                    // is already inserted and the form still closes.
                                    DataEntityThier.CreaNotificaWorkFlow notifica = new DataEntityThier.CreaNotificaWorkFlow("Iscrizione Albo", System.Convert.ToInt32(this.matricola.Text), Program.idutente, "");
                                } catch ( System.Exception ex) {
                                    System.Windows.Forms.MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                }
                                this.Dispose();
                                if ((this.OpenerForm.Name == "frmGrid")) {
                                    ((frmGrid)(this.OpenerForm)).AggiornaGrid(this.GridChoice);
                                }
                                return true;
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            return true;
        }

        public override void HelpTopic() {
            // Opens the help file at the topic whose id is the integer value of
            // menuTopic.iscritti.
            System.Windows.Forms.Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.iscritti).ToString());
        }

        public override bool Elimina() {
            return true;
        }

        /// <summary>
        /// Runs the record-level validation. On failure it shows the message and focuses the
        /// control whose name came back in focusName.
        /// </summary>
        private bool ControlloDati() {
            // On failure, controlloDati returns the message and the name of the control to focus.
            DataEntityThier.IscrizioneAlbo TrasfObj = new DataEntityThier.IscrizioneAlbo();
            this.impostaHashTableCampi();
            string mess;
            string focusName;
            bool fo;
            if ((TrasfObj.controlloDati(this.item, out mess, out focusName, out fo) == true)) {
                return true;
            } else {
                System.Windows.Forms.MessageBox.Show(mess, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Looks one level inside each group box; controls nested any deeper are not
                // searched for focusName.
                foreach (System.Windows.Forms.Control ctrl in this.Controls) {
                    if ((ctrl is System.Windows.Forms.GroupBox)) {
                        foreach (System.Windows.Forms.Control gctrl in ctrl.Controls) {
                            if ((gctrl.Name == focusName)) {
                                gctrl.Focus();
                            }
                        }
                    } else {
                        if ((ctrl.Name == focusName)) {
                            ctrl.Focus();
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Returns true only when XML generation succeeds and ModifyTable reports success. A
        /// failure in XML generation shows strErrMsg. A false from ModifyTable returns false with
        /// no message here. Any exception is shown and returns false.
        /// </summary>
        private bool Insert() {
            try {
                DataEntityThier.IscrizioneAlbo TrasfObj = new DataEntityThier.IscrizioneAlbo();
                this.impostaHashTableCampi();
                XDocument doc;
                string strErrMsg;
                if (TrasfObj.generaXmlInsert(this.item, out doc, out strErrMsg)) {
                    // The generated XML document is applied to the DatiIscritto table under the
                    // current user id.
                    if (this._dataInterface.ModifyTable(doc, Program.idutente, "DatiIscritto") == true) {
                        return true;
                    }
                } else {
                    System.Windows.Forms.MessageBox.Show(strErrMsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                return false;
            } catch (System.Exception err) {
                System.Windows.Forms.MessageBox.Show(err.Message, "Inserimento Iscrizione Albo", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        private bool Aggiorna() {
            return false;
        }

        /// <summary>
        /// The MDI parent must be an mdiForm, or the cast throws.
        /// </summary>
        public override void setToolBarButtons() {
            // Every item of the main toolbar is disabled first. Close, print and help are then
            // enabled, and save follows the user's security level for Iscrizione Albo.
            foreach (System.Windows.Forms.ToolStripItem toolItem in ((mdiForm)(this.MdiParent)).ToolStripPrincipale.Items) {
                toolItem.Enabled = false;
            }
            ((mdiForm)(this.MdiParent)).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)(this.MdiParent)).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new DataEntityThier.LevelSecurityUser("Iscrizione Albo", Program.userRoles).UserEnable;
            ((mdiForm)(this.MdiParent)).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)(this.MdiParent)).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }

        private void CaricaCboPosizioneGiuridica() {
            try {
                this.cboposizionegiuridica.Items.Clear();
                DataEntityThier.CaricaComboBox cbo = new DataEntityThier.CaricaComboBox();
                // The current position is trimmed and compared without case. "AS" lists positions
                // of level 7, and any other position lists level 11. Both filters require
                // utilizzoalbo <> 0.
                if ((this.mPosizioneCorr.ToString().Trim().ToUpper() == "AS")) {
                    this.cboposizionegiuridica.DataSource = cbo.CboTipoPosizioneGiuridica("utilizzoalbo <> 0 and livello = 7");
                } else {
                    this.cboposizionegiuridica.DataSource = cbo.CboTipoPosizioneGiuridica("utilizzoalbo <> 0 and livello = 11");
                }
                // The list items expose getKey and getValue, so SelectedValue yields the key that
                // generamatricola_Click passes on.
                this.cboposizionegiuridica.ValueMember = "getKey";
                this.cboposizionegiuridica.DisplayMember = "getValue";
                // An empty list makes this throw; the catch below reports it as a loading error.
                this.cboposizionegiuridica.SelectedIndex = 0;
            }
            catch ( System.Exception ex) {
                string mex = "Errore sql nel caricamento posizione giuridiche" + "\r\n";
                System.Windows.Forms.MessageBox.Show(mex + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void CaricaCboCollegi() {
            try {
                // The data source is cleared first because WinForms does not let Items change
                // while a DataSource is bound.
                this.cbocollegio.DataSource = null;
                this.cbocollegio.Items.Clear();
                DataEntityThier.CaricaComboBox cbo = new DataEntityThier.CaricaComboBox();
                this.cbocollegio.DataSource = cbo.CboCollegi();
                this.cbocollegio.ValueMember = "getKey";
                this.cbocollegio.DisplayMember = "getValue";
                this.cbocollegio.SelectedIndex = 0;
            }
            catch ( System.Exception ex) {
                string mex = "Errore sql nel caricamento tabella Collegi" + "\r\n";
                System.Windows.Forms.MessageBox.Show(mex + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Generates the number from the selected position key and the fixed argument "R". A null
        /// selection or a failure in generation is shown as a message, and matricola keeps its old
        /// text.
        /// </summary>
        private void generamatricola_Click(object sender, System.EventArgs e) {
            try {
                DataEntityThier.Algorithms al = new DataEntityThier.Algorithms();
                this.matricola.Text = al.GeneraMatricola(this.cboposizionegiuridica.SelectedValue.ToString(), "R").ToString();
            }
            catch ( System.Exception ex) {
                string mex = "Errore sql nella generazione della matricola" + "\r\n";
                System.Windows.Forms.MessageBox.Show(mex + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void saveToolStripButtonTrasf_Click(object sender, System.EventArgs e) {
            try {
                // IndiceRiga returns the position used below with the same 1-based convention,
                // where 0 means add.
                this.gridRowTrasferimenti = IndiceRiga(this.dataGridtrasferimenti, this.rigaTrasferimenti, this.gridRowTrasferimenti);
                // Builds a throwaway two-column grid of every transfer's dates as they would be
                // after this save, so validation sees the complete list.
                System.Windows.Forms.DataGridView _grid = new System.Windows.Forms.DataGridView();
                _grid.ColumnCount = 2;
                _grid.Columns[0].Name = "DataIscrizione";
                _grid.Columns[1].Name = "DataCancellazione";
                _grid.Columns[0].SortMode = DataGridViewColumnSortMode.Automatic;
                _grid.Columns[0].ValueType = typeof(DateTime);
                int i = 0;
                string[] row;
                // Example: while editing row 2 of 3, i is 1 on the second pass and equals 2 - 1,
                // so that slot takes the editor dates and rows 1 and 3 are copied. While adding,
                // all 3 rows are copied and a 4th is appended below.
                foreach (System.Windows.Forms.DataGridViewRow dgrow in this.dataGridtrasferimenti.Rows) {
                    if ((this.gridRowTrasferimenti != 0)) {
                        if ((i == (this.gridRowTrasferimenti - 1))) {
                            row = new string[] {
                                    this.dataiscrizione.Text,
                                    this.datacancellazione.Text};
                        } else {
                            row = new string[] {
                                    dgrow.Cells["DataIscrizione"].Value.ToString(),
                                    dgrow.Cells["DataCancellazione"].Value.ToString()};
                        }
                    } else {
                        row = new string[] {
                                dgrow.Cells["DataIscrizione"].Value.ToString(),
                                dgrow.Cells["DataCancellazione"].Value.ToString()};
                    }
                    _grid.Rows.Add(row);
                    i = (i + 1);
                }
                if ((this.gridRowTrasferimenti == 0)) {
                    row = new string[] {
                            this.dataiscrizione.Text,
                            this.datacancellazione.Text};
                    _grid.Rows.Add(row);
                }
                // The copy is sorted before validation so the checks run on the transfers in date
                // order.
                this.utilitiesSupport._tmpGridSort(_grid);
                if (this.ControlloDatiTrasferimenti(_grid)) {
                    if ((System.Windows.Forms.MessageBox.Show("Conferma il salvataggio della scheda?", "Conferma", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)) {
                        // On confirmation the editor values are written into the bound data. A new
                        // row goes into the DataTable with Progressivo 0. For an edit, the cells
                        // of row gridRowTrasferimenti - 1 are overwritten. Both paths set
                        // RegolaritàContributiva to "S".
                        if ((this.gridRowTrasferimenti == 0)) {
                            DataTable dtrow = ((DataTable)(this.dataGridtrasferimenti.DataSource));
                                DataRow dr = dtrow.NewRow();
                            dr["Progressivo"] = 0;
                            // These cells are looked up by the date controls' names, so the
                            // transfers table must have columns with those names.
                            dr[this.dataiscrizione.Name] = this.dataiscrizione.Text.Trim();
                            dr[this.datacancellazione.Name] = this.datacancellazione.Text.Trim();
                            dr["IdCollegi"] = this.cbocollegio.SelectedValue.ToString();
                            dr["Collegio"] = this.cbocollegio.Text.Trim();
                            dr["RegolaritàContributiva"] = "S";
                            dtrow.Rows.Add(dr);
                                this.dataGridtrasferimenti.DataSource = dtrow;
                        } else {
                            this.dataGridtrasferimenti.Rows[(this.gridRowTrasferimenti - 1)].Cells[this.dataiscrizione.Name].Value = this.dataiscrizione.Text.Trim();
                            this.dataGridtrasferimenti.Rows[(this.gridRowTrasferimenti - 1)].Cells[this.datacancellazione.Name].Value = this.datacancellazione.Text.Trim();
                            this.dataGridtrasferimenti.Rows[(this.gridRowTrasferimenti - 1)].Cells["IdCollegi"].Value = this.cbocollegio.SelectedValue.ToString();
                            this.dataGridtrasferimenti.Rows[(this.gridRowTrasferimenti - 1)].Cells["Collegio"].Value = this.cbocollegio.Text.Trim();
                            this.dataGridtrasferimenti.Rows[(this.gridRowTrasferimenti - 1)].Cells["RegolaritàContributiva"].Value = "S";
                        }
                        this.dataGridtrasferimenti.Refresh();
                        this.groupBoxmodificatrasferimenti.Visible = false;
                        System.ComponentModel.ListSortDirection direction = System.ComponentModel.ListSortDirection.Ascending;
                        // Sorting happens only after the write, so the row index used above still
                        // points at the row chosen on double-click.
                        this.dataGridtrasferimenti.Sort(this.dataGridtrasferimenti.Columns[6], direction);
                        // Restores the buttons to browse state and enables the main save again, as
                        // far as the user's security level allows.
                        this.newToolStripButtonTrasf.Enabled = true;
                        this.deleteToolStripButtonTrasf.Enabled = true;
                        this.saveToolStripButtonTrasf.Enabled = false;
                        ((mdiForm)(this.MdiParent)).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new DataEntityThier.LevelSecurityUser("Iscrizione Albo", Program.userRoles).UserEnable;
                   }
               }
            }
            catch ( System.Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.Message, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Validates the editor values against the whole sorted copy. On failure it focuses the
        /// matching control, looking only inside the transfer editor group box.
        /// </summary>
        private bool ControlloDatiTrasferimenti(DataGridView _grid) {
            DataEntityThier.IscrizioneAlbo TrasfObj = new DataEntityThier.IscrizioneAlbo();
            this.impostaHashTableCampiTrasferimenti(_grid);
            string mess;
            string focusName;
            bool fo;
            if ((TrasfObj.controlloDatiTab(this.itemTrasferimenti, out mess, out focusName, out fo) == true)) {
                return true;
            } else {
                    System.Windows.Forms.MessageBox.Show(mess, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                foreach (System.Windows.Forms.Control ctrl in this.groupBoxmodificatrasferimenti.Controls) {
                    if ((ctrl.Name == focusName)) {
                        ctrl.Focus();
                    }
                }
                return false;
            }
        }

        private void impostaHashTableCampiTrasferimenti(System.Windows.Forms.DataGridView _grid) {
            this.itemTrasferimenti.Clear();
            this.itemTrasferimenti = this.utilitiesSupport.setHashTableItem(this.itemTrasferimenti, this.groupBoxmodificatrasferimenti.Controls, false);
            // RowExclude is the 0-based index of the row being edited. Editing row 2 gives "1",
            // and adding gives "-1".
            this.itemTrasferimenti.Add("RowExclude", (this.gridRowTrasferimenti - 1).ToString());
            // The temporary grid object itself goes into the table so the validator can read the
            // other rows.
            this.itemTrasferimenti.Add("DataGrid", _grid);
        }

        /// <summary>
        /// Clears the text and masked boxes of the editor; the college combo keeps its selection.
        /// Then it hides the editor and returns the buttons to browse state.
        /// </summary>
        private void AnnullaToolStripButtonTrasf_Click(object sender, System.EventArgs e) {
            foreach (System.Windows.Forms.Control ctrl in this.groupBoxmodificatrasferimenti.Controls) {
                if (((ctrl is System.Windows.Forms.TextBox) 
                            | (ctrl is System.Windows.Forms.MaskedTextBox))) {
                    ctrl.Text = string.Empty;
                }
            }
            this.groupBoxmodificatrasferimenti.Visible = false;
            this.newToolStripButtonTrasf.Enabled = true;
            this.deleteToolStripButtonTrasf.Enabled = true;
            this.saveToolStripButtonTrasf.Enabled = false;
            ((mdiForm)(this.MdiParent)).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new DataEntityThier.LevelSecurityUser("Iscrizione Albo", Program.userRoles).UserEnable;
        }

        private void newToolStripButtonTrasf_Click(object sender, System.EventArgs e) {
            // Resetting to 0 makes the next save append a row instead of overwriting one. The date
            // boxes keep their current text.
            this.gridRowTrasferimenti = 0;
            this.cbocollegio.SelectedIndex = 0;
            this.newToolStripButtonTrasf.Enabled = false;
            this.deleteToolStripButtonTrasf.Enabled = false;
            this.saveToolStripButtonTrasf.Enabled = true;
            this.groupBoxmodificatrasferimenti.Visible = true;
            ((mdiForm)(this.MdiParent)).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = false;
        }

        /// <summary>
        /// Removes the first selected row from the grid only; nothing is written to the database
        /// here.
        /// </summary>
        private void deleteToolStripButtonTrasf_Click(object sender, System.EventArgs e) {
            if ((this.dataGridtrasferimenti.SelectedRows.Count > 0)) {
                this.dataGridtrasferimenti.Rows.Remove(this.dataGridtrasferimenti.SelectedRows[0]);
            } else {
                System.Windows.Forms.MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
        }

        private void dataGridtrasferimenti_DoubleClick(object sender, EventArgs e) {
            if ((this.dataGridtrasferimenti.SelectedRows.Count > 0)) {
                // Example: a current row with index 0 is stored as 1, and cells are then read back
                // from Rows[1 - 1].
                this.gridRowTrasferimenti = (this.dataGridtrasferimenti.CurrentRow.Index + 1);
                this.rigaTrasferimenti = RigaDati(this.dataGridtrasferimenti);
                // Copies the college id and the dates of the chosen row into the editor, so the
                // save handler can overwrite that row.
                this.cbocollegio.SelectedValue = this.dataGridtrasferimenti.Rows[(this.gridRowTrasferimenti - 1)].Cells["IdCollegi"].Value.ToString();
                this.dataiscrizione.Text = this.dataGridtrasferimenti.Rows[(this.gridRowTrasferimenti - 1)].Cells["DataIscrizione"].Value.ToString();
                this.datacancellazione.Text = this.dataGridtrasferimenti.Rows[(this.gridRowTrasferimenti - 1)].Cells["DataCancellazione"].Value.ToString();
                this.gridRowTrasferimenti = (this.dataGridtrasferimenti.CurrentRow.Index + 1);
                this.newToolStripButtonTrasf.Enabled = false;
                this.deleteToolStripButtonTrasf.Enabled = false;
                this.saveToolStripButtonTrasf.Enabled = true;
                this.groupBoxmodificatrasferimenti.Visible = true;
                ((mdiForm)(this.MdiParent)).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = false;
            } else {
                System.Windows.Forms.MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Disposes the designer components container, then lets the base form release the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. The transfer editor group box holds only the two date
        /// boxes, the college combo and their labels, so transfer validation and its focus search
        /// cover just those controls.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIscrizioneAlbo));
            this.matricola = new System.Windows.Forms.MaskedTextBox();
            this.generamatricola = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.cboposizionegiuridica = new System.Windows.Forms.ComboBox();
            this.numerodelibera = new System.Windows.Forms.MaskedTextBox();
            this.datanascita = new System.Windows.Forms.MaskedTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.sessom = new System.Windows.Forms.RadioButton();
            this.sessof = new System.Windows.Forms.RadioButton();
            this.codicefiscale = new System.Windows.Forms.TextBox();
            this.ananome = new System.Windows.Forms.TextBox();
            this.anacognome = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.datadelibera = new System.Windows.Forms.MaskedTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.matricolaProvv = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.datarichiesta = new System.Windows.Forms.MaskedTextBox();
            this.dataGridtrasferimenti = new System.Windows.Forms.DataGridView();
            this.groupBoxmodificatrasferimenti = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.datacancellazione = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dataiscrizione = new System.Windows.Forms.MaskedTextBox();
            this.cbocollegio = new System.Windows.Forms.ComboBox();
            this.toolStripTrasf = new System.Windows.Forms.ToolStrip();
            this.saveToolStripButtonTrasf = new System.Windows.Forms.ToolStripButton();
            this.newToolStripButtonTrasf = new System.Windows.Forms.ToolStripButton();
            this.deleteToolStripButtonTrasf = new System.Windows.Forms.ToolStripButton();
            this.AnnullaToolStripButtonTrasf = new System.Windows.Forms.ToolStripButton();
            this.label7 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridtrasferimenti)).BeginInit();
            this.groupBoxmodificatrasferimenti.SuspendLayout();
            this.toolStripTrasf.SuspendLayout();
            this.SuspendLayout();
            // 
            // matricola
            // 
            this.matricola.Location = new System.Drawing.Point(170, 153);
            this.matricola.Mask = "999999";
            this.matricola.Name = "matricola";
            this.matricola.Size = new System.Drawing.Size(49, 20);
            this.matricola.TabIndex = 18;
            // 
            // generamatricola
            // 
            this.generamatricola.Location = new System.Drawing.Point(236, 151);
            this.generamatricola.Name = "generamatricola";
            this.generamatricola.Size = new System.Drawing.Size(94, 23);
            this.generamatricola.TabIndex = 19;
            this.generamatricola.Text = "Genera Numero";
            this.generamatricola.UseVisualStyleBackColor = true;
            this.generamatricola.Click += new System.EventHandler(this.generamatricola_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(12, 154);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(128, 15);
            this.label27.TabIndex = 17;
            this.label27.Text = "Numero Iscrizione ";
            // 
            // cboposizionegiuridica
            // 
            this.cboposizionegiuridica.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboposizionegiuridica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboposizionegiuridica.FormattingEnabled = true;
            this.cboposizionegiuridica.Location = new System.Drawing.Point(335, 151);
            this.cboposizionegiuridica.Name = "cboposizionegiuridica";
            this.cboposizionegiuridica.Size = new System.Drawing.Size(278, 23);
            this.cboposizionegiuridica.TabIndex = 20;
            // 
            // numerodelibera
            // 
            this.numerodelibera.Location = new System.Drawing.Point(467, 191);
            this.numerodelibera.Mask = "999999";
            this.numerodelibera.Name = "numerodelibera";
            this.numerodelibera.Size = new System.Drawing.Size(43, 20);
            this.numerodelibera.TabIndex = 26;
            // 
            // datanascita
            // 
            this.datanascita.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datanascita.Location = new System.Drawing.Point(527, 72);
            this.datanascita.Mask = "00/00/0000";
            this.datanascita.Name = "datanascita";
            this.datanascita.Size = new System.Drawing.Size(81, 20);
            this.datanascita.TabIndex = 6;
            this.datanascita.ValidatingType = typeof(System.DateTime);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.sessom);
            this.groupBox1.Controls.Add(this.sessof);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(170, 62);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(152, 33);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // sessom
            // 
            this.sessom.AutoSize = true;
            this.sessom.Location = new System.Drawing.Point(28, 11);
            this.sessom.Name = "sessom";
            this.sessom.Size = new System.Drawing.Size(37, 19);
            this.sessom.TabIndex = 0;
            this.sessom.TabStop = true;
            this.sessom.Text = "M";
            this.sessom.UseVisualStyleBackColor = true;
            // 
            // sessof
            // 
            this.sessof.AutoSize = true;
            this.sessof.Location = new System.Drawing.Point(85, 11);
            this.sessof.Name = "sessof";
            this.sessof.Size = new System.Drawing.Size(33, 19);
            this.sessof.TabIndex = 1;
            this.sessof.TabStop = true;
            this.sessof.Text = "F";
            this.sessof.UseVisualStyleBackColor = true;
            // 
            // codicefiscale
            // 
            this.codicefiscale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codicefiscale.Location = new System.Drawing.Point(341, 73);
            this.codicefiscale.MaxLength = 16;
            this.codicefiscale.Name = "codicefiscale";
            this.codicefiscale.Size = new System.Drawing.Size(155, 21);
            this.codicefiscale.TabIndex = 5;
            // 
            // ananome
            // 
            this.ananome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ananome.Location = new System.Drawing.Point(170, 36);
            this.ananome.MaxLength = 255;
            this.ananome.Name = "ananome";
            this.ananome.Size = new System.Drawing.Size(438, 21);
            this.ananome.TabIndex = 3;
            // 
            // anacognome
            // 
            this.anacognome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.anacognome.Location = new System.Drawing.Point(170, 9);
            this.anacognome.MaxLength = 255;
            this.anacognome.Name = "anacognome";
            this.anacognome.Size = new System.Drawing.Size(438, 21);
            this.anacognome.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(12, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 15);
            this.label4.TabIndex = 0;
            this.label4.Text = "Richiedente";
            // 
            // datadelibera
            // 
            this.datadelibera.Location = new System.Drawing.Point(170, 191);
            this.datadelibera.Mask = "00/00/0000";
            this.datadelibera.Name = "datadelibera";
            this.datadelibera.Size = new System.Drawing.Size(81, 20);
            this.datadelibera.TabIndex = 24;
            this.datadelibera.ValidatingType = typeof(System.DateTime);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(12, 192);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(94, 15);
            this.label14.TabIndex = 23;
            this.label14.Text = "Data delibera";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(332, 192);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(115, 15);
            this.label2.TabIndex = 25;
            this.label2.Text = "Numero delibera";
            // 
            // matricolaProvv
            // 
            this.matricolaProvv.Location = new System.Drawing.Point(117, 9);
            this.matricolaProvv.Mask = "999999";
            this.matricolaProvv.Name = "matricolaProvv";
            this.matricolaProvv.Size = new System.Drawing.Size(50, 20);
            this.matricolaProvv.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 111);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 15);
            this.label1.TabIndex = 15;
            this.label1.Text = "Data richiesta";
            // 
            // datarichiesta
            // 
            this.datarichiesta.Location = new System.Drawing.Point(170, 110);
            this.datarichiesta.Mask = "00/00/0000";
            this.datarichiesta.Name = "datarichiesta";
            this.datarichiesta.Size = new System.Drawing.Size(81, 20);
            this.datarichiesta.TabIndex = 16;
            this.datarichiesta.ValidatingType = typeof(System.DateTime);
            // 
            // dataGridtrasferimenti
            // 
            this.dataGridtrasferimenti.AllowUserToAddRows = false;
            this.dataGridtrasferimenti.AllowUserToDeleteRows = false;
            this.dataGridtrasferimenti.AllowUserToOrderColumns = true;
            this.dataGridtrasferimenti.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridtrasferimenti.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.dataGridtrasferimenti.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridtrasferimenti.Location = new System.Drawing.Point(3, 365);
            this.dataGridtrasferimenti.Name = "dataGridtrasferimenti";
            this.dataGridtrasferimenti.ReadOnly = true;
            this.dataGridtrasferimenti.Size = new System.Drawing.Size(610, 63);
            this.dataGridtrasferimenti.TabIndex = 82;
            this.dataGridtrasferimenti.DoubleClick += new System.EventHandler(this.dataGridtrasferimenti_DoubleClick);
            // 
            // groupBoxmodificatrasferimenti
            // 
            this.groupBoxmodificatrasferimenti.Controls.Add(this.label6);
            this.groupBoxmodificatrasferimenti.Controls.Add(this.label5);
            this.groupBoxmodificatrasferimenti.Controls.Add(this.datacancellazione);
            this.groupBoxmodificatrasferimenti.Controls.Add(this.label3);
            this.groupBoxmodificatrasferimenti.Controls.Add(this.dataiscrizione);
            this.groupBoxmodificatrasferimenti.Controls.Add(this.cbocollegio);
            this.groupBoxmodificatrasferimenti.Location = new System.Drawing.Point(8, 240);
            this.groupBoxmodificatrasferimenti.Name = "groupBoxmodificatrasferimenti";
            this.groupBoxmodificatrasferimenti.Size = new System.Drawing.Size(605, 66);
            this.groupBoxmodificatrasferimenti.TabIndex = 83;
            this.groupBoxmodificatrasferimenti.TabStop = false;
            this.groupBoxmodificatrasferimenti.Text = "Trasferimenti";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(397, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 15);
            this.label6.TabIndex = 85;
            this.label6.Text = "Collegio";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(153, 34);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(19, 15);
            this.label5.TabIndex = 27;
            this.label5.Text = "Al";
            // 
            // datacancellazione
            // 
            this.datacancellazione.Location = new System.Drawing.Point(184, 33);
            this.datacancellazione.Mask = "00/00/0000";
            this.datacancellazione.Name = "datacancellazione";
            this.datacancellazione.Size = new System.Drawing.Size(81, 20);
            this.datacancellazione.TabIndex = 28;
            this.datacancellazione.ValidatingType = typeof(System.DateTime);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(14, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 15);
            this.label3.TabIndex = 25;
            this.label3.Text = "Dal";
            // 
            // dataiscrizione
            // 
            this.dataiscrizione.Location = new System.Drawing.Point(49, 33);
            this.dataiscrizione.Mask = "00/00/0000";
            this.dataiscrizione.Name = "dataiscrizione";
            this.dataiscrizione.Size = new System.Drawing.Size(81, 20);
            this.dataiscrizione.TabIndex = 26;
            this.dataiscrizione.ValidatingType = typeof(System.DateTime);
            // 
            // cbocollegio
            // 
            this.cbocollegio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbocollegio.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbocollegio.FormattingEnabled = true;
            this.cbocollegio.Location = new System.Drawing.Point(270, 31);
            this.cbocollegio.Name = "cbocollegio";
            this.cbocollegio.Size = new System.Drawing.Size(318, 23);
            this.cbocollegio.TabIndex = 23;
            // 
            // toolStripTrasf
            // 
            this.toolStripTrasf.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.toolStripTrasf.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.toolStripTrasf.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripTrasf.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripButtonTrasf,
            this.newToolStripButtonTrasf,
            this.deleteToolStripButtonTrasf,
            this.AnnullaToolStripButtonTrasf});
            this.toolStripTrasf.Location = new System.Drawing.Point(514, 337);
            this.toolStripTrasf.Name = "toolStripTrasf";
            this.toolStripTrasf.Size = new System.Drawing.Size(104, 25);
            this.toolStripTrasf.TabIndex = 84;
            this.toolStripTrasf.Text = "toolStrip1";
            // 
            // saveToolStripButtonTrasf
            // 
            this.saveToolStripButtonTrasf.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveToolStripButtonTrasf.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButtonTrasf.Image")));
            this.saveToolStripButtonTrasf.ImageTransparentColor = System.Drawing.Color.Black;
            this.saveToolStripButtonTrasf.Name = "saveToolStripButtonTrasf";
            this.saveToolStripButtonTrasf.Size = new System.Drawing.Size(23, 22);
            this.saveToolStripButtonTrasf.Text = "Save";
            this.saveToolStripButtonTrasf.ToolTipText = "Salva";
            this.saveToolStripButtonTrasf.Click += new System.EventHandler(this.saveToolStripButtonTrasf_Click);
            // 
            // newToolStripButtonTrasf
            // 
            this.newToolStripButtonTrasf.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newToolStripButtonTrasf.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripButtonTrasf.Image")));
            this.newToolStripButtonTrasf.ImageTransparentColor = System.Drawing.Color.Black;
            this.newToolStripButtonTrasf.Name = "newToolStripButtonTrasf";
            this.newToolStripButtonTrasf.Size = new System.Drawing.Size(23, 22);
            this.newToolStripButtonTrasf.ToolTipText = "Nuovo";
            this.newToolStripButtonTrasf.Click += new System.EventHandler(this.newToolStripButtonTrasf_Click);
            // 
            // deleteToolStripButtonTrasf
            // 
            this.deleteToolStripButtonTrasf.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.deleteToolStripButtonTrasf.Image = global::LanveVel.Properties.Resources.delete;
            this.deleteToolStripButtonTrasf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteToolStripButtonTrasf.Name = "deleteToolStripButtonTrasf";
            this.deleteToolStripButtonTrasf.Size = new System.Drawing.Size(23, 22);
            this.deleteToolStripButtonTrasf.ToolTipText = "Elimina";
            this.deleteToolStripButtonTrasf.Click += new System.EventHandler(this.deleteToolStripButtonTrasf_Click);
            // 
            // AnnullaToolStripButtonTrasf
            // 
            this.AnnullaToolStripButtonTrasf.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AnnullaToolStripButtonTrasf.Image = global::LanveVel.Properties.Resources.bClose;
            this.AnnullaToolStripButtonTrasf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AnnullaToolStripButtonTrasf.Name = "AnnullaToolStripButtonTrasf";
            this.AnnullaToolStripButtonTrasf.Size = new System.Drawing.Size(23, 22);
            this.AnnullaToolStripButtonTrasf.ToolTipText = "Annulla";
            this.AnnullaToolStripButtonTrasf.Click += new System.EventHandler(this.AnnullaToolStripButtonTrasf_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(2, 347);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(149, 15);
            this.label7.TabIndex = 85;
            this.label7.Text = "Trasferimenti Collegio";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(400, 133);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(132, 15);
            this.label38.TabIndex = 86;
            this.label38.Text = "Posizione Giuridica";
            // 
            // FrmIscrizioneAlbo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(620, 440);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.toolStripTrasf);
            this.Controls.Add(this.groupBoxmodificatrasferimenti);
            this.Controls.Add(this.dataGridtrasferimenti);
            this.Controls.Add(this.datarichiesta);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.matricolaProvv);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.datadelibera);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.datanascita);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.codicefiscale);
            this.Controls.Add(this.ananome);
            this.Controls.Add(this.anacognome);
            this.Controls.Add(this.numerodelibera);
            this.Controls.Add(this.cboposizionegiuridica);
            this.Controls.Add(this.matricola);
            this.Controls.Add(this.generamatricola);
            this.Controls.Add(this.label27);
            this.Name = "FrmIscrizioneAlbo";
            this.Text = "Delibera Iscrizione";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridtrasferimenti)).EndInit();
            this.groupBoxmodificatrasferimenti.ResumeLayout(false);
            this.groupBoxmodificatrasferimenti.PerformLayout();
            this.toolStripTrasf.ResumeLayout(false);
            this.toolStripTrasf.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
