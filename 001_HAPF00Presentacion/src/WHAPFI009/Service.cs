// The missing half of the asmx proxy in this folder: the SoapHttpClientProtocol class Service that the late-filing
// screen points at THAPFPAR 64 through Url, and the CalculoExtemporaneasCompletedEventArgs the delegate beside it
// names, in the form of wsdl.exe's code. The file holds no XML namespace of its own; it is taken from the WCF
// contract of the same service (005 WHAPF009_IPresentacion.IWHAPFI009), so both proxies send the same message.
namespace HAPF00.Presentacion.WHAPFI009 {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.CodeDom.Compiler;
    
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="BasicHttpBinding_IWHAPFI009", Namespace="http://tributos.example/WHAPFI009")]
    public partial class Service : SoapHttpClientProtocol {
        
        [SoapDocumentMethodAttribute("http://tributos.example/WHAPFI009/IWHAPFI009/CalculoExtemporaneas", RequestNamespace="http://tributos.example/WHAPFI009", ResponseNamespace="http://tributos.example/WHAPFI009", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute(IsNullable=true)]
        public string CalculoExtemporaneas(int version, [XmlElementAttribute(IsNullable=true)] string clave, short ejercicio, [XmlElementAttribute(IsNullable=true)] string ficheroXml) {
            object[] results = this.Invoke("CalculoExtemporaneas", new object[] {
                        version,
                        clave,
                        ejercicio,
                        ficheroXml});
            return ((string)(results[0]));
        }
    }
    
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public partial class CalculoExtemporaneasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal CalculoExtemporaneasCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
}
