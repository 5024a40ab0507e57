/*
 * Calls DB2 stored procedure XHASD024 with one fixed-width input record of 250 characters, built
 * from seven fields, and does so in two ways. XHASD024 opens its own connection, runs the
 * procedure as a reader and maps the rows into a collection. XHASD024ExeNQ runs it as a non-query
 * inside a transaction on a connection the caller already holds. Both read the same output
 * parameters: flag 0 is success, 1 is a business message handed back through pTextoError, and any
 * other value becomes an exception carrying SQL code, table and action. Caught failures are not
 * rethrown; they are logged through HAPF00UtilErrores.TratamientoError with the call arguments
 * appended.
 */
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Globalization;
using System.ServiceModel;
using IBM.Data.DB2;
using HAPF00.Negocio;
using FensaFen.DAO;
using FensaFen.Utilidades;
using HAPF00.Utilidades;

namespace HAPF00.DAO
{
    /// <summary>
    /// Implementación DAO XHASD024.
    /// </summary>
    
    public class HAPF00DAOXhasd024
    {
        #region Métodos Públicos
        
        /// <summary>
        /// Obtenemos los datos de la base de datos que cumplan con los parámetros del objeto XHASD024
        /// </summary>
        /// <param name="pOpcion">Opción</param>
        /// <param name="pNumEnl">Número de enlace</param>
        /// <param name="pTipDat">Tipo de dato: (Ejemplo: F1 → F; F10 → 1; f(1) → F)</param>
        /// <param name="pNumSec">Número de secuencia</param>
        /// <param name="pNumLin">Número de línea</param>
        /// <param name="pTexLinC">Texto en catalán</param>
        /// <param name="pTexLinE">Texto en español</param>
        /// <param name="pTextoError">Mensaje Error Servicio Host/Mensaje Gestión Host</param>
        /// <returns>Datos XHASD024</returns>
        public Collection<HAPF00NegocioXhasd024> XHASD024(string pOpcion, string pNumEnl, string pTipDat, string pNumSec, string pNumLin, string pTexLinC, string pTexLinE, ref string pTextoError)
        {
            // The result starts empty, so a successful call whose procedure returns no rows yields
            // an empty collection rather than null; null is reserved for failures and business
            // messages.
            Collection<HAPF00NegocioXhasd024> xhasd024 = new Collection<HAPF00NegocioXhasd024>();
            // The connection is created and owned by this method; the finally block closes it on
            // every exit path, including the early returns.
            HapfDaoConexionDB2 db2 = new HapfDaoConexionDB2();
            string nombreSp = "XHASD024";
            DB2DataReader dr = null;
            // Stays empty unless a catch block fills it, and the finally block logs only when it
            // is non-empty; a business message (flag 1) is therefore returned without being
            // logged.
            string excepcionInformada = "";
            try
            {
                // Abrimos la conexion.
                db2.AbrirConexion("S");

                DB2Command cmd = new DB2Command();
                DB2Parameter dbParam = new DB2Parameter();

                cmd.Connection = db2.Conexion;
                cmd.CommandText = nombreSp;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 90;

                // Parámetro de entrada
                string parametroEntrada = pOpcion.PadLeft(1, ' ') + pNumEnl.PadLeft(15, '0') + pTipDat.PadLeft(1, ' ') 
                    + pNumSec.PadLeft(4, '0') + pNumLin.PadLeft(4, '0') + pTexLinC.PadLeft(79, ' ') + pTexLinE.PadLeft(79, ' ');
                                
                parametroEntrada = parametroEntrada.PadRight(250,' ');
                
                // One input record and five output parameters; the outputs are read back by name
                // after execution, so these names must match the lookups below.
                cmd.Parameters.Add(db2.AnadirParametro("@EPROENTRADA", DB2Type.Char, parametroEntrada, 250, ParameterDirection.Input));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROERROR", DB2Type.Char, string.Empty, 1, ParameterDirection.Output));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROMENSA", DB2Type.Char, string.Empty, 60, ParameterDirection.Output));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROSQLTABL", DB2Type.Char, string.Empty, 10, ParameterDirection.Output));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROSQLACCI", DB2Type.Char, string.Empty, 20, ParameterDirection.Output));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROSQLCODE", DB2Type.SmallInt, string.Empty, 4, ParameterDirection.Output));

                // The reader is opened before the output flag is checked, and its rows are
                // consumed only when the flag is 0.
                dr = cmd.ExecuteReader();

                // The one-character flag is parsed as a number: 0 is success, 1 a business
                // message, anything else a technical error.
                int codigoError = Convert.ToInt32(cmd.Parameters["@SPROERROR"].Value, CultureInfo.CurrentCulture);
                if (codigoError != 0)
                {
                    if (codigoError == 1)
                    {
                        // Business outcome: the trimmed message goes to the caller through
                        // pTextoError and null is returned; excepcionInformada stays empty, so
                        // nothing is logged.
                        pTextoError = "Mensaje: " + cmd.Parameters["@SPROMENSA"].Value.ToString().Trim(); 
                        return null;
                    }
                    // Technical outcome: the message joins flag, trimmed SQLCODE, table and action
                    // as "Error: n | Código: c | Tabla: t | Acción: a". The throw is caught by
                    // this method's own generic catch, so the caller gets null and the message is
                    // logged.
                    string mensaje = "Error: " + codigoError + " | Código: " + cmd.Parameters["@SPROSQLCODE"].Value.ToString().Trim() +
                        " | Tabla: " + cmd.Parameters["@SPROSQLTABL"].Value.ToString().Trim() + " | Acción: " + cmd.Parameters["@SPROSQLACCI"].Value.ToString().Trim();
                    throw new Exception(mensaje);
                }
                
                if (dr != null && dr.HasRows)
                {
                    while (dr.Read())
                    {
                        object[] valores = new object[dr.FieldCount];
                        dr.GetValues(valores);
                        HAPF00NegocioXhasd024 registroXHASD024 = new HAPF00NegocioXhasd024();

                        // Fields are copied only for option "C" (case-sensitive), by position:
                        // column 0 line number, 1 Catalan text, 2 Spanish text. For any other
                        // option each row still adds a record, with its properties left at their
                        // defaults.
                        if (pOpcion == "C")
                        {
                            registroXHASD024.Numlin = valores[0].ToString();
                            registroXHASD024.Texlinc = valores[1].ToString();
                            registroXHASD024.Texline = valores[2].ToString();
                        }
                        xhasd024.Add(registroXHASD024);
                    }
                }
                return xhasd024;
            }
            catch (FaultException<ValidationFault> exc)
            {
                // Validation details are flattened into consecutive "key - message." pairs for the
                // log entry.
                foreach (ValidationDetail vf in exc.Detail.Details)
                    excepcionInformada = excepcionInformada + vf.Key + " - " + vf.Message + ".";

                return null;
            }
            catch (Exception exc)
            {
                excepcionInformada = exc.Message;
                return null;
            }
            finally
            {
                //Cerramos conexion
                db2.CerrarConexion();

                // Logging runs after the connection is closed; the trail is the method tag, "@@",
                // then each input passed through Error(), separated by "@" in parameter order.
                if (excepcionInformada.Length != 0)
                {
                    excepcionInformada = excepcionInformada + Environment.NewLine + "HAPF00DAOXhasd024.XHASD024@@" + pOpcion.Error() + "@" + pNumEnl.Error() + "@" +
                        pTipDat.Error() + "@" + pNumSec.Error() + "@" + pNumLin.Error() + "@" + pTexLinC.Error() + "@" + pTexLinE.Error();
                    HAPF00UtilErrores.TratamientoError(excepcionInformada, false, true);
                }
            }
        }

        /// <summary>
        /// Ejecutamos la sentencia que cumpla con el EventNonQuery
        /// </summary>
        /// <param name="db2">Conexión a la base de datos</param>
        /// <param name="pOpcion">Opción</param>
        /// <param name="pNumEnl">Número de enlace</param>
        /// <param name="pTipDat">Tipo de dato: (Ejemplo: F1 → F; F10 → 1; f(1) → F)</param>
        /// <param name="pNumSec">Número de secuencia</param>
        /// <param name="pNumLin">Número de línea</param>
        /// <param name="pTexLinC">Texto en catalán</param>
        /// <param name="pTexLinE">Texto en español</param>
        /// <param name="pTextoError">Mensaje Error Servicio Host/Mensaje Gestión Host</param>
        public void XHASD024ExeNQ(HapfDaoConexionDB2 db2, string pOpcion, string pNumEnl, string pTipDat, string pNumSec, string pNumLin, 
            string pTexLinC, string pTexLinE, ref string pTextoError)
        {
            // Unlike XHASD024, this method neither opens nor closes the connection: db2 must
            // already be open, and the caller keeps ownership of it.
            string nombreSp = "XHASD024";
            string excepcionInformada = "";
            try
            {
                DB2Command cmd = new DB2Command();
                DB2Parameter dbParam = new DB2Parameter();

                cmd.Connection = db2.Conexion;
                cmd.CommandText = nombreSp;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 90;

                // Parámetro de entrada
                string parametroEntrada = pOpcion.PadLeft(1, ' ') + pNumEnl.PadLeft(15, '0') + pTipDat.PadLeft(1, ' ')
                    + pNumSec.PadLeft(4, '0') + pNumLin.PadLeft(4, '0') + pTexLinC.PadRight(79, ' ') + pTexLinE.PadRight(79, ' ');

                // Same layout and 250-character total as in XHASD024, except that both text fields
                // are padded on the right, so text begins at the first position of its
                // 79-character field; e.g. "Hola" becomes "Hola" followed by 75 spaces.
                parametroEntrada = parametroEntrada.PadRight(250, ' ');

                cmd.Parameters.Add(db2.AnadirParametro("@EPROENTRADA", DB2Type.Char, parametroEntrada, 250, ParameterDirection.Input));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROERROR", DB2Type.Char, string.Empty, 1, ParameterDirection.Output));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROMENSA", DB2Type.Char, string.Empty, 60, ParameterDirection.Output));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROSQLTABL", DB2Type.Char, string.Empty, 10, ParameterDirection.Output));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROSQLACCI", DB2Type.Char, string.Empty, 20, ParameterDirection.Output));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROSQLCODE", DB2Type.SmallInt, string.Empty, 4, ParameterDirection.Output));

                // The transaction is started on the caller's connection and finished here on every
                // path: rolled back if execution throws or the flag is non-zero, committed only
                // when the flag is 0.
                cmd.Transaction = db2.Conexion.BeginTransaction();
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch
                {
                    // Rolled back before rethrowing, so the caller's connection is not left
                    // holding an open transaction. The rethrown exception is then caught by the
                    // outer handler, logged and not passed on.
                    cmd.Transaction.Rollback();
                    throw;
                }

                int codigoError = Convert.ToInt32(cmd.Parameters["@SPROERROR"].Value, CultureInfo.CurrentCulture);
                if (codigoError != 0)
                {
                    if (codigoError == 1)
                    {
                        // Business message: the work is rolled back and the text goes to
                        // pTextoError, but no exception is raised, so the method returns normally
                        // and nothing is logged.
                        cmd.Transaction.Rollback();
                        pTextoError = "Mensaje: " + cmd.Parameters["@SPROMENSA"].Value.ToString().Trim();
                    }
                    else
                    {
                        // Rolled back before throwing; the generic catch below takes the
                        // exception, so the caller never receives it and only the log records it.
                        cmd.Transaction.Rollback();
                        string mensaje = "Error: " + codigoError + " | Código: " + cmd.Parameters["@SPROSQLCODE"].Value.ToString().Trim() +
                            " | Tabla: " + cmd.Parameters["@SPROSQLTABL"].Value.ToString().Trim() + " | Acción: " + cmd.Parameters["@SPROSQLACCI"].Value.ToString().Trim();
                        throw new Exception(mensaje);
                    }
                }else
                {
                    // Commit happens only after the flag has been checked as 0.
                    cmd.Transaction.Commit();
                }
            }
            catch (FaultException<ValidationFault> exc)
            {
                foreach (ValidationDetail vf in exc.Detail.Details)
                    excepcionInformada = excepcionInformada + vf.Key + " - " + vf.Message + ".";
            }
            catch (Exception exc)
            {
                excepcionInformada = exc.Message;
            }
            finally
            {   
                // With a void return, pTextoError is the only signal a caller gets, and technical
                // failures are only logged. The tag "HAPF00DAOXhasd024Exe.XHASD024" tells these
                // entries apart from those of the reader method.
                if (excepcionInformada.Length != 0)
                {
                    excepcionInformada = excepcionInformada + Environment.NewLine + "HAPF00DAOXhasd024Exe.XHASD024@@" + pOpcion.Error() + "@" + pNumEnl.Error() + "@" +
                        pTipDat.Error() + "@" + pNumSec.Error() + "@" + pNumLin.Error() + "@" + pTexLinC.Error() + "@" + pTexLinE.Error();

                    HAPF00UtilErrores.TratamientoError(excepcionInformada, false, true);
                }
                
            }
        }
        #endregion
    }
}
