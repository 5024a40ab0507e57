/*
 * Reads the columns of all tables in the SQLite data database with one query and turns them into a
 * Carpeta of field definitions. Only tables the Carpeta already knows are kept. CrearInforCampo
 * maps each column's declared type to an InforCampo. Failures other than DAOException are rethrown
 * as a DAOException whose message carries the cause and the trace text from
 * HAPFUtilTratamientoErrores.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using NHibernate;

namespace FensaFen.DAO
{
    public partial class HapfDAOTablas
    {
        /// <summary>
        /// Builds the field definitions of every table of a folder from the schema of the data
        /// database itself: for each table that the Carpeta knows, level 0 holds one dictionary of
        /// column name to InforCampo, in the columns' order. The declared type gives the type code,
        /// size and validation text: SMALLINT → 2; INTEGER → 3; DOUBLE(n,d) → 5 with "n,d";
        /// VARCHAR(n) → 130 of size n; VARCHAR_X(n) → 130 of size n with X (DATE, DATETIME,
        /// LETRANIF…) as validation text.
        /// </summary>
        public static Carpeta GenerarDefinicionBDDatos(string pTipoEntrada)
        {
            Carpeta definiciones = new Carpeta();
            try
            {
                using (ISession sesion = new Repositorio(pTipoEntrada).GetSession("BdDatosRentaPatri"))
                {
                    using (IDbCommand comando = sesion.Connection.CreateCommand())
                    {
                        // The reader columns are 0 table name, 1 cid, 2 column name and 3 declared
                        // type. Ordering by table name, then cid, keeps each table's columns
                        // together, which the table switch below relies on.
                        comando.CommandText = "SELECT m.name, c.cid, c.name, c.type FROM sqlite_master m JOIN pragma_table_info(m.name) c " +
                                              "WHERE m.type = 'table' ORDER BY m.name, c.cid";
                        using (IDataReader lector = comando.ExecuteReader())
                        {
                            string tablaActual = null;
                            Dictionary<string, object> campos = null;
                            while (lector.Read())
                            {
                                string tabla = lector.GetString(0);
                                // Any table the Carpeta does not list is skipped entirely.
                                if (!definiciones.ExisteTabla(tabla))
                                    continue;

                                // When a new table starts, its empty dictionary is stored at once.
                                // Later columns fill that same dictionary through the campos
                                // reference.
                                if (tabla != tablaActual)
                                {
                                    tablaActual = tabla;
                                    campos = new Dictionary<string, object>();
                                    definiciones.SetTabla(tabla, new Collection<Dictionary<string, object>[]> { new Dictionary<string, object>[] { campos } });
                                }

                                string campo = lector.GetString(2);
                                // cid starts at 0, so the order is 1-based: the column with cid 0
                                // gets order 1.
                                campos.Add(campo, CrearInforCampo(tabla, campo, lector.GetString(3), Convert.ToInt32(lector.GetValue(1)) + 1));
                            }
                        }
                    }
                }
            }
            catch (DAOException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DAOException(ex.Message + Environment.NewLine + "HapfDAOTablas.GenerarDefinicionBDDatos@@" + HAPFUtilTratamientoErrores.Error(pTipoEntrada), ex);
            }

            return definiciones;
        }

        private static InforCampo CrearInforCampo(string pTabla, string pCampo, string pTipoDeclarado, int pOrden)
        {
            // Example: "double(12, 2)" becomes "DOUBLE(12, 2)". The parenthesis is at 6, the name
            // is "DOUBLE", the measures are "12" and " 2", and the size is "12".
            string tipo = pTipoDeclarado.ToUpperInvariant();
            int parentesis = tipo.IndexOf('(');
            string nombreTipo = (parentesis < 0 ? tipo : tipo.Substring(0, parentesis)).Trim();
            // A type without parentheses, such as "INTEGER", gives no measures and an empty size.
            string[] medidas = parentesis < 0 ? new string[0] : tipo.Substring(parentesis + 1).TrimEnd(')').Split(',');
            string size = medidas.Length > 0 ? medidas[0].Trim() : "";

            switch (nombreTipo)
            {
                case "SMALLINT":
                    return new InforCampo(pTabla, pCampo, size, 2, "", pOrden);
                case "INTEGER":
                    return new InforCampo(pTabla, pCampo, size, 3, "", pOrden);
                case "DOUBLE":
                    // Decimals default to 0, so DOUBLE(8) gives "8,0".
                    return new InforCampo(pTabla, pCampo, size, 5, size + "," + (medidas.Length > 1 ? medidas[1].Trim() : "0"), pOrden);
                case "VARCHAR":
                    return new InforCampo(pTabla, pCampo, size, 130, "", pOrden);
            }
            // Uses an ordinal match on the upper-cased name. Because it runs after the switch,
            // plain VARCHAR is already handled there. VARCHAR_DATE(10) gives size "10".
            if (nombreTipo.StartsWith("VARCHAR_", StringComparison.Ordinal))
                return new InforCampo(pTabla, pCampo, size, 130, nombreTipo.Substring("VARCHAR_".Length), pOrden);

            // Types such as TEXT or REAL end here. The caller's DAOException clause rethrows this
            // unwrapped.
            throw new DAOException("Tipo de columna no contemplado: " + pTabla + "." + pCampo + " " + pTipoDeclarado);
        }
    }
}
