/*
 * Checks the dates of a request to cancel a professional company from the register, and turns that
 * request into an XML batch of three database writes. Form values arrive in a Hashtable keyed by
 * lowercase field names. The registration start date, datadecorrenzaiscrizione, appears to come
 * from the row that query reads. controlloDati and generaXmlInsert both parse it. generaXmlInsert
 * repeats none of the date checks, so bad dates reaching it surface only as a caught exception and
 * a false result. The other interface members throw NotImplementedException.
 */
using System;
using System.Data;
using System.Xml.Linq;
using DataAccessTier;
using System.Collections;

namespace DataEntityThier
{
    public class CancellazioneAlboSocProf :ITable
    {
        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure, returning false with a
        /// user message and the name of the field to focus. warning is false on every path. A
        /// missing key or a value that cannot be converted throws, and the catch reports the
        /// exception text against datadelibera whichever field caused it.
        /// </summary>
        public bool controlloDati(System.Collections.Hashtable item, out string message, out string focusname, out bool warning)
        {
            try
            {
                warning = false;
                if (!util.IsDate(item["datadelibera"].ToString(), true))
                {
                    message = "Campo non valorizzato o errato";
                    focusname = "datadelibera";
                    return false;
                }
                // The decision date may not precede the start of the current registration.
                // Example: a decision in January 2020 against a registration from March 2020
                // fails. datadecorrenzaiscrizione gets no IsDate check, so a bad value throws
                // here.
                if (Convert.ToDateTime(item["datadelibera"].ToString()) < Convert.ToDateTime(item["datadecorrenzaiscrizione"].ToString()))
                {
                    message = "Data delibera minore della data di iscrizione";
                    focusname = "datadelibera";
                    return false;
                }
                if (!util.IsDate(item["datadecorrenza"].ToString(), false))
                {
                    message = "Campo non valorizzato o errato";
                    focusname = "datadecorrenza";
                    return false;
                }
                // Only reason codes 5 and 6 may have a decision date earlier than the effective
                // date. Example: code 3 with a decision in March and an effective date in May is
                // rejected, while code 5 with the same dates passes. A reason that is not numeric
                // throws and lands in the catch.
                if ((Convert.ToInt32(item["cbomotivovariazione"].ToString().Trim()) != 5) && (Convert.ToInt32(item["cbomotivovariazione"].ToString().Trim()) != 6) && (Convert.ToDateTime(item["datadelibera"].ToString()) < Convert.ToDateTime(item["datadecorrenza"].ToString()))) 
                {
                    message = "La data delibera può essere antecedente alla data decorrenza solo per un provvedimento disciplinare";
                    focusname = "datadelibera";
                    return false;
                }
                message = "";
                focusname = "";
                warning = false;
                return true;
            }
            catch (Exception ex)
            {
                message = ex.Message;
                focusname = "datadelibera";
                warning = false;
                return false;
            }
        }
        public bool controlloDatiTab(System.Collections.Hashtable item, out string message, out string focusnam, out bool warning)
        {
            throw new System.NotImplementedException();
        }
        /// <summary>
        /// Builds a document whose root element, row, holds table1, table2 and table3. Each one
        /// names a target table, an action and its key columns, plus itemvalue children giving
        /// column name, normalized value and type. On success it returns true with an empty
        /// message. On any exception it returns false with xsql set to null and the exception text.
        /// </summary>
        public bool generaXmlInsert(System.Collections.Hashtable item, out System.Xml.Linq.XDocument xsql, out string message)
        {
            try
            {
                string _datacancellazione;
                // Picks the end date for the history row being closed. If the requested effective
                // date is earlier than the registration start, the mDataSistema value is used
                // instead; otherwise the effective date itself is used. Example: an effective date
                // in February 2020 with registration in March 2020 takes mDataSistema.
                if (Convert.ToDateTime(item["datadecorrenza"].ToString())<Convert.ToDateTime(item["datadecorrenzaiscrizione"].ToString()))
                    _datacancellazione = item["mDataSistema"].ToString();
                else
                    _datacancellazione = item["datadecorrenza"].ToString();
                // table1 sets the new legal position on DatiSocProf. table2 finds the current
                // history row by three keys: company id, registration start date, and the previous
                // position mPosizioneCorr rather than the new one. nkeyaggiuntive counts the keys
                // beyond the first: 0 for table1, and 2 for table2 to match primarykeyname1 and
                // primarykeyname2. It then sets datatermine on that row. table3 inserts the new
                // history row, starting at datadecorrenza and carrying the new position, the
                // decision data, the college, the reason and sequotadovuta.
                xsql = new XDocument(
                    new object[]{                    
                    new XElement("row", new object[]{
                    new XElement("table1",//<!-- update anag soc prof -->
                       new XAttribute("name","DatiSocProf"),
                       new XAttribute("action", "update"),
                       new XAttribute("nkeyaggiuntive", "0"),
                       new XAttribute("primarykeyname", "IdDatiSocProf"),
                       new XAttribute("primarykeyvalue", item["mIdDatiSocProf"].ToString()),
                       new XAttribute("primarykeytype", "int32"),
                       new XElement("itemvalue",
                           new XAttribute("itemname","tipoposizionegiuridica"),   
                           new XAttribute("value", util.normalize(item["cboposizionegiuridica"].ToString().Trim(),"string")),
                           new XAttribute("type","string")
                        )
                    ),
                    new XElement("table2",//<!-- update var giuri soc prof per cancellazione albo-->
                       new XAttribute("name","VarGiuriSocProf"),
                       new XAttribute("action", "update"),
                       new XAttribute("nkeyaggiuntive", "2"),
                       new XAttribute("primarykeyname", "IdDatiSocProf"),
                       new XAttribute("primarykeyvalue", item["mIdDatiSocProf"].ToString()),
                       new XAttribute("primarykeytype", "int32"),
                       new XAttribute("primarykeyname1", "datadecorrenza"),
                       new XAttribute("primarykeyvalue1", util.normalize(item["datadecorrenzaiscrizione"].ToString(),"datetime")),
                       new XAttribute("primarykeytype1", "string"),
                       new XAttribute("primarykeyname2", "TipoPosizioneGiuridica"),
                       new XAttribute("primarykeyvalue2", item["mPosizioneCorr"].ToString()),
                       new XAttribute("primarykeytype2", "string"),
                       new XAttribute("values", ""),
                       new XElement("itemvalue",
                           new XAttribute("itemname","datatermine"),   
                           new XAttribute("value", util.normalize(_datacancellazione.ToString(),"datetime")),
                           new XAttribute("type","string")
                        )
                    ),
                     new XElement("table3",//<!-- insert var giuri soc prof -->
                       new XAttribute("name","VarGiuriSocProf"),
                       new XAttribute("action", "insert"),
                       new XAttribute("primarykeyname", "IdDatiSocProf"),
                       new XAttribute("primarykeytype", "int32"),                       
                       new XAttribute("auto", "none"),
                       new XAttribute("values", "(IdDatiSocProf,datadecorrenza,tipoposizionegiuridica,matricola,datadelibera,numerodelibera,IdCollegi,IdMotivoVariazione, SeQuotaDovuta)"),
                       new XElement("itemvalue",
                           new XAttribute("itemname","IdDatiSocProf"),   
                           new XAttribute("value", item["mIdDatiSocProf"].ToString()),
                           new XAttribute("type","int32")
                        ),
                        new XElement("itemvalue",
                           new XAttribute("itemname","datadecorrenza"),   
                           new XAttribute("value", util.normalize(item["datadecorrenza"].ToString(),"datetime")),
                           new XAttribute("type","string")
                        ),
                        new XElement("itemvalue",
                           new XAttribute("itemname","tipoposizionegiuridica"),   
                           new XAttribute("value", util.normalize(item["cboposizionegiuridica"].ToString().Trim(),"string")),
                           new XAttribute("type","string")
                        ),
                        new XElement("itemvalue",
                           new XAttribute("itemname","matricola"),   
                           new XAttribute("value", util.normalize(item["matricola"].ToString().Trim(), "int32")),
                           new XAttribute("type","int32")
                        ),
                        new XElement("itemvalue",
                           new XAttribute("itemname","datadelibera"),   
                           new XAttribute("value", util.normalize(item["datadelibera"].ToString(),"datetime")),
                           new XAttribute("type","string")
                         ),
                         new XElement("itemvalue",
                           new XAttribute("itemname","numerodelibera"),   
                           new XAttribute("value", util.normalize(item["numerodelibera"].ToString().Trim(), "int32")),
                           new XAttribute("type","int32")
                         ),
                         new XElement("itemvalue",
                           new XAttribute("itemname","IdCollegi"),   
                           new XAttribute("value", util.normalize(item["cbocollegio"].ToString().Trim(),"int32ID")),
                           new XAttribute("type","int32")
                         ),
                         new XElement("itemvalue",
                           new XAttribute("itemname","IdMotivoVariazione"),   
                           new XAttribute("value", util.normalize(item["cbomotivovariazione"].ToString().Trim(), "int32")),
                           new XAttribute("type","int32")
                         ),
                         new XElement("itemvalue",
                           new XAttribute("itemname","sequotadovuta"),   
                           new XAttribute("value", util.normalize(item["sequotadovuta"].ToString().Trim(), "string")),
                           new XAttribute("type","string")
                         )
                    ) 
                   })   
            }
                );
                message = "";
                return true;
            }
            catch (Exception ex)
            {
                message = ex.Message;
                xsql = null;
                return false;
            }
        }
        public bool generaXmlUpdate(System.Collections.Hashtable item, System.Data.DataRow dr, out System.Xml.Linq.XDocument xsql, out string message)
        {
            throw new System.NotImplementedException();
        }
        public bool generaXmlDelete(System.Collections.Hashtable item, out System.Xml.Linq.XDocument xsql, out string message)
        {

            throw new System.NotImplementedException();
        }
        public generaQuery generaQueryGrid(string tabella)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Only the action iscrittistp is handled; any other value returns null. The join keeps
        /// only history rows whose position matches the company's current position. The IN subquery
        /// then keeps the row with the latest DataDecorrenza, exposed as DataDecorrenzaIscrizione.
        /// The caller's where text is placed in front of the AND, so it must be a complete
        /// condition. Rows[0] throws IndexOutOfRangeException when nothing matches.
        /// </summary>
        public DataRow query(string azioni, string where)
        {            
            switch (azioni)
            {
                case "iscrittistp":// lettura singola
                    return _dataInterface.returnData("DatiSocProf.*,AnagraficaPersona.IdAnagrafica,DenominazioneAna, CodiceFiscale,dbo.CNV_DATA_NORMAL(DataRichiesta) as DataRichiesta,dbo.CNV_DATA_NORMAL(VarGiuriSocProf.DataDecorrenza) as DataDecorrenzaIscrizione", "DatiSocProf inner join AnagraficaPersona on DatiSocProf.IdAnagrafica = AnagraficaPersona.IdAnagrafica INNER JOIN VarGiuriSocProf ON DatiSocProf.IdDatiSocProf = dbo.VarGiuriSocProf.IdDatiSocProf  AND DatiSocProf.TipoPosizioneGiuridica = VarGiuriSocProf.TipoPosizioneGiuridica ", where + " AND VarGiuriSocProf.DataDecorrenza IN(SELECT  MAX(DataDecorrenza) AS Expr1 FROM VarGiuriSocProf AS Dv  WHERE VarGiuriSocProf.IdDatiSocProf = IdDatiSocProf  AND (TipoPosizioneGiuridica = VarGiuriSocProf.TipoPosizioneGiuridica))", "").Rows[0];
                default :
                    break;
            }
            return null;
        }
        private DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Supplies IsDate for the checks and normalize, which formats each value in the XML by the
        /// type name given.
        /// </summary>
        UtilitiesSupport util = new UtilitiesSupport();
        Algorithms algorithms = new Algorithms();
    }
}
