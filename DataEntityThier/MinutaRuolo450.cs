/*
 * Reads one roll's rows with member, person and address data, marks each row with check messages,
 * and writes rows out as text lines of 450 characters. The two public steps share instance state.
 * VerificaRuolo fills _numSoggetti, _totaleRuolo and _dtElaborazione, and CreaSupporto writes
 * _totaleRuolo into the header and trailer amounts, so the total stays zero unless the check ran
 * first or TotaleRuolo was set. Most variable fields pass through Normalize450, which pads, cuts
 * or converts each one to its width. The Initialize methods give every record piece a default of
 * the right width before the record is built. When writing fails, the partial file is deleted and
 * the error text is kept in MessageMinuta.
 */
using System;
using System.IO;
using DataAccessTier;
using System.Data;

namespace DataEntityThier
{
    /// <summary>
    /// Builds the fixed-width 450-character collection file from a roll. VerificaRuolo checks the
    /// members and totals the amounts. CreaSupporto then writes a header (M00), optional notes
    /// (M10), an M20 and M21 record per debtor block with an M50 per roll row, and a trailer (M99).
    /// </summary>
    public class MinutaRuolo450
    {
        /// <summary>
        /// AnnoRuolo and TipoRuolo choose the roll rows that VerificaRuolo reads, so set them
        /// before calling it. NumSoggetti and TotaleRuolo return that method's count and total.
        /// TotaleRuolo also feeds the M00 and M99 amounts.
        /// </summary>
        public int AnnoRuolo { get { return _annoRuolo; } set { _annoRuolo = value; } }
        public string TipoRuolo { get { return _tipoRuolo; } set { _tipoRuolo = value; } }
        public DateTime DataSistema { get { return _dataSistema; } set { _dataSistema = value; } }
        public int NumSoggetti { get { return _numSoggetti; } set { _numSoggetti = value; } }
        public double TotaleRuolo { get { return _totaleRuolo; } set { _totaleRuolo = value; } }
        /// <summary>
        /// Holds the table read and marked by the last VerificaRuolo call, with each row's
        /// SegnalazioneErrore text. It is null until that call.
        /// </summary>
        public DataTable DtElaborazione { get { return _dtElaborazione; } set { _dtElaborazione = value; } }
        /// <summary>
        /// Directory of the output file. CreaSupporto refuses to run while it is the empty string
        /// the constructor leaves.
        /// </summary>
        public string PathDir { get { return _pathDir;} set { _pathDir = value; } }

        /// <summary>
        /// Each Campo getter normalizes the stored raw value on every read, so callers may set
        /// unpadded text. CampoB set to "123" reads "00123", and a one-digit field set to "12"
        /// reads "1". An unset field of type N or A throws NullReferenceException when read.
        /// </summary>
        public string CampoB { get { return Normalize450(_campoB, "N", 5); } set { _campoB = value;} }
        public string CampoN { get { return Normalize450(_campoN, "N", 2);} set { _campoN = value;} }
        public string CampoM { get { return Normalize450(_campoM, "A", 3);} set { _campoM = value;} }
        public string CampoL { get { return Normalize450(_campoL, "N", 2);} set { _campoL = value;} }
        public string CampoO { get { return Normalize450(_campoO, "A", 3);} set { _campoO = value;} }
        /// <summary>
        /// Read as a whole-cent amount 15 digits wide, so 100 reads "000000000010000". Text that is
        /// not a number throws FormatException on read, while an unset value reads as all zeros.
        /// </summary>
        public string CampoS { get { return Normalize450(_campoS, "I", 15); }set { _campoS = value; } }
        public string CampoP { get { return Normalize450(_campoP, "N", 1);}set { _campoP = value;} }
        public string CampoH { get { return Normalize450(_campoH, "N", 1);} set { _campoH = value; } }
        public string CampoG { get { return Normalize450(_campoG, "N", 1);} set { _campoG = value; } }
        public string CampoI { get { return Normalize450(_campoI, "N", 1);} set { _campoI = value; } }
        public string CampoJ { get { return Normalize450(_campoJ, "N", 1);}set { _campoJ = value;} }
        public string CampoK { get { return Normalize450(_campoK, "N", 1);} set { _campoK = value; } }
        public string CampoR { get { return Normalize450(_campoR, "N", 1);}set { _campoR = value;} }
        public string CampoY { get { return Normalize450(_campoY, "A", 1);} set { _campoY = value; } }
        public string CampoZ { get { return Normalize450(_campoZ, "A", 2);}set { _campoZ = value;} }
        /// <summary>
        /// Read as a yyyyMMdd date parsed in the current culture. An unset value reads as 00010101.
        /// </summary>
        public string CampoAA { get { return Normalize450(_campoAA, "D", 8);} set { _campoAA = value; } }
        public string CampoII { get { return Normalize450(_campoII, "A", 30);} set { _campoII = value;} }
        public string CampoHH { get { return Normalize450(_campoHH, "A", 30);}set { _campoHH = value;} }
        public string CampoBB { get { return Normalize450(_campoBB, "A", 1);}set { _campoBB = value;} }
        public string CampoCC { get { return Normalize450(_campoCC, "A", 1);} set { _campoCC = value; } }
        public string CampoDD { get { return Normalize450(_campoDD, "A", 1);} set { _campoDD = value; } }
        /// <summary>
        /// Holds the reason when CreaSupporto returns false: either the missing-path notice or the
        /// caught exception's message.
        /// </summary>
        public string MessageMinuta { get { return _messageMinuta; } set { _messageMinuta = value; } }
        /// <summary>
        /// Copied into the partita key without padding, into a slot two characters wide. The
        /// 96-character key keeps its layout only when this value has exactly two characters.
        /// </summary>
        public string TipoAtto { get { return _tipoAtto; } set { _tipoAtto = value; } }
        /// <summary>
        /// A non-empty RecordM10_1 makes CreaSupporto write the single M10 notes record. Each of
        /// the four texts is then trimmed and cut or blank-padded to 80 characters, so none may be
        /// null at that point.
        /// </summary>
        public string RecordM10_1 { get { return _recordM10_1; } set { _recordM10_1 = value; } }
        public string RecordM10_2 { get { return _recordM10_2; } set { _recordM10_2 = value; } }
        public string RecordM10_3 { get { return _recordM10_3; } set { _recordM10_3 = value; } }
        public string RecordM10_4 { get { return _recordM10_4; } set { _recordM10_4 = value; } }

