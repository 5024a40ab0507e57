namespace HAPF00.Utilidades.WHAPFI005WCF {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://mellarix.example/WHAPFI005", ConfigurationName="WHAPFI005WCF.IWHAPFI005WCF")]
    public interface IWHAPFI005WCF {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://mellarix.example/WHAPFI005/IWHAPFI005WCF/AntecedentesV2", ReplyAction="http://mellarix.example/WHAPFI005/IWHAPFI005WCF/AntecedentesV2Response")]
        string AntecedentesV2(string eFicheroXML, ref byte[] ePdf);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://mellarix.example/WHAPFI005/IWHAPFI005WCF/ListadoEtiquetasV1", ReplyAction="http://mellarix.example/WHAPFI005/IWHAPFI005WCF/ListadoEtiquetasV1Response")]
        string ListadoEtiquetasV1(string eFicheroXML, ref byte[] datosEtiquetas);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://mellarix.example/WHAPFI005/IWHAPFI005WCF/fObtenerPDFDatosFiscales", ReplyAction="http://mellarix.example/WHAPFI005/IWHAPFI005WCF/fObtenerPDFDatosFiscalesResponse")]
        HAPF00.Utilidades.WHAPFI005WCF.SalidaInformeAntecedentes fObtenerPDFDatosFiscales(string pImpuesto, string pOpcion, short pEjercicio, short pTipOri, string pIdioma, short pOrigen, short pPuesto, string pIp, string pDniNifAutorizador, int pTecnicoCodSede, int pTecnicoCodConexion, string pValidarFechaNacimiento, string pRv, string pObservaciones, HAPF00.Utilidades.WHAPFI005WCF.Declarantes[] pContribuyentes);
    }
}
