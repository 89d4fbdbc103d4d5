/*
 * Sets Item to 'l' on every row of LockEnvironment inside the caller's transaction, so other
 * writers to those rows wait until the caller commits or rolls back.
 */
using System;
using System.Data.SqlClient;

namespace DataAccessTier
{
    class LockEnvironment
    {
        public bool Lock(SqlTransaction trans, SqlConnection Conn)
        {
            
            try
            {
                
                string commandString = "Update LockEnvironment set Item ='l'";
               
                SqlCommand command = new SqlCommand(commandString, Conn);
                command.Connection = Conn;
                command.Transaction = trans;

                command.ExecuteNonQuery();
             
                // Returns true whenever the update runs, even when the table has no rows.
                return true;
            }
            catch (SqlException SqlEx)
            {
                throw new Exception(SqlEx.Message);
                
            }
        }
    }
}
