/*
 * Business rules for a register of practitioners and trainees, plus file exports and imports. Most
 * methods build SQL text, run it through DataInterface.returnData and read only the first row, or
 * fold every row into one result. The rest move data out of that database: into an Access MDB on
 * the user's desktop (directly over OLE DB in a 32-bit process, or through an external console
 * program otherwise), into a semicolon-delimited file with optional e-mail checks, or into and out
 * of Excel workbooks through COM interop. The only shared state is three trainee values. Callers
 * must set IdDatiPraticante, DataInizioTirocinio and DataFineTirocinio before
 * DeterminaDovutoiscrizionePraticante, which reads them through DeterminaPercentuale.
 * EsportaAccess records its output path for the caller to read back.
 */
using System;
using System.Linq;
using System.Data;
using DataAccessTier;
using System.Windows.Forms;
using Microsoft.Office;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using System.IO;

namespace DataEntityThier
{
    /// <summary>
    /// Each instance owns its own DataInterface and UtilitiesSupport. It also keeps trainee values
    /// between calls, so an instance set up for one trainee should not be reused for another
    /// without setting all three properties again.
    /// </summary>
    public class Algorithms
    {
        /// <summary>
        /// All database reads in this class go through this object. Its returnData takes the select
        /// list, the FROM text, the WHERE text and a fourth argument that is either an ORDER BY
        /// text or "STORED" for a stored procedure call.
        /// </summary>
        private DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Supplies the date normalisation (DataNormal, normalize) and the numeric test used by the
        /// date, fee and TXT-import code.
        /// </summary>
        private UtilitiesSupport utilitiesSupport = new UtilitiesSupport();
        /// <summary>
        /// Trainee key that DeterminaPercentuale puts into its suspension query. It is set only
        /// through IdDatiPraticante.
        /// </summary>
        int _idDatiPraticante;
        /// <summary>
        /// Start and end of the training period in the caller's date text form.
        /// DeterminaPercentuale reads both and passes them through the UtilitiesSupport date
        /// helpers.
        /// </summary>
        string _dataInizioTirocinio;
        string _dataFineTirocinio;
        /// <summary>
        /// Full path of the MDB file last written by the non-TXT branch of EsportaAccess. It is
        /// assigned only when the source query returned rows.
        /// </summary>
        string _pathFileAccess;

        /// <summary>
        /// The three setters below are write-only. Their values are only read back inside
        /// DeterminaPercentuale.
        /// </summary>
        public int IdDatiPraticante
        {
            set { _idDatiPraticante = value; }
        }
        public string DataInizioTirocinio
        {
            set { _dataInizioTirocinio = value; }
        }
        public string DataFineTirocinio
        {
            set { _dataFineTirocinio = value; }
        }
        /// <summary>
        /// Lets the caller open or attach the Access file that EsportaAccess just produced.
        /// </summary>
        public string PathFileAccess
        {
            get { return _pathFileAccess; }
        }

        /// <summary>
        /// Calls the GeneraNuovaMatricola stored procedure and returns the "matricola" of its first
        /// row, or 0 when it returns nothing. The parameter names and values are passed as two
        /// comma-joined lists paired by position, so neither argument may itself contain a comma. A
        /// non-numeric result makes Convert.ToInt32 throw.
        /// </summary>
        public int GeneraMatricola(string tipoPosizione, string tabella)
        {
            DataTable dt = _dataInterface.returnData("@POSIZIONE,@TIPO", "GeneraNuovaMatricola"
                , tipoPosizione + "," + tabella, "STORED");

            if (dt.Rows.Count > 0)
            {
                // The loop body returns on the first row, so at most one row is ever read.
                foreach (DataRow dr in dt.Rows)
                {
                    return Convert.ToInt32(dr["matricola"].ToString());
                }
            }
            return 0;
        }

        public bool ValidaMatricola(string tipoPosizione, int matricola)
        {
            // Single quotes in the type are doubled so the value stays inside its SQL string
            // literal; a null type becomes an empty literal.
            DataTable dt = _dataInterface.returnData("*", "TipoPosGiuridiche", "TipoPosizioneGiuridica = '" + (tipoPosizione ?? "").Replace("'", "''") + "'", "");

            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (Convert.ToInt32(dr["IRangeMatricoleDa"].ToString()) > 0)
                    {
                        // Both bounds are inclusive. The non-short-circuit & evaluates both
                        // comparisons, so a null or non-numeric upper bound still throws even when
                        // the lower check fails.
                        if (matricola >= Convert.ToInt32(dr["IRangeMatricoleDa"].ToString()) & matricola <= Convert.ToInt32(dr["IRangeMatricolea"].ToString()))
                            return true;
                    }
                    if (Convert.ToInt32(dr["IIRangeMatricoleDa"].ToString()) > 0)
                    {
                        if (matricola >= Convert.ToInt32(dr["IIRangeMatricoleDa"].ToString()) & matricola <= Convert.ToInt32(dr["IIRangeMatricolea"].ToString()))
                            return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Tells whether an action may be applied to a record whose current legal position is the
        /// given code. The position is trimmed and upper-cased, so " ap" counts as "AP". The action
        /// must match one of the lower-case labels exactly. Any action not listed falls to the
        /// final default and is allowed for every position. A null position throws for every listed
        /// action, because ToUpper is called on it.
        /// </summary>
        public bool SePGCongruente(string tipoPosizioneoriginale, string azione)
        {
            switch (azione)
            {
                case "richiestaiscrizioneregistro":
                    switch (tipoPosizioneoriginale.ToUpper().Trim())
                    {
                        case "CP":
                            return true;
                        default:
                            return false;
                    }
                case "iscrizioneregistro":
                    switch (tipoPosizioneoriginale.ToUpper().Trim())
                    {
                        case "AP":
                            return true;
                        default:
                            return false;
                    }
                case "cancellazioneregistro":
                    switch (tipoPosizioneoriginale.ToUpper().Trim())
                    {
                        case "AP":
                        case "BP":
                        case "IP":
                            return true;
                        default:
                            return false;
                    }
                case "chiusuratirocinio":
                    switch (tipoPosizioneoriginale.ToUpper().Trim())
                    {
                        case "IP":
                            return true;
                        default:
                            return false;
                    }
                case "richiestaiscrizionealbo":
                    switch (tipoPosizioneoriginale.ToUpper().Trim())
                    {
                        case "BP":
                        case "IA":
                        case "CA":
                        case "CS":
                        case "AS":
                            return true;
                        default:
                            return false;
                    }
                case "richiestaiscrizionealbosocprof":
                    switch (tipoPosizioneoriginale.ToUpper().Trim())
                    {
                        case "SA":
                        case "SC":
                            return true;
                        default:
                            return false;
                    }
                case "iscrizionealbo":
                    switch (tipoPosizioneoriginale.ToUpper().Trim())
                    {
                        case "AS":
                        case "IA":
                            return true;
                        default:
                            return false;
                    }
                case "iscrizionealbosocprof":
                    switch (tipoPosizioneoriginale.ToUpper().Trim())
                    {
                        case "SA":
                            return true;
                        default:
                            return false;
                    }
                case "cancellazionealbo":
                    switch (tipoPosizioneoriginale.ToUpper().Trim())
                    {
                        case "AS":
                        case "IX":
                        case "ES":
                        case "IS":
                            return true;
                        default:
                            return false;
                    }
                case "cancellazionealbosocprof":
                    switch (tipoPosizioneoriginale.ToUpper().Trim())
                    {
                        case "SX":
                        case "SS":
                            return true;
                        default:
                            return false;
                    }
                case "sospensioneripresaalbo":
                    switch (tipoPosizioneoriginale.ToUpper().Trim())
                    {
                        case "IX":
                        case "IS":
                            return true;
                        default:
                            return false;
                    }
                case "sospensioneripresaalbosocprof":
                    switch (tipoPosizioneoriginale.ToUpper().Trim())
                    {
                        case "SX":
                        case "SS":
                            return true;
                        default:
                            return false;
                    }
                case "sospensionerevocapraticanti":
                    switch (tipoPosizioneoriginale.ToUpper().Trim())
                    {
                        case "IP":
                        case "PS":
                            return true;
                        default:
                            return false;
                    }
                case "ripristinoiscrizionepraticante":
                    switch (tipoPosizioneoriginale.ToUpper().Trim())
                    {
                        case "CP":
                            return true;
                        default:
                            return false;
                    }
                // Unknown or new actions are permitted here. A new action that must be restricted
                // needs its own case above.
                default:
                    return true;
            }
        }

        /// <summary>
        /// Looks up the cadastral code of a municipality and province in Belfiore and returns the
        /// first row's value, or "" when nothing matches. Both inputs are trimmed and have quotes
        /// doubled. With bNonDeprecato set, rows flagged SeDeprecato are excluded. A null comune or
        /// provincia throws before the query runs.
        /// </summary>
        public string RecuperaCodiceCatastale(string comune, string provincia, bool bNonDeprecato)
        {
            string filtroNonDeprecato = "";
            if (bNonDeprecato)
            {
                filtroNonDeprecato = " And SeDeprecato = 0";
            }

            DataTable dt = _dataInterface.returnData("Catastale", "Belfiore", "Comune = '" + comune.Trim().Replace("'", "''")+ "' And Provincia = '"
                        + provincia.Trim().Replace("'", "''") + "'" + filtroNonDeprecato, "");

            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    return dr["catastale"].ToString();
                }
            }
            return "";
        }

