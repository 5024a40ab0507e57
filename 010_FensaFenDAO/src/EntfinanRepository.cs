/*
 * Looks up the Entfinan row whose Codigo equals the given code and returns its Descripcion with
 * surrounding blanks trimmed, or an empty string when no row matches. The session comes from the
 * BDRentaPatri session factory, and exceptions other than DAOException are wrapped in one.
 */
using System;
using System.Linq;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using NHibernate.Linq;


namespace FensaFen.DAO
{
    /// <summary>
    /// Repositorio de la tabla Entfinan
    /// </summary>
    internal class EntfinanRepository
    {
        /// <summary>
        /// Obtener el nombre de la entidad
        /// </summary>
        /// <param name="pCodigo">Codigo de la entidad</param>        
        /// <returns>Nombre de la entidad</returns>
        public String Consultar(int pCodigo, String pTipoEntrada)
        {
            String wNombre = "";

            try
            {
                using (var wISession = HAPFDAONHSessionFactoryBDRentaPatri.getFactory().OpenSession())
                {
                    using (var wITransaction = wISession.BeginTransaction())
                    {
                        // FirstOrDefault takes only the first match, so a duplicated code still
                        // yields a single description.
                        var entfinanEncontrado = wISession.Query<Entfinan>().Where(entfinan => entfinan.Codigo == pCodigo).FirstOrDefault();

                        if(entfinanEncontrado == null)
                           return wNombre;

                        // For example, a stored description of "BANCO   " comes back as "BANCO".
                        wNombre = entfinanEncontrado.Descripcion.Trim();
                        
                        wITransaction.Commit();
                    }
                }                
                return wNombre;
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
