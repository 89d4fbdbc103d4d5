/*
 * Modal dialog for editing one candidate's entry in a state exam session, opened through Show with
 * a row of the caller's grid. Show reads ids and visible values from that grid row, loads the
 * lookup combos, reads the full record from the database again and then blocks in ShowDialog. For
 * external candidates a second tab holds a grid of linked professionals, edited through the new,
 * double-click, save, delete and cancel handlers; those handlers change only the grid's bound
 * DataTable. The main save validates the first tab, packs its controls and the professionals grid
 * into a Hashtable, turns it into XML and writes it through ModifyTable. On success it sets
 * Program.SalvatoCandidatoEsami and closes without the exit prompt.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace LanveVel
{
    /// <summary>
    /// Most state lives in the fields below and is shared between the two tabs: mbEsterno and mId
    /// decide which queries run, and the professional fields carry the row being edited from one
    /// toolbar click to the next.
    /// </summary>
    public class FrmEsamiStatoPraticantiDettaglio : Form
    {
        /// <summary>
        /// Single data-access object used by every query and by the final ModifyTable write.
        /// </summary>
        private DataEntityThier.DataInterface _dataInterface = new DataEntityThier.DataInterface();
        /// <summary>
        /// Hashtable that the main save builds from scratch on each attempt; impostaHashTableCampi
        /// clears it first, so values from an earlier failed attempt never carry over.
        /// </summary>
        private Hashtable item = new Hashtable();
        /// <summary>
        /// Shared helper for date checks, building Hashtables from controls and normalising empty
        /// grid cells.
        /// </summary>
        private DataEntityThier.UtilitiesSupport utilitiesSupport = new DataEntityThier.UtilitiesSupport();
        /// <summary>
        /// Backing list for cboTipoIrregDomanda: a blank entry first, then one entry per
        /// TipoIrregEsami row.
        /// </summary>
        private List<MyCollection> listaTipoIrregDom = new List<MyCollection>();
        /// <summary>
        /// Backing list for cboPosizione: a blank entry first, then the positions of the session
        /// year.
        /// </summary>
        private List<MyCollection> listaPosizioni = new List<MyCollection>();
        /// <summary>
        /// True when the grid row has IdDatiPraticante "0" or empty. This flag switches the queries
        /// in Show, the id used by ControllaIndirizzo, and whether the Professionisti tab can be
        /// opened.
        /// </summary>
        private bool mbEsterno = false;
        /// <summary>
        /// IdDettaglioSessioniEsami of the row being edited; it is the key for the record query and
        /// is passed to the save as mIdDettaglioSessioniEsami.
        /// </summary>
        private string mIdDettaglio = "";
        /// <summary>
        /// IdDatiEsterno when mbEsterno is true, otherwise IdDatiPraticante; it drives the address
        /// check and the professionals query.
        /// </summary>
        private string mId = "";
        /// <summary>
        /// IdPosizione of the first position of the year flagged CodificaBasePraticante, or "" when
        /// none is flagged; Show falls back to it when the row has no position.
        /// </summary>
        private string mIdCodifBasePrat = "";
        /// <summary>
        /// Exam start date as received by Show; the save compares the requirement date against it
        /// and only warns.
        /// </summary>
        private string mDataInizioEsami = "";

        //TAB PROFESSIONISTI
        private int mIdDatiProfessionisti = 0;
        /// <summary>
        /// Set together with mIdDatiProfessionisti: RecuperaProfessionista_Click zeroes both and
        /// then fills one, so at most one is non-zero. On save a non-zero value here produces an
        /// iscritto row, otherwise a professionista row.
        /// </summary>
        private int mIdDatiIscritto = 0;
        /// <summary>
        /// One-based index of the grid row being edited. 0 means a new row, so that for example the
        /// first row is 1 and is read as Rows[0].
        /// </summary>
        private int gridRowProfessionisti = 0;
        /// <summary>
        /// Row snapshot taken on double-click; the save passes it to childForm.IndiceRiga together
        /// with gridRowProfessionisti.
        /// </summary>
        private DataRow rigaProfessionisti;
        /// <summary>
        /// Set by any professionals-tab action; it only changes the confirmation text in the main
        /// save.
        /// </summary>
        private bool seTabChange = false;
        /// <summary>
        /// Hashtable that ControlloDatiProfessionisti builds and passes to controlloDatiTab.
        /// </summary>
        private Hashtable itemProfessionisti = new Hashtable();

        /// <summary>
        /// Controls exist only after InitializeComponent; the data is loaded later by Show.
        /// </summary>
        public FrmEsamiStatoPraticantiDettaglio()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the address-type combo from CaricaComboBox; Show must call this before it assigns
        /// SelectedValue from the grid row.
        /// </summary>
        private void CaricaCboTipoIndirizzo()
        {
            try
            {
                // carica cbo TipoIndirizzo
                cboTipoIndirizzo.Items.Clear();
                DataEntityThier.CaricaComboBox CaricaCbo = new DataEntityThier.CaricaComboBox();
                // Items are bound by key (getKey) and shown by text (getValue), the same pattern
                // as the other combos.
                cboTipoIndirizzo.DataSource = CaricaCbo.CboTipoIndirizzo(true);
                cboTipoIndirizzo.ValueMember = "getKey";
                cboTipoIndirizzo.DisplayMember = "getValue";
                // Selects the first item; with an empty list WinForms throws
                // ArgumentOutOfRangeException, which the catch below reports.
                cboTipoIndirizzo.SelectedIndex = 0;
            }
            catch (Exception err1)
            {
                // Errors are shown and swallowed, so Show goes on with whatever the combo holds.
                string messaggio = "Errore sql nel caricamento tipologia indirizzi\r\n";
                MessageBox.Show(messaggio + err1.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Adds a blank entry and then every TipoIrregEsami row ordered by Descrizione to the
        /// backing list and binds it.
        /// </summary>
        private void CaricaCboTipoIrregDomanda()
        {
            try
            {
                // returnData is used as select list, source, filter and order, as at 185; an empty
                // filter reads the whole table.
                DataTable Tab = _dataInterface.returnData("*", "TipoIrregEsami", "", "Descrizione");
                // The blank entry lets a candidate have no irregularity: its key "" is what
                // SelectedValue = "" selects and what the save sends as CodIrregDomanda.
                listaTipoIrregDom.Add(new MyCollection("", ""));
                foreach (DataRow riga in Tab.Rows)
                {
                    listaTipoIrregDom.Add(new MyCollection(riga["IdMotivoIrregolarita"].ToString(), riga["Descrizione"].ToString()));
                }

                cboTipoIrregDomanda.DataSource = listaTipoIrregDom;
                cboTipoIrregDomanda.ValueMember = "getkey";
                cboTipoIrregDomanda.DisplayMember = "getValue";
                // Starts on the blank entry; Show then overwrites it with the row's code.
                cboTipoIrregDomanda.SelectedValue = "";
                cboTipoIrregDomanda.Refresh();
            }
            catch (Exception err1)
            {
                MessageBox.Show(err1.Message, "Esami stato praticanti", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Loads the positions of one session year and records the base position in
        /// mIdCodifBasePrat.
        /// </summary>
        private void CaricaCboPosizione(string annoSessione)
        {
            try
            {
                // Reset before the loop so a year with no flagged position leaves it "", which
                // disables the fallback in Show.
                mIdCodifBasePrat = "";
                // The year goes through NumeroSql, so a non-numeric value throws FormatException
                // before any query and ends in the catch below.
                DataTable Tab = _dataInterface.returnData("*", "TipoPosizioneEsamiPraticanti", "AnnoSessione" + " = " + NumeroSql(annoSessione), "Descrizione");
                listaPosizioni.Add(new MyCollection("", ""));
                foreach (DataRow riga in Tab.Rows)
                {
                    listaPosizioni.Add(new MyCollection(riga["IdPosizione"].ToString(), riga["Descrizione"].ToString()));
                    if (Convert.ToBoolean(riga["CodificaBasePraticante"]))
                    {
                        // Only the first flagged row is kept: with rows flagged false, true, true
                        // in Descrizione order, the id of the second row is taken.
                        if (mIdCodifBasePrat == "") mIdCodifBasePrat = riga["IdPosizione"].ToString();
                    }
                }

                cboPosizione.DataSource = listaPosizioni;
                cboPosizione.ValueMember = "getkey";
                cboPosizione.DisplayMember = "getValue";
                // Starts on the blank entry; Show picks the real position afterwards.
                cboPosizione.SelectedValue = "";
                cboPosizione.Refresh();
            }
            catch (Exception err1)
            {
                MessageBox.Show(err1.Message, "Esami stato praticanti", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Fills the hour and minute combos for the oral exam from CaricaComboBox and selects their
        /// first entries.
        /// </summary>
        private void CaricaCboOraMinutiOrali()
        {
            try
            {
                // carica cbo ore
                DataEntityThier.CaricaComboBox CaricaCbo = new DataEntityThier.CaricaComboBox();
                cboOraOrali.Items.Clear();
                cboOraOrali.DataSource = CaricaCbo.CboOra();
                cboOraOrali.ValueMember = "getKey";
                cboOraOrali.DisplayMember = "getValue";
                // The save treats a selected value of "0" as no time, so together with an empty
                // oral date this first entry has to be the zero value.
                cboOraOrali.SelectedIndex = 0;

                // carica cbo minuti
                cboMinutiOrali.Items.Clear();
                cboMinutiOrali.DataSource = CaricaCbo.CboMinuti();
                cboMinutiOrali.ValueMember = "getKey";
                cboMinutiOrali.DisplayMember = "getValue";
                cboMinutiOrali.SelectedIndex = 0;
            }
            catch (Exception err1)
            {
                MessageBox.Show(err1.Message, "Esami stato praticanti", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void Show(DataGridView dataGridRighe, int gridRowRighe, string dataInizioEsami, string annoSessione)
        {

            // The cells are read by column name, so the caller's grid must have every column used
            // here, including the headers with spaces such as "Data domanda".
            mIdDettaglio = dataGridRighe.Rows[gridRowRighe].Cells["IdDettaglioSessioniEsami"].Value.ToString(); 
            // A missing praticante id, "0" or empty, marks an external candidate.
            if (dataGridRighe.Rows[gridRowRighe].Cells["IdDatiPraticante"].Value.ToString() == "0" || dataGridRighe.Rows[gridRowRighe].Cells["IdDatiPraticante"].Value.ToString() == "")
            {
                mbEsterno = true;
            }
            mId = (mbEsterno ? dataGridRighe.Rows[gridRowRighe].Cells["IdDatiEsterno"].Value.ToString() : dataGridRighe.Rows[gridRowRighe].Cells["IdDatiPraticante"].Value.ToString());
            mDataInizioEsami = dataInizioEsami;
            CaricaCboTipoIndirizzo();
            CaricaCboTipoIrregDomanda();
            CaricaCboPosizione(annoSessione);
            CaricaCboOraMinutiOrali();

            txtMatrCand.Text = dataGridRighe.Rows[gridRowRighe].Cells["Matricola"].Value.ToString();
            txtCognomeCand.Text = dataGridRighe.Rows[gridRowRighe].Cells["Cognome"].Value.ToString();
            txtNomeCand.Text = dataGridRighe.Rows[gridRowRighe].Cells["Nome"].Value.ToString();

            // A new application without a date gets today's date in the short date format of the
            // current culture.
            if (dataGridRighe.Rows[gridRowRighe].Cells["Data domanda"].Value.ToString() == "") DataDomanda.Text = DateTime.Now.ToShortDateString(); else DataDomanda.Text = dataGridRighe.Rows[gridRowRighe].Cells["Data domanda"].Value.ToString();
            // "0" in the protocol cells means no protocol and shows as an empty box, which the
            // save then treats as not entered.
            if (dataGridRighe.Rows[gridRowRighe].Cells["Anno prot."].Value.ToString() == "0") AnnoProt.Text = ""; else AnnoProt.Text = dataGridRighe.Rows[gridRowRighe].Cells["Anno prot."].Value.ToString();
            if (dataGridRighe.Rows[gridRowRighe].Cells["Num. prot."].Value.ToString() == "0") NumProt.Text = ""; else NumProt.Text = dataGridRighe.Rows[gridRowRighe].Cells["Num. prot."].Value.ToString();
            // An empty address code defaults to "RE", which must be a key of the address-type
            // combo.
            if (dataGridRighe.Rows[gridRowRighe].Cells["Cod. ind."].Value.ToString() == "") { cboTipoIndirizzo.SelectedValue = "RE"; } else { cboTipoIndirizzo.SelectedValue = dataGridRighe.Rows[gridRowRighe].Cells["Cod. ind."].Value.ToString(); }
            cboTipoIrregDomanda.SelectedValue = dataGridRighe.Rows[gridRowRighe].Cells["Cod. irreg. domanda"].Value.ToString();
            // The base-position fallback applies only when the legal position type is not "zz"
            // (compared trimmed and in lower case) and a base position exists. Example: type "IP",
            // IdPosizione "0", mIdCodifBasePrat "7" selects 7; type "ZZ" selects the row's own
            // IdPosizione whatever it is.
            if (dataGridRighe.Rows[gridRowRighe].Cells["Tipo posiz. giur."].Value.ToString().Trim().ToLower() != "zz" && mIdCodifBasePrat != "")
            {
                if (dataGridRighe.Rows[gridRowRighe].Cells["IdPosizione"].Value.ToString() == "" || dataGridRighe.Rows[gridRowRighe].Cells["IdPosizione"].Value.ToString() == "0") { cboPosizione.SelectedValue = mIdCodifBasePrat; } else { cboPosizione.SelectedValue = dataGridRighe.Rows[gridRowRighe].Cells["IdPosizione"].Value.ToString(); }
            }
            else { cboPosizione.SelectedValue = dataGridRighe.Rows[gridRowRighe].Cells["IdPosizione"].Value.ToString(); }
            // Free text taken from the grid row unchanged.
            PossessoRequisito.Text = dataGridRighe.Rows[gridRowRighe].Cells["Possesso requisito"].Value.ToString();
            // A blank value here can be filled below from DataFineTirocinio for internal
            // candidates.
            DataMaturazioneRequisito.Text = dataGridRighe.Rows[gridRowRighe].Cells["Data maturaz. req."].Value.ToString();

            // dRow holds the single record of the detail, read from the view in either branch; the
            // fields after the if/else are read from it.
            DataTable Tab;
            DataRow dRow;
            string messaggioProf = "";
            if (mbEsterno)
            {
                // External candidates read only the view. Rows[0] requires a row for this detail
                // id; Show has no try/catch, so an empty result raises out of Show.
                Tab = _dataInterface.returnData("*", "ViewCandidatiEffettiviEsami", "IdDettaglioSessioniEsami = " + NumeroSql(mIdDettaglio), "");
                dRow = Tab.Rows[0];
                TitoloStudio.Text = dRow["TitoloStudio"].ToString();
                ProfEsternoDantePratica.Text = dRow["ProfEsternoDantePratica"].ToString();
            }
            else
            {
                // For internal candidates these fields are shown but cannot be edited.
                DataPrimaRelazione.Enabled = false;
                DataSecondaRelazione.Enabled = false;
                DataTerzaRelazione.Enabled = false;
                VotoFinale.Enabled = false;
                ProfEsternoDantePratica.Enabled = false;
                // The praticante join adds DataFineTirocinio, formatted by the CNV_DATA_WORD
                // database function, for the fallback below.
                string select = "ViewCandidatiEffettiviEsami.*, dbo.CNV_DATA_WORD(DatiPraticante.DataFineTirocinio) AS DataFineTirocinio";
                string from = "ViewCandidatiEffettiviEsami Inner Join DatiPraticante On ViewCandidatiEffettiviEsami.IdDatiPraticante = DatiPraticante.IdDatiPraticante";
                Tab = _dataInterface.returnData(select, from, "IdDettaglioSessioniEsami = " + NumeroSql(mIdDettaglio), "");
                dRow = Tab.Rows[0];
                // A blank study title shows "Geometra" as the default; the value is saved only if
                // the user saves.
                if (dRow["TitoloStudio"].ToString().Trim() == "") TitoloStudio.Text = "Geometra"; else TitoloStudio.Text = dRow["TitoloStudio"].ToString();
                // The mask literals are stripped so that an empty date box, which still contains
                // its slashes, counts as blank.
                if (DataMaturazioneRequisito.Text.Replace("/", "").Trim() == "")
                {
                    // Only legal position "IP" (after trim and upper case) takes the end date of
                    // the traineeship as the requirement date.
                    if (dRow["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "IP")
                    {
                        DataMaturazioneRequisito.Text = dRow["DataFineTirocinio"].ToString();
                    }
                }


                //RICONOSCIMENTO CREDITI FORMATIVI
                DataTable recordCumuli = _dataInterface.returnData("*", "CumuliDipenPrat", "IdDatiPraticante = " + NumeroSql(dRow["IdDatiPraticante"].ToString()) + " And CodiceDipendenza = 'F'", "");
                // Any CumuliDipenPrat row with code 'F' for this praticante adds the credit note
                // below; external candidates never get it.
                if (recordCumuli.Rows.Count != 0)
                {
                    messaggioProf = "Riconoscimento crediti formativi";
                }
                //FINE RICONOSCIMENTO CREDITI FORMATIVI
            }
            // From here on, both branches fill the same fields from dRow.
            DataEffettivaMaturazioneRequisito.Text = dRow["DataEffettivaMaturazioneRequisito"].ToString();
            DataPrimaRelazione.Text = dRow["DataPrimaRelazione"].ToString();
            DataSecondaRelazione.Text = dRow["DataSecondaRelazione"].ToString();
            DataTerzaRelazione.Text = dRow["DataTerzaRelazione"].ToString();
            Morosità.Text = dRow["Morosità"].ToString();
            // The note is added to EventualiRiduzioni only if it is not already there in any case.
            // Examples: "" becomes "Riconoscimento crediti formativi"; "Rid. X" becomes "Rid. X
            // Riconoscimento crediti formativi"; text that already contains it stays the same.
            // Only the in-memory DataRow changes here.
            if (messaggioProf != "")
            {
                if (dRow["EventualiRiduzioni"].ToString().ToLower().IndexOf(messaggioProf.ToLower()) == -1)
                {
                    dRow["EventualiRiduzioni"] = dRow["EventualiRiduzioni"] + (dRow["EventualiRiduzioni"].ToString() == "" ? messaggioProf : " " + messaggioProf);
                }
            }
            EventualiRiduzioni.Text = dRow["EventualiRiduzioni"].ToString();
            AttivitàTecnicaSub.Text = dRow["AttivitàTecnicaSub"].ToString();
            DPR328.Text = dRow["DPR328"].ToString();
            NumeroCommissione.Text = dRow["NumeroCommissione"].ToString();
            // The three flags are converted with Convert.ToBoolean, so the columns must hold
            // booleans or 0/1.
            ckAssente.Checked = Convert.ToBoolean(dRow["SeAssente"]);
            ckNonAmmessoOrali.Checked = Convert.ToBoolean(dRow["SenonAmmessoOrali"]);
            ckNonAbilitato.Checked = Convert.ToBoolean(dRow["SenonAbilitato"]);
            VotoScritti.Text = dRow["VotoScritti"].ToString();
            DataOrali.Text = dRow["DataOrali"].ToString();
            // An empty hour or minute selects 0, the value that the save treats as no time set.
            cboOraOrali.SelectedValue = dRow["OraOrali"].ToString() == "" ? 0 : Convert.ToInt32(dRow["OraOrali"]);
            cboMinutiOrali.SelectedValue = dRow["MinutiOrali"].ToString() == "" ? 0 : Convert.ToInt32(dRow["MinutiOrali"]);
            VotoFinale.Text = dRow["VotoFinale"].ToString();
            Note.Text = dRow["Note"].ToString();

            DataDomanda.Focus();
            // The record's delete and cancel buttons stay off in this dialog.
            deleteToolStripButtonRighe.Enabled = false;
            AnnullaToolStripButtonRighe.Enabled = false;
            // Only external candidates load the professionals grid; for internal ones the tab is
            // blocked in DatiDettaglio_SelectedIndexChanged.
            if (mbEsterno)
            {
                CaricaProfessionisti();
            }

            // Runs modally; the caller learns about a successful save through
            // Program.SalvatoCandidatoEsami.
            ShowDialog();
        }

        /// <summary>
        /// Checks the first tab in order, and each failure shows a warning, focuses the field and
        /// returns without saving. After the confirmation it builds the Hashtable, asks
        /// EsamiStatoPraticanti for the XML and writes it. Any exception is shown and the form
        /// stays open.
        /// </summary>
        private void saveToolStripButtonRighe_Click(object sender, EventArgs e)
        {
            try
            {
                // The address type is required: the blank value "" stops the save.
                if (cboTipoIndirizzo.SelectedValue.ToString() == "")
                {
                    MessageBox.Show("Tipo indirizzo obbligatorio !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cboTipoIndirizzo.Focus();
                    return;
                }
                // The chosen address type must exist in the Indirizzi archive for this candidate's
                // anagrafica, as found by ControllaIndirizzo.
                if (!ControllaIndirizzo(mbEsterno, mId,  cboTipoIndirizzo.SelectedValue.ToString()))
                {
                    MessageBox.Show("In archivio non è presente nessun indirizzo per il tipo ind. " + cboTipoIndirizzo.Text.ToString() + " !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cboTipoIndirizzo.Focus();
                    return;
                }

                // Unlike the later dates, this one is checked even when blank, so a blank or
                // invalid application date stops the save.
                if (!utilitiesSupport.IsDate(DataDomanda.Text.ToString(), true))
                {
                    MessageBox.Show("Data domanda mancante o errata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    DataDomanda.Focus();
                    return;
                }

                // Protocol year and number go together: the year must have exactly four
                // characters, and each of the two needs the other. Example: year "202" fails here,
                // number "15" with no year fails at 281.
                if (AnnoProt.Text.ToString() != "")
                {
                    if (AnnoProt.Text.Length.ToString() != "4")
                    {
                        MessageBox.Show("Anno protocollo non corretto !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        AnnoProt.Focus();
                        return;
                    }
                    if (NumProt.Text == "")
                    {
                        MessageBox.Show("Digitare un num. protocollo !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        NumProt.Focus();
                        return;
                    }
                }
                if (NumProt.Text != "" && AnnoProt.Text == "")
                {
                    MessageBox.Show("Digitare un anno protocollo !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    AnnoProt.Focus();
                    return;
                }

                // The optional dates below are validated only when something has been typed after
                // the slashes are removed.
                if (DataMaturazioneRequisito.Text.Replace("/", "").Trim() != "")
                {
                    if (!utilitiesSupport.IsDate(DataMaturazioneRequisito.Text.ToString(), false))
                    {
                        MessageBox.Show("Data maturazione requisito errata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        DataMaturazioneRequisito.Focus();
                        return;
                    }

                    // This check only warns: the save goes on even when the requirement date is on
                    // or after mDataInizioEsami.
                    if (Convert.ToDateTime(DataMaturazioneRequisito.Text) >= Convert.ToDateTime(mDataInizioEsami))
                    {
                        MessageBox.Show("La data maturazione requisito è uguale o maggiore della data inizio esami (messaggio non vincolante).", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

                if (DataEffettivaMaturazioneRequisito.Text.Replace("/", "").Trim() != "")
                {
                    if (!utilitiesSupport.IsDate(DataEffettivaMaturazioneRequisito.Text.ToString(), false))
                    {
                        MessageBox.Show("Data effettiva maturazione requisito errata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        DataEffettivaMaturazioneRequisito.Focus();
                        return;
                    }
                }

                if (DataPrimaRelazione.Text.Replace("/", "").Trim() != "")
                {
                    if (!utilitiesSupport.IsDate(DataPrimaRelazione.Text.ToString(), false))
                    {
                        MessageBox.Show("Data prima relazione errata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        DataPrimaRelazione.Focus();
                        return;
                    }
                }

                if (DataSecondaRelazione.Text.Replace("/", "").Trim() != "")
                {
                    if (!utilitiesSupport.IsDate(DataSecondaRelazione.Text.ToString(), false))
                    {
                        MessageBox.Show("Data seconda relazione errata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        DataSecondaRelazione.Focus();
                        return;
                    }
                }

                if (DataTerzaRelazione.Text.Replace("/", "").Trim() != "")
                {
                    if (!utilitiesSupport.IsDate(DataTerzaRelazione.Text.ToString(), false))
                    {
                        MessageBox.Show("Data terza relazione errata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        DataTerzaRelazione.Focus();
                        return;
                    }
                }

                // The written-exam mark is out of 40. The mask allows up to two digits, so "45" is
                // rejected and "40" passes.
                if (VotoScritti.Text != "")
                {
                    if (Convert.ToInt16(VotoScritti.Text) > 40)
                    {
                        MessageBox.Show("Voto scritti: al massimo 40 su base 40 !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        VotoScritti.Focus();
                        return;
                    }
                }

                // If no oral date is given, any hour or minute other than "0" is an error; a time
                // cannot be saved without its date.
                if (DataOrali.Text.Replace("/", "").Trim() != "")
                {
                    if (!utilitiesSupport.IsDate(DataOrali.Text.ToString(), false))
                    {
                        MessageBox.Show("Data orali errata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        DataOrali.Focus();
                        return;
                    }
                }
                else
                {
                    if (cboOraOrali.SelectedValue.ToString() != "0" || cboMinutiOrali.SelectedValue.ToString() != "0")
                    {
                        MessageBox.Show("E' presente un orario prova orale, ma non la data !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        DataOrali.Focus();
                        return;
                    }
                }

                // The final mark is out of 100. The three-digit mask allows up to 999, so "105" is
                // rejected here.
                if (VotoFinale.Text != "")
                {
                    if (Convert.ToInt16(VotoFinale.Text) > 100)
                    {
                        MessageBox.Show("Voto finale: al massimo 100 su base 100 !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        VotoFinale.Focus();
                        return;
                    }
                }

                string messaggio = "";
                // When the professionals tab was touched, the prompt also asks whether those
                // changes were confirmed, because they are sent only with this save.
                if (!seTabChange) messaggio = "Conferma salvataggio effettivo del candidato?"; else messaggio = "Le rettifiche sulle schede sono state confermate? Conferma salvataggio effettivo del candidato?";

                if ((MessageBox.Show(messaggio, "Conferma", MessageBoxButtons.YesNo)) == DialogResult.No) return;
                DataEntityThier.EsamiStatoPraticanti EsamiStatoCand = new DataEntityThier.EsamiStatoPraticanti();
                // Filled by generaXmlUpdateEffettivoCandidato; messaggiook carries its error text
                // when it returns false.
                System.Xml.Linq.XDocument xDocument = null;
                string messaggiook ="";

                //IMPOSTO HASHTABLE
                impostaHashTableCampi();

                Cursor.Current = Cursors.WaitCursor;
                //INSERT E UPDATE SU DB
                if (EsamiStatoCand.generaXmlUpdateEffettivoCandidato(item, out xDocument, out messaggiook))
                {
                    // The write runs under Program.idutente against EsamiStatoPraticanti.
                    if (_dataInterface.ModifyTable(xDocument, Program.idutente, "EsamiStatoPraticanti"))
                    {
                        Cursor.Current = Cursors.Default;
                        Program.SalvatoCandidatoEsami = true;
                        // The closing handler is removed first so that Close after a successful
                        // save does not ask to discard changes.
                        this.FormClosing -= new FormClosingEventHandler(FrmEsamiStatoPraticantiDettaglio_FormClosing);
                        Close();
                    }
                }
                else
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(messaggiook, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            catch (Exception err1)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(err1.Message, "Inserimento effettivo candidato", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Every number placed into SQL text passes through here. The value is parsed as Int64 and
        /// printed with the invariant culture, so " 42 " and "042" both become "42", "" or "4a"
        /// throw FormatException, and a null string becomes "0".
        /// </summary>
        private static string NumeroSql(string valore)
        {
            return Convert.ToInt64(valore).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Returns true when Indirizzi has at least one row with code codInd for the anagrafica
        /// behind Id, looked up in DatiEsterni or DatiPraticante according to bEsterno.
        /// </summary>
        private bool ControllaIndirizzo(bool bEsterno, string Id, string codInd)
        {
            string selectCond = "";
            // Quotes are doubled for the SQL string literal, so a code like O'X is sent as 'O''X';
            // null is treated as "".
            string codIndSql = (codInd ?? "").Replace("'", "''");
            string idSql = NumeroSql(Id);
            if (bEsterno)
            {
                selectCond = "IdAnagrafica In (Select IdAnagrafica From DatiEsterni Where IdDatiEsterno = " + idSql + ") And CodiceIndirizzo = '" + codIndSql + "'";
            }
            else
            {
                selectCond = "IdAnagrafica In (Select IdAnagrafica From DatiPraticante Where IdDatiPraticante= " + idSql + ") And CodiceIndirizzo = '" + codIndSql + "'";
            }
            DataTable Tab = _dataInterface.returnData("*", "Indirizzi", selectCond, "");
            if (Tab.Rows.Count == 0) return false; else return true;
        }

        /// <summary>
        /// Builds item for the main save: the values collected from the DatiCandidato controls plus
        /// the keys added below. Hashtable.Add throws on a duplicate key, so these key names must
        /// differ from the ones setHashTableItem produces.
        /// </summary>
        private void impostaHashTableCampi()
        {
            item.Clear();
            item = utilitiesSupport.setHashTableItem(item, DatiCandidato.Controls, false);
            item.Add("mIdDettaglioSessioniEsami", mIdDettaglio);
            item.Add("CodIrregDomanda", cboTipoIrregDomanda.SelectedValue.ToString());
            // The blank position entry is sent as "0" rather than "".
            item.Add("IdPosizione", cboPosizione.Text.ToString().Trim() == "" ? "0" : cboPosizione.SelectedValue.ToString());
            item.Add("CodInd", cboTipoIndirizzo.SelectedValue.ToString());
            item.Add("OraOrali", cboOraOrali.SelectedValue.ToString());
            item.Add("MinutiOrali", cboMinutiOrali.SelectedValue.ToString());
            // Internal candidates send "0" as the external id.
            if (mbEsterno) item.Add("mIdDatiEsterno", mId);
            else item.Add("mIdDatiEsterno", "0");

            // Check boxes are sent as the strings "1" and "0".
            if (ckAssente.Checked) item.Add("SeAssente", "1");
            else item.Add("SeAssente", "0");

            if (ckNonAmmessoOrali.Checked) item.Add("SeNonAmmessoOrali", "1");
            else item.Add("SeNonAmmessoOrali", "0");

            if (ckNonAbilitato.Checked) item.Add("SeNonAbilitato", "1");
            else item.Add("SeNonAbilitato", "0");

            // The grid object itself goes into the table, so grid additions, edits and deletions
            // are saved only through this path; an empty grid sends Professionisti "0" with no
            // grid.
            if (dataGridprofessionisti.Rows.Count > 0)
            {
                item.Add("Professionisti", "1");
                item.Add("dataGridprofessionisti", dataGridprofessionisti);
            }
            else item.Add("Professionisti", "0");
        }


        /*
        * TAB: PROFESSIONISTI
        */

        private void CaricaCboCollegi(string tabella)
        {
            try
            {
                DataEntityThier.CaricaComboBox CaricaCbo = new DataEntityThier.CaricaComboBox();
                // Only "Professionisti" loads anything; any other value leaves cbocollegio
                // unchanged.
                switch (tabella)
                {
                    case "Professionisti":

                        //carica cbo collegi
                        cbocollegio.DataSource = null;
                        // DataSource was set to null just before this because WinForms does not
                        // allow Items to change while a combo is bound; the method is called
                        // several times.
                        cbocollegio.Items.Clear();
                        cbocollegio.DataSource = CaricaCbo.CboCollegi();
                        cbocollegio.ValueMember = "getKey";
                        cbocollegio.DisplayMember = "getValue";
                        // Selects the first college; callers then set SelectedValue as needed.
                        cbocollegio.SelectedIndex = 0;
                        break;
                }


            }
            catch (Exception err1)
            {
                string messaggio = "Errore sql nel caricamento tabella Collegi\r\n";
                MessageBox.Show(messaggio + err1.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Loads the professionals of mId into the grid, using the query parts that
        /// GridDetailsQuery prepares, and then puts the tab in read-only view.
        /// </summary>
        private void CaricaProfessionisti()
        {
            DataEntityThier.GridDetailsQuery gridDetProfessionisti = new DataEntityThier.GridDetailsQuery();
            CaricaCboCollegi("Professionisti");//prima del recupero per assegnare valori alle colonne ID
            // Sets itemName, tableName, whereCond and orderBy, which the query below reads.
            gridDetProfessionisti.ProfessionistiEsamiStatoPraticGridDetail(mId);
            CaricaCboCollegi("Professionisti");
            DataTable Tab = _dataInterface.returnData(gridDetProfessionisti.itemName, gridDetProfessionisti.tableName, gridDetProfessionisti.whereCond, gridDetProfessionisti.orderBy);
            if (Tab.Rows.Count != 0)
            {
                // The grid is bound to the DataTable itself, which the new-row save casts back and
                // extends.
                dataGridprofessionisti.DataSource = Tab;
                dataGridprofessionisti.Refresh();
                // The first four query columns are hidden in both branches, so the query's column
                // order matters.
                dataGridprofessionisti.Columns[0].Visible = false;
                dataGridprofessionisti.Columns[1].Visible = false;
                dataGridprofessionisti.Columns[2].Visible = false;
                dataGridprofessionisti.Columns[3].Visible = false;
                // The tab caption shows the row count, e.g. "Professionisti (3)".
                Professionisti.Text = "Professionisti (" + Tab.Rows.Count.ToString() + ")";
            }
            else
            {
                // With no rows, the query is repeated with the filter 0=1 to get an empty table
                // with the same columns, so the grid has columns and NewRow works later.
                Tab = _dataInterface.returnData(gridDetProfessionisti.itemName, gridDetProfessionisti.tableName, "0=1", gridDetProfessionisti.orderBy);
                dataGridprofessionisti.DataSource = Tab;
                dataGridprofessionisti.Refresh();
                dataGridprofessionisti.Columns[0].Visible = false;
                dataGridprofessionisti.Columns[1].Visible = false;
                dataGridprofessionisti.Columns[2].Visible = false;
                dataGridprofessionisti.Columns[3].Visible = false;
            }
            ImpostaCampiProfessionisti();
        }

        /// <summary>
        /// Puts the Professionisti tab in view mode: every control is disabled, text boxes are
        /// emptied and left enabled but read-only, and then the grid and toolbar are enabled again
        /// because the loop turned them off.
        /// </summary>
        private void ImpostaCampiProfessionisti()
        {
            // Only direct children of the tab are visited; the radio buttons inside the group
            // boxes are reached only through their boxes.
            foreach (Control p in Professionisti.Controls)
            {
                p.Enabled = false;
                if (p is TextBox || p is MaskedTextBox)
                {
                    p.Text = string.Empty;
                    p.Enabled = true;
                    if (p is TextBox)
                    {
                        TextBox pSp = (TextBox)p;
                        pSp.ReadOnly = true;
                    }
                    else
                    {
                        MaskedTextBox pSp = (MaskedTextBox)p;
                        pSp.ReadOnly = true;
                    }
                }
            }
            dataGridprofessionisti.Enabled = true;
            toolStripProfessionisti.Enabled = true;
        }

        /// <summary>
        /// Loads the professional-type combo; it is called each time a professional is loaded,
        /// before its type is selected.
        /// </summary>
        private void CaricaCboTipoProfessionista()
        {
            try
            {
                // Unbinding comes first so that Items.Clear is allowed on the next line.
                cbotipoprofessionista.DataSource = null;
                cbotipoprofessionista.Items.Clear();
                DataEntityThier.CaricaComboBox CaricaCbo = new DataEntityThier.CaricaComboBox();
                cbotipoprofessionista.DataSource = CaricaCbo.CaricaCboTipoProfessionista();
                cbotipoprofessionista.ValueMember = "getKey";
                cbotipoprofessionista.DisplayMember = "getValue";
                cbotipoprofessionista.SelectedIndex = 0;
            }
            catch (Exception err1)
            {
                string messaggio = "Errore sql nel caricamento tabella Tipo Professionista\r\n";
                MessageBox.Show(messaggio + err1.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Opens the professional search modally and disposes it when it closes; nothing here reads
        /// a result from it.
        /// </summary>
        private void btnricerca_Click(object sender, EventArgs e)
        {
            FrmRicercaProfessionisti frm = new FrmRicercaProfessionisti();
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Fills the professional fields from the record selected in datiLink: type "A" reads
        /// DatiIscritto, type "P" reads DatiProfessionista, each joined to AnagraficaPersona. Any
        /// other type, or an id of 0 or less, shows the same selection message.
        /// </summary>
        private void RecuperaProfessionista_Click(object sender, EventArgs e)
        {
            string mess;
            try
            {
                //data link
                if (datiLink._idTable > 0)
                {
                    if (datiLink._tableType != "A" && datiLink._tableType != "P")
                    {
                        mess = "Selezionare un Iscritto o un Professionista\r\n";
                        MessageBox.Show(mess, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // Both ids are cleared before the branch, so after it exactly one is set
                        // and the save knows which kind of row to build.
                        mIdDatiIscritto = 0;
                        mIdDatiProfessionisti = 0;
                        DataRow dRow;
                        switch (datiLink._tableType)
                        {
                            case "A":
                                // The registration date is the latest DataDecorrenza among the
                                // iscritto's IX or ES position changes. Rows[0] requires the
                                // record to exist; otherwise the catch reports it.
                                dRow = _dataInterface.returnData("*,dbo.CNV_DATA_WORD((SELECT MAX(DataDecorrenza) AS Expr1 FROM dbo.VarGiuriIscritto WHERE (IdDatiIscritto = dbo.DatiIscritto.IdDatiIscritto) AND (UPPER(TipoPosizioneGiuridica) IN ('IX', 'ES')))) AS DatadecorrenzaIscrizione", "DatiIscritto inner join AnagraficaPersona on DatiIscritto.IdAnagrafica=AnagraficaPersona.IdAnagrafica", "IdDatiIscritto = " + NumeroSql(datiLink._idTable.ToString()), "").Rows[0];
                                // Iscritti always get college "185" and type "G", the same college
                                // that the double-click handler uses for rows without a
                                // professional id.
                                cbocollegio.SelectedValue = "185";
                                CaricaCboTipoProfessionista();
                                cbotipoprofessionista.SelectedValue = "G";
                                mIdDatiIscritto = Convert.ToInt32(dRow["IdDatiIscritto"].ToString());
                                numeroprofessionista.Text = dRow["matricola"].ToString();
                                // Iscritti have no subcode; the matricola goes into the number
                                // field.
                                subcodiceprofessionista.Text = "";
                                cognomeprofessionista.Text = dRow["cognome"].ToString();
                                nomeprofessionista.Text = dRow["nome"].ToString();
                                codicefiscaleprofessionista.Text = dRow["codicefiscale"].ToString();
                                dataiscrizioneprofessionista.Text = dRow["DatadecorrenzaIscrizione"].ToString();

                                break;
                            case "P":
                                dRow = _dataInterface.returnData("*,dbo.CNV_DATA_WORD(DataIscrizAlbo) as Dataiscrizione", "DatiProfessionista inner join AnagraficaPersona on DatiProfessionista.IdAnagrafica=AnagraficaPersona.IdAnagrafica", "IdDatiProfessionisti = " + NumeroSql(datiLink._idTable.ToString()), "").Rows[0];
                                // College and type come from the professional's own record.
                                cbocollegio.SelectedValue = dRow["IdCollegi"].ToString();
                                CaricaCboTipoProfessionista();
                                cbotipoprofessionista.SelectedValue = dRow["tipoprofessionista"].ToString();
                                mIdDatiProfessionisti = Convert.ToInt32(dRow["IdDatiProfessionisti"].ToString());
                                numeroprofessionista.Text = dRow["numeroprofessionista"].ToString();
                                subcodiceprofessionista.Text = dRow["subcodiceprofessionista"].ToString();
                                // For a record that is not a natural person, the name of the
                                // entity (denominazioneana) goes in the surname box.
                                if (Convert.ToBoolean(dRow["SepersonaFisica"]) == false) cognomeprofessionista.Text = dRow["denominazioneana"].ToString(); else cognomeprofessionista.Text = dRow["cognome"].ToString();
                                nomeprofessionista.Text = dRow["nome"].ToString();
                                codicefiscaleprofessionista.Text = dRow["codicefiscale"].ToString();
                                dataiscrizioneprofessionista.Text = dRow["Dataiscrizione"].ToString();

                                break;
                        }
                    }
                }
                else
                {
                    mess = "Selezionare un Iscritto o un Professionista\r\n";
                    MessageBox.Show(mess, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            catch (Exception err1)
            {
                mess = "Errore sql nel caricamento dati professionista\r\n";
                MessageBox.Show(mess + err1.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Loads the selected grid row into the edit fields in edit mode. It records the row
        /// position and ids for the save, and locks the type, college, new and delete controls so
        /// that only the start date and the three flags can change.
        /// </summary>
        private void dataGridprofessionisti_DoubleClick(object sender, EventArgs e)
        {
            if (this.dataGridprofessionisti.SelectedRows.Count > 0)
            {
                foreach (Control p in Professionisti.Controls)
                {

                    if (p is TextBox || p is MaskedTextBox)
                    {
                        p.Text = string.Empty;
                    }

                }
                // Marks the professionals tab as changed, which alters the main save's prompt.
                seTabChange = true;
                groupBox7.Enabled = true;
                groupBox3.Enabled = true;
                groupBox5.Enabled = true;
                datainizioprat.ReadOnly = false;
                datainizioprat.Enabled = true;
                dataGridprofessionisti.Enabled = true;
                toolStripProfessionisti.Enabled = true;
                ProfessionistiAzione.Text = "Modifica";
                ProfessionistiAzione.ForeColor = Color.Red;
                RecuperaProfessionista.Enabled = false;
                // Stored one-based so that 0 can mean a new row; every read below uses
                // gridRowProfessionisti - 1.
                gridRowProfessionisti = dataGridprofessionisti.CurrentRow.Index + 1;
                rigaProfessionisti = childForm.RigaDati(dataGridprofessionisti);
                // Both ids come from the row; one of them is expected to be 0, matching how the
                // save builds rows.
                mIdDatiProfessionisti = Convert.ToInt32(dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["IdDatiProfessionisti"].Value.ToString());
                mIdDatiIscritto = Convert.ToInt32(dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["idDatiIscritto"].Value.ToString());
                CaricaCboTipoProfessionista();
                cbotipoprofessionista.SelectedValue = dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["tipologiaprof"].Value.ToString();
                CaricaCboCollegi("Professionisti");
                // Rows from a professional show college, code and subcode; rows from an iscritto
                // get college "185" and show the matricola.
                if (mIdDatiProfessionisti > 0)
                {
                    cbocollegio.SelectedValue = dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["IdCollegi"].Value.ToString();
                    subcodiceprofessionista.Text = dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["subcod"].Value.ToString();
                    numeroprofessionista.Text = dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["cod"].Value.ToString();
                }
                else
                {
                    cbocollegio.SelectedValue = "185";
                    numeroprofessionista.Text = dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["matricola"].Value.ToString();
                }
                cognomeprofessionista.Text = dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["cognome"].Value.ToString();
                // A non-blank denominazione replaces the surname shown.
                if (dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["denominazione"].Value.ToString().Trim() != "") cognomeprofessionista.Text = dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["denominazione"].Value.ToString();
                nomeprofessionista.Text = dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["nome"].Value.ToString();
                codicefiscaleprofessionista.Text = dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["codicefiscale"].Value.ToString();
                datainizioprat.Text = dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["DataInizioPrat"].Value.ToString();
                dataiscrizioneprofessionista.Text = dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["DataIscrizione"].Value.ToString();
                // Only "S" checks the yes button; any other value, including empty, checks no.
                if (dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["PraticanteAttivo"].Value.ToString() == "S") sepratattivosi.Checked = true; else sepratattivono.Checked = true;
                if (dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["SeLavoroSubordinato"].Value.ToString() == "S") selavorosi.Checked = true; else selavorono.Checked = true;
                if (dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["SeFormazione"].Value.ToString() == "S") seformazionesi.Checked = true; else seformazioneno.Checked = true;
                // New, delete, type and college are locked; the save's edit branch writes only the
                // start date and the flags.
                newtoolStripProfessionisti.Enabled = false;
                deletetoolStripProfessionisti.Enabled = false;
                cbotipoprofessionista.Enabled = false;
                cbocollegio.Enabled = false;
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Prepares a new professional: gridRowProfessionisti 0 makes the save add a row, the ids
        /// are cleared until RecuperaProfessionista fills one, and all three flags default to no.
        /// </summary>
        private void newtoolStripProfessionisti_Click(object sender, EventArgs e)
        {
            seTabChange = true;
            gridRowProfessionisti = 0;
            dataGridprofessionisti.Enabled = true;
            toolStripProfessionisti.Enabled = true;
            newtoolStripProfessionisti.Enabled = false;
            deletetoolStripProfessionisti.Enabled = false;
            mIdDatiIscritto = 0;
            mIdDatiProfessionisti = 0;
            foreach (Control p in Professionisti.Controls)
            {

                if (p is TextBox || p is MaskedTextBox)
                {
                    p.Text = string.Empty;
                }

            }
            groupBox7.Enabled = true;
            groupBox3.Enabled = true;
            groupBox5.Enabled = true;
            selavorono.Checked = true;
            seformazioneno.Checked = true;
            sepratattivono.Checked = true;
            datainizioprat.ReadOnly = false;
            datainizioprat.Enabled = true;
            RecuperaProfessionista.Focus();
            ProfessionistiAzione.Text = "Nuovo";
            ProfessionistiAzione.ForeColor = Color.Red;
            ProfessionistiAzione.Enabled = true;
            RecuperaProfessionista.Enabled = true;
            btnricerca.Enabled = true;
        }

        /// <summary>
        /// Leaves new or edit mode without touching the grid: it disables and empties the tab's
        /// fields, enables new and delete again and clears both ids.
        /// </summary>
        private void annullatoolStripProfessionisti_Click(object sender, EventArgs e)
        {
            foreach (Control p in Professionisti.Controls)
            {
                p.Enabled = false;
                if (p is TextBox || p is MaskedTextBox)
                {
                    p.Text = string.Empty;
                }
            }
            newtoolStripProfessionisti.Enabled = true;
            deletetoolStripProfessionisti.Enabled = true;
            dataGridprofessionisti.Enabled = true;
            toolStripProfessionisti.Enabled = true;
            ProfessionistiAzione.Text = "";
            ProfessionistiAzione.Enabled = true;
            mIdDatiIscritto = 0;
            mIdDatiProfessionisti = 0;
        }

        /// <summary>
        /// Writes the edit fields into the grid's DataTable after ControlloDatiProfessionisti
        /// passes and the user confirms. Nothing reaches the database here; the rows are sent with
        /// the main save through the grid stored in item.
        /// </summary>
        private void savetoolStripProfessionisti_Click(object sender, EventArgs e)
        {
            try
            {
                // The row position is worked out again by childForm.IndiceRiga from the snapshot
                // and the stored index before it is used.
                gridRowProfessionisti = childForm.IndiceRiga(dataGridprofessionisti, rigaProfessionisti, gridRowProfessionisti);
                seTabChange = true;
                if (ControlloDatiProfessionisti())
                {
                    if (MessageBox.Show("Conferma il salvataggio della scheda?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        DataTable Tab;
                        DataRow riga;

                        // 0 means a row from the new button; anything else is the one-based row
                        // taken at double-click.
                        if (gridRowProfessionisti == 0)//nuova riga
                        {
                            Tab = (DataTable)dataGridprofessionisti.DataSource;
                            riga = Tab.NewRow();
                            // The cleared-id rule decides the row kind: an iscritto row has no
                            // professional id and codes 0 but has a matricola; a professional row
                            // has codes and matricola 0.
                            if (mIdDatiIscritto > 0)
                            {
                                riga["IdDatiProfessionisti"] = 0;
                                riga["idDatiIscritto"] = mIdDatiIscritto.ToString();
                                riga["tipologiaprof"] = cbotipoprofessionista.SelectedValue.ToString();
                                riga["tipoprof"] = cbotipoprofessionista.Text;
                                riga["Cod"] = 0;
                                riga["SubCod"] = 0;
                                riga["matricola"] = numeroprofessionista.Text;
                            }
                            else
                            {
                                riga["IdDatiProfessionisti"] = mIdDatiProfessionisti;
                                riga["idDatiIscritto"] = 0;
                                riga["tipologiaprof"] = cbotipoprofessionista.SelectedValue.ToString();
                                riga["tipoprof"] = cbotipoprofessionista.Text;
                                riga["Cod"] = numeroprofessionista.Text;
                                riga["SubCod"] = subcodiceprofessionista.Text;
                                riga["matricola"] = 0;
                            }
                            // A blank college is stored as "0".
                            if (cbocollegio.Text.Trim() != "") riga["IdCollegi"] = cbocollegio.SelectedValue.ToString(); else riga["IdCollegi"] = "0";
                            riga["DataInizioPrat"] = utilitiesSupport.normalizzacampoVuotoGrid(datainizioprat.Text);
                            riga["DataIscrizione"] = utilitiesSupport.normalizzacampoVuotoGrid(dataiscrizioneprofessionista.Text);
                            // An empty first name means an entity: the surname box goes to
                            // denominazione, and Cognome and Nome are not set.
                            if (nomeprofessionista.Text.Trim() == "") riga["denominazione"] = cognomeprofessionista.Text; else
                            {
                                riga["Cognome"] = cognomeprofessionista.Text;
                                riga["Nome"] = nomeprofessionista.Text;
                            }
                            riga["CodiceFiscale"] = codicefiscaleprofessionista.Text;
                            if (selavorosi.Checked) riga["selavorosubordinato"] = "S"; else riga["selavorosubordinato"] = "N";
                            if (seformazionesi.Checked) riga["seformazione"] = "S"; else riga["seformazione"] = "N";
                            if (sepratattivosi.Checked) riga["PraticanteAttivo"] = "S"; else riga["PraticanteAttivo"] = "N";
                            // Adding to the bound table makes the new row appear in the grid.
                            Tab.Rows.Add(riga);
                            dataGridprofessionisti.DataSource = Tab;
                            dataGridprofessionisti.Refresh();
                            foreach (Control p in Professionisti.Controls)
                            {
                                p.Enabled = false;
                                if (p is TextBox || p is MaskedTextBox)
                                {
                                    p.Text = string.Empty;
                                }
                            }
                            dataGridprofessionisti.Enabled = true;
                            toolStripProfessionisti.Enabled = true;
                            newtoolStripProfessionisti.Enabled = true;
                            deletetoolStripProfessionisti.Enabled = true;
                            ProfessionistiAzione.Text = "";
                        }
                        else
                        {
                            // In edit mode only the start date and the three S/N flags are written
                            // back; identity fields stay as they were loaded.
                            dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["DataInizioPrat"].Value = utilitiesSupport.normalizzacampoVuotoGrid(datainizioprat.Text);
                            if (selavorosi.Checked) dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["selavorosubordinato"].Value = "S"; else dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["selavorosubordinato"].Value = "N";
                            if (seformazionesi.Checked) dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["seformazione"].Value = "S"; else dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["seformazione"].Value = "N";
                            if (sepratattivosi.Checked) dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["PraticanteAttivo"].Value = "S"; else dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["PraticanteAttivo"].Value = "N";
                            dataGridprofessionisti.Refresh();
                            foreach (Control c in Professionisti.Controls)
                            {
                                c.Enabled = false;
                                if (c is TextBox || c is MaskedTextBox)
                                {
                                    c.Text = string.Empty;
                                }
                            }
                            dataGridprofessionisti.Enabled = true;
                            toolStripProfessionisti.Enabled = true;
                            newtoolStripProfessionisti.Enabled = true;
                            deletetoolStripProfessionisti.Enabled = true;
                            ProfessionistiAzione.Text = "";
                        }

                        // Caption count after the add or edit, e.g. 2 rows become "Professionisti
                        // (3)" after an add.
                        Professionisti.Text = "Professionisti (" + dataGridprofessionisti.RowCount.ToString() + ")";
                        // Both ids are cleared so the next operation starts from a known state.
                        mIdDatiIscritto = 0;
                        mIdDatiProfessionisti = 0;
                    }
                }
            }
            catch (Exception err1)
            {
                MessageBox.Show(err1.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Removes the first selected row from the grid only; the removal reaches the database with
        /// the main save. The tab is marked as changed even when no row is selected.
        /// </summary>
        private void deletetoolStripProfessionisti_Click(object sender, EventArgs e)
        {
            seTabChange = true;
            if (this.dataGridprofessionisti.SelectedRows.Count > 0)
            {
                this.dataGridprofessionisti.Rows.Remove(this.dataGridprofessionisti.SelectedRows[0]);
                Professionisti.Text = "Professionisti (" + dataGridprofessionisti.RowCount.ToString() + ")";
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Runs the warning-only checks, builds itemProfessionisti and lets controlloDatiTab
        /// decide. On failure it shows the message and moves focus to the control named in
        /// tabControl, or to the group box that contains it.
        /// </summary>
        private bool ControlloDatiProfessionisti()
        {
            ControlloProfessionista();
            DataEntityThier.EsamiStatoPraticanti esamiStato = new DataEntityThier.EsamiStatoPraticanti();
            impostaHashTableCampiProfessionisti();
            string messaggio, tabControl;
            bool control;
            // messaggio and tabControl carry the error text and the name of the control to focus.
            if (esamiStato.controlloDatiTab(itemProfessionisti, out  messaggio, out  tabControl, out  control))
            {
                return true;
            }
            else
            {
                MessageBox.Show(messaggio, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The name is searched among the tab's direct children and one level inside each
                // GroupBox; if no name matches, focus does not move.
                foreach (Control c in Professionisti.Controls)
                {
                    if (c is GroupBox)
                    {
                        foreach (Control ctrl in c.Controls)
                        {
                            if (ctrl.Name == tabControl)
                            {
                                c.Focus();
                                return false;
                            }
                        }
                    }
                    else
                    {
                        if (c.Name == tabControl)
                        {
                            c.Focus();
                            return false;
                        }
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// Two warnings that never block the save: a professional registered too recently, and a
        /// professional over the limit of active trainees. Both checks use
        /// Program.dataSistemaAccesso as the reference date.
        /// </summary>
        private void ControlloProfessionista()
        {
            DataEntityThier.CalcoloPraticantato calcolo = new DataEntityThier.CalcoloPraticantato();
            // The seniority check runs only when the registration date is a valid date.
            if (utilitiesSupport.IsDate(dataiscrizioneprofessionista.Text, true))
            {
                if (!calcolo.ControlloAnzianitàProfessionista(Program.dataSistemaAccesso, Convert.ToDateTime(dataiscrizioneprofessionista.Text))) MessageBox.Show("L'anzianità iscrittiva del professionista è inferiore al minimo previsto", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // The trainee limit is checked only when praticante attivo is yes, with whichever of
            // the two ids is set.
            if (sepratattivosi.Checked) if (!calcolo.ControlloPraticantiAttivi(Program.dataSistemaAccesso, mIdDatiProfessionisti, mIdDatiIscritto)) MessageBox.Show("Il professionista ha superato il numero massimo di tirocinanti", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Builds the professionals Hashtable: tab name and both ids first, then the tab's control
        /// values, then the three radio pairs. Each pair gives "S", "N", or "" when neither button
        /// is checked.
        /// </summary>
        private void impostaHashTableCampiProfessionisti()
        {
            itemProfessionisti.Clear();
            itemProfessionisti.Add("Tab", "Professionisti");
            itemProfessionisti.Add("mIdDatiProfessionisti", mIdDatiProfessionisti.ToString());
            itemProfessionisti.Add("mIdDatiIscritto", mIdDatiIscritto.ToString());
            itemProfessionisti = utilitiesSupport.setHashTableItem(itemProfessionisti, Professionisti.Controls, false);
            if (selavorosi.Checked) itemProfessionisti.Add("selavorosubordinato", "S"); else if (selavorono.Checked) itemProfessionisti.Add("selavorosubordinato", "N"); else itemProfessionisti.Add("selavorosubordinato", "");
            if (seformazionesi.Checked) itemProfessionisti.Add("seformazione", "S"); else if (seformazioneno.Checked) itemProfessionisti.Add("seformazione", "N"); else itemProfessionisti.Add("seformazione", "");
            if (sepratattivosi.Checked) itemProfessionisti.Add("sepratattivo", "S"); else if (sepratattivono.Checked) itemProfessionisti.Add("sepratattivo", "N"); else itemProfessionisti.Add("sepratattivo", "");
        }

        /// <summary>
        /// Index 1 is the Professionisti tab; internal candidates are sent back to index 0 with a
        /// warning.
        /// </summary>
        private void DatiDettaglio_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DatiDettaglio.SelectedIndex == 1)
            {
                if (!mbEsterno)
                {
                    MessageBox.Show("Schermata Professionisti attiva solo per i candidati esterni !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    DatiDettaglio.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Asks before any close that is not a successful save; answering No cancels the close. The
        /// text depends on which tab is active.
        /// </summary>
        private void FrmEsamiStatoPraticantiDettaglio_FormClosing(object sender, FormClosingEventArgs e)
        {
            string messaggio;
            if (DatiDettaglio.SelectedIndex == 0)
                messaggio = "Attenzione! Se si esce senza salvare, le eventuali modifiche andranno perse. Continuare?";
            else
                messaggio = "Attenzione! Se si esce senza salvare (pulsante in schermata Dati Candidato), le eventuali modifiche andranno perse. Continuare?";

            if ((MessageBox.Show(messaggio, this.Text.ToUpper(), MessageBoxButtons.YesNo)) == DialogResult.No)
            {
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Container for designer components; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard designer disposal: managed components only when disposing, then the base Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer code: builds the two tabs, the masked inputs and combos, and wires the event
        /// handlers used above (tab change, main save, search, retrieve, grid double-click, the
        /// four professional toolbar buttons and FormClosing).
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEsamiStatoPraticantiDettaglio));
            this.DatiDettaglio = new System.Windows.Forms.TabControl();
            this.DatiCandidato = new System.Windows.Forms.TabPage();
            this.ckAssente = new System.Windows.Forms.CheckBox();
            this.ProfEsternoDantePratica = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.cboMinutiOrali = new System.Windows.Forms.ComboBox();
            this.cboOraOrali = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.DataOrali = new System.Windows.Forms.MaskedTextBox();
            this.NumeroCommissione = new System.Windows.Forms.MaskedTextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.BaseVotoFinale = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.VotoFinale = new System.Windows.Forms.MaskedTextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.BaseVotoScritti = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.VotoScritti = new System.Windows.Forms.MaskedTextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.DPR328 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.AttivitàTecnicaSub = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.EventualiRiduzioni = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.TitoloStudio = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.Morosità = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.DataEffettivaMaturazioneRequisito = new System.Windows.Forms.MaskedTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.DataTerzaRelazione = new System.Windows.Forms.MaskedTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.DataSecondaRelazione = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.DataPrimaRelazione = new System.Windows.Forms.MaskedTextBox();
            this.Note = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.cboTipoIndirizzo = new System.Windows.Forms.ComboBox();
            this.cboPosizione = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.DataMaturazioneRequisito = new System.Windows.Forms.MaskedTextBox();
            this.PossessoRequisito = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.txtNomeCand = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtCognomeCand = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtMatrCand = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.cboTipoIrregDomanda = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.NumProt = new System.Windows.Forms.MaskedTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.AnnoProt = new System.Windows.Forms.MaskedTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.DataDomanda = new System.Windows.Forms.MaskedTextBox();
            this.toolStripRighe = new System.Windows.Forms.ToolStrip();
            this.saveToolStripButtonRighe = new System.Windows.Forms.ToolStripButton();
            this.deleteToolStripButtonRighe = new System.Windows.Forms.ToolStripButton();
            this.AnnullaToolStripButtonRighe = new System.Windows.Forms.ToolStripButton();
            this.Professionisti = new System.Windows.Forms.TabPage();
            this.btnricerca = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.dataiscrizioneprofessionista = new System.Windows.Forms.MaskedTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.ProfessionistiAzione = new System.Windows.Forms.Label();
            this.RecuperaProfessionista = new System.Windows.Forms.Button();
            this.toolStripProfessionisti = new System.Windows.Forms.ToolStrip();
            this.savetoolStripProfessionisti = new System.Windows.Forms.ToolStripButton();
            this.newtoolStripProfessionisti = new System.Windows.Forms.ToolStripButton();
            this.deletetoolStripProfessionisti = new System.Windows.Forms.ToolStripButton();
            this.annullatoolStripProfessionisti = new System.Windows.Forms.ToolStripButton();
            this.dataGridprofessionisti = new System.Windows.Forms.DataGridView();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.sepratattivosi = new System.Windows.Forms.RadioButton();
            this.sepratattivono = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.cbocollegio = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.subcodiceprofessionista = new System.Windows.Forms.TextBox();
            this.numeroprofessionista = new System.Windows.Forms.MaskedTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cbotipoprofessionista = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.seformazionesi = new System.Windows.Forms.RadioButton();
            this.seformazioneno = new System.Windows.Forms.RadioButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.selavorosi = new System.Windows.Forms.RadioButton();
            this.selavorono = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.datainizioprat = new System.Windows.Forms.MaskedTextBox();
            this.codicefiscaleprofessionista = new System.Windows.Forms.TextBox();
            this.nomeprofessionista = new System.Windows.Forms.TextBox();
            this.cognomeprofessionista = new System.Windows.Forms.TextBox();
            this.ckNonAmmessoOrali = new System.Windows.Forms.CheckBox();
            this.ckNonAbilitato = new System.Windows.Forms.CheckBox();
            this.DatiDettaglio.SuspendLayout();
            this.DatiCandidato.SuspendLayout();
            this.toolStripRighe.SuspendLayout();
            this.Professionisti.SuspendLayout();
            this.toolStripProfessionisti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridprofessionisti)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // DatiDettaglio
            // 
            this.DatiDettaglio.Controls.Add(this.DatiCandidato);
            this.DatiDettaglio.Controls.Add(this.Professionisti);
            this.DatiDettaglio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DatiDettaglio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DatiDettaglio.Location = new System.Drawing.Point(0, 0);
            this.DatiDettaglio.Name = "DatiDettaglio";
            this.DatiDettaglio.SelectedIndex = 0;
            this.DatiDettaglio.Size = new System.Drawing.Size(984, 562);
            this.DatiDettaglio.TabIndex = 1;
            this.DatiDettaglio.SelectedIndexChanged += new System.EventHandler(this.DatiDettaglio_SelectedIndexChanged);
            // 
            // DatiCandidato
            // 
            this.DatiCandidato.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.DatiCandidato.Controls.Add(this.ckNonAbilitato);
            this.DatiCandidato.Controls.Add(this.ckNonAmmessoOrali);
            this.DatiCandidato.Controls.Add(this.ckAssente);
            this.DatiCandidato.Controls.Add(this.ProfEsternoDantePratica);
            this.DatiCandidato.Controls.Add(this.label40);
            this.DatiCandidato.Controls.Add(this.cboMinutiOrali);
            this.DatiCandidato.Controls.Add(this.cboOraOrali);
            this.DatiCandidato.Controls.Add(this.label39);
            this.DatiCandidato.Controls.Add(this.label38);
            this.DatiCandidato.Controls.Add(this.DataOrali);
            this.DatiCandidato.Controls.Add(this.NumeroCommissione);
            this.DatiCandidato.Controls.Add(this.label36);
            this.DatiCandidato.Controls.Add(this.BaseVotoFinale);
            this.DatiCandidato.Controls.Add(this.label37);
            this.DatiCandidato.Controls.Add(this.VotoFinale);
            this.DatiCandidato.Controls.Add(this.label35);
            this.DatiCandidato.Controls.Add(this.BaseVotoScritti);
            this.DatiCandidato.Controls.Add(this.label34);
            this.DatiCandidato.Controls.Add(this.VotoScritti);
            this.DatiCandidato.Controls.Add(this.label33);
            this.DatiCandidato.Controls.Add(this.DPR328);
            this.DatiCandidato.Controls.Add(this.label32);
            this.DatiCandidato.Controls.Add(this.AttivitàTecnicaSub);
            this.DatiCandidato.Controls.Add(this.label31);
            this.DatiCandidato.Controls.Add(this.EventualiRiduzioni);
            this.DatiCandidato.Controls.Add(this.label30);
            this.DatiCandidato.Controls.Add(this.TitoloStudio);
            this.DatiCandidato.Controls.Add(this.label29);
            this.DatiCandidato.Controls.Add(this.Morosità);
            this.DatiCandidato.Controls.Add(this.label28);
            this.DatiCandidato.Controls.Add(this.label27);
            this.DatiCandidato.Controls.Add(this.DataEffettivaMaturazioneRequisito);
            this.DatiCandidato.Controls.Add(this.label26);
            this.DatiCandidato.Controls.Add(this.DataTerzaRelazione);
            this.DatiCandidato.Controls.Add(this.label25);
            this.DatiCandidato.Controls.Add(this.DataSecondaRelazione);
            this.DatiCandidato.Controls.Add(this.label4);
            this.DatiCandidato.Controls.Add(this.DataPrimaRelazione);
            this.DatiCandidato.Controls.Add(this.Note);
            this.DatiCandidato.Controls.Add(this.label3);
            this.DatiCandidato.Controls.Add(this.label24);
            this.DatiCandidato.Controls.Add(this.cboTipoIndirizzo);
            this.DatiCandidato.Controls.Add(this.cboPosizione);
            this.DatiCandidato.Controls.Add(this.label23);
            this.DatiCandidato.Controls.Add(this.DataMaturazioneRequisito);
            this.DatiCandidato.Controls.Add(this.PossessoRequisito);
            this.DatiCandidato.Controls.Add(this.label21);
            this.DatiCandidato.Controls.Add(this.label22);
            this.DatiCandidato.Controls.Add(this.txtNomeCand);
            this.DatiCandidato.Controls.Add(this.label18);
            this.DatiCandidato.Controls.Add(this.txtCognomeCand);
            this.DatiCandidato.Controls.Add(this.label1);
            this.DatiCandidato.Controls.Add(this.txtMatrCand);
            this.DatiCandidato.Controls.Add(this.label2);
            this.DatiCandidato.Controls.Add(this.label17);
            this.DatiCandidato.Controls.Add(this.cboTipoIrregDomanda);
            this.DatiCandidato.Controls.Add(this.label16);
            this.DatiCandidato.Controls.Add(this.NumProt);
            this.DatiCandidato.Controls.Add(this.label15);
            this.DatiCandidato.Controls.Add(this.AnnoProt);
            this.DatiCandidato.Controls.Add(this.label14);
            this.DatiCandidato.Controls.Add(this.DataDomanda);
            this.DatiCandidato.Controls.Add(this.toolStripRighe);
            this.DatiCandidato.Location = new System.Drawing.Point(4, 22);
            this.DatiCandidato.Name = "DatiCandidato";
            this.DatiCandidato.Padding = new System.Windows.Forms.Padding(3);
            this.DatiCandidato.Size = new System.Drawing.Size(976, 536);
            this.DatiCandidato.TabIndex = 2;
            this.DatiCandidato.Text = "Dati Candidato";
            this.DatiCandidato.ToolTipText = "Dati Candidato";
            // 
            // ckAssente
            // 
            this.ckAssente.AutoSize = true;
            this.ckAssente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckAssente.Location = new System.Drawing.Point(13, 387);
            this.ckAssente.Name = "ckAssente";
            this.ckAssente.Size = new System.Drawing.Size(71, 17);
            this.ckAssente.TabIndex = 30;
            this.ckAssente.Text = "Assente";
            this.ckAssente.UseVisualStyleBackColor = true;
            // 
            // ProfEsternoDantePratica
            // 
            this.ProfEsternoDantePratica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProfEsternoDantePratica.Location = new System.Drawing.Point(202, 418);
            this.ProfEsternoDantePratica.MaxLength = 255;
            this.ProfEsternoDantePratica.Name = "ProfEsternoDantePratica";
            this.ProfEsternoDantePratica.Size = new System.Drawing.Size(761, 21);
            this.ProfEsternoDantePratica.TabIndex = 33;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(10, 418);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(186, 15);
            this.label40.TabIndex = 175;
            this.label40.Text = "Professionista dante pratica";
            // 
            // cboMinutiOrali
            // 
            this.cboMinutiOrali.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMinutiOrali.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMinutiOrali.FormattingEnabled = true;
            this.cboMinutiOrali.Location = new System.Drawing.Point(713, 353);
            this.cboMinutiOrali.Name = "cboMinutiOrali";
            this.cboMinutiOrali.Size = new System.Drawing.Size(39, 23);
            this.cboMinutiOrali.TabIndex = 27;
            // 
            // cboOraOrali
            // 
            this.cboOraOrali.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOraOrali.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboOraOrali.FormattingEnabled = true;
            this.cboOraOrali.Location = new System.Drawing.Point(668, 353);
            this.cboOraOrali.Name = "cboOraOrali";
            this.cboOraOrali.Size = new System.Drawing.Size(39, 23);
            this.cboOraOrali.TabIndex = 26;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(705, 357);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(11, 15);
            this.label39.TabIndex = 173;
            this.label39.Text = ":";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(438, 356);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(138, 15);
            this.label38.TabIndex = 171;
            this.label38.Text = "Data/ora prova orale";
            // 
            // DataOrali
            // 
            this.DataOrali.Location = new System.Drawing.Point(582, 355);
            this.DataOrali.Mask = "00/00/0000";
            this.DataOrali.Name = "DataOrali";
            this.DataOrali.Size = new System.Drawing.Size(77, 20);
            this.DataOrali.TabIndex = 25;
            this.DataOrali.ValidatingType = typeof(System.DateTime);
            // 
            // NumeroCommissione
            // 
            this.NumeroCommissione.Location = new System.Drawing.Point(142, 353);
            this.NumeroCommissione.Mask = "99999999";
            this.NumeroCommissione.Name = "NumeroCommissione";
            this.NumeroCommissione.Size = new System.Drawing.Size(63, 20);
            this.NumeroCommissione.TabIndex = 21;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(913, 356);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(11, 15);
            this.label36.TabIndex = 169;
            this.label36.Text = "/";
            // 
            // BaseVotoFinale
            // 
            this.BaseVotoFinale.Enabled = false;
            this.BaseVotoFinale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BaseVotoFinale.Location = new System.Drawing.Point(930, 353);
            this.BaseVotoFinale.MaxLength = 10;
            this.BaseVotoFinale.Name = "BaseVotoFinale";
            this.BaseVotoFinale.Size = new System.Drawing.Size(33, 21);
            this.BaseVotoFinale.TabIndex = 29;
            this.BaseVotoFinale.TabStop = false;
            this.BaseVotoFinale.Text = "100";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(794, 355);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(75, 15);
            this.label37.TabIndex = 168;
            this.label37.Text = "Voto finale";
            // 
            // VotoFinale
            // 
            this.VotoFinale.Location = new System.Drawing.Point(875, 353);
            this.VotoFinale.Mask = "999";
            this.VotoFinale.Name = "VotoFinale";
            this.VotoFinale.Size = new System.Drawing.Size(32, 20);
            this.VotoFinale.TabIndex = 28;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(349, 355);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(11, 15);
            this.label35.TabIndex = 165;
            this.label35.Text = "/";
            // 
            // BaseVotoScritti
            // 
            this.BaseVotoScritti.Enabled = false;
            this.BaseVotoScritti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BaseVotoScritti.Location = new System.Drawing.Point(366, 353);
            this.BaseVotoScritti.MaxLength = 10;
            this.BaseVotoScritti.Name = "BaseVotoScritti";
            this.BaseVotoScritti.Size = new System.Drawing.Size(27, 21);
            this.BaseVotoScritti.TabIndex = 24;
            this.BaseVotoScritti.TabStop = false;
            this.BaseVotoScritti.Text = "40";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(241, 355);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(74, 15);
            this.label34.TabIndex = 164;
            this.label34.Text = "Voto scritti";
            // 
            // VotoScritti
            // 
            this.VotoScritti.Location = new System.Drawing.Point(321, 353);
            this.VotoScritti.Mask = "99";
            this.VotoScritti.Name = "VotoScritti";
            this.VotoScritti.Size = new System.Drawing.Size(26, 20);
            this.VotoScritti.TabIndex = 23;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(8, 354);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(130, 15);
            this.label33.TabIndex = 161;
            this.label33.Text = "Num. commissione";
            // 
            // DPR328
            // 
            this.DPR328.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DPR328.Location = new System.Drawing.Point(142, 315);
            this.DPR328.MaxLength = 255;
            this.DPR328.Name = "DPR328";
            this.DPR328.Size = new System.Drawing.Size(821, 21);
            this.DPR328.TabIndex = 20;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(8, 318);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(64, 15);
            this.label32.TabIndex = 159;
            this.label32.Text = "DPR 328";
            // 
            // AttivitàTecnicaSub
            // 
            this.AttivitàTecnicaSub.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AttivitàTecnicaSub.Location = new System.Drawing.Point(142, 278);
            this.AttivitàTecnicaSub.MaxLength = 255;
            this.AttivitàTecnicaSub.Name = "AttivitàTecnicaSub";
            this.AttivitàTecnicaSub.Size = new System.Drawing.Size(821, 21);
            this.AttivitàTecnicaSub.TabIndex = 19;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(8, 281);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(130, 15);
            this.label31.TabIndex = 157;
            this.label31.Text = "Attività tecnica sub.";
            // 
            // EventualiRiduzioni
            // 
            this.EventualiRiduzioni.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EventualiRiduzioni.Location = new System.Drawing.Point(142, 243);
            this.EventualiRiduzioni.MaxLength = 255;
            this.EventualiRiduzioni.Name = "EventualiRiduzioni";
            this.EventualiRiduzioni.Size = new System.Drawing.Size(821, 21);
            this.EventualiRiduzioni.TabIndex = 18;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(8, 245);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(126, 15);
            this.label30.TabIndex = 155;
            this.label30.Text = "Eventuali riduzioni";
            // 
            // TitoloStudio
            // 
            this.TitoloStudio.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitoloStudio.Location = new System.Drawing.Point(100, 204);
            this.TitoloStudio.MaxLength = 255;
            this.TitoloStudio.Name = "TitoloStudio";
            this.TitoloStudio.Size = new System.Drawing.Size(863, 21);
            this.TitoloStudio.TabIndex = 17;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(8, 204);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(86, 15);
            this.label29.TabIndex = 153;
            this.label29.Text = "Titolo studio";
            // 
            // Morosità
            // 
            this.Morosità.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Morosità.Location = new System.Drawing.Point(81, 164);
            this.Morosità.MaxLength = 255;
            this.Morosità.Name = "Morosità";
            this.Morosità.Size = new System.Drawing.Size(882, 21);
            this.Morosità.TabIndex = 16;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(8, 167);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(63, 15);
            this.label28.TabIndex = 151;
            this.label28.Text = "Morosità";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(671, 96);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(204, 15);
            this.label27.TabIndex = 149;
            this.label27.Text = "Data effettiva maturazione req.";
            // 
            // DataEffettivaMaturazioneRequisito
            // 
            this.DataEffettivaMaturazioneRequisito.Location = new System.Drawing.Point(881, 95);
            this.DataEffettivaMaturazioneRequisito.Mask = "00/00/0000";
            this.DataEffettivaMaturazioneRequisito.Name = "DataEffettivaMaturazioneRequisito";
            this.DataEffettivaMaturazioneRequisito.Size = new System.Drawing.Size(82, 20);
            this.DataEffettivaMaturazioneRequisito.TabIndex = 11;
            this.DataEffettivaMaturazioneRequisito.ValidatingType = typeof(System.DateTime);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(799, 131);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(79, 15);
            this.label26.TabIndex = 147;
            this.label26.Text = "terza relaz.";
            // 
            // DataTerzaRelazione
            // 
            this.DataTerzaRelazione.Location = new System.Drawing.Point(881, 130);
            this.DataTerzaRelazione.Mask = "00/00/0000";
            this.DataTerzaRelazione.Name = "DataTerzaRelazione";
            this.DataTerzaRelazione.Size = new System.Drawing.Size(82, 20);
            this.DataTerzaRelazione.TabIndex = 15;
            this.DataTerzaRelazione.ValidatingType = typeof(System.DateTime);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(612, 131);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(101, 15);
            this.label25.TabIndex = 145;
            this.label25.Text = "seconda relaz.";
            // 
            // DataSecondaRelazione
            // 
            this.DataSecondaRelazione.Location = new System.Drawing.Point(714, 130);
            this.DataSecondaRelazione.Mask = "00/00/0000";
            this.DataSecondaRelazione.Name = "DataSecondaRelazione";
            this.DataSecondaRelazione.Size = new System.Drawing.Size(77, 20);
            this.DataSecondaRelazione.TabIndex = 14;
            this.DataSecondaRelazione.ValidatingType = typeof(System.DateTime);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(381, 130);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(142, 15);
            this.label4.TabIndex = 143;
            this.label4.Text = "Data prima relazione";
            // 
            // DataPrimaRelazione
            // 
            this.DataPrimaRelazione.Location = new System.Drawing.Point(529, 129);
            this.DataPrimaRelazione.Mask = "00/00/0000";
            this.DataPrimaRelazione.Name = "DataPrimaRelazione";
            this.DataPrimaRelazione.Size = new System.Drawing.Size(77, 20);
            this.DataPrimaRelazione.TabIndex = 13;
            this.DataPrimaRelazione.ValidatingType = typeof(System.DateTime);
            // 
            // Note
            // 
            this.Note.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Note.Location = new System.Drawing.Point(53, 455);
            this.Note.MaxLength = 255;
            this.Note.Name = "Note";
            this.Note.Size = new System.Drawing.Size(800, 21);
            this.Note.TabIndex = 34;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(10, 455);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 15);
            this.label3.TabIndex = 141;
            this.label3.Text = "Note";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(799, 24);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(63, 15);
            this.label24.TabIndex = 139;
            this.label24.Text = "Tipo ind.";
            // 
            // cboTipoIndirizzo
            // 
            this.cboTipoIndirizzo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoIndirizzo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTipoIndirizzo.FormattingEnabled = true;
            this.cboTipoIndirizzo.Location = new System.Drawing.Point(868, 21);
            this.cboTipoIndirizzo.Name = "cboTipoIndirizzo";
            this.cboTipoIndirizzo.Size = new System.Drawing.Size(97, 23);
            this.cboTipoIndirizzo.TabIndex = 4;
            // 
            // cboPosizione
            // 
            this.cboPosizione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPosizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPosizione.FormattingEnabled = true;
            this.cboPosizione.Location = new System.Drawing.Point(745, 58);
            this.cboPosizione.Name = "cboPosizione";
            this.cboPosizione.Size = new System.Drawing.Size(220, 23);
            this.cboPosizione.TabIndex = 8;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(419, 96);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(157, 15);
            this.label23.TabIndex = 138;
            this.label23.Text = "Data maturaz. requisito";
            // 
            // DataMaturazioneRequisito
            // 
            this.DataMaturazioneRequisito.Location = new System.Drawing.Point(582, 94);
            this.DataMaturazioneRequisito.Mask = "00/00/0000";
            this.DataMaturazioneRequisito.Name = "DataMaturazioneRequisito";
            this.DataMaturazioneRequisito.Size = new System.Drawing.Size(80, 20);
            this.DataMaturazioneRequisito.TabIndex = 10;
            this.DataMaturazioneRequisito.ValidatingType = typeof(System.DateTime);
            // 
            // PossessoRequisito
            // 
            this.PossessoRequisito.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PossessoRequisito.Location = new System.Drawing.Point(142, 93);
            this.PossessoRequisito.MaxLength = 255;
            this.PossessoRequisito.Name = "PossessoRequisito";
            this.PossessoRequisito.Size = new System.Drawing.Size(271, 21);
            this.PossessoRequisito.TabIndex = 9;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(8, 96);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(128, 15);
            this.label21.TabIndex = 137;
            this.label21.Text = "Possesso requisito";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(671, 62);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(70, 15);
            this.label22.TabIndex = 136;
            this.label22.Text = "Posizione";
            // 
            // txtNomeCand
            // 
            this.txtNomeCand.Enabled = false;
            this.txtNomeCand.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNomeCand.Location = new System.Drawing.Point(552, 21);
            this.txtNomeCand.MaxLength = 20;
            this.txtNomeCand.Name = "txtNomeCand";
            this.txtNomeCand.Size = new System.Drawing.Size(232, 21);
            this.txtNomeCand.TabIndex = 3;
            this.txtNomeCand.TabStop = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(501, 24);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(45, 15);
            this.label18.TabIndex = 135;
            this.label18.Text = "Nome";
            // 
            // txtCognomeCand
            // 
            this.txtCognomeCand.Enabled = false;
            this.txtCognomeCand.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCognomeCand.Location = new System.Drawing.Point(227, 21);
            this.txtCognomeCand.MaxLength = 20;
            this.txtCognomeCand.Name = "txtCognomeCand";
            this.txtCognomeCand.Size = new System.Drawing.Size(256, 21);
            this.txtCognomeCand.TabIndex = 2;
            this.txtCognomeCand.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(153, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 15);
            this.label1.TabIndex = 134;
            this.label1.Text = "Cognome";
            // 
            // txtMatrCand
            // 
            this.txtMatrCand.Enabled = false;
            this.txtMatrCand.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMatrCand.Location = new System.Drawing.Point(81, 21);
            this.txtMatrCand.MaxLength = 7;
            this.txtMatrCand.Name = "txtMatrCand";
            this.txtMatrCand.Size = new System.Drawing.Size(66, 21);
            this.txtMatrCand.TabIndex = 1;
            this.txtMatrCand.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(8, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 15);
            this.label2.TabIndex = 133;
            this.label2.Text = "Matricola";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(8, 129);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(137, 15);
            this.label17.TabIndex = 129;
            this.label17.Text = "Tipo irreg. domanda";
            // 
            // cboTipoIrregDomanda
            // 
            this.cboTipoIrregDomanda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoIrregDomanda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTipoIrregDomanda.FormattingEnabled = true;
            this.cboTipoIrregDomanda.Location = new System.Drawing.Point(147, 127);
            this.cboTipoIrregDomanda.Name = "cboTipoIrregDomanda";
            this.cboTipoIrregDomanda.Size = new System.Drawing.Size(228, 23);
            this.cboTipoIrregDomanda.TabIndex = 12;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(441, 60);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(74, 15);
            this.label16.TabIndex = 128;
            this.label16.Text = "Num. prot.";
            // 
            // NumProt
            // 
            this.NumProt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NumProt.Location = new System.Drawing.Point(521, 60);
            this.NumProt.Mask = "99999999";
            this.NumProt.Name = "NumProt";
            this.NumProt.Size = new System.Drawing.Size(45, 20);
            this.NumProt.TabIndex = 7;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(240, 58);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(107, 15);
            this.label15.TabIndex = 127;
            this.label15.Text = "Anno protocollo";
            // 
            // AnnoProt
            // 
            this.AnnoProt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnnoProt.Location = new System.Drawing.Point(353, 57);
            this.AnnoProt.Mask = "9999";
            this.AnnoProt.Name = "AnnoProt";
            this.AnnoProt.Size = new System.Drawing.Size(40, 20);
            this.AnnoProt.TabIndex = 6;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(8, 60);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(101, 15);
            this.label14.TabIndex = 126;
            this.label14.Text = "Data domanda";
            // 
            // DataDomanda
            // 
            this.DataDomanda.Location = new System.Drawing.Point(115, 57);
            this.DataDomanda.Mask = "00/00/0000";
            this.DataDomanda.Name = "DataDomanda";
            this.DataDomanda.Size = new System.Drawing.Size(77, 20);
            this.DataDomanda.TabIndex = 5;
            this.DataDomanda.ValidatingType = typeof(System.DateTime);
            // 
            // toolStripRighe
            // 
            this.toolStripRighe.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.toolStripRighe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.toolStripRighe.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripRighe.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripButtonRighe,
            this.deleteToolStripButtonRighe,
            this.AnnullaToolStripButtonRighe});
            this.toolStripRighe.Location = new System.Drawing.Point(868, 455);
            this.toolStripRighe.Name = "toolStripRighe";
            this.toolStripRighe.Size = new System.Drawing.Size(81, 25);
            this.toolStripRighe.TabIndex = 125;
            this.toolStripRighe.Text = "toolStrip1";
            // 
            // saveToolStripButtonRighe
            // 
            this.saveToolStripButtonRighe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveToolStripButtonRighe.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButtonRighe.Image")));
            this.saveToolStripButtonRighe.ImageTransparentColor = System.Drawing.Color.Black;
            this.saveToolStripButtonRighe.Name = "saveToolStripButtonRighe";
            this.saveToolStripButtonRighe.Size = new System.Drawing.Size(23, 22);
            this.saveToolStripButtonRighe.Text = "Save";
            this.saveToolStripButtonRighe.ToolTipText = "Salva";
            this.saveToolStripButtonRighe.Click += new System.EventHandler(this.saveToolStripButtonRighe_Click);
            // 
            // deleteToolStripButtonRighe
            // 
            this.deleteToolStripButtonRighe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.deleteToolStripButtonRighe.Image = global::LanveVel.Properties.Resources.delete;
            this.deleteToolStripButtonRighe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteToolStripButtonRighe.Name = "deleteToolStripButtonRighe";
            this.deleteToolStripButtonRighe.Size = new System.Drawing.Size(23, 22);
            this.deleteToolStripButtonRighe.ToolTipText = "Elimina";
            // 
            // AnnullaToolStripButtonRighe
            // 
            this.AnnullaToolStripButtonRighe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AnnullaToolStripButtonRighe.Image = global::LanveVel.Properties.Resources.bClose;
            this.AnnullaToolStripButtonRighe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AnnullaToolStripButtonRighe.Name = "AnnullaToolStripButtonRighe";
            this.AnnullaToolStripButtonRighe.Size = new System.Drawing.Size(23, 22);
            this.AnnullaToolStripButtonRighe.ToolTipText = "Annulla";
            // 
            // Professionisti
            // 
            this.Professionisti.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.Professionisti.Controls.Add(this.btnricerca);
            this.Professionisti.Controls.Add(this.label5);
            this.Professionisti.Controls.Add(this.dataiscrizioneprofessionista);
            this.Professionisti.Controls.Add(this.label20);
            this.Professionisti.Controls.Add(this.label19);
            this.Professionisti.Controls.Add(this.ProfessionistiAzione);
            this.Professionisti.Controls.Add(this.RecuperaProfessionista);
            this.Professionisti.Controls.Add(this.toolStripProfessionisti);
            this.Professionisti.Controls.Add(this.dataGridprofessionisti);
            this.Professionisti.Controls.Add(this.label13);
            this.Professionisti.Controls.Add(this.groupBox5);
            this.Professionisti.Controls.Add(this.label10);
            this.Professionisti.Controls.Add(this.cbocollegio);
            this.Professionisti.Controls.Add(this.label12);
            this.Professionisti.Controls.Add(this.subcodiceprofessionista);
            this.Professionisti.Controls.Add(this.numeroprofessionista);
            this.Professionisti.Controls.Add(this.label11);
            this.Professionisti.Controls.Add(this.cbotipoprofessionista);
            this.Professionisti.Controls.Add(this.label9);
            this.Professionisti.Controls.Add(this.label8);
            this.Professionisti.Controls.Add(this.label7);
            this.Professionisti.Controls.Add(this.groupBox3);
            this.Professionisti.Controls.Add(this.groupBox7);
            this.Professionisti.Controls.Add(this.label6);
            this.Professionisti.Controls.Add(this.datainizioprat);
            this.Professionisti.Controls.Add(this.codicefiscaleprofessionista);
            this.Professionisti.Controls.Add(this.nomeprofessionista);
            this.Professionisti.Controls.Add(this.cognomeprofessionista);
            this.Professionisti.Location = new System.Drawing.Point(4, 22);
            this.Professionisti.Name = "Professionisti";
            this.Professionisti.Padding = new System.Windows.Forms.Padding(3);
            this.Professionisti.Size = new System.Drawing.Size(976, 536);
            this.Professionisti.TabIndex = 3;
            this.Professionisti.Text = "Professionisti";
            this.Professionisti.ToolTipText = "Dati professionisti";
            // 
            // btnricerca
            // 
            this.btnricerca.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnricerca.ForeColor = System.Drawing.Color.Red;
            this.btnricerca.Location = new System.Drawing.Point(183, 19);
            this.btnricerca.Name = "btnricerca";
            this.btnricerca.Size = new System.Drawing.Size(76, 23);
            this.btnricerca.TabIndex = 75;
            this.btnricerca.Text = "Ricerca";
            this.btnricerca.UseVisualStyleBackColor = true;
            this.btnricerca.Click += new System.EventHandler(this.btnricerca_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(766, 102);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(103, 15);
            this.label5.TabIndex = 74;
            this.label5.Text = "Data Iscrizione";
            // 
            // dataiscrizioneprofessionista
            // 
            this.dataiscrizioneprofessionista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataiscrizioneprofessionista.Location = new System.Drawing.Point(778, 122);
            this.dataiscrizioneprofessionista.Mask = "00/00/0000";
            this.dataiscrizioneprofessionista.Name = "dataiscrizioneprofessionista";
            this.dataiscrizioneprofessionista.Size = new System.Drawing.Size(81, 20);
            this.dataiscrizioneprofessionista.TabIndex = 73;
            this.dataiscrizioneprofessionista.ValidatingType = typeof(System.DateTime);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(248, 102);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(215, 15);
            this.label20.TabIndex = 72;
            this.label20.Text = "Cognome/Nome/Denominazione";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(603, 102);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(101, 15);
            this.label19.TabIndex = 71;
            this.label19.Text = "Codice Fiscale";
            // 
            // ProfessionistiAzione
            // 
            this.ProfessionistiAzione.AutoSize = true;
            this.ProfessionistiAzione.Location = new System.Drawing.Point(775, 19);
            this.ProfessionistiAzione.Name = "ProfessionistiAzione";
            this.ProfessionistiAzione.Size = new System.Drawing.Size(0, 13);
            this.ProfessionistiAzione.TabIndex = 70;
            // 
            // RecuperaProfessionista
            // 
            this.RecuperaProfessionista.Location = new System.Drawing.Point(20, 19);
            this.RecuperaProfessionista.Name = "RecuperaProfessionista";
            this.RecuperaProfessionista.Size = new System.Drawing.Size(140, 23);
            this.RecuperaProfessionista.TabIndex = 69;
            this.RecuperaProfessionista.Text = "Recupera Professionista";
            this.RecuperaProfessionista.UseVisualStyleBackColor = true;
            this.RecuperaProfessionista.Click += new System.EventHandler(this.RecuperaProfessionista_Click);
            // 
            // toolStripProfessionisti
            // 
            this.toolStripProfessionisti.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.toolStripProfessionisti.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.toolStripProfessionisti.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripProfessionisti.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.savetoolStripProfessionisti,
            this.newtoolStripProfessionisti,
            this.deletetoolStripProfessionisti,
            this.annullatoolStripProfessionisti});
            this.toolStripProfessionisti.Location = new System.Drawing.Point(814, 243);
            this.toolStripProfessionisti.Name = "toolStripProfessionisti";
            this.toolStripProfessionisti.Size = new System.Drawing.Size(104, 25);
            this.toolStripProfessionisti.TabIndex = 68;
            this.toolStripProfessionisti.Text = "toolStrip1";
            // 
            // savetoolStripProfessionisti
            // 
            this.savetoolStripProfessionisti.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.savetoolStripProfessionisti.Image = ((System.Drawing.Image)(resources.GetObject("savetoolStripProfessionisti.Image")));
            this.savetoolStripProfessionisti.ImageTransparentColor = System.Drawing.Color.Black;
            this.savetoolStripProfessionisti.Name = "savetoolStripProfessionisti";
            this.savetoolStripProfessionisti.Size = new System.Drawing.Size(23, 22);
            this.savetoolStripProfessionisti.Text = "Save";
            this.savetoolStripProfessionisti.ToolTipText = "Salva";
            this.savetoolStripProfessionisti.Click += new System.EventHandler(this.savetoolStripProfessionisti_Click);
            // 
            // newtoolStripProfessionisti
            // 
            this.newtoolStripProfessionisti.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newtoolStripProfessionisti.Image = ((System.Drawing.Image)(resources.GetObject("newtoolStripProfessionisti.Image")));
            this.newtoolStripProfessionisti.ImageTransparentColor = System.Drawing.Color.Black;
            this.newtoolStripProfessionisti.Name = "newtoolStripProfessionisti";
            this.newtoolStripProfessionisti.Size = new System.Drawing.Size(23, 22);
            this.newtoolStripProfessionisti.ToolTipText = "Nuovo";
            this.newtoolStripProfessionisti.Click += new System.EventHandler(this.newtoolStripProfessionisti_Click);
            // 
            // deletetoolStripProfessionisti
            // 
            this.deletetoolStripProfessionisti.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.deletetoolStripProfessionisti.Image = global::LanveVel.Properties.Resources.delete;
            this.deletetoolStripProfessionisti.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deletetoolStripProfessionisti.Name = "deletetoolStripProfessionisti";
            this.deletetoolStripProfessionisti.Size = new System.Drawing.Size(23, 22);
            this.deletetoolStripProfessionisti.ToolTipText = "Elimina";
            this.deletetoolStripProfessionisti.Click += new System.EventHandler(this.deletetoolStripProfessionisti_Click);
            // 
            // annullatoolStripProfessionisti
            // 
            this.annullatoolStripProfessionisti.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.annullatoolStripProfessionisti.Image = global::LanveVel.Properties.Resources.bClose;
            this.annullatoolStripProfessionisti.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.annullatoolStripProfessionisti.Name = "annullatoolStripProfessionisti";
            this.annullatoolStripProfessionisti.Size = new System.Drawing.Size(23, 22);
            this.annullatoolStripProfessionisti.Text = "toolStripButton1";
            this.annullatoolStripProfessionisti.ToolTipText = "Annulla";
            this.annullatoolStripProfessionisti.Click += new System.EventHandler(this.annullatoolStripProfessionisti_Click);
            // 
            // dataGridprofessionisti
            // 
            this.dataGridprofessionisti.AllowUserToAddRows = false;
            this.dataGridprofessionisti.AllowUserToDeleteRows = false;
            this.dataGridprofessionisti.AllowUserToOrderColumns = true;
            this.dataGridprofessionisti.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridprofessionisti.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.dataGridprofessionisti.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridprofessionisti.Location = new System.Drawing.Point(3, 271);
            this.dataGridprofessionisti.Name = "dataGridprofessionisti";
            this.dataGridprofessionisti.ReadOnly = true;
            this.dataGridprofessionisti.Size = new System.Drawing.Size(965, 230);
            this.dataGridprofessionisti.TabIndex = 67;
            this.dataGridprofessionisti.DoubleClick += new System.EventHandler(this.dataGridprofessionisti_DoubleClick);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(605, 196);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 15);
            this.label13.TabIndex = 62;
            this.label13.Text = "Praticante Attivo";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.sepratattivosi);
            this.groupBox5.Controls.Add(this.sepratattivono);
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox5.Location = new System.Drawing.Point(617, 211);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(87, 33);
            this.groupBox5.TabIndex = 66;
            this.groupBox5.TabStop = false;
            // 
            // sepratattivosi
            // 
            this.sepratattivosi.AutoSize = true;
            this.sepratattivosi.Location = new System.Drawing.Point(6, 12);
            this.sepratattivosi.Name = "sepratattivosi";
            this.sepratattivosi.Size = new System.Drawing.Size(34, 19);
            this.sepratattivosi.TabIndex = 0;
            this.sepratattivosi.TabStop = true;
            this.sepratattivosi.Text = "S";
            this.sepratattivosi.UseVisualStyleBackColor = true;
            // 
            // sepratattivono
            // 
            this.sepratattivono.AutoSize = true;
            this.sepratattivono.Location = new System.Drawing.Point(49, 11);
            this.sepratattivono.Name = "sepratattivono";
            this.sepratattivono.Size = new System.Drawing.Size(35, 19);
            this.sepratattivono.TabIndex = 1;
            this.sepratattivono.TabStop = true;
            this.sepratattivono.Text = "N";
            this.sepratattivono.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(663, 42);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 15);
            this.label10.TabIndex = 55;
            this.label10.Text = "Collegio";
            // 
            // cbocollegio
            // 
            this.cbocollegio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbocollegio.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbocollegio.FormattingEnabled = true;
            this.cbocollegio.Location = new System.Drawing.Point(567, 60);
            this.cbocollegio.Name = "cbocollegio";
            this.cbocollegio.Size = new System.Drawing.Size(268, 23);
            this.cbocollegio.TabIndex = 54;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(517, 64);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(11, 15);
            this.label12.TabIndex = 52;
            this.label12.Text = "/";
            // 
            // subcodiceprofessionista
            // 
            this.subcodiceprofessionista.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subcodiceprofessionista.Location = new System.Drawing.Point(534, 61);
            this.subcodiceprofessionista.MaxLength = 255;
            this.subcodiceprofessionista.Name = "subcodiceprofessionista";
            this.subcodiceprofessionista.Size = new System.Drawing.Size(18, 21);
            this.subcodiceprofessionista.TabIndex = 53;
            // 
            // numeroprofessionista
            // 
            this.numeroprofessionista.Location = new System.Drawing.Point(476, 61);
            this.numeroprofessionista.Mask = "999999";
            this.numeroprofessionista.Name = "numeroprofessionista";
            this.numeroprofessionista.Size = new System.Drawing.Size(40, 20);
            this.numeroprofessionista.TabIndex = 51;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(464, 64);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(11, 15);
            this.label11.TabIndex = 50;
            this.label11.Text = "/";
            // 
            // cbotipoprofessionista
            // 
            this.cbotipoprofessionista.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotipoprofessionista.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbotipoprofessionista.FormattingEnabled = true;
            this.cbotipoprofessionista.Location = new System.Drawing.Point(216, 60);
            this.cbotipoprofessionista.Name = "cbotipoprofessionista";
            this.cbotipoprofessionista.Size = new System.Drawing.Size(242, 23);
            this.cbotipoprofessionista.TabIndex = 49;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(128, 64);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(82, 15);
            this.label9.TabIndex = 48;
            this.label9.Text = "Riferimento";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(494, 196);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(83, 15);
            this.label8.TabIndex = 61;
            this.label8.Text = "Formazione";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(343, 196);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(130, 15);
            this.label7.TabIndex = 60;
            this.label7.Text = "Lavoro subordinato";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.seformazionesi);
            this.groupBox3.Controls.Add(this.seformazioneno);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(490, 211);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(87, 33);
            this.groupBox3.TabIndex = 65;
            this.groupBox3.TabStop = false;
            // 
            // seformazionesi
            // 
            this.seformazionesi.AutoSize = true;
            this.seformazionesi.Location = new System.Drawing.Point(6, 12);
            this.seformazionesi.Name = "seformazionesi";
            this.seformazionesi.Size = new System.Drawing.Size(34, 19);
            this.seformazionesi.TabIndex = 0;
            this.seformazionesi.TabStop = true;
            this.seformazionesi.Text = "S";
            this.seformazionesi.UseVisualStyleBackColor = true;
            // 
            // seformazioneno
            // 
            this.seformazioneno.AutoSize = true;
            this.seformazioneno.Location = new System.Drawing.Point(49, 11);
            this.seformazioneno.Name = "seformazioneno";
            this.seformazioneno.Size = new System.Drawing.Size(35, 19);
            this.seformazioneno.TabIndex = 1;
            this.seformazioneno.TabStop = true;
            this.seformazioneno.Text = "N";
            this.seformazioneno.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.selavorosi);
            this.groupBox7.Controls.Add(this.selavorono);
            this.groupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox7.Location = new System.Drawing.Point(361, 211);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(87, 33);
            this.groupBox7.TabIndex = 64;
            this.groupBox7.TabStop = false;
            // 
            // selavorosi
            // 
            this.selavorosi.AutoSize = true;
            this.selavorosi.Location = new System.Drawing.Point(6, 11);
            this.selavorosi.Name = "selavorosi";
            this.selavorosi.Size = new System.Drawing.Size(34, 19);
            this.selavorosi.TabIndex = 0;
            this.selavorosi.TabStop = true;
            this.selavorosi.Text = "S";
            this.selavorosi.UseVisualStyleBackColor = true;
            // 
            // selavorono
            // 
            this.selavorono.AutoSize = true;
            this.selavorono.Location = new System.Drawing.Point(48, 11);
            this.selavorono.Name = "selavorono";
            this.selavorono.Size = new System.Drawing.Size(35, 19);
            this.selavorono.TabIndex = 1;
            this.selavorono.TabStop = true;
            this.selavorono.Text = "N";
            this.selavorono.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(180, 196);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(157, 15);
            this.label6.TabIndex = 59;
            this.label6.Text = "Data Inizio Praticantato";
            // 
            // datainizioprat
            // 
            this.datainizioprat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datainizioprat.Location = new System.Drawing.Point(209, 220);
            this.datainizioprat.Mask = "00/00/0000";
            this.datainizioprat.Name = "datainizioprat";
            this.datainizioprat.Size = new System.Drawing.Size(81, 20);
            this.datainizioprat.TabIndex = 63;
            this.datainizioprat.ValidatingType = typeof(System.DateTime);
            // 
            // codicefiscaleprofessionista
            // 
            this.codicefiscaleprofessionista.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codicefiscaleprofessionista.Location = new System.Drawing.Point(582, 120);
            this.codicefiscaleprofessionista.MaxLength = 16;
            this.codicefiscaleprofessionista.Name = "codicefiscaleprofessionista";
            this.codicefiscaleprofessionista.Size = new System.Drawing.Size(155, 21);
            this.codicefiscaleprofessionista.TabIndex = 57;
            // 
            // nomeprofessionista
            // 
            this.nomeprofessionista.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nomeprofessionista.Location = new System.Drawing.Point(136, 147);
            this.nomeprofessionista.MaxLength = 255;
            this.nomeprofessionista.Name = "nomeprofessionista";
            this.nomeprofessionista.Size = new System.Drawing.Size(438, 21);
            this.nomeprofessionista.TabIndex = 58;
            // 
            // cognomeprofessionista
            // 
            this.cognomeprofessionista.AcceptsReturn = true;
            this.cognomeprofessionista.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cognomeprofessionista.Location = new System.Drawing.Point(136, 120);
            this.cognomeprofessionista.MaxLength = 255;
            this.cognomeprofessionista.Name = "cognomeprofessionista";
            this.cognomeprofessionista.Size = new System.Drawing.Size(438, 21);
            this.cognomeprofessionista.TabIndex = 56;
            // 
            // ckNonAmmessoOrali
            // 
            this.ckNonAmmessoOrali.AutoSize = true;
            this.ckNonAmmessoOrali.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckNonAmmessoOrali.Location = new System.Drawing.Point(202, 387);
            this.ckNonAmmessoOrali.Name = "ckNonAmmessoOrali";
            this.ckNonAmmessoOrali.Size = new System.Drawing.Size(156, 17);
            this.ckNonAmmessoOrali.TabIndex = 31;
            this.ckNonAmmessoOrali.Text = "Non ammesso agli orali";
            this.ckNonAmmessoOrali.UseVisualStyleBackColor = true;
            // 
            // ckNonAbilitato
            // 
            this.ckNonAbilitato.AutoSize = true;
            this.ckNonAbilitato.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckNonAbilitato.Location = new System.Drawing.Point(448, 387);
            this.ckNonAbilitato.Name = "ckNonAbilitato";
            this.ckNonAbilitato.Size = new System.Drawing.Size(98, 17);
            this.ckNonAbilitato.TabIndex = 32;
            this.ckNonAbilitato.Text = "Non abilitato";
            this.ckNonAbilitato.UseVisualStyleBackColor = true;
            // 
            // FrmEsamiStatoPraticantiDettaglio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(984, 562);
            this.Controls.Add(this.DatiDettaglio);
            this.Name = "FrmEsamiStatoPraticantiDettaglio";
            this.Text = "Esami Stato Praticanti - Gestione Candidato";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmEsamiStatoPraticantiDettaglio_FormClosing);
            this.DatiDettaglio.ResumeLayout(false);
            this.DatiCandidato.ResumeLayout(false);
            this.DatiCandidato.PerformLayout();
            this.toolStripRighe.ResumeLayout(false);
            this.toolStripRighe.PerformLayout();
            this.Professionisti.ResumeLayout(false);
            this.Professionisti.PerformLayout();
            this.toolStripProfessionisti.ResumeLayout(false);
            this.toolStripProfessionisti.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridprofessionisti)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Tab 0 is DatiCandidato and tab 1 is Professionisti; the index is read by the tab-change
        /// and closing handlers.
        /// </summary>
        private System.Windows.Forms.TabControl DatiDettaglio;
        private System.Windows.Forms.TabPage DatiCandidato;
        /// <summary>
        /// Tab page whose caption also shows the professionals count, and whose Controls are
        /// scanned by several handlers.
        /// </summary>
        private System.Windows.Forms.TabPage Professionisti;
        /// <summary>
        /// Opens FrmRicercaProfessionisti.
        /// </summary>
        private System.Windows.Forms.Button btnricerca;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Date mask 00/00/0000; its value drives the seniority check.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox dataiscrizioneprofessionista;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        /// <summary>
        /// Shows "Nuovo" or "Modifica" in red during an edit and is cleared afterwards.
        /// </summary>
        private System.Windows.Forms.Label ProfessionistiAzione;
        /// <summary>
        /// Fills the edit fields from datiLink; disabled while an existing row is edited.
        /// </summary>
        private System.Windows.Forms.Button RecuperaProfessionista;
        private System.Windows.Forms.ToolStrip toolStripProfessionisti;
        private System.Windows.Forms.ToolStripButton savetoolStripProfessionisti;
        private System.Windows.Forms.ToolStripButton newtoolStripProfessionisti;
        private System.Windows.Forms.ToolStripButton deletetoolStripProfessionisti;
        private System.Windows.Forms.ToolStripButton annullatoolStripProfessionisti;
        /// <summary>
        /// Read-only, and users cannot add or delete rows directly, so rows change only through the
        /// toolbar handlers.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridprofessionisti;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton sepratattivosi;
        private System.Windows.Forms.RadioButton sepratattivono;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Holds college keys such as "185" and is locked during an edit.
        /// </summary>
        private System.Windows.Forms.ComboBox cbocollegio;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Subcode box, written into SubCod for professional rows.
        /// </summary>
        private System.Windows.Forms.TextBox subcodiceprofessionista;
        /// <summary>
        /// Mask 999999 allows up to six digits; it holds the code or the matricola depending on the
        /// row kind.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox numeroprofessionista;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Locked during an edit, like the college combo.
        /// </summary>
        private System.Windows.Forms.ComboBox cbotipoprofessionista;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton seformazionesi;
        private System.Windows.Forms.RadioButton seformazioneno;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton selavorosi;
        private System.Windows.Forms.RadioButton selavorono;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox datainizioprat;
        /// <summary>
        /// MaxLength 16.
        /// </summary>
        private System.Windows.Forms.TextBox codicefiscaleprofessionista;
        private System.Windows.Forms.TextBox nomeprofessionista;
        /// <summary>
        /// Holds the surname, or the denominazione for entities.
        /// </summary>
        private System.Windows.Forms.TextBox cognomeprofessionista;
        private System.Windows.Forms.Label label24;
        /// <summary>
        /// Address type; its value must pass ControllaIndirizzo when saving.
        /// </summary>
        private System.Windows.Forms.ComboBox cboTipoIndirizzo;
        /// <summary>
        /// Session positions; the blank entry is saved as "0".
        /// </summary>
        private System.Windows.Forms.ComboBox cboPosizione;
        private System.Windows.Forms.Label label23;
        /// <summary>
        /// Can be filled automatically from DataFineTirocinio for IP internal candidates.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox DataMaturazioneRequisito;
        private System.Windows.Forms.TextBox PossessoRequisito;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        /// <summary>
        /// The three candidate identity boxes are disabled and only display the grid row.
        /// </summary>
        private System.Windows.Forms.TextBox txtNomeCand;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtCognomeCand;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtMatrCand;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cboTipoIrregDomanda;
        private System.Windows.Forms.Label label16;
        /// <summary>
        /// Mask 99999999; required whenever the year is entered.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox NumProt;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// Mask 9999; the save requires exactly four characters when it is not empty.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox AnnoProt;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// Required date, defaulting to today when the grid row has none.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox DataDomanda;
        private System.Windows.Forms.ToolStrip toolStripRighe;
        private System.Windows.Forms.ToolStripButton saveToolStripButtonRighe;
        /// <summary>
        /// Disabled by Show, as is AnnullaToolStripButtonRighe.
        /// </summary>
        private System.Windows.Forms.ToolStripButton deleteToolStripButtonRighe;
        /// <summary>
        /// The only public control field; the rest are private.
        /// </summary>
        public System.Windows.Forms.ToolStripButton AnnullaToolStripButtonRighe;
        private System.Windows.Forms.TextBox Note;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.MaskedTextBox DataSecondaRelazione;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// The three report dates are editable only for external candidates.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox DataPrimaRelazione;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.MaskedTextBox DataEffettivaMaturazioneRequisito;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.MaskedTextBox DataTerzaRelazione;
        /// <summary>
        /// Defaults to "Geometra" for internal candidates with no title.
        /// </summary>
        private System.Windows.Forms.TextBox TitoloStudio;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox Morosità;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox DPR328;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox AttivitàTecnicaSub;
        private System.Windows.Forms.Label label31;
        /// <summary>
        /// May receive the credit note appended by Show.
        /// </summary>
        private System.Windows.Forms.TextBox EventualiRiduzioni;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label33;
        /// <summary>
        /// Mask 99; the save caps it at 40.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox VotoScritti;
        private System.Windows.Forms.Label label36;
        /// <summary>
        /// Fixed, disabled display of the final mark base "100".
        /// </summary>
        private System.Windows.Forms.TextBox BaseVotoFinale;
        private System.Windows.Forms.Label label37;
        /// <summary>
        /// Mask 999; the save caps it at 100 and it is disabled for internal candidates.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox VotoFinale;
        private System.Windows.Forms.Label label35;
        /// <summary>
        /// Fixed, disabled display of the written mark base "40".
        /// </summary>
        private System.Windows.Forms.TextBox BaseVotoScritti;
        private System.Windows.Forms.Label label34;
        /// <summary>
        /// Mask 99999999, loaded from and saved with the record.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox NumeroCommissione;
        private System.Windows.Forms.Label label38;
        /// <summary>
        /// When empty, the hour and minute combos must stay at "0".
        /// </summary>
        private System.Windows.Forms.MaskedTextBox DataOrali;
        private System.Windows.Forms.Label label39;
        /// <summary>
        /// Hour and minute of the oral exam, saved as OraOrali and MinutiOrali.
        /// </summary>
        private System.Windows.Forms.ComboBox cboMinutiOrali;
        private System.Windows.Forms.ComboBox cboOraOrali;
        /// <summary>
        /// Editable only for external candidates.
        /// </summary>
        private System.Windows.Forms.TextBox ProfEsternoDantePratica;
        private System.Windows.Forms.Label label40;
        /// <summary>
        /// The three check boxes are saved as SeAssente, SeNonAmmessoOrali and SeNonAbilitato with
        /// the values "1" and "0".
        /// </summary>
        private System.Windows.Forms.CheckBox ckAssente;
        private System.Windows.Forms.CheckBox ckNonAbilitato;
        private System.Windows.Forms.CheckBox ckNonAmmessoOrali;
    }
}
