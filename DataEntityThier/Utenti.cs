/*
 * Validates a user record held in a Hashtable of form values and turns it into XML action
 * documents for inserting, updating or deleting that user. It also supplies the select, from,
 * where and order parts of the grid query that lists users with their role. Each generator builds
 * an XDocument whose root "row" holds numbered "tableN" elements. Each of those names a table, an
 * action, its key, and the "itemvalue" children that carry column name, value and type. The
 * per-function permission rows come from the DataGridView stored in the Hashtable under
 * "dataGridAbilitazioni". A single UtilitiesSupport instance, kept for the object's lifetime,
 * formats values according to the type name passed with them.
 */
using DataAccessTier;
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using System.Windows.Forms;

namespace DataEntityThier
{
    /// <summary>
    /// Implements ITable for the Utenti table. Its validation and XML methods never let an
    /// exception escape: each catches it and reports failure through a false return plus an out
    /// message.
    /// </summary>
    public class Utenti : ITable
    {
        /// <summary>
        /// Shared helper reused by every generator. Each column value passes through normalize
        /// together with the same type name ("string" or "int32") that the itemvalue declares. Bit
        /// columns and dates skip it.
        /// </summary>
        UtilitiesSupport util = new UtilitiesSupport();
        #region routineSupporto
        /// <summary>
        /// Checks the mandatory fields in a fixed order and stops at the first failure. It returns
        /// false with a message and, in focusname, the key of the offending field, so the caller
        /// can move focus there. Only UserName, Password, Cognome, Nome and Email are checked; the
        /// other keys the generators read are not looked at here. warning is false on every path.
        /// </summary>
        public bool controlloDati(Hashtable item, out string message, out string focusname, out bool warning)
        {
            // A key missing from the Hashtable makes the indexer return null, so ToString throws a
            // NullReferenceException. That exception lands in the catch below rather than reaching
            // the caller.
            try
            {
                // Assigned before any check so the out parameter is set on every early return.
                warning = false;
                if (item["UserName"].ToString() == "")
                {
                    message = "Valorizzare il campo";
                    focusname = "UserName";
                    return false;
                }
                // The empty test comes before the length test, so an empty password gets the
                // generic message. For example, "" stops here, "abc" (length 3) stops at the next
                // test, and "abcdef" passes both.
                if (item["Password"].ToString() == "")
                {
                    message = "Valorizzare il campo";
                    focusname = "Password";
                    return false;
                }
                if (item["Password"].ToString().Length < 6)
                {
                    message = "La password deve contenere almeno 6 caratteri";
                    focusname = "Password";
                    return false;
                }
                if (item["Cognome"].ToString() == "")
                {
                    message = "Valorizzare il campo";
                    focusname = "Cognome";
                    return false;
                }
                if (item["Nome"].ToString() == "")
                {
                    message = "Valorizzare il campo";
                    focusname = "Nome";
                    return false;
                }
                if (item["Email"].ToString() == "")
                {
                    message = "Valorizzare il campo";
                    focusname = "Email";
                    return false;
                }
                // The only format rule is the presence of an "@" anywhere. For example, "a@"
                // passes, while "name.example" fails with focus on Email.
                if (!item["Email"].ToString().Contains("@"))
                {
                    message = "Valorizzare correttamente il campo";
                    focusname = "Email";
                    return false;
                }
                // Empty strings on success tell the caller there is nothing to show and no field
                // to focus.
                message = "";
                focusname = "";
                return true;
            }
            catch (Exception ex)
            {
                // Whatever field caused the exception, focus goes to UserName, the first field in
                // the check order.
                message = ex.Message;
                focusname = "UserName";
                warning = false;
                return false;
            }
        }

