/*
 * Checks the data of a receipt or refund form and turns it into database work. The caller passes a
 * Hashtable of field values, with the detail lines held in a DataGridView under "dataGridRighe".
 * controlloDatiTab checks one detail line against its causale row, and controlloDati checks the
 * header and that the rounded line amounts add up to the total. The generaXml methods describe
 * inserts, updates and deletes as an XDocument whose root "row" holds table1, table2 and so on,
 * numbered in step order, returned to the caller. generaQueryGrid and query supply the SQL for
 * listing receipts and loading one header or person row.
 */
using System;
using System.Collections;
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;
using System.Data;
using System.Web;
using System.Web.Services;
using System.Windows.Forms;


namespace DataEntityThier 
{
    /// <summary>
    /// Holds two helper instances and no other fields, so each call must find everything it needs
    /// in the Hashtable it is given, including DataSistema, whose year drives the competence-year
    /// checks and the numbering.
    /// </summary>
    public class RicevuteRimborsi : ITable
    {
        /// <summary>
        /// Supplies IsDate for the date checks and normalize, which formats the XML values
        /// according to a type tag such as "string", "int32", "int32ID", "float" or "datetime".
        /// </summary>
        UtilitiesSupport util = new UtilitiesSupport();
        /// <summary>
        /// Runs the lookups. returnData gets a column list, a FROM clause, a WHERE text and an
        /// empty fourth argument. Every call in this class then takes Rows[0] of the result, so
        /// each lookup depends on at least one matching row.
        /// </summary>
        DataInterface _dataInterface = new DataInterface();
        
        

        /// <summary>
        /// Validates the receipt header before saving: both dates, a non-zero total, and line
        /// amounts that add up to that total. It returns false at the first failed check, with
        /// message holding the text to show and focusname the key of the field to focus. warning is
        /// set to false on every path, so this check never yields a warning.
        /// </summary>
        public Boolean controlloDati(Hashtable item, out  String message, out String focusname, out bool warning)
        {
            
            warning = false;


            // The checks run in a fixed order (payment date, value date, total, then sum), so only
            // the first problem is reported. A missing key gives null from the Hashtable, and
            // ToString then throws a NullReferenceException, because this method has no catch.
            if (!util.IsDate(item["datapagamento"].ToString(), true))
            {
                message = "Data pagamento mancante o errata";
                focusname = "datapagamento";
                return false;
            }

            if (!util.IsDate(item["datavaluta"].ToString(), true))
            {
                message = "Data valuta mancante o errata";
                focusname = "datavaluta";
                return false;
            }

            // The total is rounded to two decimals with AwayFromZero before the zero test, so an
            // amount under half a cent counts as missing: 0.004 rounds to 0.00 and is rejected,
            // while 0.005 rounds to 0.01 and passes. Convert.ToDecimal parses the text with the
            // current culture and throws FormatException on non-numeric text.
            if (Math.Round( Convert.ToDecimal(item["importototale"].ToString()),2, MidpointRounding.AwayFromZero) == 0)
            {
                message = "Valorizzare l'importo totale";
                focusname = "importototale";
                return false;
            }

      
            DataGridView tabella_griglia = new DataGridView();
            // The grid control itself travels in the Hashtable, and this cast requires the
            // "dataGridRighe" key to hold a DataGridView.
            tabella_griglia = (DataGridView)item["dataGridRighe"];

            // Running sum of the line amounts. Each amount is rounded to two decimals before it is
            // added, so both sides of the later comparison are rounded values.
            decimal totcontrollo = 0;

            foreach (DataGridViewRow riga in tabella_griglia.Rows)
            {
                totcontrollo += Math.Round(Convert.ToDecimal(riga.Cells["importo"].Value), 2, MidpointRounding.AwayFromZero);
            }


            // Exact decimal comparison of the rounded sum with the rounded total. With the lines
            // above, a total of 15.009 rounds to 15.01 and passes, while 15.00 fails. An empty
            // grid sums to 0, and since a zero total was already rejected, it always ends here
            // with the mismatch message.
            if (totcontrollo !=  Math.Round(Convert.ToDecimal(item["importototale"].ToString()), 2 , MidpointRounding.AwayFromZero))
            {
                message = "Importo totale diverso dalla somma dei dettagli";
                focusname = "importototale";
                return false;
            }
            

            // On success the out strings are empty rather than null.
            message = "";
            focusname = "";
            warning = false;
            return true;
        }


        
        /// <summary>
        /// Validates the fields of one detail line: competence year, amount, causale and, for type
        /// "R", the order reference. It uses the same message, focusname and warning outputs as
        /// controlloDati and stops at the first failure. It has no try/catch, so a missing key, a
        /// non-numeric year or an unknown causale reaches the caller as an exception.
        /// </summary>
        public Boolean controlloDatiTab(Hashtable item, out  String message, out String focusname, out bool warning)
        {
            warning = false;
                 
            // A competence year later than the year of DataSistema is rejected. With system year
            // Y, Y+1 fails here, while 0, Y and earlier years go on to the causale checks. Both
            // sides are converted from text, so a non-numeric year or an unparsable DataSistema
            // throws.
            if (Convert.ToInt32(  item["annocompetenza"].ToString())  >Convert.ToDateTime(item["DataSistema"].ToString()).Year)
            {
                message = "Anno competenza errato";
                focusname = "annocompetenza";
                return false;
            }

             // Same half-cent rule as the header total: an amount that rounds to 0.00 counts as
             // missing.
             if (Math.Round( Convert.ToDecimal(item["importo"].ToString()),2,MidpointRounding.AwayFromZero) == 0)
            {
                message = "Valorizzare l'importo";
                focusname = "importo";
                return false;
            }

            // Catches only an empty or blank selection; a value that matches no causale is left to
            // the lookup below.
            if (item["cbocausale"].ToString().Trim() == "")
            {
                message = "Selezionare la causale";
                focusname = "cbocausale";
                return false;
            }

            
            DataRow drrigaCausale;
            // Reads the causale row whose IdCodicecausali equals the selection. Single quotes are
            // doubled so the value stays one SQL string literal: O'X becomes 'O''X'. Rows[0] takes
            // the first match; with no match, indexing the empty DataRowCollection throws.
            drrigaCausale = _dataInterface.returnData("*", "TabellaCausaliVer", "IdCodicecausali = '" + item["cbocausale"].ToString().Replace("'", "''") + "'","").Rows[0];

            // Causali whose FlagControllo is QI, CA or MO need a competence year other than 0. The
            // single | evaluates all three comparisons instead of stopping at the first true one.
            if (drrigaCausale["FlagControllo"].ToString() == "QI" | drrigaCausale["FlagControllo"].ToString() == "CA" | drrigaCausale["FlagControllo"].ToString() == "MO")
            {
                if (Convert.ToInt32(item["annocompetenza"].ToString()) == 0)
                {
                    message = "Anno competenza mancante";
                    focusname = "annocompetenza";
                    return false;
                }
            }
            

            // A causale with CompResidui "R" needs a past year: 0 and the current system year are
            // rejected here, and later years were already rejected above. With system year Y, the
            // nonzero years below Y are the ones accepted. Because & and | don't short-circuit,
            // every Convert call in the condition runs even when the first comparison is false.
            if (drrigaCausale["CompResidui"].ToString() == "R" & (Convert.ToInt32(item["annocompetenza"].ToString()) == 0 | Convert.ToInt32(item["annocompetenza"].ToString()) == Convert.ToDateTime(item["DataSistema"].ToString()).Year)) 
            {
                    message = "Anno di competenza errato, è stata selezionata una causale relativa ad anni pregressi";
                    focusname = "annocompetenza";
                    return false;
            }
            
            // A causale with CompResidui "C" rejects a positive year earlier than the system year.
            // With system year Y, both 0 and Y pass, while 1 through Y-1 are rejected; the last
            // operand is what lets 0 through, unlike the "R" case.
            if (drrigaCausale["CompResidui"].ToString() =="C" & 
                Convert.ToInt32(item["annocompetenza"].ToString()) < Convert.ToDateTime(item["DataSistema"].ToString()).Year  & Convert.ToInt32(item["annocompetenza"].ToString()) > 0)
            {
                message = "Anno di competenza errato, è stata selezionata una causale relativa all'anno corrente";
                focusname = "annocompetenza";
                return false;
            }

            // The order-reference checks apply only when mIdTipoRicevuta is "R"; for other types
            // these fields are not looked at.
            if (item["mIdTipoRicevuta"].ToString() == "R")
            {
                // Rejects the reference when the order year is the text "0" or later than the
                // system year, when the type isn't exactly "M", or when the number is the text
                // "0". The zero tests compare text against the exact string "0". Convert.ToInt32
                // still runs on the order year because | doesn't short-circuit, so empty text
                // there throws FormatException.
                if (item["annoordinativo"].ToString()== "0" | Convert.ToInt32( item["annoordinativo"].ToString()) > Convert.ToDateTime(item["DataSistema"].ToString()).Year |
                    item["tipoordinativo"].ToString() != "M" | item["numeroordinativo"].ToString()== "0")
                {
                    message = "Digitare correttamente i riferimento al mandato: anno, 'M' per tipo, numero e progressivo";
                    focusname = "annoordinativo";
                    return false;
                }

                // A progressive number above 9 is rejected: 10 fails, 9 passes.
                if (Convert.ToInt32(item["progordinativo"].ToString()) > 9)
                {
                    message = "Valori ammessi : da 1 a 9";
                    focusname = "progordinativo";
                    return false;
                }
            }

            message = "";
            focusname = "";
            warning = false;
            return true;
        }


