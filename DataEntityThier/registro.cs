/*
 * Validates and saves a praticante record whose form values and grids arrive in a Hashtable, and
 * reads one such record back from the database. controlloDati checks the main fields in a fixed
 * order. controlloDatiTab checks the values entered on one sub-tab (Relazioni, Professionisti,
 * Sospensioni, Cumulo) against the rows already in that tab's DataGridView. Both stop at the first
 * failing rule and return a message plus the name of the control to focus. generaXmlUpdate turns
 * the same Hashtable into an XDocument that updates the main row and two exam-session rows,
 * deletes the praticante's child-table rows and re-inserts them from the grids. query loads one
 * row through DataInterface with a fixed column list, either for editing or for inquiry.
 */
using System;
using System.Data;
using System.Xml.Linq;
using System.Collections;
using DataAccessTier;
using System.Windows.Forms;




namespace DataEntityThier
{
          /// <summary>
          /// Implements ITable for the praticante register. Of its public methods, only
          /// controlloDati, controlloDatiTab, generaXmlUpdate and query do any work; the insert,
          /// delete and grid-query members throw. No method keeps per-record state in the object:
          /// each one reads everything it needs from its Hashtable argument or from the where text
          /// passed to query.
          /// </summary>
          public class Registro :ITable 
    {
        /// <summary>
        /// Data access helper used only by query, which passes it a column list, a FROM clause with
        /// joins, the caller's where text and an empty fourth argument, then takes the first row of
        /// the returned table.
        /// </summary>
        DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Helper providing IsDate and normalize. In this file normalize is called with one of the
        /// kinds "datetime", "int32", "int32ID" or "string", and its result becomes the value
        /// attribute in the XML. IsDate is called before many of the Convert.ToDateTime
        /// comparisons, so an unparseable date is usually reported as a field error rather than
        /// raised as an exception.
        /// </summary>
        UtilitiesSupport util = new UtilitiesSupport();
        /// <summary>
        /// Supplies DiffDate, which is used only in controlloDati for the 15-day rule between
        /// datainiziotirocinio and datarichiesta.
        /// </summary>
        Algorithms algorithms = new Algorithms();

        /// <summary>
        /// Checks the main record fields one rule at a time and returns false at the first rule
        /// that fails. On failure, message holds the Italian text to show and focusname names the
        /// form control to select. On success, both are empty strings and the result is true. Every
        /// key read here must be present in item: the Hashtable indexer returns null for a missing
        /// key, and calling ToString on that null throws, which ends in the catch block.
        /// </summary>
        public Boolean controlloDati(Hashtable item, out string message, out string focusname, out Boolean warning)
        {
            try
            {
                // warning is set to false here and again in the catch block, and no path sets it
                // to true. The parameter only satisfies the out contract shared with
                // controlloDatiTab.
                warning = false;

                // The request date is the first check, so a record with a bad request date is
                // reported on that field even if other fields are also wrong. IsDate is called
                // with its second argument true here, while the tirocinio dates further down pass
                // false.
                if (!util.IsDate(item["datarichiesta"].ToString(), true))
                {
                    message = "Campo non valorizzato o errato";
                    focusname = "datarichiesta";
                    return false;
                }

                // The IP rule applies when the combo value, trimmed and upper-cased, is "IP" (so "
                // ip " also matches) or when seIP is "1". Because the non-short-circuit |
                // evaluates both operands, the seIP key is always read. In that case only the
                // start date is required.
                if (item["cboposizionegiuridica"].ToString().Trim().ToUpper() == "IP" | item["seIP"].ToString() == "1")
                {
                    if (!util.IsDate(item["datainiziotirocinio"].ToString(), false))
                    {
                        message = "Campo non valorizzato o errato";
                        focusname = "datainiziotirocinio";
                        return false;
                    }
                }


                // The BP rule works the same way as the IP rule, using the BP combo value or the
                // seBP flag, but it requires both the start and the end dates. When both IP and BP
                // apply, the start date is simply checked twice.
                if (item["cboposizionegiuridica"].ToString().Trim().ToUpper() == "BP" | item["seBP"].ToString() == "1")
                {
                    if (!util.IsDate(item["datainiziotirocinio"].ToString(), false))
                    {
                        message = "Campo non valorizzato o errato";
                        focusname = "datainiziotirocinio";
                        return false;
                    }

                    if (!util.IsDate(item["datafinetirocinio"].ToString(), false))
                    {
                        message = "Campo non valorizzato o errato";
                        focusname = "datafinetirocinio";
                        return false;
                    }
                }

                // Runs only when the start date is a valid date. Both dates are passed through
                // normalize as "datetime" before DiffDate compares them in mode "g", and the
                // record is rejected when the result is above 15. A result of exactly 15 passes.
                if (util.IsDate(item["datainiziotirocinio"].ToString(), false))
                {

                    if (algorithms.DiffDate(util.normalize(item["datainiziotirocinio"].ToString().Trim(), "datetime"),
                                              util.normalize(item["datarichiesta"].ToString().Trim(), "datetime"), "g") > 15)
                    {
                        message = "Il tirocinio deve iniziare massimo 15 giorni prima dalla richiesta";
                        focusname = "datainiziotirocinio";
                        return false;
                    }
                }

                // The start-versus-end comparison runs only when both dates pass IsDate. It
                // converts the raw strings with Convert.ToDateTime, which uses the current
                // culture, not the normalized values. Example: a start of 2021-05-10 and an end of
                // 2021-05-01 is rejected. Equal dates pass because the test is a strict
                // greater-than.
                if (util.IsDate(item["datainiziotirocinio"].ToString(), false))
                {
                    if (util.IsDate(item["datafinetirocinio"].ToString(), false))
                    {
                        if (Convert.ToDateTime(item["datainiziotirocinio"].ToString()) > Convert.ToDateTime(item["datafinetirocinio"].ToString()))
                        {
                            message = "Data inizio tirocinio maggiore della data fine tirocinio";
                            focusname = "datainiziotirocinio";
                            return false;
                        }
                    }
                }

                // Rejects an empty year or one shorter than four characters after trimming. For
                // example, "98" fails here. A longer value is not rejected by this check and goes
                // on to the numeric comparison below.
                if (item["annodiploma"].ToString().Trim() == "" | item["annodiploma"].ToString().Trim().Length < 4)
                {
                    message = "Campo non valorizzato o errato";
                    focusname = "annodiploma";
                    return false;
                }
                // Convert.ToInt32 tolerates surrounding spaces but throws on non-numeric text such
                // as "19a8". That exception is caught below and reported with its own message and
                // the codicefiscale focus. A year such as 2099, later than the current year, is
                // rejected with a specific message.
                if (Convert.ToInt32(item["annodiploma"].ToString()) > DateTime.Now.Year)
                {
                    message = "Anno diploma maggiore dell'anno corrente";
                    focusname = "annodiploma";
                    return false;
                }

                // An empty grade is rejected before it is converted, so an empty string never
                // reaches Convert.ToInt32.
                if (item["votodiploma"].ToString().Trim() == "")
                {
                    message = "Valorizzare il campo";
                    focusname = "votodiploma";
                    return false;
                }

                // A grade of zero is treated as missing. "00" and "0" both parse to 0 and are
                // rejected with the same text as an empty field.
                if (Convert.ToInt32(item["votodiploma"].ToString().Trim()) == 0)
                {
                    message = "Valorizzare il campo";
                    focusname = "votodiploma";
                    return false;
                }

                // A base of "0" means no grade base has been chosen. Focus goes to the control
                // named basevoto60, not to a control named after the key.
                if (item["basevotodiploma"].ToString() == "0")
                {
                    message = "Valorizzare il campo";
                    focusname = "basevoto60";
                    return false;
                }
                // The grade may not exceed its base. For example, a grade of 70 with a base of 60
                // is rejected, while 60 on 60 passes. A non-numeric base throws here and lands in
                // the catch block.
                if (Convert.ToInt32(item["votodiploma"].ToString().Trim()) > Convert.ToInt32(item["basevotodiploma"].ToString()))
                {
                    message = "Il voto è superiore al valore massimo";
                    focusname = "votodiploma";
                    return false;
                }

                // The diploma institute is required. A value made only of spaces counts as empty.
                if (item["istitutodiploma"].ToString().Trim() == "")
                {
                    message = "Valorizzare il campo";
                    focusname = "istitutodiploma";
                    return false;
                }


                // The exam year is optional and is checked only when it is non-empty. For example,
                // 2099 is rejected because it is later than DateTime.Now.Year. No lower bound is
                // checked.
                if (item["annoesameabilitazione"].ToString().Trim() != "")
                {
                    if (Convert.ToInt32(item["annoesameabilitazione"].ToString().Trim()) > DateTime.Now.Year)
                    {
                        message = "Anno esame errato";
                        focusname = "annoesameabilitazione";
                        return false;
                    }
                }

                // The exam mark is optional. Only the upper limit is enforced: 101 is rejected,
                // while 100 and any smaller integer pass.
                if (item["votazioneesameabilitazione"].ToString().Trim() != "")
                {
                    if (Convert.ToInt32(item["votazioneesameabilitazione"].ToString().Trim()) > 100)
                    {
                        message = "Votazione esame errata";
                        focusname = "votazioneesameabilitazione";
                        return false;
                    }
                }
                // The instalment choice must be answered. Focus goes to the "si" option control so
                // the user lands on the pair of radio-style choices.
                if (item["seversamentorate"].ToString().Trim() == "")
                {
                    message = "Specificare se il versamento è rateizzato";
                    focusname = "seversamentoratesi";
                    return false;
                }

                // When the Relazioni flag is "1", the tirocinio start may not be later than
                // dataRelazione. These dates are converted without an IsDate check, so an empty or
                // unparseable value raises a FormatException and is reported through the catch
                // block.
                if (item["Relazioni"].ToString() == "1")
                {
                    if (Convert.ToDateTime(item["datainiziotirocinio"].ToString()) > Convert.ToDateTime(item["dataRelazione"].ToString()))
                    {
                        message = "Inizio tirocinio successivo alla data di presentazione della prima relazione";
                        focusname = "datainiziotirocinio";
                        return false;
                    }
                }

                // When the Sospensioni flag is "1", the same ordering rule is applied against
                // dataSospensione, with the same conversion behaviour as the Relazioni check
                // above.
                if (item["Sospensioni"].ToString() == "1")
                {
                    if (Convert.ToDateTime(item["datainiziotirocinio"].ToString()) > Convert.ToDateTime(item["dataSospensione"].ToString()))
                    {
                        message = "Inizio tirocinio successivo alla prima sospensione";
                        focusname = "datainiziotirocinio";
                        return false;
                    }
                }


                // Selecting an exemption reason makes the resolution date mandatory. IsDate is
                // called with true here, as for the request date. Without a reason, the date is
                // not checked at all.
                if (item["cbomotivoesonero"].ToString().Trim() != "")
                {
                    if (!util.IsDate(item["datadeliberaesonero"].ToString(), true))
                    {
                        message = "Campo non valorizzato o errato";
                        focusname = "datadeliberaesonero";
                        return false;
                    }

                }

                // Reached only when every rule above has passed.
                message = "";
                focusname = "";
                return true;
            }
            catch (Exception ex)
            {
                // Every exception, whether from a missing key, a failed integer or date
                // conversion, or something else, becomes a plain validation failure. The exception
                // text is the message, and focus always goes to codicefiscale regardless of which
                // field caused the error.
                message = ex.Message;
                focusname = "codicefiscale";
                warning = false;
                return false;
            }
        }

