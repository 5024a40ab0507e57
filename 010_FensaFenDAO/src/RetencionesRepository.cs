using System;
using System.Linq;
using FensaFen.Negocio;
using NHibernate.Linq;

namespace FensaFen.DAO
{
    /// <summary>
    /// Repositorio de la tabla Retenciones
    /// </summary>
    internal class RetencionesRepository
    {
        /// <summary>
        /// Obtener el tramo de retenciones de una base anual
        /// </summary>
        /// <param name="pBaseAnual">Base anual</param>
        /// <returns>The first row, by Tipo and Codigo, whose Desdeeuros..Hastaeuros holds the base; null when none does</returns>
        public Retenciones Consultar(decimal pBaseAnual, String pTipoEntrada)
        {
            try
            {
                double wBase = Convert.ToDouble(pBaseAnual);
                Repositorio wDAO = new Repositorio(pTipoEntrada);
                using (var wISession = wDAO.GetSession("BdRentaPatri"))
                {
                    using (var wITransaction = wISession.BeginTransaction())
                    {
                        var wTramo = wISession.Query<Retenciones>().Where(tramo => tramo.Desdeeuros <= wBase && tramo.Hastaeuros >= wBase)
                            .OrderBy(tramo => tramo.Tipo).ThenBy(tramo => tramo.Codigo).FirstOrDefault();
                        wITransaction.Commit();

                        return wTramo;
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
