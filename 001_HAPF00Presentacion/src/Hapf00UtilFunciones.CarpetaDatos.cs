/*
 * Keeps the program-wide data folder `Hapf00Declaraciones.Carpeta00` filled, reset and edited; the
 * folder holds named tables, each a collection of arrays of field dictionaries. `CargarTabla`
 * copies dataset rows into a table, using the field definitions from
 * `ParametrosGenerales.DefCarpeta`. `InicializarCarpeta` rebuilds the folder and then runs three
 * steps in order: it gives first-level tables one empty array, empties the other tables, and
 * resets global flags. Most methods steer their work through the folder's shared `estado`: they
 * set `nomTabla`, `numDec`, `numSec` and `tipo` before calling the `Hapf00Puente` helpers, then
 * clear it with `BorrarEstado`, or save a copy and restore it in `finally`. Other methods import
 * one NIF's saved data from database views, look up a bank, and delete text files. Most exceptions
 * go to `HAPF00UtilErrores.TratamientoError` instead of reaching the caller.
 */
#region Referencias a espacios de nombre

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

#region Referencias FensaFen
using FensaFen.Negocio;
using FensaFen.Utilidades;
#endregion

#region Referencias HAPF00
using HAPF00.Logica;
using HAPF00.Negocio;
using FensaFen.Logica;

using HAPF00.Utilidades;

using System.Linq;
#endregion

#endregion

namespace HAPF00.Presentacion
{
    public static partial class Hapf00UtilFunciones
    {
        #region Tabla

