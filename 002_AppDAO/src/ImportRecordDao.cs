/*
 * Calls the DB2 stored procedure XHASD022 in two ways. XHASD022 opens its own connection, runs the
 * procedure as a reader and maps each returned row into a HAPF00NegocioXhasd022.
 * ApplyInTransaction runs the procedure on a connection the caller supplies, inside a transaction
 * it begins and ends itself. Both build the same fixed-width 100-character input record and read
 * the same status outputs: 0 means success, 1 a warning whose text goes to pTextoError, and any
 * other value an error. Exceptions raised in the try blocks are caught, and the finally blocks log
 * them together with the method label and each argument.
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
    public class ImportRecordDao
    {
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Clase autogenerada")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Clase autogenerada")]
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", MessageId = "FensaFen.DAO.HapfDaoConexionDB2.AnadirParametro(System.String,IBM.Data.DB2.DB2Type,System.Object,System.Int32,System.Data.ParameterDirection)", Justification = "Clase autogenerada")]
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", MessageId = "IBM.Data.DB2.DB2Command.ExecuteReader", Justification = "Clase autogenerada")]        
        public Collection<HAPF00NegocioXhasd022> XHASD022(string pOpcion, string pCodImp, string pNumEnl, string pTipDat, string pCodDat, string pNumSec, string pNumCla, ref String pTextoError)
        {
            // Returned only on success; it stays empty, not null, when the procedure reports
            // success but yields no rows.
            Collection<HAPF00NegocioXhasd022> pDatos = new Collection<HAPF00NegocioXhasd022>();
            // This connection belongs to the call: it is opened inside the try and closed in the
            // finally block, including after the early returns.
            HapfDaoConexionDB2 db2 = new HapfDaoConexionDB2();
            String mNameStoreProcedure = "XHASD022";            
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
                // The pMart values are always empty here; padding turns them into blanks or zeros
                // so the later fields keep fixed offsets.
                String pMart2 = "";
                String pMart3 = "";
                String pMart4 = "";
                String pMart5 = "";  //OJO, si necesitamos algún campo más de entrada, este debe de ser el primero

                string pIn1 = "";
                // Each field is left-padded to a fixed width, so the record is positional.
                // Example: pOpcion "C", pCodImp "7" and pNumEnl "123" give "C", " 7", six blanks,
                // eighteen zeros for the two empty pMart3 and pMart4 fields, then pTipDat and
                // "000000000000123", and so on; the fields total 79 characters. PadLeft never
                // truncates, so a longer value shifts every later field right, and a null argument
                // throws here into the catch block.
                pIn1 = pOpcion.PadLeft(1, ' ')    // --> Opción
                    + pCodImp.PadLeft(2, ' ')     // --> Código impreso
                    + pMart1.PadLeft(5, ' ')      // --> Martillo Base de datos
                    + pMart2.PadLeft(1, ' ')      // --> Martillo Base de datos
                    + pMart3.PadLeft(9, '0')      // --> Martillo fecha de alta
                    + pMart4.PadLeft(9, '0')      // --> Martillo Hora de alta
                    // PARAMETROS
                    + pTipDat.PadLeft(1, ' ')     // --> Tipo de dato
                    + pNumEnl.PadLeft(15, '0')    // --> Número de enlace
                    + pCodDat.PadLeft(4, '0')     // --> Código de dato
                    + pNumSec.PadLeft(4, '0')     // --> Número de secuencia
                    + pNumCla.PadLeft(4, '0')
                    + pMart5.PadLeft(24, ' ');    // --> Martillo Fecha y hora de alta

                // Trailing blanks bring the 79 characters up to the 100 that @EPROENTRADA is
                // declared with; a record already longer than 100 is left unchanged.
                pIn1 = pIn1.PadRight(100, ' ');

                db2Comando.Parameters.Add(db2.AnadirParametro("@EPROENTRADA", DB2Type.Char, pIn1, 100, ParameterDirection.Input));

                //Valores de salida.
                db2Comando.Parameters.Add(db2.AnadirParametro("@SPROERROR", DB2Type.Char, string.Empty, 1, ParameterDirection.Output));
                // These outputs hold the warning text and the SQL diagnostics; they are read only
                // when @SPROERROR is not 0.
                db2Comando.Parameters.Add(db2.AnadirParametro("@SPROMENSA", DB2Type.Char, string.Empty, 60, ParameterDirection.Output));
                db2Comando.Parameters.Add(db2.AnadirParametro("@SPROSQLTABL", DB2Type.Char, string.Empty, 10, ParameterDirection.Output));
                db2Comando.Parameters.Add(db2.AnadirParametro("@SPROSQLACCI", DB2Type.Char, string.Empty, 20, ParameterDirection.Output));
                db2Comando.Parameters.Add(db2.AnadirParametro("@SPROSQLCODE", DB2Type.SmallInt, string.Empty, 4, ParameterDirection.Output));

                db2reader = db2Comando.ExecuteReader();

                const Int32 pSalida0k = 0;
                const Int32 pSalidaAviso = 1;
                
                // The status is checked before any row is read; a value that cannot be converted
                // to an integer throws and is handled in the catch block like an error.
                Int32 pRetorno0kAvisoError = Convert.ToInt32(db2Comando.Parameters["@SPROERROR"].Value, CultureInfo.CurrentCulture);
                if (pRetorno0kAvisoError != pSalida0k)
                { //No controlamos 0k
                    if (pRetorno0kAvisoError == pSalidaAviso)
                    {//Controlamos el aviso.
                        // On a warning the text goes to pTextoError and null is returned;
                        // mensajeError stays empty, so the finally block closes the connection but
                        // logs nothing.
                        pTextoError = "Mensaje: "+ db2Comando.Parameters["@SPROMENSA"].Value.ToString().Trim();
                        return null;
                    }

                    String textoError="";
                    // Builds a message of the form "Error: 2 | Código: <sqlcode> | Tabla: <table>
                    // | Acción: <action>". The catch below takes this throw, so the caller
                    // receives null and pTextoError is left unchanged.
                    textoError = "Error: " + pRetorno0kAvisoError + " | Código: " + db2Comando.Parameters["@SPROSQLCODE"].Value.ToString().Trim() + " | Tabla: " + db2Comando.Parameters["@SPROSQLTABL"].Value.ToString().Trim() + " | Acción: " + db2Comando.Parameters["@SPROSQLACCI"].Value.ToString().Trim();
                    throw new Exception(textoError);
                }

               
                if (db2reader != null && db2reader.HasRows)
                {
                    while (db2reader.Read())
                    {                        
                        // A new array is made for each row, sized to the reader's column count;
                        // GetValues fills it in column order.
                        Object[] registro = new Object[db2reader.FieldCount];

                        //Obtener todos los valores de las columnas.
                        db2reader.GetValues(registro);                        
                        
                        HAPF00NegocioXhasd022 hapf00NegocioXhasd022 = new HAPF00NegocioXhasd022();
                        {
                            // Columns are mapped by position only for option "C": columns 0 to 4
                            // become Tipdat, Coddat, Numsec, Texcor and Stamas. Under any other
                            // option, each row still adds an object whose properties are left as
                            // the constructor sets them. A DBNull column becomes an empty string
                            // through ToString.
                            if (pOpcion == "C")
                            {
                                hapf00NegocioXhasd022.Tipdat = registro[0].ToString();
                                hapf00NegocioXhasd022.Coddat = registro[1].ToString();
                                hapf00NegocioXhasd022.Numsec = registro[2].ToString();
                                hapf00NegocioXhasd022.Texcor = registro[3].ToString();
                                hapf00NegocioXhasd022.Stamas = registro[4].ToString();
                            }
                        }
                        pDatos.Add(hapf00NegocioXhasd022);
                    }
                }

                // The caller can tell the outcomes apart. A collection, possibly empty, means
                // success; null with pTextoError set by this call means a warning; any other null
                // means an error that has been logged.
                return pDatos;
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> erroresValidacion)
            {
                // Each validation detail is appended as "Key - Message." so that the finally block
                // logs them all.
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail test in erroresValidacion.Detail.Details)
                {
                    mensajeError = mensajeError + test.Key + " - " + test.Message + ".";
                }
                return null;
            }
            catch (Exception e)
            {
                // Any other exception, including the status error thrown above, keeps only its
                // message for the log and yields null.
                mensajeError = e.Message;
                return null;
            }
            finally
            {
                db2.CerrarConexion();

                if (mensajeError.Length != 0)
                {
                    // The log text is the message, a new line, the label
                    // "HAPF00DAOXhasd022.XHASD022" and "@@", then the seven arguments in
                    // declaration order, each passed through HAPFUtilTratamientoErrores.Error and
                    // joined with "@".
                    mensajeError = mensajeError + Environment.NewLine + "HAPF00DAOXhasd022.XHASD022" + "@@" + HAPFUtilTratamientoErrores.Error(pOpcion) + "@" + HAPFUtilTratamientoErrores.Error(pCodImp) + "@" + HAPFUtilTratamientoErrores.Error(pNumEnl) + "@" + HAPFUtilTratamientoErrores.Error(pTipDat) + "@" + HAPFUtilTratamientoErrores.Error(pCodDat) + "@" + HAPFUtilTratamientoErrores.Error(pNumSec) + "@" + HAPFUtilTratamientoErrores.Error(pNumCla);
                    HAPF00UtilErrores.TratamientoError(mensajeError, false, true);
                }
            }

        }


        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Clase autogenerada")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Clase autogenerada")]
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", MessageId = "FensaFen.DAO.HapfDaoConexionDB2.AnadirParametro(System.String,IBM.Data.DB2.DB2Type,System.Object,System.Int32,System.Data.ParameterDirection)", Justification = "Clase autogenerada")]
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", MessageId = "IBM.Data.DB2.DB2Command.ExecuteNonQuery", Justification = "Clase autogenerada")]        
        public void ApplyInTransaction(HapfDaoConexionDB2 db2, string pOpcion, string pCodImp, string pNumEnl, string pTipDat, string pCodDat, string pNumSec, string pNumCla, ref String pTextoError)
        {
            // This method works on the caller's db2 object and neither opens nor closes its
            // connection, so the connection must already be open when the method is called.
            String mNameStoreProcedure = "XHASD022";
            String mensajeError = String.Empty;
            DB2Transaction db2Transaccion = null;
            try
            {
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
                String pMart5 = "";  //OJO, si necesitamos algún campo más de entrada, este debe de ser el primero
                
                string pIn1 = "";
                // Builds the same record as XHASD022, field for field.
                pIn1 = pOpcion.PadLeft(1, ' ')    // --> Opción
                    + pCodImp.PadLeft(2, ' ')     // --> Código impreso
                    + pMart1.PadLeft(5, ' ')      // --> Martillo Base de datos
                    + pMart2.PadLeft(1, ' ')      // --> Martillo Base de datos
                    + pMart3.PadLeft(9, '0')      // --> Martillo fecha de alta
                    + pMart4.PadLeft(9, '0')      // --> Martillo Hora de alta
                    // PARAMETROS
                    + pTipDat.PadLeft(1, ' ')     // --> Tipo de dato
                    + pNumEnl.PadLeft(15, '0')    // --> Número de enlace
                    + pCodDat.PadLeft(4, '0')     // --> Código de dato
                    + pNumSec.PadLeft(4, '0')     // --> Número de secuencia
                    + pNumCla.PadLeft(4, '0')
                    + pMart5.PadLeft(24, ' ');    // --> Martillo Fecha y hora de alta

                pIn1 = pIn1.PadRight(100, ' ');

                db2Comando.Parameters.Add(db2.AnadirParametro("@EPROENTRADA", DB2Type.Char, pIn1, 100, ParameterDirection.Input));

                //Valores de salida.
                db2Comando.Parameters.Add(db2.AnadirParametro("@SPROERROR", DB2Type.Char, string.Empty, 1, ParameterDirection.Output));
                db2Comando.Parameters.Add(db2.AnadirParametro("@SPROMENSA", DB2Type.Char, string.Empty, 60, ParameterDirection.Output));
                db2Comando.Parameters.Add(db2.AnadirParametro("@SPROSQLTABL", DB2Type.Char, string.Empty, 10, ParameterDirection.Output));
                db2Comando.Parameters.Add(db2.AnadirParametro("@SPROSQLACCI", DB2Type.Char, string.Empty, 20, ParameterDirection.Output));
                db2Comando.Parameters.Add(db2.AnadirParametro("@SPROSQLCODE", DB2Type.SmallInt, string.Empty, 4, ParameterDirection.Output));

                // The transaction begins only after all the parameters are set, just before the
                // procedure runs. Whether it is committed or rolled back depends on @SPROERROR,
                // and any exception rolls it back.
                db2Comando.Transaction = db2Transaccion = db2.Conexion.BeginTransaction();
                
                // The command runs inside the transaction; if it throws, db2Transaccion is still
                // set and the catch block rolls it back.
                db2Comando.ExecuteNonQuery();
                Int32 pRetorno0kAvisoError = Convert.ToInt32(db2Comando.Parameters["@SPROERROR"].Value, CultureInfo.CurrentCulture);
                
                const Int32 pSalida0k = 0;
                const Int32 pSalidaAviso = 1;

                if (pRetorno0kAvisoError != pSalida0k)
                {//Ha habido error o aviso.
                    if (pRetorno0kAvisoError == pSalidaAviso)//Hay aviso
                    {
                        // A warning undoes the work and is reported only through pTextoError;
                        // nothing is logged because mensajeError stays empty.
                        db2Comando.Transaction.Rollback();
                        // db2Transaccion is cleared after every commit or rollback so that the
                        // catch block never tries to roll back a transaction that has already
                        // ended.
                        db2Transaccion = null;
                        pTextoError = "Mensaje: " + db2Comando.Parameters["@SPROMENSA"].Value.ToString().Trim();
                    }
                    else//Hay error
                    {
                        // The rollback happens before the throw, so nothing is left pending. The
                        // exception is caught below, logged and handed back in pTextoError.
                        db2Comando.Transaction.Rollback(); 
                        db2Transaccion = null;
                        String textoError="";
                        textoError = "Error: " + pRetorno0kAvisoError + " | Código: " + db2Comando.Parameters["@SPROSQLCODE"].Value.ToString().Trim() + " | Tabla: " + db2Comando.Parameters["@SPROSQLTABL"].Value.ToString().Trim() + " | Acción: " + db2Comando.Parameters["@SPROSQLACCI"].Value.ToString().Trim();
                        throw new Exception(textoError);
                    }
                }
                else
                {//Todo Ok
                    // Only a 0 status commits; the method then returns with pTextoError untouched.
                    db2Comando.Transaction.Commit(); 
                    db2Transaccion = null;
                   
                }
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> erroresValidacion)
            {
                // Here the validation details only go into the log text; pTextoError is not set on
                // this path.
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail test in erroresValidacion.Detail.Details)
                {
                    mensajeError = mensajeError + test.Key + " - " + test.Message + ".";
                }
            }
            catch (Exception e)
            {
                // Any other exception, including the status error above, goes both to the log and
                // to pTextoError, and rolls back any transaction that is still open.
                mensajeError = e.Message;
                pTextoError = e.Message;
                if (db2Transaccion != null)
                {
                    db2Transaccion.Rollback();
                }
            }
            finally
            {                                
                if (mensajeError.Length != 0)
                {
                    // The label "HAPF00DAOXhasd022Exe.XHASD022" tells these entries apart from
                    // those of the reading method; the same seven arguments follow.
                    mensajeError = mensajeError + Environment.NewLine + "HAPF00DAOXhasd022Exe.XHASD022" + "@@" + HAPFUtilTratamientoErrores.Error(pOpcion) + "@" + HAPFUtilTratamientoErrores.Error(pCodImp) + "@" + HAPFUtilTratamientoErrores.Error(pNumEnl) + "@" + HAPFUtilTratamientoErrores.Error(pTipDat) + "@" + HAPFUtilTratamientoErrores.Error(pCodDat) + "@" + HAPFUtilTratamientoErrores.Error(pNumSec) + "@" + HAPFUtilTratamientoErrores.Error(pNumCla); 
                    HAPF00UtilErrores.TratamientoError(mensajeError, false, true);
                }
            }

        }


    }
}
