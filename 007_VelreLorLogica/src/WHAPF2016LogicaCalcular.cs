/*
 * Runs the whole calculation for one folder (Carpeta) of in-memory tables named THAPF0xx and
 * THAPFAUX, and returns one folder or two when the spouse's declaration is split out.
 * CalculaDeclaraciones first prepares records through GenerarRegistros, which runs the caretaker
 * step and then GenerarRegistrosLQAux. It then adjusts civil status, checks the large-family case
 * and runs the general summary. If that summary succeeds, it picks joint or individual filing,
 * fills the CP and DE records, may build a spouse folder and passes tables to
 * SeleccionarRegistrosTablas. Every helper shares the folder's Estado cursor (nomTabla, numPer1,
 * numDec, numCar) and the scratch collection pTablaActual, passed by ref. Helpers save the cursor
 * on entry and copy it back, and they rethrow failures as FaultException<ExceptionFault> carrying
 * the parameters joined with "@".
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.ServiceModel;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using VelreLor.Negocio;
using VelreLor.Utilidades;

namespace VelreLor.Logica {
    /// <summary>
    /// Concrete calculator that overrides the four abstract members of WHAPFAbsLogicaCalcular. The
    /// static GenerarRegistrosLQAux holds the LQ/AUX record logic so that both GenerarRegistros and
    /// GenerarRegsLQAux can call it.
    /// </summary>
    public class WHAPF2016LogicaCalcular : WHAPFAbsLogicaCalcular {

        /// <summary>
        /// Returns eListaCarpetas: the input folder alone, or the input folder plus a spouse folder
        /// when CrearCarpetaConyuge runs. sNumeroErrorCalculo and sDescripcionErrorCalculo are
        /// written only when the general summary returns false. Validation and ExceptionFault
        /// faults come back as plain Exceptions that carry the detail text plus a context suffix,
        /// and any other exception is rethrown unchanged.
        /// </summary>
        public override Carpeta[] CalculaDeclaraciones(Generales eParametrosGenerales, Carpeta eCarpeta, ref int sNumeroErrorCalculo, ref string sDescripcionErrorCalculo) {
            // Result of CalculoResumenGeneralRentafacilParalelas; it decides between the error
            // branch and all of the post-processing below.
            bool sREs = false;
            // Starts with a single slot holding eCarpeta. The summary call and CrearCarpetaConyuge
            // both receive it by ref, and the latter can replace it with a two-element array.
            Carpeta[] eListaCarpetas = new Carpeta[1];
            // Collects the error from the summary call; its Codigo decides at the guard below
            // whether errors and warnings are written to thapf0P0.
            AvisoError aError = new AvisoError();

            try {
                Collection<AvisoError> aAvisos = new Collection<AvisoError>();

                // Loads the configuration that matches TipoEntrada before any calculation runs.
                HAPFUtilFuncionesGenerales.LeerConfiguracionSW(eParametrosGenerales.TipoEntrada);

                #region Determina la opción de declaración por la que entra el usuario
                // Reads the first level of the DE table. No records there, or a first record whose
                // AUTLIQ is anything other than "L", gives option 1, and AUTLIQ "L" gives option
                // 4. Indexing thapf0DE[0] needs at least one level in the collection, otherwise
                // Collection<T> throws ArgumentOutOfRangeException.
                if (eCarpeta.thapf0DE[0].Length == 0)
                    eParametrosGenerales.OpcionDeclaracion = 1;
                else {
                    if (eCarpeta.thapf0DE[0][0]["AUTLIQ"].ToString() == "L")
                        eParametrosGenerales.OpcionDeclaracion = 4;
                    else
                        eParametrosGenerales.OpcionDeclaracion = 1;
                }
                #endregion

                #region Inicialización de variables
                // Set by GenerarRegistrosLQAux through TratamientoESUnaLP and then passed
                // unchanged to InicializarValoresCPDE, CrearCarpetaConyuge and
                // SeleccionarRegistrosTablas.
                string sESUnaLP = "";
                // Passed as pOrigenUsuario; because it is true here, the block in
                // GenerarRegistrosLQAux guarded by !pOrigenUsuario does not run on this path.
                bool sOrigenUsuario = true;
                bool sESError = false;
                // These flags are reset for every call. ESConsulta false lets
                // GenerarRegistrosLQAux run CalculoRendimientos when it creates the joint LQ
                // record for entry types other than R and P.
                eParametrosGenerales.ESConjunta = false;
                eParametrosGenerales.ESListado = false;
                eParametrosGenerales.ESConsulta = false;

                // Shared scratch list that the helpers replace or fill through ref. Its contents
                // between calls belong to whichever helper ran last.
                Collection<Dictionary<string, object>> sTablaActual = new Collection<Dictionary<string, object>>();
                ResourceManager rmTextos = null;
                // Loads the text resources into rmTextos and sets sESError. The same
                // ResourceManager is stored in Recursos and passed to GenerarListaContribuyentes.
                HAPFUtilFunciones.CambiarIdioma("C", ref rmTextos, ref sESError);
                eParametrosGenerales.Recursos = rmTextos;
                // Called with false here; the error branch calls it again with true after a failed
                // summary.
                HAPFUtilFunciones.InicializarDiccionarios(eCarpeta, false);
                // The contributor list drives the per-person loops in GenerarRegistrosLQAux, the
                // summary and SeleccionarMejorOpcionTributaria.
                Collection<Contribuyente> sListaContribuyentes = HAPFUtilFunciones.GenerarListaContribuyentes(eCarpeta, sESError, rmTextos);
                #endregion

                #region Cargar tabla HAPF0LQ si no existe
                // Virtual call; the override below runs TratamientoCuidadoresConvividores and then
                // creates any missing per-person and joint LQ and AUX records.
                GenerarRegistros(eParametrosGenerales, eCarpeta, sOrigenUsuario, sListaContribuyentes, ref sTablaActual, ref sESUnaLP, ref aError, ref aAvisos);
                #endregion

                #region Borrar compensaciones de base extinguidas que finalmente no puedan ser aplicadas
                // Runs over the LQ records built by the step above, so it has to come after
                // GenerarRegistros.
                WHAPFLogicaCalculoICompensaciones.GetInstance().CalculoCompensaciones.CalculoCompPerdPatrim(eParametrosGenerales, eCarpeta.thapf0LQ, eCarpeta.estado);
                #endregion

                #region Si la unidad familiar se separa durante el año a efectos de tributación hay que modificar el campo ESTCIV de las distintas tablas FA de cada miembro de la unidad familiar
                // Called with true before the summary. The matching call with false, which
                // restores the stored civil status, happens only in the success branch further
                // down.
                HAPFUtilFunciones.ModificarEstCivFA(eParametrosGenerales, true, eCarpeta.thapf0FA, eCarpeta.thapfAUX, eCarpeta.estado, ref sTablaActual);    
                #endregion

                #region Familia numerosa
                // The large-family check and marking happen only for entry type "R";
                // MarcarFamiliaNumerosa runs only when ESFamiliaNumerosa returns true.
                if (eParametrosGenerales.TipoEntrada == "R") {
                    if (ESFamiliaNumerosa(eParametrosGenerales, eCarpeta.thapf0FA, eCarpeta.estado, ref sTablaActual, ref aError, ref aAvisos)) {
                        HAPFUtilFunciones.MarcarFamiliaNumerosa(eParametrosGenerales, eCarpeta.thapf0FA, eCarpeta.estado, ref sTablaActual);
                    }    
                }
                #endregion

                // Clears the cursor so the summary starts without any table or person filter left
                // over from the earlier steps.
                eCarpeta.estado.BorrarEstado();
                eListaCarpetas[0] = eCarpeta;
                // May change eListaCarpetas through ref; whatever folders it leaves there are the
                // ones the later steps work on.
                sREs = WHAPFLogicaCalculoMResumenGeneral.GetInstance().CalculoResumenGeneral.CalculoResumenGeneralRentafacilParalelas(eParametrosGenerales, sListaContribuyentes, ref sTablaActual, ref aError, ref aAvisos, ref eListaCarpetas);

                // Errors and warnings are written to P0 whenever Codigo differs from 1, on both
                // the success and failure paths.
                if (aError.Codigo != 1)
                    HAPFUtilFuncionesGenerales.GuardarErroresTabla(aError, aAvisos, eCarpeta.estado, eParametrosGenerales, ref eCarpeta.thapf0P0);
                #region Recalcular liquidacion conjunta y individuales en caso de ser necesario
                // Failure path: the dictionaries are reset with true and the summary's error code
                // and text are handed back to the caller through the ref parameters.
                if (!sREs) {
                    HAPFUtilFunciones.InicializarDiccionarios(eCarpeta, true);
                    sNumeroErrorCalculo = aError.Codigo;
                    sDescripcionErrorCalculo = aError.Descripcion;
                }
                else {              
                    #region Seleccionar la tributación más favorable si es necesario
                    // The best-option selection writes TIPDEC into CP, and InicializarValoresCPDE
                    // then copies it into every DE record, so the order of these two calls
                    // matters.
                    if (eParametrosGenerales.TipoEntrada == "R") {
                        SeleccionarMejorOpcionTributaria(eParametrosGenerales, eCarpeta.thapf0DE, eCarpeta.thapf0LQ, eCarpeta.thapfAUX, eCarpeta.thapf0TR, eCarpeta.thapf0FA, eCarpeta.thapf0CP, sListaContribuyentes,
                            eCarpeta.estado, ref sTablaActual);
                    }
                    #endregion                
                    #region Inicializar campos de Cabecera e Individual
                    // Fills the CP header and each DE record and computes RESULT and PAGFRA, using
                    // sESUnaLP from GenerarRegistrosLQAux.
                    InicializarValoresCPDE(eParametrosGenerales, eCarpeta.thapf0CP, eCarpeta.thapf0DE, eCarpeta.thapf0LQ, eCarpeta.thapf0AE, eCarpeta.estado, sESUnaLP, ref sTablaActual, ref aError, ref aAvisos);
                    #region Eliminar reducciones por gasto asistencial en los casos en que haya aplicado reducción por pensión compensatoria al otro conyuge para no duplicarla
                    // Adjusts the reductions after CP and DE have their final values, before the
                    // tables are selected for saving.
                    HAPFUtilFunciones.ModificarDatosReduccionesALGrabar(eParametrosGenerales, eCarpeta.estado, eCarpeta.thapf0RD, eCarpeta.thapf0CP, ref sTablaActual);
                    #endregion
                    #endregion
                    #region Recuperar verdadero estado civil en la tabla FA
                    // Undoes the civil-status change made before the summary, using the values
                    // kept in thapfAUX.
                    HAPFUtilFunciones.ModificarEstCivFA(eParametrosGenerales, false, eCarpeta.thapf0FA, eCarpeta.thapfAUX, eCarpeta.estado, ref sTablaActual);
                    #endregion

                    #region Si la unidad familiar se separa durante el año a efectos de tributación hay que crear una tabla DE para el miembro no titular de la unidad familiar y rellenarla a partir de la existente para el titular
                    bool existeConyuge = false;
                    // True when ESTitularYConyuge finds both a holder and a spouse in FA and CP;
                    // it is the only input to the split decision below besides TipoEntrada.
                    existeConyuge = HAPFUtilFuncionesGenerales.ESTitularYConyuge(eParametrosGenerales, eCarpeta.thapf0FA, eCarpeta.thapf0CP, eCarpeta.estado, ref sTablaActual);
                    // With a spouse and entry type "R", the folder is split and eListaCarpetas
                    // grows to two. In every other case the single folder goes through
                    // InicializarTipperReal instead.
                    if (existeConyuge && eParametrosGenerales.TipoEntrada == "R") {
                        CrearCarpetaConyuge(eParametrosGenerales, sESUnaLP, ref sTablaActual, ref eListaCarpetas, ref aError, ref aAvisos);

                    }
                    else {
                        HAPFUtilCalculo.InicializarTipperReal(eParametrosGenerales, eCarpeta, ref sTablaActual);
                    }

                    #endregion
                    #region Guardar aquellas tablas ya calculadas que no se han guardado hasta el momento
                    // Iterates over one or two folders, depending on whether the spouse split ran.
                    foreach (Carpeta carpeta in eListaCarpetas) {
                        foreach (string sNomTabla in carpeta.Tablas()) {
                            // The nine listed tables are excluded; for every other table the
                            // folder cursor's nomTabla is set so that SeleccionarRegistrosTablas
                            // acts on that table.
                            if (sNomTabla != "THAPFCAB" && sNomTabla != "THAPF0TC" && sNomTabla != "THAPF0TD" && sNomTabla != "THAPF0AA" && sNomTabla != "THAPF0GA" && sNomTabla != "THAPF0DA" &&
                                sNomTabla != "THAPF0AV" && sNomTabla != "THAPF0PL" && sNomTabla != "THAPF0P0") {
                                carpeta.estado.nomTabla = sNomTabla;
                                HAPFUtilFunciones.SeleccionarRegistrosTablas(eParametrosGenerales, carpeta, sESUnaLP, ref sTablaActual);
                            }
                        }
                    }
                    #endregion        
                }
                #endregion
                // Also reached after the failure branch, so the caller gets the folder back even
                // when the summary failed and has to check the ref error values.
                return eListaCarpetas;
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> oFaultEx) {
                // Context suffix in the form "method@@folder@number@description", built from the
                // current ref values, which are still the input values unless the failure branch
                // ran.
                string sMensajeError = Environment.NewLine + "WHAPF2016LogicaCalcular.CalculaDeclaraciones@@" + HAPFUtilTratamientoErrores.Error(eCarpeta) + "@" +
                    HAPFUtilTratamientoErrores.Error(sNumeroErrorCalculo) + "@" + HAPFUtilTratamientoErrores.Error(sDescripcionErrorCalculo);

                string msgError = string.Empty;
                // Each validation detail is appended as "[Key] Message" with no separator, and the
                // context suffix goes after all of them.
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail oDetail in oFaultEx.Detail.Details)
                    msgError += "[" + oDetail.Key + "] " + oDetail.Message;

                throw new Exception(msgError + sMensajeError);
            }
            catch (FaultException<ExceptionFault> oFaultEx) {
                string sMensajeError = Environment.NewLine + "WHAPF2016LogicaCalcular.CalculaDeclaraciones@@" + HAPFUtilTratamientoErrores.Error(eCarpeta) + "@" +
                    HAPFUtilTratamientoErrores.Error(sNumeroErrorCalculo) + "@" + HAPFUtilTratamientoErrores.Error(sDescripcionErrorCalculo);

                // The ExceptionFault code and text go in front of the same context suffix.
                throw new Exception("[" + oFaultEx.Detail.CodigoError + "] " + oFaultEx.Detail.TextoError + sMensajeError);
            }
            catch (Exception) {           
                // Any other exception type is rethrown with its original stack.
                throw;
            }
            finally {
            }
        }

        #region Métodos auxiliares para CalculaDeclaraciones
        /// <summary>
        /// Two passes over the contributors. The first sets STATUS1 in FA to "1" or "0" per person
        /// from income thresholds. The second sums each person's CUODIF from LQ, compares the sums
        /// with the joint CUODIF (numDec 99) and writes TIPDEC "C" or "I" into CP. Exceptions are
        /// turned into a FaultException&lt;ExceptionFault&gt; after the cursor has been restored.
        /// </summary>
        private void SeleccionarMejorOpcionTributaria(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0DE, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTablaAux, Collection<Dictionary<string, object>[]> pTabla0TR, Collection<Dictionary<string, object>[]> pTabla0FA, Collection<Dictionary<string, object>[]> pTabla0CP,
        Collection<Contribuyente> pListaContribuyentes, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual) {
            string sMensajeError = "";

            // Snapshot of the caller's cursor, copied back into pEstado in the finally block.
            Estado estadoIni = new Estado();
            pEstado.CopiarEstado(estadoIni);

            try {
                // A cleared cursor makes the DE lookup below return the folder's DE record with no
                // person or declaration filter.
                pEstado.BorrarEstado();

                Dictionary<string, object> diccDE = new Dictionary<string, object>();
                // Kept for the end of the method, where NUMDEC may be set to "2".
                diccDE = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0DE, pEstado, ref pTablaActual);

                // These flags persist across iterations of the second loop, so the default case
                // for persons other than 1 and 2 sees only what earlier entries in
                // pListaContribuyentes have set. With persons 1 and 2 listed first, the flags are
                // complete by the time later persons are reached.
                bool esIndependienteTC = false;
                bool esIndependienteRC = false;
                bool existeConyuge = false;

                // Contributors with an empty LiteralC are skipped in both passes.
                foreach (Contribuyente contribuyente in pListaContribuyentes) {

                    // Set by any one of three tests: capital income over TOPE_CONDICION2_DECESP,
                    // RCAPGANPOS over TOPE_CONDICION1_DECESP, or income over 12000 unless there is
                    // exactly one TR row whose INTMY5 is "0,01".
                    bool tieneDE = false;

                    #region 02
                    // Reset for each contributor; numEsp02 counts every TR row of the person and
                    // tipo05 keeps the INTMY5 of the last row read.
                    decimal rendDin = 0;
                    int numEsp02 = 0;
                    string tipo05 = "";
                    if (contribuyente.LiteralC != "") {
                        pEstado.numPer1 = contribuyente.NumPer;
                        pEstado.numDec = 0;
                        Dictionary<string, object>[] teTR = new Dictionary<string, object>[0];
                        // The cursor selects this person's TR rows (numPer1 = NumPer, numDec 0).
                        teTR = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0TR, pEstado, ref pTablaActual);
                        foreach (Dictionary<string, object> NTR in teTR) {
                            // A row is added only when its INTMY2 differs from the value parsed
                            // from "0,01" and its four income fields sum to more than zero.
                            // Example: rows summing 8000 and -500 give rendDin 8000, because the
                            // negative row is skipped, while numEsp02 still counts both rows.
                            if (Convert.ToDecimal(NTR["INTMY2"]) != Convert.ToDecimal("0,01"))
                                if (Convert.ToDecimal(NTR["RINDIN"]) + Convert.ToDecimal(NTR["RINESP"]) + Convert.ToDecimal(NTR["RINCAP"]) + Convert.ToDecimal(NTR["RINMPS"]) > 0)
                                    rendDin = rendDin + Convert.ToDecimal(NTR["RINDIN"]) + Convert.ToDecimal(NTR["RINESP"]) + Convert.ToDecimal(NTR["RINCAP"]) + Convert.ToDecimal(NTR["RINMPS"]);

                            // Assigned for every row, including rows left out of the sum, so only
                            // the last row's value reaches the test below.
                            tipo05 = Convert.ToString(NTR["INTMY5"]);
                            numEsp02++;
                        }
                        // Limits come from Constantes under TOPE_CONDICION2_DECESP and
                        // TOPE_CONDICION1_DECESP; the comparison uses >=.
                        if (rendDin >= pParametrosGenerales.Constantes["TOPE_CONDICION2_DECESP"])
                            tieneDE = true;
                        // RCAPGANPOS is read only when the person has an AUX record; with no AUX
                        // record this test cannot set tieneDE.
                        if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTablaAux, pEstado, ref pTablaActual) > 0) {
                            if (Convert.ToDecimal(HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTablaAux, "RCAPGANPOS", pEstado, ref pTablaActual)) >= pParametrosGenerales.Constantes["TOPE_CONDICION1_DECESP"])
                                tieneDE = true;
                        }
                        // Example: rendDin 15000 from one row whose INTMY5 is "0,01" leaves
                        // tieneDE unchanged, while 15000 spread over two rows sets it.
                        if (rendDin > 12000 && (numEsp02 != 1 || tipo05 != "0,01"))
                            tieneDE = true;
                        // Fetches the person's FA record with the same cursor. nomTabla is set
                        // only afterwards and is what ModificarCampo receives.
                        Dictionary<string, object> diccAux = new Dictionary<string, object>();
                        diccAux = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);
                        // STATUS1 is written for every contributor reached by this loop, so the
                        // second pass can read "1" or "0" for each of them.
                        pEstado.nomTabla = "THAPF0FA";
                        if (tieneDE)
                            HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, diccAux, "STATUS1", "1");
                        else
                            HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, diccAux, "STATUS1", "0");
                    }
                    #endregion
                }

                #region Indica opciones tributarias elegidas
                decimal acumulacionCuotasPositivasInd = 0;
                decimal acumulacionCuotasPositivasCon = 0;
                decimal cuotaConjunta = 0;
                // Second pass: decides which persons' CUODIF values count and how they add up for
                // the individual and joint comparison.
                foreach (Contribuyente contribuyente in pListaContribuyentes) {
                    if (contribuyente.LiteralC != "") {
                        bool esIndivisa = false;
                        pEstado.nomTabla = "THAPF0FA";
                        pEstado.numPer1 = contribuyente.NumPer;
                        pEstado.numDec = 0;
                        Dictionary<string, object> diccAux = new Dictionary<string, object>();
                        // FA record of the person, read with numPer1 = NumPer and numDec 0, for
                        // the REAL field.
                        diccAux = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);
                        // Persons 1 and 2 count when their REAL is not "N"; any other person
                        // counts only when the holder counts and either the spouse counts or no
                        // spouse has been seen yet.
                        switch (pEstado.numPer1) {
                            case 1:
                                #region Titular
                                // Sets both the per-person flag and the holder flag that the
                                // default case and the final CP decision read.
                                if (Convert.ToString(diccAux["REAL"]) != "N") {
                                    esIndivisa = true;
                                    esIndependienteTC = true;
                                } 
                                #endregion
                                break;
                            case 2:
                                #region Conyuge
                                existeConyuge = true;
                                if (Convert.ToString(diccAux["REAL"]) != "N") {
                                    esIndivisa = true;
                                    esIndependienteRC = true;
                                } 
                                #endregion
                                break;    
                            // Example: holder REAL "S", no spouse seen, child number 3 gives
                            // esIndivisa true; holder REAL "N" excludes every later person.
                            default:
                                if (esIndependienteTC && (esIndependienteRC || !existeConyuge))
                                    esIndivisa = true;
                                else
                                    esIndivisa = false;
                                break;
                        }
                        // STATUS1 is read from FA using the person cursor, then CUODIF from LQ
                        // with numDec = person. Every counted person adds to the individual sum,
                        // and only those with STATUS1 "1" add to the joint-side sum.
                        if (esIndivisa) {
                            pEstado.numDec = 0;
                            pEstado.numPer1 = contribuyente.NumPer;
                            // Value written in the first pass; "1" decides whether this person's
                            // CUODIF also enters acumulacionCuotasPositivasCon.
                            string preDec = Convert.ToString(HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0FA, "STATUS1", pEstado, ref pTablaActual));
                            pEstado.numPer1 = 0;
                            pEstado.numDec = contribuyente.NumPer;
                            // Example: holder CUODIF 500 with STATUS1 "1" and spouse CUODIF 300
                            // with STATUS1 "0" give Ind 800 and Con 500.
                            acumulacionCuotasPositivasInd = acumulacionCuotasPositivasInd + Convert.ToDecimal(HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0LQ, "CUODIF", pEstado, ref pTablaActual));
                            if (preDec == "1")
                                acumulacionCuotasPositivasCon = acumulacionCuotasPositivasCon + Convert.ToDecimal(HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0LQ, "CUODIF", pEstado, ref pTablaActual));
                        }
                    }
                }
                // Cleared cursor with nomTabla THAPF0CP selects the single CP record that receives
                // TIPDEC.
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0CP";
                Dictionary<string, object> diccCP = new Dictionary<string, object>();
                diccCP = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0CP, pEstado, ref pTablaActual);
                // A joint comparison is made only if a joint LQ exists, CP's TIPDEC is not already
                // "I", the holder counts and the spouse counts or is absent. Otherwise TIPDEC
                // becomes "I".
                if (HAPFUtilCalculo.ExisteConjunta(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual) && Convert.ToString(diccCP["TIPDEC"]) != "I" & esIndependienteTC && (esIndependienteRC || !existeConyuge)) {
                    pEstado.numPer1 = 0;
                    pEstado.numDec = 99;
                    cuotaConjunta = Convert.ToDecimal(HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0LQ, "CUODIF", pEstado, ref pTablaActual));
                    // && binds tighter than ||, so "C" is kept or chosen when both sums reach the
                    // joint quota or TIPDEC is already "C". Example: Ind 800, Con 500, joint 600
                    // gives "I", because Con is below 600.
                    if (acumulacionCuotasPositivasInd >= cuotaConjunta && acumulacionCuotasPositivasCon >= cuotaConjunta || Convert.ToString(diccCP["TIPDEC"]) == "C") {
                        HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, diccCP, "TIPDEC", "C");
                    }
                    else {
                        HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, diccCP, "TIPDEC", "I");
                    }
                }
                else {
                    // Covers a missing joint LQ, an existing "I", and the cases where the holder
                    // or the spouse does not count.
                    HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, diccCP, "TIPDEC", "I");
                }
                // When only the spouse counts, NUMDEC "2" is written into the DE record fetched at
                // the start.
                if (!esIndependienteTC & esIndependienteRC) {
                    pEstado.nomTabla = "THAPF0DE";
                    HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, diccDE, "NUMDEC", "2");
                }
                #endregion
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> oFaultEx) {
                // Validation details are concatenated as "[Key] Message". If Details is empty, the
                // message stays empty and the finally block throws nothing.
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail oDetail in oFaultEx.Detail.Details)
                    sMensajeError = sMensajeError + "[" + oDetail.Key + "] " + oDetail.Message;
            }
            catch (FaultException<ExceptionFault> oFaultEx) {
                // Replaces any earlier text with the fault's code and text.
                sMensajeError = "[" + oFaultEx.Detail.CodigoError + "] " + oFaultEx.Detail.TextoError;
            }
            catch (Exception ex) {
                sMensajeError = ex.Message;
            }
            finally {
                // The cursor is restored before any rethrow, so callers get their cursor back on
                // both success and failure.
                estadoIni.CopiarEstado(pEstado);
                // A non-empty message means one of the catches ran; the parameters are appended
                // with "@" separators and thrown as ExceptionFault with code 0.
                if (sMensajeError != "") {
                    sMensajeError = sMensajeError + Environment.NewLine + "WHAPF2016LogicaCalcular.SeleccionarMejorOpcionTributaria@@" +
                        HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                        HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" +
                        HAPFUtilTratamientoErrores.Error(pTablaAux) + "@" +
                        HAPFUtilTratamientoErrores.Error(pTabla0TR) + "@" +
                        HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" +
                        HAPFUtilTratamientoErrores.Error(pTabla0CP) + "@" +
                        HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + "@" +
                        HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                        HAPFUtilTratamientoErrores.Error(pTablaActual);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(sMensajeError, 0));
                }
            }
        }

        /// <summary>
        /// Writes fixed header values into CP. Then, for each DE record, it copies TIPDEC from CP,
        /// derives SUBVER from the AE rows, sets MCORTO and FECPRO, computes RESULT through the
        /// summary module and sets PAGFRA from it. It depends on TIPDEC having been set by
        /// SeleccionarMejorOpcionTributaria.
        /// </summary>
        private void InicializarValoresCPDE(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0CP, Collection<Dictionary<string, object>[]> pTabla0DE, Collection<Dictionary<string, object>[]> pTabla0LQ, 
        Collection<Dictionary<string, object>[]> pTabla0AE, Estado pEstado, string pESUnaLP, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos) {
            string sMensajeError = "";

            Estado estadoIni = new Estado();
            pEstado.CopiarEstado(estadoIni);

            try {
                // The CP lookup runs with a cleared cursor so that it finds the folder-level CP
                // record.
                pEstado.BorrarEstado();

                Dictionary<string, object> diccCP = new Dictionary<string, object>();
                diccCP = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0CP, pEstado, ref pTablaActual);

                #region Rellenar Cabecera
                // Copies the entry snapshot back into pEstado after the lookup, so the CP writes
                // below run with the caller's cursor plus nomTabla THAPF0CP.
                estadoIni.CopiarEstado(pEstado);
                pEstado.nomTabla = "THAPF0CP";
                // FECPRO takes today's date as yyyy-MM-dd from the server clock, and the DE
                // records get the same format below.
                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, diccCP, "VERSIO", "6");
                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, diccCP, "FECPRO", DateTime.Now.ToString("yyyy-MM-dd"));
                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, diccCP, "FINTRA", "N");
                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, diccCP, "STATU1", "");
                #endregion

                #region Rellenar Individual
                // Resets the cursor to its entry values again before the DE loop, undoing the
                // nomTabla set for CP.
                estadoIni.CopiarEstado(pEstado);
                Dictionary<string, object>[] diccDE = new Dictionary<string, object>[0];
                // All DE records regardless of cursor, so each declaration in the folder is
                // processed.
                diccDE = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0DE);
                pEstado.nomTabla = "THAPF0DE";
                foreach (Dictionary<string, object> reg0DE in diccDE) {
                    // TIPDEC is read from the CP dictionary fetched above, so it reflects the
                    // choice made by SeleccionarMejorOpcionTributaria.
                    HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, reg0DE, "TIPDEC", Convert.ToString(diccCP["TIPDEC"]));
                    Int16 subver = 0;
                    // When ESIndividual returns 2, the AE lookup is narrowed to this record's
                    // NUMDEC as person number; in any other case numPer1 stays as it was on entry.
                    if (HAPFUtilFunciones.ESIndividual(pParametrosGenerales, pTabla0CP, pEstado, ref pTablaActual) == 2)
                        pEstado.numPer1 = Convert.ToInt16(reg0DE["NUMDEC"]);

                    // The cursor points at AE only for the SUBVER step; it is switched back to
                    // THAPF0DE before the DE writes.
                    pEstado.nomTabla = "THAPF0AE";
                    // No AE rows for the cursor means SUBVER "0".
                    if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0AE, pEstado, ref pTablaActual) == 0) {
                        subver = 0;
                    }
                    else {
                        Dictionary<string, object>[] teAE = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0AE, pEstado, ref pTablaActual);
                        // The first row whose TIPEST is 1, 3, 5, 6 or 9 decides: SUBVER 1 if it
                        // has any data, else 0, and the loop then stops. Rows with any other
                        // TIPEST set 0 and the loop goes on, so with no matching row the result is
                        // 0.
                        foreach (Dictionary<string, object> regAE in teAE) {
                            // TIPEST is compared as text, so a value such as "01" does not match
                            // "1".
                            if (regAE["TIPEST"].ToString() == "1" || regAE["TIPEST"].ToString() == "3" || regAE["TIPEST"].ToString() == "5" || regAE["TIPEST"].ToString() == "6" ||
                                regAE["TIPEST"].ToString() == "9") {
                                // The negated conjunction is true when any listed amount is
                                // nonzero or any of the five text fields is filled. COMPRA counts
                                // only when TIPEST is "9"; for other types that term is true.
                                // Example: TIPEST "3" with only VENTAS 1200 set gives SUBVER 1.
                                if (!(Convert.ToDecimal(regAE["NUMMIE"], CultureInfo.CurrentCulture) == 0 && Convert.ToDecimal(regAE["RESPLA"], CultureInfo.CurrentCulture) == 0 && Convert.ToDecimal(regAE["CAPITA"], CultureInfo.CurrentCulture) == 0 && Convert.ToDecimal(regAE["TOTRET"], CultureInfo.CurrentCulture) == 0 &&
                                    Convert.ToDecimal(regAE["IMPAR1"], CultureInfo.CurrentCulture) == 0 && Convert.ToDecimal(regAE["IMPAR2"], CultureInfo.CurrentCulture) == 0 && Convert.ToDecimal(regAE["EXIFIN"], CultureInfo.CurrentCulture) == 0 && Convert.ToDecimal(regAE["EXIINI"], CultureInfo.CurrentCulture) == 0 &&
                                    Convert.ToDecimal(regAE["VAREXI"], CultureInfo.CurrentCulture) == 0 && (Convert.ToDecimal(regAE["COMPRA"], CultureInfo.CurrentCulture) == 0 || regAE["TIPEST"].ToString() != "9") && Convert.ToDecimal(regAE["ARREND"], CultureInfo.CurrentCulture) == 0 &&
                                    Convert.ToDecimal(regAE["REPARA"], CultureInfo.CurrentCulture) == 0 && Convert.ToDecimal(regAE["PRISEG"], CultureInfo.CurrentCulture) == 0 && Convert.ToDecimal(regAE["SEREXT"], CultureInfo.CurrentCulture) == 0 && Convert.ToDecimal(regAE["TRIBNE"], CultureInfo.CurrentCulture) == 0 &&
                                    Convert.ToDecimal(regAE["SUELDO"], CultureInfo.CurrentCulture) == 0 && Convert.ToDecimal(regAE["INDEMN"], CultureInfo.CurrentCulture) == 0 && Convert.ToDecimal(regAE["COTSST"], CultureInfo.CurrentCulture) == 0 && Convert.ToDecimal(regAE["COTSSA"], CultureInfo.CurrentCulture) == 0 &&
                                    Convert.ToDecimal(regAE["APOMPS"], CultureInfo.CurrentCulture) == 0 && Convert.ToDecimal(regAE["OTRGPE"], CultureInfo.CurrentCulture) == 0 && Convert.ToDecimal(regAE["OTRGGE"], CultureInfo.CurrentCulture) == 0 && Convert.ToDecimal(regAE["GASFIN"], CultureInfo.CurrentCulture) == 0 &&
                                    Convert.ToDecimal(regAE["DOTAMO"], CultureInfo.CurrentCulture) == 0 && Convert.ToDecimal(regAE["DOTPRO"], CultureInfo.CurrentCulture) == 0 && Convert.ToDecimal(regAE["CUOCOL"], CultureInfo.CurrentCulture) == 0 && Convert.ToDecimal(regAE["TOTGAS"], CultureInfo.CurrentCulture) == 0 &&
                                    Convert.ToDecimal(regAE["VENTAS"], CultureInfo.CurrentCulture) == 0 && Convert.ToDecimal(regAE["SUBVEN"], CultureInfo.CurrentCulture) == 0 && Convert.ToDecimal(regAE["OTRING"], CultureInfo.CurrentCulture) == 0 && Convert.ToDecimal(regAE["TOTING"], CultureInfo.CurrentCulture) == 0 &&
                                    Convert.ToDecimal(regAE["RENORD"], CultureInfo.CurrentCulture) == 0 && Convert.ToDecimal(regAE["GANPER"], CultureInfo.CurrentCulture) == 0 && Convert.ToDecimal(regAE["PRESIT"], CultureInfo.CurrentCulture) == 0 && Convert.ToDecimal(regAE["RENACT"], CultureInfo.CurrentCulture) == 0 &&
                                    Convert.ToDecimal(regAE["RETPAG"], CultureInfo.CurrentCulture) == 0 && Convert.ToDecimal(regAE["NETIRR"], CultureInfo.CurrentCulture) == 0 && Convert.ToDecimal(regAE["RENIMP"], CultureInfo.CurrentCulture) == 0 && Convert.ToDecimal(regAE["AJUSTE"], CultureInfo.CurrentCulture) == 0 &&
                                    Convert.ToDecimal(regAE["NETCON"], CultureInfo.CurrentCulture) == 0 && Convert.ToDecimal(regAE["ATRSOC"], CultureInfo.CurrentCulture) == 0 && Convert.ToDecimal(regAE["GASMAN"], CultureInfo.CurrentCulture) == 0 && Convert.ToDecimal(regAE["DIFER3"], CultureInfo.CurrentCulture) == 0 &&
                                    Convert.ToDecimal(regAE["OTRGAS"], CultureInfo.CurrentCulture) == 0 && Convert.ToDecimal(regAE["DIFER2"], CultureInfo.CurrentCulture) == 0 && Convert.ToDecimal(regAE["NETMY2"], CultureInfo.CurrentCulture) == 0 && Convert.ToDecimal(regAE["IMPMY2"], CultureInfo.CurrentCulture) == 0 &&
                                    Convert.ToDecimal(regAE["NETMY5"], CultureInfo.CurrentCulture) == 0 && Convert.ToDecimal(regAE["IMPMY5"], CultureInfo.CurrentCulture) == 0 && Convert.ToDecimal(regAE["NETACT"], CultureInfo.CurrentCulture) == 0 && Convert.ToDecimal(regAE["MINORA"], CultureInfo.CurrentCulture) == 0 &&
                                    Convert.ToDecimal(regAE["DEUDAS"], CultureInfo.CurrentCulture) == 0 && Convert.ToDecimal(regAE["PATNET"], CultureInfo.CurrentCulture) == 0 && String.IsNullOrEmpty(Convert.ToString(regAE["FECLEG"], CultureInfo.CurrentCulture)) && String.IsNullOrEmpty(Convert.ToString(regAE["LIBLEG"], CultureInfo.CurrentCulture)) && String.IsNullOrEmpty(Convert.ToString(regAE["NIFENT"], CultureInfo.CurrentCulture)) && String.IsNullOrEmpty(Convert.ToString(regAE["DNIENT"], CultureInfo.CurrentCulture)) &&
                                    String.IsNullOrEmpty(Convert.ToString(regAE["CTRENT"], CultureInfo.CurrentCulture)))) {
                                    subver = 1;
                                }

                                // Exits after the first matching TIPEST row whether or not it set
                                // SUBVER to 1.
                                break;
                            }
                            // Reached only for rows with another TIPEST; it also sets SUBVER back
                            // to 0 for such rows before a matching row is found.
                            subver = 0;
                        }
                    }
                    // Clears the person filter set for ESIndividual 2 before writing to DE and
                    // running the result calculation.
                    pEstado.numPer1 = 0;
                    pEstado.nomTabla = "THAPF0DE";
                    HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, reg0DE, "SUBVER", Convert.ToString(subver));
                    HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, reg0DE, "MCORTO", "N");
                    HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, reg0DE, "FECPRO", DateTime.Now.ToString("yyyy-MM-dd"));

                    // Individual mode computes RESULT for the one declaration selected by numDec =
                    // NUMDEC and then sets numDec back to 0; other modes call the joint variant
                    // with the cursor as it is.
                    if (HAPFUtilFunciones.ESIndividual(pParametrosGenerales, pTabla0CP, pEstado, ref pTablaActual) == 2) {
                        pEstado.numDec = Convert.ToInt16(reg0DE["NUMDEC"]);
                        WHAPFLogicaCalculoMResumenGeneral.GetInstance().CalculoResumenGeneral.CalcularResult(pParametrosGenerales, pTabla0DE, pTabla0LQ, pTabla0CP, pEstado, pESUnaLP, ref pTablaActual, ref pError, ref pAvisos);
                        pEstado.numDec = 0;
                    }
                    else
                        WHAPFLogicaCalculoMResumenGeneral.GetInstance().CalculoResumenGeneral.CalcularResultConj(pParametrosGenerales, pTabla0DE, pTabla0LQ, pTabla0CP, pEstado, pESUnaLP, ref pTablaActual, ref pError, ref pAvisos);

                    // RESULT is read after the calculation above, so PAGFRA follows the new value:
                    // greater than 0 gives "S", zero or below gives an empty string.
                    if (Convert.ToDecimal(reg0DE["RESULT"]) > 0)
                        HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, reg0DE, "PAGFRA", "S");
                    else
                        HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, reg0DE, "PAGFRA", "");
                }
                #endregion
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> oFaultEx) {
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail oDetail in oFaultEx.Detail.Details)
                    sMensajeError = sMensajeError + "[" + oDetail.Key + "] " + oDetail.Message;
            }
            catch (FaultException<ExceptionFault> oFaultEx) {
                sMensajeError = "[" + oFaultEx.Detail.CodigoError + "] " + oFaultEx.Detail.TextoError;
            }
            catch (Exception ex) {
                sMensajeError = ex.Message;
            }
            finally {
                // Copies the entry snapshot back into the cursor before any rethrow, whatever the
                // method changed on the way.
                estadoIni.CopiarEstado(pEstado);
                // Same error path as the other helpers: text from the catches plus the "@"-joined
                // parameters, thrown as ExceptionFault with code 0.
                if (sMensajeError != "") {
                    sMensajeError = sMensajeError + Environment.NewLine + "WHAPF2016LogicaCalcular.InicializarValoresCPDE@@" +
                        HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                        HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                        HAPFUtilTratamientoErrores.Error(pTabla0CP) + "@" +
                        HAPFUtilTratamientoErrores.Error(pTabla0DE) + "@" +
                        HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" +
                        HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                        HAPFUtilTratamientoErrores.Error(pESUnaLP) + "@" +
                        HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                        HAPFUtilTratamientoErrores.Error(pError) + "@" +
                        HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(sMensajeError, 0));
                }
            }
        }

        /// <summary>
        /// Splits the calculated folder into the holder's folder and a new one for declarant and
        /// person 2. It derives the new folder number, moves person-2 and declaration-2 records
        /// with DividirRegistros and recalculates the spouse's DE. It updates FA in both folders
        /// and copies the spouse's identity fields into PL. Only at the end is pListaCarpetas
        /// replaced by a two-element array.
        /// </summary>
        private void CrearCarpetaConyuge(Generales pParametrosGenerales, string pESUnaLP, ref Collection<Dictionary<string, object>> pTablaActual, ref Carpeta[] pListaCarpetas, ref AvisoError pError, ref Collection<AvisoError> pAvisos) {
            string sMensajeError = "";

            // Works on the first folder of the caller's array, the one CalculaDeclaraciones passed
            // in.
            Carpeta eCarpeta = pListaCarpetas[0];
            Carpeta eCarpetaCon = new Carpeta(true);

            Estado estadoIni = new Estado();
            eCarpeta.estado.CopiarEstado(estadoIni);
            try {
                // numCar needs at least seven characters, with the last seven being digits;
                // otherwise Substring or Convert throws and the method rethrows it as an
                // ExceptionFault.
                int tLon = eCarpeta.estado.numCar.Length;
                // Example: a number ending "0000456" gives 456 + 1000000 = 1000456, which replaces
                // the last seven characters. With last digits of 9000000 or more the sum has eight
                // digits, PadLeft does not trim it, and numCarCon becomes one character longer.
                int numCar = Convert.ToInt32(eCarpeta.estado.numCar.Substring(tLon - 7, 7));
                numCar = numCar + 1000000;
                string numCarCon = eCarpeta.estado.numCar.Substring(0, tLon - 7) + numCar.ToString().PadLeft(7, '0');

                #region Dividir en dos carpetas
                // AA, AV, DA, GA and CAB are not split and stay only in the original folder.
                foreach (string sNomTabla in eCarpeta.Tablas()) {
                    if (sNomTabla != "THAPF0AA" && sNomTabla != "THAPF0AV" && sNomTabla != "THAPF0DA" && sNomTabla != "THAPF0GA" && sNomTabla != "THAPFCAB") {
                        // Sets the cursor per table: CP, FA and PL with no filter, DE, LQ, P0 and
                        // TL by declaration 2, and every other table by person 2.
                        switch (sNomTabla) {
                            case "THAPF0CP":
                            case "THAPF0FA":
                            case "THAPF0PL":
                                eCarpeta.estado.numDec = 0; eCarpeta.estado.numPer1 = 0;
                                break;
                            case "THAPF0DE":
                            case "THAPF0LQ":
                            case "THAPF0P0":
                            case "THAPF0TL":
                                eCarpeta.estado.numDec = 2; eCarpeta.estado.numPer1 = 0;
                                break;
                            default:
                                eCarpeta.estado.numPer1 = 2; eCarpeta.estado.numDec = 0;
                                break;
                        }

                        eCarpeta.estado.nomTabla = sNomTabla;
                        Collection<Dictionary<string, object>[]> reTablaCon = eCarpeta.GetTabla(sNomTabla);
                        Collection<Dictionary<string, object>[]> reTablaConCon = eCarpetaCon.GetTabla(sNomTabla);
                        // DividirRegistros gets the original table and, by ref, the new folder's
                        // table, plus the declarant number 2 and the new folder number.
                        HAPFUtilFuncionesGenerales.DividirRegistros(pParametrosGenerales, reTablaCon, ref reTablaConCon, eCarpeta.estado, Convert.ToInt16(2), numCarCon);
                        // Both tables are stored back into their folders because DividirRegistros
                        // can replace the collection passed by ref.
                        eCarpeta.SetTabla(sNomTabla, reTablaCon);
                        eCarpetaCon.SetTabla(sNomTabla, reTablaConCon);
                    }
                }
                #endregion

                #region THAPF0DE
                // Cursor for the spouse folder: its new number, table DE and declaration 2, the
                // record ModificarConyugeDE edits.
                eCarpetaCon.estado.BorrarEstado();
                eCarpetaCon.estado.numCar = numCarCon;
                eCarpetaCon.estado.nomTabla = "THAPF0DE";
                eCarpetaCon.estado.numDec = 2;

                #region Rellenar THAPF0DE de la segunda carpeta
                // Clears NIMAGE, recomputes RESULT and sets PAGFRA for the spouse's DE record in
                // the new folder.
                ModificarConyugeDE(pParametrosGenerales, eCarpetaCon.thapf0DE, eCarpetaCon.thapf0LQ, eCarpetaCon.thapf0CP, eCarpetaCon.estado, pESUnaLP, ref pTablaActual, ref pError, ref pAvisos);
                #endregion
                #endregion

                #region THAPF0FA
                // ModificarRegistrosFA runs once per folder, with person 1 in the original and
                // person 2 in the new one.
                eCarpeta.estado.BorrarEstado();
                eCarpeta.estado.nomTabla = "THAPF0FA";
                eCarpeta.estado.numPer1 = 1;
                HAPFUtilFuncionesGenerales.ModificarRegistrosFA(pParametrosGenerales, eCarpeta.thapf0FA, eCarpeta.thapf0CP, eCarpeta.estado, ref pTablaActual);

                // The second folder's cursor keeps no numCar here; it is set again for the PL step
                // below.
                eCarpetaCon.estado.BorrarEstado();
                eCarpetaCon.estado.nomTabla = "THAPF0FA";
                eCarpetaCon.estado.numPer1 = 2;
                HAPFUtilFuncionesGenerales.ModificarRegistrosFA(pParametrosGenerales, eCarpetaCon.thapf0FA, eCarpetaCon.thapf0CP, eCarpetaCon.estado, ref pTablaActual);
                #endregion

                #region THAPF0PL
                // The spouse's FA record supplies LETNIF, CODDNI and CODCTR, which go into the PL
                // fields ending in D.
                eCarpetaCon.estado.BorrarEstado();
                eCarpetaCon.estado.numCar = numCarCon;
                eCarpetaCon.estado.numPer1 = 2;
                eCarpetaCon.estado.nomTabla = "THAPF0FA";
                Dictionary<string, object> diccFA = new Dictionary<string, object>();
                diccFA = HAPFUtilDiccionario.Tabla(pParametrosGenerales, eCarpetaCon.thapf0FA, eCarpetaCon.estado, ref pTablaActual);

                eCarpetaCon.estado.BorrarEstado();
                eCarpetaCon.estado.numCar = numCarCon;
                eCarpetaCon.estado.nomTabla = "THAPF0PL";
                Dictionary<string, object> diccPL = new Dictionary<string, object>();
                diccPL = HAPFUtilDiccionario.Tabla(pParametrosGenerales, eCarpetaCon.thapf0PL, eCarpetaCon.estado, ref pTablaActual);

                // PL is read with no person filter and receives the three values as text.
                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, eCarpetaCon.estado.nomTabla, diccPL, "LETNIFD", Convert.ToString(diccFA["LETNIF"]));
                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, eCarpetaCon.estado.nomTabla, diccPL, "CODDNID", Convert.ToString(diccFA["CODDNI"]));
                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, eCarpetaCon.estado.nomTabla, diccPL, "CODCTRD", Convert.ToString(diccFA["CODCTR"]));
                #endregion
                // Replaced only after every step has succeeded; if an exception occurs earlier,
                // the caller's array still holds the single folder.
                pListaCarpetas = new Carpeta[2];
                pListaCarpetas[0] = eCarpeta;
                pListaCarpetas[1] = eCarpetaCon;
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> oFaultEx) {
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail oDetail in oFaultEx.Detail.Details)
                    sMensajeError = sMensajeError + "[" + oDetail.Key + "] " + oDetail.Message;
            }
            catch (FaultException<ExceptionFault> oFaultEx) {
                sMensajeError = "[" + oFaultEx.Detail.CodigoError + "] " + oFaultEx.Detail.TextoError;
            }
            catch (Exception ex) {
                sMensajeError = ex.Message;
            }
            finally {
                // Only the original folder's cursor is restored; the new folder keeps the cursor
                // left by the PL step.
                estadoIni.CopiarEstado(eCarpeta.estado);
                if (sMensajeError != "") {
                    sMensajeError = sMensajeError + Environment.NewLine + "WHAPF2016LogicaCalcular.CrearCarpetaConyuge@@" +
                        HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                        HAPFUtilTratamientoErrores.Error(pESUnaLP) + "@" +
                        HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                        HAPFUtilTratamientoErrores.Error(HAPFUtilFunciones.ToCollection(pListaCarpetas)) + "@" +
                        HAPFUtilTratamientoErrores.Error(pError) + "@" +
                        HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(sMensajeError, 0));
                }
            }
        }

        /// <summary>
        /// Works on the DE record selected by the cursor the caller set (table DE, declaration 2,
        /// new numCar) and does not clear that cursor. It blanks NIMAGE, recomputes RESULT and sets
        /// PAGFRA from it.
        /// </summary>
        private void ModificarConyugeDE(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0DE, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0CP, Estado pEstado, string pESUnaLP,
            ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos) {
            string sMensajeError = "";

            Estado estadoIni = new Estado();
            pEstado.CopiarEstado(estadoIni);

            try {
                // The Tabla lookup uses the caller's cursor, so a different numDec would edit
                // another DE record.
                Dictionary<string, object> diccDE = new Dictionary<string, object>();
                diccDE = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0DE, pEstado, ref pTablaActual);
                // NIMAGE is cleared before the result calculation and written through the nomTabla
                // given by the cursor.
                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, diccDE, "NIMAGE", "");

                // Computes RESULT into the same DE data that diccDE was taken from, and the test
                // below reads it from there.
                WHAPFLogicaCalculoMResumenGeneral.GetInstance().CalculoResumenGeneral.CalcularResult(pParametrosGenerales, pTabla0DE, pTabla0LQ, pTabla0CP, pEstado, pESUnaLP, ref pTablaActual, ref pError, ref pAvisos);

                // RESULT above 0 gives PAGFRA "S"; zero or a negative value gives an empty string.
                if (Convert.ToDecimal(diccDE["RESULT"]) > 0)
                    HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, diccDE, "PAGFRA", "S");
                else
                    HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, diccDE, "PAGFRA", "");
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> oFaultEx) {
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail oDetail in oFaultEx.Detail.Details)
                    sMensajeError = sMensajeError + "[" + oDetail.Key + "] " + oDetail.Message;
            }
            catch (FaultException<ExceptionFault> oFaultEx) {
                sMensajeError = "[" + oFaultEx.Detail.CodigoError + "] " + oFaultEx.Detail.TextoError;
            }
            catch (Exception ex) {
                sMensajeError = ex.Message;
            }
            finally {
                // Restores the cursor passed in, then rethrows any collected error as
                // ExceptionFault with code 0.
                estadoIni.CopiarEstado(pEstado);
                if (sMensajeError != "") {
                    sMensajeError = sMensajeError + Environment.NewLine + "WHAPF2016LogicaCalcular.ModificarConyugeDE@@" +
                        HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                        HAPFUtilTratamientoErrores.Error(pTabla0DE) + "@" +
                        HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" +
                        HAPFUtilTratamientoErrores.Error(pTabla0CP) + "@" +
                        HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                        HAPFUtilTratamientoErrores.Error(pESUnaLP) + "@" +
                        HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                        HAPFUtilTratamientoErrores.Error(pError) + "@" +
                        HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(sMensajeError, 0));
                }
            }
        } 
        #endregion 

        #region Método GenerarRegistrosLQAux
        /// <summary>
        /// Método que genera los registros de la tabla LQ (principal y uniprogenitor) y AUX (uniprogenitor) si no existen *
        /// </summary>
        /// <param name="pParametrosGenerales">Parámetros globales</param>
        /// <param name="pCarpeta">Carpeta cargada de la base de datos en memoria</param>
        /// <param name="pOrigenUsuario">Origen del proceso, usuario o ventanilla</param> 
        /// <param name="pListaContribuyentes">Lista de contribuyentes de la carpeta</param> 
        /// <param name="pTablaActual">Diccionario temporal para obtener datos de la base de datos</param>
        /// <param name="pESUnaLP">Indica si hay una LP en la unidad familiar, siendo los valores posibles S=Sí o N=No</param>
        public static void GenerarRegistrosLQAux(Generales pParametrosGenerales, Carpeta pCarpeta, bool pOrigenUsuario, Collection<Contribuyente> pListaContribuyentes,
            ref Collection<Dictionary<string, object>> pTablaActual, ref string pESUnaLP, ref AvisoError pError, ref Collection<AvisoError> pAvisos) {
            string sMensajeError = "";

            Estado estadoIni = new Estado();
            Dictionary<string, object>[] teFA = new Dictionary<string, object>[0];
            // Four stages share the folder cursor and pTablaActual. First, LQ and AUX records of
            // persons with no FA row are removed. Next, missing per-person records are created
            // while the people needing a joint declaration are counted. Then the special cases are
            // checked, and the joint records are removed or created (99 as declaration or person).
            // The cursor is restored only when no error occurred.
            try {
                pCarpeta.estado.CopiarEstado(estadoIni);
                pCarpeta.estado.BorrarEstado();

                // Keys of records to delete, padded to four characters before a two-digit number,
                // for example "  LQ05" or " AUX03".
                Collection<string> registrosLQAux = new Collection<string>();

                #region Borrar registros huérfanos de LQ y AUX (conceptos sin perceptores asociados)
                // Counted with a cleared cursor, so the check covers the whole LQ table.
                if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.estado, ref pTablaActual) > 0) {
                    Dictionary<string, object>[] teLQ;
                    teLQ = HAPFUtilDiccionario.TablaCorrespondiente(pCarpeta.thapf0LQ);
                    foreach (Dictionary<string, object> nreLQ in teLQ) {
                        // Numbers 98 and above are skipped, so the joint record 99 is never
                        // treated as an orphan.
                        if (Convert.ToInt16(nreLQ["NUMDEC"]) < 98) {
                            pCarpeta.estado.BorrarEstado();
                            pCarpeta.estado.numPer1 = Convert.ToInt16(nreLQ["NUMDEC"]);
                            pCarpeta.estado.nomTabla = "THAPF0FA";
                            teFA = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pCarpeta.thapf0FA, pCarpeta.estado, ref pTablaActual);
                            // An LQ record whose declarant number has no FA person row is queued
                            // for deletion.
                            if (teFA.GetLength(0) == 0) registrosLQAux.Add("  LQ" + Convert.ToInt16(nreLQ["NUMDEC"]).ToString("00"));
                        }
                    }
                }

                // Same orphan check for AUX, keyed by NUMPER instead of NUMDEC.
                if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapfAUX, pCarpeta.estado, ref pTablaActual) > 0) {
                    Dictionary<string, object>[] teAUX;
                    teAUX = HAPFUtilDiccionario.TablaCorrespondiente(pCarpeta.thapfAUX);
                    foreach (Dictionary<string, object> nreAUX in teAUX) {
                        if (Convert.ToInt16(nreAUX["NUMPER"]) < 98) {
                            pCarpeta.estado.BorrarEstado();
                            pCarpeta.estado.numPer1 = Convert.ToInt16(nreAUX["NUMPER"]);
                            pCarpeta.estado.nomTabla = "THAPF0FA";
                            teFA = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pCarpeta.thapf0FA, pCarpeta.estado, ref pTablaActual);
                            if (teFA.GetLength(0) == 0) registrosLQAux.Add(" AUX" + Convert.ToInt16(nreAUX["NUMPER"]).ToString("00"));
                        }
                    }
                }

                // Deletion happens after both scans, so removing records does not change the
                // arrays being iterated.
                if (registrosLQAux.Count > 0) {
                    foreach (string sRegistro in registrosLQAux) {
                        pCarpeta.estado.BorrarEstado();
                        // Example: "  LQ05" gives Substring(0,4) "  LQ", trimmed to "LQ", and
                        // Substring(4,2) "05", read as 5. The padding keeps the number at index 4
                        // for both prefixes.
                        switch (sRegistro.Substring(0, 4).ToUpper().Trim()) {
                            case "LQ":
                                pCarpeta.estado.nomTabla = "THAPF0LQ";
                                // The LQ record is deleted by declaration number, and the AUX case
                                // below deletes by person number.
                                pCarpeta.estado.numDec = Convert.ToInt16(sRegistro.Substring(4, 2));
                                HAPFUtilDiccionario.BorrarRegistros(pParametrosGenerales, pCarpeta.estado, pCarpeta.thapf0LQ);
                                break;
                            case "AUX":
                                pCarpeta.estado.nomTabla = "THAPFAUX";
                                pCarpeta.estado.numPer1 = Convert.ToInt16(sRegistro.Substring(4, 2));
                                HAPFUtilDiccionario.BorrarRegistros(pParametrosGenerales, pCarpeta.estado, pCarpeta.thapfAUX);
                                break;
                        }
                    }
                }
                #endregion

                #region Si no existen registros LQ ni AUX hay que crearlos
                // Cleared cursor pointed at LQ before the per-contributor creation loop.
                pCarpeta.estado.BorrarEstado();
                pCarpeta.estado.nomTabla = "THAPF0LQ";

                // pTablaActual is loaded with the current LQ records; CrearRegistros gets Count +
                // 1 and the resulting list is stored as the table's last level.
                pTablaActual = HAPFUtilFunciones.ToCollection(HAPFUtilDiccionario.TablaCorrespondiente(pCarpeta.thapf0LQ).ToList());
                Int16 numPerTitConCar = 0;

                // Every contributor with a LiteralC adds to numPerTitConCar and gets an LQ record
                // if missing. Relaci "D" adds to the count without a record, and "XD" adds only if
                // under 18 with AYUDAM "S".
                for (Int16 indiceCon = 0; indiceCon < pListaContribuyentes.Count; indiceCon++) {
                    if (pListaContribuyentes[indiceCon].LiteralC != "") {
                        numPerTitConCar++;
                        pCarpeta.estado.numPer1 = 0;
                        // Per-person LQ records are keyed by declaration number (numDec = NumPer)
                        // with no person filter.
                        pCarpeta.estado.numDec = pListaContribuyentes[indiceCon].NumPer;

                        if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.estado, ref pTablaActual) == 0) {
                            pCarpeta.estado.nomTabla = "THAPF0LQ";
                            // Creates a record only when none exists for this declarant, so
                            // repeated runs do not duplicate LQ records.
                            HAPFUtilFunciones.CrearRegistros(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.estado, pTablaActual.Count + 1, ref pTablaActual);
                            Int32 numReg = HAPFUtilDiccionario.ObtenerUltimoNivel(pCarpeta.thapf0LQ);
                            pCarpeta.thapf0LQ[numReg] = pTablaActual.ToArray();
                        }
                    }
                    else if (pListaContribuyentes[indiceCon].Relaci == "D") {
                        numPerTitConCar++;
                    }
                    else if (pListaContribuyentes[indiceCon].Relaci == "XD") {
                        pCarpeta.estado.BorrarEstado();
                        pCarpeta.estado.numPer1 = pListaContribuyentes[indiceCon].NumPer;
                        pCarpeta.estado.nomTabla = "THAPF0FA";
                        Dictionary<string, object> diccFA = new Dictionary<string, object>();
                        diccFA = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pCarpeta.thapf0FA, pCarpeta.estado, ref pTablaActual);
                        // Age is taken at 31-12 of AnnyoActual. Example: born 10-05 seventeen
                        // years before that year gives 17, which counts if AYUDAM is "S".
                        if (HAPFUtilFunciones.CalculaEdad(Convert.ToDateTime(diccFA["FECNAC"]).ToString("dd-MM-yyyy"), "31-12-" + FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual) < 18 && diccFA["AYUDAM"].ToString() == "S") {
                            numPerTitConCar++;
                        }
                    }
                }

                // AUX records are keyed by person (numPer1) with numDec 0; pTablaActual now holds
                // the AUX records in place of LQ.
                pCarpeta.estado.numDec = 0;
                pCarpeta.estado.nomTabla = "THAPFAUX";
                pTablaActual = HAPFUtilFunciones.ToCollection(HAPFUtilDiccionario.TablaCorrespondiente(pCarpeta.thapfAUX).ToList());
                // Same creation rule as for LQ, one AUX record per contributor with a LiteralC.
                for (Int16 indiceCon = 0; indiceCon < pListaContribuyentes.Count; indiceCon++) {
                    if (pListaContribuyentes[indiceCon].LiteralC != "") {
                        pCarpeta.estado.numPer1 = pListaContribuyentes[indiceCon].NumPer;
                        if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapfAUX, pCarpeta.estado, ref pTablaActual) == 0) {
                            pCarpeta.estado.nomTabla = "THAPFAUX";
                            HAPFUtilFunciones.CrearRegistros(pParametrosGenerales, pCarpeta.thapfAUX, pCarpeta.estado, pTablaActual.Count + 1, ref pTablaActual);
                            Int32 Nreg21;
                            Nreg21 = HAPFUtilDiccionario.ObtenerUltimoNivel(pCarpeta.thapfAUX);
                            pCarpeta.thapfAUX[Nreg21] = pTablaActual.ToArray();
                        }
                    }
                }
                #endregion

                #region Comprobar si existe alguna longeva
                // TratamientoESUnaLP sets pESUnaLP, which CalculaDeclaraciones passes to the later
                // steps.
                pCarpeta.estado.numPer1 = 0;
                // The check uses DE with no person filter.
                HAPFUtilFunciones.TratamientoESUnaLP(pParametrosGenerales, pCarpeta.thapf0DE, pCarpeta.estado, ref pTablaActual, ref pESUnaLP);
                // Runs only when the origin is not the user and pESUnaLP is not "S"; a married
                // holder then forces numPerTitConCar to 1 when CODREL is 0 or person 2 is absent
                // or has CODREL 0.
                if (!pOrigenUsuario && pESUnaLP != "S") {
                    pCarpeta.estado.numPer1 = 1;
                    // ESTCIV of person 1; any value other than "C" leaves the count as computed
                    // above.
                    if (HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pCarpeta.thapf0FA, "ESTCIV", pCarpeta.estado, ref pTablaActual) == "C") {
                        if (Convert.ToInt16(HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pCarpeta.thapf0FA, "CODREL", pCarpeta.estado, ref pTablaActual)) == 0)
                            numPerTitConCar = 1;
                        else {
                            // Looks at person 2's FA record only when the holder's CODREL is
                            // nonzero.
                            pCarpeta.estado.numPer1 = 2;
                            if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0FA, pCarpeta.estado, ref pTablaActual) == 0)
                                numPerTitConCar = 1;
                            else {
                                if (Convert.ToInt16(HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pCarpeta.thapf0FA, "CODREL", pCarpeta.estado, ref pTablaActual)) == 0)
                                    numPerTitConCar = 1;
                            }
                        }
                    }
                    pCarpeta.estado.numPer1 = 0;
                }
                #endregion

                #region Borrar tablas no necesarias
                // Cleared cursor on FA so every family row is scanned.
                pCarpeta.estado.BorrarEstado();
                pCarpeta.estado.nomTabla = "THAPF0FA";
                teFA = new Dictionary<string, object>[0];
                teFA = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pCarpeta.thapf0FA, pCarpeta.estado, ref pTablaActual);
                // A row with RELACI D, A or C and PREDEC "S" forces the count to 1 and ends the
                // scan.
                foreach (Dictionary<string, object> regFA in teFA) {
                    if ((Convert.ToString(regFA["RELACI"]) == "D" || Convert.ToString(regFA["RELACI"]) == "A" || Convert.ToString(regFA["RELACI"]) == "C") && Convert.ToString(regFA["PREDEC"]) == "S") {
                        numPerTitConCar = 1;
                        break;
                    }
                }
                // A count of 1 removes the joint LQ and AUX records, and any other count keeps or
                // creates them. Example: holder and spouse both with LiteralC give 2, so the joint
                // records stay; a holder alone gives 1.
                if (numPerTitConCar == 1) {
                    pCarpeta.estado.numDec = 99;
                    // The joint LQ is deleted only when exactly one record with numDec 99 exists.
                    if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.estado, ref pTablaActual) == 1) {
                        //Borrar LQ
                        pCarpeta.estado.nomTabla = "THAPF0LQ";
                        pCarpeta.estado.numDec = 99;
                        HAPFUtilDiccionario.BorrarRegistros(pParametrosGenerales, pCarpeta.estado, pCarpeta.thapf0LQ);

                        //Borrar CP
                        pCarpeta.estado.nomTabla = "THAPF0CP";
                        // When CP exists and its TIPDEC is "C", it is blanked, since the joint
                        // record has just been removed.
                        pCarpeta.estado.numDec = 0;
                        if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0CP, pCarpeta.estado, ref pTablaActual) != 0) {
                            Dictionary<string, object> diccCP = new Dictionary<string, object>();
                            diccCP = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pCarpeta.thapf0CP, pCarpeta.estado, ref pTablaActual);
                            if (diccCP["TIPDEC"].ToString() == "C")
                                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPF0CP", diccCP, "TIPDEC", "");
                        }
                    }

                    // Joint AUX uses person 99; it is deleted only when exactly one such record
                    // exists.
                    pCarpeta.estado.numDec = 0;
                    pCarpeta.estado.numPer1 = 99;
                    if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapfAUX, pCarpeta.estado, ref pTablaActual) == 1) {
                        pCarpeta.estado.nomTabla = "THAPFAUX";
                        HAPFUtilDiccionario.BorrarRegistros(pParametrosGenerales, pCarpeta.estado, pCarpeta.thapfAUX);
                    }
                    pCarpeta.estado.nomTabla = "THAPF0LQ";
                    pCarpeta.estado.numDec = 0;
                    pCarpeta.estado.numPer1 = 0;
                }
                else {
                    // Joint path: an existing joint LQ (numDec 99) is kept, and a missing one is
                    // created.
                    pCarpeta.estado.nomTabla = "THAPF0LQ";
                    pCarpeta.estado.numDec = 99;
                    // With exactly one joint LQ and an entry type other than R and P, the summary
                    // call with code "B1000" runs on it.
                    if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.estado, ref pTablaActual) == 1) {
                        // Entry types R and P skip this call; CalculaDeclaraciones runs its own
                        // summary later.
                        if (pParametrosGenerales.TipoEntrada != "R" && pParametrosGenerales.TipoEntrada != "P") {
                            WHAPFLogicaCalculoMResumenGeneral.GetInstance().CalculoResumenGeneral.LlamadaCalculoResumen(pParametrosGenerales, pCarpeta, "B1000", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos);
                        }
                    }
                    else {
                        #region Crear registro LQ (conjunto) si no existe
                        // A new list of the current LQ records is built so that CrearRegistros
                        // appends the joint record (numDec 99) after them.
                        pTablaActual = new Collection<Dictionary<string, object>>();
                        pTablaActual = HAPFUtilFunciones.ToCollection(HAPFUtilDiccionario.TablaCorrespondiente(pCarpeta.thapf0LQ).ToList());
                        pCarpeta.estado.numDec = 99;
                        pCarpeta.estado.nomTabla = "THAPF0LQ";
                        HAPFUtilFunciones.CrearRegistros(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.estado, pTablaActual.Count + 1, ref pTablaActual);
                        Int32 numReg = HAPFUtilDiccionario.ObtenerUltimoNivel(pCarpeta.thapf0LQ);
                        pCarpeta.thapf0LQ[numReg] = pTablaActual.ToArray();
                        #endregion
                        #region Calcular cuotas y retenciones de rendimientos y mejoras tributarias sin generar registros TC, TD, AA, AV, GA y DA
                        // Skipped for queries. For entry types other than R and P, the income
                        // calculation runs with SoloConjunta set for the duration of the call.
                        if (!pParametrosGenerales.ESConsulta) {
                            if (pParametrosGenerales.TipoEntrada != "R" && pParametrosGenerales.TipoEntrada != "P") {
                                // SoloConjunta is set to true only around CalculoRendimientos and
                                // then set back to false.
                                pParametrosGenerales.SoloConjunta = true;
                                WHAPFLogicaCalculoMResumenGeneral.GetInstance().CalculoResumenGeneral.CalculoRendimientos(pParametrosGenerales, pCarpeta, pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos);
                                pParametrosGenerales.SoloConjunta = false;
                            }
                        }
                        #endregion
                    }
                    #region Crear registro AUX (conjunto) si no existe
                    // The joint AUX record is created here when missing, whether the joint LQ
                    // already existed or was just created.
                    pCarpeta.estado.numDec = 0;
                    pCarpeta.estado.numPer1 = 99;
                    // Creation uses the same Count + 1 and last-level write-back pattern as the
                    // per-person records.
                    if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapfAUX, pCarpeta.estado, ref pTablaActual) == 0) {
                        pTablaActual = new Collection<Dictionary<string, object>>();
                        pTablaActual = HAPFUtilFunciones.ToCollection(HAPFUtilDiccionario.TablaCorrespondiente(pCarpeta.thapfAUX).ToList());
                        pCarpeta.estado.numPer1 = 99;
                        pCarpeta.estado.nomTabla = "THAPFAUX";
                        HAPFUtilFunciones.CrearRegistros(pParametrosGenerales, pCarpeta.thapfAUX, pCarpeta.estado, pTablaActual.Count + 1, ref pTablaActual);
                        Int32 numReg = HAPFUtilDiccionario.ObtenerUltimoNivel(pCarpeta.thapfAUX);
                        pCarpeta.thapfAUX[numReg] = pTablaActual.ToArray();
                        pCarpeta.estado.numPer1 = 0;
                    }
                    #endregion
                    // Leaves the cursor with no declaration or person filter before sorting.
                    pCarpeta.estado.numDec = 0;
                    pCarpeta.estado.numPer1 = 0;
                }
                #endregion

                #region Ordenamos las tablas LQ y AUX
                // Both tables are sorted after the additions and deletions above.
                HAPFUtilFunciones.OrdenarTabla(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.estado);
                HAPFUtilFunciones.OrdenarTabla(pParametrosGenerales, pCarpeta.thapfAUX, pCarpeta.estado); 
                #endregion
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> oFaultEx) {
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail oDetail in oFaultEx.Detail.Details)
                    sMensajeError = sMensajeError + "[" + oDetail.Key + "] " + oDetail.Message;
            }
            catch (FaultException<ExceptionFault> oFaultEx) {
                sMensajeError = "[" + oFaultEx.Detail.CodigoError + "] " + oFaultEx.Detail.TextoError;
            }
            catch (Exception ex) {
                sMensajeError = ex.Message;
            }
            finally {
                // When a catch has run, the throw happens here, before the cursor restore below.
                if (sMensajeError != "") {
                    sMensajeError = sMensajeError + Environment.NewLine + "WHAPF2016LogicaCalcular.GenerarRegistrosLQ_AUX@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pCarpeta) + "@" +
                        HAPFUtilTratamientoErrores.Error(pOrigenUsuario) + "@" +
                        HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pESUnaLP) + "@" + 
                        HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(sMensajeError, 0));
                }
                // Reached only when no error was collected, so the caller's cursor comes back only
                // on success.
                estadoIni.CopiarEstado(pCarpeta.estado);

            }
        }
        #endregion

        #region Métodos virtuales
        /// <summary>
        /// Genera los registros de la tabla LQ (principal y uniprogenitor) y AUX (uniprogenitor) si no existen *
        /// </summary>
        /// <param name="pParametrosGenerales">Parámetros globales</param>
        /// <param name="pCarpeta">Carpeta cargada de la base de datos en memoria</param>
        /// <param name="pOrigenUsuario">Origen del proceso, usuario o ventanilla</param> 
        /// <param name="pListaContribuyentes">Lista de contribuyentes de la carpeta</param> 
        /// <param name="pTablaActual">Diccionario temporal para obtener datos de la base de datos</param>
        /// <param name="pESUnaLP">Indica si hay una LP en la unidad familiar, siendo los valores posibles S=Sí o N=No</param>
        public override void GenerarRegistros(Generales pParametrosGenerales, Carpeta pCarpeta, bool pOrigenUsuario, Collection<Contribuyente> pListaContribuyentes,
        ref Collection<Dictionary<string, object>> pTablaActual, ref string pESUnaLP, ref AvisoError pError, ref Collection<AvisoError> pAvisos) {
            // Runs the caretaker and cohabitant step first, then the LQ/AUX generation, and wraps
            // failures from either call like the other helpers.
            string sMensajeError = "";

            try {
                // inc1P is passed as 0 to TratamientoCuidadoresConvividores.
                Int16 inc1P = 0;
                HAPFUtilFunCuCv.TratamientoCuidadoresConvividores(pParametrosGenerales, pCarpeta, inc1P, ref pTablaActual, ref pError, ref pAvisos);
                // Receives the pTablaActual and pESUnaLP possibly changed by the caretaker step.
                GenerarRegistrosLQAux(pParametrosGenerales, pCarpeta, pOrigenUsuario, pListaContribuyentes, ref pTablaActual, ref pESUnaLP, ref pError, ref pAvisos);
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> oFaultEx) {
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail oDetail in oFaultEx.Detail.Details)
                    sMensajeError = sMensajeError + "[" + oDetail.Key + "] " + oDetail.Message;
            }
            catch (FaultException<ExceptionFault> oFaultEx) {
                sMensajeError = "[" + oFaultEx.Detail.CodigoError + "] " + oFaultEx.Detail.TextoError;
            }
            catch (Exception ex) {
                sMensajeError = ex.Message;
            }
            finally {
                if (sMensajeError != "") {
                    sMensajeError = sMensajeError + Environment.NewLine + "WHAPF2016LogicaCalcular.GenerarRegistros@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                        HAPFUtilTratamientoErrores.Error(pCarpeta) + "@" + HAPFUtilTratamientoErrores.Error(pOrigenUsuario) + "@" + HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                        HAPFUtilTratamientoErrores.Error(pESUnaLP) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(sMensajeError, 0));
                }
            }
        }

        /// <summary>
        /// Genera los registros de la tabla LQ (principal y uniprogenitor) y AUX (uniprogenitor) si no existen *
        /// </summary>
        /// <param name="pParametrosGenerales">Parámetros globales</param>
        /// <param name="pCarpeta">Carpeta cargada de la base de datos en memoria</param>
        /// <param name="pOrigenUsuario">Origen del proceso, usuario o ventanilla</param> 
        /// <param name="pListaContribuyentes">Lista de contribuyentes de la carpeta</param> 
        /// <param name="pTablaActual">Diccionario temporal para obtener datos de la base de datos</param>
        /// <param name="pESUnaLP">Indica si hay una LP en la unidad familiar, siendo los valores posibles S=Sí o N=No</param>
        public override void GenerarRegsLQAux(Generales pParametrosGenerales, Carpeta pCarpeta, bool pOrigenUsuario, Collection<Contribuyente> pListaContribuyentes,
        ref Collection<Dictionary<string, object>> pTablaActual, ref string pESUnaLP, ref AvisoError pError, ref Collection<AvisoError> pAvisos) {
            // Same as GenerarRegistros without the caretaker step: only the LQ/AUX generation
            // runs.
            string sMensajeError = "";

            try {
                // Any fault from the static method is caught, given this method's context suffix
                // and thrown again.
                GenerarRegistrosLQAux(pParametrosGenerales, pCarpeta, pOrigenUsuario, pListaContribuyentes, ref pTablaActual, ref pESUnaLP, ref pError, ref pAvisos);
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> oFaultEx) {
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail oDetail in oFaultEx.Detail.Details)
                    sMensajeError = sMensajeError + "[" + oDetail.Key + "] " + oDetail.Message;
            }
            catch (FaultException<ExceptionFault> oFaultEx) {
                sMensajeError = "[" + oFaultEx.Detail.CodigoError + "] " + oFaultEx.Detail.TextoError;
            }
            catch (Exception ex) {
                sMensajeError = ex.Message;
            }
            finally {
                if (sMensajeError != "") {
                    sMensajeError = sMensajeError + Environment.NewLine + "WHAPF2016LogicaCalcular.GenerarRegistros@@" +
                        HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pCarpeta) + "@" + HAPFUtilTratamientoErrores.Error(pOrigenUsuario) + "@" +
                        HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                        HAPFUtilTratamientoErrores.Error(pESUnaLP) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(sMensajeError, 0));
                }
            }
        }

        /// <summary>
        /// Aplica las normas establecidas en el R.D. 439/2007 para determinar si ESTIENE LA CONSIDERACION DE FAMILIA NUMEROSA *
        /// </summary>
        /// <param name="pParametrosGenerales">Parámetros globales</param>
        /// <param name="pTabla0FA">Tabla 0FA</param>
        /// <param name="pEstado">Estado</param>
        /// <param name="pTablaActual">Diccionario temporal para obtener datos de la base de datos</param>
        /// <returns>Valor boolean indicando si existe o no familia numerosa</returns>
        public override bool ESFamiliaNumerosa(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0FA, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos) {
            // Scans every FA row of the folder. It counts the relatives who qualify, either by
            // disability or grade, or by age under 26 at 31-12 of AnnyoActual. It also records
            // whether holder-type rows DE and CO reach 33 or 65 and whether DE is widowed. The
            // returned flag comes from fixed combinations of these values.
            bool esFamiliaNumerosa = false;
            Estado estadoIni = new Estado();
            pEstado.CopiarEstado(estadoIni);
            try {
                // hayRelReal marks at least one related person counted through disability or
                // grade. The hayCon33, hayCo33, hay65 and hayConDisv65 flags come from the DE and
                // CO rows.
                bool hayRelReal = false;
                bool hayCon33 = false;
                bool hayCo33 = false;
                bool hay65 = false;
                bool hayConDisv65 = false;
                int grado = 0;

                // Cleared cursor on FA gives every family row.
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0FA";
                Dictionary<string, object>[] teFA = new Dictionary<string, object>[0];
                teFA = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);

                // Count of qualifying relatives. Example: children aged 10, 14 and 27 with no
                // disability or grade give 2, since 27 is not under 26.
                Int16 familiaNumerosaReal = 0;
                foreach (Dictionary<string, object> nreFA in teFA) {
                    // An empty GRADEP is read as grade 0; any other value must convert to Int16.
                    if (Convert.ToString(nreFA["GRADEP"]) == "")
                        grado = 0;
                    else
                        grado = Convert.ToInt16(nreFA["GRADEP"]);
                    // Relation codes outside the listed ones, and outside DE and CO, do not affect
                    // the result.
                    switch (nreFA["RELACI"].ToString()) {
                        case "A":
                        case "D":
                        case "C":
                        case "HA":
                        case "HD":
                        case "HC":
                        case "XD":
                        case "XC":
                            // Without disability of at least 33 and without grade, a relative
                            // counts only when under 26.
                            if (Convert.ToDouble(nreFA["PORMIN"]) < 33 && grado == 0) {
                                string fechaNac = nreFA["FECNAC"].ToString();
                                // The birth date is rebuilt as dd-MM-yyyy, the format CalculaEdad
                                // receives for both dates.
                                fechaNac = Convert.ToDateTime(fechaNac).Day.ToString().PadLeft(2, '0') + "-" + Convert.ToDateTime(fechaNac).Month.ToString().PadLeft(2, '0') + "-" + Convert.ToDateTime(fechaNac).Year.ToString().PadLeft(4, '0');
                                // Age is measured at 31-12 of AnnyoActual.
                                Int16 edad = FensaFen.Utilidades.HAPFUtilFunciones.CalculaEdad(fechaNac, ("31-12-" + FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual.ToString()));
                                if (edad < 26) familiaNumerosaReal++;
                            }
                            else {
                                // A relative with disability 33 or more, or any grade, counts at
                                // any age and sets hayRelReal.
                                hayRelReal = true;
                                familiaNumerosaReal++;
                            }
                            break;
                        // For DE, grade above 0 sets both the 33 and the 65 flags; ESTCIV "V" sets
                        // hayConDisv65 whatever the disability.
                        case "DE":
                            if (Convert.ToDouble(nreFA["PORMIN"]) >= 33 || grado > 0)
                                hayCon33 = true;
                            if (Convert.ToDouble(nreFA["PORMIN"]) >= 65 || grado > 0)
                                hay65 = true;
                            if (Convert.ToString(nreFA["ESTCIV"]) == "V")
                                hayConDisv65 = true;
                            break;
                        // CO sets its own 33 flag and shares hay65 with DE.
                        case "CO":
                            if (Convert.ToDouble(nreFA["PORMIN"]) >= 33 || grado > 0)
                                hayCo33 = true;
                            if (Convert.ToDouble(nreFA["PORMIN"]) >= 65 || grado > 0)
                                hay65 = true;
                            break;
                    }
                }
                // Two or more counted relatives with at least one counted through disability is
                // enough. With hayRelReal set but a count of 1, the result stays false.
                if (familiaNumerosaReal >= 2 & hayRelReal == true) {
                    esFamiliaNumerosa = true;
                }
                else {
                    // Without a relative counted through disability, two relatives qualify with a
                    // DE or CO at 65, with both DE and CO at 33, or with a widowed DE.
                    if (hayRelReal == false) {
                        if (familiaNumerosaReal >= 2 & hay65 == true) {
                            esFamiliaNumerosa = true;
                        }
                        else {
                            // Example: two children under 26, DE at 40 and CO at 35 give true; DE
                            // at 40 alone does not meet this test.
                            if (familiaNumerosaReal >= 2 & hayCon33 == true & hayCo33 == true) {
                                esFamiliaNumerosa = true;
                            }
                            else {
                                if (familiaNumerosaReal >= 2 & hayConDisv65 == true) {
                                    esFamiliaNumerosa = true;
                                }
                            }
                        }
                        // Three or more relatives qualify unless both DE and CO reach 33; in that
                        // case the test at 1001 has already returned true, so any three relatives
                        // are enough.
                        if (familiaNumerosaReal >= 3 && (hayCon33 == false || hayCo33 == false)) {
                            esFamiliaNumerosa = true;
                        }
                    }
                }
            }
            catch (Exception ex) {
                // Any exception becomes a plain Exception carrying the original message and the
                // parameter dump; the original exception type is not kept.
                throw new Exception(ex.Message + Environment.NewLine + "WHAPF2016LogicaCalcular.EsFamiliaNumerosa@@" +
                    HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                    HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos));
            }
            finally {
                // The cursor is restored in finally, so it is back on both the normal and the
                // exception path.
                estadoIni.CopiarEstado(pEstado);
            }
            return esFamiliaNumerosa;
        }

        #endregion 
    }
}
