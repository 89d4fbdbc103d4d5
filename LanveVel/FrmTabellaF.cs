/*
 * Edits one row of the TipoIndirizzi table in a child window: on load the "nuovo" mode prepares a
 * blank record, while Modifica reads the row picked in a grid, fills the controls and keeps that
 * row in dr. Validation, save and delete each rebuild the item hashtable from the table name, the
 * form's controls and the checkbox flag. A DataEntityThier.Tabelle object turns that table into an
 * XDocument, which DataInterface.ModifyTable applies under Program.idutente. After a successful
 * write the opener grid is refreshed when its Name is "frmGrid", and the form disposes itself.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;


namespace LanveVel
{
    public partial class FrmTabellaF : childForm
    {
        /// <summary>
        /// Shared data access object, used to read the row in Modifica and to apply the generated
        /// XML in Elimina, Insert and Aggiorna.
        /// </summary>
        private DataEntityThier.DataInterface _dataInterface = new DataEntityThier.DataInterface();
        /// <summary>
        /// Field table rebuilt by impostaHashTableCampi before every check or write and read by the
        /// Tabelle calls that follow.
        /// </summary>
        private System.Collections.Hashtable item = new System.Collections.Hashtable();
        private DataEntityThier.UtilitiesSupport utilitiesSupport = new DataEntityThier.UtilitiesSupport();
        /// <summary>
        /// Row read by Modifica; Aggiorna passes it to generaXmlUpdate alongside the edited values,
        /// so an update relies on Modifica having set it first. It stays null for a new record.
        /// </summary>
        System.Data.DataRow dr;

        public FrmTabellaF()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the "nuovo" mode acts on load, compared after ToLower so the case does not matter;
        /// an empty Modalita skips the switch, and any other mode leaves the fields for Modifica to
        /// fill.
        /// </summary>
        private void FrmTabellaF_Load(object sender, EventArgs e)
        {
            if (Modalita != String.Empty)
            {
                switch (Modalita.ToLower())
                {
                    case "nuovo":
                        Nuovo();
                        break;
                }
            }
        }

        #region Metodi Interni
        /// <summary>
        /// Prepares a blank record: the combo is filled first and then preset to the entry whose
        /// key is "R", because SelectedValue can only match against a data source that is already
        /// bound.
        /// </summary>
        public void Nuovo()
        {
            impostaCampi();
            CaricaCboTipoIndirizzo();
            cbotipoindirizzo.SelectedValue = "R";

        }


        /// <summary>
        /// Reads the record whose key is in the first cell of the chosen grid row, copies its
        /// columns into the controls and locks the key; any exception from the read or a conversion
        /// is shown as an SQL error and gives false.
        /// </summary>
        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            //Utilizzo try per settare il oggetto recordset con il primo record disponibile//
            try
            {
                // Single quotes in the key are doubled so it stays inside the SQL string literal,
                // e.g. O'B becomes 'O''B'. When no row matches, Rows[0] throws and the catch
                // reports it.
                dr = _dataInterface.returnData("CodiceIndirizzo, Descrizione, TipoIndirizzo, SeUtileRuolo",
                                                    "TipoIndirizzi",
                                                    "CodiceIndirizzo ='" + recordDaModificare.Cells[0].Value.ToString().Replace("'", "''") + "'",
                                                    "").Rows[0];
                codiceindirizzo.Text = dr["CodiceIndirizzo"].ToString();
                descrizione.Text = dr["descrizione"].ToString().Trim();

                // The combo is bound before SelectedValue is set from TipoIndirizzo, since the
                // value is looked up among the getKey members of the bound list.
                CaricaCboTipoIndirizzo();
                cbotipoindirizzo.SelectedValue = dr["TipoIndirizzo"].ToString().Trim();

                // Convert.ToBoolean on a string accepts only "True" or "False" in any case; a
                // value such as "1" or the empty string from a DBNull throws FormatException,
                // which the catch reports.
                seutileruolo.Checked = Convert.ToBoolean(dr["SeUtileRuolo"].ToString());
                // Locking the key after loading keeps the shown key equal to the one in dr.
                codiceindirizzo.ReadOnly = true;
            }
            catch (Exception ex)
            {
                String msg = "Errore sql nel caricamento della tabella" + "\r\n";
                MessageBox.Show(msg + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            { }

            return true;
        }

        private void impostaCampi()
        {

        }

        /// <summary>
        /// Builds the field table used by every check and write. Clear empties whatever table the
        /// previous call left, since Hashtable.Add throws on a key already present; then come the
        /// table name, whatever setHashTableItem derives from the form's controls, and the
        /// checkbox.
        /// </summary>
        private void impostaHashTableCampi()
        {
            item.Clear();
            item.Add("tabella", "TipoIndirizzi");
            // The returned table replaces item, so every later Add and every Tabelle call works on
            // it.
            item = utilitiesSupport.setHashTableItem(item, this.Controls, false);
            // Added after setHashTableItem so it lands in the returned table: a checked box stores
            // "1" under utileruolo, an unchecked one "0".
            if (seutileruolo.Checked) item.Add("utileruolo", "1"); else item.Add("utileruolo", "0");
            
        }
        #endregion

        #region Button Save Elimina Stampa Chiudi

       
        /// <summary>
        /// Metodo che viene chiamato dalla pressione bottone salva "Genera xml di inserimento o aggiornamento"
        /// </summary>
        /// <returns> un boolean true se è andato a buon fine</returns>
        public override bool Salva()
        {
            // Every path returns true, including a failed check, a No answer or a failed write;
            // the outcome shows only through message boxes and whether the form is disposed.
            if (ControlloDati())
            {
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // A mode other than "nuovo" or "modifica" matches no case and saves nothing.
                    switch (Modalita.ToLower())
                    {
                        case "nuovo":
                            /*Passo le informazioni al server*/
                            if (Insert())
                            {
                                // The grid is refreshed only when the opener's Name is "frmGrid",
                                // and here before Dispose.
                                if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("tipologia indirizzi");
                                Dispose();
                            }
                            return true;
                        case "modifica":
                            if (Aggiorna())
                            {
                                Dispose();
                                // In this branch the form is disposed first and the opener grid
                                // refreshed afterwards.
                                if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("tipologia indirizzi");
                            }
                            return true;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Opens the help file at the topic whose id is the integer value of
        /// Program.menuTopic.tabelle, passed as a string.
        /// </summary>
        public override void HelpTopic()
        {
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.tabelle).ToString());
        }


        /// <summary>
        /// Deletion skips ControlloDati: after confirmation the field table is rebuilt and
        /// generaXmlDelete builds the XML that ModifyTable applies. The method gives false whenever
        /// the user answered Yes, whatever the outcome, and true when the user declined.
        /// </summary>
        public override bool Elimina()
        {
            DataEntityThier.Tabelle _tb;
            System.Xml.Linq.XDocument xmlVar;
            String msg;

            if (MessageBox.Show("Conferma eliminazione?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                _tb = new DataEntityThier.Tabelle();
                impostaHashTableCampi();

                //controllo dati
                if (_tb.generaXmlDelete(item, out xmlVar, out msg))
                {
                    //eseguo modifica
                    if (_dataInterface.ModifyTable(xmlVar, Program.idutente, "TipoIndirizzi"))
                    {
                        if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("tipologia indirizzi");
                        Dispose();
                    }
                }
                else
                {
                    // Only a failed XML build shows a message here; a false result from
                    // ModifyTable shows nothing and leaves the form open.
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Controllo del dati
        /// </summary>
        /// <returns> se errore false altrimenti tri se ok </returns>
        private Boolean ControlloDati()
        {
            string msg;
            string campoErrato;
            bool esito;
            // A fresh field table is checked by controlloDati; on failure its message is shown and
            // focus moves to the control whose Name equals the returned campoErrato.
            DataEntityThier.Tabelle _tb = new DataEntityThier.Tabelle();
            impostaHashTableCampi();

            if (_tb.controlloDati(item, out msg, out campoErrato, out esito))
            {
                return true;
            }
            else
            {
                MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Only direct children of the form are scanned, so a field inside a nested
                // container, or a name with no match, gets no focus.
                foreach (Control ctrl in this.Controls)
                {
                    if (ctrl.Name == campoErrato)
                    {
                        ctrl.Focus();
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Inserimento del record
        /// </summary>
        /// <returns> ok o Errore</returns>
        private Boolean Insert()
        {
            // Returns true only when both the XML build and ModifyTable succeed; a build failure
            // shows its message, and any exception is shown under "Inserimento dati tabella" and
            // also gives false.
            try
            {
                System.Xml.Linq.XDocument xmlVar;
                string msg;
                DataEntityThier.Tabelle _tb = new DataEntityThier.Tabelle();
                // The table is rebuilt here as well as in ControlloDati; both read the same
                // controls.
                impostaHashTableCampi();

                //controllo dati
                if (_tb.generaXmlInsert(item, out xmlVar, out msg))
                {
                    //eseguo modifica
                    if (_dataInterface.ModifyTable(xmlVar, Program.idutente, "TipoIndirizzi"))
                    {
                        return true;
                    }
                }
                else
                {
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Inserimento dati tabella", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Aggiornamento dei record
        /// </summary>
        /// <returns> ok o Errore</returns>
        private Boolean Aggiorna()
        {
            //Utilizzo try per effettuare la transazione ed evitare modifiche a meta//
            try
            {                
                // Same flow as Insert, except that generaXmlUpdate also receives dr, the row read
                // by Modifica, alongside the edited values.
                System.Xml.Linq.XDocument xmlVar;
                string msg;
                DataEntityThier.Tabelle _tb = new DataEntityThier.Tabelle();
                impostaHashTableCampi();

                //controllo dati
                if (_tb.generaXmlUpdate(item, dr, out xmlVar, out msg))
                {
                    //eseguo modifica
                    if (_dataInterface.ModifyTable(xmlVar, Program.idutente, "TipoIndirizzi"))
                    {
                        return true;                        
                    }
                }
                else
                {
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Aggiornamento dati tabella", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Rebinds the combo from CboTipoIndirizzo. The old DataSource is detached first because
        /// Items.Clear throws while a data source is bound; then getKey becomes the value and
        /// getValue the shown text.
        /// </summary>
        private void CaricaCboTipoIndirizzo()
        {
            DataEntityThier.CaricaComboBox _cb = new DataEntityThier.CaricaComboBox();
            cbotipoindirizzo.DataSource = null;
            cbotipoindirizzo.Items.Clear();
            cbotipoindirizzo.DataSource = _cb.CboTipoIndirizzo();
            cbotipoindirizzo.ValueMember = "getKey";
            cbotipoindirizzo.DisplayMember = "getValue";
            // Setting index 0 throws ArgumentOutOfRangeException if the list is empty; inside
            // Modifica the catch reports it.
            cbotipoindirizzo.SelectedIndex = 0;
        }
        #endregion

        #region Override ToolBar
        /// <summary>
        /// Questo metodo viene chiamato quando la finestra diventa attiva
        /// </summary>
        public override void setToolBarButtons()
        {
            // Every toolbar item is disabled first, then close, print and help are turned back on,
            // while save and delete follow LevelSecurityUser for "tabelle" and Program.userRoles.
            // A null MdiParent, or one that is not an mdiForm, throws; the string indexer matches
            // names ignoring case and returns null for an unknown name.
            foreach (ToolStripItem tooldownItem in ((mdiForm)this.MdiParent).ToolStripPrincipale.Items)
            {
                tooldownItem.Enabled = false;
            }
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new DataEntityThier.LevelSecurityUser("tabelle", Program.userRoles).UserEnable; ;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = new DataEntityThier.LevelSecurityUser("tabelle", Program.userRoles).UserEnable;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }
        #endregion
    }
}
