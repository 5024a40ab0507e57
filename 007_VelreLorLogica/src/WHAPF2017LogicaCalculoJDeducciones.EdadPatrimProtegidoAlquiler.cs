/*
 * Computes three income-tax deductions (an age allowance, a protected-assets contribution
 * deduction and a main-home rental deduction) and writes each result into the settlement table
 * THAPF0LQ through HAPFUtilCalculo.Calcula. Each method branches on the caller's Estado. A nonzero
 * numPer1 means one taxpayer, and the result goes to that person's settlement row, whose numDec
 * equals the person number. Zero means a joint return, and the result goes to the combined row
 * numbered 99. Estado is shared state that steers every table lookup, so each method snapshots it
 * first, rewrites nomTabla, numPer1 and numDec between lookups, and copies the snapshot back in
 * its finally block. Caught errors become one message that carries a dump of all arguments, and
 * that message is rethrown as a FaultException of ExceptionFault.
 */
namespace VelreLor.Logica
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ServiceModel;

    using FensaFen.Logica;
    using FensaFen.Utilidades;

    /// <summary>
    /// Clase WHAPF2017LogicaCalculoJDeducciones.
    /// </summary>
    public partial class WHAPF2017LogicaCalculoJDeducciones : WHAPFAbsLogicaCalculoJDeducciones
    {
        #region COMUNES DE LA DECLARACIÓN
        /// <summary>
        /// Metodo DeduccionEdad.
        /// </summary>
        /// <param name="pParametrosGenerales">Parametros de los Generales</param>
        /// <param name="pTabla0FA">THAPF0FA</param>
        /// <param name="pTabla0LQ">THAPF0LQ</param>
        /// <param name="pEstado">pEstado</param>
        /// <param name="pTablaActual">pTablaActual</param>
        /// <param name="pError">pError</param>
        /// <param name="pAvisos">pAvisos</param>
        /// <returns>Devuelve <see cref="System.Boolean"/></returns>
        public override Boolean DeduccionEdad(
            FensaFen.Negocio.Generales pParametrosGenerales,
            Collection<Dictionary<string, object>[]> pTabla0FA,
            Collection<Dictionary<string, object>[]> pTabla0LQ,
            FensaFen.Negocio.Estado pEstado,
            ref Collection<Dictionary<string, object>> pTablaActual,
            ref FensaFen.Negocio.AvisoError pError,
            ref Collection<FensaFen.Negocio.AvisoError> pAvisos)
        {
            // Works out the age allowance for up to two taxpayers and keeps per-person values in
            // two-element arrays. vACum65 ends up with the amount reduced by taxable base, which
            // is written for an individual return. vACum75 ends up with the unreduced amount,
            // which is summed for a joint return. Returns true after a full run. If a caught error
            // leaves an empty message, as a validation fault with no details would, the method
            // returns false without throwing.
            String vMensajeError = "";
            Boolean vSalidaOK = false;
            // The caller's Estado is saved here and copied back in finally, so the lookups below
            // may overwrite nomTabla, numPer1 and numDec freely. The saved numPer1 also decides
            // individual versus joint mode, both in the loop and in the totals step.
            FensaFen.Negocio.Estado vEstadoReset = new FensaFen.Negocio.Estado();
            pEstado.CopiarEstado(vEstadoReset);

            try
            {
                #region Inicializar
                // The shared state is reset before the loop, so the Casado call and the table
                // lookups start from the keys set explicitly below rather than the caller's
                // values.
                pEstado.BorrarEstado();
                // Index 0 of every array belongs to person 1 and index 1 to person 2, which is why
                // the loop uses i - 1.
                Decimal[] vBaseImponibleGeneral = new Decimal[2];
                Decimal[] vACum65 = new Decimal[2];
                Decimal[] vACum75 = new Decimal[2];
                Decimal[] vLim65 = new Decimal[2];
                Decimal[] vLim75 = new Decimal[2];
                vBaseImponibleGeneral[0] = 0;
                vBaseImponibleGeneral[1] = 0;
                vACum65[0] = 0;
                vACum65[1] = 0;
                vACum75[0] = 0;
                vACum75[1] = 0;
                vLim65[0] = 0;
                vLim65[1] = 0;
                vLim75[0] = 0;
                vLim75[1] = 0;
                #endregion

                // In an individual return, only the iteration matching the saved person number
                // runs. In a joint return, person 1 always runs, and person 2 runs only when
                // Casado returns true. Short-circuiting means Casado is called only for i equal to
                // 2. A skipped person keeps zero in every array slot.
                for (Int16 i = 1; i <= 2; i++ )
                {
                    if (i == vEstadoReset.numPer1 || (vEstadoReset.numPer1 == 0 && (i != 2 || FensaFen.Utilidades.HAPFUtilFunciones.Casado(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual, ref pError, ref pAvisos))))
                    {
                        #region Relleno
                        // nomTabla and numPer1 select the person's family row in THAPF0FA. numPer1
                        // is zeroed before the settlement lookup so that row is keyed by numDec
                        // alone, and numDec is zeroed afterwards so the next iteration starts from
                        // the same blank keys.
                        pEstado.nomTabla = "THAPF0FA";
                        pEstado.numPer1 = System.Convert.ToInt16(i);
                        Dictionary<string, object> vTablaFamilia = new Dictionary<string, object>();
                        vTablaFamilia = FensaFen.Utilidades.HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);
                        pEstado.numPer1 = 0;
                        pEstado.numDec = i;
                        Dictionary<string, object> vTablaBase = new Dictionary<string, object>();
                        vTablaBase = FensaFen.Utilidades.HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                        pEstado.numDec = 0;
                        #endregion
                        
                        #region Calcular Base
                        // The general base is BASIMA plus BASIMP, but a zero or negative BASIMP is
                        // ignored. BASIMA 20000 with BASIMP -1500 gives 20000; with BASIMP 1500 it
                        // gives 21500.
                        if (Convert.ToDecimal(vTablaBase["BASIMP"]) <= 0)
                        {
                            vBaseImponibleGeneral[i - 1] = Convert.ToDecimal(vTablaBase["BASIMA"]);
                        }
                        else
                        {
                            vBaseImponibleGeneral[i - 1] = Convert.ToDecimal(vTablaBase["BASIMA"]) + Convert.ToDecimal(vTablaBase["BASIMP"]);
                        }
                        #endregion

                        # region 65
                        // The base falls into one of three bands. Up to and including
                        // DEDEDAD_LIMITE_INFERIOR, the full DEDEDAD_65 and DEDEDAD_75 apply.
                        // Strictly between the two limits, each is reduced by its proportional
                        // factor times the excess over the lower limit. At or above
                        // DEDEDAD_LIMITE_SUPERIOR, both are zero. With a lower limit of 12000 and
                        // a factor of 0.5, a base of 13000 yields DEDEDAD_65 minus 500.
                        if (vBaseImponibleGeneral[i - 1] <= pParametrosGenerales.Constantes["DEDEDAD_LIMITE_INFERIOR"])
                        {
                            vLim65[i - 1] = pParametrosGenerales.Constantes["DEDEDAD_65"];
                            vLim75[i - 1] = pParametrosGenerales.Constantes["DEDEDAD_75"];
                        }
                        else if ((vBaseImponibleGeneral[i - 1] > pParametrosGenerales.Constantes["DEDEDAD_LIMITE_INFERIOR"]
                            && vBaseImponibleGeneral[i - 1] < pParametrosGenerales.Constantes["DEDEDAD_LIMITE_SUPERIOR"]))
                        {
                            vLim65[i - 1] = pParametrosGenerales.Constantes["DEDEDAD_65"] - (pParametrosGenerales.Constantes["DEDEDAD_65_FACTOR_PROPORCIONAL"] * (vBaseImponibleGeneral[i - 1] - pParametrosGenerales.Constantes["DEDEDAD_LIMITE_INFERIOR"]));
                            vLim75[i - 1] = pParametrosGenerales.Constantes["DEDEDAD_75"] - (pParametrosGenerales.Constantes["DEDEDAD_75_FACTOR_PROPORCIONAL"] * (vBaseImponibleGeneral[i - 1] - pParametrosGenerales.Constantes["DEDEDAD_LIMITE_INFERIOR"]));
                        }
                        else
                        {
                            vLim65[i - 1] = 0;
                            vLim75[i - 1] = 0;
                        }

                        #region Entre 65 y 75 años
                        // A birth year in the half-open range (AnnyoActual - 75, AnnyoActual - 65]
                        // selects people who reach ages 65 to 74 during the return year. A blank
                        // FECNAC skips this block and the next one, leaving the person at zero.
                        // This test and the one in the next region are complementary on the birth
                        // year, so at most one of them assigns.
                        if (!String.IsNullOrEmpty(vTablaFamilia["FECNAC"].ToString()) && Convert.ToDateTime(vTablaFamilia["FECNAC"]).Year > FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual - 75
                            && Convert.ToDateTime(vTablaFamilia["FECNAC"]).Year <= FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual - 65)
                        {
                            // vACum75 here holds the unreduced DEDEDAD_65 amount; the arrays are
                            // indexed by person, not by age band.
                            vACum65[i - 1] = vLim65[i - 1];
                            vACum75[i - 1] = pParametrosGenerales.Constantes["DEDEDAD_65"];

                            // The date-of-death check only matters for someone born exactly in
                            // AnnyoActual - 65. Anyone older turned 65 in an earlier year, so
                            // their amounts stand whatever the date of death.
                            if (Convert.ToString(vTablaFamilia["FECFAL"]) != "")
                            {
                                // The anniversary is the birth date moved into the current return
                                // year; a death before that date means the 65th birthday was never
                                // reached, so nothing is granted. A 29 February birth falls on
                                // 28 February in a non-leap return year.
                                DateTime vFechaFal = Convert.ToDateTime(vTablaFamilia["FECNAC"]).Date.AddYears(FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual - Convert.ToDateTime(vTablaFamilia["FECNAC"]).Year);
                                if (Convert.ToDateTime(vTablaFamilia["FECNAC"]).Year == FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual - 65)
                                    if (Convert.ToDateTime(vTablaFamilia["FECFAL"]).CompareTo(vFechaFal) < 0)
                                    {
                                        vACum65[i - 1] = 0;
                                        vACum75[i - 1] = 0;
                                    }

                            }
                        }
                        #endregion

                        #region Mayor de 75 años
                        // A birth year at or before AnnyoActual - 75 selects people aged 75 or
                        // more by the end of the return year. They get the base-reduced 75 amount
                        // in vACum65 and the full DEDEDAD_75 in vACum75.
                        if (!String.IsNullOrEmpty(vTablaFamilia["FECNAC"].ToString()) && !(Convert.ToDateTime(vTablaFamilia["FECNAC"]).Year > FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual - 75))
                        {
                            vACum65[i - 1] = vLim75[i - 1];
                            vACum75[i - 1] = pParametrosGenerales.Constantes["DEDEDAD_75"];

                            if (Convert.ToString(vTablaFamilia["FECFAL"]) != "")
                            {
                                // Same anniversary computation as in the 65 block, here used to
                                // test whether someone born exactly in AnnyoActual - 75 died
                                // before turning 75.
                                DateTime vFechaFal = Convert.ToDateTime(vTablaFamilia["FECNAC"]).Date.AddYears(FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual - Convert.ToDateTime(vTablaFamilia["FECNAC"]).Year);
                                if (Convert.ToDateTime(vTablaFamilia["FECNAC"]).Year == FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual - 75)
                                    if (Convert.ToDateTime(vTablaFamilia["FECFAL"]).CompareTo(vFechaFal) < 0)
                                    {
                                        // Dying before the 75th birthday falls back to the
                                        // 65-to-74 amounts rather than to zero, because such a
                                        // person was already at least 74.
                                        vACum65[i - 1] = vLim65[i - 1];
                                        vACum75[i - 1] = pParametrosGenerales.Constantes["DEDEDAD_65"];
                                    }
                            }
                        }
                        #endregion
                        #endregion
                    }
                }

                #region Calcular datos totales
                // With both persons processed, the state is cleared and pointed at THAPF0LQ. The
                // saved numPer1 now decides which settlement row receives DEDM65.
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0LQ";
                if (vEstadoReset.numPer1 != 0)
                {
                    // For an individual return, the row whose numDec equals the person number
                    // receives that person's reduced vACum65. The index numPer1 - 1 requires
                    // numPer1 to be 1 or 2; any other value throws inside the try and surfaces as
                    // a fault from finally.
                    pEstado.numDec = vEstadoReset.numPer1;
                    Dictionary<string, object> vTablaTotal = new Dictionary<string, object>();
                    vTablaTotal = FensaFen.Utilidades.HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                    VelreLor.Utilidades.HAPFUtilCalculo.Calcula("DEDM65", vACum65[vEstadoReset.numPer1 - 1], pParametrosGenerales, "THAPF0LQ", vTablaTotal);
                }
                else
                {
                    // For a joint return, row 99 holds the combined settlement, and its base is
                    // rebuilt by the per-person rule (BASIMP added only when positive). If that
                    // base is at or under DEDEDAD_LIMITE_CONJUNTA, DEDM65 is the sum of both
                    // unreduced vACum75 values; otherwise it is zero. A 66-year-old with a
                    // 77-year-old spouse under the limit gets DEDEDAD_65 plus DEDEDAD_75.
                    pEstado.numDec = 99;
                    Dictionary<string, object> vTablaAcumulada = new Dictionary<string, object>();
                    vTablaAcumulada = FensaFen.Utilidades.HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                    Decimal vBaseImponible;
                    if (Convert.ToDecimal(vTablaAcumulada["BASIMP"]) <= 0)
                    {
                        vBaseImponible = Convert.ToDecimal(vTablaAcumulada["BASIMA"]);
                    }
                    else
                    {
                        vBaseImponible = Convert.ToDecimal(vTablaAcumulada["BASIMA"]) + Convert.ToDecimal(vTablaAcumulada["BASIMP"]);
                    }

                    if (vBaseImponible <= pParametrosGenerales.Constantes["DEDEDAD_LIMITE_CONJUNTA"])
                        VelreLor.Utilidades.HAPFUtilCalculo.Calcula("DEDM65", vACum75[0] + vACum75[1], pParametrosGenerales, "THAPF0LQ", vTablaAcumulada);
                    else
                        VelreLor.Utilidades.HAPFUtilCalculo.Calcula("DEDM65", 0, pParametrosGenerales, "THAPF0LQ", vTablaAcumulada);
                }
                #endregion

                #region Captura de errores
                // Reached only when every step above completed without an exception.
                vSalidaOK = true;
                #endregion
            }
            #region Captura de errores
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> ex)
            {
                // Validation details are concatenated as "[Key] Message" pairs with no separator.
                // An empty Details collection leaves the message empty, so nothing is rethrown.
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail vDetail in ex.Detail.Details)
                    vMensajeError = vMensajeError + "[" + vDetail.Key + "] " + vDetail.Message;
            }
            catch (FaultException<VelreLor.Negocio.ExceptionFault> ex)
            {
                // A business fault from a lower layer keeps its code and text in "[code] text"
                // form before being wrapped again.
                vMensajeError = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                // Any other exception, including a failed date or decimal conversion or a missing
                // dictionary key, contributes only its Message.
                vMensajeError = ex.Message;
            }
            #endregion
            finally
            {
                // The caller's Estado is restored first, on success and failure alike, so the dump
                // built below shows the original state rather than the one left by the last
                // lookup.
                vEstadoReset.CopiarEstado(pEstado);

                #region Capturo errores y los lanzo
                // On error, the message gains a new line, the method name followed by "@@", and a
                // dump of each argument joined by "@". It is then thrown as an ExceptionFault with
                // code 0, and this throw replaces the normal return.
                if (vMensajeError != string.Empty)
                {
                    vMensajeError = vMensajeError + System.Environment.NewLine +
                        "WHAPF2017LogicaCalculoJDeducciones.DeduccionEdad@@" +
                        HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                        HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" +
                        HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" +
                        HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                        HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                        HAPFUtilTratamientoErrores.Error(pError) + "@" +
                        HAPFUtilTratamientoErrores.Error(pAvisos);

                    throw new FaultException<VelreLor.Negocio.ExceptionFault>(new VelreLor.Negocio.ExceptionFault(vMensajeError, 0));
                }
                #endregion

            }
            // True after a full run; false only when a caught error produced an empty message.
            return vSalidaOK;
        }
        #endregion

        #region LIQUIDACION
        /// <summary>
        /// Calcula la deduccion por aportaciones a patromonio protegido
        /// </summary>
        /// <param name="pParametrosGenerales">Parametros de los Generales</param>
        /// <param name="pTabla0RD">THAPF0RD</param>
        /// <param name="pTabla0LQ">THAPF0LQ</param>
        /// <param name="pEstado">pEstado</param>
        /// <param name="pTablaActual">pTablaActual</param>
        /// <param name="pError">pError</param>
        /// <param name="pAvisos">pAvisos</param>
        /// <returns>Devuelve <see cref="System.Boolean"/></returns>
        private bool DeduccionAportaPatrimProtegido(
            FensaFen.Negocio.Generales pParametrosGenerales,
            Collection<Dictionary<string, object>[]> pTabla0RD,
            Collection<Dictionary<string, object>[]> pTabla0LQ,
            FensaFen.Negocio.Estado pEstado,
            ref Collection<Dictionary<string, object>> pTablaActual,
            ref FensaFen.Negocio.AvisoError pError,
            ref Collection<FensaFen.Negocio.AvisoError> pAvisos)
        {
            // Computes the protected-assets deduction. The paid APORTA amounts summed from
            // THAPF0RD are multiplied by POR_DEDPPR, capped at TOPE_DEDPPR and written as DEDPPR.
            // The two branches differ only in which settlement row receives the value.
            String vMensajeError = "";
            Boolean vSalidaOK = false;
            FensaFen.Negocio.Estado vEstadoReset = new FensaFen.Negocio.Estado();
            // Same snapshot-and-restore of Estado as in DeduccionEdad, so the key changes below
            // never reach the caller.
            pEstado.CopiarEstado(vEstadoReset);

            try
            {
                #region Inicializar
                Decimal vBasePatrimProtegido;
                vBasePatrimProtegido = 0;
                #endregion
                
                #region Relleno los contribuyentes

                #region Declaración individual
                // A nonzero numPer1 marks an individual return. Sumatorio runs with the caller's
                // keys still in place, with tipo set to pagado, so the caller's state decides
                // which RD rows are summed.
                if (pEstado.numPer1 != 0)
                {
                    pEstado.tipo = VelreLor.Negocio.HAPFDeclaracionEstado.tipoCampo.pagado;
                    // For example, contributions summing to 4000 with a POR_DEDPPR of 0.5 give a
                    // base of 2000.
                    vBasePatrimProtegido = VelreLor.Utilidades.HAPFUtilCalculo.Sumatorio(pTabla0RD, pEstado, "APORTA", pParametrosGenerales, ref pTablaActual) * pParametrosGenerales.Constantes["POR_DEDPPR"];

                    // The state is cleared before the settlement lookup, and numDec comes from the
                    // saved snapshot because pEstado no longer holds the person number.
                    pEstado.BorrarEstado();
                    pEstado.nomTabla = "THAPF0LQ";
                    pEstado.numDec = vEstadoReset.numPer1;
                    Dictionary<string, object> vTablaLQ = new Dictionary<string, object>();
                    vTablaLQ = FensaFen.Utilidades.HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);

                    // A base equal to the cap is kept. For a base of 3000 against a cap of 2000,
                    // DEDPPR is 2000.
                    if (vBasePatrimProtegido <= pParametrosGenerales.Constantes["TOPE_DEDPPR"])
                        VelreLor.Utilidades.HAPFUtilCalculo.Calcula("DEDPPR", vBasePatrimProtegido, pParametrosGenerales, "THAPF0LQ", vTablaLQ);
                    else
                        VelreLor.Utilidades.HAPFUtilCalculo.Calcula("DEDPPR", pParametrosGenerales.Constantes["TOPE_DEDPPR"], pParametrosGenerales, "THAPF0LQ", vTablaLQ);
                }
                #endregion

                #region Declaración conjunta
                else
                {
                    // For a joint return, the summation runs exactly as in the individual case
                    // with numPer1 at zero. The capped result then goes to the combined row 99.
                    pEstado.tipo = VelreLor.Negocio.HAPFDeclaracionEstado.tipoCampo.pagado;
                    vBasePatrimProtegido = VelreLor.Utilidades.HAPFUtilCalculo.Sumatorio(pTabla0RD, pEstado, "APORTA", pParametrosGenerales, ref pTablaActual) * pParametrosGenerales.Constantes["POR_DEDPPR"];

                    pEstado.BorrarEstado();
                    pEstado.nomTabla = "THAPF0LQ";
                    pEstado.numDec = 99;
                    Dictionary<string, object> vTablaTotal = new Dictionary<string, object>();
                    vTablaTotal = FensaFen.Utilidades.HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                    if (vBasePatrimProtegido <= pParametrosGenerales.Constantes["TOPE_DEDPPR"])
                        VelreLor.Utilidades.HAPFUtilCalculo.Calcula("DEDPPR", vBasePatrimProtegido, pParametrosGenerales, "THAPF0LQ", vTablaTotal);
                    else
                        VelreLor.Utilidades.HAPFUtilCalculo.Calcula("DEDPPR", pParametrosGenerales.Constantes["TOPE_DEDPPR"], pParametrosGenerales, "THAPF0LQ", vTablaTotal);
                }
                #endregion 
                #endregion

                #region Captura de errores
                // Reached only when both the summation and the write completed.
                vSalidaOK = true;
                #endregion

            }
            #region Captura de errores
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> ex)
            {
                // Error handling matches DeduccionEdad: validation details are joined as "[Key]
                // Message", and an empty detail list leaves no message.
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail vDetail in ex.Detail.Details)
                    vMensajeError = vMensajeError + "[" + vDetail.Key + "] " + vDetail.Message;
            }
            catch (FaultException<VelreLor.Negocio.ExceptionFault> ex)
            {
                vMensajeError = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                // Other exceptions contribute only their Message.
                vMensajeError = ex.Message;
            }
            #endregion
            finally
            {
                // Restoring Estado before building the dump keeps the reported state equal to what
                // the caller passed.
                vEstadoReset.CopiarEstado(pEstado);

                #region Capturo errores y los lanzo
                // The dump lists pTabla0RD in place of a family table, and the fault is thrown
                // with code 0.
                if (vMensajeError != string.Empty)
                {
                    vMensajeError = vMensajeError + System.Environment.NewLine +
                        "WHAPF2017LogicaCalculoJDeducciones.DeduccionAportaPatrimProtegido@@" +
                        HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                        HAPFUtilTratamientoErrores.Error(pTabla0RD) + "@" +
                        HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" +
                        HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                        HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                        HAPFUtilTratamientoErrores.Error(pError) + "@" +
                        HAPFUtilTratamientoErrores.Error(pAvisos);

                    throw new FaultException<VelreLor.Negocio.ExceptionFault>(new VelreLor.Negocio.ExceptionFault(vMensajeError, 0));
                }
                #endregion

            }
            // True after a full run; false only if a caught error left the message empty.
            return vSalidaOK;
        }
        #endregion

        #region GENERALES
        #region ISE
        /// <summary>
        /// Metodo DeduccionAlquilerViviendaHabitual.
        /// </summary>
        /// <param name="pParametrosGenerales">Parametros de los Generales</param>
        /// <param name="pTabla0FA">THAPF0FA</param>
        /// <param name="pTabla0DD">THAPF0DD</param>
        /// <param name="pTablaAux">pTablaAux</param>
        /// <param name="pTabla0LQ">THAPF0LQ</param>
        /// <param name="pEstado">pEstado</param>
        /// <param name="pListaContribuyentes">Contribuyente</param>
        /// <param name="pTablaActual">pTablaActual</param>
        /// <param name="pError">pError</param>
        /// <param name="pAvisos">pAvisos</param>
        /// <returns>Devuelve <see cref="System.Boolean"/></returns>
        public override Boolean DeduccionAlquilerViviendaHabitual(
            FensaFen.Negocio.Generales pParametrosGenerales,
            Collection<Dictionary<string, object>[]> pTabla0FA,
            Collection<Dictionary<string, object>[]> pTabla0DD,
            Collection<Dictionary<string, object>[]> pTablaAux,
            Collection<Dictionary<string, object>[]> pTabla0LQ,
            FensaFen.Negocio.Estado pEstado,
            Collection<FensaFen.Negocio.Contribuyente> pListaContribuyentes,
            ref Collection<Dictionary<string, object>> pTablaActual,
            ref FensaFen.Negocio.AvisoError pError,
            ref Collection<FensaFen.Negocio.AvisoError> pAvisos)
        {
            // Computes the main-home rental deduction DEDALQ from IMPORTEALQUILER in the auxiliary
            // table, using one of two rate-and-cap pairs. The _25 pair applies when a relevant
            // person is under EDAD_DEDUCCION_SUPERIOR at year end, or has FAMNUM equal to "S";
            // otherwise the _20 pair applies.
            String vMensajeError = "";
            Boolean vSalidaOK = false;
            FensaFen.Negocio.Estado vEstadoReset = new FensaFen.Negocio.Estado();
            // Estado is snapshotted because the joint branch rewrites numPer1 per row while
            // scanning THAPF0DD.
            pEstado.CopiarEstado(vEstadoReset);

            try
            {
                #region Relleno los contribuyentes

                #region Declaración individual
                // A nonzero numPer1 marks an individual return. The FECNAC, FECFAL and FAMNUM
                // reads below use the caller's keys, so they return that person's values.
                if (pEstado.numPer1 != 0)
                {
                    DateTime vFecNac;
                    // Each field is read twice, once to test for blank and once to convert. A
                    // blank FECNAC becomes DateTime.MinValue, whose year 1 fails the age test
                    // unless AnnyoActual - EDAD_DEDUCCION_SUPERIOR is below 1. A blank FECFAL
                    // becomes an empty string.
                    if (FensaFen.Utilidades.HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0FA, "FECNAC", pEstado, ref pTablaActual).Trim() != "")
                        vFecNac = Convert.ToDateTime(FensaFen.Utilidades.HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0FA, "FECNAC", pEstado, ref pTablaActual));
                    else
                        vFecNac = DateTime.MinValue;
                    String vFecFal;
                    if (FensaFen.Utilidades.HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0FA, "FECFAL", pEstado, ref pTablaActual).Trim() != "")
                        vFecFal = Convert.ToString(FensaFen.Utilidades.HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0FA, "FECFAL", pEstado, ref pTablaActual));
                    else
                        vFecFal = "";
                    String vEdad;
                    // Writing the constant as N, anyone born after AnnyoActual - N counts as
                    // young. Someone born exactly in AnnyoActual - N also counts if FECFAL is on
                    // or before their Nth birthday. A person who died on the day they turned N
                    // gets "S"; one who died a day later gets "N".
                    if ((vFecNac.Year > FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual - pParametrosGenerales.Constantes["EDAD_DEDUCCION_SUPERIOR"])
                        || ((vFecNac.Year == FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual - pParametrosGenerales.Constantes["EDAD_DEDUCCION_SUPERIOR"])
                        && Convert.ToString(vFecFal).Trim() != "" && Convert.ToDateTime(vFecFal) <= vFecNac.AddYears(Convert.ToInt32(pParametrosGenerales.Constantes["EDAD_DEDUCCION_SUPERIOR"]))))
                    {
                        vEdad = "S";
                    }
                    else
                    {
                        vEdad = "N";
                    }
                    pEstado.nomTabla = "THAPF0FA";
                    Decimal vBaseTotal;
                    // Either flag selects the higher pair. Each cap replaces the product only when
                    // the product exceeds it, so an amount equal to the cap is kept.
                    if (vEdad == "S" || FensaFen.Utilidades.HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0FA, "FAMNUM", pEstado, ref pTablaActual) == "S")
                    {
                        // For example, rent of 8000 times a PORCEN_DEDALQ_25 of 0.25 gives 2000,
                        // which TOPE_DEDALQ_25 replaces only if it is smaller.
                        vBaseTotal = Convert.ToDecimal(FensaFen.Utilidades.HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTablaAux, "IMPORTEALQUILER", pEstado, ref pTablaActual)) * pParametrosGenerales.Constantes["PORCEN_DEDALQ_25"];
                        if (vBaseTotal > pParametrosGenerales.Constantes["TOPE_DEDALQ_25"])
                            vBaseTotal = pParametrosGenerales.Constantes["TOPE_DEDALQ_25"];
                    }
                    else
                    {
                        vBaseTotal = Convert.ToDecimal(FensaFen.Utilidades.HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTablaAux, "IMPORTEALQUILER", pEstado, ref pTablaActual)) * pParametrosGenerales.Constantes["PORCEN_DEDALQ_20"];
                        if (vBaseTotal > pParametrosGenerales.Constantes["TOPE_DEDALQ_20"])
                            vBaseTotal = pParametrosGenerales.Constantes["TOPE_DEDALQ_20"];
                    }

                    // Clearing and keying by the saved person number targets that person's
                    // THAPF0LQ row for the write.
                    pEstado.BorrarEstado();
                    pEstado.nomTabla = "THAPF0LQ";
                    pEstado.numDec = vEstadoReset.numPer1;
                    Dictionary<string, object> vTablaLQ = new Dictionary<string, object>();
                    vTablaLQ = FensaFen.Utilidades.HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                    VelreLor.Utilidades.HAPFUtilCalculo.Calcula("DEDALQ", vBaseTotal, pParametrosGenerales, "THAPF0LQ", vTablaLQ);
                }
                #endregion

                #region Declaración conjunta
                else
                {
                    // For a joint return, row 99 of the auxiliary table is fetched first as the
                    // target for the summed rent. numPer1 then goes back to 0 before the
                    // conditional sum.
                    pEstado.numPer1 = 99;
                    pEstado.nomTabla = "THAPFAUX";
                    Dictionary<string, object> vTablaTmp = new Dictionary<string, object>();
                    vTablaTmp = FensaFen.Utilidades.HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTablaAux, pEstado, ref pTablaActual);
                    pEstado.numPer1 = 0;
                    Collection<FensaFen.Negocio.Condicion> vListaCondicion = new Collection<FensaFen.Negocio.Condicion>();
                    FensaFen.Negocio.Condicion vCondicion = new FensaFen.Negocio.Condicion();
                    // SumatorioCond adds IMPORTEALQUILER over the auxiliary rows that meet both
                    // NUMPER conditions (against 99 and against 0, with the relation codes
                    // Condicion defines). Calcula then stores that total in row 99.
                    vCondicion.Campo = "NUMPER";
                    vCondicion.Relacion = 3;
                    vCondicion.Valor = "99";
                    vListaCondicion.Add(vCondicion);
                    FensaFen.Negocio.Condicion vCondicion2 = new FensaFen.Negocio.Condicion();
                    vCondicion2.Campo = "NUMPER";
                    vCondicion2.Relacion = 4;
                    vCondicion2.Valor = "0";
                    vListaCondicion.Add(vCondicion2);
                    // This must run before the read of IMPORTEALQUILER from row 99 further down;
                    // otherwise a stale or empty total would be used.
                    VelreLor.Utilidades.HAPFUtilCalculo.Calcula("IMPORTEALQUILER", VelreLor.Utilidades.HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vListaCondicion, pTablaAux, pEstado, "IMPORTEALQUILER", ref pTablaActual), pParametrosGenerales, "THAPFAUX", vTablaTmp);

                    pEstado.BorrarEstado();
                    pEstado.nomTabla = "THAPF0LQ";
                    // Row 99 of THAPF0LQ is the combined settlement row that receives DEDALQ at
                    // the end.
                    pEstado.numDec = 99;
                    Dictionary<string, object> vTablaTotal = new Dictionary<string, object>();
                    vTablaTotal = FensaFen.Utilidades.HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);

                    Decimal vSumaAlquiler;
                    // The _20 pair is the default. The loop below can only switch to the _25 pair
                    // and never back, so a single qualifying person sets the rate for the whole
                    // joint return.
                    Decimal vLimite = pParametrosGenerales.Constantes["TOPE_DEDALQ_20"];
                    Decimal vPorcentual = pParametrosGenerales.Constantes["PORCEN_DEDALQ_20"];
                    pEstado.BorrarEstado();
                    pEstado.nomTabla = "THAPF0DD";
                    String vEdad = "N";
                    Dictionary<string, object>[] vTablaEntera = new Dictionary<string, object>[0];
                    // With the state cleared apart from nomTabla, TablaSelect returns the THAPF0DD
                    // rows to scan. An empty result keeps the _20 pair.
                    vTablaEntera = FensaFen.Utilidades.HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0DD, pEstado, ref pTablaActual);
                    foreach (Dictionary<string, object> vTablaFila in vTablaEntera)
                    {
                        // Rows where both IMPAL1 and IMPAL2 are zero are skipped, so only persons
                        // with a rent amount in THAPF0DD can change the rate.
                        if (Convert.ToDecimal(vTablaFila["IMPAL1"]) != 0 || Convert.ToDecimal(vTablaFila["IMPAL2"]) != 0)
                        {
                            // The row's NUMPER keys the following THAPF0FA reads to that person.
                            // The age test repeats the individual one.
                            pEstado.numPer1 = Convert.ToInt16(vTablaFila["NUMPER"]);
                            DateTime vFecNac;
                            if (FensaFen.Utilidades.HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0FA, "FECNAC", pEstado, ref pTablaActual).Trim() != "")
                                vFecNac = Convert.ToDateTime(FensaFen.Utilidades.HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0FA, "FECNAC", pEstado, ref pTablaActual));
                            else
                                vFecNac = DateTime.MinValue;
                            String vFecFal;
                            if (FensaFen.Utilidades.HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0FA, "FECFAL", pEstado, ref pTablaActual).Trim() != "")
                                vFecFal = Convert.ToString(FensaFen.Utilidades.HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0FA, "FECFAL", pEstado, ref pTablaActual));
                            else
                                vFecFal = "";
                            if ((vFecNac.Year > FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual - pParametrosGenerales.Constantes["EDAD_DEDUCCION_SUPERIOR"])
                            ||
                                ((vFecNac.Year == FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual - pParametrosGenerales.Constantes["EDAD_DEDUCCION_SUPERIOR"])
                                && vFecFal.Trim() != "" && Convert.ToDateTime(vFecFal) <= vFecNac.AddYears(Convert.ToInt32(pParametrosGenerales.Constantes["EDAD_DEDUCCION_SUPERIOR"]))))
                            {
                                // vEdad is recomputed for each row, and only its value in the
                                // current row decides the upgrade below.
                                vEdad = "S";
                            }
                            else
                            {
                                vEdad = "N";
                            }

                            if (vEdad == "S" || FensaFen.Utilidades.HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0FA, "FAMNUM", pEstado, ref pTablaActual) == "S")
                            {
                                vPorcentual = pParametrosGenerales.Constantes["PORCEN_DEDALQ_25"];
                                vLimite = pParametrosGenerales.Constantes["TOPE_DEDALQ_25"];
                            }
                        }
                    }
                    // Row 99 of the auxiliary table now holds the total stored by Calcula above.
                    // Reading it before that call would return whatever the row held before.
                    pEstado.nomTabla = "THAPFAUX";
                    pEstado.numPer1 = 99;
                    vSumaAlquiler = Convert.ToDecimal(FensaFen.Utilidades.HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTablaAux, "IMPORTEALQUILER", pEstado, ref pTablaActual));
                    // A product equal to the cap writes the cap, which is the same value, so this
                    // strict test matches the individual branch. For example, total rent of 12000
                    // at a rate of 0.2 is 2400; against a cap of 2000, DEDALQ is 2000.
                    if (vSumaAlquiler * vPorcentual < vLimite)
                        VelreLor.Utilidades.HAPFUtilCalculo.Calcula("DEDALQ", vSumaAlquiler * vPorcentual, pParametrosGenerales, "THAPF0LQ", vTablaTotal);
                    else
                        VelreLor.Utilidades.HAPFUtilCalculo.Calcula("DEDALQ", vLimite, pParametrosGenerales, "THAPF0LQ", vTablaTotal);
                }
                #endregion
                #endregion

                #region Captura de errores
                // Reached only when the rental deduction was written without an exception.
                vSalidaOK = true;
                #endregion
            }
            #region Captura de errores
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> ex)
            {
                // Validation details are joined as "[Key] Message", as in the other methods.
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail vDetail in ex.Detail.Details)
                    vMensajeError = vMensajeError + "[" + vDetail.Key + "] " + vDetail.Message;
            }
            catch (FaultException<VelreLor.Negocio.ExceptionFault> ex)
            {
                vMensajeError = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                // Conversion failures on FECNAC, FECFAL or IMPORTEALQUILER end up here with only
                // their Message.
                vMensajeError = ex.Message;
            }
            #endregion
            finally
            {
                // The restore undoes the numPer1 and nomTabla changes made while scanning THAPF0DD
                // and reading row 99.
                vEstadoReset.CopiarEstado(pEstado);

                #region Capturo errores y los lanzo
                // This dump is the only one that also includes pTabla0DD, pTablaAux and
                // pListaContribuyentes.
                if (vMensajeError != string.Empty)
                {
                    vMensajeError = vMensajeError + System.Environment.NewLine +
                        "WHAPF2017LogicaCalculoJDeducciones.DeduccionAlquilerViviendaHabitual@@" +
                        HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                        HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" +
                        HAPFUtilTratamientoErrores.Error(pTabla0DD) + "@" +
                        HAPFUtilTratamientoErrores.Error(pTablaAux) + "@" +
                        HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" +
                        HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                        HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + "@" +
                        HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                        HAPFUtilTratamientoErrores.Error(pError) + "@" +
                        HAPFUtilTratamientoErrores.Error(pAvisos);

                    // The combined message is thrown with code 0, replacing the return below.
                    throw new FaultException<VelreLor.Negocio.ExceptionFault>(new VelreLor.Negocio.ExceptionFault(vMensajeError, 0));
                }
                #endregion

            }
            // True after a full run; false only if a caught error left the message empty.
            return vSalidaOK;
        }
        #endregion
        #endregion
    }
}
