namespace HAPF00.Utilidades.WHAPFI002WCF {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class WHAPFI002WCFClient : System.ServiceModel.ClientBase<IWHAPFI002WCF>, IWHAPFI002WCF {
        
        public WHAPFI002WCFClient() {
        }
        
        public WHAPFI002WCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WHAPFI002WCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WHAPFI002WCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WHAPFI002WCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void fObtenerPDFProgramaAyuda(string pstrPassword, char pstrOpcion, string pstrImpuesto, short pintEjercicio, short pintTipoOrigen, string pstrIdioma, short pintOrigen, short pintPuesto, byte[] pbytFichero, byte[][] firmas, short[] numPers, string[] reals, string[] docAdju, ref short pintError, ref string pstrMensaje, ref byte[] pbytPDF) {
            base.Channel.fObtenerPDFProgramaAyuda(pstrPassword, pstrOpcion, pstrImpuesto, pintEjercicio, pintTipoOrigen, pstrIdioma, pintOrigen, pintPuesto, pbytFichero, firmas, numPers, reals, docAdju, ref pintError, ref pstrMensaje, ref pbytPDF);
        }
        
        public void fObtenerPDFListadoDeclaraciones(string pstrPassword, short pintTipoOrigen, char pstrOpcion, short pintEjercicio, string pstrIdioma, HAPF00.Utilidades.WHAPFI002WCF.IDeclaracion[] pDeclaraciones, ref short pintError, ref string pstrMensaje, ref byte[] pbytPDF) {
            base.Channel.fObtenerPDFListadoDeclaraciones(pstrPassword, pintTipoOrigen, pstrOpcion, pintEjercicio, pstrIdioma, pDeclaraciones, ref pintError, ref pstrMensaje, ref pbytPDF);
        }
    }
}
