namespace DataEntityThier.ServizioWorkFlow {
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9031")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFWorkFlow:XML")]
    public class PratichedaWorkFlow {
        
        private string idIterPratica_XMLField;
        
        private string riferimentoPratica_XMLField;
        
        private string idProtocollo_XMLField;
        
        private string annoProtocollo_XMLField;
        
        private string tipoProtocollo_XMLField;
        
        private string numeroProtocollo_XMLField;
        
        private string tipologiaProtocollo_XMLField;
        
        private string dataRegistrazione_XMLField;
        
        private string dataAnnullamento_XMLField;
        
        private string oggettoLiberoDesc_XMLField;
        
        private string dataLettera_XMLField;
        
        private string idTitolario_XMLField;
        
        private string descTitolario_XMLField;
        
        private string trasmissione_XMLField;
        
        private bool seRispondi_XMLField;
        
        private string rifMittenteDestinatarioSort_XMLField;
        
        private RispostedaWorkFlow[] elencoRisposte_XMLField;
        
        private DettaglioPratichedaWorkFlow[] dettaglioProtocollo_XMLField;
        
        private string idDocumentiUscite_XMLField;
        
        private DocumentoUscite dettaglioDocumentoUscite_XMLField;
        
        private string nomeIter_XMLField;
        
        private string idStepInIter_XMLField;
        
        private string nomeStep_XMLField;
        
        private string descrizioneStep_XMLField;
        
        private string[] indicatoriStep_XMLField;
        
        private string stepDurata_XMLField;
        
        private string stepScostamento_XMLField;
        
        private string stepRilascioPrevisto_XMLField;
        
        private string stepRitardo_XMLField;
        
        private string stepAnticipo_XMLField;
        
        private string stepTemporestante_XMLField;
        
        private string idGestore_XMLField;
        
        private string nomeGestore_XMLField;
        
        private string dataPresaInCarico_XMLField;
        
        private string dataRilascio_XMLField;
        
        private string progressivoIter_XMLField;
        
        private string progressivoStep_XMLField;
        
        private string idUscita_XMLField;
        
        private string idNextStep_XMLField;
        
        private string ricevutaDa_XMLField;
        
        private string rilasciatoA_XMLField;
        
        private StatoIterAssociati[] listStatoIterAssociati_XMLField;
        
        private string dataInvioValidazioneEsterna_XMLField;
        
        private string dataInvioEsito_XMLField;
        
        private string praticaIstruttoriaDal_XMLField;
        
        /// <remarks/>
        public string IdIterPratica_XML {
            get {
                return this.idIterPratica_XMLField;
            }
            set {
                this.idIterPratica_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string RiferimentoPratica_XML {
            get {
                return this.riferimentoPratica_XMLField;
            }
            set {
                this.riferimentoPratica_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string IdProtocollo_XML {
            get {
                return this.idProtocollo_XMLField;
            }
            set {
                this.idProtocollo_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string AnnoProtocollo_XML {
            get {
                return this.annoProtocollo_XMLField;
            }
            set {
                this.annoProtocollo_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string TipoProtocollo_XML {
            get {
                return this.tipoProtocollo_XMLField;
            }
            set {
                this.tipoProtocollo_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string NumeroProtocollo_XML {
            get {
                return this.numeroProtocollo_XMLField;
            }
            set {
                this.numeroProtocollo_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string TipologiaProtocollo_XML {
            get {
                return this.tipologiaProtocollo_XMLField;
            }
            set {
                this.tipologiaProtocollo_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string DataRegistrazione_XML {
            get {
                return this.dataRegistrazione_XMLField;
            }
            set {
                this.dataRegistrazione_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string DataAnnullamento_XML {
            get {
                return this.dataAnnullamento_XMLField;
            }
            set {
                this.dataAnnullamento_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string OggettoLiberoDesc_XML {
            get {
                return this.oggettoLiberoDesc_XMLField;
            }
            set {
                this.oggettoLiberoDesc_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string DataLettera_XML {
            get {
                return this.dataLettera_XMLField;
            }
            set {
                this.dataLettera_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string idTitolario_XML {
            get {
                return this.idTitolario_XMLField;
            }
            set {
                this.idTitolario_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string DescTitolario_XML {
            get {
                return this.descTitolario_XMLField;
            }
            set {
                this.descTitolario_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string Trasmissione_XML {
            get {
                return this.trasmissione_XMLField;
            }
            set {
                this.trasmissione_XMLField = value;
            }
        }
        
        /// <remarks/>
        public bool SeRispondi_XML {
            get {
                return this.seRispondi_XMLField;
            }
            set {
                this.seRispondi_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string rifMittenteDestinatarioSort_XML {
            get {
                return this.rifMittenteDestinatarioSort_XMLField;
            }
            set {
                this.rifMittenteDestinatarioSort_XMLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ElencoRisposte_XML")]
        public RispostedaWorkFlow[] ElencoRisposte_XML {
            get {
                return this.elencoRisposte_XMLField;
            }
            set {
                this.elencoRisposte_XMLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DettaglioProtocollo_XML")]
        public DettaglioPratichedaWorkFlow[] DettaglioProtocollo_XML {
            get {
                return this.dettaglioProtocollo_XMLField;
            }
            set {
                this.dettaglioProtocollo_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string IdDocumentiUscite_XML {
            get {
                return this.idDocumentiUscite_XMLField;
            }
            set {
                this.idDocumentiUscite_XMLField = value;
            }
        }
        
        /// <remarks/>
        public DocumentoUscite DettaglioDocumentoUscite_XML {
            get {
                return this.dettaglioDocumentoUscite_XMLField;
            }
            set {
                this.dettaglioDocumentoUscite_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string NomeIter_XML {
            get {
                return this.nomeIter_XMLField;
            }
            set {
                this.nomeIter_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string IdStepInIter_XML {
            get {
                return this.idStepInIter_XMLField;
            }
            set {
                this.idStepInIter_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string NomeStep_XML {
            get {
                return this.nomeStep_XMLField;
            }
            set {
                this.nomeStep_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string DescrizioneStep_XML {
            get {
                return this.descrizioneStep_XMLField;
            }
            set {
                this.descrizioneStep_XMLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IndicatoriStep_XML")]
        public string[] IndicatoriStep_XML {
            get {
                return this.indicatoriStep_XMLField;
            }
            set {
                this.indicatoriStep_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string StepDurata_XML {
            get {
                return this.stepDurata_XMLField;
            }
            set {
                this.stepDurata_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string StepScostamento_XML {
            get {
                return this.stepScostamento_XMLField;
            }
            set {
                this.stepScostamento_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string StepRilascioPrevisto_XML {
            get {
                return this.stepRilascioPrevisto_XMLField;
            }
            set {
                this.stepRilascioPrevisto_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string StepRitardo_XML {
            get {
                return this.stepRitardo_XMLField;
            }
            set {
                this.stepRitardo_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string StepAnticipo_XML {
            get {
                return this.stepAnticipo_XMLField;
            }
            set {
                this.stepAnticipo_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string StepTemporestante_XML {
            get {
                return this.stepTemporestante_XMLField;
            }
            set {
                this.stepTemporestante_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string IdGestore_XML {
            get {
                return this.idGestore_XMLField;
            }
            set {
                this.idGestore_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string NomeGestore_XML {
            get {
                return this.nomeGestore_XMLField;
            }
            set {
                this.nomeGestore_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string DataPresaInCarico_XML {
            get {
                return this.dataPresaInCarico_XMLField;
            }
            set {
                this.dataPresaInCarico_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string DataRilascio_XML {
            get {
                return this.dataRilascio_XMLField;
            }
            set {
                this.dataRilascio_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string ProgressivoIter_XML {
            get {
                return this.progressivoIter_XMLField;
            }
            set {
                this.progressivoIter_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string ProgressivoStep_XML {
            get {
                return this.progressivoStep_XMLField;
            }
            set {
                this.progressivoStep_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string IdUscita_XML {
            get {
                return this.idUscita_XMLField;
            }
            set {
                this.idUscita_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string IdNextStep_XML {
            get {
                return this.idNextStep_XMLField;
            }
            set {
                this.idNextStep_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string RicevutaDa_XML {
            get {
                return this.ricevutaDa_XMLField;
            }
            set {
                this.ricevutaDa_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string RilasciatoA_XML {
            get {
                return this.rilasciatoA_XMLField;
            }
            set {
                this.rilasciatoA_XMLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ListStatoIterAssociati_XML")]
        public StatoIterAssociati[] ListStatoIterAssociati_XML {
            get {
                return this.listStatoIterAssociati_XMLField;
            }
            set {
                this.listStatoIterAssociati_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string DataInvioValidazioneEsterna_XML {
            get {
                return this.dataInvioValidazioneEsterna_XMLField;
            }
            set {
                this.dataInvioValidazioneEsterna_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string DataInvioEsito_XML {
            get {
                return this.dataInvioEsito_XMLField;
            }
            set {
                this.dataInvioEsito_XMLField = value;
            }
        }

        public string PraticaIstruttoriaDal_XML {
            get {
                return this.praticaIstruttoriaDal_XMLField;
            }
            set {
                this.praticaIstruttoriaDal_XMLField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9031")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFWorkFlow:XML")]
    public class RispostedaWorkFlow {
        
        private string rifeRimentoPratica_XMLField;
        
        private string idProtocollo_XMLField;
        
        private string annoProtocollo_XMLField;
        
        private string tipoProtocollo_XMLField;
        
        private string numeroProtocollo_XMLField;
        
        private string tipologiaProtocollo_XMLField;
        
        private string dataRegistrazione_XMLField;
        
        private string descTitolario_XMLField;
        
        private string dataRisposta_XMLField;
        
        private string tipoRisposta_XMLField;
        
        private string esitoRisposta_XMLField;
        
        private string nominativoUtenteRisposta_XMLField;
        
        private string idUtenteRisposta_XMLField;

        /// <remarks/>
        public string RifeRimentoPratica_XML {
            get {
                return this.rifeRimentoPratica_XMLField;
            }
            set {
                this.rifeRimentoPratica_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string IdProtocollo_XML {
            get {
                return this.idProtocollo_XMLField;
            }
            set {
                this.idProtocollo_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string AnnoProtocollo_XML {
            get {
                return this.annoProtocollo_XMLField;
            }
            set {
                this.annoProtocollo_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string TipoProtocollo_XML {
            get {
                return this.tipoProtocollo_XMLField;
            }
            set {
                this.tipoProtocollo_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string NumeroProtocollo_XML {
            get {
                return this.numeroProtocollo_XMLField;
            }
            set {
                this.numeroProtocollo_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string TipologiaProtocollo_XML {
            get {
                return this.tipologiaProtocollo_XMLField;
            }
            set {
                this.tipologiaProtocollo_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string DataRegistrazione_XML {
            get {
                return this.dataRegistrazione_XMLField;
            }
            set {
                this.dataRegistrazione_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string DescTitolario_XML {
            get {
                return this.descTitolario_XMLField;
            }
            set {
                this.descTitolario_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string DataRisposta_XML {
            get {
                return this.dataRisposta_XMLField;
            }
            set {
                this.dataRisposta_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string TipoRisposta_XML {
            get {
                return this.tipoRisposta_XMLField;
            }
            set {
                this.tipoRisposta_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string EsitoRisposta_XML {
            get {
                return this.esitoRisposta_XMLField;
            }
            set {
                this.esitoRisposta_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string NominativoUtenteRisposta_XML {
            get {
                return this.nominativoUtenteRisposta_XMLField;
            }
            set {
                this.nominativoUtenteRisposta_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string IdUtenteRisposta_XML {
            get {
                return this.idUtenteRisposta_XMLField;
            }
            set {
                this.idUtenteRisposta_XMLField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9031")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFWorkFlow:XML")]
    public class RetAssociaRicevute {
        
        private string statusCode_XMLField;
        
        private string statusMessage_XMLField;
        
        private RicevutaPostalizzazione[] ricevutenonAssociate_XMLField;
        
        /// <remarks/>
        public string StatusCode_XML {
            get {
                return this.statusCode_XMLField;
            }
            set {
                this.statusCode_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string StatusMessage_XML {
            get {
                return this.statusMessage_XMLField;
            }
            set {
                this.statusMessage_XMLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RicevutenonAssociate_XML")]
        public RicevutaPostalizzazione[] RicevutenonAssociate_XML {
            get {
                return this.ricevutenonAssociate_XMLField;
            }
            set {
                this.ricevutenonAssociate_XMLField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9031")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFWorkFlow:XML")]
    public class RicevutaPostalizzazione {
        
        private string idEveryWhere_XMLField;
        
        private bool seDatiSensibili_XMLField;
        
        private string dataDocumento_XMLField;
        
        private string tipologiaProtocollo_XMLField;
        
        private string annoProtocollo_XMLField;
        
        private string numeroProtocollo_XMLField;
        
        private string tipoDocumento_XMLField;
        
        private string oggetto_XMLField;
        
        private string documentImage_XMLField;
        
        private string documentName_XMLField;
        
        private string statusCode_XMLField;
        
        private string statusMessage_XMLField;
        
        /// <remarks/>
        public string IdEveryWhere_XML {
            get {
                return this.idEveryWhere_XMLField;
            }
            set {
                this.idEveryWhere_XMLField = value;
            }
        }
        
        /// <remarks/>
        public bool SeDatiSensibili_XML {
            get {
                return this.seDatiSensibili_XMLField;
            }
            set {
                this.seDatiSensibili_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string DataDocumento_XML {
            get {
                return this.dataDocumento_XMLField;
            }
            set {
                this.dataDocumento_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string TipologiaProtocollo_XML {
            get {
                return this.tipologiaProtocollo_XMLField;
            }
            set {
                this.tipologiaProtocollo_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string AnnoProtocollo_XML {
            get {
                return this.annoProtocollo_XMLField;
            }
            set {
                this.annoProtocollo_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string NumeroProtocollo_XML {
            get {
                return this.numeroProtocollo_XMLField;
            }
            set {
                this.numeroProtocollo_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string TipoDocumento_XML {
            get {
                return this.tipoDocumento_XMLField;
            }
            set {
                this.tipoDocumento_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string Oggetto_XML {
            get {
                return this.oggetto_XMLField;
            }
            set {
                this.oggetto_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string DocumentImage_XML {
            get {
                return this.documentImage_XMLField;
            }
            set {
                this.documentImage_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string DocumentName_XML {
            get {
                return this.documentName_XMLField;
            }
            set {
                this.documentName_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string StatusCode_XML {
            get {
                return this.statusCode_XMLField;
            }
            set {
                this.statusCode_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string StatusMessage_XML {
            get {
                return this.statusMessage_XMLField;
            }
            set {
                this.statusMessage_XMLField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9031")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFWorkFlow:XML")]
    public class ReturnDocumentoDRARARIXImage {
        
        private string idDocumento_XMLField;
        
        private string documentImage_XMLField;
        
        private string statusCode_XMLField;
        
        private string statusMessage_XMLField;
        
        /// <remarks/>
        public string IdDocumento_XML {
            get {
                return this.idDocumento_XMLField;
            }
            set {
                this.idDocumento_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string DocumentImage_XML {
            get {
                return this.documentImage_XMLField;
            }
            set {
                this.documentImage_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string StatusCode_XML {
            get {
                return this.statusCode_XMLField;
            }
            set {
                this.statusCode_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string StatusMessage_XML {
            get {
                return this.statusMessage_XMLField;
            }
            set {
                this.statusMessage_XMLField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9031")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFWorkFlow:XML")]
    public class AnagraficaMittDestCollegati {
        
        private string tipologiaSoggetto_XMLField;
        
        private string identificativoSoggetto_XMLField;
        
        private string cognome_XMLField;
        
        private string nome_XMLField;
        
        private string denominazione_XMLField;
        
        /// <remarks/>
        public string TipologiaSoggetto_XML {
            get {
                return this.tipologiaSoggetto_XMLField;
            }
            set {
                this.tipologiaSoggetto_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string IdentificativoSoggetto_XML {
            get {
                return this.identificativoSoggetto_XMLField;
            }
            set {
                this.identificativoSoggetto_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string Cognome_XML {
            get {
                return this.cognome_XMLField;
            }
            set {
                this.cognome_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string Nome_XML {
            get {
                return this.nome_XMLField;
            }
            set {
                this.nome_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string Denominazione_XML {
            get {
                return this.denominazione_XMLField;
            }
            set {
                this.denominazione_XMLField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9031")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFWorkFlow:XML")]
    public class DocumentoDRARARIX {
        
        private string idDocumento_XMLField;
        
        private string formatoDocumento_XMLField;
        
        private string idEveryWhere_XMLField;
        
        private bool seDocumentoPrincipale_XMLField;
        
        private bool seDatiSensibili_XMLField;
        
        private bool seDocumentoAssociato_XMLField;
        
        private string dataDocumento_XMLField;
        
        private string tipologiaProtocollo_XMLField;
        
        private string tipoProtocollo_XMLField;
        
        private string annoProtocollo_XMLField;
        
        private string numeroProtocollo_XMLField;
        
        private string mezzoTrasmissione_XMLField;
        
        private string nomeDocumento_XMLField;
        
        private string indirizzoEmailDestinatario_XMLField;
        
        private string indirizzoPECDestinatario_XMLField;
        
        private string oggetto_XMLField;
        
        private string tassonomiaTitolo_XMLField;
        
        private string tassonomiaCategoria_XMLField;
        
        private string tassonomiaSottoCategoria_XMLField;
        
        private string tassonomiaArgomento_XMLField;
        
        private AnagraficaMittDestCollegati[] listAnagraficheCollegate_XMLField;
        
        /// <remarks/>
        public string IdDocumento_XML {
            get {
                return this.idDocumento_XMLField;
            }
            set {
                this.idDocumento_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string FormatoDocumento_XML {
            get {
                return this.formatoDocumento_XMLField;
            }
            set {
                this.formatoDocumento_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string IdEveryWhere_XML {
            get {
                return this.idEveryWhere_XMLField;
            }
            set {
                this.idEveryWhere_XMLField = value;
            }
        }
        
        /// <remarks/>
        public bool SeDocumentoPrincipale_XML {
            get {
                return this.seDocumentoPrincipale_XMLField;
            }
            set {
                this.seDocumentoPrincipale_XMLField = value;
            }
        }
        
        /// <remarks/>
        public bool SeDatiSensibili_XML {
            get {
                return this.seDatiSensibili_XMLField;
            }
            set {
                this.seDatiSensibili_XMLField = value;
            }
        }
        
        /// <remarks/>
        public bool SeDocumentoAssociato_XML {
            get {
                return this.seDocumentoAssociato_XMLField;
            }
            set {
                this.seDocumentoAssociato_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string DataDocumento_XML {
            get {
                return this.dataDocumento_XMLField;
            }
            set {
                this.dataDocumento_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string TipologiaProtocollo_XML {
            get {
                return this.tipologiaProtocollo_XMLField;
            }
            set {
                this.tipologiaProtocollo_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string TipoProtocollo_XML {
            get {
                return this.tipoProtocollo_XMLField;
            }
            set {
                this.tipoProtocollo_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string AnnoProtocollo_XML {
            get {
                return this.annoProtocollo_XMLField;
            }
            set {
                this.annoProtocollo_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string NumeroProtocollo_XML {
            get {
                return this.numeroProtocollo_XMLField;
            }
            set {
                this.numeroProtocollo_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string MezzoTrasmissione_XML {
            get {
                return this.mezzoTrasmissione_XMLField;
            }
            set {
                this.mezzoTrasmissione_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string NomeDocumento_XML {
            get {
                return this.nomeDocumento_XMLField;
            }
            set {
                this.nomeDocumento_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string IndirizzoEmailDestinatario_XML {
            get {
                return this.indirizzoEmailDestinatario_XMLField;
            }
            set {
                this.indirizzoEmailDestinatario_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string IndirizzoPECDestinatario_XML {
            get {
                return this.indirizzoPECDestinatario_XMLField;
            }
            set {
                this.indirizzoPECDestinatario_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string Oggetto_XML {
            get {
                return this.oggetto_XMLField;
            }
            set {
                this.oggetto_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string TassonomiaTitolo_XML {
            get {
                return this.tassonomiaTitolo_XMLField;
            }
            set {
                this.tassonomiaTitolo_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string TassonomiaCategoria_XML {
            get {
                return this.tassonomiaCategoria_XMLField;
            }
            set {
                this.tassonomiaCategoria_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string TassonomiaSottoCategoria_XML {
            get {
                return this.tassonomiaSottoCategoria_XMLField;
            }
            set {
                this.tassonomiaSottoCategoria_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string TassonomiaArgomento_XML {
            get {
                return this.tassonomiaArgomento_XMLField;
            }
            set {
                this.tassonomiaArgomento_XMLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ListAnagraficheCollegate_XML")]
        public AnagraficaMittDestCollegati[] ListAnagraficheCollegate_XML {
            get {
                return this.listAnagraficheCollegate_XMLField;
            }
            set {
                this.listAnagraficheCollegate_XMLField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9031")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFWorkFlow:XML")]
    public class ReturnDocumentiDRARARIX {
        
        private string statusCode_XMLField;
        
        private string statusMessage_XMLField;
        
        private DocumentoDRARARIX[] listDocumentiDRARARIX_XMLField;
        
        /// <remarks/>
        public string StatusCode_XML {
            get {
                return this.statusCode_XMLField;
            }
            set {
                this.statusCode_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string StatusMessage_XML {
            get {
                return this.statusMessage_XMLField;
            }
            set {
                this.statusMessage_XMLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ListDocumentiDRARARIX_XML")]
        public DocumentoDRARARIX[] ListDocumentiDRARARIX_XML {
            get {
                return this.listDocumentiDRARARIX_XMLField;
            }
            set {
                this.listDocumentiDRARARIX_XMLField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9031")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFWorkFlow:XML")]
    public class ParametriRicercaDocumenti {
        
        private string tipologiaSoggetto_XMLField;
        
        private string identificativoSoggetto_XMLField;
        
        private string dataMinimaDocumenti_XMLField;
        
        private string annoProtocollo_XMLField;
        
        private string numeroProtocollo_XMLField;
        
        private string tipologiaProtocollo_XMLField;
        
        private string tipoProtocollo_XMLField;
        
        private string mezzoTrasmissione_XMLField;
        
        private string oggetto_XMLField;
        
        private Titolario titolario_XMLField;
        
        private string includiDocumentiAssociati_XMLField;
        
        private string tipoOrdinamento_XMLField;
        
        /// <remarks/>
        public string TipologiaSoggetto_XML {
            get {
                return this.tipologiaSoggetto_XMLField;
            }
            set {
                this.tipologiaSoggetto_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string IdentificativoSoggetto_XML {
            get {
                return this.identificativoSoggetto_XMLField;
            }
            set {
                this.identificativoSoggetto_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string DataMinimaDocumenti_XML {
            get {
                return this.dataMinimaDocumenti_XMLField;
            }
            set {
                this.dataMinimaDocumenti_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string AnnoProtocollo_XML {
            get {
                return this.annoProtocollo_XMLField;
            }
            set {
                this.annoProtocollo_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string NumeroProtocollo_XML {
            get {
                return this.numeroProtocollo_XMLField;
            }
            set {
                this.numeroProtocollo_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string TipologiaProtocollo_XML {
            get {
                return this.tipologiaProtocollo_XMLField;
            }
            set {
                this.tipologiaProtocollo_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string TipoProtocollo_XML {
            get {
                return this.tipoProtocollo_XMLField;
            }
            set {
                this.tipoProtocollo_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string MezzoTrasmissione_XML {
            get {
                return this.mezzoTrasmissione_XMLField;
            }
            set {
                this.mezzoTrasmissione_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string Oggetto_XML {
            get {
                return this.oggetto_XMLField;
            }
            set {
                this.oggetto_XMLField = value;
            }
        }
        
        /// <remarks/>
        public Titolario Titolario_XML {
            get {
                return this.titolario_XMLField;
            }
            set {
                this.titolario_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string IncludiDocumentiAssociati_XML {
            get {
                return this.includiDocumentiAssociati_XMLField;
            }
            set {
                this.includiDocumentiAssociati_XMLField = value;
            }
        }
        
        /// <remarks/>
        public string TipoOrdinamento_XML {
            get {
                return this.tipoOrdinamento_XMLField;
            }
            set {
                this.tipoOrdinamento_XMLField = value;
            }
        }
    }
}
