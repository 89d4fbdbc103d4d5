/*
 * Handles the suspensions tab of the register form: validating, saving, cancelling and deleting
 * suspension rows in the tab's grid. Edits only change the grid's in-memory rows and then enable
 * the main window's save button, so nothing here writes to the database. gridRowSospensioni picks
 * the save mode: 0 adds a new row, and any other value is the 1-based position of the row to
 * overwrite. Validation gathers the tab's controls into the itemSospensioni hashtable and passes
 * it to DataEntityThier.Albo. After a save, cancel or delete, the fields are cleared and the grid
 * is sorted by start date again.
 */
using System;
using System.Windows.Forms;
using System.Xml.Linq;
using System.ComponentModel;
using System.Data;

namespace LanveVel
{
    public partial class FrmAlbo : childForm
    {
        #region "Tab Sospensioni"

        /// <summary>
        /// Saves the edited suspension back into the grid. It runs only if validation passes and
        /// the user confirms, and any exception is shown in a message box instead of being thrown.
        /// </summary>
        private void savetoolStripButtonSospensioni_Click(object sender, EventArgs e)
        {
            try
            {
                string mMode = "M";
                // A zero row marker means no grid row was picked for editing, so the form data
                // becomes a new row ("I"). Otherwise the selected row is overwritten ("M").
                if (gridRowSospensioni == 0)
                    mMode = "I";
                if (ControlloDatiSospensioni())
                {
                    if (MessageBox.Show("Conferma il salvataggio della scheda?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (mMode == "I")
                        {
                            // The new row comes from the grid's DataTable source, so it gets that
                            // table's columns and has to fill every column the table requires.
                            DataTable dtbl = (DataTable)(dataGridsospensioni.DataSource);
                            DataRow dr;
                            dr = dtbl.NewRow();
                            dr["IdMotivoVariazione"] = cboMotivoVariazioneSosp.SelectedValue;
                            dr["Matricola"] = matricola.Text;
                            // New rows added here always get legal position "IS", whatever
                            // position the member is in now.
                            dr["TipoPosizioneGiuridica"] = "IS";
                            dr["DataDecorrenza"] = DataSospensione.Text;
                            dr["DataRevoca"] = utilitiesSupport.normalizzacampoVuotoGrid(DataRevocaSosp.Text);
                            dr["DataRichiesta"] = utilitiesSupport.normalizzacampoVuotoGrid("");
                            dr["DataDelibera"] = utilitiesSupport.normalizzacampoVuotoGrid(DataDeliberaSosp.Text);
                            // An empty or blank resolution number is saved as "0", so "  " becomes
                            // "0", while "12" is kept as typed.
                            dr["NumeroDelibera"] = (NumDeliberaSosp.Text.Trim() == "") ? "0" : NumDeliberaSosp.Text;
                            // Committee id, progress number and the main-suspension flag are set
                            // to "0" for every row inserted from this tab.
                            dr["IdCollegi"] = "0";
                            dr["Motivo"] = cboMotivoVariazioneSosp.Text;
                            dr["SeQuotaDovuta"] = "";
                            dr["DataScadenza"] = utilitiesSupport.normalizzacampoVuotoGrid(DataScadenzaSosp.Text);
                            dr["ProgVariazioneGiuridica"] = "0";
                            dr["FlagMainSosp"] = "0";
                            dtbl.Rows.Add(dr);
                            dataGridsospensioni.DataSource = dtbl;
                        }
                        else
                        {
                            // gridRowSospensioni counts from 1, so a value of 3 updates Rows[2].
                            // Only the fields shown on the tab are rewritten, and the row's other
                            // columns stay as they were.
                            dataGridsospensioni.Rows[gridRowSospensioni - 1].Cells["IdMotivoVariazione"].Value = cboMotivoVariazioneSosp.SelectedValue;
                            dataGridsospensioni.Rows[gridRowSospensioni - 1].Cells["DataDecorrenza"].Value = DataSospensione.Text;
                            dataGridsospensioni.Rows[gridRowSospensioni - 1].Cells["DataRevoca"].Value = utilitiesSupport.normalizzacampoVuotoGrid(DataRevocaSosp.Text);
                            dataGridsospensioni.Rows[gridRowSospensioni - 1].Cells["DataDelibera"].Value = utilitiesSupport.normalizzacampoVuotoGrid(DataDeliberaSosp.Text);
                            dataGridsospensioni.Rows[gridRowSospensioni - 1].Cells["NumeroDelibera"].Value = (NumDeliberaSosp.Text.Trim() == "") ? "0" : NumDeliberaSosp.Text;
                            dataGridsospensioni.Rows[gridRowSospensioni - 1].Cells["Motivo"].Value = cboMotivoVariazioneSosp.Text;
                            dataGridsospensioni.Rows[gridRowSospensioni - 1].Cells["DataScadenza"].Value = utilitiesSupport.normalizzacampoVuotoGrid(DataScadenzaSosp.Text);
                        }
                        // After a save, the tab goes back to browse state: fields are cleared, the
                        // grid can be used again, the counter in the tab caption is updated, and
                        // only new and delete stay available.
                        PulisciCampiSospensioni();
                        dataGridsospensioni.Enabled = true;
                        dataGridsospensioni.Refresh();
                        dataGridsospensioni.ClearSelection();
                        SospensioniAzione.Text = "";
                        Sospensioni.Text = "Sospensioni (" + dataGridsospensioni.Rows.Count.ToString() + ")";
                        System.ComponentModel.ListSortDirection direction = System.ComponentModel.ListSortDirection.Ascending;
                        // Rows are sorted again by DataDecorrenza ascending, so an inserted row
                        // moves from the end to its date position.
                        dataGridsospensioni.Sort(dataGridsospensioni.Columns["DataDecorrenza"], direction);
                        savetoolStripButtonSospensioni.Enabled = false;
                        newtoolStripButtonSospensioni.Enabled = true;
                        deletetoolStripButtonSospensioni.Enabled = true;
                        ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Drops the current edit without touching the grid. It shows the revocation date field
        /// again and puts the buttons back as they are after a save.
        /// </summary>
        private void annullatoolStripButtonSospensioni_Click(object sender, EventArgs e)
        {
            lblDataRevocaSosp.Visible = true;
            DataRevocaSosp.Visible = true;
            SospensioniAzione.Text = "";
            PulisciCampiSospensioni();
            dataGridsospensioni.Enabled = true;
            newtoolStripButtonSospensioni.Enabled = true;
            deletetoolStripButtonSospensioni.Enabled = true;
            savetoolStripButtonSospensioni.Enabled = false;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = true;
        }

        private void deletetoolStripButtonSospensioni_Click(object sender, EventArgs e)
        {
            // Deleting is allowed only when mPosizGiur is "IX" or "IS". For any other position the
            // method warns and returns without changing the grid.
            if (mPosizGiur != "IX" & mPosizGiur != "IS")
            {
                MessageBox.Show("Cancellazione sospensione possibile solo per posizioni giuridiche IX e IS !", Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (dataGridsospensioni.SelectedRows.Count > 0)
            {
                // Only the first selected row is removed, even if more rows are selected. The
                // caption count and the date sort are then updated.
                dataGridsospensioni.Rows.Remove(dataGridsospensioni.SelectedRows[0]);
                Sospensioni.Text = "Sospensioni (" + dataGridsospensioni.Rows.Count.ToString() + ")";
                SospensioniAzione.Text = "";
                ListSortDirection direction = ListSortDirection.Ascending;
                dataGridsospensioni.Sort(dataGridsospensioni.Columns["DataDecorrenza"], direction);
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
        }

        /// <summary>
        /// Fills itemSospensioni with the values of the tab's controls and then adds three context
        /// keys. Hashtable.Add throws on a key that is already present, so these keys must not also
        /// come from the control scan.
        /// </summary>
        private void impostaHashTableCampiSospensioni()
        {
            itemSospensioni.Clear();
            itemSospensioni = utilitiesSupport.setHashTableItem(itemSospensioni, Sospensioni.Controls, false);
            itemSospensioni.Add("Tab", "Sospensioni");
            itemSospensioni.Add("mDataIscrizioneAlbo", mDecorrenzaIscrizione);
            itemSospensioni.Add("mValueCboMotivoVariazioneSosp", cboMotivoVariazioneSosp.SelectedValue);
        }

        /// <summary>
        /// Returns true when Albo.controlloDatiTab accepts the collected fields. On failure it
        /// shows the returned message and gives focus to the control named in cntName.
        /// </summary>
        private Boolean ControlloDatiSospensioni()
        {
            string msgErrore; string cntName; bool setFocus;
            DataEntityThier.Albo albo = new DataEntityThier.Albo();
            impostaHashTableCampiSospensioni();
            if (albo.controlloDatiTab(itemSospensioni, out msgErrore, out cntName, out setFocus))
            {
                return true;
            }
            else
            {
                MessageBox.Show(msgErrore, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Only direct children of the tab are searched by name, so a control nested in a
                // container on the tab does not get focus.
                foreach (Control item in Sospensioni.Controls)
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
        /// Enables and empties each TextBox and MaskedTextBox placed directly on the tab. Other
        /// control types and nested controls are left alone.
        /// </summary>
        private void PulisciCampiSospensioni()
        {
            foreach (Control item in Sospensioni.Controls)
            {
                toolStripSospensioni.Enabled = true;
                if (item as TextBox != null || item as MaskedTextBox != null)
                {
                    item.Enabled = true;
                    item.Text = String.Empty;
                }
            }
            // The reason combo is reset to the value "0" and disabled, so it stays locked until
            // some other code enables it again.
            cboMotivoVariazioneSosp.SelectedValue = "0";
            cboMotivoVariazioneSosp.Enabled = false;
        }

        #endregion
    }
}