        /// <summary>
        /// Builds the insert document for a new user. table1 inserts into Utenti with a generated
        /// guid key (auto="yes"), and table2 inserts into UsersInRoles. Then one element per grid
        /// row inserts into LinkUserFunzioni. Elements after table1 use the value "autogenerate"
        /// with table="table1" for UserId, which ties them to the key produced for table1. On
        /// failure xsql is null and message holds the exception text.
        /// </summary>
        public bool generaXmlInsert(Hashtable item, out XDocument xsql, out string message)
        {
            try
            {
                // Element names table1 and table2 are fixed. Grid rows continue the numbering from
                // table3, so any new fixed table added here would need the loop offset below moved
                // as well.
                xsql = new XDocument(
                      new XElement("row",
                            new XElement("table1",
                                new XAttribute("name", "Utenti"),
                                new XAttribute("action", "insert"),
                                new XAttribute("primarykeyname", "UserId"),
                                new XAttribute("primarykeytype", "guid"),
                                new XAttribute("auto", "yes"),
                                new XAttribute("values", ""),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "UserName"),
                                    new XAttribute("value", util.normalize(item["UserName"].ToString(), "string")),
                                    new XAttribute("type", "string")
                                ),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "Password"),
                                    new XAttribute("value", util.normalize(item["Password"].ToString(), "string")),
                                    new XAttribute("type", "string")
                                ),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "Cognome"),
                                    new XAttribute("value", util.normalize(item["Cognome"].ToString(), "string")),
                                    new XAttribute("type", "string")
                                ),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "Nome"),
                                    new XAttribute("value", util.normalize(item["Nome"].ToString(), "string")),
                                    new XAttribute("type", "string")
                                ),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "Email"),
                                    new XAttribute("value", util.normalize(item["Email"].ToString(), "string")),
                                    new XAttribute("type", "string")
                                ),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "PasswordDomanda"),
                                    new XAttribute("value", util.normalize(item["PasswordDomanda"].ToString(), "string")),
                                    new XAttribute("type", "string")
                                ),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "PasswordRisposta"),
                                    new XAttribute("value", util.normalize(item["PasswordRisposta"].ToString(), "string")),
                                    new XAttribute("type", "string")
                                ),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "UtenteBloccato"),
                                    new XAttribute("value", item["UtenteBloccato"].ToString()),
                                    new XAttribute("type", "bit")
                                ),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "DataCreazione"),
                                    new XAttribute("value", DateTime.Now.ToString("yyyy-MM-dd")),
                                    new XAttribute("type", "string")
                                ),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "UltimaModificaPassword"),
                                    new XAttribute("value", DateTime.Now.ToString("yyyy-MM-dd")),
                                    new XAttribute("type", "string")
                                ),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "UltimoBloccoUtente"),
                                    new XAttribute("value", DateTime.Now.ToString("yyyy-MM-dd")),
                                    new XAttribute("type", "string")
                                ),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "SmtpHostEmail"),
                                    new XAttribute("value", util.normalize(item["SmtpHostEmail"].ToString(), "string")),
                                    new XAttribute("type", "string")
                                ),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "SmtpPortEmail"),
                                    new XAttribute("value", util.normalize(item["SmtpPortEmail"].ToString(), "int32")),
                                    new XAttribute("type", "int32")
                                ),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "SmtpSSLEmail"),
                                    new XAttribute("value", item["SmtpSSLEmail"].ToString()),
                                    new XAttribute("type", "bit")
                                ),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "SmtpUserNameEmail"),
                                    new XAttribute("value", util.normalize(item["SmtpUserNameEmail"].ToString(), "string")),
                                    new XAttribute("type", "string")
                                ),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "SmtpPasswordEmail"),
                                    new XAttribute("value", util.normalize(item["SmtpPasswordEmail"].ToString(), "string")),
                                    new XAttribute("type", "string")
                                ), new XElement("itemvalue",
                                    new XAttribute("itemname", "SmtpHostPEC"),
                                    new XAttribute("value", util.normalize(item["SmtpHostPEC"].ToString(), "string")),
                                    new XAttribute("type", "string")
                                ),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "SmtpPortPEC"),
                                    new XAttribute("value", util.normalize(item["SmtpPortPEC"].ToString(), "int32")),
                                    new XAttribute("type", "int32")
                                ),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "SmtpSSLPEC"),
                                    new XAttribute("value", item["SmtpSSLPEC"].ToString()),
                                    new XAttribute("type", "bit")
                                ),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "SmtpUserNamePEC"),
                                    new XAttribute("value", util.normalize(item["SmtpUserNamePEC"].ToString(), "string")),
                                    new XAttribute("type", "string")
                                ),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "SmtpPasswordPEC"),
                                    new XAttribute("value", util.normalize(item["SmtpPasswordPEC"].ToString(), "string")),
                                    new XAttribute("type", "string")
                                )
                            ),
                            new XElement("table2",
                                new XAttribute("name", "UsersInRoles"),
                                new XAttribute("action", "insert"),
                                new XAttribute("primarykeyname", "UserId"),
                                new XAttribute("primarykeytype", "guid"),
                                new XAttribute("auto", "none"),
                                new XAttribute("values", ""),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "UserId"),
                                    new XAttribute("value", "autogenerate"),
                                    new XAttribute("type", "guid"),
                                    new XAttribute("table", "table1"),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "RoleId"),
                                        new XAttribute("value", item["RoleId"].ToString().Trim()),
                                        new XAttribute("type", "guid")
                                    )
                                )
                            )
                        )
                    );
                // Root element that the per-row LinkUserFunzioni elements are appended to, after
                // table1 and table2.
                XElement gennodo = xsql.Element("row");
                // The Hashtable carries the grid control itself. If the value is not a
                // DataGridView the cast throws, and the method returns false through the catch.
                DataGridView dg = (DataGridView)item["dataGridAbilitazioni"];
                foreach (DataGridViewRow dr in dg.Rows)
                {
                    // The suffix is 3 plus the grid row index: row 0 becomes table3 and row 4
                    // becomes table7. Names therefore stay unique and follow table2. Each element
                    // inserts into LinkUserFunzioni with its own int32 key generated (auto="yes").
                    gennodo.Add(new XElement("table" + (3 + dr.Index).ToString(),
                                        new XAttribute("name", "LinkUserFunzioni"),
                                        new XAttribute("action", "insert"),
                                        new XAttribute("primarykeyname", "IdLinkFunzioni"),
                                        new XAttribute("primarykeytype", "int32"),
                                        new XAttribute("auto", "yes"),
                                        new XAttribute("values", "")
                                  )
                                );
                    // Looks the new element up by its name. Because each suffix is unique within
                    // "row", this returns the element just added.
                    XElement genelm = xsql.Element("row").Element("table" + (3 + dr.Index).ToString());
                    // Each permission row carries the function id from the grid and the user id
                    // taken from table1. It also carries the write flag, converted with
                    // Convert.ToInt32, so a boolean cell value of true becomes 1 and false becomes
                    // 0.
                    genelm.Add(
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "IdFunzione"),
                                        new XAttribute("value", util.normalize(dr.Cells["IdFunzione"].Value.ToString(), "int32")),
                                        new XAttribute("type", "int32")
                                    ),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "UserId"),
                                        new XAttribute("value", "autogenerate"),
                                        new XAttribute("type", "guid"),
                                        new XAttribute("table", "table1")
                                    ),
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "AbilitatoScrittura"),
                                        new XAttribute("value", util.normalize(Convert.ToInt32(dr.Cells["AbilitatoScrittura"].Value).ToString(), "int32")),
                                        new XAttribute("type", "int32")
                                    )
                              );
                }
                // Reached only after every grid row has been turned into an element.
                message = "";
                return true;
            }
            catch (Exception ex)
            {
                // Any exception while reading the Hashtable or grid discards the partly built
                // document: xsql is null, so callers must test the return value before using it.
                message = ex.Message;
                xsql = null;
                return false;
            }
        }
        #region soloAdmin
        /// <summary>
        /// Builds the update document for an existing user whose guid is in item["mUserId"]. dr is
        /// the row as currently stored; it is read only to decide whether the block date and the
        /// password-change date must also be written. The Utenti and UsersInRoles elements carry
        /// nkeyaggiuntive "0" and a single key. Each LinkUserFunzioni element carries "1" and a
        /// second key triple (primarykeyname1, value1, type1).
        /// </summary>
        public bool generaXmlUpdate(Hashtable item, DataRow dr, out XDocument xsql, out string message)
        {
            try
            {
                // Unlike the insert, no creation date is written. UltimoBloccoUtente and
                // UltimaModificaPassword are appended to table1 below only when their conditions
                // hold, so otherwise the stored dates are left out of the update.
                xsql = new XDocument(
                      new XElement("row",
                            new XElement("table1",
                                new XAttribute("name", "Utenti"),
                                new XAttribute("action", "update"),
                                new XAttribute("nkeyaggiuntive", "0"),
                                new XAttribute("primarykeyname", "UserId"),
                                new XAttribute("primarykeyvalue", item["mUserId"].ToString()),
                                new XAttribute("primarykeytype", "guid"),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "UserName"),
                                    new XAttribute("value", util.normalize(item["UserName"].ToString(), "string")),
                                    new XAttribute("type", "string")
                                ),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "Password"),
                                    new XAttribute("value", util.normalize(item["Password"].ToString(), "string")),
                                    new XAttribute("type", "string")
                                ),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "Cognome"),
                                    new XAttribute("value", util.normalize(item["Cognome"].ToString(), "string")),
                                    new XAttribute("type", "string")
                                ),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "Nome"),
                                    new XAttribute("value", util.normalize(item["Nome"].ToString(), "string")),
                                    new XAttribute("type", "string")
                                ),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "Email"),
                                    new XAttribute("value", util.normalize(item["Email"].ToString(), "string")),
                                    new XAttribute("type", "string")
                                ),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "PasswordDomanda"),
                                    new XAttribute("value", util.normalize(item["PasswordDomanda"].ToString(), "string")),
                                    new XAttribute("type", "string")
                                ),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "PasswordRisposta"),
                                    new XAttribute("value", util.normalize(item["PasswordRisposta"].ToString(), "string")),
                                    new XAttribute("type", "string")
                                ),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "UtenteBloccato"),
                                    new XAttribute("value", item["UtenteBloccato"].ToString()),
                                    new XAttribute("type", "bit")
                                ),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "SmtpHostEmail"),
                                    new XAttribute("value", util.normalize(item["SmtpHostEmail"].ToString(), "string")),
                                    new XAttribute("type", "string")
                                ),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "SmtpPortEmail"),
                                    new XAttribute("value", util.normalize(item["SmtpPortEmail"].ToString(), "int32")),
                                    new XAttribute("type", "int32")
                                ),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "SmtpSSLEmail"),
                                    new XAttribute("value", item["SmtpSSLEmail"].ToString()),
                                    new XAttribute("type", "bit")
                                ),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "SmtpUserNameEmail"),
                                    new XAttribute("value", util.normalize(item["SmtpUserNameEmail"].ToString(), "string")),
                                    new XAttribute("type", "string")
                                ),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "SmtpPasswordEmail"),
                                    new XAttribute("value", util.normalize(item["SmtpPasswordEmail"].ToString(), "string")),
                                    new XAttribute("type", "string")
                                ), new XElement("itemvalue",
                                    new XAttribute("itemname", "SmtpHostPEC"),
                                    new XAttribute("value", util.normalize(item["SmtpHostPEC"].ToString(), "string")),
                                    new XAttribute("type", "string")
                                ),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "SmtpPortPEC"),
                                    new XAttribute("value", util.normalize(item["SmtpPortPEC"].ToString(), "int32")),
                                    new XAttribute("type", "int32")
                                ),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "SmtpSSLPEC"),
                                    new XAttribute("value", item["SmtpSSLPEC"].ToString()),
                                    new XAttribute("type", "bit")
                                ),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "SmtpUserNamePEC"),
                                    new XAttribute("value", util.normalize(item["SmtpUserNamePEC"].ToString(), "string")),
                                    new XAttribute("type", "string")
                                ),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "SmtpPasswordPEC"),
                                    new XAttribute("value", util.normalize(item["SmtpPasswordPEC"].ToString(), "string")),
                                    new XAttribute("type", "string")
                                )
                            ),
                            new XElement("table2",
                                new XAttribute("name", "UsersInRoles"),
                                new XAttribute("action", "update"),
                                new XAttribute("nkeyaggiuntive", "0"),
                                new XAttribute("primarykeyname", "UserId"),
                                new XAttribute("primarykeyvalue", item["mUserId"].ToString()),
                                new XAttribute("primarykeytype", "guid"),
                                new XElement("itemvalue",
                                    new XAttribute("itemname", "RoleId"),
                                    new XAttribute("value", item["RoleId"].ToString().Trim()),
                                    new XAttribute("type", "guid")
                                )
                            )
                        )
                    );
                // Appends today's block date only when the user goes from unblocked to blocked.
                // For example, stored False with form "1" adds the date, while stored True with
                // form "1" adds nothing. The stored value must be text that Convert.ToBoolean
                // accepts, such as "True" or "False". Otherwise it throws and the method returns
                // false. The non-short-circuit & evaluates both sides every time.
                if (!Convert.ToBoolean(dr["UtenteBloccato"].ToString()) & item["UtenteBloccato"].ToString() == "1")
                {
                    XElement gennodo = xsql.Element("row").Element("table1");
                    gennodo.Add(
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "UltimoBloccoUtente"),
                                        new XAttribute("value", DateTime.Now.ToString("yyyy-MM-dd")),
                                        new XAttribute("type", "string")
                                    )
                              );
                }
                // Both sides are trimmed before comparing, so " abc" and "abc" count as unchanged
                // and no new password-change date is written. Any other difference stamps today's
                // date in yyyy-MM-dd.
                if (item["Password"].ToString().Trim() != dr["Password"].ToString().Trim())
                {
                    XElement gennodo = xsql.Element("row").Element("table1");
                    gennodo.Add(
                                    new XElement("itemvalue",
                                        new XAttribute("itemname", "UltimaModificaPassword"),
                                        new XAttribute("value", DateTime.Now.ToString("yyyy-MM-dd")),
                                        new XAttribute("type", "string")
                                    )
                              );
                }
                // Per-function permission updates are appended to the root after table1 and
                // table2, numbered from table3 by grid row index as in the insert.
                XElement genelm = xsql.Element("row");
                DataGridView dg = (DataGridView)item["dataGridAbilitazioni"];
                foreach (DataGridViewRow dr1 in dg.Rows)
                {
                    // Each element targets the LinkUserFunzioni row identified by two keys:
                    // IdFunzione from the grid row and UserId from item["mUserId"]. That pairing
                    // is why nkeyaggiuntive is "1" here.
                    genelm.Add(new XElement("table" + (3 + dr1.Index).ToString(),
                                        new XAttribute("name", "LinkUserFunzioni"),
                                        new XAttribute("action", "update"),
                                        new XAttribute("nkeyaggiuntive", "1"),
                                        new XAttribute("primarykeyname", "IdFunzione"),
                                        new XAttribute("primarykeyvalue", util.normalize(dr1.Cells["IdFunzione"].Value.ToString(), "int32")),
                                        new XAttribute("primarykeytype", "guid"),
                                        new XAttribute("primarykeyname1", "UserId"),
                                        new XAttribute("primarykeyvalue1", item["mUserId"].ToString()),
                                        new XAttribute("primarykeytype1", "guid")
                                  )
                                );

                    // Only the write flag is updated for each function. The function id and user
                    // id appear solely as keys, and a boolean cell converts to 1 or 0 as in the
                    // insert.
                    XElement genelmutenti = xsql.Element("row").Element("table" + (3 + dr1.Index).ToString());
                    genelmutenti.Add(
                                        new XElement("itemvalue",
                                            new XAttribute("itemname", "AbilitatoScrittura"),
                                            new XAttribute("value", util.normalize(Convert.ToInt32(dr1.Cells["AbilitatoScrittura"].Value).ToString(), "int32")),
                                            new XAttribute("type", "int32")
                                        )
                                  );
                }
                // Success leaves message empty and xsql holding the full update document.
                message = "";
                return true;
            }
            catch (Exception ex)
            {
                // As in the insert, any exception nulls the document and returns its message.
                message = ex.Message;
                xsql = null;
                return false;
            }
        }
        #endregion
        /// <summary>
        /// Builds the delete document for the user whose guid is in item["mUserId"]. It has three
        /// elements, each keyed only by UserId: LinkUserFunzioni, then UsersInRoles, then Utenti
        /// last. The tables that reference the user thus come before the Utenti row itself. No grid
        /// is read, so every permission row of the user is covered by the single UserId key.
        /// </summary>
        public bool generaXmlDelete(Hashtable item, out XDocument xsql, out string message)
        {
            try
            {
                // Set before building so the out parameter is already assigned on the success
                // path.
                message = "";
                // The key value is passed as the raw Hashtable object rather than a string.
                // XAttribute converts it to text, and a null value makes the constructor throw,
                // which the catch turns into a false return.
                xsql = new XDocument(
                      new XElement("row",
                            new XElement("table1",
                                new XAttribute("name", "LinkUserFunzioni"),
                                new XAttribute("action", "delete"),
                                new XAttribute("nkeyaggiuntive", "0"),
                                new XAttribute("primarykeyname", "UserId"),
                                new XAttribute("primarykeytype", "guid"),
                                new XAttribute("primarykeyvalue", item["mUserId"])
                             ),
                             new XElement("table2",
                                new XAttribute("name", "UsersInRoles"),
                                new XAttribute("action", "delete"),
                                new XAttribute("nkeyaggiuntive", "0"),
                                new XAttribute("primarykeyname", "UserId"),
                                new XAttribute("primarykeytype", "guid"),
                                new XAttribute("primarykeyvalue", item["mUserId"])
                             ),
                            new XElement("table3",
                                new XAttribute("name", "Utenti"),
                                new XAttribute("action", "delete"),
                                new XAttribute("nkeyaggiuntive", "0"),
                                new XAttribute("primarykeyname", "UserId"),
                                new XAttribute("primarykeytype", "guid"),
                                new XAttribute("primarykeyvalue", item["mUserId"])
                             )
                        )
                    );
                // All three elements share the same key value, so one user id removes the user
                // from all three tables.
                return true;
            }
            catch (Exception ex)
            {
                // The exception text is returned and xsql is null, so no partial delete document
                // reaches the caller.
                message = ex.Message;
                xsql = null;
                return false;
            }
        }
        #endregion
        /// <summary>
        /// Returns the pieces of the grid query that lists users. The select list replaces the
        /// stored password with the literal '*', so the grid shows no password, and the three dates
        /// pass through dbo.CNV_DATA_NORMAL. The inner joins leave out users with no UsersInRoles
        /// or Roles row and list a user once per role row. whereCond and orderBy are returned
        /// empty.
        /// </summary>
        public generaQuery generaQueryGrid(String tabella)
        {
            return new generaQuery
            {
                itemName = @"Utenti.[UserId],[UserName],'*' as [Password],[Cognome],[Nome], LoweredRoleName as Ruolo,[Email],[PasswordDomanda] as PasswordDomanda,[PasswordRisposta] as PasswordRisposta,[UtenteBloccato],dbo.CNV_DATA_NORMAL([DataCreazione]) as DataCreazione,dbo.CNV_DATA_NORMAL([UltimaModificaPassword]) as UltimaModificaPassword,dbo.CNV_DATA_NORMAL([UltimoBloccoUtente]) as UltimoBloccoUtente ",
                tableName = @"Utenti inner join UsersInRoles on UsersInRoles.UserId = Utenti.UserId inner Join Roles on Roles.RoleId = UsersInRoles.RoleId",
                whereCond = "",
                orderBy = ""
            };
        }

        public bool controlloDatiTab(Hashtable item, out string message, out string focuname, out bool warning)
        {
            throw new NotImplementedException();
        }

        public DataRow query(string azioni, string where)
        {
            throw new NotImplementedException();
        }
    }
}
