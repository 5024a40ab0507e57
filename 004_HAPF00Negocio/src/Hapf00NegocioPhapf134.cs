using System.ComponentModel.DataAnnotations;
using FensaFen.Negocio;

namespace HAPF00.Negocio
{
    /// <summary>
    /// All members are auto-properties with no initialisation. Strings and Fichero start null and
    /// NumSec starts at zero.
    /// </summary>
    public class Hapf00NegocioPhapf134
    {
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public Hapf00NegocioPhapf134()
        {
      
        }
        /// <summary>
        /// Obtienes/ establece el nombre del fichero
        /// </summary>
        public string NombreFichero
        {
            get;
            set;
        }
        /// <summary>
        /// Obtienes/ establece si es &quot;Es Firma&quot;
        /// </summary>
        public string EsFirma
        {
            get;
            set;
        }
        /// <summary>
        /// Obtienes/ establece la descripción
        /// </summary>
        public string EsFirmaDesc
        {
            get;
            set;
        }
        /// <summary>
        /// Obtienes/ establece la descripción del segmento de documentos de petición
        /// </summary>
        public string Descripcion
        {
            get;
            set;
        }
        /// <summary>
        /// Obtienes/ establece el número de documentos de petición
        /// </summary>
        public short NumSec
        {
            get;
            set;
        }
        /// <summary>
        /// Obtienes/ establece los datos binarios que contiene el documento
        /// </summary>
        public byte[] Fichero
        {
            // The array reference is stored as given, so later changes to the caller's array show
            // through.
            get;
            set;
        }


    }
}
