/*
 * Opens SQL Server connections and builds SqlParameter objects for stored-procedure calls. The
 * connection string is not kept locally: it is fetched from the WCorpConexion service through a
 * generic client channel. AbrirConexion picks a configuration key and a service route from the
 * entry type, asks the service for the string, and opens a new SqlConnection held in the instance
 * field. CerrarConexion closes that same connection, so a caller opens, uses Conexion, then closes
 * on one instance. Service faults come back as a plain Exception whose message ends with the class
 * and method name.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using FensaFen.DAO.WCorpConexion;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
using System.ServiceModel;
using CanalClienteGenerico;

namespace FensaFen.DAO
{
    public class HAPFDAOConexionSqlServer
    {
        /// <summary>
        /// Null until AbrirConexion runs. Each later AbrirConexion call replaces it with a new
        /// connection, so one instance tracks only the most recent one.
        /// </summary>
        private SqlConnection mConexion = null;

        public SqlConnection Conexion { get { return mConexion; } }

        /// <summary>
        /// Abre la Conexion SQL.
        /// </summary>
        public void AbrirConexion(String pTipoEntrada)
        {
            try
            {

                mConexion = new SqlConnection();
                // The string is trimmed in LeerCadenaConexionSqlServer and again here. If the
                // lookup fails, that method throws and Open is never reached.
                mConexion.ConnectionString = LeerCadenaConexionSqlServer(pTipoEntrada).Trim();

                mConexion.Open();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Cierra la Conexion SQL.
        /// </summary>
        public void CerrarConexion()
        {
            try
            {
                // A null connection, or one that is not Open, is left as it is. Calling this
                // twice, or before AbrirConexion, does nothing.
                if (mConexion != null && mConexion.State == ConnectionState.Open)
                    mConexion.Close();
            }
            catch (Exception)
            {
                throw;
            }
        }
       

        /// <summary>
        /// metodo que lee la cadena de conexion de la web.config,
        /// que se utilizara para abrir la conexion
        /// </summary>
        /// <returns>datos para la conexion</returns>
        private String LeerCadenaConexionSqlServer(String pTipoEntrada)
        {
            String strConnecion = "";
            String mensajeExcepcion = "";
            WCorpConexion.IWCorpConexion cliente = null;
            try
            {
                String HPcfg_Valor = "";

                // Only "A" takes the key from HAPFParametros. Every other entry type, "S"
                // included, reads the "Server_SQL" app setting.
                if (pTipoEntrada == "A") // Accesos
                    HPcfg_Valor = HAPFParametros.LeerCadenaConexionSql;
                else HPcfg_Valor = ConfigurationManager.AppSettings["Server_SQL"];

                // This exception is caught by the general catch below, so it reaches the caller
                // rewrapped with the method name appended.
                if (HPcfg_Valor == "")
                { throw new Exception("No existe un valor para la clave en Web.config"); }

                String strRuta = "";        // Ruta Web.config WCorpConexion

                // "A" and "S" share the same service route. Any other value reads
                // "RutaConfigWCorpConexion".
                if (pTipoEntrada == "A") // Accesos
                    strRuta = HAPFParametros.RutaWcorpconexion;
                else if (pTipoEntrada == "S") // Hasd
                    strRuta = HAPFParametros.RutaWcorpconexion;
                else strRuta = ConfigurationManager.AppSettings["RutaConfigWCorpConexion"];

                //creacion del canal cliente (especifica rutas de servicios RICH y Binario...)
                CanalClienteGenerico<WCorpConexion.IWCorpConexion> canal = new CanalClienteGenerico<WCorpConexion.IWCorpConexion>(strRuta);

                //METODO CREACION INTERFACE SERVICIO
                cliente = canal.CreateChannel();

                // The service maps the configuration value to the actual connection string.
                strConnecion = cliente.fStrLeerCadenaConexion(HPcfg_Valor.Trim()).Trim();

                // Closing here on success means the finally block sees a Closed channel and skips
                // Abort.
                ICommunicationObject canalCom = cliente as ICommunicationObject;
                if (canalCom != null)
                    canalCom.Close();

                return strConnecion.Trim();
            }
            catch (FaultException<ValidationFault> fe)
            {
                // Each detail adds "Key - Message." to the text, e.g. two details give "K1 - M1.K2
                // - M2.".
                foreach (ValidationDetail detail in fe.Detail.Details)
                    mensajeExcepcion = mensajeExcepcion + detail.Key + " - " + detail.Message + ".";

                // This return does not reach the caller when the message is non-empty, because the
                // throw in finally replaces it.
                return "";
            }
            catch (FaultException<WCorpConexion.ExceptionFault> fe)
            {

                mensajeExcepcion = fe.Detail.intError + " - " + fe.Detail.strError + ".";

                return "";
            }
            catch (Exception ex)
            {

                mensajeExcepcion = ex.Message;

                return "";
            }

            finally
            {
                // Reached on both paths. After success the channel is already closed; after a
                // fault it is aborted so it is not left open.
                ICommunicationObject canalAbierto = cliente as ICommunicationObject;
                if (canalAbierto != null && canalAbierto.State != CommunicationState.Closed)
                    canalAbierto.Abort();

                // Throwing from finally discards the pending empty-string return. A failed lookup
                // with a message therefore surfaces as an exception rather than as an empty
                // connection string.
                if (mensajeExcepcion != "")
                    throw new Exception(mensajeExcepcion + Environment.NewLine + "HAPFDAOConexionSqlServer.LeerCadenaConexionSqlServer");
            }
        }

        /// <summary>
        /// Anade los parametros necesarios al comando para hacer una llamada al SP.
        /// </summary>
        /// <param name="nombreParametro">Nombre del parametro al añadir</param>
        /// <param name="tipoDato">Tipo de datos del parametro</param>
        /// <param name="valor">Valor del parametro</param>
        /// <param name="longitud">Longitud del parametro</param>
        /// <param name="direccion">Direccion del parametro</param>
        /// <returns>Retorna un SqlParameter</returns>
        public SqlParameter AnadirParametro(String nombreParametro, SqlDbType tipoDato, Object valor, Int32 longitud, ParameterDirection direccion)
        {
            try
            {
                // The parameter is only built and returned; the caller must add it to its
                // command's Parameters.
                SqlParameter prm = new SqlParameter(nombreParametro, tipoDato, longitud);

                prm.Value = valor;
                prm.Direction = direccion;

                return prm;

            }
            catch (Exception ex)
            {
                // The message is laid out as the original text, a newline, the method location and
                // "@@". Each argument follows, passed through HAPFUtilTratamientoErrores.Error and
                // separated by "@".
                throw new Exception(ex.Message + Environment.NewLine + "HAPFDAOConexionSqlServer.AnadirParametro" + "@@"
                                                    + HAPFUtilTratamientoErrores.Error(nombreParametro) + "@"
                                                     + HAPFUtilTratamientoErrores.Error(tipoDato.ToString()) + "@"
                                                     + HAPFUtilTratamientoErrores.Error(valor.ToString()) + "@"
                                                     + HAPFUtilTratamientoErrores.Error((Decimal)longitud) + "@"
                                                     + HAPFUtilTratamientoErrores.Error(direccion.ToString()));
            }
        }
    }
}
