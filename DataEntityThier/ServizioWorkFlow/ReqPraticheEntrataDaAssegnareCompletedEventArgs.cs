namespace DataEntityThier.ServizioWorkFlow
{

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReqPraticheEntrataDaAssegnareCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal ReqPraticheEntrataDaAssegnareCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public PraticheDaAssegnare[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PraticheDaAssegnare[])(this.results[0]));
            }
        }
    }
}
