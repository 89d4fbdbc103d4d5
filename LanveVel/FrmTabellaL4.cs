/*
 * Edits one row of the IstitutiEsamiPraticanti table in an MDI child form. Modifica copies the row
 * picked in a grid into the text boxes and keeps it in dr. Salva and Elimina then turn the current
 * control values into XML through Tabelle and pass it to DataInterface.ModifyTable. For an edit,
 * Modifica must run before Salva, because the update XML is built from the fields together with
 * dr.
 */
using DataEntityThier;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Xml.Linq;

namespace LanveVel
{
    public partial class FrmTabellaL4 : childForm
    {
        DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Field set passed to Tabelle. impostaHashTableCampi rebuilds it before every validation,
        /// insert, update or delete, so it holds only what is on screen at that moment.
        /// </summary>
        Hashtable item = new Hashtable();
        UtilitiesSupport utilitiesSupport = new UtilitiesSupport();
        /// <summary>
        /// Row loaded by Modifica. It stays null in new mode and is the stored record given to
        /// generaXmlUpdate when an edit is saved.
        /// </summary>
        DataRow dr;

        public FrmTabellaL4()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the "nuovo" mode, matched case-insensitively, does any setup at load; in other
        /// modes the fields are filled by Modifica.
        /// </summary>
        private void FrmTabellaL4_Load(object sender, EventArgs e)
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

        public void Nuovo()
        {
            impostaCampi();
        }

        /// <summary>
        /// The key is read from the first cell of the grid row and converted to Int32 before it
        /// goes into the filter, so a cell holding 7 gives "IdIstituto = 7". A non-numeric cell
        /// throws, and so does Rows[0] when nothing matches. Both cases end in the catch, which
        /// shows the error and returns false. Text columns are trimmed; the key is shown as read.
        /// </summary>
        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            try
            {
                dr = _dataInterface.returnData("*", "IstitutiEsamiPraticanti", "IdIstituto = " + Convert.ToInt32(recordDaModificare.Cells[0].Value).ToString(), "").Rows[0];

                IdIstituto.Text = dr["IdIstituto"].ToString();
                Denominazione.Text = dr["Denominazione"].ToString().Trim();
                DenominazioneIndirizzo.Text = dr["DenominazioneIndirizzo"].ToString().Trim();
                NumeroCivico.Text = dr["NumeroCivico"].ToString().Trim();
                Lettera.Text = dr["Lettera"].ToString().Trim();
                Kma.Text = dr["Kma"].ToString().Trim();
                Kmb.Text = dr["Kmb"].ToString().Trim();
                Palazzina.Text = dr["Palazzina"].ToString().Trim();
                Scala.Text = dr["Scala"].ToString().Trim();
                Piano.Text = dr["Piano"].ToString().Trim();
                Interno.Text = dr["Interno"].ToString().Trim();
                CAP.Text = dr["CAP"].ToString().Trim();
                Comune.Text = dr["Comune"].ToString().Trim();
                Provincia.Text = dr["Provincia"].ToString().Trim();
                CodiceBelfiore.Text = dr["CodiceBelfiore"].ToString().Trim();
                Frazione.Text = dr["Frazione"].ToString().Trim();
                Presso.Text = dr["Presso"].ToString().Trim();
                Telefono.Text = dr["Telefono"].ToString().Trim();
                CodiceCircoscrizione.Text = dr["CodiceCircoscrizione"].ToString().Trim();
            }
            catch (Exception ex)
            {
                String msg = "Errore sql nel caricamento della tabella" + "\r\n";
                MessageBox.Show(msg + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// This table has nothing to preset for a new record.
        /// </summary>
        private void impostaCampi()
        {

        }

        /// <summary>
        /// Starts from a table holding only the target table name, lets setHashTableItem add the
        /// form's controls, and keeps the table that call returns.
        /// </summary>
        private void impostaHashTableCampi()
        {
            item.Clear();
            item.Add("tabella", "IstitutiEsamiPraticanti");
            item = utilitiesSupport.setHashTableItem(item, Controls, false);
        }

        /// <summary>
        /// Returns true in every path, including a failed check, a declined confirmation or a
        /// failed write. The form closes only after a successful write, so it stays open for
        /// correction otherwise.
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
                            if (Insert())
                            {
                                if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("codifica istituti esami praticanti");
                                this.Dispose();
                            }
                            return true;
                        case "modifica":
                            if (Aggiorna())
                            {
                                this.Dispose();
                                if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("codifica istituti esami praticanti");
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

        /// <summary>
        /// Returns false once the user confirms, whether or not the delete succeeds, and true when
        /// the user declines. The grid refresh and Dispose run only when ModifyTable succeeds.
        /// </summary>
        public override bool Elimina()
        {
            if (MessageBox.Show("Conferma eliminazione?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Tabelle tab = new Tabelle();
                impostaHashTableCampi();
                if (tab.generaXmlDelete(item, out XDocument xdoc, out string msg))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "IstitutiEsamiPraticanti"))
                    {
                        if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("codifica istituti esami praticanti");
                        this.Dispose();
                    }
                }
                else MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else return true;
        }

        /// <summary>
        /// On failure, focus moves to the control whose Name equals the returned TextBoxName. Only
        /// direct children of the form are searched, so a control inside a container is not
        /// focused.
        /// </summary>
        private bool ControlloDati()
        {
            Tabelle tab = new Tabelle();
            impostaHashTableCampi();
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

        /// <summary>
        /// Returns true only when XML generation and ModifyTable both succeed. A generation failure
        /// shows Tabelle's message, a false from ModifyTable shows nothing here, and an exception
        /// is shown under its own caption.
        /// </summary>
        private bool Insert()
        {
            try
            {
                Tabelle tab = new Tabelle();
                impostaHashTableCampi();
                if (tab.generaXmlInsert(item, out XDocument xdoc, out string msg))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "IstitutiEsamiPraticanti")) return true;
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
                // The update XML needs dr, so this path depends on Modifica having loaded the row.
                if (tab.generaXmlUpdate(item, dr, out XDocument xdoc, out string msg))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "IstitutiEsamiPraticanti")) return true;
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

        /// <summary>
        /// First disables every item on the MDI parent's main toolstrip. It then enables close,
        /// print and help, and enables save and delete only when the user's roles allow "tabelle".
        /// The parent must be an mdiForm, or the cast throws.
        /// </summary>
        public override void setToolBarButtons()
        {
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
