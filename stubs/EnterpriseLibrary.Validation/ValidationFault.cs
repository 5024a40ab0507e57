// Stand-in for Microsoft Enterprise Library's Validation Application Block WCF integration
// (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF), which no package serves:
// the fault detail the services send when a request fails validation. The callers only read
// Details (Key, Message) from a caught FaultException<ValidationFault>.
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF
{
    [DataContract(Namespace = "http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
    public class ValidationFault
    {
        public ValidationFault()
        {
            Details = new Collection<ValidationDetail>();
        }

        [DataMember]
        public Collection<ValidationDetail> Details { get; set; }
    }

    [DataContract(Namespace = "http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
    public class ValidationDetail
    {
        [DataMember]
        public string Key { get; set; }

        [DataMember]
        public string Message { get; set; }
    }
}
