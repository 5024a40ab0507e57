/*
 * Computes a return's housing deductions in two passes and writes them into the return's
 * settlement row. Every lookup in the personal, linked-person, housing, deduction, settlement and
 * auxiliary tables is steered by setting numPer1, numDec and tipo on the shared Estado before each
 * call. The first pass splits a ceiling between interest, amortization and housing account; that
 * ceiling depends on ASalon and marital status. The second pass cuts the split to the remaining
 * cuota and the CFDIND credit, and warns when the stored values change. The incoming Estado is
 * snapshot at entry and restored in finally, and any caught exception with text is rethrown as a
 * FaultException<ExceptionFault>.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
using VelreLor.Negocio;
using VelreLor.Utilidades;
using VelreLor.Logica;
using System.Collections.ObjectModel;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using System.Globalization;

namespace VelreLor.Logica
{
    public partial class WHAPF2016LogicaCalculoJDeducciones : WHAPFAbsLogicaCalculoJDeducciones
    {
        #region Methods
        // INICIO DEDUCCIONES DE VIVIENDA
        public override bool DeduccionCuentaViviendaAdqRehabVivienda(Generales pParametrosGenerales,
                                    Collection<Dictionary<string, object>[]> pTabla0FA,
                                    Collection<Dictionary<string, object>[]> pTabla0VH,
                                    Collection<Dictionary<string, object>[]> pTabla0VD,
                                    Collection<Dictionary<string, object>[]> pTabla0LQ,
                                    Collection<Dictionary<string, object>[]> pTabla0DD,
                                    Collection<Dictionary<string, object>[]> pTabla0GP,
                                    Collection<Dictionary<string, object>[]> pTabla0D2,
                                    Collection<Dictionary<string, object>[]> pTabla0TL,
                                    Collection<Dictionary<string, object>[]> pTablaAux,
                                    Estado pEstado,
                                    Collection<Contribuyente> pListaContribuyentes,
                                    ref Collection<Dictionary<string, object>> pTablaActual,
                                    ref AvisoError pError,
                                    ref Collection<AvisoError> pAvisos)

        {
            // Collects the text of any caught exception; when it is non-empty at finally the
            // method throws instead of returning.
            string sError = "";
            // Set to true only after every write has completed. The method returns false only when
            // an exception was caught but produced empty error text, because non-empty text is
            // rethrown.
            bool bCalculo = false;
            Estado lEstadoInicial = new Estado();

            // Snapshot of the incoming state. lEstadoInicial.numPer1 later decides between the
            // individual and joint paths after pEstado has been changed, and finally copies the
            // snapshot back so the caller gets its original state.
            pEstado.CopiarEstado(lEstadoInicial);

            try
            {

                // ASalon ("S" or "N") chooses between the MENOR and MAYOR constants; bAporTienda
                // is one of the two joint-path conditions that set it.
                string ASalon = string.Empty;
                bool bAporTienda = false;

                // nLimite is the ceiling chosen in the limits region; these three nEpsilon values
                // are the first-pass split of it between interest, amortization and housing
                // account.
                decimal nLimite = 0;
                decimal nEpsilonMin = 0;
                decimal nEpsilonAp = 0;
                decimal nEpsilonCon = 0;

                // Second-pass split after the remaining cuota and the CFDIND credit are applied;
                // in the joint path nEpsilonMin2 first serves as a shared cap on housing-account
                // amounts.
                decimal nEpsilonMin2 = 0;
                decimal nEpsilonAp2 = 0;
                decimal nEpsilonCon2 = 0;

                // nDedAnt first accumulates the amount subtracted from LIMITE_CREDITO_FISCAL, and
                // is then overwritten with the housing percentage rate that amounts are multiplied
                // and later divided by.
                decimal nDedAnt = 0;
                decimal nDedActAp = 0;
                decimal nEpsilonMinIndiv = 0;
                decimal nEpsilonApIndiv = 0;
                decimal nCuotaTot = 0;

                string sFAM28 = "";

                DateTime lFecNac;
                string sFecFal;

                decimal nFinAdq = 0;
                decimal nInvAdq = 0;
                decimal nDedViv = 0;

                decimal nFinAdqInd = 0;
                decimal nInvAdqInd = 0;
                decimal nDedVivInd = 0;

                Collection<Condicion> lCondiciones = new Collection<Condicion>();
                Condicion lCondicion = new Condicion();

                #region Seleccion variables Estado

                // Both selections run once with the incoming state, and lTablaVinculaciones is
                // reused by both paths.
                pEstado.nomTabla = "THAPF0FA";
                Dictionary<string, object>[] lTablaPersonales = new Dictionary<string, object>[] { };
                lTablaPersonales = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);

                pEstado.nomTabla = "THAPF0VH";
                Dictionary<string, object>[] lTablaVinculaciones = new Dictionary<string, object>[] { };
                lTablaVinculaciones = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0VH, pEstado, ref pTablaActual);

                #endregion

                Dictionary<string, object> lLiquidacionViviendas, lLiquidacionViviendasRO;
                string lTablaLiquidacionV;

                #region INICIO DECLARACION INDIVIDUAL
                // A non-zero numPer1 means an individual return for that person; zero selects the
                // joint path over pListaContribuyentes.
                if (pEstado.numPer1 != 0)
                {
                    // Blank dates become DateTime.MinValue or an empty string, so a missing birth
                    // date gives year 1 and fails the age test below.
                    if (lTablaPersonales[0]["FECNAC"].ToString().Trim() != "") lFecNac = Convert.ToDateTime(lTablaPersonales[0]["FECNAC"]); else lFecNac = DateTime.MinValue;
                    if (lTablaPersonales[0]["FECFAL"].ToString().Trim() != "") sFecFal = Convert.ToString(lTablaPersonales[0]["FECFAL"]); else sFecFal = "";

                    // sFAM28 is "S" when the birth year is after AnnyoActual minus
                    // EDAD_DEDUCCION_SUPERIOR, or equal to it with a death date on or before the
                    // birthday of that age. If the difference is Y, birth year Y+1 gives "S", Y-1
                    // gives "N", and Y gives "S" only with such a death date.
                    if (lFecNac.Year > HAPFDeclaraciones.AnnyoActual - pParametrosGenerales.Constantes["EDAD_DEDUCCION_SUPERIOR"] ||
                        lFecNac.Year == HAPFDeclaraciones.AnnyoActual - pParametrosGenerales.Constantes["EDAD_DEDUCCION_SUPERIOR"] && sFecFal.Trim() != "" && Convert.ToDateTime(sFecFal) <= lFecNac.AddYears(Convert.ToInt32(pParametrosGenerales.Constantes["EDAD_DEDUCCION_SUPERIOR"])))
                    {
                        sFAM28 = "S";
                    }
                    else
                    {
                        sFAM28 = "N";
                    }

                    // && binds tighter than ||, so ASalon is "S" either when sFAM28 holds and
                    // there are no linked rows, or when FAMNUM is "S" and linked rows exist.
                    if (sFAM28 == "S" && lTablaVinculaciones.Count() <= 0 || lTablaPersonales[0]["FAMNUM"].ToString() == "S" && lTablaVinculaciones.Count() > 0)
                        ASalon = "S";
                    else
                        ASalon = "N";

                    nDedAnt = 0;

                    // obtenemos el limite de vivienda segun declaracion individual
                    pEstado.nomTabla = "THAPF0TL";
                    // The TL lookup needs numDec set to the person, numPer1 cleared and tipo 32;
                    // the lines after it restore the person key so the following lookups are again
                    // per person.
                    pEstado.numDec = lEstadoInicial.numPer1;
                    pEstado.numPer1 = 0;
                    pEstado.tipo = 32;

                    Dictionary<string, object> lTablaTL = new Dictionary<string, object>();
                    lTablaTL = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0TL, pEstado, ref pTablaActual);

                    pEstado.tipo = 0;
                    pEstado.numDec = 0;
                    pEstado.numPer1 = lEstadoInicial.numPer1;

                    // A blank TEXTOC leaves nDedAnt at 0; otherwise it adds one hundredth of the
                    // value, so 25000 adds 250.
                    if (!string.IsNullOrEmpty(lTablaTL["TEXTOC"].ToString()))
                        nDedAnt = Convert.ToDecimal(lTablaTL["TEXTOC"]) / 100;

                    // Builds the single condition TIPO equal to 1, so only those GP rows have
                    // their GANEXE summed and scaled by PORCEN_GAN_PATR_EXENTA.
                    lCondiciones = new Collection<Condicion>();
                    lCondicion = new Condicion();
                    lCondicion.Campo = "TIPO";
                    lCondicion.Relacion = Convert.ToInt16(Relaciones.Igual);
                    lCondicion.Valor = Convert.ToString(1, CultureInfo.CurrentCulture);
                    lCondiciones.Add(lCondicion);

                    nDedAnt = nDedAnt + (HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, lCondiciones, pTabla0GP, pEstado, "GANEXE", ref pTablaActual) * pParametrosGenerales.Constantes["PORCEN_GAN_PATR_EXENTA"]);

                    //deducciones
                    Dictionary<string, object>[] lTablaDD = new Dictionary<string, object>[] { };
                    lTablaDD = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0D2, pEstado, ref pTablaActual);

                    // Only the first D2 row with TIPO 3 for this person counts; its three amounts
                    // reduce nDedAnt and the loop stops.
                    foreach (Dictionary<string, object> ld in lTablaDD)
                    {
                        if (Convert.ToInt16(ld["TIPO"]) == 3 && Convert.ToInt16(ld["NUMPER"]) == lEstadoInicial.numPer1)
                        {
                            nDedAnt = nDedAnt - (Convert.ToDecimal(ld["IMPOR1"]) + Convert.ToDecimal(ld["IMPOR2"]) + Convert.ToDecimal(ld["IMPOR3"]));
                            break;
                        }
                    }

                    // LIMITE_CREDITO_FISCAL minus nDedAnt, floored at zero: with a limit of 1000
                    // and nDedAnt 350 the result is 650, and with nDedAnt 1200 it is 0.
                    if (Convert.ToDecimal(pParametrosGenerales.Constantes["LIMITE_CREDITO_FISCAL"]) > nDedAnt)
                        nCuotaTot = Convert.ToDecimal(pParametrosGenerales.Constantes["LIMITE_CREDITO_FISCAL"]) - nDedAnt;
                    else
                        nCuotaTot = 0;

                    Dictionary<string, object> lTablaAux2 = new Dictionary<string, object>();
                    lTablaAux2 = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTablaAux, pEstado, ref pTablaActual);
                    // Stored as CFDIND in this person's aux row; the credit region further down
                    // reads it back, so this write has to come first.
                    HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPFAUX", lTablaAux2, "CFDIND", nCuotaTot.ToString());
                }
                #endregion
                #region INICIO DECLARACION CONJUNTA
                else
                {
                    sFAM28 = "N";
                    bAporTienda = false;
                    bool bVinculados = false;
                    // Each contributor with a non-empty LiteralC is examined with numPer1 set to
                    // its NumPer, so the FA and aux lookups return that person's rows.
                    for (int lNum = 0; lNum < pListaContribuyentes.Count; lNum++)
                    {
                        if (pListaContribuyentes[lNum].LiteralC != "")
                        {
                            pEstado.numDec = 0;
                            pEstado.numPer1 = pListaContribuyentes[lNum].NumPer;

                            Dictionary<string, object> lTablaPersonalKey = new Dictionary<string, object>();
                            lTablaPersonalKey = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);

                            Dictionary<string, object> lTablaAux = new Dictionary<string, object>();
                            lTablaAux = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTablaAux, pEstado, ref pTablaActual);

                            // Same blank-date handling and age test as the individual path,
                            // applied to this contributor.
                            if (lTablaPersonalKey["FECNAC"].ToString().Trim() != "") lFecNac = Convert.ToDateTime(lTablaPersonalKey["FECNAC"]); else lFecNac = DateTime.MinValue;
                            if (lTablaPersonalKey["FECFAL"].ToString().Trim() != "") sFecFal = Convert.ToString(lTablaPersonalKey["FECFAL"]); else sFecFal = "";

                            if (lFecNac.Year > HAPFDeclaraciones.AnnyoActual - pParametrosGenerales.Constantes["EDAD_DEDUCCION_SUPERIOR"] ||
                                lFecNac.Year == HAPFDeclaraciones.AnnyoActual - pParametrosGenerales.Constantes["EDAD_DEDUCCION_SUPERIOR"] && sFecFal.Trim() != "" && Convert.ToDateTime(sFecFal) <= lFecNac.AddYears(Convert.ToInt32(pParametrosGenerales.Constantes["EDAD_DEDUCCION_SUPERIOR"])))
                            {
                                sFAM28 = "S";
                            }
                            else
                            {
                                sFAM28 = "N";
                            }

                            // A contributor with FAMNUM "S" while linked rows exist settles ASalon
                            // at once. The break skips the remaining contributors and leaves
                            // pEstado.numPer1 on this one for the Casado calls below.
                            if (lTablaPersonalKey["FAMNUM"].ToString() == "S" && lTablaVinculaciones.Count() > 0)
                            {
                                bVinculados = true;
                                break;
                            }
                            else
                            {
                                bVinculados = false;
                            }

                            // Otherwise a contributor meeting the age test counts only if a linked
                            // row carries its NUMPER and its own CFDIND is positive.
                            if (sFAM28 == "S")
                            {
                                foreach (Dictionary<string, object> lv in lTablaVinculaciones)
                                {
                                    if (Convert.ToInt16(lv["NUMPER"]) == Convert.ToInt16(lTablaPersonalKey["NUMPER"]) && Convert.ToDecimal(lTablaAux["CFDIND"]) > Convert.ToDecimal(0))
                                    {
                                        bAporTienda = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // ASalon is "S" if either condition was met by any contributor examined.
                    if (bAporTienda || bVinculados)
                        ASalon = "S";
                    else
                        ASalon = "N";
                }
                #endregion
                
                #region INICIO SACAR LIMITES VIVIENDA
                // ASalon picks the MENOR or MAYOR pair of constants: nDedAnt becomes the housing
                // percentage rate and nLimite the ceiling.
                if (lEstadoInicial.numPer1 != 0)
                {
                    if (ASalon == "S")
                    {
                        nDedAnt = pParametrosGenerales.Constantes["PORCEN_DEDVIV_MENOR"];
                        nLimite = pParametrosGenerales.Constantes["LIMITE_MENOR"];
                    }
                    else
                    {
                        nDedAnt = pParametrosGenerales.Constantes["PORCEN_DEDVIV_MAYOR"];
                        nLimite = pParametrosGenerales.Constantes["LIMITE_MAYOR"];
                    }
                }
                else
                {
                    if (ASalon == "S")
                    {
                        nDedAnt = pParametrosGenerales.Constantes["PORCEN_DEDVIV_MENOR"];

                        // A married joint return doubles the ceiling, so LIMITE_MENOR 9000 gives
                        // nLimite 18000.
                        if (HAPFUtilFunciones.Casado(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual, ref pError, ref pAvisos))
                            nLimite = 2 * pParametrosGenerales.Constantes["LIMITE_MENOR"];
                        else
                            nLimite = pParametrosGenerales.Constantes["LIMITE_MENOR"];
                    }
                    else
                    {
                        nDedAnt = pParametrosGenerales.Constantes["PORCEN_DEDVIV_MAYOR"];

                        if (HAPFUtilFunciones.Casado(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual, ref pError, ref pAvisos))
                            nLimite = 2 * pParametrosGenerales.Constantes["LIMITE_MAYOR"];
                        else
                            nLimite = pParametrosGenerales.Constantes["LIMITE_MAYOR"];
                    }
                    // Shared cap on housing-account amounts for all contributors, LIMITE_MAYOR or
                    // twice it when Casado; the per-person loop below draws it down.
                    if (HAPFUtilFunciones.Casado(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual, ref pError, ref pAvisos))
                        nEpsilonMin2 = 2 * pParametrosGenerales.Constantes["LIMITE_MAYOR"];
                    else
                        nEpsilonMin2 = pParametrosGenerales.Constantes["LIMITE_MAYOR"];

                }
                #endregion

                #region INICIO SACAR Y COMPARAR DEDUCIONES LIQUIDACION VIVIENDAS
                //aqui sumariamos
                if (lEstadoInicial.numPer1 != 0)
                {
                    // Interest (DEDINT) goes to nFinAdq, and amortization plus other payments
                    // (DEDAMO, OTRPAG) go to nInvAdq, both scaled by the rate now in nDedAnt.
                    nFinAdq = HAPFUtilCalculo.Sumatorio(pTabla0VD, pEstado, "DEDINT", pParametrosGenerales, ref pTablaActual) * nDedAnt;
                    nInvAdq = (HAPFUtilCalculo.Sumatorio(pTabla0VD, pEstado, "DEDAMO", pParametrosGenerales, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0VD, pEstado, "OTRPAG", pParametrosGenerales, ref pTablaActual)) * nDedAnt;

                    Dictionary<string, object>[] lTablaDD = new Dictionary<string, object>[] { };
                    lTablaDD = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0DD, pEstado, ref pTablaActual);

                    nCuotaTot = 0;

                    foreach (Dictionary<string, object> ld in lTablaDD)
                    {
                        // Each DD row contributes APOVIV × PORCEN / CIEN × PORCEN_DEDVIV_CTA,
                        // capped per row at LIMITE_MAYOR. APOVIV 10000, PORCEN 50, CIEN 100 and a
                        // rate of 0.2 give 1000.
                        decimal aux = Convert.ToDecimal(ld["APOVIV"]) * Convert.ToDecimal(ld["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"] * pParametrosGenerales.Constantes["PORCEN_DEDVIV_CTA"];

                        if (aux <= pParametrosGenerales.Constantes["LIMITE_MAYOR"])
                            nCuotaTot = nCuotaTot + aux;
                        else
                            nCuotaTot = nCuotaTot + pParametrosGenerales.Constantes["LIMITE_MAYOR"];
                    }
                }
                else
                {
                    nFinAdq = 0;
                    nInvAdq = 0;
                    nCuotaTot = 0;

                    // Each contributor's amounts are computed separately and fitted under that
                    // person's CFDIND before being added to the joint totals.
                    for (int lNum = 0; lNum < pListaContribuyentes.Count; lNum++)
                    {
                        if (pListaContribuyentes[lNum].LiteralC != "")
                        {
                            pEstado.numDec = 0;
                            pEstado.numPer1 = pListaContribuyentes[lNum].NumPer;

                            Dictionary<string, object> lTablaAux = new Dictionary<string, object>();
                            lTablaAux = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTablaAux, pEstado, ref pTablaActual);

                            nFinAdqInd = HAPFUtilCalculo.Sumatorio(pTabla0VD, pEstado, "DEDINT", pParametrosGenerales, ref pTablaActual) * nDedAnt;
                            nInvAdqInd = (HAPFUtilCalculo.Sumatorio(pTabla0VD, pEstado, "DEDAMO", pParametrosGenerales, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0VD, pEstado, "OTRPAG", pParametrosGenerales, ref pTablaActual)) * nDedAnt;
                            // The two-column Sumatorio overload is scaled by PORCEN_DEDVIV_CTA /
                            // CIEN; the result is then capped by what is left of the shared cap in
                            // nEpsilonMin2.
                            nDedVivInd = HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, "APOVIV", "PORCEN", pParametrosGenerales, ref pTablaActual) * pParametrosGenerales.Constantes["PORCEN_DEDVIV_CTA"] / pParametrosGenerales.Constantes["CIEN"];

                            if (nDedVivInd >= nEpsilonMin2)
                            {
                                nDedVivInd = nEpsilonMin2;
                            }
                            // Fits the person's amounts under CFDIND in priority order: interest,
                            // then amortization, then housing account. With CFDIND 1000, interest
                            // 600, amortization 300 and account 200, the account part is cut to
                            // 100.
                            if (nFinAdqInd >= Convert.ToDecimal(lTablaAux["CFDIND"]))
                            {
                                nFinAdqInd = Convert.ToDecimal(lTablaAux["CFDIND"]); nInvAdqInd = 0; nDedVivInd = 0;
                            }
                            else if (nFinAdqInd + nInvAdqInd >= Convert.ToDecimal(lTablaAux["CFDIND"]))
                            { nInvAdqInd = Convert.ToDecimal(lTablaAux["CFDIND"]) - nFinAdqInd; nDedVivInd = 0; }
                            else if (nFinAdqInd + nInvAdqInd + nDedVivInd >= Convert.ToDecimal(lTablaAux["CFDIND"]))
                            { nDedVivInd = Convert.ToDecimal(lTablaAux["CFDIND"]) - nFinAdqInd - nInvAdqInd; }

                            //actualizamos los finales con los individuales
                            nFinAdq = nFinAdq + nFinAdqInd;
                            nInvAdq = nInvAdq + nInvAdqInd;
                            nCuotaTot = nCuotaTot + nDedVivInd;

                            // Drawing down the cap means later contributors share only what
                            // remains of it.
                            nEpsilonMin2 = nEpsilonMin2 - nDedVivInd;
                        }
                    }
                }


                // First pass: nLimite is filled in the same priority order. With nLimite 9000,
                // interest 5000, amortization 3000 and account 2000, the split is 5000, 3000 and
                // 1000; interest alone at 9000 or more leaves the other two at 0.
                if (nFinAdq >= nLimite)
                {
                    nEpsilonMin = nLimite;
                    nEpsilonAp = 0;
                    nEpsilonCon = 0;
                }
                else if (nFinAdq + nInvAdq >= nLimite)
                {
                    nEpsilonMin = nFinAdq;
                    nEpsilonAp = nLimite - nFinAdq;
                    nEpsilonCon = 0;
                }
                else if (nFinAdq + nInvAdq + nCuotaTot >= nLimite)
                {
                    nEpsilonMin = nFinAdq;
                    nEpsilonAp = nInvAdq;
                    nEpsilonCon = nLimite - nFinAdq - nInvAdq;
                }
                else
                {
                    nEpsilonMin = nFinAdq;
                    nEpsilonAp = nInvAdq;
                    nEpsilonCon = nCuotaTot;
                }

                #endregion
                #region INICIO LLAMAR A F_VIVIENDA_CUOTTOT_LQ Y DEVUELVE CUATOTOT
                // The state is cleared, then numDec is set to the person, or to 99 for a joint
                // return, so the LQ lookup returns this return's settlement row.
                pEstado.BorrarEstado();
                if (lEstadoInicial.numPer1 != 0)
                    pEstado.numDec = lEstadoInicial.numPer1;
                else
                    pEstado.numDec = 99;

                lLiquidacionViviendas = new Dictionary<string, object>();
                lLiquidacionViviendas = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);

                // lLiquidacionViviendasRO keeps the same row for the Calcula writes at the end.
                // FINADQ, INVADQ and DEDVIV are read now so later checks can tell whether the new
                // values differ.
                lLiquidacionViviendasRO = lLiquidacionViviendas;
                lTablaLiquidacionV = "THAPF0LQ";
                nFinAdq = Convert.ToDecimal(lLiquidacionViviendas["FINADQ"]);
                nInvAdq = Convert.ToDecimal(lLiquidacionViviendas["INVADQ"]);
                nDedViv = Convert.ToDecimal(lLiquidacionViviendas["DEDVIV"]);

                // CUOTOT less every other deduction and credit listed, giving the cuota left for
                // housing.
                nCuotaTot = Convert.ToDecimal(lLiquidacionViviendas["CUOTOT"])
                           - Convert.ToDecimal(lLiquidacionViviendas["DESCEN"])
                           - Convert.ToDecimal(lLiquidacionViviendas["DEDALI"])
                           - Convert.ToDecimal(lLiquidacionViviendas["DEDASC"])
                           - Convert.ToDecimal(lLiquidacionViviendas["DEDDIS"])
                           - Convert.ToDecimal(lLiquidacionViviendas["DEDM65"])
                           - Convert.ToDecimal(lLiquidacionViviendas["DEDPPR"])
                           - Convert.ToDecimal(lLiquidacionViviendas["DEDALQ"])
                           - Convert.ToDecimal(lLiquidacionViviendas["CREEMP"])
                           - Convert.ToDecimal(lLiquidacionViviendas["IMPOR12"])
                           - Convert.ToDecimal(lLiquidacionViviendas["IMPOR13"])
                           - Convert.ToDecimal(lLiquidacionViviendas["IMPOR14"])
                           - Convert.ToDecimal(lLiquidacionViviendas["DEDDON"])
                           - Convert.ToDecimal(lLiquidacionViviendas["IMPOR3"])
                           - Convert.ToDecimal(lLiquidacionViviendas["DOBLII"])
                           - Convert.ToDecimal(lLiquidacionViviendas["CUOSIN"])
                           - Convert.ToDecimal(lLiquidacionViviendas["DEDADO"])
                           - Convert.ToDecimal(lLiquidacionViviendas["ATRCAP"])
                           - Convert.ToDecimal(lLiquidacionViviendas["TRAFIS"])
                           - Convert.ToDecimal(lLiquidacionViviendas["TRAFII"]);
                #endregion
                #region INICIO MONTAR EL PRIMER Y SEGUNDO EPSILON CON LO RESTANTE

                // Second pass: the remaining cuota is filled in priority order, bounded by each
                // first-pass part. Parts 5000, 3000 and 1000 with a cuota of 6500 give 5000, 1500
                // and 0; a cuota at or below zero gives 0 for all three.
                if (nCuotaTot <= 0)
                {
                    nEpsilonMin2 = 0;
                    nEpsilonAp2 = 0;
                    nEpsilonCon2 = 0;
                }
                else if (nCuotaTot <= nEpsilonMin)
                {
                    nEpsilonMin2 = nCuotaTot;
                    nEpsilonAp2 = 0;
                    nEpsilonCon2 = 0;
                }
                else if (nCuotaTot <= nEpsilonMin + nEpsilonAp)
                {
                    nEpsilonMin2 = nEpsilonMin;
                    nEpsilonAp2 = nCuotaTot - nEpsilonMin;
                    nEpsilonCon2 = 0;
                }
                else if (nCuotaTot <= nEpsilonMin + nEpsilonAp + nEpsilonCon)
                {
                    nEpsilonMin2 = nEpsilonMin;
                    nEpsilonAp2 = nEpsilonAp;
                    nEpsilonCon2 = nCuotaTot - nEpsilonMin - nEpsilonAp;
                }
                else
                {
                    nEpsilonMin2 = nEpsilonMin;
                    nEpsilonAp2 = nEpsilonAp;
                    nEpsilonCon2 = nEpsilonCon;
                }
                #endregion
                //obtenemos el credito fiscal individual o conjunto
                #region SACAR EL CREDITO INDIVIDUAL O CONJUNTO

                if (lEstadoInicial.numPer1 != 0)
                {

                    // The credit is the CFDIND written earlier in this method for this person;
                    // numDec is then restored as the key.
                    pEstado.numPer1 = lEstadoInicial.numPer1;
                    pEstado.numDec = 0;
                    Dictionary<string, object> lTablaAux2 = new Dictionary<string, object>();
                    lTablaAux2 = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTablaAux, pEstado, ref pTablaActual);

                    nCuotaTot = Convert.ToDecimal(lTablaAux2["CFDIND"]);
                    pEstado.numPer1 = 0;
                    pEstado.numDec = lEstadoInicial.numPer1;
                }
                else
                {
                    // The credit is person 1's CFDIND plus person 2's when Casado, which is
                    // evaluated with numPer1 set to 1.
                    pEstado.numPer1 = 1;
                    pEstado.numDec = 0;
                    Dictionary<string, object> lTablaAux2 = new Dictionary<string, object>();
                    lTablaAux2 = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTablaAux, pEstado, ref pTablaActual);
                    
                    nEpsilonMinIndiv = Convert.ToDecimal(lTablaAux2["CFDIND"]);

                    if (HAPFUtilFunciones.Casado(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual, ref pError, ref pAvisos) == true)
                    {
                        pEstado.numPer1 = 2;
                        pEstado.numDec = 0;
                        lTablaAux2 = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTablaAux, pEstado, ref pTablaActual);
                        nEpsilonApIndiv = Convert.ToDecimal(lTablaAux2["CFDIND"]);
                    }
                    else
                        nEpsilonApIndiv = 0;

                    pEstado.numPer1 = 0;
                    pEstado.numDec = 99;
                    nCuotaTot = nEpsilonMinIndiv + nEpsilonApIndiv;
                }
                #endregion
                #region SI EL CREDITO ES MENOR QUE EL MONTADO SE REAJUSTA
                // If the credit is below the second-pass total, the parts are cut back in priority
                // order: 5000, 1500 and 0 with a credit of 5200 become 5000, 200 and 0.
                if (nCuotaTot < nEpsilonMin2 + nEpsilonAp2 + nEpsilonCon2)
                {
                    if (nCuotaTot < nEpsilonMin2)
                    {
                        nEpsilonMin2 = nCuotaTot;
                        nEpsilonAp2 = 0;
                        nEpsilonCon2 = 0;
                    }
                    else if (nCuotaTot < nEpsilonMin2 + nEpsilonAp2)
                    {
                        nEpsilonAp2 = nCuotaTot - nEpsilonMin2;
                        nEpsilonCon2 = 0;
                    }
                    else if (nCuotaTot < nEpsilonMin2 + nEpsilonAp2 + nEpsilonCon2)
                    {
                        nEpsilonCon2 = nCuotaTot - nEpsilonMin2 - nEpsilonAp2;
                    }

                    // Warning 8725 is raised only when the cut parts differ from the FINADQ,
                    // INVADQ and DEDVIV values read from the settlement row.
                    if (nFinAdq != nEpsilonMin2 || nInvAdq != nEpsilonAp2 || nDedViv != nEpsilonCon2)
                    {
                        string[] lLista = new string[1];

                        if (lEstadoInicial.numPer1 != 0)
                        {
                            // For an individual return, "XXXXXXXXX" in the literal is replaced
                            // with the Dni of the contributor whose NumPer matches.
                            lLista[0] = HAPFUtilFunciones.ObtenerLiteral("DeclaracionInd", pParametrosGenerales.Recursos);
                            foreach (Contribuyente c in pListaContribuyentes)
                            {
                                if (c.NumPer == lEstadoInicial.numPer1)
                                {
                                    lLista[0] = lLista[0].Replace("XXXXXXXXX", c.Dni);
                                }
                            }
                        }
                        else
                        {
                            lLista[0] = HAPFUtilFunciones.ObtenerLiteral("DeclaracionConjunta", pParametrosGenerales.Recursos);
                        }

                        pError.Codigo = 8725;

                        HAPFUtilFunciones.TratamientoErrores(pError, lLista, pAvisos, pParametrosGenerales.Recursos);
                    }
                }
                #endregion
                #region SACAR EL NUEVO EPSILON
                //inicializamos la variable
                nEpsilonMinIndiv = 0;
                nEpsilonApIndiv = 0;

                // Repeats the comparison above but is reached whether or not the credit cut
                // anything.
                if (nFinAdq != nEpsilonMin2 || nInvAdq != nEpsilonAp2 || nDedViv != nEpsilonCon2)
                {
                    if (lEstadoInicial.numPer1 != 0)
                    {
                        // Turns the amortization and account parts back into base amounts by
                        // dividing each by its rate. A part of 150 at rate 0.15 plus 100 at rate
                        // 0.2 gives 1000 + 500 = 1500.
                        nDedActAp = nEpsilonAp2 / nDedAnt + nEpsilonCon2 / pParametrosGenerales.Constantes["PORCEN_DEDVIV_CTA"];
                        // numDec is cleared only for the VH selection and set back to the person
                        // right after.
                        pEstado.numDec = 0;

                        Dictionary<string, object>[] lTablaVH = new Dictionary<string, object>[] { };
                        lTablaVH = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0VH, pEstado, ref pTablaActual);

                        pEstado.numDec = lEstadoInicial.numPer1;

                        foreach (Dictionary<string, object> lv in lTablaVH)
                        {
                            // IBINET comes from the first VH row with NUMELE 1 for this person; if
                            // it is positive and below nDedActAp, error 8726 is reported.
                            if (Convert.ToInt16(lv["NUMELE"]) == 1 && Convert.ToInt16(lv["NUMPER"]) == lEstadoInicial.numPer1)
                            {
                                nEpsilonMinIndiv = Convert.ToDecimal(lv["IBINET"]);
                                break;
                            }
                        }

                        if (nEpsilonMinIndiv > 0 && nEpsilonMinIndiv < nDedActAp)
                        {
                            pError.Codigo = 8726;

                            HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                        }
                    }
                    else
                    {
                        nDedActAp = nEpsilonAp2 / nDedAnt + nEpsilonCon2 / pParametrosGenerales.Constantes["PORCEN_DEDVIV_CTA"];
                        bool lCasado = false;

                        pEstado.numDec = 0;

                        Dictionary<string, object>[] lTablaVH = new Dictionary<string, object>[] { };
                        lTablaVH = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0VH, pEstado, ref pTablaActual);

                        pEstado.numDec = 99;

                        // Collects IBINET from person 1's NUMELE 1 row and from person 2's NUMELE
                        // 1 row; any row for person 2 marks the return as married.
                        foreach (Dictionary<string, object> lv in lTablaVH)
                        {
                            if (Convert.ToInt16(lv["NUMPER"]) == 1 && Convert.ToInt16(lv["NUMELE"]) == 1)
                            {
                                nEpsilonMinIndiv = Convert.ToDecimal(lv["IBINET"]);
                            }
                            else if (Convert.ToInt16(lv["NUMPER"]) == 2)
                            {
                                lCasado = true;
                                if (Convert.ToInt16(lv["NUMELE"]) == 1)
                                {
                                    nEpsilonApIndiv = Convert.ToDecimal(lv["IBINET"]);
                                }
                            }
                        }
                        // For a married return the base amount is halved, so each spouse's IBINET
                        // is compared with half of nDedActAp.
                        if (lCasado)
                            nDedActAp = nDedActAp / 2;

                        if (nEpsilonMinIndiv > 0 && nEpsilonMinIndiv < nDedActAp)
                        {
                            pError.Codigo = 8727;

                            HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                        }
                        if (nEpsilonApIndiv > 0 && nEpsilonApIndiv < nDedActAp)
                        {
                            // pError.NumDec is 2 only while 8728 is reported, and is set to 1
                            // afterwards.
                            pError.NumDec = 2;
                            pError.Codigo = 8728;

                            HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                            pError.NumDec = 1;
                        }
                    }
                }

                #endregion
                #region ACTUALIZAMOS LOS FINALES EN LA TABLA VIVIENDA
                //actualizamos los finales
                HAPFUtilCalculo.Calcula("FINADQ", nEpsilonMin2, pParametrosGenerales, lTablaLiquidacionV, lLiquidacionViviendasRO);
                // Together with FINADQ above, the second-pass parts go into the settlement row
                // held in lLiquidacionViviendasRO; the first-pass parts go into EPSMIN, EPSAPO and
                // EPSCON below.
                HAPFUtilCalculo.Calcula("INVADQ", nEpsilonAp2, pParametrosGenerales, lTablaLiquidacionV, lLiquidacionViviendasRO);
                HAPFUtilCalculo.Calcula("DEDVIV", nEpsilonCon2, pParametrosGenerales, lTablaLiquidacionV, lLiquidacionViviendasRO);
                //para la tabla de DEDUCCIONES RESUMEN
                HAPFUtilCalculo.Calcula("EPSMIN", nEpsilonMin, pParametrosGenerales, lTablaLiquidacionV, lLiquidacionViviendasRO);
                HAPFUtilCalculo.Calcula("EPSAPO", nEpsilonAp, pParametrosGenerales, lTablaLiquidacionV, lLiquidacionViviendasRO);
                HAPFUtilCalculo.Calcula("EPSCON", nEpsilonCon, pParametrosGenerales, lTablaLiquidacionV, lLiquidacionViviendasRO);
                // DOBI99 gets the housing rate when the interest or amortization part is non-zero,
                // and 0 otherwise, overwriting any earlier value.
                if (nEpsilonMin2 != 0 || nEpsilonAp2 != 0)
                {
                    HAPFUtilCalculo.Calcula("DOBI99", nDedAnt, pParametrosGenerales, lTablaLiquidacionV, lLiquidacionViviendasRO);

                }
                else //si finadqMin= 0  e invadqAp=0 lo pongo a 0 por si vienen del IRPF con algun valor
                {
                    HAPFUtilCalculo.Calcula("DOBI99", 0, pParametrosGenerales, lTablaLiquidacionV, lLiquidacionViviendasRO);
                }

                // DOBI00 gets PORCEN_DEDVIV_CTA unless nEpsilonCon2, formatted to two decimals
                // under the current culture, equals the text "0,00".
                if (String.Format(CultureInfo.CurrentCulture, "{0:0.00}", nEpsilonCon2) != "0,00")
                {
                    HAPFUtilCalculo.Calcula("DOBI00", pParametrosGenerales.Constantes["PORCEN_DEDVIV_CTA"], pParametrosGenerales, lTablaLiquidacionV, lLiquidacionViviendasRO);

                }
                else
                {
                    HAPFUtilCalculo.Calcula("DOBI00", 0, pParametrosGenerales, lTablaLiquidacionV, lLiquidacionViviendasRO);

                }
                #endregion

                // Reached only when every lookup, check and write above completed without
                // throwing.
                bCalculo = true;
            }
            catch (FaultException<ValidationFault> e)
            {
                // Validation details are flattened into "[key] message" pairs appended one after
                // another.
                foreach (ValidationDetail detail in e.Detail.Details)
                    sError = sError + "[" + detail.Key + "] " + detail.Message;
            }
            catch (FaultException<ExceptionFault> e)
            {
                sError = "[" + e.Detail.CodigoError + "] " + e.Detail.TextoError;
            }
            catch (Exception e)
            {
                sError = e.Message;
            }
            finally
            {
                // The caller's state is restored on success and on failure alike.
                lEstadoInicial.CopiarEstado(pEstado);
                
                if (sError != "")
                {
                    // Appends the method name and a rendering of each argument, separated by "@",
                    // then throws the text as a FaultException<ExceptionFault> with code 0.
                    sError = sError + Environment.NewLine +
                             "WHAPF2016LogicaCalculoJDeducciones.DeduccionCuentaVivienda_AdqRehabVivienda@@" +
                             HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +

                             HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" +
                             HAPFUtilTratamientoErrores.Error(pTabla0VH) + "@" +
                             HAPFUtilTratamientoErrores.Error(pTabla0VD) + "@" +
                             HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" +
                             HAPFUtilTratamientoErrores.Error(pTabla0DD) + "@" +
                             HAPFUtilTratamientoErrores.Error(pTabla0GP) + "@" +
                             HAPFUtilTratamientoErrores.Error(pTabla0D2) + "@" +
                             HAPFUtilTratamientoErrores.Error(pTablaAux) + "@" +
                             HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                             HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + "@" +
                             HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                             HAPFUtilTratamientoErrores.Error(pError) + "@" +
                             HAPFUtilTratamientoErrores.Error(pAvisos);

                    ExceptionFault lDetail = new ExceptionFault(sError, 0);

                    throw new FaultException<ExceptionFault>(lDetail);
                }

            }

            return bCalculo;

        }


        // FIN DEDUCCIONES DE VIVIENDA

        #endregion
    }
}
