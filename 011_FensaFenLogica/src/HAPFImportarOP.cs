using System;
using System.Data;
using System.Data.OleDb;
using FensaFen.Utilidades;

namespace FensaFen.Logica
{
    /// <summary>
    /// Clase Operativa de Importar
    /// </summary>
    public class HAPFImportarOP
    {
        /// <summary>
        /// Realiza la consulta sobre la tabla especificada y sobre la BD (BDName)
        /// </summary>
        /// <param name="pConn"> </param>
        /// <param name="pNombreTabla">Nombre de la tabla</param>
        /// <param name="pCampos">Campos a recuperar</param>
        /// <param name="pCriterios">Criterios a filtrar en la consulta</param>
        /// <param name="pOrderBy">Orden de los registros</param>
        /// <returns>DataSet con los registros recuperados</returns>
        public DataSet Consultar(OleDbConnection pConn, string pNombreTabla, string pCampos,
                                 string pCriterios, string pOrderBy)
        {
            // The result always holds exactly one table, the rows read, or the call throws; an
            // empty filter returns every row.
            var wResultado = new DataSet();
            string wQuery = "";
            var wAdap = new OleDbCommand();
            try
            {
                // Field list, table, filter and order are pasted into the SQL text as given, so
                // each must already be valid Access SQL.
                wQuery = @"SELECT " + pCampos + " FROM " + pNombreTabla;

                // A null criteria or order string throws here and is reported through the catch
                // below.
                if (pCriterios.Trim() != "")
                    wQuery = wQuery + " WHERE " + pCriterios;

                if (pOrderBy.Trim() != "")
                    wQuery = wQuery + " ORDER BY " + pOrderBy;

                wQuery += ";";

                wAdap = new OleDbCommand(wQuery, pConn);
                // The caller owns the connection and must have opened it; this method neither
                // opens nor closes it.
                OleDbDataReader wLector = wAdap.ExecuteReader(CommandBehavior.SequentialAccess);

                var wRecuperado = new DataTable();
                wRecuperado.Load(wLector);
                wResultado.Tables.Add(wRecuperado);
                wLector.Close();

            }
            catch (Exception ex)
            {
                // The rethrown message keeps the original text, then the method name and the four
                // inputs joined by "@", but drops the original stack trace and exception type.
                throw new Exception(ex.Message + Environment.NewLine 
                                    + "HAPFImportarOp.Consultar@@" + HAPFUtilTratamientoErrores.Error(pNombreTabla) + "@" 
                                    + HAPFUtilTratamientoErrores.Error(pCampos) + "@" + HAPFUtilTratamientoErrores.Error(pCriterios)
                                    + "@" + HAPFUtilTratamientoErrores.Error(pOrderBy));
            }
            finally
            {
                // Only the command is disposed; the reader is closed only on success.
                wAdap.Dispose();
            }
            return wResultado;
        }
    }
}
