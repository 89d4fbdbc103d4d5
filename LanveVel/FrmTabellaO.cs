/*
 * Edits one row of the TipoEsitoSgraDisc table in a child form. Modifica reads the row by its
 * idesito code into the two text boxes and keeps it in dr. Salva and Elimina turn the form's
 * controls into a key/value Hashtable, hand it to Tabelle to build an XML document and pass that
 * to DataInterface.ModifyTable with the current user id. The mode string Modalita, read on Load
 * and in Salva, picks insert or update, and Modifica must run before an update so dr holds the row
 * that generaXmlUpdate receives. After a successful write the opener grid, when it is frmGrid, is
 * refreshed.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Xml.Linq;
using DataEntityThier;

namespace LanveVel
{
    //Esito Sgravio/Discarico
    public partial class FrmTabellaO : childForm
    {
        /// <summary>
        /// One data access object serves both the read in Modifica and every ModifyTable write.
        /// </summary>
        private DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Field map rebuilt by impostaHashTableCampi before each check, insert, update or delete;
        /// its "tabella" key names the target table.
        /// </summary>
        private Hashtable item = new Hashtable();
        /// <summary>
        /// Row loaded by Modifica; it stays null in "nuovo" mode, and Aggiorna passes it to
        /// generaXmlUpdate next to the new values.
        /// </summary>
        private DataRow dr;
        private UtilitiesSupport utilitiesSupport = new UtilitiesSupport();
       
        public FrmTabellaO()
        {
            InitializeComponent();
        }

        private void FrmTabellaO_Load(object sender, EventArgs e)
        {
            // Modalita is compared in lower case, so "Nuovo" and "NUOVO" both match; edit mode is
            // filled by Modifica instead of here.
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

        //NUOVO
        public void Nuovo()
        {
            impostaCampi();
        }

        //MODIFICA
        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            //****************CARICAMENTO DATI DA DB****************

            try
            {
                //Lettura tabella su DB
                dr = _dataInterface.returnData("idesito, Descrizione", "TipoEsitoSgraDisc", "idesito ='" + recordDaModificare.Cells[0].Value.ToString().Replace("'", "''") + "'", "").Rows[0];

                //Caricamento tabella
                idesito.Text = dr["idesito"].ToString();
                // Only the description is trimmed; the code is shown exactly as stored.
                descrizione.Text = dr["descrizione"].ToString().Trim();
                // Locking the code keeps the key of the loaded row unchanged during the edit.
                idesito.ReadOnly = true;

            }
            catch (Exception expSql)
            {
                // Any failure lands here, also an empty result, where Rows[0] throws, so the
                // caller gets false and a message instead of an exception.
                string strExpSql = "Errore sql nel caricamento della tabella\r\n";
                MessageBox.Show(strExpSql + expSql.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
            }

            return true;
        }

        /// <summary>
        /// Empty: a new record of this table has no field to preset.
        /// </summary>
        private void impostaCampi()
        {
        }

        //Imposta la hastable per chiave:valore per fare l'XML
        private void impostaHashTableCampi()
        {
            // Cleared first because Hashtable.Add throws on a duplicate key, and the map is
            // rebuilt on every call.
            item.Clear();
            item.Add("tabella", "TipoEsitoSgraDisc");
            // setHashTableItem gets the map and the form's top-level controls, and its return
            // value replaces item.
            item = utilitiesSupport.setHashTableItem(item, this.Controls, false);
        }

        //SALVA (nuovo e modifica)
        public override bool Salva()
        {
            // ControlloDati rebuilds item, and Insert or Aggiorna rebuild it again from the same
            // controls.
            if (ControlloDati())
            {
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Any mode other than "nuovo" or "modifica" falls through to the final return.
                    switch (Modalita.ToLower())
                    {
                        case "nuovo":
                            if (Insert())
                            {
                                if (OpenerForm.Name == "frmGrid") ((frmGrid)this.OpenerForm).AggiornaGrid("esito sgravio/discarico");
                                this.Dispose();
                            }
                            // True is returned whether or not Insert succeeded; on failure the
                            // form stays open.
                            return true;
                        case "modifica":
                            if (Aggiorna())
                            {
                                this.Dispose();
                                if (OpenerForm.Name == "frmGrid") ((frmGrid)this.OpenerForm).AggiornaGrid("esito sgravio/discarico");
                            }
                            return true;
                    }
                }
            }

            // Every path of Salva returns true, including a failed check or a declined
            // confirmation.
            return true;
        }

        public override void HelpTopic()
        {
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.tabelle).ToString());
        }

        //ELIMINA
        public override bool Elimina()
        {
            // Declining returns true; a confirmed delete returns false whatever the write does.
            if (MessageBox.Show("Conferma eliminazione?", "Conferma", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                Tabelle tabella = new Tabelle();

                XDocument user;
                string msg;

                // The delete XML is built from the values now in the controls.
                impostaHashTableCampi();

                if (tabella.generaXmlDelete(item, out user, out msg))
                {
                    if (_dataInterface.ModifyTable(user, Program.idutente, "TipoEsitoSgraDisc"))
                    {
                        if (OpenerForm.Name == "frmGrid") ((frmGrid)this.OpenerForm).AggiornaGrid("esito sgravio/discarico");
                        this.Dispose();
                    }

                }
                else
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;

            }
            else
                return true;

        }

        //Controllo dati
        private bool ControlloDati()
        {
            // controlloDati checks the map and, on failure, gives the message and the name of the
            // control to focus.
            Tabelle tabella = new Tabelle();

            string msg;
            string nomeObject;
            bool contLoop;

            impostaHashTableCampi();

            if (!tabella.controlloDati(item, out msg, out nomeObject, out contLoop))
            {
                MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Only top-level controls are searched, matched by Name against nomeObject.
                foreach (Control con in this.Controls)
                {
                    if (con.Name == nomeObject)
                    {
                        con.Focus();
                    }
                }

                return false;
            }

            return true;
        }

        //Inserisce i dati nel db
        private bool Insert()
        {
            try
            {
                Tabelle tabella = new Tabelle();

                XDocument user;
                string msg;

                impostaHashTableCampi();

                // A false result from generaXmlInsert carries its reason in msg, shown below.
                if (tabella.generaXmlInsert(item, out user, out msg))
                {
                    // A false result from ModifyTable returns false with no message from this
                    // method.
                    if (_dataInterface.ModifyTable(user, Program.idutente, "TipoEsitoSgraDisc"))
                    {
                        return true;
                    }
                }
                else
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
            catch (Exception ex)
            {
                // Exceptions from building the XML or from the write are shown with their message
                // and reported as false.
                MessageBox.Show(ex.Message, "Inserimento dati tabella", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        //Aggiorna i dati nel db
        private bool Aggiorna()
        {
            try
            {
                Tabelle tabella = new Tabelle();

                XDocument user;
                string msg;

                impostaHashTableCampi();

                // dr, the row read in Modifica, is passed next to the new values from item.
                if (tabella.generaXmlUpdate(item, dr, out user, out msg))
                {
                    if (_dataInterface.ModifyTable(user, Program.idutente, "TipoEsitoSgraDisc"))
                    {
                        return true;
                    }
                }
                else
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Aggiornamento dati tabella", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        //Imposta i tasti della toolbar abilitati o meno
        public override void setToolBarButtons()
        {
            //Disabilita tutti i bottoni
            foreach (ToolStripItem t in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                // Every toolbar item is disabled first, then only close, print, help and the
                // role-checked save and delete are enabled again.
                t.Enabled = false;
            }

            //Abilita i bottoni per questa maschera
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true; //Chiudi maschera

            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("tabelle", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = new LevelSecurityUser("tabelle", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;

        }
    }
}
