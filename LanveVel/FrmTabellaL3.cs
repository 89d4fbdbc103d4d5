/*
 * Edit form for one record of the TipoIrregEsami table, which holds a code (IdMotivoIrregolarita)
 * and a description. Modalita picks the flow. In "nuovo" the record is inserted; in "modifica"
 * Modifica loads the row into dr, and Salva then calls Aggiorna, which needs that row. Each write
 * builds the hashtable of form fields, turns it into an XML document through Tabelle, and passes
 * it to DataInterface.ModifyTable under the current user id. Whenever a write succeeds, the
 * opening grid is refreshed if it is frmGrid, and this form is disposed.
 */
using System;
using System.Windows.Forms;
using DataEntityThier;
using System.Xml.Linq;
using System.ComponentModel;
using System.Data;
using System.Collections;

namespace LanveVel
{
    /// <summary>
    /// Read-only pair of an object key and a string value. Both are set only in the constructor.
    /// </summary>
    class MyCollection
    {
        private object _key;
        private string _value;

        public MyCollection(object key, string value)
        {
            _key = key;
            _value = value;
        }

        public object getKey
        {
            get { return (_key); }
        }

        public string getValue
        {
            get { return (_value); }
        }
    }

    public partial class FrmTabellaL3 : childForm
    {
        /// <summary>
        /// Data access object shared by the load in Modifica and the writes in Insert, Aggiorna and
        /// Elimina.
        /// </summary>
        DataEntityThier.DataInterface _dataInterface = new DataEntityThier.DataInterface();
        /// <summary>
        /// Field hashtable rebuilt by impostaHashTableCampi before each validation, insert, update
        /// or delete.
        /// </summary>
        Hashtable item = new Hashtable();
        /// <summary>
        /// Row loaded by Modifica. Aggiorna passes it to generaXmlUpdate, so an update needs
        /// Modifica to have run first.
        /// </summary>
        DataRow dr;
        private UtilitiesSupport utilitiesSupport = new UtilitiesSupport();
        #region Inizializzazione
        public FrmTabellaL3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the "nuovo" mode needs any setup on load. In edit mode the fields are filled by
        /// Modifica instead.
        /// </summary>
        private void FrmTabellaL3_Load(object sender, EventArgs e)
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
        #endregion

        #region Attività
        public void Nuovo()
        {
            impostaCampi();
        }

