/*
 * Copies values from screen controls into the record tables held in the shared Hapf00Declaraciones
 * state, then runs the calculations that read those tables. A save starts in GuardarCancelarRenta
 * or GuardarCancelar. These validate the screen, size the record set with NumeroRegistros and
 * write it with GuardarPantalla, which passes grids to GuardarSortedDataGridView and DNI keys to
 * ModificarCampoDNI. They then call the screen's CalculaPantalla, reload the screen and request
 * the summary. The Calcula* and CalcularResult* methods each build a HAPFProgramaAyuda, pass it
 * folder tables, Carpeta00.estado and TablaActual, and show the warning codes it returns. Several
 * of them point Carpeta00.estado at another table for the call and restore a saved copy in a
 * finally block, because these methods share that one state object.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Windows.Forms;
using HAPF00.Negocio;
using HAPF00.Logica;
using HAPF00.Utilidades;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
   
   
   
    /// <summary>
    /// Holds no fields of its own. Every value it reads or changes lives in Hapf00Declaraciones:
    /// Carpeta00, TablaActual, ParametrosGenerales, the value snapshots and the flags. The order in
    /// which screens call these methods therefore decides what each one sees.
    /// </summary>
    public static class Hapf00UtilPuente
    {
        /// <summary>
        /// Forwards to the five-argument version with conRefresco false, so the parent window is
        /// not refreshed after the save.
        /// </summary>
        public static bool GuardarCancelarRenta(PantallaMarco pForm, string pCampo, bool pPantallaDatosGrid, ErrorProviderConFormato epError)
        {
            return GuardarCancelarRenta(pForm, pCampo, pPantallaDatosGrid, epError, false);
        }



        /// <summary>
        /// Metodo que guarda los datos de una pantalla de renta
        /// </summary>
        /// <param name="pForm">Form a guardar</param>
        /// <param name="pCampo">Campo a verificar de la pantalla</param>
        /// <param name="pPantallaDatosGrid">Indica si la pantalla muestra datos GridView</param>
        /// <returns></returns>
        public static bool GuardarCancelarRenta(PantallaMarco pForm, string pCampo, bool pPantallaDatosGrid, ErrorProviderConFormato epError, bool conRefresco)
        {
            // Saves a PantallaMarco only when the parent form's Tag is "1" and the collected
            // values differ from valoresIniciales. It then recalculates the screen and requests
            // the summary, in that order, because CalculaPantalla and LlamadaCalculoResumen read
            // the tables that GuardarPantalla has just written. It returns false when mandatory
            // fields fail, when CalculaPantalla fails or when the summary fails, and exceptions
            // leave as PresentacionException. The finally block runs on every exit, so with
            // conRefresco true the parent refresh happens even after an early return or an
            // exception.
            try
            {
                // Number of records handed to GuardarPantalla. It is set only inside the save
                // branch and stays 0 when nothing is written.
                int iDato = 0;

                // A new collection replaces the shared valoresFinales before RellenarColeccion
                // fills it from the controls, so values from an earlier call cannot reach the
                // comparison. valoresIniciales is not refilled here, and the comparison uses
                // whatever snapshot it already holds.
                Hapf00Declaraciones.valoresFinales = new Collection<Dictionary<string, object>>();
                Hapf00UtilFunciones.RellenarColeccion(pForm, Hapf00Declaraciones.valoresFinales);




                // The Tag test is on ParentForm, while a failed validation below writes Tag on
                // pForm itself. The null test keeps ToString from failing on an untagged parent,
                // but a null ParentForm throws and comes out as PresentacionException. When the
                // Tag is not "1", or when the snapshots compare equal, nothing is written and only
                // the error marks are cleared.
                if (pForm.ParentForm.Tag != null && pForm.ParentForm.Tag.ToString() == "1" && !Hapf00UtilFunciones.CompararColecciones(Hapf00Declaraciones.valoresIniciales, Hapf00Declaraciones.valoresFinales))
                {
                    // Validation passes true and epError so that failing controls can be marked.
                    // On failure nothing is saved, no calculation runs, and Tag "1" is set on the
                    // screen before false is returned.
                    if (!Hapf00UtilFunciones.ComprobarObligatoriosRenta(pForm, true, epError))
                    {

                        pForm.Tag = "1";
                        return false;
                    }
                    // An empty pCampo gives one record. Otherwise NumeroRegistros counts filled
                    // controls: for example, three controls whose names contain the "Index" part
                    // and whose text is non-zero give 3. A null pCampo throws here and the
                    // exception is wrapped.
                    if (pCampo.Length == 0)
                        iDato = 1;
                    else
                        iDato = NumeroRegistros(pForm, pCampo);


                    // GuardarPantalla catches and logs its own exceptions, so a failure while
                    // writing does not stop the calculation steps that follow.
                    GuardarPantalla(pForm, iDato, pPantallaDatosGrid);

                }
                else
                {

                    //no habia cambios luego limpiamos el errorprovider, por si es estaba sucio de antes 
                    foreach (Control ctrl in pForm.Controles)
                    {
                        // Error text is reset on each of the five formatted control kinds, and
                        // then the provider's Clear is called. Marks left by an earlier failed
                        // validation therefore disappear when there was nothing to save.
                        if (ctrl is TextBoxConFormato || ctrl is ControlFecha || ctrl is ComboBoxConFormato || ctrl is CheckBoxConFormato  || ctrl is RadioButtonConFormato)
                        {
                            epError.SetError(ctrl, string.Empty);

                        }
                    }
                    epError.Clear();


                }


                // The screen calculation runs whether or not a save happened, but only under three
                // conditions. Estado must name a table, that table must hold at least one record,
                // and ParametrosGenerales.ESConsulta must be false. In every other case the screen
                // is not reloaded here.
                if (Hapf00Declaraciones.Carpeta00.estado.nomTabla.Length != 0)
                {
                    if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.GetTabla(Hapf00Declaraciones.Carpeta00.estado.nomTabla)) > 0)
                    {
                        if (!Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                        {
                            //Llamada a calcular
                            if (!pForm.CalculaPantalla())
                            {
                                // The screen is reloaded from the tables even when CalculaPantalla
                                // reports failure, so the controls match the stored data. Tag "1"
                                // keeps the screen marked for the next save attempt.
                                Hapf00UtilFunciones.CargarPantalla(pForm, false);
                                pForm.Tag = "1";

                                return false;
                            }

                            // Reloading after a successful calculation puts the calculated values
                            // back into the controls. It passes the same false argument as the
                            // failure path.
                            Hapf00UtilFunciones.CargarPantalla(pForm, false);
                        }
                    }
                }


                // SoloConjunta is a shared flag. It is cleared before the summary call and stays
                // false afterwards for whatever runs next.
                Hapf00Declaraciones.ParametrosGenerales.SoloConjunta = false;

                // When the summary fails the method returns false. Data already written by
                // GuardarPantalla and by the screen calculation stays in the tables.
                if (!Hapf00UtilFunciones.LlamadaCalculoResumen(Hapf00Declaraciones.ParametrosGenerales, pForm))
                    return false;

                return true;
            }
            catch (PresentacionException)
            {

                // A PresentacionException is rethrown untouched, so the general catch below does
                // not wrap it a second time.
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception is wrapped, so callers only need to catch
                // PresentacionException.
                throw new PresentacionException(ex);
            }
            finally

            {


                // The refresh applies only when the parent is an HAPFFrmVentanaMarco. The as-cast
                // yields null for any other parent or a missing one, and then nothing happens. The
                // value 5000 is passed through unchanged.
                if (conRefresco)
                {
                    HAPFFrmVentanaMarco vp = pForm.ParentForm as HAPFFrmVentanaMarco; 

                    if (vp!=null)
                      vp.RefrescoForzado(5000);
                }
            }
        }



        /// <summary>
        /// Follows the same flow as the PantallaMarco version, with three differences. The Tag test
        /// is on pForm itself, Controles and CalculaPantalla are reached through a cast to
        /// FormBase, and no parent refresh follows. A form that is not a FormBase throws
        /// InvalidCastException once a cast is reached, and that exception is wrapped as
        /// PresentacionException.
        /// </summary>
        public static bool GuardarCancelarRenta(System.Windows.Forms.Form pForm, string pCampo, bool pPantallaDatosGrid, ErrorProviderConFormato epError)
        {
            try
            {
                int iDato = 0;

                // Each call takes a fresh snapshot, dropping the earlier collection before
                // RellenarColeccion reads the controls.
                Hapf00Declaraciones.valoresFinales = new Collection<Dictionary<string, object>>();
                Hapf00UtilFunciones.RellenarColeccion(pForm, Hapf00Declaraciones.valoresFinales);




                // Example: Tag "1" with one control changed from "10" to "12" makes the snapshots
                // differ, and the save proceeds. Tag "1" with no change, or Tag "0", goes to the
                // clearing branch instead.
                if (pForm.Tag != null && pForm.Tag.ToString() == "1" && !Hapf00UtilFunciones.CompararColecciones(Hapf00Declaraciones.valoresIniciales, Hapf00Declaraciones.valoresFinales))
                {
                    // On failure the form stays tagged "1", and saving, calculation and summary
                    // are all skipped.
                    if (!Hapf00UtilFunciones.ComprobarObligatoriosRenta(pForm, true, epError))
                    {

                        pForm.Tag = "1";
                        return false;
                    }
                    if (pCampo.Length == 0)
                        iDato = 1;
                    else
                        iDato = NumeroRegistros(pForm, pCampo);


                    GuardarPantalla(pForm, iDato, pPantallaDatosGrid);

                }
                else
                {
                    //no habia cambios luego limpiamos el errorprovider, por si es estaba sucio de antes 
                    foreach (Control ctrl in ((FormBase)pForm).Controles)
                    {
                        // Only these five control kinds get their error text reset. Grids and
                        // other controls keep theirs until the provider's Clear below.
                        if (ctrl is TextBoxConFormato || ctrl is ControlFecha || ctrl is ComboBoxConFormato || ctrl is CheckBoxConFormato  || ctrl is RadioButtonConFormato)
                        {
                            epError.SetError(ctrl, string.Empty);
                        }
                    }
                    epError.Clear();


                }


                if (Hapf00Declaraciones.Carpeta00.estado.nomTabla.Length != 0)
                {
                    if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.GetTabla(Hapf00Declaraciones.Carpeta00.estado.nomTabla)) > 0)
                    {
                        if (!Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                        {
                            //Llamada a calcular
                            if (!((FormBase)pForm).CalculaPantalla())
                            {
                                // Reloading and retagging on failure mirror the PantallaMarco
                                // version, so both entry points leave the screen in the same
                                // state.
                                Hapf00UtilFunciones.CargarPantalla(pForm, false);
                                pForm.Tag = "1";

                                return false;
                            }

                            Hapf00UtilFunciones.CargarPantalla(pForm, false);
                        }
                    }
                }


                Hapf00Declaraciones.ParametrosGenerales.SoloConjunta = false;

                // The summary receives the plain Form. A false result is returned as is, without
                // reloading the screen.
                if (!Hapf00UtilFunciones.LlamadaCalculoResumen(Hapf00Declaraciones.ParametrosGenerales, pForm))
                    return false;

                return true;
            }
            catch (PresentacionException) 
            {
                
               
                // Rethrown without wrapping. The catch below handles every other exception type.
                throw;
            }
            catch (Exception ex)
            {
                throw new PresentacionException(ex);
            }
        }

 

        /// <summary>
        /// Metodo que guarda los datos de una pantalla
        /// </summary>
        /// <param name="pIndice">Indica si cancela o guarda</param>
        /// <param name="pVolcarNivel">Indica si volca el nivel</param>
        /// <param name="pCampo">Campo a verificar de la pantalla</param>
        /// <param name="pPreguntaCancelar">Indica si pregunta cancelar</param>
        /// <returns></returns>
        /// <remarks></remarks>
        public static bool GuardarCancelar(PantallaMarco pForm, int pIndice, bool pVolcarNivel, string pCampo = "", bool pPreguntaCancelar = true, bool pPantallaDatosGrid = false)
        {
            // With pIndice 0 the method validates, saves and recalculates, and with pVolcarNivel
            // it also requests the summary and keeps the level. With pIndice 1 it may ask for
            // confirmation before the level is dropped. CopiarBorrarUltimoNivel gets true only for
            // pIndice 0, so every other value is handled like 1 at the end. Errors do not
            // propagate: the catch logs the arguments and returns false, whereas
            // GuardarCancelarRenta throws.
            try
            {
                int iDato = 0;

                // This covers pIndice 1 on a screen tagged "1" whose mandatory fields are
                // incomplete, checked with false as the second argument. The user is asked through
                // message 17. No returns false. Any other answer skips the save entirely and moves
                // on to the cancel checks below.
                if (pIndice == 1 && pForm.Tag != null && pForm.Tag.ToString() == "1" && !Hapf00UtilFunciones.ComprobarObligatorios(pForm, false))
                {
                    if (Hapf00UtilFunciones.MsgError(17) == DialogResult.No)
                    {
                        return false;
                    }
                }
                else
                {
                    // This branch covers saving, and also pIndice 1 on a screen whose mandatory
                    // fields are complete. A tagged screen is therefore validated and written even
                    // when pIndice is 1.
                    if (pForm.Tag != null && pForm.Tag.ToString() == "1")
                    {
                        if (!Hapf00UtilFunciones.ComprobarObligatorios(pForm, true))
                        {
                            // CargandoPantalla is reset on this validation failure path, so a
                            // screen that stops here is not left with that flag set.
                            Hapf00Declaraciones.CargandoPantalla = false;

                            pForm.Tag = "1";
                            return false;
                        }
                        // Same record count rule as the renta save. In the general path of
                        // GuardarPantalla, a count of 0 removes every row of TablaActual unless
                        // pPantallaDatosGrid is true.
                        if (pCampo.Length == 0)
                            iDato = 1;
                        else
                            iDato = NumeroRegistros(pForm, pCampo);


                        GuardarPantalla(pForm, iDato, pPantallaDatosGrid);
                    }

                    // Recalculation follows only pIndice 0. Any other value never calls
                    // CalculaPantalla, even when a tagged screen has just been written.
                    if (pIndice == 0)
                    {
                        if (Hapf00Declaraciones.Carpeta00.estado.nomTabla.Length != 0)
                        {
                            if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.GetTabla(Hapf00Declaraciones.Carpeta00.estado.nomTabla)) > 0)
                            {
                                if (!Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                                {
                                    //Llamada a calcular
                                    if (!pForm.CalculaPantalla())
                                    {
                                        // On failure the screen is reloaded and retagged, and the
                                        // method returns before the summary and the level
                                        // handling.
                                        Hapf00UtilFunciones.CargarPantalla(pForm, false);
                                        pForm.Tag = "1";

                                        return false;
                                    }

                                    Hapf00UtilFunciones.CargarPantalla(pForm, false);
                                }
                            }
                        }
                    }

                }

                // This second check runs for pIndice 1 when the screen is tagged "0" or its
                // mandatory fields are complete. Tag is read here without the null test used
                // above, so a null Tag raises an exception that the catch turns into false.
                // Example: on a tagged screen with missing fields where the user already answered
                // Yes above, both tests fail, so the question is not asked twice.
                if (pIndice == 1 && (pForm.Tag.ToString() == "0" || Hapf00UtilFunciones.ComprobarObligatorios(pForm, false)))
                {
                    // The confirmation appears only when ComprobarCambiosModulo returns false and
                    // pPreguntaCancelar is true. With pPreguntaCancelar false the method carries
                    // on without asking.
                    if (!Hapf00UtilFunciones.ComprobarCambiosModulo())
                    {
                        if (pPreguntaCancelar)
                        {
                            if (Hapf00UtilFunciones.MsgError(17) == DialogResult.No)
                            {
                                return false;
                            }
                        }
                    }
                }

                // The single & evaluates both operands; neither has side effects, so the result is
                // the same as with &&. The summary runs for pIndice 0 combined with pVolcarNivel.
                if (pIndice == 0 & pVolcarNivel)
                {
                    Hapf00Declaraciones.ParametrosGenerales.SoloConjunta = false;

                    // A failed summary returns false before CopiarBorrarUltimoNivel, so the level
                    // is neither kept nor dropped.
                    if (!Hapf00UtilFunciones.LlamadaCalculoResumen(Hapf00Declaraciones.ParametrosGenerales, pForm))
                        return false;
                }

                if (pVolcarNivel)
                {
                    // Passes true for pIndice 0 and false for any other value. GenerarNivel is
                    // then cleared whichever way the level went.
                    HAPFUtilFunciones.CopiarBorrarUltimoNivel(Hapf00Declaraciones.Carpeta00, pIndice == 0 ? true : false);
                    Hapf00Declaraciones.GenerarNivel = false;
                }

                return true;
            }
            catch (Exception ex)
            {
                // Logs the exception with pIndice, pVolcarNivel, pCampo and pPreguntaCancelar
                // joined by "@". pPantallaDatosGrid is not part of the record.
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(pIndice) + "@" + HAPFUtilTratamientoErrores.Error(pVolcarNivel) + "@" + HAPFUtilTratamientoErrores.Error(pCampo) + "@" + HAPFUtilTratamientoErrores.Error(pPreguntaCancelar));

                // Callers receive the same false here as for a refused validation or a No answer.
                return false;
            }
        }

        /// <summary>
        /// Metodo que guarda los datos de una pantalla
        /// </summary>
        /// <param name="pIndice">Indica si cancela o guarda</param>
        /// <param name="pVolcarNivel">Indica si volca el nivel</param>
        /// <param name="pCampo">Campo a verificar de la pantalla</param>
        /// <param name="pPreguntaCancelar">Indica si pregunta cancelar</param>
        /// <returns></returns>
        /// <remarks></remarks>
        public static bool GuardarCancelar(System.Windows.Forms.Form pForm, int pIndice, bool pVolcarNivel, string pCampo, bool pPreguntaCancelar, bool pPantallaDatosGrid)
        {
            // The Form version of GuardarCancelar has no default values and reaches Controles and
            // CalculaPantalla through FormBase. When pVolcarNivel is true, it closes the form
            // after the level is handled. Tag is read without any null test, so on an untagged
            // form the first Tag comparison reached throws, and the method returns false through
            // the catch.
            try
            {
                int iDato = 0;

                // Same confirmation as the PantallaMarco version. For pIndice 1 on a tagged form
                // with missing fields, message 17 is shown, and any answer other than No skips the
                // save.
                if (pIndice == 1 && pForm.Tag.ToString() == "1" && !Hapf00UtilFunciones.ComprobarObligatorios(pForm, false))
                {
                    if (Hapf00UtilFunciones.MsgError(17) == DialogResult.No)
                    {
                        return false;
                    }
                }
                else
                {
                    if (pForm.Tag.ToString() == "1")
                    {
                        // Validation here passes true so that failures are marked. A failure
                        // clears CargandoPantalla and returns before any write.
                        if (!Hapf00UtilFunciones.ComprobarObligatorios(pForm, true))
                        {
                            Hapf00Declaraciones.CargandoPantalla = false;

                            pForm.Tag = "1";
                            return false;
                        }
                        if (pCampo.Length == 0)
                            iDato = 1;
                        else
                            iDato = NumeroRegistros(pForm, pCampo);


                        GuardarPantalla(pForm, iDato, pPantallaDatosGrid);
                    }

                    // Only pIndice 0 recalculates. The calculation needs a named table with
                    // records and ESConsulta false.
                    if (pIndice == 0)
                    {
                        if (Hapf00Declaraciones.Carpeta00.estado.nomTabla.Length != 0)
                        {
                            if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.GetTabla(Hapf00Declaraciones.Carpeta00.estado.nomTabla)) > 0)
                            {
                                if (!Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                                {
                                    //Llamada a calcular
                                    if (!((FormBase)pForm).CalculaPantalla())
                                    {
                                        // On failure the form is reloaded and retagged "1", and
                                        // the method returns before the level is handled or the
                                        // form is closed.
                                        Hapf00UtilFunciones.CargarPantalla(pForm, false);
                                        pForm.Tag = "1";

                                        return false;
                                    }

                                    Hapf00UtilFunciones.CargarPantalla(pForm, false);
                                }
                            }
                        }
                    }

                }

                // Example: pIndice 1 on a form tagged "0", with ComprobarCambiosModulo false and
                // pPreguntaCancelar true, shows message 17. Answering No returns false and the
                // form stays open, because Close is reached only further down.
                if (pIndice == 1 && (pForm.Tag.ToString() == "0" || Hapf00UtilFunciones.ComprobarObligatorios(pForm, false)))
                {
                    if (!Hapf00UtilFunciones.ComprobarCambiosModulo())
                    {
                        if (pPreguntaCancelar)
                        {
                            if (Hapf00UtilFunciones.MsgError(17) == DialogResult.No)
                            {
                                return false;
                            }
                        }
                    }
                }

                // The summary runs only for pIndice 0 with pVolcarNivel. If it fails, the method
                // returns false before the level is touched and before Close.
                if (pIndice == 0 & pVolcarNivel)
                {
                    Hapf00Declaraciones.ParametrosGenerales.SoloConjunta = false;

                    if (!Hapf00UtilFunciones.LlamadaCalculoResumen(Hapf00Declaraciones.ParametrosGenerales, pForm))
                        return false;
                }

                if (pVolcarNivel)
                {
                    // The level is kept for pIndice 0 and dropped for any other value, just before
                    // the form closes.
                    HAPFUtilFunciones.CopiarBorrarUltimoNivel(Hapf00Declaraciones.Carpeta00, pIndice == 0 ? true : false);

                    Hapf00Declaraciones.GenerarNivel = false;
                    // The form closes only after CopiarBorrarUltimoNivel and the GenerarNivel
                    // reset. With pVolcarNivel false the form stays open.
                    pForm.Close();
                }
              
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions from the level handling or from Close end up here too. If Close
                // itself throws, the level has already been handled when false is returned.
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(pIndice) + "@" + HAPFUtilTratamientoErrores.Error(pVolcarNivel) + "@" + HAPFUtilTratamientoErrores.Error(pCampo) + "@" + HAPFUtilTratamientoErrores.Error(pPreguntaCancelar));

                return false;
            }
        }

        /// <summary>
        /// Funcion que devuelve el numero de registros
        /// </summary>
        /// <param name="pForm">Form</param>
        /// <param name="pCampo">Campo del form</param>
        /// <returns></returns>
        /// <remarks></remarks>
        public static int NumeroRegistros(PantallaMarco pForm, string pCampo)
        {
            // Counts a screen's records from the pattern in pCampo. The pattern is split at the
            // first '+' into at most two parts, and each non-empty part gets its own pass. A part
            // without "Index" sets the count to 1, replacing any total so far. A part with "Index"
            // adds one for each matching filled control. Example: "AIndex+B" with three filled
            // AIndex controls gives 3 and then 1, so the result is 1; "B+AIndex" gives 1 and then
            // 4. Errors are logged and give 0.
            try
            {
                int iDato = 0;
                // Two slots, one per pass. The second holds "" when no '+' is present, and that
                // pass is skipped.
                string[] sCampo = new string[2];

                int iPos = 0;
                // Only the first '+' splits the pattern: "A+B+C" gives "A" and "B+C". A leading
                // '+' leaves the first part empty, so only the second part is used.
                iPos = pCampo.IndexOf('+');
                if (iPos >= 0)
                {
                    sCampo[0] = pCampo.Substring(0, iPos);
                    sCampo[1] = pCampo.Substring(iPos + 1);
                }
                else
                {
                    sCampo[0] = pCampo;
                    sCampo[1] = "";
                }

                for (int i = 0; i <= 1; i++)
                {
                    // An empty pCampo skips both passes and returns 0. The save methods avoid this
                    // by using 1 for an empty pCampo before calling here.
                    if (sCampo[i].Length != 0)
                    {
                        // Without "Index" in the part, the screen counts as one record. Otherwise
                        // each control whose name contains the part and whose trimmed text
                        // is neither empty nor "0" adds one.
                        if (sCampo[i].IndexOf("Index") == -1)
                        {
                            iDato = 1;
                        }
                        else
                        {
                            foreach (Control ctrl in pForm.Controles)
                            {
                                // The name test is a case-sensitive substring match, and the text
                                // is trimmed before both tests. " 0 " does not count, while "00"
                                // or "0,00" does, because only the exact text "0" is excluded.
                                if ((ctrl.Name.IndexOf(sCampo[i]) != -1) && (!string.IsNullOrEmpty(ctrl.Text.Trim()) && ctrl.Text.Trim() != "0"))
                                {
                                    iDato++;
                                }
                            }
                        }
                    }
                }

                // The count goes straight to GuardarPantalla as pNumRegs, which trims or grows
                // TablaActual to match it.
                return iDato;
            }
            catch (Exception ex)
            {
                // A failure logs pCampo and returns 0, which GuardarPantalla then treats as zero
                // records.
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(pCampo));

                return 0;
            }
        }

        /// <summary>
        /// Funcion que devuelve el numero de registros
        /// </summary>
        /// <param name="pForm">Form</param>
        /// <param name="pCampo">Campo del form</param>
        /// <returns></returns>
        /// <remarks></remarks>
        public static int NumeroRegistros(System.Windows.Forms.Form pForm, string pCampo)
        {
            // Mirrors the PantallaMarco version. The only difference is that the control list
            // comes from a cast to FormBase, so a form that is not a FormBase throws there, and
            // the catch turns that into 0.
            try
            {
                int iDato = 0;
                string[] sCampo = new string[2];

                int iPos = 0;
                // Same rule as the PantallaMarco overload. The '+' split decides how many passes
                // run, and each pass matches its own part.
                iPos = pCampo.IndexOf('+');
                if (iPos >= 0)
                {
                    sCampo[0] = pCampo.Substring(0, iPos);
                    sCampo[1] = pCampo.Substring(iPos + 1);
                }
                else
                {
                    sCampo[0] = pCampo;
                    sCampo[1] = "";
                }

                for (int i = 0; i <= 1; i++)
                {
                    if (sCampo[i].Length != 0)
                    {
                        if (sCampo[i].IndexOf("Index") == -1)
                        {
                            iDato = 1;
                        }
                        else
                        {
                            // The FormBase cast is reached only for a part that contains "Index".
                            // A part without it returns 1 even for a form that is not a FormBase.
                            foreach (Control ctrl in ((FormBase)pForm).Controles)
                            {
                                if ((ctrl.Name.IndexOf(sCampo[i]) != -1) && (!string.IsNullOrEmpty(ctrl.Text.Trim()) && ctrl.Text.Trim() != "0"))
                                {
                                    iDato++;
                                }
                            }
                        }
                    }
                }

                return iDato;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(pCampo));

                // Same fallback as the other version: the error is logged and the result is 0
                // records.
                return 0;
            }
        }

        /// <summary>
        /// Metodo que guarda los datos de una pantalla
        /// </summary>
        /// <param name="pForm">Form a guardar</param>
        /// <param name="pNumRegs">Numero de registros a guardar</param>
        /// <param name="pPantallaDatosGrid">Indica si la pantalla muestra datos GridView</param>
        /// <returns></returns>
        /// <remarks></remarks>
        public static void GuardarPantalla(PantallaMarco pForm, int pNumRegs, bool pPantallaDatosGrid)
        {
            // Writes a screen's controls into the table named by Carpeta00.estado.nomTabla, in one
            // of three ways. THAPF0LQ and THAPFAUX write into the per-contributor record array.
            // THAPF0DE writes nothing. Any other name, including the empty one left after the
            // missing-table message, does three things. It resizes TablaActual to pNumRegs unless
            // pPantallaDatosGrid is true. It writes each control into the row its name's index
            // points to. It then hands TablaActual to ActualizarTabla. Errors are logged with
            // pNumRegs and not rethrown.
            try
            {
                // i is the row or contributor slot for the current control, j holds the raw index
                // before it is reduced, and k is the number of contributors.
                int i = 0;
                int j = 0;
                string sTabla = "";
                int[] iFicha = new int[7];
                string nombre = "";
                int largo = 0;
                int k = 0;

                // With no table name, the message is shown and sTabla stays empty, so execution
                // continues through the general branch with an empty name.
                if (Hapf00Declaraciones.Carpeta00.estado.nomTabla.Length == 0)
                    MessageBox.Show("Introduzca Nombre tabla en Estado.", Hapf00Puente.ObtenerLiteral("litError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    sTabla = Hapf00Declaraciones.Carpeta00.estado.nomTabla;

                // Both names share the per-contributor path. They differ only in the key used to
                // find the active record: NUMDEC or NUMPER.
                if ((sTabla == "THAPF0LQ") || (sTabla == "THAPFAUX"))
                {
                    // thapf0lqr is the record array that TablaCorrespondiente returns for the
                    // folder table. ModificarCampo receives these dictionaries directly, and no
                    // ActualizarTabla call follows in this branch.
                    Collection<Dictionary<string, object>[]> thapf0lq = Hapf00Declaraciones.Carpeta00.GetTabla(sTabla);
                    Dictionary<string, object>[] thapf0lqr = HAPFUtilDiccionario.TablaCorrespondiente(thapf0lq);

                    // k bounds the slots that are written one per contributor, and it also indexes
                    // the record after them.
                    k = HAPFUtilFunciones.NumeroContribuyentes(Hapf00Declaraciones.ListaContribuyentes);

                    foreach (Control ctrl in pForm.Controles)
                    {
                        // ObtenerNombreIndex fills nombre and largo from the control name through
                        // ref arguments. largo becomes the slot index, and a negative value is
                        // clamped to 0.
                        Hapf00UtilFunciones.ObtenerNombreIndex(ctrl.Name, ref nombre, ref largo);
                        i = largo;
                        if (i < 0)
                            i = 0;

                        // The slot is the index modulo 8: largo 3 gives 3, largo 9 gives 1, and
                        // largo 8 or 16 gives 0.
                        j = i;
                        i = j % 8;

                        // patron is chosen again for each control, but it depends only on sTabla.
                        string patron = sTabla == "THAPF0LQ" ? "NUMDEC" : "NUMPER";

                        // Slot 0 is not used directly. It is replaced by the position of the first
                        // record whose patron value equals NumPerActivo, and it stays 0 when no
                        // record matches. Example: with records holding NUMDEC 5 and 7 and
                        // NumPerActivo 7, i becomes 1.
                        if (i == 0)
                        {
                            for (int ii = 0; ii < thapf0lqr.Length; ii++)
                            {
                                // Convert.ToInt16 with the invariant culture throws on a
                                // non-numeric or out-of-range value, and the catch then ends the
                                // whole save. A null value converts to 0.
                                if (Convert.ToInt16(thapf0lqr[ii][patron], CultureInfo.InvariantCulture) == Hapf00Declaraciones.NumPerActivo)
                                {
                                    i = ii;
                                    break;
                                }
                            }
                        }

                        // CampoDETabla decides which controls are table fields. For those, the
                        // first four characters of nombre are dropped and the rest is uppercased
                        // in the current culture to give the field key. A nombre shorter than four
                        // characters throws.
                        if (Hapf00UtilFunciones.CampoDETabla(ctrl))
                        {
                                       // CICLO--------------------------------->    LIMITE TABLA >/= 7
                            nombre = nombre.Substring(4).ToUpper(System.Globalization.CultureInfo.CurrentCulture);
                            // Slots below k write raw Text, only for text boxes and date controls,
                            // and only in slots 0 to 6. Example: with k 2, controls in slots 0 and
                            // 1 write records 0 and 1. A control in slot 3 is ignored, because it
                            // is neither below k nor slot 7.
                            if (i < k)
                            {
                                if ((ctrl is TextBoxConFormato) || (ctrl is ControlFecha))
                                {
                                    if (i < 7)
                                    {
                                        Hapf00Puente.ModificarCampo(Hapf00Declaraciones.Carpeta00.estado.nomTabla, thapf0lqr[i], nombre, ctrl.Text);
                                    }
                                }
                            }
                            else if (Hapf00Puente.ExisteConjunta() && i == 7)
                            {
                                // Slot 7 writes into record k, the one after the last contributor,
                                // and only when ExisteConjunta is true. Here the control kind is
                                // not checked, and Text is written for any control. If the array
                                // holds k records or fewer, this index throws and the catch ends
                                // the save.
                                Hapf00Puente.ModificarCampo(Hapf00Declaraciones.Carpeta00.estado.nomTabla, thapf0lqr[k], nombre, ctrl.Text);
                            }
                        }
                    }
                }
                else if (sTabla != "THAPF0DE")
                {
                    // With pPantallaDatosGrid true, TablaActual keeps its current size, but the
                    // controls below are still written into it.
                    if (pPantallaDatosGrid)
                    {
                    }
                    else
                    {
                        // Example: with 5 rows in TablaActual and pNumRegs 3, the row at index 3
                        // is removed twice, leaving rows 0 to 2. pNumRegs 0 empties it.
                        if (pNumRegs < Hapf00Declaraciones.TablaActual.Count)
                        {
                            while (pNumRegs < Hapf00Declaraciones.TablaActual.Count)
                                Hapf00Declaraciones.TablaActual.RemoveAt(pNumRegs);
                        }
                        else if (pNumRegs > Hapf00Declaraciones.TablaActual.Count)
                        {
                            // Growth goes through CrearRegistros on the folder table that GetTabla
                            // returns, not on TablaActual itself.
                            Hapf00Puente.CrearRegistros(Hapf00Declaraciones.Carpeta00.GetTabla(sTabla), pNumRegs);
                        }
                    }

                    // Each control's index picks its row. Controls whose index is pNumRegs or more
                    // are skipped, so rows just removed are never written.
                    foreach (Control ctrl in pForm.Controles)
                    {
                        Hapf00UtilFunciones.ObtenerNombreIndex(ctrl.Name, ref nombre, ref largo);
                        i = largo;
                        if (i < 0)
                            i = 0;

                        if (i < pNumRegs && Hapf00UtilFunciones.CampoDETabla(ctrl))
                        {
                            nombre = nombre.Substring(4).ToUpper(System.Globalization.CultureInfo.CurrentCulture);

                            // The control kinds are tested in a fixed order. A table field of any
                            // other kind shows the error message box and the loop carries on.
                            if (ctrl is TextBoxConFormato)
                            {
                                // Text boxes have a Guardar switch. When it is false, the control
                                // is left out of the save.
                                if (((TextBoxConFormato)ctrl).Guardar)
                                {
                                    // A field key shorter than three characters makes Substring
                                    // throw here. Keys starting with "DNI" go to
                                    // ModificarCampoDNI, which fills the NIF, DNI and CTR keys
                                    // instead of storing the text as typed.
                                    if (nombre.Substring(0, 3) == "DNI")
                                    {
                                        ModificarCampoDNI(Hapf00Declaraciones.Carpeta00.estado.nomTabla, Hapf00Declaraciones.TablaActual[i], nombre, ctrl.Text);
                                    }
                                    else
                                        Hapf00Puente.ModificarCampo(Hapf00Declaraciones.Carpeta00.estado.nomTabla, Hapf00Declaraciones.TablaActual[i], nombre, ctrl.Text);

                                    //Campo local
                                    if (nombre == "NUMCUEN")
                                    {
                                        Hapf00Declaraciones.TablaActual[i]["NUMCUEN"] = Convert.ToDouble(Hapf00Declaraciones.TablaActual[i]["NUMCUEN"], CultureInfo.CurrentCulture);
                                    }
                                }
                            }
                            else if (ctrl is ControlFecha)
                            {
                                // The date is stored as text in yyyy-MM-dd form. DateTime.MinValue
                                // formats as "0001-01-01" and is stored as an empty string, so an
                                // unset date clears the field.
                                string sFecha = ((ControlFecha)ctrl).Fecha.ToString("yyyy-MM-dd", CultureInfo.CurrentCulture);
                                if (sFecha == "0001-01-01")
                                    sFecha = string.Empty;

                                Hapf00Puente.ModificarCampo(Hapf00Declaraciones.Carpeta00.estado.nomTabla, Hapf00Declaraciones.TablaActual[i], nombre, sFecha);
                            }
                            else if (ctrl is ComboBoxConFormato)
                            {
                                // Combos store the TextBD result, not the displayed Text.
                                string sTexto = ((ComboBoxConFormato)ctrl).TextBD();

                                Hapf00Puente.ModificarCampo(Hapf00Declaraciones.Carpeta00.estado.nomTabla, Hapf00Declaraciones.TablaActual[i], nombre, sTexto);
                            }
                            else if (ctrl is CheckBoxConFormato)
                            {
                                // Check boxes store "S" when checked and "N" otherwise. The radio
                                // buttons below follow the same rule.
                                if (((CheckBoxConFormato)ctrl).Checked)
                                    Hapf00Puente.ModificarCampo(Hapf00Declaraciones.Carpeta00.estado.nomTabla, Hapf00Declaraciones.TablaActual[i], nombre, "S");
                                else
                                    Hapf00Puente.ModificarCampo(Hapf00Declaraciones.Carpeta00.estado.nomTabla, Hapf00Declaraciones.TablaActual[i], nombre, "N");
                            }
                            else if (ctrl is SortedDataGridView)   
                            {
                                // These three forms are excluded from GuardarSortedDataGridView
                                // here. HapfA3000CuidadoresConvividores has its grid saved after
                                // ActualizarTabla. The other two have no grid save in this method.
                                if (pForm.Name != "HapfA3000CuidadoresConvividores" && pForm.Name != "HapfA2100Descendientes" && pForm.Name != "HapfA2200OtrasPersonas")
                                    GuardarSortedDataGridView((SortedDataGridView)ctrl);
                            }
                            else if (ctrl is RadioButtonConFormato)//agrupación
                            {
                                if (((RadioButtonConFormato)ctrl).Checked)
                                    Hapf00Puente.ModificarCampo(Hapf00Declaraciones.Carpeta00.estado.nomTabla, Hapf00Declaraciones.TablaActual[i], nombre, "S");
                                else
                                    Hapf00Puente.ModificarCampo(Hapf00Declaraciones.Carpeta00.estado.nomTabla, Hapf00Declaraciones.TablaActual[i], nombre, "N");
                            }
                            else
                            {
                                // The message names the control, and the loop moves on to the next
                                // control.
                                MessageBox.Show("El tipo del control " + ctrl.Name + " no existe.", Hapf00Puente.ObtenerLiteral("litError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }

                    //-UTILIDADES
                    Hapf00UtilFunciones.ActualizarTabla(sTabla, Hapf00Declaraciones.TablaActual);

                    //-UTILIDADES
                    if (pForm.Name == "HapfA3000CuidadoresConvividores")
                    {
                        // Runs after ActualizarTabla has received TablaActual, and only on this
                        // one form.
                        foreach (Control ctrl in pForm.Controles)
                        {
                            if (ctrl is SortedDataGridView)
                            {
                                // estado.tipo is set to 0 for the grid save and put back
                                // afterwards. The value is put back only when
                                // GuardarGridCuidadoresConvividores returns normally, because no
                                // finally surrounds it here.
                                short iTipo = Hapf00Declaraciones.Carpeta00.estado.tipo;
                                Hapf00Declaraciones.Carpeta00.estado.tipo = 0;
                                
                                Hapf00UtilFunciones.GuardarGridCuidadoresConvividores((SortedDataGridView)ctrl);

                                Hapf00Declaraciones.Carpeta00.estado.tipo = iTipo;

                                // Only the first grid found is saved.
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged with pNumRegs, and callers carry on as if the save had
                // completed.
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(pNumRegs));
            }
       }

        /// <summary>
        /// Metodo que guarda los datos de una pantalla
        /// </summary>
        /// <param name="pForm">Form a guardar</param>
        /// <param name="pNumRegs">Numero de registros a guardar</param>
        /// <param name="pPantallaDatosGrid">Indica si la pantalla muestra datos GridView</param>
        /// <returns></returns>
        /// <remarks></remarks>
        public static void GuardarPantalla(System.Windows.Forms.Form pForm, int pNumRegs, bool pPantallaDatosGrid)
        {
            // Same three-path logic as the PantallaMarco version. The control list comes from a
            // cast to FormBase, so a form that is not a FormBase reaches the catch at the first
            // loop that needs the list.
            try
            {
                int i = 0;
                int j = 0;
                string sTabla = "";
                int[] iFicha = new int[7];
                string nombre = "";
                int largo = 0;
                int k = 0;

                if (Hapf00Declaraciones.Carpeta00.estado.nomTabla.Length == 0)
                    MessageBox.Show("Introduzca Nombre tabla en Estado.", Hapf00Puente.ObtenerLiteral("litError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    sTabla = Hapf00Declaraciones.Carpeta00.estado.nomTabla;

                if ((sTabla == "THAPF0LQ") || (sTabla == "THAPFAUX"))
                {
                    Collection<Dictionary<string, object>[]> thapf0lq = Hapf00Declaraciones.Carpeta00.GetTabla(sTabla);
                    Dictionary<string, object>[] thapf0lqr = HAPFUtilDiccionario.TablaCorrespondiente(thapf0lq);

                    k = HAPFUtilFunciones.NumeroContribuyentes(Hapf00Declaraciones.ListaContribuyentes);

                    foreach (Control ctrl in ((FormBase)pForm).Controles)
                    {
                        Hapf00UtilFunciones.ObtenerNombreIndex(ctrl.Name, ref nombre, ref largo);
                        i = largo;
                        if (i < 0)
                            i = 0;

                        j = i;
                        // Modulo 8 folds indexes above 7 back onto the slots. For example, largo
                        // 10 gives 2, which is written to record 2 when k is above 2.
                        i = j % 8;

                        string patron = sTabla == "THAPF0LQ" ? "NUMDEC" : "NUMPER";

                        if (i == 0)
                        {
                            for (int ii = 0; ii < thapf0lqr.Length; ii++)
                            {
                                if (Convert.ToInt16(thapf0lqr[ii][patron], CultureInfo.InvariantCulture) == Hapf00Declaraciones.NumPerActivo)
                                {
                                    i = ii;
                                    break;
                                }
                            }
                        }

                        if (Hapf00UtilFunciones.CampoDETabla(ctrl))
                        {
                                // CICLO---------------------------------> LIMITE TABLA >/= 7
                            nombre = nombre.Substring(4).ToUpper(System.Globalization.CultureInfo.CurrentCulture);
                            if (i < k)
                            {
                                if ((ctrl is TextBoxConFormato) || (ctrl is ControlFecha))
                                {
                                    // Slots 0 to 6 are written one per record, and slot 7 is
                                    // handled by the branch below. A lookup result of 7 or more
                                    // that is still below k writes nothing.
                                    if (i < 7)
                                    {
                                        Hapf00Puente.ModificarCampo(Hapf00Declaraciones.Carpeta00.estado.nomTabla, thapf0lqr[i], nombre, ctrl.Text);
                                    }
                                }
                            }
                            else if (Hapf00Puente.ExisteConjunta() && i == 7)
                            {
                                // Record k is the one after the contributors. An array of k
                                // records or fewer makes this index throw, and the catch ends the
                                // save.
                                Hapf00Puente.ModificarCampo(Hapf00Declaraciones.Carpeta00.estado.nomTabla, thapf0lqr[k], nombre, ctrl.Text);
                            }
                        }

                    }
                }
                else if (sTabla != "THAPF0DE")
                {
                    // Grid screens skip the trim and grow steps, but they still go through the
                    // per-control writes and ActualizarTabla.
                    if (pPantallaDatosGrid)
                    {
                    }
                    else
                    {
                        if (pNumRegs < Hapf00Declaraciones.TablaActual.Count)
                        {
                            while (pNumRegs < Hapf00Declaraciones.TablaActual.Count)
                                Hapf00Declaraciones.TablaActual.RemoveAt(pNumRegs);
                        }
                        else if (pNumRegs > Hapf00Declaraciones.TablaActual.Count)
                        {
                            Hapf00Puente.CrearRegistros(Hapf00Declaraciones.Carpeta00.GetTabla(sTabla), pNumRegs);
                        }
                    }

                    // Row selection depends on TablaActual holding at least pNumRegs rows by now.
                    // A row index beyond its count throws, and the remaining controls are not
                    // written.
                    foreach (Control ctrl in ((FormBase)pForm).Controles)
                    {
                        Hapf00UtilFunciones.ObtenerNombreIndex(ctrl.Name, ref nombre, ref largo);
                        i = largo;
                        if (i < 0)
                            i = 0;

                        if (i < pNumRegs && Hapf00UtilFunciones.CampoDETabla(ctrl))
                        {
                            nombre = nombre.Substring(4).ToUpper(System.Globalization.CultureInfo.CurrentCulture);

                            if (ctrl is TextBoxConFormato)
                            {
                                if (((TextBoxConFormato)ctrl).Guardar)
                                {
                                    if (nombre.Substring(0, 3) == "DNI")
                                    {
                                        ModificarCampoDNI(Hapf00Declaraciones.Carpeta00.estado.nomTabla, Hapf00Declaraciones.TablaActual[i], nombre, ctrl.Text);
                                    }
                                    else
                                        Hapf00Puente.ModificarCampo(Hapf00Declaraciones.Carpeta00.estado.nomTabla, Hapf00Declaraciones.TablaActual[i], nombre, ctrl.Text);

                                    //Campo local
                                    if (nombre == "NUMCUEN")
                                    {
                                        // NUMCUEN is kept as a double in TablaActual, unlike the
                                        // text stored for the other fields.
                                        Hapf00Declaraciones.TablaActual[i]["NUMCUEN"] = Convert.ToDouble(Hapf00Declaraciones.TablaActual[i]["NUMCUEN"], CultureInfo.CurrentCulture);
                                    }
                                }
                            }
                            else if (ctrl is ControlFecha)
                            {
                                string sFecha = ((ControlFecha)ctrl).Fecha.ToString("yyyy-MM-dd", CultureInfo.CurrentCulture);
                                // An empty date control, whose value is MinValue, clears the field
                                // instead of storing 0001-01-01.
                                if (sFecha == "0001-01-01")
                                    sFecha = string.Empty;

                                Hapf00Puente.ModificarCampo(Hapf00Declaraciones.Carpeta00.estado.nomTabla, Hapf00Declaraciones.TablaActual[i], nombre, sFecha);
                            }
                            else if (ctrl is ComboBoxConFormato)
                            {
                                string sTexto = ((ComboBoxConFormato)ctrl).TextBD();

                                Hapf00Puente.ModificarCampo(Hapf00Declaraciones.Carpeta00.estado.nomTabla, Hapf00Declaraciones.TablaActual[i], nombre, sTexto);
                            }
                            else if (ctrl is CheckBoxConFormato)
                            {
                                if (((CheckBoxConFormato)ctrl).Checked)
                                    Hapf00Puente.ModificarCampo(Hapf00Declaraciones.Carpeta00.estado.nomTabla, Hapf00Declaraciones.TablaActual[i], nombre, "S");
                                else
                                    Hapf00Puente.ModificarCampo(Hapf00Declaraciones.Carpeta00.estado.nomTabla, Hapf00Declaraciones.TablaActual[i], nombre, "N");
                            }
                            else if (ctrl is SortedDataGridView)//agrupación
                            {
                                // The same three forms are excluded from the generic grid save.
                                // Only HapfA3000CuidadoresConvividores gets its own grid save
                                // further down.
                                if (pForm.Name != "HapfA3000CuidadoresConvividores" && pForm.Name != "HapfA2100Descendientes" && pForm.Name != "HapfA2200OtrasPersonas")
                                    GuardarSortedDataGridView((SortedDataGridView)ctrl);
                            }
                            else if (ctrl is RadioButtonConFormato)
                            {
                                if (((RadioButtonConFormato)ctrl).Checked)
                                    Hapf00Puente.ModificarCampo(Hapf00Declaraciones.Carpeta00.estado.nomTabla, Hapf00Declaraciones.TablaActual[i], nombre, "S");
                                else
                                    Hapf00Puente.ModificarCampo(Hapf00Declaraciones.Carpeta00.estado.nomTabla, Hapf00Declaraciones.TablaActual[i], nombre, "N");
                            }


                            else
                            {
                                MessageBox.Show("El tipo del control " + ctrl.Name + " no existe.", Hapf00Puente.ObtenerLiteral("litError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }

                    //-UTILIDADES
                    Hapf00UtilFunciones.ActualizarTabla(sTabla, Hapf00Declaraciones.TablaActual);

                    //-UTILIDADES
                    if (pForm.Name == "HapfA3000CuidadoresConvividores")
                    {
                        // This search happens only on HapfA3000CuidadoresConvividores, and the
                        // loop stops at the first grid.
                        foreach (Control ctrl in ((FormBase)pForm).Controles)
                        {
                            if (ctrl is SortedDataGridView)
                            {
                                short iTipo = Hapf00Declaraciones.Carpeta00.estado.tipo;
                                Hapf00Declaraciones.Carpeta00.estado.tipo = 0;
                                Hapf00UtilFunciones.GuardarGridCuidadoresConvividores((SortedDataGridView)ctrl);

                                // Restores the caller's tipo, so later writes see the value it had
                                // before this save.
                                Hapf00Declaraciones.Carpeta00.estado.tipo = iTipo;

                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged with pNumRegs and not rethrown. Callers get no signal that the write
                // failed.
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(pNumRegs));
            }
        }

        /// <summary>
        /// Metodo que guarda los datos de un SortedDataGridView en la tabla correspondiente
        /// </summary>
        /// <param name="dataGrid">DataGridView a guardar</param>
        /// <remarks></remarks>
        static void GuardarSortedDataGridView(SortedDataGridView dataGrid)
        {
            // e1 receives a copy of estado before the grid changes nomTabla and tipo. The finally
            // block copies it back, so the caller's estado is restored whether the save succeeds
            // or fails.
            FensaFen.Negocio.Estado e1 = new FensaFen.Negocio.Estado();
            // Collects one new record per filled grid row. These records replace the table's
            // existing records for which ComprobarEstado returns true.
            Collection<Dictionary<string, object>> thapfauxr = new Collection<Dictionary<string, object>>();
            Dictionary<string, object> thapfaux = new Dictionary<string, object>();
            int i = 0;

            try
            {
                // Rows tagged "FILCAM" and "FILTIP" hold each column's field name and type code.
                // If a tag is missing, the index stays -1, any later read of that row throws, and
                // the catch logs the error.
                int filaCampo = -1;
                int filaTipo = -1;

                //obtener indice de filas para los campos y los tipos
                for (int f = 0; f < dataGrid.Rows.Count; f++)
                {
                    // When several rows carry the same tag, the last one wins.
                    if (dataGrid.Rows[f].Tag != null) 
                    {
                          if(dataGrid.Rows[f].Tag!=null && dataGrid.Rows[f].Tag.ToString() == "FILCAM")
                            filaCampo = f;
                            
                         if(dataGrid.Rows[f].Tag!=null && dataGrid.Rows[f].Tag.ToString() == "FILTIP")
                            filaTipo = f;
                    }
                }

                //Copiar Estado
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(e1);

                // Three grid names select their own table and tipo. Any other grid keeps the table
                // and tipo already in estado.
                if (dataGrid.Name == "msg1Acciones")
                {
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0GD";
                    Hapf00Declaraciones.Carpeta00.estado.tipo = 0;
                }
                else if (dataGrid.Name == "sdg1Donativos")
                {
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0RD";
                    Hapf00Declaraciones.Carpeta00.estado.tipo = 92;
                }
                else if (dataGrid.Name == "sdg1Motivos")
                {
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0MS";
                    Hapf00Declaraciones.Carpeta00.estado.tipo = 0;
                }

                // Read after the mapping, so it names the table this grid's rows are written to.
                string sTabla = Hapf00Declaraciones.Carpeta00.estado.nomTabla;
                foreach (DataGridViewRow r in dataGrid.Rows)
                {
                    // Rows 0 and 1 are never saved as records. Row 0 supplies the field names read
                    // below.
                    if (r.Index > 1)
                    {
                        // A row counts as filled as soon as one column from 1 onward qualifies.
                        // Its value must be a non-empty string and the cell editable. The column
                        // type must be blank or something other than "P" or "C". For type "I", Val
                        // of the value must differ from Val(0). On sdg1CapitalPatrimonio, a column
                        // named "txt1IMPGAS" never qualifies. Non-string values count as empty
                        // because of the as-cast. Example: a row whose only value is "0" in a type
                        // "I" column is not saved.
                        bool fila_llena = false;
                        for (int c = 1; c < dataGrid.Columns.Count; c++)
                        {
                            if (!string.IsNullOrEmpty(r.Cells[c].Value as string))
                                fila_llena = (dataGrid.Name != "sdg1CapitalPatrimonio" || (dataGrid[c, filaCampo].Value as string) != "txt1IMPGAS") && !r.Cells[c].ReadOnly && (string.IsNullOrEmpty(dataGrid[c, filaTipo].Value as string) || (
                                             dataGrid[c, filaTipo].Value.ToString() != "P" && dataGrid[c, filaTipo].Value.ToString() != "C" &&
                                            (dataGrid[c, filaTipo].Value.ToString() != "I" || HAPFUtilFunciones.Val(r.Cells[c].Value) != HAPFUtilFunciones.Val(0))));
                            // The first qualifying column settles the row. A later non-empty cell
                            // cannot turn it back to not filled.
                            if (fila_llena)
                            {
                                break;
                            }
                        }
                        if (fila_llena)
                        {
                            // i numbers the filled rows from 1 and later becomes NUMSEC or NUMELE,
                            // so sequence numbers have no gaps even when empty rows sit between
                            // filled ones.
                            i = i + 1;
                            thapfaux = new Dictionary<string, object>();
                            thapfauxr.Add(thapfaux);
                            // The new record first gets its field set from the first record of the
                            // definition table in DefCarpeta, then the estado keys through
                            // GuardarEstado, before any grid value is written.
                            HAPFUtilFunciones.CrearCamposRegistro(thapfaux, Hapf00Declaraciones.ParametrosGenerales.DefCarpeta.GetTabla(sTabla)[0]);
                            //Copiar Estado
                            HAPFUtilFunciones.GuardarEstado(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado, thapfaux);

                            // Column 0 is included here, even though the filled test starts at
                            // column 1.
                            for (int c = 0; c < dataGrid.Columns.Count; c++)
                            {
                                // The field name comes from row 0 of the same column, for example
                                // "txt1NUMSEC".
                                string nomCampo = dataGrid[c, 0].Value as string;
                                int j = 0;
                                // For text box cells, the fourth character must be a digit:
                                // "txt1NUMSEC" gives j 1 and the key "NUMSEC". Other cell kinds
                                // keep j at 0 and are not written. A name that is too short, or
                                // has a non-digit in that position, throws.
                                if (r.Cells[c] is DataGridViewTextBoxCell)
                                {
                                    j = int.Parse(nomCampo.Substring(3, 1), CultureInfo.InvariantCulture);
                                    nomCampo = nomCampo.Substring(4);
                                }
                                if (j == 1)
                                {
                                    // NUMSEC, and NUMELE except on THAPF0AP, are overwritten with
                                    // the row counter. The third filled row gets "3" whatever its
                                    // cell holds.
                                    if (nomCampo == "NUMSEC" || (nomCampo == "NUMELE" && sTabla != "THAPF0AP"))
                                    {
                                        Hapf00Puente.ModificarCampo(Hapf00Declaraciones.Carpeta00.estado.nomTabla, thapfaux, nomCampo, i.ToString(CultureInfo.CurrentCulture));
                                    }
                                    else if (nomCampo.Substring(0, 3) == "DNI")
                                    {
                                        // A null cell value is passed as an empty string, which
                                        // clears the NIF, DNI and CTR keys.
                                        ModificarCampoDNI(Hapf00Declaraciones.Carpeta00.estado.nomTabla, thapfaux, nomCampo, r.Cells[c].Value != null ? r.Cells[c].Value.ToString() : string.Empty);
                                    }
                                    else
                                    {
                                        if (nomCampo.Substring(0, 3) == "FEC")
                                        {
                                            // An empty string becomes DateTime.MinValue. So does
                                            // null, because Convert.ToDateTime returns MinValue
                                            // for null. Either way the field is stored empty. A
                                            // value that does not parse in the current culture
                                            // throws.
                                            DateTime dTFecha = (r.Cells[c].Value as string) == string.Empty ? DateTime.MinValue : Convert.ToDateTime(r.Cells[c].Value, CultureInfo.CurrentCulture);
                                            string sFecha = dTFecha.ToString("yyyy-MM-dd", CultureInfo.CurrentCulture);
                                            if (sFecha == "0001-01-01")
                                                sFecha = string.Empty;
                                            Hapf00Puente.ModificarCampo(Hapf00Declaraciones.Carpeta00.estado.nomTabla, thapfaux, nomCampo, sFecha);
                                        }

                                        else
                                        {
                                            // Other values are stored as their ToString text, and
                                            // null is stored as an empty string.
                                            string sValor = string.Empty;
                                            if (r.Cells[c].Value != null)
                                                sValor = r.Cells[c].Value.ToString();
                                            Hapf00Puente.ModificarCampo(Hapf00Declaraciones.Carpeta00.estado.nomTabla, thapfaux, nomCampo, sValor);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // The initial empty array is replaced at once by the folder table's current
                // records.
                Dictionary<string, object>[] thapf0lqa = new Dictionary<string, object>[0];
                thapf0lqa = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.GetTabla(sTabla));
                Collection<Dictionary<string, object>> thapfaux1 = new Collection<Dictionary<string, object>>();
                thapfaux1 = HAPFUtilFunciones.ToCollection(thapf0lqa);

                // The loop runs over the array while removing from the separate collection, so
                // removals do not disturb it. Records for which ComprobarEstado returns true are
                // dropped and replaced by the grid rows.
                foreach (Dictionary<string, object> thapfa in thapf0lqa)
                {
                    if (Hapf00Puente.ComprobarEstado(thapfa, false))//Comprobación Fila  Inusal
                    {
                        thapfaux1.Remove(thapfa);
                    }
                }
                foreach (Dictionary<string, object> thapfa in thapfauxr)
                {
                    thapfaux1.Add(thapfa);
                }
                thapf0lqa = thapfaux1.ToArray();

                // The folder table ends up holding a single array: the kept records, followed by
                // the grid records.
                Hapf00Declaraciones.Carpeta00.GetTabla(sTabla).Clear();
                Hapf00Declaraciones.Carpeta00.GetTabla(sTabla).Add(thapf0lqa);

                // For every grid except msg1Acciones and sdg1Donativos, TablaActual becomes the
                // new grid records. GuardarPantalla's later ActualizarTabla call then receives
                // that collection.
                if (dataGrid.Name != "msg1Acciones" && dataGrid.Name != "sdg1Donativos")
                {
                    Hapf00Declaraciones.TablaActual = thapfauxr;
                }

                // Sorting runs while estado still holds the grid's table and tipo, before the
                // finally block restores it.
                HAPFUtilFunciones.OrdenarTabla(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.GetTabla(sTabla), Hapf00Declaraciones.Carpeta00.estado);
            }
            catch (Exception ex)
            {
                // Errors are logged without arguments and not rethrown. The estado restore still
                // runs.
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                e1.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Metodo que modifica un campo que contenga un DNI. Modifica la tabla en memoria
        /// </summary>
        /// <param name="pTabla">Tabla donde se guarda el campo</param>
        /// <param name="pRegistro">Registro donde se guarda el campo</param>
        /// <param name="pCampo">Campo con los datos de DNI</param>
        /// <param name="pValor">Valor a modificar del DNI</param>
        /// <remarks></remarks>
        public static void ModificarCampoDNI(string pTabla, Dictionary<string, object> pRegistro, string pCampo, string pValor)
        {
            // Derives three target keys from the last three characters of pCampo and fills them
            // from ValidarDniCif. Example: pCampo "DNI001" gives "NIF001", "DNI001" and "CTR001".
            // A pCampo shorter than three characters throws, and the error is logged.
            try
            {
                string sDatoDNI = "";
                string sDatoNumero = "";
                string letraOK = "";
                string sDNIChecksum = "";
                string sNIF;
                string sDNI;
                string sControl;


                sNIF = "NIF" + pCampo.Substring(pCampo.Length - 3, 3);
                sDNI = "DNI" + pCampo.Substring(pCampo.Length - 3, 3);
                sControl = "CTR" + pCampo.Substring(pCampo.Length - 3, 3);

                //Comprobar el DNI en caso de que haya datos
                if (pValor.Length != 0)
                {
                    // Return codes 1, 2 and 3 show message 9 and write nothing, so the keys keep
                    // their earlier values. Any other code writes the parts returned through the
                    // ref arguments.
                    switch (Hapf00UtilFuncionesGenerales.ValidarDniCif(pValor, ref sDatoDNI, ref sDatoNumero, ref letraOK, ref sDNIChecksum))
                    {
                        case 1:
                        case 2:
                        case 3:
                            Hapf00UtilFunciones.MsgError(9);
                            break;
                        default:
                            // A sDatoDNI of "0" clears the NIF key instead of storing "0".
                            if (sDatoDNI != "0")
                                Hapf00Puente.ModificarCampo(pTabla, pRegistro, sNIF, sDatoDNI);
                            else
                                Hapf00Puente.ModificarCampo(pTabla, pRegistro, sNIF, "");

                            Hapf00Puente.ModificarCampo(pTabla, pRegistro, sDNI, sDatoNumero);
                            Hapf00Puente.ModificarCampo(pTabla, pRegistro, sControl, letraOK);
                            break;
                    }
                }
                else
                {
                    // An empty value clears all three keys.
                    Hapf00Puente.ModificarCampo(pTabla, pRegistro, sNIF, "");
                    Hapf00Puente.ModificarCampo(pTabla, pRegistro, sDNI, "");
                    Hapf00Puente.ModificarCampo(pTabla, pRegistro, sControl, "");
                }

                return;
            }
            catch (Exception ex)
            {
                // Logs the table, record, field and value joined by "@", and returns without
                // rethrowing.
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(pTabla) + "@" + HAPFUtilTratamientoErrores.Error(pRegistro) + "@" + HAPFUtilTratamientoErrores.Error(pCampo) + "@" + HAPFUtilTratamientoErrores.Error(pValor));
            }
        }

        /// <summary>
        /// Metodo que calcula el resumen individual anual de formulario B
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public static bool CalculaResumenIndividualB()
        {
            // Asks HAPFProgramaAyuda for the individual summary and shows its warnings. Unlike the
            // conjunta version, it neither saves nor changes Carpeta00.estado. Errors are mapped
            // three ways. A service FaultException becomes a plain Exception carrying only the
            // fault's TextoError. LogicaException passes through unchanged. Anything else is
            // wrapped in LogicaException. Every Calcula method below uses the same mapping.
            try
            {
                // When ESListado is true, ESConjunta follows the TIPDEC value of the first record
                // of thapf0CP: "C" gives true and anything else gives false. Otherwise ESConjunta
                // is forced to false. A missing record throws here, and the exception is wrapped
                // as LogicaException. The shared flag keeps this value after the call.
                if (Hapf00Declaraciones.ParametrosGenerales.ESListado)
                    Hapf00Declaraciones.ParametrosGenerales.ESConjunta = Hapf00Declaraciones.Carpeta00.thapf0CP[0][0]["TIPDEC"].ToString() == "C";
                else
                    Hapf00Declaraciones.ParametrosGenerales.ESConjunta = false;

                FensaFen.Negocio.AvisoError Aviso = new FensaFen.Negocio.AvisoError();
                Collection<FensaFen.Negocio.AvisoError> ListaAviso = new Collection<FensaFen.Negocio.AvisoError>();


                VelreLor.Presentacion.HAPFProgramaAyuda oRes = new VelreLor.Presentacion.HAPFProgramaAyuda();
               
                // The ref arguments let the calculator assign new instances directly to the
                // thapf0LQ and TablaActual fields.
                bool res = oRes.CalculaResumenIndividualB(Hapf00Declaraciones.ParametrosGenerales,
                                                            ref Hapf00Declaraciones.Carpeta00.thapf0LQ,
                                                           Hapf00Declaraciones.Carpeta00.thapf0TR,
                                                           Hapf00Declaraciones.Carpeta00.thapf0FA,
                                                           Hapf00Declaraciones.Carpeta00.thapf0MO,
                                                           Hapf00Declaraciones.Carpeta00.estado,
                                                            ref Hapf00Declaraciones.TablaActual,
                                                            ref Aviso, ref ListaAviso);


                // A non-zero Aviso code is shown alone. The list is shown only when Aviso is 0,
                // one message per entry in order. Example: Aviso 0 with a list of two codes shows
                // two messages, while a set Aviso with the same list shows one.
                if (Aviso.Codigo != 0)
                {
                    Hapf00UtilFunciones.MsgError(Aviso.Codigo);
                }
                else if (ListaAviso.Count > 0)
                {
                    foreach (FensaFen.Negocio.AvisoError o in ListaAviso)
                    {
                        Hapf00UtilFunciones.MsgError(o.Codigo);
                    }
                }

                // The warnings are shown whatever res is, and res alone decides the result.
                if (res)
                    return true;
                else
                    return false;
            }
            catch (System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault> ex)
            {
                // Only the fault's text is kept; the new exception has no inner exception.
                throw new Exception(ex.Detail.TextoError);
            }
            catch (FensaFen.Logica.LogicaException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new FensaFen.Logica.LogicaException(ex);
            }
        }

        /// <summary>
        /// Metodo que calcula el resumen conjunto anual de formulario B
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public static bool CalculaResumenConjuntaB()
        {
            // Points Carpeta00.estado at THAPF0LQ for the call and restores the copy in the
            // finally block, so callers see their own estado afterwards, even on error. It passes
            // ListaContribuyentes in the position where the individual version passes thapf0MO.
            FensaFen.Negocio.Estado e1 = new FensaFen.Negocio.Estado();
            try
            {
                //Copiar Estado
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(e1);
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0LQ";

                // Same ESConjunta rule as the individual summary. It is applied after estado has
                // already been pointed at THAPF0LQ.
                if (Hapf00Declaraciones.ParametrosGenerales.ESListado)
                    Hapf00Declaraciones.ParametrosGenerales.ESConjunta = Hapf00Declaraciones.Carpeta00.thapf0CP[0][0]["TIPDEC"].ToString() == "C";
                else
                    Hapf00Declaraciones.ParametrosGenerales.ESConjunta = false;

                FensaFen.Negocio.AvisoError Aviso = new FensaFen.Negocio.AvisoError();
                Collection<FensaFen.Negocio.AvisoError> ListaAviso = new Collection<FensaFen.Negocio.AvisoError>();

                VelreLor.Presentacion.HAPFProgramaAyuda oRes = new VelreLor.Presentacion.HAPFProgramaAyuda();
                bool res = oRes.CalculaResumenConjuntaB(Hapf00Declaraciones.ParametrosGenerales,
                                                        ref Hapf00Declaraciones.Carpeta00.thapf0LQ,
                                                       Hapf00Declaraciones.Carpeta00.thapf0TR,
                                                       Hapf00Declaraciones.Carpeta00.thapf0FA,
                                                        Hapf00Declaraciones.ListaContribuyentes,
                                                        Hapf00Declaraciones.Carpeta00.estado,
                                                        ref Hapf00Declaraciones.TablaActual,
                                                        ref Aviso, ref ListaAviso);


                if (Aviso.Codigo != 0)
                {
                    Hapf00UtilFunciones.MsgError(Aviso.Codigo);
                }
                else if (ListaAviso.Count > 0)
                {
                    foreach (FensaFen.Negocio.AvisoError o in ListaAviso)
                    {
                        Hapf00UtilFunciones.MsgError(o.Codigo);
                    }
                }

                if (res)
                    return true;
                else
                    return false;
            }
            catch (System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault> ex)
            {
                throw new Exception(ex.Detail.TextoError);
            }
            catch (FensaFen.Logica.LogicaException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new FensaFen.Logica.LogicaException(ex);
            }
            finally
            {
                // Runs after the catch clauses have mapped any exception, so estado is put back on
                // every exit.
                e1.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Metodo que calcula el resumen individual del formulario C01-C02-C25-C26-C27-C28-C29-C30
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public static bool CalculaResumenIndividualC1000()
        {
            // Same point-and-restore pattern on THAPF0LQ. ESConjunta is not touched, and thapf0LQ
            // is passed without ref, so the calculator cannot replace that table here.
            FensaFen.Negocio.Estado e1 = new FensaFen.Negocio.Estado();
            try
            {
                //Copiar Estado
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(e1);
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0LQ";

                FensaFen.Negocio.AvisoError Aviso = new FensaFen.Negocio.AvisoError();
                Collection<FensaFen.Negocio.AvisoError> ListaAviso = new Collection<FensaFen.Negocio.AvisoError>();

                VelreLor.Presentacion.HAPFProgramaAyuda oRes = new VelreLor.Presentacion.HAPFProgramaAyuda();

                bool res = oRes.CalculaResumenIndividualC1000(Hapf00Declaraciones.ParametrosGenerales,
                                                              Hapf00Declaraciones.Carpeta00.thapf0LQ,
                                                              Hapf00Declaraciones.Carpeta00.thapf0AE,
                                                              Hapf00Declaraciones.Carpeta00.thapf0AG,
                                                              Hapf00Declaraciones.Carpeta00.thapf0CM,
                                                              Hapf00Declaraciones.Carpeta00.thapf0CO,
                                                              Hapf00Declaraciones.Carpeta00.estado,
                                                              ref Hapf00Declaraciones.TablaActual,
                                                              ref Aviso, ref ListaAviso);


                if (Aviso.Codigo != 0)
                {
                    Hapf00UtilFunciones.MsgError(Aviso.Codigo);
                }
                else if (ListaAviso.Count > 0)
                {
                    foreach (FensaFen.Negocio.AvisoError o in ListaAviso)
                    {
                        Hapf00UtilFunciones.MsgError(o.Codigo);
                    }
                }

                if (res)
                    return true;
                else
                    return false;
            }
            catch (System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault> ex)
            {
                throw new Exception(ex.Detail.TextoError);
            }
            catch (FensaFen.Logica.LogicaException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new FensaFen.Logica.LogicaException(ex);
            }
            finally
            {
                // Restores the caller's estado whether the calculation returned or threw.
                e1.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
 
        /// <summary>
        /// Metodo que calcula el resumen conjunto del formulario C01-C02-C25-C26-C27-C28-C29-C30
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public static bool CalculaResumenConjuntaC1000()
        {
            // The conjunta version of C1000 adds thapf0MO and ListaContribuyentes to the inputs.
            // estado is pointed at THAPF0LQ and restored as above.
            FensaFen.Negocio.Estado e1 = new FensaFen.Negocio.Estado();
            try
            {
                //Copiar Estado
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(e1);
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0LQ";

                FensaFen.Negocio.AvisoError Aviso = new FensaFen.Negocio.AvisoError();
                Collection<FensaFen.Negocio.AvisoError> ListaAviso = new Collection<FensaFen.Negocio.AvisoError>();

                VelreLor.Presentacion.HAPFProgramaAyuda oRes = new VelreLor.Presentacion.HAPFProgramaAyuda();

                bool res = oRes.CalculaResumenConjuntaC1000(Hapf00Declaraciones.ParametrosGenerales,
                                                        Hapf00Declaraciones.Carpeta00.thapf0LQ,
                                                      Hapf00Declaraciones.Carpeta00.thapf0AE,
                                                       Hapf00Declaraciones.Carpeta00.thapf0AG,
                                                       Hapf00Declaraciones.Carpeta00.thapf0CM,
                                                       Hapf00Declaraciones.Carpeta00.thapf0MO,
                                                       Hapf00Declaraciones.Carpeta00.thapf0CO,
                                                       Hapf00Declaraciones.Carpeta00.estado,
                                                    Hapf00Declaraciones.ListaContribuyentes,
                                                    ref Hapf00Declaraciones.TablaActual,
                                                    ref Aviso, ref ListaAviso);

                if (Aviso.Codigo != 0)
                {
                    Hapf00UtilFunciones.MsgError(Aviso.Codigo);
                }
                else if (ListaAviso.Count > 0)
                {
                    foreach (FensaFen.Negocio.AvisoError o in ListaAviso)
                    {
                        Hapf00UtilFunciones.MsgError(o.Codigo);
                    }
                }

                if (res)
                    return true;
                else
                    return false;
            }
            catch (System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault> ex)
            {
                throw new Exception(ex.Detail.TextoError);
            }
            catch (FensaFen.Logica.LogicaException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new FensaFen.Logica.LogicaException(ex);
            }
            finally
            {
                e1.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
 
        /// <summary>
        /// Metodo que calcula el resumen individual del formulario C31-C32-C33-C34
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public static bool CalculaResumenIndividualC3100()
        {
            // Like the C1000 pair, but with only thapf0LQ, thapf0AE and thapf0AG as tables. estado
            // is pointed at THAPF0LQ and restored in finally.
            FensaFen.Negocio.Estado e1 = new FensaFen.Negocio.Estado();
            try
            {
                //Copiar Estado
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(e1);
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0LQ";



                FensaFen.Negocio.AvisoError Aviso = new FensaFen.Negocio.AvisoError();
                Collection<FensaFen.Negocio.AvisoError> ListaAviso = new Collection<FensaFen.Negocio.AvisoError>();

               VelreLor.Presentacion.HAPFProgramaAyuda oRes = new VelreLor.Presentacion.HAPFProgramaAyuda();
                        
                bool res = oRes.CalculaResumenIndividualC3100(Hapf00Declaraciones.ParametrosGenerales,
                                                              Hapf00Declaraciones.Carpeta00.thapf0LQ,
                                                              Hapf00Declaraciones.Carpeta00.thapf0AE,
                                                              Hapf00Declaraciones.Carpeta00.thapf0AG,
                                                              Hapf00Declaraciones.Carpeta00.estado,
                                                              ref Hapf00Declaraciones.TablaActual,
                                                              ref Aviso, ref ListaAviso);



                if (Aviso.Codigo != 0)
                {
                    Hapf00UtilFunciones.MsgError(Aviso.Codigo);
                }
                else if (ListaAviso.Count > 0)
                {
                    foreach (FensaFen.Negocio.AvisoError o in ListaAviso)
                    {
                        Hapf00UtilFunciones.MsgError(o.Codigo);
                    }
                }

                if (res)
                    return true;
                else
                    return false;
            }
            catch (System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault> ex)
            {
                throw new Exception(ex.Detail.TextoError);
            }
            catch (FensaFen.Logica.LogicaException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new FensaFen.Logica.LogicaException(ex);
            }
            finally
            {
                e1.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Metodo que calcula el resumen conjunto de formulario C31-C32-C33-C34
        /// </summary>
        static public bool CalculaResumenConjuntaC3100()
        {
            // The conjunta counterpart of C3100 adds ListaContribuyentes and restores estado in
            // finally.
            FensaFen.Negocio.Estado e1 = new FensaFen.Negocio.Estado();
            try
            {
                //Copiar Estado
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(e1);
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0LQ";



                FensaFen.Negocio.AvisoError Aviso = new FensaFen.Negocio.AvisoError();
                Collection<FensaFen.Negocio.AvisoError> ListaAviso = new Collection<FensaFen.Negocio.AvisoError>();
               VelreLor.Presentacion.HAPFProgramaAyuda oRes = new VelreLor.Presentacion.HAPFProgramaAyuda();
                

                bool res = oRes.CalculaResumenConjuntaC3100(Hapf00Declaraciones.ParametrosGenerales,
                                                        Hapf00Declaraciones.Carpeta00.thapf0LQ,
                                                      Hapf00Declaraciones.Carpeta00.thapf0AE,
                                                       Hapf00Declaraciones.Carpeta00.thapf0AG,
                                                       Hapf00Declaraciones.Carpeta00.estado,
                                                    Hapf00Declaraciones.ListaContribuyentes,
                                                    ref Hapf00Declaraciones.TablaActual,
                                                    ref Aviso, ref ListaAviso);


                if (Aviso.Codigo != 0)
                {
                    Hapf00UtilFunciones.MsgError(Aviso.Codigo);
                }
                else if (ListaAviso.Count > 0)
                {
                    foreach (FensaFen.Negocio.AvisoError o in ListaAviso)
                    {
                        Hapf00UtilFunciones.MsgError(o.Codigo);
                    }
                }

                if (res)
                    return true;
                else
                    return false;
            }
            catch (System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault> ex)
            {
                throw new Exception(ex.Detail.TextoError);
            }
            catch (FensaFen.Logica.LogicaException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new FensaFen.Logica.LogicaException(ex);
            }
            finally
            {
                e1.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
        
        /// <summary>
        /// Metodo que calcula el formulario C13
        /// </summary>
        static public bool CalculaC1300()
        {
            // No estado copy is taken, so any change the calculator makes to Carpeta00.estado
            // remains after the call. It reads thapf0AE and thapf0AP.
            try
            {
                VelreLor.Presentacion.HAPFProgramaAyuda oRes = new VelreLor.Presentacion.HAPFProgramaAyuda();

                FensaFen.Negocio.AvisoError Aviso = new FensaFen.Negocio.AvisoError();
                Collection<FensaFen.Negocio.AvisoError> ListaAviso = new Collection<FensaFen.Negocio.AvisoError>();

                bool res = oRes.CalculaC1300(Hapf00Declaraciones.ParametrosGenerales,
                                                Hapf00Declaraciones.Carpeta00.thapf0AE, Hapf00Declaraciones.Carpeta00.thapf0AP,
                                                Hapf00Declaraciones.Carpeta00.estado,
                                                ref Hapf00Declaraciones.TablaActual,
                                                ref Aviso, ref ListaAviso);


                if (Aviso.Codigo != 0)
                {
                    Hapf00UtilFunciones.MsgError(Aviso.Codigo);
                }
                else if (ListaAviso.Count > 0)
                {
                    foreach (FensaFen.Negocio.AvisoError o in ListaAviso)
                    {
                        Hapf00UtilFunciones.MsgError(o.Codigo);
                    }
                }

                if (res)
                {

                    return true;
                }
                else
                    return false;
            }
            catch (System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault> ex)
            {
                throw new Exception(ex.Detail.TextoError);
            }
            catch (FensaFen.Logica.LogicaException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new FensaFen.Logica.LogicaException(ex);
            }

        }

        /// <summary>
        /// Metodo que calcula el formulario C20
        /// </summary>
        static public bool CalculaC2000()
        {
            // Same shape as CalculaC1300, with thapf0AS in place of thapf0AP, and also without an
            // estado copy.
            try
            {
                VelreLor.Presentacion.HAPFProgramaAyuda oRes = new VelreLor.Presentacion.HAPFProgramaAyuda();

                FensaFen.Negocio.AvisoError Aviso = new FensaFen.Negocio.AvisoError();
                Collection<FensaFen.Negocio.AvisoError> ListaAviso = new Collection<FensaFen.Negocio.AvisoError>();

                bool res = oRes.CalculaC2000(Hapf00Declaraciones.ParametrosGenerales,
                                                Hapf00Declaraciones.Carpeta00.thapf0AE,
                                               Hapf00Declaraciones.Carpeta00.thapf0AS,
                                                Hapf00Declaraciones.Carpeta00.estado,
                                                ref Hapf00Declaraciones.TablaActual,
                                                ref Aviso, ref ListaAviso);



                if (Aviso.Codigo != 0)
                {
                    Hapf00UtilFunciones.MsgError(Aviso.Codigo);
                }
                else if (ListaAviso.Count > 0)
                {
                    foreach (FensaFen.Negocio.AvisoError o in ListaAviso)
                    {
                        Hapf00UtilFunciones.MsgError(o.Codigo);
                    }
                }

                if (res)
                {

                    return true;
                }
                else
                    return false;
            }
            catch (System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault> ex)
            {
                throw new Exception(ex.Detail.TextoError);
            }
            catch (FensaFen.Logica.LogicaException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new FensaFen.Logica.LogicaException(ex);
            }

        }

        /// <summary>
        /// Metodo que calcula el formulario C21
        /// </summary>
        static public bool CalculaC2100()
        {
            // Passes a single thapf0AE record instead of the whole table. No estado copy is taken.
            try
            {
                VelreLor.Presentacion.HAPFProgramaAyuda oRes = new VelreLor.Presentacion.HAPFProgramaAyuda();

                FensaFen.Negocio.AvisoError Aviso = new FensaFen.Negocio.AvisoError();
                Collection<FensaFen.Negocio.AvisoError> ListaAviso = new Collection<FensaFen.Negocio.AvisoError>();

                // The empty dictionary is discarded at once, and Hapf00Puente.Tabla supplies the
                // record that is passed.
                Dictionary<string, object> thapf0AE = new Dictionary<string, object>();
                thapf0AE = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0AE);


                bool res = oRes.CalculaC2100(Hapf00Declaraciones.ParametrosGenerales,
                                                thapf0AE,
                                                Hapf00Declaraciones.Carpeta00.estado,
                                                ref Hapf00Declaraciones.TablaActual,
                                                ref Aviso, ref ListaAviso);



                if (Aviso.Codigo != 0)
                {
                    Hapf00UtilFunciones.MsgError(Aviso.Codigo);
                }
                else if (ListaAviso.Count > 0)
                {
                    foreach (FensaFen.Negocio.AvisoError o in ListaAviso)
                    {
                        Hapf00UtilFunciones.MsgError(o.Codigo);
                    }
                }

                if (res)
                {

                    return true;
                }
                else
                    return false;
            }
            catch (System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault> ex)
            {
                throw new Exception(ex.Detail.TextoError);
            }
            catch (FensaFen.Logica.LogicaException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new FensaFen.Logica.LogicaException(ex);
            }

        }

        /// <summary>
        /// Metodo que calcula el formulario C30
        /// </summary>
        static public bool CalculaC3000()
        {
            // Like CalculaC2100, it passes a single thapf0AE record, plus the AS and AG tables.
            try
            {
                VelreLor.Presentacion.HAPFProgramaAyuda oRes = new VelreLor.Presentacion.HAPFProgramaAyuda();

                FensaFen.Negocio.AvisoError Aviso = new FensaFen.Negocio.AvisoError();
                Collection<FensaFen.Negocio.AvisoError> ListaAviso = new Collection<FensaFen.Negocio.AvisoError>();

                Dictionary<string, object> thapf0AE = new Dictionary<string, object>();
                thapf0AE = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0AE);

                bool res = oRes.CalculaC3000(Hapf00Declaraciones.ParametrosGenerales,
                                                thapf0AE,
                                                Hapf00Declaraciones.Carpeta00.thapf0AS,
                                                Hapf00Declaraciones.Carpeta00.thapf0AG,
                                                Hapf00Declaraciones.Carpeta00.estado,
                                                ref Hapf00Declaraciones.TablaActual,
                                                ref Aviso, ref ListaAviso);


                if (Aviso.Codigo != 0)
                {
                    Hapf00UtilFunciones.MsgError(Aviso.Codigo);
                }
                else if (ListaAviso.Count > 0)
                {
                    foreach (FensaFen.Negocio.AvisoError o in ListaAviso)
                    {
                        Hapf00UtilFunciones.MsgError(o.Codigo);
                    }
                }

                if (res)
                {

                    return true;
                }
                else
                    return false;
            }
            catch (System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault> ex)
            {
                throw new Exception(ex.Detail.TextoError);
            }
            catch (FensaFen.Logica.LogicaException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new FensaFen.Logica.LogicaException(ex);
            }

        }

        /// <summary>
        /// Metodo que calcula el resumen individual del formulario D
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        static public bool CalculaResumenIndividualD()
        {
            // The individual D summary uses the same ESConjunta rule as B, passes thapf0LQ by ref
            // and takes no estado copy.
            try
            {
                if (Hapf00Declaraciones.ParametrosGenerales.ESListado)
                    Hapf00Declaraciones.ParametrosGenerales.ESConjunta = Hapf00Declaraciones.Carpeta00.thapf0CP[0][0]["TIPDEC"].ToString() == "C";
                else
                    Hapf00Declaraciones.ParametrosGenerales.ESConjunta = false;

                FensaFen.Negocio.AvisoError Aviso = new FensaFen.Negocio.AvisoError();
                Collection<FensaFen.Negocio.AvisoError> ListaAviso = new Collection<FensaFen.Negocio.AvisoError>();


                VelreLor.Presentacion.HAPFProgramaAyuda oRes = new VelreLor.Presentacion.HAPFProgramaAyuda();

                bool res = oRes.CalculaResumenIndividualD(Hapf00Declaraciones.ParametrosGenerales,
                                                            ref Hapf00Declaraciones.Carpeta00.thapf0LQ,
                                                           Hapf00Declaraciones.Carpeta00.thapf0CM,
                                                           Hapf00Declaraciones.Carpeta00.estado,
                                                            ref Hapf00Declaraciones.TablaActual,
                                                            ref Aviso, ref ListaAviso);


                if (Aviso.Codigo != 0)
                {
                    Hapf00UtilFunciones.MsgError(Aviso.Codigo);
                }
                else if (ListaAviso.Count > 0)
                {
                    foreach (FensaFen.Negocio.AvisoError o in ListaAviso)
                    {
                        Hapf00UtilFunciones.MsgError(o.Codigo);
                    }
                }

                if (res)
                    return true;
                else
                    return false;
            }
            catch (System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault> ex)
            {
                throw new Exception(ex.Detail.TextoError);
            }
            catch (FensaFen.Logica.LogicaException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new FensaFen.Logica.LogicaException(ex);
            }
        }

        /// <summary>
        /// Metodo que calcula el resumen individual del formulario C03
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public static bool CalculaResumenIndividualD1000CM()
        {
            // Works on THAPF0CM. estado is copied, cleared with BorrarEstado, pointed at THAPF0CM
            // and given back numPer1 from the copy. Only numPer1 of the caller's state therefore
            // carries into the call, and the finally block restores the full copy.
            FensaFen.Negocio.Estado e1 = new FensaFen.Negocio.Estado();
            try
            {
                //Copiar Estado
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(e1);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0CM";
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = e1.numPer1; //Se añade debido a Prestaciones de renta: Viudedad (4.1.6)
                                                                        
                 
                if (Hapf00Declaraciones.ParametrosGenerales.ESListado)
                    Hapf00Declaraciones.ParametrosGenerales.ESConjunta = Hapf00Declaraciones.Carpeta00.thapf0CP[0][0]["TIPDEC"].ToString() == "C";
                else
                    Hapf00Declaraciones.ParametrosGenerales.ESConjunta = false;

                FensaFen.Negocio.AvisoError Aviso = new FensaFen.Negocio.AvisoError();
                Collection<FensaFen.Negocio.AvisoError> ListaAviso = new Collection<FensaFen.Negocio.AvisoError>();

                VelreLor.Presentacion.HAPFProgramaAyuda oRes = new VelreLor.Presentacion.HAPFProgramaAyuda();
               
                // thapf0CM is passed by ref, so the calculator can assign a new table to that
                // Carpeta00 field.
                bool res = oRes.CalculaD1000TablaCM(Hapf00Declaraciones.ParametrosGenerales,
                                                    ref Hapf00Declaraciones.Carpeta00.thapf0CM,
                                                   Hapf00Declaraciones.Carpeta00.thapf0CI,
                                                   Hapf00Declaraciones.Carpeta00.thapf0MO,
                                                   Hapf00Declaraciones.Carpeta00.estado,
                                                    ref Hapf00Declaraciones.TablaActual,
                                                    ref Aviso, ref ListaAviso);


                if (Aviso.Codigo != 0)
                {
                    Hapf00UtilFunciones.MsgError(Aviso.Codigo);
                }
                else if (ListaAviso.Count > 0)
                {
                    foreach (FensaFen.Negocio.AvisoError o in ListaAviso)
                    {
                        Hapf00UtilFunciones.MsgError(o.Codigo);
                    }
                }

                if (res)
                    return true;
                else
                    return false;
            }
            catch (System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault> ex)
            {
                throw new Exception(ex.Detail.TextoError);
            }
            catch (FensaFen.Logica.LogicaException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new FensaFen.Logica.LogicaException(ex);
            }
            finally
            {
                e1.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
        /// <summary>
        /// Metodo que calcula el resumen individual del formulario C04
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public static bool CalculaResumenIndividualD2000CM()
        {
            // Same preparation as D1000CM. Only the calculator method differs.
            FensaFen.Negocio.Estado e1 = new FensaFen.Negocio.Estado();
            try
            {
                //Copiar Estado
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(e1);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0CM";
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = e1.numPer1; //Se añade debido a Prestaciones de renta: Viudedad (4.1.6)
                
                if (Hapf00Declaraciones.ParametrosGenerales.ESListado)
                    Hapf00Declaraciones.ParametrosGenerales.ESConjunta = Hapf00Declaraciones.Carpeta00.thapf0CP[0][0]["TIPDEC"].ToString() == "C";
                else
                    Hapf00Declaraciones.ParametrosGenerales.ESConjunta = false;

                FensaFen.Negocio.AvisoError Aviso = new FensaFen.Negocio.AvisoError();
                Collection<FensaFen.Negocio.AvisoError> ListaAviso = new Collection<FensaFen.Negocio.AvisoError>();

               VelreLor.Presentacion.HAPFProgramaAyuda oRes = new VelreLor.Presentacion.HAPFProgramaAyuda();
                bool res = oRes.CalculaD2000TablaCM(Hapf00Declaraciones.ParametrosGenerales,
                                                    ref Hapf00Declaraciones.Carpeta00.thapf0CM,
                                                   Hapf00Declaraciones.Carpeta00.thapf0CI,
                                                   Hapf00Declaraciones.Carpeta00.thapf0MO,
                                                   Hapf00Declaraciones.Carpeta00.estado,
                                                    ref Hapf00Declaraciones.TablaActual,
                                                    ref Aviso, ref ListaAviso);


                if (Aviso.Codigo != 0)
                {
                    Hapf00UtilFunciones.MsgError(Aviso.Codigo);
                }
                else if (ListaAviso.Count > 0)
                {
                    foreach (FensaFen.Negocio.AvisoError o in ListaAviso)
                    {
                        Hapf00UtilFunciones.MsgError(o.Codigo);
                    }
                }

                if (res)
                    return true;
                else
                    return false;
            }
            catch (System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault> ex)
            {
                throw new Exception(ex.Detail.TextoError);
            }
            catch (FensaFen.Logica.LogicaException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new FensaFen.Logica.LogicaException(ex);
            }
            finally
            {
                e1.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
        /// <summary>
        /// Metodo que calcula el resumen individual del formulario C05
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public static bool CalculaResumenIndividualD3000CM()
        {
            // Same preparation again, here for CalculaD3000TablaCM.
            FensaFen.Negocio.Estado e1 = new FensaFen.Negocio.Estado();
            try
            {
                //Copiar Estado
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(e1);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0CM";
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = e1.numPer1; //Se añade debido a Prestaciones de renta: Viudedad (4.1.6)

                
                if (Hapf00Declaraciones.ParametrosGenerales.ESListado)
                    Hapf00Declaraciones.ParametrosGenerales.ESConjunta = Hapf00Declaraciones.Carpeta00.thapf0CP[0][0]["TIPDEC"].ToString() == "C";
                else
                    Hapf00Declaraciones.ParametrosGenerales.ESConjunta = false;

                FensaFen.Negocio.AvisoError Aviso = new FensaFen.Negocio.AvisoError();
                Collection<FensaFen.Negocio.AvisoError> ListaAviso = new Collection<FensaFen.Negocio.AvisoError>();

               VelreLor.Presentacion.HAPFProgramaAyuda oRes = new   VelreLor.Presentacion.HAPFProgramaAyuda();
                
                bool res = oRes.CalculaD3000TablaCM(Hapf00Declaraciones.ParametrosGenerales,
                                                    ref Hapf00Declaraciones.Carpeta00.thapf0CM,
                                                   Hapf00Declaraciones.Carpeta00.thapf0CI,
                                                   Hapf00Declaraciones.Carpeta00.thapf0MO,
                                                   Hapf00Declaraciones.Carpeta00.estado,
                                                    ref Hapf00Declaraciones.TablaActual,
                                                    ref Aviso, ref ListaAviso);


                if (Aviso.Codigo != 0)
                {
                    Hapf00UtilFunciones.MsgError(Aviso.Codigo);
                }
                else if (ListaAviso.Count > 0)
                {
                    foreach (FensaFen.Negocio.AvisoError o in ListaAviso)
                    {
                        Hapf00UtilFunciones.MsgError(o.Codigo);
                    }
                }

                if (res)
                    return true;
                else
                    return false;
            }
            catch (System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault> ex)
            {
                throw new Exception(ex.Detail.TextoError);
            }
            catch (FensaFen.Logica.LogicaException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new FensaFen.Logica.LogicaException(ex);
            }
            finally
            {
                e1.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Metodo que calcula el resumen conjunto del formulario D
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        static public bool CalculaResumenConjuntaD()
        {
            // The conjunta D summary points estado at THAPF0LQ, sets ESConjunta as the individual
            // summaries do and passes thapf0LQ by ref.
            FensaFen.Negocio.Estado e1 = new FensaFen.Negocio.Estado();
            try
            {
                //Copiar Estado
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(e1);
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0LQ";

                if (Hapf00Declaraciones.ParametrosGenerales.ESListado)
                    Hapf00Declaraciones.ParametrosGenerales.ESConjunta = Hapf00Declaraciones.Carpeta00.thapf0CP[0][0]["TIPDEC"].ToString() == "C";
                else
                    Hapf00Declaraciones.ParametrosGenerales.ESConjunta = false;

                FensaFen.Negocio.AvisoError Aviso = new FensaFen.Negocio.AvisoError();
                Collection<FensaFen.Negocio.AvisoError> ListaAviso = new Collection<FensaFen.Negocio.AvisoError>();
                VelreLor.Presentacion.HAPFProgramaAyuda oRes = new VelreLor.Presentacion.HAPFProgramaAyuda();

                bool res = oRes.CalculaResumenConjuntaD(Hapf00Declaraciones.ParametrosGenerales,
                                                        ref Hapf00Declaraciones.Carpeta00.thapf0LQ,
                                                       Hapf00Declaraciones.Carpeta00.estado,
                                                        ref Hapf00Declaraciones.TablaActual,
                                                        ref Aviso, ref ListaAviso);


                if (Aviso.Codigo != 0)
                {
                    Hapf00UtilFunciones.MsgError(Aviso.Codigo);
                }
                else if (ListaAviso.Count > 0)
                {
                    foreach (FensaFen.Negocio.AvisoError o in ListaAviso)
                    {
                        Hapf00UtilFunciones.MsgError(o.Codigo);
                    }
                }

                if (res)
                    return true;
                else
                    return false;
            }
            catch (System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault> ex)
            {
                throw new Exception(ex.Detail.TextoError);
            }
            catch (FensaFen.Logica.LogicaException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new FensaFen.Logica.LogicaException(ex);
            }
            finally
            {
                e1.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Metodo que calcula el resumen individual del formulario E
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        static public bool CalculaResumenIndividualE()
        {
            // The individual E summary takes no estado copy. The language code is "E" when
            // ESEuskera is set and "C" otherwise.
            try
            {
                 
                FensaFen.Negocio.AvisoError Aviso = new FensaFen.Negocio.AvisoError();
                Collection<FensaFen.Negocio.AvisoError> ListaAviso = new Collection<FensaFen.Negocio.AvisoError>();

               VelreLor.Presentacion.HAPFProgramaAyuda oRes = new VelreLor.Presentacion.HAPFProgramaAyuda();
                string sIdioma = string.Empty;
                if (Hapf00Declaraciones.ESEuskera)
                    sIdioma = "E";
                else
                    sIdioma = "C";
                bool res = oRes.CalculaResumenIndividualE(Hapf00Declaraciones.ParametrosGenerales,
                                                            Hapf00Declaraciones.Carpeta00.thapf0LQ,
                                                           Hapf00Declaraciones.Carpeta00.thapf0CM,
                                                           sIdioma,
                                                           Hapf00Declaraciones.Carpeta00.estado,
                                                            ref Hapf00Declaraciones.TablaActual,
                                                            ref Aviso, ref ListaAviso);


                if (Aviso.Codigo != 0)
                {
                    Hapf00UtilFunciones.MsgError(Aviso.Codigo);
                }
                else if (ListaAviso.Count > 0)
                {
                    foreach (FensaFen.Negocio.AvisoError o in ListaAviso)
                    {
                        Hapf00UtilFunciones.MsgError(o.Codigo);
                    }
                }

                if (res)
                    return true;
                else
                    return false;
            }
            catch (System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault> ex)
            {
                throw new Exception(ex.Detail.TextoError);
            }
            catch (FensaFen.Logica.LogicaException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new FensaFen.Logica.LogicaException(ex);
            }
        }

        /// <summary>
        /// Metodo que calcula el resumen conjunto del formulario E
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        static public bool CalculaResumenConjuntaE()
        {
            // The conjunta E summary points estado at THAPF0LQ and restores it. It adds thapf0MO
            // to the individual inputs.
            FensaFen.Negocio.Estado e1 = new FensaFen.Negocio.Estado();
            try
            {
                //Copiar Estado
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(e1);
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0LQ";

                FensaFen.Negocio.AvisoError Aviso = new FensaFen.Negocio.AvisoError();
                Collection<FensaFen.Negocio.AvisoError> ListaAviso = new Collection<FensaFen.Negocio.AvisoError>();
                VelreLor.Presentacion.HAPFProgramaAyuda oRes = new VelreLor.Presentacion.HAPFProgramaAyuda();

                string sIdioma = string.Empty;
                if (Hapf00Declaraciones.ESEuskera)
                    sIdioma = "E";
                else
                    sIdioma = "C";

                bool res = oRes.CalculaResumenConjuntaE(Hapf00Declaraciones.ParametrosGenerales,
                                                        Hapf00Declaraciones.Carpeta00.thapf0LQ,
                                                       Hapf00Declaraciones.Carpeta00.thapf0CM,
                                                       Hapf00Declaraciones.Carpeta00.thapf0MO,
                                                       sIdioma,
                                                        Hapf00Declaraciones.Carpeta00.estado,
                                                        ref Hapf00Declaraciones.TablaActual,
                                                        ref Aviso, ref ListaAviso);

                if (Aviso.Codigo != 0)
                {
                    Hapf00UtilFunciones.MsgError(Aviso.Codigo);
                }
                else if (ListaAviso.Count > 0)
                {
                    foreach (FensaFen.Negocio.AvisoError o in ListaAviso)
                    {
                        Hapf00UtilFunciones.MsgError(o.Codigo);
                    }
                }

                if (res)
                    return true;
                else
                    return false;
            }
            catch (System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault> ex)
            {
                throw new Exception(ex.Detail.TextoError);
            }
            catch (FensaFen.Logica.LogicaException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new FensaFen.Logica.LogicaException(ex);
            }
            finally
            {
                e1.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Metodo que calcula el resumen individual del formulario F
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        static public bool CalculaResumenIndividualF()
        {
            // The individual F summary passes five folder tables and the language code, and takes
            // no estado copy.
            try
            {
                 FensaFen.Negocio.AvisoError Aviso = new FensaFen.Negocio.AvisoError();
                Collection<FensaFen.Negocio.AvisoError> ListaAviso = new Collection<FensaFen.Negocio.AvisoError>();

               VelreLor.Presentacion.HAPFProgramaAyuda oRes = new VelreLor.Presentacion.HAPFProgramaAyuda();

                string sIdioma = string.Empty;
                if (Hapf00Declaraciones.ESEuskera)
                    sIdioma = "E";
                else
                    sIdioma = "C";

                bool res = oRes.CalculaResumenIndividualF(Hapf00Declaraciones.ParametrosGenerales,
                                                            Hapf00Declaraciones.Carpeta00.thapf0GP,
                                                           Hapf00Declaraciones.Carpeta00.thapf0FA,
                                                           Hapf00Declaraciones.Carpeta00.thapf0LQ,
                                                           Hapf00Declaraciones.Carpeta00.thapf0CO,
                                                           Hapf00Declaraciones.Carpeta00.thapf0GD,
                                                           sIdioma,
                                                            Hapf00Declaraciones.Carpeta00.estado,
                                                            ref Hapf00Declaraciones.TablaActual,
                                                            ref Aviso, ref ListaAviso);




                if (Aviso.Codigo != 0)
                {
                    Hapf00UtilFunciones.MsgError(Aviso.Codigo);
                }
                else if (ListaAviso.Count > 0)
                {
                    foreach (FensaFen.Negocio.AvisoError o in ListaAviso)
                    {
                        Hapf00UtilFunciones.MsgError(o.Codigo);
                    }
                }

                if (res)
                    return true;
                else
                    return false;
            }
            catch (System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault> ex)
            {
                throw new Exception(ex.Detail.TextoError);
            }
            catch (FensaFen.Logica.LogicaException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new FensaFen.Logica.LogicaException(ex);
            }
        }

        /// <summary>
        /// Metodo que calcula el resumen individual del formulario G
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        static public bool CalculaResumenIndividualG()
        {
            // The individual G summary passes the LQ and IR tables with the language code, and
            // takes no estado copy.
            try
            {
                 FensaFen.Negocio.AvisoError Aviso = new FensaFen.Negocio.AvisoError();
                Collection<FensaFen.Negocio.AvisoError> ListaAviso = new Collection<FensaFen.Negocio.AvisoError>();

               VelreLor.Presentacion.HAPFProgramaAyuda oRes = new VelreLor.Presentacion.HAPFProgramaAyuda();

                string sIdioma = string.Empty;
                if (Hapf00Declaraciones.ESEuskera)
                    sIdioma = "E";
                else
                    sIdioma = "C";

                bool res = oRes.CalculaResumenIndividualG(Hapf00Declaraciones.ParametrosGenerales,
                                                            Hapf00Declaraciones.Carpeta00.thapf0LQ,
                                                           Hapf00Declaraciones.Carpeta00.thapf0IR,
                                                           sIdioma,
                                                            Hapf00Declaraciones.Carpeta00.estado,
                                                            ref Hapf00Declaraciones.TablaActual,
                                                            ref Aviso, ref ListaAviso);


                if (Aviso.Codigo != 0)
                {
                    Hapf00UtilFunciones.MsgError(Aviso.Codigo);
                }
                else if (ListaAviso.Count > 0)
                {
                    foreach (FensaFen.Negocio.AvisoError o in ListaAviso)
                    {
                        Hapf00UtilFunciones.MsgError(o.Codigo);
                    }
                }

                if (res)
                    return true;
                else
                    return false;
            }
            catch (System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault> ex)
            {
                throw new Exception(ex.Detail.TextoError);
            }
            catch (FensaFen.Logica.LogicaException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new FensaFen.Logica.LogicaException(ex);
            }
        }

        /// <summary>
        /// Metodo que calcula el resumen conjunto del formulario G
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        static public bool CalculaResumenConjuntaG()
        {
            // The conjunta G summary passes only thapf0LQ and the language code, and takes no
            // estado copy.
            try
            {
                 FensaFen.Negocio.AvisoError Aviso = new FensaFen.Negocio.AvisoError();
                Collection<FensaFen.Negocio.AvisoError> ListaAviso = new Collection<FensaFen.Negocio.AvisoError>();

               VelreLor.Presentacion.HAPFProgramaAyuda oRes = new VelreLor.Presentacion.HAPFProgramaAyuda();

                string sIdioma = string.Empty;
                if (Hapf00Declaraciones.ESEuskera)
                    sIdioma = "E";
                else
                    sIdioma = "C";

                bool res = oRes.CalculaResumenConjuntaG(Hapf00Declaraciones.ParametrosGenerales,
                                                            Hapf00Declaraciones.Carpeta00.thapf0LQ,
                                                           sIdioma,
                                                            Hapf00Declaraciones.Carpeta00.estado,
                                                            ref Hapf00Declaraciones.TablaActual,
                                                            ref Aviso, ref ListaAviso);


                if (Aviso.Codigo != 0)
                {
                    Hapf00UtilFunciones.MsgError(Aviso.Codigo);
                }
                else if (ListaAviso.Count > 0)
                {
                    foreach (FensaFen.Negocio.AvisoError o in ListaAviso)
                    {
                        Hapf00UtilFunciones.MsgError(o.Codigo);
                    }
                }

                if (res)
                    return true;
                else
                    return false;
            }
            catch (System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault> ex)
            {
                throw new Exception(ex.Detail.TextoError);
            }
            catch (FensaFen.Logica.LogicaException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new FensaFen.Logica.LogicaException(ex);
            }
        }

        /// <summary>
        /// Metodo que calcula el resumen conjunto del formulario H
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        static public bool CalculaResumenConjuntaH()
        {
            // The conjunta H summary passes the LQ, FA and THAPFAUX tables plus
            // ListaContribuyentes, and takes no estado copy.
            try
            {
                 FensaFen.Negocio.AvisoError Aviso = new FensaFen.Negocio.AvisoError();
                Collection<FensaFen.Negocio.AvisoError> ListaAviso = new Collection<FensaFen.Negocio.AvisoError>();

               VelreLor.Presentacion.HAPFProgramaAyuda oRes = new VelreLor.Presentacion.HAPFProgramaAyuda();

                string sIdioma = string.Empty;
                if (Hapf00Declaraciones.ESEuskera)
                    sIdioma = "E";
                else
                    sIdioma = "C";

                bool res = oRes.CalculaResumenConjuntaH(Hapf00Declaraciones.ParametrosGenerales,
                                                            Hapf00Declaraciones.Carpeta00.thapf0LQ,
                                                           Hapf00Declaraciones.Carpeta00.thapf0FA,
                                                           Hapf00Declaraciones.Carpeta00.thapfAUX,
                                                           Hapf00Declaraciones.ListaContribuyentes,
                                                           sIdioma,
                                                            Hapf00Declaraciones.Carpeta00.estado,
                                                            ref Hapf00Declaraciones.TablaActual,
                                                            ref Aviso, ref ListaAviso);


                if (Aviso.Codigo != 0)
                {
                    Hapf00UtilFunciones.MsgError(Aviso.Codigo);
                }
                else if (ListaAviso.Count > 0)
                {
                    foreach (FensaFen.Negocio.AvisoError o in ListaAviso)
                    {
                        Hapf00UtilFunciones.MsgError(o.Codigo);
                    }
                }

                if (res)
                    return true;
                else
                    return false;
            }
            catch (System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault> ex)
            {
                throw new Exception(ex.Detail.TextoError);
            }
            catch (FensaFen.Logica.LogicaException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new FensaFen.Logica.LogicaException(ex);
            }
        }

        /// <summary>
        /// Metodo que calcula el resumen que introduce las filas de soporte
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        static public bool CalcularResult()
        {
            // Sets numDec and numPer1 in estado to 0 for the result calculation, and restores the
            // caller's copy in the finally block.
            FensaFen.Negocio.Estado e1 = new FensaFen.Negocio.Estado();
            try
            {
                //Copiar Estado
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(e1);

              VelreLor.Presentacion.HAPFProgramaAyuda oRes = new VelreLor.Presentacion.HAPFProgramaAyuda();

                Hapf00Declaraciones.Carpeta00.estado.numDec = 0;
                // The tables are read into local variables. thapf0de goes by ref to the local, so
                // a new collection assigned by the calculator replaces only the local and never
                // reaches Carpeta00. Changes made inside the existing collection do reach it.
                Collection<Dictionary<string, object>[]> thapf0de = Hapf00Declaraciones.Carpeta00.GetTabla("THAPF0DE");
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = 0;
                Collection<Dictionary<string, object>[]> thapf0lq = Hapf00Declaraciones.Carpeta00.GetTabla("THAPF0LQ");
                Collection<Dictionary<string, object>[]> thapf0cp = Hapf00Declaraciones.Carpeta00.GetTabla("THAPF0CP");

                FensaFen.Negocio.AvisoError Aviso = new FensaFen.Negocio.AvisoError();
                Collection<FensaFen.Negocio.AvisoError> ListaAviso = new Collection<FensaFen.Negocio.AvisoError>();

                // Passes EsUnaLP and the language code worked out inline from ESEuskera.
                bool res = oRes.CalculaResult(Hapf00Declaraciones.ParametrosGenerales,
                                        ref thapf0de,
                                        thapf0lq,
                                        thapf0cp,
                                        Hapf00Declaraciones.Carpeta00.estado,
                                        Hapf00Declaraciones.EsUnaLP,
                                        Hapf00Declaraciones.ESEuskera ? "E" : "C",
                                        ref Hapf00Declaraciones.TablaActual,
                                        ref Aviso, ref ListaAviso);


                if (Aviso.Codigo != 0)
                {
                    Hapf00UtilFunciones.MsgError(Aviso.Codigo);
                }
                else if (ListaAviso.Count > 0)
                {
                    foreach (FensaFen.Negocio.AvisoError o in ListaAviso)
                    {
                        Hapf00UtilFunciones.MsgError(o.Codigo);
                    }
                }

                if (res)
                    return true;
                else
                    return false;
            }
            catch (System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault> ex)
            {
                throw new Exception(ex.Detail.TextoError);
            }
            catch (FensaFen.Logica.LogicaException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new FensaFen.Logica.LogicaException(ex);
            }
            finally
            {
                e1.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Metodo que calcula el resumen que introduce las filas de soporte conjunta
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public static bool CalcularResultConj()
        {
            // Same as CalcularResult, except that numDec is set to 99 instead of 0 and the
            // calculator's CalculaResultConj method is called.
            FensaFen.Negocio.Estado e1 = new FensaFen.Negocio.Estado();
            try
            {
                //Copiar Estado
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(e1);

               VelreLor.Presentacion.HAPFProgramaAyuda oRes = new VelreLor.Presentacion.HAPFProgramaAyuda();

                Hapf00Declaraciones.Carpeta00.estado.numDec = 99;
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = 0;
                Collection<Dictionary<string, object>[]> thapf0de = Hapf00Declaraciones.Carpeta00.GetTabla("THAPF0DE");
                Collection<Dictionary<string, object>[]> thapf0lq = Hapf00Declaraciones.Carpeta00.GetTabla("THAPF0LQ");
                Collection<Dictionary<string, object>[]> thapf0cp = Hapf00Declaraciones.Carpeta00.GetTabla("THAPF0CP");

                FensaFen.Negocio.AvisoError Aviso = new FensaFen.Negocio.AvisoError();
                Collection<FensaFen.Negocio.AvisoError> ListaAviso = new Collection<FensaFen.Negocio.AvisoError>();

                bool res = oRes.CalculaResultConj(Hapf00Declaraciones.ParametrosGenerales,
                                        ref thapf0de,
                                        thapf0lq,
                                        thapf0cp,
                                        Hapf00Declaraciones.Carpeta00.estado,
                                        Hapf00Declaraciones.EsUnaLP,
                                        Hapf00Declaraciones.ESEuskera ? "E" : "C",
                                        ref Hapf00Declaraciones.TablaActual,
                                        ref Aviso, ref ListaAviso);

                if (Aviso.Codigo != 0)
                {
                    Hapf00UtilFunciones.MsgError(Aviso.Codigo);
                }
                else if (ListaAviso.Count > 0)
                {
                    foreach (FensaFen.Negocio.AvisoError o in ListaAviso)
                    {
                        Hapf00UtilFunciones.MsgError(o.Codigo);
                    }
                }

                if (res)
                    return true;
                else
                    return false;
            }
            catch (System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault> ex)
            {
                throw new Exception(ex.Detail.TextoError);
            }
            catch (FensaFen.Logica.LogicaException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new FensaFen.Logica.LogicaException(ex);
            }
            finally
            {
                // Restores the caller's estado, undoing numDec 99 and numPer1 0 on every exit.
                e1.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
    }
}
