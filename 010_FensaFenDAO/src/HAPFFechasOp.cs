/*
 * Reads a date window for a tax, origin and entry type. Consultar fetches the Thapfpfec rows from
 * ThapfpfecRepository, and CargarFechas folds them into one HAPFFechas result. Failures are
 * rethrown with context attached.
 */
using System;
using System.Collections.Generic;
using FensaFen.DAO;
using FensaFen.Utilidades;
using FensaFen.Negocio;
using NHibernate;

namespace FensaFen.DAO
{
    public class HAPFFechasOp
    {
        public HAPFFechas Consultar(string pImpuesto, int pOrigen, string pTipoEntrada, string pStcamp, string pDomiciliacion, bool pCargarTramoActual)
        {
            HAPFFechas resultado = new HAPFFechas();
            try
            {
                IList<Thapfpfec> retorno;

                ThapfpfecRepository Repositorio = new ThapfpfecRepository();
                retorno = Repositorio.Consultar(pImpuesto, pOrigen, pStcamp, pTipoEntrada, pDomiciliacion);
                resultado = CargarFechas(retorno, pCargarTramoActual);

                return resultado;
            }
            catch (DAOException e)
            {
                // A DAOException becomes a plain Exception, and any other error becomes a
                // DAOException that keeps the original as its inner exception. Both messages get
                // the method name and the same "@@"/"@" suffix.
                throw new Exception(e.Message + Environment.NewLine + "HAPFFechasOp.Consultar" +
                       "@@" + HAPFUtilTratamientoErrores.Error(pImpuesto) + "@" + HAPFUtilTratamientoErrores.Error((decimal)pOrigen));
            }
            catch (Exception e)
            {
                throw new DAOException(e.Message + Environment.NewLine + "HAPFFechasOp.Consultar" +
                       "@@" + HAPFUtilTratamientoErrores.Error(pImpuesto) + "@" + HAPFUtilTratamientoErrores.Error((decimal)pOrigen), e);
            }
        }

        /// <summary>
        /// Copies the rows one at a time into a single result and returns the first one that fits;
        /// an empty list yields a fresh HAPFFechas.
        /// </summary>
        private HAPFFechas CargarFechas(IList<Thapfpfec> pFechas, bool pCargarTramoActual)
        {
            HAPFFechas retorno = new HAPFFechas();

            try
            {
                foreach (Thapfpfec impresion in pFechas)
                {
                    retorno.Impuesto = Convert.ToString(impresion.Impuesto);
                    retorno.Origen = Convert.ToInt16(impresion.Origen);
                    retorno.FecIni = Convert.ToString(impresion.Fecini);
                    retorno.FecFin = Convert.ToString(impresion.Fecfin);
                    retorno.Domiciliacion = Convert.ToString(impresion.Domiciliacion);
                    retorno.STCamp = Convert.ToString(impresion.Stcamp);
                    retorno.Particular = Convert.ToString(impresion.Particular);
                    // Stops at the first row when pCargarTramoActual is false. Otherwise it stops
                    // at the first row whose start text is at or before today's yyyy-MM-dd text
                    // and whose end text is at or after it. The comparison is textual, so it
                    // matches only stored values in that same form.
                    if ((retorno.FecIni.CompareTo(DateTime.Now.ToString("yyyy-MM-dd")) <= 0 && retorno.FecFin.CompareTo(DateTime.Now.ToString("yyyy-MM-dd")) >= 0) || !pCargarTramoActual)
                    {
                        break;
                    }
                    // Clears a row that did not match before the next one is copied; if no row
                    // matches, the last row is cleared too and the caller gets whatever state
                    // Inicializar leaves.
                    retorno.Inicializar();
                }
            }
            catch (DAOException) { throw; }
            catch (Exception e)
            {
                throw new DAOException(e);
            }

            return retorno;
        }
    }
}
