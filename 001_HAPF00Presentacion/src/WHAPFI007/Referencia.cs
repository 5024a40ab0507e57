namespace HAPF00.Presentacion.WHAPFI007 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tributos.example/WHAPFI007")]
    public partial class ConsultarRv2RequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public short origen;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ArrayOfString contribuyentesEntrada;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string clave;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public short resultado;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string descripcionError;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public short version;
        
        public ConsultarRv2RequestBody() {
        }
        
        public ConsultarRv2RequestBody(short origen, ArrayOfString contribuyentesEntrada, string clave, short resultado, string descripcionError, short version) {
            this.origen = origen;
            this.contribuyentesEntrada = contribuyentesEntrada;
            this.clave = clave;
            this.resultado = resultado;
            this.descripcionError = descripcionError;
            this.version = version;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tributos.example/WHAPFI007")]
    public partial class ConsultarRv2ResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ArrayOfString ConsultarRv2Result;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public short resultado;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string descripcionError;
        
        public ConsultarRv2ResponseBody() {
        }
        
        public ConsultarRv2ResponseBody(ArrayOfString ConsultarRv2Result, short resultado, string descripcionError) {
            this.ConsultarRv2Result = ConsultarRv2Result;
            this.resultado = resultado;
            this.descripcionError = descripcionError;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfString", Namespace="http://tributos.example/WHAPFI007", ItemName="string")]
    public class ArrayOfString : System.Collections.Generic.List<string> {
    }
}
