/*
 * Computes the housing deduction for one person's declaration or for a joint one, split into the
 * FINADQ, INVADQ and DEDVIV parts, and writes the results into the 0LQ settlement row. It first
 * decides between the MENOR and MAYOR rate and limit pairs from birth and death dates, the FAMNUM
 * flag and the 0VH rows. In the individual case it also derives the person's available credit and
 * stores it in the CFDIND field of the aux row. It then sums candidate amounts from the 0VD and
 * 0DD tables and caps them against the overall limit, the quota left in the 0LQ row and the
 * available credit, each time filling the three parts in the same priority order. Warnings are
 * raised when the capped result differs from the stored 0LQ values, or when an IBINET value in 0VH
 * is below the base the deduction implies.
 */
using VelreLor.Negocio;
using VelreLor.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel;

namespace VelreLor.Logica
{
    public partial class WHAPF2017LogicaCalculoJDeducciones : WHAPFAbsLogicaCalculoJDeducciones
    {
        #region DeduccionCuentaVivienda_AdqRehabVivienda
        /// <summary>
        /// Returns true once every result field has been written. pTablaActual is passed by ref to
        /// each table helper, and pError and pAvisos carry the warnings raised below.
        /// </summary>
        public override bool DeduccionCuentaViviendaAdqRehabVivienda(FensaFen.Negocio.Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0FA, Collection<Dictionary<string, object>[]> pTabla0VH, Collection<Dictionary<string, object>[]> pTabla0VD, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0DD, Collection<Dictionary<string, object>[]> pTabla0GP, Collection<Dictionary<string, object>[]> pTabla0D2, Collection<Dictionary<string, object>[]> pTabla0TL, Collection<Dictionary<string, object>[]> pTablaAux, Estado pEstado, Collection<Contribuyente> pListaContribuyentes, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Collects error text. A non-empty value at the finally block becomes a
            // FaultException<ExceptionFault> carrying this text plus each argument's diagnostics.
            string __Excepcion = "";
            // Set to true only after all result fields have been written, so any caught exception
            // leaves it false.
            bool __Generado = false;
            Estado __Estado = new Estado();
            // Snapshot of the caller's state, restored in the finally block. The code below
            // rewrites pEstado's nomTabla, numPer1, numDec and tipo to address different rows, and
            // later branches test the saved numPer1 instead of pEstado.
            pEstado.CopiarEstado(__Estado);

            try
            {
                String __ACTREA;
                Boolean __Casado, __FamiliaNumerosa;
                // __EDEDACQU is the rate applied to the 0VD amounts, __EDEDINVI is the overall cap
                // on the three parts, and __EDEDVIVI is the cap on the 0DD part in the joint case.
                Decimal __EDEDINVI = 0, __EDEDACQU = 0, __EDEDVIVI = 0;
                Decimal __FILEJ2 = 0, __FIREJ2 = 0, __FIEJ3 = 0, __FILEJ2C = 0, __FIREJ2C = 0, __FIEJ3C = 0, FEJ1 = 0, IBGP11 = 0, RDJ2 = 0, RDJ3 = 0;
                Decimal __CREFIS2017_FINAL = 0, __FINADQ = 0, __INVADQ = 0, __DEDVIV = 0;
                String sFecFal;
                DateTime dFecNac;

                Decimal EPSMIN = 0, EPSAPO = 0, EPSCON = 0, IREJ2b5 = 0, otpag = 0;
                Collection<Condicion> Condiciones = new Collection<Condicion>();
                Condicion Condicion = new Condicion();

                #region Obtenemos en una variable boolean si es unidad familiar numerosa
                // Both selects use the caller's state. The joint loop reuses Filas_0VH as read
                // here and does not reread it for each contributor.
                pEstado.nomTabla = "THAPF0FA";
                Dictionary<String, Object>[] Filas_0FA = new Dictionary<String, Object>[0];
                Filas_0FA = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);
                pEstado.nomTabla = "THAPF0VH";

                Dictionary<String, Object>[] Filas_0VH = new Dictionary<String, Object>[0];
                Filas_0VH = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0VH, pEstado, ref pTablaActual);

