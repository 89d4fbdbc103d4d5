namespace DataEntityThier.ServizioWorkFlow {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9031")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFWorkFlow:XML")]
    public partial class DocumentoUscite {
        
        private string idDocumentoUscite_XMLField;
        
        private string idProtocolloEntrata_XMLField;
        
        private string descrizione_XMLField;
        
        private string dataDocumento_XMLField;
        
        private string dataAcquisizione_XMLField;
        
        private string idTitolario_XMLField;
        
        private string descTitolario_XMLField;
        
        private bool seFirmato_XMLField;
        
        private DettaglioRevisioni[] listDettaglioRevisioni_XMLField;
        
        private string annoProtocolloEntrata_XMLField;
        
        private string tipoProtocolloEntrata_XMLField;
        
        private string numeroProtocolloEntrata_XMLField;
        
        private string tipologiaProtocolloEntrata_XMLField;
        
        public string IdDocumentoUscite_XML {
            get {
                return this.idDocumentoUscite_XMLField;
            }
            set {
                this.idDocumentoUscite_XMLField = value;
            }
        }
        
        public string IdProtocolloEntrata_XML {
            get {
                return this.idProtocolloEntrata_XMLField;
            }
            set {
                this.idProtocolloEntrata_XMLField = value;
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
        
        public string idTitolario_XML {
            get {
                return this.idTitolario_XMLField;
            }
            set {
                this.idTitolario_XMLField = value;
            }
        }
        
        public string DescTitolario_XML {
            get {
                return this.descTitolario_XMLField;
            }
            set {
                this.descTitolario_XMLField = value;
            }
        }
        
        public bool SeFirmato_XML {
            get {
                return this.seFirmato_XMLField;
            }
            set {
                this.seFirmato_XMLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ListDettaglioRevisioni_XML")]
        public DettaglioRevisioni[] ListDettaglioRevisioni_XML {
            get {
                return this.listDettaglioRevisioni_XMLField;
            }
            set {
                this.listDettaglioRevisioni_XMLField = value;
            }
        }
        
        public string AnnoProtocolloEntrata_XML {
            get {
                return this.annoProtocolloEntrata_XMLField;
            }
            set {
                this.annoProtocolloEntrata_XMLField = value;
            }
        }
        
        public string TipoProtocolloEntrata_XML {
            get {
                return this.tipoProtocolloEntrata_XMLField;
            }
            set {
                this.tipoProtocolloEntrata_XMLField = value;
            }
        }
        
        public string NumeroProtocolloEntrata_XML {
            get {
                return this.numeroProtocolloEntrata_XMLField;
            }
            set {
                this.numeroProtocolloEntrata_XMLField = value;
            }
        }
        
        public string TipologiaProtocolloEntrata_XML {
            get {
                return this.tipologiaProtocolloEntrata_XMLField;
            }
            set {
                this.tipologiaProtocolloEntrata_XMLField = value;
            }
        }
    }
}
