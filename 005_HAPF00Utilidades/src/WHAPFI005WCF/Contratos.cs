// Data contracts the proxy in this folder names and no folder held, in the proxy's namespace and XML namespace;
// members only where the callers read or set them.
namespace HAPF00.Utilidades.WHAPFI005WCF {
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Declarantes", Namespace="http://mellarix.example/WHAPFI005")]
    public partial class Declarantes {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SalidaInformeAntecedentes", Namespace="http://mellarix.example/WHAPFI005")]
    public partial class SalidaInformeAntecedentes {
    }
}
