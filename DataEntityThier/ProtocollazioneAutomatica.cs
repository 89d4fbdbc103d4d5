/*
 * Wraps one protocol web-service proxy for reading lookup lists and for reserving, checking,
 * validating and archiving protocol numbers. The constructor points the proxy at the given server.
 * Each method then builds a request from its arguments and from values assigned earlier through
 * the write-only properties, and calls the service. Results such as the status text and number
 * lists are kept in fields that the getters read back. ValidazioneProtocollo reads the code,
 * subject, transmission, date and entity properties, so callers set them before calling it. Every
 * service method disposes the same proxy instance in its finally block and rethrows failures as a
 * plain Exception carrying only the original message.
 */
using DataEntityThier.ServizioProtocollo;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Web.Services;
using System.Xml.Serialization;
using System.Data;


namespace DataEntityThier
{
    public class ProtocollazioneAutomatica
    {

        #region Global variables

        /// <summary>
        /// Status text from the latest reservation, check, validation or archive call; each of
        /// those calls overwrites it.
        /// </summary>
        private string _statusMessage;
        /// <summary>
        /// Numbers from the last reservation whose status was OK.
        /// </summary>
        private string[] _aNumeriProtPrenotati;
        /// <summary>
        /// Sector code placed on every Titolario entry that ValidazioneProtocollo sends.
        /// </summary>
        private string _codSettore;
        /// <summary>
        /// Argument codes for ValidazioneProtocollo: _codArg0 is always sent, _codArg1 and _codArg2
        /// only when non-empty.
        /// </summary>
        private string _codArg0;
        private string _codArg1;
        private string _codArg2;
        private string _descOggetto;
        private string _codTrasmissione;

        /// <summary>
        /// Raw number list returned by the reservation check, kept unsplit.
        /// </summary>
        private string _elencoNumProtUtilizzati;
        /// <summary>
        /// Document date for validation; when it is unusable, today's date is sent instead.
        /// </summary>
        private string _dataDocumento;
        /// <summary>
        /// Strings in the form "category;id" that ValidazioneProtocollo turns into external-entity
        /// recipients.
        /// </summary>
        List<string> _listaEntiEsterni;
        #endregion

        #region Properties


        public string StatusMessage
        {
            get { return _statusMessage; }
        }

        public string[] ANumeriProtPrenotati
        {
            get { return _aNumeriProtPrenotati; }
        }

        public string CodSettore
        {
            set { _codSettore = value; }
        }

        public string CodArg0
        {
            set { _codArg0 = value; }
        }

        public string CodArg1
        {
            set { _codArg1 = value; }
        }

        public string CodArg2
        {
            set { _codArg2 = value; }
        }


        public string DescOggetto
        {
            set { _descOggetto = value; }
        }

        public string CodTrasmissione
        {
            set { _codTrasmissione = value; }
        }

        public string ElencoNumProtUtilizzati
        {
            get { return _elencoNumProtUtilizzati; }
        }


        public string DataDocumento
        {
            set { _dataDocumento = value; }
        }

        public List<string> ListaEntiEsterni
        {
            get { return _listaEntiEsterni; }
            set { _listaEntiEsterni = value; }
        }


        #endregion

        /// <summary>
        /// Lowercases the proxy's whole URL and then replaces "localhost" with ServerWCF. The
        /// lowercasing means a host written as "LocalHost" is matched too. A URL without localhost
        /// is only lowercased.
        /// </summary>
        public ProtocollazioneAutomatica(string ServerWCF)
        {
            serv.Url = serv.Url.ToLower().Replace("localhost", ServerWCF);
            serv.Timeout = 1000000;
        }


        /// <summary>
        /// Field initializers run before the constructor body, so this proxy already exists when
        /// the constructor rewrites its URL. Every method of the object shares this one instance.
        /// </summary>
        private DataEntityThier.ServizioProtocollo.ServizioProtocollo serv = new DataEntityThier.ServizioProtocollo.ServizioProtocollo();


