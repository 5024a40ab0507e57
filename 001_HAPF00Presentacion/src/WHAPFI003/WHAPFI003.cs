namespace HAPF00.Presentacion.WHAPFI003 {
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void RealizarPagoCompletedEventHandler(object sender, RealizarPagoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void RealizarPagoV2CompletedEventHandler(object sender, RealizarPagoV2CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void ConsultarEstadoPagoCompletedEventHandler(object sender, ConsultarEstadoPagoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void ConsultarEstadoPagoV2CompletedEventHandler(object sender, ConsultarEstadoPagoV2CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void GenerarCartaPagoCompletedEventHandler(object sender, GenerarCartaPagoCompletedEventArgs e);

    [ServiceContract(Namespace="http://mellarix.es/WHAPFI003", ConfigurationName="WHAPFI003.IWHAPFI003")]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IWHAPFI003 {
        
        [OperationContract(Action="http://mellarix.es/WHAPFI003/IWHAPFI003/RealizarPago", ReplyAction="http://mellarix.es/WHAPFI003/IWHAPFI003/RealizarPagoResponse")]
        RealizarPagoResponse RealizarPago(RealizarPagoRequest request);
        
        [OperationContract(Action="http://mellarix.es/WHAPFI003/IWHAPFI003/RealizarPagoV2", ReplyAction="http://mellarix.es/WHAPFI003/IWHAPFI003/RealizarPagoV2Response")]
        RealizarPagoV2Response RealizarPagoV2(RealizarPagoV2Request request);
        
        [OperationContract(Action="http://mellarix.es/WHAPFI003/IWHAPFI003/ConsultarEstadoPago", ReplyAction="http://mellarix.es/WHAPFI003/IWHAPFI003/ConsultarEstadoPagoResponse")]
        ConsultarEstadoPagoResponse ConsultarEstadoPago(ConsultarEstadoPagoRequest request);
        
        [OperationContract(Action="http://mellarix.es/WHAPFI003/IWHAPFI003/ConsultarEstadoPagoV2", ReplyAction="http://mellarix.es/WHAPFI003/IWHAPFI003/ConsultarEstadoPagoV2Response")]
        ConsultarEstadoPagoV2Response ConsultarEstadoPagoV2(ConsultarEstadoPagoV2Request request);
        
        [OperationContract(Action="http://mellarix.es/WHAPFI003/IWHAPFI003/GenerarCartaPago", ReplyAction="http://mellarix.es/WHAPFI003/IWHAPFI003/GenerarCartaPagoResponse")]
        GenerarCartaPagoResponse GenerarCartaPago(GenerarCartaPagoRequest request);
    }
}
