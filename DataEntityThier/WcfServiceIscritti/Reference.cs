#pragma warning disable 1591

namespace DataEntityThier.WcfServiceIscritti {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/ServiceTier")]
    public class MyFaultException : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultReasonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FaultReasonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string detailsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string errorcodeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultReason {
            get {
                return this.DefaultReasonField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultReasonField, value) != true)) {
                    this.DefaultReasonField = value;
                    this.RaisePropertyChanged("DefaultReason");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FaultReason {
            get {
                return this.FaultReasonField;
            }
            set {
                if ((object.ReferenceEquals(this.FaultReasonField, value) != true)) {
                    this.FaultReasonField = value;
                    this.RaisePropertyChanged("FaultReason");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string details {
            get {
                return this.detailsField;
            }
            set {
                if ((object.ReferenceEquals(this.detailsField, value) != true)) {
                    this.detailsField = value;
                    this.RaisePropertyChanged("details");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string errorcode {
            get {
                return this.errorcodeField;
            }
            set {
                if ((object.ReferenceEquals(this.errorcodeField, value) != true)) {
                    this.errorcodeField = value;
                    this.RaisePropertyChanged("errorcode");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://sylarixWcfServiceIscritti", ConfigurationName="WcfServiceIscritti.IService1")]
    public interface IService1 {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sylarixWcfServiceIscritti/IService1/GetTable", ReplyAction="http://sylarixWcfServiceIscritti/IService1/GetTableResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DataEntityThier.WcfServiceIscritti.MyFaultException), Action="http://sylarixWcfServiceIscritti/IService1/GetTableMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/ServiceTier")]
        System.Data.DataSet GetTable(string itameName, string tableName, string whereCond, string orderBy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sylarixWcfServiceIscritti/IService1/GetDatiUser", ReplyAction="http://sylarixWcfServiceIscritti/IService1/GetDatiUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DataEntityThier.WcfServiceIscritti.MyFaultException), Action="http://sylarixWcfServiceIscritti/IService1/GetDatiUserMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/ServiceTier")]
        System.Data.DataSet GetDatiUser(string utente, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sylarixWcfServiceIscritti/IService1/ModifyTable", ReplyAction="http://sylarixWcfServiceIscritti/IService1/ModifyTableResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DataEntityThier.WcfServiceIscritti.MyFaultException), Action="http://sylarixWcfServiceIscritti/IService1/ModifyTableMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/ServiceTier")]
        bool ModifyTable(string xsql, System.Guid idutente, bool OnLyLock);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class Service1Client : System.ServiceModel.ClientBase<DataEntityThier.WcfServiceIscritti.IService1>, DataEntityThier.WcfServiceIscritti.IService1 {
        
        public Service1Client() {
        }
        
        public Service1Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public Service1Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service1Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public Service1Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }
        
        public System.Data.DataSet GetTable(string itameName, string tableName, string whereCond, string orderBy) {
            return base.Channel.GetTable(itameName, tableName, whereCond, orderBy);
        }

        public System.Data.DataSet GetDatiUser(string utente, string password) {
            return base.Channel.GetDatiUser(utente, password);
        }

        public bool ModifyTable(string xsql, System.Guid idutente, bool OnLyLock) {
            return base.Channel.ModifyTable(xsql, idutente, OnLyLock);
        }
    }
}
#pragma warning restore 1591
