namespace HAPF00.Utilidades.WHAPFI011WCF
{
    using System.Diagnostics;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class WHAPFI011Client : System.ServiceModel.ClientBase<IWHAPFI011>, IWHAPFI011
    {
        public WHAPFI011Client()
        {
        }

        public WHAPFI011Client(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }

        public WHAPFI011Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public WHAPFI011Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public WHAPFI011Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public void AdjuntarDocumentoEC(string opcion, string ejercicio, string idioma, short origen, short puesto, int codSede, int codConexion, string rv, string numCar, short numPer, string letNif, string codDni, string codCtr, string apeNom, string hojaFirmas, int annoRegi, int numeRegi, string tecnicoUsuario, string dniNifAutorizado, Declarantes[] declarantes, string nombreFichero, byte[] fichero, ref int resultado, ref string descripcionError, ref string registros)
        {
            base.Channel.AdjuntarDocumentoEC(opcion, ejercicio, idioma, origen, puesto, codSede, codConexion, rv, numCar, numPer, letNif, codDni, codCtr, apeNom, hojaFirmas, annoRegi, numeRegi, tecnicoUsuario, dniNifAutorizado, declarantes, nombreFichero, fichero, ref resultado, ref descripcionError, ref registros);
        }
        
        public void ConsultarDocAdjuntaEC(string opcion, string ejercicio, string idioma, short origen, short puesto, int codSede, int codConexion, string rv, string numCar, short numPer, string letNif, string codDni, string codCtr, int annoRegi, int numeRegi, string tecnicoUsuario, string dniNifAutorizado, Declarantes[] declarantes, ref int resultado, ref string descripcionError, ref string registros)
        {
            base.Channel.ConsultarDocAdjuntaEC(opcion, ejercicio, idioma, origen, puesto, codSede, codConexion, rv, numCar, numPer, letNif, codDni, codCtr, annoRegi, numeRegi, tecnicoUsuario, dniNifAutorizado, declarantes, ref resultado, ref descripcionError, ref registros);
        }

        public void VisualizarDocumentoEC(string opcion, string ejercicio, string idioma, short origen, short puesto, int codSede, int codConexion, string rv, string numCar, short numDec, short numSec, string letNif, string codDni, string codCtr, int annoRegi, int numRegi, string tecnicoUsuario, string dniNifAutorizado, HAPF00.Utilidades.WHAPFI011WCF.Declarantes[] declarantes, ref int resultado, ref string descripcionError, ref string nombreFichero, ref byte[] fichero)
        {
            base.Channel.VisualizarDocumentoEC(opcion, ejercicio, idioma, origen, puesto, codSede, codConexion, rv, numCar, numDec, numSec, letNif, codDni, codCtr, annoRegi, numRegi, tecnicoUsuario, dniNifAutorizado, declarantes, ref resultado, ref descripcionError, ref nombreFichero, ref fichero);
        }
        
        public void BorrarDocumentoEC(string opcion, string ejercicio, string idioma, short origen, short puesto, int codSede, int codConexion, string nifSede, string rv, string numCar, short numDec, short numSec, string letNif, string codDni, string codCtr, string impuesto, int annoRegi, int numRegi, string tecnicoUsuario, string dniNifAutorizado, Declarantes[] declarantes, ref int resultado, ref string descripcionError, ref string registros)
        {
            base.Channel.BorrarDocumentoEC(opcion, ejercicio, idioma, origen, puesto, codSede, codConexion, nifSede, rv, numCar, numDec, numSec, letNif, codDni, codCtr, impuesto, annoRegi, numRegi, tecnicoUsuario, dniNifAutorizado, declarantes, ref resultado, ref descripcionError, ref registros);
        }
    }
}
