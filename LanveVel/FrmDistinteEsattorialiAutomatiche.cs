/*
 * Imports detail lines from a text file chosen by the user into the shared DataTable dt, checks
 * each row against the role and registry tables, and lets the user open a detail form for one role
 * year and role type. Nuovo, run from Load in "nuovo" mode, creates dt empty with the needed
 * columns. btnElabora_Click then calls ImportPostRiforma (fixed-width lines) or ImportRendiWeb
 * (semicolon fields), depending on the selected option. Both importers fill dt, sum the amounts
 * into the read-only result boxes, store VerificaContabile's warnings in Segnalazione, compare the
 * totals and log the file name. btnCreazione_Click lists the distinct AnnoRuolo/TipoRuolo pairs,
 * and a double click on one passes the matching rows without blocking warnings to
 * FrmDistinteEsattoriali.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataEntityThier;
using System.Xml.Linq;
using System.IO;

namespace LanveVel
{
    public partial class FrmDistinteEsattorialiAutomatiche : childForm
    {
        /// <summary>
        /// Parsing state shared by the import loops. Header lines set the role year and type,
        /// contributor lines set the fiscal code and surname, and each detail line copies the
        /// values set last into its row. These fields are not cleared when a new import starts.
        /// </summary>
        private string _tipoRuolo = "";
        private int _annoRuolo = 0;
        private int _annoCompetenza = 0;
        private string _codiceFiscale = "";
        private string _cognome = "";
        private string _nome = "";
        private string _tributo = "";
        private int _matricola = 0;

        public FrmDistinteEsattorialiAutomatiche()
        {
            InitializeComponent();
        }

        private void FrmDistinteEsattorialiAutomatiche_Load(object sender, EventArgs e)
        {
            // Modalita is compared lower-cased, so "Nuovo" or "NUOVO" also reach Nuovo; any other
            // mode leaves dt unassigned.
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
            try
            {
                impostaCampi();
                // The where clause 0=1 returns no rows, so dt gets only the column layout. The
                // first three columns are constants, which gives the importers Segnalazione,
                // AnnoRuolo and TipoRuolo to fill. Both importers call dt.Clear and dt.NewRow, so
                // this must have run before any import.
                dt = _dataInterface.returnData("'' as Segnalazione,0 as AnnoRuolo, '' as TipoRuolo,AnnoCompetenza,CodiceFiscale, rtrim(Cognome) as Cognome,Imposta, Mora,Interessi,Compenso, Iva, TotaleSoggetto", "DettDistEsat INNER JOIN DatiIscritto ON DettDistEsat.IdDatiIscritto = DatiIscritto.IdDatiIscritto INNER JOIN AnagraficaPersona ON DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica", "0=1", "");
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Inserimento dati tabella", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            return true;
        }

        private void impostaCampi()
        {
            // Import is enabled only if the user's roles grant the "Gestione Distinte" right.
            // Creation stays disabled until an import yields at least one row, and both warning
            // labels start hidden.
            btnElabora.Enabled = (new LevelSecurityUser("Gestione Distinte", Program.userRoles).UserEnable);
            rendiweb.Checked = true;
            btnCreazione.Enabled = false;
            lblQuadratura.Visible = false;
            lblSegnala.Visible = false;
        }

        private void impostaHashTableCampi()
        {
            // Rebuilds item from scratch on each call: the table name, the values setHashTableItem
            // collects from the form's controls, and a tipologiamodello code from the radio
            // buttons. The third code is the fallback when neither of the first two options is
            // checked. ControlloDati and Insert both call this, so they see the current control
            // values.
            item.Clear();
            item.Add("tabella", "TabDefModelliWord");
            item = utilitiesSupport.setHashTableItem(item, Controls, false);
            if (anteriforma.Checked)
                item.Add("tipologiamodello", "AL");
            else if(postriforma.Checked)
                item.Add("tipologiamodello", "TT");
            else
                item.Add("tipologiamodello", "RE");
        }

        /// <summary>
        /// Validates, asks for confirmation, then inserts or updates depending on Modalita. A
        /// successful insert refreshes the opener grid before disposing. In "modifica" mode
        /// Aggiorna returns false, so nothing is disposed or refreshed. Every path returns true;
        /// success shows only as the form being disposed.
        /// </summary>
        public override bool Salva()
        {
            if (ControlloDati())
            {
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    switch (Modalita.ToLower())
                    {
                        case "nuovo":
                            if (Insert())
                            {
                                if (OpenerForm.Name == "frmGrid")
                                    ((frmGrid)OpenerForm).AggiornaGrid("modelli word");
                                Dispose();
                            }
                            return true;
                        case "modifica":
                            if (Aggiorna())
                            {
                                Dispose();
                                if (OpenerForm.Name == "frmGrid")
                                    ((frmGrid)OpenerForm).AggiornaGrid("modelli word");
                            }
                            return true;
                    }
                }
            }

            return true;
        }
        public override void HelpTopic()
        {
            // Opens the help file at the topic id of the esattoriale menu entry, passed as its
            // numeric value in text form.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.esattoriale).ToString());
        }
        public override bool Elimina()
        {
            return true;
        }

        private bool ControlloDati()
        {
            // Delegates the checks to Tabelle.controlloDati over item. On failure it shows the
            // returned message and focuses the control whose name came back. Only the form's
            // direct children are searched, so a control nested in a group box does not receive
            // focus.
            Tabelle tabelle = new Tabelle();
            impostaHashTableCampi();
            string nomecontrollo;
            string messaggiocontrollo;
            bool disabilitato;
            if (tabelle.controlloDati(item, out messaggiocontrollo, out nomecontrollo, out disabilitato))
            {
                return true;
            }
            else
            {
                MessageBox.Show(messaggiocontrollo, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                foreach (Control ctr in Controls)
                {
                    if (ctr.Name == nomecontrollo)
                    {
                        ctr.Focus();
                    }
                }
                return false;
            }
        }

        private bool Insert()
        {
            try
            {
                // Turns item into an insert XDocument and sends it to ModifyTable for
                // TabDefModelliWord. A message appears only when the XML cannot be built. A false
                // ModifyTable result returns false with no message, and exceptions are shown and
                // turned into false.
                Tabelle tabelle = new Tabelle();
                impostaHashTableCampi();
                XDocument gruppoxml;
                string messaggioErrore;
                if (tabelle.generaXmlInsert(item, out gruppoxml, out messaggioErrore))
                {
                    if (_dataInterface.ModifyTable(gruppoxml, Program.idutente, "TabDefModelliWord"))
                    {
                        return true;
                    }
                }
                else
                   MessageBox.Show(messaggioErrore, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Inserimento dati tabella", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private bool Aggiorna()
        {
            return false;
        }

        public override void setToolBarButtons()
        {
            // Disables every main toolbar button, then re-enables only close, print and help.
            // MdiParent must be an mdiForm, or the casts throw.
            foreach (ToolStripItem tls in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                tls.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }

        /// <summary>
        /// Only stores the chosen path in pathnamefile; the importer opens the file later.
        /// </summary>
        private void btnricercafile_Click(object sender, EventArgs e)
        {
            openFileDialogFile.Filter = "ELENCO FILES (*.txt)|*.txt";
            openFileDialogFile.Title = "Selezionare un file TXT inviato da Equitalia";
            openFileDialogFile.FilterIndex = 2;
            openFileDialogFile.RestoreDirectory = true;
            if (openFileDialogFile.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    pathnamefile.Text = openFileDialogFile.FileName;
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message, "Acquisizione distinte esattoriali", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }

        private void btnElabora_Click(object sender, EventArgs e)
        {
            // Dispatches on the selected option. The first option is rejected with a message and
            // nothing is imported.
            if (anteriforma.Checked)
            {
                MessageBox.Show("Attenzione, tipologia di file da importare non gestita", "Acquisizione distinte esattoriali", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (postriforma.Checked)
            {
                ImportPostRiforma();
            }
            else if (rendiweb.Checked)
            {
                ImportRendiWeb();
            }
        }

        /// <summary>
        /// Returns an empty string when the row checks out, otherwise one or two messages joined
        /// together. The parameters hide the fields of the same names. The second message starts
        /// with '?', which dataGridselezione_DoubleClick treats as non-blocking. With only the
        /// duplicate warning the row is kept; when the role is also missing, the text starts with
        /// the first message and the row is excluded.
        /// </summary>
        private string VerificaContabile(string _codiceFiscale,string _tipoRuolo, int _annoRuolo, int _annoCompetenza)
        {
            string controllo = "";
            // Looks for a role row for this fiscal code and competence year whose Matricola
            // belongs to a registration with one of the listed position codes. Single quotes in
            // the fiscal code are doubled for the SQL literal.
            DataTable dtRuolo = _dataInterface.returnData("*", "Ruoli inner join DatiIscritto on Ruoli.IdDatiIscritto = DatiIscritto.IdDatiIscritto inner Join AnagraficaPersona on DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica", "CodiceFiscale = '" + _codiceFiscale.Replace("'", "''") + "' and annoCompetenza = " + _annoCompetenza.ToString() + 
                                                         " and DatiIscritto.Matricola in (select di.matricola from DatiIscritto di where di.IdAnagrafica = AnagraficaPersona.IdAnagrafica and di.tipoPosizioneGiuridica in ('IX','CA','IS'))", "");
            if (dtRuolo.Rows.Count == 0)
            {
                controllo += "Manca il ruolo oppure Geometra non trovato";
            }
            // Counts the registrations that share the fiscal code; more than one row adds the
            // duplicate warning.
            DataTable dtGeoAnag = _dataInterface.returnData("CodiceFiscale", "DatiIscritto  inner Join AnagraficaPersona on DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica", "CodiceFiscale = '" + _codiceFiscale.Replace("'", "''") + "'" , "");
            if (dtGeoAnag.Rows.Count > 1)
            {
                controllo += "?Ci sono più Geometri con lo stesso codice fiscale";
            }
            return controllo;
        }

        private void btnCreazione_Click(object sender, EventArgs e)
        {
            try
            {
                // Builds one row for each distinct pair of role year and role type found in the
                // imported data. The user then picks one pair by double click.
                // The current row's Segnalazione, written through the grid, is committed first.
                BindingContext[dt].EndCurrentEdit();
                DataView viewRuoli = new DataView(dt);
                // With distinct set to true, ToTable keeps one row per pair: rows (2010,O),
                // (2010,O) and (2011,S) give two rows. DataTable column lookup falls back to a
                // case-insensitive match, so the lower-case names still find AnnoRuolo and
                // TipoRuolo.
                DataTable dtRuoli = viewRuoli.ToTable(true, new string[] { "annoruolo", "tipoRuolo" });
                dataGridselezione.DataSource = dtRuoli;
                dataGridselezione.Refresh();
                dataGridselezione.Visible = true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Acquisizione distinte esattoriali", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dataGridselezione_DoubleClick(object sender, EventArgs e)
        {
            // Opens the detail form for the pair on the current row of dataGridselezione. The row
            // is painted red so the user can see which pairs have already been opened.
            if (dataGridselezione.SelectedRows.Count > 0)
            {
                this.Cursor = Cursors.WaitCursor;
                DataGridViewCellStyle stileriga = new DataGridViewCellStyle();

                stileriga.BackColor = Color.Red;
                dataGridselezione.Rows[dataGridselezione.CurrentRow.Index].DefaultCellStyle = stileriga;
                childForm newForm = null;
                Utilities _utilities = new Utilities(Program.Global_MdiForm);
                #region 1 schermata di ricerca
                // The filter keeps rows whose Segnalazione is empty or starts with '?' and that
                // match the chosen pair. DataTable expression substring is 1-based, so
                // substring(Segnalazione,1,1) is the first character. For AnnoRuolo 2010 and
                // TipoRuolo O the filter ends with: and AnnoRuolo = 2010 and TipoRuolo = 'O'.
                newForm = new FrmDistinteEsattoriali(true,dt.Select("(substring(Segnalazione,1,1) = '?' or Segnalazione = '')  and AnnoRuolo = " + dataGridselezione.Rows[dataGridselezione.CurrentRow.Index].Cells["AnnoRuolo"].Value.ToString() + 
                                                                    " and TipoRuolo = '" + dataGridselezione.Rows[dataGridselezione.CurrentRow.Index].Cells["TipoRuolo"].Value.ToString() + "'"));
                newForm.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                #endregion
                #region oppure...
                // This instance replaces the one built above, so GridChoice ends up empty and
                // Modale is set on this one.
                newForm = new FrmDistinteEsattoriali(true,dt.Select("(substring(Segnalazione,1,1) = '?' or Segnalazione = '') and AnnoRuolo = " + dataGridselezione.Rows[dataGridselezione.CurrentRow.Index].Cells["AnnoRuolo"].Value.ToString() +
                                                                     " and TipoRuolo = '" + dataGridselezione.Rows[dataGridselezione.CurrentRow.Index].Cells["TipoRuolo"].Value.ToString() + "'"));
                newForm.GridChoice = "";
                // settiamo form appena creato con le proprità necessarie 
                newForm.Modale = true;
                #endregion
                /// cerchiamo se tra i form aperti nel parent ve ne è qualcuno già costruito dello stesso tipo
                if (_utilities.formExistInParent(newForm))
                {
                    // When formExistInParent reports true, the built form is closed and a fresh
                    // instance with the same rows and an empty GridChoice takes its place.
                    newForm.Close();
                    newForm = new FrmDistinteEsattoriali(true,dt.Select("(substring(Segnalazione,1,1) = '?' or Segnalazione = '') and AnnoRuolo = " + dataGridselezione.Rows[dataGridselezione.CurrentRow.Index].Cells["AnnoRuolo"].Value.ToString() +
                                                                        " and TipoRuolo = '" + dataGridselezione.Rows[dataGridselezione.CurrentRow.Index].Cells["TipoRuolo"].Value.ToString() + "'"));
                    newForm.GridChoice = "";
                }

                if (newForm != null)
                {
                    //impostiamo il tipo di modulo
                    newForm.Modalita = "nuovo";
                    // aggiungiamo un nuovo form al massimo del numero di moduli caricabili
                    if (!((mdiForm)MdiParent).ShowNewForm(newForm))
                        newForm.Dispose();
                }
                // The cursor is reset only on this path, because the error branch never changes
                // it.
                this.Cursor = Cursors.Default;
            }
            else
            {
                MessageBox.Show("Selezionare una riga", "Acquisizione distinte esattoriali", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ImportPostRiforma()
        {
            // Reads a fixed-width text report line by line. Header lines set the role year and
            // type, and contributor lines set the fiscal code and surname. Each line carrying 0563
            // becomes one row of dt, with its amounts taken from fixed column offsets.
            try
            {
                if (pathnamefile.Text.Trim() == "")
                {
                    MessageBox.Show("Selezionare un file da importare", "Acquisizione distinte esattoriali", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    dataGridselezione.Visible = false;
                    // A file already in the log only triggers a notice. The import continues, and
                    // the file name is logged again at the end.
                    DataTable dtdistinta = _dataInterface.returnData("*", "LogImportazioniDistinteEsattoriali", "FileName = '" + pathnamefile.Text.Trim().Replace("'", "''") + "'", "");
                    if (dtdistinta.Rows.Count > 0)
                    {
                        MessageBox.Show("Attenzione, il file è già stato processato", "Acquisizione distinte esattoriali", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // Clearing dt keeps the column layout from Nuovo and drops the rows of any
                    // earlier import; the grid is bound to this same table.
                    dt.Clear();
                    lblQuadratura.Visible = false;
                    this.Cursor = Cursors.WaitCursor;
                    using (System.IO.StreamReader file = new System.IO.StreamReader(pathnamefile.Text.Trim()))
                    {
                        string line;
                        while ((line = file.ReadLine()) != null)
                        {
                            // The non-short-circuit & and | evaluate every IndexOf, and a match
                            // must start after position 0. The year is the four characters after
                            // the keyword and one separator character. In "   RUOLO 2010
                            // ORDINARIO" it reads 2010 and sets type O; a line with SUPPLETIVO and
                            // no ORDINARIO sets S.
                            if (line.ToUpper().IndexOf("RUOLO") > 0 & (line.ToUpper().IndexOf("ORDINARIO") > 0 | line.ToUpper().IndexOf("SUPPLETIVO") > 0))
                            {
                                _annoRuolo = Convert.ToInt32(line.Substring(line.ToUpper().IndexOf("RUOLO") + 6, 4));
                                if (line.ToUpper().IndexOf("ORDINARIO") > 0)
                                    _tipoRuolo = "O";
                                else
                                    _tipoRuolo = "S";
                            }
                            if (line.ToUpper().IndexOf("ONTRIBUENTE") > 0)
                            {
                                // The fiscal code is the 16 characters that follow the matched
                                // text and one separator. The surname is the rest of the line from
                                // 17 characters past the fiscal code, trimmed, with the literal
                                // marker text removed.
                                _codiceFiscale = line.Substring(line.ToUpper().IndexOf("ONTRIBUENTE") + 12, 16);

                                _cognome = line.Substring(line.ToUpper().IndexOf(_codiceFiscale) + 17).Trim().Replace("----------SOGGETTO IVA ------","").Trim();

                            }
                            // Each line containing the code after position 0 adds one row. Other
                            // lines only update the header or contributor state they carry.
                            if (line.ToUpper().IndexOf("0563") > 0)
                            {
                                
                                _tributo = "0563";
                                // The two digits after the code and one separator give the
                                // competence year, with a pivot at 50: 07 gives 2007 and 98 gives
                                // 1998.
                                if (Convert.ToInt16(line.Substring(line.ToUpper().IndexOf("0563") + 5, 2)) < 50)
                                    _annoCompetenza = Convert.ToInt32("20" + line.Substring(line.ToUpper().IndexOf("0563") + 5, 2));
                                else
                                    _annoCompetenza = Convert.ToInt32("19" + line.Substring(line.ToUpper().IndexOf("0563") + 5, 2));

                                DataRow dr = dt.NewRow();
                                dr["AnnoRuolo"] = _annoRuolo;
                                dr["TipoRuolo"] = _tipoRuolo;
                                dr["AnnoCompetenza"] = _annoCompetenza;
                                dr["CodiceFiscale"] = _codiceFiscale;
                                dr["Cognome"] = _cognome;
                                // Amounts are 16-character fields at fixed offsets. Commas are
                                // stripped and the number divided by 100, so 123,45 becomes 12345
                                // and then 123.45, rounded half away from zero. This format
                                // supplies no interest amount, so Interessi is set to 0.
                                dr["Imposta"] = Math.Round(Convert.ToDouble(line.Substring(41, 16).Trim().Replace(",", "")) / 100, 2, MidpointRounding.AwayFromZero);
                                dr["Mora"] = Math.Round(Convert.ToDouble(line.Substring(61, 16).Trim().Replace(",", "")) / 100, 2, MidpointRounding.AwayFromZero);
                                dr["Interessi"] = 0;
                                dr["Compenso"] = Math.Round(Convert.ToDouble(line.Substring(82, 16).Trim().Replace(",", "")) / 100, 2, MidpointRounding.AwayFromZero);
                                dr["IVA"] = Math.Round(Convert.ToDouble(line.Substring(148, 16).Trim().Replace(",", "")) / 100, 2, MidpointRounding.AwayFromZero);
                                dr["TotaleSoggetto"] = Math.Round(Convert.ToDouble(line.Substring(169, 16).Trim().Replace(",", "")) / 100, 2, MidpointRounding.AwayFromZero);
                                dt.Rows.Add(dr);
                            }
                        }
                    }
                    // scriviamo griglia dettagli
                    dataGriddettagli.DataSource = dt;
                    dataGriddettagli.Refresh();
                    // Totals are kept as text in the read-only boxes and parsed again at each
                    // step, with each sum rounded to two decimals.
                    record.Text = "0";
                    imposta.Text = "0";
                    mora.Text = "0";
                    aggio.Text = "0";
                    iva.Text = "0";
                    versato.Text = "0";
                    lblSegnala.Visible = false;
                    // The designer disables the new-row placeholder, so every grid row here is a
                    // dt row.
                    foreach (DataGridViewRow dr in dataGriddettagli.Rows)
                    {
                        record.Text = (Convert.ToInt32(record.Text) + 1).ToString();
                        imposta.Text = Math.Round((Convert.ToDouble(imposta.Text) + Convert.ToDouble(dr.Cells["imposta"].Value)), 2, MidpointRounding.AwayFromZero).ToString();
                        mora.Text = Math.Round((Convert.ToDouble(mora.Text) + Convert.ToDouble(dr.Cells["mora"].Value)), 2, MidpointRounding.AwayFromZero).ToString();
                        aggio.Text = Math.Round((Convert.ToDouble(aggio.Text) + Convert.ToDouble(dr.Cells["Compenso"].Value)), 2, MidpointRounding.AwayFromZero).ToString();
                        iva.Text = Math.Round((Convert.ToDouble(iva.Text) + Convert.ToDouble(dr.Cells["iva"].Value)), 2, MidpointRounding.AwayFromZero).ToString();
                        versato.Text = Math.Round((Convert.ToDouble(versato.Text) + Convert.ToDouble(dr.Cells["TotaleSoggetto"].Value)), 2, MidpointRounding.AwayFromZero).ToString();
                        // Writing the cell goes through the binding into dt's Segnalazione column,
                        // which the selection filter reads later. Any non-empty message shows the
                        // warning label.
                        dr.Cells["Segnalazione"].Value = VerificaContabile(dr.Cells["CodiceFiscale"].Value.ToString(), dr.Cells["TipoRuolo"].Value.ToString(), Convert.ToInt32(dr.Cells["AnnoRuolo"].Value), Convert.ToInt32(dr.Cells["AnnoCompetenza"].Value));
                        if (dr.Cells["Segnalazione"].Value.ToString().Trim() != "")
                        {
                            lblSegnala.Text = "ATTENZIONE!!! CI SONO DELLE SEGNALAZIONI DI ERRORE";
                            lblSegnala.Visible = true;
                        }
                    }
                    // Balance check: imposta plus mora minus aggio and iva must equal versato. For
                    // example, 100 + 5 − (4 + 0.88) = 100.12 matches a versato of 100.12 and keeps
                    // the label hidden. Interessi is not part of the sum.
                    if (Math.Round(Convert.ToDouble(imposta.Text) + Convert.ToDouble(mora.Text) - (Convert.ToDouble(aggio.Text) + Convert.ToDouble(iva.Text)), 2, MidpointRounding.AwayFromZero) != Math.Round(Convert.ToDouble(versato.Text), 2, MidpointRounding.AwayFromZero))
                        lblQuadratura.Visible = true;

                    // Creation is enabled only when at least one row was imported. With zero rows
                    // it keeps whatever state an earlier import left.
                    if (Convert.ToInt32(record.Text) > 0)
                        btnCreazione.Enabled = true;
                    dataGriddettagli.Select();

                    // The log entry is a row/table1 document whose value attribute carries the SQL
                    // insert of the file name and the access date. A false ModifyTable result
                    // becomes an exception, which the catch below shows after the grid has already
                    // been filled.
                    XDocument gruppoxml = new XDocument(
                                                    new XElement("row",
                                                                    new XElement("table1", new XAttribute("name", "LogImportazioniDistinteEsattoriali"),
                                                                                new XAttribute("action", ""),
                                                                                new XAttribute("value", "Insert into LogImportazioniDistinteEsattoriali values ('" + pathnamefile.Text.Trim().Replace("'", "''") + "','" + utilitiesSupport.normalize(Program.dataSistemaAccesso.ToShortDateString(), "datetime") + "')"))));
                    if (!_dataInterface.ModifyTable(gruppoxml, Program.idutente, "LogImportazioniDistinteEsattoriali"))
                        throw new Exception("Riscontrato un errore nella fase di registrazione del Log");
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception err)
            {
                // The cursor is restored here too, because the exception may come after WaitCursor
                // was set.
                this.Cursor = Cursors.Default;
                MessageBox.Show(err.Message, "Acquisizione distinte esattoriali", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ImportRendiWeb()
        {
            // Reads a semicolon-separated file whose first line is a header. Each following line
            // is one record, and only records whose code field equals 563 become rows of dt.
            // Totals, warnings, the balance check and logging then follow the same steps as
            // ImportPostRiforma.
            try
            {
                if (pathnamefile.Text.Trim() == "")
                {
                    MessageBox.Show("Selezionare un file da importare", "Acquisizione distinte esattoriali", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    dataGridselezione.Visible = false;
                    DataTable dtdistinta = _dataInterface.returnData("*", "LogImportazioniDistinteEsattoriali", "FileName = '" + pathnamefile.Text.Trim().Replace("'", "''") + "'", "");
                    if (dtdistinta.Rows.Count > 0)
                    {
                        MessageBox.Show("Attenzione, il file è già stato processato", "Acquisizione distinte esattoriali", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    dt.Clear();
                    lblQuadratura.Visible = false;
                    this.Cursor = Cursors.WaitCursor;
                    using (System.IO.StreamReader file = new System.IO.StreamReader(pathnamefile.Text.Trim()))
                    {
                        // An empty file stops the import; dt has already been cleared at this
                        // point.
                        string line = file.ReadLine();
                        if (line == null)
                        {
                            MessageBox.Show("Attenzione, il file è vuoto oppure il tracciato non è RendiWeb", "Acquisizione distinte esattoriali", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.Cursor = Cursors.Default;
                            return;
                        }
                        string[] colonne = line.Split(';');
                        // The header is recognised only by its first field, compared trimmed and
                        // case-insensitively.
                        if (colonne[0].Trim().ToLower() != "codice agente della riscossione")
                        {
                            MessageBox.Show("Attenzione, il tracciato non è RendiWeb", "Acquisizione distinte esattoriali", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.Cursor = Cursors.Default;
                            return;
                        }
                        
                        while ((line = file.ReadLine()) != null)
                        {
                            colonne = line.Split(';');
                            // Role year, fiscal code and surname are read from every line before
                            // the code test, and fields 10 and 16 are converted for each record. A
                            // value that does not parse, or a line with fewer than 17 fields, ends
                            // the import in the catch block.
                            _annoRuolo = Convert.ToInt32(colonne[10].Trim());
                            // Every record of this format is treated as type O.
                            _tipoRuolo = "O";
                            _codiceFiscale = colonne[12].Trim().ToUpper();
                            _cognome = colonne[13].Trim().ToUpper();
                            // The code is compared as a number, so both 563 and 0563 match.
                            if (Convert.ToInt32(colonne[16].Trim()) == 563)
                            {

                                _tributo = "0563";
                                
                                _annoCompetenza = Convert.ToInt32(colonne[17].Trim());


                                DataRow dr = dt.NewRow();
                                dr["AnnoRuolo"] = _annoRuolo;
                                dr["TipoRuolo"] = _tipoRuolo;
                                dr["AnnoCompetenza"] = _annoCompetenza;
                                dr["CodiceFiscale"] = _codiceFiscale;
                                dr["Cognome"] = _cognome;
                                // Field positions are fixed: 22 imposta, 23 compenso, 24 IVA, 25
                                // mora, 26 interessi and 27 total. Each is a number divided by
                                // 100, so 12345 becomes 123.45.
                                dr["Imposta"] = Math.Round(Convert.ToDouble(colonne[22].Trim()) / 100, 2, MidpointRounding.AwayFromZero);
                                dr["Mora"] = Math.Round(Convert.ToDouble(colonne[25].Trim()) / 100, 2, MidpointRounding.AwayFromZero);
                                dr["Interessi"] = Math.Round(Convert.ToDouble(colonne[26].Trim()) / 100, 2, MidpointRounding.AwayFromZero);
                                dr["Compenso"] = Math.Round(Convert.ToDouble(colonne[23].Trim()) / 100, 2, MidpointRounding.AwayFromZero);
                                dr["IVA"] = Math.Round(Convert.ToDouble(colonne[24].Trim()) / 100, 2, MidpointRounding.AwayFromZero);
                                dr["TotaleSoggetto"] = Math.Round(Convert.ToDouble(colonne[27].Trim()) / 100, 2, MidpointRounding.AwayFromZero);
                                dt.Rows.Add(dr);
                            }
                        }
                    }
                    // scriviamo griglia dettagli
                    dataGriddettagli.DataSource = dt;
                    dataGriddettagli.Refresh();
                    // Same running totals as ImportPostRiforma. Interessi, read here from field
                    // 26, is shown in the grid but not summed.
                    record.Text = "0";
                    imposta.Text = "0";
                    mora.Text = "0";
                    aggio.Text = "0";
                    iva.Text = "0";
                    versato.Text = "0";
                    lblSegnala.Visible = false;
                    foreach (DataGridViewRow dr in dataGriddettagli.Rows)
                    {
                        record.Text = (Convert.ToInt32(record.Text) + 1).ToString();
                        imposta.Text = Math.Round((Convert.ToDouble(imposta.Text) + Convert.ToDouble(dr.Cells["imposta"].Value)), 2, MidpointRounding.AwayFromZero).ToString();
                        mora.Text = Math.Round((Convert.ToDouble(mora.Text) + Convert.ToDouble(dr.Cells["mora"].Value)), 2, MidpointRounding.AwayFromZero).ToString();
                        aggio.Text = Math.Round((Convert.ToDouble(aggio.Text) + Convert.ToDouble(dr.Cells["Compenso"].Value)), 2, MidpointRounding.AwayFromZero).ToString();
                        iva.Text = Math.Round((Convert.ToDouble(iva.Text) + Convert.ToDouble(dr.Cells["iva"].Value)), 2, MidpointRounding.AwayFromZero).ToString();
                        versato.Text = Math.Round((Convert.ToDouble(versato.Text) + Convert.ToDouble(dr.Cells["TotaleSoggetto"].Value)), 2, MidpointRounding.AwayFromZero).ToString();
                        dr.Cells["Segnalazione"].Value = VerificaContabile(dr.Cells["CodiceFiscale"].Value.ToString(), dr.Cells["TipoRuolo"].Value.ToString(), Convert.ToInt32(dr.Cells["AnnoRuolo"].Value), Convert.ToInt32(dr.Cells["AnnoCompetenza"].Value));
                        if (dr.Cells["Segnalazione"].Value.ToString().Trim() != "")
                        {
                            lblSegnala.Text = "ATTENZIONE!!! CI SONO DELLE SEGNALAZIONI DI ERRORE";
                            lblSegnala.Visible = true;
                        }
                    }
                    // Same balance rule as the other importer: imposta plus mora minus aggio and
                    // IVA, compared against versato.
                    if (Math.Round(Convert.ToDouble(imposta.Text) + Convert.ToDouble(mora.Text) - (Convert.ToDouble(aggio.Text) + Convert.ToDouble(iva.Text)), 2, MidpointRounding.AwayFromZero) != Math.Round(Convert.ToDouble(versato.Text), 2, MidpointRounding.AwayFromZero))
                        lblQuadratura.Visible = true;

                    if (Convert.ToInt32(record.Text) > 0)
                        btnCreazione.Enabled = true;
                    dataGriddettagli.Select();

                    XDocument gruppoxml = new XDocument(
                                                    new XElement("row",
                                                                    new XElement("table1", new XAttribute("name", "LogImportazioniDistinteEsattoriali"),
                                                                                new XAttribute("action", ""),
                                                                                new XAttribute("value", "Insert into LogImportazioniDistinteEsattoriali values ('" + pathnamefile.Text.Trim().Replace("'", "''") + "','" + utilitiesSupport.normalize(Program.dataSistemaAccesso.ToShortDateString(), "datetime") + "')"))));
                    // Logs the file name with the access date; a failure is raised as an exception
                    // for the catch below.
                    if (!_dataInterface.ModifyTable(gruppoxml, Program.idutente, "LogImportazioniDistinteEsattoriali"))
                        throw new Exception("Riscontrato un errore nella fase di registrazione del Log");
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception err)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(err.Message, "Acquisizione distinte esattoriali", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
