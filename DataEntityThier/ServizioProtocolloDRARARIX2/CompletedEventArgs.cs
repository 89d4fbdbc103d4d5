namespace DataEntityThier.ServizioProtocolloDRARARIX2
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
    public class ReqDataUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            private object[] results;
    
            internal ReqDataUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }

            /// <remarks/>
            public DataUserReturn Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((DataUserReturn)(this.results[0]));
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
    public class ReqDataAnagraficaGeometriCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            private object[] results;
    
            internal ReqDataAnagraficaGeometriCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }

            /// <remarks/>
            public AnagraficaGeometri[] Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((AnagraficaGeometri[])(this.results[0]));
                }
            }
        }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReqDataAnagraficaGeometrisoloProtocolloCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            private object[] results;
    
            internal ReqDataAnagraficaGeometrisoloProtocolloCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }

            /// <remarks/>
            public AnagraficaGeometri[] Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((AnagraficaGeometri[])(this.results[0]));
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
    public class ReqArchiviazioneDocumentiWithImageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            private object[] results;
    
            internal ReqArchiviazioneDocumentiWithImageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public class ReqValidazioneDocumentoHashCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            private object[] results;
    
            internal ReqValidazioneDocumentoHashCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public class ReqDataAnagraficaSocietaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            private object[] results;
    
            internal ReqDataAnagraficaSocietaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }

            /// <remarks/>
            public AnagraficaSocieta[] Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((AnagraficaSocieta[])(this.results[0]));
                }
            }
        }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReqCreateDataAnagraficaSocietaByIPACompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            private object[] results;
    
            internal ReqCreateDataAnagraficaSocietaByIPACompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }

            /// <remarks/>
            public AnagraficaSocieta[] Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((AnagraficaSocieta[])(this.results[0]));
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
    public class ParseSegnaturaXMLCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            private object[] results;
    
            internal ParseSegnaturaXMLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public class ReqProtocolloFattureCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            private object[] results;
    
            internal ReqProtocolloFattureCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public class ReqCreateDataAnagraficaSocietaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            private object[] results;
    
            internal ReqCreateDataAnagraficaSocietaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }

            /// <remarks/>
            public AnagraficaSocieta Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((AnagraficaSocieta)(this.results[0]));
                }
            }
        }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReqCreateDataAnagraficaPersonaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            private object[] results;
    
            internal ReqCreateDataAnagraficaPersonaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public class ReqDataAnagraficaSocietaByIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            private object[] results;
    
            internal ReqDataAnagraficaSocietaByIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }

            /// <remarks/>
            public AnagraficaSocieta[] Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((AnagraficaSocieta[])(this.results[0]));
                }
            }
        }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReqPrenotazioneProtocolliCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            private object[] results;
    
            internal ReqPrenotazioneProtocolliCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public class ReqPerfezionamentoProtocolloCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            private object[] results;
    
            internal ReqPerfezionamentoProtocolloCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public class ReqUserIdnotDomainCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            private object[] results;
    
            internal ReqUserIdnotDomainCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
}