        public Titolario[] ReqTitolario(string DomainUserGuidUser, string CodSettore)
        {

            try
            {
                serv.Credentials = System.Net.CredentialCache.DefaultCredentials;

                List<Titolario> ELetTitolario = new List<Titolario>();
                // The returned array is copied into a list so that a blank entry can be appended.
                ELetTitolario = serv.ReqDataTitolario(DomainUserGuidUser, CodSettore, "").ToList();



                // The empty Titolario is sorted together with the service data. Ordering by sector
                // code puts it ahead of every entry with a non-empty code.
                Titolario DataTitolarioObj = new Titolario();
                DataTitolarioObj.CodiceArgomento_XML = "";
                DataTitolarioObj.DescrizioneArgomento_XML = "";
                DataTitolarioObj.CodiceSettore_XML = "";
                DataTitolarioObj.DescrizioneSettore_XML = "";
                ELetTitolario.Add(DataTitolarioObj);
                ELetTitolario = ELetTitolario.OrderBy(x => x.CodiceSettore_XML).ToList();


                return ELetTitolario.ToArray();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // Each call ends by disposing the shared proxy field. Later methods on this object
                // go through the same instance.
                serv.Dispose();
            }
        }

        /// <summary>
        /// Request all matters description (extended description)
        /// </summary>
        public Oggetti[] ReqOggetti(string DomainUserGuidUser)
        {

            try
            {
                serv.Credentials = System.Net.CredentialCache.DefaultCredentials;
                List<Oggetti> EletOggetti = new List<Oggetti>();
                EletOggetti = serv.ReqOggetti(DomainUserGuidUser, "", "").ToList();

                // The blank Oggetti entry is ordered by description, so it comes before entries
                // with non-empty descriptions.
                Oggetti Obj = new Oggetti();
                Obj.Codice_XML = "";
                Obj.Descrizione_XML = "";
                EletOggetti.Add(Obj);
                EletOggetti = EletOggetti.OrderBy(x => x.Descrizione_XML).ToList();


                return EletOggetti.ToArray();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                serv.Dispose();
            }
        }

        public Trasmissione[] ReqTrasmissione(string DomainUserGuidUser)
        {

            try
            {
                serv.Credentials = System.Net.CredentialCache.DefaultCredentials;
                List<Trasmissione> EletTrasmissione = new List<Trasmissione>();
                EletTrasmissione = serv.ReqTrasmissione(DomainUserGuidUser, "", "").ToList();

                // Unlike ReqOggetti, this list is ordered by code, so the blank entry precedes
                // non-empty codes.
                Trasmissione Obj = new Trasmissione();
                Obj.Codice_XML = "";
                Obj.Descrizione_XML = "";


                EletTrasmissione.Add(Obj);
                EletTrasmissione = EletTrasmissione.OrderBy(x => x.Codice_XML).ToList();


                return EletTrasmissione.ToArray();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                serv.Dispose();
            }
        }

        /// <summary>
        /// Request Sender and the recipients code and descriptions of the enities assigned to the user
        /// </summary>
        /// <returns>AnagraficaMittDest Data Collection</returns>
        public AnagraficaMittDest[] ReqAnagraficaMittDest(string DomainUserGuidUser, string codiceCategoria, int codiceNum)
        {
            try
            {
                serv.Credentials = System.Net.CredentialCache.DefaultCredentials;
                List<AnagraficaMittDest> EletAnagraficheMittDest = new List<AnagraficaMittDest>();
                EletAnagraficheMittDest = serv.ReqAnagraficaMittDest(DomainUserGuidUser, codiceCategoria, codiceNum).ToList();

                // The category and number filters go straight to the service. The blank entry
                // added afterwards is ordered by description.
                AnagraficaMittDest Obj = new AnagraficaMittDest();
                Obj.RifAnag_XML = "";
                Obj.Descrizione_XML = "";

                EletAnagraficheMittDest.Add(Obj);
                EletAnagraficheMittDest = EletAnagraficheMittDest.OrderBy(x => x.Descrizione_XML).ToList();


                return EletAnagraficheMittDest.ToArray();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                serv.Dispose();
            }

        }

        /// <summary>
        /// Request Protocol
        /// </summary>
        public void PrenotazioneProtocollo(string AnnoEsercizio, string TipoProt, string GuidUser, string CountNumeriProtRichiesti)
        {
            try
            {
                serv.Credentials = System.Net.CredentialCache.DefaultCredentials;

                // Year, protocol type and requested count are passed on as strings without any
                // checks here.
                ServizioProtocollo.DataProtocolloRequest DataProtObj = new ServizioProtocollo.DataProtocolloRequest();
                DataProtObj.AnnoEsercizio_XML = AnnoEsercizio;
                DataProtObj.TipoProtocollo_XML = TipoProt;
                DataProtObj.CountNumeriProtRichiesti_XML = CountNumeriProtRichiesti;
                ServizioProtocollo.DataProtocolloReturn dataProtRet = new ServizioProtocollo.DataProtocolloReturn();

                dataProtRet = serv.ReqProtocollo(GuidUser, DataProtObj);
                _statusMessage = dataProtRet.StatusMessage_XML;

                // The status is compared ignoring case. For example, "ok" with NumeriProtocollo
                // "101;102;103" stores three numbers. Any other status leaves the array from an
                // earlier call in place, so only StatusMessage tells whether ANumeriProtPrenotati
                // belongs to this call.
                if (_statusMessage.ToUpper() == "OK")
                {
                    _aNumeriProtPrenotati = dataProtRet.NumeriProtocollo_XML.Split(';');
                }


            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                serv.Dispose();
            }

        }


