/*
 * Edits one record of the Belfiore table inside an MDI child form, with fields for the catastale
 * key, comune, provincia, foreign name, stato, extended stato and a deprecated flag. Modifica
 * reads the whole row by the key in the grid row's first cell, fills the controls and locks the
 * key; a new record starts from the blank form. Validation, insert, update and delete each rebuild
 * the shared item hashtable from the controls and hand it to a Tabelle instance for a verdict or
 * an XML document, which goes to ModifyTable with the current user id. On success the opener grid
 * is refreshed when it is frmGrid, and the form is disposed.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Xml.Linq;

namespace LanveVel
{
    public partial class FrmTabellaS : childForm
    {
        /// <summary>
        /// Data access used to read the row in Modifica and to apply every insert, update and
        /// delete document.
        /// </summary>
        DataEntityThier.DataInterface _dataInterface = new DataEntityThier.DataInterface();
        /// <summary>
        /// Field map shared by validation, insert, update and delete, each of which refills it from
        /// the controls through impostaHashTableCampi just before use.
        /// </summary>
        Hashtable item = new Hashtable();
        DataEntityThier.UtilitiesSupport utilitiesSupport = new DataEntityThier.UtilitiesSupport();

        public FrmTabellaS()
        {
            InitializeComponent();
        }

        private void FrmTabellaS_Load(object sender, EventArgs e)
        {
            // Only "nuovo" is acted on at load, matched case-insensitively through ToLower.
            if (Modalita != string.Empty)
            {
                switch (Modalita.ToLower()) { 
                    case "nuovo":
                        Nuovo();
                        break;
                }
            }
        }

        public void Nuovo()
        {
            // A new record starts from the controls as InitializeComponent left them.
            impostaCampi();
        }

        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            try
            {
                try
                {
                    // All columns are read. Single quotes in the key are doubled inside the quoted
                    // filter, so D'A becomes 'D''A'. A missing row makes Rows[0] throw, which the
                    // catch reports before returning false. The row stays in dr for Aggiorna.
                    dr = _dataInterface.returnData("*", "Belfiore", "catastale ='" + recordDaModificare.Cells[0].Value.ToString().Replace("'", "''") + "'", "").Rows[0];
                    catastale.Text = dr["catastale"].ToString();

                    comune.Text = dr["comune"].ToString().Trim();
                    provincia.Text = dr["provincia"].ToString().Trim();
                    // DenominazioneEstera, like the key above, is copied without Trim, so any
                    // stored padding stays in the text box.
                    denominazioneestera.Text = dr["DenominazioneEstera"].ToString();
                    stato.Text = dr["Stato"].ToString().Trim();
                    statoesteso.Text = dr["StatoEsteso"].ToString().Trim();
                    // Convert.ToBoolean throws on a DBNull SeDeprecato, which ends in the catch
                    // below and makes the load return false.
                    ckDeprecato.Checked = Convert.ToBoolean(dr["SeDeprecato"]);

                    // Locks the key so the edited record keeps the key it was loaded with.
                    catastale.ReadOnly = true;
                }
                catch (Exception ex)
                {
                    string msg = "Errore sql nel caricamento della tabella\r\n";
                    MessageBox.Show(msg + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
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
            // Starts from a map holding only the table name; setHashTableItem adds the form's
            // controls, and item is replaced by the table it returns.
            item.Clear();

            item.Add("tabella", "Belfiore");

            item = utilitiesSupport.setHashTableItem(item, this.Controls, false);
        }

        public override bool Salva()
        {
            // Validation comes before the confirmation prompt. Every path returns true, whether
            // the save succeeds, fails or is declined.
            if (ControlloDati())
            {
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    switch (Modalita.ToLower())
                    {
                        case "nuovo":
                            if (Insert())
                            {
                                // The cast to frmGrid is guarded only by the opener's Name being
                                // "frmGrid".
                                if (OpenerForm.Name == "frmGrid")
                                    ((frmGrid)OpenerForm).AggiornaGrid("codici catastali");
                                this.Dispose();
                            }
                            return true;
                        case "modifica":
                            if (Aggiorna())
                            {
                                // For updates the form is disposed before the opener grid is
                                // refreshed, and OpenerForm is still read afterwards.
                                this.Dispose();
                                if (OpenerForm.Name == "frmGrid")
                                    ((frmGrid)OpenerForm).AggiornaGrid("codici catastali");
                            }
                            return true;
                    }
                }
            }
            return true;
        }

        public override void HelpTopic()
        {
            // Opens the help file at the topic id given by the numeric value of the tabelle entry,
            // as a string.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.tabelle).ToString());
        }

        public override bool Elimina()
        {
            DataEntityThier.Tabelle _tabelle;
            XDocument _myxmldoc;
            string _msg;

            // Declining returns true; confirming returns false whatever happens to the delete.
            if (MessageBox.Show("Conferma eliminazione?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                _tabelle = new DataEntityThier.Tabelle();
                
                impostaHashTableCampi();

                if (_tabelle.generaXmlDelete(item, out _myxmldoc, out _msg))
                {
                    // A false result from ModifyTable leaves the form open without any message
                    // here.
                    if (_dataInterface.ModifyTable(_myxmldoc, Program.idutente, "Belfiore"))
                    {
                        if (OpenerForm.Name == "frmGrid")
                            ((frmGrid)OpenerForm).AggiornaGrid("codici catastali");
                        this.Dispose();
                    }
                }
                else
                    MessageBox.Show(_msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
            else
                return true;
        }

        private bool ControlloDati()
        {
            DataEntityThier.Tabelle _tabelle = new DataEntityThier.Tabelle();

            impostaHashTableCampi();

            string _msg;
            string _controlName;
            bool _esitoOperazione;

            // On failure the message is shown and focus goes to the control whose Name equals the
            // returned name, searching only the form's direct children.
            if (_tabelle.controlloDati(item, out _msg, out _controlName, out _esitoOperazione))
            {
                return true;
            }
            else
            {
                MessageBox.Show(_msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                foreach (Control ctrl in this.Controls)
                {
                    if (ctrl.Name == _controlName)
                    {
                        ctrl.Focus();
                    }
                }
                return false;
            }
        }

        private bool Insert()
        {
            try
            {
                DataEntityThier.Tabelle _tabelle = new DataEntityThier.Tabelle();

                impostaHashTableCampi();

                XDocument myxmldoc;
                string _msg;

                // False comes back in three ways: XML generation fails and its message is shown,
                // ModifyTable returns false silently, or an exception is caught and shown under
                // the insert caption.
                if (_tabelle.generaXmlInsert(item, out myxmldoc, out _msg))
                {
                    if (_dataInterface.ModifyTable(myxmldoc, Program.idutente, "Belfiore"))
                    {
                        return true;
                    }
                }
                else
                    MessageBox.Show(_msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Inserimento dati tabella", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private bool Aggiorna()
        {
            try
            {
                DataEntityThier.Tabelle _tabelle = new DataEntityThier.Tabelle();

                impostaHashTableCampi();

                XDocument myxmldoc;
                string _msg;

                // dr is the row loaded by Modifica, so a record must have been loaded before an
                // update is built from it.
                if (_tabelle.generaXmlUpdate(item, dr, out myxmldoc, out _msg))
                {
                    if (_dataInterface.ModifyTable(myxmldoc, Program.idutente, "Belfiore"))
                    {
                        return true;
                    }
                }
                else
                    MessageBox.Show(_msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Aggiornamento dati tabella", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        public override void setToolBarButtons()
        {
            // All toolbar items are disabled first. Close, print and help are re-enabled, while
            // save and delete depend on the user's rights for tabelle. MdiParent must be an
            // mdiForm for the casts to hold.
            foreach (ToolStripItem _item in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                _item.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new DataEntityThier.LevelSecurityUser("tabelle", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = new DataEntityThier.LevelSecurityUser("tabelle", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }
    }
}
