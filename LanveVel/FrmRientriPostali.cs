/*
 * Edits a single postal return record. The constructor fills the fixed combo lists. On load,
 * "nuovo" mode presets the return date, while Modifica fills the fields from the record whose id
 * is in the grid row's first cell and keeps that row in dr for the later update. btnCerca resolves
 * a matricola in the chosen registry and links the record to that person. Salva, Elimina and
 * ControlloDati all rebuild the shared item table with impostaHashTableCampi, turn it into XML
 * with RientriPostali, and send it to ModifyTable.
 */
using DataEntityThier;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Xml.Linq;

namespace LanveVel
{
    public partial class FrmRientriPostali : childForm
    {
        DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Shared field table, rebuilt from scratch by impostaHashTableCampi before each
        /// validation, insert, update or delete.
        /// </summary>
        Hashtable item = new Hashtable();
        UtilitiesSupport utilitiesSupport = new UtilitiesSupport();
        /// <summary>
        /// Row loaded by Modifica and later passed to generaXmlUpdate, so Aggiorna depends on
        /// Modifica having run first.
        /// </summary>
        DataRow dr;

        // Identificativi della corrispondenza rientrata e della posizione del destinatario
        int mIdRientro = 0;
        /// <summary>
        /// Ids of the linked person; zero means no link. btnCerca sets at most one of the first
        /// three and clears the rest.
        /// </summary>
        int mIdDatiIscritto = 0;
        int mIdDatiPraticante = 0;
        int mIdDatiEsterno = 0;
        int mIdDatiProfessionista = 0;

        public FrmRientriPostali()
        {
            InitializeComponent();
            cbotipoanagrafica.Items.AddRange(new object[] { "Iscritto", "Praticante", "Esterno" });
            // Preselecting index 0 makes "Iscritto" the default, which matches the default branch
            // in btnCerca.
            cbotipoanagrafica.SelectedIndex = 0;
            cbotipodocumento.Items.AddRange(new object[] { "Lettera", "Raccomandata", "Certificato", "Avviso di pagamento" });
            cbomotivo.Items.AddRange(new object[] { "Destinatario sconosciuto", "Destinatario trasferito", "Indirizzo inesatto", "Indirizzo insufficiente", "Destinatario irreperibile", "Destinatario deceduto", "Rifiutato" });
        }

