namespace HAPF00.Presentacion.WHAPFI003 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tributos.example/WHAPFI003")]
    public partial class RealizarPagoRequestBody {
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public short error;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string mensaje;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public int peticion;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public short pago;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
        public string referencia;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
        public string identificacion;
        
        public RealizarPagoRequestBody() {
        }
        
        public RealizarPagoRequestBody(string impuesto, short origen, short ejercicio, string letNif, string codDni, string codCtr, double importePago, double importeRecargo, double importeIntereses, double importePrincipal, string pagFra, int version, string password, string soloReferencia, short error, string mensaje, int peticion, short pago, string referencia, string identificacion) {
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
            this.error = error;
            this.mensaje = mensaje;
            this.peticion = peticion;
            this.pago = pago;
            this.referencia = referencia;
            this.identificacion = identificacion;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tributos.example/WHAPFI003")]
    public partial class RealizarPagoResponseBody {
        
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
        
        public RealizarPagoResponseBody() {
        }
        
        public RealizarPagoResponseBody(short error, string mensaje, int peticion, short pago, string referencia, string identificacion) {
            this.error = error;
            this.mensaje = mensaje;
            this.peticion = peticion;
            this.pago = pago;
            this.referencia = referencia;
            this.identificacion = identificacion;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tributos.example/WHAPFI003")]
    public partial class RealizarPagoV2RequestBody {
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public short error;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string mensaje;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public int peticion;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public short pago;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
        public string referencia;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=20)]
        public string identificacion;
        
        public RealizarPagoV2RequestBody() {
        }
        
        public RealizarPagoV2RequestBody(string impuesto, short origen, short ejercicio, string letNif, string codDni, string codCtr, double importePago, double importeRecargo, double importeIntereses, double importePrincipal, string pagFra, int version, string password, string soloReferencia, string nombreApellidos, short error, string mensaje, int peticion, short pago, string referencia, string identificacion) {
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
            this.error = error;
            this.mensaje = mensaje;
            this.peticion = peticion;
            this.pago = pago;
            this.referencia = referencia;
            this.identificacion = identificacion;
        }
    }
}
