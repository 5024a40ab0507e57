namespace HAPF00.Utilidades.WHAPF002 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tributos.example/WHAPF002", ConfigurationName="WHAPF002.IWHAPF002")]
    public interface IWHAPF002 {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tributos.example/WHAPF002/IWHAPF002/fObtenerPDFdeclaracion", ReplyAction="http://tributos.example/WHAPF002/IWHAPF002/fObtenerPDFdeclaracionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(HAPF00.Utilidades.WHAPF002.ExceptionFault), Action="http://tributos.example/WHAPF002/IWHAPF002/fObtenerPDFdeclaracionExceptionFaultFault", Name="ExceptionFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(HAPF00.Utilidades.WHAPF002.ValidationFault), Action="http://tributos.example/WHAPF002/IWHAPF002/fObtenerPDFdeclaracionValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        void fObtenerPDFdeclaracion(int pintEjercicio, string pstrLetNif, string pstrCodDni, string pstrCodCtr, string pstrCarpeta, int pintNumDec, int pintNumPer, string pstrIdioma, ref short pintError, ref string pstrMensaje, ref byte[] pbytPDF);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tributos.example/WHAPF002/IWHAPF002/fObtenerPDFProgramaAyuda", ReplyAction="http://tributos.example/WHAPF002/IWHAPF002/fObtenerPDFProgramaAyudaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(HAPF00.Utilidades.WHAPF002.ValidationFault), Action="http://tributos.example/WHAPF002/IWHAPF002/fObtenerPDFProgramaAyudaValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(HAPF00.Utilidades.WHAPF002.ExceptionFault), Action="http://tributos.example/WHAPF002/IWHAPF002/fObtenerPDFProgramaAyudaExceptionFaultFault", Name="ExceptionFault")]
        void fObtenerPDFProgramaAyuda(char pstrOpcion, string pstrImpuesto, short pintEjercicio, short pintTipoOrigen, string pstrIdioma, short pintOrigen, short pintPuesto, byte[] pbytFichero, byte[][] firmas, short[] numPers, string[] reals, string[] docAdju, string pstrNumCar, ref short pintError, ref string pstrMensaje, ref byte[] pbytPDF);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tributos.example/WHAPF002/IWHAPF002/fObtenerPDFListadoDeclaraciones", ReplyAction="http://tributos.example/WHAPF002/IWHAPF002/fObtenerPDFListadoDeclaracionesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(HAPF00.Utilidades.WHAPF002.ExceptionFault), Action="http://tributos.example/WHAPF002/IWHAPF002/fObtenerPDFListadoDeclaracionesExceptionFaultFault", Name="ExceptionFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(HAPF00.Utilidades.WHAPF002.ValidationFault), Action="http://tributos.example/WHAPF002/IWHAPF002/fObtenerPDFListadoDeclaracionesValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        void fObtenerPDFListadoDeclaraciones(short pintTipoOrigen, char pstrOpcion, short pintEjercicio, string pstrIdioma, HAPF00.Utilidades.WHAPF002.DeclaracionWS[] pDeclaraciones, ref short pintError, ref string pstrMensaje, ref byte[] pbytPDF);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tributos.example/WHAPF002/IWHAPF002/fObtenerPDFdeclaracionPatrimonio", ReplyAction="http://tributos.example/WHAPF002/IWHAPF002/fObtenerPDFdeclaracionPatrimonioResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(HAPF00.Utilidades.WHAPF002.ValidationFault), Action="http://tributos.example/WHAPF002/IWHAPF002/fObtenerPDFdeclaracionPatrimonioValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(HAPF00.Utilidades.WHAPF002.ExceptionFault), Action="http://tributos.example/WHAPF002/IWHAPF002/fObtenerPDFdeclaracionPatrimonioExceptionFaultFault", Name="ExceptionFault")]
        void fObtenerPDFdeclaracionPatrimonio(int pintEjercicio, string pstrLetNif, string pstrCodDni, string pstrCodCtr, string pstrCarpeta, string pstrIdioma, ref short pintError, ref string pstrMensaje, ref byte[] pbytPDF);
    }
}
