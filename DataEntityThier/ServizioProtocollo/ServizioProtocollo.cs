namespace DataEntityThier.ServizioProtocollo {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_ServizioProtocollo", Namespace="drararix2.users.service")]
    public class ServizioProtocollo : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ReqProtocolloOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqControlloPrenotazioneProtocolloOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqValidazioneProtocolloPrenotatoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqDataTitolarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqTrasmissioneOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqAnagraficaMittDestOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqServiziUfficiOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqOggettiOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqArchiviazioneDocumentiWithNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqDataOrganigrammaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqAnnullamentoProtocolloOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendEmailOrPECOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public ServizioProtocollo() {
            this.Url = "http://protocolserver.example/DraraRix1ServiceProtocolloWCF/ServizioProtocollo.svc";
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
        
        /// <remarks/>
        public event ReqProtocolloCompletedEventHandler ReqProtocolloCompleted;
        
        /// <remarks/>
        public event ReqControlloPrenotazioneProtocolloCompletedEventHandler ReqControlloPrenotazioneProtocolloCompleted;
        
        /// <remarks/>
        public event ReqValidazioneProtocolloPrenotatoCompletedEventHandler ReqValidazioneProtocolloPrenotatoCompleted;
        
        /// <remarks/>
        public event ReqDataTitolarioCompletedEventHandler ReqDataTitolarioCompleted;
        
        /// <remarks/>
        public event ReqTrasmissioneCompletedEventHandler ReqTrasmissioneCompleted;
        
        /// <remarks/>
        public event ReqAnagraficaMittDestCompletedEventHandler ReqAnagraficaMittDestCompleted;
        
        /// <remarks/>
        public event ReqServiziUfficiCompletedEventHandler ReqServiziUfficiCompleted;
        
        /// <remarks/>
        public event ReqOggettiCompletedEventHandler ReqOggettiCompleted;
        
        /// <remarks/>
        public event ReqArchiviazioneDocumentiWithNameCompletedEventHandler ReqArchiviazioneDocumentiWithNameCompleted;
        
        /// <remarks/>
        public event ReqDataOrganigrammaCompletedEventHandler ReqDataOrganigrammaCompleted;
        
        /// <remarks/>
        public event ReqAnnullamentoProtocolloCompletedEventHandler ReqAnnullamentoProtocolloCompleted;
        
        /// <remarks/>
        public event SendEmailOrPECCompletedEventHandler SendEmailOrPECCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioProtocollo/ReqProtocollo", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataProtocolloReturn ReqProtocollo(string DomainUserGuidUser, DataProtocolloRequest Data) {
            object[] results = this.Invoke("ReqProtocollo", new object[] {
                        DomainUserGuidUser,
                        Data});
            return ((DataProtocolloReturn)(results[0]));
        }
        
        /// <remarks/>
        public void ReqProtocolloAsync(string DomainUserGuidUser, DataProtocolloRequest Data) {
            this.ReqProtocolloAsync(DomainUserGuidUser, Data, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioProtocollo/ReqControlloPrenotazioneProtocollo", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataProtocolloReturn ReqControlloPrenotazioneProtocollo(string DomainUserGuidUser, DataProtocolloRequest Data) {
            object[] results = this.Invoke("ReqControlloPrenotazioneProtocollo", new object[] {
                        DomainUserGuidUser,
                        Data});
            return ((DataProtocolloReturn)(results[0]));
        }
        
        /// <remarks/>
        public void ReqControlloPrenotazioneProtocolloAsync(string DomainUserGuidUser, DataProtocolloRequest Data) {
            this.ReqControlloPrenotazioneProtocolloAsync(DomainUserGuidUser, Data, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioProtocollo/ReqValidazioneProtocolloPrenotato", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataProtocolloReturn ReqValidazioneProtocolloPrenotato(string DomainUserGuidUser, DataProtocolloRequest Data) {
            object[] results = this.Invoke("ReqValidazioneProtocolloPrenotato", new object[] {
                        DomainUserGuidUser,
                        Data});
            return ((DataProtocolloReturn)(results[0]));
        }
        
        /// <remarks/>
        public void ReqValidazioneProtocolloPrenotatoAsync(string DomainUserGuidUser, DataProtocolloRequest Data) {
            this.ReqValidazioneProtocolloPrenotatoAsync(DomainUserGuidUser, Data, null);
        }
        
        /// <remarks/>
        public void ReqValidazioneProtocolloPrenotatoAsync(string DomainUserGuidUser, DataProtocolloRequest Data, object userState) {
            if ((this.ReqValidazioneProtocolloPrenotatoOperationCompleted == null)) {
                this.ReqValidazioneProtocolloPrenotatoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqValidazioneProtocolloPrenotatoOperationCompleted);
            }
            this.InvokeAsync("ReqValidazioneProtocolloPrenotato", new object[] {
                        DomainUserGuidUser,
                        Data}, this.ReqValidazioneProtocolloPrenotatoOperationCompleted, userState);
        }
        
        private void OnReqValidazioneProtocolloPrenotatoOperationCompleted(object arg) {
            if ((this.ReqValidazioneProtocolloPrenotatoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqValidazioneProtocolloPrenotatoCompleted(this, new ReqValidazioneProtocolloPrenotatoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioProtocollo/ReqDataTitolario", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Titolario[] ReqDataTitolario(string DomainUserGuidUser, string CodiceSettore, string CodiceArgomento) {
            object[] results = this.Invoke("ReqDataTitolario", new object[] {
                        DomainUserGuidUser,
                        CodiceSettore,
                        CodiceArgomento});
            return ((Titolario[])(results[0]));
        }
        
        /// <remarks/>
        public void ReqDataTitolarioAsync(string DomainUserGuidUser, string CodiceSettore, string CodiceArgomento) {
            this.ReqDataTitolarioAsync(DomainUserGuidUser, CodiceSettore, CodiceArgomento, null);
        }
        
        /// <remarks/>
        public void ReqDataTitolarioAsync(string DomainUserGuidUser, string CodiceSettore, string CodiceArgomento, object userState) {
            if ((this.ReqDataTitolarioOperationCompleted == null)) {
                this.ReqDataTitolarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqDataTitolarioOperationCompleted);
            }
            this.InvokeAsync("ReqDataTitolario", new object[] {
                        DomainUserGuidUser,
                        CodiceSettore,
                        CodiceArgomento}, this.ReqDataTitolarioOperationCompleted, userState);
        }
        
        private void OnReqDataTitolarioOperationCompleted(object arg) {
            if ((this.ReqDataTitolarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqDataTitolarioCompleted(this, new ReqDataTitolarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioProtocollo/ReqTrasmissione", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Trasmissione[] ReqTrasmissione(string DomainUserGuidUser, string Codice, string Descrizione) {
            object[] results = this.Invoke("ReqTrasmissione", new object[] {
                        DomainUserGuidUser,
                        Codice,
                        Descrizione});
            return ((Trasmissione[])(results[0]));
        }
        
        /// <remarks/>
        public void ReqTrasmissioneAsync(string DomainUserGuidUser, string Codice, string Descrizione) {
            this.ReqTrasmissioneAsync(DomainUserGuidUser, Codice, Descrizione, null);
        }
        
        /// <remarks/>
        public void ReqTrasmissioneAsync(string DomainUserGuidUser, string Codice, string Descrizione, object userState) {
            if ((this.ReqTrasmissioneOperationCompleted == null)) {
                this.ReqTrasmissioneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqTrasmissioneOperationCompleted);
            }
            this.InvokeAsync("ReqTrasmissione", new object[] {
                        DomainUserGuidUser,
                        Codice,
                        Descrizione}, this.ReqTrasmissioneOperationCompleted, userState);
        }
        
        private void OnReqTrasmissioneOperationCompleted(object arg) {
            if ((this.ReqTrasmissioneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqTrasmissioneCompleted(this, new ReqTrasmissioneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioProtocollo/ReqAnagraficaMittDest", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AnagraficaMittDest[] ReqAnagraficaMittDest(string DomainUserGuidUser, string CodiceCategoria, int codiceNum) {
            object[] results = this.Invoke("ReqAnagraficaMittDest", new object[] {
                        DomainUserGuidUser,
                        CodiceCategoria,
                        codiceNum});
            return ((AnagraficaMittDest[])(results[0]));
        }
        
        /// <remarks/>
        public void ReqAnagraficaMittDestAsync(string DomainUserGuidUser, string CodiceCategoria, int codiceNum) {
            this.ReqAnagraficaMittDestAsync(DomainUserGuidUser, CodiceCategoria, codiceNum, null);
        }
        
        /// <remarks/>
        public void ReqAnagraficaMittDestAsync(string DomainUserGuidUser, string CodiceCategoria, int codiceNum, object userState) {
            if ((this.ReqAnagraficaMittDestOperationCompleted == null)) {
                this.ReqAnagraficaMittDestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqAnagraficaMittDestOperationCompleted);
            }
            this.InvokeAsync("ReqAnagraficaMittDest", new object[] {
                        DomainUserGuidUser,
                        CodiceCategoria,
                        codiceNum}, this.ReqAnagraficaMittDestOperationCompleted, userState);
        }
        
        private void OnReqAnagraficaMittDestOperationCompleted(object arg) {
            if ((this.ReqAnagraficaMittDestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqAnagraficaMittDestCompleted(this, new ReqAnagraficaMittDestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioProtocollo/ReqServiziUffici", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiziUffici[] ReqServiziUffici(string DomainUserGuidUser, int CodiceServizio, int CodiceUfficio) {
            object[] results = this.Invoke("ReqServiziUffici", new object[] {
                        DomainUserGuidUser,
                        CodiceServizio,
                        CodiceUfficio});
            return ((ServiziUffici[])(results[0]));
        }
        
        /// <remarks/>
        public void ReqServiziUfficiAsync(string DomainUserGuidUser, int CodiceServizio, int CodiceUfficio) {
            this.ReqServiziUfficiAsync(DomainUserGuidUser, CodiceServizio, CodiceUfficio, null);
        }
        
        /// <remarks/>
        public void ReqServiziUfficiAsync(string DomainUserGuidUser, int CodiceServizio, int CodiceUfficio, object userState) {
            if ((this.ReqServiziUfficiOperationCompleted == null)) {
                this.ReqServiziUfficiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqServiziUfficiOperationCompleted);
            }
            this.InvokeAsync("ReqServiziUffici", new object[] {
                        DomainUserGuidUser,
                        CodiceServizio,
                        CodiceUfficio}, this.ReqServiziUfficiOperationCompleted, userState);
        }
        
        private void OnReqServiziUfficiOperationCompleted(object arg) {
            if ((this.ReqServiziUfficiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqServiziUfficiCompleted(this, new ReqServiziUfficiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioProtocollo/ReqOggetti", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Oggetti[] ReqOggetti(string DomainUserGuidUser, string Codice, string Descrizione) {
            object[] results = this.Invoke("ReqOggetti", new object[] {
                        DomainUserGuidUser,
                        Codice,
                        Descrizione});
            return ((Oggetti[])(results[0]));
        }
        
        /// <remarks/>
        public void ReqOggettiAsync(string DomainUserGuidUser, string Codice, string Descrizione) {
            this.ReqOggettiAsync(DomainUserGuidUser, Codice, Descrizione, null);
        }
        
        /// <remarks/>
        public void ReqOggettiAsync(string DomainUserGuidUser, string Codice, string Descrizione, object userState) {
            if ((this.ReqOggettiOperationCompleted == null)) {
                this.ReqOggettiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqOggettiOperationCompleted);
            }
            this.InvokeAsync("ReqOggetti", new object[] {
                        DomainUserGuidUser,
                        Codice,
                        Descrizione}, this.ReqOggettiOperationCompleted, userState);
        }
        
        private void OnReqOggettiOperationCompleted(object arg) {
            if ((this.ReqOggettiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqOggettiCompleted(this, new ReqOggettiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioProtocollo/ReqArchiviazioneDocumentiWithName", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Documenti[] ReqArchiviazioneDocumentiWithName(string DomainUserGuidUser, Documenti[] Documenti) {
            object[] results = this.Invoke("ReqArchiviazioneDocumentiWithName", new object[] {
                        DomainUserGuidUser,
                        Documenti});
            return ((Documenti[])(results[0]));
        }
        
        /// <remarks/>
        public void ReqArchiviazioneDocumentiWithNameAsync(string DomainUserGuidUser, Documenti[] Documenti) {
            this.ReqArchiviazioneDocumentiWithNameAsync(DomainUserGuidUser, Documenti, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioProtocollo/ReqDataOrganigramma", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Organigramma[] ReqDataOrganigramma(string DomainUserGuidUser, string Codice, string Descrizione, string IdTipoOrganigramma) {
            object[] results = this.Invoke("ReqDataOrganigramma", new object[] {
                        DomainUserGuidUser,
                        Codice,
                        Descrizione,
                        IdTipoOrganigramma});
            return ((Organigramma[])(results[0]));
        }
        
        /// <remarks/>
        public void ReqDataOrganigrammaAsync(string DomainUserGuidUser, string Codice, string Descrizione, string IdTipoOrganigramma) {
            this.ReqDataOrganigrammaAsync(DomainUserGuidUser, Codice, Descrizione, IdTipoOrganigramma, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioProtocollo/ReqAnnullamentoProtocollo", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ReqAnnullamentoProtocollo(string DomainUserGuidUser, RiferimentoProtocollo rifProt) {
            object[] results = this.Invoke("ReqAnnullamentoProtocollo", new object[] {
                        DomainUserGuidUser,
                        rifProt});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ReqAnnullamentoProtocolloAsync(string DomainUserGuidUser, RiferimentoProtocollo rifProt) {
            this.ReqAnnullamentoProtocolloAsync(DomainUserGuidUser, rifProt, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioProtocollo/SendEmailOrPEC", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SendEmailOrPEC(string UserName, string Password, string ServerUscita, string NumPorta, string SSL, string NomeMitt, string IndMitt, string IndDest, string Oggetto, string Messaggio, string CC, string[] ListpathFileAllegato, string[] ListfileRenamedAllegato) {
            object[] results = this.Invoke("SendEmailOrPEC", new object[] {
                        UserName,
                        Password,
                        ServerUscita,
                        NumPorta,
                        SSL,
                        NomeMitt,
                        IndMitt,
                        IndDest,
                        Oggetto,
                        Messaggio,
                        CC,
                        ListpathFileAllegato,
                        ListfileRenamedAllegato});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SendEmailOrPECAsync(string UserName, string Password, string ServerUscita, string NumPorta, string SSL, string NomeMitt, string IndMitt, string IndDest, string Oggetto, string Messaggio, string CC, string[] ListpathFileAllegato, string[] ListfileRenamedAllegato) {
            this.SendEmailOrPECAsync(UserName, Password, ServerUscita, NumPorta, SSL, NomeMitt, IndMitt, IndDest, Oggetto, Messaggio, CC, ListpathFileAllegato, ListfileRenamedAllegato, null);
        }
        
        /// <remarks/>
        public void SendEmailOrPECAsync(string UserName, string Password, string ServerUscita, string NumPorta, string SSL, string NomeMitt, string IndMitt, string IndDest, string Oggetto, string Messaggio, string CC, string[] ListpathFileAllegato, string[] ListfileRenamedAllegato, object userState) {
            if ((this.SendEmailOrPECOperationCompleted == null)) {
                this.SendEmailOrPECOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendEmailOrPECOperationCompleted);
            }
            this.InvokeAsync("SendEmailOrPEC", new object[] {
                        UserName,
                        Password,
                        ServerUscita,
                        NumPorta,
                        SSL,
                        NomeMitt,
                        IndMitt,
                        IndDest,
                        Oggetto,
                        Messaggio,
                        CC,
                        ListpathFileAllegato,
                        ListfileRenamedAllegato}, this.SendEmailOrPECOperationCompleted, userState);
        }
        
        private void OnSendEmailOrPECOperationCompleted(object arg) {
            if ((this.SendEmailOrPECCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendEmailOrPECCompleted(this, new SendEmailOrPECCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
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
