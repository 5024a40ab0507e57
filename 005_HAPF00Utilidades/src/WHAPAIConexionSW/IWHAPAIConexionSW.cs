namespace HAPF00.Utilidades.WHAPAIConexionSW {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WHAPAIConexionSW.IWHAPAIConexionSW")]
    public partial interface IWHAPAIConexionSW {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWHAPAIConexionSW/EsPosibleUsarServiciosWeb", ReplyAction="http://tempuri.org/IWHAPAIConexionSW/EsPosibleUsarServiciosWebResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://tempuri.org/IWHAPAIConexionSW/EsPosibleUsarServiciosWebExceptionFaultFa" +
            "ult", Name="ExceptionFault", Namespace="http://mellarix.es/WHAPAIConexionSW")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://tempuri.org/IWHAPAIConexionSW/EsPosibleUsarServiciosWebValidationFault" +
            "Fault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        bool EsPosibleUsarServiciosWeb();
    }
}
