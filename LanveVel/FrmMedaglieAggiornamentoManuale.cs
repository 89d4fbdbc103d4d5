/*
 * Lets a user edit one ceremony's medal list in memory, then write the list back or delete the
 * ceremony's medals. Modifica stores the ceremony date and loads the grid, and every later call
 * depends on that date. Double-clicking a row copies it into the detail fields and sets gridRow.
 * btnSalvaRiga_Click then checks the fields through Medaglie and either adds a new DataRow or
 * overwrites the chosen one. Salva and Elimina fill the shared Hashtable through
 * impostaHashTableCampi and pass the XDocument that Medaglie builds to DataInterface.ModifyTable.
 */
using DataEntityThier;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml.Linq;

namespace LanveVel
{
    /// <summary>
    /// Aggiornamento manuale dell'elenco medaglie di una cerimonia: righe aggiunte, cambiate (ritiro) o tolte,
    /// poi l'elenco intero è riscritto (Medaglie.generaXmlUpdate).
    /// </summary>
    public partial class FrmMedaglieAggiornamentoManuale : childForm
    {
        DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Shared parameter table, rebuilt before each Medaglie call and replaced by whatever
        /// setHashTableItem returns.
        /// </summary>
        Hashtable item = new Hashtable();
        UtilitiesSupport utilitiesSupport = new UtilitiesSupport();
        DataRow dr = null;

        /// <summary>
        /// Ceremony date as text from the opener row's first cell. It stays empty until Modifica
        /// runs and is used both as the grid filter and as the value passed to Medaglie.
        /// </summary>
        string mIdDataCerimonia = "";
        /// <summary>
        /// Member id for the detail fields. Zero means no lookup has succeeded, which makes
        /// btnSalvaRiga_Click run the lookup itself.
        /// </summary>
        int mIdDatiIscritto = 0;
        /// <summary>
        /// 0: la riga di dettaglio è nuova; altrimenti indice della riga in modifica più uno.
        /// </summary>
        int gridRow = 0;

        public FrmMedaglieAggiornamentoManuale()
        {
            InitializeComponent();
            // The combos are filled here, so they already hold their lists when a double-click
            // sets their SelectedValue.
            CaricaCombo();
        }

        void CaricaCombo()
        {
            List<MyCollection> posizioni = new List<MyCollection>();
            // The blank first item gives the position combo an empty choice, which PulisciCampi
            // selects with index 0.
            posizioni.Add(new MyCollection("", ""));
            foreach (DataRow r in _dataInterface.returnData("TipoPosizioneGiuridica, Descrizione", "TipoPosGiuridiche", "", "Descrizione").Rows)
                posizioni.Add(new MyCollection(r["TipoPosizioneGiuridica"].ToString().Trim(), r["Descrizione"].ToString().Trim()));
            // ValueMember and DisplayMember name MyCollection's getkey and getValue, so
            // SelectedValue returns the code while the description is shown.
            cboposizionegiuridica.DataSource = posizioni;
            cboposizionegiuridica.ValueMember = "getkey";
            cboposizionegiuridica.DisplayMember = "getValue";

            List<MyCollection> tipi = new List<MyCollection>();
            // There is no blank item here, so resetting to index 0 selects Argento.
            tipi.Add(new MyCollection("A", "Argento"));
            tipi.Add(new MyCollection("O", "Oro"));
            tipi.Add(new MyCollection("P", "Platino"));
            cbotipomedaglia.DataSource = tipi;
            cbotipomedaglia.ValueMember = "getkey";
            cbotipomedaglia.DisplayMember = "getValue";

            List<MyCollection> ritiri = new List<MyCollection>();
            // The blank item is the empty withdrawal choice, so a row with no withdrawal type maps
            // to index 0.
            ritiri.Add(new MyCollection("", ""));
            foreach (DataRow r in _dataInterface.returnData("IdTipoRitiro, Descrizione", "TipoMotRitMedaglie", "", "Descrizione").Rows)
                ritiri.Add(new MyCollection(r["IdTipoRitiro"].ToString().Trim(), r["Descrizione"].ToString().Trim()));
            cbotiporitiro.DataSource = ritiri;
            cbotiporitiro.ValueMember = "getkey";
            cbotiporitiro.DisplayMember = "getValue";
        }

