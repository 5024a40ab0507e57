/*
 * Computes three deduction amounts from liquidation records and passes the results to
 * HAPFUtilCalculo.Calcula for the THAPF0LQ and THAPFAUX dictionaries. Each method copies the
 * shared pEstado into lEstadoAux, then rewrites its nomTabla, numDec, numPer1, tipo and numEle
 * fields before each HAPFUtilDiccionario lookup, and copies the saved state back in finally. When
 * pEstado.numPer1 is nonzero the code reads single records; when it is zero it sums across records
 * instead. DeduccionInversionEmpNuevaCreacion hands Calcula an IMPOR13 value for THAPF0LQ, and
 * DeduccionFomentoActividades later reads IMPOR13 back into DEDFOM, so the call order matters.
 * Caught errors become one FaultException<ExceptionFault> that carries a dump of every argument.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ServiceModel;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using VelreLor.Utilidades;
using System.Globalization;

namespace VelreLor.Logica
{
    /// <summary>
    /// Implementa un servicio para cálculo.
    /// </summary>
    public partial class WHAPF2017LogicaCalculoJDeducciones : WHAPFAbsLogicaCalculoJDeducciones
    {

        /// <summary>
        /// Caps the total of five type-18 contributions (elements 1 to 5) plus one type-8
        /// contribution at a limit derived from THAPF0LQ. It stores the totals, the deductible
        /// amount and the pending remainder in THAPFAUX and THAPF0LQ. It returns true after a
        /// complete run, and any caught error is rethrown as a fault from the finally block.
        /// </summary>
        public override bool DeduccionInversionEmpNuevaCreacion(FensaFen.Negocio.Generales pParametrosGenerales,
Collection<Dictionary<string, object>[]> pTabla0LQ,
Collection<Dictionary<string, object>[]> pTabla0RD,
Collection<Dictionary<string, object>[]> pTablaAux,
FensaFen.Negocio.Estado pEstado,
ref Collection<Dictionary<string, object>> pTablaActual,
ref FensaFen.Negocio.AvisoError pError,
ref Collection<FensaFen.Negocio.AvisoError> pAvisos)
        {
            string sError = "";
            bool bOk = false;
            // Snapshot of the caller's state; every later change to pEstado is undone from this
            // copy in finally, on success and on failure alike.
            FensaFen.Negocio.Estado lEstadoAux = new FensaFen.Negocio.Estado();
            pEstado.CopiarEstado(lEstadoAux);

            try
            {
                Dictionary<string, object> tablaRD = new Dictionary<string, object>();

                Decimal dDienceXC;
                dDienceXC = default(Decimal);
                Decimal importe;
                importe = default(Decimal);
                Decimal dAporta1;
                dAporta1 = default(Decimal);
                Decimal dAporta2;
                dAporta2 = default(Decimal);
                Decimal dAporta3;
                dAporta3 = default(Decimal);
                Decimal dAporta4;
                dAporta4 = default(Decimal);
                Decimal dAporta5;
                dAporta5 = default(Decimal);
                Decimal dCuota6;
                dCuota6 = default(Decimal);
                short lTipo = 0;
                short lNumEle = 0;

                // Clears the state so only the fields set next address the THAPF0LQ lookup. numDec
                // carries the caller's numPer1, or 99 when the caller had none, and the same
                // mapping is rebuilt before the second THAPF0LQ lookup further down.
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0LQ";
                if (lEstadoAux.numPer1 != 0)
                    pEstado.numDec = lEstadoAux.numPer1;
                else
                    pEstado.numDec = 99;
                Dictionary<string, object> tablaLQ = FensaFen.Utilidades.HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                // vrTablaAux and nomTablaAux name the dictionary and table that the following
                // Calcula calls target; they are reassigned before each group of calls.
                Dictionary<string, object> vrTablaAux = tablaLQ;
                string nomTablaAux = "THAPF0LQ"; 

                // After the THAPF0LQ read, numPer1 goes back to the caller's value and numDec is
                // cleared, so the THAPF0RD reads below follow the caller's period.
                pEstado.numPer1 = lEstadoAux.numPer1; 
                pEstado.numDec = 0;

                // dDienceXC is the cap on the contributions. It is zero when BLIGGR + BLIGAH is
                // zero or negative; otherwise it is that sum times PORCEN_TOPE_DED_IENC divided by
                // PORCEN_DED_IENC, limited to IMPOR_TOPE_DED_IENC. For example, a sum of 1000 with
                // constants 0.1 and 0.2 gives 500, and a limit of 400 lowers the cap to 400. A
                // zero PORCEN_DED_IENC makes the division throw, and the generic catch turns that
                // into a fault.
                if (Convert.ToDecimal(tablaLQ["BLIGGR"]) + Convert.ToDecimal(tablaLQ["BLIGAH"]) <= 0)
                {
                    dDienceXC = 0;
                }
                else
                {
                    if ((Convert.ToDecimal(tablaLQ["BLIGGR"]) + Convert.ToDecimal(tablaLQ["BLIGAH"])) * pParametrosGenerales.Constantes["PORCEN_TOPE_DED_IENC"] / pParametrosGenerales.Constantes["PORCEN_DED_IENC"] <
                        pParametrosGenerales.Constantes["IMPOR_TOPE_DED_IENC"])
                    {
                        dDienceXC = (Convert.ToDecimal(tablaLQ["BLIGGR"]) + Convert.ToDecimal(tablaLQ["BLIGAH"])) * pParametrosGenerales.Constantes["PORCEN_TOPE_DED_IENC"] / pParametrosGenerales.Constantes["PORCEN_DED_IENC"];
                    }
                    else
                    {
                        dDienceXC = Convert.ToDecimal(pParametrosGenerales.Constantes["IMPOR_TOPE_DED_IENC"]);
                    }
                }

                pEstado.nomTabla = "THAPF0RD";
                Dictionary<string, object> vrTablaAuxRD;
                // With a period selected, each amount comes from at most one record addressed by
                // tipo and numEle. NumeroRegistrosTabla is checked before each Tabla read, so a
                // missing record leaves its amount at zero instead of failing the read.
                if (pEstado.numPer1 != 0)
                {
                    // tipo and numEle are saved here and restored after the six reads, so the
                    // THAPFAUX lookup below sees the values they had before this block.
                    lTipo = pEstado.tipo; 
                    lNumEle = pEstado.numEle; 
                    dAporta1 = 0;
                    dAporta2 = 0;
                    dAporta3 = 0;
                    dAporta4 = 0;
                    dAporta5 = 0;
                    // Elements 1 to 5 of type 18 feed dAporta1 to dAporta5. The single tablaRD
                    // variable is overwritten by each read, so each APORTA value is taken right
                    // after its own read.
                    pEstado.tipo = 18; 
                    pEstado.numEle = 1;
                    if (FensaFen.Utilidades.HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual) > 0)
                    {
                        tablaRD = FensaFen.Utilidades.HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                        dAporta1 = Convert.ToDecimal(tablaRD["APORTA"]);
                    }
                    pEstado.numEle = 2;
                    if (FensaFen.Utilidades.HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual) > 0)
                    {
                        tablaRD = FensaFen.Utilidades.HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                        dAporta2 = Convert.ToDecimal(tablaRD["APORTA"]);
                    }
                    pEstado.numEle = 3;
                    if (FensaFen.Utilidades.HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual) > 0)
                    {
                        tablaRD = FensaFen.Utilidades.HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                        dAporta3 = Convert.ToDecimal(tablaRD["APORTA"]);
                    }
                    pEstado.numEle = 4;
                    if (FensaFen.Utilidades.HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual) > 0)
                    {
                        tablaRD = FensaFen.Utilidades.HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                        dAporta4 = Convert.ToDecimal(tablaRD["APORTA"]);
                    }
                    pEstado.numEle = 5;
                    if (FensaFen.Utilidades.HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual) > 0)
                    {
                        tablaRD = FensaFen.Utilidades.HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                        dAporta5 = Convert.ToDecimal(tablaRD["APORTA"]);
                    }
                    // Element 1 of type 8 gives dCuota6. It is kept apart from the five type-18
                    // amounts because it is stored on its own as DIENCACT.
                    pEstado.tipo = 8; 
                    pEstado.numEle = 1;
                    if (FensaFen.Utilidades.HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual) > 0)
                    {
                        tablaRD = FensaFen.Utilidades.HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                        dCuota6 = Convert.ToDecimal(tablaRD["APORTA"]);
                    }
                    pEstado.tipo = lTipo; 
                    pEstado.numEle = lNumEle; 
                }
                else
                {
                    // Without a period, each amount is the sum of APORTA over all THAPF0RD records
                    // that match TIPO 18 and the given NUMELE. The same condition list is reused,
                    // and only the Valor at index 1 changes between sums, so TIPO must stay at
                    // index 0 and NUMELE at index 1.
                    Collection<Condicion> condiciones = new Collection<Condicion>();
                    Condicion condicion = new Condicion();

                    condicion.Campo = "TIPO";          //018 109B Campos específicos de las ADQUISICIONES Y EDIFICIOS (I) 
                    condicion.Relacion = (short)ECondicionTipo.Igual;
                    condicion.Valor = "18"; //Tipo dinámico
                    condiciones.Add(condicion);

                    condicion = new Condicion();
                    condicion.Campo = "NUMELE";
                    condicion.Relacion = (short)ECondicionTipo.Igual;
                    condicion.Valor = "1"; //Elemento dinámico
                    condiciones.Add(condicion);

                    dAporta1 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiciones, pTabla0RD, pEstado, "APORTA", ref pTablaActual);

                    condiciones[1].Valor = "2";
                    dAporta2 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiciones, pTabla0RD, pEstado, "APORTA", ref pTablaActual);

                    condiciones[1].Valor = "3";
                    dAporta3 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiciones, pTabla0RD, pEstado, "APORTA", ref pTablaActual);

                    condiciones[1].Valor = "4";
                    dAporta4 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiciones, pTabla0RD, pEstado, "APORTA", ref pTablaActual);

                    condiciones[1].Valor = "5";
                    dAporta5 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiciones, pTabla0RD, pEstado, "APORTA", ref pTablaActual);
                    // The type-8 total uses the plain Sumatorio, with tipo and numEle set on
                    // pEstado instead of a condition list.
                    pEstado.numEle = 1;
                    pEstado.tipo = 8;
                    dCuota6 = HAPFUtilCalculo.Sumatorio(pTabla0RD, pEstado, "APORTA", pParametrosGenerales, ref pTablaActual);
                }

                // numPer1 is zero here only on the summing path. It then gets 99, and tipo and
                // numEle are zeroed for the THAPFAUX lookup. The 99 is tested again below to tell
                // which path ran.
                if (pEstado.numPer1 == 0)
                {
                    pEstado.numPer1 = 99;
                    pEstado.tipo = 0; 
                    pEstado.numEle = 0;
                }
                pEstado.nomTabla = "THAPFAUX";
                vrTablaAuxRD = FensaFen.Utilidades.HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTablaAux, pEstado, ref pTablaActual);
                vrTablaAux = vrTablaAuxRD;
                nomTablaAux = "THAPFAUX";
                // DIENCEXC receives the uncapped total of the five type-18 amounts, and DIENCACT
                // receives the type-8 amount. Both are read back from THAPFAUX at the end to
                // compute DIENCPEN.
                HAPFUtilCalculo.Calcula("DIENCEXC", dAporta1 + dAporta2 + dAporta3 + dAporta4 + dAporta5, pParametrosGenerales, nomTablaAux, vrTablaAux);
                HAPFUtilCalculo.Calcula("DIENCACT", dCuota6, pParametrosGenerales, nomTablaAux, vrTablaAux);

                // importe is the grand total capped at dDienceXC; for example, amounts of 300 and
                // 100 with a cap of 350 give 350. The deduction passed as DIENCDED, and later as
                // IMPOR13, is importe times PORCEN_DED_IENC.
                importe = dAporta1 + dAporta2 + dAporta3 + dAporta4 + dAporta5 + dCuota6;

                if (importe > dDienceXC)
                {
                    importe = dDienceXC;
                }
                HAPFUtilCalculo.Calcula("DIENCDED", importe * Convert.ToDecimal(pParametrosGenerales.Constantes["PORCEN_DED_IENC"]), pParametrosGenerales, nomTablaAux, vrTablaAux);

                // Switches pEstado back to the THAPF0LQ addressing used at the start. The 99
                // marker in numPer1 becomes numDec 99 with numPer1 0; otherwise numDec takes the
                // caller's period. Without this step, Tabla would get the numPer1/numDec pair set
                // up for THAPFAUX.
                if (pEstado.numPer1 == 99)
                {
                    pEstado.numPer1 = 0;
                    pEstado.numDec = 99;
                }
                else
                {
                    pEstado.numDec = lEstadoAux.numPer1;
                    pEstado.numPer1 = 0;
                }

                pEstado.nomTabla = "THAPF0LQ";
                tablaLQ = FensaFen.Utilidades.HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                vrTablaAux = tablaLQ;
                nomTablaAux = "THAPF0LQ";
                // The same deduction passed as DIENCDED goes to THAPF0LQ as IMPOR13, where
                // DeduccionFomentoActividades reads it into DEDFOM.
                HAPFUtilCalculo.Calcula("IMPOR13", importe * Convert.ToDecimal(pParametrosGenerales.Constantes["PORCEN_DED_IENC"]), pParametrosGenerales, nomTablaAux, vrTablaAux);

                // Reverses the switch above, so the second THAPFAUX lookup uses the same numPer1
                // and numDec as the first; tipo and numEle are left as they were.
                if (pEstado.numDec == 99)
                {
                    pEstado.numDec = 0;
                    pEstado.numPer1 = 99;
                }
                else
                {
                    pEstado.numDec = 0;
                    pEstado.numPer1 = lEstadoAux.numPer1;
                }
                pEstado.nomTabla = "THAPFAUX";
                vrTablaAuxRD = FensaFen.Utilidades.HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTablaAux, pEstado, ref pTablaActual);
                vrTablaAux = vrTablaAuxRD;
                nomTablaAux = "THAPFAUX";
                // DIENCPEN is the part of the total not used this time: DIENCEXC + DIENCACT -
                // importe, read from the re-fetched THAPFAUX dictionary, so it depends on what was
                // stored under those keys above. With the figures above, 300 + 100 - 350 = 50;
                // when nothing is capped it is zero.
                HAPFUtilCalculo.Calcula("DIENCPEN", Convert.ToDecimal(vrTablaAuxRD["DIENCEXC"]) + Convert.ToDecimal(vrTablaAuxRD["DIENCACT"]) - importe, pParametrosGenerales, nomTablaAux, vrTablaAux);

                bOk = true;
            }
            catch (FaultException<ValidationFault> ex)
            {
                // Validation details are joined as "[key] message". With no details, sError stays
                // empty, so no fault is thrown and the method returns false.
                foreach (ValidationDetail det in ex.Detail.Details)
                    sError += "[" + det.Key + "] " + det.Message;
            }
            catch (FaultException<VelreLor.Negocio.ExceptionFault> ex)
            {
                sError = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception e)
            {
                // Any other exception contributes only its message; an empty message also leaves
                // sError empty and yields false.
                sError = e.Message;
            }
            finally
            {
                // The caller's state is restored before the error check, so it is reset even when
                // the fault is thrown. The dump built below therefore shows pEstado as the caller
                // passed it, not as it was at the failure.
                lEstadoAux.CopiarEstado(pEstado);
                if (sError != "")
                {
                    // The fault text is the error, a newline, the qualified method name, and a
                    // dump of each argument in parameter order, separated by '@', produced by
                    // HAPFUtilTratamientoErrores.Error.
                    sError += Environment.NewLine + "WHAPF2017LogicaCalculoJDeducciones.DeduccionInversionEmpNuevaCreacion@@"
                                                 + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@"
                                                 + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@"
                                                 + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pTabla0RD) + "@"
                                                 + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pTablaAux) + "@"
                                                 + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pEstado) + "@"
                                                 + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pTablaActual) + "@"
                                                 + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pError) + "@"
                                                 + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<VelreLor.Negocio.ExceptionFault>(new VelreLor.Negocio.ExceptionFault(sError, 0));
                }
            }
            // Reaching this line means no fault was raised; false comes back only in the
            // empty-message cases noted above.
            return bOk;
        }



        /// <summary>
        /// Adds CREEMP, ADQPAR and IMPOR13 from the THAPF0LQ record and passes the total to Calcula
        /// as DEDFOM. IMPOR13 is one of the values DeduccionInversionEmpNuevaCreacion passes to
        /// Calcula for THAPF0LQ, so this method needs to run after it for DEDFOM to include that
        /// amount.
        /// </summary>
        private bool DeduccionFomentoActividades(FensaFen.Negocio.Generales pParametrosGenerales,
Collection<Dictionary<string, object>[]> pTabla0LQ,
FensaFen.Negocio.Estado pEstado,
ref Collection<Dictionary<string, object>> pTablaActual,
ref FensaFen.Negocio.AvisoError pError,
ref Collection<FensaFen.Negocio.AvisoError> pAvisos)
        {
            string sError = "";
            bool bOk = false;
            FensaFen.Negocio.Estado lEstadoAux = new FensaFen.Negocio.Estado();
            pEstado.CopiarEstado(lEstadoAux);
            try
            {
                // Uses the same THAPF0LQ addressing as the other methods: numDec holds the
                // caller's numPer1, or 99 when it is zero.
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0LQ";
                if (lEstadoAux.numPer1 != 0)
                    pEstado.numDec = lEstadoAux.numPer1;
                else
                    pEstado.numDec = 99;
                Dictionary<string, object> tablaLQ = new Dictionary<string, object>();
                tablaLQ = FensaFen.Utilidades.HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                Dictionary<string, object> vrTablaAux = tablaLQ;
                string nomTablaAux = "THAPF0LQ";

                HAPFUtilCalculo.Calcula("DEDFOM", Convert.ToDecimal(tablaLQ["CREEMP"]) + Convert.ToDecimal(tablaLQ["ADQPAR"]) + Convert.ToDecimal(tablaLQ["IMPOR13"]), pParametrosGenerales, nomTablaAux, vrTablaAux);

                bOk = true;
            }
            catch (FaultException<ValidationFault> ex)
            {
                foreach (ValidationDetail det in ex.Detail.Details)
                    sError += "[" + det.Key + "] " + det.Message;
            }
            catch (FaultException<VelreLor.Negocio.ExceptionFault> ex)
            {
                sError = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception e)
            {
                sError = e.Message;
            }
            finally
            {
                // Restores the caller's state before any fault is raised; the dump lists this
                // method's six parameters in order.
                lEstadoAux.CopiarEstado(pEstado);
                if (sError != "")
                {
                    sError += Environment.NewLine + "WHAPF2017LogicaCalculoJDeducciones.DeduccionFomentoActividades@@"
                                                 + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@"
                                                 + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@"
                                                 + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pEstado) + "@"
                                                 + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pTablaActual) + "@"
                                                 + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pError) + "@"
                                                 + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<VelreLor.Negocio.ExceptionFault>(new VelreLor.Negocio.ExceptionFault(sError, 0));
                }
            }
            return bOk;
        }



        /// <summary>
        /// Splits an amount limited by a base across three deductions, DEDDON, IMPOR3 and IMPOR14,
        /// and stores them with their sum, IMPOR4, in THAPF0LQ. The inputs are DONATI and DONA10
        /// from THAPF0DD and a RENDI1 share from THAPF0AE. With a period set, DONATI is first
        /// rebuilt from THAPF0RD.
        /// </summary>
        private bool DeduccionMecenazgoYActPrioritarias(FensaFen.Negocio.Generales pParametrosGenerales,
Collection<Dictionary<string, object>[]> pTabla0DD,
Collection<Dictionary<string, object>[]> pTabla0RD,
Collection<Dictionary<string, object>[]> pTabla0LQ,
Collection<Dictionary<string, object>[]> pTabla0AE,
FensaFen.Negocio.Estado pEstado,
ref Collection<Dictionary<string, object>> pTablaActual,
ref FensaFen.Negocio.AvisoError pError,
ref Collection<FensaFen.Negocio.AvisoError> pAvisos)
        {
            string sError = "";
            bool bOk = false;
            FensaFen.Negocio.Estado lEstadoAux = new FensaFen.Negocio.Estado();
            pEstado.CopiarEstado(lEstadoAux);
            try
            {
                Decimal dDonati;
                dDonati = default(Decimal);
                Decimal dDona10;
                dDona10 = default(Decimal);
                Decimal dRendi1;
                dRendi1 = default(Decimal);
                Decimal dPorpar;
                dPorpar = default(Decimal);
                // condiciones filters THAPF0AE records to TIPEST equal to
                // ETipoEstado.Proporcional, and adds NUMPER equal to the caller's period when one
                // is set. condiciones2 selects the TIPO 92 records of THAPF0RD.
                Collection<Condicion> condiciones = new Collection<Condicion>();
                Collection<Condicion> condiciones2 = new Collection<Condicion>();
                Condicion condicion;
                if (pEstado.numPer1 != 0)
                {
                    condicion = new Condicion();
                    condicion.Campo = "NUMPER"; //Se le pasa el periodo = 01 (Debe haber un miembro con participación)
                    condicion.Relacion = (short)ECondicionTipo.Igual;
                    condicion.Valor = pEstado.numPer1.ToString();
                    condiciones.Add(condicion);

                    condicion = new Condicion();
                    condicion.Campo = "TIPEST";   //"Tipo de estado" = Proporcional
                    condicion.Relacion = (short)ECondicionTipo.Igual;
                    condicion.Valor = ((short)ETipoEstado.Proporcional).ToString(); //Elemento dinámico
                    condiciones.Add(condicion);
                }
                else
                {
                    condicion = new Condicion();
                    condicion.Campo = "TIPEST";   //"Tipo de estado" = Proporcional
                    condicion.Relacion = (short)ECondicionTipo.Igual;
                    condicion.Valor = ((short)ETipoEstado.Proporcional).ToString(); //Elemento dinámico
                    condiciones.Add(condicion);
                }

                condicion = new Condicion();
                condicion.Campo = "TIPO";          //092 106B R1 - BASE LIQUIDABLE MIEMBROS ENTIDAD régimen transparencia fiscal - OBJETIVOS ESTIMADOS. Rendimientos milnetas o culturales. RENDIMIENTOS IMPUTADOS (parte proporcional)
                condicion.Relacion = (short)ECondicionTipo.Igual;
                condicion.Valor = "92"; //Tipo dinámico
                condiciones2.Add(condicion);

                // With a period, DONATI for this THAPF0DD record is set from the sum of APORTA
                // over the TIPO 92 THAPF0RD records. It is then read back from tablaDD, the same
                // dictionary object passed to Calcula as vrTablaAux. Without a period, both
                // amounts are sums over the THAPF0DD records, and THAPF0RD is not used.
                if (pEstado.numPer1 !=0)
                {
                    Dictionary<string,object> tablaDD = FensaFen.Utilidades.HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0DD, pEstado, ref pTablaActual);
                    Dictionary<string,object> vrTablaAux = tablaDD;
                    string nomTablaAux = "THAPF0DD"; //Importe correspondiente al mecenazgo
                    Decimal decAuxDonati = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiciones2, pTabla0RD, pEstado, "APORTA", ref pTablaActual);
                    HAPFUtilCalculo.Calcula("DONATI",decAuxDonati, pParametrosGenerales, nomTablaAux, vrTablaAux);
                    // DONATI goes through its string form; ToString and the parse both use the
                    // current culture, so the decimal round-trips. DONA10 is converted directly.
                    dDonati = Convert.ToDecimal(tablaDD["DONATI"].ToString(), CultureInfo.CurrentCulture); //Importe globablizado del mecenazgo ==> Suma de todos lso socios
                    dDona10 = Convert.ToDecimal(tablaDD["DONA10"]); //Importe del mecenazgo previsto para el 2002
                }
                else
                {
                    Dictionary<string, object> tablaDD = FensaFen.Utilidades.HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0DD, pEstado, ref pTablaActual);
                    dDonati = HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, "DONATI",pParametrosGenerales, ref pTablaActual); //Importe globablizado del mecenazgo ==> Suma de todos lso socios
                    dDona10 = HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, "DONA10",pParametrosGenerales, ref pTablaActual); //Importe del mecenazgo previsto para el 2002
                }

                // dRendi1 sums RENDI1 over the matching THAPF0AE records, with PORPAR passed to
                // SumatorioCond as a second field. dPorpar is that sum divided by the CIEN
                // constant; a zero constant throws and ends as a fault.
                dRendi1 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, condiciones, pTabla0AE, pEstado, "RENDI1","PORPAR", ref pTablaActual); //092 106B R1 - BASE LIQUIDABLE MIEMBROS ENTIDAD régimen transparencia fiscal - OBJETIVOS ESTIMADOS. Rendimientos milnetas o culturales. RENDIMIENTOS IMPUTADOS
                dPorpar = dRendi1 / pParametrosGenerales.Constantes["CIEN"];

                // The sums above used pEstado exactly as received. Only now is it cleared and
                // pointed at the THAPF0LQ record, with the same numDec mapping as the other
                // methods.
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0LQ";
                if (lEstadoAux.numPer1 != 0)
                    pEstado.numDec = lEstadoAux.numPer1;
                else pEstado.numDec = 99;
                Dictionary<string,object> tablaLQ = FensaFen.Utilidades.HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                Dictionary<string,object> vrTablaAuxLQ = tablaLQ;
                string nomTablaAuxLQ = "THAPF0LQ";
                // pEstado returns to the caller's state right after the lookup; the remaining
                // steps only use dictionaries already fetched.
                lEstadoAux.CopiarEstado(pEstado);

                Decimal dBase = default(Decimal);
                Decimal dAportacion;
                dAportacion = default(Decimal);
                Decimal dIMPOR3;
                dIMPOR3 = default(Decimal);
                Decimal dIMPOR14;
                dIMPOR14 = default(Decimal);
                // dBase is PORCEN_DED_BASE times BLIGTO, or zero when BLIGTO is negative; a BLIGTO
                // of zero also gives zero.
                if (Convert.ToDecimal(tablaLQ["BLIGTO"]) < 0) dBase = 0;
                else dBase = pParametrosGenerales.Constantes["PORCEN_DED_BASE"] * Convert.ToDecimal(tablaLQ["BLIGTO"]);

                dAportacion = 0;
                dIMPOR3 = 0;
                dIMPOR14 = 0;
                // The chain fills the base in a fixed order: DONA10 first, then DONATI, then
                // dPorpar, each taking only the room left. For example, with dBase 1000, DONA10
                // 200, DONATI 500 and dPorpar 400, the first two fit (700) but all three exceed
                // 1000. The branch that tests all three then applies: DEDDON uses 500, IMPOR3 uses
                // 1000 - 200 - 500 = 300 and IMPOR14 uses 200, each times its own rate.
                if (dBase == 0)
                {
                    dAportacion = 0;
                    dIMPOR3 = 0;
                    dIMPOR14 = 0;
                }
                else if (dDona10 > dBase)
                {
                    dAportacion = 0;
                    dIMPOR3 = 0;
                    dIMPOR14 = dBase * pParametrosGenerales.Constantes["PORCEN_DEDAPM"];
                }
                else if (dDona10 + dDonati > dBase)
                {
                    dAportacion = (dBase - dDona10) * pParametrosGenerales.Constantes["PORCEN_DEDDON"];
                    dIMPOR3 = 0;
                    dIMPOR14 = dDona10 * pParametrosGenerales.Constantes["PORCEN_DEDAPM"];
                }
                else if (dDona10 + dPorpar + dDonati > dBase)
                {
                    dAportacion = dDonati * pParametrosGenerales.Constantes["PORCEN_DEDDON"];
                    dIMPOR3 = (dBase - dDona10 - dDonati) * pParametrosGenerales.Constantes["PORCEN_DEDAED"];
                    dIMPOR14 = dDona10 * pParametrosGenerales.Constantes["PORCEN_DEDAPM"];
                }
                else
                {
                    dAportacion = dDonati * pParametrosGenerales.Constantes["PORCEN_DEDDON"];
                    dIMPOR3 = dPorpar * pParametrosGenerales.Constantes["PORCEN_DEDAED"];
                    dIMPOR14 = dDona10 * pParametrosGenerales.Constantes["PORCEN_DEDAPM"];
                }

                // The three results go to the THAPF0LQ dictionary through vrTablaAuxLQ, which is
                // the same object as tablaLQ. IMPOR4 then reads them back from tablaLQ, so it must
                // stay after these three calls.
                HAPFUtilCalculo.Calcula("DEDDON",  dAportacion, pParametrosGenerales, nomTablaAuxLQ, vrTablaAuxLQ);
                HAPFUtilCalculo.Calcula("IMPOR3",  dIMPOR3, pParametrosGenerales, nomTablaAuxLQ, vrTablaAuxLQ);
                HAPFUtilCalculo.Calcula("IMPOR14", dIMPOR14, pParametrosGenerales, nomTablaAuxLQ, vrTablaAuxLQ);
                HAPFUtilCalculo.Calcula("IMPOR4", Convert.ToDecimal(tablaLQ["DEDDON"]) + Convert.ToDecimal(tablaLQ["IMPOR3"]) + Convert.ToDecimal(tablaLQ["IMPOR14"]), pParametrosGenerales, nomTablaAuxLQ, vrTablaAuxLQ);
                bOk = true;
            }
            catch (FaultException<ValidationFault> ex)
            {
                foreach (ValidationDetail det in ex.Detail.Details)
                    sError += "[" + det.Key + "] " + det.Message;
            }
            catch (FaultException<VelreLor.Negocio.ExceptionFault> ex)
            {
                sError = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception e)
            {
                sError = e.Message;
            }
            finally
            {
                // As in the other methods, the caller's state is restored before a fault is
                // raised, and the dump follows the same '@'-separated layout.
                lEstadoAux.CopiarEstado(pEstado);
                if (sError != "")
                {
                    sError += Environment.NewLine + "WHAPF2017LogicaCalculoJDeducciones.DeduccionMecenazgoYActPrioritarias@@"
                                                 + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@"
                                                 + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pTabla0DD) + "@"
                                                 + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@"
                                                 + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pTabla0AE) + "@"
                                                 + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pEstado) + "@"
                                                 + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pTablaActual) + "@"
                                                 + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pError) + "@"
                                                 + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<VelreLor.Negocio.ExceptionFault>(new VelreLor.Negocio.ExceptionFault(sError, 0));
                }
            }
            return bOk;
        }
    }

}
