/*
 * Imports a fixed-width pagoPA payment flow, checks each payment against registry and contribution
 * tables, then records accepted payments and stores rejected ones. ImportPagamenti reads the file
 * line by line and keeps the current disposition in instance fields. Each closing type 70 record
 * calls TrattaRecord, which resolves the payer, validates the data and sorts the payment into the
 * accepted, rejected or already-present table, using GeneraSegnalazioneRighe and
 * determinaImportoCausaleComplessa for warnings and amount splits. btnCreazione_Click writes
 * accepted rows to TestapagoPA and DettagliopagoPA under a lock and rejected rows to
 * CassettorecuperopagoPA. btnContabilizzazione_Click then launches an external posting program,
 * and the buttons become available in that order.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Diagnostics;
using System.Xml.Linq;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.IO;

using DataEntityThier;
using RenviFen;
using ControlloContributivoIscritti = DataEntityThier.ControlloContributivoIscritti;

namespace LanveVel
{
    /// <summary>
    /// Child form whose base-form overrides do little. The work runs from its three buttons. Edit
    /// must run before an import, because it creates the tables and the causale list that the
    /// import fills and reads.
    /// </summary>
    public class FrmContabilizzazionePagamentipagoPA : childForm
    {
        private int mId;
        /// <summary>
        /// Single data access object for this form: every query goes through returnData, and every
        /// write or lock request goes through ModifyTable.
        /// </summary>
        private DataInterface _dataInterface = new DataInterface();
       
        /// <summary>
        /// Receives the new receipt number under the key "numeropagopa" while each accepted row is
        /// registered.
        /// </summary>
        private Hashtable item = new Hashtable();

        /// <summary>
        /// Payments that passed every check. It is bound to dataGriddettagliAcquisiti and is the
        /// only source of rows for registration. Its column schema is created by Edit.
        /// </summary>
        private DataTable dtAcquisiti;
        /// <summary>
        /// Payments that have blocking messages or warnings, together with the raw payer and
        /// payment text from the flow. It is bound to the rejected grid and saved to
        /// CassettorecuperopagoPA at registration.
        /// </summary>
        private DataTable dtScartati;
       /// <summary>
       /// Payments whose IdDisposizione is already in TestapagoPA, or, for payments that failed
       /// checks, already in CassettorecuperopagoPA. They are only shown in the duplicates grid and
       /// are not saved by this form.
       /// </summary>
       private DataTable dtScartatiPresente;


        private UtilitiesSupport utilitiesSupport = new UtilitiesSupport();
        /// <summary>
        /// Fields of the disposition being parsed, kept as raw text. ImportPagamenti fills them
        /// from records 14, 30, 51 and 59, and TrattaRecord reads them when record 70 arrives, so
        /// they carry the parser's state from line to line.
        /// </summary>
        private String _annoEmissione = "";
        private String _annoCompetenza = "";
        private String _codiceFiscale = "";
        private String _cognomeDenominazione = "";
        private String _causale = "";
        private String _dataPagamento = "";
        private String _idDisposizione = "";
        private String _segnoPagamento = "";
        private String _importo = "";
        private String _numProgDisposizione = "";
        private String _datiDebitore = "";
        private String _descrizionePagamento = "";
        /// <summary>
        /// Counts and totals shown for each grid. The import ones are rebuilt from the grid rows
        /// after every import; the registered pair restarts at zero on each registration run.
        /// </summary>
        private int _recordImportati = 0;
        private int _recordScartati = 0;
        private int _recordDuplicati = 0;
        private int _recordRegistrati = 0;
        private double _totaleImportato = 0;
        private double _totaleScartato = 0;
        private double _totaleDuplicati = 0;
        private double _totaleRegistrato = 0;
        /// <summary>
        /// Registration number and legal-position code of the matched payer. They are cleared on
        /// record 14 and set only by a successful lookup in TrattaRecord, so a _matricola of 0
        /// means no payer was found.
        /// </summary>
        private int _matricola = 0;
        private String _pg = "";

        /// <summary>
        /// Composite causali. Each key maps to text of the form description;sub-code;sub-code, and
        /// the codes after the first semicolon become the checked and registered detail lines of
        /// the payment.
        /// </summary>
        List<MyCollection> listaCausali = new List<MyCollection>();

        private System.ComponentModel.IContainer components = null;

        public FrmContabilizzazionePagamentipagoPA()
        {
            InitializeComponent();
        }
        
        private void FrmContabilizzazionePagamentipagoPA_Load(object sender, EventArgs e)
        {
        }
        #region Metodi
        /// <summary>
        /// Prepares the form: sets the button states, loads the payment forms, builds the three
        /// empty tables and fills listaCausali. Any exception is shown and makes it return false.
        /// </summary>
        public override bool Edit()
        {
            try
            {
                impostaCampi();
                
                // The 0=1 filter returns no rows, so each call yields only a column schema, named
                // and typed by the aliases and casts, matching what TrattaRecord adds later. The
                // grids take their column names from these aliases, and btnCreazione_Click reads
                // cells back by those names.
                dtAcquisiti = _dataInterface.returnData("'' as Segnalazione, 0 as AnnoCompetenza, '' as DataPagamento, '' as Causale, Convert(int,0) as NumeroIscrizione, '' as PG, CodiceFiscale, rtrim(Cognome) as DatiAnagrafici, Convert(float,0) as Importo, '' as midDatiIscritto,'' as midDatiPraticante, '' as midDatiEsterno, '' as midDatiSocProf,0 as AnnoEmissione,'' as IdCodiceCausali, '' as IdDisposizione", "DatiIscritto  INNER JOIN AnagraficaPersona ON DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica", "0=1", "");
                dtScartati = _dataInterface.returnData("'' as Segnalazione, '' as DatiPagamento, '' as DatiDebitore, 0 as AnnoCompetenza, '' as DataPagamento, '' as Causale, Convert(int,0) as NumeroIscrizione, '' as PG, CodiceFiscale, rtrim(Cognome) as DatiAnagrafici, Convert(float,0) as Importo, '' as midDatiIscritto,'' as midDatiPraticante, '' as midDatiEsterno, '' as midDatiSocProf, 0 as AnnoEmissione,'' as IdCodiceCausali, '' as IdDisposizione", "DatiIscritto  INNER JOIN AnagraficaPersona ON DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica", "0=1", "");
                // This schema has no Segnalazione, DatiPagamento, DatiDebitore or mid* columns, so
                // rows for already-present payments carry no warning text or payer ids.
                dtScartatiPresente= _dataInterface.returnData("'' as IdDisposizione, 0 as AnnoCompetenza, '' as DataPagamento, '' as Causale, Convert(int,0) as NumeroIscrizione, '' as PG, CodiceFiscale, rtrim(Cognome) as DatiAnagrafici, Convert(float,0) as Importo, 0 as AnnoEmissione,'' as IdCodiceCausali", "DatiIscritto  INNER JOIN AnagraficaPersona ON DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica", "0=1", "");



                // Example: OL06 maps to "Iscrizione Albo;01;04". Its description is "Iscrizione
                // Albo", and the payment is checked and registered as two detail lines with
                // causale 01 and 04. Entries with one sub-code, such as OL01, give a single line.
                listaCausali.Add(new MyCollection("OL01","Duplicato tessera;20")); // duplicato tessera
                listaCausali.Add(new MyCollection("OL02","Duplicato sigillo;47")); // duplicato sigillo
                listaCausali.Add(new MyCollection("OL03","Duplicato sigillo palissandro;47")); // duplicato sigillo Palissandro
                listaCausali.Add(new MyCollection("OL04","Iscrizione Albo diplomati under 24;01;04")); //Iscrizione Albo diplomati under 24   
                listaCausali.Add(new MyCollection("OL05","Iscrizione Albo neo laureati under 27;01;04")); //Iscrizione Albo neo laureati under 27    
                listaCausali.Add(new MyCollection("OL06","Iscrizione Albo;01;04")); //Iscrizione Albo     
                listaCausali.Add(new MyCollection("OL07","Iscrizione STP;01;04")); //Iscrizione STP 
                listaCausali.Add(new MyCollection("OL08","Reiscrizione Albo;01;04")); //Reiscrizione Albo
                listaCausali.Add(new MyCollection("OL09","Iscrizione Registro praticanti;03")); //Iscrizione Registro praticanti

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Inserimento dati tabella", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Modifica, Salva and Elimina only return true; this form has no row editing, saving or
        /// deleting of its own.
        /// </summary>
        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            return true;
        }
        /// <summary>
        /// Only the import button depends on the user's role. Registration and posting start
        /// disabled and are enabled later, by ImportPagamenti and btnCreazione_Click in turn.
        /// </summary>
        void impostaCampi()
        {
            
            btnElabora.Enabled = new LevelSecurityUser("Gestione Distinte",Program.userRoles).UserEnable; 
            btnCreazione.Enabled = false;
            btnContabilizzazione.Enabled = false;
            CaricaCboForme();
        }
        public override bool Salva()
        {
            return true;
        }

        public override void HelpTopic()
        {
            // Opens the application help file at the topic id of the esattoriale menu entry.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.esattoriale).ToString());
        }
        
        
        public override bool Elimina()
        {
            return true;
        }
        bool Aggiorna()
        {
            return false;
        }
        /// <summary>
        /// Disables every item of the MDI parent's toolbar, then re-enables close, print and help
        /// by name. Those names must exist in that toolbar: the indexer returns null for an unknown
        /// name and the assignment then throws.
        /// </summary>
        public override void setToolBarButtons()
        {
            foreach (ToolStripItem item in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                item.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }
        /// <summary>
        /// Binds the payment-form combo to the list from CboFormePagamentosoloBPS, with getKey as
        /// value and getValue as text, and selects the first entry. The selected value is stored
        /// later as IdFormePagamento. An empty list makes SelectedIndex = 0 throw, which is caught
        /// and shown.
        /// </summary>
        private void CaricaCboForme()
        {
            try
            {
                // DataSource is cleared first because Items cannot be changed while the combo is
                // data-bound.
                cboformapagamento.DataSource = null;
                cboformapagamento.Items.Clear();


                CaricaComboBox oggetto = new CaricaComboBox();

              cboformapagamento.DataSource = oggetto.CboFormePagamentosoloBPS();
                cboformapagamento.ValueMember = "getKey";
                cboformapagamento.DisplayMember = "getValue";
                cboformapagamento.SelectedIndex = 0;


            }
            catch (Exception Err)
            {
                String message = "Errore sql nel caricamento tabella Forme Pagamento"
                    + System.Environment.NewLine;
                System.Windows.Forms.MessageBox.Show(message + Err.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Doubles every single quote so a value can sit inside the SQL string literals built by
        /// concatenation in this form, e.g. a'b becomes a''b. A null value becomes an empty string.
        /// </summary>
        private static String escapeSql(String valore)
        {
            return valore == null ? "" : valore.Replace("'", "''");
        }
        #endregion
        /// <summary>
        /// Only copies the chosen path into pathnamefile; nothing is read until the import button
        /// is pressed.
        /// </summary>
        private void btnricercafile_Click(object sender, EventArgs e)
        {
            openFileDialogFile.Filter =
        "ELENCO FILES (*.*)|*.*";
            openFileDialogFile.Title =
        "Selezionare un flusso di pagamenti scaricato dal portale della Banca";
            openFileDialogFile.FilterIndex = 2;
            openFileDialogFile.RestoreDirectory = true;

            if (openFileDialogFile.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    pathnamefile.Text = openFileDialogFile.FileName;
                    
                }
                catch (Exception Err)
                {
                    MessageBox.Show(Err.Message, "Acquisizione pagamenti pagoPA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btnElabora_Click(object sender, EventArgs e)
        {
            ImportPagamenti();
        }

        #region Importazione pagamenti
        /// <summary>
        /// Reads the flow file line by line, holding the current disposition in the instance
        /// fields, and calls TrattaRecord for each matching type 70 record. It then binds the three
        /// tables to their grids, recomputes counts and totals from the grid rows and may enable
        /// registration. Any exception, such as a line shorter than the fields read from it, stops
        /// the import at that line and shows the message with the line text.
        /// </summary>
        private void ImportPagamenti()
        {
            // Holds the line being read so the error message can show it.
            String riga="";
            try
            {
                if (pathnamefile.Text.Trim() == "")
                {
                    MessageBox.Show("Selezionare un file da importare", "Acquisizione pagamenti pagoPA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                { 
                    // The tables are cleared rather than recreated, so grids bound to them by an
                    // earlier run stay bound. The state fields are reset so no value carries over
                    // from the previous file.
                    dtAcquisiti.Clear();
                    dtScartati.Clear();
                    dtScartatiPresente.Clear();
                    this.Cursor = Cursors.WaitCursor;
                    _numProgDisposizione="";
                    _annoEmissione = "";
                    _annoCompetenza = "";
                    _codiceFiscale = "";
                    _cognomeDenominazione="";
                    _causale="";
                    _segnoPagamento="";
                    _dataPagamento="";
                    _importo="";
                    _idDisposizione="";
                    _datiDebitore = "";
                    _descrizionePagamento = "";
                    _matricola = 0;
                    _pg = "";
                    

                    using (StreamReader sr = new StreamReader(pathnamefile.Text.Trim()))
                    {
                        String line;
                        // Read lines from the file until the end of 
                        // the file is reached.
                        while ((line = sr.ReadLine()) != null)
                        {
                            // The record type is read from positions 1 and 2, with character 0
                            // ignored, so each line needs at least three characters or Substring
                            // throws and the import stops.
                            riga = line;

                            //TipoRecord = 14
                            if (line.Substring(1, 2) == "14")
                            {
                                // Record 14 opens a disposition. Its progressive number at
                                // positions 3-9 is kept so that later 51 and 70 records count only
                                // when they carry the same number, and every per-payment field is
                                // cleared.
                                _numProgDisposizione = line.Substring(3, 7);
                                _annoEmissione = "";
                                _annoCompetenza = "";
                                _codiceFiscale = "";
                                _cognomeDenominazione = "";
                                _causale = "";
                                // A type 14 line needs at least 47 characters for this read.
                                _segnoPagamento = line.Substring(46, 1);
                                // The date is built from three two-digit groups at positions 10,
                                // 12 and 14, with the century fixed to 20: the characters 150324
                                // give 15/03/2024.
                                _dataPagamento = line.Substring(10, 2) + "/" + line.Substring(12, 2) + "/20" + line.Substring(14, 2);
                                _importo = line.Substring(33, 11) + "," + line.Substring(44, 2);
                                _idDisposizione = "";
                                _datiDebitore = "";
                                _descrizionePagamento = "";
                                _matricola = 0;
                                _pg = "";
                                
                            }
                            // Record 30 keeps the 76 characters of debtor data from position 10
                            // (so the line needs 86) and clears the fields filled by record 51.
                            // The 51 record of a disposition must therefore come after its 30
                            // record, or its data is lost.
                            if (line.Substring(1, 2) == "30")
                            {
                                _annoEmissione = "";
                                _annoCompetenza = "";
                                _codiceFiscale = "";
                                _cognomeDenominazione = "";
                                _causale = "";
                                _idDisposizione = "";
                                _datiDebitore = line.Substring(10, 76);
                                _descrizionePagamento = "";
                                
                            }
                            
                            // Record 51 is used only when its progressive matches the last 14
                            // record; otherwise these fields keep what the last 14 or 30 record
                            // left. The 85-character IdDisposizione at position 10 needs a line of
                            // at least 95 characters.
                            if (line.Substring(1, 2) == "51" && _numProgDisposizione == line.Substring(3, 7))
                            {

                                // Emission year at 28, competence year at 32, causale at 36 and
                                // fiscal code at 40, taking 4, 4, 4 and 16 characters.
                                _annoEmissione = line.Substring(28, 4);
                                _annoCompetenza = line.Substring(32, 4);
                                _codiceFiscale = line.Substring(40, 16);
                                _cognomeDenominazione = "";
                                _causale = line.Substring(36, 4);
                                _idDisposizione = line.Substring(10, 85);
                                _descrizionePagamento = "";

                            }
                            // Record 59 stores 110 characters of payment description from position
                            // 10, so the line needs 120. It does not check the progressive number.
                            if (line.Substring(1, 2) == "59")
                            {
                                _descrizionePagamento = line.Substring(10, 110);

                            }
                            // A record 70 with the same progressive closes the disposition and
                            // calls TrattaRecord, which reads all the fields above. A 70 record
                            // with another progressive is ignored, and that disposition is not
                            // sorted into any table.
                            if (line.Substring(1, 2) == "70" && _numProgDisposizione == line.Substring(3, 7))
                            {
                                TrattaRecord();
                            }
                            // Record EF carries the flow total in cents: 15 digits from position
                            // 67, divided by 100 and rounded half away from zero, so
                            // 000000000123456 shows as 1234.56. This total is only displayed,
                            // beside the computed ones.
                            if (line.Substring(1, 2) == "EF")
                            {
                                importoFlusso.Text = Math.Round(Convert.ToDouble(line.Substring(67, 15)) / 100, 2, MidpointRounding.AwayFromZero).ToString(Program.euroNumericFormat);

                            }
                        }
                    }
                    // Grids are bound only after the whole file has been read. If an exception
                    // stops the import, this binding and the totals below are skipped.
                    dataGriddettagliScartati.DataSource = dtScartati;
                    dataGriddettagliScartati.Refresh();
                    dataGriddettagliAcquisiti.DataSource = dtAcquisiti;
                    dataGriddettagliAcquisiti.Refresh();
                    dataGriddettagliDuplicati.DataSource = dtScartatiPresente;
                    dataGriddettagliDuplicati.Refresh();
                    // Counts and totals are rebuilt from the grid rows. The designer sets
                    // AllowUserToAddRows to false, so there is no empty new-row to count. Each
                    // amount is rounded to two decimals before it is added.
                    _recordScartati = 0;
                    _recordDuplicati = 0;
                    _recordImportati = 0;
                    _totaleScartato = 0;
                    _totaleImportato = 0;
                    _totaleDuplicati = 0;
                    foreach (DataGridViewRow rigaGriglia in dataGriddettagliScartati.Rows)
                    {
                        _recordScartati = _recordScartati + 1;
                        _totaleScartato = _totaleScartato + Math.Round(Convert.ToDouble(rigaGriglia.Cells["importo"].Value), 2, MidpointRounding.AwayFromZero);
                    }

                    // The ###,### format prints 0 as an empty string, so an empty grid shows a
                    // blank count, while 1234 is shown with a group separator.
                    recordScartati.Text = _recordScartati.ToString("###,###");
                    totaleScartato.Text = _totaleScartato.ToString(Program.euroNumericFormat);

                    foreach (DataGridViewRow rigaGriglia in dataGriddettagliDuplicati.Rows)
                    {
                        _recordDuplicati = _recordDuplicati + 1;
                        _totaleDuplicati = _totaleDuplicati + Math.Round(Convert.ToDouble(rigaGriglia.Cells["importo"].Value), 2, MidpointRounding.AwayFromZero);
                    }

                    recodDuplicati.Text = _recordDuplicati.ToString("###,###");
                    totaleDuplicati.Text = _totaleDuplicati.ToString(Program.euroNumericFormat);

                    foreach (DataGridViewRow rigaGriglia in dataGriddettagliAcquisiti.Rows)
                    {
                        _recordImportati = _recordImportati + 1;
                        _totaleImportato = _totaleImportato + Math.Round(Convert.ToDouble(rigaGriglia.Cells["importo"].Value), 2, MidpointRounding.AwayFromZero);
                    }

                    recordImportati.Text = _recordImportati.ToString("###,###");
                    totaleImportato.Text = _totaleImportato.ToString(Program.euroNumericFormat);

                    // Grand total is imported plus rejected plus duplicate amounts, e.g. 100 + 20
                    // + 5 = 125, for comparison with the EF total.
                    importoTotale.Text = (_totaleImportato + _totaleScartato + _totaleDuplicati).ToString(Program.euroNumericFormat);

                    // Registration is enabled when there is something to register or to save to
                    // the recovery store. A file holding only already-present payments leaves it
                    // disabled.
                    if(_recordImportati>0 || _recordScartati> 0)
                    btnCreazione.Enabled = true;
                    dataGriddettagliScartati.Select();
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception Err)
            {
                // The cursor is restored on failure too, because the normal path resets it only
                // after all the steps above.
                this.Cursor = Cursors.Default;
                MessageBox.Show(Err.Message + " " + riga, "Acquisizione pagamenti pagoPA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Sorts the current disposition into one of the three tables. It resolves the payer by
        /// fiscal code, trying registered members, trainees, external subjects and professional
        /// partners in that order, and collects validation messages. It then accepts the row, lists
        /// it as already present, or rejects it with the messages or warnings. Besides reading the
        /// parse fields, it writes _matricola, _pg, _cognomeDenominazione and _idDisposizione.
        /// </summary>
        private void TrattaRecord()
        {
            // message collects blocking errors, each ending in " - "; segnalazione collects the
            // warnings from GeneraSegnalazioneRighe. If either is non-empty, the payment stays out
            // of dtAcquisiti.
            String message;

            message = "";
            String segnalazione = "";

            // At most one of these ids gets a value, naming the table where the payer was found.
            // They go into the mid* columns and, at registration, into the IdDati* fields.
            String idDatiIscritto = "";
            String idDatiPraticante = "";
            String idDatiSocProf = "";
            String idDatiEsterno = "";
                     
            // A disposition without an id gets the current time, down to ten-thousandths of a
            // second, plus a fixed suffix, so the duplicate lookups below still have a value to
            // search for.
            if (_idDisposizione.Trim() == "")
                _idDisposizione = DateTime.Now.ToString("yyyyMMddHHmmssffff")+"assegnazione automatica";
            
            // An empty fiscal code skips every lookup. _matricola then stays 0, which adds the
            // second message below as well.
            if (String.IsNullOrEmpty(_codiceFiscale.Trim()))
                message = message + "Codice fiscale identificativo pagamento non valorizzato - ";
            else
            {
                //Cerco l'iscritto, considerando sempre l'ultima posizione in ordine di matricola
                DataTable dtIscritto = _dataInterface.returnData("matricola, idDatiIscritto, case when rtrim(isnull(denominazioneAna,'')) <> '' then DenominazioneAna else rtrim(Cognome) + ' ' + rtrim(Nome) end as anagrafica, TipoPosizioneGiuridica", "AnagraficaPersona left join Contatti on AnagraficaPersona.IdAnagrafica = Contatti.IdAnagraficaCnt inner Join DatiIscritto on DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica", " isnull(AnagraficaPersona.CodiceFiscale,'') = '" + escapeSql(_codiceFiscale.Trim()) + "' and Datiiscritto.Matricola in (select max(dd.matricola) from DatiIscritto dd  inner join AnagraficaPersona ana on dd.IdAnagrafica = Ana.IdAnagrafica and ana.CodiceFiscale = '" + escapeSql(_codiceFiscale.Trim()) + "' where dd.tipoPosizionegiuridica NOT IN ('AS','CS','ES'))", "");
                // The query keeps only the highest matricola for this fiscal code among positions
                // other than AS, CS and ES, and it must return exactly one row. No rows, or
                // several rows (for example from several Contatti rows in the left join), move on
                // to the trainee lookup.
                if (dtIscritto.Rows.Count == 1)
                {

                    // A single member row whose position is IA or CA sets nothing. Because this is
                    // inside the one-row branch, it also does not try the other lookups, so
                    // _matricola stays 0 and the payment is rejected.
                    if (dtIscritto.Rows[0]["TipoPosizioneGiuridica"].ToString().ToUpper().Trim() != "IA" && dtIscritto.Rows[0]["TipoPosizioneGiuridica"].ToString().ToUpper().Trim() != "CA")
                    {
                        _matricola = Convert.ToInt32(dtIscritto.Rows[0]["matricola"].ToString());
                        _cognomeDenominazione = dtIscritto.Rows[0]["anagrafica"].ToString();
                        idDatiIscritto = dtIscritto.Rows[0]["idDatiIscritto"].ToString();
                      
                        _pg = dtIscritto.Rows[0]["TipoPosizioneGiuridica"].ToString();
                    }

                }
                else
                {
                    //Cerco il praticante, considerando sempre l'ultima posizione in ordine di matricola
                    DataTable dtPraticante = _dataInterface.returnData("matricola, idDatiPraticante, case when rtrim(isnull(denominazioneAna,'')) <> '' then DenominazioneAna else rtrim(Cognome) + ' ' + rtrim(Nome) end as anagrafica, TipoPosizioneGiuridica", "AnagraficaPersona left join Contatti on AnagraficaPersona.IdAnagrafica = Contatti.IdAnagraficaCnt inner Join DatiPraticante on DatiPraticante.IdAnagrafica = AnagraficaPersona.IdAnagrafica", " isnull(AnagraficaPersona.CodiceFiscale,'') = '" + escapeSql(_codiceFiscale.Trim()) + "' and DatiPraticante.Matricola in (select max(dd.matricola) from DatiPraticante dd  inner join AnagraficaPersona ana on dd.IdAnagrafica = Ana.IdAnagrafica and ana.CodiceFiscale = '" + escapeSql(_codiceFiscale.Trim()) + "')", "");
                    // Trainees follow the same rule: highest matricola for the fiscal code, and
                    // exactly one row.
                    if (dtPraticante.Rows.Count == 1)
                    {
                        
                        _matricola = Convert.ToInt32(dtPraticante.Rows[0]["matricola"].ToString());
                        _cognomeDenominazione = dtPraticante.Rows[0]["anagrafica"].ToString();
                        idDatiPraticante = dtPraticante.Rows[0]["idDatiPraticante"].ToString();
                       
                        _pg = dtPraticante.Rows[0]["TipoPosizioneGiuridica"].ToString();
                    }
                    else
                    {
                        //Cerco il soggetto esterno
                        DataTable dtEsterno = _dataInterface.returnData("matricola,idDatiEsterno, case when rtrim(isnull(denominazioneAna,'')) <> '' then DenominazioneAna else rtrim(Cognome) + ' ' + rtrim(Nome) end as anagrafica, TipoPosizioneGiuridica", "DatiEsterni inner Join AnagraficaPersona on DatiEsterni.IdAnagrafica = AnagraficaPersona.IdAnagrafica", "CodiceFiscale = '" + escapeSql(_codiceFiscale) + "'", "");
                        // External subjects are matched on the fiscal code alone, with no
                        // highest-matricola filter; anything other than exactly one row counts as
                        // not found.
                        if (dtEsterno.Rows.Count == 1)
                        {

                            _matricola = Convert.ToInt32(dtEsterno.Rows[0]["matricola"].ToString());
                            _cognomeDenominazione = dtEsterno.Rows[0]["anagrafica"].ToString();
                            idDatiEsterno = dtEsterno.Rows[0]["idDatiEsterno"].ToString();
                            _pg = dtEsterno.Rows[0]["TipoPosizioneGiuridica"].ToString();
                        }
                        else
                        {
                            //Cerco il socio professionale, considerando sempre l'ultima posizione in ordine di matricola
                            DataTable dtSocio = _dataInterface.returnData("matricola, idDatiSocProf, case when rtrim(isnull(denominazioneAna,'')) <> '' then DenominazioneAna else rtrim(Cognome) + ' ' + rtrim(Nome) end as anagrafica, TipoPosizioneGiuridica", "AnagraficaPersona left join Contatti on AnagraficaPersona.IdAnagrafica = Contatti.IdAnagraficaCnt inner Join DatiSocProf on DatiSocProf.IdAnagrafica = AnagraficaPersona.IdAnagrafica", " isnull(AnagraficaPersona.CodiceFiscale,'') = '" + escapeSql(_codiceFiscale.Trim()) + "' and DatiSocProf.Matricola in (select max(dd.matricola) from DatiSocProf dd  inner join AnagraficaPersona ana on dd.IdAnagrafica = Ana.IdAnagrafica and ana.CodiceFiscale = '" + escapeSql(_codiceFiscale.Trim()) + "')", "");
                            // This is the last lookup; if it fails as well, no payer id is set.
                            if (dtSocio.Rows.Count == 1)
                            {
                                _matricola = Convert.ToInt32(dtSocio.Rows[0]["matricola"].ToString());
                                _cognomeDenominazione = dtSocio.Rows[0]["anagrafica"].ToString();
                                idDatiSocProf = dtSocio.Rows[0]["idDatiSocProf"].ToString();
                                _pg = dtSocio.Rows[0]["TipoPosizioneGiuridica"].ToString();
                            }
                        }
                    }
                }
            }
                

                //fine controlli e controlli su dati errati

            if (_matricola == 0)
                message = message+"Impossibile reperire i dati anagrafici, una matricola univoca o la posizione giuridica del debitore - ";

            // Both years must pass isNumeric. For a payment that no matching 51 record reached,
            // they are empty and fail here.
            if (!utilitiesSupport.isNumeric(_annoCompetenza) || !utilitiesSupport.isNumeric(_annoEmissione))
                message = message+"Impossibile determinare l'anno di emissione o di competenza del pagamento - ";

            // The amount must pass isNumeric and, once dots are removed, must not be the bare text
            // 0.
            if (!utilitiesSupport.isNumeric(_importo) || _importo.Trim().Replace(".", "") == "0")
                message = message+"Impossibile determinare l'importo del pagamento - ";

            if (!utilitiesSupport.IsDate(_dataPagamento,false))
                message = message+"Data del pagamento mancante o errata - ";
            
            // The description of a composite causale is the text before the first semicolon of its
            // listaCausali value. Any other causale must have exactly one row in
            // TabellaCausaliVer, or it is reported as unidentified.
            String _descrCausale = "";
                
                if (!listaCausali.Any(x => x.getKey.ToString() == _causale))
                {
                    DataView tabella = _dataInterface.returnData("descrizione", "TabellaCausaliVer", "IdCodiceCausali = '" + escapeSql(_causale) + "'", "").DefaultView;
                    if (tabella.Count != 1)
                        message = message + "Causale di pagamento non identificata - ";
                    else
                        _descrCausale = tabella[0]["descrizione"].ToString();
                }
                else
                {
                    // FirstOrDefault cannot return null here, because Any has just matched the
                    // same key.
                    _descrCausale = listaCausali.FirstOrDefault(x => x.getKey.ToString() == _causale).getValue.ToString().Split(';')[0];
                }
               
                    

            // With no blocking message, a payment whose IdDisposizione is already in TestapagoPA
            // goes straight to the duplicates table; only new payments are checked further.
            if (String.IsNullOrEmpty(message))
            {
                //Verifico che il pagamento non sia già stato registrato
                DataTable dt1 = _dataInterface.returnData("IdDisposizione", "TestapagoPA", "IdDisposizione = '" + escapeSql(_idDisposizione) + "'", "");
                if (dt1.Rows.Count > 0)
                    {
                        DataRow dataRow = dtScartatiPresente.NewRow();
                        dataRow["IdDisposizione"] = _idDisposizione;
                        dataRow["AnnoEmissione"] = _annoEmissione;
                        dataRow["AnnoCompetenza"] = _annoCompetenza;
                        dataRow["CodiceFiscale"] = _codiceFiscale;
                        dataRow["DatiAnagrafici"] = _cognomeDenominazione;
                        dataRow["numeroIscrizione"] = _matricola;
                        dataRow["PG"] = _pg;
                        dataRow["Importo"] = Math.Round(Convert.ToDouble(_importo), 2, MidpointRounding.AwayFromZero);
                        dataRow["IdCodiceCausali"] = _causale;
                        dataRow["Causale"] = _descrCausale;
                        dataRow["DataPagamento"] = _dataPagamento;
                        dataRow["idDisposizione"] = _idDisposizione;
                       
                        dtScartatiPresente.Rows.Add(dataRow);

                    }
                    else
                    {

                        // dr2next provides the sub-codes to check. A composite causale uses its
                        // list value; any other causale gets a leading semicolon, so Split plus
                        // Skip(1) yields just that code. OL06 gives 01 and 04, and a plain code X
                        // gives X.
                        String dr2next = "";
                        if (listaCausali.Any(x => x.getKey.ToString() == _causale))
                        {
                            dr2next = listaCausali.FirstOrDefault(x => x.getKey.ToString() == _causale).getValue.ToString();

                        }
                        else
                            dr2next = ";" + _causale;

                        segnalazione = "";
                        foreach (var a in dr2next.Split(';').Skip(1))
                        {
                            // Each sub-code is checked against the amount that
                            // determinaImportoCausaleComplessa assigns to it, and all warnings are
                            // concatenated. Any warning keeps the payment out of the accepted
                            // table.
                            segnalazione = segnalazione + GeneraSegnalazioneRighe(a, _annoCompetenza,_dataPagamento,determinaImportoCausaleComplessa(a,_importo,_causale,_annoCompetenza),_codiceFiscale,_idDisposizione);
                        }

                        // No warnings: the row is accepted together with the payer ids that
                        // registration needs later.
                        if (String.IsNullOrEmpty(segnalazione))
                        {
                            //acquisisco il pagamento nella griglia degli acquisiti
                            DataRow dataRow = dtAcquisiti.NewRow();
                            dataRow["AnnoEmissione"] = _annoEmissione;
                            dataRow["midDatiIscritto"] = idDatiIscritto;
                            dataRow["midDatiPraticante"] = idDatiPraticante;
                            dataRow["midDatiEsterno"] = idDatiEsterno;
                            dataRow["midDatiSocProf"] = idDatiSocProf;
                            dataRow["AnnoCompetenza"] = _annoCompetenza;
                            dataRow["CodiceFiscale"] = _codiceFiscale;
                            dataRow["DatiAnagrafici"] = _cognomeDenominazione;
                            dataRow["numeroIscrizione"] = _matricola;
                            dataRow["PG"] = _pg;
                            dataRow["Importo"] = Math.Round(Convert.ToDouble(_importo), 2, MidpointRounding.AwayFromZero);
                            dataRow["IdCodiceCausali"] = _causale;
                            dataRow["Causale"] = _descrCausale;
                            dataRow["DataPagamento"] = _dataPagamento;
                            dataRow["idDisposizione"] = _idDisposizione;
                            dtAcquisiti.Rows.Add(dataRow);
                        }
                        else
                        {
                            //Verifico che il pagamento non sia già presente nel cassetto di recupero o in elaborazione
                            DataTable dtSc1 = _dataInterface.returnData("IdDisposizione", "CassettorecuperopagoPA", "IdDisposizione = '" + escapeSql(_idDisposizione) + "'", "");
                            DataTable dtSc2 = _dataInterface.returnData("IdDisposizione", "TestapagoPA", "IdDisposizione = '" + escapeSql(_idDisposizione) + "'", "");
                            // A payment with warnings that is already in the recovery store or in
                            // TestapagoPA is listed as present. Otherwise it is rejected, with the
                            // warnings as its Segnalazione.
                            if (dtSc1.Rows.Count > 0 || dtSc2.Rows.Count > 0)
                            {
                                DataRow dataRow = dtScartatiPresente.NewRow();
                                dataRow["IdDisposizione"] = _idDisposizione;
                                dataRow["AnnoEmissione"] = _annoEmissione;
                                dataRow["AnnoCompetenza"] = _annoCompetenza;
                                dataRow["CodiceFiscale"] = _codiceFiscale;
                                dataRow["DatiAnagrafici"] = _cognomeDenominazione;
                                dataRow["numeroIscrizione"] = _matricola;
                                dataRow["PG"] = _pg;
                                dataRow["Importo"] = Math.Round(Convert.ToDouble(_importo), 2, MidpointRounding.AwayFromZero);
                                dataRow["IdCodiceCausali"] = _causale;
                                dataRow["Causale"] = _descrCausale;
                                dataRow["DataPagamento"] = _dataPagamento;
                                dataRow["idDisposizione"] = _idDisposizione;
                             
                                dtScartatiPresente.Rows.Add(dataRow);

                            }
                            else
                            {
                                DataRow dataRow = dtScartati.NewRow();

                                dataRow["AnnoEmissione"] = !utilitiesSupport.isNumeric(_annoEmissione) ? 0 : Convert.ToInt32(_annoEmissione);
                                dataRow["AnnoCompetenza"] = !utilitiesSupport.isNumeric(_annoCompetenza) ? 0 : Convert.ToInt32(_annoCompetenza);
                                dataRow["CodiceFiscale"] = _codiceFiscale;
                                dataRow["DatiAnagrafici"] = _cognomeDenominazione;
                                dataRow["numeroIscrizione"] = _matricola;
                                dataRow["PG"] = _pg;
                                dataRow["midDatiIscritto"] = idDatiIscritto;
                                dataRow["midDatiPraticante"] = idDatiPraticante;
                                dataRow["midDatiEsterno"] = idDatiEsterno;
                                dataRow["midDatiSocProf"] = idDatiSocProf;
                                dataRow["Importo"] = Math.Round(Convert.ToDouble(!utilitiesSupport.isNumeric(_importo) ? "0" : _importo), 2, MidpointRounding.AwayFromZero);
                                dataRow["IdCodiceCausali"] = _causale;
                                dataRow["Causale"] = _descrCausale;
                                // The raw description and debtor text are kept so the payment can
                                // be dealt with from the recovery store.
                                dataRow["datiPagamento"] = _descrizionePagamento;
                                dataRow["datiDebitore"] = _datiDebitore;
                                dataRow["Segnalazione"] = segnalazione;
                                dataRow["DataPagamento"] = _dataPagamento;
                                dataRow["idDisposizione"] = _idDisposizione;
                                dtScartati.Rows.Add(dataRow);
                            }
                        }
                    }
                    
            }
            else
            {
                //Verifico che il pagamento non sia già presente nel cassetto di recupero
                DataTable dtSc1 = _dataInterface.returnData("IdDisposizione", "CassettorecuperopagoPA", "IdDisposizione = '" + escapeSql(_idDisposizione) + "'", "");
                DataTable dtSc2 = _dataInterface.returnData("IdDisposizione", "TestapagoPA", "IdDisposizione = '" + escapeSql(_idDisposizione) + "'", "");
                // Payments with blocking messages are split the same way: already present goes to
                // the duplicates table, anything else to the rejected table with the messages.
                if (dtSc1.Rows.Count > 0 || dtSc2.Rows.Count > 0)
                {
                    DataRow dataRow = dtScartatiPresente.NewRow();
                    dataRow["IdDisposizione"] = _idDisposizione;
                    dataRow["AnnoEmissione"] = !utilitiesSupport.isNumeric(_annoEmissione) ? 0 : Convert.ToInt32(_annoEmissione);
                    dataRow["AnnoCompetenza"] = !utilitiesSupport.isNumeric(_annoCompetenza) ? 0 : Convert.ToInt32(_annoCompetenza);
                    dataRow["CodiceFiscale"] = _codiceFiscale;
                    dataRow["DatiAnagrafici"] = _cognomeDenominazione;
                    dataRow["numeroIscrizione"] = _matricola;
                    dataRow["PG"] = _pg;
                    dataRow["Importo"] = Math.Round(Convert.ToDouble(!utilitiesSupport.isNumeric(_importo) ? "0" : _importo), 2, MidpointRounding.AwayFromZero);
                    dataRow["IdCodiceCausali"] = _causale;
                    dataRow["Causale"] = _descrCausale;
                    dataRow["DataPagamento"] = _dataPagamento;
                    dataRow["idDisposizione"] = _idDisposizione;

                    dtScartatiPresente.Rows.Add(dataRow);

                }
                else
                {
                    DataRow dataRow = dtScartati.NewRow();
                    // On this path the years and the amount may have failed validation, so they
                    // fall back to 0 when not numeric before going into the numeric columns.
                    dataRow["AnnoEmissione"] = !utilitiesSupport.isNumeric(_annoEmissione) ? 0 : Convert.ToInt32(_annoEmissione);
                    dataRow["AnnoCompetenza"] = !utilitiesSupport.isNumeric(_annoCompetenza) ? 0 : Convert.ToInt32(_annoCompetenza);
                    dataRow["CodiceFiscale"] = _codiceFiscale;
                    dataRow["DatiAnagrafici"] = _cognomeDenominazione;
                    dataRow["numeroIscrizione"] = _matricola;
                    dataRow["PG"] = _pg;
                    dataRow["midDatiIscritto"] = idDatiIscritto;
                    dataRow["midDatiPraticante"] = idDatiPraticante;
                    dataRow["midDatiEsterno"] = idDatiEsterno;
                    dataRow["midDatiSocProf"] = idDatiSocProf;
                    dataRow["Importo"] = Math.Round(Convert.ToDouble(!utilitiesSupport.isNumeric(_importo) ? "0" : _importo), 2, MidpointRounding.AwayFromZero);
                    dataRow["IdCodiceCausali"] = _causale;
                    dataRow["Causale"] = _descrCausale;
                    dataRow["datiPagamento"] = _descrizionePagamento;
                    dataRow["datiDebitore"] = _datiDebitore;
                    // The Segnalazione column receives the whole chain of blocking messages, each
                    // ending in " - ".
                    dataRow["Segnalazione"] = message;
                    dataRow["DataPagamento"] = _dataPagamento;
                    dataRow["idDisposizione"] = _idDisposizione;

                    dtScartati.Rows.Add(dataRow);
                }
            }

        }
        /// <summary>
        /// Returns the warnings for one sub-code of a payment as one string, empty when there are
        /// none. It compares the amount with the expected fee for the causale's FlagControllo,
        /// checks the contribution position for CA causali, and looks for earlier registrations
        /// with the same accounting data. Any exception, such as a causale missing from
        /// TabellaCausaliVer or a year missing from TabellaContributi, is returned as the warning
        /// text, so the payment is rejected and the import goes on.
        /// </summary>
        private String GeneraSegnalazioneRighe(String causale, String annoCompetenza,String dataPagamento,String importo,String codiceFiscale, String idDisposizione)
        {
            String segna = "";


            try
            {
                DataRow dr = _dataInterface.returnData("*", "TabellaCausaliVer", "IdCodicecausali = '" + escapeSql(causale) + "'", "").Rows[0];

                    // Expected fee for the sub-code. It stays 0 for flags or natures not listed
                    // below, and 0 skips the amount comparison.
                    decimal importoprovvisorio = 00;
                    switch (dr["FlagControllo"].ToString().Trim())
                    {
                        // QI and CA choose the fee column by NaturaGiuridica (S or I, plus P for
                        // QI). Each reads the TabellaContributi row of the competence year, which
                        // is concatenated unquoted, so the year must be numeric.
                        case "QI":
                            switch (dr["NaturaGiuridica"].ToString().Trim())
                            {
                                case "S":
                                    DataRow dr3s = _dataInterface.returnData("QuotaIscrizioneEs", "TabellaContributi", "AnnoContributo =" + annoCompetenza, "").Rows[0];
                                    importoprovvisorio = Math.Round(Convert.ToDecimal(dr3s["QuotaIscrizioneEs"].ToString()), 2, MidpointRounding.AwayFromZero);
                                    break;
                                case "I":
                                    DataRow dr3i = _dataInterface.returnData("QuotaIscrizione", "TabellaContributi", "AnnoContributo =" + annoCompetenza, "").Rows[0];
                                    importoprovvisorio = Math.Round(Convert.ToDecimal(dr3i["QuotaIscrizione"].ToString()), 2, MidpointRounding.AwayFromZero);
                                    break;
                                case "P":
                                    DataRow dr3p = _dataInterface.returnData("QuotaIscrizionePraticanti", "TabellaContributi", "AnnoContributo =" + annoCompetenza, "").Rows[0];
                                    importoprovvisorio = Math.Round(Convert.ToDecimal(dr3p["QuotaIscrizionePraticanti"].ToString()), 2, MidpointRounding.AwayFromZero);
                                    break;
                            }
                            break;
                        case "CA":
                            switch (dr["NaturaGiuridica"].ToString().Trim())
                            {
                                case "S":
                                    DataRow dr4s = _dataInterface.returnData("QuotaAssociativaES", "TabellaContributi", "AnnoContributo =" + annoCompetenza, "").Rows[0];
                                    importoprovvisorio = Math.Round(Convert.ToDecimal(dr4s["QuotaAssociativaES"].ToString()), 2, MidpointRounding.AwayFromZero);
                                    break;
                                case "I":
                                    DataRow dr4i = _dataInterface.returnData("QuotaAssociativaIscritti", "TabellaContributi", "AnnoContributo =" + annoCompetenza, "").Rows[0];
                                    importoprovvisorio = Math.Round(Convert.ToDecimal(dr4i["QuotaAssociativaIscritti"].ToString()), 2, MidpointRounding.AwayFromZero);
                                    break;
                            }
                            break;
                        // SS starts from the yearly fee. If the payment date is valid and
                        // TabellaParametriSpeseRevoca has a row for this causale whose
                        // DataDecorrenza-DataTermine range contains that date, the row's
                        // ImportoSpese is used instead, unrounded.
                        case "SS":
                            DataRow dr5 = _dataInterface.returnData("QuotaSpeseSospensione", "TabellaContributi", "AnnoContributo =" + annoCompetenza, "").Rows[0];
                            importoprovvisorio = Math.Round(Convert.ToDecimal(dr5["QuotaSpeseSospensione"].ToString()), 2, MidpointRounding.AwayFromZero);
                            if (utilitiesSupport.IsDate(dataPagamento, false))
                            {
                                DataTable dt = new DataTable();
                                dt = _dataInterface.returnData("ImportoSpese", "TabellaParametriSpeseRevoca", "IdCodiceCausali = '" + escapeSql(causale) + "' And " + utilitiesSupport.normalize(dataPagamento, "datetimenull") + " Between DataDecorrenza And DataTermine","");
                                //  Verifico se sono stati valorizzati nella tabella apposita
                                if (dt.Rows.Count > 0)
                                {
                                    importoprovvisorio = Convert.ToDecimal(dt.Rows[0]["ImportoSpese"]);
                                }

                            }

                            break;
                        case "CERT":
                            DataRow dr8 = _dataInterface.returnData("QuotaRilascioCertif", "TabellaContributi", "AnnoContributo =" + annoCompetenza, "").Rows[0];
                            importoprovvisorio = Math.Round(Convert.ToDecimal(dr8["QuotaRilascioCertif"].ToString()), 2, MidpointRounding.AwayFromZero);
                            break;
                        case "TB":
                            DataRow dr6 = _dataInterface.returnData("QUotaTimbro", "TabellaContributi", "AnnoContributo =" + annoCompetenza, "").Rows[0];
                            importoprovvisorio = Math.Round(Convert.ToDecimal(dr6["QUotaTimbro"].ToString()), 2, MidpointRounding.AwayFromZero);
                            break;
                        case "TE":
                            DataRow dr7 = _dataInterface.returnData("QuotaTessera", "TabellaContributi", "AnnoContributo =" + annoCompetenza, "").Rows[0];
                            importoprovvisorio = Math.Round(Convert.ToDecimal(dr7["QuotaTessera"].ToString()), 2, MidpointRounding.AwayFromZero);
                            break;
                    }
                // Overpayment is reported for every flag except TB, and underpayment for every
                // flag except QI. With an expected fee of 100.00: paying 120.00 under QI gives
                // Versamento maggiore, 80.00 under QI gives nothing, and 80.00 under TB gives
                // Versamento carente.
                if (importoprovvisorio > 0)
                {
                    if (Math.Round(Convert.ToDecimal(importo), 2, MidpointRounding.AwayFromZero) > importoprovvisorio && dr["FlagControllo"].ToString().Trim() != "TB")
                        segna = segna + "Versamento maggiore ";
                    if (Math.Round(Convert.ToDecimal(importo), 2, MidpointRounding.AwayFromZero) < importoprovvisorio && dr["FlagControllo"].ToString().Trim() != "QI")
                        segna = segna + "Versamento carente ";
                }

                if (codiceFiscale.Trim() != "")
                {
                    // For CA causali, the member and STP contribution checks run for just the
                    // competence year and fiscal code. In each result, the first row with
                    // contributodovuto > 0 and Stato not 1, or else with issued rolls, adds one
                    // warning and ends that loop.
                    if (dr["FlagControllo"].ToString().Trim() == "CA")
                        {
                            ControlloContributivoIscritti oggettoCont = new ControlloContributivoIscritti(Program.dataSistemaAccesso);
                            oggettoCont.AnnoIniziale = Convert.ToInt16(annoCompetenza);
                            oggettoCont.AnnoFinale = Convert.ToInt16(annoCompetenza);
                            oggettoCont.CodiceFiscaleDa = codiceFiscale;
                            oggettoCont.CodiceFiscaleA = codiceFiscale;
                            
                            DataTable tabCont = oggettoCont.EseguiControllo();
                            foreach (DataRow riga in tabCont.Rows)
                            {
                                if (Convert.ToDouble(riga["contributodovuto"].ToString()) > 0 & riga["Stato"].ToString() != "1")
                                {
                                    segna = segna + "Il contributo è già stato pagato ";
                                    break;
                                }
                                else if (Convert.ToDouble(riga["ContributoRuoliEmessi"].ToString()) > 0)
                                {
                                    // When rolls have been issued, a positive ContributoSgravi
                                    // selects the discharged-roll wording.
                                    if (Convert.ToDouble(riga["ContributoSgravi"].ToString()) > 0)
                                        segna = segna + "Esiste un ruolo sgravato/Discaricato ";
                                    else
                                        segna = segna + "Esiste un ruolo ";
                                    break;
                                }
                            }

                            // The same scan runs on the STP result, so one payment can collect a
                            // warning from each check.
                            ControlloContributivoSTP oggettoContStp = new ControlloContributivoSTP(Program.dataSistemaAccesso);
                            oggettoContStp.AnnoIniziale = Convert.ToInt16(annoCompetenza);
                            oggettoContStp.AnnoFinale = Convert.ToInt16(annoCompetenza);
                            oggettoContStp.CodiceFiscaleDa = codiceFiscale;
                            oggettoContStp.CodiceFiscaleA = codiceFiscale;
                            
                            DataTable tabContStp = oggettoContStp.EseguiControllo();
                            foreach (DataRow riga in tabContStp.Rows)
                            {
                                if (Convert.ToDouble(riga["contributodovuto"].ToString()) > 0 & riga["Stato"].ToString() != "1")
                                {
                                    segna = segna + "Il contributo è già stato pagato ";
                                    break;
                                }
                                else if (Convert.ToDouble(riga["ContributoRuoliEmessi"].ToString()) > 0)
                                {
                                    if (Convert.ToDouble(riga["ContributoSgravi"].ToString()) > 0)
                                        segna = segna + "Esiste un ruolo sgravato/Discaricato ";
                                    else
                                        segna = segna + "Esiste un ruolo ";
                                    break;
                                }
                            }
                        }

                    // Except for CERT and PARC, every earlier type V registration with the same
                    // competence year, fiscal code, causale and amount, but a different
                    // IdDisposizione, adds a warning naming its year/number.
                    if (dr["FlagControllo"].ToString().Trim() != "CERT" && dr["FlagControllo"].ToString().Trim() != "PARC")
                    {
                            // The amount is rounded and its comma replaced by a dot to form the
                            // SQL number, e.g. 120,50 becomes 120.50.
                            DataTable dt=_dataInterface.returnData("DettagliopagoPA.AnnopagoPA,DettagliopagoPA.NumeropagoPA", "TestapagoPA Inner Join DatiIscritto ON TestapagoPA.IdDatiIscritto = DatiIscritto.IdDatiIscritto INNER JOIN DettagliopagoPA ON TestapagoPA.TipopagoPA = DettagliopagoPA.TipopagoPA AND TestapagoPA.AnnopagoPA = DettagliopagoPA.AnnopagoPA AND TestapagoPA.NumeropagoPA = DettagliopagoPA.NumeropagoPA  INNER JOIN AnagraficaPersona on AnagraficaPersona.IdAnagrafica = DatiIscritto.IdAnagrafica", "TestapagoPA.TipopagoPA = 'V' and AnnoCompetenza =" + annoCompetenza + " and rtrim(CodiceFiscale) = '" + escapeSql(codiceFiscale) + "' and IdCodiceCausali = '" + escapeSql(causale) + "' and Importo = " + Math.Round(Convert.ToDecimal(importo), 2, MidpointRounding.AwayFromZero).ToString().Replace(",", ".") + " and IdDisposizione <> '" + escapeSql(idDisposizione) + "'", "");
                                

                            foreach (DataRow riga in dt.Rows)
                            {
                                segna = segna + "La registrazione " + riga["AnnopagoPA"].ToString() + "/" + riga["NumeropagoPA"].ToString() + " ha gli stessi dati contabili ";

                            }
                        }
                }
                else
                    segna = segna + "Codice Fiscale mancante, impossibile controllare la situazione contributiva o la presenza di pagamenti duplicati ";

                return segna;
            }
            catch (Exception Err)
            {
                // The exception message itself becomes the warning returned to TrattaRecord.
                segna = Err.Message;
                return segna;
            }

        }
        /// <summary>
        /// Returns, as text, the share of a composite payment that belongs to one sub-code.
        /// Non-composite causali, OL01-OL03 and OL09 keep the whole amount. For OL04-OL08, the
        /// sub-code's FlagControllo decides: QI gets the total minus the associative fee for nature
        /// S or I, CA gets that fee itself, and anything else gets the whole amount. With a total
        /// of 250.00 and a fee of 50.00, QI and CA sub-codes get 200.00 and 50.00.
        /// </summary>
        private String determinaImportoCausaleComplessa(String causale, String importo, String causaleReale, String annoCompetenza)
        {
            //NEL CASO SIA PRESENTE UNA CAUSALE COMPLESSA IL VERSAMENTO TOTALE CONTIENE ANCHE L'ISCRIZIONE AL RUOLO O LA QUOTA ASSOCIATIVA PER CUI SI RICERCA NELLA TABELLA LO IMPORTO DELLE DUE VOCI SOTTRAENDOLO ALL'IMPORTO TOTALE
            if (!listaCausali.Any(x => x.getKey.ToString() == causaleReale))
                return importo;

            DataRow dr,dr2;
            decimal importoProvv = 0;
            switch (causaleReale)
            {
                case "OL01":
                case "OL02":
                case "OL03":
                case "OL09":
                    return importo;
                case "OL04":
                case "OL05":
                case "OL06":
                case "OL07":
                case "OL08":
                    // Rows[0] throws when the sub-code has no row. The exception is not caught
                    // here, so it ends the import or the registration run that made the call.
                    DataRow drCausale = _dataInterface.returnData("*", "TabellaCausaliVer", "IdCodicecausali = '" + escapeSql(causale) + "'", "").Rows[0];
                    switch (drCausale["FlagControllo"].ToString().Trim())
                    {
                        case "QI":
                            switch (drCausale["NaturaGiuridica"].ToString().Trim())
                            {
                                case "S":
                                    dr = _dataInterface.returnData("QuotaIscrizioneEs", "TabellaContributi", "AnnoContributo =" + annoCompetenza, "").Rows[0];
                                    dr2 = _dataInterface.returnData("QuotaAssociativaES", "TabellaContributi", "AnnoContributo =" + annoCompetenza, "").Rows[0];
                                    // The difference keeps the scale of the rounded amount (250.00
                                    // - 50.00 gives 200.00) and is turned to text with the current
                                    // culture.
                                    importoProvv = Math.Round(Convert.ToDecimal(dr2["QuotaAssociativaES"].ToString()), 2, MidpointRounding.AwayFromZero);

                                    return (Math.Round(Convert.ToDecimal(importo), 2, MidpointRounding.AwayFromZero) - importoProvv).ToString();

                                case "I":
                                    dr = _dataInterface.returnData("QuotaIscrizione", "TabellaContributi", "AnnoContributo =" + annoCompetenza, "").Rows[0];
                                    dr2 = _dataInterface.returnData("QuotaAssociativaIscritti", "TabellaContributi", "AnnoContributo =" + annoCompetenza, "").Rows[0];
                                    importoProvv = Math.Round(Convert.ToDecimal(dr2["QuotaAssociativaIscritti"].ToString()), 2, MidpointRounding.AwayFromZero);

                                    return (Math.Round(Convert.ToDecimal(importo), 2, MidpointRounding.AwayFromZero) - importoProvv).ToString();
                            }
                            break;
                        case "CA":
                            switch (drCausale["NaturaGiuridica"].ToString().Trim())
                            {
                                case "S":
                                    // For CA, the fee text is returned straight from the table,
                                    // without rounding.
                                    return _dataInterface.returnData("QuotaAssociativaES", "TabellaContributi", "AnnoContributo =" + annoCompetenza, "").Rows[0]["QuotaAssociativaES"].ToString();

                                
                                case "I":
                                    return _dataInterface.returnData("QuotaAssociativaIscritti", "TabellaContributi", "AnnoContributo =" + annoCompetenza, "").Rows[0]["QuotaAssociativaIscritti"].ToString();
                            }
                            break;
                        
                    }

                    break;

            }
            return importo;
        }
        #endregion
        #region Registrazione pagamenti
        /// <summary>
        /// Registers each accepted row that has an empty Segnalazione as a TestapagoPA header with
        /// one DettagliopagoPA line per sub-code, taking a new receipt number for each. It then
        /// saves every rejected row to CassettorecuperopagoPA in one call. The import button is
        /// disabled first and stays disabled, so the grids can no longer be reloaded from another
        /// file. Any exception ends the run and is shown; the totals are refreshed in finally.
        /// </summary>
        private void btnCreazione_Click(object sender, EventArgs e)
        {
            // The registered count and total restart at zero on every press.
            _recordRegistrati = 0;
            _totaleRegistrato = 0;

            btnElabora.Enabled = false;
            try
            {
                // SelectedValue is null when nothing is selected, so ToString throws and the outer
                // handler shows that error.
                if (String.IsNullOrEmpty(cboformapagamento.SelectedValue.ToString()))
                {
                    MessageBox.Show("Selezionare una forma di pagamento per la registrazione", "Registrazione pagamenti pagoPA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (MessageBox.Show("Conferma la registrazione dei pagamenti e il salvataggio dei pagamenti scartati nel cassetto di recupero?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    foreach (DataGridViewRow riga in dataGriddettagliAcquisiti.Rows)
                    {

                        // Accepted rows start with an empty Segnalazione from the schema.
                        // Registered rows are marked below, so a later press skips them instead of
                        // registering them again.
                        if (riga.Cells["segnalazione"].Value.ToString().Trim() == "")
                        {
                            try
                            {

                                // Same sub-code expansion as in TrattaRecord: each code becomes
                                // one detail table in the document.
                                String dr2next = "";
                                if (listaCausali.Any(x => x.getKey.ToString() == riga.Cells["IdCodiceCausali"].Value.ToString()))
                                {
                                    dr2next = listaCausali.FirstOrDefault(x => x.getKey.ToString() == riga.Cells["IdCodiceCausali"].Value.ToString()).getValue.ToString();

                                }
                                else
                                    dr2next = ";" + riga.Cells["IdCodiceCausali"].Value.ToString();

                                // A ModifyTable call with a null document and the LocXTestapagoPA
                                // name must succeed before numbering. If it returns false, the
                                // busy error is thrown and the whole run ends.
                                if (_dataInterface.ModifyTable(null, Program.idutente, "LocXTestapagoPA"))
                                {


                                    String numerodc;
                                    String nomeCampo;
                                    String nomeCampodata;

                                    // The next receipt number is the current year's
                                    // UltimapagoPAEmessa plus one, so 41 gives 42. table2 writes
                                    // it back in the same ModifyTable call as the header. The row
                                    // for the year must exist, or Rows[0] throws.
                                    DataRow dr = _dataInterface.returnData("*", "NumerazioneRicevute","Esercizio =" + DateTime.Now.Year.ToString(),"").Rows[0];
                                    numerodc = (Convert.ToInt32(dr["UltimapagoPAEmessa"].ToString()) + 1).ToString();
                                    item[("numeropagopa")] = numerodc;
                                    nomeCampo = "UltimapagoPAEmessa";
                                    nomeCampodata = "DataUltimapagoPAEmessa";


                                    

                                    // table1 inserts the header. DataPagamento and DataInserimento
                                    // are today, DataValuta is the flow date, ImportoTotale is the
                                    // full amount and IdFormePagamento is the combo value.
                                    XDocument xmlDoc = new XDocument(new XElement("row",

                                            new XElement("table1", new XAttribute("name", "TestapagoPA"), new XAttribute("action", "insert"), new XAttribute("primarykeyname", "IdDatiiscritto"), new XAttribute("primarykeytype", "int32"), new XAttribute("auto", "no"),

                                                new XAttribute("values", "(TipopagoPA, AnnopagoPA, NumeropagoPA, IdDatiIscritto, IdDatiPraticante, IdDatiEsterno, DataPagamento, DataValuta, DataInserimento,ImportoTotale, IdFormePagamento, TotaleRimborso, SeBollo, SeLegale, StatoContabilizzazione, IdDatiSocProf,ContabilizzazioneInibita, IdDisposizione)"),

                                            new XElement("itemvalue", new XAttribute("itemname", "TipopagoPA"), new XAttribute("value", utilitiesSupport.normalize("V", "string")), new XAttribute("type", "string")),
                                            new XElement("itemvalue", new XAttribute("itemname", "AnnopagoPA"), new XAttribute("value", utilitiesSupport.normalize(riga.Cells["AnnoEmissione"].Value.ToString(), "int32")), new XAttribute("type", "int32")),
                                            new XElement("itemvalue", new XAttribute("itemname", "NumeropagoPA"), new XAttribute("value", utilitiesSupport.normalize(numerodc, "int32")), new XAttribute("type", "int32")),
                                            new XElement("itemvalue", new XAttribute("itemname", "IdDatiIscritto"), new XAttribute("value", utilitiesSupport.normalize(riga.Cells["mIdDatiIscritto"].Value.ToString(), "int32ID")), new XAttribute("type", "int32")),
                                            new XElement("itemvalue", new XAttribute("itemname", "IdDatiPraticante"), new XAttribute("value", utilitiesSupport.normalize(riga.Cells["mIdDatiPraticante"].Value.ToString(), "int32ID")), new XAttribute("type", "int32")),
                                            new XElement("itemvalue", new XAttribute("itemname", "IdDatiEsterno"), new XAttribute("value", utilitiesSupport.normalize(riga.Cells["mIdDatiEsterno"].Value.ToString(), "int32ID")), new XAttribute("type", "int32")),
                                            new XElement("itemvalue", new XAttribute("itemname", "DataPagamento"), new XAttribute("value", utilitiesSupport.normalize(DateTime.Now.ToShortDateString(), "datetime")), new XAttribute("type", "string")),
                                            new XElement("itemvalue", new XAttribute("itemname", "DataValuta"), new XAttribute("value", utilitiesSupport.normalize(riga.Cells["DataPagamento"].Value.ToString(), "datetime")), new XAttribute("type", "string")),
                                            new XElement("itemvalue", new XAttribute("itemname", "DataInserimento"), new XAttribute("value", utilitiesSupport.normalize(DateTime.Now.ToShortDateString(), "datetime")), new XAttribute("type", "string")),
                                            new XElement("itemvalue", new XAttribute("itemname", "ImportoTotale"), new XAttribute("value", utilitiesSupport.normalize(riga.Cells["importo"].Value.ToString(), "float")), new XAttribute("type", "float")),
                                            new XElement("itemvalue", new XAttribute("itemname", "IdFormePagamento"), new XAttribute("value", utilitiesSupport.normalize(cboformapagamento.SelectedValue.ToString(), "string")), new XAttribute("type", "string")),
                                            new XElement("itemvalue", new XAttribute("itemname", "TotaleRimborso"), new XAttribute("value", utilitiesSupport.normalize("0", "float")), new XAttribute("type", "float")),
                                            new XElement("itemvalue", new XAttribute("itemname", "SeBollo"), new XAttribute("value", utilitiesSupport.normalize("N", "string")), new XAttribute("type", "string")),
                                            new XElement("itemvalue", new XAttribute("itemname", "Selegale"), new XAttribute("value", utilitiesSupport.normalize("N", "string")), new XAttribute("type", "string")),
                                            new XElement("itemvalue", new XAttribute("itemname", "StatoContabilizzazione"), new XAttribute("value", utilitiesSupport.normalize("N", "string")), new XAttribute("type", "string")),
                                            new XElement("itemvalue", new XAttribute("itemname", "IdDatiSocProf"), new XAttribute("value", utilitiesSupport.normalize(riga.Cells["mIdDatiSocProf"].Value.ToString(), "int32ID")), new XAttribute("type", "int32")),
                                            new XElement("itemvalue", new XAttribute("itemname", "ContabilizzazioneInibita"), new XAttribute("value", utilitiesSupport.normalize("0", "int32")), new XAttribute("type", "int32")),
                                            new XElement("itemvalue", new XAttribute("itemname", "idDisposizione"), new XAttribute("value", utilitiesSupport.normalize(riga.Cells["idDisposizione"].Value.ToString(), "string")), new XAttribute("type", "string")))

                                        , new XElement("table2", new XAttribute("name", "NumerazioneRicevute"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "0"), new XAttribute("primarykeyname", "Esercizio"), new XAttribute("primarykeyvalue", DateTime.Now.Year.ToString()),
                                        new XAttribute("primarykeytype", "int32"), new XAttribute("values", ""),
                                            new XElement("itemvalue", new XAttribute("itemname", nomeCampo), new XAttribute("value", numerodc.Trim()), new XAttribute("type", "int32"), new XElement("itemvalue", new XAttribute("itemname", nomeCampodata), new XAttribute("value", utilitiesSupport.normalize(DateTime.Now.ToShortDateString(), "datetime")), new XAttribute("type", "string"))))

                                           ));

                                    // Detail tables are numbered from table3, after the header and
                                    // numbering tables: OL06's two sub-codes become table3 and
                                    // table4, and a plain causale becomes table3 only.
                                    XElement table = xmlDoc.Element("row");
                                    int i = 0;
                                    i = 2;
                                    
                                    foreach (var a in dr2next.Split(';').Skip(1))
                                    {
                                        table.Add(new XElement("table" + (i+1).ToString(), new XAttribute("name", "DettagliopagoPA"), new XAttribute("action", "insert"), new XAttribute("primarykeyname", "IdDettpagoPA"), new XAttribute("primarykeytype", "int32"), new XAttribute("auto", "yes"),

                                            new XAttribute("values", "(TipopagoPA, AnnopagoPA, NumeropagoPA, AnnoCompetenza, IdCodiceCausali, Importo,AnnoOrdinativo, TipoOrdinativo, NumeroOrdinativo, ProgOrdinativo)")));

                                        XElement dettagli = xmlDoc.Element("row").Element("table" + (i+1).ToString());

                                        // Each detail line's Importo is the share from
                                        // determinaImportoCausaleComplessa, so a composite payment
                                        // is split across its sub-codes.
                                        dettagli.Add(
                                            new XElement("itemvalue", new XAttribute("itemname", "TipopagoPA"), new XAttribute("value", utilitiesSupport.normalize("V", "string")), new XAttribute("type", "string")),
                                            new XElement("itemvalue", new XAttribute("itemname", "AnnopagoPA"), new XAttribute("value", utilitiesSupport.normalize(riga.Cells["AnnoEmissione"].Value.ToString(), "int32")), new XAttribute("type", "int32")),
                                            new XElement("itemvalue", new XAttribute("itemname", "NumeropagoPA"), new XAttribute("value", utilitiesSupport.normalize(numerodc, "int32")), new XAttribute("type", "int32")),
                                            new XElement("itemvalue", new XAttribute("itemname", "AnnoCompetenza"), new XAttribute("value", utilitiesSupport.normalize(riga.Cells["annocompetenza"].Value.ToString(), "int32")), new XAttribute("type", "int32")),
                                            new XElement("itemvalue", new XAttribute("itemname", "IdCodiceCausali"), new XAttribute("value", utilitiesSupport.normalize(a, "string")), new XAttribute("type", "string")),
                                            new XElement("itemvalue", new XAttribute("itemname", "Importo"), new XAttribute("value", utilitiesSupport.normalize(determinaImportoCausaleComplessa(a, riga.Cells["importo"].Value.ToString(), riga.Cells["IdCodiceCausali"].Value.ToString(), riga.Cells["annocompetenza"].Value.ToString()), "float")), new XAttribute("type", "float"),
                                                new XElement("itemvalue", new XAttribute("itemname", "AnnoOrdinativo"), new XAttribute("value", utilitiesSupport.normalize("0", "int32")), new XAttribute("type", "int32")),
                                                new XElement("itemvalue", new XAttribute("itemname", "TipoOrdinativo"), new XAttribute("value", utilitiesSupport.normalize("", "string")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "NumeroOrdinativo"), new XAttribute("value", utilitiesSupport.normalize("0", "int32")), new XAttribute("type", "int32")),
                                                new XElement("itemvalue", new XAttribute("itemname", "progOrdinativo"), new XAttribute("value", utilitiesSupport.normalize("0", "int32")), new XAttribute("type", "int32"))));

                                        i++;
                                    }

                                    // The whole document goes in one call. On success, the row is
                                    // counted and its amount added to the registered total;
                                    // otherwise the row is only marked as not registered and the
                                    // loop continues.
                                    if (_dataInterface.ModifyTable(xmlDoc, Program.idutente, "TestapagoPA"))
                                    {
                                        _recordRegistrati = _recordRegistrati + 1;
                                        _totaleRegistrato = _totaleRegistrato + Math.Round(Convert.ToDouble(riga.Cells["importo"].Value), 2, MidpointRounding.AwayFromZero);

                                        riga.Cells["segnalazione"].Value = "Pagamento registrato";

                                    }
                                    else
                                        riga.Cells["segnalazione"].Value = "Pagamento non registrato";
                                }
                                else
                                {


                                    throw new Exception("Sistema occupato, riprovare il salvataggio");
                                }
                            }
                            catch (Exception Err)
                            {
                                
                                // Any other error is rethrown and ends the loop. The outer handler
                                // shows it, and the recovery store save below is skipped for this
                                // run. An empty document first releases the lock, if still held.
                                _dataInterface.ModifyTable(new XDocument(new XElement("row")), Program.idutente, "TestapagoPA");
                                throw new Exception(Err.Message);
                            }


                        }
                    }

                    // Posting becomes available only after at least one payment has been
                    // registered, and registration is then disabled.
                    if (_recordRegistrati > 0)
                    {
                        btnContabilizzazione.Enabled = true;
                        btnCreazione.Enabled = false;
                    }
                    

                    // This step is reached only if the registration loop ended without an
                    // exception. All rejected rows go into one document and one ModifyTable call.
                    if (dataGriddettagliScartati.Rows.Count > 0)
                    {

                        XDocument xmlDoc = new XDocument( new XElement("row"));

                        int i = 0;
                        foreach (DataGridViewRow riga in dataGriddettagliScartati.Rows)
                        {
                            XElement table = xmlDoc.Element("row");
                            // Each rejected row gets its own insert element, numbered from table0.
                            // Segnalazione, datiPagamento and datiDebitore carry the reason and
                            // the raw flow text.
                            table.Add(new XElement("table" + (i), new XAttribute("name", "CassettorecuperopagoPA"), new XAttribute("action", "insert"), new XAttribute("primarykeyname", "IdCassettopagoPA"), new XAttribute("primarykeytype", "int32"), new XAttribute("auto", "yes"),
                                new XAttribute("values", "")));
                           
                            
                            XElement dettrigg = xmlDoc.Element("row").Element("table" + (i));
                            dettrigg.Add(
                                new XElement("itemvalue", new XAttribute("itemname", "AnnoEmissione"), new XAttribute("value", utilitiesSupport.normalize(riga.Cells["AnnoEmissione"].Value.ToString(), "int32")), new XAttribute("type", "int32")),
                                new XElement("itemvalue", new XAttribute("itemname", "AnnoCompetenza"), new XAttribute("value", utilitiesSupport.normalize(riga.Cells["AnnoCompetenza"].Value.ToString(), "int32")), new XAttribute("type", "int32")),
                                new XElement("itemvalue", new XAttribute("itemname", "CodiceFiscale"), new XAttribute("value", utilitiesSupport.normalize(riga.Cells["CodiceFiscale"].Value.ToString(), "string")), new XAttribute("type", "string")),
                                new XElement("itemvalue", new XAttribute("itemname", "DatiAnagrafici"), new XAttribute("value", utilitiesSupport.normalize(riga.Cells["DatiAnagrafici"].Value.ToString(), "string")), new XAttribute("type", "string")),
                                new XElement("itemvalue", new XAttribute("itemname", "IdDatiIscritto"), new XAttribute("value", utilitiesSupport.normalize(riga.Cells["mIdDatiIscritto"].Value.ToString(), "int32ID")), new XAttribute("type", "int32")),
                                new XElement("itemvalue", new XAttribute("itemname", "IdDatiPraticante"), new XAttribute("value", utilitiesSupport.normalize(riga.Cells["mIdDatiPraticante"].Value.ToString(), "int32ID")), new XAttribute("type", "int32")),
                                new XElement("itemvalue", new XAttribute("itemname", "IdDatiEsterno"), new XAttribute("value", utilitiesSupport.normalize(riga.Cells["mIdDatiEsterno"].Value.ToString(), "int32ID")), new XAttribute("type", "int32")),
                                new XElement("itemvalue", new XAttribute("itemname", "IdDatiSocProf"), new XAttribute("value", utilitiesSupport.normalize(riga.Cells["mIdDatiSocProf"].Value.ToString(), "int32ID")), new XAttribute("type", "int32")),
                                new XElement("itemvalue", new XAttribute("itemname", "DataPagamento"), new XAttribute("value", utilitiesSupport.normalize(riga.Cells["DataPagamento"].Value.ToString(), "datetime")), new XAttribute("type", "string")),
                                new XElement("itemvalue", new XAttribute("itemname", "ImportoTotale"), new XAttribute("value", utilitiesSupport.normalize(riga.Cells["importo"].Value.ToString(), "float")), new XAttribute("type", "float")),
                                new XElement("itemvalue", new XAttribute("itemname", "IdFormePagamento"), new XAttribute("value", utilitiesSupport.normalize(cboformapagamento.SelectedValue.ToString(), "string")), new XAttribute("type", "string")),
                                new XElement("itemvalue", new XAttribute("itemname", "Segnalazione"), new XAttribute("value", utilitiesSupport.normalize(riga.Cells["Segnalazione"].Value.ToString(), "string")), new XAttribute("type", "string")),
                                new XElement("itemvalue", new XAttribute("itemname", "datiPagamento"), new XAttribute("value", utilitiesSupport.normalize(riga.Cells["datiPagamento"].Value.ToString(), "string")), new XAttribute("type", "string")),
                                new XElement("itemvalue", new XAttribute("itemname", "datiDebitore"), new XAttribute("value", utilitiesSupport.normalize(riga.Cells["datiDebitore"].Value.ToString(), "string")), new XAttribute("type", "string")),
                                new XElement("itemvalue", new XAttribute("itemname", "idDisposizione"), new XAttribute("value", utilitiesSupport.normalize(riga.Cells["idDisposizione"].Value.ToString(), "string")), new XAttribute("type", "string")));

                            i = i + 1;
                        }

                        // On success, registration is disabled. A failed save throws, and the
                        // outer handler shows the message.
                        if (_dataInterface.ModifyTable(xmlDoc, Program.idutente, "CassettorecuperopagoPA"))
                        {
                            btnCreazione.Enabled = false;
                        }
                        else
                            throw new Exception("Non è stato possibile salvare i pagamenti nel casseto di recupero" ) ;
                    }
                }
            }

            catch (Exception Err)
            {

                MessageBox.Show(Err.Message, "Registrazione pagamenti pagoPA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Totals are refreshed even after an error, showing what was registered before it.
                recordRegistrati.Text = _recordRegistrati.ToString("###,###");
                totaleRegistrato.Text = _totaleRegistrato.ToString(Program.euroNumericFormat);
                dataGriddettagliAcquisiti.Refresh();
            }
        }
        #endregion
        /// <summary>
        /// Starts the external posting program only if the fiscal year of
        /// Program.dataSistemaAccesso has no closing date and the user has the Contabilizzazione
        /// Ricevute right. Folder, executable name and entity id come from app settings keys
        /// prefixed with Program.prefixTest. The arguments are entity id, access date and user id
        /// separated by spaces, and WaitForExit keeps the form busy until the program ends.
        /// </summary>
        private void btnContabilizzazione_Click(object sender, EventArgs e)
        {
            GestioneEsercizi oggetto = new GestioneEsercizi();
            // query returns the row for the year; dataChiusuraEsercizio is empty while the year is
            // open.
            DataRow dr = oggetto.query("", "Esercizio = " + Program.dataSistemaAccesso.Year.ToString());
            if (dr["dataChiusuraEsercizio"].ToString() == "")
            {
                if (new LevelSecurityUser("Contabilizzazione Ricevute", Program.userRoles).UserEnable)
                {
                    using (Process myProcess = Process.Start(new ProcessStartInfo() { Arguments = System.Configuration.ConfigurationManager.AppSettings[Program.prefixTest + "IdEnteGALDALIA"] + " " + Program.dataSistemaAccesso.ToShortDateString() + " " + Program.idutente.ToString(), FileName = System.Configuration.ConfigurationManager.AppSettings[Program.prefixTest + "GALDALIAPathContabilizzapagoPA"] + "\\" + System.Configuration.ConfigurationManager.AppSettings[Program.prefixTest + "GALDALIAExeContabilizzapagoPA"], WindowStyle = ProcessWindowStyle.Normal, CreateNoWindow = true }))
                    {
                        myProcess.WaitForExit();
                        int ExitCode = myProcess.ExitCode;
                    }
                }
                else
                    MessageBox.Show("L'utente non è abilitato per eseguire la contabilizzazione", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
                MessageBox.Show("L'esercizio è chiuso: non è possibile eseguire contabilizzazioni", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

            #region Disposed
        /// <summary>
        /// Standard disposal of the designer container. components is not assigned in this class,
        /// so only the base disposal does any work.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.pathnamefile = new System.Windows.Forms.TextBox();
            this.btnricercamodello = new System.Windows.Forms.Button();
            this.openFileDialogFile = new System.Windows.Forms.OpenFileDialog();
            this.btnElabora = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.importoFlusso = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.importoTotale = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.totaleDuplicati = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.recodDuplicati = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.totaleRegistrato = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.recordRegistrati = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.totaleScartato = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.recordScartati = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.totaleImportato = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.recordImportati = new System.Windows.Forms.TextBox();
            this.btnCreazione = new System.Windows.Forms.Button();
            this.dataGriddettagliScartati = new System.Windows.Forms.DataGridView();
            this.label9 = new System.Windows.Forms.Label();
            this.dataGriddettagliAcquisiti = new System.Windows.Forms.DataGridView();
            this.label6 = new System.Windows.Forms.Label();
            this.btnContabilizzazione = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.dataGriddettagliDuplicati = new System.Windows.Forms.DataGridView();
            this.label13 = new System.Windows.Forms.Label();
            this.cboformapagamento = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGriddettagliScartati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGriddettagliAcquisiti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGriddettagliDuplicati)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(35, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "Percorso file";
            // 
            // pathnamefile
            // 
            this.pathnamefile.AcceptsReturn = true;
            this.pathnamefile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pathnamefile.Location = new System.Drawing.Point(129, 12);
            this.pathnamefile.MaxLength = 255;
            this.pathnamefile.Name = "pathnamefile";
            this.pathnamefile.Size = new System.Drawing.Size(561, 21);
            this.pathnamefile.TabIndex = 2;
            // 
            // btnricercamodello
            // 
            this.btnricercamodello.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnricercamodello.Location = new System.Drawing.Point(711, 12);
            this.btnricercamodello.Name = "btnricercamodello";
            this.btnricercamodello.Size = new System.Drawing.Size(107, 22);
            this.btnricercamodello.TabIndex = 1;
            this.btnricercamodello.Text = "Ricerca";
            this.btnricercamodello.UseVisualStyleBackColor = true;
            this.btnricercamodello.Click += new System.EventHandler(this.btnricercafile_Click);
            // 
            // openFileDialogFile
            // 
            this.openFileDialogFile.FileName = "openFileDialog1";
            // 
            // btnElabora
            // 
            this.btnElabora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnElabora.ForeColor = System.Drawing.Color.Blue;
            this.btnElabora.Location = new System.Drawing.Point(140, 75);
            this.btnElabora.Name = "btnElabora";
            this.btnElabora.Size = new System.Drawing.Size(189, 36);
            this.btnElabora.TabIndex = 5;
            this.btnElabora.Text = "Avvia importazione e controlli formali";
            this.btnElabora.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnElabora.UseVisualStyleBackColor = true;
            this.btnElabora.Click += new System.EventHandler(this.btnElabora_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.importoFlusso);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.importoTotale);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.totaleDuplicati);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.recodDuplicati);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.totaleRegistrato);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.recordRegistrati);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.totaleScartato);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.recordScartati);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.totaleImportato);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.recordImportati);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 117);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(877, 134);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Risultati";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(580, 14);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(89, 15);
            this.label15.TabIndex = 29;
            this.label15.Text = "Totale flusso";
            // 
            // importoFlusso
            // 
            this.importoFlusso.AcceptsReturn = true;
            this.importoFlusso.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.importoFlusso.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.importoFlusso.Location = new System.Drawing.Point(705, 11);
            this.importoFlusso.MaxLength = 255;
            this.importoFlusso.Name = "importoFlusso";
            this.importoFlusso.ReadOnly = true;
            this.importoFlusso.Size = new System.Drawing.Size(146, 21);
            this.importoFlusso.TabIndex = 28;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(580, 88);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(112, 15);
            this.label14.TabIndex = 27;
            this.label14.Text = "Totale elaborato";
            // 
            // importoTotale
            // 
            this.importoTotale.AcceptsReturn = true;
            this.importoTotale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.importoTotale.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.importoTotale.Location = new System.Drawing.Point(705, 85);
            this.importoTotale.MaxLength = 255;
            this.importoTotale.Name = "importoTotale";
            this.importoTotale.ReadOnly = true;
            this.importoTotale.Size = new System.Drawing.Size(146, 21);
            this.importoTotale.TabIndex = 16;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.DarkOrchid;
            this.label11.Location = new System.Drawing.Point(391, 85);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 15);
            this.label11.TabIndex = 15;
            this.label11.Text = "Importo";
            // 
            // totaleDuplicati
            // 
            this.totaleDuplicati.AcceptsReturn = true;
            this.totaleDuplicati.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totaleDuplicati.ForeColor = System.Drawing.Color.DarkOrchid;
            this.totaleDuplicati.Location = new System.Drawing.Point(464, 82);
            this.totaleDuplicati.MaxLength = 255;
            this.totaleDuplicati.Name = "totaleDuplicati";
            this.totaleDuplicati.ReadOnly = true;
            this.totaleDuplicati.Size = new System.Drawing.Size(94, 21);
            this.totaleDuplicati.TabIndex = 14;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.DarkOrchid;
            this.label12.Location = new System.Drawing.Point(26, 85);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(234, 15);
            this.label12.TabIndex = 12;
            this.label12.Text = "Pagamenti scartati perché duplicati";
            // 
            // recodDuplicati
            // 
            this.recodDuplicati.AcceptsReturn = true;
            this.recodDuplicati.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.recodDuplicati.ForeColor = System.Drawing.Color.DarkOrchid;
            this.recodDuplicati.Location = new System.Drawing.Point(275, 82);
            this.recodDuplicati.MaxLength = 255;
            this.recodDuplicati.Name = "recodDuplicati";
            this.recodDuplicati.ReadOnly = true;
            this.recodDuplicati.Size = new System.Drawing.Size(54, 21);
            this.recodDuplicati.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.label8.Location = new System.Drawing.Point(391, 110);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 15);
            this.label8.TabIndex = 11;
            this.label8.Text = "Importo";
            // 
            // totaleRegistrato
            // 
            this.totaleRegistrato.AcceptsReturn = true;
            this.totaleRegistrato.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totaleRegistrato.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.totaleRegistrato.Location = new System.Drawing.Point(464, 107);
            this.totaleRegistrato.MaxLength = 255;
            this.totaleRegistrato.Name = "totaleRegistrato";
            this.totaleRegistrato.ReadOnly = true;
            this.totaleRegistrato.Size = new System.Drawing.Size(94, 21);
            this.totaleRegistrato.TabIndex = 10;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.label7.Location = new System.Drawing.Point(26, 110);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(137, 15);
            this.label7.TabIndex = 8;
            this.label7.Text = "Pagamenti registrati";
            // 
            // recordRegistrati
            // 
            this.recordRegistrati.AcceptsReturn = true;
            this.recordRegistrati.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.recordRegistrati.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.recordRegistrati.Location = new System.Drawing.Point(275, 107);
            this.recordRegistrati.MaxLength = 255;
            this.recordRegistrati.Name = "recordRegistrati";
            this.recordRegistrati.ReadOnly = true;
            this.recordRegistrati.Size = new System.Drawing.Size(54, 21);
            this.recordRegistrati.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(391, 54);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 15);
            this.label5.TabIndex = 7;
            this.label5.Text = "Importo";
            // 
            // totaleScartato
            // 
            this.totaleScartato.AcceptsReturn = true;
            this.totaleScartato.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totaleScartato.ForeColor = System.Drawing.Color.Red;
            this.totaleScartato.Location = new System.Drawing.Point(464, 51);
            this.totaleScartato.MaxLength = 255;
            this.totaleScartato.Name = "totaleScartato";
            this.totaleScartato.ReadOnly = true;
            this.totaleScartato.Size = new System.Drawing.Size(94, 21);
            this.totaleScartato.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(26, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(194, 15);
            this.label3.TabIndex = 4;
            this.label3.Text = "Pagamenti scartati (cassetto)";
            // 
            // recordScartati
            // 
            this.recordScartati.AcceptsReturn = true;
            this.recordScartati.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.recordScartati.ForeColor = System.Drawing.Color.Red;
            this.recordScartati.Location = new System.Drawing.Point(275, 51);
            this.recordScartati.MaxLength = 255;
            this.recordScartati.Name = "recordScartati";
            this.recordScartati.ReadOnly = true;
            this.recordScartati.Size = new System.Drawing.Size(54, 21);
            this.recordScartati.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(391, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 15);
            this.label4.TabIndex = 2;
            this.label4.Text = "Importo";
            // 
            // totaleImportato
            // 
            this.totaleImportato.AcceptsReturn = true;
            this.totaleImportato.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totaleImportato.ForeColor = System.Drawing.Color.Blue;
            this.totaleImportato.Location = new System.Drawing.Point(464, 24);
            this.totaleImportato.MaxLength = 255;
            this.totaleImportato.Name = "totaleImportato";
            this.totaleImportato.ReadOnly = true;
            this.totaleImportato.Size = new System.Drawing.Size(94, 21);
            this.totaleImportato.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(26, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(137, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Pagamenti importati";
            // 
            // recordImportati
            // 
            this.recordImportati.AcceptsReturn = true;
            this.recordImportati.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.recordImportati.ForeColor = System.Drawing.Color.Blue;
            this.recordImportati.Location = new System.Drawing.Point(275, 24);
            this.recordImportati.MaxLength = 255;
            this.recordImportati.Name = "recordImportati";
            this.recordImportati.ReadOnly = true;
            this.recordImportati.Size = new System.Drawing.Size(54, 21);
            this.recordImportati.TabIndex = 1;
            // 
            // btnCreazione
            // 
            this.btnCreazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCreazione.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnCreazione.Location = new System.Drawing.Point(335, 75);
            this.btnCreazione.Name = "btnCreazione";
            this.btnCreazione.Size = new System.Drawing.Size(180, 36);
            this.btnCreazione.TabIndex = 6;
            this.btnCreazione.Text = "Avvia  registrazione";
            this.btnCreazione.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCreazione.UseVisualStyleBackColor = true;
            this.btnCreazione.Click += new System.EventHandler(this.btnCreazione_Click);
            // 
            // dataGriddettagliScartati
            // 
            this.dataGriddettagliScartati.AllowUserToAddRows = false;
            this.dataGriddettagliScartati.AllowUserToDeleteRows = false;
            this.dataGriddettagliScartati.AllowUserToOrderColumns = true;
            this.dataGriddettagliScartati.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGriddettagliScartati.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.dataGriddettagliScartati.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGriddettagliScartati.Location = new System.Drawing.Point(11, 410);
            this.dataGriddettagliScartati.Name = "dataGriddettagliScartati";
            this.dataGriddettagliScartati.ReadOnly = true;
            this.dataGriddettagliScartati.Size = new System.Drawing.Size(878, 102);
            this.dataGriddettagliScartati.TabIndex = 10;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(19, 392);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(428, 15);
            this.label9.TabIndex = 11;
            this.label9.Text = "PAGAMENTI SCARTATI (INSERITI NEL CASSETTO DI RECUPERO)";
            // 
            // dataGriddettagliAcquisiti
            // 
            this.dataGriddettagliAcquisiti.AllowUserToAddRows = false;
            this.dataGriddettagliAcquisiti.AllowUserToDeleteRows = false;
            this.dataGriddettagliAcquisiti.AllowUserToOrderColumns = true;
            this.dataGriddettagliAcquisiti.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGriddettagliAcquisiti.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.dataGriddettagliAcquisiti.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGriddettagliAcquisiti.Location = new System.Drawing.Point(12, 272);
            this.dataGriddettagliAcquisiti.Name = "dataGriddettagliAcquisiti";
            this.dataGriddettagliAcquisiti.ReadOnly = true;
            this.dataGriddettagliAcquisiti.Size = new System.Drawing.Size(878, 101);
            this.dataGriddettagliAcquisiti.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Location = new System.Drawing.Point(20, 254);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(162, 15);
            this.label6.TabIndex = 13;
            this.label6.Text = "PAGAMENTI IMPORTATI";
            // 
            // btnContabilizzazione
            // 
            this.btnContabilizzazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnContabilizzazione.ForeColor = System.Drawing.Color.Black;
            this.btnContabilizzazione.Location = new System.Drawing.Point(521, 75);
            this.btnContabilizzazione.Name = "btnContabilizzazione";
            this.btnContabilizzazione.Size = new System.Drawing.Size(180, 36);
            this.btnContabilizzazione.TabIndex = 14;
            this.btnContabilizzazione.Text = "Avvia contabilizzazione";
            this.btnContabilizzazione.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnContabilizzazione.UseVisualStyleBackColor = true;
            this.btnContabilizzazione.Click += new System.EventHandler(this.btnContabilizzazione_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.DarkOrchid;
            this.label10.Location = new System.Drawing.Point(19, 516);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(291, 15);
            this.label10.TabIndex = 16;
            this.label10.Text = "PAGAMENTI SCARTATI PERCHE\' DUPLICATI";
            // 
            // dataGriddettagliDuplicati
            // 
            this.dataGriddettagliDuplicati.AllowUserToAddRows = false;
            this.dataGriddettagliDuplicati.AllowUserToDeleteRows = false;
            this.dataGriddettagliDuplicati.AllowUserToOrderColumns = true;
            this.dataGriddettagliDuplicati.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGriddettagliDuplicati.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.dataGriddettagliDuplicati.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGriddettagliDuplicati.Location = new System.Drawing.Point(11, 534);
            this.dataGriddettagliDuplicati.Name = "dataGriddettagliDuplicati";
            this.dataGriddettagliDuplicati.ReadOnly = true;
            this.dataGriddettagliDuplicati.Size = new System.Drawing.Size(878, 78);
            this.dataGriddettagliDuplicati.TabIndex = 15;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(192, 49);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(125, 15);
            this.label13.TabIndex = 25;
            this.label13.Text = "Forma Pagamento";
            // 
            // cboformapagamento
            // 
            this.cboformapagamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboformapagamento.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboformapagamento.FormattingEnabled = true;
            this.cboformapagamento.Location = new System.Drawing.Point(335, 46);
            this.cboformapagamento.Name = "cboformapagamento";
            this.cboformapagamento.Size = new System.Drawing.Size(238, 23);
            this.cboformapagamento.TabIndex = 26;
            // 
            // FrmContabilizzazionePagamentipagoPA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(902, 624);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.cboformapagamento);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.dataGriddettagliDuplicati);
            this.Controls.Add(this.btnContabilizzazione);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.dataGriddettagliAcquisiti);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.dataGriddettagliScartati);
            this.Controls.Add(this.btnCreazione);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnElabora);
            this.Controls.Add(this.btnricercamodello);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pathnamefile);
            this.Name = "FrmContabilizzazionePagamentipagoPA";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Import flussi pagamento pagoPA";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmContabilizzazionePagamentipagoPA_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGriddettagliScartati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGriddettagliAcquisiti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGriddettagliDuplicati)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label label2;
        /// <summary>
        /// Path read by ImportPagamenti; filled by the Ricerca button or typed by the user.
        /// </summary>
        private TextBox pathnamefile;
        private Button btnricercamodello;
        private OpenFileDialog openFileDialogFile;
        private Button btnElabora;
        private GroupBox groupBox1;
        private Label label4;
        private TextBox totaleImportato;
        private Label label1;
        private TextBox recordImportati;
        private Button btnCreazione;
        /// <summary>
        /// The three grids are read-only, do not allow added rows, and take their columns from the
        /// DataTable aliases. Cell lookups such as mIdDatiIscritto or importo match the aliases
        /// midDatiIscritto and Importo because DataGridView column names are compared ignoring
        /// case.
        /// </summary>
        private DataGridView dataGriddettagliScartati;
        private Label label9;
        private Label label5;
        private TextBox totaleScartato;
        private Label label3;
        private TextBox recordScartati;
        private DataGridView dataGriddettagliAcquisiti;
        private Label label6;
        private Label label8;
        private TextBox totaleRegistrato;
        private Label label7;
        private TextBox recordRegistrati;
        private Button btnContabilizzazione;
        private Label label10;
        private DataGridView dataGriddettagliDuplicati;
        private Label label11;
        private TextBox totaleDuplicati;
        private Label label12;
        private TextBox recodDuplicati;
        private Label label13;
        /// <summary>
        /// Its selected value is saved as IdFormePagamento both in registered headers and in
        /// recovery-store rows.
        /// </summary>
        private ComboBox cboformapagamento;
        private Label label14;
        private TextBox importoTotale;
        private Label label15;
        /// <summary>
        /// Shows the EF record total, beside importoTotale for comparison.
        /// </summary>
        private TextBox importoFlusso;
        }
    }
