/*
 * Opens DB2 HOST connections and builds DB2Parameter objects for stored-procedure calls. The
 * connection string is obtained at run time from the WCorpConexion service. AbrirConexion chooses
 * a configuration key and a service route from the entry type, gets the string through
 * LeerCadenaConexion_HOST, and opens a new DB2Connection held in the instance. CerrarConexion
 * closes it, so a caller opens, uses Conexion, then closes on the same instance. Lookup failures
 * come back as an Exception tagged with the class and method name.
 */
using System;
using IBM.Data.DB2;
using System.Configuration;
using System.Data;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
using System.ServiceModel;
using CanalClienteGenerico;

namespace FensaFen.DAO
{
    /// <summary>
    /// Clase que contiene las operaciones básicas para la gestión de Servidor DB2.
    /// </summary>
    public class HapfDaoConexionDB2
    {
        // Conexion
        private DB2Connection mConexion = null;

        /// <summary>
        /// Returns null before the first AbrirConexion.
        /// </summary>
        public DB2Connection Conexion { get { return mConexion; } }

        /// <summary>
        /// Abre la Conexion DB2.
        /// </summary>
        public void AbrirConexion(String pTipoEntrada)
        {
            try
            {
                // A fresh connection replaces any earlier one on each call; the earlier one is not
                // closed here.
                mConexion = new DB2Connection();
                mConexion.ConnectionString = LeerCadenaConexion_HOST(pTipoEntrada).Trim();
                // Open runs only after the lookup succeeded; a failed lookup throws from the
                // previous line.
                mConexion.Open();
            }
            catch (Exception)
            {
                throw;
            }


        }

        /// <summary>
        /// Cierra la Conexion DB2.
        /// </summary>
        public void CerrarConexion()
        {
            try
            {
                // Closed, broken or never-created connections are skipped, so repeated calls do
                // nothing.
                if (mConexion != null && mConexion.State == ConnectionState.Open)
                    mConexion.Close();
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Obtiene la cadena de conexión al HOST a través del servicio WCorpConexion.
        /// </summary>
        /// <returns>String de conexión al HOST</returns>
        private String LeerCadenaConexion_HOST(String pTipoEntrada)
        {
            String strConnecion = "";
            String mensajeExcepcion = "";
            WCorpConexion.IWCorpConexion cliente = null;

            try
            {
                String HPcfg_Valor = "";

                // There are three sources. "A" reads HAPFParametros.LeerCadenaConexion, "S" reads
                // LeerCadenaConexionHasd, and anything else, null included, reads the
                // "Server_HOST" app setting.
                if (pTipoEntrada == "A") // Accesos
                    HPcfg_Valor = HAPFParametros.LeerCadenaConexion;
                else if (pTipoEntrada == "S") // Hasd
                    HPcfg_Valor = HAPFParametros.LeerCadenaConexionHasd;
                else HPcfg_Valor = ConfigurationManager.AppSettings["Server_HOST"];

                // Raised inside the try, so the general catch turns it into the message thrown
                // from finally.
                if (HPcfg_Valor == "")
                { throw new Exception("No existe un valor para la clave en Web.config"); }

                String strRuta = "";        // Ruta Web.config WCorpConexion

                // Unlike the key, the route is the same for "A" and "S".
                if (pTipoEntrada == "A") // Accesos
                    strRuta= HAPFParametros.RutaWcorpconexion;
                else if (pTipoEntrada == "S") // Hasd
                    strRuta = HAPFParametros.RutaWcorpconexion;
                else strRuta = ConfigurationManager.AppSettings["RutaConfigWCorpConexion"];

                //creacion del canal cliente (especifica rutas de servicios RICH y Binario...)
                CanalClienteGenerico<WCorpConexion.IWCorpConexion> canal = new CanalClienteGenerico<WCorpConexion.IWCorpConexion>(strRuta);

                //METODO CREACION INTERFACE SERVICIO
                cliente = canal.CreateChannel();

                // The trimmed key is sent, and the service's answer is trimmed before use.
                strConnecion = cliente.fStrLeerCadenaConexion(HPcfg_Valor.Trim()).Trim();

                // The channel is closed on success, so the finally block then skips Abort.
                ICommunicationObject canalCom = cliente as ICommunicationObject;
                if (canalCom != null)
                    canalCom.Close();

                
                return strConnecion.Trim();
            }
            catch (FaultException<ValidationFault> fe)
            {
                // Details concatenate as "Key - Message." one after another.
                foreach (ValidationDetail detail in fe.Detail.Details)
                    mensajeExcepcion = mensajeExcepcion + detail.Key + " - " + detail.Message + ".";
                    
                    // Superseded by the throw in finally whenever the details produced any text.
                    return "";
            }
            catch (FaultException<WCorpConexion.ExceptionFault> fe)
            {

                // e.g. intError 5 and strError "x" give "5 - x.".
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
                ICommunicationObject canalAbierto = cliente as ICommunicationObject;
                // After a fault the channel may still be open or faulted. Abort releases it
                // without the exchange Close would need.
                if (canalAbierto != null && canalAbierto.State != CommunicationState.Closed)
                    canalAbierto.Abort();

                // A non-empty message makes the method throw instead of returning "". Callers
                // therefore get an exception, not an empty string, on a reported failure.
                if(mensajeExcepcion != "")
                    throw new Exception(mensajeExcepcion + Environment.NewLine + "HAPFDAOConexionDB2.LeerCadenaConexion_HOST");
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
        /// <returns>Retorna un DB2Parameter</returns>
        public DB2Parameter AnadirParametro(String nombreParametro, DB2Type tipoDato, Object valor, Int32 longitud, ParameterDirection direccion)
        {


            try
            {
                // Built standalone; the caller attaches it to its DB2 command.
                DB2Parameter prm = new DB2Parameter(nombreParametro, tipoDato, longitud);

                prm.Value = valor;
                prm.Direction = direccion;

                return prm;

            }
            catch (Exception ex)
            {
                // Same layout as the SQL Server version: the original text, a newline, the
                // location and "@@". The five arguments follow, joined by "@".
                throw new Exception(ex.Message + Environment.NewLine + "HAPFDAOConexionDB2.AnadirParametro" + "@@"
                                                + HAPFUtilTratamientoErrores.Error(nombreParametro) + "@"
                                                + HAPFUtilTratamientoErrores.Error(tipoDato.ToString()) + "@"
                                                + HAPFUtilTratamientoErrores.Error(valor.ToString()) + "@"
                                                + HAPFUtilTratamientoErrores.Error((Decimal)longitud) + "@"
                                                + HAPFUtilTratamientoErrores.Error(direccion.ToString()));
            }




        }

    }
}
