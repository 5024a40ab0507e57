/*
 * Computes one folder's patrimony figures into the THFPT0DE amount dictionary, one amount at a
 * time. Each result is written through HAPFUtilCalculo.Calcula under an IMPORnn key, and later
 * steps read those stored values back. CalculaPatrimonio first fills the base amounts by summing
 * VALPAR over the folder's thfptBIE or thfptVAL rows, with eCarpeta.estado.tipo set before each
 * sum. It then builds subtotals, the net base IMPOR28 and the quota IMPOR29 to IMPOR31 from the
 * bracket chosen by PosicionarCuota, calls CalculaMinorCuota for IMPOR50, and finishes the
 * deductions, the IMPOR66/IMPOR67 split and the STTCOM and INGDEV flags. Both calculating methods
 * snapshot eCarpeta.estado on entry, restore it in finally, and turn WCF validation or exception
 * faults into a plain Exception.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
using VelreLor.Negocio;
using VelreLor.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using FensaFen.Logica;
using FensaFen.DAO;

namespace VelreLor.Logica
{
    // Importes Carpeta
    // Entrada
    //      Parametros generales
    // Salida
    //      Importes Carpeta
    public class WHAPF2016LogicaCalcularPatrimonio : WHAPFAbsLogicaCalcularPatrimonio
    {
        //********************************************************************************************
        //********************************************************************************************
        // C a l c u l a    P a t r i m o n i o
        //********************************************************************************************
        //********************************************************************************************
        /// <summary>Cálculo Patrimonio</summary>
        public override void CalculaPatrimonio(FensaFen.Negocio.Generales eParametrosGenerales, FensaFen.Negocio.Carpeta eCarpeta, Collection<FensaFen.Negocio.HAPFCuota> cuotas, ref Collection<Dictionary<string, object>> eTablaActual, ref int sNumeroErrorCalculo, ref string sDescripcionErrorCalculo)
        {
            // Holds a copy of the caller's estado; the finally block copies it back so the
            // nomTabla and tipo changes made below never outlive the call, whether it returns or
            // throws.
            Estado lEstado = new Estado();

            // The copy goes from eCarpeta.estado into lEstado, and it has to happen before
            // BorrarEstado clears the live object.
            eCarpeta.estado.CopiarEstado(lEstado);

            try
            {
                // Clears the shared estado so the sums and table lookups below start from an empty
                // state; CalculaMinorCuota does not clear it and works on whatever this method
                // leaves there.
                eCarpeta.estado.BorrarEstado();

                decimal lValor = 0;
                //***********************
                //**** THFPT0DE
                //***********************
                eCarpeta.estado.nomTabla = "THFPT0DE";
                // Gets the THFPT0DE row as a dictionary keyed by field name; nomTabla is set just
                // before because the lookup receives eCarpeta.estado. Every Calcula below writes
                // into this dictionary and every Convert.ToDecimal reads from it.
                Dictionary<string, object> elThfpt0DE = HAPFUtilDiccionario.Tabla(eParametrosGenerales, eCarpeta.thfpt0DE, eCarpeta.estado, ref eTablaActual);

                // lThfpt0DE is the same dictionary reference, not a copy, so writes made through
                // either name are seen through the other.
                Dictionary<string, object> lThfpt0DE = elThfpt0DE;
                string lNomTabla = "THFPT0DE";

                //----

                eCarpeta.estado.tipo = 1;
                // Each block sets estado.tipo and then sums the VALPAR field of a row collection.
                // For blocks on the same collection the tipo is the only input that changes, and
                // its number matches the IMPOR key it feeds, so tipo 1 goes to IMPOR01. Numbers 4,
                // 7, 10 and 24 are never used as tipo because those keys are subtotals built from
                // stored amounts.
                lValor = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptBIE, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                // Stores the sum under IMPOR01; the subtotal lines read IMPOR01 back from the
                // dictionary rather than reuse lValor, so whatever Calcula stored is what feeds
                // IMPOR04.
                HAPFUtilCalculo.Calcula("IMPOR01", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                eCarpeta.estado.tipo = 2;
                lValor = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptBIE, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR02", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                eCarpeta.estado.tipo = 3;
                lValor = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptBIE, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR03", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                // IMPOR04 adds the three stored amounts; with IMPOR01 = 100, IMPOR02 = 20 and
                // IMPOR03 = 5 it stores 125. A null stored value converts to 0, while a missing
                // key throws.
                lValor = Convert.ToDecimal(elThfpt0DE["IMPOR01"])
                    + Convert.ToDecimal(elThfpt0DE["IMPOR02"])
                    + Convert.ToDecimal(elThfpt0DE["IMPOR03"]);
                HAPFUtilCalculo.Calcula("IMPOR04", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                eCarpeta.estado.tipo = 5;
                lValor = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptBIE, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR05", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                eCarpeta.estado.tipo = 6;
                lValor = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptBIE, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR06", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                // IMPOR07 pairs tipos 5 and 6 the same way IMPOR04 groups tipos 1 to 3.
                lValor = Convert.ToDecimal(elThfpt0DE["IMPOR05"]) + Convert.ToDecimal(elThfpt0DE["IMPOR06"]);
                HAPFUtilCalculo.Calcula("IMPOR07", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                eCarpeta.estado.tipo = 8;
                lValor = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptBIE, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR08", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                eCarpeta.estado.tipo = 9;
                lValor = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptBIE, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR09", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                // IMPOR10 pairs tipos 8 and 9.
                lValor = Convert.ToDecimal(elThfpt0DE["IMPOR08"]) + Convert.ToDecimal(elThfpt0DE["IMPOR09"]);
                HAPFUtilCalculo.Calcula("IMPOR10", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                eCarpeta.estado.tipo = 11;
                // Tipos 11 to 16 sum the thfptVAL collection instead of thfptBIE; they are not
                // grouped into a subtotal and enter IMPOR24 one by one.
                lValor = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptVAL, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR11", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                eCarpeta.estado.tipo = 12;
                lValor = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptVAL, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR12", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                eCarpeta.estado.tipo = 13;
                lValor = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptVAL, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR13", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                eCarpeta.estado.tipo = 14;
                lValor = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptVAL, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR14", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                eCarpeta.estado.tipo = 15;
                lValor = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptVAL, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR15", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                eCarpeta.estado.tipo = 16;
                lValor = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptVAL, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR16", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                eCarpeta.estado.tipo = 17;
                // Tipos 17 to 23 go back to thfptBIE and, like 11 to 16, enter IMPOR24
                // individually.
                lValor = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptBIE, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR17", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                eCarpeta.estado.tipo = 18;
                lValor = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptBIE, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR18", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                eCarpeta.estado.tipo = 19;
                lValor = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptBIE, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR19", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                eCarpeta.estado.tipo = 20;
                lValor = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptBIE, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR20", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                eCarpeta.estado.tipo = 21;
                lValor = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptBIE, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR21", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                eCarpeta.estado.tipo = 22;
                lValor = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptBIE, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR22", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                eCarpeta.estado.tipo = 23;
                lValor = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptBIE, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR23", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                // IMPOR24 adds the subtotals IMPOR04, IMPOR07 and IMPOR10 instead of their parts,
                // so each base sum from tipos 1 to 23 is counted exactly once.
                lValor = Convert.ToDecimal(elThfpt0DE["IMPOR04"]) + Convert.ToDecimal(elThfpt0DE["IMPOR07"])
                        + Convert.ToDecimal(elThfpt0DE["IMPOR10"]) + Convert.ToDecimal(elThfpt0DE["IMPOR11"])
                        + Convert.ToDecimal(elThfpt0DE["IMPOR12"]) + Convert.ToDecimal(elThfpt0DE["IMPOR13"])
                        + Convert.ToDecimal(elThfpt0DE["IMPOR14"]) + Convert.ToDecimal(elThfpt0DE["IMPOR15"])
                        + Convert.ToDecimal(elThfpt0DE["IMPOR16"]) + Convert.ToDecimal(elThfpt0DE["IMPOR17"])
                        + Convert.ToDecimal(elThfpt0DE["IMPOR18"]) + Convert.ToDecimal(elThfpt0DE["IMPOR19"])
                        + Convert.ToDecimal(elThfpt0DE["IMPOR20"]) + Convert.ToDecimal(elThfpt0DE["IMPOR21"])
                        + Convert.ToDecimal(elThfpt0DE["IMPOR22"]) + Convert.ToDecimal(elThfpt0DE["IMPOR23"]);
                // IMPOR24 is the gross total; IMPOR25, IMPOR90 and IMPOR91, computed next, are not
                // part of it.
                HAPFUtilCalculo.Calcula("IMPOR24", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                eCarpeta.estado.tipo = 25;
                // IMPOR25 is the amount later subtracted from IMPOR24 to give IMPOR26.
                lValor = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptBIE, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR25", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                eCarpeta.estado.tipo = 90;
                // IMPOR90 and IMPOR91 are stored in the row, but no later step in this class reads
                // them.
                lValor = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptBIE, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR90", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                eCarpeta.estado.tipo = 91;
                lValor = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptBIE, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR91", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                // Resets tipo after the last sum so it reads 0 rather than 91 for the rest of the
                // method and inside CalculaMinorCuota.
                eCarpeta.estado.tipo = 0;
                //-----

                lValor = Convert.ToDecimal(elThfpt0DE["IMPOR24"]) - Convert.ToDecimal(elThfpt0DE["IMPOR25"]);
                // IMPOR26 = IMPOR24 - IMPOR25 and may be negative; it is the divisor for IMPOR54,
                // which is why that step checks it for zero.
                HAPFUtilCalculo.Calcula("IMPOR26", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                // IMPOR27 comes from the PT_IMPOR27 constant in the general parameters, not from
                // the folder's rows.
                lValor = eParametrosGenerales.Constantes["PT_IMPOR27"];
                HAPFUtilCalculo.Calcula("IMPOR27", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                // IMPOR28 is IMPOR26 less IMPOR27, floored at zero: with IMPOR26 = 1000 and
                // IMPOR27 = 700 it is 300, with IMPOR27 = 1200 it is 0, and equal values also give
                // 0 through the else branch.
                if (Convert.ToDecimal(elThfpt0DE["IMPOR27"]) > Convert.ToDecimal(elThfpt0DE["IMPOR26"]))
                    lValor = 0;
                else
                    lValor = Convert.ToDecimal(elThfpt0DE["IMPOR26"]) - Convert.ToDecimal(elThfpt0DE["IMPOR27"]);
                HAPFUtilCalculo.Calcula("IMPOR28", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                //---------
                //----CUOTA
                //---------
                HAPFCuota elHAPFCuota = PosicionarCuota(cuotas, Convert.ToDecimal(elThfpt0DE["IMPOR28"]));

                // The bracket is picked by PosicionarCuota from the stored IMPOR28, and IMPOR29
                // takes that bracket's CuoInt.
                lValor = elHAPFCuota.CuoInt;
                HAPFUtilCalculo.Calcula("IMPOR29", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                // IMPOR30 applies the bracket's TipApl, as a percent, to the part of IMPOR28 above
                // its BasLiq. With IMPOR28 = 300, BasLiq = 100 and TipApl = 2 it is 200 * 2 / 100
                // = 4, and IMPOR31 is then CuoInt + 4.
                lValor = (Convert.ToDecimal(elThfpt0DE["IMPOR28"]) - elHAPFCuota.BasLiq) * elHAPFCuota.TipApl / 100;
                HAPFUtilCalculo.Calcula("IMPOR30", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                lValor = Convert.ToDecimal(elThfpt0DE["IMPOR29"]) + Convert.ToDecimal(elThfpt0DE["IMPOR30"]);
                HAPFUtilCalculo.Calcula("IMPOR31", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                // Minusvalias
                CalculaMinorCuota(eParametrosGenerales, eCarpeta, ref eTablaActual, ref sNumeroErrorCalculo, ref sDescripcionErrorCalculo);

                // IMPOR50 is written by CalculaMinorCuota, which must run after IMPOR28 and
                // IMPOR31 are stored and before this subtraction; IMPOR51 is IMPOR31 less that
                // reduction.
                lValor = Convert.ToDecimal(elThfpt0DE["IMPOR31"]) - Convert.ToDecimal(elThfpt0DE["IMPOR50"]);
                HAPFUtilCalculo.Calcula("IMPOR51", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                // The two IMPOR52 conditions are exact opposites, so exactly one of them stores
                // IMPOR52; the zero case also keeps IMPOR28 out of the division below.
                if ((Convert.ToDecimal(elThfpt0DE["IMPOR28"]) == 0)
                    || (Convert.ToDecimal(elThfpt0DE["IMPOR53"]) == 0 && Convert.ToDecimal(elThfpt0DE["IMPOR55"]) == 0))
                {
                    HAPFUtilCalculo.Calcula("IMPOR52", 0, eParametrosGenerales, lNomTabla, lThfpt0DE);
                }

                if ((Convert.ToDecimal(elThfpt0DE["IMPOR28"]) != 0) &&
                    (Convert.ToDecimal(elThfpt0DE["IMPOR53"]) != 0 || Convert.ToDecimal(elThfpt0DE["IMPOR55"]) != 0))
                {
                    // IMPOR52 expresses IMPOR51 as a percent of IMPOR28, so IMPOR51 = 30 over
                    // IMPOR28 = 300 gives 10. IMPOR53 and IMPOR55 are only tested here; this class
                    // writes no value under those keys, so they are as held in the row.
                    lValor = Convert.ToDecimal(elThfpt0DE["IMPOR51"]) * 100 / Convert.ToDecimal(elThfpt0DE["IMPOR28"]);
                    HAPFUtilCalculo.Calcula("IMPOR52", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);
                }

                // IMPOR54 scales IMPOR53 by IMPOR28 / IMPOR26, storing 0 when IMPOR26 is 0 so the
                // division is never reached with a zero divisor.
                if (Convert.ToDecimal(elThfpt0DE["IMPOR26"]) == 0)
                {
                    HAPFUtilCalculo.Calcula("IMPOR54", 0, eParametrosGenerales, lNomTabla, lThfpt0DE);
                }
                else if (Convert.ToDecimal(elThfpt0DE["IMPOR26"]) != 0)
                {
                    // With IMPOR53 = 50, IMPOR28 = 300 and IMPOR26 = 1000 it stores 50 * 300 /
                    // 1000 = 15; a negative IMPOR26 gives a result of opposite sign to IMPOR53.
                    HAPFUtilCalculo.Calcula("IMPOR54",
                        Convert.ToDecimal(elThfpt0DE["IMPOR53"]) * Convert.ToDecimal(elThfpt0DE["IMPOR28"]) / Convert.ToDecimal(elThfpt0DE["IMPOR26"]),
                        eParametrosGenerales, lNomTabla, lThfpt0DE);
                }

                // IMPOR56 takes IMPOR52 percent of IMPOR54, which is 15 * 10 / 100 = 1.5 with the
                // numbers above.
                lValor = Convert.ToDecimal(elThfpt0DE["IMPOR54"]) * Convert.ToDecimal(elThfpt0DE["IMPOR52"]) / 100;
                HAPFUtilCalculo.Calcula("IMPOR56", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                // IMPOR57 is the smaller of IMPOR55 and IMPOR56; the two branches cover every
                // case, and a tie takes IMPOR56.
                if (Convert.ToDecimal(elThfpt0DE["IMPOR55"]) < Convert.ToDecimal(elThfpt0DE["IMPOR56"]))
                {
                    lValor = Convert.ToDecimal(elThfpt0DE["IMPOR55"]);
                    HAPFUtilCalculo.Calcula("IMPOR57", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);
                }
                else if (Convert.ToDecimal(elThfpt0DE["IMPOR55"]) >= Convert.ToDecimal(elThfpt0DE["IMPOR56"]))
                {
                    lValor = Convert.ToDecimal(elThfpt0DE["IMPOR56"]);
                    HAPFUtilCalculo.Calcula("IMPOR57", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);
                }

                // IMPOR61 = IMPOR51 - IMPOR57 and IMPOR63 = IMPOR61 - IMPOR62. IMPOR62, like
                // IMPOR64, IMPOR65, IMPOR68 and IMPOR69 read below, is not written anywhere in
                // this class.
                lValor = Convert.ToDecimal(elThfpt0DE["IMPOR51"]) - Convert.ToDecimal(elThfpt0DE["IMPOR57"]);
                HAPFUtilCalculo.Calcula("IMPOR61", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                lValor = Convert.ToDecimal(elThfpt0DE["IMPOR61"]) - Convert.ToDecimal(elThfpt0DE["IMPOR62"]);
                HAPFUtilCalculo.Calcula("IMPOR63", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                // The balance is split by sign: IMPOR66 receives it when it is zero or positive
                // and IMPOR67 receives its absolute value when negative, with the other key
                // getting 0. A balance of -50 gives 0 and 50; a balance of 80 gives 80 and 0.
                lValor = Convert.ToDecimal(elThfpt0DE["IMPOR63"]) - Convert.ToDecimal(elThfpt0DE["IMPOR69"])
                    + Convert.ToDecimal(elThfpt0DE["IMPOR64"]) + Convert.ToDecimal(elThfpt0DE["IMPOR65"]) + Convert.ToDecimal(elThfpt0DE["IMPOR68"]);
                if (lValor >= 0)
                {
                    HAPFUtilCalculo.Calcula("IMPOR66", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);
                    HAPFUtilCalculo.Calcula("IMPOR67", 0, eParametrosGenerales, lNomTabla, lThfpt0DE);
                }
                else
                {
                    HAPFUtilCalculo.Calcula("IMPOR66", 0, eParametrosGenerales, lNomTabla, lThfpt0DE);
                    HAPFUtilCalculo.Calcula("IMPOR67", Math.Abs(lValor), eParametrosGenerales, lNomTabla, lThfpt0DE);
                }

                // STTCOM is N when IMPOR62 is 0 and S otherwise, so it records whether an IMPOR62
                // amount is present.
                if (Convert.ToDecimal(elThfpt0DE["IMPOR62"]) == 0)
                    HAPFUtilCalculo.Calcula("STTCOM", "N", eParametrosGenerales, lNomTabla, lThfpt0DE);
                else
                    HAPFUtilCalculo.Calcula("STTCOM", "S", eParametrosGenerales, lNomTabla, lThfpt0DE);

                // A negative IMPOR62 only sets error number 113 in the ref argument. Nothing is
                // thrown and the remaining steps still run, so the caller learns of it only
                // through sNumeroErrorCalculo.
                if (Convert.ToString(elThfpt0DE["STTCOM"]) == "S" && Convert.ToDecimal(elThfpt0DE["IMPOR62"]) < 0)
                {
                    // Compensac.cuota viv.  Inv.Nva. Constr.   ERROR No hay inversión negativa
                    sNumeroErrorCalculo = 113;
                }

                // INGDEV gets 1 when IMPOR66 is positive, 3 when IMPOR67 is non-zero, and 2 when
                // both are zero; the checks run in that order, so the first match wins.
                if (Convert.ToDecimal(elThfpt0DE["IMPOR66"]) > 0)
                    HAPFUtilCalculo.Calcula("INGDEV", 1, eParametrosGenerales, lNomTabla, lThfpt0DE);
                else if (Convert.ToDecimal(elThfpt0DE["IMPOR67"]) != 0)
                    HAPFUtilCalculo.Calcula("INGDEV", 3, eParametrosGenerales, lNomTabla, lThfpt0DE);
                else if (Convert.ToDecimal(elThfpt0DE["IMPOR66"]) == 0 && Convert.ToDecimal(elThfpt0DE["IMPOR67"]) == 0)
                    HAPFUtilCalculo.Calcula("INGDEV", 2, eParametrosGenerales, lNomTabla, lThfpt0DE);

                //----------
            }
            catch (FaultException<ValidationFault>  ex)
            {
                // Builds one string from every validation detail as [Key] Message, joined with no
                // separator between details; an empty Details list leaves it empty.
                string mensajes = string.Empty;
                foreach (ValidationDetail validationDetail in ex.Detail.Details)
                    mensajes = mensajes + "[" + validationDetail.Key + "] " + validationDetail.Message;

                // The rethrown message is the fault text, a new line, the method tag, then the
                // folder, error number and description, each passed through
                // HAPFUtilTratamientoErrores.Error and joined by @. The tag already ends in @, so
                // two @ follow it, and the fault is not attached as InnerException.
                throw new Exception(mensajes
                    + System.Environment.NewLine + "WHAPF2016LogicaCalcularPatrimonio.CalculaPatrimonio@"
                    + "@" + HAPFUtilTratamientoErrores.Error(eCarpeta)
                    + "@" + HAPFUtilTratamientoErrores.Error(sNumeroErrorCalculo)
                    + "@" + HAPFUtilTratamientoErrores.Error(sDescripcionErrorCalculo));
            }
            catch (FaultException<ExceptionFault> ex)
            {
                // Service faults carrying an ExceptionFault are reported as [CodigoError]
                // TextoError, followed by the same tag and @-joined values.
                throw new Exception("[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError
                    + Environment.NewLine + "WHAPF2016LogicaCalcularPatrimonio.CalculaPatrimonio@"
                    + "@" + HAPFUtilTratamientoErrores.Error(eCarpeta)
                    + "@" + HAPFUtilTratamientoErrores.Error(sNumeroErrorCalculo)
                    + "@" + HAPFUtilTratamientoErrores.Error(sDescripcionErrorCalculo));
            }
            catch (Exception)
            {
                // Any other exception, including a conversion failure or a missing dictionary key
                // from the steps above, is rethrown unchanged with its stack trace.
                throw;
            }
            finally
            {
                // Restores the snapshot taken on entry, undoing BorrarEstado and the nomTabla and
                // tipo changes, even when an exception leaves the method.
                lEstado.CopiarEstado(eCarpeta.estado);
            }
        }

        // Minusvalias
        // Entrada
        //      Parametros generales
        // Salida
        //      Importes Carpeta
        public override void CalculaMinorCuota(FensaFen.Negocio.Generales eParametrosGenerales, FensaFen.Negocio.Carpeta eCarpeta, ref Collection<Dictionary<string, object>> eTablaActual, ref int sNumeroErrorCalculo, ref string sDescripcionErrorCalculo)
        {
            // Same save-and-restore pattern as CalculaPatrimonio, but without BorrarEstado, so the
            // lookups here see the caller's estado with only nomTabla changed.
            Estado lEstado = new Estado();

            eCarpeta.estado.CopiarEstado(lEstado);

            try
            {
                decimal lValor = 0;
                //**********************
                //**** THFPTPER
                //**********************
                eCarpeta.estado.nomTabla = "THFPTPER";
                // Loads the THFPTPER row, whose DECINCO field chooses between the two reduction
                // formulas below.
                Dictionary<string, object> elThfptPER = HAPFUtilDiccionario.Tabla(eParametrosGenerales, eCarpeta.thfptPER, eCarpeta.estado, ref eTablaActual);

                //**********************
                //**** THFPT0DE
                //**********************
                eCarpeta.estado.nomTabla = "THFPT0DE";
                // Loads THFPT0DE again; the formulas below read IMPOR28 and IMPOR31, so those must
                // already be stored before this method runs.
                Dictionary<string, object> elThfpt0DE = HAPFUtilDiccionario.Tabla(eParametrosGenerales, eCarpeta.thfpt0DE, eCarpeta.estado, ref eTablaActual);

                Dictionary<string, object> lThfpt0DE = elThfpt0DE;
                string lNomTabla = "THFPT0DE";

                // A blank or whitespace-only DECINCO is written as S through ModificarCampo. The
                // later comparisons do not trim, so any value other than exactly S or N skips both
                // branches and leaves IMPOR49 and IMPOR50 as they were before the cap.
                if (elThfptPER["DECINCO"].ToString().Trim() == "")
                    HAPFUtilFunciones.ModificarCampo(eParametrosGenerales, "THFPTPER", elThfptPER, "DECINCO", "S");

                //----

                if (Convert.ToDecimal(elThfpt0DE["IMPOR40"]) == 0
                    && Convert.ToDecimal(elThfpt0DE["IMPOR43"]) == 0
                    && Convert.ToDecimal(elThfpt0DE["IMPOR45"]) == 0
                    && Convert.ToDecimal(elThfpt0DE["IMPOR47"]) == 0)
                {
                    // When IMPOR40, IMPOR43, IMPOR45 and IMPOR47 are all 0, every derived amount
                    // from IMPOR39 to IMPOR50 is stored as 0, and the PT_LIMITE_31 cap in the
                    // other branch is not applied.
                    HAPFUtilCalculo.Calcula("IMPOR39", 0, eParametrosGenerales, lNomTabla, lThfpt0DE);
                    HAPFUtilCalculo.Calcula("IMPOR41", 0, eParametrosGenerales, lNomTabla, lThfpt0DE);
                    HAPFUtilCalculo.Calcula("IMPOR42", 0, eParametrosGenerales, lNomTabla, lThfpt0DE);
                    HAPFUtilCalculo.Calcula("IMPOR44", 0, eParametrosGenerales, lNomTabla, lThfpt0DE);
                    HAPFUtilCalculo.Calcula("IMPOR46", 0, eParametrosGenerales, lNomTabla, lThfpt0DE);
                    HAPFUtilCalculo.Calcula("IMPOR48", 0, eParametrosGenerales, lNomTabla, lThfpt0DE);
                    HAPFUtilCalculo.Calcula("IMPOR49", 0, eParametrosGenerales, lNomTabla, lThfpt0DE);
                    HAPFUtilCalculo.Calcula("IMPOR50", 0, eParametrosGenerales, lNomTabla, lThfpt0DE);
                }
                else
                {
                    // IMPOR39 is IMPOR31 as a percent of IMPOR28, set to 0 when IMPOR28 is 0 so
                    // the division cannot fail.
                    if (Convert.ToDecimal(elThfpt0DE["IMPOR28"]) == 0)
                        HAPFUtilCalculo.Calcula("IMPOR39", 0, eParametrosGenerales, lNomTabla, lThfpt0DE);
                    else
                    {
                        // With IMPOR31 = 50 and IMPOR28 = 1000 this stores 5.
                        lValor = Convert.ToDecimal(elThfpt0DE["IMPOR31"])
                            * 100 / Convert.ToDecimal(elThfpt0DE["IMPOR28"]);
                        HAPFUtilCalculo.Calcula("IMPOR39", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);
                    }

                    // IMPOR41 applies that percent to IMPOR40, so 200 * 5 / 100 = 10. IMPOR42 is
                    // then 50 - 10 = 40, copied unchanged into IMPOR44.
                    lValor = Convert.ToDecimal(elThfpt0DE["IMPOR40"])
                        * Convert.ToDecimal(elThfpt0DE["IMPOR39"]) / 100;
                    HAPFUtilCalculo.Calcula("IMPOR41", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                    lValor = Convert.ToDecimal(elThfpt0DE["IMPOR31"])
                        - Convert.ToDecimal(elThfpt0DE["IMPOR41"]);
                    HAPFUtilCalculo.Calcula("IMPOR42", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                    lValor = Convert.ToDecimal(elThfpt0DE["IMPOR42"]);
                    HAPFUtilCalculo.Calcula("IMPOR44", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                    // IMPOR46 adds IMPOR43, IMPOR44 and IMPOR45; with IMPOR43 = 10 and IMPOR45 = 0
                    // it is 50.
                    lValor = Convert.ToDecimal(elThfpt0DE["IMPOR43"])
                        + Convert.ToDecimal(elThfpt0DE["IMPOR44"])
                        + Convert.ToDecimal(elThfpt0DE["IMPOR45"]);
                    HAPFUtilCalculo.Calcula("IMPOR46", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                    // IMPOR48 takes PT_LIMITE_BI percent of IMPOR47; if that constant held 20, an
                    // IMPOR47 of 100 would give 20.
                    lValor = Convert.ToDecimal(elThfpt0DE["IMPOR47"])
                            * eParametrosGenerales.Constantes["PT_LIMITE_BI"] / 100;
                    HAPFUtilCalculo.Calcula("IMPOR48", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                    // With DECINCO S, IMPOR49 is 0 and IMPOR50 is IMPOR46 less IMPOR48, floored at
                    // 0 by a second write; 50 - 20 gives 30.
                    if (elThfptPER["DECINCO"].ToString() == "S")
                    {
                        HAPFUtilCalculo.Calcula("IMPOR49", 0, eParametrosGenerales, lNomTabla, lThfpt0DE);

                        lValor = Convert.ToDecimal(elThfpt0DE["IMPOR46"])
                            - Convert.ToDecimal(elThfpt0DE["IMPOR48"]);
                        HAPFUtilCalculo.Calcula("IMPOR50", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                        if (Convert.ToDecimal(elThfpt0DE["IMPOR50"]) < 0)
                            HAPFUtilCalculo.Calcula("IMPOR50", 0, eParametrosGenerales, lNomTabla, lThfpt0DE);
                    }

                    // With DECINCO N the floored difference goes to IMPOR49 instead, and IMPOR50
                    // keeps only IMPOR42's share of it, measured against IMPOR42 + IMPOR45.
                    if (elThfptPER["DECINCO"].ToString() == "N")
                    {
                        lValor = Convert.ToDecimal(elThfpt0DE["IMPOR46"])
                            - Convert.ToDecimal(elThfpt0DE["IMPOR48"]);
                        HAPFUtilCalculo.Calcula("IMPOR49", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);

                        if (Convert.ToDecimal(elThfpt0DE["IMPOR49"]) < 0)
                            HAPFUtilCalculo.Calcula("IMPOR49", 0, eParametrosGenerales, lNomTabla, lThfpt0DE);

                        // IMPOR42 + IMPOR45 is the divisor below, so when it sums to 0 IMPOR50 is
                        // set to 0 instead.
                        if (Convert.ToDecimal(elThfpt0DE["IMPOR42"])
                            + Convert.ToDecimal(elThfpt0DE["IMPOR45"]) == 0)
                            HAPFUtilCalculo.Calcula("IMPOR50", 0, eParametrosGenerales, lNomTabla, lThfpt0DE);
                        else
                        {
                            // With IMPOR42 = 40, IMPOR45 = 0 and IMPOR49 = 30 this stores 40 * 30
                            // / 40 = 30.
                            lValor = Convert.ToDecimal(elThfpt0DE["IMPOR42"])
                                * Convert.ToDecimal(elThfpt0DE["IMPOR49"])
                                / (Convert.ToDecimal(elThfpt0DE["IMPOR42"])
                                    + Convert.ToDecimal(elThfpt0DE["IMPOR45"]));
                            HAPFUtilCalculo.Calcula("IMPOR50", lValor, eParametrosGenerales, lNomTabla, lThfpt0DE);
                        }
                    }

                    // In this branch IMPOR50 is finally capped at PT_LIMITE_31 percent of IMPOR31.
                    // Only an excess is replaced, so a smaller value, including a negative one,
                    // stays.
                    decimal limite = Convert.ToDecimal(elThfpt0DE["IMPOR31"])
                            * eParametrosGenerales.Constantes["PT_LIMITE_31"] / 100;
                    if (Convert.ToDecimal(elThfpt0DE["IMPOR50"]) > limite)
                        HAPFUtilCalculo.Calcula("IMPOR50", limite, eParametrosGenerales, lNomTabla, lThfpt0DE);
                }
            }
            catch (FaultException<ValidationFault>  ex)
            {
                // Same fault-to-Exception conversion as in CalculaPatrimonio, tagged with
                // CalculaMinorCuota. When called from there, the caller's catch blocks receive a
                // plain Exception and rethrow it unchanged.
                string mensajes = string.Empty;
                foreach (ValidationDetail validationDetail in ex.Detail.Details)
                    mensajes = mensajes + "[" + validationDetail.Key + "] " + validationDetail.Message;

                throw new Exception(mensajes
                    + System.Environment.NewLine + "WHAPF2016LogicaCalcularPatrimonio.CalculaMinorCuota@"
                    + "@" + HAPFUtilTratamientoErrores.Error(eCarpeta)
                    + "@" + HAPFUtilTratamientoErrores.Error(sNumeroErrorCalculo)
                    + "@" + HAPFUtilTratamientoErrores.Error(sDescripcionErrorCalculo));
            }
            catch (FaultException<ExceptionFault> ex)
            {
                throw new Exception("[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError
                    + Environment.NewLine + "WHAPF2016LogicaCalcularPatrimonio.CalculaMinorCuota@"
                    + "@" + HAPFUtilTratamientoErrores.Error(eCarpeta)
                    + "@" + HAPFUtilTratamientoErrores.Error(sNumeroErrorCalculo)
                    + "@" + HAPFUtilTratamientoErrores.Error(sDescripcionErrorCalculo));
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Restores the caller's estado, so CalculaPatrimonio finds nomTabla and tipo as it
                // left them.
                lEstado.CopiarEstado(eCarpeta.estado);
            }
        }

        /// <summary>
        /// Walks the brackets from the last index down and returns the first whose BasLiq does not
        /// exceed pImpor28. With BasLiq 0, 100 and 500 and pImpor28 = 300, it checks 500, then
        /// returns the 100 bracket.
        /// </summary>
        public override HAPFCuota PosicionarCuota(Collection<HAPFCuota> pCuotas, decimal pImpor28)
        {
            // Returned as is when the collection is empty or every BasLiq is above pImpor28, so
            // the caller then computes IMPOR29 and IMPOR30 from a newly constructed HAPFCuota's
            // values.
            HAPFCuota cuota = new HAPFCuota();

            // With brackets in ascending BasLiq order, the match is the largest base not above
            // pImpor28; the code does not sort them itself.
            for (int i = pCuotas.Count - 1; i >= 0; i--)
            {
                // Because the test is <=, a bracket whose BasLiq equals the amount is chosen, and
                // IMPOR30 then comes out as 0.
                if (pCuotas[i].BasLiq <= pImpor28)
                {
                    cuota = pCuotas[i];
                    break;
                }
            }

            return cuota;
        }
    }
}
