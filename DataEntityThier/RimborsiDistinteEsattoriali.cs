/*
 * Validates refund entries from tax-collection distinte and turns them into XML documents that
 * describe an insert, update or delete of one RimborsoDistEsat row. It also supplies the select,
 * join and ordering strings for the refunds grid. Inputs arrive as a Hashtable keyed by lowercase
 * form field names and by m-prefixed keys that carry roll, distinta and record identifiers.
 * controlloDati checks fields that the insert and update generators later normalize, but neither
 * generator calls it, so validation is a separate step. query is the only member that reads the
 * database: it fetches a single TestaDistEsat header row through DataInterface.
 */
using System;
using System.Collections;
using System.Data;
using System.Xml.Linq;

namespace DataEntityThier
{
    /// <summary>
    /// Classe di interfaccia ai dati, gestione riveruti dalle Distinte Esatotriali
    /// </summary>
   

    public class RimborsiDistinteEsattoriali : ITable
    {
        /// <summary>
        /// Shared by validation, which calls IsDate, and by the insert and update generators, which
        /// pass every raw field value through util.normalize together with a type name.
        /// </summary>
        UtilitiesSupport util = new UtilitiesSupport();
        /// <summary>
        /// Used only by query, to read the distinta header.
        /// </summary>
        private DataInterface _dataInterface = new DataInterface();

        /// <summary>
        /// controllo dei dati delle riscossioni delle distinte esattoriali
        /// </summary>
        public bool controlloDati(Hashtable item, out string message, out string focusname, out bool warning)
        {
            // warning is assigned false on every path, so this validator reports only blocking
            // errors and never a warning.
            warning = false;
            // Checks run in a fixed order and return at the first failure, so the caller gets one
            // message and one focusname at a time; focusname names the form field that should
            // receive focus.
            if (!util.IsDate(item["datarimborso"].ToString(), true))
            {
                message = "Data rimborso mancante o errata";
                focusname = "datarimborso";
                return false;
            }

            // The mandate year is optional: a blank value skips both year checks, while any text
            // that is present must pass them.
            if (item["annomandato"].ToString().Trim() != "")
            {
                // Length is measured after trimming, so "24" or " 202 " is rejected before any
                // numeric conversion. The next branch needs both the mandate year and mIdAnnoRuolo
                // to be whole numbers within Int16 range for Convert.ToInt16.
                if (item["annomandato"].ToString().Trim().Length < 4)
                {
                    message = "Anno (ordinativo) non corretto";
                    focusname = "annomandato";
                    return false;
                }
                else if (Convert.ToInt16(item["annomandato"]) < Convert.ToInt16(item["mIdAnnoRuolo"]))
                {
                    // For example, annomandato 2022 against a roll year mIdAnnoRuolo of 2023 fails
                    // here, while 2023 or later passes.
                    message = "L'anno (ordinativo) non può essere inferiore all'anno ruolo";
                    focusname = "annomandato";
                    return false;
                }
            }
            // The blank test comes first so that || short-circuits and Convert.ToDecimal is never
            // given an empty string. Zero or negative totals, such as "0" or "-5", are also
            // rejected.
            if (item["totalesoggetto"].ToString().Trim() == "" || Convert.ToDecimal(item["totalesoggetto"]) <= 0)
            {
                message = "Totale Soggetto mancante o errato";
                focusname = "totalesoggetto";
                return false;
            }
            // Out parameters must be assigned on every path; on success, message and focusname are
            // both empty.
            message = "";
            focusname = "";
            warning = false;
            return true;
        }
        public bool controlloDatiTab(Hashtable item, out string message, out string focusnam, out bool warning)
        {
            throw new NotImplementedException();
        }

