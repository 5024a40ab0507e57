/*
 * Helpers for the current declaration: they check whether one is loaded, count contributors who
 * may be taxed individually, detect an applied tax option, check the housing deduction, enter a
 * module, pick the active contributor, and validate LP data and free texts. Almost all of them
 * share the static cursor Hapf00Declaraciones.Carpeta00.estado. They save it into a local Estado
 * with CopiarEstado, clear it with BorrarEstado, and set nomTabla, numDec, numPer1 or tipo to
 * address a table. They then read through Hapf00Puente or HAPFUtilDiccionario and copy the saved
 * cursor back, usually in a finally block. Unexpected exceptions are wrapped in
 * PresentacionException or Hapf00UtilidadesException, and exceptions already of that type are
 * rethrown unwrapped.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Clase funciones comunes a todas las pantallas del HAPF00
    /// </summary>
    public static partial class Hapf00UtilFunciones
    {
        #region Métodos Públicos
        /// <summary>
        /// Recuperación de declaración sobre el nuevo almacén
        /// </summary>
        /// <returns></returns>
        public static bool RecuperarDeclaracion()
        {
            // rOK is never set to false; the only false result is the early return when no CP
            // record is found.
            bool rOK = true;

            try
            {
                // TablaCorrespondiente reads THAPF0CP with whatever cursor the caller left. An
                // empty array means no declaration is selected, so error 267 is shown and nothing
                // is loaded.
                Dictionary<String, object>[] tabla = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0CP);
                if (tabla.Count() == 0)
                {
                    MsgError(267); // Falta seleccionar declaración
                    return false;
                }



                // The loading order is LQ, then civil and family data (ModificarDatosEstCivFA with
                // true), then the excesses. All three run with the caller's cursor still in place.
                Hapf00Funciones.CargarLQ();


                Hapf00Funciones.ModificarDatosEstCivFA(true);

                // Carga los excesos de las personas
                Hapf00Funciones.RecuperarExcesos();

                // The cursor is cleared here and not restored, so the next caller starts from an
                // empty cursor.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
    
            }
            catch (PresentacionException)
            {
                // A PresentacionException passes through as it is, so it is never wrapped twice;
                // any other exception is wrapped at the next catch.
                throw;
            }
            catch (Exception ex)
            {
                throw new PresentacionException(ex);
            }

            return rOK;
        }

        /// <summary>
        /// Saca el numero de decalrantes posibles y el numero de tributacion individual posble asi_
        /// como el numero de opciones individuales permitidas
        /// </summary>
        /// <param name="posibles"></param>
        /// <param name="soloDeclaranteConyuge"></param>
        /// <returns></returns>
        public static int Permitidos(ref int posibles, bool soloDeclaranteConyuge)
        {
            // posibles counts the contributors that were examined. The return value counts those
            // among them whose FA record meets one of the conditions tested below, so the result
            // never exceeds posibles.
            int permitidos = 0;
            bool probar = false;
            Estado estado = new Estado();
            
            try
            {
                // posibles is passed by reference and reset here, so the caller always gets a
                // fresh count whatever value it passed in.
                posibles = 0;

                // Tratamiento especial para declaraciones tipo F30 (solo declarante y cónyuges podrán tributar individual)
                foreach (Contribuyente item in Hapf00Declaraciones.ListaContribuyentes)
                {
                    probar = false;
                    // A contributor with neither LiteralC nor LiteralE is skipped. When
                    // soloDeclaranteConyuge is true, only Relaci "DE" or "CO" is examined;
                    // otherwise every contributor with a literal is.
                    if ((string.IsNullOrEmpty(item.LiteralC)) && (string.IsNullOrEmpty(item.LiteralE)))
                        probar = false;
                    else
                    {
                        if (!soloDeclaranteConyuge)
                            probar = true;
                        else
                        {
                            if (item.Relaci == "DE" || item.Relaci == "CO")
                                probar = true;
                            else
                                probar = false;
                        }
                    }

                    if (probar)
                    {

                        // The cursor is saved, cleared and pointed at this contributor through
                        // numPer1 so that Tabla returns that person's FA record. It is restored at
                        // the end of each iteration, not in a finally block.
                        Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
                        Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = item.NumPer;
                        
                        Dictionary<string, object> registroFA = new Dictionary<string, object>();
                        // The empty dictionary created above is replaced at once by the record
                        // that Tabla returns.
                        registroFA = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);

                        // The record counts if INCJUD is "S". Otherwise it counts if PORMIN is at
                        // least 33 with MINPSI "S", or PORMIN is at least 65, or GRADEP is
                        // nonzero. Example: INCJUD "N", PORMIN 40, MINPSI "N", GRADEP 0 is not
                        // counted; the same record with MINPSI "S" is counted.
                        if (registroFA["INCJUD"].ToString() == "S" || (registroFA["INCJUD"].ToString() != "S" && HAPFUtilFunciones.Val(registroFA["PORMIN"]) >= 33 && registroFA["MINPSI"].ToString() == "S") || (registroFA["INCJUD"].ToString() != "S" && HAPFUtilFunciones.Val(registroFA["PORMIN"]) >= 65) || (registroFA["INCJUD"].ToString() != "S" && HAPFUtilFunciones.Val(registroFA["GRADEP"]) != 0))
                            permitidos++;

                        estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);

                        // posibles grows for every contributor examined, whether or not its FA
                        // record qualified.
                        posibles = posibles + 1;
                    }
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new PresentacionException(ex);
            }

            return permitidos;
        }

        /// <summary>
        /// Devuelve True, si para alguno de los contribuyentes está aplicada la opción tributaria
        /// </summary>
        /// <returns></returns>
        public static bool OpcionTributariaAplicada()
        {
            // Returns true at the first contributor with LiteralC whose LQ record has DECESP above
            // zero. Contributors that have only LiteralE are not checked.
            bool rOk = false;
            Estado estado = new Estado();

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                // nomTabla is set once before the loop; each iteration changes only numDec to
                // select the contributor's LQ record.
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0LQ";
                foreach (Contribuyente item in Hapf00Declaraciones.ListaContribuyentes)
                {
                    if (!string.IsNullOrEmpty(item.LiteralC))
                    {
                        Hapf00Declaraciones.Carpeta00.estado.numDec = item.NumPer;
                        Dictionary<string, object> registro = new Dictionary<string, object>();
                        registro = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0LQ);
                        // DECESP is parsed from its string form with the invariant culture, so
                        // "12.5" reads as 12.5. An empty or non-numeric value throws
                        // FormatException, which the catch rethrows unchanged.
                        if (Convert.ToDouble(registro["DECESP"].ToString(), CultureInfo.InvariantCulture) > 0)
                        {
                            rOk = true;
                            break;
                        }
                    }
                }
                

                return rOk;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // The finally block restores the caller's cursor on both the return and the
                // exception paths.
                estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Devuelve true si hay una opcion tributaria aplicada (SOLO PROBAMOS CON EL DECLARANTE DONDE escoge
        /// el usuario)
        /// </summary>
        /// <returns></returns>
        public static bool OpcionTributaria()
        {
            // Runs CalculaResumen first and reports its outcome. Then it checks the active
            // contributor, and if that fails, the other contributors in list order.
            bool rOk = false;
            Estado estado = new Estado();
            Hapf00SalidaProcAlma datosSalidaProcAlma;

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0LQ";

                // CalculaResumen fills this object. A nonzero CodigoError is shown as an error;
                // otherwise each text in TextosMensajeError is shown as a warning. In both cases
                // the option check still goes on.
                datosSalidaProcAlma = new Hapf00SalidaProcAlma();

                // Entra parámetro de input ByRef para lanzar posibles avisos de no convergencia aunque pasen la primera línea del método CalculaResumen
                Hapf00Puente.CalculaResumen(datosSalidaProcAlma);
                if (datosSalidaProcAlma.CodigoError != 0)
                    MsgError(datosSalidaProcAlma.CodigoError);
                else if (datosSalidaProcAlma.TextosMensajeError.Length > 0)
                {
                    // Aviso del no cierre aunque se haya entrado en calcular resumen
                    foreach (string rError in datosSalidaProcAlma.TextosMensajeError)
                        MessageBox.Show(rError, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // The overload saves and restores the cursor itself, so the cursor set above is
                // unchanged between these calls.
                rOk = OpcionTributaria(Hapf00Declaraciones.NumPerActivo);

                if (!rOk)
                {
                    // Fallback: the first contributor with LiteralC whose check succeeds wins. A
                    // contributor without LiteralC is not checked and leaves rOk false, so the
                    // loop moves on.
                    foreach (Contribuyente item in Hapf00Declaraciones.ListaContribuyentes)
                    {
                        if (!string.IsNullOrEmpty(item.LiteralC))
                            rOk = OpcionTributaria(item.NumPer);
                        if (rOk)
                        {
                            // Only on a fallback success does this method change the active
                            // contributor to the one that has the option.
                            Hapf00Declaraciones.NumPerActivo = item.NumPer;
                            break;
                        }
                    }

                }

                return rOk;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Devuelve True / False si hay una opción tributaria aplicada (CalculaResumen ya se ha lanzado para el contribuyente y la opcion tributaria están optmizadas)
        /// </summary>
        /// <returns></returns>
        public static bool OpcionTributaria(short numDec)
        {
            // Reads two records for the same person: the LQ record addressed by numDec and the AUX
            // record addressed by numPer1. The cursor is cleared between the reads so that numDec
            // does not also apply to the AUX read.
            bool rOk = false;
            Estado estado = new Estado();

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0LQ";

                Hapf00Declaraciones.Carpeta00.estado.numDec = numDec;

                Dictionary<String, object> registro = new Dictionary<string, object>();
                registro = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0LQ);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPFAUX";
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = numDec;
                Dictionary<string, object> registroAux = new Dictionary<string, object>();
                registroAux = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapfAUX);

                // OTRCREQ is upper-cased before the compare, so "s" counts as "S"; otherwise
                // DECESP must exceed zero. Example: OTRCREQ "n" with DECESP "0" gives false, and
                // DECESP "3" gives true. Both records are read before either test.
                if (registroAux["OTRCREQ"].ToString().ToUpper(CultureInfo.InvariantCulture) == "S" || Convert.ToDouble(registro["DECESP"].ToString(), CultureInfo.InvariantCulture) > 0)
                    rOk = true;

                return rOk;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Comprueba si algun sujeto patticipa en Via devolvemos True
        /// </summary>
        /// <returns></returns>
        public static bool DeduccionViviendaHabitualSinCuota()
        {
            const string NOM_TABLA_VH = "THAPF0VH";
            const string NOM_TABLA_LQ = "THAPF0LQ";

            // When OrigenValvator is false the method returns false without touching the cursor.
            bool rOk = false;

            // Solo procedente si no hay efectos sobre las declaraciones de referencia
            if (Hapf00Declaraciones.OrigenValvator)
            {
                // The snapshot is taken before the try, so the finally block always has a saved
                // cursor to restore.
                Estado estado = new Estado();
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);

                try
                {
                    Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = NOM_TABLA_VH;

                    // VH records are read with nomTabla set to VH. The cursor is then switched to
                    // LQ for each record, and this does not affect the array already read.
                    Dictionary<string, object>[] tablaVh = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0VH);

                    foreach (Dictionary<string, object> regVh in tablaVh)
                    {
                        if (!string.IsNullOrEmpty(regVh["NUMPER"].ToString()))
                        {
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = NOM_TABLA_LQ;
                            // NUMPER is converted to a short with the invariant culture. A
                            // non-numeric or out-of-range value throws, and the exception is
                            // rethrown.
                            Hapf00Declaraciones.Carpeta00.estado.numDec = Convert.ToInt16(regVh["NUMPER"].ToString(), CultureInfo.InvariantCulture);

                            // When INVADQ and FINADQ in that person's LQ record are both zero, the
                            // result becomes true. The loop does not break, so later VH records
                            // are still read, but once true the result stays true.
                            if (HAPFUtilFunciones.Val(Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0LQ, "INVADQ")) == 0 && HAPFUtilFunciones.Val(Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0LQ, "FINADQ")) == 0)
                            {
                                rOk = true;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                }
            }

            return rOk;
        }

        /// <summary>
        /// Método para cargar los datos de los menus de entrada / salida a modulo.
        /// </summary>
        /// <param name="modulo"></param>
        /// <param name="pFormLlamante"></param>
        public static void IrModulo(string modulo, HAPFFrmVentanaMarco pFormLlamante)
        {
            Estado estado = new Estado();
            try
            {
                // The wait cursor is set at the start; each of the four early returns below resets
                // it with CursorDefecto.
                CursorEspera();

                // An empty numCar means no folder is selected. This is checked before the cursor
                // is modified, so there is nothing to restore.
                if (Hapf00Declaraciones.Carpeta00.estado.numCar == string.Empty)
                {
                    MsgError(127);  // Carpeta no seleccionada
                    CursorDefecto();
                    return;
                }

                //Comprobamos que la carpeta está seleccionada y el registro se ha encontrado
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0CP";
                // Even with numCar set, the folder's CP table must have a record; the saved cursor
                // is restored before the early return.
                if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0CP) == 0)
                {
                    MsgError(127); // Carpeta no seleccionada
                    estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                    CursorDefecto();
                    return;
                }
                estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);

                //Comprobamos que haya al menos un registro, en el caso de la renta, en DE
                if (modulo == "M2")
                {
                    Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
                    Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";
                    if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0DE) == 0)
                    {
                        MsgError(293); // No existen registros para la información solicitada Falta datos del Primer declarante
                        estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                        CursorDefecto();
                        return;
                    }
                    if (Hapf00Puente.ESIndividual() == 0)
                    {
                        MsgError(293); // No existen registros para la información solicitada Falta datos del Primer declarante
                        estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                        CursorDefecto();
                        return;
                    }

                    // Crea el registro DE para cada declarante
                    CrearRegistrosDERenta((Hapf00Puente.ESIndividual() == 2));

                    estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                }

                // The contributor list is rebuilt for every module that passes the checks. The
                // cursor is then cleared, not restored.
                Hapf00Declaraciones.ListaContribuyentes = Hapf00Puente.GenerarListaContribuyentes();

                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                //Activa o desactiva el menu de renta con la pulsación en el icono
                switch (modulo)
                {
                    // Only "A" changes the frame: it shows the income menu, sets up the toolbar
                    // and loads frame 2 with no arguments. Any other value, such as "M2", stops
                    // after the checks and the list rebuild.
                    case "A":
                        pFormLlamante.MostrarMenuRenta(true);
                        pFormLlamante.HabilitarBotonera(true, false);
                        CargarMarco(pFormLlamante, 2, new object[] { });

                        break;
                }

            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new PresentacionException(ex);
            }
        }

        /// <summary>
        /// Activamos contribuyente de carga
        /// </summary>
        public static void ActivarNumPerCarga()
        {
            Estado estado = new Estado();
            // Starts at 0, so when no contributor qualifies, NumPerActivo becomes 0.
            short numPerActivo = 0;
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                foreach (Contribuyente item in Hapf00Declaraciones.ListaContribuyentes)
                {
                    // Among contributors with LiteralC or LiteralE, the first whose FA field REAL
                    // is "S" becomes active. The cursor is cleared once, and only numPer1 changes
                    // per contributor.
                    if ((!string.IsNullOrEmpty(item.LiteralC)) || (!string.IsNullOrEmpty(item.LiteralE)))
                    {
                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = item.NumPer;
                        if (Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "REAL") == "S")
                        {
                            numPerActivo = item.NumPer;
                            break;
                        }
                    }
                }

                Hapf00Declaraciones.NumPerActivo = numPerActivo;

            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new PresentacionException(ex);                
            }
            finally
            {
                estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Comprobar que se cumplen los requisitos para que exista información de LP
        /// </summary>
        /// <param name="pIndividual">Al ser individual - si todos los declarantes </param>
        /// <param name="pDatosSalida"> Datos de salida del alma</param>
        /// <returns></returns>
        public static bool ComprobarDatosLP(bool pIndividual, Hapf00SalidaProcAlma pDatosSalida)
        {
            // Works in two phases: the DE record structure first, then the existence of MS or TL
            // content. rOk is never set to false; every failure is an early return false, and the
            // finally block still restores the cursor.
            Estado estado = new Estado();
            bool rOk = true;
            
            string realF = String.Empty;
            Dictionary<string, object> registroDE = new Dictionary<string, object>();

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = 0;

                // CodigoMensajeError is reset here, so only the 297 case leaves it nonzero; every
                // other false result leaves 0.
                pDatosSalida.CodigoMensajeError = 0;

                if (pIndividual)
                {
                    // In individual mode the DE records are created before they are checked.
                    CrearRegistrosDERenta(true);
                    // Introducimos un DE LQ Y ADA PARA CADA PERSONA REAL CON JUSTIFICANTES


                    foreach (Contribuyente item in Hapf00Declaraciones.ListaContribuyentes)
                    {
                        if (!string.IsNullOrEmpty(item.LiteralC) || !string.IsNullOrEmpty(item.LiteralE))
                        {
                            // numPer1 selects the person's FA record to read REAL. Then, for a
                            // person with supporting documents or REAL "S", numPer1 is zeroed and
                            // numDec set to the person so that the DE reads address that
                            // declarant.
                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = item.NumPer;
                            Hapf00Declaraciones.Carpeta00.estado.numDec = 0;
                            realF = Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0FA, "REAL");

                            if (Hapf00Puente.PersonaConJustificantes() || (realF == "S"))
                            {
                                Hapf00Declaraciones.Carpeta00.estado.numPer1 = 0;
                                Hapf00Declaraciones.Carpeta00.estado.numDec = item.NumPer;

                                if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0DE) != 0)
                                {
                                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";
                                    registroDE = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0DE);

                                    // A missing DE record fails. A present one must have TIPDEC
                                    // "I", and a REAL "S" person must also have a PROPUE. Example:
                                    // TIPDEC "I", empty PROPUE and REAL "S" fails; the same record
                                    // with REAL "N" passes.
                                    if ((registroDE["TIPDEC"].ToString() != "I") || ((string.IsNullOrEmpty(registroDE["PROPUE"].ToString()) && realF == "S")))
                                    {
                                        return false;
                                    }
                                }
                                else
                                    return false;


                            }
                        }
                    }


                }
                else
                {
                    // Joint mode requires exactly one DE record; it must not be TIPDEC "I" and
                    // must have a PROPUE. The next count test always holds when it is reached.
                    if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0DE) != 1)
                        return false;

                    if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0DE) == 1)
                    {
                        Dictionary<String, object>[] matriz = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0DE);
                        registroDE = matriz[0];
                        if (registroDE["TIPDEC"].ToString() == "I" || string.IsNullOrEmpty(registroDE["PROPUE"].ToString()))
                            return false;
                    }

                }

                // The caller's cursor is restored before the second phase, which then sets only
                // the fields it needs on top of it.
                estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);

                // Comprobamos existencia de saldo
                if (pIndividual)
                {
                    Dictionary<String, object>[] tablaFA = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0FA);

                    foreach(System.Collections.Generic.Dictionary<String, object> item in tablaFA)
                    {
                        // Each FA record with REAL "S" and TIPPER 1 is checked. If the DE field
                        // NIVOB1 of that declarant (tipo 0) is not "B", at least one MS or TL
                        // (tipo 2) record must exist; otherwise error 297 is recorded and shown.
                        if (item["REAL"].ToString() == "S" && Convert.ToInt16(item["TIPPER"], CultureInfo.InvariantCulture) == 1)
                        {
                            Hapf00Declaraciones.Carpeta00.estado.numDec = Convert.ToInt16(item["NUMPER"], CultureInfo.InvariantCulture);
                            Hapf00Declaraciones.Carpeta00.estado.tipo = 0;
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";
                            if (Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0DE, "NIVOB1") != "B")
                            {
                                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0MS";
                                Dictionary<String, object>[] tablaMS = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0MS);
                                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                                Hapf00Declaraciones.Carpeta00.estado.numDec = Convert.ToInt16(item["NUMPER"], CultureInfo.InvariantCulture);
                                Hapf00Declaraciones.Carpeta00.estado.tipo = 2;
                                Dictionary<String, object>[] tablaTL = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0TL);
            
                                if ((tablaMS.Length == 0) && (tablaTL.Length == 0))
                                {
                                    pDatosSalida.CodigoMensajeError = 297;
                                    MsgError(297);
                                    return false;
                                }
                            }
                        }
                    }


                }
                else
                {
                    // In joint mode the checked declarant is always number 1, with the same NIVOB1
                    // and MS or TL test as the individual branch.
                    Hapf00Declaraciones.Carpeta00.estado.numDec = 1;
                    Hapf00Declaraciones.Carpeta00.estado.tipo = 0;
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";

                    if (Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0DE, "NIVOB1") != "B")
                    {
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0MS";
                        Dictionary<String, object>[] tablaMS = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0MS);
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                        Hapf00Declaraciones.Carpeta00.estado.numDec = 1;
                        Hapf00Declaraciones.Carpeta00.estado.tipo = 2;
                        Dictionary<String, object>[] tablaTL = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0TL);
            
                        if ((tablaMS.Length == 0) && (tablaTL.Length == 0))
                        {
                            pDatosSalida.CodigoMensajeError = 297;
                            MsgError(297);
                            return false;
                        }
                    }
                }


            }
            catch (Hapf00UtilidadesException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Hapf00UtilidadesException(ex);
            }
            finally
            {
                estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
            return rOk;
        }

        /// <summary>
        /// Función que comprueba si hay algún texto libre por contribuyente
        /// </summary>
        /// <returns></returns>
        private static bool ComprobarTextoLibre(string pIdioma)
        {
            // For each DE declarant, joins the TL lines (tipo 2) into one text per language. If
            // either text is non-empty, the requested language must have text: "C" checks TEXTOC
            // and any other value checks TEXTOE. Example: TEXTOC empty and TEXTOE "abc" with
            // pIdioma "C" gives false; both empty passes.
            bool rOk = true;

            Estado estado = new Estado();

            try
            {
                // Unlike most methods here, the cursor is not cleared, so the caller's other
                // cursor fields also apply to the DE read.
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";
                Dictionary<String, object>[] tablaDE = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0DE);

                foreach (Dictionary<String, object> itemDE in tablaDE)
                {
                    Hapf00Declaraciones.Carpeta00.estado.numDec = Convert.ToInt16(itemDE["NUMDEC"], CultureInfo.InvariantCulture);
                    Hapf00Declaraciones.Carpeta00.estado.tipo = 2;
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";

                    Dictionary<String, object>[] tablaTL = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0TL);

                    string texto = string.Empty;
                    string textoE = string.Empty;

                    foreach (Dictionary<String, object> itemTL in tablaTL)
                    {
                        // Each line is trimmed before it is appended, so spaces at line ends are
                        // lost and the pieces join directly.
                        texto = texto + itemTL["TEXTOC"].ToString().Trim();
                        textoE = textoE + itemTL["TEXTOE"].ToString().Trim();
                    }

                    // Newlines inside a line are removed as well, so a text made only of line
                    // breaks counts as empty.
                    texto = texto.Replace(Environment.NewLine, string.Empty);
                    textoE = textoE.Replace(Environment.NewLine, string.Empty);

                    if ((!string.IsNullOrEmpty(texto)) || (!string.IsNullOrEmpty(textoE)))
                    {
                        if (pIdioma == "C")
                        {
                            if (string.IsNullOrEmpty(texto))
                                return false;
                        }
                        else
                        {
                            if (string.IsNullOrEmpty(textoE))
                                return false;
                        }

                    }
                }

            }
            catch (Hapf00UtilidadesException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Hapf00UtilidadesException(ex);
            }
            finally
            {
                estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
            return rOk;
        }

        /// <summary>
        /// Función que comprueba que existe decalrante, módulo renta, y ha pulsado optimizar
        /// devolviendo True
        /// </summary>
        /// <returns></returns>
        private static bool ValidarACompensar()
        {
            // Returns false as soon as a DE record has RESULT of zero or more and NIVOB1 equal to
            // 7; otherwise it returns true, including when there are no DE records. Example:
            // RESULT -150 with NIVOB1 7 does not stop the loop, while RESULT 0 with NIVOB1 7
            // returns false.
            bool rOk = false;

            Estado estado = new Estado();

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";
                // The cursor is not cleared; only nomTabla and numPer1 are set, so numDec and tipo
                // keep the caller's values for this read.
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = 0;
                Dictionary<String, object>[] tablaDE = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0DE);
                
                foreach (Dictionary<string, object> itemDE in tablaDE)
                {
                    if (HAPFUtilFunciones.Val(itemDE["RESULT"]) >= 0 && HAPFUtilFunciones.Val(itemDE["NIVOB1"]) == 7)
                        return rOk;


                }

                rOk = true;
            }
            catch (Hapf00UtilidadesException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Hapf00UtilidadesException(ex);
            }
            finally
            {
                estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }


            return rOk;
        }

        /// <summary>
        /// Asignar a una variable un valor de campo independientemente del tipo de variable
        /// </summary>
        /// <param name="clase">Clase sobre la que queremos asignar el valor</param>
        /// <param name="campo">Nombre del campo</param>
        /// <param name="valor">Valor del campo a cargar</param>
        /// <remarks></remarks>
        public static void ModificarClase(object clase, string campo, string valor)
        {
            try
            {
                // The property is the first whose name matches the name from fNombresSegunFXCop,
                // ignoring case. If none matches, propiedad is null and the access below throws,
                // and that exception is wrapped in Hapf00UtilidadesException.
                Type t = clase.GetType();
                string nombreCampo = HAPFUtilFunciones.fNombresSegunFXCop(campo);
                var propiedad = t.GetProperties().Where(p => p.Name.ToUpper() == nombreCampo.ToUpper()).FirstOrDefault();
                switch (propiedad.PropertyType.Name)
                {
                    case "Double":
                        // The Convert calls use the current culture, so whether "1,5" reads as 1.5
                        // depends on the culture settings. A value that cannot be converted
                        // throws, and the exception is wrapped.
                        propiedad.SetValue(clase, Convert.ToDouble(valor), null);
                        break;
                    case "String":
                        propiedad.SetValue(clase, Convert.ToString(valor), null);
                        break;
                    case "Int32":
                        propiedad.SetValue(clase, Convert.ToInt32(valor), null);
                        break;
                    case "Int64":
                        propiedad.SetValue(clase, Convert.ToInt64(valor), null);
                        break;
                    default:
                        // For any type other than Double, String, Int32 or Int64, the string
                        // itself is passed to SetValue, and reflection throws if the property
                        // cannot take a string.
                        propiedad.SetValue(clase, Convert.ToString(valor), null);
                        break;
                }
                
            }
            catch (Hapf00UtilidadesException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Hapf00UtilidadesException(ex);
            }
            
        }
        #endregion
    }
}