        /// <summary>
        /// Volca el dataset de entrada en la tabla indicada de la Carpeta00
        /// </summary>
        /// <param name="pNomTabla">Nombre de la tabla</param>
        /// <param name="pRSTabla">Dataset con los datos</param>
        public static void CargarTabla(string pNomTabla, DataSet pRSTabla)
        {
            // Any exception in the load is handled below, together with the table name and a
            // description of the dataset; the caller receives nothing back, and the folder table
            // may be left partly updated.
            try
            {
                // A null dataset, a dataset with no tables, or an empty first table leaves the
                // folder table as it was. Only `Tables[0]` is ever read.
                if (pRSTabla != null && pRSTabla.Tables.Count > 0 && pRSTabla.Tables[0].Rows.Count > 0)
                {
                    // Declaraciones
                    Dictionary<string, object>[] colInforNomCampos;
                    // `col` is the table's collection of record arrays. Only its last slot is
                    // replaced at the end, so any earlier arrays in it are kept.
                    Collection<Dictionary<string, object>[]> col;

                    // Obtiene la Tabla de Campos a cargar y vacia en la global de la tabla actual.
                    col = Hapf00Declaraciones.Carpeta00.GetTabla(pNomTabla);
                    // The array chosen by `TablaCorrespondiente` becomes the global `TablaActual`,
                    // so its existing records stay and the new rows are appended after them.
                    Hapf00Declaraciones.TablaActual = FensaFen.Utilidades.HAPFUtilFunciones.ToCollection(((Dictionary<string, object>[])HAPFUtilDiccionario.TablaCorrespondiente(col)).ToList());



                    // Obtiene la DefTabla de Campos y carga en la colección de campos.
                    colInforNomCampos = Hapf00Declaraciones.ParametrosGenerales.DefCarpeta.GetTabla(pNomTabla)[0];

                    // Reset to true for each field; only the ANUALI rule below sets it to false.
                    bool pCargar;

                    // Recorre filas del dataset de origen
                    foreach (DataRow pFila in pRSTabla.Tables[0].Rows)
                    {
                        // Añade un registro y prepara el diccionario
                        Dictionary<string, object> diccionarioCampos;
                        // Each dataset row becomes one dictionary keyed by the definition's field
                        // names.
                        diccionarioCampos = new Dictionary<string, object>();
                        // The dictionary is added before it is filled, so `TablaActual`'s last
                        // entry is this row. That entry is what `ResultadoConversion` receives as
                        // its last argument while the row's fields are being converted.
                        Hapf00Declaraciones.TablaActual.Add(diccionarioCampos);

                        // Para cada campo de la tabla
                        foreach (InforCampo infoCampo in colInforNomCampos[0].Values)
                        {
                            // The dataset column is found by the formatted name, while the
                            // dictionary key stays the unformatted `infoCampo.Nombre`. A column
                            // missing from the dataset raises an exception and ends the whole load
                            // in the catch.
                            string nombreCampoFormateado = FensaFen.Utilidades.HAPFUtilFunciones.fNombresSegunFXCop(infoCampo.Nombre);
                           
                            // A value whose text is exactly "0001-01-01" is stored as an empty
                            // string and skips conversion entirely.
                            if (Convert.ToString(pFila[nombreCampoFormateado], CultureInfo.CurrentCulture) == "0001-01-01")
                            {
                                // Field names must be unique within the definition, because
                                // `Dictionary.Add` throws on a repeated key.
                                diccionarioCampos.Add(infoCampo.Nombre, string.Empty);
                            }
                            else
                            {
                                // Fields are loaded by default; `pCargar` is handed to the
                                // conversion below.
                                pCargar = true;

                                // En la tabla FA, el campo ANUALI no se carga si RELACI es CV o CU
                                if (pNomTabla == "THAPF0FA" && infoCampo.Nombre == "ANUALI")
                                {
                                    // RELACI's definition comes from the same field list, and its
                                    // column is read by `infoCampoImport.Orden` rather than by
                                    // formatted name.
                                    InforCampo infoCampoImport = (InforCampo)colInforNomCampos[0]["RELACI"];
                                    // For example, a row with RELACI "CV" or "CU" gets `pCargar`
                                    // false for ANUALI. The field is still added, holding whatever
                                    // `ResultadoConversion` returns when `pCargar` is false.
                                    if (Convert.ToString(pFila[infoCampoImport.Orden], CultureInfo.CurrentCulture) == "CV" || Convert.ToString(pFila[infoCampoImport.Orden], CultureInfo.CurrentCulture) == "CU")
                                    {
                                        // Only ANUALI of THAPF0FA is affected; every other field
                                        // keeps `pCargar` true.
                                        pCargar = false;
                                    }
                                }


                                // Carga el campo en el diccionario
                                object valorConvertido = HAPFUtilFunciones.ResultadoConversion(pNomTabla, infoCampo.Nombre, pFila[nombreCampoFormateado], infoCampo.ValidationText, Convert.ToInt16(infoCampo.Tipo, CultureInfo.CurrentCulture), false, pCargar, Hapf00Declaraciones.TablaActual[Hapf00Declaraciones.TablaActual.Count - 1]);
                                // Stored under the unformatted name, matching the keys used by the
                                // rest of the folder.
                                diccionarioCampos.Add(infoCampo.Nombre, valorConvertido);
                            }
                        }
                    }

                    // Actualiza la tabla de la carpeta con los datos cargados en la TablaActual
                    col[col.Count - 1] = Hapf00Declaraciones.TablaActual.ToArray();
                    // `col` had its last slot overwritten with the array form of `TablaActual`
                    // just before this, so storing it back replaces only that slot in the folder.
                    Hapf00Declaraciones.Carpeta00.SetTabla(pNomTabla, col);
                }
            }
            catch (Exception ex)
            {
                // Name and dataset are joined with "@" so the error handler gets both inputs in
                // one text.
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(pNomTabla) + "@" + HAPFUtilTratamientoErrores.Error(pRSTabla));
            }
        }

        #endregion Tabla

        #region Carpeta de datos

