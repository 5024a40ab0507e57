/*
 * Checks, through a text query run by HAPFDatosOp.Consultar, whether table Thapf0TL holds a row of
 * type 29 for the given numCar whose Textoe value is "C".
 */
#region Espacio de nombres

using System;
using System.Data;
using System.Collections.Generic;

using IBM.Data.DB2;
using FensaFen.Negocio;
using FensaFen.DAO;
using FensaFen.Utilidades;

#endregion

namespace HAPF00.DAO
{
    /// <summary>
    /// Funciones sobre BBDD_01
    /// </summary>
    public class Hapf00DAOFunciones
    {
        /// <summary>
        /// Indica si existen cartas de pago del segundo plazo para la carta indicada
        /// </summary>
        /// <param name="numCar">Número de carta</param>
        /// <returns>true si existen</returns>
        public static bool ExistenCartasPagoSegundoPlazo(string numCar)
        {
            try
            {
                Dictionary<string, string> colCamposWhere = new Dictionary<string, string>();

                string campos = string.Empty;
                string tablas = string.Empty;
                string where = string.Empty;

                campos = "select TL.Textoe";
                string CAMPO_RESULTADO = "Textoe";

                tablas = " from Thapf0TL TL";
               
                where = string.Format(" where TL.Tipo='{0}' and TL.Numcar='{1}'", 29, (numCar ?? string.Empty).Replace("'", "''"));

                string consulta = campos + tablas + where;
                HAPFDatosOp datosOp = new HAPFDatosOp();
                // No where-field values are passed in the dictionary; the filter is already part
                // of the query text.
                var ds = datosOp.Consultar(consulta, CAMPO_RESULTADO, colCamposWhere, "A", "BdDatosRentaPatri");

                if (ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                {
                    DataTable tablaValores = ds.Tables[0];

                    for (int i = 0; i <= tablaValores.Rows.Count - 1; i++)
                    {
                        // The comparison is exact and case-sensitive, with no trimming; the first
                        // matching row returns true, and no rows or no match give false.
                        if (tablaValores.Rows[i]["Textoe"].ToString() == "C")
                            return true;
                    }
                }
                return false;
            }
            catch (DAOException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DAOException(ex);
            }
        }
    }
}
