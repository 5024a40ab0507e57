/*
 * Keeps the working data of the open tax-return folder (Carpeta00) in step with user actions and
 * the database. It fills the CP and family (FA) records from split ID numbers, checks whether a
 * folder exists, unmarks a folder and deletes its rows, moves rows to a new folder number, checks
 * split payments against activity totals, fills grids and guards against unsaved changes. Many
 * methods first set the shared Carpeta00.estado (current table in nomTabla, person in numPer1),
 * because Hapf00Puente reads and writes the row that estado selects. Several of them save estado
 * into a local Estado and copy it back in finally, so the caller's selection survives. Database
 * calls go through HAPFopLocator's DatosDAO with named parameters, against database "A" and module
 * "BdDatosRentaPatri".
 */
namespace HAPF00.Presentacion
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Data;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;
    using CORPImagenCcasa.Presentacion;
    using HAPF00.Logica;
    using HAPF00.Negocio;
    using HAPF00.Utilidades;
    using FensaFen.Logica;
    using FensaFen.Negocio;
    using FensaFen.Utilidades;
    using VelreLor.Negocio;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Microsoft.Office.Interop.Access.Dao;

/// <summary>
/// Clase HAPF00UtilFunciones
/// </summary>
    public static partial class Hapf00UtilFunciones
    {
        /// <summary>
        /// Método con retorno bool para crear un CP.
        /// </summary>
        /// <param name="pDni">dni persona</param>
        /// <returns>bool</returns>
        public static bool CrearRegistroCP(string pDni)
        {
            // Holds a copy of the shared estado taken at the start; the finally block copies it
            // back, so the caller's table and person selection is restored even when an exception
            // is thrown.
            Estado objEstado = new Estado();

            // Both branches of the letter check set this to true, so the method returns false only
            // when ValidarDniCif reports an invalid ID.
            bool bolDatosEncontrados = false;
            
            // The four parts below are filled by ValidarDniCif through ref: letter, number and
            // control character; pNumSop is received but not written to the record.
            string pLitDniFamiliar = string.Empty;
            string pNumDniFamiliar = string.Empty;
            string pCarFamiliar = string.Empty;
            string pNumSop = string.Empty;

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(objEstado);
                // Clearing estado before setting nomTabla means Tabla selects the CP record only
                // by table name, with no leftover person or type from earlier calls.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                // Return values 1, 2 and 3 mean the ID is invalid and message 9 is shown; any
                // other value lets the split parts be written to the CP record.
                int valor = Hapf00UtilFuncionesGenerales.ValidarDniCif(pDni, ref pLitDniFamiliar, ref pNumDniFamiliar, ref pCarFamiliar, ref pNumSop);
                if (valor == 1 || valor == 2 || valor == 3)
                {
                    MsgError(9);
                }
                else
                {
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0CP";
                    // Tabla returns the selected CP row as a field dictionary; each ModificarCampo
                    // call writes one named field of that row under table THAPF0CP.
                    Dictionary<string, object> thapf0CP = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0CP);
                    Hapf00Puente.ModificarCampo("THAPF0CP", thapf0CP, "DNIFAM", pNumDniFamiliar);
                    Hapf00Puente.ModificarCampo("THAPF0CP", thapf0CP, "CTRFAM", pCarFamiliar);
                    // A letter part of "0" is stored as an empty LETFAM, so an ID without a letter
                    // leaves that field blank instead of holding "0".
                    if (pLitDniFamiliar != "0")
                    {
                        Hapf00Puente.ModificarCampo("THAPF0CP", thapf0CP, "LETFAM", pLitDniFamiliar);
                        bolDatosEncontrados = true;
                    }
                    else
                    {
                        Hapf00Puente.ModificarCampo("THAPF0CP", thapf0CP, "LETFAM", string.Empty);
                        bolDatosEncontrados = true;
                    }

                    // STATU1 is set to "S" only when it is blank after trimming, so an existing
                    // status is kept.
                    if (string.IsNullOrEmpty(thapf0CP["STATU1"].ToString().Trim()))
                    {
                        Hapf00Puente.ModificarCampo("THAPF0CP", thapf0CP, "STATU1", "S");
                    }

                    // SE GUARDAN LAS TABLAS DE LA CARPETA PARA QUE ESTEN LOS CAMBIOS EN BASE DE DATOS. SI NO SE GUARDA NO SE ACTUALIZARA CP
                    GuardarSO();
                }
            }
            catch (Hapf00UtilidadesException)
            {
                // Exceptions already of this type pass through unchanged; any other exception is
                // wrapped at the next catch, so callers only see Hapf00UtilidadesException.
                throw;
            }
            catch (Exception exc)
            {
                throw new Hapf00UtilidadesException(exc);
            }
            finally
            {
                ////se restaura Estado
                objEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }

            return bolDatosEncontrados;
        }

        /// <summary>
        /// Rebuilds the family table: it deletes existing FA rows, then writes CODREL and the split
        /// ID into the row of each contributor's NumPer. When conEstadoCivil is set, person 1 gets
        /// ESTCIV "C" and a given spouse ID goes to person 1 if dniTitular is empty, else to person
        /// 2. On exit estado is left cleared with nomTabla THAPF0FA after the table is sorted.
        /// </summary>
        public static void CrearRegistrosFA(Collection<HAPF00Contribuyente> pContribuyentes, bool conEstadoCivil, string dniTitular, string dniConyuge)
        {
            // Reused for each row fetched; each Tabla call returns the row of the person currently
            // in numPer1.
            Dictionary<string, object> registro;
            string pLitDniFamiliar = string.Empty;
            string pNumDniFamiliar = string.Empty;
            string pCarFamiliar = string.Empty;
            string pNumSop = string.Empty;

            try
            {
                //// se borran los registros existentes en la tabla
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                // The existing FA rows are removed first, with estado reset and pointing at
                // THAPF0FA, before the loop below writes the contributors' data.
                HAPFUtilDiccionario.BorrarRegistros(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado, Hapf00Declaraciones.Carpeta00.thapf0FA);

                ////segun el numero de personas que hay en el collection se van creando y le añadimos sus datos
                foreach (HAPF00Contribuyente pContribuyente in pContribuyentes)
                {
                    // numPer1 selects which FA row Tabla returns, so each contributor's data goes
                    // into the row numbered by its NumPer.
                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = pContribuyente.NumPer;
                    registro = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);
                    // CODREL is written before the ID is checked, so a contributor with an invalid
                    // ID still gets its relation code while its ID fields are not written.
                    Hapf00Puente.ModificarCampo("THAPF0FA", registro, "CODREL", pContribuyente.CodRel.ToString());

                    int valor = Hapf00UtilFuncionesGenerales.ValidarDniCif(pContribuyente.Dni, ref pLitDniFamiliar, ref pNumDniFamiliar, ref pCarFamiliar, ref pNumSop);

                    if (valor == 1 || valor == 2 || valor == 3)
                    {
                        MsgError(9);
                    }
                    else
                    {
                        Hapf00Puente.ModificarCampo("THAPF0FA", registro, "CODDNI", pNumDniFamiliar);
                        Hapf00Puente.ModificarCampo("THAPF0FA", registro, "CODCTR", pCarFamiliar);
                        // As in the CP record, a letter part of "0" is stored as an empty LETNIF.
                        if (pLitDniFamiliar != "0")
                        {
                            Hapf00Puente.ModificarCampo("THAPF0FA", registro, "LETNIF", pLitDniFamiliar);
                        }
                        else
                        {
                            Hapf00Puente.ModificarCampo("THAPF0FA", registro, "LETNIF", string.Empty);
                        }
                    }
                }

                // The civil status always goes into person 1's row, whatever the spouse data
                // below.
                if (conEstadoCivil)
                {
                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = 1;
                    registro = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);
                    Hapf00Puente.ModificarCampo("THAPF0FA", registro, "ESTCIV", "C");

                    // When no spouse ID is given, only the civil status is written and no spouse
                    // ID fields change.
                    if (!string.IsNullOrEmpty(dniConyuge))
                    {
                        int valor = Hapf00UtilFuncionesGenerales.ValidarDniCif(dniConyuge, ref pLitDniFamiliar, ref pNumDniFamiliar, ref pCarFamiliar, ref pNumSop);

                        if (valor == 1 || valor == 2 || valor == 3)
                        {
                            // After an invalid spouse ID all parts are emptied, so the spouse row
                            // gets blank ID fields instead of values left over from the earlier
                            // contributor loop.
                            MsgError(85); // DNI CONYUGE INCORRECTO
                            pLitDniFamiliar = string.Empty;
                            pNumDniFamiliar = string.Empty;
                            pCarFamiliar = string.Empty;
                            pNumSop = string.Empty;
                        }
                        else
                        {
                            if (pLitDniFamiliar == "0")
                            {
                                pLitDniFamiliar = string.Empty;
                            }
                        }

                        // Chooses the row for the spouse ID: with dniTitular empty it goes to
                        // person 1, the same row that just got ESTCIV "C"; with dniTitular set it
                        // goes to person 2.
                        if (string.IsNullOrEmpty(dniTitular))
                        {
                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = 1;
                        }
                        else
                        {
                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = 2;
                        }

                        registro = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);
                        Hapf00Puente.ModificarCampo("THAPF0FA", registro, "LETNIF", pLitDniFamiliar);
                        Hapf00Puente.ModificarCampo("THAPF0FA", registro, "CODDNI", pNumDniFamiliar);
                        Hapf00Puente.ModificarCampo("THAPF0FA", registro, "CODCTR", pCarFamiliar);
                    }
                }

                // estado is reset and pointed at THAPF0FA again, because numPer1 still holds the
                // last person used above, before the FA table is sorted.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                Hapf00Puente.OrdenarTabla(Hapf00Declaraciones.Carpeta00.GetTabla("THAPF0FA"));
            }
            catch (Exception)
            {
                // Rethrows without wrapping, so callers receive the original exception type.
                throw;
            }
        }

        /// <summary>
        /// Comprueba si existen hijos que conviven con el contribuyente.
        /// Retorna true si existen hijos, false en caso contrario.
        /// </summary>
        /// <returns>True si existen hijos, false en caso contrario</returns>
        public static bool ExistenHijosQueConviven()
        {
            // Stays false for an empty contributor list; the loop stops at the first contributor
            // whose Relaci is "A", "C" or "D".
            bool bolExistenHijos = false;

            try
            {
                for (int i = 0; i < Hapf00Declaraciones.ListaContribuyentes.Count; i++)
                {
                    if (Hapf00Declaraciones.ListaContribuyentes[i].Relaci == "A" || Hapf00Declaraciones.ListaContribuyentes[i].Relaci == "C" || Hapf00Declaraciones.ListaContribuyentes[i].Relaci == "D")
                    {
                        bolExistenHijos = true;
                        break;
                    }
                }
            }
            catch (Hapf00UtilidadesException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new Hapf00UtilidadesException(exc);
            }

            return bolExistenHijos;
        }

        /// <summary>
        /// Comprobamos si la carpeta elegida existe en las tablas de datos de la renta
        /// </summary>
        public static bool ExisteRenta(string pCarpeta)
        {
            try
            {
                // Query parameters are passed by name; the ":NUMCAR" placeholder in the where
                // clause is bound from the "NUMCAR" key.
                Dictionary<string, string> pParam = new Dictionary<string, string>();
                string pTablaOrigen = "Thapf0DE";
                string pFromYTablaIndividual = "FROM Thapf0DE thapf0DE";
                string pSelect = "thapf0DE.Numcar";
                string pWhere = " WHERE thapf0DE.Numcar= :NUMCAR";

                pParam.Add("NUMCAR", pCarpeta);

                // Consultar receives the source table, the FROM clause with its alias, the select
                // list, the where clause and the parameters, and runs them against database "A" in
                // module "BdDatosRentaPatri".
                DataSet objDataSetComun = HAPFopLocator.GetInstance().DatosDAO.Consultar(pTablaOrigen, pFromYTablaIndividual, pSelect, pWhere, pParam, baseDeDatos: "A", modulo: "BdDatosRentaPatri");

                // A folder counts as existing when the first result table has at least one row; a
                // null result or a result with no tables gives false.
                if (objDataSetComun != null && objDataSetComun.Tables.Count > 0 && objDataSetComun.Tables[0].Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Marca como no presentada la renta e intenta borrarla de la TGVCAR
        /// </summary>
        public static bool DesmarcarBorrarRenta()
        {
            // Remains true when no CP row is found or when the conditions below skip the
            // unmarking; only a failed host unmark or row deletion sets it to false.
            bool bOK = true;
            try
            {
                Dictionary<string, string> pParam = new Dictionary<string, string>();
                string pTablaOrigen = "Thapf0CP";
                string pFromYTablaIndividual = "FROM Thapf0CP thapf0CP";
                string pSelect = "*";
                string pWhere = " WHERE thapf0CP.Numcar= :NUMCAR";

                string pLitDniFamiliar;
                string pNumDniFamiliar;
                string pCarFamiliar;

                // The current folder number from estado selects the CP row and, further down, the
                // rows to delete.
                pParam.Add("NUMCAR", Hapf00Declaraciones.Carpeta00.estado.numCar);

                DataSet objDataSetComun = HAPFopLocator.GetInstance().DatosDAO.Consultar(pTablaOrigen, pFromYTablaIndividual, pSelect, pWhere, pParam, baseDeDatos: "A", modulo: "BdDatosRentaPatri");

                if (objDataSetComun != null && objDataSetComun.Tables.Count > 0 && objDataSetComun.Tables[0].Rows.Count > 0)
                {
                    // Status, send date, the three ID parts and the CAA number are read from the
                    // first CP row of the folder.
                    string pStatu1 = objDataSetComun.Tables[0].Rows[0]["Statu1"].ToString();
                    string pFecEnv = objDataSetComun.Tables[0].Rows[0]["Fecenv"].ToString();
                    pLitDniFamiliar = objDataSetComun.Tables[0].Rows[0]["Letfam"].ToString();
                    pNumDniFamiliar = objDataSetComun.Tables[0].Rows[0]["Dnifam"].ToString();
                    pCarFamiliar = objDataSetComun.Tables[0].Rows[0]["Ctrfam"].ToString();
                    string pCaa = objDataSetComun.Tables[0].Rows[0]["Numcaa"].ToString();

                    // STATU2 is cleared for the folder before any other check; pParam already
                    // holds NUMCAR, so the update reuses it with STATU2 added.
                    string pUpdate = "update Thapf0CP thapf0CP set thapf0CP.Statu2= :STATU2 where thapf0CP.Numcar= :NUMCAR";
                    pParam.Add("STATU2", string.Empty);
                    HAPFopLocator.GetInstance().DatosDAO.Ejecutar(pUpdate, pParam, baseDeDatos: "A", modulo: "BdDatosRentaPatri");

                    // para la limpieza de operaciones masiva
                    if (Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion != 8)
                    {
                        // Unmarking and deleting happen only when OrigenValvator is set and
                        // OpcionDeclaracion is not 8; in the other cases only STATU2 and estado
                        // are cleared.
                        if (Hapf00Declaraciones.OrigenValvator)
                        {
                            //// si existe para vaciar la caja de la renta y presentaciones (HAYQUEVACIAR) éste será el que indique si entra o no
                            if (pStatu1 != "S")
                            {
                                //// si no está presentada y tiene fecha de envío o está grabada con Caa, la tenemos que desmarcar de caja y borrar los datos de las tablas de renta
                                if ((!string.IsNullOrEmpty(pFecEnv) && pFecEnv != "0001-01-01") || HAPFUtilFunciones.Val(pCaa) != 0)
                                {

                                    // Reached only when Statu1 is not "S" and either the send date
                                    // is non-empty and not "0001-01-01" or the CAA number is
                                    // non-zero; for example Statu1 "N", Fecenv "" and Numcaa "0"
                                    // skip this. The rows are deleted only if the host unmark
                                    // succeeds.
                                    if (HAPF00Host.DesmarcarRenta(pLitDniFamiliar, pNumDniFamiliar, pCarFamiliar, pCaa))
                                    {
                                        // Rows are deleted with pBDElim false; a false result
                                        // leaves the return value false.
                                        if (!BorradoCarpetaTablasDatosRenta(Hapf00Declaraciones.Carpeta00.estado.numCar, false))
                                            bOK = false;
                                    }
                                    else
                                    {
                                        bOK = false;
                                    }
                                }
                            }
                        }
                    }
                }
                // The folder number is cleared whether or not a CP row was found and whatever the
                // result above.
                Hapf00Declaraciones.Carpeta00.estado.numCar = string.Empty;
                
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado(); //se añade para que no se pueda leer la carpeta borrada, porque sino intenta marcar caja porcedimiento renta.
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }

            return bOK;
        }


        /// <summary>
        /// Borrar carpeta tablas de datos de la renta
        /// </summary>
        /// <param name="pCarpetaABorrar">carpeta a borrar</param>
        /// <param name="pBDElim">base de datos de eliminados</param>
        /// <returns>true si se han borrado los registros</returns>
        public static bool BorradoCarpetaTablasDatosRenta(string pCarpetaABorrar, bool pBDElim)
        {

            // Set to true only after every matching table is processed; any failure throws, so the
            // method returns true or throws.
            bool bOK = false;
            try
            {
                // FUNCIONALIDAD: BORRADO DE LOS REGISTROS DE LA CARPETA A ELIMINAR.
                Collection<string> tablas = Hapf00Declaraciones.Carpeta00.Tablas();
                // Walks the folder's table list from last to first.
                for (int i = tablas.Count - 1; i >= 0; i -= 1)
                {
                    string pNombreTabla = tablas[i];
                    //// no borra tablas auxiliares de la renta, pero borra tablas separadas de cálculo y de maqueta
                    if ((pNombreTabla.Substring(0, 6) == "THAPF0" || pNombreTabla == "THAPFAUX" || pNombreTabla == "THAPFINM")
                        && (pNombreTabla != "THAPF0AA" && pNombreTabla != "THAPF0DA" && pNombreTabla != "THAPF0GA" && pNombreTabla != "THAPF0AV")
                        && pNombreTabla != "THAPF0P0")
                    {

                        Dictionary<string, string> pParam = new Dictionary<string, string>();

                        // The DELETE targets the entity type that ComunRepository maps to the
                        // table name, under the alias "tabla", and removes every row whose Numcar
                        // equals the given folder.
                        string pTablaOrigen = "DELETE FROM " + FensaFen.DAO.ComunRepository.ObtenerTipo(pNombreTabla).Name + " tabla" + " WHERE tabla.Numcar= :NUMCAR ";

                        // A new parameter dictionary is built for each table, so NUMCAR is added
                        // only once per dictionary.
                        pParam.Add("NUMCAR", pCarpetaABorrar);

                        if (!pBDElim)
                        {
                            HAPFopLocator.GetInstance().DatosDAO.Ejecutar(pTablaOrigen, pParam, baseDeDatos: "A", modulo: "BdDatosRentaPatri");
                            
                        }
                        else
                        {
                            HAPFopLocator.GetInstance().DatosDAO.Ejecutar(pTablaOrigen, pParam, baseDeDatos: "A", modulo: "BdDatosRentaPatri");
                        }
                    }
                }

                bOK = true;

            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }

            return bOK;
        }

        
        /// <summary>
        /// FUNCIONALIDAD: MODIFICACIÓN DEL NUMERO DE CARPETA EN LOS REGISTROS DE LA CARPETA A ELIMINAR.
        /// </summary>
        /// <param name="pCarpetaAModificar">carpeta a modificar</param>
        /// <param name="pCarpetaNueva">carpeta nueva</param>
        /// <param name="pBDElim">base de datos de eliminados</param>
        /// <returns>true si se han modificado los registros</returns>
        public static bool ActualizarCarpetaTablasDatosRenta(string pCarpetaAModificar, string pCarpetaNueva, bool pBDElim)
        {

            // As with deletion, this becomes true only after every table is updated; failures are
            // thrown as PresentacionException.
            bool bOK = false;
            try
            {
                
                // FUNCIONALIDAD: MODIFICACIÓN DEL NUMERO DE CARPETA EN LOS REGISTROS DE LA CARPETA A ELIMINAR.
                Collection<string> tablas = Hapf00Declaraciones.Carpeta00.Tablas();
                // Uses the same table filter as BorradoCarpetaTablasDatosRenta, so renumbering and
                // deletion act on the same set of tables.
                for (int i = tablas.Count - 1; i >=0; i -= 1)
                {
                    string pNombreTabla = tablas[i];
                    //// no se modifican tablas auxiliares de la renta
                    if ((pNombreTabla.Substring(0, 6) == "THAPF0" || pNombreTabla == "THAPFAUX" || pNombreTabla == "THAPFINM")
                        && (pNombreTabla != "THAPF0AA" && pNombreTabla != "THAPF0DA" && pNombreTabla != "THAPF0GA" && pNombreTabla != "THAPF0AV")
                        && pNombreTabla != "THAPF0P0")
                    {

                        Dictionary<string, string> pParam = new Dictionary<string, string>();

                        // Moves every row of the old folder to the new number; for example, rows
                        // with Numcar equal to pCarpetaAModificar end up with Numcar equal to
                        // pCarpetaNueva in each selected table.
                        string pTablaOrigen = "UPDATE " + FensaFen.DAO.ComunRepository.ObtenerTipo(pNombreTabla).Name + " tabla" + " SET tabla.Numcar= :NUMCARNEW WHERE tabla.Numcar= :NUMCAROLD ";

                        pParam.Add("NUMCARNEW", pCarpetaNueva);
                        pParam.Add("NUMCAROLD", pCarpetaAModificar);

                        if (!pBDElim)
                        {
                            HAPFopLocator.GetInstance().DatosDAO.Ejecutar(pTablaOrigen, pParam, baseDeDatos: "A", modulo: "BdDatosRentaPatri");
                        }
                        else
                        {
                            HAPFopLocator.GetInstance().DatosDAO.Ejecutar(pTablaOrigen, pParam, baseDeDatos: "A", modulo: "BdDatosRentaPatri");
                        }
                    }
                }

                bOK = true;

            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }

            return bOK;
        }

        /// <summary>
        /// True only for an UltraGrid whose fourth name character is "0" or "1"; another UltraGrid
        /// shows an error box and gives false, a non-grid gives false, and a name shorter than four
        /// characters throws in Substring, is handled by TratamientoError and gives false.
        /// </summary>
        private static bool EsUltraGrid(Control pControl)
        {
            try
            {
                if (pControl is UltraGrid)
                {
                    if (pControl.Name.Substring(3, 1) == "1" || pControl.Name.Substring(3, 1) == "0")
                    {
                        return true;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("El caracter 4 del control '" + pControl.Name + "' debe ser 0 o 1", Hapf00Puente.ObtenerLiteral("litError"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
        }

        private static void RellenarUltraGrid(Control pCcontrol)
        {
            // Holds a copy of estado, restored in finally, because the THAPFAUX case below changes
            // nomTabla.
            Estado objEstado = new Estado();
            string pTablaOrigen = string.Empty;
            // Keeps the current TablaActual while the THAPFAUX case swaps in the LQ data, so it
            // can be put back afterwards.
            Collection<Dictionary<string, object>> tablaOriginal = new Collection<Dictionary<string, object>>();

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(objEstado);

                // Collects the rows matched to grid columns; it stays empty when the current table
                // is neither THAPF0LQ nor THAPFAUX, and the vertical fill then receives an empty
                // collection.
                Collection<Dictionary<string, object>> tablaReferencia = new Collection<Dictionary<string, object>>();
                string tablaRetener = string.Empty;
                if (Hapf00Declaraciones.Carpeta00.estado.nomTabla == "THAPF0LQ" || Hapf00Declaraciones.Carpeta00.estado.nomTabla == "THAPFAUX")
                {
                    pTablaOrigen = Hapf00Declaraciones.Carpeta00.estado.nomTabla;
                    if (Hapf00Declaraciones.Carpeta00.estado.nomTabla == "THAPFAUX")
                    {
                        // With THAPFAUX current, the last element of thapf0LQ is loaded into
                        // TablaActual and nomTabla switched to THAPF0LQ, so the matching below
                        // runs against LQ rows.
                        tablaOriginal = Hapf00Declaraciones.TablaActual;
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0LQ";
                        Dictionary<string, object>[] thapf0LQ = Hapf00Declaraciones.Carpeta00.thapf0LQ[Hapf00Declaraciones.Carpeta00.thapf0LQ.Count - 1];
                        Hapf00Puente.VolcarATablaActual(thapf0LQ);
                    }

                    //// se coge la tabla de referencia. para seleccioar los registros del ultragrid.
                    UltraGrid ultraGrid = (UltraGrid)pCcontrol;
                    //// se relacionan cada uno de los registros de la tabla de referencia con cada una de las columnas.
                    for (int i = 5; i < ultraGrid.DisplayLayout.Bands[0].Columns.Count; i++) // i=5 para que no reste en Vehiculos en la primera columna de la descripcion del vehiculo (empieza en 0).
                    {
                        // For each column from index 5 on, every TablaActual row whose NUMDEC
                        // equals the first grid row's cell value is added; a row whose number
                        // appears in several columns is added once per column.
                        for (int j = 0; j < Hapf00Declaraciones.TablaActual.Count; j++)
                        {
                            // puede darse el caso que en la tabla auxiliar thapfaux se guarden todos los anteriores ultagrid y asl nos deje pasar y crsharía el CRTL+E de la actual.
                            if (ultraGrid.DisplayLayout.Rows[0].Cells[i].Value != null)
                            {
                                // Both sides go through Val, so the comparison is numeric and a
                                // text "3" matches a numeric 3.
                                if (HAPFUtilFunciones.Val(Hapf00Declaraciones.TablaActual[j]["NUMDEC"]) == HAPFUtilFunciones.Val(ultraGrid.DisplayLayout.Rows[0].Cells[i].Value))
                                {
                                    tablaReferencia.Add(Hapf00Declaraciones.TablaActual[j]);
                                }
                            }
                        }
                    }

                    if (pTablaOrigen == "THAPFAUX")
                    {
                        //// volvemos a indicar que la tabla actual es la auxiliar.
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPFAUX";

                        //// SE BORRA LA TABLA ACTUAL PARA QUE NO HAYA POSIBILIDAD DE UN NULL "OBJ", TENEMOS EL RESPALDO EN tablaORIGINAL.
                        Hapf00Declaraciones.TablaActual = new Collection<Dictionary<string, object>>();
                        // Puts the saved collection back, so after this method TablaActual again
                        // holds the THAPFAUX data.
                        Hapf00Declaraciones.TablaActual = tablaOriginal;
                    }
                }

                //// si el caracter 4 del ultragrid es 0 se rellena en vertical.
                if (pCcontrol.Name.Substring(3, 1) == "0") RellenarUltraGridVertical(pCcontrol, tablaReferencia);
            }
            catch (Exception ex)
            {
                // Errors are reported through TratamientoError and not rethrown; the finally block
                // still restores estado.
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                //// se restaura Estado
                objEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        //// EL FRACCIONADO DEBE COINCIDIR CON LA CUOTA TOTAL +-6 euros (se deja 6 por si hay redondeos)
        private static bool ValidarPagosFraccionados()
        {
            // Starts true and becomes false once any checked person's split payments fall outside
            // the tolerance; errors do not change it.
            bool bOK = true;

            Estado objEstado = new Estado();
            // When ESIndividual returns 2, persons whose FA row has REAL other than "S" are
            // skipped.
            bool bOnLine = false;
            decimal nPagosFraccionados;
            // Created once and reused for every person; its amounts are only overwritten when
            // TEXTOC splits into exactly six parts.
            Hapf00TotalesActividad oHapf00TotalesActividad = new Hapf00TotalesActividad();
            string o_DNI = string.Empty;
            string mensaje = string.Empty;
            string litMensaje = string.Empty;

            try
            {
                bOnLine = HAPF00.Logica.Hapf00Puente.ESIndividual() == 2;

                //// se guarda Estado
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(objEstado);

                ////SE BORRAN LOS REGSITROS DE ESTADO
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                ////se accede a la tabla para guardar los datos
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                // nomTabla THAPF0TL together with tipo 17 selects the TL rows read by TablaSelect.
                Hapf00Declaraciones.Carpeta00.estado.tipo = 17;
                Dictionary<string, object>[] thapf0TL = new Dictionary<string, object>[0];
                thapf0TL = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0TL);
                // Each TL row's NUMDEC is used as the person number for the FA, AE and message
                // lookups of that iteration.
                foreach (Dictionary<string, object> registro in thapf0TL)
                {
                    //// Buscamos que el contribuyente sea real.  
                    Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                    // Convert.ToInt16 throws on a non-numeric NUMDEC; the exception goes to the
                    // catch below and stops the loop.
                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(registro["NUMDEC"], CultureInfo.InvariantCulture);
                    Dictionary<string, object>[] thapf0FA = new Dictionary<string, object>[0];
                    thapf0FA = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0FA);
                    // The skip applies only in the mode where bOnLine is true and only when an FA
                    // row exists; with no FA row the person is checked anyway.
                    if (bOnLine && thapf0FA.Count() > 0 && thapf0FA[0]["REAL"].ToString() != "S")
                    {
                        continue;
                    }

                    Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0AE";
                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(registro["NUMDEC"], CultureInfo.InvariantCulture);
                    // Sums PAGFRA over the person's AE rows; with no AE rows the split payments
                    // count as 0.
                    if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0AE) > 0)
                        nPagosFraccionados = Hapf00Puente.Sumatorio(Hapf00Declaraciones.Carpeta00.thapf0AE, "PAGFRA");
                    else
                        nPagosFraccionados = 0;

                    // TEXTOC holds six ';'-separated amounts: total, professional, business,
                    // farming, start and rest; for example "1000;600;400;0;0;0" gives Total 1000
                    // and Professional 600.
                    string[] pagos = registro["TEXTOC"].ToString().Split(';');
                    if (pagos.Count() == 6)
                    {
                        oHapf00TotalesActividad.Total = Convert.ToDecimal(HAPFUtilFunciones.Val(pagos[0]), System.Globalization.CultureInfo.CurrentCulture);
                        oHapf00TotalesActividad.Profesional = Convert.ToDecimal(HAPFUtilFunciones.Val(pagos[1]), System.Globalization.CultureInfo.CurrentCulture);
                        oHapf00TotalesActividad.Empresarial = Convert.ToDecimal(HAPFUtilFunciones.Val(pagos[2]), System.Globalization.CultureInfo.CurrentCulture);
                        oHapf00TotalesActividad.Agricola = Convert.ToDecimal(HAPFUtilFunciones.Val(pagos[3]), System.Globalization.CultureInfo.CurrentCulture);
                        oHapf00TotalesActividad.Inicio = Convert.ToDecimal(HAPFUtilFunciones.Val(pagos[4]), System.Globalization.CultureInfo.CurrentCulture);
                        oHapf00TotalesActividad.Resto = Convert.ToDecimal(HAPFUtilFunciones.Val(pagos[5]), System.Globalization.CultureInfo.CurrentCulture);
                    }

                    // Tolerance of 6 either way: with Total 1000, sums from 994 to 1006 pass,
                    // while 993.99 or 1006.01 fail.
                    if (nPagosFraccionados < oHapf00TotalesActividad.Total - 6 || nPagosFraccionados > oHapf00TotalesActividad.Total + 6)
                    {
                        //// buscar el dni
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                        // numPer1 still holds this person's NUMDEC, so switching nomTabla to
                        // THAPF0FA returns the same person's row for composing the ID.
                        Dictionary<string, object> thapf0FA0 = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);
                        o_DNI = HAPFUtilFunciones.ComponerDni(thapf0FA0["LETNIF"].ToString(), thapf0FA0["CODDNI"].ToString(), thapf0FA0["CODCTR"].ToString());


                        // The message text depends on OrigenValvator; its "XXXXXXXXX" placeholder
                        // is replaced by the composed ID.
                        if (Hapf00Declaraciones.OrigenValvator)
                        {
                            litMensaje = Hapf00Puente.ObtenerLiteral("pagosFraccionadosErr") + Environment.NewLine + Environment.NewLine;
                        }
                        else
                        {
                            litMensaje = Hapf00Puente.ObtenerLiteral("pagosFracNoVALVATORErr") + Environment.NewLine + Environment.NewLine;
                        }

                        mensaje = litMensaje.Replace("XXXXXXXXX", o_DNI);
                        // Each non-zero part adds a line with its label and amount in "#,##0.00"
                        // for the current culture; PadRight(15) only adds spaces while the text is
                        // shorter than 15 characters.
                        if (oHapf00TotalesActividad.Profesional != 0)
                            mensaje = mensaje.PadRight(15, ' ') + ' ' + Hapf00Puente.ObtenerLiteral("actProfesional")
                                + ' ' + oHapf00TotalesActividad.Profesional.ToString("#,##0.00", System.Globalization.CultureInfo.CurrentCulture) + Environment.NewLine;
                        if (oHapf00TotalesActividad.Empresarial != 0)
                            mensaje = mensaje.PadRight(15, ' ') + ' ' + Hapf00Puente.ObtenerLiteral("actEmpresarial")
                                + ' ' + oHapf00TotalesActividad.Empresarial.ToString("#,##0.00", System.Globalization.CultureInfo.CurrentCulture) + Environment.NewLine;
                        if (oHapf00TotalesActividad.Agricola != 0)
                            mensaje = mensaje.PadRight(15, ' ') + ' ' + Hapf00Puente.ObtenerLiteral("actAgricola")
                                + ' ' + oHapf00TotalesActividad.Agricola.ToString("#,##0.00", System.Globalization.CultureInfo.CurrentCulture) + Environment.NewLine;
                        if (oHapf00TotalesActividad.Inicio != 0)
                            mensaje = mensaje.PadRight(15, ' ') + ' ' + Hapf00Puente.ObtenerLiteral("actInicio")
                                + ' ' + oHapf00TotalesActividad.Inicio.ToString("#,##0.00", System.Globalization.CultureInfo.CurrentCulture) + Environment.NewLine;
                        if (oHapf00TotalesActividad.Resto != 0)
                            mensaje = mensaje.PadRight(15, ' ') + ' ' + Hapf00Puente.ObtenerLiteral("actResto")
                                + ' ' + oHapf00TotalesActividad.Resto.ToString("#,##0.00", System.Globalization.CultureInfo.CurrentCulture) + Environment.NewLine;

                        string Msg = Hapf00Puente.ObtenerLiteral("litError");

                        // A modal dialog is shown for each failing person and disposed after it
                        // closes; the loop then goes on to check the remaining persons.
                        HapfFrm22Informacion informacion = new HapfFrm22Informacion(mensaje, Msg);
                        informacion.ShowDialog();
                        informacion.Dispose();
                        bOK = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are reported and not rethrown; bOK is returned as it stood when the error
                // happened.
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                //// se restaura Estado
                objEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }

            return bOK;
        }


        /// <summary>
        /// Comprueba si hay cambios pendientes de guardar.
        /// </summary>
        /// <returns>true si se puede continuar</returns>
        public static bool Continuar()
        {
            bool bOk = false;

            try
            {
                // Starts as Yes, so there is no prompt when the changes are saved or no folder
                // number is set.
                DialogResult RespuestaDialog = DialogResult.Yes;
                //// Comprobamos si están guardados o no guardados los cambios realizados en nuestra declaración antes de salirnos
                if (!Hapf00Declaraciones.CambiosGrabados && !string.IsNullOrEmpty(Hapf00Declaraciones.Carpeta00.estado.numCar))
                {
                    //// Preguntamos si se desea continuar sin guardar los cambios
                    RespuestaDialog = MsgError(2);
                    // Only a No answer stops the caller; any other answer to message 2 lets it go
                    // on with unsaved changes.
                    if (RespuestaDialog == DialogResult.No)
                    {
                        return false;
                    }
                }

                bOk = true;
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }

            return bOk;
        }

        /// <summary>
        /// Guarda o restaura el tipo de la declaración
        /// </summary>
        /// <param name="pbolGuardar"></param>
        public static void OpcionDeclaracion(bool pbolGuardar)
        {
            try
            {
                // A call with true saves NuevaDeclaracion and the declaration option into the
                // "Anterior" fields; a later call with false copies them back, so calls are meant
                // to come in save-then-restore order.
                if (pbolGuardar)
                {
                    Hapf00Declaraciones.NuevaDeclaracionAnterior = Hapf00Declaraciones.NuevaDeclaracion;
                    if (!string.IsNullOrEmpty(Hapf00Declaraciones.Carpeta00.estado.numCar))
                    {
                        Hapf00Declaraciones.OpcionDeclaracionAnterior = Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion;
                    }
                    else
                    {
                        // With no folder number set, 0 is saved, so a later restore sets
                        // OpcionDeclaracion to 0.
                        Hapf00Declaraciones.OpcionDeclaracionAnterior = 0;
                    }
                }
                else
                {
                    // The restore copies whatever the "Anterior" fields hold, including values
                    // from an older save when no save came in between.
                    Hapf00Declaraciones.NuevaDeclaracion = Hapf00Declaraciones.NuevaDeclaracionAnterior;
                    Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion = Hapf00Declaraciones.OpcionDeclaracionAnterior;
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new PresentacionException(exc);
            }
        }
    }
}
