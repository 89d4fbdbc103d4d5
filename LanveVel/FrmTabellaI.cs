/*
 * An editing form for the TipoMotEsoneri table (a code and a description), driven through the
 * childForm base by Modalita and the overrides Modifica, Salva, Elimina, HelpTopic and
 * setToolBarButtons. Modifica loads a record into dr and locks the code box; Salva validates, asks
 * for confirmation, then inserts or updates according to the mode; Elimina confirms and deletes.
 * Each write path refills the hashtable item from the form's controls, has Tabelle build an XML
 * document from it, and passes that to ModifyTable with the current user id. On success, the
 * opener grid is refreshed when the opener is named frmGrid, and the form is disposed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataEntityThier;
using System.Collections;
using System.Xml.Linq;


namespace LanveVel
    {
    public partial class FrmTabellaI : childForm
        {
        /// <summary>
        /// The row as read by Modifica; Aggiorna passes it to generaXmlUpdate, so an update needs
        /// Modifica to have run first.
        /// </summary>
        DataRow dr;
        DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Shared by impostaHashTableCampi and every Tabelle call; it is rebuilt before each use so
        /// that values from an earlier call do not carry over.
        /// </summary>
        System.Collections.Hashtable item = new System.Collections.Hashtable();
        UtilitiesSupport utilitiesSupport = new UtilitiesSupport();

        public FrmTabellaI()
            {
            InitializeComponent();
            }

        private void FrmTabellaI_Load(object sender, EventArgs e)
            {
            // Only "nuovo" (any letter case) acts on load; editing relies on Modifica being called
            // on the form.
            if (Modalita != String.Empty)
                {
                switch (Modalita.ToLower())
                    {
                    case "nuovo":
                        Nuovo();
                        break;
                    default:
                        break;
                    }
                }
            }

        #region gestione toolstrip
        #endregion
        #region Gestione dati

        public void Nuovo()
            {
            impostaCampi();
            }

        public override bool Modifica(DataGridViewRow recordDaModificare)
            {
            try
                {
                // Looks the record up by the value of the grid row's first cell, with quotes
                // doubled. If nothing matches, Rows[0] throws, and the catch below reports it and
                // returns false.
                dr = _dataInterface.returnData("idmotivoesonero, Descrizione", "TipoMotEsoneri", "idmotivoesonero ='" + recordDaModificare.Cells[0].Value.ToString().Replace("'", "''") + "'", "").Rows[0];
                idmotivoesonero.Text = dr["idmotivoesonero"].ToString();
                descrizione.Text = dr["descrizione"].ToString().Trim();
                // The code box is made read-only, so the key cannot change while editing.
                idmotivoesonero.ReadOnly = true;
                }
            catch (Exception ex)
                {
                string messaggio = "Errore sql nel caricamento della tabella\r\n";
                MessageBox.Show(messaggio +ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
                }
            finally
                {
                }
            return true;
            }

        void impostaCampi()
            {
            }

        
        void impostaHashTableCampi()
            {
            // The table name goes in under "tabella" before setHashTableItem adds the control
            // values; its result replaces item.
            item.Clear();
            item.Add("tabella", "TipoMotEsoneri");
            item = utilitiesSupport.setHashTableItem(item, this.Controls, false);
            }
        

        /// <summary>
        /// Returns true on every path; whether a save happened shows only in the form being
        /// disposed.
        /// </summary>
        public override bool Salva()
            {
            if (ControlloDati())
                {
                
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                    switch (Modalita.ToLower())
                        {
                        case "nuovo":
                            // In new mode the opener grid is refreshed before Dispose, while in
                            // edit mode Dispose runs first.
                            if (Insert())
                                { 
                                if (OpenerForm.Name == "frmGrid")
                                    ((frmGrid)OpenerForm).AggiornaGrid("motivazione esoneri");
                                Dispose();
                                }
                            return true;
                            
                        case "modifica":
                            if (Aggiorna())
                                { 
                                Dispose();
                                if (OpenerForm.Name == "frmGrid")
                                    ((frmGrid)(OpenerForm)).AggiornaGrid("motivazione esoneri");
                                }
                            return true;
                        default:
                            break;
                        }
                    }
                }
            return true;
            }

        public override void HelpTopic()
            {
            // The topic id is the eHelp value cast to int and turned into a string.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)eHelp.U_Help_Tabelle_Tipologia_Esoneri).ToString());
            }

        /// <summary>
        /// Returns false once deletion is confirmed, whether or not it succeeded, and true when the
        /// user declines.
        /// </summary>
        public override bool Elimina()
            {
            if (MessageBox.Show("Conferma eliminazione?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                Tabelle t = new Tabelle();
                impostaHashTableCampi();
                XDocument xmldoc;
                string messaggio;

                // A failed XML build shows its message. A false from ModifyTable leaves the form
                // open with no message here.
                if (t.generaXmlDelete(item, out xmldoc, out messaggio))
                    {
                    if (_dataInterface.ModifyTable(xmldoc, Program.idutente, "TipoMotEsoneri"))
                        {
                        if (OpenerForm.Name == "frmGrid")
                            ((frmGrid)OpenerForm).AggiornaGrid("motivazione esoneri");
                        Dispose();
                        }
                    }
                else
                    MessageBox.Show(messaggio, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
                }
            return true;

            }
        
        /// <summary>
        /// On failure, shows Tabelle's message and focuses the control whose Name matches
        /// controlfocus; only direct children of the form are searched.
        /// </summary>
        bool ControlloDati()
            { 
            Tabelle t = new Tabelle();
            impostaHashTableCampi();
            string messaggio;
            string controlfocus;
            bool visualizzaunmessaggiosolo;

            if (t.controlloDati(item, out messaggio, out controlfocus, out visualizzaunmessaggiosolo))
                { return true;}
            else
                {
                MessageBox.Show(messaggio, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                foreach (Control C in Controls)
                    {
                    if (C.Name == controlfocus)
                        {
                        C.Focus();
                        }
                    }
                return false;
                }
            }

        /// <summary>
        /// True only when both the XML build and ModifyTable succeed; exceptions are shown under
        /// their own title and give false.
        /// </summary>
        bool Insert()
            {
            try
                {
                Tabelle t = new Tabelle();
                impostaHashTableCampi();
                XDocument xmldoc;
                string messaggio;

                if (t.generaXmlInsert(item, out xmldoc, out messaggio))
                    {
                    if (_dataInterface.ModifyTable(xmldoc, Program.idutente, "TipoMotEsoneri"))
                        {
                        return true;
                        }
                    }
                else
                    MessageBox.Show(messaggio, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
                }

            catch (Exception x)
                {
                MessageBox.Show(x.Message, "Inserimento dati tabella", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
                }
            }

        bool Aggiorna()
            {
            try
                {
                Tabelle t = new Tabelle();
                impostaHashTableCampi();
                XDocument xmldoc;
                string messaggio;

                // Unlike insert, the update also passes dr, the row loaded by Modifica.
                if (t.generaXmlUpdate(item, dr, out xmldoc, out messaggio))
                    {
                    if (_dataInterface.ModifyTable(xmldoc, Program.idutente, "TipoMotEsoneri"))
                        {
                        return true;
                        }
                    }
                else
                    MessageBox.Show(messaggio, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
                }

            catch (Exception x)
                {
                MessageBox.Show(x.Message, "Aggiornamento dati tabella", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
                }
            }
        #endregion

        /// <summary>
        /// Disables every main toolbar item, then re-enables close, print and help. Save and delete
        /// follow the "tabelle" permission for the user's roles. MdiParent is cast to mdiForm.
        /// </summary>
        public override void setToolBarButtons()
            {

            foreach (ToolStripItem tls in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
                {
                tls.Enabled = false;
                }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new DataEntityThier.LevelSecurityUser("tabelle", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = new DataEntityThier.LevelSecurityUser("tabelle", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
            }
        }
    }
