/*
 * Sends email or certified (PEC) mail with attachments by passing every message field to a remote
 * service client, after loading a user's outgoing mail settings from a database. GetEmailSettings
 * reads one user row, fills the private settings fields for either the plain SMTP or the PEC
 * account, and checks them. Callers can read those values through the read-only properties and
 * pass them to SendEmail or SendEmailAllegatiMultipli. Each send method returns "OK" or the caught
 * exception's message, and disposes the shared client afterwards whether the call succeeded or
 * failed.
 */
using System;
using System.Net.Mail;
using System.Collections.Generic;
using DataEntityThier.ServizioProtocollo;
using System.Net;
using System.Linq;
using System.IO;
using System.Windows.Forms;
 
namespace DataEntityThier
{
    public class Email
    {
		/// <summary>
		/// Set only by GetEmailSettings; a key that matches neither case leaves them as they were.
		/// </summary>
		private string _host;
		private string _port;
		private string _userName;
		private string _password;
		private bool _ssl;
		private string _emailUtente;
        public string Host
        {
            get { return _host; }
        }
		public string Port
		{
			get{return _port;}
		}
		public string UserName
		{
			get{return _userName;}
		}
		public string Password
		{
			get{return _password;}
		}
		public bool Ssl
		{
			get{return _ssl;}
		}
		public string EmailUtente
		{
			get{return _emailUtente;}
		}

		/// <summary>
		/// One client per instance, shared by both send methods; its address is set in the
		/// constructor.
		/// </summary>
		ServizioProtocollo.ServizioProtocollo serv = new ServizioProtocollo.ServizioProtocollo();
        DataInterface _dataInterface = new DataInterface();

        public Email(string ServerWCF)
		{
            // The URL is lowercased before replacing, so any "localhost" in it, whatever its case,
            // becomes the given server name.
            serv.Url = serv.Url.ToLower().Replace("localhost", ServerWCF);
			// The value is in milliseconds, 1,000,000 being about 16.7 minutes, so long sends with
			// attachments are not cut off.
			serv.Timeout = 1000000;
        }

        public void GetEmailSettings(Guid idUtente, string chiave)
        {
            try
            {
                // Only the first matching row is used; if none matches, Rows[0] throws and the
                // catch below reports it with the settings prefix.
                System.Data.DataTable rowUtente = _dataInterface.returnData("*", "Utenti", "UserId = '" + idUtente + "'", "");
                System.Data.DataRow utente = rowUtente.Rows[0];

                // The key is matched without regard to case; "smtppec" leaves _emailUtente
                // untouched.
                switch (chiave.ToLower())
                {
                    case "smtp":

                        #region Smtp
                        _emailUtente = utente["Email"].ToString().Trim();
                        _host = utente["SmtpHostEmail"].ToString().Trim();
                        _port = utente["SmtpPortEmail"].ToString();
                        _userName = utente["SmtpUserNameEmail"].ToString().Trim();
                        _password = utente["SmtpPasswordEmail"].ToString().Trim();
                        _ssl = Convert.ToBoolean(utente["SmtpSSLEmail"]);
                        #endregion
                        break;
                    case "smtppec":
                        #region smtp PEC
                        _host = utente["SmtpHostPEC"].ToString().Trim();
                        _port = utente["SmtpPortPEC"].ToString();
                        _userName = utente["SmtpUserNamePEC"].ToString().Trim();
                        _password = utente["SmtpPasswordPEC"].ToString().Trim();
                        _ssl = Convert.ToBoolean(utente["SmtpSSLPEC"]);
                        #endregion
                        break;
                }

                switch (chiave.ToLower())
                {
                    case "smtp":
                        // The plain account needs a sender address containing "@" and a non-empty
                        // user name.
                        if (_emailUtente.IndexOf("@") == -1)
                            throw new Exception("Email utente non trovata");
                        if(_userName == "") throw new Exception("Username non trovato");
                        break;
                    case "smtppec":
                        // For PEC the user name itself must look like an address.
                        if (_userName.IndexOf("@") == -1)
                            throw new Exception("Username non trovato");
                        break;
                }

                if (_host == "") throw new Exception("host non trovato");
                // Port is kept as text, so only a stored value of exactly 0 is rejected here.
                if (_port == "0") throw new Exception("porta non trovata");
                if (_password == "") throw new Exception("password non trovata");
            }
            catch (Exception ex)
            {
                // Every failure, including missing columns or a bad boolean, is rethrown with one
                // shared prefix, and only the inner message is kept.
                throw new Exception("Errore nella lettura parametri per impostazioni Email o PEC:" + Environment.NewLine + ex.Message);
            }
        }