        //attributi
        private int _matr;
        private int _annoRuolo;
        private string _tipoRuolo;
        private System.DateTime _dataSistema;
        private int _numSoggetti;
        private double _totaleRuolo;
        private System.Data.DataTable _dtElaborazione;
        private string _pathDir;

        //Campi
        private string _campoB;
        /// <summary>
        /// Raw Campo values as the caller set them; the normalized form exists only in the property
        /// getters.
        /// </summary>
        private string _campoN;
        private string _campoM;
        private string _campoL;
        private string _campoO;
        private string _campoS;
        private string _campoP;
        private string _campoH;
        private string _campoG;
        private string _campoI;
        private string _campoJ;
        private string _campoK;
        private string _campoR;
        private string _campoY;
        private string _campoZ;
        private string _campoAA;
        private string _campoII;
        private string _campoHH;
        private string _campoBB;
        private string _campoCC;
        private string _campoDD; 

        private string _messageMinuta;
        private string _tipoAtto;
        private string _recordM10_1;
        private string _recordM10_2;
        private string _recordM10_3;
        private string _recordM10_4;

        //Record M00
        private string M00A;
        /// <summary>
        /// Pieces of the header record. CreaSupporto assigns every one of them on each call, as it
        /// does the M10 pieces, so neither group has an initializer.
        /// </summary>
        private string M00B;
        private string M00C;
        private string M00D;
        private string M00E;
        private string M00F;
        private string M00G;
        private string M00H;
        private string M00I;
        private string M00J;
        private string M00K;
        private string M00L;
        private string M00M;
        private string M00N;
        private string M00O;
        private string M00P;
        private string M00Q;
        private string M00R;
        private string M00S;
        private string M00T;
        private string M00U;
        private string M00V;
        private string M00W;
        private string M00X;
        private string M00Y;
        private string M00Z;
        private string M00AA;
        private string M00BB;
        private string M00CC;
        private string M00DD;
        private string M00EE;
        private string M00FF;
        private string M00GG;
        private string M00HH;
        private string M00II;
        private string M00JJPP;
        private string MO0QQ;
        private string MO0RRSS;
        private string M00TT;
        private string M00UUZZ;
        private string M00AAA;
        private string M00BBB;

        //Record M10
        private string M10A;
        /// <summary>
        /// Pieces of the notes record, all assigned each time the record is written.
        /// </summary>
        private string M10B;
        private string M10C;
        private string M10D;
        private string M10E;
        private string M10F;
        private string M10G;
        private string M10H;
        private string M10I;
        private string M10L;
        private string M10M;
        private string M10N;
        private string M10O;
        private string M10P;

        //Record M20
        private string M20A;
        /// <summary>
        /// Pieces of the M20 record. InitializeM20 fills them before each block, which gives fields
        /// CreaSupporto never sets, such as M20F or M20W, a blank or zero default of the right
        /// width. Left null, they would add nothing to the line and shift every later field.
        /// </summary>
        private string M20B;
        private string M20C;
        private string M20D;
        private string M20E;
        private string M20F;
        private string M20G;
        private string M20H;
        private string M20I;
        private string M20J;
        private string M20K;
        private string M20L;
        private string M20M;
        private string M20N;
        private string M20O;
        private string M20P;
        private string M20Q;
        private string M20R;
        private string M20S;
        private string M20T;
        private string M20W;
        private string M20X;
        private string M20Y;
        private string M20Z;
        private string M20AA;
        private string M20BB;
        private string M20CC;
        private string M20DD;
        private string M20EE;
        private string M20FF;
        private string M20GG;
        private string M20HH;
        private string M20II;
        private string M20JJ;
        private string M20KK;

