using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using FensaFen.Negocio;
using System.Collections.ObjectModel;
using FensaFen.Utilidades;

namespace FensaFen.DAO
{
    /// <summary>
    /// Clase que contiene las operaciones básicas para la gestión de ficheros Access.
    /// </summary>
    public class HapfDaoConexionAccess
    {

        // Propiedad de transaccion 
        private static OleDbTransaction mdbtTransaction;

        // Ruta BBDD Access
        private static String mstrDataBDPath = String.Empty;

        /// <summary>
        /// This is an instance property backed by a static field, so every instance reads and
        /// writes one shared path.
        /// </summary>
        public String DataBDPath { get { return mstrDataBDPath; } set { mstrDataBDPath = value; } }
         

        /// <summary>
        /// This static flag is shared by all callers, so at most one transaction tracked by this
        /// class is open at a time in the process.
        /// </summary>
        private static Boolean mbolTransAbierta = false;
        /// <summary>
        /// Comprueba si existe la ruta y si se puede abrir la base de datos
        /// </summary>
        /// <param name="pRuta">Ruta del fichero a comprobar</param>
        /// <returns>Conexión a la base de datos</returns>
        public static OleDbConnection ConectarBD(String pRuta, string pTipoEntrada)
        {
            OleDbConnection conexion = null;

            try
            {
                // The file is checked first so that a missing file gives a message with the path
                // instead of a provider error.
                if (!File.Exists(pRuta))
                    throw new Exception("Error localizando la base de datos en el path: " + pRuta);
                String passBD = "";
                // A password is used only when SeguridadActivada is exactly "S" (case-sensitive).
                // Otherwise the password in the string is empty.
                if(HAPFNegocioConfig.SeguridadActivada.Equals("S"))
                    passBD = "DB_PASSWORD_PLACEHOLDER";
                
                
                String strConn = String.Empty;

                // Entry types "R" and "P" use the Jet 4.0 provider. Every other value, including
                // null, uses ACE 12.0.
                if (pTipoEntrada == "R" || pTipoEntrada == "P")
                {
                    strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
                                                    + pRuta + ";Jet OLEDB:Database Password="+ passBD;
                }
                else
                {
                    strConn = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source="
                                                    + pRuta + ";Jet OLEDB:Database Password=" + passBD;
                }

                try
                {
                    conexion = new OleDbConnection(strConn);

                    conexion.Open();
                }
                catch (Exception ex)
                {
                    throw new Exception("Error abriendo la base de datos", ex);
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // The connection is closed whenever it was opened, so callers always get back a
                // closed connection. This method proves the file can be opened, and the caller
                // must open the connection again, for example through AbrirConexion.
                if (conexion != null && conexion.State == System.Data.ConnectionState.Open)
                    conexion.Close();
            }

            return conexion;
        }

        /// <summary>
        /// Método que tratará la apertura de la conexión a BD
        /// </summary>
        /// <param name="pConn"></param>
        public static void AbrirConexion(OleDbConnection pConn)
        {
            int iIntentos = 0;
            try
            {
                if (pConn != null)
                {
                    // Only OleDbException is retried, with no wait between tries. For example, 20
                    // failures are absorbed and the 21st is rethrown. Any other exception leaves
                    // the loop at once.
                    while (pConn.State != ConnectionState.Open)
                    {
                        try
                        {
                            pConn.Open();
                        }
                        catch (OleDbException ex)
                        {
                            iIntentos++;
                            if (iIntentos > 20)
                                throw ex;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The method name and the connection string are appended after "@@" so the error
                // handler can split context from message.
                throw new Exception(ex.Message + Environment.NewLine + "HAPFDAOConexionAccess.AbrirConexion" + "@@"
                                                + HAPFUtilTratamientoErrores.Error(pConn.ConnectionString));
            }
        }

        /// <summary>
        /// Método que tratará el cierre de la conexión a BD e informará en caso de error.
        /// </summary>
        /// <param name="pConn">conexión a BD</param>
        public static void CerrarConexion(OleDbConnection pConn)
        {
            try
            {
                if (pConn != null)
                {
                    // Dispose is called only when the connection was open. A connection that is
                    // already closed is left undisposed.
                    if (pConn.State == ConnectionState.Open)
                    {
                        pConn.Close();
                        pConn.Dispose();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Método que tratará el comienzo de una transacción a BD e informará en caso de error.
        /// </summary>
        /// <param name="pConn">conexión a BD</param>
        public static OleDbTransaction IniciarTransaccion(OleDbConnection pConn)
        {
            try
            {
                // A second call while a transaction is open returns null, not the current
                // transaction, so callers must check the result. ReadUncommitted lets reads see
                // uncommitted changes.
                if (pConn != null && !mbolTransAbierta)
                {
                    // The flag is set only once BeginTransaction has succeeded, so a failed
                    // start leaves later calls free to try again.
                    mdbtTransaction = pConn.BeginTransaction(IsolationLevel.ReadUncommitted);
                    mbolTransAbierta = true;
                    return mdbtTransaction;
                }
                else
                    return null;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Método que tratará el cierre de una transacción a BD e informará en caso de error.
        /// </summary>
        /// <param name="pConn">conexión a BD</param>
        public static void Commit(OleDbConnection pConn)
        {
            try
            {
                // The flag is cleared only after a successful Commit. If Commit throws, the
                // transaction is still seen as open.
                if (pConn != null && mbolTransAbierta && mdbtTransaction != null)
                {
                    mdbtTransaction.Commit();
                    mbolTransAbierta = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Método que tratará el deshace una transacción a BD e informará en caso de error.
        /// </summary>
        /// <param name="pConn">conexión a BD</param>
        public static void RollBack(OleDbConnection pConn)
        {
            try
            {
                if (pConn != null && mbolTransAbierta && mdbtTransaction != null)
                {
                    // As with Commit, the flag stays set if Rollback throws.
                    mdbtTransaction.Rollback();
                    mbolTransAbierta = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Método para realizar la carga de los passwords de la BBDD para ser comparados con los del fichero.
        /// </summary>
        /// <returns></returns>
        private static Collection<String> fCargarPasswords()
        {
            Collection<String> colValoresConstantes = new Collection<string>();
            colValoresConstantes.Add("PASSWORD_PLACEHOLDER_01");
            colValoresConstantes.Add("PASSWORD_PLACEHOLDER_02");
            colValoresConstantes.Add("PASSWORD_PLACEHOLDER_03");
            colValoresConstantes.Add("PASSWORD_PLACEHOLDER_04");
            colValoresConstantes.Add("PASSWORD_PLACEHOLDER_05");
            colValoresConstantes.Add("PASSWORD_PLACEHOLDER_06");
            colValoresConstantes.Add("PASSWORD_PLACEHOLDER_07");
            colValoresConstantes.Add("PASSWORD_PLACEHOLDER_08");
            colValoresConstantes.Add("PASSWORD_PLACEHOLDER_09");
            colValoresConstantes.Add("PASSWORD_PLACEHOLDER_10");


            return colValoresConstantes;
        }
    }
}
