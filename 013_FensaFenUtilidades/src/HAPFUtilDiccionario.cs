/*
 * Filters, copies and edits in-memory tables. Each table is a collection of levels, each level is
 * an array of records, and each record is a dictionary keyed by field name. The level-based
 * methods read and write only the last level. ComprobarEstado is the single match test: it checks
 * a record against the nonzero fields of an Estado, or in listing mode against NUMDEC and the
 * static arrClaveListado keys. VolcarATablaActual applies that test to a level, and the query
 * methods use it while handing the caller's collection reference back unchanged. BorrarRegistros
 * and RegistroATabla together replace matching records, and FormatearValorCampo converts text by a
 * field definition.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System;
using FensaFen.Negocio;

namespace FensaFen.Utilidades
{
    public class HAPFUtilDiccionario
    {
        #region Enumerados
        /// <summary>
        /// Relation codes of Condicion.Relacion, as HAPFUtilCalculo evaluates them.
        /// </summary>
        public enum EnumRelacionOperador : short
        {
            /// <summary>
            /// Only one relation code is named here, so any other short cast to this enum has no
            /// name.
            /// </summary>
            equal = 1
        }

        /// <summary>
        /// TIPO of the partner rows (THAPF0AS): 1 declares the adjustment in IRPF, 2 in the base.
        /// </summary>
        public enum EnumCodigosReferenciasAjustes : short
        {
            ajusteIRPF = 1,
            ajusteBase = 2
        }
        #endregion

        #region Metodos
        public static Dictionary<string, object>[] TablaCorrespondiente(
            Collection<Dictionary<string, object>[]> pTabla)
        {
            // The one-slot array is only a placeholder; it is overwritten by the last level or the
            // method throws.
            Dictionary<string, object>[] TablaCorrespondiente = new Dictionary<string, object>[1];
            try
            {
                // With an empty collection the index is -1, so the indexer throws
                // ArgumentOutOfRangeException, which is wrapped below with the table dump.
                int C = pTabla.Count;
                TablaCorrespondiente = pTabla[C - 1];
            }
            catch (System.Exception ex)
            {
                // Every catch in this class rethrows a plain Exception whose message chains the
                // inner message, the method name after "@@" and the argument dumps separated by
                // "@".
                throw new System.Exception(ex.Message + System.Environment.NewLine + "HAPFUtilDiccionario.TablaCorrespondiente@@" +
                    HAPFUtilTratamientoErrores.Error(pTabla));
            }
            finally
            {

            }
            return TablaCorrespondiente;
        }

        /// <summary>
        /// Writes the records back as the new last level and pairs with TablaCorrespondiente, which
        /// reads that same level. The array is a snapshot, so later changes to listTmp do not reach
        /// pTabla. With no try block, an empty pTabla makes the indexer throw unwrapped.
        /// </summary>
        public static void EstablecerTablaCorrespondiente(
            Collection<Dictionary<string, object>> listTmp,
            Collection<Dictionary<string, object>[]> pTabla)
        {
            //Rellenar Tabla Correspondiente
            Dictionary<string, object>[] TablaResult = listTmp.ToArray();

            //Añadir el último nivel con los registros correspondientes del ultimo nivel
            int C = pTabla.Count;
            pTabla[C - 1] = TablaResult;
        }

        /// <summary>
        /// Removes from the last level every record that ComprobarEstado matches against pEstado
        /// and returns whether anything was removed. RegistroATabla calls it first so a new record
        /// replaces the old ones for the same state.
        /// </summary>
        public static bool BorrarRegistros(
            Generales pParametrosGenerales,
            Estado pEstado,
            Collection<Dictionary<string, object>[]> pTabla)
        {
            bool Borrado = false;
            try
            {
                short i = 0;
                // Tables named THAPF0CP are left untouched and the method returns false.
                // RegistroATabla then appends next to the existing rows instead of replacing them.
                if (pEstado.nomTabla != "THAPF0CP")  // Campos Personalizados
                {
                    Dictionary<string, object>[] TablaOrigen = new Dictionary<string, object>[0];
                    Collection<Dictionary<string, object>> TablaActual = new Collection<Dictionary<string, object>>();

                    TablaOrigen = TablaCorrespondiente(pTabla);
                    TablaActual = TablaOrigen.ToList().ToCollection();

                    // The index advances only when the record is kept, because RemoveAt shifts the
                    // next record into position i. For example, with matches at 0 and 1, both are
                    // removed while i stays 0.
                    while (i < TablaActual.Count)
                    {
                        if (ComprobarEstado(pParametrosGenerales, TablaActual[i], pEstado))
                        {
                            TablaActual.RemoveAt(i);
                            Borrado = true;
                        }
                        else
                        {
                            i++;
                        }
                    }

                    // The level is rewritten only when something was removed, so a call with no
                    // matches leaves the original array instance in place.
                    if (Borrado)
                    {
                        EstablecerTablaCorrespondiente(TablaActual, pTabla);
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message + System.Environment.NewLine + "HAPFUtilDiccionario.BorrarRegistros@@" +
                    HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                    HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                    HAPFUtilTratamientoErrores.Error(pTabla));
            }
            finally
            {

            }
            return Borrado;
        }

        /// <summary> Cuando no esta en tabla actual: 2.1
        /// --Para que no comprueba NUMDEC que es donde sale el marcador personalizado
        /// <param name="pParametrosGenerales">Configuración Básica Acceso</param>    
        /// <param name="pTabla">Tabal en la cual comprobar</param>    
        /// <param name="pEstado">Contiene los valores del estado para verificar</param>    
        /// <returns>Si cumple los campos del estado con la tabla</returns>        
        /// </summary>
        public static bool ComprobarEstado(
            Generales pParametrosGenerales,
            Dictionary<string, object> pTabla,
            Estado pEstado)
        {
            string Campo = "";
            try
            {
                // Outside listing mode, each Estado field set to 0 means "do not filter on this
                // field", and each nonzero field must equal the record's value converted with
                // Convert.ToInt16.
                if (!pParametrosGenerales.ESListado)
                {
                    // NUMPER is tested only when the record has that key. Records without it pass
                    // this test whatever numPer1 and numPer2 hold.
                    if (pTabla.ContainsKey("NUMPER"))
                    {
                        if (pEstado.numPer1 != 0)
                        {
                            Campo = "NUMPER";
                            // With both bounds set, NUMPER must fall in the inclusive range. For
                            // example, numPer1=3 and numPer2=5 accept 3, 4 and 5 and reject 6,
                            // because 5 < 6.
                            if (pEstado.numPer2 != 0)
                            {
                                if (pEstado.numPer1 > Convert.ToInt16(pTabla["NUMPER"]) ||
                                    pEstado.numPer2 < Convert.ToInt16(pTabla["NUMPER"]))
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                // With only numPer1 set, it is an exact match rather than a lower
                                // bound.
                                if (pEstado.numPer1 != Convert.ToInt16(pTabla["NUMPER"]))
                                {
                                    return false;
                                }
                            }
                        }
                        else
                        {
                            // With only numPer2 set, it acts as an upper bound. For example,
                            // numPer2=4 accepts NUMPER 1 to 4.
                            if (pEstado.numPer2 != 0)
                            {
                                Campo = "NUMPER";
                                if (pEstado.numPer2 < Convert.ToInt16(pTabla["NUMPER"]))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                    if (pEstado.numAct != 0)
                    {
                        // Campo is set before each lookup so that a missing key, which throws
                        // KeyNotFoundException, is reported in the catch as "El campo NUMACT no
                        // existe en la tabla.".
                        Campo = "NUMACT";
                        if (pEstado.numAct != Convert.ToInt16(pTabla["NUMACT"]))
                        {
                            return false;
                        }
                    }
                    if (pEstado.tipo != 0)
                    {
                        Campo = "TIPO";
                        if (pEstado.tipo != Convert.ToInt16(pTabla["TIPO"]))
                        {
                            return false;
                        }
                    }
                    // Unlike NUMACT and TIPO, NUMDEC is checked only when the record has the key,
                    // so records without it are never rejected by numDec.
                    if (pEstado.numDec != 0 )
                    {
                        if (pTabla.ContainsKey("NUMDEC"))
                        {
                            Campo = "NUMDEC";
                            if (pEstado.numDec != Convert.ToInt16(pTabla["NUMDEC"]))
                            {
                                return false;
                            }
                        }
                    }
                    // While ContandoPaneles is true, NUMELE and NUMSEC are ignored.
                    // VolcarATablaActual and CopiarTabla set it to false before each test, so
                    // through them these fields always take part.
                    if (!pParametrosGenerales.ContandoPaneles)  // Si no esta contando paneles comprobamos estado.
                    {
                        if (pEstado.numEle != 0)
                        {
                            Campo = "NUMELE";
                            if (pEstado.numEle != Convert.ToInt16(pTabla["NUMELE"]))
                            {
                                return false;
                            }
                        }
                        // NUMSEC follows the same rule as NUMDEC: a record lacking the key is not
                        // rejected by numSec.
                        if (pEstado.numSec != 0 )
                        {
                            if (pTabla.ContainsKey("NUMSEC"))
                            {
                                Campo = "NUMSEC";
                                if (pEstado.numSec != Convert.ToInt16(pTabla["NUMSEC"]))
                                {
                                    return false;
                                }
                            }
                        }
                    }

                }
                else
                {
                    // In listing mode with ESConjunta false and a table other than THAPF0CP,
                    // NUMDEC must equal numDec even when numDec is 0. Here 0 is not treated as a
                    // wildcard.
                    if (!pParametrosGenerales.ESConjunta)
                    {
                        if (pEstado.nomTabla != "THAPF0CP") // Campos Personalizados
                        {
                            Campo = "NUMDEC";
                            if (pEstado.numDec != Convert.ToInt16(pTabla[Campo]))
                            {
                                return false;
                            }
                        }
                    }
  
                    // The listing keys in arrClaveListado are checked in nesting order. Entry 2 is
                    // looked at only when entry 1 is nonzero, and entry 3 only when entry 2 is
                    // too. Each compared entry must equal the record's value as text, so 5 matches
                    // a stored 5 or "5".
                    if (Convert.ToInt16(arrClaveListado[1]) != 0)
                    {
                        if (arrClaveListado[1].ToString() != pTabla[Campo].ToString())
                        {
                            return false;
                        }
                        if (Convert.ToInt16(arrClaveListado[2]) != 0)
                        {
                            if (arrClaveListado[2].ToString() != pTabla[Campo].ToString())
                            {
                                return false;
                            }
                            if (Convert.ToInt16(arrClaveListado[3]) != 0)
                            {
                                if (arrClaveListado[3].ToString() != pTabla[Campo].ToString())
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
                // Reached only when no active filter rejected the record.
                return true;
            }
            catch (System.Exception ex)
            {
                // Only this catch passes the caught exception as InnerException, so the original
                // stack trace is kept for match failures.
                throw new System.Exception("El campo " + Campo + " no existe en la tabla." + ex.Message + System.Environment.NewLine + "HAPFUtilDiccionario.ComprobarEstado@@" +
                    HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                    HAPFUtilTratamientoErrores.Error(pTabla) + "@" +
                    HAPFUtilTratamientoErrores.Error(pEstado), ex);
            }
            finally
            {
            }


        }

        /// <summary> Obtener el número de registros de una tabla
        /// --En caso de que la tabla contenga más niveles hay que indicarlo.
        /// <param name="pParametrosGenerales">Configuración Básica Acceso</param>    
        /// <param name="pTabla">Tabal en la cual comprobar</param>    
        /// <param name="pEstado">Define el estado de la tabal</param>    
        /// <param name="pTablaActual">Devuelve el número de registros</param>        
        /// </summary>
        public static int NumeroRegistrosTabla(
            Generales pParametrosGenerales,
            Collection<Dictionary<string, object>[]> pTabla,
            Estado pEstado,
            ref Collection<Dictionary<string, object>> pTablaActual)
        {
            // Counts the records of the last level that match pEstado without changing the
            // caller's collection.
            int i = 0;

            try
            {
                Collection<Dictionary<string, object>> TablaActual = new Collection<Dictionary<string, object>>();
                // Keeps the caller's reference. VolcarATablaActual assigns a new collection
                // through ref, so the original is never modified and is put back afterwards. If an
                // exception occurs, the restore is skipped and the caller's variable keeps the
                // filtered collection.
                TablaActual = pTablaActual;
                VolcarATablaActual(pParametrosGenerales, pTabla[pTabla.Count - 1], pEstado, ref pTablaActual);
                i = pTablaActual.Count;
                pTablaActual = TablaActual;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message + System.Environment.NewLine + "HAPFUtilDiccionario.NumeroRegistrosTabla@@" +
                    HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                    HAPFUtilTratamientoErrores.Error(pTabla) + "@" +
                    HAPFUtilTratamientoErrores.Error(pEstado));
            }
            finally
            {
            }

            return i;
        }

        /// <summary> Obtener tabla.
        /// Se ha creado para que cuando realizamos una consulta no importe el número de la dimensión en la que nos encontremos.
        /// <param name="pParametrosGenerales">Configuración Básica Acceso</param>
        /// <param name="pTabla">Tabla en la cual comprobar</param>
        /// <param name="pEstado">Define el estado de la tabla</param>    
        /// <param name="pTablaActual">Registros activos de la tabla</param>    
        /// <returns>El registro en la posición actual</returns>        
        /// </summary>
        public static Dictionary<string, object>[] TablaSelect(
            Generales pParametrosGenerales,
            Collection<Dictionary<string, object>[]> pTabla,
            Estado pEstado,
            ref Collection<Dictionary<string, object>> pTablaActual)
        {
            // Returns the matching records of the last level as an array, ignoring numSec and
            // numEle so a whole group is returned regardless of element and section.
            Dictionary<string, object>[] TablaResultado = new Dictionary<string, object>[0];

            try
            {
                Collection<Dictionary<string, object>> TablaActual = new Collection<Dictionary<string, object>>();
                TablaActual =  pTablaActual;

                short numSec = pEstado.numSec;
                short numEle = pEstado.numEle;

                // numSec and numEle are zeroed on pEstado only for the filter and set back after
                // it. An exception in between skips that restore.
                pEstado.numSec = 0;
                pEstado.numEle = 0;

                VolcarATablaActual(pParametrosGenerales, pTabla[pTabla.Count - 1], pEstado, ref pTablaActual);

                pEstado.numSec = numSec;
                pEstado.numEle = numEle;

                TablaResultado = pTablaActual.ToArray();

                // The result array is taken before the caller's collection reference is put back,
                // so it holds the filtered records.
                pTablaActual = TablaActual;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message + System.Environment.NewLine + "HAPFUtilDiccionario.TablaSelect@@" +
                    HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                    HAPFUtilTratamientoErrores.Error(pTabla) + "@" +
                    HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                    HAPFUtilTratamientoErrores.Error(pTablaActual));
            }
            finally
            {
            }
            return TablaResultado;
        }

        /// <summary> Volcar Elementos que cumplen la condición en la tabla actual.
        /// <param name="pParametrosGenerales">Configuración Básica Acceso</param>
        /// <param name="pTabla">Tabla en la cual comprobar</param>    
        /// <param name="pEstado">Define el estado de la tabla</param>    
        /// <param name="pTablaActual">Registros activos de la tabla</param>           
        /// </summary>
        public static void VolcarATablaActual(
            Generales pParametrosGenerales,
            Dictionary<string, object>[] pTabla,
            Estado pEstado,
            ref Collection<Dictionary<string, object>> pTablaActual)
        {
            try
            {
                // Always starts from a new empty collection, so earlier contents of the caller's
                // collection are never included. An empty level gives an empty collection.
                pTablaActual = new Collection<Dictionary<string, object>>();

                foreach (Dictionary<string, object> Registro in pTabla)
                {
                    // ContandoPaneles is forced to false for every record so NUMELE and NUMSEC
                    // always filter here. The flag stays false on pParametrosGenerales after the
                    // call.
                    pParametrosGenerales.ContandoPaneles = false;
                    if (ComprobarEstado(pParametrosGenerales, Registro, pEstado))
                    {
                        // Records are added by reference in the level's order, so changes to them
                        // through the filtered collection also change the level.
                        pTablaActual.Add(Registro);
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message + System.Environment.NewLine + "HAPFUtilDiccionario.VolcarATablaActual@@" +
                    HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                    HAPFUtilTratamientoErrores.Error(pTabla) + "@" +
                    HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                    HAPFUtilTratamientoErrores.Error(pTablaActual));
            }
            finally
            {
            }
        }

        /// <summary> 
        /// Copia contenido de una tabla en otra tabla.
        /// Cuidado con las condiciones para meter la tabla artificial
        /// <param name="pTablaOrigen">Tabla que copiaremos</param>    
        /// <param name="pTablaDestino">Resultado</param>
        /// <param name="pEstado">Campos a tener en cuenta en la comprobación</param>
        /// </summary>

        public static void CopiarTabla(
            Generales pParametrosGenerales,
            Dictionary<string, object>[] pTablaOrigen,
            ref Dictionary<string, object>[] pTablaDestino,
            Estado pEstado)
        {
            try
            {
                // Existing destination records come first and matching origin records are appended
                // after them. For example, a destination of 2 and an origin with 3 matches gives 5
                // records.
                Collection<Dictionary<string, object>> TablaActual = new Collection<Dictionary<string, object>>();

                TablaActual = pTablaDestino.ToCollection();

                foreach (var registro in pTablaOrigen)
                {
                    // As in VolcarATablaActual, NUMELE and NUMSEC always take part in the match.
                    pParametrosGenerales.ContandoPaneles = false;

                    if (ComprobarEstado(pParametrosGenerales, registro, pEstado))
                    {
                        TablaActual.Add(registro);
                    }
                }

                pTablaDestino = TablaActual.ToArray();
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message + System.Environment.NewLine + "HAPFUtilDiccionario.CopiarTabla@@" + 
                    HAPFUtilTratamientoErrores.Error(pTablaOrigen) + "@" +
                    HAPFUtilTratamientoErrores.Error(pTablaDestino) + "@" +
                    HAPFUtilTratamientoErrores.Error(pEstado));
            }
            finally
            {
            }
        }

        /// <summary> 
        /// Copia contenido de un diccionario en otro.
        /// <param name="pTablaOrigen">Tabla que copiaremos</param>    
        /// <param name="pTablaDestino">Resultado</param>
        /// </summary>
        public static void CopiarDiccionarioTabla(Dictionary<string, object>[] pTablaOrigen,
            ref Dictionary<string, object>[] pTablaDestino)
        {
            try
            {
                // The destination is rebuilt at the origin's length, so any earlier destination
                // contents are discarded.
                int i = pTablaOrigen.GetLength(0);
                pTablaDestino = new Dictionary<string, object>[i];
                int j = 0;
                foreach (Dictionary<string, object> registroOrigen in pTablaOrigen)
                {
                    Dictionary<string, object> registroDestino = new Dictionary<string, object>();
                    // Each record gets a new dictionary, so adding or removing keys in the copy
                    // does not affect the origin. Values are added as they are, so reference-type
                    // values are shared by both.
                    CopiarRegistroTabla(registroOrigen, ref registroDestino);
                    pTablaDestino[j] = registroDestino;
                    j++;
                }
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message + System.Environment.NewLine + "HAPFUtilDiccionario.CopiarDiccionarioTabla@@" +
                    HAPFUtilTratamientoErrores.Error(pTablaOrigen) + "@" +
                    HAPFUtilTratamientoErrores.Error(pTablaDestino));
            }
            finally
            {
            }
        }

        /// <summary> Copia el contenido de un registro en otro.
        /// <param name="pRegistroOrigen">Registro que copiaremos</param>    
        /// <param name="pRegistroDestino">Resultado</param>
        /// </summary>
        public static void CopiarRegistroTabla(Dictionary<string, object> pRegistroOrigen,
            ref Dictionary<string, object> pRegistroDestino)
        {
            // Builds a new dictionary whose keys are the origin keys trimmed of surrounding
            // spaces. For example, " NUMPER " becomes "NUMPER".
            try
            {
                pRegistroDestino = new Dictionary<string, object>();

                for (short ind = 0; ind < pRegistroOrigen.Count; ind++)
                {
                    // ElementAt walks the key collection from its start on each pass, so the cost
                    // grows with the square of the field count.
                    string Clave = pRegistroOrigen.Keys.ElementAt(ind);
                    string Campo = Clave.Trim();
                    object Valor = pRegistroOrigen[Clave];
                    // If two origin keys become equal after trimming, Add throws
                    // ArgumentException, which is wrapped below.
                    pRegistroDestino.Add(Campo, Valor);
                }
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message + System.Environment.NewLine + "HAPFUtilDiccionario.CopiarRegistroTabla@@" +
                    HAPFUtilTratamientoErrores.Error(pRegistroOrigen) + "@" +
                    HAPFUtilTratamientoErrores.Error(pRegistroDestino));
            }
            finally
            {
            }
        }

        #region Datos
        // Cargar un registro.
        public static short[] arrClaveListado = new short[4];  // Está puesta en variable global.
        /// <summary> Cargar un registro.
        /// <param name="pParametrosGenerales">Configuración Básica Acceso</param>
        /// <param name="pTabla">Tabla en la cual comprobar</param>    
        /// <param name="pEstado">Define el estado de la tabla</param>    
        /// <param name="pTablaActual">A partir del estado vuelco a la tabla actual los elementos que cumplen la condición.</param>    
        /// <returns>El registro en la posición actual</returns>        
        /// </summary>
        public static Dictionary<string, object> Tabla(
            Generales pParametrosGenerales,
            Collection<Dictionary<string, object>[]> pTabla,
            Estado pEstado,
            ref Collection<Dictionary<string, object>> pTablaActual)
        {
            // Returns the first record of the last level that matches pEstado. If none matches,
            // records are created first and the level is filtered again.
            Dictionary<string, object> Result = new Dictionary<string, object>();
            try
            {
                Collection<Dictionary<string, object>> TablaActual = new Collection<Dictionary<string, object>>();
                TablaActual = pTablaActual;

                // First pass: filter the last level into pTablaActual.
                VolcarATablaActual(pParametrosGenerales, TablaCorrespondiente(pTabla), pEstado, ref pTablaActual);

                if (pTablaActual.Count == 0)
                {
                    // No match: the whole last level becomes the working collection, and
                    // CrearRegistros is asked for one more than its current size.
                    pTablaActual = TablaCorrespondiente(pTabla).ToList().ToCollection();

                    HAPFUtilFunciones.CrearRegistros(pParametrosGenerales, pTabla, pEstado, pTablaActual.Count + 1, ref pTablaActual);

                    int ultimoNivel = ObtenerUltimoNivel(pTabla);
                    // ObtenerUltimoNivel returns Count - 1, so this writes the grown records back
                    // into the same last level that the next line filters.
                    pTabla[ultimoNivel] = pTablaActual.ToArray();

                    VolcarATablaActual(pParametrosGenerales, pTabla[pTabla.Count - 1], pEstado, ref pTablaActual);
                }

                // If the second filter still finds nothing, indexing 0 throws
                // ArgumentOutOfRangeException, which is wrapped below.
                Result = pTablaActual[0];

                // Puts the caller's collection reference back, as the other query methods do.
                pTablaActual = TablaActual;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message + System.Environment.NewLine + "HAPFUtilDiccionario.Tabla@@" +
                    HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                    HAPFUtilTratamientoErrores.Error(pTabla) + "@" +
                    HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                    HAPFUtilTratamientoErrores.Error(pTablaActual));
            }
            finally
            {
            }
            return Result;
        }

        /// <summary> Insertar un registro en una tabla.
        /// --Se inserta en el último nivel de la tabla.
        /// <param name="pParametrosGenerales">Configuración Básica Acceso</param>
        /// <param name="registro">Registro a añadir</param>    
        /// <param name="pTabla">Tabla en la cual comprobar</param>    
        /// <param name="pEstado">Condición para insertar el registro</param>    
        /// </summary>
        public static void RegistroATabla(
            Generales pParametrosGenerales,
            Dictionary<string, object> registro,
            Collection<Dictionary<string, object>[]> pTabla,
            Estado pEstado)
        {
            try
            {
                // Matching records are removed first, so the new record takes their place rather
                // than sitting beside them. The exception is THAPF0CP, where nothing is removed.
                BorrarRegistros(pParametrosGenerales, pEstado, pTabla);

                int numUltimoNivel = pTabla.Count - 1;

                // The record is appended to the end of the last level. OrdenarTabla is then called
                // on the whole table with the same Estado.
                Collection<Dictionary<string, object>> registrosTabla = pTabla[numUltimoNivel].ToList().ToCollection();
                registrosTabla.Add(registro);
                pTabla[numUltimoNivel] = registrosTabla.ToArray();

                HAPFUtilFunciones.OrdenarTabla(pParametrosGenerales, pTabla, pEstado);
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message + System.Environment.NewLine + "HAPFUtilDiccionario.RegistroATabla@@" +
                    HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                    HAPFUtilTratamientoErrores.Error(registro) + "@" +
                    HAPFUtilTratamientoErrores.Error(pTabla) + "@" +
                    HAPFUtilTratamientoErrores.Error(pEstado));
            }
            finally
            {
            }
        }

        /// <summary> Da formato a un valor según el diccionario.
        /// <param name="pParametrosGenerales">Configuración Básica Acceso</param>
        /// <param name="pTabla">Tabla en la cual obtener la información para formatear</param>    
        /// <param name="pCampo">Campo a formatear</param>    
        /// <param name="pValor">Valor</param>    
        /// <returns>El valor con el formato indicado</returns>        
        /// </summary>
        public static object FormatearValorCampo(
            Generales pParametrosGenerales,
            string pTabla,
            string pCampo,
            string pValor)
        {
            object retorno = "";
            try
            {
                // Field definitions come from level 0 of the named table. Its first record maps
                // each field name to an InforCampo holding Tipo and ValidationText. An unknown
                // field name throws KeyNotFoundException, which is wrapped below.
                Dictionary<string, object>[] TablaCampos = ((Collection<Dictionary<string, object>[]>)pParametrosGenerales.DefCarpeta.GetTabla(pTabla))[0];
                short tipoCampo = System.Convert.ToInt16(((InforCampo)TablaCampos[0][pCampo]).Tipo);
                // Tipo values not listed in this switch leave retorno as an empty string.
                switch (tipoCampo)
                {
                    case (short)FensaFen.Negocio.Campo.Tipos.NUMERICO:
                    case (short)FensaFen.Negocio.Campo.Tipos.FLOAT:
                    case (short)FensaFen.Negocio.Campo.Tipos.DECIMAL:
                        {
                            // An empty value is treated as 0, so numeric fields never fail on
                            // blank input.
                            if (pValor == "") pValor = "0";
                            String diccionario = System.Convert.ToString(((InforCampo)TablaCampos[0][pCampo]).ValidationText);
                            // ValidationText longer than 2 characters: the character right after
                            // the first comma is read as the decimal count. For example, "9,2"
                            // gives separador 1 and nDecimales "2". Without a comma, IndexOf
                            // returns -1 and the first character is read instead.
                            if (diccionario.Length > 2)
                            {
                                int separador = diccionario.IndexOf(',');
                                string nDecimales = diccionario.Substring(separador + 1, 1);
                                if (System.Convert.ToInt16(nDecimales) == 0)
                                {
                                    // With 0 decimals declared, the value is still rounded to 2
                                    // places, half away from zero, before the final conversion
                                    // rounds it again for integer types.
                                    pValor = System.Convert.ToString(Math.Round(System.Convert.ToDecimal(pValor), 2, MidpointRounding.AwayFromZero));
                                }
                                else if (System.Convert.ToInt16(nDecimales) == 2)
                                {
                                    // ANUALI and NUMDES keep their text as given when 2 decimals
                                    // are declared. Other fields are formatted with "#.00", which
                                    // writes no leading zero, so 0.5 becomes ".50" and 0 becomes
                                    // ".00".
                                    if (pCampo == "ANUALI" || pCampo == "NUMDES")
                                    {
                                    }
                                    else
                                        pValor = System.Convert.ToDecimal(pValor).ToString("#.00");
                                }
                            }
                            else if (diccionario.Length == 2) // Todos los campos tienen dos decimales
                            {
                                // A ValidationText of exactly 2 characters always gets two
                                // decimals. A shorter text leaves the value unformatted.
                                pValor = System.Convert.ToDecimal(pValor).ToString("#.00");
                            }
                            // The final type follows Tipo. NUMERICO rounds to an Int16 and FLOAT
                            // rounds to an Int32, both half away from zero, and DECIMAL stays
                            // decimal. For example, NUMERICO with "5,0" and 2.5 stays 2.5 after
                            // the first rounding and then becomes 3.
                            retorno = (tipoCampo == (short)FensaFen.Negocio.Campo.Tipos.NUMERICO ?
                                System.Convert.ToInt16(Math.Round(System.Convert.ToDecimal(pValor), 0, MidpointRounding.AwayFromZero))
                                :
                                (tipoCampo == (short)FensaFen.Negocio.Campo.Tipos.FLOAT ?
                                System.Convert.ToInt32(Math.Round(System.Convert.ToDecimal(pValor), 0, MidpointRounding.AwayFromZero))
                                :
                                System.Convert.ToDecimal(pValor)));
                            break;
                        }
                    case (short)FensaFen.Negocio.Campo.Tipos.CARACTER:
                        {
                            // Null or empty text gives an empty string, and other text is returned
                            // unchanged.
                            retorno = (!String.IsNullOrEmpty(pValor)? pValor.ToString() : string.Empty);
                            break;
                        }
                }
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message + System.Environment.NewLine + "HAPFUtilDiccionario.FormatearValorCampo@@" +
                    HAPFUtilTratamientoErrores.Error(pTabla) + "@" +
                    HAPFUtilTratamientoErrores.Error(pCampo) + "@" +
                    HAPFUtilTratamientoErrores.Error(pValor));
            }
            finally
            {
            }
            return retorno;
        }

        /// <summary> El valor de un campo, cumpliendo la condición.
        /// <param name="pParametrosGenerales">Configuración Básica Acceso</param>
        /// <param name="pTabla">Tabla en la cual comprobar</param>    
        /// <param name="pCampo">Campo del cual comprobaremos el valor.</param>    
        /// <param name="pEstado">Define el estado de la tabal</param>    
        /// <param name="pTablaActual">Devuelve VALOR, si la tabla actual, una vez volcados los registros que cumplen la condición, en más de un registro</param>        
        /// </summary>
        public static string ValorCampo(
            Generales pParametrosGenerales,
            Collection<Dictionary<string, object>[]> pTabla,
            string pCampo,
            Estado pEstado,
            ref Collection<Dictionary<string, object>> pTablaActual)
        {
            // Returns a field of the single record of the last level that matches pEstado, so the
            // state must identify exactly one record.
            string Result = "";

            try
            {
                Collection<Dictionary<string, object>> TablaActual = new Collection<Dictionary<string, object>>();

                TablaActual = pTablaActual;

                Dictionary<string, object>[] TablaOrigen = new Dictionary<string, object>[0];

                TablaOrigen = TablaCorrespondiente(pTabla);

                VolcarATablaActual(pParametrosGenerales, TablaOrigen, pEstado, ref pTablaActual);

                // Zero or several matches throw. A missing field throws KeyNotFoundException, and
                // a null value throws on ToString. Every failure is wrapped below and skips
                // restoring the caller's collection.
                if (pTablaActual.Count == 1)
                    Result = pTablaActual[0][pCampo].ToString();
                else
                    throw new System.Exception("Se han seleccionado 0 o más de un registro. Verifique Estado.");

                pTablaActual = TablaActual;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message + System.Environment.NewLine + "HAPFUtilDiccionario.ValorCampo@@" +
                    HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                    HAPFUtilTratamientoErrores.Error(pTabla) + "@" +
                    HAPFUtilTratamientoErrores.Error(pCampo) + "@" +
                    HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                    HAPFUtilTratamientoErrores.Error(pTablaActual));
            }
            finally
            {
            }
            return Result;
        }

        /// <summary> Num niveles de una tabla.
        /// <param name="pTabla">Tabla en la cual comprobar</param>    
        /// </summary>
        public static int ObtenerUltimoNivel(Collection<Dictionary<string, object>[]> pTabla)
        {
            try
            {
                // The index of the last level, which is the same level that TablaCorrespondiente
                // and EstablecerTablaCorrespondiente use. An empty table gives -1 without
                // throwing.
                return pTabla.Count - 1;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + Environment.NewLine + "HAPFUtilDiccionario.ObtenerUltimoNivel@@" +
                    HAPFUtilTratamientoErrores.Error(pTabla));
            }
            finally
            {
            }
        }
        #endregion

        #endregion
    }
}
