/*
 * Creates a new, unopened SqlConnection each time ActiveConnection is read, taking its connection
 * string from an XML config file next to the executing assembly.
 */
using System.IO;
using System.Reflection;
using System.Xml;
using System.Security.Cryptography;
using System.Data.SqlClient;

namespace DataAccessTier
{
    static class ConnectionManager
    {
        static internal SqlConnection ActiveConnection
        {
            get
            {
                SqlConnection conn;
                string connectionString = "";                  
                XmlDocument xmldoc = new XmlDocument();

                // TestConnection.config is looked for in the current directory but loaded from the
                // assembly directory; without it, a marker file under c:\temp selects
                // ConnectionNetBios.config over Connection.config.
                if (File.Exists(Directory.GetCurrentDirectory() + "\\TestConnection.config")) { xmldoc.Load(Path.GetDirectoryName(new System.Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath) + "\\TestConnection.config"); }
                else
                {
                    if (File.Exists("c:\\temp\\CalmevikSrvdomainNetBios.tiservice")) { xmldoc.Load(Path.GetDirectoryName(new System.Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath) + "\\ConnectionNetBios.config"); }
                    else { xmldoc.Load(Path.GetDirectoryName(new System.Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath) + "\\Connection.config"); }
                } 

                XmlNode root = xmldoc.DocumentElement.SelectSingleNode("connectionStrings");

                // Each child of connectionStrings overwrites the value, so the last one wins; with
                // no children the string stays empty.
                foreach (XmlNode node in root)
                {

                    connectionString = node.Attributes["connectionString"].Value.ToString();

                }
                conn = new SqlConnection(connectionString);
                return conn;

            }
        }
    }
}
