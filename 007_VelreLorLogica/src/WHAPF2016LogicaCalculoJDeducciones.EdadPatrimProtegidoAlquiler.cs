/*
 * Computes three deductions and writes each into the THAPF0LQ liquidation data through
 * HAPFUtilCalculo.Calcula: one by age (DEDM65), one for contributions to a protected estate
 * (DEDPPR) and one for renting the home (DEDALQ). Each method branches on the numPer1 field of the
 * incoming Estado. A non-zero value means one taxpayer, whose result goes to the LQ row with that
 * declaration number. Zero means a joint return, whose result goes to the combined row numDec 99.
 * Every method snapshots the Estado at entry, uses it as a scratch cursor (nomTabla, numPer1,
 * numDec, tipo) to pick rows, and restores it in finally. Any caught failure is rethrown as a
 * FaultException<ExceptionFault> carrying a dump of all arguments.
 */
using FensaFen.Negocio;
using FensaFen.Utilidades;
using VelreLor.Negocio;
using VelreLor.Utilidades;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;

namespace VelreLor.Logica
{
    public partial class WHAPF2016LogicaCalculoJDeducciones : WHAPFAbsLogicaCalculoJDeducciones
    {
        /// <summary>
        /// Builds a potential age deduction per person from that person's taxable base and birth
        /// and death dates, then writes DEDM65. In an individual return DEDM65 gets that person's
        /// income-reduced amount. In a joint return it gets the unreduced full amounts of both
        /// spouses, or zero when the combined base exceeds DEDEDAD_LIMITE_CONJUNTA.
        /// </summary>
        public override bool DeduccionEdad(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0FA, Collection<Dictionary<string, object>[]> pTabla0LQ, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string lError = "";
            bool lProceso = false;
            Estado lEstado = new Estado();
            // lEstado keeps the caller's cursor: its numPer1 decides individual versus joint after
            // pEstado has been cleared and reused, and finally copies it back into pEstado.
            pEstado.CopiarEstado(lEstado);
            try
            {
                pEstado.BorrarEstado();

                // Index 0 holds person 1 and index 1 holds person 2. Entries for a skipped person
                // stay at zero, so the joint sum below then counts only one person.
                Decimal[] lImportePotencialDeduccionEdad = new Decimal[2] { 0, 0 };
                Decimal[] lImportePotencialDeduccionEdadMayor65 = new Decimal[2] { 0, 0 };
                Decimal[] lImportePotencialDeduccionEdadMayor75 = new Decimal[2] { 0, 0 };

                // lImporteDeduccionEdad holds the income-reduced amount used for individual
                // returns. lImporteDeduccionEdadMayor65 holds the full band amount used for joint
                // returns, despite its name also taking DEDEDAD_75.
                Decimal[] lImporteDeduccionEdad = new Decimal[2] { 0, 0 };
                Decimal[] lImporteDeduccionEdadMayor65 = new Decimal[2] { 0, 0 };

                Decimal lSumaBaseImponibleConjunta;
                // Person 2 is processed in only two cases: the original numPer1 was 2, or the
                // return is joint and HAPFUtilFunciones.Casado reports true.
                for (Int16 lIndice = 1; lIndice <= 2; lIndice++)
                {
                    if (lIndice == lEstado.numPer1 || (lEstado.numPer1 == 0 && (lIndice != 2 || HAPFUtilFunciones.Casado(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual, ref pError, ref pAvisos))))
                    {
                        pEstado.nomTabla = "THAPF0FA";
                        // The FA row is looked up by person number, and the LQ row by declaration
                        // number. Each key is set just for its lookup and then reset to 0, so it
                        // does not narrow the other lookup.
                        pEstado.numPer1 = Convert.ToInt16(lIndice);
                        Dictionary<string, object> lTablaFA;
                        lTablaFA = new Dictionary<string, object>();
                        lTablaFA = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);

                        pEstado.numPer1 = 0;

                        pEstado.numDec = lIndice;
                        Dictionary<string, object> lTablaLQ;
                        lTablaLQ = new Dictionary<string, object>();
                        lTablaLQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                        pEstado.numDec = 0;
                        // The potential base is BASIMA alone when BASIMP is zero or negative, so a
                        // negative BASIMP never lowers it. For example, BASIMA 18000 with BASIMP
                        // -500 gives 18000, and with BASIMP 500 gives 18500.
                        if (Convert.ToDecimal(lTablaLQ["BASIMP"]) <= Decimal.Zero)
                            lImportePotencialDeduccionEdad[lIndice - 1] = Convert.ToDecimal(lTablaLQ["BASIMA"]);
                        else
                            lImportePotencialDeduccionEdad[lIndice - 1] = Convert.ToDecimal(lTablaLQ["BASIMA"]) + Convert.ToDecimal(lTablaLQ["BASIMP"]);

                        // The amount is full at or below DEDEDAD_LIMITE_INFERIOR, and zero at or
                        // above DEDEDAD_LIMITE_SUPERIOR.
                        if (lImportePotencialDeduccionEdad[lIndice - 1] <= pParametrosGenerales.Constantes["DEDEDAD_LIMITE_INFERIOR"])
                        {
                            lImportePotencialDeduccionEdadMayor65[lIndice - 1] = pParametrosGenerales.Constantes["DEDEDAD_65"];
                            lImportePotencialDeduccionEdadMayor75[lIndice - 1] = pParametrosGenerales.Constantes["DEDEDAD_75"];
                        }
                        else if (lImportePotencialDeduccionEdad[lIndice - 1] > pParametrosGenerales.Constantes["DEDEDAD_LIMITE_INFERIOR"] && lImportePotencialDeduccionEdad[lIndice - 1] < pParametrosGenerales.Constantes["DEDEDAD_LIMITE_SUPERIOR"])
                        {
                            // Between the limits each band amount falls linearly with the excess
                            // over the lower limit. With illustrative values of lower limit 20000,
                            // base 21000 and factor 0.5, the 65 amount drops by 500. The result is
                            // not clamped at zero here.
                            lImportePotencialDeduccionEdadMayor65[lIndice - 1] = pParametrosGenerales.Constantes["DEDEDAD_65"] - pParametrosGenerales.Constantes["DEDEDAD_65_FACTOR_PROPORCIONAL"] * (lImportePotencialDeduccionEdad[lIndice - 1] - pParametrosGenerales.Constantes["DEDEDAD_LIMITE_INFERIOR"]);
                            lImportePotencialDeduccionEdadMayor75[lIndice - 1] = pParametrosGenerales.Constantes["DEDEDAD_75"] - pParametrosGenerales.Constantes["DEDEDAD_75_FACTOR_PROPORCIONAL"] * (lImportePotencialDeduccionEdad[lIndice - 1] - pParametrosGenerales.Constantes["DEDEDAD_LIMITE_INFERIOR"]);
                        }
                        else
                        {
                            lImportePotencialDeduccionEdadMayor65[lIndice - 1] = Decimal.Zero;
                            lImportePotencialDeduccionEdadMayor75[lIndice - 1] = Decimal.Zero;
                        }

                        //65
                        if ((!String.IsNullOrEmpty(lTablaFA["FECNAC"].ToString()) && Convert.ToDateTime(lTablaFA["FECNAC"]).Year > HAPFDeclaraciones.AnnyoActual - 75 && Convert.ToDateTime(lTablaFA["FECNAC"]).Year <= HAPFDeclaraciones.AnnyoActual - 65))
                        {
                            // The 65 band covers birth years in (AnnyoActual-75, AnnyoActual-65],
                            // that is, people who turn 65 to 74 during the year. The 75 block
                            // below covers earlier birth years, so at most one of the two blocks
                            // applies.
                            lImporteDeduccionEdad[lIndice - 1] = lImportePotencialDeduccionEdadMayor65[lIndice - 1];
                            lImporteDeduccionEdadMayor65[lIndice - 1] = pParametrosGenerales.Constantes["DEDEDAD_65"];
                            if (Convert.ToString(lTablaFA["FECFAL"]) != "")
                            {
                                // The birth date moved into AnnyoActual gives this year's
                                // birthday. For a 29 February birth, AddYears lands on 28 February
                                // in a non-leap year.
                                DateTime lFechaInicioEjercicio = Convert.ToDateTime(lTablaFA["FECNAC"]).Date.AddYears(Convert.ToInt32(HAPFDeclaraciones.AnnyoActual) - Convert.ToDateTime(lTablaFA["FECNAC"]).Year);
                                // Only someone turning exactly 65 this year who died before the
                                // birthday loses both amounts. A death on the birthday or later
                                // keeps them.
                                if (Convert.ToDateTime(lTablaFA["FECNAC"]).Year == HAPFDeclaraciones.AnnyoActual - 65)
                                    if (Convert.ToDateTime(lTablaFA["FECFAL"]).CompareTo(lFechaInicioEjercicio) < 0)
                                    {
                                        lImporteDeduccionEdad[lIndice - 1] = Decimal.Zero;
                                        lImporteDeduccionEdadMayor65[lIndice - 1] = Decimal.Zero;
                                    }
                            }
                        }

                        //75
                        if (!String.IsNullOrEmpty(lTablaFA["FECNAC"].ToString()) && !(Convert.ToDateTime(lTablaFA["FECNAC"]).Year > HAPFDeclaraciones.AnnyoActual - 75))
                        {
                            // People turning 75 or more get the reduced 75 amount for individual
                            // returns and the full DEDEDAD_75 for joint returns, overwriting
                            // nothing from the 65 block.
                            lImporteDeduccionEdad[lIndice - 1] = lImportePotencialDeduccionEdadMayor75[lIndice - 1];
                            lImporteDeduccionEdadMayor65[lIndice - 1] = pParametrosGenerales.Constantes["DEDEDAD_75"];
                            if (Convert.ToString(lTablaFA["FECFAL"]) != "")
                            {
                                DateTime lFechaInicioEjercicio = Convert.ToDateTime(lTablaFA["FECNAC"]).Date.AddYears(Convert.ToInt32(HAPFDeclaraciones.AnnyoActual) - Convert.ToDateTime(lTablaFA["FECNAC"]).Year);
                                if (Convert.ToDateTime(lTablaFA["FECNAC"]).Year == HAPFDeclaraciones.AnnyoActual - 75)
                                    if (Convert.ToDateTime(lTablaFA["FECFAL"]).CompareTo(lFechaInicioEjercicio) < 0)
                                    {
                                        // Someone turning exactly 75 who died before that birthday
                                        // falls back to the 65 band: the reduced 65 amount and the
                                        // full DEDEDAD_65.
                                        lImporteDeduccionEdad[lIndice - 1] = lImportePotencialDeduccionEdadMayor65[lIndice - 1];
                                        lImporteDeduccionEdadMayor65[lIndice - 1] = pParametrosGenerales.Constantes["DEDEDAD_65"];
                                    }
                            }
                        }
                    }
                }

                // The cursor is cleared again so that only nomTabla and numDec select the LQ row
                // to update.
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0LQ";
                if (lEstado.numPer1 != 0)
                {
                    pEstado.numDec = lEstado.numPer1;
                    Dictionary<string, object> lTablaLQ;
                    lTablaLQ = new Dictionary<string, object>();
                    lTablaLQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                    // The individual return writes the reduced amount of the person whose number
                    // was passed in.
                    HAPFUtilCalculo.Calcula("DEDM65", lImporteDeduccionEdad[lEstado.numPer1 - 1], pParametrosGenerales, "THAPF0LQ", lTablaLQ);
                }
                else
                {
                    // numDec 99 selects the joint LQ row, whose BASIMA and BASIMP are the couple's
                    // combined bases.
                    pEstado.numDec = 99;
                    Dictionary<string, object> lTablaLQ;
                    lTablaLQ = new Dictionary<string, object>();
                    lTablaLQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);

                    // The combined base follows the same rule as the per-person base: BASIMP is
                    // added only when it is positive.
                    if (Convert.ToDecimal(lTablaLQ["BASIMP"]) <= Decimal.Zero)
                        lSumaBaseImponibleConjunta = Convert.ToDecimal(lTablaLQ["BASIMA"]);
                    else
                        lSumaBaseImponibleConjunta = Convert.ToDecimal(lTablaLQ["BASIMA"]) + Convert.ToDecimal(lTablaLQ["BASIMP"]);

                    // Jointly, the per-person reductions are not applied: either both full band
                    // amounts are summed, or the deduction is zero when the combined base exceeds
                    // DEDEDAD_LIMITE_CONJUNTA.
                    if (lSumaBaseImponibleConjunta <= pParametrosGenerales.Constantes["DEDEDAD_LIMITE_CONJUNTA"])
                        HAPFUtilCalculo.Calcula("DEDM65", lImporteDeduccionEdadMayor65[0] + lImporteDeduccionEdadMayor65[1], pParametrosGenerales, "THAPF0LQ", lTablaLQ);
                    else
                        HAPFUtilCalculo.Calcula("DEDM65", Decimal.Zero, pParametrosGenerales, "THAPF0LQ", lTablaLQ);
                }

