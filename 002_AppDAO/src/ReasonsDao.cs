/*
 * Loads the reason texts returned by the DB2 procedure XHAPF007, on a connection the method opens
 * and closes itself. GetReasonTexts returns the rows as a collection, an empty one when the
 * procedure returns no rows, and null on any failure, after passing the error message to
 * HAPF00UtilErrores.TratamientoError.
 */
#region Espacio de nombres

using System;
using System.Data;
using System.ServiceModel;
using System.Collections.ObjectModel;

using IBM.Data.DB2;

using FensaFen.DAO;

using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

using HAPF00.Negocio;
using HAPF00.Utilidades;

#endregion

namespace HAPF00.DAO
{
    /// <summary>
    /// Clase ReasonsDao
    /// </summary>
    public class ReasonsDao
    {
        /// <summary>
        /// Obtiene los textos de los motivos
        /// </summary>
        /// <returns>Array con los motivos de renta no autoliquid</returns>
        public static Collection<HAPF00NegocioXhapf007> GetReasonTexts(string pTipoEntrada, ref string pTextoError)
        {
  
            Collection<HAPF00NegocioXhapf007> respuesta = new Collection<HAPF00NegocioXhapf007>();
            // This connection is owned by the method: it is opened with pTipoEntrada, and
            // CerrarConexion is called in finally on every path, including when opening failed.
            HapfDaoConexionDB2 db2 = new HapfDaoConexionDB2();
            string XHAPF007 = "XHAPF007";
            DB2DataReader dr = null;

            var errorMsg = "";
            try
            {                
                db2.AbrirConexion( pTipoEntrada );
                DB2Command cmd = new DB2Command();
                DB2Parameter param = new DB2Parameter();
                cmd.Connection = db2.Conexion;
                cmd.CommandText = XHAPF007;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 90;
                cmd.Parameters.Add(db2.AnadirParametro("@SPROERROR", DB2Type.Char, string.Empty, 1, ParameterDirection.Output));
                               
                // Lanzamos la ejecución del stored procedure
                 dr = cmd.ExecuteReader();
                // The error output is read right after ExecuteReader and must be numeric; a
                // non-zero code is thrown and turned into a null result by the catch below.
                int codErr = Convert.ToInt32(cmd.Parameters["@SPROERROR"].Value, System.Globalization.CultureInfo.InvariantCulture);               
                if (codErr != 0)
                {
                    var msg = "Error XHAPF007: " + codErr;                                       
                    throw new Exception(msg);
                }
                else
                {
                    if (dr != null && dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            HAPF00NegocioXhapf007 datos = new HAPF00NegocioXhapf007();
                            // Reason and line numbers go through their string form into Int16, so
                            // a null or non-numeric value throws and the whole call returns null.
                            datos.NumMot = Convert.ToInt16(dr["V0MTNUMMOT"].ToString(), System.Globalization.CultureInfo.InvariantCulture);
                            datos.NumLin = Convert.ToInt16(dr["V0MTNUMLIN"].ToString(), System.Globalization.CultureInfo.InvariantCulture);
                            datos.TextoC = dr["V0MTTEXTOC"].ToString();
                            datos.TextoE = dr["V0MTTEXTOE"].ToString();
                            respuesta.Add(datos);
                        }
                    }
                }
                
                return respuesta;
            }
            catch (FaultException<ValidationFault> fex)
            {
                foreach (ValidationDetail detail in fex.Detail.Details)
                    errorMsg = errorMsg + detail.Key + " - " + detail.Message + ".";
                // Returning null from the catch blocks lets callers tell a failure apart from an
                // empty result; the message is still reported by the finally block.
                return null;
            }
            catch (Exception ex)
            {
                errorMsg = ex.Message;
                return null;
            }
            finally
            {
                db2.CerrarConexion();
                if (errorMsg.Length > 0)
                {
                    errorMsg = errorMsg + System.Environment.NewLine + "Hapf00DAOXhapf007.XHAPF007";
                    HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(errorMsg, false, true);
                }
            }
        }
    }
}
