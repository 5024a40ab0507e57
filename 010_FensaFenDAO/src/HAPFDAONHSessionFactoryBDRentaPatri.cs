/*
 * Holds a single NHibernate session factory for the "BdRentaPatri" database, a file under the
 * application's configuration directory. The static constructor builds it once, on first use of
 * the class, and getFactory shares it with every caller. Failures surface as DAOException.
 */
using System;
using NHibernate;
using NHibernate.Cfg;
using FensaFen.Negocio;

namespace FensaFen.DAO
{
    #region HAPFDAONHSessionFactoryBDRentaPatriNHibernate
    public static class HAPFDAONHSessionFactoryBDRentaPatri
    {
        private static ISessionFactory Factory;
        private static NHibernate.Cfg.Configuration cfg;

        static HAPFDAONHSessionFactoryBDRentaPatri()
        {
            try
            {
                cfg = HAPFDAONhInicioFinNHibernate.GenerarConfiguracionNHibernate("BdRentaPatri");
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
