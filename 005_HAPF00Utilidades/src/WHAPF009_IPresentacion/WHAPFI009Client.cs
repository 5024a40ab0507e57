namespace HAPF00.Utilidades.WHAPF009_IPresentacion {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class WHAPFI009Client : System.ServiceModel.ClientBase<HAPF00.Utilidades.WHAPF009_IPresentacion.IWHAPFI009>, HAPF00.Utilidades.WHAPF009_IPresentacion.IWHAPFI009 {
        
        public WHAPFI009Client() {
        }
        
        public WHAPFI009Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WHAPFI009Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WHAPFI009Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WHAPFI009Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HAPF00.Utilidades.WHAPF009_IPresentacion.CalculoExtemporaneasResponse HAPF00.Utilidades.WHAPF009_IPresentacion.IWHAPFI009.CalculoExtemporaneas(HAPF00.Utilidades.WHAPF009_IPresentacion.CalculoExtemporaneasRequest request) {
            return base.Channel.CalculoExtemporaneas(request);
        }
        
        public string CalculoExtemporaneas(int version, string clave, int ejercicio, string ficheroXml) {
            HAPF00.Utilidades.WHAPF009_IPresentacion.CalculoExtemporaneasRequest inValue = new HAPF00.Utilidades.WHAPF009_IPresentacion.CalculoExtemporaneasRequest();
            inValue.Body = new HAPF00.Utilidades.WHAPF009_IPresentacion.CalculoExtemporaneasRequestBody();
            inValue.Body.version = version;
            inValue.Body.clave = clave;
            inValue.Body.ejercicio = ejercicio;
            inValue.Body.ficheroXml = ficheroXml;
            HAPF00.Utilidades.WHAPF009_IPresentacion.CalculoExtemporaneasResponse retVal = ((HAPF00.Utilidades.WHAPF009_IPresentacion.IWHAPFI009)(this)).CalculoExtemporaneas(inValue);
            return retVal.Body.CalculoExtemporaneasResult;
        }
    }
}
