using System;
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
using DB2Type = IBM.Data.DB2.DB2Type;

namespace HAPF00.DAO
{
#pragma warning disable 1591

        /// <summary>
        /// Data access for the signed-document store procedure XHAPF063. It works on a connection
        /// that the caller supplies and owns.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Clase autogenerada")]
    public class SignatureDao
    {
        /// <summary>
        /// Se utiliza el objeto HapfDaoConexionDB2 enviado por parámetro.
        /// </summary>
        /// <param name="db2">Objeto HapfDaoConexionDB2</param>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Clase autogenerada")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Clase autogenerada")]
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", MessageId = "FensaFen.DAO.HapfDaoConexionDB2.AnadirParametro(System.String,IBM.Data.DB2.DB2Type,System.Object,System.Int32,System.Data.ParameterDirection)", Justification = "Clase autogenerada")]
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", MessageId = "IBM.Data.DB2.DB2Command.ExecuteNonQuery", Justification = "Clase autogenerada")]
        public Boolean Xhapf063(HapfDaoConexionDB2 db2, Int16 opcion, decimal numCar, int numPer, DateTime fecFirm, String strWhat, String strWho, String strWhy, String textFirm, Byte[] datfirm, Byte[] imgFirm, String docAdju)
        {
            Boolean ok = false;

            // Any failure reaches the caller as a DAOException. This method never reports a
            // failure by returning false.
            try
            {
                // Método: XHAPF063                                      CREAR TABLE: FEPF00_PADOCUPROF
                // Tipo método: Método que no necesita transacción.
                // Aplicación del método: HAPF0                         Sistema de información: Documentación Digital Profesional
                // Descripción: Permite la Creación de un registro de la tabla apuntando en la BBDD
                // Parámetro de entrada:  opcion  : Opcion A de Cambio de Oficio
                //                        numcar  : Número de Carpeta de la Tercera Parte
                //                        numper  : Número de la Persona de la Tercera Parte
                //                        fecfirm : Fecha de la Firmaen la Tercera Parte
                //                        strwhat : Huella id registro de la firma en la tercera parte
                //                        strwho  : Huella digital de la firma en la tercera parte
                //                        strwhy  : Causa de la firma
                //                        textFirm: Bytes con el texto firmado
                //                        imgFirm : Bytes con la imagen firmada
                //                        docAdju : Documentación Adjunta S/N
                // Parámetros de salida:  sproretorno : Retorno
                //                        sprosqlcode : Código de error
                // Tablas utilizadas: FEPF00_PADOCUPROF

                String mNameStoreProcedure = "XHAPF063";
              
                DB2Command db2Comando = new DB2Command();
                DB2Parameter db2Parametro = new DB2Parameter();

                // The caller's connection is used exactly as it is. This method does not open it,
                // close it or start a transaction, so the call joins whatever transaction the
                // caller already has open.
                db2Comando.Connection = db2.Conexion;
                db2Comando.CommandText = mNameStoreProcedure;
                db2Comando.CommandType = CommandType.StoredProcedure;
                db2Comando.CommandTimeout = 90;

                db2Comando.Parameters.Add(db2.AnadirParametro("@EPROOPCION", DB2Type.SmallInt, opcion, 4, ParameterDirection.Input));
                db2Comando.Parameters.Add(db2.AnadirParametro("@EPRONUMCAR", DB2Type.Decimal, numCar, 17, ParameterDirection.Input));
                db2Comando.Parameters.Add(db2.AnadirParametro("@EPRONUMPER", DB2Type.SmallInt, numPer, 4, ParameterDirection.Input));
                // The timestamp goes in as text. The format yields 10 date characters, 1
                // separator, 8 time characters, a dot and 6 fractional digits, which is 26
                // characters and matches the declared size.
                db2Comando.Parameters.Add(db2.AnadirParametro("@EPROFECFIRM", DB2Type.Timestamp, fecFirm.ToString("yyyy-MM-dd-HH.mm.ss.ffffff"), 26, ParameterDirection.Input));
                db2Comando.Parameters.Add(db2.AnadirParametro("@EPROSTRWHAT", DB2Type.Char, strWhat, 50, ParameterDirection.Input));
                db2Comando.Parameters.Add(db2.AnadirParametro("@EPROSTRWHO", DB2Type.Char, strWho, 110, ParameterDirection.Input));
                db2Comando.Parameters.Add(db2.AnadirParametro("@EPROSTRWHY", DB2Type.Char, strWhy, 225, ParameterDirection.Input));
                // The size is the string's character count, and the two byte arrays below use
                // their byte count. A null here throws before the call runs, and the second catch
                // wraps that exception in a DAOException.
                db2Comando.Parameters.Add(db2.AnadirParametro("@EPROTEXFIRM", DB2Type.Clob, textFirm, textFirm.Length, ParameterDirection.Input));
                db2Comando.Parameters.Add(db2.AnadirParametro("@EPRODATFIRM", DB2Type.Blob, datfirm, datfirm.Length, ParameterDirection.Input));
                db2Comando.Parameters.Add(db2.AnadirParametro("@EPROIMGFIRM", DB2Type.Blob, imgFirm, imgFirm.Length, ParameterDirection.Input));
                db2Comando.Parameters.Add(db2.AnadirParametro("@EPRODOCADJU", DB2Type.Char, docAdju, 1, ParameterDirection.Input));
                
                // The output parameters start empty, and the procedure fills them in. Only
                // @SPRORETORNO decides success, and the other three are used just for the error
                // text.
                db2Comando.Parameters.Add(db2.AnadirParametro("@SPRORETORNO", DB2Type.Char, string.Empty, 1, ParameterDirection.Output));
                db2Comando.Parameters.Add(db2.AnadirParametro("@SPROSQLCODE", DB2Type.SmallInt, string.Empty, 4, ParameterDirection.Output));
                db2Comando.Parameters.Add(db2.AnadirParametro("@SPROSQLACCI", DB2Type.Char, string.Empty, 40, ParameterDirection.Output));
                db2Comando.Parameters.Add(db2.AnadirParametro("@SPROSQLTABL", DB2Type.Char, string.Empty, 10, ParameterDirection.Output));

                db2Comando.ExecuteNonQuery();
                
                // The value is trimmed before the comparison, so only a return of "0" after
                // trimming counts as success.
                String pRetorno = Convert.ToString(db2Comando.Parameters["@SPRORETORNO"].Value, CultureInfo.CurrentCulture).Trim();
                Int32 pSqlCode = Convert.ToInt32(db2Comando.Parameters["@SPROSQLCODE"].Value, CultureInfo.CurrentCulture);
                String pSqlTabla = Convert.ToString(db2Comando.Parameters["@SPROSQLTABL"].Value, CultureInfo.CurrentCulture).Trim();
                String pSqlAccion = Convert.ToString(db2Comando.Parameters["@SPROSQLACCI"].Value, CultureInfo.CurrentCulture).Trim();
                if (pRetorno == "0")
                {
                     ok = true;
                }
                else
                {
                    String textoError = "SQLCODE: " + pSqlCode.ToString(CultureInfo.CurrentCulture) + "; SQLTABL: " + pSqlTabla + "; SQLACCI: " + pSqlAccion;
                    // This exception is thrown inside the try. The first catch rethrows it
                    // unchanged, so it is not wrapped a second time.
                    throw new DAOException(textoError);
                }

                return ok;
            }
            catch (DAOException)
            {
                throw;
            }
            catch (Exception e)
            {
                // Driver and conversion errors are wrapped, so callers only have to handle
                // DAOException.
                throw new DAOException(e);
            }
        }
    }
}
