namespace FensaFen.DAO.WCorpConexion {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://corp.example/WCorpConexion", ConfigurationName="WCorpConexion.IWCorpConexion")]
    public interface IWCorpConexion {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://corp.example/WCorpConexion/IWCorpConexion/fStrLeerCadenaConexion", ReplyAction="http://corp.example/WCorpConexion/IWCorpConexion/fStrLeerCadenaConexionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FensaFen.DAO.WCorpConexion.ExceptionFault), Action="http://corp.example/WCorpConexion/IWCorpConexion/fStrLeerCadenaConexionExceptionFaultF" +
            "ault", Name="ExceptionFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault), Action="http://corp.example/WCorpConexion/IWCorpConexion/fStrLeerCadenaConexionValidationFault" +
            "Fault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        string fStrLeerCadenaConexion(string pstrEntrada);
    }
}
