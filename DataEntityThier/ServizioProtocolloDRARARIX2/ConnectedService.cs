namespace DataEntityThier.ServizioProtocolloDRARARIX2 {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.8922")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFTest:XML")]
    public partial class DataProtocolloRequest {
        
        private string annoEsercizio_XMLField;
        
        private TipologiaProtocollo tipologiaProtocollo_XMLField;
        
        private string tipoProtocollo_XMLField;
        
        private string dataDocumento_XMLField;
        
        private string dataArrivoDocumento_XMLField;
        
        private string codiceOrigineDocumento_XMLField;
        
        private MittentiDestinatari mittenti_XMLField;
        
        private MittentiDestinatari destinatari_XMLField;
        
        private string oggetto_XMLField;
        
        private Titolario titolario_XMLField;
        
        private RiferimentoaltroProtocollo rifaltroProtocollo_XMLField;
        
        private bool escludiWorkFlow_XMLField;
        
        private string controlloNumProtPrenotatoDa_XMLField;
        
        private string controlloNumProtPrenotatoA_XMLField;
        
        private string countNumeriProtRichiesti_XMLField;
        
        public string AnnoEsercizio_XML {
            get {
                return this.annoEsercizio_XMLField;
            }
            set {
                this.annoEsercizio_XMLField = value;
            }
        }
        
        public TipologiaProtocollo TipologiaProtocollo_XML {
            get {
                return this.tipologiaProtocollo_XMLField;
            }
            set {
                this.tipologiaProtocollo_XMLField = value;
            }
        }
        
        public string TipoProtocollo_XML {
            get {
                return this.tipoProtocollo_XMLField;
            }
            set {
                this.tipoProtocollo_XMLField = value;
            }
        }
        
        public string DataDocumento_XML {
            get {
                return this.dataDocumento_XMLField;
            }
            set {
                this.dataDocumento_XMLField = value;
            }
        }
        
        public string DataArrivoDocumento_XML {
            get {
                return this.dataArrivoDocumento_XMLField;
            }
            set {
                this.dataArrivoDocumento_XMLField = value;
            }
        }
        
        public string CodiceOrigineDocumento_XML {
            get {
                return this.codiceOrigineDocumento_XMLField;
            }
            set {
                this.codiceOrigineDocumento_XMLField = value;
            }
        }
        
        public MittentiDestinatari Mittenti_XML {
            get {
                return this.mittenti_XMLField;
            }
            set {
                this.mittenti_XMLField = value;
            }
        }
        
        public MittentiDestinatari Destinatari_XML {
            get {
                return this.destinatari_XMLField;
            }
            set {
                this.destinatari_XMLField = value;
            }
        }
        
        public string Oggetto_XML {
            get {
                return this.oggetto_XMLField;
            }
            set {
                this.oggetto_XMLField = value;
            }
        }
        
        public Titolario Titolario_XML {
            get {
                return this.titolario_XMLField;
            }
            set {
                this.titolario_XMLField = value;
            }
        }
        
        public RiferimentoaltroProtocollo RifaltroProtocollo_XML {
            get {
                return this.rifaltroProtocollo_XMLField;
            }
            set {
                this.rifaltroProtocollo_XMLField = value;
            }
        }
        
        public bool EscludiWorkFlow_XML {
            get {
                return this.escludiWorkFlow_XMLField;
            }
            set {
                this.escludiWorkFlow_XMLField = value;
            }
        }
        
        public string ControlloNumProtPrenotatoDa_XML {
            get {
                return this.controlloNumProtPrenotatoDa_XMLField;
            }
            set {
                this.controlloNumProtPrenotatoDa_XMLField = value;
            }
        }
        
        public string ControlloNumProtPrenotatoA_XML {
            get {
                return this.controlloNumProtPrenotatoA_XMLField;
            }
            set {
                this.controlloNumProtPrenotatoA_XMLField = value;
            }
        }
        
        public string CountNumeriProtRichiesti_XML {
            get {
                return this.countNumeriProtRichiesti_XMLField;
            }
            set {
                this.countNumeriProtRichiesti_XMLField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.8922")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFTest:XML")]
    public partial class TipologiaProtocollo {
        
        private string idTipologiaProtocollo_XMLField;
        
        private string codice_XMLField;
        
        private string descrizioneTipologiaProtocollo_XMLField;
        
        public string IdTipologiaProtocollo_XML {
            get {
                return this.idTipologiaProtocollo_XMLField;
            }
            set {
                this.idTipologiaProtocollo_XMLField = value;
            }
        }
        
        public string Codice_XML {
            get {
                return this.codice_XMLField;
            }
            set {
                this.codice_XMLField = value;
            }
        }
        
        public string DescrizioneTipologiaProtocollo_XML {
            get {
                return this.descrizioneTipologiaProtocollo_XMLField;
            }
            set {
                this.descrizioneTipologiaProtocollo_XMLField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.8922")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFTest:XML")]
    public partial class Trasmissione {
        
        private string idTrasmissione_XMLField;
        
        private string codice_XMLField;
        
        private string descrizione_XMLField;
        
        public string IdTrasmissione_XML {
            get {
                return this.idTrasmissione_XMLField;
            }
            set {
                this.idTrasmissione_XMLField = value;
            }
        }
        
        public string Codice_XML {
            get {
                return this.codice_XMLField;
            }
            set {
                this.codice_XMLField = value;
            }
        }
        
        public string Descrizione_XML {
            get {
                return this.descrizione_XMLField;
            }
            set {
                this.descrizione_XMLField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.8922")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFTest:XML")]
    public partial class RiferimentoProtocollo {
        
        private string annoEsercizio_XMLField;
        
        private TipologiaProtocollo tipologiaProtocollo_XMLField;
        
        private string tipoProtocollo_XMLField;
        
        private string numeroProtocollo_XMLField;
        
        public string AnnoEsercizio_XML {
            get {
                return this.annoEsercizio_XMLField;
            }
            set {
                this.annoEsercizio_XMLField = value;
            }
        }
        
        public TipologiaProtocollo TipologiaProtocollo_XML {
            get {
                return this.tipologiaProtocollo_XMLField;
            }
            set {
                this.tipologiaProtocollo_XMLField = value;
            }
        }
        
        public string TipoProtocollo_XML {
            get {
                return this.tipoProtocollo_XMLField;
            }
            set {
                this.tipoProtocollo_XMLField = value;
            }
        }
        
        public string NumeroProtocollo_XML {
            get {
                return this.numeroProtocollo_XMLField;
            }
            set {
                this.numeroProtocollo_XMLField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.8922")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFTest:XML")]
    public partial class DatiFatturaPA {
        
        private string idFlussoSDI_XMLField;
        
        private string idDocumentoBanca_XMLField;
        
        private string idTknAss_XMLField;
        
        private string idProtocolloAssegnato_XMLField;
        
        private string nomeFlusso_XMLField;
        
        private string dataOperazione_XMLField;
        
        private string dataNotifica_XMLField;
        
        public string IdFlussoSDI_XML {
            get {
                return this.idFlussoSDI_XMLField;
            }
            set {
                this.idFlussoSDI_XMLField = value;
            }
        }
        
        public string IdDocumentoBanca_XML {
            get {
                return this.idDocumentoBanca_XMLField;
            }
            set {
                this.idDocumentoBanca_XMLField = value;
            }
        }
        
        public string IdTknAss_XML {
            get {
                return this.idTknAss_XMLField;
            }
            set {
                this.idTknAss_XMLField = value;
            }
        }
        
        public string IdProtocolloAssegnato_XML {
            get {
                return this.idProtocolloAssegnato_XMLField;
            }
            set {
                this.idProtocolloAssegnato_XMLField = value;
            }
        }
        
        public string NomeFlusso_XML {
            get {
                return this.nomeFlusso_XMLField;
            }
            set {
                this.nomeFlusso_XMLField = value;
            }
        }
        
        public string DataOperazione_XML {
            get {
                return this.dataOperazione_XMLField;
            }
            set {
                this.dataOperazione_XMLField = value;
            }
        }
        
        public string DataNotifica_XML {
            get {
                return this.dataNotifica_XMLField;
            }
            set {
                this.dataNotifica_XMLField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.8922")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFTest:XML")]
    public partial class Documenti {
        
        private byte[] imageDoc_XMLField;
        
        private string pathDoc_XMLField;
        
        private string dataDocumento_XMLField;
        
        private string dataAcquisizione_XMLField;
        
        private TipologiaProtocollo tipologiaProtocollo_XMLField;
        
        private string tipoProtocollo_XMLField;
        
        private string annoProtocollo_XMLField;
        
        private string numeroProtocollo_XMLField;
        
        private string retPathDocumento_XMLField;
        
        private string idDocumento_XMLField;
        
        private AnagraficaGeometri anagraficaGeometri_XMLField;
        
        private AnagraficaSocieta anagraficaSocieta_XMLField;
        
        private bool seDatiSensibili_XMLField;
        
        private bool seDocumentoPrincipale_XMLField;
        
        private string statusRequest_XMLField;
        
        private string oggettoFree_XMLField;
        
        private string descrizione_XMLField;
        
        private Titolario titolario_XMLField;
        
        private string scatola_XMLField;
        
        private string pacco_XMLField;
        
        private string progPacco_XMLField;
        
        private AnagraficaGeometri[] listAnagraficaGeometri_XMLField;
        
        private AnagraficaSocieta[] listAnagraficaSocieta_XMLField;
        
        private bool seAssociato_XMLField;
        
        private string idEveryWhere_XMLField;
        
        private bool seContieneAllegatiCriptati_XMLField;
        
        private DatiFatturaPA rifFatturaPa_XMLField;
        
        private bool seContactCenter_XMLField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ImageDoc_XML {
            get {
                return this.imageDoc_XMLField;
            }
            set {
                this.imageDoc_XMLField = value;
            }
        }
        
        public string PathDoc_XML {
            get {
                return this.pathDoc_XMLField;
            }
            set {
                this.pathDoc_XMLField = value;
            }
        }
        
        public string DataDocumento_XML {
            get {
                return this.dataDocumento_XMLField;
            }
            set {
                this.dataDocumento_XMLField = value;
            }
        }
        
        public string DataAcquisizione_XML {
            get {
                return this.dataAcquisizione_XMLField;
            }
            set {
                this.dataAcquisizione_XMLField = value;
            }
        }
        
        public TipologiaProtocollo TipologiaProtocollo_XML {
            get {
                return this.tipologiaProtocollo_XMLField;
            }
            set {
                this.tipologiaProtocollo_XMLField = value;
            }
        }
        
        public string TipoProtocollo_XML {
            get {
                return this.tipoProtocollo_XMLField;
            }
            set {
                this.tipoProtocollo_XMLField = value;
            }
        }
        
        public string AnnoProtocollo_XML {
            get {
                return this.annoProtocollo_XMLField;
            }
            set {
                this.annoProtocollo_XMLField = value;
            }
        }
        
        public string NumeroProtocollo_XML {
            get {
                return this.numeroProtocollo_XMLField;
            }
            set {
                this.numeroProtocollo_XMLField = value;
            }
        }
        
        public string RetPathDocumento_XML {
            get {
                return this.retPathDocumento_XMLField;
            }
            set {
                this.retPathDocumento_XMLField = value;
            }
        }
        
        public string IdDocumento_XML {
            get {
                return this.idDocumento_XMLField;
            }
            set {
                this.idDocumento_XMLField = value;
            }
        }
        
        public AnagraficaGeometri AnagraficaGeometri_XML {
            get {
                return this.anagraficaGeometri_XMLField;
            }
            set {
                this.anagraficaGeometri_XMLField = value;
            }
        }
        
        public AnagraficaSocieta AnagraficaSocieta_XML {
            get {
                return this.anagraficaSocieta_XMLField;
            }
            set {
                this.anagraficaSocieta_XMLField = value;
            }
        }
        
        public bool SeDatiSensibili_XML {
            get {
                return this.seDatiSensibili_XMLField;
            }
            set {
                this.seDatiSensibili_XMLField = value;
            }
        }
        
        public bool SeDocumentoPrincipale_XML {
            get {
                return this.seDocumentoPrincipale_XMLField;
            }
            set {
                this.seDocumentoPrincipale_XMLField = value;
            }
        }
        
        public string StatusRequest_XML {
            get {
                return this.statusRequest_XMLField;
            }
            set {
                this.statusRequest_XMLField = value;
            }
        }
        
        public string OggettoFree_XML {
            get {
                return this.oggettoFree_XMLField;
            }
            set {
                this.oggettoFree_XMLField = value;
            }
        }
        
        public string Descrizione_XML {
            get {
                return this.descrizione_XMLField;
            }
            set {
                this.descrizione_XMLField = value;
            }
        }
        
        public Titolario Titolario_XML {
            get {
                return this.titolario_XMLField;
            }
            set {
                this.titolario_XMLField = value;
            }
        }
        
        public string Scatola_XML {
            get {
                return this.scatola_XMLField;
            }
            set {
                this.scatola_XMLField = value;
            }
        }
        
        public string Pacco_XML {
            get {
                return this.pacco_XMLField;
            }
            set {
                this.pacco_XMLField = value;
            }
        }
        
        public string ProgPacco_XML {
            get {
                return this.progPacco_XMLField;
            }
            set {
                this.progPacco_XMLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ListAnagraficaGeometri_XML")]
        public AnagraficaGeometri[] ListAnagraficaGeometri_XML {
            get {
                return this.listAnagraficaGeometri_XMLField;
            }
            set {
                this.listAnagraficaGeometri_XMLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ListAnagraficaSocieta_XML")]
        public AnagraficaSocieta[] ListAnagraficaSocieta_XML {
            get {
                return this.listAnagraficaSocieta_XMLField;
            }
            set {
                this.listAnagraficaSocieta_XMLField = value;
            }
        }
        
        public bool SeAssociato_XML {
            get {
                return this.seAssociato_XMLField;
            }
            set {
                this.seAssociato_XMLField = value;
            }
        }
        
        public string IdEveryWhere_XML {
            get {
                return this.idEveryWhere_XMLField;
            }
            set {
                this.idEveryWhere_XMLField = value;
            }
        }
        
        public bool SeContieneAllegatiCriptati_XML {
            get {
                return this.seContieneAllegatiCriptati_XMLField;
            }
            set {
                this.seContieneAllegatiCriptati_XMLField = value;
            }
        }
        
        public DatiFatturaPA RifFatturaPa_XML {
            get {
                return this.rifFatturaPa_XMLField;
            }
            set {
                this.rifFatturaPa_XMLField = value;
            }
        }
        
        public bool SeContactCenter_XML {
            get {
                return this.seContactCenter_XMLField;
            }
            set {
                this.seContactCenter_XMLField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.8922")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFTest:XML")]
    public partial class AnagraficaGeometri {
        
        private string idGeometra_XMLField;
        
        private string matricola_XMLField;
        
        private string cognome_XMLField;
        
        private string nome_XMLField;
        
        private string codiceFiscale_XMLField;
        
        private string indirizzoResi_XMLField;
        
        private string capResi_XMLField;
        
        private string comuneResi_XMLField;
        
        private string provinciaResi_XMLField;
        
        private string codiceCollegio_XMLField;
        
        private string denominazioneCollegio_XMLField;
        
        private string email_XMLField;
        
        private string pec_XMLField;
        
        public string IdGeometra_XML {
            get {
                return this.idGeometra_XMLField;
            }
            set {
                this.idGeometra_XMLField = value;
            }
        }
        
        public string Matricola_XML {
            get {
                return this.matricola_XMLField;
            }
            set {
                this.matricola_XMLField = value;
            }
        }
        
        public string Cognome_XML {
            get {
                return this.cognome_XMLField;
            }
            set {
                this.cognome_XMLField = value;
            }
        }
        
        public string Nome_XML {
            get {
                return this.nome_XMLField;
            }
            set {
                this.nome_XMLField = value;
            }
        }
        
        public string CodiceFiscale_XML {
            get {
                return this.codiceFiscale_XMLField;
            }
            set {
                this.codiceFiscale_XMLField = value;
            }
        }
        
        public string IndirizzoResi_XML {
            get {
                return this.indirizzoResi_XMLField;
            }
            set {
                this.indirizzoResi_XMLField = value;
            }
        }
        
        public string CapResi_XML {
            get {
                return this.capResi_XMLField;
            }
            set {
                this.capResi_XMLField = value;
            }
        }
        
        public string ComuneResi_XML {
            get {
                return this.comuneResi_XMLField;
            }
            set {
                this.comuneResi_XMLField = value;
            }
        }
        
        public string ProvinciaResi_XML {
            get {
                return this.provinciaResi_XMLField;
            }
            set {
                this.provinciaResi_XMLField = value;
            }
        }
        
        public string CodiceCollegio_XML {
            get {
                return this.codiceCollegio_XMLField;
            }
            set {
                this.codiceCollegio_XMLField = value;
            }
        }
        
        public string DenominazioneCollegio_XML {
            get {
                return this.denominazioneCollegio_XMLField;
            }
            set {
                this.denominazioneCollegio_XMLField = value;
            }
        }
        
        public string Email_XML {
            get {
                return this.email_XMLField;
            }
            set {
                this.email_XMLField = value;
            }
        }
        
        public string Pec_XML {
            get {
                return this.pec_XMLField;
            }
            set {
                this.pec_XMLField = value;
            }
        }
    }
}
