/*
 * Starts the desktop application. Main fills the static fields of Program, reads settings from the
 * application configuration file, loads per-machine display settings through LoadVideoInformation,
 * and then runs the login form. The static fields hold process-wide values that other forms read
 * and write after startup. LoadVideoInformation reads an XML file keyed by the machine name. When
 * that file or the machine entry cannot be used, it falls back to fixed defaults and records the
 * reason in ErrMessage.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Configuration;
using System.Xml;

namespace LanveVel
{
    static class Program
    {
        public const string applicationName = "GESTIONE ISCRITTI";
           
        public static frmMain Global_MdiForm;
        public static int childFormNumber;
        public static int annoAccesso;        
        public static DateTime dataSistemaAccesso;
        public static int DurataPraticantato;
        public static int ScadenzaRelazioni;

      #region applicationSettings
        static public string user;
        static public string userRoles;
        static public Guid idutente;
        static public string lastSelectedNode;
        static public string lastOpenedNodeInGrid;
        static public bool flgRichiestaSalvataggio;
        static public bool isService;
        static public string helpfile;
        static public string euroNumericFormat;
        static public string prefixTest;
        static public string computerName;
        static public bool resize;
        static public double font;
        static public int cpu;
        static public bool SalvatoCandidatoEsami;
			

		#endregion

        #region helpTopic
        /// <summary>
        /// The numeric values are used as help topic ids; for example, praticanti sends 1002 to
        /// Help.ShowHelp.
        /// </summary>
        public enum menuTopic { iscritti = 1001, praticanti = 1002, contabile = 1003, utenti = 1004, tabelle = 1005, anagrafica = 1006, stampe = 1007, esterni = 1008, professionisti = 1009, esattoriale = 1010, esercizi = 1011, medaglie = 1012, tributaria = 1013, rientripostali = 1014, anagraficanazionale = 1015, socprof = 1016}
        public enum formHelpArrayEnum { RipristinoPosGiurPraticanti = 1002 }
        public enum HelpForm { PrintVerificaDurataPraticantato = 1007 }
        public enum Contest { RIPRISTINO_ISCRIZIONE_PRATICANTE = 1002 }
        public enum helptopicClass { frmTabellaM = 1005 }
        #endregion

        #region entryPoint
        static public ExceptionsManager exceptionManager=new ExceptionsManager();
        /// <summary>
        /// Punto di ingresso principale dell'applicazione.
        /// </summary>

        [STAThread]
        static void Main()
        {
             childFormNumber = 0;
             lastSelectedNode = string.Empty;
             lastOpenedNodeInGrid = string.Empty;
             dataSistemaAccesso = DateTime.MinValue;
             annoAccesso = DateTime.Now.Year;
             user = string.Empty;
             flgRichiestaSalvataggio = false;
             isService = false;
             // If the EuroNumericFormat key is missing, the indexer returns null and this call
             // throws before any form is shown.
             euroNumericFormat = ConfigurationManager.AppSettings["EuroNumericFormat"].ToString();
             // A TestConnection.config file in the working directory switches the prefix to Test,
             // so the next lookup reads the TestHelpFile key instead of HelpFile.
             if (System.IO.File.Exists(Directory.GetCurrentDirectory() + "\\TestConnection.config")) prefixTest = "Test"; else prefixTest = "";

			 helpfile = ConfigurationManager.AppSettings[prefixTest+"HelpFile"].ToString();
             // Exceptions inside the constructor are caught there, so a bad or absent file only
             // leaves Resize false and Font 9.
             LoadVideoInformation config = new LoadVideoInformation(ConfigurationManager.AppSettings["FileVideoConfig"].ToString());
             computerName = config.ComputerName;
             resize = config.Resize;
             font = config.Font;
             // This is the pointer size in bits: 32 in a 32-bit process and 64 in a 64-bit one.
             cpu = IntPtr.Size * 8;                   

             Application.EnableVisualStyles();
             Application.SetCompatibleTextRenderingDefault(false);
             
             frmLogin loginForm = new frmLogin();
             // The login form is the form passed to Application.Run, so the application exits when
             // it closes.
             Application.Run(loginForm);
        }
        #endregion
    }

    class LoadVideoInformation {
        private string _computerName;
        private bool _resize;
        private double _font;
        private string _errMessage;
        //----------------------------------
        public string ComputerName { 
            get
            {
                return _computerName;
            }
            set
            {
                _computerName = value;
            }
        }
        public bool Resize {
            get {
                return _resize;
            }
            set
            {
                _resize = value;
            }
        }
        public double Font {
            get
            {
                return _font;
            }
            set
            {
                _font = value;
            }
        }
        public string ErrMessage {
            get
            {
                return _errMessage;
            }
            set
            {
                _errMessage = value;
            }
        }
        //---------------------------------
        public LoadVideoInformation(string pathConfig) {
            try
            {
                // ComputerName is set before any file access, so it is filled even when the
                // fallback defaults are used.
                _computerName = System.Environment.MachineName.Trim();
                bool flgOk = false;
                _errMessage = string.Empty;
                XmlDocument doc = new XmlDocument();
                // With no resolver, external references in the file, such as a DTD, are not
                // fetched.
                doc.XmlResolver = null;
                doc.Load(System.IO.File.OpenRead(pathConfig));            
                // This looks up a direct child of the document element named after this machine;
                // for example, a machine called PC01 matches a PC01 element under the root. If no
                // such element exists, root is null, the loop below throws, and the catch defaults
                // apply.
                XmlNode root = doc.DocumentElement.SelectSingleNode(System.Environment.MachineName.Trim());                
                foreach(XmlNode nodes in root){
                    _font = Convert.ToDouble(nodes.Attributes["font"].Value.ToString().ToLower().Trim());
                    _resize = Convert.ToBoolean(nodes.Attributes["resize"].Value.ToString().ToLower().Trim());
                    flgOk = true;
                }
                // This branch is reached when the machine element exists but has no children.
                if (!flgOk)
                {
                    _resize = false;
                    _font=9;
                    _errMessage = "File di configurazione grafica non trovato oppure computer non indentificato";
                }
            }
            catch(Exception ex){
                _resize = false;
                _font = 9;
                _errMessage = ex.Message+":" + "file di configurazione grafica non trovato oppure computer non indentificato";
            } 
        }

    }
}
