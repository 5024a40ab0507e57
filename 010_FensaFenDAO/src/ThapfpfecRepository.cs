/*
 * Returns the Thapfpfec date rows for one tax and origin, through a Repositorio session on
 * BdRentaPatri. The rows can be narrowed further by Stcamp and by leaving out one Domiciliacion
 * value. On failure, the method builds a new error message from the original message, the method
 * name and the inputs formatted by HAPFUtilTratamientoErrores.Error, joined by @@ and @.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using NHibernate.Linq;

namespace FensaFen.DAO
{
    /// <summary>
    /// Fechas de los ficheros PO15 y PO51
    /// </summary>    
    public class ThapfpfecRepository
    {
        /// <summary>
        /// Obtiene las fechas con las que se pueden tratar los datos
        /// </summary>
        /// <param name="pDomiciliacion">Valordomiciliacion</param>
        /// <returns>Colección de fechas</returns>
        public IList<Thapfpfec> Consultar(String pImpuesto, Int32 pOrigen, String pSTCAMP, String pTipoEntrada, String pDomiciliacion)
        {            
            try
            {
                Repositorio wDAO = new Repositorio(pTipoEntrada);
                
                using (var wISession = wDAO.GetSession("BdRentaPatri"))
                {
                    using (var wITransaction = wISession.BeginTransaction())
                    {
                        var wListaFechas = wISession.Query<Thapfpfec>().Where(fecha => fecha.Impuesto == pImpuesto && fecha.Origen == pOrigen);

                        // An empty pSTCAMP skips this filter. For example, a value of "S" keeps
                        // only rows whose Stcamp equals "S".
                        if (pSTCAMP.Length > 0)
                        {
                            wListaFechas = wListaFechas.Where(fecha => fecha.Stcamp == pSTCAMP);
                        }

                        // This filter excludes rows rather than selecting them: a non-empty value
                        // drops every row whose Domiciliacion equals it.
                        if (pDomiciliacion.Length > 0)
                        {
                            wListaFechas = wListaFechas.Where(fecha => fecha.Domiciliacion != pDomiciliacion);
                        }

                        wITransaction.Commit();

                        return (wListaFechas.ToList<Thapfpfec>());
                    }
                }
            }            
            catch (DAOException eDAO)
            {
                // A DAOException is turned into a plain Exception here, while any other error
                // becomes a DAOException below. Callers therefore see the opposite type from the
                // one that was raised.
                throw new Exception(eDAO.Message + Environment.NewLine + "ThapfpfecRepository.Consultar" +
                    "@@" + HAPFUtilTratamientoErrores.Error(pImpuesto) +
                    "@" + HAPFUtilTratamientoErrores.Error(pOrigen) +
                    "@" + HAPFUtilTratamientoErrores.Error(pSTCAMP) +
                    "@" + HAPFUtilTratamientoErrores.Error(pTipoEntrada));
            }
            catch (Exception ex)
            {
                // Here ex is also passed to the DAOException constructor along with the built
                // message.
                throw new DAOException(ex.Message + Environment.NewLine + "ThapfpfecRepository.Consultar" +
                    "@@" + HAPFUtilTratamientoErrores.Error(pImpuesto) +
                    "@" + HAPFUtilTratamientoErrores.Error(pOrigen) +
                    "@" + HAPFUtilTratamientoErrores.Error(pSTCAMP) +
                    "@" + HAPFUtilTratamientoErrores.Error(pTipoEntrada), ex);
            }
        }
    }
}
