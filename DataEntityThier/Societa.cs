/*
 * Validates the data of a professional company held in a Hashtable of form values and turns it
 * into XML documents that describe inserts, updates and deletes on tables such as
 * AnagraFicaPersona, Contatti, Indirizzi, DatiSocProf, VarGiuriSocProf and LinkSociSocProf.
 * controlloDati checks the whole form and controlloDatiTab checks one tab. Both stop at the first
 * broken rule and report a message and the key of the control to focus. The generaXml methods read
 * the same keys plus the address and member DataGridViews. They emit a root "row" element holding
 * numbered children table1, table2 and so on. An itemvalue whose value is "autogenerate" names, in
 * its table attribute, the earlier table whose key it uses. Every method except generaQueryGrid
 * and query catches exceptions and reports ex.Message instead of throwing.
 */
using System;
using System.Collections;
using System.Xml.Linq;
using System.Data;
using System.Windows.Forms;

namespace DataEntityThier
{
    /// <summary>
    /// Implements ITable for the company entity. It keeps no per-record state, so each call works
    /// only from the Hashtable, and the grids inside it, that are passed in.
    /// </summary>
    public class Societa : ITable
    {
        /// <summary>
        /// Its normalize formats each value for the type name given before the value goes into an
        /// XML value attribute. Its IsDate checks the request date.
        /// </summary>
        UtilitiesSupport util = new UtilitiesSupport();
        /// <summary>
        /// Supplies ValidaMatricola, which checks the registration number against the chosen legal
        /// position.
        /// </summary>
        Algorithms algorithms = new Algorithms();
        DataInterface _dataInterface = new DataInterface();

