namespace DataEntityThier.ServizioWorkFlow {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9031")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFWorkFlow:XML")]
    public partial class StatoIterAssociati {
        
        private string idIter_XMLField;
        
        private string nomeIter_XMLField;
        
        private string descrizioneIter_XMLField;
        
        private string idStep_XMLField;
        
        private string idStepInIter_XMLField;
        
        private string nomeStep_XMLField;
        
        private string descrizioneStep_XMLField;
        
        private string attivitaStep_XMLField;
        
        private string dataPresaInCarico_XMLField;
        
        private string dataRilascio_XMLField;
        
        public string IdIter_XML {
            get {
                return this.idIter_XMLField;
            }
            set {
                this.idIter_XMLField = value;
            }
        }
        
        public string NomeIter_XML {
            get {
                return this.nomeIter_XMLField;
            }
            set {
                this.nomeIter_XMLField = value;
            }
        }
        
        public string DescrizioneIter_XML {
            get {
                return this.descrizioneIter_XMLField;
            }
            set {
                this.descrizioneIter_XMLField = value;
            }
        }
        
        public string IdStep_XML {
            get {
                return this.idStep_XMLField;
            }
            set {
                this.idStep_XMLField = value;
            }
        }
        
        public string IdStepInIter_XML {
            get {
                return this.idStepInIter_XMLField;
            }
            set {
                this.idStepInIter_XMLField = value;
            }
        }
        
        public string NomeStep_XML {
            get {
                return this.nomeStep_XMLField;
            }
            set {
                this.nomeStep_XMLField = value;
            }
        }
        
        public string DescrizioneStep_XML {
            get {
                return this.descrizioneStep_XMLField;
            }
            set {
                this.descrizioneStep_XMLField = value;
            }
        }
        
        public string AttivitaStep_XML {
            get {
                return this.attivitaStep_XMLField;
            }
            set {
                this.attivitaStep_XMLField = value;
            }
        }
        
        public string DataPresaInCarico_XML {
            get {
                return this.dataPresaInCarico_XMLField;
            }
            set {
                this.dataPresaInCarico_XMLField = value;
            }
        }
        
        public string DataRilascio_XML {
            get {
                return this.dataRilascio_XMLField;
            }
            set {
                this.dataRilascio_XMLField = value;
            }
        }
    }
}
