using System;
using System.Data;
using System.Data.OleDb;
using FensaFen.DAO;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace FensaFen.Logica
{
    /// <summary>
    /// Clase Operativa de base de datos de restaurar de parámetros
    /// </summary>
    public class HAPFRestaurarOP
    {
        /// <summary>
        /// Realiza la consulta sobre la tabla especificada y sobre la BD (BDName)
        /// </summary>
        /// <param name="pBD"> </param>
        /// <param name="pNombreTabla">Nombre de la tabla</param>
        /// <param name="pCampos">Campos a recuperar</param>
        /// <param name="pCriterios">Criterios a filtrar en la consulta</param>
        /// <param name="pOrderBy">Orden de los registros</param>
        /// <param name="pTipoEntrada"> </param>
        /// <returns>DataSet con los registros recuperados</returns>
        public DataSet Consultar(string pBD, string pNombreTabla, string pCampos,
                                 string pCriterios, string pOrderBy, string pTipoEntrada)
        {
            // Unlike the import version, this opens and closes its own connection to the named
            // database.
            var wResultado = new DataSet();
            string wQuery = "";
            var wAdap = new OleDbCommand();
            var wConn = new OleDbConnection();
            try
            {
                // The connection is built from the database name and entry type before the query
                // text.
                wConn = HapfDaoConexionAccess.ConectarBD(pBD, pTipoEntrada);

                // Inputs are joined into the SQL without escaping and must already be valid Access
                // SQL.
                wQuery = @"SELECT " + pCampos + " FROM " + pNombreTabla;

                if (pCriterios.Trim() != "")
                    wQuery = wQuery + " WHERE " + pCriterios;

                if (pOrderBy.Trim() != "")
                    wQuery = wQuery + " ORDER BY " + pOrderBy;

                wQuery += ";";

                // The connection is opened only after the query text is built, so an error in
                // building the text never opens it.
                HapfDaoConexionAccess.AbrirConexion(wConn);
                wAdap = new OleDbCommand(wQuery, wConn);
                OleDbDataReader wLector = wAdap.ExecuteReader(CommandBehavior.SequentialAccess);

                var wRecuperado = new DataTable();
                wRecuperado.Load(wLector);
                wResultado.Tables.Add(wRecuperado);
                wLector.Close();

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine 
                                    + "HAPFRestaurarOp.Consultar@@" + HAPFUtilTratamientoErrores.Error(pNombreTabla) + "@" 
                                    + HAPFUtilTratamientoErrores.Error(pCampos) + "@" + HAPFUtilTratamientoErrores.Error(pCriterios)
                                    + "@" + HAPFUtilTratamientoErrores.Error(pOrderBy));
            }
            finally
            {
                // The connection is closed in finally so it is released on failure as well; the
                // reader is closed only on success.
                wAdap.Dispose();
                HapfDaoConexionAccess.CerrarConexion(wConn);
            }
            return wResultado;
        }
    }
}
