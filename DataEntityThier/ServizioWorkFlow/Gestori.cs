namespace DataEntityThier.ServizioWorkFlow {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9031")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFWorkFlow:XML")]
    public partial class Gestori {
        
        private string idIter_XMLField;
        
        private string idStep_XMLField;
        
        private string idGestore_XMLField;
        
        private string nominativoGestore_XMLField;
        
        private string priorita_XMLField;
        
        private string delega_XMLField;
        
        public string IdIter_XML {
            get {
                return this.idIter_XMLField;
            }
            set {
                this.idIter_XMLField = value;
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
        
        public string IdGestore_XML {
            get {
                return this.idGestore_XMLField;
            }
            set {
                this.idGestore_XMLField = value;
            }
        }
        
        public string NominativoGestore_XML {
            get {
                return this.nominativoGestore_XMLField;
            }
            set {
                this.nominativoGestore_XMLField = value;
            }
        }
        
        public string Priorita_XML {
            get {
                return this.priorita_XMLField;
            }
            set {
                this.priorita_XMLField = value;
            }
        }
        
        public string Delega_XML {
            get {
                return this.delega_XMLField;
            }
            set {
                this.delega_XMLField = value;
            }
        }
    }
}
