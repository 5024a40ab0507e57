/*
 * Calculates real-estate capital income in three stages over dictionary records: per-property
 * records of table THAPF0CI, one summary record of THAPF0CM, and records of THAPF0LQ.
 * CalculaD1000, CalculaD2000 and CalculaD3000 each take one CI record and write prorated income,
 * deductible expenses and net income back into it through HAPFUtilCalculo.Calcula. The TablaCM
 * methods then sum those CI fields into the CM record, over records whose TIPO is 1, 2 or 3.
 * CalculaResumenIndividualD copies CM totals into an LQ record, and CalculaResumenConjuntaD sums
 * LQ figures into the LQ record with NUMDEC 99. The fields each method reads show the order they
 * must run in: per-record methods first, then TablaCM, then the individual summary, then the joint
 * one.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;

using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

using VelreLor.Negocio;

using FensaFen.Negocio;
using FensaFen.Utilidades;
using FensaFen.Logica;

using VelreLor.Utilidades;

namespace VelreLor.Logica
{
    /// <summary>
    /// Overrides the calculation steps of WHAPFAbsLogicaCalculoDCapitalInmobiliario and declares no
    /// fields, so every value it uses comes from the dictionaries, the Generales constants and the
    /// Estado passed to each call.
    /// </summary>
    public class WHAPF2017LogicaCalculoDCapitalInmobiliario : WHAPFAbsLogicaCalculoDCapitalInmobiliario
    {
        /// <summary>
        /// Fills the derived fields of one CI record whose totals CalculaD1000TablaCM later sums
        /// for TIPO 1: RENDIM, RENINT, BONIF1, BONIF2, RENBO1, RENBO2, GASDED and RENNET. Order
        /// matters, because later steps read fields that earlier steps stored: the RENBO values
        /// read BONIF1 and BONIF2, and GASDED reads the three shares. Returns false with error 8003
        /// when PORCEN exceeds CIEN.
        /// </summary>
        public override Boolean CalculaD1000(Generales pParametrosGenerales, Dictionary<String, Object> pReg0CI, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Collects the text of a caught exception. The finally block throws only when it is
            // non-empty, so the 8003 early return, which leaves it empty, reaches the caller as a
            // plain false.
            String mensajeAplicacion = "";
            Boolean tsalida = false;

            try
            {
                // Same dictionary object as pReg0CI, not a copy, so whatever is stored through
                // tReg0CI is what the later pReg0CI["..."] reads in this method see.
                Dictionary<String, Object> tReg0CI = pReg0CI;
                // Table name passed to every Calcula call here, together with the field name and
                // value.
                String tNomTabla0CI = "THAPF0CI";

                // PORCEN is scaled against the CIEN constant, and a value above it is rejected
                // before any field is written, so a rejected record keeps its previous derived
                // values. Convert.ToDecimal turns a null value into 0. A missing key throws
                // instead, and that is reported as a fault.
                if (Convert.ToDecimal(pReg0CI["PORCEN"]) > pParametrosGenerales.Constantes["CIEN"])
                {
                    // Code 8003 goes to TratamientoErrores with the resources from Generales, and
                    // the method returns false without throwing.
                    pError.Codigo = 8003;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                    return tsalida;
                }

                // Cálculo 36 Rendimiento
                HAPFUtilCalculo.Calcula("RENDIM", Convert.ToDecimal(pReg0CI["IMPORT"]) * Convert.ToDecimal(pReg0CI["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, tNomTabla0CI, tReg0CI);

                // Cálculo 37 Rendimiento
                HAPFUtilCalculo.Calcula("RENINT", Convert.ToDecimal(pReg0CI["INTERE"]) * Convert.ToDecimal(pReg0CI["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, tNomTabla0CI, tReg0CI);


                // Cálculo 38 Deducción
                HAPFUtilCalculo.Calcula("BONIF1", pParametrosGenerales.Constantes["POR_PRIMER_NO"] * Convert.ToDecimal(pReg0CI["IMPORT"]), pParametrosGenerales, tNomTabla0CI, tReg0CI);
                // BONIF1 was just set from POR_PRIMER_NO. When ARRANT is exactly "S" (ordinal,
                // case-sensitive), BONIF1 is overwritten with 0 and BONIF2 takes the amount, so
                // one of the two is always 0. A null ARRANT throws on ToString and ends as a
                // fault.
                if (pReg0CI["ARRANT"].ToString() == "S")
                {
                    // The bonus multiplies the whole IMPORT by the constant and is not divided by
                    // CIEN. For example, IMPORT 12000 and a constant of 0.5 give BONIF2 6000.
                    // Proration by PORCEN happens later, in RENBO2.
                    HAPFUtilCalculo.Calcula("BONIF2", pParametrosGenerales.Constantes["POR_ARR_ANT_VIVIENDA"] * Convert.ToDecimal(pReg0CI["IMPORT"]), pParametrosGenerales, tNomTabla0CI, tReg0CI);
                    // Must stay after the unconditional BONIF1 line above. If it ran earlier, that
                    // line would put the first bonus back.
                    HAPFUtilCalculo.Calcula("BONIF1", 0, pParametrosGenerales, tNomTabla0CI, tReg0CI);
                }
                else
                    HAPFUtilCalculo.Calcula("BONIF2", 0, pParametrosGenerales, tNomTabla0CI, tReg0CI);

                // Cálculo 39 Deducción
                HAPFUtilCalculo.Calcula("RENBO1", Convert.ToDecimal(pReg0CI["BONIF1"]) * Convert.ToDecimal(pReg0CI["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, tNomTabla0CI, tReg0CI);
                // Both bonus shares are prorated by PORCEN like the income, using the BONIF values
                // stored just before.
                HAPFUtilCalculo.Calcula("RENBO2", Convert.ToDecimal(pReg0CI["BONIF2"]) * Convert.ToDecimal(pReg0CI["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, tNomTabla0CI, tReg0CI);

                // Cálculo 40 Gastos deducidos
                if (Convert.ToDecimal(pReg0CI["RENDIM"]) > (Convert.ToDecimal(pReg0CI["RENINT"]) + Convert.ToDecimal(pReg0CI["RENBO1"]) + Convert.ToDecimal(pReg0CI["RENBO2"])))
                {
                    // GASDED is the smaller of RENDIM and RENINT + RENBO1 + RENBO2. With RENDIM
                    // 5000 and deductions 3000 + 1500 + 0, GASDED is 4500. If the deductions total
                    // 6000, GASDED is capped at 5000.
                    HAPFUtilCalculo.Calcula("GASDED", (Convert.ToDecimal(pReg0CI["RENINT"]) + Convert.ToDecimal(pReg0CI["RENBO1"]) + Convert.ToDecimal(pReg0CI["RENBO2"])), pParametrosGenerales, tNomTabla0CI, tReg0CI);
                }
                else
                {
                    // Also taken when the deductions exactly equal RENDIM, which yields the same
                    // amount. Because of the cap, RENNET below comes out as 0 rather than negative
                    // when deductions reach the income.
                    HAPFUtilCalculo.Calcula("GASDED", Convert.ToDecimal(pReg0CI["RENDIM"]), pParametrosGenerales, tNomTabla0CI, tReg0CI);
                }

                // Cálculo 41 Reducción
                HAPFUtilCalculo.Calcula("RENNET", Convert.ToDecimal(pReg0CI["RENDIM"]) - Convert.ToDecimal(pReg0CI["GASDED"]), pParametrosGenerales, tNomTabla0CI, tReg0CI);

                // Set only after every step has run. The finally block never changes it.
                tsalida = true;
            }
            catch (FaultException<ValidationFault> ex)
            {
                // Each validation detail adds "[Key] Message" with no separator between details. A
                // fault with no details leaves the text empty, so nothing is thrown and false is
                // returned.
                foreach (ValidationDetail detail in ex.Detail.Details)
                    mensajeAplicacion = mensajeAplicacion + "[" + detail.Key + "] " + detail.Message;
            }
            catch (FaultException<ExceptionFault> ex)
            {
                // When the fault came from a method that follows this same pattern, TextoError
                // already holds that method's context, and this method's context is appended after
                // it.
                mensajeAplicacion = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                // Only the message is kept. An exception with an empty message is swallowed, and
                // the method returns false.
                mensajeAplicacion = ex.Message;
            }
            finally
            {
                // A throw from finally replaces any pending exception. The new fault always
                // carries code 0, so an inner fault's code survives only inside the text.
                if (mensajeAplicacion != "")
                {
                    // Layout of the text: message, new line, method name, "@@", then the
                    // HAPFUtilTratamientoErrores.Error rendering of each argument, separated by
                    // "@".
                    mensajeAplicacion = mensajeAplicacion + Environment.NewLine + "WHAPF2017LogicaCalculoDCapitalInmobiliario.CalculaD1000" + "@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pReg0CI) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(mensajeAplicacion, 0));
                }
            }
            // Reached after success, or after a caught exception whose text came out empty.
            return tsalida;
        }
        
        /// <summary>
        /// Fills the derived fields of one CI record whose totals CalculaD2000TablaCM sums for TIPO
        /// 2. Unlike CalculaD1000, TIPREN picks how RENDIM is built: the prorated amount is split
        /// at LIMITE_PORCEN_INTEGRACION and only the part up to the limit is scaled. It also checks
        /// RETENC against a ceiling and deducts amortisation and expenses besides the bonus.
        /// Returns false with 8003 or 8500 when a check fails.
        /// </summary>
        public override Boolean CalculaD2000(Generales pParametrosGenerales, Dictionary<String, Object> pReg0CI, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            String mensajeAplicacion = "";
            Boolean tsalida = false;
            
            // PARINT holds the prorated amount up to the limit and PARREN the excess above it.
            // Both are recomputed on every call before use.
            Decimal tI_PARINT = 0, tI_PARREN = 0;

            try
            {
                Dictionary<String, Object> tReg0CI = pReg0CI;
                String tNomTabla0CI = "THAPF0CI";

                if (Convert.ToDecimal(pReg0CI["PORCEN"]) > pParametrosGenerales.Constantes["CIEN"])
                {
                    pError.Codigo = 8003;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                    return tsalida;
                }

                // Cálculo 36 Rendimiento
                if (Convert.ToDecimal(pReg0CI["TIPREN"]) == 0)
                {
                    // TIPREN 0 takes the whole prorated amount as RENDIM. The split below is still
                    // computed but plays no part in this case.
                    HAPFUtilCalculo.Calcula("RENDIM", Convert.ToDecimal(pReg0CI["IMPORT"]) * Convert.ToDecimal(pReg0CI["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, tNomTabla0CI, tReg0CI);
                }

                // The prorated amount IMPORT × PORCEN / CIEN is recomputed here. A prorated 15000
                // with a limit of 10000 gives PARINT 10000 and PARREN 5000. A prorated 8000 gives
                // PARINT 8000 and PARREN 0.
                if (Convert.ToDecimal(pReg0CI["IMPORT"]) * Convert.ToDecimal(pReg0CI["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"] > pParametrosGenerales.Constantes["LIMITE_PORCEN_INTEGRACION"])
                {
                    tI_PARINT = Convert.ToDecimal(pParametrosGenerales.Constantes["LIMITE_PORCEN_INTEGRACION"]);
                    tI_PARREN = Convert.ToDecimal(pReg0CI["IMPORT"]) * Convert.ToDecimal(pReg0CI["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"] - pParametrosGenerales.Constantes["LIMITE_PORCEN_INTEGRACION"];
                }
                else
                {
                    tI_PARINT = Convert.ToDecimal(pReg0CI["IMPORT"]) * Convert.ToDecimal(pReg0CI["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"];
                    tI_PARREN = 0;
                }

                // TIPREN 3 scales only PARINT by POR_TEMPORAL_70 / CIEN and adds the excess
                // unchanged. With the example above, a constant of 70 and a CIEN of 100, RENDIM is
                // 7000 + 5000 = 12000.
                if (Convert.ToDecimal(pReg0CI["TIPREN"]) == 3)
                {
                    HAPFUtilCalculo.Calcula("RENDIM", tI_PARINT * (pParametrosGenerales.Constantes["POR_TEMPORAL_70"] / pParametrosGenerales.Constantes["CIEN"]) + tI_PARREN, pParametrosGenerales, tNomTabla0CI, tReg0CI);
                }

                // TIPREN 1, 2 and 4 use POR_TEMPORAL_60 in the same formula. A TIPREN outside 0 to
                // 4 matches no branch, so RENDIM keeps whatever the record already held, and the
                // steps below use that value.
                if (Convert.ToDecimal(pReg0CI["TIPREN"]) == 1 || Convert.ToDecimal(pReg0CI["TIPREN"]) == 2 || Convert.ToDecimal(pReg0CI["TIPREN"]) == 4)
                {
                    HAPFUtilCalculo.Calcula("RENDIM", tI_PARINT * (pParametrosGenerales.Constantes["POR_TEMPORAL_60"] / pParametrosGenerales.Constantes["CIEN"]) + tI_PARREN, pParametrosGenerales, tNomTabla0CI, tReg0CI);
                }

                // Cálculo 42 Rendimiento
                if (Convert.ToDecimal(pReg0CI["RETENC"]) > pParametrosGenerales.Constantes["POR_TOPE_ARREND"] * Convert.ToDecimal(pReg0CI["IMPORT"]) + pParametrosGenerales.Constantes["UN_DURO"])
                {
                    // RETENC above POR_TOPE_ARREND × IMPORT plus UN_DURO is rejected with 8500.
                    // RENDIM has already been written at this point, so a rejected record gets a
                    // new RENDIM while its other derived fields stay as they were.
                    pError.Codigo = 8500;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                    return tsalida;
                }

                // Cálculo 43 Rendimiento
                HAPFUtilCalculo.Calcula("RENRET", Convert.ToDecimal(pReg0CI["RETENC"]) * Convert.ToDecimal(pReg0CI["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, tNomTabla0CI, tReg0CI);

                // Cálculo 44 Rendimiento
                HAPFUtilCalculo.Calcula("RENINT", Convert.ToDecimal(pReg0CI["INTERE"]) * Convert.ToDecimal(pReg0CI["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, tNomTabla0CI, tReg0CI);

                // Cálculo 45 Rendimiento
                HAPFUtilCalculo.Calcula("RENAMO", Convert.ToDecimal(pReg0CI["AMORTI"]) * Convert.ToDecimal(pReg0CI["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, tNomTabla0CI, tReg0CI);

                // Cálculo 46 Rendimiento
                HAPFUtilCalculo.Calcula("RENGAS", Convert.ToDecimal(pReg0CI["GASTOS"]) * Convert.ToDecimal(pReg0CI["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, tNomTabla0CI, tReg0CI);

                // Cálculo 47 Rendimiento
                if (pReg0CI["ARRANT"].ToString() == "S")
                    HAPFUtilCalculo.Calcula("BONIF2", pParametrosGenerales.Constantes["POR_ARR_ANT_RESTO_INMUEBLES"] * Convert.ToDecimal(pReg0CI["IMPORT"]), pParametrosGenerales, tNomTabla0CI, tReg0CI);
                else
                    HAPFUtilCalculo.Calcula("BONIF2", 0, pParametrosGenerales, tNomTabla0CI, tReg0CI);

                // Cálculo 48 Rendimiento
                HAPFUtilCalculo.Calcula("RENBO2", Convert.ToDecimal(pReg0CI["BONIF2"]) * Convert.ToDecimal(pReg0CI["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, tNomTabla0CI, tReg0CI);

                // Cálculo 49 Gastos deducidos
                if (Convert.ToDecimal(pReg0CI["RENDIM"]) > (Convert.ToDecimal(pReg0CI["RENINT"]) + Convert.ToDecimal(pReg0CI["RENAMO"]) + Convert.ToDecimal(pReg0CI["RENGAS"]) + Convert.ToDecimal(pReg0CI["RENBO2"])))
                {
                    // Four deductions here (RENINT, RENAMO, RENGAS and RENBO2), capped at RENDIM
                    // as in CalculaD1000. This method neither sets nor reads BONIF1 or RENBO1.
                    HAPFUtilCalculo.Calcula("GASDED", (Convert.ToDecimal(pReg0CI["RENINT"]) + Convert.ToDecimal(pReg0CI["RENAMO"]) + Convert.ToDecimal(pReg0CI["RENGAS"]) + Convert.ToDecimal(pReg0CI["RENBO2"])), pParametrosGenerales, tNomTabla0CI, tReg0CI);
                }
                else
                    HAPFUtilCalculo.Calcula("GASDED", Convert.ToDecimal(pReg0CI["RENDIM"]), pParametrosGenerales, tNomTabla0CI, tReg0CI);

                // Cálculo 50 Reducción
                HAPFUtilCalculo.Calcula("RENNET", Convert.ToDecimal(pReg0CI["RENDIM"]) - Convert.ToDecimal(pReg0CI["GASDED"]), pParametrosGenerales, tNomTabla0CI, tReg0CI);

                // Only reached when both checks passed and every field was written.
                tsalida = true;
            }
            catch (FaultException<ValidationFault> ex)
            {
                // Same conversion of caught exceptions into text as in CalculaD1000.
                foreach (ValidationDetail detail in ex.Detail.Details)
                    mensajeAplicacion = mensajeAplicacion + "[" + detail.Key + "] " + detail.Message;
            }
            catch (FaultException<ExceptionFault> ex)
            {
                mensajeAplicacion = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                mensajeAplicacion = ex.Message;
            }
            finally
            {
                if (mensajeAplicacion != "")
                {
                    // Same context layout, naming CalculaD2000.
                    mensajeAplicacion = mensajeAplicacion + Environment.NewLine + "WHAPF2017LogicaCalculoDCapitalInmobiliario.CalculaD2000" + "@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pReg0CI) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(mensajeAplicacion, 0));
                }
            }
            return tsalida;
        }
        
        /// <summary>
        /// Fills the one derived field of a CI record whose total CalculaD3000TablaCM sums for TIPO
        /// 3. After the same 8003 check, only RENDIM is set, as the prorated IMPORT with no
        /// deductions, so GASDED and RENNET are not written.
        /// </summary>
        public override Boolean CalculaD3000(Generales pParametrosGenerales, Dictionary<String, Object> pReg0CI, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            String mensajeAplicacion = "";
            Boolean tsalida = false;
            
            try
            {
                Dictionary<String, Object> tReg0CI = pReg0CI;
                String tNomTabla0CI = "THAPF0CI";

                if (Convert.ToDecimal(pReg0CI["PORCEN"]) > pParametrosGenerales.Constantes["CIEN"])
                {
                    pError.Codigo = 8003;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                    return tsalida;
                }
                // Cálculo 36 Rendimiento
                HAPFUtilCalculo.Calcula("RENDIM", Convert.ToDecimal(pReg0CI["IMPORT"]) * Convert.ToDecimal(pReg0CI["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, tNomTabla0CI, tReg0CI);

                // Success flag, set once RENDIM has been stored.
                tsalida = true;
            }
            catch (FaultException<ValidationFault> ex)
            {
                foreach (ValidationDetail detail in ex.Detail.Details)
                    mensajeAplicacion = mensajeAplicacion + "[" + detail.Key + "] " + detail.Message;
            }
            catch (FaultException<ExceptionFault> ex)
            {
                mensajeAplicacion = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                mensajeAplicacion = ex.Message;
            }
            finally
            {
                if (mensajeAplicacion != "")
                {
                    // Unlike the other methods, this dump omits pParametrosGenerales and starts
                    // with the record.
                    mensajeAplicacion = mensajeAplicacion + Environment.NewLine + "WHAPF2017LogicaCalculoDCapitalInmobiliario.CalculaD3000" + "@@" + HAPFUtilTratamientoErrores.Error(pReg0CI) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(mensajeAplicacion, 0));
                }
            }
            return tsalida;
        }
        
        /// <summary>
        /// Totals the CI records with TIPO 1 into the CM record: INTARR from RENDIM, GASARR from
        /// GASDED and NETARR from RENNET, all written by CalculaD1000. Returns false without
        /// setting an error when the CI, MO and CM tables all count zero records for the state set
        /// below.
        /// </summary>
        public override Boolean CalculaD1000TablaCM(Generales pParametrosGenerales, Collection<Dictionary<String, Object>[]> pTabla0CM, Collection<Dictionary<String, Object>[]> pTabla0CI, Collection<Dictionary<String, Object>[]> pTabla0MO, Estado pEstado, ref Collection<Dictionary<String, Object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            String mensajeAplicacion = "";
            Boolean tsalida = false;

            // Local Estado that is paired with pEstado through CopiarEstado, so the caller's state
            // can be set aside while tipo and numEle are overwritten.
            Estado tEstado = new Estado();

            pEstado.CopiarEstado(tEstado);

            try
            {
                // Both fields are forced to 0 before counting and fetching, whatever the caller
                // had in them.
                pEstado.tipo = 0;
                pEstado.numEle = 0;
                // The && chain stops at the first non-zero count, so MO and CM are only counted
                // when CI is empty. The method goes on if any table has records, even when CI has
                // none. The MO table is only counted here, and each call may replace pTablaActual
                // through its ref parameter.
                if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0CI, pEstado, ref pTablaActual) == 0 && HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0MO, pEstado, ref pTablaActual) == 0 && HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0CM, pEstado, ref pTablaActual) == 0)
                {
                    return tsalida;
                }

                // This empty dictionary is immediately replaced by the CM record fetched next.
                Dictionary<String, Object> tReg0CM = new Dictionary<String, Object>();

                // Acumular en campos de 0CM lo que hay en 0CI 
                tReg0CM = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0CM, pEstado, ref pTablaActual);

                // Sits between the CM fetch, which used the zeroed tipo and numEle, and the sums,
                // which run with pEstado as this copy leaves it.
                tEstado.CopiarEstado(pEstado);

                // Alias of the fetched CM record. The totals are stored into it under table name
                // THAPF0CM.
                Dictionary<String, Object> tReg0CMb = tReg0CM;
                String tNomTabla0CM = "THAPF0CM";
                // One condition, TIPO equal to "1" passed as text, selects which CI records
                // SumatorioCond adds up. The TIPO 2 and 3 methods differ only in this value and in
                // their target fields.
                Collection<Condicion> tCondicionesCI = new Collection<Condicion>();
                Condicion tCondicionCI = new Condicion();
                tCondicionCI.Campo = "TIPO";
                tCondicionCI.Relacion = (int)Condicion.CondicionTipo.Igual;
                tCondicionCI.Valor = (1).ToString();
                tCondicionesCI.Add(tCondicionCI);

                // Cálculo 51 Reducción
                HAPFUtilCalculo.Calcula("INTARR", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, tCondicionesCI, pTabla0CI, pEstado, "RENDIM", ref pTablaActual), pParametrosGenerales, tNomTabla0CM, tReg0CMb);

                // Cálculo 52 Reducción
                HAPFUtilCalculo.Calcula("GASARR", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, tCondicionesCI, pTabla0CI, pEstado, "GASDED", ref pTablaActual), pParametrosGenerales, tNomTabla0CM, tReg0CMb);

                // Cálculo 53 Reducción
                HAPFUtilCalculo.Calcula("NETARR", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, tCondicionesCI, pTabla0CI, pEstado, "RENNET", ref pTablaActual), pParametrosGenerales, tNomTabla0CM, tReg0CMb);

                
                // Set after all three totals have been stored.
                tsalida = true;
            }
            catch (FaultException<ValidationFault> ex)
            {
                foreach (ValidationDetail detail in ex.Detail.Details)
                    mensajeAplicacion = mensajeAplicacion + "[" + detail.Key + "] " + detail.Message;
            }
            catch (FaultException<ExceptionFault> ex)
            {
                mensajeAplicacion = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                mensajeAplicacion = ex.Message;
            }
            finally
            {
                // Inside finally, so this copy runs on the early return, on success and after a
                // caught exception alike.
                pEstado.CopiarEstado(tEstado);

                if (mensajeAplicacion != "")
                {
                    // The dump lists all three tables and the state as they are after the copy
                    // above.
                    mensajeAplicacion = mensajeAplicacion + Environment.NewLine + "WHAPF2017LogicaCalculoDCapitalInmobiliario.CalculaD1000TablaCM" + "@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0CM) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0CI) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0MO) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(mensajeAplicacion, 0));
                }
            }
            return tsalida;
        }
        
        /// <summary>
        /// Same structure as CalculaD1000TablaCM, for TIPO 2. RETARR sums RENRET, INTNAR sums
        /// RENDIM, GASNAR sums GASDED and NETNAR sums RENNET, all fields that CalculaD2000 writes.
        /// </summary>
        public override Boolean CalculaD2000TablaCM(Generales pParametrosGenerales, Collection<Dictionary<String, Object>[]> pTabla0CM, Collection<Dictionary<String, Object>[]> pTabla0CI, Collection<Dictionary<String, Object>[]> pTabla0MO, Estado pEstado, ref Collection<Dictionary<String, Object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            String mensajeAplicacion = "";
            Boolean tsalida = false;

            Estado tEstado = new Estado();

            pEstado.CopiarEstado(tEstado);

            try
            {
                pEstado.tipo = 0;
                // Zeroed for the counts and the CM fetch, as in the TIPO 1 method.
                pEstado.numEle = 0;
                // Si no hay nada en la tabla no calculo
                if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0CI, pEstado, ref pTablaActual) == 0 && HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0MO, pEstado, ref pTablaActual) == 0 && HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0CM, pEstado, ref pTablaActual) == 0)
                {
                    return tsalida;
                }

                Dictionary<String, Object> tReg0CM = new Dictionary<String, Object>();

                // Acumular en campos de 0CM lo que hay en 0CI 
                tReg0CM = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0CM, pEstado, ref pTablaActual);

                tEstado.CopiarEstado(pEstado);

                Dictionary<String, Object> tReg0CMb = tReg0CM;
                String tNomTabla0CM = "THAPF0CM";
                Collection<Condicion> tCondicionesCI = new Collection<Condicion>();
                Condicion tCondicionCI = new Condicion();
                tCondicionCI.Campo = "TIPO";
                tCondicionCI.Relacion = (int)Condicion.CondicionTipo.Igual;
                // The filter value is the only difference from the TIPO 1 filter.
                tCondicionCI.Valor = (2).ToString();
                tCondicionesCI.Add(tCondicionCI);
                
                // Cálculo 54 Reducción
                HAPFUtilCalculo.Calcula("RETARR", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, tCondicionesCI, pTabla0CI, pEstado, "RENRET", ref pTablaActual), pParametrosGenerales, tNomTabla0CM, tReg0CMb);

                // Cálculo 55 Reducción
                HAPFUtilCalculo.Calcula("INTNAR", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, tCondicionesCI, pTabla0CI, pEstado, "RENDIM", ref pTablaActual), pParametrosGenerales, tNomTabla0CM, tReg0CMb);

                // Cálculo 56 Reducción
                HAPFUtilCalculo.Calcula("GASNAR", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, tCondicionesCI, pTabla0CI, pEstado, "GASDED", ref pTablaActual), pParametrosGenerales, tNomTabla0CM, tReg0CMb);

                // Cálculo 57 Reducción
                HAPFUtilCalculo.Calcula("NETNAR", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, tCondicionesCI, pTabla0CI, pEstado, "RENNET", ref pTablaActual), pParametrosGenerales, tNomTabla0CM, tReg0CMb);
                

                tsalida = true;
            }
            catch (FaultException<ValidationFault> ex)
            {
                foreach (ValidationDetail detail in ex.Detail.Details)
                    mensajeAplicacion = mensajeAplicacion + "[" + detail.Key + "] " + detail.Message;
            }
            catch (FaultException<ExceptionFault> ex)
            {
                mensajeAplicacion = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                mensajeAplicacion = ex.Message;
            }
            finally
            {
                // Runs on every exit path, as in the TIPO 1 method.
                pEstado.CopiarEstado(tEstado);

                if (mensajeAplicacion != "")
                {
                    mensajeAplicacion = mensajeAplicacion + Environment.NewLine + "WHAPF2017LogicaCalculoDCapitalInmobiliario.CalculaD2000TablaCM" + "@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0CM) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0CI) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0MO) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(mensajeAplicacion, 0));
                }
            }
            return tsalida;
        }
        
        /// <summary>
        /// TIPO 3 variant. NETDRE is the sum of RENDIM rather than RENNET, because CalculaD3000
        /// writes RENDIM alone and takes no deductions.
        /// </summary>
        public override Boolean CalculaD3000TablaCM(Generales pParametrosGenerales, Collection<Dictionary<String, Object>[]> pTabla0CM, Collection<Dictionary<String, Object>[]> pTabla0CI, Collection<Dictionary<String, Object>[]> pTabla0MO, Estado pEstado, ref Collection<Dictionary<String, Object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            String mensajeAplicacion = "";
            Boolean tsalida = false;

            Estado tEstado = new Estado();

            pEstado.CopiarEstado(tEstado);

            try
            {
                pEstado.tipo = 0;
                pEstado.numEle = 0;
                // Si no hay nada en la tabla no calculo
                if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0CI, pEstado, ref pTablaActual) == 0 && HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0MO, pEstado, ref pTablaActual) == 0 && HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0CM, pEstado, ref pTablaActual) == 0)
                {
                    return tsalida;
                }

                Dictionary<String, Object> tReg0CM = new Dictionary<String, Object>();

                // Acumular en campos de 0CM lo que hay en 0CI 
                tReg0CM = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0CM, pEstado, ref pTablaActual);

                tEstado.CopiarEstado(pEstado);

                Dictionary<String, Object> tReg0CMb = tReg0CM;
                String tNomTabla0CM = "THAPF0CM";
                Collection<Condicion> tCondicionesCI = new Collection<Condicion>();
                Condicion tCondicionCI = new Condicion();
                tCondicionCI.Campo = "TIPO";
                tCondicionCI.Relacion = (int)Condicion.CondicionTipo.Igual;
                // Selects the CI records handled by CalculaD3000.
                tCondicionCI.Valor = (3).ToString();
                tCondicionesCI.Add(tCondicionCI);

                // Cálculo 58 Reducción
                HAPFUtilCalculo.Calcula("NETDRE", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, tCondicionesCI, pTabla0CI, pEstado, "RENDIM", ref pTablaActual), pParametrosGenerales, tNomTabla0CM, tReg0CMb);


                tsalida = true;
            }
            catch (FaultException<ValidationFault> ex)
            {
                foreach (ValidationDetail detail in ex.Detail.Details)
                    mensajeAplicacion = mensajeAplicacion + "[" + detail.Key + "] " + detail.Message;
            }
            catch (FaultException<ExceptionFault> ex)
            {
                mensajeAplicacion = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                mensajeAplicacion = ex.Message;
            }
            finally
            {
                // Runs on every exit path, as in the other TablaCM methods.
                pEstado.CopiarEstado(tEstado);

                if (mensajeAplicacion != "")
                {
                    mensajeAplicacion = mensajeAplicacion + Environment.NewLine + "WHAPF2017LogicaCalculoDCapitalInmobiliario.CalculaD3000TablaCM" + "@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0CM) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0CI) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0MO) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(mensajeAplicacion, 0));
                }
            }
            return tsalida;
        }
        
        /// <summary>
        /// Writes into the LQ record with NUMDEC 99 the sums of NETCAI and IMPOR5 over other LQ
        /// records. It keeps no copy of pEstado, so numDec is still 0 when the method returns.
        /// </summary>
        public override Boolean CalculaResumenConjuntaD(Generales pParametrosGenerales, Collection<Dictionary<String, Object>[]> pTabla0LQ, Estado pEstado, ref Collection<Dictionary<String, Object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            String mensajeAplicacion = "";
            Boolean tsalida = false;
            
            try
            {
                // numDec 99 selects the record that receives the totals. It applies only to this
                // fetch.
                pEstado.numDec = 99;
                Dictionary<String, Object> tReg0LQ = new Dictionary<String, Object>();

                tReg0LQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);

                Dictionary<String, Object> tReg0LQb = tReg0LQ;
                String tNomTabla0LQ = "THAPF0LQ";

                // Reset before the sums and not changed back afterwards.
                pEstado.numDec = 0;
                Collection<Condicion> tCondicionesCM = new Collection<Condicion>();
                Condicion tCondicionCM = new Condicion();
                // The filter names NUMDEC twice: not equal to 99, which is the record being
                // written, and greater than 0 (the second condition is built just below).
                tCondicionCM.Campo = "NUMDEC";
                tCondicionCM.Relacion = (int)Condicion.CondicionTipo.Desigual;
                tCondicionCM.Valor = (99).ToString();
                tCondicionesCM.Add(tCondicionCM);

                tCondicionCM = new Condicion();
                tCondicionCM.Campo = "NUMDEC";
                tCondicionCM.Relacion = (int)Condicion.CondicionTipo.Mayor;
                tCondicionCM.Valor = 0.ToString();
                tCondicionesCM.Add(tCondicionCM);
                
                // Each total is summed from the same-named field of the matching LQ records and
                // stored in that field of record 99.
                HAPFUtilCalculo.Calcula("NETCAI", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, tCondicionesCM, pTabla0LQ, pEstado, "NETCAI", ref pTablaActual), pParametrosGenerales, tNomTabla0LQ, tReg0LQb);
                HAPFUtilCalculo.Calcula("IMPOR5", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, tCondicionesCM, pTabla0LQ, pEstado, "IMPOR5", ref pTablaActual), pParametrosGenerales, tNomTabla0LQ, tReg0LQb);
                
                // Set after both totals have been stored.
                tsalida = true;
            }
            catch (FaultException<ValidationFault> ex)
            {
                foreach (ValidationDetail detail in ex.Detail.Details)
                    mensajeAplicacion = mensajeAplicacion + "[" + detail.Key + "] " + detail.Message;
            }
            catch (FaultException<ExceptionFault> ex)
            {
                mensajeAplicacion = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                mensajeAplicacion = ex.Message;
            }
            finally
            {
                if (mensajeAplicacion != "")
                {
                    // This dump also includes pTablaActual, as left by the lookups.
                    mensajeAplicacion = mensajeAplicacion + Environment.NewLine + "WHAPF2017LogicaCalculoDCapitalInmobiliario.CalculaResumenConjuntaD" + "@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(mensajeAplicacion, 0));
                }
            }
            return tsalida;
        }
        
        /// <summary>
        /// Copies CM totals into the LQ record whose NUMDEC equals the caller's numPer1. NETCAI
        /// becomes NETNAR + NETDRE and IMPOR5 becomes NETARR, so the TablaCM methods must have run
        /// first. With no CM records, both fields are written as 0, so an empty CM table clears
        /// earlier values.
        /// </summary>
        public override Boolean CalculaResumenIndividualD(Generales pParametrosGenerales, Collection<Dictionary<String, Object>[]> pTabla0LQ, Collection<Dictionary<String, Object>[]> pTabla0CM, Estado pEstado, ref Collection<Dictionary<String, Object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            String mensajeAplicacion = "";
            Boolean tsalida = false;

            Estado tEstado = new Estado();

            // tEstado receives the caller's state here. It is read at the numDec assignment below
            // and used again to restore pEstado.
            pEstado.CopiarEstado(tEstado);

            try
            {
                // After BorrarEstado only nomTabla and numDec are set, the latter from the saved
                // numPer1, which only works because tEstado was filled before the clear.
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0LQ";
                pEstado.numDec = tEstado.numPer1;
                Dictionary<String, Object> tReg0LQ = new Dictionary<String, Object>();

                tReg0LQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);

                Dictionary<String, Object> tReg0LQb = tReg0LQ;
                String tNomTabla0LQ = "THAPF0LQ";

                // The saved state is copied back before the CM lookup, so the count and fetch
                // below use the caller's fields with just nomTabla switched to THAPF0CM.
                tEstado.CopiarEstado(pEstado);

                Dictionary<String, Object> tReg0CM = new Dictionary<String, Object>();
                pEstado.nomTabla = "THAPF0CM";
                // The count chooses between copying CM totals and writing zeros, so Tabla is never
                // called on an empty CM table.
                int tNumEle = HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0CM, pEstado, ref pTablaActual);

                if (tNumEle > 0)
                {
                    
                    tReg0CM = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0CM, pEstado, ref pTablaActual);

                    // For example, NETNAR 4000 and NETDRE 1500 give NETCAI 5500, while NETARR 2000
                    // goes alone into IMPOR5.
                    HAPFUtilCalculo.Calcula("NETCAI", Convert.ToDecimal(tReg0CM["NETNAR"]) + Convert.ToDecimal(tReg0CM["NETDRE"]), pParametrosGenerales, tNomTabla0LQ, tReg0LQb);
                    HAPFUtilCalculo.Calcula("IMPOR5", Convert.ToDecimal(tReg0CM["NETARR"]), pParametrosGenerales, tNomTabla0LQ, tReg0LQb);
                }
                else
                {
                    // Zeros are written explicitly, so the LQ fields never keep values from an
                    // earlier run.
                    HAPFUtilCalculo.Calcula("NETCAI", 0, pParametrosGenerales, tNomTabla0LQ, tReg0LQb);
                    HAPFUtilCalculo.Calcula("IMPOR5", 0, pParametrosGenerales, tNomTabla0LQ, tReg0LQb);
                }
                
                tsalida = true;
            }
            catch (FaultException<ValidationFault> ex)
            {
                foreach (ValidationDetail detail in ex.Detail.Details)
                    mensajeAplicacion = mensajeAplicacion + "[" + detail.Key + "] " + detail.Message;
            }
            catch (FaultException<ExceptionFault> ex)
            {
                mensajeAplicacion = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                mensajeAplicacion = ex.Message;
            }
            finally
            {
                // Inside finally, this copy puts the saved state back into pEstado on every path,
                // including after a caught exception.
                tEstado.CopiarEstado(pEstado);

                if (mensajeAplicacion != "")
                {
                    // Unlike the CM methods, the dump here is taken after pEstado has been
                    // restored.
                    mensajeAplicacion = mensajeAplicacion + Environment.NewLine + "WHAPF2017LogicaCalculoDCapitalInmobiliario.CalculaResumenIndividualD" + "@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0CM) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(mensajeAplicacion, 0));
                }
            }
            return tsalida;
        }
    }
}