                // A non-zero numPer1 means a single person's declaration. Zero takes the joint
                // branch, which loops over the contributors.
                if (pEstado.numPer1 != 0)
                {
                    // Only the first 0FA row is used. An empty birth date becomes
                    // DateTime.MinValue (year 1), and an empty death date stays an empty string,
                    // so the death-date part of the test below is skipped.
                    if (Filas_0FA[0]["FECNAC"].ToString().Trim() != "")
                        dFecNac = Convert.ToDateTime(Filas_0FA[0]["FECNAC"]);
                    else
                        dFecNac = DateTime.MinValue;
                    if (Filas_0FA[0]["FECFAL"].ToString().Trim() != "")
                        sFecFal = Convert.ToString(Filas_0FA[0]["FECFAL"]);
                    else
                        sFecFal = "";
                    // Because && binds tighter than ||, the test reads as follows: born after
                    // AnnyoActual minus EDAD_DEDUCCION_SUPERIOR, or born exactly in that year and
                    // dead on or before the date that age would be reached. Example with
                    // AnnyoActual 2017 and a constant of 35: born 1983 gives S, while born 1982
                    // gives S only if the death date is on or before the 35th birthday.
                    if (dFecNac.Year > HAPFDeclaraciones.AnnyoActual - pParametrosGenerales.Constantes["EDAD_DEDUCCION_SUPERIOR"] || dFecNac.Year == HAPFDeclaraciones.AnnyoActual - pParametrosGenerales.Constantes["EDAD_DEDUCCION_SUPERIOR"] && sFecFal.Trim() != "" && Convert.ToDateTime(sFecFal) <= dFecNac.AddYears(Convert.ToInt32(pParametrosGenerales.Constantes["EDAD_DEDUCCION_SUPERIOR"])))
                    {
                        __ACTREA = "S";
                    }
                    else
                    {
                        __ACTREA = "N";
                    }
                    // When true, this selects the MENOR rate and limit below. It needs at least
                    // one 0VH row plus either the age test or FAMNUM equal to S.
                    if ((__ACTREA == "S" && Filas_0VH.Count() > 0) || (Filas_0FA[0]["FAMNUM"].ToString() == "S" && Filas_0VH.Count() > 0))
                        __Casado = true;
                    else
                        __Casado = false;

                    Decimal __PorcentajeCredFis = 0;

                    #region Solo para hijos

                    // The 0TL row is addressed by declaration number, with person zero and tipo
                    // 32. The three fields are reset right after, so later reads use the person's
                    // own state again.
                    pEstado.nomTabla = "THAPF0TL";
                    pEstado.numDec = __Estado.numPer1;
                    pEstado.numPer1 = 0;
                    pEstado.tipo = 32;
                    Dictionary<String, Object> FilaAuxD4 = new Dictionary<String, Object>();
                    FilaAuxD4 = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0TL, pEstado, ref pTablaActual);
                    pEstado.tipo = 0;
                    pEstado.numDec = 0;
                    pEstado.numPer1 = __Estado.numPer1;
                    // An empty TEXTOC leaves the starting amount at zero; otherwise the value is
                    // divided by 100, so 2500 becomes 25.
                    if (!String.IsNullOrEmpty(FilaAuxD4["TEXTOC"].ToString()))
                        __PorcentajeCredFis = Convert.ToDecimal(FilaAuxD4["TEXTOC"]) / 100;


                    // Adds GANEXE summed over the 0GP rows whose TIPO equals
                    // TiposLiquidacionGP.Disponible, multiplied by PORCEN_GAN_PATR_EXENTA.
                    Condiciones = new Collection<Condicion>();
                    Condicion = new Condicion();
                    Condicion.Campo = "TIPO";
                    Condicion.Relacion = (Int16)Relacion.Igual;
                    Condicion.Valor = Convert.ToString((Int16)TiposLiquidacionGP.Disponible, CultureInfo.CurrentCulture);
                    Condiciones.Add(Condicion);
                    FEJ1 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, Condiciones, pTabla0GP, pEstado, "GANEXE", ref pTablaActual);
                    __PorcentajeCredFis += FEJ1 * pParametrosGenerales.Constantes["PORCEN_GAN_PATR_EXENTA"];

