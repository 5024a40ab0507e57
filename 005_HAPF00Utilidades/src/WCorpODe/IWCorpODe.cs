namespace HAPF00.Utilidades.WCorpODe {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://mellarix.es/WCorpODe", ConfigurationName="WCorpODe.IWCorpODe")]
    public partial interface IWCorpODe {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://mellarix.es/WCorpODe/IWCorpODe/fConsultar", ReplyAction="http://mellarix.es/WCorpODe/IWCorpODe/fConsultarResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExceptionFault), Action="http://mellarix.es/WCorpODe/IWCorpODe/fConsultarExceptionFaultFault", Name="ExceptionFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://mellarix.es/WCorpODe/IWCorpODe/fConsultarValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        DatosSalida[] fConsultar(string pstrOpcion, int pintCodODe, int pintCodEnt, string pstrNIFDNI, string pstrSoloOr, string pstrSoloDe, string pstrSoloAl, string pstrSoloBa, string pstrSoloGe, ref int pintStaRes, ref string pstrStaMas, ref int pintContad);
    }
}
