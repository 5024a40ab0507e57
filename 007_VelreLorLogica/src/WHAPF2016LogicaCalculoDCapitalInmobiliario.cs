/*
 * Works out income figures for single records and then rolls them up in three tiers. Every result
 * is written through HAPFUtilCalculo.Calcula into a dictionary that stands for one table row.
 * CalculaD1000, CalculaD2000 and CalculaD3000 each take one 0CI row and scale its amounts by
 * PORCEN over Constantes["CIEN"]; the first two also cap deductible expenses at the gross figure
 * to get RENNET. The TablaCM methods sum 0CI fields that those methods write (RENDIM, GASDED,
 * RENNET, RENRET), filtered by TIPO, into a CM row found through the shared Estado cursor.
 * CalculaResumenIndividualD carries CM totals into an LQ row, and CalculaResumenConjuntaD totals
 * LQ rows. A broken input rule gives pError, pAvisos and a false result, while any exception
 * becomes a FaultException<ExceptionFault> naming the method and dumping its arguments.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using FensaFen.Utilidades;
using FensaFen.Negocio;

using VelreLor.Negocio;
using VelreLor.Utilidades;

namespace VelreLor.Logica
{
    /// <summary>
    /// Concrete override set of the abstract calculation base. It holds no fields, so all state
    /// travels through the arguments: the row dictionaries, the Estado cursor the caller owns, and
    /// the ref error objects.
    /// </summary>
    public class WHAPF2016LogicaCalculoDCapitalInmobiliario
          : WHAPFAbsLogicaCalculoDCapitalInmobiliario
    {
        /// <summary>
        /// Computes RENDIM, RENINT, the two bonuses, their shares, GASDED and RENNET for one 0CI
        /// row, writing each into pReg0CI itself. Returns true when all steps ran, and false with
        /// pError set when PORCEN is out of range. Any exception is rethrown as a fault.
        /// </summary>
        public override bool CalculaD1000(Generales pParametrosGenerales,
                                          Dictionary<string, object> pReg0CI,  // Consulta obtenida de las tablas 0CI
                                          ref FensaFen.Negocio.AvisoError pError,
                                          ref Collection<FensaFen.Negocio.AvisoError> pAvisos)
        {
            // Empty means no exception was caught. The finally block throws only when this holds
            // text, so the PORCEN early return, which leaves it empty, returns false without a
            // fault.
            string d_msgErrorWCF = "";
            // Becomes true only after the last Calcula call, so any early return or exception
            // leaves it false.
            bool d_Resultado = false;

            try
            {//try de excepciones
                // vamos a sacar dataset de la tabla
                //objeto principal para los parámetros
                Dictionary<string, object> d_ObjetoPrincipal = pReg0CI;
                // d_ObjetoPrincipal is only another reference to pReg0CI, so every Calcula below
                // targets the caller's row. Later steps read back keys written by earlier ones,
                // which makes the order of these calls matter.
                string nombreDict = "THAPF0CI";

                // Only the upper bound is checked. PORCEN equal to CIEN passes, and zero or
                // negative values also pass; with zero, every share computed below comes out as 0.
                if (Convert.ToDecimal(pReg0CI["PORCEN"]) > pParametrosGenerales.Constantes["CIEN"])
                {
                    // The code is stored on the caller's AvisoError (passed by ref) and handed to
                    // TratamientoErrores with the text resources. Nothing has been written to the
                    // row yet when this path returns false.
                    pError.Codigo = 8003;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                    return d_Resultado;
                }

                // Share of IMPORT by PORCEN. For example, with CIEN at 100, IMPORT 1000 and PORCEN
                // 50 give RENDIM 500.
                HAPFUtilCalculo.Calcula("RENDIM", Convert.ToDecimal(pReg0CI["IMPORT"]) * Convert.ToDecimal(pReg0CI["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, nombreDict, d_ObjetoPrincipal);
                HAPFUtilCalculo.Calcula("RENINT", Convert.ToDecimal(pReg0CI["INTERE"]) * Convert.ToDecimal(pReg0CI["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, nombreDict, d_ObjetoPrincipal);
                // BONIF1 is taken on the full IMPORT, not on the share; PORCEN is applied later,
                // when RENBO1 is derived from it.
                HAPFUtilCalculo.Calcula("BONIF1", pParametrosGenerales.Constantes["POR_PRIMER_NO"] * Convert.ToDecimal(pReg0CI["IMPORT"]), pParametrosGenerales, nombreDict, d_ObjetoPrincipal);

                // Exact, case-sensitive compare, so "s", blanks or any other text take the else
                // branch. A null value throws on ToString and ends in the general catch, and so
                // does a missing key.
                if (pReg0CI["ARRANT"].ToString() == "S")
                {
                    HAPFUtilCalculo.Calcula("BONIF2", pParametrosGenerales.Constantes["POR_ARR_ANT_VIVIENDA"] * Convert.ToDecimal(pReg0CI["IMPORT"]), pParametrosGenerales, nombreDict, d_ObjetoPrincipal);
                    // BONIF1 is zeroed after BONIF2 is set, which makes the two bonuses exclusive:
                    // with ARRANT "S" only BONIF2 is non-zero, otherwise only BONIF1 can be.
                    HAPFUtilCalculo.Calcula("BONIF1", 0, pParametrosGenerales, nombreDict, d_ObjetoPrincipal);
                }
                else
                {
                    // Writes BONIF2 explicitly as 0 so that RENBO2 below never reads a stale value
                    // left in the row.
                    HAPFUtilCalculo.Calcula("BONIF2", 0, pParametrosGenerales, nombreDict, d_ObjetoPrincipal);
                }
                // Reads BONIF1 and BONIF2 back from the row, so these lines must stay after the
                // bonus branch. For example, BONIF1 40 with PORCEN 50 gives RENBO1 20.
                HAPFUtilCalculo.Calcula("RENBO1", Convert.ToDecimal(pReg0CI["BONIF1"]) * Convert.ToDecimal(pReg0CI["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, nombreDict, d_ObjetoPrincipal);
                HAPFUtilCalculo.Calcula("RENBO2", Convert.ToDecimal(pReg0CI["BONIF2"]) * Convert.ToDecimal(pReg0CI["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, nombreDict, d_ObjetoPrincipal);

                // Deductible expenses are capped at RENDIM. With RENDIM 500, RENINT 100 and
                // bonuses 0, the sum 100 is below 500, so GASDED is 100. With RENINT 600 the else
                // branch sets GASDED to 500.
                if (Convert.ToDecimal(pReg0CI["RENDIM"]) > (Convert.ToDecimal(pReg0CI["RENINT"]) + Convert.ToDecimal(pReg0CI["RENBO1"]) + Convert.ToDecimal(pReg0CI["RENBO2"])))
                {
                    HAPFUtilCalculo.Calcula("GASDED", Convert.ToDecimal(pReg0CI["RENINT"]) + Convert.ToDecimal(pReg0CI["RENBO1"]) + Convert.ToDecimal(pReg0CI["RENBO2"]), pParametrosGenerales, nombreDict, d_ObjetoPrincipal);
                }
                else
                {
                    HAPFUtilCalculo.Calcula("GASDED", Convert.ToDecimal(pReg0CI["RENDIM"]), pParametrosGenerales, nombreDict, d_ObjetoPrincipal);
                }

                // Because GASDED never exceeds RENDIM, RENNET is zero or positive (apart from any
                // rounding Calcula applies). The first example above gives 400 and the second
                // gives 0.
                HAPFUtilCalculo.Calcula("RENNET", Convert.ToDecimal(pReg0CI["RENDIM"]) - Convert.ToDecimal(pReg0CI["GASDED"]), pParametrosGenerales, nombreDict, d_ObjetoPrincipal);


                // Reached only when every calculation above completed without throwing.
                d_Resultado = true;
            }
            catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> d_exceptionValidacion)
            {//me viene algún error de validación de los parámetros de entrada
                // Joins each validation detail as "[key] message" with no separator between
                // entries.
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail detail in d_exceptionValidacion.Detail.Details)
                {
                    d_msgErrorWCF += "[" + detail.Key + "] " + detail.Message;
                }
            }
            catch (System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault> d_exceptionWCF)
            {//se me ha producido algún error dentro del servicio causado por mi
                // Keeps the inner fault's code and text inside the message. The fault rethrown in
                // finally carries code 0, so the original code survives only as text.
                d_msgErrorWCF = "[" + d_exceptionWCF.Detail.CodigoError + "] " + d_exceptionWCF.Detail.TextoError;
            }
            catch (Exception d_exception)
            {//se me ha producido algún error interno del servicio
                // Any other failure, including a missing key, a null field or a non-numeric value
                // in Convert.ToDecimal, ends here with just its message.
                d_msgErrorWCF = d_exception.Message;
            }
            finally
            {
                // Runs after any catch. A non-empty message means an exception occurred and is
                // turned into a fault; the normal and validation-return paths pass through
                // unchanged.
                if (d_msgErrorWCF != "")
                {
                    // The trace is the method name followed by "@@", then dumps of each argument
                    // joined by "@", so the failing inputs travel inside the fault text.
                    d_msgErrorWCF += Environment.NewLine + "WHAPF2016LogicaCalculoDCapitalInmobiliario.CalculaD1000@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                                                                                                  HAPFUtilTratamientoErrores.Error(pReg0CI) + "@" +
                                                                                                  HAPFUtilTratamientoErrores.Error(pError) + "@" +
                                                                                                  HAPFUtilTratamientoErrores.Error(pAvisos);
                    //se ha producido algún error y lanzamos la traza indicando el punto de referencia
                    throw new System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault>(new VelreLor.Negocio.ExceptionFault(d_msgErrorWCF, 0));
                }
            }
            // False on the PORCEN rule and true after a full run; the exception paths never get
            // here because finally throws.
            return d_Resultado;
        }

        /// <summary>
        /// Same pattern as CalculaD1000 for a second kind of 0CI row. RENDIM depends on TIPREN and
        /// a split at LIMITE_PORCEN_INTEGRACION, withholding is checked against a ceiling, and
        /// GASDED is capped from four expense shares before RENNET is derived.
        /// </summary>
        public override bool CalculaD2000(Generales pParametrosGenerales,
                                          Dictionary<string, object> pReg0CI,  // Consulta obtenida de las tablas 0CI
                                          ref FensaFen.Negocio.AvisoError pError,
                                          ref Collection<FensaFen.Negocio.AvisoError> pAvisos)
        {
            string d_msgErrorWCF = "";
            bool d_Resultado = false;
            // The part of the share up to LIMITE_PORCEN_INTEGRACION, the part that the TIPREN 1 to
            // 4 branches scale by a percentage.
            decimal d_importePartido = new decimal();
            // Whatever exceeds the limit; it is added unscaled to RENDIM.
            decimal d_importeResto = new decimal();

            try
            {//try de excepciones
                // vamos a sacar dataset de la tabla
                //objeto principal para los parámetros
                Dictionary<string, object> d_ObjetoPrincipal = pReg0CI;
                string nombreDict = "THAPF0CI";

                // Same upper-bound PORCEN rule and error 8003 as in CalculaD1000; nothing is
                // written before it.
                if (Convert.ToDecimal(pReg0CI["PORCEN"]) > pParametrosGenerales.Constantes["CIEN"])
                {
                    pError.Codigo = 8003;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                    return d_Resultado;
                }

                // TIPREN 0 takes the plain share. The split below is still computed but unused,
                // because only values 1, 2, 3 and 4 read it.
                if (Convert.ToDecimal(pReg0CI["TIPREN"]) == 0)
                {
                    HAPFUtilCalculo.Calcula("RENDIM", Convert.ToDecimal(pReg0CI["IMPORT"]) * Convert.ToDecimal(pReg0CI["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, nombreDict, d_ObjetoPrincipal);
                }

                // Splits the share at the limit. With CIEN 100, IMPORT 20000, PORCEN 50 and a
                // limit of 6000, the share is 10000, so d_importePartido is 6000 and
                // d_importeResto is 4000. A share of 5000 gives 5000 and 0.
                if (Convert.ToDecimal(pReg0CI["IMPORT"]) * Convert.ToDecimal(pReg0CI["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"] > pParametrosGenerales.Constantes["LIMITE_PORCEN_INTEGRACION"])
                {
                    d_importePartido = Convert.ToDecimal(pParametrosGenerales.Constantes["LIMITE_PORCEN_INTEGRACION"]);
                    d_importeResto = Convert.ToDecimal(pReg0CI["IMPORT"]) * Convert.ToDecimal(pReg0CI["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"] - pParametrosGenerales.Constantes["LIMITE_PORCEN_INTEGRACION"];
                }
                else
                {
                    d_importePartido = Convert.ToDecimal(pReg0CI["IMPORT"]) * Convert.ToDecimal(pReg0CI["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"];
                    d_importeResto = 0;
                }


                // RENDIM = partido × POR_TEMPORAL_70 / CIEN + resto. In the example that is 6000 ×
                // POR_TEMPORAL_70 / 100 + 4000.
                if (Convert.ToDecimal(pReg0CI["TIPREN"]) == 3)
                {
                    HAPFUtilCalculo.Calcula("RENDIM", d_importePartido * (pParametrosGenerales.Constantes["POR_TEMPORAL_70"] / pParametrosGenerales.Constantes["CIEN"]) + d_importeResto, pParametrosGenerales, nombreDict, d_ObjetoPrincipal);
                }

                // Same formula with POR_TEMPORAL_60. A TIPREN outside 0 to 4 matches no branch, so
                // RENDIM keeps whatever value the row already held.
                if (Convert.ToDecimal(pReg0CI["TIPREN"]) == 1 || Convert.ToDecimal(pReg0CI["TIPREN"]) == 2 || Convert.ToDecimal(pReg0CI["TIPREN"]) == 4)
                {
                    HAPFUtilCalculo.Calcula("RENDIM", d_importePartido * (pParametrosGenerales.Constantes["POR_TEMPORAL_60"] / pParametrosGenerales.Constantes["CIEN"]) + d_importeResto, pParametrosGenerales, nombreDict, d_ObjetoPrincipal);
                }



                // Withholding may not exceed POR_TOPE_ARREND × IMPORT plus the UN_DURO allowance.
                // If it does, error 8500 is raised and false is returned. RENDIM has already been
                // written to the row at that point.
                if (Convert.ToDecimal(pReg0CI["RETENC"]) > pParametrosGenerales.Constantes["POR_TOPE_ARREND"] * Convert.ToDecimal(pReg0CI["IMPORT"]) + pParametrosGenerales.Constantes["UN_DURO"])
                {
                    pError.Codigo = 8500;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                    return d_Resultado;
                }


                // Each of these four shares scales its own field by PORCEN / CIEN, the same way
                // RENDIM was scaled in the TIPREN 0 case.
                HAPFUtilCalculo.Calcula("RENRET", Convert.ToDecimal(pReg0CI["RETENC"]) * Convert.ToDecimal(pReg0CI["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, nombreDict, d_ObjetoPrincipal);
                HAPFUtilCalculo.Calcula("RENINT", Convert.ToDecimal(pReg0CI["INTERE"]) * Convert.ToDecimal(pReg0CI["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, nombreDict, d_ObjetoPrincipal);
                HAPFUtilCalculo.Calcula("RENAMO", Convert.ToDecimal(pReg0CI["AMORTI"]) * Convert.ToDecimal(pReg0CI["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, nombreDict, d_ObjetoPrincipal);
                HAPFUtilCalculo.Calcula("RENGAS", Convert.ToDecimal(pReg0CI["GASTOS"]) * Convert.ToDecimal(pReg0CI["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, nombreDict, d_ObjetoPrincipal);

				// Only BONIF2 applies here, with its own constant POR_ARR_ANT_RESTO_INMUEBLES on
				// the full IMPORT; this method sets no BONIF1.
				if (pReg0CI["ARRANT"].ToString() == "S")
					HAPFUtilCalculo.Calcula("BONIF2", pParametrosGenerales.Constantes["POR_ARR_ANT_RESTO_INMUEBLES"] * Convert.ToDecimal(pReg0CI["IMPORT"]), pParametrosGenerales, nombreDict, d_ObjetoPrincipal);
				else
					HAPFUtilCalculo.Calcula("BONIF2", 0, pParametrosGenerales, nombreDict, d_ObjetoPrincipal);

                // Reads BONIF2 back from the row, so it must follow the branch above.
                HAPFUtilCalculo.Calcula("RENBO2", Convert.ToDecimal(pReg0CI["BONIF2"]) * Convert.ToDecimal(pReg0CI["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, nombreDict, d_ObjetoPrincipal);

                // Same cap as in CalculaD1000, with interest, amortisation, expenses and bonus
                // shares summed. For example, RENDIM 3000 against 1000 + 800 + 500 + 0 gives
                // GASDED 2300; with a sum of 3500, GASDED becomes 3000.
                if (Convert.ToDecimal(pReg0CI["RENDIM"]) > Convert.ToDecimal(pReg0CI["RENINT"]) +
                                                           Convert.ToDecimal(pReg0CI["RENAMO"]) +
                                                           Convert.ToDecimal(pReg0CI["RENGAS"]) +
                                                           Convert.ToDecimal(pReg0CI["RENBO2"]))
                {
                    HAPFUtilCalculo.Calcula("GASDED", Convert.ToDecimal(pReg0CI["RENINT"]) +
                                                      Convert.ToDecimal(pReg0CI["RENAMO"]) +
                                                      Convert.ToDecimal(pReg0CI["RENGAS"]) +
                                                      Convert.ToDecimal(pReg0CI["RENBO2"]), pParametrosGenerales, nombreDict, d_ObjetoPrincipal);

                }
                else
                    HAPFUtilCalculo.Calcula("GASDED", Convert.ToDecimal(pReg0CI["RENDIM"]), pParametrosGenerales, nombreDict, d_ObjetoPrincipal);

                // Zero or positive for the same reason as in CalculaD1000. The first example gives
                // 700 and the second gives 0.
                HAPFUtilCalculo.Calcula("RENNET", Convert.ToDecimal(pReg0CI["RENDIM"]) - Convert.ToDecimal(pReg0CI["GASDED"]), pParametrosGenerales, nombreDict, d_ObjetoPrincipal);

                // Only a full run reaches this. The 8003 and 8500 returns leave the result false.
                d_Resultado = true;
            }
            catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> d_exceptionValidacion)
            {//me viene algún error de validación de los parámetros de entrada
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail detail in d_exceptionValidacion.Detail.Details)
                {
                    d_msgErrorWCF += "[" + detail.Key + "] " + detail.Message;
                }
            }
            catch (System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault> d_exceptionWCF)
            {//se me ha producido algún error dentro del servicio causado por mi
                // Same rewrap as CalculaD1000: the inner code and text end up in the message, and
                // the new fault carries code 0.
                d_msgErrorWCF = "[" + d_exceptionWCF.Detail.CodigoError + "] " + d_exceptionWCF.Detail.TextoError;
            }
            catch (Exception d_exception)
            {//se me ha producido algún error interno del servicio
                d_msgErrorWCF = d_exception.Message;
            }
            finally
            {
                if (d_msgErrorWCF != "")
                {
                    // Trace tagged with this method's name so the fault shows which per-row
                    // calculation failed.
                    d_msgErrorWCF += Environment.NewLine + "WHAPF2016LogicaCalculoDCapitalInmobiliario.CalculaD2000@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                                                                                                  HAPFUtilTratamientoErrores.Error(pReg0CI) + "@" +
                                                                                                  HAPFUtilTratamientoErrores.Error(pError) + "@" +
                                                                                                  HAPFUtilTratamientoErrores.Error(pAvisos);
                    //se ha producido algún error y lanzamos la traza indicando el punto de referencia
                    throw new System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault>(new VelreLor.Negocio.ExceptionFault(d_msgErrorWCF, 0));
                }
            }
            return d_Resultado;
        }

        /// <summary>
        /// Simplest per-row case: after the PORCEN rule it writes only RENDIM as the PORCEN share
        /// of IMPORT. It sets no expenses or RENNET, which matches CalculaD3000TablaCM summing only
        /// RENDIM.
        /// </summary>
        public override bool CalculaD3000(Generales pParametrosGenerales,
                                          Dictionary<string, object> pReg0CI,  // Consulta obtenida de las tablas 0CI
                                          ref FensaFen.Negocio.AvisoError pError,
                                          ref Collection<FensaFen.Negocio.AvisoError> pAvisos)
        {
            string d_msgErrorWCF = "";
            bool d_Resultado = false;

            try
            {//try de excepciones
                // vamos a sacar dataset de la tabla
                //objeto principal para los parámetros
                Dictionary<string, object> d_ObjetoPrincipal = pReg0CI;
                string nombreDict = "THAPF0CI";

                if (Convert.ToDecimal(pReg0CI["PORCEN"]) > pParametrosGenerales.Constantes["CIEN"])
                {
                    pError.Codigo = 8003;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                    return d_Resultado;
                }

                // For example, with CIEN 100, IMPORT 800 and PORCEN 25 give RENDIM 200.
                HAPFUtilCalculo.Calcula("RENDIM", Convert.ToDecimal(pReg0CI["IMPORT"]) * Convert.ToDecimal(pReg0CI["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, nombreDict, d_ObjetoPrincipal);

                d_Resultado = true;
            }
            catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> d_exceptionValidacion)
            {//me viene algún error de validación de los parámetros de entrada
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail detail in d_exceptionValidacion.Detail.Details)
                {
                    d_msgErrorWCF += "[" + detail.Key + "] " + detail.Message;
                }
            }
            catch (System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault> d_exceptionWCF)
            {//se me ha producido algún error dentro del servicio causado por mi
                d_msgErrorWCF = "[" + d_exceptionWCF.Detail.CodigoError + "] " + d_exceptionWCF.Detail.TextoError;
            }
            catch (Exception d_exception)
            {//se me ha producido algún error interno del servicio
                d_msgErrorWCF = d_exception.Message;
            }
            finally
            {
                if (d_msgErrorWCF != "")
                {
                    // This trace starts directly with the row dump after "@@" and lists three
                    // arguments instead of four.
                    d_msgErrorWCF += Environment.NewLine + "WHAPF2016LogicaCalculoDCapitalInmobiliario.CalculaD3000@@" + HAPFUtilTratamientoErrores.Error(pReg0CI) + "@" +
                                                                                                  HAPFUtilTratamientoErrores.Error(pError) + "@" +
                                                                                                  HAPFUtilTratamientoErrores.Error(pAvisos);
                    //se ha producido algún error y lanzamos la traza indicando el punto de referencia
                    throw new System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault>(new VelreLor.Negocio.ExceptionFault(d_msgErrorWCF, 0));
                }
            }
            return d_Resultado;
        }

        /// <summary>
        /// Totals, over 0CI rows whose TIPO equals HAPFEnumRenta.Otras, the RENDIM, GASDED and
        /// RENNET fields into INTARR, GASARR and NETARR of the CM row found through pEstado. When
        /// the 0CI, 0MO and 0CM counts are all zero, nothing is written but the result is still
        /// true.
        /// </summary>
        public override bool CalculaD1000TablaCM(Generales pParametrosGenerales,
                              Collection<Dictionary<string, object>[]> pTabla0CM,
                              Collection<Dictionary<string, object>[]> pTabla0CI,
                              Collection<Dictionary<string, object>[]> pTabla0MO,
                              Estado pEstado,
                              ref Collection<Dictionary<string, object>> pTablaActual,
                              ref FensaFen.Negocio.AvisoError pError,
                              ref Collection<FensaFen.Negocio.AvisoError> pAvisos)
        {
            string d_msgErrorWCF = "";
            bool d_Resultado = false;
            // Snapshot of the caller's cursor. Later code reads d_estado as holding pEstado's
            // entry state (see CalculaResumenIndividualD, which reads numPer1 from it after
            // clearing pEstado).
            FensaFen.Negocio.Estado d_estado = new FensaFen.Negocio.Estado();
            pEstado.CopiarEstado(d_estado);
            try
            {//try de excepciones
                // These two cursor fields are zeroed only for the counts and the CM lookup below;
                // the state is copied back before the sums run.
                pEstado.tipo = 0;
                pEstado.numEle = 0;

                // The calculation is skipped only when all three tables are empty. && stops at the
                // first non-zero count, so the later tables are not always counted.
                if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0CI, pEstado, ref pTablaActual) == 0 &&
                    HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0MO, pEstado, ref pTablaActual) == 0 &&
                    HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0CM, pEstado, ref pTablaActual) == 0)
                {
                    //no se ejecuta el cálculo
                }
                else
                {
                    // vamos a sacar dataset de la tabla
                    Dictionary<string, object> d_ObjetoTabla = new Dictionary<string, object>();
                    // Locates the CM row for the current cursor. pTablaActual is passed by ref, so
                    // the helper may replace the caller's collection reference.
                    d_ObjetoTabla = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0CM, pEstado, ref pTablaActual);
                    // Puts the entry state back into pEstado, so the sums below filter with the
                    // caller's cursor rather than the zeroed tipo and numEle.
                    d_estado.CopiarEstado(pEstado);

                    //objeto principal para los parámetros
                    Dictionary<string, object> d_ObjetoPrincipal = d_ObjetoTabla;
                    string nombreDict = "THAPF0CM";


                    // Single filter: TIPO equal to the Otras enum value, written as its short
                    // value in text form because Valor is a string.
                    Collection<Condicion> d_Condicion = new Collection<Condicion>();
                    d_Condicion.Add(new Condicion { Campo = "TIPO", Relacion = (short)HAPFEnumRelacion.Igual, Valor = ((short)HAPFEnumRenta.Otras).ToString() });

                    // Each sum uses the same filter on a different 0CI field, so the three CM
                    // totals always describe the same set of rows.
                    HAPFUtilCalculo.Calcula("INTARR", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, d_Condicion, pTabla0CI, pEstado, "RENDIM", ref pTablaActual), pParametrosGenerales, nombreDict, d_ObjetoPrincipal);

                    HAPFUtilCalculo.Calcula("GASARR", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, d_Condicion, pTabla0CI, pEstado, "GASDED", ref pTablaActual), pParametrosGenerales, nombreDict, d_ObjetoPrincipal);
                    HAPFUtilCalculo.Calcula("NETARR", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, d_Condicion, pTabla0CI, pEstado, "RENNET", ref pTablaActual), pParametrosGenerales, nombreDict, d_ObjetoPrincipal);
                }

                // True both after the totals are written and when the empty-table check skipped
                // them, so callers cannot tell the two cases apart from the result.
                d_Resultado = true;
            }
            catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> d_exceptionValidacion)
            {//me viene algún error de validación de los parámetros de entrada
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail detail in d_exceptionValidacion.Detail.Details)
                {
                    d_msgErrorWCF += "[" + detail.Key + "] " + detail.Message;
                }
            }
            catch (System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault> d_exceptionWCF)
            {//se me ha producido algún error dentro del servicio causado por mi
                d_msgErrorWCF = "[" + d_exceptionWCF.Detail.CodigoError + "] " + d_exceptionWCF.Detail.TextoError;
            }
            catch (Exception d_exception)
            {//se me ha producido algún error interno del servicio
                d_msgErrorWCF = d_exception.Message;
            }
            finally
            {
                // Runs on every exit, normal or by exception, so pEstado ends with its entry state
                // whatever the helpers changed.
                d_estado.CopiarEstado(pEstado);
                if (d_msgErrorWCF != "")
                {
                    // Dumps every input table and the cursor, so a fault shows which rows were
                    // being aggregated.
                    d_msgErrorWCF += Environment.NewLine + "WHAPF2016LogicaCalculoDCapitalInmobiliario.CalculaD1000TablaCM@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                                                                                             HAPFUtilTratamientoErrores.Error(pTabla0CM) + "@" +
                                                                                             HAPFUtilTratamientoErrores.Error(pTabla0CI) + "@" +
                                                                                             HAPFUtilTratamientoErrores.Error(pTabla0MO) + "@" +
                                                                                             HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                                                                             HAPFUtilTratamientoErrores.Error(pError) + "@" +
                                                                                             HAPFUtilTratamientoErrores.Error(pAvisos);
                    //se ha producido algún error y lanzamos la traza indicando el punto de referencia
                    throw new System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault>(new VelreLor.Negocio.ExceptionFault(d_msgErrorWCF, 0));
                }
            }
            return d_Resultado;
        }

        /// <summary>
        /// Same flow as CalculaD1000TablaCM for 0CI rows with TIPO equal to
        /// HAPFEnumRenta.Dinerarias. It fills four CM fields: RETARR from RENRET, INTNAR from
        /// RENDIM, GASNAR from GASDED and NETNAR from RENNET.
        /// </summary>
        public override bool CalculaD2000TablaCM(Generales pParametrosGenerales,
                              Collection<Dictionary<string, object>[]> pTabla0CM,
                              Collection<Dictionary<string, object>[]> pTabla0CI,
                              Collection<Dictionary<string, object>[]> pTabla0MO,
                              Estado pEstado,
                              ref Collection<Dictionary<string, object>> pTablaActual,
                              ref FensaFen.Negocio.AvisoError pError,
                              ref Collection<FensaFen.Negocio.AvisoError> pAvisos)
        {
            string d_msgErrorWCF = "";
            bool d_Resultado = false;
            FensaFen.Negocio.Estado d_estado = new FensaFen.Negocio.Estado();
            pEstado.CopiarEstado(d_estado);
            try
            {//try de excepciones
                pEstado.tipo = 0;
                pEstado.numEle = 0;

                if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0CI, pEstado, ref pTablaActual) == 0 &&
                    HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0MO, pEstado, ref pTablaActual) == 0 &&
                    HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0CM, pEstado, ref pTablaActual) == 0)
                {
                    //no se ejecuta el cálculo
                }
                else
                {
                    // vamos a sacar dataset de la tabla
                    Dictionary<string, object> d_ObjetoTabla = new Dictionary<string, object>();
                    d_ObjetoTabla = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0CM, pEstado, ref pTablaActual);
                    d_estado.CopiarEstado(pEstado);

                    //objeto principal para los parámetros
                    Dictionary<string, object> d_ObjetoPrincipal = d_ObjetoTabla;
                    string nombreDict = "THAPF0CM";

                    Collection<Condicion> d_Condicion = new Collection<Condicion>();
                    // This filter differs from the other TablaCM methods only in the enum value,
                    // which selects which 0CI rows feed these totals.
                    d_Condicion.Add(new Condicion { Campo = "TIPO", Relacion = (short)HAPFEnumRelacion.Igual, Valor = ((short)HAPFEnumRenta.Dinerarias).ToString() });

                    // RENRET is written only by CalculaD2000, so this total covers withholding
                    // shares computed there.
                    HAPFUtilCalculo.Calcula("RETARR", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, d_Condicion, pTabla0CI, pEstado, "RENRET", ref pTablaActual), pParametrosGenerales, nombreDict, d_ObjetoPrincipal);
                    HAPFUtilCalculo.Calcula("INTNAR", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, d_Condicion, pTabla0CI, pEstado, "RENDIM", ref pTablaActual), pParametrosGenerales, nombreDict, d_ObjetoPrincipal);
                    HAPFUtilCalculo.Calcula("GASNAR", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, d_Condicion, pTabla0CI, pEstado, "GASDED", ref pTablaActual), pParametrosGenerales, nombreDict, d_ObjetoPrincipal);
                    // NETNAR, like NETDRE below, later feeds NETCAI in CalculaResumenIndividualD.
                    HAPFUtilCalculo.Calcula("NETNAR", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, d_Condicion, pTabla0CI, pEstado, "RENNET", ref pTablaActual), pParametrosGenerales, nombreDict, d_ObjetoPrincipal);
                }

                d_Resultado = true;
            }
            catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> d_exceptionValidacion)
            {//me viene algún error de validación de los parámetros de entrada
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail detail in d_exceptionValidacion.Detail.Details)
                {
                    d_msgErrorWCF += "[" + detail.Key + "] " + detail.Message;
                }
            }
            catch (System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault> d_exceptionWCF)
            {//se me ha producido algún error dentro del servicio causado por mi
                d_msgErrorWCF = "[" + d_exceptionWCF.Detail.CodigoError + "] " + d_exceptionWCF.Detail.TextoError;
            }
            catch (Exception d_exception)
            {//se me ha producido algún error interno del servicio
                d_msgErrorWCF = d_exception.Message;
            }
            finally
            {
                d_estado.CopiarEstado(pEstado);
                if (d_msgErrorWCF != "")
                {
                    d_msgErrorWCF += Environment.NewLine + "WHAPF2016LogicaCalculoDCapitalInmobiliario.CalculaD2000TablaCM@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                                                                                             HAPFUtilTratamientoErrores.Error(pTabla0CM) + "@" +
                                                                                             HAPFUtilTratamientoErrores.Error(pTabla0CI) + "@" +
                                                                                             HAPFUtilTratamientoErrores.Error(pTabla0MO) + "@" +
                                                                                             HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                                                                             HAPFUtilTratamientoErrores.Error(pError) + "@" +
                                                                                             HAPFUtilTratamientoErrores.Error(pAvisos);
                    //se ha producido algún error y lanzamos la traza indicando el punto de referencia
                    throw new System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault>(new VelreLor.Negocio.ExceptionFault(d_msgErrorWCF, 0));
                }
            }
            return d_Resultado;
        }

        /// <summary>
        /// Same flow as the other TablaCM methods for TIPO equal to HAPFEnumRenta.Acciones,
        /// totalling only RENDIM into NETDRE of the CM row.
        /// </summary>
        public override bool CalculaD3000TablaCM(Generales pParametrosGenerales,
                              Collection<Dictionary<string, object>[]> pTabla0CM,
                              Collection<Dictionary<string, object>[]> pTabla0CI,
                              Collection<Dictionary<string, object>[]> pTabla0MO,
                              Estado pEstado,
                              ref Collection<Dictionary<string, object>> pTablaActual,
                              ref FensaFen.Negocio.AvisoError pError,
                              ref Collection<FensaFen.Negocio.AvisoError> pAvisos)
        {
            string d_msgErrorWCF = "";
            bool d_Resultado = false;
            FensaFen.Negocio.Estado d_estado = new FensaFen.Negocio.Estado();
            pEstado.CopiarEstado(d_estado);
            try
            {//try de excepciones
                pEstado.tipo = 0;
                pEstado.numEle = 0;

                if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0CI, pEstado, ref pTablaActual) == 0 &&
                    HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0MO, pEstado, ref pTablaActual) == 0 &&
                    HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0CM, pEstado, ref pTablaActual) == 0)
                {
                    //no se ejecuta el cálculo
                }
                else
                {
                    // vamos a sacar dataset de la tabla
                    Dictionary<string, object> d_ObjetoTabla = new Dictionary<string, object>();
                    d_ObjetoTabla = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0CM, pEstado, ref pTablaActual);
                    d_estado.CopiarEstado(pEstado);

                    //objeto principal para los parámetros
                    Dictionary<string, object> d_ObjetoPrincipal = d_ObjetoTabla;
                    string nombreDict = "THAPF0CM";

                    Collection<Condicion> d_Condicion = new Collection<Condicion>();
                    d_Condicion.Add(new Condicion { Campo = "TIPO", Relacion = (short)HAPFEnumRelacion.Igual, Valor = ((short)HAPFEnumRenta.Acciones).ToString() });
                    // Sums RENDIM, not RENNET, because for this kind CalculaD3000 writes only
                    // RENDIM. The gross share is therefore the net figure.
                    HAPFUtilCalculo.Calcula("NETDRE", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, d_Condicion, pTabla0CI, pEstado, "RENDIM", ref pTablaActual), pParametrosGenerales, nombreDict, d_ObjetoPrincipal);

                }

                d_Resultado = true;
            }
            catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> d_exceptionValidacion)
            {//me viene algún error de validación de los parámetros de entrada
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail detail in d_exceptionValidacion.Detail.Details)
                {
                    d_msgErrorWCF += "[" + detail.Key + "] " + detail.Message;
                }
            }
            catch (System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault> d_exceptionWCF)
            {//se me ha producido algún error dentro del servicio causado por mi
                d_msgErrorWCF = "[" + d_exceptionWCF.Detail.CodigoError + "] " + d_exceptionWCF.Detail.TextoError;
            }
            catch (Exception d_exception)
            {//se me ha producido algún error interno del servicio
                d_msgErrorWCF = d_exception.Message;
            }
            finally
            {
                d_estado.CopiarEstado(pEstado);
                if (d_msgErrorWCF != "")
                {
                    d_msgErrorWCF += Environment.NewLine + "WHAPF2016LogicaCalculoDCapitalInmobiliario.CalculaD3000TablaCM@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                                                                                             HAPFUtilTratamientoErrores.Error(pTabla0CM) + "@" +
                                                                                             HAPFUtilTratamientoErrores.Error(pTabla0CI) + "@" +
                                                                                             HAPFUtilTratamientoErrores.Error(pTabla0MO) + "@" +
                                                                                             HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                                                                             HAPFUtilTratamientoErrores.Error(pError) + "@" +
                                                                                             HAPFUtilTratamientoErrores.Error(pAvisos);
                    //se ha producido algún error y lanzamos la traza indicando el punto de referencia
                    throw new System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault>(new VelreLor.Negocio.ExceptionFault(d_msgErrorWCF, 0));
                }
            }
            return d_Resultado;
        }

        /// <summary>
        /// Totals NETCAI and IMPOR5 across LQ rows whose NUMDEC lies between 0 and below 99,
        /// writing the results into the LQ row that Tabla returns when the cursor's numDec is 99.
        /// Unlike the CM methods, it does not restore pEstado, so numDec is left at 0 on return.
        /// </summary>
        public override bool CalculaResumenConjuntaD(Generales pParametrosGenerales,
                              Collection<Dictionary<string, object>[]> pTabla0LQ,
                              Estado pEstado,
                              ref Collection<Dictionary<string, object>> pTablaActual,
                              ref FensaFen.Negocio.AvisoError pError,
                              ref Collection<FensaFen.Negocio.AvisoError> pAvisos)
        {
            string d_msgErrorWCF = "";
            bool d_Resultado = false;
            try
            {//try de excepciones
                // Selects the row with numDec 99 as the target for the totals.
                pEstado.numDec = 99;
                // vamos a sacar dataset de la tabla
                Dictionary<string, object> d_ObjetoPrincipal = new Dictionary<string, object>();
                // The target row is fetched before numDec changes, so the totals go into that row
                // and not into the row for numDec 0.
                d_ObjetoPrincipal = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                //objeto principal para los parámetros
                string nombreDict = "THAPF0LQ";

                // Reset before the sums. Along with the two conditions below, this lets
                // SumatorioCond walk the other rows.
                pEstado.numDec = 0;

                Collection<Condicion> d_Condicion = new Collection<Condicion>();
                // A row with NUMDEC 99 fails this condition, so the target row is not added into
                // its own total. For example, rows 0 and 1 with NETCAI 550 and 200 give 750.
                d_Condicion.Add(new Condicion { Campo = "NUMDEC", Relacion = (short)HAPFEnumRelacion.Menor, Valor = "99" });
                d_Condicion.Add(new Condicion { Campo = "NUMDEC", Relacion = (short)HAPFEnumRelacion.MayorIgual, Valor = "0" });

                // Each field is totalled into the same-named field, so the target row's NETCAI and
                // IMPOR5 are replaced, not accumulated across calls.
                HAPFUtilCalculo.Calcula("NETCAI", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, d_Condicion, pTabla0LQ, pEstado, "NETCAI", ref pTablaActual), pParametrosGenerales, nombreDict, d_ObjetoPrincipal);

                HAPFUtilCalculo.Calcula("IMPOR5", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, d_Condicion, pTabla0LQ, pEstado, "IMPOR5", ref pTablaActual), pParametrosGenerales, nombreDict, d_ObjetoPrincipal);

                d_Resultado = true;
            }
            catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> d_exceptionValidacion)
            {//me viene algún error de validación de los parámetros de entrada
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail detail in d_exceptionValidacion.Detail.Details)
                {
                    d_msgErrorWCF += "[" + detail.Key + "] " + detail.Message;
                }
            }
            catch (System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault> d_exceptionWCF)
            {//se me ha producido algún error dentro del servicio causado por mi
                d_msgErrorWCF = "[" + d_exceptionWCF.Detail.CodigoError + "] " + d_exceptionWCF.Detail.TextoError;
            }
            catch (Exception d_exception)
            {//se me ha producido algún error interno del servicio
                d_msgErrorWCF = d_exception.Message;
            }
            finally
            {
                if (d_msgErrorWCF != "")
                {
                    // Also dumps pTablaActual, since the ref collection may have been changed by
                    // the lookups.
                    d_msgErrorWCF += Environment.NewLine + "WHAPF2016LogicaCalculoDCapitalInmobiliario.CalculaResumenConjuntaD@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                                                                                             HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" +
                                                                                             HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                                                                             HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                                                                                             HAPFUtilTratamientoErrores.Error(pError) + "@" +
                                                                                             HAPFUtilTratamientoErrores.Error(pAvisos);
                    //se ha producido algún error y lanzamos la traza indicando el punto de referencia
                    throw new System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault>(new VelreLor.Negocio.ExceptionFault(d_msgErrorWCF, 0));
                }
            }
            return d_Resultado;
        }

        /// <summary>
        /// Fills one LQ row from the CM totals: NETCAI = NETNAR + NETDRE, and IMPOR5 = NETARR. When
        /// no CM row exists, both are set to 0. The caller's pEstado is restored on every exit.
        /// </summary>
        public override bool CalculaResumenIndividualD(Generales pParametrosGenerales,
                              Collection<Dictionary<string, object>[]> pTabla0LQ,
                              Collection<Dictionary<string, object>[]> pTabla0CM,
                              Estado pEstado,
                              ref Collection<Dictionary<string, object>> pTablaActual,
                              ref FensaFen.Negocio.AvisoError pError,
                              ref Collection<FensaFen.Negocio.AvisoError> pAvisos)
        {
            string d_msgErrorWCF = "";
            bool d_Resultado = false;
            FensaFen.Negocio.Estado d_estado = new FensaFen.Negocio.Estado();
            // Saves the entry state. The code below clears pEstado and then reads numPer1 back
            // from this copy.
            pEstado.CopiarEstado(d_estado);

            try
            {//try de excepciones
                // vamos a sacar dataset de la tabla

                pEstado.BorrarEstado();

                // Filled by the LQ lookup below. Every Calcula in this method writes into that LQ
                // row.
                Dictionary<string, object> d_ObjetoPrincipal = new Dictionary<string, object>();

                // The cursor is cleared just before, so the table name and numDec are set
                // explicitly for the LQ lookup.
                pEstado.nomTabla = "THAPF0LQ";
                // The LQ row is chosen by the caller's numPer1 taken from the snapshot, since
                // pEstado's own value was cleared.
                pEstado.numDec = d_estado.numPer1;

                // The LQ row is located with the cleared-and-set cursor; pTablaActual may be
                // replaced through ref.
                d_ObjetoPrincipal = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);

                //objeto principal para los parámetros
                string nombreDict = "THAPF0LQ";
                // Restores the caller's state before the CM lookup, so that lookup uses the entry
                // cursor with only nomTabla changed next.
                d_estado.CopiarEstado(pEstado);

                // Points the restored cursor at the CM table for both the count and the fetch
                // below.
                pEstado.nomTabla = "THAPF0CM";

                // With no CM rows, the else branch writes zeros instead of reading a missing row.
                if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0CM, pEstado, ref pTablaActual) > 0)
                {
                    Dictionary<string, object> d_ObjetoTablaCM = new Dictionary<string, object>();
                    d_ObjetoTablaCM = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0CM, pEstado, ref pTablaActual);

                    // For example, NETNAR 400 and NETDRE 150 give NETCAI 550. These are the totals
                    // from CalculaD2000TablaCM and CalculaD3000TablaCM.
                    HAPFUtilCalculo.Calcula("NETCAI", Convert.ToDecimal(d_ObjetoTablaCM["NETNAR"]) + Convert.ToDecimal(d_ObjetoTablaCM["NETDRE"]), pParametrosGenerales, nombreDict, d_ObjetoPrincipal);
                    // IMPOR5 takes the NETARR total from CalculaD1000TablaCM unchanged.
                    HAPFUtilCalculo.Calcula("IMPOR5", Convert.ToDecimal(d_ObjetoTablaCM["NETARR"]), pParametrosGenerales, nombreDict, d_ObjetoPrincipal);
                }
                else
                {
                    // Explicit zeros, so a later CalculaResumenConjuntaD never sums stale figures
                    // from this row.
                    HAPFUtilCalculo.Calcula("NETCAI", 0, pParametrosGenerales, nombreDict, d_ObjetoPrincipal);
                    HAPFUtilCalculo.Calcula("IMPOR5", 0, pParametrosGenerales, nombreDict, d_ObjetoPrincipal);
                }

                d_Resultado = true;
            }
            catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> d_exceptionValidacion)
            {//me viene algún error de validación de los parámetros de entrada
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail detail in d_exceptionValidacion.Detail.Details)
                {
                    d_msgErrorWCF += "[" + detail.Key + "] " + detail.Message;
                }
            }
            catch (System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault> d_exceptionWCF)
            {//se me ha producido algún error dentro del servicio causado por mi
                d_msgErrorWCF = "[" + d_exceptionWCF.Detail.CodigoError + "] " + d_exceptionWCF.Detail.TextoError;
            }
            catch (Exception d_exception)
            {//se me ha producido algún error interno del servicio
                d_msgErrorWCF = d_exception.Message;
            }
            finally
            {
                // Copies the snapshot back on every path, undoing the clear and the table-name
                // changes above.
                d_estado.CopiarEstado(pEstado);
                if (d_msgErrorWCF != "")
                {
                    d_msgErrorWCF += Environment.NewLine + "WHAPF2016LogicaCalculoDCapitalInmobiliario.CalculaResumenIndividualD@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                                                                                             HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" +
                                                                                             HAPFUtilTratamientoErrores.Error(pTabla0CM) + "@" +
                                                                                             HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                                                                             HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                                                                                             HAPFUtilTratamientoErrores.Error(pError) + "@" +
                                                                                             HAPFUtilTratamientoErrores.Error(pAvisos);
                    //se ha producido algún error y lanzamos la traza indicando el punto de referencia
                    throw new System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault>(new VelreLor.Negocio.ExceptionFault(d_msgErrorWCF, 0));
                }
            }
            return d_Resultado;
        }
    }
}
