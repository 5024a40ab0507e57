// Referencias a espacios de nombres del sistema
using System;
using System.Data;
using System.Globalization;

// Referencias a DB2
using IBM.Data.DB2;

// Referencias a espacios de nombres de la aplicación
using HAPF00.Negocio;
using FensaFen.DAO;

namespace HAPF00.DAO
{
    /// <summary>Esta clase permite invocar al procedimiento XHAPF041 de AS400.</summary>
    public class Hapf00DaoXhapf041
    {
        /// <summary>Invoca el procedimiento almacenado XHAPF041</summary>
        /// <param name="db2">Variable tipo HapfDaoConexionDB2</param>
        /// <param name="pOpcion">Cadena de caracteres</param>
        /// <param name="pEjercicio">Entero de 16 bits</param>
        /// <param name="pLetraNif">Cadena de caracteres</param>
        /// <param name="pCodDni">Cadena de caracteres</param>
        /// <param name="pSalida">Objeto de la clase Hapf00SalidaProcAlma donde guardaremos los códigos de retorno</param>
        /// <returns> 
        /// <para> true : Si no hay error durante la ejecución del procedimiento almacenado. </para>
        /// <para> false : Si hay algún error durante la ejecución del procedimiento almacenado. </para>
        /// </returns>
        public bool Xhapf041(HapfDaoConexionDB2 db2, string pOpcion, short pEjercicio, string pLetraNif, string pCodDni, Hapf00SalidaProcAlma pSalida)
        {
            // Stays false only for codes 2 and 3; every other code sets it to true.
            bool resultado = false;

            try
            {
                // Obtener al procedimiento que tenemos que ejecutar
                string procedimiento = "XHAPF041";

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
                // A blank or whitespace-only NIF letter is sent as "0" because the procedure
                // expects exactly one character; a null pLetraNif throws on Trim and is wrapped as
                // a DAOException.
                comando.Parameters.Add(db2.AnadirParametro("@EPROLETNIF", DB2Type.Char, pLetraNif.Trim() == string.Empty ? "0" : pLetraNif.Trim(), 1, ParameterDirection.Input));
                comando.Parameters.Add(db2.AnadirParametro("@EPROCODDNI", DB2Type.Char, pCodDni, 8, ParameterDirection.Input));

                // Parámetros de salida del procedimiento
                comando.Parameters.Add(db2.AnadirParametro("@SPROERROR", DB2Type.SmallInt, 0, 1, ParameterDirection.Output));
                comando.Parameters.Add(db2.AnadirParametro("@SPROSQLCODE", DB2Type.SmallInt, 0, 4, ParameterDirection.Output));
                comando.Parameters.Add(db2.AnadirParametro("@SPROSQLTABL", DB2Type.Char, string.Empty, 40, ParameterDirection.Output));
                comando.Parameters.Add(db2.AnadirParametro("@SPROSQLACCI", DB2Type.Char, string.Empty, 10, ParameterDirection.Output));

                comando.Transaction = db2.Conexion.BeginTransaction();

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
                        // Only code 0 hands back the rows; the default branch commits and returns
                        // true but leaves DatosResultado unset.
                        pSalida.DatosResultado = datos;
                        resultado = true;
                        break;
                    case 2:
                    case 3:
                        // Codes 2 and 3 roll back and return false with TextoError filled instead
                        // of throwing, so callers have to check the return value.
                        comando.Transaction.Rollback();
                        pSalida.TextoError = "Error: " + comando.Parameters["@SPROERROR"].Value.ToString().Trim() + " | Código: " + comando.Parameters["@SPROSQLCODE"].Value.ToString().Trim() + " | Tabla: " + comando.Parameters["@SPROSQLTABL"].Value.ToString().Trim() + " | Acción: " + comando.Parameters["@SPROSQLACCI"].Value.ToString().Trim();
                        break;
                    default:
                        // Any other nonzero code is treated as success and committed, not as an
                        // error.
                        comando.Transaction.Commit();
                        resultado = true;
                        break;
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
                throw new DAOException(ex);
            }
        }
    }
}
