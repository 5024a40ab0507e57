namespace HAPF00.Utilidades.WHAPF009_IPresentacion {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tributos.example/WHAPFI009", ConfigurationName="WHAPF009_IPresentacion.IWHAPFI009")]
    public interface IWHAPFI009 {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tributos.example/WHAPFI009/IWHAPFI009/CalculoExtemporaneas", ReplyAction="http://tributos.example/WHAPFI009/IWHAPFI009/CalculoExtemporaneasResponse")]
        CalculoExtemporaneasResponse CalculoExtemporaneas(CalculoExtemporaneasRequest request);
    }
}
