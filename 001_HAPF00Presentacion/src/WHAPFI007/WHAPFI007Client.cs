// The missing half of the proxy in this folder: the message wrappers of ConsultarRv2 and the client with the
// (Binding, EndpointAddress) constructor and the convenience call the lots screen makes, in the form of the
// generated code.
namespace HAPF00.Presentacion.WHAPFI007 {
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ConsultarRv2Request {
        
        [MessageBodyMemberAttribute(Name="ConsultarRv2", Namespace="http://mellarix.es/WHAPFI007", Order=0)]
        public ConsultarRv2RequestBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ConsultarRv2Response {
        
        [MessageBodyMemberAttribute(Name="ConsultarRv2Response", Namespace="http://mellarix.es/WHAPFI007", Order=0)]
        public ConsultarRv2ResponseBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class WHAPFI007Client : ClientBase<IWHAPFI007>, IWHAPFI007 {
        
        public WHAPFI007Client(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        ConsultarRv2Response IWHAPFI007.ConsultarRv2(ConsultarRv2Request request) {
            return base.Channel.ConsultarRv2(request);
        }
        
        public ArrayOfString ConsultarRv2(short origen, ArrayOfString contribuyentesEntrada, string clave, ref short resultado, ref string descripcionError, short version) {
            ConsultarRv2Request inValue = new ConsultarRv2Request();
            inValue.Body = new ConsultarRv2RequestBody(origen, contribuyentesEntrada, clave, resultado, descripcionError, version);
            ConsultarRv2Response retVal = ((IWHAPFI007)(this)).ConsultarRv2(inValue);
            resultado = retVal.Body.resultado;
            descripcionError = retVal.Body.descripcionError;
            return retVal.Body.ConsultarRv2Result;
        }
    }
}
