/*
 * Reads one document's text for a folder and declaration number through the DB2 procedure XHAPF008
 * on the caller's connection, passing the procedure's status and text back through ref parameters.
 * GetDocumentText reports failure by returning -1. Any exception, including the one it raises
 * itself for a procedure error code, is caught and turned into a message. That message goes to
 * HAPF00UtilErrores.TratamientoError after the reader and command are released.
 */
#region Espacio de nombres

using System;
using System.Data;
using System.ServiceModel;

using IBM.Data.DB2;

using FensaFen.DAO;

using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

using HAPF00.Negocio;

using FensaFen.Utilidades;
using HAPF00.Utilidades;

#endregion

namespace HAPF00.DAO
{
    /// <summary>
    /// Clase FolderDocumentDao
    /// </summary>
    public class FolderDocumentDao
    {
        /// <summary>
        /// Obtiene el texto del documento en cuestión
        /// </summary>
        /// <param name="db2">Conexión a la BBDD</param>
        /// <param name="carpeta">carpeta</param>
        /// <param name="numDec">Número de la declaración</param>
        /// <param name="status">Status del documento que devuelve el SP</param>
        /// <param name="contenido">Texto del documento</param>
        /// <returns>0 si todo ha ido correcto, - 1 si ha  habido algún error</returns>
        public int GetDocumentText(HapfDaoConexionDB2 db2, string carpeta, int numDec, ref int status, ref string contenido)
        {
            // Both ref outputs are reset first, so a failure before the procedure runs leaves
            // status 0 and an empty text.
            status = 0;
            contenido = string.Empty;
            int respuesta = 0;
            string XHAPF008 = "XHAPF008";
            DB2DataReader dr = null;
            DB2Command cmd = null;
            var errorMsg = "";
            
            try
            {
                // Llamada a BBDD
                cmd = new DB2Command();
                DB2Parameter param = new DB2Parameter();
                cmd.Connection = db2.Conexion;
                cmd.CommandText = XHAPF008;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 90;
                cmd.Parameters.Add(db2.AnadirParametro("@EPROCARPETA", DB2Type.Char, carpeta, 17, ParameterDirection.Input));
                cmd.Parameters.Add(db2.AnadirParametro("@EPRODECLARA", DB2Type.Integer, numDec, 4, ParameterDirection.Input));
                // Parámetros de salida
                cmd.Parameters.Add(db2.AnadirParametro("@SPROSTATUS", DB2Type.SmallInt, status, 4, ParameterDirection.Output));
                // The document text comes back in an output parameter of up to 1000 characters,
                // not in the reader's rows.
                cmd.Parameters.Add(db2.AnadirParametro("@SPROTEXDOC", DB2Type.VarChar, contenido, 1000, ParameterDirection.Output));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROERROR", DB2Type.Char, string.Empty, 1, ParameterDirection.Output));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROSQLCODE", DB2Type.SmallInt, string.Empty, 4, ParameterDirection.Output));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROSQLTABL", DB2Type.Char, string.Empty, 40, ParameterDirection.Output));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROSQLACCI", DB2Type.Char, string.Empty, 10, ParameterDirection.Output));
                 // Lanzamos la ejecución del stored procedure
                dr = cmd.ExecuteReader();
            
                // Montamos la salida del DAO
                status = Convert.ToInt32(cmd.Parameters["@SPROSTATUS"].Value, System.Globalization.CultureInfo.CurrentCulture);
                contenido = Convert.ToString(cmd.Parameters["@SPROTEXDOC"].Value, System.Globalization.CultureInfo.CurrentCulture);

                // The one-character error code must be numeric; a non-numeric value makes
                // Convert.ToInt32 throw and ends as -1 like any other failure.
                respuesta = Convert.ToInt32(cmd.Parameters["@SPROERROR"].Value, System.Globalization.CultureInfo.CurrentCulture);
                // A non-zero code is tolerated when the status is 13, which then counts as
                // success; for example error 1 with status 13 returns 0, while error 1 with status
                // 5 builds a message from the SQL code, table and action and throws it into the
                // catch below.
                if ((respuesta != 0) && (status != 13))
                    {
                    var msg = "Error: " + respuesta
                        + " | Código: " + cmd.Parameters["@SPROSQLCODE"].Value.ToString().Trim()
                        + " | Tabla: " + cmd.Parameters["@SPROSQLTABL"].Value.ToString().Trim()
                        + " | Acción: " + cmd.Parameters["@SPROSQLACCI"].Value.ToString().Trim();
                    throw new Exception(msg);
                    }
                respuesta = 0;
           
        }
            catch (FaultException<ValidationFault> fex)
            {
                // Validation faults are flattened into "key - message." pairs; any other exception
                // contributes only its Message.
                respuesta = -1;
                foreach (ValidationDetail detail in fex.Detail.Details)
                    errorMsg = errorMsg + detail.Key + " - " + detail.Message + ".";
            }
            catch (Exception ex)
            {
                respuesta = -1;
                errorMsg = ex.Message;
            }
            finally
            {
                if (dr != null)
                    dr.Close();
                if (cmd != null)
                    cmd.Dispose();
                // The report is sent only when something failed, and it adds the folder, formatted
                // by HAPFUtilTratamientoErrores.Error, as context.
                if (errorMsg.Length > 0)
                {
                    errorMsg = errorMsg + Environment.NewLine + "HAPF00DAOXhapf008.Xhapf008@@"
                        + HAPFUtilTratamientoErrores.Error(carpeta) + "@";
                    HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(errorMsg, false, true);
                }
            }
            return respuesta;
        }
    }
}
