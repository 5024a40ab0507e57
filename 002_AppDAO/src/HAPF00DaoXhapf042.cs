// Referencias a espacios de nombres del sistema
using System;
using System.Data;
using System.Globalization;

// Referencias a DB2
using IBM.Data.DB2;

// Referencias a espacios de nombres de la aplicación
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.DAO;

namespace HAPF00.DAO
{
    /// <summary>Esta clase permite invocar al procedimiento XHAPF042 de AS400.</summary>
    public class Hapf00DaoXhapf042
    {
        /// <summary>Invoca el procedimiento almacenado XHAPF042</summary>
        /// <param name="db2">Variable tipo HapfDaoConexionDB2</param>
        /// <param name="pOpcion">Cadena de caracteres</param>
        /// <param name="pEjercicio">Entero de 16 bits</param>
        /// <param name="pNifs">Cadena de caracteres</param>
        /// <param name="pMotivo">Entero de 16 bits</param>
        /// <param name="pUsuario">Cadena de caracteres</param>
        /// <param name="pOrigen">Entero de 16 bits</param>
        /// <param name="pSalida">Objeto de la clase Hapf00SalidaProcAlma donde guardaremos los códigos de retorno</param>
        /// <returns> 
        /// <para> true : Si no hay error durante la ejecución del procedimiento almacenado. </para>
        /// <para> false : Si hay algún error durante la ejecución del procedimiento almacenado. </para>
        /// </returns>
        public bool Xhapf042(HapfDaoConexionDB2 db2, string pOpcion, short pEjercicio, string pNifs, short pMotivo, string pUsuario, short pOrigen, Hapf00SalidaProcAlma pSalida)
        {
            // True only for code 0; codes 1 to 5 return false, and unlisted codes throw.
            bool resultado = false;
            DB2Transaction transaccion = null;

            try
            {
                // Obtener al procedimiento que tenemos que ejecutar
                string procedimiento = "XHAPF042";

                // Tabla donde obtendremos los datos de la ejecución del procedimiento
                DataTable datos = new DataTable();

                // Crear el comando
                DB2Command comando = new DB2Command();

                // Asociar la conexión y los parámetros al comando
                comando.Connection = db2.Conexion;
                comando.CommandText = procedimiento;
                comando.CommandType = CommandType.StoredProcedure;
                comando.CommandTimeout = 90;

                // Parámetros de entrada del procedimiento
                comando.Parameters.Add(db2.AnadirParametro("@EPROOPCION", DB2Type.Char, pOpcion, 1, ParameterDirection.Input));
                comando.Parameters.Add(db2.AnadirParametro("@EPROEJERCI", DB2Type.SmallInt, pEjercicio, 4, ParameterDirection.Input));
                // pNifs travels as a single 90-character field, so any list packing must be done
                // by the caller.
                comando.Parameters.Add(db2.AnadirParametro("@EPRONIFDNI", DB2Type.Char, pNifs, 90, ParameterDirection.Input));
                comando.Parameters.Add(db2.AnadirParametro("@EPROCODMOT", DB2Type.SmallInt, pMotivo, 4, ParameterDirection.Input));
                comando.Parameters.Add(db2.AnadirParametro("@EPROUSUARI", DB2Type.Char, pUsuario, 10, ParameterDirection.Input));
                // pOrigen is a short but is sent as Char with length 4, so it must fit in four
                // characters once converted.
                comando.Parameters.Add(db2.AnadirParametro("@EPROORIGEN", DB2Type.Char, pOrigen, 4, ParameterDirection.Input));

                // Parámetros de salida del procedimiento
                comando.Parameters.Add(db2.AnadirParametro("@SPROERROR", DB2Type.Char, string.Empty, 1, ParameterDirection.Output));
                comando.Parameters.Add(db2.AnadirParametro("@SPROSQLCODE", DB2Type.SmallInt, 0, 4, ParameterDirection.Output));
                comando.Parameters.Add(db2.AnadirParametro("@SPROSQLTABL", DB2Type.Char, string.Empty, 50, ParameterDirection.Output));
                comando.Parameters.Add(db2.AnadirParametro("@SPROSQLACCI", DB2Type.Char, string.Empty, 50, ParameterDirection.Output));
                // A 604-character output is registered here, but the method never reads it back.
                comando.Parameters.Add(db2.AnadirParametro("@SPROSALIDA", DB2Type.Char, string.Empty, 604, ParameterDirection.Output));

                comando.Transaction = transaccion = db2.Conexion.BeginTransaction();

                // Crear adaptador
                DB2DataAdapter adap = new DB2DataAdapter(comando);

                // Ejecutar procedimiento y rellenar datos
                adap.Fill(datos);

                // Pasar parámetro de salida
                pSalida.CodigoError = Convert.ToInt32(comando.Parameters["@SPROERROR"].Value, CultureInfo.CurrentCulture);

                // Tratar el código de error
                switch (pSalida.CodigoError)
                {
                    case 0:
                        comando.Transaction.Commit();
                        pSalida.DatosResultado = datos;
                        resultado = true;
                        break;
                    case 1:
                    case 2:
                        comando.Transaction.Rollback();
                        // Codes 1 and 2 are logged through the shared handler and return false
                        // without setting TextoError or CodigoMensajeError.
                        HAPF00UtilErrores.TratamientoError("Xhapf042Error: " + comando.Parameters["@SPROERROR"].Value.ToString().Trim() + " | Código: " + comando.Parameters["@SPROSQLCODE"].Value.ToString().Trim());
                        break;
                    case 3:
                        comando.Transaction.Rollback();
                        // Codes 3, 4 and 5 map to application message numbers 393, 394 and 395 for
                        // the caller to look up and show.
                        pSalida.CodigoMensajeError = 393;
                        break;
                    case 4:
                        comando.Transaction.Rollback();
                        pSalida.CodigoMensajeError = 394;
                        break;
                    case 5:
                        comando.Transaction.Rollback();
                        pSalida.CodigoMensajeError = 395;
                        break;
                    default:
                        comando.Transaction.Rollback();
                        pSalida.TextoError = "Error: " + comando.Parameters["@SPROERROR"].Value.ToString().Trim() + " | Código: " + comando.Parameters["@SPROSQLCODE"].Value.ToString().Trim() + " | Tabla: " + comando.Parameters["@SPROSQLTABL"].Value.ToString().Trim() + " | Acción: " + comando.Parameters["@SPROSQLACCI"].Value.ToString().Trim();
                        throw new DAOException(pSalida.TextoError);
                }

                // Devolver resultado
                return resultado;
            }
            catch (DAOException)
            {
                throw;
            }
            catch (Exception ex)
            {
                if (transaccion != null && transaccion.Connection != null)
                {
                    transaccion.Rollback();
                }
                throw new DAOException(ex);
            }
        }
    }
}
