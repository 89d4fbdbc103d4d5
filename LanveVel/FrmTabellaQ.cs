/*
 * Edits a single row of TabellaCollegi in a child form. Modifica loads the row picked in the
 * opener's grid into the text boxes and keeps it in dr. Salva validates, asks for confirmation,
 * and then inserts or updates according to Modalita, while Elimina deletes after its own
 * confirmation. Validation and all three writes start from the hashtable rebuilt by
 * impostaHashTableCampi and are sent through DataInterface.ModifyTable with the current user id.
 * After a successful write, the opener is refreshed when it is named frmGrid, and the form is
 * disposed.
 */
using DataEntityThier;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Xml.Linq;

namespace LanveVel
{
    public partial class FrmTabellaQ : childForm
    {
        DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Field bag shared by validation and the XML generators; it is rebuilt from scratch on
        /// every use, so values from an earlier attempt never linger.
        /// </summary>
        Hashtable item = new Hashtable();
        UtilitiesSupport utilitiesSupport = new UtilitiesSupport();
        /// <summary>
        /// Row read by Modifica; Aggiorna passes it to generaXmlUpdate, so an update needs Modifica
        /// to have run on this instance first.
        /// </summary>
        DataRow dr;

        public FrmTabellaQ()
        {
            InitializeComponent();
        }

        private void FrmTabellaQ_Load(object sender, EventArgs e)
        {
            // Only the "nuovo" mode, matched without regard to case, does any setup on load; any
            // other mode leaves the fields untouched here.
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

        public void Nuovo()
        {
            impostaCampi();
        }

        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            try
            {
                // The first grid cell is converted to an int before it goes into the filter text,
                // so a non-numeric key throws here, and a missing row makes Rows[0] throw; both
                // cases end in the catch below and return false.
                dr = _dataInterface.returnData("IdCollegi, Descrizione, Sigla, Email, PEC", "TabellaCollegi", "IdCollegi = " + Convert.ToInt32(recordDaModificare.Cells[0].Value).ToString(), "").Rows[0];

                idcollegi.Text = dr["IdCollegi"].ToString();
                // Text columns are trimmed so padded values from the table do not leave trailing
                // spaces in the boxes.
                sigla.Text = dr["Sigla"].ToString().Trim();
                descrizione.Text = dr["Descrizione"].ToString().Trim();
                email.Text = dr["Email"].ToString().Trim();
                pec.Text = dr["PEC"].ToString().Trim();
                // The key box is locked after loading, so the record keeps the id it was read
                // with.
                idcollegi.ReadOnly = true;
            }
            catch (Exception ex)
            {
                String msg = "Errore sql nel caricamento della tabella" + "\r\n";
                MessageBox.Show(msg + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private void impostaCampi()
        {

        }

        private void impostaHashTableCampi()
        {
            // The steps run in order: clear the table, add the table name, then hand the table and
            // the form's Controls to setHashTableItem, whose returned table replaces item.
            item.Clear();
            item.Add("tabella", "TabellaCollegi");
            item = utilitiesSupport.setHashTableItem(item, Controls, false);
        }

        public override bool Salva()
        {
            if (ControlloDati())
            {
                // Salva returns true on every path, including failed validation, a declined
                // confirmation and a failed write; the form is disposed only after a successful
                // write.
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    switch (Modalita.ToLower())
                    {
                        case "nuovo":
                            if (Insert())
                            {
                                // The opener is cast to frmGrid only after its Name is checked,
                                // and "collegi" selects which list the grid reloads.
                                if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("collegi");
                                this.Dispose();
                            }
                            return true;
                        case "modifica":
                            if (Aggiorna())
                            {
                                this.Dispose();
                                if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("collegi");
                            }
                            return true;
                    }
                }
            }
            return true;
        }

        public override void HelpTopic()
        {
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.tabelle).ToString());
        }

        public override bool Elimina()
        {
            if (MessageBox.Show("Conferma eliminazione?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Tabelle tab = new Tabelle();
                impostaHashTableCampi();
                // The delete XML comes from the same field bag used for saving; if generating it
                // fails, its message is shown and nothing is sent.
                if (tab.generaXmlDelete(item, out XDocument xdoc, out string msg))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "TabellaCollegi"))
                    {
                        if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("collegi");
                        this.Dispose();
                    }
                }
                else MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returns false whenever the deletion was confirmed, whether or not it succeeded,
                // and true when it was declined.
                return false;
            }
            else return true;
        }

        private bool ControlloDati()
        {
            Tabelle tab = new Tabelle();
            impostaHashTableCampi();
            // On failure, controlloDati reports the name of the control to blame; the loop below
            // searches only the form's direct children for that Name, so a name that matches
            // nothing leaves focus where it was.
            if (tab.controlloDati(item, out string msg, out string TextBoxName, out bool visualizzaMsg)) return true;

            MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            foreach (Control cont in this.Controls)
            {
                if (cont.Name == TextBoxName)
                {
                    cont.Focus();
                }
            }
            return false;
        }

        private bool Insert()
        {
            try
            {
                Tabelle tab = new Tabelle();
                impostaHashTableCampi();
                // Builds the insert XML and returns what ModifyTable reports; a generator failure
                // shows its message and returns false, and any exception is shown and also turned
                // into false.
                if (tab.generaXmlInsert(item, out XDocument xdoc, out string msg))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "TabellaCollegi")) return true;
                }
                else
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Inserimento dati tabella", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private bool Aggiorna()
        {
            try
            {
                Tabelle tab = new Tabelle();
                impostaHashTableCampi();
                if (tab.generaXmlUpdate(item, dr, out XDocument xdoc, out string msg))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "TabellaCollegi")) return true;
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

        public override void setToolBarButtons()
        {
            // Disables every item on the MDI parent's toolbar, then re-enables close, print and
            // help, and ties save and delete to the "tabelle" permission of the user's roles; the
            // cast requires the parent to be an mdiForm.
            foreach (ToolStripItem tool in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                tool.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("tabelle", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = new LevelSecurityUser("tabelle", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }

    }
}
