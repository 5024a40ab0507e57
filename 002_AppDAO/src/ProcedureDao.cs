/*
 * Runs the DB2 stored procedure XHFPT009 for one folder number inside its own transaction, and
 * turns the procedure's error flag into the caller's ref results. The method adds four input and
 * six output parameters, runs the procedure, then reads @SPROERROR: zero commits and returns
 * @SPROSALIDA, one rolls back and returns the procedure's message, and any other value rolls back
 * and throws into the local catch. Exception or validation text gathered on the way is logged once
 * in the finally block.
 */
namespace HAPF00.DAO
{
    using System;
    using System.Data;
    using System.Globalization;
    using System.ServiceModel;
    using HAPF00.Utilidades;
    using FensaFen.DAO;
    using FensaFen.Utilidades;
    using IBM.Data.DB2;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

    /// <summary>
    /// Clase Libreria que engloba los plantillas de procesos almacenados de la Aplicaci\xf3n
    /// </summary>
    /// <remarks>
    /// Creaci\xf3n: 04/01/2010 18:55:12  
    /// </remarks>
    public class ProcedureDao
    {
        /// <summary>
        /// Ejecuta el proceso almacenado XHFPT009
        /// </summary>
        /// <param name="db2">Conexi\xf3n con DB2</param>
        /// <param name="pNumCar">N\xfamero de carpeta</param>
        /// <param name="pOpcion">Opcion de tratamiento del campo</param>
        /// <param name="pFichero">Fichero</param>
        /// <param name="pResto">Resto</param>
        /// <param name="pSalida">Salida</param>
        /// <param name="pTextoError">String que determina un Error de BD</param>
        /// <param name="pError">Hay error a true</param>
        /// <remarks>
        /// Creaci\xf3n: 24/10/2011 11:47:57  
        /// </remarks>
        public void XHFPT009(HapfDaoConexionDB2 db2, string pNumCar, string pOpcion, string pFichero, string pResto, ref string pSalida, ref string pTextoError, ref Boolean pError)
        {
            pError = false;
            string strNombreDb2 = "XHFPT009";
            string strDescError = string.Empty;
            // Holds the transaction only while it is still open; each commit or rollback below
            // sets it back to null so the general catch never rolls back a second time.
            DB2Transaction transaccion = null;

            try
            {
                // Declaramos el comando
                DB2Command cmdDB2 = new DB2Command();

                // Declaramos los parametros
                DB2Parameter pDB2Parameter = new DB2Parameter();

                cmdDB2.Connection = db2.Conexion;
                cmdDB2.CommandText = strNombreDb2;
                cmdDB2.CommandType = CommandType.StoredProcedure;
                cmdDB2.CommandTimeout = 90;
                cmdDB2.Parameters.Add(db2.AnadirParametro("@EPROOPCION", DB2Type.Char, pOpcion, 1, ParameterDirection.Input));
                cmdDB2.Parameters.Add(db2.AnadirParametro("@EPROCARPETA", DB2Type.Char, pNumCar, 17, ParameterDirection.Input)); 
                // The CLOB size comes from pFichero.Length, so a null file text throws here,
                // before any transaction exists, and the catch then skips the rollback.
                cmdDB2.Parameters.Add(db2.AnadirParametro("@EPROFICHERO", DB2Type.Clob, pFichero, pFichero.Length, ParameterDirection.Input));
                cmdDB2.Parameters.Add(db2.AnadirParametro("@EPRORESTO",   DB2Type.Char,pResto, 200, ParameterDirection.Input));
                cmdDB2.Parameters.Add(db2.AnadirParametro("@SPROERROR", DB2Type.Char, string.Empty, 1, ParameterDirection.Output));
                cmdDB2.Parameters.Add(db2.AnadirParametro("@SPROMENSAJE", DB2Type.Char, string.Empty, 100, ParameterDirection.Output));
                cmdDB2.Parameters.Add(db2.AnadirParametro("@SPROSQLCODE", DB2Type.SmallInt, string.Empty, 4, ParameterDirection.Output));
                cmdDB2.Parameters.Add(db2.AnadirParametro("@SPROSQLACCI", DB2Type.Char, string.Empty, 40, ParameterDirection.Output));
                cmdDB2.Parameters.Add(db2.AnadirParametro("@SPROSQLTABL", DB2Type.Char, string.Empty, 10, ParameterDirection.Output));
                cmdDB2.Parameters.Add(db2.AnadirParametro("@SPROSALIDA",  DB2Type.Char,string.Empty, 200, ParameterDirection.Output));

                // The transaction starts just before execution, so a failure inside
                // ExecuteNonQuery reaches the catch with transaccion still set and is rolled back
                // there.
                cmdDB2.Transaction = transaccion = db2.Conexion.BeginTransaction();
                cmdDB2.ExecuteNonQuery();

                // The one-character flag is read as an integer: "0" is success, "1" is a condition
                // the procedure reports, and any other value is a database error.
                int iRetorno = Convert.ToInt32(cmdDB2.Parameters["@SPROERROR"].Value, CultureInfo.CurrentCulture);

                if (iRetorno != 0)
                {
                    pError = true;
                    // Flag 1 is the only failure that does not throw: the caller gets pError true
                    // and the procedure's text in pTextoError, and nothing is logged because
                    // strDescError stays empty.
                    if (iRetorno == 1)
                    {
                        cmdDB2.Transaction.Rollback();
                        transaccion = null;
                        pTextoError = "Mensaje: " +
                                      cmdDB2.Parameters["@SPROMENSAJE"].Value.ToString().Trim();
                    }
                    else
                    {
                        cmdDB2.Transaction.Rollback();
                        transaccion = null;
                        string strErrorDb2 = "Error: " +
                                             iRetorno + " | " +
                                             "C\xf3digo: " +
                                             cmdDB2.Parameters["@SPROSQLCODE"].Value.ToString().Trim() +
                                             " | " +
                                             "Tabla: " +
                                             cmdDB2.Parameters["@SPROSQLTABL"].Value.ToString().Trim() +
                                             " | " +
                                             "Acci\xf3n: " +
                                             cmdDB2.Parameters["@SPROSQLACCI"].Value.ToString().Trim();
                        // The general catch below takes this exception, sets pError, finds
                        // transaccion already null, and keeps this text for logging.
                        throw new Exception(strErrorDb2);
                    }
                }
                else
                {
                    cmdDB2.Transaction.Commit();
                    transaccion = null;
                    // pSalida is written only on success; on any failure it keeps the value the
                    // caller passed in.
                    pSalida = cmdDB2.Parameters["@SPROSALIDA"].Value.ToString().Trim();

                }
            }
            catch (FaultException<ValidationFault> valFault)
            {
                foreach (ValidationDetail validacion in valFault.Detail.Details)
                {
                    // Each detail is added as "Key - Message.", so two details give one line such
                    // as "A - x.B - y.".
                    strDescError = strDescError + validacion.Key + " - " + validacion.Message + ".";
                }
            }
            catch (Exception e)
            {
                pError = true;
                if (transaccion != null)
                {
                    transaccion.Rollback();
                }
                strDescError = e.Message;
            }
            finally
            {
                // An exception message "M" becomes "M", a newline, "Hapf00DAOXhfpt009.XHFPT009@@",
                // the text HAPFUtilTratamientoErrores.Error returns for pNumCar, and a closing
                // "@".
                if (strDescError.Length != 0)
                {
                    strDescError = strDescError + Environment.NewLine +
                                      "Hapf00DAOXhfpt009.XHFPT009" + "@@" + HAPFUtilTratamientoErrores.Error(pNumCar) + "@";
                    HAPF00UtilErrores.TratamientoError(strDescError, false, true);
                }
            }
        }
    }
}
