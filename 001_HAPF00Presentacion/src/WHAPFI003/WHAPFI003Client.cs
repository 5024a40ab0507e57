// The missing half of the proxy in this folder: the message wrappers of the five operations, the
// *CompletedEventArgs the delegates beside them name, and the client with the (Binding, EndpointAddress)
// constructor and the convenience calls the payment code makes, in the form of the generated code.
namespace HAPF00.Presentacion.WHAPFI003 {
    using System.ServiceModel;
    using System.CodeDom.Compiler;

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class RealizarPagoRequest {
        
        [MessageBodyMemberAttribute(Name="RealizarPago", Namespace="http://mellarix.es/WHAPFI003", Order=0)]
        public RealizarPagoRequestBody Body;
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class RealizarPagoResponse {
        
        [MessageBodyMemberAttribute(Name="RealizarPagoResponse", Namespace="http://mellarix.es/WHAPFI003", Order=0)]
        public RealizarPagoResponseBody Body;
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class RealizarPagoV2Request {
        
        [MessageBodyMemberAttribute(Name="RealizarPagoV2", Namespace="http://mellarix.es/WHAPFI003", Order=0)]
        public RealizarPagoV2RequestBody Body;
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class RealizarPagoV2Response {
        
        [MessageBodyMemberAttribute(Name="RealizarPagoV2Response", Namespace="http://mellarix.es/WHAPFI003", Order=0)]
        public RealizarPagoV2ResponseBody Body;
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ConsultarEstadoPagoRequest {
        
        [MessageBodyMemberAttribute(Name="ConsultarEstadoPago", Namespace="http://mellarix.es/WHAPFI003", Order=0)]
        public ConsultarEstadoPagoRequestBody Body;
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ConsultarEstadoPagoResponse {
        
        [MessageBodyMemberAttribute(Name="ConsultarEstadoPagoResponse", Namespace="http://mellarix.es/WHAPFI003", Order=0)]
        public ConsultarEstadoPagoResponseBody Body;
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ConsultarEstadoPagoV2Request {
        
        [MessageBodyMemberAttribute(Name="ConsultarEstadoPagoV2", Namespace="http://mellarix.es/WHAPFI003", Order=0)]
        public ConsultarEstadoPagoV2RequestBody Body;
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ConsultarEstadoPagoV2Response {
        
        [MessageBodyMemberAttribute(Name="ConsultarEstadoPagoV2Response", Namespace="http://mellarix.es/WHAPFI003", Order=0)]
        public ConsultarEstadoPagoV2ResponseBody Body;
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GenerarCartaPagoRequest {
        
        [MessageBodyMemberAttribute(Name="GenerarCartaPago", Namespace="http://mellarix.es/WHAPFI003", Order=0)]
        public GenerarCartaPagoRequestBody Body;
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GenerarCartaPagoResponse {
        
        [MessageBodyMemberAttribute(Name="GenerarCartaPagoResponse", Namespace="http://mellarix.es/WHAPFI003", Order=0)]
        public GenerarCartaPagoResponseBody Body;
    }

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public partial class RealizarPagoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal RealizarPagoCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public partial class RealizarPagoV2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal RealizarPagoV2CompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public partial class ConsultarEstadoPagoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal ConsultarEstadoPagoCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public partial class ConsultarEstadoPagoV2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal ConsultarEstadoPagoV2CompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public partial class GenerarCartaPagoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal GenerarCartaPagoCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class WHAPFI003Client : ClientBase<IWHAPFI003>, IWHAPFI003 {
        
        public WHAPFI003Client(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        RealizarPagoResponse IWHAPFI003.RealizarPago(RealizarPagoRequest request) {
            return base.Channel.RealizarPago(request);
        }
        
        RealizarPagoV2Response IWHAPFI003.RealizarPagoV2(RealizarPagoV2Request request) {
            return base.Channel.RealizarPagoV2(request);
        }
        
        ConsultarEstadoPagoResponse IWHAPFI003.ConsultarEstadoPago(ConsultarEstadoPagoRequest request) {
            return base.Channel.ConsultarEstadoPago(request);
        }
        
        ConsultarEstadoPagoV2Response IWHAPFI003.ConsultarEstadoPagoV2(ConsultarEstadoPagoV2Request request) {
            return base.Channel.ConsultarEstadoPagoV2(request);
        }
        
        GenerarCartaPagoResponse IWHAPFI003.GenerarCartaPago(GenerarCartaPagoRequest request) {
            return base.Channel.GenerarCartaPago(request);
        }
        
        public void RealizarPagoV2(string impuesto, short origen, short ejercicio, string letNif, string codDni, string codCtr, double importePago, double importeRecargo, double importeIntereses, double importePrincipal, string pagFra, int version, string password, string soloReferencia, string nombreApellidos, out short error, out string mensaje, out int peticion, out short pago, out string referencia, out string identificacion) {
            RealizarPagoV2Request inValue = new RealizarPagoV2Request();
            inValue.Body = new RealizarPagoV2RequestBody();
            inValue.Body.impuesto = impuesto;
            inValue.Body.origen = origen;
            inValue.Body.ejercicio = ejercicio;
            inValue.Body.letNif = letNif;
            inValue.Body.codDni = codDni;
            inValue.Body.codCtr = codCtr;
            inValue.Body.importePago = importePago;
            inValue.Body.importeRecargo = importeRecargo;
            inValue.Body.importeIntereses = importeIntereses;
            inValue.Body.importePrincipal = importePrincipal;
            inValue.Body.pagFra = pagFra;
            inValue.Body.version = version;
            inValue.Body.password = password;
            inValue.Body.soloReferencia = soloReferencia;
            inValue.Body.nombreApellidos = nombreApellidos;
            RealizarPagoV2Response retVal = ((IWHAPFI003)(this)).RealizarPagoV2(inValue);
            error = retVal.Body.error;
            mensaje = retVal.Body.mensaje;
            peticion = retVal.Body.peticion;
            pago = retVal.Body.pago;
            referencia = retVal.Body.referencia;
            identificacion = retVal.Body.identificacion;
        }
        
        public void ConsultarEstadoPagoV2(string impuesto, string referencia, string idioma, string letnif, string codDni, string codctr, string identificacion, decimal importePago, string pagoFraccionado, int version, string password, short ejercicio, out short resultado, out string mensaje, out int estado, out string NRC) {
            ConsultarEstadoPagoV2Request inValue = new ConsultarEstadoPagoV2Request();
            inValue.Body = new ConsultarEstadoPagoV2RequestBody();
            inValue.Body.impuesto = impuesto;
            inValue.Body.referencia = referencia;
            inValue.Body.idioma = idioma;
            inValue.Body.letnif = letnif;
            inValue.Body.codDni = codDni;
            inValue.Body.codctr = codctr;
            inValue.Body.identificacion = identificacion;
            inValue.Body.importePago = importePago;
            inValue.Body.pagoFraccionado = pagoFraccionado;
            inValue.Body.version = version;
            inValue.Body.password = password;
            inValue.Body.ejercicio = ejercicio;
            ConsultarEstadoPagoV2Response retVal = ((IWHAPFI003)(this)).ConsultarEstadoPagoV2(inValue);
            resultado = retVal.Body.resultado;
            mensaje = retVal.Body.mensaje;
            estado = retVal.Body.estado;
            NRC = retVal.Body.NRC;
        }
        
        public void GenerarCartaPago(string impuesto, short origen, short ejercicio, string letNif, string codDni, string codCtr, double importePago, double importeRecargo, double importeIntereses, double importePrincipal, string pagFra, int version, string password, string soloReferencia, string nombreApellidos, string usuarioLogueado, string numeroExpediente, ref short error, ref string mensaje, ref int peticion, ref short pago, ref string referencia, ref string identificacion, ref byte[] cartaPago) {
            GenerarCartaPagoRequest inValue = new GenerarCartaPagoRequest();
            inValue.Body = new GenerarCartaPagoRequestBody(impuesto, origen, ejercicio, letNif, codDni, codCtr, importePago, importeRecargo, importeIntereses, importePrincipal, pagFra, version, password, soloReferencia, nombreApellidos, usuarioLogueado, numeroExpediente, error, mensaje, peticion, pago, referencia, identificacion, cartaPago);
            GenerarCartaPagoResponse retVal = ((IWHAPFI003)(this)).GenerarCartaPago(inValue);
            error = retVal.Body.error;
            mensaje = retVal.Body.mensaje;
            peticion = retVal.Body.peticion;
            pago = retVal.Body.pago;
            referencia = retVal.Body.referencia;
            identificacion = retVal.Body.identificacion;
            cartaPago = retVal.Body.cartaPago;
        }
    }
}
