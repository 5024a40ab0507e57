namespace HAPF00.Utilidades.WHAPFI005WCF
{
    using System.Diagnostics;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class WHAPFI005WCFClient : System.ServiceModel.ClientBase<IWHAPFI005WCF>, IWHAPFI005WCF
    {
        public WHAPFI005WCFClient()
        {
        }

        public WHAPFI005WCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }

        public WHAPFI005WCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public WHAPFI005WCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public WHAPFI005WCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public string AntecedentesV2(string eFicheroXML, ref byte[] ePdf)
        {
            return base.Channel.AntecedentesV2(eFicheroXML, ref ePdf);
        }
        
        public string ListadoEtiquetasV1(string eFicheroXML, ref byte[] datosEtiquetas)
        {
            return base.Channel.ListadoEtiquetasV1(eFicheroXML, ref datosEtiquetas);
        }
        
        public SalidaInformeAntecedentes fObtenerPDFDatosFiscales(string pImpuesto, string pOpcion, short pEjercicio, short pTipOri, string pIdioma, short pOrigen, short pPuesto, string pIp, string pDniNifAutorizador, int pTecnicoCodSede, int pTecnicoCodConexion, string pValidarFechaNacimiento, string pRv, string pObservaciones, Declarantes[] pContribuyentes)
        {
            return base.Channel.fObtenerPDFDatosFiscales(pImpuesto, pOpcion, pEjercicio, pTipOri, pIdioma, pOrigen, pPuesto, pIp, pDniNifAutorizador, pTecnicoCodSede, pTecnicoCodConexion, pValidarFechaNacimiento, pRv, pObservaciones, pContribuyentes);
        }
    }
}
