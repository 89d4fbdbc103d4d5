/*
 * Reads from the database into a DataSet, either by calling a stored procedure or by building a
 * SELECT statement from the caller's text fragments. The method opens its own connection from
 * ConnectionManager and closes it in finally once the try is entered, and any error comes back as
 * a plain Exception that keeps only the message.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace DataAccessTier
{
    public class GetTable
    {

        public DataSet GetDatiTable(string itemName, string tableName, string whereCond, string orderBy)
        {
            SqlConnection objConn = ConnectionManager.ActiveConnection;
            objConn.Open();

            try
            {
                // The value "STORED" in orderBy switches modes: tableName then names the
                // procedure, while itemName lists parameter names and whereCond their values, both
                // comma-separated and paired by position, e.g. "@a,@b" with "1,2" adds @a=1 and
                // @b=2.
                if (orderBy == "STORED")
                {
                    DataSet UserInfo = new DataSet();

                    SqlCommand comando = new SqlCommand(tableName);

                    comando.CommandType = CommandType.StoredProcedure;
                    comando.Connection = objConn;

                    string[] pars = itemName.Split(',');
                    string[] vals = whereCond.Split(',');

                    // itemName "none" means no parameters are added; whereCond must split into at
                    // least as many parts as itemName, or the indexer throws.
                    if (itemName != "none")
                    {
                        for (int i = 0; i < pars.Length; i++)
                            comando.Parameters.AddWithValue(pars[i], vals[i]);
                    }

                    SqlDataAdapter UserValidateAdapter = new SqlDataAdapter(comando);
                    UserValidateAdapter.Fill(UserInfo);

                    return UserInfo;
                    
                }
                else
                {
                    string queryString = "";
                    DataSet UserInfo = new DataSet();

                    queryString = "Select " + itemName.Trim();
                    queryString = queryString + " From " + tableName.Trim();

                    if (!whereCond.Equals(null) & !whereCond.Equals(string.Empty))
                    {
                        queryString = queryString + " where " + whereCond.Trim();
                    }

                    if (!orderBy.Equals(null) & !orderBy.Equals(string.Empty))
                    {
                        queryString = queryString + " order by " + orderBy.Trim();
                    }

                    SqlDataAdapter UserValidateAdapter = new SqlDataAdapter(queryString, objConn);
                    UserValidateAdapter.Fill(UserInfo, tableName);

                    return UserInfo;
                }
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
