using System;
using System.ServiceModel;
using System.Threading.Tasks;
using System.CodeDom.Compiler;

namespace HAPF00.Logica.WHAPAIVersiones
{
    /// <remarks/>
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace="http://services.example/WHAPAIVersiones", ConfigurationName="WHAPAIVersiones.IWHAPAIVersiones")]
    public interface IWHAPAIVersiones
    {

        [OperationContractAttribute(Action="http://services.example/WHAPAIVersiones/IWHAPAIVersiones/getLastVersion", ReplyAction="http://services.example/WHAPAIVersiones/IWHAPAIVersiones/getLastVersionResponse")]
        [FaultContract(typeof(ValidationFault), Action="http://services.example/WHAPAIVersiones/IWHAPAIVersiones/getLastVersionValidationFaultFault"
            , Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [FaultContract(typeof(ExceptionFault), Action="http://services.example/WHAPAIVersiones/IWHAPAIVersiones/getLastVersionExceptionFaultFault"
            , Name="ExceptionFault")]
        string getLastVersion(
                    string codAplicacion);
        
        [OperationContractAttribute(Action="http://services.example/WHAPAIVersiones/IWHAPAIVersiones/getLastVersion", ReplyAction="http://services.example/WHAPAIVersiones/IWHAPAIVersiones/getLastVersionResponse")]
        Task<string> getLastVersionAsync(string codAplicacion);

        [OperationContractAttribute(Action="http://services.example/WHAPAIVersiones/IWHAPAIVersiones/getModeloVersion", ReplyAction="http://services.example/WHAPAIVersiones/IWHAPAIVersiones/getModeloVersionResponse")]
        [FaultContract(typeof(ValidationFault), Action="http://services.example/WHAPAIVersiones/IWHAPAIVersiones/getModeloVersionValidationFaultFault"
            , Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [FaultContract(typeof(ExceptionFault), Action="http://services.example/WHAPAIVersiones/IWHAPAIVersiones/getModeloVersionExceptionFaultFault"
            , Name="ExceptionFault")]
        Modelo[] getModeloVersion(
                    string codModelo);
        
        [OperationContractAttribute(Action="http://services.example/WHAPAIVersiones/IWHAPAIVersiones/getModeloVersion", ReplyAction="http://services.example/WHAPAIVersiones/IWHAPAIVersiones/getModeloVersionResponse")]
        Task<Modelo[]> getModeloVersionAsync(string codModelo);

        [OperationContractAttribute(Action="http://services.example/WHAPAIVersiones/IWHAPAIVersiones/getUrlActualizador", ReplyAction="http://services.example/WHAPAIVersiones/IWHAPAIVersiones/getUrlActualizadorResponse")]
        [FaultContract(typeof(ValidationFault), Action="http://services.example/WHAPAIVersiones/IWHAPAIVersiones/getUrlActualizadorValidationFaultFault"
            , Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [FaultContract(typeof(ExceptionFault), Action="http://services.example/WHAPAIVersiones/IWHAPAIVersiones/getUrlActualizadorExceptionFaultFault"
            , Name="ExceptionFault")]
        string getUrlActualizador(
                    string codAplicacion);
        
        [OperationContractAttribute(Action="http://services.example/WHAPAIVersiones/IWHAPAIVersiones/getUrlActualizador", ReplyAction="http://services.example/WHAPAIVersiones/IWHAPAIVersiones/getUrlActualizadorResponse")]
        Task<string> getUrlActualizadorAsync(string codAplicacion);
    }
}
