/*
 * Runs the edit panels of four sub-tabs of the form: transfers, exemptions, sanctions and seals.
 * Each panel follows the same cycle. "New" sets the tab's 1-based row index to 0 and clears the
 * inputs. Double-clicking a grid row copies its cells into the inputs and stores the row's index
 * and data. "Save" validates and then appends a row to the grid's DataTable when the index is 0,
 * or otherwise writes into the grid row at index minus one. "Annulla" only clears the inputs.
 * While a panel is in New or Modifica state, the MDI parent's main save button is disabled. Saving
 * or cancelling re-enables it according to the user's "Gestione Albo" rights.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Net.Mail;
using DataEntityThier;
using RenviFen;

namespace LanveVel
{
    public partial class FrmAlboSocProf : childForm
    {
        /// <summary>
        /// Switches the transfer panel into edit mode and loads the selected grid row into its
        /// inputs. If no row is selected, it only shows a warning.
        /// </summary>
        private void dataGridTrasferimenti__DoubleClick(object sender, EventArgs e)
        {
            if (dataGridtrasferimenti.SelectedRows.Count > 0)
            {
                // Every control in the Trasferimenti container is enabled, and text inputs are
                // emptied before the row values are copied in. The label, grid and tool strip
                // assignments inside the loop do not depend on the loop variable.
                foreach (Control controlli in Trasferimenti.Controls)
                {
                    TrasferimentiAzione.Text = "Modifica";
                    TrasferimentiAzione.ForeColor = Color.Red;
                    controlli.Enabled = true;
                    dataGridtrasferimenti.Enabled = true;
                    toolStripTrasferimenti.Enabled = true;
                    // The non-short-circuit | evaluates both type tests, but for two bools the
                    // result equals ||.
                    if ((controlli is TextBox) | (controlli is MaskedTextBox))
                    { controlli.Text = string.Empty; }
                }

                // The combo is reloaded before its SelectedValue is assigned below, so the row's
                // motive id can match one of the loaded items.
                CaricaCboMotivoVariazione();

                // The stored index is 1-based so that 0 can mean "new row" in the save handlers.
                // For example, CurrentRow.Index 2 stores 3, and every read below uses 3 - 1 = 2 to
                // reach the same grid row.
                gridRowTrasferimenti = dataGridtrasferimenti.CurrentRow.Index + 1;
                // Keeps the row's data next to its index. The save handlers of the other tabs pass
                // their matching field to IndiceRiga together with the grid and the stored index.
                rigaTrasferimenti = RigaDati(dataGridtrasferimenti);

                dataiscrizionetrasf.Text = dataGridtrasferimenti.Rows[gridRowTrasferimenti - 1].Cells["DataIscrizione"].Value.ToString();

                datacancellazionetrasf.Text = dataGridtrasferimenti.Rows[gridRowTrasferimenti - 1].Cells["DataCancellazione"].Value.ToString(); 


                // Only the exact text "N" selects the "no" radio; any other value, including an
                // empty cell, selects "si".
                if (dataGridtrasferimenti.Rows[gridRowTrasferimenti - 1].Cells["RegolaritàContributiva"].Value.ToString() == "N")
                    seregolarecontrno.Checked = true;
                else
                    seregolarecontrsi.Checked = true;


                // The motive is assigned only when the cell holds a value. For a DBNull cell, the
                // combo keeps whatever selection the reload left.
                if (dataGridtrasferimenti.Rows[gridRowTrasferimenti - 1].Cells["IdMotivoVariazione"].Value != DBNull.Value)
                    cbomotivotrasf.SelectedValue = dataGridtrasferimenti.Rows[gridRowTrasferimenti - 1].Cells["IdMotivoVariazione"].Value.ToString();

                // Unlike the motive, the college id is read without a DBNull test, and its string
                // form is assigned as the combo's value.
                cbocollegiotrasf.SelectedValue = dataGridtrasferimenti.Rows[gridRowTrasferimenti - 1].Cells["IdCollegi"].Value.ToString();

                // With new and delete disabled, the edit can end only through save or cancel.
                newToolStripButtonTrasf.Enabled = false;
                deleteToolStripButtonTrasf.Enabled = false;

                // Right after this, the main toolbar's save button is disabled, so the whole
                // record cannot be saved while this row is half-edited.
                saveToolStripButtonTrasf.Enabled = true;

                ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = false;

            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Validates the transfer inputs through AlboSocProf.controlloDatiTab and returns its
        /// verdict. On failure, it shows the returned message and moves focus to the control whose
        /// Name equals the returned control name.
        /// </summary>
        private bool ControlloDatiTrasferimenti(DataGridView _grid)
        {
            AlboSocProf alboSoc = new AlboSocProf();

            // This must run first, because it rebuilds the shared itemTrasferimenti table that
            // controlloDatiTab reads.
            impostaHashTableCampiTrasferimenti(_grid);
            string _messaggio, _control;
            bool _focus;

            if (alboSoc.controlloDatiTab(itemTrasferimenti, out _messaggio, out _control, out _focus))
            { return true; }
            else
            {
                MessageBox.Show(_messaggio, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);

                // Only direct children of Trasferimenti are searched, so a returned name that
                // belongs to a control nested in an inner container gets no focus.
                foreach (Control ctr in Trasferimenti.Controls)
                {
                    if (ctr.Name == _control)
                    {
                        ctr.Focus();
                    }
                }

                return false;
            }
        }
        /// <summary>
        /// Rebuilds itemTrasferimenti from the panel's controls and adds three context entries for
        /// the validator. RowExclude is the 0-based index of the row being edited: editing stored
        /// row 3 gives "2", and a stored 0 gives "-1". The other entries are the grid itself and
        /// the tab name "Trasferimenti".
        /// </summary>
        private void impostaHashTableCampiTrasferimenti(DataGridView _grid)
        {
            itemTrasferimenti.Clear();
            // The table returned by setHashTableItem replaces the field, so the Add calls below go
            // into that returned table.
            itemTrasferimenti = utilitiesSupport.setHashTableItem(itemTrasferimenti, Trasferimenti.Controls, false);
            itemTrasferimenti.Add("RowExclude", (gridRowTrasferimenti - 1).ToString());
            itemTrasferimenti.Add("DataGrid", _grid);
            itemTrasferimenti.Add("Tab", "Trasferimenti");

        }
        /// <summary>
        /// Cancels a transfer edit. It empties text inputs, resets both combos, and restores the
        /// New/Delete/Save button states.
        /// </summary>
        private void AnnullaToolStripButtonTrasferimenti_Click(object sender, EventArgs e)
        {
            foreach (Control ctr in Trasferimenti.Controls)
            {
                if ((ctr is TextBox) | (ctr is MaskedTextBox))
                { ctr.Text = string.Empty; }
            }

            // The college combo is reset with the string "0" and the motive combo with the integer
            // 0.
            cbocollegiotrasf.SelectedValue = "0";
            cbomotivotrasf.SelectedValue = 0;

            newToolStripButtonTrasf.Enabled = true;
            deleteToolStripButtonTrasf.Enabled = true;
            saveToolStripButtonTrasf.Enabled = false;
            // Clearing the action label marks the panel as idle. The main save button is then
            // re-enabled only if LevelSecurityUser reports UserEnable for "Gestione Albo" with the
            // current user's roles.
            TrasferimentiAzione.Text = "";

            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Gestione Albo", Program.userRoles).UserEnable;
        }

        /// <summary>
        /// Saves the exemption inputs into the grid after validation and a Yes/No confirmation. A
        /// stored index of 0 appends a new DataRow; any other index overwrites the cells of that
        /// grid row.
        /// </summary>
        private void saveToolStripEsoneri_Click(object sender, EventArgs e)
        {
            try
            {
                // The index is recomputed by IndiceRiga from the grid, the row data kept at
                // double-click and the current index before the insert/update choice is made. A
                // result of 0 takes the insert branch.
                gridRowEsoneri = IndiceRiga(dataGridesoneri, rigaEsoneri, gridRowEsoneri);
                // If validation fails, nothing in the grid or the inputs changes, and the panel
                // stays in its edit state.
                if (ControlloDatiEsoneri())
                {
                    if (MessageBox.Show("Conferma il salvataggio della scheda?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (gridRowEsoneri == 0)
                        {
                            DataTable _table;
                            DataRow _row;

                            // The cast requires the grid's DataSource to be a DataTable. Any other
                            // source throws, which the catch below turns into a message box.
                            _table = (DataTable)dataGridesoneri.DataSource;
                            _row = _table.NewRow();

                            _row["AnnoEsonero"] = annoesonero.Text;
                            _row["datadelibera"] = datadeliberaesonero.Text.Trim();
                            _row["datainserimentoesonero"] = datainserimentoesonero.Text.Trim();
                            // The deliberation number is passed through utilitiesSupport.normalize
                            // with the "int32" type tag before it is stored.
                            _row["numerodelibera"] = utilitiesSupport.normalize(numerodeliberaesonero.Text.Trim(), "int32");

                            // If the combo has no selected item, SelectedValue is null and
                            // ToString throws; that is also reported by the catch.
                            _row["IdMotivoEsonero"] = cbomotivoesonero.SelectedValue.ToString();
                            _row["Motivo"] = cbomotivoesonero.Text.Trim();



                            // The row is added to the bound table, and the DataSource is set again
                            // to the same table.
                            _table.Rows.Add(_row);
                            dataGridesoneri.DataSource = _table;
                        }
                        else
                        {

                            // The update branch writes straight into the grid cells of the row at
                            // stored index minus one, for example row 2 when the index is 3.
                            dataGridesoneri.Rows[gridRowEsoneri - 1].Cells["AnnoEsonero"].Value = annoesonero.Text.Trim();
                            dataGridesoneri.Rows[gridRowEsoneri - 1].Cells["datadelibera"].Value = datadeliberaesonero.Text.Trim();
                            // In the update branch, the insertion date is kept only when
                            // util.IsDate accepts it; otherwise the cell is set to DBNull and
                            // shows empty. The insert branch stores the text without this test.
                            if (util.IsDate(datainserimentoesonero.Text.Trim(), true))
                                dataGridesoneri.Rows[gridRowEsoneri - 1].Cells["datainserimentoesonero"].Value = datainserimentoesonero.Text.Trim();
                            else
                                dataGridesoneri.Rows[gridRowEsoneri - 1].Cells["datainserimentoesonero"].Value = System.DBNull.Value;
                            dataGridesoneri.Rows[gridRowEsoneri - 1].Cells["numerodelibera"].Value = utilitiesSupport.normalize(numerodeliberaesonero.Text.Trim(), "int32");

                            dataGridesoneri.Rows[gridRowEsoneri - 1].Cells["IdMotivoEsonero"].Value = cbomotivoesonero.SelectedValue.ToString();
                            dataGridesoneri.Rows[gridRowEsoneri - 1].Cells["Motivo"].Value = cbomotivoesonero.Text.Trim();
                        }

                        // Repaints the grid so the edited cell values are shown at once.
                        dataGridesoneri.Refresh();

                        // After a successful save, text inputs are emptied and the motive combo is
                        // reset. The panel stays enabled, but the action label is cleared.
                        foreach (Control ctr in Esoneri.Controls)
                        {
                            if ((ctr is TextBox) | (ctr is MaskedTextBox))
                            { ctr.Text = string.Empty; }
                        }

                        cbomotivoesonero.SelectedValue = 0;

                        // The grid is re-sorted ascending on its first column after every save.
                        // Rows can therefore move, so an index stored by an earlier double-click
                        // may no longer point at the same row.
                        ListSortDirection direction = ListSortDirection.Ascending;
                        dataGridesoneri.Sort(dataGridesoneri.Columns[0], direction);

                        newtoolStripButtonEsoneri.Enabled = true;
                        deletetoolStripButtonEsoneri.Enabled = true;
                        saveToolStripButtonEsoneri.Enabled = false;

                        // The tab caption shows the grid's current row count, for example "Esoneri
                        // (4)".
                        Esoneri.Text = "Esoneri (" + dataGridesoneri.Rows.Count.ToString() + ")";
                        EsoneriAzione.Text = "";

                        ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Gestione Albo", Program.userRoles).UserEnable;
               
                    }
                }
            }
            catch (Exception err)
            {
                // Any exception is only shown. Because the button and label resets above are
                // skipped, the panel remains in edit mode.
                MessageBox.Show(err.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Starts a new exemption. The stored index is set to 0, so the next save appends a row
        /// instead of updating one.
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

            // The motive combo is loaded before the inputs are cleared and enabled.
            CaricaCboMotivoEsoneri();

            foreach (Control ctr in Esoneri.Controls)
            {
                ctr.Enabled = true;
                if ((ctr is TextBox) | (ctr is MaskedTextBox))
                { ctr.Text = string.Empty; }
            }
            // After clearing, focus goes to the year field, and the insertion date is prefilled
            // with today's short date string in the current culture.
            annoesonero.Focus();
            datainserimentoesonero.Text = DateTime.Now.ToShortDateString();

            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled =false;


        }
        /// <summary>
        /// Removes the first selected exemption row from the grid without asking for confirmation.
        /// It then refreshes the caption count and sorts again by the first column.
        /// </summary>
        private void deleteToolStripEsoneri_Click(object sender, EventArgs e)
        {

            if (dataGridesoneri.SelectedRows.Count > 0)
            {
                dataGridesoneri.Rows.Remove(dataGridesoneri.SelectedRows[0]);
                Esoneri.Text = "Esoneri (" + dataGridesoneri.Rows.Count.ToString() + ")";

                ListSortDirection direction = ListSortDirection.Ascending;
                dataGridesoneri.Sort(dataGridesoneri.Columns[0], direction);
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Loads the selected exemption row into the inputs and switches the panel to Modifica. The
        /// stored index and row data are set here for the next save.
        /// </summary>
        private void dataGridesoneri__DoubleClick(object sender, EventArgs e)
        {
            if (dataGridesoneri.SelectedRows.Count > 0)
            {
                EsoneriAzione.Text = "Modifica";
                EsoneriAzione.ForeColor = Color.Red;
                foreach (Control controlli in Esoneri.Controls)
                {
                    controlli.Enabled = true;
                    dataGridesoneri.Enabled = true;
                    toolStripEsoneri.Enabled = true;

                    if ((controlli is TextBox) | (controlli is MaskedTextBox))
                    { controlli.Text = string.Empty; }
                }

                CaricaCboMotivoEsoneri();

                // Same 1-based convention as the transfers: grid index 0 is stored as 1.
                gridRowEsoneri = dataGridesoneri.CurrentRow.Index + 1;
                rigaEsoneri = RigaDati(dataGridesoneri);
                annoesonero.Text = dataGridesoneri.Rows[gridRowEsoneri - 1].Cells["annoesonero"].Value.ToString();

                datadeliberaesonero.Text = dataGridesoneri.Rows[gridRowEsoneri - 1].Cells["DataDelibera"].Value.ToString();
                datainserimentoesonero.Text = dataGridesoneri.Rows[gridRowEsoneri - 1].Cells["datainserimentoesonero"].Value.ToString();

                numerodeliberaesonero.Text = dataGridesoneri.Rows[gridRowEsoneri - 1].Cells["NumeroDelibera"].Value.ToString();
                // The motive id is assigned as a string, matching how the save handlers write
                // IdMotivoEsonero.
                cbomotivoesonero.SelectedValue = dataGridesoneri.Rows[gridRowEsoneri - 1].Cells["IdMotivoEsonero"].Value.ToString();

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
        /// Validates the exemption inputs with controlloDatiTab over itemEsoneri. On failure, it
        /// shows the message and focuses the named direct child of Esoneri.
        /// </summary>
        private bool ControlloDatiEsoneri()
        {
            AlboSocProf alboSoc = new AlboSocProf();
            impostaHashTableCampiEsoneri();
            string _messaggio, _control;
            bool _focus;

            if (alboSoc.controlloDatiTab(itemEsoneri, out _messaggio, out _control, out _focus))
            { return true; }
            else
            {
                MessageBox.Show(_messaggio, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);

                foreach (Control ctr in Esoneri.Controls)
                {
                    if (ctr.Name == _control)
                    {
                        ctr.Focus();
                    }
                }

                return false;
            }

        }

        /// <summary>
        /// Rebuilds itemEsoneri from the panel's controls and adds the tab name. It also adds
        /// AnnoSistema, the year of Program.dataSistemaAccesso as text, which the validator
        /// receives with the inputs.
        /// </summary>
        private void impostaHashTableCampiEsoneri()
        {
            itemEsoneri.Clear();
            itemEsoneri = utilitiesSupport.setHashTableItem(itemEsoneri, Esoneri.Controls, false);
            itemEsoneri.Add("Tab", "Esoneri");
            itemEsoneri.Add("AnnoSistema", Program.dataSistemaAccesso.Year.ToString());

        }
        /// <summary>
        /// Cancels an exemption edit. It empties text inputs, resets the motive combo to "0",
        /// restores the buttons, and re-enables the main save according to the user's rights.
        /// </summary>
        private void AnnullaToolStripButtonEsoneri_Click(object sender, EventArgs e)
        {
            foreach (Control ctr in Esoneri.Controls)
            {
                if ((ctr is TextBox) | (ctr is MaskedTextBox))
                { ctr.Text = string.Empty; }
            }
            cbomotivoesonero.SelectedValue = "0";
            newtoolStripButtonEsoneri.Enabled = true;
            deletetoolStripButtonEsoneri.Enabled = true;
            saveToolStripButtonEsoneri.Enabled = false;
            EsoneriAzione.Text = "";

            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled  = new LevelSecurityUser("Gestione Albo", Program.userRoles).UserEnable;
        }

        /// <summary>
        /// Saves the sanction inputs into the grid, following the same validate, confirm,
        /// insert-or-update sequence as the exemptions. Errors are reported in a message box.
        /// </summary>
        private void saveToolStripSanzioni_Click(object sender, EventArgs e)
        {
            try
            {
                // A recomputed index of 0 appends a new row; otherwise the cells of row index
                // minus one are overwritten.
                gridRowSanzioni = IndiceRiga(dataGridsanzioni, rigaSanzioni, gridRowSanzioni);
                if (ControlloDatiSanzioni())
                {
                    if (MessageBox.Show("Conferma il salvataggio della scheda?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (gridRowSanzioni == 0)
                        {
                            DataTable _table;
                            DataRow _row;

                            _table = (DataTable)dataGridsanzioni.DataSource;
                            _row = _table.NewRow();


                            // A sanction row carries only the deliberation date and number, the
                            // motive id and the motive text shown in the combo.
                            _row["datadelibera"] = datadeliberasanzione.Text.Trim();
                            _row["numerodelibera"] = utilitiesSupport.normalize(numerodeliberasanzione.Text.Trim(), "int32");

                            _row["IdMotivoSanzione"] = cbomotivosanzioni.SelectedValue.ToString();
                            _row["Motivo"] = cbomotivosanzioni.Text.Trim();


                            _table.Rows.Add(_row);
                            dataGridsanzioni.DataSource = _table;
                        }
                        else
                        {

                            dataGridsanzioni.Rows[gridRowSanzioni - 1].Cells["datadelibera"].Value = datadeliberasanzione.Text.Trim();
                            dataGridsanzioni.Rows[gridRowSanzioni - 1].Cells["numerodelibera"].Value = utilitiesSupport.normalize(numerodeliberasanzione.Text.Trim(), "int32");

                            dataGridsanzioni.Rows[gridRowSanzioni - 1].Cells["IdMotivoSanzione"].Value = cbomotivosanzioni.SelectedValue.ToString();
                            dataGridsanzioni.Rows[gridRowSanzioni - 1].Cells["Motivo"].Value = cbomotivosanzioni.Text.Trim();
                        }

                        // After saving, the grid is repainted, the inputs are cleared, the combo
                        // is reset, and the rows are re-sorted ascending on the first column.
                        dataGridsanzioni.Refresh();

                        foreach (Control ctr in Sanzioni.Controls)
                        {
                            if ((ctr is TextBox) | (ctr is MaskedTextBox))
                            { ctr.Text = string.Empty; }
                        }

                        cbomotivosanzioni.SelectedValue = 0;

                        ListSortDirection direction = ListSortDirection.Ascending;
                        dataGridsanzioni.Sort(dataGridsanzioni.Columns[0], direction);

                        newtoolStripButtonSanzioni.Enabled = true;
                        deletetoolStripButtonSanzioni.Enabled = true;
                        savetoolStripButtonSanzioni.Enabled = false;

                        // The caption shows the row count, and the action label is cleared to mark
                        // the panel idle.
                        Sanzioni.Text = "Sanzioni (" + dataGridsanzioni.Rows.Count.ToString() + ")";
                        SanzioneAzione.Text = "";


                        ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Gestione Albo", Program.userRoles).UserEnable;
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// Starts a new sanction. An index of 0 makes the next save insert; the motive combo is
        /// reloaded, and focus goes to the deliberation date.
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

            foreach (Control ctr in Sanzioni.Controls)
            {
                ctr.Enabled = true;
                if ((ctr is TextBox) | (ctr is MaskedTextBox))
                { ctr.Text = string.Empty; }
            }
            datadeliberasanzione.Focus();

            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = false;

        }
        /// <summary>
        /// Deletes the first selected sanction row with no confirmation, then updates the caption
        /// count and re-sorts.
        /// </summary>
        private void deleteToolStripSanzioni_Click(object sender, EventArgs e)
        {

            if (dataGridsanzioni.SelectedRows.Count > 0)
            {
                dataGridsanzioni.Rows.Remove(dataGridsanzioni.SelectedRows[0]);
                Sanzioni.Text = "Sanzioni (" + dataGridsanzioni.Rows.Count.ToString() + ")";

                ListSortDirection direction = ListSortDirection.Ascending;
                dataGridsanzioni.Sort(dataGridsanzioni.Columns[0], direction);
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Copies the selected sanction row into the inputs and stores its 1-based index and row
        /// data for the save handler.
        /// </summary>
        private void dataGridsanzioni__DoubleClick(object sender, EventArgs e)
        {
            if (dataGridsanzioni.SelectedRows.Count > 0)
            {
                SanzioneAzione.Text = "Modifica";
                SanzioneAzione.ForeColor = Color.Red;
                foreach (Control controlli in Sanzioni.Controls)
                {
                    controlli.Enabled = true;
                    dataGridsanzioni.Enabled = true;
                    toolStripSanzioni.Enabled = true;

                    if ((controlli is TextBox) | (controlli is MaskedTextBox))
                    { controlli.Text = string.Empty; }
                }

                CaricaCboMotivoSanzioni();

                gridRowSanzioni = dataGridsanzioni.CurrentRow.Index + 1;
                rigaSanzioni = RigaDati(dataGridsanzioni);

                datadeliberasanzione.Text = dataGridsanzioni.Rows[gridRowSanzioni - 1].Cells["DataDelibera"].Value.ToString();

                numerodeliberasanzione.Text = dataGridsanzioni.Rows[gridRowSanzioni - 1].Cells["NumeroDelibera"].Value.ToString();

                // The motive combo was reloaded just above, so the id stored in the row can be
                // matched against the fresh items.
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
        /// Validates the sanction inputs the same way as the other tabs. It returns false after
        /// showing the message and focusing the named control.
        /// </summary>
        private bool ControlloDatiSanzioni()
        {
            AlboSocProf alboSoc = new AlboSocProf();
            impostaHashTableCampiSanzioni();
            string _messaggio, _control;
            bool _focus;

            if (alboSoc.controlloDatiTab(itemSanzioni, out _messaggio, out _control, out _focus))
            { return true; }
            else
            {
                MessageBox.Show(_messaggio, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);

                foreach (Control ctr in Sanzioni.Controls)
                {
                    if (ctr.Name == _control)
                    {
                        ctr.Focus();
                    }
                }

                return false;
            }

        }

        /// <summary>
        /// Rebuilds itemSanzioni from the panel's controls and adds only the tab name as context.
        /// </summary>
        private void impostaHashTableCampiSanzioni()
        {
            itemSanzioni.Clear();
            itemSanzioni = utilitiesSupport.setHashTableItem(itemSanzioni, Sanzioni.Controls, false);
            itemSanzioni.Add("Tab", "Sanzioni");

        }
        /// <summary>
        /// Cancels a sanction edit. It clears text inputs, resets the motive combo, restores the
        /// buttons, and lets LevelSecurityUser decide the main save state.
        /// </summary>
        private void AnnullaToolStripButtonSanzioni_Click(object sender, EventArgs e)
        {
            foreach (Control ctr in Sanzioni.Controls)
            {
                if ((ctr is TextBox) | (ctr is MaskedTextBox))
                { ctr.Text = string.Empty; }
            }
            cbomotivosanzioni.SelectedValue = "0";
            newtoolStripButtonSanzioni.Enabled = true;
            deletetoolStripButtonSanzioni.Enabled = true;
            savetoolStripButtonSanzioni.Enabled = false;
            SanzioneAzione.Text = "";

            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Gestione Albo", Program.userRoles).UserEnable;
        }

        /// <summary>
        /// Saves the seal inputs into the grid. The provision type is taken from the radio buttons,
        /// and the row is appended or updated by the stored index.
        /// </summary>
        private void saveToolStripSigilli_Click(object sender, EventArgs e)
        {
            try
            {
                gridRowSigilli = IndiceRiga(dataGridsigilli, rigaSigilli, gridRowSigilli);
                if (ControlloDatiSigilli())
                {
                    if (MessageBox.Show("Conferma il salvataggio della scheda?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (gridRowSigilli == 0)
                        {
                            DataTable _table;
                            DataRow _row;

                            _table = (DataTable)dataGridsigilli.DataSource;
                            _row = _table.NewRow();

                            // A checked Consegna radio stores "Consegna"; in every other case
                            // "Ritiro" is stored.
                            if (tipoprovvedimentoc.Checked)
                                _row["tipoprovvedimento"] = "Consegna";
                            else
                                _row["tipoprovvedimento"] = "Ritiro";

                            // The provision date goes through normalizzacampoVuotoGrid, and the
                            // seal count through normalize with "int32", before they reach the
                            // row.
                            _row["dataprovvedimento"] = utilitiesSupport.normalizzacampoVuotoGrid(dataprovvedimento.Text.Trim());
                            _row["sigilliconsegnati"] = utilitiesSupport.normalize(sigilliconsegnati.Text, "int32");

                            _table.Rows.Add(_row);
                            dataGridsigilli.DataSource = _table;
                        }
                        else
                        {
                            // The update branch applies the same radio-to-text rule directly to
                            // the cells of row index minus one.
                            if (tipoprovvedimentoc.Checked)
                                dataGridsigilli.Rows[gridRowSigilli - 1].Cells["tipoprovvedimento"].Value = "Consegna";
                            else
                                dataGridsigilli.Rows[gridRowSigilli - 1].Cells["tipoprovvedimento"].Value = "Ritiro";

                            dataGridsigilli.Rows[gridRowSigilli - 1].Cells["dataprovvedimento"].Value = utilitiesSupport.normalizzacampoVuotoGrid(dataprovvedimento.Text.Trim());
                            dataGridsigilli.Rows[gridRowSigilli - 1].Cells["sigilliconsegnati"].Value = utilitiesSupport.normalize(sigilliconsegnati.Text, "int32");
                        }

                        dataGridsigilli.Refresh();

                        // Only text inputs are cleared after saving. The radio selection is left
                        // as it was.
                        foreach (Control ctr in Sigilli.Controls)
                        {
                            if ((ctr is TextBox) | (ctr is MaskedTextBox))
                            { ctr.Text = string.Empty; }
                        }

                        // Unlike the other tabs, seals are sorted descending on the fourth column
                        // (index 3), and the tab caption is not refreshed with a count.
                        ListSortDirection direction = ListSortDirection.Descending;
                        dataGridsigilli.Sort(dataGridsigilli.Columns[3], direction);

                        newtoolStripButtonSigilli.Enabled = true;
                        deletetoolStripButtonSigilli.Enabled = true;
                        savetoolStripButtonSigilli.Enabled = false;

                        SigilliAzione.Text = "";

                        ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Gestione Albo", Program.userRoles).UserEnable;
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// Starts a new seal entry. The index is set to 0 so the next save inserts, all panel
        /// controls are enabled with text emptied, and focus goes to the Consegna radio.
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

            foreach (Control ctr in Sigilli.Controls)
            {
                ctr.Enabled = true;
                if ((ctr is TextBox) | (ctr is MaskedTextBox))
                { ctr.Text = string.Empty; }
            }
            tipoprovvedimentoc.Focus();
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = false;

        }
        /// <summary>
        /// Deletes the first selected seal row without confirmation and re-sorts descending on the
        /// fourth column.
        /// </summary>
        private void deleteToolStripSigilli_Click(object sender, EventArgs e)
        {

            if (dataGridsigilli.SelectedRows.Count > 0)
            {
                dataGridsigilli.Rows.Remove(dataGridsigilli.SelectedRows[0]);
                ListSortDirection direction = ListSortDirection.Descending;
                dataGridsigilli.Sort(dataGridsigilli.Columns[3], direction);
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Loads the selected seal row into the inputs. The provision type picks a radio, and the
        /// date and count are copied into the text fields.
        /// </summary>
        private void dataGridsigilli__DoubleClick(object sender, EventArgs e)
        {
            if (dataGridsigilli.SelectedRows.Count > 0)
            {
                SigilliAzione.Text = "Modifica";
                SigilliAzione.ForeColor = Color.Red;
                foreach (Control controlli in Sigilli.Controls)
                {
                    controlli.Enabled = true;
                    dataGridsigilli.Enabled = true;
                    toolStripSigilli.Enabled = true;

                    if ((controlli is TextBox) | (controlli is MaskedTextBox))
                    { controlli.Text = string.Empty; }
                }

                gridRowSigilli = dataGridsigilli.CurrentRow.Index + 1;
                rigaSigilli = RigaDati(dataGridsigilli);

                // The cell text is trimmed before comparing with "Consegna". Any other value,
                // including an empty one, checks the Ritiro radio.
                if (dataGridsigilli.Rows[gridRowSigilli - 1].Cells["tipoprovvedimento"].Value.ToString().Trim() == "Consegna")
                    tipoprovvedimentoc.Checked = true;
                else
                    tipoprovvedimentor.Checked = true;

                dataprovvedimento.Text = dataGridsigilli.Rows[gridRowSigilli - 1].Cells["dataprovvedimento"].Value.ToString();
                sigilliconsegnati.Text=   dataGridsigilli.Rows[gridRowSigilli - 1].Cells["sigilliconsegnati"].Value.ToString();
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
        /// Validates the seal inputs through controlloDatiTab. It returns false after showing the
        /// message and focusing the named control.
        /// </summary>
        private bool ControlloDatiSigilli()
        {
            AlboSocProf alboSoc = new AlboSocProf();
            impostaHashTableCampiSigilli();
            string _messaggio, _control;
            bool _focus;

            if (alboSoc.controlloDatiTab(itemSigilli, out _messaggio, out _control, out _focus))
            { return true; }
            else
            {
                MessageBox.Show(_messaggio, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);

                foreach (Control ctr in Sigilli.Controls)
                {
                    if (ctr.Name == _control)
                    {
                        ctr.Focus();
                    }
                }

                return false;
            }

        }

        /// <summary>
        /// Besides the controls and the tab name, the table receives the provision type as text. It
        /// is derived from the radios by the same rule the save uses, so the validator sees the
        /// value that will be stored.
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
        /// Cancels a seal edit. There is no combo to reset here; it only clears text inputs,
        /// restores the buttons and the action label, and re-enables the main save according to the
        /// user's rights.
        /// </summary>
        private void AnnullaToolStripButtonSigilli_Click(object sender, EventArgs e)
        {
            foreach (Control ctr in Sigilli.Controls)
            {
                if ((ctr is TextBox) | (ctr is MaskedTextBox))
                { ctr.Text = string.Empty; }
            }
            newtoolStripButtonSigilli.Enabled = true;
            deletetoolStripButtonSigilli.Enabled = true;
            savetoolStripButtonSigilli.Enabled = false;
            SigilliAzione.Text = "";

            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Gestione Albo", Program.userRoles).UserEnable;
        }

    }
}
