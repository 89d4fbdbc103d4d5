/*
 * Builds an XML document that describes an update to one row of a lookup or parameter table. The
 * table is chosen by the string in item["tabella"], and the field values are copied out of the
 * same Hashtable. Every document has a root row element holding a table1 element, which names the
 * target table, the action, and the primary key name, value and type, plus one itemvalue child per
 * column with itemname, value and type. Three tables can also append a table2 delete and numbered
 * table3, table4 and later insert elements, built from the rows of a DataGridView passed inside
 * the Hashtable. Most values go through util.normalize with a type tag, and the outcome is
 * reported through the two out parameters and the bool return, with any exception turned into
 * false plus its message.
 */
using System;
using System.Collections;
using System.Linq;
using System.Xml.Linq;
using DataAccessTier;
using System.Data;
using System.Windows.Forms;

namespace DataEntityThier
{
    public partial class Tabelle : ITable
    {
        /// <summary>
        /// Returns true, a filled xsql and an empty message when item["tabella"] matches a case
        /// label. Returns false, a null xsql and an empty message when no label matches. Returns
        /// false, a null xsql and the exception text in message when building throws. Each case
        /// reads its own set of Hashtable keys; a missing key makes the indexer return null, and
        /// the ToString that follows throws NullReferenceException, so the caller gets false and
        /// that message rather than a partial document.
        /// </summary>
        public bool generaXmlUpdate(Hashtable item, DataRow dr, out XDocument xsql, out string message)
        {
            // The try covers the whole switch, so any failure while reading the Hashtable, casting
            // a grid or calling util.normalize reaches the single catch below, which leaves xsql
            // null.
            try
            {
                // This is an ordinary C# string switch, so the match is exact and case-sensitive:
                // "TipoAttivita" selects a case, but "tipoattivita" falls through to the false
                // return after the switch. A null item["tabella"] throws on ToString and ends in
                // the catch.
                switch (item["tabella"].ToString())
                {
                    // The bit columns utilizzoalbo and utilizzoregistro are written with the raw
                    // ToString of the Hashtable value, not through util.normalize. Whatever the
                    // caller stored is what appears in the value attribute; for example, a stored
                    // bool true becomes "True".
                    case "TipoMotivoVariazione":
                        // The int32 primary key also goes in raw, as
                        // item["idmotivovariazione"].ToString(), while descrizione goes through
                        // util.normalize with the "string" tag.
                        xsql = new XDocument(
                                        new XElement("row",
                                            new XElement("table1", new XAttribute("name", "TipoMotivoVariazione"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "0"), new XAttribute("primarykeyname", "IdMotivoVariazione"), new XAttribute("primarykeyvalue", item["idmotivovariazione"].ToString()), new XAttribute("primarykeytype", "int32"),
                                                new XElement("itemvalue", new XAttribute("itemname", "descrizione"), new XAttribute("value", util.normalize(item["descrizione"].ToString(), "string")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "utilizzoalbo"), new XAttribute("value", item["utilizzoalbo"].ToString()), new XAttribute("type", "bit")),
                                                new XElement("itemvalue", new XAttribute("itemname", "utilizzoregistro"), new XAttribute("value", item["utilizzoregistro"].ToString()), new XAttribute("type", "bit"))
                                            )
                                        )
                                    );
                        // Both out parameters must be assigned on every return path, so every case
                        // sets message before returning; an empty message together with true means
                        // the document was built.
                        message = "";
                        return true;
                    // TabellaContributi is keyed by annocontributo, and the same value is written
                    // again as an itemvalue, so the key column both selects the row and appears
                    // among the written columns. The name attribute is the lowercase
                    // tabellacontributi; whatever reads the document sees only the attribute, not
                    // the case label.
                    case "TabellaContributi":
                        // Money and percentage fields use "float" both as the normalize tag and as
                        // the declared type. The two deadline dates, datalimiscritti and
                        // datalimes, are normalized with the "datetime" tag but declared with type
                        // "string".
                        xsql = new XDocument(
                                        new XElement("row",
                                            new XElement("table1", new XAttribute("name", "tabellacontributi"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "0"), new XAttribute("primarykeyname", "annocontributo"), new XAttribute("primarykeyvalue", item["annocontributo"].ToString()), new XAttribute("primarykeytype", "int32"),
                                                new XElement("itemvalue", new XAttribute("itemname", "annocontributo"), new XAttribute("value", util.normalize(item["annocontributo"].ToString(), "int32")), new XAttribute("type", "int32")),
                                                new XElement("itemvalue", new XAttribute("itemname", "quotaassociativaiscritti"), new XAttribute("value", util.normalize(item["quotaassociativaiscritti"].ToString(), "float")), new XAttribute("type", "float")),
                                                new XElement("itemvalue", new XAttribute("itemname", "quotaassociativapraticanti"), new XAttribute("value", util.normalize(item["quotaassociativapraticanti"].ToString(), "float")), new XAttribute("type", "float")),
                                                new XElement("itemvalue", new XAttribute("itemname", "quotaassociativaes"), new XAttribute("value", util.normalize(item["quotaassociativaes"].ToString(), "float")), new XAttribute("type", "float")),
                                                new XElement("itemvalue", new XAttribute("itemname", "quotaiscrizione"), new XAttribute("value", util.normalize(item["quotaiscrizione"].ToString(), "float")), new XAttribute("type", "float")),
                                                new XElement("itemvalue", new XAttribute("itemname", "quotaiscrizionepraticanti"), new XAttribute("value", util.normalize(item["quotaiscrizionepraticanti"].ToString(), "float")), new XAttribute("type", "float")),
                                                new XElement("itemvalue", new XAttribute("itemname", "quotaiscrizionees"), new XAttribute("value", util.normalize(item["quotaiscrizionees"].ToString(), "float")), new XAttribute("type", "float")),
                                                new XElement("itemvalue", new XAttribute("itemname", "quotatessera"), new XAttribute("value", util.normalize(item["quotatessera"].ToString(), "float")), new XAttribute("type", "float")),
                                                new XElement("itemvalue", new XAttribute("itemname", "quotatimbro"), new XAttribute("value", util.normalize(item["quotatimbro"].ToString(), "float")), new XAttribute("type", "float")),
                                                new XElement("itemvalue", new XAttribute("itemname", "quotarilasciocertif"), new XAttribute("value", util.normalize(item["quotarilasciocertif"].ToString(), "float")), new XAttribute("type", "float")),
                                                new XElement("itemvalue", new XAttribute("itemname", "quotaspesesospensione"), new XAttribute("value", util.normalize(item["quotaspesesospensione"].ToString(), "float")), new XAttribute("type", "float")),
                                                new XElement("itemvalue", new XAttribute("itemname", "datalimiscritti"), new XAttribute("value", util.normalize(item["datalimiscritti"].ToString(), "datetime")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "datalimes"), new XAttribute("value", util.normalize(item["datalimes"].ToString(), "datetime")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "percmoraiscritti"), new XAttribute("value", util.normalize(item["percmoraiscritti"].ToString(), "float")), new XAttribute("type", "float")),
                                                new XElement("itemvalue", new XAttribute("itemname", "percmoraes"), new XAttribute("value", util.normalize(item["percmoraes"].ToString(), "float")), new XAttribute("type", "float")),
                                                new XElement("itemvalue", new XAttribute("itemname", "quotaassociativastp"), new XAttribute("value", util.normalize(item["quotaassociativastp"].ToString(), "float")), new XAttribute("type", "float")),
                                                new XElement("itemvalue", new XAttribute("itemname", "quotaiscrizionestp"), new XAttribute("value", util.normalize(item["quotaiscrizionestp"].ToString(), "float")), new XAttribute("type", "float"))
                                            )
                                        )
                                    );
                        message = "";
                        return true;
                    // TabellaBollo and the parameter tables after it take their primary key value
                    // from item["mId"], not from a key named after their id column, so the caller
                    // must store the row id under mId. Here primarykeytype comes before
                    // primarykeyvalue; XML attributes are looked up by name, so the order does not
                    // change what a reader gets.
                    case "TabellaBollo":
                        // The validity window datadecorrenza to datatermine is written as two date
                        // fields, each normalized with "datetime" and declared "string". The two
                        // amounts imponibile and importobollo follow, each normalized and declared
                        // as float.
                        xsql = new XDocument(
                                        new XElement("row",
                                            new XElement("table1", new XAttribute("name", "TabellaBollo"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "0"), new XAttribute("primarykeyname", "IdBollo"), new XAttribute("primarykeytype", "int32"), new XAttribute("primarykeyvalue", item["mId"].ToString()),
                                                new XElement("itemvalue", new XAttribute("itemname", "datadecorrenza"), new XAttribute("value", util.normalize(item["datadecorrenza"].ToString(), "datetime")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "datatermine"), new XAttribute("value", util.normalize(item["datatermine"].ToString(), "datetime")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "imponibile"), new XAttribute("value", util.normalize(item["imponibile"].ToString(), "float")), new XAttribute("type", "float")),
                                                new XElement("itemvalue", new XAttribute("itemname", "importobollo"), new XAttribute("value", util.normalize(item["importobollo"].ToString(), "float")), new XAttribute("type", "float"))
                                            )
                                        )
                                    );
                        message = "";
                        return true;
                    // The Hashtable key anzianitàminima contains an accented letter; the caller
                    // must store the value under exactly that spelling, otherwise the lookup
                    // returns null, ToString throws and the method returns false.
                    case "TabellaParametriControlloProfessionista":
                        // The row is keyed on item["mId"] under the column name IdParametri. The
                        // two dates are followed by anzianitàminima and maxpraticantiattivi, both
                        // passed through util.normalize with the "int32" tag.
                        xsql = new XDocument(
                                        new XElement("row",
                                            new XElement("table1", new XAttribute("name", "TabellaParametriControlloProfessionista"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "0"), new XAttribute("primarykeyname", "IdParametri"), new XAttribute("primarykeytype", "int32"), new XAttribute("primarykeyvalue", item["mId"].ToString()),
                                                new XElement("itemvalue", new XAttribute("itemname", "datadecorrenza"), new XAttribute("value", util.normalize(item["datadecorrenza"].ToString(), "datetime")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "datatermine"), new XAttribute("value", util.normalize(item["datatermine"].ToString(), "datetime")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "anzianitàminima"), new XAttribute("value", util.normalize(item["anzianitàminima"].ToString(), "int32")), new XAttribute("type", "float")),
                                                new XElement("itemvalue", new XAttribute("itemname", "maxpraticantiattivi"), new XAttribute("value", util.normalize(item["maxpraticantiattivi"].ToString(), "int32")), new XAttribute("type", "int32"))
                                            )
                                        )
                                    );
                        message = "";
                        return true;
                    // The causal code is read from the key IdCodiceCausali, in mixed case, while
                    // the surrounding keys are lowercase and the written itemname is
                    // idcodicecausali. The caller must store it under the mixed-case spelling. Its
                    // value uses the "stringID" tag and is declared int32.
                    case "TabellaParametriSpeseRevoca":
                        // importospese is normalized and declared as float; the primary key column
                        // here is idTabellaParametriSpeseRevoca, again fed from item["mId"].
                        xsql = new XDocument(
                                        new XElement("row",
                                            new XElement("table1", new XAttribute("name", "TabellaParametriSpeseRevoca"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "0"), new XAttribute("primarykeyname", "idTabellaParametriSpeseRevoca"), new XAttribute("primarykeytype", "int32"), new XAttribute("primarykeyvalue", item["mId"].ToString()),
                                                new XElement("itemvalue", new XAttribute("itemname", "datadecorrenza"), new XAttribute("value", util.normalize(item["datadecorrenza"].ToString(), "datetime")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "datatermine"), new XAttribute("value", util.normalize(item["datatermine"].ToString(), "datetime")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "importospese"), new XAttribute("value", util.normalize(item["importospese"].ToString(), "float")), new XAttribute("type", "float")),
                                                new XElement("itemvalue", new XAttribute("itemname", "idcodicecausali"), new XAttribute("value", util.normalize(item["IdCodiceCausali"].ToString(), "stringID")), new XAttribute("type", "int32"))
                                            )
                                        )
                                    );
                        message = "";
                        return true;
                    // This is the only case whose child rows depend on a flag. table1 is always
                    // written; the delete and the inserts for
                    // TabellaParametriAlertProvvedimentiUtenti are added only when
                    // item["DettaglioModificato"] converts to exactly the string "1".
                    case "TabellaParametriAlertProvvedimenti":
                        // SeDeprecato is read from the key ckDeprecato and written as a raw
                        // string. IdMotivoVariazione uses the "int32ID" tag, a different tag from
                        // the plain "int32" used for GGAttivaAvviso.
                        xsql = new XDocument(
                                        new XElement("row",
                                            new XElement("table1", new XAttribute("name", "TabellaParametriAlertProvvedimenti"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "0"), new XAttribute("primarykeyname", "IdTabellaParametriAlertProvvedimenti"), new XAttribute("primarykeytype", "int32"), new XAttribute("primarykeyvalue", item["mId"].ToString()),
                                                new XElement("itemvalue", new XAttribute("itemname", "GGAttivaAvviso"), new XAttribute("value", util.normalize(item["GGAttivaAvviso"].ToString(), "int32")), new XAttribute("type", "int32")),
                                                new XElement("itemvalue", new XAttribute("itemname", "IdMotivoVariazione"), new XAttribute("value", util.normalize(item["IdMotivoVariazione"].ToString(), "int32ID")), new XAttribute("type", "int32")),
                                                new XElement("itemvalue", new XAttribute("itemname", "SeDeprecato"), new XAttribute("value", item["ckDeprecato"].ToString()), new XAttribute("type", "bit"))
                                            )
                                        )
                                    );
                        // Any other flag value, such as "0", "" or "True", skips the block, and
                        // the document updates only the header row. The key must still exist,
                        // because a missing key makes ToString throw and the method returns false.
                        if (item["DettaglioModificato"].ToString() == "1")
                        {
                            // xtable2 and xtable below both refer to the same row element, so
                            // anything added through either becomes a sibling of table1, in call
                            // order.
                            XElement xtable2 = xsql.Element("row");
                            // The delete for the user table is keyed on
                            // IdTabellaParametriAlertProvvedimenti with the header's mId. It is
                            // added before any insert, so in document order the existing user rows
                            // are listed for removal ahead of the new ones.
                            xtable2.Add(new XElement("table2", new XAttribute("name", "TabellaParametriAlertProvvedimentiUtenti"), new XAttribute("action", "delete"), new XAttribute("nkeyaggiuntive", "0"), new XAttribute("primarykeyname", "IdTabellaParametriAlertProvvedimenti"), new XAttribute("primarykeytype", "int32"), new XAttribute("primarykeyvalue", item["mId"].ToString())));

                            // This fetches the row element from the document again instead of
                            // reusing xtable2. It is the same element, so the inserts land after
                            // the delete.
                            XElement xtable = xsql.Element("row");

                            // The grid object itself travels inside the Hashtable under DgvRighe.
                            // A value of another type throws InvalidCastException. A null value
                            // casts without error, but the Rows access below then throws
                            // NullReferenceException. Both end in the catch.
                            DataGridView dgvrighe = (DataGridView)item["DgvRighe"];

                            // Each grid row becomes one insert element. Numbering starts at 3
                            // because table1 and table2 are already used: rows at index 0, 1 and 2
                            // produce table3, table4 and table5. With zero rows, only the delete
                            // is emitted after table1.
                            foreach (DataGridViewRow drow in dgvrighe.Rows)
                            {
                                // The values attribute lists the insert's columns in the same
                                // order as the five itemvalue children added below. A column added
                                // to one must be added to the other in the same position.
                                xtable.Add(new XElement("table" + (3 + drow.Index).ToString(), new XAttribute("name", "TabellaParametriAlertProvvedimentiUtenti"), new XAttribute("action", "insert"), new XAttribute("primarykeyname", "IdTabellaParametriAlertProvvedimentiUtenti"), new XAttribute("primarykeytype", "int32"), new XAttribute("auto", "yes"), new XAttribute("values", "(IdTabellaParametriAlertProvvedimenti, UserId, SeAlertIscritti, SeAlertEmail, SeAlertWorkFlow)")));

                                // The element just added is found again by its generated name.
                                // Each row index yields a distinct name, and table1 and table2 are
                                // never reused, so Element returns that new element.
                                XElement xtable1 = xsql.Element("row").Element("table" + (3 + drow.Index).ToString());
                                // The three checkbox cells go through Convert.ToBoolean and then
                                // become 1 or 0. A checked cell writes 1; an unchecked or null
                                // cell writes 0, because Convert.ToBoolean on a null object gives
                                // false. UserId instead calls Value.ToString(), so a null UserId
                                // cell throws and the method returns false.
                                xtable1.Add(
                                                new XElement("itemvalue", new XAttribute("itemname", "IdTabellaParametriAlertProvvedimenti"), new XAttribute("value", util.normalize(item["mId"].ToString(), "int32ID")), new XAttribute("type", "int32")),
                                                new XElement("itemvalue", new XAttribute("itemname", "UserId"), new XAttribute("value", util.normalize(drow.Cells["UserId"].Value.ToString(), "string")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "SeAlertIscritti"), new XAttribute("value", (Convert.ToBoolean(drow.Cells["SeAlertIscritti"].Value) ? 1 : 0)), new XAttribute("type", "bit")),
                                                new XElement("itemvalue", new XAttribute("itemname", "SeAlertEmail"), new XAttribute("value", (Convert.ToBoolean(drow.Cells["SeAlertEmail"].Value) ? 1 : 0)), new XAttribute("type", "bit")),
                                                new XElement("itemvalue", new XAttribute("itemname", "SeAlertWorkFlow"), new XAttribute("value", (Convert.ToBoolean(drow.Cells["SeAlertWorkFlow"].Value) ? 1 : 0)), new XAttribute("type", "bit"))
                                            );
                            }
                        }
                        // This return is reached both with and without the detail block, so a true
                        // result alone does not tell the caller whether the user rows were
                        // included.
                        message = "";
                        return true;
                    // Besides the validity dates, this case writes only ultimocodiceassegnato,
                    // normalized and declared as int32. The row is keyed on item["mId"] under the
                    // column name IdParametri.
                    case "TabellaParametriex818":
                        xsql = new XDocument(
                                        new XElement("row",
                                            new XElement("table1", new XAttribute("name", "TabellaParametriex818"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "0"), new XAttribute("primarykeyname", "IdParametri"), new XAttribute("primarykeytype", "int32"), new XAttribute("primarykeyvalue", item["mId"].ToString()),
                                                new XElement("itemvalue", new XAttribute("itemname", "datadecorrenza"), new XAttribute("value", util.normalize(item["datadecorrenza"].ToString(), "datetime")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "datatermine"), new XAttribute("value", util.normalize(item["datatermine"].ToString(), "datetime")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "ultimocodiceassegnato"), new XAttribute("value", util.normalize(item["ultimocodiceassegnato"].ToString(), "int32")), new XAttribute("type", "int32"))
                                            )
                                        )
                                    );
                        message = "";
                        return true;
                    // The delete of TabellaDettaglioRateizzazionePraticanti is built into the
                    // initial document unconditionally. Every successful call therefore lists all
                    // detail rows for item["anno"] for deletion, then adds one insert per grid
                    // row.
                    case "TabellaTestaRateizzazionePraticanti":
                        // Header and detail share the same key column name and value. table1
                        // updates numerorate where anno matches, and table2 deletes by anno using
                        // the same item["anno"] string.
                        xsql = new XDocument(
                                        new XElement("row",
                                            new XElement("table1", new XAttribute("name", "TabellaTestaRateizzazionePraticanti"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "0"), new XAttribute("primarykeyname", "anno"), new XAttribute("primarykeytype", "int32"), new XAttribute("primarykeyvalue", item["anno"].ToString()),
                                                new XElement("itemvalue", new XAttribute("itemname", "numerorate"), new XAttribute("value", util.normalize(item["numerorate"].ToString(), "int32")), new XAttribute("type", "int32"))
                                                ),
                                            new XElement("table2", new XAttribute("name", "TabellaDettaglioRateizzazionePraticanti"), new XAttribute("action", "delete"), new XAttribute("nkeyaggiuntive", "0"), new XAttribute("primarykeyname", "anno"), new XAttribute("primarykeytype", "int32"), new XAttribute("primarykeyvalue", item["anno"].ToString())
                                            )
                                        )

                                    );

                        // xdettaglio holds the shared row element that receives the numbered
                        // insert elements.
                        XElement xdettaglio;

                        xdettaglio = xsql.Element("row");

                        // The detail grid is read from item["dataGridRighe"]. A wrong type or a
                        // null value ends in the catch, as with the other grids.
                        DataGridView dgvdettaglio = (DataGridView)item["dataGridRighe"];

                        // Numbering follows the alert case: row index 0 becomes table3, and index
                        // 4 becomes table7.
                        foreach (DataGridViewRow drow in dgvdettaglio.Rows)
                        {
                            // These inserts set auto to "no" and name Anno as the primary key.
                            // Their values attribute lists Anno, ScadenzaGG and importo, in the
                            // order of the three itemvalue children.
                            xdettaglio.Add(new XElement("table" + (3 + drow.Index).ToString(), new XAttribute("name", "TabellaDettaglioRateizzazionePraticanti"), new XAttribute("action", "insert"), new XAttribute("primarykeyname", "Anno"), new XAttribute("primarykeytype", "int32"), new XAttribute("auto", "no"), new XAttribute("values", "(Anno, ScadenzaGG, importo)")));

                            // Finds the insert element just added by its unique generated name.
                            XElement xtable1 = xsql.Element("row").Element("table" + (3 + drow.Index).ToString());
                            // Anno comes from the header's item["anno"], not from the grid, so
                            // every inserted row carries the header year. ScadenzaGG and importo
                            // come from the grid cells scadenzagg and importo, and a null cell
                            // throws on ToString.
                            xtable1.Add(
                                        new XElement("itemvalue", new XAttribute("itemname", "Anno"), new XAttribute("value", util.normalize(item["anno"].ToString(), "int32")), new XAttribute("type", "int32")),
                                        new XElement("itemvalue", new XAttribute("itemname", "ScadenzaGG"), new XAttribute("value", util.normalize(drow.Cells["scadenzagg"].Value.ToString(), "int32")), new XAttribute("type", "int32")),
                                        new XElement("itemvalue", new XAttribute("itemname", "importo"), new XAttribute("value", util.normalize(drow.Cells["importo"].Value.ToString(), "float")), new XAttribute("type", "float"))
                                        );
                        }
                        message = "";
                        return true;
                    // Before building the document, this case works out codicetipologia. It uses
                    // the chosen tipologia when there is one, and otherwise falls back to the
                    // row's own idcodicecausali.
                    case "TabellaCausaliVer":
                        // Starts as null, but each branch below assigns it, so it always holds a
                        // string by the time it is normalized.
                        string codicetipologia = null;
                        // Unlike the other keys, cbotipologia is checked for null before ToString.
                        // An absent or null entry does not throw here; it takes the fallback
                        // branch.
                        if(item["cbotipologia"] != null)
                        {
                            // A blank value counts as not chosen. If cbotipologia is "  ", it
                            // trims to empty, so codicetipologia becomes idcodicecausali trimmed,
                            // for example "A1 " becomes "A1". If cbotipologia is " B2",
                            // codicetipologia becomes "B2".
                            if (item["cbotipologia"].ToString().Trim() != "")
                            {
                                
                                // Trimmed, so leading or trailing spaces from the chosen value
                                // never reach util.normalize.
                                codicetipologia = item["cbotipologia"].ToString().Trim();
                            } else codicetipologia = item["idcodicecausali"].ToString().Trim();

                        } else codicetipologia = item["idcodicecausali"].ToString().Trim();


                        // The primary key is a string, trimmed and normalized with "string".
                        // codicetipologia is normalized with "stringID" and declared int32, and
                        // attivoselezione, AnnoVisibileinStampa and SeResiduoComeCompetenza go
                        // through "int32". Some keys differ from their column names:
                        // cbonaturagiuridica feeds naturagiuridica, and compresidui feeds
                        // CompResidui.
                        xsql = new XDocument(
                                        new XElement("row",
                                            new XElement("table1", new XAttribute("name", "TabellaCausaliVer"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "0"), new XAttribute("primarykeyname", "idCodiceCausali"), new XAttribute("primarykeytype", "string"), new XAttribute("primarykeyvalue", util.normalize(item["idcodicecausali"].ToString().Trim(), "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "codicetipologia"), new XAttribute("value", util.normalize(codicetipologia, "stringID")), new XAttribute("type", "int32")),
                                                new XElement("itemvalue", new XAttribute("itemname", "descrizione"), new XAttribute("value", util.normalize(item["descrizione"].ToString().Trim(), "string")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "naturagiuridica"), new XAttribute("value", util.normalize(item["cbonaturagiuridica"].ToString().Trim(), "string")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "CompResidui"), new XAttribute("value", util.normalize(item["compresidui"].ToString().Trim(), "string")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "capitolo"), new XAttribute("value", util.normalize(item["capitolo"].ToString().Trim(), "string")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "flagcontrollo"), new XAttribute("value", util.normalize(item["flagcontrollo"].ToString().Trim(), "string")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "attivoselezione"), new XAttribute("value", util.normalize(item["attivoselezione"].ToString().Trim(), "int32")), new XAttribute("type", "int32")),
                                                new XElement("itemvalue", new XAttribute("itemname", "AnnoVisibileinStampa"), new XAttribute("value", util.normalize(item["annovisibileinstampa"].ToString().Trim(), "int32")), new XAttribute("type", "int32")),
                                                new XElement("itemvalue", new XAttribute("itemname", "SeResiduoComeCompetenza"), new XAttribute("value", util.normalize(item["seresiduocomecompetenza"].ToString().Trim(), "int32")), new XAttribute("type", "int32"))
                                        )
                                       )
                                    );
                        message = "";
                        return true;
                    // Several columns take their values from differently named keys: bollogenerico
                    // feeds sebollogenerico, legalenobollo feeds selegalenobollo, and cboformecoge
                    // feeds formapagamentocoge. The two date bounds use the "datetimenull" tag
                    // rather than "datetime".
                    case "TipoFormePagamento":
                        // The string key idformepagamento is trimmed before it is normalized.
                        // formapagamentocoge uses the "stringID" tag and is declared int32.
                        xsql = new XDocument(
                                        new XElement("row",
                                            new XElement("table1", new XAttribute("name", "TipoFormePagamento"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "0"), new XAttribute("primarykeyname", "idformepagamento"), new XAttribute("primarykeytype", "string"), new XAttribute("primarykeyvalue", util.normalize(item["idformepagamento"].ToString().Trim(), "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "descrizione"), new XAttribute("value", util.normalize(item["descrizione"].ToString().Trim(), "string")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "sebollogenerico"), new XAttribute("value", util.normalize(item["bollogenerico"].ToString().Trim(), "string")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "sebollodatadal"), new XAttribute("value", util.normalize(item["sebollodatadal"].ToString().Trim(), "datetimenull")), new XAttribute("type", "int32")),
                                                new XElement("itemvalue", new XAttribute("itemname", "sebollodataal"), new XAttribute("value", util.normalize(item["sebollodataal"].ToString().Trim(), "datetimenull")), new XAttribute("type", "int32")),
                                                new XElement("itemvalue", new XAttribute("itemname", "selegalenobollo"), new XAttribute("value", util.normalize(item["legalenobollo"].ToString().Trim(), "string")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "formapagamentocoge"), new XAttribute("value", util.normalize(item["cboformecoge"].ToString().Trim(), "stringID")), new XAttribute("type", "int32")),
                                                new XElement("itemvalue", new XAttribute("itemname", "attivoselezione"), new XAttribute("value", util.normalize(item["attivoselezione"].ToString().Trim(), "int32")), new XAttribute("type", "int32"))
                                        )
                                       )
                                    );
                        message = "";
                        return true;
                    // This is a header-and-detail case like the instalment one. table1 updates the
                    // descrizione for the dependency code, table2 lists every
                    // TipoDipendenzaCumuliQuotaperPeriodo row with that code for deletion, and
                    // each row of the gridCumuli grid adds an insert.
                    case "TipoDipendenzaCumuli":
                        // Both the update and the delete read the same item["codicedipendenza"]
                        // entry, so header and detail rows are matched on one code.
                        xsql = new XDocument(
                                        new XElement("row",
                                            new XElement("table1", new XAttribute("name", "TipoDipendenzaCumuli"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "0"), new XAttribute("primarykeyname", "codicedipendenza"), new XAttribute("primarykeytype", "string"), new XAttribute("primarykeyvalue", util.normalize(item["codicedipendenza"].ToString().Trim(), "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "descrizione"), new XAttribute("value", util.normalize(item["descrizione"].ToString().Trim(), "string")), new XAttribute("type", "string"))
                                                ),
                                             new XElement("table2", new XAttribute("name", "TipoDipendenzaCumuliQuotaperPeriodo"), new XAttribute("action", "delete"), new XAttribute("nkeyaggiuntive", "0"), new XAttribute("primarykeyname", "codicedipendenza"), new XAttribute("primarykeytype", "string"), new XAttribute("primarykeyvalue", item["codicedipendenza"].ToString()))
                                        )
                                    );
                        // xdipendenze holds the shared row element; each insert is appended to it
                        // as a sibling of table1 and table2.
                        XElement xdipendenze;

                        xdipendenze = xsql.Element("row");

                        // The period grid is read from item["gridCumuli"]. A wrong type or a null
                        // value ends in the catch.
                        DataGridView dgvdipendenze = (DataGridView)item["gridCumuli"];

                        // One insert per grid row, numbered from table3 by row index. An empty
                        // grid leaves only the update and the delete.
                        foreach (DataGridViewRow drow in dgvdipendenze.Rows)
                        {
                            // The values attribute names five columns, in the same order as the
                            // five itemvalue children added below, even though the itemnames are
                            // spelled in lowercase.
                            xdipendenze.Add(new XElement("table" + (3 + drow.Index).ToString(), new XAttribute("name", "TipoDipendenzaCumuliQuotaperPeriodo"), new XAttribute("action", "insert"), new XAttribute("primarykeyname", "codicedipendenza"), new XAttribute("primarykeytype", "string"), new XAttribute("auto", "no"), new XAttribute("values", "(CodiceDipendenza, DataDecorrenza, DataTermine, PercentualeQuotaIscrizione, ImportoFissoQuotaIscrizione)")));

                            // Finds the insert element just added by its unique generated name.
                            XElement xtable1 = xsql.Element("row").Element("table" + (3 + drow.Index).ToString());
                            // codicedipendenza comes from the header, so every period row carries
                            // the header's code. The two dates and the two amounts come from grid
                            // cells: the dates use the "datetime" tag and are declared "string",
                            // and the amounts use "float".
                            xtable1.Add(
                                        new XElement("itemvalue", new XAttribute("itemname", "codicedipendenza"), new XAttribute("value", util.normalize(item["codicedipendenza"].ToString().Trim(), "string")), new XAttribute("type", "string")),
                                        new XElement("itemvalue", new XAttribute("itemname", "datadecorrenza"), new XAttribute("value", util.normalize(drow.Cells["datadecorrenza"].Value.ToString(), "datetime")), new XAttribute("type", "string")),
                                        new XElement("itemvalue", new XAttribute("itemname", "datatermine"), new XAttribute("value", util.normalize(drow.Cells["datatermine"].Value.ToString(), "datetime")), new XAttribute("type", "string")),
                                        new XElement("itemvalue", new XAttribute("itemname", "percentualequotaiscrizione"), new XAttribute("value", util.normalize(drow.Cells["percentualequotaiscrizione"].Value.ToString(), "float")), new XAttribute("type", "float")),
                                        new XElement("itemvalue", new XAttribute("itemname", "importofissoquotaiscrizione"), new XAttribute("value", util.normalize(drow.Cells["importofissoquotaiscrizione"].Value.ToString(), "float")), new XAttribute("type", "float"))
                                        );
                        }
                        message = "";
                        return true;
                    // This is the simplest shape: one string key, trimmed and normalized, and a
                    // single descrizione column. TipoProfessionista, TipoMotEsoneri,
                    // TipoMotRitMedaglie, TipoMotSospPratic, TipoIrregEsami, TipoMotiviSgraDisc
                    // and TipoEsitoSgraDisc follow the same pattern with a different key column.
                    case "TipoAttivita":
                        xsql = new XDocument(
                                        new XElement("row",
                                            new XElement("table1", new XAttribute("name", "TipoAttivita"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "0"), new XAttribute("primarykeyname", "codiceattivita"), new XAttribute("primarykeytype", "string"), new XAttribute("primarykeyvalue", util.normalize(item["codiceattivita"].ToString().Trim(), "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "descrizione"), new XAttribute("value", util.normalize(item["descrizione"].ToString().Trim(), "string")), new XAttribute("type", "string"))
                                        )
                                       )
                                    );
                        message = "";
                        return true;
                    // tipoindirizzo is read from the key cbotipoindirizzo, and SeUtileRuolo from
                    // utileruolo; the latter is normalized and declared as int32.
                    case "TipoIndirizzi":
                        xsql = new XDocument(
                                        new XElement("row",
                                            new XElement("table1", new XAttribute("name", "TipoIndirizzi"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "0"), new XAttribute("primarykeyname", "codiceindirizzo"), new XAttribute("primarykeytype", "string"), new XAttribute("primarykeyvalue", util.normalize(item["codiceindirizzo"].ToString().Trim(), "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "descrizione"), new XAttribute("value", util.normalize(item["descrizione"].ToString().Trim(), "string")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "tipoindirizzo"), new XAttribute("value", util.normalize(item["cbotipoindirizzo"].ToString().Trim(), "string")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "SeUtileRuolo"), new XAttribute("value", util.normalize(item["utileruolo"].ToString().Trim(), "int32")), new XAttribute("type", "int32"))
                                        )
                                       )
                                    );
                        message = "";
                        return true;
                    // Beyond descrizione, this writes three usage flags read from keys with a se
                    // prefix, such as seutilizzoalbo feeding utilizzoalbo. It also writes two
                    // pairs of range bounds, irangematricoleda with irangematricolea and
                    // iirangematricoleda with iirangematricolea, all normalized and declared as
                    // int32.
                    case "TipoPosGiuridiche":
                        xsql = new XDocument(
                                       new XElement("row",
                                            new XElement("table1", new XAttribute("name", "TipoPosGiuridiche"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "0"), new XAttribute("primarykeyname", "tipoposizionegiuridica"), new XAttribute("primarykeytype", "string"), new XAttribute("primarykeyvalue", util.normalize(item["tipoposizionegiuridica"].ToString().Trim(), "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "descrizione"), new XAttribute("value", util.normalize(item["descrizione"].ToString().Trim(), "string")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "utilizzoalbo"), new XAttribute("value", util.normalize(item["seutilizzoalbo"].ToString().Trim(), "int32")), new XAttribute("type", "int32")),
                                                new XElement("itemvalue", new XAttribute("itemname", "utilizzoregistro"), new XAttribute("value", util.normalize(item["seutilizzoregistro"].ToString().Trim(), "int32")), new XAttribute("type", "int32")),
                                                new XElement("itemvalue", new XAttribute("itemname", "utilizzoesterni"), new XAttribute("value", util.normalize(item["seutilizzoesterni"].ToString().Trim(), "int32")), new XAttribute("type", "int32")),
                                                new XElement("itemvalue", new XAttribute("itemname", "irangematricoleda"), new XAttribute("value", util.normalize(item["irangematricoleda"].ToString().Trim(), "int32")), new XAttribute("type", "int32")),
                                                new XElement("itemvalue", new XAttribute("itemname", "irangematricolea"), new XAttribute("value", util.normalize(item["irangematricolea"].ToString().Trim(), "int32")), new XAttribute("type", "int32")),
                                                new XElement("itemvalue", new XAttribute("itemname", "iirangematricoleda"), new XAttribute("value", util.normalize(item["iirangematricoleda"].ToString().Trim(), "int32")), new XAttribute("type", "int32")),
                                                new XElement("itemvalue", new XAttribute("itemname", "iirangematricolea"), new XAttribute("value", util.normalize(item["iirangematricolea"].ToString().Trim(), "int32")), new XAttribute("type", "int32"))
                                        )
                                       )
                                    );
                        message = "";
                        return true;
                    // The key column is named TipoProfessionista, the same as the table, and its
                    // value comes from the lowercase key tipoprofessionista.
                    case "TipoProfessionista":
                        xsql = new XDocument(
                                        new XElement("row",
                                            new XElement("table1", new XAttribute("name", "TipoProfessionista"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "0"), new XAttribute("primarykeyname", "TipoProfessionista"), new XAttribute("primarykeytype", "string"), new XAttribute("primarykeyvalue", util.normalize(item["tipoprofessionista"].ToString().Trim(), "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "descrizione"), new XAttribute("value", util.normalize(item["descrizione"].ToString().Trim(), "string")), new XAttribute("type", "string"))
                                        )
                                       )
                                    );
                        message = "";
                        return true;
                    case "TipoMotEsoneri":
                        xsql = new XDocument(
                                        new XElement("row",
                                            new XElement("table1", new XAttribute("name", "TipoMotEsoneri"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "0"), new XAttribute("primarykeyname", "idmotivoesonero"), new XAttribute("primarykeytype", "string"), new XAttribute("primarykeyvalue", util.normalize(item["idmotivoesonero"].ToString().Trim(), "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "descrizione"), new XAttribute("value", util.normalize(item["descrizione"].ToString().Trim(), "string")), new XAttribute("type", "string"))
                                        )
                                       )
                                    );
                        message = "";
                        return true;
                    case "TipoMotRitMedaglie":
                        xsql = new XDocument(
                                        new XElement("row",
                                            new XElement("table1", new XAttribute("name", "TipoMotRitMedaglie"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "0"), new XAttribute("primarykeyname", "idtiporitiro"), new XAttribute("primarykeytype", "string"), new XAttribute("primarykeyvalue", util.normalize(item["idtiporitiro"].ToString().Trim(), "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "descrizione"), new XAttribute("value", util.normalize(item["descrizione"].ToString().Trim(), "string")), new XAttribute("type", "string"))
                                        )
                                       )
                                    );
                        message = "";
                        return true;
                    case "TipoMotSospPratic":
                        xsql = new XDocument(
                                        new XElement("row",
                                            new XElement("table1", new XAttribute("name", "TipoMotSospPratic"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "0"), new XAttribute("primarykeyname", "idmotivosospensione"), new XAttribute("primarykeytype", "string"), new XAttribute("primarykeyvalue", util.normalize(item["idmotivosospensione"].ToString().Trim(), "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "descrizione"), new XAttribute("value", util.normalize(item["descrizione"].ToString().Trim(), "string")), new XAttribute("type", "string"))
                                        )
                                       )
                                    );
                        message = "";
                        return true;
                    // Keys here are read with capitalised spellings, IdMotivoIrregolarita and
                    // Descrizione, unlike the lowercase keys of the neighbouring
                    // single-description cases; the caller must store them that way.
                    case "TipoIrregEsami":
                        xsql = new XDocument(
                                        new XElement("row",
                                            new XElement("table1", new XAttribute("name", "TipoIrregEsami"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "0"), new XAttribute("primarykeyname", "IdMotivoIrregolarita"), new XAttribute("primarykeytype", "string"), new XAttribute("primarykeyvalue", util.normalize(item["IdMotivoIrregolarita"].ToString().Trim(), "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "Descrizione"), new XAttribute("value", util.normalize(item["Descrizione"].ToString().Trim(), "string")), new XAttribute("type", "string"))
                                        )
                                       )
                                    );
                        message = "";
                        return true;
                    // This case and the next add an empty values attribute to table1, which the
                    // earlier update elements do not carry. The address fields are copied from
                    // keys with the same names as their columns. Lettera, Comune, Provincia and
                    // CodiceBelfiore are upper-cased before normalizing, and CodiceCircoscrizione
                    // is trimmed and normalized as int32.
                    case "IstitutiEsamiPraticanti":
                        // IdIstituto is written with a raw ToString and declared int32. The other
                        // string fields are not trimmed before they reach util.normalize.
                        xsql = new XDocument(
                                        new XElement("row",
                                            new XElement("table1", new XAttribute("name", "IstitutiEsamiPraticanti"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "0"), new XAttribute("primarykeyname", "IdIstituto"), new XAttribute("primarykeytype", "int32"), new XAttribute("primarykeyvalue", item["IdIstituto"].ToString()), new XAttribute("values", ""),
                                                new XElement("itemvalue", new XAttribute("itemname", "Denominazione"), new XAttribute("value", util.normalize(item["Denominazione"].ToString(), "string")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "DenominazioneIndirizzo"), new XAttribute("value", util.normalize(item["DenominazioneIndirizzo"].ToString(), "string")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "NumeroCivico"), new XAttribute("value", util.normalize(item["NumeroCivico"].ToString(), "string")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "Lettera"), new XAttribute("value", util.normalize(item["Lettera"].ToString().ToUpper(), "string")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "Kma"), new XAttribute("value", util.normalize(item["Kma"].ToString(), "string")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "Kmb"), new XAttribute("value", util.normalize(item["Kmb"].ToString(), "string")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "Palazzina"), new XAttribute("value", util.normalize(item["Palazzina"].ToString(), "string")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "Scala"), new XAttribute("value", util.normalize(item["Scala"].ToString(), "string")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "Piano"), new XAttribute("value", util.normalize(item["Piano"].ToString(), "string")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "Interno"), new XAttribute("value", util.normalize(item["Interno"].ToString(), "string")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "CAP"), new XAttribute("value", util.normalize(item["CAP"].ToString(), "string")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "Comune"), new XAttribute("value", util.normalize(item["Comune"].ToString().ToUpper(), "string")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "Provincia"), new XAttribute("value", util.normalize(item["Provincia"].ToString().ToUpper(), "string")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "CodiceBelfiore"), new XAttribute("value", util.normalize(item["CodiceBelfiore"].ToString().ToUpper(), "string")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "Frazione"), new XAttribute("value", util.normalize(item["Frazione"].ToString(), "string")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "Presso"), new XAttribute("value", util.normalize(item["Presso"].ToString(), "string")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "Telefono"), new XAttribute("value", util.normalize(item["Telefono"].ToString(), "string")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "CodiceCircoscrizione"), new XAttribute("value", util.normalize(item["CodiceCircoscrizione"].ToString().Trim(), "int32")), new XAttribute("type", "int32"))
                                        )
                                       )
                                    );
                        message = "";
                        return true;
                    // AnnoSessione is normalized as int32, and CodificaBasePraticante is read from
                    // the key SeCodificaBasePrat, trimmed and normalized as int32.
                    case "TipoPosizioneEsamiPraticanti":
                        // The key IdPosizione is written with a raw ToString and declared int32,
                        // like IdIstituto in the previous case.
                        xsql = new XDocument(
                                        new XElement("row",
                                            new XElement("table1", new XAttribute("name", "TipoPosizioneEsamiPraticanti"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "0"), new XAttribute("primarykeyname", "IdPosizione"), new XAttribute("primarykeytype", "int32"), new XAttribute("primarykeyvalue", item["IdPosizione"].ToString()), new XAttribute("values", ""),
                                                new XElement("itemvalue", new XAttribute("itemname", "AnnoSessione"), new XAttribute("value", util.normalize(item["AnnoSessione"].ToString(), "int32")), new XAttribute("type", "int32")),
                                                new XElement("itemvalue", new XAttribute("itemname", "Descrizione"), new XAttribute("value", util.normalize(item["Descrizione"].ToString(), "string")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "CodificaBasePraticante"), new XAttribute("value", util.normalize(item["SeCodificaBasePrat"].ToString().Trim(), "int32")), new XAttribute("type", "int32"))
                                        )
                                       )
                                    );
                        message = "";
                        return true;
                    case "TipoMotiviSgraDisc":
                        xsql = new XDocument(
                                       new XElement("row",
                                            new XElement("table1", new XAttribute("name", "TipoMotiviSgraDisc"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "0"), new XAttribute("primarykeyname", "idmotivo"), new XAttribute("primarykeytype", "string"), new XAttribute("primarykeyvalue", util.normalize(item["idmotivo"].ToString().Trim(), "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "descrizione"), new XAttribute("value", util.normalize(item["descrizione"].ToString().Trim(), "string")), new XAttribute("type", "string"))
                                        )
                                       )
                                    );
                        message = "";
                        return true;
                    case "TipoEsitoSgraDisc":
                        xsql = new XDocument(
                                       new XElement("row",
                                            new XElement("table1", new XAttribute("name", "TipoEsitoSgraDisc"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "0"), new XAttribute("primarykeyname", "idesito"), new XAttribute("primarykeytype", "string"), new XAttribute("primarykeyvalue", util.normalize(item["idesito"].ToString().Trim(), "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "descrizione"), new XAttribute("value", util.normalize(item["descrizione"].ToString().Trim(), "string")), new XAttribute("type", "string"))
                                        )
                                       )
                                    );
                        message = "";
                        return true;
                    // TipoMotivoSanzione and TabellaCollegi trim their int32 key and pass it
                    // through util.normalize with the "int32" tag, whereas the earlier int-keyed
                    // cases write the key with a raw ToString.
                    case "TipoMotivoSanzione":
                        xsql = new XDocument(
                                       new XElement("row",
                                            new XElement("table1", new XAttribute("name", "TipoMotivoSanzione"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "0"), new XAttribute("primarykeyname", "idmotivosanzione"), new XAttribute("primarykeytype", "int32"), new XAttribute("primarykeyvalue", util.normalize(item["idmotivosanzione"].ToString().Trim(), "int32")),
                                                new XElement("itemvalue", new XAttribute("itemname", "descrizione"), new XAttribute("value", util.normalize(item["descrizione"].ToString().Trim(), "string")), new XAttribute("type", "string"))
                                        )
                                       )
                                    );
                        message = "";
                        return true;
                    // Writes four string columns, descrizione, sigla, email and pec, each trimmed
                    // and normalized with "string".
                    case "TabellaCollegi":
                        xsql = new XDocument(
                                        new XElement("row",
                                            new XElement("table1", new XAttribute("name", "TabellaCollegi"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "0"), new XAttribute("primarykeyname", "idcollegi"), new XAttribute("primarykeytype", "int32"), new XAttribute("primarykeyvalue", util.normalize(item["idcollegi"].ToString().Trim(), "int32")),
                                                new XElement("itemvalue", new XAttribute("itemname", "descrizione"), new XAttribute("value", util.normalize(item["descrizione"].ToString().Trim(), "string")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "sigla"), new XAttribute("value", util.normalize(item["sigla"].ToString().Trim(), "string")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "email"), new XAttribute("value", util.normalize(item["email"].ToString().Trim(), "string")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "pec"), new XAttribute("value", util.normalize(item["pec"].ToString().Trim(), "string")), new XAttribute("type", "string"))
                                        )
                                       )
                                    );
                        message = "";
                        return true;
                    // tipologia is read from cbotipologia with a direct ToString, without the null
                    // check used in the TabellaCausaliVer case. Here an absent entry throws and
                    // the method returns false.
                    case "TipoTributo":
                        xsql = new XDocument(
                                       new XElement("row",
                                            new XElement("table1", new XAttribute("name", "TipoTributo"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "0"), new XAttribute("primarykeyname", "tipotributo"), new XAttribute("primarykeytype", "string"), new XAttribute("primarykeyvalue", util.normalize(item["tipotributo"].ToString().Trim(), "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "descrizione"), new XAttribute("value", util.normalize(item["descrizione"].ToString().Trim(), "string")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "tipologia"), new XAttribute("value", util.normalize(item["cbotipologia"].ToString().Trim(), "string")), new XAttribute("type", "string"))
                                        )
                                       )
                                    );
                        message = "";
                        return true;
                    // Keyed on catastale as a string. provincia, Stato and StatoEsteso are
                    // upper-cased, while comune is not. DenominazioneEstera, Stato and StatoEsteso
                    // use the "stringID" tag with declared type int32, and SeDeprecato takes the
                    // raw ckDeprecato string, as in the alert case.
                    case "Belfiore":
                        xsql = new XDocument(
                                       new XElement("row",
                                            new XElement("table1", new XAttribute("name", "Belfiore"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "0"), new XAttribute("primarykeyname", "catastale"), new XAttribute("primarykeytype", "string"), new XAttribute("primarykeyvalue", util.normalize(item["catastale"].ToString(), "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "comune"), new XAttribute("value", util.normalize(item["comune"].ToString(), "string")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "provincia"), new XAttribute("value", util.normalize(item["provincia"].ToString().ToUpper(), "string")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "DenominazioneEstera"), new XAttribute("value", util.normalize(item["denominazioneestera"].ToString(), "stringID")), new XAttribute("type", "int32")),
                                                new XElement("itemvalue", new XAttribute("itemname", "Stato"), new XAttribute("value", util.normalize(item["stato"].ToString().ToUpper(), "stringID")), new XAttribute("type", "int32")),
                                                new XElement("itemvalue", new XAttribute("itemname", "StatoEsteso"), new XAttribute("value", util.normalize(item["statoesteso"].ToString().ToUpper(), "stringID")), new XAttribute("type", "int32")),
                                                new XElement("itemvalue", new XAttribute("itemname", "SeDeprecato"), new XAttribute("value", item["ckDeprecato"].ToString()), new XAttribute("type", "bit"))
                                        )
                                       )
                                    );
                        message = "";
                        return true;
                    // Keyed on idmodelli, written with a raw ToString and declared int32. The
                    // model code, path name and type are written as strings.
                    case "TabDefModelliWord":
                        xsql = new XDocument(
                                       new XElement("row",
                                            new XElement("table1", new XAttribute("name", "TabDefModelliWord"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "0"), new XAttribute("primarykeyname", "idmodelli"), new XAttribute("primarykeyvalue", item["idmodelli"].ToString()), new XAttribute("primarykeytype", "int32"), 
                                                new XElement("itemvalue", new XAttribute("itemname", "codicemodello"), new XAttribute("value", util.normalize(item["codicemodello"].ToString(), "string")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "pathnamemodello"), new XAttribute("value", util.normalize(item["pathnamemodello"].ToString(), "string")), new XAttribute("type", "string")),
                                                new XElement("itemvalue", new XAttribute("itemname", "tipologiamodello"), new XAttribute("value", util.normalize(item["tipologiamodello"].ToString(), "string")), new XAttribute("type", "string"))
                                        )
                                       )
                                    );
                        message = "";
                        return true;

                };

                // Every case above returns, so this point is reached only when item["tabella"]
                // matched no label. The caller gets false with an empty message, whereas the catch
                // path puts the exception text in message.
                message = "";
                xsql = null;
                return false;
            }
            catch (Exception ex)
            {
                // Any exception lands here: a missing key, a bad grid cast, a null grid cell, an
                // unconvertible cell value in Convert.ToBoolean, or anything thrown by
                // util.normalize. Only the Message text is kept, and xsql is reset to null so no
                // partly built document is handed back.
                message = ex.Message;
                xsql = null;
                return false;
            }
        }




    }
}
