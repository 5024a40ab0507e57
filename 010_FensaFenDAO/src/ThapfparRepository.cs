/*
 * Returns every Thapfpar row as a list, read through a session that Repositorio opens on
 * BdRentaPatri for the given connection origin. Exceptions other than DAOException are wrapped in
 * one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FensaFen.Negocio;
using NHibernate.Linq;

namespace FensaFen.DAO
{
    /// <summary>
    /// Parámetros de los ficheros PO15 y PO51
    /// </summary>
    internal class ThapfparRepository
    {
        /// <summary>
        /// Obtiene los parámetros de la tabla THAPFPAR
        /// </summary>
        /// <returns>Colección de parámetros</returns>
        public IList<Thapfpar> Consultar(String pTipoEntrada)
        {
            try
            {
                Repositorio wDAO = new Repositorio(pTipoEntrada);
                using (var wISession = wDAO.GetSession("BdRentaPatri"))
                {
                    using (var wITransaction = wISession.BeginTransaction())
                    {
                        var wListaParametros = wISession.Query<Thapfpar>();
                        wITransaction.Commit();

                        // ToList runs the query while the session is still open, so the returned
                        // list is already filled when the using blocks dispose the session.
                        return (wListaParametros.ToList<Thapfpar>());
                    }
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
