/*
 * Computes a deduction for one declaration by capping six INV amounts and six CRE amounts, read
 * from THAPF0DD, against limits derived from the THAPF0LQ row, and then spreading the LQ amount
 * CUOIB03 across those capped amounts in the fixed order 05, 04, 03, 02, 01, 00. The caller's
 * Estado is snapshotted and cleared, then used to read the LQ row and restored. After that the DD
 * amounts come from one row when numPer1 is set, or from sums over rows when it is not. Applied
 * amounts, pending amounts and totals are written into the LQ row through HAPFUtilCalculo.Calcula.
 * The finally block always restores the caller's Estado and turns any caught failure into a
 * FaultException<ExceptionFault> that carries a dump of every argument.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using System.ServiceModel;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

using FensaFen.Negocio;
using FensaFen.DAO;
using FensaFen.Logica;
using FensaFen.Utilidades;

using VelreLor.Negocio;
using VelreLor.Utilidades;
using System.Globalization;

namespace VelreLor.Logica
{
    public partial class WHAPF2016LogicaCalculoJDeducciones: WHAPFAbsLogicaCalculoJDeducciones
    {
        /// <summary>
        /// Returns true once every result has been written. pTabla0D2, pError and pAvisos are read
        /// only when the error text is built in the finally block.
        /// </summary>
        public override bool DeduccionInversionesOtrasActividades(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0D2, Collection<Dictionary<string, object>[]> pTabla0DD, Collection<Dictionary<string, object>[]> pTabla0LQ, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Collects the text of any caught exception; a non-empty value at the end of the
            // finally block is what triggers the rethrow.
            string cadenaError = "";
            bool salida = false;

            // Snapshot of the caller's state, taken before it is cleared below, so it can be put
            // back after the LQ lookup and again in the finally block whatever happens.
            Estado EstadoAuxBase = new Estado();
            pEstado.CopiarEstado(EstadoAuxBase);

            // Every failure inside this block is caught below and folded into cadenaError rather
            // than escaping directly.
            try
            {
                Collection<Condicion> CondicionesAux = new Collection<Condicion>();

                // Dictionary declarations
                Dictionary<string, object> THAPF0LQ0, DictionaryAux;
                // Name of the table whose row DictionaryAux holds; each Calcula call takes this
                // pair to know which row it updates, so both must be changed together.
                string cadenaTabla;

                // Decimal declarations
                //Tabla0LQ
                decimal CUOTIB;

                //Tabla0DD
                decimal INV05 = 0;
                // These keep zero when the single-person branch finds no DD row; INV05 is filled
                // from column INV95, INV04 from INV96, and so on down to INV00 from INV00.
                decimal INV04 = 0;
                decimal INV03 = 0;
                decimal INV02 = 0;
                decimal INV01 = 0;
                decimal INV00 = 0;
                // Same column mapping for credits: CRE05 from CRE95 through CRE00 from CRE00.
                decimal CRE05 = 0;
                decimal CRE04 = 0;
                decimal CRE03 = 0;
                decimal CRE02 = 0;
                decimal CRE01 = 0;
                decimal CRE00 = 0;

                //Porcentajes
                decimal CUOINV = 0;

                // Cleared so the LQ lookup below runs with only the numDec set in the next branch;
                // the snapshot still holds the original values.
                pEstado.BorrarEstado();

                if (EstadoAuxBase.numPer1 != 0)
                {
                    Condicion miCondicionTipo = new Condicion();

                    miCondicionTipo.Campo = "NUMPER";
                    miCondicionTipo.Relacion = 1;
                    miCondicionTipo.Valor = EstadoAuxBase.numPer1.ToString();
                    CondicionesAux.Add(miCondicionTipo);

                    miCondicionTipo = new Condicion();
                    miCondicionTipo.Campo = "TIPO";
                    miCondicionTipo.Relacion = 1;
                    miCondicionTipo.Valor = 1.ToString();
                    CondicionesAux.Add(miCondicionTipo);
                    // The LQ row is looked up for the declarant number held in numPer1.
                    pEstado.numDec = EstadoAuxBase.numPer1;
                }
                else
                {
                    Condicion miCondicionTipo = new Condicion();
                    miCondicionTipo.Campo = "TIPO";
                    miCondicionTipo.Relacion = 1;
                    miCondicionTipo.Valor = 1.ToString();
                    CondicionesAux.Add(miCondicionTipo);

                    // With numPer1 at zero the LQ lookup uses numDec 99 instead.
                    pEstado.numDec = 99;
                }

                // Reads the THAPF0LQ row that matches the state just set; every later read and
                // write of LQ columns goes through this dictionary.
                THAPF0LQ0 = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);

                DictionaryAux = THAPF0LQ0;
                cadenaTabla = "THAPF0LQ";
                // Restores the caller's state before the DD reads, so the numPer1 tests below see
                // the original value and not the cleared one.
                EstadoAuxBase.CopiarEstado(pEstado);

                // Each of the six income fields counts only when positive, while BIEREN is
                // subtracted unclamped, so CUOTIB can end up zero or negative. Example: NETTRA
                // 20000, NETACT 30000, the other four 0 and BIEREN 500 give 49500.
                CUOTIB = (Convert.ToDecimal(THAPF0LQ0["NETTRA"]) > 0 ? Convert.ToDecimal(THAPF0LQ0["NETTRA"]) : 0) +
                         (Convert.ToDecimal(THAPF0LQ0["NETACT"]) > 0 ? Convert.ToDecimal(THAPF0LQ0["NETACT"]) : 0) +
                         (Convert.ToDecimal(THAPF0LQ0["NETCAI"]) > 0 ? Convert.ToDecimal(THAPF0LQ0["NETCAI"]) : 0) +
                         (Convert.ToDecimal(THAPF0LQ0["NETCAM"]) > 0 ? Convert.ToDecimal(THAPF0LQ0["NETCAM"]) : 0) +
                         (Convert.ToDecimal(THAPF0LQ0["IMPREN"]) > 0 ? Convert.ToDecimal(THAPF0LQ0["IMPREN"]) : 0) +
                         (Convert.ToDecimal(THAPF0LQ0["BIGGPS"]) > 0 ? Convert.ToDecimal(THAPF0LQ0["BIGGPS"]) : 0) -
                         Convert.ToDecimal(THAPF0LQ0["BIEREN"]);

                // CUOINV is the overall limit: the INV cap below is a percentage of it, and the
                // CRE amounts may use only what the INV amounts leave of it.
                CUOINV = 0;
                // CUOINV is CUOEFE scaled by the share of NETACT in CUOTIB; for example NETACT
                // 30000, CUOTIB 60000 and CUOEFE 10000 give 5000. It stays zero when NETACT is not
                // positive or CUOTIB is zero, which also keeps the division from failing.
                if (Convert.ToDecimal(THAPF0LQ0["NETACT"]) > 0)
                {
                    if (CUOTIB != 0)
                    {
                        // Decimal division keeps the fractional digits; nothing rounds CUOINV
                        // before it is used as a limit.
                        CUOINV = Convert.ToDecimal(THAPF0LQ0["NETACT"]) / CUOTIB * Convert.ToDecimal(THAPF0LQ0["CUOEFE"]);
                    }
                }

                // With a declarant number set, the twelve amounts come from a single DD row, and
                // only if the table has a matching record; otherwise each one is summed with
                // Sumatorio.
                if (pEstado.numPer1 != 0)
                {
                    if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0DD, pEstado, ref pTablaActual) > 0)
                    {
                        Dictionary<string, object> THAPF0DD0 = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0DD, pEstado, ref pTablaActual);

                        // The column-to-local mapping here must match the one in the Sumatorio
                        // branch, or the two cases would fill different buckets.
                        INV05 = Convert.ToDecimal(THAPF0DD0["INV95"]);
                        INV04 = Convert.ToDecimal(THAPF0DD0["INV96"]);
                        INV03 = Convert.ToDecimal(THAPF0DD0["INV97"]);
                        INV02 = Convert.ToDecimal(THAPF0DD0["INV98"]);
                        INV01 = Convert.ToDecimal(THAPF0DD0["INV99"]);
                        INV00 = Convert.ToDecimal(THAPF0DD0["INV00"]);

                        CRE05 = Convert.ToDecimal(THAPF0DD0["CRE95"]);
                        CRE04 = Convert.ToDecimal(THAPF0DD0["CRE96"]);
                        CRE03 = Convert.ToDecimal(THAPF0DD0["CRE97"]);
                        CRE02 = Convert.ToDecimal(THAPF0DD0["CRE98"]);
                        CRE01 = Convert.ToDecimal(THAPF0DD0["CRE99"]);
                        CRE00 = Convert.ToDecimal(THAPF0DD0["CRE00"]);
                    }
                }
                else
                {
                    // Sumatorio runs once per column with the same state; all twelve locals must
                    // be assigned here as in the other branch.
                    INV05 = HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, "INV95", pParametrosGenerales, ref pTablaActual);
                    INV04 = HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, "INV96", pParametrosGenerales, ref pTablaActual);
                    INV03 = HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, "INV97", pParametrosGenerales, ref pTablaActual);
                    INV02 = HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, "INV98", pParametrosGenerales, ref pTablaActual);
                    INV01 = HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, "INV99", pParametrosGenerales, ref pTablaActual);
                    INV00 = HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, "INV00", pParametrosGenerales, ref pTablaActual);

                    CRE05 = HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, "CRE95", pParametrosGenerales, ref pTablaActual);
                    CRE04 = HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, "CRE96", pParametrosGenerales, ref pTablaActual);
                    CRE03 = HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, "CRE97", pParametrosGenerales, ref pTablaActual);
                    CRE02 = HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, "CRE98", pParametrosGenerales, ref pTablaActual);
                    CRE01 = HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, "CRE99", pParametrosGenerales, ref pTablaActual);
                    CRE00 = HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, "CRE00", pParametrosGenerales, ref pTablaActual);
                }

                // In the single-person case with an existing DD row, LIMITE is written into that
                // row as PORCEN_INV_2000 times CIEN; the summed case writes nothing to DD.
                // DictionaryAux and cadenaTabla point at the DD row after this and are switched
                // back to LQ before the final writes.
                if (pEstado.numPer1 != 0)
                {
                    if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0DD, pEstado, ref pTablaActual) > 0)
                    {
                        DictionaryAux = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0DD, pEstado, ref pTablaActual);
                        cadenaTabla = "THAPF0DD";
                        HAPFUtilCalculo.Calcula("LIMITE", pParametrosGenerales.Constantes["PORCEN_INV_2000"] * pParametrosGenerales.Constantes["CIEN"],
                            pParametrosGenerales, cadenaTabla, DictionaryAux);
                    }
                }

                // INV2015x receive the allowed part of each INV bucket after the cap is applied.
                decimal INV20155;
                decimal INV20154;
                decimal INV20153;
                decimal INV20152;
                decimal INV20151;
                decimal INV20150;

                // Each InvCre variable holds the part of CUOIB03 applied to one allowed INV
                // bucket: InvCre_2012_1X to INV20155, InvCre_1X to INV20154, InvCre_2012_0X to
                // INV20153, then 2X, 3X and 4X to INV20152, INV20151 and INV20150. They stay zero
                // when CUOIB03 is not positive.
                decimal InvCre_2012_1X;
                decimal InvCre_1X;
                decimal InvCre_2012_0X;
                decimal InvCre_2012_2X;
                decimal InvCre_2012_3X;
                decimal InvCre_2012_4X;

                InvCre_2012_1X = 0;
                InvCre_1X = 0;
                InvCre_2012_0X = 0;
                InvCre_2012_2X = 0;
                InvCre_2012_3X = 0;
                InvCre_2012_4X = 0;

                INV20155 = 0;
                INV20154 = 0;
                INV20153 = 0;
                INV20152 = 0;
                INV20151 = 0;
                INV20150 = 0;

                // The cap is CUOINV times PORCEN_INV_2000. Buckets are taken whole in the order
                // INV05 to INV00 until the running total passes the cap; that bucket gets only the
                // remainder and later ones get zero. Example: cap 1000, INV05 600 and INV04 700
                // fail the first test and pass the second, giving 600 and 400. If the total never
                // exceeds the cap, every bucket is taken whole.
                if (INV05 > CUOINV * pParametrosGenerales.Constantes["PORCEN_INV_2000"])
                {
                    INV20155 = CUOINV * pParametrosGenerales.Constantes["PORCEN_INV_2000"];
                    INV20154 = 0;
                    INV20153 = 0;
                    INV20152 = 0;
                    INV20151 = 0;
                    INV20150 = 0;
                }
                else if ((INV05 + INV04) > CUOINV * pParametrosGenerales.Constantes["PORCEN_INV_2000"])
                {
                    INV20155 = INV05;
                    INV20154 = (decimal)(CUOINV * pParametrosGenerales.Constantes["PORCEN_INV_2000"] - INV20155);
                    INV20153 = 0;
                    INV20152 = 0;
                    INV20151 = 0;
                    INV20150 = 0;
                }
                else if ((INV05 + INV04 + INV03) > CUOINV * pParametrosGenerales.Constantes["PORCEN_INV_2000"])
                {
                    INV20155 = INV05;
                    INV20154 = INV04;
                    INV20153 = (decimal)(CUOINV * pParametrosGenerales.Constantes["PORCEN_INV_2000"] - INV20155 - INV20154);
                    INV20152 = 0;
                    INV20151 = 0;
                    INV20150 = 0;
                }
                else if ((INV05 + INV04 + INV03 + INV02) > CUOINV * pParametrosGenerales.Constantes["PORCEN_INV_2000"])
                {
                    INV20155 = INV05;
                    INV20154 = INV04;
                    INV20153 = INV03;
                    INV20152 = (decimal)(CUOINV * pParametrosGenerales.Constantes["PORCEN_INV_2000"] - INV20155 - INV20154 - INV20153);
                    INV20151 = 0;
                    INV20150 = 0;
                }
                else if ((INV05 + INV04 + INV03 + INV02 + INV01) > CUOINV * pParametrosGenerales.Constantes["PORCEN_INV_2000"])
                {
                    INV20155 = INV05;
                    INV20154 = INV04;
                    INV20153 = INV03;
                    INV20152 = INV02;
                    INV20151 = (decimal)(CUOINV * pParametrosGenerales.Constantes["PORCEN_INV_2000"] - INV20155 - INV20154 - INV20153 - INV20152);
                    INV20150 = 0;
                }
                else if ((INV05 + INV04 + INV03 + INV02 + INV01 + INV00) > CUOINV * pParametrosGenerales.Constantes["PORCEN_INV_2000"])
                {
                    INV20155 = INV05;
                    INV20154 = INV04;
                    INV20153 = INV03;
                    INV20152 = INV02;
                    INV20151 = INV01;
                    INV20150 = (decimal)(CUOINV * pParametrosGenerales.Constantes["PORCEN_INV_2000"] - INV20155 - INV20154 - INV20153 - INV20152 - INV20151);
                }
                else
                {
                    INV20155 = INV05;
                    INV20154 = INV04;
                    INV20153 = INV03;
                    INV20152 = INV02;
                    INV20151 = INV01;
                    INV20150 = INV00;
                }

                // Each allowed amount is rounded to two decimals by formatting it and parsing it
                // back in the current culture. The group separators in the longer pattern are
                // accepted when Convert.ToDecimal parses with that same culture, so both patterns
                // give the same number.
                INV20155 = Convert.ToDecimal(INV20155.ToString("#0.00", CultureInfo.CurrentCulture), CultureInfo.CurrentCulture);
                INV20154 = Convert.ToDecimal(INV20154.ToString("#,###,###,##0.00", CultureInfo.CurrentCulture), CultureInfo.CurrentCulture);
                INV20153 = Convert.ToDecimal(INV20153.ToString("#,###,###,##0.00", CultureInfo.CurrentCulture), CultureInfo.CurrentCulture);
                INV20152 = Convert.ToDecimal(INV20152.ToString("#,###,###,##0.00", CultureInfo.CurrentCulture), CultureInfo.CurrentCulture);
                INV20151 = Convert.ToDecimal(INV20151.ToString("#,###,###,##0.00", CultureInfo.CurrentCulture), CultureInfo.CurrentCulture);
                INV20150 = Convert.ToDecimal(INV20150.ToString("#,###,###,##0.00", CultureInfo.CurrentCulture), CultureInfo.CurrentCulture);

                // Built from the rounded amounts; the credit room below is CUOINV minus this
                // total.
                decimal Inv2015 = INV20155 + INV20154 + INV20153 + INV20152 + INV20151 + INV20150;

                decimal Cre2015_05;
                decimal Cre2015_04;
                decimal Cre2015_03;
                decimal Cre2015_02;
                decimal Cre2015_01;
                decimal Cre2015_00;

                Cre2015_05 = 0;
                Cre2015_04 = 0;
                Cre2015_03 = 0;
                Cre2015_02 = 0;
                Cre2015_01 = 0;
                Cre2015_00 = 0;

                // Same walk for credits, with room CUOINV minus Inv2015, no percentage, and CRE05
                // taken first. Example: CUOINV 5000 and Inv2015 1000 give a room of 4000; CRE05
                // 3000 and CRE04 2000 then yield 3000 and 1000. Unlike the INV amounts, these
                // results are not rounded.
                if (CRE05 > CUOINV - Inv2015)
                {
                    Cre2015_05 = CUOINV - Inv2015;

                    Cre2015_04 = 0;
                    Cre2015_03 = 0;
                    Cre2015_02 = 0;
                    Cre2015_01 = 0;
                    Cre2015_00 = 0;
                }
                else if ((CRE05 + CRE04) > CUOINV - Inv2015)
                {
                    Cre2015_05 = CRE05;
                    Cre2015_04 = CUOINV - Inv2015 - Cre2015_05;

                    Cre2015_03 = 0;
                    Cre2015_02 = 0;
                    Cre2015_01 = 0;
                    Cre2015_00 = 0;
                }
                else if ((CRE05 + CRE04 + CRE03) > CUOINV - Inv2015)
                {
                    Cre2015_05 = CRE05;
                    Cre2015_04 = CRE04;
                    Cre2015_03 = CUOINV - Inv2015 - Cre2015_05 - Cre2015_04;

                    Cre2015_02 = 0;
                    Cre2015_01 = 0;
                    Cre2015_00 = 0;
                }
                else if ((CRE05 + CRE04 + CRE03 + CRE02) > CUOINV - Inv2015)
                {
                    Cre2015_05 = CRE05;
                    Cre2015_04 = CRE04;
                    Cre2015_03 = CRE03;
                    Cre2015_02 = CUOINV - Inv2015 - Cre2015_05 - Cre2015_04 - Cre2015_03;
                    Cre2015_01 = 0;
                    Cre2015_00 = 0;
                }
                else if ((CRE05 + CRE04 + CRE03 + CRE02 + CRE01) > CUOINV - Inv2015)
                {
                    Cre2015_05 = CRE05;
                    Cre2015_04 = CRE04;
                    Cre2015_03 = CRE03;
                    Cre2015_02 = CRE02;
                    Cre2015_01 = CUOINV - Inv2015 - Cre2015_05 - Cre2015_04 - Cre2015_03 - Cre2015_02;
                    Cre2015_00 = 0;
                }
                else if ((CRE05 + CRE04 + CRE03 + CRE02 + CRE01 + CRE00) > CUOINV - Inv2015)
                {
                    Cre2015_05 = CRE05;
                    Cre2015_04 = CRE04;
                    Cre2015_03 = CRE03;
                    Cre2015_02 = CRE02;
                    Cre2015_01 = CRE01;
                    Cre2015_00 = (decimal)(CUOINV - Inv2015 - Cre2015_05 - Cre2015_04 - Cre2015_03 - Cre2015_02 - Cre2015_01);
                }
                else
                {
                    Cre2015_05 = CRE05;
                    Cre2015_04 = CRE04;
                    Cre2015_03 = CRE03;
                    Cre2015_02 = CRE02;
                    Cre2015_01 = CRE01;
                    Cre2015_00 = CRE00;
                }

                // Each of these holds the part of CUOIB03 applied to one Cre2015 amount; they are
                // filled only after all six InvCre amounts are full.
                decimal CRE20155X;
                decimal CRE20154X;
                decimal CRE20153X;
                decimal CRE20152X;
                decimal CRE20151X;
                decimal CRE20150X;

                CRE20155X = 0;
                CRE20154X = 0;
                CRE20153X = 0;
                CRE20152X = 0;
                CRE20151X = 0;
                CRE20150X = 0;

                //Para cálculo de la cuota ponemos las deducciones que no sean de la parte a
                decimal CUOIB03 = Convert.ToDecimal(THAPF0LQ0["CUOTOT"]) -
                        Convert.ToDecimal(THAPF0LQ0["DESCEN"]) - Convert.ToDecimal(THAPF0LQ0["DEDALI"]) - Convert.ToDecimal(THAPF0LQ0["DEDASC"]) - Convert.ToDecimal(THAPF0LQ0["DEDDIS"]) -
                        Convert.ToDecimal(THAPF0LQ0["DEDM65"]) - Convert.ToDecimal(THAPF0LQ0["DEDPPR"]) - Convert.ToDecimal(THAPF0LQ0["DEDALQ"]) - Convert.ToDecimal(THAPF0LQ0["IMPOR12"]) -
                        Convert.ToDecimal(THAPF0LQ0["IMPOR13"]) - Convert.ToDecimal(THAPF0LQ0["IMPOR14"]) - Convert.ToDecimal(THAPF0LQ0["DEDDON"]) - Convert.ToDecimal(THAPF0LQ0["IMPOR3"]) -
                        Convert.ToDecimal(THAPF0LQ0["DOBLII"]) - Convert.ToDecimal(THAPF0LQ0["CUOSIN"]) - Convert.ToDecimal(THAPF0LQ0["DEDADO"]) - Convert.ToDecimal(THAPF0LQ0["ATRCAP"]) -
                        Convert.ToDecimal(THAPF0LQ0["TRAFIS"]) - Convert.ToDecimal(THAPF0LQ0["TRAFII"]);

                // CUOIB03 is spread first over the six INV2015 amounts and then over the six
                // Cre2015 amounts, in the same order. Each branch fills every earlier bucket
                // completely and puts the remainder in the bucket where the running total first
                // reaches CUOIB03. Example: CUOIB03 1500 against 600, 400 and 800 applies 600, 400
                // and 500. When CUOIB03 is zero or negative nothing is applied.
                if (CUOIB03 > 0)
                {
                    if (CUOIB03 <= INV20155)
                    {
                        InvCre_2012_1X = CUOIB03;
                    }
                    else if (CUOIB03 <= (INV20155 + INV20154))
                    {
                        InvCre_2012_1X = INV20155;
                        InvCre_1X = CUOIB03 - InvCre_2012_1X;
                    }
                    else if (CUOIB03 <= (INV20155 + INV20154 + INV20153))
                    {
                        InvCre_2012_1X = INV20155;
                        InvCre_1X = INV20154;
                        InvCre_2012_0X = CUOIB03 - InvCre_2012_1X - InvCre_1X;
                    }
                    else if (CUOIB03 <= (INV20155 + INV20154 + INV20153 + INV20152))
                    {
                        InvCre_2012_1X = INV20155;
                        InvCre_1X = INV20154;
                        InvCre_2012_0X = INV20153;
                        InvCre_2012_2X = CUOIB03 - InvCre_2012_1X - InvCre_1X - InvCre_2012_0X;
                    }
                    else if (CUOIB03 <= (INV20155 + INV20154 + INV20153 + INV20152 + INV20151))
                    {
                        InvCre_2012_1X = INV20155;
                        InvCre_1X = INV20154;
                        InvCre_2012_0X = INV20153;
                        InvCre_2012_2X = INV20152;
                        InvCre_2012_3X = CUOIB03 - InvCre_2012_1X - InvCre_1X - InvCre_2012_0X - InvCre_2012_2X;
                    }
                    else if (CUOIB03 <= (INV20155 + INV20154 + INV20153 + INV20152 + INV20151 + INV20150))
                    {
                        InvCre_2012_1X = INV20155;
                        InvCre_1X = INV20154;
                        InvCre_2012_0X = INV20153;
                        InvCre_2012_2X = INV20152;
                        InvCre_2012_3X = INV20151;
                        InvCre_2012_4X = CUOIB03 - InvCre_2012_1X - InvCre_1X - InvCre_2012_0X - InvCre_2012_2X - InvCre_2012_3X;
                    }
                    else if (CUOIB03 <= (INV20155 + INV20154 + INV20153 + INV20152 + INV20151 + INV20150 + Cre2015_05))
                    {
                        InvCre_2012_1X = INV20155;
                        InvCre_1X = INV20154;
                        InvCre_2012_0X = INV20153;
                        InvCre_2012_2X = INV20152;
                        InvCre_2012_3X = INV20151;
                        InvCre_2012_4X = INV20150;
                        CRE20155X = CUOIB03 - InvCre_2012_1X - InvCre_1X - InvCre_2012_0X - InvCre_2012_2X - InvCre_2012_3X - InvCre_2012_4X;
                    }
                    else if (CUOIB03 <= (INV20155 + INV20154 + INV20153 + INV20152 + INV20151 + INV20150 + Cre2015_05 + Cre2015_04))
                    {
                        InvCre_2012_1X = INV20155;
                        InvCre_1X = INV20154;
                        InvCre_2012_0X = INV20153;
                        InvCre_2012_2X = INV20152;
                        InvCre_2012_3X = INV20151;
                        InvCre_2012_4X = INV20150;
                        CRE20155X = Cre2015_05;
                        CRE20154X = CUOIB03 - InvCre_2012_1X - InvCre_1X - InvCre_2012_0X - InvCre_2012_2X - InvCre_2012_3X - InvCre_2012_4X - CRE20155X;
                    }
                    else if (CUOIB03 <= (INV20155 + INV20154 + INV20153 + INV20152 + INV20151 + INV20150 + Cre2015_05 + Cre2015_04 + Cre2015_03))
                    {
                        InvCre_2012_1X = INV20155;
                        InvCre_1X = INV20154;
                        InvCre_2012_0X = INV20153;
                        InvCre_2012_2X = INV20152;
                        InvCre_2012_3X = INV20151;
                        InvCre_2012_4X = INV20150;
                        CRE20155X = Cre2015_05;
                        CRE20154X = Cre2015_04;
                        CRE20153X = CUOIB03 - InvCre_2012_1X - InvCre_1X - InvCre_2012_0X - InvCre_2012_2X - InvCre_2012_3X - InvCre_2012_4X - CRE20155X - CRE20154X;
                    }
                    else if (CUOIB03 <= (INV20155 + INV20154 + INV20153 + INV20152 + INV20151 + INV20150 + Cre2015_05 + Cre2015_04 + Cre2015_03 + Cre2015_02))
                    {
                        InvCre_2012_1X = INV20155;
                        InvCre_1X = INV20154;
                        InvCre_2012_0X = INV20153;
                        InvCre_2012_2X = INV20152;
                        InvCre_2012_3X = INV20151;
                        InvCre_2012_4X = INV20150;
                        CRE20155X = Cre2015_05;
                        CRE20154X = Cre2015_04;
                        CRE20153X = Cre2015_03;
                        CRE20152X = CUOIB03 - InvCre_2012_1X - InvCre_1X - InvCre_2012_0X - InvCre_2012_2X - InvCre_2012_3X - InvCre_2012_4X - CRE20155X - CRE20154X - CRE20153X;
                    }
                    else if (CUOIB03 <= (INV20155 + INV20154 + INV20153 + INV20152 + INV20151 + INV20150 + Cre2015_05 + Cre2015_04 + Cre2015_03 + Cre2015_02 + Cre2015_01))
                    {
                        InvCre_2012_1X = INV20155;
                        InvCre_1X = INV20154;
                        InvCre_2012_0X = INV20153;
                        InvCre_2012_2X = INV20152;
                        InvCre_2012_3X = INV20151;
                        InvCre_2012_4X = INV20150;
                        CRE20155X = Cre2015_05;
                        CRE20154X = Cre2015_04;
                        CRE20153X = Cre2015_03;
                        CRE20152X = Cre2015_02;
                        CRE20151X = CUOIB03 - InvCre_2012_1X - InvCre_1X - InvCre_2012_0X - InvCre_2012_2X - InvCre_2012_3X - InvCre_2012_4X - CRE20155X - CRE20154X - CRE20153X - CRE20152X;
                    }
                    else if (CUOIB03 <= (INV20155 + INV20154 + INV20153 + INV20152 + INV20151 + INV20150 + Cre2015_05 + Cre2015_04 + Cre2015_03 + Cre2015_02 + Cre2015_01 + Cre2015_00))
                    {
                        InvCre_2012_1X = INV20155;
                        InvCre_1X = INV20154;
                        InvCre_2012_0X = INV20153;
                        InvCre_2012_2X = INV20152;
                        InvCre_2012_3X = INV20151;
                        InvCre_2012_4X = INV20150;
                        CRE20155X = Cre2015_05;
                        CRE20154X = Cre2015_04;
                        CRE20153X = Cre2015_03;
                        CRE20152X = Cre2015_02;
                        CRE20151X = Cre2015_01;
                        CRE20150X = CUOIB03 - InvCre_2012_1X - InvCre_1X - InvCre_2012_0X - InvCre_2012_2X - InvCre_2012_3X - InvCre_2012_4X - CRE20155X - CRE20154X - CRE20153X - CRE20152X - CRE20151X;
                    }
                    else
                    {
                        // CUOIB03 exceeds everything available, so every bucket is applied in full
                        // and the excess is not recorded.
                        InvCre_2012_1X = INV20155;
                        InvCre_1X = INV20154;
                        InvCre_2012_0X = INV20153;
                        InvCre_2012_2X = INV20152;
                        InvCre_2012_3X = INV20151;
                        InvCre_2012_4X = INV20150;
                        CRE20155X = Cre2015_05;
                        CRE20154X = Cre2015_04;
                        CRE20153X = Cre2015_03;
                        CRE20152X = Cre2015_02;
                        CRE20151X = Cre2015_01;
                        CRE20150X = Cre2015_00;
                    }
                }

                // Points back at the LQ row, because the LIMITE step may have left DictionaryAux
                // on the DD row; every output below goes to THAPF0LQ.
                DictionaryAux = THAPF0LQ0;
                cadenaTabla = "THAPF0LQ";
                // Applied amounts: IMPOR1X and IMPOR2X take the 05 buckets, and DINV4 to DINV0 and
                // DCRE4 to DCRE0 take the rest in order.
                HAPFUtilCalculo.Calcula("IMPOR1X", InvCre_2012_1X, pParametrosGenerales, cadenaTabla, DictionaryAux);
                HAPFUtilCalculo.Calcula("DINV4", InvCre_1X, pParametrosGenerales, cadenaTabla, DictionaryAux);
                HAPFUtilCalculo.Calcula("DINV3", InvCre_2012_0X, pParametrosGenerales, cadenaTabla, DictionaryAux);
                HAPFUtilCalculo.Calcula("DINV2", InvCre_2012_2X, pParametrosGenerales, cadenaTabla, DictionaryAux);
                HAPFUtilCalculo.Calcula("DINV1", InvCre_2012_3X, pParametrosGenerales, cadenaTabla, DictionaryAux);
                HAPFUtilCalculo.Calcula("DINV0", InvCre_2012_4X, pParametrosGenerales, cadenaTabla, DictionaryAux);
                HAPFUtilCalculo.Calcula("IMPOR2X", CRE20155X, pParametrosGenerales, cadenaTabla, DictionaryAux);
                HAPFUtilCalculo.Calcula("DCRE4", CRE20154X, pParametrosGenerales, cadenaTabla, DictionaryAux);
                HAPFUtilCalculo.Calcula("DCRE3", CRE20153X, pParametrosGenerales, cadenaTabla, DictionaryAux);
                HAPFUtilCalculo.Calcula("DCRE2", CRE20152X, pParametrosGenerales, cadenaTabla, DictionaryAux);
                HAPFUtilCalculo.Calcula("DCRE1", CRE20151X, pParametrosGenerales, cadenaTabla, DictionaryAux);
                HAPFUtilCalculo.Calcula("DCRE0", CRE20150X, pParametrosGenerales, cadenaTabla, DictionaryAux);
                // Pending amount per bucket is its original value minus what was applied; for
                // example, INV04 700 with 400 applied leaves PINV4 at 300. These use the unrounded
                // INV and CRE values, and no pending field is written for the 05 buckets.
                HAPFUtilCalculo.Calcula("PINV4", (INV04 - InvCre_1X), pParametrosGenerales, cadenaTabla, DictionaryAux);
                HAPFUtilCalculo.Calcula("PINV3", (INV03 - InvCre_2012_0X), pParametrosGenerales, cadenaTabla, DictionaryAux);
                HAPFUtilCalculo.Calcula("PINV2", (INV02 - InvCre_2012_2X), pParametrosGenerales, cadenaTabla, DictionaryAux);
                HAPFUtilCalculo.Calcula("PINV1", (INV01 - InvCre_2012_3X), pParametrosGenerales, cadenaTabla, DictionaryAux);
                HAPFUtilCalculo.Calcula("PINV0", (INV00 - InvCre_2012_4X), pParametrosGenerales, cadenaTabla, DictionaryAux);
                HAPFUtilCalculo.Calcula("PCRE4", (CRE04 - CRE20154X), pParametrosGenerales, cadenaTabla, DictionaryAux);
                HAPFUtilCalculo.Calcula("PCRE3", (CRE03 - CRE20153X), pParametrosGenerales, cadenaTabla, DictionaryAux);
                HAPFUtilCalculo.Calcula("PCRE2", (CRE02 - CRE20152X), pParametrosGenerales, cadenaTabla, DictionaryAux);
                HAPFUtilCalculo.Calcula("PCRE1", (CRE01 - CRE20151X), pParametrosGenerales, cadenaTabla, DictionaryAux);
                HAPFUtilCalculo.Calcula("PCRE0", (CRE00 - CRE20150X), pParametrosGenerales, cadenaTabla, DictionaryAux);

                // Totals of the amounts actually applied to CUOIB03, investments and credits kept
                // apart.
                HAPFUtilCalculo.Calcula("TOTINV", InvCre_2012_1X + InvCre_1X + InvCre_2012_0X + InvCre_2012_2X + InvCre_2012_3X + InvCre_2012_4X, pParametrosGenerales,
                                                  cadenaTabla, DictionaryAux);
                HAPFUtilCalculo.Calcula("TOTCRE", CRE20155X + CRE20154X + CRE20153X + CRE20152X + CRE20151X + CRE20150X, pParametrosGenerales,
                                                  cadenaTabla, DictionaryAux);
                // Reads TOTINV and TOTCRE back from the same LQ dictionary the two calls above
                // were given, so this call depends on them and must stay after them.
                HAPFUtilCalculo.Calcula("CREEMP", Convert.ToDecimal(THAPF0LQ0["TOTINV"]) + Convert.ToDecimal(THAPF0LQ0["TOTCRE"]), pParametrosGenerales,
                                                  cadenaTabla, DictionaryAux);

                // Reached only when every step above has completed without an exception.
                salida = true;
            }// fin try
            catch (FaultException<ValidationFault> e)
            {
                // A validation fault adds one "[key] message" piece per detail, with the pieces
                // joined without separators.
                foreach (ValidationDetail detalle in e.Detail.Details)
                {
                    cadenaError = cadenaError + "[" + detalle.Key + "] " + detalle.Message;
                }
            }
            catch (FaultException<ExceptionFault> e)
            {
                // A service fault keeps its own code and text in the same bracketed form.
                cadenaError = "[" + e.Detail.CodigoError + "] " + e.Detail.TextoError;
            }
            catch (Exception e)
            {
                // Any other exception contributes only its message.
                cadenaError = e.Message;
            }
            finally
            {
                // Runs on success and failure alike, undoing the clearing and the numDec change
                // for the caller.
                EstadoAuxBase.CopiarEstado(pEstado);

                // The text gets the method name on a new line, then "@@" and a dump of every
                // argument joined by "@"; the state dumped here has already been restored.
                if (cadenaError != "")
                {
                    cadenaError = cadenaError + Environment.NewLine + "WHAPF2016LogicaCalculoJDeducciones.DeduccionInversionesOtrasActividades" + "@@" +
                           HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                           HAPFUtilTratamientoErrores.Error(pTabla0D2) + "@" +
                           HAPFUtilTratamientoErrores.Error(pTabla0DD) + "@" +
                           HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" +
                           HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                           HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                           HAPFUtilTratamientoErrores.Error(pError) + "@" +
                           HAPFUtilTratamientoErrores.Error(pAvisos);
                    
                    // Failure is reported by this throw with code 0, not by returning false, and
                    // the original exception type is not kept. If a caught exception left
                    // cadenaError empty, nothing is thrown and false is returned.
                    throw new FaultException<ExceptionFault>(new ExceptionFault(cadenaError, 0));
                }
            } // fin try catch finally

            // True only when the try block ran to the end.
            return salida;
        }
    }
}
