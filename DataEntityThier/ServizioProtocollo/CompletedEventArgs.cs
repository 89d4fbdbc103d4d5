namespace DataEntityThier.ServizioProtocollo
{

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReqProtocolloCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            private object[] results;
    
            internal ReqProtocolloCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }

            /// <remarks/>
            public DataProtocolloReturn Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((DataProtocolloReturn)(this.results[0]));
                }
            }
        }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReqControlloPrenotazioneProtocolloCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            private object[] results;
    
            internal ReqControlloPrenotazioneProtocolloCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }

            /// <remarks/>
            public DataProtocolloReturn Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((DataProtocolloReturn)(this.results[0]));
                }
            }
        }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReqValidazioneProtocolloPrenotatoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            private object[] results;
    
            internal ReqValidazioneProtocolloPrenotatoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }

            /// <remarks/>
            public DataProtocolloReturn Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((DataProtocolloReturn)(this.results[0]));
                }
            }
        }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReqDataTitolarioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            private object[] results;
    
            internal ReqDataTitolarioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }

            /// <remarks/>
            public Titolario[] Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((Titolario[])(this.results[0]));
                }
            }
        }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReqTrasmissioneCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            private object[] results;
    
            internal ReqTrasmissioneCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }

            /// <remarks/>
            public Trasmissione[] Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((Trasmissione[])(this.results[0]));
                }
            }
        }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReqAnagraficaMittDestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            private object[] results;
    
            internal ReqAnagraficaMittDestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }

            /// <remarks/>
            public AnagraficaMittDest[] Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((AnagraficaMittDest[])(this.results[0]));
                }
            }
        }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReqServiziUfficiCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            private object[] results;
    
            internal ReqServiziUfficiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }

            /// <remarks/>
            public ServiziUffici[] Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((ServiziUffici[])(this.results[0]));
                }
            }
        }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReqOggettiCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            private object[] results;
    
            internal ReqOggettiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }

            /// <remarks/>
            public Oggetti[] Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((Oggetti[])(this.results[0]));
                }
            }
        }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReqArchiviazioneDocumentiWithNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            private object[] results;
    
            internal ReqArchiviazioneDocumentiWithNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }

            /// <remarks/>
            public Documenti[] Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((Documenti[])(this.results[0]));
                }
            }
        }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReqDataOrganigrammaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            private object[] results;
    
            internal ReqDataOrganigrammaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }

            /// <remarks/>
            public Organigramma[] Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((Organigramma[])(this.results[0]));
                }
            }
        }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReqAnnullamentoProtocolloCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            private object[] results;
    
            internal ReqAnnullamentoProtocolloCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SendEmailOrPECCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            private object[] results;
    
            internal SendEmailOrPECCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
