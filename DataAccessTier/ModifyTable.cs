/*
 * Runs a batch of inserts, deletes, updates and raw SQL statements described by an XML document
 * inside one SQL transaction, and logs each structured statement to LogOperazioni. Statements are
 * built as text from element attributes and run in document order. Keys generated by an insert are
 * remembered under the element's name so that later inserts can reuse them. The connection and
 * transaction live in static fields, so a lock-only call leaves them open and pending, and the
 * next call on any instance joins that transaction. Any failure rolls the whole batch back.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Linq;
using System.Collections.Generic;

namespace DataAccessTier
{
    public class ModifyTable
    {
        /// <summary>
        /// Shared by all instances; non-null while a call runs and between a lock-only call and the
        /// call that commits or rolls back.
        /// </summary>
        private static SqlTransaction transStatic = null;
        private static SqlConnection connStatic = null;
        public bool ModifyAction(XDocument xsql, Guid idUtente, bool onlyLock)
        {
            SqlConnection objConn = null;
            SqlTransaction trans = null;
            bool local = true;
            
            // Reuses the pending connection and transaction from an earlier lock-only call;
            // otherwise opens new ones and publishes them in the statics, which commit or failure
            // below clears.
            if (connStatic != null) { objConn = connStatic; trans = transStatic; }
            else 
            { 
                objConn = ConnectionManager.ActiveConnection;             
                objConn.Open();
                trans = objConn.BeginTransaction();           
                connStatic = objConn; 
                transStatic = trans; 
            }

            try
            {
                // The lock path neither commits nor closes: local becomes false only after Lock
                // succeeds, so finally leaves the connection open with the rows held for the next
                // call.
                if (onlyLock == true)
                {
                    LockEnvironment l = new LockEnvironment();
                    l.Lock(trans, objConn);                   
                    local = false;
                }
                else
                {
                    string commandE = "";
                    string sqlPars = "";
                    
                    //dizionari per gestire le code di transazioni
                    Dictionary<String, Guid> GuidPImplicite = new Dictionary<string, Guid>();
                    // Both maps are keyed by the generating element's name, e.g. table1, and
                    // filled only by inserts with auto="yes"; a second such insert under the same
                    // name makes Add throw and rolls the batch back.
                    Dictionary<String, Int32> Int32PImplicite = new Dictionary<string, Int32>();

                    // XDocument.Elements yields only the root element, so the root must be named
                    // row; among its child elements, only names starting with table are run, and a
                    // name shorter than five characters makes Substring throw.
                    foreach (XElement row in xsql.Elements("row").Elements())
                    {
                        if (row.Name.ToString().Substring(0, 5) == "table")
                        {                            
                            string table = row.Name.ToString();                       
                            string sql = "";
                            string action = row.Attribute("action").Value;

                            commandE = row.Attribute("action").Value + " ";

                            if (action == "insert")
                            {
                                commandE += "into ";
                                commandE += row.Attribute("name").Value + " ";
                                commandE += row.Attribute("values").Value + " ";
                                // With auto="yes" and a guid key, a new id is fetched from the
                                // server first and written as the first value in the list, and it
                                // is stored for later elements.
                                if (row.Attribute("auto").Value == "yes")
                                {
                                    if (row.Attribute("primarykeytype").Value == "guid")
                                    {
                                        sqlPars = "Select NewId()";
                                        SqlCommand comando = new SqlCommand(sqlPars, objConn);
                                        comando.Connection = objConn;
                                        comando.Transaction = trans;
                                        Guid idPK = new Guid(comando.ExecuteScalar().ToString());
                                        comando.Dispose();

                                        GuidPImplicite.Add(table, idPK);

                                        commandE = commandE + " values ('" + idPK.ToString() + "',";
                                    }
                                    else
                                        commandE += " values (";
                                }
                                else
                                    commandE += " values (";                                                                         
                            }

                            if (action == "delete")
                            {
                                commandE += "from ";
                                commandE += row.Attribute("name").Value + " ";            
                                sql = "where " + row.Attribute("primarykeyname").Value + " = "
                                            + returnType(row.Attribute("primarykeytype").Value) + row.Attribute("primarykeyvalue").Value + returnType(row.Attribute("primarykeytype").Value);
                                
                                // nkeyaggiuntive counts extra key columns numbered from 1, e.g. 2
                                // ANDs in primarykeyname1/primarykeytype1/primarykeyvalue1 and
                                // then the same attributes with suffix 2.
                                for (int i = 1; i <= Convert.ToInt32(row.Attribute("nkeyaggiuntive").Value); i++)
                                    sql = sql + " and "
                                            + row.Attribute("primarykeyname" + i.ToString()).Value + " = " 
                                            + returnType(row.Attribute("primarykeytype" + i.ToString()).Value) + row.Attribute("primarykeyvalue" + i.ToString()).Value + returnType(row.Attribute("primarykeytype" + i.ToString()).Value);                                
                            }

                            // The where clause is built first but held in sql and appended after
                            // the set list, giving e.g. "update T  set a = 'x' where Id = 5".
                            if (action == "update")
                            {                                
                                sql = "where " + row.Attribute("primarykeyname").Value + " = "
                                            + returnType(row.Attribute("primarykeytype").Value) + row.Attribute("primarykeyvalue").Value + returnType(row.Attribute("primarykeytype").Value);

                                for (int i = 1; i <= Convert.ToInt32(row.Attribute("nkeyaggiuntive").Value); i++)
                                    sql = sql + " and "
                                        + row.Attribute("primarykeyname" + i.ToString()).Value + " = "
                                        + returnType(row.Attribute("primarykeytype" + i.ToString()).Value) + row.Attribute("primarykeyvalue" + i.ToString()).Value + returnType(row.Attribute("primarykeytype" + i.ToString()).Value);

                                commandE += row.Attribute("name").Value + " ";
                                commandE += " set ";
                            }

                            // An empty action makes the element's value attribute the whole
                            // statement; children are ignored, no where clause is added and no log
                            // row is written.
                            if (action == "")
                                commandE = row.Attribute("value").Value;

                            // Descendants walks child elements at any depth; each adds one
                            // comma-terminated item, a value for insert or an itemname = value
                            // pair for update, and is ignored for delete.
                            foreach (XElement rrow in row.Descendants())
                            {
                                if (action == "insert")
                                {
                                    // "autogenerate" takes the key generated by the earlier insert
                                    // element named in the table attribute; an unknown type, or a
                                    // name not generated yet, aborts the batch with Chiave
                                    // invalida.
                                    if (rrow.Attribute("value").Value == "autogenerate")
                                    {
                                        switch (rrow.Attribute("type").Value)
                                        {
                                            case "guid":
                                                Guid valId = new Guid();
                                                if (GuidPImplicite.TryGetValue(rrow.Attribute("table").Value.ToString(), out valId))
                                                {
                                                    commandE = commandE + "'" + valId + "',";
                                                }
                                                else
                                                {
                                                    throw new Exception("Chiave invalida");
                                                }
                                                break;
                                            case "int32":
                                                Int32 val;
                                                if (Int32PImplicite.TryGetValue(rrow.Attribute("table").Value.ToString(), out val))
                                                {
                                                    commandE = commandE + val.ToString() + ",";
                                                }
                                                else
                                                {
                                                    throw new Exception("Chiave invalida");
                                                }
                                                break;
                                            default:
                                                throw new Exception("Chiave invalida");
                                        }


                                    }
                                    else
                                        commandE = commandE + returnType(rrow.Attribute("type").Value) + rrow.Attribute("value").Value + returnType(rrow.Attribute("type").Value) + ",";

                                }

                                if (action == "update")
                                    commandE = commandE + rrow.Attribute("itemname").Value + " = " + returnType(rrow.Attribute("type").Value) + rrow.Attribute("value").Value + returnType(rrow.Attribute("type").Value) + ",";
                            }

                            // Only the trailing comma is replaced: update gets a space before the
                            // where clause, and insert closes the list, e.g. " values ('id','x',"
                            // becomes " values ('id','x')".
                            if (commandE.Substring(commandE.Length - 1, 1) == ",")
                            {
                                if (action == "update")
                                    commandE = commandE.Substring(0, commandE.Length - 1) + " ";
                                if (action == "insert")
                                    commandE = commandE.Substring(0, commandE.Length - 1) + ")";
                            }

                            commandE = commandE + sql;

                            SqlCommand cmd = new SqlCommand(commandE, objConn);
                            cmd.Connection = objConn;
                            cmd.Transaction = trans;
                            cmd.ExecuteNonQuery();                       
                            cmd.Dispose();

                            // An int32 identity can only be read once the row exists, so
                            // @@identity is queried after the insert, unlike the guid key, which
                            // is fetched beforehand.
                            if (action == "insert")
                            {
                                if (row.Attribute("auto").Value == "yes")
                                {
                                    if (row.Attribute("primarykeytype").Value == "int32")
                                    {
                                        sqlPars = "Select @@identity";
                                        SqlCommand comando = new SqlCommand(sqlPars, objConn);
                                        comando.Connection = objConn;
                                        comando.Transaction = trans;
                                        Int32 idPK = Convert.ToInt32(comando.ExecuteScalar().ToString());
                                        comando.Dispose();

                                        Int32PImplicite.Add(table, idPK);                                        
                                    }
                                }
                            }

                            // The log row holds the user id, the local time in the sortable u
                            // format, the action's first letter (i, d or u) and the element's XML
                            // with apostrophes removed.
                            if (action != "") 
                            {
                                commandE = "Insert into LogOperazioni values(@idUtente, @dataOperazione, @azione, @riga)";

                                cmd = new SqlCommand(commandE, objConn);
                                cmd.Connection = objConn;
                                cmd.Transaction = trans;
                                cmd.Parameters.AddWithValue("@idUtente", idUtente.ToString());
                                cmd.Parameters.AddWithValue("@dataOperazione", String.Format("{0:u}", DateTime.Now));
                                cmd.Parameters.AddWithValue("@azione", action.Substring(0, 1));
                                cmd.Parameters.AddWithValue("@riga", row.ToString().Replace("'", ""));
                                cmd.ExecuteNonQuery();
                                cmd.Dispose();
                            }
                        }
                    }

                    trans.Commit();
                    connStatic = null; transStatic = null;
                }

            }
            catch (SqlException SqlEx)
            {
                // Rolls back the shared transaction, including a lock taken by an earlier call,
                // and clears the statics so the next call starts fresh.
                trans.Rollback();
                connStatic = null; transStatic = null;
                throw new Exception(SqlEx.Message);
            }
            catch (Exception ex)
            {
                trans.Rollback();
                connStatic = null; transStatic = null;
                throw new Exception(ex.Message);              
            }
            finally
            {
                // local is false only after a successful lock, so every other path closes the
                // connection, including a failure during the lock.
                if (local == true)
                    objConn.Close();
            }

            return true;
        }

        /// <summary>
        /// Returns the delimiter for a literal: a single quote for string, guid and system.guid,
        /// compared case-sensitively, and nothing otherwise, so for int32 a value of 5 is written
        /// as 5.
        /// </summary>
        private string returnType(string itemType)
        {
            if (itemType == "string" | itemType == "guid" | itemType == "system.guid") return "'"; else return "";
        }
    }
}
