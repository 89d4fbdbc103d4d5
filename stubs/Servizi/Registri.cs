// Stand-in operations of the protocol registers and the workflow/e-mail service (see Program.cs): each method has
// the name and parameters of the proxy operation it answers.
using System;
using System.Collections.Generic;
using System.Linq;
using R1 = DataEntityThier.ServizioProtocollo;
using R2 = DataEntityThier.ServizioProtocolloDRARARIX2;
using WF = DataEntityThier.ServizioWorkFlow;

namespace ServiziStandIn
{
    /// <summary>The old register "DraraRix1" (ServizioProtocollo), register "1" of the store.</summary>
    class RegistroDraraRix1
    {
        readonly Protocolli protocolli; readonly string dati, archivio; readonly Outbox outbox;
        public RegistroDraraRix1(Protocolli p, string dati, string archivio, Outbox outbox) { protocolli = p; this.dati = dati; this.archivio = archivio; this.outbox = outbox; }

        public R1.Titolario[] ReqDataTitolario(string DomainUserGuidUser, string CodiceSettore, string CodiceArgomento)
        {
            var titolario = Dati.Lista<R1.Titolario>(dati, "DraraRix1.Titolario");
            // no sector: the sectors (one entry each); a sector: its topics
            if (CodiceSettore == "")
                return titolario.GroupBy(t => t.CodiceSettore_XML).Select(g => new R1.Titolario { CodiceSettore_XML = g.Key, DescrizioneSettore_XML = g.First().DescrizioneSettore_XML }).ToArray();
            return titolario.Where(t => t.CodiceSettore_XML == CodiceSettore && (CodiceArgomento == "" || t.CodiceArgomento_XML == CodiceArgomento)).ToArray();
        }

        public R1.Oggetti[] ReqOggetti(string DomainUserGuidUser, string Codice, string Descrizione)
        {
            return Dati.Lista<R1.Oggetti>(dati, "DraraRix1.Oggetti").Where(o => (Codice == "" || o.Codice_XML == Codice)
                && o.Descrizione_XML.IndexOf(Descrizione ?? "", StringComparison.OrdinalIgnoreCase) >= 0).ToArray();
        }

        public R1.Trasmissione[] ReqTrasmissione(string DomainUserGuidUser, string Codice, string Descrizione)
        {
            return Dati.Lista<R1.Trasmissione>(dati, "DraraRix1.Trasmissione").Where(o => (Codice == "" || o.Codice_XML == Codice)
                && o.Descrizione_XML.IndexOf(Descrizione ?? "", StringComparison.OrdinalIgnoreCase) >= 0).ToArray();
        }

        public R1.AnagraficaMittDest[] ReqAnagraficaMittDest(string DomainUserGuidUser, string CodiceCategoria, int codiceNum)
        {
            return Dati.Lista<R1.AnagraficaMittDest>(dati, "DraraRix1.AnagraficaMittDest").Where(a => (CodiceCategoria == "" || a.CodiceCategoria_XML == CodiceCategoria)
                && (codiceNum == 0 || a.CodiceNum_XML == codiceNum.ToString())).ToArray();
        }

