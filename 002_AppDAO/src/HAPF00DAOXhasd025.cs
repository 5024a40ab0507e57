/*
 * Calls DB2 stored procedure XHASD025 with five separate typed inputs (NIF letter, DNI code, link
 * number, language, tax code) and returns its rows as a collection of sequence and text pairs. The
 * method opens and closes its own connection. The output flag follows the same scheme as XHASD024:
 * 0 is success, 1 a business message returned through pTextoError with a null result, and any
 * other value an exception that is caught, logged through TratamientoError and turned into null.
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
    /// Implementación DAO XHASD025.
    /// </summary>
    public class HAPF00DAOXhasd025
    {
        #region Métodos Públicos
        /// <summary>
        /// Obtenemos los datos de la base de datos que cumplan con los parámetros del objeto XHASD025
        /// </summary>
        /// <param name="pLetNif">Letra del NIF del contribuyente</param>
        /// <param name="pCodDni">Código del documento nacional de identidad</param>
        /// <param name="pNumEnl">Número de enlace de la plantilla</param>
        /// <param name="pIdioma">Idioma: 1-Catalán, 2-Castellano</param>
        /// <param name="pCodImp">Código de impuesto</param>
        /// <param name="pTextoError">Mensaje Error Servicio Host/Mensaje Gestión Host</param>
        /// <returns>Datos XHASD025</returns>
        public Collection<HAPF00NegocioXhasd025> XHASD025(string pLetNif, string pCodDni, string pNumEnl, string pIdioma, string pCodImp, ref string pTextoError)
        {
            // Empty, not null, when the call succeeds with no rows, so callers can tell a valid
            // empty result from a failure.
            Collection<HAPF00NegocioXhasd025> xhasd025 = new Collection<HAPF00NegocioXhasd025>();
            HapfDaoConexionDB2 db2 = new HapfDaoConexionDB2();
            string nombreSp = "XHASD025";
            DB2DataReader dr = null;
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

                cmd.Parameters.Add(db2.AnadirParametro("@EPROLETNIF", DB2Type.Char, pLetNif, 1, ParameterDirection.Input));
                // pCodDni is passed through AjustarD with width 8 and fill "0" before binding,
                // matching the 8-character parameter size; the other inputs are bound as given.
                cmd.Parameters.Add(db2.AnadirParametro("@EPROCODDNI", DB2Type.Char, pCodDni.AjustarD((short)8, "0"), 8, ParameterDirection.Input));
                // The link number is supplied as a string but bound as a DB2 decimal of size 15.
                cmd.Parameters.Add(db2.AnadirParametro("@EPRONUMENL", DB2Type.Decimal, pNumEnl, 15, ParameterDirection.Input));
                cmd.Parameters.Add(db2.AnadirParametro("@EPROIDIOMA", DB2Type.Char, pIdioma, 1, ParameterDirection.Input));
                cmd.Parameters.Add(db2.AnadirParametro("@EPROCODIMP", DB2Type.Char, pCodImp, 2, ParameterDirection.Input));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROERROR", DB2Type.Char, string.Empty, 1, ParameterDirection.Output));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROMENSA", DB2Type.Char, string.Empty, 60, ParameterDirection.Output));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROSQLTABL", DB2Type.Char, string.Empty, 10, ParameterDirection.Output));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROSQLACCI", DB2Type.Char, string.Empty, 20, ParameterDirection.Output));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROSQLCODE", DB2Type.SmallInt, string.Empty, 4, ParameterDirection.Output));

                // Output parameters are read only after the reader has been opened; rows are
                // consumed only if the flag is 0.
                dr = cmd.ExecuteReader();

                int codigoError = Convert.ToInt32(cmd.Parameters["@SPROERROR"].Value, CultureInfo.CurrentCulture);
                if (codigoError != 0)
                {
                    if (codigoError == 1)
                    {
                        // Flag 1: the message is trimmed and handed back, null is returned, and
                        // nothing is logged because excepcionInformada stays empty.
                        pTextoError = "Mensaje: " + cmd.Parameters["@SPROMENSA"].Value.ToString().Trim();
                        return null;
                    }
                    string mensaje = "Error: " + codigoError + " | Código: " + cmd.Parameters["@SPROSQLCODE"].Value.ToString().Trim() +
                        " | Tabla: " + cmd.Parameters["@SPROSQLTABL"].Value.ToString().Trim() + " | Acción: " + cmd.Parameters["@SPROSQLACCI"].Value.ToString().Trim();
                    // Caught by the generic catch of this same method, which records the message
                    // and returns null.
                    throw new Exception(mensaje);
                }

                if (dr != null && dr.HasRows)
                {
                    while (dr.Read())
                    {
                        // Each row is copied whole into an array and mapped by position: column 0
                        // to Linsec and column 1 to Lintxt, both as strings, with any further
                        // columns ignored.
                        object[] valores = new object[dr.FieldCount];
                        dr.GetValues(valores);
                        HAPF00NegocioXhasd025 registroXHASD025 = new HAPF00NegocioXhasd025();
                        //XHASD025.LINSEC, XHASD025.LINTXT
                        registroXHASD025.Linsec = valores[0].ToString();
                        registroXHASD025.Lintxt = valores[1].ToString();
                        
                        xhasd025.Add(registroXHASD025);
                    }
                }

                return xhasd025;
            }
            catch (FaultException<ValidationFault> exc)
            {
                // Validation details are concatenated as "key - message." for the log entry.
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

                // Logged after the connection is closed, tagged with the method name, with each
                // argument passed through Error() and joined by "@".
                if (excepcionInformada.Length != 0)
                {
                    excepcionInformada = excepcionInformada + Environment.NewLine + "HAPF00DAOXhasd025.XHASD025@@" + pLetNif.Error() + "@" +
                        pCodDni.Error() + "@" + pNumEnl.Error() + "@" + pIdioma.Error() + "@" + pCodImp.Error();
                    HAPF00UtilErrores.TratamientoError(excepcionInformada, false, true);
                }
            }
        }
        #endregion
    }
}
