namespace HAPF00.Utilidades.WHAPFI002WCF {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tributos.example/WHAPFI002WCF", ConfigurationName="WHAPFI002WCF.IWHAPFI002WCF")]
    public interface IWHAPFI002WCF {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tributos.example/WHAPFI002WCF/IWHAPFI002WCF/fObtenerPDFProgramaAyuda", ReplyAction="http://tributos.example/WHAPFI002WCF/IWHAPFI002WCF/fObtenerPDFProgramaAyudaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(HAPF00.Utilidades.WHAPFI002WCF.ValidationFault), Action="http://tributos.example/WHAPFI002WCF/IWHAPFI002WCF/fObtenerPDFProgramaAyudaValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(HAPF00.Utilidades.WHAPFI002WCF.ExceptionFault), Action="http://tributos.example/WHAPFI002WCF/IWHAPFI002WCF/fObtenerPDFProgramaAyudaExceptionFaultFault", Name="ExceptionFault")]
        void fObtenerPDFProgramaAyuda(string pstrPassword, char pstrOpcion, string pstrImpuesto, short pintEjercicio, short pintTipoOrigen, string pstrIdioma, short pintOrigen, short pintPuesto, byte[] pbytFichero, byte[][] firmas, short[] numPers, string[] reals, string[] docAdju, ref short pintError, ref string pstrMensaje, ref byte[] pbytPDF);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tributos.example/WHAPFI002WCF/IWHAPFI002WCF/fObtenerPDFListadoDeclaraciones", ReplyAction="http://tributos.example/WHAPFI002WCF/IWHAPFI002WCF/fObtenerPDFListadoDeclaracionesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(HAPF00.Utilidades.WHAPFI002WCF.ExceptionFault), Action="http://tributos.example/WHAPFI002WCF/IWHAPFI002WCF/fObtenerPDFListadoDeclaracionesExceptionFaultFault", Name="ExceptionFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(HAPF00.Utilidades.WHAPFI002WCF.ValidationFault), Action="http://tributos.example/WHAPFI002WCF/IWHAPFI002WCF/fObtenerPDFListadoDeclaracionesValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        void fObtenerPDFListadoDeclaraciones(string pstrPassword, short pintTipoOrigen, char pstrOpcion, short pintEjercicio, string pstrIdioma, HAPF00.Utilidades.WHAPFI002WCF.IDeclaracion[] pDeclaraciones, ref short pintError, ref string pstrMensaje, ref byte[] pbytPDF);
    }
}
