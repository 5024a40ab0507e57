/*
 * Fills one THFPT0DE record with a chain of IMPORnn amounts and a few indicator fields for a
 * carpeta. CalculaPatrimonio sums VALPAR over the thfptBIE and thfptVAL rows, one sum per
 * estado.tipo, and combines the sums into a base. It then takes a quota from the bracket that
 * PosicionarCuota picks in the cuotas table. It subtracts the reduction that CalculaMinorCuota
 * writes to IMPOR50, and finally splits the result into IMPOR66/IMPOR67 and sets STTCOM and
 * INGDEV. Every amount is written through HAPFUtilCalculo.Calcula and read back from the same
 * dictionary, so each field must be written before a later step reads it. Both calculation methods
 * change the shared eCarpeta.estado and restore it from a snapshot in finally.
 */
using System;
using System.Collections.Generic;         //Added
using System.Collections.ObjectModel;     //Added
using System.Text;                        //Added
using System.Globalization;               //Added

using VelreLor.Negocio;              //Added
using VelreLor.Utilidades;           //Added

using FensaFen.Negocio;                //Added
using FensaFen.Utilidades;             //Added
using FensaFen.Logica;                 //Added 
using System.ServiceModel;                //Added
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;


namespace VelreLor.Logica
{
    /// <summary>
    /// Year-specific implementation of the wealth calculation. The three overrides share no fields
    /// and communicate only through the record dictionaries and eCarpeta.estado.
    /// </summary>
    public class WHAPF2017LogicaCalcularPatrimonio : WHAPFAbsLogicaCalcularPatrimonio
    {

        #region "Métodos"

        /// <summary>
        /// Computes the figures in a fixed order, because later fields are read back from the
        /// record after earlier ones are written. Errors from the calculation can come back through
        /// the two ref error parameters, as with the 113 set near the end, or as a thrown Exception
        /// whose message carries the method name and those error values.
        /// </summary>
        public override void CalculaPatrimonio(Generales eParametrosGenerales, Carpeta eCarpeta, Collection<HAPFCuota> cuotas, ref Collection<Dictionary<string, object>> eTablaActual, ref Int32 sNumeroErrorCalculo, ref string sDescripcionErrorCalculo)
        {

            // Snapshot of estado taken before it is cleared and edited, so the finally block can
            // hand the caller back the estado it passed in.
            Estado sEstadoInicial = new Estado();
            eCarpeta.estado.CopiarEstado(sEstadoInicial);

            try
            {
                decimal sImporteCalculado = 0;
                Dictionary<string, object> sRegistroTHFPT0DE;

                // Clears the shared estado so that only the nomTabla and tipo set below drive the
                // lookups and sums.
                eCarpeta.estado.BorrarEstado();


                eCarpeta.estado.nomTabla = "THFPT0DE";
                // Obtains the THFPT0DE record dictionary that every Calcula call below writes into
                // and every Convert.ToDecimal read below reads from.
                sRegistroTHFPT0DE = FensaFen.Utilidades.HAPFUtilDiccionario.Tabla(eParametrosGenerales, eCarpeta.thfpt0DE, eCarpeta.estado, ref eTablaActual);
                // An alias of the same dictionary, not a copy. Values written through
                // sRegistroTHFPTBIE are visible through sRegistroTHFPT0DE, and the sums depend on
                // this. The table name passed to Calcula is likewise THFPT0DE.
                Dictionary<string, object> sRegistroTHFPTBIE = sRegistroTHFPT0DE;
                string sNombreTablaTHFPTBIE = "THFPT0DE";

                // The calls to Sumatorio differ only in the estado.tipo set just before them. Each
                // tipo therefore selects its own VALPAR sum, and the sum is stored in the IMPOR
                // field that carries the same number.
                eCarpeta.estado.tipo = 1;
                sImporteCalculado = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptBIE, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR01", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                eCarpeta.estado.tipo = 2;
                sImporteCalculado = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptBIE, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR02", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                eCarpeta.estado.tipo = 3;
                sImporteCalculado = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptBIE, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR03", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                // IMPOR04 is the subtotal of IMPOR01 to IMPOR03 read back from the record.
                // Convert.ToDecimal turns a null field into 0, so a field that was never written
                // counts as zero.
                sImporteCalculado = Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR01"]) + Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR02"]) + Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR03"]);
                HAPFUtilCalculo.Calcula("IMPOR04", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);
                //;=&IMPOR01+IMPOR02+IMPOR03

