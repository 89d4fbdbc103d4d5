/*
 * Keeps the suspension and cumulation grids of the registration form up to date. Per-row day
 * counts come from CalcoloPraticantato, and the same code runs the add, edit, delete and cancel
 * cycle for cumulation rows. The cumulation panel shares its state through gridRowCumuli (0 for a
 * new row, otherwise the 1-based index of the row being edited), rigaCumuli and the CumuloAzione
 * label. New or a double-click on a row opens the panel, Save validates and writes back, and
 * Cancel or a completed save returns to browse mode. After a save or delete the cumulation days
 * are recomputed, and for position IP the traineeship dates as well. The file also toggles the
 * change-history panel and detects an open suspension that conflicts with position IP.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Drawing.Printing;
using System.Xml.Linq;

using Microsoft.Office.Interop.Word;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

using DataEntityThier;
using System.ComponentModel;

namespace LanveVel
{
    public partial class FrmRegistro : LanveVel.childForm
    {
        #region Private Methods...


        /// <summary>
        /// Fills giornisosp and giornipratica for the suspension rows by chaining periods. The grid
        /// is sorted ascending on its third column. The first row is measured from the traineeship
        /// start (datainiziotirocinio), and each later row from the last resume date seen so far.
        /// Dates go to CalcoloSospensioni as yyyy-MM-dd strings, with an empty string when there is
        /// no resume date. Example: start S, row 1 suspended at A and resumed at B, row 2 suspended
        /// at C with no resume; row 1 is computed from S to A (resume B), and row 2 from B to C
        /// with an open end.
        /// </summary>
        private void CalcolaDurateSospensioni()
        {
            try
            {
                CalcoloPraticantato _calc = new CalcoloPraticantato();

                System.ComponentModel.ListSortDirection direction = System.ComponentModel.ListSortDirection.Ascending;

                string _dummydataripresa = "";
                short cont = 0;
                // The sort must come first: each row starts where the previous row resumed, so the
                // chain only holds when rows are in ascending order on the sort column.
                dataGridsospensioni.Sort(dataGridsospensioni.Columns[2], direction);
                foreach (DataGridViewRow row in dataGridsospensioni.Rows)
                {
                    // cont counts rows so that only the first row is measured from the traineeship
                    // start date.
                    cont++;
                    if (cont == 1)
                    {
                        // Comparing the cell text with the text of DBNull treats a null resume
                        // date as an open suspension.
                        if (row.Cells["dataripresa"].Value.ToString() == System.DBNull.Value.ToString())
                        {
                            // An open first suspension ends the loop with break, so no later row
                            // is recalculated and those rows keep their previous cell values.
                            _calc.CalcoloSospensioni(System.Convert.ToDateTime(this.datainiziotirocinio.Text).ToString("yyyy-MM-dd").ToString(), System.Convert.ToDateTime(row.Cells["datasospensione"].Value).ToString("yyyy-MM-dd").ToString(), "");
                            row.Cells["giornisosp"].Value = _calc.GiorniSospensione.ToString();
                            row.Cells["giornipratica"].Value = _calc.GiorniPratica.ToString();
                            dataGridsospensioni.Refresh();
                            break;
                        }
                        else
                        {
                            // This resume date becomes the starting point for the next row.
                            _dummydataripresa = System.Convert.ToDateTime(row.Cells["dataripresa"].Value).ToString("yyyy-MM-dd").ToString();
                            _calc.CalcoloSospensioni(System.Convert.ToDateTime(this.datainiziotirocinio.Text).ToString("yyyy-MM-dd").ToString(), System.Convert.ToDateTime(row.Cells["datasospensione"].Value).ToString("yyyy-MM-dd").ToString(), _dummydataripresa);
                            row.Cells["giornisosp"].Value = _calc.GiorniSospensione.ToString();
                            row.Cells["giornipratica"].Value = _calc.GiorniPratica.ToString();
                            dataGridsospensioni.Refresh();
                        }
                    }
                    else
                    {
                        if (row.Cells["dataripresa"].Value.ToString() == System.DBNull.Value.ToString())
                        {
                            // An open later suspension leaves _dummydataripresa unchanged and,
                            // unlike the first row, does not stop the loop, so any following row
                            // is still measured from the last closed resume date.
                            _calc.CalcoloSospensioni(_dummydataripresa, System.Convert.ToDateTime(row.Cells["datasospensione"].Value).ToString("yyyy-MM-dd").ToString(), "");
                            row.Cells["giornisosp"].Value = _calc.GiorniSospensione.ToString();
                            row.Cells["giornipratica"].Value = _calc.GiorniPratica.ToString();
                            dataGridsospensioni.Refresh();
                        }
                        else
                        {
                            // The calculation uses the previous resume date before the next line
                            // replaces it with this row's resume date; swapping the two lines
                            // would measure the row from its own resume.
                            _calc.CalcoloSospensioni(_dummydataripresa, System.Convert.ToDateTime(row.Cells["datasospensione"].Value).ToString("yyyy-MM-dd").ToString(), System.Convert.ToDateTime(row.Cells["dataripresa"].Value).ToString("yyyy-MM-dd").ToString());
                            _dummydataripresa = System.Convert.ToDateTime(row.Cells["dataripresa"].Value).ToString("yyyy-MM-dd").ToString();
                            row.Cells["giornisosp"].Value = _calc.GiorniSospensione.ToString();
                            row.Cells["giornipratica"].Value = _calc.GiorniPratica.ToString();
                            dataGridsospensioni.Refresh();
                        }
                    }
                }
                dataGridsospensioni.Refresh();
            }
            catch (Exception x)
            {
                // Callers receive a new exception that carries only the original message.
                throw new Exception(x.Message);
            }
        }

        #region Gestione Cumulo...

        /// <summary>
        /// Saves the cumulation panel into dataGridcumuli, either appending a new row or updating
        /// the row being edited. Before anything is written, the form's period is checked against
        /// all the other periods and the user must confirm.
        /// </summary>
        private void savetoolStripCumulo_Click(object sender, EventArgs e)
        {
            try
            {
                // The value from IndiceRiga decides the mode below: 0 appends a new row, and any
                // other value n updates grid row n - 1.
                gridRowCumuli = IndiceRiga(dataGridcumuli, rigaCumuli, gridRowCumuli);
                seTabChange = true;
                // A detached two-column grid holds every period as it would look after the save,
                // so validation sees the new or edited dates alongside the others while
                // dataGridcumuli is still unchanged.
                System.Windows.Forms.DataGridView _grid = new System.Windows.Forms.DataGridView();

                _grid.ColumnCount = 2;
                _grid.Columns[0].Name = "DataInizio";
                _grid.Columns[1].Name = "DataFine";
                _grid.Columns[0].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
                _grid.Columns[0].ValueType = typeof(DateTime);

                // cont is the 0-based position of the current row; the row at gridRowCumuli - 1
                // takes the form's dates instead of its stored ones.
                int cont = 0;
                string[] rows;
                foreach (System.Windows.Forms.DataGridViewRow _row in dataGridcumuli.Rows)
                {
                    if (gridRowCumuli != 0)
                    {
                        if (cont == gridRowCumuli - 1)
                        {
                            rows = new string[] { (this.utilitiesSupport.normalizzacampoVuotoGrid(this.datainizio.Text)).ToString(), this.utilitiesSupport.normalizzacampoVuotoGrid(this.datafine.Text).ToString() };
                        }
                        else
                        {
                            rows = new string[] { _row.Cells["DataInizio"].Value.ToString(), _row.Cells["DataFine"].Value.ToString() };
                        }
                    }
                    else
                    {
                        rows = new string[] { _row.Cells["DataInizio"].Value.ToString(), _row.Cells["DataFine"].Value.ToString() };
                    }
                    _grid.Rows.Add(rows);
                    cont = cont + 1;
                }
                // In new-row mode the form's period is added as an extra row of the temporary
                // grid.
                if (gridRowCumuli == 0)
                {
                    rows = new string[] { this.utilitiesSupport.normalizzacampoVuotoGrid(this.datainizio.Text).ToString(), this.utilitiesSupport.normalizzacampoVuotoGrid(this.datafine.Text).ToString() };
                    _grid.Rows.Add(rows);
                }


                this.utilitiesSupport._tmpGridSort(_grid);

                // Nothing is written unless validation passes and the user answers Yes; on a
                // failed check ControlloDatiCumuli has already shown the message.
                if (this.ControlloDatiCumuli(_grid) == true)
                {
                    if (MessageBox.Show("Conferma il salvataggio della scheda?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (gridRowCumuli == 0)
                        {
                            // New rows go into the bound DataTable, so this cast requires the
                            // grid's DataSource to be a DataTable with these columns.
                            DataTable _DataTable = (DataTable)dataGridcumuli.DataSource;
                            DataRow _DataRow = _DataTable.NewRow();
                            _DataRow["Progressivo"] = 0;
                            _DataRow["Codice"] = this.cbotipodipendenzacumulo.SelectedValue.ToString();
                            // The collegio choice "0" is stored as DBNull; any other value is
                            // stored as an integer id.
                            if (this.cbocollegicumulo.SelectedValue.ToString() == "0")
                                _DataRow["IdCollegi"] = System.DBNull.Value;
                            else
                                _DataRow["IdCollegi"] = System.Convert.ToInt32(this.cbocollegicumulo.SelectedValue.ToString());

                            _DataRow["DataInizio"] = this.utilitiesSupport.normalizzacampoVuotoGrid(this.datainizio.Text);
                            _DataRow["DataFine"] = this.utilitiesSupport.normalizzacampoVuotoGrid(this.datafine.Text);
                            if (serelazionecumulisi.Checked == true)
                                _DataRow["Relazione"] = "S";
                            else
                                _DataRow["Relazione"] = "N";
                            // EsitoPositivo is S when the positive button is checked, N when the
                            // negative one is, and D in every other case.
                            if (seesitopositivo.Checked)
                                _DataRow["EsitoPositivo"] = "S";
                            else
                            {
                                if (seesitonegativo.Checked)
                                    _DataRow["EsitoPositivo"] = "N";
                                else
                                    _DataRow["EsitoPositivo"] = "D";
                            }
                            _DataRow["TipoDipendenzaCumulo"] = cbotipodipendenzacumulo.Text;
                            _DataRow["Collegio"] = cbocollegicumulo.Text;
                            _DataTable.Rows.Add(_DataRow);
                            dataGridcumuli.DataSource = _DataTable;
                            dataGridcumuli.Refresh();
                        }
                        else
                        {
                            // Edit mode writes directly into the cells of row gridRowCumuli - 1 of
                            // the grid.
                            dataGridcumuli.Rows[gridRowCumuli - 1].Cells["Codice"].Value = this.cbotipodipendenzacumulo.SelectedValue.ToString();
                            if (this.cbocollegicumulo.SelectedValue.ToString() == "0")
                                dataGridcumuli.Rows[gridRowCumuli - 1].Cells["IdCollegi"].Value = System.DBNull.Value;
                            else
                                dataGridcumuli.Rows[gridRowCumuli - 1].Cells["IdCollegi"].Value = this.cbocollegicumulo.SelectedValue.ToString();
                            dataGridcumuli.Rows[gridRowCumuli - 1].Cells["DataInizio"].Value = this.utilitiesSupport.normalizzacampoVuotoGrid(this.datainizio.Text);
                            dataGridcumuli.Rows[gridRowCumuli - 1].Cells["DataFine"].Value = this.utilitiesSupport.normalizzacampoVuotoGrid(this.datafine.Text);
                            if (serelazionecumulisi.Checked == true)
                                dataGridcumuli.Rows[gridRowCumuli - 1].Cells["Relazione"].Value = "S";
                            else
                                dataGridcumuli.Rows[gridRowCumuli - 1].Cells["Relazione"].Value = "N";
                            if (seesitopositivo.Checked)
                                dataGridcumuli.Rows[gridRowCumuli - 1].Cells["EsitoPositivo"].Value = "S";
                            else
                            {
                                if (seesitonegativo.Checked)
                                    dataGridcumuli.Rows[gridRowCumuli - 1].Cells["EsitoPositivo"].Value = "N";
                                else
                                    dataGridcumuli.Rows[gridRowCumuli - 1].Cells["EsitoPositivo"].Value = "D";
                            }
                            dataGridcumuli.Rows[gridRowCumuli - 1].Cells["TipoDipendenzaCumulo"].Value = cbotipodipendenzacumulo.Text;
                            dataGridcumuli.Rows[gridRowCumuli - 1].Cells["Collegio"].Value = cbocollegicumulo.Text;
                            dataGridcumuli.Refresh();
                        }

                        // Returns to browse mode: every control in the Cumulo tab is disabled and
                        // its text boxes cleared, then the grid and the toolbar buttons are
                        // re-enabled.
                        foreach (System.Windows.Forms.Control _ctl in this.Cumulo.Controls)
                        {
                            _ctl.Enabled = false;
                            if ((_ctl is TextBox) | (_ctl is MaskedTextBox))
                            {
                                _ctl.Text = string.Empty;
                            }
                        }
                        dataGridcumuli.Enabled = true;
                        toolStripCumulo.Enabled = true;
                        newtoolStripCumulo.Enabled = true;
                        deletetoolStripCumulo.Enabled = true;
                        CumuloAzione.Text = "";
                        // Day counts are recomputed once the grid has changed; this call also
                        // re-sorts dataGridcumuli.
                        this.CalcolaDurateCumulo();

                        //ricalcolo le date di tirocinio del praticante solo se era iscrizione
                        if (this.cboposizionegiuridica.SelectedValue.ToString().Trim().ToUpper() == "IP")
                        {
                            // For position IP, a failed traineeship recalculation is raised as an
                            // exception. It ends up as an error message in the catch below, after
                            // the row has already been written to the grid.
                            if (!RicalcolaTirocinio(true))
                                throw new Exception("Errore nella fase di ricalcolo delle durate del tirocinio");
                        }
                        // The tab caption shows the current number of cumulation rows.
                        Cumulo.Text = "Cumulo (" + dataGridcumuli.RowCount.ToString() + ")";
                    }
                    _grid.Dispose();
                }
            }
            catch (Exception exx)
            {
                // Any failure in validation, in writing the row or in either recalculation is
                // reported here.
                MessageBox.Show(exx.Message, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enters new-row mode. gridRowCumuli 0 tells the save handler to append, and New and
        /// Delete stay disabled until Save or Cancel. The panel is reset to its defaults: no
        /// relation, outcome to be defined, no collegio.
        /// </summary>
        private void newtoolStripCumulo_Click(object sender, EventArgs e)
        {
            seTabChange = true;
            gridRowCumuli = 0;
            dataGridcumuli.Enabled = true;
            toolStripCumulo.Enabled = true;
            newtoolStripCumulo.Enabled = false;
            deletetoolStripCumulo.Enabled = false;
            CumuloAzione.Text = "Nuovo";
            CumuloAzione.ForeColor = System.Drawing.Color.Red;
            foreach (System.Windows.Forms.Control _ctl in this.Cumulo.Controls)
            {
                _ctl.Enabled = true;
                if ((_ctl is TextBox) | (_ctl is MaskedTextBox))
                {
                    _ctl.Text = string.Empty;
                }
            }
            serelazionecumulino.Checked = true;
            seesitodadefinire.Checked = true;
            cbocollegicumulo.SelectedValue = "0";
        }

        private void deletetoolStripCumulo_Click(object sender, EventArgs e)
        {
            seTabChange = true;
            if (dataGridcumuli.SelectedRows.Count > 0)
            {
                // Only the first entry of SelectedRows is removed, even when several rows are
                // selected.
                dataGridcumuli.Rows.Remove(dataGridcumuli.SelectedRows[0]);
                Cumulo.Text = "Cumulo (" + dataGridcumuli.RowCount.ToString() + ")";
                // Recalculation follows the removal in the same order as in the save handler.
                this.CalcolaDurateCumulo();
                //ricalcolo le date di tirocinio del praticante solo se era iscrizione
                if (this.cboposizionegiuridica.SelectedValue.ToString().Trim().ToUpper() == "IP")
                {
                    // This handler has no catch. A failed recalculation is shown as an error
                    // message.
                    if (!RicalcolaTirocinio(true))
                        MessageBox.Show("Errore nella fase di ricalcolo delle durate del tirocinio", this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Cancels the current edit. The panel is cleared and disabled without touching the grid,
        /// and gridRowCumuli is left as it is.
        /// </summary>
        private void annullatoolStripCumulo_Click(object sender, EventArgs e)
        {
            foreach (System.Windows.Forms.Control _ctl in this.Cumulo.Controls)
            {
                _ctl.Enabled = false;
                if ((_ctl is TextBox) | (_ctl is MaskedTextBox))
                {
                    _ctl.Text = string.Empty;
                }
            }
            dataGridcumuli.Enabled = true;
            toolStripCumulo.Enabled = true;
            newtoolStripCumulo.Enabled = true;
            deletetoolStripCumulo.Enabled = true;
            CumuloAzione.Text = "";
        }

        /// <summary>
        /// Enters edit mode for the current row. gridRowCumuli becomes its 1-based index,
        /// rigaCumuli takes the row data from RigaDati, and the panel controls are filled from the
        /// row's cells.
        /// </summary>
        private void dataGridcumuli_DoubleClick(object sender, EventArgs e)
        {
            if (dataGridcumuli.SelectedRows.Count > 0)
            {
                CumuloAzione.Text = "Modifica";
                seTabChange = true;
                CumuloAzione.ForeColor = System.Drawing.Color.Red;
                dataGridcumuli.Enabled = true;
                toolStripCumulo.Enabled = true;
                gridRowCumuli = dataGridcumuli.CurrentRow.Index + 1;
                rigaCumuli = RigaDati(dataGridcumuli);
                foreach (System.Windows.Forms.Control _ctl in this.Cumulo.Controls)
                {
                    _ctl.Enabled = true;
                    if ((_ctl is TextBox) | (_ctl is MaskedTextBox))
                    {
                        _ctl.Text = string.Empty;
                    }
                }
                cbotipodipendenzacumulo.SelectedValue = dataGridcumuli.Rows[gridRowCumuli - 1].Cells["Codice"].Value.ToString();
                // A DBNull collegio maps back to the "0" choice, the reverse of what the save
                // handler stores.
                if (dataGridcumuli.Rows[gridRowCumuli - 1].Cells["IdCollegi"].Value == System.DBNull.Value)
                    cbocollegicumulo.SelectedValue = "0";
                else
                    cbocollegicumulo.SelectedValue = dataGridcumuli.Rows[gridRowCumuli - 1].Cells["IdCollegi"].Value.ToString();
                datainizio.Text = dataGridcumuli.Rows[gridRowCumuli - 1].Cells["DataInizio"].Value.ToString();
                datafine.Text = dataGridcumuli.Rows[gridRowCumuli - 1].Cells["DataFine"].Value.ToString();
                // Any relation value other than S selects the No button.
                if (dataGridcumuli.Rows[gridRowCumuli - 1].Cells["Relazione"].Value.ToString() == "S")
                    serelazionecumulisi.Checked = true;
                else
                    serelazionecumulino.Checked = true;
                // Each outcome button is set from its own letter, so a stored value other than S,
                // N or D leaves all three unchecked.
                if (dataGridcumuli.Rows[gridRowCumuli - 1].Cells["EsitoPositivo"].Value.ToString() == "S")
                    seesitopositivo.Checked = true;
                else
                    seesitopositivo.Checked = false;
                if (dataGridcumuli.Rows[gridRowCumuli - 1].Cells["EsitoPositivo"].Value.ToString() == "N")
                    seesitonegativo.Checked = true;
                else
                    seesitonegativo.Checked = false;
                if (dataGridcumuli.Rows[gridRowCumuli - 1].Cells["EsitoPositivo"].Value.ToString() == "D")
                    seesitodadefinire.Checked = true;
                else
                    seesitodadefinire.Checked = false;
                gridRowCumuli = dataGridcumuli.CurrentRow.Index + 1;
                // New and Delete stay disabled until Save or Cancel ends the edit.
                newtoolStripCumulo.Enabled = false;
                deletetoolStripCumulo.Enabled = false;
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Validates the cumulation panel together with the temporary period grid through
        /// Registro.controlloDatiTab. On failure it shows the returned message, focuses the Cumulo
        /// control whose Name equals the returned control name, and returns false.
        /// </summary>
        private bool ControlloDatiCumuli(System.Windows.Forms.DataGridView _grid)
        {
            Registro _regControl = new Registro();

            // itemCumuli is rebuilt from the current panel state before every check.
            this.impostaHashTableCampiCumuli(_grid);
            string _msg;
            string _ctl;
            bool _converti;
            if (_regControl.controlloDatiTab(itemCumuli, out _msg, out _ctl, out _converti))
            {
                return true;
            }
            else
            {
                MessageBox.Show(_msg, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                // When no control in the tab has the returned name, nothing receives focus.
                foreach (System.Windows.Forms.Control _control in this.Cumulo.Controls)
                {
                    if (_control.Name == _ctl)
                    {
                        _control.Focus();
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Rebuilds the shared itemCumuli table. It holds the tab name, the panel's control values
        /// from setHashTableItem, the relation (S, N, or blank when neither button is checked), the
        /// outcome (S, N, otherwise D) and the grid under the key DataGrid.
        /// </summary>
        private void impostaHashTableCampiCumuli(System.Windows.Forms.DataGridView _grid)
        {
            // Clear comes first because Hashtable.Add throws on a key that is already present.
            this.itemCumuli.Clear();
            this.itemCumuli.Add("Tab", "Cumulo");
            // The table returned by setHashTableItem replaces itemCumuli, so the entries added
            // below go into that returned table.
            this.itemCumuli = utilitiesSupport.setHashTableItem(this.itemCumuli, this.Cumulo.Controls, false);
            if (serelazionecumulisi.Checked)
                this.itemCumuli.Add("serelazione", "S");
            else
            {
                if (serelazionecumulino.Checked)
                    this.itemCumuli.Add("serelazione", "N");
                else
                    this.itemCumuli.Add("serelazione", "");
            }
            if (seesitopositivo.Checked)
                this.itemCumuli.Add("esitopositivo", "S");
            else
            {
                if (seesitonegativo.Checked)
                    this.itemCumuli.Add("esitopositivo", "N");
                else
                    this.itemCumuli.Add("esitopositivo", "D");
            }

            this.itemCumuli.Add("DataGrid", _grid);
        }

        /// <summary>
        /// Writes GiorniCumulo for each cumulation row after sorting ascending on the fifth column.
        /// Codes T and CS are computed without dates, from Program.DurataPraticantato and the row's
        /// outcome. Every other code is computed from its start and end dates, with an empty
        /// outcome.
        /// </summary>
        private void CalcolaDurateCumulo()
        {
            try
            {
                CalcoloPraticantato _calc = new CalcoloPraticantato();

                System.ComponentModel.ListSortDirection direction = System.ComponentModel.ListSortDirection.Ascending;
                dataGridcumuli.Sort(dataGridcumuli.Columns[4], direction);
                foreach (DataGridViewRow row in dataGridcumuli.Rows)
                {
                    if ((row.Cells["codice"].Value.ToString().ToUpper().Trim() == "T") || (row.Cells["codice"].Value.ToString().ToUpper().Trim() == "CS"))
                    {
                        // System.Convert.ToInt16 throws if DurataPraticantato cannot be converted
                        // to a 16-bit value, and the error goes to the catch below.
                        _calc.CalcoloSoloCumulo("", "", row.Cells["codice"].Value.ToString().ToUpper().Trim(), System.Convert.ToInt16(Program.DurataPraticantato), row.Cells["esitopositivo"].Value.ToString().ToUpper().Trim());
                        row.Cells["GiorniCumulo"].Value = _calc.GiorniCumulo;
                    }
                    else
                    {
                        // Rows with other codes need both dates; a DBNull or unparsable date makes
                        // Convert.ToDateTime throw, and the exception is passed on to the caller.
                        _calc.CalcoloSoloCumulo(System.Convert.ToDateTime(row.Cells["datainizio"].Value).ToString("yyyy-MM-dd").ToString(), System.Convert.ToDateTime(row.Cells["datafine"].Value).ToString("yyyy-MM-dd").ToString(), row.Cells["codice"].Value.ToString().ToUpper().Trim(), System.Convert.ToInt16(Program.DurataPraticantato), "");
                        row.Cells["GiorniCumulo"].Value = _calc.GiorniCumulo;
                    }
                }
                dataGridcumuli.Refresh();
            }
            catch (Exception x)
            {
                // Callers receive a new exception that carries only the original message.
                throw new Exception(x.Message);
            }
        }


        #endregion

        /// <summary>
        /// Opens the professional search form modally and disposes it once it is closed.
        /// </summary>
        private void btnricerca_Click(object sender, System.EventArgs e)
        {
            FrmRicercaProfessionisti _frmric = new FrmRicercaProfessionisti();
            _frmric.ShowDialog();
            _frmric.Dispose();
        }

        /// <summary>
        /// Toggles the change-history panel; opening it loads the DatiPraticante history for the
        /// current mIdDatiPraticante.
        /// </summary>
        private void btnstorico_Click(object sender, EventArgs e)
        {
            if (groupVariazioni.Visible)
                groupVariazioni.Visible = false;
            else
            {
                try
                {
                    Hashtable hashtable = new Hashtable();
                    // The key name and its value identify the record whose changes
                    // StoricoVariazioni lists.
                    hashtable.Add("primarykeyname", "IdDatiPraticante");
                    hashtable.Add("primarykeyvalue", mIdDatiPraticante.ToString());
                    StoricoVariazioni _storicoVariazioni = new StoricoVariazioni(hashtable, "DatiPraticante", xImageDati, 0, mIdDatiPraticante);
                    datagridVariazioni.DataSource = _storicoVariazioni.Risultati;
                    datagridVariazioni.Refresh();
                    // Column index 2 is renamed after binding, so the result must have at least
                    // three columns.
                    datagridVariazioni.Columns[2].HeaderText = "DatiVariati";
                    datagridVariazioni.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                    groupVariazioni.Visible = true;
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }


        /// <summary>
        /// Looks for an open suspension (a suspension date with no resume date) while the position
        /// is IP, and asks whether to switch the practitioner to suspended. It returns true only on
        /// Yes, with dummydataSospensioneRipresa set to that suspension date. Otherwise it returns
        /// false, and the field holds the last non-blank resume date read before returning, or
        /// DateTime.MinValue.
        /// </summary>
        private bool GetIfSospensioneRipresa()
        {
            // The reset keeps a value from an earlier call from surviving this one.
            dummydataSospensioneRipresa = DateTime.MinValue;
            try
            {
                foreach (DataGridViewRow _row in dataGridsospensioni.Rows)
                {
                    // Each row with a resume date overwrites the field, so the last such row in
                    // grid order wins.
                    if (_row.Cells["dataripresa"].Value.ToString().Trim() != "")
                        dummydataSospensioneRipresa = System.Convert.ToDateTime(_row.Cells["dataripresa"].Value.ToString().Trim());
                    if ((_row.Cells["datasospensione"].Value.ToString().Trim() != "") && (_row.Cells["dataripresa"].Value.ToString().Trim() == ""))
                    {
                        // With any other position an open suspension is skipped and the scan goes
                        // on.
                        if (this.cboposizionegiuridica.SelectedValue.ToString().Trim().ToUpper() == "IP")
                        {
                            if (MessageBox.Show("Attenzione !!!, esiste una sospensione attiva del periodo di praticanto, ma la posizione giuridica non è congruente.\nRispondendo Sì a questo messaggio la procedura attiverà la funzione di sospensione del praticante per il cambiamento della posizione in PS - Praticante Sospeso.\nRispondendo No a questo messaggio la procedura si limiterà ad effettuare il salvataggio del registro e l'anomalia non sarà corretta. Conferma il cambiamento della posizione giuridica?", "Messaggio di avviso", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                dummydataSospensioneRipresa = System.Convert.ToDateTime(_row.Cells["datasospensione"].Value.ToString().Trim());
                                // The first open suspension found under IP decides the result;
                                // later rows are not read.
                                return true;
                            }
                            else
                                return false;
                        }
                    }
                }
                return false;
            }
            catch (Exception exc)
            {
                // A date that fails to convert is shown as an error and treated as no conflict.
                MessageBox.Show(exc.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #endregion
    }
}
