/*
 * Turns a Hashtable of form values into an XML delete request for one of a fixed set of tables,
 * chosen by the item's "tabella" value. Each matched case builds one "row" element with a "table1"
 * child, and for three tables a "table2" child as well. The attributes on each child give the
 * table name, the delete action, nkeyaggiuntive, and the primary key's name, type and value, taken
 * from the item. Only the TipoPosGiuridiche case reads the database first, and it refuses the
 * delete when a changed matricola range already has rows. An unknown table name, or any exception,
 * returns false with a null document.
 */
using System;
using System.Collections;
using System.Data;
using System.Web;
using System.Xml.Linq;

namespace DataEntityThier
{
    public partial class Tabelle : ITable
    {
        /// <summary>
        /// Returns true with xsql set when the table name matches a case and any checks for that
        /// case pass. Otherwise it returns false with xsql null, and the message tells the three
        /// failures apart: it is empty for an unknown table, holds a range warning from the
        /// TipoPosGiuridiche check, or holds an exception's text. The item must hold "tabella" and
        /// every key field that the matching case reads.
        /// </summary>
        public bool generaXmlDelete(Hashtable item, out XDocument xsql, out String message)
        {
            // Failures inside this block go to the catch below instead of reaching the caller.
            // Examples are a missing key, which makes item[...] null so that ToString throws, and
            // non-numeric range text, which makes Convert.ToInt32 throw.
            try
            {
                // Setting message here makes it definitely assigned on every return path inside
                // the try. That is why many cases below return true without setting it again.
                message="";
                // Only the TipoPosGiuridiche case uses dt, and it sets dt to null before each of
                // its two range checks.
                DataTable dt;
                // The match needs the exact string. Any other spelling or letter case matches no
                // case and falls through to the false return after the switch.
                switch (item["tabella"].ToString())
                {
                    // The int32 key is sent as the ToString text of the stored value, without the
                    // util.normalize call used by the string-keyed cases.
                    case "TipoMotivoVariazione":
                        Object[] TipoMotivoVariazione = new Object[]
                        {
                            new XElement("row", new XElement("table1",new XAttribute("name","TipoMotivoVariazione"),new XAttribute("action","delete"),
	                                                                      new XAttribute("nkeyaggiuntive","0"),
	                                                                      new XAttribute("primarykeyname","IdMotivoVariazione"),
	                                                                      new XAttribute("primarykeytype","int32"),
	                                                                      new XAttribute("primarykeyvalue",item["idmotivovariazione"].ToString()))
						        )
                        };
                        // The XDocument takes the array's single "row" element as its root, so the
                        // whole request is that element and its table1 child.
                        xsql = new XDocument(TipoMotivoVariazione);
                        return true;

                    // Keyed by annocontributo as int32, passed as the raw ToString text of
                    // item["annocontributo"].
                    case "TabellaContributi":
                        Object[] TabellaContributi = new Object[]
                        {
                            new XElement("row", new XElement("table1",new XAttribute("name","TabellaContributi"),new XAttribute("action","delete"),
	                                                                      new XAttribute("nkeyaggiuntive","0"),
	                                                                      new XAttribute("primarykeyname","annocontributo"),
	                                                                      new XAttribute("primarykeytype","int32"),
	                                                                      new XAttribute("primarykeyvalue",item["annocontributo"].ToString()))
						        )
                        };
                        xsql = new XDocument(TabellaContributi);
                        return true;

                    // Although the case is named after the head table, table1 targets
                    // TabellaDettaglioRateizzazionePraticanti and the head table comes second as
                    // table2. Both use the same anno value as their key. Only table1 also carries
                    // an itemvalue child, whose numerorate value goes through util.normalize as
                    // int32.
                    case "TabellaTestaRateizzazionePraticanti":
                        Object[] TabT = new Object[]
                        {
                            new XElement("row",new XElement("table1",new XAttribute("name","TabellaDettaglioRateizzazionePraticanti"),new XAttribute("action","delete"),
	                                                                      new XAttribute("nkeyaggiuntive","0"),
	                                                                      new XAttribute("primarykeyname","anno"),
	                                                                      new XAttribute("primarykeytype","int32"),
	                                                                      new XAttribute("primarykeyvalue",item["anno"].ToString()),
                                                                          new XElement("itemvalue",
                                                                                             new XAttribute("itemname","numerorate"),
                                                                                             new XAttribute("value",util.normalize(item["numerorate"].ToString(),"int32")),
                                                                                             new XAttribute("type","int32")
                                                                                       )
                                                                      ),
                                       new XElement("table2",new XAttribute("name","TabellaTestaRateizzazionePraticanti"),new XAttribute("action","delete"),
	                                                                      new XAttribute("nkeyaggiuntive","0"),
	                                                                      new XAttribute("primarykeyname","anno"),
	                                                                      new XAttribute("primarykeytype","int32"),
	                                                                      new XAttribute("primarykeyvalue",item["anno"].ToString()))
						        )
                        };
                        // With two children, the document root is still the single "row" element:
                        // table1 first, then table2.
                        xsql = new XDocument(TabT);

                        // message is already empty from the start of the try, so this assignment
                        // leaves it unchanged.
                        message = "";
                        return true;

                    // The string key is trimmed first and then passed through util.normalize with
                    // "string". The later string-keyed cases follow the same pattern.
                    case "TabellaCausaliVer":
                        Object[] TabCV = new Object[]
                        {
                            new XElement("row", new XElement("table1",new XAttribute("name","TabellaCausaliVer"),new XAttribute("action","delete"),
	                                                                      new XAttribute("nkeyaggiuntive","0"),
	                                                                      new XAttribute("primarykeyname","idCodiceCausali"),
	                                                                      new XAttribute("primarykeytype","string"),
	                                                                      new XAttribute("primarykeyvalue",util.normalize(item["idcodicecausali"].ToString().Trim(),"string")))
						        )
                        };
                        xsql = new XDocument(TabCV);
                        message = "";
                        return true;

                    // Keyed by IdModelli as int32, using the raw text of item["idmodelli"].
                    case "TabDefModelliWord":
                        Object[] TabDefModelliWord = new Object[] {
                            new XElement("row", new XElement("table1", new XAttribute("name", "TabDefModelliWord"), new XAttribute("action", "delete"),
                                                                     new XAttribute("nkeyaggiuntive", "0"),
                                                                     new XAttribute("primarykeyname", "IdModelli"),
                                                                     new XAttribute("primarykeytype", "int32"),
                                                                     new XAttribute("primarykeyvalue", item["idmodelli"].ToString()))
                            )
                        };
                        xsql = new XDocument(TabDefModelliWord);
                        return true;

                    // This case and the four after it read the key value from item["mId"], not
                    // from an item field named after the key column.
                    case "TabellaBollo":
                        Object[] TabBollo = new Object[] {
                            new XElement("row", new XElement("table1", new XAttribute("name", "TabellaBollo"), new XAttribute("action", "delete"),
                                                                     new XAttribute("nkeyaggiuntive", "0"),
                                                                     new XAttribute("primarykeyname", "IdBollo"),
                                                                     new XAttribute("primarykeytype", "int32"),
                                                                     new XAttribute("primarykeyvalue", item["mId"].ToString()))
                            )
                        };
                        xsql = new XDocument(TabBollo);
                        return true;

                    // The primary key name IdParametri is also used by TabellaParametriex818, but
                    // each case sends its own table name, so the two requests stay separate.
                    case "TabellaParametriControlloProfessionista":
                        Object[] TabPCPr = new Object[] {
                                new XElement("row", new XElement("table1", new XAttribute("name", "TabellaParametriControlloProfessionista"), new XAttribute("action", "delete"),
                                                                         new XAttribute("nkeyaggiuntive", "0"),
                                                                         new XAttribute("primarykeyname", "IdParametri"),
                                                                         new XAttribute("primarykeytype", "int32"),
                                                                         new XAttribute("primarykeyvalue", item["mId"].ToString()))
                            )
                        };
                        xsql = new XDocument(TabPCPr);
                        return true;

                    // The int32 key comes from item["mId"], under the column name
                    // idTabellaParametriSpeseRevoca.
                    case "TabellaParametriSpeseRevoca":
                        Object[] TabPSR = new Object[] {
                            new XElement("row", new XElement("table1", new XAttribute("name", "TabellaParametriSpeseRevoca"), new XAttribute("action", "delete"),
                                                                     new XAttribute("nkeyaggiuntive", "0"),
                                                                     new XAttribute("primarykeyname", "idTabellaParametriSpeseRevoca"),
                                                                     new XAttribute("primarykeytype", "int32"),
                                                                     new XAttribute("primarykeyvalue", item["mId"].ToString()))
                            )
                        };
                        xsql = new XDocument(TabPSR);
                        return true;

                    // table1 deletes from TabellaParametriAlertProvvedimentiUtenti and table2 from
                    // TabellaParametriAlertProvvedimenti. Both use the same
                    // IdTabellaParametriAlertProvvedimenti value, taken from item["mId"].
                    case "TabellaParametriAlertProvvedimenti":
                        Object[] TabPAP = new Object[] {
                            new XElement("row",
                                    new XElement("table1", new XAttribute("name", "TabellaParametriAlertProvvedimentiUtenti"), new XAttribute("action", "delete"),
                                                             new XAttribute("nkeyaggiuntive", "0"),
                                                             new XAttribute("primarykeyname", "IdTabellaParametriAlertProvvedimenti"),
                                                             new XAttribute("primarykeytype", "int32"),
                                                             new XAttribute("primarykeyvalue", item["mId"].ToString())),
                                    new XElement("table2", new XAttribute("name", "TabellaParametriAlertProvvedimenti"), new XAttribute("action", "delete"),
                                                             new XAttribute("nkeyaggiuntive", "0"),
                                                             new XAttribute("primarykeyname", "IdTabellaParametriAlertProvvedimenti"),
                                                             new XAttribute("primarykeytype", "int32"),
                                                             new XAttribute("primarykeyvalue", item["mId"].ToString()))
                            )
                        };
                        xsql = new XDocument(TabPAP);
                        message = "";
                        return true;

                    // Same shape as TabellaBollo: one table1 element, with its int32 key taken
                    // from item["mId"].
                    case "TabellaParametriex818":
                        Object[] TabPEx818 = new Object[] {
                            new XElement("row", new XElement("table1", new XAttribute("name", "TabellaParametriex818"), new XAttribute("action", "delete"),
                                                                     new XAttribute("nkeyaggiuntive", "0"),
                                                                     new XAttribute("primarykeyname", "IdParametri"),
                                                                     new XAttribute("primarykeytype", "int32"),
                                                                     new XAttribute("primarykeyvalue", item["mId"].ToString()))
                            )
                        };
                        xsql = new XDocument(TabPEx818);
                        return true;

                    // String key idformepagamento, trimmed and then normalized as "string".
                    case "TipoFormePagamento":
                        Object[] TabTipFormePag = new Object[] {
                            new XElement("row", new XElement("table1", new XAttribute("name", "TipoFormePagamento"), new XAttribute("action", "delete"),
                                                                     new XAttribute("nkeyaggiuntive", "0"),
                                                                     new XAttribute("primarykeyname", "idformepagamento"),
                                                                     new XAttribute("primarykeytype", "string"),
                                                                     new XAttribute("primarykeyvalue", util.normalize(item["idformepagamento"].ToString().Trim(), "string")))
                            )
                        };
                        xsql = new XDocument(TabTipFormePag);
                        message = "";
                        return true;

                    // table1 targets TipoDipendenzaCumuliQuotaperPeriodo and table2 targets
                    // TipoDipendenzaCumuli. Both use the same trimmed and normalized
                    // codicedipendenza, which is computed separately for each element.
                    case "TipoDipendenzaCumuli":
                        Object[] TabTipDipC = new Object[] {
                            new XElement("row",
                                         new XElement("table1", new XAttribute("name", "TipoDipendenzaCumuliQuotaperPeriodo"), new XAttribute("action", "delete"),
                                                                 new XAttribute("nkeyaggiuntive", "0"),
                                                                 new XAttribute("primarykeyname", "codicedipendenza"),
                                                                 new XAttribute("primarykeytype", "string"),
                                                                 new XAttribute("primarykeyvalue", util.normalize(item["codicedipendenza"].ToString().Trim(), "string"))),
                                         new XElement("table2", new XAttribute("name", "TipoDipendenzaCumuli"), new XAttribute("action", "delete"),
                                                                 new XAttribute("nkeyaggiuntive", "0"),
                                                                 new XAttribute("primarykeyname", "codicedipendenza"),
                                                                 new XAttribute("primarykeytype", "string"),
                                                                 new XAttribute("primarykeyvalue", util.normalize(item["codicedipendenza"].ToString().Trim(), "string")))
                            )
                        };
                        xsql = new XDocument(TabTipDipC);
                        message = "";
                        return true;


                    // String key codiceattivita, trimmed and then normalized as "string".
                    case "TipoAttivita":
                        Object[] TabAtt = new Object[] {
                            new XElement("row", new XElement("table1", new XAttribute("name", "TipoAttivita"), new XAttribute("action", "delete"),
                                                                     new XAttribute("nkeyaggiuntive", "0"),
                                                                     new XAttribute("primarykeyname", "codiceattivita"),
                                                                     new XAttribute("primarykeytype", "string"),
                                                                     new XAttribute("primarykeyvalue", util.normalize(item["codiceattivita"].ToString().Trim(), "string")))
                            )
                        };
                        xsql = new XDocument(TabAtt);
                        message = "";
                        return true;


                    // String key codiceindirizzo, trimmed and then normalized as "string".
                    case "TipoIndirizzi":
                        Object[] TabInd = new Object[] {
                            new XElement("row", new XElement("table1", new XAttribute("name", "TipoIndirizzi"), new XAttribute("action", "delete"),
                                                                     new XAttribute("nkeyaggiuntive", "0"),
                                                                     new XAttribute("primarykeyname", "codiceindirizzo"),
                                                                     new XAttribute("primarykeytype", "string"),
                                                                     new XAttribute("primarykeyvalue", util.normalize(item["codiceindirizzo"].ToString().Trim(), "string")))
                            )
                        };
                        xsql = new XDocument(TabInd);
                        message = "";
                        return true;


                    // Each of the two matricola ranges is checked before the delete is built. A
                    // check is skipped when the saved bounds (_save...) equal the current ones, or
                    // when the saved start is 0 or less. Because & binds tighter than ||, this
                    // reads (same start & same end) || saved start <= 0, and the non-short-circuit
                    // & evaluates both comparisons. For example, saved 100–200 with current
                    // 100–200 skips the check, while saved 100–200 with current 150–200 runs it.
                    case "TipoPosGiuridiche":
                        if (Convert.ToInt32(item["_saveirangeda"].ToString()) == Convert.ToInt32(item["irangematricoleda"].ToString()) &
                            Convert.ToInt32(item["_saveirangea"].ToString()) == Convert.ToInt32(item["irangematricolea"].ToString()) ||
                            Convert.ToInt32(item["_saveirangeda"].ToString()) <= 0)
                        {
                        }
                        else
                        {
                            // dt starts as null here, so if no seutilizzo flag is "1", the test
                            // below sees null and lets this range pass.
                            dt = null;
                            // Each flag equal to "1" queries one table for rows whose matricola
                            // lies within the saved bounds. With saved bounds 100 and 200, the
                            // filter is "matricola>=  100 and matricola<= 200". Both bounds go
                            // through Convert.ToInt32 before being joined into the text.
                            if (item["seutilizzoesterni"].ToString() == "1")
                                dt = _dataInterface.returnData("*", "DatiEsterni", "matricola>=  " +
                                                               Convert.ToInt32(item["_saveirangeda"].ToString()) +
                                                               " and matricola<= " +
                                                               Convert.ToInt32(item["_saveirangea"].ToString()), "");

                            // When more than one flag is "1", each later query replaces dt. Only
                            // the last one run is tested: DatiPraticante wins over DatiIscritto,
                            // which wins over DatiEsterni.
                            if (item["seutilizzoalbo"].ToString() == "1")
                                dt = _dataInterface.returnData("*", "DatiIscritto", "matricola>=  " +
                                                               Convert.ToInt32(item["_saveirangeda"].ToString()) +
                                                               " and matricola<= " +
                                                               Convert.ToInt32(item["_saveirangea"].ToString()), "");

                            if (item["seutilizzoregistro"].ToString() == "1")
                                dt = _dataInterface.returnData("*", "DatiPraticante", "matricola>=  " +
                                                               Convert.ToInt32(item["_saveirangeda"].ToString()) +
                                                               " and matricola<= " +
                                                               Convert.ToInt32(item["_saveirangea"].ToString()), "");
                            // Any row found blocks the delete. The method returns false with the
                            // first-range message and no document, and the second range is never
                            // examined.
                            if (dt != null && dt.Rows.Count > 0)
                            {
                                message =
                                    "Attenzione, il primo range di matricole è già utilizzato per altre posizioni: non è possibile eliminare la posizione";
                                xsql = null;
                                return false;
                            }
                        }


                        // The second range follows the same rules using the ii-prefixed fields. It
                        // is checked only after the first range has passed or been skipped.
                        if (Convert.ToInt32(item["_saveiirangeda"].ToString()) ==
                            Convert.ToInt32(item["iirangematricoleda"].ToString()) &
                            Convert.ToInt32(item["_saveiirangea"].ToString()) ==
                            Convert.ToInt32(item["iirangematricolea"].ToString()) ||
                            Convert.ToInt32(item["_saveiirangeda"].ToString()) <= 0)
                        {
                        }
                        else
                        {
                            // dt is reset so that a result from the first range's queries cannot
                            // carry over into this test.
                            dt = null;
                            if (item["seutilizzoesterni"].ToString() == "1")
                                dt = _dataInterface.returnData("*", "DatiEsterni", "matricola>=  " +
                                                               Convert.ToInt32(item["_saveiirangeda"].ToString()) +
                                                               " and matricola<= " +
                                                               Convert.ToInt32(item["_saveiirangea"].ToString()), "");

                            // As in the first range, later flags overwrite dt, so only the last
                            // query run decides the outcome.
                            if (item["seutilizzoalbo"].ToString() == "1")
                                dt = _dataInterface.returnData("*", "DatiIscritto", "matricola>=  " +
                                                               Convert.ToInt32(item["_saveiirangeda"].ToString()) +
                                                               " and matricola<= " +
                                                               Convert.ToInt32(item["_saveiirangea"].ToString()), "");

                            if (item["seutilizzoregistro"].ToString() == "1")
                                dt = _dataInterface.returnData("*", "DatiPraticante", "matricola>=  " +
                                                               Convert.ToInt32(item["_saveiirangeda"].ToString()) +
                                                               " and matricola<= " +
                                                               Convert.ToInt32(item["_saveiirangea"].ToString()), "");
                            // A hit here returns false with the second-range message. This tells
                            // the caller which of the two ranges blocked the delete.
                            if (dt != null && dt.Rows.Count > 0)
                            {
                                message =
                                    "Attenzione, il secondo range di matricole è già utilizzato per altre posizioni: non è possibile eliminare la posizione";
                                xsql = null;
                                return false;
                            }
                        }

                        // Reached only when both range checks were skipped or found no rows. The
                        // delete is keyed by the trimmed and normalized tipoposizionegiuridica.
                        Object[] TipoPosGiuridiche = new Object[] {
                            new XElement("row", new XElement("table1", new XAttribute("name", "TipoPosGiuridiche"), new XAttribute("action", "delete"),
                                                                     new XAttribute("nkeyaggiuntive", "0"),
                                                                     new XAttribute("primarykeyname", "tipoposizionegiuridica"),
                                                                     new XAttribute("primarykeytype", "string"),
                                                                     new XAttribute("primarykeyvalue", util.normalize(item["tipoposizionegiuridica"].ToString().Trim(), "string")))
                            )
                        };
                        xsql = new XDocument(TipoPosGiuridiche);
                        message = "";
                        return true;


                    // String key tipoprofessionista, trimmed and then normalized as "string".
                    case "TipoProfessionista":
                        Object[] TPro = new Object[] {
                            new XElement("row", new XElement("table1", new XAttribute("name", "TipoProfessionista"), new XAttribute("action", "delete"),
                                                                     new XAttribute("nkeyaggiuntive", "0"),
                                                                     new XAttribute("primarykeyname", "tipoprofessionista"),
                                                                     new XAttribute("primarykeytype", "string"),
                                                                     new XAttribute("primarykeyvalue", util.normalize(item["tipoprofessionista"].ToString().Trim(), "string")))
                            )
                        };
                        xsql = new XDocument(TPro);
                        message = "";
                        return true;


                    // String key idmotivoesonero, trimmed and then normalized as "string".
                    case "TipoMotEsoneri":
                        Object[] TMotEso = new Object[] {
                            new XElement("row", new XElement("table1", new XAttribute("name", "TipoMotEsoneri"), new XAttribute("action", "delete"),
                                                                     new XAttribute("nkeyaggiuntive", "0"),
                                                                     new XAttribute("primarykeyname", "idmotivoesonero"),
                                                                     new XAttribute("primarykeytype", "string"),
                                                                     new XAttribute("primarykeyvalue", util.normalize(item["idmotivoesonero"].ToString().Trim(), "string")))
                            )
                        };
                        xsql = new XDocument(TMotEso);
                        message = "";
                        return true;

                    // String key idtiporitiro, trimmed and then normalized as "string".
                    case "TipoMotRitMedaglie":
                        Object[] TMotMedagl = new Object[] {
                            new XElement("row", new XElement("table1", new XAttribute("name", "TipoMotRitMedaglie"), new XAttribute("action", "delete"),
                                                                     new XAttribute("nkeyaggiuntive", "0"),
                                                                     new XAttribute("primarykeyname", "idtiporitiro"),
                                                                     new XAttribute("primarykeytype", "string"),
                                                                     new XAttribute("primarykeyvalue", util.normalize(item["idtiporitiro"].ToString().Trim(), "string")))
                            )
                        };
                        xsql = new XDocument(TMotMedagl);
                        message = "";
                        return true;

                    // String key idmotivosospensione, trimmed and then normalized as "string".
                    case "TipoMotSospPratic":
                        Object[] TMotSospPratic = new Object[] {
                            new XElement("row", new XElement("table1", new XAttribute("name", "TipoMotSospPratic"), new XAttribute("action", "delete"),
                                                                     new XAttribute("nkeyaggiuntive", "0"),
                                                                     new XAttribute("primarykeyname", "idmotivosospensione"),
                                                                     new XAttribute("primarykeytype", "string"),
                                                                     new XAttribute("primarykeyvalue", util.normalize(item["idmotivosospensione"].ToString().Trim(), "string")))
                            )
                        };
                        xsql = new XDocument(TMotSospPratic);
                        message = "";
                        return true;


                    // Unlike most cases, the item key here and in the next two cases uses the
                    // column's mixed-case spelling (IdMotivoIrregolarita, IdIstituto,
                    // IdPosizione). The Hashtable must therefore hold the value under a key that
                    // its comparer matches to that spelling.
                    case "TipoIrregEsami":
                        Object[] TipoIrregEsami = new Object[] {
                            new XElement("row", new XElement("table1", new XAttribute("name", "TipoIrregEsami"), new XAttribute("action", "delete"),
                                                                     new XAttribute("nkeyaggiuntive", "0"),
                                                                     new XAttribute("primarykeyname", "IdMotivoIrregolarita"),
                                                                     new XAttribute("primarykeytype", "string"),
                                                                     new XAttribute("primarykeyvalue", util.normalize(item["IdMotivoIrregolarita"].ToString().Trim(), "string")))
                            )
                        };
                        xsql = new XDocument(TipoIrregEsami);
                        message = "";
                        return true;


                    // The int32 key IdIstituto is sent as raw ToString text, without trimming or
                    // normalization.
                    case "IstitutiEsamiPraticanti":
                        Object[] IstitutiEsamiPraticanti = new Object[] {
                            new XElement("row", new XElement("table1", new XAttribute("name", "IstitutiEsamiPraticanti"), new XAttribute("action", "delete"),
                                                                     new XAttribute("nkeyaggiuntive", "0"),
                                                                     new XAttribute("primarykeyname", "IdIstituto"),
                                                                     new XAttribute("primarykeytype", "int32"),
                                                                     new XAttribute("primarykeyvalue", item["IdIstituto"].ToString()))
                            )
                        };
                        xsql = new XDocument(IstitutiEsamiPraticanti);
                        message = "";
                        return true;


                    // The int32 key IdPosizione is sent as raw ToString text, without trimming or
                    // normalization.
                    case "TipoPosizioneEsamiPraticanti":
                        Object[] TipoPosizioneEsamiPraticanti = new Object[] {
                            new XElement("row", new XElement("table1", new XAttribute("name", "TipoPosizioneEsamiPraticanti"), new XAttribute("action", "delete"),
                                                                     new XAttribute("nkeyaggiuntive", "0"),
                                                                     new XAttribute("primarykeyname", "IdPosizione"),
                                                                     new XAttribute("primarykeytype", "int32"),
                                                                     new XAttribute("primarykeyvalue", item["IdPosizione"].ToString()))
                            )
                        };
                        xsql = new XDocument(TipoPosizioneEsamiPraticanti);
                        message = "";
                        return true;

                    // String key idmotivo, trimmed and then normalized as "string".
                    case "TipoMotiviSgraDisc":
                        Object[] TipoMotiviSgraDisc = new Object[] {
                            new XElement("row", new XElement("table1", new XAttribute("name", "TipoMotiviSgraDisc"), new XAttribute("action", "delete"),
                                                                     new XAttribute("nkeyaggiuntive", "0"),
                                                                     new XAttribute("primarykeyname", "idmotivo"),
                                                                     new XAttribute("primarykeytype", "string"),
                                                                     new XAttribute("primarykeyvalue", util.normalize(item["idmotivo"].ToString().Trim(), "string")))
                            )
                        };
                        xsql = new XDocument(TipoMotiviSgraDisc);
                        message = "";
                        return true;

                    // String key idesito, trimmed and then normalized as "string".
                    case "TipoEsitoSgraDisc":
                        Object[] TipoEsitoSgraDisc = new Object[] {
                            new XElement("row", new XElement("table1", new XAttribute("name", "TipoEsitoSgraDisc"), new XAttribute("action", "delete"),
                                                                     new XAttribute("nkeyaggiuntive", "0"),
                                                                     new XAttribute("primarykeyname", "idesito"),
                                                                     new XAttribute("primarykeytype", "string"),
                                                                     new XAttribute("primarykeyvalue", util.normalize(item["idesito"].ToString().Trim(), "string")))
                            )
                        };
                        xsql = new XDocument(TipoEsitoSgraDisc);
                        message = "";
                        return true;


                    // This case and TabellaCollegi trim their int32 key and pass it through
                    // util.normalize with "int32". The other int32 cases send the raw ToString
                    // text instead.
                    case "TipoMotivoSanzione":
                        Object[] TipoMotivoSanzione = new Object[] {
                            new XElement("row", new XElement("table1", new XAttribute("name", "TipoMotivoSanzione"), new XAttribute("action", "delete"),
                                                                     new XAttribute("nkeyaggiuntive", "0"),
                                                                     new XAttribute("primarykeyname", "idmotivosanzione"),
                                                                     new XAttribute("primarykeytype", "int32"),
                                                                     new XAttribute("primarykeyvalue", util.normalize(item["idmotivosanzione"].ToString().Trim(), "int32")))
                            )
                        };
                        xsql = new XDocument(TipoMotivoSanzione);
                        message = "";
                        return true;

                    // int32 key idcollegi, trimmed and normalized as "int32", as in
                    // TipoMotivoSanzione.
                    case "TabellaCollegi":
                        Object[] TabCollegi = new Object[] {
                            new XElement("row", new XElement("table1", new XAttribute("name", "TabellaCollegi"), new XAttribute("action", "delete"),
                                                                     new XAttribute("nkeyaggiuntive", "0"),
                                                                     new XAttribute("primarykeyname", "idcollegi"),
                                                                     new XAttribute("primarykeytype", "int32"),
                                                                     new XAttribute("primarykeyvalue", util.normalize(item["idcollegi"].ToString().Trim(), "int32")))
                            )
                        };
                        xsql = new XDocument(TabCollegi);
                        message = "";
                        return true;                        
                        
                    // String key tipotributo, trimmed and then normalized as "string".
                    case "TipoTributo":
                        Object[] TipoTributo = new Object[] {
                            new XElement("row", new XElement("table1", new XAttribute("name", "TipoTributo"), new XAttribute("action", "delete"),
                                                                     new XAttribute("nkeyaggiuntive", "0"),
                                                                     new XAttribute("primarykeyname", "tipotributo"),
                                                                     new XAttribute("primarykeytype", "string"),
                                                                     new XAttribute("primarykeyvalue", util.normalize(item["tipotributo"].ToString().Trim(), "string")))
                            )
                        };
                        xsql = new XDocument(TipoTributo);
                        message = "";
                        return true;


                    // String key catastale, trimmed and then normalized as "string". This is the
                    // last table the switch recognizes.
                    case "Belfiore":
                        Object[] Belfiore = new Object[] {
                            new XElement("row", new XElement("table1", new XAttribute("name", "Belfiore"), new XAttribute("action", "delete"),
                                                                     new XAttribute("nkeyaggiuntive", "0"),
                                                                     new XAttribute("primarykeyname", "catastale"),
                                                                     new XAttribute("primarykeytype", "string"),
                                                                     new XAttribute("primarykeyvalue", util.normalize(item["catastale"].ToString().Trim(), "string")))
                            )
                        };
                        xsql = new XDocument(Belfiore);
                        message = "";
                        return true;

                }
                // Reached only when no case matched. Together, false, an empty message and a null
                // xsql mark an unknown table name, while a false result with text comes from a
                // range check or from the catch.
                message = "";
                xsql = null;
                return false;
            }
            catch (Exception ex)
            {
                // The exception's text becomes the message. As on every false return, xsql is
                // null, so the caller must not use the document.
                message = ex.Message;
                xsql = null;
                return false;
            }
        }
    }
}
