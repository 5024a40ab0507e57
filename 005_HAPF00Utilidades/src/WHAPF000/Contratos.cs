// Data contracts the proxy in this folder names and no folder held, in the proxy's namespace and XML namespace;
// members only where the callers read or set them.
namespace HAPF00.Utilidades.WHAPF000 {
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ExceptionFault", Namespace="http://tributos.example/WHAPF000")]
    public partial class ExceptionFault {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
    public partial class ValidationFault {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="Whapf000SalidaModelo8", Namespace="http://tributos.example/WHAPF000")]
    public partial class Whapf000SalidaModelo8 {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="Whapf000SinDatosException", Namespace="http://tributos.example/WHAPF000")]
    public partial class Whapf000SinDatosException {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="Whapf000Db2Exception", Namespace="http://tributos.example/WHAPF000")]
    public partial class Whapf000Db2Exception {
    }
}
