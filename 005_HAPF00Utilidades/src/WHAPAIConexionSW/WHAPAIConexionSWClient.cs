namespace HAPF00.Utilidades.WHAPAIConexionSW {
    #region Clases
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class WHAPAIConexionSWClient : System.ServiceModel.ClientBase<IWHAPAIConexionSW>, IWHAPAIConexionSW {
        
        public WHAPAIConexionSWClient() {
        }
        
        public WHAPAIConexionSWClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WHAPAIConexionSWClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WHAPAIConexionSWClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WHAPAIConexionSWClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        

        public bool EsPosibleUsarServiciosWeb() {
            return base.Channel.EsPosibleUsarServiciosWeb();
        }
    }
    #endregion
}
