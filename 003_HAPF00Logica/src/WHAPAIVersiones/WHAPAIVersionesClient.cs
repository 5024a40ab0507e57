namespace HAPF00.Logica.WHAPAIVersiones {
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using System.Threading.Tasks;
    using System.CodeDom.Compiler;

    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
    public partial class ValidationFault {
    }

    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ExceptionFault", Namespace="http://services.example/WHAPAIVersiones")]
    public partial class ExceptionFault {
    }

    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="Modelo", Namespace="http://services.example/WHAPAIVersiones")]
    public partial class Modelo {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class WHAPAIVersionesClient : ClientBase<IWHAPAIVersiones>, IWHAPAIVersiones {

        public WHAPAIVersionesClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        public string getLastVersion(string codAplicacion) {
            return base.Channel.getLastVersion(codAplicacion);
        }

        public Task<string> getLastVersionAsync(string codAplicacion) {
            return base.Channel.getLastVersionAsync(codAplicacion);
        }

        public Modelo[] getModeloVersion(string codModelo) {
            return base.Channel.getModeloVersion(codModelo);
        }

        public Task<Modelo[]> getModeloVersionAsync(string codModelo) {
            return base.Channel.getModeloVersionAsync(codModelo);
        }

        public string getUrlActualizador(string codAplicacion) {
            return base.Channel.getUrlActualizador(codAplicacion);
        }

        public Task<string> getUrlActualizadorAsync(string codAplicacion) {
            return base.Channel.getUrlActualizadorAsync(codAplicacion);
        }
    }
}