        /// <summary>
        /// Validates the fields of the sub-tab named by item["Tab"] and, for Professionisti,
        /// Sospensioni and Cumulo, also scans the rows of a DataGridView passed in item. It uses
        /// the same out contract as controlloDati: it stops at the first failure with a message and
        /// a control name, and warning is never set to true. A Tab value that matches no case skips
        /// every check and returns true.
        /// </summary>
        public Boolean controlloDatiTab(Hashtable item, out string message, out string focusname, out Boolean warning)
        {
            try
            {
                warning = false;
                // dgw receives the grid taken from item for the case being checked. conta counts
                // the grid rows the loops have examined, so the sequence checks know when a
                // previous row exists.
                DataGridView dgw = null;
                int conta = 0;

                // The tab name is trimmed before matching, and the match is case-sensitive:
                // "relazioni" in lower case falls through to success.
                switch (item["Tab"].ToString().Trim())
                {
                    case "Relazioni":
                        // A relazione needs a valid date (IsDate with true) and a non-empty
                        // outcome. Focus for a missing outcome goes to the positive-outcome
                        // control.
                        if (!util.IsDate(item["datarelazione"].ToString(), true))
                        {
                            message = "Campo non valorizzato o errato";
                            focusname = "datarelazione";
                            return false;
                        }

                        if (item["esitorelazione"].ToString() == "")
                        {
                            message = "Campo non valorizzato o errato";
                            focusname = "esitorelazionepos";
                            return false;
                        }

                        // The relazione date can only be validated against a known tirocinio
                        // start. A missing or bad start is therefore reported here, with focus on
                        // the relazione date, because that is the field the user is editing.
                        if (!util.IsDate(item["datainiziotirocinio"].ToString(), false))
                        {
                            message = "Attenzione! Data inizio tirocinio errata o mancante, non è possibile validare la data relazione";
                            focusname = "datarelazione";
                            return false;
                        }
                        // A relazione dated before the tirocinio start is rejected. The same day
                        // passes because the test is strict.
                        if (Convert.ToDateTime(item["datainiziotirocinio"].ToString()) > Convert.ToDateTime(item["datarelazione"].ToString()))
                        {
                            message = "Data relazione minore della data inizio tirocinio";
                            focusname = "datarelazione";
                            return false;
                        }

                        if (dgw != null) dgw.Dispose();
                        break;
                    case "Professionisti":
                        // At least one of the two identifiers must be something other than "0".
                        // For example, iscritto "0" with professionista "12" passes, while both
                        // "0" fails with a request to select a professional.
                        if (!(item["mIdDatiIscritto"].ToString() != "0" || item["mIdDatiProfessionisti"].ToString() != "0"))
                        {
                            message = "Selezionare un professionista";
                            focusname = "RecuperaProfessionista";
                            return false;
                        }

                        // The start date is optional. Slashes and spaces are stripped before the
                        // emptiness test, so a masked field showing only slashes counts as empty.
                        // Any other content must pass IsDate.
                        if (item["datainizioprat"].ToString().Replace("/", "").Trim() != "")
                        {
                            if (!util.IsDate(item["datainizioprat"].ToString(), false))
                            {
                                message = "Valorizzare correttamente il campo";
                                focusname = "datainizioprat";
                                return false;
                            }
                        }

                        // This check and the two that follow require each yes/no choice
                        // (subordinate work, formazione, active) to be answered. Each failure
                        // focuses the matching "si" control.
                        if (item["selavorosubordinato"].ToString().Trim() == "")
                        {
                            message = "Valorizzare correttamente il campo";
                            focusname = "selavorosi";
                            return false;
                        }

                        if (item["seformazione"].ToString().Trim() == "")
                        {
                            message = "Valorizzare correttamente il campo";
                            focusname = "seformazionesi";
                            return false;
                        }

                        if (item["sepratattivo"].ToString().Trim() == "")
                        {
                            message = "Valorizzare correttamente il campo";
                            focusname = "sepratattivosi";
                            return false;
                        }

                        // When the professional being saved is marked active ("S"), every row of
                        // the professionals grid is scanned, including its last row, to make sure
                        // no other professional is already active. A cell whose Value is null
                        // would throw on ToString and end in the catch block.
                        if (item["sepratattivo"].ToString().Trim() == "S")
                        {
                            if (dgw != null) dgw.Dispose();
                            dgw = (DataGridView)item["dataGridprofessionisti"];
                            foreach (DataGridViewRow dr in dgw.Rows)
                            {
                                // A row counts as a different professional when either identifier
                                // differs from the selected pair. Example: selected iscritto 5
                                // with professionista 0, and a row with iscritto 7, professionista
                                // 0 and PraticanteAttivo "S", gives "already has an active
                                // professional". The selected professional's own row is skipped.
                                if (dr.Cells["idDatiIscritto"].Value.ToString() != item["mIdDatiIscritto"].ToString() ||
                                   dr.Cells["IdDatiProfessionisti"].Value.ToString() != item["mIdDatiProfessionisti"].ToString())
                                {
                                    if (dr.Cells["PraticanteAttivo"].Value.ToString() == "S")
                                    {
                                        message = "Il praticante ha già un professionista attivo";
                                        focusname = "sepratattivosi";
                                        return false;
                                    }
                                }
                            }
                        }



                        break;

                    case "Sospensioni":
                        // A sospensione needs a valid start date (IsDate with true) and an answer
                        // to the validity choice.
                        if (!util.IsDate(item["datasospensione"].ToString(), true))
                        {
                            message = "Campo non valorizzato o errato";
                            focusname = "datasospensione";
                            return false;
                        }

                        if (item["sesospvalida"].ToString() == "")
                        {
                            message = "Campo non valorizzato o errato";
                            focusname = "sesospvalidasi";
                            return false;
                        }

                        // The resumption date is optional. A value that is only slashes and spaces
                        // counts as empty; anything else must pass IsDate.
                        if (item["dataripresa"].ToString().Replace("/", "").Trim() != "")
                        {
                            if (!util.IsDate(item["dataripresa"].ToString(), false))
                            {
                                message = "Valorizzare correttamente il campo";
                                focusname = "dataripresa";
                                return false;
                            }
                        }

                        // As with relazioni, the tirocinio start must be valid before the
                        // sospensione date can be compared with it.
                        if (!util.IsDate(item["datainiziotirocinio"].ToString(), false))
                        {
                            message = "Attenzione! Data inizio tirocinio errata o mancante, non è possibile validare la sospensione";
                            focusname = "datasospensione";
                            return false;
                        }
                        // A sospensione dated before the tirocinio start is rejected. The same day
                        // passes.
                        if (Convert.ToDateTime(item["datainiziotirocinio"].ToString()) > Convert.ToDateTime(item["datasospensione"].ToString()))
                        {
                            message = "Data sospensione minore della data inizio tirocinio";
                            focusname = "datasospensione";
                            return false;
                        }

                        // A resumption date must not precede its sospensione. Equal dates pass.
                        // This check runs only when a resumption date was entered.
                        if (item["dataripresa"].ToString().Replace("/", "").Trim() != "")
                        {
                            if (Convert.ToDateTime(item["dataripresa"].ToString()) < Convert.ToDateTime(item["datasospensione"].ToString()))
                            {
                                message = "Data ripresa minore della data sospensione";
                                focusname = "dataripresa";
                                return false;
                            }
                        }


                        if (dgw != null) dgw.Dispose();
                        dgw = new System.Windows.Forms.DataGridView();
                        // The grid under check comes from item["DataGrid"]. The DataGridView
                        // created on the line above is replaced by this assignment.
                        dgw = (DataGridView)item["DataGrid"];
                        conta = 0;
                        String dataupp = "";
                        // Walks the grid rows in display order. Each row's own dates are checked
                        // first, then the row's start is checked against the previous row's
                        // resumption date, which is carried in dataupp.
                        foreach (DataGridViewRow dr in dgw.Rows)
                        {
                            // The grid's last row is excluded from every check, whatever it
                            // contains.
                            if (dr.Index < dgw.Rows.Count - 1)
                            {
                                // A row whose sospensione is later than its own resumption date is
                                // rejected. Rows without a resumption date skip this check.
                                if (dr.Cells["dataripresa"].Value.ToString().Trim() != "")
                                {
                                    if (Convert.ToDateTime(dr.Cells["datasospensione"].Value) > Convert.ToDateTime(dr.Cells["dataripresa"].Value))
                                    {
                                        message = "Data sospensione maggiore della data ripresa ";
                                        focusname = "datasospensione";

                                        return false;
                                    }
                                }


                                // From the second examined row onward, a previous row with no
                                // resumption date still counts as an open sospensione. Any later
                                // row therefore breaks the sequence.
                                if (conta > 0)
                                {
                                    if (dataupp.ToString().Trim() == "")
                                    {
                                        message = "Controllare la sequenza delle date";
                                        focusname = "datasospensione";

                                        return false;
                                    }

                                    if (dataupp.ToString().Trim() != "")
                                    {
                                        // Example: row 1 runs from 01/02 to 10/02 and row 2 starts
                                        // on 05/02. Since 05/02 is earlier than 10/02, the rows
                                        // overlap and the sequence is rejected.
                                        if (Convert.ToDateTime(dr.Cells["datasospensione"].Value) < Convert.ToDateTime(dataupp))
                                        {
                                            message = "Controllare la sequenza delle date";
                                            focusname = "datasospensione";

                                            return false;
                                        }
                                    }
                                }

                                // Stores this row's resumption date, or an empty string, for the
                                // comparison made on the next row.
                                if (dr.Cells["dataripresa"].Value.ToString().Trim() != "")
                                {
                                    dataupp = dr.Cells["dataripresa"].Value.ToString();
                                }
                                else
                                    dataupp = "";


                                conta++;
                            }
                        }
                        break;
                    case "Cumulo":
                        // For any type other than "T" (trimmed and upper-cased), both the start
                        // and the end dates are required, and the start must not be later than the
                        // end.
                        if (item["cbotipodipendenzacumulo"].ToString().Trim().ToUpper() != "T")
                        {
                            if (!util.IsDate(item["datainizio"].ToString(), false))
                            {
                                message = "Campo non valorizzato o errato";
                                focusname = "datainizio";
                                return false;
                            }
                            if (!util.IsDate(item["datafine"].ToString(), false))
                            {
                                message = "Campo non valorizzato o errato";
                                focusname = "datafine";
                                return false;
                            }
                            if (Convert.ToDateTime(item["datainizio"].ToString()) > Convert.ToDateTime(item["datafine"].ToString()))
                            {
                                message = "Data inizio maggiore della data fine";
                                focusname = "datainizio";
                                return false;
                            }
                        }
                        else
                        {
                            // For type "T", the period fields must stay empty. Slash-only masked
                            // text counts as empty; anything else is rejected with "not required".
                            if (item["datainizio"].ToString().Replace("/", "").Trim() != "")
                            {
                                message = "Campo non richiesto";
                                focusname = "datainizio";
                                return false;
                            }
                            if (item["datafine"].ToString().Replace("/", "").Trim() != "")
                            {
                                message = "Campo non richiesto";
                                focusname = "datafine";
                                return false;
                            }
                        }

                        // The relazione choice must be answered for every cumulo type.
                        if (item["serelazione"].ToString() == "")
                        {
                            message = "Campo non valorizzato o errato";
                            focusname = "serelazionesi";
                            return false;
                        }

                        // Type "P" additionally needs a collegio. A combo value of "0" means none
                        // has been selected.
                        if (item["cbotipodipendenzacumulo"].ToString().Trim().ToUpper() == "P" && item["cbocollegicumulo"].ToString().Trim() == "0")
                        {
                            message = "Per questa tipologia di cumulo/dipendenza è necessario selezionare un Collegio";
                            focusname = "cbocollegicumulo";
                            return false;
                        }

                        if (dgw != null) dgw.Dispose();
                        dgw = new System.Windows.Forms.DataGridView();
                        dgw = (DataGridView)item["DataGrid"];
                        conta = 0;
                        // datadac carries the previous row's end date. infinitosi records that
                        // some row has a start date, and infinito records that some row has none.
                        String datadac = "";
                        Boolean infinito = false;
                        Boolean infinitosi = false;

                        // Walks the cumulo grid rows except the last one. Unlike the sospensioni
                        // loop, a previous row with no end date does not break the sequence here.
                        // The sequence test needs both the previous end and the current start.
                        foreach (DataGridViewRow dr in dgw.Rows)
                        {
                            if (dr.Index < dgw.Rows.Count - 1)
                            {
                                // A row's own start/end ordering is checked only when it has an
                                // end date.
                                if (dr.Cells["dataFine"].Value.ToString().Trim() != "")
                                {
                                    if (Convert.ToDateTime(dr.Cells["datainizio"].Value) > Convert.ToDateTime(dr.Cells["datafine"].Value))
                                    {
                                        message = "Data inizio maggiore della data fine ";
                                        focusname = "datainizio";
                                        return false;
                                    }
                                }

                                if (conta > 0)
                                {
                                    // Example: a previous row ending 30/06 and a current row
                                    // starting 15/06 is rejected. If either date is empty, no
                                    // comparison is made.
                                    if (datadac.ToString().Trim() != "" && dr.Cells["dataInizio"].Value.ToString().Trim() != "")
                                    {
                                        if (Convert.ToDateTime(dr.Cells["dataInizio"].Value) < Convert.ToDateTime(datadac))
                                        {
                                            message = "Controllare la sequenza delle date";
                                            focusname = "datafine";
                                            return false;
                                        }
                                    }
                                }

                                // Stores this row's end date, or an empty string, for the next
                                // row's sequence test.
                                if (dr.Cells["datafine"].Value.ToString().Trim() != "")
                                {
                                    datadac = dr.Cells["dataFine"].Value.ToString();
                                }
                                else
                                    datadac = "";


                                // A row without a start date is treated as covering the whole
                                // period, and its presence is recorded in infinito.
                                if (dr.Cells["datainizio"].Value.ToString().Trim() != "")
                                {
                                    infinitosi = true;
                                }
                                else
                                {
                                    infinito = true;
                                }

                                conta++;
                            }
                        }
                        // Rows with dates cannot coexist with a whole-period row. Example: row 1
                        // with a start of 01/03 and row 2 with no start set both flags, so the
                        // check fails. A grid made only of undated rows, or only of dated rows,
                        // passes.
                        if (infinitosi && infinito)
                        {
                            message = "Attenzione, esiste un cumulo per l'intero periodo";
                            focusname = "datainizio";
                            return false;
                        }




                        break;
                }


                message = "";
                focusname = "";
                return true;
            }
            catch (Exception ex)
            {
                // Any exception becomes a failure carrying the exception text. Unlike
                // controlloDati, no control is given focus.
                message = ex.Message;
                focusname = "";
                warning = false;
                return false;
            }
           
        }

