/*
 * Passes Patrimonio folder-number calls unchanged to a new ThfptcarRepository on each call,
 * forwarding the entry type, and returns its result.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace FensaFen.DAO
{
    /// <summary>
    /// Operativa de los números de carpeta de Patrimonio (THFPTCAR).
    /// </summary>
    public class HAPFThfptcarOp
    {
        public Collection<Dictionary<string, object>> ObtenerNumeroCarpetas(string pTipoEntrada)
        {
            return new ThfptcarRepository().ObtenerNumeroCarpetas(pTipoEntrada);
        }

        /// <summary>
        /// Takes the same arguments as the Renta version, plus the entry type at the end.
        /// </summary>
        public bool ActualizarCarpetaImagen(bool pInsertar, string pFecha, int pPueTra, string pNumCarpeta, string pImagen, string pTipoEntrada)
        {
            return new ThfptcarRepository().ActualizarCarpetaImagen(pInsertar, pFecha, pPueTra, pNumCarpeta, pImagen, pTipoEntrada);
        }
    }
}
