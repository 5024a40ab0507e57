/*
 * Static helpers for a program that keeps its data in a Carpeta of named tables. Each table is a
 * Collection of levels, and each level is an array of records held as Dictionary<string, object>.
 * CambiarIdioma picks the message ResourceManager and sets the thread culture; ObtenerLiteral and
 * ObtenerTextoMensaje fill year and text placeholders, and TratamientoErrores turns a message code
 * into an AvisoError, moving warnings into a separate list. GenerarNivel and
 * CopiarBorrarUltimoNivel push and pop a level across the editable tables, while the record
 * helpers create, stamp, sort, filter and delete records through HAPFUtilDiccionario. Methods that
 * query through an Estado save it into a local copy, clear it for their own query and restore it
 * afterwards, so the caller's position survives the call.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Resources;
using System.Threading;
using System.IO;
using System.Text;
using System.Linq;
using System.Reflection;
using FensaFen.Negocio;

namespace FensaFen.Utilidades
{
    /// <summary>
    /// Most methods catch any exception and throw a new Exception whose message is the original
    /// message, a newline, "Class.Method@@", then each argument passed through
    /// HAPFUtilTratamientoErrores.Error and joined with "@". Callers up the stack therefore see one
    /// growing message holding the path of calls and their arguments, not the original exception
    /// type. A few methods instead rethrow unchanged or wrap in HapfUtilidadesException.
    /// </summary>
    public static class HAPFUtilFunciones
    {
        /// <summary>
        /// Comprueba si la ruta tiene delimitador final de directorios y en caso contrario se lo añade.
        /// </summary>
        /// <param name="pstrPath">Path a comprobar.</param>
        /// <returns>cadena con el promer parámetro con el delimitador final de directorios.</returns>
        public static string AddPathDelimiter(this string pstrPath)
        {
            // Path.DirectorySeparatorChar is the platform's separator: a backslash on Windows and
            // a slash on Unix-like systems. The comparison below is against this one character
            // only, so a path that ends in Path.AltDirectorySeparatorChar still gets the main
            // separator appended.
            char lchrDelim = Path.DirectorySeparatorChar;
            string lstrTmpPath = lchrDelim.ToString();

            // Starts empty, so a path that is empty or all whitespace returns "" rather than a
            // lone separator.
            string PathDelimiter = "";
            try
            {
                if (pstrPath.Trim().Length > 0)
                {

                    // Reads the character at position trimmed length minus one. With no leading
                    // whitespace this is the last non-blank character: "C:\temp" gives "t", so the
                    // result is "C:\temp\"; "C:\temp\" gives "\" and is returned as it was.
                    string lstrTmp = pstrPath.Substring(pstrPath.Trim().Length - 1);
                    // When a separator is added, the trimmed path is used, so trailing blanks are
                    // dropped; when none is added, the original string is returned unchanged.
                    if (lstrTmp != lstrTmpPath)
                        PathDelimiter = pstrPath.Trim() + lstrTmpPath;
                    else
                        PathDelimiter = pstrPath;
                }

            }
            catch (Exception ex)
            {
                // A null pstrPath fails at Trim and ends up here, wrapped with the method name and
                // the argument.
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.AddPathDelimiter@@" + HAPFUtilTratamientoErrores.Error(pstrPath));
            }

            finally { }
            return PathDelimiter;
        }

        /// <summary>
        /// Resolves a resource key to display text. ResourceManager.GetString returns null for a
        /// key it does not hold, and that null passes straight back to the caller.
        /// ObtenerTextoMensaje depends on this null to tell a missing message from a found one and
        /// to try the next key.
        /// </summary>
        public static string ObtenerLiteral(string valor, ResourceManager pRecursos)
        {
            try
            {
                // GetString without a culture argument uses Thread.CurrentThread.CurrentUICulture.
                // That is how the language chosen by CambiarIdioma reaches the text returned here.
                string lstrResultado = pRecursos.GetString(valor);

                if (lstrResultado != null)
                {
                    // Year placeholders such as "<EJER>" or "<EJER-1>" are expanded before the
                    // text leaves this method, so callers always see concrete years.
                    lstrResultado = RellenarEjercicio(lstrResultado);

                    // Type.GetType("Mono.Runtime") is non-null only under the Mono runtime. There
                    // each tab in the text is replaced by eight spaces; on other runtimes tabs are
                    // kept.
                    if (System.Type.GetType("Mono.Runtime") != null)
                        lstrResultado = lstrResultado.Replace("\t", new String(' ', 8));
                }
                return lstrResultado;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.ObtenerLiteral@@" + HAPFUtilTratamientoErrores.Error(valor) + "@" + HAPFUtilTratamientoErrores.Error(pRecursos));
            }
        }

        /// <summary>
        /// Se encarga de escoger el idioma del Sistema Operativo
        /// </summary>
        /// <param name="pstrIdioma">
        /// "E" para euskera, "C" para castellano
        /// </param>
        public static void CambiarIdioma(string pstrIdioma, ref ResourceManager pRecursos, ref bool pESEuskera)
        {
            // Sets the language for the whole thread and, for some years, replaces the
            // ResourceManager passed by reference. pESEuskera is updated by reference, so the
            // caller's flag follows the chosen language.
            try
            {
                CultureInfo ci = null;
                // Upper-casing makes "e" and "E" equivalent. Any value other than "E", including
                // "C", "" and unknown letters, falls to the Spanish branch. A null pstrIdioma
                // throws here and is wrapped below.
                switch (pstrIdioma.ToUpper())
                {
                    case "E":
                        // The second argument true lets user overrides from the machine settings
                        // apply to this culture. The date pattern and number separators set below
                        // then override those parts explicitly.
                        ci = new CultureInfo("eu-ES", true);
                        ci.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
                        pESEuskera = true;
                        break;
                    case "C":
                    case "":
                    default:
                        ci = new CultureInfo("es-ES", true);
                        ci.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                        pESEuskera = false;
                        break;
                }
                // Both languages get the same separators: comma for decimals and dot for groups in
                // numbers, currency and percentages. For example, 1234.5 formats as "1.234,5"
                // whichever language is chosen. Val and ResultadoConversion parse with the current
                // culture and rely on these separators.
                ci.NumberFormat.CurrencyDecimalSeparator = ",";
                ci.NumberFormat.CurrencyGroupSeparator = ".";
                ci.NumberFormat.NumberDecimalSeparator = ",";
                ci.NumberFormat.NumberGroupSeparator = ".";
                ci.NumberFormat.PercentDecimalSeparator = ",";
                ci.NumberFormat.PercentGroupSeparator = ".";
                ci.NumberFormat.NegativeSign = "-";
                // Only the calling thread changes. Other threads keep their own culture, so this
                // must run on the thread that later formats values or reads resources.
                Thread.CurrentThread.CurrentCulture = ci;
                Thread.CurrentThread.CurrentUICulture = ci;
                // The resource set is chosen by HAPFDeclaraciones.AnnyoActual. For 2016 and 2017 a
                // new ResourceManager replaces the caller's through the ref parameter. For any
                // other year pRecursos is left exactly as it was passed in.
                switch (HAPFDeclaraciones.AnnyoActual)
                {
                    case 2016:
                        pRecursos = new ResourceManager("FensaFen.Utilidades.Properties.2016LiteralesErrores", Assembly.GetExecutingAssembly());
                        break;
                    case 2017:
                        pRecursos = new ResourceManager("FensaFen.Utilidades.Properties.2017LiteralesErrores", Assembly.GetExecutingAssembly());
                        break;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.CambiarIdioma@@" + HAPFUtilTratamientoErrores.Error(pstrIdioma));
            }
        }

        /// <summary>
        /// Rellena la descripcion del mensaje de error.
        /// </summary>
        public static void TratamientoErrores(AvisoError pError, Collection<AvisoError> pAvisos, ResourceManager pRecursos)
        {
            // Passes a one-element array holding "", so the first "<TEXTO>" placeholder in the
            // message, if any, is replaced by an empty string and any further placeholders stay in
            // the text.
            try
            {
                string[] texto = new string[1] { "" };
                TratamientoErrores(pError, texto, pAvisos, pRecursos);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.TratamientoErrores@@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos) + "@" + HAPFUtilTratamientoErrores.Error(pRecursos));
            }
            finally { }
        }

        /// <summary>
        /// Rellena la descripcion del mensaje de error con mensajes detallados.
        /// </summary>
        public static void TratamientoErrores(AvisoError pError, string[] pTextos, Collection<AvisoError> pAvisos, ResourceManager pRecursos)
        {
            // Fills pError from its Codigo: the description comes from the resources with pTextos
            // inserted. Warnings are then moved out of pError into pAvisos.
            try
            {
                string tipo = "";
                // ObtenerTextoMensaje sets tipo through its ref parameter to one of the
                // five-letter type words, or to "ERROR" when the code has no message.
                pError.Descripcion = ObtenerTextoMensaje(pError.Codigo, pTextos, pRecursos, ref tipo);
                // Only the first letter is kept: "AVISO" becomes "A", "ERROR" becomes "E", "INFOR"
                // becomes "I".
                pError.Tipo = tipo.Substring(0, 1);
                // A warning is not left as the current error. A separate AvisoError receives
                // pError's data through CopiarA, is added to pAvisos, and pError is cleared
                // through Borrar. Messages of every other type stay in pError for the caller to
                // handle.
                if (tipo == "AVISO")
                {
                    AvisoError dtaviso = new AvisoError();
                    pError.CopiarA(dtaviso);
                    pAvisos.Add(dtaviso);
                    pError.Borrar();
                }

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.TratamientoErrores@@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(ToCollection(pTextos)) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos));
            }
            finally { }
        }

        /// <summary>
        /// Expands every year placeholder using HAPFDeclaraciones.AnnyoActual. "&lt;EJER&gt;"
        /// becomes the current year, "&lt;EJER+n&gt;" the year plus n and "&lt;EJER-n&gt;" the year
        /// minus n. With AnnyoActual 2017, "Renta &lt;EJER-1&gt;" becomes "Renta 2016". Text
        /// without placeholders is returned unchanged.
        /// </summary>
        public static string RellenarEjercicio(string texto)
        {
            try
            {
                Int32 num = 0;
                Int32 pos1 = 0;
                Int32 pos2 = 0;
                // pos1 is the start of the placeholder. pos2 is the first '>' at or after it;
                // Math.Max keeps the search start at 0 when pos1 is -1, so IndexOf gets a valid
                // index even when no placeholder remains.
                pos1 = texto.IndexOf("<EJER");
                pos2 = texto.IndexOf(">", Math.Max(pos1, 0));
                while (pos1 >= 0)
                {
                    num = HAPFDeclaraciones.AnnyoActual;
                    // pos2 equal to pos1 + 5 means the bare "<EJER>" form, which keeps num as the
                    // current year. Otherwise the sixth character picks the sign; any character
                    // other than '+' or '-' also leaves num as the current year, while the whole
                    // tag up to '>' is still replaced.
                    if (pos2 != pos1 + 5)
                    {
                        switch (texto.Substring(pos1 + 5, 1))
                        {
                            case "+":
                                // The offset is the text between the sign and '>' and is parsed
                                // with Int32.Parse. For "<EJER+2>", pos1 + 6 points at "2" and the
                                // length is 1, so with 2017 num becomes 2019. Non-numeric text
                                // throws FormatException, which the catch below wraps.
                                num = HAPFDeclaraciones.AnnyoActual + Int32.Parse(texto.Substring(pos1 + 6, pos2 - (pos1 + 6)));
                                break;
                            case "-":
                                num = HAPFDeclaraciones.AnnyoActual - Int32.Parse(texto.Substring(pos1 + 6, pos2 - (pos1 + 6)));
                                break;
                        }
                    }
                    // The tag from pos1 through pos2 is replaced by the number, and the search
                    // restarts from the beginning. The inserted digits never contain "<EJER", so
                    // each pass removes one placeholder and the loop ends once all are gone.
                    texto = texto.Substring(0, pos1) + num.ToString() + texto.Substring(pos2 + 1);
                    pos1 = texto.IndexOf("<EJER");
                    pos2 = texto.IndexOf(">", Math.Max(pos1, 0));
                }
                return texto;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.RellenarEjercicio@@" + HAPFUtilTratamientoErrores.Error(texto));
            }
        }

        /// <summary>
        /// Builds the resource key from the code padded to four digits (42 gives "msg_0042"), finds
        /// the message and its type, and inserts the caller's texts into the message. tipo is
        /// returned through its ref parameter and starts as "" for each call.
        /// </summary>
        public static string ObtenerTextoMensaje(Int32 codigo, string[] textos, ResourceManager pRecursos, ref string tipo)
        {
            try
            {
                Int32 i = 0;
                string codigomsg = "";
                string textomsg = null;
                tipo = "";
                string[] tipomsg;
                // The order of these six words matters. In both branches below, i ends as the
                // 1-based position of the found type in this array, and tipo is read as tipomsg[i
                // - 1].
                tipomsg = new string[6] { "INFOR", "AVISO", "ERROR", "SELEC", "TEXTO", "EXTRA" };
                // Before 2011 the type is part of the key. Keys are tried in array order
                // ("msg_0042_INFOR", then "msg_0042_AVISO", and so on) until ObtenerLiteral
                // returns non-null. If "msg_0042_AVISO" exists, the loop stops with i = 2, so
                // tipomsg[1] = "AVISO".
                if (HAPFDeclaraciones.AnnyoActual < 2011)
                {
                    while (textomsg == null && i < 6)
                    {
                        codigomsg = "msg_" + codigo.ToString("0000") + "_" + tipomsg[i];
                        textomsg = ObtenerLiteral(codigomsg, pRecursos);
                        i += 1;
                    }
                }
                else
                {
                    // From 2011 on there is one key per code. The stored text starts with the
                    // five-letter type, then one separator character, then the message. For a text
                    // starting "AVISO" the prefix gives i = 2, and the message proper is
                    // everything from index 6.
                    codigomsg = "msg_" + codigo.ToString("0000");
                    textomsg = ObtenerLiteral(codigomsg, pRecursos);
                    string pretipo = "";
                    if (textomsg != null)
                    {
                        pretipo = textomsg.Substring(0, 5);
                        textomsg = textomsg.Substring(6);
                        switch (pretipo)
                        {
                            case "INFOR":
                                i = 1;
                                break;
                            case "AVISO":
                                i = 2;
                                break;
                            case "ERROR":
                                i = 3;
                                break;
                            case "SELEC":
                                i = 4;
                                break;
                            case "TEXTO":
                                i = 5;
                                break;
                            case "EXTRA":
                                i = 6;
                                break;
                        }

                    }
                }
                // A code with no resource is reported as type "ERROR" with a Spanish text that
                // names the unpadded code, so callers always get a non-null message.
                if (textomsg == null)
                {
                    tipo = "ERROR";
                    textomsg = "El mensaje " + codigo + " no existe en el fichero de recursos.";
                }
                else
                {
                    tipo = tipomsg[i - 1];
                }

                // Each element of textos replaces the next remaining "<TEXTO>" in turn; 7 is that
                // tag's length. "Falta <TEXTO> en <TEXTO>" with {"A", "B"} becomes "Falta A en B".
                // Surplus texts are skipped once no tag remains, and surplus tags stay in the
                // text.
                if (textos.Length != 0)
                {
                    foreach (string texto in textos)
                    {
                        Int32 j = textomsg.IndexOf("<TEXTO>");
                        if (j < 0)
                            continue;
                        textomsg = textomsg.Substring(0, j) + texto + textomsg.Substring(j + 7);
                    }
                }
                return textomsg;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.ObtenerTextoMensaje@@" + HAPFUtilTratamientoErrores.Error(codigo) + "@" + HAPFUtilTratamientoErrores.Error(ToCollection(textos)) + "@" + HAPFUtilTratamientoErrores.Error(pRecursos) + "@" + HAPFUtilTratamientoErrores.Error(tipo));

            }
        }

        /// <summary>
        /// Pushes a new working level onto every editable table of the carpeta when pGenerarNivel
        /// is true, and does nothing otherwise.
        /// </summary>
        public static void GenerarNivel(bool pGenerarNivel, Carpeta pCarpeta)
        {
            try
            {
                if (pGenerarNivel)
                {
                    // The level index of thapf0CP is the reference for all tables. Growing every
                    // table to origen + 1 first is what makes colTablas[destino] exist before
                    // CopiarNivelTablas assigns it. For example, with one level (origen 0), each
                    // table gets level 1 as a copy of level 0, and later edits work on level 1.
                    Int32 origen = HAPFUtilDiccionario.ObtenerUltimoNivel(pCarpeta.thapf0CP);
                    Int32 destino = origen + 1;
                    ModificarNivelTablas(pCarpeta, destino);
                    CopiarNivelTablas(pCarpeta, origen, destino);
                }
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.GenerarNivel@@" + HAPFUtilTratamientoErrores.Error(pGenerarNivel) + "@" + HAPFUtilTratamientoErrores.Error(pCarpeta));
            }
            finally { }
        }

        /// <summary>
        /// Retorna el numero de contribuyentes
        /// </summary>
        public static Int16 NumeroContribuyentes(Collection<Contribuyente> pListaContribuyentes)
        {
            // Counts only list entries with a non-empty LiteralC. GenerarListaContribuyentes gives
            // people beyond the labelled ones an empty LiteralC, so they are left out of this
            // count. A null list gives 0.
            try
            {
                Int16 nContrib = 0;

                if (pListaContribuyentes != null)
                    foreach (Contribuyente oitem in pListaContribuyentes)
                        if (oitem.LiteralC != "") nContrib += 1;
                return nContrib;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.NumeroContribuyentes@@" + HAPFUtilTratamientoErrores.Error(pListaContribuyentes));
            }
        }

        /// <summary>
        /// Resizes every table except the five fixed ones so that it holds exactly nivel + 1
        /// levels. Missing levels are added as empty record arrays, and levels above nivel are
        /// removed. A table with 3 levels and nivel 1 drops index 2; a table with 2 levels and
        /// nivel 3 gains two empty levels.
        /// </summary>
        public static void ModificarNivelTablas(Carpeta pCarpeta, Int32 nivel)
        {
            try
            {
                foreach (string tabla in pCarpeta.Tablas())
                {
                    // These five tables are skipped here and in CopiarNivelTablas, so pushing or
                    // popping a level never touches them.
                    if (tabla != "THAPFCAB" && tabla != "THAPF0AA" && tabla != "THAPF0GA" && tabla != "THAPF0DA" && tabla != "THAPF0AV")
                    {
                        Collection<Dictionary<string, object>[]> colTablas = pCarpeta.GetTabla(tabla);
                        if (nivel == colTablas.Count - 1)
                            continue;
                        if (nivel > colTablas.Count - 1)
                        {
                            while (colTablas.Count - 1 < nivel)
                            {
                                Dictionary<string, object>[] newtabla = new Dictionary<string, object>[0];
                                colTablas.Add(newtabla);
                            }
                        }
                        else if (nivel < colTablas.Count - 1)
                        {
                            // RemoveAt(nivel + 1) always drops the level just above nivel. Higher
                            // levels shift down into that slot, so repeating it removes the top
                            // levels until Count is nivel + 1.
                            while (colTablas.Count - 1 > nivel)
                                colTablas.RemoveAt(nivel + 1);
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.ModificarNivelTablas@@" + HAPFUtilTratamientoErrores.Error(nivel) + "@" + HAPFUtilTratamientoErrores.Error(nivel));
            }
        }

        /// <summary>
        /// Cuando decidimos guardar los cambios del nivel actual:
        /// 1. copiamos el nivel actual en el nivel del ultimo
        /// 2. borramos el nivel actual
        /// </summary>
        public static void CopiarBorrarUltimoNivel(Carpeta pCarpeta, bool pGuardarCambios)
        {
            try
            {
                // Pops the top level. origen is the top index and destino the one below it. With
                // pGuardarCambios the top level overwrites destino before it is discarded, keeping
                // the edits. Without it, destino keeps its earlier records and the edits made on
                // the top level are lost.
                Int32 origen = HAPFUtilDiccionario.ObtenerUltimoNivel(pCarpeta.thapf0CP);
                Int32 destino = origen - 1;
                if (pGuardarCambios)
                    CopiarNivelTablas(pCarpeta, origen, destino);
                // Trimming to destino happens in both cases and must follow the copy, since the
                // copy reads level origen, which this call removes.
                ModificarNivelTablas(pCarpeta, destino);
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.CopiarBorrarUltimoNivel@@" + HAPFUtilTratamientoErrores.Error(pCarpeta) + "@" + HAPFUtilTratamientoErrores.Error(pGuardarCambios));
            }
            finally { }
        }

        /// <summary>
        /// Copia un nivel de una tabla sobre otro nivel de la misma tabla
        /// </summary>
        /// <param name="origen"></param>
        /// <param name="destino"></param>
        public static void CopiarNivelTablas(Carpeta pCarpeta, Int32 origen, Int32 destino)
        {
            // For each editable table, builds a new array of new dictionaries from the records at
            // level origen and puts it into level destino, replacing whatever that level held.
            // Both indices must already exist in every such table. Later changes to a destination
            // record do not change the source record. Field values are assigned as they are; they
            // are not cloned.
            try
            {
                foreach (string tabla in pCarpeta.Tablas())
                {
                    if (tabla != "THAPFCAB" && tabla != "THAPF0AA" && tabla != "THAPF0GA" && tabla != "THAPF0DA" && tabla != "THAPF0AV")
                    {
                        Collection<Dictionary<string, object>[]> colTablas = pCarpeta.GetTabla(tabla);
                        Dictionary<string, object>[] arrRegOrigen = new Dictionary<string, object>[colTablas[origen].Length];

                        for (Int32 registro = 0; registro < colTablas[origen].Length; registro++)
                        {
                            Dictionary<string, object> campos = new Dictionary<string, object>();
                            for (Int32 j = 0; j < colTablas[origen][registro].Count; j++)
                            {
                                // Fields are added in the source dictionary's enumeration order.
                                // OrdenarTabla and VerificarRegistros read fields by position with
                                // ElementAt, so they depend on the order in which fields come out.
                                campos.Add(colTablas[origen][registro].ElementAt(j).Key, colTablas[origen][registro].ElementAt(j).Value);
                            }
                            arrRegOrigen[registro] = campos;
                        }
                        colTablas[destino] = arrRegOrigen; 
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPF00UtilFunciones.CopiarNivelTablas@@" + HAPFUtilTratamientoErrores.Error(pCarpeta) + "@" + HAPFUtilTratamientoErrores.Error(origen) + "@" + HAPFUtilTratamientoErrores.Error(destino));

            }
        }

        public static void CrearRegistros(Generales pParametrosgenerales, Collection<Dictionary<string, object>[]> pTabla, Estado pEstado, Int32 pNumRegistros, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            try
            {
                // Appends records until pTablaActual holds pNumRegistros. Records already present
                // are left alone, and nothing happens when the list is already that long. With 2
                // records and pNumRegistros 4, i runs 3 and 4 and adds records at indices 2 and 3.
                for (Int32 i = pTablaActual.Count + 1; i <= pNumRegistros; i++)
                {
                    Dictionary<string, object> regActual = new Dictionary<string, object>();
                    pTablaActual.Add(regActual);
                    // Level 0 of the table's definition in DefCarpeta supplies the field list. The
                    // new record gets every defined field with its empty default before the key
                    // values are stamped on it.
                    CrearCamposRegistro(regActual, pParametrosgenerales.DefCarpeta.GetTabla(pEstado.nomTabla)[0]);
                    // pTablaActual[i - 1] is the record added in this iteration, so each new
                    // record receives the Estado's key values.
                    GuardarEstado(pParametrosgenerales, pEstado, pTablaActual[i - 1]);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.CrearRegistros@@" + HAPFUtilTratamientoErrores.Error(pTabla) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pNumRegistros) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual));
            }
            finally { }
        }

        public static void GuardarEstado(Generales pParametrosGenerales, Estado pEstado, Dictionary<string, object> pRegistro)
        {
            try
            {
                // Writes the Estado's key values into the record through ModificarCampo, so each
                // value is formatted for its field. NUMCAR is always written. Every other key is
                // written only when non-zero, so a zero leaves that field as it was. With numPer1
                // = 2 and numSec = 0, NUMPER becomes "2" and NUMSEC is untouched.
                ModificarCampo(pParametrosGenerales, pEstado.nomTabla, pRegistro, "NUMCAR", pEstado.numCar);
                string campoValor;
                if (pEstado.numPer1 != 0)
                {
                    campoValor = pEstado.numPer1.ToString();
                    ModificarCampo(pParametrosGenerales, pEstado.nomTabla, pRegistro, "NUMPER", campoValor);
                }
                if (pEstado.numSec != 0)
                {
                    campoValor = pEstado.numSec.ToString();
                    ModificarCampo(pParametrosGenerales, pEstado.nomTabla, pRegistro, "NUMSEC", campoValor);
                }
                if (pEstado.numEle != 0)
                {
                    campoValor = pEstado.numEle.ToString();
                    ModificarCampo(pParametrosGenerales, pEstado.nomTabla, pRegistro, "NUMELE", campoValor);
                }
                if (pEstado.tipo != 0)
                {
                    campoValor = pEstado.tipo.ToString();
                    ModificarCampo(pParametrosGenerales, pEstado.nomTabla, pRegistro, "TIPO", campoValor);
                }
                if (pEstado.numAct != 0)
                {
                    campoValor = pEstado.numAct.ToString();
                    ModificarCampo(pParametrosGenerales, pEstado.nomTabla, pRegistro, "NUMACT", campoValor);
                }
                if (pEstado.numDec != 0)
                {
                    campoValor = pEstado.numDec.ToString();
                    ModificarCampo(pParametrosGenerales, pEstado.nomTabla, pRegistro, "NUMDEC", campoValor);
                }
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.GuardarEstado@@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pRegistro));
            }
            finally { }
        }


        /// <summary>
        /// Orders the records of a table by the numeric values of their fields at positions 1 to 4,
        /// smallest first, comparing the next position only on a tie, and writes the result into
        /// the table's last level. THAPF0CP is never reordered.
        /// </summary>
        public static void OrdenarTabla(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla, Estado pEstado)
        {
            try
            {
                Collection<Dictionary<string, object>> newTabla = new Collection<Dictionary<string, object>>();
                Int32 j = 0;
                Int16[] valor = new Int16[6];

                if (pEstado.nomTabla == "THAPF0CP")
                    return;

                Dictionary<string, object>[] regsTabla = new Dictionary<string, object>[0];
                regsTabla = HAPFUtilDiccionario.TablaCorrespondiente(pTabla);
                // longReg is the upper bound, that is count minus 1, so the outer loop runs once
                // per record and takes out one record per pass. For an empty array longReg is -1:
                // no pass runs and an empty array is written back.
                Int16 longReg = (Int16)regsTabla.GetUpperBound(0);
                Int16 ind = 2;
                // j is the number of fields in the table's definition, capped at 5, so only
                // definition positions 2, 3 and 4 are examined below.
                j = pParametrosGenerales.DefCarpeta.GetTabla(pEstado.nomTabla)[0][0].Count;
                if (j > 5) j = 5;
                Dictionary<string, object>[] campos = new Dictionary<string, object>[0];
                campos = pParametrosGenerales.DefCarpeta.GetTabla(pEstado.nomTabla)[0];
                // ind starts at 2 and grows by one for each of those positions whose field is
                // NUMACT, TIPOGP, TIPO, NUMELE or NUMSEC. If positions 2 and 3 are NUMSEC and
                // NUMELE, ind becomes 4, and a new minimum copies valor[1] to valor[3] from the
                // record.
                for (Int16 iCampo = 2; iCampo < j; iCampo++)
                {
                    string campoActual = ((InforCampo)campos[0].ElementAt(iCampo).Value).Nombre;
                    if (campoActual == "NUMACT" || campoActual == "TIPOGP" || campoActual == "TIPO" || campoActual == "NUMELE" || campoActual == "NUMSEC")
                        ind += 1;
                }
                Int16 indAct = - 1;
                for (Int16 i = 0; i <= longReg; i++)
                {
                    // Every pass resets the running minimum to 999 in slots 1 to 5; slot 0 is
                    // never used. A record whose position 1 value is below 999 therefore becomes
                    // the first candidate in each pass. Slots from ind upward stay at 999 for the
                    // whole pass, because the copy loops stop at ind - 1.
                    for (Int16 iValor = 1; iValor <= 5; iValor++)
                    {
                        valor[iValor] = 999;
                    }
                    for (Int16 iReg = 0; iReg <= regsTabla.GetUpperBound(0); iReg++)
                    {
                        // Position 1 is compared first. Only on equality does position 2 decide,
                        // then position 3, then position 4. Whenever a record is strictly smaller
                        // at the deciding position, its values become the new minimum and indAct
                        // records its index.
                        if (Convert.ToInt16(regsTabla[iReg].ElementAt(1).Value) < valor[1])
                        {
                            for (Int16 v = 1; v <= ind - 1; v++)
                            {
                                valor[v] = Convert.ToInt16(regsTabla[iReg].ElementAt(v).Value);
                            }
                            indAct = iReg;
                        }
                        else if (Convert.ToInt16(regsTabla[iReg].ElementAt(1).Value) == valor[1])
                        {
                            if (Convert.ToInt16(regsTabla[iReg].ElementAt(2).Value) < valor[2])
                            {
                                for (Int16 v = 1; v <= ind - 1; v++)
                                {
                                    valor[v] = Convert.ToInt16(regsTabla[iReg].ElementAt(v).Value);
                                }
                                indAct = iReg;
                            }
                            else if (Convert.ToInt16(regsTabla[iReg].ElementAt(2).Value) == valor[2])
                            {
                                if (Convert.ToInt16(regsTabla[iReg].ElementAt(3).Value) < valor[3])
                                {
                                    for (Int16 v = 1; v <= ind - 1; v++)
                                    {
                                        valor[v] = Convert.ToInt16(regsTabla[iReg].ElementAt(v).Value);
                                    }
                                    indAct = iReg;
                                }
                                else if (Convert.ToInt16(regsTabla[iReg].ElementAt(3).Value) == valor[3])
                                {
                                    if (Convert.ToInt16(regsTabla[iReg].ElementAt(4).Value) < valor[4])
                                    {
                                        for (Int16 v = 1; v <= ind - 1; v++)
                                        {
                                            valor[v] = Convert.ToInt16(regsTabla[iReg].ElementAt(v).Value);
                                        }
                                        indAct = iReg;
                                    }
                                }
                            }
                        }
                    }
                    // The record found in this pass is appended next. With position 1 values 3, 1
                    // and 2, the passes append the records valued 1, 2 and 3 in that order.
                    newTabla.Add(regsTabla[indAct]);

                    // regAux is one element shorter and receives every record except indAct, so
                    // the next pass searches only the records not yet placed.
                    Dictionary<string, object>[] regAux = new Dictionary<string, object>[regsTabla.GetUpperBound(0)];
                    Int16 indRegAux = 0;
                    // The bound GetUpperBound(0) + 1 - 1 is the upper bound itself, so every index
                    // of the current array is visited.
                    for (Int32 reg = 0; reg <= regsTabla.GetUpperBound(0) + 1 - 1; reg++)
                    {
                        if (reg != indAct)
                        {
                            regAux[indRegAux] = regsTabla[reg];
                            indRegAux += 1;
                        }
                    }
                    regsTabla = regAux;
                }
                // The sorted array replaces the level that ObtenerUltimoNivel returns for this
                // table.
                j = HAPFUtilDiccionario.ObtenerUltimoNivel(pTabla);
                pTabla[j] = newTabla.ToArray();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.OrdenarTabla@@" + HAPFUtilTratamientoErrores.Error(pTabla) + "@" + HAPFUtilTratamientoErrores.Error(pEstado));

            }
            finally { }
        }

        public static void ModificarCampo(Generales pParametrosGenerales, string pTabla, Dictionary<string, object> pRegistro, string pCampo, string pValor)
        {
            try
            {
                // The dictionary indexer adds pCampo when the record lacks it and overwrites it
                // otherwise. The value goes through HAPFUtilDiccionario.FormatearValorCampo first,
                // so what is stored is the formatted value, not the raw pValor.
                pRegistro[pCampo] = HAPFUtilDiccionario.FormatearValorCampo(pParametrosGenerales, pTabla, pCampo, pValor);
            }
            catch (Exception)
            {
                // Exceptions pass through unchanged here, without the wrapping most other methods
                // add.
                throw;
            }
            finally { }
        }

        public static Int16 CalculaEdad(string pFechaNacimiento, string pFechaReferencia)
        {
            // Returns the number of whole years from the birth date to the reference date, or -10
            // when either date cannot be parsed. A four-character value is treated as a year and
            // becomes 1 January of that year, so "1980" is read as "01-01-1980".
            Int16 calculaEdad = 0;
            try
            {
                if (pFechaNacimiento.Length == 4)
                    pFechaNacimiento = "01-01-" + pFechaNacimiento;
                if (pFechaReferencia.Length == 4)
                    pFechaReferencia = "01-01-" + pFechaReferencia;
                DateTime Fecha1;
                if (HAPFUtilFunciones.IsDate(pFechaNacimiento))
                {
                    Fecha1 = Convert.ToDateTime(pFechaNacimiento, CultureInfo.GetCultureInfo("es-ES"));
                    if (Fecha1.Day == 0 || Fecha1.Year == 0 || Fecha1.Month == 0)
                    {
                        calculaEdad = -10;
                        return -10;
                    }
                }
                else
                {
                    calculaEdad = -10;
                    return -10;
                }
                DateTime Fecha2;
                if (HAPFUtilFunciones.IsDate(pFechaReferencia))
                {
                    Fecha2 = Convert.ToDateTime(pFechaReferencia, CultureInfo.GetCultureInfo("es-ES"));
                    if (Fecha2.Day == 0 || Fecha2.Year == 0 || Fecha2.Month == 0)
                    {
                        calculaEdad = -10;
                        return -10;
                    }
                }
                else
                {
                    calculaEdad = -10;
                    return -10;
                }
                // Both dates are read with the es-ES culture, so day comes before month.
                // "05/03/2000" is 5 March, whatever the thread culture is.
                Fecha1 = Convert.ToDateTime(pFechaNacimiento, CultureInfo.GetCultureInfo("es-ES"));
                Fecha2 = Convert.ToDateTime(pFechaReferencia, CultureInfo.GetCultureInfo("es-ES"));
                Int32 PDays = Fecha1.Day;
                Int32 CDays = Fecha2.Day;
                Int32 PMonths;
                // When the reference day is earlier than the birth day, the birth month counts one
                // later; when the reference month is then earlier than that month, the birth year
                // counts one later. Birth 20/08/1980 with reference 15/06/2017 gives months 9,
                // year 1981, age 36. Birth 1980 (1 January) with reference 15/06/2017 gives age
                // 37.
                if (CDays < PDays)
                {
                    PMonths = (Int32)Fecha1.Month + 1;
                }
                else
                {
                    PMonths = (Int32)Fecha1.Month;
                }
                Int32 PYears;
                Int32 CMonths = Fecha2.Month;
                if (CMonths < PMonths)
                {
                    PYears = (Int32)Fecha1.Year + 1;
                }
                else
                {
                    PYears = (Int32)Fecha1.Year;
                }
                Int32 CYears = Fecha2.Year;
                calculaEdad = Convert.ToInt16(CYears - PYears);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.CalculaEdad@@" + HAPFUtilTratamientoErrores.Error(pFechaNacimiento) + "@" + HAPFUtilTratamientoErrores.Error(pFechaReferencia));
            }
            finally { }
            return calculaEdad;
        }

        public static void CrearCamposRegistro(Dictionary<string, object> pRegistro, Dictionary<string, object>[] pCamposRegistro)
        {
            try
            {
                // Adds one entry per field in the first element of the definition array, keyed by
                // the field name. Types 2, 3 and 5 start as the integer 0, type 130 starts as "",
                // and any other type throws. Dictionary.Add also throws on a name already present,
                // so this only works on records that do not yet hold these fields.
                for (Int16 iCampos = 0; iCampos < pCamposRegistro[0].Count; iCampos++)
                {
                    InforCampo campoRegistro = (InforCampo)pCamposRegistro[0].ElementAt(iCampos).Value;
                    switch (Convert.ToInt16(campoRegistro.Tipo))
                    {
                        case 2:
                        case 3:
                        case 5:
                            pRegistro.Add(campoRegistro.Nombre, 0);
                            break;
                        case 130:
                            pRegistro.Add(campoRegistro.Nombre, "");
                            break;
                        default:
                            throw new Exception("El tipo " + campoRegistro.Tipo + " no está contemplado.");
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.CrearCamposRegistro@@" + HAPFUtilTratamientoErrores.Error(pRegistro) + "@" + HAPFUtilTratamientoErrores.Error(pCamposRegistro));
            }
            finally { }
        }

        public static bool IsDate(string strDate)
        {
            try
            {
                DateTime dt;
                // Parsing uses es-ES whatever the thread culture is, so "13/02/2017" is a date and
                // "02/13/2017" is not. A failed TryParse leaves dt at DateTime.MinValue, which the
                // next test turns into false. Text that parses exactly to MinValue or MaxValue is
                // also reported as not a date.
                DateTime.TryParse(strDate, CultureInfo.GetCultureInfo("es-ES"), DateTimeStyles.None, out dt);
                if (dt != DateTime.MinValue && dt != DateTime.MaxValue)
                    return true;
                return false;
            }
            catch
            {
                return false;
            }
        }

        public static string AjustarD(this string cadena, Int16 longitud, string caracter)
        {
            try
            {
                // Right-aligns the trimmed text in exactly longitud characters. caracter is
                // prepended longitud times, and the last longitud characters are kept. With a
                // one-character caracter the string is always long enough to cut. "123" with 7 and
                // "0" gives "0000123". "123456789" with 7 gives "3456789", losing characters on
                // the left.
                string pret = "";
                pret = cadena.Trim();
                for (Int16 ind = 0; ind < longitud; ind++)
                    pret = caracter + pret;
                pret = pret.Substring(pret.Length - longitud);
                return pret;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.AjustarD@@" + HAPFUtilTratamientoErrores.Error(cadena) + "@" + HAPFUtilTratamientoErrores.Error(longitud) + "@" + HAPFUtilTratamientoErrores.Error(caracter));
            }
        }

        public static string AjustarI(string cadena, Int16 longitud, string caracter)
        {
            try
            {
                // Left-aligns the trimmed text in exactly longitud characters by appending
                // caracter longitud times and keeping the first longitud characters. "AB" with 4
                // and "*" gives "AB**". Longer input loses its characters on the right.
                string pret = "";
                pret = cadena.Trim();
                for (Int16 ind = 0; ind < longitud; ind++)
                    pret = pret + caracter;
                pret = pret.Substring(0, longitud);
                return pret;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.AjustarI@@" + HAPFUtilTratamientoErrores.Error(cadena) + "@" + HAPFUtilTratamientoErrores.Error(longitud) + "@" + HAPFUtilTratamientoErrores.Error(caracter));
            }
        }

        public static Int16 ESIndividual(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0CP, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            // Returns 1 when the first THAPF0CP record has TIPDEC "C", 2 when it has "I", and 0
            // for any other value or when the record count comes back as 0. The caller's Estado is
            // copied before the try and restored in the finally, so it is unchanged even when this
            // method throws.
            Int16 esIndiv = 0;
            Estado eEstado = new Estado();
            pEstado.CopiarEstado(eEstado);
            Dictionary<string, object>[] arrRegs = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0CP);
            try
            {
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0CP";
                // The record array was read before the Estado was cleared. The count query here
                // runs with a cleared Estado naming only THAPF0CP. The nested if/else below
                // belongs to this if, so arrRegs[0] is read only when the count is non-zero.
                if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0CP, pEstado, ref pTablaActual) != 0)

                    if (Convert.ToString(arrRegs[0]["TIPDEC"]) == "C")
                        esIndiv = 1;
                    else if (Convert.ToString(arrRegs[0]["TIPDEC"]) == "I")
                        esIndiv = 2;
                    else
                        esIndiv = 0;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.EsIndividual@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0CP) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual));
            }
            finally
            {
                eEstado.CopiarEstado(pEstado);
            }
            return esIndiv;

        }

        public static void DividirDni(string pDni, ref string pLetra, ref string pCodDni, ref string pDigCtr)
        {
            try
            {
                // A leading digit means the value has no letter: the number is every character but
                // the last of the trimmed length, and the control character is the last.
                // "12345678Z" gives "", "12345678", "Z". Any other first character is the letter:
                // "X1234567L" gives "X", "1234567", "L". An empty string throws at Substring and
                // is wrapped below.
                switch (pDni.Substring(0, 1))
                {
                    case "0":
                    case "1":
                    case "2":
                    case "3":
                    case "4":
                    case "5":
                    case "6":
                    case "7":
                    case "8":
                    case "9":
                        pLetra = "";
                        pCodDni = pDni.Substring(0, pDni.Trim().Length - 1);
                        pDigCtr = pDni.Substring(pDni.Trim().Length - 1, 1);
                        break;
                    default:
                        pLetra = pDni.Substring(0, 1);
                        pCodDni = pDni.Substring(1, pDni.Trim().Length - 2);
                        pDigCtr = pDni.Substring(pDni.Trim().Length - 1, 1);
                        break;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.DividirDni@@" + HAPFUtilTratamientoErrores.Error(pDni) + "@" + HAPFUtilTratamientoErrores.Error(pLetra) + "@" + HAPFUtilTratamientoErrores.Error(pCodDni) + "@" + HAPFUtilTratamientoErrores.Error(pDigCtr));

            }
            finally { }
        }

        public static void InicializarDiccionarios(Carpeta pCarpeta, Boolean pForzarInicializacion)
        {
            try
            {
                // Gives a table a single empty level when the carpeta has no collection for it.
                // With pForzarInicializacion every such table is reset to that state, discarding
                // its records, except THAPF0P0, which is only created when missing. The seven
                // tables listed below are never touched.
                foreach (string nomTabla in pCarpeta.Tablas())
                {
                    if (nomTabla == "THAPF0AA" || nomTabla == "THAPF0AV" || nomTabla == "THAPF0DA" || nomTabla == "THAPF0GA" || nomTabla == "THAPFCAB" || nomTabla == "THAPFCAR" || nomTabla == "THAPF0PL")
                        continue;

                    Collection<Dictionary<string, object>[]> pTabla = new Collection<Dictionary<string, object>[]>();
                    pTabla = pCarpeta.GetTabla(nomTabla);
                    if (pTabla == null || (pForzarInicializacion && nomTabla != "THAPF0P0"))
                    {
                        pTabla = new Collection<Dictionary<string, object>[]>();
                        Dictionary<string, object>[] regTabla = new Dictionary<string, object>[0];
                        pTabla.Add(regTabla);
                        pCarpeta.SetTabla(nomTabla, pTabla);
                    }
                }
            }
            
            catch(Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.InicializarDiccionarios@@" + HAPFUtilTratamientoErrores.Error(pCarpeta));
            }
            finally { }
        }

        public static Collection<Contribuyente> GenerarListaContribuyentes(Carpeta eCarpeta, Boolean eESEuskera, ResourceManager eRecursos)
         {
             // Builds the list shown to the user. Person 1 comes first with label cboCon_t1,
             // person 2 next with cboCon_t2, then people from NUMPER 3 upwards. Each label is read
             // once in Spanish and once in Basque by switching the thread language, and the
             // language in effect on entry is restored at the end.
             Collection<Contribuyente> eListaContribuyentes = new Collection<Contribuyente>();
             try
            {
                // The entry language is kept in a local copy because the ref calls below overwrite
                // eESEuskera every time the language switches.
                bool esEuskera = eESEuskera;
                Dictionary<string, object>[] regCabecera = HAPFUtilDiccionario.TablaCorrespondiente(eCarpeta.thapf0FA);
                short nPer = 1;
                foreach (Dictionary<string, object> campoReg in regCabecera)
                {
                    Contribuyente contribuyente = new Contribuyente();
                    // Only the first record with this NUMPER is used (break). If there is no
                    // person 1, the list simply starts with person 2.
                    if (Convert.ToInt16(campoReg["NUMPER"]) == nPer)
                    {
                        HAPFUtilFunciones.CambiarIdioma("C", ref eRecursos, ref eESEuskera);
                        contribuyente.LiteralC = HAPFUtilFunciones.ObtenerLiteral("cboCon_t1", eRecursos);
                        HAPFUtilFunciones.CambiarIdioma("E", ref eRecursos, ref eESEuskera);
                        contribuyente.LiteralE = HAPFUtilFunciones.ObtenerLiteral("cboCon_t1", eRecursos);
                        RellenarDatosListaContribuyentes(ref contribuyente, campoReg);
                        eListaContribuyentes.Add(contribuyente);
                        break;
                    }
                }
                nPer = 2;
                foreach (Dictionary<string, object> campoReg in regCabecera)
                {
                    Contribuyente contribuyente = new Contribuyente();
                    if (Convert.ToInt16(campoReg["NUMPER"]) == nPer)
                    {
                        HAPFUtilFunciones.CambiarIdioma("C", ref eRecursos, ref eESEuskera);
                        contribuyente.LiteralC = HAPFUtilFunciones.ObtenerLiteral("cboCon_t2", eRecursos);
                        HAPFUtilFunciones.CambiarIdioma("E", ref eRecursos, ref eESEuskera);
                        contribuyente.LiteralE = HAPFUtilFunciones.ObtenerLiteral("cboCon_t2", eRecursos);
                        RellenarDatosListaContribuyentes(ref contribuyente, campoReg);
                        eListaContribuyentes.Add(contribuyente);
                        nPer += 1;
                        break;
                    }
                }
                short juridic = 1;
                nPer = 3;

                // The later loop runs until the list holds as many entries as there are records
                // whose RELACI is neither "CU" nor "CV". Persons 1 and 2 already in the list count
                // toward that total.
                Int16 NTotalPersonas = 0;
                foreach (Dictionary<string, object> campoReg in regCabecera)
                    if (Convert.ToString(campoReg["RELACI"]) != "CU" && Convert.ToString(campoReg["RELACI"]) != "CV")
                        NTotalPersonas++;

                // Each pass looks for the record whose NUMPER equals nPer and then moves to the
                // next number. A matching record with RELACI "CU" or "CV" is skipped and adds no
                // entry, but nPer still advances.
                while (eListaContribuyentes.Count() < NTotalPersonas)
                {
                    foreach (Dictionary<string, object> campoReg in regCabecera)
                    {
                        Contribuyente contribuyente = new Contribuyente();
                        if (Convert.ToInt16(campoReg["NUMPER"]) == nPer)
                        {
                            if (Convert.ToString(campoReg["RELACI"]) != "CU" && Convert.ToString(campoReg["RELACI"]) != "CV")
                            {
                                // At most five people get a numbered label. To qualify, a person
                                // needs RELACI "A", "D" or "C" and a non-empty CODDNI. The first
                                // such person is labelled "<cboCon_t3 text> 1", the next "... 2",
                                // and so on. Everyone else gets empty labels and is still added to
                                // the list.
                                if(   (
                                        (Convert.ToString(campoReg["RELACI"]) == "A"
                                      || Convert.ToString(campoReg["RELACI"]) == "D"
                                      || Convert.ToString(campoReg["RELACI"]) == "C"
                                      )
                                       && Convert.ToString(campoReg["CODDNI"]) != ""
                                      )
                                   && juridic <= 5
                                  )
                                {
                                    HAPFUtilFunciones.CambiarIdioma("C", ref eRecursos, ref eESEuskera);
                                    contribuyente.LiteralC = HAPFUtilFunciones.ObtenerLiteral("cboCon_t3", eRecursos) + " " + juridic;
                                    HAPFUtilFunciones.CambiarIdioma("E", ref eRecursos, ref eESEuskera);
                                    contribuyente.LiteralE = HAPFUtilFunciones.ObtenerLiteral("cboCon_t3", eRecursos) + " " + juridic;
                                    juridic += 1;
                                }
                                else
                                {
                                    contribuyente.LiteralC = "";
                                    contribuyente.LiteralE = "";
                                }
                                RellenarDatosListaContribuyentes(ref contribuyente, campoReg);
                                eListaContribuyentes.Add(contribuyente);
                            }
                            break;
                        }
                    }
                    nPer += 1;
                }
                // Restores the language that was in effect on entry. This also leaves eRecursos as
                // chosen by that final CambiarIdioma call.
                if (esEuskera)
                    HAPFUtilFunciones.CambiarIdioma("E", ref eRecursos, ref eESEuskera);
                else
                    HAPFUtilFunciones.CambiarIdioma("C", ref eRecursos, ref eESEuskera);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.GenerarListaContribuyentes@@" + HAPFUtilTratamientoErrores.Error(eCarpeta) + "@" + HAPFUtilTratamientoErrores.Error(eESEuskera) + "@" + HAPFUtilTratamientoErrores.Error(eRecursos));
            }
            
            finally
            { }
            return eListaContribuyentes;
        }

        private static void RellenarDatosListaContribuyentes(ref Contribuyente pContribuyente, Dictionary<string, object> pTabla)
        {
            try
            {
                // The Dni shown in the list is composed through ComponerDni from LETNIF, CODDNI
                // and CODCTR, so it follows that method's padding rules.
                pContribuyente.Dni = ComponerDni(pTabla["LETNIF"].ToString(), pTabla["CODDNI"].ToString(), pTabla["CODCTR"].ToString());
                pContribuyente.ApeNom = pTabla["APENOM"].ToString();
                pContribuyente.NumPer = Convert.ToInt16(pTabla["NUMPER"]);
                pContribuyente.Relaci = pTabla["RELACI"].ToString();
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.RellenarDatosListaContribuyentes@@" + HAPFUtilTratamientoErrores.Error(pContribuyente) + "@" + HAPFUtilTratamientoErrores.Error(pTabla));

            }
            finally { }
        }


        public static void EscribirFicheroErrores(AvisoError pError)
        {
            // Appends one line for pError to a log file with one file per calendar day in
            // HAPFNegocioConfig.PathFicheroErrores. The file name is also stored in
            // HAPFDeclaraciones.NombreFicErrores as a side effect.
            Int32 intentos = 0;
            try
            {
                DateTime FechaProceso = default(DateTime);
                StreamWriter Fich = null;
                FechaProceso = DateTime.Now;
                string pathficherolog = HAPFNegocioConfig.PathFicheroErrores;
                // The name is "HAPF004" followed by the current date as yyyyMMdd and ".log", so
                // all calls on the same day write to the same file.
                HAPFDeclaraciones.NombreFicErrores = "HAPF004" + String.Format("{0:yyyy}", FechaProceso) + String.Format("{0:MM}", FechaProceso) + String.Format("{0:dd}", FechaProceso) + ".log";
                string lsRutaFicFinal = Path.Combine(AddPathDelimiter(pathficherolog), HAPFDeclaraciones.NombreFicErrores);
                if (File.Exists(lsRutaFicFinal))
                {
                    bool NoFinalizado = false;
                    // Retries the append-mode open up to 20 times, 100 ms apart; intentos counts the
                    // tries, and the last failure is passed on to the caller.
                    while (!NoFinalizado)
                    {
                        try
                        {
                            intentos += 1;
                            Fich = new StreamWriter(lsRutaFicFinal, true, Encoding.GetEncoding(28591));
                            NoFinalizado = true;
                        }
                        catch
                        {
                            NoFinalizado = false;
                            if (intentos >= 20)
                                throw;
                            Thread.Sleep(100);
                        }
                    }
                }
                else
                {
                    // A file that does not exist yet is created in a single attempt; the retry
                    // loop above applies only to opening an existing file.
                    Fich = new StreamWriter(lsRutaFicFinal, false, Encoding.GetEncoding(28591));
                }
                string NIFLetra = "";
                string NIFCod = "";
                string NIFCtr = "";
                // A blank NifFA is written as letter " ", number "0" and control " ".
                // FormatearNifALHost trims the letter to "" and turns that into "000000000". A
                // non-blank NifFA is split by DividirDni and reassembled with the number padded to
                // eight digits.
                if (pError.NifFA.Trim() != "")
                    DividirDni(pError.NifFA, ref NIFLetra, ref NIFCod, ref NIFCtr);
                else
                {
                    NIFLetra = " ";
                    NIFCod = "0";
                    NIFCtr = " ";
                }
                string Dni = FormatearNifALHost(NIFLetra, NIFCod, NIFCtr);
                // The line has no separators: the error type letter, the carpeta number, the
                // formatted NIF, NifFam, the code as four digits (42 gives "0042") and the
                // description.
                string linea = pError.Tipo + pError.NumCarpeta + Dni + pError.NifFam + pError.Codigo.ToString("0000") + pError.Descripcion;

                Fich.WriteLine(linea);
                Fich.Close();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.EscribirFicheroErrores@@" + HAPFUtilTratamientoErrores.Error(pError));
            }

        }

        public static void TratamientoESUnaLP(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0DE, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref string pESUnaLP)
        {
            // The result is computed once. A non-empty pESUnaLP is returned at once without
            // touching the Estado. Otherwise it becomes "S" for OpcionDeclaracion 4 or 6. For 7 or
            // 8 it becomes "S" when the THAPF0DE selection's first record has no fields or has
            // AUTLIQ "L". In every other case it is "N".
            try
            {
                Estado eEstado = new Estado();
                if (pESUnaLP != "") return;
                pEstado.CopiarEstado(eEstado);
                pEstado.BorrarEstado();
                pESUnaLP = "N";
                if (pParametrosGenerales.OpcionDeclaracion == 4 || pParametrosGenerales.OpcionDeclaracion == 6) pESUnaLP = "S";
                else if (pParametrosGenerales.OpcionDeclaracion == 8 || pParametrosGenerales.OpcionDeclaracion == 7)
                {
                    Dictionary<string, object>[] arrRegs = new Dictionary<string, object>[0];
                    arrRegs = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0DE, pEstado, ref pTablaActual);
                    // A first record with no fields is the empty result that this code takes to
                    // mean no THAPF0DE data, and that case gives "S".
                    if (arrRegs[0].Count == 0) pESUnaLP = "S";
                    else
                    {
                        if (arrRegs[0]["AUTLIQ"].ToString() == "L") pESUnaLP = "S";
                    }
                }
                eEstado.CopiarEstado(pEstado);
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.TratamientoEsUnaLP@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0DE) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual)+"@"+HAPFUtilTratamientoErrores.Error(pESUnaLP));

            }
            finally { }
            
        }

        public static void ModificarEstCivFA(Generales pParametrosGenerales, bool pAbrir, Collection<Dictionary<string, object>[]> pTabla0FA, Collection<Dictionary<string, object>[]> pTablaAux, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            Estado eEstado = new Estado();
            pEstado.CopiarEstado(eEstado);
            // With pAbrir, copies ESTCIV from THAPF0FA persons 1 and 2 into the matching THAPFAUX
            // records, and turns "P" into "C" in THAPF0FA. Without pAbrir, any "P" held in
            // THAPFAUX is written back into THAPF0FA. Between the two calls THAPF0FA shows "C"
            // while THAPFAUX keeps the original value. The Estado is restored in the finally.
            try
            {
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0FA";
                if (pAbrir)
                {
                    Dictionary<string, object>[] arrRegFA = new Dictionary<string, object>[0];
                    arrRegFA = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0FA);
                    foreach (var item in arrRegFA)
                    {
                        pEstado.nomTabla = "THAPFAUX";
                        // The Estado names the other table and the person, so
                        // HAPFUtilDiccionario.Tabla returns that person's record there. Only
                        // persons 1 and 2 take part.
                        pEstado.numPer1 = Convert.ToInt16(item["NUMPER"]);
                        if (pEstado.numPer1 == 1 || pEstado.numPer1 == 2)
                        {
                            Dictionary<string, object> regActual = new Dictionary<string, object>();
                            regActual = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTablaAux, pEstado, ref pTablaActual);
                            ModificarCampo(pParametrosGenerales, pEstado.nomTabla, regActual, "ESTCIV", item["ESTCIV"].ToString());
                            // The auxiliary record is written first, so it keeps "P" before the
                            // THAPF0FA record is changed to "C".
                            if (item["ESTCIV"].ToString() == "P") ModificarCampo(pParametrosGenerales, pEstado.nomTabla, item, "ESTCIV", "C");
                        }
                    }
                }
                else
                {
                    Dictionary<string, object>[] arrRegAux = new Dictionary<string, object>[0];
                    arrRegAux = HAPFUtilDiccionario.TablaCorrespondiente(pTablaAux);

                    foreach (var item in arrRegAux)
                    {
                        pEstado.nomTabla = "THAPF0FA";
                        pEstado.numPer1 = Convert.ToInt16(item["NUMPER"]);
                        if (pEstado.numPer1 == 1 || pEstado.numPer1 == 2)
                        {
                            Dictionary<string, object> regActual = new Dictionary<string, object>();
                            regActual = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);
                            // Only "P" is written back. Any other value in THAPFAUX leaves the
                            // THAPF0FA record as it is.
                            if (Convert.ToString(item["ESTCIV"]) == "P")
                            {
                                ModificarCampo(pParametrosGenerales, pEstado.nomTabla, regActual, "ESTCIV", "P");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.ModificarEstCivFA@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + HAPFUtilTratamientoErrores.Error(pTablaAux) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual));
            }
            finally
            {
                eEstado.CopiarEstado(pEstado);
            }
        }

        public static void MarcarMinusvalia(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0FA, Estado pEstado)
        {
            Estado eEstado = new Estado();
            pEstado.CopiarEstado(eEstado);
            // For each THAPF0FA record, GRADEP "1" sets PORMIN 65 and PUNTOS 0, "2" sets 75 and
            // 15, and "3" sets 75 and 40; each of these also sets STTMIN to "S". Records with any
            // other GRADEP are unchanged. The numbers are converted with the current culture, so
            // whole values become plain digits such as "65".
            try
            {
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0FA";
                Dictionary<string, object>[] arrRegFA = new Dictionary<string, object>[0];
                arrRegFA = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0FA);
                foreach (var item in arrRegFA)
                {
                    switch (item["GRADEP"].ToString())
                    {
                        case "1":
                            ModificarCampo(pParametrosGenerales, pEstado.nomTabla, item, "PORMIN", Convert.ToString(65.0));
                            ModificarCampo(pParametrosGenerales, pEstado.nomTabla, item, "PUNTOS", Convert.ToString(0.0));
                            ModificarCampo(pParametrosGenerales, pEstado.nomTabla, item, "STTMIN", "S");
                            break;
                        case "2":
                            ModificarCampo(pParametrosGenerales, pEstado.nomTabla, item, "PORMIN", Convert.ToString(75.0));
                            ModificarCampo(pParametrosGenerales, pEstado.nomTabla, item, "PUNTOS", Convert.ToString(15.0));
                            ModificarCampo(pParametrosGenerales, pEstado.nomTabla, item, "STTMIN", "S");
                            break;
                        case "3":
                            ModificarCampo(pParametrosGenerales, pEstado.nomTabla, item, "PORMIN", Convert.ToString(75.0));
                            ModificarCampo(pParametrosGenerales, pEstado.nomTabla, item, "PUNTOS", Convert.ToString(40.0));
                            ModificarCampo(pParametrosGenerales, pEstado.nomTabla, item, "STTMIN", "S");
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.MarcarMinusvalia@@" + HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + HAPFUtilTratamientoErrores.Error(pEstado));
            }
            finally
            {
                eEstado.CopiarEstado(pEstado);
            }
        }

        public static void MarcarFamiliaNumerosa(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0FA, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            Estado eEstado = new Estado();
            pEstado.CopiarEstado(eEstado);
            // Sets FAMNUM to "S" on every THAPF0FA record that TablaSelect returns for a cleared
            // Estado naming only THAPF0FA. The caller's Estado is restored in the finally.
            try
            {
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0FA";
                Dictionary<string, object>[] arrRegFA = new Dictionary<string, object>[0];
                arrRegFA = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);
                foreach (var item in arrRegFA)
                {
                    ModificarCampo(pParametrosGenerales, pEstado.nomTabla, item, "FAMNUM", "S");
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.MarcarFamiliaNumerosa@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual));
            }
            finally
            {
                eEstado.CopiarEstado(pEstado);
            }
        }
        public static string FormatearNifALHost(string pLetra, string pCodDni, string pDigCtr)
        {
            // Builds the fixed-width NIF used in the error log line: letter, number padded on the
            // left to eight digits, then the trimmed control character. An empty or blank letter
            // becomes "0". "X", "1234567", "L" gives "X01234567L", and "", "1234567", "Z" gives
            // "01234567Z". The listed letters and the default branch produce the same layout.
            // pCodDni is padded as given, without trimming.
            string pret = "";
            try
            {
                switch (pLetra.Trim())
                {
                    case "X":
                    case "Y":
                    case "K":
                    case "L":
                    case "M":
                    case "Z":
                        pret = pLetra.Trim() + pCodDni.PadLeft(8, '0') + pDigCtr.Trim();
                        break;
                    case "":
                        pret = "0" + pCodDni.PadLeft(8, '0') + pDigCtr.Trim();
                        break;
                    default:
                        pret = pLetra.Trim() + pCodDni.PadLeft(8, '0') + pDigCtr.Trim();
                        break;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.FormatearNIFAlHost@@" + HAPFUtilTratamientoErrores.Error(pLetra) + "@" + HAPFUtilTratamientoErrores.Error(pCodDni) + "@" + HAPFUtilTratamientoErrores.Error(pDigCtr));

            }
            finally { }
            return pret;
        }
        public static string FormatearNifPC(string pLetra, string pCodDni, string pDigCtr)
        {
            // The letters listed here, and any other non-empty letter except "0", keep the letter
            // and pad the number to seven digits: "X", "1234567", "L" gives "X1234567L". An empty
            // letter gives "" when the number is blank and otherwise the number padded to eight
            // digits with no letter. "0" also drops the letter: "0", "1234567", "Z" gives
            // "01234567Z".
            string pret = "";
            try
            {
                switch (pLetra.Trim())
                {
                    case "X":
                    case "Y":
                    case "K":
                    case "L":
                    case "M":
                    case "Z":
                        pret = pLetra.Trim() + pCodDni.PadLeft(7, '0') + pDigCtr.Trim();
                        break;
                    case "":
                        if (String.IsNullOrEmpty(pCodDni.Trim()))
                            pret = string.Empty;
                        else
                            pret = pLetra.Trim() + pCodDni.PadLeft(8, '0') + pDigCtr.Trim();
                        break;
                    case "0":
                        pret = pCodDni.PadLeft(8, '0') + pDigCtr.Trim();
                        break;
                    default:
                        pret = pLetra.Trim() + pCodDni.PadLeft(7, '0') + pDigCtr.Trim();
                        break;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.FormatearNifPC@@" + HAPFUtilTratamientoErrores.Error(pLetra) + "@" + HAPFUtilTratamientoErrores.Error(pCodDni) + "@" + HAPFUtilTratamientoErrores.Error(pDigCtr));
            }
            finally { }
            return pret;
        }

        public static bool ComprobarOrigenPdf(Generales pParametrosEntrada, Collection<Dictionary<string, object>[]> pTabla0CP, Estado pEstado, string pESUnaLP, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            // Returns true only when three things hold: the THAPF0CP field ORIGEN converts to 4,
            // pESUnaLP is not "S", and HAPFParametros.Origen is 3. A value of ORIGEN that cannot
            // convert to Int16 throws and is wrapped below. The Estado is restored in the finally.
            bool pret = false;
            Estado eEstado = new Estado();
            pEstado.CopiarEstado(eEstado);
            try
            {
                pEstado.BorrarEstado();
                if (Convert.ToInt16(HAPFUtilDiccionario.ValorCampo(pParametrosEntrada, pTabla0CP, "ORIGEN", pEstado, ref pTablaActual)) == 4 && pESUnaLP != "S")
                    if (HAPFParametros.Origen == 3)
                        pret = true;
            
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.ComprobarOrigenPDF@@" + HAPFUtilTratamientoErrores.Error(pParametrosEntrada) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0CP) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pESUnaLP) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual));

            }
            finally
            {
                eEstado.CopiarEstado(pEstado);
            }
            return pret;
        }

        public static bool ComprobarPapel(Generales pParametrosEntrada, Collection<Dictionary<string, object>[]> pTabla0CP, Estado pEstado, string pESUnaLP, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // When ORIGEN is 5 and pESUnaLP is not "S", sets code 8646 on pError and resolves its
            // text through TratamientoErrores. If that message is a warning, it ends up in pAvisos
            // and pError is cleared. Returns true in that case and false otherwise.
            bool pret = false;
            Estado eEstado = new Estado();
            pEstado.CopiarEstado(eEstado);
            try
            {
                pEstado.BorrarEstado();
                if(Convert.ToInt16(HAPFUtilDiccionario.ValorCampo(pParametrosEntrada, pTabla0CP, "ORIGEN", pEstado, ref pTablaActual)) == 5 && pESUnaLP != "S")
                {
                    pError.Codigo = 8646;
                    TratamientoErrores(pError, pAvisos, pParametrosEntrada.Recursos);
                    pret = true;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.ComprobarPapel@@" + HAPFUtilTratamientoErrores.Error(pParametrosEntrada) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0CP) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pESUnaLP) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos));

            }
            finally
            {
                eEstado.CopiarEstado(pEstado);
            }
            return pret;
        }

        public static bool PersonaConJustificantes(Carpeta pCarpeta, Generales pParametrosGenerales, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            // Returns false only when every one of the seventeen tables listed below has no
            // records for the carpeta's current Estado, and true as soon as one has some. The &&
            // chain stops at the first non-zero count, so later tables are not queried. Each call
            // receives the same pTablaActual by reference.
            bool bRetorna = false;

            try
            {
                if(HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0AD, pCarpeta.estado, ref pTablaActual) == 0 &&
                HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0AE, pCarpeta.estado, ref pTablaActual) == 0 &&
                HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0AG, pCarpeta.estado, ref pTablaActual) == 0 &&
                HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0AL, pCarpeta.estado, ref pTablaActual) == 0 &&
                HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0AS, pCarpeta.estado, ref pTablaActual) == 0 &&
                HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0CI, pCarpeta.estado, ref pTablaActual) == 0 &&
                HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0CM, pCarpeta.estado, ref pTablaActual) == 0 &&
                HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0CO, pCarpeta.estado, ref pTablaActual) == 0 && 
                HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0D2, pCarpeta.estado, ref pTablaActual) == 0 &&
                HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0GD, pCarpeta.estado, ref pTablaActual) == 0 &&
                HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0GP, pCarpeta.estado, ref pTablaActual) == 0 &&
                HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0IR, pCarpeta.estado, ref pTablaActual) == 0 &&
                HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0MO, pCarpeta.estado, ref pTablaActual) == 0 &&
                HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0RD, pCarpeta.estado, ref pTablaActual) == 0 &&
                HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0TR, pCarpeta.estado, ref pTablaActual) == 0 &&
                HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0VD, pCarpeta.estado, ref pTablaActual) == 0 &&
                HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0VH, pCarpeta.estado, ref pTablaActual) == 0)
                    bRetorna = false;
                else
                    bRetorna = true;

            }
            catch(Exception)
            {
                throw;
            }
            finally { }

            return bRetorna;
        }


        public static bool ModificarDatosReduccionesALGrabar(Generales pParametrosGenerales, Estado pEstado, Collection<Dictionary<string, object>[]> pTabla0RD, Collection<Dictionary<string, object>[]> pTabla0CP, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            // Rewrites the THAPF0RD records before saving, in a fixed order. TIPO 21 to 29 are
            // deleted. For a result of 2 from ESIndividual, TIPO 31 to 39 are renumbered to 21 to
            // 29 and TIPO 41 to 49 are deleted. Otherwise 41 to 49 become 21 to 29 and 31 to 39
            // are deleted. Finally, records with TIPO 11 to 29 and APORTA 0 are deleted.
            bool pret = false;
            Estado eEstado = new Estado();
            pEstado.CopiarEstado(eEstado);
            try
            {
                Int16 copiaCampo;
                Int16 resto;
                Int16 restar;
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0RD";
                // The old 21 to 29 records must be deleted before renumbering, otherwise the
                // renumbered records would sit beside them under the same TIPO values.
                for (Int16 iSec = 1; iSec <= 9; iSec++)
                {
                    pEstado.tipo = Convert.ToInt16(20 + iSec);
                    HAPFUtilDiccionario.BorrarRegistros(pParametrosGenerales, pEstado, pTabla0RD);
                }
                if (ESIndividual(pParametrosGenerales, pTabla0CP, pEstado, ref pTablaActual) == 2)
                {
                    copiaCampo = 30;
                    resto = 10;
                    restar = 40;
                }
                else
                {
                    copiaCampo = 40;
                    resto = 20;
                    restar = 30;
                }
                // ESIndividual restores the Estado as it was, including the last tipo set by the
                // deletion loop. Resetting tipo to 0 is what lets TablaSelect return every record
                // of the table.
                pEstado.tipo = 0;
                Dictionary<string, object>[] arrRegs = new Dictionary<string, object>[0];
                arrRegs = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                foreach (var item in arrRegs)
                {
                    // With copiaCampo 30 and resto 10, TIPO 34 becomes 24; with copiaCampo 40 and
                    // resto 20, TIPO 44 becomes 24.
                    if (Convert.ToInt16(item["TIPO"]) > copiaCampo && Convert.ToInt16(item["TIPO"]) < copiaCampo + 10)
                    {
                        ModificarCampo(pParametrosGenerales, pEstado.nomTabla, item, "TIPO", Convert.ToString((Convert.ToInt16(item["TIPO"]) - resto)));

                    }
                }
                for (Int16 iSec = 1; iSec <= 9; iSec++)
                {
                    pEstado.tipo = Convert.ToInt16(restar + iSec);
                    HAPFUtilDiccionario.BorrarRegistros(pParametrosGenerales, pEstado, pTabla0RD);
                }
                pEstado.tipo = 0;
                arrRegs = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                foreach (var item in arrRegs)
                {
                    if (Convert.ToInt16(item["TIPO"]) > 10 && Convert.ToInt16(item["TIPO"]) < 30)
                    {
                        if (Convert.ToDecimal(item["APORTA"]) == 0)
                        {
                            // Each deletion is keyed by the record's own NUMPER, TIPO and NUMELE.
                            // Deletions act on the table, while the loop goes on over the array
                            // returned before them.
                            pEstado.numPer1 = Convert.ToInt16(item["NUMPER"]);
                            pEstado.tipo = Convert.ToInt16(item["TIPO"]);
                            pEstado.numEle = Convert.ToInt16(item["NUMELE"]);
                            HAPFUtilDiccionario.BorrarRegistros(pParametrosGenerales, pEstado, pTabla0RD);
                        }
                    }
                }
                pret = true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.ModificarDatosReduccionesAlGrabar@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0RD) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0CP) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual));
            }
            finally
            {
                eEstado.CopiarEstado(pEstado);
            }
            return pret;
        }

        public static bool SeleccionarRegistrosTablas(Generales pParametrosGenerales, Carpeta pCarpeta, string pESUnaLP, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            bool pret = false;
            // Filters the records of the table named by the carpeta's Estado according to its
            // rules, then loads what remains into pTablaActual and returns true. A local copy of
            // the Estado is used throughout, so the carpeta's own Estado is not changed by the
            // queries.
            try
            {
                string RegistrosValidos;
                Estado estado = new Estado();
                pCarpeta.estado.CopiarEstado(estado);

                // For THAPF0DD and THAPF0CO, VerificarRegistros first deletes the records whose
                // amount fields are all zero, and the cleaned table is stored back into the
                // carpeta.
                if (estado.nomTabla == "THAPF0DD" || estado.nomTabla == "THAPF0CO")
                {
                    Collection<Dictionary<string, object>[]> tabla = new Collection<Dictionary<string, object>[]>();
                    tabla = pCarpeta.GetTabla(estado.nomTabla);
                    if (VerificarRegistros(pParametrosGenerales, tabla, estado, ref pTablaActual))
                        pCarpeta.SetTabla(estado.nomTabla, tabla);
                    else
                        return pret;
                }
                
                // When THAPF0CP's STATU1 is "S" and TipoEntrada is neither "R" nor "P", the empty
                // block leaves every table unfiltered.
                if (HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pCarpeta.thapf0CP, "STATU1", estado, ref pTablaActual) == "S"
                    && pParametrosGenerales.TipoEntrada != "R"
                    && pParametrosGenerales.TipoEntrada != "P"
                  ) { }
                else
                {
                    // These tables are never filtered; THAPFAUX is left unfiltered only when
                    // TipoEntrada is "A".
                    if (estado.nomTabla == "THAPF0CP"
                        || estado.nomTabla == "THAPF0D2"
                        || estado.nomTabla == "THAPF0FA"
                        || estado.nomTabla == "THAPF0TC"
                        || estado.nomTabla == "THAPF0TD"
                        || (estado.nomTabla == "THAPFAUX" && pParametrosGenerales.TipoEntrada == "A")
                       )
                    { }
                    else
                        if (estado.nomTabla == "THAPFAUX")
                        {
                            // Valid numbers are listed as "#n#" strings. In THAPFAUX only the
                            // NUMPER 0 record is kept.
                            RegistrosValidos = "#0#";
                            SeleccionarRegistrosValidos(pCarpeta.GetTabla(estado.nomTabla), estado, RegistrosValidos);
                        }
                        else
                            if (estado.nomTabla == "THAPF0DE")
                            {
                                // THAPF0DE is filtered only when pESUnaLP is "S" and ESIndividual
                                // returns 2. The kept values are the NUMPER of each THAPF0FA
                                // person with REAL "S", and SeleccionarRegistrosValidos matches
                                // them against NUMDEC.
                                if (pESUnaLP == "S" && ESIndividual(pParametrosGenerales, pCarpeta.thapf0CP, estado, ref pTablaActual) == 2)
                                {
                                    RegistrosValidos = "#";
                                    Dictionary<string, object>[] arrRegs = new Dictionary<string, object>[0];
                                    arrRegs = HAPFUtilDiccionario.TablaCorrespondiente(pCarpeta.thapf0FA);
                                    foreach (var item in arrRegs)
                                    {
                                        if (Convert.ToString(item["REAL"]) == "S")
                                        {
                                            RegistrosValidos = RegistrosValidos + Convert.ToString(item["NUMPER"]) + "#";
                                        }
                                    }

                                    SeleccionarRegistrosValidos(pCarpeta.thapf0DE, estado, RegistrosValidos);
                                }
                            }
                            else if (estado.nomTabla == "THAPF0LQ")
                            {
                                // For a result of 1 from ESIndividual only NUMDEC 99 is kept.
                                // Otherwise the list holds every NUMDEC found in THAPF0DE, for
                                // example "#1#2#".
                                RegistrosValidos = "#";
                                if (ESIndividual(pParametrosGenerales, pCarpeta.thapf0CP, estado, ref pTablaActual) == 1)
                                {
                                    RegistrosValidos = RegistrosValidos + "99#";
                                }
                                else
                                {
                                    Dictionary<string, object>[] arrRegs = new Dictionary<string, object>[0];
                                    arrRegs = HAPFUtilDiccionario.TablaCorrespondiente(pCarpeta.thapf0DE);
                                    foreach (var item in arrRegs)
                                    {
                                        RegistrosValidos = RegistrosValidos + Convert.ToString(item["NUMDEC"]) + "#";
                                    }
                                }
                                SeleccionarRegistrosValidos(pCarpeta.thapf0LQ, estado, RegistrosValidos);
                                Dictionary<string, object>[] arrRegs2 = new Dictionary<string, object>[0];
                                arrRegs2 = HAPFUtilDiccionario.TablaCorrespondiente(pCarpeta.thapf0LQ);
                                // After filtering, each NUMDEC is rewritten through ModificarCampo
                                // so it takes the field's format, and 99 is renumbered to 1. The
                                // table is then re-sorted so its order follows the new values.
                                foreach (var item in arrRegs2)
                                {
                                    ModificarCampo(pParametrosGenerales, estado.nomTabla, item, "NUMDEC", Convert.ToString(item["NUMDEC"]));
                                    if (Convert.ToInt16(item["NUMDEC"]) == 99)
                                    {
                                        ModificarCampo(pParametrosGenerales, estado.nomTabla, item, "NUMDEC", "1");
                                    }
                                }
                                OrdenarTabla(pParametrosGenerales, pCarpeta.thapf0LQ, estado);
                            }
                            else if (estado.nomTabla == "THAPF0MS" || estado.nomTabla == "THAPF0TL")
                            {
                                // THAPF0MS and THAPF0TL are filtered only when pESUnaLP is "S" and
                                // ESIndividual returns 2, using the same REAL "S" list as
                                // THAPF0DE. Only THAPF0MS is passed to
                                // SeleccionarRegistrosValidos. THAPF0TL instead has records
                                // deleted for each person without REAL "S".
                                if (pESUnaLP == "S" && ESIndividual(pParametrosGenerales, pCarpeta.thapf0CP, estado, ref pTablaActual) == 2)
                                {
                                    RegistrosValidos = "#";
                                    Dictionary<string, object>[] arrRegs = new Dictionary<string, object>[0];
                                    arrRegs = HAPFUtilDiccionario.TablaCorrespondiente(pCarpeta.thapf0FA);
                                    foreach (var item in arrRegs)
                                    {
                                        if (Convert.ToString(item["REAL"]) == "S")
                                        {
                                            RegistrosValidos = RegistrosValidos + Convert.ToString(item["NUMPER"]) + "#";
                                        }
                                        else
                                        {
                                            if (estado.nomTabla == "THAPF0TL")
                                            {
                                                // For a person without REAL "S", this deletes that
                                                // person's THAPF0TL records with numDec set to the
                                                // person's NUMPER and tipo 2. Any failure is
                                                // ignored, and the Estado is restored in the finally
                                                // so the outer loop continues unaffected.
                                                Estado eEstado = new Estado();
                                                try
                                                {
                                                    estado.CopiarEstado(eEstado);
                                                    estado.BorrarEstado();
                                                    estado.numDec = Convert.ToInt16(item["NUMPER"], CultureInfo.InvariantCulture);
                                                    estado.tipo = 2;
                                                    HAPFUtilDiccionario.BorrarRegistros(pParametrosGenerales, estado, pCarpeta.thapf0TL);
                                                }
                                                catch { }
                                                finally
                                                {
                                                    eEstado.CopiarEstado(estado);
                                                }
                                            }
                                        }
                                    }
                                    if (estado.nomTabla == "THAPF0MS")
                                    {
                                        SeleccionarRegistrosValidos(pCarpeta.GetTabla(estado.nomTabla), estado, RegistrosValidos);
                                    }
                                }
                            }
                            else
                            {
                                // All remaining tables are filtered only when pESUnaLP is not "S"
                                // and ESIndividual returns 2. NUMPER 0 is kept along with every
                                // NUMDEC found in THAPF0DE.
                                if (pESUnaLP != "S" && ESIndividual(pParametrosGenerales, pCarpeta.thapf0CP, estado, ref pTablaActual) == 2)
                                {
                                    RegistrosValidos = "#0#";
                                    Dictionary<string, object>[] arrRegs = new Dictionary<string, object>[0];
                                    arrRegs = HAPFUtilDiccionario.TablaCorrespondiente(pCarpeta.thapf0DE);
                                    foreach (var item in arrRegs)
                                    {
                                        RegistrosValidos = RegistrosValidos + Convert.ToString(item["NUMDEC"]) + "#";
                                    }

                                    SeleccionarRegistrosValidos(pCarpeta.GetTabla(estado.nomTabla), estado, RegistrosValidos);
                                }
                            }
                }
                // pTablaActual is rebuilt from the table after all filtering, as a new Collection,
                // so it reflects the records kept.
                pTablaActual = (HAPFUtilDiccionario.TablaCorrespondiente(pCarpeta.GetTabla(estado.nomTabla))).ToList().ToCollection();
                pret = true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.SeleccionarRegistrosTablas@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pCarpeta) + "@" + HAPFUtilTratamientoErrores.Error(pESUnaLP) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual));
            }
            finally { }
            return pret;
        }

        private static bool SeleccionarRegistrosValidos(Collection<Dictionary<string, object>[]> pTabla, Estado pEstado, string pRegistrosValidos)
        {
            // Keeps the records whose key value, wrapped as "#value#", occurs in
            // pRegistrosValidos, and writes them into the table's last level. The key is NUMDEC
            // for THAPF0LQ, THAPF0DE, THAPF0TL and THAPF0MS, and NUMPER for every other table. The
            // "#" on both sides stops 1 from matching inside "#12#"; "#0#3#" keeps only the values
            // 0 and 3.
            bool pret = false;
            try
            {
                string localdefinecampo = "";
                Dictionary<string, object>[] arrRegs = new Dictionary<string, object>[0];
                arrRegs = HAPFUtilDiccionario.TablaCorrespondiente(pTabla);
                if (pEstado.nomTabla == "THAPF0LQ" || pEstado.nomTabla == "THAPF0DE" || pEstado.nomTabla == "THAPF0TL" || pEstado.nomTabla == "THAPF0MS")
                {
                    localdefinecampo = "NUMDEC";
                }
                else { localdefinecampo = "NUMPER"; }
                // foreach over an array evaluates the array once, so assigning a shorter array to
                // arrRegs inside the loop does not change which records are visited. Each rejected
                // record is removed from the current array by reference.
                foreach (var lreg in arrRegs)
                {
                    string registroValidos = "#" + Convert.ToString(lreg[localdefinecampo]) + "#";
                    if (pRegistrosValidos.IndexOf(registroValidos) < 0)
                    {
                        Collection<Dictionary<string, object>> arrRegsTemp = arrRegs.ToList().ToCollection();
                        arrRegsTemp.Remove(lreg);
                        arrRegs = arrRegsTemp.ToArray();
                    }
                }
                // The filtered array always goes to index Count - 1, which assumes that
                // TablaCorrespondiente read that same last level.
                pTabla[pTabla.Count - 1] = arrRegs;
                pret = true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.SeleccionarRegistrosValidos@@" + HAPFUtilTratamientoErrores.Error(pTabla) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pRegistrosValidos));

            }
            finally { }
            return pret;
        }

        private static bool VerificarRegistros(Generales pParametrosEntrada, Collection<Dictionary<string, object>[]> pTabla, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            // Deletes every record whose numeric amount fields are all zero. A record counts as
            // valid as soon as one field of definition type 5, other than LIMITE, is non-zero.
            // Each deletion is keyed by the record's NUMPER and followed by a re-sort.
            // pTablaActual is swapped for the table's records during the check and put back
            // afterwards.
            bool pret = false;
            Estado eEstado = new Estado();
            pEstado.CopiarEstado(eEstado);
            try
            {
                Collection<Dictionary<string, object>> guardarTablaActual = new Collection<Dictionary<string, object>>();
                guardarTablaActual = pTablaActual;
                pTablaActual = (HAPFUtilDiccionario.TablaCorrespondiente(pTabla)).ToList().ToCollection();
                Collection<Dictionary<string, object>[]> regCampTabla = new Collection<Dictionary<string, object>[]>();
                regCampTabla = pParametrosEntrada.DefCarpeta.GetTabla(pEstado.nomTabla);
                foreach (var registro in pTablaActual)
                {
                    bool regvalido = false;
                    // Fields are matched to the definition by position: field i of the record is
                    // checked against definition field i. This holds only while record fields come
                    // out in the same order as the definition.
                    for (Int16 i = 0; i <= registro.Count - 1; i++)
                    {
                        InforCampo campo = (InforCampo)regCampTabla[0][0].ElementAt(i).Value;
                        if (campo.Tipo == Convert.ToString((Int16)5) && campo.Nombre != "LIMITE")
                        {

                            if (Convert.ToDecimal(registro.ElementAt(i).Value) != 0)
                            {
                                regvalido = true;
                                break;
                            }
                        }
                    }
                    if (!regvalido)
                    {
                        pEstado.BorrarEstado();
                        pEstado.nomTabla = eEstado.nomTabla;
                        pEstado.numPer1 = Convert.ToInt16(registro["NUMPER"]);
                        // The re-sort runs only when BorrarRegistros reports a deletion. The loop
                        // goes on over the record list read at the start, not the table being
                        // changed.
                        if (HAPFUtilDiccionario.BorrarRegistros(pParametrosEntrada, pEstado, pTabla))
                            OrdenarTabla(pParametrosEntrada, pTabla, pEstado);
                    }
                }
                pTablaActual = guardarTablaActual;
                pret = true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.VerificarRegistros@@" + HAPFUtilTratamientoErrores.Error(pParametrosEntrada) + "@" + HAPFUtilTratamientoErrores.Error(pTabla) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual));

            }
            finally
            {
                eEstado.CopiarEstado(pEstado);
            }
            return pret;
        }
        public static string Rellenar(string pValor, string pCaracterRelleno, Int16 pSize, Int16 pZonaRelleno)
        {
            try
            {
                // Pads pValor, with null treated as "", up to pSize characters. pZonaRelleno 1
                // appends the fill string on the right and 2 prepends it on the left. "7" with
                // "0", size 3 and zone 2 gives "007". Text already at least pSize long is returned
                // as it is. Padding needs pZonaRelleno 1 or 2 and a non-empty fill string, since
                // only then does the loop lengthen pWork; a longer fill string can overshoot
                // pSize.
                string pWork = "";
                if (pValor != null)
                {
                    pWork = pValor;
                }
                while (pWork.Length < pSize)
                {
                    if (pZonaRelleno == 1)
                    {
                        pWork = pWork + pCaracterRelleno;
                    }
                    else if (pZonaRelleno == 2)
                    {
                        pWork = pCaracterRelleno + pWork;
                    }
                }
                return pWork;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.Rellenar@@" + HAPFUtilTratamientoErrores.Error(pValor) + "@" + HAPFUtilTratamientoErrores.Error(pCaracterRelleno) + "@" + HAPFUtilTratamientoErrores.Error(pSize) + "@" + HAPFUtilTratamientoErrores.Error(pZonaRelleno));
            }
        }
        public static bool Casado(Generales pParametrosEntrada, Collection<Dictionary<string, object>[]> pTabla0FA, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Same as the full overload with parejaDEHecho false, so only ESTCIV "C" counts.
            return Casado(pParametrosEntrada, pTabla0FA, pEstado, false, ref pTablaActual, ref pError, ref pAvisos);
        }

        public static bool Casado(Generales pParametrosEntrada, Collection<Dictionary<string, object>[]> pTabla0FA, Estado pEstado, Boolean parejaDEHecho, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            Estado eEstado = new Estado();
            bool pret = false;
            try
            {
                // Looks up person 1's ESTCIV in THAPF0FA. "C" gives true, and "P" also gives true
                // when parejaDEHecho is set. The Estado is saved inside the try and restored in
                // the finally, so a failure in CopiarEstado itself would restore an empty copy.
                pEstado.CopiarEstado(eEstado);
                pEstado.BorrarEstado();
                pEstado.numPer1 = 1;
                if (HAPFUtilDiccionario.ValorCampo(pParametrosEntrada, pTabla0FA, "ESTCIV", pEstado, ref pTablaActual) == "C")
                    pret = true;
                else if (parejaDEHecho && HAPFUtilDiccionario.ValorCampo(pParametrosEntrada, pTabla0FA, "ESTCIV", pEstado, ref pTablaActual) == "P")
                    pret = true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.Casado@@" + HAPFUtilTratamientoErrores.Error(pParametrosEntrada) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(parejaDEHecho) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos));

            }
            finally
            {
                eEstado.CopiarEstado(pEstado);
            }
            return pret;
        }

        public static short Relacion(string relaci, Collection<Contribuyente> pListaContribuyentes)
        {
            short pret = 0;
            try
            {
                // Counts the people whose Relaci equals relaci after trimming and upper-casing.
                // The comparison is exact, so list values in a different case or with spaces are
                // not counted. A null list throws at Count and is wrapped below.
                if (pListaContribuyentes.Count > 0)
                    for (Int16 i = 0; i < pListaContribuyentes.Count; i++)
                        if ((pListaContribuyentes[i]).Relaci == relaci.Trim().ToUpper())
                            pret += 1;
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.Relacion@@" + HAPFUtilTratamientoErrores.Error(relaci) + "@" + HAPFUtilTratamientoErrores.Error(pListaContribuyentes));

            }
            finally { }
            return pret;
        }

        public static bool IsNumeric(object expresion)
        {
            bool esNumerico;
            decimal result;
            // NumberStyles.Any with invariant formats accepts signs, currency symbols,
            // parentheses, exponents and commas as group separators, so "1,5" parses as 15 and is
            // accepted. A null expression becomes "" through Convert.ToString and gives false
            // before ToString is reached.
            esNumerico = decimal.TryParse(Convert.ToString(expresion), NumberStyles.Any, NumberFormatInfo.InvariantInfo, out result);
            if (esNumerico)
            {
                // More than one comma is rejected even though the invariant parse allows it:
                // "1,234,5" gives false, while "1234,5" stays true.
                if (expresion.ToString().Split(',').Length > 2)
                    esNumerico = false;
            }
            return esNumerico;
        }

        public static double Val(this object valor)
        {
            double vaFunction = 0;
            // Every dot is removed first, then the rest is parsed with the current culture. After
            // CambiarIdioma sets a comma decimal separator, "1.234,5" becomes "1234,5" and then
            // 1234.5. Text that IsNumeric rejects gives 0.
            string[] CadVal = valor.ToString().Split('.');
            if (CadVal.Length > 1)
            {
                valor = "";
                foreach (string part in CadVal)
                {
                    valor = valor + part;
                }
            }
            if (IsNumeric(valor))
            {
                vaFunction = double.Parse(valor.ToString());
            }
            return vaFunction;
        }

        public static object ResultadoConversion(string pNomTabla, string pNomCampo, object pValorCampo, string pValidationText, Int16 pTipo, bool pGrabar, bool pObligaConvertir, Dictionary<string, object> pDic)
        {
            try
            {
                // The reading and saving conversion without the extra THAPF0FA field.
                // HapfUtilidadesException passes through unchanged, and any other exception is
                // wrapped in one.
                return ResultadoConversion(pNomTabla, pNomCampo, pValorCampo, pValidationText, pTipo, pGrabar, pObligaConvertir, pDic, false);
            }
            catch (HapfUtilidadesException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new HapfUtilidadesException(ex);
            }
        }

        public static object ResultadoConversion(string pNomTabla, string pNomCampo, object pValorCampo, string pValidationText, Int16 pTipo, bool pGrabar, bool pObligaConvertir, Dictionary<string, object> pDic, Boolean pCuidadorConvividor)
        {
            try
            {
                // Converts a field value between its stored form and its displayed form. When
                // reading (pGrabar false), DATE becomes "yyyy-MM-dd" (the empty date "0001-01-01"
                // becomes ""), DATETIME becomes "yyyy-MM-dd HH:mm:ss", and type 130 text is
                // trimmed. Type 5 amounts may be scaled by 100 in either direction, as described
                // below.
                string camposMostrarConDecimales = "";
                Boolean normaliza = false;

                object pRetorna = pValorCampo;
                if (!pGrabar)
                {
                    // Normalizar datos
                    if (pValidationText == "DATE")
                    {
                        if (pValorCampo.ToString().Trim() != "")
                        {
                            pRetorna = Convert.ToDateTime(pValorCampo, CultureInfo.GetCultureInfo("es-ES")).ToString("yyyy-MM-dd");
                            if (pRetorna.ToString() == "0001-01-01") pRetorna = "";
                        }
                    }
                    else if (pValidationText == "DATETIME")
                    {
                        if (pValorCampo.ToString().Trim() != "")
                        {
                            pRetorna = Convert.ToDateTime(pValorCampo, CultureInfo.GetCultureInfo("es-ES")).ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else if (pTipo == 130)
                        pRetorna = pValorCampo.ToString().Trim();
                }
                if (pTipo == 5)
                {
                    Int32 Signo = 0;
                    Int32 Decimales = 0;

                    // pValidationText holds the size, optionally followed by a comma and the
                    // decimals: "13,2" gives Signo 13 and Decimales 2, and "15" gives 15 and 0.
                    // Text that is not numeric throws at Convert.ToInt32.
                    string tam = pValidationText.Trim();
                    Int32 posCom = tam.IndexOf(",");
                    if (posCom != -1)
                    {
                        Signo = Convert.ToInt32(tam.Substring(0, posCom));
                        Decimales = Convert.ToInt32(tam.Substring(posCom + 1));
                    }
                    else
                    {
                        Signo = Convert.ToInt32(tam);
                        Decimales = 0;
                    }

                    // Each table lists, between "#" marks, the type 5 fields that are not scaled
                    // even when their size would call for it. THAPF0GP excludes GANELE only for a
                    // record whose TIPO is 3, so pDic must hold TIPO for that table.
                    switch (pNomTabla)
                    {
                        case "THAPF0AE":
                            camposMostrarConDecimales = "#TIPEST#ACTIVI#NUMEPI#NUMSEC#CODPOS#NUMMIE#RESPLA#";
                            break;
                        case "THAPF0AL":
                            camposMostrarConDecimales = "#VENVOL#VENFOL#VENASI#COMVOL#COMFOL#COMASI#INVVOL#INVFOL#INVASI#FONVOL#FONFOL#FONASI#INGVOL#INGFOL#INGASI#GASVOL#GASFOL#GASASI#";
                            break;
                        case "THAPF0CI":
                            camposMostrarConDecimales = "#NDIAS#";
                            break;
                        case "THAPF0FA":
                            if(!pCuidadorConvividor)
                                camposMostrarConDecimales = "#NUMDES#";
                            else
                                camposMostrarConDecimales = "#NUMDES#ANUALI#";
                            break;
                        case "THAPF0GD":
                            camposMostrarConDecimales = "#NUMTIT#";
                            break;
                        case "THAPF0VH":
                            camposMostrarConDecimales = "#PORANT#PORTI2#";
                            break;
                        case "THAPF0GP":
                            if (pGrabar)
                            {
                                if (Convert.ToInt16(pDic["TIPO"]) == 3) camposMostrarConDecimales = "#GANELE#";
                            }
                            else
                            {
                                if (Convert.ToInt16(pDic["TIPO"]) == 3) camposMostrarConDecimales = "#GANELE#";
                            }
                            break;
                        case "THAPF0LQ":
                            camposMostrarConDecimales = "#NFPENS#";
                            break;
                    }
                    // Fields sized 13 or 15 with no decimals are scaled unless listed. In
                    // THAPF0VH, fields sized 13 with 2 decimals are scaled as well, except PORANT
                    // and PORTI2.
                    if ((Signo == 13 || Signo == 15) && (Decimales == 0))
                    {
                        if (camposMostrarConDecimales.IndexOf("#" + pNomCampo + "#") < 0)
                            normaliza = true;
                        else
                            normaliza = false;
                    }
                    else if (pNomTabla == "THAPF0VH")
                    {
                        if (Signo == 13 && Decimales == 2)
                        {
                            if (camposMostrarConDecimales.IndexOf("#" + pNomCampo + "#") < 0)
                                normaliza = true;
                            else
                                normaliza = false;
                        }
                    }
                    // Scaling happens only when pObligaConvertir is set. Saving 12.345 rounds to
                    // two decimals with the current culture's format, parses it back with the same
                    // culture and multiplies by 100, giving 1235. Reading 1235 gives 12.35.
                    if (normaliza == true && pObligaConvertir == true)
                    {
                        if (pGrabar)
                        {
                            decimal ImporteRetornar = Convert.ToDecimal(pValorCampo);
                            return Convert.ToDecimal(ImporteRetornar.ToString("#.00")) * 100;
                        }
                        else
                            return Convert.ToDecimal(pValorCampo) / 100;
                    }
                }
                // Values that are not dates, type 130 text or scaled amounts come back exactly as
                // they were passed in.
                return pRetorna;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.ResultadoConversion@@" + HAPFUtilTratamientoErrores.Error(pNomTabla) + "@" + HAPFUtilTratamientoErrores.Error(pNomCampo) + "@" + HAPFUtilTratamientoErrores.Error(pValorCampo.ToString()) + "@" + HAPFUtilTratamientoErrores.Error(pValidationText) + "@" + HAPFUtilTratamientoErrores.Error(pTipo) + "@" + HAPFUtilTratamientoErrores.Error(pGrabar) + "@" + HAPFUtilTratamientoErrores.Error(pDic)+"@"+HAPFUtilTratamientoErrores.Error(pCuidadorConvividor));

            }
        }

        public static bool ESDescendienteDependienteODiscapacitado(Generales pParametrosGenerales, Estado pEstado, Collection<Dictionary<string, object>[]> pTabla0FA, short pNumPer, Dictionary<string, object> pRegOT, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            Estado eEstado = new Estado();
            bool pret = false;
            try
            {
                // Applies only when pRegOT's RELACI is "OT". It then looks for a THAPF0FA record
                // with RELACI "CV" whose ANUALI equals pRegOT's NUMPER and whose NUMDES equals
                // pNumPer. A pNumPer of 0 accepts any NUMDES, so any matching "CV" record gives
                // true.
                pEstado.CopiarEstado(eEstado);
                pEstado.BorrarEstado();
                if (Convert.ToString(pRegOT["RELACI"]) == "OT")
                {
                    Dictionary<string, object>[] arrRegs = new Dictionary<string, object>[0];
                    arrRegs = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);
                    foreach (var item in arrRegs)
                    {
                        if (Convert.ToString(item["RELACI"]) == "CV")
                        {
                            if (Convert.ToInt16(item["ANUALI"]) == Convert.ToInt16(pRegOT["NUMPER"]))
                            {
                                if (Convert.ToInt16(item["NUMDES"]) == pNumPer || pNumPer == 0)
                                {
                                    pret = true; break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.EsDescendienteDependienteODiscapacitado@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + HAPFUtilTratamientoErrores.Error(pNumPer) + "@" + HAPFUtilTratamientoErrores.Error(pRegOT) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual));

            }
            finally
            {
                eEstado.CopiarEstado(pEstado);
            }
            return pret;
        }

        public static bool ESAscendienteDependienteODiscapacitado(Generales pParametrosGenerales, Estado pEstado, Collection<Dictionary<string, object>[]> pTabla0FA, short pNumPer, Dictionary<string, object> pRegFA, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            Estado eEstado = new Estado();
            bool pret = false;
            try
            {
                // Like the OT check above, but for any pRegFA and with no wildcard. It needs a
                // "CV" record whose ANUALI equals pRegFA's NUMPER and whose NUMDES equals pNumPer
                // exactly, so pNumPer 0 matches only a NUMDES of 0.
                pEstado.CopiarEstado(eEstado);
                pEstado.BorrarEstado();
                Dictionary<string, object>[] arrRegs = new Dictionary<string, object>[0];
                arrRegs = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);
                foreach (var item in arrRegs)
                {
                    if (Convert.ToString(item["RELACI"]) == "CV")
                    {
                        if (Convert.ToInt16(item["ANUALI"]) == Convert.ToInt16(pRegFA["NUMPER"]))
                        {
                            if (Convert.ToInt16(item["NUMDES"]) == pNumPer)
                            {
                                pret = true; break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.EsAscendienteDependienteODiscapacitado@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + HAPFUtilTratamientoErrores.Error(pNumPer) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual));
            }
            finally
            {
                eEstado.CopiarEstado(pEstado);
            }
            return pret;
        }

        public static char Chr(Int32 pCod)
        {
            // Returns the UTF-16 character with that code. Codes below 0 or above 65535 make
            // Convert.ToChar throw OverflowException.
            return Convert.ToChar(pCod);
        }

        public static byte Asc(char src)
        {
            // Returns the character's single byte in ISO-8859-1. A character outside that encoding
            // is written with the encoding's default replacement, '?', so it returns 63.
            return System.Text.Encoding.GetEncoding("iso-8859-1").GetBytes(src.ToString())[0];
        }

        public static string ComponerDni(string pLetra, string pNumero, string pDigito)
        {
            string pRetorna = string.Empty;
            try
            {
                // Letter "0" drops the letter and pads the number with PadLeft to eight digits,
                // which never shortens it: "0", "1234567", "Z" gives "01234567Z". K, L, M, X, Y, Z
                // and E keep the letter and fit the number to seven digits through AjustarD, which
                // cuts extra digits on the left: "X", "123", "L" gives "X0000123L". Any other
                // letter, including "", gets eight digits through AjustarD.
                switch (pLetra.Trim().ToUpper())
                {
                    case "0":
                        pRetorna = pNumero.Trim().PadLeft(8, '0') + pDigito.Trim();
                        break;
                    case "K":
                    case "L":
                    case "M":
                    case "X":
                    case "Y":
                    case "Z":
                    case "E":
                        pRetorna = pLetra.Trim() + AjustarD(pNumero,7,"0") + pDigito.Trim();
                        break;
                    default:
                        pRetorna = pLetra.Trim() + AjustarD(pNumero, 8, "0") + pDigito.Trim();
                        break;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.ComponerDni@@" + HAPFUtilTratamientoErrores.Error(pLetra) + "@" + HAPFUtilTratamientoErrores.Error(pNumero) + "@" + HAPFUtilTratamientoErrores.Error(pDigito));
            }
            return pRetorna;
        }

        public static string FormatearDniPantalla(string pLetra, string pNumero, string pDigito)
        {
            string pRetorna = string.Empty;
            try
            {
                // Display form of ComponerDni with hyphens. Letter "0" gives "01234567-Z". Every
                // other letter is followed by a hyphen and the number fitted to seven digits: "X",
                // "123", "L" gives "X-0000123-L".
                switch (pLetra.Trim().ToUpper())
                {
                    case "0":
                        pRetorna = pNumero.Trim().PadLeft(8, '0') + "-" + pDigito.Trim();
                        break;
                    case "K":
                    case "L":
                    case "M":
                    case "X":
                    case "Y":
                    case "Z":
                        pRetorna = pLetra.Trim() + "-" + AjustarD(pNumero, 7, "0") + "-" + pDigito.Trim();
                        break;
                    default:
                        pRetorna = pLetra.Trim() + "-" + AjustarD(pNumero, 7, "0") + "-" + pDigito.Trim();
                        break;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.FormatearDniPantalla@@" + HAPFUtilTratamientoErrores.Error(pLetra) + "@" + HAPFUtilTratamientoErrores.Error(pNumero) + "@" + HAPFUtilTratamientoErrores.Error(pDigito));
            }
            return pRetorna;
        }

        public static void InicEstructuraCabeceras()
        {
            try
            {
                // Replaces the shared HAPFDeclaraciones.TablaCabeceras with a new instance and
                // sets its nine totals to 0. Totals kept in the previous instance are lost.
                HAPFDeclaraciones.TablaCabeceras = new TablaCabeceras();
                HAPFDeclaraciones.TablaCabeceras.TotCar = 0;
                HAPFDeclaraciones.TablaCabeceras.TotDec = 0;
                HAPFDeclaraciones.TablaCabeceras.TotDecp = 0;
                HAPFDeclaraciones.TablaCabeceras.TotDecn = 0;
                HAPFDeclaraciones.TablaCabeceras.TotDec0 = 0;
                HAPFDeclaraciones.TablaCabeceras.TotDeci = 0;
                HAPFDeclaraciones.TablaCabeceras.TotDecc = 0;
                HAPFDeclaraciones.TablaCabeceras.TotImpp = 0;
                HAPFDeclaraciones.TablaCabeceras.TotImpn = 0;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            { }
        }

        /// <summary>
        /// Borrar ficheros y control de excepciones
        /// </summary>
        /// <param name="fichero"></param>
        public static void Borrar(string fichero)
        {
            try
            {
                // Clearing the attributes first lets read-only files be deleted. A missing file
                // makes SetAttributes throw FileNotFoundException, which is an IOException and so
                // is silently ignored. Errors that are not IOException, such as
                // UnauthorizedAccessException, are wrapped and thrown.
                File.SetAttributes(fichero, FileAttributes.Normal);
                File.Delete(fichero);

            }
            catch (IOException)
            {
                // Do nothing we cant delete this time.
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.Borrar@@" + HAPFUtilTratamientoErrores.Error(fichero));
            }

        }

        public static void EscribirLogConFecha(string texto, string nombreFicLog)
        {
            // Each line starts with the local time as "yyyy-MM-dd-HH:mm:ss - ", followed by the
            // text.
            string sTexto = DateTime.Now.ToString("yyyy-MM-dd-HH:mm:ss") + " - " + texto;
            EscribirFicheroLog(sTexto, nombreFicLog);
        }

        public static void EscribirFicheroLog(string texto, string nombreFicLog)
        {
            try
            {
                StreamWriter fichlog;
                // Appends one line to the log file and creates the file first when it does not
                // exist. The writer is closed after each line, so every call opens the file again.
                if (File.Exists(nombreFicLog))
                {
                    fichlog = new StreamWriter(nombreFicLog, true, Encoding.GetEncoding(28591));
                }
                else
                {
                    fichlog = new StreamWriter(nombreFicLog, false, Encoding.GetEncoding(28591));
                }
                fichlog.WriteLine(texto);
                fichlog.Close();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.EscribirFicheroLog@@" + HAPFUtilTratamientoErrores.Error(texto));
            }
        }

        public static void SepararNombreApellidos(string textoCompleto, ref string apellido1, ref string apellido2, ref string nombre)
        {
            try
            {
                // Splits text of the form "A, B, C" at its commas into apellido1 "A", apellido2
                // "B" and nombre "C", each trimmed. With a single comma, "A, C", apellido2 becomes
                // empty and nombre is "C". With no comma, apellido1 keeps its previous value,
                // apellido2 becomes empty and nombre takes the whole trimmed text. An empty input
                // leaves all three unchanged.
                if (textoCompleto != String.Empty)
                {
                    short posPrimeraComa = Convert.ToInt16(textoCompleto.IndexOf(','));
                    short posSegundaComa = Convert.ToInt16(textoCompleto.IndexOf(',', posPrimeraComa + 1));
                    if (posPrimeraComa > 0)
                        apellido1 = textoCompleto.Substring(0, posPrimeraComa).Trim();
                    if (posSegundaComa > 1)
                    {
                        apellido2 = textoCompleto.Substring(posPrimeraComa + 1, posSegundaComa - posPrimeraComa - 1).Trim();
                        nombre = textoCompleto.Substring(posSegundaComa + 1).Trim();

                    }
                    else
                    {
                        apellido2 = string.Empty;
                        nombre = textoCompleto.Substring(posPrimeraComa + 1).Trim();
                    }

                }
            }
            catch (HapfUtilidadesException)
            {
                //Relanzamos excepciones lanzadas explícitamente
                throw;
            }
            catch (Exception ex)
            {
                //Para el resto de casos, lanzamos una excepción HapfUtilidadesException, para encapsular el error original
                throw new HapfUtilidadesException(ex);
            }
        }
        public static bool ESCuidador(Int32 pNumPer, Collection<Dictionary<string, object>[]> ptabla0FA)
        {
            bool pret = false;
            try
            {
                // Returns true when THAPF0FA holds a record with RELACI "CU" and a NUMDES equal to
                // pNumPer.
                Dictionary<string, object>[] arrRegs = new Dictionary<string, object>[0];
                arrRegs = HAPFUtilDiccionario.TablaCorrespondiente(ptabla0FA);
                foreach (var item in arrRegs)
                {
                    if (Convert.ToInt32( item["NUMDES"], CultureInfo.CurrentCulture ) == pNumPer && Convert.ToString(item["RELACI"], CultureInfo.CurrentCulture) == "CU")
                    {
                        pret = true;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilFunciones.EsCuidador@@" + HAPFUtilTratamientoErrores.Error(pNumPer) + "@" + HAPFUtilTratamientoErrores.Error(ptabla0FA));

            }
            finally { }
            return pret;
        }

        /// <summary>
        /// Convierte un IEnumerable a un objeto de tipo colección
        /// </summary>
        public static Collection<T> ToCollection<T>(this IEnumerable<T> enumerable)
        {
            try
            {
                // Copies the items into a new Collection in enumeration order. A null source
                // throws in the foreach, and the exception goes to the caller unchanged.
                Collection<T> coleccion = new Collection<T>();
                foreach (T elem in enumerable)
                    coleccion.Add(elem);
                return coleccion;
            }
            catch
            {
                throw;
            }
        }

        public static string fNombresSegunFXCop(string pNombre)
        {
            // Removes hyphens and underscores, then upper-cases the first character and
            // lower-cases the rest: "NUM_PER" gives "Numper". Input must keep at least one
            // character after the removals, otherwise Substring(0, 1) throws.
            string pRetorna = pNombre.Replace("-", "");
            pRetorna = pRetorna.Replace("_", "");
            pRetorna = pRetorna.Substring(0, 1).ToUpper() + pRetorna.Substring(1).ToLower();
            return pRetorna;
        }
        /// <summary>
        /// se sustituye cada ' por '' para poder insertar en los campos de texto a la BBDD
        /// </summary>
        /// <param name="pCampo"></param>
        /// <returns>string</returns>
        public static string TratamientoCamposTextoInsert(this string pCampo)
        {
            try
            {
                // Each single quote is doubled, so "O'Brien" becomes "O''Brien". A null pCampo is
                // wrapped in HapfUtilidadesException.
                string retorna = string.Empty;
                retorna = pCampo.Replace("'", "''");
                return retorna;
            }
            catch (HapfUtilidadesException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new HapfUtilidadesException(ex);
            }
        }

        /// <summary>
        /// Calcula el NIF del error y lo rellena a partir del comprobando pEstado.numPer1/NumDec
        /// </summary>
        public static AvisoError InformarDatosError(Estado pEstado, AvisoError pError, Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0FA, Collection<Dictionary<string, object>> pTablaActual)
        {
            Estado eEstado = new Estado();
            pEstado.CopiarEstado(eEstado);
            try
            {
                // Person 0 or 99 in the Estado is reported as person 1; any other numPer1 becomes
                // the error's NumDec. That person's THAPF0FA record then supplies NifFA through
                // ComponerDni.
                if (pEstado.numPer1 != 0 && pEstado.numPer1 != 99)
                    pError.NumDec = pEstado.numPer1;
                else
                    pError.NumDec = 1;

                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0FA";
                pEstado.numPer1 = pError.NumDec;

                // pTablaActual is a by-value parameter of this method, so when Tabla replaces it
                // through ref, only the local reference changes and the caller's collection
                // reference stays the same.
                Dictionary<string, object> regFA = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);
                pError.NifFA = HAPFUtilFunciones.ComponerDni(Convert.ToString(regFA["LETNIF"], CultureInfo.InvariantCulture), Convert.ToString(regFA["CODDNI"], CultureInfo.InvariantCulture), Convert.ToString(regFA["CODCTR"], CultureInfo.InvariantCulture));

            }
            catch (HapfUtilidadesException)
            {
                //Relanzamos excepciones lanzadas explícitamente
                throw;
            }
            catch (Exception ex)
            {
                //Para el resto de casos, lanzamos una excepción HapfUtilidadesException, para encapsular el error original
                throw new HapfUtilidadesException(ex);
            }
            finally
            {
                eEstado.CopiarEstado(pEstado);
            }

            // The same AvisoError instance that was passed in is returned, now with NumDec and
            // NifFA filled. The caller's Estado has already been restored by the finally.
            return pError;
        }
    }
}
