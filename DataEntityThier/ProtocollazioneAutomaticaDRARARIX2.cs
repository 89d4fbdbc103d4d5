/*
 * Wraps a SOAP protocol-registry proxy. The constructor points the shared proxy at a given server
 * and resolves the user's GUID. Methods then read reference data, create or cancel protocols,
 * reserve numbers, check reserved ranges, complete a reserved protocol and archive documents.
 * CodArg, DescOggetto, CodTrasmissione, DataDocumento, IdOrganigramma, IdTipologiaProtocollo and
 * ListaEntiEsterni are stored on the instance and read later by ValidazioneProtocollo or the
 * archiving methods, so they must be set before those calls. The void methods report through
 * StatusMessage, ANumeriProtPrenotati and ElencoNumProtUtilizzati, and every catch rethrows a
 * plain Exception carrying only the original message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataEntityThier.ServizioProtocolloDRARARIX2;

namespace DataEntityThier
{
    public class ProtocollazioneAutomaticaDRARARIX2
    {
        #region Private Declaration
        private string _statusMessage;
        /// <summary>
        /// Filled by PrenotazioneProtocollo only when the reservation succeeds. Otherwise it keeps
        /// its previous value, which is null on a new instance.
        /// </summary>
        private string[] _aNumeriProtPrenotati;
        private string _codArg;
        private string _descOggetto;
        private string _codTrasmissione;
        private string _idOrganigramma;
        private string _idTipologiaProtocollo;
        /// <summary>
        /// Holds the raw NumeriProtocollo_XML text from the last ControlloPrenotazioneProtocollo
        /// call, not split into numbers.
        /// </summary>
        private string _elencoNumProtUtilizzati;
        private string _dataDocumento;
        private List<string> _listaEntiEsterni;
        /// <summary>
        /// One proxy is shared by every call on this instance. The constructor and most methods
        /// call Dispose on it in finally; Protocolla, AnnullaProtocollo and CloseService's callers
        /// handle it differently.
        /// </summary>
        private ServizioProtocolloDRARARIX2.ServizioProtocollo serv = new ServizioProtocolloDRARARIX2.ServizioProtocollo();
        /// <summary>
        /// Set by the constructor from ReqUserIdnotDomain. The service methods take the GUID as a
        /// parameter instead of reading this field.
        /// </summary>
        private string _guidUserDRARARIX2;
        #endregion

        #region Properties
        /// <summary>
        /// Its format depends on the last method called: "OK" or "KO" after PrenotazioneProtocollo
        /// and ValidazioneProtocollo, the service's StatusMessage_XML after
        /// ControlloPrenotazioneProtocollo, and the first returned document's StatusRequest_XML
        /// after any archiving method.
        /// </summary>
        public string StatusMessage
        {
            get
            {
                return _statusMessage;
            }
        }

        #region PrenotazioneProperties
        public string[] ANumeriProtPrenotati
        {
            get
            {
                return _aNumeriProtPrenotati;
            }
        }
        #endregion

        public string CodArg
        {
            get
            {
                return _codArg;
            }
            set
            {
                _codArg = value;
            }
        }

        /// <summary>
        /// Write-only, like CodTrasmissione and DataDocumento. ValidazioneProtocollo reads it as
        /// the protocol subject.
        /// </summary>
        public string DescOggetto
        {
            set
            {
                _descOggetto = value;
            }
        }

        public string CodTrasmissione
        {
            set
            {
                _codTrasmissione = value;
            }
        }

        public string IdOrganigramma
        {
            get
            {
                return _idOrganigramma;
            }
            set
            {
                _idOrganigramma = value;
            }
        }

        public string IdTipologiaProtocollo
        {
            get
            {
                return _idTipologiaProtocollo;
            }
            set
            {
                _idTipologiaProtocollo = value;
            }
        }

        #region ControlloPrenotazioneProperties
        public string ElencoNumProtUtilizzati
        {
            get
            {
                return _elencoNumProtUtilizzati;
            }
        }
        #endregion

        public string DataDocumento
        {
            set
            {
                _dataDocumento = value;
            }
        }

        /// <summary>
        /// Holds ids of external registry entries. ValidazioneProtocollo adds one AnagraficaSocieta
        /// recipient per id, and none when the list is null or empty.
        /// </summary>
        public List<string> ListaEntiEsterni
        {
            get
            {
                return _listaEntiEsterni;
            }
            set
            {
                _listaEntiEsterni = value;
            }
        }

        public string GuidUserDRARARIX2
        {
            get
            {
                return _guidUserDRARARIX2;
            }
            set
            {
                _guidUserDRARARIX2 = value;
            }
        }
        #endregion

        #region Metodi
        /// <summary>
        /// Construction already contacts the service, so it throws if the server is unreachable or
        /// the user lookup fails. ServerWCF replaces the host in the proxy's configured URL.
        /// </summary>
        public ProtocollazioneAutomaticaDRARARIX2(string ServerWCF, string userName)
        {
            try
            {
                // The whole URL is lowercased first, so a configured "LocalHost" still matches. A
                // URL without "localhost" is left as it was, only lowercased.
                serv.Url = serv.Url.ToLower().Replace("localhost", ServerWCF);
                // The proxy timeout is in milliseconds, so this allows 1000 seconds, about 16.7
                // minutes, per call.
                serv.Timeout = 1000000;
                // Calls authenticate as the Windows identity the process runs under.
                serv.Credentials = System.Net.CredentialCache.DefaultCredentials;
                // Single quotes are removed from the user name before the lookup, so "a'b" is sent
                // as "ab".
                _guidUserDRARARIX2 = serv.ReqUserIdnotDomain(userName.Replace("'", ""));
            }
            catch (Exception gene_err)
            {
                throw new Exception(gene_err.Message);
            }
            finally
            {
                serv.Dispose();
            }

        }       
        
        /// <summary>
        /// Lets a caller release the proxy explicitly when finished; earlier calls may already have
        /// disposed it.
        /// </summary>
        public void CloseService()
        {
            serv.Dispose();
        }

        #region Servizi protocolloWS

        /// <summary>
        /// Passes an empty TipologiaProtocollo and four empty strings, so no filter values reach
        /// the service.
        /// </summary>
        public List<Titolario> ReqTitolario(string DomainUserGuidUser)
        {
            try
            {
                serv.Credentials = System.Net.CredentialCache.DefaultCredentials;
                List<Titolario> list = new List<Titolario>();
                list = serv.ReqDataTitolario(DomainUserGuidUser, new TipologiaProtocollo(), "", "", "", "").ToList();
                return list;
            }
            catch (Exception gene_err)
            {
                throw new Exception(gene_err.Message);
            }
            finally
            {
                serv.Dispose();
            }
        }

        /// <summary>
        /// Follows the same pattern as ReqTitolario, with two empty strings in place of filter
        /// values.
        /// </summary>
        public List<Trasmissione> ReqTrasmissione(string DomainUserGuidUser)
        {
            try
            {
                serv.Credentials = System.Net.CredentialCache.DefaultCredentials;
                List<Trasmissione> list = new List<Trasmissione>();
                list = serv.ReqTrasmissione(DomainUserGuidUser, "", "").ToList();
                return list;
            }
            catch (Exception gene_err)
            {
                throw new Exception(gene_err.Message);
            }
            finally
            {
                serv.Dispose();
            }
        }

        /// <summary>
        /// Sends six empty filter strings. ReqAnagraficaMittDestByID narrows the lookup to one Id
        /// but still returns a list.
        /// </summary>
        public List<AnagraficaSocieta> ReqAnagraficaMittDest(string DomainUserGuidUser)
        {
            try
            {
                serv.Credentials = System.Net.CredentialCache.DefaultCredentials;
                List<AnagraficaSocieta> list = new List<AnagraficaSocieta>();
                list = serv.ReqDataAnagraficaSocieta(DomainUserGuidUser, "", "", "", "", "", "").ToList();
                return list;
            }
            catch (Exception gene_err)
            {
                throw new Exception(gene_err.Message);
            }
            finally
            {
                serv.Dispose();
            }
        }

        public List<AnagraficaSocieta> ReqAnagraficaMittDestByID(string DomainUserGuidUser, string Id)
        {
            try
            {
                serv.Credentials = System.Net.CredentialCache.DefaultCredentials;
                List<AnagraficaSocieta> list = new List<AnagraficaSocieta>();
                list = serv.ReqDataAnagraficaSocietaById(DomainUserGuidUser, Id).ToList();
                return list;
            }
            catch (Exception gene_err)
            {
                throw new Exception(gene_err.Message);
            }
            finally
            {
                serv.Dispose();
            }
        }

        /// <summary>
        /// Returns the service's DataUserReturn for the given user GUID unchanged.
        /// </summary>
        public DataUserReturn ReqDataUser(string DomainUserGuidUser)
        {
            try
            {
                serv.Credentials = System.Net.CredentialCache.DefaultCredentials;
                return serv.ReqDataUser(DomainUserGuidUser);                
            }
            catch (Exception gene_err)
            {
                throw new Exception(gene_err.Message);
            }
            finally
            {
                serv.Dispose();
            }
        }

        /// <summary>
        /// The caller builds the full DataProtocolloRequest, and the service reply is returned as
        /// is. Unlike the query methods, this one does not dispose the proxy.
        /// </summary>
        public DataProtocolloReturn Protocolla(string domainUser, DataProtocolloRequest dataReq)
        {
            try
            {
                serv.Credentials = System.Net.CredentialCache.DefaultCredentials;
                return serv.ReqProtocollo(domainUser, dataReq);
            }
            catch (Exception gene_err)
            {
                throw new Exception(gene_err.Message);
            }
        }

        /// <summary>
        /// Returns the service's own success flag for cancelling the protocol identified by
        /// rifProt. StatusMessage is not touched.
        /// </summary>
        public bool AnnullaProtocollo(string domainUser, RiferimentoProtocollo rifProt)
        {
            try
            {
                serv.Credentials = System.Net.CredentialCache.DefaultCredentials;
                return serv.ReqAnnullamentoProtocollo(domainUser, rifProt);
            }
            catch (Exception gene_err)
            {
                throw new Exception(gene_err.Message);
            }
        }

        /// <summary>
        /// Reserves protocol numbers for a year and protocol type. The parameter IdOrganigramma
        /// hides the property of the same name, so the organigramma and tipologia come from the
        /// arguments, not from instance state.
        /// </summary>
        public void PrenotazioneProtocollo(string AnnoEsercizio, string TipoProt, string GuidUser, string CountNumeriProtRichiesti, string idArgomento, string IdOrganigramma, string idTipologiaProtocollo)
        {
            try
            {
                serv.Credentials = System.Net.CredentialCache.DefaultCredentials;

                DataProtocolloRequest DataReq = new DataProtocolloRequest();
                DataReq.AnnoEsercizio_XML = AnnoEsercizio;
                DataReq.TipoProtocollo_XML = TipoProt;

                // The requested count travels in CodiceOrigineDocumento_XML here, whereas
                // ControlloPrenotazioneProtocollo sends its count in CountNumeriProtRichiesti_XML.
                DataReq.CodiceOrigineDocumento_XML = CountNumeriProtRichiesti;
                DataReq.Titolario_XML = new Titolario() { IdArgomento_XML = idArgomento }; 

                // The sender is a single organigramma entry, built the same way in the
                // reservation, check and completion calls.
                DataReq.Mittenti_XML = new MittentiDestinatari();
                List<Organigramma> list = new List<Organigramma>();
                list.Add(new Organigramma { IdOrganigramma_XML = IdOrganigramma });
                DataReq.Mittenti_XML.ListOrganigramma_XML = list.ToArray(); 

                DataReq.TipologiaProtocollo_XML = new TipologiaProtocollo() { IdTipologiaProtocollo_XML = idTipologiaProtocollo };

                DataProtocolloReturn r = new DataProtocolloReturn();
                r = serv.ReqPrenotazioneProtocolli(GuidUser, DataReq);
                // Status_XML is reduced to "OK" or "KO", so the test below depends only on that
                // flag.
                _statusMessage = r.Status_XML == true ? "OK" : "KO";

                if (_statusMessage.ToUpper() == "OK")
                {
                    // The numbers arrive as one semicolon-separated string: "101;102;103" yields
                    // three entries, and a trailing semicolon would add an empty last entry.
                    _aNumeriProtPrenotati = r.NumeriProtocollo_XML.Split(';');
                }
            }
            catch (Exception gene_err)
            {
                throw new Exception(gene_err.Message);
            }
            finally
            {
                serv.Dispose();
            }
         }
        
        /// <summary>
        /// Checks the reserved range NumProtDa to NumProtA. StatusMessage receives the service text
        /// rather than OK or KO, and ElencoNumProtUtilizzati receives the returned numbers. Unlike
        /// PrenotazioneProtocollo, no titolario is sent.
        /// </summary>
        public void ControlloPrenotazioneProtocollo(string AnnoEsercizio, string TipoProt, string GuidUser, string RecordCount, string NumProtDa, string NumProtA, string idArgomento, string IdOrganigramma, string idTipologiaProtocollo)
        {
            try
            {
                serv.Credentials = System.Net.CredentialCache.DefaultCredentials;

                DataProtocolloRequest DataReq = new DataProtocolloRequest();
                DataReq.AnnoEsercizio_XML = AnnoEsercizio;
                DataReq.TipoProtocollo_XML = TipoProt;

                DataReq.CountNumeriProtRichiesti_XML = RecordCount;
                DataReq.ControlloNumProtPrenotatoDa_XML = NumProtDa;
                DataReq.ControlloNumProtPrenotatoA_XML = NumProtA;
                DataReq.TipologiaProtocollo_XML = new TipologiaProtocollo() { IdTipologiaProtocollo_XML = idTipologiaProtocollo };

                DataReq.Mittenti_XML = new MittentiDestinatari();
                List<Organigramma> list = new List<Organigramma>();
                list.Add(new Organigramma { IdOrganigramma_XML = IdOrganigramma });
                DataReq.Mittenti_XML.ListOrganigramma_XML = list.ToArray();

                DataProtocolloReturn r = new DataProtocolloReturn();
                r = serv.ReqControlloPrenotazioneProtocollo(GuidUser, DataReq);
                _statusMessage = r.StatusMessage_XML;
                _elencoNumProtUtilizzati = r.NumeriProtocollo_XML;
            }
            catch (Exception gene_err)
            {
                throw new Exception(gene_err.Message);
            }
            finally
            {
                serv.Dispose();
            }
        }

        /// <summary>
        /// Completes the reserved protocol NumProt through ReqPerfezionamentoProtocollo. Besides
        /// its arguments, it reads DescOggetto, CodTrasmissione, DataDocumento, CodArg,
        /// ListaEntiEsterni, IdOrganigramma and IdTipologiaProtocollo from the instance, so these
        /// must be set first. The outcome is "OK" or "KO" in StatusMessage.
        /// </summary>
        public void ValidazioneProtocollo(string AnnoEsercizio, string TipoProt, string GuidUser, string matricola, string NumProt)
        {
            try
            {
                serv.Credentials = System.Net.CredentialCache.DefaultCredentials;

                DataProtocolloRequest DataReq = new DataProtocolloRequest();
                DataReq.AnnoEsercizio_XML = AnnoEsercizio;
                DataReq.TipoProtocollo_XML = TipoProt;

                DataReq.Oggetto_XML = _descOggetto;
                DataReq.CodiceOrigineDocumento_XML = _codTrasmissione;
                // A date that is null, empty or made only of slashes, such as "//", is replaced by
                // today's date in the current culture's short date format.
                if (_dataDocumento != null && _dataDocumento.Replace("/", "") != "")
                    DataReq.DataDocumento_XML = _dataDocumento;
                else
                    DataReq.DataDocumento_XML = DateTime.Now.ToShortDateString();

                DataReq.Titolario_XML = new Titolario() { IdArgomento_XML = CodArg };

                // Recipients are the professional identified by matricola plus one registry entry
                // per external entity id. With no entities, ListAnagraficaSocieta_XML is sent as
                // an empty array, not null.
                List<AnagraficaGeometri> liGeometri = new List<AnagraficaGeometri>();
                AnagraficaGeometri geometra = new AnagraficaGeometri();
                geometra.Matricola_XML = matricola;
                liGeometri.Add(geometra);

                List<AnagraficaSocieta> liAnagraficaSocieta = new List<AnagraficaSocieta>();
                AnagraficaSocieta AnagSoc;
                if (_listaEntiEsterni != null && _listaEntiEsterni.Count > 0)
                {
                    foreach (string item in _listaEntiEsterni)
                    {
                        AnagSoc = new AnagraficaSocieta();
                        AnagSoc.IdAnagrafica_XML = item;
                        liAnagraficaSocieta.Add(AnagSoc);
                    }
                }

                MittentiDestinatari MittDest = new MittentiDestinatari();
                MittDest.ListAnagraficaGeometri_XML = liGeometri.ToArray();
                MittDest.ListAnagraficaSocieta_XML = liAnagraficaSocieta.ToArray();
                DataReq.Destinatari_XML = MittDest;

                DataReq.Mittenti_XML = new MittentiDestinatari();
                List<Organigramma> list = new List<Organigramma>();
                list.Add(new Organigramma { IdOrganigramma_XML = IdOrganigramma });
                DataReq.Mittenti_XML.ListOrganigramma_XML = list.ToArray(); 

                DataReq.TipologiaProtocollo_XML = new TipologiaProtocollo() { IdTipologiaProtocollo_XML = IdTipologiaProtocollo };

                DataProtocolloReturn r = new DataProtocolloReturn();
                r = serv.ReqPerfezionamentoProtocollo(GuidUser, DataReq, NumProt);
                _statusMessage = r.Status_XML == true ? "OK" : "KO";
            }
            catch (Exception gene_err)
            {
                throw new Exception(gene_err.Message);
            }
            finally
            {
                serv.Dispose();
            }
        }

        /// <summary>
        /// Archives one document file for protocol NumProt, taking IdTipologiaProtocollo from the
        /// instance property. StatusMessage receives the StatusRequest_XML of the first returned
        /// document.
        /// </summary>
        public void ArchiviazioneDocumentale(string AnnoEsercizio, string TipoProt, string GuidUser, string matricola, string NumProt, string PathDoc, string data, bool seDocumentoPrincipale)
        {
            try
            {
                List<Documenti> liDocTrasmissione = new List<Documenti>();
                Documenti docTrasmissione = new Documenti();
                docTrasmissione.AnnoProtocollo_XML = AnnoEsercizio;
                docTrasmissione.DataDocumento_XML = data;
                docTrasmissione.NumeroProtocollo_XML = NumProt;
                docTrasmissione.TipoProtocollo_XML = TipoProt;
                docTrasmissione.TipologiaProtocollo_XML = new TipologiaProtocollo() { IdTipologiaProtocollo_XML = IdTipologiaProtocollo };
                docTrasmissione.PathDoc_XML = PathDoc;
                docTrasmissione.SeDocumentoPrincipale_XML = seDocumentoPrincipale;
                // The associated, contact-centre and sensitive-data flags are always sent as
                // false.
                docTrasmissione.SeAssociato_XML = false;
                docTrasmissione.SeContactCenter_XML = false;
                docTrasmissione.SeDatiSensibili_XML = false;
                liDocTrasmissione.Add(docTrasmissione);

                liDocTrasmissione = serv.ReqArchiviazioneDocumentiWithName(GuidUser, liDocTrasmissione.ToArray()).ToList<Documenti>();
                // First throws if the service returns no documents, and that reaches the caller as
                // a wrapped Exception.
                Documenti d = liDocTrasmissione.First();
                _statusMessage = d.StatusRequest_XML;
            }
            catch (Exception gene_err)
            {
                throw new Exception(gene_err.Message);
            }
            finally
            {
                serv.Dispose();
            }
        }

        /// <summary>
        /// Builds one Documenti per path with identical metadata, so seDocumentoPrincipale applies
        /// to every file. Only the first returned document's status is kept in StatusMessage.
        /// </summary>
        public void ArchiviazioneDocumentaleMultipleDocs(string AnnoEsercizio, string TipoProt, string GuidUser, string matricola, string NumProt, List<string> ListPathDoc, string data, bool seDocumentoPrincipale)
        {
            try
            {
                List<Documenti> liDocTrasmissione = new List<Documenti>();
                Documenti docTrasmissione; 

                // An empty ListPathDoc sends an empty array, while a null list throws before any
                // call is made.
                foreach (string path in ListPathDoc)
                {
                    docTrasmissione = new Documenti();
                    docTrasmissione.AnnoProtocollo_XML = AnnoEsercizio;
                    docTrasmissione.DataDocumento_XML = data;
                    docTrasmissione.NumeroProtocollo_XML = NumProt;
                    docTrasmissione.TipoProtocollo_XML = TipoProt;
                    docTrasmissione.TipologiaProtocollo_XML = new TipologiaProtocollo() { IdTipologiaProtocollo_XML = IdTipologiaProtocollo };
                    docTrasmissione.PathDoc_XML = path.ToString();
                    docTrasmissione.SeDocumentoPrincipale_XML = seDocumentoPrincipale;
                    docTrasmissione.SeAssociato_XML = false;
                    docTrasmissione.SeContactCenter_XML = false;
                    docTrasmissione.SeDatiSensibili_XML = false;
                    liDocTrasmissione.Add(docTrasmissione);
                }
                liDocTrasmissione = serv.ReqArchiviazioneDocumentiWithName(GuidUser, liDocTrasmissione.ToArray()).ToList<Documenti>();
                Documenti d = liDocTrasmissione.First();
                _statusMessage = d.StatusRequest_XML;
            }
            catch (Exception gene_err)
            {
                throw new Exception(gene_err.Message);
            }
            finally
            {
                serv.Dispose();
            }
        }

        /// <summary>
        /// Sends the caller-built Documenti objects as they are, with nothing filled in here. The
        /// status again comes from the first returned document.
        /// </summary>
        public void ArchiviazioneDocumentaleMultipleDocsServiceFormat(string AnnoEsercizio, string TipoProt, string GuidUser, string matricola, string NumProt, List<Documenti> ListPathDoc, string data)
        {
            try
            {
                List<Documenti> liDocTrasmissione = new List<Documenti>();

                liDocTrasmissione = serv.ReqArchiviazioneDocumentiWithName(GuidUser, ListPathDoc.ToArray()).ToList<Documenti>();
                Documenti d = liDocTrasmissione.First();
                _statusMessage = d.StatusRequest_XML;
            }
            catch (Exception gene_err)
            {
                throw new Exception(gene_err.Message);
            }
            finally
            {
                serv.Dispose();
            }
        }
        #endregion

        #endregion


    }
}
