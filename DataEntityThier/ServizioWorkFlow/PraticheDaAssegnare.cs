namespace DataEntityThier.ServizioWorkFlow {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9031")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFWorkFlow:XML")]
    public partial class PraticheDaAssegnare {
        
        private string idIterPratica_XMLField;
        
        private string riferimentoPratica_XMLField;
        
        private string idProtocollo_XMLField;
        
        private string annoProtocollo_XMLField;
        
        private string tipoProtocollo_XMLField;
        
        private string numeroProtocollo_XMLField;
        
        private string tipologiaProtocollo_XMLField;
        
        private string dataRegistrazione_XMLField;
        
        private string dataLettera_XMLField;
        
        private string descTitolario_XMLField;
        
        private string trasmissione_XMLField;
        
        private string rifMittenteDestinatarioSort_XMLField;
        
        private DettaglioPratichedaWorkFlow[] dettaglioProtocollo_XMLField;
        
        private StepinIter[] iterSelezionabili_XMLField;
        
        private string idTitolario_XMLField;
        
        public string IdIterPratica_XML {
            get {
                return this.idIterPratica_XMLField;
            }
            set {
                this.idIterPratica_XMLField = value;
            }
        }
        
        public string RiferimentoPratica_XML {
            get {
                return this.riferimentoPratica_XMLField;
            }
            set {
                this.riferimentoPratica_XMLField = value;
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
        
        public string AnnoProtocollo_XML {
            get {
                return this.annoProtocollo_XMLField;
            }
            set {
                this.annoProtocollo_XMLField = value;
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
        
        public string TipologiaProtocollo_XML {
            get {
                return this.tipologiaProtocollo_XMLField;
            }
            set {
                this.tipologiaProtocollo_XMLField = value;
            }
        }
        
        public string DataRegistrazione_XML {
            get {
                return this.dataRegistrazione_XMLField;
            }
            set {
                this.dataRegistrazione_XMLField = value;
            }
        }
        
        public string DataLettera_XML {
            get {
                return this.dataLettera_XMLField;
            }
            set {
                this.dataLettera_XMLField = value;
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

        public string Trasmissione_XML {
            get {
                return this.trasmissione_XMLField;
            }
            set {
                this.trasmissione_XMLField = value;
            }
        }
        
        public string rifMittenteDestinatarioSort_XML {
            get {
                return this.rifMittenteDestinatarioSort_XMLField;
            }
            set {
                this.rifMittenteDestinatarioSort_XMLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DettaglioProtocollo_XML")]
        public DettaglioPratichedaWorkFlow[] DettaglioProtocollo_XML {
            get {
                return this.dettaglioProtocollo_XMLField;
            }
            set {
                this.dettaglioProtocollo_XMLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IterSelezionabili_XML")]
        public StepinIter[] IterSelezionabili_XML {
            get {
                return this.iterSelezionabili_XMLField;
            }
            set {
                this.iterSelezionabili_XMLField = value;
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
    }
}
