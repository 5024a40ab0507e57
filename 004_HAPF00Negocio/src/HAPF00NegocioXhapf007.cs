using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace HAPF00.Negocio
{
    /// <summary>
    /// Clase que representa a la tabla de avisos de HAP (HAPF00FCH_PROTOTIPO/FUENTE/tablas/hapf007.sql)
    /// </summary>
    [DataContractAttribute]
    public class HAPF00NegocioXhapf007
    {
        /// <summary>
        /// The DataContract attribute is present, but no member is marked DataMember.
        /// </summary>
        private short numMot;
        private short numLin;
        private string textoC;
        private string textoE;

        public HAPF00NegocioXhapf007()
        {
            // Line and reason numbers start at zero and both texts start empty.
            numMot = 0;
            numLin = 0;
            textoC = string.Empty;
            textoE = string.Empty;
        }

        /// <summary>
        /// Obtiene/establece el el número de motivo
        /// </summary>
        public short NumMot
        {
            get { return numMot; }
            set { numMot = value; }
        }
        /// <summary>
        /// Obtiene/establece el el número de línea
        /// </summary>
        public short NumLin
        {
            get { return numLin; }
            set { numLin = value; }
        }
        /// <summary>
        /// Obtiene/establece el el texto en catalán
        /// </summary>
        public string TextoC
        {
            get { return textoC; }
            set { textoC = value; }
        }
        /// <summary>
        /// Obtiene/establece el el texto en inglés
        /// </summary>
        public string TextoE
        {
            get { return textoE; }
            set { textoE = value; }
        }
    }//class
}//namespace
