/*
 * Loads, for a user id, each function's description and write-enabled flag into a Hashtable keyed
 * by the lower-cased, trimmed description. The table is static, so every instance's
 * FunctionForUser shares it, and each call to the constructor that takes a user id clears it
 * first.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;


namespace DataEntityThier
{
    public class SetLevelSecurityUserbyFunction
    {

        static Hashtable _functionForUser = new Hashtable();
        public Hashtable FunctionForUser
        {
            get { return _functionForUser; }
            set { _functionForUser = value; }

        }
        public SetLevelSecurityUserbyFunction(Guid userId)
        {
            DataInterface dataInterface = new DataInterface();
            DataTable td = new DataTable();

           _functionForUser.Clear();
            td = dataInterface.returnData
                        (
                            "Descrizione, AbilitatoScrittura"
                            ,
                            "LinkUserFunzioni INNER JOIN TabellaFunzioniProcedura ON LinkUserFunzioni.IdFunzione = TabellaFunzioniProcedura.IdFunzione",
                            "UserId = '" + userId.ToString() + "'",
                            ""
                        );

            // Add throws if two descriptions collide after lower-casing and trimming.
            foreach (DataRow dr_user in td.Rows)
                _functionForUser.Add(dr_user[0].ToString().ToLower().Trim(), Convert.ToBoolean(dr_user[1].ToString()));


        }

        public SetLevelSecurityUserbyFunction()
        {
        }
    }
}
