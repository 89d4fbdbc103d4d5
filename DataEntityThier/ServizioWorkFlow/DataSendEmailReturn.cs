namespace DataEntityThier.ServizioWorkFlow {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9031")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WCFWorkFlow:XML")]
    public partial class DataSendEmailReturn {
        
        private string annoProtocollo_XMLField;
        
        private string tipoProtocollo_XMLField;
        
        private string numeroProtocollo_XMLField;
        
        private string tipologiaProtocollo_XMLField;
        
        private string rifAnnoProtocollo_XMLField;
        
        private string rifTipoProtocollo_XMLField;
        
        private string rifNumeroProtocollo_XMLField;
        
        private string rifTipologiaProtocollo_XMLField;
        
        private string matricola_XMLField;
        
        private string idAnagrafica_XMLField;
        
        private string tipoInvio_XMLField;
        
        private string msgFrom_XMLField;
        
        private string msgFromNome_XMLField;
        
        private string msgTO_XMLField;
        
        private string msgTONome_XMLField;
        
        private string replyTo_XMLField;
        
        private string msgCC_XMLField;
        
        private string msgSubject_XMLField;
        
        private string msgBody_XMLField;
        
        private string msgBodyHtml_XMLField;
        
        private string documentoPrincipalePath_XMLField;
        
        private string[] listAttachPath_XMLField;
        
        private string smtpServerEmail_XMLField;
        
        private string smtpUserName_XMLField;
        
        private string smtpPassword_XMLField;
        
        private string smtpPortNumber_XMLField;
        
        private bool smtpSSL_XMLField;
        
        private bool seRispostaWorkFlow_XMLField;
        
        private string retEsitoInvio_XMLField;
        
        private string retStatusOperazione_XMLField;

        private string msgBCC_XMLField;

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
        
        public string RifAnnoProtocollo_XML {
            get {
                return this.rifAnnoProtocollo_XMLField;
            }
            set {
                this.rifAnnoProtocollo_XMLField = value;
            }
        }
        
        public string RifTipoProtocollo_XML {
            get {
                return this.rifTipoProtocollo_XMLField;
            }
            set {
                this.rifTipoProtocollo_XMLField = value;
            }
        }
        
        public string RifNumeroProtocollo_XML {
            get {
                return this.rifNumeroProtocollo_XMLField;
            }
            set {
                this.rifNumeroProtocollo_XMLField = value;
            }
        }
        
        public string RifTipologiaProtocollo_XML {
            get {
                return this.rifTipologiaProtocollo_XMLField;
            }
            set {
                this.rifTipologiaProtocollo_XMLField = value;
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
        
        public string IdAnagrafica_XML {
            get {
                return this.idAnagrafica_XMLField;
            }
            set {
                this.idAnagrafica_XMLField = value;
            }
        }
        
        public string TipoInvio_XML {
            get {
                return this.tipoInvio_XMLField;
            }
            set {
                this.tipoInvio_XMLField = value;
            }
        }
        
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
        
        public string ReplyTo_XML {
            get {
                return this.replyTo_XMLField;
            }
            set {
                this.replyTo_XMLField = value;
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
        
        public bool SeRispostaWorkFlow_XML {
            get {
                return this.seRispostaWorkFlow_XMLField;
            }
            set {
                this.seRispostaWorkFlow_XMLField = value;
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
        
        public string MsgBCC_XML {
            get {
                return this.msgBCC_XMLField;
            }
            set {
                this.msgBCC_XMLField = value;
            }
        }
    }
}
