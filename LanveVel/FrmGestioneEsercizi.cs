/*
 * Edits one year's row of the receipt and refund numbering. Modifica loads a grid row into the
 * text boxes. Saving or deleting packs the form's controls into a key/value table, has
 * GestioneEsercizi build insert, update or delete XML from it, and sends that XML to
 * DataInterface.ModifyTable for "NumerazioneRicevute". Modalita picks the new or edit path, and
 * Modifica must run before an update or delete so that mEsercizio and dr hold the loaded row. On
 * success the opener grid is refreshed when GridChoice is set, and the form is disposed.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Xml.Linq;
using DataEntityThier;

namespace LanveVel
{
    public partial class FrmGestioneEsercizi : childForm
    {
        /// <summary>
        /// Year as loaded by Modifica: the key of the update and the delete (item "mEsercizio").
        /// </summary>
        private int mEsercizio = 0;
        /// <summary>
        /// Row read by Modifica; Aggiorna passes it to generaXmlUpdate together with the new
        /// values, so on the new path it stays null.
        /// </summary>
        DataRow dr;
        DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Shared table that impostaHashTableCampi rebuilds right before each validation, insert,
        /// update and delete; each caller reads it straight after that rebuild.
        /// </summary>
        Hashtable item = new Hashtable();
        UtilitiesSupport utilitiesSupport = new UtilitiesSupport();

        public FrmGestioneEsercizi()
        {
            InitializeComponent();
        }

        private void FrmGestioneEsercizi_Load(object sender, EventArgs e)
        {
            // Only "nuovo" prefills the fields here, and the match ignores case; edit mode is
            // filled by Modifica with the chosen grid row.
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
            // The year proposed is the one after the working year; it starts with every counter at
            // zero.
            esercizio.Text = (Program.dataSistemaAccesso.Year + 1).ToString();
            // Counters are written as the text "0"; the date fields are left as they are.
            ultimaricevutaemessa.Text = "0";
            ultimaricevutacontab.Text = "0";
            ultimorimborsoemesso.Text = "0";
            ultimorimborsocontab.Text = "0";
        }

        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            try
            {
                GestioneEsercizi esercizi = new GestioneEsercizi();
                // The cell is turned into text and then into an int; a non-numeric or empty cell
                // throws and is reported by the catch below, which returns false.
                mEsercizio = Convert.ToInt32(recordDaModificare.Cells["Esercizio"].Value.ToString());
                // The filter is built by concatenation, so year 2024 gives "Esercizio = 2024".
                dr = esercizi.query("", "Esercizio = " + mEsercizio.ToString());

                esercizio.Text = dr["Esercizio"].ToString();
                ultimaricevutaemessa.Text = dr["UltimaRicevutaEmessa"].ToString();
                ultimaricevutacontab.Text = dr["UltimaRicevutaContab"].ToString();
                ultimorimborsoemesso.Text = dr["UltimoRimborsoEmesso"].ToString();
                ultimorimborsocontab.Text = dr["UltimoRimborsoContab"].ToString();
                dataultimaricevutaemessa.Text = dr["DataUltimaRicevutaEmessa"].ToString();
                dataultimaricevutacontab.Text = dr["DataUltimaRicevutaContab"].ToString();
                dataultimorimborsoemesso.Text = dr["DataUltimoRimborsoEmesso"].ToString();
                dataultimorimborsocontab.Text = dr["DataUltimoRimborsoContab"].ToString();
                datachiusuraesercizio.Text = dr["DataChiusuraEsercizio"].ToString();
                // The year is the key of the row: it is not changed once loaded.
                esercizio.ReadOnly = true;
            }
            catch (Exception ex)
            {
                String msg = "Errore sql nel caricamento dell'esercizio" + "\r\n";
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
            item.Clear();
            // The loaded key is added under "mEsercizio" before the control values; on the new
            // path it is "0".
            item.Add("mEsercizio", mEsercizio.ToString());
            // setHashTableItem returns the table that replaces item, adding the values read from
            // the form's Controls.
            item = utilitiesSupport.setHashTableItem(item, Controls, false);
        }

        public override bool Salva()
        {
            // Validation runs before the confirmation; if it fails or the user answers No, Salva
            // still returns true.
            if (ControlloDati())
            {
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    switch (Modalita.ToLower())
                    {
                        case "nuovo":
                            if (Insert())
                            {
                                // On this path the grid is refreshed before Dispose, while in
                                // "modifica" it is refreshed after; either way OpenerForm is cast
                                // to frmGrid.
                                if (GridChoice != "") ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                                this.Dispose();
                            }
                            // True is returned even when Insert fails; the form then stays open
                            // with the values entered.
                            return true;
                        case "modifica":
                            if (Aggiorna())
                            {
                                this.Dispose();
                                if (GridChoice != "") ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                            }
                            return true;
                    }
                }
            }
            return true;
        }

        public override void HelpTopic()
        {
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.esercizi).ToString());
        }

        public override bool Elimina()
        {
            // A confirmed delete returns false whether or not it succeeded; declining returns
            // true.
            if (MessageBox.Show("Conferma eliminazione?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                GestioneEsercizi esercizi = new GestioneEsercizi();
                impostaHashTableCampi();
                // The delete XML is built from item, whose key is the mEsercizio set by Modifica.
                if (esercizi.generaXmlDelete(item, out XDocument xdoc, out string msg))
                {
                    // All three write paths target the same table name, "NumerazioneRicevute".
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "NumerazioneRicevute"))
                    {
                        if (GridChoice != "") ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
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
            GestioneEsercizi esercizi = new GestioneEsercizi();
            impostaHashTableCampi();
            // When the check fails, controlloDati also gives the message and the name of the
            // control to focus.
            if (esercizi.controlloDati(item, out string msg, out string TextBoxName, out bool visualizzaMsg)) return true;
            MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Only the form's direct children are compared by Name with TextBoxName.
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
                GestioneEsercizi esercizi = new GestioneEsercizi();
                impostaHashTableCampi();
                if (esercizi.generaXmlInsert(item, out XDocument xdoc, out string msg))
                {
                    // A false from ModifyTable falls through to return false without a message
                    // from this form.
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "NumerazioneRicevute")) return true;
                }
                else
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Inserimento esercizio", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private bool Aggiorna()
        {
            try
            {
                GestioneEsercizi esercizi = new GestioneEsercizi();
                impostaHashTableCampi();
                if (esercizi.generaXmlUpdate(item, dr, out XDocument xdoc, out string msg))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "NumerazioneRicevute")) return true;
                }
                else
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Aggiornamento esercizio", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        public override void setToolBarButtons()
        {
            // Every button on the MDI parent's toolbar is disabled first. Then only close, print
            // and help are turned back on unconditionally, while save and delete depend on the
            // user's roles for "Contabilizzazione Ricevute".
            foreach (ToolStripItem tool in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                tool.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Contabilizzazione Ricevute", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = new LevelSecurityUser("Contabilizzazione Ricevute", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }
    }
}
