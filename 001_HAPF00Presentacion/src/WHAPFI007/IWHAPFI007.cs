namespace HAPF00.Presentacion.WHAPFI007 {
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    [ServiceContract(Namespace="http://mellarix.es/WHAPFI007", ConfigurationName="WHAPFI007.IWHAPFI007")]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IWHAPFI007 {
        
        [OperationContract(Action="http://mellarix.es/WHAPFI007/IWHAPFI007/ConsultarRv2", ReplyAction="http://mellarix.es/WHAPFI007/IWHAPFI007/ConsultarRv2Response")]
        ConsultarRv2Response ConsultarRv2(ConsultarRv2Request request);
    }
}
