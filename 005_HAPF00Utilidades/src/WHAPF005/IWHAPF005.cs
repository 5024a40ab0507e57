namespace HAPF00.Utilidades.WHAPF005 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tributos.example/WHAPF005", ConfigurationName="WHAPF005.IWHAPF005")]
    public interface IWHAPF005 {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tributos.example/WHAPF005/IWHAPF005/AntecedentesV2", ReplyAction="http://tributos.example/WHAPF005/IWHAPF005/AntecedentesV2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(HAPF00.Utilidades.WHAPF005.ExceptionFault), Action="http://tributos.example/WHAPF005/IWHAPF005/AntecedentesV2ExceptionFaultFault", Name="ExceptionFault")]
        void AntecedentesV2(string pEjercicio, string pIdioma, string pOrigen, string pPuesto, string pIp, string pRv, string pTecnicoUsuario, string pValidarFecNac, string pDniNifAutorizado, decimal pCodigoSede, decimal pCodigoConexion, int pTecnicoCodSede, HAPF00.Utilidades.WHAPF005.Declarantes[] pDeclarantes, ref short pCodError, ref string pTexError, ref string pUsuario1, ref string pFecNacErronea1, ref string pAntecedentes1, ref string pCodigoUsuario1, ref int pCodAplicUsuario1, ref decimal pAutorizado1, ref decimal pcodConexionAutorizador1, ref string pUsuario2, ref string pFecNacErronea2, ref string pAntecedentes2, ref string pCodigoUsuario2, ref int pCodAplicUsuario2, ref decimal pAutorizado2, ref decimal pcodConexionAutorizador2, ref byte[] pPdf);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tributos.example/WHAPF005/IWHAPF005/fobtenerPDFDatosFiscales", ReplyAction="http://tributos.example/WHAPF005/IWHAPF005/fobtenerPDFDatosFiscalesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(HAPF00.Utilidades.WHAPF005.ExceptionFault), Action="http://tributos.example/WHAPF005/IWHAPF005/fobtenerPDFDatosFiscalesExceptionFaultFault", Name="ExceptionFault")]
        HAPF00.Utilidades.WHAPF005.SalidaInformeAntecedentes fobtenerPDFDatosFiscales(string pImpuesto, string pOpcion, short pEjercicio, short pTipOri, string pIdioma, short pOrigen, short pPuesto, string pUsuario, string pObservaciones, HAPF00.Utilidades.WHAPF005.DeclarantesPdf[] pContribuyentes);
    }
}
