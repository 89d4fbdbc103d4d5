using System.CodeDom.Compiler;
using System.ServiceModel;
namespace DataEntityThier.WcfServiceIscritti {
    
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="WcfServiceIscritti.IService1")]
    public interface IService1 {
        
        [OperationContractAttribute(Action="http://tempuri.org/IService1/GetTable", ReplyAction="http://tempuri.org/IService1/GetTableResponse")]
        [FaultContractAttribute(typeof(MyFaultException), Action="http://tempuri.org/IService1/GetTableMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/ServiceTier")]
        System.Data.DataSet GetTable(string itameName, string tableName, string whereCond, string orderBy);
        
        [OperationContractAttribute(Action="http://tempuri.org/IService1/GetDatiUser", ReplyAction="http://tempuri.org/IService1/GetDatiUserResponse")]
        [FaultContractAttribute(typeof(MyFaultException), Action="http://tempuri.org/IService1/GetDatiUserMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/ServiceTier")]
        System.Data.DataSet GetDatiUser(string utente, string password);
        
        [OperationContractAttribute(Action="http://tempuri.org/IService1/ModifyTable", ReplyAction="http://tempuri.org/IService1/ModifyTableResponse")]
        [FaultContractAttribute(typeof(MyFaultException), Action="http://tempuri.org/IService1/ModifyTableMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/ServiceTier")]
        bool ModifyTable(string xsql, System.Guid idutente, bool OnLyLock);
    }
}