                    Dictionary<String, Object>[] Filas_D2 = new Dictionary<String, Object>[0];
                    Filas_D2 = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0D2, pEstado, ref pTablaActual);

                    // Subtracts IMPOR1 + IMPOR2 + IMPOR3 of the first D2 row with TIPO 3 for this
                    // person. Any later matching rows are ignored because of the break.
                    foreach (Dictionary<String, Object> Fila_D2 in Filas_D2)
                    {
                        if (Convert.ToInt16(Fila_D2["TIPO"]) == 3 && Convert.ToInt16(Fila_D2["NUMPER"]) == __Estado.numPer1)
                        {
                            __PorcentajeCredFis -= Convert.ToDecimal(Fila_D2["IMPOR1"]) + Convert.ToDecimal(Fila_D2["IMPOR2"]) + Convert.ToDecimal(Fila_D2["IMPOR3"]);
                            break;
                        }
                    }

                    #region Calculo del Aux JCF

                    // The credit is LIMITE_CREDITO_FISCAL minus the accumulated amount, floored at
                    // zero. Example: a limit of 10000 with 7000 accumulated gives 3000, while
                    // 12000 accumulated gives 0.
                    if (Convert.ToDecimal(pParametrosGenerales.Constantes["LIMITE_CREDITO_FISCAL"]) > __PorcentajeCredFis)
                        __CREFIS2017_FINAL = Convert.ToDecimal(pParametrosGenerales.Constantes["LIMITE_CREDITO_FISCAL"]) - __PorcentajeCredFis;
                    else
                        __CREFIS2017_FINAL = 0;

                    // The credit goes into CFDIND of this person's aux row. The joint branch and
                    // the credit cap near the end read that same field back.
                    Dictionary<String, Object> FilaAuxJ = new Dictionary<String, Object>();
                    FilaAuxJ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTablaAux, pEstado, ref pTablaActual);
                    HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPFAUX", FilaAuxJ, "CFDIND", __CREFIS2017_FINAL.ToString());

                    #endregion

                    #endregion

                    
                }
                else
                {
                    #region Donde miramos si algún contribuyente, con Nif individual tiene familia numerosa o monoparental

                    // In the joint case __Casado becomes true if any listed contributor has FAMNUM
                    // S while 0VH rows exist. It also becomes true if a contributor passes the age
                    // test and has both a 0VH row for their own NUMPER and a positive CFDIND in
                    // their aux row.
                    __ACTREA = "N";
                    __FamiliaNumerosa = false;
                    Boolean __Cumple = false;

                    for (Int16 Con = 0; Con < pListaContribuyentes.Count; Con++)
                    {
                        // Contributors with an empty LiteralC are skipped. pEstado is pointed at
                        // each remaining contributor in turn and is not reset after the loop.
                        if (pListaContribuyentes[Con].LiteralC != "")
                        {
                            pEstado.numDec = 0;
                            pEstado.numPer1 = pListaContribuyentes[Con].NumPer;
                            Dictionary<String, Object> Fila_0FAAux = new Dictionary<String, Object>();
                            Fila_0FAAux = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);
                            Dictionary<String, Object> FilaAuxID = new Dictionary<String, Object>();
                            FilaAuxID = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTablaAux, pEstado, ref pTablaActual);

                            if (Fila_0FAAux["FECNAC"].ToString().Trim() != "")
                                dFecNac = Convert.ToDateTime(Fila_0FAAux["FECNAC"]);
                            else
                                dFecNac = DateTime.MinValue;
                            if (Fila_0FAAux["FECFAL"].ToString().Trim() != "")
                                sFecFal = Convert.ToString(Fila_0FAAux["FECFAL"]);
                            else
                                sFecFal = "";
                            if (dFecNac.Year > HAPFDeclaraciones.AnnyoActual - pParametrosGenerales.Constantes["EDAD_DEDUCCION_SUPERIOR"] || dFecNac.Year == HAPFDeclaraciones.AnnyoActual - pParametrosGenerales.Constantes["EDAD_DEDUCCION_SUPERIOR"] && sFecFal.Trim() != "" && Convert.ToDateTime(sFecFal) <= dFecNac.AddYears(Convert.ToInt32(pParametrosGenerales.Constantes["EDAD_DEDUCCION_SUPERIOR"])))
                            {
                                __ACTREA = "S";
                            }
                            else
                            {
                                __ACTREA = "N";
                            }

                            // The FAMNUM match ends the whole loop. The inner break only ends the
                            // 0VH scan, so the remaining contributors are still checked, and
                            // __Cumple is never reset once true.
                            if (Fila_0FAAux["FAMNUM"].ToString() == "S" && Filas_0VH.Count() > 0)
                            {
                                __FamiliaNumerosa = true;
                                break;
                            }
                            else if(__ACTREA == "S")
                                foreach (Dictionary<String, Object> Fila_0VH in Filas_0VH)
                                {
                                    if (Convert.ToInt16(Fila_0VH["NUMPER"]) == Convert.ToInt16(Fila_0FAAux["NUMPER"]) && Convert.ToDecimal(FilaAuxID["CFDIND"]) > Convert.ToDecimal(0))
                                    {
                                        __Cumple = true;
                                        break;
                                    }
                                }
                        }
                    }

                    if (__Cumple || __FamiliaNumerosa)
                        __Casado = true;
                    else
                        __Casado = false;

                    #endregion
                }
                #endregion

                // Tests the saved numPer1, because the joint loop may have left pEstado pointing
                // at the last contributor.
                if (__Estado.numPer1 != 0)
                {
                    if (__Casado)
                    {
                        // The MENOR pair applies when __Casado is true and the MAYOR pair
                        // otherwise. A single person always gets the undoubled limit.
                        __EDEDACQU = pParametrosGenerales.Constantes["PORCEN_DEDVIV_MENOR"];
                        __EDEDINVI = pParametrosGenerales.Constantes["LIMITE_MENOR"];
                    }
                    else
                    {
                        __EDEDACQU = pParametrosGenerales.Constantes["PORCEN_DEDVIV_MAYOR"];
                        __EDEDINVI = pParametrosGenerales.Constantes["LIMITE_MAYOR"];
                    }
                }
                else
                {
                    // In the joint case the overall limit and __EDEDVIVI are doubled when
                    // HAPFUtilFunciones.Casado returns true; for example, a LIMITE_MAYOR of 9000
                    // gives 18000. __EDEDVIVI always starts from LIMITE_MAYOR, whichever rate was
                    // chosen.
                    if (__Casado)
                    {
                        __EDEDACQU = pParametrosGenerales.Constantes["PORCEN_DEDVIV_MENOR"];
                        if (HAPFUtilFunciones.Casado(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual, ref pError, ref pAvisos))
                            __EDEDINVI = 2 * pParametrosGenerales.Constantes["LIMITE_MENOR"];
                        else
                            __EDEDINVI = pParametrosGenerales.Constantes["LIMITE_MENOR"];
                    }
                    else
                    {
                        __EDEDACQU = pParametrosGenerales.Constantes["PORCEN_DEDVIV_MAYOR"];
                        if (HAPFUtilFunciones.Casado(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual, ref pError, ref pAvisos))
                            __EDEDINVI = 2 * pParametrosGenerales.Constantes["LIMITE_MAYOR"];
                        else
                            __EDEDINVI = pParametrosGenerales.Constantes["LIMITE_MAYOR"];
                    }

                    if (HAPFUtilFunciones.Casado(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual, ref pError, ref pAvisos))
                        __EDEDVIVI = 2 * pParametrosGenerales.Constantes["LIMITE_MAYOR"];
                    else
                        __EDEDVIVI = pParametrosGenerales.Constantes["LIMITE_MAYOR"];
                }

                if (__Estado.numPer1 != 0)
                {
                    // In the individual case, DEDINT times the rate forms the first part, and
                    // DEDAMO plus OTRPAG times the rate forms the second. pEstado here is back on
                    // the caller's person after the 0TL read.
                    __FILEJ2C = HAPFUtilCalculo.Sumatorio(pTabla0VD, pEstado, "DEDINT", pParametrosGenerales, ref pTablaActual) * __EDEDACQU;
                    __FIREJ2C = (HAPFUtilCalculo.Sumatorio(pTabla0VD, pEstado, "DEDAMO", pParametrosGenerales, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0VD, pEstado, "OTRPAG", pParametrosGenerales, ref pTablaActual)) * __EDEDACQU;
                    Dictionary<String, Object>[] Filas_0DD;
                    Filas_0DD = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0DD, pEstado, ref pTablaActual);

                    // Each 0DD row adds APOVIV × PORCEN / CIEN × PORCEN_DEDVIV_CTA, capped per row
                    // at LIMITE_MAYOR. Example: APOVIV 10000, PORCEN 50, CIEN 100 and a rate of
                    // 0.15 give 750.
                    foreach (Dictionary<String, Object> Fila_0DD in Filas_0DD)
                    {
                        Decimal Prim = Convert.ToDecimal(Fila_0DD["APOVIV"]) * Convert.ToDecimal(Fila_0DD["PORCEN"]) / pParametrosGenerales.Constantes["CIEN"] * pParametrosGenerales.Constantes["PORCEN_DEDVIV_CTA"];
                        if (Prim <= pParametrosGenerales.Constantes["LIMITE_MAYOR"])
                            __FIEJ3C += Prim;
                        else
                            __FIEJ3C += pParametrosGenerales.Constantes["LIMITE_MAYOR"];
                    }
                }
                else
                {
                    __FILEJ2C = 0;
                    __FIREJ2C = 0;
                    __FIEJ3C = 0;

                    // In the joint case each contributor's three parts are computed separately.
                    // They are then capped so that their sum does not exceed that person's CFDIND,
                    // filling DEDINT first, then DEDAMO plus OTRPAG, then the 0DD part.
                    for (Int16 Con = 0; Con < pListaContribuyentes.Count; Con++)
                    {
                        if (pListaContribuyentes[Con].LiteralC != "")
                        {
                            pEstado.numDec = 0;
                            pEstado.numPer1 = pListaContribuyentes[Con].NumPer;

                            Dictionary<String, Object> FilaAuxID = new Dictionary<String, Object>();
                            FilaAuxID = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTablaAux, pEstado, ref pTablaActual);
                            __FILEJ2 = HAPFUtilCalculo.Sumatorio(pTabla0VD, pEstado, "DEDINT", pParametrosGenerales, ref pTablaActual) * __EDEDACQU;
                            __FIREJ2 = (HAPFUtilCalculo.Sumatorio(pTabla0VD, pEstado, "DEDAMO", pParametrosGenerales, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0VD, pEstado, "OTRPAG", pParametrosGenerales, ref pTablaActual)) * __EDEDACQU;
                            __FIEJ3 = HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, "APOVIV", "PORCEN", pParametrosGenerales, ref pTablaActual) * pParametrosGenerales.Constantes["PORCEN_DEDVIV_CTA"] / pParametrosGenerales.Constantes["CIEN"];

                            // The 0DD part is first capped by what is left of the shared
                            // __EDEDVIVI. That limit shrinks by each contributor's final 0DD part
                            // at the bottom of the loop, so later contributors get less room.
                            if (__FIEJ3 >= __EDEDVIVI)
                            {
                                __FIEJ3 = __EDEDVIVI;
                            }
                            // Example of the priority capping against CFDIND: with CFDIND 1000 and
                            // parts 600, 300 and 200, the third case applies and leaves 600, 300
                            // and 100. With parts 1200, 300 and 200, only 1000 of the first part
                            // remains.
                            if (__FILEJ2 >= Convert.ToDecimal(FilaAuxID["CFDIND"]))
                            {
                                __FILEJ2 = Convert.ToDecimal(FilaAuxID["CFDIND"]);
                                __FIREJ2 = 0;
                                __FIEJ3 = 0;
                            }
                            else if ((__FILEJ2 + __FIREJ2) >= Convert.ToDecimal(FilaAuxID["CFDIND"]))
                            {
                                __FIREJ2 = Convert.ToDecimal(FilaAuxID["CFDIND"]) - __FILEJ2;
                                __FIEJ3 = 0;
                            }
                            else if ((__FILEJ2 + __FIREJ2 + __FIEJ3) >= Convert.ToDecimal(FilaAuxID["CFDIND"]))
                            {
                                __FIEJ3 = Convert.ToDecimal(FilaAuxID["CFDIND"]) - __FILEJ2 - __FIREJ2;
                            }

                            __FILEJ2C += __FILEJ2;
                            __FIREJ2C += __FIREJ2;
                            __FIEJ3C += __FIEJ3;
                            __EDEDVIVI -= __FIEJ3;
                        }
                    }
                    

                }

                // The summed parts are cut to __EDEDINVI in the same priority. Example: a limit of
                // 9000 with parts 5000, 3000 and 2000 gives EPSMIN 5000, EPSAPO 3000 and EPSCON
                // 1000. With 10000 in the first part, only EPSMIN 9000 remains.
                if (__FILEJ2C >= __EDEDINVI)
                {
                    EPSMIN = __EDEDINVI;
                    EPSAPO = 0;
                    EPSCON = 0;
                }
                else if ((__FILEJ2C + __FIREJ2C) >= __EDEDINVI)
                {
                    EPSMIN = __FILEJ2C;
                    EPSAPO = __EDEDINVI - __FILEJ2C;
                    EPSCON = 0;
                }
                else if ((__FILEJ2C + __FIREJ2C + __FIEJ3C) >= __EDEDINVI)
                {
                    EPSMIN = __FILEJ2C;
                    EPSAPO = __FIREJ2C;
                    EPSCON = __EDEDINVI - __FILEJ2C - __FIREJ2C;
                }
                else
                {
                    EPSMIN = __FILEJ2C;
                    EPSAPO = __FIREJ2C;
                    EPSCON = __FIEJ3C;
                }

                // The 0LQ row is addressed by declaration number: the person's number in the
                // individual case and 99 in the joint one.
                pEstado.BorrarEstado();
                if (__Estado.numPer1 != 0)
                    pEstado.numDec = __Estado.numPer1;
                else
                    pEstado.numDec = 99;

                Dictionary<String, Object> Fila_0LQ;
                Dictionary<String, Object> Aux_FilaAux;
                String TablaActual;

                Fila_0LQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                // Aux_FilaAux and TablaActual tell Calcula at the end which row and table receive
                // the results.
                Aux_FilaAux = Fila_0LQ;
                TablaActual = "THAPF0LQ";

                // The stored FINADQ, INVADQ and DEDVIV are kept so the new values can be compared
                // with them before they are overwritten.
                IBGP11 = Convert.ToDecimal(Fila_0LQ["FINADQ"]);
                RDJ2 = Convert.ToDecimal(Fila_0LQ["INVADQ"]);
                RDJ3 = Convert.ToDecimal(Fila_0LQ["DEDVIV"]);
                // otpag is CUOTOT less the deductions and credits already in the 0LQ row. It is
                // the quota the three parts may still absorb.
                otpag = Convert.ToDecimal(Fila_0LQ["CUOTOT"]) - Convert.ToDecimal(Fila_0LQ["DESCEN"]) - Convert.ToDecimal(Fila_0LQ["DEDALI"]) - Convert.ToDecimal(Fila_0LQ["DEDASC"]) - Convert.ToDecimal(Fila_0LQ["DEDDIS"]) - Convert.ToDecimal(Fila_0LQ["DEDM65"])
                    - Convert.ToDecimal(Fila_0LQ["DEDPPR"]) - Convert.ToDecimal(Fila_0LQ["DEDALQ"]) - Convert.ToDecimal(Fila_0LQ["CREEMP"]) - Convert.ToDecimal(Fila_0LQ["IMPOR13"]) - Convert.ToDecimal(Fila_0LQ["IMPOR14"])
                    - Convert.ToDecimal(Fila_0LQ["DEDDON"]) - Convert.ToDecimal(Fila_0LQ["IMPOR3"]) - Convert.ToDecimal(Fila_0LQ["DOBLII"]) - Convert.ToDecimal(Fila_0LQ["CUOSIN"]) - Convert.ToDecimal(Fila_0LQ["DEDADO"]) - Convert.ToDecimal(Fila_0LQ["ATRCAP"]) - Convert.ToDecimal(Fila_0LQ["TRAFIS"]) - Convert.ToDecimal(Fila_0LQ["TRAFII"]);

                // The parts fill the remaining quota in order. Example: otpag 4000 with EPSMIN
                // 2500, EPSAPO 1000 and EPSCON 800 gives FINADQ 2500, INVADQ 1000 and DEDVIV 500.
                // A zero or negative otpag gives all zeros.
                if (otpag <= 0)
                {
                    __FINADQ = 0;
                    __INVADQ = 0;
                    __DEDVIV = 0;
                }
                else if (otpag <= EPSMIN)
                {
                    __FINADQ = otpag;
                    __INVADQ = 0;
                    __DEDVIV = 0;
                }
                else if (otpag <= (EPSMIN + EPSAPO))
                {
                    __FINADQ = EPSMIN;
                    __INVADQ = otpag - EPSMIN;
                    __DEDVIV = 0;
                }
                else if (otpag <= (EPSMIN + EPSAPO + EPSCON))
                {
                    __FINADQ = EPSMIN;
                    __INVADQ = EPSAPO;
                    __DEDVIV = otpag - EPSMIN - EPSAPO;
                }
                else
                {
                    __FINADQ = EPSMIN;
                    __INVADQ = EPSAPO;
                    __DEDVIV = EPSCON;
                }

                // The credit is the person's CFDIND. In the joint case it is person 1's CFDIND
                // plus person 2's when HAPFUtilFunciones.Casado returns true. pEstado is put back
                // on the 0LQ addressing afterwards.
                if (__Estado.numPer1 != 0)
                {
                    pEstado.numPer1 = __Estado.numPer1;
                    pEstado.numDec = 0;
                    Dictionary<String, Object> FilaAuxID = new Dictionary<String, Object>();
                    FilaAuxID = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTablaAux, pEstado, ref pTablaActual);
                    __CREFIS2017_FINAL = Convert.ToDecimal(FilaAuxID["CFDIND"]);
                    pEstado.numPer1 = 0;
                    pEstado.numDec = __Estado.numPer1;
                }
                else
                {
                    pEstado.numPer1 = 1;
                    pEstado.numDec = 0;
                    Dictionary<String, Object> FilaAuxID = new Dictionary<String, Object>();
                    FilaAuxID = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTablaAux, pEstado, ref pTablaActual);
                    Decimal __CREFIS2017_FINAL1 = Convert.ToDecimal(FilaAuxID["CFDIND"]), __CREFIS2017_FINAL2 = 0;
                    if (HAPFUtilFunciones.Casado(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual, ref pError, ref pAvisos))
                    {
                        pEstado.numPer1 = 2;
                        pEstado.numDec = 0;
                        FilaAuxID = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTablaAux, pEstado, ref pTablaActual);
                        __CREFIS2017_FINAL2 = Convert.ToDecimal(FilaAuxID["CFDIND"]);
                    }
                    pEstado.numPer1 = 0;
                    pEstado.numDec = 99;
                    __CREFIS2017_FINAL = __CREFIS2017_FINAL1 + __CREFIS2017_FINAL2;
                }

                // When the credit is below the total, the parts are cut in the same priority
                // order. Example: a credit of 3000 with parts 2500, 1000 and 500 gives 2500, 500
                // and 0.
                if (__CREFIS2017_FINAL < (__FINADQ + __INVADQ + __DEDVIV))
                {
                    if (__CREFIS2017_FINAL < __FINADQ)
                    {
                        __FINADQ = __CREFIS2017_FINAL;
                        __INVADQ = 0;
                        __DEDVIV = 0;
                    }
                    else if (__CREFIS2017_FINAL < (__FINADQ + __INVADQ))
                    {
                        __INVADQ = __CREFIS2017_FINAL - __FINADQ;
                        __DEDVIV = 0;
                    }
                    else if (__CREFIS2017_FINAL < (__FINADQ + __INVADQ + __DEDVIV))
                    {
                        __DEDVIV = __CREFIS2017_FINAL - __FINADQ - __INVADQ;
                    }

                    // Warning 8725 is raised only when this cut happened and the result differs
                    // from the stored 0LQ values. In the individual case, XXXXXXXXX in the message
                    // is replaced by the Dni of the contributor whose NumPer matches.
                    if (!(IBGP11 == __FINADQ && RDJ2 == __INVADQ && RDJ3 == __DEDVIV))
                    {
                        String[] __Argumentos = new String[1];

                        if (__Estado.numPer1 != 0)
                        {
                            __Argumentos[0] = HAPFUtilFunciones.ObtenerLiteral("DeclaracionInd", pParametrosGenerales.Recursos);
                            foreach (Contribuyente Cont in pListaContribuyentes)
                            {
                                if (Cont.NumPer == __Estado.numPer1)
                                {
                                    __Argumentos[0] = __Argumentos[0].Replace("XXXXXXXXX", Cont.Dni);
                                }
                            }
                        }
                        else
                            __Argumentos[0] = HAPFUtilFunciones.ObtenerLiteral("DeclaracionConjunta", pParametrosGenerales.Recursos);
                        pError.Codigo = 8725;
                        HAPFUtilFunciones.TratamientoErrores(pError, __Argumentos, pAvisos, pParametrosGenerales.Recursos);
                    }
                }

                Decimal EXIREJ2B4 = 0, EXIREJ2B5 = 0, EXIREJ2B6 = 0;

                // When the new values differ from the stored ones, IREJ2b5 reverses the rates to
                // get a base: INVADQ divided by the chosen rate plus DEDVIV divided by
                // PORCEN_DEDVIV_CTA. Example: INVADQ 450 and DEDVIV 150, both at 0.15, give 3000 +
                // 1000 = 4000.
                if (!(IBGP11 == __FINADQ && RDJ2 == __INVADQ && RDJ3 == __DEDVIV))
                {
                    if (__Estado.numPer1 != 0)
                    {
                        IREJ2b5 = __INVADQ / __EDEDACQU + __DEDVIV / pParametrosGenerales.Constantes["PORCEN_DEDVIV_CTA"];
                        pEstado.numDec = 0;
                        // 0VH is reread with numDec 0, and numDec is then restored. The IBINET of
                        // this person's element-1 row is compared with the base, and a positive
                        // value below it raises warning 8726.
                        Filas_0VH = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0VH, pEstado, ref pTablaActual);
                        pEstado.numDec = __Estado.numPer1;

                        foreach (Dictionary<String, Object> Fila_0VH in Filas_0VH)
                        {
                            if (Convert.ToInt16(Fila_0VH["NUMELE"]) == 1 && Convert.ToInt16(Fila_0VH["NUMPER"]) == __Estado.numPer1)
                            {
                                EXIREJ2B4 = Convert.ToDecimal(Fila_0VH["IBINET"]);
                                break;
                            }
                        }
                        if (EXIREJ2B4 > 0 && EXIREJ2B4 < IREJ2b5)
                        {
                            pError.Codigo = 8726;
                            HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                        }
                    }
                    else
                    {
                        IREJ2b5 = __INVADQ / __EDEDACQU + __DEDVIV / pParametrosGenerales.Constantes["PORCEN_DEDVIV_CTA"];
                        Boolean SiCasado = false;
                        pEstado.numDec = 0;
                        Dictionary<String, Object>[] Filas_0VHConjunta;
                        // In the joint case, the element-1 IBINET values of person 1 and person 2
                        // are taken. Any person-2 row halves the base, so a base of 4000 is
                        // compared as 2000 with each value.
                        Filas_0VHConjunta = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0VH, pEstado, ref pTablaActual);

                        pEstado.numDec = 99;

                        foreach (Dictionary<String, Object> Fila_0VH in Filas_0VHConjunta)
                        {
                            if (Convert.ToInt16(Fila_0VH["NUMPER"]) == 1 && Convert.ToInt16(Fila_0VH["NUMELE"]) == 1)
                            {
                                EXIREJ2B5 = Convert.ToDecimal(Fila_0VH["IBINET"]);
                            }
                            else if (Convert.ToInt16(Fila_0VH["NUMPER"]) == 2)
                            {
                                SiCasado = true;
                                if (Convert.ToInt16(Fila_0VH["NUMELE"]) == 1)
                                {
                                    EXIREJ2B6 = Convert.ToDecimal(Fila_0VH["IBINET"]);
                                }
                            }
                        }

                        if (SiCasado)
                            IREJ2b5 /= 2;
                        if (EXIREJ2B5 > 0 && EXIREJ2B5 < IREJ2b5)
                        {
                            pError.Codigo = 8727;
                            HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                        }
                        if (EXIREJ2B6 > 0 && EXIREJ2B6 < IREJ2b5)
                        {
                            // NumDec is set to 2 only for warning 8728 and is then set to 1,
                            // whatever it held before.
                            pError.NumDec = 2;
                            pError.Codigo = 8728;
                            HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                            pError.NumDec = 1;
                        }
                    }
                }

                // The three final parts and the three limit-capped parts are written into the 0LQ
                // row fetched above.
                HAPFUtilCalculo.Calcula("FINADQ", __FINADQ, pParametrosGenerales, TablaActual, Aux_FilaAux);
                HAPFUtilCalculo.Calcula("INVADQ", __INVADQ, pParametrosGenerales, TablaActual, Aux_FilaAux);
                HAPFUtilCalculo.Calcula("DEDVIV", __DEDVIV, pParametrosGenerales, TablaActual, Aux_FilaAux);
                HAPFUtilCalculo.Calcula("EPSMIN", EPSMIN, pParametrosGenerales, TablaActual, Aux_FilaAux);
                HAPFUtilCalculo.Calcula("EPSAPO", EPSAPO, pParametrosGenerales, TablaActual, Aux_FilaAux);
                HAPFUtilCalculo.Calcula("EPSCON", EPSCON, pParametrosGenerales, TablaActual, Aux_FilaAux);

                // DOBI99 receives the rate used for the 0VD parts only when FINADQ or INVADQ is
                // non-zero; otherwise it receives 0.
                if (__FINADQ != 0 || __INVADQ != 0)
                {
                    HAPFUtilCalculo.Calcula("DOBI99", __EDEDACQU, pParametrosGenerales, TablaActual, Aux_FilaAux);
                }
                else
                {
                    HAPFUtilCalculo.Calcula("DOBI99", 0, pParametrosGenerales, TablaActual, Aux_FilaAux);
                }

                // DOBI00 gets PORCEN_DEDVIV_CTA unless DEDVIV, formatted with two decimals in the
                // current culture, equals the comma-decimal text 0,00. Amounts that round to 0,00
                // therefore count as zero, and the match depends on the culture using a comma
                // separator.
                if (String.Format(CultureInfo.CurrentCulture, "{0:0.00}", __DEDVIV) != "0,00")
                {
                    HAPFUtilCalculo.Calcula("DOBI00", pParametrosGenerales.Constantes["PORCEN_DEDVIV_CTA"], pParametrosGenerales, TablaActual, Aux_FilaAux);
                }
                else
                {
                    HAPFUtilCalculo.Calcula("DOBI00", 0, pParametrosGenerales, TablaActual, Aux_FilaAux);
                }
                __Generado = true;

            }
            catch (FaultException<ValidationFault> __Exception)
            {
                // Validation details are joined one after another as [key] message pairs.
                foreach (ValidationDetail __Mensaje in __Exception.Detail.Details)
                    __Excepcion += "[" + __Mensaje.Key + "] " + __Mensaje.Message;
            }
            catch (FaultException<ExceptionFault> __Exception)
            {
                // A service fault keeps its own code and text in the same bracketed form.
                __Excepcion = "[" + __Exception.Detail.CodigoError + "] " + __Exception.Detail.TextoError;
            }
            catch (Exception __Exception)
            {
                __Excepcion = __Exception.Message;
            }
            finally
            {
                // pEstado is restored from the snapshot on every exit, undoing all the
                // repositioning done above.
                __Estado.CopiarEstado(pEstado);
                // A caught exception is rethrown here as one FaultException<ExceptionFault>,
                // carrying the method tag and each argument's Error() text joined with @. If a
                // caught exception yields empty text, __Excepcion stays empty and the method
                // returns false without throwing.
                if (__Excepcion != "")
                {
                    __Excepcion += Environment.NewLine + "WHAPF2017LogicaCalculoJDeducciones.DeduccionCuentaVivienda_AdqRehabVivienda@@"
                     + pParametrosGenerales.Error() + "@" + pTabla0FA.Error() + "@" + pTabla0VH.Error() + "@" + pTabla0VD.Error() + "@" + pTabla0LQ.Error() + "@" + pTabla0DD.Error() + "@" + pTabla0GP.Error() + "@" + pTabla0D2.Error()
                     + "@" + pTablaAux.Error() + "@" + pEstado.Error() + "@" + pListaContribuyentes.Error() + "@" + pTablaActual.Error() + "@" + pError.Error() + "@" + pAvisos.Error();
                    throw new FaultException<ExceptionFault>(new ExceptionFault(__Excepcion));
                }
            }

            // True on full completion. Otherwise the finally block has thrown, except in the
            // empty-text case, which returns false.
            return __Generado;
        }
        #endregion

    }
}
