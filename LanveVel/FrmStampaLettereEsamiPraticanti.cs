/*
 * Builds exam letters for one session. The session is given by year and progressive, with a
 * reference date, optional registration-number, surname/name and protocol-number ranges, and one
 * of five letter models; the form validates these and produces Word mail-merge letters for the
 * candidates. Choosing any of rd4–rd7 loads the institutes of the session held in mIdTesta, then
 * the commissions of the selected institute, whose combo keys carry the values later spliced into
 * the SQL filters. Without automatic protocolling the letters are merged in one pass. With it, one
 * of two parallel flows, picked by an AppSetting, first reserves or checks protocol numbers and
 * merges a preview; after confirmation it produces one PDF per candidate, validates and archives
 * its protocol, and optionally e-mails it. The two passes share the candidate table dtProtAut and
 * the work-folder path held in fields, so the preview pass must run before the per-letter pass.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DataEntityThier;
using System.Configuration;
using System.IO;
using System.Diagnostics;
using System.Threading;

namespace LanveVel
{
    public partial class FrmStampaLettereEsamiPraticanti : childForm
    {
        #region propetities
        /// <summary>
        /// Date checker used by ControlloDati for the reference date.
        /// </summary>
        DataEntityThier.UtilitiesSupport util = new UtilitiesSupport();
        /// <summary>
        /// Query helper for the form's database reads; the protocol methods create their own local
        /// instance instead of using this one.
        /// </summary>
        DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Session id read from the first grid cell in Modifica, zero until then. Every institute
        /// and commission query filters on it, so the combos can only fill correctly after Modifica
        /// has run.
        /// </summary>
        int mIdTesta = 0;
        /// <summary>
        /// Backing list of cboIstituti, replaced by a new list on every reload; each item pairs a
        /// key (getkey) with display text (getValue).
        /// </summary>
        List<MyCollection> listaIstituti = new List<MyCollection>();
        /// <summary>
        /// Backing list of cboCommissioneOrarioEsami, rebuilt on every reload; StampaLettere walks
        /// it through the combo's DataSource to expand the all-commissions entry.
        /// </summary>
        List<MyCollection> listaCommissioniOra = new List<MyCollection>();
        /// <summary>
        /// Candidate rows of the current protocol run, each with an added NumProt column. A
        /// StampaLettereProtocollAutomatica method fills it in the preview pass, and the
        /// confirmation loop of the calling ProtocollazioneAutomatica method reads it row by row.
        /// </summary>
        DataTable dtProtAut;
        /// <summary>
        /// Timestamped work folder for the PDFs of the current protocol run. It is kept in a field
        /// so the catch block can delete it after a failure.
        /// </summary>
        string pathCartellaTmpProtAut = "";
        #endregion

        public FrmStampaLettereEsamiPraticanti()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the mode "nuovo", in any letter case because the text is lowered first, calls
        /// Nuovo; any other non-empty mode is ignored and the form stays as designed.
        /// </summary>
        private void FrmStampaLettereEsamiPraticanti_Load(object sender, EventArgs e)
        {
            if (Modalita != String.Empty)
            {
                switch (Modalita.ToLower())
                {
                    case "nuovo":
                        Nuovo();
                        break;
                }
            }
        }
        #region Gestione Elaborazione/salva/Modifica Interfaccia
        public void Nuovo()
        {
        }

        /// <summary>
        /// Prepares the form for a session chosen in a grid. The row's cells are read by position:
        /// cell 0 as the session id, cell 1 as the year and cell 2 as the progressive. A null or
        /// non-numeric cell raises in the inner try, shows the error and returns false; otherwise
        /// true is returned. impostaCampi runs before the copy, so both combos start disabled.
        /// </summary>
        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            impostaCampi();
            try
            {
                //popola i textbox
                try
                {
                    Anno.Text = recordDaModificare.Cells[1].Value.ToString();
                    Progressivo.Text = recordDaModificare.Cells[2].Value.ToString();
                    // mIdTesta must be set here before rd4–rd7 is chosen, because the institute
                    // and commission queries read it.
                    mIdTesta = Convert.ToInt32(recordDaModificare.Cells[0].Value.ToString());
                }
                catch (Exception ex)
                {
                    string strMessaggio;
                    strMessaggio = "Errore sql nel caricamento dei dati" + "\r\n";
                    MessageBox.Show(strMessaggio + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            finally
            {
            }
            return true;
        }

        /// <summary>
        /// Puts the access date in the reference-date field and disables both combos; they are
        /// enabled again only when rd4–rd7 becomes checked.
        /// </summary>
        private void impostaCampi()
        {
            DataRiferimento.Text = Program.dataSistemaAccesso.ToString();
            cboIstituti.Enabled = false;
            cboCommissioneOrarioEsami.Enabled = false;
        }

        /// <summary>
        /// Reads the institutes linked to session mIdTesta, ordered by name, and binds them to
        /// cboIstituti with IdDecodificaIstituti as the value and Denominazione as the text. On
        /// zero rows it returns before binding, so the combo keeps whatever data source it had.
        /// Errors are shown in a message box and swallowed, leaving the combo unchanged.
        /// </summary>
        private void CaricaCboIstituti()
        {
            try
            {
                listaIstituti = new List<MyCollection>();
                DataTable dt = _dataInterface.returnData("IdTestaSessioniIstituti, IdDecodificaIstituti, IstitutiEsamiPraticanti.Denominazione",
                    "TestaSessioniEsamiPraticantiIstituti Inner Join IstitutiEsamiPraticanti On TestaSessioniEsamiPraticantiIstituti.IdDecodificaIstituti = IstitutiEsamiPraticanti.IdIstituto",
                    "IdTestaSessioniEsamiPraticanti = " + mIdTesta.ToString(), "IstitutiEsamiPraticanti.Denominazione");
                if (dt.Rows.Count == 0)
                    return;
                foreach (DataRow dr in dt.Rows)
                {
                    listaIstituti.Add(new MyCollection(dr["IdDecodificaIstituti"].ToString(), dr["Denominazione"].ToString()));
                }
                // Binding a non-empty list selects its first item, and that item's key is what
                // CaricaCboCommissioniOra reads right after in rd4rd5rd6rd7_CheckedChanged.
                cboIstituti.DataSource = listaIstituti;
                cboIstituti.ValueMember = "getkey";
                cboIstituti.DisplayMember = "getValue";
                cboIstituti.Refresh();
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.Message, "Esami stato praticanti", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills cboCommissioneOrarioEsami for the institute selected in cboIstituti and the
        /// session mIdTesta. For rd4, each item is one group of commission, oral date, hour and
        /// minute, with its candidate count. For rd5, rd6 and rd7, each item is one commission
        /// number, preceded by an extra entry for all commissions. Only one query runs; with all
        /// four flags false, dt stays null and the combo is emptied. Errors are shown and
        /// swallowed.
        /// </summary>
        private void CaricaCboCommissioniOra(bool SeRd4, bool SeRd5, bool SeRd6, bool SeRd7)
        {
            try
            {
                listaCommissioniOra = new List<MyCollection>();
                DataTable dt = null;
                if (SeRd4)
                {
                    // The rd4 query groups the candidate detail rows by commission and oral
                    // schedule and counts the candidates in each group. A missing date becomes an
                    // empty string and a missing hour or minute becomes 0. The institute filter is
                    // the raw SelectedValue of cboIstituti concatenated into the SQL text.
                    dt = _dataInterface.returnData("NumeroCommissione, ISNULL(dbo.CNV_DATA_NORMAL(DataOrali),'') as DataOrali,  isnull(OraOrali, 0) as OraOrali, isnull(MinutiOrali,0) as MinutiOrali, Count(*) as Candidati",
                        "DettaglioSessioniEsamiPraticanti   INNER JOIN TestaSessioniEsamiPraticantiIstituti ON " +
                        "DettaglioSessioniEsamiPraticanti.IdTestaSessioniIstituti  = TestaSessioniEsamiPraticantiIstituti.IdTestaSessioniIstituti " +
                        "INNER JOIN IstitutiEsamiPraticanti ON   TestaSessioniEsamiPraticantiIstituti.IdDecodificaIstituti = IstitutiEsamiPraticanti.IdIstituto " +
                        "INNER JOIN  TestaSessioniEsamiPraticanti TestaSessEsPrat ON TestaSessEsPrat.IdTesta = TestaSessioniEsamiPraticantiIstituti.IdTestaSessioniEsamiPraticanti ",
                        " TestaSessEsPrat.IdTesta = " + mIdTesta.ToString() + " and TestaSessioniEsamiPraticantiIstituti.IdDecodificaIstituti = " +
                        cboIstituti.SelectedValue + " Group By NumeroCommissione,ISNULL(dbo.CNV_DATA_NORMAL(DataOrali),''),  isnull(OraOrali, 0), isnull(MinutiOrali,0)",
                        "NumeroCommissione, ISNULL(dbo.CNV_DATA_NORMAL(DataOrali),''),  isnull(OraOrali, 0), isnull(MinutiOrali,0)");
                }
                else if(SeRd5 || SeRd6 || SeRd7)
                {
                    // For rd5–rd7 only distinct commission numbers are needed, so the grouping is
                    // by NumeroCommissione alone.
                    dt = _dataInterface.returnData("NumeroCommissione",
                        "DettaglioSessioniEsamiPraticanti   INNER JOIN TestaSessioniEsamiPraticantiIstituti ON " +
                        "DettaglioSessioniEsamiPraticanti.IdTestaSessioniIstituti  = TestaSessioniEsamiPraticantiIstituti.IdTestaSessioniIstituti " +
                        "INNER JOIN IstitutiEsamiPraticanti ON   TestaSessioniEsamiPraticantiIstituti.IdDecodificaIstituti = IstitutiEsamiPraticanti.IdIstituto " +
                        "INNER JOIN  TestaSessioniEsamiPraticanti TestaSessEsPrat ON TestaSessEsPrat.IdTesta = TestaSessioniEsamiPraticantiIstituti.IdTestaSessioniEsamiPraticanti ",
                        " TestaSessEsPrat.IdTesta = " + mIdTesta.ToString() + " and TestaSessioniEsamiPraticantiIstituti.IdDecodificaIstituti = " +
                        cboIstituti.SelectedValue + " Group By NumeroCommissione",
                        "NumeroCommissione");
                }
                // With no rows, the combo is emptied.
                if(dt == null || dt.Rows.Count == 0)
                {
                    cboCommissioneOrarioEsami.DataSource = null;
                    cboCommissioneOrarioEsami.Items.Clear();
                    return;
                }
                // The all-commissions entry is added first, with key "<institute>;00", e.g. "7;00"
                // for institute 7. StampaLettere tests the "00" part to expand this choice into an
                // IN list of every other key's commission.
                if (SeRd5 || SeRd6 || SeRd7)
                    listaCommissioniOra.Add(new MyCollection(cboIstituti.SelectedValue + ";00", "Tutte le commissioni"));
                foreach (DataRow dr in dt.Rows)
                {
                    if (SeRd4)
                    {
                        // rd4 key layout, split on ';' by ControlloDati and the print methods:
                        // institute;commission;short date;hour;minutes. For institute 7,
                        // commission 2, hour 9 and minutes 5 the key is "7;2;<short date>;9;5".
                        // The text is "2 - <short date> 9:05 (14)" for 14 candidates; only the
                        // displayed minutes are padded to two digits.
                        listaCommissioniOra.Add(new MyCollection(cboIstituti.SelectedValue + ";" + dr["NumeroCommissione"].ToString() + ';' + Convert.ToDateTime(dr["DataOrali"].ToString()).ToShortDateString() + ';' +
                            dr["OraOrali"].ToString() + ';' + dr["MinutiOrali"].ToString(), 
                            dr["NumeroCommissione"].ToString() + " - " + Convert.ToDateTime(dr["DataOrali"].ToString()).ToShortDateString() + " " + 
                            dr["OraOrali"].ToString() + ":" + dr["MinutiOrali"].ToString().PadLeft(2, '0') + " (" + dr["Candidati"].ToString() + ")"));
                    }
                    if (SeRd5 || SeRd6 || SeRd7)
                    {
                        // rd5–rd7 key layout is institute;commission, e.g. "7;2", displayed as
                        // just "2".
                        listaCommissioniOra.Add(new MyCollection(cboIstituti.SelectedValue + ";" + dr["NumeroCommissione"].ToString(),
                            dr["NumeroCommissione"].ToString()));
                    }
                }
                cboCommissioneOrarioEsami.DataSource = listaCommissioniOra;
                cboCommissioneOrarioEsami.ValueMember = "getkey";
                cboCommissioneOrarioEsami.DisplayMember = "getValue";
                cboCommissioneOrarioEsami.Refresh();
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.Message, "Esami stato praticanti", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Validates the form before either print path. It shows the first problem found, focuses
        /// the related control and returns false. As side effects, blank registration-number and
        /// protocol-number fields are set to "0", and later Convert.ToInt32 calls in CreaCondizioni
        /// and StampaLettere rely on that. Checks run top to bottom, so field errors are reported
        /// before model and commission errors.
        /// </summary>
        private bool ControlloDati()
        {
            if (Anno.Text.Trim() != "")
            {
                // The four-digit mask allows partial input; fewer than four characters, e.g.
                // "202", is rejected as an invalid year.
                if (Anno.Text.Trim().Length < 4)
                {
                    MessageBox.Show("Anno sessione errato", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Anno.Focus();
                    return false;
                }
            }
            else
            {
                MessageBox.Show("Anno sessione obbligatorio", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Anno.Focus();
                return false;
            }
            //Varifica propgressivo
            if (Progressivo.Text.Trim() == "" || Convert.ToInt32(Progressivo.Text.Trim()) == 0)
            {
                MessageBox.Show("Progressivo sessione obbligatorio", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Progressivo.Focus();
                return false;
            }
            if (!util.IsDate(DataRiferimento.Text, false))
            {
                MessageBox.Show("Data riferimento mancante o errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                DataRiferimento.Focus();
                return false;
            }
            // Blank registration bounds become 0 so the numeric comparison and CreaCondizioni can
            // convert them. If only the lower bound is filled, e.g. 5, the upper becomes 0 and 5 >
            // 0 is rejected just below.
            if (matricolada.Text.ToString().Trim() == "")
                matricolada.Text = "0";
            if (matricolaa.Text.ToString().Trim() == "")
                matricolaa.Text = "0";
            if (Convert.ToInt32(matricolada.Text) > Convert.ToInt32(matricolaa.Text))
            {
                MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                matricolada.Focus();
                return false;
            }
            // Surnames are compared as strings only when the upper bound is given. An empty lower
            // bound sorts before any non-empty text, so it passes.
            if (cognomea.Text.Trim() != "" && cognomeda.Text.Trim().CompareTo(cognomea.Text.Trim()) > 0)
            {
                MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cognomeda.Focus();
                return false;
            }
            // A name bound needs the matching surname bound. The two nested checks that follow
            // then require both name bounds once a full surname-and-name pair is given on either
            // side.
            if (nomeda.Text.ToString().Trim() != "" && cognomeda.Text.ToString().Trim() == "")
            {
                MessageBox.Show("Se si digita il nome dal, digitare anche il cognome dal", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cognomeda.Focus();
                return false;
            }
            if (nomea.Text.ToString().Trim() != "" && cognomea.Text.ToString().Trim() == "")
            {
                MessageBox.Show("Se si digita il nome al, digitare anche il cognome al", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cognomea.Focus();
                return false;
            }
            if (cognomeda.Text.ToString().Trim() != "" && nomeda.Text.ToString().Trim() != "")
            {
                if (cognomea.Text.ToString().Trim() != "" && nomea.Text.ToString().Trim() == "")
                {
                    MessageBox.Show("Se si digita il nome dal, digitare anche il nome al", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    nomea.Focus();
                    return false;
                }
            }
            if (cognomea.Text.ToString().Trim() != "" && nomea.Text.ToString().Trim() != "")
            {
                if (cognomeda.Text.ToString().Trim() != "" && nomeda.Text.ToString().Trim() == "")
                {
                    MessageBox.Show("Se si digita il nome al, digitare anche il nome dal", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    nomeda.Focus();
                    return false;
                }
            }
            // At least one model must be chosen. The five radio buttons share groupBoxElab, so at
            // most one of them is checked.
            if (!rd1.Checked && !rd4.Checked && !rd5.Checked && !rd6.Checked && !rd7.Checked)
            {
                MessageBox.Show("Scegliere un tipo elaborazione", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                groupBoxElab.Focus();
                return false;
            }
            // Automatic protocolling is accepted only for rd1 and rd4, the two models the protocol
            // methods can look up a template for.
            if (ckProtocollazioneAutomatica.Checked && (rd5.Checked || rd6.Checked || rd7.Checked))
            {
                MessageBox.Show("Protocollazione automatica non prevista per questa funzione", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                groupBoxElab.Focus();
                return false;
            }
            // For rd4 the selected key is split on ';': part 2 is the oral date and part 1 the
            // commission. A date of "01/01/1900" or commission "0" is rejected as missing oral
            // data or a missing commission. Items.Count is tested first, so SelectedValue is not
            // read on an empty combo.
            if (rd4.Checked && (cboCommissioneOrarioEsami == null || cboCommissioneOrarioEsami.Items.Count == 0 || cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[2] == "01/01/1900"
                || cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[1] == "0"))
            {
                MessageBox.Show("Attenzione: commissione non inserita oppure per i candidati assegnati alla commissione selezionata non sono stati inseriti i dati della prova orale",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                groupBoxElab.Focus();
                return false;
            }
            // For rd5–rd7 only commission "0" is rejected. The all-commissions key carries "00",
            // which differs from "0" and passes.
            if (rd5.Checked && (cboCommissioneOrarioEsami == null || cboCommissioneOrarioEsami.Items.Count == 0 || cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[1] == "0"))
            {
                MessageBox.Show("Attenzione: le commissioni non sono state inserite",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                groupBoxElab.Focus();
                return false;
            }
            if (rd6.Checked && (cboCommissioneOrarioEsami == null || cboCommissioneOrarioEsami.Items.Count == 0 || cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[1] == "0"))
            {
                MessageBox.Show("Attenzione: le commissioni non sono state inserite",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                groupBoxElab.Focus();
                return false;
            }
            if (rd7.Checked && (cboCommissioneOrarioEsami == null || cboCommissioneOrarioEsami.Items.Count == 0 || cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[1] == "0"))
            {
                MessageBox.Show("Attenzione: le commissioni non sono state inserite",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                groupBoxElab.Focus();
                return false;
            }
            // Blank protocol bounds become 0, and both at 0 means no range. A lower 0 with a
            // non-zero upper is rejected. A non-zero lower with an upper of 0 fails the ordering
            // check that follows, e.g. 40 > 0.
            if (protocolloda.Text.ToString().Trim() == "")
                protocolloda.Text = "0";
            if (protocolloa.Text.ToString().Trim() == "")
                protocolloa.Text = "0";
            if (Convert.ToInt32(protocolloda.Text) == 0 & Convert.ToInt32(protocolloa.Text) != 0)
            {
                MessageBox.Show("Valorizzare il range del protocollo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                protocolloda.Focus();
                return false;
            }
            if (Convert.ToInt32(protocolloda.Text) > Convert.ToInt32(protocolloa.Text))
            {
                MessageBox.Show("Controllare l'intervallo (num. protocollo)", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                protocolloda.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// ControlloDati runs before both branches, so the zeros it writes into blank range fields
        /// are in place before the direct print or the protocol flow reads them.
        /// </summary>
        private void btnStampa_Click(object sender, EventArgs e)
        {
            if (ControlloDati())
            {
                if (ckProtocollazioneAutomatica.Checked)
                {
                    MessageBox.Show("ATTENZIONE!!! Al termine della protocollazione di ogni documento, il sistema provvederà all'invio automatico di una email al destinatario. Non è più necessario utilizzare SendEmail",
                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The AppSetting SetVerDraraRix chooses the protocol flow: the exact value
                    // "DRARARIX2" selects the second one, and any other value or a missing key
                    // selects the first. E-mail is sent only for rd1 and rd4.
                    if (ConfigurationManager.AppSettings["SetVerDraraRix"] != "DRARARIX2")
                        ProtocollazioneAutomatica(rd1.Checked || rd4.Checked ? true : false);
                    else
                        ProtocollazioneAutomaticaDRARARIX2(rd1.Checked || rd4.Checked ? true : false);
                }
                else
                {
                    // Without automatic protocolling, all selected letters are merged in a single
                    // pass with the typed protocol range.
                    StampaLettere();
                }
            }
        }

        /// <summary>
        /// Looks up the Word template for the chosen model in TabDefModelliWord and runs one mail
        /// merge over ViewCandidatiEffettiviEsami, filtered by the form conditions. The typed
        /// protocol range is passed to the merge unchanged. Errors are shown and swallowed, and the
        /// finally block restores the cursor whatever the outcome.
        /// </summary>
        private void StampaLettere()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string letteraEsamiPraticanti = "Lettera regolare esami praticanti";
                // The template code is the fixed text for rd1 and the radio button's own Text for
                // rd4–rd7, so changing a caption changes which TabDefModelliWord row is found.
                // Column 0 of the result, PathNameModello, is the template path handed to the
                // merge.
                DataTable dt = _dataInterface.returnData("PathNameModello, TipologiaModello", "TabDefModelliWord",
                    "CodiceModello = '" + (rd1.Checked ? letteraEsamiPraticanti : rd4.Checked ? rd4.Text : rd5.Checked ? rd5.Text : rd6.Checked ? rd6.Text : rd7.Checked ? rd7.Text : "") + "'", "");
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Il modello selezionato non esiste", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                LettereCertificatiWord lettCertWord = new LettereCertificatiWord();
                //solo se non si utilizza la prenotazione con ckProtocollazioneAutomatica
                lettCertWord.ProtocolloDa = Convert.ToInt32(protocolloda.Text);
                lettCertWord.ProtocolloA = Convert.ToInt32(protocolloa.Text);
                // CreaCondizioni loads the filters into this object, and its EstraiDati result is
                // used as the base SQL condition; the clauses below are appended to it.
                PreparaDatiStampa ccontr = new PreparaDatiStampa(Program.dataSistemaAccesso);
                CreaCondizioni(ccontr);
                lettCertWord.TipoDocEsamiPraticanti = ccontr.TipoDocEsamiPraticanti;
                lettCertWord.DataRifSessioniEsamiPraticanti = ccontr.DataRifSessioneEsamiPraticanti;
                if (rd1.Checked)
                {
                    lettCertWord.CreaMailmerge(ccontr.EstraiDati(true).ToString(), dt.Rows[0][0].ToString().Trim(), false, false, false, true,
                        "ViewCandidatiEffettiviEsami", "*", "Cognome,Nome");
                }
                if (rd4.Checked)
                {
                    // rd4 adds the five parts of the selected key as equality filters. For key
                    // "7;2;<date>;9;5" the condition gets IdIstituto = 7, NumeroCommissione = 2,
                    // DataOrali = '<date>', OraOrali = 9 and MinutiOrali = 5, and a constant
                    // FlagGGPraticaIdonei column of 0 is selected.
                    lettCertWord.CreaMailmerge(ccontr.EstraiDati(true) + " And IdIstituto = " +
                        cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[0] + " and NumeroCommissione = " +
                        cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[1] + " and DataOrali = '" +
                        cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[2] + "' and OraOrali = " +
                        cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[3] + " and MinutiOrali = " +
                        cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[4], dt.Rows[0][0].ToString().Trim(), false, false, false, true,
                        "ViewCandidatiEffettiviEsami", "*, 0 As FlagGGPraticaIdonei", "Cognome,Nome");
                }
                if (rd5.Checked || rd6.Checked || rd7.Checked)
                {
                    // Builds the commission part of the filter. With the all-commissions entry
                    // selected, every other key's commission is collected: keys "7;00", "7;1" and
                    // "7;2" give " in (1,2)", with the last comma dropped before the closing
                    // parenthesis. Otherwise a single commission gives e.g. " = 2".
                    string in_com = " in (";
                    if (cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[1] == "00")
                    {
                        foreach (MyCollection item in (List<MyCollection>)cboCommissioneOrarioEsami.DataSource)
                        {
                            if (item.getKey.ToString().Split(';')[1] != "00")
                                in_com = in_com + item.getKey.ToString().Split(';')[1] + ",";
                        }
                        if (in_com != "")
                            in_com = in_com.Remove(in_com.Length - 1) + ")";
                    }
                    else
                    {
                        in_com = " = " + cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[1];
                    }
                    // For rd5–rd7 the merge reads distinct session, institute and commission
                    // columns ordered by institute, not one row per candidate.
                    lettCertWord.CreaMailmerge(ccontr.EstraiDati(true) + " And IdIstituto = " +
                        cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[0] + " and NumeroCommissione " + in_com, 
                        dt.Rows[0][0].ToString().Trim(), false, false, false, true,
                        "ViewCandidatiEffettiviEsami", "Distinct IdTesta,Anno,Progressivo,Descrizione,DataTerminePresentazDomande,Istituto, IndIstituto,CapComuneIstituto, NumeroCommissione", "Istituto");
                }
            }
            catch (System.IO.IOException IO)
            {
                MessageBox.Show(IO.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Copies the form filters into PreparaDatiStampa. The Convert.ToInt32 calls depend on
        /// ControlloDati having replaced blank registration bounds with "0" and checked the year
        /// and progressive. Only rd1 sets TipoDocEsamiPraticanti to "1"; for the other models the
        /// property keeps the value the new object starts with.
        /// </summary>
        private void CreaCondizioni(PreparaDatiStampa ccontrParm)
        {
            ccontrParm.MatricolaDa = Convert.ToInt32(matricolada.Text);
            ccontrParm.MatricolaA = Convert.ToInt32(matricolaa.Text);
            ccontrParm.CognomeDa = cognomeda.Text.Trim();
            ccontrParm.CognomeA = cognomea.Text.Trim();
            ccontrParm.NomeDa = nomeda.Text.Trim();
            ccontrParm.NomeA = nomea.Text.Trim();
            ccontrParm.AnnoSessioneEsamiPraticanti = Convert.ToInt32(Anno.Text);
            ccontrParm.ProgSessioneEsamiPraticanti = Convert.ToInt32(Progressivo.Text);
            ccontrParm.DataRifSessioneEsamiPraticanti = Convert.ToDateTime(DataRiferimento.Text);
            if(rd1.Checked)
            {
                ccontrParm.TipoDocEsamiPraticanti = "1";
            }
        }

        /// <summary>
        /// Turning automatic protocolling on hides the typed protocol range and shows the
        /// reserved-numbers option, unchecked; turning it off restores the range and hides the
        /// option. The option is reset before the range is shown again. If it was checked, its own
        /// handler first hides and zeros the range, and the lines after it make the range visible
        /// again.
        /// </summary>
        private void ckProtocollazioneAutomatica_CheckedChanged(object sender, EventArgs e)
        {
            if (ckProtocollazioneAutomatica.Checked)
            {
                ckNumeriProtPrenotati.Visible = true;
                ckNumeriProtPrenotati.Checked = false;
                lblProtDa.Visible = false;
                lblProtA.Visible = false;
                protocolloda.Visible = false;
                protocolloa.Visible = false;
            }
            else
            {
                ckNumeriProtPrenotati.Visible = false;
                ckNumeriProtPrenotati.Checked = false;
                lblProtDa.Visible = true;
                lblProtA.Visible = true;
                protocolloda.Visible = true;
                protocolloa.Visible = true;
            }
        }

        /// <summary>
        /// With already reserved numbers the user types the range, so it is shown. Otherwise it is
        /// hidden and both bounds are set to "0", so the later checks and the reservation see no
        /// typed range.
        /// </summary>
        private void ckNumeriProtPrenotati_CheckedChanged(object sender, EventArgs e)
        {
            if (ckNumeriProtPrenotati.Checked)
            {
                lblProtDa.Visible = true;
                lblProtA.Visible = true;
                protocolloda.Visible = true;
                protocolloa.Visible = true;
            }
            else
            {
                lblProtDa.Visible = false;
                lblProtA.Visible = false;
                protocolloda.Visible = false;
                protocolloa.Visible = false;
                protocolloda.Text = "0";
                protocolloa.Text = "0";
            }
        }

        /// <summary>
        /// Applies only when reserved numbers are used: both bounds must be non-blank, non-zero and
        /// in order, so 120 to 118 is rejected. Without that option it returns true, since the
        /// numbers then come from the reservation service.
        /// </summary>
        private bool ControlloDatiProtAutomatica()
        {
            if (ckNumeriProtPrenotati.Checked)
            {
                if (protocolloda.Text.ToString().Trim() == "" || protocolloa.Text.ToString().Trim() == "")
                {
                    MessageBox.Show("Digitare un intervallo numeri protocollo, altrimenti togliere la spunta a Numeri prot. già prenotati", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    protocolloda.Focus();
                    return false;
                }
                if (Convert.ToInt32(protocolloda.Text) == 0 || Convert.ToInt32(protocolloa.Text) == 0)
                {
                    MessageBox.Show("Digitare un intervallo numeri protocollo, altrimenti togliere la spunta a Numeri prot. già prenotati", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    protocolloda.Focus();
                    return false;
                }

                if (Convert.ToInt32(protocolloda.Text) > Convert.ToInt32(protocolloa.Text))
                {
                    MessageBox.Show("Verificare l'intervallo dei numeri protocollo digitati", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    protocolloda.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// First protocol flow. After the options dialog confirms, it records the Word processes
        /// already running and runs the preview pass, which fills dtProtAut and reserves or checks
        /// the numbers, then asks the user to confirm. On yes it ends the Word processes started
        /// since the snapshot. Then, for each candidate, it merges a PDF into a new timestamped
        /// folder, validates the protocol number, archives the file under the server documents path
        /// and, when seInvioEmail is true, e-mails it. Any exception stops the loop at the current
        /// candidate.
        /// </summary>
        private void ProtocollazioneAutomatica(bool seInvioEmail)
        {
            //Controlla parametri invio email
            Email email = new Email(ConfigurationManager.AppSettings[Program.prefixTest + "ServerServiziWCF"]);
            string serverPathDoc = ConfigurationManager.AppSettings[Program.prefixTest + "ServerPathDocumenti"];
            string strElencoMatricolaEmailMancante = "";
            int conta = 0;
            HashSet<int> wordPidsPreesistenti = null;

            try
            {
                // SMTP settings for the current user are loaded only when e-mail will be sent,
                // though the email object is created either way.
                if (seInvioEmail)
                {
                    email.GetEmailSettings(Program.idutente, "smtp");
                }
                // The dialog supplies the category, arguments, subject, transmission code and
                // e-mail text used for every letter. ConfermaProt false ends the run before
                // anything is reserved.
                FrmProtocollazioneAutomatica frm = new FrmProtocollazioneAutomatica();
                if (rd1.Checked || rd4.Checked)
                {
                    frm.TipoFunzione = "con invio email";
                }
                frm.Show();
                frm.Dispose();
                if (!frm.ConfermaProt)
                {
                    return;
                }
                if (!ControlloDatiProtAutomatica())
                {
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                // Snapshot of Word process ids taken before any merge, so the cleanup below and in
                // the catch ends only processes started by this run. It stays null until this
                // point, and the catch block tests for that.
                wordPidsPreesistenti = new HashSet<int>();
                foreach (Process wp in Process.GetProcessesByName("WinWord")) wordPidsPreesistenti.Add(wp.Id);
                // Preview pass: bPrenotazione true reserves or checks the protocol numbers, writes
                // them into dtProtAut and merges all letters so the user can review them.
                StampaLettereProtocollAutomatica(true, null, "", 0);
                this.Cursor = Cursors.Default;
                // Answering No returns before any PDF is produced, validated or archived; the
                // finally block still restores the cursor.
                if (MessageBox.Show("Conferma elaborazione (prima verificare i documenti prodotti) ?", "Protocollazione automatica", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
                this.Cursor = Cursors.WaitCursor;

                // Every process named WinWord started since the preview began is ended before the
                // per-letter pass; Word processes that were already running are left alone. The
                // pause after each kill gives the process time to release files before the work
                // folder is used or deleted.
                Process[] processes = Process.GetProcessesByName("WinWord");
                foreach (Process itemProc in processes)
                {
                    Process p = itemProc;
                    if (wordPidsPreesistenti.Contains(p.Id)) continue;
                    p.Kill();
                    Thread.Sleep(200);//a volte, sembra che, pur essendo stati killati i processi, il programma vada avanti e generi errori (ad esempio quando si cerca di cancellare la directory di lavoro)
                }

                // The folder name is the current time down to tenths of a millisecond under the
                // configured temporary path, which keeps runs started at different moments in
                // separate folders.
                pathCartellaTmpProtAut = ConfigurationManager.AppSettings[Program.prefixTest + "PathProtocolloDocumentiTmp"] + "\\" + DateTime.Now.ToString("yyyyMMddHHmmssffff");
                Directory.CreateDirectory(pathCartellaTmpProtAut);
                string fileNameWithoutPath = "";
                string PathFileName = "";
                string serverPathFilePdf = ConfigurationManager.AppSettings[Program.prefixTest + "ServerPathDocumenti"];
                int progFoglio = 0;
                //stampa ogni lettera, memorizza il file pdf, lo protocolla e lo archivia
                string letteraEsamiPraticanti = "Lettera regolare esami praticanti";
                // File names start with the model's template code; only rd1 and rd4 reach this
                // method.
                string nomeFile = rd1.Checked ? letteraEsamiPraticanti : rd4.Checked ? rd4.Text : "";

                foreach (DataRow dr in dtProtAut.Rows)
                {
                    // Per-letter file name: "<model> <Matricola> yyyyMMdd_HHmmss.pdf". The
                    // registration number tells apart letters produced within the same second.
                    string appPerNomeFileTmp = System.DateTime.Now.Year.ToString() + System.DateTime.Now.Month.ToString().PadLeft(2, '0') +
                        DateTime.Now.Day.ToString().PadLeft(2, '0');// yyyyMMdd
                    string oreMinSec = System.DateTime.Now.Hour.ToString().PadLeft(2, '0') +
                        DateTime.Now.Minute.ToString().PadLeft(2, '0') + DateTime.Now.Second.ToString().PadLeft(2, '0');// hhmmss -- Hour, Minute, Second
                    fileNameWithoutPath = nomeFile + " " + dr["Matricola"].ToString() + " " + appPerNomeFileTmp + "_" + oreMinSec + ".pdf";
                    PathFileName = pathCartellaTmpProtAut + "\\" + fileNameWithoutPath;
                    // progFoglio starts at 0 and is only incremented when it is already positive,
                    // so each letter here is merged with Foglio 0.
                    if (progFoglio > 0)
                        progFoglio++;
                    // Per-letter pass: merges only this candidate's row, with its NumProt as both
                    // protocol bounds, straight into PathFileName.
                    StampaLettereProtocollAutomatica(false, dr, PathFileName, progFoglio);
                    //Si protocolla il documento
                    DataEntityThier.ProtocollazioneAutomatica re = new DataEntityThier.ProtocollazioneAutomatica(ConfigurationManager.AppSettings[Program.prefixTest + "ServerServiziWCF"]);
                    re.CodSettore = frm.CodCategoria;
                    re.CodArg0 = frm.CodArgom1;
                    re.CodArg1 = frm.CodArgom2;
                    re.CodArg2 = frm.CodArgom3;
                    re.DescOggetto = frm.DescOggetto;
                    re.CodTrasmissione = frm.CodTrasmissione;
                    // Validation must answer "OK"; otherwise the run stops with the protocol
                    // number and registration number in the message.
                    re.ValidazioneProtocollo(DateTime.Now.Year.ToString(), "USCITA", Program.idutente.ToString(), dr["Matricola"].ToString(), dr["NumProt"].ToString());
                    if (re.StatusMessage.ToUpper() != "OK")
                    {
                        throw new Exception("Errore nella fase di validazione del protocollo num. " + dr["NumProt"].ToString() + " per la matricola " + dr["Matricola"].ToString());
                    }
                    // Maps the local file to its server path by dropping the drive root.
                    // "D:\Tmp\<stamp>\x.pdf" becomes "Tmp\<stamp>\x.pdf", which is appended to
                    // ServerPathDocumenti after a backslash.
                    string fileNameWithoutPath2 = PathFileName.Substring(Path.GetPathRoot(PathFileName).Length);
                    fileNameWithoutPath2 = serverPathFilePdf + "\\" + fileNameWithoutPath2;
                    re.ArchiviazioneDocumentale(DateTime.Now.Year.ToString(),
                        "USCITA", Program.idutente.ToString(),
                        dr["Matricola"].ToString(),
                        dr["NumProt"].ToString(), fileNameWithoutPath2, DateTime.Now.ToShortDateString());
                    // Unlike validation, archiving reports success with an empty status; any other
                    // text stops the run.
                    if (re.StatusMessage.ToUpper() != "")
                    {
                        throw new Exception("Errore nella fase di archiviazione documentale - protocollo num. " + dr["NumProt"].ToString() + ", matricola " + dr["Matricola"].ToString());
                    }
                    if (seInvioEmail)
                    {
                        // An address counts as present when it contains "@". Candidates without
                        // one are listed and counted for the final dialog and the run goes on,
                        // whereas a failed send throws and stops it.
                        if (dr["email"].ToString().Trim().IndexOf("@") != -1)
                        {
                            // Second name for the PDF, built from registration number, surname and
                            // name, passed to SendEmail beside the file path.
                            string nomeFileConEst = dr["Matricola"].ToString().Trim() + " " + dr["Cognome"].ToString().Trim() + " " + dr["Nome"].ToString().Trim() + ".pdf";
                            string strErrore = email.SendEmail(email.UserName, email.Password, email.Host, Convert.ToInt32(email.Port), email.Ssl,
                                email.EmailUtente, email.EmailUtente, dr["email"].ToString().Trim(), frm.OggettoEmail, frm.MessaggioEmail, "",
                                PathFileName, nomeFileConEst, serverPathDoc);
                            if (strErrore.ToUpper() != "OK")
                            {
                                throw new Exception("Errore invio email per la matricola " + dr["Matricola"].ToString() + ": " + strErrore);
                            }
                        }
                        else
                        {
                            strElencoMatricolaEmailMancante = strElencoMatricolaEmailMancante + dr["Matricola"].ToString().Trim() + " " +
                                dr["Cognome"].ToString().Trim() + " " + dr["Nome"].ToString().Trim() + System.Environment.NewLine;
                            conta++;
                        }
                    }
                }

                // The folder is deleted here only after every letter went through; the catch block
                // deletes it after a failure.
                Directory.Delete(pathCartellaTmpProtAut, true);
                MessageBox.Show("Elaborazione terminata con successo.", "Protocollazione automatica", MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (seInvioEmail)
                {
                    if (strElencoMatricolaEmailMancante != "")
                    {
                        // The list dialog appears after the success message, and only when some
                        // candidates had no address.
                        CreaFormDinamica(strElencoMatricolaEmailMancante, "Elenco candidati con email mancante", conta);
                    }
                }
            }
            catch (Exception e1)
            {
                // On any error, the Word processes started by this run are ended first so that
                // open PDFs or documents no longer lock the work folder before it is deleted.
                Process[] processes = Process.GetProcessesByName("WinWord");
                foreach (Process itemProc in processes)
                {
                    Process p = itemProc;
                    // A null snapshot means the failure came before any merge started, so no Word
                    // process is ended.
                    if (wordPidsPreesistenti == null || wordPidsPreesistenti.Contains(p.Id)) continue;
                    p.Kill();
                    Thread.Sleep(200);//a volte, sembra che, pur essendo stati killati i processi, il programma vada avanti e generi errori (ad esempio quando si cerca di cancellare la directory di lavoro)
                }
                // Exists is tested because the failure may come before this run created its
                // folder; the field then still holds an earlier run's path or is empty.
                if (Directory.Exists(pathCartellaTmpProtAut))
                    Directory.Delete(pathCartellaTmpProtAut, true);
                MessageBox.Show(e1.Message, "Elaborazione interrotta", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Used twice per run by ProtocollazioneAutomatica. With bPrenotazione true and dr null, it
        /// loads the candidates into dtProtAut, obtains protocol numbers for all of them and merges
        /// every letter as a preview. With false, it merges the single candidate in dr into the PDF
        /// at PathFileName using that row's NumProt. Errors are rethrown with a prefix: an
        /// IOException as "Errore nel processo elaborazione documenti: ..." and anything else as
        /// "Errore: ...".
        /// </summary>
        private void StampaLettereProtocollAutomatica(bool bPrenotazione, DataRow dr, string PathFileName, int progFoglio)
        {
            try
            {
                DataEntityThier.DataInterface _dataInterface = new DataEntityThier.DataInterface();
                string letteraEsamiPraticanti = "Lettera regolare esami praticanti";
                // Only rd1 and rd4 map to a template code; any other choice queries CodiceModello
                // = '' instead.
                DataTable dt = _dataInterface.returnData("PathNameModello, TipologiaModello", "TabDefModelliWord",
                    "CodiceModello = '" + (rd1.Checked ? letteraEsamiPraticanti : rd4.Checked ? rd4.Text : "") + "'", "");
                if (dt.Rows.Count == 0)
                {
                    throw new Exception("Il modello selezionato non esiste");
                }
                LettereCertificatiWord lettCertWord = new LettereCertificatiWord();
                // Foglio is 0 for the preview; the per-letter pass overwrites it with progFoglio.
                lettCertWord.Foglio = 0;
                DataEntityThier.PreparaDatiStampa ccontr = new DataEntityThier.PreparaDatiStampa(Program.dataSistemaAccesso);
                CreaCondizioni(ccontr);
                lettCertWord.TipoDocEsamiPraticanti = ccontr.TipoDocEsamiPraticanti;
                lettCertWord.DataRifSessioniEsamiPraticanti = ccontr.DataRifSessioneEsamiPraticanti;

                if (bPrenotazione)
                {
                    string tableNameView = "ViewCandidatiEffettiviEsami";
                    string strCondizione = "";
                    if (rd1.Checked)
                    {
                        // The rd1 preview uses only the form conditions; rd4 appends the five
                        // parts of the commission key, as StampaLettere does.
                        strCondizione = ccontr.EstraiDati(true).ToString();
                    }
                    else if (rd4.Checked)
                    {
                        strCondizione = ccontr.EstraiDati(true) + " And IdIstituto = " +
                            cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[0] + " and NumeroCommissione = " +
                            cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[1] + " and DataOrali = '" +
                            cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[2] + "' and OraOrali = " +
                            cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[3] + " and MinutiOrali = " +
                            cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[4];
                    }
                    dtProtAut = new DataTable();
                    // Reads every candidate column plus an empty NumProt column, ordered by
                    // surname and name; this row order decides which protocol number each
                    // candidate gets.
                    dtProtAut = _dataInterface.returnData("*, '' As NumProt", tableNameView, strCondizione, "Cognome, Nome");
                    if (dtProtAut.Rows.Count == 0)
                    {
                        // An empty candidate set aborts the preview, and so the whole run, before
                        // any number is reserved. It reaches the user as "Errore: Nessun
                        // nominativo trovato per la ricerca".
                        throw new Exception("Nessun nominativo trovato per la ricerca");
                    }

                    //paginazione numeri di protocollo per ogni matricola
                    DataEntityThier.ProtocollazioneAutomatica re = new DataEntityThier.ProtocollazioneAutomatica(ConfigurationManager.AppSettings[Program.prefixTest + "ServerServiziWCF"]);
                    // Without reserved numbers, the service reserves one number per row for the
                    // current year with type "USCITA". On "OK", ANumeriProtPrenotati is walked in
                    // step with the rows: with numbers 101, 102 and 103, the first row gets 101
                    // and the merge range is 101 to 103.
                    if (!ckNumeriProtPrenotati.Checked)
                    {
                        re.PrenotazioneProtocollo(DateTime.Now.Year.ToString(), "USCITA",
                            Program.idutente.ToString(), dtProtAut.Rows.Count.ToString());
                        if (re.StatusMessage.ToUpper() == "OK")
                        {
                            lettCertWord.ProtocolloDa = Convert.ToInt32(re.ANumeriProtPrenotati[0]);
                            lettCertWord.ProtocolloA = Convert.ToInt32(re.ANumeriProtPrenotati[re.ANumeriProtPrenotati.Length - 1]);
                            int k = 0;
                            foreach (DataRow drP in dtProtAut.Rows)
                            {
                                drP["NumProt"] = re.ANumeriProtPrenotati[k];
                                k++;
                            }
                        }
                        else
                        {
                            // A reservation status other than "OK" aborts; the wrapper at the end
                            // turns it into "Errore: nella fase di prenotazione numeri
                            // protocollo".
                            throw new Exception("nella fase di prenotazione numeri protocollo");
                        }
                    }
                    else
                    {
                        // With reserved numbers, the service checks the typed range against the
                        // row count. On "OK" the rows are numbered consecutively from the lower
                        // bound, e.g. from 500 the rows get 500, 501 and 502.
                        re.ControlloPrenotazioneProtocollo(DateTime.Now.Year.ToString(), "USCITA",
                            Program.idutente.ToString(), dtProtAut.Rows.Count.ToString(),
                        protocolloda.Text, protocolloa.Text);
                        if (re.StatusMessage.ToUpper() == "OK")
                        {
                            lettCertWord.ProtocolloDa = Convert.ToInt32(protocolloda.Text);
                            lettCertWord.ProtocolloA = Convert.ToInt32(protocolloa.Text);
                            int k = Convert.ToInt32(protocolloda.Text);
                            foreach (DataRow drP in dtProtAut.Rows)
                            {
                                drP["NumProt"] = k.ToString();
                                k++;
                            }
                        }
                        else
                        {
                            // The numbers already in use come back separated by ';' and are shown
                            // after the status with ", ", so "12;15" becomes "12, 15".
                            if (re.ElencoNumProtUtilizzati != "")
                                throw new Exception($"{re.StatusMessage}: {re.ElencoNumProtUtilizzati.Replace(";", ", ")}");
                            else
                                throw new Exception(re.StatusMessage);
                        }
                    }
                }
                string strWhere = "";
                if (!bPrenotazione)
                {
                    // The per-letter filter picks one candidate by registration number within the
                    // session typed in Anno and Progressivo. These are numeric masks and go into
                    // the SQL unquoted.
                    strWhere = $"Matricola = {dr["Matricola"].ToString()} And Anno = {Anno.Text} And Progressivo = {Progressivo.Text}";
                    lettCertWord.ProtocollAutomatica = true;
                    // Both protocol bounds are this row's NumProt, so the letter carries exactly
                    // one number.
                    lettCertWord.ProtocolloDa = Convert.ToInt32(dr["NumProt"]);
                    lettCertWord.ProtocolloA = Convert.ToInt32(dr["NumProt"]);
                    lettCertWord.OutputPathFile = PathFileName;
                    lettCertWord.Foglio = progFoglio;
                }
                // The two merge calls per model differ only in their filter: strWhere for a single
                // letter, the full form conditions for the preview.
                if (rd1.Checked)
                {
                    if (!bPrenotazione)
                    {
                        lettCertWord.CreaMailmerge(strWhere, dt.Rows[0][0].ToString().Trim(), false, false, false, true,
                            "ViewCandidatiEffettiviEsami", "*", "Cognome,Nome");
                    }
                    else
                    {
                        lettCertWord.CreaMailmerge(ccontr.EstraiDati(true).ToString(), dt.Rows[0][0].ToString().Trim(), false, false, false, true,
                            "ViewCandidatiEffettiviEsami", "*", "Cognome,Nome");
                    }
                }
                else if (rd4.Checked)
                {
                    if (!bPrenotazione)
                    {
                        // rd4 appends the commission key filters in both passes, so a single
                        // candidate must also match the selected commission and oral schedule.
                        lettCertWord.CreaMailmerge(strWhere + " And IdIstituto = " +
                            cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[0] + " and NumeroCommissione = " +
                            cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[1] + " and DataOrali = '" +
                            cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[2] + "' and OraOrali = " +
                            cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[3] + " and MinutiOrali = " +
                            cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[4], dt.Rows[0][0].ToString().Trim(), false, false, false, true,
                            "ViewCandidatiEffettiviEsami", "*, 0 As FlagGGPraticaIdonei", "Cognome,Nome");
                    }
                    else
                    {
                        lettCertWord.CreaMailmerge(ccontr.EstraiDati(true) + " And IdIstituto = " +
                            cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[0] + " and NumeroCommissione = " +
                            cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[1] + " and DataOrali = '" +
                            cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[2] + "' and OraOrali = " +
                            cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[3] + " and MinutiOrali = " +
                            cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[4], dt.Rows[0][0].ToString().Trim(), false, false, false, true,
                            "ViewCandidatiEffettiviEsami", "*, 0 As FlagGGPraticaIdonei", "Cognome,Nome");
                    }
                }
            }
            catch (System.IO.IOException IO)
            {
                throw new Exception("Errore nel processo elaborazione documenti: " + IO.Message);
            }
            catch (Exception ex1)
            {
                throw new Exception("Errore: " + ex1.Message);
            }
        }
        #endregion
        #region Protocollazione Automatica
        /// <summary>
        /// Second protocol flow, chosen by the SetVerDraraRix setting. Its steps follow
        /// ProtocollazioneAutomatica, with these differences: e-mail settings are read with
        /// "smtppec", and the dialog also supplies argument, Codorganigramma and protocol type ids
        /// that reservation receives. Calls identify the user by GuidUserDRARARIX2, archiving
        /// receives a send-mail flag, and e-mail goes through the workflow service. A failed send
        /// is listed and counted instead of stopping the run.
        /// </summary>
        private void ProtocollazioneAutomaticaDRARARIX2(bool seInvioEmail)
        {
            //Controlla parametri invio email
            EmailDRARARIX2 email = new EmailDRARARIX2(ConfigurationManager.AppSettings[Program.prefixTest + "ServerServiziWCF"]);
            string serverPathDoc = ConfigurationManager.AppSettings[Program.prefixTest + "ServerPathDocumenti"];
            string strElencoMatricolaEmailMancante = "";
            int conta = 0;
            HashSet<int> wordPidsPreesistenti = null;
            try
            {
                if (seInvioEmail)
                {
                    email.GetEmailSettings(Program.idutente, "smtppec");
                }
                FrmProtocollazioneAutomaticaDRARARIX2 frm = new FrmProtocollazioneAutomaticaDRARARIX2();
                if (rd1.Checked || rd4.Checked)
                {
                    frm.TipoFunzione = "con invio email";
                }
                frm.Show();
                frm.Dispose();
                if (!frm.ConfermaProt)
                {
                    return;
                }
                if (!ControlloDatiProtAutomatica())
                {
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                wordPidsPreesistenti = new HashSet<int>();
                foreach (Process wp in Process.GetProcessesByName("WinWord")) wordPidsPreesistenti.Add(wp.Id);
                // The dialog's ids are passed to both passes, so reservation and the later calls
                // use the same argument, Codorganigramma and protocol type.
                StampaLettereProtocollAutomaticaDRARARIX2(true, null, "", 0, frm.CodArgom, frm.Codorganigramma, frm.IdTipologiaProtocollo);
                this.Cursor = Cursors.Default;
                if (MessageBox.Show("Conferma elaborazione (prima verificare i documenti prodotti) ?", "Protocollazione automatica", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
                this.Cursor = Cursors.WaitCursor;

                // As in the first flow, only Word processes started after the snapshot are ended,
                // each followed by a pause before the work folder is created.
                Process[] processes = Process.GetProcessesByName("WinWord");
                foreach (Process itemProc in processes)
                {
                    Process p = itemProc;
                    if (wordPidsPreesistenti.Contains(p.Id)) continue;
                    p.Kill();
                    Thread.Sleep(200);//a volte, sembra che, pur essendo stati killati i processi, il programma vada avanti e generi errori (ad esempio quando si cerca di cancellare la directory di lavoro)
                }

                pathCartellaTmpProtAut = ConfigurationManager.AppSettings[Program.prefixTest + "PathProtocolloDocumentiTmp"] + "\\" + DateTime.Now.ToString("yyyyMMddHHmmssffff");
                Directory.CreateDirectory(pathCartellaTmpProtAut);
                string fileNameWithoutPath = "";
                string PathFileName = "";
                string serverPathFilePdf = ConfigurationManager.AppSettings[Program.prefixTest + "ServerPathDocumenti"];
                int progFoglio = 0;
                //stampa ogni lettera, memorizza il file pdf, lo protocolla e lo archivia
                string letteraEsamiPraticanti = "Lettera regolare esami praticanti";
                string nomeFile = rd1.Checked ? letteraEsamiPraticanti : rd4.Checked ? rd4.Text : "";

                foreach (DataRow dr in dtProtAut.Rows)
                {
                    string appPerNomeFileTmp = System.DateTime.Now.Year.ToString() + System.DateTime.Now.Month.ToString().PadLeft(2, '0') +
                        DateTime.Now.Day.ToString().PadLeft(2, '0');// yyyyMMdd
                    string oreMinSec = System.DateTime.Now.Hour.ToString().PadLeft(2, '0') +
                        DateTime.Now.Minute.ToString().PadLeft(2, '0') + DateTime.Now.Second.ToString().PadLeft(2, '0');// hhmmss -- Hour, Minute, Second
                    fileNameWithoutPath = nomeFile + " " + dr["Matricola"].ToString() + " " + appPerNomeFileTmp + "_" + oreMinSec + ".pdf";
                    PathFileName = pathCartellaTmpProtAut + "\\" + fileNameWithoutPath;
                    if (progFoglio > 0)
                        progFoglio++;
                    StampaLettereProtocollAutomaticaDRARARIX2(false, dr, PathFileName, progFoglio, frm.CodArgom, frm.Codorganigramma, frm.IdTipologiaProtocollo);
                    //Si protocolla il documento
                    DataEntityThier.ProtocollazioneAutomaticaDRARARIX2 re = new DataEntityThier.ProtocollazioneAutomaticaDRARARIX2(ConfigurationManager.AppSettings[Program.prefixTest + "ServerServiziWCF"], Program.user);
                    // Each letter gets a new service object carrying the dialog's codes and the
                    // user; its validation must answer "OK".
                    re.CodArg = frm.CodArgom;
                    re.DescOggetto = frm.DescOggetto;
                    re.CodTrasmissione = frm.CodTrasmissione;
                    re.IdOrganigramma = frm.Codorganigramma;
                    re.IdTipologiaProtocollo = frm.IdTipologiaProtocollo;
                    re.ValidazioneProtocollo(DateTime.Now.Year.ToString(), tipologiaProtDRARARIX2.uscita.ToString(), re.GuidUserDRARARIX2, dr["Matricola"].ToString(), dr["NumProt"].ToString());
                    if (re.StatusMessage.ToUpper() != "OK")
                    {
                        throw new Exception("Errore nella fase di validazione del protocollo num. " + dr["NumProt"].ToString() + " per la matricola " + dr["Matricola"].ToString());
                    }
                    string fileNameWithoutPath2 = PathFileName.Substring(Path.GetPathRoot(PathFileName).Length);
                    fileNameWithoutPath2 = serverPathFilePdf + "\\" + fileNameWithoutPath2;
                    // The flag passed to archiving is the opposite of seInvioEmail: it is true
                    // exactly when this method will not send the e-mail itself.
                    bool bSendMail = true;
                    if (seInvioEmail)
                        bSendMail = false;
                    re.ArchiviazioneDocumentale(DateTime.Now.Year.ToString(),
                        tipologiaProtDRARARIX2.uscita.ToString(), re.GuidUserDRARARIX2,
                        dr["Matricola"].ToString(),
                        dr["NumProt"].ToString(), fileNameWithoutPath2, DateTime.Now.ToShortDateString(), bSendMail);
                    // Archiving signals success with an empty status, as in the first flow.
                    if (re.StatusMessage.ToUpper() != "")
                    {
                        throw new Exception("Errore nella fase di archiviazione documentale - protocollo num. " + dr["NumProt"].ToString() + ", matricola " + dr["Matricola"].ToString());
                    }
                    if (seInvioEmail)
                    {
                        if (dr["email"].ToString().Trim().IndexOf("@") != -1)
                        {
                            // The message is described field by field for the workflow service:
                            // protocol year, type, protocol type id, number, registration number,
                            // the SMTP settings from GetEmailSettings, sender, recipient and
                            // subject. The HTML body replaces each "\n" of the dialog text with
                            // "<br>", while the plain body keeps the text as typed.
                            DataEntityThier.ServizioWorkFlow.DataSendEmailReturn emailToSend = new DataEntityThier.ServizioWorkFlow.DataSendEmailReturn();
                            emailToSend.AnnoProtocollo_XML = DateTime.Now.Year.ToString();
                            emailToSend.TipoProtocollo_XML = tipologiaProtDRARARIX2.uscita.ToString();
                            emailToSend.TipologiaProtocollo_XML = frm.IdTipologiaProtocollo;
                            emailToSend.NumeroProtocollo_XML = dr["NumProt"].ToString();
                            emailToSend.SeRispostaWorkFlow_XML = false;
                            emailToSend.Matricola_XML = dr["Matricola"].ToString().Trim();
                            emailToSend.IdAnagrafica_XML = "";
                            emailToSend.SmtpServerEmail_XML = email.Host;
                            emailToSend.SmtpSSL_XML = email.Ssl;
                            emailToSend.SmtpUserName_XML = email.UserName;
                            emailToSend.SmtpPassword_XML = email.Password;
                            emailToSend.SmtpPortNumber_XML = email.Port;
                            emailToSend.MsgFrom_XML = emailToSend.MsgFromNome_XML = email.EmailUtente;
                            emailToSend.MsgTO_XML = dr["email"].ToString().Trim();
                            emailToSend.MsgSubject_XML = frm.OggettoEmail;
                            emailToSend.MsgBodyHtml_XML = frm.MessaggioEmail.Replace("\n", "<br>");
                            emailToSend.MsgBody_XML = frm.MessaggioEmail;
                            emailToSend.TipoInvio_XML = "em";
                            string nomeFileConEst = dr["Matricola"].ToString().Trim() + " " + dr["Cognome"].ToString().Trim() + " " + dr["Nome"].ToString().Trim() + ".pdf";
                            // Only the first element of the returned list is checked. Any result
                            // other than "OK" adds the candidate to the final list with an error
                            // prefix, and the run goes on.
                            List<DataEntityThier.ServizioWorkFlow.DataSendEmailReturn> emailReturn = email.SendEmail(re.GuidUserDRARARIX2, emailToSend, PathFileName, nomeFileConEst, serverPathDoc);
                            if (emailReturn[0].RetEsitoInvio_XML.ToUpper() != "OK")
                            {
                                strElencoMatricolaEmailMancante = strElencoMatricolaEmailMancante + "Errore invio email per la matricola " +
                                    dr["Matricola"].ToString().Trim() + " " + dr["Cognome"].ToString().Trim() + " " +
                                    dr["Nome"].ToString().Trim() + System.Environment.NewLine;
                                conta++;
                            }
                        }
                        else
                        {
                            // Missing addresses are listed with an "email mancante:" prefix, so
                            // the final dialog mixes both kinds of entries and conta counts them
                            // together.
                            strElencoMatricolaEmailMancante = strElencoMatricolaEmailMancante + "email mancante:" + dr["Matricola"].ToString().Trim() + " " +
                                dr["Cognome"].ToString().Trim() + " " + dr["Nome"].ToString().Trim() + System.Environment.NewLine;
                            conta++;
                        }
                    }
                }

                Directory.Delete(pathCartellaTmpProtAut, true);
                MessageBox.Show("Elaborazione terminata con successo.", "Protocollazione automatica", MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (seInvioEmail && strElencoMatricolaEmailMancante != "")
                {
                    CreaFormDinamica(strElencoMatricolaEmailMancante, "Elenco candidati con email mancante o per i quali non è stato possibile inviare il messaggio di posta", conta);
                }
            }
            catch (Exception e1)
            {
                // Same cleanup as the first flow: Word processes started by this run are ended, a
                // null snapshot skipping them all, and the work folder is deleted if it exists.
                Process[] processes = Process.GetProcessesByName("WinWord");
                foreach (Process itemProc in processes)
                {
                    Process p = itemProc;
                    if (wordPidsPreesistenti == null || wordPidsPreesistenti.Contains(p.Id)) continue;
                    p.Kill();
                    Thread.Sleep(200);//a volte, sembra che, pur essendo stati killati i processi, il programma vada avanti e generi errori (ad esempio quando si cerca di cancellare la directory di lavoro)
                }
                if (Directory.Exists(pathCartellaTmpProtAut))
                    Directory.Delete(pathCartellaTmpProtAut, true);
                MessageBox.Show(e1.Message, "Elaborazione interrotta", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Counterpart of StampaLettereProtocollAutomatica for the second flow. Besides passing
        /// idArgomento, idOrganigramma and idTipologiaProtocollo to reservation and range checks
        /// and using the user's GuidUserDRARARIX2, it differs in how reserved numbers are spread
        /// over the rows.
        /// </summary>
        private void StampaLettereProtocollAutomaticaDRARARIX2(bool bPrenotazione, DataRow dr, string PathFileName, int progFoglio, string idArgomento, string idOrganigramma, string idTipologiaProtocollo)
        {
            try
            {
                DataEntityThier.DataInterface _dataInterface = new DataEntityThier.DataInterface();
                string letteraEsamiPraticanti = "Lettera regolare esami praticanti";
                DataTable dt = _dataInterface.returnData("PathNameModello, TipologiaModello", "TabDefModelliWord",
                    "CodiceModello = '" + (rd1.Checked ? letteraEsamiPraticanti : rd4.Checked ? rd4.Text : "") + "'", "");
                if (dt.Rows.Count == 0)
                {
                    throw new Exception("Il modello selezionato non esiste");
                }
                LettereCertificatiWord lettCertWord = new LettereCertificatiWord();
                lettCertWord.Foglio = 0;
                DataEntityThier.PreparaDatiStampa ccontr = new DataEntityThier.PreparaDatiStampa(Program.dataSistemaAccesso);
                CreaCondizioni(ccontr);
                lettCertWord.TipoDocEsamiPraticanti = ccontr.TipoDocEsamiPraticanti;
                lettCertWord.DataRifSessioniEsamiPraticanti = ccontr.DataRifSessioneEsamiPraticanti;

                if (bPrenotazione)
                {
                    string tableNameView = "ViewCandidatiEffettiviEsami";
                    string strCondizione = "";
                    if (rd1.Checked)
                    {
                        strCondizione = ccontr.EstraiDati(true).ToString();
                    }
                    else if (rd4.Checked)
                    {
                        strCondizione = ccontr.EstraiDati(true) + " And IdIstituto = " +
                            cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[0] + " and NumeroCommissione = " +
                            cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[1] + " and DataOrali = '" +
                            cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[2] + "' and OraOrali = " +
                            cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[3] + " and MinutiOrali = " +
                            cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[4];
                    }
                    dtProtAut = new DataTable();
                    dtProtAut = _dataInterface.returnData("*, '' As NumProt", tableNameView, strCondizione, "Cognome, Nome");
                    if (dtProtAut.Rows.Count == 0)
                    {
                        throw new Exception("Nessun nominativo trovato per la ricerca");
                    }

                    //paginazione numeri di protocollo per ogni matricola
                    DataEntityThier.ProtocollazioneAutomaticaDRARARIX2 re = new DataEntityThier.ProtocollazioneAutomaticaDRARARIX2(ConfigurationManager.AppSettings[Program.prefixTest + "ServerServiziWCF"], Program.user);
                    if (!ckNumeriProtPrenotati.Checked)
                    {
                        // Reserved numbers are assigned from the end of the returned array
                        // backwards. With 101, 102 and 103 and three rows, the first row by
                        // surname and name gets 103 and the last gets 101. ProtocolloDa receives
                        // the last array element and ProtocolloA the first: 103 and 101 here.
                        re.PrenotazioneProtocollo(DateTime.Now.Year.ToString(), tipologiaProtDRARARIX2.uscita.ToString(),
                            re.GuidUserDRARARIX2, dtProtAut.Rows.Count.ToString(), idArgomento, idOrganigramma, idTipologiaProtocollo);
                        if (re.StatusMessage.ToUpper() == "OK")
                        {
                            lettCertWord.ProtocolloA = Convert.ToInt32(re.ANumeriProtPrenotati[0]);
                            lettCertWord.ProtocolloDa = Convert.ToInt32(re.ANumeriProtPrenotati[re.ANumeriProtPrenotati.Length - 1]);
                            int k = re.ANumeriProtPrenotati.Length - 1;
                            foreach (DataRow drP in dtProtAut.Rows)
                            {
                                drP["NumProt"] = re.ANumeriProtPrenotati[k];
                                k--;
                            }
                        }
                        else
                        {
                            throw new Exception("nella fase di prenotazione numeri protocollo");
                        }
                    }
                    else
                    {
                        // Typed ranges are numbered upwards from the lower bound, exactly as in
                        // the first flow.
                        re.ControlloPrenotazioneProtocollo(DateTime.Now.Year.ToString(), tipologiaProtDRARARIX2.uscita.ToString(),
                            re.GuidUserDRARARIX2, dtProtAut.Rows.Count.ToString(),
                        protocolloda.Text, protocolloa.Text, idArgomento, idOrganigramma, idTipologiaProtocollo);
                        if (re.StatusMessage.ToUpper() == "OK")
                        {
                            lettCertWord.ProtocolloDa = Convert.ToInt32(protocolloda.Text);
                            lettCertWord.ProtocolloA = Convert.ToInt32(protocolloa.Text);
                            int k = Convert.ToInt32(protocolloda.Text);
                            foreach (DataRow drP in dtProtAut.Rows)
                            {
                                drP["NumProt"] = k.ToString();
                                k++;
                            }
                        }
                        else
                        {
                            if (re.ElencoNumProtUtilizzati != "")
                                throw new Exception($"{re.StatusMessage}: {re.ElencoNumProtUtilizzati.Replace(";", ", ")}");
                            else
                                throw new Exception(re.StatusMessage);
                        }
                    }
                }
                string strWhere = "";
                if (!bPrenotazione)
                {
                    // Single-candidate filter and one-number range, the same as in the first
                    // flow's per-letter pass.
                    strWhere = $"Matricola = {dr["Matricola"].ToString()} And Anno = {Anno.Text} And Progressivo = {Progressivo.Text}";
                    lettCertWord.ProtocollAutomatica = true;
                    lettCertWord.ProtocolloDa = Convert.ToInt32(dr["NumProt"]);
                    lettCertWord.ProtocolloA = Convert.ToInt32(dr["NumProt"]);
                    lettCertWord.OutputPathFile = PathFileName;
                    lettCertWord.Foglio = progFoglio;
                }
                if (rd1.Checked)
                {
                    if (!bPrenotazione)
                    {
                        lettCertWord.CreaMailmerge(strWhere, dt.Rows[0][0].ToString().Trim(), false, false, false, true,
                            "ViewCandidatiEffettiviEsami", "*", "Cognome,Nome");
                    }
                    else
                    {
                        lettCertWord.CreaMailmerge(ccontr.EstraiDati(true).ToString(), dt.Rows[0][0].ToString().Trim(), false, false, false, true,
                            "ViewCandidatiEffettiviEsami", "*", "Cognome,Nome");
                    }
                }
                else if (rd4.Checked)
                {
                    if (!bPrenotazione)
                    {
                        lettCertWord.CreaMailmerge(strWhere + " And IdIstituto = " +
                            cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[0] + " and NumeroCommissione = " +
                            cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[1] + " and DataOrali = '" +
                            cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[2] + "' and OraOrali = " +
                            cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[3] + " and MinutiOrali = " +
                            cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[4], dt.Rows[0][0].ToString().Trim(), false, false, false, true,
                            "ViewCandidatiEffettiviEsami", "*, 0 As FlagGGPraticaIdonei", "Cognome,Nome");
                    }
                    else
                    {
                        lettCertWord.CreaMailmerge(ccontr.EstraiDati(true) + " And IdIstituto = " +
                            cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[0] + " and NumeroCommissione = " +
                            cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[1] + " and DataOrali = '" +
                            cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[2] + "' and OraOrali = " +
                            cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[3] + " and MinutiOrali = " +
                            cboCommissioneOrarioEsami.SelectedValue.ToString().Split(';')[4], dt.Rows[0][0].ToString().Trim(), false, false, false, true,
                            "ViewCandidatiEffettiviEsami", "*, 0 As FlagGGPraticaIdonei", "Cognome,Nome");
                    }
                }
            }
            catch (System.IO.IOException IO)
            {
                throw new Exception("Errore nel processo elaborazione documenti: " + IO.Message);
            }
            catch (Exception ex1)
            {
                throw new Exception("Errore: " + ex1.Message);
            }
        }
        #endregion
        #region

        /// <summary>
        /// Crea la window finale 
        /// </summary>
        private void CreaFormDinamica(string strElenco, string intestazione, int count)
        {
            // Shows a modal, fixed-size box with the accumulated list in a multiline text box, a
            // count label and an OK button. The label stays empty when count is 0; count 3 shows
            // "Occorrenze (3)". AcceptButton lets Enter close the box, and with ControlBox false
            // the OK button is the only way to close it. An error is rethrown into the caller's
            // try, whose catch then reports an interrupted run even though the letters were
            // already processed.
            try
            {
                Form prompt = new Form()
                {
                    Width = 500,
                    Height = 200,
                    FormBorderStyle = FormBorderStyle.FixedDialog,
                    Text = intestazione,
                    ControlBox = false,
                    StartPosition = FormStartPosition.CenterScreen
                };
                string strOccorrenze = "";
                if (count > 0)
                {
                    strOccorrenze = "Occorrenze (" + count + ")";
                }
                Label lblOccorrenze = new Label() { Left = 50, Top = 20, Text = strOccorrenze };
                TextBox textBox = new TextBox() { Left = 50, Top = 50, Width = 300, Height = 75, Multiline = true };
                textBox.Text = strElenco;
                Button confirmation = new Button() { Text = "OK", Left = 400, Width = 40, Height = 30, Top = 70, DialogResult = DialogResult.OK };
                confirmation.Click += (sender, e) => { prompt.Close(); };
                prompt.Controls.Add(textBox);
                prompt.Controls.Add(confirmation);
                prompt.Controls.Add(lblOccorrenze);
                prompt.AcceptButton = confirmation;
                prompt.ShowDialog();
            }
            catch (Exception es)
            {
                throw new Exception("Errore elaborazione pannello finale con elenco nominativi PEC mancante: " + es.Message);
            }
        }
        #endregion
        public override void HelpTopic()
        {
            // Opens the help file at the topic number taken from the praticanti entry of
            // Program.menuTopic, converted to int and then to text.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.praticanti).ToString());
        }

        /// <summary>
        /// Disables every button on the MDI parent's main tool strip, then enables close, print and
        /// help. Save and delete are enabled only when LevelSecurityUser grants "Esami Stato
        /// Praticanti" to the current roles. MdiParent must be an mdiForm, or the cast throws.
        /// </summary>
        public override void setToolBarButtons()
        {
            foreach (ToolStripItem button in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                button.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new DataEntityThier.LevelSecurityUser("Esami Stato Praticanti", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = new DataEntityThier.LevelSecurityUser("Esami Stato Praticanti", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }
        #region abilita/disabilita campi
        /// <summary>
        /// Shared by rd4–rd7 and raised for the button that gains the check and for the one that
        /// loses it, including when rd1 is chosen. While any of the four is checked, the institutes
        /// are reloaded and the commissions follow from the institute then selected. When none is
        /// checked, both combos are unbound, cleared and disabled. The commission label is switched
        /// to match the layout of its items.
        /// </summary>
        private void rd4rd5rd6rd7_CheckedChanged(object sender, EventArgs e)
        {
            if (rd4.Checked || rd5.Checked || rd6.Checked || rd7.Checked)
            {
                CaricaCboIstituti();
                cboIstituti.Enabled = true;
                CaricaCboCommissioniOra(rd4.Checked, rd5.Checked, rd6.Checked, rd7.Checked);
                cboCommissioneOrarioEsami.Enabled = true;
                // enableDisableControls receives the current ReadOnly flag and sets its negation,
                // so each call flips the six filter fields between editable and read-only.
                enableDisableControls(matricolada.ReadOnly);
                if (rd4.Checked)
                    lblCommissioni.Text = "Commissione Data orali Ora:Minuti (numero candidati)";
                if (rd5.Checked || rd6.Checked || rd7.Checked)
                    lblCommissioni.Text = "Commissioni";
            }
            else
            {
                // DataSource is set to null before Items.Clear, since a ComboBox does not allow
                // its Items to be changed while a data source is bound.
                cboIstituti.DataSource = null;
                cboIstituti.Items.Clear();
                cboIstituti.Enabled = false;
                cboCommissioneOrarioEsami.DataSource = null;
                cboCommissioneOrarioEsami.Items.Clear();
                cboCommissioneOrarioEsami.Enabled = false;
                enableDisableControls(matricolada.ReadOnly);
            }
        }

        /// <summary>
        /// Only a user selection reloads the commissions; setting DataSource in code does not raise
        /// SelectionChangeCommitted.
        /// </summary>
        private void cboIstituti_SelectionChangeCommitted(object sender, EventArgs e)
        {
            CaricaCboCommissioniOra(rd4.Checked, rd5.Checked, rd6.Checked, rd7.Checked);
        }

        /// <summary>
        /// Sets the registration, surname and name bound fields, all six, to the same read-only
        /// state, the opposite of SeAttivo.
        /// </summary>
        private void enableDisableControls(bool SeAttivo)
        {
            matricolada.ReadOnly = !SeAttivo;
            matricolaa.ReadOnly = !SeAttivo;
            cognomeda.ReadOnly = !SeAttivo;
            cognomea.ReadOnly = !SeAttivo;
            nomeda.ReadOnly = !SeAttivo;
            nomea.ReadOnly = !SeAttivo;
        }
        #endregion
    }
}
