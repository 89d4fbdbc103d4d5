/*
 * Validates a registered member's main form and its detail tabs, then turns the edited data into
 * XML that describes inserts, updates and deletes for the data layer to run. The form passes every
 * value in a Hashtable keyed by control name, including whole DataGridView objects for the detail
 * grids. Each validator stops at the first failing rule and returns its message and the name of
 * the control to focus. The update builder updates the main row, deletes the member's child rows,
 * then re-adds rows from the grids. query reads a member back through DataInterface.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Linq;
using System.Windows.Forms;

using DataAccessTier;

namespace DataEntityThier
{
    /// <summary>
    /// Implements ITable for the member register screen. Only controlloDati, controlloDatiTab, the
    /// two XML builders and query do any work; the other interface members throw
    /// NotImplementedException.
    /// </summary>
    public class Albo : ITable
    {
        /// <summary>
        /// Runs the selects built in query. Each returnData call yields a DataTable, from which
        /// query hands back a single row.
        /// </summary>
        private DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Shared helper used throughout: IsDate for date checks, normalize for converting form
        /// text into the typed values written into the XML, and ConvertiPeriodiInElencoAnni for
        /// expanding period text into individual years.
        /// </summary>
        private UtilitiesSupport util = new UtilitiesSupport();
        private Algorithms algorithms = new Algorithms();
        #region Metodi di interfaccia
        /// <summary>
        /// Checks the main form fields in a fixed order and stops at the first rule that fails. On
        /// failure it returns false with an Italian message and the control to focus; on success it
        /// returns true with empty strings. Empty fields are accepted: nearly every rule fires only
        /// when its field has text, and the honours rule fires only when honours is ticked. Every
        /// key read here must exist in the Hashtable, because a missing key gives null and the
        /// following ToString throws, which the catch turns into a failure.
        /// </summary>
        public bool controlloDati(Hashtable item, out string message, out string focusname, out bool warning)
        {
            try
            {
                // Out parameters must be assigned on every path, so warning is set before any
                // early return. No path in this method ever sets it to true.
                warning = false;
                
                // The diploma year is checked only when it is given. Text shorter than four
                // characters fails, so "98" is rejected. Longer text such as "20245" passes this
                // length test and is then caught by the comparison with the current year below.
                if (item["annodiploma"].ToString().Trim() != "")
                {
                    if (item["annodiploma"].ToString().Trim().Length < 4)
                    {
                        message = "Campo non valorizzato o errato";
                        focusname = "annodiploma";
                        return false;
                    }
                    // The limit is the year on the machine's clock. Non-numeric text such as
                    // "19a5" makes Convert.ToInt32 throw, and the catch block reports the
                    // exception message instead of this one.
                    if (Convert.ToInt32(item["annodiploma"].ToString()) > DateTime.Now.Year)
                    {
                        message = "Anno diploma maggiore dell'anno corrente";
                        focusname = "annodiploma";
                        return false;
                    }
                }
                // A grade of 0 counts as not given, so a base is demanded only for a real grade.
                // Example: grade 95 with base "100" passes, grade 95 with base "0" fails on the
                // base, and grade 105 with base "100" fails as too high. The grade is trimmed
                // before conversion but the base is not.
                if ((item["votodiploma"].ToString().Trim() != "") && (Convert.ToInt32(item["votodiploma"].ToString().Trim()) != 0))
                {
                    if (item["basevotodiploma"].ToString() == "0")
                    {
                        message = "Selezionare una base per il voto diploma";
                        focusname = "basevoto60";
                        return false;
                    }
                    // Both sides are converted to integers, so "100" and "060" compare by value,
                    // not as text.
                    if (Convert.ToInt32(item["votodiploma"].ToString().Trim()) > Convert.ToInt32(item["basevotodiploma"].ToString()))
                    {
                        message = "Il voto è superiore al valore massimo";
                        focusname = "votodiploma";
                        return false;
                    }
                }
                // Only an upper bound applies to the qualification exam year; any earlier year is
                // accepted.
                if (item["annoesameabilitazione"].ToString().Trim() != "")
                {
                    if (Convert.ToInt32(item["annoesameabilitazione"].ToString().Trim()) > DateTime.Now.Year) 
                    {
                        message = "Anno esame errato";
                        focusname = "annoesameabilitazione";
                        return false;
                    }
                }
                // The exam score may be at most 100. No lower bound is checked here.
                if (item["votazioneesameabilitazione"].ToString().Trim() != "")
                {
                    if (Convert.ToInt32(item["votazioneesameabilitazione"].ToString().Trim()) > 100)
                    {
                        message = "Votazione esame errata";
                        focusname = "votazioneesameabilitazione";
                        return false;
                    }
                }

                //Verifica Laureati
                if (item["annolaurea"].ToString().Trim() != "" && Convert.ToInt32(item["annolaurea"].ToString().Trim()) != 0)
                {
                    // The degree block is entered only for a non-zero year, so "0" skips it
                    // entirely. Unlike the diploma year, the length must be exactly four: "95"
                    // fails here and "20245" fails here too.
                    if (item["annolaurea"].ToString().Trim().Length != 4)
                    {
                        message = "Anno Laurea errato";
                        focusname = "annolaurea";
                        return false;
                    }
                    // A four-character year still fails when it lies after the current calendar
                    // year.
                    if (Convert.ToInt32(item["annolaurea"].ToString().Trim()) > DateTime.Now.Year)
                    {
                        message = "Anno Laurea errato";
                        focusname = "annolaurea";
                        return false;
                    }
                }
                // A non-zero degree grade must lie in 66 to 110 inclusive: 65 and 111 fail, while
                // 66 and 110 pass. An empty grade or 0 skips both bounds.
                if (item["votolaurea"].ToString().Trim() != "" && Convert.ToInt32(item["votolaurea"].ToString().Trim()) != 0)
                {
                    if (Convert.ToInt32(item["votolaurea"].ToString().Trim()) < 66)
                    {
                        message = "Voto Laurea sotto il minimo (66)";
                        focusname = "votolaurea";
                        return false;
                    }
                    if (Convert.ToInt32(item["votolaurea"].ToString().Trim()) > 110)
                    {
                        message = "Voto Laurea oltre il massimo (110)";
                        focusname = "votolaurea";
                        return false;
                    }
                }
                // Honours need the grade text to be exactly "110". The comparison uses the
                // untrimmed value and runs even when no grade was given, so ticking honours with
                // an empty grade fails. Focus goes to the checkbox control rather than to the
                // votolaurea key.
                if (item["votolaurealode"].ToString() == "1" && item["votolaurea"].ToString() != "110")
                {
                    message = "Lode non ammessa se il voto non è 110";
                    focusname = "ckVotoLaureaLode";
                    return false;
                }
                // verifica codiceattività/partitaiva
                if (item["codiceattivitaiva"].ToString().Trim() != "")
                {
                    // The VAT number and activity code are paired one way only. A VAT activity
                    // code without a VAT number fails, but a VAT number without a code passes.
                    if (item["partitaiva"].ToString().Trim() == "")
                    {
                        message = "Valorizza la partita IVA";
                        focusname = "partitaiva";
                        return false;
                    }
                }
                // The same one-way pairing applies to the associated studio's VAT number and
                // activity code.
                if (item["codiceattivitaivastudio"].ToString().Trim() != "")
                {
                    if (item["partitaivastudio"].ToString().Trim() == "")
                    {
                        message = "Valorizza la partita IVA studio ass.";
                        focusname = "partitaivastudio";
                        return false;
                    }
                }
                // Verifica Vigili del Fuoco
                if (item["dataiscrizionevigilidelfuoco"].ToString().Replace("/", "").Trim() != "")
                {
                    // Slashes are stripped before the emptiness test, so a masked date field that
                    // shows only separators counts as empty and skips the check. Any other text
                    // must pass util.IsDate.
                    if (util.IsDate(item["dataiscrizionevigilidelfuoco"].ToString(), true) == false)
                    {
                        message = "Campo errato";
                        focusname = "dataiscrizionevigilidelfuoco";
                        return false;
                    }
                }

                // Reaching this point means every rule passed, so all outputs are cleared.
                message = "";
                focusname = "";
                warning = false;
                return true;
            }
            catch (Exception e)
            {
                // Any exception counts as a validation failure and carries the exception's own
                // message. Examples are non-numeric text reaching Convert.ToInt32 or a key missing
                // from the Hashtable. Focus is sent to codicefiscale whatever field caused the
                // error.
                message = e.Message;
                focusname = "codicefiscale";
                warning = false;
                return false;
            }
        }

        /// <summary>
        /// Validates the input fields of one detail tab, chosen by the text in item["Tab"], with
        /// the same contract as controlloDati. The first failure returns false with a message and
        /// the control to focus; success returns true with empty strings. A tab name that matches
        /// no case runs no checks and returns true. Exceptions are caught and reported with an
        /// empty focus name, so the caller gets the message but no control to move to.
        /// </summary>
        public bool controlloDatiTab(Hashtable item, out string message, out string focusname, out bool warning)
        {
            try
            {
                warning = false;

                // dataGrid and progr are used only by the Trasferimenti case.
                DataGridView dataGrid = null;
                int progr = 0;
                // The tab name is trimmed before matching, and matching is case-sensitive.
                switch (item["Tab"].ToString().Trim())
                {
                    case "Trasferimenti":
                        // A combo value of "0" means nothing is selected, so the transfer's
                        // college is mandatory.
                        if (item["cbocollegiotrasf"].ToString().Trim() == "0")
                        {
                            message = "Collegio non valorizzato";
                            focusname = "cbocollegiotrasf";
                            return false;
                        }
                        // Both transfer dates are mandatory here. Elsewhere in this switch,
                        // optional dates are first tested for emptiness before IsDate is called.
                        if (util.IsDate(item["dataiscrizionetrasf"].ToString(), true) == false)
                        {
                            message = "Campo non valorizzato o errato";
                            focusname = "dataiscrizionetrasf";
                            return false;
                        }
                        if (util.IsDate(item["datacancellazionetrasf"].ToString(), true) == false)
                        {
                            message = "Campo non valorizzato o errato";
                            focusname = "datacancellazionetrasf";
                            return false;
                        }
                        // Equal dates pass. Only an enrolment that falls after the cancellation
                        // fails, for example enrolment in May and cancellation in April of the
                        // same year. Focus then goes to the enrolment field.
                        if (Convert.ToDateTime(item["dataiscrizionetrasf"].ToString()) > Convert.ToDateTime(item["datacancellazionetrasf"].ToString()))
                        {
                            message = "Data cancellazione minore della data iscrizione";
                            focusname = "dataiscrizionetrasf";
                            return false;
                        }
                        // The transfer motive combo must have a selection; "0" fails.
                        if (item["cbomotivotrasf"].ToString().Trim() == "0")
                        {
                            message = "Motivo non valorizzato";
                            focusname = "cbomotivotrasf";
                            return false;
                        }
                        // Controllo sequenza periodi
                        dataGrid = (DataGridView)item["DataGrid"];
                        // progr counts the rows already read, so the first row, which has no
                        // predecessor, is never compared.
                        progr = 0;
                        string dataCancellazionePrec = "";
                        // Walks the transfer grid in display order. From the second row on, each
                        // row's enrolment date must not precede the previous row's cancellation
                        // date. Example: row 0 cancelled on 31 December and row 1 enrolled on 1
                        // December of that year fails. Row 1 enrolled on 31 December passes,
                        // because equal dates are allowed.
                        foreach (DataGridViewRow r in dataGrid.Rows)
                        {
                            // The last grid row is skipped. With two rows only row 0 is read and
                            // no comparison happens; with three rows, row 1 is compared against
                            // row 0.
                            if (r.Index < dataGrid.Rows.Count - 1)
                            {
                                if (progr > 0)
                                {
                                    if (Convert.ToDateTime(r.Cells["dataIscrizione"].Value) < Convert.ToDateTime(dataCancellazionePrec))
                                    {
                                        message = "Controllare la sequenza delle date";
                                        focusname = "dataCancellazione";
                                        return false;
                                    }
                                }
                                // The previous cancellation is kept as text and converted when the
                                // next row is compared. A null cell throws here, and an empty one
                                // throws at that next comparison; the catch reports both.
                                dataCancellazionePrec = r.Cells["dataCancellazione"].Value.ToString();
                                progr++;
                            }
                        }
                        break;
                    case "Esoneri":
                        // The exemption year is mandatory.
                        if (item["annoesonero"].ToString().Trim() == "")
                        {
                            message = "Campo non valorizzato o errato";
                            focusname = "annoesonero";
                            return false;
                        }
                        // The year must lie between 1900 and the system year passed in
                        // AnnoSistema, inclusive. The non-short-circuit | always converts both
                        // sides. Convert.ToInt16 throws for values above 32767, which ends in the
                        // catch. Example: with AnnoSistema "2024", 1899 and 2025 fail while 2024
                        // passes.
                        if (Convert.ToInt16(item["annoesonero"].ToString().Trim()) < 1900 |
                            Convert.ToInt16(item["annoesonero"].ToString().Trim()) > Convert.ToInt16(item["AnnoSistema"].ToString().Trim()))
                        {
                            message = "Campo non valorizzato o errato";
                            focusname = "annoesonero";
                            return false;
                        }
                        // The resolution date is mandatory; the insertion date below is checked
                        // only when it is filled in.
                        if (util.IsDate(item["datadeliberaesonero"].ToString(), true) == false)
                        {
                            message = "Campo non valorizzato o errato";
                            focusname = "datadeliberaesonero";
                            return false;
                        }
                        if (item["datainserimentoesonero"].ToString().Replace("/", "").Trim() != "")
                        {
                            if (util.IsDate(item["datainserimentoesonero"].ToString(), true) == false)
                            {
                                message = "Campo errato";
                                focusname = "datainserimentoesonero";
                                return false;
                            }
                        }
                        break;
                    case "Sanzioni":
                        // A sanction needs only a valid resolution date.
                        if (util.IsDate(item["datadeliberasanzione"].ToString(), true) == false)
                        {
                            message = "Campo non valorizzato o errato";
                            focusname = "datadeliberasanzione";
                            return false;
                        }
                        break;
                    case "Sigilli":
                        // There are two shapes of seal record. A withdrawal ("Ritiro", trimmed,
                        // case-sensitive) needs a provision date and must leave the delivered-seal
                        // count empty. Any other type needs a count.
                        if (item["tipoprovvedimento"].ToString().Trim() == "Ritiro")
                        {
                            // This date check passes false as IsDate's second argument, as the
                            // expiry check in Sospensioni does; the other date checks here pass
                            // true.
                            if (util.IsDate(item["dataprovvedimento"].ToString(),false) == false)
                            {
                                message = "Campo non valorizzato o errato";
                                focusname = "dataprovvedimento";
                                return false;
                            }
                            if (item["sigilliconsegnati"].ToString().Trim() != "")
                            {
                                message = "Campo non richiesto";
                                focusname = "sigilliconsegnati";
                                return false;
                            }
                        }
                        else
                        {
                            // Both comparisons are always evaluated with |. An empty count fails,
                            // and so does the exact text "0".
                            if (item["sigilliconsegnati"].ToString() == "0" | item["sigilliconsegnati"].ToString().Trim() == "")
                            {
                                message = "Campo non valorizzato";
                                focusname = "sigilliconsegnati";
                                return false;
                            }
                        }
                        break;
                    case "Firma":
                        // The delivery date of the signature is mandatory. The withdrawal date is
                        // optional but must be a valid date when given.
                        if (util.IsDate(item["dataconsegnafirma"].ToString(), true) == false)
                        {
                            message = "Campo non valorizzato o errato";
                            focusname = "dataconsegnafirma";
                            return false;
                        }
                        if (item["dataritirofirma"].ToString().Replace("/", "").Trim() != "")
                        {
                            if (util.IsDate(item["dataritirofirma"].ToString(), true) == false)
                            {
                                message = "Campo errato";
                                focusname = "dataritirofirma";
                                return false;
                            }
                        }
                        break;
                    case "ProvvSosp":
                        // A suspension provision needs a valid date and a non-empty list of years
                        // or ranges in AnniSospensione. That text is only tested for emptiness
                        // here, untrimmed; it is expanded into years later, when the XML is built.
                        // The failure sets an empty focus name, so no control receives focus.
                        if (util.IsDate(item["DataProvvSosp"].ToString(), true) == false)
                        {
                            message = "Data provvedimento sospensione non valorizzata o errata";
                            focusname = "DataProvvSosp";
                            return false;
                        }
                        if (item["AnniSospensione"].ToString() == "")
                        {
                            message = "Valorizzare il periodo sospensione (con singoli anni e/o intervalli)";
                            focusname = "";
                            return false;
                        }
                        // The resolution date for the provision is optional but must be a valid
                        // date when given.
                        if (item["DataDeliberaProvvSosp"].ToString().Replace("/", "").Trim() != "")
                        {
                            if (util.IsDate(item["DataDeliberaProvvSosp"].ToString(), true) == false)
                            {
                                message = "Data delibera provvedimento sosp. errata";
                                focusname = "DataDeliberaProvvSosp";
                                return false;
                            }
                        }
                        break;
                    case "Sospensioni":
                        // The suspension date is mandatory and may not precede the register
                        // enrolment date passed in mDataIscrizioneAlbo. If that value is empty or
                        // not a date, Convert.ToDateTime throws and the catch reports it.
                        if (util.IsDate(item["DataSospensione"].ToString(), true) == false)
                        {
                            message = "Campo non valorizzato o errato";
                            focusname = "DataSospensione";
                            return false;
                        }
                        if (Convert.ToDateTime(item["DataSospensione"].ToString()) < Convert.ToDateTime(item["mDataIscrizioneAlbo"].ToString()))
                        {
                            message = "Data sospensione minore della data di iscrizione";
                            focusname = "DataSospensione";
                            return false;
                        }
                        // The motive combo value "0" means nothing is selected.
                        if (item["mValueCboMotivoVariazioneSosp"].ToString().Trim() == "0")
                        {
                            message = "Motivo non valorizzato";
                            focusname = "cboMotivoVariazioneSosp";
                            return false;
                        }
                        // A revocation date is considered only when the legal position text is
                        // "IS"; for any other position it is ignored however it is filled. When
                        // given, it must be a date no earlier than the suspension date.
                        if (item["txtPosGiurSospensioni"].ToString().Trim() == "IS")
                        {
                            if (item["DataRevocaSosp"].ToString().Replace("/", "").Trim() != "")
                            {
                                if (util.IsDate(item["DataRevocaSosp"].ToString(), true) == false)
                                {
                                    message = "Campo errato";
                                    focusname = "DataRevocaSosp";
                                    return false;
                                }
                                if (Convert.ToDateTime(item["DataRevocaSosp"].ToString()) < Convert.ToDateTime(item["DataSospensione"].ToString()))
                                {
                                    message = "Data revoca minore della data di sospensione";
                                    focusname = "DataRevocaSosp";
                                    return false;
                                }
                            }
                        }
                        // An optional expiry date must be a valid date when present. IsDate is
                        // called with false here, and the date may not be earlier than the
                        // suspension date.
                        if (item["DataScadenzaSosp"].ToString().Replace("/", "").Trim() != "")
                        {
                            if (util.IsDate(item["DataScadenzaSosp"].ToString(), false) == false)
                            {
                                message ="campo errato";
                                focusname = "DataScadenzaSosp";
                                return false;
                            }
                            if (Convert.ToDateTime(item["DataScadenzaSosp"].ToString()) < Convert.ToDateTime(item["DataSospensione"].ToString()))
                            {
                                message = "Data scadenza minore della data sospensione";
                                focusname = "DataScadenzaSosp";
                                return false;
                            }
                        }
                        // The suspension resolution date is optional and is checked only when it
                        // holds more than separators.
                        if (item["DataDeliberaSosp"].ToString().Replace("/", "").Trim() != "")
                        {
                            if (util.IsDate(item["DataDeliberaSosp"].ToString(), true) == false)
                            {
                                message = "Campo errato";
                                focusname = "DataDeliberaSosp";
                                return false;
                            }
                        }
                        break;
                }
                // Reached after a matching case passes every rule, or when the tab name matched no
                // case.
                message = "";
                focusname = "";
                warning = false;
                return true;
            }
            catch (Exception e)
            {
                // Conversion errors, missing keys and null cells all come back as the exception
                // message with no focus target.
                message = e.Message;
                focusname = "";
                warning = false;
                return false;
            }
        }

        /// <summary>
        /// Builds the XML for one badge issue: a single insert into RilascioTesserini whose
        /// IdRilascio key is marked auto "yes". It carries the member id, issue date and duplicate
        /// flag, each passed through util.normalize with a type tag matching the column. On any
        /// exception xsql is null, message holds the error text and the result is false.
        /// </summary>
        public bool generaXmlInsertDatiTesserino(Hashtable item, out XDocument xsql, out string message)
        {
            try
            {
                // The document shape is shared by both builders. There is a "row" root with one
                // tableN element per statement, carrying name, action and key attributes, plus
                // itemvalue children that give each column's name, value and type.
                xsql = new XDocument(
                    new XElement("row",
                        new XElement("table1",
                            new XAttribute("name", "RilascioTesserini"),
                            new XAttribute("action", "insert"),
                            new XAttribute("primarykeyname", "IdRilascio"),
                            new XAttribute("primarykeytype", "int32"),
                            new XAttribute("auto", "yes"),
                            new XAttribute("values", ""),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "IdDatiIscritto"),
                                new XAttribute("value", util.normalize(item["mIdDatiIscritto"].ToString(), "int32ID")),
                                new XAttribute("type", "int32")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "DataRilascio"),
                                new XAttribute("value", util.normalize(item["DataRilascio"].ToString(), "datetime")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "SeDuplicato"),
                                new XAttribute("value", util.normalize(item["SeDuplicato"].ToString(), "bit")),
                                new XAttribute("type", "bit")
                            )
                        )
                    )
                );
                message = "";
                return true;
            }
            catch (Exception e)
            {
                message = e.Message;
                xsql = null;
                return false;
            }
        }
        /// <summary>
        /// Builds the full save of a member as one XML document: an update of the main row, deletes
        /// of every child table, then re-inserts read from the form's grids. The deletes are always
        /// emitted. Apart from the provisions grid and the fire-brigade history row, each grid's
        /// inserts appear only when that section's flag in item is "1". Any exception, such as a
        /// missing grid column or a null cell value, yields false, a null xsql and the exception
        /// message.
        /// </summary>
        public bool generaXmlUpdate(Hashtable item, DataRow dr, out XDocument xsql, out string message)
        {
            try
            {

                // tablecnt tracks the numeric suffix for the next tableN element, starting just
                // past the ten fixed elements. Each section increments it before its rows, so
                // suffixes stay unique and rising even though some numbers are skipped.
                int tablecnt = 11;
                // Before any grid is read, the document gets table1 and table2 to table10. table1
                // updates DatiIscritto with the scalar form fields, keyed by IdDatiIscritto.
                // table2 to table10 clear each child table for the same id. table9 differs: its
                // action is empty and its value is a full SQL statement, because year rows are
                // reached only by a join through their head rows. It comes before table10, which
                // deletes those heads, so the join still finds them if the elements run in
                // document order.
                XElement element;
                int idDatiIscritto;
                // TryParse leaves 0 when the id is not an integer, so the SQL text in table9
                // always embeds a number. The other elements take the id string from item as it
                // stands.
                int.TryParse(item["mIdDatiIscritto"].ToString(), out idDatiIscritto);
                // Dati Iscritto
                xsql = new XDocument(
                    new XElement("row",
                        new XElement("table1",
                            new XAttribute("name", "DatiIscritto"),
                            new XAttribute("action", "update"),
                            new XAttribute("nkeyaggiuntive", "0"),
                            new XAttribute("primarykeyname", "IdDatiIscritto"),
                            new XAttribute("primarykeyvalue", item["mIdDatiIscritto"].ToString()),
                            new XAttribute("primarykeytype", "int32"),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "TipoPosizioneGiuridica"),
                                new XAttribute("value", util.normalize(item["PosGiurNuova"].ToString(), "string")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "partitaiva"),
                                new XAttribute("value", util.normalize(item["partitaiva"].ToString().Trim(),"string")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "CodiceAttivitaIva"),
                                new XAttribute("value", util.normalize(item["codiceattivitaiva"].ToString().Trim(), "string")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "annodiploma"),
                                new XAttribute("value", util.normalize(item["annodiploma"].ToString(), "int32")),
                                new XAttribute("type", "int32")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "votodiploma"),
                                new XAttribute("value", util.normalize(item["votodiploma"].ToString(), "int32")),
                                new XAttribute("type", "int32")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "basevotodiploma"),
                                new XAttribute("value", util.normalize(item["basevotodiploma"].ToString(), "int32")),
                                new XAttribute("type", "int32")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "codiceattivita"),
                                new XAttribute("value", util.normalize(item["cbocodiceattivita"].ToString().Trim(), "stringID")),
                                new XAttribute("type", "int32")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "MatricolaCassaGeometri"),
                                new XAttribute("value", util.normalize(item["matricolacassageometri"].ToString().Trim(), "string")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "PosGiuridicaCassaGeometri"),
                                new XAttribute("value", util.normalize(item["posgiuridicacassageometri"].ToString().Trim(), "string")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "SeGeometraLaureato"),
                                new XAttribute("value", util.normalize(item["segeometralaureato"].ToString().Trim(), "string")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "NumIscrizioneVigilidelFuoco"),
                                new XAttribute("value", util.normalize(item["numiscrizionevigilidelfuoco"].ToString().Trim(), "string")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "DataIscrizioneVigilidelFuoco"),
                                new XAttribute("value", util.normalize(item["dataiscrizionevigilidelfuoco"].ToString().Trim(), "datetime")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "annoprotvigilidelfuoco"),
                                new XAttribute("value", util.normalize(item["annoprotvigilidelfuoco"].ToString().Trim(), "int32")),
                                new XAttribute("type", "int32")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "numeroprotvigilidelfuoco"),
                                new XAttribute("value", util.normalize(item["numeroprotvigilidelfuoco"].ToString().Trim(), "int32")),
                                new XAttribute("type", "int32")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "emissionecertvigilidelfuoco"),
                                new XAttribute("value", util.normalize(item["emissionecertvigilidelfuoco"].ToString().Trim(), "datetime")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "annoesameabilitazione"),
                                new XAttribute("value", util.normalize(item["annoesameabilitazione"].ToString(), "int32")),
                                new XAttribute("type", "int32")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "votazioneesameabilitazione"),
                                new XAttribute("value", util.normalize(item["votazioneesameabilitazione"].ToString(), "int32")),
                                new XAttribute("type", "int32")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "EsenzioneEsameAbilitazione"),
                                new XAttribute("value", util.normalize(item["esenzioneesame"].ToString(), "string")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "entedipendente"),
                                new XAttribute("value", util.normalize(item["entedipendente"].ToString(), "string")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "partitaivastudio"),
                                new XAttribute("value", util.normalize(item["partitaivastudio"].ToString().Trim(), "string")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "CodiceAttivitaIvaStudio"),
                                new XAttribute("value", util.normalize(item["codiceattivitaivastudio"].ToString().Trim(), "string")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "seattesanotificasospensione"),
                                new XAttribute("value", util.normalize(item["seattesanotificasospensione"].ToString(), "bit")),
                                new XAttribute("type", "bit")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "sericonsegnasigillo"),
                                new XAttribute("value", util.normalize(item["sericonsegnasigillo"].ToString(), "bit")),
                                new XAttribute("type", "bit")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "sericonsegnatesserino"),
                                new XAttribute("value", util.normalize(item["sericonsegnatesserino"].ToString(), "bit")),
                                new XAttribute("type", "bit")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "seprovvedimentononufficializzato"),
                                new XAttribute("value", util.normalize(item["seprovvedimentononufficializzato"].ToString(), "bit")),
                                new XAttribute("type", "bit")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "VotoLaurea"),
                                new XAttribute("value", util.normalize(item["votolaurea"].ToString(), "int32")),
                                new XAttribute("type", "int32")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "VotoLaureaLode"),
                                new XAttribute("value", util.normalize(item["votolaurealode"].ToString(), "bit")),
                                new XAttribute("type", "bit")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "AnnoLaurea"),
                                new XAttribute("value", util.normalize(item["annolaurea"].ToString(), "int32")),
                                new XAttribute("type", "int32")
                            )
                        ),
                        new XElement("table2",
                            new XAttribute("name", "VarGiuriSospensioniIscritto"),
                            new XAttribute("action", "delete"),
                            new XAttribute("nkeyaggiuntive", "0"),
                            new XAttribute("primarykeyname", "IdDatiIscritto"),
                            new XAttribute("primarykeyvalue", item["mIdDatiIscritto"].ToString()),
                            new XAttribute("primarykeytype", "int32")
                        ),
                        new XElement("table3",
                            new XAttribute("name", "VarGiuriIscritto"),
                            new XAttribute("action", "delete"),
                            new XAttribute("nkeyaggiuntive", "0"),
                            new XAttribute("primarykeyname", "IdDatiIscritto"),
                            new XAttribute("primarykeyvalue", item["mIdDatiIscritto"].ToString()),
                            new XAttribute("primarykeytype", "int32")
                        ),
                        new XElement("table4",
                            new XAttribute("name", "Trasferimenti"),
                            new XAttribute("action", "delete"),
                            new XAttribute("nkeyaggiuntive", "0"),
                            new XAttribute("primarykeyname", "IdDatiIscritto"),
                            new XAttribute("primarykeyvalue", item["mIdDatiIscritto"].ToString()),
                            new XAttribute("primarykeytype", "int32")
                        ),
                        new XElement("table5",
                            new XAttribute("name", "Esoneri"),
                            new XAttribute("action", "delete"),
                            new XAttribute("nkeyaggiuntive", "0"),
                            new XAttribute("primarykeyname", "IdDatiIscritto"),
                            new XAttribute("primarykeyvalue", item["mIdDatiIscritto"].ToString()),
                            new XAttribute("primarykeytype", "int32")
                        ),
                        new XElement("table6",
                            new XAttribute("name", "SanzioniIscritto"),
                            new XAttribute("action", "delete"),
                            new XAttribute("nkeyaggiuntive", "0"),
                            new XAttribute("primarykeyname", "IdDatiIscritto"),
                            new XAttribute("primarykeyvalue", item["mIdDatiIscritto"].ToString()),
                            new XAttribute("primarykeytype", "int32")
                        ),
                        new XElement("table7",
                            new XAttribute("name", "ProvvedimentiSigilli"),
                            new XAttribute("action", "delete"),
                            new XAttribute("nkeyaggiuntive", "0"),
                            new XAttribute("primarykeyname", "IdDatiIscritto"),
                            new XAttribute("primarykeyvalue", item["mIdDatiIscritto"].ToString()),
                            new XAttribute("primarykeytype", "int32")
                        ),
                        new XElement("table8",
                            new XAttribute("name", "FirmaDigitale"),
                            new XAttribute("action", "delete"),
                            new XAttribute("nkeyaggiuntive", "0"),
                            new XAttribute("primarykeyname", "IdDatiIscritto"),
                            new XAttribute("primarykeyvalue", item["mIdDatiIscritto"].ToString()),
                            new XAttribute("primarykeytype", "int32")
                        ),
                        new XElement("table9",
                            new XAttribute("name", "AnniProvvedimentiSospensioneMorositàAlbo"),
                            new XAttribute("action", ""),
                            new XAttribute("value", "Delete From AnniProvvedimentiSospensioneMorositàAlbo " +
                                "From AnniProvvedimentiSospensioneMorositàAlbo " +
                                "Inner Join TestaProvvedimentiSospensioneMorositàAlbo On AnniProvvedimentiSospensioneMorositàAlbo.IdTestaProvvedimentiSospensioneMorositàAlbo = TestaProvvedimentiSospensioneMorositàAlbo.IdTestaProvvedimentiSospensioneMorositàAlbo Where TestaProvvedimentiSospensioneMorositàAlbo.IdDatiIscritto = " + idDatiIscritto.ToString())
                        ),
                        new XElement("table10",
                            new XAttribute("name", "TestaProvvedimentiSospensioneMorositàAlbo"),
                            new XAttribute("action", "delete"),
                            new XAttribute("nkeyaggiuntive", "0"),
                            new XAttribute("primarykeyname", "IdDatiIscritto"),
                            new XAttribute("primarykeyvalue", item["mIdDatiIscritto"].ToString()),
                            new XAttribute("primarykeytype", "int32")
                        )
                    )

                );
                // Variazioni dell'albo
                element = xsql.Element("row");
                // The provisions grid is rewritten on every save, with no section flag, into
                // VarGiuriIscritto, whose rows for this member were deleted above. Rows whose
                // position is "IS", compared trimmed and upper-cased, are skipped.
                DataGridView dg = (DataGridView)item["dataGridprovvedimenti"];
                foreach (DataGridViewRow r in dg.Rows)
                {
                    if (r.Cells["TipoPosizioneGiuridica"].Value.ToString().Trim().ToUpper() != "IS")
                    {
                        // The end date normally comes from the row's Datarevoca cell.
                        string stringaDataRevoca = r.Cells["Datarevoca"].Value.ToString();
                        // For an "IX" row, when the form's current position is IX or IS, the
                        // form's DataRevocaIX value replaces the grid's revocation date as the
                        // written Datatermine.
                        if (r.Cells["TipoPosizioneGiuridica"].Value.ToString().Trim().ToUpper() == "IX")
                        {
                            if (item["PosGiurCorrente"].ToString() == "IX" || item["PosGiurCorrente"].ToString() == "IS")
                            {
                                stringaDataRevoca = item["DataRevocaIX"].ToString();
                            }
                        }
                        // These suffixes come from 11 plus the grid index rather than from
                        // tablecnt, so skipped IS rows leave gaps. Rows 0 (IS), 1 and 2 produce
                        // table12 and table13.
                        element.Add(new XElement("table" + (11 + r.Index).ToString(),
                                new XAttribute("name", "VarGiuriIscritto"),
                                new XAttribute("action", "insert"),
                                new XAttribute("primarykeyname", "IdDatiIscritto"),
                                new XAttribute("primarykeytype", "int32"),
                                new XAttribute("auto", "none"),
                                new XAttribute("values", "")
                            )
                        );
                        // The new element is found again by name in order to fill it. Element
                        // returns the first match, so this depends on each suffix being unique
                        // under row.
                        XElement element2 = xsql.Element("row").Element("table" + (11 + r.Index).ToString());
                        element2.Add(
                            new XElement("itemvalue",
                                new XAttribute("itemname", "IdDatiIscritto"),
                                new XAttribute("value", item["mIdDatiIscritto"].ToString()),
                                new XAttribute("type", "int32")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "DataDecorrenza"),
                                new XAttribute("value", util.normalize(r.Cells["DataDecorrenza"].Value.ToString(), "datetime")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "Datatermine"),
                                new XAttribute("value", util.normalize(stringaDataRevoca, "datetime")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "TipoPosizioneGiuridica"),
                                new XAttribute("value", util.normalize(r.Cells["TipoPosizioneGiuridica"].Value.ToString(), "string")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "Matricola"),
                                new XAttribute("value", r.Cells["Matricola"].Value.ToString()),
                                new XAttribute("type", "int32")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "DataRichiesta"),
                                new XAttribute("value", util.normalize(r.Cells["DataRichiesta"].Value.ToString(), "datetime")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "DataDelibera"),
                                new XAttribute("value", util.normalize(r.Cells["DataDelibera"].Value.ToString(), "datetime")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "NumeroDelibera"),
                                new XAttribute("value", util.normalize(r.Cells["NumeroDelibera"].Value.ToString(), "int32")),
                                new XAttribute("type", "int32")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "IdCollegi"),
                                new XAttribute("value", util.normalize(r.Cells["IdCollegi"].Value.ToString(), "int32ID")),
                                new XAttribute("type", "int32")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "IdMotivoVariazione"),
                                new XAttribute("value", util.normalize(r.Cells["IdMotivoVariazione"].Value.ToString(), "int32ID")),
                                new XAttribute("type", "int32")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "SeQuotaDovuta"),
                                new XAttribute("value", util.normalize(r.Cells["sequotadovuta"].Value.ToString(), "string")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "DataScadenza"),
                                new XAttribute("value", util.normalize(r.Cells["DataScadenza"].Value.ToString(), "datetime")),
                                new XAttribute("type", "string")
                            )
                        );
                        // Adds the row index, not 1, and only for kept rows. Example with rows 0,
                        // 1 and 2 all kept: tables 11, 12 and 13 are written, and tablecnt goes
                        // 11, 12, 14. The result is never below the last suffix used, so the next
                        // section's increment starts above it.
                        tablecnt = tablecnt + r.Index;
                    }
                }
                // Trasferimenti
                if (item["Trasferimenti"].ToString() == "1")
                {
                    // Transfers are rewritten only when the form marks the section "1". Each row
                    // is an insert with a generated Progressivo key, carrying college, dates,
                    // contribution regularity and motive.
                    tablecnt++;
                    element = xsql.Element("row");
                    dg = (DataGridView)item["dataGridTrasferimenti"];
                    foreach (DataGridViewRow r in dg.Rows)
                    {
                        // The suffix is tablecnt plus the row index, and tablecnt then grows by
                        // that index, so row k lands at base plus k(k+1)/2. With base 15, rows 0
                        // to 3 become table15, table16, table18 and table21, all distinct. After
                        // the loop tablecnt equals the last suffix used.
                        element.Add(new XElement("table" + (tablecnt + r.Index).ToString(),
                                new XAttribute("name", "Trasferimenti"),
                                new XAttribute("action", "insert"),
                                new XAttribute("primarykeyname", "Progressivo"),
                                new XAttribute("primarykeytype", "int32"),
                                new XAttribute("auto", "yes"),
                                new XAttribute("values", "")
                            )
                        );
                        XElement element2 = xsql.Element("row").Element("table" + (tablecnt + r.Index).ToString());
                        element2.Add(
                            new XElement("itemvalue",
                                new XAttribute("itemname", "IdDatiIscritto"),
                                new XAttribute("value", item["mIdDatiIscritto"].ToString()),
                                new XAttribute("type", "int32")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "IdCollegi"),
                                new XAttribute("value", util.normalize(r.Cells["IdCollegi"].Value.ToString(), "int32ID")),
                                new XAttribute("type", "int32")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "Dataiscrizione"),
                                new XAttribute("value", util.normalize(r.Cells["dataiscrizione"].Value.ToString(), "datetime")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "DataCancellazione"),
                                new XAttribute("value", util.normalize(r.Cells["datacancellazione"].Value.ToString(), "datetime")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "SeRegolareContr"),
                                new XAttribute("value", util.normalize(r.Cells["regolaritàcontributiva"].Value.ToString(), "string")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "IdMotivoVariazione"),
                                new XAttribute("value", util.normalize(r.Cells["IdMotivoVariazione"].Value.ToString(), "int32ID")),
                                new XAttribute("type", "int32")
                            )
                        );
                        tablecnt = tablecnt + r.Index;
                    }
                }
                // Sanzioni
                if (item["Sanzioni"].ToString() == "1")
                {
                    // Sanctions use the same numbering pattern. Here the member id goes through
                    // normalize as int32ID, whereas the other sections write it raw.
                    tablecnt++;
                    element = xsql.Element("row");
                    dg = (DataGridView)item["dataGridsanzioni"];
                    foreach (DataGridViewRow r in dg.Rows)
                    {
                        element.Add(new XElement("table" + (tablecnt + r.Index).ToString(),
                                new XAttribute("name", "SanzioniIscritto"),
                                new XAttribute("action", "insert"),
                                new XAttribute("primarykeyname", "IdSanzioni"),
                                new XAttribute("primarykeytype", "int32"),
                                new XAttribute("auto", "yes"),
                                new XAttribute("values", "")
                            )
                        );
                        XElement element2 = xsql.Element("row").Element("table" + (tablecnt + r.Index).ToString());
                        element2.Add(
                            new XElement("itemvalue",
                                new XAttribute("itemname", "idDatiIscritto"),
                                new XAttribute("value", util.normalize(item["mIdDatiIscritto"].ToString(), "int32ID")),
                                new XAttribute("type", "int32")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "DataDelibera"),
                                new XAttribute("value", util.normalize(r.Cells["DataDelibera"].Value.ToString(), "datetime")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "NumeroDelibera"),
                                new XAttribute("value", util.normalize(r.Cells["NumeroDelibera"].Value.ToString(), "int32")),
                                new XAttribute("type", "int32")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "IdMotivoSanzione"),
                                new XAttribute("value", util.normalize(r.Cells["IdMotivoSanzione"].Value.ToString(), "int32ID")),
                                new XAttribute("type", "int32")
                            )
                        );
                        tablecnt = tablecnt + r.Index;
                    }
                }
                // Esoneri
                if (item["Esoneri"].ToString() == "1")
                {
                    // Exemptions use AnnoEsonero as the key with auto "no", so the year in each
                    // grid row is written as the key value rather than generated.
                    tablecnt++;
                    element = xsql.Element("row");
                    dg = (DataGridView)item["dataGridesoneri"];
                    foreach (DataGridViewRow r in dg.Rows)
                    {
                        element.Add(new XElement("table" + (tablecnt + r.Index).ToString(),
                                new XAttribute("name", "Esoneri"),
                                new XAttribute("action", "insert"),
                                new XAttribute("primarykeyname", "AnnoEsonero"),
                                new XAttribute("primarykeytype", "int32"),
                                new XAttribute("auto", "no"),
                                new XAttribute("values", "")
                            )
                        );
                        XElement element2 = xsql.Element("row").Element("table" + (tablecnt + r.Index).ToString());
                        element2.Add(
                            new XElement("itemvalue",
                                new XAttribute("itemname", "AnnoEsonero"),
                                new XAttribute("value", util.normalize(r.Cells["AnnoEsonero"].Value.ToString(), "int32")),
                                new XAttribute("type", "int32")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "IdDatiIscritto"),
                                new XAttribute("value", item["mIdDatiIscritto"].ToString()),
                                new XAttribute("type", "int32")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "DataDelibera"),
                                new XAttribute("value", util.normalize(r.Cells["DataDelibera"].Value.ToString(), "datetime")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "NumeroDelibera"),
                                new XAttribute("value", util.normalize(r.Cells["NumeroDelibera"].Value.ToString(), "int32")),
                                new XAttribute("type", "int32")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "IdMotivoEsonero"),
                                new XAttribute("value", util.normalize(r.Cells["IdMotivoEsonero"].Value.ToString(), "int32ID")),
                                new XAttribute("type", "int32")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "DataInserimentoEsonero"),
                                new XAttribute("value", util.normalize(r.Cells["DataInserimentoEsonero"].Value.ToString(), "datetime")),
                                new XAttribute("type", "string")
                            )

                        );
                        tablecnt = tablecnt + r.Index;
                    }
                }
                // Sigilli
                if (item["Sigilli"].ToString() == "1")
                {
                    // Seal provisions: one insert per grid row with a generated IdSigilli, holding
                    // the type, date and delivered-seal count.
                    tablecnt++;
                    element = xsql.Element("row");
                    dg = (DataGridView)item["dataGridsigilli"];
                    foreach (DataGridViewRow r in dg.Rows)
                    {
                        element.Add(new XElement("table" + (tablecnt + r.Index).ToString(),
                                new XAttribute("name", "ProvvedimentiSigilli"),
                                new XAttribute("action", "insert"),
                                new XAttribute("primarykeyname", "IdSigilli"),
                                new XAttribute("primarykeytype", "int32"),
                                new XAttribute("auto", "yes"),
                                new XAttribute("values", "")
                            )
                        );
                        XElement element2 = xsql.Element("row").Element("table" + (tablecnt + r.Index).ToString());
                        element2.Add(
                            new XElement("itemvalue",
                                new XAttribute("itemname", "IdDatiIscritto"),
                                new XAttribute("value", item["mIdDatiIscritto"].ToString()),
                                new XAttribute("type", "int32")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "TipoProvvedimento"),
                                new XAttribute("value", util.normalize(r.Cells["tipoprovvedimento"].Value.ToString(), "string")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "DataProvvedimento"),
                                new XAttribute("value", util.normalize(r.Cells["DataProvvedimento"].Value.ToString(), "datetime")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "SigilliConsegnati"),
                                new XAttribute("value", util.normalize(r.Cells["SigilliConsegnati"].Value.ToString(), "int32")),
                                new XAttribute("type", "int32")
                            ) 
                        );
                        tablecnt = tablecnt + r.Index;
                    }
                }
                // Firma
                if (item["Firma"].ToString() == "1")
                {
                    // Digital signature rows: one insert per grid row with a generated Id, holding
                    // the delivery and withdrawal dates.
                    tablecnt++;
                    element = xsql.Element("row");
                    dg = (DataGridView)item["dataGridfirma"];
                    foreach (DataGridViewRow r in dg.Rows)
                    {
                        element.Add(new XElement("table" + (tablecnt + r.Index).ToString(),
                                new XAttribute("name", "FirmaDigitale"),
                                new XAttribute("action", "insert"),
                                new XAttribute("primarykeyname", "Id"),
                                new XAttribute("primarykeytype", "int32"),
                                new XAttribute("auto", "yes"),
                                new XAttribute("values", "")
                            )
                        );
                        XElement element2 = xsql.Element("row").Element("table" + (tablecnt + r.Index).ToString());
                        element2.Add(
                            new XElement("itemvalue",
                                new XAttribute("itemname", "IdDatiIscritto"),
                                new XAttribute("value", item["mIdDatiIscritto"].ToString()),
                                new XAttribute("type", "int32")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "DataConsegnaFirma"),
                                new XAttribute("value", util.normalize(r.Cells["DataConsegnaFirma"].Value.ToString(), "datetime")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "DataRitiroFirma"),
                                new XAttribute("value", util.normalize(r.Cells["DataRitiroFirma"].Value.ToString(), "datetime")),
                                new XAttribute("type", "string")
                            )
                        );
                        tablecnt = tablecnt + r.Index;
                    }
                }
                // Provvedimenti sospensione
                if (item["ProvvSosp"].ToString() == "1")
                {
                    // Each provision is written as a head insert followed by one insert per year.
                    // Numbering differs from the other sections: the head takes tablecnt itself,
                    // every year takes the next number, and tablecnt moves past each one, so no
                    // number inside this section is skipped. Example entering at 30: head table30,
                    // two years as table31 and table32, and tablecnt ends at 33 for the next head.
                    tablecnt ++;
                    // Holds the suffix of the current head so its year rows can name it.
                    int tableTestaProv = 0;
                    dg = (DataGridView)item["dataGridProvvSosp"];
                    foreach (DataGridViewRow r in dg.Rows)
                    {
                        // testa
                        element = xsql.Element("row");
                        // Unlike the other inserts, this values attribute lists the head's columns
                        // explicitly.
                        element.Add(new XElement("table" + tablecnt.ToString(),
                                new XAttribute("name", "TestaProvvedimentiSospensioneMorositàAlbo"),
                                new XAttribute("action", "insert"),
                                new XAttribute("primarykeyname", "IdTestaProvvedimentiSospensioneMorositàAlbo"),
                                new XAttribute("primarykeytype", "int32"),
                                new XAttribute("auto", "yes"),
                                new XAttribute("values", "(IdDatiIscritto, DataProvvedimento, DataDelibera, NumeroDelibera, Note)")
                            )
                        );
                        tableTestaProv = tablecnt;
                        XElement element2 = xsql.Element("row").Element("table" + tablecnt.ToString());
                        element2.Add(
                            new XElement("itemvalue",
                                new XAttribute("itemname", "IdDatiIscritto"),
                                new XAttribute("value", item["mIdDatiIscritto"].ToString()),
                                new XAttribute("type", "int32")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "DataProvvedimento"),
                                new XAttribute("value", util.normalize(r.Cells["DataProvvedimento"].Value.ToString(), "datetime")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "DataDelibera"),
                                new XAttribute("value", util.normalize(r.Cells["DataDelibera"].Value.ToString(), "datetime")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "NumeroDelibera"),
                                new XAttribute("value", util.normalize(r.Cells["NumeroDelibera"].Value.ToString(), "int32")),
                                new XAttribute("type", "int32")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "Note"),
                                new XAttribute("value", util.normalize(r.Cells["Note"].Value.ToString(), "string")),
                                new XAttribute("type", "string")
                            )
                        );
                        // Anni sospensioni
                        DataTable dtAnni = new DataTable("Anni");
                        // Expands the row's Periodo text, which holds years and ranges, into a
                        // table with one Anno per year.
                        dtAnni = util.ConvertiPeriodiInElencoAnni(r.Cells["Periodo"].Value.ToString());
                        // Steps past the head's suffix before the first year. When the period
                        // yields no years, the next head simply takes this number.
                        tablecnt++;
                        XElement elementAnni = xsql.Element("row");
                        foreach (DataRow rg in dtAnni.Rows)
                        {
                            elementAnni.Add(new XElement("table" + tablecnt.ToString(),
                                    new XAttribute("name", "AnniProvvedimentiSospensioneMorositàAlbo"),
                                    new XAttribute("action", "insert"),
                                    new XAttribute("primarykeyname", "IdAnniProvvedimentiSospensioneMorositàAlbo"),
                                    new XAttribute("primarykeytype", "int32"),
                                    new XAttribute("auto", "yes"),
                                    new XAttribute("values", "")
                                )
                            );
                            // Each year's foreign key is written as "autogenerate" together with
                            // the head's element name. This ties the year to the head inserted
                            // just before it in the same document.
                            XElement elementAnniItem = xsql.Element("row").Element("table" + tablecnt.ToString());
                            elementAnniItem.Add(
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "IdTestaProvvedimentiSospensioneMorositàAlbo"),
                                    new XAttribute("value", "autogenerate"),
                                    new XAttribute("type", "int32"),
                                    new XAttribute("table","table" + tableTestaProv.ToString())
                                ),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "Anno"),
                                    new XAttribute("value", util.normalize(rg["Anno"].ToString(), "int32")),
                                    new XAttribute("type", "in32")
                                )
                            );
                            // One suffix per year; after the last year, tablecnt already points at
                            // an unused number.
                            tablecnt++;
                        }
                    }
                }
                //Sospensioni
                if (item["Sospensioni"].ToString() == "1")
                {
                    // Suspensions re-create VarGiuriSospensioniIscritto rows with the same columns
                    // as the provisions section, taking Datatermine from the DataRevoca cell. When
                    // the provisions-of-suspension section ran just before, tablecnt already sat
                    // on an unused number, so this increment leaves one number unused.
                    tablecnt ++;
                    element = xsql.Element("row");
                    dg = (DataGridView)item["dataGridSospensioni"];
                    foreach (DataGridViewRow r in dg.Rows)
                    {
                        element.Add(new XElement("table" + (tablecnt + r.Index).ToString(),
                                new XAttribute("name", "VarGiuriSospensioniIscritto"),
                                new XAttribute("action", "insert"),
                                new XAttribute("primarykeyname", "IdDatiIscritto"),
                                new XAttribute("primarykeytype", "int32"),
                                new XAttribute("auto", "none"),
                                new XAttribute("values", "")
                            )
                        );
                        XElement element2 = xsql.Element("row").Element("table" + (tablecnt + r.Index).ToString());
                        element2.Add(
                            new XElement("itemvalue",
                                new XAttribute("itemname", "IdDatiIscritto"),
                                new XAttribute("value", item["mIdDatiIscritto"].ToString()),
                                new XAttribute("type", "int32")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "DataDecorrenza"),
                                new XAttribute("value", util.normalize(r.Cells["DataDecorrenza"].Value.ToString(), "datetime")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "Datatermine"),
                                new XAttribute("value", util.normalize(r.Cells["DataRevoca"].Value.ToString(), "datetime")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "TipoPosizioneGiuridica"),
                                new XAttribute("value", util.normalize(r.Cells["TipoPosizioneGiuridica"].Value.ToString(), "string")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "Matricola"),
                                new XAttribute("value", r.Cells["Matricola"].Value.ToString()),
                                new XAttribute("type", "int32")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "DataRichiesta"),
                                new XAttribute("value", util.normalize(r.Cells["DataRichiesta"].Value.ToString(), "datetime")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "DataDelibera"),
                                new XAttribute("value", util.normalize(r.Cells["DataDelibera"].Value.ToString(), "datetime")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "NumeroDelibera"),
                                new XAttribute("value", util.normalize(r.Cells["NumeroDelibera"].Value.ToString(), "int32")),
                                new XAttribute("type", "int32")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "IdCollegi"),
                                new XAttribute("value", util.normalize(r.Cells["IdCollegi"].Value.ToString(), "int32ID")),
                                new XAttribute("type", "int32")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "IdMotivoVariazione"),
                                new XAttribute("value", util.normalize(r.Cells["IdMotivoVariazione"].Value.ToString(), "int32ID")),
                                new XAttribute("type", "int32")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "SeQuotaDovuta"),
                                new XAttribute("value", util.normalize(r.Cells["sequotadovuta"].Value.ToString(), "string")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "DataScadenza"),
                                new XAttribute("value", util.normalize(r.Cells["DataScadenza"].Value.ToString(), "datetime")),
                                new XAttribute("type", "string")
                            )
                        );
                        tablecnt = tablecnt + r.Index;
                    }
                    // Flag Main del Periodo Sospensioni
                    if (item["FlagMainSospAssegnato"].ToString() == "1")
                    {
                        // When the form reports a main suspension period, each grid row flagged
                        // FlagMainSosp "1" is written a second time, into VarGiuriIscritto, with
                        // identical values and after all the suspension rows. The suffix follows
                        // the tablecnt plus index pattern, but only flagged rows move tablecnt.
                        // Flagged indices 1 and 3 from base 40 give table41 and table44.
                        tablecnt++;
                        foreach (DataGridViewRow r in dg.Rows)
                        {
                            if (r.Cells["FlagMainSosp"].Value.ToString() == "1")
                            {
                                element.Add(new XElement("table" + (tablecnt + r.Index).ToString(),
                                    new XAttribute("name", "VarGiuriIscritto"),
                                    new XAttribute("action", "insert"),
                                    new XAttribute("primarykeyname", "IdDatiIscritto"),
                                    new XAttribute("primarykeytype", "int32"),
                                    new XAttribute("auto", "none"),
                                    new XAttribute("values", "")
                                )
                            );
                                // element still refers to the row root set before the suspension
                                // loop, so the extra inserts are added to the same root.
                                XElement element3 = xsql.Element("row").Element("table" + (tablecnt + r.Index).ToString());
                                element3.Add(
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "IdDatiIscritto"),
                                        new XAttribute("value", item["mIdDatiIscritto"].ToString()),
                                        new XAttribute("type", "int32")
                                    ),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "DataDecorrenza"),
                                        new XAttribute("value", util.normalize(r.Cells["DataDecorrenza"].Value.ToString(), "datetime")),
                                        new XAttribute("type", "string")
                                    ),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "Datatermine"),
                                        new XAttribute("value", util.normalize(r.Cells["DataRevoca"].Value.ToString(), "datetime")),
                                        new XAttribute("type", "string")
                                    ),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "TipoPosizioneGiuridica"),
                                        new XAttribute("value", util.normalize(r.Cells["TipoPosizioneGiuridica"].Value.ToString(), "string")),
                                        new XAttribute("type", "string")
                                    ),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "Matricola"),
                                        new XAttribute("value", r.Cells["Matricola"].Value.ToString()),
                                        new XAttribute("type", "int32")
                                    ),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "DataRichiesta"),
                                        new XAttribute("value", util.normalize(r.Cells["DataRichiesta"].Value.ToString(), "datetime")),
                                        new XAttribute("type", "string")
                                    ),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "DataDelibera"),
                                        new XAttribute("value", util.normalize(r.Cells["DataDelibera"].Value.ToString(), "datetime")),
                                        new XAttribute("type", "string")
                                    ),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "NumeroDelibera"),
                                        new XAttribute("value", util.normalize(r.Cells["NumeroDelibera"].Value.ToString(), "int32")),
                                        new XAttribute("type", "int32")
                                    ),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "IdCollegi"),
                                        new XAttribute("value", util.normalize(r.Cells["IdCollegi"].Value.ToString(), "int32ID")),
                                        new XAttribute("type", "int32")
                                    ),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "IdMotivoVariazione"),
                                        new XAttribute("value", util.normalize(r.Cells["IdMotivoVariazione"].Value.ToString(), "int32ID")),
                                        new XAttribute("type", "int32")
                                    ),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "SeQuotaDovuta"),
                                        new XAttribute("value", util.normalize(r.Cells["sequotadovuta"].Value.ToString(), "string")),
                                        new XAttribute("type", "string")
                                    ),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "DataScadenza"),
                                        new XAttribute("value", util.normalize(r.Cells["DataScadenza"].Value.ToString(), "datetime")),
                                        new XAttribute("type", "string")
                                    )
                                );
                                tablecnt = tablecnt + r.Index;
                            }
                        }
                    }
                }
                // Numero iscrizione Vigili del Fuoco
                if (item["numiscrizionevigilidelfuoco"].ToString().Trim() == "" && item["NumIscriz_VigFuocoLoaded"].ToString() != "")
                {
                    // A history row goes to StoricoVVFF only when the fire-brigade registration
                    // number is now blank but a number was loaded with the record. The values
                    // written are the loaded ones from the *_VigFuocoLoaded keys, not the form's
                    // current fields. DataVariazione is the system access date.
                    tablecnt++;
                    element = xsql.Element("row");
                    element.Add(new XElement("table" + tablecnt.ToString(),
                            new XAttribute("name", "StoricoVVFF"),
                            new XAttribute("action", "insert"),
                            new XAttribute("primarykeyname", "Id"),
                            new XAttribute("primarykeytype", "int32"),
                            new XAttribute("auto", "yes"),
                            new XAttribute("values", "")
                        )
                    );
                    // The element uses tablecnt itself, one past the last suffix of the preceding
                    // sections.
                    XElement element2 = xsql.Element("row").Element("table" + (tablecnt ).ToString());
                    element2.Add(
                        new XElement("itemvalue",
                            new XAttribute("itemname", "IdDatiIscritto"),
                            new XAttribute("value", item["mIdDatiIscritto"].ToString()),
                            new XAttribute("type", "int32")
                        ),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "NumIscrizioneVigilidelFuoco"),
                            new XAttribute("value", util.normalize( item["NumIscriz_VigFuocoLoaded"].ToString(),"string")),
                            new XAttribute("type", "string")
                        ),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "DataIscrizioneVigilidelFuoco"),
                            new XAttribute("value", util.normalize( item["DataIscriz_VigFuocoLoaded"].ToString(),"datetime")),
                            new XAttribute("type", "string")
                        ),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "annoprotvigilidelfuoco"),
                            new XAttribute("value", util.normalize(item["AnnoProt_VigFuocoLoaded"].ToString(), "int32")),
                            new XAttribute("type", "int32")
                        ),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "numeroprotvigilidelfuoco"),
                            new XAttribute("value", util.normalize(item["NumProt_VigFuocoLoaded"].ToString(), "int32")),
                            new XAttribute("type", "int32")
                        ),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "emissionecertvigilidelfuoco"),
                            new XAttribute("value", util.normalize(item["EmissCertif_VigFuocoLoaded"].ToString(), "datetime")),
                            new XAttribute("type", "string")
                        ),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "DataVariazione"),
                            new XAttribute("value", util.normalize(item["DataSistemaAccesso"].ToString(), "datetime")),
                            new XAttribute("type", "string")
                        )
                    );
                }

                // On success message is empty and the caller reads the document through xsql.
                message = "";
                return true;
            }
            catch (Exception e)
            {
                message = e.Message;
                xsql = null;
                return false;
            }
        }

        /// <summary>
        /// Reads member data chosen by the action name. "iscritto" and "inquiryiscritto" return the
        /// first row of DatiIscritto joined to AnagraficaPersona. "verbali" returns the first
        /// VerbaliEsattoriali row, or null when none match. Any other action returns null. The
        /// where text is handed to returnData unchanged, so the caller builds the whole filter.
        /// </summary>
        public DataRow query(string azioni, string where)
        {

            // dt is used only by the "verbali" case, which is the only case that checks the row
            // count.
            DataTable dt;
            switch (azioni)
            {
                case "iscritto":
                        // Besides the stored columns, four dates are derived from
                        // VarGiuriIscritto: the latest decorrenza and the latest request for
                        // positions IX or ES, and the latest decorrenza and the latest resolution
                        // for CA or CS. Each is wrapped in dbo.CNV_DATA_NORMAL like the other
                        // dates. Rows[0] is read without a count check, so a filter that matches
                        // nothing throws IndexOutOfRangeException out of this method.
                        return _dataInterface.returnData("DatiIscritto.IdAnagrafica, DatiIscritto.Matricola, DatiIscritto.TipoPosizioneGiuridica," +
                            "PartitaIva,CodiceAttivitaIva,PartitaIvaStudio,CodiceAttivitaIvaStudio,AnnoDiploma,VotoDiploma, BaseVotoDiploma," + 
                            "CodiceAttivita,MatricolaCassaGeometri, PosGiuridicaCassaGeometri, SeAttesaNotificaSospensione, SeProvvedimentoNonUfficializzato," +
                            "SeGeometraLaureato,NumIscrizioneVigilidelFuoco,dbo.CNV_DATA_NORMAL(DataIscrizioneVigilidelFuoco) as DataIscrizioneVigilidelFuoco," +
                            "AnnoEsameAbilitazione,VotazioneEsameAbilitazione, EsenzioneEsameAbilitazione, EnteDipendente," +
                            "Cognome, Nome,CodiceFiscale, Sesso, dbo.CNV_DATA_NORMAL(DataNascita) as DataNascita, "+

							"dbo.CNV_DATA_NORMAL((SELECT  MAX(DataDecorrenza) AS Expr1 FROM VarGiuriIscritto  "+ 
						     "WHERE VarGiuriIscritto.IdDatiIscritto = DatiIscritto.IdDatiIscritto and UPPER(VarGiuriIscritto.TipoPosizioneGiuridica) IN ('IX','ES'))) as DatadecorrenzaIscrizione,"+

							"dbo.CNV_DATA_NORMAL((SELECT  MAX(DataRichiesta) AS Expr1 FROM VarGiuriIscritto  "+
						     "WHERE VarGiuriIscritto.IdDatiIscritto = DatiIscritto.IdDatiIscritto and UPPER(VarGiuriIscritto.TipoPosizioneGiuridica) IN ('IX','ES'))) as DataRichiesta,"+


							"dbo.CNV_DATA_NORMAL((SELECT  MAX(DataDecorrenza) AS Expr1 FROM VarGiuriIscritto  "+
						     "WHERE VarGiuriIscritto.IdDatiIscritto = DatiIscritto.IdDatiIscritto and UPPER(VarGiuriIscritto.TipoPosizioneGiuridica) IN ('CA','CS'))) as DatadecorrenzaCancellazione,"+

							"dbo.CNV_DATA_NORMAL((SELECT  MAX(DataDelibera) AS Expr1 FROM VarGiuriIscritto  "+
						     "WHERE VarGiuriIscritto.IdDatiIscritto = DatiIscritto.IdDatiIscritto and UPPER(VarGiuriIscritto.TipoPosizioneGiuridica) IN ('CA','CS'))) as DatadeliberaCancellazione,"+

                            "dbo.CNV_DATA_NORMAL(emissionecertvigilidelfuoco) as emissionecertvigilidelfuoco,annoprotvigilidelfuoco,numeroprotvigilidelfuoco,SeRiconsegnaSigillo,SeRiconsegnaTesserino," +
                            "VotoLaurea,VotoLaureaLode,AnnoLaurea",
						" DatiIscritto inner join AnagraficaPersona on AnagraficaPersona.IdAnagrafica = DatiIscritto.IdAnagrafica ",
                            where, "").Rows[0];
                case "inquiryiscritto":
					// Uses the same columns as "iscritto", plus birthplace, three addresses from
					// dbo.NormalizzaIndirizzoInquiry with codes 'RE', 'PT' and 'ST', email, pec,
					// the mobile number and visibility flags. Contatti is left-joined, so a member
					// without contacts still yields a row whose contact fields are null. With
					// several contact rows only the first returned row is used. An empty result
					// throws here too.
					return _dataInterface.returnData("DatiIscritto.IdAnagrafica, DatiIscritto.Matricola, DatiIscritto.TipoPosizioneGiuridica," +
                            "PartitaIva,CodiceAttivitaIva,PartitaIvaStudio,CodiceAttivitaIvaStudio,AnnoDiploma, VotoDiploma, BaseVotoDiploma," +
                            "CodiceAttivita,MatricolaCassaGeometri, PosGiuridicaCassaGeometri, SeAttesaNotificaSospensione, SeProvvedimentoNonUfficializzato," +
                            "SeGeometraLaureato,NumIscrizioneVigilidelFuoco,dbo.CNV_DATA_NORMAL(DataIscrizioneVigilidelFuoco) as DataIscrizioneVigilidelFuoco," +
                            "AnnoEsameAbilitazione,VotazioneEsameAbilitazione, EsenzioneEsameAbilitazione, EnteDipendente," +
                            "Cognome, Nome,CodiceFiscale, Sesso,ComuneNascita,ProvinciaNascita, dbo.CNV_DATA_NORMAL(DataNascita) as DataNascita, "+

							"dbo.CNV_DATA_NORMAL((SELECT  MAX(DataDecorrenza) AS Expr1 FROM VarGiuriIscritto  "+ 
						     "WHERE VarGiuriIscritto.IdDatiIscritto = DatiIscritto.IdDatiIscritto and UPPER(VarGiuriIscritto.TipoPosizioneGiuridica) IN ('IX','ES'))) as DatadecorrenzaIscrizione,"+

							"dbo.CNV_DATA_NORMAL((SELECT  MAX(DataRichiesta) AS Expr1 FROM VarGiuriIscritto  "+
						    "WHERE VarGiuriIscritto.IdDatiIscritto = DatiIscritto.IdDatiIscritto and UPPER(VarGiuriIscritto.TipoPosizioneGiuridica) IN ('IX','ES'))) as DataRichiesta,"+


							"dbo.CNV_DATA_NORMAL((SELECT  MAX(DataDecorrenza) AS Expr1 FROM VarGiuriIscritto  "+
						    "WHERE VarGiuriIscritto.IdDatiIscritto = DatiIscritto.IdDatiIscritto and UPPER(VarGiuriIscritto.TipoPosizioneGiuridica) IN ('CA','CS'))) as DatadecorrenzaCancellazione,"+

							"dbo.CNV_DATA_NORMAL((SELECT  MAX(DataDelibera) AS Expr1 FROM VarGiuriIscritto  "+
						     "WHERE VarGiuriIscritto.IdDatiIscritto = DatiIscritto.IdDatiIscritto and UPPER(VarGiuriIscritto.TipoPosizioneGiuridica) IN ('CA','CS'))) as DatadeliberaCancellazione,"+

                            "dbo.NormalizzaIndirizzoInquiry(dbo.DatiIscritto.IdAnagrafica,'RE') as Residenza,"+
                            "dbo.NormalizzaIndirizzoInquiry(dbo.DatiIscritto.IdAnagrafica,'PT') as Postale,"+
                            "dbo.NormalizzaIndirizzoInquiry(dbo.DatiIscritto.IdAnagrafica,'ST') as Studio," +
                            "email,pec," +
                            "dbo.CNV_DATA_NORMAL(emissionecertvigilidelfuoco) as emissionecertvigilidelfuoco, annoprotvigilidelfuoco,numeroprotvigilidelfuoco,SeRiconsegnaSigillo,SeRiconsegnaTesserino, SeVisibilePosta, SeVisibileNumeroMobile,SeVisibilePartitaIVA, NumeroMobile, VotoLaurea, VotoLaureaLode, AnnoLaurea",
						" DatiIscritto inner join AnagraficaPersona on AnagraficaPersona.IdAnagrafica = DatiIscritto.IdAnagrafica  Left Join Contatti on Contatti.IdAnagraficaCnt = AnagraficaPersona.IdAnagrafica",
                            where, "").Rows[0];
                case "verbali":
                    // Only the member id column is selected. A non-null return means the filter
                    // matched at least one record.
                    dt = _dataInterface.returnData("VerbaliEsattoriali.IdDatiIscritto", "VerbaliEsattoriali", where, "");
                    if (dt.Rows.Count > 0)
                        return dt.Rows[0];
                    break;
                    
            }
            // Reached for an unknown action and for "verbali" with no matching rows.
            return null;
        }
        #endregion
        #region membri di ITable non usati (come RicercaAnagrafica)
        /// <summary>
        /// These ITable members throw NotImplementedException, so this class supports only the
        /// update and badge-insert builders for XML.
        /// </summary>
        public bool generaXmlInsert(System.Collections.Hashtable item, out System.Xml.Linq.XDocument xsql, out string message)
        {
            throw new NotImplementedException();
        }
        public bool generaXmlDelete(System.Collections.Hashtable item, out System.Xml.Linq.XDocument xsql, out string message)
        {
            throw new NotImplementedException();
        }
        public generaQuery generaQueryGrid(string tabella)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
