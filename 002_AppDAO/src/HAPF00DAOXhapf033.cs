// Referencias a espacios de nombres del sistema
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Globalization;

// Referencias a DB2
using IBM.Data.DB2;

// Referencias a espacios de nombres de la aplicación
using HAPF00.Negocio;
using FensaFen.DAO;

namespace HAPF00.DAO
{
    /// <summary>Esta clase permite invocar al procedimiento XHAPF033 de AS400.</summary>
    public class HAPF00DAOXhapf033
    {
        /// <summary>Invoca el procedimiento almacenado XHAPF033</summary>
        /// <param name="db2">Variable tipo HapfDaoConexionDB2</param>
        /// <param name="pOpcion">Cadena de caracteres</param>
        /// <param name="pEjercicio">Entero de 16 bits</param>
        /// <param name="pProceso">Cadena de caracteres</param>
        /// <param name="pFechaBaja">Cadena de caracteres</param>
        /// <param name="pSalida">Objeto de la clase Hapf00SalidaProcAlma donde guardaremos los códigos de retorno</param>
        /// <returns> 
        /// <para> true : Si no hay error durante la ejecución del procedimiento almacenado. </para>
        /// <para> false : Si hay algún error durante la ejecución del procedimiento almacenado. </para>
        /// </returns>
        public bool Xhapf033Renta(HapfDaoConexionDB2 db2, string pOpcion, short pEjercicio, string pProceso, string pFechaBaja, Hapf00SalidaProcAlma pSalida)
        {
            // Stays false only until error code 0 sets it; every other code throws, so a false
            // return is never actually produced.
            bool resultado = false;

            try
            {
                // Obtener al procedimiento que tenemos que ejecutar
                string procedimiento = "XHAPF033";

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
                comando.Parameters.Add(db2.AnadirParametro("@EPROPROCES", DB2Type.Char, pProceso, 10, ParameterDirection.Input));
                comando.Parameters.Add(db2.AnadirParametro("@EPROFECBAJ", DB2Type.Char, pFechaBaja, 10, ParameterDirection.Input));

                // Parámetros de salida del procedimiento
                comando.Parameters.Add(db2.AnadirParametro("@SPROERROR", DB2Type.SmallInt, string.Empty, 4, ParameterDirection.Output));
                comando.Parameters.Add(db2.AnadirParametro("@SPROSQLCODE", DB2Type.SmallInt, string.Empty, 4, ParameterDirection.Output));
                comando.Parameters.Add(db2.AnadirParametro("@SPROSQLTABL", DB2Type.Char, string.Empty, 8, ParameterDirection.Output));
                comando.Parameters.Add(db2.AnadirParametro("@SPROSQLACCI", DB2Type.Char, string.Empty, 20, ParameterDirection.Output));

                // The transaction is begun on the shared connection after all parameters are added
                // and before the adapter runs, so the procedure's work is committed or rolled back
                // below according to the returned error code.
                comando.Transaction = db2.Conexion.BeginTransaction();

                // Crear adaptador
                DB2DataAdapter adap = new DB2DataAdapter(comando);

                // Ejecutar procedimiento y rellenar datos
                try
                {
                    adap.Fill(datos);
                }
                catch
                {
                    comando.Transaction.Rollback();
                    throw;
                }

                // Pasar parámetro de salida
                pSalida.CodigoError = Convert.ToInt32(comando.Parameters["@SPROERROR"].Value, CultureInfo.CurrentCulture);

                // Tratar el código de error
                switch (pSalida.CodigoError)
                {
                    case 0:
                        // Commit happens before the rows are mapped, so a conversion failure in
                        // the loop below still leaves the procedure's changes committed.
                        comando.Transaction.Commit();
                        Collection<Hapf00DatosXhapf33> datosPrecrearPrestamo = new Collection<Hapf00DatosXhapf33>();

                        foreach (DataRow row in datos.Rows)
                        {
                            Hapf00DatosXhapf33 registro = new Hapf00DatosXhapf33();

                            // Each column is converted without a DBNull check, so a null in any of
                            // these columns makes the conversion throw and the exception is
                            // wrapped as a DAOException.
                            registro.Ejercicio = Convert.ToInt16(row["V000EJERCI"], CultureInfo.CurrentCulture);
                            registro.Proceso = Convert.ToString(row["V000PROCES"], CultureInfo.CurrentCulture).Trim();
                            // Dates are parsed with the current culture, so a server date returned
                            // as text depends on the culture of the running process.
                            registro.FechaInicial = Convert.ToDateTime(row["V000FECINI"], CultureInfo.CurrentCulture);	
                            registro.FechaFinal = Convert.ToDateTime(row["V000FECFIN"], CultureInfo.CurrentCulture);	
                            registro.FechaBaja = Convert.ToDateTime(row["V000FECBAJ"], CultureInfo.CurrentCulture);    
                            registro.Varios = Convert.ToString(row["V000VARIOS"], CultureInfo.CurrentCulture).Trim();    
                            
                            // Añadir a la lista
                            datosPrecrearPrestamo.Add(registro);
                        }
                        
                        // Asignar resultado
                        pSalida.DatosResultado = datosPrecrearPrestamo;
                        resultado = true;
                        break;
                    default:
                        // Any nonzero code rolls back and throws, so callers see failure only as a
                        // DAOException carrying the four output values joined with " | ".
                        comando.Transaction.Rollback();
                        pSalida.TextoError = "Error: " + comando.Parameters["@SPROERROR"].Value.ToString().Trim() + " | Código: " + comando.Parameters["@SPROSQLCODE"].Value.ToString().Trim() + " | Tabla: " + comando.Parameters["@SPROSQLTABL"].Value.ToString().Trim() + " | Acción: " + comando.Parameters["@SPROSQLACCI"].Value.ToString().Trim();
                        throw new DAOException(pSalida.TextoError);
                }

                // Devolver resultado
                return resultado;
            }
            catch (DAOException)
            {
                // Rethrown unchanged so the message built above is not wrapped a second time by
                // the general handler.
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure, including driver errors and conversion errors, reaches the
                // caller as a DAOException wrapping the original.
                throw new DAOException(ex);
            }
        }

