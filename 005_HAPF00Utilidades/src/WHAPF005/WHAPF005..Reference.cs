namespace HAPF00.Utilidades.WHAPF005 {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class WHAPF005Client : System.ServiceModel.ClientBase<IWHAPF005>, IWHAPF005 {
        
        public WHAPF005Client() {
        }
        
        public WHAPF005Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WHAPF005Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WHAPF005Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WHAPF005Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void AntecedentesV2(string pEjercicio, string pIdioma, string pOrigen, string pPuesto, string pIp, string pRv, string pTecnicoUsuario, string pValidarFecNac, string pDniNifAutorizado, decimal pCodigoSede, decimal pCodigoConexion, int pTecnicoCodSede, HAPF00.Utilidades.WHAPF005.Declarantes[] pDeclarantes, ref short pCodError, ref string pTexError, ref string pUsuario1, ref string pFecNacErronea1, ref string pAntecedentes1, ref string pCodigoUsuario1, ref int pCodAplicUsuario1, ref decimal pAutorizado1, ref decimal pcodConexionAutorizador1, ref string pUsuario2, ref string pFecNacErronea2, ref string pAntecedentes2, ref string pCodigoUsuario2, ref int pCodAplicUsuario2, ref decimal pAutorizado2, ref decimal pcodConexionAutorizador2, ref byte[] pPdf) {
            base.Channel.AntecedentesV2(pEjercicio, pIdioma, pOrigen, pPuesto, pIp, pRv, pTecnicoUsuario, pValidarFecNac, pDniNifAutorizado, pCodigoSede, pCodigoConexion, pTecnicoCodSede, pDeclarantes, ref pCodError, ref pTexError, ref pUsuario1, ref pFecNacErronea1, ref pAntecedentes1, ref pCodigoUsuario1, ref pCodAplicUsuario1, ref pAutorizado1, ref pcodConexionAutorizador1, ref pUsuario2, ref pFecNacErronea2, ref pAntecedentes2, ref pCodigoUsuario2, ref pCodAplicUsuario2, ref pAutorizado2, ref pcodConexionAutorizador2, ref pPdf);
        }
        
        public HAPF00.Utilidades.WHAPF005.SalidaInformeAntecedentes fobtenerPDFDatosFiscales(string pImpuesto, string pOpcion, short pEjercicio, short pTipOri, string pIdioma, short pOrigen, short pPuesto, string pUsuario, string pObservaciones, HAPF00.Utilidades.WHAPF005.DeclarantesPdf[] pContribuyentes) {
            return base.Channel.fobtenerPDFDatosFiscales(pImpuesto, pOpcion, pEjercicio, pTipOri, pIdioma, pOrigen, pPuesto, pUsuario, pObservaciones, pContribuyentes);
        }
    }
}
