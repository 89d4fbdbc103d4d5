/*
 * Edits one row of the TipoProfessionista table, a key plus a description, in a child window. On
 * load the "nuovo" mode starts a blank record, while Modifica reads the row picked in a grid,
 * fills both text boxes and keeps that row in dr. Validation, save and delete each rebuild the
 * item hashtable from the table name and the form's controls. A DataEntityThier.Tabelle object
 * turns it into XML for DataInterface.ModifyTable, and a successful write refreshes an opener
 * named "frmGrid" and disposes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace LanveVel
{
    public partial class FrmTabellaH : childForm
    {
        /// <summary>
        /// Shared data access object used to read the row and to apply the insert, update and
        /// delete XML.
        /// </summary>
        private DataEntityThier.DataInterface _dataInterface = new DataEntityThier.DataInterface();
        /// <summary>
        /// Field table rebuilt by impostaHashTableCampi before each check or write.
        /// </summary>
        private System.Collections.Hashtable item = new System.Collections.Hashtable();
        private DataEntityThier.UtilitiesSupport utilitiesSupport = new DataEntityThier.UtilitiesSupport();
        /// <summary>
        /// Row read by Modifica and handed to generaXmlUpdate by Aggiorna; null for a new record.
        /// </summary>
        DataRow dr;

        public FrmTabellaH()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only "nuovo" acts on load, compared after ToLower; an empty Modalita skips the switch.
        /// </summary>
        private void FrmTabellaH_Load(object sender, EventArgs e)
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
        /// Calls only impostaCampi, which has no body, so a new record keeps the empty fields from
        /// InitializeComponent.
        /// </summary>
        public void Nuovo()
        {
            impostaCampi();
        }

        
        /// <summary>
        /// Reads the record whose key is in the first cell of the grid row, copies both columns and
        /// locks the key; any exception is shown as an SQL error and gives false.
        /// </summary>
        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            //Utilizzo try per settare il oggetto recordset con il primo record disponibile//
            try
            {
                // Quotes in the key are doubled to stay inside the SQL literal, e.g. D'A becomes
                // 'D''A'; with no match Rows[0] throws into the catch.
                dr = _dataInterface.returnData("TipoProfessionista, Descrizione",
                                                    "TipoProfessionista",
                                                    "TipoProfessionista ='" + recordDaModificare.Cells[0].Value.ToString().Replace("'", "''") + "'",
                                                    "").Rows[0];
                tipoprofessionista.Text = dr["TipoProfessionista"].ToString();
                descrizione.Text = dr["descrizione"].ToString().Trim();
                // Locking the key keeps the shown key equal to the one in dr.
                tipoprofessionista.ReadOnly = true;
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
        /// Clear empties the previous table, since Hashtable.Add throws on a key already there; the
        /// table returned by setHashTableItem then replaces item.
        /// </summary>
        private void impostaHashTableCampi()
        {
            item.Clear();
            item.Add("tabella", "TipoProfessionista");
            item = utilitiesSupport.setHashTableItem(item, this.Controls, false);
        }
        #endregion

        #region Button Save Elimina Stampa Chiudi
        /// <summary>
        /// Metodo che viene chiamato dalla pressione bottone salva "Genera xml di inserimento o aggiornamento"
        /// </summary>
        /// <returns> un boolean true se è andato a buon fine</returns>
        public override bool Salva()
        {
            // Every path returns true, even after a failed check, a No answer or a failed write.
            if (ControlloDati())
            {
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // A mode other than "nuovo" or "modifica" saves nothing.
                    switch (Modalita.ToLower())
                    {
                        case "nuovo":
                            /*Passo le informazioni al server*/
                            if (Insert())
                            {
                                if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("tipologia professionista");
                                Dispose();
                            }
                            return true;
                        case "modifica":
                            if (Aggiorna())
                            {
                                // Unlike the insert branch, the form is disposed before the opener
                                // grid is refreshed.
                                Dispose();
                                if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("tipologia professionista");
                            }
                            return true;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Opens the help file at the topic id given by the integer value of
        /// Program.menuTopic.tabelle.
        /// </summary>
        public override void HelpTopic()
        {
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.tabelle).ToString());
        }


        /// <summary>
        /// Deletion does not call ControlloDati. It gives false whenever the user answered Yes,
        /// whatever the outcome, and true when the user declined.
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
                    if (_dataInterface.ModifyTable(xmlVar, Program.idutente, "TipoProfessionista"))
                    {
                        if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("tipologia professionista");
                        Dispose();
                    }
                }
                else
                {
                    // Only a failed XML build is reported; a false ModifyTable result shows
                    // nothing and leaves the form open.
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
            // On failure the message from controlloDati is shown and focus goes to the direct
            // child control whose Name equals campoErrato; a name with no match moves focus
            // nowhere.
            DataEntityThier.Tabelle _tb = new DataEntityThier.Tabelle();
            impostaHashTableCampi();

            if (_tb.controlloDati(item, out msg, out campoErrato, out esito))
            {
                return true;
            }
            else
            {
                MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
            // True only when generaXmlInsert and ModifyTable both succeed; any exception is shown
            // under "Inserimento dati tabella" and gives false.
            try
            {
                System.Xml.Linq.XDocument xmlVar;
                string msg;
                DataEntityThier.Tabelle _tb = new DataEntityThier.Tabelle();
                impostaHashTableCampi();

                //controllo dati
                if (_tb.generaXmlInsert(item, out xmlVar, out msg))
                {
                    //eseguo modifica
                    if (_dataInterface.ModifyTable(xmlVar, Program.idutente, "TipoProfessionista"))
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
                // Like Insert, but generaXmlUpdate also gets dr, so this path relies on Modifica
                // having loaded it.
                System.Xml.Linq.XDocument xmlVar;
                string msg;
                DataEntityThier.Tabelle _tb = new DataEntityThier.Tabelle();
                impostaHashTableCampi();

                //controllo dati
                if (_tb.generaXmlUpdate(item, dr, out xmlVar, out msg))
                {
                    //eseguo modifica
                    if (_dataInterface.ModifyTable(xmlVar, Program.idutente, "TipoProfessionista"))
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
        #endregion

        #region Override ToolBar
        /// <summary>
        /// Questo metodo viene chiamato quando la finestra diventa attiva
        /// </summary>
        public override void setToolBarButtons()
        {
            // All toolbar items are disabled, then close, print and help re-enabled, while save
            // and delete follow LevelSecurityUser for "tabelle"; MdiParent must be an mdiForm, and
            // an unknown item name returns null and throws.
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
