using System;
using System.Linq;
using FensaFen.Negocio;
using NHibernate.Linq;

namespace FensaFen.DAO
{
    /// <summary>
    /// Versión del programa registrada en la base de datos de declaraciones (TVERSION).
    /// </summary>
    public class HAPFVersion
    {
        /// <summary>
        /// Valpar of the row with the lowest Codpar; empty when the table has no rows.
        /// </summary>
        public string ObtenerVersion()
        {
            try
            {
                using (var wISession = new Repositorio().GetSession("BdDatosRentaPatri"))
                {
                    return wISession.Query<Tversion>().OrderBy(version => version.Codpar).Select(version => version.Valpar).FirstOrDefault() ?? "";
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
