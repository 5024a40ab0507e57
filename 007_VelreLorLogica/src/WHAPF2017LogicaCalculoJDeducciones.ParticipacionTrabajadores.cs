/*
 * Computes the ADQPAR deduction for buying holdings in the companies recorded in THAPF0RD under
 * TIPO 9 and 19, and stores it in the THAPF0LQ record. For a single person, it sums those
 * contributions, applies a SEXO-dependent percentage and yearly cap, and keeps the results in that
 * person's THAPFAUX record. For a joint return (numPer1 0), it adds up the members' THAPFAUX
 * figures instead. The amount is then bounded by the quota left after the other deductions, and
 * the unused part is turned back into a contribution and written to THAPF0RD. pEstado is the
 * shared cursor that selects table, person and type for every helper call, so it is reset between
 * steps and restored to the caller's value at the end.
 */
using VelreLor.Negocio;
using VelreLor.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.ServiceModel;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

namespace VelreLor.Logica
{
    public partial class WHAPF2017LogicaCalculoJDeducciones : WHAPFAbsLogicaCalculoJDeducciones
    {
        /// <summary>
        /// Calcula la deducción por adquisición de participaciones en empresas de tarbajo asociado o por la sociedad
        ///  "laboral" correspondiente
        /// </summary>
        /// <param name="pParametrosGenerales">Parámetros generales para el tratamiento de los datos</param>
        /// <param name="pTabla0LQ">Conjunto de diccionarios con la información pertinente liquidación</param>
        /// <param name="pTabla0DD">Conjunto de diccionarios con la información personal y económica de un contribuyente</param>
        /// <param name="pTabla0FA">Conjunto de diccionarios con la información personal y económica de los familiares de un
        /// contribuyente</param>
        /// <param name="pTablaAUX">Conjunto de diccionarios en los que se almacenan cálculos intermedios</param>
        /// <param name="pTabla0RD">Conjunto de diccionarios con la información personal y económica de un contribuyente
        /// correspondientes a rendimientos</param>
        /// <param name="pEstado">El estado que indica qué información es la que vamos a analizar</param>
        /// <param name="pTablaActual">El diccionario con el que estamos trabajando</param> 
        /// <param name="pError">Si se produce un error se devuelve en esta estructura</param>
        /// <param name="pAvisos">Avisos o advertencias que se han producido</param>
        /// <returns>True si el proceso a finalizado con éxito</returns>
        private bool DeduccionParticipacionTrab(Generales pParametrosGenerales,
             Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0DD,
             Collection<Dictionary<string, object>[]> pTabla0FA, Collection<Dictionary<string, object>[]> pTablaAUX,
             Collection<Dictionary<string, object>[]> pTabla0RD, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual,
             ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Stays empty on success. Any non-empty text left by a catch block makes the finally
            // block throw.
            string wMensajeFinal = "";
            // Only becomes true after the whole try block has run.
            Boolean wOK = false;

            // Holds a copy of the caller's Estado. Later steps read numPer1 and tipo from it, and
            // the finally block puts it back into pEstado.
            Estado wEstadoInicial = new Estado();
            pEstado.CopiarEstado(wEstadoInicial);

            // wLimiteGenerico is the yearly cap in money and wLimite is the percentage applied to
            // the contributions. Which constants they take depends on SEXO.
            Decimal wLimiteGenerico = 0;
            Decimal wLimite = 0;
            Decimal wTotalCuota = 0;
            Dictionary<string, object> wTablaAUX = new Dictionary<string, object>();
            // Sums of APORTA over the THAPF0RD records with TIPO 9 and TIPO 19. The counts below
            // track how many such records exist for the person.
            Decimal wAportaSPAG = 0, wAportaSPAS = 0;
            int wNumRegSPAG = 0, wNumRegSPAS = 0;
            /*Condiciones para seleccionar registros*/
            Collection<Condicion> wCondiciones9 = new Collection<Condicion>()
            {
                new Condicion() { Campo = "TIPO", Relacion = (short)RelacionFiltros.igual, Valor = "9" }
            };
            // Filters for the second group of contributions. Its APORTA is added to the TIPO 9 sum
            // before the percentage is applied.
            Collection<Condicion> wCondiciones19 = new Collection<Condicion>()
            {
                new Condicion() { Campo = "TIPO", Relacion = (short)RelacionFiltros.igual, Valor = "19" }
            };
            // Leaves out the AUX record with NUMPER 99. That record receives the joint totals, so
            // this keeps it out of its own sum.
            Collection<Condicion> wCondicionesAUX = new Collection<Condicion>()
            {
                new Condicion() { Campo = "NUMPER", Relacion = (short)RelacionFiltros.distinto, Valor = "99" }
            };

            try
            {
                // BorrarEstado clears the cursor, so this ExisteConjunta check runs with only the
                // table name set, not with the caller's person or type.
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0LQ";

                // When no joint return is found, the TIPO 49 record for person 0 is removed from
                // THAPF0RD.
                if (!HAPFUtilCalculo.ExisteConjunta(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual))
                {
                    pEstado.nomTabla = "THAPF0RD";
                    pEstado.numPer1 = 0;
                    pEstado.tipo = 49;
                    HAPFUtilDiccionario.BorrarRegistros(pParametrosGenerales, pEstado, pTabla0RD);
                }

                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0LQ";
                // The liquidation record is chosen through numDec. For a caller with numPer1 0, 99
                // is used instead.
                if (wEstadoInicial.numPer1 != 0)
                    pEstado.numDec = wEstadoInicial.numPer1;
                else
                    pEstado.numDec = 99;

                // Later code reads CUOTOT and the other deduction fields from this record, and
                // ADQPAR is written back into it.
                Dictionary<string, object> wTabla0LQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                string wMensajeError = "THAPF0LQ";

                // Puts the caller's person and type back into pEstado before the joint check is
                // repeated with the full state.
                wEstadoInicial.CopiarEstado(pEstado);
                if (HAPFUtilCalculo.ExisteConjunta(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual))
                {
                    pEstado.nomTabla = "THAPF0RD";
                    pEstado.numPer1 = 0;
                    pEstado.tipo = 49;
                    HAPFUtilDiccionario.BorrarRegistros(pParametrosGenerales, pEstado, pTabla0RD);
                }

                pEstado.nomTabla = "THAPF0DD";
                pEstado.numPer1 = wEstadoInicial.numPer1;
                pEstado.tipo = wEstadoInicial.tipo;
                // With no THAPF0DD record for the caller's person and type, the whole calculation
                // is skipped and ADQPAR is set to 0.
                if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0DD, pEstado, ref pTablaActual) != 0)
                {
                    // Resets pEstado to the caller's state, so the numPer1 test below reads the
                    // caller's person.
                    wEstadoInicial.CopiarEstado(pEstado);
                    if (pEstado.numPer1 != 0)
                    { //Liquidaciones distintas de conjunta
                        pEstado.nomTabla = "THAPF0FA";
                        Dictionary<string, object> wTablaSexo = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);
                        // Only "V" selects the VARON constants. Any other SEXO value selects the
                        // MUJER ones.
                        if (wTablaSexo["SEXO"].ToString().Equals("V"))
                        {
                            wLimiteGenerico = pParametrosGenerales.Constantes["TOPE_DEDTRA_ANUAL_VARON"];
                            wLimite = pParametrosGenerales.Constantes["PORCEN_ADQPAR_VARON"];
                        }
                        else
                        {
                            wLimiteGenerico = pParametrosGenerales.Constantes["TOPE_DEDTRA_ANUAL_MUJER"];
                            wLimite = pParametrosGenerales.Constantes["PORCEN_ADQPAR_MUJER"];
                        }

                        /*Calculo adquisición participaciones previamente*/
                        pEstado.nomTabla = "THAPFAUX";
                        wTablaAUX = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTablaAUX, pEstado, ref pTablaActual);

