using System;
using System.Data;
using System.ServiceModel;

using IBM.Data.DB2;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

using FensaFen.Negocio;
using HapfUtilidades;

namespace FensaFen.DAO
{
    /// <summary>
    /// Clase que utiliza el Web Service WHapf000 y al procedimiento almacenado XHapf003
    /// </summary>
    public class HapfDAOXhfpf003
    {
        /// <summary>
        /// Builds the 52-character deletion record: 36+4+1+8+2+1. Its field order and user width
        /// differ from the XHAPF002 record.
        /// </summary>
        private string CrearCopyhapf003(HAPFCopyXhapf003 copyXhapf003)
        {
            string valoresCopy = "";
            try
            {
                valoresCopy += copyXhapf003.Usuario.ToString().PadRight(36, ' ');
                valoresCopy += copyXhapf003.EjerAno.ToString().PadLeft(4, '0');
                valoresCopy += copyXhapf003.LetNif.ToString().PadLeft(1, ' ');
                valoresCopy += copyXhapf003.CodDni.ToString().PadLeft(8, ' ');
                valoresCopy += copyXhapf003.Opcion.ToString().PadLeft(2, '0');
                // Unlike XHAPF002, the error code here is space-filled, not zero-filled.
                valoresCopy += copyXhapf003.CodErr.ToString().PadLeft(1, ' ');

                return valoresCopy;
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Llamada al web service Whapf000
        /// </summary>
        /// <param name="copyXhapf003">Copy de entrada.</param>
        /// <returns>Devuelve el indicador que devuelve el servicio</returns>
        public bool Whapf000Xhapf003(HAPFCopyXhapf003 copyXhapf003)
        {
            bool error = false;

            try
            {
                string entrada = CrearCopyhapf003(copyXhapf003);

                // The call sets the flag by reference, and it is returned as is, so true is
                // whatever the service reports.
                HapfUtilAccesoDatos.BorrarAntecedentes(ref error, entrada);
                return error;
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Método que ejecuta el procedimiento almacenado XHapf003
        /// </summary>
        /// <param name="db2">variable que contiene la conexión a la Base de datos</param>
        /// <param name="copyXhapf003">copy de entrada para el procedimiento almacendo</param>
        /// <returns>código de error</returns>
        public int XHapf003(HapfDaoConexionDB2 db2, HAPFCopyXhapf003 copyXhapf003)
        {
            string nombreProcedimientoAlmacenado = "XHAPF003";
            DB2DataReader dataReader = null;

            try
            {
                string copyEntrada = CrearCopyhapf003(copyXhapf003);
                DB2Command db2Command = new DB2Command();
                db2Command.Connection = db2.Conexion;
                db2Command.CommandText = nombreProcedimientoAlmacenado;
                db2Command.CommandType = CommandType.StoredProcedure;
                db2Command.CommandTimeout = 90;

                //Parámetros de entrada y salida del procedimiento almacenado
                db2Command.Parameters.Add(db2.AnadirParametro("@SPROBORRADO", DB2Type.Char, copyEntrada, 52, ParameterDirection.Input));
                db2Command.Parameters.Add(db2.AnadirParametro("@SPROCODERR", DB2Type.Char, string.Empty, 1, ParameterDirection.Output));

                // The reader is not returned; it is used only to run the procedure and is closed below.
                dataReader = db2Command.ExecuteReader();

                // The code must be a digit; a blank or non-numeric value makes Convert throw, and
                // that is wrapped as a DAOException.
                int codError = Convert.ToInt32(db2Command.Parameters["@SPROCODERR"].Value, System.Globalization.CultureInfo.CurrentCulture);

                if (codError != HapfConstantes.Cero)
                {
                    string errorString = "Error: " + codError;
                    throw new DAOException(errorString);
                }

                return codError;
            }
            catch (DAOException) { throw; }
            catch (FaultException<ValidationFault> FE)
            {
                string result = string.Empty;
                foreach (ValidationDetail valDetail in FE.Detail.Details)
                    result += valDetail.Key + " - " + valDetail.Message + ".";

                throw new Exception(result + Environment.NewLine + "HapfDAOXhfpf003.XHFPF003");
            }
            catch (Exception e)
            {
                throw new DAOException(e);
            }
            finally
            {
                if (dataReader != null)
                    dataReader.Close();
            }
        }
    }
}
