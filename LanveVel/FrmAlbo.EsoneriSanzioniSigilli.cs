/*
 * Handles the Esoneri, Sanzioni, Sigilli and FirmaDigitale tabs of FrmAlbo. Each tab has a grid
 * bound to a DataTable, a set of entry fields and a small toolbar with New, double-click edit,
 * Save and Delete handlers; three of the tabs also have a Cancel handler. A per-tab gridRow
 * counter picks the save mode: 0 means Save appends a new DataRow, and a positive value is the
 * 1-based grid row being edited. A double-click loads a row into the fields and stores its
 * DataRow, and Save uses IndiceRiga with that DataRow to find the row again before writing its
 * cells. Save validates the tab's fields, asks for confirmation, writes, clears the fields,
 * re-sorts the grid and restores the buttons. While a tab is in Nuovo or Modifica mode, the main
 * MDI save button stays disabled until that tab's Save or Cancel re-enables it according to the
 * user's rights.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Security;
using System.Security.Permissions;
using DataEntityThier;
using System.Xml.Linq;

namespace LanveVel
{
    public partial class FrmAlbo : childForm
    {
        #region TAB Esoneri

        /// <summary>
        /// Each riga field holds the DataRow that RigaDati returned when a row of its tab's grid
        /// was double-clicked. The matching save handler passes it, together with the stored
        /// 1-based index, to IndiceRiga and writes to the index that comes back.
        /// </summary>
        private DataRow rigaEsoneri, rigaSanzioni, rigaSigilli, rigaFirma, rigaTrasferimenti, rigaProvvedimenti, rigaProvvSosp;

        /// <summary>
        /// Validates the Esoneri fields and asks for confirmation. It then either appends a row to
        /// the bound DataTable or overwrites the cells of the row being edited, depending on
        /// gridRowEsoneri (0 = new, otherwise a 1-based grid row). Any exception raised on the way
        /// goes to the catch and shows as an error box, and the buttons keep their edit-mode state.
        /// </summary>
        private void saveToolStripEsoneri_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is written when validation fails, because ControlloDatiEsoneri has
                // already shown the message and moved focus to the control it named.
                if (ControlloDatiEsoneri())
                {
                    if (MessageBox.Show("Conferma il salvataggio della scheda?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // In these handlers only New sets the counter to 0. The double-click
                        // stores Index + 1, so editing the first row gives 1, never 0.
                        if (gridRowEsoneri == 0)
                        {
                            // The cast requires the grid to be bound directly to a DataTable. With
                            // any other DataSource it throws, and the catch shows the message.
                            DataTable DTmp = (DataTable)dataGridesoneri.DataSource;
                            DataRow NuovaRiga = DTmp.NewRow();
                            NuovaRiga["AnnoEsonero"] = annoesonero.Text;
                            NuovaRiga["datadelibera"] = datadeliberaesonero.Text.Trim();
                            NuovaRiga["datainserimentoesonero"] = datainserimentoesonero.Text.Trim();
                            
                            // The number text goes through utilitiesSupport.normalize with the
                            // "int32" tag before it is stored, the same as in the edit branch.
                            NuovaRiga["numerodelibera"] = utilitiesSupport.normalize(numerodeliberaesonero.Text.Trim(), "int32");
                            // Both the id (SelectedValue) and the visible text of the chosen
                            // reason are stored. The grid can show Motivo, while the double-click
                            // reads IdMotivoEsonero back into the combo. A null SelectedValue
                            // makes ToString throw, and the catch reports it.
                            NuovaRiga["IdMotivoEsonero"] = cbomotivoesonero.SelectedValue.ToString();
                            NuovaRiga["Motivo"] = cbomotivoesonero.Text.Trim();
                            // Adding the row to the bound table makes it appear in the grid, and
                            // the sort applied after both branches then decides its position.
                            DTmp.Rows.Add(NuovaRiga);
                            dataGridesoneri.DataSource = DTmp;
                        }
                        else
                        {
                            // The edit branch writes straight into the grid cells of the
                            // remembered row. The row is located again first, since the grid may
                            // have been re-sorted after the double-click.
                            gridRowEsoneri = IndiceRiga(dataGridesoneri, rigaEsoneri, gridRowEsoneri);
                            // Each cell access uses gridRowEsoneri - 1 because the stored value is
                            // 1-based; for example, a stored 3 writes to Rows[2].
                            dataGridesoneri.Rows[gridRowEsoneri - 1].Cells["AnnoEsonero"].Value = annoesonero.Text.Trim();
                            dataGridesoneri.Rows[gridRowEsoneri - 1].Cells["datadelibera"].Value = datadeliberaesonero.Text.Trim();
                            // In the edit branch, a text that util.IsDate rejects is stored as
                            // DBNull, so the cell becomes null instead of holding text that is not
                            // a date.
                            if (util.IsDate(datainserimentoesonero.Text.Trim(),true))
                                dataGridesoneri.Rows[gridRowEsoneri - 1].Cells["datainserimentoesonero"].Value = datainserimentoesonero.Text.Trim();
                            else
                                dataGridesoneri.Rows[gridRowEsoneri - 1].Cells["datainserimentoesonero"].Value = DBNull.Value;
                            
                            dataGridesoneri.Rows[gridRowEsoneri - 1].Cells["numerodelibera"].Value = utilitiesSupport.normalize(numerodeliberaesonero.Text.Trim(), "int32");
                            dataGridesoneri.Rows[gridRowEsoneri - 1].Cells["IdMotivoEsonero"].Value = cbomotivoesonero.SelectedValue.ToString();
                            dataGridesoneri.Rows[gridRowEsoneri - 1].Cells["Motivo"].Value = cbomotivoesonero.Text.Trim();
                        }
                        dataGridesoneri.Refresh();
                        // After the write, all text fields of the tab are emptied, and the reason
                        // combo is reset on its own because it is neither a TextBox nor a
                        // MaskedTextBox.
                        foreach (Control c in Esoneri.Controls)
                        {
                            // MaskedTextBox derives from TextBoxBase, not TextBox, so it needs its
                            // own test. The non-short-circuit | evaluates both tests but gives the
                            // same result as ||.
                            if (c is TextBox | c is MaskedTextBox)
                            {
                                c.Text = string.Empty;
                            }
                        }
                        cbomotivoesonero.SelectedValue = 0;
                        // The sort uses column 0 in ascending order. The column is chosen by
                        // position, not by name, so reordering the grid's columns changes the sort
                        // key.
                        ListSortDirection Direction = System.ComponentModel.ListSortDirection.Ascending;
                        dataGridesoneri.Sort(dataGridesoneri.Columns[0], Direction);
                        // The tab toolbar goes back to its idle state: New and Delete are on, and
                        // Save stays off until the next New or double-click.
                        newtoolStripButtonEsoneri.Enabled = true; 
                        deletetoolStripButtonEsoneri.Enabled = true;
                        saveToolStripButtonEsoneri.Enabled = false;
                        // The tab caption shows the current row count, for example "Esoneri (4)"
                        // after a fourth row is added.
                        Esoneri.Text = "Esoneri (" + dataGridesoneri.Rows.Count.ToString() + ")";
                        // Clearing the action label ends the edit. The main MDI save button,
                        // disabled while the tab was in Nuovo or Modifica, is then re-enabled only
                        // if LevelSecurityUser grants the user rights on Gestione Albo.
                        EsoneriAzione.Text = "";
                        ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Gestione Albo", Program.userRoles).UserEnable;
                    }
                }
            }
            catch (Exception ex)
            {
                // The message uses the form's title, and the fields keep what the user typed, so
                // they can be corrected and saved again.
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Switches the Esoneri tab into insert mode. Setting gridRowEsoneri to 0 makes the next
        /// Save append; the fields are enabled and emptied, and the main save button stays off
        /// until this tab's Save or Cancel runs.
        /// </summary>
        private void newToolStripButtonEsoneri_Click(object sender, EventArgs e)
        {
            gridRowEsoneri = 0;

            dataGridesoneri.Enabled = true;
            toolStripEsoneri.Enabled = true;
            
            saveToolStripButtonEsoneri.Enabled = true;
            newtoolStripButtonEsoneri.Enabled = false;
            deletetoolStripButtonEsoneri.Enabled = false;
            EsoneriAzione.Text = "Nuovo";
            EsoneriAzione.ForeColor = Color.Red;
            CaricaCboMotivoEsoneri();
            // Every control on the tab is enabled, not only the text fields, but only TextBox and
            // MaskedTextBox controls are cleared.
            foreach (Control c in Esoneri.Controls)
            {
               
                    c.Enabled = true;
                    if (c is TextBox | c is MaskedTextBox)
                    {
                        c.Text = string.Empty;
                    }
                
            }
            // The insertion date starts as today in the current culture's short date format, and
            // the other text fields start empty.
            datainserimentoesonero.Text = DateTime.Now.ToShortDateString();
            annoesonero.Focus();
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = false;
        }

        /// <summary>
        /// Deletes only the first selected row, directly from the grid and without a confirmation
        /// prompt. It leaves gridRowEsoneri and the fields untouched, then updates the caption
        /// count and re-sorts on column 0.
        /// </summary>
        private void deleteToolStripEsoneri_Click(object sender, EventArgs e)
        {
            if (dataGridesoneri.SelectedRows.Count > 0)
            {
                dataGridesoneri.Rows.Remove(dataGridesoneri.SelectedRows[0]);
                Esoneri.Text = "Esoneri (" + dataGridesoneri.Rows.Count.ToString() + ")";
                ListSortDirection Direction = System.ComponentModel.ListSortDirection.Ascending;
                dataGridesoneri.Sort(dataGridesoneri.Columns[0], Direction);
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Enters edit mode for the current row: the fields are cleared, the reason combo is
        /// reloaded, and the row's values are copied back into the fields. Save, not this handler,
        /// decides where the values are written.
        /// </summary>
        private void dataGridesoneri__DoubleClick(object sender, EventArgs e)
        {
            if (dataGridesoneri.SelectedRows.Count > 0)
            {
                EsoneriAzione.Text = "Modifica";
                EsoneriAzione.ForeColor = Color.Red;
                foreach (Control c in Esoneri.Controls)
                {

                    c.Enabled = true;
                    dataGridesoneri.Enabled = true;
                    toolStripEsoneri.Enabled = true;
                    if (c is TextBox | c is MaskedTextBox)
                    {
                        c.Text = string.Empty;
                    }

                }
                CaricaCboMotivoEsoneri();
                // The +1 keeps 0 free as the new-row marker; double-clicking the third visible row
                // stores 3, and the reads below use Rows[2].
                gridRowEsoneri = dataGridesoneri.CurrentRow.Index + 1;
                // The DataRow is kept next to the index so Save can find the same record again
                // through IndiceRiga.
                rigaEsoneri = RigaDati(dataGridesoneri);
                // Cell values are read through ToString, so a DBNull cell becomes an empty field,
                // because DBNull.ToString returns an empty string.
                annoesonero.Text = dataGridesoneri.Rows[gridRowEsoneri - 1].Cells["annoesonero"].Value.ToString();
                datadeliberaesonero.Text = dataGridesoneri.Rows[gridRowEsoneri - 1].Cells["DataDelibera"].Value.ToString();
                datainserimentoesonero.Text = dataGridesoneri.Rows[gridRowEsoneri - 1].Cells["datainserimentoesonero"].Value.ToString();
                numerodeliberaesonero.Text = dataGridesoneri.Rows[gridRowEsoneri - 1].Cells["NumeroDelibera"].Value.ToString();
                // The combo is positioned by the stored IdMotivoEsonero, not by the Motivo text
                // shown in the grid.
                cbomotivoesonero.SelectedValue = dataGridesoneri.Rows[gridRowEsoneri - 1].Cells["IdMotivoEsonero"].Value.ToString();
                // While editing, New and Delete are off, so the row being edited cannot be deleted
                // from this toolbar, and the tab cannot switch to insert mode until Save or
                // Cancel.
                newtoolStripButtonEsoneri.Enabled = false;
                deletetoolStripButtonEsoneri.Enabled = false;
                saveToolStripButtonEsoneri.Enabled = true;
                ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = false;
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Returns true when Albo.controlloDatiTab accepts the tab's field map. Otherwise it shows
        /// the message returned in item, focuses the control whose Name equals the returned focus
        /// name, and returns false.
        /// </summary>
        private bool ControlloDatiEsoneri()
        {
            Albo albo = new Albo();
            impostaHashTableCampiEsoneri();
            string item, focus;
            bool Tabitemfound;
            if (albo.controlloDatiTab(itemEsoneri, out item, out focus,out Tabitemfound))
                return true;
            else
            {
                MessageBox.Show(item, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // If no control on the tab has the returned name, the message is still shown but
                // no control gets focus.
                foreach (Control c in Esoneri.Controls)
                {
                    if (c.Name == focus)
                    {
                        c.Focus();
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// Rebuilds itemEsoneri each time: it is cleared, refilled by
        /// utilitiesSupport.setHashTableItem from the Esoneri controls, and the returned map
        /// replaces it. The "Tab" name and the year of Program.dataSistemaAccesso, under the key
        /// "AnnoSistema", are then added for controlloDatiTab to read.
        /// </summary>
        private void impostaHashTableCampiEsoneri()
        {
            itemEsoneri.Clear();
            itemEsoneri = utilitiesSupport.setHashTableItem(itemEsoneri, Esoneri.Controls, false);
            itemEsoneri.Add("Tab", "Esoneri");
            itemEsoneri.Add("AnnoSistema", Program.dataSistemaAccesso.Year.ToString());
        }

        /// <summary>
        /// Leaves the edit without saving: the text fields are cleared, the reason combo is reset,
        /// the tab toolbar returns to idle, and the main save button comes back according to the
        /// user's Gestione Albo rights. gridRowEsoneri keeps its value, but only New or a
        /// double-click turn Save on again, and both set it first.
        /// </summary>
        private void AnnullaToolStripButtonEsoneri_Click(object sender, EventArgs e)
        {
            foreach (Control c in Esoneri.Controls)
            {
                if (c is TextBox | c is MaskedTextBox)
                {
                    c.Text = string.Empty;
                }
            }
            cbomotivoesonero.SelectedValue = "0";
            newtoolStripButtonEsoneri.Enabled = true;
            deletetoolStripButtonEsoneri.Enabled = true;
            saveToolStripButtonEsoneri.Enabled = false;
            EsoneriAzione.Text = "";
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Gestione Albo", Program.userRoles).UserEnable;
        }
        #endregion

        #region TAB Sanzioni

        /// <summary>
        /// Follows the same flow as the Esoneri save, for the Sanzioni grid: validate, confirm,
        /// then append when gridRowSanzioni is 0, or overwrite the 1-based row found by IndiceRiga.
        /// The stored values are the delibera date, the normalized delibera number, and the reason
        /// id and text.
        /// </summary>
        private void saveToolStripSanzioni_Click(object sender, EventArgs e)
        {
            try
            {
                if (ControlloDatiSanzioni())
                {
                    if (MessageBox.Show("Conferma il salvataggio della scheda?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (gridRowSanzioni == 0)
                        {
                            DataTable DTmp = (DataTable)dataGridsanzioni.DataSource;
                            DataRow NuovaRiga = DTmp.NewRow();
                            NuovaRiga["datadelibera"] =datadeliberasanzione.Text.Trim();
                            NuovaRiga["numerodelibera"] = utilitiesSupport.normalize(numerodeliberasanzione.Text.Trim(), "int32");
                            NuovaRiga["IdMotivoSanzione"] = cbomotivosanzioni.SelectedValue.ToString();
                            NuovaRiga["Motivo"] = cbomotivosanzioni.Text.Trim();
                            DTmp.Rows.Add(NuovaRiga);
                            dataGridsanzioni.DataSource = DTmp;
                        }
                        else
                        {
                            // The row is found again through the DataRow saved at double-click
                            // time before the 1-based index becomes Rows[gridRowSanzioni - 1].
                            gridRowSanzioni = IndiceRiga(dataGridsanzioni, rigaSanzioni, gridRowSanzioni);
                            // Here the date text is written as typed, without the IsDate check
                            // used in the Esoneri edit.
                            dataGridsanzioni.Rows[gridRowSanzioni - 1].Cells["datadelibera"].Value = datadeliberasanzione.Text.Trim();
                            dataGridsanzioni.Rows[gridRowSanzioni - 1].Cells["numerodelibera"].Value = utilitiesSupport.normalize(numerodeliberasanzione.Text.Trim(), "int32");
                            dataGridsanzioni.Rows[gridRowSanzioni - 1].Cells["IdMotivoSanzione"].Value = cbomotivosanzioni.SelectedValue.ToString();
                            dataGridsanzioni.Rows[gridRowSanzioni - 1].Cells["Motivo"].Value = cbomotivosanzioni.Text.Trim();
                        }
                        dataGridsanzioni.Refresh();
                        foreach (Control c in Sanzioni.Controls)
                        {
                            if (c is TextBox | c is MaskedTextBox)
                            {
                                c.Text = string.Empty;
                            }
                        }
                        cbomotivosanzioni.SelectedValue = 0;
                        // The sort uses column 0 in ascending order, as for Esoneri; the caption
                        // below then shows the new count, for example "Sanzioni (2)".
                        ListSortDirection Direction = System.ComponentModel.ListSortDirection.Ascending;
                        dataGridsanzioni.Sort(dataGridsanzioni.Columns[0], Direction);
                        newtoolStripButtonSanzioni.Enabled = true; 
                        deletetoolStripButtonSanzioni.Enabled = true;
                        savetoolStripButtonSanzioni.Enabled = false;
                        Sanzioni.Text = "Sanzioni (" + dataGridsanzioni.Rows.Count.ToString() + ")";
                        SanzioneAzione.Text = "";
                        ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Gestione Albo", Program.userRoles).UserEnable;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Puts the Sanzioni tab into insert mode: the zero index makes the next Save append, the
        /// reason list is reloaded, the controls are enabled and emptied, and focus goes to the
        /// delibera date.
        /// </summary>
        private void newToolStripButtonSanzioni_Click(object sender, EventArgs e)
        {
            gridRowSanzioni = 0;

            dataGridsanzioni.Enabled = true;
            toolStripSanzioni.Enabled = true;
            
            savetoolStripButtonSanzioni.Enabled = true;
            newtoolStripButtonSanzioni.Enabled = false;
            deletetoolStripButtonSanzioni.Enabled = false;
            SanzioneAzione.Text = "Nuovo";
            SanzioneAzione.ForeColor = Color.Red;
            CaricaCboMotivoSanzioni();
            foreach (Control c in Sanzioni.Controls)
            {
               
                    c.Enabled = true;
                    if (c is TextBox | c is MaskedTextBox)
                    {
                        c.Text = string.Empty;
                    }
                
            }

            datadeliberasanzione.Focus();
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = false;
        }

        /// <summary>
        /// Removes the first selected row, updates the caption count and re-sorts on column 0; the
        /// fields and gridRowSanzioni are left as they are.
        /// </summary>
        private void deleteToolStripSanzioni_Click(object sender, EventArgs e)
        {
            if (dataGridsanzioni.SelectedRows.Count > 0)
            {
                dataGridsanzioni.Rows.Remove(dataGridsanzioni.SelectedRows[0]);
                Sanzioni.Text = "Sanzioni (" + dataGridsanzioni.Rows.Count.ToString() + ")";
                ListSortDirection Direction = System.ComponentModel.ListSortDirection.Ascending;
                dataGridsanzioni.Sort(dataGridsanzioni.Columns[0], Direction);
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Copies the current row into the Sanzioni fields. gridRowSanzioni becomes
        /// CurrentRow.Index + 1, so the first row gives 1 and is read back from Rows[0].
        /// </summary>
        private void dataGridsanzioni__DoubleClick(object sender, EventArgs e)
        {
            if (dataGridsanzioni.SelectedRows.Count > 0)
            {
                SanzioneAzione.Text = "Modifica";
                SanzioneAzione.ForeColor = Color.Red;
                foreach (Control c in Sanzioni.Controls)
                {

                    c.Enabled = true;
                    dataGridsanzioni.Enabled = true;
                    toolStripSanzioni.Enabled = true;
                    if (c is TextBox | c is MaskedTextBox)
                    {
                        c.Text = string.Empty;
                    }

                }
                CaricaCboMotivoSanzioni();
                gridRowSanzioni = dataGridsanzioni.CurrentRow.Index + 1;
                // Saved for IndiceRiga in the save handler, so the edit reaches the same record
                // after a sort.
                rigaSanzioni = RigaDati(dataGridsanzioni);
                datadeliberasanzione.Text = dataGridsanzioni.Rows[gridRowSanzioni - 1].Cells["DataDelibera"].Value.ToString();
                numerodeliberasanzione.Text = dataGridsanzioni.Rows[gridRowSanzioni - 1].Cells["NumeroDelibera"].Value.ToString();
                cbomotivosanzioni.SelectedValue = dataGridsanzioni.Rows[gridRowSanzioni - 1].Cells["IdMotivoSanzione"].Value.ToString();
                newtoolStripButtonSanzioni.Enabled = false; 
                deletetoolStripButtonSanzioni.Enabled = false;
                savetoolStripButtonSanzioni.Enabled = true;
                ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = false;
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Runs the same check as for Esoneri on the Sanzioni field map. On failure it shows the
        /// message and gives focus to the named control on the Sanzioni tab.
        /// </summary>
        private bool ControlloDatiSanzioni()
        {
            Albo albo = new Albo();
            impostaHashTableCampiSanzioni();
            string item, focus;
            bool Tabitemfound;
            if (albo.controlloDatiTab(itemSanzioni, out item, out focus, out Tabitemfound))
                return true;
            else
            {
                MessageBox.Show(item, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                foreach (Control c in Sanzioni.Controls)
                {
                    if (c.Name == focus)
                    {
                        c.Focus();
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// Builds the Sanzioni field map from the tab's controls plus the "Tab" entry; unlike the
        /// Esoneri map, it has no AnnoSistema entry.
        /// </summary>
        private void impostaHashTableCampiSanzioni()
        {
            itemSanzioni.Clear();
            itemSanzioni = utilitiesSupport.setHashTableItem(itemSanzioni, Sanzioni.Controls, false);
            itemSanzioni.Add("Tab", "Sanzioni");
        }

        /// <summary>
        /// Cancels a Sanzioni edit: clears the text fields, resets the reason combo to "0",
        /// restores the tab toolbar and brings the main save button back according to the user's
        /// rights.
        /// </summary>
        private void AnnullaToolStripButtonSanzioni_Click(object sender, EventArgs e)
        {
            foreach (Control c in Sanzioni.Controls)
            {
                if (c is TextBox | c is MaskedTextBox)
                {
                    c.Text = string.Empty;
                }
            }
            cbomotivosanzioni.SelectedValue = "0";
            newtoolStripButtonSanzioni.Enabled = true; 
            deletetoolStripButtonSanzioni.Enabled = true;
            savetoolStripButtonSanzioni.Enabled = false;
            SanzioneAzione.Text = "";
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Gestione Albo", Program.userRoles).UserEnable;
        }
        #endregion

        #region TAB Sigilli

        /// <summary>
        /// For Sigilli, the provvedimento type is not a text field. It comes from
        /// tipoprovvedimentoc and is stored as "Consegna" when that control is checked and "Ritiro"
        /// otherwise, next to the date and the seal count.
        /// </summary>
        private void saveToolStripSigilli_Click(object sender, EventArgs e)
        {
            try
            {
                if (ControlloDatiSigilli())
                {
                    if (MessageBox.Show("Conferma il salvataggio della scheda?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (gridRowSigilli == 0)
                        {
                            DataTable DTmp = (DataTable)dataGridsigilli.DataSource;
                            DataRow NuovaRiga = DTmp.NewRow();
                            // Any state other than tipoprovvedimentoc checked, including neither
                            // option checked, is stored as "Ritiro".
                            if (tipoprovvedimentoc.Checked)
                                NuovaRiga["tipoprovvedimento"] = "Consegna";
                            else
                                NuovaRiga["tipoprovvedimento"] = "Ritiro";
                            // The date goes through normalizzacampoVuotoGrid and the count through
                            // normalize with "int32", in both branches, so new and edited rows are
                            // converted the same way.
                            NuovaRiga["dataprovvedimento"] = utilitiesSupport.normalizzacampoVuotoGrid(dataprovvedimento.Text.Trim());
                            NuovaRiga["sigilliconsegnati"] =utilitiesSupport.normalize(sigilliconsegnati.Text,"int32");
                            DTmp.Rows.Add(NuovaRiga);
                            dataGridsigilli.DataSource = DTmp;
                        }
                        else
                        {
                            gridRowSigilli = IndiceRiga(dataGridsigilli, rigaSigilli, gridRowSigilli);
                            if (tipoprovvedimentoc.Checked)
                                dataGridsigilli.Rows[gridRowSigilli - 1].Cells["tipoprovvedimento"].Value = "Consegna";
                            else
                                dataGridsigilli.Rows[gridRowSigilli - 1].Cells["tipoprovvedimento"].Value = "Ritiro";
                            dataGridsigilli.Rows[gridRowSigilli - 1].Cells["dataprovvedimento"].Value = utilitiesSupport.normalizzacampoVuotoGrid(dataprovvedimento.Text.Trim());
                            dataGridsigilli.Rows[gridRowSigilli - 1].Cells["sigilliconsegnati"].Value = utilitiesSupport.normalize(sigilliconsegnati.Text, "int32");
                        }
                        dataGridsigilli.Refresh();
                        foreach (Control c in Sigilli.Controls)
                        {
                            if (c is TextBox | c is MaskedTextBox)
                            {
                                c.Text = string.Empty;
                            }
                        }
                        
                        // This grid is sorted on column index 3 in descending order after a save
                        // and after a delete. The index is positional, so moving columns changes
                        // the key.
                        ListSortDirection Direction = System.ComponentModel.ListSortDirection.Descending;
                        dataGridsigilli.Sort(dataGridsigilli.Columns[3], Direction);
                        newtoolStripButtonSigilli.Enabled = true; 
                        deletetoolStripButtonSigilli.Enabled = true;
                        savetoolStripButtonSigilli.Enabled = false;
                        SigilliAzione.Text = "";
                        ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Gestione Albo", Program.userRoles).UserEnable;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Puts the Sigilli tab into insert mode; no combo is loaded here, and focus starts on the
        /// tipoprovvedimentoc option.
        /// </summary>
        private void newToolStripButtonSigilli_Click(object sender, EventArgs e)
        {
            gridRowSigilli = 0;

            dataGridsigilli.Enabled = true;
            toolStripSigilli.Enabled = true;
            
            savetoolStripButtonSigilli.Enabled = true;
            newtoolStripButtonSigilli.Enabled = false;
            deletetoolStripButtonSigilli.Enabled = false;
            SigilliAzione.Text = "Nuovo";
            SigilliAzione.ForeColor = Color.Red;
           
            foreach (Control c in Sigilli.Controls)
            {
               
                    c.Enabled = true;
                    if (c is TextBox | c is MaskedTextBox)
                    {
                        c.Text = string.Empty;
                    }
                
            }
            tipoprovvedimentoc.Focus();
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = false;
        }

        /// <summary>
        /// Removes the first selected row, then re-sorts on column 3 in descending order; the tab
        /// caption is left unchanged.
        /// </summary>
        private void deleteToolStripSigilli_Click(object sender, EventArgs e)
        {
            if (dataGridsigilli.SelectedRows.Count > 0)
            {
                dataGridsigilli.Rows.Remove(dataGridsigilli.SelectedRows[0]);
                
                ListSortDirection Direction = System.ComponentModel.ListSortDirection.Descending;
                dataGridsigilli.Sort(dataGridsigilli.Columns[3], Direction);
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Puts the Sigilli tab into edit mode. A stored type equal to "Consegna" after trimming
        /// checks tipoprovvedimentoc, and any other value checks tipoprovvedimentor.
        /// </summary>
        private void dataGridsigilli__DoubleClick(object sender, EventArgs e)
        {
            if (dataGridsigilli.SelectedRows.Count > 0)
            {
                SigilliAzione.Text = "Modifica";
                SigilliAzione.ForeColor = Color.Red;
                foreach (Control c in Sigilli.Controls)
                {

                    c.Enabled = true;
                    dataGridsigilli.Enabled = true;
                    toolStripSigilli.Enabled = true;
                    if (c is TextBox | c is MaskedTextBox)
                    {
                        c.Text = string.Empty;
                    }

                }
                // The index is 1-based; for example, the fifth row gives 5 and is read back
                // through Rows[4].
                gridRowSigilli = dataGridsigilli.CurrentRow.Index + 1;
                rigaSigilli = RigaDati(dataGridsigilli);
                if (dataGridsigilli.Rows[gridRowSigilli - 1].Cells["tipoprovvedimento"].Value.ToString().Trim() == "Consegna")
                    tipoprovvedimentoc.Checked = true;
                else
                    tipoprovvedimentor.Checked = true;
                dataprovvedimento.Text = dataGridsigilli.Rows[gridRowSigilli - 1].Cells["dataprovvedimento"].Value.ToString();
                sigilliconsegnati.Text = dataGridsigilli.Rows[gridRowSigilli - 1].Cells["sigilliconsegnati"].Value.ToString();
                newtoolStripButtonSigilli.Enabled = false;
                deletetoolStripButtonSigilli.Enabled = false;
                savetoolStripButtonSigilli.Enabled = true;
                ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = false;
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Validates the Sigilli map through controlloDatiTab; on failure it shows the message,
        /// focuses the named Sigilli control and returns false.
        /// </summary>
        private bool ControlloDatiSigilli()
        {
            Albo albo = new Albo();
            impostaHashTableCampiSigilli();
            string item, focus;
            bool Tabitemfound;
            if (albo.controlloDatiTab(itemSigilli, out item, out focus, out Tabitemfound))
                return true;
            else
            {
                MessageBox.Show(item, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                foreach (Control c in Sigilli.Controls)
                {
                    if (c.Name == focus)
                    {
                        c.Focus();
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// The map built from the tab's controls gets a "tipoprovvedimento" entry chosen by the
        /// same rule the save handler uses, so validation sees the value that will be stored.
        /// </summary>
        private void impostaHashTableCampiSigilli()
        {
            itemSigilli.Clear();
            itemSigilli = utilitiesSupport.setHashTableItem(itemSigilli, Sigilli.Controls, false);
            itemSigilli.Add("Tab", "Sigilli");
            if (tipoprovvedimentoc.Checked)
                itemSigilli.Add("tipoprovvedimento", "Consegna");
            else
                itemSigilli.Add("tipoprovvedimento", "Ritiro");
        }

        /// <summary>
        /// Cancels a Sigilli edit: clears the text fields and restores both toolbars; the option
        /// controls keep their checked state.
        /// </summary>
        private void AnnullaToolStripButtonSigilli_Click(object sender, EventArgs e)
        {
            foreach (Control c in Sigilli.Controls)
            {
                if (c is TextBox | c is MaskedTextBox)
                {
                    c.Text = string.Empty;
                }
            }
            newtoolStripButtonSigilli.Enabled = true; 
            deletetoolStripButtonSigilli.Enabled = true;
            savetoolStripButtonSigilli.Enabled = false;
            SigilliAzione.Text = "";
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Gestione Albo", Program.userRoles).UserEnable;
        }
        #endregion

        #region TAB FirmaDigitale

        /// <summary>
        /// Saves the FirmaDigitale tab's two dates, consegna and ritiro, either as a new row when
        /// gridRowFirma is 0 or into the row found again by IndiceRiga.
        /// </summary>
        private void saveToolStripFirma_Click(object sender, EventArgs e)
        {
            try
            {
                if (ControlloDatiFirma())
                {
                    if (MessageBox.Show("Conferma il salvataggio della scheda?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (gridRowFirma == 0)
                        {
                            DataTable DTmp = (DataTable)dataGridfirma.DataSource;
                            DataRow NuovaRiga = DTmp.NewRow();

                            // Both dates pass through normalizzacampoVuotoGrid before they reach
                            // the row, in the append branch and in the edit branch.
                            NuovaRiga["dataconsegnafirma"] = utilitiesSupport.normalizzacampoVuotoGrid(dataconsegnafirma.Text.Trim());
                            NuovaRiga["dataritirofirma"] = utilitiesSupport.normalizzacampoVuotoGrid(dataritirofirma.Text.Trim());
                            DTmp.Rows.Add(NuovaRiga);
                            dataGridfirma.DataSource = DTmp;
                        }
                        else
                        {
                            gridRowFirma = IndiceRiga(dataGridfirma, rigaFirma, gridRowFirma);
                            dataGridfirma.Rows[gridRowFirma - 1].Cells["dataconsegnafirma"].Value = utilitiesSupport.normalizzacampoVuotoGrid(dataconsegnafirma.Text.Trim());
                            dataGridfirma.Rows[gridRowFirma - 1].Cells["dataritirofirma"].Value = utilitiesSupport.normalizzacampoVuotoGrid(dataritirofirma.Text.Trim());
                        }
                        dataGridfirma.Refresh();
                        foreach (Control c in FirmaDigitale.Controls)
                        {
                            if (c is TextBox | c is MaskedTextBox)
                            {
                                c.Text = string.Empty;
                            }
                        }

                        // After each save and each delete, this grid is sorted on column index 2
                        // in descending order.
                        ListSortDirection Direction = System.ComponentModel.ListSortDirection.Descending;
                        dataGridfirma.Sort(dataGridfirma.Columns[2], Direction);
                        newtoolStripButtonFirma.Enabled = true; 
                        deletetoolStripButtonFirma.Enabled = true;
                        savetoolStripButtonFirma.Enabled = false;
                        FirmaAzione.Text = "";
                        ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Gestione Albo", Program.userRoles).UserEnable;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Puts the FirmaDigitale tab into insert mode: the index goes back to 0, every control on
        /// the tab is enabled and the text fields are emptied.
        /// </summary>
        private void newToolStripButtonFirma_Click(object sender, EventArgs e)
        {
            gridRowFirma = 0;

            dataGridfirma.Enabled = true;
            toolStripFirma.Enabled = true;

            savetoolStripButtonFirma.Enabled = true;
            newtoolStripButtonFirma.Enabled = false;
            deletetoolStripButtonFirma.Enabled = false;
            FirmaAzione.Text = "Nuovo";
            FirmaAzione.ForeColor = Color.Red;

            foreach (Control c in FirmaDigitale.Controls)
            {

                c.Enabled = true;
                if (c is TextBox | c is MaskedTextBox)
                {
                    c.Text = string.Empty;
                }

            }
            tipoprovvedimentoc.Focus();
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = false;
        }

        /// <summary>
        /// Removes the first selected row, then re-sorts on column 2 in descending order.
        /// </summary>
        private void deleteToolStripFirma_Click(object sender, EventArgs e)
        {
            if (dataGridfirma.SelectedRows.Count > 0)
            {
                dataGridfirma.Rows.Remove(dataGridfirma.SelectedRows[0]);

                ListSortDirection Direction = System.ComponentModel.ListSortDirection.Descending;
                dataGridfirma.Sort(dataGridfirma.Columns[2], Direction);

            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Puts the FirmaDigitale tab into edit mode: both dates are copied from the current row,
        /// and its 1-based index and DataRow are kept for the save handler.
        /// </summary>
        private void dataGridfirma__DoubleClick(object sender, EventArgs e)
        {
            if (dataGridfirma.SelectedRows.Count > 0)
            {
                FirmaAzione.Text = "Modifica";
                FirmaAzione.ForeColor = Color.Red;
                foreach (Control c in FirmaDigitale.Controls)
                {

                    c.Enabled = true;
                    dataGridfirma.Enabled = true;
                    toolStripFirma.Enabled = true;
                    if (c is TextBox | c is MaskedTextBox)
                    {
                        c.Text = string.Empty;
                    }

                }
                // For example, the second row gives gridRowFirma = 2 and is read back from
                // Rows[1].
                gridRowFirma = dataGridfirma.CurrentRow.Index + 1;
                rigaFirma = RigaDati(dataGridfirma);

                dataconsegnafirma.Text = dataGridfirma.Rows[gridRowFirma - 1].Cells["dataconsegnafirma"].Value.ToString();
                dataritirofirma.Text = dataGridfirma.Rows[gridRowFirma - 1].Cells["dataritirofirma"].Value.ToString();
                newtoolStripButtonFirma.Enabled = false;
                deletetoolStripButtonFirma.Enabled = false;
                savetoolStripButtonFirma.Enabled = true;
                ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = false;
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion
    }
}
