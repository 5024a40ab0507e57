/*
 * Holds the shared NHibernate session factory for the "BdDatosRentaPatri" SQLite database and
 * compacts that database file. CompactarBD works on copies: it backs up the original, copies it to
 * Compacta.sqlite and runs VACUUM there through a separate, short-lived session factory. It then
 * replaces the original with the compacted copy. The temporary files are removed only when the
 * original file still exists afterwards.
 */
using System;
using NHibernate;
using FensaFen.Negocio;
using NHibernate.Cfg;

namespace FensaFen.DAO
{
    #region HAPFDAONHSessionFactoryBDDatosRentaPatriNHibernate
    public static class HAPFDAONHSessionFactoryBDDatosRentaPatri
    {
        private static ISessionFactory Factory;
        private static NHibernate.Cfg.Configuration cfg;

        /// <summary>
        /// Runs once, on first access to the class. If it throws, the runtime reports a
        /// TypeInitializationException, and the class stays unusable for the rest of the
        /// application domain.
        /// </summary>
        static HAPFDAONHSessionFactoryBDDatosRentaPatri()
        {
            try
            {
                cfg = HAPFDAONhInicioFinNHibernate.GenerarConfiguracionNHibernate("BdDatosRentaPatri");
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

        public static void CompactarBD()
        {
            string StrOrigenMas_prev = System.IO.Path.Combine(HAPFNegocioConfig.DirBDDatos, HAPFNegocioConfig.DatosBDNameNH);
            // Example: with DirBDDatos "C:\d" and DatosBDNameNH "datos.sqlite", the output is
            // "C:\d\Compacta.sqlite" and the backup is "C:\d\datos_CompactCopia.sqlite".
            string strOutput = StrOrigenMas_prev.Replace(HAPFNegocioConfig.DatosBDNameNH, "Compacta.sqlite");

            string strBaseCopy = StrOrigenMas_prev.Replace(".sqlite", "") + "_CompactCopia.sqlite";

            try
            {
                // A backup copy is made before any change. It is deleted in the finally block
                // whenever the original file is still present.
                System.IO.File.Copy(StrOrigenMas_prev, strBaseCopy, true);

                // Removes a leftover output file from an earlier run before the fresh copy.
                if (System.IO.File.Exists(strOutput))
                    System.IO.File.Delete(strOutput);

                System.IO.File.Copy(StrOrigenMas_prev, strOutput, true);

                // A password is used only when not running on Mono, the same rule the shared
                // configuration applies.
                Boolean seguridad = Type.GetType("Mono.Runtime") == null;

                // This factory is bound to the copy, so the shared Factory is not involved. The
                // using blocks release the file before the copy-back.
                using (ISessionFactory sessionOrigenFactory = HAPFDAONhInicioFinNHibernate.GenerarConfiguracionNHibernate(seguridad, strOutput).BuildSessionFactory())
                {
                    using (ISession sessionOrigen = sessionOrigenFactory.OpenSession())
                    {
                        using (System.Data.IDbCommand cmd = sessionOrigen.Connection.CreateCommand())
                        {
                            // VACUUM rebuilds the SQLite file and drops its free pages, which is
                            // what shrinks it.
                            cmd.CommandText = "vacuum;";
                            cmd.ExecuteNonQuery();
                        }

                        sessionOrigen.Flush();
                    }
                }

                // The original is deleted before the copy-back. If the copy fails between these
                // two steps, the finally block keeps the backup and the compacted file.
                System.IO.File.Delete(StrOrigenMas_prev);
                System.IO.File.Copy(strOutput, StrOrigenMas_prev, true);
            }
           
            catch (Exception ex)
            {

                throw ex;
                
            }
            finally
            {
                // Errors during cleanup are swallowed, so a failed delete cannot replace the
                // exception from the try block.
                try
                {
                    if (System.IO.File.Exists(StrOrigenMas_prev))
                    {
                        System.IO.File.Delete(strBaseCopy);
                        System.IO.File.Delete(strOutput);
                    }
                }
                catch
                {
                }
            }
        }
    }
    #endregion
}
