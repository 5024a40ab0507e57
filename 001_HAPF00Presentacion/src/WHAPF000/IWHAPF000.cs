namespace HAPF00.Presentacion.WHAPF000
{
    using System.ServiceModel;

    using HAPF00.Presentacion.WHAPF000;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
    using System.CodeDom.Compiler;

    [ServiceContract(Namespace = "http://mellarix.es/WHAPF000", ConfigurationName = "WHAPF000.IWHAPF000")]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IWHAPF000
    {

        [OperationContract(Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF002", ReplyAction = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF002Response")]
        [FaultContract(typeof(ExceptionFault), Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF002ExceptionFaultFault", Name = "ExceptionFault")]
        [FaultContract(typeof(ValidationFault), Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF002ValidationFaultFault", Name = "ValidationFault", Namespace = "http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        void fXHAPF002(string pstrCadena, ref string pstrError, ref string pstrXml);

        [OperationContract(Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF003", ReplyAction = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF003Response")]
        [FaultContract(typeof(ValidationFault), Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF003ValidationFaultFault", Name = "ValidationFault", Namespace = "http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [FaultContract(typeof(ExceptionFault), Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF003ExceptionFaultFault", Name = "ExceptionFault")]
        void fXHAPF003(string pstrCadena, ref int pintError);

        [OperationContract(Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF007", ReplyAction = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF007Response")]
        [FaultContract(typeof(ExceptionFault), Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF007ExceptionFaultFault", Name = "ExceptionFault")]
        [FaultContract(typeof(ValidationFault), Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF007ValidationFaultFault", Name = "ValidationFault", Namespace = "http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        void fXHAPF007(ref int pintError, ref string pstrXml);

        [OperationContract(Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF008", ReplyAction = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF008Response")]
        [FaultContract(typeof(ValidationFault), Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF008ValidationFaultFault", Name = "ValidationFault", Namespace = "http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [FaultContract(typeof(ExceptionFault), Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF008ExceptionFaultFault", Name = "ExceptionFault")]
        void fXHAPF008(string pstrCarpeta, short pintNumdeclaracion, ref short pintStatus, ref string pstrTexto, ref string pstrError, ref short pintCode, ref string pstrTabla, ref string pstrAccion);

        [OperationContract(Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF012", ReplyAction = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF012Response")]
        [FaultContract(typeof(ValidationFault), Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF012ValidationFaultFault", Name = "ValidationFault", Namespace = "http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [FaultContract(typeof(ExceptionFault), Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF012ExceptionFaultFault", Name = "ExceptionFault")]
        void fXHAPF012(string pstrLetra, string pstrDNI, short pintEjercicio, ref int pintError, ref string pstrMensaje);

        [OperationContract(Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF014", ReplyAction = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF014Response")]
        [FaultContract(typeof(ValidationFault), Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF014ValidationFaultFault", Name = "ValidationFault", Namespace = "http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [FaultContract(typeof(ExceptionFault), Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF014ExceptionFaultFault", Name = "ExceptionFault")]
        void fXHAPF014(string pOpcion, string pCarpeta, short pDeclaracion, string pDestino, string pIidioma, string pPropuesta, string pMovil, string pPagosFrac, string pDirIP, short pTipoOrigen, short pCodOde, ref short pEntidad, ref short pSucursal, ref string pDigCtr, ref long pCta, ref string pStatusCta, ref string pPagFracS, ref string pDestinoS, ref string pIdiomaS, ref string pPropuestaS, ref string pMovilS, ref long pResult, ref int pintError, ref string pstrMensaje);

        [OperationContract(Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF014IBAN", ReplyAction = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF014IBANResponse")]
        [FaultContract(typeof(ExceptionFault), Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF014IBANExceptionFaultFault", Name = "ExceptionFault")]
        [FaultContract(typeof(ValidationFault), Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF014IBANValidationFaultFault", Name = "ValidationFault", Namespace = "http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        void fXHAPF014IBAN(string pOpcion, string pCarpeta, short pDeclaracion, string pDestino, string pIidioma, string pPropuesta, string pMovil, string pPagosFrac, string pDirIP, short pTipoOrigen, short pCodOde, ref string pPagFracS, ref string pDestinoS, ref string pIdiomaS, ref string pPropuestaS, ref string pMovilS, ref string pIbanS, ref long pResult, ref int pintError, ref string pstrMensaje);

        [OperationContract(Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF019", ReplyAction = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF019Response")]
        [FaultContract(typeof(ValidationFault), Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF019ValidationFaultFault", Name = "ValidationFault", Namespace = "http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [FaultContract(typeof(ExceptionFault), Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF019ExceptionFaultFault", Name = "ExceptionFault")]
        void fXHAPF019(string pLetra, string pDni, string pDigCtr, short pEjercicio, ref System.DateTime pFecha, ref long pResult, ref short pTipo, ref short pAutoliquidacion, ref long pCarpeta, ref short pDeclaracion, ref short pNumPersona, ref string pCodRetorno, ref int pintError, ref string pstrMensaje);

        [OperationContract(Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF032", ReplyAction = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF032Response")]
        [FaultContract(typeof(ValidationFault), Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF032ValidationFaultFault", Name = "ValidationFault", Namespace = "http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [FaultContract(typeof(ExceptionFault), Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF032ExceptionFaultFault", Name = "ExceptionFault")]
        void fXHAPF032(string pOpcion, string pletNif, string pCodNif, string pTipCon, ref short pCodEntidad, ref short pStaAcce, ref string pNomBsg, ref string pError, ref short pCodigoError, ref string pTabla, ref string pAccion, ref string pPrecrea, ref string pstrXml);

        [OperationContract(Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF033", ReplyAction = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF033Response")]
        [FaultContract(typeof(ValidationFault), Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF033ValidationFaultFault", Name = "ValidationFault", Namespace = "http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [FaultContract(typeof(ExceptionFault), Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF033ExceptionFaultFault", Name = "ExceptionFault")]
        void fXHAPF033(string pOpcion, short pEjercicio, string pProceso, string pFechaBaja, ref string pError, ref short pCodigoError, ref string pTabla, ref string pAccion, ref string pstrXml);

        [OperationContract(Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF040", ReplyAction = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF040Response")]
        [FaultContract(typeof(ValidationFault), Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF040ValidationFaultFault", Name = "ValidationFault", Namespace = "http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [FaultContract(typeof(ExceptionFault), Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF040ExceptionFaultFault", Name = "ExceptionFault")]
        void fXHAPF040(string pOpcion, short pEjercicio, string pLetra, string pDni, string pDigCtr, string pTipoOrigen, ref int pintError, ref string pstrMensaje);

        [OperationContract(Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF041", ReplyAction = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF041Response")]
        [FaultContract(typeof(ValidationFault), Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF041ValidationFaultFault", Name = "ValidationFault", Namespace = "http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [FaultContract(typeof(ExceptionFault), Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF041ExceptionFaultFault", Name = "ExceptionFault")]
        void fXHAPF041(string pstrOpcion, short pshtEjercicio, string pstrLetra, string pstrDni, ref short pshtError, ref short pshtCode, ref string pstrTabla, ref string pstrAccion);

        [OperationContract(Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF042", ReplyAction = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF042Response")]
        [FaultContract(typeof(ExceptionFault), Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF042ExceptionFaultFault", Name = "ExceptionFault")]
        [FaultContract(typeof(ValidationFault), Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF042ValidationFaultFault", Name = "ValidationFault", Namespace = "http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        void fXHAPF042(string pstrOpcion, short pintEjercicio, string pstrDnis, short pshtMotivo, string pstrUsuario, string pstrOrigen, ref string pstrError, ref short pshtCode, ref string pstrTabla, ref string pstrAccion, ref string pstrSalida, ref string pstrXml);

        [OperationContract(Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF048", ReplyAction = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF048Response")]
        [FaultContract(typeof(ValidationFault), Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF048ValidationFaultFault", Name = "ValidationFault", Namespace = "http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [FaultContract(typeof(ExceptionFault), Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF048ExceptionFaultFault", Name = "ExceptionFault")]
        void fXHAPF048(string pstrOpcion, short pintNumPuesto, ref string pstrError, ref string pstrTipoAcceso, ref short pintCode, ref string pstrTabla, ref string pstrAccion);

        [OperationContract(Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF051", ReplyAction = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF051Response")]
        [FaultContract(typeof(ValidationFault), Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF051ValidationFaultFault", Name = "ValidationFault", Namespace = "http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [FaultContract(typeof(ExceptionFault), Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF051ExceptionFaultFault", Name = "ExceptionFault")]
        void fXHAPF051(short pintEjercicio, string pstrLetNifFam, string pstrCodDniFam, string pstrEstadoCivil, ref string pstrError, ref short pintCode, ref string pstrTabla, ref string pstrAccion, ref string pstrDniDe, ref string pstrTipDecDe, ref string pstrCambioDe, ref string pstrDniCo, ref string pstrTipDecCo, ref string pstrCambioCo);

        [OperationContract(Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF055", ReplyAction = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF055Response")]
        [FaultContract(typeof(ValidationFault), Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF055ValidationFaultFault", Name = "ValidationFault", Namespace = "http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [FaultContract(typeof(ExceptionFault), Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHAPF055ExceptionFaultFault", Name = "ExceptionFault")]
        void fXHAPF055(string pstrOpcion, short pintEjercicio, string pstrLetNifTi, string pstrCodDniTi, string pstrLetNifCo, string pstrCodDniCo, string pstrIdioma, ref string pstrError, ref short pshtCode, ref string pstrTabla, ref string pstrAccion, ref string pstrXml);

        [OperationContract(Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHFPT005", ReplyAction = "http://mellarix.es/WHAPF000/IWHAPF000/fXHFPT005Response")]
        [FaultContract(typeof(ExceptionFault), Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHFPT005ExceptionFaultFault", Name = "ExceptionFault")]
        [FaultContract(typeof(ValidationFault), Action = "http://mellarix.es/WHAPF000/IWHAPF000/fXHFPT005ValidationFaultFault", Name = "ValidationFault", Namespace = "http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        void fXHFPT005(string pstrCadena, ref string pstrError, ref string pstrXml);

        [OperationContract(Action = "http://mellarix.es/WHAPF000/IWHAPF000/fPHAPF005", ReplyAction = "http://mellarix.es/WHAPF000/IWHAPF000/fPHAPF005Response")]
        [FaultContract(typeof(ExceptionFault), Action = "http://mellarix.es/WHAPF000/IWHAPF000/fPHAPF005ExceptionFaultFault", Name = "ExceptionFault")]
        [FaultContract(typeof(ValidationFault), Action = "http://mellarix.es/WHAPF000/IWHAPF000/fPHAPF005ValidationFaultFault", Name = "ValidationFault", Namespace = "http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        void fPHAPF005(string pstrCampo, ref string pstrResultado, ref int pintCodError, ref string pstrError);


        [OperationContract(Action = "http://mellarix.es/WHAPF000/IWHAPF000/fPHAPF058", ReplyAction = "http://mellarix.es/WHAPF000/IWHAPF000/fPHAPF058Response")]
        [FaultContract(typeof(Whapf000SinDatosException), Action = "http://mellarix.es/WHAPF000/IWHAPF000/fPHAPF058Whapf000SinDatosExceptionFault", Name = "Whapf000SinDatosException")]
        [FaultContract(typeof(Whapf000Db2Exception), Action = "http://mellarix.es/WHAPF000/IWHAPF000/fPHAPF058Whapf000Db2ExceptionFault", Name = "Whapf000Db2Exception")]
        [FaultContract(typeof(ValidationFault), Action = "http://mellarix.es/WHAPF000/IWHAPF000/fPHAPF058ValidationFaultFault", Name = "ValidationFault", Namespace = "http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [FaultContract(typeof(FaultException), Action = "http://mellarix.es/WHAPF000/IWHAPF000/fPHAPF058FaultExceptionFault", Name = "FaultException", Namespace = "http://schemas.datacontract.org/2004/07/System.ServiceModel")]
        Whapf000SalidaModelo8 fPHAPF058(string nif, string idioma, short ejercicio);
    }
}
