namespace FensaFen.DAO.WHAPF000 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tributos.example/WHAPF000", ConfigurationName="WHAPF000.IWHAPF000")]
    public interface IWHAPF000 {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF002", ReplyAction="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF002Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(FensaFen.DAO.WHAPF000.ExceptionFault), Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF002ExceptionFaultFault", Name="ExceptionFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault), Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF002ValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        void fXHAPF002(string pstrCadena, ref string pstrError, ref string pstrXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF003", ReplyAction="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF003Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault), Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF003ValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(FensaFen.DAO.WHAPF000.ExceptionFault), Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF003ExceptionFaultFault", Name="ExceptionFault")]
        void fXHAPF003(string pstrCadena, ref int pintError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF007", ReplyAction="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF007Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(FensaFen.DAO.WHAPF000.ExceptionFault), Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF007ExceptionFaultFault", Name="ExceptionFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault), Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF007ValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        void fXHAPF007(ref int pintError, ref string pstrXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF008", ReplyAction="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF008Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault), Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF008ValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(FensaFen.DAO.WHAPF000.ExceptionFault), Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF008ExceptionFaultFault", Name="ExceptionFault")]
        void fXHAPF008(string pstrCarpeta, short pintNumdeclaracion, ref short pintStatus, ref string pstrTexto, ref string pstrError, ref short pintCode, ref string pstrTabla, ref string pstrAccion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF012", ReplyAction="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF012Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault), Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF012ValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(FensaFen.DAO.WHAPF000.ExceptionFault), Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF012ExceptionFaultFault", Name="ExceptionFault")]
        void fXHAPF012(string pstrLetra, string pstrDNI, short pintEjercicio, ref int pintError, ref string pstrMensaje);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF014", ReplyAction="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF014Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault), Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF014ValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(FensaFen.DAO.WHAPF000.ExceptionFault), Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF014ExceptionFaultFault", Name="ExceptionFault")]
        void fXHAPF014(string pOpcion, string pCarpeta, short pDeclaracion, string pDestino, string pIidioma, string pPropuesta, string pMovil, string pPagosFrac, string pDirIP, short pTipoOrigen, short pCodOde, ref short pEntidad, ref short pSucursal, ref string pDigCtr, ref long pCta, ref string pStatusCta, ref string pPagFracS, ref string pDestinoS, ref string pIdiomaS, ref string pPropuestaS, ref string pMovilS, ref long pResult, ref int pintError, ref string pstrMensaje);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF014IBAN", ReplyAction="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF014IBANResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FensaFen.DAO.WHAPF000.ExceptionFault), Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF014IBANExceptionFaultFault", Name="ExceptionFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault), Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF014IBANValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        void fXHAPF014IBAN(string pOpcion, string pCarpeta, short pDeclaracion, string pDestino, string pIidioma, string pPropuesta, string pMovil, string pPagosFrac, string pDirIP, short pTipoOrigen, short pCodOde, ref string pPagFracS, ref string pDestinoS, ref string pIdiomaS, ref string pPropuestaS, ref string pMovilS, ref string pIbanS, ref long pResult, ref int pintError, ref string pstrMensaje);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF019", ReplyAction="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF019Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault), Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF019ValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(FensaFen.DAO.WHAPF000.ExceptionFault), Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF019ExceptionFaultFault", Name="ExceptionFault")]
        void fXHAPF019(string pLetra, string pDni, string pDigCtr, short pEjercicio, ref System.DateTime pFecha, ref long pResult, ref short pTipo, ref short pAutoliquidacion, ref long pCarpeta, ref short pDeclaracion, ref short pNumPersona, ref string pCodRetorno, ref int pintError, ref string pstrMensaje);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF032", ReplyAction="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF032Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault), Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF032ValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(FensaFen.DAO.WHAPF000.ExceptionFault), Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF032ExceptionFaultFault", Name="ExceptionFault")]
        void fXHAPF032(string pOpcion, string pletNif, string pCodNif, string pTipCon, ref short pCodEntidad, ref short pStaAcce, ref string pNomBsg, ref string pError, ref short pCodigoError, ref string pTabla, ref string pAccion, ref string pPrecrea, ref string pstrXml);

        [System.ServiceModel.OperationContractAttribute(Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF033", ReplyAction="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF033Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault), Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF033ValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(FensaFen.DAO.WHAPF000.ExceptionFault), Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF033ExceptionFaultFault", Name="ExceptionFault")]
        void fXHAPF033(string pOpcion, short pEjercicio, string pProceso, string pFechaBaja, ref string pError, ref short pCodigoError, ref string pTabla, ref string pAccion, ref string pstrXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF040", ReplyAction="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF040Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault), Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF040ValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(FensaFen.DAO.WHAPF000.ExceptionFault), Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF040ExceptionFaultFault", Name="ExceptionFault")]
        void fXHAPF040(string pOpcion, short pEjercicio, string pLetra, string pDni, string pDigCtr, string pTipoOrigen, ref int pintError, ref string pstrMensaje);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF041", ReplyAction="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF041Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault), Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF041ValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(FensaFen.DAO.WHAPF000.ExceptionFault), Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF041ExceptionFaultFault", Name="ExceptionFault")]
        void fXHAPF041(string pstrOpcion, short pshtEjercicio, string pstrLetra, string pstrDni, ref short pshtError, ref short pshtCode, ref string pstrTabla, ref string pstrAccion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF042", ReplyAction="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF042Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(FensaFen.DAO.WHAPF000.ExceptionFault), Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF042ExceptionFaultFault", Name="ExceptionFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault), Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF042ValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        void fXHAPF042(string pstrOpcion, short pintEjercicio, string pstrDnis, short pshtMotivo, string pstrUsuario, string pstrOrigen, ref string pstrError, ref short pshtCode, ref string pstrTabla, ref string pstrAccion, ref string pstrSalida, ref string pstrXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF048", ReplyAction="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF048Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault), Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF048ValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(FensaFen.DAO.WHAPF000.ExceptionFault), Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF048ExceptionFaultFault", Name="ExceptionFault")]
        void fXHAPF048(string pstrOpcion, short pintNumPuesto, ref string pstrError, ref string pstrTipoAcceso, ref short pintCode, ref string pstrTabla, ref string pstrAccion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF051", ReplyAction="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF051Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault), Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF051ValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(FensaFen.DAO.WHAPF000.ExceptionFault), Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF051ExceptionFaultFault", Name="ExceptionFault")]
        void fXHAPF051(short pintEjercicio, string pstrLetNifFam, string pstrCodDniFam, string pstrEstadoCivil, ref string pstrError, ref short pintCode, ref string pstrTabla, ref string pstrAccion, ref string pstrDniDe, ref string pstrTipDecDe, ref string pstrCambioDe, ref string pstrDniCo, ref string pstrTipDecCo, ref string pstrCambioCo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF055", ReplyAction="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF055Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault), Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF055ValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(FensaFen.DAO.WHAPF000.ExceptionFault), Action="http://tributos.example/WHAPF000/IWHAPF000/fXHAPF055ExceptionFaultFault", Name="ExceptionFault")]
        void fXHAPF055(string pstrOpcion, short pintEjercicio, string pstrLetNifTi, string pstrCodDniTi, string pstrLetNifCo, string pstrCodDniCo, string pstrIdioma, ref string pstrError, ref short pshtCode, ref string pstrTabla, ref string pstrAccion, ref string pstrXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tributos.example/WHAPF000/IWHAPF000/fXHFPT005", ReplyAction="http://tributos.example/WHAPF000/IWHAPF000/fXHFPT005Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(FensaFen.DAO.WHAPF000.ExceptionFault), Action="http://tributos.example/WHAPF000/IWHAPF000/fXHFPT005ExceptionFaultFault", Name="ExceptionFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault), Action="http://tributos.example/WHAPF000/IWHAPF000/fXHFPT005ValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        void fXHFPT005(string pstrCadena, ref string pstrError, ref string pstrXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tributos.example/WHAPF000/IWHAPF000/fPHAPF005", ReplyAction="http://tributos.example/WHAPF000/IWHAPF000/fPHAPF005Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(FensaFen.DAO.WHAPF000.ExceptionFault), Action="http://tributos.example/WHAPF000/IWHAPF000/fPHAPF005ExceptionFaultFault", Name="ExceptionFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault), Action="http://tributos.example/WHAPF000/IWHAPF000/fPHAPF005ValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        void fPHAPF005(string pstrCampo, ref string pstrResultado, ref int pintCodError, ref string pstrError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tributos.example/WHAPF000/IWHAPF000/fPHAPF058", ReplyAction="http://tributos.example/WHAPF000/IWHAPF000/fPHAPF058Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault), Action="http://tributos.example/WHAPF000/IWHAPF000/fPHAPF058ValidationFaultFault", Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        FensaFen.DAO.WHAPF000.Whapf000SalidaModelo8 fPHAPF058(string nif, string idioma, short ejercicio);
    }
}

namespace FensaFen.DAO.WHAPF000 {
    [System.Runtime.Serialization.DataContractAttribute(Name="ExceptionFault", Namespace="http://tributos.example/WHAPF000")]
    public class ExceptionFault {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="Whapf000SalidaModelo8", Namespace="http://tributos.example/WHAPF000")]
    public class Whapf000SalidaModelo8 {
    }
}