        public void ControlloPrenotazioneProtocollo(string AnnoEsercizio, string TipoProt, string GuidUser, string RecordCount, string NumProtDa, string NumProtA)
        {
            try
            {
                serv.Credentials = System.Net.CredentialCache.DefaultCredentials;

                ServizioProtocollo.DataProtocolloRequest DataProtObj = new ServizioProtocollo.DataProtocolloRequest();
                DataProtObj.AnnoEsercizio_XML = AnnoEsercizio;
                DataProtObj.TipoProtocollo_XML = TipoProt;
                DataProtObj.CountNumeriProtRichiesti_XML = RecordCount;
                // The bounds NumProtDa and NumProtA are sent together with the count, and the
                // service performs the check.
                DataProtObj.ControlloNumProtPrenotatoDa_XML = NumProtDa;
                DataProtObj.ControlloNumProtPrenotatoA_XML = NumProtA;


                ServizioProtocollo.DataProtocolloReturn dataProtRet = new ServizioProtocollo.DataProtocolloReturn();

                dataProtRet = serv.ReqControlloPrenotazioneProtocollo(GuidUser, DataProtObj);

                _statusMessage = dataProtRet.StatusMessage_XML;
                // The returned number list is stored as received, unlike PrenotazioneProtocollo,
                // which splits it.
                _elencoNumProtUtilizzati = dataProtRet.NumeriProtocollo_XML;


            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                serv.Dispose();
            }

        }


        public void ValidazioneProtocollo(string AnnoEsercizio, string TipoProt, string GuidUser, string matricola, string NumProt)
        {
            try
            {
                serv.Credentials = System.Net.CredentialCache.DefaultCredentials;

                ServizioProtocollo.DataProtocolloRequest DataProtObj = new ServizioProtocollo.DataProtocolloRequest();
                DataProtObj.AnnoEsercizio_XML = AnnoEsercizio;
                DataProtObj.TipoProtocollo_XML = TipoProt;
                DataProtObj.NumeroProtocollo_XML = NumProt;

                // Subject, origin code and date come from properties set before the call, not from
                // parameters.
                DataProtObj.Oggetto_XML = _descOggetto;
                DataProtObj.CodiceOrigineDocumento_XML = _codTrasmissione;
                // Removing the slashes leaves nothing for values like "" or "//". Such a value
                // counts as no date, and today's date is sent in the current culture's short
                // format.
                if (_dataDocumento != null && _dataDocumento.Replace("/", "") != "") DataProtObj.DataDocumento_XML = _dataDocumento;
                else DataProtObj.DataDocumento_XML = DateTime.Now.ToShortDateString();


                List<Titolario> ELetTitolario = new List<Titolario>();

                // The first entry is added even when _codArg0 is null or empty. The next two are
                // added only for non-empty codes, and all share _codSettore, so the list holds one
                // to three entries.
                Titolario DataTitolarioObj = new Titolario();
                DataTitolarioObj.CodiceSettore_XML = _codSettore;
                DataTitolarioObj.CodiceArgomento_XML = _codArg0;
                ELetTitolario.Add(DataTitolarioObj);

                if ((_codArg1 ?? "") != "")
                {
                    DataTitolarioObj = new Titolario();
                    DataTitolarioObj.CodiceSettore_XML = _codSettore;
                    DataTitolarioObj.CodiceArgomento_XML = _codArg1;
                    ELetTitolario.Add(DataTitolarioObj);
                }

                if ((_codArg2 ?? "") != "")
                {
                    DataTitolarioObj = new Titolario();
                    DataTitolarioObj.CodiceSettore_XML = _codSettore;
                    DataTitolarioObj.CodiceArgomento_XML = _codArg2;
                    ELetTitolario.Add(DataTitolarioObj);
                }


                DataProtObj.Titolario_XML = ELetTitolario.ToArray();

                List<AnagraficaGeometri> EletMitteDest = new List<AnagraficaGeometri>();
                // The single AnagraficaGeometri entry carries only the matricola argument.
                AnagraficaGeometri MitteDestObj = new AnagraficaGeometri();
                MitteDestObj.Matricola_XML = matricola;
                EletMitteDest.Add(MitteDestObj);

                List<AnagraficaSocieta> ELetEntiEsterni = new List<AnagraficaSocieta>();

                // A null or empty list sends an empty array of external entities.
                if (_listaEntiEsterni != null && _listaEntiEsterni.Count > 0)
                {
                    foreach (string str_ente in _listaEntiEsterni)
                    {
                        AnagraficaSocieta EnteEsterno = new AnagraficaSocieta();
                        // Each string is split on ';': "ABC;42" gives category "ABC" and id "42".
                        // Text after a second ';' is ignored. A string without ';' throws
                        // IndexOutOfRangeException, which the catch rethrows.
                        EnteEsterno.CodiceCategoria_XML = str_ente.Split(';')[0];
                        EnteEsterno.IdAnagrafica_XML = str_ente.Split(';')[1];
                        ELetEntiEsterni.Add(EnteEsterno);
                    }
                }

                ServizioProtocollo.MittentiDestinatari EletMittDest = new ServizioProtocollo.MittentiDestinatari();
                EletMittDest.ListAnagraficaGeometri_XML = EletMitteDest.ToArray();
                EletMittDest.ListAnagraficaSocieta_XML = ELetEntiEsterni.ToArray();

                // Both the AnagraficaGeometri entry and the external entities travel in
                // Destinatari_XML.
                DataProtObj.Destinatari_XML = EletMittDest;


                ServizioProtocollo.DataProtocolloReturn dataProtRet = new ServizioProtocollo.DataProtocolloReturn();


                dataProtRet = serv.ReqValidazioneProtocolloPrenotato(GuidUser, DataProtObj);
                _statusMessage = dataProtRet.StatusMessage_XML;

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                serv.Dispose();
            }
        }