        /// <summary>
        /// Builds the XML for a new receipt: the header insert, the update of the yearly counter,
        /// and one detail insert per grid row. It reads the counter to choose the next number,
        /// writes that number into item["numeroricevuta"] and uses it in the header and in every
        /// detail row. Any exception, from a missing counter row to a null cell, is caught: message
        /// gets ex.Message, xsql is null and the result is false.
        /// </summary>
        public Boolean generaXmlInsert(Hashtable item, out XDocument  xsql, out String message)
        {
            try
            {

                // Number of the new receipt, as text. Both branches below set it before anything
                // reads it.
                String nrDoc1 = "";
                // Names of the counter column and of its date column that table2 updates. The
                // branch below picks either the receipt pair or the refund pair, so the counter
                // that was read is the one that gets written.
                String nameCampoAggiorna = "";
                String nameCampoDataAggiorna = "";

                DataRow drRicevute;
                // Reads the counter row whose Esercizio equals the year of DataSistema, spliced
                // into the WHERE as a bare number. With no row for that year, Rows[0] throws and
                // the catch below reports it.
                drRicevute =_dataInterface.returnData("*", "NumerazioneRicevute","Esercizio =" + Convert.ToDateTime(item["DataSistema"].ToString()).Year.ToString(),"").Rows[0];

                // Type "V" takes its number from UltimaRicevutaEmessa and any other type from
                // UltimoRimborsoEmesso, so the two kinds keep separate sequences. Example:
                // UltimaRicevutaEmessa 41 gives number "42".
                if (item["mIdTipoRicevuta"].ToString() == "V")
                {
                    nrDoc1 = (Convert.ToInt32(drRicevute["UltimaRicevutaEmessa"].ToString()) +1).ToString();
                    // item is the caller's Hashtable, so the caller can read the assigned number
                    // afterwards. It is written before the XML is built, so it stays set even if
                    // building later fails.
                    item["numeroricevuta"] = nrDoc1;
                    nameCampoAggiorna = "UltimaRicevutaEmessa";
                    nameCampoDataAggiorna = "DataUltimaRicevutaEmessa";
                }
                else
                {
                    nrDoc1 = (Convert.ToInt32(drRicevute["UltimoRimborsoEmesso"].ToString()) + 1).ToString();
                    item["numeroricevuta"] = nrDoc1;
                    nameCampoAggiorna = "UltimoRimborsoEmesso";
                    nameCampoDataAggiorna = "DataUltimoRimborsoEmesso";
                }

            #region dati singolo record

                 // table1 inserts the TestaRicevuta header with auto "no" (the detail inserts use
                 // "yes") and a values attribute listing the target columns. TotaleRimborso gets
                 // the constant "0", and DataInserimento comes from DataSistema. table2 updates
                 // NumerazioneRicevute where Esercizio is the system year, setting the chosen
                 // counter to the new number. Its date itemvalue is built as a child of the
                 // counter itemvalue rather than beside it.
                 xsql =
                new XDocument(
                new XElement("row", 
                new XElement("table1",
                new XAttribute("name", "TestaRicevuta"),
                new XAttribute("action", "insert"),
                new XAttribute("primarykeyname", "IdDatiiscritto"),
                new XAttribute("primarykeytype", "int32"),
                new XAttribute("auto","no"),
                new XAttribute("values","(TipoRicevuta, AnnoRicevuta, NumeroRicevuta, IdDatiIscritto, IdDatiPraticante, IdDatiEsterno, DataPagamento, DataValuta, DataInserimento,ImportoTotale, IdFormePagamento, TotaleRimborso, SeBollo, SeLegale, StatoContabilizzazione, IdDatiSocProf,ContabilizzazioneInibita)"), 
                     
                new XElement("itemvalue",
                new XAttribute("itemname", "TipoRicevuta"),
                new XAttribute("value", util.normalize(item["mIdTipoRicevuta"].ToString(), "string")),
                new XAttribute("type", "string")
                ),

                new XElement("itemvalue",
                new XAttribute("itemname", "AnnoRicevuta"),
                new XAttribute("value", util.normalize(item["annoricevuta"].ToString(), "int32")),
                new XAttribute("type", "int32")
                ),

                new XElement("itemvalue",
                new XAttribute("itemname", "NumeroRicevuta"),
                new XAttribute("value", util.normalize(nrDoc1, "int32")),
                new XAttribute("type", "int32")
                ),

                new XElement("itemvalue",
                new XAttribute("itemname", "IdDatiIscritto"),
                new XAttribute("value", util.normalize(item["mIdIscritto"].ToString().Trim(), "int32ID")),
                new XAttribute("type", "int32")
                ),

                new XElement("itemvalue",
                new XAttribute("itemname", "IdDatiPraticante"),
                new XAttribute("value", util.normalize(item["mIdPraticante"].ToString().Trim(), "int32ID")),
                new XAttribute("type", "int32")
                ),

                new XElement("itemvalue",
                new XAttribute("itemname", "IdDatiEsterno"),
                new XAttribute("value", util.normalize(item["mIdEsterno"].ToString(), "int32ID")),
                new XAttribute("type", "int32")
                ),

                new XElement("itemvalue",
                new XAttribute("itemname", "DataPagamento"),
                new XAttribute("value", util.normalize(item["datapagamento"].ToString(),  "datetime")),
                new XAttribute("type", "string")
                ),
            

                 new XElement("itemvalue",
                new XAttribute("itemname", "DataValuta"),
                new XAttribute("value", util.normalize(item["datavaluta"].ToString(), "datetime")),
                new XAttribute("type", "string")
                ),

                new XElement("itemvalue",
                new XAttribute("itemname", "DataInserimento"),
                new XAttribute("value", util.normalize(item["DataSistema"].ToString(), "datetime")),
                new XAttribute("type", "string")
                ),

                new XElement("itemvalue",
                new XAttribute("itemname", "ImportoTotale"),
                new XAttribute("value", util.normalize(item["importototale"].ToString().Trim(), "float")),
                new XAttribute("type", "float")
                ),

                new XElement("itemvalue",
                new XAttribute("itemname", "IdFormePagamento"),
                new XAttribute("value", util.normalize(item["cboformapagamento"].ToString(), "string")),
                new XAttribute("type", "string")
                ),

                new XElement("itemvalue",
                new XAttribute("itemname", "TotaleRimborso"),
                new XAttribute("value", util.normalize("0", "float")),
                new XAttribute("type", "float")
                ),

                 new XElement("itemvalue",
                new XAttribute("itemname", "SeBollo"),
                new XAttribute("value", util.normalize(item["sebollochar"].ToString().Trim(), "string")),
                new XAttribute("type", "string")
                ),

                 new XElement("itemvalue",
                new XAttribute("itemname", "Selegale"),
                new XAttribute("value", util.normalize(item["selegalechar"].ToString().Trim(), "string")),
                new XAttribute("type", "string")
                ),

                 new XElement("itemvalue",
                new XAttribute("itemname", "StatoContabilizzazione"),
                new XAttribute("value", util.normalize(item["statoContabilizzazione"].ToString().Trim(), "string")),
                new XAttribute("type", "string")
                ),

                new XElement("itemvalue",
                new XAttribute("itemname", "IdDatiSocProf"),
                new XAttribute("value", util.normalize(item["mIdSTP"].ToString().Trim(), "int32ID")),
                new XAttribute("type", "int32")
                ),

                  new XElement("itemvalue",
                new XAttribute("itemname", "ContabilizzazioneInibita"),
                new XAttribute("value", util.normalize(item["ContabilizzazioneInibita"].ToString().Trim(), "int32")),
                new XAttribute("type", "int32")
                )

                ),

                new XElement("table2",
                    new XAttribute("name", "NumerazioneRicevute"),
                    new XAttribute("action", "update"),
                    new XAttribute("nkeyaggiuntive", "0"),
                    new XAttribute("primarykeyname", "Esercizio"),
                    new XAttribute("primarykeyvalue", Convert.ToDateTime(item["DataSistema"].ToString()).Year.ToString()),
                    new XAttribute("primarykeytype", "int32"),
                    new XAttribute("values",""),
                    new XElement("itemvalue",
                        new XAttribute("itemname", nameCampoAggiorna),
                        new XAttribute("value", nrDoc1.Trim()),
                        new XAttribute("type", "int32"),
                            new XElement("itemvalue",
                            new XAttribute("itemname", nameCampoDataAggiorna),
                            new XAttribute("value", util.normalize(Convert.ToDateTime(item["DataSistema"].ToString()).ToShortDateString(), "datetime")),
                            new XAttribute("type", "string")
                        )
                    ))

                                
                  )
            );

            #endregion

            #region dati griglia
                // Detail inserts are appended to the same root, after table1 and table2.
                XElement rowxsql = xsql.Element("row");
                // Same grid that controlloDati summed; the rows it holds now are the lines
                // inserted.
                DataGridView griglia = (DataGridView)item["dataGridRighe"];

     
            // Each row gets an element named from its index: row 0 becomes table3, row 1 table4,
            // and so on. Names therefore continue after table2 without gaps or repeats, each with
            // auto "yes" and the ten-column list for DettaglioRicevute.
            foreach (DataGridViewRow riga in griglia.Rows)
            {
                rowxsql.Add(

                          new XElement("table" + (3 + riga.Index).ToString(),
                              new XAttribute("name", "DettaglioRicevute"),
                              new XAttribute("action", "insert"),
                           new XAttribute("primarykeyname", "IdDettRicevuta"),
                            new XAttribute("primarykeytype", "int32"),
                            new XAttribute("auto", "yes"),
                           new XAttribute("values", "(TipoRicevuta, AnnoRicevuta, NumeroRicevuta, AnnoCompetenza, IdCodiceCausali, Importo," +
                                                    "AnnoOrdinativo, TipoOrdinativo, NumeroOrdinativo, ProgOrdinativo)")
                           )
                        );
                
                // Fetches the element just added by name. Element returns the first match, so this
                // relies on each index giving a distinct table name.
                XElement Rowattr = xsql.Element("row").Element("table" + (3 + riga.Index).ToString());

                // Each detail repeats the header key (type, year, new number) and takes its other
                // values from the cells annocompetenza, CodiceCausale, importo, annoordinativo,
                // tipoordinativo, numeroordinativo and progordinativo. Value.ToString() needs a
                // non-null value in each of those cells; a null one throws and the catch returns
                // false. The four order fields sit inside the Importo itemvalue, as the closing
                // comment marks.
                Rowattr.Add(

                        new XElement("itemvalue",
                    new XAttribute("itemname", "TipoRicevuta"),
                    new XAttribute("value", util.normalize(item["mIdTipoRicevuta"].ToString(), "string")),
                    new XAttribute("type", "string")
                     ),
                     new XElement("itemvalue",
                     new XAttribute("itemname", "AnnoRicevuta"),
                     new XAttribute("value", util.normalize(item["annoricevuta"].ToString(), "int32")),
                     new XAttribute("type", "int32")
                     ),
                     new XElement("itemvalue",
                     new XAttribute("itemname", "NumeroRicevuta"),
                     new XAttribute("value",util.normalize(nrDoc1,"int32")),
                     new XAttribute("type", "int32")
                     ),
                     new XElement("itemvalue",
                    new XAttribute("itemname", "AnnoCompetenza"),
                    new XAttribute("value", util.normalize(riga.Cells["annocompetenza"].Value.ToString(),"int32")),
                    new XAttribute("type", "int32")
                    ),
                    new XElement("itemvalue",
                    new XAttribute("itemname", "IdCodiceCausali"),
                    new XAttribute("value", util.normalize(riga.Cells["CodiceCausale"].Value.ToString(), "string")),
                    new XAttribute("type", "string")
                     ),
                     new XElement("itemvalue",
                     new XAttribute("itemname", "Importo"),
                     new XAttribute("value", util.normalize(riga.Cells["importo"].Value.ToString(), "float")),
                     new XAttribute("type", "float"),
                      new XElement("itemvalue",
                       new XAttribute("itemname", "AnnoOrdinativo"),
                       new XAttribute("value", util.normalize(riga.Cells["annoordinativo"].Value.ToString(), "int32")),
                       new XAttribute("type", "int32")
                      ),
                      new XElement("itemvalue",
                       new XAttribute("itemname", "TipoOrdinativo"),
                       new XAttribute("value", util.normalize(riga.Cells["tipoordinativo"].Value.ToString(), "string")),
                       new XAttribute("type", "string")
                      ),
                     new XElement("itemvalue",
                    new XAttribute("itemname", "NumeroOrdinativo"),
                    new XAttribute("value", util.normalize(riga.Cells["numeroordinativo"].Value.ToString(), "int32")),
                    new XAttribute("type", "int32")
                          ),
                     new XElement("itemvalue",
                    new XAttribute("itemname", "progOrdinativo"),
                    new XAttribute("value", util.normalize(riga.Cells["progordinativo"].Value.ToString(), "int32")),
                    new XAttribute("type", "int32")
                    )

                    ) //fine itemvalue importo

                    ); // riga rowAttr

            } 
             
            #endregion
            
             

                message = "";
                return true;
            }
            catch (Exception ex)
            {
                // Failures are reported through the outputs rather than thrown: the exception
                // text, a null document and false.
                message = ex.Message;
                xsql = null;
                return false;
            }


        }

