/*
 * Defines a WCF data contract for a fault that carries an error number and its text, serialized
 * under the name ExceptionFault.
 */
namespace FensaFen.DAO.WCorpConexion {
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ExceptionFault", Namespace="http://corp.example/WCorpConexion")]
    public class ExceptionFault {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int intError { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strError { get; set; }
    }
}
