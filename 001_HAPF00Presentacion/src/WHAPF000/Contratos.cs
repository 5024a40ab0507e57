// Data contracts the interface in this folder names and no folder held, in the proxy's namespace and XML namespace;
// no caller reads their members. ValidationFault is Enterprise Library's (the interface imports it).
namespace HAPF00.Presentacion.WHAPF000 {
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ExceptionFault", Namespace="http://mellarix.es/WHAPF000")]
    public partial class ExceptionFault {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="Whapf000SalidaModelo8", Namespace="http://mellarix.es/WHAPF000")]
    public partial class Whapf000SalidaModelo8 {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="Whapf000SinDatosException", Namespace="http://mellarix.es/WHAPF000")]
    public partial class Whapf000SinDatosException {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="Whapf000Db2Exception", Namespace="http://mellarix.es/WHAPF000")]
    public partial class Whapf000Db2Exception {
    }
}