        /// <summary>
        /// Builds the XML script that saves the whole record. table1 updates datipraticante. table2
        /// to table7 delete every child row of the praticante. table8 and table9 update two
        /// DettaglioSessioniEsamiPraticanti rows, identified by mIdDettaglioSessioniEsami and
        /// mIdDettSessEsami2. Further tableN elements then insert rows rebuilt from the grids. The
        /// dr parameter is not read. On failure xsql is null and message holds the exception text;
        /// on success message is empty.
        /// </summary>
        public Boolean generaXmlUpdate(Hashtable item, DataRow dr, out XDocument xsql, out string message)
        {
            try
            {
                string sesuperatotirocinio = "";
                // The stored outcome is "P" only when the positive-outcome flag is "1". Otherwise
                // an empty string goes through normalize.
                if (item["esitotirociniopositivo"].ToString() == "1") sesuperatotirocinio = "P";
                // conta starts at 10 because table1 to table9 are already used by the fixed part
                // of the document. It is used to name the dynamically added elements.
                int conta = 10;
                XElement Data;

                DataGridView dgw;

                // Each tableN element carries the target table name, the action, and the key name,
                // value and type. Each itemvalue child gives a column name, a value and a type.
                // Dates are normalized as "datetime" but typed "string"; numbers are normalized as
                // "int32".
                xsql = new XDocument
                     (new XElement("row",
                     new XElement("table1",
                                      new XAttribute("name", "datipraticante"),
                                      new XAttribute("action", "update"),
                                      new XAttribute("nkeyaggiuntive", "0"),
                                      new XAttribute("primarykeyname", "IdDatiPraticante"),
                                      new XAttribute("primarykeyvalue", item["mIdDatiPraticante"].ToString()),
                                      new XAttribute("primarykeytype", "int32"),
                                      new XElement("itemvalue",
                                                      new XAttribute("itemname", "datainiziotirocinio"),
                                                      new XAttribute("value", util.normalize(item["datainiziotirocinio"].ToString().Trim(), "datetime")),
                                                      new XAttribute("type", "string")),

                                               new XElement("itemvalue",
                                                      new XAttribute("itemname", "datafinetirocinio"),
                                                      new XAttribute("value", util.normalize(item["datafinetirocinio"].ToString().Trim(), "datetime")),
                                                      new XAttribute("type", "string")),

                                                new XElement("itemvalue",
                                                      new XAttribute("itemname", "giornidipratica"),
                                                      new XAttribute("value", util.normalize(item["giornidipratica"].ToString().Trim(), "int32")),
                                                      new XAttribute("type", "int32")),

                                                 new XElement("itemvalue",
                                                      new XAttribute("itemname", "annoesameabilitazione"),
                                                      new XAttribute("value", util.normalize(item["annoesameabilitazione"].ToString(), "int32")),
                                                      new XAttribute("type", "int32")),

                                                 new XElement("itemvalue",
                                                      new XAttribute("itemname", "votazioneesameabilitazione"),
                                                      new XAttribute("value", util.normalize(item["votazioneesameabilitazione"].ToString(), "int32")),
                                                      new XAttribute("type", "int32")),

                                                new XElement("itemvalue",
                                                      new XAttribute("itemname", "istitutodiploma"),
                                                      new XAttribute("value", util.normalize(item["istitutodiploma"].ToString(), "string")),
                                                      new XAttribute("type", "string")),
                                                new XElement("itemvalue",
                                                      new XAttribute("itemname", "annodiploma"),
                                                      new XAttribute("value", util.normalize(item["annodiploma"].ToString(), "int32")),
                                                      new XAttribute("type", "int32")),
                                                new XElement("itemvalue",
                                                      new XAttribute("itemname", "votodiploma"),
                                                      new XAttribute("value", util.normalize(item["votodiploma"].ToString(), "int32")),
                                                      new XAttribute("type", "int32")),
                                                new XElement("itemvalue",
                                                      new XAttribute("itemname", "basevotodiploma"),
                                                      new XAttribute("value", util.normalize(item["basevotodiploma"].ToString(), "int32")),
                                                      new XAttribute("type", "int32")),

                                                   new XElement("itemvalue",
                                                      new XAttribute("itemname", "matricolacassageometri"),
                                                      new XAttribute("value", util.normalize(item["matricolacassageometri"].ToString(), "string")),
                                                      new XAttribute("type", "string")),

                                                     new XElement("itemvalue",
                                                      new XAttribute("itemname", "posgiuridicacassageometri"),
                                                      new XAttribute("value", util.normalize(item["posgiuridicacassageometri"].ToString(), "string")),
                                                      new XAttribute("type", "string")),
                                               new XElement("itemvalue",
                                                      new XAttribute("itemname", "esitotirocinio"),
                                                      new XAttribute("value", util.normalize(sesuperatotirocinio, "string")),
                                                      new XAttribute("type", "string"),
                                                       new XElement("itemvalue",
                                                      new XAttribute("itemname", "SeRateizzVersamento"),
                                                      new XAttribute("value", util.normalize(item["seversamentorate"].ToString(), "string")),
                                                      new XAttribute("type", "string")))
                                     ),

                                          new XElement("table2",
                                              new XAttribute("name", "VarGiuriPraticante"),
                                              new XAttribute("action", "delete"),
                                              new XAttribute("nkeyaggiuntive", "0"),
                                              new XAttribute("primarykeyname", "IdDatiPraticante"),
                                              new XAttribute("primarykeyvalue", item["mIdDatiPraticante"].ToString()),
                                              new XAttribute("primarykeytype", "int32")),

                                              new XElement("table3",
                                              new XAttribute("name", "RelazioniPraticanti"),
                                              new XAttribute("action", "delete"),
                                              new XAttribute("nkeyaggiuntive", "0"),
                                              new XAttribute("primarykeyname", "IdDatiPraticante"),
                                              new XAttribute("primarykeyvalue", item["mIdDatiPraticante"].ToString()),
                                              new XAttribute("primarykeytype", "int32")),

                                              new XElement("table4",
                                              new XAttribute("name", "LinkPraticanteProf"),
                                              new XAttribute("action", "delete"),
                                              new XAttribute("nkeyaggiuntive", "0"),
                                              new XAttribute("primarykeyname", "IdDatiPraticante"),
                                              new XAttribute("primarykeyvalue", item["mIdDatiPraticante"].ToString()),
                                              new XAttribute("primarykeytype", "int32")),

                                               new XElement("table5",
                                              new XAttribute("name", "CumuliDipenPrat"),
                                              new XAttribute("action", "delete"),
                                              new XAttribute("nkeyaggiuntive", "0"),
                                              new XAttribute("primarykeyname", "IdDatiPraticante"),
                                              new XAttribute("primarykeyvalue", item["mIdDatiPraticante"].ToString()),
                                              new XAttribute("primarykeytype", "int32")),

                                              new XElement("table6",
                                              new XAttribute("name", "SospensRipresePratic"),
                                              new XAttribute("action", "delete"),
                                              new XAttribute("nkeyaggiuntive", "0"),
                                              new XAttribute("primarykeyname", "IdDatiPraticante"),
                                              new XAttribute("primarykeyvalue", item["mIdDatiPraticante"].ToString()),
                                              new XAttribute("primarykeytype", "int32")),

                                                new XElement("table7",
                                              new XAttribute("name", "EsoneriPraticanti"),
                                              new XAttribute("action", "delete"),
                                              new XAttribute("nkeyaggiuntive", "0"),
                                              new XAttribute("primarykeyname", "IdDatiPraticante"),
                                              new XAttribute("primarykeyvalue", item["mIdDatiPraticante"].ToString()),
                                              new XAttribute("primarykeytype", "int32")),

                                           new XElement("table8",
                                                     new XAttribute("name", "DettaglioSessioniEsamiPraticanti"),
                                                     new XAttribute("action", "update"),
                                                     new XAttribute("nkeyaggiuntive", "0"),
                                                     new XAttribute("primarykeyname", "IdDettaglioSessioniEsami"),
                                                     new XAttribute("primarykeyvalue", item["mIdDettaglioSessioniEsami"].ToString()),
                                                     new XAttribute("primarykeytype", "int32"),
                                                     new XAttribute("values", ""),
                                                     new XElement("itemvalue",
                                                      new XAttribute("itemname", "VotoFinale"),
                                                      new XAttribute("value", util.normalize(item["votazioneesameabilitazione"].ToString(), "int32")),
                                                      new XAttribute("type", "int32"))),

                                              new XElement("table9",
                                              new XAttribute("name", "DettaglioSessioniEsamiPraticanti"),
                                              new XAttribute("action", "update"),
                                              new XAttribute("nkeyaggiuntive", "0"),
                                              new XAttribute("primarykeyname", "IdDettaglioSessioniEsami"),
                                              new XAttribute("primarykeyvalue", item["mIdDettSessEsami2"].ToString()),
                                              new XAttribute("primarykeytype", "int32"),
                                              new XAttribute("values", ""),
                                                     new XElement("itemvalue",
                                                      new XAttribute("itemname", "DataMaturazioneRequisito"),
                                                      new XAttribute("value", util.normalize(item["datafinetirocinio"].ToString().Trim(), "datetime")),
                                                      new XAttribute("type", "string")),
                                                       new XElement("itemvalue",
                                                      new XAttribute("itemname", "EventualiRiduzioni"),
                                                      new XAttribute("value", util.normalize(item["mStrEventualiRiduzioni"].ToString(), "string")),
                                                      new XAttribute("type", "string")))

                                          )
                         );

                // The provvedimenti grid is read unconditionally, so the item must always contain
                // it. Each of its rows, including the last, becomes an insert into
                // VarGiuriPraticante in an element named table10, table11 and so on, from 10 plus
                // the row index. The key is supplied from mIdDatiPraticante, with "auto" set to
                // none.
                dgw = (DataGridView)item["dataGridprovvedimenti"];
                foreach (DataGridViewRow dr2 in dgw.Rows)
                {
                    Data = xsql.Element("row");
                    Data.Add(
                                         new XElement("table" + (10 + dr2.Index).ToString(),
                                         new XAttribute("name", "VarGiuriPraticante"),
                                         new XAttribute("action", "insert"),
                                         new XAttribute("primarykeyname", "IdDatiPraticante"),
                                         new XAttribute("primarykeytype", "int32"),
                                         new XAttribute("auto", "none"),
                                         new XAttribute("values", ""))
                                   );

                    // The element just added is looked up by the same generated name, and its
                    // column values are appended to it. The grid cell Datarevoca feeds the
                    // Datatermine column. Identifiers such as IdMotivoVariazione are normalized as
                    // "int32ID" instead of "int32".
                    XElement TabellaParticolare = xsql.Element("row").Element("table" + (10 + dr2.Index).ToString());
                    TabellaParticolare.Add(new XElement("itemvalue",
                                                      new XAttribute("itemname", "IdDatiPraticante"),
                                                      new XAttribute("value", item["mIdDatiPraticante"].ToString()),
                                                      new XAttribute("type", "int32")),

                                                       new XElement("itemvalue",
                                                      new XAttribute("itemname", "DataDecorrenza"),
                                                      new XAttribute("value", util.normalize(dr2.Cells["DataDecorrenza"].Value.ToString(), "datetime")),
                                                      new XAttribute("type", "string")),

                                                        new XElement("itemvalue",
                                                      new XAttribute("itemname", "Progressivo"),
                                                      new XAttribute("value", util.normalize(dr2.Cells["DataDecorrenza"].Value.ToString(), "datetime")),
                                                      new XAttribute("type", "dependingfromvalue")),

                                                      new XElement("itemvalue",
                                                      new XAttribute("itemname", "Datatermine"),
                                                      new XAttribute("value", util.normalize(dr2.Cells["Datarevoca"].Value.ToString(), "datetime")),
                                                      new XAttribute("type", "string")),

                                                      new XElement("itemvalue",
                                                      new XAttribute("itemname", "TipoPosizioneGiuridica"),
                                                      new XAttribute("value", util.normalize(dr2.Cells["TipoPosizioneGiuridica"].Value.ToString(), "string")),
                                                      new XAttribute("type", "string")),

                                                       new XElement("itemvalue",
                                                      new XAttribute("itemname", "Matricola"),
                                                      new XAttribute("value", dr2.Cells["Matricola"].Value.ToString()),
                                                      new XAttribute("type", "int32")),

                                                       new XElement("itemvalue",
                                                      new XAttribute("itemname", "DataRichiesta"),
                                                      new XAttribute("value", util.normalize(dr2.Cells["DataRichiesta"].Value.ToString(), "datetime")),
                                                      new XAttribute("type", "string")),

                                                      new XElement("itemvalue",
                                                      new XAttribute("itemname", "DataDelibera"),
                                                      new XAttribute("value", util.normalize(dr2.Cells["DataDelibera"].Value.ToString(), "datetime")),
                                                      new XAttribute("type", "string")),

                                                      new XElement("itemvalue",
                                                      new XAttribute("itemname", "NumeroDelibera"),
                                                      new XAttribute("value", util.normalize(dr2.Cells["NumeroDelibera"].Value.ToString(), "int32")),
                                                      new XAttribute("type", "int32")),

                                                      new XElement("itemvalue",
                                                      new XAttribute("itemname", "IdMotivoVariazione"),
                                                      new XAttribute("value", util.normalize(dr2.Cells["IdMotivoVariazione"].Value.ToString(), "int32ID")),
                                                      new XAttribute("type", "int32")),
                                                      new XElement("itemvalue",
                                                      new XAttribute("itemname", "AnnoProtocollo"),
                                                      new XAttribute("value", util.normalize(dr2.Cells["AnnoProtocollo"].Value.ToString(), "int32")),
                                                      new XAttribute("type", "int32")),
                                                      new XElement("itemvalue",
                                                      new XAttribute("itemname", "NumeroProtocollo"),
                                                      new XAttribute("value", util.normalize(dr2.Cells["NumeroProtocollo"].Value.ToString(), "int32")),
                                                      new XAttribute("type", "int32"))
                                                      );
                    conta = conta + dr2.Index;
                }
                // The RelazioniPraticanti delete in table3 is always emitted, but the rows are
                // re-inserted only when the Relazioni flag is "1". Each insert uses "auto" yes
                // with key IdRelazioni and takes its date and outcome from the dataGridrelazioni
                // cells.
                if (item["Relazioni"].ToString() == "1")
                {
                    conta = conta + 1;
                    XElement TabellaParticolare;

                    dgw = (DataGridView)item["dataGridrelazioni"];
                    foreach (DataGridViewRow dr2 in dgw.Rows)
                    {
                        Data = xsql.Element("row");
                        Data.Add(
                                         new XElement("table" + (conta + dr2.Index).ToString(),
                                         new XAttribute("name", "RelazioniPraticanti"),
                                         new XAttribute("action", "insert"),
                                         new XAttribute("primarykeyname", "IdRelazioni"),
                                         new XAttribute("primarykeytype", "int32"),
                                         new XAttribute("auto", "yes"),
                                         new XAttribute("values", ""))
                                       );

                        TabellaParticolare = xsql.Element("row").Element("table" + (conta + dr2.Index).ToString());
                        TabellaParticolare.Add(
                                                            new XElement("itemvalue",
                                                          new XAttribute("itemname", "IdDatiPraticante"),
                                                          new XAttribute("value", item["mIdDatiPraticante"].ToString()),
                                                          new XAttribute("type", "int32")),

                                                           new XElement("itemvalue",
                                                          new XAttribute("itemname", "DataRelazione"),
                                                          new XAttribute("value", util.normalize(dr2.Cells["DataRelazione"].Value.ToString(), "datetime")),
                                                          new XAttribute("type", "string")),

                                                           new XElement("itemvalue",
                                                          new XAttribute("itemname", "EsitoRelazione"),
                                                          new XAttribute("value", util.normalize(dr2.Cells["EsitoRelazione"].Value.ToString(), "string")),
                                                          new XAttribute("type", "string"))
                                                          );
                        conta = conta + dr2.Index;
                    }
                }

                // When the Professionisti flag is "1", each row of dataGridprofessionisti becomes
                // an insert into LinkPraticanteProf with an automatic key. The grid's
                // PraticanteAttivo cell is written to the SePratAttivo column, and both
                // professional identifiers are normalized as "int32ID".
                if (item["Professionisti"].ToString() == "1")
                {
                    conta = conta + 1;
                    XElement TabellaParticolare;
                    dgw = (DataGridView)item["dataGridprofessionisti"];
                    foreach (DataGridViewRow dr2 in dgw.Rows)
                    {
                        Data = xsql.Element("row");
                        Data.Add(
                                         new XElement("table" + (conta + dr2.Index).ToString(),
                                         new XAttribute("name", "LinkPraticanteProf"),
                                         new XAttribute("action", "insert"),
                                         new XAttribute("primarykeyname", "IdLinkPraticantiProf"),
                                         new XAttribute("primarykeytype", "int32"),
                                         new XAttribute("auto", "yes"),
                                         new XAttribute("values", ""))
                                       );

                        TabellaParticolare = xsql.Element("row").Element("table" + (conta + dr2.Index).ToString());

                        TabellaParticolare.Add(new XElement("itemvalue",
                                                          new XAttribute("itemname", "IdDatiProfessionisti"),
                                                          new XAttribute("value", util.normalize(dr2.Cells["IdDatiProfessionisti"].Value.ToString(), "int32ID")),
                                                          new XAttribute("type", "int32")),

                                                           new XElement("itemvalue",
                                                          new XAttribute("itemname", "idDatiIscritto"),
                                                          new XAttribute("value", util.normalize(dr2.Cells["idDatiIscritto"].Value.ToString(), "int32ID")),
                                                          new XAttribute("type", "int32")),

                                                         new XElement("itemvalue",
                                                          new XAttribute("itemname", "IdDatiPraticante"),
                                                          new XAttribute("value", item["mIdDatiPraticante"].ToString()),
                                                          new XAttribute("type", "int32")),

                                                           new XElement("itemvalue",
                                                          new XAttribute("itemname", "DataInizioPrat"),
                                                          new XAttribute("value", util.normalize(dr2.Cells["DataInizioPrat"].Value.ToString(), "datetime")),
                                                          new XAttribute("type", "string")),

                                                            new XElement("itemvalue",
                                                          new XAttribute("itemname", "SeLavoroSubordinato"),
                                                          new XAttribute("value", util.normalize(dr2.Cells["SeLavoroSubordinato"].Value.ToString(), "string")),
                                                          new XAttribute("type", "string")),

                                                           new XElement("itemvalue",
                                                          new XAttribute("itemname", "SeFormazione"),
                                                          new XAttribute("value", util.normalize(dr2.Cells["SeFormazione"].Value.ToString(), "string")),
                                                          new XAttribute("type", "string")),

                                                           new XElement("itemvalue",
                                                          new XAttribute("itemname", "SePratAttivo"),
                                                          new XAttribute("value", util.normalize(dr2.Cells["PraticanteAttivo"].Value.ToString(), "string")),
                                                          new XAttribute("type", "string"))
                                                          );
                        conta = conta + dr2.Index;
                    }
                }


                // When the Sospensioni flag is "1", each row of dataGridsospensioni becomes an
                // insert into SospensRipresePratic. The dates, the day counts (GiorniSosp,
                // GiorniPratica), the validity flag and the reason id are copied from the row's
                // cells.
                if (item["Sospensioni"].ToString() == "1")
                {
                    conta = conta + 1;
                    XElement TabellaParticolare;

                    dgw = (DataGridView)item["dataGridsospensioni"];
                    foreach (DataGridViewRow dr2 in dgw.Rows)
                    {
                        Data = xsql.Element("row");
                        Data.Add(
                                         new XElement("table" + (conta + dr2.Index).ToString(),
                                         new XAttribute("name", "SospensRipresePratic"),
                                         new XAttribute("action", "insert"),
                                         new XAttribute("primarykeyname", "Progressivo"),
                                         new XAttribute("primarykeytype", "int32"),
                                         new XAttribute("auto", "yes"),
                                         new XAttribute("values", ""))
                                       );

                        TabellaParticolare = xsql.Element("row").Element("table" + (conta + dr2.Index).ToString());

                        TabellaParticolare.Add(new XElement("itemvalue",
                                                          new XAttribute("itemname", "IdDatiPraticante"),
                                                          new XAttribute("value", item["mIdDatiPraticante"].ToString()),
                                                          new XAttribute("type", "int32")),
                                                   new XElement("itemvalue",
                                                          new XAttribute("itemname", "DataSospensione"),
                                                          new XAttribute("value", util.normalize(dr2.Cells["DataSospensione"].Value.ToString(), "datetime")),
                                                          new XAttribute("type", "string")),

                                                       new XElement("itemvalue",
                                                          new XAttribute("itemname", "GiorniSosp"),
                                                          new XAttribute("value", util.normalize(dr2.Cells["GiorniSosp"].Value.ToString(), "int32")),
                                                          new XAttribute("type", "int32")),

                                                          new XElement("itemvalue",
                                                          new XAttribute("itemname", "SeSospValida"),
                                                          new XAttribute("value", util.normalize(dr2.Cells["SeSospValida"].Value.ToString(), "string")),
                                                          new XAttribute("type", "string")),


                                                      new XElement("itemvalue",
                                                          new XAttribute("itemname", "IdMotivoSospensione"),
                                                          new XAttribute("value", util.normalize(dr2.Cells["IdMotivoSospensione"].Value.ToString(), "int32ID")),
                                                          new XAttribute("type", "int32")),

                                                         new XElement("itemvalue",
                                                          new XAttribute("itemname", "DataRipresa"),
                                                          new XAttribute("value", util.normalize(dr2.Cells["DataRipresa"].Value.ToString(), "datetime")),
                                                          new XAttribute("type", "string")),

                                                           new XElement("itemvalue",
                                                          new XAttribute("itemname", "GiorniPratica"),
                                                          new XAttribute("value", util.normalize(dr2.Cells["GiorniPratica"].Value.ToString(), "int32")),
                                                          new XAttribute("type", "int32"))
                                                          );
                        conta = conta + dr2.Index;
                    }
                }

                // The cumuli rows are re-inserted only when item["Cumuli"] is "1". Grid cell
                // Codice is written to CodiceDipendenza and cell Relazione to SeRelazione, while
                // the other columns keep matching names.
                if (item["Cumuli"].ToString() == "1")
                {
                    conta = conta + 1;
                    XElement TabellaParticolare;

                    dgw = (DataGridView)item["dataGridcumuli"];
                    foreach (DataGridViewRow dr2 in dgw.Rows)
                    {
                        Data = xsql.Element("row");
                        Data.Add(
                                         new XElement("table" + (conta + dr2.Index).ToString(),
                                         new XAttribute("name", "CumuliDipenPrat"),
                                         new XAttribute("action", "insert"),
                                         new XAttribute("primarykeyname", "Progressivo"),
                                         new XAttribute("primarykeytype", "int32"),
                                         new XAttribute("auto", "yes"),
                                         new XAttribute("values", ""))
                                       );

                        TabellaParticolare = xsql.Element("row").Element("table" + (conta + dr2.Index).ToString());

                        TabellaParticolare.Add(new XElement("itemvalue",
                                                          new XAttribute("itemname", "IdDatiPraticante"),
                                                          new XAttribute("value", item["mIdDatiPraticante"].ToString()),
                                                          new XAttribute("type", "int32")),
                                                   new XElement("itemvalue",
                                                          new XAttribute("itemname", "CodiceDipendenza"),
                                                          new XAttribute("value", util.normalize(dr2.Cells["Codice"].Value.ToString(), "string")),
                                                          new XAttribute("type", "string")),

                                                       new XElement("itemvalue",
                                                          new XAttribute("itemname", "DataInizio"),
                                                          new XAttribute("value", util.normalize(dr2.Cells["DataInizio"].Value.ToString(), "datetime")),
                                                          new XAttribute("type", "string")),

                                                          new XElement("itemvalue",
                                                          new XAttribute("itemname", "DataFine"),
                                                          new XAttribute("value", util.normalize(dr2.Cells["DataFine"].Value.ToString(), "datetime")),
                                                          new XAttribute("type", "string")),


                                                      new XElement("itemvalue",
                                                          new XAttribute("itemname", "IdCollegi"),
                                                          new XAttribute("value", util.normalize(dr2.Cells["IdCollegi"].Value.ToString(), "int32ID")),
                                                          new XAttribute("type", "int32")),

                                                         new XElement("itemvalue",
                                                          new XAttribute("itemname", "SeRelazione"),
                                                          new XAttribute("value", util.normalize(dr2.Cells["Relazione"].Value.ToString(), "string")),
                                                          new XAttribute("type", "string")),

                                                           new XElement("itemvalue",
                                                          new XAttribute("itemname", "GiorniCumulo"),
                                                          new XAttribute("value", util.normalize(dr2.Cells["GiorniCumulo"].Value.ToString(), "int32")),
                                                          new XAttribute("type", "int32")),

                                                            new XElement("itemvalue",
                                                          new XAttribute("itemname", "EsitoPositivo"),
                                                          new XAttribute("value", util.normalize(dr2.Cells["EsitoPositivo"].Value.ToString(), "string")),
                                                          new XAttribute("type", "string"))
                                                          );
                        conta = conta + dr2.Index;
                    }
                }

                // An exemption is written only when a reason is selected. It is a single
                // EsoneriPraticanti insert whose values come from the form fields, not from a
                // grid. The resolution number is normalized as "int32ID", and the reason is sent
                // as a string.
                if (item["cbomotivoesonero"].ToString().Trim() != "")
                {
                    conta = conta + 1;

                    Data = xsql.Element("row");
                    Data.Add(
                                         new XElement("table" + conta.ToString(),
                                         new XAttribute("name", "EsoneriPraticanti"),
                                         new XAttribute("action", "insert"),
                                         new XAttribute("primarykeyname", "IdDatiPraticante"),
                                         new XAttribute("primarykeytype", "int32"),
                                         new XAttribute("auto", "none"),
                                         new XAttribute("values", ""))
                                       );

                    XElement TabellaParticolare = xsql.Element("row").Element("table" + conta.ToString());
                    TabellaParticolare.Add(new XElement("itemvalue",
                                                      new XAttribute("itemname", "IdDatiPraticante"),
                                                      new XAttribute("value", item["mIdDatiPraticante"].ToString()),
                                                      new XAttribute("type", "int32")),

                                                       new XElement("itemvalue",
                                                      new XAttribute("itemname", "IdMotivoEsonero"),
                                                      new XAttribute("value", util.normalize(item["cbomotivoesonero"].ToString().Trim(), "string")),
                                                      new XAttribute("type", "string")),

                                                       new XElement("itemvalue",
                                                      new XAttribute("itemname", "DataDelibera"),
                                                      new XAttribute("value", util.normalize(item["datadeliberaesonero"].ToString(), "datetime")),
                                                      new XAttribute("type", "string")),

                                                       new XElement("itemvalue",
                                                      new XAttribute("itemname", "NumeroDelibera"),
                                                      new XAttribute("value", util.normalize(item["numerodeliberaesonero"].ToString(), "int32ID")),
                                                      new XAttribute("type", "int32"))
                                                      );
                }
            }

            catch (Exception ex)
            {
                // Any exception, such as a missing key, a missing grid column or a failed cast of
                // an item to DataGridView, leaves no partial document. xsql is set to null and the
                // method returns false.
                message = ex.Message;
                xsql = null;
                return false;
            }
            message ="";
            return true;

        }



