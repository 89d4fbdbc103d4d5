/*
 * Edits one record of the TipoTributo table inside an MDI child form. A new record starts from the
 * blank form with the type combo filled, while Modifica loads an existing row by the key in the
 * grid row's first cell and locks the key field. Validation, insert, update and delete each
 * rebuild the shared item hashtable from the form's controls and hand it to a Tabelle instance,
 * which returns a verdict or an XML document that goes to ModifyTable with the current user id.
 * After a successful write the opener grid is refreshed when it is frmGrid, and the form is
 * disposed.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Xml.Linq;

namespace LanveVel
{
    public partial class FrmTabellaP : childForm
    {
        /// <summary>
        /// Data access used both to read the record in Modifica and to apply every insert, update
        /// and delete document.
        /// </summary>
        DataEntityThier.DataInterface _dataInterface = new DataEntityThier.DataInterface();
        /// <summary>
        /// Field map shared by validation, insert, update and delete; each of them calls
        /// impostaHashTableCampi first, so the map reflects the controls at the moment of that
        /// call.
        /// </summary>
        Hashtable item = new Hashtable();
        DataEntityThier.UtilitiesSupport utilitiesSupport = new DataEntityThier.UtilitiesSupport();

        public FrmTabellaP()
        {
            InitializeComponent();
        }

        private void FrmTabellaP_Load(object sender, EventArgs e)
        {
            // Only the "nuovo" mode is handled on load, compared case-insensitively through
            // ToLower; any other mode leaves the form as InitializeComponent built it.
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
            // Fills the type combo and selects its first entry, so a new record starts with a
            // tipologia already chosen.
            CaricaCboTipologia();
        }

        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            try
            {
                try
                {
                    // Single quotes in the key are doubled before it is put between quotes in the
                    // filter, so a key D'A becomes 'D''A'. If no row matches, Rows[0] throws, and
                    // the catch below shows the error and returns false. The row stays in dr for
                    // Aggiorna.
                    dr = _dataInterface.returnData("tipotributo, Descrizione, tipologia", "TipoTributo", "tipotributo ='" + recordDaModificare.Cells[0].Value.ToString().Replace("'", "''") + "'", "").Rows[0];
                    tipotributo.Text = dr["tipotributo"].ToString();

                    descrizione.Text = dr["descrizione"].ToString().Trim();
                    // Locks the key so the edited record keeps the key it was read with.
                    tipotributo.ReadOnly = true;
                    // The combo is loaded before SelectedValue is set, because the value is
                    // matched against the getKey members of the freshly bound list.
                    CaricaCboTipologia();
                    cbotipologia.SelectedValue = dr["tipologia"].ToString().Trim();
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
            // Starts from an empty map holding only the target table name; setHashTableItem then
            // adds the form's controls, and its returned table replaces item, so later callers use
            // that returned instance.
            item.Clear();

            item.Add("tabella", "TipoTributo");

            item = utilitiesSupport.setHashTableItem(item, this.Controls, false);
        }

        public override bool Salva()
        {
            // Validation runs before the confirmation prompt, so the user is asked to confirm only
            // data that passed controlloDati. Every path returns true, whether the save succeeds,
            // fails or is declined.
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
                                    ((frmGrid)OpenerForm).AggiornaGrid("tributi esattoriali");
                                this.Dispose();
                            }
                            return true;
                        case "modifica":
                            if (Aggiorna())
                            {
                                // In this branch the form is disposed before the opener grid is
                                // refreshed, and OpenerForm is still read after Dispose.
                                this.Dispose();
                                if (OpenerForm.Name == "frmGrid")
                                    ((frmGrid)OpenerForm).AggiornaGrid("tributi esattoriali");
                            }
                            return true;
                    }
                }
            }
            return true;
        }

        public override void HelpTopic()
        {
            // Opens the help file at the topic whose id is the numeric value of the tabelle entry,
            // passed as a string.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.tabelle).ToString());
        }

        public override bool Elimina()
        {
            DataEntityThier.Tabelle _tabelle;
            XDocument _myxmldoc;
            string _msg;

            // Declining returns true; confirming returns false whatever the outcome of the delete.
            if (MessageBox.Show("Conferma eliminazione?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                _tabelle = new DataEntityThier.Tabelle();
                
                // The delete document is built from the current control values, not from dr.
                impostaHashTableCampi();

                if (_tabelle.generaXmlDelete(item, out _myxmldoc, out _msg))
                {
                    // When ModifyTable reports failure, the form stays open and no message is
                    // shown here.
                    if (_dataInterface.ModifyTable(_myxmldoc, Program.idutente, "TipoTributo"))
                    {
                        if (OpenerForm.Name == "frmGrid")
                            ((frmGrid)OpenerForm).AggiornaGrid("tributi esattoriali");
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

            // On failure the message is shown and focus moves to the control whose Name equals the
            // returned name. Only direct children of the form are searched, so a control nested
            // inside a container would not receive focus.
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

                // Three outcomes lead to false: XML generation fails and its message is shown,
                // ModifyTable returns false with no message, or an exception is caught and shown
                // under the insert caption.
                if (_tabelle.generaXmlInsert(item, out myxmldoc, out _msg))
                {
                    if (_dataInterface.ModifyTable(myxmldoc, Program.idutente, "TipoTributo"))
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

                // Passes dr, the row read by Modifica, together with the current field values, so
                // Modifica must have loaded a record before an update is attempted.
                if (_tabelle.generaXmlUpdate(item, dr, out myxmldoc, out _msg))
                {
                    if (_dataInterface.ModifyTable(myxmldoc, Program.idutente, "TipoTributo"))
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

        private void CaricaCboTipologia()
        {
            DataEntityThier.CaricaComboBox _cmb = new DataEntityThier.CaricaComboBox();

            // DataSource is cleared first because WinForms rejects Items.Clear while a data source
            // is bound.
            cbotipologia.DataSource = null;
            cbotipologia.Items.Clear();
            cbotipologia.DataSource = _cmb.CboTipologiaTributi();
            cbotipologia.ValueMember = "getKey";
            cbotipologia.DisplayMember = "getValue";
            // Setting index 0 throws ArgumentOutOfRangeException if CboTipologiaTributi returns an
            // empty list.
            cbotipologia.SelectedIndex = 0;
        }

        public override void setToolBarButtons()
        {
            // Every toolbar item is disabled first. Close, print and help are then re-enabled
            // unconditionally, and save and delete follow the user's rights for tabelle. MdiParent
            // must be an mdiForm for these casts to succeed.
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
