/*
 * Validates one record from a lookup-table maintenance form before it is saved. The field values
 * arrive in a Hashtable, and its "tabella" entry picks which set of rules to apply. Each table's
 * branch checks its fields in a fixed order and stops at the first failure, returning false with a
 * message and the key of the control to focus. A record that passes every check returns true with
 * both strings empty. Several branches also query the database through _dataInterface to reject
 * validity periods or matricola ranges that clash with stored rows, and any exception raised along
 * the way ends in the catch block as a failed check.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace DataEntityThier
{
    public partial class Tabelle : ITable
    {

        /// <summary>
        /// Returns true when the record passes and false otherwise. message carries the user-facing
        /// text and focusname the key of the field whose control should receive focus. The caller
        /// must fill item with every key the chosen branch reads. The Hashtable indexer returns
        /// null for an absent key, so ToString on it throws and the catch turns that into a
        /// failure. warning comes back false on every path shown. Table names not listed in the
        /// switch fall to default and pass.
        /// </summary>
        public bool controlloDati(System.Collections.Hashtable item, out string message, out string focusname, out bool warning)
        {
            // Everything runs inside one try, so parsing, casting and database errors all surface
            // to the caller as an ordinary false result instead of propagating.
            try
            {
                // An out parameter must be assigned on every return path, so warning is set once
                // up front; no branch below changes it.
                warning = false;
                // The table name is matched exactly by the switch; a name that differs even in
                // letter case reaches default and passes without any checks.
                switch (item["tabella"].ToString())
                {
                   // Only the code and the description are required here; each must contain
                   // something other than whitespace after Trim.
                   case "TipoMotivoVariazione":
                    {
                        if (item["idmotivovariazione"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "idmotivovariazione";
                            return false;
                        }
                        if (item["descrizione"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "descrizione";
                            return false;
                        }
                        // Both out strings are cleared on success, so the caller can rely on the
                        // return value alone and show nothing.
                        message = "";
                        focusname = "";
                        return true;
                    }
                    // Contribution table: every amount field must be non-blank, the two deadline
                    // dates must parse, and the two late-payment percentages must be non-blank and
                    // not above 99.99. The amount fields are only tested for presence here, not
                    // parsed as numbers.
                    case "TabellaContributi":
                    {
                        if (item["annocontributo"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "annocontributo";
                            return false;
                        }
                        if (item["quotaassociativaiscritti"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "quotaassociativaiscritti";
                            return false;
                        }
                        if (item["quotaassociativapraticanti"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "quotaassociativapraticanti";
                            return false;
                        }
                        if (item["quotaassociativaes"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "quotaassociativaes";
                            return false;
                        }
                        if (item["quotaassociativastp"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "quotaassociativastp";
                            return false;
                        }
                        if (item["quotaiscrizione"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "quotaiscrizione";
                            return false;
                        }
                        if (item["quotaiscrizionepraticanti"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "quotaiscrizionepraticanti";
                            return false;
                        }
                        if (item["quotaiscrizionees"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "quotaiscrizionees";
                            return false;
                        }
                        if (item["quotaiscrizionestp"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "quotaiscrizionestp";
                            return false;
                        }
                        if (item["quotatessera"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "quotatessera";
                            return false;
                        }
                        if (item["quotatimbro"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "quotatimbro";
                            return false;
                        }
                        if (item["quotarilasciocertif"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "quotarilasciocertif";
                            return false;
                        }
                        if (item["quotaspesesospensione"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "quotaspesesospensione";
                            return false;
                        }
                        // Date fields are tested with util.IsDate rather than for blankness, and a
                        // failure returns the "correttamente" message instead of the plain
                        // empty-field one.
                        if (!util.IsDate(item["datalimiscritti"].ToString()))
                        {
                            message = "Valorizzare correttamente il campo";
                            focusname = "datalimiscritti";
                            return false;
                        }
                        if (!util.IsDate(item["datalimes"].ToString()))
                        {
                            message = "Valorizzare correttamente il campo";
                            focusname = "datalimes";
                            return false;
                        }
                        if (item["percmoraiscritti"].ToString().Trim() == "" )
                        {
                            message = "Valorizzare il campo";
                            focusname = "percmoraiscritti";
                            return false;
                        }
                        if (Convert.ToDouble(item["percmoraiscritti"].ToString())  > 99.99)
                        {
                            message = "Valore massimo 99,99";
                            focusname = "percmoraiscritti";
                            return false;
                        }
                        if (item["percmoraes"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "percmoraes";
                            return false;
                        }
                        // Same parse and exclusive 99.99 bound as the previous percentage, applied
                        // to percmoraes.
                        if (Convert.ToDouble(item["percmoraes"].ToString()) > 99.99)
                        {
                            message = "Valore massimo 99,99";
                            focusname = "percmoraes";
                            return false;
                        }
                        message = "";
                        focusname = "";
                        return true;
                    }
                    // Stamp-duty table: a valid, non-inverted date range, two amounts that are not
                    // the text "0", and no overlap with other periods stored in TabellaBollo.
                    case "TabellaBollo":
                    {
                        if (!util.IsDate(item["datadecorrenza"].ToString()))
                        {
                            message = "Valorizzare correttamente il campo";
                            focusname = "datadecorrenza";
                            return false;
                        }
                        if (!util.IsDate(item["datatermine"].ToString()))
                        {
                            message = "Valorizzare correttamente il campo";
                            focusname = "datatermine";
                            return false;
                        }
                        // Both dates already passed util.IsDate, so Convert.ToDateTime is expected
                        // to succeed here. Equal start and end dates are accepted; only a start
                        // later than the end fails, for example a start of 01/02 with an end of
                        // 31/01.
                        if (Convert.ToDateTime(item["datadecorrenza"].ToString()) > Convert.ToDateTime(item["datatermine"].ToString()))
                        {
                            message = "Verificare l'intervallo di validità";
                            focusname = "datadecorrenza";
                            return false;
                        }
                        // The comparison is against the literal text "0", so only that exact
                        // string is rejected here; any other text goes on to the next check.
                        if (item["imponibile"].ToString() == "0")
                        {
                            message = "Valorizzare l'importo";
                            focusname = "imponibile";
                            return false;
                        }
                        if (item["importobollo"].ToString() == "0")
                        {
                            message = "Valorizzare l'importo";
                            focusname = "importobollo";
                            return false;
                        }
                        // Looks for any other TabellaBollo row whose datatermine is later than the
                        // new datadecorrenza, which util.normalize formats for the query. The row
                        // whose idBollo equals mId is excluded, so re-saving an edited record does
                        // not collide with itself. Example: a stored row ending 31/12 blocks a new
                        // period starting 30/12, but one starting 31/12 passes because the
                        // comparison is strict. mId must hold an integer, or Convert.ToInt32
                        // throws into the catch.
                        DataTable dtbollo = _dataInterface.returnData("*", "TabellaBollo", "datatermine > '" +
                                                    util.normalize(item["datadecorrenza"].ToString(), "datetime") +
                                                    "' and idBollo <> " + Convert.ToInt32(item["mId"].ToString()), "");
                        // A single matching row is enough to fail. Focus goes to the start date,
                        // because a later start is what stops the query from matching.
                        if (dtbollo.Rows.Count > 0)
                        {
                            message = "Verificare l'intervallo di validità, periodo già presente in tabella";
                            focusname = "datadecorrenza";
                            return false;
                        }

                        message = "";
                        focusname = "";
                        return true;
                    }
                    // Same pattern as TabellaBollo: a date range, two required non-zero values,
                    // then an overlap query on TabellaParametriControlloProfessionista keyed by
                    // idParametri.
                    case "TabellaParametriControlloProfessionista":
                    {
                        if (!util.IsDate(item["datadecorrenza"].ToString()))
                        {
                            message = "Valorizzare correttamente il campo";
                            focusname = "datadecorrenza";
                            return false;
                        }
                        if (!util.IsDate(item["datatermine"].ToString()))
                        {
                            message = "Valorizzare correttamente il campo";
                            focusname = "datatermine";
                            return false;
                        }
                        if (Convert.ToDateTime(item["datadecorrenza"].ToString()) > Convert.ToDateTime(item["datatermine"].ToString()))
                        {
                            message = "Verificare l'intervallo di validità";
                            focusname = "datadecorrenza";
                            return false;
                        }
                        // This key contains an accented character, and the caller must store it
                        // with exactly the same characters for the lookup to find it.
                        if (item["anzianitàminima"].ToString() == "0")
                        {
                            message = "Valorizzare l'anzianità iscrittiva minima ";
                            focusname = "anzianitàminima";
                            return false;
                        }
                        if (item["maxpraticantiattivi"].ToString() == "0")
                        {
                            message = "Valorizzare il numero massimo di praticanti attivi conteporaneamente";
                            focusname = "maxpraticantiattivi";
                            return false;
                        }
                        // The variable name is shared with the stamp-duty branch, but this query
                        // reads the professional-parameters table and skips the row whose
                        // idParametri equals mId.
                        DataTable dtbollo = _dataInterface.returnData("*", "TabellaParametriControlloProfessionista", "datatermine > '" +
                                                    util.normalize(item["datadecorrenza"].ToString(), "datetime") +
                                                    "' and idParametri <> " + Convert.ToInt32(item["mId"].ToString()), "");
                        if (dtbollo.Rows.Count > 0)
                        {
                            message = "Verificare l'intervallo di validità, periodo già presente in tabella";
                            focusname = "datadecorrenza";
                            return false;
                        }

                        message = "";
                        focusname = "";
                        return true;
                    }
                    // Revocation-expenses table: a date range, an amount that is not "0", a chosen
                    // causale, and no overlap in TabellaParametriSpeseRevoca.
                    case "TabellaParametriSpeseRevoca":
                    {
                        if (!util.IsDate(item["datadecorrenza"].ToString()))
                        {
                            message = "Valorizzare correttamente il campo";
                            focusname = "datadecorrenza";
                            return false;
                        }
                        if (!util.IsDate(item["datatermine"].ToString()))
                        {
                            message = "Valorizzare correttamente il campo";
                            focusname = "datatermine";
                            return false;
                        }
                        if (Convert.ToDateTime(item["datadecorrenza"].ToString()) > Convert.ToDateTime(item["datatermine"].ToString()))
                        {
                            message = "Verificare l'intervallo di validità";
                            focusname = "datadecorrenza";
                            return false;
                        }
                        if (item["importospese"].ToString() == "0")
                        {
                            message = "Valorizzare l'importo";
                            focusname = "importospese";
                            return false;
                        }
                        // The value is read from IdCodiceCausali, but focus goes to the combo box
                        // cbocausale, so the caller must map that name to the selector control. An
                        // empty string counts as nothing chosen.
                        if (item["IdCodiceCausali"].ToString() == "")
                        {
                            message = "Scegliere una causale";
                            focusname = "cbocausale";
                            return false;
                        }
                        // Overlap query keyed by idTabellaParametriSpeseRevoca, using the same
                        // strict datatermine comparison as the other period tables.
                        DataTable dtbollo = _dataInterface.returnData("*", "TabellaParametriSpeseRevoca", "datatermine > '" +
                                                    util.normalize(item["datadecorrenza"].ToString(), "datetime") +
                                                    "' and idTabellaParametriSpeseRevoca <> " + Convert.ToInt32(item["mId"].ToString()), "");
                        if (dtbollo.Rows.Count > 0)
                        {
                            message = "Verificare l'intervallo di validità, periodo già presente in tabella";
                            focusname = "datadecorrenza";
                            return false;
                        }

                        message = "";
                        focusname = "";
                        return true;
                    }
                    // Alert-parameters table: GGAttivaAvviso must be numeric and non-zero, a
                    // motivo variazione must be selected, and in edit mode the user grid may not
                    // list the same UserId twice. The non-numeric case is handled by the else
                    // branch at the end.
                    case "TabellaParametriAlertProvvedimenti":
                    {
                        // util.isNumeric guards the Convert.ToInt32 below. Without it, non-numeric
                        // text would throw and show the exception text instead of the field
                        // message.
                        if (util.isNumeric(item["GGAttivaAvviso"].ToString().Trim()))
                        {
                            // Zero is the only numeric value this branch rejects.
                            if (Convert.ToInt32(item["GGAttivaAvviso"]) == 0)
                            {
                                message = "Valore non ammesso (0)";
                                focusname = "GGAttivaAvviso";
                                return false;
                            }
                            // The text "0" counts as no selection here, and focus is sent to the
                            // cboMotivoVariazione control.
                            if (item["IdMotivoVariazione"].ToString() == "0")
                            {
                                message = "Selezionare un motivo variazione";
                                focusname = "cboMotivoVariazione";
                                return false;
                            }
                            // The duplicate-user scan runs only when ModalitaForm is exactly
                            // "modifica". In any other mode the grid is not read, and DgvRighe
                            // does not need to be in the Hashtable.
                            if (item["ModalitaForm"].ToString() == "modifica")
                            {
                                String membro = "";
                                int indiceRiga = -1;
                                // The grid control itself is passed in the Hashtable. Each row's
                                // UserId and Utente cells are read, so both columns must exist and
                                // hold non-null values, or ToString throws into the catch.
                                DataGridView DgvRighe = (DataGridView)item["DgvRighe"];
                                // Compares every row with every other row, and the index test
                                // keeps a row from matching itself. Example: UserId values 5, 7, 5
                                // match at rows 0 and 2, and the message names the Utente of row
                                // 0, the first row of the pair reached. The work grows with the
                                // square of the row count.
                                foreach (DataGridViewRow row in DgvRighe.Rows )
                                {
                                    membro = row.Cells["UserId"].Value.ToString();
                                    indiceRiga = row.Index;
                                    foreach (DataGridViewRow irow in DgvRighe.Rows)
                                    {
                                        if (membro == irow.Cells["UserId"].Value.ToString() && indiceRiga != irow.Index)
                                        {
                                            message = "Attenzione!! L'utente " + row.Cells["Utente"].Value.ToString() + " è stato inserito in elenco più di una volta!";
                                            // focusname is left empty because the problem lies in
                                            // grid rows rather than in a single input field.
                                            focusname = "";
                                            return false;
                                        }
                                    }
                                }
                            }
                            message = "";
                            focusname = "";
                            return true;
                        }
                        else
                        {
                            // Reached when GGAttivaAvviso is blank or not numeric, since the whole
                            // branch above sits inside the isNumeric test.
                            message = "Campo mancante o non numerico";
                            focusname = "GGAttivaAvviso";
                            return false;
                        }
                    }
                    // TabellaParametriex818: a date range and a non-blank ultimocodiceassegnato,
                    // then the overlap query on the same table keyed by idParametri.
                    case "TabellaParametriex818":
                        {
                            if (!util.IsDate(item["datadecorrenza"].ToString()))
                            {
                                message = "Valorizzare correttamente il campo";
                                focusname = "datadecorrenza";
                                return false;
                            }
                            if (!util.IsDate(item["datatermine"].ToString()))
                            {
                                message = "Valorizzare correttamente il campo";
                                focusname = "datatermine";
                                return false;
                            }
                            if (Convert.ToDateTime(item["datadecorrenza"].ToString()) > Convert.ToDateTime(item["datatermine"].ToString()))
                            {
                                message = "Verificare l'intervallo di validità";
                                focusname = "datadecorrenza";
                                return false;
                            }
                            // Only blankness is tested, so "0" is accepted here, as the message
                            // itself invites for a first definition.
                            if (item["ultimocodiceassegnato"].ToString().Trim() == "")
                            {
                                message = "Valorizzare l'ultimo codice assegnato (0 per prima definizione) ";
                                focusname = "ultimocodiceassegnato";
                                return false;
                            }
                            DataTable dtbollo = _dataInterface.returnData("*", "TabellaParametriex818", "datatermine > '" +
                                                        util.normalize(item["datadecorrenza"].ToString(), "datetime") +
                                                        "' and idParametri <> " + Convert.ToInt32(item["mId"].ToString()), "");
                            if (dtbollo.Rows.Count > 0)
                            {
                                message = "Verificare l'intervallo di validità, periodo già presente in tabella";
                                focusname = "datadecorrenza";
                                return false;
                            }

                            message = "";
                            focusname = "";
                            return true;
                        }
                    // Instalment-plan header: anno and numerorate must not be the text "0", and
                    // the detail grid must hold exactly numerorate rows.
                    case "TabellaTestaRateizzazionePraticanti":
                        {
                            if (item["anno"].ToString() == "0")
                            {
                                message = "Valorizzare l'anno";
                                focusname = "anno";
                                return false;
                            }
                            if (item["numerorate"].ToString() == "0")
                            {
                                message = "Valorizzare il numero delle rate";
                                focusname = "numerorate";
                                return false;
                            }
                            // The detail grid's DataSource is cast straight to DataTable, so the
                            // grid must be bound directly to a DataTable; any other source type
                            // makes the cast throw into the catch.
                            DataTable dtdettaglio = (DataTable)((System.Windows.Forms.DataGridView)item[ "dataGridRighe"]).DataSource ;
                            // Counts every row of the bound table, including rows marked deleted
                            // but not yet accepted. Example: numerorate "3" fails with two detail
                            // rows and also with four. A non-integer numerorate throws in
                            // Convert.ToInt32.
                            if (dtdettaglio.Rows.Count != Convert.ToInt32(item["numerorate"].ToString()))
                            {
                                message = "Il numero delle rate non corrisponde al dettaglio delle scadenze";
                                focusname = "numerorate";
                                return false;
                            }
                            message = "";
                            focusname = "";
                            return true;
                        }
                    // Payment-reason table: code and description are required, tipologia 99 is
                    // refused, and capitolo must be E or U followed by nine numeric characters.
                    case "TabellaCausaliVer":
                    {
                        if (item["idcodicecausali"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il codice";
                            focusname = "idcodicecausali";
                            return false;
                        }
                        if (item["descrizione"].ToString().Trim() == "")
                        {
                            message = "Valorizzare la descrizione";
                            focusname = "descrizione";
                            return false;
                        }
                        // cbotipologia is the only key tested for null before use, so callers may
                        // leave it out; when it is absent the reserved-type check is skipped.
                        if (item["cbotipologia"] != null)
                        {
                            if (item["cbotipologia"].ToString().Trim() == "99")
                            {
                                message = "Tipologia riservata al sistema";
                                focusname = "cbotipologia";
                                return false;
                            }
                        }
                        // The length test must come before the Substring calls below, which need
                        // at least ten characters. The empty test gives the same message and is
                        // already covered by the length test.
                        if (item["capitolo"].ToString().Trim() == "" || item["capitolo"].ToString().Trim().Length < 10)
                        {
                            message = "Valorizzare il capitolo";
                            focusname = "capitolo";
                            return false;
                        }
                        // Characters 1 to 9 must be numeric according to util.isNumeric, and
                        // anything after the tenth character is not examined. Example:
                        // "E123456789" passes, while "EA23456789" fails here.
                        if ( !util.isNumeric( item[ "capitolo"].ToString().Trim().Substring(1, 9 ) ))
                        {
                            message = "Valorizzare correttamente: titolo, categoria, capitolo, articolo";
                            focusname = "capitolo";
                            return false;
                        }
                        // The first character must be an uppercase E or U, so a lowercase letter
                        // fails. Both operands of & are evaluated, and the length check above
                        // keeps both Substring calls in range.
                        if (item["capitolo"].ToString().Trim().Substring(0, 1)  != "E" & item["capitolo"].ToString().Trim().Substring(0, 1) != "U" )
                        {
                            message = "Valorizzare correttamente il mastro: E/U";
                            focusname = "capitolo";
                            return false;
                        }
                        // A record with compresidui "C" may not have seresiduocomecompetenza set
                        // to "1"; any other compresidui value lets that option through.
                        if (item["compresidui"].ToString() == "C" && item["seresiduocomecompetenza"].ToString() == "1" ) 
                        {
                            message = "Attenzione, l'opzione di contabilizzazione in conto competenza è attiva solo per i residui";
                            focusname = "seresiduocomecompetenza";
                            return false;
                        }
                        message = "";
                        focusname = "";
                        return true;
                    }
                    // Payment-form table: identifier and description are required. When
                    // bollogenerico is "S", the two stamp dates must also parse and form a range
                    // that is not inverted.
                    case "TipoFormePagamento":
                    {
                        if (item["idformepagamento"].ToString().Trim() == "")
                        {
                            message = "Valorizzare l'identificativo";
                            focusname = "idformepagamento";
                            return false;
                        }
                        if (item["descrizione"].ToString().Trim() == "")
                        {
                            message = "Valorizzare la descrizione";
                            focusname = "descrizione";
                            return false;
                        }
                        // Any value other than exactly "S" after Trim skips the date checks, so
                        // the two date keys are read only in that case.
                        if (item["bollogenerico"].ToString().Trim() == "S")
                        {
                            if (!util.IsDate(item["sebollodatadal"].ToString()))
                            {
                                message = "Valorizzare correttamente il campo";
                                focusname = "sebollodatadal";
                                return false;
                            }
                            if (!util.IsDate(item["sebollodataal"].ToString()))
                            {
                                message = "Valorizzare correttamente il campo";
                                focusname = "sebollodataal";
                                return false;
                            }
                            // Equal from and to dates pass; only a from date later than the to
                            // date fails.
                            if (Convert.ToDateTime(item["sebollodatadal"].ToString()) > Convert.ToDateTime(item["sebollodataal"].ToString()))
                            {
                                message = "Controllare l'intervallo";
                                focusname = "sebollodatadal";
                                return false;
                            }
                        }
                        message = "";
                        focusname = "";
                        return true;
                    }
                    // Simple lookup table where only the code and the description must be
                    // non-blank after Trim.
                    case "TipoDipendenzaCumuli":
                    {
                        if (item["codicedipendenza"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il codice";
                            focusname = "codicedipendenza";
                            return false;
                        }
                        if (item["descrizione"].ToString().Trim() == "")
                        {
                            message = "Valorizzare la descrizione";
                            focusname = "descrizione";
                            return false;
                        }
                        message = "";
                        focusname = "";
                        return true;
                    }
                    // Same two presence checks, on codiceattivita and descrizione.
                    case "TipoAttivita":
                    {
                        if (item["codiceattivita"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il codice";
                            focusname = "codiceattivita";
                            return false;
                        }
                        if (item["descrizione"].ToString().Trim() == "")
                        {
                            message = "Valorizzare la descrizione";
                            focusname = "descrizione";
                            return false;
                        }
                        message = "";
                        focusname = "";
                        return true;
                    }
                    // Address-type table: the code read from codiceindirizzo and the description
                    // must both be non-blank.
                    case "TipoIndirizzi":
                    {
                        if (item["codiceindirizzo"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il codice";
                            focusname = "codiceattivita";
                            return false;
                        }
                        if (item["descrizione"].ToString().Trim() == "")
                        {
                            message = "Valorizzare la descrizione";
                            focusname = "descrizione";
                            return false;
                        }
                        message = "";
                        focusname = "";
                        return true;
                    }
                    // Legal-position table: the position and description are required, then two
                    // matricola ranges (irange and iirange) must each be ordered and must not
                    // overlap. Last comes a guard against changing a stored range that already has
                    // matricole assigned.
                    case "TipoPosGiuridiche":
                    {
                        if (item["tipoposizionegiuridica"].ToString().Trim() == "")
                        {
                            message = "Valorizzare la posizione giuridica";
                            focusname = "tipoposizionegiuridica";
                            return false;
                        }
                        if (item["descrizione"].ToString().Trim() == "")
                        {
                            message = "Valorizzare la descrizione";
                            focusname = "descrizione";
                            return false;
                        }
                        // Each bound is parsed with Convert.ToInt32, so a blank or non-integer
                        // bound throws into the catch. A from value greater than its to value
                        // fails, and equal bounds form a one-number range that passes.
                        if (Convert.ToInt32(item["irangematricoleda"].ToString()) > Convert.ToInt32(item["irangematricolea"].ToString()))
                        {
                            message = "Intervallo errato";
                            focusname = "irangematricoleda";
                            return false;
                        }
                        if (Convert.ToInt32(item["iirangematricoleda"].ToString()) > Convert.ToInt32(item["iirangematricolea"].ToString()))
                        {
                            message = "Intervallo errato";
                            focusname = "iirangematricoleda";
                            return false;
                        }
                        // The second range must start after the first ends, unless
                        // iirangematricolea is 0, which turns the check off. Example: with a first
                        // range of 1–500, a second range of 400–900 fails because 400 ≤ 500,
                        // 501–900 passes, and 0–0 is skipped.
                        if (Convert.ToInt32(item["iirangematricoleda"].ToString()) <= Convert.ToInt32(item["irangematricolea"].ToString()) && Convert.ToInt32(item["iirangematricolea"].ToString()) != 0)
                        {
                            message = "Intervalli coincidenti";
                            focusname = "irangematricoleda";
                            return false;
                        }
                        // The _save keys hold the range as it was before editing. The check runs
                        // only when the stored first range started above 0 and either bound now
                        // differs. Example: a saved 1–500 edited to 1–450 triggers it, while a new
                        // range whose saved start is 0 does not.
                        if ((Convert.ToInt32(item["_saveirangeda"].ToString()) != Convert.ToInt32(item["irangematricoleda"].ToString()) ||
                           Convert.ToInt32(item["_saveirangea"].ToString()) != Convert.ToInt32(item["irangematricolea"].ToString())) &&
                           Convert.ToInt32(item["_saveirangeda"].ToString()) > 0)
                        {
                            // The seutilizzo flags pick which register table is searched for
                            // matricole inside the saved range. They are tested in the order
                            // esterni, albo, registro, so if several are "1", the last query
                            // replaces the earlier results.
                            DataTable dtverifica = null;
                            if (item["seutilizzoesterni"].ToString() == "1")
                            {
                                // The query counts records whose matricola lies in the saved
                                // range, not the new one, with both ends included.
                                dtverifica = _dataInterface.returnData("*", "DatiEsterni", "matricola>=  " + item["_saveirangeda"].ToString() + " and matricola<= " + item["_saveirangea"].ToString(), "");
                            }
                            if (item["seutilizzoalbo"].ToString() == "1")
                            {
                                dtverifica = _dataInterface.returnData("*", "DatiIscritto", "matricola>=  " + item["_saveirangeda"].ToString() + " and matricola<= " + item["_saveirangea"].ToString(), "");
                            }
                            if (item["seutilizzoregistro"].ToString() == "1")
                            {
                                dtverifica = _dataInterface.returnData("*", "DatiPraticante", "matricola>=  " + item["_saveirangeda"].ToString() + " and matricola<= " + item["_saveirangea"].ToString(), "");
                            }
                            // Any record found anywhere in the old range blocks the edit, even
                            // when the new bounds would still contain its matricola.
                            if (dtverifica.Rows.Count > 0)
                            {
                                message = "Attenzione, il primo range di matricole è già utilizzato per altre posizioni: non è possibile modificare i valori";
                                focusname = "irangematricoleda";
                                return false;
                            }
                        }
                        // Same guard for the second range, based on _saveiirangeda and
                        // _saveiirangea, and run only when the saved second start is above 0.
                        if ((Convert.ToInt32(item["_saveiirangeda"].ToString()) != Convert.ToInt32(item["iirangematricoleda"].ToString()) ||
                           Convert.ToInt32(item["_saveiirangea"].ToString()) != Convert.ToInt32(item["iirangematricolea"].ToString())) &&
                           Convert.ToInt32(item["_saveiirangeda"].ToString()) > 0)
                        {
                            DataTable dtverifica = null;
                            if (item["seutilizzoesterni"].ToString() == "1")
                            {
                                dtverifica = _dataInterface.returnData("*", "DatiEsterni", "matricola>=  " + item["_saveiirangeda"].ToString() + " and matricola<= " + item["_saveiirangea"].ToString(), "");
                            }
                            if (item["seutilizzoalbo"].ToString() == "1")
                            {
                                dtverifica = _dataInterface.returnData("*", "DatiIscritto", "matricola>=  " + item["_saveiirangeda"].ToString() + " and matricola<= " + item["_saveiirangea"].ToString(), "");
                            }
                            if (item["seutilizzoregistro"].ToString() == "1")
                            {
                                dtverifica = _dataInterface.returnData("*", "DatiPraticante", "matricola>=  " + item["_saveiirangeda"].ToString() + " and matricola<= " + item["_saveiirangea"].ToString(), "");
                            }
                            if (dtverifica.Rows.Count > 0)
                            {
                                message = "Attenzione, il secondo range di matricole è già utilizzato per altre posizioni: non è possibile modificare i valori";
                                focusname = "irangematricoleda";
                                return false;
                            }
                        }
                        message = "";
                        focusname = "";
                        return true;
                    }
                    // Professional-type table: identifier and description are required.
                    case "TipoProfessionista":
                    {
                        if (item["tipoprofessionista"].ToString().Trim() == "")
                        {
                            message = "Valorizzare l'identificativo";
                            focusname = "tipoprofessionista";
                            return false;
                        }
                        if (item["descrizione"].ToString().Trim() == "")
                        {
                            message = "Valorizzare la descrizione";
                            focusname = "descrizione";
                            return false;
                        }
                        message = "";
                        focusname = "";
                        return true;
                    }
                    // Word template table: both the template code and its path must be non-blank;
                    // this code does not check whether the path exists.
                    case "TabDefModelliWord":
                    {
                        if (item["codicemodello"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "codicemodello";
                            return false;
                        }
                        if (item["pathnamemodello"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "pathnamemodello";
                            return false;
                        }
                        message = "";
                        focusname = "";
                        return true;
                    }
                    // Exemption-reason table: id and description are required.
                    case "TipoMotEsoneri":
                    {
                        if (item["idmotivoesonero"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "idmotivoesonero";
                            return false;
                        }
                        if (item["descrizione"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "descrizione";
                            return false;
                        }
                        message = "";
                        focusname = "";
                        return true;
                    }
                    // Medal-withdrawal table: id and description are required.
                    case "TipoMotRitMedaglie":
                    {
                        if (item["idtiporitiro"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "idtiporitiro";
                            return false;
                        }
                        if (item["descrizione"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "descrizione";
                            return false;
                        }
                        message = "";
                        focusname = "";
                        return true;
                    }
                    // Suspension-reason table: id and description are required.
                    case "TipoMotSospPratic":
                    {
                        if (item["idmotivosospensione"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "idmotivosospensione";
                            return false;
                        }
                        if (item["descrizione"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "descrizione";
                            return false;
                        }
                        message = "";
                        focusname = "";
                        return true;
                    }
                    // Keys here start with capitals (IdMotivoIrregolarita, Descrizione). With a
                    // default Hashtable, lookups are case-sensitive, so the caller must store the
                    // keys with the same spelling.
                    case "TipoIrregEsami":
                    {
                        if (item["IdMotivoIrregolarita"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "IdMotivoIrregolarita";
                            return false;
                        }
                        if (item["Descrizione"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "Descrizione";
                            return false;
                        }
                        message = "";
                        focusname = "";
                        return true;
                    }
                    // Examination-institute table: name, address, CAP, comune, provincia and
                    // codice Belfiore are all required.
                    case "IstitutiEsamiPraticanti":
                    {
                        if (item["Denominazione"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "Denominazione";
                            return false;
                        }
                        if (item["DenominazioneIndirizzo"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "DenominazioneIndirizzo";
                            return false;
                        }
                        // Blank text and the exact text "00000" are rejected here. The next test
                        // then requires at least five characters after Trim, and longer or
                        // non-digit values are not rejected by this branch.
                        if (item["CAP"].ToString().Trim() == "" || item["CAP"].ToString() == "00000")
                        {
                            message = "Valorizzare il campo";
                            focusname = "CAP";
                            return false;
                        }
                        if (item["CAP"].ToString().Trim().Length < 5)
                        {
                            message = "Il CAP deve essere di 5 caratteri";
                            focusname = "CAP";
                            return false;
                        }
                        if (item["Comune"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "Comune";
                            return false;
                        }
                        if (item["Provincia"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "Provincia";
                            return false;
                        }
                        if (item["CodiceBelfiore"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "CodiceBelfiore";
                            return false;
                        }
                        message = "";
                        focusname = "";
                        return true;
                    }
                    // AnnoSessione must be neither "0" nor empty; comparing with false inverts the
                    // combined condition. The value is not trimmed first, so whitespace-only text
                    // is accepted.
                    case "TipoPosizioneEsamiPraticanti":
                    {
                        if ((item["AnnoSessione"].ToString() != "0" && item["AnnoSessione"].ToString() != "") == false)
                        {
                            message = "Valorizzare l'anno sessione";
                            focusname = "AnnoSessione";
                            return false;
                        }
                        if (item["Descrizione"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "Descrizione";
                            return false;
                        }
                        message = "";
                        focusname = "";
                        return true;
                    }
                    // Discharge-reason table: id and description are required.
                    case "TipoMotiviSgraDisc":
                    {
                        if (item["idmotivo"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "idmotivo";
                            return false;
                        }
                        if (item["descrizione"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "descrizione";
                            return false;
                        }
                        message = "";
                        focusname = "";
                        return true;
                    }
                    case "TipoEsitoSgraDisc":
                    {
                        if (item["idesito"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "idesito";
                            return false;
                        }
                        if (item["descrizione"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "descrizione";
                            return false;
                        }
                        message = "";
                        focusname = "";
                        return true;
                    }
                    // Sanction-reason table: id and description are required.
                    case "TipoMotivoSanzione":
                    {
                        if (item["idmotivosanzione"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "idmotivosanzione";
                            return false;
                        }
                        if (item["descrizione"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "descrizione";
                            return false;
                        }
                        message = "";
                        focusname = "";
                        return true;
                    }
                    // College table: id, sigla and description are required. Email and PEC may be
                    // left empty, but when given, each must contain an @ and a dot somewhere.
                    case "TabellaCollegi":
                    {
                        if (item["idcollegi"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "idcollegi";
                            return false;
                        }
                        if (item["sigla"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "sigla";
                            return false;
                        }
                        if (item["descrizione"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "descrizione";
                            return false;
                        }
                        if (item["email"].ToString().Trim() != "")
                        {
                            // LastIndexOf returns -1 only when the character is absent, and the
                            // two positions are not compared with each other. Example: "a@b" fails
                            // for lack of a dot, while "a.b@c" passes.
                            if (item["email"].ToString().LastIndexOf("@") == -1 || item["email"].ToString().LastIndexOf(".") == -1)
                            {
                                message = "Controllare il formato dell'indirizzo email";
                                focusname = "email";
                                return false;
                            }
                        }
                        if (item["pec"].ToString().Trim() != "")
                        {
                            if (item["pec"].ToString().LastIndexOf("@") == -1 || item["pec"].ToString().LastIndexOf(".") == -1)
                            {
                                message = "Controllare il formato dell'indirizzo PEC";
                                focusname = "pec";
                                return false;
                            }
                        }
                        message = "";
                        focusname = "";
                        return true;
                    }
                    // TipoTributo must be non-blank and at least four characters long after Trim;
                    // longer codes are not rejected here.
                    case "TipoTributo":
                    {
                        if (item["tipotributo"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "tipotributo";
                            return false;
                        }
                        if (item["tipotributo"].ToString().Trim().Length < 4)
                        {
                            message = "La lunghezza del tributo delle essere di 4 caratteri";
                            focusname = "tipotributo";
                            return false;
                        }
                        if (item["descrizione"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "descrizione";
                            return false;
                        }
                        message = "";
                        focusname = "";
                        return true;
                    }
                    // Cadastral-code table: catastale must be one non-numeric character followed
                    // by three numeric ones, comune and provincia are required, and the country
                    // fields must match whether the code is foreign (Z) or domestic.
                    case "Belfiore":
                    {
                        // The single | evaluates both sides, and the length test already covers
                        // the blank case. Four characters is the minimum that keeps Substring(1,
                        // 3) below in range.
                        if (item["catastale"].ToString().Trim() == "" | item["catastale"].ToString().Trim().Length < 4)
                        {
                            message = "Codice Catastale mancante o errato";
                            focusname = "catastale";
                            return false;
                        }
                        // Characters 1 to 3 must be numeric and character 0 must not be. Example:
                        // "A123" passes, while "1234" and "AB23" fail. Characters past the fourth
                        // are not checked.
                        if (! util.isNumeric(item["catastale"].ToString().Trim().Substring(1, 3)) || util.isNumeric(item["catastale"].ToString().Trim().Substring(0, 1)) )
                        {
                            message = "Codice Catastale mancante o errato";
                            focusname = "catastale";
                            return false;
                        }
                        if (item["comune"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "comune";
                            return false;
                        }
                        if (item["provincia"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo";
                            focusname = "provincia";
                            return false;
                        }
                        // Codes starting with Z, in either case, must have provincia EE. All other
                        // codes must have stato IT and statoesteso ITA, and every comparison uses
                        // ToUpper, so letter case does not matter.
                        if (item["catastale"].ToString().ToUpper ().Substring(0,1) != "Z")
                        {
                            if (item["stato"].ToString().ToUpper() != "IT")
                            {
                                message = "Valorizzare il campo con IT";
                                focusname = "stato";
                                return false;
                            }
                            if (item["statoesteso"].ToString().ToUpper() != "ITA")
                            {
                                message = "Valorizzare il campo con ITA";
                                focusname = "statoesteso";
                                return false;
                            }
                        }
                        else
                        {
                            if (item["provincia"].ToString().ToUpper() != "EE")
                            {
                                message = "Valorizzare il campo con EE (stato estero)";
                                focusname = "provincia";
                                return false;
                            }
                        }
                        message = "";
                        focusname = "";
                        return true;
                    }
                    // Tables without a branch pass unchecked, so a new table gets validation only
                    // once a matching case is added here.
                    default:
                    {
                        message = "";
                        focusname = "";
                        return true;
                    }
                }
            }
            catch (Exception er)
            {
                // Any exception becomes a validation failure whose message is the exception text:
                // a missing key, an unparsable number or date, a failed cast or a database error.
                // focusname is set to UserName in every such case, whatever field caused it.
                message = er.Message;
                focusname = "UserName";
                warning = false;
                return false;
            }
        }
    }
}
