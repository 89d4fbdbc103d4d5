/*
 * Maintains the instalment parameters of one year. A header row in
 * TabellaTestaRateizzazionePraticanti holds Anno and NumeroRate, and detail rows of due days and
 * amount in TabellaDettaglioRateizzazionePraticanti are listed in dataGridRighe. The grid is bound
 * to a DataTable with the columns scadenzagg and importo, which impostaCampi builds empty for a
 * new record and Modifica reads from the detail table. The add and remove buttons change that
 * table in memory. Saving and deleting share one path: impostaHashTableCampi fills item with the
 * table name, the grid and the control values, Tabelle turns it into XML, and
 * DataInterface.ModifyTable writes it.
 */
using DataEntityThier;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Xml.Linq;

namespace LanveVel
{
    public partial class FrmTabellaL1 : childForm
    {
        DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Rebuilt on every validation, XML build and add-instalment click. Besides the control
        /// values, it carries the grid itself.
        /// </summary>
        Hashtable item = new Hashtable();
        UtilitiesSupport utilitiesSupport = new UtilitiesSupport();
        /// <summary>
        /// Header row read in Modifica and passed to generaXmlUpdate as the stored values of the
        /// record being changed.
        /// </summary>
        DataRow dr;

        public FrmTabellaL1()
        {
            InitializeComponent();
        }

        private void FrmTabellaL1_Load(object sender, EventArgs e)
        {
            // Only a lower-cased "nuovo" triggers initialisation. In edit mode, Modifica fills the
            // fields.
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
                // The year from the first cell is converted to Int32 before it goes into the
                // filter, so a non-numeric cell throws and is reported by the catch. An empty
                // result throws at Rows[0] in the same way.
                dr = _dataInterface.returnData("Anno, NumeroRate", "TabellaTestaRateizzazionePraticanti", "Anno = " + Convert.ToInt32(recordDaModificare.Cells[0].Value).ToString(), "").Rows[0];

                anno.Text = dr["Anno"].ToString();
                numerorate.Text = dr["NumeroRate"].ToString();
                // The year identifies the header, so it is locked during an edit.
                anno.ReadOnly = true;
                // The aliases give the loaded detail the same lower-case column names that
                // impostaCampi creates, so the add and remove handlers work on either table. Rows
                // arrive ordered by ScadenzaGG, e.g. 30, 60, 90.
                dataGridRighe.DataSource = _dataInterface.returnData("ScadenzaGG as scadenzagg, Importo as importo", "TabellaDettaglioRateizzazionePraticanti", "Anno = " + dr["Anno"].ToString(), "ScadenzaGG");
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
            // A new record starts on the year of Program.annoAccesso, with zero instalments and an
            // empty detail table.
            anno.Text = Program.annoAccesso.ToString();
            numerorate.Text = "0";
            DataTable dt = new DataTable();
            dt.Columns.Add("scadenzagg", typeof(int));
            // scadenzagg is an int and importo a decimal, matching the conversions in
            // btnAggiungiRata_Click.
            dt.Columns.Add("importo", typeof(decimal));
            dataGridRighe.DataSource = dt;
        }

        private void impostaHashTableCampi()
        {
            item.Clear();
            item.Add("tabella", "TabellaTestaRateizzazionePraticanti");
            // The grid control itself goes into the map under dataGridRighe, so the detail rows
            // reach Tabelle together with the header fields.
            item.Add("dataGridRighe", dataGridRighe);
            // setHashTableItem adds the values of the form controls and returns the map that
            // replaces item.
            item = utilitiesSupport.setHashTableItem(item, Controls, false);
        }

        public override bool Salva()
        {
            // Validation comes before the prompt. Every path of Salva returns true, and success
            // shows only in the form being disposed.
            if (ControlloDati())
            {
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    switch (Modalita.ToLower())
                    {
                        case "nuovo":
                            if (Insert())
                            {
                                // The string names this table's list for frmGrid to reload. The
                                // opener is cast only when its Name is frmGrid.
                                if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("parametri rateizzazione praticanti");
                                this.Dispose();
                            }
                            return true;
                        case "modifica":
                            if (Aggiorna())
                            {
                                this.Dispose();
                                if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("parametri rateizzazione praticanti");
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
                // The delete XML is built from the current map, so the year shown in anno selects
                // the header to remove.
                if (tab.generaXmlDelete(item, out XDocument xdoc, out string msg))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "TabellaTestaRateizzazionePraticanti"))
                    {
                        if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("parametri rateizzazione praticanti");
                        this.Dispose();
                    }
                }
                else MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Yes returns false whatever the outcome of the delete. No returns true.
                return false;
            }
            else return true;
        }

        private bool ControlloDati()
        {
            Tabelle tab = new Tabelle();
            impostaHashTableCampi();
            // When validation fails, the control whose Name equals TextBoxName gets focus after
            // the message.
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
                // A failed XML build shows msg. A false from ModifyTable returns false with no
                // message.
                if (tab.generaXmlInsert(item, out XDocument xdoc, out string msg))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "TabellaTestaRateizzazionePraticanti")) return true;
                }
                else
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
            catch (Exception ex)
            {
                // Exceptions are turned into false, so Salva keeps the form open.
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
                // dr must have been loaded by Modifica. The update pairs it with the map built
                // from the current controls and grid.
                if (tab.generaXmlUpdate(item, dr, out XDocument xdoc, out string msg))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "TabellaTestaRateizzazionePraticanti")) return true;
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
            // All toolbar items are disabled. Then close, print and help are enabled, and save and
            // delete follow the LevelSecurityUser rights on tabelle.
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

        /// <summary>
        /// Aggiunge al dettaglio la rata (scadenza in giorni e importo) dei campi di dettaglio.
        /// </summary>
        private void btnAggiungiRata_Click(object sender, EventArgs e)
        {
            // controlloDatiTab checks the detail inputs first. On failure, the named control gets
            // focus and no row is added.
            Tabelle tab = new Tabelle();
            impostaHashTableCampi();
            if (!tab.controlloDatiTab(item, out string msg, out string TextBoxName, out bool visualizzaMsg))
            {
                MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                foreach (Control cont in this.Controls)
                {
                    if (cont.Name == TextBoxName) cont.Focus();
                }
                return;
            }
            // The cast holds because impostaCampi or Modifica has set DataSource to a DataTable.
            DataTable dt = (DataTable)dataGridRighe.DataSource;
            DataRow riga = dt.NewRow();
            riga["scadenzagg"] = Convert.ToInt32(utilitiesSupport.normalize(scadenzagg.Text, "int32"));
            // Both values pass through normalize first. The amount is then parsed with the
            // invariant culture, so a dot is the decimal separator, e.g. "125.50" becomes 125.50m.
            riga["importo"] = Convert.ToDecimal(utilitiesSupport.normalize(importo.Text, "float"), System.Globalization.CultureInfo.InvariantCulture);
            dt.Rows.Add(riga);
            // The inputs are cleared for the next instalment. The new row already shows in the
            // grid through the binding.
            scadenzagg.Text = "";
            importo.Text = "";
        }

        private void btnEliminaRata_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row is selected. Its DataRowView yields the
            // underlying DataRow, which is removed from the bound table.
            if (dataGridRighe.SelectedRows.Count > 0)
                ((DataTable)dataGridRighe.DataSource).Rows.Remove(((DataRowView)dataGridRighe.SelectedRows[0].DataBoundItem).Row);
            else
                MessageBox.Show("Nessuna riga selezionata !", Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

    }
}
