/*
 * Prepares and writes a fixed-width text flow of payment notices. VerificaEmissione loads the
 * EmissioneMavpagoPA rows matching AnnoEmissione, AnnoCompetenza, TipoTributo and, when not blank,
 * IdIdentificativo, joined to member, personal and address data. It checks each codice fiscale,
 * accumulates NumSoggetti and TotaleEmissione, and keeps the table in DtElaborazione. CreaSupporto
 * writes a table with those columns to PathDir\NomeFile.txt as one header record, seven records
 * per row and one trailer holding the counts and total. On failure it returns false and fills
 * MessageFlusso.
 */
using System;
using System.Data;
using System.IO;
namespace DataEntityThier
{
    [Serializable]
    /// <summary>
    /// descrizione dei parametri dell'emissione del flusso Avvisi pagamento Mav/PA
    /// </summary>
    public class FlussoMavpagoPA 
    {
        /// <summary>
        /// Matricola of the row last read in VerificaEmissione; its only use is to add the member
        /// number to that method's error message.
        /// </summary>
        private int _matr;
        int _AnnoEmissione;
        /// <summary>
        /// anno dell emissione da ricercare
        /// </summary>
        public int AnnoEmissione
        {
            get { return _AnnoEmissione; }
            set { _AnnoEmissione = value; }
        }
        
        int _annoCompetenza;
        /// <summary>
        /// anno di competenza da ricercare
        /// </summary>
        public int AnnoCompetenza
        {
            get { return _annoCompetenza; }
            set { _annoCompetenza = value; }
        }
        
        string _tipoTributo;
        /// <summary>
        /// tipo tributo da ricercare
        /// es: Q per quote
        /// </summary>
        public string TipoTributo
        {
            get { return _tipoTributo; }
            set { _tipoTributo = value; }
        }

        string _idIdentificativo;
        /// <summary>
        /// tipo di tributo es.Q per quote associative o CM per contributi master
        /// </summary>
        public string IdIdentificativo
        {
            get { return _idIdentificativo; }
            set { _idIdentificativo = value; }
        }
        
        DateTime _dataSistema;
        /// <summary>
        /// data del sistema;
        /// </summary>
        public DateTime DataSistema
        {
            get { return _dataSistema; }
            set { _dataSistema = value; }
        }
        /// <summary>
        /// NumSoggetti and TotaleEmissione are accumulated only by VerificaEmissione and zeroed
        /// only in the constructor, so a second call on the same instance adds to the first call's
        /// figures.
        /// </summary>
        int _numSoggetti;
        /// <summary>
        /// numero dei record emessi in elaborazione
        /// </summary>
        public int NumSoggetti
        {
            get { return _numSoggetti; }
            set { _numSoggetti = value; }
        }
        
        double _totaleEmissione;
        /// <summary>
        /// totale dell'emissione dell'elaborazione
        /// </summary>
        public double TotaleEmissione
        {
            get { return _totaleEmissione; }
            set { _totaleEmissione = value; }
        }
        
        DataTable _dtElaborazione;
        /// <summary>
        /// tabella emissione da trattare
        /// </summary>
        public DataTable DtElaborazione
        {
            get { return _dtElaborazione; }
            set { _dtElaborazione = value; }
        }
        string _pathDir;
        /// <summary>
        /// percorso del direttorio del server per creazione flusso
        /// </summary>
        public string PathDir
        {
            get { return _pathDir; }
            set { _pathDir = value; }
        }
        
        string _nomeFile;
        /// <summary>
        /// nome file flusso da creare
        /// </summary>
        public string NomeFile
        {
            get { return _nomeFile; }
            set { _nomeFile = value; }
        }

        /// <summary>
        /// Written as five digits with leading zeros in the header, in every 14 record and in the
        /// trailer; for example, 123 becomes 00123.
        /// </summary>
        int _codiceAbiBanca;
        /// <summary>
        /// codice aba dell'azienda di credito (Poste italiane)
        /// </summary>
        public int CodiceAbiBanca
        {
            get { return _codiceAbiBanca; }
            set { _codiceAbiBanca = value; }
        }
        
