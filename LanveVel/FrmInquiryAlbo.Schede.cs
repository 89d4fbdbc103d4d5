/*
 * Event handlers for the edit panels of this form (Trasferimenti, Esoneri, Sanzioni, Sigilli,
 * FirmaDigitale, ProvvSosp) share one pattern. Double-clicking a grid row enables the panel,
 * clears its text boxes, copies the row's cells into the edit fields and disables the MDI parent's
 * save button. Each cancel handler clears the panel again and sets that save button from
 * LevelSecurityUser for "Gestione Albo" and Program.userRoles. The selected row is kept one-based
 * in the gridRow fields, so every read subtracts one. Two buttons open the shell's mail handler
 * with a mailto: address.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DataEntityThier;
using RenviFen;
using System.Diagnostics;

namespace LanveVel
{
    public partial class FrmInquiryAlbo : childForm
    {
        /// <summary>
        /// Resets the transfer panel and gives the save button back its role-based state, which the
        /// double-click handlers set to false.
        /// </summary>
        private void AnnullaToolStripButtonTrasferimenti_Click(object sender, EventArgs e)
        {
            // Controls holds only direct children, so text boxes nested inside another container
            // on the panel keep their text.
            foreach (Control ctrl in Trasferimenti.Controls)
            {
                if (ctrl is TextBox || ctrl is MaskedTextBox)
                {
                    ctrl.Text = string.Empty;
                }
            }
            // The two combos are reset with different value types, a string "0" here and an
            // integer 0 below; SelectedValue finds an item by comparing with its bound value, so
            // each type must match that combo's data.
            cbocollegiotrasf.SelectedValue = "0";
            cbomotivotrasf.SelectedValue = 0;
            // Clearing the action label shows that no row is being edited any more.
            TrasferimentiAzione.Text = "";
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Gestione Albo", Program.userRoles).UserEnable;
        }
        /// <summary>
        /// Loads the double-clicked exemption row into the Esoneri fields for viewing or editing;
        /// save on the main toolbar stays off until cancel.
        /// </summary>
        private void dataGridesoneri__DoubleClick(object sender, EventArgs e)
        {
            // SelectedRows counts only whole selected rows, so with no selection the handler only
            // shows the warning in the else branch.
            if (dataGridesoneri.SelectedRows.Count > 0)
            {
                EsoneriAzione.Text = "";
                EsoneriAzione.ForeColor = Color.Red;
                foreach (Control ctrl in Esoneri.Controls)
                {
                    // Enabling the grid and toolstrip inside the loop repeats those two writes for
                    // each child; the effect is the same as doing it once.
                    ctrl.Enabled = true;
                    dataGridesoneri.Enabled = true;
                    toolStripEsoneri.Enabled = true;
                    if (ctrl is TextBox || ctrl is MaskedTextBox)
                    {
                        ctrl.Text = string.Empty;
                    }
                }
                // The motive list is reloaded before SelectedValue is set below, so the stored id
                // can match an item that is loaded.
                CaricaCboMotivoEsoneri();
                // Stored as index plus one and read back minus one: a double-click on the first
                // row stores 1 and reads Rows[0].
                this.gridRowEsoneri = dataGridesoneri.CurrentRow.Index + 1;
                // A DBNull cell becomes an empty string through ToString, but a cell whose Value
                // is null throws here.
                annoesonero.Text = dataGridesoneri.Rows[gridRowEsoneri - 1].Cells["annoesonero"].Value.ToString();
                datadeliberaesonero.Text = dataGridesoneri.Rows[gridRowEsoneri - 1].Cells["DataDelibera"].Value.ToString();
                numerodeliberaesonero.Text = dataGridesoneri.Rows[gridRowEsoneri - 1].Cells["NumeroDelibera"].Value.ToString();
                // The id is assigned as a string, so it selects an item only if the combo's bound
                // values compare equal to that string.
                cbomotivoesonero.SelectedValue = dataGridesoneri.Rows[gridRowEsoneri - 1].Cells["IdMotivoEsonero"].Value.ToString();
                ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = false;
            }
            else
            {
                // The caption is the form's title in upper case, the same as in the other
                // double-click handlers.
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Resets the Esoneri panel and restores the save button by role.
        /// </summary>
        private void AnnullaToolStripButtonEsoneri_Click(object sender, EventArgs e)
        {
            foreach (Control ctrl in Esoneri.Controls)
            {
                if (ctrl is TextBox || ctrl is MaskedTextBox)
                {
                    ctrl.Text = string.Empty;
                }
            }
            // "0" is assigned so the motive combo no longer shows the motive of the row that was
            // loaded.
            cbomotivoesonero.SelectedValue = "0";
            EsoneriAzione.Text = "";
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Gestione Albo", Program.userRoles).UserEnable;
        }

        /// <summary>
        /// Same flow as the Esoneri handler, for the sanctions grid and the Sanzioni panel; no year
        /// field is read here.
        /// </summary>
        private void dataGridsanzioni__DoubleClick(object sender, EventArgs e)
        {
            if (dataGridsanzioni.SelectedRows.Count > 0)
            {
                SanzioneAzione.Text = "";
                SanzioneAzione.ForeColor = Color.Red;
                foreach (Control ctrl in Sanzioni.Controls)
                {
                    ctrl.Enabled = true;
                    dataGridsanzioni.Enabled = true;
                    toolStripSanzioni.Enabled = true;
                    if (ctrl is TextBox || ctrl is MaskedTextBox)
                    {
                        ctrl.Text = string.Empty;
                    }
                }
                // Reloaded before the motive id is assigned at the end of this block, as in the
                // Esoneri handler.
                CaricaCboMotivoSanzioni();
                // Same one-based storage as gridRowEsoneri: a CurrentRow index of 4 stores 5 and
                // reads Rows[4].
                this.gridRowSanzioni = dataGridsanzioni.CurrentRow.Index + 1;
                datadeliberasanzione.Text = dataGridsanzioni.Rows[gridRowSanzioni - 1].Cells["DataDelibera"].Value.ToString();
                numerodeliberasanzione.Text = dataGridsanzioni.Rows[gridRowSanzioni - 1].Cells["NumeroDelibera"].Value.ToString();
                cbomotivosanzioni.SelectedValue = dataGridsanzioni.Rows[gridRowSanzioni - 1].Cells["IdMotivoSanzione"].Value.ToString();
                ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = false;
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Resets the Sanzioni panel and restores the save button by role.
        /// </summary>
        private void AnnullaToolStripButtonSanzioni_Click(object sender, EventArgs e)
        {
            foreach (Control ctrl in Sanzioni.Controls)
            {
                if (ctrl is TextBox || ctrl is MaskedTextBox)
                {
                    ctrl.Text = string.Empty;
                }
            }
            cbomotivosanzioni.SelectedValue = "0";
            SanzioneAzione.Text = "";
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Gestione Albo", Program.userRoles).UserEnable;
        }

        /// <summary>
        /// Loads a seals row; the measure type decides which of the two radio buttons is checked.
        /// </summary>
        private void dataGridsigilli__DoubleClick(object sender, EventArgs e)
        {
            if (dataGridsigilli.SelectedRows.Count > 0)
            {
                SigilliAzione.Text = "";
                // Red is used for the action label in every double-click handler here that has
                // one.
                SigilliAzione.ForeColor = Color.Red;
                foreach (Control ctrl in Sigilli.Controls)
                {
                    ctrl.Enabled = true;
                    dataGridsigilli.Enabled = true;
                    toolStripSigilli.Enabled = true;
                    if (ctrl is TextBox || ctrl is MaskedTextBox)
                    {
                        ctrl.Text = string.Empty;
                    }
                }
                // One-based like the other gridRow fields.
                this.gridRowSigilli = dataGridsigilli.CurrentRow.Index + 1;

                // The comparison is exact and case-sensitive after Trim; any other value, empty
                // included, checks tipoprovvedimentor.
                if (dataGridsigilli.Rows[gridRowSigilli - 1].Cells["tipoprovvedimento"].Value.ToString().Trim() == "Consegna")
                    tipoprovvedimentoc.Checked = true;
                else
                    tipoprovvedimentor.Checked = true;

                // Only these two text fields are filled; the grid row has no other cells read
                // here.
                dataprovvedimento.Text = dataGridsigilli.Rows[gridRowSigilli - 1].Cells["dataprovvedimento"].Value.ToString();
                sigilliconsegnati.Text = dataGridsigilli.Rows[gridRowSigilli - 1].Cells["sigilliconsegnati"].Value.ToString();
             
                ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = false;
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The radio buttons are not reset, so the last measure type stays checked after cancel.
        /// </summary>
        private void AnnullaToolStripButtonSigilli_Click(object sender, EventArgs e)
        {
            foreach (Control ctrl in Sigilli.Controls)
            {
                if (ctrl is TextBox || ctrl is MaskedTextBox)
                {
                    ctrl.Text = string.Empty;
                }
            }
            SigilliAzione.Text = "";
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Gestione Albo", Program.userRoles).UserEnable;
        }

        /// <summary>
        /// Loads the delivery and collection dates of a digital-signature row into the
        /// FirmaDigitale panel.
        /// </summary>
        private void dataGridfirma__DoubleClick(object sender, EventArgs e)
        {
            if (dataGridfirma.SelectedRows.Count > 0)
            {
                FirmaAzione.Text = "";
                FirmaAzione.ForeColor = Color.Red;
                foreach (Control ctrl in FirmaDigitale.Controls)
                {
                    ctrl.Enabled = true;
                    dataGridfirma.Enabled = true;
                    toolStripFirma.Enabled = true;
                    if (ctrl is TextBox || ctrl is MaskedTextBox)
                    {
                        ctrl.Text = string.Empty;
                    }
                }
                // One-based like the other gridRow fields.
                this.gridRowFirma = dataGridfirma.CurrentRow.Index + 1;
                dataconsegnafirma.Text = dataGridfirma.Rows[gridRowFirma - 1].Cells["dataconsegnafirma"].Value.ToString();
                dataritirofirma.Text = dataGridfirma.Rows[gridRowFirma - 1].Cells["dataritirofirma"].Value.ToString();
                ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = false;
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Resets the FirmaDigitale panel and restores the save button by role.
        /// </summary>
        private void AnnullaToolStripButtonFirma_Click(object sender, EventArgs e)
        {
            foreach (Control ctrl in FirmaDigitale.Controls)
            {
                if (ctrl is TextBox || ctrl is MaskedTextBox)
                {
                    ctrl.Text = string.Empty;
                }
            }
            FirmaAzione.Text = "";
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Gestione Albo", Program.userRoles).UserEnable;
        }
        /// <summary>
        /// Sets up how the suspension-measure grid looks; the columns it names must exist, or the
        /// string indexer throws.
        /// </summary>
        private void ImpostadataGridProvvSosp()
        {
            // The first column is hidden by position, not by name, so a change in column order
            // hides a different column.
            dataGridProvvSosp.Columns[0].Visible = false;
            dataGridProvvSosp.Columns["Pagato"].HeaderText = "Spese pagate";
            this.dataGridProvvSosp.Columns["DataProvvedimento"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            this.dataGridProvvSosp.Columns["DataDelibera"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            this.dataGridProvvSosp.Columns["NumeroDelibera"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            this.dataGridProvvSosp.Columns["Pagato"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
        }
        /// <summary>
        /// Loads a suspension-measure row into the ProvvSosp panel; unlike the other panels, it has
        /// no action label to clear.
        /// </summary>
        private void dataGridProvvSosp_DoubleClick(object sender, EventArgs e)
        {
            if (dataGridProvvSosp.SelectedRows.Count > 0)
            {
                foreach (Control ctrl in ProvvSosp.Controls)
                {
                    ctrl.Enabled = true;
                    dataGridProvvSosp.Enabled = true;
                    toolStripProvvSosp.Enabled = true;
                    if (ctrl is TextBox || ctrl is MaskedTextBox)
                    {
                        ctrl.Text = string.Empty;
                    }
                }
                // One-based like the other gridRow fields.
                this.gridRowProvvSosp = dataGridProvvSosp.CurrentRow.Index + 1;
                DataProvvSosp.Text = dataGridProvvSosp.Rows[gridRowProvvSosp - 1].Cells["DataProvvedimento"].Value.ToString();

                // The period text is copied as it is into AnniSospensione; the from/to year combos
                // are not filled from it here.
                string Periodo = dataGridProvvSosp.Rows[gridRowProvvSosp - 1].Cells["Periodo"].Value.ToString();
                AnniSospensione.Text = Periodo;
                DataDeliberaProvvSosp.Text = dataGridProvvSosp.Rows[gridRowProvvSosp - 1].Cells["DataDelibera"].Value.ToString();
                NumDeliberaProvvSosp.Text = dataGridProvvSosp.Rows[gridRowProvvSosp - 1].Cells["NumeroDelibera"].Value.ToString();
                NoteProvvSosp.Text = dataGridProvvSosp.Rows[gridRowProvvSosp - 1].Cells["Note"].Value.ToString();
                ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = false;
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Clears the ProvvSosp panel, then also empties the year combos, which the text box loop
        /// does not touch.
        /// </summary>
        private void annullatoolStripButtonProvvSosp_Click(object sender, EventArgs e)
        {
            foreach (Control ctrl in ProvvSosp.Controls)
            {
                if (ctrl is TextBox || ctrl is MaskedTextBox)
                {
                    ctrl.Text = string.Empty;
                }
            }
            // Called after the loop so that the fields are cleared by name and the year combo
            // items are removed too.
            PuliscigBoxProvvSosp();
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Gestione Albo", Program.userRoles).UserEnable;
        }
        /// <summary>
        /// Clears the suspension-measure fields and year lists by name, so it also reaches the
        /// fields the loop over direct children does not.
        /// </summary>
        private void PuliscigBoxProvvSosp()
        {
            DataProvvSosp.Text = "";
            // Items.Clear removes the list entries, not only the selection, so these combos must
            // be filled again before another use.
            cboAnniSospDa.Items.Clear();
            cboAnniSospA.Items.Clear();
            AnniSospensione.Text = "";
            DataDeliberaProvvSosp.Text = "";
            NumDeliberaProvvSosp.Text = "";
            NoteProvvSosp.Text = "";
        }
        /// <summary>
        /// Opens the default mail program addressed to the email field; with an empty field the URI
        /// is just "mailto:".
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                string NomeProgr = "mailto:" + email.Text.Trim();
                Process Prog = new Process();
                Prog.StartInfo.FileName = NomeProgr;
                // With UseShellExecute true, the shell resolves the mailto: URI to the registered
                // mail handler instead of running a file.
                Prog.StartInfo.UseShellExecute = true;
                Prog.StartInfo.RedirectStandardOutput = false;
                Prog.Start();
            }
            catch (Exception ex)
            {
                // Any error from Start, such as no registered mail handler, is shown in a message
                // box and the form stays open.
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Same as the email button, but addresses the message to the pec field.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                string NomeProgr = "mailto:" + pec.Text.Trim();
                Process Prog = new Process();
                Prog.StartInfo.FileName = NomeProgr;
                Prog.StartInfo.UseShellExecute = true;
                Prog.StartInfo.RedirectStandardOutput = false;
                Prog.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }
}
