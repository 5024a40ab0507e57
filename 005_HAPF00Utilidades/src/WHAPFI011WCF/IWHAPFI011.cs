namespace HAPF00.Utilidades.WHAPFI011WCF {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://mellarix.example/WHAPFI011", ConfigurationName="WHAPFI011WCF.IWHAPFI011")]
    public interface IWHAPFI011 {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://mellarix.example/WHAPFI011/IWHAPFI011/AdjuntarDocumentoEC", ReplyAction="http://mellarix.example/WHAPFI011/IWHAPFI011/AdjuntarDocumentoECResponse")]
        void AdjuntarDocumentoEC(string opcion, string ejercicio, string idioma, short origen, short puesto, int codSede, int codConexion, string rv, string numCar, short numPer, string letNif, string codDni, string codCtr, string apeNom, string hojaFirmas, int annoRegi, int numeRegi, string tecnicoUsuario, string dniNifAutorizado, HAPF00.Utilidades.WHAPFI011WCF.Declarantes[] declarantes, string nombreFichero, byte[] fichero, ref int resultado, ref string descripcionError, ref string registros);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://mellarix.example/WHAPFI011/IWHAPFI011/ConsultarDocAdjuntaEC", ReplyAction="http://mellarix.example/WHAPFI011/IWHAPFI011/ConsultarDocAdjuntaECResponse")]
        void ConsultarDocAdjuntaEC(string opcion, string ejercicio, string idioma, short origen, short puesto, int codSede, int codConexion, string rv, string numCar, short numPer, string letNif, string codDni, string codCtr, int annoRegi, int numeRegi, string tecnicoUsuario, string dniNifAutorizado, HAPF00.Utilidades.WHAPFI011WCF.Declarantes[] declarantes, ref int resultado, ref string descripcionError, ref string registros);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://mellarix.example/WHAPFI011/IWHAPFI011/VisualizarDocumentoEC", ReplyAction="http://mellarix.example/WHAPFI011/IWHAPFI011/VisualizarDocumentoECResponse")]
        void VisualizarDocumentoEC(string opcion, string ejercicio, string idioma, short origen, short puesto, int codSede, int codConexion, string rv, string numCar, short numDec, short numSec, string letNif, string codDni, string codCtr, int annoRegi, int numRegi, string tecnicoUsuario, string dniNifAutorizado, HAPF00.Utilidades.WHAPFI011WCF.Declarantes[] declarantes, ref int resultado, ref string descripcionError, ref string nombreFichero, ref byte[] fichero);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://mellarix.example/WHAPFI011/IWHAPFI011/BorrarDocumentoEC", ReplyAction="http://mellarix.example/WHAPFI011/IWHAPFI011/BorrarDocumentoECResponse")]
        void BorrarDocumentoEC(string opcion, string ejercicio, string idioma, short origen, short puesto, int codSede, int codConexion, string nifSede, string rv, string numCar, short numDec, short numSec, string letNif, string codDni, string codCtr, string impuesto, int annoRegi, int numRegi, string tecnicoUsuario, string dniNifAutorizado, HAPF00.Utilidades.WHAPFI011WCF.Declarantes[] declarantes, ref int resultado, ref string descripcionError, ref string registros);
    }
}
