namespace HAPF00.Presentacion.WHAPFI006 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tributos.example/WHAPFI006")]
    public partial class GestionEnvioRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string impuesto;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ficheroXml;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int codigoSede;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int codigoConexion;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string nombreFichZip;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public byte[] ficheroZip;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public int version;
        
        public GestionEnvioRequestBody() {
        }
        
        public GestionEnvioRequestBody(string impuesto, string ficheroXml, int codigoSede, int codigoConexion, string nombreFichZip, byte[] ficheroZip, int version) {
            this.impuesto = impuesto;
            this.ficheroXml = ficheroXml;
            this.codigoSede = codigoSede;
            this.codigoConexion = codigoConexion;
            this.nombreFichZip = nombreFichZip;
            this.ficheroZip = ficheroZip;
            this.version = version;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tributos.example/WHAPFI006")]
    public partial class GestionEnvioResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GestionEnvioResult;
        
        public GestionEnvioResponseBody() {
        }
        
        public GestionEnvioResponseBody(string GestionEnvioResult) {
            this.GestionEnvioResult = GestionEnvioResult;
        }
    }
}