        /// <summary>
        /// Carica le medaglie della cerimonia della riga (prima cella: data della cerimonia).
        /// </summary>
        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            try
            {
                // A null first cell throws here, and the catch below reports it and returns false.
                mIdDataCerimonia = recordDaModificare.Cells[0].Value.ToString();
                this.Text = "Aggiornamento manuale medaglie - cerimonia del " + mIdDataCerimonia;

                // The returned DataTable becomes the grid source, so the row edits below change it
                // directly. The aliases (Medaglia, TipoElaborazione, anzianità, dataritiro) are
                // the column names the save and double-click handlers use, so they must stay in
                // step.
                dataGriddettagli.DataSource = _dataInterface.returnData(
                    "Medaglie.IdDatiIscritto, ViewAlbo.Matricola, ViewAlbo.Cognome, ViewAlbo.Nome, ViewAlbo.TipoPosizioneGiuridica, Medaglie.TipoMedaglia As Medaglia, Medaglie.TipoInserimento As TipoElaborazione, " +
                    "dbo.CNV_DATA_NORMAL(Medaglie.DataCalcoloAnzianita) As datacalcoloanzianità, Medaglie.AnniAnzianita As anzianità, Medaglie.IdTipoRitiro, dbo.CNV_DATA_NORMAL(Medaglie.DataRitiro) As dataritiro",
                    "Medaglie Inner Join ViewAlbo On ViewAlbo.IdDatiIscritto = Medaglie.IdDatiIscritto",
                    "Medaglie.IdDataCerimonia = '" + utilitiesSupport.normalize(mIdDataCerimonia, "datetime") + "'", "ViewAlbo.Cognome, ViewAlbo.Nome");
                // The id stays in the table but is hidden, because the edit handlers read it from
                // the row.
                dataGriddettagli.Columns["IdDatiIscritto"].Visible = false;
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
        /// Cerca l'iscritto per matricola e ne riporta nominativo e posizione giuridica.
        /// </summary>
        private void btnCerca_Click(object sender, EventArgs e)
        {
            // Reset first, so a failed search leaves no member from an earlier lookup.
            mIdDatiIscritto = 0;
            nominativo.Text = "";
            // Convert.ToInt32 turns the normalized matricola into an integer, so only digits and a
            // sign reach the filter text.
            DataTable dt = _dataInterface.returnData("IdDatiIscritto, Cognome, Nome, TipoPosizioneGiuridica", "ViewAlbo",
                                                     "Matricola = " + Convert.ToInt32(utilitiesSupport.normalize(matricola.Text, "int32")).ToString(), "");
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("Matricola non trovata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                matricola.Focus();
                return;
            }
            // Only the first matching row is used.
            mIdDatiIscritto = Convert.ToInt32(dt.Rows[0]["IdDatiIscritto"]);
            nominativo.Text = (dt.Rows[0]["Cognome"].ToString().Trim() + " " + dt.Rows[0]["Nome"].ToString().Trim()).Trim();
            cboposizionegiuridica.SelectedValue = dt.Rows[0]["TipoPosizioneGiuridica"].ToString().Trim();
        }

        private void impostaHashTableCampi()
        {
            // Cleared and refilled on each call, so no key from an earlier operation survives.
            item.Clear();
            item.Add("mIdDataCerimonia", mIdDataCerimonia);
            item.Add("DataCerimonia", mIdDataCerimonia);
            // Allowed medal codes as a comma list, matching the three items in cbotipomedaglia.
            item.Add("TipoMedaglia", "A,O,P");
            // The grid itself is passed, so Medaglie can read every row and not only the detail
            // fields.
            item.Add("dataGriddettagli", dataGriddettagli);
            item = utilitiesSupport.setHashTableItem(item, Controls, false);
        }

        /// <summary>
        /// Controlla la riga di dettaglio (Medaglie.controlloDati) e la aggiunge o la riporta nell'elenco.
        /// </summary>
        private void btnSalvaRiga_Click(object sender, EventArgs e)
        {
            Medaglie medaglie = new Medaglie();
            impostaHashTableCampi();
            // A false result blocks the row and names the control to focus in TextBoxName. A true
            // result with warning set means msg holds a non-blocking message, which is shown after
            // the lookup.
            if (!medaglie.controlloDati(item, out string msg, out string TextBoxName, out bool warning))
            {
                MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Only the form's direct children are searched for the control to focus.
                foreach (Control cont in this.Controls)
                {
                    if (cont.Name == TextBoxName) cont.Focus();
                }
                return;
            }
            // If a matricola was typed without pressing search, the lookup runs now. A failed
            // lookup has already shown its message and leaves the id at 0, so the row is not
            // saved.
            if (mIdDatiIscritto == 0) btnCerca_Click(sender, e);
            if (mIdDatiIscritto == 0) return;
            if (warning) MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);

            DataTable dt = (DataTable)dataGriddettagli.DataSource;
            // A gridRow of 0 builds a new row; otherwise gridRow minus one is the grid index saved
            // by the double-click, so gridRow 3 edits grid row 2. DataBoundItem yields the
            // underlying DataRow.
            DataRow riga = gridRow == 0 ? dt.NewRow() : ((DataRowView)dataGriddettagli.Rows[gridRow - 1].DataBoundItem).Row;
            riga["IdDatiIscritto"] = mIdDatiIscritto;
            riga["Matricola"] = Convert.ToInt32(utilitiesSupport.normalize(matricola.Text, "int32"));
            // Splits at the first space only, so "ROSSI MARIO LUCA" gives Cognome "ROSSI" and Nome
            // "MARIO LUCA".
            string[] parti = nominativo.Text.Split(new[] { ' ' }, 2);
            riga["Cognome"] = parti[0];
            riga["Nome"] = parti.Length > 1 ? parti[1] : "";
            riga["TipoPosizioneGiuridica"] = cboposizionegiuridica.SelectedValue;
            riga["Medaglia"] = cbotipomedaglia.SelectedValue;
            // M is set only on new rows, so an edited row keeps its loaded processing type.
            if (gridRow == 0) riga["TipoElaborazione"] = "M";
            riga["datacalcoloanzianità"] = datacalcoloanzianita.Text;
            riga["anzianità"] = Convert.ToInt32(utilitiesSupport.normalize(annianzianita.Text, "int32"));
            riga["IdTipoRitiro"] = cbotiporitiro.SelectedValue;
            // Text made only of separators counts as empty: "  /  /" without slashes, trimmed, is
            // "", so an empty string is stored.
            riga["dataritiro"] = dataritiro.Text.Replace("/", "").Trim() == "" ? "" : dataritiro.Text;
            // Edited rows are already in the table, so only new rows are added.
            if (gridRow == 0) dt.Rows.Add(riga);
            // Clearing also puts gridRow back to 0, so the next save adds a new row.
            PulisciCampi();
        }

