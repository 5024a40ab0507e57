namespace HAPF00.Logica.WHAPFI010 {
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using System.CodeDom.Compiler;

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class fbolValidarCCCRequest {

        [MessageBodyMemberAttribute(Name="fbolValidarCCC", Namespace="http://services.example/WHAPFI010", Order=0)]
        public fbolValidarCCCRequestBody Body;
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://services.example/WHAPFI010")]
    public partial class fbolValidarCCCRequestBody {

        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string impuesto;

        [DataMemberAttribute(Order=1)]
        public short ejercicio;

        [DataMemberAttribute(Order=2)]
        public short origen;

        [DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string ficheroXml;

        [DataMemberAttribute(Order=4)]
        public int codEjercicio;

        [DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string clave;
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class fbolValidarCCCResponse {

        [MessageBodyMemberAttribute(Name="fbolValidarCCCResponse", Namespace="http://services.example/WHAPFI010", Order=0)]
        public fbolValidarCCCResponseBody Body;
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://services.example/WHAPFI010")]
    public partial class fbolValidarCCCResponseBody {

        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string fbolValidarCCCResult;
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class fObtenerImporteMinimoFraccionableRequest {

        [MessageBodyMemberAttribute(Name="fObtenerImporteMinimoFraccionable", Namespace="http://services.example/WHAPFI010", Order=0)]
        public fObtenerImporteMinimoFraccionableRequestBody Body;
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://services.example/WHAPFI010")]
    public partial class fObtenerImporteMinimoFraccionableRequestBody {

        [DataMemberAttribute(Order=0)]
        public int ejercicio;

        [DataMemberAttribute(Order=1)]
        public decimal importe;

        [DataMemberAttribute(Order=2)]
        public int codEjercicio;

        [DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string clave;
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class fObtenerImporteMinimoFraccionableResponse {

        [MessageBodyMemberAttribute(Name="fObtenerImporteMinimoFraccionableResponse", Namespace="http://services.example/WHAPFI010", Order=0)]
        public fObtenerImporteMinimoFraccionableResponseBody Body;
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://services.example/WHAPFI010")]
    public partial class fObtenerImporteMinimoFraccionableResponseBody {

        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string fObtenerImporteMinimoFraccionableResult;

        [DataMemberAttribute(Order=1)]
        public decimal importe;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class WHAPFI010Client : ClientBase<IWHAPFI010>, IWHAPFI010 {

        public WHAPFI010Client(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        fbolValidarCCCResponse IWHAPFI010.fbolValidarCCC(fbolValidarCCCRequest request) {
            return base.Channel.fbolValidarCCC(request);
        }

        public string fbolValidarCCC(string impuesto, short ejercicio, short origen, string ficheroXml, int codEjercicio, string clave) {
            fbolValidarCCCRequest inValue = new fbolValidarCCCRequest();
            inValue.Body = new fbolValidarCCCRequestBody();
            inValue.Body.impuesto = impuesto;
            inValue.Body.ejercicio = ejercicio;
            inValue.Body.origen = origen;
            inValue.Body.ficheroXml = ficheroXml;
            inValue.Body.codEjercicio = codEjercicio;
            inValue.Body.clave = clave;
            fbolValidarCCCResponse retVal = ((IWHAPFI010)(this)).fbolValidarCCC(inValue);
            return retVal.Body.fbolValidarCCCResult;
        }

        fObtenerImporteMinimoFraccionableResponse IWHAPFI010.fObtenerImporteMinimoFraccionable(fObtenerImporteMinimoFraccionableRequest request) {
            return base.Channel.fObtenerImporteMinimoFraccionable(request);
        }

        public string fObtenerImporteMinimoFraccionable(int ejercicio, ref decimal importe, int codEjercicio, string clave) {
            fObtenerImporteMinimoFraccionableRequest inValue = new fObtenerImporteMinimoFraccionableRequest();
            inValue.Body = new fObtenerImporteMinimoFraccionableRequestBody();
            inValue.Body.ejercicio = ejercicio;
            inValue.Body.importe = importe;
            inValue.Body.codEjercicio = codEjercicio;
            inValue.Body.clave = clave;
            fObtenerImporteMinimoFraccionableResponse retVal = ((IWHAPFI010)(this)).fObtenerImporteMinimoFraccionable(inValue);
            importe = retVal.Body.importe;
            return retVal.Body.fObtenerImporteMinimoFraccionableResult;
        }
    }
}
