namespace HAPF00.Utilidades.WHAPF000 {
    #region Clases
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class WHAPF000Client : System.ServiceModel.ClientBase<IWHAPF000>, IWHAPF000 {
        
        public WHAPF000Client() {
        }
        
        public WHAPF000Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WHAPF000Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WHAPF000Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WHAPF000Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        

        public void fXHAPF002(string pstrCadena, ref string pstrError, ref string pstrXml) {
            base.Channel.fXHAPF002(pstrCadena, ref pstrError, ref pstrXml);
        }
        
        public void fXHAPF003(string pstrCadena, ref int pintError) {
            base.Channel.fXHAPF003(pstrCadena, ref pintError);
        }
        
        public void fXHAPF007(ref int pintError, ref string pstrXml) {
            base.Channel.fXHAPF007(ref pintError, ref pstrXml);
        }
        
        public void fXHAPF008(string pstrCarpeta, short pintNumdeclaracion, ref short pintStatus, ref string pstrTexto, ref string pstrError, ref short pintCode, ref string pstrTabla, ref string pstrAccion) {
            base.Channel.fXHAPF008(pstrCarpeta, pintNumdeclaracion, ref pintStatus, ref pstrTexto, ref pstrError, ref pintCode, ref pstrTabla, ref pstrAccion);
        }
        
        public void fXHAPF012(string pstrLetra, string pstrDNI, short pintEjercicio, ref int pintError, ref string pstrMensaje) {
            base.Channel.fXHAPF012(pstrLetra, pstrDNI, pintEjercicio, ref pintError, ref pstrMensaje);
        }
        
        public void fXHAPF014(string pOpcion, string pCarpeta, short pDeclaracion, string pDestino, string pIidioma, string pPropuesta, string pMovil, string pPagosFrac, string pDirIP, short pTipoOrigen, short pCodOde, ref short pEntidad, ref short pSucursal, ref string pDigCtr, ref long pCta, ref string pStatusCta, ref string pPagFracS, ref string pDestinoS, ref string pIdiomaS, ref string pPropuestaS, ref string pMovilS, ref long pResult, ref int pintError, ref string pstrMensaje) {
            base.Channel.fXHAPF014(pOpcion, pCarpeta, pDeclaracion, pDestino, pIidioma, pPropuesta, pMovil, pPagosFrac, pDirIP, pTipoOrigen, pCodOde, ref pEntidad, ref pSucursal, ref pDigCtr, ref pCta, ref pStatusCta, ref pPagFracS, ref pDestinoS, ref pIdiomaS, ref pPropuestaS, ref pMovilS, ref pResult, ref pintError, ref pstrMensaje);
        }
        
        public void fXHAPF014IBAN(string pOpcion, string pCarpeta, short pDeclaracion, string pDestino, string pIidioma, string pPropuesta, string pMovil, string pPagosFrac, string pDirIP, short pTipoOrigen, short pCodOde, ref string pPagFracS, ref string pDestinoS, ref string pIdiomaS, ref string pPropuestaS, ref string pMovilS, ref string pIbanS, ref long pResult, ref int pintError, ref string pstrMensaje) {
            base.Channel.fXHAPF014IBAN(pOpcion, pCarpeta, pDeclaracion, pDestino, pIidioma, pPropuesta, pMovil, pPagosFrac, pDirIP, pTipoOrigen, pCodOde, ref pPagFracS, ref pDestinoS, ref pIdiomaS, ref pPropuestaS, ref pMovilS, ref pIbanS, ref pResult, ref pintError, ref pstrMensaje);
        }
        
        public void fXHAPF019(string pLetra, string pDni, string pDigCtr, short pEjercicio, ref System.DateTime pFecha, ref long pResult, ref short pTipo, ref short pAutoliquidacion, ref long pCarpeta, ref short pDeclaracion, ref short pNumPersona, ref string pCodRetorno, ref int pintError, ref string pstrMensaje) {
            base.Channel.fXHAPF019(pLetra, pDni, pDigCtr, pEjercicio, ref pFecha, ref pResult, ref pTipo, ref pAutoliquidacion, ref pCarpeta, ref pDeclaracion, ref pNumPersona, ref pCodRetorno, ref pintError, ref pstrMensaje);
        }
        
        public void fXHAPF032(string pOpcion, string pletNif, string pCodNif, string pTipCon, ref short pCodEntidad, ref short pStaAcce, ref string pNomBsg, ref string pError, ref short pCodigoError, ref string pTabla, ref string pAccion, ref string pPrecrea, ref string pstrXml) {
            base.Channel.fXHAPF032(pOpcion, pletNif, pCodNif, pTipCon, ref pCodEntidad, ref pStaAcce, ref pNomBsg, ref pError, ref pCodigoError, ref pTabla, ref pAccion, ref pPrecrea, ref pstrXml);
        }
        
        public void fXHAPF033(string pOpcion, short pEjercicio, string pProceso, string pFechaBaja, ref string pError, ref short pCodigoError, ref string pTabla, ref string pAccion, ref string pstrXml) {
            base.Channel.fXHAPF033(pOpcion, pEjercicio, pProceso, pFechaBaja, ref pError, ref pCodigoError, ref pTabla, ref pAccion, ref pstrXml);
        }
        
        public void fXHAPF040(string pOpcion, short pEjercicio, string pLetra, string pDni, string pDigCtr, string pTipoOrigen, ref int pintError, ref string pstrMensaje) {
            base.Channel.fXHAPF040(pOpcion, pEjercicio, pLetra, pDni, pDigCtr, pTipoOrigen, ref pintError, ref pstrMensaje);
        }
        
        public void fXHAPF041(string pstrOpcion, short pshtEjercicio, string pstrLetra, string pstrDni, ref short pshtError, ref short pshtCode, ref string pstrTabla, ref string pstrAccion) {
            base.Channel.fXHAPF041(pstrOpcion, pshtEjercicio, pstrLetra, pstrDni, ref pshtError, ref pshtCode, ref pstrTabla, ref pstrAccion);
        }
        
        public void fXHAPF042(string pstrOpcion, short pintEjercicio, string pstrDnis, short pshtMotivo, string pstrUsuario, string pstrOrigen, ref string pstrError, ref short pshtCode, ref string pstrTabla, ref string pstrAccion, ref string pstrSalida, ref string pstrXml) {
            base.Channel.fXHAPF042(pstrOpcion, pintEjercicio, pstrDnis, pshtMotivo, pstrUsuario, pstrOrigen, ref pstrError, ref pshtCode, ref pstrTabla, ref pstrAccion, ref pstrSalida, ref pstrXml);
        }
        
        public void fXHAPF048(string pstrOpcion, short pintNumPuesto, ref string pstrError, ref string pstrTipoAcceso, ref short pintCode, ref string pstrTabla, ref string pstrAccion) {
            base.Channel.fXHAPF048(pstrOpcion, pintNumPuesto, ref pstrError, ref pstrTipoAcceso, ref pintCode, ref pstrTabla, ref pstrAccion); 
        }
        
        public void fXHAPF051(short pintEjercicio, string pstrLetNifFam, string pstrCodDniFam, string pstrEstadoCivil, ref string pstrError, ref short pintCode, ref string pstrTabla, ref string pstrAccion, ref string pstrDniDe, ref string pstrTipDecDe, ref string pstrCambioDe, ref string pstrDniCo, ref string pstrTipDecCo, ref string pstrCambioCo) {
            base.Channel.fXHAPF051(pintEjercicio, pstrLetNifFam, pstrCodDniFam, pstrEstadoCivil, ref pstrError, ref pintCode, ref pstrTabla, ref pstrAccion, ref pstrDniDe, ref pstrTipDecDe, ref pstrCambioDe, ref pstrDniCo, ref pstrTipDecCo, ref pstrCambioCo);
        }
        
        public void fXHAPF055(string pstrOpcion, short pintEjercicio, string pstrLetNifTi, string pstrCodDniTi, string pstrLetNifCo, string pstrCodDniCo, string pstrIdioma, ref string pstrError, ref short pshtCode, ref string pstrTabla, ref string pstrAccion, ref string pstrXml) {
            base.Channel.fXHAPF055(pstrOpcion, pintEjercicio, pstrLetNifTi, pstrCodDniTi, pstrLetNifCo, pstrCodDniCo, pstrIdioma, ref pstrError, ref pshtCode, ref pstrTabla, ref pstrAccion, ref pstrXml);
        }

        public void fXHFPT005(string pstrCadena, ref string pstrError, ref string pstrXml) {
            base.Channel.fXHFPT005(pstrCadena, ref pstrError, ref pstrXml);
        }

        public void fPHAPF005(string pstrCampo, ref string pstrResultado, ref int pintCodError, ref string pstrError)
        {
            base.Channel.fPHAPF005(pstrCampo, ref pstrResultado, ref pintCodError, ref pstrError);
        }

        public Whapf000SalidaModelo8 fPHAPF058(string nif, string idioma, short ejercicio)
        {
            return base.Channel.fPHAPF058(nif, idioma, ejercicio);
        }
    }

    #endregion Clases
}
