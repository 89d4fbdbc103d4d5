namespace DataEntityThier.ServizioWorkFlow {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9031")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFWorkFlow:XML")]
    public partial class DettaglioPratichedaWorkFlow {
        
        private string rifeRimentoPratica_XMLField;
        
        private string idProtocollo_XMLField;
        
        private string matricola_XMLField;
        
        private string cognome_XMLField;
        
        private string nome_XMLField;
        
        private string codiceFiscale_XMLField;
        
        private string descSocieta_XMLField;
        
        private string codiceFiscaleSocieta_XMLField;
        
        private string rifMittenteDestinatario_XMLField;
        
        private string keyRifMittenteDestinatario_XMLField;
        
        private DettaglioDocumenti[] dettaglioDocumenti_XMLField;
        
        public string RifeRimentoPratica_XML {
            get {
                return this.rifeRimentoPratica_XMLField;
            }
            set {
                this.rifeRimentoPratica_XMLField = value;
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
        
        public string DescSocieta_XML {
            get {
                return this.descSocieta_XMLField;
            }
            set {
                this.descSocieta_XMLField = value;
            }
        }
        
        public string CodiceFiscaleSocieta_XML {
            get {
                return this.codiceFiscaleSocieta_XMLField;
            }
            set {
                this.codiceFiscaleSocieta_XMLField = value;
            }
        }
        
        public string RifMittenteDestinatario_XML {
            get {
                return this.rifMittenteDestinatario_XMLField;
            }
            set {
                this.rifMittenteDestinatario_XMLField = value;
            }
        }
        
        public string KeyRifMittenteDestinatario_XML {
            get {
                return this.keyRifMittenteDestinatario_XMLField;
            }
            set {
                this.keyRifMittenteDestinatario_XMLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DettaglioDocumenti_XML")]
        public DettaglioDocumenti[] DettaglioDocumenti_XML {
            get {
                return this.dettaglioDocumenti_XMLField;
            }
            set {
                this.dettaglioDocumenti_XMLField = value;
            }
        }
    }
}
