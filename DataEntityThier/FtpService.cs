/*
 * Sends a local file to a web site over FTP and then asks the site to process it. The constructor
 * reads the first active ftpAccount row for the FTP address, credentials, import path and HTTP
 * address, and fails if there is none. PathFileUpload (the local file) and NomeFileUpload (the
 * remote name) must be set before UploadFTPAlbo or UploadFTPMorosi is called. The two methods
 * differ only in the processing page they post to and in their error text. Both upload the file,
 * post a batch request, and treat a reply that contains "PROCESS FAILED" as an error.
 */
using System;
using System.Text;
using System.Data;
using System.Net;

namespace DataEntityThier
{
    public class FtpService
    {
        string _ftpIndirizzo;
        string _ftpusername;
        string _ftpPassword;
        string _ftpPathprocessAsp;
        string _ftpPathImport;
        string _httpIndirizzo;
        string _pathFileUpload;
        string _nomeFileUpload;
        bool _seUpdateAlbo;

        public string NomeFileUpload
        {
            get { return _nomeFileUpload; }
            set { _nomeFileUpload = value; }
        }

        public bool SeUpdateAlbo
        {
            get { return _seUpdateAlbo; }
            set { _seUpdateAlbo = value; }
        }

        public string PathFileUpload
        {
            get { return _pathFileUpload; }
            set { _pathFileUpload = value; }
        }

        public FtpService()
        {
            DataInterface di = new DataInterface();

            _pathFileUpload = "";
            _nomeFileUpload = "";
            _seUpdateAlbo = false;

            try
            {
                // Only the first active account row is used if there are several.
                DataTable dtp = di.returnData("*", "ftpAccount", " SeAttivo <> 0", "");
                if (dtp.Rows.Count > 0)
                {
                    _ftpIndirizzo = dtp.Rows[0]["IndirizzoFtp"].ToString();
                    _ftpusername = dtp.Rows[0]["username"].ToString();
                    _ftpPassword = dtp.Rows[0]["Password"].ToString();
                    _ftpPathprocessAsp = dtp.Rows[0]["PathprocessAsp"].ToString();
                    _ftpPathImport = dtp.Rows[0]["PathImport"].ToString();
                    _httpIndirizzo = dtp.Rows[0]["IndirizzoHttp"].ToString();
                }
                else
                    throw new Exception("impossibile determinare i parametri");

            }
            catch (Exception ex)
            {
                // Every constructor failure, including a missing account row, is reported with
                // this prefix, for example "Connessione FTP al sito Web: impossibile determinare i
                // parametri".
                throw new Exception("Connessione FTP al sito Web: " + ex.Message);
            }
        }

        public string UploadFTPAlbo()
        {
            try
            {
                // The URL is the plain concatenation of the address and the import path, with a
                // slash added only before the file name, so the address or the path must supply
                // any separator between them.
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(_ftpIndirizzo + _ftpPathImport + "/" + _nomeFileUpload);
                request.Method = WebRequestMethods.Ftp.UploadFile;
                // The timeout is in milliseconds: 1200000 is 20 minutes.
                request.Timeout = 1200000;
                request.Credentials = new NetworkCredential(_ftpusername, _ftpPassword);
                byte[] fileBytes;
                using (var fs = System.IO.File.Open(_pathFileUpload,
                                 System.IO.FileMode.Open))
                {
                    var binaryReader = new System.IO.BinaryReader(fs);
                    // The whole file is read into memory, and the int cast limits it to sizes
                    // below 2 GB.
                    fileBytes = binaryReader.ReadBytes((int)fs.Length);
                }
                request.ContentLength = fileBytes.Length;
                System.IO.Stream reqStream = request.GetRequestStream();
                reqStream.Write(fileBytes, 0, fileBytes.Length);
                reqStream.Close();

                // GetResponse completes the transfer, and its status text becomes the method's
                // result, prefixed with "Ftp: ".
                FtpWebResponse response = (FtpWebResponse)request.GetResponse();

                string result = response.StatusDescription;

                try
                {
                    using (WebClient client = new WebClient())
                    {
                        var values = new System.Collections.Specialized.NameValueCollection();
                        values.Add("user", "dummyU");
                        values.Add("password", "dummyP");
                        values.Add("method", "batch");
                        // Posts the form fields to the album processing page under the HTTP
                        // address. This runs only after the FTP upload has succeeded, so if it
                        // fails the file is already on the server.
                        byte[] result1 = client.UploadValues(_httpIndirizzo + "MeldeRelAdmin/caricaalbo_process.asp", values);
                        string str = System.Text.Encoding.UTF8.GetString(result1);
                        // The processing page reports failure in its body, so the reply is
                        // searched for "PROCESS FAILED" and turned into a WebException. That
                        // exception, like an HTTP error raised by WebClient, is caught just below.
                        if (str.IndexOf("PROCESS FAILED") != -1) // -1 = non trovata
                            throw new WebException(str);
                    }
                }
                catch (WebException ex)
                {
                    throw new Exception("Errore aggiornamento dati Albo nel sito WEB: " + ex.Message);
                }

                return "Ftp: " + result;
            }
            catch (Exception ex)
            {
                // Whatever failed, the caller gets a plain Exception that carries only the
                // message.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same steps as UploadFTPAlbo, with the same URL rules, timeout and size limit, but it
        /// posts to the morosi processing page and uses the morosi error prefix.
        /// </summary>
        public string UploadFTPMorosi()
        {
            try
            {
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(_ftpIndirizzo + _ftpPathImport + "/" + _nomeFileUpload);
                request.Method = WebRequestMethods.Ftp.UploadFile;
                request.Timeout = 1200000;
                request.Credentials = new NetworkCredential(_ftpusername, _ftpPassword);
                byte[] fileBytes;
                using (var fs = System.IO.File.Open(_pathFileUpload,
                                 System.IO.FileMode.Open))
                {
                    var binaryReader = new System.IO.BinaryReader(fs);
                    fileBytes = binaryReader.ReadBytes((int)fs.Length);
                }
                request.ContentLength = fileBytes.Length;
                System.IO.Stream reqStream = request.GetRequestStream();
                reqStream.Write(fileBytes, 0, fileBytes.Length);
                reqStream.Close();

                FtpWebResponse response = (FtpWebResponse)request.GetResponse();

                string result = response.StatusDescription;

                try
                {
                    using (WebClient client = new WebClient())
                    {
                        var values = new System.Collections.Specialized.NameValueCollection();
                        values.Add("user", "dummyU");
                        values.Add("password", "dummyP");
                        values.Add("method", "batch");
                        // As in UploadFTPAlbo, this request is sent only after the upload has
                        // succeeded.
                        byte[] result1 = client.UploadValues(_httpIndirizzo + "MeldeRelAdmin/caricamorosi_process.asp", values);
                        string str = System.Text.Encoding.UTF8.GetString(result1);
                        if (str.IndexOf("PROCESS FAILED") != -1) // -1 = non trovata
                            throw new WebException(str);
                    }
                }
                catch (WebException ex)
                {
                    throw new Exception("Errore aggiornamento dati Morosi nel sito WEB: " + ex.Message);
                }

                return "Ftp: " + result;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
