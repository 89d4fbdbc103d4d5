/*
 * Edits one TabellaContributi row, identified by AnnoContributo. New mode is set up on Load with
 * only the year filled, while edit mode relies on Modifica, which reads the row into dr and the
 * text boxes. Saving and deleting rebuild the shared item hashtable from the controls. A Tabelle
 * helper then validates it or turns it into an XDocument, which is passed to
 * DataInterface.ModifyTable with the user id. After a successful write the opening grid is
 * refreshed and the form disposes itself.
 */
using DataEntityThier;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Xml.Linq;

namespace LanveVel
{
    public partial class FrmTabellaA : childForm
    {
        DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Rebuilt by impostaHashTableCampi before each validation or write, so it reflects the
        /// controls at that moment.
        /// </summary>
        Hashtable item = new Hashtable();
        UtilitiesSupport utilitiesSupport = new UtilitiesSupport();
        /// <summary>
        /// Set only by Modifica. Aggiorna passes it to generaXmlUpdate, so in edit mode it is still
        /// null unless Modifica succeeded.
        /// </summary>
        DataRow dr;

        public FrmTabellaA()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any other Modalita, or an empty one, leaves the designer defaults untouched.
        /// </summary>
        private void FrmTabellaA_Load(object sender, EventArgs e)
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
        /// The first grid cell is read as the year and converted to int before going into the WHERE
        /// clause. A missing row makes Rows[0] throw. That, a failed conversion or an SQL error is
        /// shown and returned as false.
        /// </summary>
        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            try
            {
                dr = _dataInterface.returnData("*", "TabellaContributi", "AnnoContributo = " + Convert.ToInt32(recordDaModificare.Cells[0].Value).ToString(), "").Rows[0];

                annocontributo.Text = dr["AnnoContributo"].ToString();
                // Amounts show two decimals, so 12.5 becomes "12.50", using the current culture's
                // decimal separator.
                quotaassociativaiscritti.Text = string.Format("{0:0.00}", dr["QuotaAssociativaIscritti"]);
                quotaassociativapraticanti.Text = string.Format("{0:0.00}", dr["QuotaAssociativaPraticanti"]);
                quotaassociativaes.Text = string.Format("{0:0.00}", dr["QuotaAssociativaES"]);
                quotaassociativastp.Text = string.Format("{0:0.00}", dr["QuotaAssociativaSTP"]);
                quotaiscrizione.Text = string.Format("{0:0.00}", dr["QuotaIscrizione"]);
                quotaiscrizionepraticanti.Text = string.Format("{0:0.00}", dr["QuotaIscrizionePraticanti"]);
                quotaiscrizionees.Text = string.Format("{0:0.00}", dr["QuotaIscrizioneEs"]);
                quotaiscrizionestp.Text = string.Format("{0:0.00}", dr["QuotaIscrizioneSTP"]);
                quotatessera.Text = string.Format("{0:0.00}", dr["QuotaTessera"]);
                quotatimbro.Text = string.Format("{0:0.00}", dr["QuotaTimbro"]);
                quotarilasciocertif.Text = string.Format("{0:0.00}", dr["QuotaRilascioCertif"]);
                quotaspesesospensione.Text = string.Format("{0:0.00}", dr["QuotaSpeseSospensione"]);
                datalimiscritti.Text = utilitiesSupport.DataNormal(dr["DataLimIscritti"].ToString());
                datalimes.Text = utilitiesSupport.DataNormal(dr["DataLimEs"].ToString());
                percmoraiscritti.Text = string.Format("{0:0.00}", dr["PercMoraIscritti"]);
                percmoraes.Text = string.Format("{0:0.00}", dr["PercMoraEs"]);
                // The year is the row key, so it is locked once an existing record is loaded.
                annocontributo.ReadOnly = true;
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
        /// Only the year is preset, to the year the user logged in for, and every other field keeps
        /// its designer default.
        /// </summary>
        private void impostaCampi()
        {
            annocontributo.Text = Program.annoAccesso.ToString();
        }

        /// <summary>
        /// Clearing is required because item is a reused field and Hashtable.Add throws on an
        /// existing "tabella" key. The form's top-level Controls go to setHashTableItem, whose
        /// result replaces item.
        /// </summary>
        private void impostaHashTableCampi()
        {
            item.Clear();
            item.Add("tabella", "TabellaContributi");
            item = utilitiesSupport.setHashTableItem(item, Controls, false);
        }

        /// <summary>
        /// Returns true on every path, even after failed validation, a declined confirmation or a
        /// failed write. The form stays open unless the write succeeds.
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
                                // Only an opener named "frmGrid" is refreshed, and the string
                                // selects the grid section to reload.
                                if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("parametri contribuzione");
                                this.Dispose();
                            }
                            return true;
                        case "modifica":
                            if (Aggiorna())
                            {
                                this.Dispose();
                                if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("parametri contribuzione");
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
        /// Returns false whenever the user confirms, whether or not the delete works, and true when
        /// the user declines. A failed ModifyTable shows nothing here and keeps the form open.
        /// </summary>
        public override bool Elimina()
        {
            if (MessageBox.Show("Conferma eliminazione?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Tabelle tab = new Tabelle();
                impostaHashTableCampi();
                if (tab.generaXmlDelete(item, out XDocument xdoc, out string msg))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "TabellaContributi"))
                    {
                        if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("parametri contribuzione");
                        this.Dispose();
                    }
                }
                else MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else return true;
        }

        /// <summary>
        /// On failure the message is shown and focus goes to the control named by TextBoxName. Only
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
        /// True only when generaXmlInsert builds the document and ModifyTable reports success. Any
        /// exception is shown under its own caption and becomes false.
        /// </summary>
        private bool Insert()
        {
            try
            {
                Tabelle tab = new Tabelle();
                impostaHashTableCampi();
                if (tab.generaXmlInsert(item, out XDocument xdoc, out string msg))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "TabellaContributi")) return true;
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

        /// <summary>
        /// Same flow as Insert, but generaXmlUpdate also receives dr, the row as loaded by
        /// Modifica, next to the current values in item.
        /// </summary>
        private bool Aggiorna()
        {
            try
            {
                Tabelle tab = new Tabelle();
                impostaHashTableCampi();
                if (tab.generaXmlUpdate(item, dr, out XDocument xdoc, out string msg))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "TabellaContributi")) return true;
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
        /// Every item of the MDI parent's main toolbar is disabled first. Close, print and help
        /// then come back on, while save and delete follow UserEnable for the "tabelle" section and
        /// Program.userRoles. MdiParent must be an mdiForm or the cast throws.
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
