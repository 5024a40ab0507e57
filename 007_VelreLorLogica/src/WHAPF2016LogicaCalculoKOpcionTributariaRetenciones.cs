/*
 * Computes the retention-based tax option fields for one declarant and decides whether DECESP is
 * kept or set to zero. The public override saves the caller's Estado, points a cleared state at
 * THAPF0LQ to fetch that declarant's record, and restores the saved state in finally. It then
 * writes derived values into that record through HAPFUtilCalculo.Calcula. An auxiliary flag
 * OTRCREQ, set in the AUX record, chooses between zeroing DECESP and computing it. Private helpers
 * count descendants in the FA table and fetch retention percentages from a DAO. Every method turns
 * a caught exception into a trace with its argument values and rethrows it as
 * FaultException<ExceptionFault>.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.ServiceModel;
using VelreLor.Negocio;
using VelreLor.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using FensaFen.Logica;
using HAPFComunNegocio = FensaFen.Negocio;

namespace VelreLor.Logica
{
    /// <summary>
    /// Year-specific implementation of the abstract retention-option calculation; the only public
    /// member is the override, and all helpers are private static methods.
    /// </summary>
    public class WHAPF2016LogicaCalculoKOpcionTributariaRetenciones : WHAPFAbsLogicaCalculoKOpcionTributariaRetenciones
    {
        #region CalculoOpcTributRetenciones

        /// <summary>
        /// Returns true only when the whole body runs without an exception; on failure it throws
        /// from finally instead of returning false. Results are written into the LQ and AUX
        /// dictionaries obtained through HAPFUtilDiccionario.Tabla, with pTablaActual passed by ref
        /// to every lookup.
        /// </summary>
        public override bool CalculoOpcTributRetenciones(HAPFComunNegocio.Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0MO, Collection<Dictionary<string, object>[]> pTabla0CM, Collection<Dictionary<string, object>[]> pTabla0TR, Collection<Dictionary<string, object>[]> pTabla0AE, Collection<Dictionary<string, object>[]> pTabla0FA, Collection<Dictionary<string, object>[]> pTablaAux,
                                          HAPFComunNegocio.Estado pEstado, bool pCalculaDecEsp, ref Collection<Dictionary<string, object>> pTablaActual, ref HAPFComunNegocio.AvisoError pError, ref Collection<HAPFComunNegocio.AvisoError> pAvisos)
        {
            // Trace text; staying empty is the signal in finally that no exception was caught.
            string lTraza = "";
            bool aBool = false;
            // Snapshot of the caller's Estado, taken before BorrarEstado so it can be put back
            // both here and in finally.
            var lEstadoOriginal = new Estado();
            pEstado.CopiarEstado(lEstadoOriginal);
            try
            {
                // Cleared so that only the table name and declarant number set below address the
                // LQ lookup.
                pEstado.BorrarEstado();

                pEstado.nomTabla = "THAPF0LQ";
                // The LQ record is selected by the original numPer1, so each declarant gets its
                // own LQ row.
                pEstado.numDec = lEstadoOriginal.numPer1;
                var lRegLQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                // Both names refer to the same dictionary, so values that Calcula stores through
                // lRegLQActualizar are what the later reads through lRegLQ see.
                Dictionary<string, object> lRegLQActualizar = lRegLQ;
                string lTablaLQ = "THAPF0LQ";

                // When numDec is 0 or 99 every calculation is skipped, yet the method still
                // returns true and the state is still restored.
                if (pEstado.numDec != 0 && pEstado.numDec != 99)
                {
                    // Puts the caller's original state back into pEstado, so the TR sums and the
                    // AUX and FA lookups below use the caller's addressing rather than the LQ one.
                    lEstadoOriginal.CopiarEstado(pEstado);
                    //NFRETR Número anual de perceptores en retenciones
                    HAPFUtilCalculo.Calcula("NFRETR", HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "RINDIN", pParametrosGenerales, ref pTablaActual)
                                                  + HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "RINESP", pParametrosGenerales, ref pTablaActual)
                                                  + HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "RINCAP", pParametrosGenerales, ref pTablaActual),
                                    pParametrosGenerales, lTablaLQ, lRegLQActualizar);
                    //NFNDES Número de hijos habidos durante el período anual en tablas de datos familiares
                    HAPFUtilCalculo.Calcula("NFNDES", NumDescendientes(pTabla0FA, pEstado), pParametrosGenerales, lTablaLQ, lRegLQActualizar);

                    // With NFPENS equal to 1 and no descendants counted, NFNDES is forced to 1;
                    // for example a count of 0 becomes 1 before the percentage lookup below.
                    if (Convert.ToInt16(lRegLQ["NFPENS"]) == 1 && Convert.ToInt16(lRegLQ["NFNDES"]) == 0)
                        HAPFUtilCalculo.Calcula("NFNDES", 1, pParametrosGenerales, lTablaLQ, lRegLQActualizar);

                    //NFRECO Cálculo del importe de NFRECO
                    decimal lBaseAnualEsp = Convert.ToDecimal(lRegLQ["NFRETR"]) - Convert.ToDecimal(lRegLQ["NFPECO"]);
                    // The general percentage comes from the DAO, keyed by the annual base (NFRETR
                    // minus NFPECO) and the NFNDES count.
                    decimal lPorcenRetencion = ObtenerPorcentajeRetencion(lBaseAnualEsp, Convert.ToDecimal(lRegLQ["NFNDES"]),
                                                       pParametrosGenerales);
                    // The disability percentage is subtracted in percentage points; for example 15
                    // minus 2 leaves 13.
                    decimal lPorcenRetenDiscapacitado = ObtenerPorcentajeRetencionDiscapacitado(pParametrosGenerales, lBaseAnualEsp, pTabla0FA, pEstado, ref pTablaActual);
                    // The result is not clamped here, so a negative percentage can reach NFRECO
                    // and is only zeroed by the check below.
                    lPorcenRetencion = lPorcenRetencion - lPorcenRetenDiscapacitado;

                    //NFREPR Importe de las retenciones preexistentes
                    HAPFUtilCalculo.Calcula("NFREPR", Convert.ToDecimal(lRegLQ["RETENC"]), pParametrosGenerales, lTablaLQ, lRegLQActualizar);

                    //NFRECO Importe de retenciones a practicar por opción tributaria
                    HAPFUtilCalculo.Calcula("NFRECO", lBaseAnualEsp * lPorcenRetencion / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, lTablaLQ, lRegLQActualizar);
                    // NFRECO is base times percentage divided by CIEN; a base of 20000 at 13 with
                    // CIEN of 100 gives 2600. A negative result is replaced by 0.
                    if (Convert.ToDecimal(lRegLQ["NFRECO"]) < 0)
                        HAPFUtilCalculo.Calcula("NFRECO", 0, pParametrosGenerales, lTablaLQ, lRegLQActualizar);

                    //NFDIFE De conformidad con lo dispuesto en el artículo 98.3 del RIRPF NFDIFE (Reducción) 
                    //NFDIFE <— NFRECO – NFREPR
                    HAPFUtilCalculo.Calcula("NFDIFE", (Convert.ToDecimal(lRegLQ["NFRECO"]) - Convert.ToDecimal(lRegLQ["NFREPR"])), pParametrosGenerales, lTablaLQ, lRegLQActualizar);
                    //NFDIFE (Reducción)  >= 0
                    if (Convert.ToDecimal(lRegLQ["NFDIFE"]) < 0)
                        HAPFUtilCalculo.Calcula("NFDIFE", 0, pParametrosGenerales, lTablaLQ, lRegLQActualizar);

                    //////DECESP = Cuota + INCPER - Importe de las liquidaciones - NFDIFE (Reducción)
                    //////En el caso de que NFDIFE (Reducción) sea positiva Existe el derecho a la devolución por diferencias por las retenciones ingresadas en la liquidación. En caso contrario se producirá un import positivo a ingresar por el contribuyente
                    Dictionary<string, object> lRegAux = new Dictionary<string, object>();
                    // The AUX record is read with the restored state; OTRCREQ starts as "S" here,
                    // and each disqualifying check below sets it to "N".
                    lRegAux = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTablaAux, pEstado, ref pTablaActual);
                    HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPFAUX", lRegAux, "OTRCREQ", "S");

                    //Carga de registro THAPF0FA
                    Dictionary<string, object> lRegFA = new Dictionary<string, object>();
                    // Only one FA row is read here, and only its FECNAC and FECFAL feed the last
                    // condition; NumDescendientes scanned every FA row.
                    lRegFA = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);

                    // The single | evaluates both operands, and both are plain reads. The block
                    // runs when DECESP already holds a nonzero value or when the caller asks for
                    // it. Otherwise DECESP keeps its current value.
                    if (Convert.ToDecimal(lRegLQ["DECESP"]) != 0 | pCalculaDecEsp)
                    {
                        // RCAPGANPOS is converted with the current culture; a value above
                        // TOPE_CONDICION1_DECESP disqualifies.
                        if (Convert.ToDecimal(lRegAux["RCAPGANPOS"], CultureInfo.CurrentCulture) >
                            pParametrosGenerales.Constantes["TOPE_CONDICION1_DECESP"])
                        {
                            // First condition met; the else-if chain stops at the first condition
                            // that holds.
                            HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPFAUX", lRegAux,
                                                                                                "OTRCREQ", "N");
                        }
                        else if (Convert.ToDecimal(lRegLQ["INCPER"]) != 0)//Si por la renta obtenida por el contribuyente ha tenido que presentar la declaración de la tarifa o se ha ingresado usted importes complementarios:
                        {
                            // Any nonzero INCPER disqualifies.
                            HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPFAUX", lRegAux,
                                                                                                "OTRCREQ", "N");
                        }
                        else if (Convert.ToDecimal(lRegLQ["IMPREN"]) != 0)//Si a lo largo del período impositivo el contribuyente se ha trasladado, voluntaria o forzosamente, desde un municipio o distrito:
                        {
                            // Any nonzero IMPREN disqualifies.
                            HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPFAUX", lRegAux,
                                                                                                "OTRCREQ", "N");
                        }
                        else if (
                            HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "RINDIN", pParametrosGenerales, ref pTablaActual)
                            + HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "RINESP", pParametrosGenerales, ref pTablaActual)
                            + HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "RINCAP", pParametrosGenerales, ref pTablaActual)
                            + HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "EPSEMP", pParametrosGenerales, ref pTablaActual)
                            + HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "SEGEMP", pParametrosGenerales, ref pTablaActual) >
                            pParametrosGenerales.Constantes["TOPE_CONDICION2_DECESP"]
                            ||
                            HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "RINDIN", pParametrosGenerales, ref pTablaActual)
                            + HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "RINESP", pParametrosGenerales, ref pTablaActual)
                            + HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "RINCAP", pParametrosGenerales, ref pTablaActual)
                            + HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "EPSEMP", pParametrosGenerales, ref pTablaActual)
                            + HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "SEGEMP", pParametrosGenerales, ref pTablaActual)
                            <=
                            pParametrosGenerales.Constantes["TOPE_CONDICION3_DECESP"])
                        {
                            // Reached when the sum of RINDIN, RINESP, RINCAP, EPSEMP and SEGEMP
                            // from TR is above TOPE_CONDICION2_DECESP or at most
                            // TOPE_CONDICION3_DECESP. Only a sum strictly above TOPE3 and at most
                            // TOPE2 moves on. The same five sums are computed once per side of the
                            // ||.
                            HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPFAUX", lRegAux,
                                                                                                "OTRCREQ", "N");
                        }
                        else if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0AE, pEstado, ref pTablaActual) > 0)
                        {
                            // Reached when the AE table has at least one record for the current
                            // state.
                            HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPFAUX", lRegAux,
                                                                                                "OTRCREQ", "N");
                        }
                        else if (
                            Convert.ToDecimal(lRegLQ["NFRETR"]) >= pParametrosGenerales.Constantes["TOPE_CONDICION3_DECESP"]
                            && Convert.ToDecimal(lRegLQ["NFRETR"]) <= pParametrosGenerales.Constantes["TOPE_CONDICION2_DECESP"]
                            &&
                            HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0TR, pEstado, ref pTablaActual)
                            == 1
                            &&
                            ((lRegFA["FECNAC"].ToString().Trim() == "" ? DateTime.MinValue : Convert.ToDateTime(lRegFA["FECNAC"])).Year
                            <
                            HAPFDeclaraciones.AnnyoActual - pParametrosGenerales.Constantes["EDAD_JUBILACION"]
                            ||
                            (lRegFA["FECNAC"].ToString().Trim() == "" ? DateTime.MinValue: Convert.ToDateTime(lRegFA["FECNAC"])).Year
                            ==
                            HAPFDeclaraciones.AnnyoActual - pParametrosGenerales.Constantes["EDAD_JUBILACION"]
                            &&
                            (
                                (lRegFA["FECFAL"].ToString().Trim() == "" ? DateTime.MaxValue : Convert.ToDateTime(lRegFA["FECFAL"]))
                                 >
                                Convert.ToDateTime(lRegFA["FECNAC"]).AddYears(int.Parse(pParametrosGenerales.Constantes["EDAD_JUBILACION"].ToString()))
                            )
                            )
                            )
                        {
                            // Reached when NFRETR lies between TOPE3 and TOPE2 inclusive, TR holds
                            // exactly one record, and the FA birth year is earlier than
                            // AnnyoActual minus EDAD_JUBILACION. It is also reached when the birth
                            // year equals that limit and FECFAL is after the birthday at that age.
                            // Because && binds tighter than ||, the FECFAL test applies only to
                            // the equal-year case. An empty FECNAC counts as DateTime.MinValue,
                            // and an empty FECFAL as DateTime.MaxValue.
                            HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPFAUX", lRegAux,
                                                                                                "OTRCREQ", "N");
                        }

                        //////SI “OTRCREQ” = “N” ENTONCES “DECESP” = 0
                        //////SI “OTRCREQ” = “S” ENTONCES “DECESP” = CUOLIQ + INCPER – TOTPAG – NFDIFE

                        if (lRegAux["OTRCREQ"].ToString() != "S")
                        {
                            // Any OTRCREQ other than "S" zeroes DECESP.
                            HAPFUtilCalculo.Calcula("DECESP", 0, pParametrosGenerales, lTablaLQ, lRegLQActualizar);
                        }
                        else if (lRegAux["OTRCREQ"].ToString() == "S")
                        {
                            // With OTRCREQ "S", DECESP is CUOLIQ plus INCPER minus TOTPAG minus
                            // NFDIFE; for example 1500 + 0 - 1200 - 100 gives 200.
                            HAPFUtilCalculo.Calcula("DECESP",
                                                    Convert.ToDecimal(lRegLQ["CUOLIQ"]) +
                                                    Convert.ToDecimal(lRegLQ["INCPER"]) -
                                                    Convert.ToDecimal(lRegLQ["TOTPAG"]) -
                                                    Convert.ToDecimal(lRegLQ["NFDIFE"]),
                                                    pParametrosGenerales, lTablaLQ, lRegLQActualizar);
                        }

                        // DEDARR takes the value of "0,01" when DECESP is positive and 0
                        // otherwise. It reflects DECESP before the two overrides below and is not
                        // recomputed after them.
                        if (Convert.ToDecimal(lRegLQ["DECESP"]) > 0)
                        {
                            HAPFUtilCalculo.Calcula("DEDARR", Convert.ToDecimal("0,01"), pParametrosGenerales, lTablaLQ, lRegLQActualizar);
                        }
                        else
                        {
                            HAPFUtilCalculo.Calcula("DEDARR", 0, pParametrosGenerales, lTablaLQ, lRegLQActualizar);
                        }

                        // When DEDSPS times CIEN equals 2, for example 0.02 with CIEN of 100,
                        // DECESP is zeroed while DEDARR keeps the value set above.
                        if (Convert.ToDecimal(lRegLQ["DEDSPS"]) * pParametrosGenerales.Constantes["CIEN"] == 2)
                        {
                            HAPFUtilCalculo.Calcula("DECESP", 0, pParametrosGenerales, lTablaLQ, lRegLQActualizar);
                        }
                        // Final clamp, so DECESP is never negative when this block runs.
                        if (Convert.ToDecimal(lRegLQ["DECESP"]) <= 0)
                        {
                            HAPFUtilCalculo.Calcula("DECESP", 0, pParametrosGenerales, lTablaLQ, lRegLQActualizar);
                        }
                    }
                }

                // Only reached when no exception was thrown, so true means the whole calculation
                // ran.
                aBool = true;
            }
            catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> ex)
            {
                // A validation fault contributes every detail as "[key] message", all joined
                // without a separator.
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail detail in ex.Detail.Details)
                    lTraza = lTraza + "[" + detail.Key + "] " + detail.Message;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> ex)
            {
                // A service fault keeps its error code and text in brackets.
                lTraza = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                // Any other exception contributes only its message.
                lTraza = ex.Message;
            }
            finally
            {
                // Runs before any rethrow, so the caller's state is restored on success and on
                // failure.
                lEstadoOriginal.CopiarEstado(pEstado);

                if (lTraza != "")
                {
                    // The trace names this method and appends each argument's Error() rendering
                    // separated by "@", so the rethrown fault carries the inputs that led to it.
                    lTraza = lTraza + Environment.NewLine + "WHAPF2016LogicaCalculoKOpcionTributariaRetenciones.CalculoOpcTributRetenciones@@" +
                                                            pParametrosGenerales.Error() + "@" +
                                                            pTabla0LQ.Error() + "@" +
                                                            pTabla0MO.Error() + "@" +
                                                            pTabla0CM.Error() + "@" +
                                                            pTabla0TR.Error() + "@" +
                                                            pTabla0AE.Error() + "@" +
                                                            pTabla0FA.Error() + "@" +
                                                            pEstado.Error() + "@" +
                                                            pCalculaDecEsp.Error() + "@" +
                                                            pTablaActual.Error() + "@" +
                                                            pError.Error() + "@" +
                                                            pAvisos.Error();

                    // The fault raised from finally is what callers receive in place of the
                    // exception caught above.
                    throw new FaultException<ExceptionFault>(new ExceptionFault(lTraza, 0));
                }
            }
            // Reached only when no trace was built; the value is true unless an empty-message
            // exception was caught.
            return aBool;
        }

        #endregion CalculoOpcTributRetenciones
        #region Métodos privados

        /// <summary>
        /// Counts FA rows not flagged PREDEC "S" that either pass
        /// EsDescendienteDependienteODiscapacitado or have a RELACI in the list for declarant 1 or
        /// 2. Any other numPer1 returns 0 at once.
        /// </summary>
        private static short NumDescendientes(Collection<Dictionary<string, object>[]> pTabla0FA, Estado pEstado)
        {
            string lTraza = "";
            short aShort = 0;
            try
            {
                string lListaRelaci;
                // Codes are wrapped in semicolons so that, for example, "A" matches only ";A;" and
                // not the tail of ";HA;".
                if (pEstado.numPer1 == 1)
                    lListaRelaci = ";A;D;HA;HD;XD;";
                else if (pEstado.numPer1 == 2)
                    lListaRelaci = ";A;C;HA;HC;XC;";
                else
                    return aShort;

                var lTabla = new Dictionary<string, object>[0];
                // Every row of the FA table is scanned, not only the row for the current state.
                lTabla = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0FA);

                foreach (var lReg in lTabla)
                {
                    // Rows with PREDEC "S" are never counted by either test.
                    if (lReg["PREDEC"].ToString() != "S")
                    {
                        // numPer1 is 1 or 2 here, so the helper's pNumPer == 0 branch is never
                        // taken from this call. A row counted by the helper skips the RELACI list
                        // check.
                        if (EsDescendienteDependienteODiscapacitado(lReg, pEstado.numPer1, pTabla0FA))
                        {
                            aShort++;
                        }
                        else
                        {
                            // Example: RELACI "HA" becomes ";HA;", which is in both lists; "C"
                            // becomes ";C;", which is only in the declarant-2 list.
                            string lBusRelaci = ";" + Convert.ToString(lReg["RELACI"]) + ";";
                            if (lListaRelaci.Contains(lBusRelaci))
                                aShort++;
                        }
                    }
                }
            }
            catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> ex)
            {
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail detail in ex.Detail.Details)
                    lTraza = lTraza + "[" + detail.Key + "] " + detail.Message;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> ex)
            {
                lTraza = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                lTraza = ex.Message;
            }
            finally
            {
                if (lTraza != "")
                {
                    lTraza = lTraza + Environment.NewLine + "WHAPF2016LogicaCalculoKOpcionTributariaRetenciones.NumDescendientes@@" +
                                                            pTabla0FA.Error() + "@" +
                                                            pEstado.Error();

                    // Wraps the failure with this method's name and its two arguments, as the
                    // other methods do.
                    throw new FaultException<ExceptionFault>(new ExceptionFault(lTraza, 0));
                }
            }
            // The count is a short and starts at 0, so an FA table with no qualifying rows yields
            // 0.
            return aShort;
        }

        /// <summary>
        /// True only for a row with RELACI "OT" when some row with RELACI "CV" in the same FA table
        /// has ANUALI equal to this row's NUMPER. That CV row's NUMDES must also equal pNumPer,
        /// unless pNumPer is 0.
        /// </summary>
        private static bool EsDescendienteDependienteODiscapacitado(Dictionary<string, object> pRegFA, short pNumPer,
                                                                    Collection<Dictionary<string, object>[]> pTabla0FA)
        {
            string lTraza = "";
            bool aBool = false;
            try
            {
                // Rows with any other RELACI return false without scanning the table.
                if (Convert.ToString(pRegFA["RELACI"]) == "OT")
                {
                    var lTabla = new Dictionary<string, object>[0];
                    lTabla = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0FA);
                    // Each OT row rescans the whole FA table, and the loop does not stop at the
                    // first match; the result stays true once it has been set.
                    foreach (var lReg in lTabla)
                    {
                        if (Convert.ToString(lReg["RELACI"]) == "CV")
                        {
                            // Both sides go through Convert.ToInt16, so a non-numeric ANUALI or
                            // NUMPER throws and ends up as a fault.
                            if (Convert.ToInt16(lReg["ANUALI"]) == Convert.ToInt16(pRegFA["NUMPER"]))
                            {
                                if (Convert.ToInt16(lReg["NUMDES"]) == pNumPer || pNumPer == 0)
                                {
                                    aBool = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> ex)
            {
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail detail in ex.Detail.Details)
                    lTraza = lTraza + "[" + detail.Key + "] " + detail.Message;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> ex)
            {
                lTraza = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                lTraza = ex.Message;
            }
            finally
            {
                if (lTraza != "")
                {
                    lTraza = lTraza + Environment.NewLine + "WHAPF2016LogicaCalculoKOpcionTributariaRetenciones.EsDescendienteDependienteODiscapacitado@@" +
                                                            pRegFA.Error() + "@" +
                                                            pNumPer.Error();

                    throw new FaultException<ExceptionFault>(new ExceptionFault(lTraza, 0));
                }
            }
            return aBool;
        }

        /// <summary>
        /// Delegates to RetencionesDao.ConsultarPorcenRetencion, which receives the base and the
        /// child count; this method adds only configuration loading and fault wrapping.
        /// </summary>
        private static decimal ObtenerPorcentajeRetencion(decimal pBaseAnual, decimal pNumHijos,
HAPFComunNegocio.Generales pParametrosGenerales)
        {
            string lTraza = "";

            decimal aDecimal = 0;
            try
            {
                // When DirBDConfig is an empty string, the configuration is read for
                // pParametrosGenerales.TipoEntrada before the DAO is reached through the locator.
                if (FensaFen.Negocio.HAPFNegocioConfig.DirBDConfig == "") HAPFUtilFuncionesGenerales.LeerConfiguracionSW(pParametrosGenerales.TipoEntrada);

                aDecimal = HAPFopLocator.GetInstance().RetencionesDao.ConsultarPorcenRetencion(pBaseAnual, pNumHijos, pParametrosGenerales);
            }
            catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> ex)
            {
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail detail in ex.Detail.Details)
                    lTraza = lTraza + "[" + detail.Key + "] " + detail.Message;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> ex)
            {
                lTraza = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                lTraza = ex.Message;
            }
            finally
            {
                if (lTraza != "")
                {
                    // The trace carries only the base and the child count, not
                    // pParametrosGenerales.
                    lTraza = lTraza + Environment.NewLine + "WHAPF2016LogicaCalculoKOpcionTributariaRetenciones.ObtenerPorcentajeRetencion@@" +
                                                            pBaseAnual.Error() + "@" +
                                                            pNumHijos.Error();

                    throw new FaultException<ExceptionFault>(new ExceptionFault(lTraza, 0));
                }
            }
            return aDecimal;
        }

        /// <summary>
        /// Fetches the disability percentage from the same DAO, passing the FA table, the state and
        /// pTablaActual by ref. The caller subtracts the result from the general percentage.
        /// </summary>
        private static decimal ObtenerPorcentajeRetencionDiscapacitado(HAPFComunNegocio.Generales pParametrosGenerales, decimal pBaseAnual, Collection<Dictionary<string, object>[]> pTabla0FA, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            string lTraza = "";

            decimal aDecimal = 0;
            try
            {
                // Same configuration load as ObtenerPorcentajeRetencion, so either method works
                // when called first.
                if (FensaFen.Negocio.HAPFNegocioConfig.DirBDConfig == "") HAPFUtilFuncionesGenerales.LeerConfiguracionSW(pParametrosGenerales.TipoEntrada);

                aDecimal = HAPFopLocator.GetInstance().RetencionesDao.ConsultarPorcenRetencionDiscapacidad(pParametrosGenerales, pBaseAnual, pTabla0FA, pEstado, ref pTablaActual);
            }
            catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> ex)
            {
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail detail in ex.Detail.Details)
                    lTraza = lTraza + "[" + detail.Key + "] " + detail.Message;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> ex)
            {
                lTraza = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                lTraza = ex.Message;
            }
            finally
            {
                if (lTraza != "")
                {
                    // Unlike ObtenerPorcentajeRetencion, this trace includes pParametrosGenerales
                    // and the table arguments.
                    lTraza = lTraza + Environment.NewLine + "WHAPF2016LogicaCalculoKOpcionTributariaRetenciones.ObtenerPorcentajeRetencionDiscapacitado@@" +
                                                            pParametrosGenerales.Error() + "@" +
                                                            pBaseAnual.Error() + "@" +
                                                            pTabla0FA.Error() + "@" +
                                                            pEstado.Error() + "@" +
                                                            pTablaActual.Error();

                    throw new FaultException<ExceptionFault>(new ExceptionFault(lTraza, 0));
                }
            }
            // 0 is returned only if the DAO itself returned 0; any failure rethrows instead.
            return aDecimal;
        }
        #endregion Métodos privados
    }
}
