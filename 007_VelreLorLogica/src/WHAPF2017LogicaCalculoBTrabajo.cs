/*
 * Computes the 2017 work-income figures for one return record and for the joint and individual
 * summaries. CalculaB1000 checks one work row, records numbered warnings, derives RINESP and
 * RINMPS, and may set ORGPOL to zero. The two summary methods total work fields into a 0LQ summary
 * row, derive DIFER, and choose a bonus (BONIF) from bands driven by constants and from a
 * disability indicator read from the 0FA personal table; they then set NETTRA and DEDCME. Both
 * summary methods move the shared Estado cursor (nomTabla, numDec, numPer1) to address rows and
 * copy the caller's snapshot back in finally. All three methods turn any caught exception into a
 * FaultException<ExceptionFault> that carries a dump of their arguments.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;

using FensaFen.Negocio;
using FensaFen.Utilidades;
using VelreLor.Negocio;
using VelreLor.Utilidades;

namespace VelreLor.Logica
{
    /// <summary>
    /// Clase derivada de WHAPFAbsLogicaCalculoBTrabajo del año 2017 para la gestión de los cálculos
    /// de los rendimientos del trabajo.
    /// </summary>
    public class WHAPF2017LogicaCalculoBTrabajo : WHAPFAbsLogicaCalculoBTrabajo
    {
        /// <summary>
        /// Método que calcula la base liquidable del trabajo.
        /// </summary>
        /// <param name="pParametrosGenerales">Variables intercambio código Base.</param>
        /// <param name="pReg0TR">Tabla trabajo 0.</param>
        /// <param name="pError">Variable intercambio código Base.</param>
        /// <param name="pAvisos">Colección de errores.</param>
        /// <returns>booleano devuelve verdadero si se ejecuta sin error.</returns>
        public override bool CalculaB1000(Generales pParametrosGenerales, Dictionary<String, object> pReg0TR, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // The message doubles as the failure flag. The finally block throws only when a catch
            // has filled it, so it stays empty on the normal path and on the early 8647 return.
            string lstrMensajeError = "";
            // This stays false on the 8647 early exit and on any exception, and becomes true only
            // after every check has run.
            bool lbolRetorno = false;

            try
            {
                // The mutual and capital-return amounts enter the ORGPOL limit below only when
                // RETMI2 is 1 or 2; otherwise both stay 0 and drop out of that sum.
                Decimal ldecMutualesModalidadB = 0;
                Decimal ldecRetcapModalidadB = 0;
                
                // Warning 8503 fires when RETDIN is positive and exceeds RINDIN × POR_RETRA /
                // CIEN. For example, RINDIN 10000 with a ratio of, say, 0.4 gives a limit of 4000,
                // so RETDIN 4500 warns. A missing key makes Convert or the indexer throw, which
                // ends in the fault path.
                if (Convert.ToDecimal(pReg0TR["RETDIN"]) > Convert.ToDecimal(pReg0TR["RINDIN"]) * pParametrosGenerales.Constantes["POR_RETRA"] / pParametrosGenerales.Constantes["CIEN"] && Convert.ToDecimal(pReg0TR["RETDIN"]) > 0)
                {
                    // pError is shared by reference and only its Codigo changes before each
                    // TratamientoErrores call, so the same object carries each successive warning
                    // code and the method carries on afterwards.
                    pError.Codigo = 8503;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                }

                // RINESP is derived as VALORA + RETESP before the 8504 check. That check reads
                // RINESP back from pReg0TR, so this must run first and relies on Calcula storing
                // the value in that dictionary.
                HAPFUtilCalculo.Calcula("RINESP", Convert.ToDecimal(pReg0TR["VALORA"]) + Convert.ToDecimal(pReg0TR["RETESP"]), pParametrosGenerales, "THAPF0TR", pReg0TR);
                // This mirrors 8503 for in-kind income: RETESP is compared with VALORA × POR_RETRA
                // / CIEN. The guard here is VALORA > 0 rather than a positive withholding.
                if (Convert.ToDecimal(pReg0TR["RETESP"]) > Convert.ToDecimal(pReg0TR["VALORA"]) * pParametrosGenerales.Constantes["POR_RETRA"] / pParametrosGenerales.Constantes["CIEN"] && Convert.ToDecimal(pReg0TR["VALORA"]) > 0)
                {
                    pError.Codigo = 8641;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                }

                // This is the only check that stops the method. A nonzero EPSPER with an empty
                // DNIENT and a zero EPSEMP records 8647 and returns false, which skips RINMPS and
                // the later checks. The finally block still runs but does not throw, because no
                // message was set.
                if (Convert.ToDecimal(pReg0TR["EPSPER"]) != 0 && pReg0TR["DNIENT"].ToString() == "" && Convert.ToDecimal(pReg0TR["EPSEMP"]) == 0)
                {
                    pError.Codigo = 8647;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                    return lbolRetorno; 
                }

                // RINMPS is derived as EPSEMP + SEGEMP. It is only reached when the 8647 case
                // above did not apply.
                HAPFUtilCalculo.Calcula("RINMPS", Convert.ToDecimal(pReg0TR["EPSEMP"]) + Convert.ToDecimal(pReg0TR["SEGEMP"]), pParametrosGenerales, "THAPF0TR", pReg0TR); 
               
                // Warning 8504 fires when SEGSOC exceeds TOPE_SEGSOC / CIEN of the combined cash
                // and in-kind income (RINDIN + RINESP, the latter just derived). The
                // positive-income guard stops a row with no income from warning on any SEGSOC.
                if ((Convert.ToDecimal(pReg0TR["RINDIN"]) + Convert.ToDecimal(pReg0TR["RINESP"])) * pParametrosGenerales.Constantes["TOPE_SEGSOC"] / pParametrosGenerales.Constantes["CIEN"] < Convert.ToDecimal(pReg0TR["SEGSOC"]) && Convert.ToDecimal(pReg0TR["RINDIN"]) + Convert.ToDecimal(pReg0TR["RINESP"]) > 0)
                {
                    pError.Codigo = 8504;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                }


                // RETMI2 is compared as a decimal, so stored values such as "1" or 1.0 both select
                // the branch that counts TOTMI2 and RETCAP.
                if (Convert.ToDecimal(pReg0TR["RETMI2"]) == 1 || Convert.ToDecimal(pReg0TR["RETMI2"]) == 2)
                {
                    ldecMutualesModalidadB = Convert.ToDecimal(pReg0TR["TOTMI2"]);
                    ldecRetcapModalidadB = Convert.ToDecimal(pReg0TR["RETCAP"]);
                }
                else
                {
                    ldecMutualesModalidadB = 0;
                    ldecRetcapModalidadB = 0;
                }

                // ORGPOL may not exceed RINDIN + mutual(B) − SEGSOC − MUTUAL − CUOSIN − RETDIN −
                // RETCAP(B). Example with RETMI2 = 0: 20000 − 1200 − 0 − 100 − 3000 = 15700, so an
                // ORGPOL of 16000 triggers the warning. A zero ORGPOL never triggers it, even when
                // the net figure is negative.
                if (Convert.ToDecimal(pReg0TR["ORGPOL"]) > Convert.ToDecimal(pReg0TR["RINDIN"]) + ldecMutualesModalidadB - Convert.ToDecimal(pReg0TR["SEGSOC"])
                                                            - Convert.ToDecimal(pReg0TR["MUTUAL"]) - Convert.ToDecimal(pReg0TR["CUOSIN"])
                                                            - Convert.ToDecimal(pReg0TR["RETDIN"]) - ldecRetcapModalidadB
                                                            && Convert.ToDecimal(pReg0TR["ORGPOL"]) != 0)
                {
                    // The excess ORGPOL is reset to zero rather than clipped to the limit, and
                    // this happens before warning 8505 is recorded.
                    HAPFUtilCalculo.Calcula("ORGPOL", 0, pParametrosGenerales, "THAPF0TR", pReg0TR);
                    pError.Codigo = 8505;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                }

                // This point is reached only when no exception occurred and the 8647 exit was not
                // taken.
                lbolRetorno = true;

            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> validationF)
            {
                // Each validation detail is appended as "[Key] Message" with no separator between
                // entries, so several details run together in one string.
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail problema in validationF.Detail.Details)
                    lstrMensajeError = lstrMensajeError + "[" + problema.Key + "] " + problema.Message;
            }
            catch (FaultException<ExceptionFault> e)
            {
                // The inner fault's code and text are kept in the form "[code] text", replacing
                // anything gathered before.
                lstrMensajeError = "[" + e.Detail.CodigoError + "] " + e.Detail.TextoError;
            }
            catch (Exception ex)
            {
                // Any other exception contributes only its Message, for example a
                // KeyNotFoundException for a field that is absent from pReg0TR.
                lstrMensajeError = ex.Message;
            }
            finally
            {
                // The message is rethrown with the method name after a newline, then "@@" and a
                // dump of each argument separated by "@", always with code 0.
                if (lstrMensajeError != "")
                {
                    lstrMensajeError = lstrMensajeError + Environment.NewLine + "WHAPF2017LogicaCalculoBTrabajo.CalculaB1000" + "@@"
                                        + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pReg0TR) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);

                    throw new FaultException<ExceptionFault>
                        (new ExceptionFault(lstrMensajeError, 0));
                }
            }

            return lbolRetorno;
        }

        /// <summary>
        /// Método que calcula el resumen para la declaración conjunta en base a lo especificado en las
        /// tablas de economicos e imputaciones parra 2017.
        /// </summary>
        /// <param name="pParametrosGenerales">Variables intercambio código Base.</param>
        /// <param name="pTabla0LQ">Tabla resumen.</param>
        /// <param name="pTabla0TR">Tabla trabajo.</param>
        /// <param name="pTabla0FA">Tabla personal.</param>
        /// <param name="pListaContribuyentes">Lista de personas perceptoras.</param>
        /// <param name="pEstado">Representa los datos que se van a exportar.</param>
        /// <param name="pTablaActual">Fila seleccionada y actual de la tabla.</param>
        /// <param name="pError">Variable intercambio código Base.</param>
        /// <param name="pAvisos">Colección de errores.</param>
        /// <returns>booleano devuelve verdadero si se ejecuta sin error.</returns>
        public override bool CalculaResumenConjuntaB(Generales pParametrosGenerales, Collection<Dictionary<String, object>[]> pTabla0LQ,
                                                    Collection<Dictionary<String, object>[]> pTabla0TR, Collection<Dictionary<String, object>[]> pTabla0FA,
                                                    Collection<Contribuyente> pListaContribuyentes,
                                                    Estado pEstado, ref Collection<Dictionary<String, object>> pTablaActual, ref AvisoError pError,
                                                    ref Collection<AvisoError> pAvisos)
        {
            string lstrMensajeError = "";
            bool lbolRetorno = false;
            // The caller's cursor is snapshotted before any change, and finally copies it back.
            // The caller therefore gets its own nomTabla, numDec and numPer1 whether the method
            // succeeds or throws.
            Estado pEstadoAux = new Estado();
            pEstado.CopiarEstado(pEstadoAux);

            try
            {
                Decimal ldecBonificacion = 0;
                Collection<Condicion> lclcConds;
                Collection<Condicion> lclcConds2;
                Collection<Condicion> lclcConds3;
                Collection<Condicion> lclcConds4;
                Collection<Condicion> lclcConds5;
                Condicion lcond;
                Condicion lcond2;
                Condicion lcond3;
                Condicion lcond4;
                Condicion lcond5;

                // The indicator stays 0 until the disability checks set it to 1–4, and it is only
                // set when DIFER is positive.
                short lshoIndicadorBonificacion = 0;

                // numDec 99 selects the summary row of 0LQ that receives every total below.
                // lregResumen and lreg0LQ are the same dictionary, so writes through one are
                // visible through the other.
                pEstado.numDec = 99;
                Dictionary<String, Object> lregResumen = new Dictionary<String, Object>();
                lregResumen = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                Dictionary<String, Object> lreg0LQ = lregResumen;

                string lpstrNombreTabla0LQ = "THAPF0LQ";

                // numDec goes back to 0 before summing. Two NUMDEC conditions, against "99" with
                // relation code 3 and against "0" with relation code 4, as HAPFUtilCalculo
                // interprets them, choose the 0LQ rows to add up.
                pEstado.numDec = 0;
                Collection<Condicion> lcolCondiciones = new Collection<Condicion>();
                lcond = new Condicion();
                lcond.Campo = "NUMDEC";
                lcond.Relacion = 3;
                lcond.Valor = "99";
                lcolCondiciones.Add(lcond);
                lcond = new Condicion();
                lcond.Campo = "NUMDEC";
                lcond.Relacion = 4;
                lcond.Valor = "0";
                lcolCondiciones.Add(lcond);

                // RETENC, RENINT, SEGSOC, MUTUAL, ORGPOL and DIFER in the summary row each become
                // the sum of the same field over the selected rows. DIFER is summed as stored
                // rather than recomputed from the other totals.
                HAPFUtilCalculo.Calcula("RETENC", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, lcolCondiciones, pTabla0LQ, pEstado, "RETENC", ref pTablaActual), pParametrosGenerales, lpstrNombreTabla0LQ, lreg0LQ);
                HAPFUtilCalculo.Calcula("RENINT", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, lcolCondiciones, pTabla0LQ, pEstado, "RENINT", ref pTablaActual), pParametrosGenerales, lpstrNombreTabla0LQ, lreg0LQ);
                HAPFUtilCalculo.Calcula("SEGSOC", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, lcolCondiciones, pTabla0LQ, pEstado, "SEGSOC", ref pTablaActual), pParametrosGenerales, lpstrNombreTabla0LQ, lreg0LQ);
                HAPFUtilCalculo.Calcula("MUTUAL", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, lcolCondiciones, pTabla0LQ, pEstado, "MUTUAL", ref pTablaActual), pParametrosGenerales, lpstrNombreTabla0LQ, lreg0LQ);
                HAPFUtilCalculo.Calcula("ORGPOL", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, lcolCondiciones, pTabla0LQ, pEstado, "ORGPOL", ref pTablaActual), pParametrosGenerales, lpstrNombreTabla0LQ, lreg0LQ);
                HAPFUtilCalculo.Calcula("DIFER", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, lcolCondiciones, pTabla0LQ, pEstado, "DIFER", ref pTablaActual), pParametrosGenerales, lpstrNombreTabla0LQ, lreg0LQ);

                // Cálculo de bonificaciones
                if (Convert.ToDecimal(lreg0LQ["DIFER"]) <= 0)
                    HAPFUtilCalculo.Calcula("BONIF", 0, pParametrosGenerales, lpstrNombreTabla0LQ, lreg0LQ);
                else
                {

                    // This is the base that chooses the bonus band: eight income fields of the
                    // summary row (NETACT, NETCAM, NETCAI, IMPOR5, IMPOR6, IMPREN, BIEGPS, BIGGPS)
                    // added together.
                    Decimal ldecBasimpo = Convert.ToDecimal(lreg0LQ["NETACT"]) + Convert.ToDecimal(lreg0LQ["NETCAM"]) + Convert.ToDecimal(lreg0LQ["NETCAI"]) + Convert.ToDecimal(lreg0LQ["IMPOR5"]) + Convert.ToDecimal(lreg0LQ["IMPOR6"]) + Convert.ToDecimal(lreg0LQ["IMPREN"]) + Convert.ToDecimal(lreg0LQ["BIEGPS"]) + Convert.ToDecimal(lreg0LQ["BIGGPS"]);

                    // The four band tests are mutually exclusive, and because DIFER is positive
                    // here exactly one of them sets ldecBonificacion. A base above
                    // LIM_BASIMP_BON_TR_1 gets BONIF_350 whatever DIFER is.
                    if (Convert.ToDecimal(lreg0LQ["DIFER"]) > 0 && ldecBasimpo > pParametrosGenerales.Constantes["LIM_BASIMP_BON_TR_1"])
                        ldecBonificacion = pParametrosGenerales.Constantes["BONIF_350"];

                    // When the base and DIFER are both within LIM_BASIMP_BON_TR_1, the full
                    // BONIF_625 applies.
                    if (Convert.ToDecimal(lreg0LQ["DIFER"]) > 0 && ldecBasimpo <= pParametrosGenerales.Constantes["LIM_BASIMP_BON_TR_1"] && Convert.ToDecimal(lreg0LQ["DIFER"]) <= pParametrosGenerales.Constantes["LIM_BASIMP_BON_TR_1"])
                        ldecBonificacion = pParametrosGenerales.Constantes["BONIF_625"];

                    if (Convert.ToDecimal(lreg0LQ["DIFER"]) > 0 && ldecBasimpo <= pParametrosGenerales.Constantes["LIM_BASIMP_BON_TR_1"] && Convert.ToDecimal(lreg0LQ["DIFER"]) > pParametrosGenerales.Constantes["LIM_BASIMP_BON_TR_1"] && Convert.ToDecimal(lreg0LQ["DIFER"]) <= pParametrosGenerales.Constantes["LIM_BASIMP_BON_TR_2"])
                    {
                        // Between the two limits the bonus falls linearly. For example, DIFER 1000
                        // above LIM_BASIMP_BON_TR_1 gives BONIF_625 − 1000 × POR_BONIF. POR_BONIF
                        // is used as a direct factor, not divided by CIEN.
                        ldecBonificacion = pParametrosGenerales.Constantes["BONIF_625"] - (Convert.ToDecimal(lreg0LQ["DIFER"]) - pParametrosGenerales.Constantes["LIM_BASIMP_BON_TR_1"]) * pParametrosGenerales.Constantes["POR_BONIF"];
                    }

                    // With a small base and DIFER above LIM_BASIMP_BON_TR_2, the bonus drops to
                    // BONIF_350.
                    if (Convert.ToDecimal(lreg0LQ["DIFER"]) > 0 && ldecBasimpo <= pParametrosGenerales.Constantes["LIM_BASIMP_BON_TR_1"] && Convert.ToDecimal(lreg0LQ["DIFER"]) > pParametrosGenerales.Constantes["LIM_BASIMP_BON_TR_2"])
                        ldecBonificacion = pParametrosGenerales.Constantes["BONIF_350"];

                    // This list holds the original TRAACT of each contributor with a non-empty
                    // LiteralC, in list order. The restore loop reads it by position under the
                    // same filter, so both loops must keep identical filters or the indexes drift.
                    Collection<string> listaValoresCampo = new Collection<string>();

                    // Hay que comprobar si es algún declarante tiene rendimientos del trabajo y porcentaje de minusvalía
                    // reconocida mayor o igual al 65% o bien es una persona con incapacidad judicial o es gran discapacitado
                    // o discapacitado y no tiene ningún rendimiento del trabajo
                    string strValor = "";
                    // In the first pass, each flagged contributor whose TRAACT is "S" but whose
                    // own 0LQ row has RENINT ≤ 0 gets TRAACT set to "N" for a while. The record
                    // searches that follow then only see people who have work income.
                    foreach (Contribuyente pContribuyente in pListaContribuyentes)
                    {
                        if (pContribuyente.LiteralC != "")
                        {
                            pEstado.numPer1 = pContribuyente.NumPer;
                            // numPer1 points the cursor at this contributor's 0FA row before
                            // TRAACT is read.
                            strValor = HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0FA, "TRAACT", pEstado, ref pTablaActual);
                            if (strValor == "S")
                            {
                                // Comprobamos si la persona no tiene rendimientos del trabajo, entonces hay que desmarcar si percibe trabajo en 0FA
                                Estado pEstadoAuxAux = new Estado();
                                // The cursor is saved, cleared with BorrarEstado and pointed at
                                // this person's 0LQ row (numDec = NumPer). It is restored straight
                                // after the read so the 0FA work below uses the per-person cursor
                                // again.
                                pEstado.CopiarEstado(pEstadoAuxAux);
                                pEstado.BorrarEstado();
                                pEstado.nomTabla = "THAPF0LQ";
                                pEstado.numDec = pContribuyente.NumPer;
                                // If ValorCampo returns an empty string, Convert.ToDecimal throws
                                // a FormatException, which ends in the fault path with the
                                // caller's Estado restored.
                                Decimal ldtecValor = Convert.ToDecimal(HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0LQ, "RENINT", pEstado, ref pTablaActual));
                                pEstadoAuxAux.CopiarEstado(pEstado);
                                if (ldtecValor <= 0)
                                {
                                    Dictionary<String, Object> reg0FA = new Dictionary<String, Object>();
                                    pEstado.nomTabla = "THAPF0FA";
                                    reg0FA = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);
                                    // Only the fetched 0FA row is changed here. listaValoresCampo
                                    // still receives the original "S" below, which is what the
                                    // second pass writes back.
                                    HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, reg0FA, "TRAACT", "N");
                                    pEstadoAuxAux.CopiarEstado(pEstado);
                                }
                            }
                            // A value is added for every flagged contributor whatever strValor is,
                            // so the list has exactly one entry per flagged contributor.
                            listaValoresCampo.Add(strValor);
                            // numPer1 is cleared after each person, so the ExisteRegistro searches
                            // below run with numPer1 at 0.
                            pEstado.numPer1 = 0;
                        }
                    }
                    

                    // There are five condition sets, each pairing a TRAACT condition on "S" with
                    // one more: PORMIN against PORMIN_65 (relation code 6), INCJUD "S", or GRADEP
                    // "1", "2" or "3". A match in any of them gives indicator 1.
                    lclcConds = new Collection<Condicion>();
                    lcond = new Condicion();
                    lcond.Campo = "TRAACT";
                    lcond.Relacion = 1;
                    lcond.Valor = "S";
                    lclcConds.Add(lcond);
                    lcond = new Condicion();
                    lcond.Campo = "PORMIN";
                    lcond.Relacion = 6;
                    lcond.Valor = Convert.ToString(pParametrosGenerales.Constantes["PORMIN_65"]);
                    lclcConds.Add(lcond);

                    lclcConds2 = new Collection<Condicion>();
                    lcond2 = new Condicion();
                    lcond2.Campo = "TRAACT";
                    lcond2.Relacion = 1;
                    lcond2.Valor = "S";
                    lclcConds2.Add(lcond2);
                    lcond2 = new Condicion();
                    lcond2.Campo = "INCJUD";
                    lcond2.Relacion = 1;
                    lcond2.Valor = "S";
                    lclcConds2.Add(lcond2);

                    lclcConds3 = new Collection<Condicion>();
                    lcond3 = new Condicion();
                    lcond3.Campo = "TRAACT";
                    lcond3.Relacion = 1;
                    lcond3.Valor = "S";
                    lclcConds3.Add(lcond3);
                    lcond3 = new Condicion();
                    lcond3.Campo = "GRADEP";
                    lcond3.Relacion = 1;
                    lcond3.Valor = "1";
                    lclcConds3.Add(lcond3);

                    lclcConds4 = new Collection<Condicion>();
                    lcond4 = new Condicion();
                    lcond4.Campo = "TRAACT";
                    lcond4.Relacion = 1;
                    lcond4.Valor = "S";
                    lclcConds4.Add(lcond4);
                    lcond4 = new Condicion();
                    lcond4.Campo = "GRADEP";
                    lcond4.Relacion = 1;
                    lcond4.Valor = "2";
                    lclcConds4.Add(lcond4);

                    lclcConds5 = new Collection<Condicion>();
                    lcond5 = new Condicion();
                    lcond5.Campo = "TRAACT";
                    lcond5.Relacion = 1;
                    lcond5.Valor = "S";
                    lclcConds5.Add(lcond5);
                    lcond5 = new Condicion();
                    lcond5.Campo = "GRADEP";
                    lcond5.Relacion = 1;
                    lcond5.Valor = "3";
                    lclcConds5.Add(lcond5);

                    // ExisteRegistro searches 0FA with nomTabla set here. The temporary "N" values
                    // from the first pass are still in place during these searches.
                    pEstado.nomTabla = "THAPF0FA";

                    // The OR short-circuits, so once one set finds a record the remaining sets are
                    // not searched.
                    if (HAPFUtilCalculo.ExisteRegistro(pParametrosGenerales, pTabla0FA, pEstado, lclcConds, ref pTablaActual) ||
                        HAPFUtilCalculo.ExisteRegistro(pParametrosGenerales, pTabla0FA, pEstado, lclcConds2, ref pTablaActual) ||
                        HAPFUtilCalculo.ExisteRegistro(pParametrosGenerales, pTabla0FA, pEstado, lclcConds3, ref pTablaActual) ||
                        HAPFUtilCalculo.ExisteRegistro(pParametrosGenerales, pTabla0FA, pEstado, lclcConds4, ref pTablaActual) ||
                        HAPFUtilCalculo.ExisteRegistro(pParametrosGenerales, pTabla0FA, pEstado, lclcConds5, ref pTablaActual))
                        lshoIndicadorBonificacion = 1;
                    else
                    {
                        // The fallback sets combine TRAACT "S", PORMIN against PORMIN_33 (code 6)
                        // and PORMIN_65 (code 3), and DIFICUL. DIFICUL "S" gives indicator 2, the
                        // same band with DIFICUL "N" gives 3, and anything else gives 4.
                        lclcConds = new Collection<Condicion>();
                        lcond = new Condicion();
                        lcond.Campo = "TRAACT";
                        lcond.Relacion = 1;
                        lcond.Valor = "S";
                        lclcConds.Add(lcond);
                        lcond = new Condicion();
                        lcond.Campo = "PORMIN";
                        lcond.Relacion = 6;
                        lcond.Valor = Convert.ToString(pParametrosGenerales.Constantes["PORMIN_33"]);
                        lclcConds.Add(lcond);
                        lcond = new Condicion();
                        lcond.Campo = "PORMIN";
                        lcond.Relacion = 3;
                        lcond.Valor = Convert.ToString(pParametrosGenerales.Constantes["PORMIN_65"]);
                        lclcConds.Add(lcond);
                        lcond = new Condicion();
                        lcond.Campo = "DIFICUL";
                        lcond.Relacion = 1;
                        lcond.Valor = "S";
                        lclcConds.Add(lcond);


                        if (HAPFUtilCalculo.ExisteRegistro(pParametrosGenerales, pTabla0FA, pEstado, lclcConds, ref pTablaActual))
                        {
                            if (lshoIndicadorBonificacion != 1)
                                lshoIndicadorBonificacion = 2;
                        }
                        else
                        {
                            // Here DIFICUL must be exactly "N"; the individual path instead
                            // accepts any value other than "S" for indicator 3.
                            lclcConds = new Collection<Condicion>();
                            lcond = new Condicion();
                            lcond.Campo = "TRAACT";
                            lcond.Relacion = 1;
                            lcond.Valor = "S";
                            lclcConds.Add(lcond);
                            lcond = new Condicion();
                            lcond.Campo = "PORMIN";
                            lcond.Relacion = 6;
                            lcond.Valor = Convert.ToString(pParametrosGenerales.Constantes["PORMIN_33"]);
                            lclcConds.Add(lcond);
                            lcond = new Condicion();
                            lcond.Campo = "PORMIN";
                            lcond.Relacion = 3;
                            lcond.Valor = Convert.ToString(pParametrosGenerales.Constantes["PORMIN_65"]);
                            lclcConds.Add(lcond);
                            lcond = new Condicion();
                            lcond.Campo = "DIFICUL";
                            lcond.Relacion = 1;
                            lcond.Valor = "N";
                            lclcConds.Add(lcond);

                            if (HAPFUtilCalculo.ExisteRegistro(pParametrosGenerales, pTabla0FA, pEstado, lclcConds, ref pTablaActual))
                            {
                                if (lshoIndicadorBonificacion != 1 && lshoIndicadorBonificacion != 2)
                                    lshoIndicadorBonificacion = 3;
                            }
                            else
                            {
                                // Indicator 4 means no flagged person matched any set, so the band
                                // amount applies unmultiplied.
                                lshoIndicadorBonificacion = 4;
                            }
                        }
                    }

                    // Una vez comprobado si en algún perceptor de rendimientos del trabajo cumple las 5.
                    // características que dan derecho a bonificaciones, se deben volver a poner en el campo TRAACT
                    // de la tabla 0FA sus valores correspondientes.
                    short shocontador = 0;
                    // The second pass writes the saved TRAACT values back into each flagged
                    // person's 0FA row, undoing the temporary "N". shocontador walks
                    // listaValoresCampo in step with the first loop.
                    foreach (Contribuyente pContribuyente in pListaContribuyentes)
                    {
                        if (pContribuyente.LiteralC != "")
                        {
                            pEstado.nomTabla = "THAPF0FA";
                            pEstado.numPer1 = pContribuyente.NumPer;

                            Dictionary<String, Object> lreg0FA = new Dictionary<String, Object>();
                            lreg0FA = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);
                            HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, lreg0FA, "TRAACT",
                                        listaValoresCampo[shocontador].ToString());
                            pEstado.numPer1 = 0;
                            // nomTabla goes back to THAPF0LQ after each person, leaving the cursor
                            // pointed at the summary table for the bonus and totals below.
                            pEstado.nomTabla = "THAPF0LQ";
                            
                            shocontador++;
                        }
                    }
                 

                    // Multipliers: indicators 1 and 2 apply 3.5 times the band amount, 3 applies
                    // twice and 4 once. Only one indicator value is set, so a single BONIF write
                    // happens here before the cap.
                    if (lshoIndicadorBonificacion == 1)
                        HAPFUtilCalculo.Calcula("BONIF", ldecBonificacion * Convert.ToDecimal(3.5), pParametrosGenerales, lpstrNombreTabla0LQ, lreg0LQ);

                    if (lshoIndicadorBonificacion == 2)
                        HAPFUtilCalculo.Calcula("BONIF", ldecBonificacion * Convert.ToDecimal(3.5), pParametrosGenerales, lpstrNombreTabla0LQ, lreg0LQ);

                    if (lshoIndicadorBonificacion == 3)
                        HAPFUtilCalculo.Calcula("BONIF", ldecBonificacion * 2, pParametrosGenerales, lpstrNombreTabla0LQ, lreg0LQ);

                    if (lshoIndicadorBonificacion == 4)
                        HAPFUtilCalculo.Calcula("BONIF", ldecBonificacion, pParametrosGenerales, lpstrNombreTabla0LQ, lreg0LQ);

                    // La bonificación no puede ser superior a la diferencia
                    if (Convert.ToDecimal(lreg0LQ["DIFER"]) < Convert.ToDecimal(lreg0LQ["BONIF"]))
                        HAPFUtilCalculo.Calcula("BONIF", Convert.ToDecimal(lreg0LQ["DIFER"]), pParametrosGenerales, lpstrNombreTabla0LQ, lreg0LQ);
                }

                // NETTRA = DIFER − BONIF. When DIFER ≤ 0, BONIF is 0 and NETTRA equals DIFER,
                // possibly negative. Example: DIFER 500 and a computed bonus of 700 give BONIF 500
                // after the cap and NETTRA 0.
                HAPFUtilCalculo.Calcula("NETTRA", Convert.ToDecimal(lreg0LQ["DIFER"]) - Convert.ToDecimal(lreg0LQ["BONIF"]), pParametrosGenerales, lpstrNombreTabla0LQ, lreg0LQ);

                // DEDCME uses a fresh single NUMDEC condition against "99" (relation code 2) and
                // is summed over 0LQ with numDec still 0.
                lcolCondiciones = new Collection<Condicion>();
                lcond = new Condicion();
                lcond.Campo = "NUMDEC";
                lcond.Relacion = 2;
                lcond.Valor = "99";
                lcolCondiciones.Add(lcond);

                HAPFUtilCalculo.Calcula("DEDCME", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, lcolCondiciones, pTabla0LQ, pEstado, "DEDCME", ref pTablaActual), pParametrosGenerales, lpstrNombreTabla0LQ, lreg0LQ);

                // This is reached only after all totals, BONIF, NETTRA and DEDCME have been
                // written to the summary row.
                lbolRetorno = true;
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> validationF)
            {
                // Each validation detail is appended as "[Key] Message" with no separator between
                // entries.
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail problema in validationF.Detail.Details)
                    lstrMensajeError = lstrMensajeError + "[" + problema.Key + "] " + problema.Message;
            }
            catch (FaultException<ExceptionFault> e)
            {
                // The inner fault's code and text replace anything gathered before.
                lstrMensajeError = "[" + e.Detail.CodigoError + "] " + e.Detail.TextoError;
            }
            catch (Exception ex)
            {
                // Other exceptions contribute only their Message.
                lstrMensajeError = ex.Message;
            }
            finally
            {
                // The caller's cursor is restored before deciding whether to throw, so even the
                // fault path leaves pEstado as it was on entry, and the dump below shows that
                // restored state.
                pEstadoAux.CopiarEstado(pEstado);
                if (lstrMensajeError != "")
                {
                    lstrMensajeError = lstrMensajeError + Environment.NewLine + "WHAPF2017LogicaCalculoBTrabajo.CalculaResumenConjuntaB" + "@@" +
                                                        HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0TR) +
                                                        "@" + HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + HAPFUtilTratamientoErrores.Error(pListaContribuyentes) +
                                                        "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) +
                                                        "@" + HAPFUtilTratamientoErrores.Error(pAvisos);

                    throw new FaultException<ExceptionFault>
                        (new ExceptionFault(lstrMensajeError, 0));
                }
            }

            return lbolRetorno;
        }

        /// <summary>
        /// Método que calcula el resumen para la declaración individual en base a lo especificado en las
        /// tablas de economicos e imputaciones parra 2017.
        /// </summary>
        /// <param name="pParametrosGenerales">Variables intercambio código Base.</param>
        /// <param name="pTabla0LQ">Tabla resumen.</param>
        /// <param name="pTabla0TR">Tabla trabajo.</param>
        /// <param name="pTabla0FA">Tabla personal.</param>
        /// <param name="pTabla0MO">Tabla donativos.</param>
        /// <param name="pEstado">Representa los datos que se van a exportar .</param>
        /// <param name="pTablaActual">Fila seleccionada y actual de la tabla</param>
        /// <param name="pError">Variable intercambio código Base.</param>
        /// <param name="pAvisos">Colección de errores.</param>
        /// <returns>booleano devuelve verdadero si se ejecuta sin error.</returns>
        public override bool CalculaResumenIndividualB(Generales pParametrosGenerales, Collection<Dictionary<String, object>[]> pTabla0LQ,
                                                        Collection<Dictionary<String, object>[]> pTabla0TR, Collection<Dictionary<String, object>[]> pTabla0FA,
                                                        Collection<Dictionary<String, object>[]> pTabla0MO,
                                                        Estado pEstado, ref Collection<Dictionary<String, object>> pTablaActual, ref AvisoError pError,
                                                        ref Collection<AvisoError> pAvisos)
        {
            string lstrMensajeError = "";
            bool lbolRetorno = false;
            // The snapshot's numPer1 is the caller's person number. It is used both to find the
            // 0LQ row and to restore the per-person cursor.
            Estado pEstadoAux = new Estado();
            pEstado.CopiarEstado(pEstadoAux);

            try
            {
                Decimal ldecBonificacion = 0;

                // The 0FA row is read with the caller's numPer1 and numDec, so it is the personal
                // row of the person being summarised.
                pEstado.nomTabla = "THAPF0FA";

                Dictionary<String, Object> lreg0FA = new Dictionary<String, Object>();
                lreg0FA = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);

                // For the 0LQ row numPer1 is cleared and numDec takes the caller's person number.
                // For example, person 2 is summarised into the 0LQ row with numDec 2.
                pEstado.numPer1 = 0;
                pEstado.numDec = pEstadoAux.numPer1;
                pEstado.nomTabla = "THAPF0LQ";
                Dictionary<String, Object> lreg0LQ = new Dictionary<String, Object>();
                lreg0LQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);

                string lpstrNombreTabla0LQ = "THAPF0LQ";
                // lreg0LQ1 is the same dictionary as lreg0LQ. Values written through Calcula to
                // lreg0LQ1 are read back through lreg0LQ for DIFER, BONIF and NETTRA, so the order
                // of the steps below matters.
                Dictionary<String, Object> lreg0LQ1 = lreg0LQ;

                // The cursor goes back to the person with numDec 0 before the Sumatorio calls over
                // that person's 0TR rows.
                pEstado.numPer1 = pEstadoAux.numPer1;
                pEstado.numDec = 0;

                // RETENC totals RETDIN, RETESP and RETCAP; RENINT totals RINDIN, RINESP, RINCAP
                // and RINMPS over the selected 0TR rows. SEGSOC and MUTUAL are copied as plain
                // sums.
                HAPFUtilCalculo.Calcula("RETENC", HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "RETDIN", pParametrosGenerales, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "RETESP", pParametrosGenerales, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "RETCAP", pParametrosGenerales, ref pTablaActual), pParametrosGenerales, lpstrNombreTabla0LQ, lreg0LQ1);
                HAPFUtilCalculo.Calcula("RENINT", HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "RINDIN", pParametrosGenerales, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "RINESP", pParametrosGenerales, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "RINCAP", pParametrosGenerales, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "RINMPS", pParametrosGenerales, ref pTablaActual), pParametrosGenerales, lpstrNombreTabla0LQ, lreg0LQ1);
                HAPFUtilCalculo.Calcula("SEGSOC", HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "SEGSOC", pParametrosGenerales, ref pTablaActual), pParametrosGenerales, lpstrNombreTabla0LQ, lreg0LQ1);
                HAPFUtilCalculo.Calcula("MUTUAL", HAPFUtilCalculo.Sumatorio(pTabla0TR, pEstado, "MUTUAL", pParametrosGenerales, ref pTablaActual), pParametrosGenerales, lpstrNombreTabla0LQ, lreg0LQ1);

                // The 0TR rows are split into two groups by an ORGPOL condition against "0":
                // relation code 2 here and relation code 1 for the second group.
                Collection<Condicion> lclcConds = new Collection<Condicion>();
                Condicion lcond = new Condicion();
                lcond.Campo = "ORGPOL";
                lcond.Relacion = 2;
                lcond.Valor = "0";
                lclcConds.Add(lcond);

                // For the first group, ldecRindin_1 is net income (four income fields minus SEGSOC
                // and MUTUAL), ldecRindin_2 is gross income, and ldecOrgpol_1 is the ORGPOL total.
                Decimal ldecRindin_1 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, lclcConds, pTabla0TR, pEstado, "RINDIN", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, lclcConds, pTabla0TR, pEstado, "RINESP", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, lclcConds, pTabla0TR, pEstado, "RINCAP", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, lclcConds, pTabla0TR, pEstado, "RINMPS", ref pTablaActual)
                                            - HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, lclcConds, pTabla0TR, pEstado, "SEGSOC", ref pTablaActual) - HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, lclcConds, pTabla0TR, pEstado, "MUTUAL", ref pTablaActual);

                Decimal ldecRindin_2 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, lclcConds, pTabla0TR, pEstado, "RINDIN", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, lclcConds, pTabla0TR, pEstado, "RINESP", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, lclcConds, pTabla0TR, pEstado, "RINCAP", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, lclcConds, pTabla0TR, pEstado, "RINMPS", ref pTablaActual);
                Decimal ldecOrgpol_1 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, lclcConds, pTabla0TR, pEstado, "ORGPOL", ref pTablaActual);

                lclcConds = new Collection<Condicion>();
                lcond = new Condicion();
                lcond.Campo = "ORGPOL";
                lcond.Relacion = 1;
                lcond.Valor = "0";
                lclcConds.Add(lcond);

                // ldecRindin_3 is the second group's net income plus eight fields of the 0LQ row:
                // NETACT, NETCAI, NETCAM, IMPOR5, IMPOR6, IMPREN, BIGGAP and BIEGAP.
                Decimal ldecRindin_3 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, lclcConds, pTabla0TR, pEstado, "RINDIN", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, lclcConds, pTabla0TR, pEstado, "RINESP", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, lclcConds, pTabla0TR, pEstado, "RINCAP", ref pTablaActual) + HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, lclcConds, pTabla0TR, pEstado, "RINMPS", ref pTablaActual)
                                        - HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, lclcConds, pTabla0TR, pEstado, "SEGSOC", ref pTablaActual) - HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, lclcConds, pTabla0TR, pEstado, "MUTUAL", ref pTablaActual) + Convert.ToDecimal(lreg0LQ["NETACT"]) +
                                        Convert.ToDecimal(lreg0LQ["NETCAI"]) + Convert.ToDecimal(lreg0LQ["NETCAM"]) + Convert.ToDecimal(lreg0LQ["IMPOR5"]) + Convert.ToDecimal(lreg0LQ["IMPOR6"]) + Convert.ToDecimal(lreg0LQ["IMPREN"]) + Convert.ToDecimal(lreg0LQ["BIGGAP"]) + Convert.ToDecimal(lreg0LQ["BIEGAP"]);

                // When ldecRindin_1 exceeds ldecRindin_3, ORGPOL is capped at TOPE_ORGPOL ×
                // ldecRindin_2, with TOPE_ORGPOL as a direct factor. For example, 10000 with a
                // factor of, say, 0.25 caps at 2500: a total of 3000 is stored as 2500, while 2000
                // stays 2000.
                if (ldecRindin_1 > ldecRindin_3 && ldecOrgpol_1 > pParametrosGenerales.Constantes["TOPE_ORGPOL"] * ldecRindin_2)
                    HAPFUtilCalculo.Calcula("ORGPOL", pParametrosGenerales.Constantes["TOPE_ORGPOL"] * ldecRindin_2, pParametrosGenerales, lpstrNombreTabla0LQ, lreg0LQ1);
                if (ldecRindin_1 > ldecRindin_3 && ldecOrgpol_1 <= pParametrosGenerales.Constantes["TOPE_ORGPOL"] * ldecRindin_2)
                    HAPFUtilCalculo.Calcula("ORGPOL", ldecOrgpol_1, pParametrosGenerales, lpstrNombreTabla0LQ, lreg0LQ1);

                // When ldecRindin_1 does not exceed ldecRindin_3, the first group's ORGPOL total
                // is stored uncapped. The three tests together always write ORGPOL exactly once.
                if (ldecRindin_1 <= ldecRindin_3)
                    HAPFUtilCalculo.Calcula("ORGPOL", ldecOrgpol_1, pParametrosGenerales, lpstrNombreTabla0LQ, lreg0LQ1);

                // DIFER = RENINT − SEGSOC − MUTUAL − ORGPOL, using the values just stored. For
                // example, 20000 − 1200 − 300 − 2500 = 16000.
                HAPFUtilCalculo.Calcula("DIFER", Convert.ToDecimal(lreg0LQ["RENINT"]) - Convert.ToDecimal(lreg0LQ["SEGSOC"]) - Convert.ToDecimal(lreg0LQ["MUTUAL"]) - Convert.ToDecimal(lreg0LQ["ORGPOL"]), pParametrosGenerales, lpstrNombreTabla0LQ, lreg0LQ1);

                // Cálculo de bonificaciones
                if (Convert.ToDecimal(lreg0LQ["DIFER"]) <= 0)
                    HAPFUtilCalculo.Calcula("BONIF", 0, pParametrosGenerales, lpstrNombreTabla0LQ, lreg0LQ1);
                else
                {

                    // The same eight-field base and the same four mutually exclusive bands as the
                    // joint summary, read from this person's 0LQ row.
                    Decimal ldecBasimpo = Convert.ToDecimal(lreg0LQ["NETACT"]) + Convert.ToDecimal(lreg0LQ["NETCAM"]) + Convert.ToDecimal(lreg0LQ["NETCAI"]) + Convert.ToDecimal(lreg0LQ["IMPOR5"]) + Convert.ToDecimal(lreg0LQ["IMPOR6"]) + Convert.ToDecimal(lreg0LQ["IMPREN"]) + Convert.ToDecimal(lreg0LQ["BIEGPS"]) + Convert.ToDecimal(lreg0LQ["BIGGPS"]);

                    if (Convert.ToDecimal(lreg0LQ["DIFER"]) > 0 && ldecBasimpo > pParametrosGenerales.Constantes["LIM_BASIMP_BON_TR_1"])
                        ldecBonificacion = pParametrosGenerales.Constantes["BONIF_350"];

                    if (Convert.ToDecimal(lreg0LQ["DIFER"]) > 0 && ldecBasimpo <= pParametrosGenerales.Constantes["LIM_BASIMP_BON_TR_1"] && Convert.ToDecimal(lreg0LQ["DIFER"]) <= pParametrosGenerales.Constantes["LIM_BASIMP_BON_TR_1"])
                        ldecBonificacion = pParametrosGenerales.Constantes["BONIF_625"];

                    if (Convert.ToDecimal(lreg0LQ["DIFER"]) > 0 && ldecBasimpo <= pParametrosGenerales.Constantes["LIM_BASIMP_BON_TR_1"] && Convert.ToDecimal(lreg0LQ["DIFER"]) > pParametrosGenerales.Constantes["LIM_BASIMP_BON_TR_1"] && Convert.ToDecimal(lreg0LQ["DIFER"]) <= pParametrosGenerales.Constantes["LIM_BASIMP_BON_TR_2"])
                    {
                        ldecBonificacion = pParametrosGenerales.Constantes["BONIF_625"] - (Convert.ToDecimal(lreg0LQ["DIFER"]) - pParametrosGenerales.Constantes["LIM_BASIMP_BON_TR_1"]) * pParametrosGenerales.Constantes["POR_BONIF"];
                    }

                    if (Convert.ToDecimal(lreg0LQ["DIFER"]) > 0 && ldecBasimpo <= pParametrosGenerales.Constantes["LIM_BASIMP_BON_TR_1"] && Convert.ToDecimal(lreg0LQ["DIFER"]) > pParametrosGenerales.Constantes["LIM_BASIMP_BON_TR_2"])
                        ldecBonificacion = pParametrosGenerales.Constantes["BONIF_350"];

                    // The indicator comes from the person's own 0FA row plus RENINT > 0 and TRAACT
                    // "S". It is 1 for PORMIN at or above PORMIN_65, INCJUD "S" or GRADEP 1 to 3;
                    // 2 for PORMIN from PORMIN_33 to below PORMIN_65 with DIFICUL "S"; 3 for that
                    // band with any other DIFICUL; and 4 otherwise.
                    short lshoIndicadorBonificacion;
                    if ((Convert.ToString(lreg0FA["TRAACT"]) == "S") && (Convert.ToDecimal(lreg0FA["PORMIN"]) >= pParametrosGenerales.Constantes["PORMIN_65"] || Convert.ToString(lreg0FA["INCJUD"]) == "S" || Convert.ToString(lreg0FA["GRADEP"]) == "1" || Convert.ToString(lreg0FA["GRADEP"]) == "2" || Convert.ToString(lreg0FA["GRADEP"]) == "3") && Convert.ToDecimal(lreg0LQ["RENINT"]) > 0)
                        lshoIndicadorBonificacion = 1;
                    else
                        if (Convert.ToString(lreg0FA["TRAACT"]) == "S" && Convert.ToDecimal(lreg0FA["PORMIN"]) >= pParametrosGenerales.Constantes["PORMIN_33"] && Convert.ToDecimal(lreg0FA["PORMIN"]) < pParametrosGenerales.Constantes["PORMIN_65"] && Convert.ToDecimal(lreg0LQ["RENINT"]) > 0 && Convert.ToString(lreg0FA["DIFICUL"]) == "S")
                            lshoIndicadorBonificacion = 2;
                        else
                            if (Convert.ToString(lreg0FA["TRAACT"]) == "S" && Convert.ToDecimal(lreg0FA["PORMIN"]) >= pParametrosGenerales.Constantes["PORMIN_33"] && Convert.ToDecimal(lreg0FA["PORMIN"]) < pParametrosGenerales.Constantes["PORMIN_65"] && Convert.ToDecimal(lreg0LQ["RENINT"]) > 0 && Convert.ToString(lreg0FA["DIFICUL"]) != "S")
                                lshoIndicadorBonificacion = 3;
                            else
                                lshoIndicadorBonificacion = 4;

                    // The multiplier checks run in this order and each matching one overwrites
                    // BONIF, so when two match the later one stands. Indicator 3 doubles the
                    // amount, 2 and 1 take 3.5 times, and 4 takes it once.
                    if (lshoIndicadorBonificacion == 3)
                        HAPFUtilCalculo.Calcula("BONIF", ldecBonificacion * 2, pParametrosGenerales, lpstrNombreTabla0LQ, lreg0LQ1);

                    if (lshoIndicadorBonificacion == 2)
                        HAPFUtilCalculo.Calcula("BONIF", ldecBonificacion * Convert.ToDecimal(3.5), pParametrosGenerales, lpstrNombreTabla0LQ, lreg0LQ1);

                    if (lshoIndicadorBonificacion == 1 || Convert.ToString(lreg0FA["INCJUD"]) == "S")
                        HAPFUtilCalculo.Calcula("BONIF", ldecBonificacion * Convert.ToDecimal(3.5), pParametrosGenerales, lpstrNombreTabla0LQ, lreg0LQ1);

                    if (lshoIndicadorBonificacion == 4)
                        HAPFUtilCalculo.Calcula("BONIF", ldecBonificacion, pParametrosGenerales, lpstrNombreTabla0LQ, lreg0LQ1);

                    // This caps BONIF at DIFER, as in the joint summary. For example, DIFER 500
                    // with 3.5 × 200 = 700 stores 500.
                    if (Convert.ToDecimal(lreg0LQ["DIFER"]) < Convert.ToDecimal(lreg0LQ["BONIF"]))
                        HAPFUtilCalculo.Calcula("BONIF", Convert.ToDecimal(lreg0LQ["DIFER"]), pParametrosGenerales, lpstrNombreTabla0LQ, lreg0LQ1);
                }

                // NETTRA = DIFER − BONIF. With DIFER ≤ 0, BONIF is 0 and NETTRA keeps the
                // non-positive DIFER.
                HAPFUtilCalculo.Calcula("NETTRA", Convert.ToDecimal(lreg0LQ["DIFER"]) - Convert.ToDecimal(lreg0LQ["BONIF"]), pParametrosGenerales, lpstrNombreTabla0LQ, lreg0LQ1);

                // DEDCME is the IMPRET total of the 0MO rows whose NUMPER condition uses
                // pEstado.numPer1, restored earlier to the caller's person, and whose TIPO
                // condition is "15".
                lclcConds = new Collection<Condicion>();
                lcond = new Condicion();
                lcond.Campo = "NUMPER";
                lcond.Relacion = 1;
                lcond.Valor = pEstado.numPer1.ToString();
                lclcConds.Add(lcond);

                lcond = new Condicion();
                lcond.Campo = "TIPO";
                lcond.Relacion = 1;
                lcond.Valor = "15";
                lclcConds.Add(lcond);

                HAPFUtilCalculo.Calcula("DEDCME", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, lclcConds, pTabla0MO, pEstado, "IMPRET", ref pTablaActual), pParametrosGenerales, lpstrNombreTabla0LQ, lreg0LQ1);

                // This is reached only after ORGPOL, DIFER, BONIF, NETTRA and DEDCME have all been
                // written to the person's 0LQ row.
                lbolRetorno = true;
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> validationF)
            {
                // Each validation detail is appended as "[Key] Message" with no separator.
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail problema in validationF.Detail.Details)
                    lstrMensajeError = lstrMensajeError + "[" + problema.Key + "] " + problema.Message;
            }
            catch (FaultException<ExceptionFault> e)
            {
                // The inner fault's code and text replace anything gathered before.
                lstrMensajeError = "[" + e.Detail.CodigoError + "] " + e.Detail.TextoError;
            }
            catch (Exception ex)
            {
                // Other exceptions, such as a FormatException from a non-numeric field, contribute
                // only their Message.
                lstrMensajeError = ex.Message;
            }
            finally
            {
                // The caller's cursor is restored first, so pEstado is as it was on entry on every
                // exit and the dump shows that restored state. The dump omits pTabla0MO.
                pEstadoAux.CopiarEstado(pEstado);
                if (lstrMensajeError != "")
                {
                    lstrMensajeError = lstrMensajeError + Environment.NewLine + "WHAPF2017LogicaCalculoBTrabajo.CalculaResumenIndividualB" + "@@" +
                                                        HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + 
                                                        HAPFUtilTratamientoErrores.Error(pTabla0TR) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" +
                                                        HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) +
                                                        "@" + HAPFUtilTratamientoErrores.Error(pAvisos);

                    throw new FaultException<ExceptionFault>
                        (new ExceptionFault(lstrMensajeError, 0));
                }
            }

            return lbolRetorno;
        }
    }
}
