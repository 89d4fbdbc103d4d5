/*
 * Validates a Hashtable of form values, picking the rules by the "tabella" key, and reports the
 * first failed rule through the out parameters: a message and the name of the control to focus.
 * Tables without rules pass. Any exception, such as a missing key whose null value is converted
 * with ToString, becomes a false result that carries the exception's message.
 */
using System;
using System.Collections;

namespace DataEntityThier
{
    public partial class Tabelle : ITable
    {
        public Boolean controlloDatiTab(Hashtable item, out string message, out string focusname, out bool warning)
        {
            try
            {
                // Assigned before the switch so that every return inside the try has it set.
                warning = false;
                switch (item["tabella"].ToString())
                {
                    case "TabellaTestaRateizzazionePraticanti":
                        // This is a string comparison, so only exactly "0" fails: "0,00" or an
                        // empty value would pass.
                        if (item["importo"].ToString() == "0")
                        {
                            message = "Valorizzare l'importo della rata";
                            focusname = "importo";
                            return false;
                        }
                        break;
                    case "TabellaParametriAlertProvvedimenti":
                        if (item["UserId"].ToString() == "")
                        {
                            message = "Selezionare un utente";
                            focusname = "cboUtenti";
                            return false;
                        }
                        else
                        {
                            // At most one of the three flags may be "1". For example, Iscritti=1
                            // and Email=1 fails, and so do all three. Any value other than "1"
                            // counts as off.
                            if ((item["ckAlertIscritti"].ToString() == "1" && item["ckAlertEmail"].ToString() == "1") ||
                                (item["ckAlertIscritti"].ToString() == "1" && item["ckAlertWorkFlow"].ToString() == "1") ||
                                (item["ckAlertEmail"].ToString() == "1" && item["ckAlertWorkFlow"].ToString() == "1"))
                            {
                                message = "Si può attivare un solo alert";
                                // No single control is at fault, so there is no focus target.
                                focusname = "";
                                return false;
                            }
                        }
                        break;
                    
                    default:
                        break;
                }
                message = "";
                focusname = "";
                return true;
            }
            catch (Exception ef)
            {
                message = ef.Message;
                // Focus goes to "UserName" whichever table raised the exception.
                focusname = "UserName";
                warning = false;
                return false;
            }
        }
        #region membri di ITable non usati (come RicercaAnagrafica)
        public System.Data.DataRow query(string azioni, string where)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
