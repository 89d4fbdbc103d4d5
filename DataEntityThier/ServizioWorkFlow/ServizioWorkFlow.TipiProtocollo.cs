using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace DataEntityThier.ServizioWorkFlow {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9031")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFTest:XML")]
    public class DataProtocolloRequest
    {
        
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
        
        public TipologiaProtocollo TipologiaProtocollo_XML
        {
            get
            {
                return this.tipologiaProtocollo_XMLField;
            }
            set
            {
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
        
        public MittentiDestinatari Mittenti_XML
        {
            get
            {
                return this.mittenti_XMLField;
            }
            set
            {
                this.mittenti_XMLField = value;
            }
        }
        
        public MittentiDestinatari Destinatari_XML
        {
            get
            {
                return this.destinatari_XMLField;
            }
            set
            {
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
        
        public Titolario Titolario_XML
        {
            get
            {
                return this.titolario_XMLField;
            }
            set
            {
                this.titolario_XMLField = value;
            }
        }
        
        public RiferimentoaltroProtocollo RifaltroProtocollo_XML
        {
            get
            {
                return this.rifaltroProtocollo_XMLField;
            }
            set
            {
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

	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9031")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFTest:XML")]
    public class TipologiaProtocollo {
        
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

	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9031")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFTest:XML")]
    public class MittentiDestinatari
    {

        private AnagraficaGeometri[] listAnagraficaGeometri_XMLField;

        private AnagraficaSocieta[] listAnagraficaSocieta_XMLField;

        private Organigramma[] listOrganigramma_XMLField;
        
        [System.Xml.Serialization.XmlElementAttribute("ListAnagraficaGeometri_XML")]
        public AnagraficaGeometri[] ListAnagraficaGeometri_XML
        {
            get
            {
                return this.listAnagraficaGeometri_XMLField;
            }
            set
            {
                this.listAnagraficaGeometri_XMLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ListAnagraficaSocieta_XML")]
        public AnagraficaSocieta[] ListAnagraficaSocieta_XML
        {
            get
            {
                return this.listAnagraficaSocieta_XMLField;
            }
            set
            {
                this.listAnagraficaSocieta_XMLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ListOrganigramma_XML")]
        public Organigramma[] ListOrganigramma_XML
        {
            get
            {
                return this.listOrganigramma_XMLField;
            }
            set
            {
                this.listOrganigramma_XMLField = value;
            }
        }
    }

	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9031")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFTest:XML")]
    public class AnagraficaGeometri {
        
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

	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9031")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFTest:XML")]
    public class AnagraficaSocieta {
        
        private string codiceCategoria_XMLField;
        
        private string idAnagrafica_XMLField;
        
        private string descrizione_XMLField;
        
        private string codiceFiscale_XMLField;
        
        private string partitaIva_XMLField;
        
        private string email_XMLField;
        
        private string pec_XMLField;
        
        private string codiceIPA_XMLField;
        
        private string indirizzo_XMLField;
        
        private string cAP_XMLField;
        
        private string comune_XMLField;
        
        private string provincia_XMLField;
        
        private string telefono_XMLField;
        
        private string fax_XMLField;
        
        private string codiceIPAAOO_XMLField;
        
        private string[] listEmail_XMLField;
        
        private string[] listPec_XMLField;
        
        public string CodiceCategoria_XML {
            get {
                return this.codiceCategoria_XMLField;
            }
            set {
                this.codiceCategoria_XMLField = value;
            }
        }
        
        public string IdAnagrafica_XML {
            get {
                return this.idAnagrafica_XMLField;
            }
            set {
                this.idAnagrafica_XMLField = value;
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
        
        public string CodiceFiscale_XML {
            get {
                return this.codiceFiscale_XMLField;
            }
            set {
                this.codiceFiscale_XMLField = value;
            }
        }
        
        public string PartitaIva_XML {
            get {
                return this.partitaIva_XMLField;
            }
            set {
                this.partitaIva_XMLField = value;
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
        
        public string CodiceIPA_XML {
            get {
                return this.codiceIPA_XMLField;
            }
            set {
                this.codiceIPA_XMLField = value;
            }
        }
        
        public string Indirizzo_XML {
            get {
                return this.indirizzo_XMLField;
            }
            set {
                this.indirizzo_XMLField = value;
            }
        }
        
        public string CAP_XML {
            get {
                return this.cAP_XMLField;
            }
            set {
                this.cAP_XMLField = value;
            }
        }
        
        public string Comune_XML {
            get {
                return this.comune_XMLField;
            }
            set {
                this.comune_XMLField = value;
            }
        }
        
        public string Provincia_XML {
            get {
                return this.provincia_XMLField;
            }
            set {
                this.provincia_XMLField = value;
            }
        }
        
        public string Telefono_XML {
            get {
                return this.telefono_XMLField;
            }
            set {
                this.telefono_XMLField = value;
            }
        }
        
        public string Fax_XML {
            get {
                return this.fax_XMLField;
            }
            set {
                this.fax_XMLField = value;
            }
        }
        
        public string CodiceIPAAOO_XML {
            get {
                return this.codiceIPAAOO_XMLField;
            }
            set {
                this.codiceIPAAOO_XMLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ListEmail_XML")]
        public string[] ListEmail_XML
        {
            get
            {
                return this.listEmail_XMLField;
            }
            set
            {
                this.listEmail_XMLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ListPec_XML")]
        public string[] ListPec_XML
        {
            get
            {
                return this.listPec_XMLField;
            }
            set
            {
                this.listPec_XMLField = value;
            }
        }
    }

	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9031")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFTest:XML")]
    public class Organigramma {
        
        private string idOrganigramma_XMLField;
        
        private string codice_XMLField;
        
        private string descrizione_XMLField;
        
        private string idTipoOrganigramma_XMLField;
        
        private string descrizioneTipoOrganigramma_XMLField;
        
        public string IdOrganigramma_XML {
            get {
                return this.idOrganigramma_XMLField;
            }
            set {
                this.idOrganigramma_XMLField = value;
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
        
        public string IdTipoOrganigramma_XML {
            get {
                return this.idTipoOrganigramma_XMLField;
            }
            set {
                this.idTipoOrganigramma_XMLField = value;
            }
        }
        
        public string DescrizioneTipoOrganigramma_XML {
            get {
                return this.descrizioneTipoOrganigramma_XMLField;
            }
            set {
                this.descrizioneTipoOrganigramma_XMLField = value;
            }
        }
    }

	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9031")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFTest:XML")]
    public class RiferimentoaltroProtocollo {
        
        private TipologiaProtocollo tipologiaProtocollo_XMLField;
        
        private string idProtocollo_XMLField;
        
        private string tipoProtocollo_XMLField;
        
        private string annoProtocollo_XMLField;
        
        private string numeroProtocollo_XMLField;
        
        public TipologiaProtocollo TipologiaProtocollo_XML
        {
            get
            {
                return this.tipologiaProtocollo_XMLField;
            }
            set
            {
                this.tipologiaProtocollo_XMLField = value;
            }
        }
        
        public string IdProtocollo_XML {
            get {
                return this.idProtocollo_XMLField;
            }
            set {
                this.idProtocollo_XMLField = value;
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
    }

	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9031")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFTest:XML")]
    public class Titolario {
        
        private string idTitoloArgomento_XMLField;
        
        private string codiceTitolo_XMLField;
        
        private string descrizioneTitolo_XMLField;
        
        private string idCategoriaArgomento_XMLField;
        
        private string codiceCategoria_XMLField;
        
        private string descrizioneCategoria_XMLField;
        
        private string idSottoCategoriaArgomento_XMLField;
        
        private string codiceSottoCategoria_XMLField;
        
        private string descrizioneSottoCategoria_XMLField;
        
        private string idArgomento_XMLField;
        
        private string codiceArgomento_XMLField;
        
        private string descrizioneArgomento_XMLField;
        
        public string IdTitoloArgomento_XML {
            get {
                return this.idTitoloArgomento_XMLField;
            }
            set {
                this.idTitoloArgomento_XMLField = value;
            }
        }
        
        public string CodiceTitolo_XML {
            get {
                return this.codiceTitolo_XMLField;
            }
            set {
                this.codiceTitolo_XMLField = value;
            }
        }
        
        public string DescrizioneTitolo_XML {
            get {
                return this.descrizioneTitolo_XMLField;
            }
            set {
                this.descrizioneTitolo_XMLField = value;
            }
        }
        
        public string IdCategoriaArgomento_XML {
            get {
                return this.idCategoriaArgomento_XMLField;
            }
            set {
                this.idCategoriaArgomento_XMLField = value;
            }
        }
        
        public string CodiceCategoria_XML {
            get {
                return this.codiceCategoria_XMLField;
            }
            set {
                this.codiceCategoria_XMLField = value;
            }
        }
        
        public string DescrizioneCategoria_XML {
            get {
                return this.descrizioneCategoria_XMLField;
            }
            set {
                this.descrizioneCategoria_XMLField = value;
            }
        }
        
        public string IdSottoCategoriaArgomento_XML {
            get {
                return this.idSottoCategoriaArgomento_XMLField;
            }
            set {
                this.idSottoCategoriaArgomento_XMLField = value;
            }
        }
        
        public string CodiceSottoCategoria_XML {
            get {
                return this.codiceSottoCategoria_XMLField;
            }
            set {
                this.codiceSottoCategoria_XMLField = value;
            }
        }
        
        public string DescrizioneSottoCategoria_XML {
            get {
                return this.descrizioneSottoCategoria_XMLField;
            }
            set {
                this.descrizioneSottoCategoria_XMLField = value;
            }
        }
        
        public string IdArgomento_XML {
            get {
                return this.idArgomento_XMLField;
            }
            set {
                this.idArgomento_XMLField = value;
            }
        }
        
        public string CodiceArgomento_XML {
            get {
                return this.codiceArgomento_XMLField;
            }
            set {
                this.codiceArgomento_XMLField = value;
            }
        }
        
        public string DescrizioneArgomento_XML {
            get {
                return this.descrizioneArgomento_XMLField;
            }
            set {
                this.descrizioneArgomento_XMLField = value;
            }
        }
    }

	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9031")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFWorkFlow:XML")]
    public class DocumentiEveryWhere {
        
        private string documentImage_XMLField;
        
        private string formatoDocumento_XMLField;
        
        private bool seDocumentoPrincipale_XMLField;
        
        private string idEveryWhere_XMLField;
        
        private bool seDatiSensibili_XMLField;

        private string dataDocumento_XMLField;

        private string dataAcquisizione_XMLField;

        private string tipologiaProtocollo_XMLField;
        
        private string tipoProtocollo_XMLField;
        
        private string annoProtocollo_XMLField;
        
        private string numeroProtocollo_XMLField;
        
        public string DocumentImage_XML {
            get {
                return this.documentImage_XMLField;
            }
            set {
                this.documentImage_XMLField = value;
            }
        }
        
        public string FormatoDocumento_XML {
            get {
                return this.formatoDocumento_XMLField;
            }
            set {
                this.formatoDocumento_XMLField = value;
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
        
        public string IdEveryWhere_XML {
            get {
                return this.idEveryWhere_XMLField;
            }
            set {
                this.idEveryWhere_XMLField = value;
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
        
        public string TipologiaProtocollo_XML {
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
    }

	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9031")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFWorkFlow:XML")]
    public class DatiBarcode
    {
        
        private string pathDoc_XMLField;
        
        private string pathBarCode_XMLField;
        
        private string nameBarCode_XMLField;
        
        private string content_XMLField;
        
        private string width_XMLField;
        
        private string height_XMLField;
        
        private string idDocumento_XMLField;

        public string PathDoc_XML {
            get {
                return this.pathDoc_XMLField;
            }
            set {
                this.pathDoc_XMLField = value;
            }
        }

        public string PathBarCode_XML {
            get {
                return this.pathBarCode_XMLField;
            }
            set {
                this.pathBarCode_XMLField = value;
            }
        }

        public string NameBarCode_XML {
            get {
                return this.nameBarCode_XMLField;
            }
            set {
                this.nameBarCode_XMLField = value;
            }
        }

        public string Content_XML {
            get {
                return this.content_XMLField;
            }
            set {
                this.content_XMLField = value;
            }
        }

        public string Width_XML {
            get {
                return this.width_XMLField;
            }
            set {
                this.width_XMLField = value;
            }
        }

        public string Height_XML {
            get {
                return this.height_XMLField;
            }
            set {
                this.height_XMLField = value;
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
    }

	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9031")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFWorkFlow:XML")]
    public class RetProtocollaSendEmail
    {
        
        private string numeroProtocollo_XMLField;
        
        private string status_XMLField;
        
        private string statusMessage_XMLField;

        public string NumeroProtocollo_XML {
            get {
                return this.numeroProtocollo_XMLField;
            }
            set {
                this.numeroProtocollo_XMLField = value;
            }
        }

        public string Status_XML {
            get {
                return this.status_XMLField;
            }
            set {
                this.status_XMLField = value;
            }
        }

        public string StatusMessage_XML {
            get {
                return this.statusMessage_XMLField;
            }
            set {
                this.statusMessage_XMLField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9031")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:WCFWorkFlow:XML")]
    public class DatiProtocolloSendEmail
    {
        
        private string matricolaGeometra_XMLField;
        
        private string idAnagraficaDraraRix_XMLField;
        
        private string msgTO_XMLField;
        
        private string msgTONome_XMLField;
        
        private string msgCC_XMLField;
        
        private string documentoPrincipalePath_XMLField;
        
        private string[] listAttachPath_XMLField;
        
        private bool seDatiSensibili_XMLField;
        
        private string retEsitoInvio_XMLField;
        
        private string retStatusOperazione_XMLField;
        
        private DocumentiByteArray[] listDocumentiByteArray_XMLField;

        private string msgSubject_XMLField;

        public string MatricolaGeometra_XML {
            get {
                return this.matricolaGeometra_XMLField;
            }
            set {
                this.matricolaGeometra_XMLField = value;
            }
        }

        public string IdAnagraficaDraraRix_XML {
            get {
                return this.idAnagraficaDraraRix_XMLField;
            }
            set {
                this.idAnagraficaDraraRix_XMLField = value;
            }
        }

        public string MsgTO_XML {
            get {
                return this.msgTO_XMLField;
            }
            set {
                this.msgTO_XMLField = value;
            }
        }

        public string MsgTONome_XML {
            get {
                return this.msgTONome_XMLField;
            }
            set {
                this.msgTONome_XMLField = value;
            }
        }

        public string MsgCC_XML {
            get {
                return this.msgCC_XMLField;
            }
            set {
                this.msgCC_XMLField = value;
            }
        }

        public string DocumentoPrincipalePath_XML {
            get {
                return this.documentoPrincipalePath_XMLField;
            }
            set {
                this.documentoPrincipalePath_XMLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ListAttachPath_XML")]
        public string[] ListAttachPath_XML {
            get {
                return this.listAttachPath_XMLField;
            }
            set {
                this.listAttachPath_XMLField = value;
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

        public string RetEsitoInvio_XML {
            get {
                return this.retEsitoInvio_XMLField;
            }
            set {
                this.retEsitoInvio_XMLField = value;
            }
        }

        public string RetStatusOperazione_XML {
            get {
                return this.retStatusOperazione_XMLField;
            }
            set {
                this.retStatusOperazione_XMLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ListDocumentiByteArray_XML")]
        public DocumentiByteArray[] ListDocumentiByteArray_XML {
            get {
                return this.listDocumentiByteArray_XMLField;
            }
            set {
                this.listDocumentiByteArray_XMLField = value;
            }
        }

        public string MsgSubject_XML {
            get {
                return this.msgSubject_XMLField;
            }
            set {
                this.msgSubject_XMLField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9031")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFWorkFlow:XML")]
    public class DocumentiByteArray
    {
        
        private string documentImage_XMLField;
        
        private string documentName_XMLField;
        
        private bool seDocumentoPrincipale_XMLField;
        
        private string idEveryWhere_XMLField;
        
        private bool seDatiSensibili_XMLField;

        public string DocumentImage_XML {
            get {
                return this.documentImage_XMLField;
            }
            set {
                this.documentImage_XMLField = value;
            }
        }

        public string DocumentName_XML {
            get {
                return this.documentName_XMLField;
            }
            set {
                this.documentName_XMLField = value;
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

        public string IdEveryWhere_XML {
            get {
                return this.idEveryWhere_XMLField;
            }
            set {
                this.idEveryWhere_XMLField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9031")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFWorkFlow:XML")]
    public class DatiComuniProtocolloSendEmail
    {
        
        private string msgFrom_XMLField;
        
        private string msgFromNome_XMLField;
        
        private string replyTo_XMLField;
        
        private string msgSubject_XMLField;
        
        private string msgBody_XMLField;
        
        private string msgBodyHtml_XMLField;
        
        private string pathLotto_XMLField;
        
        private string[] listAttachPath_XMLField;
        
        private string smtpServerEmail_XMLField;
        
        private string smtpUserName_XMLField;
        
        private string smtpPassword_XMLField;
        
        private string smtpPortNumber_XMLField;
        
        private bool smtpSSL_XMLField;
        
        private DocumentiByteArray[] listDocumentiByteArray_XMLField;

        public string MsgFrom_XML {
            get {
                return this.msgFrom_XMLField;
            }
            set {
                this.msgFrom_XMLField = value;
            }
        }

        public string MsgFromNome_XML {
            get {
                return this.msgFromNome_XMLField;
            }
            set {
                this.msgFromNome_XMLField = value;
            }
        }

        public string ReplyTo_XML {
            get {
                return this.replyTo_XMLField;
            }
            set {
                this.replyTo_XMLField = value;
            }
        }

        public string MsgSubject_XML {
            get {
                return this.msgSubject_XMLField;
            }
            set {
                this.msgSubject_XMLField = value;
            }
        }

        public string MsgBody_XML {
            get {
                return this.msgBody_XMLField;
            }
            set {
                this.msgBody_XMLField = value;
            }
        }

        public string MsgBodyHtml_XML {
            get {
                return this.msgBodyHtml_XMLField;
            }
            set {
                this.msgBodyHtml_XMLField = value;
            }
        }

        public string PathLotto_XML {
            get {
                return this.pathLotto_XMLField;
            }
            set {
                this.pathLotto_XMLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ListAttachPath_XML")]
        public string[] ListAttachPath_XML {
            get {
                return this.listAttachPath_XMLField;
            }
            set {
                this.listAttachPath_XMLField = value;
            }
        }

        public string SmtpServerEmail_XML {
            get {
                return this.smtpServerEmail_XMLField;
            }
            set {
                this.smtpServerEmail_XMLField = value;
            }
        }

        public string SmtpUserName_XML {
            get {
                return this.smtpUserName_XMLField;
            }
            set {
                this.smtpUserName_XMLField = value;
            }
        }

        public string SmtpPassword_XML {
            get {
                return this.smtpPassword_XMLField;
            }
            set {
                this.smtpPassword_XMLField = value;
            }
        }

        public string SmtpPortNumber_XML {
            get {
                return this.smtpPortNumber_XMLField;
            }
            set {
                this.smtpPortNumber_XMLField = value;
            }
        }

        public bool SmtpSSL_XML {
            get {
                return this.smtpSSL_XMLField;
            }
            set {
                this.smtpSSL_XMLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ListDocumentiByteArray_XML")]
        public DocumentiByteArray[] ListDocumentiByteArray_XML {
            get {
                return this.listDocumentiByteArray_XMLField;
            }
            set {
                this.listDocumentiByteArray_XMLField = value;
            }
        }
    }
}
