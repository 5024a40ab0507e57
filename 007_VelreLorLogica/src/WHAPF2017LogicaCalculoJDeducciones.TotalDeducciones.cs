/*
 * Computes the deduction fields of a taxpayer's settlement by reading rows from table collections
 * through HAPFUtilDiccionario and writing results through HAPFUtilCalculo.Calcula. Every lookup is
 * aimed by one shared Estado: each method that changes it first saves a copy, retargets it (table
 * name, person, activity, element), and writes the copy back in finally. DeduccionActividades
 * walks a person's activity rows and calls CalculaJ1910 for each one. CalculaJ1910 checks the
 * rates, fills the row's amounts and rewrites the person's CRE00 and INV00 totals.
 * CalculoTotalDeducciones adds up the finished THAPF0LQ fields into TOTDED. Every failure leaves
 * as a FaultException<ExceptionFault> carrying the method name and the serialised arguments.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using VelreLor.Negocio;
using FensaFen.Negocio;

namespace VelreLor.Logica
{
    /// <summary>
	/// Clase de lógica de negocio de la liquidación al no cumplimiento de la obligación de presentar declaración
    /// Descripción breve: Procedimiento de cálculo de la deducciones de la liquidación al no cumplimiento de la obligación de presentar declaración
	/// Clase principal de WCF
	/// </summary>
    public partial class WHAPF2017LogicaCalculoJDeducciones : WHAPFAbsLogicaCalculoJDeducciones
    {
        #region Métodos públicos

        /// <summary>
        ///Método que permite calcular el TOTDED.
        /// </summary>
        /// <param name="pParametrosGenerales">Constantes</param>
        /// <param name="pTabla0LQ">tablas necesarias para el cálculo</param>
        /// <param name="pEstado">Objeto estado con valores de comparación y de generación de resultados en la búsqueda.</param>
        /// <param name="pTablaActual">Tabla que se ha de actualizar</param>
        /// <param name="pError">Error generado</param>
        /// <param name="pAvisos">Colección de errores en el procedimiento</param>
        /// <returns>true o false si el proceso se ha ejecutado correctamente</returns>
        private bool CalculoTotalDeducciones(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ,  Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Collects the text of any caught exception; the finally block rethrows only when this
            // is non-empty, so it decides between returning and faulting.
            string strMensajeError = "";
            bool blnRetorno = false;
            // pEstado is cleared below, yet e_Estado.numPer1 is still read afterwards, so e_Estado
            // holds the caller's values; finally writes them back so the caller's search keys
            // survive this call.
            Estado e_Estado = new Estado();
            pEstado.CopiarEstado(e_Estado);
            try
            {
                // Clearing first means only nomTabla and numDec, set next, take part in the
                // THAPF0LQ lookup, and no keys are left over from the caller.
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0LQ";
                // Picks the THAPF0LQ record: the caller's numPer1 when it is set, otherwise 99.
                // For example numPer1 3 selects record 3, and numPer1 0 selects 99.
                if (e_Estado.numPer1 != 0)
                    pEstado.numDec = e_Estado.numPer1;
                else
                    pEstado.numDec = 99;
                Dictionary<string, object> d_THAPF0LQ = new Dictionary<string, object>();
                // Tabla returns a single row as a field dictionary, which replaces the empty
                // dictionary created above; Calcula receives that same row.
                d_THAPF0LQ = FensaFen.Utilidades.HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                string strtabla = "THAPF0LQ";
                // TOTDED is the plain sum of 22 THAPF0LQ fields. A null field converts to 0
                // through Convert.ToDecimal, while a missing key throws KeyNotFoundException and
                // ends as a fault. For example DESCEN 1200, DEDALI 300 and all other fields 0 give
                // TOTDED 1500.
                Utilidades.HAPFUtilCalculo.Calcula("TOTDED", Convert.ToDecimal(d_THAPF0LQ["DESCEN"]) + Convert.ToDecimal(d_THAPF0LQ["DEDALI"]) + Convert.ToDecimal(d_THAPF0LQ["DEDASC"]) + Convert.ToDecimal(d_THAPF0LQ["DEDDIS"]) + Convert.ToDecimal(d_THAPF0LQ["DEDM65"]) + Convert.ToDecimal(d_THAPF0LQ["DEDPPR"]) + Convert.ToDecimal(d_THAPF0LQ["DEDALQ"]) + Convert.ToDecimal(d_THAPF0LQ["DEDVIV"]) + Convert.ToDecimal(d_THAPF0LQ["INVADQ"]) + Convert.ToDecimal(d_THAPF0LQ["FINADQ"]) + Convert.ToDecimal(d_THAPF0LQ["CREEMP"]) + Convert.ToDecimal(d_THAPF0LQ["ADQPAR"]) + Convert.ToDecimal(d_THAPF0LQ["IMPOR13"]) + Convert.ToDecimal(d_THAPF0LQ["DEDDON"]) + Convert.ToDecimal(d_THAPF0LQ["IMPOR3"]) + Convert.ToDecimal(d_THAPF0LQ["IMPOR14"]) + Convert.ToDecimal(d_THAPF0LQ["DOBLII"]) + Convert.ToDecimal(d_THAPF0LQ["CUOSIN"]) + Convert.ToDecimal(d_THAPF0LQ["DEDADO"]) + Convert.ToDecimal(d_THAPF0LQ["ATRCAP"]) + Convert.ToDecimal(d_THAPF0LQ["TRAFIS"]) + Convert.ToDecimal(d_THAPF0LQ["TRAFII"]), pParametrosGenerales, strtabla, d_THAPF0LQ);
                // Reached only when the lookup and Calcula raised nothing.
                blnRetorno = true;
            }
            catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> exp)
            {
                // Details are joined with no separator. A validation fault with no details leaves
                // the message empty, so nothing is rethrown and the method returns false.
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail item in exp.Detail.Details)
                    strMensajeError += "[" + item.Key + "] " + item.Message;
            }
            catch (System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault> exp)
            {
                // Keeps the inner fault's code and text, in the form "[code] text".
                strMensajeError = "[" + exp.Detail.CodigoError + "] " + exp.Detail.TextoError;
            }
            catch (Exception exp)
            {
                // Any other exception, such as a missing key, a bad cast or a failed conversion,
                // keeps only its Message.
                strMensajeError = exp.Message;
            }
            finally
            {
                // Runs on success and on failure and before any rethrow, so the caller's Estado is
                // back in place even when a fault leaves this method.
                e_Estado.CopiarEstado(pEstado);
                if (strMensajeError != "")
                {
                    // Builds the context as the method name, then "@@", then each argument
                    // serialised by HAPFUtilTratamientoErrores.Error in parameter order, separated
                    // by "@".
                    strMensajeError += Environment.NewLine + "WHAPF2017LogicaCalculoJDeducciones.CalculoTotalDeducciones@@"
                        + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@"
                        + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@"
                        + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pEstado) + "@"
                        + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pTablaActual) + "@"
                        + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pError) + "@"
                        + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pAvisos);
                    // Throwing from finally gives the caller a fault with code 0 whatever the
                    // inner code was; the inner code survives only inside the message text.
                    throw new System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault>(
                        new ExceptionFault(strMensajeError, 0));
                }
            }
            // Returns false only when an exception was caught and its message was empty; every
            // other failure has already been thrown.
            return blnRetorno;
        }//CalculoTotalDeducciones


        /// <summary>
        ///Método que permite calcular las deducciones por actividades económicas.
        /// </summary>
        /// <param name="pParametrosGenerales">Constantes</param>
        /// <param name="pTabla0AD">Primera tabla necesaria para el cálculo</param>
        /// <param name="pTabla0AE">Segunda tabla necesaria para el cálculo</param>
        /// <param name="pEstado">Objeto estado con valores de comparación y de generación de resultados en la búsqueda.</param>
        /// <param name="pTablaActual">Tabla que se ha de actualizar</param>
        /// <param name="pError">Error generado</param>
        /// <param name="pAvisos">Colección de errores en el procedimiento</param>
        /// <returns>true o false si el proceso se ha ejecutado correctamente</returns>
        private bool DeduccionActividades(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0AD, Collection<Dictionary<string, object>[]> pTabla0AE,
            Collection<Dictionary<string, object>[]> pTabla0DD, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string strMensajeError = "";
            bool blnRetorno = false;
            // A copy of the caller's Estado, used to restore pEstado and to read the original
            // numPer1 after pEstado has been cleared.
            Estado e_Estado = new Estado();
            pEstado.CopiarEstado(e_Estado);
            try
            {
                // Leaves THAPF0AD keyed only by the caller's person: the activity and element keys
                // are cleared so the count and selection cover all of that person's activity rows.
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0AD";
                pEstado.numPer1 = e_Estado.numPer1;

                // Both conditions must hold. When numPer1 is 0, the else branch also skips its
                // work because e_Estado.numPer1 is 0, so a zero person writes nothing at all.
                if (FensaFen.Utilidades.HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0AD, pEstado, ref pTablaActual) != 0 && pEstado.numPer1 != 0)
                {
                    // TablaSelect returns every matching row, in contrast to Tabla, which returns
                    // one.
                    Dictionary<string, object>[] d_THAPF0AD = FensaFen.Utilidades.HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0AD, pEstado, ref pTablaActual);

                    foreach (var item in d_THAPF0AD)
                    {
                        // Convert.ToInt16 throws OverflowException for values outside the short
                        // range, which ends as a fault. numAct and numEle aim CalculaJ1910 at this
                        // particular row.
                        pEstado.numAct = Convert.ToInt16(item["NUMACT"]);
                        pEstado.numEle= Convert.ToInt16(item["NUMELE"]);
                        
                        // The boolean result is ignored, so a row that fails the 50% check only
                        // adds a notice to pAvisos and the loop carries on. CalculaJ1910 restores
                        // pEstado, so each pass starts from the same state with only numAct and
                        // numEle replaced.
                        CalculaJ1910(pParametrosGenerales, pTabla0AE, pTabla0AD, pTabla0DD, pEstado, ref pTablaActual, ref pError, ref pAvisos);
                        
                    }
                }
                else
                {
                    // With a non-zero person this branch means the person has no THAPF0AD rows.
                    if (e_Estado.numPer1 != 0)
                    {
                        // numPer1 is still the one set above, so the THAPF0DD count is for the
                        // same person.
                        pEstado.nomTabla = "THAPF0DD";
                        if (FensaFen.Utilidades.HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0DD, pEstado, ref pTablaActual) != 0)
                        {
                            Dictionary<string, object> d_THAPF0DD = FensaFen.Utilidades.HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0DD, pEstado, ref pTablaActual);
                            string s_strTabla = "THAPF0DD";
                            // Writes zero into both activity totals so a person without activity
                            // rows ends with INV00 and CRE00 at 0, the same fields CalculaJ1910
                            // fills when rows exist.
                            Utilidades.HAPFUtilCalculo.Calcula("INV00", 0.0m, pParametrosGenerales, s_strTabla, d_THAPF0DD);
                            Utilidades.HAPFUtilCalculo.Calcula("CRE00", 0.0m, pParametrosGenerales, s_strTabla, d_THAPF0DD);
                        }
                    }
                }
                
                // Set on both branches, including when nothing was written.
                blnRetorno = true;

            }
            catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> exp)
            {
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail item in exp.Detail.Details)
                    strMensajeError += "[" + item.Key + "] " + item.Message;
            }
            catch (System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault> exp)
            {
                strMensajeError = "[" + exp.Detail.CodigoError + "] " + exp.Detail.TextoError;
            }
            catch (Exception exp)
            {
                strMensajeError = exp.Message;
            }
            finally
            {
                // Restores the caller's Estado, overwriting the numAct and numEle left by the
                // loop.
                e_Estado.CopiarEstado(pEstado);
                if (strMensajeError != "")
                {
                    // Same context format as the other methods: method name, "@@", then every
                    // argument separated by "@".
                    strMensajeError += Environment.NewLine + "WHAPF2017LogicaCalculoJDeducciones.DeduccionActividades@@"
                        + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@"
                        + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pTabla0AD) + "@"
                        + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pTabla0AE) +  "@"
                        + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pTabla0DD) + "@"
                        + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pEstado) + "@"
                        + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pTablaActual) + "@"
                        + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pError) + "@"
                        + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault>(
                        new ExceptionFault(strMensajeError, 0));
                }
            }
            return blnRetorno;
        }// DeduccionActividades

        /// <summary>
        ///Método que permite calcular la J1910.
        /// </summary>
        /// <param name="pParametrosGenerales">Constantes</param>
        /// <param name="pTabla0AE">Primera tabla necesaria para el cálculo</param>
        /// <param name="pTabla0AD">Segunda tabla necesaria para el cálculo</param>
        /// <param name="pTabla0DD">Tercera tabla necesaria para el cálculo</param>
        /// <param name="pEstado">Objeto estado con valores de comparación y de generación de resultados en la búsqueda.</param>
        /// <param name="pTablaActual">Tabla que se ha de actualizar</param>
        /// <param name="pError">Error generado</param>
        /// <param name="pAvisos">Colección de errores en el procedimiento</param>
        /// <returns>true o false si el proceso se ha ejecutado correctamente</returns>
        public override bool CalculaJ1910(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0AE, Collection<Dictionary<string, object>[]> pTabla0AD, 
            Collection<Dictionary<string, object>[]> pTabla0DD, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string strMensajeError = "";
            bool blnRetorno = false;
            // The copy keeps the caller's numEle, which is put back after the THAPF0AE lookup, and
            // the caller's numPer1, which keys the THAPF0DD totals.
            Estado e_Estado = new Estado();
            pEstado.CopiarEstado(e_Estado);
            try
            {
                Dictionary<string, object> d_THAPF0DD= new Dictionary<string, object>();
                string strTabla = "";
                // The count uses pEstado exactly as received, with the table name, person,
                // activity and element set by the caller. With no rows the per-row amounts are
                // skipped, but the totals below are still recomputed.
                if (FensaFen.Utilidades.HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0AD, pEstado, ref pTablaActual) != 0)
                {
                    
                    // Element 0 with the caller's numAct selects the THAPF0AE record for the whole
                    // activity, and PORPAR is read from it.
                    pEstado.numEle = 0;
                    pEstado.nomTabla = "THAPF0AE";
                    Dictionary<string, object> d_THAPF0AE = FensaFen.Utilidades.HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0AE, pEstado, ref pTablaActual);

                    // Puts back the caller's element so that THAPF0AD returns the row being
                    // calculated.
                    pEstado.numEle = e_Estado.numEle;
                    pEstado.nomTabla = "THAPF0AD";
                    Dictionary<string, object> d_THAPF0AD = FensaFen.Utilidades.HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0AD, pEstado, ref pTablaActual);

                    //ACTUALIZAMOS LAS LINEAS
                    d_THAPF0DD = d_THAPF0AD;

                    strTabla = "THAPF0AD";
                    // A rate above PORCEN_IDTIPO_50 is rejected, while a rate equal to it passes.
                    // For example, with the constant at 50, INTIPO 50 goes on and 50.01 stops.
                    if (Convert.ToDecimal(d_THAPF0AD["INTIPO"]) > pParametrosGenerales.Constantes["PORCEN_IDTIPO_50"])
                    {
                        // Records error 8592 in pError and pAvisos and returns false from inside
                        // try. finally still restores pEstado, and because no message was set no
                        // fault is thrown.
                        pError.Codigo = 8592; //El porcentaje de reducción no puede ser superior al 50%.
                        FensaFen.Utilidades.HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                        return blnRetorno;
                    }
                    // The same limit and code for GFTIPO; CEBASE has no rate, so nothing is
                    // checked for it.
                    if (Convert.ToDecimal(d_THAPF0AD["GFTIPO"]) > pParametrosGenerales.Constantes["PORCEN_IDTIPO_50"])
                    {
                        pError.Codigo = 8592; //El porcentaje de reducción no puede ser superior al 50%.
                        FensaFen.Utilidades.HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                        return blnRetorno;
                    }

                    // INIMPO is the base times its rate over CIEN. For example INBASE 1000, INTIPO
                    // 30 and CIEN 100 give 300.
                    Utilidades.HAPFUtilCalculo.Calcula("INIMPO", Convert.ToDecimal(d_THAPF0AD["INBASE"]) * Convert.ToDecimal(d_THAPF0AD["INTIPO"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, strTabla, d_THAPF0AD);
                    // CEIMPO takes CEBASE unchanged, with no rate applied.
                    Utilidades.HAPFUtilCalculo.Calcula("CEIMPO", Convert.ToDecimal(d_THAPF0AD["CEBASE"]), pParametrosGenerales, strTabla, d_THAPF0AD);
                    // GFIMPO follows the INIMPO rule: GFBASE 2000 and GFTIPO 10 with CIEN 100 give
                    // 200.
                    Utilidades.HAPFUtilCalculo.Calcula("GFIMPO", Convert.ToDecimal(d_THAPF0AD["GFBASE"]) * Convert.ToDecimal(d_THAPF0AD["GFTIPO"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, strTabla, d_THAPF0AD);

                    // Uses the INIMPO held in the row after the Calcula call above, so these
                    // deduction lines follow the amount lines. Continuing the example with PORPAR
                    // 50, INDEDU is 300 × 50 / 100 = 150.
                    Utilidades.HAPFUtilCalculo.Calcula("INDEDU", Convert.ToDecimal(d_THAPF0AD["INIMPO"]) * Convert.ToDecimal(d_THAPF0AE["PORPAR"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, strTabla, d_THAPF0AD);
                    // CEDEDU applies the same PORPAR share to CEIMPO.
                    Utilidades.HAPFUtilCalculo.Calcula("CEDEDU", Convert.ToDecimal(d_THAPF0AD["CEIMPO"]) * Convert.ToDecimal(d_THAPF0AE["PORPAR"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, strTabla, d_THAPF0AD);
                    // GFDEDU applies the same share to GFIMPO: 200 with PORPAR 50 gives 100.
                    Utilidades.HAPFUtilCalculo.Calcula("GFDEDU", Convert.ToDecimal(d_THAPF0AD["GFIMPO"]) * Convert.ToDecimal(d_THAPF0AE["PORPAR"]) / pParametrosGenerales.Constantes["CIEN"], pParametrosGenerales, strTabla, d_THAPF0AD);
                }

                // Drops the activity and element keys so that the THAPF0DD lookup and the sums
                // below are keyed by the person alone.
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0DD";
                pEstado.numPer1 = e_Estado.numPer1;
                // Fetches the person's THAPF0DD row, which receives both totals.
                Dictionary<string, object> d_THAPF0DD1 = FensaFen.Utilidades.HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0DD, pEstado, ref pTablaActual);
                //ACTUALIZAMOS LAS LINEAS
                d_THAPF0DD = d_THAPF0DD1;

                strTabla = "THAPF0DD";
                // CRE00 is the Sumatorio of INDEDU over the THAPF0AD rows. For example, rows with
                // INDEDU 150 and 50 give 200. Each call rewrites it, and the loop in
                // DeduccionActividades calls once per row.
                Utilidades.HAPFUtilCalculo.Calcula("CRE00", Utilidades.HAPFUtilCalculo.Sumatorio(pTabla0AD, pEstado, "INDEDU", pParametrosGenerales, ref pTablaActual), pParametrosGenerales, strTabla, d_THAPF0DD);
                // INV00 joins two sums, CEDEDU plus GFDEDU; rows with CEDEDU 40 and GFDEDU 100
                // give 140. INDEDU goes only to CRE00.
                decimal decSumatorio = Utilidades.HAPFUtilCalculo.Sumatorio(pTabla0AD, pEstado, "CEDEDU", pParametrosGenerales, ref pTablaActual) + Utilidades.HAPFUtilCalculo.Sumatorio(pTabla0AD, pEstado, "GFDEDU", pParametrosGenerales, ref pTablaActual);
                Utilidades.HAPFUtilCalculo.Calcula("INV00", decSumatorio, pParametrosGenerales, strTabla, d_THAPF0DD);
                // Reached only after both rate checks passed or no THAPF0AD row was found.
                blnRetorno = true;

            }
            catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> exp)
            {
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail item in exp.Detail.Details)
                    strMensajeError += "[" + item.Key + "] " + item.Message;
            }
            catch (System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault> exp)
            {
                strMensajeError = "[" + exp.Detail.CodigoError + "] " + exp.Detail.TextoError;
            }
            catch (Exception exp)
            {
                strMensajeError = exp.Message;
            }
            finally
            {
                // Restores the caller's numAct, numEle and table name, which DeduccionActividades
                // relies on between loop passes.
                e_Estado.CopiarEstado(pEstado);
                if (strMensajeError != "")
                {
                    // Method name, "@@", then every argument in order, separated by "@".
                    strMensajeError += Environment.NewLine + "WHAPF2017LogicaCalculoJDeducciones.CalculaJ1910@@"
                        + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@"
                        + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pTabla0AE) + "@"
                        + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pTabla0AD) + "@"
                        + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pTabla0DD) + "@"
                        + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pEstado) + "@"
                        + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pTablaActual) + "@"
                        + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pError) + "@"
                        + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault>(
                        new ExceptionFault(strMensajeError, 0));
                }
            }
            return blnRetorno;
        }
        #endregion

        #region Métodos privados

        /// <summary>
        ///Método que permite saber si el contribuyente está obligado a presentar declaración o no.
        /// </summary>
        /// <param name="numPer">NumPer del contribuyente que se quiere saber si está obligado a la presentación.</param>
        /// <param name="pListaContribuyentes">Array de contribuyentes</param>
        /// <returns>true o false del valor del campo correspondiente</returns>
        private bool PresentaDeclaracion(short numPer, Collection<Contribuyente> pListaContribuyentes)
        {
            string strMensajeError = "";
            // Stays false when the person is found with an empty LiteralC.
            bool blnRetorno = false;
            try
            {
                Boolean bolLiterales = false;
                // A linear scan where the first match wins, so any later entry with the same
                // NumPer is ignored.
                for (int intContador = 0; intContador < pListaContribuyentes.Count; intContador++)
                {
                    if (pListaContribuyentes[intContador].NumPer == numPer)
                    {
                        // A null LiteralC is not equal to "", so it also yields true; only an
                        // empty string yields false.
                        if (pListaContribuyentes[intContador].LiteralC != "")
                            blnRetorno = true;
                        else blnRetorno = false;

                        // The flag separates "found with an empty LiteralC" from "not found",
                        // since both leave blnRetorno false.
                        bolLiterales = true;
                        break;
                    }
                }
                // An empty list or an absent NumPer throws here, inside try. The ExceptionFault
                // catch below turns it into "[0] No existe …", and finally rethrows it with the
                // context added.
                if (bolLiterales == false)
                {
                    throw new System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault>(
                            new VelreLor.Negocio.ExceptionFault("No existe el NUMPER en el array de contribuyentes.", 0));
                }
            }
            catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> exp)
            {
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail item in exp.Detail.Details)
                    strMensajeError += "[" + item.Key + "] " + item.Message;
            }
            catch (System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault> exp)
            {
                strMensajeError = "[" + exp.Detail.CodigoError + "] " + exp.Detail.TextoError;
            }
            catch (Exception exp)
            {
                strMensajeError = exp.Message;
            }
            finally
            {
                // No Estado is touched here, so nothing is restored; the context lists only numPer
                // and the list.
                if (strMensajeError != "")
                {
                    strMensajeError += Environment.NewLine + "WHAPF2017LogicaCalculoJDeducciones.PresentaDeclaracion@@"
                        + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(numPer) + "@"
                        + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pListaContribuyentes);
                    throw new System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault>(
                        new ExceptionFault(strMensajeError, 0));
                }
            }
            return blnRetorno;
        }

        /// <summary>
        ///Método que permite sumar la deducción previa por descendientes.
        /// </summary>
        /// <param name="pDescendientes">Colección de descendientes con sus datos a emplear en el cálculo en caso de serlo (tabla 0FA)</param>
        /// <returns>decimal del sumatorio</returns>
        private decimal SumatorioDedDesPrevio(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0FA, Collection<Descendientes> pDescendientes, string pFecFalDE,
            string pFecFalCO, short pOpcion, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            string strMensajeError = "";
            // An empty collection of descendants returns 0.
            decimal decSuma = 0.0m;

            Estado e_Estado = new Estado();
            // The loop overwrites numPer1, and in option 0 also nomTabla, so the caller's Estado
            // is saved and written back in finally.
            pEstado.CopiarEstado(e_Estado);
            try
            {
                foreach (Descendientes item in pDescendientes)
                {
                    // Option 0 applies per-relationship date rules. Options 1 and 2 are handled in
                    // the else branch, and any other value still looks up each row but adds
                    // nothing.
                    if (pOpcion == 0)
                    {
                        // Each descendant's THAPF0FA row is found by its own NumPer.
                        pEstado.nomTabla = "THAPF0FA";
                        pEstado.numPer1 = item.NumPer;
                        Dictionary<string, object> d_THAPF0FA = new Dictionary<string, object>();
                        d_THAPF0FA = FensaFen.Utilidades.HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);
                        // FECNAC and both death dates are parsed with Convert.ToDateTime. An empty
                        // death date is treated as no death and is never parsed; an empty FECNAC
                        // counts as before any death.
                        DateTime dtFechaNac = Convert.ToString(d_THAPF0FA["FECNAC"]) == "" ? DateTime.MinValue : Convert.ToDateTime(d_THAPF0FA["FECNAC"]);
                        // An unlisted RELACI code falls to default and contributes nothing in
                        // option 0.
                        switch (Convert.ToString(d_THAPF0FA["RELACI"]))
                        {
                            case "OT":
                                // OT adds its amount whatever the death dates are.
                                decSuma = decSuma + item.DedDesPrevio;
                                break;
                            case "A":
                            case "HA":
                                // The else-if is the exact complement of the empty if, so A and HA
                                // add unless both death dates are present and both fall before
                                // FECNAC. For example, with only pFecFalDE before birth and
                                // pFecFalCO empty, the amount is added.
                                if (pFecFalDE != "" && Convert.ToDateTime(pFecFalDE).CompareTo(dtFechaNac) < 0 && pFecFalCO != "" && Convert.ToDateTime(pFecFalCO).CompareTo(dtFechaNac) < 0)
                                {
                                }
                                else if (pFecFalDE == "" || Convert.ToDateTime(pFecFalDE).CompareTo(dtFechaNac) >= 0 || pFecFalCO == "" || Convert.ToDateTime(pFecFalCO).CompareTo(dtFechaNac) >= 0)
                                    decSuma += item.DedDesPrevio;
                                break;
                            case "D":
                            case "HD":
                            case "XD":
                                // D, HD and XD look only at pFecFalDE and are excluded only when
                                // it is present and before FECNAC.
                                if (pFecFalDE != "" && Convert.ToDateTime(pFecFalDE).CompareTo(dtFechaNac) < 0)
                                {
                                }
                                else if (pFecFalDE == "" || Convert.ToDateTime(pFecFalDE).CompareTo(dtFechaNac) >= 0)
                                    decSuma += item.DedDesPrevio;
                                break;
                            case "C":
                            case "HC":
                            case "XC":
                                // C, HC and XC look only at pFecFalCO, with the same rule.
                                if (pFecFalCO != "" && Convert.ToDateTime(pFecFalCO).CompareTo(dtFechaNac) < 0)
                                {
                                }
                                else if (pFecFalCO == "" || Convert.ToDateTime(pFecFalCO).CompareTo(dtFechaNac) >= 0)
                                    decSuma += item.DedDesPrevio;
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        // Unlike option 0, nomTabla is not set here, so the lookup uses the table
                        // name that pEstado carries from the caller.
                        pEstado.numPer1 = item.NumPer;
                        Dictionary<string, object> d_THAPF0FA = new Dictionary<string, object>();
                        d_THAPF0FA = FensaFen.Utilidades.HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);
                        DateTime dtFechaNac = Convert.ToString(d_THAPF0FA["FECNAC"]) == "" ? DateTime.MinValue : Convert.ToDateTime(d_THAPF0FA["FECNAC"]);
                        // Option 1 drops the descendant outright when pFecFalDE is present and
                        // before FECNAC.
                        if (pOpcion == 1)
                        {
                            if (pFecFalDE != "" && Convert.ToDateTime(pFecFalDE).CompareTo(dtFechaNac) < 0)
                            {
                            }
                            else
                            {
                                // OT skips the relationship rules and is added once.
                                if (Convert.ToString(d_THAPF0FA["RELACI"]) != "OT")
                                {
                                    // The first clause always holds inside this else, so the test
                                    // reduces to pFecFalCO being present and before FECNAC.
                                    if ((pFecFalDE == "" || Convert.ToDateTime(pFecFalDE).CompareTo(dtFechaNac) >= 0) &&
                                        pFecFalCO != "" && Convert.ToDateTime(pFecFalCO).CompareTo(dtFechaNac) < 0)
                                    {
                                        switch (Convert.ToString(d_THAPF0FA["RELACI"]))
                                        {
                                            case "A":
                                            case "HA":
                                                // A and HA count twice in that case: DedDesPrevio
                                                // 500 adds 1000.
                                                decSuma += 2 * item.DedDesPrevio;
                                                break;
                                            case "D":
                                            case "HD":
                                            case "XD":
                                            case "C":
                                            case "HC":
                                            case "XC":
                                                // The D and C families count once; other codes add
                                                // nothing.
                                                decSuma += item.DedDesPrevio;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    else if ((pFecFalDE == "" || Convert.ToDateTime(pFecFalDE).CompareTo(dtFechaNac) >= 0) &&
                                        (pFecFalCO == "" || Convert.ToDateTime(pFecFalCO).CompareTo(dtFechaNac) >= 0))
                                        decSuma = decSuma + item.DedDesPrevio;
                                }
                                else
                                {
                                    // OT adds once whenever pFecFalDE did not exclude the row.
                                    decSuma = decSuma + item.DedDesPrevio;
                                }
                            }
                        }
                        else if (pOpcion == 2)
                        {
                            // Option 2 mirrors option 1 with the roles of pFecFalCO and pFecFalDE
                            // swapped.
                            if (pFecFalCO != "" && Convert.ToDateTime(pFecFalCO).CompareTo(dtFechaNac) < 0)
                            {
                            }
                            else
                            {
                                if (Convert.ToString(d_THAPF0FA["RELACI"]) != "OT")
                                {
                                    // The first clause always holds inside this else, so the test
                                    // reduces to pFecFalDE being present and before FECNAC.
                                    if ((pFecFalCO == "" || Convert.ToDateTime(pFecFalCO).CompareTo(dtFechaNac) >= 0) &&
                                        pFecFalDE != "" && Convert.ToDateTime(pFecFalDE).CompareTo(dtFechaNac) < 0)
                                    {
                                        switch (Convert.ToString(d_THAPF0FA["RELACI"]))
                                        {
                                            case "A":
                                            case "HA":
                                                // A and HA double here, as in option 1.
                                                decSuma += 2 * item.DedDesPrevio;
                                                break;
                                            case "D":
                                            case "HD":
                                            case "XD":
                                            case "C":
                                            case "HC":
                                            case "XC":
                                                decSuma += item.DedDesPrevio;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    else if ((pFecFalCO == "" || Convert.ToDateTime(pFecFalCO).CompareTo(dtFechaNac) >= 0) &&
                                        (pFecFalDE == "" || Convert.ToDateTime(pFecFalDE).CompareTo(dtFechaNac) >= 0))
                                        decSuma = decSuma + item.DedDesPrevio;
                                }
                                else
                                {
                                    // OT adds once whenever pFecFalCO did not exclude the row.
                                    decSuma = decSuma + item.DedDesPrevio;
                                }
                            }
                        }
                    }
                }
            }
            catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> exp)
            {
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail item in exp.Detail.Details)
                    strMensajeError += "[" + item.Key + "] " + item.Message;
            }
            catch (System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault> exp)
            {
                strMensajeError = "[" + exp.Detail.CodigoError + "] " + exp.Detail.TextoError;
            }
            catch (Exception exp)
            {
                strMensajeError = exp.Message;
            }
            finally
            {
                // Puts back the caller's numPer1 and nomTabla after the per-descendant lookups.
                e_Estado.CopiarEstado(pEstado);
                if (strMensajeError != "")
                {
                    // The context label is SumatorioDEDDES_PREVIO, not the method's own name; any
                    // search of the fault text has to use this label.
                    strMensajeError += Environment.NewLine + "WHAPF2017LogicaCalculoJDeducciones.SumatorioDEDDES_PREVIO@@"
                        + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@"
                        + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@"
                        + Error(pDescendientes) + "@"
                        + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pFecFalDE) + "@"
                        + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pFecFalCO) + "@"
                        + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pOpcion) + "@"
                        + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pEstado) + "@"
                        + FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pTablaActual);
                    throw new System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault>(
                        new ExceptionFault(strMensajeError, 0));
                }
            }
            // The running total over all descendants that passed their rules.
            return decSuma;
        }

        /// <summary>
        ///Método que permite sumar la deducción por ascendientes.
        /// </summary>
        /// <param name="pAscendientes">Colección de ascendientes con sus datos a emplear en el cálculo en caso de serlo</param>
        /// <returns>decimal del sumatorio</returns>
        private decimal SumatorioDedAsc(Collection<Ascendientes> pAscendientes)
        {
            string strMensajeError = "";
            // An empty collection returns 0.
            decimal decSuma = 0;
            try
            {
                // A plain sum of DedAsc with no date or relationship rules; a null collection
                // throws NullReferenceException and ends as a fault.
                foreach (Ascendientes item in pAscendientes)
                {
                    decSuma = decSuma + item.DedAsc;
                }
            }
            catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> exp)
            {
                foreach (Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail item in exp.Detail.Details)
                    strMensajeError += "[" + item.Key + "] " + item.Message;
            }
            catch (System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault> exp)
            {
                strMensajeError = "[" + exp.Detail.CodigoError + "] " + exp.Detail.TextoError;
            }
            catch (Exception exp)
            {
                // Covers a decimal OverflowException from the sum as well as the null case.
                strMensajeError = exp.Message;
            }
            finally
            {
                if (strMensajeError != "")
                {
                    // The context lists only the ascendants collection, serialised by the Error
                    // member of this class.
                    strMensajeError += Environment.NewLine + "WHAPF2017LogicaCalculoJDeducciones.SumatorioDEDASC@@"
                        + Error(pAscendientes);
                    throw new System.ServiceModel.FaultException<VelreLor.Negocio.ExceptionFault>(
                        new ExceptionFault(strMensajeError, 0));
                }
            }
            return decSuma;
        }
        #endregion

    }//WHAPF2017LogicaCalculoJDeducciones

}
