/*
 * Runs DB2 stored procedure XHFPT002 for a folder number and a table name on a connection supplied
 * by the caller, and hands the open data reader back instead of mapping rows. The caller owns both
 * the connection and the reader: this method opens and closes neither, so rows must be read before
 * the connection is closed. A non-zero error flag or any exception results in null and a logged
 * message.
 */
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
using System;
using System.Data;
using System.Globalization;
using System.ServiceModel;
using IBM.Data.DB2;
using FensaFen.DAO;
using FensaFen.Utilidades;
using HAPF00.Utilidades;

namespace HAPF00.DAO
{
    /// <summary>
    /// Implementación DAO XHFPT002.
    /// </summary>
    public class Hapf00DAOXhfpt002
    {
        /// <summary>
        /// Obtenemos los datos de la base de datos que cumplan con los parámetros del objeto XHFPT002
        /// </summary>
        /// <param name="db2">Conexión a la base de datos</param>
        /// <param name="pNumCar">Número de carpeta</param>
        /// <param name="pTabla">Tabla</param>
        /// <returns>Datos XHFPT002</returns>
        public DB2DataReader XHFPT002(HapfDaoConexionDB2 db2, string pNumCar, string pTabla)
        {
            string nombreSp = "XHFPT002";
            // Stays null unless execution succeeds; it is returned only after the flag has been
            // checked as 0.
            DB2DataReader dr = null;
            string excepcionInformada = "";
            try
            {
                DB2Command cmd = new DB2Command();
                DB2Parameter dbParam = new DB2Parameter();

                cmd.Connection = db2.Conexion;
                cmd.CommandText = nombreSp;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 90;

                // Folder is bound as 17 characters and table as 10; the values are passed as
                // given, with no padding applied here.
                cmd.Parameters.Add(db2.AnadirParametro("@EPROCARPETA", DB2Type.Char, pNumCar, 17, ParameterDirection.Input));
                cmd.Parameters.Add(db2.AnadirParametro("@EPROTABLA", DB2Type.Char, pTabla, 10, ParameterDirection.Input));                
                cmd.Parameters.Add(db2.AnadirParametro("@SPROERROR", DB2Type.Char, string.Empty , 1, ParameterDirection.Output));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROSQLCODE", DB2Type.SmallInt, string.Empty, 4, ParameterDirection.Output));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROSQLACCI", DB2Type.Char, string.Empty, 40, ParameterDirection.Output));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROSQLTABL", DB2Type.Char, string.Empty, 10, ParameterDirection.Output));

                dr = cmd.ExecuteReader();

                // Any non-zero flag becomes an exception carrying SQLCODE, table and action; the
                // catch below takes it, so the caller receives null rather than the exception.
                int codigoError = Convert.ToInt32(cmd.Parameters["@SPROERROR"].Value, CultureInfo.CurrentCulture);
                if (codigoError != 0)
                {
                    string mensaje = "Error: " + codigoError + " | Código: " + cmd.Parameters["@SPROSQLCODE"].Value.ToString().Trim() +
                        " | Tabla: " + cmd.Parameters["@SPROSQLTABL"].Value.ToString().Trim() + " | Acción: " + cmd.Parameters["@SPROSQLACCI"].Value.ToString().Trim();
                    throw new Exception(mensaje);
                }
                
                 return dr;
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

                // No connection cleanup here, only logging: the method tag and both arguments,
                // passed through Error(), are added when a catch recorded a message.
                if (excepcionInformada.Length != 0)
                {
                    excepcionInformada = excepcionInformada + Environment.NewLine + "Hapf00DAOXhfpt002.XHFPT002@@" + pNumCar.Error() + "@" + pTabla.Error();

                    HAPF00UtilErrores.TratamientoError(excepcionInformada, false, true);
                }
            }
        }
    }
}
