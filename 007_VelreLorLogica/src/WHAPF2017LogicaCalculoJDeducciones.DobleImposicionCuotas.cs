/*
 * Computes several deduction amounts for a tax liquidation and writes each one into a named field
 * of the liquidation row (THAPF0LQ) through HAPFUtilCalculo.Calcula. The deductions covered are
 * international double taxation, union dues, political party contributions, movable capital
 * withholdings, imputed AIE/UTE amounts and international fiscal transparency. Every method
 * snapshots the caller's Estado, clears it and sets numDec to the declarant in numPer1, or 99 when
 * numPer1 is zero, to fetch the liquidation row. It then sums or reads its source table and stores
 * the result. The snapshot is copied back in finally, and a non-empty error message is rethrown as
 * FaultException<ExceptionFault> with the method name and parameter dumps appended.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using System.Collections.ObjectModel;
using VelreLor.Utilidades;
using VelreLor.Negocio;

namespace VelreLor.Logica
{
    public partial class WHAPF2017LogicaCalculoJDeducciones : WHAPFAbsLogicaCalculoJDeducciones
    {
        //función para meter en tablatemp del calculo la deducción por doble imp. internacional
        private bool DeduccionDobleImpInternacional(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0DD, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0MO, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Collects the error text. The finally block throws only when this is not empty, so an
            // exception whose text comes out empty makes the method return false instead of
            // throwing. A ValidationFault with no details is one such case.
            string scadenaerror = "";
            bool sResultado = false;
            Estado estado = new Estado();
            // Snapshot of the state the caller passed in. It is copied back in finally so that the
            // BorrarEstado and field changes below do not reach the caller.
            pEstado.CopiarEstado(estado);
            try
            {
                decimal iPorcti;
                Dictionary<string, object> hDatosLiq;
                string sTablaLiq = "THAPF0LQ";

                iPorcti = 0;

                // The liquidation row is looked up with a cleared state that points at THAPF0LQ
                // and at the declarant in numPer1, or at numDec 99 when numPer1 is zero.
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0LQ";
                if (estado.numPer1 != 0)
                {
                    pEstado.numDec = estado.numPer1;
                }
                else
                    pEstado.numDec = 99;
                // hDatosLiq is the row that every Calcula call in this method writes into, and it
                // is also the source of DOBLEI and TIPMED.
                hDatosLiq = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                // Restores the caller's selection so that the DD count and sums below run against
                // it rather than against the liquidation lookup.
                estado.CopiarEstado(pEstado);
                // When there are no double-taxation rows, the deduction is written as zero and
                // DOBLEI is never read.
                if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0DD, pEstado, ref pTablaActual) != 0)
                {
                    iPorcti = Convert.ToDecimal(hDatosLiq["DOBLEI"]);
                    // A specific declarant uses its single DD row. With numPer1 at zero, each
                    // field is instead summed across the DD rows the state selects.
                    if (pEstado.numPer1 != 0)
                    {
                        Dictionary<string, object> hDatosBase;
                        hDatosBase = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0DD, pEstado, ref pTablaActual);
                        // The deduction is the smaller of two amounts. The first is GANPM2 at the
                        // DOBLEI rate plus RESTM2 at the TIPMED rate. The second is IMPSAT. For
                        // example, a computed 290 against IMPSAT 250 stores 250, while against
                        // IMPSAT 400 it stores 290.
                        if (Convert.ToDecimal(hDatosBase["GANPM2"]) * (iPorcti / pParametrosGenerales.Constantes["CIEN"]) + Convert.ToDecimal(hDatosBase["RESTM2"]) * Convert.ToDecimal(hDatosLiq["TIPMED"]) / pParametrosGenerales.Constantes["CIEN"] >= Convert.ToDecimal(hDatosBase["IMPSAT"]))
                        {
                            HAPFUtilCalculo.Calcula("DOBLII", Convert.ToDecimal(hDatosBase["IMPSAT"]), pParametrosGenerales, sTablaLiq, hDatosLiq);
                        }
                        else
                        {
                            HAPFUtilCalculo.Calcula("DOBLII", Convert.ToDecimal(hDatosBase["GANPM2"]) * (iPorcti / 100) + Convert.ToDecimal(hDatosBase["RESTM2"]) * Convert.ToDecimal(hDatosLiq["TIPMED"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, sTablaLiq, hDatosLiq);
                        }
                    }
                    else
                    {
                        // Applies the same cap as the single-row branch, but GANPM2, RESTM2 and
                        // IMPSAT each come from Sumatorio over the DD rows. Each sum is recomputed
                        // in the branch that stores it.
                        if (HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, "GANPM2", pParametrosGenerales, ref pTablaActual) * (iPorcti / 100) + HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, "RESTM2", pParametrosGenerales, ref pTablaActual) * Convert.ToDecimal(hDatosLiq["TIPMED"]) / pParametrosGenerales.Constantes["CIEN"] >= HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, "IMPSAT", pParametrosGenerales, ref pTablaActual))
                        {
                            HAPFUtilCalculo.Calcula("DOBLII", HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, "IMPSAT", pParametrosGenerales, ref pTablaActual), pParametrosGenerales, sTablaLiq, hDatosLiq);
                        }
                        else
                        {
                            HAPFUtilCalculo.Calcula("DOBLII", HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, "GANPM2", pParametrosGenerales, ref pTablaActual) * (iPorcti / 100) + HAPFUtilCalculo.Sumatorio(pTabla0DD, pEstado, "RESTM2", pParametrosGenerales, ref pTablaActual) * Convert.ToDecimal(hDatosLiq["TIPMED"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, sTablaLiq, hDatosLiq);
                        }
                    }
                }
                else
                {
                    // With no DD rows, DOBLII is still written, so every successful run of this
                    // method leaves the field set.
                    HAPFUtilCalculo.Calcula("DOBLII", 0, pParametrosGenerales, sTablaLiq, hDatosLiq);
                }
                // Reached only when no exception was caught. Any caught error leaves through the
                // throw in finally unless its text is empty.
                sResultado = true;
            }
            catch (FaultException<ValidationFault> faultEx)
            {
                // A validation fault can carry several details. Each one is appended as "[key]
                // message", with nothing between consecutive entries.
                foreach (ValidationDetail detalle in faultEx.Detail.Details)
                    scadenaerror = scadenaerror + "[" + detalle.Key + "] " + detalle.Message;
            }
            catch (FaultException<ExceptionFault> faultEx)
            {
                // Keeps the code and text of a fault raised deeper in the calculation, because the
                // rethrow below always uses code 0.
                scadenaerror = "[" + faultEx.Detail.CodigoError + "] " + faultEx.Detail.TextoError;
            }
            catch (Exception e)
            {
                // Any other exception contributes only its message.
                scadenaerror = e.Message;
            }
            finally
            {
                // Restored before the throw so that the caller's Estado ends up the same whether
                // the method succeeds or fails.
                estado.CopiarEstado(pEstado);
                if (scadenaerror != "")
                {
                    // Appends the method name after "@@", then dumps of the parameters separated
                    // by "@". This dump is the only place pError and pAvisos are used.
                    scadenaerror = scadenaerror + System.Environment.NewLine + "WHAPF2017LogicaCalculoJDeducciones.DeduccionDobleImpInternacional@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0DD) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    // Every failure leaves as FaultException<ExceptionFault> with code 0. An
                    // original fault code survives only inside the message text.
                    throw new FaultException<ExceptionFault>(new ExceptionFault(scadenaerror, 0));
                }
            }

            return sResultado;
        }

        //función para meter en tablatemp del calculo la deducción por cuotas sindicales
        private bool DeduccionCuotasSindicales(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0TR, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Uses the same error-collection pattern as the double-taxation method.
            string scadenaerror = "";
            bool sResultado = false;
            Estado estado = new Estado();
            pEstado.CopiarEstado(estado);
            try
            {
                // The union dues are summed from THAPF0TR while the rest of the caller's selection
                // is still in place. The state is cleared only after that, for the liquidation
                // lookup.
                pEstado.nomTabla = "THAPF0TR";
                decimal sumaCSindicales = HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "CUOSIN", pParametrosGenerales, ref pTablaActual);
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0LQ";
                // Uses the same numDec choice as the other methods, which picks the declarant's
                // liquidation row or the 99 row.
                if (estado.numPer1 != 0)
                    pEstado.numDec = estado.numPer1;
                else
                    pEstado.numDec = 99;
                Dictionary<string, object> hDatosLiq;
                hDatosLiq = new Dictionary<string, object>();
                hDatosLiq = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                // CUOSIN in the liquidation row becomes the TR sum times the PORCEN_CUOSIN
                // constant. For example, a sum of 300 with a constant of 0.5 would store 150.
                string sTablaLiq = "THAPF0LQ";
                //pongo los datos en el campo csindical que he creado en la tabla de liquidación
                HAPFUtilCalculo.Calcula("CUOSIN", pParametrosGenerales.Constantes["PORCEN_CUOSIN"] * sumaCSindicales, pParametrosGenerales, sTablaLiq, hDatosLiq);
                // The result is only written into hDatosLiq, and nothing is returned except the
                // success flag.
                sResultado = true;
            }
            catch (FaultException<ValidationFault> faultEx)
            {
                foreach (ValidationDetail detalle in faultEx.Detail.Details)
                    scadenaerror = scadenaerror + "[" + detalle.Key + "] " + detalle.Message;
            }
            catch (FaultException<ExceptionFault> faultEx)
            {
                scadenaerror = "[" + faultEx.Detail.CodigoError + "] " + faultEx.Detail.TextoError;
            }
            catch (Exception e)
            {
                scadenaerror = e.Message;
            }
            finally
            {
                // Undoes both the nomTabla change made before the sum and the cleared lookup
                // state.
                estado.CopiarEstado(pEstado);
                if (scadenaerror != "")
                {
                    scadenaerror = scadenaerror + System.Environment.NewLine + "WHAPF2017LogicaCalculoJDeducciones.DeduccionCuotasSindicales@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0TR) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(scadenaerror, 0));
                }
            }

            return sResultado;
        }
        //función para meter en tablatemp del calculo la cuota de los afiliados a partidos políticos
        private bool DeduccionPartidosPoliticos(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0TR, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {

            // Same error and state handling as the other deduction methods.
            string scadenaerror = "";
            bool sResultado = false;
            Estado estado = new Estado();
            pEstado.CopiarEstado(estado);
            try
            {
                // DEFJUR and ORGPOL are summed from the TR rows using the state exactly as it
                // arrived, because nomTabla is not changed before these sums.
                decimal sumaDefJur = HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "DEFJUR", pParametrosGenerales, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "ORGPOL", pParametrosGenerales, ref pTablaActual);
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0LQ";
                // numPer1 is read from the snapshot because pEstado has just been cleared.
                if (estado.numPer1 != 0)
                    pEstado.numDec = estado.numPer1;
                else
                    pEstado.numDec = 99;
                Dictionary<string, object> hDatosLiq;
                hDatosLiq = new Dictionary<string, object>();

                hDatosLiq = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                // The ORGPOL already held in the liquidation row is subtracted from the TR total.
                // For example, DEFJUR 200 and ORGPOL 100 in TR, with 50 in the row, give a base of
                // 250. Nothing stops the base from going below zero.
                sumaDefJur -= Convert.ToDecimal(hDatosLiq["ORGPOL"]);
                string sTablaLiq = "THAPF0LQ";
                // DEDADO is the base times PORCEN_CUOPOL.
                HAPFUtilCalculo.Calcula("DEDADO", pParametrosGenerales.Constantes["PORCEN_CUOPOL"] * sumaDefJur, pParametrosGenerales, sTablaLiq, hDatosLiq);
                sResultado = true;
            }
            catch (FaultException<ValidationFault> faultEx)
            {
                foreach (ValidationDetail detalle in faultEx.Detail.Details)
                    scadenaerror = scadenaerror + "[" + detalle.Key + "] " + detalle.Message;
            }
            catch (FaultException<ExceptionFault> faultEx)
            {
                scadenaerror = "[" + faultEx.Detail.CodigoError + "] " + faultEx.Detail.TextoError;
            }
            catch (Exception e)
            {
                scadenaerror = e.Message;
            }
            finally
            {
                estado.CopiarEstado(pEstado);
                // A failure here carries both TR sums' context only through the parameter dumps,
                // since the intermediate total is not included in the message.
                if (scadenaerror != "")
                {
                    scadenaerror = scadenaerror + System.Environment.NewLine + "WHAPF2017LogicaCalculoJDeducciones.DeduccionPartidosPoliticos@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0TR) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(scadenaerror, 0));
                }
            }

            return sResultado;
        }

        //Función para meter en la tablatemp del cálculo la deducción de la retención de capital mobilario
        private bool DeduccionRetencionesCapMobi(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0MO, Collection<Dictionary<string, object>[]> pTabla0LQ, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisoError)
        {
            string scadenaerror = "";
            bool sResultado = false;
            Estado estado = new Estado();
            // Snapshot taken before the state is cleared for the liquidation lookup.
            pEstado.CopiarEstado(estado);
            try
            {
                // Clears the state before the lookup, and, unlike the first three methods, does
                // not set nomTabla afterwards.
                pEstado.BorrarEstado();
                if (estado.numPer1 != 0)
                {
                    pEstado.numDec = estado.numPer1;
                }
                else
                    pEstado.numDec = 99;
                Dictionary<string, object> hDatosLiq;
                // The liquidation row is fetched before the caller's selection is restored.
                hDatosLiq = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                string sTablaLiq = "THAPF0LQ";
                // Brings back the caller's selection and then narrows it with tipo 7 for the MO
                // sum. That tipo change lasts until finally restores the snapshot.
                estado.CopiarEstado(pEstado);
                pEstado.tipo = 7;
                // ATRCAP is the two-field Sumatorio over RETATR and PORTIR on the MO rows, divided
                // by the CIEN constant.
                HAPFUtilCalculo.Calcula("ATRCAP", HAPFUtilCalculo.Sumatorio(pTabla0MO, pEstado, "RETATR", "PORTIR", pParametrosGenerales, ref pTablaActual) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, sTablaLiq, hDatosLiq);
                sResultado = true;
            }
            catch (FaultException<ValidationFault> faultEx)
            {
                foreach (ValidationDetail detalle in faultEx.Detail.Details)
                    scadenaerror = scadenaerror + "[" + detalle.Key + "] " + detalle.Message;
            }
            catch (FaultException<ExceptionFault> faultEx)
            {
                scadenaerror = "[" + faultEx.Detail.CodigoError + "] " + faultEx.Detail.TextoError;
            }
            catch (Exception e)
            {
                scadenaerror = e.Message;
            }
            finally
            {
                // Restoring here also removes the tipo set for the MO sum.
                estado.CopiarEstado(pEstado);
                if (scadenaerror != "")
                {
                    // pAvisoError is this method's name for the warnings collection and is dumped
                    // last.
                    scadenaerror = scadenaerror + System.Environment.NewLine + "WHAPF2017LogicaCalculoJDeducciones.DeduccionRetencionesCapMobi@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0MO) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisoError);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(scadenaerror, 0));
                }
            }

            return sResultado;
        }

        //Función para meter en la tablatemp del cálculo la deducción por imputada de AIE y UTE
        private bool DeduccionImputadasAIE_UTE(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0IR, Collection<Dictionary<string, object>[]> pTabla0LQ, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string scadenaerror = "";
            bool sResultado = false;
            Estado estado = new Estado();
            pEstado.CopiarEstado(estado);
            try
            {
                // Holds the filters passed to SumatorioCond. Which filters are added depends on
                // whether a single declarant is being computed.
                Collection<Condicion> coleccionCondiciones = new Collection<Condicion>();
                pEstado.BorrarEstado();
                if (estado.numPer1 != 0)
                {
                    pEstado.numDec = estado.numPer1;
                }
                else
                    pEstado.numDec = 99;
                Dictionary<string, object> hDatosLiq;
                hDatosLiq = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                string sTablaLiq = "THAPF0LQ";
                // The caller's selection is needed again because the branch test and both sums
                // below depend on it.
                estado.CopiarEstado(pEstado);
                // With a declarant, TRAFIS is the sum of DEDUCC over that declarant's IR rows
                // whose TIPO equals IMPUTADA.
                if (pEstado.numPer1 != 0)
                {
                    Condicion condicion = new Condicion();
                    condicion.Campo = "TIPO";
                    condicion.Relacion = (short)HAPFUtilNegocio.Relacion.IGUAL;
                    //sólo sumo las deducciones
                    condicion.Valor = ((short)HAPFUtilIMP.TipoOperacionImputada.IMPUTADA).ToString();
                    coleccionCondiciones.Add(condicion);
                    HAPFUtilCalculo.Calcula("TRAFIS", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, coleccionCondiciones, pTabla0IR, pEstado, "DEDUCC", ref pTablaActual), pParametrosGenerales, sTablaLiq, hDatosLiq);

                }
                else
                {
                    // With numPer1 at zero, TRAFIS on the 99 row is built from the liquidation
                    // rows themselves. It sums their TRAFIS values, filtered by two NUMDEC
                    // conditions: different from 99 and greater than 0.
                    Condicion condicion = new Condicion();
                    condicion.Campo = "NUMDEC";
                    condicion.Relacion = (short)HAPFUtilNegocio.Relacion.DISTINTO;
                    condicion.Valor = "99";
                    coleccionCondiciones.Add(condicion);
                    Condicion condicion1 = new Condicion();
                    condicion1.Campo = "NUMDEC";
                    condicion1.Relacion = (short)HAPFUtilNegocio.Relacion.MAYOR;
                    condicion1.Valor = "0";
                    coleccionCondiciones.Add(condicion1);
                    // This branch sums over pTabla0LQ and its TRAFIS field, not over the IR table
                    // and DEDUCC used for a single declarant.
                    HAPFUtilCalculo.Calcula("TRAFIS", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, coleccionCondiciones, pTabla0LQ, pEstado, "TRAFIS", ref pTablaActual), pParametrosGenerales, sTablaLiq, hDatosLiq);

                }
                // Both branches write TRAFIS, so the field is set on every successful run.
                sResultado = true;
            }
            catch (FaultException<ValidationFault> faultEx)
            {
                foreach (ValidationDetail detalle in faultEx.Detail.Details)
                    scadenaerror = scadenaerror + "[" + detalle.Key + "] " + detalle.Message;
            }
            catch (FaultException<ExceptionFault> faultEx)
            {
                scadenaerror = "[" + faultEx.Detail.CodigoError + "] " + faultEx.Detail.TextoError;
            }
            catch (Exception e)
            {
                scadenaerror = e.Message;
            }
            finally
            {
                // Restores the state before any throw, as in the other methods.
                estado.CopiarEstado(pEstado);
                if (scadenaerror != "")
                {
                    scadenaerror = scadenaerror + System.Environment.NewLine + "WHAPF2017LogicaCalculoJDeducciones.DeduccionImputadasAIE_UTE@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0IR) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(scadenaerror, 0));
                }
            }

            return sResultado;
        }

        //Función para meter en la tablatemp del cálculo la deducción por transparencia fiscal internacional
        private bool DeduccionTranspFiscalInternacional(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0IR, Collection<Dictionary<string, object>[]> pTabla0LQ, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string scadenaerror = "";
            bool sResultado = false;
            Estado estado = new Estado();
            pEstado.CopiarEstado(estado);
            try
            {
                // Holds the single TIPO filter shared by both capped sums below.
                Collection<Condicion> coleccionCondiciones = new Collection<Condicion>();
                pEstado.BorrarEstado();
                if (estado.numPer1 != 0)
                    pEstado.numDec = estado.numPer1;
                else
                    pEstado.numDec = 99;
                Dictionary<string, object> hDatosLiq;
                hDatosLiq = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                string sTablaLiq = "THAPF0LQ";
                // Restores the caller's selection so that the IR sums cover the declarant or rows
                // it chooses.
                estado.CopiarEstado(pEstado);
                Condicion condicion = new Condicion();
                condicion.Campo = "TIPO";
                condicion.Relacion = (short)HAPFUtilNegocio.Relacion.IGUAL;
                // Only IR rows of type DEDUCCIONPERIODO_TRANSPFISCINTERNAC enter the DEDUCC and
                // BASE sums.
                condicion.Valor = ((short)HAPFUtilIMP.TipoOperacionImputada.DEDUCCIONPERIODO_TRANSPFISCINTERNAC).ToString();
                coleccionCondiciones.Add(condicion);
                // TRAFII is capped at the IR base's share of CUOIGE, where the limit is the BASE
                // sum times CUOIGE divided by BLIGGR. For example, BASE 10000, CUOIGE 3000 and
                // BLIGGR 20000 give a limit of 1500, so a deduction of 1200 is stored as it is.
                if (Convert.ToDecimal(hDatosLiq["BLIGGR"]) != 0)
                {
                    decimal sumaDeduccion = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, coleccionCondiciones, pTabla0IR, pEstado, "DEDUCC", ref pTablaActual);
                    decimal sumaBaseliqAltno = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, coleccionCondiciones, pTabla0IR, pEstado, "BASE", ref pTablaActual);
                    if (sumaDeduccion <= (sumaBaseliqAltno * Convert.ToDecimal(hDatosLiq["CUOIGE"]) / Convert.ToDecimal(hDatosLiq["BLIGGR"])))
                    {
                        //si la deducción (línea 126)<= a la cuota íntegra de la base liquidable general (línea 120)
                        HAPFUtilCalculo.Calcula("TRAFII", sumaDeduccion, pParametrosGenerales, sTablaLiq, hDatosLiq);
                    }
                }
                // The second half of the cap, with both sums recomputed. A deduction of 1800
                // against the same 1500 limit stores 1500. The two comparisons are complementary,
                // so exactly one Calcula runs when BLIGGR is not zero.
                if (Convert.ToDecimal(hDatosLiq["BLIGGR"]) != 0)
                {
                    decimal sumaDeduccion = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, coleccionCondiciones, pTabla0IR, pEstado, "DEDUCC", ref pTablaActual);
                    decimal sumaBaseliqAltno = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, coleccionCondiciones, pTabla0IR, pEstado, "BASE", ref pTablaActual);
                    if (sumaDeduccion > (sumaBaseliqAltno * Convert.ToDecimal(hDatosLiq["CUOIGE"]) / Convert.ToDecimal(hDatosLiq["BLIGGR"])))
                    {
                        //si la deducción (línea 126)> a la cuota íntegra de la base liquidable general (línea 120)
                        HAPFUtilCalculo.Calcula("TRAFII", sumaBaseliqAltno * Convert.ToDecimal(hDatosLiq["CUOIGE"]) / Convert.ToDecimal(hDatosLiq["BLIGGR"]), pParametrosGenerales, sTablaLiq, hDatosLiq);
                    }

                }
                // A zero BLIGGR skips both blocks, which also avoids dividing by it, and stores
                // TRAFII as zero.
                if (Convert.ToDecimal(hDatosLiq["BLIGGR"]) == 0)
                    HAPFUtilCalculo.Calcula("TRAFII", 0, pParametrosGenerales, sTablaLiq, hDatosLiq);
                // Each path through the method writes TRAFII once before success is reported.
                sResultado = true;
            }
            catch (FaultException<ValidationFault> faultEx)
            {
                foreach (ValidationDetail detalle in faultEx.Detail.Details)
                    scadenaerror = scadenaerror + "[" + detalle.Key + "] " + detalle.Message;
            }
            catch (FaultException<ExceptionFault> faultEx)
            {
                scadenaerror = "[" + faultEx.Detail.CodigoError + "] " + faultEx.Detail.TextoError;
            }
            catch (Exception e)
            {
                scadenaerror = e.Message;
            }
            finally
            {
                // Brings pEstado back to the snapshot whether the method succeeded or failed.
                estado.CopiarEstado(pEstado);
                if (scadenaerror != "")
                {
                    // The dump order follows the signature: the general parameters, the IR table,
                    // the LQ table, the state, the current table, the error and the warnings.
                    scadenaerror = scadenaerror + System.Environment.NewLine + "WHAPF2017LogicaCalculoJDeducciones.DeduccionTranspFiscalInternacional@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0IR) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(scadenaerror, 0));
                }
            }

            return sResultado;
        }

    }
}
