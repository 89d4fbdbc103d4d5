/*
 * Checks a user name and password against the database and returns the matches in a DataSet table
 * named utenti, with one row per role the user holds, each row carrying that role's
 * LoweredRoleName.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace DataAccessTier
{
    public class GetValidateUser
    {
        public DataSet GetDatiUser(string username, string password)
        {
            SqlConnection objConn = ConnectionManager.ActiveConnection;

            // Open runs before the try, so a failure to open propagates unwrapped and skips the
            // finally.
            objConn.Open();

            try
            {
                string queryString = "";
                DataSet UserInfo = new DataSet();

             
                    // Only users with UtenteBloccato = 0 match, and the inner joins drop users
                    // with no role, so both cases return an empty table rather than an error.
                    queryString = "select utenti.*, roles.LoweredRoleName from utenti inner join UsersInRoles on UsersInRoles.UserId = utenti.UserId inner join Roles on Roles.RoleId = UsersInRoles.RoleId where userName = @userName and Password = @password and UtenteBloccato = 0";
                   SqlDataAdapter UserValidateAdapter = new SqlDataAdapter(queryString, objConn);
                   UserValidateAdapter.SelectCommand.Parameters.AddWithValue("@userName", username);
                   UserValidateAdapter.SelectCommand.Parameters.AddWithValue("@password", password);
                   UserValidateAdapter.Fill(UserInfo, "utenti");
                  
                return UserInfo;
            }
            catch (SqlException SqlEx)
            {
                throw new Exception(SqlEx.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                objConn.Close();
            }
        }
    }
}
