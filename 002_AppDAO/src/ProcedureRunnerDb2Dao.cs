#region Espacio de nombres

using System;
using System.Data;

using HAPF00.Negocio;
using FensaFen.DAO;
using HAPF00.Utilidades; 
using IBM.Data.DB2;

#endregion

namespace HAPF00.DAO
{
    /// <summary>
    /// Clase ProcedureRunnerDb2Dao
    /// </summary>
    public class ProcedureRunnerDb2Dao
    {
        /// <summary>
        /// Ejecuta el procedimiento XHAPF071 con la opción indicada
        /// </summary>
        /// <param name="db2">Conexión a la BBDD</param>
        /// <param name="pOpcion">Opción del procedimiento</param>
        /// <param name="pEjercicio">Ejercicio de la carpeta del contribuyente</param>
        /// <param name="pNifs">Nifs</param>
        /// <param name="pUsuario">Usuario</param>
        /// <param name="pSalida">Datos de salida del procedimiento</param>
        /// <returns>true si el procedimiento termina sin error</returns>
        public Boolean ExecuteOptionProcedure(HapfDaoConexionDB2 db2, string pOpcion, short pEjercicio, string pNifs, string pUsuario, Hapf00SalidaProcAlma pSalida)
        {
            // Only a 0 error code from the procedure sets this to true; code 3 returns false with
            // a message, any other code throws.
            Boolean respuesta = false;
            DB2Transaction transaccion = null;
            
            try
            {
                 string XHAPF071 = "XHAPF071";
                 DataTable table = new DataTable();
             
                 DB2Command cmd = new DB2Command();
                 DB2Parameter param = new DB2Parameter();
                 cmd.Connection = db2.Conexion ;
                 cmd.CommandText = XHAPF071;
                 cmd.CommandType = CommandType.StoredProcedure;
                 cmd.CommandTimeout = 90;
                cmd.Parameters.Add(db2.AnadirParametro("@EPROOPCION", DB2Type.Char, pOpcion, 1, ParameterDirection.Input));
                cmd.Parameters.Add(db2.AnadirParametro("@EPROEJERCI", DB2Type.SmallInt, pEjercicio, 4, ParameterDirection.Input));
                cmd.Parameters.Add(db2.AnadirParametro("@EPRONIFDNI", DB2Type.Char, pNifs, 80, ParameterDirection.Input));
                cmd.Parameters.Add(db2.AnadirParametro("@EPROUSUARI", DB2Type.Char, pUsuario, 10, ParameterDirection.Input));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROERROR", DB2Type.SmallInt, 0, 1, ParameterDirection.Output));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROSQLCODE", DB2Type.SmallInt, 0, 4, ParameterDirection.Output));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROSQLTABL", DB2Type.Char, string.Empty, 50, ParameterDirection.Output));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROSQLACCI", DB2Type.Char, string.Empty, 20, ParameterDirection.Output));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROSALIDA", DB2Type.VarChar, string.Empty, 500, ParameterDirection.Output));

                // The transaction is started on the caller's connection; it is committed when the
                // procedure returns code 0 and rolled back in every other case.
                transaccion = db2.Conexion.BeginTransaction();
                cmd.Transaction = transaccion; 
                
                DB2DataAdapter adapter = new DB2DataAdapter(cmd);
                // Lanzamos la ejecución del stored procedure
                adapter.Fill(table);
                
                // Recuperamos el parámetro de salida
                pSalida.CodigoError = Convert.ToInt32 (cmd.Parameters["@SPROERROR"].Value, System.Globalization.CultureInfo.CurrentCulture);
                // The switch reads the error output only after Fill has run, because output
                // parameters are filled in once the procedure has finished.
                switch (pSalida.CodigoError)
                {
                    case 0:
                        respuesta = true;
                        break;
                    // Code 3 is a business rejection. It is reported through message 546 and the
                    // procedure's own text, and nothing is thrown.
                    case 3:
                        pSalida.CodigoMensajeError = 546;                     
                        pSalida.TextoError = cmd.Parameters["@SPROSALIDA"].Value.ToString().Trim();
                        break;
                    default:
                        // Any other code is turned into one diagnostic line made from the error,
                        // SQLCODE, table and action outputs, and is thrown as a DAOException.
                        pSalida.TextoError = "Error: " + cmd.Parameters["@SPROERROR"].Value.ToString().Trim() 
                            + " | Código: " + cmd.Parameters["@SPROSQLCODE"].Value.ToString().Trim()
                            + " | Tabla: " + cmd.Parameters["@SPROSQLTABL"].Value.ToString().Trim()
                            + " | Acción: " + cmd.Parameters["@SPROSQLACCI"].Value.ToString().Trim();
                            throw new DAOException(pSalida.TextoError);
                }
                if (respuesta)
                    transaccion.Commit();
                else
                    transaccion.Rollback();
            return respuesta;
        }
        catch (DAOException)
        {
            throw;
        }
        catch (Exception ex)
        {
            throw new DAOException(ex);
        }
        finally
        {
            // A transaction still pending (the procedure or its outputs failed) is rolled back.
            if (transaccion != null && transaccion.Connection != null)
                transaccion.Rollback();
        }
    }
    }
}