                // The method reaches true only when no exception occurred. Every failure path goes
                // through the catch blocks below.
                lProceso = true;
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> exFaultValid1)
            {
                // Validation faults concatenate every detail as "[key] message". With no details
                // lError stays empty, so nothing is rethrown and false is returned.
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail detail in exFaultValid1.Detail.Details)
                {
                    lError += "[" + detail.Key + "] " + detail.Message;
                }
            }
            catch (FaultException<ExceptionFault> exFault2)
            {
                lError = "[" + exFault2.Detail.CodigoError + "] " + exFault2.Detail.TextoError;
            }
            catch (Exception ex)
            {
                lError = ex.Message;
            }
            finally
            {
                // The caller's cursor is restored before the error dump, so the dump of pEstado
                // shows the state at entry rather than the scratch state.
                lEstado.CopiarEstado(pEstado);
                if (lError != "")
                {
                    // The error text is the message, a newline, the method name, "@@", then one
                    // HAPFUtilTratamientoErrores.Error dump per argument, joined by "@" in
                    // parameter order.
                    lError += Environment.NewLine + "WHAPF2016LogicaCalculoJDeducciones.DeduccionEdad" + "@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    // Every non-empty error, whatever its source, leaves as an ExceptionFault with
                    // code 0. An exception whose Message is empty yields no throw and a false
                    // result.
                    throw new FaultException<ExceptionFault>(new ExceptionFault(lError, 0));
                }
            }
            return lProceso;
        }

        /// <summary>
        /// Sums the APORTA values selected with tipo 91, applies the POR_DEDPPR rate, caps the
        /// result at TOPE_DEDPPR and writes DEDPPR. This runs for the single declarant or for the
        /// joint row 99, depending on numPer1.
        /// </summary>
        private Boolean DeduccionAportaPatrimProtegido(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0RD, Collection<Dictionary<string, object>[]> pTabla0LQ, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string lError = "";
            bool lProceso = false;
            Estado lEstado = new Estado();
            pEstado.CopiarEstado(lEstado);
            try
            {

                Decimal lDeduccionAportPatrimProtegido;
                if (pEstado.numPer1 != 0)
                {
                    // Sumatorio runs while pEstado still carries the caller's numPer1 together
                    // with tipo 91. Clearing the cursor is done only after the sum, so the sum
                    // keeps that person filter.
                    pEstado.tipo = 91;
                    // For example, aportations of 12000 at an illustrative rate of 0.1 give 1200,
                    // which the check below compares against TOPE_DEDPPR.
                    lDeduccionAportPatrimProtegido = HAPFUtilCalculo.Sumatorio(pTabla0RD, pEstado, "APORTA", pParametrosGenerales, ref pTablaActual) * pParametrosGenerales.Constantes["POR_DEDPPR"];
                    // The cursor is cleared so that only nomTabla and numDec pick the LQ row to
                    // update.
                    pEstado.BorrarEstado();
                    pEstado.nomTabla = "THAPF0LQ";
                    pEstado.numDec = lEstado.numPer1;
                    Dictionary<string, object> lTablaLQ;
                    lTablaLQ = new Dictionary<string, object>();
                    lTablaLQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                    // The cap uses a single limit, so in a joint return both spouses'
                    // contributions share one TOPE_DEDPPR.
                    if (lDeduccionAportPatrimProtegido <= pParametrosGenerales.Constantes["TOPE_DEDPPR"])
                        HAPFUtilCalculo.Calcula("DEDPPR", lDeduccionAportPatrimProtegido, pParametrosGenerales, "THAPF0LQ", lTablaLQ);
                    else
                        HAPFUtilCalculo.Calcula("DEDPPR", pParametrosGenerales.Constantes["TOPE_DEDPPR"], pParametrosGenerales, "THAPF0LQ", lTablaLQ);
                }
                else
                {
                    pEstado.tipo = 91;
                    lDeduccionAportPatrimProtegido = HAPFUtilCalculo.Sumatorio(pTabla0RD, pEstado, "APORTA", pParametrosGenerales, ref pTablaActual) * pParametrosGenerales.Constantes["POR_DEDPPR"];
                    pEstado.BorrarEstado();
                    pEstado.nomTabla = "THAPF0LQ";
                    // The joint branch differs from the individual one only in writing to the
                    // combined LQ row 99.
                    pEstado.numDec = 99;
                    Dictionary<string, object> lTablaLQ;
                    lTablaLQ = new Dictionary<string, object>();
                    lTablaLQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                    if (lDeduccionAportPatrimProtegido <= pParametrosGenerales.Constantes["TOPE_DEDPPR"])
                        HAPFUtilCalculo.Calcula("DEDPPR", lDeduccionAportPatrimProtegido, pParametrosGenerales, "THAPF0LQ", lTablaLQ);
                    else
                        HAPFUtilCalculo.Calcula("DEDPPR", pParametrosGenerales.Constantes["TOPE_DEDPPR"], pParametrosGenerales, "THAPF0LQ", lTablaLQ);
                }

                lProceso = true;
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> exFaultValid1)
            {
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail detail in exFaultValid1.Detail.Details)
                {
                    lError += "[" + detail.Key + "] " + detail.Message;
                }
            }
            catch (FaultException<ExceptionFault> exFault2)
            {
                lError = "[" + exFault2.Detail.CodigoError + "] " + exFault2.Detail.TextoError;
            }
            catch (Exception ex)
            {
                lError = ex.Message;
            }
            finally
            {
                lEstado.CopiarEstado(pEstado);
                if (lError != "")
                {
                    lError += Environment.NewLine + "WHAPF2016LogicaCalculoJDeducciones.DeduccionAportaPatrimProtegido" + "@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0RD) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(lError, 0));
                }
            }
            return lProceso;
        }

        /// <summary>
        /// Computes the rent deduction DEDALQ from IMPORTEALQUILER. The higher PORCEN_DEDALQ_25
        /// rate and TOPE_DEDALQ_25 cap apply when the relevant person meets the age test or has
        /// FAMNUM equal to "S". Otherwise the _20 rate and cap apply, and the product is limited to
        /// the chosen cap.
        /// </summary>
        public override Boolean DeduccionAlquilerViviendaHabitual(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0FA, Collection<Dictionary<string, object>[]> pTabla0DD, Collection<Dictionary<string, object>[]> pTablaAux, Collection<Dictionary<string, object>[]> pTabla0LQ, Estado pEstado, Collection<Contribuyente> pListaContribuyentes, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            String lError = "";
            Boolean lProceso = false;
            Estado lEstado = new Estado();
            pEstado.CopiarEstado(lEstado);
            try
            {

                Decimal lImporteDeduccion = 0;
                Decimal lPorcentajeDeduccion = 0;
                Decimal lTopeDeduccion = 0;
                Decimal lImporteAlquilerTotal = 0;
                String lEdadSuperior = "";
                DateTime lFecNacimiento;
                String lFecFallecimientoFormateado;

                // Unlike DeduccionEdad, pEstado is not cleared first, so these first lookups use
                // the cursor exactly as the caller passed it.
                if (pEstado.numPer1 != 0)
                {
                    //Deducción por arrendamiento
                    //Titular
                    if (HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0FA, "FECNAC", pEstado, ref pTablaActual).Trim() != "")
                        lFecNacimiento = Convert.ToDateTime(HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0FA, "FECNAC", pEstado, ref pTablaActual));
                    else
                        lFecNacimiento = DateTime.MinValue;
                    // An empty birth date becomes DateTime.MinValue, whose year 1 never passes the
                    // age test below. An empty death date becomes "".
                    if (HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0FA, "FECFAL", pEstado, ref pTablaActual).Trim() != "")
                        lFecFallecimientoFormateado = Convert.ToString(HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0FA, "FECFAL", pEstado, ref pTablaActual));
                    else
                        lFecFallecimientoFormateado = "";

                    // "S" is set when the birth year is later than AnnyoActual minus
                    // EDAD_DEDUCCION_SUPERIOR, that is, the person turns fewer than that many
                    // years this year. It is also set when they turn exactly that age but died on
                    // or before that birthday.
                    if ((Decimal)lFecNacimiento.Year > (Decimal)HAPFDeclaraciones.AnnyoActual - (Decimal)pParametrosGenerales.Constantes["EDAD_DEDUCCION_SUPERIOR"] ||
                        ((Decimal)lFecNacimiento.Year == (Decimal)HAPFDeclaraciones.AnnyoActual - (Decimal)pParametrosGenerales.Constantes["EDAD_DEDUCCION_SUPERIOR"] &&
                        Convert.ToString(lFecFallecimientoFormateado).Trim() != "" && Convert.ToDateTime(lFecFallecimientoFormateado) <= lFecNacimiento.AddYears(Convert.ToInt32(pParametrosGenerales.Constantes["EDAD_DEDUCCION_SUPERIOR"]))))
                    {
                        lEdadSuperior = "S";
                    }
                    else
                    {
                        lEdadSuperior = "N";
                    }

                    pEstado.nomTabla = "THAPF0FA";
                    // Either the age flag or FAMNUM equal to "S" selects the higher rate and cap.
                    // Any other FAMNUM value, including empty, falls to the 20 pair.
                    if (lEdadSuperior == "S" || HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0FA, "FAMNUM", pEstado, ref pTablaActual) == "S")
                    {
                        // The product is limited to the chosen cap. For example, rent 6000 at an
                        // illustrative rate of 0.2 with a cap of 1000 gives 1000.
                        lImporteDeduccion = Convert.ToDecimal(HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTablaAux, "IMPORTEALQUILER", pEstado, ref pTablaActual)) * pParametrosGenerales.Constantes["PORCEN_DEDALQ_25"];
                        if (lImporteDeduccion > pParametrosGenerales.Constantes["TOPE_DEDALQ_25"])
                            lImporteDeduccion = pParametrosGenerales.Constantes["TOPE_DEDALQ_25"];
                    }
                    else
                    {
                        lImporteDeduccion = Convert.ToDecimal(HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTablaAux, "IMPORTEALQUILER", pEstado, ref pTablaActual)) * pParametrosGenerales.Constantes["PORCEN_DEDALQ_20"];
                        if (lImporteDeduccion > pParametrosGenerales.Constantes["TOPE_DEDALQ_20"])
                            lImporteDeduccion = pParametrosGenerales.Constantes["TOPE_DEDALQ_20"];
                    }

                    // The individual result is written to the LQ row whose declaration number
                    // equals the person passed in.
                    pEstado.BorrarEstado();
                    pEstado.nomTabla = "THAPF0LQ";
                    pEstado.numDec = lEstado.numPer1;
                    Dictionary<string, object> lTablaLQ;
                    lTablaLQ = new Dictionary<string, object>();
                    lTablaLQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                    HAPFUtilCalculo.Calcula("DEDALQ", lImporteDeduccion, pParametrosGenerales, "THAPF0LQ", lTablaLQ);
                }
                else
                {
                    //Deducción por arrendamiento Ejercicio completo
                    //Ver los dos titulares para calcular el importe de la deducción con el porcentaje
                    pEstado.numPer1 = 99;
                    pEstado.nomTabla = "THAPFAUX";
                    Dictionary<string, object> lTablaAUX;
                    lTablaAUX = new Dictionary<string, object>();
                    // Aux row 99 is the combined row. It receives the summed rent below and is
                    // read back before the final calculation.
                    lTablaAUX = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTablaAux, pEstado, ref pTablaActual);

                    // numPer1 is reset to 0 before the sum so that the cursor itself does not
                    // restrict the rows SumatorioCond visits. Only the two conditions filter them.
                    pEstado.numPer1 = 0;
                    // Both conditions are on NUMPER: it must differ from "99" and must differ from "0".
                    // How they combine is up to SumatorioCond.
                    Collection<Condicion> lCondiciones = new Collection<Condicion>();
                    Condicion lCondicion = new Condicion();
                    lCondicion.Campo = "NUMPER";
                    lCondicion.Relacion = ERelacionCondicion.Distinto;
                    lCondicion.Valor = "99";
                    lCondiciones.Add(lCondicion);
                    Condicion lCondicion2 = new Condicion();
                    lCondicion2.Campo = "NUMPER";
                    lCondicion2.Relacion = ERelacionCondicion.Distinto;
                    lCondicion2.Valor = "0";
                    lCondiciones.Add(lCondicion2);
                    
                    // This write must happen before IMPORTEALQUILER of row 99 is read at the end
                    // of the method. The total therefore excludes rows 99 and 0 and sums only the
                    // per-person entries.
                    HAPFUtilCalculo.Calcula("IMPORTEALQUILER",
                        HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, lCondiciones, pTablaAux, pEstado, "IMPORTEALQUILER", ref pTablaActual), pParametrosGenerales, "THAPFAUX", lTablaAUX);
                    
                    pEstado.BorrarEstado();
                    pEstado.nomTabla = "THAPF0LQ";
                    pEstado.numDec = 99;
                    Dictionary<string, object> lTablaLQ;
                    lTablaLQ = new Dictionary<string, object>();
                    lTablaLQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);

                    // The joint branch starts from the 20 rate and cap. Any single qualifying
                    // person below switches both to the 25 pair, and nothing switches them back.
                    lTopeDeduccion = pParametrosGenerales.Constantes["TOPE_DEDALQ_20"];
                    lPorcentajeDeduccion = pParametrosGenerales.Constantes["PORCEN_DEDALQ_20"];
                    pEstado.BorrarEstado();
                    pEstado.nomTabla = "THAPF0DD";
                    lEdadSuperior = "N";
                    Dictionary<string, object>[] lTablaDD = new Dictionary<string, object>[0];
                    // The cursor is cleared first, so TablaSelect selects from THAPF0DD by
                    // nomTabla alone.
                    lTablaDD = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0DD, pEstado, ref pTablaActual);
                    foreach (Dictionary<string, object> lRegistro in lTablaDD)
                    {
                        // Only rows with a non-zero IMPAL1 or IMPAL2 are checked, so a person with
                        // no rent amounts cannot raise the rate.
                        if (Convert.ToDecimal(lRegistro["IMPAL1"]) != Decimal.Zero || Convert.ToDecimal(lRegistro["IMPAL2"]) != Decimal.Zero)
                        {
                            // The DD row's NUMPER points the FA lookups at that person, reusing
                            // the same age and FAMNUM tests as the individual branch.
                            pEstado.numPer1 = Convert.ToInt16(lRegistro["NUMPER"]);
                            if (HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0FA, "FECNAC", pEstado, ref pTablaActual).Trim() != "")
                                lFecNacimiento = Convert.ToDateTime(HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0FA, "FECNAC", pEstado, ref pTablaActual));
                            else
                                lFecNacimiento = DateTime.MinValue;
                            if (HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0FA, "FECFAL", pEstado, ref pTablaActual).Trim() != "")
                                lFecFallecimientoFormateado = Convert.ToString(HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0FA, "FECFAL", pEstado, ref pTablaActual));
                            else
                                lFecFallecimientoFormateado = "";

                            if ((Decimal)lFecNacimiento.Year > (Decimal)HAPFDeclaraciones.AnnyoActual - (Decimal)pParametrosGenerales.Constantes["EDAD_DEDUCCION_SUPERIOR"] ||
                                ((Decimal)lFecNacimiento.Year == (Decimal)HAPFDeclaraciones.AnnyoActual - (Decimal)pParametrosGenerales.Constantes["EDAD_DEDUCCION_SUPERIOR"] &&
                                lFecFallecimientoFormateado.Trim() != "" && Convert.ToDateTime(lFecFallecimientoFormateado) <= lFecNacimiento.AddYears(Convert.ToInt32(pParametrosGenerales.Constantes["EDAD_DEDUCCION_SUPERIOR"]))))
                            {
                                lEdadSuperior = "S";
                            }
                            else
                            {
                                lEdadSuperior = "N";
                            }

                            if (lEdadSuperior == "S" || HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0FA, "FAMNUM", pEstado, ref pTablaActual) == "S")
                            {
                                // Rate and cap are upgraded together, so the 25 rate is never
                                // paired with the 20 cap.
                                lPorcentajeDeduccion = pParametrosGenerales.Constantes["PORCEN_DEDALQ_25"];
                                lTopeDeduccion = pParametrosGenerales.Constantes["TOPE_DEDALQ_25"];
                            }
                        }
                    }

                    pEstado.nomTabla = "THAPFAUX";
                    pEstado.numPer1 = 99;

                    // This reads back the combined total written into aux row 99 by the
                    // SumatorioCond step above.
                    lImporteAlquilerTotal = Convert.ToDecimal(HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTablaAux, "IMPORTEALQUILER", pEstado, ref pTablaActual));

                    // A product equal to the cap takes the else branch, which gives the same
                    // value. For example, a total of 8000 at an illustrative rate of 0.25 with a
                    // cap of 1500 gives 1500.
                    if (lImporteAlquilerTotal * lPorcentajeDeduccion < lTopeDeduccion)
                        HAPFUtilCalculo.Calcula("DEDALQ", lImporteAlquilerTotal * lPorcentajeDeduccion, pParametrosGenerales, "THAPF0LQ", lTablaLQ);
                    else
                        HAPFUtilCalculo.Calcula("DEDALQ", lTopeDeduccion, pParametrosGenerales, "THAPF0LQ", lTablaLQ);
                }

                lProceso = true;
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> exFaultValid1)
            {
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail detail in exFaultValid1.Detail.Details)
                {
                    lError += "[" + detail.Key + "] " + detail.Message;
                }
            }
            catch (FaultException<ExceptionFault> exFault2)
            {
                lError = "[" + exFault2.Detail.CodigoError + "] " + exFault2.Detail.TextoError;
            }
            catch (Exception ex)
            {
                lError = ex.Message;
            }
            finally
            {
                // pEstado was left pointing at THAPFAUX and person 99 in the joint branch, so it
                // is restored here from the entry snapshot before any dump or return.
                lEstado.CopiarEstado(pEstado);
                if (lError != "")
                {
                    // Besides the shared argument dumps, this message also includes pTabla0DD,
                    // pTablaAux and pListaContribuyentes, in parameter order.
                    lError += Environment.NewLine + "WHAPF2016LogicaCalculoJDeducciones.DeduccionAlquilerViviendaHabitual" + "@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0DD) + "@" + HAPFUtilTratamientoErrores.Error(pTablaAux) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(lError, 0));
                }
            }
            // As in the other methods, true means the calculation finished, and any non-empty
            // error has already been thrown from finally.
            return lProceso;
        }
    }
}