        /// <summary>
        /// Compares two dates given as text laid out like yyyy-MM-dd: year at 0–3, month at 5–6,
        /// day at 8–9. It returns data2 minus data1 in the unit picked by tipoConfronto. "a" and
        /// "m" ignore the day. "a" subtracts the years only, so 2019-12-31 to 2020-01-01 gives 1.
        /// An unknown unit throws. Text shorter than the offsets read throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public int DiffDate(string data1, string data2, string tipoConfronto)
        {
            int differenza = 0;

            switch (tipoConfronto)
            {
                case "a": // anni
                    differenza = Convert.ToInt32(data2.Substring(0, 4)) - Convert.ToInt32(data1.Substring(0, 4));
                    break;
                // Month difference. Within one year it is month2 minus month1. Across years it
                // counts the months left in year1, then 12 for each full year between, then the
                // months of year2. For 2019-11 to 2021-02 that is 1 + 12 + 2 = 15.
                case "m": // mesi
                    if (data1.Substring(0, 4) == data2.Substring(0, 4))
                    {
                        differenza = Convert.ToInt32(data2.Substring(5, 2)) - Convert.ToInt32(data1.Substring(5, 2));
                    }
                    else
                    {
                        int rest_month_year1 = 12 - Convert.ToInt32(data1.Substring(5, 2));
                        int full_month_year2 = Convert.ToInt32(data2.Substring(5, 2));
                        int year1 = Convert.ToInt32(data1.Substring(0, 4));
                        int year2 = Convert.ToInt32(data2.Substring(0, 4));
                        int full_middle_months = 12 * (year2 - year1 - 1);

                        differenza = rest_month_year1 + full_middle_months + full_month_year2;

                    }
                    break;
                // Calendar days from data1 to data2, negative when data2 is earlier. An impossible
                // date such as month 13 throws from the DateTime constructor.
                case "g": // giorni
                    DateTime d1 = new DateTime(Convert.ToInt32(data1.Substring(0, 4)), Convert.ToInt32(data1.Substring(5, 2)), Convert.ToInt32(data1.Substring(8, 2)));
                    DateTime d2 = new DateTime(Convert.ToInt32(data2.Substring(0, 4)), Convert.ToInt32(data2.Substring(5, 2)), Convert.ToInt32(data2.Substring(8, 2)));
                    TimeSpan ts = d2.Subtract(d1);
                    differenza = ts.Days;
                    break;
                // The same day count, reduced by one when positive, so consecutive days give 0 and
                // 2020-01-01 to 2020-01-10 gives 8. Zero and negative results are returned
                // unchanged.
                case "g-1": // giorni
                    DateTime d6 = new DateTime(Convert.ToInt32(data1.Substring(0, 4)), Convert.ToInt32(data1.Substring(5, 2)), Convert.ToInt32(data1.Substring(8, 2)));
                    DateTime d7 = new DateTime(Convert.ToInt32(data2.Substring(0, 4)), Convert.ToInt32(data2.Substring(5, 2)), Convert.ToInt32(data2.Substring(8, 2)));
                    TimeSpan ts2 = d7.Subtract(d6);
                    differenza = ts2.Days;
                    if (differenza > 0) differenza--;
                    break;
                default:
                    throw new Exception("Differenza tra date: tipo confronto non valido.");
            }
            return differenza;
        }


        /// <summary>
        /// Fractional month count from data1 to data2. Both dates are first passed through
        /// DataNormal and then parsed. Whole months come from comparing year*12+month. The day
        /// fraction is (day1 - day2) divided by the negative length of the month that follows
        /// data2, which works out to (day2 - day1) / that length. For 2020-01-10 to 2020-03-25: 2 +
        /// (10 - 25) / -31 ≈ 2.48.
        /// </summary>
        public double DiffDateInMesi(string data1, string data2)
        {
            DateTime mDataIni = Convert.ToDateTime(utilitiesSupport.DataNormal(data1));
            DateTime mDataFin = Convert.ToDateTime(utilitiesSupport.DataNormal(data2));
            int mMesiDifferenza = ((mDataFin.Month + mDataFin.Year * 12) - (mDataIni.Month + mDataIni.Year * 12));
            // Subtracting the later date gives a negative day count, for example -30 for a June
            // end date. The sign flip in the next line depends on that.
            double mGgMesePrecedente = (mDataFin - mDataFin.AddMonths(1)).Days;
            double mDecGiorni = ((mDataIni.Day - mDataFin.Day) / mGgMesePrecedente);
            return mMesiDifferenza + mDecGiorni;
        }

