/*
 * Computes the 2016 deduction amounts and writes each one into the LQ settlement record:
 * development activity, donations and patronage, international double taxation, union dues,
 * political-party dues and capital retention attributions. Each method first takes a snapshot of
 * the shared Estado. It then repositions the Estado to select the LQ record, which is the record
 * for numPer1, or record 99 when numPer1 is zero. Source amounts are read from that record or
 * summed over the DD, RD, AE, TR or MO collections, and the results are stored through
 * HAPFUtilCalculo.Calcula. Every finally block restores the snapshot, and any caught exception is
 * rethrown as a FaultException<ExceptionFault> carrying the method name and the Error() dump of
 * each argument.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.ServiceModel;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using VelreLor.Utilidades;
using VelreLor.Negocio;

namespace VelreLor.Logica
{
    /// <summary>
    /// Lógica de cálculos del Motor Fiscal específica para los modelos de 2016.
    /// Cálculo dependiente del cálculo a través de la página. Se deja el método con nomenclatura
    /// de actuales, para poder migrar al motor de cálculo
    /// </summary>
    public partial class WHAPF2016LogicaCalculoJDeducciones : WHAPFAbsLogicaCalculoJDeducciones
    {

        // Table names, and the field names and CONSTANTES keys of the calculations below.
        private const string cTHAPF0DD = "THAPF0DD", cTHAPF0LQ = "THAPF0LQ", cTHAPF0TR = "THAPF0TR";
        /// <summary>
        /// The cm names serve both as record field keys and as keys into
        /// pParametrosGenerales.Constantes. For example, CUOSIN is summed from TR rows and also
        /// written to the LQ record, while CIEN and the PORCEN_ entries are read as constants.
        /// </summary>
        private const string cmADQPAR = "ADQPAR", cmAPORTA = "APORTA", cmCIEN = "CIEN", cmCREEMP = "CREEMP", cmCUOSIN = "CUOSIN", cmDEDADO = "DEDADO", cmDEDFOM = "DEDFOM", cmDEFJUR = "DEFJUR", cmDONA10 = "DONA10", cmDONATI = "DONATI", cmGANPM2 = "GANPM2", cmIMPOR12 = "IMPOR12", cmIMPOR13 = "IMPOR13", cmIMPOR4 = "IMPOR4", cmIMPSAT = "IMPSAT", cmORGPOL = "ORGPOL", cmPORCEN_CUOPOL = "PORCEN_CUOPOL", cmPORCEN_CUOSIN = "PORCEN_CUOSIN", cmPORCEN_DEDAED = "PORCEN_DEDAED", cmPORCEN_DEDAPM = "PORCEN_DEDAPM", cmPORCEN_DEDDON = "PORCEN_DEDDON", cmPORCEN_DED_BASE = "PORCEN_DED_BASE", cmPORPAR = "PORPAR", cmRENDI1 = "RENDI1", cmRESTM2 = "RESTM2";

        #region WHAPF2016LogicaCalculoJDeducciones

        /// <summary>
        /// Writes DEDFOM on the LQ record as CREEMP + ADQPAR + IMPOR12 + IMPOR13, all read from
        /// that same record; values of 100, 50, 0 and 25 give 175.
        /// </summary>
        private bool DeduccionFomentoActividades(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Estado pEstado,
             ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string sTagCatch = "";
            bool bOperacionCorrecta = false;
            // Snapshot of the caller's Estado. The finally block copies it back, so the
            // repositioning below does not outlast the call, whether it succeeds or fails.
            Estado estadoCopia = new Estado();
            pEstado.CopiarEstado(estadoCopia);
            try
            {
                // The state is reset before nomTabla and numDec are set, so the LQ lookup is
                // driven by these two values rather than by what the caller left in it.
                pEstado.BorrarEstado();
                pEstado.nomTabla = cTHAPF0LQ;
                // numDec selects the LQ record: the caller's numPer1 when one is set, otherwise
                // 99. So numPer1 = 2 selects record 2, and numPer1 = 0 selects record 99.
                if (estadoCopia.numPer1 != 0)
                    pEstado.numDec = estadoCopia.numPer1;
                else
                    pEstado.numDec = 99; // Registro siempre último

                Dictionary<string, object> THAPF0LQ = new Dictionary<string, object>();
                // The dictionary Tabla returns is both the source of the four addends and the
                // target handed to Calcula.
                THAPF0LQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                Dictionary<string, object> THAPF0LQ2 = THAPF0LQ;
                string Page2 = cTHAPF0LQ;
                // Convert.ToDecimal turns a null field value into 0, so an empty addend
                // contributes nothing. A missing key or a non-numeric value throws, and that ends
                // in the general catch.
                HAPFUtilCalculo.Calcula(cmDEDFOM, Convert.ToDecimal(THAPF0LQ[cmCREEMP]) +
                    Convert.ToDecimal(THAPF0LQ[cmADQPAR]) + Convert.ToDecimal(THAPF0LQ[cmIMPOR12]) + Convert.ToDecimal(THAPF0LQ[cmIMPOR13]),
                    pParametrosGenerales, Page2, THAPF0LQ2);
                bOperacionCorrecta = true;
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> ex)
            {
                // Concatenates every validation detail as "[key] message", with no separator
                // between entries.
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail item in ex.Detail.Details)
                    sTagCatch += "[" + item.Key + "] " + item.Message;
            }
            catch (FaultException<ExceptionFault> ex)
            {
                // Keeps the service fault's code and text in the message, because the fault
                // rethrown below carries only code 0.
                sTagCatch = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;

            }
            catch (Exception ex)
            {
                // Any other exception contributes only its message text.
                sTagCatch = ex.Message;
            }
            finally
            {
                // Restores the caller's Estado before any fault is raised, so the state is back in
                // place on both paths.
                estadoCopia.CopiarEstado(pEstado);
                // Empty text means nothing was caught, or a fault was caught whose text came out
                // empty (for instance, a validation fault with no details). In that second case
                // the method returns false instead of throwing.
                if (sTagCatch != "")
                {
                    // Appends the method name after "@@" and then the Error() dump of each
                    // argument separated by "@", so the fault text records the inputs as they
                    // stood at failure.
                    sTagCatch += System.Environment.NewLine + "WHAPF2016LogicaCalculoJDeducciones.DeduccionFomentoActividades@@" +
                        pParametrosGenerales.Error() + @"@" + pTabla0LQ.Error() + @"@" + pEstado.Error() + @"@" +
                        pTablaActual.Error() + @"@" + pError.Error() + @"@" + pAvisos.Error();
                    throw new FaultException<ExceptionFault>(new ExceptionFault(sTagCatch, 0));
                }

            }
            // True only when every step of the try block completed.
            return bOperacionCorrecta;
        }


        /// <summary>
        /// Splits the deduction limit CI among three pools and writes DEDDON, IMPOR3 and IMPOR14 on
        /// the LQ record, then their total in IMPOR4. B (DONA10) is served first, then A (DONATI),
        /// then C (AE income combined with PORPAR), each at its own PORCEN_ rate.
        /// </summary>
        private bool DeduccionMecenazgoYActPrioritarias(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0DD,
            Collection<Dictionary<string, object>[]> pTabla0RD, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0AE,
            Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string sTagCatch = "";
            bool bOperacionCorrecta = false;
            Estado estadoCopia = new Estado();
            pEstado.CopiarEstado(estadoCopia);
            try
            {

                #region 1.-Calculamos Deducciones por donativos o donaciones y actividades prioritarias de mecenazgo
                // The three pools are gathered before the LQ record is located, because their
                // lookups use the caller's Estado as passed in.
                decimal A = 0, B = 0, C = 0;

                Collection<Condicion> pCondicion1 = new Collection<Condicion>();
                Collection<Condicion> pCondicion2 = new Collection<Condicion>();

                Condicion cond;
                Condicion cond1;
                Condicion cond2;
                // pCondicion1 filters the AE rows. When a person is selected it adds NUMPER with
                // relation 1 and numPer1 as the value; in both cases it adds TIPEST with relation
                // 5 and value 6.
                if (pEstado.numPer1 != 0)
                {
                    cond1 = new Condicion();
                    cond1.Campo = "NUMPER";
                    cond1.Relacion = 1;
                    cond1.Valor = pEstado.numPer1.ToString();
                    pCondicion1.Add(cond1);

                    cond2 = new Condicion();
                    cond2.Campo = "TIPEST";
                    cond2.Relacion = 5;
                    cond2.Valor = 6.ToString();
                    pCondicion1.Add(cond2);
                }
                else
                {
                    cond2 = new Condicion();
                    cond2.Campo = "TIPEST";
                    cond2.Relacion = 5;
                    cond2.Valor = 6.ToString();
                    pCondicion1.Add(cond2);
                }
                // pCondicion2 selects RD rows by TIPO with relation 1 and value 92. It is used
                // only on the branch where a person is selected.
                cond = new Condicion();
                cond.Campo = "TIPO";
                cond.Relacion = 1;
                cond.Valor = 92.ToString();
                pCondicion2.Add(cond);
                if (pEstado.numPer1 != 0)
                {
                    // With a person selected, DONATI is recomputed on that person's DD record from
                    // the APORTA total of the matching RD rows. B is then taken directly from
                    // DONA10.
                    Dictionary<string, object> THAPF0DD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0DD, pEstado, ref pTablaActual);
                    decimal sum = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, pCondicion2, pTabla0RD, pEstado, cmAPORTA, ref pTablaActual);
                    HAPFUtilCalculo.Calcula(cmDONATI, sum, pParametrosGenerales, cTHAPF0DD, THAPF0DD);
                    // A is read back after Calcula, so it reflects what the record now holds
                    // rather than the raw sum. The string round trip parses with the current
                    // culture.
                    A = Convert.ToDecimal(THAPF0DD[cmDONATI].ToString(),
                    CultureInfo.CurrentCulture);
                    B = Convert.ToDecimal(THAPF0DD[cmDONA10]);
                }
                else 
                {
                    Dictionary<string, object> THAPF0DD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0DD, pEstado, ref pTablaActual);
                    // Without a person, A and B are totals of the stored DONATI and DONA10 values
                    // over the DD rows under the caller's filter; DONATI is not recomputed from RD
                    // here.
                    A = HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, cmDONATI, pParametrosGenerales, ref pTablaActual);
                    B = HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, cmDONA10, pParametrosGenerales, ref pTablaActual);
                }

                // C is the RENDI1/PORPAR total over the AE rows matching pCondicion1, divided by
                // the CIEN constant.
                C = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales,
                            pCondicion1, pTabla0AE, pEstado, cmRENDI1,
                            cmPORPAR, ref pTablaActual) / pParametrosGenerales.Constantes[cmCIEN];
                pEstado.BorrarEstado();
                pEstado.nomTabla = cTHAPF0LQ;
                if (estadoCopia.numPer1 != 0)
                {
                    pEstado.numDec = estadoCopia.numPer1;
                }
                else
                    pEstado.numDec = 99; // Registro siempre último
                // Locates the LQ record, then restores the caller's Estado straight away. The
                // writes below go through the dictionary already obtained.
                Dictionary<string, object> THAPF0LQInfo = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                Dictionary<string, object> THAPF0LQ2 = THAPF0LQInfo;
                string Page2 = cTHAPF0LQ;
                estadoCopia.CopiarEstado(pEstado);

                decimal CI;
                // CI is the limit: the PORCEN_DED_BASE rate times BLIGTO, or 0 when BLIGTO is
                // negative. A BLIGTO of 0 also gives 0, and with CI = 0 all three deductions are
                // zero.
                if (Convert.ToDecimal(THAPF0LQ2["BLIGTO"]) < 0.00M)
                    CI = 0.00M;
                else
                    CI = pParametrosGenerales.Constantes[cmPORCEN_DED_BASE] * Convert.ToDecimal(THAPF0LQ2["BLIGTO"]);

                decimal DEDDONs, DEDAEDs, DEDAPMs;
                // Pools are charged against CI in the fixed order B, A, C, and each pool only gets
                // the part of CI the earlier ones left. Example with CI 1000, B 200, A 500 and C
                // 600: B + A = 700 fits, but B + C + A = 1300 does not. That gives DEDAPM = 200 ×
                // PORCEN_DEDAPM, DEDDON = 500 × PORCEN_DEDDON and DEDAED = (1000 − 200 − 500) =
                // 300 × PORCEN_DEDAED.
                if (CI == 0.0M)
                {
                    DEDDONs = 0.0M;
                    DEDAEDs = 0.0M;
                    DEDAPMs = 0.0M;
                }
                else
                    if (B > CI)
                    {
                        // B alone exceeds the limit, so only CI is rated at the DEDAPM rate; CI
                        // 1000 with B 1200 gives DEDAPM = 1000 × PORCEN_DEDAPM.
                        DEDDONs = 0.00M;
                        DEDAEDs = 0.00M;
                        DEDAPMs = CI * pParametrosGenerales.Constantes[cmPORCEN_DEDAPM];
                    }
                    else
                        if (B + A > CI)
                        {
                            // B fits but A does not, so A is cut to CI − B; CI 1000, B 200 and A
                            // 900 rate 800 at the DEDDON rate, and C gets nothing.
                            DEDDONs = (CI - B) * pParametrosGenerales.Constantes[cmPORCEN_DEDDON];
                            DEDAEDs = 0.00M;
                            DEDAPMs = B * pParametrosGenerales.Constantes[cmPORCEN_DEDAPM];
                        }
                        else
                            if (B + C + A > CI)
                            {
                                DEDDONs = A * pParametrosGenerales.Constantes[cmPORCEN_DEDDON];
                                DEDAEDs = (CI - B - A) * pParametrosGenerales.Constantes[cmPORCEN_DEDAED];
                                DEDAPMs = B * pParametrosGenerales.Constantes[cmPORCEN_DEDAPM];
                            }
                            else
                            {
                                // All three pools fit under CI and are each rated in full.
                                DEDDONs = A * pParametrosGenerales.Constantes[cmPORCEN_DEDDON];
                                DEDAEDs = C * pParametrosGenerales.Constantes[cmPORCEN_DEDAED];
                                DEDAPMs = B * pParametrosGenerales.Constantes[cmPORCEN_DEDAPM];
                            }

                // DEDDON, IMPOR3 and IMPOR14 must be written before IMPOR4, because IMPOR4 adds
                // them back from the record.
                HAPFUtilCalculo.Calcula("DEDDON",
                    DEDDONs,
                    pParametrosGenerales, Page2, THAPF0LQ2);
                HAPFUtilCalculo.Calcula("IMPOR3",
                    DEDAEDs,
                    pParametrosGenerales, Page2, THAPF0LQ2);
                HAPFUtilCalculo.Calcula("IMPOR14",
                    DEDAPMs,
                    pParametrosGenerales, Page2, THAPF0LQ2);
                // The total is taken from the record values after the three writes, not from the
                // local variables.
                HAPFUtilCalculo.Calcula(cmIMPOR4, Convert.ToDecimal(THAPF0LQ2["DEDDON"]) + Convert.ToDecimal(THAPF0LQ2["IMPOR3"]) + Convert.ToDecimal(THAPF0LQ2["IMPOR14"]),
                    pParametrosGenerales, Page2, THAPF0LQ2);
                bOperacionCorrecta = true;
                #endregion                

            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> ex)
            {
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail item in ex.Detail.Details)
                    sTagCatch += "[" + item.Key + "] " + item.Message;
            }
            catch (FaultException<ExceptionFault> ex)
            {
                sTagCatch = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;

            }
            catch (Exception ex)
            {
                sTagCatch = ex.Message;
            }
            finally
            {
                estadoCopia.CopiarEstado(pEstado);
                if (sTagCatch != "")
                {
                    sTagCatch += System.Environment.NewLine + "WHAPF2016LogicaCalculoJDeducciones.DeduccionMecenazgoYActPrioritarias@@" +
                        pParametrosGenerales.Error() + @"@" + pTabla0DD.Error() + @"@" + pTabla0LQ.Error() + @"@" +
                        pTabla0AE.Error() + @"@" + pEstado.Error() + @"@" +
                        pTablaActual.Error() + @"@" + pError.Error() + @"@" + pAvisos.Error();
                    throw new FaultException<ExceptionFault>(new ExceptionFault(sTagCatch, 0));
                }

            }
            return bOperacionCorrecta;
        }

        /// <summary>
        /// Writes DOBLII on the LQ record when DD rows exist under the caller's filter, and writes
        /// 0 when there are none. Otherwise the value is GANPM2 rated by B (DOBLEI) plus RESTM2
        /// rated by A (the CUOIGE to BLIGGR ratio), with IMPSAT taken instead once that sum reaches
        /// it.
        /// </summary>
        private bool DeduccionDobleImpInternacional(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0DD,
            Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0MO,
            Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string sTagCatch = "";
            bool bOperacionCorrecta = false;
            Estado estadoCopia = new Estado();
            pEstado.CopiarEstado(estadoCopia);
            try
            {
                decimal A = 0;
                decimal B = 0;
                pEstado.BorrarEstado();
                pEstado.nomTabla = cTHAPF0LQ;
                if (estadoCopia.numPer1 != 0)
                {
                    pEstado.numDec = estadoCopia.numPer1;
                }
                else
                    pEstado.numDec = 99; // Registro siempre último
                Dictionary<string, object> THAPF0LQInfo = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                Dictionary<string, object> THAPF0LQ2 = THAPF0LQInfo;
                string Page2 = cTHAPF0LQ;
                // Restoring the caller's Estado right after the LQ lookup means the DD count and
                // the DD reads below use the caller's filter.
                estadoCopia.CopiarEstado(pEstado);

                #region 5.-Calculo deducciones por doble imposicion internacional
                // A is CUOIGE as a share of BLIGGR scaled by the CIEN constant, so CUOIGE 2000
                // over BLIGGR 10000 gives 0.2 × CIEN. A zero BLIGGR gives 0 instead of dividing by
                // zero.
                if (Convert.ToDecimal(THAPF0LQInfo["BLIGGR"]) != 0.0M)
                    A = Convert.ToDecimal(THAPF0LQInfo["CUOIGE"]) * pParametrosGenerales.Constantes["CIEN"] / Convert.ToDecimal(THAPF0LQInfo["BLIGGR"]);
                else
                    A = 0.0M;


                // With no DD rows under the caller's filter, the final branch writes DOBLII as 0.
                if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0DD, pEstado, ref pTablaActual) != 0)
                {
                    // B is DOBLEI from the LQ record and is used as the rate applied to GANPM2.
                    B = Convert.ToDecimal(THAPF0LQInfo["DOBLEI"]);
                    // With a person selected, the amounts come from that person's DD record;
                    // otherwise they are totals over the DD rows.
                    if (pEstado.numPer1 != 0)
                    {
                        Dictionary<string, object> THAPF0DDInfo = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0DD, pEstado, ref pTablaActual);
                        // When the rated sum reaches or passes IMPSAT, IMPSAT itself is written;
                        // otherwise the rated sum is written.
                        if ((Convert.ToDecimal(THAPF0DDInfo["GANPM2"]) * (B / pParametrosGenerales.Constantes[cmCIEN]) + Convert.ToDecimal(THAPF0DDInfo["RESTM2"]) * A / pParametrosGenerales.Constantes[cmCIEN]) >= Convert.ToDecimal(THAPF0DDInfo["IMPSAT"]))
                        {
                            // Calculamos el importe de la Deducción por DOBLE IMPOSICIÓN INTERNACIONAL.
                            HAPFUtilCalculo.Calcula("DOBLII",
                            Convert.ToDecimal(THAPF0DDInfo["IMPSAT"]),
                            pParametrosGenerales,
                            Page2, THAPF0LQ2);
                        }
                        else
                        {
                            HAPFUtilCalculo.Calcula("DOBLII",
                            Convert.ToDecimal(THAPF0DDInfo["GANPM2"]) * (B / 100)
                            + Convert.ToDecimal(THAPF0DDInfo["RESTM2"]) * A / pParametrosGenerales.Constantes[cmCIEN],
                            pParametrosGenerales,
                            Page2, THAPF0LQ2);
                        }
                    }
                    else // No se filtra el registro
                    {
                        // Runs the same test on GANPM2, RESTM2 and IMPSAT totals over the DD rows
                        // under the caller's filter. Each Sumatorio is evaluated again when the
                        // chosen value is written.
                        if ((HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, cmGANPM2, pParametrosGenerales, ref pTablaActual) * (B / 100)
                                + HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, cmRESTM2, pParametrosGenerales, ref pTablaActual) * A / pParametrosGenerales.Constantes[cmCIEN]) >= HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, cmIMPSAT, pParametrosGenerales, ref pTablaActual))
                        {
                            // Calculamos el importe de la Deducción por DOBLE IMPOSICIÓN INTERNACIONAL.
                            HAPFUtilCalculo.Calcula("DOBLII",
                             HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, cmIMPSAT, pParametrosGenerales, ref pTablaActual),
                            pParametrosGenerales,
                            Page2, THAPF0LQ2);
                        }
                        else
                        {
                            HAPFUtilCalculo.Calcula("DOBLII",
                            HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, cmGANPM2, pParametrosGenerales, ref pTablaActual) * (B / 100)
                                + HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, cmRESTM2, pParametrosGenerales, ref pTablaActual) * A / pParametrosGenerales.Constantes[cmCIEN],
                            pParametrosGenerales,
                            Page2, THAPF0LQ2);
                        }
                    }
                }
                else
                {
                    // No DD rows, so the deduction is stored as zero.
                    HAPFUtilCalculo.Calcula("DOBLII",
                    0,
                    pParametrosGenerales,
                    Page2, THAPF0LQ2);
                }
                
                bOperacionCorrecta = true;
                #endregion                

            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> ex)
            {
                // Fault handling below follows the same pattern as the first method, tagged with
                // this method's name.
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail item in ex.Detail.Details)
                    sTagCatch += "[" + item.Key + "] " + item.Message;
            }
            catch (FaultException<ExceptionFault> ex)
            {
                sTagCatch = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;

            }
            catch (Exception ex)
            {
                sTagCatch = ex.Message;
            }
            finally
            {
                estadoCopia.CopiarEstado(pEstado);
                if (sTagCatch != "")
                {
                    sTagCatch += System.Environment.NewLine + "WHAPF2016LogicaCalculoJDeducciones.DeduccionDobleImpInternacional@@" +
                        pParametrosGenerales.Error() + @"@" + pTabla0DD.Error() + @"@" + pTabla0LQ.Error() + @"@" + pEstado.Error() + @"@" +
                        pTablaActual.Error() + @"@" + pError.Error() + @"@" + pAvisos.Error();
                    throw new FaultException<ExceptionFault>(new ExceptionFault(sTagCatch, 0));
                }

            }
            return bOperacionCorrecta;
        }

        /// <summary>
        /// Writes CUOSIN on the LQ record as the PORCEN_CUOSIN rate times the CUOSIN total of the
        /// TR rows.
        /// </summary>
        private bool DeduccionCuotasSindicales(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0TR,
            Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            decimal sum1;
            string sTagCatch = "";
            bool bOperacionCorrecta = false;
            Estado estadoCopia = new Estado();
            pEstado.CopiarEstado(estadoCopia);
            try
            {
                // Only nomTabla is changed before summing, so the rest of the caller's Estado
                // still filters the TR rows.
                pEstado.nomTabla = cTHAPF0TR;
                // The sum is taken before the state is reset, because the reset would drop the
                // caller's filter.
                sum1 = HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, cmCUOSIN, pParametrosGenerales, ref pTablaActual);
                pEstado.BorrarEstado();
                pEstado.nomTabla = cTHAPF0LQ;
                if (estadoCopia.numPer1 != 0)
                    pEstado.numDec = estadoCopia.numPer1;
                else
                    pEstado.numDec = 99; // Registro siempre último
                Dictionary<string, object> THAPF0LQInfo = new Dictionary<string, object>();
                THAPF0LQInfo = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                Dictionary<string, object> THAPF0LQ2 = THAPF0LQInfo;
                string Page2 = cTHAPF0LQ;
                // If the TR values were 120 and 180 and the rate were 0.5, the total of 300 would
                // store 150.
                HAPFUtilCalculo.Calcula(cmCUOSIN, pParametrosGenerales.Constantes[cmPORCEN_CUOSIN] * sum1, pParametrosGenerales, Page2, THAPF0LQ2);

                bOperacionCorrecta = true;
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> ex)
            {
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail item in ex.Detail.Details)
                    sTagCatch += "[" + item.Key + "] " + item.Message;
            }
            catch (FaultException<ExceptionFault> ex)
            {
                sTagCatch = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;

            }
            catch (Exception ex)
            {
                sTagCatch = ex.Message;
            }
            finally
            {
                estadoCopia.CopiarEstado(pEstado);
                if (sTagCatch != "")
                {
                    sTagCatch += System.Environment.NewLine + "WHAPF2016LogicaCalculoJDeducciones.DeduccionCuotasSindicales@@" +
                        pParametrosGenerales.Error() + @"@" + pTabla0LQ.Error() + @"@" + pTabla0TR.Error() + @"@" + pEstado.Error() + @"@" +
                        pTablaActual.Error() + @"@" + pError.Error() + @"@" + pAvisos.Error();
                    throw new FaultException<ExceptionFault>(new ExceptionFault(sTagCatch, 0));
                }

            }
            return bOperacionCorrecta;
        }

        /// <summary>
        /// Writes DEDADO on the LQ record as the PORCEN_CUOPOL rate times a base. The base is
        /// DEFJUR plus ORGPOL summed over the TR rows, minus the ORGPOL already on the LQ record.
        /// </summary>
        private bool DeduccionPartidosPoliticos(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0TR,
            Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            decimal sum;
            string sTagCatch = "";
            bool bOperacionCorrecta = false;
            Estado estadoCopia = new Estado();
            pEstado.CopiarEstado(estadoCopia);
            try
            {
                // These TR totals use the caller's Estado exactly as passed; nomTabla is not
                // changed before summing.
                sum = HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, cmDEFJUR, pParametrosGenerales, ref pTablaActual) +
                    HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, cmORGPOL, pParametrosGenerales, ref pTablaActual);
                pEstado.BorrarEstado();
                pEstado.nomTabla = cTHAPF0LQ;
                if (estadoCopia.numPer1 != 0)
                {
                    pEstado.numDec = estadoCopia.numPer1;
                }
                else
                    pEstado.numDec = 99;

                Dictionary<string, object> THAPF0LQInfo = new Dictionary<string, object>();
                THAPF0LQInfo = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                // DEFJUR 200 and ORGPOL 100 on TR, with ORGPOL 50 on LQ, leave a base of 250. When
                // the LQ ORGPOL is larger than the TR total, the base and DEDADO come out
                // negative.
                sum -= Convert.ToDecimal(THAPF0LQInfo["ORGPOL"]);
                Dictionary<string, object> THAPF0LQ1 = THAPF0LQInfo;
                string Page2 = cTHAPF0LQ;
                // The result goes into the LQ record, under the caller's numPer1 or 99.
                HAPFUtilCalculo.Calcula(cmDEDADO, pParametrosGenerales.Constantes[cmPORCEN_CUOPOL] * sum, pParametrosGenerales, Page2, THAPF0LQ1);


                bOperacionCorrecta = true;
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> ex)
            {
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail item in ex.Detail.Details)
                    sTagCatch += "[" + item.Key + "] " + item.Message;
            }
            catch (FaultException<ExceptionFault> ex)
            {
                sTagCatch = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;

            }
            catch (Exception ex)
            {
                sTagCatch = ex.Message;
            }
            finally
            {
                estadoCopia.CopiarEstado(pEstado);
                if (sTagCatch != "")
                {
                    sTagCatch += System.Environment.NewLine + "WHAPF2016LogicaCalculoJDeducciones.DeduccionPartidosPoliticos@@" +
                        pParametrosGenerales.Error() + @"@" + pTabla0LQ.Error() + @"@" + pTabla0TR.Error() + @"@" + pEstado.Error() + @"@" +
                        pTablaActual.Error() + @"@" + pError.Error() + @"@" + pAvisos.Error();
                    throw new FaultException<ExceptionFault>(new ExceptionFault(sTagCatch, 0));
                }

            }
            return bOperacionCorrecta;

        }

        /// <summary>
        /// Writes ATRCAP on the LQ record as the RETATR/PORTIR total over the MO rows, divided by
        /// the CIEN constant.
        /// </summary>
        private bool DeduccionRetencionesCapMobi(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0MO, Collection<Dictionary<string, object>[]> pTabla0LQ, 
            Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisoError)
        {
            string sTagCatch = "";
            bool bOperacionCorrecta = false;
            Estado estadoCopia = new Estado();
            pEstado.CopiarEstado(estadoCopia);
            try
            {

                // The state is reset and numDec is chosen, as in the other methods, before the LQ
                // lookup.
                pEstado.BorrarEstado();
                if (estadoCopia.numPer1 != 0)
                {
                    pEstado.numDec = estadoCopia.numPer1;
                }
                else
                    pEstado.numDec = 99; // Registro siempre último

                Dictionary<string, object> THAPF0LQInfo = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                Dictionary<string, object> THAPF0LQ1 = THAPF0LQInfo;
                string Page2 = cTHAPF0LQ;
                // Restores the caller's Estado, then sets tipo to 7, so the MO total runs under
                // the caller's filter plus that type. The finally copy later undoes the tipo
                // change.
                estadoCopia.CopiarEstado(pEstado);
                pEstado.tipo = 7;

                // Summing MO with the two fields RETATR and PORTIR, then dividing by CIEN, gives
                // the amount stored in ATRCAP.
                HAPFUtilCalculo.Calcula("ATRCAP",
                    (HAPFUtilCalculo.Sumatorio(pTabla0MO, pEstado, "RETATR", "PORTIR", pParametrosGenerales, ref pTablaActual)) / pParametrosGenerales.Constantes["CIEN"],
                    pParametrosGenerales, Page2, THAPF0LQ1);
                bOperacionCorrecta = true;
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> ex)
            {
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail item in ex.Detail.Details)
                    sTagCatch += "[" + item.Key + "] " + item.Message;
            }
            catch (FaultException<ExceptionFault> ex)
            {
                sTagCatch = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;

            }
            catch (Exception ex)
            {
                sTagCatch = ex.Message;
            }
            finally
            {
                // Restores the caller's Estado, removing the tipo value set above, before any
                // fault is rethrown.
                estadoCopia.CopiarEstado(pEstado);
                if (sTagCatch != "")
                {
                    sTagCatch += System.Environment.NewLine + "WHAPF2016LogicaCalculoJDeducciones.DeduccionRetencionesCapMobi@@" +
                        pParametrosGenerales.Error() + @"@" + pTabla0MO.Error() + @"@" + pTabla0LQ.Error() + @"@" + pEstado.Error() + @"@" +
                        pTablaActual.Error() + @"@" + pError.Error() + @"@" + pAvisoError.Error();
                    throw new FaultException<ExceptionFault>(new ExceptionFault(sTagCatch, 0));
                }

            }
            return bOperacionCorrecta;


        }

        #endregion
    }
}