        /// <summary>
        /// Loads the record whose code is in the first cell of the given grid row. It returns false
        /// after showing the error if the query fails or finds no row, because Rows[0] then throws.
        /// </summary>
        public override Boolean Modifica(DataGridViewRow recordDaModificare)
        {
            try
            {
                // Single quotes in the code are doubled for the SQL literal, so a code O'K is
                // queried as 'O''K'.
                dr = _dataInterface.returnData("IdMotivoIrregolarita, Descrizione", "TipoIrregEsami", "IdMotivoIrregolarita ='" + recordDaModificare.Cells[0].Value.ToString().Replace("'", "''") + "'", "").Rows[0];
                IdMotivoIrregolarita.Text = dr["IdMotivoIrregolarita"].ToString();
                Descrizione.Text = dr["Descrizione"].ToString().Trim();

                // The code is made read-only in edit mode, so an update keeps the key that was
                // read into dr.
                IdMotivoIrregolarita.ReadOnly = true;
            }
            catch (Exception ex)
            {
                String mes = "Errore sql nel caricamento della tabella" + "\r\n";
                MessageBox.Show(mes + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            { }
            return true;
        }


        #endregion
        #region ControlliInputSalva

        private void impostaCampi()
        {
        }

        /// <summary>
        /// The table name goes in under the key "tabella" before the form's controls are scanned
        /// into the hashtable.
        /// </summary>
        private void impostaHashTableCampi()
        {
            item.Clear();
            item.Add("tabella", "TipoIrregEsami");
            item = utilitiesSupport.setHashTableItem(item, Controls, false);
        }

        /// <summary>
        /// Validates the fields, asks for confirmation, then inserts or updates according to
        /// Modalita. It returns true on every path, whether or not anything was saved.
        /// </summary>
        public override Boolean Salva()
        {
            if (ControlloDati())
            {
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    switch (Modalita.ToLower())
                    {
                        case "nuovo":
                            if (Insert())
                            {
                                // The opener is refreshed only when its Name is "frmGrid", and
                                // then the form is disposed. If the write fails, the form stays
                                // open.
                                if (OpenerForm.Name == "frmGrid")
                                    ((frmGrid)OpenerForm).AggiornaGrid("motivo irregolarità domanda esami");
                                Dispose();
                            }
                            return true;
                        case "modifica":
                            if (Aggiorna())
                            {
                                Dispose();
                                if (OpenerForm.Name == "frmGrid")
                                    ((frmGrid)OpenerForm).AggiornaGrid("motivo irregolarità domanda esami");
                            }
                            return true;
                    }
                }
            }
            return true;
        }

        public override void HelpTopic()
        {
            // Opens the help file at the topic id taken from the integer value of the Help_Topic
            // enum member.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Help_Topic.TI9_Tabella_Motivo_irregolarita).ToString());
        }
        #endregion

        #region ControlliInputElimina
        /// <summary>
        /// Deletes the current record after confirmation. It returns false once the user confirms,
        /// whatever the outcome, and true when the user declines.
        /// </summary>
        public override Boolean Elimina()
        {
            if (MessageBox.Show("Conferma eliminazione?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Tabelle tabelle;
                XDocument doc;
                String errMsg;

                tabelle = new Tabelle();
                impostaHashTableCampi();
                // generaXmlDelete builds the delete document from the field hashtable. On failure
                // its message is shown and nothing is sent to ModifyTable.
                if (tabelle.generaXmlDelete(item, out doc, out errMsg))
                {
                    if (_dataInterface.ModifyTable(doc, Program.idutente, "TipoIrregEsami"))
                    {
                        if (OpenerForm.Name == "frmGrid")
                            ((frmGrid)OpenerForm).AggiornaGrid("motivo irregolarità domanda esami");
                        Dispose();
                    }
                }
                else
                    MessageBox.Show(errMsg, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
        #endregion

        #region ControlliInputAltro

        /// <summary>
        /// Passes the field hashtable to Tabelle.controlloDati. When that fails, it shows the
        /// message and gives focus to the top-level control named in cntName.
        /// </summary>
        private Boolean ControlloDati()
        {
            String msgErrore; String cntName; bool setFocus;
            Tabelle tabelle = new Tabelle();
            impostaHashTableCampi();
            if (tabelle.controlloDati(item, out msgErrore, out cntName, out setFocus))
            {
                return true;
            }
            else
            {
                MessageBox.Show(msgErrore, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                foreach (Control item in Controls)
                {
                    if (item.Name == cntName)
                    {
                        item.Focus();
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Inserts the record built from the form fields. It returns true only when ModifyTable
        /// reports success, and XML or database errors give false after a message.
        /// </summary>
        private Boolean Insert()
        {
            try
            {
                Tabelle tabelle = new Tabelle();
                impostaHashTableCampi();
                XDocument doc; String errMsg;
                if (tabelle.generaXmlInsert(item, out doc, out errMsg))
                {
                    if (_dataInterface.ModifyTable(doc, Program.idutente, "TipoIrregEsami")) { return true; };
                }
                else
                    MessageBox.Show(errMsg, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Inserimento dati tabella", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private Boolean Aggiorna()
        {
            try
            {
                Tabelle tabelle = new Tabelle();
                impostaHashTableCampi();
                XDocument doc; String errMsg;
                // The update document is built from both the current fields and the row loaded in
                // Modifica.
                if (tabelle.generaXmlUpdate(item, dr, out doc, out errMsg))
                {
                    if (_dataInterface.ModifyTable(doc, Program.idutente, "TipoIrregEsami")) { return true; }
                }
                else
                    MessageBox.Show(errMsg, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Aggiornamento dati tabella", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion
        #region Pulsantiera
        /// <summary>
        /// Disables every button on the main toolbar, then enables close, print and help. Save and
        /// delete follow the user's rights on "Esami Stato Praticanti".
        /// </summary>
        public override void setToolBarButtons()
        {
            foreach (ToolStripItem item in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                item.Enabled = false;
            }
            // menu principale
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;

            // menu principale
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new DataEntityThier.LevelSecurityUser("Esami Stato Praticanti", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = new DataEntityThier.LevelSecurityUser("Esami Stato Praticanti", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }
        #endregion
    }
}