                eCarpeta.estado.tipo = 5;
                sImporteCalculado = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptBIE, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR05", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                //;=_BIE_(5)

                eCarpeta.estado.tipo = 6;
                sImporteCalculado = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptBIE, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR06", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                // Same subtotal pattern. For example, IMPOR05 = 1200 and IMPOR06 = 300 give
                // IMPOR07 = 1500. Tipo 4, 7, 10 and 24 never get a Sumatorio call here, because
                // those fields are derived.
                sImporteCalculado = Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR05"]) + Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR06"]);
                HAPFUtilCalculo.Calcula("IMPOR07", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);
                //;=&IMPOR05+&IMPOR06

                eCarpeta.estado.tipo = 8;
                sImporteCalculado = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptBIE, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR08", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                eCarpeta.estado.tipo = 9;
                sImporteCalculado = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptBIE, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR09", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                sImporteCalculado = Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR08"]) + Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR09"]);
                HAPFUtilCalculo.Calcula("IMPOR10", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);
                //;=&IMPOR08+&IMPOR09

                eCarpeta.estado.tipo = 11;
                // Tipo 11 to 16 are summed over thfptVAL rather than thfptBIE. Changing the
                // collection changes which rows feed IMPOR11 to IMPOR16.
                sImporteCalculado = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptVAL, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR11", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                eCarpeta.estado.tipo = 12;
                sImporteCalculado = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptVAL, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR12", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                eCarpeta.estado.tipo = 13;
                sImporteCalculado = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptVAL, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR13", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                eCarpeta.estado.tipo = 14;
                sImporteCalculado = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptVAL, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR14", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                eCarpeta.estado.tipo = 15;
                sImporteCalculado = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptVAL, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR15", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                eCarpeta.estado.tipo = 16;
                sImporteCalculado = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptVAL, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR16", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                eCarpeta.estado.tipo = 17;
                // Back to the thfptBIE collection for tipo 17 to 23.
                sImporteCalculado = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptBIE, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR17", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                eCarpeta.estado.tipo = 18;
                sImporteCalculado = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptBIE, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR18", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                eCarpeta.estado.tipo = 19;
                sImporteCalculado = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptBIE, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR19", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                eCarpeta.estado.tipo = 20;
                sImporteCalculado = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptBIE, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR20", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                eCarpeta.estado.tipo = 21;
                sImporteCalculado = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptBIE, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR21", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                eCarpeta.estado.tipo = 22;
                sImporteCalculado = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptBIE, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR22", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                eCarpeta.estado.tipo = 23;
                sImporteCalculado = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptBIE, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR23", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                // IMPOR24 adds the subtotals IMPOR04, IMPOR07 and IMPOR10 instead of their
                // components. Adding IMPOR01 to IMPOR03 here as well would count those amounts
                // twice.
                sImporteCalculado = Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR04"]) + Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR07"]) + Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR10"]) + Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR11"]) +
                                    Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR12"]) + Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR13"]) + Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR14"]) + Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR15"]) +
                                    Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR16"]) + Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR17"]) + Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR18"]) + Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR19"]) +
                                    Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR20"]) + Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR21"]) + Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR22"]) + Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR23"]);

                HAPFUtilCalculo.Calcula("IMPOR24", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                eCarpeta.estado.tipo = 25;
                sImporteCalculado = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptBIE, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR25", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                // IMPOR90 and IMPOR91 are only stored. No later step in this method reads them.
                eCarpeta.estado.tipo = 90;
                sImporteCalculado = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptBIE, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR90", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                eCarpeta.estado.tipo = 91;
                sImporteCalculado = HAPFUtilCalculo.Sumatorio(eCarpeta.thfptBIE, eCarpeta.estado, "VALPAR", eParametrosGenerales, ref eTablaActual);
                HAPFUtilCalculo.Calcula("IMPOR91", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                // Resets tipo before the derived steps. Sumatorio is not called again in this
                // method, and the finally block restores the caller's tipo anyway.
                eCarpeta.estado.tipo = 0;
                sImporteCalculado = Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR24"]) - Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR25"]);
                HAPFUtilCalculo.Calcula("IMPOR26", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                // IMPOR27 comes from the PT_IMPOR27 constant in the general parameters, not from
                // the carpeta data.
                sImporteCalculado = eParametrosGenerales.Constantes["PT_IMPOR27"];
                HAPFUtilCalculo.Calcula("IMPOR27", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                // IMPOR28 is IMPOR26 minus IMPOR27, floored at zero. With IMPOR26 = 500000 and
                // IMPOR27 = 300000 it is 200000. With IMPOR26 = 250000 it is 0. Both operands are
                // read back from the record.
                if (Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR27"]) > Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR26"]))
                    sImporteCalculado = 0;
                else sImporteCalculado = Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR26"]) - Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR27"]);

                HAPFUtilCalculo.Calcula("IMPOR28", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                // Se pasa la tabla y se posiciona en ella
                HAPFCuota c = PosicionarCuota(cuotas, Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR28"]));

                // c is the bracket PosicionarCuota picked for IMPOR28. IMPOR29 is its CuoInt, a
                // fixed quota for the bracket.
                sImporteCalculado = c.CuoInt;
                HAPFUtilCalculo.Calcula("IMPOR29", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                // IMPOR30 applies the bracket rate TipApl, as a percentage, to the part of IMPOR28
                // above the bracket's BasLiq. With IMPOR28 = 200000, BasLiq = 150000 and TipApl =
                // 0.5, this gives 50000 × 0.5 / 100 = 250.
                sImporteCalculado = (Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR28"]) - c.BasLiq) * c.TipApl / 100;
                HAPFUtilCalculo.Calcula("IMPOR30", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                // IMPOR31 is the total quota, fixed part plus marginal part. In the example it is
                // CuoInt + 250. CalculaMinorCuota reads this field, so it has to be written before
                // that call.
                sImporteCalculado = Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR29"]) + Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR30"]);
                HAPFUtilCalculo.Calcula("IMPOR31", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                //llamada MINORACION DE CUOTA
                CalculaMinorCuota(eParametrosGenerales, eCarpeta, ref eTablaActual, ref sNumeroErrorCalculo, ref sDescripcionErrorCalculo);

                // IMPOR50 is read only after the CalculaMinorCuota call above has written it. That
                // call also restores estado, so nomTabla and tipo here are the values this method
                // set.
                sImporteCalculado = Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR31"]) - Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR50"]);
                HAPFUtilCalculo.Calcula("IMPOR51", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);


                if ((Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR28"]) == 0) || ((Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR53"]) == 0) && (Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR55"]) == 0)))
                {
                    sImporteCalculado = 0;
                    HAPFUtilCalculo.Calcula("IMPOR52", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);
                }

                // IMPOR52 is IMPOR51 as a percentage of IMPOR28. IMPOR51 = 400 and IMPOR28 =
                // 200000 give 0.2.
                if ((Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR28"]) != 0) && ((Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR53"]) != 0) || (Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR55"]) != 0)))
                {
                    sImporteCalculado = Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR51"]) * 100 / Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR28"]);
                    HAPFUtilCalculo.Calcula("IMPOR52", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);
                }

                if (Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR26"]) == 0)
                {
                    sImporteCalculado = 0;
                    HAPFUtilCalculo.Calcula("IMPOR54", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);
                }
                else if (Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR26"]) != 0)
                {
                    // Scales IMPOR53 by the ratio IMPOR28 / IMPOR26. IMPOR53 = 10000, IMPOR28 =
                    // 200000 and IMPOR26 = 500000 give 4000.
                    sImporteCalculado = Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR53"]) * Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR28"]) / Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR26"]);
                    HAPFUtilCalculo.Calcula("IMPOR54", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);
                }

                // IMPOR56 applies the percentage IMPOR52 to IMPOR54. With 4000 and 0.2 it is 8.
                sImporteCalculado = Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR54"]) * Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR52"]) / 100;
                HAPFUtilCalculo.Calcula("IMPOR56", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);


                // IMPOR57 is the smaller of IMPOR55 and IMPOR56. The two branches cover every
                // ordering, and a tie takes IMPOR56, which has the same value.
                if (Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR55"]) < Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR56"]))
                {
                    sImporteCalculado = Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR55"]);
                    HAPFUtilCalculo.Calcula("IMPOR57", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);
                }
                else if (Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR55"]) >= Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR56"]))
                {
                    sImporteCalculado = Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR56"]);
                    HAPFUtilCalculo.Calcula("IMPOR57", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);
                }


                // IMPOR61 takes IMPOR57 off the reduced quota IMPOR51.
                sImporteCalculado = Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR51"]) - Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR57"]);
                HAPFUtilCalculo.Calcula("IMPOR61", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                // IMPOR62 is never written in this method. Its value comes from whatever the
                // record already holds, and it is also what drives STTCOM below.
                sImporteCalculado = Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR61"]) - Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR62"]);
                HAPFUtilCalculo.Calcula("IMPOR63", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                // Net result: IMPOR63 minus IMPOR69, plus IMPOR64, IMPOR65 and IMPOR68, all read
                // from the record.
                sImporteCalculado = Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR63"]) - Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR69"]) + Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR64"]) +
                Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR65"]) + Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR68"]);

                // Splits the signed result into two non-negative fields. A result of 350 gives
                // IMPOR66 = 350 and IMPOR67 = 0. A result of -120 gives IMPOR66 = 0 and IMPOR67 =
                // 120. At most one of the two is non-zero, and they are read back when INGDEV is
                // set.
                if (sImporteCalculado >= 0)
                {
                    HAPFUtilCalculo.Calcula("IMPOR66", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);
                    HAPFUtilCalculo.Calcula("IMPOR67", 0, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);
                }
                else
                {
                    HAPFUtilCalculo.Calcula("IMPOR66", 0, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);
                    // Math.Abs stores the negative result as a positive amount.
                    HAPFUtilCalculo.Calcula("IMPOR67", Math.Abs(sImporteCalculado), eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                }

                //Calculamos bici/renta computable, sirve para determinar la marca de indicador de Ingreso a Cuenta.
                if (Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR62"]) != 0) HAPFUtilCalculo.Calcula("STTCOM", "S", eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);
                else HAPFUtilCalculo.Calcula("STTCOM", "N", eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);


                // STTCOM is S exactly when IMPOR62 is non-zero, so this test amounts to IMPOR62 <
                // 0. It sets error number 113 for the caller without stopping the calculation. The
                // INGDEV block that follows writes 1 when IMPOR66 > 0, 3 when IMPOR67 is non-zero,
                // and 2 when both are zero. If none of these holds, INGDEV keeps its previous
                // value.
                if ((Convert.ToString(sRegistroTHFPT0DE["STTCOM"])) == "S" && (Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR62"]) < 0))
                {
                    // Reported only through the ref parameter. No exception is thrown and nothing
                    // is written to the record.
                    sNumeroErrorCalculo = 113;
                }

                //Determinación del tipo de indicador de Ingresos a cuenta (ver manual Fichas trámite II vivienda pág 61)
                if (Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR66"]) > 0)										//Á deducción positiva, devolución
                    HAPFUtilCalculo.Calcula("INGDEV", 1, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);
                else if (Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR67"]) != 0)									//Á abono <>0
                    HAPFUtilCalculo.Calcula("INGDEV", 3, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);
                else if (Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR66"]) == 0 && Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR67"]) == 0)  //Á Devoluciones y Abonos = 0
                    HAPFUtilCalculo.Calcula("INGDEV", 2, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);
            }
            catch (FaultException<ValidationFault> v)
            {
                // Builds the message by joining every validation detail as "[Key] Message", with
                // no separator between entries.
                string tmp = string.Empty;
                foreach (ValidationDetail d in v.Detail.Details)
                    tmp += "[" + d.Key + "] " + d.Message;

                // Wraps the validation fault in a plain Exception. The message carries the detail
                // text, the method name followed by "@@", and the carpeta, error number and
                // description from HAPFUtilTratamientoErrores.Error, separated by "@".
                throw new Exception(tmp + Environment.NewLine +
                    "WHAPF2017LogicaCalcularPatrimonio.CalculaPatrimonio@@" +
                    HAPFUtilTratamientoErrores.Error(eCarpeta) + "@" +
                    HAPFUtilTratamientoErrores.Error(sNumeroErrorCalculo) + "@" +
                    HAPFUtilTratamientoErrores.Error(sDescripcionErrorCalculo));
            }
            catch (FaultException<ExceptionFault> e)
            {
                // Same message layout for an ExceptionFault, led by its CodigoError and
                // TextoError.
                throw new Exception("[" + e.Detail.CodigoError + "] " + e.Detail.TextoError + Environment.NewLine +
                    "WHAPF2017LogicaCalcularPatrimonio.CalculaPatrimonio@@" +
                    HAPFUtilTratamientoErrores.Error(eCarpeta) + "@" +
                    HAPFUtilTratamientoErrores.Error(sNumeroErrorCalculo) + "@" +
                    HAPFUtilTratamientoErrores.Error(sDescripcionErrorCalculo));
            }
            catch (Exception)
            {
                // Rethrows any other exception unchanged. The plain Exceptions that
                // CalculaMinorCuota builds from faults pass through here without being wrapped a
                // second time.
                throw;
            }
            finally
            {
                // Runs on success and on every exception path, so the caller's estado, including
                // nomTabla and tipo, is never left as this method changed it.
                sEstadoInicial.CopiarEstado(eCarpeta.estado);
            }
        }

        public override void CalculaMinorCuota(Generales eParametrosGenerales, Carpeta eCarpeta, ref Collection<Dictionary<string, object>> eTablaActual, ref Int32 sNumeroErrorCalculo, ref string sDescripcionErrorCalculo)
        {

            // Same snapshot-and-restore scheme as CalculaPatrimonio. Unlike that method, estado is
            // not cleared, so settings the caller left in estado still apply to the lookups.
            Estado sEstadoInicial = new Estado();
            eCarpeta.estado.CopiarEstado(sEstadoInicial);

            try
            {
                decimal sImporteCalculado = 0;

                // nomTabla is switched before each HAPFUtilDiccionario.Tabla call so that each
                // lookup is made for its own table.
                eCarpeta.estado.nomTabla = "THFPTPER";
                Dictionary<string, object> sRegistroTHFPTPER = FensaFen.Utilidades.HAPFUtilDiccionario.Tabla(eParametrosGenerales, eCarpeta.thfptPER, eCarpeta.estado, ref eTablaActual);

                eCarpeta.estado.nomTabla = "THFPT0DE";
                Dictionary<string, object> sRegistroTHFPT0DE = FensaFen.Utilidades.HAPFUtilDiccionario.Tabla(eParametrosGenerales, eCarpeta.thfpt0DE, eCarpeta.estado, ref eTablaActual);
                Dictionary<string, object> sRegistroTHFPTBIE = sRegistroTHFPT0DE;
                string sNombreTablaTHFPTBIE = "THFPT0DE";

                // A blank DECINCO is set to S through ModificarCampo. The S and N checks below
                // read DECINCO again from this same dictionary.
                if (sRegistroTHFPTPER["DECINCO"].ToString().Trim() == "")
                    HAPFUtilFunciones.ModificarCampo(eParametrosGenerales, "THFPTPER", sRegistroTHFPTPER, "DECINCO", "S");

                // When all four inputs are zero, every derived field from IMPOR39 to IMPOR50 is
                // set to zero. Fields left over from an earlier run therefore cannot leak into
                // IMPOR51.
                if ((Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR40"]) == 0) && (Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR43"]) == 0) && (Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR45"]) == 0) && (Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR47"]) == 0))
                {
                    HAPFUtilCalculo.Calcula("IMPOR39", 0, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);
                    HAPFUtilCalculo.Calcula("IMPOR41", 0, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);
                    HAPFUtilCalculo.Calcula("IMPOR42", 0, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);
                    HAPFUtilCalculo.Calcula("IMPOR44", 0, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);
                    HAPFUtilCalculo.Calcula("IMPOR46", 0, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);
                    HAPFUtilCalculo.Calcula("IMPOR48", 0, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);
                    HAPFUtilCalculo.Calcula("IMPOR49", 0, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);
                    HAPFUtilCalculo.Calcula("IMPOR50", 0, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                }
                else
                {
                    if (Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR28"]) == 0)
                        HAPFUtilCalculo.Calcula("IMPOR39", 0, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);
                    else
                    {
                        // IMPOR39 is the average rate as a percentage of the base. IMPOR31 = 650
                        // and IMPOR28 = 200000 give 0.325.
                        sImporteCalculado = Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR31"]) * 100 / Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR28"]);
                        HAPFUtilCalculo.Calcula("IMPOR39", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);
                    }

                    // IMPOR41 applies that average rate to IMPOR40. IMPOR40 = 20000 gives 20000 ×
                    // 0.325 / 100 = 65.
                    sImporteCalculado = Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR40"]) * Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR39"]) / 100;
                    HAPFUtilCalculo.Calcula("IMPOR41", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                    // IMPOR42 is the quota left after IMPOR41. In the example it is 650 - 65 =
                    // 585.
                    sImporteCalculado = Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR31"]) - Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR41"]);
                    HAPFUtilCalculo.Calcula("IMPOR42", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                    // IMPOR44 is a straight copy of IMPOR42.
                    sImporteCalculado = Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR42"]);
                    HAPFUtilCalculo.Calcula("IMPOR44", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);


                    // IMPOR46 adds the input IMPOR43 and IMPOR45 to that remaining quota.
                    sImporteCalculado = Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR43"]) + Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR44"]) + Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR45"]);
                    HAPFUtilCalculo.Calcula("IMPOR46", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                    // IMPOR48 is IMPOR47 times the percentage in the PT_LIMITE_BI constant.
                    sImporteCalculado = Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR47"]) * eParametrosGenerales.Constantes["PT_LIMITE_BI"] / 100;
                    HAPFUtilCalculo.Calcula("IMPOR48", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);


                    // With DECINCO = S, IMPOR49 is zero and IMPOR50 is IMPOR46 minus IMPOR48. A
                    // negative result is written, read back and replaced with 0.
                    if (sRegistroTHFPTPER["DECINCO"].ToString() == "S")
                    {
                        HAPFUtilCalculo.Calcula("IMPOR49", 0, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);
                        sImporteCalculado = Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR46"]) - Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR48"]);
                        HAPFUtilCalculo.Calcula("IMPOR50", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                        if (Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR50"]) < 0)
                            HAPFUtilCalculo.Calcula("IMPOR50", 0, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                    }


                    // With DECINCO = N, IMPOR46 minus IMPOR48, floored at zero, goes to IMPOR49
                    // instead. If DECINCO is neither exactly S nor exactly N, neither branch runs,
                    // and IMPOR49 and IMPOR50 keep their prior record values until the cap below.
                    if (sRegistroTHFPTPER["DECINCO"].ToString() == "N")
                    {
                        sImporteCalculado = Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR46"]) - Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR48"]);
                        HAPFUtilCalculo.Calcula("IMPOR49", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                        if (Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR49"]) < 0)
                            HAPFUtilCalculo.Calcula("IMPOR49", 0, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);

                        if ((Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR42"]) + Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR45"])) == 0)
                            HAPFUtilCalculo.Calcula("IMPOR50", 0, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);
                        else
                        {
                            // Gives IMPOR50 the IMPOR42 share of IMPOR49. IMPOR42 = 1000, IMPOR45
                            // = 500 and IMPOR49 = 300 give 1000 × 300 / 1500 = 200.
                            sImporteCalculado = Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR42"]) * Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR49"]) / (Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR42"]) + Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR45"]));
                            HAPFUtilCalculo.Calcula("IMPOR50", sImporteCalculado, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);
                        }
                    }

                    // Caps IMPOR50 at the PT_LIMITE_31 percentage of IMPOR31. If that constant
                    // were 80 and IMPOR31 were 650, any IMPOR50 above 520 would be replaced with
                    // 520. The cap applies in both DECINCO branches.
                    decimal sLimite31 = Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR31"]) * eParametrosGenerales.Constantes["PT_LIMITE_31"] / 100;
                    if (Convert.ToDecimal(sRegistroTHFPT0DE["IMPOR50"]) > sLimite31)
                        HAPFUtilCalculo.Calcula("IMPOR50", sLimite31, eParametrosGenerales, sNombreTablaTHFPTBIE, sRegistroTHFPTBIE);
                }
            }
            catch (FaultException<ValidationFault> v)
            {
                // Joins every validation detail as "[Key] Message" with no separator, the same way
                // CalculaPatrimonio does.
                string tmp = string.Empty;
                foreach (ValidationDetail d in v.Detail.Details)
                    tmp += "[" + d.Key + "] " + d.Message;

                throw new Exception(tmp + Environment.NewLine +
                    "WHAPF2017LogicaCalcularPatrimonio.CalculaMinorCuota@@" +
                    HAPFUtilTratamientoErrores.Error(eCarpeta) + "@" +
                    HAPFUtilTratamientoErrores.Error(sNumeroErrorCalculo) + "@" +
                    HAPFUtilTratamientoErrores.Error(sDescripcionErrorCalculo));
            }
            catch (FaultException<ExceptionFault> e)
            {
                // Same message layout as in CalculaPatrimonio, with the ExceptionFault attached as
                // the inner exception.
                throw new Exception("[" + e.Detail.CodigoError + "] " + e.Detail.TextoError + Environment.NewLine +
                    "WHAPF2017LogicaCalcularPatrimonio.CalculaMinorCuota@@" +
                    HAPFUtilTratamientoErrores.Error(eCarpeta) + "@" +
                    HAPFUtilTratamientoErrores.Error(sNumeroErrorCalculo) + "@" +
                    HAPFUtilTratamientoErrores.Error(sDescripcionErrorCalculo),e);
            }
            catch (Exception)
            {
                // Rethrows other exceptions unchanged, so they reach CalculaPatrimonio as they
                // were raised.
                throw;
            }
            finally
            {
                // Restores the estado snapshot, so CalculaPatrimonio's nomTabla and tipo are
                // intact when this method returns or throws.
                sEstadoInicial.CopiarEstado(eCarpeta.estado);
            }
        }

        public override HAPFCuota PosicionarCuota(Collection<HAPFCuota> pCuotas, decimal pImpor28)
        {
            HAPFCuota sCuota = new HAPFCuota();

            // Walking backwards means the first match found is the highest-placed qualifying
            // entry, so the loop can stop at the first hit.
            for (int i = (pCuotas.Count - 1); i >= 0; i--)
            {
                // An entry whose BasLiq equals the base exactly counts as a match.
                if (pCuotas[i].BasLiq <= pImpor28)
                {
                    sCuota = pCuotas[i];
                    break;
                }
            }

            // The result is either one of the collection's own entries or the fresh instance.
            return sCuota;
        }

        #endregion
    }
}
