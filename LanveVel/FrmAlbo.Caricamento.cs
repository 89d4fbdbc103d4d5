/*
 * Loads one member record and its related lists into this form, and later packs the form's state
 * into a Hashtable. Modifica takes the id from the first cell of the chosen grid row and locks the
 * identity fields. It then reads the main row into `dr` and copies each column into the DatiAlbo
 * text box that has the same name. For each sub-tab, a shared GridDetailsQuery sets the fields,
 * table, filter and order, `_dataInterface.returnData` runs the query, and the result is bound to
 * that tab's grid. impostaHashTableCampi builds `item` from the controls, radio buttons, grids and
 * the VigFuoco values that Modifica captured, so Modifica must run first for those values to be
 * filled.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using System.Data.SqlClient;

using System.Security.Cryptography.X509Certificates;


using RenviFen;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

using DataEntityThier;
using ZebraINterface;


namespace LanveVel
{
    public partial class FrmAlbo : childForm
    {
        /// <summary>
        /// Component container used by the designer code; it starts as null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Every query in Modifica goes through returnData(fields, table, where, orderBy), which
        /// gives back a DataTable.
        /// </summary>
        private DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Used only for RicavaAnniPeriodi; `utilitiesSupport` below is a second, separate instance
        /// used for normalize and setHashTableItem.
        /// </summary>
        private UtilitiesSupport util = new UtilitiesSupport();
        /// <summary>
        /// Rebuilt by impostaHashTableCampi on each call; it maps lower-case field keys to string
        /// values or to grid objects.
        /// </summary>
        Hashtable item = new Hashtable();
        /// <summary>
        /// One Hashtable per sub-tab, matching the gridRow counters below.
        /// </summary>
        Hashtable itemTrasferimenti = new Hashtable();
        Hashtable itemEsoneri = new Hashtable();
        Hashtable itemSanzioni = new Hashtable();
        Hashtable itemSigilli = new Hashtable();
        Hashtable itemFirma = new Hashtable();
        Hashtable itemProvvSosp = new Hashtable();
        Hashtable itemSospensioni = new Hashtable();
        UtilitiesSupport utilitiesSupport = new UtilitiesSupport();
        /// <summary>
        /// Row indexes for the sub-tab grids, all starting at 0.
        /// </summary>
        int gridRowTrasferimenti = 0;
        int gridRowEsoneri = 0;
        int gridRowSanzioni = 0;
        int gridRowProvvedimenti = 0;
        int gridRowSigilli = 0;
        int gridRowFirma = 0;
        int gridRowProvvSosp = 0;
        private int gridRowSospensioni = 0;
        /// <summary>
        /// Fixed absolute paths on drive Q:; anything that reads them needs that drive mapped.
        /// </summary>
        private string pathSalvaFoto = "Q:\\TiIscritti300\\FotoAnagrafica";
        private string pathImmagFirma = "Q:\\TiIscritti300\\PathModelli\\TessAttribView\\Firma.jpg";
        /// <summary>
        /// Values of the VigFuoco fields as they were loaded, before any user edit; they stay ""
        /// until Modifica fills them and are passed on under the *_Loaded keys.
        /// </summary>
        string mNumIscriz_VigFuocoLoaded = "";
        string mDataIscriz_VigFuocoLoaded = "";
        string mAnnoProt_VigFuocoLoaded = "";
        string mNumProt_VigFuocoLoaded = "";
        string mEmissCertif_VigFuocoLoaded = "";

        /// <summary>
        /// InitializeComponent must run before the rest, because every following line reads or sets
        /// designer-created controls.
        /// </summary>
        public FrmAlbo()
        {
            InitializeComponent();

            groupVariazioni.Visible = false;
            // "\n\r" breaks the checkbox caption over two lines so the long text fits.
            ckAttesaNotificaSosp.Text = "Attiva messaggio notifica sospensione\n\rnon andata a buon fine";
            ckProvvNonUfficializzato.Text = "Provvedimento adottato dal Consiglio\n\re non ancora ufficializzato";
            // The ToolTip is local, but it stays attached to the button after the constructor
            // returns.
            ToolTip btnTip = new ToolTip();
            btnTip.SetToolTip(btnCancellaAnniSosp, "Pulisci campo anni/periodi");

            // AllCells sizes each column to fit both the header and every cell, for all eight
            // sub-tab grids.
            dataGridesoneri.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridfirma.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridprovvedimenti.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridsanzioni.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridsigilli.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridtrasferimenti.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridProvvSosp.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridsospensioni.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        }

        private void FrmAlbo_Load(object sender, EventArgs e)
        {
            // Only a Modalita of "nuovo" (in any letter case) triggers work here; an empty value
            // skips the switch, and any other value matches no case.
            if (Modalita != "")
            {
                //Nuovo o Modifica?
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
        }


        /// <summary>
        /// Returns true when every load step finishes and false after showing an error box. The id
        /// is parsed before the try, so a null or non-numeric first cell throws outside the catch.
        /// </summary>
        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            mIdDatiIscritto = Convert.ToInt32(recordDaModificare.Cells[0].Value.ToString());
            try
            {
                // Locks the read-only fields before the data is written into them.
                impostaCampi();
                Albo _Albo = new Albo();
                
                // `dr` is the member's row, filtered by the numeric id, and every later lookup by
                // column name reads from it.
                dr = _Albo.query("iscritto", "DatiIscritto.IdDatiIscritto = " + mIdDatiIscritto.ToString());

                mIdAnagrafica = Convert.ToInt32(dr["IdAnagrafica"].ToString());
                mDecorrenzaIscrizione = dr["DatadecorrenzaIscrizione"].ToString();
                mDecorrenzaCancellazione = dr["DatadecorrenzaCancellazione"].ToString();
                mDeliberaCancellazione = dr["DataDeliberaCancellazione"].ToString();
                mDataRichiesta = dr["DataRichiesta"].ToString();
                // Trimmed and upper-cased, so " ia " is stored as "IA".
                mPosizGiur = dr["tipoposizionegiuridica"].ToString().Trim().ToUpper();
                mbControlloTesserinoPrec = false;
                
                // For each TextBox or MaskedTextBox, the control's name is used as the column name
                // in `dr`. A control whose name is not a column makes the DataRow indexer throw,
                // and the load ends in the catch.
                foreach (Control ctr in DatiAlbo.Controls)
                {
                    switch (ctr.Name.ToLower().Trim())
                    {
                        // These three controls are skipped, so their text is not taken from `dr`.
                        case "anzianitàcontinuativa":
                        case "anzianitàtotale":
                        case "dataprimaiscrizione":
                            continue;
                    }
                    if (ctr is TextBox || ctr is MaskedTextBox)
                    {
                        ctr.Text = dr[ctr.Name].ToString();
                        switch (ctr.Name.ToLower().Trim())
                        {
                            // Each `continue` moves on to the next control; the text has already
                            // been set, and the case only stores the loaded value as well.
                            case "numiscrizionevigilidelfuoco":
                                mNumIscriz_VigFuocoLoaded = dr[ctr.Name].ToString().Trim();
                                continue;
                            case "dataiscrizionevigilidelfuoco":
                                // An empty value stays ""; otherwise the value becomes a short
                                // date string in the current culture, which drops any time part.
                                mDataIscriz_VigFuocoLoaded = dr[ctr.Name].ToString().Trim() == "" ? "" : Convert.ToDateTime(dr[ctr.Name]).ToShortDateString();
                                continue;
                            case "annoprotvigilidelfuoco":
                                mAnnoProt_VigFuocoLoaded = dr[ctr.Name].ToString();
                                continue;
                            case "numeroprotvigilidelfuoco":
                                mNumProt_VigFuocoLoaded = dr[ctr.Name].ToString();
                                continue;
                            case "emissionecertvigilidelfuoco":
                                mEmissCertif_VigFuocoLoaded = dr[ctr.Name].ToString().Trim() == "" ? "" : Convert.ToDateTime(dr[ctr.Name]).ToShortDateString();
                                continue;
                        }
                    }

                }

                // A value other than "M" or "F" leaves both sex radio buttons unchecked.
                if (dr["sesso"].ToString().ToUpper() == "M")
                    sessom.Checked = true;
                else if(dr["sesso"].ToString().ToUpper() == "F")
                    sessof.Checked = true;
                // Only the exact strings "60" and "100" select a radio button; any other value
                // leaves both unchecked.
                if (dr["basevotodiploma"].ToString() == "60")
                    basevoto60.Checked = true;
                else if (dr["basevotodiploma"].ToString() == "100")
                    basevoto100.Checked = true;
                // Any value other than "S", including an empty one, selects "no".
                if (dr["EsenzioneEsameAbilitazione"].ToString().ToUpper() == "S")
                    esenzioneesamesi.Checked = true;
                else
                    esenzioneesameno.Checked = true;
                // "N" also locks the degree year, the grade and the honours box; any value other
                // than "S" or "N" leaves those controls as the designer set them.
                if (dr["SeGeometraLaureato"].ToString() == "S")
                    segeometralaureatosi.Checked = true;
                else if (dr["SeGeometraLaureato"].ToString() == "N")
                {
                    segeometralaureatono.Checked = true;
                    annolaurea.ReadOnly = true;
                    votolaurea.ReadOnly = true;
                    ckVotoLaureaLode.Enabled = false;
                }
                // Convert.ToBoolean throws InvalidCastException on DBNull, so a null
                // VotoLaureaLode sends the load to the catch.
                ckVotoLaureaLode.Checked = Convert.ToBoolean(dr["VotoLaureaLode"]);
                // The certificate can be issued only while no VigFuoco registration number exists.
                if (numiscrizionevigilidelfuoco.Text.Trim() == "")
                    btnEmettiCertex818.Enabled = true;
                else
                    btnEmettiCertex818.Enabled = false;

                // `&` on bools evaluates all three tests; reprint is enabled only when number,
                // protocol year and protocol number are all non-blank.
                if (numiscrizionevigilidelfuoco.Text.Trim() != "" & annoprotvigilidelfuoco.Text.Trim() != "" & numeroprotvigilidelfuoco.Text.Trim() != "")
                    btnRistampa.Enabled = true;
                else
                    btnRistampa.Enabled = false;

                sericonsegnasigillo.Checked = Convert.ToBoolean(dr["SeRiconsegnaSigillo"]);
                sericonsegnatesserino.Checked = Convert.ToBoolean(dr["sericonsegnatesserino"]);

                // The title takes the form "Dati Albo <matricola>-<cognome> <nome>"; matricola is
                // not trimmed.
                Text = "Dati Albo " + matricola.Text + "-" + cognome.Text.Trim() + " " + nome.Text.Trim();
                // The combos are filled before SelectedValue is assigned; setting it on an empty
                // combo would select nothing.
                CaricaCboPosizioneGiuridica(dr["tipoposizionegiuridica"].ToString());
                CaricaCboCollegi();
                CaricaCboCodiceAttività();
                cbocodiceattivita.SelectedValue = dr["codiceattivita"].ToString().Trim();
                CaricaMedaglie();

                // Seniority is calculated only when the trimmed, upper-cased position is neither
                // "IA" nor "AS".
                if (dr["tipoposizionegiuridica"].ToString().Trim().ToUpper() != "IA" && dr["tipoposizionegiuridica"].ToString().Trim().ToUpper() != "AS")	//Attività annessa
                    CalcolaAnzianità();

                // The history button is shown only when CreaImmagineDati returns true.
                if (CreaImmagineDati() == true)
                {
                    btnstorico.Visible = true;
                }
                else
                {
                    btnstorico.Visible = false;
                }

                #region Provvedimento detraibile
                // This one instance is reused for every sub-tab. Each *GridDetails call overwrites
                // itemName, tableName, whereCond and orderBy, so it must come before the
                // returnData call that uses them.
                GridDetailsQuery _gridDetails = new GridDetailsQuery();
                _gridDetails.AlboGridDetail(mIdDatiIscritto.ToString());

                // Sorted by DataRevoca ascending, not by the orderBy the query object provides.
                DataTable dt = _dataInterface.returnData(_gridDetails.itemName, _gridDetails.tableName, _gridDetails.whereCond, "DataRevoca asc");

                // With no rows the grid is left unbound, and its columns are not touched, so
                // Columns[0] is never read on an empty grid.
                if (dt.Rows.Count != 0)
                {
                    dataGridprovvedimenti.DataSource = dt;
                    dataGridprovvedimenti.Refresh();
                    dataGridprovvedimenti.Columns[0].Visible = false;
                    dataGridprovvedimenti.Columns[1].Visible = false;
                    dataGridprovvedimenti.Columns[2].HeaderText = "Num.Iscr.";
                }

                groupBoxprovvedimenti.Visible = false;
                #endregion

                #region Trasferimenti
                _gridDetails.TrasferimentiGridDetails(mIdDatiIscritto.ToString());

                // The previous table is disposed before `dt` is pointed at the next result.
                dt.Dispose();
                dt = _dataInterface.returnData(_gridDetails.itemName, _gridDetails.tableName, _gridDetails.whereCond, _gridDetails.orderBy);

                if (dt.Rows.Count != 0)
                {
                    dataGridtrasferimenti.DataSource = dt;
                    dataGridtrasferimenti.Refresh();
                    Trasferimenti.Text = "Trasferimenti (" + dt.Rows.Count.ToString() + ")";
                }
                else
                {
                    // With no transfers, a query filtered on Progressivo = 0 is bound instead; it
                    // has the same columns, so Columns[0] to [3] below exist to hide.
                    dt = _dataInterface.returnData(_gridDetails.itemName, _gridDetails.tableName, "Progressivo = 0", _gridDetails.orderBy);
                    dataGridtrasferimenti.DataSource = dt;
                    dataGridtrasferimenti.Refresh();
                }

                dataGridtrasferimenti.Columns[0].Visible = false;
                dataGridtrasferimenti.Columns[1].Visible = false;
                dataGridtrasferimenti.Columns[2].Visible = false;
                dataGridtrasferimenti.Columns[3].Visible = false;

                // Disables every control on the tab and clears its text boxes. The grid and
                // toolstrip are then enabled again, so the user must first pick a row or an
                // action.
                foreach (Control _control in Trasferimenti.Controls)
                {
                    Control con = _control;
                    con.Enabled = false;
                    if (con is TextBox || con is MaskedTextBox)
                    {
                        con.Text = string.Empty;
                    }
                }
                dataGridtrasferimenti.Enabled = true;
                toolStripTrasferimenti.Enabled = true;
                #endregion

                #region Sanzioni
                CaricaCboMotivoSanzioni();
                _gridDetails.SanzioniGridDetails(mIdDatiIscritto.ToString());

                dt.Dispose();
                dt = _dataInterface.returnData(_gridDetails.itemName, _gridDetails.tableName, _gridDetails.whereCond, _gridDetails.orderBy);
                if (dt.Rows.Count != 0)
                {
                    // The caption shows the row count; for example, 3 rows give "Sanzioni (3)".
                    Sanzioni.Text = "Sanzioni (" + dt.Rows.Count.ToString() + ")";
                }
                else
                {
                    // "0=1" matches no row, so this returns an empty table that still has the full
                    // column set for binding and hiding.
                    dt = _dataInterface.returnData(_gridDetails.itemName, _gridDetails.tableName, "0=1", _gridDetails.orderBy);
                }
                dataGridsanzioni.DataSource = dt;
                dataGridsanzioni.Columns[0].Visible = false;
                dataGridsanzioni.Columns[1].Visible = false;
                dataGridsanzioni.Columns[2].Visible = false;
                dataGridsanzioni.Refresh();

                foreach (object _control in Sanzioni.Controls)
                {
                    Control con = (Control)_control;
                    con.Enabled = false;
                    if (con is TextBox || con is MaskedTextBox)
                    {
                        con.Text = string.Empty;
                    }
                }
                dataGridsanzioni.Enabled = true;
                toolStripSanzioni.Enabled = true;
                #endregion

                #region Esoneri
                _gridDetails.EsoneriGridDetails(mIdDatiIscritto.ToString());

                dt.Dispose();
                dt = _dataInterface.returnData(_gridDetails.itemName, _gridDetails.tableName, _gridDetails.whereCond, _gridDetails.orderBy);
                if (dt.Rows.Count != 0)
                {
                    Esoneri.Text = "Esoneri (" + dt.Rows.Count.ToString() + ")";
                }
                else
                {
                    dt = _dataInterface.returnData(_gridDetails.itemName, _gridDetails.tableName, "0=1", _gridDetails.orderBy);
                }
                dataGridesoneri.DataSource = dt;
                // Unlike the other tabs, column 0 stays visible here; only columns 1 and 2 are
                // hidden.
                dataGridesoneri.Columns[1].Visible = false;
                dataGridesoneri.Columns[2].Visible = false;
                dataGridesoneri.Refresh();

               
                foreach (object _control in Esoneri.Controls)
                {
                    Control con = (Control)_control;
                    con.Enabled = false;
                    if (con is TextBox || con is MaskedTextBox)
                    {
                        con.Text = string.Empty;
                    }
                }
                dataGridesoneri.Enabled = true;
                toolStripEsoneri.Enabled = true;
                #endregion

                #region Sigilli
                _gridDetails.SigilliGridDetails(mIdDatiIscritto.ToString());

                dt.Dispose();
                dt = _dataInterface.returnData(_gridDetails.itemName, _gridDetails.tableName, _gridDetails.whereCond, _gridDetails.orderBy);
                if (dt.Rows.Count == 0)
                {
                    dt = _dataInterface.returnData(_gridDetails.itemName, _gridDetails.tableName, "0=1", _gridDetails.orderBy);
                }
                else
                    Sigilli.Text = "Sigilli (*)";
                dataGridsigilli.DataSource = dt;
                dataGridsigilli.Columns[0].Visible = false;
                dataGridsigilli.Columns[1].Visible = false;
                dataGridsigilli.Refresh();

                foreach (object _control in Sigilli.Controls)
                {
                    Control con = (Control)_control;
                    con.Enabled = false;

                    if (con is TextBox || con is MaskedTextBox)
                    {
                        con.Text = string.Empty;
                    }
                }
                dataGridsigilli.Enabled = true;
                toolStripSigilli.Enabled = true;
                #endregion

                #region Firma digitale
                _gridDetails.FirmaDigitaleGridDetails(mIdDatiIscritto.ToString());

                dt.Dispose();
                dt = _dataInterface.returnData(_gridDetails.itemName, _gridDetails.tableName, _gridDetails.whereCond, _gridDetails.orderBy);
                if (dt.Rows.Count == 0)
                {
                    dt = _dataInterface.returnData(_gridDetails.itemName, _gridDetails.tableName, "0=1", _gridDetails.orderBy);
                }
                else
                    FirmaDigitale.Text = "Firma Digitale (*)";
                dataGridfirma.DataSource = dt;
                dataGridfirma.Columns[0].Visible = false;
                dataGridfirma.Columns[1].Visible = false;
                dataGridfirma.Refresh();

                foreach (object _control in FirmaDigitale.Controls)
                {
                    Control con = (Control)_control;
                    con.Enabled = false;

                    if (con is TextBox || con is MaskedTextBox)
                    {
                        con.Text = string.Empty;
                    }
                }
                dataGridfirma.Enabled = true;
                toolStripFirma.Enabled = true;
                #endregion

                #region Stampa Tesserino
                dt.Dispose();
                // The newest release comes first, so Rows[0] is the latest date, shown as
                // dd/MM/yyyy.
                dt = _dataInterface.returnData("dbo.CNV_DATA_NORMAL(DataRilascio) AS DataRilascio", "RilascioTesserini", "IdDatiIscritto = " + mIdDatiIscritto, "DataRilascio Desc");
                if (dt.Rows.Count == 0)
                {
                        // With no card release on record, the notice label is cleared.
                        lblAvviso.Text = "";
                }
                else
                {
                    StampaTess.Text = "Stampa Tesserino (*)";
                    string strdt = Convert.ToDateTime(dt.Rows[0]["DataRilascio"]).ToString("dd/MM/yyyy");
                    lblAvviso.Text = "Tesserino stampato in data " + strdt;
                }

                #endregion

                #region Provvedimento di Sospensione
                _gridDetails.ProvvedimentiSospensioneGridDetails(mIdDatiIscritto.ToString());

                dt.Dispose();
                dt = _dataInterface.returnData(_gridDetails.itemName, _gridDetails.tableName, _gridDetails.whereCond, _gridDetails.orderBy);
                if (dt.Rows.Count != 0)
                {
                    // Each provision row is changed in memory before binding: Periodo is always
                    // rewritten, and Pagato only when a matching fee parameter exists.
                    foreach (DataRow row in dt.Rows)
                    {
                        // aggiorno campo "Periodo" nella griglia con gli anni e periodi indicati nel provvedimento corrente
                        string testoWhere = "IdTestaProvvedimentiSospensioneMorositàAlbo = " + row["IdTestaProvvedimentiSospensioneMorositàAlbo"].ToString();
                        // The years linked to this provision, in order by Anno, are turned into a
                        // single text by RicavaAnniPeriodi.
                        DataTable dtAnni = _dataInterface.returnData("Anno", "AnniProvvedimentiSospensioneMorositàAlbo", testoWhere, "Anno");
                        row["Periodo"] = util.RicavaAnniPeriodi(dtAnni);

                        // calcolo quanto pagato in relazione all'eventuale codice devalore indicato nella tab. param.spese
                        string dataProvv = utilitiesSupport.normalize(row["DataProvvedimento"].ToString(), "datetimenull");

                        // Selects the fee parameter rows whose validity range, DataDecorrenza to
                        // DataTermine, contains the provision date.
                        testoWhere = dataProvv + " Between DataDecorrenza And DataTermine";
                        DataTable dtPar = new DataTable();
                        // When more than one parameter row matches, only the first one's causal
                        // code is used.
                        dtPar = _dataInterface.returnData("IdCodiceCausali", "TabellaParametriSpeseRevoca", testoWhere, "");
                        if (dtPar.Rows.Count != 0)
                        {
                            // Receipts of type 'V' add their amount and every other type subtracts
                            // it; for example, a 'V' of 100 and another of 30 give 70. IsNull
                            // turns "no receipts" into 0.
                            string fields = "IsNull(Sum(Case When D.TipoRicevuta = 'V' Then D.Importo Else D.Importo * -1 End), 0) As Pagato";
                            string tables = "DettaglioRicevute D Inner Join TestaRicevuta T On D.TipoRicevuta = T.TipoRicevuta And D.AnnoRicevuta = T.AnnoRicevuta And D.NumeroRicevuta = T.NumeroRicevuta";
                            // Single quotes in the causal code are doubled so the value stays
                            // inside its SQL string literal.
                            testoWhere = "D.IdCodiceCausali = '" + dtPar.Rows[0]["IdCodiceCausali"].ToString().Replace("'", "''") + "' And T.IdDatiIscritto = " + mIdDatiIscritto;
                            DataTable temp = new DataTable();
                            temp = _dataInterface.returnData(fields, tables, testoWhere, "");
                            // An aggregate without GROUP BY always returns one row, so Rows[0]
                            // exists even when no receipt matches.
                            row["Pagato"] = Convert.ToDecimal(temp.Rows[0]["Pagato"]);
                        }// if parametro revoca
                    }// end foreach

                    dataGridProvvSosp.DataSource = dt;
                    dataGridProvvSosp.Refresh();
                    ProvvSosp.Text = "Rif. provvedimenti Sospensione (" + dt.Rows.Count.ToString() + ")";

                }
                else
                {
                    dt = _dataInterface.returnData(_gridDetails.itemName, _gridDetails.tableName, "0=1", _gridDetails.orderBy);
                    dataGridProvvSosp.DataSource = dt;
                    dataGridProvvSosp.Refresh();
                }

                // Column setup runs after binding in both branches, so it always works on a bound
                // table.
                ImpostadataGridProvvSosp();

                foreach (object _control in ProvvSosp.Controls)
                {
                    Control con = (Control)_control;
                    con.Enabled = false;
                    if (con is TextBox || con is MaskedTextBox)
                    {
                        con.Text = string.Empty;
                    }
                }
                dataGridProvvSosp.Enabled = true;
                toolStripProvvSosp.Enabled = true;
                // Clears the action label, since no provision action is active just after loading.
                lblProvvSospAzione.Text = "";

                // Saving suspensions stays disabled until a later action enables it.
                savetoolStripButtonSospensioni.Enabled = false;

                CaricaCboMotivoVariazioneSospensioni();
                cboMotivoVariazioneSosp.Enabled = false;

                _gridDetails.SospensioniAlboGridDetail(mIdDatiIscritto.ToString());

                dt.Dispose();
                dt = _dataInterface.returnData(_gridDetails.itemName, _gridDetails.tableName, _gridDetails.whereCond, _gridDetails.orderBy);
                if (dt.Rows.Count != 0)
                {
                    Sospensioni.Text = "Sospensioni (" + dt.Rows.Count.ToString() + ")";
                }
                else
                {
                    dt = _dataInterface.returnData(_gridDetails.itemName, _gridDetails.tableName, "0=1", _gridDetails.orderBy);
                }
                dataGridsospensioni.DataSource = dt;
                dataGridsospensioni.Refresh();
                // Columns are hidden by name here, so this step depends on the suspension query
                // returning these exact column names.
                dataGridsospensioni.Columns["IdMotivoVariazione"].Visible = false;
                dataGridsospensioni.Columns["Matricola"].Visible = false;
                dataGridsospensioni.Columns["DataRichiesta"].Visible = false;
                dataGridsospensioni.Columns["IdCollegi"].Visible = false;
                dataGridsospensioni.Columns["SeQuotaDovuta"].Visible = false;
                dataGridsospensioni.Columns["ProgVariazioneGiuridica"].Visible = false;
                dataGridsospensioni.Columns["FlagMainSosp"].Visible = false;

                // mDtSosp is filled by its own returnData call rather than by reusing `dt`, so it
                // is a separate table from the one bound to the grid.
                mDtSosp = new DataTable();
                if (dt.Rows.Count != 0)
                    mDtSosp = _dataInterface.returnData(_gridDetails.itemName, _gridDetails.tableName, _gridDetails.whereCond, _gridDetails.orderBy);
                else
                    mDtSosp = _dataInterface.returnData(_gridDetails.itemName, _gridDetails.tableName, "0=1", _gridDetails.orderBy);
                #endregion

                //Controlla se l'iscritto è inesigibile
                ControlloInesigibilità();

                string strMsgGenerali = "";
                // An empty flag counts as false; otherwise the column value goes through
                // Convert.ToBoolean.
                if (Convert.ToBoolean(dr["SeAttesaNotificaSospensione"].ToString() == "" ? false : dr["SeAttesaNotificaSospensione"]))
                {
                    ckAttesaNotificaSosp.Checked = true;
                    strMsgGenerali = "Attenzione! Notifica di sospensione non andata a buon fine.";
                }
                else
                {
                    ckAttesaNotificaSosp.Checked = false;
                }

                if(Convert.ToBoolean(dr["SeProvvedimentoNonUfficializzato"].ToString()==""? false:dr["SeProvvedimentoNonUfficializzato"]))
                {
                    ckProvvNonUfficializzato.Checked = true;
                    string strMsg = "Attenzione! Provvedimento adottato dal Consiglio e non ancora ufficializzato.";
                    // When both flags are set, the two warnings are joined with a newline into a
                    // single message.
                    if(strMsgGenerali=="")
                        strMsgGenerali = strMsg;
                    else
                        strMsgGenerali += Environment.NewLine +  strMsg;
                }
                else
                {
                    ckProvvNonUfficializzato.Checked = false;
                }

                if (strMsgGenerali != "")
                {
                    // At most one message box is shown, whatever the number of warnings.
                    MessageBox.Show(strMsgGenerali, Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception d)
            {
                // Any failure in the steps above ends here. The controls filled before the error
                // keep their values, and the method returns false.
                string messaggio = "Errore sql nel caricamento dati albo\r\n";
                MessageBox.Show(messaggio + d.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
            }
            return true;
        }


        /// <summary>
        /// Locks the identity, medal and seniority fields so they cannot be edited, and shows the
        /// notification checkbox only to roles that LevelSecurityUser enables for "Mancata notifica
        /// sospensione".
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

            LevelSecurityUser ls_AttesaNotificaSosp = new LevelSecurityUser("Mancata notifica sospensione", Program.userRoles);

            ckAttesaNotificaSosp.Visible = ls_AttesaNotificaSosp.UserEnable;
        }
        /// <summary>
        /// Unlocks the degree fields only when this button becomes checked; the "no" handler does
        /// the locking.
        /// </summary>
        private void segeometralaureatosi_CheckedChanged(object sender, EventArgs e)
        {
            if (segeometralaureatosi.Checked)
            {
                annolaurea.ReadOnly = false;
                votolaurea.ReadOnly = false;
                ckVotoLaureaLode.Enabled = true;
            }
        }

        /// <summary>
        /// Choosing "no" resets degree year and grade to "0" and clears honours, so values from an
        /// earlier "yes" do not remain.
        /// </summary>
        private void segeometralaureatono_CheckedChanged(object sender, EventArgs e)
        {
            if (segeometralaureatono.Checked)
            {
                annolaurea.Text = "0";
                annolaurea.ReadOnly = true;
                votolaurea.Text = "0";
                votolaurea.ReadOnly = true;
                ckVotoLaureaLode.Checked = false;
                ckVotoLaureaLode.Enabled = false;
            }
        }

        /// <summary>
        /// Builds `item` from the current form state: the member id, the DatiAlbo control values,
        /// the radio and checkbox choices as codes, the sub-tab grids that have rows, the loaded
        /// VigFuoco values and the access date.
        /// </summary>
        private void impostaHashTableCampi()
        {
            // Hashtable.Add throws on a duplicate key, so the table is cleared first; without this
            // a second call would fail on its first Add.
            item.Clear();
            item.Add("mIdDatiIscritto", mIdDatiIscritto.ToString());

            // The returned table replaces `item`. Every key added after this must differ from the
            // keys setHashTableItem adds, or Add throws.
            item = utilitiesSupport.setHashTableItem(item, DatiAlbo.Controls, false);

            // "0" stands for "no base chosen" when neither radio button is checked.
            if (basevoto60.Checked)
                item.Add("basevotodiploma", "60");
            else if (basevoto100.Checked)
                item.Add("basevotodiploma", "100");
            else
                item.Add("basevotodiploma", "0");

            // "S" or "N" follow the radio button; "" means neither is checked.
            if (esenzioneesamesi.Checked)
                item.Add("esenzioneesame", "S");
            else if (esenzioneesameno.Checked)
                item.Add("esenzioneesame", "N");
            else
                item.Add("esenzioneesame", "");

            if (segeometralaureatosi.Checked)
                item.Add("segeometralaureato", "S");
            else if (segeometralaureatono.Checked)
                item.Add("segeometralaureato", "N");
            else
                item.Add("segeometralaureato", "");

            // Checkbox flags are stored as "1" or "0" strings.
            if (ckAttesaNotificaSosp.Checked)
                item.Add("seattesanotificasospensione", "1");
            else
                item.Add("seattesanotificasospensione", "0");

            if (ckProvvNonUfficializzato.Checked)
                item.Add("seprovvedimentononufficializzato", "1");
            else
                item.Add("seprovvedimentononufficializzato", "0");

            if (ckVotoLaureaLode.Checked)
                item.Add("votolaurealode", "1");
            else
                item.Add("votolaurealode", "0");

            // A grid with rows adds a "1" flag plus the DataGridView object itself, not a copy of
            // its data. The key spelling, such as "dataGridTrasferimenti", must match the lookup
            // exactly, because Hashtable keys are case-sensitive.
            if (dataGridtrasferimenti.Rows.Count > 0)
            {
                item.Add("Trasferimenti", "1");
                item.Add("dataGridTrasferimenti", dataGridtrasferimenti);
            }
            else
                item.Add("Trasferimenti", "0");

            if (dataGridsanzioni.Rows.Count > 0)
            {
                item.Add("Sanzioni", "1");
                item.Add("dataGridsanzioni", dataGridsanzioni);
            }
            else
                item.Add("Sanzioni", "0");

            if (dataGridesoneri.Rows.Count > 0)
            {
                item.Add("Esoneri", "1");
                item.Add("dataGridesoneri", dataGridesoneri);
            }
            else
                item.Add("Esoneri", "0");

            if (dataGridsigilli.Rows.Count > 0)
            {
                item.Add("Sigilli", "1");
                item.Add("dataGridsigilli", dataGridsigilli);
            }
            else
                item.Add("Sigilli", "0");

            if (dataGridfirma.Rows.Count > 0)
            {
                item.Add("Firma", "1");
                item.Add("dataGridfirma", dataGridfirma);
            }
            else
                item.Add("Firma", "0");

            if (dataGridProvvSosp.Rows.Count > 0)
            {
                item.Add("ProvvSosp", "1");
                item.Add("dataGridProvvSosp", dataGridProvvSosp);
            }
            else
                item.Add("ProvvSosp", "0");

            if (dataGridsospensioni.Rows.Count > 0)
            {
                item.Add("Sospensioni", "1");
                // The key is "dataGridSospensioni" with a capital S, which differs from the field
                // name dataGridsospensioni.
                item.Add("dataGridSospensioni", dataGridsospensioni);
            }
            else
                item.Add("Sospensioni", "0");

            // Kept next to the current field values that setHashTableItem added, so a reader of
            // `item` can compare the VigFuoco fields before and after editing.
            item.Add("NumIscriz_VigFuocoLoaded", mNumIscriz_VigFuocoLoaded);
            item.Add("DataIscriz_VigFuocoLoaded", mDataIscriz_VigFuocoLoaded);
            item.Add("AnnoProt_VigFuocoLoaded", mAnnoProt_VigFuocoLoaded);
            item.Add("NumProt_VigFuocoLoaded", mNumProt_VigFuocoLoaded);
            item.Add("EmissCertif_VigFuocoLoaded", mEmissCertif_VigFuocoLoaded);

            // The access date is stored as a short date string in the current culture.
            item.Add("DataSistemaAccesso", Program.dataSistemaAccesso.ToShortDateString());
        }
    }
}
