/*
 * Validates disability entries and computes the reduction figures, working on dictionary tables
 * passed in as collections and positioned through a shared Estado object. CalculaH2100 rejects RD
 * entries on two screens whose disability data fails its checks. CalculaResumenConjuntaH totals
 * the auxiliary *CON fields into the joint LQ row and derives REDTRI and TOTRED from them.
 * CalculaResumenIndividualH works out one declarant's capped concept ceilings, spreads the taxable
 * base over them and rewrites the carry-forward RD rows, with CalcularAporta and CalculosPrevios
 * supplying per-element sums and per-person ceilings. Every method repositions pEstado before each
 * lookup, so the order of state assignments and helper calls decides which rows are read, and
 * every public method turns any exception into a FaultException<ExceptionFault>.
 */
namespace VelreLor.Logica
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ServiceModel;
    using VelreLor.Negocio;
    using VelreLor.Utilidades;
    using FensaFen.Logica;
    using FensaFen.Negocio;
    using FensaFen.Utilidades;
    
    /// <summary> 
    ///   Clase Lógica para el Cálculo de Reducciones en el IRPF
    ///   Hereda de WHAPFAbsLogicaCalculoHReducciones
    /// </summary>
    public class WHAPF2017LogicaCalculoHReducciones : WHAPFAbsLogicaCalculoHReducciones
    {
        /// <summary>
        /// Calcula H2100
        /// </summary>
        /// <param name="pParametrosGenerales">Parámetros genéricos</param>
        /// <param name="pTablasRD">Tabla TablasRD  por referencia</param>
        /// <param name="pEstado">Estado</param>
        /// <param name="pTablaActual">Tabla Actual</param>
        /// <param name="pError">Error</param>
        /// <param name="pAvisos">Collección de Avisos</param>
        /// <param name="subPantalla">subPantalla</param>
        /// <returns>Cálculo realizado con éxito</returns>
        public override bool CalculaH2100(Generales pParametrosGenerales, short subPantalla, Collection<Dictionary<string, object>[]> pTabla0RD, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Collects the text of any caught exception; the finally block throws only when it is
            // non-empty, so an early return inside try leaves it empty and simply returns false.
            string wMensaje = string.Empty;
            // Starts false so that each early return after an error code is set reports failure;
            // it becomes true only when every check for the screen passes.
            bool wLogicaEsValida = false;
            try
            {
                // Only screens 912 and 1127 are checked; any other subPantalla value falls through
                // and the method returns true without reading the RD table.
                if (subPantalla == 912)
                {
                    // Se obtiene la tabla73RD
                    Dictionary<string, object> dic0RD = new Dictionary<string, object>();
                    // Tabla resolves the RD row from pTabla0RD with pEstado exactly as it arrives,
                    // so the caller must already have positioned pEstado on the record being
                    // validated; the empty dictionary created above is replaced at once.
                    dic0RD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);

                    // Rejection needs three things together: INCJUD is not "S", SITCON evaluates
                    // to zero through Val, and PORMIN is below the threshold that matches the
                    // MINPSI flag (TOPE_DISCAPACIDAD when MINPSI is not "S", TOPE_DISCAPACIDAD_2
                    // when it is). For example, with MINPSI "S" and SITCON 0, a PORMIN under
                    // TOPE_DISCAPACIDAD_2 is rejected even if it reaches TOPE_DISCAPACIDAD. A
                    // non-numeric PORMIN makes Convert.ToDecimal throw, which ends in the generic
                    // catch.
                    if (Convert.ToString(dic0RD["INCJUD"]) != "S" && ((Convert.ToDecimal(dic0RD["PORMIN"]) < pParametrosGenerales.Constantes["TOPE_DISCAPACIDAD"] && Convert.ToString(dic0RD["MINPSI"]) != "S") || (Convert.ToDecimal(dic0RD["PORMIN"]) < pParametrosGenerales.Constantes["TOPE_DISCAPACIDAD_2"] && Convert.ToString(dic0RD["MINPSI"]) == "S")) && HAPFUtilFunciones.Val(dic0RD["SITCON"].ToString()) == HAPFUtilFunciones.Val(0))
                    {
                        // The code is set on the shared pError before TratamientoErrores records
                        // it into pAvisos with the resource set; the method stops at the first
                        // failed check, so one call reports at most one of 8021 and 8024.
                        pError.Codigo = 8021;
                        HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);

                        return wLogicaEsValida;
                    }

                    // Second check for screen 912 only: a PORMIN above the CIEN constant is
                    // refused with code 8024, while a value equal to CIEN passes.
                    if (Convert.ToDecimal(dic0RD["PORMIN"]) > pParametrosGenerales.Constantes["CIEN"])
                    {
                        pError.Codigo = 8024;
                        HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);

                        return wLogicaEsValida;
                    }
                }
                else if (subPantalla == 1127)
                {
                    // Se obtiene la tabla73RDH
                    Dictionary<string, object> dic0RD = new Dictionary<string, object>();
                    // Same lookup as for screen 912; which RD row is read depends entirely on how
                    // pEstado is positioned on entry.
                    dic0RD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);

                    // Same three-part condition as screen 912 but reported with code 8022; screen
                    // 1127 has no upper-bound check on PORMIN.
                    if (Convert.ToString(dic0RD["INCJUD"]) != "S" && ((Convert.ToDecimal(dic0RD["PORMIN"]) < pParametrosGenerales.Constantes["TOPE_DISCAPACIDAD"] && Convert.ToString(dic0RD["MINPSI"]) != "S") || (Convert.ToDecimal(dic0RD["PORMIN"]) < pParametrosGenerales.Constantes["TOPE_DISCAPACIDAD_2"] && Convert.ToString(dic0RD["MINPSI"]) == "S")) && HAPFUtilFunciones.Val(dic0RD["SITCON"].ToString()) == HAPFUtilFunciones.Val(0))
                    {
                        pError.Codigo = 8022;
                        HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);

                        return wLogicaEsValida;
                    }
                }

                // Reached only when no check failed, including every screen other than 912 and
                // 1127.
                wLogicaEsValida = true;
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> exVal)
            {
                // Validation details are appended as "[key] message" pieces with no separator
                // between them.
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail exDet in exVal.Detail.Details)
                {
                    wMensaje += "[" + exDet.Key + "] " + exDet.Message;
                }
            }
            catch (FaultException<ExceptionFault> exSistema)
            {
                // A system fault keeps its own code and text and replaces whatever message was
                // built before.
                wMensaje = "[" + exSistema.Detail.CodigoError + "] " + exSistema.Detail.TextoError;
            }
            catch (Exception excepcionGenerica)
            {
                // Any other exception, such as a conversion failure on a dictionary value or a
                // missing key, contributes only its message.
                wMensaje = excepcionGenerica.Message;
            }
            finally
            {
                // Runs on both normal and exceptional exit; an empty message means nothing was
                // caught, so nothing is thrown and the return value stands.
                if (wMensaje != string.Empty)
                {
                    // Appends the method label, then "@@", then each argument as rendered by
                    // HAPFUtilTratamientoErrores.Error in parameter order, separated by "@", so
                    // the receiver gets the failure context in one string.
                    wMensaje += Environment.NewLine + "WHAPF2017LogicaCalculoHReducciones.CalculaH2100" + "@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(subPantalla) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0RD) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    // Only the composed text travels in the new ExceptionFault, with 0 as its
                    // second argument; the caught exception object itself is not attached.
                    throw new FaultException<ExceptionFault>(new ExceptionFault(wMensaje, 0));
                }
            }

            // Returns true only when the try block ran to its end.
            return wLogicaEsValida;
        }

        /// <summary>
        /// Calcula  
        /// </summary>
        /// <param name="pParametrosGenerales">Parámetros genéricos</param>
        /// <param name="pTabla0LQ">Principal LQ</param>
        /// <param name="pTabla0FA">Principal FA</param>
        /// <param name="pTablaAux">Auxiliar</param>
        /// <param name="pListaContribuyentes">pListaContribuyentes</param>
        /// <param name="pEstado">Estado</param>
        /// <param name="pTablaActual">Tabla Actual</param>
        /// <param name="pError">Error</param>
        /// <param name="pAvisos">Colección de Avisos</param>
        /// <returns>Cálculo realizado con éxito</returns>
        public override bool CalculaResumenConjuntaH(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0FA, Collection<Dictionary<string, object>[]> pTablaAux, Collection<Contribuyente> pListaContribuyentes, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Same fault-message pattern as CalculaH2100: filled only by the catch blocks and
            // checked in finally.
            string wMensaje = string.Empty;
            bool wLogicaEsValida = false;
            try
            {
                // numDec 99 with numPer1 0 positions the LQ lookup on the declaration number that
                // CalculaResumenIndividualH also uses for its dic0LQConjunta; that row receives
                // every total computed here.
                pEstado.numDec = 99;
                pEstado.numPer1 = 0;
                // Working totals, one per concept; each is summed from the auxiliary table and
                // stored into the LQ row, then reused for the REDTRI and TOTRED arithmetic.
                decimal wrkPENCOM, wrkPENCOMA, wrkSPSDIS, wrkSPSEMP, wrkSPSAPO, wrkSPSCON, wrkSPSOTR, wrkSDEOTR, wrkMAYTOT, wrkREDTRI;
                Dictionary<string, object> dic0LQ = new Dictionary<string, object>();
                dic0LQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                // wDic0LQ is the same dictionary instance as dic0LQ, so values handed to Calcula
                // through it and later reads of dic0LQ refer to one object.
                Dictionary<string, object> wDic0LQ = dic0LQ;
                // Table name passed with wDic0LQ to every Calcula call below; it names the table
                // that dic0LQ was read from.
                string wNomTablaLQ = "THAPF0LQ";
                // numDec is put back to 0 once the LQ row has been fetched, so the state used for
                // the auxiliary sums no longer carries 99.
                pEstado.numDec = 0;
                // Both conditions filter on NUMPER, with relation codes 3 and 4 against "99" and
                // "0"; the same collection selects the auxiliary rows for all eight sums below.
                Collection<Condicion> wConditions = new Collection<Condicion>();
                Condicion wCondition1 = new Condicion();
                wCondition1.Campo = "NUMPER";
                wCondition1.Relacion = 3;
                wCondition1.Valor = "99";
                wConditions.Add(wCondition1);
                Condicion wCondition2 = new Condicion();
                wCondition2.Campo = "NUMPER";
                wCondition2.Relacion = 4;
                wCondition2.Valor = "0";
                wConditions.Add(wCondition2);
                // The eight SumatorioCond calls all run with this table name and the NUMPER
                // conditions.
                pEstado.nomTabla = "THAPFAUX";
                // Each pair sums one *CON field of the selected auxiliary rows and passes the
                // total to Calcula under the LQ field name without the CON suffix.
                wrkPENCOM = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wConditions, pTablaAux, pEstado, "PENCOMCON", ref pTablaActual);
                HAPFUtilCalculo.Calcula("PENCOM", wrkPENCOM, pParametrosGenerales, wNomTablaLQ, wDic0LQ);
                // PENCOMA is stored in the LQ row but takes no part in the REDTRI comparison or in
                // TOTRED.
                wrkPENCOMA = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wConditions, pTablaAux, pEstado, "PENCOMACON", ref pTablaActual);
                HAPFUtilCalculo.Calcula("PENCOMA", wrkPENCOMA, pParametrosGenerales, wNomTablaLQ, wDic0LQ);
                wrkSPSDIS = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wConditions, pTablaAux, pEstado, "SPSDISCON", ref pTablaActual);
                HAPFUtilCalculo.Calcula("SPSDIS", wrkSPSDIS, pParametrosGenerales, wNomTablaLQ, wDic0LQ);
                wrkSPSEMP = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wConditions, pTablaAux, pEstado, "SPSEMPCON", ref pTablaActual);
                HAPFUtilCalculo.Calcula("SPSEMP", wrkSPSEMP, pParametrosGenerales, wNomTablaLQ, wDic0LQ);
                wrkSPSAPO = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wConditions, pTablaAux, pEstado, "SPSAPOCON", ref pTablaActual);
                HAPFUtilCalculo.Calcula("SPSAPO", wrkSPSAPO, pParametrosGenerales, wNomTablaLQ, wDic0LQ);
                wrkSPSCON = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wConditions, pTablaAux, pEstado, "SPSCONCON", ref pTablaActual);
                HAPFUtilCalculo.Calcula("SPSCON", wrkSPSCON, pParametrosGenerales, wNomTablaLQ, wDic0LQ);
                wrkSPSOTR = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wConditions, pTablaAux, pEstado, "SPSOTRCON", ref pTablaActual);
                HAPFUtilCalculo.Calcula("SPSOTR", wrkSPSOTR, pParametrosGenerales, wNomTablaLQ, wDic0LQ);
                wrkSDEOTR = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wConditions, pTablaAux, pEstado, "SDEOTRCON", ref pTablaActual);
                HAPFUtilCalculo.Calcula("SDEOTR", wrkSDEOTR, pParametrosGenerales, wNomTablaLQ, wDic0LQ);

                // A non-positive joint BASIMP leaves no room for REDTRI; for example BASIMP 0
                // gives REDTRI 0 and TOTRED equal to the plain sum of the seven other concepts.
                if (Convert.ToDecimal(dic0LQ["BASIMP"]) <= 0)
                {
                    wrkREDTRI = 0;
                }
                else
                {
                    // The candidate wrkMAYTOT depends on the family situation from the FA table:
                    // REDTRI_CASADO when Casado returns true, otherwise REDTRI_MONOPARENTAL when
                    // any contributor has relation D or XD, otherwise 0.
                    if (HAPFUtilFunciones.Casado(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual, ref pError, ref pAvisos))
                    {
                        wrkMAYTOT = pParametrosGenerales.Constantes["REDTRI_CASADO"];
                    }
                    else if (!HAPFUtilFunciones.Casado(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual, ref pError, ref pAvisos) && (HAPFUtilFunciones.Relacion("D", pListaContribuyentes) > 0 || HAPFUtilFunciones.Relacion("XD", pListaContribuyentes) > 0))
                    {
                        // Casado is called a second time with the same arguments; this branch is
                        // entered only when it returns false and Relacion gives a positive count
                        // for "D" or "XD" in pListaContribuyentes.
                        wrkMAYTOT = pParametrosGenerales.Constantes["REDTRI_MONOPARENTAL"];
                    }
                    else
                    {
                        // With 0 here, REDTRI becomes 0 when the base exceeds the seven concepts
                        // and the base minus those concepts otherwise.
                        wrkMAYTOT = 0;
                    }

                    // REDTRI takes all of wrkMAYTOT only when BASIMP exceeds it plus the seven
                    // concepts; otherwise it takes what is left of BASIMP after them. Example:
                    // BASIMP 5000, concepts totalling 3000 and wrkMAYTOT 3400 give 6400, not below
                    // 5000, so REDTRI is 2000.
                    if (Convert.ToDecimal(dic0LQ["BASIMP"]) > wrkPENCOM + wrkSPSDIS + wrkSPSEMP + wrkSPSAPO + wrkSPSCON + wrkSPSOTR + wrkSDEOTR + wrkMAYTOT)
                    {
                        wrkREDTRI = wrkMAYTOT;
                    }
                    else
                    {
                        wrkREDTRI = Convert.ToDecimal(dic0LQ["BASIMP"]) - wrkPENCOM - wrkSPSDIS - wrkSPSEMP - wrkSPSAPO - wrkSPSCON - wrkSPSOTR - wrkSDEOTR;
                    }
                }

                HAPFUtilCalculo.Calcula("REDTRI", wrkREDTRI, pParametrosGenerales, wNomTablaLQ, wDic0LQ);
                // TOTRED adds the seven concepts and REDTRI; in the example above it equals
                // BASIMP, 5000, while with a larger base it is the concepts plus wrkMAYTOT.
                HAPFUtilCalculo.Calcula("TOTRED", wrkPENCOM + wrkSPSDIS + wrkSPSEMP + wrkSPSAPO + wrkSPSCON + wrkSPSOTR + wrkSDEOTR + wrkREDTRI, pParametrosGenerales, wNomTablaLQ, wDic0LQ);

                // Reached only after both REDTRI and TOTRED have been handed to Calcula.
                wLogicaEsValida = true;
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> exVal)
            {
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail exDet in exVal.Detail.Details)
                {
                    wMensaje += "[" + exDet.Key + "] " + exDet.Message;
                }
            }
            catch (FaultException<ExceptionFault> exSistema)
            {
                wMensaje = "[" + exSistema.Detail.CodigoError + "] " + exSistema.Detail.TextoError;
            }
            catch (Exception excepcionGenerica)
            {
                wMensaje = excepcionGenerica.Message;
            }
            finally
            {
                if (wMensaje != string.Empty)
                {
                    // Same fault format as CalculaH2100, with this method's label and its nine
                    // arguments in parameter order.
                    wMensaje += Environment.NewLine + "WHAPF2017LogicaCalculoHReducciones.CalculaResumenConjuntaH" + "@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + HAPFUtilTratamientoErrores.Error(pTablaAux) + "@" + HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(wMensaje, 0));
                }
            }

            return wLogicaEsValida;
        }

        /// <summary>
        /// Calcula Aportaciones al cálculo de Reducciones
        /// </summary>
        /// <param name="pParametrosGenerales">Parámetros genéricos</param>
        /// <param name="pTabla0LQ">Principal LQ</param>
        /// <param name="pTabla0RD">Principal RD</param>
        /// <param name="pTabla0FA">Principal FA</param>
        /// <param name="pTabla0MO">Principal MO</param>
        /// <param name="pTabla0TR">Principal TR</param>
        /// <param name="pTablaAux">Auxiliar</param>
        /// <param name="pListaContribuyentes">pListaContribuyentes</param>
        /// <param name="pEstado">Estado</param>
        /// <param name="pTablaActual">Tabla Actual</param>
        /// <param name="pError">Error</param>
        /// <param name="pAvisos">Colección de Avisos</param>
        /// <returns>Cálculo realizado con éxito</returns>
        public override bool CalculaResumenIndividualH(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0RD, Collection<Dictionary<string, object>[]> pTabla0FA, Collection<Dictionary<string, object>[]> pTabla0MO, Collection<Dictionary<string, object>[]> pTabla0TR, Collection<Dictionary<string, object>[]> pTablaAux, Collection<Contribuyente> pListaContribuyentes, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Fault text for the finally block; the finally block here also exchanges state with
            // wEstadoRD before checking it.
            string wMensaje = string.Empty;
            bool wLogicaEsValida = false;

            // Variables de posición actual en contexto
            short wPosRD = 0;
            // Second Estado exchanged with pEstado through CopiarEstado between passes of the base
            // loop and again in finally; it starts as a fresh instance.
            Estado wEstadoRD = new Estado();

            // Tipos de registro de origen y de destino
            short wTipoOrigen = 0;
            // wTipoOrigen is the RD TIPO read for one concept and wTipoDestino the TIPO rewritten
            // for it: origin plus 20 on the first pass of the base loop and plus 30 on the second,
            // so 14 becomes 34 or 44.
            short wTipoDestino = 0;

            // Aportaciones por número de elemento
            decimal wTopeVariable1 = 0;
            // Hold the APORTA sums of the origin TIPO for elements 1 to 5, refreshed for each
            // concept by CalcularAporta.
            decimal wTopeVariable2 = 0;
            decimal wTopeVariable3 = 0;
            decimal wTopeVariable4 = 0;
            decimal wTopeVariable5 = 0;

            try
            {
                // Ceilings per concept for this declarant, filled by CalculosPrevios and the
                // capped sums below; the base waterfall consumes them in a fixed order.
                decimal wrkPENCOMPrevio = 0;
                // Personal amount from TIPO 15 rows alone, kept apart from wrkSPSAPOPrevio because
                // the waterfall allocates it before SPSEMP and the rest of SPSAPO after.
                decimal wrkSPSAPOPrevioEjAnt = 0;
                decimal wrkSPSEMPPrevio = 0;
                decimal wrkSPSAPOPrevio = 0;
                decimal wrkSPSCONPrevio = 0;
                decimal wrkSPSDISPrevio = 0;
                decimal wrkSPSOTRPrevio = 0;
                decimal wrkSDEOTRPrevio = 0;
                // Per-concept scratch values for the carry-forward rewrite: wrkAPORTATEMP is the
                // concept's current amount and wrkREDUCIDO the part of the base the concept
                // absorbed.
                decimal wrkAPORTATEMP = 0;
                decimal wrkREDUCIDO = 0;
                // Running total of TIPO 2 amounts, each limited to its beneficiary's remaining
                // room; wSuperaTopeDisc records that at least one amount reached or passed that
                // room.
                decimal wrkAPORTADISC = 0;
                bool wSuperaTopeDisc = false;
                decimal wTopeDisponible = 0;
                decimal wrkSPSAPOPrevioTemp = 0;
                // Declared outside the beneficiary loop, so a beneficiary with no matching FA row
                // keeps the previous NUMPER, or 0 for the first.
                short numPerTemp = 0;
                // 1 when only the individual base is spread, 2 when a joint LQ row also exists and
                // the declarant's share of it is spread too.
                short numeroLiquidadoresBase;
                Dictionary<string, object>[] wDicArrSel0RD = new Dictionary<string, object>[0];

                Dictionary<string, object> dic0FA = new Dictionary<string, object>();
                // FA row read with pEstado as the caller left it; its LETNIF, CODDNI and CODCTR
                // feed the warning raised when spouse records are removed.
                dic0FA = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);

                // One single-condition filter per TIPO value used below, all with relation code 1,
                // the same code CalcularAporta uses for its TIPO and NUMELE filters.
                Collection<Condicion> wCondTipo2 = new Collection<Condicion> { new Condicion { Campo = "TIPO", Relacion = 1, Valor = "2" } };
                Collection<Condicion> wCondTipo3 = new Collection<Condicion> { new Condicion { Campo = "TIPO", Relacion = 1, Valor = "3" } };
                Collection<Condicion> wCondTipo5 = new Collection<Condicion> { new Condicion { Campo = "TIPO", Relacion = 1, Valor = "5" } };
                Collection<Condicion> wCondTipo6 = new Collection<Condicion> { new Condicion { Campo = "TIPO", Relacion = 1, Valor = "6" } };
                Collection<Condicion> wCondTipo7 = new Collection<Condicion> { new Condicion { Campo = "TIPO", Relacion = 1, Valor = "7" } };
                Collection<Condicion> wCondTipo12 = new Collection<Condicion> { new Condicion { Campo = "TIPO", Relacion = 1, Valor = "12" } };
                Collection<Condicion> wCondTipo16 = new Collection<Condicion> { new Condicion { Campo = "TIPO", Relacion = 1, Valor = "16" } };
                Collection<Condicion> wCondTipo17 = new Collection<Condicion> { new Condicion { Campo = "TIPO", Relacion = 1, Valor = "17" } };

                // The caller's numPer1 identifies the declarant; it is captured before pEstado is
                // repointed and then positions every later RD lookup and the spouse test.
                wPosRD = pEstado.numPer1;

                Dictionary<string, object> dicAuxLQ = new Dictionary<string, object>();
                // Auxiliary row fetched while pEstado still has the caller's position; the second
                // pass of the base loop reads its SPSOTRCON and writes the *CON fields into it.
                dicAuxLQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTablaAux, pEstado, ref pTablaActual);

                // Repoints the lookup from person to declaration: numPer1 0 and numDec equal to
                // wPosRD select the LQ dictionary used for this declarant.
                pEstado.numPer1 = 0;
                pEstado.numDec = wPosRD;

                Dictionary<string, object> dic0LQ = new Dictionary<string, object>();
                dic0LQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);

                Dictionary<string, object> dic0LQConjunta = new Dictionary<string, object>();

                // When ExisteConjunta reports a joint declaration, numDec 99 fetches the joint LQ
                // row; otherwise dic0LQConjunta stays empty, and it is read only on a second pass
                // of the base loop.
                if (HAPFUtilCalculo.ExisteConjunta(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual))
                {
                    pEstado.numDec = 99;
                    dic0LQConjunta = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                }

                // Aportaciones al cónyuge con rendimientos superiores al tope
                if (HAPFUtilFunciones.Casado(pParametrosGenerales, pTabla0FA, pEstado, true, ref pTablaActual, ref pError, ref pAvisos))
                {
                    // Positions 1 and 2 are paired here: the other spouse's LQ row is numDec 2 for
                    // declarant 1 and numDec 1 for any other position.
                    if (wPosRD == 1)
                    {
                        pEstado.numDec = 2;
                    }
                    else
                    {
                        pEstado.numDec = 1;
                    }

                    pEstado.nomTabla = "THAPF0LQ";

                    // When the other spouse's BASIMP reaches TOPE_RENDI_CONYUGE, this declarant's
                    // TIPO 6 RD rows are checked.
                    if (Convert.ToDecimal(HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0LQ, "BASIMP", pEstado, ref pTablaActual)) >= pParametrosGenerales.Constantes["TOPE_RENDI_CONYUGE"])
                    {
                        pEstado.BorrarEstado();
                        pEstado.nomTabla = "THAPF0RD";
                        pEstado.numPer1 = wPosRD;
                        pEstado.tipo = 6;

                        // BorrarEstado first clears the LQ positioning from the spouse lookup, so
                        // the selection uses only the RD table name, the declarant and TIPO 6.
                        wDicArrSel0RD = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);

                        bool wBorrados = false;

                        foreach (Dictionary<string, object> diccConyuge in wDicArrSel0RD)
                        {
                            // A row is kept only when SITCON is 2; an empty SITCON is caught by
                            // the first test, which short-circuits before Convert.ToInt16 would
                            // throw on an empty string.
                            if (diccConyuge["SITCON"].ToString() == string.Empty || Convert.ToInt16(diccConyuge["SITCON"]) != 2)
                            {
                                // numEle is set from each row before BorrarRegistros, while
                                // pEstado keeps TIPO 6 and the declarant's numPer1 from the
                                // selection.
                                pEstado.numEle = Convert.ToInt16(diccConyuge["NUMELE"]);
                                HAPFUtilDiccionario.BorrarRegistros(pParametrosGenerales, pEstado, pTabla0RD);
                                wBorrados = true;
                            }
                        }

                        // One warning is raised however many rows were removed, with the FA
                        // identity parts returned by ComponerDni split on commas into separate
                        // message parameters.
                        if (wBorrados)
                        {
                            pError.Codigo = 8702;
                            string[] wDni = HAPFUtilFunciones.ComponerDni(Convert.ToString(dic0FA["LETNIF"]), Convert.ToString(dic0FA["CODDNI"]), Convert.ToString(dic0FA["CODCTR"])).Split(new char[] { ',' });
                            HAPFUtilFunciones.TratamientoErrores(pError, wDni, pAvisos, pParametrosGenerales.Recursos);
                        }
                    }
                }

                // Cálculos Previos
                CalculosPrevios(pParametrosGenerales, pEstado, pTabla0RD, pTabla0TR, wPosRD, ref pTablaActual, ref wrkPENCOMPrevio, ref wrkSPSAPOPrevioEjAnt, ref wrkSPSAPOPrevio, ref wrkSPSEMPPrevio);

                // CalculosPrevios has just cleared pEstado and set numPer1 to wPosRD, so these
                // sums run on the declarant. With the next block this takes the smaller of the
                // TIPO 16 plus TIPO 6 total and TOPE_APORTA_CON: with a cap of 1000, totals of 600
                // and 700 give 1000, totals of 300 and 200 give 500.
                if (HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondTipo16, pTabla0RD, pEstado, "APORTA", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondTipo6, pTabla0RD, pEstado, "APORTA", ref pTablaActual) >= pParametrosGenerales.Constantes["TOPE_APORTA_CON"])
                {
                    wrkSPSCONPrevio = pParametrosGenerales.Constantes["TOPE_APORTA_CON"];
                }

                if (HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondTipo16, pTabla0RD, pEstado, "APORTA", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondTipo6, pTabla0RD, pEstado, "APORTA", ref pTablaActual) < pParametrosGenerales.Constantes["TOPE_APORTA_CON"])
                {
                    wrkSPSCONPrevio = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondTipo16, pTabla0RD, pEstado, "APORTA", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondTipo6, pTabla0RD, pEstado, "APORTA", ref pTablaActual);
                }

                // SPSDIS ceiling: the TIPO 3 total, limited so that it plus wrkSPSAPOPrevio stays
                // within TOPE_APORTA_DIS. With a cap of 10000, TIPO 3 of 8000 and a personal
                // amount of 3000 reach 11000, so the ceiling is 7000.
                if (HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondTipo3, pTabla0RD, pEstado, "APORTA", ref pTablaActual) + wrkSPSAPOPrevio >= pParametrosGenerales.Constantes["TOPE_APORTA_DIS"])
                {
                    wrkSPSDISPrevio = pParametrosGenerales.Constantes["TOPE_APORTA_DIS"] - wrkSPSAPOPrevio;
                }

                if (HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondTipo3, pTabla0RD, pEstado, "APORTA", ref pTablaActual) + wrkSPSAPOPrevio < pParametrosGenerales.Constantes["TOPE_APORTA_DIS"])
                {
                    wrkSPSDISPrevio = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondTipo3, pTabla0RD, pEstado, "APORTA", ref pTablaActual);
                }

                // Aportaciones a favor de personas con discapacidad
                pEstado.BorrarEstado();
                // Selects the declarant's TIPO 2 RD rows; each names a person through DNIPER,
                // whose own room under TOPE_APORTA_DIS limits the amount counted.
                pEstado.nomTabla = "THAPF0RD";
                pEstado.numPer1 = wPosRD;
                pEstado.tipo = 2;

                wDicArrSel0RD = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);

                foreach (Dictionary<string, object> diccRD in wDicArrSel0RD)
                {
                    // The state is cleared on each row because CalculosPrevios and the TIPO 3 sums
                    // below repoint numPer1 to the beneficiary every time.
                    pEstado.BorrarEstado();
                    pEstado.nomTabla = "THAPF0FA";

                    Dictionary<string, object>[] wDicArr0FA = new Dictionary<string, object>[0];
                    // All FA rows are fetched with only the table name set, then searched for the
                    // beneficiary.
                    wDicArr0FA = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);

                    decimal wrkPENCOMPrevioTemp, wrkSPSAPOPrevioEjAntTemp, wrkSPSEMPPrevioTemp;

                    foreach (Dictionary<string, object> diccFA in wDicArr0FA)
                    {
                        // The beneficiary's NUMPER comes from the first FA row whose CODDNI equals
                        // the row's DNIPER when both are compared as strings.
                        if (Convert.ToString(diccFA["CODDNI"], System.Globalization.CultureInfo.CurrentCulture) == Convert.ToString(diccRD["DNIPER"], System.Globalization.CultureInfo.CurrentCulture))
                        {
                            numPerTemp = Convert.ToInt16(diccFA["NUMPER"], System.Globalization.CultureInfo.CurrentCulture);
                            break;
                        }
                    }

                    // Cleared for each beneficiary; CalculosPrevios then sets all four from that
                    // person's rows, and only the personal amount wrkSPSAPOPrevioTemp is used
                    // here.
                    wrkPENCOMPrevioTemp = 0;
                    wrkSPSAPOPrevioEjAntTemp = 0;
                    wrkSPSEMPPrevioTemp = 0;

                    // Computes ceilings for the beneficiary rather than the declarant, leaving
                    // pEstado cleared with numPer1 set to numPerTemp.
                    CalculosPrevios(pParametrosGenerales, pEstado, pTabla0RD, pTabla0TR, numPerTemp, ref pTablaActual, ref wrkPENCOMPrevioTemp, ref wrkSPSAPOPrevioEjAntTemp, ref wrkSPSAPOPrevioTemp, ref wrkSPSEMPPrevioTemp);

                    pEstado.numPer1 = numPerTemp;

                    // The room left for the beneficiary is TOPE_APORTA_DIS minus their TIPO 3
                    // total and personal amount. It is zero once their TIPO 3 plus personal amount reaches the cap.
                    if (HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondTipo3, pTabla0RD, pEstado, "APORTA", ref pTablaActual) + wrkSPSAPOPrevioTemp < pParametrosGenerales.Constantes["TOPE_APORTA_DIS"])
                    {
                        wTopeDisponible = pParametrosGenerales.Constantes["TOPE_APORTA_DIS"] - HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondTipo3, pTabla0RD, pEstado, "APORTA", ref pTablaActual) - wrkSPSAPOPrevioTemp;
                    }
                    else
                    {
                        wTopeDisponible = 0;
                    }

                    // Each row contributes the smaller of its APORTA and the beneficiary's room,
                    // and reaching the room, even exactly, sets wSuperaTopeDisc. Example: room
                    // 2000 and APORTA 2500 add 2000 and set the flag; APORTA 1500 adds 1500 and
                    // leaves it.
                    if (Convert.ToDecimal(diccRD["APORTA"], System.Globalization.CultureInfo.CurrentCulture) >= wTopeDisponible)
                    {
                        wrkAPORTADISC += wTopeDisponible;
                        wSuperaTopeDisc = true;
                    }
                    else
                    {
                        wrkAPORTADISC += Convert.ToDecimal(diccRD["APORTA"], System.Globalization.CultureInfo.CurrentCulture);
                    }
                }

                // Back to the declarant for the remaining capped sums; nomTabla carries the FA
                // name while the sums run over pTabla0RD.
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0FA";
                pEstado.numPer1 = wPosRD;

                // SPSOTR ceiling: the TIPO 12 total plus the accepted TIPO 2 amounts, limited to
                // TOPE_APORTA_GEN; the two blocks are complementary, so exactly one assigns.
                if (HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondTipo12, pTabla0RD, pEstado, "APORTA", ref pTablaActual) + wrkAPORTADISC >= pParametrosGenerales.Constantes["TOPE_APORTA_GEN"])
                {
                    wrkSPSOTRPrevio = pParametrosGenerales.Constantes["TOPE_APORTA_GEN"];
                }

                if (HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondTipo12, pTabla0RD, pEstado, "APORTA", ref pTablaActual) + wrkAPORTADISC < pParametrosGenerales.Constantes["TOPE_APORTA_GEN"])
                {
                    wrkSPSOTRPrevio = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondTipo12, pTabla0RD, pEstado, "APORTA", ref pTablaActual) + wrkAPORTADISC;
                }

                // SDEOTR ceiling: the TIPO 17 plus TIPO 7 totals, limited to TOPE_APORTA_DEP in
                // the same two-block way.
                if (HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondTipo17, pTabla0RD, pEstado, "APORTA", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondTipo7, pTabla0RD, pEstado, "APORTA", ref pTablaActual) >= pParametrosGenerales.Constantes["TOPE_APORTA_DEP"])
                {
                    wrkSDEOTRPrevio = pParametrosGenerales.Constantes["TOPE_APORTA_DEP"];
                }

                if (HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondTipo17, pTabla0RD, pEstado, "APORTA", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondTipo7, pTabla0RD, pEstado, "APORTA", ref pTablaActual) < pParametrosGenerales.Constantes["TOPE_APORTA_DEP"])
                {
                    wrkSDEOTRPrevio = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondTipo17, pTabla0RD, pEstado, "APORTA", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondTipo7, pTabla0RD, pEstado, "APORTA", ref pTablaActual);
                }

                // The work-income summary and the BASIMP base for wPosRD are recalculated by the
                // other calculation classes before the loop reads BASIMP and BONIF from the LQ
                // dictionaries.
                WHAPFLogicaCalculoBTrabajo.GetInstance().CalculoBTrabajo.CalculaResumenIndividualB(pParametrosGenerales, pTabla0LQ, pTabla0TR, pTabla0FA, pTabla0MO, pEstado, ref pTablaActual, ref pError, ref pAvisos);
                WHAPFLogicaCalculoMResumenGeneral.GetInstance().CalculoResumenGeneral.CalculoBase(pParametrosGenerales, pTabla0LQ, pListaContribuyentes, pEstado, "BASIMP", wPosRD, ref pTablaActual);

                // ExisteConjunta is asked again with pEstado as the preceding calls left it; its
                // answer fixes how many passes the base loop makes.
                if (HAPFUtilCalculo.ExisteConjunta(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual))
                {
                    numeroLiquidadoresBase = 2;
                }
                else
                {
                    numeroLiquidadoresBase = 1;
                }

                Dictionary<string, object> wDic0LQ;
                string wNomTablaLQ;

                // Pass 1 spreads the declarant's own BASIMP and writes LQ fields; pass 2 spreads
                // the declarant's share of the joint base and writes the auxiliary *CON fields.
                // Both passes reuse the same ceilings.
                for (int i = 1; i <= numeroLiquidadoresBase; i++)
                {
                    decimal wrkBASE;

                    if (i == 1)
                    {
                        wrkBASE = Convert.ToDecimal(dic0LQ["BASIMP"]);
                    }
                    else
                    {
                        // On pass 2 a declarant whose BASIMP plus BONIF is not positive gets a
                        // zero share.
                        if (Convert.ToDecimal(dic0LQ["BASIMP"]) + Convert.ToDecimal(dic0LQ["BONIF"]) <= 0)
                        {
                            wrkBASE = 0;
                        }
                        else
                        {
                            // The CopiarEstado calls around this selection exchange state between
                            // pEstado and wEstadoRD; numPer1 0 is set for the LQ selection.
                            pEstado.CopiarEstado(wEstadoRD);
                            pEstado.numPer1 = 0;

                            Dictionary<string, object>[] wDicArrAux0LQ = new Dictionary<string, object>[0];
                            wDicArrAux0LQ = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                            wEstadoRD.CopiarEstado(pEstado);

                            decimal wTotal = 0;

                            foreach (Dictionary<string, object> diccAux0LQ in wDicArrAux0LQ)
                            {
                                // Only rows whose NUMDEC lies strictly between 0 and 99 and whose
                                // BASIMP plus BONIF is positive count toward the total, so the row
                                // at 99 and non-positive declarations are left out.
                                if (Convert.ToDecimal(diccAux0LQ["NUMDEC"]) > 0 && Convert.ToDecimal(diccAux0LQ["NUMDEC"]) < 99)
                                {
                                    if (Convert.ToDecimal(diccAux0LQ["BASIMP"]) + Convert.ToDecimal(diccAux0LQ["BONIF"]) > 0)
                                    {
                                        wTotal += (Convert.ToDecimal(diccAux0LQ["BASIMP"]) + Convert.ToDecimal(diccAux0LQ["BONIF"]));
                                    }
                                }
                            }

                            // The share is proportional: own BASIMP plus BONIF over that total,
                            // times the joint BASIMP. Example: own 30000, total 60000 and joint
                            // BASIMP 40000 give a base of 20000.
                            wrkBASE = (Convert.ToDecimal(dic0LQ["BASIMP"]) + Convert.ToDecimal(dic0LQ["BONIF"])) / wTotal * Convert.ToDecimal(dic0LQConjunta["BASIMP"]);
                        }
                    }

                    decimal wrkPENCOM, wrkPENCOMA, wrkSPSDIS, wrkSPSEMP, wrkSPSAPO, wrkSPSCON, wrkSPSOTR, wrkSDEOTR, wVALOR;

                    // wVALOR keeps the SPSOTR figure stored before this pass, read before Calcula
                    // overwrites it, so the newly allocated value can be compared with it.
                    if (i == 1)
                    {
                        wVALOR = Convert.ToDecimal(dic0LQ["SPSOTR"], System.Globalization.CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        wVALOR = Convert.ToDecimal(dicAuxLQ["SPSOTRCON"], System.Globalization.CultureInfo.CurrentCulture);
                    }

                    // All eight concepts start at zero, so a non-positive base leaves every one at
                    // zero through the empty first branch.
                    wrkPENCOM = 0;
                    wrkPENCOMA = 0;
                    wrkSPSDIS = 0;
                    wrkSPSEMP = 0;
                    wrkSPSAPO = 0;
                    wrkSPSCON = 0;
                    wrkSPSOTR = 0;
                    wrkSDEOTR = 0;

                    // Reparto de la base entre los conceptos de reducción
                    if (wrkBASE <= 0)
                    {
                    }
                    else if (wrkBASE <= wrkPENCOMPrevio)
                    {
                        // Waterfall: concepts fill to their ceilings in the order PENCOM, SPSDIS,
                        // the TIPO 15 amount, SPSEMP, the rest of SPSAPO, SPSCON, SPSOTR, SDEOTR,
                        // and the first branch whose cumulative limit holds the base gives the
                        // remainder to its last concept.
                        wrkPENCOM = wrkBASE;
                    }
                    else if (wrkBASE <= wrkPENCOMPrevio + wrkSPSDISPrevio)
                    {
                        wrkPENCOM = wrkPENCOMPrevio;
                        wrkSPSDIS = wrkBASE - wrkPENCOM;
                    }
                    else if (wrkBASE <= wrkPENCOMPrevio + wrkSPSDISPrevio + wrkSPSAPOPrevioEjAnt)
                    {
                        wrkPENCOM = wrkPENCOMPrevio;
                        wrkSPSDIS = wrkSPSDISPrevio;
                        wrkSPSAPO = wrkBASE - wrkPENCOM - wrkSPSDIS;
                    }
                    else if (wrkBASE <= wrkPENCOMPrevio + wrkSPSDISPrevio + wrkSPSAPOPrevioEjAnt + wrkSPSEMPPrevio)
                    {
                        // Example with ceilings PENCOM 100, SPSDIS 200, TIPO 15 amount 50 and
                        // SPSEMP 300: a base of 600 is within 650, giving PENCOM 100, SPSDIS 200,
                        // SPSAPO 50 and SPSEMP 250.
                        wrkPENCOM = wrkPENCOMPrevio;
                        wrkSPSDIS = wrkSPSDISPrevio;
                        wrkSPSAPO = wrkSPSAPOPrevioEjAnt;
                        wrkSPSEMP = wrkBASE - wrkPENCOM - wrkSPSDIS - wrkSPSAPOPrevioEjAnt;
                    }
                    else if (wrkBASE <= wrkPENCOMPrevio + wrkSPSDISPrevio + wrkSPSEMPPrevio + wrkSPSAPOPrevio)
                    {
                        // SPSAPO now grows from the TIPO 15 amount toward its full ceiling;
                        // CalculosPrevios keeps that amount within wrkSPSAPOPrevio. Continuing the
                        // example with wrkSPSAPOPrevio 80, a base of 670 exceeds 650 but not 680,
                        // giving SPSEMP 300 and SPSAPO 70.
                        wrkPENCOM = wrkPENCOMPrevio;
                        wrkSPSDIS = wrkSPSDISPrevio;
                        wrkSPSEMP = wrkSPSEMPPrevio;
                        wrkSPSAPO = wrkBASE - wrkPENCOM - wrkSPSDIS - wrkSPSEMP;
                    }
                    else if (wrkBASE <= wrkPENCOMPrevio + wrkSPSDISPrevio + wrkSPSEMPPrevio + wrkSPSAPOPrevio + wrkSPSCONPrevio)
                    {
                        wrkPENCOM = wrkPENCOMPrevio;
                        wrkSPSDIS = wrkSPSDISPrevio;
                        wrkSPSEMP = wrkSPSEMPPrevio;
                        wrkSPSAPO = wrkSPSAPOPrevio;
                        wrkSPSCON = wrkBASE - wrkPENCOM - wrkSPSDIS - wrkSPSEMP - wrkSPSAPO;
                    }
                    else if (wrkBASE <= wrkPENCOMPrevio + wrkSPSDISPrevio + wrkSPSEMPPrevio + wrkSPSAPOPrevio + wrkSPSCONPrevio + wrkSPSOTRPrevio)
                    {
                        wrkPENCOM = wrkPENCOMPrevio;
                        wrkSPSDIS = wrkSPSDISPrevio;
                        wrkSPSEMP = wrkSPSEMPPrevio;
                        wrkSPSAPO = wrkSPSAPOPrevio;
                        wrkSPSCON = wrkSPSCONPrevio;
                        wrkSPSOTR = wrkBASE - wrkPENCOM - wrkSPSDIS - wrkSPSEMP - wrkSPSAPO - wrkSPSCON;
                    }
                    else if (wrkBASE <= wrkPENCOMPrevio + wrkSPSDISPrevio + wrkSPSEMPPrevio + wrkSPSAPOPrevio + wrkSPSCONPrevio + wrkSPSOTRPrevio + wrkSDEOTRPrevio)
                    {
                        wrkPENCOM = wrkPENCOMPrevio;
                        wrkSPSDIS = wrkSPSDISPrevio;
                        wrkSPSEMP = wrkSPSEMPPrevio;
                        wrkSPSAPO = wrkSPSAPOPrevio;
                        wrkSPSCON = wrkSPSCONPrevio;
                        wrkSPSOTR = wrkSPSOTRPrevio;
                        wrkSDEOTR = wrkBASE - wrkPENCOM - wrkSPSDIS - wrkSPSEMP - wrkSPSAPO - wrkSPSCON - wrkSPSOTR;
                    }
                    else
                    {
                        // A base above all ceilings together gives every concept its full ceiling,
                        // and the excess is not assigned to any concept.
                        wrkPENCOM = wrkPENCOMPrevio;
                        wrkSPSDIS = wrkSPSDISPrevio;
                        wrkSPSEMP = wrkSPSEMPPrevio;
                        wrkSPSAPO = wrkSPSAPOPrevio;
                        wrkSPSCON = wrkSPSCONPrevio;
                        wrkSPSOTR = wrkSPSOTRPrevio;
                        wrkSDEOTR = wrkSDEOTRPrevio;
                    }

                    // Raised on each pass where some TIPO 2 amount was limited and the new SPSOTR
                    // differs from the stored value; the single parameter is TOPE_APORTA_DIS with
                    // thousands grouping, two decimals and a euro sign.
                    if (wrkSPSOTR != wVALOR && wSuperaTopeDisc)
                    {
                        pError.Codigo = 540;
                        string[] wParametros = new string[1];
                        wParametros[0] = string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0:###,###,##0.00}", pParametrosGenerales.Constantes["TOPE_APORTA_DIS"]) + "€";
                        HAPFUtilFunciones.TratamientoErrores(pError, wParametros, pAvisos, pParametrosGenerales.Recursos);
                    }

                    // PENCOMA is the part of the PENCOM ceiling the base did not absorb, limited
                    // to BASIMA: ceiling 100, PENCOM 40 and BASIMA 30 give 30, and with BASIMA 80
                    // it would be 60.
                    if (wrkPENCOM == wrkPENCOMPrevio)
                    {
                        wrkPENCOMA = 0;
                    }
                    else if (wrkPENCOMPrevio - wrkPENCOM <= Convert.ToDecimal(dic0LQ["BASIMA"]))
                    {
                        wrkPENCOMA = wrkPENCOMPrevio - wrkPENCOM;
                    }
                    else
                    {
                        wrkPENCOMA = Convert.ToDecimal(dic0LQ["BASIMA"]);
                    }

                    // Pass 1 stores into the declarant's LQ dictionary; pass 2 stores the same
                    // eight values under *CON names in the auxiliary dictionary.
                    if (i == 1)
                    {
                        wDic0LQ = dic0LQ;
                        wNomTablaLQ = "THAPF0LQ";
                        HAPFUtilCalculo.Calcula("PENCOM", wrkPENCOM, pParametrosGenerales, wNomTablaLQ, wDic0LQ);
                        HAPFUtilCalculo.Calcula("PENCOMA", wrkPENCOMA, pParametrosGenerales, wNomTablaLQ, wDic0LQ);
                        HAPFUtilCalculo.Calcula("SPSDIS", wrkSPSDIS, pParametrosGenerales, wNomTablaLQ, wDic0LQ);
                        HAPFUtilCalculo.Calcula("SPSEMP", wrkSPSEMP, pParametrosGenerales, wNomTablaLQ, wDic0LQ);
                        HAPFUtilCalculo.Calcula("SPSAPO", wrkSPSAPO, pParametrosGenerales, wNomTablaLQ, wDic0LQ);
                        HAPFUtilCalculo.Calcula("SPSCON", wrkSPSCON, pParametrosGenerales, wNomTablaLQ, wDic0LQ);
                        HAPFUtilCalculo.Calcula("SPSOTR", wrkSPSOTR, pParametrosGenerales, wNomTablaLQ, wDic0LQ);
                        HAPFUtilCalculo.Calcula("SDEOTR", wrkSDEOTR, pParametrosGenerales, wNomTablaLQ, wDic0LQ);
                        // TOTRED is summed from the dictionary fields rather than the working
                        // variables, so the Calcula calls above must run first; PENCOMA is not
                        // included.
                        HAPFUtilCalculo.Calcula("TOTRED", Convert.ToDecimal(dic0LQ["PENCOM"]) + Convert.ToDecimal(dic0LQ["SPSDIS"]) + Convert.ToDecimal(dic0LQ["SPSEMP"]) + Convert.ToDecimal(dic0LQ["SPSAPO"]) + Convert.ToDecimal(dic0LQ["SPSCON"]) + Convert.ToDecimal(dic0LQ["SPSOTR"]) + Convert.ToDecimal(dic0LQ["SDEOTR"]), pParametrosGenerales, wNomTablaLQ, wDic0LQ);
                    }
                    else
                    {
                        // No TOTRED here; the *CON fields are what CalculaResumenConjuntaH sums
                        // into the joint LQ row.
                        wDic0LQ = dicAuxLQ;
                        wNomTablaLQ = "THAPFAUX";
                        HAPFUtilCalculo.Calcula("PENCOMCON", wrkPENCOM, pParametrosGenerales, wNomTablaLQ, wDic0LQ);
                        HAPFUtilCalculo.Calcula("PENCOMACON", wrkPENCOMA, pParametrosGenerales, wNomTablaLQ, wDic0LQ);
                        HAPFUtilCalculo.Calcula("SPSDISCON", wrkSPSDIS, pParametrosGenerales, wNomTablaLQ, wDic0LQ);
                        HAPFUtilCalculo.Calcula("SPSEMPCON", wrkSPSEMP, pParametrosGenerales, wNomTablaLQ, wDic0LQ);
                        HAPFUtilCalculo.Calcula("SPSAPOCON", wrkSPSAPO, pParametrosGenerales, wNomTablaLQ, wDic0LQ);
                        HAPFUtilCalculo.Calcula("SPSCONCON", wrkSPSCON, pParametrosGenerales, wNomTablaLQ, wDic0LQ);
                        HAPFUtilCalculo.Calcula("SPSOTRCON", wrkSPSOTR, pParametrosGenerales, wNomTablaLQ, wDic0LQ);
                        HAPFUtilCalculo.Calcula("SDEOTRCON", wrkSDEOTR, pParametrosGenerales, wNomTablaLQ, wDic0LQ);
                    }

                    Dictionary<string, object> wDic0RD = new Dictionary<string, object>();
                    Dictionary<string, object> wDicTemp0RD;
                    string wNomTablaRD = "THAPF0RD";

                    // Exchanges state with wEstadoRD before the carry-forward rewrite; the loop
                    // below clears and repositions pEstado on each concept.
                    pEstado.CopiarEstado(wEstadoRD);

                    // For each of five concepts, rewrites the destination RD rows, elements 1 to
                    // 5, from the origin elements, the current amount and the part of the base the
                    // concept absorbed.
                    for (short j = 1; j <= 5; j++)
                    {
                        pEstado.BorrarEstado();
                        pEstado.nomTabla = "THAPF0RD";
                        pEstado.numPer1 = wPosRD;

                        switch (j)
                        {
                            case 1:
                                // Concept 1 takes its current amount from the EPSEMP field of the
                                // TR table; the other four sum APORTA of an RD TIPO.
                                wrkAPORTATEMP = HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "EPSEMP", pParametrosGenerales, ref pTablaActual);
                                wrkREDUCIDO = wrkSPSEMP;
                                wTipoOrigen = 14;

                                if (i == 1)
                                {
                                    wTipoDestino = 34;
                                }
                                else
                                {
                                    wTipoDestino = 44;
                                }

                                break;
                            case 2:
                                wrkAPORTATEMP = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondTipo5, pTabla0RD, pEstado, "APORTA", ref pTablaActual);
                                wrkREDUCIDO = wrkSPSAPO;
                                wTipoOrigen = 15;

                                if (i == 1)
                                {
                                    wTipoDestino = 35;
                                }
                                else
                                {
                                    wTipoDestino = 45;
                                }

                                break;
                            case 3:
                                wrkAPORTATEMP = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondTipo6, pTabla0RD, pEstado, "APORTA", ref pTablaActual);
                                wrkREDUCIDO = wrkSPSCON;
                                wTipoOrigen = 16;

                                if (i == 1)
                                {
                                    wTipoDestino = 36;
                                }
                                else
                                {
                                    wTipoDestino = 46;
                                }

                                break;
                            case 4:
                                wrkAPORTATEMP = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondTipo2, pTabla0RD, pEstado, "APORTA", ref pTablaActual);
                                wrkREDUCIDO = wrkSPSOTR;
                                wTipoOrigen = 12;

                                if (i == 1)
                                {
                                    wTipoDestino = 32;
                                }
                                else
                                {
                                    wTipoDestino = 42;
                                }

                                break;
                            case 5:
                                wrkAPORTATEMP = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondTipo7, pTabla0RD, pEstado, "APORTA", ref pTablaActual);
                                wrkREDUCIDO = wrkSDEOTR;
                                wTipoOrigen = 17;

                                if (i == 1)
                                {
                                    wTipoDestino = 37;
                                }
                                else
                                {
                                    wTipoDestino = 47;
                                }

                                break;
                        }

                        // Sums APORTA of the origin TIPO for elements 1 to 5 while pEstado is on
                        // the declarant; all five must be read before tipo switches to the
                        // destination.
                        wTopeVariable1 = CalcularAporta(pParametrosGenerales, wTipoOrigen, 1, pTabla0RD, pEstado, ref pTablaActual, ref pError, ref pAvisos);
                        wTopeVariable2 = CalcularAporta(pParametrosGenerales, wTipoOrigen, 2, pTabla0RD, pEstado, ref pTablaActual, ref pError, ref pAvisos);
                        wTopeVariable3 = CalcularAporta(pParametrosGenerales, wTipoOrigen, 3, pTabla0RD, pEstado, ref pTablaActual, ref pError, ref pAvisos);
                        wTopeVariable4 = CalcularAporta(pParametrosGenerales, wTipoOrigen, 4, pTabla0RD, pEstado, ref pTablaActual, ref pError, ref pAvisos);
                        wTopeVariable5 = CalcularAporta(pParametrosGenerales, wTipoOrigen, 5, pTabla0RD, pEstado, ref pTablaActual, ref pError, ref pAvisos);

                        // From here each Tabla lookup targets the destination TIPO, one numEle at
                        // a time.
                        pEstado.tipo = wTipoDestino;

                        // The reduction consumes element 1 first, then 2 and on; destination
                        // element n receives what is left of origin element n+1, element 5 the
                        // current amount, and anything left of origin element 1 is not carried.
                        // Example: element sums 100, 50, 40, 0, 0, current 70 and a reduction of
                        // 120 take the next branch and write 30, 40, 0, 0 and 70.
                        if (wrkREDUCIDO <= wTopeVariable1)
                        {
                            pEstado.numEle = 1;
                            wDic0RD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            wDicTemp0RD = wDic0RD;
                            HAPFUtilCalculo.Calcula("APORTA", wTopeVariable2, pParametrosGenerales, wNomTablaRD, wDicTemp0RD);
                            pEstado.numEle = 2;
                            wDic0RD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            wDicTemp0RD = wDic0RD;
                            HAPFUtilCalculo.Calcula("APORTA", wTopeVariable3, pParametrosGenerales, wNomTablaRD, wDicTemp0RD);
                            pEstado.numEle = 3;
                            wDic0RD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            wDicTemp0RD = wDic0RD;
                            HAPFUtilCalculo.Calcula("APORTA", wTopeVariable4, pParametrosGenerales, wNomTablaRD, wDicTemp0RD);
                            pEstado.numEle = 4;
                            wDic0RD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            wDicTemp0RD = wDic0RD;
                            HAPFUtilCalculo.Calcula("APORTA", wTopeVariable5, pParametrosGenerales, wNomTablaRD, wDicTemp0RD);
                            pEstado.numEle = 5;
                            wDic0RD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            wDicTemp0RD = wDic0RD;
                            HAPFUtilCalculo.Calcula("APORTA", wrkAPORTATEMP, pParametrosGenerales, wNomTablaRD, wDicTemp0RD);
                        }
                        else if (wrkREDUCIDO <= wTopeVariable1 + wTopeVariable2)
                        {
                            pEstado.numEle = 1;
                            wDic0RD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            wDicTemp0RD = wDic0RD;
                            HAPFUtilCalculo.Calcula("APORTA", (wTopeVariable1 + wTopeVariable2) - wrkREDUCIDO, pParametrosGenerales, wNomTablaRD, wDicTemp0RD);
                            pEstado.numEle = 2;
                            wDic0RD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            wDicTemp0RD = wDic0RD;
                            HAPFUtilCalculo.Calcula("APORTA", wTopeVariable3, pParametrosGenerales, wNomTablaRD, wDicTemp0RD);
                            pEstado.numEle = 3;
                            wDic0RD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            wDicTemp0RD = wDic0RD;
                            HAPFUtilCalculo.Calcula("APORTA", wTopeVariable4, pParametrosGenerales, wNomTablaRD, wDicTemp0RD);
                            pEstado.numEle = 4;
                            wDic0RD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            wDicTemp0RD = wDic0RD;
                            HAPFUtilCalculo.Calcula("APORTA", wTopeVariable5, pParametrosGenerales, wNomTablaRD, wDicTemp0RD);
                            pEstado.numEle = 5;
                            wDic0RD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            wDicTemp0RD = wDic0RD;
                            HAPFUtilCalculo.Calcula("APORTA", wrkAPORTATEMP, pParametrosGenerales, wNomTablaRD, wDicTemp0RD);
                        }
                        else if (wrkREDUCIDO <= wTopeVariable1 + wTopeVariable2 + wTopeVariable3)
                        {
                            // Origin elements 1 and 2 are used up, so destination element 1 is 0
                            // and the remainder of the first three goes to destination element 2.
                            pEstado.numEle = 1;
                            wDic0RD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            wDicTemp0RD = wDic0RD;
                            HAPFUtilCalculo.Calcula("APORTA", 0, pParametrosGenerales, wNomTablaRD, wDicTemp0RD);
                            pEstado.numEle = 2;
                            wDic0RD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            wDicTemp0RD = wDic0RD;
                            HAPFUtilCalculo.Calcula("APORTA", (wTopeVariable1 + wTopeVariable2 + wTopeVariable3) - wrkREDUCIDO, pParametrosGenerales, wNomTablaRD, wDicTemp0RD);
                            pEstado.numEle = 3;
                            wDic0RD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            wDicTemp0RD = wDic0RD;
                            HAPFUtilCalculo.Calcula("APORTA", wTopeVariable4, pParametrosGenerales, wNomTablaRD, wDicTemp0RD);
                            pEstado.numEle = 4;
                            wDic0RD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            wDicTemp0RD = wDic0RD;
                            HAPFUtilCalculo.Calcula("APORTA", wTopeVariable5, pParametrosGenerales, wNomTablaRD, wDicTemp0RD);
                            pEstado.numEle = 5;
                            wDic0RD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            wDicTemp0RD = wDic0RD;
                            HAPFUtilCalculo.Calcula("APORTA", wrkAPORTATEMP, pParametrosGenerales, wNomTablaRD, wDicTemp0RD);
                        }
                        else if (wrkREDUCIDO <= wTopeVariable1 + wTopeVariable2 + wTopeVariable3 + wTopeVariable4)
                        {
                            pEstado.numEle = 1;
                            wDic0RD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            wDicTemp0RD = wDic0RD;
                            HAPFUtilCalculo.Calcula("APORTA", 0, pParametrosGenerales, wNomTablaRD, wDicTemp0RD);
                            pEstado.numEle = 2;
                            wDic0RD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            wDicTemp0RD = wDic0RD;
                            HAPFUtilCalculo.Calcula("APORTA", 0, pParametrosGenerales, wNomTablaRD, wDicTemp0RD);
                            pEstado.numEle = 3;
                            wDic0RD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            wDicTemp0RD = wDic0RD;
                            HAPFUtilCalculo.Calcula("APORTA", (wTopeVariable1 + wTopeVariable2 + wTopeVariable3 + wTopeVariable4) - wrkREDUCIDO, pParametrosGenerales, wNomTablaRD, wDicTemp0RD);
                            pEstado.numEle = 4;
                            wDic0RD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            wDicTemp0RD = wDic0RD;
                            HAPFUtilCalculo.Calcula("APORTA", wTopeVariable5, pParametrosGenerales, wNomTablaRD, wDicTemp0RD);
                            pEstado.numEle = 5;
                            wDic0RD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            wDicTemp0RD = wDic0RD;
                            HAPFUtilCalculo.Calcula("APORTA", wrkAPORTATEMP, pParametrosGenerales, wNomTablaRD, wDicTemp0RD);
                        }
                        else if (wrkREDUCIDO <= wTopeVariable1 + wTopeVariable2 + wTopeVariable3 + wTopeVariable4 + wTopeVariable5)
                        {
                            pEstado.numEle = 1;
                            wDic0RD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            wDicTemp0RD = wDic0RD;
                            HAPFUtilCalculo.Calcula("APORTA", 0, pParametrosGenerales, wNomTablaRD, wDicTemp0RD);
                            pEstado.numEle = 2;
                            wDic0RD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            wDicTemp0RD = wDic0RD;
                            HAPFUtilCalculo.Calcula("APORTA", 0, pParametrosGenerales, wNomTablaRD, wDicTemp0RD);
                            pEstado.numEle = 3;
                            wDic0RD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            wDicTemp0RD = wDic0RD;
                            HAPFUtilCalculo.Calcula("APORTA", 0, pParametrosGenerales, wNomTablaRD, wDicTemp0RD);
                            pEstado.numEle = 4;
                            wDic0RD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            wDicTemp0RD = wDic0RD;
                            HAPFUtilCalculo.Calcula("APORTA", (wTopeVariable1 + wTopeVariable2 + wTopeVariable3 + wTopeVariable4 + wTopeVariable5) - wrkREDUCIDO, pParametrosGenerales, wNomTablaRD, wDicTemp0RD);
                            pEstado.numEle = 5;
                            wDic0RD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            wDicTemp0RD = wDic0RD;
                            HAPFUtilCalculo.Calcula("APORTA", wrkAPORTATEMP, pParametrosGenerales, wNomTablaRD, wDicTemp0RD);
                        }
                        else if (wrkREDUCIDO <= wTopeVariable1 + wTopeVariable2 + wTopeVariable3 + wTopeVariable4 + wTopeVariable5 + wrkAPORTATEMP)
                        {
                            // The reduction reaches into the current amount, so only its remainder
                            // is carried, into destination element 5.
                            pEstado.numEle = 1;
                            wDic0RD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            wDicTemp0RD = wDic0RD;
                            HAPFUtilCalculo.Calcula("APORTA", 0, pParametrosGenerales, wNomTablaRD, wDicTemp0RD);
                            pEstado.numEle = 2;
                            wDic0RD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            wDicTemp0RD = wDic0RD;
                            HAPFUtilCalculo.Calcula("APORTA", 0, pParametrosGenerales, wNomTablaRD, wDicTemp0RD);
                            pEstado.numEle = 3;
                            wDic0RD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            wDicTemp0RD = wDic0RD;
                            HAPFUtilCalculo.Calcula("APORTA", 0, pParametrosGenerales, wNomTablaRD, wDicTemp0RD);
                            pEstado.numEle = 4;
                            wDic0RD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            wDicTemp0RD = wDic0RD;
                            HAPFUtilCalculo.Calcula("APORTA", 0, pParametrosGenerales, wNomTablaRD, wDicTemp0RD);
                            pEstado.numEle = 5;
                            wDic0RD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            wDicTemp0RD = wDic0RD;
                            HAPFUtilCalculo.Calcula("APORTA", (wTopeVariable1 + wTopeVariable2 + wTopeVariable3 + wTopeVariable4 + wTopeVariable5 + wrkAPORTATEMP) - wrkREDUCIDO, pParametrosGenerales, wNomTablaRD, wDicTemp0RD);
                        }
                        else
                        {
                            // A reduction larger than all elements plus the current amount leaves
                            // every destination element at 0.
                            pEstado.numEle = 1;
                            wDic0RD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            wDicTemp0RD = wDic0RD;
                            HAPFUtilCalculo.Calcula("APORTA", 0, pParametrosGenerales, wNomTablaRD, wDicTemp0RD);
                            pEstado.numEle = 2;
                            wDic0RD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            wDicTemp0RD = wDic0RD;
                            HAPFUtilCalculo.Calcula("APORTA", 0, pParametrosGenerales, wNomTablaRD, wDicTemp0RD);
                            pEstado.numEle = 3;
                            wDic0RD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            wDicTemp0RD = wDic0RD;
                            HAPFUtilCalculo.Calcula("APORTA", 0, pParametrosGenerales, wNomTablaRD, wDicTemp0RD);
                            pEstado.numEle = 4;
                            wDic0RD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            wDicTemp0RD = wDic0RD;
                            HAPFUtilCalculo.Calcula("APORTA", 0, pParametrosGenerales, wNomTablaRD, wDicTemp0RD);
                            pEstado.numEle = 5;
                            wDic0RD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            wDicTemp0RD = wDic0RD;
                            HAPFUtilCalculo.Calcula("APORTA", 0, pParametrosGenerales, wNomTablaRD, wDicTemp0RD);
                        }
                    }

                    // After all five concepts, every RD row is revisited to remove empty entries.
                    pEstado.BorrarEstado();

                    Dictionary<string, object>[] wDicArr0RD = new Dictionary<string, object>[0];
                    wDicArr0RD = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0RD);

                    pEstado.nomTabla = "THAPF0RD";

                    foreach (Dictionary<string, object> diccArr0RD in wDicArr0RD)
                    {
                        // Each row positions pEstado with its own NUMPER, TIPO and NUMELE before
                        // its value is tested.
                        pEstado.numPer1 = Convert.ToInt16(diccArr0RD["NUMPER"]);
                        pEstado.tipo = Convert.ToInt16(diccArr0RD["TIPO"]);
                        pEstado.numEle = Convert.ToInt16(diccArr0RD["NUMELE"]);

                        // Destination rows, TIPO 21 to 49, are removed individually when their
                        // APORTA is 0. For TIPO 11 to 19, numEle is set to 0 before both Sumatorio
                        // and BorrarRegistros, and removal happens only when that sum is 0.
                        if (pEstado.tipo > 20 && pEstado.tipo < 50 && Convert.ToDecimal(HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0RD, "APORTA", pEstado, ref pTablaActual)) == 0)
                        {
                            HAPFUtilDiccionario.BorrarRegistros(pParametrosGenerales, pEstado, pTabla0RD);
                        }
                        else if (pEstado.tipo > 10 && pEstado.tipo < 20)
                        {
                            pEstado.numEle = 0;
                            if (HAPFUtilCalculo.Sumatorio(pTabla0RD, pEstado, "APORTA", pParametrosGenerales, ref pTablaActual) == 0)
                            {
                                HAPFUtilDiccionario.BorrarRegistros(pParametrosGenerales, pEstado, pTabla0RD);
                            }
                        }
                    }

                    // Exchanges state with wEstadoRD at the end of each pass, which the next
                    // pass's LQ selection and rewrite start from.
                    wEstadoRD.CopiarEstado(pEstado);
                }

                // Reached only after every pass has completed its allocation, storage and RD
                // rewrite.
                wLogicaEsValida = true;
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> exVal)
            {
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail exDet in exVal.Detail.Details)
                {
                    wMensaje += "[" + exDet.Key + "] " + exDet.Message;
                }
            }
            catch (FaultException<ExceptionFault> exSistema)
            {
                wMensaje = "[" + exSistema.Detail.CodigoError + "] " + exSistema.Detail.TextoError;
            }
            catch (Exception excepcionGenerica)
            {
                wMensaje = excepcionGenerica.Message;
            }
            finally
            {
                // Runs even after an exception, before any fault is thrown, so pEstado and
                // wEstadoRD are exchanged once more on every exit.
                wEstadoRD.CopiarEstado(pEstado);

                if (wMensaje != string.Empty)
                {
                    // Same fault format, with this method's label and eleven argument renderings.
                    wMensaje += Environment.NewLine + "WHAPF2017LogicaCalculoHReducciones.CalculaResumenIndividualH" + "@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0RD) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0TR) + "@" + HAPFUtilTratamientoErrores.Error(pTablaAux) + "@" + HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(wMensaje, 0));
                }
            }

            return wLogicaEsValida;
        }

        /// <summary>
        /// Calcula Aportaciones al cálculo de Reducciones
        /// </summary>
        /// <param name="pParametrosGenerales">Parámetros genéricos</param>
        /// <param name="pTabla0RD">Tabla 0RD</param>
        /// <param name="pEstado">Estado</param>
        /// <param name="pTablaActual">TablaActual</param>
        /// <param name="pError">Error</param>
        /// <param name="pAvisos">Avisos</param>
        /// <param name="tipo">Tipo</param>
        /// <param name="numEle">Número de elemento</param>
        /// <returns>Reducciones</returns>
        public override decimal CalcularAporta(Generales pParametrosGenerales, short tipo, short numEle, Collection<Dictionary<string, object>[]> pTabla0RD, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string wMensaje = string.Empty;
            // Returned as computed; on any exception the finally block throws instead, so 0 comes
            // back only when the sum itself is 0.
            decimal wRes = 0;
            try
            {
                // Two conditions built afresh on each call: TIPO against tipo and NUMELE against
                // numEle, both with relation code 1.
                Collection<Condicion> conditionsMaster = new Collection<Condicion>();
                Condicion conditionTipo = new Condicion();
                conditionTipo.Campo = "TIPO";
                conditionTipo.Relacion = 1;
                conditionTipo.Valor = tipo.ToString();
                conditionsMaster.Add(conditionTipo);
                Condicion conditionNumEle = new Condicion();
                conditionNumEle.Campo = "NUMELE";
                conditionNumEle.Relacion = 1;
                conditionNumEle.Valor = numEle.ToString();
                conditionsMaster.Add(conditionNumEle);
                // Uses pEstado as the caller left it; in CalculaResumenIndividualH it carries the
                // RD table name and the declarant's numPer1 when the five element sums are taken.
                wRes = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, conditionsMaster, pTabla0RD, pEstado, "APORTA", ref pTablaActual);
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> exVal)
            {
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail exDet in exVal.Detail.Details)
                {
                    wMensaje += "[" + exDet.Key + "] " + exDet.Message;
                }
            }
            catch (FaultException<ExceptionFault> exSistema)
            {
                wMensaje = "[" + exSistema.Detail.CodigoError + "] " + exSistema.Detail.TextoError;
            }
            catch (Exception excepcionGenerica)
            {
                wMensaje = excepcionGenerica.Message;
            }
            finally
            {
                if (wMensaje != string.Empty)
                {
                    // The label text reads CalcularAPORTA, and that is the text that appears in
                    // this method's fault messages.
                    wMensaje += Environment.NewLine + "WHAPF2017LogicaCalculoHReducciones.CalcularAPORTA" + "@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(tipo) + "@" + HAPFUtilTratamientoErrores.Error(numEle) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0RD) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(wMensaje, 0));
                }
            }

            return wRes;
        }

        /// <summary>
        /// Derives four figures for one person: PENCOM from TIPO 1 rows, the TIPO 15 personal
        /// amount, and the personal and employer amounts after TOPE_APORTA_EMP, TOPE_APORTA_PER and
        /// the combined TOPE_APORTA_CONJ_PER_EMP. It clears pEstado and leaves numPer1 set to
        /// numPer, which the sums after each call use. Every ref result is assigned on every path.
        /// </summary>
        private void CalculosPrevios(Generales pParametrosGenerales, Estado pEstado, Collection<Dictionary<string, object>[]> pTabla0RD, Collection<Dictionary<string, object>[]> pTabla0TR, short numPer, ref Collection<Dictionary<string, object>> pTablaActual, ref decimal wrkPENCOMPrevio, ref decimal wrkSPSAPOPrevioEjAnt, ref decimal wrkSPSAPOPrevio, ref decimal wrkSPSEMPPrevio)
        {
            // De momento solo se contemplan los registros propios del miembro de la unidad familiar que se quiere aprovechar para agrupar
            decimal wTopeCon1, wTopeActivo, wDiscActivo;

            // wTopeActivo is the accepted TIPO 14 amount, wTopeCon1 the room left for the TR
            // EPSEMP total, wDiscActivo the room left for TIPO 5 under the personal cap.
            wTopeCon1 = 0;
            wTopeActivo = 0;
            wDiscActivo = 0;

            // Se coje lo que ya se haya aportado, se aplica el menor entre el previo cálculado y lo máximo por ese concepto
            Collection<Condicion> wConditions1 = new Collection<Condicion>();
            Condicion wCondition1 = new Condicion();
            wCondition1.Campo = "TIPO";
            wCondition1.Relacion = 1;
            wCondition1.Valor = "1";
            wConditions1.Add(wCondition1);

            Collection<Condicion> wConditions2 = new Collection<Condicion>();
            Condicion wCondition3 = new Condicion();
            wCondition3.Campo = "TIPO";
            wCondition3.Relacion = 1;
            wCondition3.Valor = "5";
            wConditions2.Add(wCondition3);

            Collection<Condicion> wConditions3 = new Collection<Condicion>();
            Condicion wCondition4 = new Condicion();
            wCondition4.Campo = "TIPO";
            wCondition4.Relacion = 1;
            wCondition4.Valor = "14";
            wConditions3.Add(wCondition4);

            Collection<Condicion> wConditions4 = new Collection<Condicion>();
            Condicion wCondition5 = new Condicion();
            wCondition5.Campo = "TIPO";
            wCondition5.Relacion = 1;
            wCondition5.Valor = "15";
            wConditions4.Add(wCondition5);

            // Only numPer1 is positioned before the sums below.
            pEstado.BorrarEstado();
            pEstado.numPer1 = numPer;
            // The PENCOM ceiling is the plain TIPO 1 total, with no cap applied.
            wrkPENCOMPrevio = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wConditions1, pTabla0RD, pEstado, "APORTA", ref pTablaActual);

            // TIPO 14 and then EPSEMP fill TOPE_APORTA_EMP. With a cap of 1500, TIPO 14 of 1000
            // and EPSEMP of 800 give wTopeActivo 1000 and wTopeCon1 500; TIPO 14 of 2000 gives
            // 1500 and 0.
            if (HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wConditions3, pTabla0RD, pEstado, "APORTA", ref pTablaActual) >= pParametrosGenerales.Constantes["TOPE_APORTA_EMP"])
            {
                wTopeActivo = pParametrosGenerales.Constantes["TOPE_APORTA_EMP"];
                wTopeCon1 = 0;
            }
            else if (HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wConditions3, pTabla0RD, pEstado, "APORTA", ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "EPSEMP", pParametrosGenerales, ref pTablaActual) >= pParametrosGenerales.Constantes["TOPE_APORTA_EMP"])
            {
                wTopeActivo = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wConditions3, pTabla0RD, pEstado, "APORTA", ref pTablaActual);
                wTopeCon1 = pParametrosGenerales.Constantes["TOPE_APORTA_EMP"] - wTopeActivo;
            }
            else
            {
                wTopeActivo = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wConditions3, pTabla0RD, pEstado, "APORTA", ref pTablaActual);
                wTopeCon1 = HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "EPSEMP", pParametrosGenerales, ref pTablaActual);
            }

            // TIPO 15 and then TIPO 5 fill TOPE_APORTA_PER the same way, giving the TIPO 15 figure
            // and the room wDiscActivo left for TIPO 5.
            if (HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wConditions4, pTabla0RD, pEstado, "APORTA", ref pTablaActual) >= pParametrosGenerales.Constantes["TOPE_APORTA_PER"])
            {
                wrkSPSAPOPrevioEjAnt = pParametrosGenerales.Constantes["TOPE_APORTA_PER"];
                wDiscActivo = 0;
            }
            else if (HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wConditions4, pTabla0RD, pEstado, "APORTA", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wConditions2, pTabla0RD, pEstado, "APORTA", ref pTablaActual) >= pParametrosGenerales.Constantes["TOPE_APORTA_PER"])
            {
                wrkSPSAPOPrevioEjAnt = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wConditions4, pTabla0RD, pEstado, "APORTA", ref pTablaActual);
                wDiscActivo = pParametrosGenerales.Constantes["TOPE_APORTA_PER"] - wrkSPSAPOPrevioEjAnt;
            }
            else
            {
                wrkSPSAPOPrevioEjAnt = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wConditions4, pTabla0RD, pEstado, "APORTA", ref pTablaActual);
                wDiscActivo = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wConditions2, pTabla0RD, pEstado, "APORTA", ref pTablaActual);
            }

            // The combined cap is filled by the TIPO 15 figure, the employer amounts, then the
            // TIPO 5 room. With cap 1000: 300, 200 and 400 fit in 900, adding a room of 200
            // overflows, so SPSEMP 600 and SPSAPO 400. With employer amounts 200 and 600, 1100
            // overflows, so SPSAPO 300 and SPSEMP 700.
            if (wrkSPSAPOPrevioEjAnt + wTopeActivo > pParametrosGenerales.Constantes["TOPE_APORTA_CONJ_PER_EMP"])
            {
                wrkSPSAPOPrevio = wrkSPSAPOPrevioEjAnt;
                wrkSPSEMPPrevio = pParametrosGenerales.Constantes["TOPE_APORTA_CONJ_PER_EMP"] - wrkSPSAPOPrevio;
            }
            else if (wrkSPSAPOPrevioEjAnt + wTopeActivo + wTopeCon1 > pParametrosGenerales.Constantes["TOPE_APORTA_CONJ_PER_EMP"])
            {
                wrkSPSAPOPrevio = wrkSPSAPOPrevioEjAnt;
                wrkSPSEMPPrevio = pParametrosGenerales.Constantes["TOPE_APORTA_CONJ_PER_EMP"] - wrkSPSAPOPrevio;
            }
            else if (wrkSPSAPOPrevioEjAnt + wTopeActivo + wTopeCon1 + wDiscActivo > pParametrosGenerales.Constantes["TOPE_APORTA_CONJ_PER_EMP"])
            {
                wrkSPSEMPPrevio = wTopeActivo + wTopeCon1;
                wrkSPSAPOPrevio = pParametrosGenerales.Constantes["TOPE_APORTA_CONJ_PER_EMP"] - wrkSPSEMPPrevio;
            }
            else
            {
                wrkSPSEMPPrevio = wTopeActivo + wTopeCon1;
                wrkSPSAPOPrevio = wrkSPSAPOPrevioEjAnt + wDiscActivo;
            }

            // Never lets the TIPO 15 figure exceed wrkSPSAPOPrevio, an ordering the base waterfall
            // in CalculaResumenIndividualH depends on.
            if (wrkSPSAPOPrevioEjAnt > wrkSPSAPOPrevio)
            {
                wrkSPSAPOPrevioEjAnt = wrkSPSAPOPrevio;
            }
        }
    }
}
