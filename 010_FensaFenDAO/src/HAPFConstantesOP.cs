using System;
using System.Collections.Generic;
using FensaFen.Negocio;
using System.Data.SqlClient;


namespace FensaFen.DAO
{
    /// <summary>
    /// Clase de acceso a datos para obtener las Constantes para la renta.
    /// </summary>
    public class HAPFConstantesOP
    {
        /// <summary>
        /// Método para obtener las Constantes para cálculo de la renta desde la Base de Datos.
        /// </summary>
        /// <returns>Diccionario con las Constantes</returns>
        public Dictionary<string, decimal> Obtener(string pTipoEntrada)
        {
            Dictionary<string, decimal> odctConstantes = null;
            IList<Constantes> oLstConstantes;

            ConstantesRepository ConstRepositorio = new ConstantesRepository();
            // The repository query is filtered by pTipoEntrada, and the list it returns is turned
            // into a name-to-value map.
            oLstConstantes = ConstRepositorio.Consultar(pTipoEntrada);
            odctConstantes = CargarConstantes(oLstConstantes);
            
            return odctConstantes;
        }

      

        /// <summary>
        /// Carga en un diccionario las constantes.
        /// </summary>
        /// <param name="pConstantes"></param>
        /// <returns>Diccionario con las constantes</returns>
        private Dictionary<string, decimal> CargarConstantes(IList<Constantes> pConstantes)
        {
            Dictionary<string, decimal> odctConstantes = new Dictionary<string, decimal>();
            try
            {
                
                foreach (Constantes oCont in pConstantes)
                {
                    // Dictionary.Add throws on a repeated Nomcte, so constant names must be unique
                    // per query. Convert.ToDecimal fails on a non-numeric Valor, and a null list
                    // fails in foreach. Any of these errors propagates and no partial map is
                    // returned.
                    odctConstantes.Add(oCont.Nomcte, Convert.ToDecimal(oCont.Valor));
                }

            }
            catch (Exception )
            {
                throw;
            }
            finally
            {
               
            }

            return odctConstantes;
        }
    }
}
