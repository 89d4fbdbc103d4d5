#pragma warning disable 1591

namespace DataEntityThier.ServizioWorkFlow {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_ServizioWorkFlow", Namespace="http://tempuri.org/")]
    public class ServizioWorkFlow : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ReqPratichedaWorkFlowOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqDatiIterOperationCompleted;
        
        private System.Threading.SendOrPostCallback RilascioArchivioPraticaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqPraticheEntrataDaAssegnareOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssegnaPraticaOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssegnaPraticaUscitaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqSendEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckInOutOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssegnaProtocolloallaPraticaOperationCompleted;
        
        private System.Threading.SendOrPostCallback NuovaSpedizionePecEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqProtocollaSendEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqBarcodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqContrassegnoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqDocumentiEveryWhereOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqRispostaWorkFlowOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqDocumentiDRARARIXOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqDocumentoDRARARIXImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDocumentoDRARARIXIdEveryWhereOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqAssociaRicevuteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqsendEmailfromIscrittiOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendEmailOrPECnoProtocolloOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public ServizioWorkFlow() {
            this.Url = global::DataEntityThier.Properties.Settings.Default.DataEntityThier_ServizioWorkFlow_ServizioWorkFlow;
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
        public event ReqPratichedaWorkFlowCompletedEventHandler ReqPratichedaWorkFlowCompleted;
        
        /// <remarks/>
        public event ReqDatiIterCompletedEventHandler ReqDatiIterCompleted;
        
        /// <remarks/>
        public event RilascioArchivioPraticaCompletedEventHandler RilascioArchivioPraticaCompleted;
        
        /// <remarks/>
        public event ReqPraticheEntrataDaAssegnareCompletedEventHandler ReqPraticheEntrataDaAssegnareCompleted;
        
        /// <remarks/>
        public event AssegnaPraticaCompletedEventHandler AssegnaPraticaCompleted;
        
        /// <remarks/>
        public event AssegnaPraticaUscitaCompletedEventHandler AssegnaPraticaUscitaCompleted;
        
        /// <remarks/>
        public event ReqSendEmailCompletedEventHandler ReqSendEmailCompleted;
        
        /// <remarks/>
        public event CheckInOutCompletedEventHandler CheckInOutCompleted;
        
        /// <remarks/>
        public event AssegnaProtocolloallaPraticaCompletedEventHandler AssegnaProtocolloallaPraticaCompleted;
        
        /// <remarks/>
        public event NuovaSpedizionePecEmailCompletedEventHandler NuovaSpedizionePecEmailCompleted;
        
        /// <remarks/>
        public event ReqProtocollaSendEmailCompletedEventHandler ReqProtocollaSendEmailCompleted;
        
        /// <remarks/>
        public event ReqBarcodeCompletedEventHandler ReqBarcodeCompleted;
        
        /// <remarks/>
        public event ReqContrassegnoCompletedEventHandler ReqContrassegnoCompleted;
        
        /// <remarks/>
        public event ReqDocumentiEveryWhereCompletedEventHandler ReqDocumentiEveryWhereCompleted;
        
        /// <remarks/>
        public event ReqRispostaWorkFlowCompletedEventHandler ReqRispostaWorkFlowCompleted;
        
        /// <remarks/>
        public event ReqDocumentiDRARARIXCompletedEventHandler ReqDocumentiDRARARIXCompleted;
        
        /// <remarks/>
        public event ReqDocumentoDRARARIXImageCompletedEventHandler ReqDocumentoDRARARIXImageCompleted;
        
        /// <remarks/>
        public event UpdateDocumentoDRARARIXIdEveryWhereCompletedEventHandler UpdateDocumentoDRARARIXIdEveryWhereCompleted;
        
        /// <remarks/>
        public event ReqAssociaRicevuteCompletedEventHandler ReqAssociaRicevuteCompleted;
        
        /// <remarks/>
        public event ReqsendEmailfromIscrittiCompletedEventHandler ReqsendEmailfromIscrittiCompleted;
        
        /// <remarks/>
        public event SendEmailOrPECnoProtocolloCompletedEventHandler SendEmailOrPECnoProtocolloCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioWorkFlow/ReqPratichedaWorkFlow", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PratichedaWorkFlow[] ReqPratichedaWorkFlow(string IdGestore, string Operazione, string IdIterPratica, string RiferimentoPratica, string AnnoProtocollo, string TipoProtocollo, string NumeroProtocollo, string TipologiaProtocollo, string IdStepinIter) {
            object[] results = this.Invoke("ReqPratichedaWorkFlow", new object[] {
                        IdGestore,
                        Operazione,
                        IdIterPratica,
                        RiferimentoPratica,
                        AnnoProtocollo,
                        TipoProtocollo,
                        NumeroProtocollo,
                        TipologiaProtocollo,
                        IdStepinIter});
            return ((PratichedaWorkFlow[])(results[0]));
        }

        /// <remarks/>
        public void ReqPratichedaWorkFlowAsync(string IdGestore, string Operazione, string IdIterPratica, string RiferimentoPratica, string AnnoProtocollo, string TipoProtocollo, string NumeroProtocollo, string TipologiaProtocollo, string IdStepinIter) {
            this.ReqPratichedaWorkFlowAsync(IdGestore, Operazione, IdIterPratica, RiferimentoPratica, AnnoProtocollo, TipoProtocollo, NumeroProtocollo, TipologiaProtocollo, IdStepinIter, null);
        }
        
