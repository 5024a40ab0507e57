// Message contracts the proxy in this folder names and no folder held, in the proxy's namespace and XML namespace;
// members only where the client reads or sets them.
namespace HAPF00.Utilidades.WHAPF009_IPresentacion {
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CalculoExtemporaneasRequest {
        
        /// <summary>
        /// With IsWrapped=false this member sits directly under the SOAP body, so the Name and
        /// Namespace given here, not the class name, form the element the service sees.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CalculoExtemporaneas", Namespace="http://tributos.example/WHAPFI009", Order=0)]
        public CalculoExtemporaneasRequestBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tributos.example/WHAPFI009")]
    public partial class CalculoExtemporaneasRequestBody {
        
        /// <summary>
        /// version and ejercicio are ints without EmitDefaultValue=false, so a 0 is sent instead of
        /// being left out.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int version;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string clave;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int ejercicio;
        
        /// <summary>
        /// ficheroXml goes as plain string content, so its markup is escaped inside the element
        /// rather than nested as XML.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string ficheroXml;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CalculoExtemporaneasResponse {
        
        /// <summary>
        /// The reply is read from a CalculoExtemporaneasResponse element in this same namespace, so
        /// both must match what the service returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CalculoExtemporaneasResponse", Namespace="http://tributos.example/WHAPFI009", Order=0)]
        public CalculoExtemporaneasResponseBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tributos.example/WHAPFI009")]
    public partial class CalculoExtemporaneasResponseBody {
        
        /// <summary>
        /// The result is a string, and it stays null when the element is missing from the reply.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string CalculoExtemporaneasResult;
    }
}
