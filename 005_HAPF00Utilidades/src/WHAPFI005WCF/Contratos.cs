// Data contracts the proxy in this folder names and no folder held, in the proxy's namespace and XML namespace;
// members only where the callers read or set them.
namespace HAPF00.Utilidades.WHAPFI005WCF {
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Declarantes", Namespace="http://mellarix.example/WHAPFI005")]
    public partial class Declarantes {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string LetNif;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string CodDni;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string CodCtr;
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SalidaInformeAntecedentes", Namespace="http://mellarix.example/WHAPFI005")]
    public partial class SalidaInformeAntecedentes {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] Pdf;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int Error;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Mensaje;
    }
}
