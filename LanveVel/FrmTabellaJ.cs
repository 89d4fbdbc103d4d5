/*
 * Edits one row of the TipoMotivoVariazione table in an MDI child form, opened either empty for a
 * new row or filled from a grid row by Modifica. Validation, save and delete all use one Hashtable
 * built from the form's controls, which Tabelle turns into an XML document that
 * DataInterface.ModifyTable applies for the current user. Modalita decides in Salva between insert
 * ("nuovo") and update ("modifica"), compared without case. After a successful write the opener
 * grid is refreshed when it is a frmGrid, and the form disposes itself. Aggiorna depends on
 * Modifica having run first, because it reads the loaded row dr.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DataEntityThier;
using System.Xml.Linq;

namespace LanveVel
{
    public partial class FrmTabellaJ : childForm
    {
        /// <summary>
        /// Key of the edited row, assigned only in Modifica; in new mode it stays 0 and is still
        /// put into the hashtable.
        /// </summary>
        int mId;
        /// <summary>
        /// Row as read from the database in Modifica, later handed to generaXmlUpdate together with
        /// the edited values.
        /// </summary>
        DataRow dr;

        DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Shared by validation, insert, update and delete, each of which rebuilds it through
        /// impostaHashTableCampi right before use.
        /// </summary>
        Hashtable item = new Hashtable();
        UtilitiesSupport utilitiesSupport = new UtilitiesSupport();

        public FrmTabellaJ()
        {
            this.InitializeComponent();
        }

        private void FrmTabellaJ_Load(object sender, EventArgs e)
        {
            // Only "nuovo" triggers work on load; any other mode leaves the fields as they are
            // until Modifica fills them.
            if (Modalita != string.Empty)
            {
                switch (Modalita.ToLower())
                {
                    case "nuovo": Nuovo();
                                  break;
                }
            }
        }
        public void Nuovo()
        {
            this.impostaCampi();
        }
        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            mId = Convert.ToInt32(recordDaModificare.Cells[0].Value);
            try
            {
                // The filter is built from the integer key, so mId 42 gives "IdMotivoVariazione
                // =42"; if no row matches, Rows[0] throws, and the catch reports it and returns
                // false.
                dr = _dataInterface.returnData("*","TipoMotivoVariazione",("IdMotivoVariazione =" + mId.ToString()),"").Rows[0];

                idmotivovariazione.Text = dr["idmotivovariazione"].ToString();
                idmotivovariazione.Enabled = false;

                descrizione.Text = dr["descrizione"].ToString();

                // A DBNull in either flag column makes Convert.ToBoolean throw, which ends in the
                // same error message and a false result.
                utilizzoalbo.Checked = Convert.ToBoolean(dr["utilizzoalbo"]);
                utilizzoregistro.Checked = Convert.ToBoolean(dr["utilizzoregistro"]);
            }
            catch (Exception sqle)
            {
                string s;
                s = "Errore sql nel caricamento della tabella\r\n";
                MessageBox.Show(s + sqle.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
               
            }
            return true;
        }
        private void impostaCampi()
        {
        }
        private void impostaHashTableCampi()
        {
               // Cleared first because Hashtable.Add throws on a key that is already present, and
               // this method runs again on every validation, save and delete.
               item.Clear();
               item.Add("tabella", "TipoMotivoVariazione");
               item.Add("mId", mId.ToString());
               // The returned table replaces item, so whatever setHashTableItem builds from the
               // form's controls is what validation and the XML generators receive.
               item = utilitiesSupport.setHashTableItem(item, this.Controls, false);

        }
        public override bool Salva()
        {
            if (ControlloDati())
            {
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Any mode other than these two skips writing and falls through to the final
                    // return.
                    switch (Modalita.ToLower())
                    {
                        case "nuovo": 
                            if (Insert())
                            {
                                // The string passed is the lower-cased "Motivazioni Variazioni
                                // P.G." entry of Utilities.elencoTabelleDB.
                                if (OpenerForm.Name == "frmGrid")
                                    ((frmGrid)OpenerForm).AggiornaGrid("motivazioni variazioni p.g.");

                                Dispose();
                            }
                            return true;
                        case "modifica":
                            if (Aggiorna())
                            {
                                Dispose();

                                if (OpenerForm.Name == "frmGrid")
                                    ((frmGrid)OpenerForm).AggiornaGrid("motivazioni variazioni p.g.");
                            }
                            return true;
                       
                    }
                }
                  
            }
            // Also reached when validation fails or the user answers No, so true here does not
            // mean the row was saved.
            return true;
        }
        public override void HelpTopic()
        {
            // Opens the help file at the topic whose id is the numeric value of menuTopic.tabelle,
            // passed as text.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.tabelle).ToString());
        }
        public override bool Elimina()
        {
            Tabelle tabelle;
            XDocument document;
            string messaggio;

            if (MessageBox.Show("Conferma eliminazione?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                tabelle = new Tabelle();
                this.impostaHashTableCampi();
                // On a generation failure its message is shown and nothing is sent to the
                // database.
                if (tabelle.generaXmlDelete(item, out document, out messaggio))
                {
                    if (_dataInterface.ModifyTable(document, Program.idutente, "TipoMotivoVariazione"))
                    {
                        if (OpenerForm.Name == "frmGrid")
                            ((frmGrid)OpenerForm).AggiornaGrid("motivazioni variazioni p.g.");

                        Dispose();
                    }
                }
                else
                    MessageBox.Show(messaggio, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Once deletion is confirmed the result is false whether or not it succeeded; true
                // comes back only when the user answers No.
                return false;
            }
            return true;

        }
        private bool ControlloDati()
        {
            Tabelle tabelle = new Tabelle();
            this.impostaHashTableCampi();
            string sMessageControllo;
            string sFocus;
            bool bEsito;
            //**
            //    Controllo Dati
            //**
            if (tabelle.controlloDati(item, out sMessageControllo, out sFocus, out bEsito))
            {
                return true;
            }
            else
            {
                MessageBox.Show(sMessageControllo, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Only the form's top-level controls are searched, so focus moves only if sFocus
                // names one of them directly.
                foreach (Control cCont in this.Controls)
                {
                    if (cCont.Name == sFocus)
                    {
                        cCont.Focus();
                    }
                }
                return false;

            }

        }
        private bool Insert()
        {
            try
            {
                Tabelle tabelle = new Tabelle();
                this.impostaHashTableCampi();

                XDocument documentoXml;
                string sMessage;

                // A generation failure shows sMessage, while a false from ModifyTable returns
                // false without a message here; exceptions from either step are shown by the catch
                // with their own caption.
                if (tabelle.generaXmlInsert(item, out documentoXml, out sMessage))
                {
                    if (_dataInterface.ModifyTable(documentoXml, Program.idutente, "TipoMotivoVariazione"))
                    { 
                        return true; 
                    } 
                }
                else
                    MessageBox.Show(sMessage, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;

           
            }
            catch (Exception excc)
            {
                MessageBox.Show(excc.Message, "Inserimento dati tabella", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        private bool Aggiorna()
        {
            try
            {
                Tabelle tabelle = new Tabelle();
                this.impostaHashTableCampi();

                XDocument documentoXml;
                string sMessage;

                // Unlike insert, the update XML also receives dr, the row read in Modifica,
                // alongside the values now in the controls.
                if (tabelle.generaXmlUpdate(item, dr, out documentoXml, out sMessage))
                {
                    if (_dataInterface.ModifyTable(documentoXml, Program.idutente, "TipoMotivoVariazione"))
                    {
                       return true; 
                    } 
                }
                else
                    MessageBox.Show(sMessage, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
                
            }
            catch (Exception excc)
            {
                MessageBox.Show(excc.Message, "Aggiornamento dati tabella", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

        }
        public override void setToolBarButtons()
        {
                // Every toolbar item is disabled first, then close, print and help are re-enabled
                // while save and delete follow the user's rights on "tabelle"; MdiParent must be
                // an mdiForm for the casts to work.
                foreach(var y in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
	            {
                        ((ToolStripItem)y).Enabled = false;                    
	            }

                //Close button
                ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
                //Save button
                ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("tabelle", Program.userRoles).UserEnable;
                //Print button
                ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
                //Delete button
                ((mdiForm)MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = new LevelSecurityUser("tabelle", Program.userRoles).UserEnable;
                //Help button
                ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
                
                
        }
    }
}
