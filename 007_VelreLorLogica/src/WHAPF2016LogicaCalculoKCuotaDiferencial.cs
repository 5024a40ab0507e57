/*
 * Computes a settlement row by row over the LQ table: the bracketed general quota, the savings
 * quota and their totals, then the liquid and differential quotas, and finally a per-row result in
 * the DE table. The long CalculoCuotaIntegra overload calls CuotaIntegraGeneral for the general
 * brackets and stores savings brackets and totals into each LQ row. CalculoCuotaDiferencial reads
 * those totals with sums over the AE, CI, GP, IR, CM and D2 tables to store CUOLIQ, withholdings,
 * TOTPAG and CUODIF, which Calcula0000B then reads back. Values are written with
 * HAPFUtilCalculo.Calcula and read back from the same row dictionary, so step order inside each
 * loop matters. Every limit, rate and fixed amount comes from pParametrosGenerales.Constantes.
 */
using VelreLor.Negocio;
using VelreLor.Utilidades;
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Globalization;
using System.ServiceModel;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace VelreLor.Logica
{
    /// <summary>
    /// Lógica del Cálculo K: Cuota Diferencial.
    /// </summary>
    public class WHAPF2016LogicaCalculoKCuotaDiferencial : WHAPFAbsLogicaCalculoKCuotaDiferencial
    {
        /// <summary>
        /// Cuota integra común a último cálculo
        /// </summary>
        /// <param name="pParametrosGenerales">Parámetros Generales</param>
        /// <param name="pTabla0LQ">Tabla LQ</param>
        /// <param name="pTabla0FA">Tabla FA</param>
        /// <param name="pError">Error</param>
        /// <param name="pAvisos">Avisos</param> 
        /// <returns>true o false</returns>
        public override bool CalculoCuotaIntegra(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0FA, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // This overload returns true without reading or changing any of its arguments; the
            // per-row calculation is in the overload below that also takes the AE table, the state
            // and the current table.
            return true;
        }

        /// <summary>
        /// Cuota integra común a último cálculo
        /// </summary>
        /// <param name="pParametrosGenerales">Parámetros Generales</param>
        /// <param name="pTabla0LQ">Tabla LQ</param>
        /// <param name="pTabla0AE">Tabla AE</param>
        /// <param name="pTabla0FA">Tabla FA</param>
        /// <param name="pEstado">Estado</param>
        /// <param name="pTablaActual">Tabla actual</param>
        /// <param name="pError">Error</param>
        /// <param name="pAvisos">Avisos</param> 
        /// <returns>true o false</returns>
        public override bool CalculoCuotaIntegra(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0AE, Collection<Dictionary<string, object>[]> pTabla0FA, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Collects the failure text from the catch blocks; the finally block throws only when
            // this is no longer empty, so it must start empty.
            string paramPuntos = "";
            // Set to true only after every LQ row has been processed; a caught failure leaves it
            // false.
            bool paramDevolucion = false;
            try
            {
                // These ten values are the outputs of CuotaIntegraGeneral. They are declared once
                // outside the row loop and overwritten by that call on each row, so they are not
                // reset between rows.
                decimal wrkHasta = 0;
                decimal wrkImpor1 = 0;
                decimal wrkResto = 0;
                decimal wrkImpor2 = 0;
                decimal wrkCuoige = 0;
                decimal wrkTipMed = 0;
                decimal wrkPorcen = 0;
                decimal wrkImpor8 = 0;
                decimal wrkDedGen = 0;
                // Net savings gain or loss summed from the AE table for the current row; it
                // decides how REDUCC is derived.
                decimal wrkAeReducc = 0;

                // Three condition sets for the three AE sums that make up wrkAeReducc; they are
                // rebuilt for each row that has a non-zero NETACT.
                Collection<Condicion> wrkCondicionNumdecBruto = new Collection<Condicion>();
                Collection<Condicion> wrkCondicionNumdecNetoImputable = new Collection<Condicion>();
                Collection<Condicion> wrkCondicionNumdecNetoNoImputable = new Collection<Condicion>();
                Condicion wrkCondicion = new Condicion();

                // The empty array is replaced at once by the LQ rows that
                // HAPFUtilDiccionario.TablaCorrespondiente returns; if it returns no rows, the
                // loop does nothing and the method returns true.
                Dictionary<string, object>[] wrkTabla = new Dictionary<string, object>[0];
                wrkTabla = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0LQ);
                //Cálculo de la cuota integra para cada período impositivo
                foreach (Dictionary<string, object> reg in wrkTabla)
                {
                    //Antes de ir a por los factores actuales, informo de posible error, para situación actual
                    Estado wrkEstado1 = new Estado();
                    // A fresh state for each row, pointed at the FA table and at this row's
                    // NUMDEC, so that InformarDatosError can attach this row's context to pError
                    // before any calculation for the row can fail.
                    wrkEstado1.BorrarEstado();
                    wrkEstado1.nomTabla = Tablas.THAPF0FA;
                    wrkEstado1.numPer1 = Convert.ToInt16(reg["NUMDEC"], CultureInfo.InvariantCulture);
                    pError = HAPFUtilFunciones.InformarDatosError(wrkEstado1, pError, pParametrosGenerales, pTabla0FA, pTablaActual);

                    /* Cálculo de CUOTA INTEGRA Común*/
                    Dictionary<string, object> wrkReg = reg;
                    // Every Calcula call in this loop writes into the LQ table name paired with
                    // wrkReg, which is the same dictionary as reg, so later reads of reg see the
                    // values stored here.
                    string paramTabla = Tablas.THAPF0LQ;

                    // Splits BLIGGR into brackets and returns ten values by reference. Only when
                    // the call returns true are they stored in the row; CUOIGE and TIPMED, read
                    // further down, come from this step.
                    if (CuotaIntegraGeneral(pParametrosGenerales, Convert.ToDecimal(reg["BLIGGR"]), ref wrkHasta, ref wrkImpor1, ref wrkResto, ref wrkImpor2, ref wrkCuoige, ref wrkTipMed, ref wrkPorcen, ref wrkImpor8, ref wrkDedGen))
                    {
                        // Stores the bracket floor, the fixed amount for that floor, the excess
                        // over it and the tax on the excess. Example with made-up constants:
                        // BLIGGR 1500 over a floor of 1000 with a fixed amount of 200 stores HASTA
                        // 1000, IMPOR1 200 and RESTO 500.
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.HASTA, wrkHasta, pParametrosGenerales, paramTabla, wrkReg);
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.IMPOR1, wrkImpor1, pParametrosGenerales, paramTabla, wrkReg);
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.RESTO, wrkResto, pParametrosGenerales, paramTabla, wrkReg);
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.IMPOR2, wrkImpor2, pParametrosGenerales, paramTabla, wrkReg);
                        // CUOIGE is the general quota after the fixed reduction DEDGEN. CUOEFE
                        // below is derived from it, so it must be stored before REDUCC is
                        // subtracted.
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.CUOIGE, wrkCuoige, pParametrosGenerales, paramTabla, wrkReg);
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.IMPOR8, wrkImpor8, pParametrosGenerales, paramTabla, wrkReg);
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.DEDGEN, wrkDedGen, pParametrosGenerales, paramTabla, wrkReg);
                        // TIPMED, the average rate as a percentage, is read back at the NETACT
                        // step to derive TIPRED, so it must be written first.
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.TIPMED, wrkTipMed, pParametrosGenerales, paramTabla, wrkReg);
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.PORCEN, wrkPorcen, pParametrosGenerales, paramTabla, wrkReg);
                    }
                    /* Fin Cálculo de CUOTA INTEGRA Común*/


                    /* Cálculo de CUOTA INTEGRA Ahorro*/
                    //Tipo de Rendimiento Deducible de la Cuota Líquida 
                    if (Convert.ToDecimal(reg["NETACT"]) != 0)
                    {
                        // The threshold is PORCEN_NETACT_30 scaled by CIEN. This test and the next
                        // one are complementary, so exactly one of them writes TIPRED for the row.
                        if (Convert.ToDecimal(reg["TIPMED"]) <= pParametrosGenerales.Constantes["PORCEN_NETACT_30"] * pParametrosGenerales.Constantes["CIEN"])
                        {
                            // At or below the threshold, TIPRED is zero, so REDUCC below also
                            // comes out as zero.
                            HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.TIPRED, 0, pParametrosGenerales, paramTabla, wrkReg);
                        }
                        if (Convert.ToDecimal(reg["TIPMED"]) > pParametrosGenerales.Constantes["PORCEN_NETACT_30"] * pParametrosGenerales.Constantes["CIEN"])
                        {
                            // Above the threshold, TIPRED is the excess. Example with a threshold
                            // of 30: TIPMED 34 stores TIPRED 4, and with TIPMED 30 the previous
                            // branch stores 0.
                            HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.TIPRED, Convert.ToDecimal(reg["TIPMED"]) - pParametrosGenerales.Constantes["PORCEN_NETACT_30"] * pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, paramTabla, wrkReg);

                        }

                        //Calcula el porcentaje de reducción por imputación de rendimientos de ahorro en un solo período. 

                        //Acumula resultados ganancias - pérdidas

                        wrkCondicionNumdecBruto = new Collection<Condicion>();
                        // New collections on each row, so that conditions from an earlier period
                        // do not pile up in the filters used for this one.
                        wrkCondicionNumdecNetoImputable = new Collection<Condicion>();
                        wrkCondicionNumdecNetoNoImputable = new Collection<Condicion>();

                        // A NUMDEC of 99 adds no period filter, so the three sums below run over
                        // AE rows of every period; any other value limits them to AE rows whose
                        // NUMPER equals this NUMDEC.
                        if (Convert.ToInt16(reg["NUMDEC"]) != 99)
                        {
                            // The same Condicion instance is added to all three sets. That is
                            // harmless only because wrkCondicion is replaced by a new object
                            // before any further field is set.
                            wrkCondicion = new Condicion();
                            wrkCondicion.Campo = TablasColumnas.THAPF0AE.Fields.NUMPER;
                            wrkCondicion.Relacion = Relacion.Igual;
                            wrkCondicion.Valor = Convert.ToString(reg["NUMDEC"]);
                            wrkCondicionNumdecBruto.Add(wrkCondicion);
                            wrkCondicionNumdecNetoImputable.Add(wrkCondicion);
                            wrkCondicionNumdecNetoNoImputable.Add(wrkCondicion);
                        }

                        // The first set keeps AE rows with TIPEST 1 and is summed on RENORD.
                        wrkCondicion = new Condicion();
                        wrkCondicion.Campo = TablasColumnas.THAPF0AE.Fields.TIPEST;
                        wrkCondicion.Relacion = Relacion.Igual;
                        wrkCondicion.Valor = "1";
                        wrkCondicionNumdecBruto.Add(wrkCondicion);
                        // The second set keeps AE rows with TIPEST 7 and is also summed on RENORD.
                        wrkCondicion = new Condicion();
                        wrkCondicion.Campo = TablasColumnas.THAPF0AE.Fields.TIPEST;
                        wrkCondicion.Relacion = Relacion.Igual;
                        wrkCondicion.Valor = "7";
                        wrkCondicionNumdecNetoImputable.Add(wrkCondicion);
                        // The third set holds two "distinct" conditions, TIPEST not 1 and TIPEST
                        // not 7, and is summed on DIFER2, so together the three sets cover each
                        // TIPEST value once.
                        wrkCondicion = new Condicion();
                        wrkCondicion.Campo = TablasColumnas.THAPF0AE.Fields.TIPEST;
                        wrkCondicion.Relacion = Relacion.Distinto;
                        wrkCondicion.Valor = "1";
                        wrkCondicionNumdecNetoNoImputable.Add(wrkCondicion);
                        wrkCondicion = new Condicion();
                        wrkCondicion.Campo = TablasColumnas.THAPF0AE.Fields.TIPEST;
                        wrkCondicion.Relacion = Relacion.Distinto;
                        wrkCondicion.Valor = "7";
                        wrkCondicionNumdecNetoNoImputable.Add(wrkCondicion);

                        // Adds RENORD over the first two sets and DIFER2 over the third.
                        // pTablaActual is passed by reference to each of the three calls.
                        wrkAeReducc = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wrkCondicionNumdecBruto, pTabla0AE, pEstado, TablasColumnas.THAPF0AE.Fields.RENORD, ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wrkCondicionNumdecNetoImputable, pTabla0AE, pEstado, TablasColumnas.THAPF0AE.Fields.RENORD, ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wrkCondicionNumdecNetoNoImputable, pTabla0AE, pEstado, TablasColumnas.THAPF0AE.Fields.DIFER2, ref pTablaActual);



                        // A negative net result first offsets GANPAE before the rate applies; a
                        // zero or positive one leaves GANPAE whole in the else branch.
                        if (wrkAeReducc < 0)
                        {
                            // REDUCC is floored at zero. Example: with GANPAE 1000 and wrkAeReducc
                            // -1200 the sum is -200, so 0 is stored.
                            if (Convert.ToDecimal(reg["GANPAE"]) + wrkAeReducc < 0)
                            {
                                HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.REDUCC, 0, pParametrosGenerales, paramTabla, wrkReg);
                            }
                            else
                            {
                                // Example: GANPAE 1000, wrkAeReducc -300 and TIPRED 4, with CIEN
                                // at 100, give (1000 - 300) * 4 / 100 = 28. TIPRED is read back
                                // from the row here, so it must be stored first.
                                HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.REDUCC, (Convert.ToDecimal(reg["GANPAE"]) + wrkAeReducc) * Convert.ToDecimal(reg["TIPRED"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, paramTabla, wrkReg);
                            }
                        }
                        else
                        {
                            // With no net loss, the reduction is GANPAE times TIPRED over CIEN;
                            // for example, 1000 * 4 / 100 = 40.
                            HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.REDUCC, Convert.ToDecimal(reg["GANPAE"]) * Convert.ToDecimal(reg["TIPRED"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, paramTabla, wrkReg);
                        }

                        // When no reduction results, TIPRED is cleared too, so the row never keeps
                        // a rate without a reduction. After this block, CUOEFE is stored as CUOIGE
                        // minus REDUCC, both read back from the row.
                        if (Convert.ToDecimal(reg["REDUCC"]) == 0)
                        {
                            HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.TIPRED, 0, pParametrosGenerales, paramTabla, wrkReg);
                        }

                    }
                    else
                    {
                        // With NETACT zero, both REDUCC and TIPRED are cleared, so CUOEFE below
                        // equals CUOIGE.
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.REDUCC, 0, pParametrosGenerales, paramTabla, wrkReg);
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.TIPRED, 0, pParametrosGenerales, paramTabla, wrkReg);
                    }

                    //Cálculo de la cuota efectiva
                    HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.CUOEFE, Convert.ToDecimal(reg["CUOIGE"]) - Convert.ToDecimal(reg["REDUCC"]), pParametrosGenerales, paramTabla, wrkReg);

                    //Calculo de la Cuota integra del Ahorro
                    if (Convert.ToDecimal(reg["BLIGAH"]) <= pParametrosGenerales.Constantes["LIMITE2_BLIAHO"])
                    {
                        // The savings base BLIGAH is split across five brackets, from LIMITE2 to
                        // LIMITE5 and beyond. Each piece goes into DOBI0 to DOBI3 or PPCOBIE4, and
                        // every field not reached is set to zero, so stale values from an earlier
                        // pass cannot stay. Here the whole base is at or below LIMITE2 and falls
                        // in the first bracket.
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.DOBI0, Convert.ToDecimal(reg["BLIGAH"]) * pParametrosGenerales.Constantes["PORCEN1_BLIAHO"], pParametrosGenerales, paramTabla, wrkReg);
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.DOBI1, 0, pParametrosGenerales, paramTabla, wrkReg);
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.DOBI2, 0, pParametrosGenerales, paramTabla, wrkReg);
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.DOBI3, 0, pParametrosGenerales, paramTabla, wrkReg);
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.PPCOBIE4, 0, pParametrosGenerales, paramTabla, wrkReg);
                    }
                    else if (Convert.ToDecimal(reg["BLIGAH"]) <= pParametrosGenerales.Constantes["LIMITE3_BLIAHO"])
                    {
                        // First bracket full, the remainder taxed at the second rate. Example with
                        // made-up limits: BLIGAH 8000 and LIMITE2 6000 give DOBI0 = 6000 * PORCEN1
                        // and DOBI1 = 2000 * PORCEN2.
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.DOBI0, pParametrosGenerales.Constantes["LIMITE2_BLIAHO"] * pParametrosGenerales.Constantes["PORCEN1_BLIAHO"], pParametrosGenerales, paramTabla, wrkReg);
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.DOBI1, (Convert.ToDecimal(reg["BLIGAH"]) - pParametrosGenerales.Constantes["LIMITE2_BLIAHO"]) * pParametrosGenerales.Constantes["PORCEN2_BLIAHO"], pParametrosGenerales, paramTabla, wrkReg);
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.DOBI2, 0, pParametrosGenerales, paramTabla, wrkReg);
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.DOBI3, 0, pParametrosGenerales, paramTabla, wrkReg);
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.PPCOBIE4, 0, pParametrosGenerales, paramTabla, wrkReg);
                    }
                    else if (Convert.ToDecimal(reg["BLIGAH"]) <= pParametrosGenerales.Constantes["LIMITE4_BLIAHO"])
                    {
                        // The first two brackets are full widths (LIMITE2, then LIMITE3 minus
                        // LIMITE2), and only the part above LIMITE3 uses the third rate.
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.DOBI0, pParametrosGenerales.Constantes["LIMITE2_BLIAHO"] * pParametrosGenerales.Constantes["PORCEN1_BLIAHO"], pParametrosGenerales, paramTabla, wrkReg);
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.DOBI1, (pParametrosGenerales.Constantes["LIMITE3_BLIAHO"] - pParametrosGenerales.Constantes["LIMITE2_BLIAHO"]) * pParametrosGenerales.Constantes["PORCEN2_BLIAHO"], pParametrosGenerales, paramTabla, wrkReg);
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.DOBI2, (Convert.ToDecimal(reg["BLIGAH"]) - pParametrosGenerales.Constantes["LIMITE3_BLIAHO"]) * pParametrosGenerales.Constantes["PORCEN3_BLIAHO"], pParametrosGenerales, paramTabla, wrkReg);
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.DOBI3, 0, pParametrosGenerales, paramTabla, wrkReg);
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.PPCOBIE4, 0, pParametrosGenerales, paramTabla, wrkReg);
                    }
                    else if (Convert.ToDecimal(reg["BLIGAH"]) <= pParametrosGenerales.Constantes["LIMITE5_BLIAHO"])
                    {
                        // Three full brackets, with the part above LIMITE4 at the fourth rate.
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.DOBI0, pParametrosGenerales.Constantes["LIMITE2_BLIAHO"] * pParametrosGenerales.Constantes["PORCEN1_BLIAHO"], pParametrosGenerales, paramTabla, wrkReg);
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.DOBI1, (pParametrosGenerales.Constantes["LIMITE3_BLIAHO"] - pParametrosGenerales.Constantes["LIMITE2_BLIAHO"]) * pParametrosGenerales.Constantes["PORCEN2_BLIAHO"], pParametrosGenerales, paramTabla, wrkReg);
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.DOBI2, (pParametrosGenerales.Constantes["LIMITE4_BLIAHO"] - pParametrosGenerales.Constantes["LIMITE3_BLIAHO"]) * pParametrosGenerales.Constantes["PORCEN3_BLIAHO"], pParametrosGenerales, paramTabla, wrkReg);
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.DOBI3, (Convert.ToDecimal(reg["BLIGAH"]) - pParametrosGenerales.Constantes["LIMITE4_BLIAHO"]) * pParametrosGenerales.Constantes["PORCEN4_BLIAHO"], pParametrosGenerales, paramTabla, wrkReg);
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.PPCOBIE4, 0, pParametrosGenerales, paramTabla, wrkReg);
                    }
                    else
                    {
                        // Above LIMITE5 all four brackets are full widths, and the excess over
                        // LIMITE5 at the fifth rate goes into PPCOBIE4.
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.DOBI0, pParametrosGenerales.Constantes["LIMITE2_BLIAHO"] * pParametrosGenerales.Constantes["PORCEN1_BLIAHO"], pParametrosGenerales, paramTabla, wrkReg);
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.DOBI1, (pParametrosGenerales.Constantes["LIMITE3_BLIAHO"] - pParametrosGenerales.Constantes["LIMITE2_BLIAHO"]) * pParametrosGenerales.Constantes["PORCEN2_BLIAHO"], pParametrosGenerales, paramTabla, wrkReg);
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.DOBI2, (pParametrosGenerales.Constantes["LIMITE4_BLIAHO"] - pParametrosGenerales.Constantes["LIMITE3_BLIAHO"]) * pParametrosGenerales.Constantes["PORCEN3_BLIAHO"], pParametrosGenerales, paramTabla, wrkReg);
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.DOBI3, (pParametrosGenerales.Constantes["LIMITE5_BLIAHO"] - pParametrosGenerales.Constantes["LIMITE4_BLIAHO"]) * pParametrosGenerales.Constantes["PORCEN4_BLIAHO"], pParametrosGenerales, paramTabla, wrkReg);
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.PPCOBIE4, (Convert.ToDecimal(reg["BLIGAH"]) - pParametrosGenerales.Constantes["LIMITE5_BLIAHO"]) * pParametrosGenerales.Constantes["PORCEN5_BLIAHO"], pParametrosGenerales, paramTabla, wrkReg);
                    }

                    // CUOIES adds the five bracket pieces read back from the row. DOBLEI is then
                    // CUOIES * CIEN / BLIGAH, and it is forced to zero when BLIGAH is zero to
                    // avoid dividing by zero. Example: CUOIES 1140 on BLIGAH 6000, with CIEN at
                    // 100, gives 19.
                    HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.CUOIES, Convert.ToDecimal(reg["DOBI0"]) + Convert.ToDecimal(reg["DOBI1"]) + Convert.ToDecimal(reg["DOBI2"]) + Convert.ToDecimal(reg["DOBI3"]) + Convert.ToDecimal(reg["PPCOBIE4"]), pParametrosGenerales, paramTabla, wrkReg);

                    //Calculo del Tipo Medio de gravamen de la Base Imponible del Ahorro
                    if (Convert.ToDecimal(reg["BLIGAH"]) == 0)
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.DOBLEI, 0, pParametrosGenerales, paramTabla, wrkReg);
                    else
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.DOBLEI, Convert.ToDecimal(reg["CUOIES"]) * pParametrosGenerales.Constantes["CIEN"] / Convert.ToDecimal(reg["BLIGAH"]), pParametrosGenerales, paramTabla, wrkReg);

                    /*  CALCULO DESAHORRO  */
                    if (Convert.ToDecimal(reg["IMPOR9"]) != 0)
                    {
                        // IMPOR10 holds the rate PORCEN_DA_20 * CIEN only when IMPOR9 is non-zero,
                        // and zero otherwise. IMPOR11 below is IMPOR9 * PORCEN_DA_20 in both
                        // cases, which is already zero when IMPOR9 is zero. CUOTOT then adds
                        // CUOEFE, CUOIES and IMPOR11, all read back from the row.
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.IMPOR10, pParametrosGenerales.Constantes["PORCEN_DA_20"] * pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, paramTabla, wrkReg);

                    }
                    else
                    {
                        // No IMPOR9 amount, so the displayed rate is cleared.
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.IMPOR10, 0, pParametrosGenerales, paramTabla, wrkReg);
                    }
                    //Cuota estatal de deduccion

                    HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.IMPOR11, Convert.ToDecimal(reg["IMPOR9"]) * pParametrosGenerales.Constantes["PORCEN_DA_20"], pParametrosGenerales, paramTabla, wrkReg);

                    //Cálculo de la cuota total
                    HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.CUOTOT, Convert.ToDecimal(reg["CUOEFE"]) + Convert.ToDecimal(reg["CUOIES"]) + Convert.ToDecimal(reg["IMPOR11"]), pParametrosGenerales, paramTabla, wrkReg);


                }

                // Reached only when every row has finished without an exception.
                paramDevolucion = true;
            }
            catch (FaultException<ValidationFault> fveVal)
            {
                // A validation fault can carry several details. Each becomes "[key] message", and
                // they are joined with nothing between them.
                foreach (ValidationDetail detalle in fveVal.Detail.Details)
                {
                    paramPuntos = paramPuntos + "[" + detalle.Key + "] " + detalle.Message;
                }
            }
            catch (FaultException<ExceptionFault> fve)
            {
                // A fault raised by a lower layer keeps its own code and text in brackets, so the
                // original code is kept in the new message.
                paramPuntos = "[" + fve.Detail.CodigoError + "] " + fve.Detail.TextoError;
            }
            catch (Exception e)
            {
                // Any other exception contributes only its message text.
                paramPuntos = e.Message;
            }
            finally
            {
                // Runs on success and on failure alike; it throws only when a catch block left
                // text. A new FaultException<ExceptionFault> is raised from here, so callers never
                // see the original exception type.
                if (paramPuntos != "")
                {
                    // Adds a line with the method name and "@"-separated dumps of LQ, FA, pError
                    // and pAvisos, as built by HAPFUtilTratamientoErrores.Error.
                    paramPuntos = paramPuntos + Environment.NewLine + "WHAPF2016LogicaCalculoKCuotaDiferencial.CalculoCuotaIntegra@@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(paramPuntos, 0));
                }
            }
            // True after a full pass. Any failure with message text has already been thrown from
            // the finally block.
            return paramDevolucion;
        }

        /// <summary>
        /// Cuota diferencial. Último Cálculo
        /// </summary>
        /// <param name="pParametrosGenerales">Parámetros Generales</param>
        /// <param name="pTabla0LQ">Tabla LQ</param>
        /// <param name="pTabla0AE">Tabla AE</param>
        /// <param name="pTabla0CI">Tabla CI</param>
        /// <param name="pTabla0GP">Tabla GP</param>
        /// <param name="pTabla0IR">Tabla IR</param>
        /// <param name="pTabla0CM">Tabla CM</param>
        /// <param name="pTabla0D2">Tabla D2</param>
        /// <param name="pTabla0MO">Tabla MO</param>
        /// <param name="pTabla0TR">Tabla TR</param>
        /// <param name="pTabla0FA">Tabla FA</param>
        /// <param name="pTablaAux">Tabla auxiliar</param>
        /// <param name="pEstado">Estado</param>
        /// <param name="pTablaActual">Tabla actual</param>
        /// <param name="pError">Error</param>
        /// <param name="pAvisos">Avisos</param> 
        /// <returns>true o false</returns>
        public override bool CalculoCuotaDiferencial(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0AE, Collection<Dictionary<string, object>[]> pTabla0CI, Collection<Dictionary<string, object>[]> pTabla0GP, Collection<Dictionary<string, object>[]> pTabla0IR, Collection<Dictionary<string, object>[]> pTabla0CM, Collection<Dictionary<string, object>[]> pTabla0D2, Collection<Dictionary<string, object>[]> pTabla0MO, Collection<Dictionary<string, object>[]> pTabla0TR, Collection<Dictionary<string, object>[]> pTabla0FA, Collection<Dictionary<string, object>[]> pTablaAux, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Failure text built by the catch blocks; when it is non-empty, the finally block
            // throws it.
            string paramPuntos = string.Empty;
            bool paramDevolucion = false;

            // A snapshot of the caller's state. The matching CopiarEstado in the finally block
            // puts it back, so the numPer1 changes made for each row are not left in pEstado on
            // success or on failure.
            Estado wrkEstado = new Estado();
            pEstado.CopiarEstado(wrkEstado);
            try
            {
                // Clears the state before the loop so that only the period set per row below
                // affects the sums.
                pEstado.BorrarEstado();

                // The empty array is replaced by the LQ rows to process; with none, the method
                // returns true without changes.
                Dictionary<string, object>[] wrkTabla = new Dictionary<string, object>[0];
                wrkTabla = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0LQ);

                foreach (Dictionary<string, object> reg in wrkTabla)
                {
                    // wrkReg is the same dictionary as reg, so values stored through Calcula are
                    // visible in later reg reads in this loop.
                    Dictionary<string, object> wrkReg = reg;
                    string paramTabla = Tablas.THAPF0LQ;

                    // The period for this row's sums. A NUMDEC of 99 is stored in the state as 0
                    // instead.
                    pEstado.numPer1 = Convert.ToInt16(reg["NUMDEC"]);
                    if (pEstado.numPer1 == 99)
                    {
                        pEstado.numPer1 = 0;
                    }
                    // Attaches this row's state and FA data to pError before any calculation, so a
                    // later failure report carries the row's context.
                    pError = HAPFUtilFunciones.InformarDatosError(pEstado, pError, pParametrosGenerales, pTabla0FA, pTablaActual);

                    //Cuota líquida
                    HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.CUOLIQ, Convert.ToDecimal(reg["CUOTOT"]) - Convert.ToDecimal(reg["TOTDED"]), pParametrosGenerales, paramTabla, wrkReg);

                    // CUOLIQ, just stored as CUOTOT minus TOTDED, is floored at zero. Example:
                    // CUOTOT 500 and TOTDED 700 give -200, which is replaced by 0.
                    if (Convert.ToDecimal(reg["CUOLIQ"]) < 0)
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.CUOLIQ, 0, pParametrosGenerales, paramTabla, wrkReg);

                    #region Retención. Fraccionadas

                    //Retenciones y cuotas fraccionadas

                    //Pago fraccionado del trabajo personal
                    Collection<Condicion> wrkCondicionActividadNumper = new Collection<Condicion>();
                    // Withholdings for ACTIVI 2 and ACTIVI 3 are summed separately over RETPAG in
                    // AE and added together into RETPRO.
                    Condicion wrkCondicionActividad = new Condicion();
                    wrkCondicionActividad.Campo = "ACTIVI";
                    wrkCondicionActividad.Relacion = Relacion.Igual;
                    wrkCondicionActividad.Valor = "2";
                    wrkCondicionActividadNumper.Add(wrkCondicionActividad);
                    // pEstado, now holding this row's period, is passed to every sum in this loop.
                    decimal wrkRETPAG2 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wrkCondicionActividadNumper, pTabla0AE, pEstado, TablasColumnas.THAPF0AE.Fields.RETPAG, ref pTablaActual);

                    // A new collection and condition for each filter, so the earlier ACTIVI filter
                    // is not carried over.
                    wrkCondicionActividadNumper = new Collection<Condicion>();
                    wrkCondicionActividad = new Condicion();
                    wrkCondicionActividad.Campo = "ACTIVI";
                    wrkCondicionActividad.Relacion = Relacion.Igual;
                    wrkCondicionActividad.Valor = "3";
                    wrkCondicionActividadNumper.Add(wrkCondicionActividad);
                    decimal wrkRETPAG3 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wrkCondicionActividadNumper, pTabla0AE, pEstado, TablasColumnas.THAPF0AE.Fields.RETPAG, ref pTablaActual);

                    // RETPRO = RETPAG summed for ACTIVI 2 plus RETPAG summed for ACTIVI 3.
                    HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.RETPRO, wrkRETPAG2 + wrkRETPAG3, pParametrosGenerales, paramTabla, wrkReg);

                    //Pago fraccionado del trabajo Agrario
                    wrkCondicionActividadNumper = new Collection<Condicion>();
                    // ACTIVI 4 rows are summed on RETPAG into RETAGR.
                    wrkCondicionActividad = new Condicion();
                    wrkCondicionActividad.Campo = "ACTIVI";
                    wrkCondicionActividad.Relacion = Relacion.Igual;
                    wrkCondicionActividad.Valor = "4";
                    wrkCondicionActividadNumper.Add(wrkCondicionActividad);
                    HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.RETAGR, HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wrkCondicionActividadNumper, pTabla0AE, pEstado, TablasColumnas.THAPF0AE.Fields.RETPAG, ref pTablaActual), pParametrosGenerales, paramTabla, wrkReg);

                    //Pago fraccionado del trabajos Eventuales
                    wrkCondicionActividadNumper = new Collection<Condicion>();
                    // ACTIVI 1 rows go into RETEMP. After this, RETPAG in the LQ row is stored as
                    // the PAGFRA total over all AE rows with no ACTIVI filter.
                    wrkCondicionActividad = new Condicion();
                    wrkCondicionActividad.Campo = "ACTIVI";
                    wrkCondicionActividad.Relacion = Relacion.Igual;
                    wrkCondicionActividad.Valor = "1";
                    wrkCondicionActividadNumper.Add(wrkCondicionActividad);
                    HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.RETEMP, HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wrkCondicionActividadNumper, pTabla0AE, pEstado, TablasColumnas.THAPF0AE.Fields.RETPAG, ref pTablaActual), pParametrosGenerales, paramTabla, wrkReg);

                    //Pagos Fraccionados total
                    HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.RETPAG, HAPFUtilCalculo.Sumatorio(pTabla0AE, pEstado, TablasColumnas.THAPF0AE.Fields.PAGFRA, pParametrosGenerales, ref pTablaActual), pParametrosGenerales, paramTabla, wrkReg);

                    #endregion Retención. Fraccionadas

                    #region Arrendamientos

                    //Retenciones en ingresos a cuenta sobre el arrendamiento de inmuebles urbanos
                    Collection<Condicion> wrkCondicioArrendamientos = new Collection<Condicion>();
                    // TIPO 2 rows of the CI table are summed on RENRET into RETARR. After this,
                    // RETCAP is stored as the sum of seven CM columns, with no filter beyond
                    // pEstado.
                    Condicion wrkCondicion = new Condicion();
                    wrkCondicion.Campo = "TIPO";
                    wrkCondicion.Relacion = Relacion.Igual;
                    wrkCondicion.Valor = "2";
                    wrkCondicioArrendamientos.Add(wrkCondicion);
                    HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.RETARR, HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wrkCondicioArrendamientos, pTabla0CI, pEstado, TablasColumnas.THAPF0CI.Fields.RENRET, ref pTablaActual), pParametrosGenerales, paramTabla, wrkReg);

                    #endregion Arrendamientos

                    #region capital mobiliario

                    //Retenciones Capital Mobiliario
                    HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.RETCAP, HAPFUtilCalculo.Sumatorio(pTabla0CM, pEstado, TablasColumnas.THAPF0CM.Fields.RDIVGE, pParametrosGenerales, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CM, pEstado, TablasColumnas.THAPF0CM.Fields.RDIVSO, pParametrosGenerales, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CM, pEstado, TablasColumnas.THAPF0CM.Fields.RINTCC, pParametrosGenerales, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CM, pEstado, TablasColumnas.THAPF0CM.Fields.RINTOB, pParametrosGenerales, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CM, pEstado, TablasColumnas.THAPF0CM.Fields.ROPERA, pParametrosGenerales, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CM, pEstado, TablasColumnas.THAPF0CM.Fields.ROTROS, pParametrosGenerales, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CM, pEstado, TablasColumnas.THAPF0CM.Fields.RRESTO, pParametrosGenerales, ref pTablaActual), pParametrosGenerales, paramTabla, wrkReg);

                    #endregion capital mobiliario

                    #region Ganancias de juego

                    //Retenciones Ganancias de juego
                    wrkCondicion = new Condicion();
                    // The collection named for leases is reused for every TIPO filter from here
                    // on; a new instance is made each time, so filters never combine.
                    wrkCondicion.Campo = "TIPO";
                    wrkCondicion.Relacion = Relacion.Igual;
                    wrkCondicion.Valor = "4";
                    wrkCondicioArrendamientos = new Collection<Condicion>();
                    wrkCondicioArrendamientos.Add(wrkCondicion);
                    // GANIMP is summed for TIPO 4 rows of GP.
                    decimal wrkGanImpo1 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wrkCondicioArrendamientos, pTabla0GP, pEstado, TablasColumnas.THAPF0GP.Fields.GANIMP, ref pTablaActual);
                    wrkCondicion = new Condicion();
                    wrkCondicion.Campo = "TIPO";
                    wrkCondicion.Relacion = Relacion.Igual;
                    wrkCondicion.Valor = "6";
                    wrkCondicioArrendamientos = new Collection<Condicion>();
                    wrkCondicioArrendamientos.Add(wrkCondicion);
                    // For TIPO 6, three separate columns are summed: GANIMP, IPRCAN and IMAXI.
                    decimal wrkGanImpo2 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wrkCondicioArrendamientos, pTabla0GP, pEstado, TablasColumnas.THAPF0GP.Fields.GANIMP, ref pTablaActual);
                    decimal wrkIPrCan = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wrkCondicioArrendamientos, pTabla0GP, pEstado, TablasColumnas.THAPF0GP.Fields.IPRCAN, ref pTablaActual);
                    decimal wrkIMaXim = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wrkCondicioArrendamientos, pTabla0GP, pEstado, TablasColumnas.THAPF0GP.Fields.IMAXI, ref pTablaActual);
                    wrkCondicion = new Condicion();
                    wrkCondicion.Campo = "TIPO";
                    wrkCondicion.Relacion = Relacion.Igual;
                    wrkCondicion.Valor = "11";
                    wrkCondicioArrendamientos = new Collection<Condicion>();
                    wrkCondicioArrendamientos.Add(wrkCondicion);
                    // For TIPO 11, the two-column SumatorioCond overload is used over BESRET and
                    // PORCEN, and its result is divided by CIEN.
                    decimal wrkBespRT = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wrkCondicioArrendamientos, pTabla0GP, pEstado, TablasColumnas.THAPF0GP.Fields.BESRET, TablasColumnas.THAPF0GP.Fields.PORCEN, ref pTablaActual) / pParametrosGenerales.Constantes["CIEN"];

                    // RETFON is the total of the five GP amounts above.
                    HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.RETFON, wrkGanImpo1 + wrkGanImpo2 + wrkIPrCan + wrkIMaXim + wrkBespRT, pParametrosGenerales, paramTabla, wrkReg);

                    #endregion Ganancias de juego

                    #region resto de retenciones.

                    //Resto de las retenciones que no se realizan en función de conceptos
                    wrkCondicion = new Condicion();
                    // TIPO 1 rows of the IR table are summed on RETENC into RETTFI.
                    wrkCondicion.Campo = "TIPO";
                    wrkCondicion.Relacion = Relacion.Igual;
                    wrkCondicion.Valor = "1";
                    wrkCondicioArrendamientos = new Collection<Condicion>();
                    wrkCondicioArrendamientos.Add(wrkCondicion);
                    // Written before TOTPAG so that the total below includes it.
                    HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.RETTFI, HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wrkCondicioArrendamientos, pTabla0IR, pEstado, TablasColumnas.THAPF0IR.Fields.RETENC, ref pTablaActual), pParametrosGenerales, paramTabla, wrkReg);

                    #endregion resto de retenciones.

                    // TOTPAG adds nine withholding fields read back from the row. Eight are stored
                    // in this loop; RETENC is read as it already stands in the row, since this
                    // method does not set it.
                    HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.TOTPAG, Convert.ToDecimal(reg["RETENC"]) + Convert.ToDecimal(reg["RETPRO"]) + Convert.ToDecimal(reg["RETAGR"]) + Convert.ToDecimal(reg["RETPAG"]) + Convert.ToDecimal(reg["RETARR"]) + Convert.ToDecimal(reg["RETCAP"]) + Convert.ToDecimal(reg["RETFON"]) + Convert.ToDecimal(reg["RETTFI"]) + Convert.ToDecimal(reg["RETEMP"]), pParametrosGenerales, paramTabla, wrkReg);

                    #region cálculo total pagos

                    // Runs once per row after TOTPAG is stored and before CUODIF. It gets the
                    // whole LQ, MO, CM, TR, AE, FA and auxiliary tables, the current pEstado and
                    // the value true, and it passes pError and pAvisos on by reference.
                    paramDevolucion = WHAPFLogicaCalculoKOpcionTributariaRetenciones.GetInstance().CalculoKOpcionTribRet.CalculoOpcTributRetenciones(pParametrosGenerales, pTabla0LQ, pTabla0MO, pTabla0CM, pTabla0TR, pTabla0AE, pTabla0FA, pTablaAux, pEstado, true, ref pTablaActual, ref pError, ref pAvisos);

                    //Cálculo Cuota Diferencial
                    //Aumento de las retenciones por incremento de patrimonio
                    wrkCondicion = new Condicion();
                    // TIPO 3 rows of D2 are summed over IMPOR1 through IMPOR5, and the total is
                    // stored as INCPER.
                    wrkCondicion.Campo = "TIPO";
                    wrkCondicion.Relacion = Relacion.Igual;
                    wrkCondicion.Valor = "3";
                    wrkCondicioArrendamientos = new Collection<Condicion>();
                    wrkCondicioArrendamientos.Add(wrkCondicion);
                    HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.INCPER, HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wrkCondicioArrendamientos, pTabla0D2, pEstado, TablasColumnas.THAPF0D2.Fields.IMPOR1, ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wrkCondicioArrendamientos, pTabla0D2, pEstado, TablasColumnas.THAPF0D2.Fields.IMPOR2, ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wrkCondicioArrendamientos, pTabla0D2, pEstado, TablasColumnas.THAPF0D2.Fields.IMPOR3, ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wrkCondicioArrendamientos, pTabla0D2, pEstado, TablasColumnas.THAPF0D2.Fields.IMPOR4, ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wrkCondicioArrendamientos, pTabla0D2, pEstado, TablasColumnas.THAPF0D2.Fields.IMPOR5, ref pTablaActual), pParametrosGenerales, paramTabla, wrkReg);

                    // CUODIF = CUOLIQ + INCPER - TOTPAG - DECESP. Example: 300 + 0 - 450 - 20 =
                    // -170, which is stored unchanged.
                    decimal wrkCuotaDiferencial = Convert.ToDecimal(reg["CUOLIQ"]) + Convert.ToDecimal(reg["INCPER"]) - Convert.ToDecimal(reg["TOTPAG"]) - Convert.ToDecimal(reg["DECESP"]);
                    // When HAPFParametros.Puesto is 523, a positive result below 1 is stored as 0.
                    // For example, 0.40 becomes 0, while 1.00 and -0.40 are kept.
                    if (HAPFParametros.Puesto == 523 && (wrkCuotaDiferencial > 0 && wrkCuotaDiferencial < 1))
                    {
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.CUODIF, 0, pParametrosGenerales, paramTabla, wrkReg);
                    }
                    else
                    {
                        HAPFUtilCalculo.Calcula(TablasColumnas.THAPF0LQ.Fields.CUODIF, wrkCuotaDiferencial, pParametrosGenerales, paramTabla, wrkReg);
                    }
                    #endregion cálculo total pagos

                }

                // Overwrites whatever the per-row call above returned: a pass that finishes
                // without an exception reports true.
                paramDevolucion = true;
            }
            catch (FaultException<ValidationFault> fveVal)
            {
                // Each validation detail is added as "[key] message", with no separator.
                foreach (ValidationDetail detalle in fveVal.Detail.Details)
                {
                    paramPuntos = paramPuntos + "[" + detalle.Key + "] " + detalle.Message;
                }
            }
            catch (FaultException<ExceptionFault> fve)
            {
                // Keeps the inner fault's code and text.
                paramPuntos = "[" + fve.Detail.CodigoError + "] " + fve.Detail.TextoError;
            }
            catch (Exception e)
            {
                // Other exceptions keep only their message.
                paramPuntos = e.Message;
            }
            finally
            {
                // Restores the caller's state snapshot before any throw, so pEstado is back as it
                // was on entry whatever happened.
                wrkEstado.CopiarEstado(pEstado);

                // Throws only when a catch block produced text; otherwise the method returns
                // normally.
                if (paramPuntos != "")
                {
                    // The report adds the method name and "@"-separated dumps of every argument
                    // except pTablaAux.
                    paramPuntos = paramPuntos + Environment.NewLine + "WHAPF2016LogicaCalculoKCuotaDiferencial.CalculoCuotaDiferencial@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0AE) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0CI) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0GP) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0IR) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0CM) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0D2) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0MO) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0TR) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);

                    // Code 0 is passed with the combined text; the caught exception itself is not
                    // kept.
                    throw new FaultException<ExceptionFault>(new ExceptionFault(paramPuntos, 0));
                }
            }
            // True after every LQ row has been processed.
            return paramDevolucion;
        }

        /// <summary>
        /// Cuota integra general. Último cáculo
        /// </summary>
        /// <param name="pParametrosGenerales">Parámetros Generales</param>
        /// <param name="pwrkBliggr">wrkBliggr</param>
        /// <param name="pwrkHasta">wrkHasta</param>
        /// <param name="pwrkImpor1">wrkImpor1</param>
        /// <param name="pwrkResto">wrkResto</param>
        /// <param name="pwrkImpor2">wrkImpor2</param>
        /// <param name="pwrkCuoige">wrkCuoige</param>
        /// <param name="pwrkTipMed">wrkTipMed</param>
        /// <param name="pwrkPorcen">wrkPorcen</param> 
        /// <param name="pwrkImpor8">wrkImpor8</param> 
        /// <param name="pwrkDedGen">wrkDedGen</param>
        /// <returns>true o false</returns>
        public override bool CuotaIntegraGeneral(Generales pParametrosGenerales, decimal pwrkBliggr, ref decimal pwrkHasta, ref decimal pwrkImpor1, ref decimal pwrkResto, ref decimal pwrkImpor2, ref decimal pwrkCuoige, ref decimal pwrkTipMed, ref decimal pwrkPorcen, ref decimal pwrkImpor8, ref decimal pwrkDedGen)
        {
            // Failure text; the finally block throws only when it is non-empty.
            string paramPuntos = "";
            bool paramDevolucion = false;
            // The output parameters are written as the code runs, so a failure part-way leaves
            // some of them changed for the caller and for the error dump below.
            try
            {
                // Bases at or below LIMITE1 get zero floor, fixed amount, rate, excess and tax.
                // The bracket tests below are exclusive ranges, so with rising limits only one of
                // them sets the values.
                if (pwrkBliggr <= pParametrosGenerales.Constantes["LIMITE1_BLIGGR"])
                {
                    pwrkHasta = 0;
                    pwrkImpor1 = 0;
                    pwrkPorcen = 0;
                    pwrkResto = 0;
                    pwrkImpor8 = 0;
                }
                // Each bracket sets the floor (HASTA), the fixed amount reached at that floor
                // (CUOINT), the rate scaled by CIEN and the total tax IMPOR8 = fixed amount +
                // (base - floor) * rate. Example with made-up constants: base 1500, floor 1000,
                // CUOINT1 200 and rate 0.25 give IMPOR8 = 200 + 500 * 0.25 = 325.
                if (pwrkBliggr > pParametrosGenerales.Constantes["LIMITE1_BLIGGR"] && pwrkBliggr <= pParametrosGenerales.Constantes["LIMITE2_BLIGGR"])
                {
                    pwrkHasta = pParametrosGenerales.Constantes["LIMITE1_BLIGGR"];
                    pwrkImpor1 = pParametrosGenerales.Constantes["CUOINT1_BLIGGR"];
                    pwrkPorcen = pParametrosGenerales.Constantes["PORCEN1_BLIGGR"] * pParametrosGenerales.Constantes["CIEN"];
                    pwrkImpor8 = pwrkImpor1 + (pwrkBliggr - pwrkHasta) * pParametrosGenerales.Constantes["PORCEN1_BLIGGR"];
                }
                // Same pattern for the second bracket, running up to and including LIMITE3.
                if (pwrkBliggr > pParametrosGenerales.Constantes["LIMITE2_BLIGGR"] && pwrkBliggr <= pParametrosGenerales.Constantes["LIMITE3_BLIGGR"])
                {
                    pwrkHasta = pParametrosGenerales.Constantes["LIMITE2_BLIGGR"];
                    pwrkImpor1 = pParametrosGenerales.Constantes["CUOINT2_BLIGGR"];
                    pwrkPorcen = pParametrosGenerales.Constantes["PORCEN2_BLIGGR"] * pParametrosGenerales.Constantes["CIEN"];
                    pwrkImpor8 = pwrkImpor1 + (pwrkBliggr - pwrkHasta) * pParametrosGenerales.Constantes["PORCEN2_BLIGGR"];
                }
                // Third bracket, up to and including LIMITE4.
                if (pwrkBliggr > pParametrosGenerales.Constantes["LIMITE3_BLIGGR"] && pwrkBliggr <= pParametrosGenerales.Constantes["LIMITE4_BLIGGR"])
                {
                    pwrkHasta = pParametrosGenerales.Constantes["LIMITE3_BLIGGR"];
                    pwrkImpor1 = pParametrosGenerales.Constantes["CUOINT3_BLIGGR"];
                    pwrkPorcen = pParametrosGenerales.Constantes["PORCEN3_BLIGGR"] * pParametrosGenerales.Constantes["CIEN"];
                    pwrkImpor8 = pwrkImpor1 + (pwrkBliggr - pwrkHasta) * pParametrosGenerales.Constantes["PORCEN3_BLIGGR"];
                }
                // Fourth bracket, up to and including LIMITE5.
                if (pwrkBliggr > pParametrosGenerales.Constantes["LIMITE4_BLIGGR"] && pwrkBliggr <= pParametrosGenerales.Constantes["LIMITE5_BLIGGR"])
                {
                    pwrkHasta = pParametrosGenerales.Constantes["LIMITE4_BLIGGR"];
                    pwrkImpor1 = pParametrosGenerales.Constantes["CUOINT4_BLIGGR"];
                    pwrkPorcen = pParametrosGenerales.Constantes["PORCEN4_BLIGGR"] * pParametrosGenerales.Constantes["CIEN"];
                    pwrkImpor8 = pwrkImpor1 + (pwrkBliggr - pwrkHasta) * pParametrosGenerales.Constantes["PORCEN4_BLIGGR"];
                }
                // Fifth bracket, up to and including LIMITE6.
                if (pwrkBliggr > pParametrosGenerales.Constantes["LIMITE5_BLIGGR"] && pwrkBliggr <= pParametrosGenerales.Constantes["LIMITE6_BLIGGR"])
                {
                    pwrkHasta = pParametrosGenerales.Constantes["LIMITE5_BLIGGR"];
                    pwrkImpor1 = pParametrosGenerales.Constantes["CUOINT5_BLIGGR"];
                    pwrkPorcen = pParametrosGenerales.Constantes["PORCEN5_BLIGGR"] * pParametrosGenerales.Constantes["CIEN"];
                    pwrkImpor8 = pwrkImpor1 + (pwrkBliggr - pwrkHasta) * pParametrosGenerales.Constantes["PORCEN5_BLIGGR"];
                }
                // Sixth bracket, up to and including LIMITE7.
                if (pwrkBliggr > pParametrosGenerales.Constantes["LIMITE6_BLIGGR"] && pwrkBliggr <= pParametrosGenerales.Constantes["LIMITE7_BLIGGR"])
                {
                    pwrkHasta = pParametrosGenerales.Constantes["LIMITE6_BLIGGR"];
                    pwrkImpor1 = pParametrosGenerales.Constantes["CUOINT6_BLIGGR"];
                    pwrkPorcen = pParametrosGenerales.Constantes["PORCEN6_BLIGGR"] * pParametrosGenerales.Constantes["CIEN"];
                    pwrkImpor8 = pwrkImpor1 + (pwrkBliggr - pwrkHasta) * pParametrosGenerales.Constantes["PORCEN6_BLIGGR"];
                }
                // Seventh bracket, up to and including LIMITE8.
                if (pwrkBliggr > pParametrosGenerales.Constantes["LIMITE7_BLIGGR"] && pwrkBliggr <= pParametrosGenerales.Constantes["LIMITE8_BLIGGR"])
                {
                    pwrkHasta = pParametrosGenerales.Constantes["LIMITE7_BLIGGR"];
                    pwrkImpor1 = pParametrosGenerales.Constantes["CUOINT7_BLIGGR"];
                    pwrkPorcen = pParametrosGenerales.Constantes["PORCEN7_BLIGGR"] * pParametrosGenerales.Constantes["CIEN"];
                    pwrkImpor8 = pwrkImpor1 + (pwrkBliggr - pwrkHasta) * pParametrosGenerales.Constantes["PORCEN7_BLIGGR"];
                }
                // The last bracket has no upper limit: everything above LIMITE8 uses the eighth
                // rate.
                if (pwrkBliggr > pParametrosGenerales.Constantes["LIMITE8_BLIGGR"])
                {
                    pwrkHasta = pParametrosGenerales.Constantes["LIMITE8_BLIGGR"];
                    pwrkImpor1 = pParametrosGenerales.Constantes["CUOINT8_BLIGGR"];
                    pwrkPorcen = pParametrosGenerales.Constantes["PORCEN8_BLIGGR"] * pParametrosGenerales.Constantes["CIEN"];
                    pwrkImpor8 = pwrkImpor1 + (pwrkBliggr - pwrkHasta) * pParametrosGenerales.Constantes["PORCEN8_BLIGGR"];
                }

                // The excess over the floor is set only above LIMITE1; at or below it, RESTO was
                // already set to zero. Example: 1500 - 1000 = 500.
                if (pwrkBliggr > pParametrosGenerales.Constantes["LIMITE1_BLIGGR"])
                {
                    pwrkResto = pwrkBliggr - pwrkHasta;
                }

                // The tax on the excess alone. Porcen was scaled up by CIEN, so it is divided back
                // here: 500 * (25 / 100) = 125 with CIEN at 100.
                pwrkImpor2 = pwrkResto * (pwrkPorcen / pParametrosGenerales.Constantes["CIEN"]);
                // The average rate as a percentage of the base, zero for a zero base to avoid
                // dividing by zero. Example: 325 * 100 / 1500 = 21.67 (rounded).
                if (pwrkBliggr != 0) pwrkTipMed = pwrkImpor8 * pParametrosGenerales.Constantes["CIEN"] / pwrkBliggr; else pwrkTipMed = 0;

                // The fixed reduction MINORACION_CUOTA applies only to a positive base.
                if (pwrkBliggr > 0) pwrkDedGen = pParametrosGenerales.Constantes["MINORACION_CUOTA"]; else pwrkDedGen = 0;

                // CUOIGE is IMPOR8 minus the reduction, never below zero. Example: with a
                // reduction of 50, 325 gives 275, while a reduction of 400 gives 0.
                if (pwrkDedGen < pwrkImpor8) pwrkCuoige = pwrkImpor8 - pwrkDedGen; else pwrkCuoige = 0;
                paramDevolucion = true;
            }
            catch (FaultException<ValidationFault> fveVal)
            {
                // Each validation detail becomes "[key] message".
                foreach (ValidationDetail detalle in fveVal.Detail.Details)
                {
                    paramPuntos = paramPuntos + "[" + detalle.Key + "] " + detalle.Message;
                }
            }
            catch (FaultException<ExceptionFault> fve)
            {
                // Keeps the inner fault's code and text.
                paramPuntos = "[" + fve.Detail.CodigoError + "] " + fve.Detail.TextoError;
            }
            catch (Exception e)
            {
                // Other exceptions keep only their message.
                paramPuntos = e.Message;
            }
            finally
            {
                // On failure, the dump lists the input base and each output value as it stood when
                // the exception happened.
                if (paramPuntos != "")
                {
                    paramPuntos = paramPuntos + Environment.NewLine + "WHAPF2016LogicaCalculoKCuotaDiferencial.CuotaIntegraGeneral@@" + HAPFUtilTratamientoErrores.Error(pwrkBliggr) + "@" + HAPFUtilTratamientoErrores.Error(pwrkHasta) + "@" + HAPFUtilTratamientoErrores.Error(pwrkImpor1) + "@" + HAPFUtilTratamientoErrores.Error(pwrkResto) + "@" + HAPFUtilTratamientoErrores.Error(pwrkImpor2) + "@" + HAPFUtilTratamientoErrores.Error(pwrkCuoige) + "@" + HAPFUtilTratamientoErrores.Error(pwrkTipMed) + "@" + HAPFUtilTratamientoErrores.Error(pwrkPorcen) + "@" + HAPFUtilTratamientoErrores.Error(pwrkImpor8) + "@" + HAPFUtilTratamientoErrores.Error(pwrkDedGen);
                    // Raised from the finally block, so the caller gets a
                    // FaultException<ExceptionFault> and not the original exception.
                    throw new FaultException<ExceptionFault>(new ExceptionFault(paramPuntos, 0));
                }
            }
            // True once all values are set. A failure with message text never reaches this point.
            return paramDevolucion;
        }

        /// <summary>
        /// Efectúa el cálculo del campo CUOTLP: Cuota líquida después de aplicación de liquidación provisional
        /// </summary>
        /// <param name="pParametrosGenerales">Parámetros Generales</param>
        /// <param name="pEsInidividual">Variable indica si es Individual o Conjunta</param>
        /// <param name="pEsUnaLp">Variable que indica si es UNA_LP</param>
        /// <param name="pTabla0DE">Tabla DE</param>
        /// <param name="pTabla0LQ">Tabla LQ</param>
        /// <param name="pEstado">Estado</param>
        /// <param name="pTablaActual">Tabla Actual</param>
        /// <param name="pError">Error</param>
        /// <param name="pAvisos">Avisos</param>
        /// <returns>true o false</returns>
        public override bool Calcula0000B(Generales pParametrosGenerales, int pEsInidividual, string pEsUnaLp, Collection<Dictionary<string, object>[]> pTabla0DE, Collection<Dictionary<string, object>[]> pTabla0LQ, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Failure text from the catch blocks; when it is non-empty, the finally block throws
            // it.
            string paramPuntos = string.Empty;
            bool paramDevolucion = false;
            // Set when a complementary row ends with a negative RESULT outside the UNA_LP case. It
            // is checked only after all rows are done, so every row is still calculated.
            bool paramComprobar = false;

            string wrkTablaLlamar = string.Empty;
            // A snapshot of the caller's state, restored after the loop and again in the finally
            // block, so the numDec and nomTabla changes made per row do not leak out.
            Estado wrkEstado = new Estado();
            pEstado.CopiarEstado(wrkEstado);
            try
            {
                pEstado.numAct = 0;
                // One pass per DE row. With no rows, the flag stays false and the method returns
                // true.
                Dictionary<string, object>[] wrkTabla = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0DE);
                foreach (Dictionary<string, object> reg in wrkTabla)
                {
                    wrkTablaLlamar = Tablas.THAPF0DE;
                    pEstado.BorrarEstado();
                    // For pEsInidividual 2, the LQ row is looked up by this DE row's NUMDEC; for
                    // any other value, the number 99 is used.
                    if (pEsInidividual == 2) pEstado.numDec = Convert.ToInt16(reg["NUMDEC"], CultureInfo.InvariantCulture); else pEstado.numDec = 99;
                    pEstado.nomTabla = Tablas.THAPF0LQ;
                    // Fetches the one LQ row that matches the state just set; its CUODIF, stored
                    // by CalculoCuotaDiferencial, is read below.
                    Dictionary<string, object> wrkTabla0LQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);

                    // RESULT = CUODIF + IMPREC + IMPSAN + IMPINT - CUOPRO. Example: 100 + 10 + 0 +
                    // 5 - 200 = -85.
                    decimal wrkResult = Convert.ToDecimal(wrkTabla0LQ["CUODIF"]) + Convert.ToDecimal(reg["IMPREC"]) + Convert.ToDecimal(reg["IMPSAN"]) + Convert.ToDecimal(reg["IMPINT"]) - Convert.ToDecimal(reg["CUOPRO"]);
                    HAPFUtilCalculo.Calcula("RESULT", wrkResult, pParametrosGenerales, wrkTablaLlamar, reg);

                    // Any value of pEsUnaLp other than "S" takes this branch.
                    if (pEsUnaLp != "S")
                    {
                        // CUOTLP is cleared here; it is passed as the string "0", not as a
                        // decimal.
                        HAPFUtilCalculo.Calcula("CUOTLP", "0", pParametrosGenerales, wrkTablaLlamar, reg);

                        // RESULT is read back from the row just written. Example: COMPLEM "S" with
                        // RESULT -85 sets the flag, while RESULT 0 does not.
                        if (reg["COMPLEM"].ToString() == "S" && Convert.ToDecimal(reg["RESULT"], CultureInfo.InvariantCulture) < 0) paramComprobar = true;
                    }
                    else
                    {
                        // In the UNA_LP case, CUOTLP leaves out the three added charges. Example:
                        // CUODIF 100 and CUOPRO 200 give -100, and no flag is raised.
                        wrkResult = Convert.ToDecimal(wrkTabla0LQ["CUODIF"]) - Convert.ToDecimal(reg["CUOPRO"]);
                        HAPFUtilCalculo.Calcula("CUOTLP", wrkResult, pParametrosGenerales, wrkTablaLlamar, reg);
                    }
                }
                // The caller's state is restored before the flag decides the return value.
                wrkEstado.CopiarEstado(pEstado);
                if (paramComprobar)
                {
                    // A flagged pass sets error code 113 in pError and returns false instead of
                    // throwing.
                    pError.Codigo = 113;
                }
                else paramDevolucion = true;
            }
            catch (FaultException<ValidationFault> fveVal)
            {
                // Each validation detail becomes "[key] message".
                foreach (ValidationDetail detalle in fveVal.Detail.Details)
                {
                    paramPuntos = paramPuntos + "[" + detalle.Key + "] " + detalle.Message;
                }
            }
            catch (FaultException<ExceptionFault> fve)
            {
                // Keeps the inner fault's code and text.
                paramPuntos = "[" + fve.Detail.CodigoError + "] " + fve.Detail.TextoError;
            }
            catch (Exception e)
            {
                // Other exceptions keep only their message.
                paramPuntos = e.Message;
            }
            finally
            {
                // Restores the state again, which also covers the case where the loop threw before
                // the restore above was reached.
                wrkEstado.CopiarEstado(pEstado);
                if (paramPuntos != "")
                {
                    // Adds the method name and "@"-separated dumps of every argument except the
                    // two flags.
                    paramPuntos = paramPuntos + Environment.NewLine + "WHAPF2016LogicaCalculoKCuotaDiferencial.Calcula0000B@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0DE) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);

                    throw new FaultException<ExceptionFault>(new ExceptionFault(paramPuntos, 0));
                }
            }
            // True when no complementary row was flagged. Otherwise false, with pError.Codigo set
            // to 113.
            return paramDevolucion;
        }
    }
}
