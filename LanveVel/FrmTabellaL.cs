/*
 * Edits one row of the TipoMotSospPratic table, made of the numeric code idmotivosospensione and
 * its description, as a childForm driven by the MDI shell through overrides. Modifica loads an
 * existing row by code and keeps it in dr, Salva validates and then inserts or updates according
 * to Modalita, and Elimina deletes. Every write follows one path: impostaHashTableCampi refills
 * the shared item hashtable from the controls, a Tabelle instance turns it into an XDocument, and
 * DataInterface.ModifyTable applies it under Program.idutente. After a successful write the opener
 * grid is refreshed if it is frmGrid, and the form is disposed.
 */
using DataEntityThier;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Xml.Linq;

namespace LanveVel
{
    public partial class FrmTabellaL : childForm
    {
        DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Rebuilt from scratch by impostaHashTableCampi before each validation or XML build, so it
        /// never carries values from an earlier call.
        /// </summary>
        Hashtable item = new Hashtable();
        UtilitiesSupport utilitiesSupport = new UtilitiesSupport();

        private System.Windows.Forms.Label lblIdent;
        private System.Windows.Forms.TextBox descrizione;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox idmotivosospensione;
        /// <summary>
        /// Row read in Modifica. Aggiorna passes it to generaXmlUpdate alongside the edited values,
        /// so it must be loaded before an update is saved.
        /// </summary>
        DataRow dr;


        public FrmTabellaL()
        {
            InitializeComponent();
        }

        private void FrmTabellaL_Load(object sender, EventArgs e)
        {

            // Modalita is compared lower-cased, so "Nuovo" and "NUOVO" both take the new-record
            // path. Any other value leaves the controls as the designer built them.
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
                // The key comes from the first cell of the selected grid row, with every single
                // quote doubled inside the quoted literal, e.g. 12'3 becomes '12''3'. If no row
                // matches, Rows[0] throws, and the catch reports it and returns false.
                dr = _dataInterface.returnData("idmotivosospensione, Descrizione", "TipoMotSospPratic", "idmotivosospensione ='" + recordDaModificare.Cells[0].Value.ToString().Replace("'", "''") + "'", "").Rows[0];

                idmotivosospensione.Text = dr["idmotivosospensione"].ToString();
                descrizione.Text=dr["descrizione"].ToString().Trim();
                idmotivosospensione.ReadOnly = true;
            }
            catch (Exception ex)
            {
                String msg = "Errore sql nel caricamento della tabella" + "\r\n";
                MessageBox.Show(msg + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
            item.Clear();
            // The table name goes into the hashtable so that Tabelle builds XML for
            // TipoMotSospPratic.
            item.Add("tabella", "TipoMotSospPratic");
            // setHashTableItem returns the map that replaces item. The control names
            // idmotivosospensione and descrizione match the column names read in Modifica.
            item = utilitiesSupport.setHashTableItem(item, Controls, false);
        }

        public override bool Salva()
        {
            // Validation runs before the prompt, so the user is asked to confirm only data that
            // passed controlloDati.
            if (ControlloDati())
            {
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Salva returns true on every path, including failed validation, a declined
                    // prompt or a failed write. Success shows only in the form being disposed.
                    switch (Modalita.ToLower())
                    {
                        case "nuovo":
                            if (Insert())
                            {

                                // The opener is cast to frmGrid only when its Name is frmGrid. The
                                // string selects which list the grid reloads.
                                if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("motivazioni sospensione praticante");
                                this.Dispose();
                            }
                            return true;
                        case "modifica":
                            if (Aggiorna())
                            {
                                this.Dispose();
                                if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("motivazioni sospensione praticante");
                            }
                            return true;
                    }
                }
            }
            return true;

        }

        public override void HelpTopic()
        {

            // The topic id is the integer value of Program.menuTopic.tabelle, passed as text.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.tabelle).ToString());

        }

        public override bool Elimina()
        {
            // Answering No returns true. Answering Yes returns false whether or not the delete
            // succeeded.
            if (MessageBox.Show("Conferma eliminazione?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Tabelle tab = new Tabelle();
                impostaHashTableCampi();
                // The delete XML is built from the same map as a save, so the code currently in
                // idmotivosospensione decides which row is removed.
                if (tab.generaXmlDelete(item, out XDocument xdoc, out string msg))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "TipoMotSospPratic"))
                    {
                        if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("motivazioni sospensione praticante");
                        this.Dispose();
                    }
                }
                else MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else return true;
        }
        private bool ControlloDati()
        {
            Tabelle tab = new Tabelle();
            impostaHashTableCampi();
            // On failure, TextBoxName names the offending control, and every control in Controls
            // with that Name gets focus after the message.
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
                if (tab.generaXmlInsert(item, out XDocument xdoc, out string msg))
                {
                    // A false from ModifyTable ends in false with no message from this method.
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "TipoMotSospPratic")) return true;
                }
                else
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
            catch (Exception ex)
            {
                // Any exception from the XML build or the database call is shown and turned into
                // false, so Salva leaves the form open.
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
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "TipoMotSospPratic")) return true;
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

            // Every toolbar item of the MDI parent is disabled first. Then close, print and help
            // are re-enabled, while save and delete follow the user's rights on tabelle. MdiParent
            // must be an mdiForm, or the cast throws.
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