        //Record M21
        private string M21A;
        /// <summary>
        /// M21 pieces, reset by InitializeM21 before each block. M21T is set nowhere else and
        /// supplies the final 130 blanks.
        /// </summary>
        private string M21B;
        private string M21C;
        private string M21D;
        private string M21E;
        private string M21F;
        private string M21G;
        private string M21H;
        private string M21I;
        private string M21J;
        private string M21K;
        private string M21L;
        private string M21M;
        private string M21N;
        private string M21O;
        private string M21P;
        private string M21Q;
        private string M21R;
        private string M21S;
        private string M21T;

        //Record M50
        private string M50C;
        /// <summary>
        /// M50 pieces, reset by InitializeM50 before each article row.
        /// </summary>
        private string M50D;
        private string M50E;
        private string M50F;
        private string M50G;
        private string M50H;
        private string M50I;
        private string M50J;
        private string M50K;
        private string M50L;
        private string M50M;
        private string M50N;
        private string M50O;
        private string M50P;
        private string M50Q;
        private string M50R;
        private string M50S;
        private string M50T;
        private string M50U;
        private string M50V;
        private string M50W;
        private string M50X;

        //Record M99
        private string M99A;
        /// <summary>
        /// M99 pieces, reset by InitializeM99 before the trailer. M99J has no default there and is
        /// always assigned afterwards.
        /// </summary>
        private string M99B;
        private string M99C;
        private string M99D;
        private string M99E;
        private string M99F;
        private string M99G;
        private string M99H;
        private string M99I;
        private string M99J;
        private string M99K;
        private string M99L;
        private string M99M;
        private string M99N;
        private string M99O;
        private string M99P;
        private string M99Q;
        private string M99R;
        private string M99S;
        private string M99T;

        //Partita
        private string partita12;
        /// <summary>
        /// Parts of the 96-character partita key. They are set once when a block starts and read by
        /// M20D, M21D and every M50F of that block, so each article repeats the key of the block
        /// above it.
        /// </summary>
        private string partita3;
        private string partita4;
        private string partita5;
        private string partita6;
        private string partita7;
        private string partita8;
        private string partita9;
        
        /// <summary>
        /// The system date given here sets the two-digit year in the file name, the date and year
        /// fields of M00, M10 and M99, and the current-or-past flag of each M50. The Campo fields
        /// stay null until the caller sets them.
        /// </summary>
        public MinutaRuolo450(System.DateTime dataSistema)
        {
            _annoRuolo = 0;
            _tipoRuolo = "";
            _numSoggetti = 0;
            _totaleRuolo = 0;
            _dtElaborazione = null;
            _pathDir = "";
            _messageMinuta = "";
            _dataSistema = dataSistema;
            _recordM10_1="";
            _recordM10_2="";
            _recordM10_3 ="";
            _recordM10_4 = "";
        }

