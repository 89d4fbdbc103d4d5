/*
 * Windows Forms child form for entering and editing a collector's list: a header keyed by role
 * year, role type, collector province and comune, date and progressive, plus member rows in a grid
 * bound to dtRighe. In "nuovo" mode, Load calls Nuovo, which sets defaults, loads an empty detail
 * table and can append rows handed over by the constructor. Modifica instead loads the saved
 * header and its details. Rows are added after a member lookup (btnricerca) and removed from the
 * grid, and Quadratura recomputes the check total after each change. Save and delete rebuild the
 * shared Hashtable item, pass it to DistinteEsattoriali for checks and XML, and send the XML to
 * DataInterface.ModifyTable for TestaDistEsat.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Xml.Linq;
using DataEntityThier;

namespace LanveVel
{
    public partial class FrmDistinteEsattoriali : childForm
    {
        /// <summary>
        /// True when FrmDistinteEsattorialiAutomatiche opens the form with the rows it imported
        /// from the collector's file (one role year and type); false for a list typed by hand.
        /// </summary>
        private bool _automatico = false;
        /// <summary>
        /// Rows handed over by the constructor, read only by CaricaRigheImportate; they must carry
        /// AnnoRuolo, TipoRuolo, CodiceFiscale, AnnoCompetenza, the amount columns and
        /// Segnalazione. A null array is allowed, because Nuovo then skips the import.
        /// </summary>
        private DataRow[] _righe;
        /// <summary>
        /// Key of the list (TestaDistEsat): set from the fields on a new list, from the loaded row
        /// in Modifica (items mIdAnnoRuolo ... mIdProgressivoDistinta).
        /// </summary>
        private string mIdAnnoRuolo = "";
        private string mIdTipoRuolo = "";
        private string mIDProvinciaCNE = "";
        private string mIDComuneCNE = "";
        private string mIdDataDistinta = "";
        private string mIdProgressivoDistinta = "";
        /// <summary>Member of the line being entered (IdDatiIscritto of the grid row).</summary>
        private int mIdDatiIscritto = 0;
        /// <summary>
        /// Header row loaded by Modifica; Aggiorna passes it to generaXmlUpdate, so a save in
        /// "modifica" mode needs Modifica to have run first.
        /// </summary>
        DataRow dr;
        /// <summary>
        /// Detail table bound to the grid and replaced by each CaricaRighe call. Quadratura, the
        /// add and delete buttons and CaricaRigheImportate all read it, so CaricaRighe must run
        /// before any of them, as Nuovo and Modifica do.
        /// </summary>
        DataTable dtRighe;
        DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Parameters for the entity calls, cleared and refilled by impostaHashTableCampi before
        /// each check, insert, update or delete.
        /// </summary>
        Hashtable item = new Hashtable();
        UtilitiesSupport utilitiesSupport = new UtilitiesSupport();

        /// <summary>
        /// The combo gets its data source here, before Nuovo, Modifica or CaricaRigheImportate set
        /// its SelectedValue, because that value can only select an item that is already in the
        /// list.
        /// </summary>
        public FrmDistinteEsattoriali(bool automatico, DataRow[] righe)
        {
            InitializeComponent();
            _automatico = automatico;
            _righe = righe;
            CaricaCboTipoRuolo();
        }

        private void FrmDistinteEsattoriali_Load(object sender, EventArgs e)
        {
            // Only "nuovo" is handled on load. In any other mode the fields stay empty until
            // Modifica fills them.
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
            datadistinta.Text = Program.dataSistemaAccesso.ToShortDateString();
            progressivodistinta.Text = "1";
            totaledistinta.Text = "0";
            // The condition "0=1" matches no row, so the detail table comes back with its columns
            // but no data. This gives the grid and the imported rows a schema to fill.
            CaricaRighe("0=1");
            if (_automatico && _righe != null) CaricaRigheImportate();
        }

        /// <summary>
        /// The imported rows carry the member's tax code, not the member: each is matched to the
        /// member record with the same code and an Albo position (IX, CA, IS), as the import's own
        /// check does. The import already left out the rows with no member or no role.
        /// </summary>
        private void CaricaRigheImportate()
        {
            decimal totale = 0;
            foreach (DataRow riga in _righe)
            {
                // Year and type are assigned on every pass, so the last row's values remain; the
                // import supplies a single year and type, so every row sets the same values.
                annoruolo.Text = riga["AnnoRuolo"].ToString();
                cbotiporuolo.SelectedValue = riga["TipoRuolo"].ToString();
                DataTable dtIscritto = _dataInterface.returnData("DatiIscritto.IdDatiIscritto, Matricola, CodiceFiscale, rtrim(Cognome) as Cognome, rtrim(Nome) as Nome, TipoPosizioneGiuridica",
                    "DatiIscritto INNER JOIN AnagraficaPersona ON DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica",
                    "CodiceFiscale = '" + riga["CodiceFiscale"].ToString().Trim().Replace("'", "''") + "' and DatiIscritto.TipoPosizioneGiuridica in ('IX','CA','IS')", "");
                // A tax code with no member in those positions is skipped without a message, and
                // its TotaleSoggetto is left out of the total too, since the skip comes before the
                // sum. If several records match, the first one is used.
                if (dtIscritto.Rows.Count == 0) continue;
                DataRow nuova = dtRighe.NewRow();
                nuova["IdDatiIscritto"] = dtIscritto.Rows[0]["IdDatiIscritto"];
                nuova["AnnoCompetenza"] = riga["AnnoCompetenza"];
                nuova["Matricola"] = dtIscritto.Rows[0]["Matricola"];
                nuova["CodiceFiscale"] = dtIscritto.Rows[0]["CodiceFiscale"];
                nuova["Cognome"] = dtIscritto.Rows[0]["Cognome"];
                nuova["Nome"] = dtIscritto.Rows[0]["Nome"];
                nuova["TipoPosizioneGiuridica"] = dtIscritto.Rows[0]["TipoPosizioneGiuridica"];
                nuova["Imposta"] = riga["Imposta"];
                nuova["Mora"] = riga["Mora"];
                nuova["Interessi"] = riga["Interessi"];
                nuova["Compenso"] = riga["Compenso"];
                nuova["Iva"] = riga["Iva"];
                nuova["TotaleSoggetto"] = riga["TotaleSoggetto"];
                nuova["Segnalazione"] = riga["Segnalazione"];
                dtRighe.Rows.Add(nuova);
                // Raw totals are summed and rounded once at the end, whereas Quadratura rounds
                // each row first. For example, two rows of 10.005 give 20.01 here, but 10.01 +
                // 10.01 = 20.02 there.
                totale += Convert.ToDecimal(riga["TotaleSoggetto"]);
            }
            totaledistinta.Text = Math.Round(totale, 2, MidpointRounding.AwayFromZero).ToString();
            // Year and type are locked so the list key stays that of the imported role.
            annoruolo.ReadOnly = true;
            cbotiporuolo.Enabled = false;
            Quadratura();
        }

        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            try
            {
                // The key conditions are built from the grid cells. Numeric values pass through
                // Convert.ToInt32, so only digits reach the SQL, text values have their quotes
                // doubled, and the date goes through normalize with "datetime".
                DistinteEsattoriali distinte = new DistinteEsattoriali();
                // The grid shows the role type as "Ordinario"/"Suppletivo": its first letter is
                // the code.
                string where = "TestaDistEsat.AnnoRuolo = " + Convert.ToInt32(recordDaModificare.Cells["AnnoRuolo"].Value).ToString() +
                               " and TestaDistEsat.TipoRuolo = '" + recordDaModificare.Cells["TipoRuolo"].Value.ToString().Substring(0, 1).Replace("'", "''") + "'" +
                               " and TestaDistEsat.ProvinciaCNE = " + Convert.ToInt32(recordDaModificare.Cells["ProvinciaCNE"].Value).ToString() +
                               " and TestaDistEsat.ComuneCNE = " + Convert.ToInt32(recordDaModificare.Cells["ComuneCNE"].Value).ToString() +
                               " and TestaDistEsat.DataDistinta = '" + utilitiesSupport.normalize(recordDaModificare.Cells["DataDistinta"].Value.ToString(), "datetime") + "'" +
                               " and TestaDistEsat.ProgressivoDistinta = " + Convert.ToInt32(recordDaModificare.Cells["Prog"].Value).ToString();
                // The same six conditions are reused for the details at the end, with the table
                // prefix swapped.
                dr = distinte.query("", where);

                // The key is kept in these fields because, outside "nuovo" mode,
                // impostaHashTableCampi sends them as they are instead of reading the controls.
                // TipoRuolo is trimmed so it matches a combo key.
                mIdAnnoRuolo = dr["AnnoRuolo"].ToString();
                mIdTipoRuolo = dr["TipoRuolo"].ToString().Trim();
                mIDProvinciaCNE = dr["ProvinciaCNE"].ToString();
                mIDComuneCNE = dr["ComuneCNE"].ToString();
                mIdDataDistinta = dr["DataDistinta"].ToString();
                mIdProgressivoDistinta = dr["ProgressivoDistinta"].ToString();
                annoruolo.Text = mIdAnnoRuolo;
                cbotiporuolo.SelectedValue = mIdTipoRuolo;
                datadistinta.Text = mIdDataDistinta;
                progressivodistinta.Text = mIdProgressivoDistinta;
                // Rounded to two decimals, with halves away from zero; for example, 12.345 becomes
                // 12.35.
                totaledistinta.Text = Math.Round(Convert.ToDecimal(dr["TotaleDistinta"]), 2, MidpointRounding.AwayFromZero).ToString();
                annoreversale.Text = dr["AnnoReversale"].ToString();
                numeroreversale.Text = dr["NumeroReversale"].ToString();
                progressivoreversale.Text = dr["ProgressivoReversale"].ToString();
                // The key of the list is not changed once it is saved.
                annoruolo.ReadOnly = true;
                cbotiporuolo.Enabled = false;
                datadistinta.ReadOnly = true;
                progressivodistinta.ReadOnly = true;
                // Replacing "TestaDistEsat." with "DettDistEsat." applies the header's key to the
                // detail table, so only this list's rows are loaded.
                CaricaRighe(where.Replace("TestaDistEsat.", "DettDistEsat."));
            }
            catch (Exception ex)
            {
                // On any failure the error is shown and false is returned, and the fields may be
                // only partly filled.
                String msg = "Errore sql nel caricamento della distinta" + "\r\n";
                MessageBox.Show(msg + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A false result tells the caller that the list was not loaded.
                return false;
            }
            return true;
        }

        private void impostaCampi()
        {
            // The collector of the lists is the board's own (DatiCNE).
            DataTable dtCNE = _dataInterface.returnData("ProvinciaCNE, ComuneCNE", "DatiCNE", "", "");
            if (dtCNE.Rows.Count > 0)
            {
                mIDProvinciaCNE = dtCNE.Rows[0]["ProvinciaCNE"].ToString();
                mIDComuneCNE = dtCNE.Rows[0]["ComuneCNE"].ToString();
            }
            // The role year defaults to the year of the access date. It must be set before
            // pulisciRiga, which copies it into the year of each line.
            annoruolo.Text = Program.dataSistemaAccesso.Year.ToString();
            pulisciRiga();
        }

        private void pulisciRiga()
        {
            mIdDatiIscritto = 0;
            matricola.Text = "";
            nominativo.Text = "";
            posizionegiuridica.Text = "";
            annocompetenza.Text = annoruolo.Text;
            // The amounts start at "0" rather than empty, because Convert.ToDecimal in
            // btnaggiungiriga throws on an empty string.
            imposta.Text = "0";
            mora.Text = "0";
            interessi.Text = "0";
            compenso.Text = "0";
            iva.Text = "0";
            totalesoggetto.Text = "0";
        }

        private void CaricaRighe(string where)
        {
            GridDetailsQuery gridDetails = new GridDetailsQuery();
            gridDetails.DistinteEsattorialiModificaGridDetails(where);
            // GridDetailsQuery supplies columns, tables, condition and order. The new table
            // replaces the old one, so any rows not yet saved are lost.
            dtRighe = _dataInterface.returnData(gridDetails.itemName, gridDetails.tableName, gridDetails.whereCond, gridDetails.orderBy);
            dataGridRighe.DataSource = dtRighe;
            // IdDatiIscritto is hidden but stays in the table as the link to the member for
            // saving.
            dataGridRighe.Columns["IdDatiIscritto"].Visible = false;
            Quadratura();
        }

        /// <summary>
        /// The sum of the members' totals, which the list's total is checked against.
        /// </summary>
        private void Quadratura()
        {
            decimal totale = 0;
            foreach (DataRow riga in dtRighe.Rows)
                totale += Math.Round(Convert.ToDecimal(riga["TotaleSoggetto"]), 2, MidpointRounding.AwayFromZero);
            quadTotale.Text = totale.ToString();
        }

        private void btnricerca_Click(object sender, EventArgs e)
        {
            long numero;
            // If the text is not a number, TryParse leaves numero at 0 and the query looks for
            // Matricola = 0. Only digits ever reach the SQL.
            long.TryParse(matricola.Text.Trim(), out numero);
            DataTable dtIscritto = _dataInterface.returnData("DatiIscritto.IdDatiIscritto, rtrim(Cognome) + ' ' + rtrim(Nome) as Nominativo, TipoPosizioneGiuridica",
                "DatiIscritto INNER JOIN AnagraficaPersona ON DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica", "Matricola = " + numero.ToString(), "");
            // Clearing mIdDatiIscritto on a miss stops the previously found member from being
            // added under the new number.
            if (dtIscritto.Rows.Count == 0)
            {
                mIdDatiIscritto = 0;
                nominativo.Text = "";
                posizionegiuridica.Text = "";
                MessageBox.Show("Matricola non trovata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            mIdDatiIscritto = Convert.ToInt32(dtIscritto.Rows[0]["IdDatiIscritto"]);
            nominativo.Text = dtIscritto.Rows[0]["Nominativo"].ToString();
            posizionegiuridica.Text = dtIscritto.Rows[0]["TipoPosizioneGiuridica"].ToString().Trim();
        }

        private void impostaHashTableCampi()
        {
            item.Clear();
            // Only a new list takes its key from the controls. In other modes the values loaded by
            // Modifica are sent unchanged.
            if (Modalita.ToLower() == "nuovo")
            {
                mIdAnnoRuolo = annoruolo.Text.Trim();
                // With no role type selected, an empty string is sent instead of failing on null.
                mIdTipoRuolo = cbotiporuolo.SelectedValue == null ? "" : cbotiporuolo.SelectedValue.ToString();
                mIdDataDistinta = datadistinta.Text;
                mIdProgressivoDistinta = progressivodistinta.Text.Trim();
            }
            item.Add("mIdAnnoRuolo", mIdAnnoRuolo);
            item.Add("mIdTipoRuolo", mIdTipoRuolo);
            item.Add("mIDProvinciaCNE", mIDProvinciaCNE);
            item.Add("mIDComuneCNE", mIDComuneCNE);
            item.Add("mIdDataDistinta", mIdDataDistinta);
            item.Add("mIdProgressivoDistinta", mIdProgressivoDistinta);
            item.Add("DataSistema", Program.dataSistemaAccesso.ToShortDateString());
            // The grid itself is passed so the entity can read the detail rows.
            item.Add("dataGridRighe", dataGridRighe);
            // setHashTableItem adds the controls' values, and its result replaces item.
            item = utilitiesSupport.setHashTableItem(item, Controls, false);
        }

        private void btnaggiungiriga_Click(object sender, EventArgs e)
        {
            try
            {
                DistinteEsattoriali distinte = new DistinteEsattoriali();
                impostaHashTableCampi();
                // A warning (avviso with corretto true) is shown and the row is still added. An
                // error is shown, focus moves to the control named TextBoxName inside grpRiga, and
                // nothing is added.
                bool corretto = distinte.controlloDatiTab(item, out string msg, out string TextBoxName, out bool avviso);
                if (!corretto || avviso)
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, corretto ? MessageBoxIcon.Warning : MessageBoxIcon.Error);
                if (!corretto)
                {
                    foreach (Control cont in grpRiga.Controls)
                    {
                        if (cont.Name == TextBoxName) cont.Focus();
                    }
                    return;
                }
                // This is checked after the field checks: the member must have been found by
                // btnricerca, which sets mIdDatiIscritto.
                if (mIdDatiIscritto == 0)
                {
                    MessageBox.Show("Ricercare l'iscritto", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    matricola.Focus();
                    return;
                }
                DataRow riga = dtRighe.NewRow();
                // Member data is read again by IdDatiIscritto, so the row shows the stored
                // matricola, tax code and names, not the typed text.
                DataRow drIscritto = new RicevuteRimborsi().query("datiiscritto", "IdDatiIscritto = " + mIdDatiIscritto.ToString());
                riga["IdDatiIscritto"] = mIdDatiIscritto;
                // A non-numeric year or amount throws here, before Rows.Add; the catch shows the
                // message and no row is added.
                riga["AnnoCompetenza"] = Convert.ToInt32(annocompetenza.Text.Trim());
                riga["Matricola"] = drIscritto["Matricola"];
                riga["CodiceFiscale"] = drIscritto["CodiceFiscale"];
                riga["Cognome"] = drIscritto["Cognome"].ToString().Trim();
                riga["Nome"] = drIscritto["Nome"].ToString().Trim();
                riga["TipoPosizioneGiuridica"] = drIscritto["TipoPosizioneGiuridica"];
                // Amounts are rounded to two decimals with halves away from zero, for example
                // 1.005 becomes 1.01. TotaleSoggetto is taken from its own field, not computed
                // from the other amounts.
                riga["Imposta"] = Math.Round(Convert.ToDecimal(imposta.Text.Trim()), 2, MidpointRounding.AwayFromZero);
                riga["Mora"] = Math.Round(Convert.ToDecimal(mora.Text.Trim()), 2, MidpointRounding.AwayFromZero);
                riga["Interessi"] = Math.Round(Convert.ToDecimal(interessi.Text.Trim()), 2, MidpointRounding.AwayFromZero);
                riga["Compenso"] = Math.Round(Convert.ToDecimal(compenso.Text.Trim()), 2, MidpointRounding.AwayFromZero);
                riga["Iva"] = Math.Round(Convert.ToDecimal(iva.Text.Trim()), 2, MidpointRounding.AwayFromZero);
                riga["TotaleSoggetto"] = Math.Round(Convert.ToDecimal(totalesoggetto.Text.Trim()), 2, MidpointRounding.AwayFromZero);
                // Rows typed by hand carry no flag; only imported rows bring the import's
                // Segnalazione.
                riga["Segnalazione"] = "";
                dtRighe.Rows.Add(riga);
                Quadratura();
                // Entry fields are cleared only after a row is added, so a rejected row can be
                // corrected in place.
                pulisciRiga();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btneliminariga_Click(object sender, EventArgs e)
        {
            if (dataGridRighe.SelectedRows.Count > 0)
            {
                // The selected grid row's index is used as the position in dtRighe, so the grid
                // must show the table's rows in the same order.
                dtRighe.Rows.RemoveAt(dataGridRighe.SelectedRows[0].Index);
                Quadratura();
            }
        }

        public override bool Salva()
        {
            // Checks run first, then the user confirms, then the mode picks insert or update.
            if (ControlloDati())
            {
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    switch (Modalita.ToLower())
                    {
                        case "nuovo":
                            if (Insert())
                            {
                                if (GridChoice != "") ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                                this.Dispose();
                            }
                            // Salva returns true whatever happens; a successful save shows only in
                            // the form being disposed and the opener's grid refreshed.
                            return true;
                        case "modifica":
                            if (Aggiorna())
                            {
                                this.Dispose();
                                if (GridChoice != "") ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                            }
                            return true;
                    }
                }
            }
            return true;
        }

        public override void HelpTopic()
        {
            // The help topic id is the numeric value of Program.menuTopic.esattoriale.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.esattoriale).ToString());
        }

        public override bool Elimina()
        {
            if (MessageBox.Show("Conferma eliminazione?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                DistinteEsattoriali distinte = new DistinteEsattoriali();
                impostaHashTableCampi();
                // The delete XML is built from the same key values as an update, and ModifyTable
                // applies it to TestaDistEsat.
                if (distinte.generaXmlDelete(item, out XDocument xdoc, out string msg))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "TestaDistEsat"))
                    {
                        if (GridChoice != "") ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                        this.Dispose();
                    }
                }
                else MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Once the user confirms, false is returned whether the delete worked or not; true
                // comes back only when the user declines.
                return false;
            }
            else return true;
        }

        /// <summary>
        /// A warning of the entity (totals that do not match, rows flagged by the import) is shown
        /// and the save goes on.
        /// </summary>
        private bool ControlloDati()
        {
            DistinteEsattoriali distinte = new DistinteEsattoriali();
            impostaHashTableCampi();
            // Warnings such as totals that do not match let the save go on. Errors stop it and
            // move focus to the named control.
            if (distinte.controlloDati(item, out string msg, out string TextBoxName, out bool avviso))
            {
                if (avviso) MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Only the form's direct controls are searched here, whereas btnaggiungiriga searches
            // inside grpRiga.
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
                DistinteEsattoriali distinte = new DistinteEsattoriali();
                impostaHashTableCampi();
                // If ModifyTable returns false, Insert returns false without a message of its own.
                if (distinte.generaXmlInsert(item, out XDocument xdoc, out string msg))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "TestaDistEsat")) return true;
                }
                else
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Inserimento distinta", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private bool Aggiorna()
        {
            try
            {
                DistinteEsattoriali distinte = new DistinteEsattoriali();
                impostaHashTableCampi();
                // The loaded header row is passed along with item, so an update needs the row that
                // Modifica read.
                if (distinte.generaXmlUpdate(item, dr, out XDocument xdoc, out string msg))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "TestaDistEsat")) return true;
                }
                else
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Aggiornamento distinta", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        public override void setToolBarButtons()
        {
            // Every toolbar button is disabled first, then only close, save, print, delete and
            // help are enabled again. Save and delete follow the user's rights on "Gestione
            // Distinte".
            foreach (ToolStripItem tool in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                tool.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Gestione Distinte", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = new LevelSecurityUser("Gestione Distinte", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }

        private void CaricaCboTipoRuolo()
        {
            // The items of CboTipoRuolo expose getKey as the stored role code and getValue as the
            // text shown.
            cbotiporuolo.DataSource = new CaricaComboBox().CboTipoRuolo();
            cbotiporuolo.ValueMember = "getKey";
            cbotiporuolo.DisplayMember = "getValue";
        }
    }
}