        /// <remarks/>
        public void ReqPratichedaWorkFlowAsync(string IdGestore, string Operazione, string IdIterPratica, string RiferimentoPratica, string AnnoProtocollo, string TipoProtocollo, string NumeroProtocollo, string TipologiaProtocollo, string IdStepinIter, object userState) {
            if ((this.ReqPratichedaWorkFlowOperationCompleted == null)) {
                this.ReqPratichedaWorkFlowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqPratichedaWorkFlowOperationCompleted);
            }
            this.InvokeAsync("ReqPratichedaWorkFlow", new object[] {
                        IdGestore,
                        Operazione,
                        IdIterPratica,
                        RiferimentoPratica,
                        AnnoProtocollo,
                        TipoProtocollo,
                        NumeroProtocollo,
                        TipologiaProtocollo,
                        IdStepinIter}, this.ReqPratichedaWorkFlowOperationCompleted, userState);
        }
        
        private void OnReqPratichedaWorkFlowOperationCompleted(object arg) {
            if ((this.ReqPratichedaWorkFlowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqPratichedaWorkFlowCompleted(this, new ReqPratichedaWorkFlowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioWorkFlow/ReqDatiIter", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StepinIter[] ReqDatiIter(string IdIter, string NomeIter, string IdStepinIter, string IdGestore, string IdCoordinatore, string CaratteristicaIter, bool soloperAssegnazione, bool SeIterAssociati) {
            object[] results = this.Invoke("ReqDatiIter", new object[] {
                        IdIter,
                        NomeIter,
                        IdStepinIter,
                        IdGestore,
                        IdCoordinatore,
                        CaratteristicaIter,
                        soloperAssegnazione,
                        SeIterAssociati});
            return ((StepinIter[])(results[0]));
        }

        /// <remarks/>
        public void ReqDatiIterAsync(string IdIter, string NomeIter, string IdStepinIter, string IdGestore, string IdCoordinatore, string CaratteristicaIter, bool soloperAssegnazione, bool SeIterAssociati) {
            this.ReqDatiIterAsync(IdIter, NomeIter, IdStepinIter, IdGestore, IdCoordinatore, CaratteristicaIter, soloperAssegnazione, SeIterAssociati, null);
        }
        
        /// <remarks/>
        public void ReqDatiIterAsync(string IdIter, string NomeIter, string IdStepinIter, string IdGestore, string IdCoordinatore, string CaratteristicaIter, bool soloperAssegnazione, bool SeIterAssociati, object userState) {
            if ((this.ReqDatiIterOperationCompleted == null)) {
                this.ReqDatiIterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqDatiIterOperationCompleted);
            }
            this.InvokeAsync("ReqDatiIter", new object[] {
                        IdIter,
                        NomeIter,
                        IdStepinIter,
                        IdGestore,
                        IdCoordinatore,
                        CaratteristicaIter,
                        soloperAssegnazione,
                        SeIterAssociati}, this.ReqDatiIterOperationCompleted, userState);
        }
        
        private void OnReqDatiIterOperationCompleted(object arg) {
            if ((this.ReqDatiIterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqDatiIterCompleted(this, new ReqDatiIterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioWorkFlow/RilascioArchivioPratica", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RilascioArchivioPratica(string IdIterPratica, string IdProtocollo, string RiferimentoPratica, string IdStepInIterCorrente, string IdStepInIterNext, string idGestoreNext, string ProgressivoIter, string ProgressivoStep, string azione) {
            this.Invoke("RilascioArchivioPratica", new object[] {
                        IdIterPratica,
                        IdProtocollo,
                        RiferimentoPratica,
                        IdStepInIterCorrente,
                        IdStepInIterNext,
                        idGestoreNext,
                        ProgressivoIter,
                        ProgressivoStep,
                        azione});
        }
        
        /// <remarks/>
        public void RilascioArchivioPraticaAsync(string IdIterPratica, string IdProtocollo, string RiferimentoPratica, string IdStepInIterCorrente, string IdStepInIterNext, string idGestoreNext, string ProgressivoIter, string ProgressivoStep, string azione) {
            this.RilascioArchivioPraticaAsync(IdIterPratica, IdProtocollo, RiferimentoPratica, IdStepInIterCorrente, IdStepInIterNext, idGestoreNext, ProgressivoIter, ProgressivoStep, azione, null);
        }
        
        /// <remarks/>
        public void RilascioArchivioPraticaAsync(string IdIterPratica, string IdProtocollo, string RiferimentoPratica, string IdStepInIterCorrente, string IdStepInIterNext, string idGestoreNext, string ProgressivoIter, string ProgressivoStep, string azione, object userState) {
            if ((this.RilascioArchivioPraticaOperationCompleted == null)) {
                this.RilascioArchivioPraticaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRilascioArchivioPraticaOperationCompleted);
            }
            this.InvokeAsync("RilascioArchivioPratica", new object[] {
                        IdIterPratica,
                        IdProtocollo,
                        RiferimentoPratica,
                        IdStepInIterCorrente,
                        IdStepInIterNext,
                        idGestoreNext,
                        ProgressivoIter,
                        ProgressivoStep,
                        azione}, this.RilascioArchivioPraticaOperationCompleted, userState);
        }
        
        private void OnRilascioArchivioPraticaOperationCompleted(object arg) {
            if ((this.RilascioArchivioPraticaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RilascioArchivioPraticaCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioWorkFlow/ReqPraticheEntrataDaAssegnare", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PraticheDaAssegnare[] ReqPraticheEntrataDaAssegnare(string IdUtente, string IdProtocollo, string RiferimentoPratica, string AnnoProtocollo, string TipoProtocollo, string NumeroProtocollo, string TipologiaProtocollo) {
            object[] results = this.Invoke("ReqPraticheEntrataDaAssegnare", new object[] {
                        IdUtente,
                        IdProtocollo,
                        RiferimentoPratica,
                        AnnoProtocollo,
                        TipoProtocollo,
                        NumeroProtocollo,
                        TipologiaProtocollo});
            return ((PraticheDaAssegnare[])(results[0]));
        }

        /// <remarks/>
        public void ReqPraticheEntrataDaAssegnareAsync(string IdUtente, string IdProtocollo, string RiferimentoPratica, string AnnoProtocollo, string TipoProtocollo, string NumeroProtocollo, string TipologiaProtocollo) {
            this.ReqPraticheEntrataDaAssegnareAsync(IdUtente, IdProtocollo, RiferimentoPratica, AnnoProtocollo, TipoProtocollo, NumeroProtocollo, TipologiaProtocollo, null);
        }
        
        /// <remarks/>
        public void ReqPraticheEntrataDaAssegnareAsync(string IdUtente, string IdProtocollo, string RiferimentoPratica, string AnnoProtocollo, string TipoProtocollo, string NumeroProtocollo, string TipologiaProtocollo, object userState) {
            if ((this.ReqPraticheEntrataDaAssegnareOperationCompleted == null)) {
                this.ReqPraticheEntrataDaAssegnareOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqPraticheEntrataDaAssegnareOperationCompleted);
            }
            this.InvokeAsync("ReqPraticheEntrataDaAssegnare", new object[] {
                        IdUtente,
                        IdProtocollo,
                        RiferimentoPratica,
                        AnnoProtocollo,
                        TipoProtocollo,
                        NumeroProtocollo,
                        TipologiaProtocollo}, this.ReqPraticheEntrataDaAssegnareOperationCompleted, userState);
        }
        
        private void OnReqPraticheEntrataDaAssegnareOperationCompleted(object arg) {
            if ((this.ReqPraticheEntrataDaAssegnareCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqPraticheEntrataDaAssegnareCompleted(this, new ReqPraticheEntrataDaAssegnareCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioWorkFlow/AssegnaPratica", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AssegnaPratica(string IdProtocollo, string IdIter, string IdGestore, string IdStepInIter, string RiferimentoPratica, string AnnoProtocollo, string TipoProtocollo, string NumeroProtocollo, string TipologiaProtocollo, bool IterFree, string IdCoordinatore) {
            this.Invoke("AssegnaPratica", new object[] {
                        IdProtocollo,
                        IdIter,
                        IdGestore,
                        IdStepInIter,
                        RiferimentoPratica,
                        AnnoProtocollo,
                        TipoProtocollo,
                        NumeroProtocollo,
                        TipologiaProtocollo,
                        IterFree,
                        IdCoordinatore});
        }
        
        /// <remarks/>
        public void AssegnaPraticaAsync(string IdProtocollo, string IdIter, string IdGestore, string IdStepInIter, string RiferimentoPratica, string AnnoProtocollo, string TipoProtocollo, string NumeroProtocollo, string TipologiaProtocollo, bool IterFree, string IdCoordinatore) {
            this.AssegnaPraticaAsync(IdProtocollo, IdIter, IdGestore, IdStepInIter, RiferimentoPratica, AnnoProtocollo, TipoProtocollo, NumeroProtocollo, TipologiaProtocollo, IterFree, IdCoordinatore, null);
        }
        
        /// <remarks/>
        public void AssegnaPraticaAsync(string IdProtocollo, string IdIter, string IdGestore, string IdStepInIter, string RiferimentoPratica, string AnnoProtocollo, string TipoProtocollo, string NumeroProtocollo, string TipologiaProtocollo, bool IterFree, string IdCoordinatore, object userState) {
            if ((this.AssegnaPraticaOperationCompleted == null)) {
                this.AssegnaPraticaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssegnaPraticaOperationCompleted);
            }
            this.InvokeAsync("AssegnaPratica", new object[] {
                        IdProtocollo,
                        IdIter,
                        IdGestore,
                        IdStepInIter,
                        RiferimentoPratica,
                        AnnoProtocollo,
                        TipoProtocollo,
                        NumeroProtocollo,
                        TipologiaProtocollo,
                        IterFree,
                        IdCoordinatore}, this.AssegnaPraticaOperationCompleted, userState);
        }
        
        private void OnAssegnaPraticaOperationCompleted(object arg) {
            if ((this.AssegnaPraticaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AssegnaPraticaCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioWorkFlow/AssegnaPraticaUscita", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AssegnaPraticaUscita(string IdGestore, string IdIter, DocumentoUscite docUscite, AnagraficaGeometri[] anaGeometriList, AnagraficaSocieta[] anaSocietaList, string IdIterPratica) {
            this.Invoke("AssegnaPraticaUscita", new object[] {
                        IdGestore,
                        IdIter,
                        docUscite,
                        anaGeometriList,
                        anaSocietaList,
                        IdIterPratica});
        }
        
        /// <remarks/>
        public void AssegnaPraticaUscitaAsync(string IdGestore, string IdIter, DocumentoUscite docUscite, AnagraficaGeometri[] anaGeometriList, AnagraficaSocieta[] anaSocietaList, string IdIterPratica) {
            this.AssegnaPraticaUscitaAsync(IdGestore, IdIter, docUscite, anaGeometriList, anaSocietaList, IdIterPratica, null);
        }
        
        /// <remarks/>
        public void AssegnaPraticaUscitaAsync(string IdGestore, string IdIter, DocumentoUscite docUscite, AnagraficaGeometri[] anaGeometriList, AnagraficaSocieta[] anaSocietaList, string IdIterPratica, object userState) {
            if ((this.AssegnaPraticaUscitaOperationCompleted == null)) {
                this.AssegnaPraticaUscitaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssegnaPraticaUscitaOperationCompleted);
            }
            this.InvokeAsync("AssegnaPraticaUscita", new object[] {
                        IdGestore,
                        IdIter,
                        docUscite,
                        anaGeometriList,
                        anaSocietaList,
                        IdIterPratica}, this.AssegnaPraticaUscitaOperationCompleted, userState);
        }
        
        private void OnAssegnaPraticaUscitaOperationCompleted(object arg) {
            if ((this.AssegnaPraticaUscitaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AssegnaPraticaUscitaCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioWorkFlow/ReqSendEmail", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataSendEmailReturn[] ReqSendEmail(string userId, DataSendEmailReturn[] listDati) {
            object[] results = this.Invoke("ReqSendEmail", new object[] {
                        userId,
                        listDati});
            return ((DataSendEmailReturn[])(results[0]));
        }
        
        /// <remarks/>
        public void ReqSendEmailAsync(string userId, DataSendEmailReturn[] listDati) {
            this.ReqSendEmailAsync(userId, listDati, null);
        }
        
        /// <remarks/>
        public void ReqSendEmailAsync(string userId, DataSendEmailReturn[] listDati, object userState) {
            if ((this.ReqSendEmailOperationCompleted == null)) {
                this.ReqSendEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqSendEmailOperationCompleted);
            }
            this.InvokeAsync("ReqSendEmail", new object[] {
                        userId,
                        listDati}, this.ReqSendEmailOperationCompleted, userState);
        }
        
        private void OnReqSendEmailOperationCompleted(object arg) {
            if ((this.ReqSendEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqSendEmailCompleted(this, new ReqSendEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioWorkFlow/CheckInOut", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DettaglioRevisioni CheckInOut(string IdRevisore, DettaglioRevisioni dettaglioRevisione, AzioneRevisioneEnum azioneRevisione, bool seFirmaDaValidare) {
            object[] results = this.Invoke("CheckInOut", new object[] {
                        IdRevisore,
                        dettaglioRevisione,
                        azioneRevisione,
                        seFirmaDaValidare});
            return ((DettaglioRevisioni)(results[0]));
        }
        
        /// <remarks/>
        public void CheckInOutAsync(string IdRevisore, DettaglioRevisioni dettaglioRevisione, AzioneRevisioneEnum azioneRevisione, bool seFirmaDaValidare) {
            this.CheckInOutAsync(IdRevisore, dettaglioRevisione, azioneRevisione, seFirmaDaValidare, null);
        }
        
        /// <remarks/>
        public void CheckInOutAsync(string IdRevisore, DettaglioRevisioni dettaglioRevisione, AzioneRevisioneEnum azioneRevisione, bool seFirmaDaValidare, object userState) {
            if ((this.CheckInOutOperationCompleted == null)) {
                this.CheckInOutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckInOutOperationCompleted);
            }
            this.InvokeAsync("CheckInOut", new object[] {
                        IdRevisore,
                        dettaglioRevisione,
                        azioneRevisione,
                        seFirmaDaValidare}, this.CheckInOutOperationCompleted, userState);
        }
        
        private void OnCheckInOutOperationCompleted(object arg) {
            if ((this.CheckInOutCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckInOutCompleted(this, new CheckInOutCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioWorkFlow/AssegnaProtocolloallaPratica", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AssegnaProtocolloallaPratica(string IdIterPratica, string AnnoProtocollo, string TipoProtocollo, string NumeroProtocollo, string TipologiaProtocollo) {
            this.Invoke("AssegnaProtocolloallaPratica", new object[] {
                        IdIterPratica,
                        AnnoProtocollo,
                        TipoProtocollo,
                        NumeroProtocollo,
                        TipologiaProtocollo});
        }
        
        /// <remarks/>
        public void AssegnaProtocolloallaPraticaAsync(string IdIterPratica, string AnnoProtocollo, string TipoProtocollo, string NumeroProtocollo, string TipologiaProtocollo) {
            this.AssegnaProtocolloallaPraticaAsync(IdIterPratica, AnnoProtocollo, TipoProtocollo, NumeroProtocollo, TipologiaProtocollo, null);
        }
        
        /// <remarks/>
        public void AssegnaProtocolloallaPraticaAsync(string IdIterPratica, string AnnoProtocollo, string TipoProtocollo, string NumeroProtocollo, string TipologiaProtocollo, object userState) {
            if ((this.AssegnaProtocolloallaPraticaOperationCompleted == null)) {
                this.AssegnaProtocolloallaPraticaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssegnaProtocolloallaPraticaOperationCompleted);
            }
            this.InvokeAsync("AssegnaProtocolloallaPratica", new object[] {
                        IdIterPratica,
                        AnnoProtocollo,
                        TipoProtocollo,
                        NumeroProtocollo,
                        TipologiaProtocollo}, this.AssegnaProtocolloallaPraticaOperationCompleted, userState);
        }
        
        private void OnAssegnaProtocolloallaPraticaOperationCompleted(object arg) {
            if ((this.AssegnaProtocolloallaPraticaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AssegnaProtocolloallaPraticaCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioWorkFlow/NuovaSpedizionePecEmail", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void NuovaSpedizionePecEmail(string UserId, string AnnoProtocollo, string TipoProtocollo, string NumeroProtocollo, string TipologiaProtocollo, string CorpoMessaggio, bool SePec) {
            this.Invoke("NuovaSpedizionePecEmail", new object[] {
                        UserId,
                        AnnoProtocollo,
                        TipoProtocollo,
                        NumeroProtocollo,
                        TipologiaProtocollo,
                        CorpoMessaggio,
                        SePec});
        }
        
        /// <remarks/>
        public void NuovaSpedizionePecEmailAsync(string UserId, string AnnoProtocollo, string TipoProtocollo, string NumeroProtocollo, string TipologiaProtocollo, string CorpoMessaggio, bool SePec) {
            this.NuovaSpedizionePecEmailAsync(UserId, AnnoProtocollo, TipoProtocollo, NumeroProtocollo, TipologiaProtocollo, CorpoMessaggio, SePec, null);
        }
        
        /// <remarks/>
        public void NuovaSpedizionePecEmailAsync(string UserId, string AnnoProtocollo, string TipoProtocollo, string NumeroProtocollo, string TipologiaProtocollo, string CorpoMessaggio, bool SePec, object userState) {
            if ((this.NuovaSpedizionePecEmailOperationCompleted == null)) {
                this.NuovaSpedizionePecEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNuovaSpedizionePecEmailOperationCompleted);
            }
            this.InvokeAsync("NuovaSpedizionePecEmail", new object[] {
                        UserId,
                        AnnoProtocollo,
                        TipoProtocollo,
                        NumeroProtocollo,
                        TipologiaProtocollo,
                        CorpoMessaggio,
                        SePec}, this.NuovaSpedizionePecEmailOperationCompleted, userState);
        }
        
        private void OnNuovaSpedizionePecEmailOperationCompleted(object arg) {
            if ((this.NuovaSpedizionePecEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NuovaSpedizionePecEmailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioWorkFlow/ReqProtocollaSendEmail", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RetProtocollaSendEmail ReqProtocollaSendEmail(string DomainUserGuidUser, DataProtocolloRequest DataProtocolloRequest, DatiComuniProtocolloSendEmail ParametriComuni, DatiProtocolloSendEmail[] listDatiEmailPec) {
            object[] results = this.Invoke("ReqProtocollaSendEmail", new object[] {
                        DomainUserGuidUser,
                        DataProtocolloRequest,
                        ParametriComuni,
                        listDatiEmailPec});
            return ((RetProtocollaSendEmail)(results[0]));
        }
        
        /// <remarks/>
        public void ReqProtocollaSendEmailAsync(string DomainUserGuidUser, DataProtocolloRequest DataProtocolloRequest, DatiComuniProtocolloSendEmail ParametriComuni, DatiProtocolloSendEmail[] listDatiEmailPec) {
            this.ReqProtocollaSendEmailAsync(DomainUserGuidUser, DataProtocolloRequest, ParametriComuni, listDatiEmailPec, null);
        }
        
        /// <remarks/>
        public void ReqProtocollaSendEmailAsync(string DomainUserGuidUser, DataProtocolloRequest DataProtocolloRequest, DatiComuniProtocolloSendEmail ParametriComuni, DatiProtocolloSendEmail[] listDatiEmailPec, object userState) {
            if ((this.ReqProtocollaSendEmailOperationCompleted == null)) {
                this.ReqProtocollaSendEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqProtocollaSendEmailOperationCompleted);
            }
            this.InvokeAsync("ReqProtocollaSendEmail", new object[] {
                        DomainUserGuidUser,
                        DataProtocolloRequest,
                        ParametriComuni,
                        listDatiEmailPec}, this.ReqProtocollaSendEmailOperationCompleted, userState);
        }
        
        private void OnReqProtocollaSendEmailOperationCompleted(object arg) {
            if ((this.ReqProtocollaSendEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqProtocollaSendEmailCompleted(this, new ReqProtocollaSendEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioWorkFlow/ReqBarcode", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DatiBarcode[] ReqBarcode(string DomainUserGuidUser, DatiBarcode[] ListDati) {
            object[] results = this.Invoke("ReqBarcode", new object[] {
                        DomainUserGuidUser,
                        ListDati});
            return ((DatiBarcode[])(results[0]));
        }
        
        /// <remarks/>
        public void ReqBarcodeAsync(string DomainUserGuidUser, DatiBarcode[] ListDati) {
            this.ReqBarcodeAsync(DomainUserGuidUser, ListDati, null);
        }
        
        /// <remarks/>
        public void ReqBarcodeAsync(string DomainUserGuidUser, DatiBarcode[] ListDati, object userState) {
            if ((this.ReqBarcodeOperationCompleted == null)) {
                this.ReqBarcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqBarcodeOperationCompleted);
            }
            this.InvokeAsync("ReqBarcode", new object[] {
                        DomainUserGuidUser,
                        ListDati}, this.ReqBarcodeOperationCompleted, userState);
        }
        
        private void OnReqBarcodeOperationCompleted(object arg) {
            if ((this.ReqBarcodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqBarcodeCompleted(this, new ReqBarcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioWorkFlow/ReqContrassegno", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DatiBarcode[] ReqContrassegno(string DomainUserGuidUser, DatiBarcode[] ListDati) {
            object[] results = this.Invoke("ReqContrassegno", new object[] {
                        DomainUserGuidUser,
                        ListDati});
            return ((DatiBarcode[])(results[0]));
        }
        
        /// <remarks/>
        public void ReqContrassegnoAsync(string DomainUserGuidUser, DatiBarcode[] ListDati) {
            this.ReqContrassegnoAsync(DomainUserGuidUser, ListDati, null);
        }
        
        /// <remarks/>
        public void ReqContrassegnoAsync(string DomainUserGuidUser, DatiBarcode[] ListDati, object userState) {
            if ((this.ReqContrassegnoOperationCompleted == null)) {
                this.ReqContrassegnoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqContrassegnoOperationCompleted);
            }
            this.InvokeAsync("ReqContrassegno", new object[] {
                        DomainUserGuidUser,
                        ListDati}, this.ReqContrassegnoOperationCompleted, userState);
        }
        
        private void OnReqContrassegnoOperationCompleted(object arg) {
            if ((this.ReqContrassegnoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqContrassegnoCompleted(this, new ReqContrassegnoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioWorkFlow/ReqDocumentiEveryWhere", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentiEveryWhere[] ReqDocumentiEveryWhere(string DomainUserGuidUser, string[] multiIdEveryWhere) {
            object[] results = this.Invoke("ReqDocumentiEveryWhere", new object[] {
                        DomainUserGuidUser,
                        multiIdEveryWhere});
            return ((DocumentiEveryWhere[])(results[0]));
        }
        
        /// <remarks/>
        public void ReqDocumentiEveryWhereAsync(string DomainUserGuidUser, string[] multiIdEveryWhere) {
            this.ReqDocumentiEveryWhereAsync(DomainUserGuidUser, multiIdEveryWhere, null);
        }
        
        /// <remarks/>
        public void ReqDocumentiEveryWhereAsync(string DomainUserGuidUser, string[] multiIdEveryWhere, object userState) {
            if ((this.ReqDocumentiEveryWhereOperationCompleted == null)) {
                this.ReqDocumentiEveryWhereOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqDocumentiEveryWhereOperationCompleted);
            }
            this.InvokeAsync("ReqDocumentiEveryWhere", new object[] {
                        DomainUserGuidUser,
                        multiIdEveryWhere}, this.ReqDocumentiEveryWhereOperationCompleted, userState);
        }
        
        private void OnReqDocumentiEveryWhereOperationCompleted(object arg) {
            if ((this.ReqDocumentiEveryWhereCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqDocumentiEveryWhereCompleted(this, new ReqDocumentiEveryWhereCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioWorkFlow/ReqRispostaWorkFlow", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataSendEmailReturn[] ReqRispostaWorkFlow(string userId, DataSendEmailReturn[] listDati) {
            object[] results = this.Invoke("ReqRispostaWorkFlow", new object[] {
                        userId,
                        listDati});
            return ((DataSendEmailReturn[])(results[0]));
        }
        
        /// <remarks/>
        public void ReqRispostaWorkFlowAsync(string userId, DataSendEmailReturn[] listDati) {
            this.ReqRispostaWorkFlowAsync(userId, listDati, null);
        }
        
        /// <remarks/>
        public void ReqRispostaWorkFlowAsync(string userId, DataSendEmailReturn[] listDati, object userState) {
            if ((this.ReqRispostaWorkFlowOperationCompleted == null)) {
                this.ReqRispostaWorkFlowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqRispostaWorkFlowOperationCompleted);
            }
            this.InvokeAsync("ReqRispostaWorkFlow", new object[] {
                        userId,
                        listDati}, this.ReqRispostaWorkFlowOperationCompleted, userState);
        }
        
        private void OnReqRispostaWorkFlowOperationCompleted(object arg) {
            if ((this.ReqRispostaWorkFlowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqRispostaWorkFlowCompleted(this, new ReqRispostaWorkFlowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioWorkFlow/ReqDocumentiDRARARIX", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnDocumentiDRARARIX ReqDocumentiDRARARIX(string DomainUserGuidUser, ParametriRicercaDocumenti parametriRicerca) {
            object[] results = this.Invoke("ReqDocumentiDRARARIX", new object[] {
                        DomainUserGuidUser,
                        parametriRicerca});
            return ((ReturnDocumentiDRARARIX)(results[0]));
        }
        
        /// <remarks/>
        public void ReqDocumentiDRARARIXAsync(string DomainUserGuidUser, ParametriRicercaDocumenti parametriRicerca) {
            this.ReqDocumentiDRARARIXAsync(DomainUserGuidUser, parametriRicerca, null);
        }
        
        /// <remarks/>
        public void ReqDocumentiDRARARIXAsync(string DomainUserGuidUser, ParametriRicercaDocumenti parametriRicerca, object userState) {
            if ((this.ReqDocumentiDRARARIXOperationCompleted == null)) {
                this.ReqDocumentiDRARARIXOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqDocumentiDRARARIXOperationCompleted);
            }
            this.InvokeAsync("ReqDocumentiDRARARIX", new object[] {
                        DomainUserGuidUser,
                        parametriRicerca}, this.ReqDocumentiDRARARIXOperationCompleted, userState);
        }
        
        private void OnReqDocumentiDRARARIXOperationCompleted(object arg) {
            if ((this.ReqDocumentiDRARARIXCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqDocumentiDRARARIXCompleted(this, new ReqDocumentiDRARARIXCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioWorkFlow/ReqDocumentoDRARARIXImage", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnDocumentoDRARARIXImage ReqDocumentoDRARARIXImage(string DomainUserGuidUser, string IdDocumento) {
            object[] results = this.Invoke("ReqDocumentoDRARARIXImage", new object[] {
                        DomainUserGuidUser,
                        IdDocumento});
            return ((ReturnDocumentoDRARARIXImage)(results[0]));
        }
        
        /// <remarks/>
        public void ReqDocumentoDRARARIXImageAsync(string DomainUserGuidUser, string IdDocumento) {
            this.ReqDocumentoDRARARIXImageAsync(DomainUserGuidUser, IdDocumento, null);
        }
        
        /// <remarks/>
        public void ReqDocumentoDRARARIXImageAsync(string DomainUserGuidUser, string IdDocumento, object userState) {
            if ((this.ReqDocumentoDRARARIXImageOperationCompleted == null)) {
                this.ReqDocumentoDRARARIXImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqDocumentoDRARARIXImageOperationCompleted);
            }
            this.InvokeAsync("ReqDocumentoDRARARIXImage", new object[] {
                        DomainUserGuidUser,
                        IdDocumento}, this.ReqDocumentoDRARARIXImageOperationCompleted, userState);
        }
        
        private void OnReqDocumentoDRARARIXImageOperationCompleted(object arg) {
            if ((this.ReqDocumentoDRARARIXImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqDocumentoDRARARIXImageCompleted(this, new ReqDocumentoDRARARIXImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioWorkFlow/UpdateDocumentoDRARARIXIdEveryWhere", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateDocumentoDRARARIXIdEveryWhere(string DomainUserGuidUser, string IdDocumento, string IdEveryWhere) {
            object[] results = this.Invoke("UpdateDocumentoDRARARIXIdEveryWhere", new object[] {
                        DomainUserGuidUser,
                        IdDocumento,
                        IdEveryWhere});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateDocumentoDRARARIXIdEveryWhereAsync(string DomainUserGuidUser, string IdDocumento, string IdEveryWhere) {
            this.UpdateDocumentoDRARARIXIdEveryWhereAsync(DomainUserGuidUser, IdDocumento, IdEveryWhere, null);
        }
        
        /// <remarks/>
        public void UpdateDocumentoDRARARIXIdEveryWhereAsync(string DomainUserGuidUser, string IdDocumento, string IdEveryWhere, object userState) {
            if ((this.UpdateDocumentoDRARARIXIdEveryWhereOperationCompleted == null)) {
                this.UpdateDocumentoDRARARIXIdEveryWhereOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDocumentoDRARARIXIdEveryWhereOperationCompleted);
            }
            this.InvokeAsync("UpdateDocumentoDRARARIXIdEveryWhere", new object[] {
                        DomainUserGuidUser,
                        IdDocumento,
                        IdEveryWhere}, this.UpdateDocumentoDRARARIXIdEveryWhereOperationCompleted, userState);
        }
        
        private void OnUpdateDocumentoDRARARIXIdEveryWhereOperationCompleted(object arg) {
            if ((this.UpdateDocumentoDRARARIXIdEveryWhereCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateDocumentoDRARARIXIdEveryWhereCompleted(this, new UpdateDocumentoDRARARIXIdEveryWhereCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioWorkFlow/ReqAssociaRicevute", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RetAssociaRicevute ReqAssociaRicevute(string DomainUserGuidUser, RicevutaPostalizzazione[] ricevute) {
            object[] results = this.Invoke("ReqAssociaRicevute", new object[] {
                        DomainUserGuidUser,
                        ricevute});
            return ((RetAssociaRicevute)(results[0]));
        }
        
        /// <remarks/>
        public void ReqAssociaRicevuteAsync(string DomainUserGuidUser, RicevutaPostalizzazione[] ricevute) {
            this.ReqAssociaRicevuteAsync(DomainUserGuidUser, ricevute, null);
        }
        
        /// <remarks/>
        public void ReqAssociaRicevuteAsync(string DomainUserGuidUser, RicevutaPostalizzazione[] ricevute, object userState) {
            if ((this.ReqAssociaRicevuteOperationCompleted == null)) {
                this.ReqAssociaRicevuteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqAssociaRicevuteOperationCompleted);
            }
            this.InvokeAsync("ReqAssociaRicevute", new object[] {
                        DomainUserGuidUser,
                        ricevute}, this.ReqAssociaRicevuteOperationCompleted, userState);
        }
        
        private void OnReqAssociaRicevuteOperationCompleted(object arg) {
            if ((this.ReqAssociaRicevuteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqAssociaRicevuteCompleted(this, new ReqAssociaRicevuteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioWorkFlow/ReqsendEmailfromIscritti", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataSendEmailReturn[] ReqsendEmailfromIscritti(string userId, DataSendEmailReturn listDati, string pathFileAllegato, string fileRenamedAllegato) {
            object[] results = this.Invoke("ReqsendEmailfromIscritti", new object[] {
                        userId,
                        listDati,
                        pathFileAllegato,
                        fileRenamedAllegato});
            return ((DataSendEmailReturn[])(results[0]));
        }
        
        /// <remarks/>
        public void ReqsendEmailfromIscrittiAsync(string userId, DataSendEmailReturn listDati, string pathFileAllegato, string fileRenamedAllegato) {
            this.ReqsendEmailfromIscrittiAsync(userId, listDati, pathFileAllegato, fileRenamedAllegato, null);
        }
        
        /// <remarks/>
        public void ReqsendEmailfromIscrittiAsync(string userId, DataSendEmailReturn listDati, string pathFileAllegato, string fileRenamedAllegato, object userState) {
            if ((this.ReqsendEmailfromIscrittiOperationCompleted == null)) {
                this.ReqsendEmailfromIscrittiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqsendEmailfromIscrittiOperationCompleted);
            }
            this.InvokeAsync("ReqsendEmailfromIscritti", new object[] {
                        userId,
                        listDati,
                        pathFileAllegato,
                        fileRenamedAllegato}, this.ReqsendEmailfromIscrittiOperationCompleted, userState);
        }
        
        private void OnReqsendEmailfromIscrittiOperationCompleted(object arg) {
            if ((this.ReqsendEmailfromIscrittiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqsendEmailfromIscrittiCompleted(this, new ReqsendEmailfromIscrittiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("drararix2.users.service/ServizioWorkFlow/SendEmailOrPECnoProtocollo", RequestNamespace="drararix2.users.service", ResponseNamespace="drararix2.users.service", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SendEmailOrPECnoProtocollo(string UserName, string Password, string ServerUscita, string NumPorta, string SSL, string NomeMitt, string IndMitt, string IndDest, string Oggetto, string Messaggio, string CC, string[] ListpathFileAllegato, string[] ListfileRenamedAllegato) {
            object[] results = this.Invoke("SendEmailOrPECnoProtocollo", new object[] {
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
        public void SendEmailOrPECnoProtocolloAsync(string UserName, string Password, string ServerUscita, string NumPorta, string SSL, string NomeMitt, string IndMitt, string IndDest, string Oggetto, string Messaggio, string CC, string[] ListpathFileAllegato, string[] ListfileRenamedAllegato) {
            this.SendEmailOrPECnoProtocolloAsync(UserName, Password, ServerUscita, NumPorta, SSL, NomeMitt, IndMitt, IndDest, Oggetto, Messaggio, CC, ListpathFileAllegato, ListfileRenamedAllegato, null);
        }
        
        /// <remarks/>
        public void SendEmailOrPECnoProtocolloAsync(string UserName, string Password, string ServerUscita, string NumPorta, string SSL, string NomeMitt, string IndMitt, string IndDest, string Oggetto, string Messaggio, string CC, string[] ListpathFileAllegato, string[] ListfileRenamedAllegato, object userState) {
            if ((this.SendEmailOrPECnoProtocolloOperationCompleted == null)) {
                this.SendEmailOrPECnoProtocolloOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendEmailOrPECnoProtocolloOperationCompleted);
            }
            this.InvokeAsync("SendEmailOrPECnoProtocollo", new object[] {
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
                        ListfileRenamedAllegato}, this.SendEmailOrPECnoProtocolloOperationCompleted, userState);
        }
        
        private void OnSendEmailOrPECnoProtocolloOperationCompleted(object arg) {
            if ((this.SendEmailOrPECnoProtocolloCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendEmailOrPECnoProtocolloCompleted(this, new SendEmailOrPECnoProtocolloCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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

#pragma warning restore 1591
