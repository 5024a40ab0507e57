/*
 * Builds the fixed-width input record for XHFPT005 from a Hapf00CopyXhfpt005 object and sends it
 * to one of two places. HAPF00UtilServicioAntecedentes.Antecedentes returns widget operations; the
 * DB2 stored procedure returns an open reader. Both public methods share CrearCopyHfpt005, so the
 * record layout is defined once. The service path returns null when the service reports failure,
 * and the database path throws to its caller instead of logging and returning null.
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
    /// Implementación DAO XHFPT005.
    /// </summary>
    public class Hapf00DAOXhfpt005
    {
        #region Métodos Privados
        /// <summary>
        /// Crear el entrecopy del antecedente
        /// </summary>
        /// <param name="copyXhfpt005">Lo datos que recibe del método antecedentes.</param>
        /// <returns>Crea los datos de la entrada</returns>
        private string CrearCopyHfpt005(Hapf00CopyXhfpt005 copyXhfpt005)
        {
            // Header layout, 66 characters before the taxpayer block: option 2 zero-filled, user
            // 40 left-aligned with trailing spaces, error code 1, language 1, NIF letter 1, DNI 8
            // right-aligned with spaces, centre 1, then relation code, year and line count 4 each,
            // zero-filled. For example Opcion 3 gives "03", CodRel 12 gives "0012" and
            // NumeroLineas 5 gives "0005".
            string entradaCopyHfpt005 = "";
            try
            {
                entradaCopyHfpt005 = copyXhfpt005.Opcion.ToString().PadLeft(2, '0');
                entradaCopyHfpt005 = entradaCopyHfpt005 + copyXhfpt005.Usuario.ToString().PadRight(40, ' ');
                entradaCopyHfpt005 = entradaCopyHfpt005 + copyXhfpt005.CodErr.ToString().PadLeft(1, '0');
                entradaCopyHfpt005 = entradaCopyHfpt005 + copyXhfpt005.Idioma.ToString().PadLeft(1, ' ');
                entradaCopyHfpt005 = entradaCopyHfpt005 + copyXhfpt005.LetNif.ToString().PadLeft(1, ' ');
                entradaCopyHfpt005 = entradaCopyHfpt005 + copyXhfpt005.CodDni.ToString().PadLeft(8, ' ');
                entradaCopyHfpt005 = entradaCopyHfpt005 + copyXhfpt005.CodCtr.ToString().PadLeft(1, ' ');
                entradaCopyHfpt005 = entradaCopyHfpt005 + copyXhfpt005.CodRel.ToString().PadLeft(4, '0');
                entradaCopyHfpt005 = entradaCopyHfpt005 + copyXhfpt005.EjerAno.ToString().PadLeft(4, '0');
                entradaCopyHfpt005 = entradaCopyHfpt005 + copyXhfpt005.NumeroLineas.ToString().PadLeft(4, '0');
                // The taxpayer block is appended unchanged, with no padding; the whole record is
                // later bound to a VarChar parameter of size 2546.
                entradaCopyHfpt005 = entradaCopyHfpt005 + copyXhfpt005.EntradaContribuyentes;
                return entradaCopyHfpt005;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Métodos Públicos
        /// <summary>
        /// Obtenemos que opciones tiene que realizar en el widget con los datos de la antecedentes
        /// </summary>
        /// <param name="copyXhfpt005">Datos de entrada de los antecedentes</param>
        /// <returns>Colecion de operaciones del Widget</returns>
        public Collection<Hapf00DatosAntecedentes> Whapf000Xhfpt005(Hapf00CopyXhfpt005 copyXhfpt005)
        {
            // Set through ref by the service call; it decides whether the collection or null is
            // returned.
            bool EstadoCallWidget = false;
            Collection<Hapf00DatosAntecedentes> colOperacionesWidget = new Collection<Hapf00DatosAntecedentes>();
            try
            {
                string parametrosEntradaXhfpt005 = CrearCopyHfpt005(copyXhfpt005);
                colOperacionesWidget = HAPF00UtilServicioAntecedentes.Antecedentes(ref EstadoCallWidget, parametrosEntradaXhfpt005);
                if (EstadoCallWidget)
                {
                    return colOperacionesWidget;
                }
                else
                    return null;
            }
            catch (Exception)
            {
                throw ;
            }
        }

        /// <summary>
        /// Obtenemos que opciones tiene que realizar en el widget con los datos de la antecedentes
        /// </summary>
        /// <param name="db2">Conexión a la base de datos</param>
        /// <param name="copyXhapf005">Datos de entrada de los antecedentes</param>
        /// <returns>Colecion de operaciones del Widget</returns>
        public DB2DataReader Xhfpt005(HapfDaoConexionDB2 db2, Hapf00CopyXhfpt005 copyXhapf005)
        {
            string nombreSp = "XHFPT005";
            DB2DataReader dr = null;
            try
            {
                // Builds the same record as Whapf000Xhfpt005, so both paths send identical input
                // for the same object.
                string parametrosEntradaXhfpt005 = CrearCopyHfpt005(copyXhapf005);

                DB2Command cmd = new DB2Command();
                DB2Parameter dbParam = new DB2Parameter();

                cmd.Connection = db2.Conexion;
                cmd.CommandText = nombreSp;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 90;

                // A single variable-length input plus a one-character output flag; this procedure
                // has no message, SQLCODE, table or action outputs.
                cmd.Parameters.Add(db2.AnadirParametro("@SPROENTRADA", DB2Type.VarChar, parametrosEntradaXhfpt005, 2546, ParameterDirection.Input));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROCODERR", DB2Type.Char, string.Empty, 1, ParameterDirection.Output));
                dr = cmd.ExecuteReader();

                int codigoError = Convert.ToInt32(cmd.Parameters["@SPROCODERR"].Value, CultureInfo.CurrentCulture);
                if (codigoError != 0)
                {
                    // Only the numeric flag is reported, e.g. "Error: 2"; it is thrown as
                    // DAOException so the first catch below passes it on unchanged.
                    string mensaje = "Error: " + codigoError;
                    throw new DAOException(mensaje);
                }

                return dr;
            }
            catch (DAOException)
            {
                // Placed before the generic catch so that DAOExceptions, including the one thrown
                // above, reach the caller unwrapped.
                throw;
            }
            catch (FaultException<ValidationFault> exc)
            {
                string excepcionInformada = string.Empty;
                foreach (ValidationDetail vf in exc.Detail.Details)
                    excepcionInformada = excepcionInformada + vf.Key + " - " + vf.Message + ".";

                // Validation details, "key - message." each, are wrapped in a plain Exception with
                // the method tag appended after a new line.
                throw new Exception(excepcionInformada + Environment.NewLine + "Hapf00DAOXhfpt005.XHFPT005");
            }
            catch (Exception exc)
            {
                // Any other failure reaches the caller wrapped in a DAOException; nothing is
                // logged here, unlike the other DAO methods.
                throw new DAOException(exc);
            }
            finally
            {

            }
        }
        #endregion
    }

}
