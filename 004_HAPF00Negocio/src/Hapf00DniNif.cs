using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace HAPF00.Negocio
{
    /// <summary>
    /// Clase que representa a la setencia hfapt1875 (busqueda del dni asociado a un nif de un fichero de hapfpt1203)
    /// </summary>
    [DataContractAttribute]
    public class Hapf00DniNif
    {
        /// <summary>
        /// Under DataContract serialisation, only the members marked DataMember below are
        /// exchanged.
        /// </summary>
        private string letNif;
        private string codDni;
        private string codCtr;
        private string dniNif;

        /// <summary>
        /// Every part starts as an empty string rather than null, so a default instance serialises
        /// with empty members.
        /// </summary>
        public Hapf00DniNif()
        {
            letNif = string.Empty;
            codDni = string.Empty;
            codCtr = string.Empty;
            dniNif = string.Empty;
        }

        /// <summary>
        /// DniNif is stored exactly as given. It is not derived from the other three parts, so a
        /// caller may pass a value that does not match them.
        /// </summary>
        public Hapf00DniNif(string pLetNif, string pCodDni, string pCodCtr, string pDniNif)
        {
            letNif = pLetNif;
            codDni = pCodDni;
            codCtr = pCodCtr;
            dniNif = pDniNif;
        }
 
        /// <summary>
        /// Letra del nif
        /// </summary>
        [DataMemberAttribute]
        public string LetNif
        {
            get { return letNif; }
            set { letNif = value; }
        }
        /// <summary>
        /// Código del dni (solo numerico) sin formato string
        /// </summary>
        [DataMemberAttribute]
        public string CodDni
        {
            get { return codDni; }
            set { codDni = value; }
        }
        /// <summary>
        /// Contraro del dni
        /// </summary>
        [DataMemberAttribute]
        public string CodCtr
        {
            get { return codCtr; }
            set { codCtr = value; }
        }
        /// <summary>
        /// Código del dni/nif unificado en un texto
        /// </summary>
        [DataMemberAttribute]
        public string DniNif
        {
            get { return dniNif; }
            set { dniNif = value; }
        }


    }//class
}//namespace
