/*
 * Validates payment and refund records entered in a Windows Forms screen and turns them into XML
 * documents that describe inserts, updates and deletes on a header table and its detail table,
 * plus a few single-row reads. Input arrives as a Hashtable of form values, with the detail
 * DataGridView stored under "dataGridRighe". The two check methods stop at the first failing rule
 * and return false with an Italian message and the name of the control to focus. The XML builders
 * return false with the exception text and a null document when anything throws. Saving a new
 * record also takes the next number from the NumerazioneRicevute counter row and writes it back
 * into the Hashtable, where the update and delete builders later read it as part of the compound
 * key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DataEntityThier
{
    #region INTERFACES
/// <summary>
/// Handles the TestapagoPA header table and its DettagliopagoPA detail table. A record is
/// identified by three values: type, year and number. Every header or detail update or delete built
/// below targets rows through all three.
/// </summary>
public class PagamentiRimborsipagoPA : ITable
{

	/// <summary>
	/// Supplies IsDate for the date checks and normalize, which wraps every value written into the
	/// XML. Each normalize call is paired with a type tag such as "string", "int32", "int32ID",
	/// "float" or "datetime".
	/// </summary>
	UtilitiesSupport util = new UtilitiesSupport();
    /// <summary>
    /// Used for the cause lookup, the counter read and the query method. Every call here takes the
    /// row at index 0, so an empty result throws instead of yielding null.
    /// </summary>
    private DataInterface _dataInterface = new DataInterface();

    /// <summary>
    /// Checks the header fields in a fixed order and returns at the first failure. The keys
    /// datapagamento, datavaluta, cboformapagamento, importototale and dataGridRighe must be
    /// present: a missing Hashtable key yields null, and the ToString call on it throws
    /// NullReferenceException, which this method does not catch.
    /// </summary>
    public bool controlloDati(System.Collections.Hashtable item, out string message, out string focusname, out bool warning)
    {
        // Out parameters must be assigned on every path, so warning is set first and left false by
        // every return in this method.
        warning = false;
        // Both dates go through the same IsDate call with true as second argument. The first one
        // that fails decides the message and the focused control.
        if (!this.util.IsDate(item["datapagamento"].ToString(), true))
        {
            message = "Data registrazione mancante o errata";
            focusname = "datapagamento";
            return false;
        }
        if (!this.util.IsDate(item["datavaluta"].ToString(), true))
        {
            message = "Data pagamento mancante o errata";
            focusname = "datavaluta";
            return false;
        }
        // Only an empty string blocks saving here. Spaces are not trimmed, unlike the cause check
        // in controlloDatiTab.
        if (string.IsNullOrEmpty(item["cboformapagamento"].ToString()))
        {
            message = "Selezionare una forma di pagamento";
            focusname = "cboformapagamento";
            return false;
        }
        // The total is rounded to cents, away from zero, before the zero test: 0.004 counts as
        // missing, while 0.005 becomes 0.01 and passes. Convert.ToDecimal parses with the current
        // culture, and non-numeric text throws FormatException.
        if (Math.Round(Convert.ToDecimal(item["importototale"].ToString()), 2, MidpointRounding.AwayFromZero) == 0)
        {
            message = "Valorizzare l'importo totale";
            focusname = "importototale";
            return false;
        }
        DataGridView gridview = new DataGridView();
        // The Hashtable holds the grid control itself, so the sum below reads the live rows of the
        // form.
        gridview = ((DataGridView)item["dataGridRighe"]);
        // Running total of the detail amounts, each rounded exactly like the header total so that
        // both sides of the comparison use the same rounding.
        decimal num = 0;
        foreach (DataGridViewRow row in (IEnumerable)gridview.Rows)
        {
            // Value is typed object, so a null cell converts to 0 instead of throwing. Example:
            // cells 10.005 and 5.004 add 10.01 and 5.00, so num is 15.01.
            num += Math.Round(Convert.ToDecimal(row.Cells["importo"].Value), 2, MidpointRounding.AwayFromZero);
        }
        // With an empty grid num stays 0, and since the total was already shown to be non-zero, an
        // empty grid always fails here. Continuing the example, a typed total of 15.01 or 15.009
        // passes, while 15.00 fails.
        if (num != Math.Round(Convert.ToDecimal(item["importototale"].ToString()), 2, MidpointRounding.AwayFromZero))
        {
            message = "Importo totale diverso dalla somma dei dettagli";
            focusname = "importototale";
            return false;
        }
        // On success both text outputs are empty strings rather than null.
        message = "";
        focusname = "";
        warning = false;
        return true;
    }
    /// <summary>
    /// Checks one detail line: competence year, amount, cause code, the rules stored with that
    /// cause in TabellaCausaliVer and, for record type "R", the payment-order reference. Every year
    /// comparison uses the year of DataSistema as the current year.
    /// </summary>
    public bool controlloDatiTab(System.Collections.Hashtable item, out string message, out string focusname, out bool warning)
    {
        warning = false;
        // Years after the system year are rejected. With system year Y, Y+1 fails here, while Y,
        // Y-1 and 0 go on. Convert.ToInt32 throws FormatException on empty or non-numeric text, so
        // the form must send a number, with 0 standing for no year as the checks below show.
        if (Convert.ToInt32(item["annocompetenza"].ToString()) > Convert.ToDateTime(item["DataSistema"].ToString()).Year)
        {
            message = "Anno competenza errato";
            focusname = "annocompetenza";
            return false;
        }
        // The amount is rounded to cents the same way as the header total, so any value below
        // 0.005 in absolute size counts as zero.
        if (Math.Round(Convert.ToDecimal(item["importo"].ToString()), 2, MidpointRounding.AwayFromZero) == 0)
        {
            message = "Valorizzare l'importo";
            focusname = "importo";
            return false;
        }
        // Trim makes a code of spaces only count as missing.
        if (item["cbocausale"].ToString().Trim() == "")
        {
            message = "Selezionare la causale";
            focusname = "cbocausale";
            return false;
        }
        // Reads the cause row. Single quotes in the code are doubled so that the value stays one
        // SQL string literal. If no row matches, Rows[0] throws IndexOutOfRangeException, which is
        // not caught here.
        DataRow row = this._dataInterface.returnData("*", "TabellaCausaliVer", "IdCodicecausali = '" + item["cbocausale"].ToString().Replace("'", "''") + "'", "").Rows[0];
        // Causes flagged QI, CA or MO require a competence year, so 0 is refused for them. Any
        // other flag lets 0 through this step.
        if (((row["FlagControllo"].ToString() == "QI") | (row["FlagControllo"].ToString() == "CA")) | (row["FlagControllo"].ToString() == "MO"))
        {
            if (Convert.ToInt32(item["annocompetenza"].ToString()) == 0)
            {
                message = "Anno competenza mancante";
                focusname = "annocompetenza";
                return false;
            }
        }
        // For a cause marked R, year 0 and the current year are both rejected. Together with the
        // first check, only years before the system year remain. Example with system year Y: Y-1
        // passes, while Y and 0 fail. Because & and | do not short-circuit, the year conversions
        // run even when CompResidui is not R.
        if ((row["CompResidui"].ToString() == "R") & ((Convert.ToInt32(item["annocompetenza"].ToString()) == 0) | (Convert.ToInt32(item["annocompetenza"].ToString()) == Convert.ToDateTime(item["DataSistema"].ToString()).Year)))
        {
            message = "Anno di competenza errato, è stata selezionata una causale relativa ad anni pregressi";
            focusname = "annocompetenza";
            return false;
        }
        // For a cause marked C, a positive year before the system year is rejected and 0 is
        // allowed. Together with the first check, a positive year must equal the system year.
        // Example: Y and 0 pass, Y-1 fails.
        if (((row["CompResidui"].ToString() == "C") & (Convert.ToInt32(item["annocompetenza"].ToString()) < Convert.ToDateTime(item["DataSistema"].ToString()).Year)) & (Convert.ToInt32(item["annocompetenza"].ToString()) > 0))
        {
            message = "Anno di competenza errato, è stata selezionata una causale relativa all'anno corrente";
            focusname = "annocompetenza";
            return false;
        }

        // The order-reference rules apply only when the record type key is exactly "R".
        if (item["mIdTipopagoPA"].ToString() == "R")
        {
            // The reference fails if the year text is exactly "0", if the year is after the system
            // year, if the type is not exactly "M" (case-sensitive, untrimmed) or if the number
            // text is exactly "0". Year and number are compared as text against "0". All operands
            // are evaluated, so non-numeric year text throws FormatException even when another
            // test has already failed.
            if (((item["annoordinativo"].ToString() == "0") | (Convert.ToInt32(item["annoordinativo"].ToString()) > Convert.ToDateTime(item["DataSistema"].ToString()).Year)) | (item["tipoordinativo"].ToString() != "M") | (item["numeroordinativo"].ToString() == "0"))
            {
                message = "Digitare correttamente i riferimento al mandato: anno, 'M' per tipo, numero e progressivo";
                focusname = "annoordinativo";
                return false;
            }
            // Values above 9 are rejected here, and focus moves to the progressive field.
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
    /// Builds the insert document and assigns the record its number. Element table1 inserts the
    /// header. Element table2 writes the incremented counter back to the NumerazioneRicevute row of
    /// the system year. Element table3 deletes the CassettorecuperopagoPA row given by mIdCassetto.
    /// Elements from table4 on insert one detail per grid row. Any exception, such as a missing
    /// counter row or an empty cell, becomes a false return with its message and a null document.
    /// </summary>
    public bool generaXmlInsert(Hashtable item, out XDocument xsql, out string message)
    {
        try
        {
            // Next number as text. The header, every detail and the counter update all reuse it,
            // so the three always carry the same value.
            string datoincremento = "";
            // Name of the counter column to update, chosen by record type below.
            string incremento = "";
            // Name of the date column written together with that counter.
            string data = "";


            // Reads the counter row whose Esercizio equals the system year. If none exists,
            // Rows[0] throws and the catch returns false without a document.
            DataRow drDatiVar = this._dataInterface.returnData("*", "NumerazioneRicevute", "Esercizio =" + Convert.ToDateTime(item["DataSistema"].ToString()).Year.ToString(), "").Rows[0];
            // Type "V" uses the UltimapagoPAEmessa counter, and every other type uses
            // UltimoRimborsopagoPAEmesso, so the two series are numbered independently within a
            // year. Example: a stored value of 41 gives the new record number 42.
            if (item["mIdTipopagoPA"].ToString() == "V")
            {
                datoincremento = (Convert.ToInt32(drDatiVar["UltimapagoPAEmessa"].ToString()) + 1).ToString();
                // The number is written into the caller's Hashtable before the XML is built. It
                // therefore stays there even if a later step throws.
                item["numeropagopa"] = datoincremento;
                incremento = "UltimapagoPAEmessa";
                data = "DataUltimapagoPAEmessa";
            }
            else
            {
                // A NULL counter reads back as an empty string, which Convert.ToInt32 rejects with
                // FormatException.
                datoincremento = (Convert.ToInt32(drDatiVar["UltimoRimborsopagoPAEmesso"].ToString()) + 1).ToString();
                item["numeropagopa"] = datoincremento;
                incremento = "UltimoRimborsopagoPAEmesso";
                data = "DataUltimoRimborsopagoPAEmesso";
            }
            // The header element carries the counter-derived NumeropagoPA among its values, with
            // auto "no", while the detail elements below use auto "yes". TotaleRimborso is written
            // as 0 on every insert. The counter element's primarykeyvalue is the same system year
            // used for the read above, so it targets the row that supplied the number.
            xsql = new XDocument(
                new XElement("row",
                    new XElement("table1",
                        new XAttribute("name", "TestapagoPA"),
                        new XAttribute("action", "insert"),
                        new XAttribute("primarykeyname", "IdDatiiscritto"),
                        new XAttribute("primarykeytype", "int32"),
                        new XAttribute("auto", "no"),
                        new XAttribute("values", "(TipopagoPA, AnnopagoPA, NumeropagoPA, IdDatiIscritto, IdDatiPraticante, IdDatiEsterno, DataPagamento, DataValuta, DataInserimento,ImportoTotale, IdFormePagamento, TotaleRimborso, SeBollo, SeLegale, StatoContabilizzazione, IdDatiSocProf,ContabilizzazioneInibita, IdDisposizione)"),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "TipopagoPA"),
                            new XAttribute("value", util.normalize(item["mIdTipopagoPA"].ToString(), "string")),
                            new XAttribute("type", "string")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "AnnopagoPA"),
                            new XAttribute("value", util.normalize(item["annopagopa"].ToString(), "int32")),
                            new XAttribute("type", "int32")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "NumeropagoPA"),
                            new XAttribute("value", util.normalize(datoincremento, "int32")),
                            new XAttribute("type", "int32")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "IdDatiIscritto"),
                            new XAttribute("value", util.normalize(item["mIdIscritto"].ToString().Trim(), "int32ID")),
                            new XAttribute("type", "int32")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "IdDatiPraticante"),
                            new XAttribute("value", util.normalize(item["mIdPraticante"].ToString().Trim(), "int32ID")),
                            new XAttribute("type", "int32")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "IdDatiEsterno"),
                            new XAttribute("value", util.normalize(item["mIdEsterno"].ToString(), "int32ID")),
                            new XAttribute("type", "int32")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "DataPagamento"),
                            new XAttribute("value", util.normalize(item["datapagamento"].ToString(), "datetime")),
                            new XAttribute("type", "string")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "DataValuta"),
                            new XAttribute("value", util.normalize(item["datavaluta"].ToString(), "datetime")),
                            new XAttribute("type", "string")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "DataInserimento"),
                            new XAttribute("value", util.normalize(item["DataSistema"].ToString(), "datetime")),
                            new XAttribute("type", "string")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "ImportoTotale"),
                            new XAttribute("value", util.normalize(item["importototale"].ToString().Trim(), "float")),
                            new XAttribute("type", "float")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "IdFormePagamento"),
                            new XAttribute("value", util.normalize(item["cboformapagamento"].ToString(), "string")),
                            new XAttribute("type", "string")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "TotaleRimborso"),
                            new XAttribute("value", util.normalize("0", "float")),
                            new XAttribute("type", "float")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "SeBollo"),
                            new XAttribute("value", util.normalize(item["sebollochar"].ToString().Trim(), "string")),
                            new XAttribute("type", "string")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "Selegale"),
                            new XAttribute("value", util.normalize(item["selegalechar"].ToString().Trim(), "string")),
                            new XAttribute("type", "string")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "StatoContabilizzazione"),
                            new XAttribute("value", util.normalize(item["statoContabilizzazione"].ToString().Trim(), "string")),
                            new XAttribute("type", "string")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "IdDatiSocProf"),
                            new XAttribute("value", util.normalize(item["mIdSTP"].ToString().Trim(), "int32ID")),
                            new XAttribute("type", "int32")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "ContabilizzazioneInibita"),
                            new XAttribute("value", util.normalize(item["ContabilizzazioneInibita"].ToString().Trim(), "int32")),
                            new XAttribute("type", "int32")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "idDisposizione"),
                            new XAttribute("value", util.normalize(item["iddisposizione"].ToString().Trim(), "string")),
                            new XAttribute("type", "string"))),
                        new XElement("table2",
                        new XAttribute("name", "NumerazioneRicevute"),
                        new XAttribute("action", "update"),
                        new XAttribute("nkeyaggiuntive", "0"),
                        new XAttribute("primarykeyname", "Esercizio"),
                        new XAttribute("primarykeyvalue", Convert.ToDateTime(item["DataSistema"].ToString()).Year.ToString()),
                        new XAttribute("primarykeytype", "int32"),
                        new XAttribute("values", ""),
                        new XElement("itemvalue",
                            new XAttribute("itemname", incremento),
                            new XAttribute("value", datoincremento.Trim()),
                            new XAttribute("type", "int32"),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", data),
                                    new XAttribute("value", util.normalize(Convert.ToDateTime(item["DataSistema"].ToString()).ToShortDateString(), "datetime")),
                                    new XAttribute("type", "string")))),

                        new XElement("table3",
                        new XAttribute("name", "CassettorecuperopagoPA"),
                        new XAttribute("action", "delete"),
                        new XAttribute("nkeyaggiuntive", "0"),
                        new XAttribute("primarykeyname", "IdCassettopagoPA"),
                        new XAttribute("primarykeyvalue", util.normalize(item["mIdCassetto"].ToString(), "int32")),
                        new XAttribute("primarykeytype", "int32"))));

            // Detail elements are appended to the root after the three fixed elements.
            XElement row = xsql.Element("row");
            // The grid is read again from the Hashtable, so its rows must not change between the
            // check and this call.
            DataGridView _gridview = ((DataGridView)item["dataGridRighe"]);
            // Each grid row gets an element named "table" plus 4 plus its row index, so rows 0 and
            // 1 become table4 and table5. An empty grid leaves only the three fixed elements.
            foreach (DataGridViewRow dr in (IEnumerable)_gridview.Rows)
            {
                row.Add(
                new XElement("table" + (4 + dr.Index).ToString(),
                new XAttribute("name", "DettagliopagoPA"),
                new XAttribute("action", "insert"),
                new XAttribute("primarykeyname", "IdDettpagoPA"),
                new XAttribute("primarykeytype", "int32"),
                        new XAttribute("auto", "yes"),
                        new XAttribute("values", "(TipopagoPA, AnnopagoPA, NumeropagoPA, AnnoCompetenza, IdCodiceCausali, Importo,AnnoOrdinativo, TipoOrdinativo, NumeroOrdinativo, ProgOrdinativo)")
                        ));
                // Fetches the element just added by name. Element returns the first match, so the
                // names must stay distinct for the item values to land on the new element.
                XElement table2 = xsql.Element("row").Element("table" + (4 + dr.Index).ToString());
                // Each detail repeats the header's type, year and new number, which link it to the
                // header row, and adds the row's cells. Value.ToString on an empty cell throws
                // NullReferenceException, which ends in the catch below.
                table2.Add(
                new XElement("itemvalue",
                            new XAttribute("itemname", "TipopagoPA"),
                            new XAttribute("value", util.normalize(item["mIdTipopagoPA"].ToString(), "string")),
                            new XAttribute("type", "string")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "AnnopagoPA"),
                            new XAttribute("value", util.normalize(item["annopagopa"].ToString(), "int32")),
                            new XAttribute("type", "int32")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "NumeropagoPA"),
                            new XAttribute("value", util.normalize(datoincremento, "int32")),
                            new XAttribute("type", "int32")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "AnnoCompetenza"),
                            new XAttribute("value", util.normalize(dr.Cells["annocompetenza"].Value.ToString(), "int32")),
                            new XAttribute("type", "int32")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "IdCodiceCausali"),
                            new XAttribute("value", util.normalize(dr.Cells["CodiceCausale"].Value.ToString(), "string")),
                            new XAttribute("type", "string")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "Importo"),
                            new XAttribute("value", util.normalize(dr.Cells["importo"].Value.ToString(), "float")),
                            new XAttribute("type", "float"),
                            new XElement("itemvalue",
                            new XAttribute("itemname", "AnnoOrdinativo"),
                            new XAttribute("value", util.normalize(dr.Cells["annoordinativo"].Value.ToString(), "int32")),
                            new XAttribute("type", "int32")),
                            new XElement("itemvalue",
                            new XAttribute("itemname", "TipoOrdinativo"),
                            new XAttribute("value", util.normalize(dr.Cells["tipoordinativo"].Value.ToString(), "string")),
                            new XAttribute("type", "string")),
                            new XElement("itemvalue",
                            new XAttribute("itemname", "NumeroOrdinativo"),
                            new XAttribute("value", util.normalize(dr.Cells["numeroordinativo"].Value.ToString(), "int32")),
                            new XAttribute("type", "int32")),
                            new XElement("itemvalue",
                            new XAttribute("itemname", "progOrdinativo"),
                            new XAttribute("value", util.normalize(dr.Cells["progordinativo"].Value.ToString(), "int32")),
                            new XAttribute("type", "int32"))));
            }

            message = "";
            return true;
        }
        catch (Exception ex)
        {
            // A failure discards the partial document, so callers see either a complete document
            // or null.
            message = ex.Message;
            xsql = null;
            return false;
        }
    }

    /// <summary>
    /// Builds the document that saves an existing record identified by mIdTipopagoPA, annopagopa
    /// and numeropagopa. The header is updated in place, its stored details are deleted and every
    /// grid row is inserted again, so the grid replaces the details as a whole instead of being
    /// merged with them. When azioneContabilizzazione is "V", a raw SQL statement comes first that
    /// copies the joined header and detail rows into ContabilizzazionepagoPA.
    /// </summary>
    public bool generaXmlUpdate(System.Collections.Hashtable item, DataRow dr, out XDocument xsql, out string message)
    {
        try
        {
            // First free "tableN" suffix for the detail inserts: 4 when three fixed elements come
            // before them, 3 when two do.
            int tabella = 0;
            // Assigned up front because xsql is an out parameter. Both branches replace it.
            xsql = null;
            // The comparison is exact and case-sensitive. Any other value, including an empty one,
            // takes the else branch.
            if (item["azioneContabilizzazione"].ToString() == "V")
            {
                tabella = 4;
                // Element table1 has an empty action and carries its SQL in the value attribute.
                // It selects the rows as they are currently stored and sits before the header
                // update and the detail delete in table3. The type is quoted with doubled single
                // quotes, and year and number pass through Convert.ToInt32, so non-numeric text
                // throws FormatException and ends in the catch.
                xsql = new XDocument(
                new XElement("row",
                    new XElement("table1",
                        new XAttribute("name", "DettagliopagoPA"),
                        new XAttribute("action", ""),
                        new XAttribute("value", "Insert into ContabilizzazionepagoPA " +
                        "select TestapagoPA.TipopagoPA, TestapagoPA.AnnopagoPA, TestapagoPA.NumeropagoPA," +
                        "DettagliopagoPA.IdDettpagoPA, IdDatiIscritto, IdDatiPraticante, IdDatiEsterno, DataPagamento, DataValuta, DataInserimento," +
                        "ImportoTotale, IdFormePagamento, SeBollo, SeLegale, DataRimborso, TotaleRimborso, AnnoCompetenza, IdCodiceCausali, Importo, AnnoOrdinativo," +
                        "TipoOrdinativo, NumeroOrdinativo, ProgOrdinativo,AnnoOrdinativoBollo,TipoOrdinativoBollo, NumeroOrdinativoBollo, ProgOrdinativoBollo,IdDatiSocProf, IdDisposizione " +
                        "From TestapagoPA " +
                        "INNER JOIN DettagliopagoPA ON TestapagoPA.TipopagoPA = DettagliopagoPA.TipopagoPA AND TestapagoPA.AnnopagoPA = DettagliopagoPA.AnnopagoPA AND TestapagoPA.NumeropagoPA = DettagliopagoPA.NumeropagoPA " +
                        "where TestapagoPA.TipopagoPA = '" + item["mIdTipopagoPA"].ToString().Trim().Replace("'", "''") + "'" +
                        " and TestapagoPA.AnnopagoPA = " + Convert.ToInt32(item["annopagopa"].ToString().Trim()).ToString() +
                        " and TestapagoPA.NumeropagoPA =" + Convert.ToInt32(item["numeropagopa"].ToString().Trim()).ToString()
                        )),

                    new XElement("table2",
                        new XAttribute("name", "TestapagoPA"),
                        new XAttribute("action", "update"),
                        new XAttribute("nkeyaggiuntive", "2"),
                        new XAttribute("primarykeyname", "TipopagoPA"),
                        new XAttribute("primarykeyvalue", util.normalize(item["mIdTipopagoPA"].ToString(), "string")),
                        new XAttribute("primarykeytype", "string"),
                        new XAttribute("primarykeyname1", "AnnopagoPA"),
                        new XAttribute("primarykeyvalue1", util.normalize(item["annopagopa"].ToString(), "int32")),
                        new XAttribute("primarykeytype1", "int32"),
                        new XAttribute("primarykeyname2", "NumeropagoPA"),
                        new XAttribute("primarykeyvalue2", util.normalize(item["numeropagopa"].ToString(), "int32")),
                        new XAttribute("primarykeytype2", "int32"),
                        new XAttribute("values", ""),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "IdDatiIscritto"),
                            new XAttribute("value", util.normalize(item["mIdIscritto"].ToString().Trim(), "int32ID")),
                            new XAttribute("type", "int32")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "IdDatiPraticante"),
                            new XAttribute("value", util.normalize(item["mIdPraticante"].ToString().Trim(), "int32ID")),
                            new XAttribute("type", "int32")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "IdDatiEsterno"),
                            new XAttribute("value", util.normalize(item["mIdEsterno"].ToString(), "int32ID")),
                            new XAttribute("type", "int32")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "DataPagamento"),
                            new XAttribute("value", util.normalize(item["datapagamento"].ToString(), "datetime")),
                            new XAttribute("type", "string")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "DataValuta"),
                            new XAttribute("value", util.normalize(item["datavaluta"].ToString(), "datetime")),
                            new XAttribute("type", "string")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "DataInserimento"),
                            new XAttribute("value", util.normalize(item["DataSistema"].ToString(), "datetime")),
                            new XAttribute("type", "string")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "ImportoTotale"),
                            new XAttribute("value", util.normalize(item["importototale"].ToString().Trim(), "float")),
                            new XAttribute("type", "float")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "IdFormePagamento"),
                            new XAttribute("value", util.normalize(item["cboformapagamento"].ToString(), "string")),
                            new XAttribute("type", "string")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "TotaleRimborso"),
                            new XAttribute("value", util.normalize("0","float")),
                            new XAttribute("type", "float")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "SeBollo"),
                            new XAttribute("value", util.normalize(item["sebollochar"].ToString().Trim(), "string")),
                            new XAttribute("type", "string")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "Selegale"),
                            new XAttribute("value", util.normalize(item["selegalechar"].ToString().Trim(), "string")),
                            new XAttribute("type", "string")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "StatoContabilizzazione"),
                            new XAttribute("value", util.normalize(item["statoContabilizzazione"].ToString().Trim(), "string")),
                            new XAttribute("type", "string")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "idDatiSocProf"),
                            new XAttribute("value", util.normalize(item["mIdSTP"].ToString().Trim(), "int32ID")),
                            new XAttribute("type", "int32")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "idDisposizione"),
                            new XAttribute("value", util.normalize(item["iddisposizione"].ToString().Trim(), "string")),
                            new XAttribute("type", "string"))),
                    new XElement("table3",
                        new XAttribute("name", "DettagliopagoPA"),
                        new XAttribute("action", "delete"),
                        new XAttribute("nkeyaggiuntive", "2"),
                        new XAttribute("primarykeyname", "TipopagoPA"),
                        new XAttribute("primarykeyvalue", util.normalize(item["mIdTipopagoPA"].ToString(), "string")),
                        new XAttribute("primarykeytype", "string"),
                        new XAttribute("primarykeyname1", "AnnopagoPA"),
                        new XAttribute("primarykeyvalue1", util.normalize(item["annopagopa"].ToString(), "int32")),
                        new XAttribute("primarykeytype1", "int32"),
                        new XAttribute("primarykeyname2", "NumeropagoPA"),
                        new XAttribute("primarykeyvalue2", util.normalize(item["numeropagopa"].ToString(), "int32")),
                        new XAttribute("primarykeytype2", "int32"))));

            }
            else
            {
                // Without the "V" action, only the header update (table1) and the detail delete
                // (table2) come before the inserts. Example: two grid rows become table3 and
                // table4.
                tabella = 3;
                xsql = new XDocument(
                new XElement("row",
                    new XElement("table1",
                        new XAttribute("name", "TestapagoPA"),
                        new XAttribute("action", "update"),
                        new XAttribute("nkeyaggiuntive", "2"),
                        new XAttribute("primarykeyname", "TipopagoPA"),
                        new XAttribute("primarykeyvalue", util.normalize(item["mIdTipopagoPA"].ToString(), "string")),
                        new XAttribute("primarykeytype", "string"),
                        new XAttribute("primarykeyname1", "AnnopagoPA"),
                        new XAttribute("primarykeyvalue1", util.normalize(item["annopagopa"].ToString(), "int32")),
                        new XAttribute("primarykeytype1", "int32"),
                        new XAttribute("primarykeyname2", "NumeropagoPA"),
                        new XAttribute("primarykeyvalue2", util.normalize(item["numeropagopa"].ToString(), "int32")),
                        new XAttribute("primarykeytype2", "int32"),
                        new XAttribute("values", ""),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "IdDatiIscritto"),
                            new XAttribute("value", util.normalize(item["mIdIscritto"].ToString().Trim(), "int32ID")),
                            new XAttribute("type", "int32")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "IdDatiPraticante"),
                            new XAttribute("value", util.normalize(item["mIdPraticante"].ToString().Trim(), "int32ID")),
                            new XAttribute("type", "int32")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "IdDatiEsterno"),
                            new XAttribute("value", util.normalize(item["mIdEsterno"].ToString(), "int32ID")),
                            new XAttribute("type", "int32")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "DataPagamento"),
                            new XAttribute("value", util.normalize(item["datapagamento"].ToString(), "datetime")),
                            new XAttribute("type", "string")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "DataValuta"),
                            new XAttribute("value", util.normalize(item["datavaluta"].ToString(), "datetime")),
                            new XAttribute("type", "string")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "DataInserimento"),
                            new XAttribute("value", util.normalize(item["DataSistema"].ToString(), "datetime")),
                            new XAttribute("type", "string")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "ImportoTotale"),
                            new XAttribute("value", util.normalize(item["importototale"].ToString().Trim(), "float")),
                            new XAttribute("type", "float")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "IdFormePagamento"),
                            new XAttribute("value", util.normalize(item["cboformapagamento"].ToString(), "string")),
                            new XAttribute("type", "string")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "TotaleRimborso"),
                            new XAttribute("value", util.normalize("0", "float")),
                            new XAttribute("type", "float")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "SeBollo"),
                            new XAttribute("value", util.normalize(item["sebollochar"].ToString().Trim(), "string")),
                            new XAttribute("type", "string")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "Selegale"),
                            new XAttribute("value", util.normalize(item["selegalechar"].ToString().Trim(), "string")),
                            new XAttribute("type", "string")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "StatoContabilizzazione"),
                            new XAttribute("value", util.normalize(item["statoContabilizzazione"].ToString().Trim(), "string")),
                            new XAttribute("type", "string")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "idDatiSocProf"),
                            new XAttribute("value", util.normalize(item["mIdSTP"].ToString().Trim(), "int32ID")),
                            new XAttribute("type", "int32")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "idDisposizione"),
                            new XAttribute("value", util.normalize(item["iddisposizione"].ToString().Trim(), "string")),
                            new XAttribute("type", "string"))),
                        new XElement("table2",
                        new XAttribute("name", "DettagliopagoPA"),
                        new XAttribute("action", "delete"),
                        new XAttribute("nkeyaggiuntive", "2"),
                        new XAttribute("primarykeyname", "TipopagoPA"),
                        new XAttribute("primarykeyvalue", util.normalize(item["mIdTipopagoPA"].ToString(), "string")),
                        new XAttribute("primarykeytype", "string"),
                        new XAttribute("primarykeyname1", "AnnopagoPA"),
                        new XAttribute("primarykeyvalue1", util.normalize(item["annopagopa"].ToString(), "int32")),
                        new XAttribute("primarykeytype1", "int32"),
                        new XAttribute("primarykeyname2", "NumeropagoPA"),
                        new XAttribute("primarykeyvalue2", util.normalize(item["numeropagopa"].ToString(), "int32")),
                        new XAttribute("primarykeytype2", "int32"))));
            }

            // Same append-then-lookup pattern as the insert builder, starting at tabella. The
            // number comes from item["numeropagopa"] and not from the counter, so an update keeps
            // the record's existing number.
            XElement row = xsql.Element("row");
            DataGridView _gridview = ((DataGridView)item["dataGridRighe"]);
            // In the "V" case, two grid rows become table4 and table5, following the snapshot,
            // header update and detail delete.
            foreach (DataGridViewRow riga in (IEnumerable)_gridview.Rows)
            {
                row.Add(
                new XElement("table" + (tabella + riga.Index).ToString(),
                new XAttribute("name", "DettagliopagoPA"),
                new XAttribute("action", "insert"),
                new XAttribute("primarykeyname", "IdDettpagoPA"),
                new XAttribute("primarykeytype", "int32"),
                        new XAttribute("auto", "yes"),
                        new XAttribute("values", "(TipopagoPA, AnnopagoPA, NumeropagoPA, AnnoCompetenza, IdCodiceCausali, Importo,AnnoOrdinativo, TipoOrdinativo, NumeroOrdinativo, ProgOrdinativo)")));

                // Depends on the distinct element names, exactly as in the insert builder.
                XElement table2 = xsql.Element("row").Element("table" + (tabella + riga.Index).ToString());
                // Same detail columns as on insert. A null cell value throws here and is reported
                // through the catch.
                table2.Add(
                new XElement("itemvalue",
                            new XAttribute("itemname", "TipopagoPA"),
                            new XAttribute("value", util.normalize(item["mIdTipopagoPA"].ToString(), "string")),
                            new XAttribute("type", "string")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "AnnopagoPA"),
                            new XAttribute("value", util.normalize(item["annopagopa"].ToString(), "int32")),
                            new XAttribute("type", "int32")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "NumeropagoPA"),
                            new XAttribute("value", util.normalize(item["numeropagopa"].ToString(), "int32")),
                            new XAttribute("type", "int32")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "AnnoCompetenza"),
                            new XAttribute("value", util.normalize(riga.Cells["annocompetenza"].Value.ToString(), "int32")),
                            new XAttribute("type", "int32")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "IdCodiceCausali"),
                            new XAttribute("value", util.normalize(riga.Cells["CodiceCausale"].Value.ToString(), "string")),
                            new XAttribute("type", "string")),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "Importo"),
                            new XAttribute("value", util.normalize(riga.Cells["importo"].Value.ToString(), "float")),
                            new XAttribute("type", "float"),
                            new XElement("itemvalue",
                            new XAttribute("itemname", "AnnoOrdinativo"),
                            new XAttribute("value", util.normalize(riga.Cells["annoordinativo"].Value.ToString(), "int32")),
                            new XAttribute("type", "int32")),
                            new XElement("itemvalue",
                            new XAttribute("itemname", "TipoOrdinativo"),
                            new XAttribute("value", util.normalize(riga.Cells["tipoordinativo"].Value.ToString(), "string")),
                            new XAttribute("type", "string")),
                            new XElement("itemvalue",
                            new XAttribute("itemname", "NumeroOrdinativo"),
                            new XAttribute("value", util.normalize(riga.Cells["numeroordinativo"].Value.ToString(), "int32")),
                            new XAttribute("type", "int32")),
                            new XElement("itemvalue",
                            new XAttribute("itemname", "progOrdinativo"),
                            new XAttribute("value", util.normalize(riga.Cells["progordinativo"].Value.ToString(), "int32")),
                            new XAttribute("type", "int32"))));
            }
            message = "";
            return true;
        }
        catch (Exception ex)
        {
            // Same failure contract as the insert builder: null document, exception text, false.
            message = ex.Message;
            xsql = null;
            return false;
        }
    }

    /// <summary>
    /// Builds the document that removes a record: the detail rows are deleted before the header
    /// that shares their type, year and number. With azioneContabilizzazione "V", the same snapshot
    /// into ContabilizzazionepagoPA is placed first, making three elements; otherwise there are
    /// two. No grid data is read, so the Hashtable needs only the action flag and the three key
    /// values.
    /// </summary>
    public bool generaXmlDelete(System.Collections.Hashtable item, out XDocument xsql, out string message)
    {
        try
        {
            xsql = null;
            // Same exact, case-sensitive flag test as in generaXmlUpdate.
            if (item["azioneContabilizzazione"].ToString() == "V")
            {
                // The snapshot statement selects the same columns with the same join and key
                // filter as the one in generaXmlUpdate. It is placed before both deletes.
                xsql = new XDocument(
                new XElement("row",
                    new XElement("table1",
                        new XAttribute("name", "DettagliopagoPA"),
                        new XAttribute("action", ""),
                        new XAttribute("value", "Insert into ContabilizzazionepagoPA " +
                        "select TestapagoPA.TipopagoPA, TestapagoPA.AnnopagoPA, TestapagoPA.NumeropagoPA," +
                        "IdDettpagoPA, IdDatiIscritto, IdDatiPraticante, IdDatiEsterno, DataPagamento, DataValuta, DataInserimento," +
                        "ImportoTotale, IdFormePagamento, SeBollo, SeLegale, DataRimborso, TotaleRimborso, AnnoCompetenza, IdCodiceCausali, Importo, AnnoOrdinativo," +
                        "TipoOrdinativo, NumeroOrdinativo, ProgOrdinativo, AnnoOrdinativoBollo,TipoOrdinativoBollo,NumeroOrdinativoBollo,ProgOrdinativoBollo,IdDatiSocProf, IdDisposizione " +
                        "From TestapagoPA " +
                        "INNER JOIN DettagliopagoPA ON TestapagoPA.TipopagoPA = DettagliopagoPA.TipopagoPA AND TestapagoPA.AnnopagoPA = DettagliopagoPA.AnnopagoPA AND TestapagoPA.NumeropagoPA = DettagliopagoPA.NumeropagoPA " +
                        "where TestapagoPA.TipopagoPA = '" + item["mIdTipopagoPA"].ToString().Trim().Replace("'", "''") + "'" +
                        " and TestapagoPA.AnnopagoPA = " + Convert.ToInt32(item["annopagopa"].ToString().Trim()).ToString() +
                        " and TestapagoPA.NumeropagoPA =" + Convert.ToInt32(item["numeropagopa"].ToString().Trim()).ToString()
                        )),
                    new XElement("table2",
                        new XAttribute("name", "DettagliopagoPA"),
                        new XAttribute("action", "delete"),
                        new XAttribute("nkeyaggiuntive", "2"),
                        new XAttribute("primarykeyname", "TipopagoPA"),
                        new XAttribute("primarykeyvalue", util.normalize(item["mIdTipopagoPA"].ToString(), "string")),
                        new XAttribute("primarykeytype", "string"),
                        new XAttribute("primarykeyname1", "Annopagopa"),
                        new XAttribute("primarykeyvalue1", util.normalize(item["annopagopa"].ToString(), "int32")),
                        new XAttribute("primarykeytype1", "int32"),
                        new XAttribute("primarykeyname2", "Numeropagopa"),
                        new XAttribute("primarykeyvalue2", util.normalize(item["numeropagopa"].ToString(), "int32")),
                        new XAttribute("primarykeytype2", "int32")),
                    new XElement("table3",
                        new XAttribute("name", "TestapagoPA"),
                        new XAttribute("action", "delete"),
                        new XAttribute("nkeyaggiuntive", "2"),
                        new XAttribute("primarykeyname", "TipopagoPA"),
                        new XAttribute("primarykeyvalue", util.normalize(item["mIdTipopagoPA"].ToString(), "string")),
                        new XAttribute("primarykeytype", "string"),
                        new XAttribute("primarykeyname1", "Annopagopa"),
                        new XAttribute("primarykeyvalue1", util.normalize(item["annopagopa"].ToString(), "int32")),
                        new XAttribute("primarykeytype1", "int32"),
                        new XAttribute("primarykeyname2", "Numeropagopa"),
                        new XAttribute("primarykeyvalue2", util.normalize(item["numeropagopa"].ToString(), "int32")),
                        new XAttribute("primarykeytype2", "int32"))));

            }
            else
            {
                // Without the flag, only the two deletes are emitted: details first, then the
                // header.
                xsql = new XDocument(
                new XElement("row",
                    new XElement("table1",
                        new XAttribute("name", "DettagliopagoPA"),
                        new XAttribute("action", "delete"),
                        new XAttribute("nkeyaggiuntive", "2"),
                        new XAttribute("primarykeyname", "TipopagoPA"),
                        new XAttribute("primarykeyvalue", util.normalize(item["mIdTipopagoPA"].ToString(), "string")),
                        new XAttribute("primarykeytype", "string"),
                        new XAttribute("primarykeyname1", "AnnopagoPA"),
                        new XAttribute("primarykeyvalue1", util.normalize(item["annopagopa"].ToString(), "int32")),
                        new XAttribute("primarykeytype1", "int32"),
                        new XAttribute("primarykeyname2", "NumeropagoPA"),
                        new XAttribute("primarykeyvalue2", util.normalize(item["numeropagopa"].ToString(), "int32")),
                        new XAttribute("primarykeytype2", "int32")),
                    new XElement("table2",
                        new XAttribute("name", "TestapagoPA"),
                        new XAttribute("action", "delete"),
                        new XAttribute("nkeyaggiuntive", "2"),
                        new XAttribute("primarykeyname", "TipopagoPA"),
                        new XAttribute("primarykeyvalue", util.normalize(item["mIdTipopagoPA"].ToString(), "string")),
                        new XAttribute("primarykeytype", "string"),
                        new XAttribute("primarykeyname1", "AnnopagoPA"),
                        new XAttribute("primarykeyvalue1", util.normalize(item["annopagopa"].ToString(), "int32")),
                        new XAttribute("primarykeytype1", "int32"),
                        new XAttribute("primarykeyname2", "NumeropagoPA"),
                        new XAttribute("primarykeyvalue2", util.normalize(item["numeropagopa"].ToString(), "int32")),
                        new XAttribute("primarykeytype2", "int32"))));

            }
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


    /// <summary>
    /// Returns the parts of the list query instead of running it: column list, FROM clause, the
    /// caller's where text unchanged, and the sort order. The INNER JOIN with DettagliopagoPA
    /// yields one line per detail row, repeating the header columns, and a header without details
    /// does not appear. Matricola comes from the first linked party whose id is neither NULL nor
    /// zero, tried in the order iscritto, praticante, esterno, socprof. Cognome shows the surname
    /// for natural persons and DenominazioneAna otherwise. Lines sort by header year descending,
    /// then Matricola, then competence year descending.
    /// </summary>
    public generaQuery generaQueryGrid(string where)
    {
        // The party ids are written as int32, so in isnull(id, '') <> '' SQL Server converts '' to
        // 0. That makes a NULL id and a zero id both count as absent. The AnagraficaPersona join
        // uses the same first-match order to pick the personal data.
        return new generaQuery
        {
            itemName = "CASE WHEN TestapagoPA.TipopagoPA = 'V' THEN 'Versamento' ELSE 'Rimborso' END AS TipopagoPA, " +
            "TestapagoPA.AnnopagoPA,TestapagoPA.NumeropagoPA, TestapagoPA.IdDisposizione, " +
            "CASE WHEN isnull(TestapagoPA.IdDatiIscritto, '')<> '' THEN DatiIscritto.Matricola " +
            "WHEN isnull(TestapagoPA.IdDatiPraticante, '')<> '' THEN DatiPraticante.Matricola " +
            "WHEN isnull(TestapagoPA.IdDatiEsterno, '') <> '' THEN DatiEsterni.Matricola " +
            "WHEN isnull(TestapagoPA.IdDatiSocProf, '') <> '' THEN DatiSocProf.Matricola END AS Matricola, " +
            "Case When SePersonaFisica <> 0 Then Cognome Else DenominazioneAna End As Cognome, Nome, " +
            "DettagliopagoPA.AnnoCompetenza, dbo.CNV_DATA_NORMAL(TestapagoPA.DataValuta) as DataValuta, DettagliopagoPA.Importo, " +
            "TipoFormePagamento.Descrizione AS FormaPagamento, dbo.CNV_DATA_NORMAL(TestapagoPA.DataRimborso) as DataRimborso, " +
            "TabellaCausaliVer.Descrizione AS Causale, DettagliopagoPA.NumeroOrdinativo, DettagliopagoPA.ProgOrdinativo",
            tableName = "TestapagoPA LEFT OUTER JOIN DatiIscritto ON TestapagoPA.IdDatiIscritto = DatiIscritto.IdDatiIscritto " +
            "LEFT OUTER JOIN DatiEsterni ON TestapagoPA.IdDatiEsterno = DatiEsterni.IdDatiEsterno " +
            "LEFT OUTER JOIN DatiPraticante ON TestapagoPA.IdDatiPraticante = DatiPraticante.IdDatiPraticante " +
            "LEFT OUTER JOIN DatiSocProf ON TestapagoPA.IddatiSocProf = datiSocProf.IdDatiSocProf " +
            "LEFT JOIN AnagraficaPersona on Anagraficapersona.IdAnagrafica = " +
            "CASE WHEN isnull(DatiIscritto.IdAnagrafica,0) <> 0 then DatiIscritto.IdAnagrafica " +
            "WHEN isnull(DatiPraticante.IdAnagrafica,0) <> 0 then DatiPraticante.IdAnagrafica  " +
            "WHEN isnull(DatiEsterni.IdAnagrafica,0) <> 0 then DatiEsterni.IdAnagrafica " +
            "WHEN isnull(DatiSocProf.IdDatiSocProf, 0) <> 0 THEN DatiSocProf.IdAnagrafica END " +
            "INNER JOIN DettagliopagoPA ON TestapagoPA.TipopagoPA = DettagliopagoPA.TipopagoPA AND TestapagoPA.AnnopagoPA = DettagliopagoPA.AnnopagoPA " +
            "AND TestapagoPA.NumeropagoPA = DettagliopagoPA.NumeropagoPA LEFT JOIN TipoFormePagamento ON TestapagoPA.IdFormePagamento = TipoFormePagamento.IdFormePagamento " +
            "LEFT JOIN TabellaCausaliVer ON DettagliopagoPA.IdCodiceCausali = TabellaCausaliVer.IdCodiceCausali",
            whereCond = where,
            orderBy = "TestapagoPA.AnnopagoPA Desc,Matricola,DettagliopagoPA.AnnoCompetenza DESC"
        };
    }

    /// <summary>
    /// Fetches one row by action key: the header (testapagoPA) or one of four party kinds, each
    /// joined with AnagraficaPersona and TipoPosGiuridiche. The where text is passed to returnData
    /// unchanged. An unknown key returns null, while a known key with no matching row throws at
    /// Rows[0].
    /// </summary>
    public DataRow query(string azioni, string where)
    {
        switch (azioni)
        {
            case "testapagoPA":
                // NULL party ids come back as 0 and a NULL StatoContabilizzazione as a single
                // space, so readers of this row get those values instead of DBNull. Both dates go
                // through dbo.CNV_DATA_NORMAL.
                return this._dataInterface.returnData("TestapagoPA.TipopagoPA, TestapagoPA.AnnopagoPA,TestapagoPA.NumeropagoPA,TestapagoPA.IdDisposizione,isnull(TestapagoPA.IdDatiIscritto, 0) as IdDatiIscritto,isnull(TestapagoPA.IdDatiPraticante, 0) as IdDatiPraticante,isnull(TestapagoPA.IdDatiEsterno, 0) as IdDatiEsterno,isnull(TestapagoPA.IdDatiSocProf, 0) as IdDatiSocProf,dbo.CNV_DATA_NORMAL(TestapagoPA.DataValuta) as DataValuta,dbo.CNV_DATA_NORMAL(TestapagoPA.DataPagamento) as DataPagamento,IdFormePagamento,TestapagoPA.ImportoTotale, TestapagoPA.SeBollo,TestapagoPA.SeLegale, isNull(StatoContabilizzazione,' ') as StatoContabilizzazione, ContabilizzazioneInibita", "TestapagoPA", where, "").Rows[0];
            case "datiiscritto":
                // The inner joins drop a party that has no AnagraficaPersona or TipoPosGiuridiche
                // row, and Rows[0] then throws. A NULL CodiceFiscale comes back as an empty
                // string.
                return _dataInterface.returnData("IddatiIscritto,Matricola,Cognome,Nome,SePersonaFisica,DenominazioneAna,IsNull(CodiceFiscale,'') as CodiceFiscale,DatiIscritto.TipoPosizioneGiuridica", "DatiIscritto inner join AnagraficaPersona on DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnaGrafica Inner join TipoPosGiuridiche on  DatiIscritto.TipoPosizioneGiuridica = TipoPosGiuridiche.TipoPosizioneGiuridica", where, "").Rows[0];
            case "datipraticante":
                return _dataInterface.returnData("IddatiPraticante,Matricola,Cognome,Nome,SePersonaFisica,DenominazioneAna,IsNull(CodiceFiscale,'') as CodiceFiscale,DatiPraticante.TipoPosizioneGiuridica", "DatiPraticante inner join AnagraficaPersona on DatiPraticante.IdAnagrafica = AnagraficaPersona.IdAnaGrafica Inner join TipoPosGiuridiche on  DatiPraticante.TipoPosizioneGiuridica = TipoPosGiuridiche.TipoPosizioneGiuridica", where, "").Rows[0];
            case "datiesterno":
                return _dataInterface.returnData("IdDatiEsterno,Matricola,Cognome,Nome,SePersonaFisica,DenominazioneAna,IsNull(CodiceFiscale,'') as CodiceFiscale, DatiEsterni.TipoPosizioneGiuridica", "DatiEsterni inner join AnagraficaPersona on DatiEsterni.IdAnagrafica = AnagraficaPersona.IdAnaGrafica Inner join TipoPosGiuridiche on  DatiEsterni.TipoPosizioneGiuridica = TipoPosGiuridiche.TipoPosizioneGiuridica", where, "").Rows[0];
            case "datisocprof":
                // Same column shape as the other party cases, so the caller can read any party
                // kind with the same column names except the id column.
                return _dataInterface.returnData("IdDatiSocProf,Matricola,Cognome,Nome,SePersonaFisica,DenominazioneAna,IsNull(CodiceFiscale,'') as CodiceFiscale,DatiSocProf.TipoPosizioneGiuridica", "DatiSocProf inner join AnagraficaPersona on DatiSocProf.IdAnagrafica = AnagraficaPersona.IdAnaGrafica Inner join TipoPosGiuridiche on  DatiSocProf.TipoPosizioneGiuridica = TipoPosGiuridiche.TipoPosizioneGiuridica", where, "").Rows[0];
        }
        // Reached only when azioni matches none of the five cases.
        return null;
    }

}
    #endregion
}