        /// <summary>Invoca el procedimiento almacenado XHAPF033</summary>
        /// <param name="db2">Variable tipo HapfDaoConexionDB2</param>
        /// <param name="pOpcion">Cadena de caracteres</param>
        /// <param name="pEjercicio">Cadena de caracteres</param>
        /// <param name="pProceso">Cadena de caracteres</param>
        /// <param name="pFechaBaja">Cadena de caracteres</param>
        /// <param name="pError">Variable tipo boolean por referencia</param>
        /// <param name="pTextoError">Cadena de caracteres por referencia</param>
        /// <returns> 
        /// <para> DataTable con los valores de salida del procedimiento. </para>
        /// </returns>
        public DataTable XHAPF033(HapfDaoConexionDB2 db2, string pOpcion, string pEjercicio, string pProceso, string pFechaBaja, ref bool pError, ref string pTextoError)
        {
            // Variant that returns the raw DataTable, reports errors through ref parameters and
            // the shared error handler, and never throws to the caller.
            string procedimiento = "XHAPF033";
            DataTable datos = new DataTable();
            // Starts empty; the finally block logs only when a catch has filled this in.
            string mensajeError = "";

            try
            {
                DB2Command comando = new DB2Command();
                comando.Connection = db2.Conexion;
                comando.CommandText = procedimiento;
                comando.CommandType = CommandType.StoredProcedure;
                comando.CommandTimeout = 90;

                #region ParámetrosEntrada
                comando.Parameters.Add(db2.AnadirParametro("@EPROOPCION", DB2Type.Char, pOpcion, 1, ParameterDirection.Input));
                // The year arrives here as a string for a SmallInt parameter, so any conversion is
                // left to AnadirParametro or the driver.
                comando.Parameters.Add(db2.AnadirParametro("@EPROEJERCI", DB2Type.SmallInt, pEjercicio, 4, ParameterDirection.Input));
                comando.Parameters.Add(db2.AnadirParametro("@EPROPROCES", DB2Type.Char, pProceso, 10, ParameterDirection.Input));
                comando.Parameters.Add(db2.AnadirParametro("@EPROFECBAJ", DB2Type.Char, pFechaBaja, 10, ParameterDirection.Input));
                #endregion

                #region ParámetrosSalida
                comando.Parameters.Add(db2.AnadirParametro("@SPROERROR", DB2Type.SmallInt, string.Empty, 4, ParameterDirection.Output));
                comando.Parameters.Add(db2.AnadirParametro("@SPROSQLCODE", DB2Type.SmallInt, string.Empty, 4, ParameterDirection.Output));
                comando.Parameters.Add(db2.AnadirParametro("@SPROSQLTABL", DB2Type.Char, string.Empty, 8, ParameterDirection.Output));
                comando.Parameters.Add(db2.AnadirParametro("@SPROSQLACCI", DB2Type.Char, string.Empty, 20, ParameterDirection.Output));
                #endregion

                comando.Transaction = db2.Conexion.BeginTransaction();
                DB2DataAdapter adap = new DB2DataAdapter(comando);
                try
                {
                    adap.Fill(datos);
                }
                catch
                {
                    comando.Transaction.Rollback();
                    throw;
                }

                int error = Convert.ToInt32(comando.Parameters["@SPROERROR"].Value, CultureInfo.CurrentCulture);

                if (error != 0)
                {
                    pError = true;
                    // XHAPF033 has no message parameter, so every code's text is built from its
                    // four output values.
                    string textoExcepcion = "Error: " + error + " | Código: " + comando.Parameters["@SPROSQLCODE"].Value.ToString().Trim() + " | Tabla: " + comando.Parameters["@SPROSQLTABL"].Value.ToString().Trim() + " | Acción: " + comando.Parameters["@SPROSQLACCI"].Value.ToString().Trim();
                    // Code 1 is treated as a business message: rollback, text handed back in
                    // pTextoError, no exception, and the table is still returned.
                    if (error == 1)
                    {
                        comando.Transaction.Rollback();
                        pTextoError = textoExcepcion;
                    }
                    else
                    {
                        comando.Transaction.Rollback();
                        // Thrown only to reach the catch below, which turns it into a logged error
                        // and a null return.
                        throw new Exception(textoExcepcion);
                    }
                }
                else
                {
                    comando.Transaction.Commit();
                }

                return datos;
            }
            catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> e)
            {
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail validationFault in e.Detail.Details)
                    mensajeError += validationFault.Key + " - " + validationFault.Message + ".";

                // A null return combined with the message logged in finally is how this variant
                // signals failure.
                return null;
            }
            catch (Exception e)
            {
                mensajeError = e.Message;
                return null;
            }
            finally
            {
                if (mensajeError.Length != 0)
                {
                    // Appends the class and procedure name plus the shared handler's error suffix,
                    // separated by "@@" and "@".
                    mensajeError = mensajeError + Environment.NewLine + "HAPF00DAOXhapf033" + "." + "XHAPF033" + "@@" + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error("") + "@";
                    HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(mensajeError, false, true);
                }
            }
        }
    }
}