        /// <summary>
        /// Returns the registration number of the first trainee linked to the given member whose
        /// link is active ('S' or '*') and whose position is 'IP', or "" when none is found. The
        /// caller uses a non-empty result to block the cancellation or suspension. NumeroSql throws
        /// if the id is not an integer.
        /// </summary>
        public string VerificaseCancellazioneSospensioneIscrittoPermessa(string mIdDatiIscritto)
        {
            DataTable dt = _dataInterface.returnData("DatiPraticante.Matricola", "LinkPraticanteProf INNER JOIN DatiPraticante ON LinkPraticanteProf.IdDatiPraticante = DatiPraticante.IdDatiPraticante",
                "LinkPraticanteProf.IddatiIscritto = " + NumeroSql(mIdDatiIscritto) + " and SePratAttivo in ('S','*') and Upper(DatiPraticante.TipoPosizioneGiuridica) = 'IP'", "");

            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0]["Matricola"].ToString();
            }
            else return "";
        }

        /// <summary>
        /// Works out the stamp duty for a receipt. The payment form must exist in
        /// TipoFormePagamento, since Rows[0] throws on an empty result. Duty applies only when the
        /// form has SeBolloGenerico 'S' and the payer is not a lawyer, or the form's
        /// SeLegaleNoBollo is 'N'. The amount then comes from TabellaBollo rows that are valid on
        /// the value date and whose taxable threshold is at most the total. When no row applies,
        /// the result is 0.
        /// </summary>
        public decimal ImpostaBolloRicevuta(string formaPagamento, string dataValuta, string dataPagamento, decimal importoTotale, bool legale)
        {
            decimal importorit = 0;
            DataRow dr = _dataInterface.returnData("SeBolloGenerico,dbo.CNV_DATA_NORMAL(SeBolloDataDal) as SeBolloDataDal,dbo.CNV_DATA_NORMAL(SeBollodataAl) as SeBollodataAl ,SeLegaleNoBollo", "TipoFormePagamento", "IdFormePagamento = '" + (formaPagamento ?? "").Replace("'", "''") + "'", "").Rows[0];
            if (dr["SeBolloGenerico"].ToString() == "S" & (!legale | (legale & dr["SeLegaleNoBollo"].ToString() == "N")))
            {
                // The decimal is written with its comma replaced by a dot, so in a comma-decimal
                // culture 77,47 reaches SQL as 77.47.
                DataTable dt = _dataInterface.returnData("*", "TabellaBollo", "DataDecorrenza <= '" + utilitiesSupport.normalize(dataValuta, "datetime") + "' and DataTermine >= '" + utilitiesSupport.normalize(dataValuta, "datetime") + "' and Imponibile <= " + importoTotale.ToString().Replace(",", "."), "");

                // Every qualifying row overwrites the result, so with several matches the last row
                // returned by the query decides.
                foreach (DataRow row in dt.Rows)
                {
                    // Inside the form's own stamp window the row's duty always applies. Outside
                    // it, duty applies only if the value date is on or after the payment date.
                    // Amounts are rounded to 2 decimals away from zero, so 2.005 becomes 2.01.
                    if (Convert.ToDateTime(dataValuta) >= Convert.ToDateTime(dr["SeBolloDataDal"].ToString()) & Convert.ToDateTime(dataValuta) <= Convert.ToDateTime(dr["SeBollodataAl"].ToString()))
                    {
                        importorit = Math.Round(Convert.ToDecimal(row["ImportoBollo"].ToString()), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        if (Convert.ToDateTime(dataValuta) >= Convert.ToDateTime(dataPagamento))
                        {
                            importorit = Math.Round(Convert.ToDecimal(row["ImportoBollo"].ToString()), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                }


            }
            return importorit;
        }

        /// <summary>
        /// Returns the member fee for the given year from TabellaContributi, or 0 when the year has
        /// no row. The year must be an integer string, otherwise NumeroSql throws.
        /// </summary>
        public decimal ImportoContributo(string annoCompetenza)
        {
            DataTable dt = _dataInterface.returnData("QuotaAssociativaIscritti", "TabellaContributi", "AnnoContributo = " + NumeroSql(annoCompetenza), "");

            if (dt.Rows.Count > 0)
                return Convert.ToDecimal(dt.Rows[0]["QuotaAssociativaIscritti"].ToString());
            else
                return 0;
        }

        /// <summary>
        /// Returns one member's data as an array ordered CodiceFiscale, Cognome, Nome,
        /// tipoPosizioneGiuridica, matricola, IdDatiIscritto. That order differs from the select
        /// list, and callers index the array by position. The result is null when the registration
        /// number is not found. Only the first row is used if several share the number.
        /// </summary>
        public string[] DatiIscrittoSingolo(string matricola)
        {
            DataTable dt = _dataInterface.returnData("matricola,CodiceFiscale, tipoPosizioneGiuridica, Cognome, Nome, IdDatiIscritto", "datiIscritto inner join Anagraficapersona on datiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica", "Matricola = " + NumeroSql(matricola), "");


            if (dt.Rows.Count > 0)
            {
                return new string[] { dt.Rows[0]["CodiceFiscale"].ToString(), dt.Rows[0]["Cognome"].ToString(), dt.Rows[0]["Nome"].ToString(), dt.Rows[0]["tipoPosizioneGiuridica"].ToString(), dt.Rows[0]["matricola"].ToString() , dt.Rows[0]["IdDatiIscritto"].ToString()};
            }
            else
                return null;
        }

        /// <summary>
        /// Parses the text as a 64-bit integer in the invariant culture and writes it back out.
        /// Only an optional sign and digits reach the SQL, and surrounding blanks are dropped, so "
        /// 42" becomes "42". Non-numeric text throws FormatException, and values beyond long throw
        /// OverflowException.
        /// </summary>
        private static string NumeroSql(string valore)
        {
            return long.Parse(valore, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture)
                .ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Returns every registration sharing a tax code, with the birth date converted by the
        /// database function CNV_DATA_NORMAL. An empty result comes back as null, not as an empty
        /// table, so callers must test for null.
        /// </summary>
        public DataTable DatiIscrittoMultiRecord(string codiceFiscale)
        {
            DataTable dt = _dataInterface.returnData("matricola, CodiceFiscale, tipoPosizioneGiuridica, Cognome, Nome, dbo.CNV_DATA_NORMAL(DataNascita) as DataNascita,IdDatiIscritto ", "datiIscritto inner join Anagraficapersona on datiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica", "CodiceFiscale = '" + (codiceFiscale ?? "").Replace("'", "''") + "'", "");

            if (dt.Rows.Count > 0)
            {
                return dt;
            }
            else
                return null;
        }

        /// <summary>
        /// Copies data into an Access MDB placed on the desktop as nomeFile_date.MDB, where each
        /// '/' in the date becomes '_'. A 32-bit process does this directly through the ACE OLE DB
        /// provider inside one transaction. Any other process hands the job to
        /// ConsoleAppExportMDB.EXE and treats a non-zero exit code as failure. With _addTable
        /// false, the template MDB in pathFile is first copied over the desktop file. With it true,
        /// the existing desktop file receives another table.
        /// </summary>
        public bool EsportaAccess(string dataSistema, string pathFile, string nomeFile, string where, string orderBy, string tableNameOrig, string tableNameDest, string item, string _externConnectionString, string _pathExe, string _modalita, bool _addTable)
        {
            System.Data.OleDb.OleDbConnection myConnectionGen = null;
            System.Data.OleDb.OleDbTransaction _transaction = null;

            try
            {

                // Any mode other than "TXT" reads the source table through returnData. "TXT"
                // instead reads lines from a desktop .TXT file with the same base name.
                if (_modalita != "TXT")
                {
                    DataTable table = _dataInterface.returnData(item, tableNameOrig, where, orderBy);

                    if (table.Rows.Count > 0)
                    {
                        if (_addTable == false)
                        {
                            System.IO.File.Copy(pathFile + "\\" + nomeFile + ".MDB", System.Environment.GetEnvironmentVariable("userprofile").ToString() + "\\desktop\\" + nomeFile + "_" + dataSistema.Replace("/", "_") + ".MDB", true);
                        }

                        string pathAccess = System.Environment.GetEnvironmentVariable("userprofile").ToString() + "\\desktop\\" + nomeFile + "_" + dataSistema.Replace("/", "_") + ".MDB";
                        _pathFileAccess = pathAccess;

                        // IntPtr.Size is 4 only in a 32-bit process, so this tests the bitness of
                        // the running process, not of the operating system.
                        if (IntPtr.Size * 8 == 32) // se sistema 32 bit
                        {
                            String stringa = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + pathAccess;
                            myConnectionGen = new System.Data.OleDb.OleDbConnection(stringa);
                            myConnectionGen.Open();
                            _transaction = myConnectionGen.BeginTransaction();

                            string sqlinsert = "";
                            // The destination table is emptied inside the same transaction as the
                            // inserts, so a failure rolls back the delete as well.
                            System.Data.OleDb.OleDbCommand _command = new System.Data.OleDb.OleDbCommand("delete * from " + tableNameDest, myConnectionGen, _transaction);
                            _command.ExecuteNonQuery();
                            _command.Dispose();

                            foreach (DataRow row in table.Rows)
                            {
                                // Values are listed without column names, so the destination
                                // table's column order must match the source columns exactly.
                                sqlinsert = "Insert into " + tableNameDest + " values (";

                                foreach (DataColumn clmn in row.Table.Columns)
                                {
                                    // Null becomes SQL null. An empty string is stored as a single
                                    // space. Other text is quoted with its quotes doubled. Dates
                                    // become Access #yyyy-MM-dd HH:mm:ss# literals. Everything
                                    // else uses invariant formatting, so decimals carry a dot.
                                    if (row[clmn.ColumnName].Equals(DBNull.Value))
                                        sqlinsert += "null,";
                                    else
                                    {
                                        if (clmn.DataType == typeof(String))
                                        {
                                            if (row[clmn.ColumnName].ToString() == string.Empty)
                                                sqlinsert += "' ',";
                                            else
                                                sqlinsert = sqlinsert + "'" + row[clmn.ColumnName].ToString().Replace("'", "''") + "',";
                                        }
                                        else if (clmn.DataType == typeof(DateTime))
                                            sqlinsert = sqlinsert + "#" + ((DateTime)row[clmn.ColumnName]).ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "#,";
                                        else
                                            sqlinsert = sqlinsert + Convert.ToString(row[clmn.ColumnName], System.Globalization.CultureInfo.InvariantCulture) + ",";
                                    }
                                }

                                // Drops the trailing comma left after the last value before
                                // closing the list.
                                sqlinsert = sqlinsert.Substring(0, sqlinsert.Length - 1);
                                sqlinsert += ")";
                                _command = new System.Data.OleDb.OleDbCommand(sqlinsert, myConnectionGen, _transaction);
                                _command.ExecuteNonQuery();
                                _command.Dispose();
                            }
                            _transaction.Commit();
                        }
                        else // 64 bit
                        {
                            System.Diagnostics.ProcessStartInfo myStartInfo = new System.Diagnostics.ProcessStartInfo();

                            // Arguments are each wrapped in double quotes. The last one is a
                            // single space in this branch and "TXT" in the text branch, which is
                            // how the console program tells the two modes apart.
                            myStartInfo.Arguments = "\"" + _externConnectionString + "\" \"" + pathAccess + "\" \"" + item + "\" \"" + tableNameOrig + "\" \"" + where + "\" \"" + orderBy + "\" \"" + tableNameDest + "\" \" \"";
                            myStartInfo.FileName = _pathExe + "\\ConsoleAppExportMDB.EXE";
                            myStartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                            // CreateNoWindow is ignored unless UseShellExecute is false. The error
                            // message below also refers the user to a console window.
                            myStartInfo.CreateNoWindow = true;

                            using (System.Diagnostics.Process myProcess = System.Diagnostics.Process.Start(myStartInfo))
                            {
                                // The call blocks until the external program ends, and a non-zero
                                // exit code is raised as an exception.
                                myProcess.WaitForExit();
                                int ritorna = myProcess.ExitCode;

                                if (ritorna != 0)
                                    throw new Exception("E' stato riscontrato un errore nel trasferimento dei dati, fare riferimento al messaggio comparso nella finestra di console");
                            }
                        }
                    }
                    else
                        MessageBox.Show("Non ci sono dati da trasferire tabella (" + tableNameDest.Trim() + ")", "Trasferimento in ACCESS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    // Returns true even when there was nothing to transfer. In that case only the
                    // message box tells the user.
                    return true;
                }
                else
                {
                    // The text branch never assigns _pathFileAccess, so PathFileAccess keeps
                    // whatever an earlier call left there.
                    if (_addTable == false)
                    {
                        System.IO.File.Copy(pathFile + "\\" + nomeFile + ".MDB", System.Environment.GetEnvironmentVariable("userprofile").ToString() + "\\desktop\\" + nomeFile + "_" + dataSistema.Replace("/", "_") + ".MDB", true);
                    }

                    string pathAccess = System.Environment.GetEnvironmentVariable("userprofile").ToString() + "\\desktop\\" + nomeFile + "_" + dataSistema.Replace("/", "_") + ".MDB";

                    if (IntPtr.Size * 8 == 32) // se sistema 32 bit
                    {
                        string pathTxt = System.Environment.GetEnvironmentVariable("userprofile").ToString() + "\\desktop\\" + nomeFile + "_" + dataSistema.Replace("/", "_") + ".TXT";

                        String stringa = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + pathAccess;
                        myConnectionGen = new System.Data.OleDb.OleDbConnection(stringa);
                        myConnectionGen.Open();
                        _transaction = myConnectionGen.BeginTransaction();

                        string sqlinsert = "";
                        System.Data.OleDb.OleDbCommand _command = new System.Data.OleDb.OleDbCommand("delete * from " + tableNameDest, myConnectionGen, _transaction);
                        _command.ExecuteNonQuery();
                        _command.Dispose();

                        String line;
                        using (StreamReader sr = new StreamReader(pathTxt))
                        {
                            // Each line is one record whose fields are separated by ';', inserted
                            // in field order.
                            while ((line = sr.ReadLine()) != null)
                            {
                                sqlinsert = "Insert into " + tableNameDest + " values (";
                                string[] properties = line.Split(';');

                                foreach (string row in properties)
                                {
                                    if (row.Equals(DBNull.Value))
                                        sqlinsert += "null,";
                                    else
                                    {
                                        // A field counts as numeric after ',' is replaced by '.'.
                                        // Numeric fields are written unquoted with a dot, so
                                        // "12,5" becomes 12.5. Other fields are quoted, and an
                                        // empty field becomes a single space.
                                        if (utilitiesSupport.isNumeric(row.Replace(",", ".")) == false)
                                        {
                                            if (row == string.Empty)
                                                sqlinsert += "' ',";
                                            else
                                                sqlinsert = sqlinsert + "'" + row.Replace("'", "''") + "',";
                                        }
                                        else
                                        {
                                            sqlinsert = sqlinsert + row.Replace(",", ".") + ",";
                                        }
                                    }
                                }
                                sqlinsert = sqlinsert.Substring(0, sqlinsert.Length - 1); ;
                                sqlinsert += ")";
                                _command = new System.Data.OleDb.OleDbCommand(sqlinsert, myConnectionGen, _transaction);
                                _command.ExecuteNonQuery();
                                _command.Dispose();
                            }
                        }
                        _transaction.Commit();
                    }
                    else
                    {
                        System.Diagnostics.ProcessStartInfo myStartInfo = new System.Diagnostics.ProcessStartInfo();

                        myStartInfo.Arguments = "\"" + _externConnectionString + "\" \"" + pathAccess + "\" \"" + item + "\" \"" + tableNameOrig + "\" \"" + where + "\" \"" + orderBy + "\" \"" + tableNameDest + "\" \"TXT\"";
                        myStartInfo.FileName = _pathExe + "\\ConsoleAppExportMDB.EXE";
                        myStartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                        myStartInfo.CreateNoWindow = true;

                        using (System.Diagnostics.Process myProcess = System.Diagnostics.Process.Start(myStartInfo))
                        {
                            myProcess.WaitForExit();
                            int ritorna = myProcess.ExitCode;

                            if (ritorna != 0)
                                throw new Exception("E' stato riscontrato un errore nel trasferimento dei dati, fare riferimento al messaggio comparso nella finestra di console");
                        }
                    }

                    return true;
                }
            }
            catch (Exception ex)
            {
                // On any failure the open transaction is rolled back. The exception is then
                // rethrown with only its message, so the original type and stack trace are not
                // passed on.
                if (_transaction != null)
                    _transaction.Rollback();

                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and failure alike, so the OLE DB connection opened in either
                // 32-bit branch is always closed.
                if (myConnectionGen != null)
                    myConnectionGen.Close();
            }
        }

        public bool EsportaCSV(string dataSistema, string pathFile, string nomeFile, string where, string orderBy, string tableNameOrig, string tableNameDest, string item, string _externConnectionString, string _pathExe, bool validaEmail, string nomeColonnedaValidare, bool intestaColonne, DataTable dtValue)
        {
            char delimitatore = ';';
            try
            {
                DataTable table;
                int conta = 0;

                // A copy is taken so the caller's table is never altered.
                if (dtValue != null)
                    table = dtValue.Copy();
                else
                    table = _dataInterface.returnData(item, tableNameOrig, where, orderBy);

                bool recEmailValide = false;
                string righeErrate = "";
                string colonneErrate = "";
                System.IO.StreamWriter testFile;

                if (table.Rows.Count > 0)
                {
                    using (System.IO.FileStream fileStream = new FileStream(nomeFile, System.IO.FileMode.Create,
                                   System.IO.FileAccess.Write))
                    {
                        using (testFile = new System.IO.StreamWriter(fileStream))
                        {
                            string sql;
                            string sqlDati;

                            foreach (DataRow row in table.Rows)
                            {
                                sql = "";
                                // The flag is reset once per row, not per column. One bad address
                                // anywhere in the row marks the whole row, and later valid columns
                                // do not clear it.
                                recEmailValide = false;
                                foreach (DataColumn clmn in row.Table.Columns)
                                {
                                    sqlDati = "";
                                    if (row[clmn.ColumnName].Equals(DBNull.Value))
                                        sqlDati += delimitatore;
                                    else
                                    {
                                        if (clmn.DataType == typeof(String))
                                        {
                                            if (row[clmn.ColumnName].ToString() == string.Empty)
                                                sqlDati += delimitatore;
                                            else
                                                sqlDati += row[clmn.ColumnName].ToString().Trim() + delimitatore;
                                        }
                                        else
                                            sqlDati += row[clmn.ColumnName].ToString().Trim() + delimitatore;
                                    }

                                    // The column-name line is built only while the first row is
                                    // processed, and it is reused both as the file header and as
                                    // the header of the error file.
                                    if (conta == 0)
                                    {
                                        colonneErrate += clmn.ColumnName.Trim() + delimitatore;
                                    }

                                    if (validaEmail == true)
                                    {
                                        // nomeColonnedaValidare is a ';'-separated list of column
                                        // names, matched trimmed and without regard to case.
                                        if (nomeColonnedaValidare != "")
                                        {
                                            foreach (string colonna in nomeColonnedaValidare.Split(';'))
                                            {
                                                if (colonna.Trim().ToLower() == clmn.ColumnName.Trim().ToLower())
                                                {
                                                    if (!row[clmn.ColumnName].Equals(DBNull.Value))
                                                    {
                                                        if (row[clmn.ColumnName].ToString() != string.Empty)
                                                        {
                                                            if (row[clmn.ColumnName].ToString().Trim() != "")
                                                            {
                                                                // A cell may hold several addresses separated by
                                                                // ';'. Each one is trimmed and tested against an
                                                                // RFC-style address pattern, case-insensitively.
                                                                foreach (string email in row[clmn.ColumnName].ToString().Trim().Split(';'))
                                                                {
                                                                    bool isEmail = Regex.IsMatch(email.Trim(),
                                                                        @"\A(?:[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?)\Z", RegexOptions.IgnoreCase);

                                                                    if (!isEmail)
                                                                    {
                                                                        recEmailValide = true;
                                                                    }
                                                                }
                                                                if (recEmailValide == true)
                                                                {
                                                                    sqlDati = row[clmn.ColumnName].ToString().Trim().Split(';')[0] + delimitatore;
                                                                }
                                                                else
                                                                {
                                                                    sqlDati = row[clmn.ColumnName].ToString().Trim().Split(';')[0] + delimitatore;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    sql += sqlDati;
                                }

                                // The header is written just before the first data row, and only
                                // when intestaColonne is true.
                                if (conta == 0)
                                {
                                    if (intestaColonne != false)
                                    {
                                        if (colonneErrate != "")
                                            testFile.WriteLine(colonneErrate);
                                    }
                                }

                                if (recEmailValide == true)
                                    righeErrate += sql + "\n";

                                testFile.WriteLine(sql);
                                conta++;
                            }
                        }
                    }
                }
                else
                    MessageBox.Show("Non ci sono dati da trasferire tabella (" + tableNameDest.Trim() + ")", "Trasferimento in CSV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // The error file always starts with the column-name line, whatever intestaColonne
                // says. Flagged rows are joined with "\n".
                if (righeErrate != "")
                    System.IO.File.WriteAllText(System.Environment.GetEnvironmentVariable("userprofile").ToString() + "\\desktop\\ERRORI " + System.IO.Path.GetFileName(nomeFile), colonneErrate + "\n" + righeErrate);

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Decides whether a trainee's reports allow the training to be closed. Without a CV, the
        /// number of rows in RelazioniPraticanti must equal the duration divided by the report
        /// interval, using integer division: 18 and 6 need exactly 3, and so do 20 and 6. With a
        /// CV, at least one report is enough. An interval of 0 throws DivideByZeroException.
        /// </summary>
        public bool ControllaRelazioniChiusuraTirocinio(int durataPraticantato, int scadenzaRelazioni, int idDatiPraticante, bool seCurriculum)
        {
            DataTable dt = _dataInterface.returnData("*", "RelazioniPraticanti", "IdDatiPraticante = " + idDatiPraticante.ToString(), "");

            if (seCurriculum == false)
            {
                if (!(dt.Rows.Count == Convert.ToInt32(durataPraticantato / scadenzaRelazioni)))
                {
                    return false;
                }

            }
            else
            {
                if (dt.Rows.Count == 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Computes the enrolment fee due from a trainee. It starts from _quotaIscrizione and
        /// applies every employment or cumulation rule linked to the trainee that is valid on the
        /// request date. A 'CS' rule counts only when its outcome is 'S' or 'D'. Any exemption then
        /// sets the fee to 0 and returns the exemption's description through SeEsonerato, which is
        /// otherwise "".
        /// </summary>
        public double DeterminaDovutoiscrizionePraticante(int _matricola, double _quotaIscrizione, string _dataRichiesta, out string SeEsonerato)
        {
            SeEsonerato = "";

            DataTable dtTable;
            double importoQuotaIscrizione = _quotaIscrizione;

            dtTable = _dataInterface.returnData("Distinct TipoDipendenzaCumuliQuotaperPeriodo.PercentualeQuotaIscrizione, TipoDipendenzaCumuliQuotaperPeriodo.ImportoFissoQuotaIscrizione",
                    "DatiPraticante Inner Join CumuliDipenPrat On DatiPraticante.IdDatiPraticante = CumuliDipenPrat.IdDatiPraticante Inner Join TipoDipendenzaCumuli On TipoDipendenzaCumuli.CodiceDipendenza = CumuliDipenPrat.CodiceDipendenza " +
                    "Inner Join TipoDipendenzaCumuliQuotaperPeriodo On TipoDipendenzaCumuli.CodiceDipendenza = TipoDipendenzaCumuliQuotaperPeriodo.CodiceDipendenza And '" + utilitiesSupport.normalize(_dataRichiesta, "datetime") +
                    "' Between TipoDipendenzaCumuliQuotaperPeriodo.DataDecorrenza And TipoDipendenzaCumuliQuotaperPeriodo.DataTermine",
                    "Matricola = " + _matricola.ToString() + " And CASE WHEN CumuliDipenPrat.CodiceDipendenza = 'CS' THEN CASE WHEN CumuliDipenPrat.EsitoPositivo in ('S','D') THEN 1 ELSE 0 END ELSE 1 END <> 0", "");


            if (dtTable.Rows.Count > 0)
            {
                // Rows are applied in turn to the running amount. Two 50% rows therefore leave
                // 25%, and a later fixed amount replaces whatever came before it.
                foreach (DataRow dr in dtTable.Rows)
                {
                    if (Convert.ToDouble(dr["ImportoFissoQuotaIscrizione"]) == 0)
                    {
                        double percentuale = Convert.ToDouble(dr["PercentualeQuotaIscrizione"]);

                        // From 1 January 2016 a 100% rule is replaced by the result of
                        // DeterminaPercentuale. That call needs the trainee id and both training
                        // dates to be set on this instance.
                        if (percentuale == 100)
                        {
                            if (Convert.ToDateTime(utilitiesSupport.DataNormal(_dataRichiesta)) >= Convert.ToDateTime("01/01/2016"))
                            {
                                percentuale = DeterminaPercentuale();
                            }
                        }

                        // Rounded to 2 decimals away from zero. A fee of 200 at 50% gives 100.00,
                        // and 75.25 at 50% gives 37.63.
                        importoQuotaIscrizione = Math.Round(importoQuotaIscrizione * percentuale / 100, 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        importoQuotaIscrizione = Convert.ToDouble(dr["ImportoFissoQuotaIscrizione"]);
                    }
                }
            }

            DataTable dtTableEsoneri = new DataTable();

            dtTableEsoneri = _dataInterface.returnData("dbo.TipoMotEsoneri.Descrizione", "EsoneriPraticanti inner join DatiPraticante on EsoneriPraticanti.IddatiPraticante = DatiPraticante.IddatiPraticante " +
                " INNER JOIN dbo.TipoMotEsoneri ON dbo.EsoneriPraticanti.IdMotivoEsonero = dbo.TipoMotEsoneri.IdMotivoEsonero", "Matricola = " + _matricola.ToString(), "");

            // Any exemption row overrides every rule above. Only the first description is
            // reported.
            if (dtTableEsoneri.Rows.Count > 0)
            {
                importoQuotaIscrizione = 0;
                SeEsonerato = dtTableEsoneri.Rows[0]["descrizione"].ToString();
            }

            return importoQuotaIscrizione;
        }

        /// <summary>
        /// Returns 50 when the training, shortened by its valid suspension days, lasts at most 6
        /// months, and 100 otherwise. For example, a start of 2016-01-01 and an end of 2016-09-30
        /// with 100 suspended days gives an end of 2016-06-22. DiffDateInMesi then yields 5 + (1 -
        /// 22) / -30 = 5.7, so the result is 50. Exactly 6.0 also gives 50.
        /// </summary>
        private double DeterminaPercentuale()
        {
            DataTable dttable = new DataTable();
            // IsNull(Sum(...), 0) makes the query always return one row, so Rows[0] is safe to
            // read even when there are no suspensions.
            dttable = _dataInterface.returnData("IsNull(Sum(GiorniSosp), 0) As GiorniSosp", "SospensRipresePratic", "IdDatiPraticante = " + _idDatiPraticante + " And SeSospValida = 'S'", "");
            int totGGsospesaPrat = Convert.ToInt32(dttable.Rows[0]["GiorniSosp"]);

            DateTime fineTirocinio = Convert.ToDateTime(utilitiesSupport.DataNormal(_dataFineTirocinio));
            fineTirocinio = fineTirocinio.Subtract(TimeSpan.FromDays(totGGsospesaPrat));
            // The first 10 characters of the current culture's default date-time text are taken as
            // the date. This holds only for cultures whose short date is 10 characters long, such
            // as dd/MM/yyyy.
            string dataFineTirocinioSospProvv = fineTirocinio.ToString().Substring(0, 10);
            dataFineTirocinioSospProvv = utilitiesSupport.normalize(dataFineTirocinioSospProvv, "datetime");

            double mesiTirocinioParziale = DiffDateInMesi(_dataInizioTirocinio, dataFineTirocinioSospProvv);

            if (mesiTirocinioParziale <= 6)
            {
                return 50;
            }
            else
            {
                return 100;
            }

        }

        /// <summary>
        /// Builds a visible Excel workbook listing members in arrears, one line per registration
        /// number. The table must contain at least the columns read below, with Matricola and Anno
        /// typed int. An empty table makes CopyToDataTable throw. On any error, every Excel process
        /// started after this call is killed and the error is rethrown with its message only.
        /// </summary>
        public void EsportaInExcelRiepilogoMorosi(DataTable dt)
        {
            // Ids of Excel processes that already exist are saved first, so the error cleanup
            // kills only the instances this method created.
            System.Collections.Generic.List<int> excelPreesistenti = new System.Collections.Generic.List<int>();
            foreach (System.Diagnostics.Process pe in System.Diagnostics.Process.GetProcessesByName("Excel")) excelPreesistenti.Add(pe.Id);

            try
            {

                var sortedRows =
              from b in dt.AsEnumerable()
              orderby b.Field<int>("Matricola"), b.Field<int>("Anno")
              select b;

                // Sorting by registration number and then year puts all rows of one member next to
                // each other. The grouping loop below depends on that order.
                dt = sortedRows.CopyToDataTable<DataRow>();

                Microsoft.Office.Interop.Excel.Application xlApp = new Microsoft.Office.Interop.Excel.Application();

                Microsoft.Office.Interop.Excel.Workbook xlWorkBook;
                Microsoft.Office.Interop.Excel.Worksheet xlWorkSheet;
                Microsoft.Office.Interop.Excel.Range range;

                xlWorkBook = xlApp.Workbooks.Add(Type.Missing);
                xlWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)xlWorkBook.ActiveSheet;

                // All cells are set to text format before any value is written. Codes and
                // registration numbers are therefore stored as text, and leading zeros are kept.
                xlWorkSheet.Cells.NumberFormat = "@";
                xlWorkSheet.Cells[1, 1] = "Matricola";
                xlWorkSheet.Cells[1, 2] = "Pos. giur.";
                xlWorkSheet.Cells[1, 3] = "Cognome";
                xlWorkSheet.Cells[1, 4] = "Nome";
                xlWorkSheet.Cells[1, 5] = "Codicefiscale";
                xlWorkSheet.Cells[1, 6] = "Indirizzo residenza";
                xlWorkSheet.Cells[1, 7] = "Indirizzo postale";
                xlWorkSheet.Cells[1, 8] = "Email";
                xlWorkSheet.Cells[1, 9] = "PEC";
                xlWorkSheet.Cells[1, 10] = "Data convocazione morosità";
                xlWorkSheet.Cells[1, 11] = "Ora convocazione morosità";
                xlWorkSheet.Cells[1, 12] = "Anni morosità";

                // Columns 13 to 27 (M to AA) are headed for up to 15 yearly quota entries.
                xlWorkSheet.Cells[1, 13] = "AnnoIdCartella1"; 
                xlWorkSheet.Cells[1, 14] = "AnnoIdCartella2";
                xlWorkSheet.Cells[1, 15] = "AnnoIdCartella3";
                xlWorkSheet.Cells[1, 16] = "AnnoIdCartella4";
                xlWorkSheet.Cells[1, 17] = "AnnoIdCartella5";
                xlWorkSheet.Cells[1, 18] = "AnnoIdCartella6";
                xlWorkSheet.Cells[1, 19] = "AnnoIdCartella7";
                xlWorkSheet.Cells[1, 20] = "AnnoIdCartella8";
                xlWorkSheet.Cells[1, 21] = "AnnoIdCartella9";
                xlWorkSheet.Cells[1, 22] = "AnnoIdCartella10";
                xlWorkSheet.Cells[1, 23] = "AnnoIdCartella11";
                xlWorkSheet.Cells[1, 24] = "AnnoIdCartella12";
                xlWorkSheet.Cells[1, 25] = "AnnoIdCartella13";
                xlWorkSheet.Cells[1, 26] = "AnnoIdCartella14";
                xlWorkSheet.Cells[1, 27] = "AnnoIdCartella15";

                xlWorkSheet.get_Range("A1", "AA1").Font.Bold = true;

                range = xlWorkSheet.get_Range("A:A", "B:B");
                range.EntireColumn.ColumnWidth = 10;

                range = xlWorkSheet.get_Range("C:C", "E:E");
                range.EntireColumn.ColumnWidth = 20;

                range = xlWorkSheet.get_Range("F:F", "G:G");
                range.EntireColumn.ColumnWidth = 45;

                range = xlWorkSheet.get_Range("H:H", "I:I");
                range.EntireColumn.ColumnWidth = 35;

                range = xlWorkSheet.get_Range("J:J", "K:K");
                range.EntireColumn.ColumnWidth = 25;

                range = xlWorkSheet.get_Range("L:L");
                range.EntireColumn.ColumnWidth = 50;

                range = xlWorkSheet.get_Range("M:M", "AA:AA");
                range.EntireColumn.ColumnWidth = 35;

              

                // j is the next worksheet row; row 1 holds the headers. anni collects the years of
                // the current member followed by commas.
                int j = 2;
                string matricola;
                string anni = "";

                foreach (DataRow record in dt.Rows)
                {
                    matricola = record["Matricola"].ToString();

                    anni = anni + record["Anno"].ToString() + ",";


                    // A member's line is written on that member's last row, meaning either the
                    // table ends or the next row has another registration number. For rows
                    // (100,2019), (100,2020), (205,2021), member 100 gets "2019,2020" and member
                    // 205 gets "2021". Name and address come from the member's last row.
                    if (dt.Rows.IndexOf(record) + 1 == dt.Rows.Count || dt.Rows[dt.Rows.IndexOf(record) + 1]["Matricola"].ToString() != matricola)
                    {

                        xlWorkSheet.Cells[j, 1] = record["Matricola"].ToString();
                        xlWorkSheet.Cells[j, 2] = record["TipoPosizioneGiuridica"].ToString();
                        xlWorkSheet.Cells[j, 3] = record["Cognome"].ToString();
                        xlWorkSheet.Cells[j, 4] = record["Nome"].ToString();

                        // The tax code comes from ViewAlbo, not from the input table. A member
                        // missing from that view makes Rows[0] throw.
                        DataTable dtcf = _dataInterface.returnData("CodiceFiscale", "ViewAlbo", "Matricola = " + matricola, "");
                        xlWorkSheet.Cells[j, 5] = dtcf.Rows[0]["CodiceFiscale"].ToString().Trim();

                        xlWorkSheet.Cells[j, 6] = record["IndirizzoResidenza"].ToString();
                        xlWorkSheet.Cells[j, 7] = record["IndirizzoPostale"].ToString();
                        xlWorkSheet.Cells[j, 8] = record["email"].ToString();
                        xlWorkSheet.Cells[j, 9] = record["pec"].ToString();

                        // Columns 10 and 11 (convocation date and time) are left empty here.
                        xlWorkSheet.Cells[j, 12] = anni.Substring(0, anni.Length - 1);  


                        DataTable dt2 = new DataTable();
                        // Fetches the quota records for exactly the years in arrears, ordered by
                        // year, and writes them into columns 13 onward, one per row.
                        dt2 = _dataInterface.returnData("Ruoli.AnnoCompetenza, Ruoli.IdCartella", "Ruoli Inner Join DatiIscritto On Ruoli.IdDatiIscritto = DatiIscritto.IdDatiIscritto", "DatiIscritto.Matricola = "+ matricola + " And Ruoli.AnnoCompetenza In ("+ anni.Substring(0, anni.Length - 1) +")", "Ruoli.AnnoCompetenza");

                        int num = 1;
                        foreach(DataRow recordCartella in dt2.Rows)
                        {
                            // A blank IdCartella is written as a "CARTELLA NON PRESENTE" entry, so
                            // every year still gets a column.
                            if (recordCartella["IdCartella"].ToString() != "")
                            {
                                xlWorkSheet.Cells[j, num + 12] = "Quota " + recordCartella["AnnoCompetenza"].ToString() + " ID CARTELLA " + recordCartella["IdCartella"].ToString();

                            }
                            else
                            {
                                xlWorkSheet.Cells[j, num + 12] = "CARTELLA NON PRESENTE Quota " + recordCartella["AnnoCompetenza"].ToString();

                            }
                            num++;
                        }

                        // Resets the year list so the next member's list starts empty.
                        anni = "";
                        j++;
                    }
                }

                // The workbook is shown to the user rather than saved. Excel stays open for the
                // user to work with.
                xlApp.Visible = true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Process[] proc = System.Diagnostics.Process.GetProcessesByName("Excel");
                foreach (System.Diagnostics.Process pro in proc)
                {
                    if (excelPreesistenti.Contains(pro.Id)) continue;
                    pro.Kill();
                    // The short pause after each kill gives the process time to exit before the
                    // next one is handled.
                    System.Threading.Thread.Sleep(200);
                }

                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reads back a workbook in the layout written by EsportaInExcelRiepilogoMorosi. Only the
        /// first sheet is read, and its first row is treated as headers. Columns 1 to 27 of each
        /// later row are copied into a table with the same columns. Errors trigger the same Excel
        /// cleanup as the export.
        /// </summary>
        public DataTable ImportaDaExcelRiepilogoMorosi(string file)
        {
            object misValue = System.Reflection.Missing.Value;
            System.Collections.Generic.List<int> excelPreesistenti = new System.Collections.Generic.List<int>();
            foreach (System.Diagnostics.Process pe in System.Diagnostics.Process.GetProcessesByName("Excel")) excelPreesistenti.Add(pe.Id);
            try
            {
                DataTable dt = new DataTable();
                dt.Clear();
           

                dt.Columns.Add("Matricola", typeof(int));
                dt.Columns.Add("TipoPosizioneGiuridica", typeof(string));
                dt.Columns.Add("Cognome", typeof(string));
                dt.Columns.Add("Nome", typeof(string));
                dt.Columns.Add("CodiceFiscale", typeof(string));
                dt.Columns.Add("IndirizzoResidenza", typeof(string));
                dt.Columns.Add("IndirizzoPostale", typeof(string));
                dt.Columns.Add("Email", typeof(string));
                dt.Columns.Add("PEC", typeof(string));
                dt.Columns.Add("DataConvocazioneMorosità", typeof(string));
                dt.Columns.Add("OraConvocazioneMorosità", typeof(string));
                dt.Columns.Add("ElencoAnniMorosità", typeof(string));
                dt.Columns.Add("AnnoIdCartella1", typeof(string));
                dt.Columns.Add("AnnoIdCartella2", typeof(string));
                dt.Columns.Add("AnnoIdCartella3", typeof(string));
                dt.Columns.Add("AnnoIdCartella4", typeof(string));
                dt.Columns.Add("AnnoIdCartella5", typeof(string));
                dt.Columns.Add("AnnoIdCartella6", typeof(string));
                dt.Columns.Add("AnnoIdCartella7", typeof(string));
                dt.Columns.Add("AnnoIdCartella8", typeof(string));
                dt.Columns.Add("AnnoIdCartella9", typeof(string));
                dt.Columns.Add("AnnoIdCartella10", typeof(string));
                dt.Columns.Add("AnnoIdCartella11", typeof(string));
                dt.Columns.Add("AnnoIdCartella12", typeof(string));
                dt.Columns.Add("AnnoIdCartella13", typeof(string));
                dt.Columns.Add("AnnoIdCartella14", typeof(string));
                dt.Columns.Add("AnnoIdCartella15", typeof(string));

                Microsoft.Office.Interop.Excel.Application xlApp = new Microsoft.Office.Interop.Excel.Application();
                Microsoft.Office.Interop.Excel.Workbook xlWorkBook;
                Microsoft.Office.Interop.Excel.Worksheet xlWorkSheet;

                xlWorkBook = xlApp.Workbooks.Open(file, misValue, misValue, misValue, misValue, misValue,
                        misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue);

                xlWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)xlWorkBook.Sheets[1];

                Microsoft.Office.Interop.Excel.Range range = xlWorkSheet.UsedRange;

                int rw = range.Rows.Count;
                int cl = range.Columns.Count;


                // Each used row from 2 on becomes one table row, blank rows included. Rows are
                // counted within UsedRange, so the sheet is expected to start at A1.
                for (int r = 2; r <= rw; r++)
                {
                    DataRow dr = dt.NewRow();

                    // Only the registration number goes through Convert.ToString, so a numeric
                    // cell is accepted there. The other cells are cast with (string), which fails
                    // on a number-valued cell. The export stores its cells as text, so its own
                    // files are read without that failure.
                    dr["Matricola"] = Convert.ToString((range.Cells[r, 1] as Microsoft.Office.Interop.Excel.Range).Value2);
                    dr["TipoPosizioneGiuridica"] = (string)(range.Cells[r, 2] as Microsoft.Office.Interop.Excel.Range).Value2;
                    dr["Cognome"] = (string)(range.Cells[r, 3] as Microsoft.Office.Interop.Excel.Range).Value2;
                    dr["Nome"] = (string)(range.Cells[r, 4] as Microsoft.Office.Interop.Excel.Range).Value2;
                    dr["CodiceFiscale"] = (string)(range.Cells[r, 5] as Microsoft.Office.Interop.Excel.Range).Value2;
                    dr["IndirizzoResidenza"] = (string)(range.Cells[r, 6] as Microsoft.Office.Interop.Excel.Range).Value2;
                    dr["IndirizzoPostale"] = (string)(range.Cells[r, 7] as Microsoft.Office.Interop.Excel.Range).Value2;
                    dr["Email"] = (string)(range.Cells[r, 8] as Microsoft.Office.Interop.Excel.Range).Value2;
                    dr["PEC"] = (string)(range.Cells[r, 9] as Microsoft.Office.Interop.Excel.Range).Value2;
                    dr["DataConvocazioneMorosità"] = (string)(range.Cells[r, 10] as Microsoft.Office.Interop.Excel.Range).Value2;
                    dr["OraConvocazioneMorosità"] = (string)(range.Cells[r, 11] as Microsoft.Office.Interop.Excel.Range).Value2;
                    dr["ElencoAnniMorosità"] = (string)(range.Cells[r, 12] as Microsoft.Office.Interop.Excel.Range).Value2;
                    dr["AnnoIdCartella1"] = (string)(range.Cells[r, 13] as Microsoft.Office.Interop.Excel.Range).Value2;
                    dr["AnnoIdCartella2"] = (string)(range.Cells[r, 14] as Microsoft.Office.Interop.Excel.Range).Value2;
                    dr["AnnoIdCartella3"] = (string)(range.Cells[r, 15] as Microsoft.Office.Interop.Excel.Range).Value2;
                    dr["AnnoIdCartella4"] = (string)(range.Cells[r, 16] as Microsoft.Office.Interop.Excel.Range).Value2;
                    dr["AnnoIdCartella5"] = (string)(range.Cells[r, 17] as Microsoft.Office.Interop.Excel.Range).Value2;
                    dr["AnnoIdCartella6"] = (string)(range.Cells[r, 18] as Microsoft.Office.Interop.Excel.Range).Value2;
                    dr["AnnoIdCartella7"] = (string)(range.Cells[r, 19] as Microsoft.Office.Interop.Excel.Range).Value2;
                    dr["AnnoIdCartella8"] = (string)(range.Cells[r, 20] as Microsoft.Office.Interop.Excel.Range).Value2;
                    dr["AnnoIdCartella9"] = (string)(range.Cells[r, 21] as Microsoft.Office.Interop.Excel.Range).Value2;
                    dr["AnnoIdCartella10"] = (string)(range.Cells[r, 22] as Microsoft.Office.Interop.Excel.Range).Value2;
                    dr["AnnoIdCartella11"] = (string)(range.Cells[r, 23] as Microsoft.Office.Interop.Excel.Range).Value2;
                    dr["AnnoIdCartella12"] = (string)(range.Cells[r, 24] as Microsoft.Office.Interop.Excel.Range).Value2;
                    dr["AnnoIdCartella13"] = (string)(range.Cells[r, 25] as Microsoft.Office.Interop.Excel.Range).Value2;
                    dr["AnnoIdCartella14"] = (string)(range.Cells[r, 26] as Microsoft.Office.Interop.Excel.Range).Value2;
                    dr["AnnoIdCartella15"] = (string)(range.Cells[r, 27] as Microsoft.Office.Interop.Excel.Range).Value2;

                    dt.Rows.Add(dr);

                }

                // The workbook is closed and the worksheet's COM reference is released.
                xlWorkBook.Close(misValue, misValue, misValue);
                if (Marshal.IsComObject(xlWorkSheet)) Marshal.ReleaseComObject(xlWorkSheet);

                return dt;

            }
            catch (Exception ex)
            {
                System.Diagnostics.Process[] proc = System.Diagnostics.Process.GetProcessesByName("Excel");
                foreach (System.Diagnostics.Process pro in proc)
                {
                    if (excelPreesistenti.Contains(pro.Id)) continue;
                    pro.Kill();
                    System.Threading.Thread.Sleep(200);
                }

                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// Reads attendee names and tax codes from the first sheet of a workbook. Cell A1 must read
        /// "Nominativo" and B1 "CodiceFiscale", compared without regard to case; otherwise the
        /// method throws, and the usual Excel cleanup runs. Each later row with a non-blank column
        /// B becomes a table row. The full name is kept in Cognome, and Matricola, Nome, Email and
        /// PEC are set to "".
        /// </summary>
        public DataTable ImportaDaExcelNominativiSeminariOnline(string file)
        {
            object misValue = System.Reflection.Missing.Value;
            System.Collections.Generic.List<int> excelPreesistenti = new System.Collections.Generic.List<int>();
            foreach (System.Diagnostics.Process pe in System.Diagnostics.Process.GetProcessesByName("Excel")) excelPreesistenti.Add(pe.Id);

            try
            {
                DataTable dt = new DataTable();
                dt.Clear();

                dt.Columns.Add("Matricola", typeof(string));
                dt.Columns.Add("Cognome", typeof(string));
                dt.Columns.Add("Nome", typeof(string));
                dt.Columns.Add("CodiceFiscale", typeof(string));
                dt.Columns.Add("Email", typeof(string));
                dt.Columns.Add("PEC", typeof(string));

                Microsoft.Office.Interop.Excel.Application xlApp = new Microsoft.Office.Interop.Excel.Application();
                Microsoft.Office.Interop.Excel.Workbook xlWorkBook;
                Microsoft.Office.Interop.Excel.Worksheet xlWorkSheet;

                xlWorkBook = xlApp.Workbooks.Open(file, misValue, misValue, misValue, misValue, misValue,
                        misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue);

                xlWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)xlWorkBook.Sheets[1];

                Microsoft.Office.Interop.Excel.Range range = xlWorkSheet.UsedRange;

    
                int rw = range.Rows.Count;
                int cl = range.Columns.Count;

                // Convert.ToString turns an empty header cell into "", so a missing header also
                // fails the check, without throwing NullReferenceException.
                if (!Convert.ToString((range.Cells[1, 1] as Microsoft.Office.Interop.Excel.Range).Value2).ToString().Equals("Nominativo", StringComparison.InvariantCultureIgnoreCase)
                    ||
                    !Convert.ToString((range.Cells[1, 2] as Microsoft.Office.Interop.Excel.Range).Value2).ToString().Equals("CodiceFiscale", StringComparison.InvariantCultureIgnoreCase))
                {
                    throw new Exception("Attenzione, la struttura del file non è riconosciuta.\nPer essere elaborato il file deve avere le prime due colonne intestate rispettivamente con Nominativo e CodiceFiscale. Elaborazione interrotta");
                }

                    for (int r = 2; r <= rw; r++)
                {
      
                       // Rows whose tax code is blank after trimming are skipped. Rows with a name
                       // but no tax code are dropped without any message.
                       if ( Convert.ToString((range.Cells[r, 2] as Microsoft.Office.Interop.Excel.Range).Value2).ToString().Trim() != "")
                       {
                        DataRow dr = dt.NewRow();

                        dr["Matricola"] = "";
                        dr["Cognome"] = (string)(range.Cells[r, 1] as Microsoft.Office.Interop.Excel.Range).Value2;
                        dr["Nome"] = "";
                        dr["CodiceFiscale"] = (string)(range.Cells[r, 2] as Microsoft.Office.Interop.Excel.Range).Value2;
                        dr["Email"] = "";
                        dr["PEC"] = "";

                        dt.Rows.Add(dr);
                    }

                }

                xlWorkBook.Close(misValue, misValue, misValue);
                if (Marshal.IsComObject(xlWorkSheet)) Marshal.ReleaseComObject(xlWorkSheet);

                return dt;

            }
            catch (Exception ex)
            {
                System.Diagnostics.Process[] proc = System.Diagnostics.Process.GetProcessesByName("Excel");
                foreach (System.Diagnostics.Process pro in proc)
                {
                    if (excelPreesistenti.Contains(pro.Id)) continue;
                    pro.Kill();
                    System.Threading.Thread.Sleep(200);
                }

                throw new Exception(ex.Message);
            }
        }

 
    }
}