        /// <summary>
        /// Builds the XML that saves changes to an existing receipt: update the header, delete all
        /// its stored detail rows, then insert the grid rows again, so the stored details end up
        /// matching the grid. When azioneContabilizzazione is "V", a first step copies the current
        /// header and details into ContabilizzazioneRicevute before anything changes. The receipt
        /// keeps the number already in item["numeroricevuta"]. Exceptions are caught as in the
        /// insert builder.
        /// </summary>
        public Boolean generaXmlUpdate(Hashtable item, DataRow dr, out XDocument xsql, out String message)
        {
            
            try
            {
                // Number of the first detail-insert element. It is 4 after the copy, update and
                // delete of the "V" case, and 3 after only the update and delete otherwise.
                int NrTavola = 0;
                // An out parameter must be assigned on every path; both branches below replace
                // this value.
                xsql = null;
              
                #region dati singolo record
                // "V" leads to the copy step; any other value, including an empty one, skips it.
                if (item["azioneContabilizzazione"].ToString() == "V")
                {
                    NrTavola = 4;

                    #region xmlCopiaDettaglio


                    // table1 carries a whole INSERT ... SELECT as its value, with an empty action,
                    // instead of column values. It joins TestaRicevuta to DettaglioRicevute on
                    // type, year and number, copying one row per detail line of this receipt. The
                    // type is quoted with doubled apostrophes, and year and number go through
                    // valoreNumericoSql, so non-numeric text becomes NULL and, under standard NULL
                    // comparison, the WHERE matches nothing. It comes before the delete so the
                    // details still exist when copied.
                    xsql =
                    new XDocument(
                    new XElement("row",
                    new XElement("table1",
                    new XAttribute("name", "DettaglioRicevute"),
                    new XAttribute("action",""),
                    new XAttribute("value","Insert into ContabilizzazioneRicevute select TestaRicevuta.TipoRicevuta, TestaRicevuta.AnnoRicevuta, TestaRicevuta.NumeroRicevuta," +
                                                "DettaglioRicevute.IdDettRicevuta, IdDatiIscritto, IdDatiPraticante, IdDatiEsterno, DataPagamento, DataValuta, DataInserimento,ImportoTotale, IdFormePagamento, SeBollo, SeLegale, DataRimborso, TotaleRimborso, AnnoCompetenza, IdCodiceCausali, Importo, " +
                                                "AnnoOrdinativo,TipoOrdinativo, NumeroOrdinativo, ProgOrdinativo,AnnoOrdinativoBollo,TipoOrdinativoBollo, NumeroOrdinativoBollo, ProgOrdinativoBollo,IdDatiSocProf " +
                                                "From TestaRicevuta INNER JOIN DettaglioRicevute ON TestaRicevuta.TipoRicevuta = DettaglioRicevute.TipoRicevuta AND TestaRicevuta.AnnoRicevuta = DettaglioRicevute.AnnoRicevuta AND TestaRicevuta.NumeroRicevuta = DettaglioRicevute.NumeroRicevuta " +
                                                "where TestaRicevuta.TipoRicevuta = '" + item["mIdTipoRicevuta"].ToString().Trim().Replace("'", "''") + "' and TestaRicevuta.AnnoRicevuta = " + valoreNumericoSql(item["annoricevuta"].ToString()) + " and TestaRicevuta.NumeroRicevuta =" + valoreNumericoSql(item["numeroricevuta"].ToString()))
                     ),


                    #endregion

                    #region Xml Update Testa
                    new XElement("table2",
                    new XAttribute("name", "TestaRicevuta"),
                    new XAttribute("action", "update"),
                    new XAttribute("nkeyaggiuntive", "2"),
                    new XAttribute("primarykeyname", "TipoRicevuta"),
                    new XAttribute("primarykeyvalue", util.normalize(item["mIdTipoRicevuta"].ToString(), "string")),
                    new XAttribute("primarykeytype", "string"),
                    new XAttribute("primarykeyname1", "AnnoRicevuta"),
                    new XAttribute("primarykeyvalue1", util.normalize(item["annoricevuta"].ToString(), "int32")),
                    new XAttribute("primarykeytype1", "int32"),
                    new XAttribute("primarykeyname2", "NumeroRicevuta"),
                    new XAttribute("primarykeyvalue2", util.normalize(item["numeroricevuta"].ToString(), "int32")),
                    new XAttribute("primarykeytype2", "int32"),
                    new XAttribute("values", ""),
                     new XElement("itemvalue",
                         new XAttribute("itemname", "IdDatiIscritto"),
                         new XAttribute("value", util.normalize(item["mIdIscritto"].ToString().Trim(), "int32ID")),
                         new XAttribute("type", "int32")
                     ),
                     new XElement("itemvalue",
                         new XAttribute("itemname", "IdDatiPraticante"),
                         new XAttribute("value", util.normalize(item["mIdPraticante"].ToString().Trim(), "int32ID")),
                         new XAttribute("type", "int32")
                     ),
                     new XElement("itemvalue",
                         new XAttribute("itemname", "IdDatiEsterno"),
                         new XAttribute("value", util.normalize(item["mIdEsterno"].ToString(), "int32ID")),
                         new XAttribute("type", "int32")
                     ),

                     new XElement("itemvalue",
                         new XAttribute("itemname", "DataPagamento"),
                         new XAttribute("value", util.normalize(item["datapagamento"].ToString(),  "datetime")),
                         new XAttribute("type", "string")
                     ),

                       new XElement("itemvalue",
                         new XAttribute("itemname", "DataValuta"),
                         new XAttribute("value", util.normalize(item["datavaluta"].ToString(), "datetime")),
                        new XAttribute("type", "string")
                       ),


                       new XElement("itemvalue",
                        new XAttribute("itemname", "DataInserimento"),
                        new XAttribute("value", util.normalize(item["DataSistema"].ToString(), "datetime")),
                       new XAttribute("type", "string")
                      ),

                      new XElement("itemvalue",
                         new XAttribute("itemname", "ImportoTotale"),
                         new XAttribute("value", util.normalize(item["importototale"].ToString().Trim(), "float")),
                         new XAttribute("type", "float")
                     ),

                       new XElement("itemvalue",
                         new XAttribute("itemname", "IdFormePagamento"),
                         new XAttribute("value", util.normalize(item["cboformapagamento"].ToString(), "string")),
                        new XAttribute("type", "string")
                       ),
                       new XElement("itemvalue",
                        new XAttribute("itemname", "TotaleRimborso"),
                        new XAttribute("value", util.normalize("0", "float")),
                        new XAttribute("type", "float")
                      ),

                       new XElement("itemvalue",
                         new XAttribute("itemname", "SeBollo"),
                         new XAttribute("value", util.normalize(item["sebollochar"].ToString().Trim(), "string")),
                       new XAttribute("type", "string")
                      ),

                      new XElement("itemvalue",
                         new XAttribute("itemname", "Selegale"),
                         new XAttribute("value", util.normalize(item["selegalechar"].ToString().Trim(), "string")),
                        new XAttribute("type", "string")
                      ),

                       new XElement("itemvalue",
                       new XAttribute("itemname", "StatoContabilizzazione"),
                       new XAttribute("value", util.normalize(item["statoContabilizzazione"].ToString().Trim(), "string")),
                       new XAttribute("type", "string")
                       ),

                         new XElement("itemvalue",
                         new XAttribute("itemname", "idDatiSocProf"),
                         new XAttribute("value", util.normalize(item["mIdSTP"].ToString().Trim(), "int32ID")),
                         new XAttribute("type", "int32")
                     )
                    ),
                    #endregion

                       #region xml delete
                      new XElement("table3",
                        new XAttribute("name", "DettaglioRicevute"),
                        new XAttribute("action", "delete"),
                        new XAttribute("nkeyaggiuntive", "2"),
                        new XAttribute("primarykeyname", "TipoRicevuta"),
                        new XAttribute("primarykeyvalue", util.normalize(item["mIdTipoRicevuta"].ToString(), "string")),
                        new XAttribute("primarykeytype", "string"),
                        new XAttribute("primarykeyname1", "AnnoRicevuta"),
                        new XAttribute("primarykeyvalue1", util.normalize(item["annoricevuta"].ToString(), "int32")),
                        new XAttribute("primarykeytype1", "int32"),
                        new XAttribute("primarykeyname2", "NumeroRicevuta"),
                        new XAttribute("primarykeyvalue2", util.normalize(item["numeroricevuta"].ToString(), "int32")),
                        new XAttribute("primarykeytype2", "int32")
                      )


                       #endregion

                          )
                     );
                }
                else
                {
                    // Without the copy step, the header update is table1 and the delete is table2,
                    // so detail inserts start at table3.
                    NrTavola = 3;
                    // The header update is keyed on three columns: nkeyaggiuntive "2" pairs with
                    // primarykeyname1 and primarykeyname2 beside TipoRicevuta. Its itemvalues are
                    // the insert's header fields minus the key columns and
                    // ContabilizzazioneInibita, and DataInserimento is set again from DataSistema.
                    xsql =
                    new XDocument(
                       new XElement("row",
                       new XElement("table1",
                      #region Xml Update Testa
                      new XAttribute("name", "TestaRicevuta"),
                    new XAttribute("action", "update"),
                    new XAttribute("nkeyaggiuntive","2"),
                    new XAttribute("primarykeyname", "TipoRicevuta"),
                    new XAttribute("primarykeyvalue", util.normalize(item["mIdTipoRicevuta"].ToString(), "string")),
                    new XAttribute("primarykeytype", "string"),
                    new XAttribute("primarykeyname1", "AnnoRicevuta"),
                    new XAttribute("primarykeyvalue1", util.normalize(item["annoricevuta"].ToString(), "int32")),
                    new XAttribute("primarykeytype1", "int32"),
                    new XAttribute("primarykeyname2", "NumeroRicevuta"),
                    new XAttribute("primarykeyvalue2", util.normalize(item["numeroricevuta"].ToString(),"int32")),
                    new XAttribute("primarykeytype2", "int32"),
                    new XAttribute("values", ""),
                     new XElement("itemvalue",
                         new XAttribute("itemname", "IdDatiIscritto"),
                         new XAttribute("value", util.normalize(item["mIdIscritto"].ToString().Trim(), "int32ID")),
                         new XAttribute("type", "int32")
                     ),
                     new XElement("itemvalue",
                         new XAttribute("itemname", "IdDatiPraticante"),
                         new XAttribute("value", util.normalize(item["mIdPraticante"].ToString().Trim(), "int32ID")),
                         new XAttribute("type", "int32")
                     ),
                     new XElement("itemvalue",
                         new XAttribute("itemname", "IdDatiEsterno"),
                         new XAttribute("value", util.normalize(item["mIdEsterno"].ToString(), "int32ID")),
                         new XAttribute("type", "int32")
                     ),

                     new XElement("itemvalue",
                         new XAttribute("itemname", "DataPagamento"),
                         new XAttribute("value", util.normalize(item["datapagamento"].ToString(),  "datetime")),
                         new XAttribute("type", "string")
                     ),

                       new XElement("itemvalue",
                         new XAttribute("itemname", "DataValuta"),
                         new XAttribute("value", util.normalize(item["datavaluta"].ToString(), "datetime")),
                        new XAttribute("type", "string")
                       ),
                       
                       new XElement("itemvalue",
                        new XAttribute("itemname", "DataInserimento"),
                        new XAttribute("value", util.normalize(item["DataSistema"].ToString(), "datetime")),
                       new XAttribute("type", "string")
                      ),

                      new XElement("itemvalue",
                         new XAttribute("itemname", "ImportoTotale"),
                         new XAttribute("value", util.normalize(item["importototale"].ToString().Trim(), "float")),
                         new XAttribute("type", "float")
                     ),

                       new XElement("itemvalue",
                         new XAttribute("itemname", "IdFormePagamento"),
                         new XAttribute("value", util.normalize(item["cboformapagamento"].ToString(), "string")),
                        new XAttribute("type", "string")
                       ),
                       new XElement("itemvalue",
                        new XAttribute("itemname", "TotaleRimborso"),
                        new XAttribute("value", util.normalize("0", "float")),
                        new XAttribute("type", "float")
                      ),

                       new XElement("itemvalue",
                         new XAttribute("itemname", "SeBollo"),
                         new XAttribute("value", util.normalize(item["sebollochar"].ToString().Trim(), "string")),
                         new XAttribute("type", "string")
                      ),

                      new XElement("itemvalue",
                        new XAttribute("itemname", "Selegale"),
                        new XAttribute("value", util.normalize(item["selegalechar"].ToString().Trim(), "string")),
                        new XAttribute("type", "string")
                      ),
                      new XElement("itemvalue",
                       new XAttribute("itemname", "StatoContabilizzazione"),
                       new XAttribute("value", util.normalize(item["statoContabilizzazione"].ToString().Trim(), "string")),
                       new XAttribute("type", "string")
                       ),
                       new XElement("itemvalue",
                         new XAttribute("itemname", "idDatiSocProf"),
                         new XAttribute("value", util.normalize(item["mIdSTP"].ToString().Trim(), "int32ID")),
                         new XAttribute("type", "int32")
                     )
                       #endregion
                    ),
                     #region xml delete
                        new XElement("table2",
                        new XAttribute("name", "DettaglioRicevute"),
                        new XAttribute("action", "delete"),
                        new XAttribute("nkeyaggiuntive", "2"),
                        new XAttribute("primarykeyname", "TipoRicevuta"),
                        new XAttribute("primarykeyvalue", util.normalize(item["mIdTipoRicevuta"].ToString(), "string")),
                        new XAttribute("primarykeytype", "string"),
                        new XAttribute("primarykeyname1", "AnnoRicevuta"),
                        new XAttribute("primarykeyvalue1", util.normalize(item["annoricevuta"].ToString(), "int32")),
                        new XAttribute("primarykeytype1", "int32"),
                        new XAttribute("primarykeyname2", "NumeroRicevuta"),
                        new XAttribute("primarykeyvalue2", util.normalize(item["numeroricevuta"].ToString(), "int32")),
                        new XAttribute("primarykeytype2", "int32")
                      )
                      #endregion
                       )
                     );
                }

                #endregion

                #region dati griglia
                XElement rowxsql = xsql.Element("row");
                // The delete step removes every stored detail of the receipt, so the rows in this
                // grid become the complete new set.
                DataGridView griglia = (DataGridView)item["dataGridRighe"];

                // Names continue from NrTavola: in the "V" case with two grid rows they are table4
                // and table5, otherwise table3 and table4.
                foreach (DataGridViewRow riga in griglia.Rows)
                {
                    rowxsql.Add(

                              new XElement("table" + (NrTavola + riga.Index).ToString(),
                                  new XAttribute("name", "DettaglioRicevute"),
                                  new XAttribute("action", "insert"),
                               new XAttribute("primarykeyname", "IdDettRicevuta"),
                                new XAttribute("primarykeytype", "int32"),
                                new XAttribute("auto", "yes"),
                               new XAttribute("values", "(TipoRicevuta, AnnoRicevuta, NumeroRicevuta, AnnoCompetenza, IdCodiceCausali, Importo," +
                                                        "AnnoOrdinativo, TipoOrdinativo, NumeroOrdinativo, ProgOrdinativo)")
                               )
                            );

                    // Found by the distinct name just added, as in the insert builder.
                    XElement Rowattr = xsql.Element("row").Element("table" + (NrTavola + riga.Index).ToString());

                    // Same detail layout as in generaXmlInsert, but the receipt number is the
                    // existing one from item["numeroricevuta"].
                    Rowattr.Add(

                            new XElement("itemvalue",
                        new XAttribute("itemname", "TipoRicevuta"),
                        new XAttribute("value", util.normalize(item["mIdTipoRicevuta"].ToString(), "string")),
                        new XAttribute("type", "string")
                         ),
                         new XElement("itemvalue",
                         new XAttribute("itemname", "AnnoRicevuta"),
                         new XAttribute("value", util.normalize(item["annoricevuta"].ToString(), "int32")),
                         new XAttribute("type", "int32")
                         ),
                         new XElement("itemvalue",
                         new XAttribute("itemname", "NumeroRicevuta"),
                         new XAttribute("value", util.normalize(item["numeroricevuta"].ToString(),"int32")),
                         new XAttribute("type", "int32")
                         ),
                         new XElement("itemvalue",
                        new XAttribute("itemname", "AnnoCompetenza"),
                        new XAttribute("value", util.normalize(riga.Cells["annocompetenza"].Value.ToString(),"int32")),
                        new XAttribute("type", "int32")
                        ),
                        new XElement("itemvalue",
                        new XAttribute("itemname", "IdCodiceCausali"),
                        new XAttribute("value", util.normalize(riga.Cells["CodiceCausale"].Value.ToString(), "string")),
                        new XAttribute("type", "string")
                         ),
                         new XElement("itemvalue",
                         new XAttribute("itemname", "Importo"),
                         new XAttribute("value", util.normalize(riga.Cells["importo"].Value.ToString(), "float")),
                         new XAttribute("type", "float"),
                          new XElement("itemvalue",
                           new XAttribute("itemname", "AnnoOrdinativo"),
                           new XAttribute("value", util.normalize(riga.Cells["annoordinativo"].Value.ToString(), "int32")),
                           new XAttribute("type", "int32")
                          ),
                          new XElement("itemvalue",
                           new XAttribute("itemname", "TipoOrdinativo"),
                           new XAttribute("value", util.normalize(riga.Cells["tipoordinativo"].Value.ToString(), "string")),
                           new XAttribute("type", "string")
                          ),
                         new XElement("itemvalue",
                        new XAttribute("itemname", "NumeroOrdinativo"),
                        new XAttribute("value", util.normalize(riga.Cells["numeroordinativo"].Value.ToString(), "int32")),
                        new XAttribute("type", "int32")
                              ),
                         new XElement("itemvalue",
                        new XAttribute("itemname", "progOrdinativo"),
                        new XAttribute("value", util.normalize(riga.Cells["progordinativo"].Value.ToString(), "int32")),
                        new XAttribute("type", "int32")
                        )

                        ) //fine itemvalue importo

                        ); // riga rowAttr


                } 
             
                #endregion

            message = "";

            return true;
            }
            catch (Exception ex)
            {
                // A missing key, a null cell or a failed cast ends here with the exception text
                // and a null document.
                message = ex.Message;
                xsql = null;
                return false;
            }


        }

