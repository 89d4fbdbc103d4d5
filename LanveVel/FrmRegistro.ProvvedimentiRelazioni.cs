/*
 * Lets the user edit the registry record's person data, traineeship dates, provisions, reports and
 * professionals. The person-data button opens the personal-data form in edit mode, and
 * AggiornaAnagrafica re-reads that person from the database into the header fields.
 * RicalcolaTirocinio asks CalcoloPraticantato for the traineeship end date and days actually
 * served. Each grid follows one pattern: a double-click or New button fills the edit controls from
 * a row or blanks them and stores a 1-based row number, with 0 meaning a new entry. Save
 * re-derives that number with IndiceRiga, validates, asks for confirmation and writes the controls
 * back into the grid or its bound DataTable. None of the grid handlers write to the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using DataEntityThier;
using RenviFen;
using Microsoft.Office.Interop.Word;

namespace LanveVel
{
    public partial class FrmRegistro : childForm
    {
        #region Gestione Anagrafica
        /// <summary>
        /// Opens the personal-data form for mIdAnagrafica in edit mode. Modifica needs a
        /// DataGridViewRow, so a hidden one-column grid is built only to hold the id in a cell
        /// named "anaid", shaped like a row picked from a list.
        /// </summary>
        private void btnAnaregistro_Click_1(object sender, EventArgs e)
        {
            childForm aForm = null;
            Utilities ut = new Utilities(Program.Global_MdiForm);

            aForm = new FrmAnagraficaPersona(false, false, false);
            aForm.GridChoice = Program.lastOpenedNodeInGrid.ToLower();

            DataGridView dgvp = new DataGridView();
            dgvp.Columns.Add("anaid", "anaid");
            // Rows.Add(1) creates exactly one row, so Rows[0] is that row and its only cell
            // receives the current person id.
            dgvp.Rows.Add(1);
            dgvp.Rows[0].Cells[0].Value = mIdAnagrafica;

            aForm = new FrmAnagraficaPersona(false, false, false);
            aForm.GridChoice = ""; //NO, voglio nuova
            aForm.Modale = true;

            // When the MDI parent already hosts a form of this kind, this instance is closed and
            // replaced by a fresh one before it is shown.
            if (ut.formExistInParent(aForm))
            {
                //closing old form
                aForm.Close();
                aForm = new FrmAnagraficaPersona(false, false, false);
                aForm.GridChoice = ""; //NO, voglio nuova
            }

            if (aForm != null)
            {
                // Edit mode is set before the form goes to the MDI parent and before Modifica
                // loads the row.
                aForm.Modalita = "modifica";
                // A false result from ShowNewForm means the form was not shown, so it is disposed;
                // once shown, a failed Modifica disposes it as well.
                if (!((mdiForm)MdiParent).ShowNewForm(aForm))
                    aForm.Dispose();
                else
                {
                    bool okmodifica = aForm.Modifica(dgvp.Rows[0]);
                    if (!okmodifica) aForm.Dispose();
                }
            }



        }

        /// <summary>
        /// Reads surname, name, tax code, sex and birth date for mIdAnagrafica and copies them into
        /// the header controls. The birth date is already formatted by the database function in the
        /// select list.
        /// </summary>
        public void AggiornaAnagrafica()
        {
            
            try 
            {
                // Rows[0] assumes the id exists; an empty result makes the indexer throw, the
                // catch shows the message and the controls keep their old values. The row is kept
                // in the shared dr field, and the id is appended to the filter as text.
                dr = _dataInterface.returnData("Cognome, Nome,CodiceFiscale, Sesso, dbo.CNV_DATA_NORMAL(DataNascita) as DataNascita", "AnagraficaPersona", "IdAnagrafica = " + mIdAnagrafica, "").Rows[0];
                cognome.Text = dr["cognome"].ToString();
                nome.Text = dr["nome"].ToString();
                codicefiscale.Text = dr["codicefiscale"].ToString();
                datanascita.Text = dr["datanascita"].ToString();
                // Sex is compared upper-cased, so "m" also selects male; any other value,
                // including empty, leaves both radio buttons unchanged.
                if (dr["sesso"].ToString().ToUpper() == "M")
                    sessom.Checked = true;
                else if (dr["sesso"].ToString().ToUpper() == "F")
                    sessof.Checked = true;
            }
            catch (Exception ex)
            {
                // The method returns nothing, so a failed reload is visible to the user only
                // through this message.
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        #endregion

        #region altri dipendenti

        #region Gestione Praticantato
        /// <summary>
        /// Procedura per il ricalcolo del tirocinio in base alle sospensioni.
        /// </summary>
        private bool RicalcolaTirocinio(bool usaDtTemporanei)
        {
            // One try covers the whole calculation: a bad date, a failed conversion or an error in
            // the calculator shows a message and returns false without touching the fields.
            try
            {
                string dataFine = "";
                // An end field that is not a valid date, for example empty, makes the calculation
                // run up to Program.dataSistemaAccesso.
                if (utilitiesSupport.IsDate(datafinetirocinio.Text, false))
                    dataFine = utilitiesSupport.normalize(datafinetirocinio.Text, "datetime");
                else
                    dataFine = utilitiesSupport.normalize(Program.dataSistemaAccesso.ToString(), "datetime"); //fine tirocinio può essere anche null

                DataEntityThier.CalcoloPraticantato cp = new DataEntityThier.CalcoloPraticantato();
                // With usaDtTemporanei the calculator gets this form's cumulation and suspension
                // data, so edits not yet saved count; otherwise those two properties are left
                // unset on cp.
                if (usaDtTemporanei)
                {
                    cp.CumuliDt = dataGridcumuli;
                    cp.SospensioniDt = dataGridsospensioni;
                }
                // Passes the trainee record id, the normalized start date, the chosen end date and
                // the required duration. Convert.ToInt16 throws for a duration that is not a
                // number or exceeds the Int16 range, which lands in the catch.
                cp.EseguiCalcoloPraticantato(mIdDatiPraticante, utilitiesSupport.normalize(datainiziotirocinio.Text, "datetime"), dataFine, Convert.ToInt16(Program.DurataPraticantato));
                // The computed end date overwrites the end field as dd-MM-yyyy, so the next run
                // reads it back as its own end date instead of the access date.
                datafinetirocinio.Text = Convert.ToDateTime(cp.DataFinePraticantato.ToString()).ToString("dd-MM-yyyy");
                giornidipratica.Text = cp.GiorniPraticaEffettiva.ToString();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #endregion

        #region Gestione Provvedimenti


        //attivazione controlli per modifica
        private void dataGridprovvedimenti_DoubleClick(object sender, EventArgs e)
        {
            //attivazione controlli per modifica
            if (dataGridprovvedimenti.SelectedRows.Count > 0)
            {
                // Every TextBox and MaskedTextBox in the detail box is enabled and cleared before
                // the selected row is copied in. Other controls keep their state, and the flag and
                // toolbar lines repeat on each pass with the same effect.
                foreach (Control c in this.groupBoxprovvedimenti.Controls)
                {
                    this.seTabChange = true;
                    this.toolStripprovvedimenti.Enabled = true;
                    if ((c is TextBox) | (c is MaskedTextBox))
                    {
                        c.Enabled = true;
                        c.Text = string.Empty;
                    }
                }


                // Stores the 1-based position of the current row, for example index 4 gives 5,
                // read back below as Rows[5 - 1]. The RigaDati snapshot is kept with it so Save
                // can hand both to IndiceRiga.
                gridRowProvvedimenti = dataGridprovvedimenti.CurrentRow.Index + 1;
                rigaProvvedimenti = RigaDati(dataGridprovvedimenti);
                // The registration number is shown but cannot be edited.
                matricolaprovvedimenti.Enabled = false;
                // Only CP and PS rows get a change motive and an editable effective date. The
                // motive list is loaded before the stored IdmotivoVariazione is selected, because
                // the value must already be in the list.
                if (dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["TipoPosizioneGiuridica"].Value.ToString().Trim().ToUpper() == "CP"
                    || dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["TipoPosizioneGiuridica"].Value.ToString().Trim().ToUpper() == "PS")
                {
                    CaricaCboMotivoVariazione();
                    this.cbomotivovariazione.SelectedValue = dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["IdmotivoVariazione"].Value.ToString();
                    this.cbomotivovariazione.Enabled = true;
                    this.datadecorrenza.ReadOnly = false;
                }
                else
                {
                    // For other types the combo is emptied, so its SelectedValue is null and Save
                    // skips the motive. The read-only date also stops Save from writing
                    // DataDecorrenza.
                    this.cbomotivovariazione.DataSource = null;
                    this.cbomotivovariazione.Items.Clear();
                    this.cbomotivovariazione.Enabled = false;
                    this.datadecorrenza.ReadOnly = true;
                }
                matricolaprovvedimenti.Text = dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["matricola"].Value.ToString();
                // The combo receives the row's TipoPosizioneGiuridica; ControllaDatiProvvedimenti
                // later switches on that combo's SelectedValue.
                CaricaCboPosizioneGiuridicaProvvedimenti(dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["TipoPosizioneGiuridica"].Value.ToString());
                // These controls share their Name with grid columns, so each reads the cell of the
                // same name. A DBNull cell gives an empty string, but a null Value would throw
                // here.
                datadecorrenza.Text = dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells[datadecorrenza.Name].Value.ToString();
                datadelibera.Text = dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells[datadelibera.Name].Value.ToString();
                numerodelibera.Text = dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells[numerodelibera.Name].Value.ToString();
                annoprotocollo.Text = dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells[annoprotocollo.Name].Value.ToString();
                numeroprotocollo.Text = dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells[numeroprotocollo.Name].Value.ToString();
                // The detail box becomes visible only after every field has been filled.
                groupBoxprovvedimenti.Visible = true;
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Runs cross-field checks keyed on the position selected in cboposizioneprovvedimenti. The
        /// first failure shows a message, focuses a field and returns false. Types other than AP,
        /// IP and CP pass unchecked, and a null SelectedValue throws to the caller's catch.
        /// </summary>
        private bool ControllaDatiProvvedimenti()
        {
            //CONTROLLI INCROCIATI

            switch (cboposizioneprovvedimenti.SelectedValue.ToString().Trim().ToUpper())
            {
                case "AP":
                    // For AP the deliberation date is optional. Stripping the mask slashes turns
                    // an untouched "  /  /" into an empty string, and only a non-empty value must
                    // be a valid date.
                    if (datadelibera.Text.Replace("/", "").Trim() != "")
                    {
                        if (!utilitiesSupport.IsDate(datadelibera.Text, true))
                        {
                            MessageBox.Show("Data delibera errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            datadelibera.Focus();
                            return false;
                        }
                    }
                    break;
                case "IP":
                    // For IP the deliberation date is required and must be valid.
                    if (!utilitiesSupport.IsDate(datadelibera.Text, true))
                    {
                        MessageBox.Show("Data delibera mancante o errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        datadelibera.Focus();
                        return false;
                    }

                    // datarichiesta is converted directly, so an empty or invalid request date
                    // throws instead of producing a validation message.
                    if (Convert.ToDateTime(datadelibera.Text) < Convert.ToDateTime(datarichiesta.Text))
                    {
                        MessageBox.Show("Data delibera minore della data richiesta", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        datadelibera.Focus();
                        return false;
                    }

                    // Each CP row sets an upper bound on the IP deliberation date. An IP
                    // deliberation on the 10th against a CP deliberation on the 1st of the same
                    // month fails; rows of other types are ignored.
                    foreach (DataGridViewRow dr in dataGridprovvedimenti.Rows)
                    {
                        switch (dr.Cells["tipoposizionegiuridica"].Value.ToString().Trim().ToUpper())
                        {
                            case "CP":
                                if (Convert.ToDateTime(datadelibera.Text) > Convert.ToDateTime(dr.Cells["dataDelibera"].Value.ToString()))
                                {
                                    MessageBox.Show("Data delibera Iscrizione maggiore della data delibera Cancellazione", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    datadelibera.Focus();
                                    return false;
                                }
                                break;
                        }
                    }
                    break;
                case "CP":
                    // For CP the deliberation date is required and may not precede the request
                    // date, and the effective date is also required.
                    if (!utilitiesSupport.IsDate(datadelibera.Text, true))
                    {
                        MessageBox.Show("Data delibera mancante o errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        datadelibera.Focus();
                        return false;
                    }

                    if (Convert.ToDateTime(datadelibera.Text) < Convert.ToDateTime(datarichiesta.Text))
                    {
                        MessageBox.Show("Data delibera minore della data richiesta", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        datadelibera.Focus();
                        return false;
                    }

                    if (!utilitiesSupport.IsDate(datadecorrenza.Text, true))
                    {
                        MessageBox.Show("Data decorrenza mancante o errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        datadecorrenza.Focus();
                        return false;
                    }

                    // The cancellation's effective date may not fall before the effective date of
                    // any IP or BP row. Only a strictly earlier date fails, so the same day
                    // passes.
                    foreach (DataGridViewRow dr in dataGridprovvedimenti.Rows)
                    {
                        switch (dr.Cells["tipoposizionegiuridica"].Value.ToString().Trim().ToUpper())
                        {
                            case "IP":
                                if (Convert.ToDateTime(datadecorrenza.Text) < Convert.ToDateTime(dr.Cells["datadecorrenza"].Value.ToString()))
                                {
                                    MessageBox.Show("Data decorrenza Cancellazione minore della data decorrenza Iscrizione", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    datadelibera.Focus();
                                    return false;
                                }
                                break;
                            case "BP":
                                if (Convert.ToDateTime(datadecorrenza.Text) < Convert.ToDateTime(dr.Cells["datadecorrenza"].Value.ToString()))
                                {
                                    MessageBox.Show("Data decorrenza Cancellazione minore della data fine tirocinio", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    datadelibera.Focus();
                                    return false;
                                }
                                break;
                        }
                    }
                    break;
            }
            // Reached when every check passed or the selected type has no checks.
            return true;
        }

        /// <summary>
        /// Writes the detail controls back into an existing provisions row; this handler never adds
        /// a row.
        /// </summary>
        private void savetoolStripprovvedimenti_Click(object sender, EventArgs e)
        {
            try
            {
                // IndiceRiga recomputes the 1-based row from the stored number and the
                // double-click snapshot; the result replaces the stored number before any cell is
                // written.
                gridRowProvvedimenti = IndiceRiga(dataGridprovvedimenti, rigaProvvedimenti, gridRowProvvedimenti);
                // The user is asked to confirm only after validation passes, and answering No
                // returns with the detail box still open.
                if (ControllaDatiProvvedimenti())
                {
                    if (MessageBox.Show("Conferma il salvataggio del provvedimento?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {

                        //aggiornamento griglia provvedimenti...
                        if (cbomotivovariazione.SelectedValue != null)
                        {
                            // The motive id and its displayed text are written only when the combo
                            // has a selection, which happens only for CP and PS rows.
                            dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["IdMotivoVariazione"].Value = this.cbomotivovariazione.SelectedValue.ToString();
                            dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["Motivo"].Value = cbomotivovariazione.Text;
                        }
                        // The effective date goes back to the grid only when the field was
                        // editable, that is for CP and PS rows.
                        if (this.datadecorrenza.ReadOnly == false)
                            this.dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["DataDecorrenza"].Value = utilitiesSupport.normalizzacampoVuotoGrid(datadecorrenza.Text);

                        // Each text is passed through normalizzacampoVuotoGrid before it is stored
                        // in its cell.
                        this.dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["DataDelibera"].Value = utilitiesSupport.normalizzacampoVuotoGrid(datadelibera.Text);
                        this.dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["NumeroDelibera"].Value = utilitiesSupport.normalizzacampoVuotoGrid(numerodelibera.Text);
                        this.dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["AnnoProtocollo"].Value = utilitiesSupport.normalizzacampoVuotoGrid(annoprotocollo.Text);
                        this.dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["NumeroProtocollo"].Value = utilitiesSupport.normalizzacampoVuotoGrid(numeroprotocollo.Text);
                    }
                    else
                        return;

                    //verifico se esiste una posizione riservati/praticanti chiusa valorizzare
                    if (dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["TipoPosizioneGiuridica"].Value.ToString().Trim().ToUpper() == "CP")
                    {
                        // After a CP save, its effective date becomes DataRevoca on IP rows when
                        // seIP is set and on BP rows when seBP is set. Both flags are form fields
                        // read at save time, and types are compared trimmed and upper-cased.
                        foreach (DataGridViewRow dr in dataGridprovvedimenti.Rows)
                        {
                            if (dr.Cells["tipoposizionegiuridica"].Value.ToString().Trim().ToUpper() == "IP" && seIP)
                            {
                                dr.Cells["DataRevoca"].Value = utilitiesSupport.normalizzacampoVuotoGrid(datadecorrenza.Text);
                            }
                            if (dr.Cells["tipoposizionegiuridica"].Value.ToString().Trim().ToUpper() == "BP" && seBP)
                            {
                                dr.Cells["DataRevoca"].Value = utilitiesSupport.normalizzacampoVuotoGrid(datadecorrenza.Text);
                            }
                        }
                    }

                    //refresh griglia...
                    dataGridprovvedimenti.Refresh();
                    // The box is hidden only on the success path; an exception shows its message
                    // and leaves the box open.
                    groupBoxprovvedimenti.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        /// <summary>
        /// Cancelling disables every control in the box, not only text fields, and clears the
        /// texts; grid rows are not touched.
        /// </summary>
        private void annullatoolStripprovvedimenti_Click(object sender, EventArgs e)
        {
            //ripulire i dettagli dei provvedimenti
            foreach (Control c in this.groupBoxprovvedimenti.Controls)
            {
                c.Enabled = false;
                if ((c is TextBox) | (c is MaskedTextBox))
                {
                    c.Text = string.Empty;
                }
            }
            groupBoxprovvedimenti.Visible = false;
        }
        #endregion

        #region Gestione Relazioni

        /// <summary>
        /// Saves the report form. gridRowRelazioni 0 appends a new row to the bound DataTable; any
        /// other value updates that 1-based grid row.
        /// </summary>
        private void saveToolStripRelazioni_Click(object sender, EventArgs e)
        {
            try
            {
                gridRowRelazioni = IndiceRiga(dataGridrelazioni, rigaRelazioni, gridRowRelazioni);
                // The change flag is raised before validation, so it is set even when validation
                // fails or the user declines.
                this.seTabChange = true;
                if (ControlloDatiRelazioni())
                {
                    if (MessageBox.Show("Conferma il salvataggio della scheda?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (gridRowRelazioni == 0)
                        {

                            // The cast needs the grid's DataSource to be a DataTable; anything
                            // else throws into the catch. New rows get IdRelazioni 0, which sets
                            // them apart from stored records.
                            DataTable dtr = (DataTable)dataGridrelazioni.DataSource;
                            DataRow nr = dtr.NewRow();
                            nr["IdRelazioni"] = 0;
                            // The date column is addressed by the control's Name, so the control
                            // and the column must keep the same name.
                            nr[datarelazione.Name] = datarelazione.Text.Trim();

                            // The outcome is stored as "P" when the positive button is checked and
                            // "N" otherwise.
                            if (esitorelazionepos.Checked)
                                nr["esitorelazione"] = "P"; else nr["esitorelazione"] = "N";

                            dtr.Rows.Add(nr);
                            dataGridrelazioni.DataSource = dtr;

                            dataGridrelazioni.Refresh();

                            // The loop disables and clears every direct child of Relazioni; the
                            // grid, toolbar and buttons are then switched back on either way, so
                            // the user can browse or start another entry.
                            foreach (Control cr in Relazioni.Controls)
                            {
                                cr.Enabled = false;
                                if ((cr is TextBox) | (cr is MaskedTextBox))
                                {
                                    cr.Text = string.Empty;

                                }
                            }

                            dataGridrelazioni.Enabled = true;
                            toolStripRelazioni.Enabled = true;
                            newToolStripButtonRelazioni.Enabled = true;
                            deleteToolStripButtonRelazioni.Enabled = true;

                            RelazioniAzione.Text = "";
                        }
                        else
                        {
                            // The update path writes back mIdRelazioni, the id the double-click
                            // read from this row, together with the date and outcome.
                            dataGridrelazioni.Rows[gridRowRelazioni - 1].Cells["IdRelazioni"].Value = mIdRelazioni;
                            dataGridrelazioni.Rows[gridRowRelazioni - 1].Cells[datarelazione.Name].Value = datarelazione.Text.Trim();
                            if (esitorelazionepos.Checked)
                                dataGridrelazioni.Rows[gridRowRelazioni - 1].Cells["esitorelazione"].Value = "P";
                            else
                                dataGridrelazioni.Rows[gridRowRelazioni - 1].Cells["esitorelazione"].Value = "N";
                            dataGridrelazioni.Refresh();

                            foreach (Control cr in Relazioni.Controls)
                            {
                                cr.Enabled = false;
                                if ((cr is TextBox) | (cr is MaskedTextBox))
                                {
                                    cr.Text = string.Empty;

                                }
                            }

                            dataGridrelazioni.Enabled = true;
                            toolStripRelazioni.Enabled = true;
                            newToolStripButtonRelazioni.Enabled = true;
                            deleteToolStripButtonRelazioni.Enabled = true;
                            RelazioniAzione.Text = "";
                        }
                        // The tab caption shows the current grid row count.
                        Relazioni.Text = "Relazioni (" + dataGridrelazioni.RowCount.ToString() + ")";

                        ListSortDirection directionRel = ListSortDirection.Ascending;
                        // Rows are re-sorted ascending on the column at index 1, so this depends
                        // on the grid's column order.
                        dataGridrelazioni.Sort(dataGridrelazioni.Columns[1], directionRel);
                    }
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Starts a new report: gridRowRelazioni 0 tells Save to append. New and Delete are
        /// disabled until Save or Cancel turns them back on.
        /// </summary>
        private void newToolStripButtonRelazioni_Click(object sender, EventArgs e)
        {
            this.seTabChange = true;
            gridRowRelazioni = 0;
            dataGridrelazioni.Enabled = true;
            toolStripRelazioni.Enabled = true;
            newToolStripButtonRelazioni.Enabled = false;
            deleteToolStripButtonRelazioni.Enabled = false;
            RelazioniAzione.Text = "Nuovo";
            RelazioniAzione.ForeColor = System.Drawing.Color.Red;

            // Every child of Relazioni is enabled and its text cleared; the date gets focus and
            // the outcome defaults to positive.
            foreach (Control cr in Relazioni.Controls)
            {
                cr.Enabled = true;
                if ((cr is TextBox) | (cr is MaskedTextBox))
                {
                    cr.Text = string.Empty;

                }
            }

            datarelazione.Focus();
            esitorelazionepos.Checked = true;

        }

        /// <summary>
        /// Deletes the first selected report row, then refreshes the count in the caption and
        /// re-sorts on column index 1.
        /// </summary>
        private void deleteToolStripRelazioni_Click(object sender, EventArgs e)
        {
            this.seTabChange = true;
            if (dataGridrelazioni.SelectedRows.Count > 0)
            {
                dataGridrelazioni.Rows.Remove(dataGridrelazioni.SelectedRows[0]);
                Relazioni.Text = "Relazioni (" + dataGridrelazioni.RowCount.ToString() + ")";

                ListSortDirection directionRel = ListSortDirection.Ascending;
                dataGridrelazioni.Sort(dataGridrelazioni.Columns[1], directionRel);
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Loads the selected report into the edit controls. The caption, flag and enabling lines
        /// inside the loop repeat on every pass with the same effect.
        /// </summary>
        private void dataGridrelazioni__DoubleClick(object sender, EventArgs e)
        {
            if (dataGridrelazioni.SelectedRows.Count > 0)
            {
                foreach (Control cr in Relazioni.Controls)
                {
                    RelazioniAzione.Text = "Modifica";
                    this.seTabChange = true;
                    RelazioniAzione.ForeColor = System.Drawing.Color.Red;
                    cr.Enabled = true;
                    dataGridrelazioni.Enabled = true;
                    toolStripRelazioni.Enabled = true;

                    if ((cr is TextBox) | (cr is MaskedTextBox))
                    {
                        cr.Text = string.Empty;

                    }
                }
                // The 1-based position and the RigaDati snapshot are stored for IndiceRiga at save
                // time.
                gridRowRelazioni = dataGridrelazioni.CurrentRow.Index + 1;
                rigaRelazioni = RigaDati(dataGridrelazioni);
                // Convert.ToInt32 reads the row id; a row appended in this session holds 0, which
                // Save writes back unchanged.
                mIdRelazioni = Convert.ToInt32(dataGridrelazioni.Rows[gridRowRelazioni - 1].Cells["IdRelazioni"].Value.ToString());
                datarelazione.Text = dataGridrelazioni.Rows[gridRowRelazioni - 1].Cells[datarelazione.Name].Value.ToString();
                // Only "P" selects the positive outcome; any other stored value, including empty,
                // selects the negative one.
                if (dataGridrelazioni.Rows[gridRowRelazioni - 1].Cells["esitorelazione"].Value.ToString() == "P")
                    esitorelazionepos.Checked = true;
                else
                    esitorelazioneneg.Checked = true;
                // New and Delete stay disabled while a row is being edited.
                newToolStripButtonRelazioni.Enabled = false;
                deleteToolStripButtonRelazioni.Enabled = false;

            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Validates the report fields through Registro.controlloDatiTab using the table built by
        /// impostaHashTableCampiRelazioni. On failure it shows the returned message and focuses the
        /// child of Relazioni whose Name equals the returned field name; skipRow is not used.
        /// </summary>
        private bool ControlloDatiRelazioni()
        {
            Registro r = new Registro();
            impostaHashTableCampiRelazioni();
            string errMsg, campoErrato;
            bool skipRow;
            if (r.controlloDatiTab(itemRelazioni, out errMsg, out campoErrato, out skipRow))
            {
                return true;
            }
            else
            {
                MessageBox.Show(errMsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                foreach (Control ctr in Relazioni.Controls)
                {
                    if (ctr.Name == campoErrato)
                    {
                        ctr.Focus();
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Rebuilds itemRelazioni from scratch for each validation, so values from an earlier check
        /// do not linger. It adds the tab name, the values of the Relazioni controls, the
        /// traineeship start date and the outcome.
        /// </summary>
        private void impostaHashTableCampiRelazioni()
        {
            itemRelazioni.Clear();
            itemRelazioni.Add("Tab", "Relazioni");
            // setHashTableItem returns the table, and its result replaces itemRelazioni before the
            // remaining keys are added.
            itemRelazioni = utilitiesSupport.setHashTableItem(itemRelazioni, Relazioni.Controls, false);
            itemRelazioni.Add("datainiziotirocinio", datainiziotirocinio.Text);
            // The outcome key holds "P", "N", or an empty string when neither radio button is
            // checked.
            if (esitorelazionepos.Checked)
                itemRelazioni.Add("esitorelazione", "P");
            else if (esitorelazioneneg.Checked)
                itemRelazioni.Add("esitorelazione", "N");
            else
                itemRelazioni.Add("esitorelazione", "");
            // RowExclude is the zero-based index of the edited row, -1 for a new entry; editing
            // grid row 3 sends "2".
            itemRelazioni.Add("RowExclude", (gridRowRelazioni - 1).ToString());
        }


        /// <summary>
        /// Cancels a report edit: disables and clears the controls, then re-enables the grid,
        /// toolbar and New/Delete buttons and clears the action label.
        /// </summary>
        private void AnnullaToolStripButtonRelazioni_Click(object sender, EventArgs e)
        {
            foreach (Control cr in Relazioni.Controls)
            {

                cr.Enabled = false;
                if ((cr is TextBox) | (cr is MaskedTextBox))
                {
                    cr.Text = string.Empty;

                }
            }
            dataGridrelazioni.Enabled = true;
            toolStripRelazioni.Enabled = true;
            newToolStripButtonRelazioni.Enabled = true;
            deleteToolStripButtonRelazioni.Enabled = true;

            RelazioniAzione.Text = "";
        }

        #endregion

        #region Gestione Professionisti

        /// <summary>
        /// Saves the professional form. A gridRowProfessionisti of 0 appends a row to the bound
        /// DataTable; otherwise only the start date and the three S/N flags of the existing row are
        /// updated.
        /// </summary>
        private void savetoolStripProfessionisti_Click(object sender, EventArgs e)
        {
            try
            {
                gridRowProfessionisti = IndiceRiga(dataGridprofessionisti, rigaProfessionisti, gridRowProfessionisti);
                this.seTabChange = true;
                if (ControlloDatiProfessionisti())
                {
                    if (MessageBox.Show("Conferma il salvataggio della scheda?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (gridRowProfessionisti == 0)
                        {

                            DataTable dtr = (DataTable)dataGridprofessionisti.DataSource;
                            DataRow nr = dtr.NewRow();
                            // The new row's identity depends on which id was set after New. With
                            // mIdDatiIscritto above 0 the number goes into matricola and
                            // Cod/SubCod are 0.
                            if (mIdDatiIscritto > 0)
                            {
                                nr["IdDatiProfessionisti"] = 0;
                                nr["idDatiIscritto"] = mIdDatiIscritto.ToString();
                                nr["tipologiaprof"] = cbotipoprofessionista.SelectedValue.ToString();
                                nr["tipoprof"] = cbotipoprofessionista.Text;
                                nr["Cod"] = 0;
                                nr["SubCod"] = 0;
                                nr["matricola"] = numeroprofessionista.Text;
                            }
                            else
                            {
                                // Without mIdDatiIscritto, the row carries mIdDatiProfessionisti
                                // and the number and sub-code go into Cod and SubCod, with
                                // matricola 0. Both ids are reset to 0 by New.
                                nr["IdDatiProfessionisti"] = mIdDatiProfessionisti;
                                nr["idDatiIscritto"] = 0;
                                nr["tipologiaprof"] = cbotipoprofessionista.SelectedValue.ToString();
                                nr["tipoprof"] = cbotipoprofessionista.Text;
                                nr["Cod"] = numeroprofessionista.Text;
                                nr["SubCod"] = subcodiceprofessionista.Text;
                                nr["matricola"] = 0;
                            }
                            // A combo with no selection makes SelectedValue null and throws here,
                            // which the catch turns into a message.
                            nr["IdCollegi"] = cbocollegio.SelectedValue.ToString();
                            nr["DataInizioPrat"] = utilitiesSupport.normalizzacampoVuotoGrid(datainizioprat.Text);
                            nr["DataIscrizione"] = utilitiesSupport.normalizzacampoVuotoGrid(dataiscrizioneprofessionista.Text);


                            // An empty first name stores the surname field as denominazione and
                            // leaves Cognome and Nome unset; otherwise both name columns are
                            // filled.
                            if (nomeprofessionista.Text.Trim() == "")
                                nr["denominazione"] = cognomeprofessionista.Text;
                            else
                            {
                                nr["Cognome"] = cognomeprofessionista.Text;
                                nr["Nome"] = nomeprofessionista.Text;
                            }

                            nr["CodiceFiscale"] = codicefiscaleprofessionista.Text;
                            // Each pair of radio buttons becomes "S" when the yes button is
                            // checked and "N" otherwise.
                            if (selavorosi.Checked)
                                nr["selavorosubordinato"] = "S"; else nr["selavorosubordinato"] = "N";
                            if (seformazionesi.Checked)
                                nr["seformazione"] = "S"; else nr["seformazione"] = "N";
                            if (sepratattivosi.Checked)
                                nr["PraticanteAttivo"] = "S"; else nr["PraticanteAttivo"] = "N";


                            dtr.Rows.Add(nr);
                            dataGridprofessionisti.DataSource = dtr;

                            dataGridprofessionisti.Refresh();

                            // As with reports, all children of Professionisti are disabled and
                            // cleared, then the grid and toolbar buttons are explicitly
                            // re-enabled.
                            foreach (Control cr in Professionisti.Controls)
                            {
                                cr.Enabled = false;
                                if ((cr is TextBox) | (cr is MaskedTextBox))
                                {
                                    cr.Text = string.Empty;

                                }
                            }

                            dataGridprofessionisti.Enabled = true;
                            toolStripProfessionisti.Enabled = true;
                            newtoolStripProfessionisti.Enabled = true;
                            deletetoolStripProfessionisti.Enabled = true;
                            ProfessionistiAzione.Text = "";
                        }
                        else
                        {
                            // Editing an existing professional changes only the practice start
                            // date and the three S/N flags; the other columns keep the values they
                            // already had.
                            dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["DataInizioPrat"].Value = utilitiesSupport.normalizzacampoVuotoGrid(datainizioprat.Text);
                            if (selavorosi.Checked)
                                dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["selavorosubordinato"].Value = "S";
                            else
                                dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["selavorosubordinato"].Value = "N";
                            if (seformazionesi.Checked)
                                dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["seformazione"].Value = "S";
                            else
                                dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["seformazione"].Value = "N";
                            if (sepratattivosi.Checked)
                                dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["PraticanteAttivo"].Value = "S";
                            else
                                dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["PraticanteAttivo"].Value = "N";
                            dataGridprofessionisti.Refresh();

                            foreach (Control cr in Professionisti.Controls)
                            {
                                cr.Enabled = false;
                                if ((cr is TextBox) | (cr is MaskedTextBox))
                                {
                                    cr.Text = string.Empty;

                                }
                            }

                            dataGridprofessionisti.Enabled = true;
                            toolStripProfessionisti.Enabled = true;
                            newtoolStripProfessionisti.Enabled = true;
                            deletetoolStripProfessionisti.Enabled = true;
                            ProfessionistiAzione.Text = "";
                        }
                        // The caption count is refreshed; unlike reports, this grid is not
                        // re-sorted after saving.
                        Professionisti.Text = "Professionisti (" + dataGridprofessionisti.RowCount.ToString() + ")";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Prepares a new professional: row 0 tells Save to append, and both ids are zeroed so the
        /// row's identity comes only from what is set before Save.
        /// </summary>
        private void newtoolStripProfessionisti_Click(object sender, EventArgs e)
        {
            this.seTabChange = true;
            gridRowProfessionisti = 0;
            dataGridprofessionisti.Enabled = true;
            toolStripProfessionisti.Enabled = true;
            newtoolStripProfessionisti.Enabled = false;
            deletetoolStripProfessionisti.Enabled = false;
            mIdDatiIscritto = 0;
            mIdDatiProfessionisti = 0;

            // Only text contents are cleared here; the Enabled state of individual controls is
            // left as it was, and the group boxes are enabled below instead.
            foreach (Control cr in Professionisti.Controls)
            {
                if ((cr is TextBox) | (cr is MaskedTextBox))
                {
                    cr.Text = string.Empty;

                }
            }

            groupBox7.Enabled = true;
            groupBox3.Enabled = true;
            groupBox5.Enabled = true;
            // Radio groups default to "no", so an untouched new entry is saved with "N" in all
            // three flags.
            selavorono.Checked = true;
            seformazioneno.Checked = true;
            sepratattivono.Checked = true;
            datainizioprat.ReadOnly = false;
            datainizioprat.Enabled = true;
            RecuperaProfessionista.Focus();
            ProfessionistiAzione.Text = "Nuovo";
            ProfessionistiAzione.ForeColor = System.Drawing.Color.Red;
            ProfessionistiAzione.Enabled = true;
            RecuperaProfessionista.Enabled = true;
            btnricerca.Enabled = true;

        }

        /// <summary>
        /// Deletes the first selected professional row and updates the caption count; nothing is
        /// re-sorted.
        /// </summary>
        private void deletetoolStripProfessionisti_Click(object sender, EventArgs e)
        {
            this.seTabChange = true;
            if (dataGridprofessionisti.SelectedRows.Count > 0)
            {
                dataGridprofessionisti.Rows.Remove(dataGridprofessionisti.SelectedRows[0]);
                Professionisti.Text = "Professionisti (" + dataGridprofessionisti.RowCount.ToString() + ")";
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion

        #endregion
    }
}
