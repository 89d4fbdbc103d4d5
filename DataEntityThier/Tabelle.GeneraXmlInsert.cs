/*
 * Turns a Hashtable of form values into an XML description of an insert into one of a fixed set of
 * lookup and parameter tables. The entry under "tabella" picks a switch case, and each case reads
 * its own keys from the Hashtable. Most values pass through util.normalize with a type tag. Each
 * case builds a row element holding a table1 element, whose attributes give the target table, the
 * insert action, the key column and its type, the "auto" flag and an optional column list, with
 * one itemvalue child per column. One case also appends numbered detail tables read from a
 * DataGridView carried in the Hashtable, and the result leaves through the out parameters plus a
 * success flag.
 */
using System;
using System.Collections;
using System.Xml.Linq;
using System.Windows.Forms;
using DataAccessTier;

namespace DataEntityThier
{
    public partial class Tabelle:ITable
    {
        /// <summary>
        /// Returns true with xsql filled and message empty when the table name matches a case and
        /// every value that case reads can be read. Otherwise it returns false with xsql null. Both
        /// out parameters are assigned on every path, so callers may read them after any return. A
        /// false with an empty message means the name matched no case. A false with a message means
        /// an exception was caught while reading the Hashtable or building the XML, and message
        /// holds that exception's text.
        /// </summary>
        public bool generaXmlInsert(Hashtable item, out XDocument xsql, out string message)
        {
            // The try covers the whole body, including the lookup of "tabella". A failure
            // anywhere, such as a null entry, a wrong cast or a missing grid column, ends as a
            // false return instead of escaping to the caller.
            try
            {                
                // The Hashtable indexer yields null for an absent key, and ToString on null throws
                // NullReferenceException. So a missing "tabella" entry, or a null item, goes
                // straight to the catch and comes back as false with the exception text.
                string tabella = item["tabella"].ToString();

                // The switch compares the whole string exactly and case-sensitively.
                // "TipoAttivita" selects its case, but "tipoattivita" or "TipoAttivita " with a
                // trailing space matches nothing and falls through to the false return at the end.
                switch (tabella)
                {
                    // auto is "no" here, so the caller's idmotivovariazione value is sent as the
                    // key column. The two flag columns skip util.normalize and carry the raw
                    // ToString text of the Hashtable entries, so a bool entry arrives as "True" or
                    // "False". None of the four values is trimmed.
                    case "TipoMotivoVariazione":
                        {
                            //Mi rivolgo alla tabella relativa Tipo motivo variazione
                            xsql = new XDocument(new XElement("row", new XElement("table1",
      new XAttribute("name", "TipoMotivoVariazione"),
      new XAttribute("action", "insert"),
      new XAttribute("primarykeyname", "IdMotivoVariazione"),      
      new XAttribute("primarykeytype", "int32"),
      new XAttribute("auto", "no"),
      new XAttribute("values", ""),
      new XElement("itemvalue",
        new XAttribute("itemname", "IdMotivoVariazione"), 
        new XAttribute("value", util.normalize(item["idmotivovariazione"].ToString(), "string")),
        new XAttribute("type", "int32")),
      new XElement("itemvalue",
        new XAttribute("itemname", "descrizione"),
        new XAttribute("value", util.normalize(item["descrizione"].ToString(), "string")),
        new XAttribute("type", "string")),
      new XElement("itemvalue",
        new XAttribute("itemname", "utilizzoalbo"),
        new XAttribute("value", item["utilizzoalbo"].ToString()),
        new XAttribute("type", "bit")),
      new XElement("itemvalue",
        new XAttribute("itemname", "utilizzoregistro"),
        new XAttribute("value", item["utilizzoregistro"].ToString()),
        new XAttribute("type", "bit")))));

                            // Every case ends the same way, with an empty message and true, so
                            // callers must decide success from the returned bool rather than from
                            // the message.
                            message = "";
                            return true;
                        }

                    // The name attribute is written in lower case ("tabellacontributi") even
                    // though the case label is mixed case. Whatever runs the document receives the
                    // lower-case form. The key column annocontributo is supplied by the caller.
                    // The case reads seventeen Hashtable entries, and one absent entry throws
                    // before xsql is assigned. In that case no partial document is returned.
                    case "TabellaContributi":
                        {
                            //Mi rivolgo alla tabella relativa alla tabella contributi
                            xsql = new XDocument(new XElement("row", new XElement("table1",
      new XAttribute("name", "tabellacontributi"),
      new XAttribute("action", "insert"),
      new XAttribute("primarykeyname", "annocontributo"),
      new XAttribute("primarykeytype", "int32"),
      new XAttribute("auto", "no"),
      new XAttribute("values", ""),
      new XElement("itemvalue",
        new XAttribute("itemname", "annocontributo"),
        new XAttribute("value", util.normalize(item["annocontributo"].ToString(), "int32")),
        new XAttribute("type", "int32")),
      new XElement("itemvalue",
        new XAttribute("itemname", "quotaassociativaiscritti"),
        new XAttribute("value", util.normalize(item["quotaassociativaiscritti"].ToString(), "float")),
        new XAttribute("type", "float")),
      new XElement("itemvalue",
        new XAttribute("itemname", "quotaassociativapraticanti"),
        new XAttribute("value", util.normalize(item["quotaassociativapraticanti"].ToString(), "float")),
        new XAttribute("type", "float")),
      new XElement("itemvalue",
        new XAttribute("itemname", "quotaassociativaes"),
        new XAttribute("value", util.normalize(item["quotaassociativaes"].ToString(), "float")),
        new XAttribute("type", "float")),
      new XElement("itemvalue",
        new XAttribute("itemname", "quotaiscrizione"),
        new XAttribute("value", util.normalize(item["quotaiscrizione"].ToString(), "float")),
        new XAttribute("type", "float")),
        new XElement("itemvalue",
        new XAttribute("itemname", "quotaiscrizionepraticanti"),
        new XAttribute("value", util.normalize(item["quotaiscrizionepraticanti"].ToString(), "float")),
        new XAttribute("type", "float")),
        new XElement("itemvalue",
        new XAttribute("itemname", "quotaiscrizionees"),
        new XAttribute("value", util.normalize(item["quotaiscrizionees"].ToString(), "float")),
        new XAttribute("type", "float")),
        new XElement("itemvalue",
        new XAttribute("itemname", "quotatessera"),
        new XAttribute("value", util.normalize(item["quotatessera"].ToString(), "float")),
        new XAttribute("type", "float")),
        new XElement("itemvalue",
        new XAttribute("itemname", "quotatimbro"),
        new XAttribute("value", util.normalize(item["quotatimbro"].ToString(), "float")),
        new XAttribute("type", "float")),
        new XElement("itemvalue",
        new XAttribute("itemname", "quotarilasciocertif"),
        new XAttribute("value", util.normalize(item["quotarilasciocertif"].ToString(), "float")),
        new XAttribute("type", "float")),
        new XElement("itemvalue",
        new XAttribute("itemname", "quotaspesesospensione"),
        new XAttribute("value", util.normalize(item["quotaspesesospensione"].ToString(), "float")),
        new XAttribute("type", "float")),
        new XElement("itemvalue",
        new XAttribute("itemname", "datalimiscritti"),
        new XAttribute("value", util.normalize(item["datalimiscritti"].ToString(), "datetime")),
        new XAttribute("type", "string")),
        new XElement("itemvalue",
        new XAttribute("itemname", "datalimes"),
        new XAttribute("value", util.normalize(item["datalimes"].ToString(), "datetime")),
        new XAttribute("type", "string")),
        new XElement("itemvalue",
        new XAttribute("itemname", "percmoraiscritti"),
        new XAttribute("value", util.normalize(item["percmoraiscritti"].ToString(), "float")),
        new XAttribute("type", "float")),
        new XElement("itemvalue",
        new XAttribute("itemname", "percmoraes"),
        new XAttribute("value", util.normalize(item["percmoraes"].ToString(), "float")),
        new XAttribute("type", "float")),
        new XElement("itemvalue",
        new XAttribute("itemname", "quotaassociativastp"),
        new XAttribute("value", util.normalize(item["quotaassociativastp"].ToString(), "float")),
        new XAttribute("type", "float")),
        new XElement("itemvalue",
        new XAttribute("itemname", "quotaiscrizionestp"),
        new XAttribute("value", util.normalize(item["quotaiscrizionestp"].ToString(), "float")),
        new XAttribute("type", "float")))));
                            // Reaching this line means all seventeen lookups succeeded, because a
                            // null entry throws inside the XDocument constructor. The two deadline
                            // dates used the "datetime" tag but are declared with type "string",
                            // so they travel as text in whatever form util.normalize produces.
                            message = "";
                            return true;
                        }


                    // auto is "yes", and no itemvalue names the key column IdBollo, so the
                    // document supplies no key value. Each auto="yes" case in this method pairs
                    // the flag with a key column that has no itemvalue. The start and end dates
                    // follow the same "datetime" tag with "string" type pattern used for the
                    // contribution deadlines.
                    case "TabellaBollo":
                        {
                            // Four itemvalues are built here: two dates, the taxable amount and
                            // the stamp amount. Both amounts use the "float" tag and type.
                            xsql = new XDocument(new XElement("row", new XElement("table1",
                                new XAttribute("name", "TabellaBollo"),
                                new XAttribute("action", "insert"),
                                new XAttribute("primarykeyname", "IdBollo"),
                                new XAttribute("primarykeytype", "int32"),
                                new XAttribute("auto", "yes"),
                                new XAttribute("values", ""),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "datadecorrenza"),
                                    new XAttribute("value", util.normalize(item["datadecorrenza"].ToString(), "datetime")),
                                    new XAttribute("type", "string")),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "datatermine"),
                                    new XAttribute("value", util.normalize(item["datatermine"].ToString(), "datetime")),
                                    new XAttribute("type", "string")),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "imponibile"),
                                    new XAttribute("value", util.normalize(item["imponibile"].ToString(), "float")),
                                    new XAttribute("type", "float")),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "importobollo"),
                                    new XAttribute("value", util.normalize(item["importobollo"].ToString(), "float")),
                                    new XAttribute("type", "float")))));

                            // A null in any of the four entries throws before this line, so true
                            // is returned only when the full document was built.
                            message = "";
                            return true;
                        }
                    // The key column IdParametri has no itemvalue, matching auto="yes". The
                    // Hashtable key "anzianitàminima" contains an accented character and must
                    // match the caller's key character for character. A spelling with a plain "a"
                    // is a different key, reads as null and makes the whole call return false.
                    case "TabellaParametriControlloProfessionista":
                        {
                            // Both count columns use the "int32" tag, and the validity dates use
                            // "datetime" with type "string", as in the stamp table case.
                            xsql = new XDocument(new XElement("row", new XElement("table1",
                                new XAttribute("name", "TabellaParametriControlloProfessionista"),
                                new XAttribute("action", "insert"),
                                new XAttribute("primarykeyname", "IdParametri"),
                                new XAttribute("primarykeytype", "int32"),
                                new XAttribute("auto", "yes"),
                                new XAttribute("values", ""),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "datadecorrenza"),
                                    new XAttribute("value", util.normalize(item["datadecorrenza"].ToString(), "datetime")),
                                    new XAttribute("type", "string")),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "datatermine"),
                                    new XAttribute("value", util.normalize(item["datatermine"].ToString(), "datetime")),
                                    new XAttribute("type", "string")),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "anzianitàminima"),
                                    new XAttribute("value", util.normalize(item["anzianitàminima"].ToString(), "int32")),
                                    new XAttribute("type", "int32")),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "maxpraticantiattivi"),
                                    new XAttribute("value", util.normalize(item["maxpraticantiattivi"].ToString(), "int32")),
                                    new XAttribute("type", "int32")))));

                            // Nothing follows the return inside this block, so the closing brace
                            // and blank lines after it have no effect on control flow.
                            message = "";
                            return true;

                        }


                    // The last column reads the Hashtable key "IdCodiceCausali" with capitals,
                    // while its itemname is lower case. A Hashtable built with the default
                    // constructor compares keys case-sensitively, so the caller must store the
                    // entry under exactly this spelling. That value uses the "stringID" tag while
                    // its declared type is int32.
                    case "TabellaParametriSpeseRevoca":
                        {
                            // The key column idTabellaParametriSpeseRevoca gets no itemvalue
                            // because auto is "yes". The document carries the validity dates, the
                            // expense amount and the causal code reference.
                            xsql = new XDocument(new XElement("row", new XElement("table1",
                             new XAttribute("name", "TabellaParametriSpeseRevoca"),
                             new XAttribute("action", "insert"),
                             new XAttribute("primarykeyname", "idTabellaParametriSpeseRevoca"),
                             new XAttribute("primarykeytype", "int32"),
                             new XAttribute("auto", "yes"),
                             new XAttribute("values", ""),
                             new XElement("itemvalue",
                                new XAttribute("itemname", "datadecorrenza"),
                                new XAttribute("value", util.normalize(item["datadecorrenza"].ToString(), "datetime")),
                                new XAttribute("type", "string")),
                             new XElement("itemvalue",
                                new XAttribute("itemname", "datatermine"),
                                new XAttribute("value", util.normalize(item["datatermine"].ToString(), "datetime")),
                                new XAttribute("type", "string")),
                             new XElement("itemvalue",
                                new XAttribute("itemname", "importospese"),
                                new XAttribute("value", util.normalize(item["importospese"].ToString(), "float")),
                                new XAttribute("type", "float")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "idcodicecausali"),
                                new XAttribute("value", util.normalize(item["IdCodiceCausali"].ToString(), "stringID")),
                                new XAttribute("type", "int32")))));

                            // The success return is only reached after all four entries, including
                            // the capitalised causal code key, were found and converted to text.
                            message = "";
                            return true;
                        }

                    // Three columns are written. The notice day count uses the "int32" tag, the
                    // reason reference uses the "int32ID" tag, and the deprecated flag comes from
                    // the "ckDeprecato" entry's raw ToString text. The key column named in
                    // primarykeyname has no itemvalue even though auto is "no".
                    case "TabellaParametriAlertProvvedimenti":
                        {

                            // The document is built in a local variable and copied to the out
                            // parameter afterwards. If construction throws, the out parameter is
                            // not assigned here, and the catch sets it to null.
                            XDocument xsql2 = new XDocument(new XElement("row", new XElement("table1",
                             new XAttribute("name", "TabellaParametriAlertProvvedimenti"),
                             new XAttribute("action", "insert"),
                             new XAttribute("primarykeyname", "IdTabellaParametriAlertProvvedimenti"),
                             new XAttribute("primarykeytype", "int32"),
                             new XAttribute("auto", "no"),
                             new XAttribute("values", ""),
                             new XElement("itemvalue",
                                new XAttribute("itemname", "GGAttivaAvviso"),
                                new XAttribute("value", util.normalize(item["GGAttivaAvviso"].ToString(), "int32")),
                                new XAttribute("type", "int32")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "IdMotivoVariazione"),
                                new XAttribute("value", util.normalize(item["IdMotivoVariazione"].ToString(), "int32ID")),
                                new XAttribute("type", "int32")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "SeDeprecato"),
                                new XAttribute("value", item["ckDeprecato"].ToString()),
                                new XAttribute("type", "bit")))));

                            // After this assignment xsql and xsql2 refer to the same XDocument
                            // instance, so no copy is made.
                            xsql = xsql2;

                            // The empty message paired with true means success, as in every other
                            // case.
                            message = "";
                            return true;
                        }

                    // The key column IdParametri again has no itemvalue, matching auto="yes". The
                    // only non-date column, ultimocodiceassegnato, is read from the Hashtable and
                    // sent with the "int32" tag, so the caller decides its value.
                    case "TabellaParametriex818":
                        {
                            // The validity dates use the "datetime" tag with type "string", the
                            // same pattern as the other dated parameter tables in this method.
                            xsql = new XDocument(new XElement("row", new XElement("table1",
                            new XAttribute("name", "TabellaParametriex818"),
                            new XAttribute("action", "insert"),
                            new XAttribute("primarykeyname", "IdParametri"),
                            new XAttribute("primarykeytype", "int32"),
                            new XAttribute("auto", "yes"),
                            new XAttribute("values", ""),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "datadecorrenza"),
                                new XAttribute("value", util.normalize(item["datadecorrenza"].ToString(), "datetime")),
                                new XAttribute("type", "string")),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "datatermine"),
                                new XAttribute("value", util.normalize(item["datatermine"].ToString(), "datetime")),
                                new XAttribute("type", "string")),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "ultimocodiceassegnato"),
                                new XAttribute("value", util.normalize(item["ultimocodiceassegnato"].ToString(), "int32")),
                                new XAttribute("type", "int32")))));
                            // Reached only when all three entries were present, since each
                            // ToString runs during construction.
                            message = "";
                            return true;
                        }

                    // The header table1 holds the year, which is the key and is supplied by the
                    // caller, and the number of instalments. numerorate is copied exactly as
                    // given, and nothing here compares it with the number of grid rows added
                    // below.
                    case "TabellaTestaRateizzazionePraticanti":
                        {
                            //Mi rivolgo alla tabella relativa alla testata della rateizzazione praticanti
                            xsql = new XDocument(new XElement("row", new XElement("table1",
      new XAttribute("name", "TabellaTestaRateizzazionePraticanti"),
      new XAttribute("action", "insert"),
      new XAttribute("primarykeyname", "anno"),
      new XAttribute("primarykeytype", "int32"),
      new XAttribute("auto", "no"),
      new XAttribute("values", ""),
      new XElement("itemvalue",
        new XAttribute("itemname", "anno"),
        new XAttribute("value", util.normalize(item["anno"].ToString(), "int32")),
        new XAttribute("type", "int32")),
      new XElement("itemvalue",
        new XAttribute("itemname", "numerorate"),
        new XAttribute("value", util.normalize(item["numerorate"].ToString(), "int32")),
        new XAttribute("type", "int32")))));


                            // xmlRoot is the row element, so each detail table becomes a sibling
                            // of table1 under row rather than a child of it.
                            XElement xmlRoot = xsql.Element("row");
                            // The grid itself is stored in the Hashtable under "dataGridRighe". If
                            // that entry holds another type, the cast throws InvalidCastException.
                            // If it is null, reading Rows throws NullReferenceException. Both end
                            // in the catch, with xsql set to null.
                            DataGridView datagrid = (DataGridView)item["dataGridRighe"];
                            // Rows are visited in index order, and row.Index drives the element
                            // name. With three rows, the details become table2, table3 and table4
                            // after table1. With an empty grid, only the header table is produced.
                            foreach (DataGridViewRow row in datagrid.Rows)
                            {
                                // Each detail element names the detail table, uses Anno as its key
                                // with auto "no", and carries an explicit column list. The list's
                                // order matches the three itemvalues added just below.
                                xmlRoot.Add(
                                    new XElement("table" + (2 + row.Index),
                                        new XAttribute("name", "TabellaDettaglioRateizzazionePraticanti"),
                                        new XAttribute("action", "insert"),
                                        new XAttribute("primarykeyname", "Anno"),
                                        new XAttribute("primarykeytype", "int32"),
                                        new XAttribute("auto", "no"),
                                        new XAttribute("values", "(Anno, ScadenzaGG, importo)")));

                                //mi rivolgo all'xml del singolo elemento
                                XElement root2 = xsql.Element("row");
                                // root2 is the same row element as xmlRoot, and Element returns
                                // the first child with the given name. This finds the table
                                // element added on the previous statement. That add must come
                                // first, or x would be null and the Add below would throw.
                                XElement x = root2.Element("table" + (2 + row.Index));
                                // Every detail repeats the header's anno value, taken from the
                                // Hashtable and not from the grid. ScadenzaGG and importo come
                                // from the row's cells named "scadenzagg" and "importo". A grid
                                // lacking either column makes the Cells lookup throw. A cell whose
                                // Value is null makes ToString throw, and the whole call then
                                // returns false with no document.
                                x.Add(
                                     new XElement("itemvalue",
                                            new XAttribute("itemname", "Anno"),
                                            new XAttribute("value", util.normalize(item["anno"].ToString(), "int32")),
                                            new XAttribute("type", "int32")),
                                    new XElement("itemvalue",
                                           new XAttribute("itemname", "ScadenzaGG"),
                                           new XAttribute("value", util.normalize(row.Cells["scadenzagg"].Value.ToString(), "int32")),
                                           new XAttribute("type", "int32")),
                                     new XElement("itemvalue",
                                            new XAttribute("itemname", "importo"),
                                            new XAttribute("value", util.normalize(row.Cells["importo"].Value.ToString(), "float")),
                                            new XAttribute("type", "float")));

                            }

                            // True is returned only after every grid row has produced its detail
                            // table, so the caller never receives a document with part of the
                            // rows.
                            message = "";
                            return true;

                        }

                    // The key column idCodiceCausali is typed "string" and is supplied by the
                    // caller. Every value in this case is trimmed before normalizing. Ten
                    // itemvalues are produced, and the Hashtable key differs from the itemname for
                    // the legal nature column, which is read from "cbonaturagiuridica".
                    case "TabellaCausaliVer":
                        {
                            //gestione della tipologia
                            string CodTipologia = "";
                            // CodTipologia falls back to the causal code itself when no type was
                            // chosen. A null "cbotipologia" entry uses the trimmed
                            // "idcodicecausali". An entry of "   " also falls back, because it
                            // trims to empty. An entry of " 7 " gives "7".
                            if (item["cbotipologia"]!=null)
                            {
                                // The null check above must come first, because calling ToString
                                // on a null entry would throw instead of falling back.
                                if (item["cbotipologia"].ToString().Trim() != "")
                                {
                                    // The trimmed text is kept, so surrounding spaces never reach
                                    // the "stringID" normalization below.
                                    CodTipologia = item["cbotipologia"].ToString().Trim();
                                }
                                else                                
                                    CodTipologia = item["idcodicecausali"].ToString().Trim();
                            }
                            else
                                CodTipologia = item["idcodicecausali"].ToString().Trim();

                            //Mi rivolgo alla tabella relativa alla tabella TabellaCausaliVer
                            xsql = new XDocument(new XElement("row", new XElement("table1",
                              new XAttribute("name", "TabellaCausaliVer"),
                              new XAttribute("action", "insert"),
                              new XAttribute("primarykeyname", "idCodiceCausali"),
                              new XAttribute("primarykeytype", "string"),
                              new XAttribute("auto", "no"),
                              new XAttribute("values", ""),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "idCodiceCausali"),
                                new XAttribute("value", util.normalize(item["idcodicecausali"].ToString().Trim(), "string")),
                                new XAttribute("type", "string")),
                              new XElement("itemvalue",
                              new XAttribute("itemname", "codicetipologia"),
                                new XAttribute("value", util.normalize(CodTipologia, "stringID")),
                                new XAttribute("type", "int32")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "descrizione"),
                                new XAttribute("value", util.normalize(item["descrizione"].ToString().Trim(), "string")),
                                new XAttribute("type", "string")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "naturagiuridica"),
                                new XAttribute("value", util.normalize(item["cbonaturagiuridica"].ToString().Trim(), "string")),
                                new XAttribute("type", "string")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "CompResidui"),
                                new XAttribute("value", util.normalize(item["compresidui"].ToString().Trim(), "string")),
                                new XAttribute("type", "string")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "capitolo"),
                                new XAttribute("value", util.normalize(item["capitolo"].ToString().Trim(), "string")),
                                new XAttribute("type", "string")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "flagcontrollo"),
                                new XAttribute("value", util.normalize(item["flagcontrollo"].ToString().Trim(), "string")),
                                new XAttribute("type", "string")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "attivoselezione"),
                                new XAttribute("value", util.normalize(item["attivoselezione"].ToString().Trim(), "int32")),
                                new XAttribute("type", "int32")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "AnnoVisibileinStampa"),
                                new XAttribute("value", util.normalize(item["annovisibileinstampa"].ToString().Trim(), "int32")),
                                new XAttribute("type", "int32")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "SeResiduoComeCompetenza"),
                                new XAttribute("value", util.normalize(item["seresiduocomecompetenza"].ToString().Trim(), "int32")),
                                new XAttribute("type", "int32")))));
                            // The codicetipologia column sends CodTipologia with the "stringID"
                            // tag and int32 type. When the fallback was taken, this column carries
                            // the same text as the key column.
                            message = "";
                            return true;
                        }
                    // Eight columns are written, and three Hashtable keys differ from their
                    // itemnames: "bollogenerico" feeds sebollogenerico, "legalenobollo" feeds
                    // selegalenobollo, and "cboformecoge" feeds formapagamentocoge with the
                    // "stringID" tag. The two date bounds use the "datetimenull" tag, which
                    // differs from the "datetime" tag used elsewhere in this method.
                    case "TipoFormePagamento":
                        {
                            //Mi rivolgo alla tabella relativa alla tabella TipoFormePagamento
                            xsql = new XDocument(
                                new XElement("row", new XElement("table1",
                                        new XAttribute("name", "TipoFormePagamento"),
                                        new XAttribute("action", "insert"),
                                        new XAttribute("primarykeyname", "idformepagamento"),
                                        new XAttribute("primarykeytype", "string"),
                                        new XAttribute("auto", "no"),
                                        new XAttribute("values", ""),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "idformepagamento"),
                                        new XAttribute("value", util.normalize(item["idformepagamento"].ToString().Trim(), "string")),
                                        new XAttribute("type", "string")),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "descrizione"),
                                        new XAttribute("value", util.normalize(item["descrizione"].ToString().Trim(), "string")),
                                        new XAttribute("type", "string")),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "sebollogenerico"),
                                        new XAttribute("value", util.normalize(item["bollogenerico"].ToString().Trim(), "string")),
                                        new XAttribute("type", "string")),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "sebollodatadal"),
                                        new XAttribute("value", util.normalize(item["sebollodatadal"].ToString().Trim(), "datetimenull")),
                                        new XAttribute("type", "int32")),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "sebollodataal"),
                                        new XAttribute("value", util.normalize(item["sebollodataal"].ToString().Trim(), "datetimenull")),
                                        new XAttribute("type", "int32")),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "selegalenobollo"),
                                        new XAttribute("value", util.normalize(item["legalenobollo"].ToString().Trim(), "string")),
                                        new XAttribute("type", "string")),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "formapagamentocoge"),
                                        new XAttribute("value", util.normalize(item["cboformecoge"].ToString().Trim(), "stringID")),
                                        new XAttribute("type", "int32")),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "attivoselezione"),
                                        new XAttribute("value", util.normalize(item["attivoselezione"].ToString().Trim(), "int32")),
                                        new XAttribute("type", "int32")))));

                            // Every value read by this case was trimmed before normalizing, and
                            // the key column idformepagamento is supplied by the caller.
                            message = "";
                            return true;
                        }

                    // This case, unlike most here, fills the values attribute with a column list.
                    // Its order, code then description, matches the two itemvalues that follow.
                    case "TipoDipendenzaCumuli":
                        {
                            // Both entries are trimmed, and the code is the caller-supplied string
                            // key.
                            xsql = new XDocument(
                                new XElement("row", new XElement("table1",
                                        new XAttribute("name", "TipoDipendenzaCumuli"),
                                        new XAttribute("action", "insert"),
                                        new XAttribute("primarykeyname", "codicedipendenza"),
                                        new XAttribute("primarykeytype", "string"),
                                        new XAttribute("auto", "no"),
                                        new XAttribute("values", "(CodiceDipendenza, Descrizione)"),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "codicedipendenza"),
                                        new XAttribute("value", util.normalize(item["codicedipendenza"].ToString().Trim(), "string")),
                                        new XAttribute("type", "string")),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "descrizione"),
                                        new XAttribute("value", util.normalize(item["descrizione"].ToString().Trim(), "string")),
                                        new XAttribute("type", "string")))));
                            // A missing code or description entry throws before this line, so true
                            // means both were present.
                            message = "";
                            return true;
                        }

                    // This is a plain code and description pair. The code is the string key and is
                    // supplied by the caller, and both values are trimmed before normalizing.
                    case "TipoAttivita":
                        {
                            // The values attribute is empty here, unlike the cumulation dependency
                            // case just above.
                            xsql = new XDocument(
                                new XElement("row", new XElement("table1",
                                        new XAttribute("name", "TipoAttivita"),
                                        new XAttribute("action", "insert"),
                                        new XAttribute("primarykeyname", "codiceattivita"),
                                        new XAttribute("primarykeytype", "string"),
                                        new XAttribute("auto", "no"),
                                        new XAttribute("values", ""),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "codiceattivita"),
                                        new XAttribute("value", util.normalize(item["codiceattivita"].ToString().Trim(), "string")),
                                        new XAttribute("type", "string")),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "descrizione"),
                                        new XAttribute("value", util.normalize(item["descrizione"].ToString().Trim(), "string")),
                                        new XAttribute("type", "string")))));
                            // Success is reported with the usual empty message.
                            message = "";
                            return true;

                        }
                    // Two Hashtable keys differ from their itemnames: "cbotipoindirizzo" feeds
                    // tipoindirizzo, and "utileruolo" feeds SeUtileRuolo with the "int32" tag. The
                    // code column codiceindirizzo is the caller-supplied key.
                    case "TipoIndirizzi":
                        {
                            // All four values are trimmed before normalizing, so leading or
                            // trailing spaces from the form never reach the document.
                            xsql = new XDocument(
                                new XElement("row", new XElement("table1",
                                        new XAttribute("name", "TipoIndirizzi"),
                                        new XAttribute("action", "insert"),
                                        new XAttribute("primarykeyname", "codiceindirizzo"),
                                        new XAttribute("primarykeytype", "string"),
                                        new XAttribute("auto", "no"),
                                        new XAttribute("values", ""),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "codiceindirizzo"),
                                        new XAttribute("value", util.normalize(item["codiceindirizzo"].ToString().Trim(), "string")),
                                        new XAttribute("type", "string")),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "descrizione"),
                                        new XAttribute("value", util.normalize(item["descrizione"].ToString().Trim(), "string")),
                                        new XAttribute("type", "string")),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "tipoindirizzo"),
                                        new XAttribute("value", util.normalize(item["cbotipoindirizzo"].ToString().Trim(), "string")),
                                        new XAttribute("type", "string")),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "SeUtileRuolo"),
                                        new XAttribute("value", util.normalize(item["utileruolo"].ToString().Trim(), "int32")),
                                        new XAttribute("type", "int32")))));
                            // True is returned only when all four entries were found.
                            message = "";
                            return true;
                        }

                    // The three usage flags are read from keys prefixed "se" and written under
                    // itemnames without that prefix, for example "seutilizzoalbo" feeds
                    // utilizzoalbo. They are sent as "int32" rather than "bit". The four matricola
                    // range bounds are read under the same names they are written with.
                    case "TipoPosGiuridiche":
                        {
                            // Ten itemvalues are produced, and every Hashtable value is trimmed.
                            xsql = new XDocument(
                                new XElement("row", new XElement("table1",
                                        new XAttribute("name", "TipoPosGiuridiche"),
                                        new XAttribute("action", "insert"),
                                        new XAttribute("primarykeyname", "tipoposizionegiuridica"),
                                        new XAttribute("primarykeytype", "string"),
                                        new XAttribute("auto", "no"),
                                        new XAttribute("values", ""),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "tipoposizionegiuridica"),
                                        new XAttribute("value", util.normalize(item["tipoposizionegiuridica"].ToString().Trim(), "string")),
                                        new XAttribute("type", "string")),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "descrizione"),
                                        new XAttribute("value", util.normalize(item["descrizione"].ToString().Trim(), "string")),
                                        new XAttribute("type", "string")),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "utilizzoalbo"),
                                        new XAttribute("value", util.normalize(item["seutilizzoalbo"].ToString().Trim(), "int32")),
                                        new XAttribute("type", "int32")),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "utilizzoregistro"),
                                        new XAttribute("value", util.normalize(item["seutilizzoregistro"].ToString().Trim(), "int32")),
                                        new XAttribute("type", "int32")),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "utilizzoesterni"),
                                        new XAttribute("value", util.normalize(item["seutilizzoesterni"].ToString().Trim(), "int32")),
                                        new XAttribute("type", "int32")),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "irangematricoleda"),
                                        new XAttribute("value", util.normalize(item["irangematricoleda"].ToString().Trim(), "int32")),
                                        new XAttribute("type", "int32")),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "irangematricolea"),
                                        new XAttribute("value", util.normalize(item["irangematricolea"].ToString().Trim(), "int32")),
                                        new XAttribute("type", "int32")),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "iirangematricoleda"),
                                        new XAttribute("value", util.normalize(item["iirangematricoleda"].ToString().Trim(), "int32")),
                                        new XAttribute("type", "int32")),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "iirangematricolea"),
                                        new XAttribute("value", util.normalize(item["iirangematricolea"].ToString().Trim(), "int32")),
                                        new XAttribute("type", "int32")),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "livello"),
                                        new XAttribute("value", util.normalize("0", "int32")),
                                        new XAttribute("type", "int32")))));
                            // livello is not read from the Hashtable. The literal "0" goes through
                            // util.normalize like the other values, so every row inserted by this
                            // case gets the same level value.
                            message = "";
                            return true;
                        }

                    // This is a code and description pair keyed by the caller-supplied
                    // tipoprofessionista string, with both values trimmed.
                    case "TipoProfessionista":
                        {    
                            // The Hashtable keys match the itemnames exactly in this case.
                            xsql = new XDocument(new XElement("row", new XElement("table1",
                                new XAttribute("name", "TipoProfessionista"),
                                new XAttribute("action", "insert"),
                                new XAttribute("primarykeyname", "tipoprofessionista"),
                                new XAttribute("primarykeytype", "string"),
                                new XAttribute("auto", "no"),
                                new XAttribute("values", ""),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "tipoprofessionista"),
                                    new XAttribute("value", util.normalize(item["tipoprofessionista"].ToString().Trim(), "string")),
                                    new XAttribute("type", "string")),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "descrizione"),
                                    new XAttribute("value", util.normalize(item["descrizione"].ToString().Trim(), "string")),
                                    new XAttribute("type", "string")))));

                            // The usual success pair; a missing entry would have thrown before
                            // this line.
                            message = "";
                            return true;
                        }


                    // This is a code and description pair. The string key idmotivoesonero comes
                    // from the caller, and both values are trimmed.
                    case "TipoMotEsoneri":
                        {
                            //Mi rivolgo alla tabella relativa alla tabella TipoMotEsoneri
                            xsql = new XDocument(new XElement("row", new XElement("table1",
                              new XAttribute("name", "TipoMotEsoneri"),
                              new XAttribute("action", "insert"),
                              new XAttribute("primarykeyname", "idmotivoesonero"),
                              new XAttribute("primarykeytype", "string"),
                              new XAttribute("auto", "no"),
                              new XAttribute("values", ""),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "idmotivoesonero"),
                                new XAttribute("value", util.normalize(item["idmotivoesonero"].ToString().Trim(), "string")),
                                new XAttribute("type", "string")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "descrizione"),
                                new XAttribute("value", util.normalize(item["descrizione"].ToString().Trim(), "string")),
                                new XAttribute("type", "string")))));
                            // Reached only when both entries were present.
                            message = "";
                            return true;
                        }


                    // This is the same two-column shape, keyed by the caller-supplied idtiporitiro
                    // string, with both values trimmed.
                    case "TipoMotRitMedaglie":
                        {
                            //Mi rivolgo alla tabella relativa alla tabella TipoMotRitMedaglie
                            xsql = new XDocument(new XElement("row", new XElement("table1",
                              new XAttribute("name", "TipoMotRitMedaglie"),
                              new XAttribute("action", "insert"),
                              new XAttribute("primarykeyname", "idtiporitiro"),
                              new XAttribute("primarykeytype", "string"),
                              new XAttribute("auto", "no"),
                              new XAttribute("values", ""),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "idtiporitiro"),
                                new XAttribute("value", util.normalize(item["idtiporitiro"].ToString().Trim(), "string")),
                                new XAttribute("type", "string")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "descrizione"),
                                new XAttribute("value", util.normalize(item["descrizione"].ToString().Trim(), "string")),
                                new XAttribute("type", "string")))));
                            // True is returned with an empty message, as in the other cases.
                            message = "";
                            return true;
                        }


                    // This is the same two-column shape, keyed by the caller-supplied
                    // idmotivosospensione string, with trimmed values.
                    case "TipoMotSospPratic":
                        {
                            //Mi rivolgo alla tabella relativa alla tabella TipoMotSospPratic
                            xsql = new XDocument(new XElement("row", new XElement("table1",
                              new XAttribute("name", "TipoMotSospPratic"),
                              new XAttribute("action", "insert"),
                              new XAttribute("primarykeyname", "idmotivosospensione"),
                              new XAttribute("primarykeytype", "string"),
                              new XAttribute("auto", "no"),
                              new XAttribute("values", ""),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "idmotivosospensione"),
                                new XAttribute("value", util.normalize(item["idmotivosospensione"].ToString().Trim(), "string")),
                                new XAttribute("type", "string")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "descrizione"),
                                new XAttribute("value", util.normalize(item["descrizione"].ToString().Trim(), "string")),
                                new XAttribute("type", "string")))));
                            // Reached only after both lookups succeed.
                            message = "";
                            return true;
                        }


                    // Unlike the neighbouring cases, both Hashtable keys are capitalised here
                    // ("IdMotivoIrregolarita" and "Descrizione"). A caller that stores the
                    // lower-case "descrizione", as the other cases expect, gets null under the
                    // default case-sensitive Hashtable comparer, and the call returns false.
                    case "TipoIrregEsami":
                        {
                            //Mi rivolgo alla tabella relativa alla tabella TipoIrregEsami
                            xsql = new XDocument(new XElement("row", new XElement("table1",
                              new XAttribute("name", "TipoIrregEsami"),
                              new XAttribute("action", "insert"),
                              new XAttribute("primarykeyname", "IdMotivoIrregolarita"),
                              new XAttribute("primarykeytype", "string"),
                              new XAttribute("auto", "no"),
                              new XAttribute("values", ""),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "IdMotivoIrregolarita"),
                                new XAttribute("value", util.normalize(item["IdMotivoIrregolarita"].ToString().Trim(), "string")),
                                new XAttribute("type", "string")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "Descrizione"),
                                new XAttribute("value", util.normalize(item["Descrizione"].ToString().Trim(), "string")),
                                new XAttribute("type", "string")))));
                            // Success return for the irregularity reasons table.
                            message = "";
                            return true;
                        }

                    // auto is "yes", and IdIstituto has no itemvalue. The values attribute lists
                    // the eighteen columns in the same order as the itemvalues. None of the values
                    // is trimmed. Lettera, Comune, Provincia and CodiceBelfiore are upper-cased
                    // with the current culture before normalizing. CodiceCircoscrizione is the
                    // only column sent with the "int32" tag.
                    case "IstitutiEsamiPraticanti":
                        {
                            //Mi rivolgo alla tabella relativa alla tabella IstitutiEsamiPraticanti
                            xsql = new XDocument(new XElement("row", new XElement("table1",
                              new XAttribute("name", "IstitutiEsamiPraticanti"),
                              new XAttribute("action", "insert"),
                              new XAttribute("primarykeyname", "IdIstituto"),
                              new XAttribute("primarykeytype", "int32"),
                              new XAttribute("auto", "yes"),
                              new XAttribute("values", "([Denominazione],[DenominazioneIndirizzo],[NumeroCivico],[Lettera],[Kma],[Kmb],[Palazzina],[Scala],[Piano],[Interno],[CAP],[Comune],[Provincia],[CodiceBelfiore],[Frazione],[Presso],[Telefono],[CodiceCircoscrizione])"),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "Denominazione"),
                                new XAttribute("value", util.normalize(item["Denominazione"].ToString(), "string")),
                                new XAttribute("type", "string")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "DenominazioneIndirizzo"),
                                new XAttribute("value", util.normalize(item["DenominazioneIndirizzo"].ToString(), "string")),
                                new XAttribute("type", "string")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "NumeroCivico"),
                                new XAttribute("value", util.normalize(item["NumeroCivico"].ToString(), "string")),
                                new XAttribute("type", "string")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "Lettera"),
                                new XAttribute("value", util.normalize(item["Lettera"].ToString().ToUpper(), "string")),
                                new XAttribute("type", "string")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "Kma"),
                                new XAttribute("value", util.normalize(item["Kma"].ToString(), "string")),
                                new XAttribute("type", "string")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "Kmb"),
                                new XAttribute("value", util.normalize(item["Kmb"].ToString(), "string")),
                                new XAttribute("type", "string")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "Palazzina"),
                                new XAttribute("value", util.normalize(item["Palazzina"].ToString(), "string")),
                                new XAttribute("type", "string")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "Scala"),
                                new XAttribute("value", util.normalize(item["Scala"].ToString(), "string")),
                                new XAttribute("type", "string")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "Piano"),
                                new XAttribute("value", util.normalize(item["Piano"].ToString(), "string")),
                                new XAttribute("type", "string")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "Interno"),
                                new XAttribute("value", util.normalize(item["Interno"].ToString(), "string")),
                                new XAttribute("type", "string")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "CAP"),
                                new XAttribute("value", util.normalize(item["CAP"].ToString(), "string")),
                                new XAttribute("type", "string")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "Comune"),
                                new XAttribute("value", util.normalize(item["Comune"].ToString().ToUpper(), "string")),
                                new XAttribute("type", "string")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "Provincia"),
                                new XAttribute("value", util.normalize(item["Provincia"].ToString().ToUpper(), "string")),
                                new XAttribute("type", "string")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "CodiceBelfiore"),
                                new XAttribute("value", util.normalize(item["CodiceBelfiore"].ToString().ToUpper(), "string")),
                                new XAttribute("type", "string")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "Frazione"),
                                new XAttribute("value", util.normalize(item["Frazione"].ToString(), "string")),
                                new XAttribute("type", "string")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "Presso"),
                                new XAttribute("value", util.normalize(item["Presso"].ToString(), "string")),
                                new XAttribute("type", "string")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "Telefono"),
                                new XAttribute("value", util.normalize(item["Telefono"].ToString(), "string")),
                                new XAttribute("type", "string")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "CodiceCircoscrizione"),
                                new XAttribute("value", util.normalize(item["CodiceCircoscrizione"].ToString(), "int32")),
                                new XAttribute("type", "int32")))));
                            // Reached only after all eighteen entries were found, since each
                            // ToString runs while the document is built.
                            message = "";
                            return true;
                        }

                    // auto is "yes", with a column list that matches the three itemvalues in
                    // order. Only the last entry, read from the Hashtable key
                    // "SeCodificaBasePrat", is trimmed. AnnoSessione and Descrizione pass through
                    // untrimmed.
                    case "TipoPosizioneEsamiPraticanti":
                        {
                            //Mi rivolgo alla tabella relativa alla tabella TipoPosizioneEsamiPraticanti
                            xsql = new XDocument(new XElement("row", new XElement("table1",
                              new XAttribute("name", "TipoPosizioneEsamiPraticanti"),
                              new XAttribute("action", "insert"),
                              new XAttribute("primarykeyname", "IdPosizione"),
                              new XAttribute("primarykeytype", "int32"),
                              new XAttribute("auto", "yes"),
                              new XAttribute("values", "([AnnoSessione],[Descrizione],[CodificaBasePraticante])"),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "AnnoSessione"),
                                new XAttribute("value", util.normalize(item["AnnoSessione"].ToString(), "int32")),
                                new XAttribute("type", "int32")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "Descrizione"),
                                new XAttribute("value", util.normalize(item["Descrizione"].ToString(), "string")),
                                new XAttribute("type", "string")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "CodificaBasePraticante"),
                                new XAttribute("value", util.normalize(item["SeCodificaBasePrat"].ToString().Trim(), "int32")),
                                new XAttribute("type", "int32")))));
                            // Success return; the generated key IdPosizione has no itemvalue.
                            message = "";
                            return true;
                        }

                    // This is a code and description pair keyed by the caller-supplied idmotivo
                    // string, with trimmed values.
                    case "TipoMotiviSgraDisc":
                        {
                            //Mi rivolgo alla tabella relativa alla tabella TipoMotiviSgraDisc
                            xsql = new XDocument(new XElement("row", new XElement("table1",
                              new XAttribute("name", "TipoMotiviSgraDisc"),
                              new XAttribute("action", "insert"),
                              new XAttribute("primarykeyname", "idmotivo"),
                              new XAttribute("primarykeytype", "string"),
                              new XAttribute("auto", "no"),
                              new XAttribute("values", ""),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "idmotivo"),
                                new XAttribute("value", util.normalize(item["idmotivo"].ToString().Trim(), "string")),
                                new XAttribute("type", "string")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "descrizione"),
                                new XAttribute("value", util.normalize(item["descrizione"].ToString().Trim(), "string")),
                                new XAttribute("type", "string")))));
                            // True is returned only after both lookups succeed.
                            message = "";
                            return true;

                        }


                    // This is a code and description pair keyed by the caller-supplied idesito
                    // string. It has the same shape as the reasons case above, with trimmed
                    // values.
                    case "TipoEsitoSgraDisc":
                        {

                            //Mi rivolgo alla tabella relativa alla tabella TipoEsitoSgraDisc
                            xsql = new XDocument(new XElement("row", new XElement("table1",
                              new XAttribute("name", "TipoEsitoSgraDisc"),
                              new XAttribute("action", "insert"),
                              new XAttribute("primarykeyname", "idesito"),
                              new XAttribute("primarykeytype", "string"),
                              new XAttribute("auto", "no"),
                              new XAttribute("values", ""),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "idesito"),
                                new XAttribute("value", util.normalize(item["idesito"].ToString().Trim(), "string")),
                                new XAttribute("type", "string")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "descrizione"),
                                new XAttribute("value", util.normalize(item["descrizione"].ToString().Trim(), "string")),
                                new XAttribute("type", "string")))));
                            // The usual empty message with true.
                            message = "";
                            return true;

                        }
                    // Unlike the other code and description pairs, the key idmotivosanzione is
                    // declared int32 and normalized with the "int32" tag. The caller's text still
                    // travels trimmed.
                    case "TipoMotivoSanzione":
                        {
                            //Mi rivolgo alla tabella relativa alla tabella TipoMotivoSanzione
                            xsql = new XDocument(new XElement("row", new XElement("table1",
                              new XAttribute("name", "TipoMotivoSanzione"),
                              new XAttribute("action", "insert"),
                              new XAttribute("primarykeyname", "idmotivosanzione"),
                              new XAttribute("primarykeytype", "int32"),
                              new XAttribute("auto", "no"),
                              new XAttribute("values", ""),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "idmotivosanzione"),
                                new XAttribute("value", util.normalize(item["idmotivosanzione"].ToString().Trim(), "int32")),
                                new XAttribute("type", "int32")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "descrizione"),
                                new XAttribute("value", util.normalize(item["descrizione"].ToString().Trim(), "string")),
                                new XAttribute("type", "string")))));
                            // Reached only when both entries were present.
                            message = "";
                            return true;

                        }
                                       


                    // The key idcollegi is int32 and is supplied by the caller. The other four
                    // columns, description, abbreviation and the two mail addresses, are trimmed
                    // strings.
                    case "TabellaCollegi":
                        {
                                                        
                            //Mi rivolgo alla tabella relativa alla tabella TabellaCollegi
                            xsql = new XDocument(new XElement("row", new XElement("table1",
                              new XAttribute("name", "TabellaCollegi"),
                              new XAttribute("action", "insert"),
                              new XAttribute("primarykeyname", "idcollegi"),
                              new XAttribute("primarykeytype", "int32"),
                              new XAttribute("auto", "no"),
                              new XAttribute("values", ""),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "idcollegi"),
                                new XAttribute("value", util.normalize(item["idcollegi"].ToString().Trim(), "int32")),
                                new XAttribute("type", "int32")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "descrizione"),
                                new XAttribute("value", util.normalize(item["descrizione"].ToString().Trim(), "string")),
                                new XAttribute("type", "string")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "sigla"),
                                new XAttribute("value", util.normalize(item["sigla"].ToString().Trim(), "string")),
                                new XAttribute("type", "string")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "email"),
                                new XAttribute("value", util.normalize(item["email"].ToString().Trim(), "string")),
                                new XAttribute("type", "string")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "pec"),
                                new XAttribute("value", util.normalize(item["pec"].ToString().Trim(), "string")),
                                new XAttribute("type", "string")))));
                            // True is returned after all five lookups succeed.
                            message = "";
                            return true;
                        }

                    // The type is read from the same Hashtable key "cbotipologia" used by the
                    // causal codes case. Here it is written as a plain "string" under the itemname
                    // tipologia, without the "stringID" tag.
                    case "TipoTributo":
                        {
                            //Mi rivolgo alla tabella relativa alla tabella TipoTributo
                            xsql = new XDocument(new XElement("row", new XElement("table1",
                              new XAttribute("name", "TipoTributo"),
                              new XAttribute("action", "insert"),
                              new XAttribute("primarykeyname", "tipotributo"),
                              new XAttribute("primarykeytype", "string"),
                              new XAttribute("auto", "no"),
                              new XAttribute("values", ""),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "tipotributo"),
                                new XAttribute("value", util.normalize(item["tipotributo"].ToString().Trim(), "string")),
                                new XAttribute("type", "string")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "descrizione"),
                                new XAttribute("value", util.normalize(item["descrizione"].ToString().Trim(), "string")),
                                new XAttribute("type", "string")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "tipologia"),
                                new XAttribute("value", util.normalize(item["cbotipologia"].ToString().Trim(), "string")),
                                new XAttribute("type", "string")))));
                            // Success return for the tax type table.
                            message = "";
                            return true;
                        }

                    // The key catastale is a caller-supplied string and is not trimmed. provincia,
                    // stato and statoesteso are upper-cased first, and the last three reference
                    // columns use the "stringID" tag with type int32. SeDeprecato, read from
                    // "ckDeprecato", carries raw ToString text, as in the alert parameters case.
                    case "Belfiore":
                        {
                            //Mi rivolgo alla tabella relativa alla tabella Belfiore
                            xsql = new XDocument(new XElement("row", new XElement("table1",
                              new XAttribute("name", "Belfiore"),
                              new XAttribute("action", "insert"),
                              new XAttribute("primarykeyname", "catastale"),
                              new XAttribute("primarykeytype", "string"),
                              new XAttribute("auto", "no"),
                              new XAttribute("values", ""),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "catastale"),
                                new XAttribute("value", util.normalize(item["catastale"].ToString(), "string")),
                                new XAttribute("type", "string")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "comune"),
                                new XAttribute("value", util.normalize(item["comune"].ToString(), "string")),
                                new XAttribute("type", "string")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "provincia"),
                                new XAttribute("value", util.normalize(item["provincia"].ToString().ToUpper(), "string")),
                                new XAttribute("type", "string")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "DenominazioneEstera"),
                                new XAttribute("value", util.normalize(item["denominazioneestera"].ToString(), "stringID")),
                                new XAttribute("type", "int32")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "Stato"),
                                new XAttribute("value", util.normalize(item["stato"].ToString().ToUpper(), "stringID")),
                                new XAttribute("type", "int32")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "StatoEsteso"),
                                new XAttribute("value", util.normalize(item["statoesteso"].ToString().ToUpper(), "stringID")),
                                new XAttribute("type", "int32")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "SeDeprecato"),
                                new XAttribute("value", item["ckDeprecato"].ToString()),
                                new XAttribute("type", "bit")))));
                            // True is returned after all seven entries were read.
                            message = "";
                            return true;
                        }

                    // auto is "yes", and the key IdModelli has no itemvalue. The code, path and
                    // type of the model are sent as untrimmed strings.
                    case "TabDefModelliWord":
                        {
                            //Mi rivolgo alla tabella relativa alla tabella TabDefModelliWord
                            xsql = new XDocument(new XElement("row", new XElement("table1",
                              new XAttribute("name", "TabDefModelliWord"),
                              new XAttribute("action", "insert"),
                              new XAttribute("primarykeyname", "IdModelli"),
                              new XAttribute("primarykeytype", "int32"),
                              new XAttribute("auto", "yes"),
                              new XAttribute("values", ""),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "codicemodello"),
                                new XAttribute("value", util.normalize(item["codicemodello"].ToString(), "string")),
                                new XAttribute("type", "string")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "pathnamemodello"),
                                new XAttribute("value", util.normalize(item["pathnamemodello"].ToString(), "string")),
                                new XAttribute("type", "string")),
                              new XElement("itemvalue",
                                new XAttribute("itemname", "tipologiamodello"),
                                new XAttribute("value", util.normalize(item["tipologiamodello"].ToString(), "string")),
                                new XAttribute("type", "string")))));
                            // Last matching case; the next lines run only for names with no case.
                            message = "";
                            return true;
                        }
                  
                }

                // Control reaches here only when no case label matched, because every case returns
                // from inside its own block. The empty message is what lets a caller tell an
                // unknown table name from a caught exception.
                message = "";
                // No document is produced for an unrecognised name, so xsql is set to null.
                xsql = null;
                return false;

            }
            catch (Exception ex)
            {
                // The caught exception's text becomes the message. Callers can show it, but it
                // carries no structured detail about which Hashtable key or grid cell failed.
                message = ex.Message;
                // Setting xsql to null here discards any document already assigned before the
                // throw, as in the instalment case when a grid row fails after the header was
                // built.
                xsql = null;
                // Both failure paths return false; the message tells them apart.
                return false;
            }
        }
    }
}
