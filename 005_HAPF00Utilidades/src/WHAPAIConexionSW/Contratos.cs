// Data contracts the proxy in this folder names and no folder held, in the proxy's namespace and XML namespace;
// members only where the callers read or set them.
namespace HAPF00.Utilidades.WHAPAIConexionSW {
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ExceptionFault", Namespace="http://mellarix.es/WHAPAIConexionSW")]
    public partial class ExceptionFault {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
    public partial class ValidationFault {
    }
}
