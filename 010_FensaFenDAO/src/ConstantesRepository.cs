/*
 * Reads every row of the constants table from the BdRentaPatri database inside a transaction and
 * returns them as a list. Any failure that is not already a DAOException is wrapped in one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FensaFen.Negocio;
using NHibernate.Linq;

namespace FensaFen.DAO
{
    /// <summary>
    /// Constantes para el cálculo de la renta
    /// </summary>
    internal class ConstantesRepository
    {
        /// <summary>
        /// Obtiene las constantes de la tabla CONSTANTES
        /// </summary>
        /// <returns>Colección de constantes</returns>
        public IList<Constantes> Consultar(String pTipoEntrada)
        {
            try
            {
                Repositorio wDAO = new Repositorio(pTipoEntrada);
                using (var wISession = wDAO.GetSession("BdRentaPatri"))
                {
                    using (var wITransaction = wISession.BeginTransaction())
                    {
                        var wListaConstantes = wISession.Query<Constantes>();
                        wITransaction.Commit();

                        // The LINQ query is deferred and runs only here, after Commit but while
                        // the session is still open, so this must stay inside both using blocks.
                        return (wListaConstantes.ToList<Constantes>());
                    }
                }
            }
            catch (DAOException)
            {
                // Rethrown as is, so the general catch below does not wrap it a second time.
                throw;
            }

            catch (Exception ex)
            {
                throw new DAOException(ex);
            }
        }
    }
}
