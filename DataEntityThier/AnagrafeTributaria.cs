/*
 * Builds a fixed-width text file for the Anagrafe Tributaria from the rows of
 * ViewAnagrafeTributaria for one reference year. The file holds a header record of type 0
 * describing the sending ente, one type 1 detail record per row, and a trailer record of type 9
 * that carries the detail count. The caller sets the public properties (ente data, year, supply
 * codes and output directory) and then calls CreaSupporto. CreaSupporto first tags each row with
 * validation messages, then writes the three record kinds through private field sets that
 * Initializet0/t1/t9 reset to default padding and NormalizeRecord fills. It returns a Boolean,
 * with the reason in MessageSeq and the annotated rows in DtRisultato.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace DataEntityThier
{
    public class AnagrafeTributaria
    {

        /// <summary>
        /// Backing fields for the public properties; the ente data here is copied into both the
        /// header and the trailer record.
        /// </summary>
        private string _denominazione;
        private string _indirizzo;
        private string _comune;
        private string _cap;
        private string _provincia;
        private string _codiceFiscale;
        private string _naturaEnte;
        /// <summary>
        /// Must parse as an integer: CreaSupporto uses it in the query filter and the file name,
        /// and copies it unnormalized as the four-character year in records 0 and 9.
        /// </summary>
        private string _annoRiferimentoDati;
        private string _codiceFornitura;
        private string _progFileInviato;
        private DateTime _dataInvio;
        private string _flagRiciclo;
        private string _pathDir;
        /// <summary>
        /// Holds the reason for the last false return from CreaSupporto, or the exception message;
        /// it is not cleared on success, so read it only after a false result.
        /// </summary>
        private string _messageSeq;
        private DateTime _dataSistema;
        /// <summary>
        /// Receives the queried rows, with their SegnalazioneErrore text, only after the file has
        /// been fully written and closed.
        /// </summary>
        private DataTable _dtRisultato;
        /// <summary>
        /// Pieces of the header record; Initializet0 sets each to its default width and
        /// CreaSupporto overwrites them before concatenating.
        /// </summary>
        private string t0tiporec;                 //Tipo record
        private string t0codfiscente;             //Codice Fiscale dell'ente
        private string t0denomente;               //Denominazione dell'ente
        private string t0domfiscente;             //Ultimo domicilio fiscale dell'ente:Comune
        private string t0provente;                //Ultimo domicilio fiscale dell'ente:Provincia
        private string t0indirente;               //Ultimo domicilio fiscale dell'ente:Indirizzo
        private string t0capente;                 //Ultimo domicilio fiscale dell'ente:Cap
        private string t0naturaente;              //Natura giuridica dell'ente
        private string t0annorif;                 //Anno di riferimento dei dati
        private string t0codfor;                  //Codice fornitura
        private string t0proginvio;               //Progressivo del file inviato
        private string t0datainvio;               //Data di invio
        private string t0flagriciclo;             //Flag riciclo
        private string t0filler;                  //filler

        /*Record di dettaglio*/
        private string t1tiporec;                 //Tipo record
        private string t1cfnomin;                 //Codice fiscale o NoMinativo 
        private string t1cognome;                 //Cognome
        private string t1nome;                    //Nome
        private string t1sesso;                   //Sesso
        private string t1datanasc;                //Data di nascita
        private string t1comnascsede;             //Comune di nascita o sede legale
        private string t1pronascsede;             //Provincia di nascita o sede legale
        private string t1codprovved;              //Codice Eventi
        private string t1numprovved;              //Numero provvedimento
        private string t1dataprovved;             //Data provvedimento
        private string t1proginvio;               //Progressivo del file inviato
        private string t1progrecord;              //Progressivo del record
        /// <summary>
        /// Written as the constant 1 in every detail record.
        /// </summary>
        private string tXprogrecord;              //Progressivo di abbinamento a un record di tipo X   
        private string t1filler;                  //filler

        /*Record di coda*/
        private string t9tiporec;                 //Tipo record
        private string t9codfiscente;             //Codice Fiscale dell'ente
        private string t9denomente;               //Denominazione dell'ente
        private string t9domfiscente;             //Ultimo domicilio fiscale dell'ente:Comune
        private string t9provente;                //Ultimo domicilio fiscale dell'ente:Provincia
        private string t9indirente;               //Ultimo domicilio fiscale dell'ente:Indirizzo
        private string t9capente;                 //Ultimo domicilio fiscale dell'ente:Cap
        private string t9naturaente;              //Natura giuridica dell'ente
        /// <summary>
        /// Counts only the detail records, not the header and trailer.
        /// </summary>
        private string t9totrecinv;               //n.complessivo dei record inviati
        private string t9annorif;                 //Anno di riferimento dei dati
        private string t9codfor;                  //codice fornitura
        private string t9proginvio;               //Progressivo del file inviato
        private string t9datainvio;               //Data di invio
        private string t9flagriciclo;             //Flag riciclo
        private string t9filler;                  //filler

        public string Denominazione
        {
            get { return _denominazione; }
            set { _denominazione = value; }
        }

        public string Indirizzo
        {
            get { return _indirizzo; }
            set { _indirizzo = value; }
        }
        public string Comune
        {
            get { return _comune; }
            set { _comune = value; }
        }
        public string Cap
        {
            get { return _cap; }
            set { _cap = value; }
        }
        public string Provincia
        {
            get { return _provincia; }
            set { _provincia = value; }
        }
        public string CodiceFiscale
        {
            get { return _codiceFiscale; }
            set { _codiceFiscale = value; }
        }
        public string NaturaEnte
        {
            get { return _naturaEnte; }
            set { _naturaEnte = value; }
        }
        public string AnnoRiferimentoDati
        {
            get { return _annoRiferimentoDati; }
            set { _annoRiferimentoDati = value; }
        }
        public string CodiceFornitura
        {
            get { return _codiceFornitura; }
            set { _codiceFornitura = value; }
        }
        public string ProgFileInviato
        {
            get { return _progFileInviato; }
            set { _progFileInviato = value; }
        }
        public DateTime DataInvio
        {
            get { return _dataInvio; }
            set { _dataInvio = value; }
        }
        public string FlagRiciclo
        {
            get { return _flagRiciclo; }
            set { _flagRiciclo = value; }
        }

        /// <summary>
        /// Directory only; CreaSupporto appends a backslash, i-anagt and the year to form the file
        /// name.
        /// </summary>
        public string PathDir
        {
            get { return _pathDir; }
            set { _pathDir = value; }
        }

        public string MessageSeq
        {
            get { return _messageSeq; }
            set { _messageSeq = value; }
        }

        public DateTime DataSistema
        {
            get { return _dataSistema; }
            set { _dataSistema = value; }
        }

        public DataTable DtRisultato
        {
            get { return _dtRisultato; }
            set { _dtRisultato = value; }
        }

        /// <summary>
        /// Starts all text properties empty and uses the given date for both DataInvio and
        /// DataSistema; MessageSeq and DtRisultato stay null until CreaSupporto sets them.
        /// </summary>
        public AnagrafeTributaria(DateTime dataSistema)
        {

            _denominazione = "";
            _indirizzo = "";
            _comune = "";
            _cap = "";
            _provincia = "";
            _codiceFiscale = "";
            _naturaEnte = "";
            _annoRiferimentoDati = "";
            _codiceFornitura = "";
            _progFileInviato = "";
            _dataInvio = dataSistema;
            _flagRiciclo = "";
            _pathDir = "";
            _dataSistema = dataSistema;
        }

        /// <summary>
        /// Metodo di creazione del supporto magentico
        /// </summary>
        public Boolean CreaSupporto()
        {
            // Declared outside the try so the catch can close and delete a partly written file.
            System.IO.StreamWriter _file = null;
            try
            {
                DataTable _elenco = new DataTable("ElencoMinutaRuolo");
                DataInterface _interface = new DataInterface();
                UtilitiesSupport _util = new UtilitiesSupport();
                string _sampleText = "";
                int _anno;
                // Checking the year first means an invalid year fails before any query or file
                // access.
                if (!int.TryParse(_annoRiferimentoDati, out _anno))
                {
                    _messageSeq = "Anno di riferimento dei dati non valido";
                    return false;
                }
                // The filter text is built from the parsed integer, not from the raw property
                // string.
                _elenco = _interface.returnData("*", "ViewAnagrafeTributaria", "AnnoDati = " + _anno.ToString(),"matricola");
                // An empty result returns before any file is created.
                if (_elenco.Rows.Count == 0)
                {
                    _messageSeq = "Non ci sono dati da elaborare";
                    return false;
                }
                // Andiamo a popolare_sampleText
                foreach(DataRow _riga in _elenco.Rows)
                { 
                    _sampleText = "";
                    // PadRight(6) keeps Substring from throwing on codes shorter than six
                    // characters; the non-short-circuit | evaluates all three tests, and a blank
                    // code matches the third.
                    if (_riga["CodiceFiscale"].ToString().PadRight(6).Substring(0,6).ToUpper() == "XXXXXX" | _riga["CodiceFiscale"].ToString().Trim() == "0000000000000000" | _riga["CodiceFiscale"].ToString().Trim() == "")
                    {
                        _sampleText += "Controlli AnagrafeTributaria, codice fiscale mancante o errato - ";
                    }
                    // controllo data di nascita
                    if(!_util.IsDate(_riga["DataNascita"].ToString(),true))
                    {
                        _sampleText += "Controlli AnagrafeTributaria, data di nascita mancante o errata - ";
                    }
                    // Case-insensitive, so m or f pass; an empty value fails.
                    if(_riga["Sesso"].ToString().ToUpper()!="M" & _riga["Sesso"].ToString().ToUpper() != "F")
                    {
                        _sampleText += "Controlli AnagrafeTributaria, sesso errato - ";
                    }
                    // The view result needs a SegnalazioneErrore column, otherwise this assignment
                    // throws and the catch reports the message.
                    _riga["SegnalazioneErrore"] = _sampleText;
                }

                // Checked after validation, so a missing path still costs the query but returns
                // before any file exists and without setting DtRisultato.
                if (_pathDir == "")
                {
                    _messageSeq = "Selezionare il percorso per la creazione del file";
                    return false;
                }

                // A StreamWriter opened with only a path overwrites an existing file of the same
                // name.
                _file = new System.IO.StreamWriter(_pathDir + "\\i-anagt" + _annoRiferimentoDati);
                // Counts the detail records written; it feeds both each record's progressive and
                // the trailer total.
                int x = 0;
                string sampleText = "";


                // Record t0
                Initializet0();
                t0codfiscente = NormalizeRecord(_codiceFiscale, "N", 11);
                t0denomente = NormalizeRecord(_denominazione.ToUpper(), "A", 60);
                t0domfiscente = NormalizeRecord(_comune.ToUpper(), "A", 35); ;
                t0provente = NormalizeRecord(_provincia.ToUpper(), "A", 2);
                t0indirente = NormalizeRecord(_indirizzo.ToUpper(), "A", 35);
                // Cap, natura, year, fornitura code, progressive and flag are copied as given, so
                // the caller must supply them at widths 5, 2, 4, 2, 7 and 1 for the layout to
                // hold.
                t0capente = _cap;
                t0naturaente = _naturaEnte;
                t0annorif = _annoRiferimentoDati;
                t0codfor = _codiceFornitura;
                t0proginvio = _progFileInviato;
                // The date is rendered with the current culture and parsed back by NormalizeRecord
                // under the same culture, giving day, month and four-digit year as eight digits.
                t0datainvio = NormalizeRecord(_dataInvio.ToShortDateString(), "D", 8);
                t0flagriciclo = _flagRiciclo;
                // Width is 1+11+60+35+2+35+5+2+4+2+7+8+1+27 = 200 characters.
                sampleText = t0tiporec + t0codfiscente + t0denomente + t0domfiscente + t0provente + t0indirente + t0capente +
                                    t0naturaente + t0annorif + t0codfor + t0proginvio + t0datainvio + t0flagriciclo + t0filler;
                _file.WriteLine(sampleText);

                // Record t1
                foreach (DataRow _riga in _elenco.Rows)
                {
                    // Restores defaults, including the 47-space filler, before this row's fields
                    // are filled.
                    Initializet1();
                    x = x + 1;
                    t1tiporec = "1";
                    // DataRow lookup by column name ignores case, so these lowercase names reach
                    // the same columns used in the validation loop.
                    t1cfnomin = NormalizeRecord(_riga["codicefiscale"].ToString().ToUpper(), "A", 16);
                    t1cognome = NormalizeRecord(_riga["cognome"].ToString().ToUpper(), "A", 26);
                    t1nome = NormalizeRecord(_riga["nome"].ToString().ToUpper(), "A", 25);
                    t1sesso = NormalizeRecord(_riga["sesso"].ToString().ToUpper(), "A", 1);
                    // An empty or unparseable birth date makes NormalizeRecord throw, which aborts
                    // the whole file through the catch even though validation above only flagged
                    // the row.
                    t1datanasc = NormalizeRecord(_riga["datanascita"].ToString().ToUpper(), "D", 8);
                    t1comnascsede = NormalizeRecord(_riga["comunenascita"].ToString().ToUpper(), "A", 35);
                    t1pronascsede = NormalizeRecord(_riga["provincianascita"].ToString().ToUpper(), "A", 2);
                    // Copied raw, so it must be exactly one character.
                    t1codprovved = _riga["codiceprovvedimento"].ToString();
                    // Matricola is zero-padded to six characters and then left-aligned in 16, so
                    // 123 becomes 000123 followed by ten spaces; a longer matricola keeps only its
                    // first six characters.
                    t1numprovved = NormalizeRecord(NormalizeRecord(_riga["matricola"].ToString().ToUpper(), "N", 6), "A", 16);
                    t1dataprovved = NormalizeRecord(_riga["dataprovvedimento"].ToString().ToUpper(), "D", 8);
                    t1proginvio = _progFileInviato;
                    // The row's 1-based position, so the third row gives 000003; from row 1000000
                    // on, the truncation keeps only the first six digits.
                    t1progrecord = NormalizeRecord(x.ToString(), "N", 6);
                    tXprogrecord = "1";
                    // Width is 1+16+26+25+1+8+35+2+1+16+8+7+6+1+47 = 200 characters.
                    sampleText = t1tiporec + t1cfnomin + t1cognome + t1nome + t1sesso + t1datanasc + t1comnascsede + t1pronascsede + t1codprovved +
                                                    t1numprovved + t1dataprovved + t1proginvio + t1progrecord + tXprogrecord + t1filler;
                    _file.WriteLine(sampleText);
                }
                // Record t9
                Initializet9();
                t9tiporec = "9";
                t9codfiscente = NormalizeRecord(_codiceFiscale, "N", 11);
                t9denomente = NormalizeRecord(_denominazione.ToUpper(), "A", 60);
                t9domfiscente = NormalizeRecord(_comune.ToUpper(), "A", 35); ;
                t9provente = NormalizeRecord(_provincia.ToUpper(), "A", 2);
                t9indirente = NormalizeRecord(_indirizzo.ToUpper(), "A", 35);
                t9capente = _cap;
                t9naturaente = _naturaEnte;
                // Total of detail records at seven digits, so 3 rows give 0000003; it is never
                // zero because an empty result returned earlier.
                t9totrecinv = NormalizeRecord(x.ToString(), "N", 7);
                t9annorif = _annoRiferimentoDati;
                t9codfor = _codiceFornitura;
                t9proginvio = _progFileInviato;
                t9datainvio = NormalizeRecord(_dataInvio.ToShortDateString(), "D", 8);
                t9flagriciclo = _flagRiciclo;
                // Width is 200 characters, with the filler shortened to 20 to make room for the
                // seven-character total.
                sampleText = t9tiporec + t9codfiscente + t9denomente + t9domfiscente + t9provente + t9indirente + t9capente +
                                    t9naturaente + t9totrecinv + t9annorif + t9codfor + t9proginvio + t9datainvio + t9flagriciclo + t9filler;
                _file.WriteLine(sampleText);
                // Closing flushes the buffered text; DtRisultato is set only after that.
                _file.Close();
                DtRisultato = _elenco;
                return true; 
            }
            catch (Exception ex)
            {
                // Failures in the query, validation, formatting or writing land here; the file is
                // deleted only if it was opened, so an earlier failure leaves any existing file
                // untouched.
                _messageSeq = ex.Message;
                if (_file != null)
                {
                    _file.Close();
                    System.IO.File.Delete(_pathDir + "\\i-anagt" + _annoRiferimentoDati);
                }
               return false;
            }
        }

        private string NormalizeRecord(string _item, string _type, int _len)
        {
            switch (_type)
            {
                case "N":
                    return _item.Trim().PadLeft(_len, '0').Substring(0, _len);

                case "A":
                    return _item.Trim().PadRight(_len, ' ').Substring(0, _len);

                case "AX":
                    return _item.PadRight(_len, ' ').Substring(0, _len);

                // Convert.ToDateTime parses with the current culture and throws FormatException on
                // an empty or unparseable string.
                case "D":
                    return Convert.ToDateTime(_item).ToString("ddMMyyyy").Substring(0, _len);

                case "I":
                    // For example 12.5 becomes 1250 and, at width 7, 0001250; parsing follows the
                    // current culture's decimal separator.
                    return (Convert.ToDouble(_item) * 100).ToString().Trim().PadLeft(_len, '0').Substring(0, _len);
                default:
                    return _item;

            }


        }

        /// <summary>
        /// Gives each header field its default: zeros for numeric fields and spaces for text, with
        /// the record type left as 0.
        /// </summary>
        private void Initializet0()
        {
            t0tiporec = "".PadLeft(1, '0');
            t0codfiscente = "".PadLeft(11, '0');
            t0denomente = "".PadLeft(60, ' ');
            t0domfiscente = "".PadLeft(35, ' ');
            t0provente = "".PadLeft(2, ' ');
            t0indirente = "".PadLeft(35, ' ');
            t0capente = "".PadLeft(5, '0');
            t0naturaente = "".PadLeft(2, '0');
            t0annorif = "".PadLeft(4, '0');
            t0codfor = "".PadLeft(2, ' ');
            t0proginvio = "".PadLeft(7, '0');
            t0datainvio = "".PadLeft(8, '0');
            t0flagriciclo = "".PadLeft(1, ' ');
            t0filler = "".PadLeft(27, ' ');
        }
        /// <summary>
        /// Same defaults for the detail record; CreaSupporto then sets the type to 1.
        /// </summary>
        private void Initializet1()
        {
            t1tiporec = "".PadLeft(1, '0');
            t1cfnomin = "".PadLeft(16, ' ');
            t1cognome = "".PadLeft(26, ' ');
            t1nome = "".PadLeft(25, ' ');
            t1sesso = "".PadLeft(1, ' ');
            t1datanasc = "".PadLeft(8, '0');
            t1comnascsede = "".PadLeft(35, ' ');
            t1pronascsede = "".PadLeft(2, ' ');
            t1codprovved = "".PadLeft(1, '0');
            t1numprovved = "".PadLeft(16, ' ');
            t1dataprovved = "".PadLeft(8, '0');
            t1proginvio = "".PadLeft(7, ' ');
            t1progrecord = "".PadLeft(6, '0');
            tXprogrecord = "".PadLeft(1, '0');
            t1filler = "".PadLeft(47, ' ');
        }
        /// <summary>
        /// Same defaults for the trailer record; CreaSupporto then sets the type to 9.
        /// </summary>
        private void Initializet9()
        {
            t9tiporec = "".PadLeft(1, '0');
            t9codfiscente = "".PadLeft(11, '0');
            t9denomente = "".PadLeft(60, ' ');
            t9domfiscente = "".PadLeft(35, ' ');
            t9provente = "".PadLeft(2, ' ');
            t9indirente = "".PadLeft(35, ' ');
            t9capente = "".PadLeft(5, '0');
            t9naturaente = "".PadLeft(2, '0');
            t9totrecinv = "".PadLeft(7, '0');
            t9annorif = "".PadLeft(4, '0');
            t9codfor = "".PadLeft(2, ' ');
            t9proginvio = "".PadLeft(7, '0');
            t9datainvio = "".PadLeft(8, '0');
            t9flagriciclo = "".PadLeft(1, ' ');
            // Twenty spaces rather than the header's 27, because the trailer also carries the
            // seven-character record total.
            t9filler = "".PadLeft(20, ' ');

        }
    }
}
