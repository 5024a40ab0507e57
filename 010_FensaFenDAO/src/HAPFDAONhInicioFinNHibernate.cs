/*
 * Builds NHibernate configurations for the application's SQLite databases. The string overload
 * maps a logical database name to a file path and a password choice, then delegates to the second
 * overload. That overload sets the connection string, the SQLite driver and the dialect, and loads
 * the mappings from this assembly. The session factory classes use the first overload; compaction
 * calls the second directly.
 */
using System;
using NHibernate;
using FensaFen.Negocio;
using NHibernate.Cfg;
using NHibernate.Driver;
using NHibernate.Dialect;
using FensaFen.Utilidades;

namespace FensaFen.DAO
{
    #region HAPFDAONHInicioFinNHibernate
    public class HAPFDAONhInicioFinNHibernate
    {
        public static NHibernate.Cfg.Configuration GenerarConfiguracionNHibernate(string BaseDatos) {
            String pathBaseDatos = String.Empty;
            // True unless running on Mono, because Type.GetType finds "Mono.Runtime" only there.
            // The password therefore goes into the connection string only on other runtimes.
            Boolean seguridad = Type.GetType("Mono.Runtime") == null;
            
            switch (BaseDatos)
            {
                case "BdRentaPatri":

                    pathBaseDatos = System.IO.Path.Combine(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, HAPFNegocioConfig.DirBDConfig), HAPFNegocioConfig.ConfigBDNameNH);

                    break;
                case "BdDatosRentaPatri":

                    pathBaseDatos = System.IO.Path.Combine(HAPFNegocioConfig.DirBDDatos, HAPFNegocioConfig.DatosBDNameNH);

                    break;
                case "BdDatosElim":

                    pathBaseDatos = System.IO.Path.Combine(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, HAPFNegocioConfig.DirBDConfig), HAPFNegocioConfig.ElimBDNameNH);
                    // This database always opens without a password, whatever the runtime.
                    seguridad = false;
                    break;

                
                // An unknown name leaves the path empty, and a configuration is still built from
                // it.
                default:

                    break;
            }

            // A leading backslash gets one more prepended, e.g. "\datos\x.sqlite" becomes
            // "\\datos\x.sqlite".
            if (pathBaseDatos.StartsWith("\\"))
                pathBaseDatos = "\\" + pathBaseDatos;

            return GenerarConfiguracionNHibernate(seguridad, pathBaseDatos);
        }

        public static NHibernate.Cfg.Configuration GenerarConfiguracionNHibernate(bool conSeguridad, string strDataBasePath)
        {
            NHibernate.Cfg.Configuration cfg;

            try
            {
                cfg = new NHibernate.Cfg.Configuration();

                

                cfg.DataBaseIntegration(x =>
                    {
                        if (conSeguridad)
                        {
                            x.ConnectionString = String.Format(System.Globalization.CultureInfo.InvariantCulture, @"Data Source={0}; Version=3; Password={1};", strDataBasePath, "DB_PASSWORD_PLACEHOLDER");
                        }
                        else
                        {
                            x.ConnectionString = String.Format(System.Globalization.CultureInfo.InvariantCulture, @"Data Source={0}; Version=3;", strDataBasePath);
                        }



                        x.Driver<SQLite20Driver>();
                        x.Dialect<SQLiteDialect>();

                    });


                // Mapping resources embedded in this assembly are registered; entities without one
                // are not mapped.
                cfg.AddAssembly(System.Reflection.Assembly.GetExecutingAssembly());
            }
            catch (DAOException)
            {
                // DAOExceptions pass through unchanged; any other exception is wrapped in one.
                throw;
            }
            catch (Exception ex) { throw new DAOException(ex); }

            return cfg;


        }
    }
    #endregion
}