        public void ArchiviazioneDocumentale(string AnnoEsercizio, string TipoProt, string GuidUser, string matricola, string NumProt, string PathDoc, string data)
        {
            try
            {
                // Builds a one-element document list. Matricola_XML is sent empty whatever
                // matricola is passed.
                List<Documenti> EletDoc = new List<Documenti>();
                Documenti Doc = new Documenti();

                Doc.AnnoProtocollo_XML = AnnoEsercizio;
                Doc.DataDocumento_XML = data;
                Doc.Matricola_XML = "";
                Doc.NumeroProtocollo_XML = NumProt;
                Doc.TipoProtocollo_XML = TipoProt;
                Doc.PathDoc_XML = PathDoc;
                EletDoc.Add(Doc);


                EletDoc = serv.ReqArchiviazioneDocumentiWithName(GuidUser, EletDoc.ToArray()).ToList();
                // Only the first returned document's status is kept. First throws if the service
                // returns no documents.
                Documenti DocReturn = EletDoc.First();
                _statusMessage = DocReturn.StatusRequest_XML;

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                serv.Dispose();
            }
        }


        public void ArchiviazioneDocumentaleMultipleDocs(string AnnoEsercizio, string TipoProt, string GuidUser, string matricola, string NumProt, List<string> ListPathDoc, string data)
        {
            try
            {
                List<Documenti> EletDoc = new List<Documenti>();
                // One Documenti is built per path, and all of them share year, type, number and
                // date. An empty path list sends an empty array.
                foreach (string Path_doc in ListPathDoc)
                {
                    Documenti Doc = new Documenti();
                    Doc.AnnoProtocollo_XML = AnnoEsercizio;
                    Doc.DataDocumento_XML = data;
                    Doc.Matricola_XML = "";
                    Doc.NumeroProtocollo_XML = NumProt;
                    Doc.TipoProtocollo_XML = TipoProt;
                    Doc.PathDoc_XML = Path_doc.ToString();
                    EletDoc.Add(Doc);
                }

                EletDoc = serv.ReqArchiviazioneDocumentiWithName(GuidUser, EletDoc.ToArray()).ToList();
                // The status of the first returned document stands for the whole batch. The
                // statuses of the other documents are not read.
                Documenti DocReturn = EletDoc.First();
                _statusMessage = DocReturn.StatusRequest_XML;

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                serv.Dispose();
            }
        }

    }

}
