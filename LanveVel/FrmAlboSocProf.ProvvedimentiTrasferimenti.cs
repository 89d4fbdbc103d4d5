/*
 * Lets the user edit two grids of the member form, provvedimenti and trasferimenti, through detail
 * panels that write the edited values back into the grid cells or the grid's bound DataTable.
 * Double-clicking a provvedimenti row loads it into its panel and uses the row's position code
 * (SC, SX, SA or SS) to choose which dates and combos can be edited. Saving validates the dates
 * against each other and against the other rows, writes them back, and copies revocation and
 * request dates onto related rows. Trasferimenti use a 1-based current-row index where 0 means a
 * new record, and all their dates are gathered into a temporary grid so they can be checked
 * together. While a panel is open the MDI parent's main save button is disabled; it is re-enabled
 * from the user's "Gestione Albo" rights when the panel closes or a transfer is saved.
 */
namespace LanveVel
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    using DataEntityThier;
    using System.Data.SqlClient;

    public partial class FrmAlboSocProf : childForm
    {
        // The data rows opened by the double-clicks, found again by the saves (childForm.IndiceRiga).
        DataRow rigaProvvedimenti, rigaFirma, rigaSoci, rigaEsoneri, rigaSanzioni, rigaSigilli, rigaTrasferimenti;

        #region Bottoni Privincipali

        /// <summary>
        /// Opens the selected provvedimenti row for editing. It stores the row's index and DataRow
        /// for savetoolStripprovvedimenti_Click, sets which fields are editable according to the
        /// row's TipoPosizioneGiuridica, copies the row's values into the panel, shows the panel
        /// and turns off the master save button until the edit is saved or cancelled.
        /// </summary>
        private void dataGridprovvedimenti_DoubleClick(object sender, EventArgs e)
        {
            #region INIZIALIZZAZIONE
            // With no selected row only a warning is shown and the panel stays as it was.
            if (dataGridprovvedimenti.SelectedRows.Count > 0)
            {
                // Only TextBox and MaskedTextBox controls are re-enabled and cleared here, so
                // after annullatoolStripprovvedimenti_Click has disabled everything, the combos,
                // radios and groupBox6 depend on what the switch below enables for the row's code.
                // The toolstrip is enabled once per control in the loop, which has the same effect
                // as enabling it once.
                foreach (Control con in this.groupBoxprovvedimenti.Controls)
                {
                    toolStripprovvedimenti.Enabled = true;
                    if (con is TextBox || con is MaskedTextBox)
                    {
                        con.Enabled = true;
                        con.Text = string.Empty;
                    }
                }
                #endregion

                // Stored 1-based, so every later access is Rows[gridRowProvvedimenti - 1]. For
                // example, clicking the third grid row (Index 2) stores 3. The DataRow taken next
                // lets the save locate the same row again through IndiceRiga.
                gridRowProvvedimenti = dataGridprovvedimenti.CurrentRow.Index + 1;
                rigaProvvedimenti = RigaDati(dataGridprovvedimenti);
                // The matricola is shown but never editable in this panel.
                matricolaprovvedimenti.Enabled = false;

                #region Qui abilitazioni bottoni
                // The code is trimmed and upper-cased before matching. A code other than the four
                // cases matches nothing, so the combos, radios and read-only flags keep whatever
                // state the previous edit left.
                switch (dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["TipoPosizioneGiuridica"].Value.ToString().Trim().ToUpper())
                {
                    // SC leaves decorrenza as the only editable date. It loads and selects the
                    // motivo combo, the collegio combo and the quota-dovuta radios, which are
                    // disabled in every other case.
                    case "SC":
                        CaricaCboMotivoVariazione();
                        cbomotivovariazione.SelectedValue = dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["IdmotivoVariazione"].Value.ToString();
                        cbomotivovariazione.Enabled = true;
                        cbocollegiprovvedimenti.Enabled = true;
                        // A blank IdCollegi selects "0", the same value the save treats as no
                        // collegio and turns into DBNull.
                        if (dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["IdCollegi"].Value.ToString() != "")
                        {
                            cbocollegiprovvedimenti.SelectedValue = dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["IdCollegi"].Value.ToString();
                        }
                        else
                        {
                            cbocollegiprovvedimenti.SelectedValue = "0";
                        }
                        groupBox6.Enabled = true;
                        // Only "S" and "N" set a radio. Any other value leaves both radios as they
                        // were before this double-click.
                        if (dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["SeQuotaDovuta"].Value.ToString() == "S") sequotadovutasi.Checked = true;
                        if (dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["SeQuotaDovuta"].Value.ToString() == "N") sequotadovutano.Checked = true;

                        datadecorrenza.ReadOnly = false;
                        datascadenza.ReadOnly = true;
                        datarichiesta.ReadOnly = true;
                        break;

                    // SX empties and disables the motivo combo, so the save keeps the row's
                    // existing motivo. All three dates are read-only because the save derives
                    // decorrenza from datadelibera for this code.
                    case "SX":
                        cbomotivovariazione.DataSource = null;
                        cbomotivovariazione.Items.Clear();
                        cbomotivovariazione.Enabled = false;
                        cbocollegiprovvedimenti.SelectedValue = "0";
                        cbocollegiprovvedimenti.Enabled = false;
                        cboposizioneprovvedimenti.Enabled = false;
                        groupBox6.Enabled = false;
                        sequotadovutasi.Checked = false;
                        sequotadovutano.Checked = false;

                        datadecorrenza.ReadOnly = true;
                        datascadenza.ReadOnly = true;
                        datarichiesta.ReadOnly = true;
                        break;

                    // SA is handled like SX except that datarichiesta stays editable, because the
                    // save derives decorrenza from the request date for this code.
                    case "SA":
                        cbomotivovariazione.DataSource = null;
                        cbomotivovariazione.Items.Clear();
                        cbomotivovariazione.Enabled = false;
                        cbocollegiprovvedimenti.SelectedValue = "0";
                        cbocollegiprovvedimenti.Enabled = false;
                        cboposizioneprovvedimenti.Enabled = false;
                        groupBox6.Enabled = false;
                        sequotadovutasi.Checked = false;
                        sequotadovutano.Checked = false;

                        datadecorrenza.ReadOnly = true;
                        datascadenza.ReadOnly = true;
                        datarichiesta.ReadOnly = false;
                        break;

                    // SS reloads the motivo combo and leaves decorrenza and scadenza editable. It
                    // is the only code whose save writes a dataScadenza.
                    case "SS":
                        CaricaCboMotivoVariazione();
                        cbomotivovariazione.SelectedValue = dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["IdmotivoVariazione"].Value.ToString();
                        cbomotivovariazione.Enabled = true;
                        cbocollegiprovvedimenti.SelectedValue = "0";
                        cbocollegiprovvedimenti.Enabled = false;
                        cboposizioneprovvedimenti.Enabled = false;
                        groupBox6.Enabled = false;
                        sequotadovutasi.Checked = false;
                        sequotadovutano.Checked = false;
                        datadecorrenza.ReadOnly = false;
                        datascadenza.ReadOnly = false;
                        datarichiesta.ReadOnly = true;
                        break;
                }

                #endregion

                #region Passopasso
                matricolaprovvedimenti.Text = dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["matricola"].Value.ToString();
                // The position combo is loaded with this row's code. ControllaDatiProvvedimenti
                // and the decorrenza step of the save read the code back from this combo's
                // SelectedValue.
                CaricaCboPosizioneGiuridicaProvvedimenti(dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["TipoPosizioneGiuridica"].Value.ToString());
                datadecorrenza.Text = dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells[datadecorrenza.Name].Value.ToString();
                datascadenza.Text = dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells[datascadenza.Name].Value.ToString();
                // The request date comes from the form field mDataRichiesta, not from this grid
                // row.
                datarichiesta.Text = mDataRichiesta;
                datadelibera.Text = dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells[datadelibera.Name].Value.ToString();
                numerodelibera.Text = dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells[numerodelibera.Name].Value.ToString();
                // The panel is shown only after every field is filled. The next statement then
                // disables the master save so that it cannot run while this edit is pending.
                groupBoxprovvedimenti.Visible = true;
                #endregion

                // Disabilito il salvataggio del master
                ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = false;
            }
            else
            {
                // Reached when no row is selected.
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Saves the open provvedimento into the grid. The index is refreshed, the dates are
        /// validated, and after a Yes the panel values are written into the row, decorrenza is
        /// derived according to the code, and dates are copied onto the other rows.
        /// </summary>
        private void savetoolStripprovvedimenti_Click(object sender, EventArgs e)
        {
            // Becomes true when any row in the grid has code SS. Only the SC propagation reads it.
            bool RadiazioniCancellate = false;
            try
            {
                // The stored index is re-resolved from the DataRow saved at double-click before
                // any Rows[... - 1] access, so the writes below target the row returned here.
                gridRowProvvedimenti = IndiceRiga(dataGridprovvedimenti, rigaProvvedimenti, gridRowProvvedimenti);
                if (ControllaDatiProvvedimenti())
                {
                    // Answering No skips every write, but the refresh, panel hide and master-save
                    // re-enable that follow still run, so the panel closes without saving.
                    if (MessageBox.Show("Conferma il salvataggio del provvedimento?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // When SX or SA have emptied the motivo combo its SelectedValue is null,
                        // so the row keeps its stored IdMotivoVariazione and Motivo.
                        if (cbomotivovariazione.SelectedValue != null)
                        {
                            dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["IdMotivoVariazione"].Value = cbomotivovariazione.SelectedValue.ToString();
                            dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["Motivo"].Value = cbomotivovariazione.Text;
                        }
                        // "0" is the no-collegio choice. It stores DBNull as the id and an empty
                        // name, so that the double-click maps the row back to "0".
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
                        // Empty delibera fields go through normalizzacampoVuotoGrid before being
                        // stored in the cells.
                        dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["DataDelibera"].Value = utilitiesSupport.normalizzacampoVuotoGrid(datadelibera.Text);
                        dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["NumeroDelibera"].Value = utilitiesSupport.normalizzacampoVuotoGrid(numerodelibera.Text);
                        // Stores "S" or "N" from the radios, or an empty string when neither is
                        // checked, for example after an SX, SA or SS double-click cleared both.
                        if (sequotadovutasi.Checked) dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["SequotaDovuta"].Value = "S";
                        else if (sequotadovutano.Checked) dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["SequotaDovuta"].Value = "N";
                        else dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["SequotaDovuta"].Value = "";

                        // Decorrenza is chosen by the combo's code. SA copies the request date, SX
                        // copies the delibera date, and SC and SS copy the decorrenza field. For
                        // example, an SX saved with delibera 15/04/2021 gets dataDecorrenza
                        // 15/04/2021.
                        switch (cboposizioneprovvedimenti.SelectedValue.ToString().Trim().ToUpper())
                        {
                            case "SA":
                                dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["dataDecorrenza"].Value = Convert.ToDateTime(datarichiesta.Text);
                                break;
                            case "SX":
                                dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["dataDecorrenza"].Value = Convert.ToDateTime(datadelibera.Text);
                                break;

                            case "SC":
                                dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["dataDecorrenza"].Value = Convert.ToDateTime(datadecorrenza.Text);
                                break;
                            case "SS":
                                dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["dataDecorrenza"].Value = Convert.ToDateTime(datadecorrenza.Text);
                                // Removing the mask's slashes tells whether scadenza was left
                                // blank. A blank scadenza stores DBNull instead of being passed to
                                // Convert.ToDateTime.
                                if (datascadenza.Text.Replace("/", "").Trim() != "")
                                    dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["dataScadenza"].Value = Convert.ToDateTime(datascadenza.Text);
                                else
                                    dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["dataScadenza"].Value = DBNull.Value;
                                break;
                        }

                        // The propagation below is keyed on the grid row's own code, while
                        // validation and the decorrenza step above used the position combo.
                        string PosizioneGiuridica = dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["TipoPosizioneGiuridica"].Value.ToString().Trim().ToUpper();
                        // Controllo se esiste una sospensione
                        foreach (DataGridViewRow row in dataGridprovvedimenti.Rows)
                        {
                            // Scans every row, including the one being saved, before any
                            // propagation happens.
                            if (row.Cells["tipoposizionegiuridica"].Value.ToString().Trim().ToUpper() == "SS") RadiazioniCancellate = true;
                        }
                        foreach (DataGridViewRow row in dataGridprovvedimenti.Rows)
                        {
                            // The propagation runs over every row, including the edited one. For
                            // example, saving an SX sets dataRevoca on each SA row to the
                            // decorrenza just saved on the edited row.
                            switch (PosizioneGiuridica)
                            {
                                // SA writes the request date into dataRichiesta on every row when
                                // it parses as a date.
                                case "SA":
                                    if (utilitiesSupport.IsDate(datarichiesta.Text, false)) row.Cells["dataRichiesta"].Value = Convert.ToDateTime(datarichiesta.Text);
                                    break;

                                case "SX":
                                    // For SX, every SA row gets as dataRevoca the decorrenza just
                                    // written on the edited row, which is the delibera date. The
                                    // request date is also copied to all rows, as in the SA case.
                                    if (row.Cells["tipoposizionegiuridica"].Value.ToString().Trim().ToUpper() == "SA") row.Cells["dataRevoca"].Value = Convert.ToDateTime(dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["dataDecorrenza"].Value);
                                    if (utilitiesSupport.IsDate(datarichiesta.Text, false)) row.Cells["dataRichiesta"].Value = Convert.ToDateTime(datarichiesta.Text);
                                    break;

                                case "SC":
                                    // For SC, every SS row is revoked at the new decorrenza. SX
                                    // rows are revoked only when no SS row exists. For example, an
                                    // SC with decorrenza 01/06/2022 in a grid that has SX and SS
                                    // rows sets dataRevoca only on the SS rows.
                                    if (row.Cells["tipoposizionegiuridica"].Value.ToString().Trim().ToUpper() == "SX" && !RadiazioniCancellate) row.Cells["dataRevoca"].Value = Convert.ToDateTime(datadecorrenza.Text);
                                    if (row.Cells["tipoposizionegiuridica"].Value.ToString().Trim().ToUpper() == "SS") row.Cells["dataRevoca"].Value = Convert.ToDateTime(datadecorrenza.Text);
                                    break;

                                case "SS":
                                    // For SS, every SX row gets dataRevoca equal to the
                                    // suspension's decorrenza.
                                    if (row.Cells["tipoposizionegiuridica"].Value.ToString().Trim().ToUpper() == "SX") row.Cells["dataRevoca"].Value = Convert.ToDateTime(datadecorrenza.Text);
                                    break;
                            }
                        }
                    }
                    // Runs whenever validation passed, whether the user confirmed or not.
                    dataGridprovvedimenti.Refresh();
                    groupBoxprovvedimenti.Visible = false;
                    ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Gestione Albo", Program.userRoles).UserEnable;
                }
            }
            catch (Exception ex)
            {
                // Conversion errors from any step end here as a message box. Cells already
                // assigned before the exception keep their new values, and the panel stays open.
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Cancels the provvedimento edit. No grid cell is touched, the panel is hidden and the
        /// master save follows the user's rights again.
        /// </summary>
        private void annullatoolStripprovvedimenti_Click(object sender, EventArgs e)
        {
            foreach (Control con in groupBoxprovvedimenti.Controls)
            {
                // Every control in the panel is disabled, including combos and radios, not only
                // the text fields that get cleared.
                con.Enabled = false;
                if (con is TextBox || con is MaskedTextBox)
                {
                    con.Text = string.Empty;
                }
            }
            groupBoxprovvedimenti.Visible = false;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Gestione Albo", Program.userRoles).UserEnable;
        }

        /// <summary>
        /// Checks the panel's dates for the code selected in the position combo. It shows a message
        /// and focuses a field on the first failure, then returns false. Comparisons against other
        /// rows use the grid's current values, so they see this row as it was before the save.
        /// </summary>
        private bool ControllaDatiProvvedimenti()
        {
            switch (cboposizioneprovvedimenti.SelectedValue.ToString().Trim().ToUpper())
            {
                // SA needs a valid request date. A delibera date may be blank, but if present it
                // must be a valid date.
                case "SA":
                    if (!utilitiesSupport.IsDate(datarichiesta.Text, true))
                    {
                        MessageBox.Show("Data richiesta mancante o errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        datarichiesta.Focus();
                        return false;
                    }
                    // Removing the slashes detects an empty masked field, so only a filled-in
                    // delibera is checked.
                    if (datadelibera.Text.Replace("/", "").Trim() != "" && !utilitiesSupport.IsDate(datadelibera.Text, true))
                    {
                        MessageBox.Show("Data delibera errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        datadelibera.Focus();
                        return false;
                    }
                    break;
                // SX needs a valid delibera date and a valid request date, and the delibera must
                // not precede the request.
                case "SX":
                    if (utilitiesSupport.IsDate(datadelibera.Text, true))
                    {
                    }
                    else
                    {
                        MessageBox.Show("Data delibera mancante o errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        datadelibera.Focus();
                        return false;
                    }

                    #region Contolli per le date in rapporto ad altre registrazioni
                    if (!utilitiesSupport.IsDate(datarichiesta.Text, true))
                    {
                        MessageBox.Show("Data richiesta mancante o errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        datarichiesta.Focus();
                        return false;
                    }
                    // For example, richiesta 10/01/2021 with delibera 05/01/2021 fails here.
                    if (Convert.ToDateTime(datadelibera.Text) < Convert.ToDateTime(datarichiesta.Text))
                    {
                        MessageBox.Show("Data delibera minore della data richiesta", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        datadelibera.Focus();
                        return false;
                    }
                    // Every SC row's delibera and every SS row's decorrenza must be on or after
                    // this SX delibera. For example, an SX delibera of 01/03/2021 fails against an
                    // SS decorrenza of 15/02/2021.
                    foreach (DataGridViewRow Provvedimento in dataGridprovvedimenti.Rows)
                    {
                        switch (Provvedimento.Cells["tipoposizionegiuridica"].Value.ToString().Trim().ToUpper())
                        {
                            case "SC":
                                if (Convert.ToDateTime(datadelibera.Text) > Convert.ToDateTime(Provvedimento.Cells["dataDelibera"].Value.ToString()))
                                {
                                    MessageBox.Show("Data delibera Iscrizione maggiore della data delibera Cancellazione", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    datadelibera.Focus();
                                    return false;
                                }
                                break;
                            case "SS":
                                if (Convert.ToDateTime(datadelibera.Text) > Convert.ToDateTime(Provvedimento.Cells["datadecorrenza"].Value.ToString()))
                                {
                                    MessageBox.Show("Data delibera Iscrizione maggiore della data di Sospensione", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    datadelibera.Focus();
                                    return false;
                                }
                                break;
                        }
                    }
                    #endregion
                    break;
                // SC needs a valid delibera no earlier than the request date, and a valid
                // decorrenza.
                case "SC":
                    if (utilitiesSupport.IsDate(datadelibera.Text, true))
                    {
                    }
                    else
                    {
                        MessageBox.Show("Data delibera mancante o errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        datadelibera.Focus();
                        return false;
                    }

                    #region Contolli per le date in rapporto ad altre registrazioni
                    // The request date is converted here without first being checked with IsDate.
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
                    // Decorrenza later than delibera is rejected unless the motivo value is "5" or
                    // "6". Those two values allow a decorrenza after the delibera.
                    if ((Convert.ToDateTime(datadecorrenza.Text) > Convert.ToDateTime(datadelibera.Text)) && (cbomotivovariazione.SelectedValue.ToString() != "5") &&
                        (cbomotivovariazione.SelectedValue.ToString() != "6"))
                    {
                        MessageBox.Show("Data decorrenza maggiore della data delibera", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        datadelibera.Focus();
                        return false;
                    }
                    // This delibera must not precede any SX row's delibera or any SS row's
                    // decorrenza.
                    foreach (DataGridViewRow Provvedimento in dataGridprovvedimenti.Rows)
                    {
                        switch (Provvedimento.Cells["tipoposizionegiuridica"].Value.ToString().Trim().ToUpper())
                        {
                            case "SX":
                                if (Convert.ToDateTime(datadelibera.Text) < Convert.ToDateTime(Provvedimento.Cells["dataDelibera"].Value.ToString()))
                                {
                                    MessageBox.Show("Data delibera Cancellazione minore della data delibera Iscrizione", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    datadelibera.Focus();
                                    return false;
                                }
                                break;
                            case "SS":
                                if (Convert.ToDateTime(datadelibera.Text) < Convert.ToDateTime(Provvedimento.Cells["datadecorrenza"].Value.ToString()))
                                {
                                    MessageBox.Show("Data delibera Cancellazione minore della data di Sospensione", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    datadelibera.Focus();
                                    return false;
                                }
                                break;
                        }
                    }

                    #endregion
                    break;
                // SS needs a valid decorrenza no earlier than the request date. Scadenza is
                // optional.
                case "SS":
                    if (utilitiesSupport.IsDate(datadecorrenza.Text, true))
                    {
                    }
                    else
                    {
                        MessageBox.Show("Data decorrenza mancante o errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        datadecorrenza.Focus();
                        return false;
                    }

                    #region Contolli per le date in rapporto ad altre registrazioni
                    if (Convert.ToDateTime(datadecorrenza.Text) < Convert.ToDateTime(datarichiesta.Text))
                    {
                        MessageBox.Show("Data decorrenza minore della data richiesta", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        datadecorrenza.Focus();
                        return false;
                    }
                    // When scadenza is filled in it must be a date and must not precede
                    // decorrenza. For example, decorrenza 01/05/2022 with scadenza 30/04/2022
                    // fails.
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

                    // The suspension must start on or after every SX delibera and on or before
                    // every SC delibera. These failures focus the delibera field, not the
                    // decorrenza field.
                    foreach (DataGridViewRow Provvedimento in dataGridprovvedimenti.Rows)
                    {
                        switch (Provvedimento.Cells["tipoposizionegiuridica"].Value.ToString().Trim().ToUpper())
                        {
                            case "SX":
                                if (Convert.ToDateTime(datadecorrenza.Text) < Convert.ToDateTime(Provvedimento.Cells["dataDelibera"].Value.ToString()))
                                {
                                    MessageBox.Show("Data Sospensione minore della data delibera Iscrizione", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    datadelibera.Focus();
                                    return false;
                                }
                                break;
                            case "SC":
                                if (Convert.ToDateTime(datadecorrenza.Text) > Convert.ToDateTime(Provvedimento.Cells["datadelibera"].Value.ToString()))
                                {
                                    MessageBox.Show("Data Sospensione maggiore della data di delibera Cancellazione", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    datadelibera.Focus();
                                    return false;
                                }
                                break;
                        }
                    }
                    #endregion
                    break;
            }
            // Reached when the checks pass, or when the combo holds a code not handled above.
            return true;
        }
        #endregion

        /// <summary>
        /// Saves the trasferimenti panel as a new row (index 0) or into the row being edited. It
        /// first gathers all iscrizione and cancellazione dates, with this edit applied, into a
        /// temporary grid for ControlloDatiTrasferimenti, then asks for confirmation before
        /// writing.
        /// </summary>
        private void saveToolStripTrasferimenti_Click(object sender, EventArgs e)
        {
            try
            {
                // Re-resolves the 1-based index from the stored DataRow. A value of 0, as set by
                // newToolStripButtonTrasferimenti_Click, is passed in and still drives the new-row
                // branches below.
                gridRowTrasferimenti = IndiceRiga(dataGridtrasferimenti, rigaTrasferimenti, gridRowTrasferimenti);
                // Griglia di appoggio per il controllo delle date
                DataGridView gridControllo = new DataGridView();
                // The temporary grid is never shown. It only holds one pair of dates per transfer
                // so that they can be sorted and validated together.
                gridControllo.ColumnCount = 2;
                gridControllo.Columns[0].Name = "DataIscrizione";
                gridControllo.Columns[1].Name = "DataCancellazione";
                gridControllo.Columns[0].SortMode = DataGridViewColumnSortMode.Automatic;
                // Only the iscrizione column is typed DateTime, and the string values added below
                // go into it.
                gridControllo.Columns[0].ValueType = typeof(DateTime);

                int indice = 0;
                foreach (DataGridViewRow row in dataGridtrasferimenti.Rows)
                {
                    string[] valori;
                    // The row being edited contributes the panel's values instead of its stored
                    // ones. For example, with gridRowTrasferimenti 3 and grid rows at indices 0–2,
                    // index 2 takes the text box dates.
                    if (gridRowTrasferimenti != 0 && indice == gridRowTrasferimenti - 1)
                    {
                        valori = new string[] { utilitiesSupport.normalizzacampoVuotoGrid(dataiscrizionetrasf.Text).ToString(),
                                                utilitiesSupport.normalizzacampoVuotoGrid(datacancellazionetrasf.Text).ToString() };
                    }
                    else
                    {
                        valori = new string[] { row.Cells["DataIscrizione"].Value.ToString(),
                                                row.Cells["DataCancellazione"].Value.ToString() };
                    }
                    gridControllo.Rows.Add(valori);
                    indice++;
                }
                // A new transfer has no grid row yet, so its dates are appended as an extra pair
                // after all the existing ones.
                if (gridRowTrasferimenti == 0)
                {
                    string[] nuovo = new string[] { utilitiesSupport.normalizzacampoVuotoGrid(dataiscrizionetrasf.Text).ToString(),
                                                    utilitiesSupport.normalizzacampoVuotoGrid(datacancellazionetrasf.Text).ToString() };
                    gridControllo.Rows.Add(nuovo);
                }
                // The temporary grid goes through utilitiesSupport._tmpGridSort before it is
                // validated.
                utilitiesSupport._tmpGridSort(gridControllo);

                // Nothing is written unless ControlloDatiTrasferimenti accepts the gathered dates.
                // Declining the confirmation also leaves the panel and buttons unchanged.
                if (ControlloDatiTrasferimenti(gridControllo))
                {
                    if (MessageBox.Show("Conferma il salvataggio della scheda?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // A new transfer is added to the DataTable behind the grid, so it must be
                        // bound to a DataTable; the cast fails otherwise.
                        if (gridRowTrasferimenti == 0)
                        {
                            DataTable tabella = (DataTable)dataGridtrasferimenti.DataSource;
                            DataRow riga = tabella.NewRow();
                            // New rows get Progressivo 0.
                            riga["Progressivo"] = 0;
                            riga["dataIscrizione"] = dataiscrizionetrasf.Text.Trim();
                            riga["Datacancellazione"] = datacancellazionetrasf.Text.Trim();
                            riga["IdCollegi"] = cbocollegiotrasf.SelectedValue.ToString();
                            riga["Collegio"] = cbocollegiotrasf.Text.Trim();
                            riga["IdMotivoVariazione"] = cbomotivotrasf.SelectedValue.ToString();
                            riga["Motivo"] = cbomotivotrasf.Text.Trim();
                            // When neither radio is checked, RegolaritàContributiva is left unset
                            // on the new row.
                            if (seregolarecontrsi.Checked) riga["RegolaritàContributiva"] = "S";
                            else if (seregolarecontrno.Checked) riga["RegolaritàContributiva"] = "N";
                            tabella.Rows.Add(riga);
                            dataGridtrasferimenti.DataSource = tabella;
                        }
                        else
                        {
                            // An existing row is edited in place through its cells, as text
                            // trimmed from the panel.
                            dataGridtrasferimenti.Rows[gridRowTrasferimenti - 1].Cells["dataIscrizione"].Value = dataiscrizionetrasf.Text.Trim();
                            dataGridtrasferimenti.Rows[gridRowTrasferimenti - 1].Cells["Datacancellazione"].Value = datacancellazionetrasf.Text.Trim();
                            dataGridtrasferimenti.Rows[gridRowTrasferimenti - 1].Cells["IdCollegi"].Value = cbocollegiotrasf.SelectedValue.ToString();
                            dataGridtrasferimenti.Rows[gridRowTrasferimenti - 1].Cells["Collegio"].Value = cbocollegiotrasf.Text.Trim();
                            dataGridtrasferimenti.Rows[gridRowTrasferimenti - 1].Cells["IdMotivoVariazione"].Value = cbomotivotrasf.SelectedValue.ToString();
                            dataGridtrasferimenti.Rows[gridRowTrasferimenti - 1].Cells["Motivo"].Value = cbomotivotrasf.Text.Trim();
                            // The two checks are independent, and with neither radio checked the
                            // cell keeps its previous value.
                            if (seregolarecontrsi.Checked) dataGridtrasferimenti.Rows[gridRowTrasferimenti - 1].Cells["RegolaritàContributiva"].Value = "S";
                            if (seregolarecontrno.Checked) dataGridtrasferimenti.Rows[gridRowTrasferimenti - 1].Cells["RegolaritàContributiva"].Value = "N";
                        }
                        dataGridtrasferimenti.Refresh();

                        // Only TextBox and MaskedTextBox controls are cleared. The combos are
                        // reset just below.
                        foreach (Control con in Trasferimenti.Controls)
                        {
                            if (con is TextBox || con is MaskedTextBox)
                            {
                                con.Text = string.Empty;
                            }
                        }
                        // The collegio combo is reset with the string "0" and the motivo combo
                        // with the integer 0.
                        cbocollegiotrasf.SelectedValue = "0";
                        cbomotivotrasf.SelectedValue = 0;
                        // The grid is re-sorted ascending on the column at index 6 after every
                        // save, and again after every delete.
                        dataGridtrasferimenti.Sort(dataGridtrasferimenti.Columns[6], ListSortDirection.Ascending);
                        newToolStripButtonTrasf.Enabled = true;
                        deleteToolStripButtonTrasf.Enabled = true;
                        saveToolStripButtonTrasf.Enabled = false;
                        // The tab caption shows the row count after the save.
                        Trasferimenti.Text = "Trasferimenti (" + dataGridtrasferimenti.Rows.Count.ToString() + ")";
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
        /// Prepares the panel for a new transfer. Index 0 tells saveToolStripTrasferimenti_Click to
        /// append a row instead of editing one. The save button is enabled while new and delete are
        /// disabled, and the master save is turned off.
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
            CaricaCboMotivoVariazione();
            foreach (Control con in Trasferimenti.Controls)
            {
                con.Enabled = true;
                if (con is TextBox || con is MaskedTextBox)
                {
                    con.Text = string.Empty;
                }
            }
            dataiscrizionetrasf.Focus();
            // A new transfer starts with the "sì" radio checked, so RegolaritàContributiva is "S"
            // unless the user changes it.
            seregolarecontrsi.Checked = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = false;
        }

        /// <summary>
        /// Removes the first selected transfer from the grid at once, without confirmation, then
        /// updates the caption and re-sorts. It does not change the master save button or
        /// gridRowTrasferimenti.
        /// </summary>
        private void deleteToolStripTrasferimenti_Click(object sender, EventArgs e)
        {
            if (dataGridtrasferimenti.SelectedRows.Count > 0)
            {
                // With several rows selected, only SelectedRows[0] is removed.
                dataGridtrasferimenti.Rows.Remove(dataGridtrasferimenti.SelectedRows[0]);
                Trasferimenti.Text = "Trasferimenti (" + dataGridtrasferimenti.Rows.Count.ToString() + ")";
                dataGridtrasferimenti.Sort(dataGridtrasferimenti.Columns[6], ListSortDirection.Ascending);
            }
            else
            {
                // Reached when no row is selected.
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
