/*
 * Computes several deduction figures for the return calculation and stores them in the records of
 * the 0LQ, 0AD and 0DD tables: the TRAFIS and TRAFII amounts, the TOTDED total, and the activity
 * deductions with their INV00 and CRE00 totals. Each calculation method takes a copy of the shared
 * Estado object, which selects the record to read or write, and changes it as needed. Its finally
 * block restores the caller's values whether the method succeeds, fails or returns early.
 * CalculoTotalDeducciones reads TRAFIS and TRAFII back from the 0LQ record, so the two methods
 * that produce them must run first. Any exception is turned into a FaultException<ExceptionFault>
 * whose text names the method and dumps every argument.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using VelreLor.Negocio;
using FensaFen.Negocio;
using VelreLor.Utilidades;
using FensaFen.Utilidades;

namespace VelreLor.Logica
{
    /// <summary>
    /// Clase que implementa los métodos para el cálculo de los cuadros de Deducciones del modelo 100 correspondiente a la Campaña del ejercicio 2016 del IRPF.
    /// </summary>
    public partial class WHAPF2016LogicaCalculoJDeducciones : WHAPFAbsLogicaCalculoJDeducciones
    {
        /// <summary>
        /// Calcula la deducción por Imputadas AIE_UTE
        /// </summary>
        ///<param name="pParametrosGenerales">Parámetros Generales</param>
        ///<param name="pTabla0IR">Colección con la Tabla 0IR del cálculo</param> 
        ///<param name="pTabla0LQ">Colección con la Tabla 0LQ del cálculo</param> 
        ///<param name="pEstado">Estado actual del proceso de cálculo</param>
        /// <param name="pTablaActual">Tabla Actual de la Colección</param>
        /// <param name="pError">Codigo de Error del método</param>
        /// <param name="pAvisos">Códigos de Avisos del método</param>
        /// <returns>Devuelve un valor Booleano indicando la buena finalización del método</returns>
        private bool DeduccionImputadasAIE_UTE(Generales pParametrosGenerales,
                      Collection<Dictionary<string, object>[]> pTabla0IR,
                      Collection<Dictionary<string, object>[]> pTabla0LQ,
                      Estado pEstado,
                      ref Collection<Dictionary<string, object>> pTablaActual,
                      ref AvisoError pError,
                      ref Collection<AvisoError> pAvisos)
        {
            // lError collects the message from any caught exception, and the finally block throws
            // only when it is non-empty. lRetorno stays false unless the try block reaches its
            // last line.
            String lError = "";
            Boolean lRetorno = false;


            // lEstado is a snapshot of the caller's state. Later lines read its numPer1 after
            // pEstado has been cleared, and the finally block writes it back into pEstado.
            Estado lEstado = new Estado();
            pEstado.CopiarEstado(lEstado);

            try
            {
                Collection<Condicion> lCondicion = new Collection<Condicion>();

                // The state is cleared so that only numDec selects the 0LQ record. When numPer1 is
                // 0 the lookup uses the declaration number 99; otherwise it uses the person
                // number, for example numPer1 = 2 gives numDec = 2.
                pEstado.BorrarEstado();
                if (lEstado.numPer1 != 0)
                    pEstado.numDec = lEstado.numPer1;
                else
                    pEstado.numDec = 99;
                // Fetches the single 0LQ record chosen by the state just built. Values passed to
                // Calcula below are written against this record as table THAPF0LQ.
                Dictionary<String, Object> lTabla0LQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);


                Dictionary<String, Object> lDiccionario = lTabla0LQ;
                String lNomTabla = "THAPF0LQ";

                // Puts the caller's state back before summing, so the SumatorioCond calls filter
                // with the caller's numPer1 and other fields, not with the cleared state used for
                // the lookup.
                lEstado.CopiarEstado(pEstado);

                // With a person number, the amount comes from the DEDUCC column of the 0IR rows
                // whose TIPO meets the condition built from TipoDeclaracion.NORMAL. Without one,
                // it is the sum of the TRAFIS already stored in the 0LQ records that pass both
                // NUMDEC conditions.
                if (pEstado.numPer1 !=0)
                {
                    lCondicion.Add(new Condicion { Campo = "TIPO", Relacion = 1, Valor = Convert.ToInt16(TipoDeclaracion.NORMAL).ToString() });
                    HAPFUtilCalculo.Calcula("TRAFIS", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, lCondicion, pTabla0IR, pEstado, "DEDUCC", ref pTablaActual), pParametrosGenerales, lNomTabla, lDiccionario);
                }
                else             
                {
                    // The two NUMDEC conditions use relation codes 3 and 4 with the values 99 and
                    // 0, and a record must pass both to count. The sum is then written back as
                    // TRAFIS of the record with numDec 99.
                    lCondicion.Add(new Condicion { Campo = "NUMDEC", Relacion = 3, Valor = "99" });
                    lCondicion.Add(new Condicion { Campo = "NUMDEC", Relacion = 4, Valor = "0" });
                    HAPFUtilCalculo.Calcula("TRAFIS", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, lCondicion, pTabla0LQ, pEstado, "TRAFIS", ref pTablaActual), pParametrosGenerales, lNomTabla, lDiccionario);
                }


                // Success is signalled only after TRAFIS has been passed to Calcula. Any exception
                // before this point leaves lRetorno false, and the finally block then throws.
                lRetorno = true;
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> ex)
            {
                // A validation fault can carry several details. Each one is appended as "[key]
                // message" with no separator, so the text keeps every detail in order.
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail detail in ex.Detail.Details)
                    lError += "[" + detail.Key + "] " + detail.Message;
            }
            catch (FaultException<ExceptionFault> ex)
            {
                // A fault from a called method keeps its code and text in the same "[code] text"
                // form. That text then becomes the start of the wrapped message built in finally.
                lError = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                // Any other exception, including a missing dictionary key or a failed Convert
                // call, contributes only its Message.
                lError = ex.Message;
            }
            finally
            {
                // Runs on every exit path, so the caller always gets its Estado back unchanged,
                // even though the try block cleared and rewrote it.
                lEstado.CopiarEstado(pEstado);

                if (lError != "")
                {
                    // Appends the qualified method name, then "@@", then a dump of each argument
                    // separated by "@". The message alone is then enough to rebuild the failing
                    // call.
                    lError += Environment.NewLine + "WHAPF2016LogicaCalculoJDeducciones.DeduccionImputadasAIE_UTE@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0IR) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    // Throwing from finally replaces any exception caught above, so callers only
                    // ever see this FaultException<ExceptionFault>, built with code 0.
                    throw new FaultException<ExceptionFault>(new ExceptionFault(lError, 0));
                }
            }

            // Reached only when no error was recorded, so the value returned is always true here.
            // A failure surfaces as the exception above instead.
            return lRetorno;
        }
        
        /// <summary>
        /// Calcula la deducción por Transparencia Fiscal Internacional
        /// </summary>
        ///<param name="pParametrosGenerales">Parámetros Generales</param>
        ///<param name="pTabla0IR">Colección con la Tabla 0IR del cálculo</param> 
        ///<param name="pTabla0LQ">Colección con la Tabla 0LQ del cálculo</param> 
        ///<param name="pEstado">Estado actual del proceso de cálculo</param>
        /// <param name="pTablaActual">Tabla Actual de la Colección</param>
        /// <param name="pError">Codigo de Error del método</param>
        /// <param name="pAvisos">Códigos de Avisos del método</param>
        /// <returns>Devuelve un valor Booleano indicando la buena finalización del método</returns>
        private bool DeduccionTranspFiscalInternacional(Generales pParametrosGenerales,
                      Collection<Dictionary<string, object>[]> pTabla0IR,
                      Collection<Dictionary<string, object>[]> pTabla0LQ,
                      Estado pEstado,
                      ref Collection<Dictionary<string, object>> pTablaActual,
                      ref AvisoError pError,
                      ref Collection<AvisoError> pAvisos)
        {
            String lError = "";
            Boolean lRetorno = false;


            // Same snapshot, clear and lookup sequence as DeduccionImputadasAIE_UTE. The 0LQ
            // record is chosen by numPer1, or by 99 when numPer1 is 0.
            Estado lEstado = new Estado();
            pEstado.CopiarEstado(lEstado);

            try
            {
                Collection<Condicion> lCondicion = new Collection<Condicion>();

                pEstado.BorrarEstado();
                if (lEstado.numPer1 != 0)
                    pEstado.numDec = lEstado.numPer1;
                else
                    pEstado.numDec = 99;           
                Dictionary<String, Object> lTabla0LQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);

                Dictionary<String, Object> lDiccionario = lTabla0LQ;
                String lNomTabla = "THAPF0LQ";

                // Restores the caller's state so that the 0IR sums below filter with the caller's
                // fields.
                lEstado.CopiarEstado(pEstado);

                //Deducción del artículo 31.2.b
                lCondicion.Add(new Condicion { Campo = "TIPO", Relacion = 1, Valor = Convert.ToInt16(TipoDeclaracion.COMPLEMENTARIA_NN).ToString() });

                // BLIGGR is the divisor of the limit, so both limit branches run only when it is
                // non-zero. The zero case is handled separately at the end.
                if (Convert.ToDecimal(lTabla0LQ["BLIGGR"]) != 0)
                {
                    // Sums the DEDUCC and BASE columns of the 0IR rows that meet the TIPO
                    // condition built from COMPLEMENTARIA_NN.
                    decimal lDeduccionBLI = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, lCondicion, pTabla0IR, pEstado, "DEDUCC", ref pTablaActual);
                    decimal lBaseBLI = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, lCondicion, pTabla0IR, pEstado, "BASE", ref pTablaActual);

                    // The limit is BASE × CUOIGE / BLIGGR. A deduction at or below it is taken in
                    // full; for example DEDUCC 150, BASE 1000, CUOIGE 2000 and BLIGGR 10000 give a
                    // limit of 200, so TRAFII = 150.
                    if (lDeduccionBLI <= lBaseBLI * Convert.ToDecimal(lTabla0LQ["CUOIGE"]) / Convert.ToDecimal(lTabla0LQ["BLIGGR"]))
                    {
                        HAPFUtilCalculo.Calcula("TRAFII", lDeduccionBLI, pParametrosGenerales, lNomTabla, lDiccionario);
                    }
                }

                //Deducción del artículo 31.2.c
                if (Convert.ToDecimal(lTabla0LQ["BLIGGR"]) != 0)
                {
                    // The same two sums are computed again for the second branch. Exactly one of
                    // the two comparisons holds, so TRAFII is written once whenever BLIGGR is
                    // non-zero.
                    decimal lDeduccionBLI = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, lCondicion, pTabla0IR, pEstado, "DEDUCC", ref pTablaActual);
                    decimal lBaseBLI = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, lCondicion, pTabla0IR, pEstado, "BASE", ref pTablaActual);

                    // Above the limit, TRAFII is capped at the limit itself. With DEDUCC 300 and
                    // the same figures as above, TRAFII = 1000 × 2000 / 10000 = 200. Together the
                    // two branches give min(DEDUCC, limit).
                    if (lDeduccionBLI > lBaseBLI * Convert.ToDecimal(lTabla0LQ["CUOIGE"]) / Convert.ToDecimal(lTabla0LQ["BLIGGR"]))
                    {
                        HAPFUtilCalculo.Calcula("TRAFII", lBaseBLI * Convert.ToDecimal(lTabla0LQ["CUOIGE"]) / Convert.ToDecimal(lTabla0LQ["BLIGGR"]), pParametrosGenerales, lNomTabla, lDiccionario);
                    }
                }
                // With no BLIGGR the limit cannot be computed, so TRAFII is set to 0 whatever the
                // 0IR rows hold.
                if (Convert.ToDecimal(lTabla0LQ["BLIGGR"]) == 0)
                    HAPFUtilCalculo.Calcula("TRAFII", 0, pParametrosGenerales, lNomTabla, lDiccionario); 

                lRetorno = true;
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> ex)
            {
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail detail in ex.Detail.Details)
                    lError += "[" + detail.Key + "] " + detail.Message;
            }
            catch (FaultException<ExceptionFault> ex)
            {
                lError = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                lError = ex.Message;
            }
            finally
            {
                lEstado.CopiarEstado(pEstado);

                if (lError != "")
                {
                    // Same wrapping as in DeduccionImputadasAIE_UTE; only the method name in the
                    // text differs.
                    lError += Environment.NewLine + "WHAPF2016LogicaCalculoJDeducciones.DeduccionTranspFiscalInternacional@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0IR) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(lError, 0));
                }
            }

            return lRetorno;
        }

        /// <summary>
        /// Calculo total deducciones
        /// </summary>
        ///<param name="pParametrosGenerales">Parámetros Generales</param>
        ///<param name="pTabla0LQ">Colección con la Tabla 0LQ del cálculo</param> 
        ///<param name="pEstado">Estado actual del proceso de cálculo</param>
        /// <param name="pTablaActual">Tabla Actual de la Colección</param>
        /// <param name="pError">Codigo de Error del método</param>
        /// <param name="pAvisos">Códigos de Avisos del método</param>
        /// <returns>Devuelve un valor Booleano indicando la buena finalización del método</returns>
        private bool CalculoTotalDeducciones(Generales pParametrosGenerales,
                      Collection<Dictionary<string, object>[]> pTabla0LQ,
                      Estado pEstado,
                      ref Collection<Dictionary<string, object>> pTablaActual,
                      ref AvisoError pError,
                      ref Collection<AvisoError> pAvisos)
        {
            String lError = "";
            Boolean lRetorno = false;

            // Snapshot of the caller's state, restored in finally as in the other methods.
            Estado lEstado = new Estado();
            pEstado.CopiarEstado(lEstado);
            try
            {
                pEstado.BorrarEstado();
                // This method also sets nomTabla to THAPF0LQ on the cleared state before choosing
                // numDec the same way as the methods above.
                pEstado.nomTabla = "THAPF0LQ";
                if (lEstado.numPer1 != 0)
                    pEstado.numDec = lEstado.numPer1;
                else
                    pEstado.numDec = 99;
                Dictionary<String, Object> lTabla0LQ = new Dictionary<string, object>();
                lTabla0LQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);

         
                Dictionary<String, Object> lDiccionario = lTabla0LQ;
                String lNomTabla = "THAPF0LQ";

                // TOTDED is the plain sum of 23 fields of the 0LQ record, ending with TRAFIS and
                // TRAFII. Those two must already be stored, so DeduccionImputadasAIE_UTE and
                // DeduccionTranspFiscalInternacional have to run before this. If any of the 23
                // keys is missing the lookup throws, which ends up as the wrapped fault. Adding a
                // new deduction to the total means adding its key here.
                HAPFUtilCalculo.Calcula("TOTDED", Convert.ToDecimal(lTabla0LQ["DESCEN"]) + Convert.ToDecimal(lTabla0LQ["DEDALI"]) + Convert.ToDecimal(lTabla0LQ["DEDASC"]) + Convert.ToDecimal(lTabla0LQ["DEDDIS"]) + Convert.ToDecimal(lTabla0LQ["DEDM65"])
                                        + Convert.ToDecimal(lTabla0LQ["DEDPPR"]) + Convert.ToDecimal(lTabla0LQ["DEDALQ"]) + Convert.ToDecimal(lTabla0LQ["DEDVIV"]) + Convert.ToDecimal(lTabla0LQ["INVADQ"]) + Convert.ToDecimal(lTabla0LQ["FINADQ"])
                                        + Convert.ToDecimal(lTabla0LQ["CREEMP"]) + Convert.ToDecimal(lTabla0LQ["ADQPAR"]) + Convert.ToDecimal(lTabla0LQ["IMPOR12"]) + Convert.ToDecimal(lTabla0LQ["IMPOR13"]) + Convert.ToDecimal(lTabla0LQ["DEDDON"])
                                        + Convert.ToDecimal(lTabla0LQ["IMPOR3"]) + Convert.ToDecimal(lTabla0LQ["IMPOR14"]) + Convert.ToDecimal(lTabla0LQ["DOBLII"]) + Convert.ToDecimal(lTabla0LQ["CUOSIN"]) + Convert.ToDecimal(lTabla0LQ["DEDADO"])
                                        + Convert.ToDecimal(lTabla0LQ["ATRCAP"]) + Convert.ToDecimal(lTabla0LQ["TRAFIS"]) + Convert.ToDecimal(lTabla0LQ["TRAFII"]),
                                         pParametrosGenerales, lNomTabla, lDiccionario);
                  
                // True only once TOTDED has been passed to Calcula.
                lRetorno = true;
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> ex)
            {
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail detail in ex.Detail.Details)
                    lError += "[" + detail.Key + "] " + detail.Message;
            }
            catch (FaultException<ExceptionFault> ex)
            {
                lError = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                lError = ex.Message;
            }
            finally
            {
                // Restores the caller's state, including nomTabla and numDec, which the try block
                // overwrote.
                lEstado.CopiarEstado(pEstado);

                if (lError != "")
                {
                    // Dumps pTabla0LQ but no 0IR table, matching this method's arguments.
                    lError += Environment.NewLine + "WHAPF2016LogicaCalculoJDeducciones.CalculoTotalDeducciones@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(lError, 0));
                }
            }

            return lRetorno;
        }


        /// <summary>
        /// Calcula la deducción por actividades
        /// </summary>
        ///<param name="pParametrosGenerales">Parámetros Generales</param>
        ///<param name="pTabla0AD">Colección con la Tabla 0AD del cálculo</param> 
        ///<param name="pTabla0AE">Colección con la Tabla 0AE del cálculo</param> 
        ///<param name="pTabla0DD">Colección con la Tabla 0DD del cálculo</param> 
        ///<param name="pEstado">Estado actual del proceso de cálculo</param>
        /// <param name="pTablaActual">Tabla Actual de la Colección</param>
        /// <param name="pError">Codigo de Error del método</param>
        /// <param name="pAvisos">Códigos de Avisos del método</param>
        /// <returns>Devuelve un valor Booleano indicando la buena finalización del método</returns>
        private bool DeduccionActividades(Generales pParametrosGenerales,
                      Collection<Dictionary<string, object>[]> pTabla0AD,
                      Collection<Dictionary<string, object>[]> pTabla0AE,
                      Collection<Dictionary<string, object>[]> pTabla0DD,
                      Estado pEstado,
                      ref Collection<Dictionary<string, object>> pTablaActual,
                      ref AvisoError pError,
                      ref Collection<AvisoError> pAvisos)
        {
            String lError = "";
            Boolean lRetorno = false;

            Estado lEstado = new Estado();
            pEstado.CopiarEstado(lEstado);

            try
            {
                // Rebuilds the state with only the table name and the caller's numPer1. Record
                // counts and the selection below then cover all 0AD records of that person.
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0AD";
                pEstado.numPer1 = lEstado.numPer1;
           
                // Activity records are processed only when 0AD has records for this state and a
                // person number is set. With numPer1 = 0 neither branch runs and the method still
                // returns true.
                if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0AD, pEstado, ref pTablaActual) != 0 && pEstado.numPer1!=0)
                {
                    // TablaSelect returns every matching 0AD record. Each one is handled
                    // separately by pointing the state at its NUMACT and NUMELE values.
                    Dictionary<String, Object>[] lTabla0AD=HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0AD, pEstado, ref pTablaActual);
                    foreach (Dictionary<String, Object> lTabAd in lTabla0AD)
                    {
                        pEstado.numAct = Convert.ToInt16(lTabAd["NUMACT"]);
                        pEstado.numEle = Convert.ToInt16(lTabAd["NUMELE"]);
                        // Each call computes the deduction fields of one 0AD record and also
                        // recomputes the 0DD totals. After the loop, those totals come from the
                        // last call's sums. The boolean result is not read here, so the loop
                        // continues past a record rejected by a validation error; the error code
                        // is already in pError and pAvisos.
                        CalculaJ1910(pParametrosGenerales, pTabla0AE, pTabla0AD, pTabla0DD, pEstado, ref pTablaActual, ref pError, ref pAvisos);
                    }
                }
                else if(lEstado.numPer1!=0)
                {                 
                    // Without 0AD records for a person, any existing 0DD record still gets INV00
                    // and CRE00 written as 0. Otherwise earlier values would remain in those
                    // fields.
                    if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0DD, pEstado, ref pTablaActual) != 0)
                    {
                        Dictionary<String, Object> lTablaDD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0DD, pEstado, ref pTablaActual);
                        Dictionary<String, Object> lDiccionario = lTablaDD;
                        String lNomTabla = "THAPF0DD";

                        HAPFUtilCalculo.Calcula("INV00", 0, pParametrosGenerales, lNomTabla, lDiccionario);
                        HAPFUtilCalculo.Calcula("CRE00", 0, pParametrosGenerales, lNomTabla, lDiccionario);
                    }
                }
                // True when the loop or the zeroing finished without an exception, even if some
                // CalculaJ1910 call returned false.
                lRetorno = true;
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> ex)
            {
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail detail in ex.Detail.Details)
                    lError += "[" + detail.Key + "] " + detail.Message;
            }
            catch (FaultException<ExceptionFault> ex)
            {
                lError = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                lError = ex.Message;
            }
            finally
            {
                // The loop changed numAct and numEle, and CalculaJ1910 changes more; this line
                // returns the caller's state to what it was before.
                lEstado.CopiarEstado(pEstado);

                if (lError != "")
                {
                    lError += Environment.NewLine + "WHAPF2016LogicaCalculoJDeducciones.DeduccionActividades@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0AD) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0AE) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0DD) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(lError, 0));
                }
            }

            return lRetorno;
        }

    
        
        /// <summary>
        /// Calcula la deducción por actividades
        /// </summary>
        ///<param name="pParametrosGenerales">Parámetros Generales</param>
        /// <param name="pTabla0AE">Colección con la Tabla 0AE del cálculo</param> 
        ///<param name="pTabla0AD">Colección con la Tabla 0AD del cálculo</param> 
        ///<param name="pTabla0DD">Colección con la Tabla 0DD del cálculo</param> 
        ///<param name="pEstado">Estado actual del proceso de cálculo</param>
        /// <param name="pTablaActual">Tabla Actual de la Colección</param>
        /// <param name="pError">Codigo de Error del método</param>
        /// <param name="pAvisos">Códigos de Avisos del método</param>
        /// <returns>Devuelve un valor Booleano indicando la buena finalización del método</returns>
        public override bool CalculaJ1910(Generales pParametrosGenerales,
                  Collection<Dictionary<string, object>[]> pTabla0AE,
                  Collection<Dictionary<string, object>[]> pTabla0AD,
                  Collection<Dictionary<string, object>[]> pTabla0DD,
                  Estado pEstado,
                  ref Collection<Dictionary<string, object>> pTablaActual,
                  ref AvisoError pError,
                  ref Collection<AvisoError> pAvisos)
        {
            // Unlike the methods above, this one does not clear the state first. It relies on the
            // caller having set numPer1, numAct and numEle for the 0AD record to process.
            String lError = "";
            Boolean lRetorno = false;

            Estado lEstado = new Estado();
            pEstado.CopiarEstado(lEstado);
            try
            {
                Dictionary<String, Object> lTablaAD = new Dictionary<string, object>();

                String NomTabla = "";
                Dictionary<String, Object> lDiccionario;
                // The per-record calculation runs only if 0AD has records for the current state.
                // The 0DD totals below are recomputed either way.
                if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0AD, pEstado, ref pTablaActual) != 0)
                {
                    // numEle is set to 0 to fetch the 0AE record that supplies PORPAR. It is then
                    // set back from the snapshot so the 0AD lookup gets the record chosen by the
                    // caller.
                    pEstado.numEle = 0;
                    pEstado.nomTabla = "THAPF0AE";
                    Dictionary<String, Object> lTablaAE = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0AE, pEstado, ref pTablaActual);
                    
                    pEstado.numEle = lEstado.numEle;
                    pEstado.nomTabla = "THAPF0AD";
                    // lDiccionario and NomTabla point at this 0AD record, so every Calcula in this
                    // block writes to it.
                    lTablaAD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0AD, pEstado, ref pTablaActual);
                    lDiccionario = lTablaAD;
                    NomTabla = "THAPF0AD";

                  
                    //Si no es una actividad de un tipo válido  da error
                    if (Convert.ToDecimal(lTablaAD["GFTIPO"]) != pParametrosGenerales.Constantes["PORCEN_OITIPO_5"] && 
                        Convert.ToDecimal(lTablaAD["GFTIPO"]) != pParametrosGenerales.Constantes["PORCEN_OITIPO_10"]
                        && Convert.ToDecimal(lTablaAD["GFTIPO"]) != pParametrosGenerales.Constantes["PORCEN_OITIPO_15"]
                        && Convert.ToDecimal(lTablaAD["GFTIPO"]) != pParametrosGenerales.Constantes["PORCEN_OITIPO_30"]
                        && Convert.ToDecimal(lTablaAD["GFTIPO"]) != pParametrosGenerales.Constantes["PORCEN_OITIPO_40"]
                        && Convert.ToDecimal(lTablaAD["GFTIPO"]) != 0)
                    {
                        // An invalid GFTIPO records the error in pError and pAvisos and returns
                        // false. This is a normal return, so finally restores the state but throws
                        // nothing, and the calculation fields of this record are not written.
                        pError.Codigo = (Int16)ErroresGenericos.GFTIPOActiviEI;
                        HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                        return lRetorno;
                    }

                    //Comprobación del tipo reducido de la Actividad de EI
                    if (Convert.ToDecimal(lTablaAD["INTIPO"]) >= pParametrosGenerales.Constantes["CIEN"])
                    {
                        // The reduced rate must be strictly below the CIEN constant. A value equal
                        // to it is already rejected.
                        pError.Codigo = (Int16)ErroresGenericos.TIPOREducidoEI;
                        HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                        return lRetorno;
                    }

                    //Se calcula el importe al tipo reducido de la base 
                    HAPFUtilCalculo.Calcula("INIMPO", Convert.ToDecimal(lTablaAD["INBASE"]) * Convert.ToDecimal(lTablaAD["INTIPO"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, NomTabla, lDiccionario);
       
                    //Se calculan los importes de las bases de las actividades que no son de Entidades 
                    //y de las que la Entidad no está exenta por GF
                    HAPFUtilCalculo.Calcula("CEIMPO", Convert.ToDecimal(lTablaAD["CEBASE"]), pParametrosGenerales, NomTabla, lDiccionario);
                    // Unlike CEIMPO, which copies CEBASE unchanged, GFIMPO scales GFBASE by GFTIPO
                    // / CIEN, just as INIMPO scales INBASE by INTIPO / CIEN. For example INBASE
                    // 1000, INTIPO 20 and CIEN 100 give INIMPO 200.
                    HAPFUtilCalculo.Calcula("GFIMPO", Convert.ToDecimal(lTablaAD["GFBASE"]) * Convert.ToDecimal(lTablaAD["GFTIPO"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, NomTabla, lDiccionario);

                    //Se calculan las deducciones por los tres tipos de actividades
                    HAPFUtilCalculo.Calcula("INDEDU", Convert.ToDecimal(lTablaAD["INIMPO"]) * Convert.ToDecimal(lTablaAE["PORPAR"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, NomTabla, lDiccionario);
                    // Each deduction reads back the IMPO value just passed to Calcula for this
                    // same record. These lines must therefore stay after the IMPO calculations:
                    // INIMPO 200 with PORPAR 50 and CIEN 100 gives INDEDU 100.
                    HAPFUtilCalculo.Calcula("CEDEDU", Convert.ToDecimal(lTablaAD["CEIMPO"]) * Convert.ToDecimal(lTablaAE["PORPAR"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, NomTabla, lDiccionario);
                    HAPFUtilCalculo.Calcula("GFDEDU", Convert.ToDecimal(lTablaAD["GFIMPO"]) * Convert.ToDecimal(lTablaAE["PORPAR"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, NomTabla, lDiccionario);

                }
              
                // The state is cleared again and given only numPer1, which selects the person's
                // 0DD record. The Sumatorio calls then run on the 0AD table with this reduced
                // state rather than with the single record's numAct and numEle.
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0DD";
                pEstado.numPer1 = lEstado.numPer1;
              
                // Fetches the 0DD record that receives the CRE00 and INV00 totals.
                Dictionary<String, Object> lTablaDD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0DD, pEstado, ref pTablaActual);
               
                lDiccionario = lTablaDD;
                NomTabla = "THAPF0DD";
                //Se calculan los totales de la deducción de Inversión en EI
                HAPFUtilCalculo.Calcula("CRE00", HAPFUtilCalculo.Sumatorio(pTabla0AD, pEstado, "INDEDU", pParametrosGenerales, ref pTablaActual), pParametrosGenerales, NomTabla, lDiccionario);

                // INV00 combines the CE and GF deductions, while CRE00 above holds only the IN
                // deductions. For example CEDEDU sums of 40 and GFDEDU sums of 60 give INV00 =
                // 100.
                decimal lOtro = HAPFUtilCalculo.Sumatorio(pTabla0AD, pEstado, "CEDEDU", pParametrosGenerales, ref pTablaActual)+ HAPFUtilCalculo.Sumatorio(pTabla0AD, pEstado, "GFDEDU", pParametrosGenerales, ref pTablaActual);
                HAPFUtilCalculo.Calcula("INV00", lOtro, pParametrosGenerales, NomTabla, lDiccionario);
                // Reached only when both validations passed or no 0AD records existed.
                lRetorno = true;
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> ex)
            {
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail detail in ex.Detail.Details)
                    lError += "[" + detail.Key + "] " + detail.Message;
            }
            catch (FaultException<ExceptionFault> ex)
            {
                lError = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                lError = ex.Message;
            }
            finally
            {
                // Restores the caller's state, which DeduccionActividades relies on while it keeps
                // iterating over 0AD records.
                lEstado.CopiarEstado(pEstado);

                if (lError != "")
                {
                    lError += Environment.NewLine + "WHAPF2016LogicaCalculoJDeducciones.CalculaJ1910@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0AE) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0AD) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0DD) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError)+ "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(lError, 0));
                }
            }

            return lRetorno;
        }

        /// <summary>
        /// Verificaciones: Existencia del Contribuyente en el Acumulador e Indicador de Presentación del Contribuyente.
        /// </summary>
        ///<param name="numPer">Número de Persona</param>
        ///<param name="pListaContribuyentes">Colección con los contribuyentes</param>
        /// <returns>Devuelve un valor Booleano indicando si el contribuyente presenta declaración</returns>
        private Boolean PresentaDeclaracion(Int16 numPer, Collection<Contribuyente> pListaContribuyentes)
        {
            // Unlike the calculation methods, this one has no Estado to save; it only searches the
            // list it is given.
            String lError = "";
            bool lRetorno = false;

            try
            {
                bool lEncontrado = false;
           
                // Linear search in list order. With duplicate NumPer values only the first match
                // counts, because of the break.
                for(int x=0; x<pListaContribuyentes.Count;x++)
                {
                    if (pListaContribuyentes[x].NumPer == numPer)
                    {
                        // The person is treated as presenting a return when LiteralC differs from
                        // the empty string. A null LiteralC also differs from "", so it counts as
                        // presenting too.
                        if (pListaContribuyentes[x].LiteralC != "")
                            lRetorno = true;
                        else
                            lRetorno =false;
                        lEncontrado = true;
                        break;
                    }                     
                }

                // An empty list, or one with no matching NumPer, is an error, not a false result.
                if (lEncontrado==false)
                {
                    // This fault is caught by the ExceptionFault handler of the same try. Its text
                    // then reaches the caller inside the wrapped fault thrown from finally.
                    throw new FaultException<ExceptionFault>(new ExceptionFault("No existe el NUMPER en el array de contribuyentes.", 0));
                }
               
           }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> ex)
            {
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail detail in ex.Detail.Details)
                    lError += "[" + detail.Key + "] " + detail.Message;
            }
            catch (FaultException<ExceptionFault> ex)
            {
                lError = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                lError = ex.Message;
            }
            finally
            {
                if (lError != "")
                {
                    // The dump covers only numPer and the contributor list, since this method
                    // takes no other arguments.
                    lError += Environment.NewLine + "WHAPF2016LogicaCalculoJDeducciones.PresentaDeclaracion@@" + HAPFUtilTratamientoErrores.Error(numPer) + "@" + HAPFUtilTratamientoErrores.Error(pListaContribuyentes) ;
                    throw new FaultException<ExceptionFault>(new ExceptionFault(lError, 0));
                }
            }
            // Returns true or false only for a contributor that was found; every other outcome
            // leaves through the exception in finally.
            return lRetorno;
        }
    }
}
