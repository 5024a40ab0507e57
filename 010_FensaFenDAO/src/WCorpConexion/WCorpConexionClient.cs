namespace FensaFen.DAO.WCorpConexion {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class WCorpConexionClient : System.ServiceModel.ClientBase<FensaFen.DAO.WCorpConexion.IWCorpConexion>, FensaFen.DAO.WCorpConexion.IWCorpConexion {
        
        public WCorpConexionClient() {
        }
        
        public WCorpConexionClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WCorpConexionClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WCorpConexionClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WCorpConexionClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string fStrLeerCadenaConexion(string pstrEntrada) {
            return base.Channel.fStrLeerCadenaConexion(pstrEntrada);
        }
    }
}
