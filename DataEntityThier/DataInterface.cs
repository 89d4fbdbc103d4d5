using System;
using System.Data;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Configuration;
using System.Threading.Tasks;
using DataAccessTier;

namespace DataEntityThier
{
    public class DataInterface
    {
        DataTable dt;
        bool statusInsert;
        public DataInterface()
        {
        }
        /// <summary>
        /// ritorna true,oppure false se l'accesso non è valido.
        /// </summary>
        public bool isValidAccess(string u, string p, out Guid idutente, out string userRoles)
        {
            try
            {
                idutente = new Guid();
                userRoles = "";
                switch (ConfigurationManager.AppSettings["Utenti"])
                {
                    case "Service":
                        WcfServiceIscritti.Service1Client c = new WcfServiceIscritti.Service1Client();
                        // la chiamata al servizio su un thread del pool: sotto Mono, fatta dal thread della finestra, la
                        // risposta può restare in coda al contesto di sincronizzazione della finestra, che attende (timeout)
                        dt = Task.Run(() => c.GetDatiUser(u, p)).GetAwaiter().GetResult().Tables[0];
                        c.Close();
                        break;
                    default:
                        GetValidateUser getvalidateuser = new GetValidateUser();
                        dt = getvalidateuser.GetDatiUser(u, p).Tables[0];
                        break;
                }
                if (dt.Rows.Count == 0)
                {
                    return false;
                }
                foreach (DataRow rw in dt.Rows)
                {
                    idutente = new Guid(rw["UserId"].ToString());
                    userRoles = rw["LoweredRoleName"].ToString();
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " !", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                idutente = new Guid();
                userRoles = "";
                return false;
            }
        }
        /// <param name="itemName">è la stringa di caratteri in cui viene richiesto il cmapo da reperire</param>
        /// <param name="tableName">è il nome della tabella DB</param>
        /// <param name="whereCond">è la stringa di caratteri in cui viene richiesta la condizione da valutare</param>
        /// <param name="orderBy">è la stringa di caratteri con cui viene richiesta per cosa ordinare</param>
        /// <returns>Il metodo ritorna una datatable di valori non null</returns>
        public DataTable returnData(string itemName, string tableName, string whereCond, string orderBy)
        {
            try
            {
                switch (ConfigurationManager.AppSettings["ReturnAllTable"])
                {
                    case "Service":
                        WcfServiceIscritti.Service1Client c = new WcfServiceIscritti.Service1Client();
                        dt = Task.Run(() => c.GetTable(itemName, tableName, whereCond, orderBy)).GetAwaiter().GetResult().Tables[0];
                        c.Close();
                        break;
                    default:
                        GetTable gettable = new GetTable();
                        dt = gettable.GetDatiTable(itemName, tableName, whereCond, orderBy).Tables[0];
                        break;
                }
                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " !", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return null;
            }
        }
        public bool ModifyTable(XDocument xsql, Guid idutente, string entità)
        {
            try
            {
                switch (ConfigurationManager.AppSettings["entità"])
                {
                    case "Service":
                        WcfServiceIscritti.Service1Client c = new WcfServiceIscritti.Service1Client();
                        if (entità.Substring(0,4)=="LocX")
                            statusInsert = Task.Run(() => c.ModifyTable(xsql.ToString(), idutente,true)).GetAwaiter().GetResult();
                        else
                            statusInsert = Task.Run(() => c.ModifyTable(xsql.ToString(), idutente,false)).GetAwaiter().GetResult();
                        break;
                    default:
                        ModifyTable mtable = new ModifyTable();
                        if (entità.Substring(0, 4) == "LocX")
                            statusInsert = mtable.ModifyAction(xsql, idutente, true);
                        else
                            statusInsert = mtable.ModifyAction(xsql, idutente, false);
                        break;
                }
                return statusInsert;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " !", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }
    }
}
