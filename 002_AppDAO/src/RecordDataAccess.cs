/*
 * Runs the DB2 stored procedure XHFPT007 for one fiscal year and one NIF, made of a letter, a DNI
 * and a control character, and turns each returned row into an HAPF00NegocioXhfpt007 with
 * display-ready text fields. GetRecords opens the connection for the given entry type, binds five
 * input and five output parameters, and reads @SPROERROR before touching any rows. A non-zero
 * error code, or any exception raised while binding or reading, makes the method return null
 * instead of a collection. In that case the finally block closes the connection and passes the
 * message, tagged with the call's parameters, to HAPF00UtilErrores.TratamientoError.
 */
namespace HAPF00.DAO
{
    using System;
    using System.Collections.ObjectModel;
    using System.Data;
    using System.Data.Common;
    using System.Globalization;
    using FensaFen.Utilidades;
    using HAPF00.Negocio;
    using IBM.Data.DB2;

    /// <summary>
    /// CLASE PARA GESTIONAR LA FUNCIONALIDAD DE LA TABLA DE TOTALES (XHFPT007)
    /// </summary>
    public class RecordDataAccess
    {
        /// <summary>
        /// Consultar
        /// </summary>
        /// <param name="pOpcion">string: Opción de consulta</param>
        /// <param name="pEjercicio">short: Ejercicio</param>
        /// <param name="pLetNif">string: LetNif</param>
        /// <param name="pCodDni">string: CodDni</param>
        /// <param name="pCodCtr">string: CodCtr</param>
        /// <param name="pTipoEntrada">string: Tipo de entrada</param>
        /// <param name="pTextoError">string: Referencia, descripción del error</param>
        /// <returns>Coleccion Totales</returns>
        public static Collection<HAPF00NegocioXhfpt007> GetRecords(string pOpcion, short pEjercicio, string pLetNif, string pCodDni, string pCodCtr, string pTipoEntrada, ref string pTextoError)
        {
            // Returned as is when the procedure yields no rows, so callers get an empty collection
            // on success and null only on failure.
            Collection<HAPF00NegocioXhfpt007> lNegocio = new Collection<HAPF00NegocioXhfpt007>();
            // Opened inside the try and closed in the finally block, so the connection is released
            // on success, on a thrown procedure error and on any exception.
            FensaFen.DAO.HapfDaoConexionDB2 oConexionDB2 = new FensaFen.DAO.HapfDaoConexionDB2();
            string lNPS = "XHFPT007";
            // Only the catch blocks fill this, and the finally block reports an error only when it
            // is non-empty.
            string lErrorMessages = string.Empty;
            DB2DataReader lDr = null;
            try
            {
                // Abrir la conexion
                oConexionDB2.AbrirConexion(pTipoEntrada);

                // Crear conexion comando DB2
                DB2Command oCommandDB2 = new DB2Command();
                DB2Parameter parameterDB2 = new DB2Parameter();
                oCommandDB2.Connection = oConexionDB2.Conexion;
                oCommandDB2.CommandText = lNPS;
                oCommandDB2.CommandType = CommandType.StoredProcedure;
                // ADO.NET command timeouts are in seconds, so the call is abandoned after 90
                // seconds.
                oCommandDB2.CommandTimeout = 90;

                //// Input de la SP

                //// DB2.
                //// @EPROPCION CHAR(1)
                oCommandDB2.Parameters.Add(oConexionDB2.AnadirParametro("@EPROPCION", DB2Type.Char, pOpcion, 1, ParameterDirection.Input));

                //// DB2.
                //// @EPROLETNIF CHAR(1)
                oCommandDB2.Parameters.Add(oConexionDB2.AnadirParametro("@EPROLETNIF", DB2Type.Char, pLetNif, 1, ParameterDirection.Input));

                //// DB2.
                //// @EPROCODDNI CHAR(8)
                oCommandDB2.Parameters.Add(oConexionDB2.AnadirParametro("@EPROCODDNI", DB2Type.Char, (pLetNif != "0" ? HAPFUtilFunciones.AjustarD(pCodDni, 8, "0") : pCodDni), 8, ParameterDirection.Input));

                //// DB2.
                //// @EPROCODCTR CHAR(1)
                oCommandDB2.Parameters.Add(oConexionDB2.AnadirParametro("@EPROCODCTR", DB2Type.Char, pCodCtr, 1, ParameterDirection.Input));

                //// DB2.
                //// @EPROEJERANO SMALLINT
                //// CONFIGURACION
                //// 0>9999
                oCommandDB2.Parameters.Add(oConexionDB2.AnadirParametro("@EPROEJERANO", DB2Type.SmallInt, pEjercicio, 4, ParameterDirection.Input));

                //// DB2.
                //// @SPROERROR CHAR(1)
                oCommandDB2.Parameters.Add(oConexionDB2.AnadirParametro("@SPROERROR", DB2Type.Char, string.Empty, 1, ParameterDirection.Output));

                //// DB2.
                //// @SPROMENSAJE CHAR(100)
                oCommandDB2.Parameters.Add(oConexionDB2.AnadirParametro("@SPROMENSAJE", DB2Type.Char, string.Empty, 100, ParameterDirection.Output));

                //// DB2.
                //// @SPROSQLCODE SMALLINT
                oCommandDB2.Parameters.Add(oConexionDB2.AnadirParametro("@SPROSQLCODE", DB2Type.SmallInt, string.Empty, 4, ParameterDirection.Output));

                //// DB2.
                //// @SPROSQLACCI CHAR(40)
                oCommandDB2.Parameters.Add(oConexionDB2.AnadirParametro("@SPROSQLACCI", DB2Type.Char, string.Empty, 40, ParameterDirection.Output));

                //// DB2.
                //// @SPROSQLTABL CHAR(10)
                oCommandDB2.Parameters.Add(oConexionDB2.AnadirParametro("@SPROSQLTABL", DB2Type.Char, string.Empty, 10, ParameterDirection.Output));

                // ***********
                // Ejecutar SP
                // ***********
                lDr = (DB2DataReader)oCommandDB2.ExecuteReader();

                // Obtener error
                int error = Convert.ToInt32(oCommandDB2.Parameters["@SPROERROR"].Value, CultureInfo.CurrentCulture);

                // Comprobar si ha habido un error
                if (error != 0)
                {
                    // Se ha producido un error
                    string lError = "Error: " + error + " | Código: " +
                        oCommandDB2.Parameters["@SPROSQLCODE"].Value.ToString().Trim() + " | Tabla: " +
                        oCommandDB2.Parameters["@SPROSQLTABL"].Value.ToString().Trim() + " | Acción: " +
                        oCommandDB2.Parameters["@SPROSQLACCI"].Value.ToString().Trim();
                    // Thrown on purpose so the generic catch below records the message and returns
                    // null, reusing the same error path as unexpected failures.
                    throw new Exception(lError);
                }

                // Comprobar si tiene datos el datareader
                if (lDr != null && lDr.HasRows)
                {
                    // Each Read moves to the next row; the HasRows check above only skips the loop
                    // when there are no rows.
                    while (lDr.Read())
                    {
                        // Columns are read by position up to index 102, so each row needs at least
                        // 103 columns; a shorter row raises IndexOutOfRangeException, which the
                        // generic catch turns into a null result.
                        object[] lCampos = new object[lDr.FieldCount];
                        lDr.GetValues(lCampos);

                        // Dni joins columns 3, 4 and 5, dropping column 3 when it is "0": "A",
                        // "00012345", "B" gives "A00012345B". Result is (column 101 - column 102)
                        // / 100, so 150000 and 25000 give 1250, shown as "1,250.00" under an
                        // English culture. Dates in columns 0, 23 and 89 that format as
                        // "01/01/0001", the DateTime default, become empty strings. Observaciones
                        // is always the fixed text "OBSERVACIONES".
                        HAPF00NegocioXhfpt007 lXhfpt007 = new HAPF00NegocioXhfpt007
                        {
                            Dni = (lCampos[3].ToString() == "0" ? string.Empty : lCampos[3].ToString()) + 
                            lCampos[4].ToString() + lCampos[5].ToString(),
                            Numdec = lCampos[2].ToString(),
                            Result = ((Convert.ToDecimal(lCampos[101], CultureInfo.CurrentCulture) - Convert.ToDecimal(lCampos[102], CultureInfo.CurrentCulture)) / 100).ToString("#,##0.00", CultureInfo.CurrentCulture),
                            Fecenv = Convert.ToDateTime(lCampos[0], CultureInfo.CurrentCulture).ToString("dd/MM/yyyy", CultureInfo.CurrentCulture) != "01/01/0001" ? Convert.ToDateTime(lCampos[0], CultureInfo.CurrentCulture).ToString("dd/MM/yyyy", CultureInfo.CurrentCulture) : string.Empty,
                            Puesto = lCampos[1].ToString(),
                            Observaciones = "OBSERVACIONES",
                            Aparcada = lCampos[90].ToString(),
                            Fechagrabacion = Convert.ToDateTime(lCampos[23], CultureInfo.CurrentCulture).ToString("dd/MM/yyyy", CultureInfo.CurrentCulture) != "01/01/0001" ? Convert.ToDateTime(lCampos[23], CultureInfo.CurrentCulture).ToString("dd/MM/yyyy", CultureInfo.CurrentCulture) : string.Empty,
                            Fechavolcado = Convert.ToDateTime(lCampos[89], CultureInfo.CurrentCulture).ToString("dd/MM/yyyy", CultureInfo.CurrentCulture) != "01/01/0001" ? Convert.ToDateTime(lCampos[89], CultureInfo.CurrentCulture).ToString("dd/MM/yyyy", CultureInfo.CurrentCulture) : string.Empty
                        };
                        lNegocio.Add(lXhfpt007);
                    }
                }

                // Returning from inside the try still runs the finally block, so the connection is
                // closed before the caller receives the collection.
                return lNegocio;
            }
            catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> valEx)
            {
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail detail in valEx.Detail.Details)
                {
                    // Builds one line of "key - message." pairs, one per validation detail, for
                    // the error report in the finally block.
                    lErrorMessages = lErrorMessages + detail.Key + " - " + detail.Message + ".";
                }

                // Callers cannot tell a validation fault from a procedure error here, because both
                // return null.
                return null;
            }
            catch (Exception ex)
            {
                // Also receives the message built from the procedure's output parameters when
                // @SPROERROR was non-zero.
                lErrorMessages = ex.Message;
                return null;
            }
            finally
            {
                // Runs before the error is reported, so the report does not hold the DB2
                // connection open.
                oConexionDB2.CerrarConexion();

                if (lErrorMessages.Length != 0)
                {
                    // Appends the procedure identifier and the year, letter, DNI and control
                    // values, separated by "@", so the logged error shows which call failed.
                    lErrorMessages = lErrorMessages + System.Environment.NewLine + "Hapf00DAOXhfpt007.XHFPT007@@" +
                        HAPFUtilTratamientoErrores.Error(pEjercicio) + "@" +
                        HAPFUtilTratamientoErrores.Error(pLetNif) + "@" +
                        HAPFUtilTratamientoErrores.Error(pCodDni) + "@" +
                        HAPFUtilTratamientoErrores.Error(pCodCtr);
                    // Reached only on failure paths, because successful runs leave lErrorMessages
                    // empty.
                    HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(lErrorMessages, false, true);
                }
            }
        }
    }
}