        public bool generaXmlInsert(Hashtable item, out XDocument xsql, out string message)
        {
            try
            {
                // A single table1 element with no primarykeyvalue. The values attribute names the
                // same columns, in the same order, as the itemvalue children below. DataDistinta
                // and DataRimborso are normalized as datetime but declared with type string. Any
                // key missing from item makes ToString throw, and the catch turns that into a
                // false result.
                xsql = new XDocument(
                     new XElement("row",
                            new XElement("table1",
                                new XAttribute("name", "RimborsoDistEsat"),
                                new XAttribute("action", "insert"),
                                new XAttribute("primarykeyname", "IdRimborsoDistEsat"),
                                new XAttribute("primarykeytype", "int32"),  //numerica primary key
                                new XAttribute("auto", "yes"),  //autonumerazione lato database, da inserire sempre per le tabelle di nuova creazione 
                                new XAttribute("values", "(AnnoRuolo, TipoRuolo, ProvinciaCNE, ComuneCNE, DataDistinta, ProgressivoDistinta, IdDatiIscritto, AnnoCompetenza, Imposta, Mora, Interessi, Compenso, Iva, TotaleSoggetto, AnnoMandato, NumeroMandato, ProgressivoMandato, DataRimborso)"),
                                new XElement("itemvalue", new XAttribute("itemname", "AnnoRuolo"), new XAttribute("value", util.normalize(item["mIdAnnoRuolo"].ToString(), "int32")), new XAttribute("type", "int32")),
                                new XElement("itemvalue", new XAttribute("itemname", "TipoRuolo"), new XAttribute("value", util.normalize(item["mIdTipoRuolo"].ToString(), "string")), new XAttribute("type", "string")),
                                new XElement("itemvalue", new XAttribute("itemname", "ProvinciaCNE"), new XAttribute("value", util.normalize(item["mIDProvinciaCNE"].ToString().Trim(), "int32")), new XAttribute("type", "int32")),
                                new XElement("itemvalue", new XAttribute("itemname", "ComuneCNE"), new XAttribute("value", util.normalize(item["mIDComuneCNE"].ToString().Trim(), "int32")), new XAttribute("type", "int32")),
                                new XElement("itemvalue", new XAttribute("itemname", "DataDistinta"), new XAttribute("value", util.normalize(item["mIdDataDistinta"].ToString().Trim(), "datetime")), new XAttribute("type", "string")),
                                new XElement("itemvalue", new XAttribute("itemname", "ProgressivoDistinta"), new XAttribute("value", util.normalize(item["mIdProgressivoDistinta"].ToString(), "int32")), new XAttribute("type", "int32")),
                                new XElement("itemvalue", new XAttribute("itemname", "IdDatiIscritto"), new XAttribute("value", util.normalize(item["mIdDatiIscritto"].ToString(), "int32")), new XAttribute("type", "int32")),
                                new XElement("itemvalue", new XAttribute("itemname", "AnnoCompetenza"), new XAttribute("value", util.normalize(item["annocompetenza"].ToString(), "int32")), new XAttribute("type", "int32")),
                                new XElement("itemvalue", new XAttribute("itemname", "Imposta"), new XAttribute("value", util.normalize(item["imposta"].ToString(), "float")), new XAttribute("type", "float")),
                                new XElement("itemvalue", new XAttribute("itemname", "Mora"), new XAttribute("value", util.normalize(item["mora"].ToString(), "float")), new XAttribute("type", "float")),
                                new XElement("itemvalue", new XAttribute("itemname", "Interessi"), new XAttribute("value", util.normalize(item["interessi"].ToString(), "float")), new XAttribute("type", "float")),
                                new XElement("itemvalue", new XAttribute("itemname", "Compenso"), new XAttribute("value", util.normalize(item["compenso"].ToString(), "float")), new XAttribute("type", "float")),
                                new XElement("itemvalue", new XAttribute("itemname", "Iva"), new XAttribute("value", util.normalize(item["iva"].ToString(), "float")), new XAttribute("type", "float")),
                                new XElement("itemvalue", new XAttribute("itemname", "TotaleSoggetto"), new XAttribute("value", util.normalize(item["totalesoggetto"].ToString(), "float")), new XAttribute("type", "float")),
                                new XElement("itemvalue", new XAttribute("itemname", "AnnoMandato"), new XAttribute("value", util.normalize(item["annomandato"].ToString(), "int32")), new XAttribute("type", "int32")),
                                new XElement("itemvalue", new XAttribute("itemname", "NumeroMandato"), new XAttribute("value", util.normalize(item["numeromandato"].ToString(), "int32")), new XAttribute("type", "int32")),
                                new XElement("itemvalue", new XAttribute("itemname", "ProgressivoMandato"), new XAttribute("value", util.normalize(item["progressivomandato"].ToString().Trim(), "int32")), new XAttribute("type", "int32")),
                                new XElement("itemvalue", new XAttribute("itemname", "DataRimborso"), new XAttribute("value", util.normalize(item["datarimborso"].ToString().Trim(), "datetime")), new XAttribute("type", "string"))
                            )));
                message = "";
                return true;
            }
            catch (Exception Exc)
            {
                // On any exception the document is discarded and xsql is set to null, so the
                // returned flag must be tested before xsql is used.
                message = Exc.Message;
                xsql = null;
                return false;
            }
        }