                        // The percentage is saved here because the later step that converts an
                        // unused quota back into a contribution divides by ADQPARPORCEN.
                        HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPFAUX", wTablaAUX, "ADQPARPORCEN", wLimite.ToString());

                        wAportaSPAG = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondiciones9, pTabla0RD, pEstado, "APORTA", ref pTablaActual);
                        wAportaSPAS = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondiciones19, pTabla0RD, pEstado, "APORTA", ref pTablaActual);
                        // For example, APORTA of 10000 under TIPO 9 and 5000 under TIPO 19 with a
                        // percentage of 0.2 gives 3000, stored uncapped as ADQPARSINLIMITAR.
                        wTotalCuota = (wAportaSPAG + wAportaSPAS) * wLimite;

                        HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPFAUX", wTablaAUX, "ADQPARSINLIMITAR", wTotalCuota.ToString());

                        // The deduction is the contributions times the percentage, up to the
                        // yearly limit. With APORTA 10000 + 5000, a percentage of 0.2 and a limit
                        // of 2000, ADQPARPREVIA is 2000, while ADQPARSINLIMITAR keeps 3000.
                        if ((wAportaSPAG + wAportaSPAS) * wLimite >= wLimiteGenerico)
                        {
                            HAPFUtilCalculo.Calcula("ADQPARPREVIA", wLimiteGenerico.ToString(), pParametrosGenerales, "THAPFAUX", wTablaAUX);
                        }
                        else
                        {
                            HAPFUtilCalculo.Calcula("ADQPARPREVIA", (wAportaSPAG + wAportaSPAS) * wLimite, pParametrosGenerales, "THAPFAUX", wTablaAUX);
                        }

                    }
                    else
                    {
                        // Set when any member of the joint return has SEXO "M". It then decides
                        // which yearly cap applies to the joint total.
                        Boolean mayorEdad = false;

                        pEstado.nomTabla = "THAPFAUX";
                        // Person 99 selects the AUX record that holds the joint totals. numPer1 is
                        // then set back to 0 for the sums over the members' records.
                        pEstado.numPer1 = 99;
                        wTablaAUX = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTablaAUX, pEstado, ref pTablaActual);
                        pEstado.numPer1 = 0;
                        // Adds up the members' uncapped amounts and stores them in the joint
                        // record. For example, 1800 and 1200 give 3000.
                        wTotalCuota = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondicionesAUX, pTablaAUX, pEstado, "ADQPARSINLIMITAR", ref pTablaActual);
                        HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPFAUX", wTablaAUX, "ADQPARSINLIMITAR", wTotalCuota.ToString());

                        // Same for the members' capped ADQPARPREVIA amounts. The joint cap is
                        // applied a few lines below.
                        wTotalCuota = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondicionesAUX, pTablaAUX, pEstado, "ADQPARPREVIA", ref pTablaActual);
                        HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPFAUX", wTablaAUX, "ADQPARPREVIA", wTotalCuota.ToString());

                        pEstado.nomTabla = "THAPF0DD";
                        // Gets every THAPF0DD record for the return, and each record's NUMPER
                        // selects a member's THAPF0FA record.
                        Dictionary<string, object>[] wTabla0DD = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0DD, pEstado, ref pTablaActual);
                        pEstado.nomTabla = "THAPF0FA";
                        foreach (var Item in wTabla0DD)
                        {
                            pEstado.numPer1 = Convert.ToInt16(Item["NUMPER"].ToString());
                            Dictionary<string, object> wTablaSexoAux = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);
                            if (wTablaSexoAux["SEXO"].ToString().Equals("M"))
                                mayorEdad = true;
                        }
                        // One member with SEXO "M" is enough to choose the MUJER cap for the joint
                        // return. Otherwise the VARON cap is used.
                        if (mayorEdad)
                            wLimiteGenerico = pParametrosGenerales.Constantes["TOPE_DEDTRA_ANUAL_MUJER"];
                        else
                            wLimiteGenerico = pParametrosGenerales.Constantes["TOPE_DEDTRA_ANUAL_VARON"];
                        // The joint ADQPARPREVIA is the sum of the members' already capped
                        // amounts, so it is capped again with the single yearly limit of the
                        // return.
                        if (Convert.ToDecimal(wTablaAUX["ADQPARPREVIA"].ToString()) > wLimiteGenerico)
                            HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPFAUX", wTablaAUX, "ADQPARPREVIA", wLimiteGenerico.ToString());
                    }

                    // Restores the caller's person, which can be 0 for a joint return. The steps
                    // below use it to choose between individual and joint handling.
                    pEstado.numPer1 = wEstadoInicial.numPer1;
                    /* 
                     * ADQPAR = Mínimo entre: 
                     *           ADQPARPREVIA y 
                     *           CUOTOT menos: ATRCAP, DEDADO, DEDALI, DEDALQ, DEDASC, DEDDIS, DEDDON, DEDM65, DEDPPR,
                     *                       DEDVIV, DESCEN, DOBLII, FINADQ, TRAFII, TRAFIS, CREEMP, IMPOR13, IMPOR14,
                     *                       IMPOR3, INVADQ, CUOSIN.
                     *           Si esa diferencia no es positiva, ADQPAR = 0.
                     */
                    wTotalCuota = Convert.ToDecimal(wTabla0LQ["CUOTOT"]) -
                            Convert.ToDecimal(wTabla0LQ["DESCEN"]) -
                            Convert.ToDecimal(wTabla0LQ["DEDALI"]) -
                            Convert.ToDecimal(wTabla0LQ["DEDASC"]) -
                            Convert.ToDecimal(wTabla0LQ["DEDDIS"]) -
                            Convert.ToDecimal(wTabla0LQ["DEDM65"]) -
                            Convert.ToDecimal(wTabla0LQ["DEDPPR"]) -
                            Convert.ToDecimal(wTabla0LQ["DEDALQ"]) -
                            Convert.ToDecimal(wTabla0LQ["CREEMP"]) -
                            Convert.ToDecimal(wTabla0LQ["IMPOR13"]) -
                            Convert.ToDecimal(wTabla0LQ["IMPOR14"]) -
                            Convert.ToDecimal(wTabla0LQ["DEDDON"]) -
                            Convert.ToDecimal(wTabla0LQ["IMPOR3"]) -
                            Convert.ToDecimal(wTabla0LQ["DOBLII"]) -
                            Convert.ToDecimal(wTabla0LQ["CUOSIN"]) -
                            Convert.ToDecimal(wTabla0LQ["DEDADO"]) -
                            Convert.ToDecimal(wTabla0LQ["ATRCAP"]) -
                            Convert.ToDecimal(wTabla0LQ["TRAFIS"]) -
                            Convert.ToDecimal(wTabla0LQ["TRAFII"]) -
                            Convert.ToDecimal(wTabla0LQ["FINADQ"]) -
                            Convert.ToDecimal(wTabla0LQ["INVADQ"]) -
                            Convert.ToDecimal(wTabla0LQ["DEDVIV"]);

                    // Continuing the example, 1500 left with an ADQPARPREVIA of 2000 gives ADQPAR
                    // 1500. With an ADQPARPREVIA of 1200, ADQPAR would be 1200.
                    if (wTotalCuota <= 0)
                        HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPF0LQ", wTabla0LQ, "ADQPAR", "0");
                    else if (Convert.ToDecimal(wTablaAUX["ADQPARPREVIA"].ToString()) > wTotalCuota)
                        HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPF0LQ", wTabla0LQ, "ADQPAR", wTotalCuota.ToString());
                    else
                        HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPF0LQ", wTabla0LQ, "ADQPAR", wTablaAUX["ADQPARPREVIA"].ToString());

                    // A non-zero person means an individual return, handled per contribution type.
                    // A joint return spreads the unused amount over its members' TIPO 49 records.
                    if (pEstado.numPer1 != 0)
                    {
                        pEstado.nomTabla = "THAPF0RD";
                        // The sums are recalculated here because pEstado now selects THAPF0RD
                        // again for the caller's person.
                        wAportaSPAG = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondiciones9, pTabla0RD, pEstado, "APORTA", ref pTablaActual);
                        wAportaSPAS = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondiciones19, pTabla0RD, pEstado, "APORTA", ref pTablaActual);

                        // Setting tipo to 9 limits the count, and a possible delete, to that
                        // person's TIPO 9 records.
                        pEstado.tipo = 9;
                        wNumRegSPAG = HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);

                        // Records that exist but add up to zero APORTA are deleted, and the count
                        // is reset to show that nothing is left of that type.
                        if (wAportaSPAG == 0 && wNumRegSPAG > 0)
                        {
                            HAPFUtilDiccionario.BorrarRegistros(pParametrosGenerales, pEstado, pTabla0RD);
                            wNumRegSPAG = 0;
                        }
                        pEstado.tipo = 19;
                        wNumRegSPAS = HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);

                        if (wAportaSPAS == 0 && wNumRegSPAS > 0)
                        {
                            HAPFUtilDiccionario.BorrarRegistros(pParametrosGenerales, pEstado, pTabla0RD);
                            wNumRegSPAS = 0;
                        }

                        // With no TIPO 9 or 19 contributions left, the TIPO 39 record that would
                        // hold the unused contribution is removed as well.
                        if (wNumRegSPAG == 0 && wNumRegSPAS == 0)
                        {
                            pEstado.tipo = 39;
                            HAPFUtilDiccionario.BorrarRegistros(pParametrosGenerales, pEstado, pTabla0RD);
                        }
                        else
                        {
                            /*
                             * Si deducción compra participaciones previa aplicada en SPAG+SPAS mayor que tope aplicado en esas
                             * sociedades, entonces cuota de SPAS = a SPAS aplicadas por el contribuyente.
                             * Si deducción compra participaciones previa aplicada en SPAG+SPAS menor que tope aplicado en esas
                             * sociedades, entonces cuota de SPAS calculada, se ajusta a parte proporcional.
                             * */
                            pEstado.tipo = 39;
                            // Fetches the person's TIPO 39 record, which receives the unused
                            // contribution computed below.
                            Dictionary<string, object> wTabla0RD39 = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);

                            // Stores in the type 39 record the contribution not yet used:
                            // (ADQPARSINLIMITAR - ADQPAR) / ADQPARPORCEN. With SIN_LIMITAR
                            // 3000, ADQPAR 2000 and PORCEN 0.2 this gives 5000. The division
                            // relies on ADQPARPORCEN having been written at line 126 for this
                            // person.
                            HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPF0RD", wTabla0RD39, "APORTA",
                                (Convert.ToString((Convert.ToDecimal(wTablaAUX["ADQPARSINLIMITAR"], CultureInfo.CurrentCulture) - Convert.ToDecimal(wTabla0LQ["ADQPAR"], CultureInfo.CurrentCulture)) /
                                Convert.ToDecimal(wTablaAUX["ADQPARPORCEN"], CultureInfo.CurrentCulture), CultureInfo.CurrentCulture)));
                        }
                    }
                    else
                    {
                        // The unused part of the joint quota. For example, 3000 uncapped minus an
                        // ADQPAR of 2000 leaves 1000 to spread over the members.
                        wTotalCuota = Convert.ToDecimal(wTablaAUX["ADQPARSINLIMITAR"], CultureInfo.CurrentCulture) - Convert.ToDecimal(wTabla0LQ["ADQPAR"], CultureInfo.CurrentCulture);
                        // Each returned AUX record supplies a NUMPER, an uncapped amount and a
                        // percentage, which drive that person's TIPO 49 record in THAPF0RD.
                        Dictionary<string, object>[] wTablaAUXs = HAPFUtilDiccionario.TablaCorrespondiente(pTablaAUX);

                        foreach (var Item in wTablaAUXs)
                        {
                            pEstado.nomTabla = "THAPF0RD";
                            pEstado.numPer1 = Convert.ToInt16(Item["NUMPER"], CultureInfo.CurrentCulture);
                            pEstado.tipo = 49;
                            // Gets this person's TIPO 49 record. It is either deleted or gets its
                            // APORTA overwritten below.
                            Dictionary<string, object> wTabla0RD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                            // A person with nothing uncapped has no unused contribution, so their
                            // TIPO 49 record is removed.
                            if (Convert.ToDecimal(Item["ADQPARSINLIMITAR"], CultureInfo.CurrentCulture) == 0)
                            {
                                HAPFUtilDiccionario.BorrarRegistros(pParametrosGenerales, pEstado, pTabla0RD);
                            }
                            else
                            {
                                // When this member's ADQPARSINLIMITAR equals the joint total,
                                // the whole unused quota belongs to them. It is converted back to
                                // a contribution by dividing by their percentage. With 1000 left
                                // and PORCEN 0.2 this gives 5000.
                                if (Convert.ToDecimal(Item["ADQPARSINLIMITAR"], CultureInfo.CurrentCulture) == Convert.ToDecimal(wTablaAUX["ADQPARSINLIMITAR"], CultureInfo.CurrentCulture) && Convert.ToDecimal(Item["ADQPARPORCEN"], CultureInfo.CurrentCulture) > 0)
                                {
                                    HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPF0RD", wTabla0RD, "APORTA",
                                    (Convert.ToString(wTotalCuota / Convert.ToDecimal(Item["ADQPARPORCEN"], CultureInfo.CurrentCulture), CultureInfo.CurrentCulture)));
                                }
                                else
                                {
                                    if (Convert.ToDecimal(wTablaAUX["ADQPARSINLIMITAR"], CultureInfo.CurrentCulture) != 0 && Convert.ToDecimal(Item["ADQPARPORCEN"], CultureInfo.CurrentCulture) > 0)
                                    {
                                        // Otherwise each member receives the share of the unused
                                        // quota that matches their part of the joint
                                        // ADQPARSINLIMITAR. For example, 1000 left, a member
                                        // with 1800 of 3000, and PORCEN 0.2 gives 1000 * 0.6 / 0.2
                                        // = 3000. The checks above keep both divisors non-zero.
                                        HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPF0RD", wTabla0RD, "APORTA",
                                        (Convert.ToString(wTotalCuota * (Convert.ToDecimal(Item["ADQPARSINLIMITAR"], CultureInfo.CurrentCulture) / Convert.ToDecimal(wTablaAUX["ADQPARSINLIMITAR"], CultureInfo.CurrentCulture)) / Convert.ToDecimal(Item["ADQPARPORCEN"], CultureInfo.CurrentCulture))));
                                    }
                                    else
                                    {
                                        // Reached when the joint uncapped total is zero or this
                                        // person's percentage is not positive. No share can be
                                        // computed then, so the record is deleted.
                                        HAPFUtilDiccionario.BorrarRegistros(pParametrosGenerales, pEstado, pTabla0RD);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // wMensajeError holds the name of the liquidation table and is passed here as
                    // that table name.
                    HAPFUtilCalculo.Calcula("ADQPAR", 0m, pParametrosGenerales, wMensajeError, wTabla0LQ);
                }

                // Reached only when every step above has finished without an exception.
                wOK = true;
            }
            catch (FaultException<ValidationFault> FEx)
            {
                // A validation fault can hold several details. Each one is added as its key in
                // brackets followed by its message.
                foreach (var Item in FEx.Detail.Details)
                {
                    wMensajeFinal += "[" + Item.Key + "] " + Item.Message;
                }
            }
            catch (FaultException<ExceptionFault> FEx)
            {
                // Keeps the error code and text of a business fault and replaces any earlier
                // message.
                wMensajeFinal = "[" + FEx.Detail.CodigoError.ToString() + "] " + FEx.Detail.TextoError;
            }
            catch (Exception Ex)
            {
                // Any other exception adds only its message. The context is added in the finally
                // block.
                wMensajeFinal = Ex.Message;
            }
            finally
            {
                // Runs on success and on failure, so the caller always gets back the Estado it
                // passed in, whatever tables and types were set above.
                wEstadoInicial.CopiarEstado(pEstado);
                if (wMensajeFinal != "")
                {
                    // Adds the method name and a dump of the arguments after the message,
                    // separated by "@" signs, for tracing.
                    wMensajeFinal = wMensajeFinal + Environment.NewLine +
                    "WHAPF2017LogicaCalculoJDeducciones.DeduccionParticipacionTrab@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                    HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0DD) + "@" +
                     HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                     HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);

                    // A caught failure with a non-empty message is rethrown as an ExceptionFault
                    // with code 0, so the caller sees the failure as an exception and does not get
                    // a false result.
                    throw new FaultException<ExceptionFault>(new ExceptionFault(wMensajeFinal, 0));
                }
            }

            // True after a complete run. False is possible only when a caught exception left no
            // message text.
            return wOK;
        }
    }
}