        /// <summary>
        /// Checks the full form in a fixed order and stops at the first broken rule. It sets
        /// message to the text to show and focusname to the key of the control to focus. warning is
        /// false on every path. Returns true only when every check passes. A key missing from the
        /// Hashtable gives null, so its ToString throws, and the catch turns that into false with
        /// the exception text and focus on denominazioneana.
        /// </summary>
        public bool controlloDati(Hashtable item, out string message, out string focusname, out bool warning)
        {
            try
            {
                // The company name is checked first; a name made only of spaces counts as empty.
                if (item["denominazioneana"].ToString().Trim() == "")
                {
                    message = "Valorizzare il campo Denominazione società";
                    focusname = "denominazioneana";
                    warning = false;
                    return false;
                }
                // Passes only when the trimmed tax code is exactly 11 characters: an empty code,
                // or one of 10 or 16 characters, fails.
                if (item["codicefiscale"].ToString().Trim() == "" | item["codicefiscale"].ToString().Trim().Length != 11)
                {
                    message = "Valorizzare il campo Codice Fiscale";
                    focusname = "codicefiscale";
                    warning = false;
                    return false;
                }
                // An empty email is allowed. A non-empty one only has to contain an @ somewhere,
                // so "info.example" fails and "a@b" passes.
                if (item["email"].ToString().Trim() != "" & item["email"].ToString().IndexOf("@") == -1)
                {
                    message = "Valorizzare correttamente il campo Email";
                    focusname = "email";
                    warning = false;
                    return false;
                }
                // Same rule as email, applied to the certified mail address.
                if (item["pec"].ToString().Trim() != "" & item["pec"].ToString().IndexOf("@") == -1)
                {
                    message = "Valorizzare correttamente il campo Pec";
                    focusname = "pec";
                    warning = false;
                    return false;
                }
                // When ModoIns is "m" in any case, the check ends here with success. The
                // registration number, request date, VAT, year, chamber of commerce and member
                // rules below then apply only in other modes.
                if (item["ModoIns"].ToString().ToLower() == "m")
                {
                    message = "";
                    focusname = "";
                    warning = false;
                    return true;
                }
                // Blank or "0" counts as missing. A value such as "00" passes this test and goes
                // on to ValidaMatricola.
                if (item["matricola"].ToString().Trim() == "" | item["matricola"].ToString().Trim() == "0")
                {
                    message = "Valorizzare il campo Numero Iscrizione provvisorio";
                    focusname = "matricola";
                    warning = false;
                    return false;

                }
                // Convert.ToInt32 throws on non-numeric text such as "12A". That case lands in the
                // catch with focus on denominazioneana rather than on matricola.
                if (!algorithms.ValidaMatricola(item["cboposizionegiuridica"].ToString().Trim(), Convert.ToInt32(item["matricola"].ToString().Trim())))
                {
                    message = "Matricola errata";
                    focusname = "matricola";
                    warning = false;
                    return false;
                }
                // Rejects a request date that IsDate does not accept.
                if (!util.IsDate(item["datarichiesta"].ToString(), true))
                {
                    message = "Campo Data richiesta non valorizzato o errato";
                    focusname = "datarichiesta";
                    warning = false;
                    return false;
                }
                // This check and the next one require the VAT number and the VAT activity code to
                // be both filled or both empty. The focus goes to whichever of the two is missing.
                if (item["partitaiva"].ToString().Trim() != "")
                {
                    if (item["codiceattivitaiva"].ToString().Trim() == "")
                    {
                        message = "Valorizzare il campo Codice Attività Iva";
                        focusname = "codiceattivitaiva";
                        warning = false;
                        return false;
                    }
                }
                if (!(item["codiceattivitaiva"].ToString().Trim() == ""))
                {
                    if (item["partitaiva"].ToString().Trim() == "")
                    {
                        message = "Valorizzare il campo Partita Iva";
                        focusname = "partitaiva";
                        warning = false;
                        return false;
                    }
                }
                // Needs at least 4 characters after trimming, after which the text is converted to
                // an integer. "12345" passes this length test and then fails the current-year
                // test. "abcd" throws into the catch.
                if (item["AnnoCostituzione"].ToString().Trim().Length < 4)
                {
                    message = "Campo Anno costituzione non valorizzato o errato";
                    focusname = "AnnoCostituzione";
                    warning = false;
                    return false;
                }
                // Compares against the year of the local clock, so a year equal to the current one
                // is accepted.
                if (Convert.ToInt32(item["AnnoCostituzione"].ToString()) > DateTime.Now.Year)
                {
                    message = "Anno costituzione maggiore dell'anno corrente";
                    focusname = "AnnoCostituzione";
                    warning = false;
                    return false;
                }
                // Same length and current-year rules as AnnoCostituzione, applied to the chamber
                // of commerce registration year.
                if (item["AnnoRegistrazioneCCIAA"].ToString().Trim().Length < 4)
                {
                    message = "Campo Anno registrazione CCIAA non valorizzato o errato";
                    focusname = "AnnoRegistrazioneCCIAA";
                    warning = false;
                    return false;
                }
                if (Convert.ToInt32(item["AnnoRegistrazioneCCIAA"].ToString()) > DateTime.Now.Year)
                {
                    message = "Anno registrazione CCIAA maggiore dell'anno corrente";
                    focusname = "AnnoRegistrazioneCCIAA";
                    warning = false;
                    return false;
                }
                if (item["NumeroregistrazioneCCIAA"].ToString().Trim() == "")
                {
                    message = "Campo Numero registrazione CCIAA non valorizzato";
                    focusname = "NumeroregistrazioneCCIAA";
                    warning = false;
                    return false;
                }
                // The member grid arrives in the Hashtable as the control itself and must hold at
                // least one row. Errors about members focus the RecuperaProfessionista control.
                DataGridView dataGrid = null;
                dataGrid = (DataGridView)item["dataGridSoci"];
                if (dataGrid.Rows.Count == 0)
                {
                    message = "Ricercare e inserire almeno un socio";
                    focusname = "RecuperaProfessionista";
                    warning = false;
                    return false;
                }
                // One pass over the grid both tracks the legal representative and sums the shares.
                // A second row with SeLegale "S" fails at once, and after the loop exactly one
                // such row must have been found. A null SeLegale value throws into the catch.
                bool bLegale = false;
                Decimal dQuotaSocio = 0;
                foreach (DataGridViewRow row in dataGrid.Rows)
                {
                    if (row.Cells["SeLegale"].Value.ToString() == "S")
                    {
                        if (!bLegale)
                            bLegale = true;
                        else
                        {
                            message = "Attenzione, il legale rappresentante può essere solo uno dei soci inseriti";
                            focusname = "RecuperaProfessionista";
                            warning = false;
                            return false;
                        }
                    }
                    // Convert.ToDecimal turns a null share into 0, so an empty QuotaSocio cell
                    // adds nothing to the total.
                    dQuotaSocio = dQuotaSocio + (Convert.ToDecimal(row.Cells["QuotaSocio"].Value)); 

                }
                if (!bLegale)
                {
                    message = "Attenzione, uno dei soci deve essere inserito come legale rappresentante";
                    focusname = "RecuperaProfessionista";
                    warning = false;
                    return false;
                }
                // The total may be below 100 but not above it. Shares of 60 and 50 give 110 and
                // fail; 60 and 40 give 100 and pass. The message shows the decimal total as
                // computed.
                if (dQuotaSocio > 100)
                {
                    message = "Il totale quota socio relativo ai soci inseriti risulta " + dQuotaSocio + " e non può superare il 100%";
                    focusname = "RecuperaProfessionista";
                    warning = false;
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
                focusname = "denominazioneana";
                warning = false;
                return false;
            }
        }

        /// <summary>
        /// Validates only the tab named by item["Tab"]. A tab other than Indirizzi or Soci passes
        /// with no checks. Uses the same out-parameter contract as controlloDati, except that on an
        /// exception focusname is empty.
        /// </summary>
        public bool controlloDatiTab(Hashtable item, out string message, out string focusname, out bool warning)
        {
            try
            {
                switch (item["Tab"].ToString().Trim())
                {
                    // Address tab: every field below is required. Each failure uses the same
                    // generic message, so only focusname tells the caller which field failed.
                    case "Indirizzi":
                        if (item["denominazione"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "denominazione";
                            warning = false;
                            return false;
                        }
                        // A CAP of "00000" counts as empty. The next test rejects fewer than 5
                        // trimmed characters, such as "0012"; longer values are not rejected here.
                        if (item["cap"].ToString().Trim() == "" | item["cap"].ToString() == "00000")
                        {
                            message = "Valorizzare il campo";
                            focusname = "cap";
                            warning = false;
                            return false;
                        }
                        if (item["cap"].ToString().Trim().Length < 5)
                        {
                            message = "Il CAP deve essere di 5 caratteri";
                            focusname = "cap";
                            warning = false;
                            return false;
                        }
                        if (item["comune"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "comune";
                            warning = false;
                            return false;
                        }
                        if (item["provincia"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "provincia";
                            warning = false;
                            return false;
                        }
                        if (item["codicebelfiore"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "codicebelfiore";
                            warning = false;
                            return false;
                        }
                        break;
                    // Soci tab: a member must have been looked up, shown by at least one of the
                    // three id keys differing from "0".
                    case "Soci":
                        if (!(item["mIdDatiIscritto"].ToString() != "0" || item["mIdDatiProfessionisti"].ToString() != "0" || item["mIdDatiEsterno"].ToString() != "0"))
                        {
                            message = "Ricercare e inserire un socio";
                            focusname = "RecuperaProfessionista";
                            warning = false;
                            return false;

                        }
                        // The duplicate test runs only when TipoIns is "I" and the grid already
                        // has rows. The first non-"0" id, taken in the order iscritto,
                        // professionista, esterno, picks both the id and the one grid column it is
                        // compared with. For example, with mIdDatiIscritto "0" and
                        // mIdDatiProfessionisti "42", "42" is compared only with each row's
                        // IdDatiProfessionisti.
                        if (item["TipoIns"].ToString() == "I")
                        {
                            DataGridView dataGrid = null;
                            dataGrid = (DataGridView)item["dataGridSoci"];
                            if (dataGrid.Rows.Count > 0)
                            {
                                bool ricercareGrid = false;
                                bool bSocIscritto = false;
                                bool bSocProfessionista = false;
                                bool bSocEsterno = false;
                                string sIdSoc = "";
                                if (item["mIdDatiIscritto"].ToString() != "0")
                                {
                                    bSocIscritto = true;
                                    sIdSoc = item["mIdDatiIscritto"].ToString();
                                }
                                else if (item["mIdDatiProfessionisti"].ToString() != "0")
                                {
                                    bSocProfessionista = true;
                                    sIdSoc = item["mIdDatiProfessionisti"].ToString();
                                } else if (item["mIdDatiEsterno"].ToString() != "0")
                                {
                                    bSocEsterno = true;
                                    sIdSoc = item["mIdDatiEsterno"].ToString();
                                }
                                // The loop keeps scanning after a match, and one match is enough
                                // to fail. A null cell in the chosen column throws into the catch.
                                foreach (DataGridViewRow rowEval in dataGrid.Rows)
                                {
                                    if (bSocIscritto)
                                    {
                                        if (sIdSoc == rowEval.Cells["IdDatiIscritto"].Value.ToString())
                                            ricercareGrid = true;
                                    }
                                    else if (bSocProfessionista)
                                    {
                                        if (sIdSoc == rowEval.Cells["IdDatiProfessionisti"].Value.ToString())
                                            ricercareGrid = true;
                                    }
                                    else if (bSocEsterno)
                                    {
                                        if (sIdSoc == rowEval.Cells["IdDatiEsterno"].Value.ToString())
                                            ricercareGrid = true;
                                    }

                                }
                                if (ricercareGrid)
                                {
                                    message = "Attenzione, il nominativo che si vuole inserire risulta già presente nella griglia dei soci";
                                    focusname = "RecuperaProfessionista";
                                    warning = false;
                                    return false;
                                }
                            }

                        }
                        break;
                }
                // Reached when the selected tab passes, or when Tab names neither case.
                message = "";
                focusname = "";
                warning = false;
                return true;
            }
            catch (Exception ex)
            {
                message = ex.Message;
                focusname = "";
                warning = false;
                return false;
            }
        }

        /// <summary>
        /// Builds the insert document for a new company. The order is AnagraFicaPersona as table1,
        /// its contacts as table2, one Indirizzi table per address row, then DatiSocProf and
        /// VarGiuriSocProf. When item["Soci"] is "1", one LinkSociSocProf table per member row
        /// follows. The running count numbers the later tables after the address tables. On an
        /// exception xsql is null and message holds the exception text.
        /// </summary>
        public bool generaXmlInsert(Hashtable item, out XDocument xsql, out string message)
        {
            try
            {
                // Starts at 2 to match the two fixed tables, so with no address rows the next
                // table number is 3.
                int count = 2;
                // table1 stores the company name both as Cognome and as DenominazioneAna. table2,
                // which has auto "none", takes IdAnagrafica through an itemvalue whose value is
                // "autogenerate" and whose table attribute is "table1".
                xsql = new XDocument(
                    new object[] {
                            new XElement("row",
                                new XElement("table1",
                                    new XAttribute("name", "AnagraFicaPersona"),
                                    new XAttribute("action", "insert"),
                                    new XAttribute("primarykeyname", "IdAnagrafica"),
                                    new XAttribute("primarykeytype", "int32"),
                                    new XAttribute("auto", "yes"),
                                    new XAttribute("values","([Cognome],[DenominazioneAna],[SepersonaFisica],[CodiceFiscale])"),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "Cognome"),
                                        new XAttribute("value", "" + (util.normalize(item["denominazioneana"].ToString(), "string"))),
                                        new XAttribute("type", "string")),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "DenominazioneAna"),
                                        new XAttribute("value", "" + (util.normalize(item["denominazioneana"].ToString(), "string"))),
                                        new XAttribute("type", "string")),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "sepersonafisica"),
                                        new XAttribute("value", "" + (util.normalize(item["sepersonafisica"].ToString(), "bit"))),
                                        new XAttribute("type", "bit")),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "CodiceFiscale"),
                                        new XAttribute("value", "" + (util.normalize(item["codicefiscale"].ToString(), "string"))),
                                        new XAttribute("type", "string"))),
                                new XElement("table2",
                                    new XAttribute("name", "Contatti"),
                                    new XAttribute("action", "insert"),
                                    new XAttribute("primarykeyname", "IdAnagraficaCnt"),
                                    new XAttribute("primarykeytype", "int32"),
                                    new XAttribute("auto", "none"),
                                    new XAttribute("values",""),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "IdAnagrafica"),
                                        new XAttribute("value", "autogenerate"),
                                        new XAttribute("type", "int32"),
                                        new XAttribute("table","table1")),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "email"),
                                        new XAttribute("value", "" + (util.normalize(item["email"].ToString(), "string"))),
                                        new XAttribute("type", "string")),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "pec"),
                                        new XAttribute("value", "" + (util.normalize(item["pec"].ToString(), "string"))),
                                        new XAttribute("type", "string")),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "NumeroMobile"),
                                        new XAttribute("value", "" + (util.normalize(item["numeromobile"].ToString(), "string"))),
                                        new XAttribute("type", "string"))))});
                XElement Grid = xsql.Element("row");
                DataGridView dataGrid = null;
                // Each address row becomes its own Indirizzi table named table plus 3 plus the row
                // index, so rows 0 and 1 give table3 and table4. After the loop count is 2 plus
                // the number of rows.
                dataGrid = (DataGridView)item["dataGridindirizzi"];
                foreach (DataGridViewRow row in dataGrid.Rows)
                {
                    count = 3 + row.Index;
                    Grid.Add(new XElement("table" + (3 + row.Index).ToString(),
                                   new XAttribute("name", "Indirizzi"),
                                   new XAttribute("action", "insert"),
                                   new XAttribute("primarykeyname", "Progressivo"),
                                   new XAttribute("primarykeytype", "int32"),
                                   new XAttribute("auto", "yes"),
                                   new XAttribute("values", "")));
                    // The element just added is fetched again by its name so the column items can
                    // be appended to it.
                    XElement table = xsql.Element("row").Element("table" + (3 + row.Index).ToString());
                    foreach (DataGridViewCell head in row.Cells)
                    {
                        // Every grid column except Progressivo becomes an itemvalue named after
                        // the column. The IdAnagrafica column is replaced by a reference to
                        // table1's generated key, and all other columns are written as strings. A
                        // null cell value throws here into the catch.
                        if (dataGrid.Columns[head.ColumnIndex].Name != "Progressivo")
                        {
                            if (dataGrid.Columns[head.ColumnIndex].Name == "IdAnagrafica")
                                table.Add(new XElement("itemvalue",
                                    new XAttribute("itemname", "IdAnagrafica"),
                                    new XAttribute("value", "autogenerate"),
                                    new XAttribute("type", "int32"),
                                    new XAttribute("table", "table1")));
                            else
                                table.Add(new XElement("itemvalue",
                                    new XAttribute("itemname", dataGrid.Columns[head.ColumnIndex].Name),
                                    new XAttribute("value", "" + (util.normalize(head.Value.ToString(), "string"))),
                                    new XAttribute("type", "string")));
                        }
                    }
                }
                // Derives the DatiSocProf and VarGiuriSocProf numbers from count. With two address
                // rows count is 4, so iResult is 5 for DatiSocProf and count becomes 6 for
                // VarGiuriSocProf. With no address rows they are 3 and 4.
                count += 1;
                int iResult = count;
                count += 1;
                XElement rowElement = xsql.Element("row");
                // The DatiSocProf row links to table1 and stores the registration data. For a new
                // company SeRitiroSigillo is always written as "N" and NuoviSigilliConsegnati as
                // "0".
                rowElement.Add(new XElement("table" + iResult.ToString(),
                               new XAttribute("name", "DatiSocProf"),
                               new XAttribute("action", "insert"),
                               new XAttribute("primarykeyname", "IdDatiSocProf"),
                               new XAttribute("primarykeytype", "int32"),
                               new XAttribute("auto", "yes"),
                               new XAttribute("values", "(IdAnagrafica,Matricola,TipoPosizioneGiuridica,PartitaIva,CodiceAttivitaIva,AnnoCostituzione,AnnoRegistrazioneCCIAA,NumeroregistrazioneCCIAA,SeRitiroSigillo,NuoviSigilliConsegnati)"),
                               new XElement("itemvalue",
                                   new XAttribute("itemname", "IdAnagrafica"),
                                   new XAttribute("value", "autogenerate"),
                                   new XAttribute("type", "int32"),
                                   new XAttribute("table", "table1")),
                               new XElement("itemvalue",
                                   new XAttribute("itemname", "matricola"),
                                   new XAttribute("value", "" + (util.normalize(item["matricola"].ToString(), "int32"))),
                                   new XAttribute("type", "int32")),
                               new XElement("itemvalue",
                                   new XAttribute("itemname", "tipoposizionegiuridica"),
                                   new XAttribute("value", "" + (util.normalize(item["cboposizionegiuridica"].ToString().Trim(), "string"))),
                                   new XAttribute("type", "string")),
                               new XElement("itemvalue",
                                   new XAttribute("itemname", "partitaiva"),
                                   new XAttribute("value", "" + (util.normalize(item["partitaiva"].ToString().Trim(), "string"))),
                                   new XAttribute("type", "string")),
                               new XElement("itemvalue",
                                   new XAttribute("itemname", "codiceattivitaiva"),
                                   new XAttribute("value", "" + (util.normalize(item["codiceattivitaiva"].ToString().Trim(), "string"))),
                                   new XAttribute("type", "string")),
                               new XElement("itemvalue",
                                   new XAttribute("itemname", "AnnoCostituzione"),
                                   new XAttribute("value", "" + (util.normalize(item["AnnoCostituzione"].ToString(), "int32"))),
                                   new XAttribute("type", "int32")),
                               new XElement("itemvalue",
                                   new XAttribute("itemname", "AnnoRegistrazioneCCIAA"),
                                   new XAttribute("value", "" + (util.normalize(item["AnnoRegistrazioneCCIAA"].ToString(), "int32"))),
                                   new XAttribute("type", "int32")),
                               new XElement("itemvalue",
                                   new XAttribute("itemname", "NumeroregistrazioneCCIAA"),
                                   new XAttribute("value", "" + (util.normalize(item["NumeroregistrazioneCCIAA"].ToString(), "string"))),
                                   new XAttribute("type", "string")),
                               new XElement("itemvalue",
                                   new XAttribute("itemname", "SeRitiroSigillo"),
                                   new XAttribute("value", "" + (util.normalize("N", "string"))),
                                   new XAttribute("type", "string")),
                               new XElement("itemvalue",
                                   new XAttribute("itemname", "NuoviSigilliConsegnati"),
                                   new XAttribute("value", "" + (util.normalize("0", "int32"))),
                                   new XAttribute("type", "int32"))));



                // VarGiuriSocProf takes its IdDatiSocProf from the DatiSocProf table by naming
                // table plus iResult. Both datadecorrenza and datarichiesta come from the same
                // request date, normalized as datetime but typed string.
                XElement GridDsp = xsql.Element("row");
                GridDsp.Add(new XElement("table" + count.ToString(),
                           new XAttribute("name", "VarGiuriSocProf"),
                           new XAttribute("action", "insert"),
                           new XAttribute("primarykeyname", "IdDatiSocProf"),
                           new XAttribute("primarykeytype", "int32"),
                           new XAttribute("auto", "none"),
                           new XAttribute("values", "(IdDatiSocProf,DataDecorrenza,TipoPosizioneGiuridica,Matricola,datarichiesta,IdCollegi)"),
                           new XElement("itemvalue",
                               new XAttribute("itemname", "IdDatiSocProf"),
                               new XAttribute("value", "autogenerate"),
                               new XAttribute("type", "int32"),
                               new XAttribute("table", "table" + iResult.ToString()),
                           new XElement("itemvalue",
                               new XAttribute("itemname", "datadecorrenza"),
                               new XAttribute("value", "" + (util.normalize(item["datarichiesta"].ToString(), "datetime"))),
                               new XAttribute("type", "string")),
                           new XElement("itemvalue",
                               new XAttribute("itemname", "tipoposizionegiuridica"),
                               new XAttribute("value", "" + (util.normalize(item["cboposizionegiuridica"].ToString().Trim(), "string"))),
                               new XAttribute("type", "string")),
                           new XElement("itemvalue",
                               new XAttribute("itemname", "matricola"),
                               new XAttribute("value", "" + (util.normalize(item["matricola"].ToString().Trim(), "int32"))),
                               new XAttribute("type", "int32")),
                           new XElement("itemvalue",
                               new XAttribute("itemname", "datarichiesta"),
                               new XAttribute("value", "" + (util.normalize(item["datarichiesta"].ToString(), "datetime"))),
                               new XAttribute("type", "string")),
                           new XElement("itemvalue",
                               new XAttribute("itemname", "IdCollegi"),
                               new XAttribute("value", "" + (util.normalize(item["cbocollegioprovenienza"].ToString().Trim(), "int32ID"))),
                               new XAttribute("type", "int32")))));

                // Member links are added only when item["Soci"] is exactly "1". count is first
                // moved past the VarGiuriSocProf table. Each row's table is then named count plus
                // the row index, and count grows by that index. With VarGiuriSocProf at table6,
                // the first two members get table7 and table8.
                if (item["Soci"].ToString() == "1")
                {
                    count += 1;
                    DataGridView dataGridSoci = (DataGridView)item["dataGridSoci"];
                    foreach (DataGridViewRow row in dataGridSoci.Rows)
                    {
                        Grid.Add(new XElement("table" + (count + row.Index).ToString(),
                               new XAttribute("name", "LinkSociSocProf"),
                               new XAttribute("action", "insert"),
                               new XAttribute("primarykeyname", "IdLinkSociSocProf"),
                               new XAttribute("primarykeytype", "int32"),
                               new XAttribute("auto", "yes"),
                               new XAttribute("values", "")));
                        XElement tableLink = xsql.Element("row").Element("table" + (count + row.Index).ToString());
                        // Each link carries all three member id columns, normalized as int32ID. It
                        // also carries the DatiSocProf key taken from table plus iResult, the
                        // legal representative flag and the share written as a float.
                        tableLink.Add(new XElement("itemvalue",
                                new XAttribute("itemname", "IdDatiProfessionisti"),
                                new XAttribute("value", "" + (util.normalize(row.Cells["IdDatiProfessionisti"].Value.ToString(), "int32ID"))),
                                new XAttribute("type", "int32")),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "idDatiIscritto"),
                                new XAttribute("value", "" + (util.normalize(row.Cells["IdDatiIscritto"].Value.ToString(), "int32ID"))),
                                new XAttribute("type", "int32")),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "IdDatiEsterno"),
                                new XAttribute("value", "" + (util.normalize(row.Cells["IdDatiEsterno"].Value.ToString(), "int32ID"))),
                                new XAttribute("type", "int32")),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "IdDatiSocProf"),
                                new XAttribute("value", "autogenerate"),
                                new XAttribute("type", "int32"),
                                new XAttribute("table", "table" + iResult.ToString())),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "SeLegale"),
                                new XAttribute("value", "" + (util.normalize(row.Cells["seLegale"].Value.ToString(), "string"))),
                                new XAttribute("type", "string")),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "QuotaSocio"),
                                new XAttribute("value", "" + (util.normalize(row.Cells["QuotaSocio"].Value.ToString(), "float"))),
                                new XAttribute("type", "float")));
                        count += row.Index;

                    }
                }
                // Reached only when every element was built without an exception.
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
        /// Builds the update document for an existing company identified by item["mIdAnagrafica"].
        /// table1 updates the name and tax code in AnagraficaPersona. table2 and table3 delete and
        /// reinsert its Contatti row. table4 deletes its Indirizzi rows, and the loop reinserts one
        /// per grid row. Unlike the insert, keys are written as the existing id rather than as
        /// "autogenerate". Registration, legal-position and member data do not appear in this
        /// document.
        /// </summary>
        public bool generaXmlUpdate(Hashtable item, DataRow drp, out XDocument xsql, out string message)
        {
            try
            {
                int count = 4;
                xsql = new XDocument(
                    new object[] {
                    new XElement("row",
                        new XElement("table1",
                            new XAttribute("name", "AnagraficaPersona"),
                            new XAttribute("action", "update"),
                            new XAttribute("nkeyaggiuntive", "0"),
                            new XAttribute("primarykeyname", "IdAnagrafica"),
                            new XAttribute("primarykeyvalue", item["mIdAnagrafica"].ToString()),
                           new XAttribute("primarykeytype", "int32"),
                           new XAttribute("values", ""),
                            new XElement("itemvalue",
                                               new XAttribute("itemname", "Cognome"),
                                               new XAttribute("value", "" + (util.normalize(item["denominazioneana"].ToString(), "string"))),
                                               new XAttribute("type", "string")),
                            new XElement("itemvalue",
                                              new XAttribute("itemname", "DenominazioneAna"),
                                              new XAttribute("value", "" + (util.normalize(item["denominazioneana"].ToString(), "string"))),
                                              new XAttribute("type", "string")),
                            new XElement("itemvalue",
                                              new XAttribute("itemname", "CodiceFiscale"),
                                              new XAttribute("value", "" + (util.normalize(item["codicefiscale"].ToString(), "string"))),
                                              new XAttribute("type", "string"))),
                    new XElement("table2",
                            new XAttribute("name", "Contatti"),
                            new XAttribute("action", "delete"),
                            new XAttribute("nkeyaggiuntive", "0"),
                            new XAttribute("primarykeyname", "IdAnagraficaCnt"),
                            new XAttribute("primarykeytype", "int32"),
                            new XAttribute("primarykeyvalue", item["mIdAnagrafica"].ToString())),
                    new XElement("table3",
                            new XAttribute("name", "Contatti"),
                            new XAttribute("action", "insert"),
                            new XAttribute("primarykeyname", "IdAnagraficaCnt"),
                            new XAttribute("primarykeytype", "int32"),
                            new XAttribute("auto", "none"),
                            new XAttribute("values", ""),
                                new XElement("itemvalue",
                                               new XAttribute("itemname", "IdAnagraficaCnt"),
                                               new XAttribute("value", "" + (item["mIdAnagrafica"].ToString())),
                                               new XAttribute("type", "int32")),
                             new XElement("itemvalue",
                                               new XAttribute("itemname", "email"),
                                               new XAttribute("value", "" + (util.normalize(item["email"].ToString(), "string"))),
                                               new XAttribute("type", "string")),
                            new XElement("itemvalue",
                                               new XAttribute("itemname", "pec"),
                                               new XAttribute("value", "" + (util.normalize(item["pec"].ToString(), "string"))),
                                               new XAttribute("type", "string")),
                            new XElement("itemvalue",
                                               new XAttribute("itemname", "NumeroMobile"),
                                               new XAttribute("value", "" + (util.normalize(item["numeromobile"].ToString(), "string"))),
                                               new XAttribute("type", "string"))),
                    new XElement("table4",
                            new XAttribute("name", "Indirizzi"),
                            new XAttribute("action", "delete"),
                            new XAttribute("nkeyaggiuntive", "0"),
                            new XAttribute("primarykeyname", "IdAnagrafica"),
                            new XAttribute("primarykeytype", "int32"),
                           new XAttribute("primarykeyvalue", item["mIdAnagrafica"].ToString())))});
                // Contacts are replaced rather than updated: table2 deletes by IdAnagraficaCnt,
                // and table3 inserts a row with that same key value.
                XElement Grid = xsql.Element("row");
                //Indirizzi
                DataGridView dataGrid = null;
                dataGrid = (DataGridView)item["dataGridindirizzi"];
                // Address rows become table5, table6 and so on, after the four fixed tables.
                // Progressivo is left out as in the insert. The IdAnagrafica column gets the
                // existing id, typed int32.
                foreach (DataGridViewRow row in dataGrid.Rows)
                {
                    Grid.Add(new XElement("table" + (5 + row.Index).ToString(),
                                   new XAttribute("name", "Indirizzi"),
                                   new XAttribute("action", "insert"),
                                   new XAttribute("primarykeyname", "Progressivo"),
                                   new XAttribute("primarykeytype", "int32"),
                                   new XAttribute("auto", "yes"),
                                   new XAttribute("values", "")));
                    XElement table = xsql.Element("row").Element("table" + (5 + row.Index).ToString());
                    foreach (DataGridViewCell head in row.Cells)
                    {
                        count = 5 + row.Index;
                        if (dataGrid.Columns[head.ColumnIndex].Name != "Progressivo")
                        {
                            if (dataGrid.Columns[head.ColumnIndex].Name == "IdAnagrafica")
                                table.Add(new XElement("itemvalue",
                                    new XAttribute("itemname", "IdAnagrafica"),
                                    new XAttribute("value", "" + item["mIdAnagrafica"].ToString()),
                                    new XAttribute("type", "int32")));
                            else
                                table.Add(new XElement("itemvalue",
                                    new XAttribute("itemname", dataGrid.Columns[head.ColumnIndex].Name),
                                    new XAttribute("value", "" + (util.normalize(head.Value.ToString(), "string"))),
                                    new XAttribute("type", "string")));
                        }
                    }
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
        /// Produces a single table1 element with an empty name and action. Its value attribute
        /// holds SQL text that updates Cognome and CodiceFiscale for this record in two tables of a
        /// separately named database. The name and tax code pass through normalize with "stringID"
        /// before being joined into the text.
        /// </summary>
        public bool generaXmlAggiornaDocumentale(Hashtable item, DataRow drp, out XDocument xsql, out string message)
        {
            try
            {
                int idAnagrafica;
                // TryParse sets idAnagrafica to 0 when the text is not an integer, so "" gives 0.
                // The WHERE clauses then use 0 instead of throwing.
                int.TryParse(item["mIdAnagrafica"].ToString(), out idAnagrafica);
                // The existence test on master.dbo.sysdatabases makes the two updates run only
                // when that database is present on the server.
                xsql = new XDocument(
                new object[] {
                    new XElement("row",
                        new XElement("table1",
                            new XAttribute("name", ""),
                            new XAttribute("action", ""),
                            new XAttribute("value", "IF (EXISTS (SELECT name FROM master.dbo.sysdatabases WHERE name  = N'GDOCUFIN'))" +
                                " BEGIN Update GDOCUFIN.dbo.AnagraficaPersone SET Cognome = " + (util.normalize(item["denominazioneana"].ToString(), "stringID")) +
                               ", CodiceFiscale = " + (util.normalize(item["codicefiscale"].ToString(), "stringID")) + " Where IdAnagraficaIscritti = "
                               + idAnagrafica.ToString() + " Update GDOCUFIN.dbo.CacheAnagraficaGeometri SET CodiceFiscale = " + (util.normalize(item["codicefiscale"].ToString(), "stringID")) +
                               ", Cognome = " + (util.normalize(item["denominazioneana"].ToString(), "stringID")) + " Where IdAnagrafica = "
                               + idAnagrafica.ToString() + " END")))});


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
        /// Builds the delete document for the record with id item["mIdAnagrafica"]: Contatti, then
        /// Indirizzi, then AnagraFicaPersona, each keyed by that id. The rows keyed by the same id
        /// come before the person row. Numbering starts at table2, and no table1 element is
        /// produced. DatiSocProf, VarGiuriSocProf and member link rows do not appear.
        /// </summary>
        public bool generaXmlDelete(Hashtable item, out XDocument xsql, out string message)
        {
            try
            {
                xsql = new XDocument(
                    new object[]
                    {
                        new XElement("row",
                            new XElement("table2",
                                new XAttribute("name", "Contatti"),
                                new XAttribute("action", "delete"),
                                new XAttribute("nkeyaggiuntive", "0"),
                                new XAttribute("primarykeyname", "IdAnagraficaCnt"),
                                new XAttribute("primarykeytype", "int32"),
                                new XAttribute("primarykeyvalue", item["mIdAnagrafica"].ToString())),
                            new XElement("table3",
                                new XAttribute("name", "Indirizzi"),
                                new XAttribute("action", "delete"),
                                new XAttribute("nkeyaggiuntive", "0"),
                                new XAttribute("primarykeyname", "IdAnagrafica"),
                                new XAttribute("primarykeytype", "int32"),
                                new XAttribute("primarykeyvalue", item["mIdAnagrafica"].ToString())),
                            new XElement("table4",
                                new XAttribute("name", "AnagraFicaPersona"),
                                new XAttribute("action", "delete"),
                                new XAttribute("nkeyaggiuntive", "0"),
                                new XAttribute("primarykeyname", "IdAnagrafica"),
                                new XAttribute("primarykeytype", "int32"),
                                new XAttribute("primarykeyvalue", item["mIdAnagrafica"].ToString())))});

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
        /// Returns the grid query for this entity: every column of ViewAltreAnagraficheSocProf,
        /// with no filter, ordered by Denominazione. tabella is not read, so the result is the same
        /// for every argument.
        /// </summary>
        public generaQuery generaQueryGrid(string tabella)
        {
            generaQuery q = new generaQuery();
            q.itemName = "*";
            q.tableName = "ViewAltreAnagraficheSocProf";
            q.whereCond = "";
            q.orderBy = "Denominazione";
            return q;
        }

        /// <summary>
        /// Always throws NotSupportedException, so callers must not use this entity for a
        /// single-row lookup through ITable.
        /// </summary>
        public DataRow query(string azioni, string where)
        {
            throw new NotSupportedException();
        }
    }
}