        DateTime _dataScadenzaPagamento;
        /// <summary>
        /// data di scadenza del pagamento
        /// </summary>
        public DateTime DataScadenzaPagamento
        {
            get { return _dataScadenzaPagamento; }
            set { _dataScadenzaPagamento = value; }
        }
        
        /// <summary>
        /// DateTime.MinValue, the constructor's value, means unset: the 70 record then gets eight
        /// spaces in place of the date.
        /// </summary>
        DateTime _dataValiditàInizio;
        /// <summary>
        /// data iniziale di validita dell'avviso di pagamento
        /// </summary>
        public DateTime DataValiditàInizio
        {
            get { return _dataValiditàInizio; }
            set { _dataValiditàInizio = value; }
        }
    
        DateTime _dataValiditàFine;
        /// <summary>
        /// data finale di validita dell'avviso di pagamento
        /// </summary>
        public DateTime DataValiditàFine
        {
            get { return _dataValiditàFine; }
            set { _dataValiditàFine = value; }
        }
        
        string _causaleDescrittiva;
        /// <summary>
        /// descrizione della causale del pagamento
        /// </summary>
        public string CausaleDescrittiva
        {
            get { return _causaleDescrittiva; }
            set { _causaleDescrittiva = value; }
        }
        
        string _messageFlusso;
        /// <summary>
        /// messaggio di ritorno della creazione del flusso
        /// </summary>
        public string MessageFlusso
        {
            get { return _messageFlusso; }
            set { _messageFlusso = value; }
        }
        string _intestazione;
        /// <summary>
        /// intestazione descritta del flusso
        /// </summary>
        public string Intestazione
        {
            get { return _intestazione; }
            set { _intestazione = value; }
        }
        /// <summary>
        /// costruttore della classe
        /// </summary>
        /// <param name="dataSistema">data del sistema corrente</param>
        public FlussoMavpagoPA(DateTime dataSistema)
        {
            // TipoTributo is not initialised here; VerificaEmissione treats a null value as blank
            // through the ?? operator.
            _annoCompetenza = 0;
            _codiceAbiBanca = 0;
            _AnnoEmissione = 0;
            _dataScadenzaPagamento = DateTime.MinValue;
            _dataValiditàFine = DateTime.MinValue;
            _dataValiditàInizio = DateTime.MinValue;
            _causaleDescrittiva = "";
            _nomeFile = "";
            _pathDir = "";
            _numSoggetti = 0;
            _totaleEmissione = 0;
            _dataSistema = dataSistema;
            _idIdentificativo = "";
            _intestazione = "";
        }
        /// <summary>
        /// Returns false if any row fails the codice fiscale check; the loaded table is stored in
        /// DtElaborazione whatever the result.
        /// </summary>
        public bool VerificaEmissione()
        {
            try
            {
                DataTable dt = new DataTable("ElencoEmissioneMavpagoPA");
                DataInterface DataInterface = new DataInterface();
                UtilitiesSupport util = new UtilitiesSupport();
                bool seInvia = true;
                string cStringa = "";
                // The left join on Indirizzi keeps members with no address for the requested
                // CodiceIndirizzo, and ISNULL turns their CAP and provincia into blanks. Rows are
                // ordered by matricola, then AnnoCompetenza. Quotes in the text filters are
                // doubled so that they stay inside the SQL literals.
                dt = DataInterface.returnData(
                    "DatiIscritto.Matricola,AnagraficaPersona.Cognome,AnagraficaPersona.Nome, AnagraficaPersona.DenominazioneAna as Denom, AnagraficaPersona.CodiceFiscale,AnnoCompetenza, Importo,IdCodiceCausali, IdDisposizione, dbo.NormalizzaIndirizzoEtichette(DatiIscritto.IdAnagrafica, EmissioneMavpagoPA.CodiceIndirizzo) AS IndirizzoEtichetta,ISNULL(dbo.Indirizzi.CAP, '') AS CapEtichetta,dbo.NormalizzaComuneEtichette(DatiIscritto.IdAnagrafica, EmissioneMavpagoPA.CodiceIndirizzo) AS ComuneEtichetta,ISNULL(dbo.Indirizzi.Provincia, '') as ProvinciaEtichetta ",
                    @" EmissioneMavpagoPA
				Inner join DatiIscritto on EmissioneMavpagoPA.IdDatiIscritto = DatiIscritto.IdDatiIscritto
				Inner Join  AnagraficaPersona on DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica
				Left Join  Indirizzi on Indirizzi.IdAnagrafica = AnagraficaPersona.IdAnagrafica  and Indirizzi.CodiceIndirizzo =  EmissioneMavpagoPA.CodiceIndirizzo",
                    "EmissioneMavpagoPA.AnnoEmissione = " + AnnoEmissione.ToString() + " and EmissioneMavpagoPA.AnnoCompetenza = " + AnnoCompetenza.ToString() +
                    " and EmissioneMavpagoPA.IdCodiceCausali = '" + (_tipoTributo ?? "").Replace("'", "''") + "'" + (_idIdentificativo.Trim() != "" ? " and EmissioneMavpagoPA.idIdentificativo = '" + _idIdentificativo.Replace("'", "''") + "'" : ""),
                                "DatiIscritto.Matricola,EmissioneMavpagoPA.AnnoCompetenza");
                //loop
                foreach (DataRow _row in dt.Rows)
                        {
                            _matr = Convert.ToInt32(_row["Matricola"].ToString());
                            cStringa = "";
                            // A codice fiscale fails when its first six characters are XXXXXX,
                            // when it is sixteen zeros, or when it is blank. PadRight(6) lets
                            // Substring work on shorter values; for example, AB becomes AB
                            // followed by four spaces.
                            if (_row["CodiceFiscale"].ToString().PadRight(6).Substring(0, 6).ToUpper() == "XXXXXX" | _row["CodiceFiscale"].ToString().Trim() == "0000000000000000" | _row["CodiceFiscale"].ToString().Trim() == "")
                            {
                                seInvia = false;
                                cStringa += "Controlli validità, codice fiscale mancante o errato - ";
                            }
                            if (seInvia)
                            {
                                _numSoggetti += 1;
                                // Each counted amount is rounded to two decimals, with halves away
                                // from zero, before it is added.
                                _totaleEmissione += Math.Round(Convert.ToDouble(_row["importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                _dtElaborazione = dt;
                return seInvia;
            }
            catch (Exception _Err)
            {
                // The message is extended with the last matricola read, which can be 0 or a value
                // from an earlier call if the failure happened before the loop.
                throw new Exception(_Err.Message + " Num. Iscrizione:" + _matr.ToString());
            }
        }
        /// <summary>
        /// creazione del file del flusso e scrittura del supporto
        /// </summary>
        /// <param name="DtDati">tabella con i dati spa sostituire</param>
        public bool CreaSupporto(DataTable DtDati)
        {
            // File.CreateText creates or overwrites PathDir\NomeFile.txt. Every record is followed
            // by an explicit CR LF, so the line separator does not depend on the platform.
            try
            {
                //creazione file supporto
                using (StreamWriter sw = File.CreateText(_pathDir + @"\" + _nomeFile.Trim() + ".txt"))
                {
                    string cRecord = "";
                    // nProgressivo numbers the notices, one per row starting at 1;
                    // nProgressivoRecord counts every physical record, header and trailer
                    // included; nTotalePubblicazione sums the rounded amounts for the trailer.
                    int nProgressivo = 0;
                    int nProgressivoRecord = 0;
                    decimal nTotalePubblicazione = 0;

                    //creazione record testa flusso                  
                    cRecord = " IM0000 " + _codiceAbiBanca.ToString().PadLeft(5, '0') + Convert.ToDateTime(_dataSistema).ToString("ddMMyy") + _nomeFile.Trim().PadRight(20, ' ') + "".PadRight(6, ' ') + "".PadRight(24, ' ') + "0".PadRight(27, '0') + "".PadRight(17, ' ') + "E" + "".PadRight(6, ' ');
                    // scrittura record         
                    sw.Write(cRecord + "\r\n");
                    // The header just written carries the ABI code, DataSistema as ddMMyy and
                    // NomeFile padded to 20, so the record count starts at 1.
                    nProgressivoRecord += 1;
                    // Each row produces seven records in a fixed order (14, 20, 30, 40, 51, 59,
                    // 70), all keyed by the same seven-digit nProgressivo; for example, the third
                    // row uses 0000003.
                    foreach (DataRow dr in DtDati.Rows)
                    {
                        // In the 14 record, the amount is formatted with two decimals in it-IT
                        // culture and its separators are removed, giving cents padded to 13
                        // digits: 1234.5 becomes 1234,50, then 123450, then 0000000123450. The due
                        // date is written as ddMMyy, and the codice fiscale is trimmed and padded
                        // to 16.
                        nProgressivo += 1;
                        //record 
                        cRecord = " 14" + nProgressivo.ToString().PadLeft(7, '0') + "".PadRight(12, ' ') + Convert.ToDateTime(_dataScadenzaPagamento).ToString("ddMMyy") + "07000" + (String.Format(System.Globalization.CultureInfo.GetCultureInfo("it-IT"), "{0:0.00}", Convert.ToDecimal(dr["Importo"].ToString()))).Replace(",", "").Replace(".", "").PadLeft(13, '0') + "-" + _codiceAbiBanca.ToString().PadLeft(5, '0')
                        + "".PadRight(39, ' ') + "0000 3" + dr["CodiceFiscale"].ToString().Trim().PadRight(16, ' ') + "".PadRight(6, ' ') + "E";
                        // scrittura record 
                        sw.Write(cRecord + "\r\n");
                        // The 20 record then repeats Intestazione, trimmed and padded to 96, for
                        // every notice.
                        nProgressivoRecord += 1;
                        //record1
                        cRecord = " 20" + nProgressivo.ToString().PadLeft(7, '0') + _intestazione.Trim().PadRight(96, ' ') + "".PadRight(14, ' ');
                        // scrittura record
                        sw.Write(cRecord + "\r\n");
                        nProgressivoRecord += 1;
                        //record2
                        cRecord = " 30" + nProgressivo.ToString().PadLeft(7, '0');
                        // Uses denom when it is present and not blank, otherwise Cognome, a space
                        // and nome. LimitLength cuts the name to 60 and PadRight fills it to
                        // exactly 60. DataRow lookup by name falls back to ignoring case, which
                        // lets denom, nome and importo match the query's aliases.
                        string cNome = (dr["denom"] == DBNull.Value || dr["denom"].ToString().Trim() == "") ? LimitLength(dr["Cognome"].ToString().Trim() + " " + dr["nome"].ToString().Trim(), 60) : LimitLength(dr["denom"].ToString(), 60);
                        cRecord += cNome.PadRight(60, ' ') + dr["CodiceFiscale"].ToString().PadRight(16, ' ') + "".PadRight(34, ' ');
                        // scrittura record
                        sw.Write(cRecord + "\r\n");
                        nProgressivoRecord += 1;
                        //record3
                        cRecord = " 40" + nProgressivo.ToString().PadLeft(7, '0');
                        // The address is cut to 30, the CAP is trimmed and left-padded with zeros
                        // to 5 (for example, 123 becomes 00123), and comune, a space and provincia
                        // are cut to 25.
                        cRecord = cRecord + LimitLength(dr["IndirizzoEtichetta"].ToString().Trim(), 30).PadRight(30, ' ') + dr["CapEtichetta"].ToString().Trim().PadLeft(5, '0') + LimitLength(dr["ComuneEtichetta"].ToString().Trim() + " " + dr["ProvinciaEtichetta"].ToString().Trim(), 25).PadRight(25, ' ');
                        // Characters 31 to 60 of an address longer than 30 go into a second field
                        // 30 wide, so up to 60 characters are kept; shorter addresses get 30
                        // spaces there.
                        if (dr["IndirizzoEtichetta"].ToString().Trim().Length > 30)
                            cRecord += LimitLength(dr["IndirizzoEtichetta"].ToString().Trim().Substring(30), 30).PadRight(30, ' ');
                        else
                            cRecord += " ".PadRight(30, ' ');
                        cRecord += " ".PadRight(20, ' ');
                        // scrittura record
                        sw.Write(cRecord + "\r\n");
                        // The 51 record that follows carries IdDisposizione padded to 85, then 25
                        // spaces.
                        nProgressivoRecord += 1;
                        //record4
                        cRecord = " 51" + nProgressivo.ToString().PadLeft(7, '0') + dr["IdDisposizione"].ToString().Trim().PadRight(85, ' ') + " ".PadRight(25, ' ');
                        // scrittura record
                        sw.Write(cRecord + "\r\n");
                        // The 59 record carries CausaleDescrittiva, the same for every notice,
                        // padded to 110.
                        nProgressivoRecord += 1;
                        //record5
                        cRecord = " 59" + nProgressivo.ToString().PadLeft(7, '0') + _causaleDescrittiva.Trim().PadRight(110, ' ');
                        // scrittura record
                        sw.Write(cRecord + "\r\n");
                        nProgressivoRecord += 1;
                        //record6
                        cRecord = " 70" + nProgressivo.ToString().PadLeft(7, '0') + " ".PadRight(94, ' ');
                        // Validity dates are written as ddMMyyyy here, unlike the ddMMyy dates in
                        // the other records; an unset date (MinValue) becomes eight spaces.
                        if (_dataValiditàInizio != DateTime.MinValue)
                        {
                            cRecord += Convert.ToDateTime(_dataValiditàInizio).ToString("ddMMyyyy");
                        }
                        else
                            cRecord += " ".PadRight(8, ' ');
                        if (_dataValiditàFine != DateTime.MinValue)
                        {
                            cRecord += Convert.ToDateTime(_dataValiditàFine).ToString("ddMMyyyy");
                        }
                        else
                            cRecord += " ".PadRight(8, ' ');
                        // scrittura record
                        sw.Write(cRecord + "\r\n");
                        // For the trailer total, each amount is rounded to cents with halves away
                        // from zero before it is summed; for example, 10.125 counts as 10.13.
                        nProgressivoRecord += 1;
                        //totali
                        nTotalePubblicazione += Math.Round(Convert.ToDecimal(dr["importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                    }
                    // record di coda del flusso
                    //numRecord
                    nProgressivoRecord += 1;
                    // The record counter was raised just above, before this trailer, so it
                    // includes the trailer itself: two rows give 1 + 14 + 1 = 16, written 0000016.
                    // The trailer also holds the notice count padded to 7 and the total in cents
                    // padded to 15.
                    cRecord = " EF0000 " + _codiceAbiBanca.ToString().PadLeft(5, '0') + Convert.ToDateTime(_dataSistema).ToString("ddMMyy") + _nomeFile.Trim().PadRight(20, ' ') + "".PadRight(6, ' ') + nProgressivo.ToString().PadLeft(7, '0') + (String.Format(System.Globalization.CultureInfo.GetCultureInfo("it-IT"), "{0:0.00}", Convert.ToDecimal(nTotalePubblicazione.ToString()))).Replace(",", "").Replace(".", "").PadLeft(15, '0') + "0".PadRight(15, '0') + nProgressivoRecord.ToString().PadLeft(7, '0') + "".PadRight(24, ' ') + "E" + "".PadRight(6, ' ');
                    // scrittura record
                    sw.Write(cRecord + "\r\n");
                }
                // Reached only after the using block has closed the writer following the trailer.
                return true;
            }
            catch (Exception Err)
            {
                // By the time this runs, leaving the using block has already closed the writer, so
                // the partial file can be deleted; callers read MessageFlusso for the reason.
                _messageFlusso = "Flusso non creato, messaggio di errore dal sistema: " + Err.Message;
                //elimina il flusso
                File.Delete(_pathDir + @"\" + _nomeFile.Trim() + ".txt");
                return false;
            }
        }

        /// <summary>
        /// Returns at most maxLength characters and leaves shorter strings unchanged; with PadRight
        /// afterwards, it yields fields of exactly the given width.
        /// </summary>
        private string LimitLength(string source, int maxLength)
        {
            return source.Length <= maxLength ? source : source.Substring(0, maxLength);
        }
    }
}
