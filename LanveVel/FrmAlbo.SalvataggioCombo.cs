/*
 * Partial FrmAlbo code for saving a member's register record: it rechecks the suspension grid
 * against the database, validates, writes the update and requests workflow notifications, and also
 * fills the form's combo boxes and lookup fields. Salva drives the save path by calling
 * impostaHashTableCampi, then RicognizioneSospensioni, then ControlloDati, then Aggiorna. These
 * share the item collection, which RicognizioneSospensioni extends with derived keys before the
 * others read it. They also share the dr row, which AggiornaAnagrafica reassigns and Aggiorna and
 * CreaImmagineDati pass to generaXmlUpdate. The combo loaders share one binding pattern: unbind,
 * clear, bind to a CaricaComboBox list with getKey/getValue members, then select the first entry.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Net.Mail;
using System.Xml;
using System.Xml.Linq;
using DataEntityThier;

namespace LanveVel
{
    public partial class FrmAlbo : childForm
    {
        



        #region Variabili di classe
        #endregion Variabili di classe


       

        /// <summary>
        /// Checks that the legal position shown on the form still matches the database, then works
        /// out from the suspension grid which suspension is the main one and what the new legal
        /// position should be. The results go into item under the keys PosGiurNuova, DataRevocaIX,
        /// PosGiurCorrente and FlagMainSospAssegnato. It returns false, after a message, on a
        /// mismatch or any exception.
        /// </summary>
        private bool RicognizioneSospensioni()
        {
            // Trimmed, upper-cased position read from DatiIscritto, compared against mPosizGiur.
            string _PosizGiur = "";
            // Number of grid rows whose DataRevoca is filled. It is counted only for positions IX
            // and IS.
            int _CountValueNotEmpty = 0;
            // Despite its name, this holds the earliest DataDecorrenza among rows with no
            // DataRevoca, as a short date string. It stays empty when every row is revoked or the
            // grid has no rows.
            string _MostRecentDate = "";
            DataTable dtResult;
            string mess;

            try
            {
                // Rows[0] throws if no DatiIscritto row matches mIdDatiIscritto, and the catch
                // below reports that as an error.
                dtResult = _dataInterface.returnData("TipoPosizioneGiuridica", "DatiIscritto", "IdDatiIscritto = " + this.mIdDatiIscritto, "");
                _PosizGiur = dtResult.Rows[0]["TipoPosizioneGiuridica"].ToString().Trim().ToUpper();

                // Verifica attendibilità della posizione giuridica caricata, in caso di coincidenza prosegue....
                if (this.mPosizGiur != _PosizGiur)
                {
                    mess = "Attenzione!! La posizione giuridica corrente caricata sulla form non è la stessa di quella riscontrata adesso in archivio. Salvataggio non possibile. Uscire e rientrare nella Gestione Albo per operare con dati allineati.";
                    MessageBox.Show(mess, "Ricognizione sospensioni", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    // Saving is refused so the form doesn't overwrite a position that changed in
                    // the database after the form loaded.
                    return false;
                }

                // Set once a row gets FlagMainSosp = "1"; reported later as FlagMainSospAssegnato.
                bool _FlagMainSosp = false;
                // Suspension analysis runs only for IX and IS. For other positions the grid is
                // ignored and the new position equals the current one.
                if (this.mPosizGiur == "IX" || this.mPosizGiur == "IS")
                {
                    foreach (DataGridViewRow row in dataGridsospensioni.Rows)
                    {
                        // Revoked rows only add to the count. Open rows compete for the earliest
                        // start date. Example: decorrenze 20/02 (open), 05/01 (revoked) and 10/03
                        // (open) give an earliest date of 20/02 and a count of 1.
                        if (row.Cells["DataRevoca"].Value.ToString() == "")
                        {
                            // The first open row seeds the value. Later open rows replace it only
                            // when they start strictly earlier.
                            if (_MostRecentDate == "")
                                _MostRecentDate = Convert.ToDateTime(row.Cells["DataDecorrenza"].Value.ToString()).ToShortDateString();
                            else
                            {
                                // The dates are parsed with Convert.ToDateTime, so the comparison
                                // depends on the current culture reading the cell text and the
                                // stored short date the same way.
                                if (Convert.ToDateTime(row.Cells["DataDecorrenza"].Value.ToString()) < Convert.ToDateTime(_MostRecentDate))
                                    _MostRecentDate = Convert.ToDateTime(row.Cells["DataDecorrenza"].Value.ToString()).ToShortDateString();
                            }
                        }
                        else
                        {
                            _CountValueNotEmpty++;
                        }
                    }
                    // Two passes pick the main suspension. The first looks for an open row
                    // starting on the earliest date that also has no DataScadenza. Only if none
                    // exists does the second accept an expiring row with that date. The break
                    // marks just the first match in grid order.
                    if (_MostRecentDate != "")
                    {
                        foreach (DataGridViewRow row in dataGridsospensioni.Rows)
                        {
                            if (Convert.ToDateTime(row.Cells["DataDecorrenza"].Value.ToString()) == Convert.ToDateTime(_MostRecentDate)
                                && row.Cells["DataRevoca"].Value.ToString() == ""
                                && row.Cells["DataScadenza"].Value.ToString() == "")
                            {
                                row.Cells["FlagMainSosp"].Value = "1";
                                _FlagMainSosp = true;
                                break;
                            }
                        }
                        // Fallback pass: same date and no revocation, whatever DataScadenza holds.
                        if (!_FlagMainSosp)
                        {
                            foreach (DataGridViewRow row in dataGridsospensioni.Rows)
                            {
                                if (Convert.ToDateTime(row.Cells["DataDecorrenza"].Value.ToString()) == Convert.ToDateTime(_MostRecentDate)
                                    && row.Cells["DataRevoca"].Value.ToString() == "")
                                {
                                    row.Cells["FlagMainSosp"].Value = "1";
                                    _FlagMainSosp = true;
                                    break;
                                }
                            }
                        }
                    }
                }
                // Ricognizione su grid sospensioni dopo aver aggiunto eventualmente nuove righe di dettaglio sospensione
                // e impostate nel contempo non appena qualcuna di quest'ultimre viene revocata...
                // Questo codice trattiene il ragionamento su tutta la grid sospensioni...
                switch (this.mPosizGiur)
                {
                    case "IS":
                    case "IX":
                        // With no rows, or with every row revoked (row count equals the revoked
                        // count), the new position is IX and DataRevocaIX is blank. Otherwise it
                        // is IS with DataRevocaIX set to the earliest open start date. Example: 3
                        // rows with 1 revoked gives IS.
                        if (dataGridsospensioni.Rows.Count == 0 || dataGridsospensioni.Rows.Count == _CountValueNotEmpty)
                        {
                            item.Add("PosGiurNuova", "IX");
                            item.Add("DataRevocaIX", "");
                        }
                        else
                        {
                            item.Add("PosGiurNuova", "IS");
                            item.Add("DataRevocaIX", _MostRecentDate);
                        }
                        break;
                    // Any position other than IS or IX is kept unchanged.
                    default:
                        item.Add("PosGiurNuova", this.mPosizGiur);
                        break;
                }
                // Added for every position, so the stored current value and the derived new value
                // can be compared downstream.
                item.Add("PosGiurCorrente", this.mPosizGiur);
                if (_FlagMainSosp)
                    item.Add("FlagMainSospAssegnato", "1");
                else
                    item.Add("FlagMainSospAssegnato", "0");
                return true;
            }
            catch (System.Exception ex)
            {
                mess = "Errore durante la ricognizione sul database per avere la situazione corrente delle sospensioni:" + Environment.NewLine;
                MessageBox.Show(mess + ex.Message, "Ricognizione sospensioni", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
        }

        /// <summary>
        /// Save entry point. Every path returns true; whether anything was saved shows only through
        /// the messages and whether the form is disposed. Only "modifica" mode performs a write.
        /// </summary>
        public override bool Salva()
        {
            // Runs first so that item holds the current field values before
            // RicognizioneSospensioni adds its derived keys and ControlloDati validates the whole
            // set.
            impostaHashTableCampi();

            // A position mismatch or an analysis error stops the save here, and the form stays
            // open.
            if (!RicognizioneSospensioni())
                return true;

            // A false result means validation failed with no warning flag; the user has already
            // been told and the focus moved.
            if (ControlloDati())
            {
                string testo = "Conferma salvataggio finale?";
                if (MessageBox.Show(testo, "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    switch (Modalita.ToLower())
                    {
                        case "modifica":
                                // Notifications and closing happen only after the database update
                                // succeeds. When Aggiorna fails, the form stays open and Salva
                                // still returns true.
                                if (Aggiorna())
                                {
                                        // RICOGNIZIONE SOSPENSIONI DATACONSIGLIO SU WORKLFOW-DATASET
                                        #region ricognizioneSospensioniDataConsiglio workflow
                                        if ((mPosizGiur == "IX" || mPosizGiur == "IS") && dataGridsospensioni.Rows.Count > 0)
                                        {
                                            // Errors here are shown but not propagated: the update
                                            // is already written, and the form is still disposed
                                            // afterwards.
                                            try {

                                                DataEntityThier.CreaNotificaWorkFlow creaNotifica;
                                                // Creazione della notifica per ogni sospensione singola, guardando anche in mDtSosp se esisteva già la revoca.
                                                foreach (DataGridViewRow rows in dataGridsospensioni.Rows)
                                                { 
                                                    // ProgVariazioneGiuridica "0" marks a grid row with
                                                    // no stored counterpart. It gets a "Sospensione
                                                    // Iscritto" notification carrying the matricola, the
                                                    // user id and the row's Motivo. Convert.ToInt32
                                                    // throws if matricola.Text isn't numeric.
                                                    if (rows.Cells["ProgVariazioneGiuridica"].Value.ToString() == "0")
                                                    {
                                                        // singola sospensione appena inserita
                                                        creaNotifica = new DataEntityThier.CreaNotificaWorkFlow("Sospensione Iscritto"
                                                                                                    , Convert.ToInt32(matricola.Text)
                                                                                                    , Program.idutente, rows.Cells["Motivo"].Value.ToString());
                                                    
                                                    }
                                                    else
                                                    {
                                                        // Stored rows are matched to grid rows through
                                                        // ProgVariazioneGiuridica. A notification is raised
                                                        // only when the stored DataRevoca was empty and the
                                                        // grid now has one, so existing revocations don't
                                                        // notify again.
                                                        foreach (System.Data.DataRow row in mDtSosp.Rows)
                                                        {
                                                            if (rows.Cells["ProgVariazioneGiuridica"].Value.ToString() == row["ProgVariazioneGiuridica"].ToString())
                                                            {
                                                                // singola revoca sospensione 
                                                                if (row["DataRevoca"].ToString() == "" && rows.Cells["DataRevoca"].Value.ToString() != "")
                                                                {
                                                                    creaNotifica = new DataEntityThier.CreaNotificaWorkFlow("Revoca sospensione Iscritto"
                                                                                                , Convert.ToInt32(matricola.Text)
                                                                                                , Program.idutente, rows.Cells["Motivo"].Value.ToString());
                                                                }
                                                            }
                                                        }
                                                    }
                                                }                                                                                               
                                            }
                                            catch (Exception ex)
                                            {
                                                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                            }
                                            
                                        }
                                        #endregion
                                    
                                    // Closes this form, then asks the opener grid, if it is a
                                    // frmGrid, to refresh the view named by GridChoice.
                                    this.Dispose();
                                    if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                                }
                            return true;
                        // Any other mode, such as insert, saves nothing here.
                        default:    // nothing....
                            break;  
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Opens the help file at the topic id given by the numeric value of menuTopic.iscritti.
        /// </summary>
        public override void HelpTopic()
        {
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.iscritti).ToString());
        }

        public override bool Elimina()
        {
            return true;
        }

        /// <summary>
        /// Delegates the rules to Albo.controlloDati over item. On failure it brings the DatiAlbo
        /// page forward and shows the message. A warning result lets the save continue after the
        /// message; an error result moves focus to the named control and returns false.
        /// </summary>
        private bool ControlloDati()
        {
            DataEntityThier.Albo albo = new DataEntityThier.Albo();
            string mess, controlFocusName;
            bool warning;

            if (albo.controlloDati(item, out mess, out controlFocusName, out warning))
                return true;
            else
            {
                DatiAlbo.Show();
                // Albo is the tab control here, and index 0 is the page whose fields are checked.
                Albo.SelectedIndex = 0;

                MessageBox.Show(mess, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                if (warning)
                    return true;
                else
                {
                    // Only direct children of DatiAlbo are searched, so a control nested in a
                    // group box there is not focused by name.
                    foreach (Control ctrl in DatiAlbo.Controls)
                    {
                        if (ctrl.Name == controlFocusName)
                        {
                            ctrl.Focus();
                        }
                    }
                    return false;
                }
            }
        }

        private bool Insert()
        {
            return true;
        }

        /// <summary>
        /// Builds an update XDocument from item and the current dr row, then applies it through
        /// ModifyTable on "datiPraticante" with the user id. If generation fails, its message is
        /// shown. If ModifyTable returns false, the method returns false with no message of its
        /// own. Exceptions are shown and give false.
        /// </summary>
        private bool Aggiorna()
        {
            try
            {
                DataEntityThier.Albo albo = new DataEntityThier.Albo();
                System.Xml.Linq.XDocument xd;
                string mess;

                if (albo.generaXmlUpdate(item, dr, out xd, out mess))
                {
                    if (_dataInterface.ModifyTable(xd, Program.idutente, "datiPraticante"))
                    {
                        return true;
                    }
                }
                else
                    MessageBox.Show(mess, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Aggiornamento dati anagrafica persona", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
        }

        /// <summary>
        /// Stores the XML that generaXmlUpdate would produce for the current fields in xImageDati,
        /// refreshing item first so the snapshot reflects the controls. Any failure, including an
        /// exception, just returns false with no message.
        /// </summary>
        private bool CreaImmagineDati()
        {
            try
            {
                this.impostaHashTableCampi();
                DataEntityThier.Albo albo = new DataEntityThier.Albo();
                System.Xml.Linq.XDocument xd;
                string mess;

                if (albo.generaXmlUpdate(item, dr, out xd, out mess))
                {
                    this.xImageDati = xd;
                    return true;
                }
                return false;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Every main toolbar button is disabled first, so only the four named below end up
        /// enabled. The save button follows the user's rights for "Gestione Albo" via
        /// LevelSecurityUser.
        /// </summary>
        public override void setToolBarButtons()
        {
            // Disabilito prima tutto 
            foreach (ToolStripItem x in ((mdiForm)this.MdiParent).ToolStripPrincipale.Items)
            {
                x.Enabled = false;
            }
            // Poi abilito solo quelli serviti
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new DataEntityThier.LevelSecurityUser("Gestione Albo", Program.userRoles).UserEnable;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }

        /// <summary>
        /// CalcolaMedaglie computes the medal years for the member. A year above 0 ticks the
        /// matching box and shows the year. A year of 0 or less leaves both controls as they were.
        /// </summary>
        private void CaricaMedaglie()
        {
            try
            {
                DataEntityThier.CalcolaMedaglie calcolamedaglie = new DataEntityThier.CalcolaMedaglie(this.mIdDatiIscritto);
                if (calcolamedaglie.AnnoArgento > 0)
                {
                    checkBoxArgento.Checked = true;
                    annoargento.Text = calcolamedaglie.AnnoArgento.ToString();
                }
                if (calcolamedaglie.AnnoOro > 0)
                {
                    checkBoxOro.Checked = true;
                    annooro.Text = calcolamedaglie.AnnoOro.ToString();
                }
                if (calcolamedaglie.AnnoPlatino > 0)
                {
                    checkBoxPlatino.Checked = true;
                    annoplatino.Text = calcolamedaglie.AnnoPlatino.ToString();
                }

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Computes years of membership as of 1 January of the year in Program.dataSistemaAccesso.
        /// The totals, the continuous years, the first effective enrolment date and the college go
        /// back into the form.
        /// </summary>
        private void CalcolaAnzianità()
        {
            try
            {
                DataEntityThier.CalcoloAnzianitàIscritti calcoloanzianità = new DataEntityThier.CalcoloAnzianitàIscritti();
                calcoloanzianità.IdIscritto = this.mIdDatiIscritto;
                // Day and month are both 01, so the string parses to the same date whether the
                // culture puts day or month first.
                calcoloanzianità.DataFine = Convert.ToDateTime("01/01/" + Program.dataSistemaAccesso.Year.ToString());
                calcoloanzianità.PosizioneGiuridica = cboposizionegiuridica.SelectedValue.ToString();
                calcoloanzianità.DataPrimaIscrizioneCollegio = Convert.ToDateTime(this.mDecorrenzaIscrizione);
                // A cancellation date is supplied only for positions CA and CS. Convert.ToDateTime
                // throws on an unparsable mDeliberaCancellazione, and the catch shows the message.
                // The single | evaluates both comparisons, which has no side effect here.
                if (cboposizionegiuridica.SelectedValue.ToString().Trim().ToUpper() == "CA"
                    | cboposizionegiuridica.SelectedValue.ToString().Trim().ToUpper() == "CS")
                    calcoloanzianità.DataCancellazione = Convert.ToDateTime(this.mDeliberaCancellazione);    // Cancellato o Cancellato x Trasferimento
                calcoloanzianità.Eseguicalcolo();

                anzianitàtotale.Text = calcoloanzianità.OutAnniIscrizioneTotali.ToString();
                anzianitàcontinuativa.Text = calcoloanzianità.OutAnniIscrizioneContinua.ToString();
                dataprimaiscrizione.Text = calcoloanzianità.OutDataPrimaIscrizioneEffettiva.ToString();
                // The college id is assigned as a string to match getKey values; an id not in the
                // list leaves the selection unchanged.
                cbocollegioprimaiscrizione.SelectedValue = calcoloanzianità.OutIdCollegioPrimaIscrizione.ToString();

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Only informs the user: if any VerbaliEsattoriali row exists for this member, a message
        /// appears, and nothing is blocked or changed.
        /// </summary>
        private void ControlloInesigibilità()
        {
            DataEntityThier.Albo albo = new DataEntityThier.Albo();
            DataRow dr = albo.query("verbali", "VerbaliEsattoriali.IdDatiIscritto = " + this.mIdDatiIscritto.ToString());
            if (dr != null)
            {
                MessageBox.Show("Esiste un verbale di Inesigibilità", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Opens the personal-data form in edit mode for mIdAnagrafica. The id goes into the
        /// "anaid" cell of a one-row throwaway DataGridView because Modifica takes a
        /// DataGridViewRow. The form is disposed if the MDI parent won't show it or Modifica fails.
        /// </summary>
        private void btnAnaregistro_Click_1(object sender, EventArgs e)
        {
            childForm fu = null;
            Utilities utility = new Utilities(Program.Global_MdiForm);

            fu = new FrmAnagraficaPersona(false, false, false);
            fu.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
            DataGridView dgv = new DataGridView();
            dgv.Columns.Add("anaid", "anaid");
            dgv.Rows.Add(1);
            dgv.Rows[0].Cells[0].Value = this.mIdAnagrafica;

            fu = new FrmAnagraficaPersona(false, false, false);
            fu.GridChoice = "";
            fu.Modale = true;
            // If an equivalent form is already open in the parent, this instance is closed and a
            // fresh one is made before showing.
            if (utility.formExistInParent(fu))
            {
                fu.Close();
                fu = new FrmAnagraficaPersona(false, false, false);
                fu.GridChoice = "";
            }
            if (fu != null)
            {
                fu.Modalita = "modifica";    // routine AnagraficaPersona e non childform... 
                if (!((mdiForm)MdiParent).ShowNewForm(fu))
                    fu.Dispose();
                else
                {
                    if (!fu.Modifica(dgv.Rows[0]))
                        fu.Dispose();
                }
            }
        }

        /// <summary>
        /// Reloads name, tax code, birth date and sex from AnagraficaPersona into the form. It
        /// assigns the class field dr, the same row that Aggiorna and CreaImmagineDati later pass
        /// to generaXmlUpdate.
        /// </summary>
        public void AggiornaAnagrafica()
        {
            try
            {
                dr = _dataInterface.returnData("Cognome, Nome," +
                                    "CodiceFiscale, Sesso, dbo.CNV_DATA_NORMAL(DataNascita) as DataNascita",
                                    "AnagraficaPersona", "IdAnagrafica = " + this.mIdAnagrafica, "").Rows[0];

                cognome.Text = dr["cognome"].ToString();
                nome.Text = dr["nome"].ToString();
                codicefiscale.Text = dr["codicefiscale"].ToString();
                datanascita.Text = dr["datanascita"].ToString();
                // Only "M" or "F" (any case) ticks a radio button. Other values leave both as they
                // were.
                if (dr["sesso"].ToString().ToUpper() == "M") this.sessom.Checked = true;
                else if (dr["sesso"].ToString().ToUpper() == "F") sessof.Checked = true;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Binds cboposizionegiuridica to the legal positions matching tipoPos. Single quotes in
        /// tipoPos are doubled so the value stays inside the SQL literal. SelectedIndex = 0 throws
        /// when nothing matches, and that is reported as an SQL loading error.
        /// </summary>
        private void CaricaCboPosizioneGiuridica(string tipoPos)
        {
            try
            {
                // The DataSource is cleared before Items.Clear, because Items can't be modified
                // while the combo is data-bound.
                cboposizionegiuridica.DataSource = null;
                cboposizionegiuridica.Items.Clear();

                DataEntityThier.CaricaComboBox caricacombobox = new DataEntityThier.CaricaComboBox();
                cboposizionegiuridica.DataSource = caricacombobox.CboTipoPosizioneGiuridica(
                                                    "tipoposizionegiuridica = '" + tipoPos.Trim().Replace("'", "''") + "'");
                cboposizionegiuridica.ValueMember = "getKey";
                cboposizionegiuridica.DisplayMember = "getValue";

                cboposizionegiuridica.SelectedIndex = 0;

            }

            catch (System.Exception ex)
            {
                string messaggio = "Errore sql nel caricamento posizione giuridiche\r\n";
                MessageBox.Show(messaggio + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Same filter and binding as CaricaCboPosizioneGiuridica, applied to the combo on the
        /// measures page.
        /// </summary>
        private void CaricaCboPosizioneGiuridicaProvvedimenti(string tipoPos)
        {
            try
            {
                cboposizioneprovvedimenti.DataSource = null;
                cboposizioneprovvedimenti.Items.Clear();

                DataEntityThier.CaricaComboBox caricacombobox = new DataEntityThier.CaricaComboBox();
                cboposizioneprovvedimenti.DataSource = caricacombobox.CboTipoPosizioneGiuridica(
                                                       "tipoposizionegiuridica = '" + tipoPos.Trim().Replace("'", "''") + "'");
                cboposizioneprovvedimenti.ValueMember = "getKey";
                cboposizioneprovvedimenti.DisplayMember = "getValue";
                cboposizioneprovvedimenti.SelectedIndex = 0;
            }

            catch (System.Exception ex)
            {
                string messaggio = "Errore sql nel caricamento posizione giuridiche\r\n";
                MessageBox.Show(messaggio + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Loads every activity code, unfiltered, and selects the first. An empty list throws at
        /// SelectedIndex and is shown as an error.
        /// </summary>
        private void CaricaCboCodiceAttività()
        {
            try
            {
                cbocodiceattivita.DataSource = null;
                cbocodiceattivita.Items.Clear();

                DataEntityThier.CaricaComboBox caricacombobox = new DataEntityThier.CaricaComboBox();
                cbocodiceattivita.DataSource = caricacombobox.CboCodiceAttività();
                cbocodiceattivita.ValueMember = "getKey";
                cbocodiceattivita.DisplayMember = "getValue";

                cbocodiceattivita.SelectedIndex = 0;

            }

            catch (System.Exception ex)
            {
                string messaggio = "Errore sql nel caricamento tabella Codici Attività\r\n";
                MessageBox.Show(messaggio + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Fills the three college combos, first enrolment, measures and transfer, each from its
        /// own CboCollegi call. An exception stops at the combo that failed and leaves the later
        /// ones untouched.
        /// </summary>
        private void CaricaCboCollegi()
        {
            try
            {
                DataEntityThier.CaricaComboBox caricacombobox = new DataEntityThier.CaricaComboBox();
                cbocollegioprimaiscrizione.DataSource = null;
                cbocollegioprimaiscrizione.Items.Clear();
                cbocollegioprimaiscrizione.DataSource = caricacombobox.CboCollegi();
                cbocollegioprimaiscrizione.ValueMember = "getKey";
                cbocollegioprimaiscrizione.DisplayMember = "getValue";
                cbocollegioprimaiscrizione.SelectedIndex = 0;

                cbocollegiprovvedimenti.DataSource = null;
                cbocollegiprovvedimenti.Items.Clear();
                cbocollegiprovvedimenti.DataSource = caricacombobox.CboCollegi();
                cbocollegiprovvedimenti.ValueMember = "getKey";
                cbocollegiprovvedimenti.DisplayMember = "getValue";
                cbocollegiprovvedimenti.SelectedIndex = 0;

                cbocollegiotrasf.DataSource = null;
                cbocollegiotrasf.Items.Clear();
                cbocollegiotrasf.DataSource = caricacombobox.CboCollegi();
                cbocollegiotrasf.ValueMember = "getKey";
                cbocollegiotrasf.DisplayMember = "getValue";
                cbocollegiotrasf.SelectedIndex = 0;

            }

            catch (System.Exception ex)
            {
                string messaggio = "Errore sql nel caricamento tabella Collegi\r\n";
                MessageBox.Show(messaggio + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void CaricaCboTipoDipendenza()
        {
            try
            {
                DataEntityThier.CaricaComboBox caricacombobox = new DataEntityThier.CaricaComboBox();
            }

            catch (System.Exception ex)
            {
                string messaggio = "Errore sql nel caricamento tabella Tipo Dipendenza\r\n";
                MessageBox.Show(messaggio + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

     

        /// <summary>
        /// Both the variation-reason combo and the transfer-reason combo get only reasons where
        /// utilizzoalbo &lt;&gt; 0. dataGridprovvedimenti_DoubleClick reloads this for CA, CS and
        /// IS rows.
        /// </summary>
        private void CaricaCboMotivoVariazione()
        {
            try
            {
                cbomotivovariazione.DataSource = null;
                cbomotivovariazione.Items.Clear();

                DataEntityThier.CaricaComboBox caricacombobox = new DataEntityThier.CaricaComboBox();
                cbomotivovariazione.DataSource = caricacombobox.CboMotivoVariazione("utilizzoalbo <> 0");
                cbomotivovariazione.ValueMember = "getKey";
                cbomotivovariazione.DisplayMember = "getValue";
                cbomotivovariazione.SelectedIndex = 0;

                cbomotivotrasf.DataSource = null;
                cbomotivotrasf.Items.Clear();
                cbomotivotrasf.DataSource = caricacombobox.CboMotivoVariazione("utilizzoalbo <> 0");
                cbomotivotrasf.ValueMember = "getKey";
                cbomotivotrasf.DisplayMember = "getValue";
                cbomotivotrasf.SelectedIndex = 0;

            }

            catch (System.Exception ex)
            {
                string messaggio = "Errore sql nel caricamento motivi\r\n";
                MessageBox.Show(messaggio + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Unfiltered exemption reasons, bound and set to the first entry.
        /// </summary>
        private void CaricaCboMotivoEsoneri()
        {
            try
            {
                cbomotivoesonero.DataSource = null;
                cbomotivoesonero.Items.Clear();

                DataEntityThier.CaricaComboBox caricacombobox = new DataEntityThier.CaricaComboBox();
                cbomotivoesonero.DataSource = caricacombobox.CboMotivoEsoneri();
                cbomotivoesonero.ValueMember = "getKey";
                cbomotivoesonero.DisplayMember = "getValue";
                cbomotivoesonero.SelectedIndex = 0;

            }

            catch (System.Exception ex)
            {
                string messaggio = "Errore sql nel caricamento motivi esonero\r\n";
                MessageBox.Show(messaggio + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Unfiltered sanction reasons, bound and set to the first entry.
        /// </summary>
        private void CaricaCboMotivoSanzioni()
        {
            try
            {
                cbomotivosanzioni.DataSource = null;
                cbomotivosanzioni.Items.Clear();

                DataEntityThier.CaricaComboBox caricacombobox = new DataEntityThier.CaricaComboBox();
                cbomotivosanzioni.DataSource = caricacombobox.CboMotivoSanzioni();
                cbomotivosanzioni.ValueMember = "getKey";
                cbomotivosanzioni.DisplayMember = "getValue";
                cbomotivosanzioni.SelectedIndex = 0;

            }

            catch (System.Exception ex)
            {
                string messaggio = "Errore sql nel caricamento motivi sanzioni\r\n";
                MessageBox.Show(messaggio + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Opens the edit panel for the selected measures row. It clears and enables the text
        /// fields, sets which combos and dates can be edited according to the row's
        /// TipoPosizioneGiuridica, fills the fields, and disables the main save while the panel is
        /// visible.
        /// </summary>
        private void dataGridprovvedimenti_DoubleClick(object sender, EventArgs e)
        {
            if (dataGridprovvedimenti.SelectedRows.Count > 0)
            {
                // Stored 1-based, so every grid access below subtracts 1. Example: the third row
                // has Index 2, so gridRowProvvedimenti is 3 and Rows[2] is read.
                gridRowProvvedimenti = dataGridprovvedimenti.CurrentRow.Index + 1;
                rigaProvvedimenti = RigaDati(dataGridprovvedimenti);
                
                // Only TextBox and MaskedTextBox children are cleared and enabled. Combos and
                // radio buttons are set per position in the switch.
                foreach (Control ctrl in groupBoxprovvedimenti.Controls)
                {
                    toolStripprovvedimenti.Enabled = true;
                    if (ctrl is TextBox | ctrl is MaskedTextBox)
                    {
                        ctrl.Enabled = true;
                        ctrl.Text = string.Empty;
                    }
                }

                matricolaprovvedimenti.Enabled = false;

                // CA/CS: the reason, college and due-fee choice are editable, and so is the start
                // date. IX/ES: everything is locked. IA/AS: only the request date is editable. IS:
                // the reason and both start and end dates are editable. Any other code matches no
                // case, so those controls keep their previous state.
                switch (dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["TipoPosizioneGiuridica"].Value.ToString().Trim().ToUpper())
                {
                    case "CA":
                    case "CS":
                        CaricaCboMotivoVariazione();
                        // The reason list is reloaded before SelectedValue is set, since the IX/ES
                        // and IA/AS branches unbind it.
                        cbomotivovariazione.SelectedValue = dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["IdmotivoVariazione"].Value.ToString();
                        cbomotivovariazione.Enabled = true;
                        cbocollegiprovvedimenti.Enabled = true;
                        // An empty IdCollegi selects value "0" instead of leaving a stale choice.
                        if (dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["IdCollegi"].Value.ToString() != "")
                            cbocollegiprovvedimenti.SelectedValue = dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["IdCollegi"].Value.ToString();
                        else
                            cbocollegiprovvedimenti.SelectedValue = "0";
                        groupBox6.Enabled = true;
                        // Only "S" or "N" ticks a radio button; any other value leaves them as
                        // they were.
                        if (dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["SeQuotaDovuta"].Value.ToString() == "S") sequotadovutasi.Checked = true;
                        if (dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["SeQuotaDovuta"].Value.ToString() == "N") sequotadovutano.Checked = true;
                        datadecorrenza.ReadOnly = false;
                        datascadenza.ReadOnly = true;
                        datarichiesta.ReadOnly = true;
                        break;

                    case "IX":
                    case "ES":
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

                    case "IA":
                    case "AS":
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

                    case "IS":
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
                // Fields are filled after the switch. Cells are looked up by the names of the
                // target controls, so grid column names must match those control names.
                matricolaprovvedimenti.Text = dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["matricola"].Value.ToString();
                CaricaCboPosizioneGiuridicaProvvedimenti(dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].
                                                         Cells["TipoPosizioneGiuridica"].Value.ToString());
                datadecorrenza.Text = dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells[datadecorrenza.Name].Value.ToString();
                datascadenza.Text = dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells[datascadenza.Name].Value.ToString();
                // The request date comes from mDataRichiesta, not from the grid row.
                datarichiesta.Text = this.mDataRichiesta;
                datadelibera.Text = dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells[datadelibera.Name].Value.ToString();
                numerodelibera.Text = dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells[numerodelibera.Name].Value.ToString();

                // The main save stays disabled while the panel is visible, so the record can't be
                // saved mid-edit.
                groupBoxprovvedimenti.Visible = true;
                ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = false;
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


         }
}
