namespace HAPF00.Presentacion.WHAPFI009 {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void CalculoExtemporaneasCompletedEventHandler(object sender, CalculoExtemporaneasCompletedEventArgs e);
}
