namespace DataEntityThier.ServizioWorkFlow
{

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReqSendEmailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            private object[] results;
    
            internal ReqSendEmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }

            /// <remarks/>
            public DataSendEmailReturn[] Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((DataSendEmailReturn[])(this.results[0]));
                }
            }
        }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CheckInOutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            private object[] results;
    
            internal CheckInOutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }

            /// <remarks/>
            public DettaglioRevisioni Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((DettaglioRevisioni)(this.results[0]));
                }
            }
        }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReqProtocollaSendEmailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            private object[] results;
    
            internal ReqProtocollaSendEmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }

            /// <remarks/>
            public RetProtocollaSendEmail Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((RetProtocollaSendEmail)(this.results[0]));
                }
            }
        }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReqBarcodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            private object[] results;
    
            internal ReqBarcodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }

            /// <remarks/>
            public DatiBarcode[] Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((DatiBarcode[])(this.results[0]));
                }
            }
        }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReqContrassegnoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            private object[] results;
    
            internal ReqContrassegnoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }

            /// <remarks/>
            public DatiBarcode[] Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((DatiBarcode[])(this.results[0]));
                }
            }
        }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReqDocumentiEveryWhereCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            private object[] results;
    
            internal ReqDocumentiEveryWhereCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }

            /// <remarks/>
            public DocumentiEveryWhere[] Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((DocumentiEveryWhere[])(this.results[0]));
                }
            }
        }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReqRispostaWorkFlowCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            private object[] results;
    
            internal ReqRispostaWorkFlowCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }

            /// <remarks/>
            public DataSendEmailReturn[] Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((DataSendEmailReturn[])(this.results[0]));
                }
            }
        }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReqDocumentiDRARARIXCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            private object[] results;
    
            internal ReqDocumentiDRARARIXCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }

            /// <remarks/>
            public ReturnDocumentiDRARARIX Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((ReturnDocumentiDRARARIX)(this.results[0]));
                }
            }
        }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReqDocumentoDRARARIXImageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            private object[] results;
    
            internal ReqDocumentoDRARARIXImageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }

            /// <remarks/>
            public ReturnDocumentoDRARARIXImage Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((ReturnDocumentoDRARARIXImage)(this.results[0]));
                }
            }
        }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UpdateDocumentoDRARARIXIdEveryWhereCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            private object[] results;
    
            internal UpdateDocumentoDRARARIXIdEveryWhereCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }

            /// <remarks/>
            public string Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((string)(this.results[0]));
                }
            }
        }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReqAssociaRicevuteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            private object[] results;
    
            internal ReqAssociaRicevuteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }

            /// <remarks/>
            public RetAssociaRicevute Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((RetAssociaRicevute)(this.results[0]));
                }
            }
        }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReqsendEmailfromIscrittiCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            private object[] results;
    
            internal ReqsendEmailfromIscrittiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }

            /// <remarks/>
            public DataSendEmailReturn[] Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((DataSendEmailReturn[])(this.results[0]));
                }
            }
        }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SendEmailOrPECnoProtocolloCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            private object[] results;
    
            internal SendEmailOrPECnoProtocolloCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }

            /// <remarks/>
            public bool Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((bool)(this.results[0]));
                }
            }
        }
}
