namespace DataEntityThier.ServizioWorkFlow {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9031")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFWorkFlow:XML")]
    public partial class DettaglioRevisioni {
        
        private string idRevisione_XMLField;
        
        private string idDocumentiUscite_XMLField;
        
        private string dataOperazione_XMLField;
        
        private string stato_XMLField;
        
        private string fileType_XMLField;
        
        private string fileExtension_XMLField;
        
        private string filePath_XMLField;
        
        private string fileName_XMLField;
        
        private string idRevisore_XMLField;
        
        private string nomeRevisore_XMLField;
        
        public string IdRevisione_XML {
            get {
                return this.idRevisione_XMLField;
            }
            set {
                this.idRevisione_XMLField = value;
            }
        }
        
        public string IdDocumentiUscite_XML {
            get {
                return this.idDocumentiUscite_XMLField;
            }
            set {
                this.idDocumentiUscite_XMLField = value;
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
        
        public string Stato_XML {
            get {
                return this.stato_XMLField;
            }
            set {
                this.stato_XMLField = value;
            }
        }
        
        public string FileType_XML {
            get {
                return this.fileType_XMLField;
            }
            set {
                this.fileType_XMLField = value;
            }
        }
        
        public string FileExtension_XML {
            get {
                return this.fileExtension_XMLField;
            }
            set {
                this.fileExtension_XMLField = value;
            }
        }
        
        public string FilePath_XML {
            get {
                return this.filePath_XMLField;
            }
            set {
                this.filePath_XMLField = value;
            }
        }
        
        public string FileName_XML {
            get {
                return this.fileName_XMLField;
            }
            set {
                this.fileName_XMLField = value;
            }
        }
        
        public string IdRevisore_XML {
            get {
                return this.idRevisore_XMLField;
            }
            set {
                this.idRevisore_XMLField = value;
            }
        }
        
        public string NomeRevisore_XML {
            get {
                return this.nomeRevisore_XMLField;
            }
            set {
                this.nomeRevisore_XMLField = value;
            }
        }
    }
}
