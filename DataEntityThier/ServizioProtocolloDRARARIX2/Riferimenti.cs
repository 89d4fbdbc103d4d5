namespace DataEntityThier.ServizioProtocolloDRARARIX2 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.8922")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFTest:XML")]
    public partial class AnagraficaSocieta {
        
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.8922")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFTest:XML")]
    public partial class Titolario {
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.8922")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFTest:XML")]
    public partial class DataUserReturn {
        
        private Organigramma[] listOrganigrammaUser_XMLField;
        
        private TipologiaProtocollo[] listTipologiaProtocollo_XMLField;
        
        private string idAzienda_XMLField;
        
        private string azienda_XMLField;
        
        private bool status_XMLField;
        
        private string statusMessage_XMLField;
        
        [System.Xml.Serialization.XmlElementAttribute("ListOrganigrammaUser_XML")]
        public Organigramma[] ListOrganigrammaUser_XML {
            get {
                return this.listOrganigrammaUser_XMLField;
            }
            set {
                this.listOrganigrammaUser_XMLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ListTipologiaProtocollo_XML")]
        public TipologiaProtocollo[] ListTipologiaProtocollo_XML {
            get {
                return this.listTipologiaProtocollo_XMLField;
            }
            set {
                this.listTipologiaProtocollo_XMLField = value;
            }
        }
        
        public string IdAzienda_XML {
            get {
                return this.idAzienda_XMLField;
            }
            set {
                this.idAzienda_XMLField = value;
            }
        }
        
        public string Azienda_XML {
            get {
                return this.azienda_XMLField;
            }
            set {
                this.azienda_XMLField = value;
            }
        }
        
        public bool Status_XML {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.8922")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFTest:XML")]
    public partial class Organigramma {
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.8922")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFTest:XML")]
    public partial class DataProtocolloReturn {
        
        private string numeroProtocollo_XMLField;
        
        private string dataOperazione_XMLField;
        
        private bool status_XMLField;
        
        private string statusMessage_XMLField;
        
        private string numeriProtocollo_XMLField;
        
        public string NumeroProtocollo_XML {
            get {
                return this.numeroProtocollo_XMLField;
            }
            set {
                this.numeroProtocollo_XMLField = value;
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
        
        public bool Status_XML {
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
        
        public string NumeriProtocollo_XML {
            get {
                return this.numeriProtocollo_XMLField;
            }
            set {
                this.numeriProtocollo_XMLField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.8922")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFTest:XML")]
    public partial class RiferimentoaltroProtocollo {
        
        private TipologiaProtocollo tipologiaProtocollo_XMLField;
        
        private string idProtocollo_XMLField;
        
        private string tipoProtocollo_XMLField;
        
        private string annoProtocollo_XMLField;
        
        private string numeroProtocollo_XMLField;
        
        public TipologiaProtocollo TipologiaProtocollo_XML {
            get {
                return this.tipologiaProtocollo_XMLField;
            }
            set {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.8922")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFTest:XML")]
    public partial class MittentiDestinatari {
        
        private AnagraficaGeometri[] listAnagraficaGeometri_XMLField;
        
        private AnagraficaSocieta[] listAnagraficaSocieta_XMLField;
        
        private Organigramma[] listOrganigramma_XMLField;
        
        [System.Xml.Serialization.XmlElementAttribute("ListAnagraficaGeometri_XML")]
        public AnagraficaGeometri[] ListAnagraficaGeometri_XML {
            get {
                return this.listAnagraficaGeometri_XMLField;
            }
            set {
                this.listAnagraficaGeometri_XMLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ListAnagraficaSocieta_XML")]
        public AnagraficaSocieta[] ListAnagraficaSocieta_XML {
            get {
                return this.listAnagraficaSocieta_XMLField;
            }
            set {
                this.listAnagraficaSocieta_XMLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ListOrganigramma_XML")]
        public Organigramma[] ListOrganigramma_XML {
            get {
                return this.listOrganigramma_XMLField;
            }
            set {
                this.listOrganigramma_XMLField = value;
            }
        }
    }
}