        public bool generaXmlUpdate(Hashtable item, DataRow dr, out XDocument xsql, out string message)
        {
            try
            {
                // Only the amounts, the mandate fields and the refund date are rewritten.
                // AnnoRuolo, TipoRuolo, ProvinciaCNE, ComuneCNE, DataDistinta,
                // ProgressivoDistinta, IdDatiIscritto and AnnoCompetenza keep their stored values.
                // The row is located by mIdRimborsoDistEsat, passed as text without normalization,
                // and values stays empty because the columns come from the itemvalue children.
                xsql = new XDocument(
                     new XElement("row",
                            new XElement("table1",
                                new XAttribute("name", "RimborsoDistEsat"),
                                new XAttribute("action", "update"),
                                new XAttribute("nkeyaggiuntive", "0"),
                                new XAttribute("primarykeyname", "IdRimborsoDistEsat"),
                                new XAttribute("primarykeyvalue", item["mIdRimborsoDistEsat"].ToString()),
                                new XAttribute("primarykeytype", "int32"),  //numerica primary key
                                new XAttribute("values", ""),
                                new XElement("itemvalue", new XAttribute("itemname", "Imposta"), new XAttribute("value", util.normalize(item["imposta"].ToString(), "float")), new XAttribute("type", "float")),
                                new XElement("itemvalue", new XAttribute("itemname", "Mora"), new XAttribute("value", util.normalize(item["mora"].ToString(), "float")), new XAttribute("type", "float")),
                                new XElement("itemvalue", new XAttribute("itemname", "Interessi"), new XAttribute("value", util.normalize(item["interessi"].ToString(), "float")), new XAttribute("type", "float")),
                                new XElement("itemvalue", new XAttribute("itemname", "Compenso"), new XAttribute("value", util.normalize(item["compenso"].ToString(), "float")), new XAttribute("type", "float")),
                                new XElement("itemvalue", new XAttribute("itemname", "Iva"), new XAttribute("value", util.normalize(item["iva"].ToString(), "float")), new XAttribute("type", "float")),
                                new XElement("itemvalue", new XAttribute("itemname", "TotaleSoggetto"), new XAttribute("value", util.normalize(item["totalesoggetto"].ToString(), "float")), new XAttribute("type", "float")),
                                new XElement("itemvalue", new XAttribute("itemname", "AnnoMandato"), new XAttribute("value", util.normalize(item["annomandato"].ToString(), "int32")), new XAttribute("type", "int32")),
                                new XElement("itemvalue", new XAttribute("itemname", "NumeroMandato"), new XAttribute("value", util.normalize(item["numeromandato"].ToString(), "int32")), new XAttribute("type", "int32")),
                                new XElement("itemvalue", new XAttribute("itemname", "ProgressivoMandato"), new XAttribute("value", util.normalize(item["progressivomandato"].ToString().Trim(), "int32")), new XAttribute("type", "int32")),
                                new XElement("itemvalue", new XAttribute("itemname", "DataRimborso"), new XAttribute("value", util.normalize(item["datarimborso"].ToString().Trim(), "datetime")), new XAttribute("type", "string"))
                            )));
                message = "";
                return true;
            }
            catch (Exception Exc)
            {
                // Same failure contract as the insert: message carries the exception text and xsql
                // is null.
                message = Exc.Message;
                xsql = null;
                return false;
            }
        }

