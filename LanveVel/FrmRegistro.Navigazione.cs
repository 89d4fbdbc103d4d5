/*
 * Loads one trainee's register record into this child form, keeps the detail grids in step with
 * date edits, and writes the record back. Modifica takes the record id from the chosen grid row
 * and fills the main tab from the queried row dr. It then takes an XML snapshot through
 * CreaImmagineDati and binds the provvedimenti, relazioni, sospensioni, cumuli, professionisti and
 * esoneri tabs. Salva recalculates the traineeship for IP records and runs the two exam-session
 * lookups. After those lookups, impostaHashTableCampi packs the form state into item, which
 * ControlloDati validates and Aggiorna turns into an XML update. The date TextChanged handlers
 * copy valid dates into matching provvedimenti rows.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DataEntityThier;
using RenviFen;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Xsl;
using CrystalDecisions.CrystalReports.Engine;

namespace LanveVel {
    public partial class FrmRegistro : childForm {
        private System.ComponentModel.IContainer components = null;
        private int mIdDatiIscritto = 0;

        int mIdDatiProfessionisti = 0;
        /// <summary>
        /// Set by ControllaSessioneEsami and placed into item; it stays 0 unless the lookup finds
        /// exactly one exam row.
        /// </summary>
        int mIdDettaglioSessioniEsami = 0;
        /// <summary>
        /// Set by VerificaCondizioniPerAggiornamentoDataMaturazioneRequisito; a non-zero value
        /// makes Salva report that the requirement date and the reductions were updated.
        /// </summary>
        int mIdDettSessEsami2 = 0;
        /// <summary>
        /// Shared data access object, used for every grid query in Modifica, for the lookups and
        /// for the final ModifyTable call.
        /// </summary>
        private DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Rebuilt by impostaHashTableCampi from the ids and the control values;
        /// Registro.controlloDati and Registro.generaXmlUpdate read it. Besides strings, it also
        /// holds references to the detail grids themselves.
        /// </summary>
        Hashtable item = new Hashtable();
        Hashtable itemRelazioni = new Hashtable();
        Hashtable itemProfessionisti = new Hashtable();
        Hashtable itemSospensioni = new Hashtable();
        Hashtable itemCumuli = new Hashtable();
        UtilitiesSupport utilitiesSupport = new UtilitiesSupport();
        int gridRowRelazioni = 0;
        int gridRowProfessionisti = 0;
        int gridRowSospensioni = 0;
        int gridRowCumuli = 0;
        int gridRowProvvedimenti = 0;
        DataRow rigaRelazioni, rigaProfessionisti, rigaSospensioni, rigaCumuli, rigaProvvedimenti;
        /// <summary>
        /// When true, Salva's confirmation asks whether the tab edits were confirmed before asking
        /// for the final save.
        /// </summary>
        bool seTabChange = false;
        /// <summary>
        /// seBP and seIP are worked out in Modifica only for CP records and are sent to Registro as
        /// "1" or "0".
        /// </summary>
        bool seBP = false;
        bool seIP = false;
        /// <summary>
        /// Holds the result of GetIfSospensioneRipresa at save time; it picks which follow-up form,
        /// if any, Salva opens after a successful update.
        /// </summary>
        bool seModificaPosGiurSospensione = false;
        /// <summary>
        /// Salva treats DateTime.MinValue as meaning there is no resume date. Any other value is
        /// handed to FrmSospensioneRevocaPraticanti.
        /// </summary>
        DateTime dummydataSospensioneRipresa = DateTime.MinValue;
        /// <summary>
        /// Reduction text read from the exam view and adjusted for training credits; it goes into
        /// item under its own name.
        /// </summary>
        string mStrEventualiRiduzioni = "";
        #region Metodi Obbligatori per la navigazione

        /// <summary>
        /// Every detail grid sizes its columns to the content of all cells, so the headers and the
        /// values loaded in Modifica are fully visible.
        /// </summary>
        public FrmRegistro() {
            InitializeComponent();
            groupVariazioni.Visible = false;
            dataGridprofessionisti.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridrelazioni.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridsospensioni.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridcumuli.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridprovvedimenti.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

        }

        /// <summary>
        /// Only the "nuovo" mode does anything here, and it calls the empty Nuovo; loading an
        /// existing record goes through Modifica instead.
        /// </summary>
        private void FrmRegistro_Load(object sender, EventArgs e) {
            if (Modalita != string.Empty) {
                switch (Modalita.ToLower()) {
                    case "nuovo":
                        Nuovo();
                        break;
                }
            }

        }
        public void Nuovo() {
        }
        /// <summary>
        /// Column 0 of the passed row must hold IdDatiPraticante. Any exception in the loading
        /// steps shows an SQL error message and returns false, leaving the tabs filled only up to
        /// the step that failed.
        /// </summary>
        public override bool Modifica(DataGridViewRow recordDaModificare) {
            mIdDatiPraticante = Convert.ToInt32(recordDaModificare.Cells[0].Value.ToString());

            try {
                // Identity and professional fields are locked before anything is filled, so the
                // record's key data cannot be typed over in this form.
                impostaCampi();

                Registro allData = new Registro();
                dr = allData.query("praticanti", "DatiPraticante.IdDatiPraticante = " + mIdDatiPraticante.ToString());

                mIdAnagrafica = Convert.ToInt32(dr["IdAnagrafica"].ToString());

                // Each TextBox or MaskedTextBox on DatiRegistro reads the dr column with the same
                // name as the control. A text control without a matching column makes the indexer
                // throw, which ends the load in the catch.
                foreach (Control ctrl in DatiRegistro.Controls) {
                    switch (ctrl.Name.ToLower().Trim()) {
                        case "datadeliberaesonero":
                        case "numerodeliberaesonero":
                            //Queste due proprietà sono contornate nella sezione esoneri praticanti
                            continue;
                    }
                    if (ctrl is TextBox | ctrl is MaskedTextBox) ctrl.Text = dr[ctrl.Name].ToString();
                }
                

                // Radio buttons are mapped from codes. Sex is set only for M or F, and the diploma
                // base only for 60 or 100. Instalments are yes only for S, and the traineeship
                // outcome is positive only for P.
                if (dr["sesso"].ToString().ToUpper() == "M") sessom.Checked = true; else if (dr["sesso"].ToString().ToUpper() == "F") sessof.Checked = true;
                if (dr["basevotodiploma"].ToString() == "60") basevoto60.Checked = true; else if (dr["basevotodiploma"].ToString() == "100") basevoto100.Checked = true;

                if (dr["SeRateizzVersamento"].ToString().ToUpper() == "S") seversamentoratesi.Checked = true; else seversamentorateno.Checked = true;
                if (dr["EsitoTirocinio"].ToString().ToUpper() == "P") esitotirociniopositivo.Checked = true; else esitotirociniopositivo.Checked = false;

                Text = "Dati Registro " + matricola.Text + "-" + cognome.Text.Trim() + " " + nome.Text.Trim();
                // The combo is filled with the record's own position only, so it shows that value
                // while staying disabled.
                CaricaCboPosizioneGiuridica(dr["tipoposizionegiuridica"].ToString());

                // IP records are recalculated on load with false; Salva calls the same method with
                // true and stops saving if it returns false.
                if (dr["tipoposizionegiuridica"].ToString().Trim() == "IP") RicalcolaTirocinio(false);

                // The history button is shown only when the snapshot of the loaded data was built
                // without error.
                if (CreaImmagineDati()) {
                    btnstorico.Visible = true;
                } else {
                    btnstorico.Visible = false;
                }


                GridDetailsQuery genStmPratProvvedimenti = new GridDetailsQuery();
                genStmPratProvvedimenti.RegistroGridDetail(mIdDatiPraticante.ToString());
                DataTable dtProvvedimenti = _dataInterface.returnData(genStmPratProvvedimenti.itemName, genStmPratProvvedimenti.tableName, genStmPratProvvedimenti.whereCond, genStmPratProvvedimenti.orderBy);

 
                // An empty result leaves the provvedimenti grid unbound. Otherwise column 1 is
                // hidden and column 0 is relabelled.
                if (dtProvvedimenti.Rows.Count != 0) {
                    dataGridprovvedimenti.DataSource = dtProvvedimenti;

                    dataGridprovvedimenti.Columns[1].Visible = false;
                    dataGridprovvedimenti.Columns[0].HeaderText = "Num.Iscr.";
                    dataGridprovvedimenti.Refresh();


                }

                // For CP records the rows are scanned in grid order. An IP row sets seIP only if
                // no BP row has been met yet, and a BP row clears seIP and sets seBP. For rows IP
                // then BP the result is seIP false and seBP true; for BP then IP, seIP stays
                // false.
                if (dr["tipoposizionegiuridica"].ToString().Trim().ToUpper() == "CP") {
                    foreach (DataGridViewRow row in dataGridprovvedimenti.Rows) {
                        if (row.Cells["tipoposizionegiuridica"].Value.ToString().Trim().ToUpper() == "IP" && !seBP) {
                            seIP = true;
                        }
                        if (row.Cells["tipoposizionegiuridica"].Value.ToString().Trim().ToUpper() == "BP") {
                            seIP = false;
                            seBP = true;
                        }
                    }
                }
                groupBoxprovvedimenti.Visible = false;

                GridDetailsQuery genStmPrat = new GridDetailsQuery();
                genStmPrat.RelazioniGridDetail(mIdDatiPraticante.ToString());
                // One DataTable variable is reused for every tab, and the previous table is
                // disposed before the next query replaces it.
                dtProvvedimenti.Dispose();
                dtProvvedimenti = _dataInterface.returnData(genStmPrat.itemName, genStmPrat.tableName, genStmPrat.whereCond, genStmPrat.orderBy);
                if (dtProvvedimenti.Rows.Count != 0) {
                    dataGridrelazioni.DataSource = dtProvvedimenti;
                    dataGridrelazioni.Refresh();
                    dataGridrelazioni.Columns[0].Visible = false;
                    Relazioni.Text = "Relazioni (" + dtProvvedimenti.Rows.Count.ToString() + ")";
                } else {
                    // With no relazioni, the grid is still bound to a query filtered on id 0. This
                    // gives it its column set, so hiding Columns[0] does not fail on an unbound
                    // grid.
                    dtProvvedimenti = _dataInterface.returnData(genStmPrat.itemName, genStmPrat.tableName, "Idrelazioni = 0", genStmPrat.orderBy);
                    dataGridrelazioni.DataSource = dtProvvedimenti;
                    dataGridrelazioni.Refresh();
                    dataGridrelazioni.Columns[0].Visible = false;
                }

                datainiziotirocinioview.Text = datainiziotirocinio.Text;
                datainiziotirocinioview.ReadOnly = true;

                CaricaCboMotivoSospensione();
                // Each *GridDetail call sets the itemName, tableName, whereCond and orderBy that
                // the following returnData call reads.
                genStmPrat.SospensioniGridDetail(mIdDatiPraticante.ToString());
                dtProvvedimenti.Dispose();
                dtProvvedimenti = _dataInterface.returnData(genStmPrat.itemName, genStmPrat.tableName, genStmPrat.whereCond, genStmPrat.orderBy);
                if (dtProvvedimenti.Rows.Count != 0) {
                    dataGridsospensioni.DataSource = dtProvvedimenti;
                    dataGridsospensioni.Refresh();
                    dataGridsospensioni.Columns[0].Visible = false;
                    dataGridsospensioni.Columns[1].Visible = false;
                    Sospensioni.Text = "Sospensioni (" + dtProvvedimenti.Rows.Count.ToString() + ")";
                } else {
                    // The "0=1" filter returns the view's columns with no rows, so the
                    // hidden-column settings below still have columns to act on.
                    dtProvvedimenti = _dataInterface.returnData(genStmPrat.itemName, genStmPrat.tableName, "0=1", genStmPrat.orderBy);
                    dataGridsospensioni.DataSource = dtProvvedimenti;
                    dataGridsospensioni.Refresh();
                    dataGridsospensioni.Columns[0].Visible = false;
                    dataGridsospensioni.Columns[1].Visible = false;
                }

                // The tipo dipendenza and collegi combos are loaded before the cumuli grid is
                // bound.
                genStmPrat.CumuliGridDetail(mIdDatiPraticante.ToString());
                CaricaCboTipoDipendenza();
                CaricaCboCollegi("Cumulo");
                dtProvvedimenti.Dispose();
                dtProvvedimenti = _dataInterface.returnData(genStmPrat.itemName, genStmPrat.tableName, genStmPrat.whereCond, genStmPrat.orderBy);
                if (dtProvvedimenti.Rows.Count != 0) {
                    dataGridcumuli.DataSource = dtProvvedimenti;
                    dataGridcumuli.Refresh();
                    dataGridcumuli.Columns[0].Visible = false;
                    dataGridcumuli.Columns[1].Visible = false;
                    Cumulo.Text = "Cumuli (" + dtProvvedimenti.Rows.Count.ToString() + ")";
                } else {
                    dtProvvedimenti = _dataInterface.returnData(genStmPrat.itemName, genStmPrat.tableName, "0=1", genStmPrat.orderBy);
                    dataGridcumuli.DataSource = dtProvvedimenti;
                    dataGridcumuli.Refresh();
                    dataGridcumuli.Columns[0].Visible = false;
                    dataGridcumuli.Columns[1].Visible = false;
                }

                genStmPrat.ProfessionistiGridDetail(mIdDatiPraticante.ToString());
                CaricaCboCollegi("Professionisti");
                dtProvvedimenti.Dispose();
                dtProvvedimenti = _dataInterface.returnData(genStmPrat.itemName, genStmPrat.tableName, genStmPrat.whereCond, genStmPrat.orderBy);
                if (dtProvvedimenti.Rows.Count != 0) {
                    dataGridprofessionisti.DataSource = dtProvvedimenti;
                    dataGridprofessionisti.Refresh();
                    dataGridprofessionisti.Columns[0].Visible = false;
                    dataGridprofessionisti.Columns[1].Visible = false;
                    // The professionisti grid hides its first four columns, both when rows are
                    // found and in the empty branch.
                    dataGridprofessionisti.Columns[2].Visible = false;
                    dataGridprofessionisti.Columns[3].Visible = false;
                    Professionisti.Text = "Professionisti (" + dtProvvedimenti.Rows.Count.ToString() + ")";
                } else {
                    dtProvvedimenti = _dataInterface.returnData(genStmPrat.itemName, genStmPrat.tableName, "0=1", genStmPrat.orderBy);
                    dataGridprofessionisti.DataSource = dtProvvedimenti;
                    dataGridprofessionisti.Refresh();
                    dataGridprofessionisti.Columns[0].Visible = false;
                    dataGridprofessionisti.Columns[1].Visible = false;
                    dataGridprofessionisti.Columns[2].Visible = false;
                    dataGridprofessionisti.Columns[3].Visible = false;
                }



                genStmPrat.EsoneriPraticantiGridDetails(mIdDatiPraticante.ToString());
                CaricaCboMotivoEsoneri();
                dtProvvedimenti.Dispose();
                dtProvvedimenti = _dataInterface.returnData(genStmPrat.itemName, genStmPrat.tableName, genStmPrat.whereCond, genStmPrat.orderBy);
                // Only the first esoneri row fills the delibera date, delibera number and motive.
                // With no rows these controls keep whatever they already showed.
                if (dtProvvedimenti.Rows.Count != 0) {
                    datadeliberaesonero.Text = dtProvvedimenti.Rows[0]["DataDelibera"].ToString();
                    numerodeliberaesonero.Text = dtProvvedimenti.Rows[0]["NumeroDelibera"].ToString();
                    cbomotivoesonero.SelectedValue = dtProvvedimenti.Rows[0]["IdMotivoEsonero"].ToString();
                }

                // Every control on the Professionisti tab is disabled. Text boxes are then cleared
                // and re-enabled as read-only, and the grid and tool strip are switched back on
                // after the loop.
                foreach (Control ctrl in Professionisti.Controls) {
                    ctrl.Enabled = false;
                    if (ctrl is TextBox | ctrl is MaskedTextBox) {
                        ctrl.Text = string.Empty;
                        ctrl.Enabled = true;
                        if (ctrl is TextBox) {
                            TextBox txt = ((TextBox)ctrl);
                            txt.ReadOnly = true;
                        }
                        else {
                            MaskedTextBox txt = ((MaskedTextBox)ctrl);
                            txt.ReadOnly = true;
                        }
                    }
                }

                dataGridprofessionisti.Enabled = true;
                toolStripProfessionisti.Enabled = true;
            } catch (Exception ex) {
                string strMessage = "Errore sql nel caricamento dati registro" + "\r\n";
                MessageBox.Show(strMessage + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            } finally {
            }
            return true;
        }
        /// <summary>
        /// Besides locking fields, this checks sesospvalidasi as the default choice.
        /// </summary>
        private void impostaCampi() {
            matricola.ReadOnly = true;
            cognome.ReadOnly = true;
            nome.ReadOnly = true;
            codicefiscale.ReadOnly = true;
            sessof.Enabled = false;
            sessom.Enabled = false;
            cboposizionegiuridica.Enabled = false;
            datanascita.ReadOnly = true;
            cbotipoprofessionista.Enabled = false;
            numeroprofessionista.ReadOnly = true;
            subcodiceprofessionista.ReadOnly = true;
            cognomeprofessionista.ReadOnly = true;
            dataiscrizioneprofessionista.ReadOnly = true;
            nomeprofessionista.ReadOnly = true;
            codicefiscaleprofessionista.ReadOnly = true;
            cbocollegio.Enabled = false;
            sesospvalidasi.Checked = true;
        }
        /// <summary>
        /// Clear comes first because Hashtable.Add throws on a key already present, and this runs
        /// both at load, through CreaImmagineDati, and at save.
        /// </summary>
        private void impostaHashTableCampi() {
            item.Clear();
            item.Add("mIdDatiPraticante", mIdDatiPraticante.ToString());
            item.Add("mIdDettaglioSessioniEsami", mIdDettaglioSessioniEsami.ToString());
            item.Add("mIdDettSessEsami2", mIdDettSessEsami2.ToString());
            item.Add("mStrEventualiRiduzioni", mStrEventualiRiduzioni);
            item = utilitiesSupport.setHashTableItem(item, DatiRegistro.Controls, false);

            // Radio choices become codes. The diploma base becomes "60", "100" or "0" when neither
            // is checked, and instalments become "S", "N" or "" when neither is checked.
            if (basevoto60.Checked) item.Add("basevotodiploma", "60");
            else if (basevoto100.Checked) item.Add("basevotodiploma", "100");
            else item.Add("basevotodiploma", "0");

            if (seversamentoratesi.Checked) item.Add("seversamentorate", "S");
            else if (seversamentorateno.Checked) item.Add("seversamentorate", "N");
            else item.Add("seversamentorate", "");

            if (seIP) item.Add("seIP", "1"); else item.Add("seIP", "0");
            if (seBP) item.Add("seBP", "1"); else item.Add("seBP", "0");

            // For each detail grid a "1" or "0" flag is added. When rows exist, the date from the
            // grid's first row in its current order and the grid object itself are added too.
            if (dataGridrelazioni.Rows.Count > 0) {
                item.Add("Relazioni", "1");
                item.Add("dataRelazione", dataGridrelazioni.Rows[0].Cells["dataRelazione"].Value.ToString());
                item.Add("dataGridrelazioni", dataGridrelazioni);
            } else item.Add("Relazioni", "0");


            if (dataGridsospensioni.Rows.Count > 0) {
                item.Add("Sospensioni", "1");
                item.Add("dataSospensione", dataGridsospensioni.Rows[0].Cells["dataSospensione"].Value.ToString());
                item.Add("dataGridsospensioni", dataGridsospensioni);
            } else item.Add("Sospensioni", "0");


            if (dataGridcumuli.Rows.Count > 0) {
                item.Add("Cumuli", "1");
                item.Add("datainizio", dataGridcumuli.Rows[0].Cells["datainizio"].Value.ToString());
                item.Add("dataGridcumuli", dataGridcumuli);
            } else item.Add("Cumuli", "0");

            if (dataGridprofessionisti.Rows.Count > 0) {
                item.Add("Professionisti", "1");
                item.Add("dataGridprofessionisti", dataGridprofessionisti);
            } else item.Add("Professionisti", "0");

        }

        /// <summary>
        /// Looks up the exam detail id used for the grade update. Returns false, after a message,
        /// only on an exception such as non-numeric year text.
        /// </summary>
        bool ControllaSessioneEsami() {
            try {
                mIdDettaglioSessioniEsami = 0;
                //find the exam session idsessioniesami from idiscritto
                int intAnnoEsame = (annoesameabilitazione.Text == "" ? 0 : Convert.ToInt32(annoesameabilitazione.Text));
                if (intAnnoEsame == 0) {
                    string strAnnoEsame = item["annoesameabilitazione"].ToString().Trim() == "0" ? "" : item["annoesameabilitazione"].ToString().Trim();
                    if (strAnnoEsame != "") {
                        intAnnoEsame = Convert.ToInt32(item["annoesameabilitazione"]);
                    }
                }
                if (intAnnoEsame != 0) {
                    string where = "IdDatiPraticante = " + mIdDatiPraticante + " And Anno = " + intAnnoEsame;
                    DataTable dt = _dataInterface.returnData("IdDettaglioSessioniEsami", "ViewCandidatiEffettiviEsami", where, "");
                    // Zero or several matching rows leave the id at 0.
                    if (dt.Rows.Count == 1) {
                        mIdDettaglioSessioniEsami = Convert.ToInt32(dt.Rows[0][0]);
                    }
                }
                return true;
            } catch (Exception ex) {
                string strMessage = "Errore nell'acquisizione dati sessione esami (per l'aggiornamento del voto)" + "\r\n";
                MessageBox.Show(strMessage + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Looks for the trainee's candidate row in the session of Program.annoAccesso whose exam
        /// start date is still after the access date. The date is written with ToShortDateString
        /// and read by SQL Server conversion style 103, which is day/month/year. A match sets
        /// mIdDettSessEsami2 and adjusts the reduction text.
        /// </summary>
        private bool VerificaCondizioniPerAggiornamentoDataMaturazioneRequisito() {

            try {
                mIdDettSessEsami2 = 0;
                //find the exam session idsessioniesami from idiscritto
                string where = "IdDatiPraticante = " + mIdDatiPraticante + " And Anno = " + Program.annoAccesso + " And Convert(Datetime, '" + Program.dataSistemaAccesso.ToShortDateString() + "', 103) < (Select DataInizioEsami From TestaSessioniEsamiPraticanti Where TestaSessioniEsamiPraticanti.IdTesta = ViewCandidatiEffettiviEsami.IdTesta And TestaSessioniEsamiPraticanti.Progressivo = ViewCandidatiEffettiviEsami.Progressivo)";
                DataTable dt = _dataInterface.returnData("IdDettaglioSessioniEsami, EventualiRiduzioni", "ViewCandidatiEffettiviEsami", where, "");
                if (dt.Rows.Count == 1) {
                    mIdDettSessEsami2 = Convert.ToInt32(dt.Rows[0]["IdDettaglioSessioniEsami"]);
                }
                //Riconoscimento crediti formativi nelle riduzioni
                mStrEventualiRiduzioni = "";
                bool seFound = false;
                // A non-zero id means the query returned exactly one row, so reading Rows[0] below
                // is backed by that check.
                if (mIdDettSessEsami2 != 0) {
                    foreach (DataGridViewRow row in dataGridcumuli.Rows) {
                        if (row.Cells["Codice"].Value.ToString().Trim().ToUpper() == "F") {
                            seFound = true;
                            break;
                        }
                    }
                    mStrEventualiRiduzioni = dt.Rows[0]["EventualiRiduzioni"].ToString();
                    // A cumuli row with code F makes sure the credits phrase is present, appended
                    // after a space. For example, "Riduzione X" becomes "Riduzione X
                    // Riconoscimento crediti formativi". With no F row the phrase is removed in
                    // either casing and the text trimmed, so "Riconoscimento crediti formativi
                    // Riduzione X" becomes "Riduzione X".
                    if (seFound) {
                        if (mStrEventualiRiduzioni.ToLower().IndexOf("riconoscimento crediti formativi") == -1) {
                            mStrEventualiRiduzioni += mStrEventualiRiduzioni == "" ? "Riconoscimento crediti formativi" : " Riconoscimento crediti formativi";
                        }
                    } else {
                        if (mStrEventualiRiduzioni.ToLower().IndexOf("riconoscimento crediti formativi") != -1) {
                            mStrEventualiRiduzioni = mStrEventualiRiduzioni.Replace("Riconoscimento crediti formativi", "").Replace("riconoscimento crediti formativi", "").Trim();
                        }
                    }
                }
                //Fine Riconoscimento crediti formativi nelle riduzioni

                return true;
            } catch (Exception ex) {
                string strMessage = "Errore nell'acquisizione dati sessione esami (per eventuale aggiornamento della data maturazione requisito)" + "\r\n";
                MessageBox.Show(strMessage + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Returns false only when the IP traineeship recalculation fails. When a lookup fails, its
        /// message has already been shown and this returns true without saving; it also returns
        /// true when validation fails or the user answers No.
        /// </summary>
        public override bool Salva() {
            seModificaPosGiurSospensione = false;
            if (cboposizionegiuridica.SelectedValue.ToString().Trim().ToUpper() == "IP") {
                if (!RicalcolaTirocinio(true)) return false;
            }
            // The lookups must run before impostaHashTableCampi, because item copies the ids and
            // reduction text they set.
            seModificaPosGiurSospensione = GetIfSospensioneRipresa();
            if (!ControllaSessioneEsami()) {
                return true;

            }

            if (!VerificaCondizioniPerAggiornamentoDataMaturazioneRequisito()) {
                return true;
            }


            impostaHashTableCampi();

            // ControlloDati can return true even after showing a message, when Registro marks the
            // problem as tab-level.
            if (ControlloDati()) {
                if (MessageBox.Show(!seTabChange ? "Conferma salvataggio finale?" : "Le rettifiche sulle schede sono state confermate? Conferma salvataggio finale?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                    // Only "modifica" mode writes anything after the confirmation.
                    switch (Modalita.ToLower()) {
                        case "modifica":
                            if (Aggiorna()) {
                                if (mIdDettSessEsami2 != 0) {
                                    string messaggio = "Aggiornamento 'data maturazione requisito' ed 'eventuali riduzioni per crediti formativi' effettuato con successo" + System.Environment.NewLine + "(Esami Stato Praticanti)";
                                    MessageBox.Show(messaggio, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                // A PS position with a resume date and no flag from
                                // GetIfSospensioneRipresa opens FrmSospensioneRevocaPraticanti. It
                                // gets a one-row grid, built in memory, holding the trainee id and
                                // the resume date, which is passed to its Modifica as if chosen
                                // from a list. This form then disposes itself.
                                if (!seModificaPosGiurSospensione && dummydataSospensioneRipresa != DateTime.MinValue && cboposizionegiuridica.SelectedValue.ToString().Trim().ToUpper() == "PS") {
                                    childForm formTarget = null;
                                    //Verifica se la form è già aperta
                                    Utilities ut = new Utilities(Program.Global_MdiForm);

                                    formTarget = new FrmSospensioneRevocaPraticanti();
                                    formTarget.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                                    DataGridView dg = new DataGridView();
                                    dg.Columns.Add("IdDatiPraticante", "IdDatiPraticante");
                                    dg.Columns.Add("dataRipresaSos", "dataRipresaSos");
                                    dg.Rows.Add(1);
                                    dg.Rows[0].Cells[0].Value = mIdDatiPraticante;
                                    dg.Rows[0].Cells[1].Value = dummydataSospensioneRipresa;
                                    formTarget = new FrmSospensioneRevocaPraticanti();
                                    formTarget.GridChoice = "";

                                    formTarget.Modale = true;
                                    // When formExistInParent reports the form already open in the
                                    // MDI parent, the candidate instance is closed and replaced
                                    // with a fresh one before it is shown.
                                    if (ut.formExistInParent(formTarget)) {
                                        formTarget.Close();
                                        formTarget = new FrmSospensioneRevocaPraticanti();
                                        formTarget.GridChoice = "";
                                    }
                                    if (formTarget != null) {
                                        //Apro la form in modalità modifica
                                        formTarget.Modalita = "modifica";
                                        // The target is disposed if the MDI parent refuses to show
                                        // it or if its own Modifica fails to load the row.
                                        if (!((mdiForm)MdiParent).ShowNewForm(formTarget))
                                            formTarget.Dispose();
                                        else {
                                            if (!formTarget.Modifica(dg.Rows[0])) formTarget.Dispose();
                                        }
                                    }
                                    Dispose();
                                } else if (seModificaPosGiurSospensione && cboposizionegiuridica.SelectedValue.ToString().Trim().ToUpper() == "IP") {
                                    childForm formTarget = null;
                                    //Verifica se la form è già aperta
                                    Utilities ut = new Utilities(Program.Global_MdiForm);

                                    formTarget = new FrmSospensioneRevocaPraticanti();
                                    formTarget.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
                                    DataGridView dg = new DataGridView();
                                    dg.Columns.Add("IdDatiPraticante", "IdDatiPraticante");
                                    dg.Columns.Add("dataRipresaSos", "dataRipresaSos");
                                    dg.Rows.Add(1);
                                    dg.Rows[0].Cells[0].Value = mIdDatiPraticante;
                                    dg.Rows[0].Cells[1].Value = dummydataSospensioneRipresa;
                                    formTarget = new FrmSospensioneRevocaPraticanti();
                                    formTarget.GridChoice = "";

                                    formTarget.Modale = true;
                                    if (ut.formExistInParent(formTarget)) {
                                        formTarget.Close();
                                        formTarget = new FrmSospensioneRevocaPraticanti();
                                        formTarget.GridChoice = "";
                                    }
                                    if (formTarget != null) {
                                        //Apro la form in modalità modifica
                                        formTarget.Modalita = "modifica";
                                        if (!((mdiForm)MdiParent).ShowNewForm(formTarget))
                                            formTarget.Dispose();
                                        else {
                                            if (!formTarget.Modifica(dg.Rows[0])) formTarget.Dispose();
                                        }
                                    }
                                    Dispose();
                                } else {
                                    // With no follow-up form, this form closes and refreshes the
                                    // opener's list when the opener is the frmGrid.
                                    Dispose();
                                    if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                                }
                            }
                            break;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Opens the help file at the praticanti topic, passing the enum value as a topic id
        /// string.
        /// </summary>
        public override void HelpTopic() {
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.praticanti).ToString());
        }
        public override bool Elimina() {
            return true;
        }

        #endregion Metodi Obbligatori per la navigazione

        /// <summary>
        /// Validation is done by Registro.controlloDati on item. On failure the first tab is shown
        /// with the message. A tab-level problem still returns true; otherwise the control on
        /// DatiRegistro whose name was returned gets focus and false stops the save.
        /// </summary>
        bool ControlloDati() {
            Registro obj = new Registro();
            string controlloMessage;
            string controlloControl;
            bool controlloTab;
            if (obj.controlloDati(item, out controlloMessage, out controlloControl, out controlloTab)) {
                return true;
            } else {
                DatiRegistro.Show();
                DatiRegistroPraticanti.SelectedIndex = 0;
                MessageBox.Show(controlloMessage, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (controlloTab) return true;
                foreach (Control ctrl in DatiRegistro.Controls) {
                    if (ctrl.Name == controlloControl) {
                        ctrl.Focus();
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// Builds item from the freshly loaded controls and asks Registro for the update XML
        /// against dr, keeping it in xImageDati. Any failure, including an exception, yields false,
        /// which Modifica uses to hide the history button.
        /// </summary>
        private bool CreaImmagineDati() {
            try {
                impostaHashTableCampi();

                Registro obj = new Registro();
                XDocument xImage;
                string message;
                if (obj.generaXmlUpdate(item, dr, out xImage, out message)) {
                    xImageDati = xImage;
                    return true;
                }

                return false;
            } catch (Exception) {
                return false;
            }
        }
        private bool Insert() {
            
            return true;
        }

        /// <summary>
        /// Generates the update XML from the current item against the originally loaded dr and
        /// hands it to ModifyTable for "datiPraticante" with the current user id. A generation
        /// failure shows Registro's message; a ModifyTable failure returns false without a message
        /// here.
        /// </summary>
        private bool Aggiorna() {
            try {
                Registro obj = new Registro();
                XDocument xImage;
                string message;
                if (obj.generaXmlUpdate(item, dr, out xImage, out message)) {
                    if (_dataInterface.ModifyTable(xImage, Program.idutente, "datiPraticante")) {
                        return true;
                    }
                } else MessageBox.Show(message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            } catch (Exception ex) {
                MessageBox.Show(ex.Message.ToString(), "Aggiornamento dati praticante", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Runs on each keystroke but acts only when the text is a valid date. It sets the
        /// decorrenza of IP rows and, unless the current position is AP, the revoca date of AP
        /// rows. Exceptions are swallowed, so rows handled before one that throws keep their new
        /// values.
        /// </summary>
        private void datainiziotirocinio_TextChanged(object sender, EventArgs e) {
            try {
                UtilitiesSupport objUtil = new UtilitiesSupport();
                if (objUtil.IsDate(datainiziotirocinio.Text, false)) {
                    datainiziotirocinioview.Text = datainiziotirocinio.Text;
                    foreach (DataGridViewRow row in dataGridprovvedimenti.Rows) {
                        if (row.Cells["tipoposizionegiuridica"].Value.ToString().Trim().ToUpper() == "IP") {
                            row.Cells["datadecorrenza"].Value = datainiziotirocinio.Text;
                        }
                        if (row.Cells["tipoposizionegiuridica"].Value.ToString().Trim().ToUpper() == "AP" & !(cboposizionegiuridica.SelectedValue.ToString() == "AP")) {
                            row.Cells["datarevoca"].Value = datainiziotirocinio.Text;
                        }
                    }
                    dataGridprovvedimenti.Refresh();

                }
            } catch (Exception) {
            }
        }

        /// <summary>
        /// A valid date goes into datarichiesta on every row, and also into datadecorrenza on AP
        /// rows.
        /// </summary>
        private void datarichiesta_TextChanged(object sender, EventArgs e) {
            try {
                UtilitiesSupport objUtil = new UtilitiesSupport();
                if (objUtil.IsDate(datarichiesta.Text, true)) {
                    foreach (DataGridViewRow row in dataGridprovvedimenti.Rows) {
                        row.Cells["datarichiesta"].Value = datarichiesta.Text;
                        if (row.Cells["tipoposizionegiuridica"].Value.ToString().Trim().ToUpper() == "AP") {
                            row.Cells["datadecorrenza"].Value = datarichiesta.Text;
                        }
                    }
                    dataGridprovvedimenti.Refresh();
                }
            } catch (Exception) {

            }
        }

        /// <summary>
        /// A valid end date closes IP rows through datarevoca and starts BP rows through
        /// datadecorrenza.
        /// </summary>
        private void datafinetirocinio_TextChanged(object sender, EventArgs e) {
            try {
                UtilitiesSupport objUtil = new UtilitiesSupport();

                if (objUtil.IsDate(datafinetirocinio.Text, true)) {

                    foreach (DataGridViewRow row in dataGridprovvedimenti.Rows) {
                        if (row.Cells["tipoposizionegiuridica"].Value.ToString().Trim().ToUpper() == "IP") {
                            row.Cells["datarevoca"].Value = datafinetirocinio.Text;
                        }
                        if (row.Cells["tipoposizionegiuridica"].Value.ToString().Trim().ToUpper() == "BP") {
                            row.Cells["datadecorrenza"].Value = datafinetirocinio.Text;
                        }
                    }
                    dataGridprovvedimenti.Refresh();
                }
            } catch (Exception) {

            }
        }

        /// <summary>
        /// Every main toolbar button is disabled first. Then close, print and help are enabled, and
        /// save depends on the user's roles for "Gestione Registro".
        /// </summary>
        public override void setToolBarButtons() {
            foreach (ToolStripItem button in ((mdiForm)MdiParent).ToolStripPrincipale.Items) {
                button.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Gestione Registro", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }

        #region Carica Combo
        /// <summary>
        /// DataSource is cleared before Items.Clear because a bound combo's Items cannot be
        /// cleared. The filter doubles single quotes, so "IP " becomes tipoposizionegiuridica =
        /// 'IP'. An empty result makes SelectedIndex = 0 throw, which is reported by the message
        /// below.
        /// </summary>
        private void CaricaCboPosizioneGiuridica(string tipoPos) {
            try {
                cboposizionegiuridica.DataSource = null;
                cboposizionegiuridica.Items.Clear();

                CaricaComboBox objCaricaCbo = new CaricaComboBox();
                cboposizionegiuridica.DataSource = objCaricaCbo.CboTipoPosizioneGiuridica("tipoposizionegiuridica = '" + tipoPos.Trim().Replace("'", "''") + "'");
                cboposizionegiuridica.ValueMember = "getKey";
                cboposizionegiuridica.DisplayMember = "getValue";
                cboposizionegiuridica.SelectedIndex = 0;
            } catch (Exception ex) {
                string strMessage = "Errore sql nel caricamento posizione giuridiche" + "\r\n";
                MessageBox.Show(strMessage + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Same loading steps as CaricaCboPosizioneGiuridica, applied to the provvedimenti position
        /// combo.
        /// </summary>
        private void CaricaCboPosizioneGiuridicaProvvedimenti(string tipoPos) {
            try {
                cboposizioneprovvedimenti.DataSource = null;
                cboposizioneprovvedimenti.Items.Clear();

                CaricaComboBox objCaricaCbo = new CaricaComboBox();
                cboposizioneprovvedimenti.DataSource = objCaricaCbo.CboTipoPosizioneGiuridica("tipoposizionegiuridica = '" + tipoPos.Trim().Replace("'", "''") + "'");
                cboposizioneprovvedimenti.ValueMember = "getKey";
                cboposizioneprovvedimenti.DisplayMember = "getValue";
                cboposizioneprovvedimenti.SelectedIndex = 0;
            } catch (Exception ex) {
                string strMessage = "Errore sql nel caricamento posizione giuridiche" + "\r\n";
                MessageBox.Show(strMessage + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
