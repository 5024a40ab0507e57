// Data contracts the proxy in this folder names and no folder held, in the proxy's namespace and XML namespace;
// members only where the callers read or set them.
namespace HAPF00.Utilidades.WCorpODe {
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ExceptionFault", Namespace="http://mellarix.es/WCorpODe")]
    public partial class ExceptionFault {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
    public partial class ValidationFault {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="DatosSalida", Namespace="http://mellarix.es/WCorpODe")]
    public partial class DatosSalida {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string VTEMNOMBSG;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string VTEMFECBAJA;
    }
}