        /// <summary>Reserves CountNumeriProtRichiesti_XML numbers; StatusMessage_XML "OK" and the numbers joined by ';'.</summary>
        public R1.DataProtocolloReturn ReqProtocollo(string DomainUserGuidUser, R1.DataProtocolloRequest Data)
        {
            var r = new R1.DataProtocolloReturn { DataOperazione_XML = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") };
            try
            {
                r.NumeriProtocollo_XML = string.Join(";", protocolli.Nuovi("1", Data.AnnoEsercizio_XML, Data.TipoProtocollo_XML, int.Parse(Data.CountNumeriProtRichiesti_XML), "P", ""));
                r.Status_XML = true; r.StatusMessage_XML = "OK";
            }
            catch (Exception ex) { r.StatusMessage_XML = ex.Message; }
            return r;
        }

        /// <summary>The numbers of the range Da..A already used, joined by ';'.</summary>
        public R1.DataProtocolloReturn ReqControlloPrenotazioneProtocollo(string DomainUserGuidUser, R1.DataProtocolloRequest Data)
        {
            var usati = protocolli.Utilizzati("1", Data.AnnoEsercizio_XML, Data.TipoProtocollo_XML, int.Parse(Data.ControlloNumProtPrenotatoDa_XML), int.Parse(Data.ControlloNumProtPrenotatoA_XML));
            return new R1.DataProtocolloReturn { Status_XML = true, StatusMessage_XML = "OK", NumeriProtocollo_XML = string.Join(";", usati), DataOperazione_XML = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") };
        }

        /// <summary>Completes a reserved number with its subject and recipients.</summary>
        public R1.DataProtocolloReturn ReqValidazioneProtocolloPrenotato(string DomainUserGuidUser, R1.DataProtocolloRequest Data)
        {
            bool ok = protocolli.Cambia("1", Data.AnnoEsercizio_XML, Data.TipoProtocollo_XML, Data.NumeroProtocollo_XML, "P", "C", Data.Oggetto_XML);
            return new R1.DataProtocolloReturn { Status_XML = ok, StatusMessage_XML = ok ? "OK" : "protocollo " + Data.NumeroProtocollo_XML + " non prenotato", NumeriProtocollo_XML = Data.NumeroProtocollo_XML };
        }

        public R1.Documenti[] ReqArchiviazioneDocumentiWithName(string DomainUserGuidUser, R1.Documenti[] Documenti)
        {
            foreach (var d in Documenti)
                d.StatusRequest_XML = protocolli.Stato("1", d.AnnoProtocollo_XML, d.TipoProtocollo_XML ?? "", d.NumeroProtocollo_XML ?? "") == null
                    ? "protocollo " + d.NumeroProtocollo_XML + " inesistente" : Dati.Archivia(archivio, "1", d.AnnoProtocollo_XML, d.TipoProtocollo_XML, d.NumeroProtocollo_XML, d.PathDoc_XML);
            return Documenti;
        }

        /// <summary>
        /// Password is never passed on here, so the send never fails because of a wrong password.
        /// </summary>
        public bool SendEmailOrPEC(string UserName, string Password, string ServerUscita, string NumPorta, string SSL, string NomeMitt, string IndMitt, string IndDest, string Oggetto, string Messaggio, string CC, string[] ListpathFileAllegato, string[] ListfileRenamedAllegato)
        {
            string esito = outbox.Invia(ServerUscita, NumPorta, SSL, UserName, NomeMitt, IndMitt, IndDest, CC, Oggetto, Messaggio, "em", ListpathFileAllegato, ListfileRenamedAllegato);
            if (esito != "OK") throw new InvalidOperationException(esito);
            return true;
        }
    }

    /// <summary>The current register ServizioProtocolloDRARARIX2, register "2" of the store.</summary>
    class RegistroDRARARIX2
    {
        readonly Protocolli protocolli; readonly string dati, archivio;
        public RegistroDRARARIX2(Protocolli p, string dati, string archivio) { protocolli = p; this.dati = dati; this.archivio = archivio; }

        /// <summary>The register's user id of a user name (dati/DRARARIX2.Utenti.txt).</summary>
        public string ReqUserIdnotDomain(string userName)
        {
            string[] utente = Utente(u => u[0].Equals(userName, StringComparison.OrdinalIgnoreCase));
            if (utente == null) throw new UnauthorizedAccessException("utente " + userName + " non abilitato al protocollo");
            return utente[1];
        }

        string[] Utente(Func<string[], bool> filtro)
        {
            return System.IO.File.ReadAllLines(System.IO.Path.Combine(dati, "DRARARIX2.Utenti.txt")).Skip(1).Where(l => l.Trim() != "").Select(l => l.Split('\t')).FirstOrDefault(filtro);
        }

        /// <summary>The offices (organigramma) the user belongs to and the protocol types.</summary>
        public R2.DataUserReturn ReqDataUser(string DomainUserGuidUser)
        {
            string[] utente = Utente(u => u[1] == DomainUserGuidUser);
            if (utente == null) return new R2.DataUserReturn { Status_XML = false, StatusMessage_XML = "utente non trovato" };
            var uffici = utente[2].Split(',');
            return new R2.DataUserReturn
            {
                Status_XML = true, StatusMessage_XML = "OK",
                ListOrganigrammaUser_XML = Dati.Lista<R2.Organigramma>(dati, "DRARARIX2.Organigramma").Where(o => uffici.Contains(o.IdOrganigramma_XML)).ToArray(),
                ListTipologiaProtocollo_XML = Dati.Lista<R2.TipologiaProtocollo>(dati, "DRARARIX2.TipologiaProtocollo").ToArray()
            };
        }

        public R2.Titolario[] ReqDataTitolario(string DomainUserGuidUser, R2.TipologiaProtocollo TipologiaProtocollo, string CodiceTitolo, string CodiceCategoria, string CodiceSottoCategoria, string CodiceArgomento)
        {
            return Dati.Lista<R2.Titolario>(dati, "DRARARIX2.Titolario").Where(t => (CodiceTitolo == "" || t.CodiceTitolo_XML == CodiceTitolo)
                && (CodiceCategoria == "" || t.CodiceCategoria_XML == CodiceCategoria) && (CodiceSottoCategoria == "" || t.CodiceSottoCategoria_XML == CodiceSottoCategoria)
                && (CodiceArgomento == "" || t.CodiceArgomento_XML == CodiceArgomento)).ToArray();
        }

        public R2.Trasmissione[] ReqTrasmissione(string DomainUserGuidUser, string codice, string descrizione)
        {
            return Dati.Lista<R2.Trasmissione>(dati, "DRARARIX2.Trasmissione").Where(o => (codice == "" || o.Codice_XML == codice)
                && o.Descrizione_XML.IndexOf(descrizione ?? "", StringComparison.OrdinalIgnoreCase) >= 0).ToArray();
        }

        public R2.AnagraficaSocieta[] ReqDataAnagraficaSocieta(string DomainUserGuidUser, string CodiceCategoria, string Denominazione, string CodiceFiscale, string PartitaIva, string Email, string PEC)
        {
            return Dati.Lista<R2.AnagraficaSocieta>(dati, "DRARARIX2.AnagraficaSocieta").Where(a => (CodiceCategoria == "" || a.CodiceCategoria_XML == CodiceCategoria)
                && a.Descrizione_XML.IndexOf(Denominazione ?? "", StringComparison.OrdinalIgnoreCase) >= 0 && (CodiceFiscale == "" || a.CodiceFiscale_XML == CodiceFiscale)
                && (PartitaIva == "" || a.PartitaIva_XML == PartitaIva) && (Email == "" || a.Email_XML == Email) && (PEC == "" || a.Pec_XML == PEC)).ToArray();
        }

        public R2.AnagraficaSocieta[] ReqDataAnagraficaSocietaById(string DomainUserGuidUser, string idAnagrafica)
        {
            return Dati.Lista<R2.AnagraficaSocieta>(dati, "DRARARIX2.AnagraficaSocieta").Where(a => a.IdAnagrafica_XML == idAnagrafica).ToArray();
        }

        /// <summary>Reserves the count given in CodiceOrigineDocumento_XML; the numbers joined by ';'.</summary>
        public R2.DataProtocolloReturn ReqPrenotazioneProtocolli(string DomainUserGuidUser, R2.DataProtocolloRequest Data)
        {
            var r = new R2.DataProtocolloReturn { DataOperazione_XML = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") };
            try
            {
                r.NumeriProtocollo_XML = string.Join(";", protocolli.Nuovi("2", Data.AnnoEsercizio_XML, Data.TipoProtocollo_XML, int.Parse(Data.CodiceOrigineDocumento_XML), "P", ""));
                r.Status_XML = true; r.StatusMessage_XML = "OK";
            }
            catch (Exception ex) { r.StatusMessage_XML = ex.Message; }
            return r;
        }

        public R2.DataProtocolloReturn ReqControlloPrenotazioneProtocollo(string DomainUserGuidUser, R2.DataProtocolloRequest Data)
        {
            var usati = protocolli.Utilizzati("2", Data.AnnoEsercizio_XML, Data.TipoProtocollo_XML, int.Parse(Data.ControlloNumProtPrenotatoDa_XML), int.Parse(Data.ControlloNumProtPrenotatoA_XML));
            return new R2.DataProtocolloReturn { Status_XML = true, StatusMessage_XML = "OK", NumeriProtocollo_XML = string.Join(";", usati), DataOperazione_XML = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") };
        }

        public R2.DataProtocolloReturn ReqPerfezionamentoProtocollo(string DomainUserGuidUser, R2.DataProtocolloRequest Data, string NumeroProtocollo)
        {
            bool ok = protocolli.Cambia("2", Data.AnnoEsercizio_XML, Data.TipoProtocollo_XML, NumeroProtocollo, "P", "C", Data.Oggetto_XML);
            return new R2.DataProtocolloReturn { Status_XML = ok, StatusMessage_XML = ok ? "OK" : "protocollo " + NumeroProtocollo + " non prenotato", NumeroProtocollo_XML = NumeroProtocollo };
        }

        /// <summary>Registers the next number of the year and type at once.</summary>
        public R2.DataProtocolloReturn ReqProtocollo(string DomainUserGuidUser, R2.DataProtocolloRequest Data)
        {
            var r = new R2.DataProtocolloReturn { DataOperazione_XML = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") };
            try
            {
                r.NumeroProtocollo_XML = protocolli.Nuovi("2", Data.AnnoEsercizio_XML, Data.TipoProtocollo_XML, 1, "R", Data.Oggetto_XML)[0].ToString();
                r.NumeriProtocollo_XML = r.NumeroProtocollo_XML;
                r.Status_XML = true; r.StatusMessage_XML = "OK";
            }
            catch (Exception ex) { r.StatusMessage_XML = ex.Message; }
            return r;
        }

        public bool ReqAnnullamentoProtocollo(string DomainUserGuidUser, R2.RiferimentoProtocollo rifProt)
        {
            return protocolli.Cambia("2", rifProt.AnnoEsercizio_XML, rifProt.TipoProtocollo_XML ?? "", rifProt.NumeroProtocollo_XML, "PCR", "A", null);
        }

        public R2.Documenti[] ReqArchiviazioneDocumentiWithName(string DomainUserGuidUser, R2.Documenti[] Documenti)
        {
            foreach (var d in Documenti)
            {
                string stato = protocolli.Stato("2", d.AnnoProtocollo_XML, d.TipoProtocollo_XML ?? "", d.NumeroProtocollo_XML ?? "");
                d.StatusRequest_XML = stato == null || stato == "A" ? "protocollo " + d.NumeroProtocollo_XML + " inesistente o annullato"
                    : Dati.Archivia(archivio, "2", d.AnnoProtocollo_XML, d.TipoProtocollo_XML, d.NumeroProtocollo_XML, d.PathDoc_XML);
                if (d.StatusRequest_XML == "") d.RetPathDocumento_XML = d.PathDoc_XML;
            }
            return Documenti;
        }
    }

    /// <summary>The workflow/e-mail service ServizioWorkFlow.</summary>
    class WorkFlow
    {
        readonly Outbox outbox;
        public WorkFlow(Outbox outbox) { this.outbox = outbox; }

        /// <summary>Sends the message of a protocol (attachments in ListAttachPath_XML, or the one path given);
        /// RetEsitoInvio_XML "OK" or the reason.</summary>
        public WF.DataSendEmailReturn[] ReqsendEmailfromIscritti(string userId, WF.DataSendEmailReturn listDati, string pathFileAllegato, string fileRenamedAllegato)
        {
            var d = listDati;
            var allegati = new List<string>(d.ListAttachPath_XML ?? new string[0]);
            var nomi = allegati.Select(a => "").ToList();
            if (!string.IsNullOrEmpty(pathFileAllegato)) { allegati.Add(pathFileAllegato); nomi.Add(fileRenamedAllegato); }
            string testo = string.IsNullOrEmpty(d.MsgBody_XML) ? d.MsgBodyHtml_XML : d.MsgBody_XML;
            if (!string.IsNullOrEmpty(d.NumeroProtocollo_XML))
                testo = "X-Protocollo: " + d.AnnoProtocollo_XML + "/" + d.TipoProtocollo_XML + "/" + d.NumeroProtocollo_XML + (string.IsNullOrEmpty(d.Matricola_XML) ? "" : " matricola " + d.Matricola_XML) + "\n" + testo;
            d.RetEsitoInvio_XML = outbox.Invia(d.SmtpServerEmail_XML, d.SmtpPortNumber_XML, d.SmtpSSL_XML ? "1" : "0", d.SmtpUserName_XML, d.MsgFromNome_XML, d.MsgFrom_XML,
                d.MsgTO_XML, d.MsgCC_XML, d.MsgSubject_XML, testo, d.TipoInvio_XML, allegati, nomi);
            d.RetStatusOperazione_XML = d.RetEsitoInvio_XML;
            return new[] { d };
        }

        public bool SendEmailOrPECnoProtocollo(string UserName, string Password, string ServerUscita, string NumPorta, string SSL, string NomeMitt, string IndMitt, string IndDest, string Oggetto, string Messaggio, string CC, string[] ListpathFileAllegato, string[] ListfileRenamedAllegato)
        {
            string esito = outbox.Invia(ServerUscita, NumPorta, SSL, UserName, NomeMitt, IndMitt, IndDest, CC, Oggetto, Messaggio, "em", ListpathFileAllegato, ListfileRenamedAllegato);
            if (esito != "OK") throw new InvalidOperationException(esito);
            return true;
        }
    }
}