        private void FrmRientriPostali_Load(object sender, EventArgs e)
        {
            // Only "nuovo" has a load-time action; in other modes the fields keep what Modifica
            // loaded.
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
            // The dd/MM/yyyy format fits the 00/00/0000 mask on datarientro.
            datarientro.Text = Program.dataSistemaAccesso.ToString("dd/MM/yyyy");
        }

        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            try
            {
                // A failed conversion of the first cell, or a failed query, ends in the catch
                // below and returns false.
                mIdRientro = Convert.ToInt32(recordDaModificare.Cells[0].Value);
                dr = new RientriPostali().query("", "IdRientro = " + mIdRientro.ToString());

                // DBNull becomes 0, the same "not linked" value btnCerca uses when it resets the
                // ids.
                mIdDatiIscritto = dr["IdDatiIscritto"] == DBNull.Value ? 0 : Convert.ToInt32(dr["IdDatiIscritto"]);
                mIdDatiPraticante = dr["IdDatiPraticante"] == DBNull.Value ? 0 : Convert.ToInt32(dr["IdDatiPraticante"]);
                mIdDatiEsterno = dr["IdDatiEsterno"] == DBNull.Value ? 0 : Convert.ToInt32(dr["IdDatiEsterno"]);
                mIdDatiProfessionista = dr["IdDatiProfessionista"] == DBNull.Value ? 0 : Convert.ToInt32(dr["IdDatiProfessionista"]);
                // The selection changes only if the stored type is one of the three listed items;
                // otherwise the current selection stays.
                if (cbotipoanagrafica.Items.Contains(dr["TipoAnagrafica"].ToString())) cbotipoanagrafica.SelectedItem = dr["TipoAnagrafica"].ToString();
                matricola.Text = dr["Matricola"].ToString();
                cognome.Text = dr["Cognome"].ToString().Trim();
                nome.Text = dr["Nome"].ToString().Trim();
                indirizzo.Text = dr["Indirizzo"].ToString().Trim();
                cap.Text = dr["Cap"].ToString().Trim();
                località.Text = dr["Località"].ToString().Trim();
                sigla.Text = dr["Sigla"].ToString().Trim();
                cbotipodocumento.Text = dr["TipoDocumento"].ToString().Trim();
                protocollo.Text = dr["Protocollo"].ToString().Trim();
                dataprotocollo.Text = dr["DataProtocollo"].ToString();
                oggetto.Text = dr["Oggetto"].ToString().Trim();
                cbomotivo.Text = dr["Motivo"].ToString().Trim();
                datarientro.Text = dr["DataRientro"].ToString();
            }
            catch (Exception ex)
            {
                String msg = "Errore sql nel caricamento dei dati" + "\r\n";
                MessageBox.Show(msg + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Cerca la posizione (iscritto, praticante o esterno) per matricola e ne riporta il nominativo.
        /// </summary>
        private void btnCerca_Click(object sender, EventArgs e)
        {
            string tabella, chiave;
            // The list is DropDownList, so Text is one of the three items; any other value falls
            // back to the DatiIscritto table.
            switch (cbotipoanagrafica.Text)
            {
                case "Praticante": tabella = "DatiPraticante"; chiave = "IdDatiPraticante"; break;
                case "Esterno": tabella = "DatiEsterni"; chiave = "IdDatiEsterno"; break;
                default: tabella = "DatiIscritto"; chiave = "IdDatiIscritto"; break;
            }
            // Ids and names are cleared before validation, so a failed search leaves no stale link
            // from an earlier one.
            mIdDatiIscritto = 0;
            mIdDatiPraticante = 0;
            mIdDatiEsterno = 0;
            mIdDatiProfessionista = 0;
            cognome.Text = "";
            nome.Text = "";
            // The numeric check guards the Convert.ToInt32 below. Its result is written back as
            // text, so "0042" filters on Matricola = 42.
            if (!utilitiesSupport.isNumeric(matricola.Text))
            {
                MessageBox.Show("Valorizzare la matricola", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                matricola.Focus();
                return;
            }
            // Selects the table's key under the alias Id and takes the names from
            // AnagraficaPersona through IdAnagrafica. If several rows match, only the first is
            // used.
            DataTable dt = _dataInterface.returnData(tabella + "." + chiave + " As Id, Cognome, Nome",
                                                     tabella + " Inner Join AnagraficaPersona On AnagraficaPersona.IdAnagrafica = " + tabella + ".IdAnagrafica",
                                                     tabella + ".Matricola = " + Convert.ToInt32(matricola.Text).ToString(), "");
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("Matricola non trovata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                matricola.Focus();
                return;
            }
            // The key name chosen above decides which id field receives the found Id.
            switch (chiave)
            {
                case "IdDatiPraticante": mIdDatiPraticante = Convert.ToInt32(dt.Rows[0]["Id"]); break;
                case "IdDatiEsterno": mIdDatiEsterno = Convert.ToInt32(dt.Rows[0]["Id"]); break;
                default: mIdDatiIscritto = Convert.ToInt32(dt.Rows[0]["Id"]); break;
            }
            cognome.Text = dt.Rows[0]["Cognome"].ToString().Trim();
            nome.Text = dt.Rows[0]["Nome"].ToString().Trim();
        }

        private void impostaHashTableCampi()
        {
            // Hashtable.Add throws on a duplicate key, so the table must be cleared before the
            // keys are added again.
            item.Clear();
            item.Add("mIdRientro", mIdRientro.ToString());
            item.Add("mIdDatiIscritto", mIdDatiIscritto.ToString());
            item.Add("mIdDatiPraticante", mIdDatiPraticante.ToString());
            item.Add("mIdDatiEsterno", mIdDatiEsterno.ToString());
            item.Add("mIdDatiProfessionista", mIdDatiProfessionista.ToString());
            // setHashTableItem adds the form controls' values, and its result replaces item.
            item = utilitiesSupport.setHashTableItem(item, Controls, false);
        }

        public override bool Salva()
        {
            // Salva returns true on every path. A failed check or a declined confirmation only
            // leaves the form open.
            if (ControlloDati())
            {
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    switch (Modalita.ToLower())
                    {
                        case "nuovo":
                            if (Insert())
                            {
                                // After an insert the grid is refreshed first and the form is
                                // disposed afterwards; the update branch below uses the opposite
                                // order.
                                if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("gestione rientri postali");
                                this.Dispose();
                            }
                            return true;
                        case "modifica":
                            if (Aggiorna())
                            {
                                this.Dispose();
                                if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("gestione rientri postali");
                            }
                            return true;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Returns true when the user declines and false after a confirmed attempt, whether or not
        /// the delete succeeded.
        /// </summary>
        public override bool Elimina()
        {
            if (MessageBox.Show("Conferma eliminazione?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                RientriPostali rientri = new RientriPostali();
                impostaHashTableCampi();
                if (rientri.generaXmlDelete(item, out XDocument xdoc, out string msg))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "RientriPostali"))
                    {
                        if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("gestione rientri postali");
                        this.Dispose();
                    }
                }
                else MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // If ModifyTable returns false, no message is shown here and the form stays open.
                return false;
            }
            else return true;
        }

        private bool ControlloDati()
        {
            RientriPostali rientri = new RientriPostali();
            impostaHashTableCampi();
            // On failure, controlloDati also reports the message and the name of the control to
            // focus.
            if (rientri.controlloDati(item, out string msg, out string TextBoxName, out bool visualizzaMsg)) return true;

            MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Only the form's direct child controls are searched by name, so a control nested in a
            // container would not get focus.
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
                RientriPostali rientri = new RientriPostali();
                impostaHashTableCampi();
                if (rientri.generaXmlInsert(item, out XDocument xdoc, out string msg))
                {
                    // A false result from ModifyTable falls through to return false without a
                    // message from this method.
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "RientriPostali")) return true;
                }
                else
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Inserimento rientro postale", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private bool Aggiorna()
        {
            try
            {
                RientriPostali rientri = new RientriPostali();
                impostaHashTableCampi();
                // The update XML is built from the current fields and the row loaded in Modifica.
                if (rientri.generaXmlUpdate(item, dr, out XDocument xdoc, out string msg))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "RientriPostali")) return true;
                }
                else
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Aggiornamento rientro postale", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        public override void HelpTopic()
        {
            // The help topic id is the numeric value of the rientripostali member, passed as a
            // string.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.rientripostali).ToString());
        }

        public override void setToolBarButtons()
        {
            // Every toolbar item is disabled first, and then only close, save, print, delete and
            // help are turned back on.
            foreach (ToolStripItem tool in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                tool.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Gestione Rientri Postali", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = new LevelSecurityUser("Gestione Rientri Postali", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }
    }
}
