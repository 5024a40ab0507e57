    /*
     * Builds a fixed-layout text request from a declaration's contributor list, runs the DB2
     * procedure XHAPF002 with it inside a transaction on the caller's connection, and turns the
     * returned rows into antecedent objects. SubmitAntecedents drives the flow.
     * ObtenerEntradaProcedimiento assembles the request string, an adapter fills a DataTable, and
     * the one-character return code decides whether the transaction is committed or rolled back
     * and which codes go into the shared output object pSalida. When the first call gets a
     * non-numeric code, SubmitAntecedents calls itself once with pRellamada set. That changes the
     * request prefix and makes every outcome roll back. Exceptions reach callers as DAOException,
     * while procedure-level failures are reported through pSalida and a false result.
     */
    #region Espacio de nombres

using System;
using System.Data;
using System.Collections.ObjectModel;

using IBM.Data.DB2;
using FensaFen.DAO;
using FensaFen.Utilidades;

    #endregion

namespace HAPF00.DAO
    {
    /// <summary>
    /// Clase AntecedentsDao
    /// </summary>
    public class AntecedentsDao
        {
        /// <summary>
        /// Método SubmitAntecedents
        /// </summary>
        /// <param name="db2">Conexión a la BBDD</param>
        /// <param name="pEntrada">Datos de entrada de la declaración</param>
        /// <param name="pRellamada">Si se trata de la rellamada al procedimiento</param>
        /// <param name="pUsuarioRed">Usuario de red</param>
        /// <param name="pSalida">Datos de salida del procedimiento</param>
        public Boolean SubmitAntecedents(HapfDaoConexionDB2 db2, HAPF00.Negocio.HAPF00Entrada pEntrada, bool pRellamada, string pUsuarioRed, HAPF00.Negocio.Hapf00SalidaProcAlma pSalida)        
              {
            // Declared outside the try so the finally block can release the adapter, the command
            // and its transaction even when building or running the command throws.
            DB2Command cmd = null;
            DB2DataAdapter adapter = null;
            Boolean respuesta = false;                
                
            try
                {
                // Obtenemos la entrada del grid en base a la entrada de la declaracion
                int numLineas = pEntrada.Contribuyentes.Count; 
                // numLineas is the full contributor count, so every contributor becomes one
                // request line; an empty list fails when the builder reads the first contributor,
                // and that surfaces as a DAOException.
                string entrada = this.ObtenerEntradaProcedimiento(pRellamada, pUsuarioRed, pEntrada, numLineas);
                string XHAPF002 = "XHAPF002";
                DataTable table = new DataTable();
            
                cmd = new DB2Command();
                DB2Parameter param = new DB2Parameter();
                cmd.Connection = db2.Conexion;
                cmd.CommandText = XHAPF002;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 90;
                // The whole request travels as one VARCHAR of up to 2546 characters; the answer is
                // the rows loaded by Fill plus a single-character code in @SPROCODERR.
                cmd.Parameters.Add(db2.AnadirParametro("@SPROENTRADA", DB2Type.VarChar, entrada, 2546, ParameterDirection.Input));
                cmd.Parameters.Add(db2.AnadirParametro("@SPROCODERR", DB2Type.Char, string.Empty, 1, ParameterDirection.Output));
                // The caller's connection is used as is and is neither opened nor closed here; the
                // transaction begun on it is ended by a Commit or Rollback in each branch below,
                // or by the Dispose in the finally block.
                cmd.Transaction = db2.Conexion.BeginTransaction();

                adapter = new DB2DataAdapter(cmd);
                // Lanzamos la ejecución del stored procedure
                adapter.Fill(table);
                string resultSP = Convert.ToString(cmd.Parameters["@SPROCODERR"].Value, System.Globalization.CultureInfo.CurrentCulture);

                // On the first call the code is compared as text, because a non-numeric value is
                // itself an outcome; only a numeric code other than 3, 5, 7 and 9, with at least
                // one row, counts as success.
                if (!pRellamada)
                    {
                    // Codes 7 and 9 roll back and report error code 2 with message 428 or 474.
                    if (resultSP == "7")
                        {
                        cmd.Transaction.Rollback();
                        pSalida.CodigoError = 2;
                        pSalida.CodigoMensajeError = 428;
                        }
                    else if (resultSP == "9")
                        {
                        cmd.Transaction.Rollback();
                        pSalida.CodigoError = 2;
                        pSalida.CodigoMensajeError = 474;
                        }
                    else if ((resultSP == "5") || (!FensaFen.Utilidades.HAPFUtilFunciones.IsNumeric(resultSP)))
                        {
                        cmd.Transaction.Commit();
                        pSalida.CodigoError = 2;
                        pSalida.CodigoMensajeError = 340;
                        pSalida.TextosMensajeError = new string[1];
                        pSalida.TextosMensajeError[0] = resultSP;

                        if (!FensaFen.Utilidades.HAPFUtilFunciones.IsNumeric(resultSP))
                        {
                            // The second call builds a new request with prefix 99 and starts its
                            // own transaction on the same connection; it can only return false and
                            // it overwrites the message code, and when rows come back also the
                            // message text set just above.
                            pRellamada = true;
                            respuesta = SubmitAntecedents(db2, pEntrada, pRellamada, pUsuarioRed, pSalida);
                        }
                    }
                    else if (resultSP != "3")
                        {
                        // Error code 1 is set first and kept only on success; an empty result
                        // replaces it with 2 and message 268.
                        pSalida.CodigoError = 1;
                        if (table.Rows.Count == 0)
                            {
                            cmd.Transaction.Rollback();
                            pSalida.CodigoError = 2;
                            pSalida.CodigoMensajeError = 268;
                            }
                        else
                            {
                            cmd.Transaction.Commit();
                            // Rows are mapped only after the commit, so if mapping throws the work
                            // stays committed and the exception surfaces as a DAOException.
                            pSalida.DatosResultado = this.RellenarListaAntecedentes(table);
                            respuesta = true;
                            }
                        }
                    else
                        {
                        cmd.Transaction.Rollback();
                        pSalida.CodigoError = 3;
                        pSalida.CodigoMensajeError = 269;
                        }
                    }
                else
                    {
                    // Second call: the work is always rolled back; with no rows the result is
                    // message 268, otherwise message 270 with the first row's V0AALINEA text, and
                    // respuesta stays false either way.
                    if (table.Rows.Count == 0)
                        {
                        cmd.Transaction.Rollback();
                        pSalida.CodigoError = 2;
                        pSalida.CodigoMensajeError = 268;
                        }
                    else
                        {
                        cmd.Transaction.Rollback();
                        pSalida.CodigoMensajeError = 270;
                        pSalida.TextosMensajeError = new string[1];
                        pSalida.TextosMensajeError[0] = Convert.ToString(table.Rows[0]["V0AALINEA"], System.Globalization.CultureInfo.CurrentCulture);
                        }
                    }
                return respuesta;
                }
            catch (DAOException)
                {
                // A DAOException, including one from the recursive call or a helper, passes
                // through unwrapped; anything else is wrapped once so callers only see
                // DAOException.
                throw;
                }
            catch (Exception ex)
                {
                throw new DAOException(ex);
                }
            finally
                { 
                if (adapter != null)
                    adapter.Dispose();
                if (cmd != null)
                    {
                    // Disposing a transaction that is still pending rolls it back
                    if (cmd.Transaction != null)
                        cmd.Transaction.Dispose();
                    cmd.Dispose();
                    }
                }
            }
        #region Métodos privados
        /// <summary>
        /// Construye la cadena de entrada del procedimiento
        /// </summary>
        /// <param name="pRellamada">Si se trata de la rellamada al procedimiento</param>
        /// <param name="pUsuarioRed">Usuario de red</param>
        /// <param name="pEntrada">Datos de entrada de la declaración</param>
        /// <param name="pNumLineas">Número de contribuyentes</param>
        /// <returns>Cadena de entrada</returns>
        private string ObtenerEntradaProcedimiento(bool pRellamada, string pUsuarioRed, HAPF00.Negocio.HAPF00Entrada pEntrada, int pNumLineas)
            {
            string respuesta = string.Empty;
            try
                {
                string tipoRemuneracion = string.Empty;
                // The two-character prefix is the only part of the request that differs between
                // the first call (10) and the second call (99).
                if (pRellamada)
                    tipoRemuneracion = "99";
                else
                    tipoRemuneracion = "10";

                // Formateamos la salida del DAO
                respuesta += tipoRemuneracion;
                // Header order: prefix, user padded right to 40 characters (a longer name is not
                // cut), a literal 0, the language, the first contributor's identity fields, then
                // its relation code, the year and the line count, each zero-padded to four digits;
                // for example CodRel 1 with three contributors gives "0001" and "0003".
                respuesta += pUsuarioRed.PadRight(40);
                respuesta += "0";
                respuesta += pEntrada.Idioma;
                // Both branches append the same three fields: the trimmed letter, which becomes
                // "0" when empty because PadLeft(1, '0') only pads an empty string, the DNI padded
                // right to 8 characters, and the control character padded like the letter but not
                // trimmed.
                if (pEntrada.Contribuyentes[0].LetNif != "E")
                    {
                    respuesta += pEntrada.Contribuyentes[0].LetNif.Trim().PadLeft(1, '0');
                    respuesta += pEntrada.Contribuyentes[0].CodDni.PadRight(8);
                    respuesta += pEntrada.Contribuyentes[0].CodCtr.PadLeft(1, '0');
                    }
                else
                    {
                    respuesta += pEntrada.Contribuyentes[0].LetNif.Trim().PadLeft(1, '0');
                    respuesta += pEntrada.Contribuyentes[0].CodDni.PadRight(8);
                    respuesta += pEntrada.Contribuyentes[0].CodCtr.PadLeft(1, '0');
                    }
                respuesta += Convert.ToString(pEntrada.Contribuyentes[0].CodRel, System.Globalization.CultureInfo.CurrentCulture).PadLeft(4, '0');
                respuesta += Convert.ToString(pEntrada.Ejercicio, System.Globalization.CultureInfo.CurrentCulture).PadLeft(4, '0');
                respuesta += Convert.ToString(pNumLineas, System.Globalization.CultureInfo.CurrentCulture).PadLeft(4, '0');
                // Each contributor, in list order, adds one line ending in "@"; the literal blocks
                // are fixed filler, and the whole request ends with "@@".
                for (int i = 0; i < pNumLineas; i++)
                    {
                    respuesta += " 11111111111111111 ";
                    // Relation codes 1 and 2 are written as "0001" and "0002"; any other code is
                    // replaced by the line's one-based position padded to four digits, for example
                    // i = 4 gives "0005" and i = 11 gives "0012".
                    switch (pEntrada.Contribuyentes[i].CodRel)
                        {
                        case 1:
                            respuesta += "0001";
                            break;
                        case 2:
                            respuesta += "0002";
                            break;
                        default:
                            if (i >= 9)
                                respuesta += "00" + (i + 1).ToString(System.Globalization.CultureInfo.InvariantCulture);
                            else
                                respuesta += "000" + (i + 1).ToString(System.Globalization.CultureInfo.InvariantCulture);
                            break;
                        }
                    respuesta += " ";
                    respuesta += pEntrada.Contribuyentes[i].LetNif.Trim().PadLeft(1, '0');
                    respuesta += pEntrada.Contribuyentes[i].CodDni.PadRight(8);
                    respuesta += pEntrada.Contribuyentes[i].CodCtr.PadLeft(1, '0');
                    respuesta += "  0000000000000 0000000000000 0000000000000 0000000000000    ";
                    respuesta += Convert.ToString(pEntrada.Contribuyentes[i].CodRel, System.Globalization.CultureInfo.CurrentCulture).PadLeft(4, '0');
                    respuesta += "  ";
                    // The check scans all contributors rather than line i, so every line gets "C"
                    // when any contributor has relation code 2, and a blank otherwise.
                    if (this.ExisteElementoEnArrayCodRelC(pEntrada, pNumLineas))
                        respuesta += "C";
                    else
                        respuesta += " ";
                    respuesta += "     ";
                    respuesta += "0001-01-010001-01-011,1,1                                                                                                 0000     0000 0000@";
                    }
                respuesta += "@@";
                }
            catch (DAOException)
                {
                throw;
                }
            catch (Exception ex)
                {
                throw new DAOException(ex);
                }
            return respuesta;
            }
        /// <summary>Método para conocer si Existe algún elemento en la entrada en que se cumpla que el codigo relacion es igual a 2
        /// </summary>
        /// <param name="pEntrada">elemento de entrada a comprobar</param>
        /// <param name="numLineas">Número de líneas del grid menos la fila de cabecera.</param>
        /// <returns>true/false</returns>
        private bool ExisteElementoEnArrayCodRelC(HAPF00.Negocio.HAPF00Entrada pEntrada, int numLineas)
            {
            bool respuesta = false;
            try
                {
                // The loop walks the whole collection without stopping at the first match; an
                // empty collection gives false.
                foreach (HAPF00.Negocio.Hapf00DatosEntrada item in pEntrada.Contribuyentes)
                    { if (item.CodRel == 2) respuesta = true; }
                }
            catch (DAOException)
                {
                throw;
                }
            catch (Exception ex)
                {
                throw new DAOException(ex);
                }
            return respuesta;
            }
        /// <summary>
        /// Función que construye el negocio con los datos obtenidos
        /// </summary>
        /// <param name="datos">Filas devueltas por el procedimiento</param>
        /// <returns>Lista de antecedentes</returns>
        private Collection<HAPF00.Negocio.Hapf00DatosAntecedentes> RellenarListaAntecedentes(DataTable datos)
            {
            // One business object per row, in row order; an empty table gives an empty collection.
            Collection<HAPF00.Negocio.Hapf00DatosAntecedentes> negocioDatosHapf002 = new Collection<HAPF00.Negocio.Hapf00DatosAntecedentes>();
            try
                {
                foreach (DataRow fila in datos.Rows)
                    {
                    HAPF00.Negocio.Hapf00DatosAntecedentes datosHapf002 = new HAPF00.Negocio.Hapf00DatosAntecedentes();
                    // The year comes from HAPFDeclaraciones.AnnyoActual, not from the row, so
                    // every item gets the same value.
                    datosHapf002.EjerAno = (int)FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual;
                    // Text columns go through Convert.ToString, which turns a database null into
                    // an empty string before Trim.
                    datosHapf002.Usuario = Convert.ToString(fila["V0AAUSUARIO"], System.Globalization.CultureInfo.CurrentCulture).Trim();
                    datosHapf002.LetNif = Convert.ToString(fila["V0AALETNIF"], System.Globalization.CultureInfo.CurrentCulture).Trim();
                    datosHapf002.CodDni = Convert.ToString(fila["V0AACODDNI"], System.Globalization.CultureInfo.CurrentCulture).Trim();
                    datosHapf002.CodCtr = Convert.ToString(fila["V0AACODCTR"], System.Globalization.CultureInfo.CurrentCulture).Trim();
                    datosHapf002.LetNifA = Convert.ToString(fila["V0AALETNIFA"], System.Globalization.CultureInfo.CurrentCulture).Trim();
                    datosHapf002.CodDniA = Convert.ToString(fila["V0AACODDNIA"], System.Globalization.CultureInfo.CurrentCulture).Trim();
                    datosHapf002.CodctrA = Convert.ToString(fila["V0AACODCTRA"], System.Globalization.CultureInfo.CurrentCulture).Trim();
                    datosHapf002.CodImp = Convert.ToString(fila["V0AACODIMP"], System.Globalization.CultureInfo.CurrentCulture).Trim();
                    datosHapf002.TipoFila = Convert.ToString(fila["V0AATIPOFIL"], System.Globalization.CultureInfo.CurrentCulture).Trim();
                    // Integer columns are not checked for null: a database null makes
                    // Convert.ToInt32 throw, and the whole mapping fails as a DAOException.
                    datosHapf002.NumSec = Convert.ToInt32(fila["V0AANUMSEC"], System.Globalization.CultureInfo.CurrentCulture);
                    datosHapf002.Tipo = Convert.ToString(fila["V0AATIPO"], System.Globalization.CultureInfo.CurrentCulture).Trim();
                    datosHapf002.SelecLinea = Convert.ToString(fila["V0AASELEC"], System.Globalization.CultureInfo.CurrentCulture).Trim();
                    datosHapf002.Linea = HAPFUtilFunciones.TratamientoCamposTextoInsert(Convert.ToString(fila["V0AALINEA"], System.Globalization.CultureInfo.CurrentCulture).Trim());
                    datosHapf002.CodTipM = Convert.ToInt32(fila["V0AACODTIPM"], System.Globalization.CultureInfo.CurrentCulture);
                    datosHapf002.NumSecu = Convert.ToInt32(fila["V0AANUMSECU"], System.Globalization.CultureInfo.CurrentCulture);
                    datosHapf002.Relaci = Convert.ToString(fila["V0AARELACI"], System.Globalization.CultureInfo.CurrentCulture).Trim();
                    // These three fields are not read from the row and are set to empty or zero.
                    datosHapf002.Nombre = string.Empty;
                    datosHapf002.NumExp = 0;
                    datosHapf002.TipoDato = string.Empty;
                    negocioDatosHapf002.Add(datosHapf002);
                    }
                return negocioDatosHapf002;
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
        #endregion
        }
    }
