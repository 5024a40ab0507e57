using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace HAPF00.Negocio
{
    /// <summary>
    /// This is a name and value pair, both defaulting to empty strings.
    /// </summary>
    [DataContractAttribute]
    public class Hapf00FiltroCuidadoresConvividores
    {
        private string campo;
        private string valor;
        /// <summary>
        /// Constructor por defecto para que inicializa los datos
        /// </summary>
        public Hapf00FiltroCuidadoresConvividores()
        {
            campo = string.Empty;
            valor = string.Empty;
        }

        /// <summary>
        /// Both values are stored unchecked. Either may be null.
        /// </summary>
        public Hapf00FiltroCuidadoresConvividores(string pCampo, string pValor)
        {
            campo = pCampo;
            valor = pValor;

        }

        /// <summary>
        /// Obtienes/establece el nombre del campo
        /// </summary>
        [DataMemberAttribute]
        public string Campo
        {
            get { return campo; }
            set { campo = value; }
        }
        /// <summary>
        /// Valor del campo
        /// </summary>
        [DataMemberAttribute]
        public string Valor
        {
            get { return valor; }
            set { valor = value; }
        }

    }//class
}//namespace
