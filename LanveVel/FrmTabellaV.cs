/*
 * Edits one record of TabellaParametriAlertProvvedimenti: the days before an alert starts, a
 * variation reason whose description contains "sospension", and a deprecated flag, plus a grid of
 * per-user alert rows, each with three alert flags. In "nuovo" mode only the header fields are
 * shown, while Modifica loads an existing record, its user list and its detail rows. Detail rows
 * change only in the grid's in-memory DataTable, through the small toolbar and a double-click on
 * the grid. Salva and Elimina pack the header, the grid and the change flag into a Hashtable, have
 * Tabelle check it and build XML, and send that XML to DataInterface.ModifyTable.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using System.Xml.Linq;
using RenviFen;
using DataEntityThier;

namespace LanveVel
{
    public partial class FrmTabellaV : childForm
    {
        /// <summary>
        /// Key of the record being edited, read in Modifica; it stays 0 in new mode and is passed
        /// as "mId" and stamped on new detail rows.
        /// </summary>
        int mId;
        /// <summary>
        /// Detail edit cursor: 0 means the next detail save appends a new row, and any other value
        /// is the 1-based index of the grid row being edited, so 0 can never be mistaken for the
        /// first row.
        /// </summary>
        int gridRowRighe = 0;
        /// <summary>
        /// Database row loaded by Modifica; Aggiorna passes it to generaXmlUpdate with the edited
        /// values.
        /// </summary>
        DataRow dr;
        /// <summary>
        /// Set once any detail row is saved or deleted, and sent as "1" or "0" so the save can tell
        /// whether the grid changed.
        /// </summary>
        Boolean bDettaglioModificato = false;

        /// <summary>
        /// Data access and helper objects shared by every method; item holds the header values and
        /// itemDett the detail values.
        /// </summary>
        DataInterface _dataInterface = new DataInterface();
        Hashtable item = new Hashtable();
        Hashtable itemDett = new Hashtable();
        UtilitiesSupport utilitiesSupport = new UtilitiesSupport();

        public FrmTabellaV()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the "nuovo" mode is handled at load time; other modes get their data through
        /// Modifica.
        /// </summary>
        private void FrmTabellaV_Load(object sender, EventArgs e)
        {
            if (Modalita != string.Empty)
            {
                switch (Modalita.ToLower())
                {
                    case "nuovo":
                        Nuovo();
                        break;
                }
            }
        }

        /// <summary>
        /// A new record has no key yet, so the user, alert flag, detail toolbar and grid controls
        /// are hidden.
        /// </summary>
        void impostaCampi()
        {
            lblUtente.Visible = false;
            cboUtenti.Visible = false;
            ckAlertIscritti.Visible = false;
            ckAlertEmail.Visible = false;
            ckAlertWorkFlow.Visible = false;
            toolStripRighe.Visible = false;
            dataGridRighe.Visible = false;
        }

        public void Nuovo()
        {
            impostaCampi();
            // Loads the reason list, which leaves the blank first entry selected.
            CaricaCboMotivoVariazione();
        } // End funct.

        /// <summary>
        /// Loads the record whose key is in the first cell of the chosen grid row, fills the header
        /// controls, then binds the record's user rows to the detail grid. Any failure, including a
        /// key with no matching row (Rows[0] then throws), shows an error and returns false;
        /// success returns true.
        /// </summary>
        public override Boolean Modifica(DataGridViewRow recordDaModificare)
        {
            try
            {
                // Detail fields start read-only until the user presses New or double-clicks a row.
                DisabilitaCampiDett();

                saveToolStripButtonRighe.Enabled = false;

                // The key is passed through Convert.ToInt32 before it is joined into the where
                // clause, so only a number reaches the query.
                dr = _dataInterface.returnData("*", "TabellaParametriAlertProvvedimenti", "IdTabellaParametriAlertProvvedimenti ="
                                                  + Convert.ToInt32(recordDaModificare.Cells[0].Value).ToString(), "").Rows[0];

                mId = Convert.ToInt32(dr["IdTabellaParametriAlertProvvedimenti"]);

                GGAttivaAvviso.Text = dr["GGAttivaAvviso"].ToString();
                // The combo must be filled before SelectedValue is set, or there is no item with
                // that value to select.
                CaricaCboMotivoVariazione();
                cboMotivoVariazione.SelectedValue = dr["IdMotivoVariazione"];

                // SeDeprecato is turned into a bool by Convert.ToBoolean, so a stored 1 checks the
                // box and 0 clears it.
                ckDeprecato.Checked = Convert.ToBoolean(dr["SeDeprecato"]);
 
                // Carica combo utenti
                CaricaCboUtenti();

                // Carica righe multi
                GridDetailsQuery p = new GridDetailsQuery();
                // Builds the column list, table, filter and order for the detail rows of this
                // record; the query is then run by returnData.
                p.TabellaParametriAvvisiProvvedimentiVarPosGiur("IdTabellaParametriAlertProvvedimenti = "
                                                                  + dr["IdTabellaParametriAlertProvvedimenti"].ToString());

                // This DataTable becomes the grid's DataSource, and saveToolStripButtonRighe_Click
                // later casts DataSource back to DataTable to add rows.
                dataGridRighe.DataSource = _dataInterface.returnData(p.itemName, p.tableName, p.whereCond, p.orderBy);
                // Column setup needs the columns just bound, so it runs after the DataSource is
                // assigned.
                ImpostaGrid();
            }
            catch (Exception ex)
            {
                String message = "Errore sql nel caricamento della tabella\r\n";
                System.Windows.Forms.MessageBox.Show(message + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
       
            return true;
        }

        /// <summary>
        /// Looks up columns by name, so the detail query must return
        /// IdTabellaParametriAlertProvvedimentiUtenti, IdTabellaParametriAlertProvvedimenti,
        /// Utente, UserId and the three SeAlert columns, or the indexer returns null and the
        /// property access throws. The two key columns are hidden.
        /// </summary>
        void ImpostaGrid()
        {
            dataGridRighe.Columns["IdTabellaParametriAlertProvvedimentiUtenti"].Visible = false;
            dataGridRighe.Columns["IdTabellaParametriAlertProvvedimenti"].Visible = false;

            dataGridRighe.Columns["SeAlertIscritti"].HeaderText = "Alert Iscritti";
            dataGridRighe.Columns["SeAlertEmail"].HeaderText = "Alert Email";
            dataGridRighe.Columns["SeAlertWorkFlow"].HeaderText = "Alert WorkFlow";

            dataGridRighe.Columns["Utente"].Width = 300;
            dataGridRighe.Columns["UserId"].Width = 250;
            dataGridRighe.Columns["SeAlertIscritti"].Width = 100;
            dataGridRighe.Columns["SeAlertEmail"].Width = 100;
            dataGridRighe.Columns["SeAlertWorkFlow"].Width = 100;

            dataGridRighe.Columns["SeAlertIscritti"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            dataGridRighe.Columns["SeAlertEmail"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            dataGridRighe.Columns["SeAlertWorkFlow"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
 
            dataGridRighe.Refresh();
        }

        /// <summary>
        /// Fills the reason combo with reasons where UtilizzoAlbo is not 0 and the description
        /// contains "sospension", sorted by description.
        /// </summary>
        void CaricaCboMotivoVariazione()
        {
            try
            {
                // Clears any loose items before DataSource is set, since a bound combo cannot have
                // its own items.
                cboMotivoVariazione.Items.Clear();

                DataTable dt = _dataInterface.returnData("IdMotivoVariazione, Descrizione", "TipoMotivoVariazione", 
                                                           "UtilizzoAlbo <> 0 And Descrizione Like '%sospension%'", "Descrizione");

                System.Collections.Generic.List<MyCollection> coll = new System.Collections.Generic.List<MyCollection>();

                // Key 0 with empty text is the "no reason" entry, and it is selected by default
                // below.
                coll.Add(new MyCollection(0, ""));
                foreach (DataRow r in dt.Rows)
                {
                    coll.Add(new MyCollection(r["IdMotivoVariazione"], r["Descrizione"].ToString().Trim()));
                }

                cboMotivoVariazione.DataSource = coll;
                // Key and text are read through the getkey and getValue members of MyCollection.
                cboMotivoVariazione.ValueMember = "getkey";
                cboMotivoVariazione.DisplayMember = "getValue";
                cboMotivoVariazione.SelectedIndex = 0;
                cboMotivoVariazione.Refresh();
            }
            catch (System.Exception e)
            {
                // A load error is only shown, so the form stays open with an empty or partly
                // filled combo.
                MessageBox.Show(e.Message, "Carica motivi var.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the user combo from every Utenti row, sorted by surname and then first name,
        /// showing "Cognome Nome" with UserId as the value.
        /// </summary>
        void CaricaCboUtenti()
        {
            try
            {
                cboUtenti.Items.Clear();

                DataTable dt = _dataInterface.returnData("UserId, Cognome, Nome", "Utenti", "", "Cognome, Nome");
  
                System.Collections.Generic.List<MyCollection> coll = new System.Collections.Generic.List<MyCollection>();

                // Empty key with empty text stands for "no user" and is the default selection.
                coll.Add(new MyCollection("", ""));
                foreach (DataRow r in dt.Rows)
                {
                    // Trim removes padding from each name part, so for example "Rossi  " and
                    // "Mario " show as "Rossi Mario".
                    coll.Add(new MyCollection(r["UserId"].ToString(), r["Cognome"].ToString().Trim() + " " + r["Nome"].ToString().Trim()));
                }

                cboUtenti.DataSource = coll;
                cboUtenti.ValueMember = "getkey";
                cboUtenti.DisplayMember = "getValue";
                cboUtenti.SelectedIndex = 0;
                cboUtenti.Refresh();
            }
            catch (System.Exception e)
            {
                MessageBox.Show(e.Message, "Carica utenti", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebuilds item from scratch each time, so keys from an earlier call cannot cause a
        /// duplicate-key error in Add.
        /// </summary>
        private void impostaHashTableCampi()
        {
            item.Clear();
            item.Add("tabella", "TabellaParametriAlertProvvedimenti");
            item.Add("mId", mId.ToString());
            item.Add("IdMotivoVariazione", cboMotivoVariazione.SelectedValue);
            // The grid control itself goes into the table, so the rows shown at save time, edits
            // and deletions included, travel with the header.
            item.Add("DgvRighe", dataGridRighe);
            item.Add("ModalitaForm", Modalita.ToLower());
            item.Add("DettaglioModificato", bDettaglioModificato ? "1" : "0");

            // setHashTableItem adds values taken from the form's controls to the fixed entries and
            // returns the table that replaces item.
            item = utilitiesSupport.setHashTableItem(item, Controls, false);
        }

        /// <summary>
        /// Returns true when Tabelle.controlloDati accepts item; otherwise shows its message and
        /// moves focus to the control it names.
        /// </summary>
        Boolean ControlloDati()
        {
            Tabelle t = new Tabelle();
            impostaHashTableCampi();
            String strMessage;
            String controlName;
            Boolean bCancel;

            if (t.controlloDati(item, out strMessage, out controlName, out bCancel) == true)
                return true;
            else
            {
                MessageBox.Show(strMessage, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Only the form's direct child controls are searched, matched by Name against the
                // name returned by the check.
                foreach (Control ctrl in Controls)
                {
                    if (ctrl.Name == controlName)
                    {
                        ctrl.Focus();
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Validates, asks for confirmation, then inserts or updates according to Modalita, and
        /// closes the form only when the write succeeds. Every path returns true, whether the check
        /// fails, the user says No or the write fails.
        /// </summary>
        public override Boolean Salva()
        {
            if (ControlloDati() == true)
            {
                if (MessageBox.Show("Conferma salvataggio?", Text, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    switch (Modalita.ToLower())
                    {
                        case "nuovo":
                            if (Insert() == true)  {
                                // Refreshes the opener's grid only when the opener is frmGrid,
                                // which the cast needs.
                                if (OpenerForm.Name == "frmGrid")
                                    ((frmGrid)OpenerForm).AggiornaGrid("parametri avvisi scadenza sospensioni");
                                Dispose();
                            }
                            return true;
                        case "modifica":
                            if (Aggiorna() == true) {
                                Dispose();
                                if (OpenerForm.Name == "frmGrid")
                                    ((frmGrid)OpenerForm).AggiornaGrid("parametri avvisi scadenza sospensioni");
                            }
                            return true;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Builds insert XML from item and applies it through ModifyTable with the current user id.
        /// An XML build failure shows Tabelle's message; a false result from ModifyTable returns
        /// false with no message here.
        /// </summary>
        Boolean Insert()
        {
            try
            {
                Tabelle t = new Tabelle();
                impostaHashTableCampi();

                XDocument xdoc;
                String messaggio;

                if (t.generaXmlInsert(item, out xdoc, out messaggio) == true)
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "TabellaParametriAvvisiProvvedimentiVarPosGiur") == true)
                        return true;
                }
                else
                    MessageBox.Show(messaggio, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Inserimento dati tabella", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Works like Insert, but passes dr, the row loaded in Modifica, to generaXmlUpdate with
        /// the current values.
        /// </summary>
        Boolean Aggiorna()
        {
            try
            {
                Tabelle t = new Tabelle();
                impostaHashTableCampi();

                XDocument xdoc;
                String messaggio;

                if (t.generaXmlUpdate(item, dr, out xdoc, out messaggio) == true)
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "TabellaParametriAvvisiProvvedimentiVarPosGiur") == true)
                        return true;
                }
                else
                    MessageBox.Show(messaggio, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Aggiornamento dati tabella", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Asks for confirmation, then builds delete XML from the same item used for saving and
        /// sends it through ModifyTable; on success it refreshes frmGrid and closes. Returns false
        /// whenever the user confirmed, whatever the outcome, and true when the user declines.
        /// </summary>
        public override Boolean Elimina()
        {
            Tabelle t;
            XDocument xdoc;
            string message;

            if (MessageBox.Show("Conferma eliminazione?", Text, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                t = new Tabelle();
                impostaHashTableCampi();

                if (t.generaXmlDelete(item, out xdoc, out message) == true)
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "TabellaParametriAvvisiProvvedimentiVarPosGiur") == true)
                    {
                        if (OpenerForm.Name == "frmGrid")
                            ((frmGrid)OpenerForm).AggiornaGrid("parametri avvisi scadenza sospensioni");
                        Dispose();
                    }
                }
                else
                    MessageBox.Show(message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Detail check input: the selected user's key plus control values from setHashTableItem; a
        /// blank selection sends an empty string.
        /// </summary>
        private void impostaHashTableCampiDett()
        {
            itemDett.Clear();
            itemDett.Add("tabella", "TabellaParametriAlertProvvedimenti");
            itemDett.Add("UserId", cboUtenti.SelectedValue);

            itemDett = utilitiesSupport.setHashTableItem(itemDett, Controls, false);
        }

        /// <summary>
        /// Passes when Tabelle.controlloDatiTab accepts itemDett. If it also sets bCancel, the
        /// message is shown as a warning but the row is still accepted; otherwise an error is shown
        /// and the named control gets focus.
        /// </summary>
        Boolean ControlloDatiRighe()
        {
            Tabelle t = new Tabelle();
            impostaHashTableCampiDett();
            String strMessage;
            String controlName;
            Boolean bCancel;

            if (t.controlloDatiTab(itemDett, out strMessage, out controlName, out bCancel) == true)
            {
                if (bCancel)
                {
                    MessageBox.Show(strMessage, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                return true;
            }
            else
            {
                MessageBox.Show(strMessage, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                foreach (Control ctrl in Controls)
                {
                    if (ctrl.Name == controlName)
                    {
                        ctrl.Focus();
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Index 0 is the blank entry added by CaricaCboUtenti, so this needs that combo to be
        /// loaded first.
        /// </summary>
        void PulisciCampiDett()
        {
            cboUtenti.SelectedIndex = 0;
            ckAlertIscritti.Checked = false;
            ckAlertEmail.Checked = false;
            ckAlertWorkFlow.Checked = false;
        }

        void AbilitaCampiDett()
        {
            cboUtenti.Enabled = true;
            ckAlertIscritti.Enabled = true;
            ckAlertEmail.Enabled = true;
            ckAlertWorkFlow.Enabled = true;
        }

        void DisabilitaCampiDett()
        {
            cboUtenti.Enabled = false;
            ckAlertIscritti.Enabled = false;
            ckAlertEmail.Enabled = false;
            ckAlertWorkFlow.Enabled = false;
        }

        /// <summary>
        /// Starts adding a detail row: gridRowRighe 0 marks an append, and the grid, New and Delete
        /// are locked until Save or Cancel.
        /// </summary>
        private void newToolStripButtonRighe_Click(object sender, EventArgs e)
        {
            gridRowRighe = 0;
            PulisciCampiDett();
            AbilitaCampiDett();
            dataGridRighe.Enabled = false;
            toolStripRighe.Enabled = true;
            newToolStripButtonRighe.Enabled = false;
            deleteToolStripButtonRighe.Enabled = false;
            saveToolStripButtonRighe.Enabled = true;
            cboUtenti.Focus();
        }

        /// <summary>
        /// Writes the detail fields into the in-memory grid only; nothing reaches the database
        /// until Salva sends the grid in item.
        /// </summary>
        private void saveToolStripButtonRighe_Click(object sender, EventArgs e)
        {
            try
            {
                if (ControlloDatiRighe() == true)
                {
                    if (gridRowRighe == 0)
                    {
                        // The DataSource must be the DataTable bound in Modifica; in new mode
                        // nothing is bound, so this cast has no table to use.
                        DataTable dt = (DataTable)dataGridRighe.DataSource;
                        DataRow newRow = dt.NewRow();

                        newRow["IdTabellaParametriAlertProvvedimenti"] = mId;
                        newRow["Utente"] = cboUtenti.Text;
                        newRow["UserId"] = cboUtenti.SelectedValue.ToString();
                        // Flags are stored as 1 or 0, which Convert.ToBoolean turns back into
                        // check states on double-click.
                        newRow["SeAlertIscritti"] = ckAlertIscritti.Checked ? 1 : 0;
                        newRow["SeAlertEmail"] = ckAlertEmail.Checked ? 1 : 0;
                        newRow["SeAlertWorkFlow"] = ckAlertWorkFlow.Checked ? 1 : 0; 

                        dt.Rows.Add(newRow);
                        dataGridRighe.DataSource = dt;
                    }
                    else
                    {
                        // gridRowRighe is 1-based, so the row index is gridRowRighe - 1; for
                        // example, editing the third row sets gridRowRighe to 3 and writes to
                        // Rows[2].
                        dataGridRighe.Rows[gridRowRighe - 1].Cells["UserId"].Value = cboUtenti.SelectedValue.ToString();
                        dataGridRighe.Rows[gridRowRighe - 1].Cells["Utente"].Value = cboUtenti.Text;
                        dataGridRighe.Rows[gridRowRighe - 1].Cells["SeAlertIscritti"].Value = ckAlertIscritti.Checked ? 1 : 0;
                        dataGridRighe.Rows[gridRowRighe - 1].Cells["SeAlertEmail"].Value = ckAlertEmail.Checked ? 1 : 0;
                        dataGridRighe.Rows[gridRowRighe - 1].Cells["SeAlertWorkFlow"].Value = ckAlertWorkFlow.Checked ? 1 : 0;
                    }

                    dataGridRighe.Refresh();

                    PulisciCampiDett();
                    DisabilitaCampiDett();

                    dataGridRighe.Enabled = true;
                    newToolStripButtonRighe.Enabled = true;
                    deleteToolStripButtonRighe.Enabled = true;
                    saveToolStripButtonRighe.Enabled = false;

                    // Returns to append mode and records that the detail list changed.
                    gridRowRighe = 0;
                    bDettaglioModificato = true;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Removes only the first selected row from the grid and marks the detail as changed; no
        /// database call is made here.
        /// </summary>
        private void deleteToolStripButtonRighe_Click(object sender, EventArgs e)
        {
            if (dataGridRighe.SelectedRows.Count > 0)
            {
                dataGridRighe.Rows.Remove(dataGridRighe.SelectedRows[0]);
                gridRowRighe = 0;
                bDettaglioModificato = true;
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Drops the edit in progress without touching the grid and restores the idle toolbar
        /// state.
        /// </summary>
        private void AnnullaToolStripButtonRighe_Click(object sender, EventArgs e)
        {
            PulisciCampiDett();
            DisabilitaCampiDett();
            dataGridRighe.Enabled = true;
            newToolStripButtonRighe.Enabled = true;
            deleteToolStripButtonRighe.Enabled = true;
            saveToolStripButtonRighe.Enabled = false;
            gridRowRighe = 0;   
        }

        /// <summary>
        /// Loads the current row into the detail fields for editing. The row count check looks at
        /// SelectedRows, while the row loaded comes from CurrentRow.
        /// </summary>
        private void dataGridRighe_DoubleClick(object sender, EventArgs e)
        {
            if (dataGridRighe.SelectedRows.Count > 0)
            {
                AbilitaCampiDett();
                dataGridRighe.Enabled = false;
                saveToolStripButtonRighe.Enabled = true;
                // Stored as index + 1 so that 0 can keep meaning "new row".
                gridRowRighe = dataGridRighe.CurrentRow.Index + 1;
                
                // UserId is turned into a string because the combo's keys are strings; an id with
                // no matching entry leaves the selection unchanged.
                cboUtenti.SelectedValue = dataGridRighe.Rows[gridRowRighe - 1].Cells["UserId"].Value.ToString();
                ckAlertIscritti.Checked = Convert.ToBoolean(dataGridRighe.Rows[gridRowRighe - 1].Cells["SeAlertIscritti"].Value);
                ckAlertEmail.Checked = Convert.ToBoolean(dataGridRighe.Rows[gridRowRighe - 1].Cells["SeAlertEmail"].Value);
                ckAlertWorkFlow.Checked = Convert.ToBoolean(dataGridRighe.Rows[gridRowRighe - 1].Cells["SeAlertWorkFlow"].Value);

                newToolStripButtonRighe.Enabled = false;
                deleteToolStripButtonRighe.Enabled = false;
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Disables every button on the main MDI toolbar, then enables Close, Print and Help, plus
        /// Save and Delete when LevelSecurityUser grants the "tabelle" area to the user's roles.
        /// Needs MdiParent to be an mdiForm.
        /// </summary>
        public override void setToolBarButtons()
        {
            //Disabilito tutti i pulsanti
            foreach (ToolStripItem tls in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                tls.Enabled = false;
            }
            //Abilito esci
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            //Abilito salva se si verificano le condizioni
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("tabelle", Program.userRoles).UserEnable;
            //Abilito stampa
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            //Abilito elimina se ci sono le condizioni
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = new LevelSecurityUser("tabelle", Program.userRoles).UserEnable;
            //Abilito help
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }

        public override void HelpTopic()
        {
            // The help topic id is the integer value of Program.menuTopic.tabelle, passed as a
            // string.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.tabelle).ToString());
        }
    }
}
