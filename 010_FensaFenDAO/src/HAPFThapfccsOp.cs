using System;
using System.Linq;
using FensaFen.Negocio;
using NHibernate.Linq;

namespace FensaFen.DAO
{
    /// <summary>
    /// Operativa del control de copias de seguridad (THAPFCCS, base de datos de declaraciones).
    /// </summary>
    public class HAPFThapfccsOp
    {
        /// <summary>
        /// Returns the control record, or null while none has been created.
        /// </summary>
        public Thapfccs ObtenerDatos()
        {
            try
            {
                using (var wISession = new Repositorio().GetSession("BdDatosRentaPatri"))
                {
                    return wISession.Query<Thapfccs>().FirstOrDefault();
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

        /// <summary>
        /// Inserts the control record, or updates it when it already exists.
        /// </summary>
        public void ActualizarDatos(Thapfccs pDatos)
        {
            new Repositorio().MethodSaveOrUpdate(pDatos, "BdDatosRentaPatri");
        }
    }
}
