namespace HAPF00.Presentacion.WHAPFI003 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://mellarix.example/WHAPFI003")]
    public partial class RealizarPagoV2ResponseBody {

        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public short error;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string mensaje;

        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int peticion;

        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public short pago;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string referencia;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string identificacion;

        public RealizarPagoV2ResponseBody() {
        }
        
        public RealizarPagoV2ResponseBody(short error, string mensaje, int peticion, short pago, string referencia, string 
                identificacion) {
            this.error = error;
            this.mensaje = mensaje;
            this.peticion = peticion;
            this.pago = pago;
            this.referencia = referencia;
            this.identificacion = identificacion;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://mellarix.example/WHAPFI003")]
    public partial class ConsultarEstadoPagoRequestBody {

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string impuesto;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string referencia;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string idioma;

        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int version;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string password;

        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public short resultado;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string mensaje;

        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public int estado;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string NRC;

        public ConsultarEstadoPagoRequestBody() {
        }
        
        public ConsultarEstadoPagoRequestBody(string impuesto, string referencia, string idioma, int version, 
                string password, short resultado, string mensaje, int estado, string NRC) {
            this.impuesto = impuesto;
            this.referencia = referencia;
            this.idioma = idioma;
            this.version = version;
            this.password = password;
            this.resultado = resultado;
            this.mensaje = mensaje;
            this.estado = estado;
            this.NRC = NRC;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://mellarix.example/WHAPFI003")]
    public partial class ConsultarEstadoPagoResponseBody {

        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public short resultado;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string mensaje;

        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int estado;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string NRC;

        public ConsultarEstadoPagoResponseBody() {
        }
        
        public ConsultarEstadoPagoResponseBody(short resultado, string mensaje, int estado, string NRC) {
            this.resultado = resultado;
            this.mensaje = mensaje;
            this.estado = estado;
            this.NRC = NRC;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://mellarix.example/WHAPFI003")]
    public partial class ConsultarEstadoPagoV2RequestBody {

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string impuesto;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string referencia;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string idioma;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string letnif;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string codDni;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string codctr;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string identificacion;

        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public decimal importePago;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string pagoFraccionado;

        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public int version;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string password;

        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public short ejercicio;

        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public short resultado;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string mensaje;

        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public int estado;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string NRC;

        public ConsultarEstadoPagoV2RequestBody() {
        }
        
        public ConsultarEstadoPagoV2RequestBody(string impuesto, string referencia, string idioma, string letnif, 
                string codDni, string codctr, string identificacion, decimal importePago, string pagoFraccionado, 
                int version, string password, short ejercicio, short resultado, string mensaje, int estado, string 
                NRC) {
            this.impuesto = impuesto;
            this.referencia = referencia;
            this.idioma = idioma;
            this.letnif = letnif;
            this.codDni = codDni;
            this.codctr = codctr;
            this.identificacion = identificacion;
            this.importePago = importePago;
            this.pagoFraccionado = pagoFraccionado;
            this.version = version;
            this.password = password;
            this.ejercicio = ejercicio;
            this.resultado = resultado;
            this.mensaje = mensaje;
            this.estado = estado;
            this.NRC = NRC;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://mellarix.example/WHAPFI003")]
    public partial class ConsultarEstadoPagoV2ResponseBody {

        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public short resultado;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string mensaje;

        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int estado;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string NRC;

        public ConsultarEstadoPagoV2ResponseBody() {
        }
        
        public ConsultarEstadoPagoV2ResponseBody(short resultado, string mensaje, int estado, string NRC) {
            this.resultado = resultado;
            this.mensaje = mensaje;
            this.estado = estado;
            this.NRC = NRC;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://mellarix.example/WHAPFI003")]
    public partial class GenerarCartaPagoRequestBody {

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string impuesto;

        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public short origen;

        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public short ejercicio;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string letNif;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string codDni;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string codCtr;

        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public double importePago;

        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public double importeRecargo;

        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public double importeIntereses;

        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public double importePrincipal;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string pagFra;

        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public int version;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string password;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string soloReferencia;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public string nombreApellidos;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string usuarioLogueado;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string numeroExpediente;

        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public short error;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
        public string mensaje;

        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public int peticion;

        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public short pago;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=21)]
        public string referencia;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=22)]
        public string identificacion;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=23)]
        public byte[] cartaPago;

        public GenerarCartaPagoRequestBody() {
        }
        
        public GenerarCartaPagoRequestBody(string impuesto, short origen, short ejercicio, string letNif, string 
                codDni, string codCtr, double importePago, double importeRecargo, double importeIntereses, 
                double importePrincipal, string pagFra, int version, string password, string soloReferencia, string 
                nombreApellidos, string usuarioLogueado, string numeroExpediente, short error, string mensaje, int peticion, 
                short pago, string referencia, string identificacion, byte[] cartaPago) {
            this.impuesto = impuesto;
            this.origen = origen;
            this.ejercicio = ejercicio;
            this.letNif = letNif;
            this.codDni = codDni;
            this.codCtr = codCtr;
            this.importePago = importePago;
            this.importeRecargo = importeRecargo;
            this.importeIntereses = importeIntereses;
            this.importePrincipal = importePrincipal;
            this.pagFra = pagFra;
            this.version = version;
            this.password = password;
            this.soloReferencia = soloReferencia;
            this.nombreApellidos = nombreApellidos;
            this.usuarioLogueado = usuarioLogueado;
            this.numeroExpediente = numeroExpediente;
            this.error = error;
            this.mensaje = mensaje;
            this.peticion = peticion;
            this.pago = pago;
            this.referencia = referencia;
            this.identificacion = identificacion;
            this.cartaPago = cartaPago;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://mellarix.example/WHAPFI003")]
    public partial class GenerarCartaPagoResponseBody {

        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public short error;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string mensaje;

        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int peticion;

        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public short pago;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string referencia;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string identificacion;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public byte[] cartaPago;

        public GenerarCartaPagoResponseBody() {
        }
        
        public GenerarCartaPagoResponseBody(short error, string mensaje, int peticion, short pago, string referencia, 
                string identificacion, byte[] cartaPago) {
            this.error = error;
            this.mensaje = mensaje;
            this.peticion = peticion;
            this.pago = pago;
            this.referencia = referencia;
            this.identificacion = identificacion;
            this.cartaPago = cartaPago;
        }
    }
}
