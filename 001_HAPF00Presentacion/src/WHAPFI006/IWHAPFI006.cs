namespace HAPF00.Presentacion.WHAPFI006 {
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    [ServiceContract(Namespace="http://mellarix.es/WHAPFI006", ConfigurationName="WHAPFI006.IWHAPFI006")]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IWHAPFI006 {
        
        [OperationContract(Action="http://mellarix.es/WHAPFI006/IWHAPFI006/GestionEnvio", ReplyAction="http://mellarix.es/WHAPFI006/IWHAPFI006/GestionEnvioResponse")]
        GestionEnvioResponse GestionEnvio(GestionEnvioRequest request);
    }
}
