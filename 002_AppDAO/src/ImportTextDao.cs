/*
 * Calls the DB2 stored procedure XHASD023 on a connection it opens and closes itself. It sends a
 * fixed-width 100-character input record and maps each returned row into a HAPF00NegocioXhasd023,
 * with option "C" and option "T" reading different columns into different properties. A status of
 * 0 returns the rows. A status of 1 returns null with the warning text in pTextoError. Any other
 * value becomes an exception that is caught, logged with the arguments and answered with null.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.ServiceModel;
using IBM.Data.DB2;
using HAPF00.Negocio;
using FensaFen.DAO;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using HAPF00.Utilidades;

namespace HAPF00.DAO
{
#pragma warning disable 1591


    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Clase autogenerada")]
    public class ImportTextDao
    {
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Clase autogenerada")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Clase autogenerada")]
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", MessageId = "FensaFen.DAO.HapfDaoConexionDB2.AnadirParametro(System.String,IBM.Data.DB2.DB2Type,System.Object,System.Int32,System.Data.ParameterDirection)", Justification = "Clase autogenerada")]
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", MessageId = "IBM.Data.DB2.DB2Command.ExecuteReader", Justification = "Clase autogenerada")]
        public Collection<HAPF00NegocioXhasd023> XHASD023(string pOpcion, string pCodImp, string pTipDat, string pCodDat, ref String pTextoError)
        {
            Collection<HAPF00NegocioXhasd023> pDatos = new Collection<HAPF00NegocioXhasd023>();
            // This connection belongs to the call and is closed in the finally block after every
            // return.
            HapfDaoConexionDB2 db2 = new HapfDaoConexionDB2();
            String mNameStoreProcedure = "XHASD023";
            DB2DataReader db2reader = null;
            String mensajeError = String.Empty;

            try
            {
                db2.AbrirConexion("S");
                DB2Command db2Comando = new DB2Command();
                DB2Parameter db2Parametro = new DB2Parameter();
                db2Comando.Connection = db2.Conexion;
                db2Comando.CommandText = mNameStoreProcedure;
                db2Comando.CommandType = CommandType.StoredProcedure;

                db2Comando.CommandTimeout = 90;                
                

                // Movemos los datos
                String pMart1 = "";
                String pMart2 = "";
                String pMart3 = "";
                String pMart4 = "";

                string pIn1 = "";
                // This layout is shorter than XHASD022's: pOpcion in 1, pCodImp in 2, the empty
                // pMart fields as six blanks and eighteen zeros, pTipDat in 1 and pCodDat in 4
                // zero-padded, for 32 characters in all. For example, pCodDat "12" becomes "0012".
                // Longer values are not cut and shift what follows, and a null argument throws
                // here into the catch block.
                pIn1 = pOpcion.PadLeft(1, ' ')    
                    + pCodImp.PadLeft(2, ' ')    
                    + pMart1.PadLeft(5, ' ')     
                    + pMart2.PadLeft(1, ' ')     
                    + pMart3.PadLeft(9, '0')     
                    + pMart4.PadLeft(9, '0')     
                    // PARAMETROS
                    + pTipDat.PadLeft(1, ' ')    
                    + pCodDat.PadLeft(4, '0'); 

                // Trailing blanks bring the 32 characters up to the 100 the input parameter is
                // declared with.
                pIn1 = pIn1.PadRight(100, ' ');


                db2Comando.Parameters.Add(db2.AnadirParametro("@EPROENTRADA", DB2Type.Char, pIn1, 100, ParameterDirection.Input));

                //Valores de salida.
                db2Comando.Parameters.Add(db2.AnadirParametro("@SPROERROR", DB2Type.Char, string.Empty, 1, ParameterDirection.Output));
                db2Comando.Parameters.Add(db2.AnadirParametro("@SPROMENSA", DB2Type.Char, string.Empty, 60, ParameterDirection.Output));
                db2Comando.Parameters.Add(db2.AnadirParametro("@SPROSQLTABL", DB2Type.Char, string.Empty, 10, ParameterDirection.Output));
                db2Comando.Parameters.Add(db2.AnadirParametro("@SPROSQLACCI", DB2Type.Char, string.Empty, 20, ParameterDirection.Output));
                db2Comando.Parameters.Add(db2.AnadirParametro("@SPROSQLCODE", DB2Type.SmallInt, string.Empty, 4, ParameterDirection.Output));

                db2reader = db2Comando.ExecuteReader();

                const Int32 pSalida0k = 0;
                const Int32 pSalidaAviso = 1;
            
                // The status decides the outcome before any row is read; a value that is not an
                // integer throws and is handled in the catch block.
                Int32 pRetorno0kAvisoError = Convert.ToInt32(db2Comando.Parameters["@SPROERROR"].Value, CultureInfo.CurrentCulture);
                if (pRetorno0kAvisoError != pSalida0k)
                { //No controlamos 0k
                    if (pRetorno0kAvisoError == pSalidaAviso)
                    {//Controlamos el aviso.
                        // On a warning the method returns null with the text in pTextoError, and
                        // nothing is logged because mensajeError stays empty.
                        pTextoError = "Mensaje: " + db2Comando.Parameters["@SPROMENSA"].Value.ToString().Trim();
                        return null;
                    }

                    String textoError="";
                    // The catch below takes this throw, so the caller sees null and the message is
                    // logged rather than rethrown.
                    textoError = "Error: " + pRetorno0kAvisoError + " | Código: " + db2Comando.Parameters["@SPROSQLCODE"].Value.ToString().Trim() + " | Tabla: " + db2Comando.Parameters["@SPROSQLTABL"].Value.ToString().Trim() + " | Acción: " + db2Comando.Parameters["@SPROSQLACCI"].Value.ToString().Trim();
                    throw new Exception(textoError);
                }


                if (db2reader != null && db2reader.HasRows)
                {
                    while (db2reader.Read())
                    {
                        Object[] registro = new Object[db2reader.FieldCount];

                        //Obtener todos los valores de las columnas.
                        db2reader.GetValues(registro);

                        HAPF00NegocioXhasd023 hapf00NegocioXhasd023 = new HAPF00NegocioXhasd023();

                        // Under option "C", columns 0 to 3 go to Tipdat, Coddat, Texcor and
                        // Stamas.
                        if (pOpcion == "C")
                        {
                            hapf00NegocioXhasd023.Tipdat = registro[0].ToString();
                            hapf00NegocioXhasd023.Coddat = registro[1].ToString();
                            hapf00NegocioXhasd023.Texcor = registro[2].ToString();
                            hapf00NegocioXhasd023.Stamas = registro[3].ToString();
                        }
                        // Under option "T", columns 0 to 2 go to Numlin, Textoc and Textoe. Any
                        // other option still adds one object per row without setting these
                        // properties. DBNull columns become empty strings.
                        if (pOpcion == "T")
                        {
                            hapf00NegocioXhasd023.Numlin = registro[0].ToString();
                            hapf00NegocioXhasd023.Textoc = registro[1].ToString();
                            hapf00NegocioXhasd023.Textoe = registro[2].ToString();
                        }

                        pDatos.Add(hapf00NegocioXhasd023);
                    }
                }

                // An empty collection means success with no rows, which the caller can tell apart
                // from the null of the warning and error paths.
                return pDatos;
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> erroresValidacion)
            {
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail test in erroresValidacion.Detail.Details)
                {
                    mensajeError = mensajeError + test.Key + " - " + test.Message + ".";
                }
                return null;
            }
            catch (Exception e)
            {
                // Only the message is kept, for the finally block to log.
                mensajeError = e.Message;
                return null;
            }
            finally
            {
                db2.CerrarConexion();

                if (mensajeError.Length != 0)
                {
                    // The log text is the message, a new line, the label
                    // "HAPF00DAOXhasd023.XHASD023" and "@@", then the four arguments in
                    // declaration order, each passed through HAPFUtilTratamientoErrores.Error and
                    // joined by "@".
                    mensajeError = mensajeError + Environment.NewLine + "HAPF00DAOXhasd023.XHASD023" + "@@" + HAPFUtilTratamientoErrores.Error(pOpcion) + "@" + HAPFUtilTratamientoErrores.Error(pCodImp) + "@" + HAPFUtilTratamientoErrores.Error(pTipDat) + "@" + HAPFUtilTratamientoErrores.Error(pCodDat);
                    HAPF00UtilErrores.TratamientoError(mensajeError, false, true);
                }
                
            }

        }
    }
}
