/*
 * When constructed, reads the server and database names from Connection.config next to the
 * executing assembly and exposes them as settable properties; unlike ConnectionManager, it never
 * consults the test or alternative config files.
 */
using System.IO;
using System.Reflection;
using System.Xml;

namespace DataAccessTier
{
    public class RetrieveInformationConnection
    {
        private string _serverName;
        private string _databaseName;

        public string ServerName
        {
            get { return _serverName; }
            set { _serverName = value; }
        }
        public string DataBaseName
        {
            get { return _databaseName; }
            set { _databaseName = value; }
        }

        public RetrieveInformationConnection()
        {
            this.RetrieveInformation();
        }

        public void RetrieveInformation()
        {

            XmlDocument xmldoc = new XmlDocument();
            xmldoc.Load(Path.GetDirectoryName(new System.Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath) + "\\Connection.config");

            XmlNode root = xmldoc.DocumentElement.SelectSingleNode("connectionStrings");
  
            // Each child of connectionStrings overwrites both properties, so the last entry wins;
            // a child without a Server or DataBase attribute gets null from the indexer, and
            // reading Value then throws.
            foreach (XmlNode node in root)
            {
                    this.ServerName = node.Attributes["Server"].Value.ToString();
                    this.DataBaseName = node.Attributes["DataBase"].Value.ToString();
            }
        }
    }
}