        public bool generaXmlDelete(Hashtable item, out XDocument xsql, out string message)
        {
            try
            {
                // A delete needs only the table name, the action and the key from
                // mIdRimborsoDistEsat, so no itemvalue children are added and no other field of
                // item is read.
                xsql = new XDocument(
                     new XElement("row",
                            new XElement("table1",
                                new XAttribute("name", "RimborsoDistEsat"),
                                new XAttribute("action", "delete"),
                                new XAttribute("nkeyaggiuntive", "0"),
                                new XAttribute("primarykeyname", "IdRimborsoDistEsat"),
                                new XAttribute("primarykeytype", "int32"),  //numerica primary key
                                new XAttribute("primarykeyvalue", item["mIdRimborsoDistEsat"].ToString())
                            )));
                message = "";
                return true;
            }
            catch (Exception Exc)
            {
                message = Exc.Message;
                xsql = null;
                return false;
            }
        }

        /// <summary>
        /// query per la gride intersse con l'operazione
        /// </summary>
        /// <param name="tabella">la tabela da intersessare</param>
        /// <returns>la stringa contenente la query</returns>
        public generaQuery generaQueryGrid(string tabella)
        {
            // The four query parts are filled in here and returned without being run.
            generaQuery gQ = new generaQuery();
            // Both dates go through dbo.CNV_DATA_NORMAL and are aliased back to their column
            // names, and surname and first name are right-trimmed. A TipoRuolo of 'O' is shown as
            // Ordinario, and any other value, NULL included, as Suppletivo. IdRimborsoDistEsat is
            // selected last, which gives each grid row its record key.
            gQ.itemName = "AnnoCompetenza,dbo.CNV_DATA_NORMAL(RimborsoDistEsat.DataRimborso) as DataRimborso, dbo.CNV_DATA_NORMAL(RimborsoDistEsat.DataDistinta) as DataDistinta," +
                "rtrim(Cognome) as Cognome, " +
                "rtrim(Nome) as Nome,Matricola," +
                "RimborsoDistEsat.AnnoMandato, RimborsoDistEsat.NumeroMandato, RimborsoDistEsat.ProvinciaCNE, RimborsoDistEsat.ComuneCNE," +
                "RimborsoDistEsat.AnnoRuolo,  CASE WHEN RimborsoDistEsat.TipoRuolo = 'O' THEN 'Ordinario' ELSE 'Suppletivo' END AS TipoRuolo, " +
                " RimborsoDistEsat.ProgressivoDistinta as Prog,Imposta, Mora,Interessi, Compenso, Iva, TotaleSoggetto, RimborsoDistEsat.ProgressivoMandato, RimborsoDistEsat.IdRimborsoDistEsat";
            // The LEFT JOINs keep refunds whose IdDatiIscritto has no matching registrant, or
            // whose registrant has no person record; such rows show NULL surname and name.
            gQ.tableName = "RimborsoDistEsat LEFT JOIN DatiIscritto ON RimborsoDistEsat.IdDatiIscritto = DatiIscritto.IdDatiIscritto " +
                "LEFT JOIN AnagraficaPersona ON DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica";
            // No filter, so every refund row is listed.
            gQ.whereCond = "";
            // Newest distinta first, then roll year descending, then the type and the name columns
            // ascending.
            gQ.orderBy = "DataDistinta DESC, AnnoRuolo desc, TipoRuolo asc, Cognome asc, Nome asc";

            return gQ;
        }

        public DataRow query(string azioni, string where)
        {
            // Reads the TestaDistEsat header selected by where and returns only the first row of
            // the result. If where matches nothing, Rows[0] throws IndexOutOfRangeException to the
            // caller, since this method has no try block.
            return _dataInterface.returnData("TestaDistEsat.ProvinciaCNE,TestaDistEsat.ComuneCNE,TestaDistEsat.AnnoRuolo, TipoRuolo," +
                "dbo.CNV_DATA_NORMAL(TestaDistEsat.DataDistinta) as DataDistinta, TestaDistEsat.ProgressivoDistinta,TotaleDistinta," +
                "AnnoReversale,NumeroReversale, ProgressivoReversale", "TestaDistEsat", where, "").Rows[0];
        }
    }
}
