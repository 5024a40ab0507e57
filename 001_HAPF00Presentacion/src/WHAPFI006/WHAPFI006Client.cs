// The missing half of the proxy in this folder: the message wrappers of GestionEnvio and the client with the
// (Binding, EndpointAddress) constructor and the convenience call the sending code makes, in the form of the
// generated code.
namespace HAPF00.Presentacion.WHAPFI006 {
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GestionEnvioRequest {
        
        [MessageBodyMemberAttribute(Name="GestionEnvio", Namespace="http://mellarix.es/WHAPFI006", Order=0)]
        public GestionEnvioRequestBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GestionEnvioResponse {
        
        [MessageBodyMemberAttribute(Name="GestionEnvioResponse", Namespace="http://mellarix.es/WHAPFI006", Order=0)]
        public GestionEnvioResponseBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class WHAPFI006Client : ClientBase<IWHAPFI006>, IWHAPFI006 {
        
        public WHAPFI006Client(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        GestionEnvioResponse IWHAPFI006.GestionEnvio(GestionEnvioRequest request) {
            return base.Channel.GestionEnvio(request);
        }
        
        public string GestionEnvio(string impuesto, string ficheroXml, int codigoSede, int codigoConexion, string nombreFichZip, byte[] ficheroZip, int version) {
            GestionEnvioRequest inValue = new GestionEnvioRequest();
            inValue.Body = new GestionEnvioRequestBody(impuesto, ficheroXml, codigoSede, codigoConexion, nombreFichZip, ficheroZip, version);
            GestionEnvioResponse retVal = ((IWHAPFI006)(this)).GestionEnvio(inValue);
            return retVal.Body.GestionEnvioResult;
        }
    }
}
