/*
 * Fills a read-only inquiry form for one register member. Modifica takes the member's key from the
 * first cell of the chosen row and reads the member's record into the shared field dr. It copies
 * the record into the main tab, fills the combo boxes, the medals and the seniority section, then
 * loads each detail tab (transfers, sanctions, exemptions, seals, digital signature, suspension
 * references, suspensions) from a query prepared by one shared GridDetailsQuery. The combos must
 * be loaded before CalcolaAnzianità, because it reads the position combo and sets the college
 * combo. Double-clicking a transfer row opens that row's fields for viewing, and setToolBarButtons
 * leaves only close, print and help active on the parent toolbar.
 */
namespace LanveVel
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Collections;
    using DataEntityThier;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    /// <summary>
    /// Class <see cref="FrmInquiryAlbo"/> defines the <see cref="FrmInquiryAlbo" />.
    /// </summary>
    public partial class FrmInquiryAlbo : childForm
    {
        #region variaibili
        /// <summary>
        /// Container for the designer-created components of the form.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Shared data access object; every grid, the card lookup and the suspension payment totals
        /// are read through its returnData method, which takes columns, source, filter and order as
        /// separate strings.
        /// </summary>
        DataInterface _dataInterface = new DataInterface();
        Hashtable item = new Hashtable();
        Hashtable itemTrasferimenti = new Hashtable();
        Hashtable itemEsoneri = new Hashtable();
        Hashtable itemSanzioni = new Hashtable();
        Hashtable itemSigilli = new Hashtable();
        Hashtable itemFirma = new Hashtable();
        Hashtable itemProvvSosp = new Hashtable();
        UtilitiesSupport utilitiesSupport = new UtilitiesSupport();
        /// <summary>
        /// Row trackers for the detail grids; the double-click handler stores the current row index
        /// plus one in gridRowTrasferimenti, so any value written by a selection is at least 1,
        /// unlike the starting 0.
        /// </summary>
        int gridRowTrasferimenti = 0;
        int gridRowEsoneri = 0;
        int gridRowSanzioni = 0;
        int gridRowSigilli = 0;
        int gridRowFirma = 0;
        int gridRowProvvSosp = 0;

        #endregion

        #region Costruttore|Metodi Ereditati (Nuovo, Modifica, Elimina)

        /// <summary>
        /// Builds the designer controls first, because the grid settings below need the grid
        /// objects to exist.
        /// </summary>
        public FrmInquiryAlbo()
        {
            InitializeComponent();

            #region Avendo attivato la proprietà DateWithTime di date time picker sono dovuto ricorrere a questa.
            // AllCells makes each column widen to fit the header and every cell, so values that
            // carry a time part are shown in full in all eight detail grids.
            dataGridesoneri.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridfirma.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridprovvedimenti.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridsanzioni.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridsigilli.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridtrasferimenti.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridProvvSosp.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridsospensioni.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            #endregion
        }

        /// <summary>
        /// Reacts only when Modalita is not empty, comparing it without regard to case; any value
        /// other than "nuovo" does nothing here, and the data loading in Modifica is not started
        /// from this handler.
        /// </summary>
        private void FrmInquiryAlbo_Load(object sender, EventArgs e)
        {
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

        /// <summary>
        /// The Nuovo.
        /// </summary>
        public void Nuovo()
        {
        }

        /// <summary>
        /// The Modifica.
        /// </summary>
        /// <param name="recordDaModificare">The recordDaModificare<see cref="DataGridViewRow"/>.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            // Runs before the try, so a first cell that does not convert to an integer throws to
            // the caller instead of showing the error box and returning false.
            mIdDatiIscritto = Convert.ToInt32(recordDaModificare.Cells[0].Value.ToString());
            try
            {
                // Fields are locked before they are filled, so the form opens as read-only.
                impostaCampi();
                Albo cAlbo = new Albo();

                #region Carico i dati dell'iscritto

                // The returned row is kept in the field dr; its column names must match the
                // control names used in the loop below and the flags read near the end of this
                // method.
                dr = cAlbo.query("inquiryiscritto", "DatiIscritto.IdDatiIscritto = " + mIdDatiIscritto.ToString());
                // These values are kept as strings; CalcolaAnzianità later converts the decorrenza
                // iscrizione and delibera cancellazione values back to dates, and a null column
                // becomes an empty string here.
                mIdAnagrafica = Convert.ToInt32(dr["IdAnagrafica"].ToString());
                mDecorrenzaIscrizione = dr["DatadecorrenzaIscrizione"].ToString();
                mDecorrenzaCancellazione = dr["DatadecorrenzaCancellazione"].ToString();
                mDeliberaCancellazione = dr["DataDeliberaCancellazione"].ToString();
                mDataRichiesta = dr["DataRichiesta"].ToString();

                #region Imposto il controlli

                // Each TextBox or MaskedTextBox in the main tab takes the value of the column with
                // the same name; a text control whose name is not a column of dr makes the indexer
                // throw, which the catch turns into the error box and false.
                foreach (Control c in DatiAlbo.Controls)
                {
                    // The name is lowercased and trimmed, so the case labels must be written in
                    // lowercase.
                    switch (c.Name.ToLower().Trim())
                    {
                        // These three boxes are skipped because CalcolaAnzianità fills them from
                        // its own calculation.
                        case "anzianitàcontinuativa":
                        case "anzianitàtotale":
                        case "dataprimaiscrizione":
                            break;
                        default:
                            {
                                // Radio buttons, check boxes and combos are not text controls and
                                // are set one by one below.
                                if (c is TextBox | c is MaskedTextBox) c.Text = dr[c.Name].ToString();
                                break;
                            }
                    }
                }

                #region Dati Albo

                // M or F in either case selects the matching button; any other value leaves both
                // buttons as they were.
                if (dr["sesso"].ToString().ToUpper() == "M") sessom.Checked = true; else if (dr["sesso"].ToString().ToUpper() == "F") sessof.Checked = true;

                // Only the exact strings "60" and "100" match, so a value such as "60.0" selects
                // neither button.
                if (dr["basevotodiploma"].ToString() == "60") basevoto60.Checked = true;
                else if (dr["basevotodiploma"].ToString() == "100") basevoto100.Checked = true;

                // Here anything other than S, including an empty value, selects "no", while the
                // next check sets a button only for an exact uppercase S or N.
                if (dr["EsenzioneEsameAbilitazione"].ToString().ToUpper() == "S") esenzioneesamesi.Checked = true; else esenzioneesameno.Checked = true;

                if (dr["SeGeometraLaureato"].ToString() == "S") segeometralaureatosi.Checked = true;
                else if (dr["SeGeometraLaureato"].ToString() == "N") segeometralaureatono.Checked = true;

                // Convert.ToBoolean throws on a null column, which ends the whole load through the
                // catch; a numeric value counts as true when not zero.
                ckVotoLaureaLode.Checked = Convert.ToBoolean(dr["VotoLaureaLode"]);
                SeVisibileNumeroMobile.Checked = Convert.ToBoolean(dr["SeVisibileNumeroMobile"]);
                SeVisibilePartitaIVA.Checked = Convert.ToBoolean(dr["SeVisibilePartitaIVA"]);
                SeVisibilePosta.Checked = Convert.ToBoolean(dr["SeVisibilePosta"]);
                sericonsegnasigillo.Checked = Convert.ToBoolean(dr["SeRiconsegnaSigillo"]);
                sericonsegnatesserino.Checked = Convert.ToBoolean(dr["sericonsegnatesserino"]);
                #endregion

                // Built from the text boxes filled by the loop above, so it must stay after it;
                // for example matricola 123 gives "Interrogazione Dati Albo 123-" followed by
                // surname and name.
                this.Text = "Interrogazione Dati Albo " + matricola.Text + "-" + cognome.Text.Trim() + " " + nome.Text.Trim();

                #region Combo Posizione Giuridica
                // The combo is bound only to the member's current position, so index 0 is that
                // position and CalcolaAnzianità can read it from SelectedValue.
                CaricaCboPosizioneGiuridica(dr["tipoposizionegiuridica"].ToString());

                #endregion

                #region Combo Collegi

                // Also fills the transfer college combo; it must run before CalcolaAnzianità,
                // which selects the college of first registration in this combo.
                CaricaCboCollegi();
                #endregion

                #region Combo Codice attivita
                // The value is trimmed before selection because the combo keys are compared as
                // exact strings.
                CaricaCboCodiceAttività();
                cbocodiceattivita.SelectedValue = dr["codiceattivita"].ToString().Trim();
                #endregion

                #region Medaglie
                CaricaMedaglie();
                #endregion

                #region Modifica sezione anzianità
                // Seniority is not calculated for positions IA and AS; for those the three
                // seniority boxes keep whatever text they held.
                if (!(dr["tipoposizionegiuridica"].ToString().Trim().ToUpper() == "IA") &&
                        !(dr["tipoposizionegiuridica"].ToString().Trim().ToUpper() == "AS"))
                    CalcolaAnzianità();
                #endregion

                #region Grid Provvedimenti
                // One GridDetailsQuery is reused for every grid; each XxxGridDetails call prepares
                // the item, table, filter and order fields read right after it.
                GridDetailsQuery queryParameters = new GridDetailsQuery();
                queryParameters.AlboGridDetail(mIdDatiIscritto.ToString());
                // This grid is ordered by DataRevoca ascending instead of the query's own order.
                DataTable dTable = _dataInterface.returnData(queryParameters.itemName, queryParameters.tableName,
                    queryParameters.whereCond, "DataRevoca asc");

                // Bound only when rows exist; with no rows the grid keeps its earlier source and
                // the column settings are skipped.
                if (dTable.Rows.Count != 0)
                {
                    dataGridprovvedimenti.DataSource = dTable;
                    dataGridprovvedimenti.Refresh();
                    // Columns are hidden by position, so the column order of the prepared query
                    // must not change.
                    dataGridprovvedimenti.Columns[0].Visible = false;
                    dataGridprovvedimenti.Columns[1].Visible = false;
                    dataGridprovvedimenti.Columns[2].HeaderText = "Num.Iscr.";
                }
                #endregion

                #region Grid Trasferimenti
                queryParameters.TrasferimentiGridDetails(mIdDatiIscritto.ToString());
                dTable.Dispose();
                // The same local variable is reused for every detail query, each replacing the
                // previous table.
                dTable = _dataInterface.returnData(queryParameters.itemName, queryParameters.tableName, queryParameters.whereCond, queryParameters.orderBy);

                if (dTable.Rows.Count != 0)
                {
                    dataGridtrasferimenti.DataSource = dTable;
                    dataGridtrasferimenti.Refresh();
                    // The tab caption shows the row count, for example three rows give
                    // "Trasferimenti (3)".
                    Trasferimenti.Text = "Trasferimenti (" + dTable.Rows.Count.ToString() + ")";
                }
                else
                {
                    // With no rows the query is run again with the filter Progressivo = 0 instead
                    // of the member filter, so the grid is still bound to the query's columns and
                    // the column indices hidden below exist.
                    dTable = _dataInterface.returnData(queryParameters.itemName, queryParameters.tableName, "Progressivo = 0", queryParameters.orderBy);
                    dataGridtrasferimenti.DataSource = dTable;
                    dataGridtrasferimenti.Refresh();
                }

                dataGridtrasferimenti.Columns[0].Visible = false;
                dataGridtrasferimenti.Columns[1].Visible = false;
                dataGridtrasferimenti.Columns[2].Visible = false;
                dataGridtrasferimenti.Columns[3].Visible = false;

                // Every control of the tab is disabled and cleared until a row is double-clicked;
                // the grid and its tool strip are re-enabled after the loop so they stay usable
                // even though the loop disables them too.
                foreach (Control c in Trasferimenti.Controls)
                {
                    c.Enabled = false;
                    if (c is TextBox | c is MaskedTextBox)
                    {
                        c.Text = string.Empty;
                    }
                }
                dataGridtrasferimenti.Enabled = true;
                toolStripTrasferimenti.Enabled = true;

                #endregion

                #region Grid Sanzioni
                // The sanction reason combo is loaded before the grid so it is ready for the tab.
                CaricaCboMotivoSanzioni();
                queryParameters.SanzioniGridDetails(mIdDatiIscritto.ToString());
                dTable.Dispose();
                dTable = _dataInterface.returnData(queryParameters.itemName, queryParameters.tableName, queryParameters.whereCond, queryParameters.orderBy);
                if (dTable.Rows.Count != 0)
                {
                    Sanzioni.Text = "Sanzioni (" + dTable.Rows.Count.ToString() + ")";
                }
                else
                {
                    // The filter 0=1 is never true, so this returns no rows but keeps the columns
                    // needed by the hiding by position below.
                    dTable = _dataInterface.returnData(queryParameters.itemName, queryParameters.tableName, "0=1", queryParameters.orderBy);
                }
                // Unlike the measures grid, this grid is bound in both branches, so the column
                // indices always exist.
                dataGridsanzioni.DataSource = dTable;
                dataGridsanzioni.Columns[0].Visible = false;
                dataGridsanzioni.Columns[1].Visible = false;
                dataGridsanzioni.Columns[2].Visible = false;
                dataGridsanzioni.Refresh();
                foreach (Control c in Sanzioni.Controls)
                {
                    c.Enabled = false;
                    if (c is TextBox | c is MaskedTextBox)
                    {
                        c.Text = string.Empty;
                    }
                }
                dataGridsanzioni.Enabled = true;
                toolStripSanzioni.Enabled = true;
                #endregion

                #region Grid Esoneri
                queryParameters.EsoneriGridDetails(mIdDatiIscritto.ToString());
                dTable.Dispose();
                dTable = _dataInterface.returnData(queryParameters.itemName, queryParameters.tableName, queryParameters.whereCond, queryParameters.orderBy);
                if (dTable.Rows.Count != 0)
                {
                    Esoneri.Text = "Esoneri (" + dTable.Rows.Count.ToString() + ")";
                }
                else
                {
                    dTable = _dataInterface.returnData(queryParameters.itemName, queryParameters.tableName, "0=1", queryParameters.orderBy);
                }
                dataGridesoneri.DataSource = dTable;
                // Columns 1 and 2 are hidden while column 0 stays visible in this grid.
                dataGridesoneri.Columns[1].Visible = false;
                dataGridesoneri.Columns[2].Visible = false;
                dataGridesoneri.Refresh();
                foreach (Control c in Esoneri.Controls)
                {
                    c.Enabled = false;
                    if (c is TextBox | c is MaskedTextBox)
                    {
                        c.Text = string.Empty;
                    }
                }
                dataGridesoneri.Enabled = true;
                toolStripEsoneri.Enabled = true;
                #endregion

                #region Grid Sigilli
                queryParameters.SigilliGridDetails(mIdDatiIscritto.ToString());
                dTable.Dispose();
                dTable = _dataInterface.returnData(queryParameters.itemName, queryParameters.tableName, queryParameters.whereCond, queryParameters.orderBy);
                if (dTable.Rows.Count == 0)
                {
                    dTable = _dataInterface.returnData(queryParameters.itemName, queryParameters.tableName, "0=1", queryParameters.orderBy);
                }
                else Sigilli.Text = "Sigilli (*)";

                dataGridsigilli.DataSource = dTable;
                dataGridsigilli.Columns[0].Visible = false;
                dataGridsigilli.Columns[1].Visible = false;
                dataGridsigilli.Refresh();
                foreach (Control c in Sigilli.Controls)
                {
                    c.Enabled = false;
                    if (c is TextBox | c is MaskedTextBox)
                    {
                        c.Text = string.Empty;
                    }
                }
                dataGridsigilli.Enabled = true;
                toolStripSigilli.Enabled = true;
                #endregion

                #region Grid Firma
                queryParameters.FirmaDigitaleGridDetails(mIdDatiIscritto.ToString());
                dTable.Dispose();
                dTable = _dataInterface.returnData(queryParameters.itemName, queryParameters.tableName, queryParameters.whereCond, queryParameters.orderBy);
                if (dTable.Rows.Count == 0)
                {
                    dTable = _dataInterface.returnData(queryParameters.itemName, queryParameters.tableName, "0=1", queryParameters.orderBy);
                }
                else FirmaDigitale.Text = "Firma Digitale (*)";
                dataGridfirma.DataSource = dTable;
                dataGridfirma.Columns[0].Visible = false;
                dataGridfirma.Columns[1].Visible = false;
                dataGridfirma.Refresh();
                foreach (Control c in FirmaDigitale.Controls)
                {
                    c.Enabled = false;
                    if (c is TextBox | c is MaskedTextBox)
                    {
                        c.Text = string.Empty;
                    }
                }
                dataGridfirma.Enabled = true;
                toolStripFirma.Enabled = true;
                #endregion

                #region Gestione Tesserino
                dTable.Dispose();
                // Ordered by release date descending, so row 0 holds the most recent card release.
                dTable = _dataInterface.returnData("dbo.CNV_DATA_NORMAL(DataRilascio) AS DataRilascio", "RilascioTesserini",
                    "IdDatiIscritto = " + mIdDatiIscritto, "DataRilascio Desc");
                if (dTable.Rows.Count == 0)
                {
                    // No card has been released for the member, so the notice is cleared.
                    lblAvviso.Text = "";
                }
                else
                {
                    // The latest date is shown as day, month and four-digit year separated by
                    // slashes.
                    string vData = Convert.ToDateTime(dTable.Rows[0]["DataRilascio"]).ToString("dd/MM/yyyy");
                    lblAvviso.Text = "Tesserino stampato in data " + vData;
                }
                #endregion

                #region Grid Provvedimenti Sospensione
                queryParameters.ProvvedimentiSospensioneGridDetails(mIdDatiIscritto.ToString());
                dTable.Dispose();
                dTable = _dataInterface.returnData(queryParameters.itemName, queryParameters.tableName, queryParameters.whereCond, queryParameters.orderBy);
                if (dTable.Rows.Count != 0)
                {
                    // Imposto gli anni di competenza
                    foreach (DataRow drSosp in dTable.Rows)
                    {
                        // Each suspension reference row is completed in memory before binding: the
                        // Periodo column is built from its list of years.
                        string filter = "IdTestaProvvedimentiSospensioneMorositàAlbo = " + drSosp["IdTestaProvvedimentiSospensioneMorositàAlbo"].ToString();
                        DataTable dAnni = _dataInterface.returnData("Anno", "AnniProvvedimentiSospensioneMorositàAlbo", filter, "Anno");
                        drSosp["Periodo"] = utilitiesSupport.RicavaAnniPeriodi(dAnni);

                        // The normalized date text is placed straight into the SQL filter to find
                        // the parameter row whose validity range contains the measure date.
                        string sDate = utilitiesSupport.normalize(drSosp["DataProvvedimento"].ToString(), "datetimenull");
                        filter = sDate + " Between DataDecorrenza And DataTermine";
                        DataTable dtTemp = new DataTable();
                        // Only the first parameter row found is used to pick the payment cause
                        // code.
                        dtTemp = _dataInterface.returnData("IdCodiceCausali", "TabellaParametriSpeseRevoca", filter, "");
                        // Se ho trovato il riferimento calcolo quanto pagato dell'importo base
                        if (dtTemp.Rows.Count != 0)
                        {
                            // Filtro sulle sanzioni pagate.
                            string numlbl = "IsNull(Sum(Case When D.TipoRicevuta = 'V' Then D.Importo Else D.Importo * -1 End), 0) As Pagato";
                            // The sum adds receipts of type V and subtracts all other types, for
                            // the cause code and this member; for example a V receipt of 100 and
                            // another of 30 give 70, and IsNull gives 0 when there is no receipt.
                            string fromlbl = "DettaglioRicevute D Inner Join TestaRicevuta T On D.TipoRicevuta = T.TipoRicevuta And D.AnnoRicevuta = T.AnnoRicevuta And D.NumeroRicevuta = T.NumeroRicevuta";
                            filter = "D.IdCodiceCausali = '" + dtTemp.Rows[0]["IdCodiceCausali"].ToString().Replace("'", "''") + "' And T.IdDatiIscritto = " + mIdDatiIscritto;
                            DataTable dtCalcola = new DataTable();
                            dtCalcola = _dataInterface.returnData(numlbl, fromlbl, filter, "");
                            // The total is written into the grid table before binding; with no
                            // matching parameter row Pagato is left as the query returned it.
                            drSosp["Pagato"] = Convert.ToDecimal(dtCalcola.Rows[0]["Pagato"]);
                        }
                    }
                    // The caption counts the references, for example two rows give "Rif.
                    // provvedimenti Sospensione (2)".
                    dataGridProvvSosp.DataSource = dTable;
                    dataGridProvvSosp.Refresh();
                    ProvvSosp.Text = "Rif. provvedimenti Sospensione (" + dTable.Rows.Count.ToString() + ")";
                }
                else
                {
                    dTable = _dataInterface.returnData(queryParameters.itemName, queryParameters.tableName, "0=1", queryParameters.orderBy);
                    dataGridProvvSosp.DataSource = dTable;
                    dataGridProvvSosp.Refresh();
                }

                // Runs after binding in both branches, so the grid setup applies to the empty
                // table as well.
                ImpostadataGridProvvSosp();
                foreach (Control c in ProvvSosp.Controls)
                {
                    c.Enabled = false;
                    if (c is TextBox | c is MaskedTextBox)
                    {
                        c.Text = string.Empty;
                    }
                }
                dataGridProvvSosp.Enabled = true;
                toolStripProvvSosp.Enabled = true;
                // dTable still holds the suspension references here, so the warning appears only
                // when at least one reference exists.
                if (dTable.Rows.Count != 0) // avviso provvedimenti di sospensione
                {
                    MessageBox.Show("Sono presenti dei riferimenti ai provvedimenti di sospensione." + Environment.NewLine + "Verificare lo stato.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                // This combo stays disabled even though the loop above also disabled the tab's
                // controls.
                cboMotivoVariazioneSosp.Enabled = false;

                #endregion

                #region Grid sospensioni

                queryParameters.SospensioniAlboGridDetail(mIdDatiIscritto.ToString());
                dTable.Dispose();
                dTable = _dataInterface.returnData(queryParameters.itemName, queryParameters.tableName, queryParameters.whereCond, queryParameters.orderBy);
                if (dTable.Rows.Count != 0)
                {
                    Sospensioni.Text = "Sospensioni (" + dTable.Rows.Count.ToString() + ")";
                }
                else
                {
                    dTable = _dataInterface.returnData(queryParameters.itemName, queryParameters.tableName, "0=1", queryParameters.orderBy);
                }
                dataGridsospensioni.DataSource = dTable;
                dataGridsospensioni.Refresh();
                // Columns are hidden by name here, so each name must be in the query result; a
                // missing name gives a null column and the load ends in the catch.
                dataGridsospensioni.Columns["IdMotivoVariazione"].Visible = false;
                dataGridsospensioni.Columns["Matricola"].Visible = false;
                dataGridsospensioni.Columns["DataRichiesta"].Visible = false;
                dataGridsospensioni.Columns["IdCollegi"].Visible = false;
                dataGridsospensioni.Columns["SeQuotaDovuta"].Visible = false;
                dataGridsospensioni.Columns["ProgVariazioneGiuridica"].Visible = false;
                dataGridsospensioni.Columns["FlagMainSosp"].Visible = false;

                #endregion

                // Only shows an information message; it does not stop or change the load.
                ControlloInesigibilità();

                #region Notifica Annotazione

                string msg;
                string msg2;
                msg = "";
                //visualizzo la messagebox con le note della notifica di sospensione o della attesa provvedimento non ufficializzato
                if (Convert.ToBoolean(dr["SeAttesaNotificaSospensione"].ToString() == "" ? false : dr["SeAttesaNotificaSospensione"]))
                {
                    msg = "Attenzione! Notifica di sospensione non andata a buon fine.";
                }

                if (Convert.ToBoolean(dr["SeProvvedimentoNonUfficializzato"].ToString() == "" ? false : dr["SeProvvedimentoNonUfficializzato"]))
                {
                    msg2 = "Attenzione! Provvedimento adottato dal Consiglio e non ancora ufficializzato.";

                    // When both flags are set the two warnings are joined with a line break into
                    // one message box.
                    if (msg == "")
                        msg = msg2;
                    else
                        msg = msg + Environment.NewLine + msg2;
                }

                if (msg != "")
                {
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                #endregion

                #endregion

                #endregion
            }
            catch (Exception ex)
            {
                // Any failure inside the try, including the ones in the data conversions above,
                // shows this message with the exception text and makes Modifica return false.
                string messaggio = "Errore sql nel caricamento dati albo\r\n";
                MessageBox.Show(messaggio + ex.Message, this.Text,
                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Reached only when every step of the load finished without an exception.
            return true;
        }

        /// <summary>
        /// Makes the personal data, medal and seniority fields read-only or disabled, so the user
        /// can only view them.
        /// </summary>
        private void impostaCampi()
        {
            matricola.ReadOnly = true;
            cognome.ReadOnly = true;
            nome.ReadOnly = true;
            codicefiscale.ReadOnly = true;
            sessof.Enabled = false;
            sessom.Enabled = false;
            datanascita.ReadOnly = true;
            comunenascita.ReadOnly = true;
            provincianascita.ReadOnly = true;
            residenza.ReadOnly = true;
            postale.ReadOnly = true;
            studio.ReadOnly = true;
            checkBoxArgento.Enabled = false;
            checkBoxOro.Enabled = false;
            checkBoxPlatino.Enabled = false;
            annoargento.ReadOnly = true;
            annooro.ReadOnly = true;
            annoplatino.ReadOnly = true;
            anzianitàcontinuativa.ReadOnly = true;
            anzianitàtotale.ReadOnly = true;
            dataprimaiscrizione.ReadOnly = true;
            cbocollegioprimaiscrizione.Enabled = false;
            sericonsegnasigillo.Enabled = false;
            sericonsegnatesserino.Enabled = false;

        }

        /// <summary>
        /// The Salva.
        /// </summary>
        /// <returns>The <see cref="bool"/>.</returns>
        public override bool Salva()
        {
            return true;
        }

        /// <summary>
        /// The HelpTopic.
        /// </summary>
        public override void HelpTopic()
        {
            // Opens the help file at the topic id of the iscritti entry, passed as the integer
            // value of the enum turned into a string.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.iscritti).ToString());
        }

        /// <summary>
        /// The Elimina.
        /// </summary>
        /// <returns>The <see cref="bool"/>.</returns>
        public override bool Elimina()
        {
            return true;
        }

        /// <summary>
        /// The Insert.
        /// </summary>
        /// <returns>The <see cref="bool"/>.</returns>
        private bool Insert()
        {
            return true;
        } // fine insert

        /// <summary>
        /// The Aggiorna.
        /// </summary>
        /// <returns>The <see cref="bool"/>.</returns>
        bool Aggiorna()
        {
            return true;
        } // fine update

        #endregion

        /// <summary>
        /// The setToolBarButtons.
        /// </summary>
        public override void setToolBarButtons()
        {
            // Every button of the parent toolbar is disabled first, then close, print and help are
            // enabled again; the cast needs the MDI parent to be an mdiForm.
            foreach (ToolStripItem t in ((mdiForm)(this.MdiParent)).ToolStripPrincipale.Items)
            {
                t.Enabled = false;
            }
            ((mdiForm)(this.MdiParent)).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)(this.MdiParent)).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)(this.MdiParent)).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }

        /// <summary>
        /// Each medal is shown only when its year is greater than zero; a zero year leaves the
        /// check box and the year box untouched.
        /// </summary>
        private void CaricaMedaglie()
        {
            // Has its own catch, so a medal failure shows a message but does not stop Modifica.
            try
            {
                CalcolaMedaglie cMedaglie = new CalcolaMedaglie(mIdDatiIscritto);
                if (cMedaglie.AnnoArgento > 0)
                {
                    checkBoxArgento.Checked = true;
                    annoargento.Text = cMedaglie.AnnoArgento.ToString();
                }

                if (cMedaglie.AnnoOro > 0)
                {
                    checkBoxOro.Checked = true;
                    annooro.Text = cMedaglie.AnnoOro.ToString();
                }

                if (cMedaglie.AnnoPlatino > 0)
                {
                    checkBoxPlatino.Checked = true;
                    annoplatino.Text = cMedaglie.AnnoPlatino.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The CalcolaAnzianità.
        /// </summary>
        private void CalcolaAnzianità()
        {

            try
            {
                CalcoloAnzianitàIscritti cAnzianità = new CalcoloAnzianitàIscritti();
                cAnzianità.IdIscritto = mIdDatiIscritto;
                // The end date is 1 January of the access year; the text "01/01/" plus the year
                // reads the same whether the culture puts the day or the month first.
                cAnzianità.DataFine = Convert.ToDateTime("01/01/" + Program.dataSistemaAccesso.Year.ToString());
                cAnzianità.PosizioneGiuridica = cboposizionegiuridica.SelectedValue.ToString();
                // An empty decorrenza string makes Convert.ToDateTime throw, which this method's
                // catch shows as a message while Modifica goes on.
                cAnzianità.DataPrimaIscrizioneCollegio = Convert.ToDateTime(mDecorrenzaIscrizione);
                // The cancellation date is set only for positions CA and CS, read from the
                // delibera date kept by Modifica.
                if (cboposizionegiuridica.SelectedValue.ToString().Trim().ToUpper() == "CA" | cboposizionegiuridica.SelectedValue.ToString().Trim().ToUpper() == "CS")
                    cAnzianità.DataCancellazione = Convert.ToDateTime(mDeliberaCancellazione);
                // The four outputs are read only after the calculation has run.
                cAnzianità.Eseguicalcolo();
                anzianitàtotale.Text = cAnzianità.OutAnniIscrizioneTotali.ToString();
                anzianitàcontinuativa.Text = cAnzianità.OutAnniIscrizioneContinua.ToString();
                dataprimaiscrizione.Text = cAnzianità.OutDataPrimaIscrizioneEffettiva.ToString();
                // The college of first registration is selected by its key turned into a string,
                // so the combo must already be loaded by CaricaCboCollegi.
                cbocollegioprimaiscrizione.SelectedValue = cAnzianità.OutIdCollegioPrimaIscrizione.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The ControlloInesigibilità.
        /// </summary>
        private void ControlloInesigibilità()
        {
            Albo cAlbo = new Albo();

            // A non-null row means at least one verbale exists for the member.
            DataRow drVerbale = cAlbo.query("verbali", "VerbaliEsattoriali.IdDatiIscritto = " + mIdDatiIscritto.ToString());
            if (drVerbale != null)
            {
                MessageBox.Show("Esiste un verbale di Inesigibilità", this.Text,
                                     MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The CaricaCboPosizioneGiuridica.
        /// </summary>
        /// <param name="tipoPos">The tipoPos<see cref="string"/>.</param>
        private void CaricaCboPosizioneGiuridica(string tipoPos)
        {
            try
            {
                // The data source is cleared first because Items.Clear throws while a data source
                // is set.
                cboposizionegiuridica.DataSource = null;
                cboposizionegiuridica.Items.Clear();
                CaricaComboBox cCombo = new CaricaComboBox();
                // Quotes in the position are doubled for SQL, so a value with one quote is sent
                // with two.
                cboposizionegiuridica.DataSource = cCombo.CboTipoPosizioneGiuridica("tipoposizionegiuridica = '" + tipoPos.Trim().Replace("'", "''") + "'");
                // getKey and getValue are the properties of the returned items used as key and
                // display text.
                cboposizionegiuridica.ValueMember = "getKey";
                cboposizionegiuridica.DisplayMember = "getValue";
                // Selecting index 0 throws when the list is empty, and the catch then shows the
                // error message.
                cboposizionegiuridica.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                string messaggio = "Errore sql nel caricamento posizione giuridiche\r\n";
                MessageBox.Show(messaggio + ex.Message, this.Text,
                     MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The CaricaCboCodiceAttività.
        /// </summary>
        private void CaricaCboCodiceAttività()
        {
            try
            {
                cbocodiceattivita.DataSource = null;
                cbocodiceattivita.Items.Clear();
                CaricaComboBox cCombo = new CaricaComboBox();
                // All activity codes are loaded without a filter, and Modifica then selects the
                // member's code.
                cbocodiceattivita.DataSource = cCombo.CboCodiceAttività();
                cbocodiceattivita.ValueMember = "getKey";
                cbocodiceattivita.DisplayMember = "getValue";
                cbocodiceattivita.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                string messaggio = "Errore sql nel caricamento tabella Codici Attività\r\n";
                MessageBox.Show(messaggio + ex.Message, this.Text,
                     MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The CaricaCboCollegi.
        /// </summary>
        private void CaricaCboCollegi()
        {
            try
            {
                CaricaComboBox cCombo = new CaricaComboBox();
                cbocollegioprimaiscrizione.DataSource = null;
                cbocollegioprimaiscrizione.Items.Clear();
                // Each combo is bound to the result of its own call, since two combos bound to one
                // list object would share the selected position.
                cbocollegioprimaiscrizione.DataSource = cCombo.CboCollegi();
                cbocollegioprimaiscrizione.ValueMember = "getKey";
                cbocollegioprimaiscrizione.DisplayMember = "getValue";
                cbocollegioprimaiscrizione.SelectedIndex = 0;

                cbocollegiotrasf.DataSource = null;
                cbocollegiotrasf.Items.Clear();
                cbocollegiotrasf.DataSource = cCombo.CboCollegi();
                cbocollegiotrasf.ValueMember = "getKey";
                cbocollegiotrasf.DisplayMember = "getValue";
                cbocollegiotrasf.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                string messaggio = "Errore sql nel caricamento tabella Collegi\r\n";
                MessageBox.Show(messaggio + ex.Message, this.Text,
                     MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The CaricaCboTipoDipendenza.
        /// </summary>
        private void CaricaCboTipoDipendenza()
        {
            try
            {
                CaricaComboBox cCombo = new CaricaComboBox();
            }
            catch (Exception ex)
            {
                string messaggio = "Errore sql nel caricamento tabella Tipo Dipendenza\r\n";
                MessageBox.Show(messaggio + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The CaricaCboMotivoVariazione.
        /// </summary>
        private void CaricaCboMotivoVariazione()
        {
            try
            {
                CaricaComboBox cCombo = new CaricaComboBox();
                cbomotivotrasf.DataSource = null;
                cbomotivotrasf.Items.Clear();
                // Only reasons with utilizzoalbo not zero are listed; this combo is loaded only
                // when a transfer row is double-clicked.
                cbomotivotrasf.DataSource = cCombo.CboMotivoVariazione("utilizzoalbo <> 0");
                cbomotivotrasf.ValueMember = "getKey";
                cbomotivotrasf.DisplayMember = "getValue";
                cbomotivotrasf.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                string messaggio = "Errore sql nel caricamento motivi\r\n";
                MessageBox.Show(messaggio + ex.Message, Text,
                     MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The CaricaCboMotivoEsoneri.
        /// </summary>
        private void CaricaCboMotivoEsoneri()
        {
            try
            {
                cbomotivoesonero.DataSource = null;
                cbomotivoesonero.Items.Clear();
                CaricaComboBox cCombo = new CaricaComboBox();
                // Fills the exemption reason combo with the same clear, bind and select-first
                // steps as the other loaders.
                cbomotivoesonero.DataSource = cCombo.CboMotivoEsoneri();
                cbomotivoesonero.ValueMember = "getKey";
                cbomotivoesonero.DisplayMember = "getValue";
                cbomotivoesonero.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                string messaggio = "Errore sql nel caricamento motivi esonero\r\n";
                MessageBox.Show(messaggio + ex.Message, this.Text,
                     MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The CaricaCboMotivoSanzioni.
        /// </summary>
        private void CaricaCboMotivoSanzioni()
        {
            try
            {
                cbomotivosanzioni.DataSource = null;
                cbomotivosanzioni.Items.Clear();
                CaricaComboBox cCombo = new CaricaComboBox();
                // Fills the sanction reason combo; Modifica calls it before loading the sanction
                // grid.
                cbomotivosanzioni.DataSource = cCombo.CboMotivoSanzioni();
                cbomotivosanzioni.ValueMember = "getKey";
                cbomotivosanzioni.DisplayMember = "getValue";
                cbomotivosanzioni.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                string messaggio = "Errore sql nel caricamento motivi sanzioni\r\n";
                MessageBox.Show(messaggio + ex.Message, this.Text,
                     MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the transfer tab's fields for the row under the cursor; the check uses
        /// SelectedRows while the values are read from CurrentRow.
        /// </summary>
        private void dataGridTrasferimenti__DoubleClick(object sender, EventArgs e)
        {
            #region Trasferimenti

            if (dataGridtrasferimenti.SelectedRows.Count > 0)
            {
                // Enables and clears every control of the tab, the reverse of what Modifica did
                // when the tab was loaded.
                foreach (Control c in Trasferimenti.Controls)
                {
                    TrasferimentiAzione.Text = "";
                    TrasferimentiAzione.ForeColor = Color.Red;
                    c.Enabled = true;
                    dataGridtrasferimenti.Enabled = true;
                    toolStripTrasferimenti.Enabled = true;
                    if (c is TextBox | c is MaskedTextBox)
                    {
                        c.Text = string.Empty;
                    }
                }

                // The reason combo is reloaded each time, so its first entry is selected before
                // the row's value is applied.
                CaricaCboMotivoVariazione();
                // Stored one-based, then read back with minus one; for example row index 2 is
                // stored as 3 and read as Rows[2].
                gridRowTrasferimenti = dataGridtrasferimenti.CurrentRow.Index + 1;
                dataiscrizionetrasf.Text = dataGridtrasferimenti.Rows[gridRowTrasferimenti - 1].Cells["DataIscrizione"].Value.ToString();
                datacancellazionetrasf.Text = dataGridtrasferimenti.Rows[gridRowTrasferimenti - 1].Cells["DataCancellazione"].Value.ToString();
                // A value of N selects "no"; any other value, including an empty one, selects
                // "yes".
                if (dataGridtrasferimenti.Rows[gridRowTrasferimenti - 1].Cells["RegolaritàContributiva"].Value.ToString() == "N") seregolarecontrno.Checked = true;
                else seregolarecontrsi.Checked = true;
                // A null reason is skipped, so the combo keeps the first entry selected by the
                // reload above.
                if (dataGridtrasferimenti.Rows[gridRowTrasferimenti - 1].Cells["IdMotivoVariazione"].Value != System.DBNull.Value)
                    cbomotivotrasf.SelectedValue = dataGridtrasferimenti.Rows[gridRowTrasferimenti - 1].Cells["IdMotivoVariazione"].Value.ToString();
                // Selects the row's college by its key text in the transfer college combo loaded
                // by CaricaCboCollegi.
                cbocollegiotrasf.SelectedValue = dataGridtrasferimenti.Rows[gridRowTrasferimenti - 1].Cells["IdCollegi"].Value.ToString();
                ((mdiForm)(this.MdiParent)).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = false;
            }
            else
            {
                // Shown when no row is selected; the title uses the form caption in uppercase.
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(),
                          MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            #endregion
        }
    }
}