        /// <summary>
        /// Builds the XML that removes a receipt: its detail rows first, then the header, each
        /// matched on type, year and number. With azioneContabilizzazione "V", a copy into
        /// ContabilizzazioneRicevute comes first, while the rows still exist. Nothing is read from
        /// the database in this method.
        /// </summary>
        public Boolean generaXmlDelete(Hashtable item, out XDocument xsql, out String message)
        {
           
            try
            {
                // Keeps the out parameter assigned on all paths; each branch replaces it.
                xsql = null;
                
                #region dati singolo record
                // Same switch as in generaXmlUpdate: "V" adds the copy step, and any other value
                // leaves only the two deletes.
                if (item["azioneContabilizzazione"].ToString() == "V")
                {
                    #region xmlCopiaDettaglio


                    // table1 is the INSERT ... SELECT copy limited to this receipt's key. table2
                    // deletes the DettaglioRicevute rows and table3 the TestaRicevuta row, both
                    // keyed on TipoRicevuta plus the two extra key columns.
                    xsql =
                    new XDocument(
                    new XElement("row",
                    new XElement("table1",
                    new XAttribute("name", "DettaglioRicevute"),
                    new XAttribute("action", ""),
                    new XAttribute("value", "Insert into ContabilizzazioneRicevute select TestaRicevuta.TipoRicevuta, TestaRicevuta.AnnoRicevuta, TestaRicevuta.NumeroRicevuta," +
                                                "IdDettRicevuta, IdDatiIscritto, IdDatiPraticante, IdDatiEsterno, DataPagamento, DataValuta, DataInserimento,ImportoTotale, IdFormePagamento, SeBollo, SeLegale, DataRimborso, TotaleRimborso, AnnoCompetenza, IdCodiceCausali, Importo, " +
                                                "AnnoOrdinativo,TipoOrdinativo, NumeroOrdinativo, ProgOrdinativo, AnnoOrdinativoBollo,TipoOrdinativoBollo,NumeroOrdinativoBollo,ProgOrdinativoBollo,IdDatiSocProf " +
                                                "From TestaRicevuta INNER JOIN DettaglioRicevute ON TestaRicevuta.TipoRicevuta = DettaglioRicevute.TipoRicevuta AND TestaRicevuta.AnnoRicevuta = DettaglioRicevute.AnnoRicevuta AND TestaRicevuta.NumeroRicevuta = DettaglioRicevute.NumeroRicevuta " +
                                                "where TestaRicevuta.TipoRicevuta = '" + item["mIdTipoRicevuta"].ToString().Trim().Replace("'", "''") + "' and TestaRicevuta.AnnoRicevuta = " + valoreNumericoSql(item["annoricevuta"].ToString()) + " and TestaRicevuta.NumeroRicevuta =" + valoreNumericoSql(item["numeroricevuta"].ToString()))
                     ),


                    #endregion

                    #region xml delete
                      new XElement("table2",
                        new XAttribute("name", "DettaglioRicevute"),
                        new XAttribute("action", "delete"),
                        new XAttribute("nkeyaggiuntive", "2"),
                        new XAttribute("primarykeyname", "TipoRicevuta"),
                        new XAttribute("primarykeyvalue", util.normalize(item["mIdTipoRicevuta"].ToString(), "string")),
                        new XAttribute("primarykeytype", "string"),
                        new XAttribute("primarykeyname1", "AnnoRicevuta"),
                        new XAttribute("primarykeyvalue1", util.normalize(item["annoricevuta"].ToString(), "int32")),
                        new XAttribute("primarykeytype1", "int32"),
                        new XAttribute("primarykeyname2", "NumeroRicevuta"),
                        new XAttribute("primarykeyvalue2", util.normalize(item["numeroricevuta"].ToString(), "int32")),
                            new XAttribute("primarykeytype2", "int32")
                      ),
                     new XElement("table3",
                        new XAttribute("name", "TestaRicevuta"),
                        new XAttribute("action", "delete"),
                        new XAttribute("nkeyaggiuntive", "2"),
                        new XAttribute("primarykeyname", "TipoRicevuta"),
                        new XAttribute("primarykeyvalue", util.normalize(item["mIdTipoRicevuta"].ToString(), "string")),
                        new XAttribute("primarykeytype", "string"),
                        new XAttribute("primarykeyname1", "AnnoRicevuta"),
                        new XAttribute("primarykeyvalue1", util.normalize(item["annoricevuta"].ToString(), "int32")),
                        new XAttribute("primarykeytype1", "int32"),
                        new XAttribute("primarykeyname2", "NumeroRicevuta"),
                        new XAttribute("primarykeyvalue2", util.normalize(item["numeroricevuta"].ToString(), "int32")),
                              new XAttribute("primarykeytype2", "int32")
                      )

                       #endregion

                          )
                     );
                }
                else
                {
                    // Without the copy, the two deletes move down to table1 and table2, keeping
                    // the detail rows ahead of the header they join to.
                    xsql =
                    new XDocument(
                       new XElement("row",

                       #region xml delete
                        new XElement("table1",
                        new XAttribute("name", "DettaglioRicevute"),
                        new XAttribute("action", "delete"),
                        new XAttribute("nkeyaggiuntive", "2"),
                        new XAttribute("primarykeyname", "TipoRicevuta"),
                        new XAttribute("primarykeyvalue", util.normalize(item["mIdTipoRicevuta"].ToString(), "string")),
                        new XAttribute("primarykeytype", "string"),
                       new XAttribute("primarykeyname1", "AnnoRicevuta"),
                        new XAttribute("primarykeyvalue1", util.normalize(item["annoricevuta"].ToString(), "int32")),
                        new XAttribute("primarykeytype1", "int32"),
                        new XAttribute("primarykeyname2", "NumeroRicevuta"),
                        new XAttribute("primarykeyvalue2", util.normalize(item["numeroricevuta"].ToString(), "int32")),
                          new XAttribute("primarykeytype2", "int32")
                      ),
                      #endregion

                     new XElement("table2",
                        #region xml delete
                        new XAttribute("name", "TestaRicevuta"),
                        new XAttribute("action", "delete"),
                        new XAttribute("nkeyaggiuntive", "2"),
                        new XAttribute("primarykeyname", "TipoRicevuta"),
                        new XAttribute("primarykeyvalue", util.normalize(item["mIdTipoRicevuta"].ToString(), "string")),
                        new XAttribute("primarykeytype", "string"),
                        new XAttribute("primarykeyname1", "AnnoRicevuta"),
                        new XAttribute("primarykeyvalue1", util.normalize(item["annoricevuta"].ToString(), "int32")),
                        new XAttribute("primarykeytype1", "int32"),
                        new XAttribute("primarykeyname2", "NumeroRicevuta"),
                        new XAttribute("primarykeyvalue2", util.normalize(item["numeroricevuta"].ToString(), "int32")),
                          new XAttribute("primarykeytype2", "int32")
                        #endregion
                       )
                      )
                     );
                }

                #endregion
                
                message = "";

                return true;
            }
            catch (Exception ex)
            {
                // Same failure outputs as the other builders: exception text, null document,
                // false.
                message = ex.Message;
                xsql = null;
                return false;
            }

        }
        /// <summary>
        /// Returns the parts of the SELECT for the receipts grid: column list, FROM clause, the
        /// caller's WHERE text unchanged, and sort order. The INNER JOIN on DettaglioRicevute gives
        /// one grid row per detail line, so a receipt with three lines shows three times and a
        /// header without lines does not show. Rows sort by receipt year descending, then
        /// Matricola, then competence year descending.
        /// </summary>
        public generaQuery generaQueryGrid(String where)
        {
            generaQuery gqGrid = new generaQuery();
          // Matricola comes from the first linked record present, checked in the order
          // DatiIscritto, DatiPraticante, DatiEsterni, DatiSocProf; AnagraficaPersona is joined by
          // IdAnagrafica with the same precedence. The Cognome column shows Cognome when
          // SePersonaFisica is nonzero and DenominazioneAna otherwise. TipoRicevuta "V" is shown
          // as Versamento and any other value as Rimborso, and dates pass through
          // dbo.CNV_DATA_NORMAL.
          gqGrid = new generaQuery()
            {

                itemName = "CASE WHEN TestaRicevuta.TipoRicevuta = 'V' THEN 'Versamento' ELSE 'Rimborso' END AS TipoRicevuta, TestaRicevuta.AnnoRicevuta,TestaRicevuta.NumeroRicevuta, " +
                    "CASE WHEN isnull(TestaRicevuta.IdDatiIscritto, '')<> '' THEN DatiIscritto.Matricola " +
                    "WHEN isnull(TestaRicevuta.IdDatiPraticante, '')<> '' THEN DatiPraticante.Matricola " +
                    "WHEN isnull(TestaRicevuta.IdDatiEsterno, '') <> '' THEN DatiEsterni.Matricola " +
                    "WHEN isnull(TestaRicevuta.IdDatiSocProf, '') <> '' THEN DatiSocProf.Matricola END AS Matricola, Case When SePersonaFisica <> 0 Then Cognome Else DenominazioneAna End As Cognome, Nome, DettaglioRicevute.AnnoCompetenza, " +
                    "dbo.CNV_DATA_NORMAL(TestaRicevuta.DataValuta) as DataValuta, DettaglioRicevute.Importo, TipoFormePagamento.Descrizione AS FormaPagamento, TestaRicevuta.SeBollo AS Bollo, dbo.CNV_DATA_NORMAL(TestaRicevuta.DataRimborso) as DataRimborso, TabellaCausaliVer.Descrizione AS Causale, DettaglioRicevute.NumeroOrdinativo, DettaglioRicevute.ProgOrdinativo",
                tableName = "TestaRicevuta LEFT OUTER JOIN DatiIscritto ON TestaRicevuta.IdDatiIscritto = DatiIscritto.IdDatiIscritto " +
                "LEFT OUTER JOIN DatiEsterni ON TestaRicevuta.IdDatiEsterno = DatiEsterni.IdDatiEsterno " +
                "LEFT OUTER JOIN DatiPraticante ON TestaRicevuta.IdDatiPraticante = DatiPraticante.IdDatiPraticante " +
                "LEFT OUTER JOIN DatiSocProf ON TestaRicevuta.IddatiSocProf = datiSocProf.IdDatiSocProf " +
                "LEFT JOIN AnagraficaPersona on Anagraficapersona.IdAnagrafica = CASE WHEN isnull(DatiIscritto.IdAnagrafica,0) <> 0 then DatiIscritto.IdAnagrafica " +
                "WHEN isnull(DatiPraticante.IdAnagrafica,0) <> 0 then DatiPraticante.IdAnagrafica " +
                " WHEN isnull(DatiEsterni.IdAnagrafica,0) <> 0 then DatiEsterni.IdAnagrafica " +
                "WHEN isnull(DatiSocProf.IdDatiSocProf, 0) <> 0 THEN DatiSocProf.IdAnagrafica END " +
                "INNER JOIN DettaglioRicevute ON TestaRicevuta.TipoRicevuta = DettaglioRicevute.TipoRicevuta AND TestaRicevuta.AnnoRicevuta = DettaglioRicevute.AnnoRicevuta AND TestaRicevuta.NumeroRicevuta = DettaglioRicevute.NumeroRicevuta LEFT JOIN " +
                "TipoFormePagamento ON TestaRicevuta.IdFormePagamento = TipoFormePagamento.IdFormePagamento LEFT JOIN TabellaCausaliVer ON DettaglioRicevute.IdCodiceCausali = TabellaCausaliVer.IdCodiceCausali",
                whereCond = where,
                orderBy = "TestaRicevuta.AnnoRicevuta Desc,Matricola,DettaglioRicevute.AnnoCompetenza DESC"
            };
            return gqGrid;
        }

