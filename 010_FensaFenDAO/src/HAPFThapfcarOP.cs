/*
 * Passes Renta folder-number calls unchanged to a new ThapfcarRepository on each call and returns
 * its result, adding no logic of its own.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace FensaFen.DAO
{
    /// <summary>
    /// Operativa de los números de carpeta de Renta (THAPFCAR).
    /// </summary>
    public class HAPFThapfcarOP
    {
        public Collection<Dictionary<string, object>> ObtenerNumeroCarpetas(string pTipoEntrada)
        {
            return new ThapfcarRepository().ObtenerNumeroCarpetas(pTipoEntrada);
        }

        /// <summary>
        /// Unlike the Patrimonio operation, this call passes no entry type on.
        /// </summary>
        public bool ActualizarCarpetaImagen(bool pInsertar, string pFecha, int pPueTra, string pNumCarpeta, string pImagen)
        {
            return new ThapfcarRepository().ActualizarCarpetaImagen(pInsertar, pFecha, pPueTra, pNumCarpeta, pImagen);
        }
    }
}
