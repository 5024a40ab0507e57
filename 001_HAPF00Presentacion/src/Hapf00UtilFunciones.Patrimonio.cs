/*
 * Helpers for the patrimony declaration that work on the shared folder
 * Hapf00Declaraciones.Carpeta00 and its estado, whose nomTabla is set before each
 * Hapf00Puente.Tabla read. Most helpers copy estado aside first and restore it in a finally block,
 * so callers keep their own estado. CerrarDeclaracionPatrimonio drives the close. It writes the
 * language, calls PonerMarcaBorrador and InicializarValoresDEPatrimonio to stamp fields into the
 * dictionaries, and then calls VolcarDiccionariosATablas. For a patrimony declaration, that call
 * checks levels with ComprobarNiveles, converts every table into a new Carpeta and inserts it
 * through the DAO. The result code of the dump (0, 1 or 2) decides how the close ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using HAPF00.Utilidades;
// Capas
using HAPF00.Logica;
using HAPF00.Negocio;
using FensaFen.Logica;
using VelreLor.Negocio;

using CorpPanAccesoSede;
using Infragistics.Win.UltraWinDataSource;
using FensaFen.Negocio;
using EntityCode = Infragistics.Win.UltraWinGrid.UltraGridRow;
using FensaFen.Utilidades;
using System.Collections.ObjectModel;
using System.Globalization;

namespace HAPF00.Presentacion
{
    static public partial class Hapf00UtilFunciones
    {
        #region static private methods
        /// <summary>
        /// Returns true only if every table of Carpeta00 outside the seven skipped ones has the
        /// same row count and the same field values at level index origen as at level index
        /// destino. It stops at the first difference, and any exception is reported and yields
        /// false.
        /// </summary>
        static public bool ComprobarNivelesIguales(Int32 origen, Int32 destino)
        {
            //Comprueba que todas las tablas tengan los mismos datos en los diferentes niveles, origen y destino.
            try
            {
                // The seven tables named in the condition below are not compared, so differences
                // in them never make the result false.
                foreach (String tabla in Hapf00Declaraciones.Carpeta00.Tablas())
                {
                    // Hay que comprobar las que exigen misma cantidad de registros en cada nivel
                    if (tabla != "THAPFCAB" && tabla != "THAPF0TC" && tabla != "THAPF0TD" && tabla != "THAPF0AA" && tabla != "THAPF0GA" && tabla != "THAPF0DA" && tabla != "THAPF0AV")
                    {
                        // GetTabla returns a collection indexed by level; an origen or destino
                        // outside its range throws and ends in the catch with false.
                        Dictionary<string, object>[] un00EBloqueOrigen = Hapf00Declaraciones.Carpeta00.GetTabla(tabla)[origen];
                        Dictionary<string, object>[] un00EBloqueDestino = Hapf00Declaraciones.Carpeta00.GetTabla(tabla)[destino];
                        //Si el número de filas es distinto son niveles distintos
                        if (un00EBloqueOrigen.Length != un00EBloqueDestino.Length) return false;

                        for (Int32 i = 0; i < un00EBloqueOrigen.Length; i++)
                        {
                            // Fields are matched by position in both dictionaries, so the
                            // comparison is only meaningful when both rows hold their fields in
                            // the same order.
                            for (Int32 j = 0; j < un00EBloqueOrigen[i].Count; j++)
                            {
                                //..ElementAt(j) porque el consonante puede ser diferente en cada tabla
                                object valor00Origen = (Object)un00EBloqueOrigen[i].ElementAt(j).Value;
                                // If the destination row has fewer fields than the origin row,
                                // ElementAt throws and the method returns false through the catch.
                                object valor00Destino = (Object)un00EBloqueDestino[i].ElementAt(j).Value;
                                // Equals uses the runtime type, so a boxed 5 and the string "5"
                                // differ; a null origin value throws and also ends as false.
                                if (!valor00Origen.Equals(valor00Destino))
                                {
                                    return false;//Con una diferencia se da por terminado el trabajo
                                }
                            }
                        }
                    }
                }
                // Also reached when every table is skipped or all blocks are empty.
                return true;
            }
            catch (Exception ex)
            {
                // Both level indices are joined with "@" as the error context.
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(origen) + "@" + HAPFUtilTratamientoErrores.Error(destino));
                return false;
            }
        }
        /// <summary>
        /// An empty date becomes "0001-01-01", the same value VolcarDiccionariosATablasPatrimonio
        /// treats as no send date. Any other text is passed through AjustarD with length 10 and
        /// fill "0", parsed with the current culture and written as yyyy-MM-dd.
        /// </summary>
        static public String FormatearFechaBD(String pFecha)
        {
            try
            {
                // A null pFecha throws here, and that error, like an unparseable date, returns "".
                if (pFecha.Length == 0) return "0001-01-01";
                return Convert.ToDateTime(HAPFUtilFunciones.AjustarD(pFecha, 10, "0"), CultureInfo.CurrentCulture).ToString("yyyy-MM-dd", CultureInfo.CurrentCulture);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(pFecha));
                return "";
            }
        }
        /// <summary>
        /// Fills the NIF box from LETNIF, CODDNI and CODCTR of THFPT0DE, and the name box as
        /// "APELL1 APELL2, NOMBRE" from THFPTPER, each part trimmed. A missing key throws to the
        /// caller, but estado is still restored.
        /// </summary>
        static public void CargarDeclarante(TextBoxConFormato txt0CodNIFD, TextBoxConFormato txt0NombreD)
        {  
            Estado salvarEstado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(salvarEstado);
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                // nomTabla is set before each Tabla call so the read is tied to the table being
                // opened.
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0DE";

                Dictionary<string, object> dicsFPT0DE = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfpt0DE);
                txt0CodNIFD.Text = HAPFUtilFunciones.ComponerDni(dicsFPT0DE["LETNIF"].ToString().Trim(), dicsFPT0DE["CODDNI"].ToString().Trim(), dicsFPT0DE["CODCTR"].ToString().Trim());

                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPTPER";
                Dictionary<string, object> dics = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfptPER);
                txt0NombreD.Text = dics["APELL1"].ToString().Trim() + " " + dics["APELL2"].ToString().Trim() + ", " + dics["NOMBRE"].ToString().Trim();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Runs on success and on the rethrown exception alike, returning estado to the
                // copy taken at entry.
                salvarEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
        /// <summary>
        /// Looks for the first contributor whose NumPer equals estado.numPer1 and writes "nombre
        /// apellido1 apellido2" to the label. If there is no match, or the match has an empty
        /// ApeNom, the label is left unchanged.
        /// </summary>
        static public void CargarDeclaranteRenta(LabelConFormato lblContribuyente)
        {
            decimal nif;
            String apellido1;
            String apellido2;
            String nombre;
            bool resultConversion;

            try
            {
                foreach (Contribuyente contribuyente in Hapf00Declaraciones.ListaContribuyentes)
                {
                    if (contribuyente.NumPer == Hapf00Declaraciones.Carpeta00.estado.numPer1)
                    {
                        if (!string.IsNullOrEmpty(contribuyente.ApeNom))
                        {
                            apellido1 = string.Empty;
                            apellido2 = string.Empty;
                            nombre = string.Empty;
                            HAPFUtilFunciones.SepararNombreApellidos(contribuyente.ApeNom, ref apellido1, ref apellido2, ref nombre);

                            // The Dni is shown only when it does not parse as a decimal under the
                            // current culture: "12345678" gives just the name, while "12345678Z"
                            // gives "12345678Z - " followed by the name.
                            if (decimal.TryParse(contribuyente.Dni, out nif))
                                lblContribuyente.Text = nombre + " " + apellido1 + " " + apellido2;
                            else
                                lblContribuyente.Text = contribuyente.Dni + " - " + nombre + " " + apellido1 + " " + apellido2;
                        }
                        else
                        { 
                            resultConversion = false;
                        }
                        // Only the first matching contributor is used.
                        break;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        } 
        /// <summary>
        /// Returns true when the declaration is closed. In consultation mode only numCar is kept in
        /// NumCarGuardada and the draft mark is cleared. Otherwise the result follows the dump
        /// code: 1 succeeds, 2 returns false but keeps numCar and estado, and 0 returns false after
        /// clearing both.
        /// </summary>
        static public bool CerrarDeclaracionPatrimonio(bool pListar, String pIdioma, Int32 pProceso, bool pBorrador, HAPFFrmVentanaMarco pFormLlamante)
        {
            try
            {
                bool result = false;
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                {
                    Hapf00Declaraciones.NumCarGuardada = Hapf00Declaraciones.Carpeta00.estado.numCar;
                    DesmarcarBorrar();
                    result = true;
                }
                else
                {
                    // An empty pIdioma leaves IDIOMA untouched; in a provisional settlement,
                    // IDIOMA is only written when it is still blank, so an existing language is
                    // kept.
                    if (pIdioma.Length != 0)
                    {
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPTPER";
                        Dictionary<String, Object> dics = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfptPER);
                        if (!Hapf00Declaraciones.LiquidacionProvisional)
                            Hapf00Puente.ModificarCampo("THFPTPER", dics, "IDIOMA", pIdioma);
                        else
                        {
                            if (dics["IDIOMA"].ToString() == "")
                                Hapf00Puente.ModificarCampo("THFPTPER", dics, "IDIOMA", pIdioma);
                        }
                    }

                    // The draft mark and the initial values must be written into the dictionaries
                    // before the dump reads them.
                    PonerMarcaBorrador(pBorrador);
                    
                    InicializarValoresDEPatrimonio();
           
                    //Inicialmente se está en el nivel de trabajo, se vuelcan los datos al de destino
                    Int16 resultado = VolcarDiccionariosATablas();
                    if (pListar)
                    {
                        // For a provisional settlement from Valvator that was saved, the declaration
                        // also goes to DB2. On success, the local copies under the current number
                        // and under "11111111111111111" are removed.
                        if (resultado == 1 && Hapf00Declaraciones.OrigenValvator && Hapf00Declaraciones.LiquidacionProvisional)
                        {
                            // If the DB2 save fails, numCar is cleared and false returned; the
                            // records already written by the dump are left in place.
                            if (!GuardarDeclaracionDB2())
                            {
                                Hapf00Declaraciones.Carpeta00.estado.numCar = "";
                                result = false;
                                CursorDefecto();
                                return result;
                            }
                            else
                            {
                                BorradoCarpetaTablasDatosPatrimonio(Hapf00Declaraciones.Carpeta00.estado.numCar, false);
                                BorradoCarpetaTablasDatosPatrimonio("11111111111111111", false);
                            }
                        }
                    }
                    // Process 3 (ESC) returns whether the dump worked, after the DB2 step, skipping
                    // the draft reset, listings and numCar clearing.
                    if (pProceso == 3) { result = resultado == 1; CursorDefecto(); return result; }//Se ha salido con ESC - Salir
                    // Only a dump result of 1 counts as success; the listings and the reset of
                    // DeclaracionModificada depend on it.
                    if (resultado == 1)
                    {
                        // numCar is held in a local and written back after DesmarcarBorrar, so
                        // Carpeta00 still carries it when it is handed to LanzarListados.
                        String numcar = Hapf00Declaraciones.Carpeta00.estado.numCar;
                        // ponemos desmarcarBorrador. No guardaremos estado con borrador=S aunque sea pulsado el boton de borrador
                        //Si es una declaración remota y es nueva. Entonces no se hace nada, se queda como borrador=S.
                        if (pBorrador && Hapf00Declaraciones.OrigenValvator)
                        {
                            //No se hace nada.
                        }
                        else
                            DesmarcarBorrar(); 
                        
                        Hapf00Declaraciones.Carpeta00.estado.numCar = numcar;

                        if (pListar)
                        {
                            Collection<Dictionary<string, object>> phaparList = new Collection<Dictionary<string, object>>();
                            Hapf00Listados.LanzarListados(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00, false, ref phaparList);
                        }
                        // The modified flag and numCar are cleared only after a successful dump
                        // and any listings.
                        Hapf00Declaraciones.DeclaracionModificada = false;
                        Hapf00Declaraciones.Carpeta00.estado.numCar = "";
                        result = true;
                    }
                    else
                    {
                        // Result 2 comes from the patrimony dump when the image folder cannot be
                        // assigned; numCar and estado stay as they are, so the user can go back.
                        if (resultado == 2)
                        {
                            result = false;
                            CursorDefecto();
                            return result;
                        }
                        // Result 0 (level check failed, unknown tax or exception) discards numCar
                        // and the whole estado.
                        Hapf00Declaraciones.Carpeta00.estado.numCar = "";
                        Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                        result = false;
                    }
                    CursorDefecto();
                }
                return result;
            }
            catch (Exception ex)
            {
                // The listing flag, language and process number are joined with "@" as the error
                // context.
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(pListar) + "@" + HAPFUtilTratamientoErrores.Error(pIdioma) + "@" + HAPFUtilTratamientoErrores.Error(pProceso.ToString(CultureInfo.CurrentCulture)));
                return false;
            }
        }
        /// <summary>
        /// Sets BORRADOR in THFPTAUX to "S" when pBorrador is true and to "N" otherwise. Errors are
        /// reported and not thrown, and estado is restored afterwards.
        /// </summary>
        static public void PonerMarcaBorrador(bool pBorrador)
        {
            Estado salvarEstado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(salvarEstado);
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPTAUX";
                Dictionary<String, Object> dics = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfptAUX);
                if (pBorrador)
                {
                    Hapf00Puente.ModificarCampo("THFPTAUX", dics, "BORRADOR", "S");
                }
                else
                {
                    Hapf00Puente.ModificarCampo("THFPTAUX", dics, "BORRADOR", "N");
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                salvarEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
        /// <summary>
        /// Stamps THFPT0DE before the dump: today's date as yyyy-MM-dd, the origin through AjustarD
        /// to 4 characters with "0", the workstation number in both PUESTO and NUMPUEW, and
        /// CLAVE418 as "418". Errors are reported and not thrown.
        /// </summary>
        static public void InicializarValoresDEPatrimonio()
        {
            Estado salvarEstado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(salvarEstado);
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0DE";

                Dictionary<String, Object> dics = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfpt0DE);
                Hapf00Puente.ModificarCampo("THFPT0DE", dics, "FECGRA", DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.CurrentCulture));
                Hapf00Puente.ModificarCampo("THFPT0DE", dics, "ORIGEN", HAPFUtilFunciones.AjustarD(HAPFParametros.Origen.ToString(CultureInfo.CurrentCulture).Trim(), 4, "0"));
                Hapf00Puente.ModificarCampo("THFPT0DE", dics, "PUESTO", HAPFParametros.Puesto.ToString(CultureInfo.CurrentCulture));
                Hapf00Puente.ModificarCampo("THFPT0DE", dics, "NUMPUEW", HAPFParametros.Puesto.ToString(CultureInfo.CurrentCulture));
                Hapf00Puente.ModificarCampo("THFPT0DE", dics, "CLAVE418", "418");

                // Contribuyente ante el IP
                if (dics["MONORI"].ToString().Length == 0) Hapf00Puente.ModificarCampo("THFPT0DE", dics, "MONORI", "N");

                // Writes CLAVE01 to CLAVE63 with their own number in three digits, for example
                // CLAVE05 = "005" and CLAVE40 = "040". CLAVE32 to CLAVE38 are left unchanged.
                for (int i = 1; i < 64; i++) // La clave64 es la que hay qwue dejar marcada siempre como NO
                {
                    if (i < 32 || i > 38)
                        Hapf00Puente.ModificarCampo("THFPT0DE", dics, "CLAVE" + i.ToString("00", CultureInfo.CurrentCulture), i.ToString("000", CultureInfo.CurrentCulture));
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                salvarEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
        /// <summary>
        /// Dispatches on ImpuestoActual: "PF" goes to the income tax dump and "PT" to the patrimony
        /// dump. Any other value, or an exception, gives 0, which CerrarDeclaracionPatrimonio
        /// treats as failure.
        /// </summary>
        static public Int16 VolcarDiccionariosATablas()
        {
            try
            {
                if (Hapf00Declaraciones.ImpuestoActual == "PF") return VolcarDiccionariosATablasRenta();
                if (Hapf00Declaraciones.ImpuestoActual == "PT") return VolcarDiccionariosATablasPatrimonio();
                return 0;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return 0;
            }
        }
        /// <summary>
        /// Returns 1 when the converted folder was inserted, 2 when the image folder could not be
        /// assigned, and 0 when the level check fails or any step throws.
        /// </summary>
        static public short VolcarDiccionariosATablasPatrimonio()
        {
            short result = 0;
            string numCarBorrar = null;
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0DE";
                Dictionary<String, Object> dicsFPT0DE = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfpt0DE);

                //Hay luego puntos en la función que devuelven 2 para volver atrás
                if (!ComprobarNiveles())
                {
                    return 0;
                }

                // A real send date (not empty and not "0001-01-01") clears FECENV and IMGNUM and
                // moves the declaration to the reserved number. Otherwise the current number is
                // remembered so that its old copy can be deleted later.
                if (dicsFPT0DE["FECENV"].ToString().Length != 0 && dicsFPT0DE["FECENV"].ToString() != "0001-01-01")
                {
                    DesmarcarBorrar();
                    Hapf00Puente.ModificarCampo("THFPT0DE", dicsFPT0DE, "FECENV", "");
                    Hapf00Puente.ModificarCampo("THFPT0DE", dicsFPT0DE, "IMGNUM", "");
                    Hapf00Declaraciones.Carpeta00.estado.numCar = "11111111111111111";//La borra, la que no hay que guardar nunca es la 11111111111111111
                }
                else
                {
                    //Borrar siempre, todas menos la 11111111111111111
                    if (Hapf00Declaraciones.Carpeta00.estado.numCar != "11111111111111111")
                    {
                        // The deletion is deferred until every table has been converted, so a
                        // conversion error leaves the old copy in place.
                        numCarBorrar = Hapf00Declaraciones.Carpeta00.estado.numCar;
                    }
                }

                //Crear directorio de imágenes asociado al patrimonio en cuestión
                if (!AsignarCarpetaImagenPatr()) return 2;

                //Adecuar las tablas a la carpeta destino
                Carpeta carpeta = new Carpeta(true);
                // Tables are walked from last to first, skipping the same seven tables that
                // ComprobarNivelesIguales ignores.
                Collection<string> tablas = Hapf00Declaraciones.Carpeta00.Tablas();
                for (int i = (tablas.Count - 1); i >= 0; i--)
                {
                    string tabla = tablas[i];
                    if (tabla != "THAPFCAB" && tabla != "THAPF0TC" && tabla != "THAPF0TD" && tabla != "THAPF0GA" && tabla != "THAPF0DA" && tabla != "THAPF0AV" && tabla != "THAPF0AA")
                    {
                        Collection<Dictionary<string, object>[]> dicTable = Hapf00Declaraciones.Carpeta00.GetTabla(tabla);

                        // TablaActual is global state; it holds the block picked by
                        // TablaCorrespondiente for the current table and stays set to the last
                        // table processed.
                        Hapf00Declaraciones.TablaActual = HAPFUtilFunciones.ToCollection<Dictionary<string, object>>(((Dictionary<string, object>[])HAPFUtilDiccionario.TablaCorrespondiente(dicTable)).ToList());

                        Collection<Dictionary<string, object>[]> temptablaOrigen = Hapf00Declaraciones.ParametrosGenerales.DefCarpeta.GetTabla(tabla);

                        Collection<Dictionary<string, object>[]> bloques3 = new Collection<Dictionary<string, object>[]>();
                        // Each table gets a single block sized to its row count, and each slot is
                        // filled in the row loop below.
                        Dictionary<string, object>[] diccionarioTablas3 = new Dictionary<string, object>[Hapf00Declaraciones.TablaActual.Count];
                        bloques3.Add(diccionarioTablas3);

                        for (int j = 0; j < Hapf00Declaraciones.TablaActual.Count; j++)
                        {
                            Dictionary<string, object> fila = Hapf00Declaraciones.TablaActual[j];
                            Dictionary<string, object> diccionarioTablas22 = new Dictionary<string, object>();
                            // Each row is stamped with the current numCar before conversion, so
                            // the stored rows carry the number they are saved under.
                            Hapf00Puente.ModificarCampo(tabla, fila, "NUMCAR", Hapf00Declaraciones.Carpeta00.estado.numCar);

                            for (int i2 = 0; i2 < fila.Count; i2++)
                            {
                                // The field definition is taken by position from the first row of
                                // the first block of the DefCarpeta table, so live rows must list
                                // their fields in the same order as the definition.
                                InforCampo campo2 = (InforCampo)temptablaOrigen[0][0].ElementAt(i2).Value;
                                bool localizado = true;
                                // ValidationText and the type code drive ResultadoConversion; a
                                // Tipo that is not numeric makes Convert.ToInt16 throw, and the
                                // whole dump returns 0.
                                object objeto = HAPFUtilFunciones.ResultadoConversion(tabla, fila.Keys.ElementAt(i2), fila.Values.ElementAt(i2), campo2.ValidationText, Convert.ToInt16(campo2.Tipo, CultureInfo.CurrentCulture), true, localizado, fila);
                                diccionarioTablas22.Add(fila.Keys.ElementAt(i2), objeto);
                            }
                            bloques3[0][j] = diccionarioTablas22;
                        }
                        // The converted block replaces the table in the new folder, not in
                        // Carpeta00.
                        carpeta.SetTabla(tabla, bloques3);
                    }
                }
                if (numCarBorrar != null)
                {
                    BorradoCarpetaTablasDatosPatrimonio(numCarBorrar, false);
                }
                // The new folder is inserted with the DefCarpeta definitions and mode "A" into the
                // store named "BdDatosRentaPatri".
                HAPFopLocator.GetInstance().DatosDAO.InsertarRegistro(carpeta, Hapf00Declaraciones.ParametrosGenerales.DefCarpeta, "A", "BdDatosRentaPatri");//Se cambia de tabla al salir
                // Set only after the insert returns without throwing; any earlier exception leaves
                // result at 0.
                result = 1;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            return result;
        }
        /// <summary>
        /// Returns true only when each listed table of Carpeta00 holds exactly one level; any other
        /// count, including zero, shows an error box and gives false. An exception is reported and
        /// also gives false.
        /// </summary>
        static private bool ComprobarNiveles()
        {
            bool result = false;
            try
            {
                if (Hapf00Declaraciones.Carpeta00.thapf0AD.Count != 1 ||
                Hapf00Declaraciones.Carpeta00.thapf0AE.Count != 1 ||
                //Agregando cuenta corriente
                Hapf00Declaraciones.Carpeta00.thapf0AG.Count != 1 ||
                Hapf00Declaraciones.Carpeta00.thapf0AL.Count != 1 ||
                Hapf00Declaraciones.Carpeta00.thapf0AP.Count != 1 ||
                Hapf00Declaraciones.Carpeta00.thapf0AS.Count != 1 ||
                Hapf00Declaraciones.Carpeta00.thapf0CI.Count != 1 ||
                Hapf00Declaraciones.Carpeta00.thapf0CM.Count != 1 ||
                Hapf00Declaraciones.Carpeta00.thapf0CO.Count != 1 ||
                Hapf00Declaraciones.Carpeta00.thapf0CP.Count != 1 ||
                Hapf00Declaraciones.Carpeta00.thapf0D2.Count != 1 ||
                Hapf00Declaraciones.Carpeta00.thapf0DD.Count != 1 ||
                Hapf00Declaraciones.Carpeta00.thapf0DE.Count != 1 ||
                Hapf00Declaraciones.Carpeta00.thapf0FA.Count != 1 ||
                Hapf00Declaraciones.Carpeta00.thapf0GD.Count != 1 ||
                Hapf00Declaraciones.Carpeta00.thapf0GP.Count != 1 ||
                Hapf00Declaraciones.Carpeta00.thapf0IR.Count != 1 ||
                Hapf00Declaraciones.Carpeta00.thapf0LQ.Count != 1 ||
                Hapf00Declaraciones.Carpeta00.thapf0MO.Count != 1 ||
                Hapf00Declaraciones.Carpeta00.thapf0MS.Count != 1 ||
                Hapf00Declaraciones.Carpeta00.thapf0RD.Count != 1 ||
                Hapf00Declaraciones.Carpeta00.thapf0TC.Count != 1 ||
                Hapf00Declaraciones.Carpeta00.thapf0TD.Count != 1 ||
                Hapf00Declaraciones.Carpeta00.thapf0TL.Count != 1 ||
                Hapf00Declaraciones.Carpeta00.thapf0TR.Count != 1 ||
                Hapf00Declaraciones.Carpeta00.thapf0VD.Count != 1 ||
                Hapf00Declaraciones.Carpeta00.thapf0VH.Count != 1 ||
                Hapf00Declaraciones.Carpeta00.thapf0PL.Count != 1 ||
                Hapf00Declaraciones.Carpeta00.thapf0P0.Count != 1 ||
                Hapf00Declaraciones.Carpeta00.thfpt0DE.Count != 1 ||
                Hapf00Declaraciones.Carpeta00.thfpt0TL.Count != 1 ||
                Hapf00Declaraciones.Carpeta00.thfptBIE.Count != 1 ||
                Hapf00Declaraciones.Carpeta00.thfptPER.Count != 1 ||
                Hapf00Declaraciones.Carpeta00.thfptVAL.Count != 1)
                {
                    // The message text is fixed, and only the caption comes from the "litError"
                    // literal.
                    MessageBox.Show("ComprobarNiveles: Hay demasiados niveles activos en alguna tabla", Hapf00Puente.ObtenerLiteral("litError"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, 0);
                }
                else
                    result = true;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
            }
            return result;
        }
        #endregion
    }
}
