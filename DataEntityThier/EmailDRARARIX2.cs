using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace DataEntityThier
{
    /// <summary>
    /// E-mail and PEC through the workflow service (ServizioWorkFlow) of the current protocol
    /// register. The user's SMTP/PEC settings (GetEmailSettings, Host, Port, UserName, Password,
    /// Ssl, EmailUtente) are read from table Utenti exactly as Email does, so they are inherited.
    /// </summary>
    public class EmailDRARARIX2 : Email
    {
        ServizioWorkFlow.ServizioWorkFlow servWF = new ServizioWorkFlow.ServizioWorkFlow();

        public EmailDRARARIX2(string ServerWCF) : base(ServerWCF)
        {
            // As in Email: "localhost" in the lower-cased URL of the settings becomes ServerWCF.
            servWF.Url = servWF.Url.ToLower().Replace("localhost", ServerWCF);
            servWF.Timeout = 1000000;
        }

        /// <summary>
        /// Sends the message described by dati (sender settings, recipient, subject, body,
        /// protocol data) with one attachment, by the user guidUser of the register. The service
        /// answers one DataSendEmailReturn per message; RetEsitoInvio_XML is "OK" when sent.
        /// </summary>
        public List<ServizioWorkFlow.DataSendEmailReturn> SendEmail(string guidUser, ServizioWorkFlow.DataSendEmailReturn dati,
            string pathFileAllegato, string fileRenamedAllegato, string newDrivePathFileAllegato)
        {
            servWF.Credentials = CredentialCache.DefaultCredentials;
            if (newDrivePathFileAllegato != "" && pathFileAllegato != "")
                pathFileAllegato = pathFileAllegato.Replace(Path.GetPathRoot(pathFileAllegato), newDrivePathFileAllegato);
            return new List<ServizioWorkFlow.DataSendEmailReturn>(servWF.ReqsendEmailfromIscritti(guidUser, dati, pathFileAllegato, fileRenamedAllegato));
        }

        /// <summary>Sends without registering a protocol; "OK" or the error text, as Email.SendEmail.</summary>
        public string SendEmailNoProtocollo(string UserName, string Password, string ServerUscita, int NumPorta, bool SSL, string NomeMitt, string IndMitt,
            string IndDest, string Oggetto, string Messaggio, string CC, string pathFileAllegato, string fileRenamedAllegato, string newDrivePathFileAllegato)
        {
            return SendEmailNoProtocolloAllegatiMultipli(UserName, Password, ServerUscita, NumPorta, SSL, NomeMitt, IndMitt, IndDest, Oggetto, Messaggio, CC,
                new List<string> { pathFileAllegato }, new List<string> { fileRenamedAllegato }, newDrivePathFileAllegato);
        }

        /// <summary>As SendEmailNoProtocollo with several attachments, matched by position.</summary>
        public string SendEmailNoProtocolloAllegatiMultipli(string UserName, string Password, string ServerUscita, int NumPorta, bool SSL, string NomeMitt, string IndMitt,
            string IndDest, string Oggetto, string Messaggio, string CC, List<string> listPathFileAllegato, List<string> listFileRenamedAllegato, string newDrivePathFileAllegato)
        {
            try
            {
                servWF.Credentials = CredentialCache.DefaultCredentials;
                for (int i = 0; i < listPathFileAllegato.Count; i++)
                {
                    if (newDrivePathFileAllegato != "" && listPathFileAllegato[i] != "")
                        listPathFileAllegato[i] = listPathFileAllegato[i].Replace(Path.GetPathRoot(listPathFileAllegato[i]), newDrivePathFileAllegato);
                }
                if (!servWF.SendEmailOrPECnoProtocollo(UserName, Password, ServerUscita, NumPorta.ToString(), SSL ? "1" : "0", NomeMitt, IndMitt,
                    IndDest, Oggetto, Messaggio, CC, listPathFileAllegato.ToArray(), listFileRenamedAllegato.ToArray()))
                    return "Invio non riuscito";
                return "OK";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
