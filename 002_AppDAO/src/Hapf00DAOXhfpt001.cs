/*
 * Looks up rows through DB2 stored procedure XHFPT001 for an exercise year and a taxpayer given by
 * NIF letter, DNI code and centre code. Each row is turned into display-ready strings: a joined
 * identifier, a number, an amount difference and a formatted date. The method owns its connection,
 * opened by passing pTipoEntrada to AbrirConexion and closed in the finally block. A non-zero
 * error flag, any exception and any validation fault all end in a logged message and a null
 * result; there is no business-message branch.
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
    /// Implementación DAO XHFPT001.
    /// </summary>
    public static class Hapf00DAOXhfpt001
    {
        #region Métodos Públicos
        /// <summary>
        /// Obtenemos los datos de la base de datos que cumplan con los parámetros del objeto XHFPT001
        /// </summary>
        /// <param name="pEjercicio">Ejercicios</param>
        /// <param name="pLetNif">Letra del NIF del contribuyente</param>
        /// <param name="pCodDni">Código del documento nacional de identidad</param>
        /// <param name="pCodCtr">Código del centro de relación</param>
        /// <returns>Datos XHFPT001</returns>
        public static Collection<HAPF00NegocioXhfpt001> XHFPT001(short pEjercicio, string pLetNif, string pCodDni, string pCodCtr, string pTipoEntrada)
        {
            // Empty on success with no rows; null only on failure.
            Collection<HAPF00NegocioXhfpt001> xhfpt001 = new Collection<HAPF00NegocioXhfpt001>();
            HapfDaoConexionDB2 db2 = new HapfDaoConexionDB2();
            string nombreSp = "XHFPT001";
            DB2DataReader dr = null;
            string excepcionInformada = "";
            try
            {
                // Abrimos la conexion.
                db2.AbrirConexion(pTipoEntrada);

                DB2Command cmd = new DB2Command();
                DB2Parameter dbParam = new DB2Parameter();

                cmd.Connection = db2.Conexion;
                cmd.CommandText = nombreSp;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 90;

                cmd.Parameters.Add(db2.AnadirParametro("@EPROLETNIF", DB2Type.Char, pLetNif, 1, ParameterDirection.Input));
                cmd.Parameters.Add(db2.AnadirParametro("@EPROCODDNI", DB2Type.Char, pCodDni, 8, ParameterDirection.Input));
                cmd.Parameters.Add(db2.AnadirParametro("@EPROCODCTR", DB2Type.Char, pCodCtr, 1, ParameterDirection.Input));
                // The year is bound as a small integer; the three identity fields are bound as
                // given, with sizes 1, 8 and 1.
                cmd.Parameters.Add(db2.AnadirParametro("@EPROEJERANO", DB2Type.SmallInt, pEjercicio, 4, ParameterDirection.Input));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROERROR", DB2Type.Char, string.Empty, 1, ParameterDirection.Output));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROSQLCODE", DB2Type.SmallInt, string.Empty, 4, ParameterDirection.Output));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROSQLACCI", DB2Type.Char, string.Empty, 40, ParameterDirection.Output));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROSQLTABL", DB2Type.Char, string.Empty, 10, ParameterDirection.Output));

                dr = cmd.ExecuteReader();

                // Unlike XHASD024 and XHASD025 there is no flag-1 case: every non-zero value is
                // thrown, caught below, logged and turned into null.
                int codigoError = Convert.ToInt32(cmd.Parameters["@SPROERROR"].Value, CultureInfo.CurrentCulture);
                if (codigoError != 0)
                {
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
                        HAPF00NegocioXhfpt001 registroXHFPT001= new HAPF00NegocioXhfpt001();

                        // Identifier = column 3 (dropped when it is "0") + column 4 + column 5;
                        // e.g. "0", "12345678", "Z" gives "12345678Z", while "X", "1234567", "L"
                        // gives "X1234567L".
                        registroXHFPT001.Dni = (valores[3].ToString() == "0" ? "" : valores[3].ToString()) + valores[4].ToString() + valores[5].ToString();
                        registroXHFPT001.Numdec = valores[2].ToString();
                        // Column 101 minus column 102, divided by 100 and formatted with grouping
                        // and two decimals in the current culture. For example 150000 − 25000 =
                        // 125000, and /100 = 1250 gives "1,250.00" under en-US or "1.250,00" under
                        // es-ES. Rows need at least 103 columns for these indexes.
                        registroXHFPT001.Result = ((Convert.ToDecimal(valores[101],CultureInfo.CurrentCulture) - Convert.ToDecimal(valores[102],CultureInfo.CurrentCulture)) / 100).ToString("#,##0.00",CultureInfo.CurrentCulture);
                        // Column 0 is converted to a date and written day/month/year; the "/" in
                        // the format string is replaced by the current culture's date separator.
                        registroXHFPT001.Fecenv = Convert.ToDateTime(valores[0],CultureInfo.CurrentCulture).ToString("dd/MM/yyyy", CultureInfo.CurrentCulture);
                        registroXHFPT001.Puesto = valores[1].ToString();

                        xhfpt001.Add(registroXHFPT001);
                    }
                }

                return xhfpt001;
            }
            catch (FaultException<ValidationFault> exc)
            {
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

                if (excepcionInformada.Length != 0)
                {
                    // Log trail: method tag, "@@", then year, NIF letter, DNI and centre code
                    // through Error(); pTipoEntrada is not included.
                    excepcionInformada = excepcionInformada + Environment.NewLine + "Hapf00DAOXhfpt001.XHFPT001@@" + pEjercicio.Error() + "@" +
                        pLetNif.Error() + "@" + pCodDni.Error() + "@" + pCodCtr.Error();
                    HAPF00UtilErrores.TratamientoError(excepcionInformada, false, true);
                }
            }
        }
        #endregion
    }
}
