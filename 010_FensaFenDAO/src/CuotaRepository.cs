/*
 * Reads every row of the Cuota entity through a session that Repositorio opens on BdRentaPatri for
 * the given connection origin. It sorts the rows by Basliq ascending and copies four fields of
 * each into a new HAPFCuota added to the returned collection. A DAOException passes through
 * unchanged, and any other exception is wrapped in a DAOException.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using FensaFen.Negocio;
using FensaFen.Utilidades;

using NHibernate.Linq;

namespace FensaFen.DAO
{
    /// <summary>
    /// Repositorio de la tabla Cuota
    /// </summary>
    internal class CuotaRepository
    {
        /// <summary>
        /// Obtener datos Cuota
        /// </summary>
        /// <param name="pTipoEntrada">Origen conexión bd, Oracle o 400</param>
        /// <returns>Clase con los datos de la classificación de cuota</returns>
        public Collection<HAPFCuota> Consultar(string pTipoEntrada)
        {

            Collection<HAPFCuota> wCollectionCuota = new Collection<HAPFCuota>();

            try
            {
                Repositorio wDAO = new Repositorio(pTipoEntrada);

                using (var wISession = wDAO.GetSession("BdRentaPatri"))
                {
                    using (var wITransaction = wISession.BeginTransaction())
                    {
                        var pListaCuotas = wISession.Query<Cuota>();
                        // The ordering is part of the LINQ query, so it is applied when ToList
                        // runs the query below, not here.
                        pListaCuotas = pListaCuotas.OrderBy(orderby => orderby.Basliq);

                        wITransaction.Commit();

                        // ToList runs the query at this point, inside the still open session and
                        // after the commit.
                        foreach (Cuota wRegistroCuotas in pListaCuotas.ToList())
                        {
                            HAPFCuota wDatosCuota = new HAPFCuota();
                            wDatosCuota.BasLiq = wRegistroCuotas.Basliq;
                            wDatosCuota.BasLiqHasta = wRegistroCuotas.Basliqhasta;
                            wDatosCuota.CuoInt = wRegistroCuotas.Cuoint;
                            wDatosCuota.TipApl = wRegistroCuotas.Tipapl;

                            wCollectionCuota.Add(wDatosCuota);
                        }
                    }
                }
                // An empty table gives an empty collection, not null.
                return wCollectionCuota;
            }
            catch (DAOException)
            {
                throw;
            }

            catch (Exception wEx)
            {
                throw new DAOException(wEx);
            }
        }
    }
}