        private void btnNuovaRiga_Click(object sender, EventArgs e)
        {
            PulisciCampi();
            matricola.Focus();
        }

        private void btnEliminaRiga_Click(object sender, EventArgs e)
        {
            // Removing the DataRow from the bound table also drops it from the grid. Only
            // SelectedRows[0] is removed.
            if (dataGriddettagli.SelectedRows.Count > 0)
            {
                ((DataTable)dataGriddettagli.DataSource).Rows.Remove(((DataRowView)dataGriddettagli.SelectedRows[0].DataBoundItem).Row);
                // Clearing resets gridRow, because grid indexes shift after a removal.
                PulisciCampi();
            }
            else
                MessageBox.Show("Nessuna riga selezionata !", Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Riporta la riga scelta nei campi di dettaglio per cambiarla.
        /// </summary>
        private void dataGriddettagli_DoubleClick(object sender, EventArgs e)
        {
            if (dataGriddettagli.CurrentRow == null) return;
            // Stored as index plus one so that 0 keeps meaning a new row; the first grid row gives
            // 1.
            gridRow = dataGriddettagli.CurrentRow.Index + 1;
            DataGridViewRow r = dataGriddettagli.CurrentRow;
            // The id comes from the hidden column, so saving the row skips the lookup.
            mIdDatiIscritto = Convert.ToInt32(r.Cells["IdDatiIscritto"].Value);
            matricola.Text = r.Cells["Matricola"].Value.ToString();
            nominativo.Text = (r.Cells["Cognome"].Value.ToString().Trim() + " " + r.Cells["Nome"].Value.ToString().Trim()).Trim();
            cboposizionegiuridica.SelectedValue = r.Cells["TipoPosizioneGiuridica"].Value.ToString().Trim();
            cbotipomedaglia.SelectedValue = r.Cells["Medaglia"].Value.ToString().Trim();
            datacalcoloanzianita.Text = r.Cells["datacalcoloanzianità"].Value.ToString();
            annianzianita.Text = r.Cells["anzianità"].Value.ToString();
            cbotiporitiro.SelectedValue = r.Cells["IdTipoRitiro"].Value.ToString().Trim();
            dataritiro.Text = r.Cells["dataritiro"].Value.ToString();
        }

        void PulisciCampi()
        {
            gridRow = 0;
            mIdDatiIscritto = 0;
            matricola.Text = "";
            nominativo.Text = "";
            // Index 0 is the blank item for position and withdrawal, but Argento for medal type.
            cboposizionegiuridica.SelectedIndex = 0;
            cbotipomedaglia.SelectedIndex = 0;
            datacalcoloanzianita.Text = "";
            annianzianita.Text = "";
            cbotiporitiro.SelectedIndex = 0;
            dataritiro.Text = "";
        }

        public override bool Salva()
        {
            // Salva returns true whatever the answer or the outcome.
            if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    Medaglie medaglie = new Medaglie();
                    impostaHashTableCampi();
                    // On false, msg explains why and nothing is written.
                    if (medaglie.generaXmlUpdate(item, dr, out XDocument xdoc, out string msg))
                    {
                        // The form is disposed only when ModifyTable reports success, so after a
                        // failure the edited list is still on screen.
                        if (_dataInterface.ModifyTable(xdoc, Program.idutente, "Medaglie"))
                        {
                            this.Dispose();
                            // The opener list is refreshed only when the opener is frmGrid.
                            if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("gestione medaglie");
                        }
                    }
                    else
                        MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    // Any exception from building or writing is shown, and the form stays open.
                    MessageBox.Show(ex.Message, "Aggiornamento medaglie", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return true;
        }

        public override bool Elimina()
        {
            // A No answer returns true. A Yes answer returns false whether or not the delete
            // succeeded.
            if (MessageBox.Show("Conferma eliminazione delle medaglie della cerimonia?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Medaglie medaglie = new Medaglie();
                impostaHashTableCampi();
                // Receives the same field table as Salva, including the ceremony date set by
                // Modifica.
                if (medaglie.generaXmlDelete(item, out XDocument xdoc, out string msg))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "Medaglie"))
                    {
                        if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("gestione medaglie");
                        this.Dispose();
                    }
                }
                else MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else return true;
        }

        public override void HelpTopic()
        {
            // The help topic is the numeric value of the medaglie entry in Program.menuTopic.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.medaglie).ToString());
        }

        public override void setToolBarButtons()
        {
            // All toolbar buttons are disabled first. Then close, print and help are enabled, and
            // save and delete follow the user's rights for "Gestione Medaglie".
            foreach (ToolStripItem tool in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                tool.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Gestione Medaglie", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = new LevelSecurityUser("Gestione Medaglie", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }
    }
}
