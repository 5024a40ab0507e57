/*
 * Builds the fixed-width XHAPF002 input record from a HAPFCopyXhapf002. The record is then sent
 * either to HapfUtilAccesoDatos.Antecedentes, which returns a collection of HapfDatosAntecedentes,
 * or to the XHAPF002 stored procedure over DB2, which returns an open reader. Both paths build the
 * record through CrearCopyhapf002.
 */
using System;
using System.Data;
using System.ServiceModel;
using System.Collections.ObjectModel;

using IBM.Data.DB2;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

using FensaFen.Negocio;
using HapfUtilidades;

namespace FensaFen.DAO
{
    /// <summary>
    /// Clase que utiliza el Web Service WHapf000 y al procedimiento almacenado XHapf002
    /// </summary>
    public class HapfDAOXhfpf002
    {
        /// <summary>
        /// Concatenates the fields in a fixed order and width: Opcion 2, Usuario 40, CodErr 1,
        /// Idioma 1, LetNif 1, CodDni 8, CodCtr 1, CodRel 4, EjerAno 4 and NumeroLineas 4, which is
        /// 66 characters, followed by EntradaContribuyentes as given. Padding never truncates, so a
        /// longer value shifts every later field. For example, Opcion 3 gives "03" and CodRel 7
        /// gives "0007".
        /// </summary>
        private string CrearCopyhapf002(HAPFCopyXhapf002 copyXhapf002)
        {
            string valoresCopy = "";
            try
            {
                valoresCopy = copyXhapf002.Opcion.ToString().PadLeft(2, '0');
                valoresCopy += copyXhapf002.Usuario.ToString().PadRight(40, ' ');
                valoresCopy += copyXhapf002.CodErr.ToString().PadLeft(1, '0');
                valoresCopy += copyXhapf002.Idioma.ToString().PadLeft(1, ' ');
                valoresCopy += copyXhapf002.LetNif.ToString().PadLeft(1, ' ');
                valoresCopy += copyXhapf002.CodDni.ToString().PadLeft(8, ' ');
                valoresCopy += copyXhapf002.CodCtr.ToString().PadLeft(1, ' ');
                valoresCopy += copyXhapf002.CodRel.ToString().PadLeft(4, '0');
                valoresCopy += copyXhapf002.EjerAno.ToString().PadLeft(4, '0');
                valoresCopy += copyXhapf002.NumeroLineas.ToString().PadLeft(4, '0');
                valoresCopy += copyXhapf002.EntradaContribuyentes;

                return valoresCopy;
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Llamada al web service Whapf000
        /// </summary>
        /// <param name="copyXhapf002">Copy de entrada. Excepto el campo opción.</param>
        /// <returns>Devuelve la lista de contribuyentes</returns>
        public Collection<HapfDatosAntecedentes> Whapf000Xhapf002(HAPFCopyXhapf002 copyXhapf002)
        {
            bool error = false;
            Collection<HapfDatosAntecedentes> listaResultado = new Collection<HapfDatosAntecedentes>();

            try
            {
                string entrada = CrearCopyhapf002(copyXhapf002);

                // Antecedentes receives the record and the ref flag error; the flag's value after
                // the call decides what this method returns.
                listaResultado = HapfUtilAccesoDatos.Antecedentes(ref error, entrada);
                if (error) return listaResultado;

                return null;
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Método que rellena un dataRader con los resultados que le devuelve el procedimiento almacenado XHapf002
        /// </summary>
        /// <param name="db2">variable que contiene la conexión a la Base de datos</param>
        /// <param name="copyXhapf002">copy de entrada para el procedimiento almacendo</param>
        /// <returns>dataReader</returns>
        public DB2DataReader Xhapf002(HapfDaoConexionDB2 db2, HAPFCopyXhapf002 copyXhapf002)
        {
            // The caller supplies an open connection in db2 and owns the returned reader; this
            // method leaves it open on success.
            string nombreProcedimientoAlmacenado = "XHAPF002";
            DB2DataReader dataReader = null;

            try
            {
                string copyEntrada = CrearCopyhapf002(copyXhapf002);
                DB2Command db2Command = new DB2Command();
                db2Command.Connection = db2.Conexion;
                db2Command.CommandText = nombreProcedimientoAlmacenado;
                db2Command.CommandType = CommandType.StoredProcedure;
                db2Command.CommandTimeout = 90;

                //Parámetros de entrada y salida del procedimiento almacenado
                db2Command.Parameters.Add(db2.AnadirParametro("@SPROENTRADA", DB2Type.VarChar, copyEntrada, 2546, ParameterDirection.Input));
                // The one-character output parameter carries the procedure's error code and is
                // read after ExecuteReader runs.
                db2Command.Parameters.Add(db2.AnadirParametro("@SPROCODERR", DB2Type.Char, string.Empty, 1, ParameterDirection.Output));

                dataReader = db2Command.ExecuteReader();

                // A non-digit code such as "E" throws FormatException, which the last catch wraps
                // in DAOException.
                int codError = Convert.ToInt32(db2Command.Parameters["@SPROCODERR"].Value, System.Globalization.CultureInfo.CurrentCulture);

                // Any code other than HapfConstantes.Cero raises DAOException instead of returning
                // the reader; code "3", for example, gives the message "Error: 3".
                if (codError != HapfConstantes.Cero)
                {
                    string errorString = "Error: " + codError;
                    throw new DAOException(errorString);
                }

                return dataReader;
            }
            catch (DAOException) { throw; }
            catch (FaultException<ValidationFault> FE)
            {
                // Validation faults are flattened into one message of "Key - Message." entries,
                // followed by the method tag, and rethrown as a plain Exception.
                string result = string.Empty;
                foreach (ValidationDetail valDetail in FE.Detail.Details)
                    result += valDetail.Key + " - " + valDetail.Message + ".";

                throw new Exception(result + Environment.NewLine + "HapfDAOXhfpf002.XHFPF002");
            }
            catch (Exception e)
            {
                // Other errors are wrapped in DAOException with the original as the inner
                // exception, while a DAOException raised above passes through unchanged.
                throw new DAOException(e);
            }
            finally
            {
            }
        }
    }
}
