// Data contracts the proxy in this folder names and no folder held, in the proxy's namespace and XML namespace;
// members only where the callers read or set them.
namespace HAPF00.Utilidades.WHAPFI002WCF {
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ExceptionFault", Namespace="http://tributos.example/WHAPFI002WCF")]
    public partial class ExceptionFault {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
    public partial class ValidationFault {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="IDeclaracion", Namespace="http://tributos.example/WHAPFI002WCF")]
    public partial class IDeclaracion {
        
        /// <summary>
        /// Borrador and Puesto are value types without EmitDefaultValue=false, so false and 0 are
        /// always written.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool Borrador;
        
        /// <summary>
        /// Dates are carried as strings, so no parsing or format check happens at this level.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string FechaEnvio;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string FechaGrabacion;
        
        /// <summary>
        /// Order runs from Borrador at 0 to Puesto at 6, and inserting a member means renumbering
        /// to keep the element order the service expects.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Nif;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string ApeNom;
        
        /// <summary>
        /// Null strings are left out of the XML and stay null when their element is absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string NumeroCarpeta;
        
        /// <summary>
        /// Puesto is a short, so any value assigned must fit its range.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public short Puesto;
    }
}
