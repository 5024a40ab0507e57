using System;
using System.Linq;
using FensaFen.Negocio;
using NHibernate.Linq;

namespace FensaFen.DAO
{
    /// <summary>
    /// Operativa de las declaraciones de Renta (THAPF0DE).
    /// </summary>
    public class HAPFThapf0DEOp
    {
        /// <summary>
        /// Número de declaraciones guardadas, para el aviso de copia de seguridad.
        /// </summary>
        public int ObtenerTotalDeclaraciones()
        {
            try
            {
                using (var wISession = new Repositorio().GetSession("BdDatosRentaPatri"))
                {
                    return wISession.Query<Thapf0DE>().Count();
                }
            }
            catch (DAOException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DAOException(ex);
            }
        }
    }
}