        /// <summary>
        /// Inicializa el puntero a la carpeta de datos
        /// </summary>
        public static void InicializarCarpeta()
        {
            // The old folder's `numCar` is the only value carried into the new folder; the
            // contributor list is replaced with an empty collection before the new `Carpeta` is
            // built.
            try
            {
                // Esta sección crea el puntero a la carpeta de datos o modelo de datos.
                // Primero guarda la carpeta de la última llamada para reconstituir la carpeta global
                string pCarpeta = Hapf00Declaraciones.Carpeta00.estado.numCar;

                // Antes de generar una nueva carpeta vacía limpia la lista
                Hapf00Declaraciones.ListaContribuyentes = new Collection<Contribuyente>();

                // Comienza con la creación de la carpeta
                Hapf00Declaraciones.Carpeta00 = new Carpeta(true);
                // The numCar saved from the previous folder is written into the new folder's
                // state, so the folder identifier survives the rebuild.
                Hapf00Declaraciones.Carpeta00.estado.numCar = pCarpeta;

                // Bucle por cada nombre de tabla y hace nodos indexados para cada una
                // Las tablas que son indexadas 1.1 salvo las casuisticas especificas
                CrearPrimerNivelTablas();

                // Inicializacion de todas las colecciones de la carpeta
                InicializarColecciones();

                // Inicializacion de las variables globales
                InicializarVariablesGlobales();
            }
            catch (Exception ex)
            {
                // The three helper steps each catch their own errors, so this mainly handles
                // failures while reading the old state or building the new folder.
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }



        /// <summary>
        /// Crear el primer nivel de tablas en la carpeta
        /// </summary>
        public static void CrearPrimerNivelTablas()
        {
            // Errors are handled here, so a failure partway leaves the tables visited so far
            // already replaced.
            try
            {
                // `Tablas()` gives the folder's table names; each one is visited once.
                foreach (string nomTabla in Hapf00Declaraciones.Carpeta00.Tablas())
                {
                    // These five names are skipped and keep whatever `new Carpeta(true)` gave
                    // them; the same five are skipped in `InicializarColecciones`.
                    switch (nomTabla)
                    {
                        // Si es una tabla del segundo nivel no la crea
                        case "THAPF0AA":
                        case "THAPF0AV":
                        case "THAPF0DA":
                        case "THAPF0GA":
                        case "THAPFCAB":
                            break;
                        default:
                            // The collection read by `GetTabla` on the next line is overwritten
                            // straight away; only the new collection is stored.
                            Collection<Dictionary<string, object>[]> col;
                            col = Hapf00Declaraciones.Carpeta00.GetTabla(nomTabla);
                            // Each other table gets a collection holding one empty array.
                            // `col.Count - 1` is then 0, which is the slot `CargarTabla` later
                            // overwrites.
                            col = new Collection<Dictionary<string, object>[]>();
                            Dictionary<string, object>[] array = new Dictionary<string, object>[0];
                            col.Add(array);
                            // Replaces the folder's table with the new one-slot collection.
                            Hapf00Declaraciones.Carpeta00.SetTabla(nomTabla, col);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }



        /// <summary>
        /// Inicia todas las colecciones en la carpeta
        /// </summary>
        public static void InicializarColecciones()
        {
            // The state is cleared before and after the loop, so `nomTabla` set inside it does not
            // leak to later callers.
            try
            {
                // Carga un estado vacío 
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                // Inicializa todas las tablas salvo las del primer nivel
                foreach (string nomTabla in Hapf00Declaraciones.Carpeta00.Tablas())
                {
                    // Same five names as in `CrearPrimerNivelTablas`, listed in another order;
                    // their content is left untouched.
                    switch (nomTabla)
                    {
                        case "THAPFCAB":
                        case "THAPF0AA":
                        case "THAPF0GA":
                        case "THAPF0DA":
                        case "THAPF0AV":
                            break;
                        default:
                            // The table name is placed in the shared state before
                            // `BorrarRegistros` is called with that table's collection.
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = nomTabla;
                            Collection<Dictionary<string, object>[]> arrayTabla = Hapf00Declaraciones.Carpeta00.GetTabla(nomTabla);
                            // Records are removed from the collection returned by `GetTabla`,
                            // which is then stored back on the next line.
                            Hapf00Puente.BorrarRegistros(arrayTabla);
                            Hapf00Declaraciones.Carpeta00.SetTabla(nomTabla, arrayTabla);
                            break;
                    }
                }

                // Borra el estado usado para trabajar
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
            }
            catch (Exception ex)
            {
                // A failure here can leave the state holding the last table name, because the
                // final `BorrarEstado` is skipped.
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }



        /// <summary>
        /// Inicializa todas las variables globales del programa
        /// </summary>
        public static void InicializarVariablesGlobales()
        {
            // Errors in any of these assignments or in `InicializarEnvioInternet` are handled
            // below and not rethrown.
            try
            {
                // Restores the defaults used by a fresh folder: level generation on and `EsUnaLP`
                // empty.
                Hapf00Declaraciones.GenerarNivel = true;
                Hapf00Declaraciones.EsUnaLP = string.Empty;
                
                // Resets the internet sending settings as part of the same global reset.
                InicializarEnvioInternet();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }




        #endregion Carpeta de datos

        /// <summary>
        /// ObtenerBanco
        /// </summary>
        /// <param name="pEntidad">pEntidad</param>
        /// <returns>Banco</returns>
        public static string ObtenerBanco(int pEntidad)
        {
            // Asks the financial-entity DAO for the entity code, with the mode "A".
            try
            {
                // Returns the DAO's text unchanged.
                return FensaFen.Logica.HAPFopLocator.GetInstance().EntFinanDAO.Consultar(pEntidad, "A");
            }
            catch (Exception ex)
            {
                // On failure a localized error box shows the message, method name and entity, and
                // "" is returned. Callers therefore see an empty string rather than an exception.
                MessageBox.Show(ex.Message + Environment.NewLine + "Hapf00UtilFunciones.ObtenerBanco@@" + HAPFUtilTratamientoErrores.Error(pEntidad), Hapf00Puente.ObtenerLiteral("litError"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, 0); return "";
            }
        }



        /// <summary>
        /// Crear DE
        /// </summary>
        /// <param name="contribuyente">Contribuyente</param>
        public static void CrearRegistrosDE(HAPF00Contribuyente contribuyente)
        {
            // Builds the single DE record for the contributor, filling its NIF parts from
            // `contribuyente.Dni`.
            try
            {
                // Borra el estado usado para trabajar
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                // Selects THFPT0DE in the shared state before deleting and creating records.
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0DE";

                // Por si acaso borra los registros existentes
                Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thfpt0DE);

                // Crea un registro único para la tabla DE 
                Dictionary<string, object> registroDE = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfpt0DE);
                // Output buffers for `ValidarDniCif`, which fills them by reference.
                string tipoNif = "";
                string numDni = "";
                string codCtr = "";
                string strError = "";

                // The result code decides the path: codes 1, 2 and 3 show the invalid-NIF message
                // and leave the new record without NIF fields. Any other code fills them.
                int valDni = Hapf00UtilFuncionesGenerales.ValidarDniCif(contribuyente.Dni, ref tipoNif, ref numDni, ref codCtr, ref strError);
                if ((valDni == 1) || (valDni == 2) || (valDni == 3))
                    MsgError((int)eMensajesError.IncorrectoNIF);
                else
                {
                    // MODIFICA LOS CAMPOS
                    Hapf00Puente.ModificarCampo("THFPT0DE", registroDE, "CODDNI", numDni);
                    // CODDNI and CODCTR come from the split NIF.
                    Hapf00Puente.ModificarCampo("THFPT0DE", registroDE, "CODCTR", codCtr);
                    // LETNIF is written when the type is neither "0" nor empty, and set to "" when
                    // empty. With type "0" it is left as created.
                    if (tipoNif != "0" && tipoNif != "")
                        Hapf00Puente.ModificarCampo("THFPT0DE", registroDE, "LETNIF", tipoNif);
                    else if (tipoNif == "")
                        Hapf00Puente.ModificarCampo("THFPT0DE", registroDE, "LETNIF", "");
                }

                // Borra el estado usado para trabajar
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
            }
            catch (Exception ex)
            {
                // The closing `BorrarEstado` is skipped on error, so the state may still name
                // THFPT0DE.
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }



        /// <summary>
        /// Importar a las tablas pantalla
        /// </summary>
        /// <param name="pDni"></param>
        /// <param name="importado"></param>
        /// <param name="datosImportados"></param>
        /// <param name="datosPersonales"></param>
        /// <param name="datosBie"></param>
        /// <param name="datosVal"></param>
        /// <param name="datos0TL"></param>
        public static void ImportarATablasPantalla(string pDni, ref bool importado, ref Dictionary<string, string> datosImportados,
            ref Dictionary<string, string> datosPersonales, ref Collection<Hapf00Wbi> datosBie, ref Collection<Hapf00Wva> datosVal, ref Collection<Hapf00Wtl> datos0TL)
        {
            // Reads the saved personal, asset, securities and text records for one NIF and returns
            // them through the ref parameters. If the user declines the import, those parameters
            // keep their incoming values.
            try
            {
                // Calculomos los parámetros
                string sLetnif = "";
                // Buffers for the NIF parts, filled by `ValidarDniCif`; its return code is not
                // checked here.
                string sCodDni = "";
                string sCodCtr = "";
                // The error text from validation is not read afterwards.
                string sError = "";

                // The split NIF feeds the three query parameters bound below.
                Hapf00UtilFuncionesGenerales.ValidarDniCif(pDni, ref sLetnif, ref sCodDni, ref sCodCtr, ref sError);
                // Parameter values matched by name to `:LETNIF`, `:CODDNI` and `:CODCTR` in each
                // condition; the same dictionary serves all four queries.
                Dictionary<string, string> claveDatosEstilo = new Dictionary<string, string>();
                
                // Cambia la sentencia para usar los datos de la persona seleccionada.
                string pEntNombre = "Thfptwpe";
                // FROM clause for the personal-data view.
                string pEntrada = "FROM Thfptwpe thfptwpe";
                // "*" selects every column, and is reused by the later queries.
                string pCampos = "*";
                // The condition filters by the three NIF parts, so all four queries target the
                // same person.
                string pCondicion = " WHERE thfptwpe.Letnif= :LETNIF AND thfptwpe.Coddni= :CODDNI AND thfptwpe.Codctr= :CODCTR";
                claveDatosEstilo.Add("LETNIF", sLetnif);
                claveDatosEstilo.Add("CODDNI", sCodDni);
                claveDatosEstilo.Add("CODCTR", sCodCtr);

                // Declared but not used by the queries below.
                DataSet pRsTabla = null;

                // THFPT0DE
                DataSet pRsTablaApe = HAPFopLocator.GetInstance().DatosDAO.Consultar(pEntNombre, pEntrada, pCampos, pCondicion, claveDatosEstilo, null, "A", "BdDatosRentaPatri");
                // Saved data exists, so the user is asked first; answering No returns with
                // `importado` and every ref parameter left as received.
                if (pRsTablaApe != null && pRsTablaApe.Tables.Count != 0 && pRsTablaApe.Tables[0].Rows.Count != 0)
                {
                    DialogResult pResultado = MsgError((int)eMensajesError.ImportarDatosAnteriores);
                    // Any answer other than No carries on with the import.
                    if (pResultado == DialogResult.No)
                        return;
                }



                // When no row is found, nothing is asked and nothing is imported.
                if (pRsTablaApe != null && pRsTablaApe.Tables.Count > 0 && pRsTablaApe.Tables[0].Rows.Count > 0)
                {
                    // Solo traemos un registro
                    foreach (DataRow pFila in pRsTablaApe.Tables[0].Rows)
                    {
                        // `importado` is only ever set true, and only here.
                        importado = true;

                        // A new dictionary replaces the caller's reference rather than adding to
                        // it.
                        datosImportados = new Dictionary<string, string>();
                        datosImportados.Add("IMPOR40", pFila["IMPOR40"].ToString());
                        datosImportados.Add("IMPOR43", pFila["IMPOR43"].ToString());
                        datosImportados.Add("IMPOR45", pFila["IMPOR45"].ToString());
                        datosImportados.Add("IMPOR47", pFila["IMPOR47"].ToString());
                        datosImportados.Add("IMPOR53", pFila["IMPOR53"].ToString());
                        datosImportados.Add("IMPOR55", pFila["IMPOR55"].ToString());
                        datosImportados.Add("IMPOR58", pFila["IMPOR58"].ToString());
                        datosImportados.Add("NOMENT", pFila["NOMENT"].ToString());
                        datosImportados.Add("DECINCO", pFila["DECINCO"].ToString());
                        datosImportados.Add("IDIOMA", pFila["IDIOMA"].ToString());

                        // Personal data is copied as text; a null database value becomes ""
                        // through `DBNull.ToString()`.
                        datosPersonales = new Dictionary<string, string>();
                        datosPersonales.Add("APELL1", pFila["APELL1"].ToString());
                        datosPersonales.Add("APELL2", pFila["APELL2"].ToString());
                        datosPersonales.Add("NOMBRE", pFila["NOMBRE"].ToString());
                        datosPersonales.Add("NOMPRO", pFila["NOMPRO"].ToString());
                        datosPersonales.Add("CODPOS", pFila["CODPOS"].ToString());
                        datosPersonales.Add("NOMMUN", pFila["NOMMUN"].ToString());
                        datosPersonales.Add("NOMCAL", pFila["NOMCAL"].ToString());
                        datosPersonales.Add("PORTAL", pFila["PORTAL"].ToString());
                        datosPersonales.Add("LETPOR", pFila["LETPOR"].ToString());
                        datosPersonales.Add("ESCALE", pFila["ESCALE"].ToString());
                        datosPersonales.Add("PISO", pFila["PISO"].ToString());
                        datosPersonales.Add("MANO", pFila["MANO"].ToString());
                        datosPersonales.Add("NUMTEL", pFila["NUMTEL"].ToString());
                        datosPersonales.Add("SEXO", pFila["SEXO"].ToString());

                        // THFPT0BI
                        pEntNombre = "Thfptwbi";
                        pEntrada = "FROM Thfptwbi thfptwbi";
                        pCondicion = " WHERE thfptwbi.Letnif= :LETNIF AND thfptwbi.Coddni= :CODDNI AND thfptwbi.Codctr= :CODCTR";

                        // Each query goes to the "BdDatosRentaPatri" connection with mode "A".
                        DataSet pRstablaApeBi = HAPFopLocator.GetInstance().DatosDAO.Consultar(pEntNombre, pEntrada, pCampos, pCondicion, claveDatosEstilo, null, "A", "BdDatosRentaPatri");
                        if (pRstablaApeBi != null && pRstablaApeBi.Tables.Count > 0 && pRstablaApeBi.Tables[0].Rows.Count > 0)
                        {
                            // Every asset row becomes a `Hapf00Wbi`.
                            foreach (DataRow pFilaBi in pRstablaApeBi.Tables[0].Rows)
                            {
                                Hapf00Wbi pRegBi = new Hapf00Wbi();
                                // `Convert.ToInt16` of a null database value throws
                                // `InvalidCastException`, which ends the import in the general
                                // catch.
                                pRegBi.TipBien = Convert.ToInt16(pFilaBi["TIPBIEN"], CultureInfo.CurrentCulture);
                                pRegBi.NumOrd = Convert.ToInt16(pFilaBi["NUMORD"], CultureInfo.CurrentCulture);
                                // The indexer returns `DBNull.Value` rather than null, and
                                // `DBNull.ToString()` gives "", so null text still ends as "".
                                pRegBi.Descrip = pFilaBi["DESCRIP"] == null ? "" : pFilaBi["DESCRIP"].ToString();
                                pRegBi.RefCat = pFilaBi["REFCAT"] == null ? "" : pFilaBi["REFCAT"].ToString();
                                pRegBi.PorTit = Convert.ToDecimal(pFilaBi["PORTIT"], CultureInfo.CurrentCulture);
                                pRegBi.ValPar = Convert.ToDecimal(pFilaBi["VALPAR"], CultureInfo.CurrentCulture);
                                pRegBi.FecCon = pFilaBi["FECCON"] == null ? "" : pFilaBi["FECCON"].ToString();
                                // The caller must pass non-null lists, since records are added to
                                // them.
                                datosBie.Add(pRegBi);
                            }
                        }

                        // THFPT0VA
                        pEntNombre = "Thfptwva";
                        pEntrada = "FROM Thfptwva thfptwva";
                        pCondicion = " WHERE thfptwva.Letnif= :LETNIF AND thfptwva.Coddni= :CODDNI AND thfptwva.Codctr= :CODCTR";
                        DataSet pRstablaApeVa = HAPFopLocator.GetInstance().DatosDAO.Consultar(pEntNombre, pEntrada, pCampos, pCondicion, claveDatosEstilo, null, "A", "BdDatosRentaPatri");
                        if (pRstablaApeVa != null && pRstablaApeVa.Tables.Count > 0 && pRstablaApeVa.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow pFilaVa in pRstablaApeVa.Tables[0].Rows)
                            {
                                // Every securities row becomes a `Hapf00Wva`.
                                Hapf00Wva pRegVa = new Hapf00Wva();
                                pRegVa.TipBien = Convert.ToInt16(pFilaVa["TIPBIEN"], CultureInfo.CurrentCulture);
                                pRegVa.NumOrd = Convert.ToInt16(pFilaVa["NUMORD"], CultureInfo.CurrentCulture);
                                pRegVa.Descrip = pFilaVa["DESCRIP"] == null ? "" : pFilaVa["DESCRIP"].ToString();
                                pRegVa.PorTit = Convert.ToDecimal(pFilaVa["PORTIT"], CultureInfo.CurrentCulture);
                                pRegVa.ValPar = Convert.ToDecimal(pFilaVa["VALPAR"], CultureInfo.CurrentCulture);
                                // NUMCUEN is the only field checked against `DBNull` explicitly;
                                // null becomes 0, otherwise its text is parsed as a long.
                                pRegVa.NumCuen = (pFilaVa["NUMCUEN"] == null || pFilaVa["NUMCUEN"] == DBNull.Value) ? 0 : Convert.ToInt64(pFilaVa["NUMCUEN"].ToString(), CultureInfo.CurrentCulture); ;
                                pRegVa.NumTit = Convert.ToDecimal(pFilaVa["NUMTIT"], CultureInfo.CurrentCulture);
                                pRegVa.ValUni = Convert.ToDecimal(pFilaVa["VALUNI"], CultureInfo.CurrentCulture);
                                pRegVa.NumPol = pFilaVa["NUMPOL"] == null ? "" : pFilaVa["NUMPOL"].ToString();
                                datosVal.Add(pRegVa);
                            }
                        }

                        // THFPT0TL
                        pEntNombre = "Thfptwtl";
                        pEntrada = "FROM Thfptwtl thfptwtl";
                        pCondicion = " WHERE thfptwtl.Letnif= :LETNIF AND thfptwtl.Coddni= :CODDNI AND thfptwtl.Codctr= :CODCTR";
                        DataSet pRstablaApeTl = HAPFopLocator.GetInstance().DatosDAO.Consultar(pEntNombre, pEntrada, pCampos, pCondicion, claveDatosEstilo, null, "A", "BdDatosRentaPatri");
                        if (pRstablaApeTl != null && pRstablaApeTl.Tables.Count > 0 && pRstablaApeTl.Tables[0].Rows.Count > 0)
                        {
                            // Every text row becomes a `Hapf00Wtl`.
                            foreach (DataRow pFilaTl in pRstablaApeTl.Tables[0].Rows)
                            {
                                Hapf00Wtl pRegTl = new Hapf00Wtl();
                                pRegTl.NumDec = Convert.ToInt16(pFilaTl["NUMDEC"], CultureInfo.CurrentCulture);
                                pRegTl.Tipo = Convert.ToInt16(pFilaTl["TIPO"], CultureInfo.CurrentCulture);
                                pRegTl.NumSec = Convert.ToInt16(pFilaTl["NUMSEC"], CultureInfo.CurrentCulture);
                                pRegTl.Textoc = pFilaTl["TEXTOC"] == null ? "" : pFilaTl["TEXTOC"].ToString();
                                pRegTl.Textoe = pFilaTl["TEXTOE"] == null ? "" : pFilaTl["TEXTOE"].ToString();
                                datos0TL.Add(pRegTl);
                            }
                        }
                    }
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(pDni));
            }
        }


        #region Borrar Txts

        /// <summary>
        /// Deletes the .txt files in the `Hapf00Paths.Envios` folder; log files are deleted only
        /// when `pborrarLog` is true.
        /// </summary>
        public static void BorrarTxt(bool pborrarLog)
        {
            try
            {
                // Only the folder itself is searched; subfolders are not.
                string[] pArchivos = Directory.GetFiles(Hapf00Paths.Envios, "*.txt");
                foreach (string parchivo in pArchivos)
                { 
                    // The test is case-sensitive and looks at the full path, so "LOG" anywhere in
                    // the folder path marks every file as a log.
                    if (parchivo.Contains("LOG"))
                    {
                        if (pborrarLog)
                            File.Delete(parchivo);
                    }
                    else 
                        File.Delete(parchivo);
                    
                }
            }
            catch (Exception ex)
            {
                // The first file that cannot be deleted stops the loop, leaving the remaining
                // files in place.
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        #endregion


        #region Vivienda Habitual

        /// <summary>
        /// Returns true when a type-24 text record with the caller's `numSec` has any text; the
        /// shared state is restored afterwards.
        /// </summary>
        public static bool EsviviendaHabitual()
        {
            // Stays false if nothing matches or an error occurs.
            bool bViviendaHabitual = false;

            // The copy is taken before the `try`, so `finally` can always restore the caller's
            // state.
            Estado pEstado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(pEstado);
            try
            {
                // Copies the state a second time.
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(pEstado);
                // Cleared so that only the fields set below filter the selection.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                // Selection: declaration 1, the caller's section, text type 24.
                Hapf00Declaraciones.Carpeta00.estado.numDec = 1;
                Hapf00Declaraciones.Carpeta00.estado.numSec = pEstado.numSec;
                Hapf00Declaraciones.Carpeta00.estado.tipo = 24;
                // `TablaSelect` returns the TL records that match the state just set.
                Dictionary<string, object>[] registrosTL1 = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thfpt0TL);
                // For example, with caller `numSec` 3, a record with NUMSEC 3 and a non-empty
                // TEXTOE makes the result true; a record with NUMSEC 4 is ignored.
                foreach (Dictionary<string, object> registroTL1 in registrosTL1)
                    if ((Convert.ToInt16(registroTL1["NUMSEC"], CultureInfo.CurrentCulture) == pEstado.numSec && registroTL1["TEXTOC"].ToString().Length > 0) || (Convert.ToInt16(registroTL1["NUMSEC"], CultureInfo.CurrentCulture) == pEstado.numSec && registroTL1["TEXTOE"].ToString().Length > 0))
                        bViviendaHabitual = true;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                // Puts back the state saved on entry, whether or not the search failed.
                pEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
            return bViviendaHabitual;
        }
        /// <summary>
        /// Returns the NUMSEC of a type-24 text record in declaration 1 that has text, or 0 if none
        /// has; the shared state is restored afterwards.
        /// </summary>
        public static short NumSecViviendaHabitual()
        {
            // 0 means no record with text was found, or the search failed.
            short nNumSec = 0;
            // Saved before the `try` so `finally` can restore it.
            Estado pEstado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(pEstado);
            try
            {

                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(pEstado);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                // Unlike `EsviviendaHabitual`, no section filter is set, so every section is
                // searched.
                Hapf00Declaraciones.Carpeta00.estado.numDec = 1;
                Hapf00Declaraciones.Carpeta00.estado.tipo = 24;
                Dictionary<string, object>[] registrosTL1 = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thfpt0TL);
                // Later matches overwrite earlier ones: if records with NUMSEC 2 and then 5 both
                // have text, 5 is returned.
                foreach (Dictionary<string, object> registroTL1 in registrosTL1)
                    if (registroTL1["TEXTOC"].ToString().Length > 0 || registroTL1["TEXTOE"].ToString().Length > 0)
                        nNumSec = Convert.ToInt16(registroTL1["NUMSEC"], CultureInfo.CurrentCulture);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                // Restores the caller's state after the search.
                pEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
            return nNumSec;
        }

        /// <summary>
        /// Deletes the text records of one section, then every BIE record marked with REFCAT "S" in
        /// types 90, 25 and 91. The caller's state is restored at the end.
        /// </summary>
        private static void BorrarDatosViviendaHabitual(short numSec)
        {
            // Saved so that `finally` can restore it after the many state changes below.
            Estado pEstado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(pEstado);
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                // BORRAR EL REGISTRO ASOCIADO DE LA TABLA TL 
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0TL";
                Hapf00Declaraciones.Carpeta00.estado.numDec = 1;
                Hapf00Declaraciones.Carpeta00.estado.numSec = numSec;
                Hapf00Declaraciones.Carpeta00.estado.tipo = 24;
                // Deletes the type-24 records, then the type-25 records.
                Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thfpt0TL);
                Hapf00Declaraciones.Carpeta00.estado.tipo = 25;
                Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thfpt0TL);

                // BORRAR EL REGISTRO ASOCIADO DE LA TABLA BIE 
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                // The state is cleared first, so the BIE selection uses only table and type,
                // without section or declaration.
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPTBIE";
                Hapf00Declaraciones.Carpeta00.estado.tipo = 90;
                // The array is taken before any deletion, so the loop keeps walking the original
                // records.
                Dictionary<string, object>[] pBIE = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thfptBIE);
                foreach (Dictionary<string, object> registroBIE in pBIE)
                {
                    // Only records whose REFCAT is "S" are deleted.
                    if (registroBIE["REFCAT"].ToString() == "S")
                    {
                        // Each matched record's section is set in the state before
                        // `BorrarRegistros`, and `OrdenarRegistros` runs after every single
                        // deletion.
                        Hapf00Declaraciones.Carpeta00.estado.numSec = Convert.ToInt16(registroBIE["NUMSEC"], CultureInfo.CurrentCulture);
                        Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thfptBIE);
                        Hapf00Funciones.OrdenarRegistros();
                    }
                }
                // Same deletion pass for type 25, with a fresh state and a new array.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPTBIE";
                Hapf00Declaraciones.Carpeta00.estado.tipo = 25;
                pBIE = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thfptBIE);
                foreach (Dictionary<string, object> registroBIE in pBIE)
                {
                    if (registroBIE["REFCAT"].ToString() == "S")
                    {
                        Hapf00Declaraciones.Carpeta00.estado.numSec = Convert.ToInt16(registroBIE["NUMSEC"], CultureInfo.CurrentCulture);
                        Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thfptBIE);
                        Hapf00Funciones.OrdenarRegistros();
                    }
                }
                // Same deletion pass for type 91.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPTBIE";
                Hapf00Declaraciones.Carpeta00.estado.tipo = 91;
                pBIE = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thfptBIE);
                foreach (Dictionary<string, object> registroBIE in pBIE)
                {
                    if (registroBIE["REFCAT"].ToString() == "S")
                    {
                        Hapf00Declaraciones.Carpeta00.estado.numSec = Convert.ToInt16(registroBIE["NUMSEC"], CultureInfo.CurrentCulture);
                        Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thfptBIE);
                        Hapf00Funciones.OrdenarRegistros();
                    }
                }
            }
            catch (Exception ex)
            {
                // An error stops the remaining passes, but `finally` still restores the state.
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                // The caller's state is restored even after an error.
                pEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        #endregion


       

    }
}
