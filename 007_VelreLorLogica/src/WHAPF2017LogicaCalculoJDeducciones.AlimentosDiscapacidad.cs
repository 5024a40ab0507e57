/*
 * Computes two deductions for the 2017 calculation. Both read person rows from the THAPF0FA table
 * and each writes one result field, DEDALI or DEDDIS, into a THAPF0LQ node chosen from the
 * declarant. Each method copies the shared Estado at entry and then repoints pEstado for every
 * table lookup. A finally block copies the saved state back, so the caller gets its cursor back
 * unchanged. The saved numPer1 picks the target node: a non-zero value uses that person as numDec,
 * and zero uses numDec 99. Any exception is caught, the method name and serialized inputs are
 * appended, and it is rethrown as a FaultException<ExceptionFault>.
 */
using System;
using System.ServiceModel;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
using VelreLor.Negocio;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using VelreLor.Utilidades;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;

namespace VelreLor.Logica
{
    /// <summary>
    /// Clase con la funcionalidad del algoritmo de cálculo de deducciones del ejercicio 2017
    /// </summary>
    public partial class WHAPF2017LogicaCalculoJDeducciones : WHAPFAbsLogicaCalculoJDeducciones
    {
        /// <summary>
        /// Cálculo de deducción por pensiones compensatorias y anualidades por alimentos a los hijos
        /// </summary>
        /// <param name="pParametrosGenerales">clase Generales</param>
        /// <param name="pTabla0FA">tabla 0FA</param>
        /// <param name="pTabla0LQ">tabla 0LQ</param>
        /// <param name="pEstado">clase Estado</param>
        /// <param name="pTablaActual">tabla actual</param>
        /// <param name="pError">AvisoError</param>
        /// <param name="pAvisos">COleccion de avisos</param>
        /// <returns>TRUE o FALSE</returns>
        private bool DeduccionAnualidadesPorAlimentosHijos(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0FA, Collection<Dictionary<string, object>[]> pTabla0LQ, Estado pEstado,
            ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // The message also acts as the failure flag. The finally block rethrows only when a
            // catch block has left it non-empty.
            String vMensajeFaultException = "";
            Boolean lRes = false;
            // This copy keeps the declarant's numPer1 while pEstado is overwritten for lookups.
            // The finally block copies it back so the caller's state is restored.
            Estado lEstado = new Estado();
            pEstado.CopiarEstado(lEstado);
            try
            {
                Collection<String> lRelaci = new Collection<string>();
                Collection<short> lListaNumPer = new Collection<short>();
                Collection<AlimentosHijos> lListaBase = new Collection<AlimentosHijos>();
                short lNumPerMayorEdad = 0;
                // Five limits, one for each birth-order position of a qualifying child. The fifth
                // also covers every later child.
                decimal lLimite1, lLimite2, lLimite3, lLimite4, lLimite5;
                lLimite1 = lLimite2 = lLimite3 = lLimite4 = lLimite5 = 0;
                // Which relationship codes count depends on the declarant. numPer1 1 takes XD, D
                // and HD, and numPer1 2 takes XC, C and HC. Any other value, including 0, takes
                // all six.
                if (pEstado.numPer1 == 1)
                {
                    lRelaci.Add("XD");lRelaci.Add("D");lRelaci.Add("HD");
                }
                else if (pEstado.numPer1 == 2)
                {
                    lRelaci.Add("XC");lRelaci.Add("C");lRelaci.Add("HC");
                }
                else
                {
                    lRelaci.Add("XD");lRelaci.Add("D");lRelaci.Add("HD");
                    lRelaci.Add("XC");lRelaci.Add("C");lRelaci.Add("HC");
                }
                // The state is cleared and set only to the table name before TablaSelect, so no
                // person fields from the caller are passed along.
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0FA";
                Dictionary<string, object>[] pListaDescendientesFA = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);
                foreach (Dictionary<string, object> lTabla0FA in pListaDescendientesFA)
                {
                    // A row counts only when its RELACI matches one of the selected codes and its
                    // ANUALI is above zero. Its NUMPER is then collected.
                    bool tegustainoshabel = false;
                    foreach (String variable in lRelaci)
                    {
                        if (lTabla0FA["RELACI"].ToString() == variable && Convert.ToDecimal(lTabla0FA["ANUALI"]) > 0)
                        {
                            tegustainoshabel = true;
                            break;
                        }
                    }
                    if (tegustainoshabel == true) lListaNumPer.Add(Convert.ToInt16(lTabla0FA["NUMPER"]));
                }

                // If no row qualifies, DEDALI is not written at all and the method still returns
                // true.
                if (lListaNumPer.Count > 0)
                {
                    int lTotalNumPer = lListaNumPer.Count;
                    // Orders the collected people by birth date. Each pass picks the remaining
                    // person with the earliest FECNAC, adds them to lListaBase and removes them
                    // from lListaNumPer, so lListaBase ends up oldest first. The pass count is
                    // fixed at the start because the list shrinks on every pass.
                    for (short lVuelta = 1; lVuelta <= lTotalNumPer; lVuelta++)
                    {
                        // ldate starts at January 1 of the year after AnnyoActual. Every pick
                        // lowers it to the picked date, so the earliest date wins. Example: births
                        // 2010-05-01 and then 2008-03-01; the first sets ldate to 2010-05-01, and
                        // the second is earlier and replaces it.
                        DateTime ldate = new DateTime(HAPFDeclaraciones.AnnyoActual + 1, 1, 1);
                        DateTime lFechaNac = Convert.ToDateTime("01/01/1900");
                        // Fallback when no remaining person has a usable date: the first remaining
                        // entry is taken, so one element is still removed per pass.
                        lNumPerMayorEdad = lListaNumPer[0];
                        foreach (short lNumper in lListaNumPer)
                        {
                            if (lNumper != 0)
                            {
                                pEstado.numPer1 = lNumper;
                                object lValorFechaHijo = HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0FA, "FECNAC", pEstado,
                                     ref pTablaActual);
                                // Rows with an empty birth date are skipped, because
                                // Convert.ToDateTime throws on an empty string.
                                if (Convert.ToString(lValorFechaHijo) == "")
                                    continue;
                                DateTime lFechaHijo = Convert.ToDateTime(lValorFechaHijo);
                                // A date must be after 1900-01-01 and before the current best
                                // date. A date equal to the current best therefore does not
                                // replace it.
                                if (lFechaHijo.CompareTo(lFechaNac) > 0 && lFechaHijo.CompareTo(ldate) < 0)
                                {
                                    lNumPerMayorEdad = lNumper;
                                    ldate = lFechaHijo;
                                }
                            }
                        }
                        AlimentosHijos newAlimentos = new AlimentosHijos();
                        newAlimentos.NumPer = lNumPerMayorEdad;
                        lListaBase.Add(newAlimentos);
                        // Remove drops only the first occurrence of the chosen number.
                        lListaNumPer.Remove(lNumPerMayorEdad);
                    }
                    // Copies the saved state back before the limit loop, which then sets numPer1
                    // once for each child.
                    lEstado.CopiarEstado(pEstado);

                    // Each limit is PORCEN_DEDDES times the constant for that position. The oldest
                    // child gets the DEDDES_PRIMER product, and the fifth and all later children
                    // share the DEDDES_QUINTO product.
                    lLimite1 = pParametrosGenerales.Constantes["PORCEN_DEDDES"] * pParametrosGenerales.Constantes["DEDDES_PRIMER"];
                    lLimite2 = pParametrosGenerales.Constantes["PORCEN_DEDDES"] * pParametrosGenerales.Constantes["DEDDES_SEGUN"];
                    lLimite3 = pParametrosGenerales.Constantes["PORCEN_DEDDES"] * pParametrosGenerales.Constantes["DEDDES_TERCER"];
                    lLimite4 = pParametrosGenerales.Constantes["PORCEN_DEDDES"] * pParametrosGenerales.Constantes["DEDDES_CUARTO"];
                    lLimite5 = pParametrosGenerales.Constantes["PORCEN_DEDDES"] * pParametrosGenerales.Constantes["DEDDES_QUINTO"];
                    short lContador = 0;
                    foreach (AlimentosHijos lValor in lListaBase)
                    {
                        pEstado.numPer1 = lValor.NumPer;

                        // Points numPer1 at the child to read that child's full FA row.
                        Dictionary<string, object> lNodoNEWFAH = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);
                        // lContador is the zero-based position in the oldest-first list. Positions
                        // 4 and above fall to the last branch.
                        if (lContador == 0)
                        {
                            lValor.Limite = lLimite1;
                        }
                        else if (lContador == 1)
                        {
                            lValor.Limite = lLimite2;
                        }
                        else if (lContador == 2)
                        {
                            lValor.Limite = lLimite3;
                        }
                        else if (lContador == 3)
                        {
                            lValor.Limite = lLimite4;
                        }
                        else
                        {
                            lValor.Limite = lLimite5;
                        }
                        // DedAliPrevio is the smaller of ANUALI times PORCEN_DEDALI and the
                        // child's limit. Illustrative values: ANUALI 4000 and a factor of 0.5 give
                        // 2000; with a limit of 1200, the first branch stores 1200. With ANUALI
                        // 2000, the product 1000 fits, so the second branch stores 1000.
                        if (Convert.ToDecimal(lNodoNEWFAH["ANUALI"]) * pParametrosGenerales.Constantes["PORCEN_DEDALI"] > lValor.Limite)
                        {
                            lValor.DedAliPrevio = lValor.Limite;
                        }
                        if (Convert.ToDecimal(lNodoNEWFAH["ANUALI"]) * pParametrosGenerales.Constantes["PORCEN_DEDALI"] <= lValor.Limite)
                        {
                            lValor.DedAliPrevio = Convert.ToDecimal(lNodoNEWFAH["ANUALI"]) * pParametrosGenerales.Constantes["PORCEN_DEDALI"];
                        }
                        lContador++;
                    }
                    // Target node: THAPF0LQ of the declarant held in lEstado, or numDec 99 when
                    // the saved numPer1 is 0.
                    pEstado.BorrarEstado();
                    pEstado.nomTabla = "THAPF0LQ";
                    if (lEstado.numPer1 != 0)
                    {
                        pEstado.numDec = lEstado.numPer1;
                    }
                    else
                    {
                        pEstado.numDec = 99;
                    }