        public string SendEmail(string UserName, string Password, string ServerUscita, int NumPorta, bool SSL, string NomeMitt, string IndMitt,
            string IndDest, string Oggetto, string Messaggio, string CC, string pathFileAllegato, string fileRenamedAllegato, string newDrivePathFileAllegato)
        {
            try
            {
				serv.Credentials = CredentialCache.DefaultCredentials;

                if (newDrivePathFileAllegato != "")
                {
                    // Swaps the drive root, for example "C:\docs\a.pdf" with root "C:\" and "Z:\"
                    // gives "Z:\docs\a.pdf"; Replace changes every occurrence of the root text in
                    // the path.
                    pathFileAllegato = pathFileAllegato.Replace(Path.GetPathRoot(pathFileAllegato), newDrivePathFileAllegato);
                }

                List<string> listDocumentPath = new List<string>();
                List<string> listDocumentFileName = new List<string>();
                listDocumentPath.Add(pathFileAllegato);
                listDocumentFileName.Add(fileRenamedAllegato);

                // The port travels as text and SSL as "1" or "0"; the attachment path and its
                // renamed file name sit at the same index of their arrays.
                serv.SendEmailOrPEC(UserName, Password, ServerUscita, NumPorta.ToString(), SSL ? "1" : "0", NomeMitt, IndMitt,
                IndDest, Oggetto, Messaggio, CC, listDocumentPath.ToArray(), listDocumentFileName.ToArray());

                return "OK";

            }
            catch (Exception ex)
            {
                return ex.Message;
            }
			finally
			{
				// The client is disposed after every send, so a second send on the same instance
				// reuses a disposed client.
				serv.Dispose();
			}
        }
		
		public string SendEmailAllegatiMultipli(string UserName, string Password, string ServerUscita, int NumPorta, bool SSL, string NomeMitt, string IndMitt,
			string IndDest, string Oggetto, string Messaggio, string CC, List<string> listPathFileAllegato, List<string> listFileRenamedAllegato, string newDrivePathFileAllegato)
		{
			try
			{
				serv.Credentials = CredentialCache.DefaultCredentials;
                
                for (int i = 0; i <= listPathFileAllegato.Count() - 1; i++)
                {
                    if (newDrivePathFileAllegato != "")
                    {
                        // The remap writes back into the caller's list, so the caller sees the
                        // changed paths after the call.
                        listPathFileAllegato[i] = listPathFileAllegato[i].Replace(Path.GetPathRoot(listPathFileAllegato[i]), newDrivePathFileAllegato);
                    }
                }

                // The renamed-name list is passed as given, so it must line up index by index with
                // the path list.
                serv.SendEmailOrPEC(UserName, Password, ServerUscita, NumPorta.ToString(), SSL ? "1" : "0", NomeMitt, IndMitt,
                IndDest, Oggetto, Messaggio, CC, listPathFileAllegato.ToArray(), listFileRenamedAllegato.ToArray());
					
				return "OK";
				
			}
			catch(Exception ex)
			{
			    return ex.Message;
			}
			finally
			{
				serv.Dispose();
			}
		}
    }
}
