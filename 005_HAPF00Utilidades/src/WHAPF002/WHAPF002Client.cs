#pragma warning disable 1591

namespace HAPF00.Utilidades.WHAPF002 {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class WHAPF002Client : System.ServiceModel.ClientBase<HAPF00.Utilidades.WHAPF002.IWHAPF002>, HAPF00.Utilidades.WHAPF002.IWHAPF002 {
        
        public WHAPF002Client() {
        }
        
        public WHAPF002Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WHAPF002Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WHAPF002Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WHAPF002Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public void fObtenerPDFdeclaracion(int pintEjercicio, string pstrLetNif, string pstrCodDni, string pstrCodCtr, string pstrCarpeta, int pintNumDec, int pintNumPer, string pstrIdioma, ref short pintError, ref string pstrMensaje, ref byte[] pbytPDF) {
            base.Channel.fObtenerPDFdeclaracion(pintEjercicio, pstrLetNif, pstrCodDni, pstrCodCtr, pstrCarpeta, pintNumDec, pintNumPer, pstrIdioma, ref pintError, ref pstrMensaje, ref pbytPDF);
        }

        public void fObtenerPDFProgramaAyuda(char pstrOpcion, string pstrImpuesto, short pintEjercicio, short pintTipoOrigen, string pstrIdioma, short pintOrigen, short pintPuesto, byte[] pbytFichero, byte[][] firmas, short[] numPers, string[] reals, string[] docAdju, string pstrNumCar, ref short pintError, ref string pstrMensaje, ref byte[] pbytPDF) {
            base.Channel.fObtenerPDFProgramaAyuda(pstrOpcion, pstrImpuesto, pintEjercicio, pintTipoOrigen, pstrIdioma, pintOrigen, pintPuesto, pbytFichero, firmas, numPers, reals, docAdju, pstrNumCar, ref pintError, ref pstrMensaje, ref pbytPDF);
        }

        public void fObtenerPDFListadoDeclaraciones(short pintTipoOrigen, char pstrOpcion, short pintEjercicio, string pstrIdioma, DeclaracionWS[] pDeclaraciones, ref short pintError, ref string pstrMensaje, ref byte[] pbytPDF) {
            base.Channel.fObtenerPDFListadoDeclaraciones(pintTipoOrigen, pstrOpcion, pintEjercicio, pstrIdioma, pDeclaraciones, ref pintError, ref pstrMensaje, ref pbytPDF);
        }

        public void fObtenerPDFdeclaracionPatrimonio(int pintEjercicio, string pstrLetNif, string pstrCodDni, string pstrCodCtr, string pstrCarpeta, string pstrIdioma, ref short pintError, ref string pstrMensaje, ref byte[] pbytPDF) {
            base.Channel.fObtenerPDFdeclaracionPatrimonio(pintEjercicio, pstrLetNif, pstrCodDni, pstrCodCtr, pstrCarpeta, pstrIdioma, ref pintError, ref pstrMensaje, ref pbytPDF);
        }
    }
}
#pragma warning restore 1591
