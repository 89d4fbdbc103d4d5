namespace DataEntityThier.ServizioWorkFlow {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9031")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFWorkFlow:XML")]
    public partial class StepinIter {
        
        private string idIter_XMLField;
        
        private string nomeIter_XMLField;
        
        private string descrizioneIter_XMLField;
        
        private string idPrimoStep_XMLField;
        
        private string dataCreazione_XMLField;
        
        private string dataUltimaModifica_XMLField;
        
        private string idCreatore_XMLField;
        
        private string nomeCreatore_XMLField;
        
        private string iterDisabilitato_XMLField;
        
        private string stato_XMLField;
        
        private string idStep_XMLField;
        
        private string idStepInIter_XMLField;
        
        private string idUscita_XMLField;
        
        private string nomeStep_XMLField;
        
        private string descrizioneStep_XMLField;
        
        private string stepDurata_XMLField;
        
        private string stepScostamento_XMLField;
        
        private string idNextStep_XMLField;
        
        private string idNextStepCondizioneTrue_XMLField;
        
        private string idNextStepCondizioneFalse_XMLField;
        
        private string attivitaStep_XMLField;
        
        private Gestori[] gestori_XMLField;
        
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
        
        public string IdPrimoStep_XML {
            get {
                return this.idPrimoStep_XMLField;
            }
            set {
                this.idPrimoStep_XMLField = value;
            }
        }
        
        public string DataCreazione_XML {
            get {
                return this.dataCreazione_XMLField;
            }
            set {
                this.dataCreazione_XMLField = value;
            }
        }
        
        public string DataUltimaModifica_XML {
            get {
                return this.dataUltimaModifica_XMLField;
            }
            set {
                this.dataUltimaModifica_XMLField = value;
            }
        }
        
        public string IdCreatore_XML {
            get {
                return this.idCreatore_XMLField;
            }
            set {
                this.idCreatore_XMLField = value;
            }
        }
        
        public string NomeCreatore_XML {
            get {
                return this.nomeCreatore_XMLField;
            }
            set {
                this.nomeCreatore_XMLField = value;
            }
        }
        
        public string IterDisabilitato_XML {
            get {
                return this.iterDisabilitato_XMLField;
            }
            set {
                this.iterDisabilitato_XMLField = value;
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
        
        public string IdUscita_XML {
            get {
                return this.idUscita_XMLField;
            }
            set {
                this.idUscita_XMLField = value;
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
        
        public string StepDurata_XML {
            get {
                return this.stepDurata_XMLField;
            }
            set {
                this.stepDurata_XMLField = value;
            }
        }
        
        public string StepScostamento_XML {
            get {
                return this.stepScostamento_XMLField;
            }
            set {
                this.stepScostamento_XMLField = value;
            }
        }
        
        public string IdNextStep_XML {
            get {
                return this.idNextStep_XMLField;
            }
            set {
                this.idNextStep_XMLField = value;
            }
        }
        
        public string IdNextStepCondizioneTrue_XML {
            get {
                return this.idNextStepCondizioneTrue_XMLField;
            }
            set {
                this.idNextStepCondizioneTrue_XMLField = value;
            }
        }
        
        public string IdNextStepCondizioneFalse_XML {
            get {
                return this.idNextStepCondizioneFalse_XMLField;
            }
            set {
                this.idNextStepCondizioneFalse_XMLField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("Gestori_XML")]
        public Gestori[] Gestori_XML {
            get {
                return this.gestori_XMLField;
            }
            set {
                this.gestori_XMLField = value;
            }
        }
    }
}
