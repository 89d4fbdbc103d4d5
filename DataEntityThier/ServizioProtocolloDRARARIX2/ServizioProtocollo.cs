namespace DataEntityThier.ServizioProtocolloDRARARIX2 {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_ServizioProtocollo", Namespace="http://tempuri.org/")]
    public class ServizioProtocollo : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ReqProtocolloOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqDataUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqDataTitolarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqDataAnagraficaGeometriOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqDataAnagraficaGeometrisoloProtocolloOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqArchiviazioneDocumentiWithNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqArchiviazioneDocumentiWithImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqValidazioneDocumentoHashOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqDataAnagraficaSocietaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqCreateDataAnagraficaSocietaByIPAOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqDataOrganigrammaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqAnnullamentoProtocolloOperationCompleted;
        
        private System.Threading.SendOrPostCallback ParseSegnaturaXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqProtocolloFattureOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqCreateDataAnagraficaSocietaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqCreateDataAnagraficaPersonaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqDataAnagraficaSocietaByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqPrenotazioneProtocolliOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqPerfezionamentoProtocolloOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqTrasmissioneOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqUserIdnotDomainOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqControlloPrenotazioneProtocolloOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public ServizioProtocollo() {
            this.Url = global::DataEntityThier.Properties.Settings.Default.DataEntityThier_ServizioProtocolloDRARARIX2_ServizioProtocollo;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event ReqProtocolloCompletedEventHandler ReqProtocolloCompleted;
        
        public event ReqDataUserCompletedEventHandler ReqDataUserCompleted;
        
        public event ReqDataTitolarioCompletedEventHandler ReqDataTitolarioCompleted;
        
        public event ReqDataAnagraficaGeometriCompletedEventHandler ReqDataAnagraficaGeometriCompleted;
        
        public event ReqDataAnagraficaGeometrisoloProtocolloCompletedEventHandler ReqDataAnagraficaGeometrisoloProtocolloCompleted;
        
        public event ReqArchiviazioneDocumentiWithNameCompletedEventHandler ReqArchiviazioneDocumentiWithNameCompleted;
        
        public event ReqArchiviazioneDocumentiWithImageCompletedEventHandler ReqArchiviazioneDocumentiWithImageCompleted;
        
        public event ReqValidazioneDocumentoHashCompletedEventHandler ReqValidazioneDocumentoHashCompleted;
        
        public event ReqDataAnagraficaSocietaCompletedEventHandler ReqDataAnagraficaSocietaCompleted;
        
        public event ReqCreateDataAnagraficaSocietaByIPACompletedEventHandler ReqCreateDataAnagraficaSocietaByIPACompleted;
        
        public event ReqDataOrganigrammaCompletedEventHandler ReqDataOrganigrammaCompleted;
        
        public event ReqAnnullamentoProtocolloCompletedEventHandler ReqAnnullamentoProtocolloCompleted;
        
        public event ParseSegnaturaXMLCompletedEventHandler ParseSegnaturaXMLCompleted;
        
        public event ReqProtocolloFattureCompletedEventHandler ReqProtocolloFattureCompleted;
        
        public event ReqCreateDataAnagraficaSocietaCompletedEventHandler ReqCreateDataAnagraficaSocietaCompleted;
        
        public event ReqCreateDataAnagraficaPersonaCompletedEventHandler ReqCreateDataAnagraficaPersonaCompleted;
        
        public event ReqDataAnagraficaSocietaByIdCompletedEventHandler ReqDataAnagraficaSocietaByIdCompleted;
        
        public event ReqPrenotazioneProtocolliCompletedEventHandler ReqPrenotazioneProtocolliCompleted;
        
        public event ReqPerfezionamentoProtocolloCompletedEventHandler ReqPerfezionamentoProtocolloCompleted;
        
        public event ReqTrasmissioneCompletedEventHandler ReqTrasmissioneCompleted;
        
        public event ReqUserIdnotDomainCompletedEventHandler ReqUserIdnotDomainCompleted;
        
        public event ReqControlloPrenotazioneProtocolloCompletedEventHandler ReqControlloPrenotazioneProtocolloCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioProtocollo/ReqProtocollo", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataProtocolloReturn ReqProtocollo(string DomainUserGuidUser, DataProtocolloRequest Data) {
            object[] results = this.Invoke("ReqProtocollo", new object[] {
                        DomainUserGuidUser,
                        Data});
            return ((DataProtocolloReturn)(results[0]));
        }
        
        public void ReqProtocolloAsync(string DomainUserGuidUser, DataProtocolloRequest Data) {
            this.ReqProtocolloAsync(DomainUserGuidUser, Data, null);
        }
        
        public void ReqProtocolloAsync(string DomainUserGuidUser, DataProtocolloRequest Data, object userState) {
            if ((this.ReqProtocolloOperationCompleted == null)) {
                this.ReqProtocolloOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqProtocolloOperationCompleted);
            }
            this.InvokeAsync("ReqProtocollo", new object[] {
                        DomainUserGuidUser,
                        Data}, this.ReqProtocolloOperationCompleted, userState);
        }
        
        private void OnReqProtocolloOperationCompleted(object arg) {
            if ((this.ReqProtocolloCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqProtocolloCompleted(this, new ReqProtocolloCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioProtocollo/ReqDataUser", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataUserReturn ReqDataUser(string DomainUserGuidUser) {
            object[] results = this.Invoke("ReqDataUser", new object[] {
                        DomainUserGuidUser});
            return ((DataUserReturn)(results[0]));
        }
        
        public void ReqDataUserAsync(string DomainUserGuidUser) {
            this.ReqDataUserAsync(DomainUserGuidUser, null);
        }
        
        public void ReqDataUserAsync(string DomainUserGuidUser, object userState) {
            if ((this.ReqDataUserOperationCompleted == null)) {
                this.ReqDataUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqDataUserOperationCompleted);
            }
            this.InvokeAsync("ReqDataUser", new object[] {
                        DomainUserGuidUser}, this.ReqDataUserOperationCompleted, userState);
        }
        
        private void OnReqDataUserOperationCompleted(object arg) {
            if ((this.ReqDataUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqDataUserCompleted(this, new ReqDataUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioProtocollo/ReqDataTitolario", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Titolario[] ReqDataTitolario(string DomainUserGuidUser, TipologiaProtocollo TipologiaProtocollo, string CodiceTitolo, string CodiceCategoria, string CodiceSottoCategoria, string CodiceArgomento) {
            object[] results = this.Invoke("ReqDataTitolario", new object[] {
                        DomainUserGuidUser,
                        TipologiaProtocollo,
                        CodiceTitolo,
                        CodiceCategoria,
                        CodiceSottoCategoria,
                        CodiceArgomento});
            return ((Titolario[])(results[0]));
        }
        
        public void ReqDataTitolarioAsync(string DomainUserGuidUser, TipologiaProtocollo TipologiaProtocollo, string CodiceTitolo, string CodiceCategoria, string CodiceSottoCategoria, string CodiceArgomento) {
            this.ReqDataTitolarioAsync(DomainUserGuidUser, TipologiaProtocollo, CodiceTitolo, CodiceCategoria, CodiceSottoCategoria, CodiceArgomento, null);
        }
        
        public void ReqDataTitolarioAsync(string DomainUserGuidUser, TipologiaProtocollo TipologiaProtocollo, string CodiceTitolo, string CodiceCategoria, string CodiceSottoCategoria, string CodiceArgomento, object userState) {
            if ((this.ReqDataTitolarioOperationCompleted == null)) {
                this.ReqDataTitolarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqDataTitolarioOperationCompleted);
            }
            this.InvokeAsync("ReqDataTitolario", new object[] {
                        DomainUserGuidUser,
                        TipologiaProtocollo,
                        CodiceTitolo,
                        CodiceCategoria,
                        CodiceSottoCategoria,
                        CodiceArgomento}, this.ReqDataTitolarioOperationCompleted, userState);
        }
        
        private void OnReqDataTitolarioOperationCompleted(object arg) {
            if ((this.ReqDataTitolarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqDataTitolarioCompleted(this, new ReqDataTitolarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioProtocollo/ReqDataAnagraficaGeometri", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AnagraficaGeometri[] ReqDataAnagraficaGeometri(string DomainUserGuidUser, string Matricola, string Cognome, string Nome, string CodiceFiscale, string Email, string PEC) {
            object[] results = this.Invoke("ReqDataAnagraficaGeometri", new object[] {
                        DomainUserGuidUser,
                        Matricola,
                        Cognome,
                        Nome,
                        CodiceFiscale,
                        Email,
                        PEC});
            return ((AnagraficaGeometri[])(results[0]));
        }
        
        public void ReqDataAnagraficaGeometriAsync(string DomainUserGuidUser, string Matricola, string Cognome, string Nome, string CodiceFiscale, string Email, string PEC) {
            this.ReqDataAnagraficaGeometriAsync(DomainUserGuidUser, Matricola, Cognome, Nome, CodiceFiscale, Email, PEC, null);
        }
        
        public void ReqDataAnagraficaGeometriAsync(string DomainUserGuidUser, string Matricola, string Cognome, string Nome, string CodiceFiscale, string Email, string PEC, object userState) {
            if ((this.ReqDataAnagraficaGeometriOperationCompleted == null)) {
                this.ReqDataAnagraficaGeometriOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqDataAnagraficaGeometriOperationCompleted);
            }
            this.InvokeAsync("ReqDataAnagraficaGeometri", new object[] {
                        DomainUserGuidUser,
                        Matricola,
                        Cognome,
                        Nome,
                        CodiceFiscale,
                        Email,
                        PEC}, this.ReqDataAnagraficaGeometriOperationCompleted, userState);
        }
        
        private void OnReqDataAnagraficaGeometriOperationCompleted(object arg) {
            if ((this.ReqDataAnagraficaGeometriCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqDataAnagraficaGeometriCompleted(this, new ReqDataAnagraficaGeometriCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioProtocollo/ReqDataAnagraficaGeometrisoloProtocoll" +
            "o", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AnagraficaGeometri[] ReqDataAnagraficaGeometrisoloProtocollo(string DomainUserGuidUser, string Matricola, string Cognome, string Nome, string CodiceFiscale, string Email, string PEC, string PosizioniScartate, string PosizionidaLeggere) {
            object[] results = this.Invoke("ReqDataAnagraficaGeometrisoloProtocollo", new object[] {
                        DomainUserGuidUser,
                        Matricola,
                        Cognome,
                        Nome,
                        CodiceFiscale,
                        Email,
                        PEC,
                        PosizioniScartate,
                        PosizionidaLeggere});
            return ((AnagraficaGeometri[])(results[0]));
        }
        
        public void ReqDataAnagraficaGeometrisoloProtocolloAsync(string DomainUserGuidUser, string Matricola, string Cognome, string Nome, string CodiceFiscale, string Email, string PEC, string PosizioniScartate, string PosizionidaLeggere) {
            this.ReqDataAnagraficaGeometrisoloProtocolloAsync(DomainUserGuidUser, Matricola, Cognome, Nome, CodiceFiscale, Email, PEC, PosizioniScartate, PosizionidaLeggere, null);
        }
        
        public void ReqDataAnagraficaGeometrisoloProtocolloAsync(string DomainUserGuidUser, string Matricola, string Cognome, string Nome, string CodiceFiscale, string Email, string PEC, string PosizioniScartate, string PosizionidaLeggere, object userState) {
            if ((this.ReqDataAnagraficaGeometrisoloProtocolloOperationCompleted == null)) {
                this.ReqDataAnagraficaGeometrisoloProtocolloOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqDataAnagraficaGeometrisoloProtocolloOperationCompleted);
            }
            this.InvokeAsync("ReqDataAnagraficaGeometrisoloProtocollo", new object[] {
                        DomainUserGuidUser,
                        Matricola,
                        Cognome,
                        Nome,
                        CodiceFiscale,
                        Email,
                        PEC,
                        PosizioniScartate,
                        PosizionidaLeggere}, this.ReqDataAnagraficaGeometrisoloProtocolloOperationCompleted, userState);
        }
        
        private void OnReqDataAnagraficaGeometrisoloProtocolloOperationCompleted(object arg) {
            if ((this.ReqDataAnagraficaGeometrisoloProtocolloCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqDataAnagraficaGeometrisoloProtocolloCompleted(this, new ReqDataAnagraficaGeometrisoloProtocolloCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioProtocollo/ReqArchiviazioneDocumentiWithNam" +
            "e", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Documenti[] ReqArchiviazioneDocumentiWithName(string DomainUserGuidUser, Documenti[] Documenti) {
            object[] results = this.Invoke("ReqArchiviazioneDocumentiWithName", new object[] {
                        DomainUserGuidUser,
                        Documenti});
            return ((Documenti[])(results[0]));
        }
        
        public void ReqArchiviazioneDocumentiWithNameAsync(string DomainUserGuidUser, Documenti[] Documenti) {
            this.ReqArchiviazioneDocumentiWithNameAsync(DomainUserGuidUser, Documenti, null);
        }
        
        public void ReqArchiviazioneDocumentiWithNameAsync(string DomainUserGuidUser, Documenti[] Documenti, object userState) {
            if ((this.ReqArchiviazioneDocumentiWithNameOperationCompleted == null)) {
                this.ReqArchiviazioneDocumentiWithNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqArchiviazioneDocumentiWithNameOperationCompleted);
            }
            this.InvokeAsync("ReqArchiviazioneDocumentiWithName", new object[] {
                        DomainUserGuidUser,
                        Documenti}, this.ReqArchiviazioneDocumentiWithNameOperationCompleted, userState);
        }
        
        private void OnReqArchiviazioneDocumentiWithNameOperationCompleted(object arg) {
            if ((this.ReqArchiviazioneDocumentiWithNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqArchiviazioneDocumentiWithNameCompleted(this, new ReqArchiviazioneDocumentiWithNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioProtocollo/ReqArchiviazioneDocumentiWithIma" +
            "ge", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Documenti[] ReqArchiviazioneDocumentiWithImage(string DomainUserGuidUser, Documenti[] Documenti) {
            object[] results = this.Invoke("ReqArchiviazioneDocumentiWithImage", new object[] {
                        DomainUserGuidUser,
                        Documenti});
            return ((Documenti[])(results[0]));
        }
        
        public void ReqArchiviazioneDocumentiWithImageAsync(string DomainUserGuidUser, Documenti[] Documenti) {
            this.ReqArchiviazioneDocumentiWithImageAsync(DomainUserGuidUser, Documenti, null);
        }
        
        public void ReqArchiviazioneDocumentiWithImageAsync(string DomainUserGuidUser, Documenti[] Documenti, object userState) {
            if ((this.ReqArchiviazioneDocumentiWithImageOperationCompleted == null)) {
                this.ReqArchiviazioneDocumentiWithImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqArchiviazioneDocumentiWithImageOperationCompleted);
            }
            this.InvokeAsync("ReqArchiviazioneDocumentiWithImage", new object[] {
                        DomainUserGuidUser,
                        Documenti}, this.ReqArchiviazioneDocumentiWithImageOperationCompleted, userState);
        }
        
        private void OnReqArchiviazioneDocumentiWithImageOperationCompleted(object arg) {
            if ((this.ReqArchiviazioneDocumentiWithImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqArchiviazioneDocumentiWithImageCompleted(this, new ReqArchiviazioneDocumentiWithImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioProtocollo/ReqValidazioneDocumentoHash", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Documenti[] ReqValidazioneDocumentoHash(string DomainUserGuidUser, Documenti[] Documenti) {
            object[] results = this.Invoke("ReqValidazioneDocumentoHash", new object[] {
                        DomainUserGuidUser,
                        Documenti});
            return ((Documenti[])(results[0]));
        }
        
        public void ReqValidazioneDocumentoHashAsync(string DomainUserGuidUser, Documenti[] Documenti) {
            this.ReqValidazioneDocumentoHashAsync(DomainUserGuidUser, Documenti, null);
        }
        
        public void ReqValidazioneDocumentoHashAsync(string DomainUserGuidUser, Documenti[] Documenti, object userState) {
            if ((this.ReqValidazioneDocumentoHashOperationCompleted == null)) {
                this.ReqValidazioneDocumentoHashOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqValidazioneDocumentoHashOperationCompleted);
            }
            this.InvokeAsync("ReqValidazioneDocumentoHash", new object[] {
                        DomainUserGuidUser,
                        Documenti}, this.ReqValidazioneDocumentoHashOperationCompleted, userState);
        }
        
        private void OnReqValidazioneDocumentoHashOperationCompleted(object arg) {
            if ((this.ReqValidazioneDocumentoHashCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqValidazioneDocumentoHashCompleted(this, new ReqValidazioneDocumentoHashCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioProtocollo/ReqDataAnagraficaSocieta", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AnagraficaSocieta[] ReqDataAnagraficaSocieta(string DomainUserGuidUser, string CodiceCategoria, string Denominazione, string CodiceFiscale, string PartitaIva, string Email, string PEC) {
            object[] results = this.Invoke("ReqDataAnagraficaSocieta", new object[] {
                        DomainUserGuidUser,
                        CodiceCategoria,
                        Denominazione,
                        CodiceFiscale,
                        PartitaIva,
                        Email,
                        PEC});
            return ((AnagraficaSocieta[])(results[0]));
        }
        
        public void ReqDataAnagraficaSocietaAsync(string DomainUserGuidUser, string CodiceCategoria, string Denominazione, string CodiceFiscale, string PartitaIva, string Email, string PEC) {
            this.ReqDataAnagraficaSocietaAsync(DomainUserGuidUser, CodiceCategoria, Denominazione, CodiceFiscale, PartitaIva, Email, PEC, null);
        }
        
        public void ReqDataAnagraficaSocietaAsync(string DomainUserGuidUser, string CodiceCategoria, string Denominazione, string CodiceFiscale, string PartitaIva, string Email, string PEC, object userState) {
            if ((this.ReqDataAnagraficaSocietaOperationCompleted == null)) {
                this.ReqDataAnagraficaSocietaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqDataAnagraficaSocietaOperationCompleted);
            }
            this.InvokeAsync("ReqDataAnagraficaSocieta", new object[] {
                        DomainUserGuidUser,
                        CodiceCategoria,
                        Denominazione,
                        CodiceFiscale,
                        PartitaIva,
                        Email,
                        PEC}, this.ReqDataAnagraficaSocietaOperationCompleted, userState);
        }
        
        private void OnReqDataAnagraficaSocietaOperationCompleted(object arg) {
            if ((this.ReqDataAnagraficaSocietaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqDataAnagraficaSocietaCompleted(this, new ReqDataAnagraficaSocietaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioProtocollo/ReqCreateDataAnagraficaSocietaByIP" +
            "A", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AnagraficaSocieta[] ReqCreateDataAnagraficaSocietaByIPA(string DomainUserGuidUser, string CodiceCategoria, string Denominazione, string CodiceFiscale, string PartitaIva, string Email, string PEC, string segnatura, bool SeInsert) {
            object[] results = this.Invoke("ReqCreateDataAnagraficaSocietaByIPA", new object[] {
                        DomainUserGuidUser,
                        CodiceCategoria,
                        Denominazione,
                        CodiceFiscale,
                        PartitaIva,
                        Email,
                        PEC,
                        segnatura,
                        SeInsert});
            return ((AnagraficaSocieta[])(results[0]));
        }
        
        public void ReqCreateDataAnagraficaSocietaByIPAAsync(string DomainUserGuidUser, string CodiceCategoria, string Denominazione, string CodiceFiscale, string PartitaIva, string Email, string PEC, string segnatura, bool SeInsert) {
            this.ReqCreateDataAnagraficaSocietaByIPAAsync(DomainUserGuidUser, CodiceCategoria, Denominazione, CodiceFiscale, PartitaIva, Email, PEC, segnatura, SeInsert, null);
        }
        
        public void ReqCreateDataAnagraficaSocietaByIPAAsync(string DomainUserGuidUser, string CodiceCategoria, string Denominazione, string CodiceFiscale, string PartitaIva, string Email, string PEC, string segnatura, bool SeInsert, object userState) {
            if ((this.ReqCreateDataAnagraficaSocietaByIPAOperationCompleted == null)) {
                this.ReqCreateDataAnagraficaSocietaByIPAOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqCreateDataAnagraficaSocietaByIPAOperationCompleted);
            }
            this.InvokeAsync("ReqCreateDataAnagraficaSocietaByIPA", new object[] {
                        DomainUserGuidUser,
                        CodiceCategoria,
                        Denominazione,
                        CodiceFiscale,
                        PartitaIva,
                        Email,
                        PEC,
                        segnatura,
                        SeInsert}, this.ReqCreateDataAnagraficaSocietaByIPAOperationCompleted, userState);
        }
        
        private void OnReqCreateDataAnagraficaSocietaByIPAOperationCompleted(object arg) {
            if ((this.ReqCreateDataAnagraficaSocietaByIPACompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqCreateDataAnagraficaSocietaByIPACompleted(this, new ReqCreateDataAnagraficaSocietaByIPACompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioProtocollo/ReqDataOrganigramma", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Organigramma[] ReqDataOrganigramma(string DomainUserGuidUser, string Codice, string Descrizione, string IdTipoOrganigramma) {
            object[] results = this.Invoke("ReqDataOrganigramma", new object[] {
                        DomainUserGuidUser,
                        Codice,
                        Descrizione,
                        IdTipoOrganigramma});
            return ((Organigramma[])(results[0]));
        }
        
        public void ReqDataOrganigrammaAsync(string DomainUserGuidUser, string Codice, string Descrizione, string IdTipoOrganigramma) {
            this.ReqDataOrganigrammaAsync(DomainUserGuidUser, Codice, Descrizione, IdTipoOrganigramma, null);
        }
        
        public void ReqDataOrganigrammaAsync(string DomainUserGuidUser, string Codice, string Descrizione, string IdTipoOrganigramma, object userState) {
            if ((this.ReqDataOrganigrammaOperationCompleted == null)) {
                this.ReqDataOrganigrammaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqDataOrganigrammaOperationCompleted);
            }
            this.InvokeAsync("ReqDataOrganigramma", new object[] {
                        DomainUserGuidUser,
                        Codice,
                        Descrizione,
                        IdTipoOrganigramma}, this.ReqDataOrganigrammaOperationCompleted, userState);
        }
        
        private void OnReqDataOrganigrammaOperationCompleted(object arg) {
            if ((this.ReqDataOrganigrammaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqDataOrganigrammaCompleted(this, new ReqDataOrganigrammaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioProtocollo/ReqAnnullamentoProtocollo", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ReqAnnullamentoProtocollo(string DomainUserGuidUser, RiferimentoProtocollo rifProt) {
            object[] results = this.Invoke("ReqAnnullamentoProtocollo", new object[] {
                        DomainUserGuidUser,
                        rifProt});
            return ((bool)(results[0]));
        }
        
        public void ReqAnnullamentoProtocolloAsync(string DomainUserGuidUser, RiferimentoProtocollo rifProt) {
            this.ReqAnnullamentoProtocolloAsync(DomainUserGuidUser, rifProt, null);
        }
        
        public void ReqAnnullamentoProtocolloAsync(string DomainUserGuidUser, RiferimentoProtocollo rifProt, object userState) {
            if ((this.ReqAnnullamentoProtocolloOperationCompleted == null)) {
                this.ReqAnnullamentoProtocolloOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqAnnullamentoProtocolloOperationCompleted);
            }
            this.InvokeAsync("ReqAnnullamentoProtocollo", new object[] {
                        DomainUserGuidUser,
                        rifProt}, this.ReqAnnullamentoProtocolloOperationCompleted, userState);
        }
        
        private void OnReqAnnullamentoProtocolloOperationCompleted(object arg) {
            if ((this.ReqAnnullamentoProtocolloCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqAnnullamentoProtocolloCompleted(this, new ReqAnnullamentoProtocolloCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioProtocollo/ParseSegnaturaXML", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ParseSegnaturaXML(string DomainUserGuidUser, string ServerPathNameEML) {
            object[] results = this.Invoke("ParseSegnaturaXML", new object[] {
                        DomainUserGuidUser,
                        ServerPathNameEML});
            return ((string)(results[0]));
        }
        
        public void ParseSegnaturaXMLAsync(string DomainUserGuidUser, string ServerPathNameEML) {
            this.ParseSegnaturaXMLAsync(DomainUserGuidUser, ServerPathNameEML, null);
        }
        
        public void ParseSegnaturaXMLAsync(string DomainUserGuidUser, string ServerPathNameEML, object userState) {
            if ((this.ParseSegnaturaXMLOperationCompleted == null)) {
                this.ParseSegnaturaXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnParseSegnaturaXMLOperationCompleted);
            }
            this.InvokeAsync("ParseSegnaturaXML", new object[] {
                        DomainUserGuidUser,
                        ServerPathNameEML}, this.ParseSegnaturaXMLOperationCompleted, userState);
        }
        
        private void OnParseSegnaturaXMLOperationCompleted(object arg) {
            if ((this.ParseSegnaturaXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ParseSegnaturaXMLCompleted(this, new ParseSegnaturaXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioProtocollo/ReqProtocolloFatture", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataProtocolloReturn ReqProtocolloFatture(string DomainUserGuidUser, DataProtocolloRequest Data, DatiFatturaPA[] DatiFatturePA) {
            object[] results = this.Invoke("ReqProtocolloFatture", new object[] {
                        DomainUserGuidUser,
                        Data,
                        DatiFatturePA});
            return ((DataProtocolloReturn)(results[0]));
        }
        
        public void ReqProtocolloFattureAsync(string DomainUserGuidUser, DataProtocolloRequest Data, DatiFatturaPA[] DatiFatturePA) {
            this.ReqProtocolloFattureAsync(DomainUserGuidUser, Data, DatiFatturePA, null);
        }
        
        public void ReqProtocolloFattureAsync(string DomainUserGuidUser, DataProtocolloRequest Data, DatiFatturaPA[] DatiFatturePA, object userState) {
            if ((this.ReqProtocolloFattureOperationCompleted == null)) {
                this.ReqProtocolloFattureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqProtocolloFattureOperationCompleted);
            }
            this.InvokeAsync("ReqProtocolloFatture", new object[] {
                        DomainUserGuidUser,
                        Data,
                        DatiFatturePA}, this.ReqProtocolloFattureOperationCompleted, userState);
        }
        
        private void OnReqProtocolloFattureOperationCompleted(object arg) {
            if ((this.ReqProtocolloFattureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqProtocolloFattureCompleted(this, new ReqProtocolloFattureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioProtocollo/ReqCreateDataAnagraficaSocieta", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AnagraficaSocieta ReqCreateDataAnagraficaSocieta(string DomainUserGuidUser, AnagraficaSocieta anaCreate) {
            object[] results = this.Invoke("ReqCreateDataAnagraficaSocieta", new object[] {
                        DomainUserGuidUser,
                        anaCreate});
            return ((AnagraficaSocieta)(results[0]));
        }
        
        public void ReqCreateDataAnagraficaSocietaAsync(string DomainUserGuidUser, AnagraficaSocieta anaCreate) {
            this.ReqCreateDataAnagraficaSocietaAsync(DomainUserGuidUser, anaCreate, null);
        }
        
        public void ReqCreateDataAnagraficaSocietaAsync(string DomainUserGuidUser, AnagraficaSocieta anaCreate, object userState) {
            if ((this.ReqCreateDataAnagraficaSocietaOperationCompleted == null)) {
                this.ReqCreateDataAnagraficaSocietaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqCreateDataAnagraficaSocietaOperationCompleted);
            }
            this.InvokeAsync("ReqCreateDataAnagraficaSocieta", new object[] {
                        DomainUserGuidUser,
                        anaCreate}, this.ReqCreateDataAnagraficaSocietaOperationCompleted, userState);
        }
        
        private void OnReqCreateDataAnagraficaSocietaOperationCompleted(object arg) {
            if ((this.ReqCreateDataAnagraficaSocietaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqCreateDataAnagraficaSocietaCompleted(this, new ReqCreateDataAnagraficaSocietaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioProtocollo/ReqCreateDataAnagraficaPersona", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ReqCreateDataAnagraficaPersona(string DomainUserGuidUser, string matricola) {
            object[] results = this.Invoke("ReqCreateDataAnagraficaPersona", new object[] {
                        DomainUserGuidUser,
                        matricola});
            return ((string)(results[0]));
        }
        
        public void ReqCreateDataAnagraficaPersonaAsync(string DomainUserGuidUser, string matricola) {
            this.ReqCreateDataAnagraficaPersonaAsync(DomainUserGuidUser, matricola, null);
        }
        
        public void ReqCreateDataAnagraficaPersonaAsync(string DomainUserGuidUser, string matricola, object userState) {
            if ((this.ReqCreateDataAnagraficaPersonaOperationCompleted == null)) {
                this.ReqCreateDataAnagraficaPersonaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqCreateDataAnagraficaPersonaOperationCompleted);
            }
            this.InvokeAsync("ReqCreateDataAnagraficaPersona", new object[] {
                        DomainUserGuidUser,
                        matricola}, this.ReqCreateDataAnagraficaPersonaOperationCompleted, userState);
        }
        
        private void OnReqCreateDataAnagraficaPersonaOperationCompleted(object arg) {
            if ((this.ReqCreateDataAnagraficaPersonaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqCreateDataAnagraficaPersonaCompleted(this, new ReqCreateDataAnagraficaPersonaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioProtocollo/ReqDataAnagraficaSocietaById", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AnagraficaSocieta[] ReqDataAnagraficaSocietaById(string DomainUserGuidUser, string idAnagrafica) {
            object[] results = this.Invoke("ReqDataAnagraficaSocietaById", new object[] {
                        DomainUserGuidUser,
                        idAnagrafica});
            return ((AnagraficaSocieta[])(results[0]));
        }
        
        public void ReqDataAnagraficaSocietaByIdAsync(string DomainUserGuidUser, string idAnagrafica) {
            this.ReqDataAnagraficaSocietaByIdAsync(DomainUserGuidUser, idAnagrafica, null);
        }
        
        public void ReqDataAnagraficaSocietaByIdAsync(string DomainUserGuidUser, string idAnagrafica, object userState) {
            if ((this.ReqDataAnagraficaSocietaByIdOperationCompleted == null)) {
                this.ReqDataAnagraficaSocietaByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqDataAnagraficaSocietaByIdOperationCompleted);
            }
            this.InvokeAsync("ReqDataAnagraficaSocietaById", new object[] {
                        DomainUserGuidUser,
                        idAnagrafica}, this.ReqDataAnagraficaSocietaByIdOperationCompleted, userState);
        }
        
        private void OnReqDataAnagraficaSocietaByIdOperationCompleted(object arg) {
            if ((this.ReqDataAnagraficaSocietaByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqDataAnagraficaSocietaByIdCompleted(this, new ReqDataAnagraficaSocietaByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioProtocollo/ReqPrenotazioneProtocolli", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataProtocolloReturn ReqPrenotazioneProtocolli(string DomainUserGuidUser, DataProtocolloRequest Data) {
            object[] results = this.Invoke("ReqPrenotazioneProtocolli", new object[] {
                        DomainUserGuidUser,
                        Data});
            return ((DataProtocolloReturn)(results[0]));
        }
        
        public void ReqPrenotazioneProtocolliAsync(string DomainUserGuidUser, DataProtocolloRequest Data) {
            this.ReqPrenotazioneProtocolliAsync(DomainUserGuidUser, Data, null);
        }
        
        public void ReqPrenotazioneProtocolliAsync(string DomainUserGuidUser, DataProtocolloRequest Data, object userState) {
            if ((this.ReqPrenotazioneProtocolliOperationCompleted == null)) {
                this.ReqPrenotazioneProtocolliOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqPrenotazioneProtocolliOperationCompleted);
            }
            this.InvokeAsync("ReqPrenotazioneProtocolli", new object[] {
                        DomainUserGuidUser,
                        Data}, this.ReqPrenotazioneProtocolliOperationCompleted, userState);
        }
        
        private void OnReqPrenotazioneProtocolliOperationCompleted(object arg) {
            if ((this.ReqPrenotazioneProtocolliCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqPrenotazioneProtocolliCompleted(this, new ReqPrenotazioneProtocolliCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioProtocollo/ReqPerfezionamentoProtocollo", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataProtocolloReturn ReqPerfezionamentoProtocollo(string DomainUserGuidUser, DataProtocolloRequest Data, string NumeroProtocollo) {
            object[] results = this.Invoke("ReqPerfezionamentoProtocollo", new object[] {
                        DomainUserGuidUser,
                        Data,
                        NumeroProtocollo});
            return ((DataProtocolloReturn)(results[0]));
        }
        
        public void ReqPerfezionamentoProtocolloAsync(string DomainUserGuidUser, DataProtocolloRequest Data, string NumeroProtocollo) {
            this.ReqPerfezionamentoProtocolloAsync(DomainUserGuidUser, Data, NumeroProtocollo, null);
        }
        
        public void ReqPerfezionamentoProtocolloAsync(string DomainUserGuidUser, DataProtocolloRequest Data, string NumeroProtocollo, object userState) {
            if ((this.ReqPerfezionamentoProtocolloOperationCompleted == null)) {
                this.ReqPerfezionamentoProtocolloOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqPerfezionamentoProtocolloOperationCompleted);
            }
            this.InvokeAsync("ReqPerfezionamentoProtocollo", new object[] {
                        DomainUserGuidUser,
                        Data,
                        NumeroProtocollo}, this.ReqPerfezionamentoProtocolloOperationCompleted, userState);
        }
        
        private void OnReqPerfezionamentoProtocolloOperationCompleted(object arg) {
            if ((this.ReqPerfezionamentoProtocolloCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqPerfezionamentoProtocolloCompleted(this, new ReqPerfezionamentoProtocolloCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioProtocollo/ReqTrasmissione", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Trasmissione[] ReqTrasmissione(string DomainUserGuidUser, string codice, string descrizione) {
            object[] results = this.Invoke("ReqTrasmissione", new object[] {
                        DomainUserGuidUser,
                        codice,
                        descrizione});
            return ((Trasmissione[])(results[0]));
        }
        
        public void ReqTrasmissioneAsync(string DomainUserGuidUser, string codice, string descrizione) {
            this.ReqTrasmissioneAsync(DomainUserGuidUser, codice, descrizione, null);
        }
        
        public void ReqTrasmissioneAsync(string DomainUserGuidUser, string codice, string descrizione, object userState) {
            if ((this.ReqTrasmissioneOperationCompleted == null)) {
                this.ReqTrasmissioneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqTrasmissioneOperationCompleted);
            }
            this.InvokeAsync("ReqTrasmissione", new object[] {
                        DomainUserGuidUser,
                        codice,
                        descrizione}, this.ReqTrasmissioneOperationCompleted, userState);
        }
        
        private void OnReqTrasmissioneOperationCompleted(object arg) {
            if ((this.ReqTrasmissioneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqTrasmissioneCompleted(this, new ReqTrasmissioneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioProtocollo/ReqUserIdnotDomain", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ReqUserIdnotDomain(string userName) {
            object[] results = this.Invoke("ReqUserIdnotDomain", new object[] {
                        userName});
            return ((string)(results[0]));
        }
        
        public void ReqUserIdnotDomainAsync(string userName) {
            this.ReqUserIdnotDomainAsync(userName, null);
        }
        
        public void ReqUserIdnotDomainAsync(string userName, object userState) {
            if ((this.ReqUserIdnotDomainOperationCompleted == null)) {
                this.ReqUserIdnotDomainOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqUserIdnotDomainOperationCompleted);
            }
            this.InvokeAsync("ReqUserIdnotDomain", new object[] {
                        userName}, this.ReqUserIdnotDomainOperationCompleted, userState);
        }
        
        private void OnReqUserIdnotDomainOperationCompleted(object arg) {
            if ((this.ReqUserIdnotDomainCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqUserIdnotDomainCompleted(this, new ReqUserIdnotDomainCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioProtocollo/ReqControlloPrenotazioneProtocoll" +
            "o", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataProtocolloReturn ReqControlloPrenotazioneProtocollo(string DomainUserGuidUser, DataProtocolloRequest Data) {
            object[] results = this.Invoke("ReqControlloPrenotazioneProtocollo", new object[] {
                        DomainUserGuidUser,
                        Data});
            return ((DataProtocolloReturn)(results[0]));
        }
        
        public void ReqControlloPrenotazioneProtocolloAsync(string DomainUserGuidUser, DataProtocolloRequest Data) {
            this.ReqControlloPrenotazioneProtocolloAsync(DomainUserGuidUser, Data, null);
        }
        
        public void ReqControlloPrenotazioneProtocolloAsync(string DomainUserGuidUser, DataProtocolloRequest Data, object userState) {
            if ((this.ReqControlloPrenotazioneProtocolloOperationCompleted == null)) {
                this.ReqControlloPrenotazioneProtocolloOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqControlloPrenotazioneProtocolloOperationCompleted);
            }
            this.InvokeAsync("ReqControlloPrenotazioneProtocollo", new object[] {
                        DomainUserGuidUser,
                        Data}, this.ReqControlloPrenotazioneProtocolloOperationCompleted, userState);
        }
        
        private void OnReqControlloPrenotazioneProtocolloOperationCompleted(object arg) {
            if ((this.ReqControlloPrenotazioneProtocolloCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqControlloPrenotazioneProtocolloCompleted(this, new ReqControlloPrenotazioneProtocolloCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