                    Dictionary<string, object> lTabla = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                    string lCodigoCalculo = "THAPF0LQ";
                    Dictionary<string, object> pNodo = lTabla;
                    // Writes DEDALI into that node, using the total that SumatorioDedAliPrevio
                    // returns for the ordered list.
                    HAPFUtilCalculo.Calcula("DEDALI", SumatorioDedAliPrevio(lListaBase), pParametrosGenerales, lCodigoCalculo, pNodo);
                    lEstado.CopiarEstado(pEstado);
                }
                // Reached only when nothing threw. After an exception the finally block throws, so
                // false is not normally returned.
                lRes = true;
            }
            catch (FaultException<ValidationFault> ex)
            {
                // Validation details are joined as "[key] message" pieces with no separator
                // between them.
                foreach (ValidationDetail VD in ex.Detail.Details)
                    vMensajeFaultException = vMensajeFaultException + "[" + VD.Key + "] " + VD.Message;
            }
            catch (FaultException<ExceptionFault> ex)
            {
                vMensajeFaultException = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                vMensajeFaultException = ex.Message;
            }
            finally
            {
                // Runs on every exit, including exceptions, so pEstado always leaves with the
                // state captured at entry.
                lEstado.CopiarEstado(pEstado);
                if (vMensajeFaultException != "")
                {
                    // The rethrown text has the method name followed by "@@", then each parameter
                    // serialized by HAPFUtilTratamientoErrores.Error, separated by "@" in
                    // parameter order. The fault code is 0.
                    vMensajeFaultException = vMensajeFaultException + Environment.NewLine +
                        "WHAPF2017LogicaCalculoJDeducciones.DeduccionAnualidadesPorAlimentosHijos@@" +
                        HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" +
                        HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pEstado)
                        + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(vMensajeFaultException, 0));
                }
            }
            return lRes;
        }

        /// <summary>
        /// Cálculo de la deducción por discapacidad
        /// </summary>
        /// <param name="pParametrosGenerales">clase Generales</param>
        /// <param name="pTabla0FA">tabla 0FA</param>
        /// <param name="pTabla0LQ">tabla 0LQ</param>
        /// <param name="pEstado">clase Estado</param>
        /// <param name="pListaContribuyentes">Lista de contribuyentes</param>
        /// <param name="pTablaAux">tabla auxiliar </param>
        /// <param name="pTablaActual">tabla actual</param>
        /// <param name="pError">AvisoError</param>
        /// <param name="pAvisos">Colección de avisos</param>
        /// <returns>TRUE O FALSE</returns>
        private bool DeduccionDiscapacidad(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0FA,
            Collection<Dictionary<string, object>[]> pTabla0LQ, Estado pEstado, Collection<Contribuyente> pListaContribuyentes,
            Collection<Dictionary<string, object>[]> pTablaAux, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            String vMensajeFaultException = "";
            Boolean lRes = false;
            // Uses the same snapshot-and-restore pattern as the alimony method. Here
            // lEstado.numPer1 also decides at the end between a single-person total and a summed
            // total.
            Estado lEstado = new Estado();
            pEstado.CopiarEstado(lEstado);
            try
            {
                String fecFalD = string.Empty;
                String fecFalC = string.Empty;
                String pnob = string.Empty;
                String pape = string.Empty;
                String sape = string.Empty;
                decimal renint, netact, lRentas;
                renint = netact = lRentas = 0;
                short lNumeroPersonaExpediente = 0;
                short lNumero = 0;
                // Set for each person in the loop. It is also set true whenever the person's
                // income does not exceed the threshold, so it does not only mean that a CU row was
                // found.
                bool lHayCuidador = false;
                decimal lSumatorioDed = 0;

                Dictionary<string, object> lNodoNewFA = new Dictionary<string, object>();
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0FA";
                Dictionary<string, object>[] pListaBase = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);
                Collection<Discapacitados> lDedDiscapacidad = new Collection<Discapacitados>();
                decimal lsaldifD, lsaldifC;

                // A row becomes a candidate when RELACI is DE or CO, PORMIN is at least 33, INCJUD
                // is "S", or GRADEP is neither "0" nor empty. Each candidate starts with every
                // amount at zero.
                foreach (Dictionary<string, object> NuevoNodoNEW in pListaBase)
                {
                    if ((Convert.ToString(NuevoNodoNEW["RELACI"]) == "DE" || Convert.ToString(NuevoNodoNEW["RELACI"]) == "CO"
                        || Convert.ToDouble(NuevoNodoNEW["PORMIN"]) >= 33 || Convert.ToString(NuevoNodoNEW["INCJUD"]) == "S") ||
                        (Convert.ToString(NuevoNodoNEW["GRADEP"]) != "0" &&
                        Convert.ToString(NuevoNodoNEW["GRADEP"]) != ""))
                    {
                        Discapacitados lDed = new Discapacitados();
                        lDed.NumPer = Convert.ToInt16(NuevoNodoNEW["NUMPER"]);
                        lDed.DedDidTipo = 0;
                        lDed.DedDisPropio = 0;
                        lDed.DedDisInd = 0;
                        lDedDiscapacidad.Add(lDed);
                    }
                    // Keeps FECFAL from the DE and CO rows. If several rows match, the last one
                    // wins.
                    if (Convert.ToString(NuevoNodoNEW["RELACI"]) == "DE")
                        fecFalD = NuevoNodoNEW["FECFAL"].ToString();
                    if (Convert.ToString(NuevoNodoNEW["RELACI"]) == "CO")
                        fecFalC = NuevoNodoNEW["FECFAL"].ToString();
                }

                lsaldifD = 0;
                lsaldifC = 0;
                // The result node is found once, before the loop clears and reuses pEstado. numDec
                // is the saved declarant, or 99 when that is 0.
                pEstado.nomTabla = "THAPF0LQ";
                if (lEstado.numPer1 != 0)
                {
                    pEstado.numDec = lEstado.numPer1;
                }
                else
                {
                    pEstado.numDec = 99;
                }
                Dictionary<string, object> lTabla = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                string lCodigoCalculo = "THAPF0LQ";
                Dictionary<string, object> pNodo = lTabla;
                pEstado.BorrarEstado();
                foreach (Discapacitados nodoDed in lDedDiscapacidad)
                {
                    // The amounts are reset on every pass. Any branch that does not assign
                    // DedDisInd therefore leaves it at 0.
                    nodoDed.DedDidTipo = 0;
                    nodoDed.DedDisPropio = 0;
                    nodoDed.DedDisInd = 0;

                    pEstado.nomTabla = "THAPF0FA";
                    pEstado.numPer1 = nodoDed.NumPer;
                    // After reading the person's FA row, the state is pointed at that person's own
                    // declaration: numDec is the person and numPer1 is 0.
                    lNodoNewFA = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);
                    pEstado.BorrarEstado();
                    pEstado.numDec = nodoDed.NumPer;
                    pEstado.numPer1 = 0;
                    // Income counts only for persons that PresentaDeclaracion reports. For
                    // everyone else lRentas is 0, which is below the threshold.
                    if (PresentaDeclaracion(nodoDed.NumPer, pListaContribuyentes))
                    {
                        // Saves the current numDec and numPer1 (the person and 0) and puts them
                        // back after the lookups.
                        lNumero = pEstado.numDec;
                        lNumeroPersonaExpediente = pEstado.numPer1;

                        //si presenta declaración
                        pEstado.numDec = nodoDed.NumPer;
                        pEstado.numPer1 = 0;

                        pEstado.nomTabla = "THAPF0LQ";
                        // RENINT and NETACT come from the person's own LQ node. RCAPGANPOS comes
                        // from pTablaAux with numDec 0 and numPer1 set to the person.
                        renint = Convert.ToDecimal(HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0LQ, "RENINT", pEstado, ref pTablaActual));
                        netact = Convert.ToDecimal(HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0LQ, "NETACT", pEstado, ref pTablaActual));

                        pEstado.numDec = 0;
                        pEstado.numPer1 = nodoDed.NumPer;
                        lRentas = renint + netact + Convert.ToDecimal(HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTablaAux, "RCAPGANPOS", pEstado, ref pTablaActual));
                        pEstado.numDec = lNumero;
                        pEstado.numPer1 = lNumeroPersonaExpediente;
                    }
                    else
                    {
                        lRentas = 0;
                    }
                    // Above twice SALARIO_MIN_INT, only DE or CO persons can get lHayCuidador
                    // true, and only through a matching CU row. At or below the threshold it is
                    // always true. Example with an illustrative doubled threshold of 10000: income
                    // of 12000 sends a DE person into the CU search, while 8000 sets the flag at
                    // once.
                    if (Convert.ToDecimal(lRentas)
                    > Convert.ToDecimal(2 * pParametrosGenerales.Constantes["SALARIO_MIN_INT"]))
                    {
                        // The CU search scans every row that TablaCorrespondiente returns for
                        // pTabla0FA, not the earlier TablaSelect result.
                        pListaBase = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0FA);
                        if (lNodoNewFA["RELACI"].ToString() == "DE" || lNodoNewFA["RELACI"].ToString() == "CO")
                        {
                            bool lEstaAcreditado = false;
                            pListaBase = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0FA);
                            foreach (Dictionary<string, object> lNodoDescendiente in pListaBase)
                            {
                                // A CU row links to this person when its ANUALI equals the
                                // person's NUMPER. It counts only when its NUMDES is 1 or 2. Any
                                // matching row sets the flag, and the scan does not stop early.
                                if (lNodoDescendiente["RELACI"].ToString() == "CU" && Convert.ToInt16(lNodoDescendiente["ANUALI"]) == Convert.ToInt16(lNodoNewFA["NUMPER"]))
                                {
                                    if (Convert.ToInt16(lNodoDescendiente["NUMDES"]) == 1 || Convert.ToInt16(lNodoDescendiente["NUMDES"]) == 2)
                                    {
                                        lEstaAcreditado = true;
                                    }
                                }
                            }
                            if (lEstaAcreditado)
                            {
                                lHayCuidador = true;
                            }
                            else
                            {
                                lHayCuidador = false;
                            }
                        }
                        else
                        {
                            lHayCuidador = false;
                        }
                    }
                    else
                    {
                        lHayCuidador = true;
                    }
                    // The tier checks run in order and a later match overwrites an earlier one.
                    // Example: PORMIN 80 with PUNTOS 20 fails the first three checks and ends on
                    // DEDDIS_TIPO1_75_40. GRADEP "3" selects DEDDIS_TIPO1_75_40M whatever PORMIN
                    // is. A person matching no check keeps 0.
                    pEstado.BorrarEstado();
                    if (Convert.ToDouble(lNodoNewFA["PORMIN"]) >= 33 && Convert.ToDouble(lNodoNewFA["PORMIN"]) < 65
                        && Convert.ToString(lNodoNewFA["INCJUD"]) != "S")
                    {
                        nodoDed.DedDidTipo = pParametrosGenerales.Constantes["DEDDIS_TIPO1_33"];
                    }
                    if ((Convert.ToDouble(lNodoNewFA["PORMIN"]) >= 65 && Convert.ToDouble(lNodoNewFA["PORMIN"]) < 75)
                        || (Convert.ToString(lNodoNewFA["INCJUD"]) == "S" && Convert.ToDouble(lNodoNewFA["PORMIN"]) < 75)
                        || Convert.ToString(lNodoNewFA["GRADEP"]) == "1")
                    {
                        nodoDed.DedDidTipo = pParametrosGenerales.Constantes["DEDDIS_TIPO1_65"];
                    }
                    if (Convert.ToDouble(lNodoNewFA["PORMIN"]) >= 75 && Convert.ToInt32(lNodoNewFA["PUNTOS"]) < 15)
                    {
                        nodoDed.DedDidTipo = pParametrosGenerales.Constantes["DEDDIS_TIPO1_75_15"];
                    }
                    if ((Convert.ToDouble(lNodoNewFA["PORMIN"]) >= 75 && Convert.ToInt32(lNodoNewFA["PUNTOS"]) >= 15 && Convert.ToInt32(lNodoNewFA["PUNTOS"]) < 40) ||
                        Convert.ToString(lNodoNewFA["GRADEP"]) == "2")
                    {
                        nodoDed.DedDidTipo = pParametrosGenerales.Constantes["DEDDIS_TIPO1_75_40"];
                    }
                    if ((Convert.ToDouble(lNodoNewFA["PORMIN"]) >= 75 && Convert.ToInt32(lNodoNewFA["PUNTOS"]) >= 40) ||
                        Convert.ToString(lNodoNewFA["GRADEP"]) == "3")
                    {
                        nodoDed.DedDidTipo = pParametrosGenerales.Constantes["DEDDIS_TIPO1_75_40M"];
                    }

                    // A DE or CO person keeps the full amount as their own. The exception is when
                    // lHayCuidador is true and RENUN is "S": then the own part is 0 and the amount
                    // moves to DedDisInd, divided by STATUS2.
                    if (Convert.ToString(lNodoNewFA["RELACI"]) == "DE" || Convert.ToString(lNodoNewFA["RELACI"]) == "CO")
                    {
                        if (!lHayCuidador)
                        {
                            nodoDed.DedDisPropio = nodoDed.DedDidTipo;
                            nodoDed.DedDisInd = 0;
                            // Without lHayCuidador, a DE or CO renunciation is undone. RENUN is
                            // set to "N", BorrarRegistroCuidadorConvividor is called with "CU" and
                            // "ANUALI" for this person, and warning 8700 is raised.
                            if (Convert.ToString(lNodoNewFA["RENUN"]).Trim() == "S")
                            {
                                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPF0FA", lNodoNewFA, "RENUN", "N");
                                pEstado.numPer1 = nodoDed.NumPer;
                                HAPFUtilFunCuCv.BorrarRegistroCuidadorConvividor(pParametrosGenerales, pEstado, pTabla0FA, "CU", "ANUALI", ref pTablaActual);
                                pEstado.numPer1 = 0;
                                HAPFUtilFunciones.SepararNombreApellidos(Convert.ToString(lNodoNewFA["APENOM"]), ref pnob, ref pape, ref sape);
                                // The warning data is the value ComponerDni builds from LETNIF,
                                // CODDNI and CODCTR, then a dash, then sape, pnob and pape as
                                // SepararNombreApellidos fills them from APENOM. The text is split
                                // on ';' to give the array TratamientoErrores takes.
                                string[] lDatos = (HAPFUtilFunciones.ComponerDni(Convert.ToString(lNodoNewFA["LETNIF"]), Convert.ToString(lNodoNewFA["CODDNI"]), Convert.ToString(lNodoNewFA["CODCTR"])) + "-" + sape + " " + pnob + " " + pape).Split(';');
                                pError.Codigo = 8700;
                                HAPFUtilFunciones.TratamientoErrores(pError, lDatos, pAvisos, pParametrosGenerales.Recursos);
                            }
                        }

                        if (lHayCuidador)
                        {
                            if (lNodoNewFA["RENUN"].ToString() == "S")
                            {
                                nodoDed.DedDisPropio = 0;
                                // Illustrative example: DedDidTipo 3000 and STATUS2 2 give 1500.
                                // STATUS2 0 skips the division and leaves DedDisInd at 0 from the
                                // reset.
                                if (Convert.ToInt16(lNodoNewFA["STATUS2"]) != 0)
                                {
                                    nodoDed.DedDisInd = nodoDed.DedDidTipo / Convert.ToInt16(lNodoNewFA["STATUS2"]);
                                }
                            }
                            if (Convert.ToString(lNodoNewFA["RENUN"]) != "S")
                            {
                                nodoDed.DedDisPropio = nodoDed.DedDidTipo;
                                nodoDed.DedDisInd = 0;
                            }
                        }
                        // Keeps the DedDisInd of the DE person and the CO person separately.
                        if (Convert.ToString(lNodoNewFA["RELACI"]) == "DE")
                            lsaldifD = nodoDed.DedDisInd;
                        else if (Convert.ToString(lNodoNewFA["RELACI"]) == "CO")
                            lsaldifC = nodoDed.DedDisInd;
                        nodoDed.DedDisFecNac = "";
                    }
                    // A, D and C persons follow the DE/CO rules, with one difference. If the
                    // renouncing person without lHayCuidador is the saved declarant, warning 8700
                    // is raised and the method returns false at once, so DEDDIS is not written.
                    // The finally block still restores the state.
                    if (Convert.ToString(lNodoNewFA["RELACI"]) == "A" || Convert.ToString(lNodoNewFA["RELACI"]) == "D"
                        || Convert.ToString(lNodoNewFA["RELACI"]) == "C")
                    {
                        if (!lHayCuidador)
                        {
                            nodoDed.DedDisPropio = nodoDed.DedDidTipo;
                            nodoDed.DedDisInd = 0;
                            if (Convert.ToString(lNodoNewFA["RENUN"]) == "S")
                                if (lEstado.numPer1 == nodoDed.NumPer)
                                {
                                    HAPFUtilFunciones.SepararNombreApellidos(Convert.ToString(lNodoNewFA["APENOM"]), ref pnob, ref pape, ref sape);
                                    string[] lDatos = (HAPFUtilFunciones.ComponerDni(Convert.ToString(lNodoNewFA["LETNIF"]), Convert.ToString(lNodoNewFA["CODDNI"]), Convert.ToString(lNodoNewFA["CODCTR"])) + "-" + sape + " " + pnob + " " + pape).Split(';');
                                    pError.Codigo = 8700;
                                    HAPFUtilFunciones.TratamientoErrores(pError, lDatos, pAvisos, pParametrosGenerales.Recursos);
                                    return lRes;
                                }
                        }

                        if (lHayCuidador)
                        {
                            if (Convert.ToString(lNodoNewFA["RENUN"]) == "S")
                            {
                                nodoDed.DedDisPropio = 0;
                                if (Convert.ToInt16(lNodoNewFA["STATUS2"]) != 0)
                                    nodoDed.DedDisInd = nodoDed.DedDidTipo / Convert.ToInt16(lNodoNewFA["STATUS2"]);
                            }
                            if (Convert.ToString(lNodoNewFA["RENUN"]) != "S")
                            {
                                nodoDed.DedDisPropio = nodoDed.DedDidTipo;
                                nodoDed.DedDisInd = 0;
                            }
                        }
                        nodoDed.DedDisFecNac = Convert.ToString(lNodoNewFA["FECNAC"]);
                    }
                    // HA, HD and HC persons never keep an own amount. Only a renunciation moves
                    // DedDidTipo divided by STATUS2 into DedDisInd, and STATUS2 0 leaves it at 0.
                    if (Convert.ToString(lNodoNewFA["RELACI"]) == "HA" || Convert.ToString(lNodoNewFA["RELACI"]) == "HD"
                        || Convert.ToString(lNodoNewFA["RELACI"]) == "HC")
                    {
                        nodoDed.DedDisPropio = 0;
                        if (Convert.ToString(lNodoNewFA["RENUN"]) == "S")
                            if (Convert.ToInt16(lNodoNewFA["STATUS2"]) != 0)
                                nodoDed.DedDisInd = nodoDed.DedDidTipo / Convert.ToInt16(lNodoNewFA["STATUS2"]);
                        if (Convert.ToString(lNodoNewFA["RENUN"]) != "S")
                            nodoDed.DedDisInd = 0;
                        nodoDed.DedDisFecNac = Convert.ToString(lNodoNewFA["FECNAC"]);
                    }

                    // AC and M1 differ from the previous group only when STATUS2 is 0: the whole
                    // DedDidTipo moves to DedDisInd.
                    if (Convert.ToString(lNodoNewFA["RELACI"]) == "AC" || Convert.ToString(lNodoNewFA["RELACI"]) == "M1")
                    {
                        nodoDed.DedDisPropio = 0;
                        if (Convert.ToString(lNodoNewFA["RENUN"]) == "S")
                        {
                            if (Convert.ToInt16(lNodoNewFA["STATUS2"]) != 0)
                                nodoDed.DedDisInd = nodoDed.DedDidTipo / Convert.ToInt16(lNodoNewFA["STATUS2"]);
                            if (Convert.ToInt16(lNodoNewFA["STATUS2"]) == 0)
                                nodoDed.DedDisInd = nodoDed.DedDidTipo;
                        }
                        if (Convert.ToString(lNodoNewFA["RENUN"]) != "S")
                            nodoDed.DedDisInd = 0;
                        nodoDed.DedDisFecNac = Convert.ToString(lNodoNewFA["FECNAC"]);
                    }
                    // M2 uses the same split as AC and M1, including the full transfer when
                    // STATUS2 is 0.
                    if (Convert.ToString(lNodoNewFA["RELACI"]) == "M2")
                    {
                        nodoDed.DedDisPropio = 0;
                        if (Convert.ToString(lNodoNewFA["RENUN"]) == "S")
                        {
                            if (Convert.ToInt16(lNodoNewFA["STATUS2"]) != 0)
                            {
                                nodoDed.DedDisInd = nodoDed.DedDidTipo / Convert.ToInt16(lNodoNewFA["STATUS2"]);
                            }
                            if (Convert.ToInt16(lNodoNewFA["STATUS2"]) == 0)
                            {
                                nodoDed.DedDisInd = nodoDed.DedDidTipo;
                            }
                        }
                        if (Convert.ToString(lNodoNewFA["RENUN"]) != "S")
                            nodoDed.DedDisInd = 0;
                        nodoDed.DedDisFecNac = lNodoNewFA["FECNAC"].ToString();
                    }
                    // OT matches the HA group: no own amount, and an indirect amount only when
                    // renouncing with a non-zero STATUS2.
                    if (Convert.ToString(lNodoNewFA["RELACI"]) == "OT")
                    {
                        nodoDed.DedDisPropio = 0;
                        if (Convert.ToString(lNodoNewFA["RENUN"]) == "S")
                            if (Convert.ToInt16(lNodoNewFA["STATUS2"]) != 0)
                                nodoDed.DedDisInd = nodoDed.DedDidTipo / Convert.ToInt16(lNodoNewFA["STATUS2"]);
                        if (Convert.ToString(lNodoNewFA["RENUN"]) != "S")
                            nodoDed.DedDisInd = 0;
                        nodoDed.DedDisFecNac = Convert.ToString(lNodoNewFA["FECNAC"]);
                    }
                    // For XD and XC, STATUS2 0 sets the indirect amount to 0 explicitly.
                    if (Convert.ToString(lNodoNewFA["RELACI"]) == "XD" || Convert.ToString(lNodoNewFA["RELACI"]) == "XC")
                    {
                        nodoDed.DedDisPropio = 0;
                        if (Convert.ToString(lNodoNewFA["RENUN"]) == "S")
                        {
                            if (Convert.ToInt16(lNodoNewFA["STATUS2"]) != 0)
                                nodoDed.DedDisInd = nodoDed.DedDidTipo / Convert.ToInt16(lNodoNewFA["STATUS2"]);
                            if (Convert.ToInt16(lNodoNewFA["STATUS2"]) == 0)
                                nodoDed.DedDisInd = 0;
                        }
                        if (Convert.ToString(lNodoNewFA["RENUN"]) != "S")
                            nodoDed.DedDisInd = 0;
                        nodoDed.DedDisFecNac = Convert.ToString(lNodoNewFA["FECNAC"]);
                    }
                }
                // Single declarant: the total is the declarant's own DedDisPropio plus the
                // DedDisInd of each person that a CU row ties to the declarant, where NUMDES is
                // the declarant and ANUALI names the person. Example: an own amount of 3000 and
                // two linked persons at 1500 each give 6000. If the declarant is not a candidate,
                // the own part is 0.
                if (lEstado.numPer1 != 0)
                {
                    for (int i = 0; i < lDedDiscapacidad.Count; i++)
                    {
                        if (lDedDiscapacidad[i].NumPer == lEstado.numPer1)
                        {
                            lSumatorioDed = lDedDiscapacidad[i].DedDisPropio;
                            break;
                        }
                    }
                    // As in the carer search, this scans every FA row from TablaCorrespondiente.
                    pListaBase = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0FA);
                    foreach (Dictionary<string, object> lNodoNewFA2 in pListaBase)
                    {
                        if (Convert.ToString(lNodoNewFA2["RELACI"]) == "CU")
                        {
                            if (Convert.ToInt16(lNodoNewFA2["NUMDES"]) == lEstado.numPer1)
                            {
                                for (short i = 0; i <= lDedDiscapacidad.Count() - 1; i++)
                                {
                                    if (Convert.ToInt16(lNodoNewFA2["ANUALI"]) == lDedDiscapacidad[i].NumPer)
                                    {
                                        lSumatorioDed = lSumatorioDed + lDedDiscapacidad[i].DedDisInd;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    HAPFUtilCalculo.Calcula("DEDDIS", lSumatorioDed, pParametrosGenerales, lCodigoCalculo, pNodo);
                }
                else
                {
                    // Joint case (saved numPer1 is 0): the total is the value Sumatorio returns
                    // for DEDDIS over THAPF0LQ with the current pEstado. It is written into the
                    // numDec 99 node.
                    lSumatorioDed = HAPFUtilCalculo.Sumatorio(pTabla0LQ, pEstado, "DEDDIS",
                     pParametrosGenerales, ref pTablaActual);
                    HAPFUtilCalculo.Calcula("DEDDIS", lSumatorioDed, pParametrosGenerales, lCodigoCalculo, pNodo);
                }
                lRes = true;
            }
            catch (FaultException<ValidationFault> ex)
            {
                foreach (ValidationDetail VD in ex.Detail.Details)
                    vMensajeFaultException = vMensajeFaultException + "[" + VD.Key + "] " + VD.Message;
            }
            catch (FaultException<ExceptionFault> ex)
            {
                vMensajeFaultException = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                vMensajeFaultException = ex.Message;
            }
            finally
            {
                // Also runs after the early return for the declarant's own renunciation, so the
                // state is restored there too.
                lEstado.CopiarEstado(pEstado);
                if (vMensajeFaultException != "")
                {
                    vMensajeFaultException = vMensajeFaultException + Environment.NewLine +
                        "WHAPF2017LogicaCalculoJDeducciones.DeduccionDiscapacidad@@" +
                        HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" +
                        HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pEstado)
                        + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(vMensajeFaultException, 0));
                }
            }
            return lRes;
        }
    }
}
