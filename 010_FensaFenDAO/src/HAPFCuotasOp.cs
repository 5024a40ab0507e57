using System;
using System.Collections.ObjectModel;
using System.Data.SqlClient;
using FensaFen.Negocio;
using NHibernate.Criterion;
using NHibernate;

namespace FensaFen.DAO
{
    /// <summary>
    ///  Clase para operar con Cuotas
    /// </summary>
    public class HAPFCuotasOp
    {
        /// <summary>
        /// Consulta las cuotas que cumplen un criterio.
        /// </summary>
        /// <param name="pTipoEntrada">Criterio</param>
        /// <returns>Cuotas existentes que cumplen el criterio.</returns>
        public Collection<HAPFCuota> Consultar(String pTipoEntrada)
        {
            CuotaRepository oCuotRepositorio = new CuotaRepository();
            // A new repository is created on every call, and its collection is returned as is,
            // with no extra filtering here.
            return oCuotRepositorio.Consultar(pTipoEntrada);

        }
    }
}
