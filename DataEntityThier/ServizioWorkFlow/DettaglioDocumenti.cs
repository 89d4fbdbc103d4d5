namespace DataEntityThier.ServizioWorkFlow {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9031")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFWorkFlow:XML")]
    public partial class DettaglioDocumenti {
        private string pathDoc_XMLField;
        
        private string dataDocumento_XMLField;
        
        private string idDocumento_XMLField;
        
        private bool seDatiSensibili_XMLField;
        
        private bool seDocumentoPrincipale_XMLField;
        
        private string hash_XMLField;
        
        private string oggettoLibero_XMLField;
        
        private bool seContieneAllegatiCriptati_XMLField;
        
        private string descrizione_XMLField;
        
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
        
        public string IdDocumento_XML {
            get {
                return this.idDocumento_XMLField;
            }
            set {
                this.idDocumento_XMLField = value;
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
        
        public string Hash_XML {
            get {
                return this.hash_XMLField;
            }
            set {
                this.hash_XMLField = value;
            }
        }
        
        public string OggettoLibero_XML {
            get {
                return this.oggettoLibero_XMLField;
            }
            set {
                this.oggettoLibero_XMLField = value;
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
        
        public string Descrizione_XML {
            get {
                return this.descrizione_XMLField;
            }
            set {
                this.descrizione_XMLField = value;
            }
        }
    }
}
