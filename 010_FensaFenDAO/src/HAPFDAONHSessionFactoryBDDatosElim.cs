/*
 * Holds a single NHibernate session factory for the "BdDatosElim" SQLite database. The static
 * constructor builds it once, on first use of the class, and every caller of getFactory then
 * shares it. Build errors surface as DAOException.
 */
using System;
using NHibernate;
using NHibernate.Cfg;
using FensaFen.Negocio;

namespace FensaFen.DAO
{
    #region HAPFDAONHSessionFactoryBDDatosElimNHibernate
    public static class HAPFDAONHSessionFactoryBDDatosElim
    {
        private static ISessionFactory Factory;
        private static NHibernate.Cfg.Configuration cfg;

        static HAPFDAONHSessionFactoryBDDatosElim()
        {
            try
            {
                cfg = HAPFDAONhInicioFinNHibernate.GenerarConfiguracionNHibernate("BdDatosElim");
                Factory = cfg.BuildSessionFactory();
            }
            catch (DAOException)
            {
                throw;
            }
            catch (Exception ex) { throw new DAOException(ex); }
        }

        public static ISessionFactory getFactory()
        {
            return Factory;
        }
    }
    #endregion
}