        /// <summary>
        /// Loads one row chosen by azioni: the receipt header, or the person linked to it from one
        /// of four tables. The caller supplies the whole WHERE text. Only the first row is
        /// returned; with no rows, Rows[0] throws, and there is no catch here.
        /// </summary>
        public DataRow query(string azioni, string where)
        {
           switch (azioni)
               {
                case "testaricevuta":
                   // Header load: the four link ids come back as 0 instead of NULL,
                   // StatoContabilizzazione as a single space when NULL, and both dates are
                   // converted by dbo.CNV_DATA_NORMAL.
                   return _dataInterface.returnData("TestaRicevuta.TipoRicevuta, TestaRicevuta.AnnoRicevuta,TestaRicevuta.NumeroRicevuta,isnull(TestaRicevuta.IdDatiIscritto, 0) as IdDatiIscritto," +
                                                "isnull(TestaRicevuta.IdDatiPraticante, 0) as IdDatiPraticante,isnull(TestaRicevuta.IdDatiEsterno, 0) as IdDatiEsterno,isnull(TestaRicevuta.IdDatiSocProf, 0) as IdDatiSocProf," +
                                                "dbo.CNV_DATA_NORMAL(TestaRicevuta.DataValuta) as DataValuta,dbo.CNV_DATA_NORMAL(TestaRicevuta.DataPagamento) as DataPagamento,IdFormePagamento," +
                                                "TestaRicevuta.ImportoTotale, TestaRicevuta.SeBollo,TestaRicevuta.SeLegale, isNull(StatoContabilizzazione,' ') as StatoContabilizzazione, " +
                                                "ContabilizzazioneInibita", "TestaRicevuta", where, "").Rows[0];

                case "datiiscritto":
                   // The person lookups share one layout: id, Matricola, name fields,
                   // SePersonaFisica, DenominazioneAna, CodiceFiscale with NULL turned into an
                   // empty string, and TipoPosizioneGiuridica. Because of the inner joins, a
                   // person with no matching AnagraficaPersona or TipoPosGiuridiche row returns no
                   // row.
                   return _dataInterface.returnData("IddatiIscritto,Matricola,Cognome,Nome,SePersonaFisica,DenominazioneAna,IsNull(CodiceFiscale,'') as CodiceFiscale,DatiIscritto.TipoPosizioneGiuridica",
                     "DatiIscritto inner join AnagraficaPersona on DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnaGrafica " +
                     "Inner join TipoPosGiuridiche on  DatiIscritto.TipoPosizioneGiuridica = TipoPosGiuridiche.TipoPosizioneGiuridica", where, "").Rows[0];

                case "datipraticante":
                   // Same layout read from DatiPraticante.
                   return _dataInterface.returnData("IddatiPraticante,Matricola,Cognome,Nome,SePersonaFisica,DenominazioneAna,IsNull(CodiceFiscale,'') as CodiceFiscale,DatiPraticante.TipoPosizioneGiuridica",
                     "DatiPraticante inner join AnagraficaPersona on DatiPraticante.IdAnagrafica = AnagraficaPersona.IdAnaGrafica " + 
                     "Inner join TipoPosGiuridiche on  DatiPraticante.TipoPosizioneGiuridica = TipoPosGiuridiche.TipoPosizioneGiuridica", where, "").Rows[0];

                  case "datiesterno":
                   // Same layout from DatiEsterni, with IdDatiEsterno as the id column.
                   return _dataInterface.returnData("IdDatiEsterno,Matricola,Cognome,Nome,SePersonaFisica,DenominazioneAna,IsNull(CodiceFiscale,'') as CodiceFiscale, DatiEsterni.TipoPosizioneGiuridica",
                         "DatiEsterni inner join AnagraficaPersona on DatiEsterni.IdAnagrafica = AnagraficaPersona.IdAnaGrafica " +
                         "Inner join TipoPosGiuridiche on  DatiEsterni.TipoPosizioneGiuridica = TipoPosGiuridiche.TipoPosizioneGiuridica", where, "").Rows[0];
                    
                    case "datisocprof":
                       // Same layout from DatiSocProf.
                       return _dataInterface.returnData("IdDatiSocProf,Matricola,Cognome,Nome,SePersonaFisica,DenominazioneAna,IsNull(CodiceFiscale,'') as CodiceFiscale,DatiSocProf.TipoPosizioneGiuridica",
                             "DatiSocProf inner join AnagraficaPersona on DatiSocProf.IdAnagrafica = AnagraficaPersona.IdAnaGrafica " +
                             "Inner join TipoPosGiuridiche on  DatiSocProf.TipoPosizioneGiuridica = TipoPosGiuridiche.TipoPosizioneGiuridica", where, "").Rows[0];
               }

            // Reached when azioni matches no case; keys are compared exactly, so "TestaRicevuta"
            // with capitals also lands here.
            return null;

        }

        /// <summary>
        /// Turns text into a number for splicing into SQL text. The result is either the parsed
        /// integer written back out or the keyword NULL. It is used for year and number in the copy
        /// statements, which are built by concatenation rather than through normalize.
        /// </summary>
        private static String valoreNumericoSql(String valore)
        {
            int numero;
            // Examples: " 42 " gives "42" and "-3" gives "-3". "4a", an empty string, and a value
            // beyond the int range all fail TryParse and give "NULL". A null argument would throw
            // at Trim; the callers shown pass ToString() results.
            return int.TryParse(valore.Trim(), out numero) ? numero.ToString() : "NULL";
        }
    }
}