        /// <summary>
        /// Reads all rows of the roll chosen by AnnoRuolo and TipoRuolo and writes a message into
        /// each row's SegnalazioneErrore. It returns true only when no row fails a blocking check.
        /// _numSoggetti and _totaleRuolo are zeroed only by the constructor, so a second call adds
        /// to the first call's figures.
        /// </summary>
        public bool VerificaRuolo()
        {
            try
            {
                System.Data.DataTable dt = new System.Data.DataTable("ElencoMinutaRuolo");
                DataInterface objDati = new DataInterface();
                UtilitiesSupport objUtilities = new UtilitiesSupport();
                bool isValido = true;
                // The query adds an empty SegnalazioneErrore column so each row can carry its own
                // messages, and the left joins keep rows that have no matching address. Sorting by
                // place code, member and competence year puts rows of one member and year next to
                // each other, which is the adjacency CreaSupporto groups by when it receives this
                // table. Single quotes in TipoRuolo are doubled so the value stays inside its SQL
                // string literal.
                string msg = "";

                //Preleva valori
                dt = objDati.returnData("DatiIscritto.Matricola,AnagraficaPersona.Cognome,AnagraficaPersona.Nome, AnagraficaPersona.CodiceFiscale,AnagraficaPersona.Sesso,dbo.CNV_DATA_NORMAL(AnagraficaPersona.dataNascita) as dataNascita, Indirizzi.*,AnnoCompetenza, Importo,'' as SegnalazioneErrore,dbo.ValidaIndirizzoRuolo(AnagraficaPersona.IdAnagrafica,Ruoli.CodiceIndirizzo) as ValidaIndirizzo,isnull(Catastale,'') as Catastale,TipoTributo",
                                "Ruoli Inner join DatiIscritto on Ruoli.IdDatiIscritto = DatiIscritto.IdDatiIscritto Inner Join AnagraficaPersona on DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica Left Join  Indirizzi on Indirizzi.IdAnagrafica = AnagraficaPersona.IdAnagrafica and Indirizzi.CodiceIndirizzo =  Ruoli.CodiceIndirizzo Left Join Belfiore on CataStale = Indirizzi.CodiceBelfiore",
                                "Ruoli.AnnoRuolo = " + _annoRuolo.ToString() + " and Ruoli.TipoRuolo = '" + _tipoRuolo.Trim().Replace("'", "''") + "'",
                                "Indirizzi.CodiceBelfiore, DatiIscritto.Matricola,Ruoli.AnnoCompetenza");

                //Controlla dati invalidi
                foreach (DataRow cur in dt.Rows)
                {
                    // Kept in a field so the catch block can name the member. If this conversion
                    // itself fails, the message names the previous row's member, or 0 on the first
                    // row.
                    _matr = Convert.ToInt32(cur["Matricola"].ToString());
                    // Messages are rebuilt for each row, each ending in " - ".
                    msg = "";

                    //verifica se l'indirizzo ? valido
                    if (Convert.ToInt16(cur["ValidaIndirizzo"].ToString()) == 0)
                    {
                        // An address check result of 0 blocks the row.
                        isValido = false;
                        msg += "Controlli EQUITALIA, indirizzo incompleto - ";
                    }

                    // A missing place code only adds a warning; the row still counts toward the
                    // totals.
                    if (cur["Catastale"].ToString().Trim() == "")
                        msg += "Controlli EQUITALIA, codice catastale indirizzo non validato ma minuta emessa - ";

                    //verifica se il codice fiscale ? valido
                    if (cur["CodiceFiscale"].ToString().PadRight(6).Substring(0, 6).ToUpper() == "XXXXXX" ||
                        cur["CodiceFiscale"].ToString().Trim() == "0000000000000000" ||
                        cur["CodiceFiscale"].ToString().Trim() == "")
                    {
                        // Blocks a fiscal code whose first six characters are XXXXXX in any case,
                        // one of sixteen zeros, or a blank one. PadRight(6) lets codes shorter
                        // than six characters be compared without Substring throwing.
                        isValido = false;
                        msg += "Controlli EQUITALIA, codice fiscale mancante o errato - ";
                    }
                    
                    //Verifica Data di Nascita
                    if (!objUtilities.IsDate(cur["DataNascita"].ToString(), true))
                    {
                        // Blocks a row whose birth date fails objUtilities.IsDate.
                        isValido = false;
                        msg += "Controlli EQUITALIA, data di nascita mancante o errata - ";
                    }

                    //Numero Soggetti
                    cur["SegnalazioneErrore"] = msg;
                    // isValido is never set back to true inside the loop. Once a row fails, that
                    // row and every later row are left out of _numSoggetti and _totaleRuolo, and
                    // the method returns false. Each counted row adds one to _numSoggetti, even
                    // when the member already had a row for another year.
                    if (isValido)
                    {
                        _numSoggetti++;
                        // Each amount is rounded to two decimals, midpoint away from zero, before
                        // it is added.
                        _totaleRuolo += Math.Round(Convert.ToDouble(cur["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                    }

                                        
                    

                }
                
                                
                // The table is stored even when some rows failed, so the caller can show every
                // row's messages.
                _dtElaborazione = dt;


                return isValido;

            }
            catch (Exception Err)
            {
                // Any failure, including a conversion error on one row, ends the check and is
                // rethrown with the member number appended.
                throw new Exception(Err.Message + " Num. Iscrizione:" + _matr.ToString());
            }
        }

        /// <summary>
        /// Writes DtDati as the file and returns false, with MessageMinuta set, when the path is
        /// missing or writing fails. DtDati needs the columns VerificaRuolo selects. DataRow
        /// lookups ignore case when no column matches exactly, so "matricola" finds Matricola.
        /// </summary>
        public bool CreaSupporto(DataTable DtDati)
        {
            if (_pathDir == "")
            {
                _messageMinuta = "Selezionare il percorso per la creazione del file";
                return false;
            }

            // The file name is CampoB, then the last two digits of the system year, then ".001",
            // inside PathDir. An existing file of that name is overwritten. The writer opens
            // before the try, so a failure to open the file, or an unset CampoB, reaches the
            // caller as an exception instead of a false result.
            System.IO.StreamWriter objWrite = new System.IO.StreamWriter(_pathDir + "\\" + CampoB + _dataSistema.Year.ToString().Substring(2, 2) + ".001");

            try
            {
                // _progRecord numbers every record after the header. With notes present, the M10
                // is 1, the first block's M20 and M21 are 2 and 3, and its articles start at 4.
                // The M00 and M99 lines carry no such number.
                int _progRecord = 0;
                int _numM20 = 0;
                int _numM21 = 0;
                int _numM50 = 0;
                // _t120 counts blocks and feeds the partita key.
                int _t120 = 0;
                int _t121 = 0;
                int _t111 = 0;
                int _numM10 = 0;
                int _t110 = 0;
                int _t112 = 0;
                int _prgP = 0;
                int _prgSoggetto = 0;
                int _numArticolo = 0;
                string sBuff = "";

                //Record M00
                M00A = "M00";
                M00B = CampoB;
                M00C = " ";
                M00D = "".PadLeft(6, ' ');
                // The year followed by "000001", ten characters for a four-digit year. M10F and
                // M99E use the same value.
                M00E = _dataSistema.Year.ToString() + Normalize450("1", "N", 6);
                // Normalize450 parses the short date string back in the same culture and rewrites
                // it as yyyyMMdd.
                M00F = Normalize450(_dataSistema.ToShortDateString(), "D", 8);
                M00G = CampoG;
                M00H = CampoH;
                M00I = CampoI;
                M00J = CampoJ;
                M00K = CampoK;
                M00L = CampoL;
                M00M = CampoM;
                M00N = CampoN;
                M00O = CampoO;
                M00P = CampoP;
                M00Q = " ";
                M00R = CampoR;
                M00S = CampoS;
                M00T = "R02";
                // The roll total in cents over 15 digits, so a total of 1234.5 gives
                // 000000000123450.
                M00U = Normalize450(_totaleRuolo.ToString(), "I", 15);
                M00V = "N";
                M00W = "N";
                M00X = "N";
                M00Y = CampoY;
                M00Z = CampoZ;
                M00AA = CampoAA;
                M00BB = CampoBB;
                M00CC = CampoCC;
                M00DD = CampoDD; 
                M00EE = "".PadLeft(8, ' ');
                M00FF = "00000000";
                M00GG = "1";
                M00HH = CampoHH;
                M00II = CampoII;
                M00JJPP = "".PadLeft(66,' ');
                MO0QQ = "00000000";
                MO0RRSS = "".PadLeft(96, ' ');
                M00TT = "".PadLeft(24, ' ');
                M00UUZZ = "000000000000000000000000";
                M00AAA = "".PadLeft(47, ' ');
                M00BBB = "".PadLeft(7, ' ');

                // With a four-digit year, the M00 pieces add up to exactly 450 characters.
                sBuff = M00A + M00B + M00C + M00D + M00E + M00F + M00G + M00H + M00I + M00J + M00K + M00L + M00M + M00N + M00O + M00P + M00Q + M00R + M00S + M00T + M00U + M00V + M00W +
                         M00X + M00Y + M00Z + M00AA + M00BB + M00CC + M00DD + M00EE + M00FF + M00GG + M00HH + M00II + M00JJPP + MO0QQ + MO0RRSS + M00TT + M00UUZZ + M00AAA + M00BBB;

                // PadRight only lengthens, so a line already longer than 450 characters is written
                // unchanged; the same holds for every record below.
                sBuff = sBuff.PadRight(450, ' ');

                objWrite.WriteLine(sBuff);

                //Record M10
                if (!string.IsNullOrEmpty(_recordM10_1))
                {
                    // Only RecordM10_1 decides whether notes are written; at most one M10 appears,
                    // right after the header.
                    _progRecord++;
                    _numM10++;

                    M10A = "M10";
                    M10B = Normalize450(_progRecord.ToString(), "N", 7);
                    M10C = CampoB;
                    M10D = " ";
                    M10E = "".PadLeft(6, ' ');
                    M10F = _dataSistema.Year.ToString() + Normalize450("1", "N", 6);
                    M10G = Normalize450(_dataSistema.ToShortDateString(), "D", 8);
                    M10H = CampoG;
                    M10I = "080";
                    M10L = Normalize450(_recordM10_1.Trim(),"A",80);
                    M10M = Normalize450(_recordM10_2.Trim(),"A",80);
                    M10N = Normalize450(_recordM10_3.Trim(),"A",80);
                    M10O = Normalize450(_recordM10_4.Trim(),"A",80);
                    // The 86 blanks close the record: 44 leading characters, four notes of 80
                    // characters and this filler make 450.
                    M10P = Normalize450(" ".PadLeft(86,' '), "A", 86);

                    sBuff = M10A + M10B + M10C + M10D + M10E + M10F + M10G + M10H + M10I + M10L + M10M + M10N + M10O + M10P;
                    sBuff = sBuff.PadRight(450, ' ');

                    objWrite.WriteLine(sBuff);
                }


                //Soggetti
                foreach (DataRow cur in DtDati.Rows)
                {
                    // A new debtor block starts only when the member number or the year differs
                    // from the previous row. A row of the same member and year adds only its M50
                    // article to the block. Because the trackers start at 0, a first row with
                    // member 0 and year 0 would get no M20 and M21.
                    if (Convert.ToInt32(cur["matricola"].ToString()) != _prgP || Convert.ToInt32(cur["annocompetenza"].ToString()) != _prgSoggetto)
                    {
                        // The new member and year become the block key that the following rows are
                        // compared with.
                        _prgP = Convert.ToInt32(cur["matricola"].ToString());
                        _prgSoggetto = Convert.ToInt32(cur["annocompetenza"].ToString());
                        InitializeM20();
                        // Articles are numbered from 1 within each block.
                        _numArticolo = 0;

                        _progRecord++;
                        _numM20++;
                        M20A = "M20";
                        M20B = Normalize450(_progRecord.ToString(), "N", 7);
                        M20C = CampoB;

                        //partita
                        InitializePartita();
                        // The key is rebuilt for each block; its first seven characters stay
                        // blank.
                        partita3 = cur["annocompetenza"].ToString();
                        partita4 = "002";
                        _t120++;
                        // The block counter in nine digits, so the third block's key holds
                        // 000000003.
                        partita5 = Normalize450(_t120.ToString(), "N", 9);
                        partita6 = "001";
                        partita7 = TipoAtto;
                        // The competence year, a fixed text and the year again: 18 characters for
                        // a four-digit year, blank-padded to 20.
                        partita8 = Normalize450(cur["annocompetenza"].ToString() + "0102QUOTA " + cur["annocompetenza"].ToString(),"A",20);

                        // AX pads without trimming, which keeps the seven leading blanks of
                        // partita12; trimming would drop them and shift every later part. The
                        // parts add up to 96 when partita3 has four characters and partita7 has
                        // two.
                        M20D = Normalize450(partita12 + partita3 + partita4+partita5+partita6+partita7+partita8+ partita9,"AX",96);
                        M20E = Normalize450(cur["CodiceFiscale"].ToString().Trim(), "A", 16);
                        M20G = "0";
                        M20I = "1";
                        M20J = "S";
                        M20K = "N";
                        M20M = "1";
                        M20N = "2";
                        M20O = Normalize450(cur["Cognome"].ToString().Trim().ToUpper(), "A", 50);
                        M20P = Normalize450(cur["Nome"].ToString().Trim().ToUpper(), "A", 40);
                        // Written as stored, with no width applied; the layout gives this field
                        // one character.
                        M20Q = cur["Sesso"].ToString();
                        M20R = Normalize450(cur["DataNascita"].ToString().Trim(), "D", 8);
                        // Takes characters 12 to 15 of the trimmed fiscal code. A code shorter
                        // than 15 characters makes Substring throw, which the catch turns into a
                        // false result and a deleted file.
                        M20S = cur["CodiceFiscale"].ToString().Trim().Substring(11, 4);
                        M20JJ = "T2";

                        sBuff = M20A + M20B + M20C + M20D + M20E + M20F + M20G + M20H + M20I + M20J + M20K + M20L + M20M + M20N + M20O + M20P + M20Q +
                                M20R + M20S + M20T + M20W + M20X + M20Y + M20Z + M20AA + M20BB + M20CC + M20DD + M20EE + M20FF + M20GG + M20HH + M20II + M20JJ + M20KK;
                        sBuff = sBuff.PadRight(450, ' ');
                        objWrite.WriteLine(sBuff);

                        //Record M21
                        InitializeM21();
                        // M21 repeats the block's key and fiscal code so it pairs with the M20
                        // just written.
                        _progRecord++;
                        _numM21++;

                        M21A = "M21";
                        M21B = Normalize450(_progRecord.ToString(), "N", 7);
                        M21C = CampoB;

                        M21D = Normalize450(partita12 + partita3 + partita4 + partita5 + partita6 + partita7 + partita8 + partita9, "AX", 96);
                        M21E = Normalize450(cur["CodiceFiscale"].ToString().Trim(), "A", 16);
                        // Address columns come from the left join. Where a member has no matching
                        // address they are DBNull, whose ToString is empty, so these fields become
                        // blanks or zeros.
                        M21F = Normalize450(cur["Denominazione"].ToString().Trim(), "A", 35);
                        M21G = Normalize450(cur["NumeroCivico"].ToString().Trim(), "N", 5);
                        M21H = Normalize450(cur["Lettera"].ToString().Trim(), "A", 2);
                        // KmA and KmB are each zero-padded to three digits, filling the six
                        // characters M21I has.
                        M21I = Normalize450(cur["KmA"].ToString().Trim(), "N", 3)+Normalize450(cur["KmB"].ToString().Trim(), "N", 3);
                        M21J = Normalize450(cur["Palazzina"].ToString().Trim(), "A", 3);
                        M21K = Normalize450(cur["Scala"].ToString().Trim(), "A", 3);
                        M21L = Normalize450(cur["Piano"].ToString().Trim(), "A", 3);
                        M21M = Normalize450(cur["Interno"].ToString().Trim(), "A", 4);
                        // An empty CAP becomes 00000 here, since type N pads with zeros.
                        M21N = Normalize450(cur["CAP"].ToString().Trim(), "N", 5);
                        M21O = Normalize450(cur["Comune"].ToString().Trim(), "A", 40);
                        M21P = Normalize450(cur["Provincia"].ToString().Trim(), "A", 2);
                        M21Q = Normalize450(cur["CodiceBelfiore"].ToString().Trim(), "A", 4);
                        M21R = Normalize450(cur["Frazione"].ToString().Trim(), "A", 21);
                        M21S = Normalize450(cur["Presso"].ToString().Trim(), "A", 60);

                        sBuff = M21A + M21B + M21C + M21D + M21E + M21F + M21G + M21H + M21I + M21J + M21K + M21L + M21M + M21N + M21O + M21P + M21Q + M21R + M21S + M21T;
                        sBuff = sBuff.PadRight(450, ' ');
                        objWrite.WriteLine(sBuff);
                    }

                        //Record M50
                        _progRecord++;
                        // Every row writes one M50; the first row of a block writes it right after
                        // that block's M20 and M21.
                        _numM50++;
                        _numArticolo++;
                        
                        // Reset for each row, which gives the fields never assigned below, such as
                        // M50K and M50M, their zero or blank defaults.
                        InitializeM50();

                        M50C = "M50";
                        M50D = Normalize450(_progRecord.ToString(), "N", 7);
                        M50E = CampoB;
                        // Carries the current block's key, which ties the article to the M20 and
                        // M21 above it.
                        M50F = Normalize450(partita12 + partita3 + partita4 + partita5 + partita6 + partita7 + partita8 + partita9, "AX", 96);
                        // The third article of a block gets 003.
                        M50G = Normalize450(_numArticolo.ToString(), "N", 3);
                        M50H = Normalize450(cur["TipoTributo"].ToString().Trim(),"A",4);
                        M50I = "I";

                        // C when the competence year equals the system year, R for any other year.
                        if (Convert.ToInt32(cur["annocompetenza"].ToString()) == _dataSistema.Year)
                            M50J = "C";
                        else
                            M50J = "R";

                        // The amount is taken as stored for each row and rounded to whole cents, as
                        // VerificaRuolo rounds it for the total.
                        M50L = Normalize450(cur["Importo"].ToString().Trim(), "I", 15);
                        
                        sBuff=M50C + M50D + M50E + M50F + M50G + M50H + M50I + M50J + M50K + M50L + M50M + M50N + M50O + M50P + M50Q + M50R + M50S + M50T + M50U + M50V + M50W + M50X;
                        sBuff = sBuff.PadRight(450, ' ');
                        objWrite.WriteLine(sBuff);

                }

                //Record M99
                InitializeM99();
                // The trailer has no progressive number. It records the M10, M20, M21 and M50
                // counts in seven digits each.
                M99A = "M99";
                M99B = CampoB;
                M99E = _dataSistema.Year.ToString() + Normalize450("1", "N", 6);
                M99F = Normalize450(_dataSistema.ToShortDateString(), "D", 8);
                M99G = Normalize450(_numM10.ToString(), "N", 7);
                M99H = Normalize450(_t112.ToString(), "N", 7);
                M99I = Normalize450(_numM20.ToString(), "N", 7);
                M99J = Normalize450(_numM21.ToString(), "N", 7);
                M99K = Normalize450(_t121.ToString(), "N", 7);
                M99L = Normalize450(_t110.ToString(), "N", 7);
                M99M = Normalize450(_t111.ToString(), "N", 7);
                M99N = Normalize450(_numM50.ToString(), "N", 7);
                // The total comes from _totaleRuolo, not from the M50 amounts written above. The
                // two agree only when VerificaRuolo counted exactly the rows in DtDati.
                M99S = Normalize450(_totaleRuolo.ToString(), "I", 15);

                sBuff = M99A + M99B + M99C + M99D + M99E + M99F + M99G + M99H + M99I + M99J + M99K + M99L + M99M + M99N + M99O + M99P + M99Q + M99R + M99S + M99T;
                sBuff = sBuff.PadRight(450, ' ');
                objWrite.WriteLine(sBuff);

                // Close flushes the buffered lines to the file.
                objWrite.Close();

                return true;

            }
            catch (Exception Err)
            {
                // On any error the message is kept for the caller, then the partial file is closed
                // and deleted.
                _messageMinuta = Err.Message;
                objWrite.Close();
                File.Delete(_pathDir + "\\" + CampoB + _dataSistema.Year.ToString().Substring(2, 2) + ".001");
                return false;
            }
        }

        #region "Funzioni e routine locali
        
        /// <summary>
        /// Formats a value into a fixed-width field. "N" trims it, zero-pads it on the left and
        /// cuts it to the length. "A" trims it, blank-pads it on the right and cuts it. "AX" does
        /// the same as "A" without trimming. "D" formats a date as yyyyMMdd. "I" multiplies by 100,
        /// rounds to whole cents and zero-pads, for example "12.5" with length 5 gives "01250". Any other type returns
        /// the value unchanged. A null value throws for every type except the default.
        /// </summary>
        private string Normalize450(string _item, string _type, int _len)
        {
            string sBuff;

            switch (_type)
            {
                // "42" with length 5 gives "00042". A value longer than the length keeps its
                // leftmost characters, so "1234567" gives "12345".
                case "N":
                    sBuff = _item.Trim().PadLeft(_len, '0').Substring(0, _len);
                    break;

                // " ab " with length 4 gives "ab  ".
                case "A":
                    sBuff = _item.Trim().PadRight(_len, ' ').Substring(0, _len);
                    break;

                // Leading blanks survive, which the 96-character partita key needs.
                case "AX":
                    sBuff = _item.PadRight(_len, ' ').Substring(0, _len);
                    break;

                // Parses in the current culture. An empty string throws FormatException, while a
                // null string converts to DateTime.MinValue and gives 00010101.
                case "D":
                    sBuff = Convert.ToDateTime(_item).ToString("yyyyMMdd").Substring(0, _len);
                    break;

                case "I":
                    sBuff = Math.Round(Convert.ToDouble(_item)*100, MidpointRounding.AwayFromZero).ToString().Trim().PadLeft(_len, '0').Substring(0, _len);
                    break;

                default:
                    // Returns the input unchanged, including null.
                    sBuff = _item;
                    break;
            }

            return sBuff;

        }

        /// <summary>
        /// Every default has its field's width, and the widths add up to 450, so fields
        /// CreaSupporto never assigns still hold their positions.
        /// </summary>
        private void InitializeM20()
        {
            M20A = "".PadLeft(3, ' ');
            M20B = "".PadLeft(7, '0');
            M20C = "".PadLeft(5, '0');
            M20D = "".PadLeft(96, ' ');
            M20E = "".PadLeft(16, ' ');
            M20F = "".PadLeft(11, '0');
            M20G = "0";
            M20H = "".PadLeft(8, '0');
            M20I = "0";
            M20J = " ";
            M20K = " ";
            M20L = " ";
            M20M = " ";
            M20N = "0";
            M20O = "".PadLeft(50, ' ');
            M20P = "".PadLeft(40, ' ');
            M20Q = " ";
            M20R = "".PadLeft(8, '0');
            M20S = "    ";
            M20T = "  ";
            M20W = "".PadLeft(35, ' ');
            M20X = "00000";
            M20Y = "  ";
            M20Z = "000000";
            M20AA = "   ";
            M20BB = "   ";
            M20CC = "   ";
            M20DD = "    ";
            M20EE = "00000";
            M20FF = "".PadLeft(40, ' ');
            M20GG = "  ";
            M20HH = "    ";
            M20II = "".PadLeft(21, ' ');
            M20JJ = "  ";
            M20KK = "".PadLeft(57, ' ');
        }

        /// <summary>
        /// Defaults for the M21 pieces; M21T's 130 blanks bring the record to exactly 450
        /// characters.
        /// </summary>
        private void InitializeM21()
        {
            M21A = "".PadLeft(3, ' ');
            M21B = "".PadLeft(7, '0');
            M21C = "".PadLeft(5, '0');
            M21D = "".PadLeft(96, ' ');
            M21E = "".PadLeft(16, ' ');
            M21F = "".PadLeft(35, ' ');
            M21G = "".PadLeft(5, '0');
            M21H = "".PadLeft(2, ' ');
            M21I = "".PadLeft(6, '0');
            M21J = "".PadLeft(3, ' ');
            M21K = "".PadLeft(3, ' ');
            M21L = "".PadLeft(3, ' ');
            M21M = "".PadLeft(4, ' ');
            M21N = "".PadLeft(5, ' ');
            M21O = "".PadLeft(40, ' ');
            M21P = "".PadLeft(2, ' ');
            M21Q = "".PadLeft(4, ' ');
            M21R = "".PadLeft(21, ' ');
            M21S = "".PadLeft(60, ' ');
            M21T = "".PadLeft(130, ' ');
        }

        /// <summary>
        /// Defaults for one article. M50K and M50M through M50X are never assigned afterwards, so
        /// these values are what the file holds for them.
        /// </summary>
        private void InitializeM50()
        {
            M50C = "".PadLeft(3, ' ');
            M50D = "".PadLeft(7, '0');
            M50E = "".PadLeft(5, '0');
            M50F = "".PadLeft(96, ' ');
            M50G = "".PadLeft(3, '0');
            M50H = "".PadLeft(4, ' ');
            M50I = "".PadLeft(1, ' ');
            M50J = "".PadLeft(1, ' ');
            M50K = "".PadLeft(15, '0');
            M50L = "".PadLeft(15, '0');
            M50M = "".PadLeft(15, '0');
            M50N = "".PadLeft(2, '0');
            M50O = "".PadLeft(2, ' ');
            M50P = "".PadLeft(2, ' ');
            M50Q = "".PadLeft(2, '0');
            M50R = "".PadLeft(4, '0');
            M50S = "".PadLeft(2, '0');
            M50T = "".PadLeft(75, ' ');
            M50U = "".PadLeft(75, ' ');
            M50V = "".PadLeft(1, ' ');
            M50W = "".PadLeft(8, '0');
            M50X = "".PadLeft(112, ' ');

        }

        /// <summary>
        /// Trailer defaults. M99J is left out because CreaSupporto always sets it, while M99C,
        /// M99D, M99O to M99R and M99T keep these values.
        /// </summary>
        private void InitializeM99()
        {
            M99A = "".PadLeft(3, ' ');
            M99B = "".PadLeft(5, '0');
            M99C = "".PadLeft(1, ' ');
            M99D = "".PadLeft(6, ' ');
            M99E = "".PadLeft(10, ' ');
            M99F = "".PadLeft(8, '0');
            M99G = "".PadLeft(7, '0');
            M99H = "".PadLeft(7, '0');
            M99I = "".PadLeft(7, '0');
            M99K = "".PadLeft(7, '0');
            M99L = "".PadLeft(7, '0');
            M99M = "".PadLeft(7, '0');
            M99N = "".PadLeft(7, '0');
            M99O = "".PadLeft(7, '0');
            M99P = "".PadLeft(7, '0');
            M99Q = "".PadLeft(7, '0');
            M99R = "".PadLeft(15, '0');
            M99S = "".PadLeft(15, '0');
            M99T = "".PadLeft(310, ' ');
        }


        /// <summary>
        /// Blank and zero parts of 96 characters in all. partita12 and partita9 are never assigned
        /// afterwards, so every key starts with seven blanks and ends with 48.
        /// </summary>
        private void InitializePartita()
        {
            partita12 = "".PadLeft(7, ' ');
            partita3 = "".PadLeft(4, '0');
            partita4 = "".PadLeft(3, '0');
            partita5 = "".PadLeft(9, '0');
            partita6 = "".PadLeft(3, '0');
            partita7 = "".PadLeft(2, ' ');
            partita8 = "".PadLeft(20, ' ');
            partita9 = "".PadLeft(48, ' ');
        }

        #endregion 
    }
}
