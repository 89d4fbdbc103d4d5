/*
 * Handles the two editing panels of the Albo form: provvedimenti (legal-position measures) and
 * trasferimenti. For a provvedimento, save validates the panel dates against the chosen position
 * type and against the other rows of the grid. It then writes the panel values into the edited
 * grid row and carries request and revocation dates over to the related rows. For trasferimenti,
 * New and double-click switch the panel into new or edit mode through gridRowTrasferimenti: 0
 * means a new row, any other value is a 1-based row index. Save builds a temporary date grid from
 * all rows plus the pending values, checks it with Albo.controlloDatiTab, and then writes either
 * to the bound DataTable or to the selected grid row. While a panel is open the main MDI save
 * button is disabled; save and cancel re-enable it according to LevelSecurityUser.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DataEntityThier;

namespace LanveVel
{
    public partial class FrmAlbo : childForm
    {  
        #region Provvedimenti

        /// <summary>
        /// Saves the open provvedimento panel into the grid row being edited, then updates
        /// dataRichiesta and dataRevoca on the other rows according to that row's position type.
        /// </summary>
        private void savetoolStripprovvedimenti_Click(object sender, EventArgs e)
        {
            // Becomes true when any row in the grid has type IS. It is read only in the CA/CS
            // branch below, so that when a suspension exists the ES/IX rows are not revoked and
            // the IS row is revoked instead.
            bool ok = false;

            try
            {
                // IndiceRiga resolves the 1-based index of the edited row from rigaProvvedimenti,
                // and every cell access below subtracts 1 from it.
                gridRowProvvedimenti = IndiceRiga(dataGridprovvedimenti, rigaProvvedimenti, gridRowProvvedimenti);
                // If validation fails nothing is written and the panel stays open on the control
                // that ControllaDatiProvvedimenti focused.
                if (ControllaDatiProvvedimenti())
                {
                    if (MessageBox.Show("Conferma il salvataggio del provvedimento?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // The motive is copied only when the combo has a selected value; otherwise
                        // the row keeps the motive it already had.
                        if (cbomotivovariazione.SelectedValue != null)
                        {
                            dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["IdMotivoVariazione"].Value = cbomotivovariazione.SelectedValue.ToString();
                            dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["Motivo"].Value = cbomotivovariazione.Text;
                        }

                        // A collegio value of "0" means no collegio is chosen, so the row gets a
                        // DBNull id and an empty name.
                        if (cbocollegiprovvedimenti.SelectedValue.ToString() != "0")
                        {
                            dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["IdCollegi"].Value = cbocollegiprovvedimenti.SelectedValue.ToString();
                            dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["Collegio"].Value = cbocollegiprovvedimenti.Text.Trim();
                        }
                        else
                        {
                            dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["IdCollegi"].Value = DBNull.Value;
                            dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["Collegio"].Value = "";
                        }

                        dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["DataDelibera"].Value = utilitiesSupport.normalizzacampoVuotoGrid(datadelibera.Text);
                        dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["NumeroDelibera"].Value = utilitiesSupport.normalizzacampoVuotoGrid(numerodelibera.Text);

                        // The two radio buttons give three stored states: "S", "N", or "" when
                        // neither is checked.
                        if (sequotadovutasi.Checked == true)
                            dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["SequotaDovuta"].Value = "S";
                        else if (sequotadovutano.Checked == true)
                            dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["SequotaDovuta"].Value = "N";
                        else
                            dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["SequotaDovuta"].Value = "";

                        // The start date depends on the type picked in the combo: the request date
                        // for IA/AS, the deliberation date for IX/ES, and the decorrenza field for
                        // CA/CS and IS. IS also stores the optional expiry date. Any other type
                        // leaves dataDecorrenza unchanged.
                        switch (cboposizioneprovvedimenti.SelectedValue.ToString().Trim().ToUpper())
                        {
                            case "IA":
                            case "AS":
                                dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["dataDecorrenza"].Value = Convert.ToDateTime(datarichiesta.Text);
                                break;

                            case "IX":
                            case "ES":
                                dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["dataDecorrenza"].Value = Convert.ToDateTime(datadelibera.Text);
                                break;

                            case "CA": //Cancellazione d'ufficio
                            case "CS":
                                dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["dataDecorrenza"].Value = Convert.ToDateTime(datadecorrenza.Text);                                
                                break;

                            case "IS": // Iscrizione sospesa
                                dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["dataDecorrenza"].Value = Convert.ToDateTime(datadecorrenza.Text);                                
                                dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["dataScadenza"].Value = utilitiesSupport.normalizzacampoVuotoGrid(datascadenza.Text);
                                break;
                        }

                        // This type comes from the edited row's own cell, not from the combo used
                        // above. If the two differ, the propagation below follows the row's stored
                        // type.
                        string _tipoposizionegiuridica = dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["TipoPosizioneGiuridica"].Value.ToString().Trim().ToUpper();
                        foreach (DataGridViewRow _row in dataGridprovvedimenti.Rows)
                        {
                            // This whole-grid scan must finish before the propagation loop,
                            // because the CA/CS branch depends on whether any IS row exists at
                            // all.
                            if (_row.Cells["tipoposizionegiuridica"].Value.ToString().Trim().ToUpper() == "IS")
                                ok = true;
                        }
                        // Every row is visited, including the edited one, so the edited row can
                        // also receive the dataRichiesta written here.
                        foreach (DataGridViewRow _row in dataGridprovvedimenti.Rows)
                        {
                            switch (_tipoposizionegiuridica)
                            {
                                case "IA":
                                case "AS":
                                    // For IA/AS the request date is written to every row in the
                                    // grid, but only when it parses as a date.
                                    if (utilitiesSupport.IsDate(datarichiesta.Text, false))
                                        _row.Cells["dataRichiesta"].Value = Convert.ToDateTime(datarichiesta.Text);
                                    break;

                                case "IX":
                                case "ES":
                                    // A registration (IX/ES) closes any pending request (AS/IA) by
                                    // giving it a revocation date equal to the decorrenza just saved
                                    // on the edited row.
                                    if (_row.Cells["tipoposizionegiuridica"].Value.ToString().Trim().ToUpper() == "AS" | _row.Cells["tipoposizionegiuridica"].Value.ToString().Trim().ToUpper() == "IA")								
                                        _row.Cells["dataRevoca"].Value = Convert.ToDateTime(dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["dataDecorrenza"].Value);
                                    // IX/ES also copy the request date to every row when it is a
                                    // valid date.
                                    if (utilitiesSupport.IsDate(datarichiesta.Text, false)) 
                                        _row.Cells["dataRichiesta"].Value = Convert.ToDateTime(datarichiesta.Text);
                                    break;

                                case "CA": //Cancellazione d'ufficio
                                case "CS":
								    // Example: the grid holds an ES row and an IS row, and a CS is
								    // saved with decorrenza 15/06. Because ok is true, only the IS
								    // row gets dataRevoca 15/06 and the ES row is left untouched.
								    // Without the IS row, the ES row would get 15/06.
								    if ((_row.Cells["tipoposizionegiuridica"].Value.ToString().Trim().ToUpper() == "ES" | _row.Cells["tipoposizionegiuridica"].Value.ToString().Trim().ToUpper() == "IX") & !ok)
                                        _row.Cells["dataRevoca"].Value = Convert.ToDateTime(datadecorrenza.Text);
                                    if (_row.Cells["tipoposizionegiuridica"].Value.ToString().Trim().ToUpper() == "IS") 
                                        _row.Cells["dataRevoca"].Value = Convert.ToDateTime(datadecorrenza.Text);
                                    break;

								case "IS": // Iscrizione sospesa
                                    // A suspension closes every ES/IX row at the suspension's
                                    // decorrenza.
                                    if (_row.Cells["tipoposizionegiuridica"].Value.ToString().Trim().ToUpper() == "ES" | _row.Cells["tipoposizionegiuridica"].Value.ToString().Trim().ToUpper() == "IX")								
                                        _row.Cells["dataRevoca"].Value = Convert.ToDateTime(datadecorrenza.Text);
                                    break;
                            }

                        }                        
                    }
                   
                    // These steps run once validation has passed, whether or not the user
                    // confirmed. After a No answer the panel still closes, with the grid
                    // unchanged.
                    dataGridprovvedimenti.Refresh();
                    groupBoxprovvedimenti.Visible = false;
                    
                    // abilitazione per l'utente
                    ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Gestione Albo", Program.userRoles).UserEnable; 
                }
            }
            catch (Exception ex)
            {
                // Any exception ends up here, for example Convert.ToDateTime on an empty or
                // non-date value. Cells already written before the throw keep their new values.
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Cancels the provvedimento panel: disables and empties its inputs, hides it and gives the
        /// main save button back according to the user's rights.
        /// </summary>
        private void annullatoolStripprovvedimenti_Click(object sender, EventArgs e)
        {
            foreach (Control c in groupBoxprovvedimenti.Controls)
            {
                c.Enabled = false;

                // Only TextBox and MaskedTextBox contents are cleared. Combos and radio buttons
                // keep their state and are only disabled.
                if ((c is TextBox) || (c is MaskedTextBox))
                {
                    c.Text = string.Empty;
                }
            }
            groupBoxprovvedimenti.Visible = false;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Gestione Albo", Program.userRoles).UserEnable;
        }

        /// <summary>
        /// Checks the panel dates for the position type selected in the combo. On the first failure
        /// it shows a message, focuses a field and returns false. It also compares the dates with
        /// the other rows of the grid so that registrations, suspensions and cancellations keep
        /// their chronological order.
        /// </summary>
        private bool ControllaDatiProvvedimenti()
        {
            string tipoPosizioneGiuridica = cboposizioneprovvedimenti.SelectedValue.ToString().Trim().ToUpper();
            
            switch (tipoPosizioneGiuridica)
            {
                case "IA":
                case "AS":
                    if (!utilitiesSupport.IsDate(datarichiesta.Text, true))
                    {
                        MessageBox.Show("Data richiesta mancante o errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        datarichiesta.Focus();
                        return false;
                    }

                    // For the masked date box, removing the slashes and trimming shows whether
                    // anything was typed. An empty deliberation date is allowed for a request; a
                    // filled one must be valid.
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

                case "IX":
                case "ES":
                    if (!utilitiesSupport.IsDate(datadelibera.Text, true))
                    {
                        MessageBox.Show( "Data delibera mancante o errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        datadelibera.Focus();
                        return false;
                    }

                    if (!utilitiesSupport.IsDate(datarichiesta.Text, true))
                    {
                        MessageBox.Show("Data richiesta mancante o errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        datarichiesta.Focus();
                        return false;
                    }

                    // Example: a request on 10/01 and a deliberation on 05/01 is rejected, while
                    // the same day for both passes.
                    if (Convert.ToDateTime(datadelibera.Text) < Convert.ToDateTime(datarichiesta.Text))
                    {
                        MessageBox.Show("Data delibera minore della data richiesta", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        datadelibera.Focus();
                        return false;
                    }
                    
                    // The registration must not come after any cancellation or suspension already
                    // in the grid. Only CA/CS and IS rows are compared, so the edited IX/ES row
                    // never meets itself here.
                    foreach (DataGridViewRow _row in dataGridprovvedimenti.Rows)
                    {
                        tipoPosizioneGiuridica = _row.Cells["tipoposizionegiuridica"].Value.ToString().Trim().ToUpper();
                        
                        switch (tipoPosizioneGiuridica)
                        {
                            case "CA": //Cancellazione d'ufficio
                            case "CS":
                                // The other row's date is parsed from its cell text. An empty or
                                // DBNull cell makes Convert.ToDateTime throw, and that exception
                                // is handled only by the caller's catch.
                                if (Convert.ToDateTime(datadelibera.Text) > Convert.ToDateTime(_row.Cells["dataDelibera"].Value.ToString()))
                                {
                                    MessageBox.Show("Data delibera Iscrizione maggiore della data delibera Cancellazione", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    datadelibera.Focus();
                                    return false;
                                }
                                break;

                            case "IS": // Iscrizione sospesa
                                if (Convert.ToDateTime(datadelibera.Text) > Convert.ToDateTime(_row.Cells["datadecorrenza"].Value.ToString()))
                                {
                                    MessageBox.Show("Data delibera Iscrizione maggiore della data di Sospensione", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    datadelibera.Focus();
                                    return false;
                                }
                                break;
                        }
                    }
                    break;

                //Cancellazione d'ufficio
                case "CA":
                case "CS":
                    // For a cancellation the deliberation date is required, while the request date
                    // is not checked here. If the request date is not a date, the comparison below
                    // throws into the caller's catch.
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
                   
                    // Decorrenza may come after the deliberation only when the motive value is "5"
                    // or "6". Example: deliberation 01/04 and decorrenza 10/04 pass with motive
                    // "5" but fail with any other motive.
                    if (Convert.ToDateTime(datadecorrenza.Text) > Convert.ToDateTime(datadelibera.Text)
                       &&
                       cbomotivovariazione.SelectedValue.ToString() != "5" && cbomotivovariazione.SelectedValue.ToString() != "6")
                    {
                        MessageBox.Show("Data decorrenza maggiore della data delibera", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        datadelibera.Focus();
                        return false;
                    }
                    // The cancellation's deliberation must not come before any registration's
                    // deliberation or any suspension's decorrenza already in the grid.
                    foreach (DataGridViewRow _row in dataGridprovvedimenti.Rows)
                    {
                        tipoPosizioneGiuridica = _row.Cells["tipoposizionegiuridica"].Value.ToString().Trim().ToUpper();
                       
                        switch (tipoPosizioneGiuridica)
                        {
                            case "IX":
                            case "ES":
                                if (Convert.ToDateTime(datadelibera.Text) < Convert.ToDateTime(_row.Cells["dataDelibera"].Value.ToString()))
                                {
                                    MessageBox.Show("Data delibera Cancellazione minore della data delibera Iscrizione", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    datadelibera.Focus();
                                    return false;
                                }
                                break;

                            //Iscrizione sospesa
                            case "IS":
                                if (Convert.ToDateTime(datadelibera.Text) < Convert.ToDateTime(_row.Cells["datadecorrenza"].Value.ToString()))
                                {
                                    MessageBox.Show("Data delibera Cancellazione minore della data di Sospensione", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    datadelibera.Focus();
                                    return false;
                                }
                                break;
                        }
                    }
                    break;

                //Iscrizione sospesa
                case "IS":
                    // A suspension needs a valid decorrenza that does not come before the request
                    // date.
                    if (!utilitiesSupport.IsDate(datadecorrenza.Text, true))
                    {
                        MessageBox.Show("Data decorrenza mancante o errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        datadecorrenza.Focus();
                        return false;
                    }

                    if (Convert.ToDateTime(datadecorrenza.Text) < Convert.ToDateTime(datarichiesta.Text))
                    {
                        MessageBox.Show("Data decorrenza minore della data richiesta", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        datadecorrenza.Focus();
                        return false;
                    }
                    
                    // The expiry date is optional. When given, it must be a date not earlier than
                    // the decorrenza, so a suspension from 01/03 to 28/02 is rejected.
                    if (datascadenza.Text.Replace("/", "").Trim() != "")
                    {
                        if (!utilitiesSupport.IsDate(datascadenza.Text, false))
                        {
                            MessageBox.Show("Data scadenza errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            datascadenza.Focus();
                            return false;
                        }

                        if (Convert.ToDateTime(datascadenza.Text) < Convert.ToDateTime(datadecorrenza.Text))
                        {
                            MessageBox.Show("Data scadenza minore della data decorrenza", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            datascadenza.Focus();
                            return false;
                        }
                    }

                    // The suspension must fall between the registration deliberations and the
                    // cancellation deliberations already in the grid.
                    foreach (DataGridViewRow _row in dataGridprovvedimenti.Rows)
                    {
                        tipoPosizioneGiuridica = _row.Cells["tipoposizionegiuridica"].Value.ToString().Trim().ToUpper();
                        
                        switch (tipoPosizioneGiuridica)
                        {
                            case "IX":
                            case "ES":
                                if (Convert.ToDateTime(datadecorrenza.Text) < Convert.ToDateTime(_row.Cells["dataDelibera"].Value.ToString()))
                                {
                                    MessageBox.Show("Data Sospensione minore della data delibera Iscrizione", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    datadelibera.Focus();
                                    return false;
                                }
                                break;

                             //Cancellazione d'ufficio
                            case "CA":
                            case "CS":
                                if (Convert.ToDateTime(datadecorrenza.Text) > Convert.ToDateTime(_row.Cells["datadelibera"].Value.ToString()))
                                {
                                    MessageBox.Show("Data Sospensione maggiore della data di delibera Cancellazione", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    datadelibera.Focus();
                                    return false;
                                }
                                break;
                        }
                    }
                    break;
            }

            // Types without a case above pass with no checks at all.
            return true;
        }
        #endregion Provvedimenti

        #region Trasferimenti

        /// <summary>
        /// Saves the transfer panel. It first checks the pending dates together with every existing
        /// row, then either adds a new row to the bound table or updates the edited grid row, and
        /// resets the panel.
        /// </summary>
        private void saveToolStripTrasferimenti_Click(object sender, EventArgs e)
        {
            try
            {
                // gridRowTrasferimenti is 0 for a new entry (set by New) or the 1-based index of
                // the edited row.
                gridRowTrasferimenti = IndiceRiga(dataGridtrasferimenti, rigaTrasferimenti, gridRowTrasferimenti);
                // This grid is never shown on screen. It exists only so that the check receives
                // the iscrizione/cancellazione dates as they will be after the save.
                DataGridView grid = new DataGridView();
                grid.ColumnCount = 2;
                grid.Columns[0].Name = "DataIscrizione";
                grid.Columns[1].Name = "DataCancellazione";
                grid.Columns[0].SortMode = DataGridViewColumnSortMode.Automatic;
                grid.Columns[0].ValueType = typeof(DateTime);

                // k is the 0-based position of the current row. Example: when editing the third
                // row gridRowTrasferimenti is 3, so at k == 2 the panel dates replace that row's
                // stored dates.
                string[] _row;
                int k = 0;
                foreach (DataGridViewRow c in dataGridtrasferimenti.Rows)
                {
                    if (gridRowTrasferimenti != 0)
                    {
                        if (k == gridRowTrasferimenti - 1)
                        {
                            _row = new string[] { utilitiesSupport.normalizzacampoVuotoGrid(dataiscrizionetrasf.Text).ToString(), utilitiesSupport.normalizzacampoVuotoGrid(datacancellazionetrasf.Text).ToString() };
                        }
                        else
                        {
                            _row = new string[] {c.Cells["DataIscrizione"].Value.ToString(), c.Cells["DataCancellazione"].Value.ToString()};
                        }

                    }
                    else
                    {
                        _row = new string[] { c.Cells["DataIscrizione"].Value.ToString(), c.Cells["DataCancellazione"].Value.ToString() };
                    }

                    grid.Rows.Add(_row);
                    k++;
                }
                // In new mode no row is replaced, so the panel dates are appended as one extra
                // row.
                if (gridRowTrasferimenti == 0)
                {
                    _row = new string[] { utilitiesSupport.normalizzacampoVuotoGrid(dataiscrizionetrasf.Text).ToString(), utilitiesSupport.normalizzacampoVuotoGrid(datacancellazionetrasf.Text).ToString() };
                    grid.Rows.Add(_row);
                }

                // The temporary grid is sorted by utilitiesSupport before the check reads it.
                utilitiesSupport._tmpGridSort(grid);

                // When the check fails, ControlloDatiTrasferimenti has already shown the message,
                // and nothing is written to the real grid.
                if (ControlloDatiTrasferimenti(grid))
                {
                if (MessageBox.Show("Conferma il salvataggio della scheda?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                        if (gridRowTrasferimenti == 0)
                            {
                                // A new row goes into the DataTable that is the grid's DataSource,
                                // with Progressivo set to 0 and the date texts stored as typed.
                                System.Data.DataTable dt = (System.Data.DataTable)dataGridtrasferimenti.DataSource;

                                System.Data.DataRow riga = dt.NewRow();

                                riga["Progressivo"] = 0;
                                riga["dataIscrizione"] = dataiscrizionetrasf.Text.Trim();
                                riga["Datacancellazione"] = datacancellazionetrasf.Text.Trim();
                                riga["IdCollegi"] = cbocollegiotrasf.SelectedValue.ToString();
                                riga["Collegio"] = cbocollegiotrasf.Text.Trim();
                                riga["IdMotivoVariazione"] = cbomotivotrasf.SelectedValue.ToString();
                                riga["Motivo"] = cbomotivotrasf.Text.Trim();
                                // When neither radio button is checked, RegolaritàContributiva is
                                // left at the DataTable's default for the new row.
                                if (seregolarecontrsi.Checked == true)
                                    riga["RegolaritàContributiva"] = "S";
                                else if (seregolarecontrno.Checked == true)
                                    riga["RegolaritàContributiva"] = "N";

                                dt.Rows.Add(riga);
                                dataGridtrasferimenti.DataSource = dt;

                            }
                            else
                            {
                                // In edit mode the cells of the selected row are overwritten
                                // directly, using the same fields as a new row.
                                dataGridtrasferimenti.Rows[gridRowTrasferimenti - 1].Cells["dataIscrizione"].Value = dataiscrizionetrasf.Text.Trim();
                                dataGridtrasferimenti.Rows[gridRowTrasferimenti - 1].Cells["Datacancellazione"].Value = datacancellazionetrasf.Text.Trim();
                                dataGridtrasferimenti.Rows[gridRowTrasferimenti - 1].Cells["IdCollegi"].Value = cbocollegiotrasf.SelectedValue.ToString();
                                dataGridtrasferimenti.Rows[gridRowTrasferimenti - 1].Cells["Collegio"].Value = cbocollegiotrasf.Text.Trim();
                                dataGridtrasferimenti.Rows[gridRowTrasferimenti - 1].Cells["IdMotivoVariazione"].Value = cbomotivotrasf.SelectedValue.ToString();
                                dataGridtrasferimenti.Rows[gridRowTrasferimenti - 1].Cells["Motivo"].Value = cbomotivotrasf.Text.Trim();
                                if (seregolarecontrsi.Checked == true)
                                    dataGridtrasferimenti.Rows[gridRowTrasferimenti - 1].Cells["RegolaritàContributiva"].Value = "S";
                                if (seregolarecontrno.Checked == true)
                                    dataGridtrasferimenti.Rows[gridRowTrasferimenti - 1].Cells["RegolaritàContributiva"].Value = "N";
                            }

                            dataGridtrasferimenti.Refresh();

                            // After the write the panel is emptied and the collegio and motive
                            // combos go back to their "0"/0 entries, ready for the next entry.
                            foreach (Control c in Trasferimenti.Controls)
                            {
                                if ((c is TextBox) || (c is MaskedTextBox))
                                {
                                    c.Text = string.Empty;
                                }

                            }
                            cbocollegiotrasf.SelectedValue = "0";
                            cbomotivotrasf.SelectedValue = 0;
                            ListSortDirection _direzione = ListSortDirection.Ascending;                            
                            // The grid is re-sorted ascending on its seventh column (index 6), so
                            // the position of the edited row can change after the save.
                            dataGridtrasferimenti.Sort(dataGridtrasferimenti.Columns[6], _direzione);
                            newToolStripButtonTrasf.Enabled = true;
                            deleteToolStripButtonTrasf.Enabled = true;
                            saveToolStripButtonTrasf.Enabled = false;
                            // The tab caption shows the current number of rows.
                            Trasferimenti.Text = "Trasferimenti (" + dataGridtrasferimenti.Rows.Count.ToString() + ")";
                        
                            // abilitazione per l'utente
                            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Gestione Albo", Program.userRoles).UserEnable; 
                        }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }
        
        /// <summary>
        /// Puts the transfer panel into new-entry mode. Setting gridRowTrasferimenti to 0 is what
        /// makes the save append a row instead of editing one.
        /// </summary>
        private void newToolStripButtonTrasferimenti_Click(object sender, EventArgs e)
        {
            gridRowTrasferimenti = 0;
            dataGridtrasferimenti.Enabled = true;
            toolStripTrasferimenti.Enabled = true;
            saveToolStripButtonTrasf.Enabled = true;
            newToolStripButtonTrasf.Enabled = false;
            deleteToolStripButtonTrasf.Enabled = false;
            TrasferimentiAzione.Text = "Nuovo";
            TrasferimentiAzione.ForeColor = Color.Red;
            // The motive combo is reloaded before the fields are cleared and enabled.
            CaricaCboMotivoVariazione();

            foreach (Control c in Trasferimenti.Controls)
            {
                c.Enabled = true;
                if ((c is TextBox) || (c is MaskedTextBox))
                {
                    c.Text = string.Empty;
                }
            }
            dataiscrizionetrasf.Focus();
            // A new transfer defaults to "regular contributions: yes".
            seregolarecontrsi.Checked = true;

            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = false;
        }

        /// <summary>
        /// Removes the first selected transfer row without asking for confirmation, then updates
        /// the caption count and re-sorts on column index 6.
        /// </summary>
        private void deleteToolStripTrasferimenti_Click(object sender, EventArgs e)
        {
            if (dataGridtrasferimenti.SelectedRows.Count > 0)
            {
                dataGridtrasferimenti.Rows.Remove(dataGridtrasferimenti.SelectedRows[0]);
                Trasferimenti.Text = "Trasferimenti (" + dataGridtrasferimenti.Rows.Count.ToString() + ")";
                ListSortDirection _direzione = ListSortDirection.Ascending;
                dataGridtrasferimenti.Sort(dataGridtrasferimenti.Columns[6], _direzione);
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Loads the selected transfer row into the panel for editing and switches the buttons to
        /// edit mode.
        /// </summary>
        private void dataGridTrasferimenti__DoubleClick(object sender, EventArgs e)
        {

            if (dataGridtrasferimenti.SelectedRows.Count > 0)
            {
                foreach (Control c in Trasferimenti.Controls)
                {
                    TrasferimentiAzione.Text = "Modifica";
                    TrasferimentiAzione.ForeColor = Color.Red;
                    c.Enabled = true;
                    dataGridtrasferimenti.Enabled = true;
                    toolStripTrasferimenti.Enabled = true;

                    if ((c is TextBox) || (c is MaskedTextBox))
                    {
                        c.Text = string.Empty;
                    }
                }
                // The motive combo is reloaded before a value is selected in it, so the row's
                // motive id can be found in its list.
                CaricaCboMotivoVariazione();
                // The index is stored 1-based, because 0 is reserved for new-entry mode. It is
                // taken from CurrentRow, not from SelectedRows.
                gridRowTrasferimenti = dataGridtrasferimenti.CurrentRow.Index + 1;
                // The row data is kept in rigaTrasferimenti so that IndiceRiga can find the same
                // row again at save time, after any re-sorting.
                rigaTrasferimenti = RigaDati(dataGridtrasferimenti);
                dataiscrizionetrasf.Text = dataGridtrasferimenti.Rows[gridRowTrasferimenti - 1].Cells["DataIscrizione"].Value.ToString();
                datacancellazionetrasf.Text = dataGridtrasferimenti.Rows[gridRowTrasferimenti - 1].Cells["DataCancellazione"].Value.ToString();
                // Any value other than "N", including empty, selects the "yes" radio button.
                if (dataGridtrasferimenti.Rows[gridRowTrasferimenti - 1].Cells["RegolaritàContributiva"].Value.ToString() == "N")
                    seregolarecontrno.Checked = true;
                else
                    seregolarecontrsi.Checked = true;

                // A DBNull motive leaves the combo at whatever CaricaCboMotivoVariazione selected.
                if (dataGridtrasferimenti.Rows[gridRowTrasferimenti - 1].Cells["IdMotivoVariazione"].Value != DBNull.Value)
                    cbomotivotrasf.SelectedValue = dataGridtrasferimenti.Rows[gridRowTrasferimenti - 1].Cells["IdMotivoVariazione"].Value.ToString();
                cbocollegiotrasf.SelectedValue = dataGridtrasferimenti.Rows[gridRowTrasferimenti - 1].Cells["IdCollegi"].Value.ToString();

                newToolStripButtonTrasf.Enabled = false;
                deleteToolStripButtonTrasf.Enabled = false;
                saveToolStripButtonTrasf.Enabled = true;
                
                // abilitazione per l'utente
                ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = false; 
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Runs the shared Albo tab check on the panel fields plus the temporary date grid. When
        /// the check fails it shows the returned message and focuses the control the check names.
        /// </summary>
        private bool ControlloDatiTrasferimenti(DataGridView _grid)
        {
            DataEntityThier.Albo _albo = new DataEntityThier.Albo();
            impostaHashTableCampiTrasferimenti(_grid);
            string msg;
            string controlName;
            bool esito;

            // controlloDatiTab returns the verdict and fills msg and controlName through out
            // parameters; msg and controlName are used only when it fails.
            if (_albo.controlloDatiTab(itemTrasferimenti, out msg, out controlName, out esito))
            {
                return true;
            }
            else
            {
                MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                // The control is matched by Name among the direct children of the Trasferimenti
                // container only.
                foreach (Control c in Trasferimenti.Controls)
                {
                    if (c.Name == controlName)
                    {
                        c.Focus();
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Rebuilds itemTrasferimenti, the collection passed to controlloDatiTab: the panel
        /// controls' values plus three extra entries.
        /// </summary>
        private void impostaHashTableCampiTrasferimenti(DataGridView _grid)
        {
            // The collection is cleared first, so the Add calls below do not meet keys left over
            // from a previous check.
            itemTrasferimenti.Clear();

            itemTrasferimenti = utilitiesSupport.setHashTableItem(itemTrasferimenti, Trasferimenti.Controls, false);
            
            // RowExclude is the 0-based index of the edited row in dataGridtrasferimenti. In new
            // mode it is "-1"; when editing the third row it is "2".
            itemTrasferimenti.Add("RowExclude", (gridRowTrasferimenti - 1).ToString());
            itemTrasferimenti.Add("DataGrid", _grid);
            itemTrasferimenti.Add("Tab", "Trasferimenti");
        }


        /// <summary>
        /// Cancels the transfer panel: empties the inputs, resets the combos and buttons, clears
        /// the action label and gives the main save button back according to the user's rights.
        /// gridRowTrasferimenti is not reset here; the next New or double-click sets it again.
        /// </summary>
        private void AnnullaToolStripButtonTrasferimenti_Click(object sender, EventArgs e)
        {
            foreach (Control c in Trasferimenti.Controls)
            {
                if ((c is TextBox) || (c is MaskedTextBox))
                {
                    c.Text = string.Empty;
                }

            }
            cbocollegiotrasf.SelectedValue = "0";
            cbomotivotrasf.SelectedValue = 0;
            newToolStripButtonTrasf.Enabled = true;
            deleteToolStripButtonTrasf.Enabled = true;
            saveToolStripButtonTrasf.Enabled = false;
            TrasferimentiAzione.Text = "";
            
            // abilitazione per l'utente
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Gestione Albo", Program.userRoles).UserEnable;
        }

        #endregion Trasferimenti
    }
}