        /// <summary>
        /// Returns the first row of a fixed query chosen by azioni, filtered by the caller's where
        /// text. The date columns pass through dbo.CNV_DATA_NORMAL and are aliased back to their
        /// own names, so readers use the same column names either way. An empty result makes
        /// Rows[0] throw.
        /// </summary>
        public DataRow query(string azioni, string where)
        {
            switch (azioni)
            {
               case "praticanti":
                   // Editing view: columns from DatiPraticante and AnagraficaPersona, plus
                   // DataRichiesta from VarGiuriPraticante. That table is left-joined, so a
                   // praticante without any variation row still returns a row.
                   return _dataInterface.returnData("DatiPraticante.IdAnagrafica, DatiPraticante.Matricola, DatiPraticante.TipoPosizioneGiuridica, AnnoEsameAbilitazione,VotazioneEsameAbilitazione, NumeroPraticante, IstitutoDiploma,AnnoDiploma, VotoDiploma, BaseVotoDiploma, dbo.CNV_DATA_NORMAL(DataInizioTirocinio) as DataInizioTirocinio,dbo.CNV_DATA_NORMAL(DataFineTirocinio) as DataFineTirocinio, GiornidiPratica, EsitoTirocinio, SeRateizzVersamento,MatricolaCassaGeometri, PosGiuridicaCassaGeometri,Cognome, Nome,CodiceFiscale, Sesso, dbo.CNV_DATA_NORMAL(DataNascita) as DataNascita, dbo.CNV_DATA_NORMAL(DataRichiesta) as DataRichiesta",
                     " DatiPraticante inner join AnagraficaPersona on AnagraficaPersona.IdAnagrafica = DatiPraticante.IdAnagrafica  LEFT JOIN VarGiuriPraticante ON DatiPraticante.IdDatiPraticante = dbo.VarGiuriPraticante.IdDatiPraticante " +
                     " AND VarGiuriPraticante.DataRichiesta IN" +
                     "(SELECT  MAX(DataRichiesta) AS Expr1" +
                     " FROM VarGiuriPraticante AS Dv " +
                     " WHERE VarGiuriPraticante.IdDatiPraticante = IdDatiPraticante)", where, "").Rows[0];

               case "inquirypraticanti":
                   // Inquiry view: the same columns plus birthplace, three addresses built by
                   // dbo.NormalizzaIndirizzoInquiry with codes 'RE', 'PT' and 'ST', and email and
                   // pec from a left join on Contatti.
                   return _dataInterface.returnData("DatiPraticante.IdAnagrafica, DatiPraticante.Matricola, DatiPraticante.TipoPosizioneGiuridica, AnnoEsameAbilitazione,VotazioneEsameAbilitazione, NumeroPraticante, IstitutoDiploma,AnnoDiploma, VotoDiploma, BaseVotoDiploma, dbo.CNV_DATA_NORMAL(DataInizioTirocinio) as DataInizioTirocinio,dbo.CNV_DATA_NORMAL(DataFineTirocinio) as DataFineTirocinio, GiornidiPratica, EsitoTirocinio, SeRateizzVersamento,MatricolaCassaGeometri, PosGiuridicaCassaGeometri,Cognome, Nome,CodiceFiscale, Sesso,ComuneNascita,ProvinciaNascita,  dbo.CNV_DATA_NORMAL(DataNascita) as DataNascita, dbo.CNV_DATA_NORMAL(DataRichiesta) as DataRichiesta,dbo.NormalizzaIndirizzoInquiry(dbo.DatiPraticante.IdAnagrafica,'RE') as Residenza,dbo.NormalizzaIndirizzoInquiry(dbo.DatiPraticante.IdAnagrafica,'PT') as Postale,dbo.NormalizzaIndirizzoInquiry(dbo.DatiPraticante.IdAnagrafica,'ST') as Studio,email,pec",
                    " DatiPraticante inner join AnagraficaPersona on AnagraficaPersona.IdAnagrafica = DatiPraticante.IdAnagrafica  LEFT JOIN VarGiuriPraticante ON DatiPraticante.IdDatiPraticante = dbo.VarGiuriPraticante.IdDatiPraticante " +
                    " AND VarGiuriPraticante.DataRichiesta IN" +
                    "(SELECT  MAX(DataRichiesta) AS Expr1" +
                    " FROM VarGiuriPraticante AS Dv " +
                    " WHERE VarGiuriPraticante.IdDatiPraticante = IdDatiPraticante) Left Join Contatti on Contatti.IdAnagraficaCnt = AnagraficaPersona.IdAnagrafica", where, "").Rows[0];
            }
            // Any other azioni value returns null instead of throwing, so callers must check the
            // result.
            return null;
        }
        #region membri di ITable non usati (come RicercaAnagrafica)
        /// <summary>
        /// Insert is not supported by this class; any call throws NotImplementedException.
        /// </summary>
        public bool generaXmlInsert(System.Collections.Hashtable item, out System.Xml.Linq.XDocument xsql, out string message)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// Delete is likewise not supported here; any call throws NotImplementedException.
        /// </summary>
        public bool generaXmlDelete(System.Collections.Hashtable item, out System.Xml.Linq.XDocument xsql, out string message)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// Grid query generation is not provided; any call throws NotImplementedException whatever
        /// the table name.
        /// </summary>
        public generaQuery generaQueryGrid(string tabella)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
