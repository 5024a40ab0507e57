/*
 * Computes and checks housing, rental and donation deduction amounts for a declaration whose data
 * is held as tables of field dictionaries. Each method reads records chosen through the shared
 * Estado selection using HAPFUtilDiccionario, then derives amounts from named fields or checks
 * ranges and dates. Results are written back with HAPFUtilCalculo.Calcula. A broken business rule
 * sets a code on pError, hands it to HAPFUtilFunciones.TratamientoErrores and makes the method
 * return false. Any exception is caught and rethrown as one FaultException carrying the method
 * name and dumps of every argument, and CalculaJ1200D and CalculaJ1211 snapshot Estado and restore
 * it in finally so callers see it unchanged.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using VelreLor.Negocio;
using VelreLor.Utilidades;

namespace VelreLor.Logica
{
    public partial class WHAPF2016LogicaCalculoJDeducciones : WHAPFAbsLogicaCalculoJDeducciones
    {
        #region CalculaJ1400
        /// <summary>
        /// CalculaJ1400
        /// Valida los porcentajes de cada vivienda y calcula la amortizacion, los intereses
        /// y los otros pagos deducibles segun su porcentaje.
        /// </summary>
        /// <param name="pParametrosGenerales"></param>
        /// <param name="pTabla0VD"></param>
        /// <param name="pEstado"> </param>
        /// <param name="pTablaActual"> </param>
        /// <param name="pError"></param>
        /// <param name="pAvisos"></param>
        /// <returns></returns>
        public override bool CalculaJ1400
            (Generales pParametrosGenerales,
             Collection<Dictionary<string, object>[]> pTabla0VD,
             Estado pEstado,
             ref Collection<Dictionary<string, object>> pTablaActual,
             ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // The method name is added to any fault message so the failing step can be found.
            const string funcionalidad = "WHAPF2016LogicaCalculoJDeducciones.CalculaJ1400";
            // Stays empty on success; the finally block treats a non-empty value as the signal to
            // throw.
            string strMensajeError = "";
            // Starts false so every early return after a validation error reports failure without
            // further assignment.
            bool bResultado = false;

            try
            {
                // TablaSelect yields every THAPF0VD record matching the current Estado, which may
                // be several dwellings, and each one is processed in turn.
                Dictionary<string, object>[] registros0VD =
                    HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0VD,
                                                    pEstado, ref pTablaActual);

                foreach (Dictionary<string, object> campos0VD in registros0VD)
                {
                    // The record and table name passed to Calcula are those of the dwelling being
                    // read, so each result lands on the same record it was computed from.
                    Dictionary<string, object> tabla = campos0VD;
                    string nomTabla = "THAPF0VD";

                    // An ownership share above CIEN stops the whole run with error 8003; records
                    // earlier in the loop have already been updated and keep their new values.
                    if (Convert.ToDecimal(campos0VD["PORTIT"]) > pParametrosGenerales.Constantes["CIEN"])
                    {
                        pError.Codigo = 8003;
                        HAPFUtilFunciones.TratamientoErrores
                            (pError, pAvisos, pParametrosGenerales.Recursos);
                        return bResultado;
                    }

                    // The share applied to other payments gets the same limit and the same error
                    // code.
                    if (Convert.ToDecimal(campos0VD["PORCEN"]) > pParametrosGenerales.Constantes["CIEN"])
                    {
                        pError.Codigo = 8003;
                        HAPFUtilFunciones.TratamientoErrores
                            (pError, pAvisos, pParametrosGenerales.Recursos);
                        return bResultado;
                    }

                    // DEDAMO is the amortisation scaled by the ownership share: with AMORTI 1000
                    // and PORTIT equal to half of CIEN, the result is 500.
                    HAPFUtilCalculo.Calcula
                        ("DEDAMO",
                         Convert.ToDecimal(campos0VD["AMORTI"]) * Convert.ToDecimal(campos0VD["PORTIT"])
                         / pParametrosGenerales.Constantes["CIEN"],
                         pParametrosGenerales, nomTabla, tabla);
                    // DEDINT applies two shares one after the other, PORTIT and then PORADM,
                    // evaluated left to right; with INTERE 800, PORTIT half of CIEN and PORADM a
                    // quarter of CIEN, the result is 800 × 0.5 × 0.25 = 100.
                    HAPFUtilCalculo.Calcula
                        ("DEDINT",
                         Convert.ToDecimal(campos0VD["INTERE"]) * Convert.ToDecimal(campos0VD["PORTIT"])
                         / pParametrosGenerales.Constantes["CIEN"] * Convert.ToDecimal(campos0VD["PORADM"])
                         / pParametrosGenerales.Constantes["CIEN"],
                         pParametrosGenerales, nomTabla, tabla);
                    // OTRPAG scales IMPPAG by PORCEN instead of PORTIT, so other payments can use
                    // a share that differs from the ownership share.
                    HAPFUtilCalculo.Calcula
                        ("OTRPAG",
                         Convert.ToDecimal(campos0VD["IMPPAG"]) * Convert.ToDecimal(campos0VD["PORCEN"])
                         / pParametrosGenerales.Constantes["CIEN"],
                         pParametrosGenerales, nomTabla, tabla);
                }

                // Reached only when every selected record passed both checks; an empty selection
                // also ends here and returns true.
                bResultado = true;
            }
            catch (FaultException<ValidationFault> excepcionValidacion)
            {
                // A validation fault can hold several details, and each is appended as "[key]
                // message" into a single string.
                foreach (ValidationDetail detalle in excepcionValidacion.Detail.Details)
                    strMensajeError = string.Concat(strMensajeError, "[", detalle.Key, "] ",
                                                    detalle.Message);
            }
            catch (FaultException<ExceptionFault> excepcionNegocio)
            {
                // A business fault raised by a called helper is restated as "[code] text".
                strMensajeError = string.Concat("[", excepcionNegocio.Detail.CodigoError, "] ",
                                                excepcionNegocio.Detail.TextoError);
            }
            catch (Exception excepcionGenerica)
            {
                // Any other exception keeps only its message; its stack trace is not carried into
                // the new fault.
                strMensajeError = excepcionGenerica.Message;
            }
            finally
            {
                // Also runs after the early validation returns, but those leave the message empty,
                // so they return false without throwing.
                if (strMensajeError != "")
                {
                    // Adds the method name and a dump of each argument, separated by "@", so the
                    // fault describes the input that led to it; throwing here replaces any pending
                    // return value.
                    strMensajeError = string.Concat(strMensajeError, Environment.NewLine, funcionalidad, "@@",
                                                    HAPFUtilTratamientoErrores.Error(pParametrosGenerales),
                                                    "@", HAPFUtilTratamientoErrores.Error(pTabla0VD), "@",
                                                    HAPFUtilTratamientoErrores.Error(pEstado), "@",
                                                    HAPFUtilTratamientoErrores.Error(pTablaActual), "@",
                                                    HAPFUtilTratamientoErrores.Error(pError), "@",
                                                    HAPFUtilTratamientoErrores.Error(pAvisos));
                    throw new FaultException<ExceptionFault>(new ExceptionFault(strMensajeError, 0));
                }
            }
            return bResultado;
        }
        #endregion

        #region CalculaJ1410
        /// <summary>
        /// CalculaJ1410
        /// En este ejercicio no realiza ningun calculo.
        /// </summary>
        /// <param name="pParametrosGenerales"></param>
        /// <param name="pTabla0VH"> </param>
        /// <param name="pEstado"> </param>
        /// <param name="pTablaActual"> </param>
        /// <param name="pError"> </param>
        /// <param name="pAvisos"> </param>
        /// <returns></returns>
        public override bool CalculaJ1410
            (Generales pParametrosGenerales,
             Collection<Dictionary<string, object>[]> pTabla0VH, Estado pEstado,
             ref Collection<Dictionary<string, object>> pTablaActual,
             ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            var pEstadoTmp = new Estado();
            pEstado.CopiarEstado(pEstadoTmp);

            // Reports success without reading or writing any table.
            return true;
        }
        #endregion

        #region CalculaJ1200A
        /// <summary>
        /// CalculaJ1200A
        /// Calcula el importe total de alquiler en la tabla auxiliar.
        /// </summary>
        /// <param name="pParametrosGenerales"></param>
        /// <param name="pTabla0DD"></param>
        /// <param name="pTablaAux"></param>
        /// <param name="pEstado"> </param>
        /// <param name="pTablaActual"> </param>
        /// <param name="pError"></param>
        /// <param name="pAvisos"></param>
        /// <returns></returns>
        public override bool CalculaJ1200A
            (
                Generales pParametrosGenerales, 
                Collection<Dictionary<string, object>[]> pTabla0DD,
                Collection<Dictionary<string, object>[]> pTablaAux,
                Estado pEstado, 
                ref Collection<Dictionary<string, object>> pTablaActual, 
                ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            const string funcionalidad = "WHAPF2016LogicaCalculoJDeducciones.CalculaJ1200A";
            string strMensajeError = "";
            bool bResultado = false;

            try
            {
                // With numPer1 zero no record is read or written, and the method still returns
                // true.
                if (pEstado.numPer1 != 0)
                {
                    //Calcula el importe total de alquiler.
                    string strTabla0DDParam = pEstado.nomTabla;
                    // The new dictionary is replaced at once by the lookup result.
                    Dictionary<string, object> campos0DD = new Dictionary<string, object>();
                    // The caller's nomTabla was saved just above, and each lookup gets its own
                    // table name in Estado before Tabla is called.
                    pEstado.nomTabla = "THAPF0DD";
                    campos0DD =
                        HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0DD, 
                                                  pEstado, ref pTablaActual);
                    Dictionary<string, object> campos0AUX = new Dictionary<string, object>();
                    pEstado.nomTabla = "THAPFAUX";
                    campos0AUX =
                        HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTablaAux,
                                                  pEstado, ref pTablaActual);
                    // Puts back the caller's table name so later steps that read pEstado.nomTabla
                    // are not affected; this runs only when both lookups succeed.
                    pEstado.nomTabla = strTabla0DDParam;
                    // The total is stored on the auxiliary record, not on the DD record it is
                    // computed from.
                    Dictionary<string, object> tabla =
                        campos0AUX;
                    string nomTabla = "THAPFAUX";

                    // IMPORTEALQUILER is written to the AUX record as IMPAL1 + IMPAL2. Example:
                    // 300 and 200 give 500.
                    HAPFUtilCalculo.Calcula
                        ("IMPORTEALQUILER", (
                        Convert.ToDecimal(campos0DD["IMPAL1"]) +
                        Convert.ToDecimal(campos0DD["IMPAL2"]))
                        , pParametrosGenerales,
                        nomTabla, tabla);
                }

                // Also reached when numPer1 is zero and nothing was calculated.
                bResultado = true;
            }
            catch (FaultException<ValidationFault> excepcionValidacion)
            {
                foreach (ValidationDetail detalle in excepcionValidacion.Detail.Details)
                    strMensajeError = string.Concat(strMensajeError, "[", detalle.Key, "] ",
                                                    detalle.Message);
            }
            catch (FaultException<ExceptionFault> excepcionNegocio)
            {
                strMensajeError = string.Concat("[", excepcionNegocio.Detail.CodigoError, "] ",
                                                excepcionNegocio.Detail.TextoError);
            }
            catch (Exception excepcionGenerica)
            {
                strMensajeError = excepcionGenerica.Message;
            }
            finally
            {
                if (strMensajeError != "")
                {
                    strMensajeError = string.Concat(strMensajeError, Environment.NewLine, funcionalidad, "@@",
                                                    HAPFUtilTratamientoErrores.Error(pParametrosGenerales),
                                                    "@", HAPFUtilTratamientoErrores.Error(pTabla0DD), "@",
                                                    HAPFUtilTratamientoErrores.Error(pTablaAux), "@",
                                                    HAPFUtilTratamientoErrores.Error(pEstado), "@",
                                                    HAPFUtilTratamientoErrores.Error(pTablaActual), "@",
                                                    HAPFUtilTratamientoErrores.Error(pError), "@",
                                                    HAPFUtilTratamientoErrores.Error(pAvisos));
                    // The rethrown fault carries code 0, and the original code stays only inside
                    // the message text.
                    throw new FaultException<ExceptionFault>(new ExceptionFault(strMensajeError, 0));
                }
            }
            return bResultado;
        }

        #endregion

        #region CalculaJ1200B
        /// <summary>
        /// Valida el porcentaje y la fecha de alta de la tabla DD
        /// </summary>
        /// <param name="pParametrosGenerales"></param>
        /// <param name="pTabla0DD"></param>
        ///  <param name="pEstado"> </param>
        /// <param name="pTablaActual"> </param>
        /// <param name="pError"></param>
        /// <param name="pAvisos"></param>
        /// <returns></returns>
        public override bool CalculaJ1200B
            (Generales pParametrosGenerales,
             Collection<Dictionary<string, object>[]> pTabla0DD,
             Estado pEstado,
             ref Collection<Dictionary<string, object>> pTablaActual, 
             ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            const string funcionalidad = "WHAPF2016LogicaCalculoJDeducciones.CalculaJ1200B";
            string strMensajeError = "";
            bool bResultado = false;

            try
            {
                //Valida que el importe introducido sea acorde con la tabal DD.
                var campos0DD = new Dictionary<string, object>();
                // One DD record for the current Estado supplies both the share and the opening
                // date checked below.
                campos0DD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0DD, 
                                                      pEstado, ref pTablaActual);

                // A share above CIEN stops with 8003 before the date is looked at.
                if (Convert.ToDecimal(campos0DD["PORCEN"]) > pParametrosGenerales.Constantes["CIEN"])
                {
                    pError.Codigo = 8003;
                    HAPFUtilFunciones.TratamientoErrores
                        (pError, pAvisos, pParametrosGenerales.Recursos);
                    return bResultado;
                }

                //Valida que la fecha de alta de la vivienda sea 01/01/X-5 y menesr de 01/01 de X+1
                if (Convert.ToString(campos0DD["FECAPE"]) != "")
                {
                    // An empty FECAPE skips both date checks. The upper bound is 1 January of the
                    // year after AnnyoActual and is exclusive: with AnnyoActual 2016, any date on
                    // or after 2017-01-01 gives 8110 and returns false. The bound is built as text
                    // and parsed by Convert.ToDateTime under the current culture.
                    if (!(Convert.ToDateTime(campos0DD["FECAPE"]).CompareTo(
                        Convert.ToDateTime(HAPFDeclaraciones.AnnyoActual + 1 + "-01-01")) < 0))
                    {
                        pError.Codigo = 8110;
                        HAPFUtilFunciones.TratamientoErrores
                            (pError, pAvisos, pParametrosGenerales.Recursos);
                        return bResultado;
                    }
                    // The lower bound is 1 January five years back: with AnnyoActual 2016, a date
                    // before 2011-01-01 records 8012. With no return here, execution goes on and
                    // the method still returns true.
                    if (Convert.ToDateTime
                        (campos0DD["FECAPE"]).CompareTo
                        (Convert.ToDateTime("01-01-" + (HAPFDeclaraciones.AnnyoActual - 5))) < 0)
                    {
                        pError.Codigo = 8012; //Año incorrecto
                        HAPFUtilFunciones.TratamientoErrores
                            (pError, pAvisos, pParametrosGenerales.Recursos);
                    }
                }

                // Reached after the share check passes, whether or not FECAPE was empty and
                // whether or not 8012 was recorded.
                bResultado = true;
            }
            catch (FaultException<ValidationFault> excepcionValidacion)
            {
                foreach (ValidationDetail detalle in excepcionValidacion.Detail.Details)
                    strMensajeError = string.Concat(strMensajeError, "[", detalle.Key, "] ",
                                                    detalle.Message);
            }
            catch (FaultException<ExceptionFault> excepcionNegocio)
            {
                strMensajeError = string.Concat("[", excepcionNegocio.Detail.CodigoError, "] ",
                                                excepcionNegocio.Detail.TextoError);
            }
            catch (Exception excepcionGenerica)
            {
                strMensajeError = excepcionGenerica.Message;
            }
            finally
            {
                if (strMensajeError != "")
                {
                    strMensajeError = string.Concat(strMensajeError, Environment.NewLine, funcionalidad, "@@",
                                                    HAPFUtilTratamientoErrores.Error(pParametrosGenerales),
                                                    "@", HAPFUtilTratamientoErrores.Error(pTabla0DD), "@",
                                                    HAPFUtilTratamientoErrores.Error(pEstado), "@",
                                                    HAPFUtilTratamientoErrores.Error(pTablaActual), "@",
                                                    HAPFUtilTratamientoErrores.Error(pError), "@",
                                                    HAPFUtilTratamientoErrores.Error(pAvisos));
                    throw new FaultException<ExceptionFault>(new ExceptionFault(strMensajeError, 0));
                }
            }
            return bResultado;
        }
        #endregion


        #region CalculaJ1200D
        /// <summary>
        /// CalculaJ1200D
        /// Valida que los rendimientos declarados son asumadotos por la base liquidable general
        /// </summary>
        /// <param name="pParametrosGenerales"></param>
        /// <param name="pTabla0DD"></param>
        /// <param name="pTabla0LQ"></param>
        /// <param name="pTabla0MO"></param>
        /// <param name="pEstado"> </param>
        /// <param name="pTablaActual"> </param>
        /// <param name="pError"></param>
        /// <param name="pAvisos"></param>
        /// <returns></returns>
        public override bool CalculaJ1200D
            (Generales pParametrosGenerales,
            Collection<Dictionary<string, object>[]> pTabla0DD,
            Collection<Dictionary<string, object>[]> pTabla0LQ, 
            Collection<Dictionary<string, object>[]> pTabla0MO, Estado pEstado,
             ref Collection<Dictionary<string, object>> pTablaActual,
             ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            const string funcionalidad = "WHAPF2016LogicaCalculoJDeducciones.CalculaJ1200D";
            string strMensajeError = string.Empty;
            bool bResultado = false;
            // Snapshot target for Estado. It is filled inside try and copied back in finally, so
            // the numPer1 and numDec swap below never reaches the caller.
            var pEstadoTmp = new Estado();

            try
            {
                pEstado.CopiarEstado(pEstadoTmp);

                var campos0DD = new Dictionary<string, object>();

                // The DD record is read with Estado exactly as the caller passed it.
                campos0DD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0DD, pEstado,
                                                      ref pTablaActual);

                // For the LQ lookup the person number is moved into numDec and numPer1 is zeroed.
                // Both are swapped back right after, leaving numPer1 as before and numDec at zero.
                pEstado.numDec = pEstado.numPer1;
                pEstado.numPer1 = 0;
                var campos0LQ = new Dictionary<string, object>();
                campos0LQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado,
                                                      ref pTablaActual);
                pEstado.numPer1 = pEstado.numDec;
                pEstado.numDec = 0;
                // Two conditions filter the MO records and are passed together to SumatorioCond:
                // TIPO with relation code 1 against "8", and REPINV with relation code 2 against
                // "0".
                var colCondiciones = new Collection<Condicion>();
                var obCondicion = new Condicion { Campo = "TIPO", Relacion = 1, Valor = "8" };
                colCondiciones.Add(obCondicion);
                obCondicion = new Condicion { Campo = "REPINV", Relacion = 2, Valor = "0" };
                colCondiciones.Add(obCondicion);
                // RENINT is summed over the MO records that meet the conditions, using the Estado
                // restored on the lines above.
                decimal iSumatorioRenInv = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, colCondiciones,
                                                    pTabla0MO, pEstado, "RENINT",
                                                    ref pTablaActual);
                // Error 8699 is raised when BLIGAH minus the summed RENINT minus GANPM2 is
                // negative and GANPM2 is non-zero. With BLIGAH 1000, sum 300 and GANPM2 800 the
                // difference is -100 and the check fails; with GANPM2 0 the check always passes.
                if(Convert.ToDecimal(campos0LQ["BLIGAH"], CultureInfo.CurrentCulture)
                    - iSumatorioRenInv - Convert.ToDecimal(campos0DD["GANPM2"], CultureInfo.CurrentCulture) < 0m
                    && Convert.ToDecimal(campos0DD["GANPM2"], CultureInfo.CurrentCulture) != 0m)
                    {
                        pError.Codigo = 8699;
                        HAPFUtilFunciones.TratamientoErrores
                            (pError, pAvisos, pParametrosGenerales.Recursos);
                        // The finally block still runs on this return, so Estado is restored
                        // before false reaches the caller.
                        return bResultado;
                    }
                bResultado = true;
            }
            catch (FaultException<ValidationFault> excepcionValidacion)
            {
                foreach (ValidationDetail detalle in excepcionValidacion.Detail.Details)
                    strMensajeError = string.Concat(strMensajeError, "[", detalle.Key, "] ",
                                                    detalle.Message);
            }
            catch (FaultException<ExceptionFault> excepcionNegocio)
            {
                strMensajeError = string.Concat("[", excepcionNegocio.Detail.CodigoError, "] ",
                                                excepcionNegocio.Detail.TextoError);
            }
            catch (Exception excepcionGenerica)
            {
                strMensajeError = excepcionGenerica.Message;
            }
            finally
            {
                // Restores Estado on every path, including the early return and caught exceptions,
                // before any fault is thrown.
                pEstadoTmp.CopiarEstado(pEstado);
                
                if (strMensajeError != "")
                {
                    strMensajeError = string.Concat(strMensajeError, Environment.NewLine, funcionalidad, "@@",
                                                    HAPFUtilTratamientoErrores.Error(pParametrosGenerales),
                                                    "@", HAPFUtilTratamientoErrores.Error(pTabla0DD), "@",
                                                    HAPFUtilTratamientoErrores.Error(pTabla0LQ), "@",
                                                    HAPFUtilTratamientoErrores.Error(pTabla0MO), "@",
                                                    HAPFUtilTratamientoErrores.Error(pEstado), "@",
                                                    HAPFUtilTratamientoErrores.Error(pTablaActual), "@",
                                                    HAPFUtilTratamientoErrores.Error(pError), "@",
                                                    HAPFUtilTratamientoErrores.Error(pAvisos));
                    throw new FaultException<ExceptionFault>(new ExceptionFault(strMensajeError, 0));
                }
            }
            return bResultado;
        }
        #endregion

        #region CalculaJ1200E
        /// <summary>
        /// CalculaJ1200E
        /// Valida y da el valor de las donaciones en suplemento del ahorro
        /// </summary>
        /// <param name="pParametrosGenerales"></param>
        /// <param name="pTabla0DD"></param>
        /// <param name="pTabla0RD"></param>
        /// <param name="pEstado"> </param>
        /// <param name="pTablaActual"> </param>
        /// <param name="pError"></param>
        /// <param name="pAvisos"></param>
        /// <returns></returns>
        public override bool CalculaJ1200E
            (Generales pParametrosGenerales,
             Collection<Dictionary<string, object>[]> pTabla0DD, 
             Collection<Dictionary<string, object>[]> pTabla0RD, Estado pEstado,
             ref Collection<Dictionary<string, object>> pTablaActual,
             ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            const string funcionalidad = "WHAPF2016LogicaCalculoJDeducciones.CalculaJ1200E";
            string strMensajeError = "";
            bool bResultado = false;

            try
            {
                // Only RD records whose TIPO meets relation code 1 against "92" enter the donation
                // sum.
                var colCondiciones = new Collection<Condicion>();
                var obCondicion = new Condicion { Campo = "TIPO", Relacion = 1, Valor = "92" };
                colCondiciones.Add(obCondicion);

                // The DD record read under the caller's Estado is the record that receives DONATI.
                Dictionary<string, object> campos0DD =
                    HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0DD, pEstado,
                                              ref pTablaActual);
                

                // APORTA is summed over the filtered RD records.
                decimal iSumatorioDonac = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, colCondiciones,
                                                    pTabla0RD, pEstado, "APORTA",
                                                    ref pTablaActual);
                // DONATI is written on the DD record under table name THAPF0DD. Unlike
                // CalculaJ1200A and CalculaJ1211, this step runs whatever the value of numPer1.
                HAPFUtilCalculo.Calcula("DONATI", iSumatorioDonac, pParametrosGenerales, "THAPF0DD", campos0DD);
                bResultado = true;
            }
            catch (FaultException<ValidationFault> excepcionValidacion)
            {
                foreach (ValidationDetail detalle in excepcionValidacion.Detail.Details)
                    strMensajeError = string.Concat(strMensajeError, "[", detalle.Key, "] ",
                                                    detalle.Message);
            }
            catch (FaultException<ExceptionFault> excepcionNegocio)
            {
                strMensajeError = string.Concat("[", excepcionNegocio.Detail.CodigoError, "] ",
                                                excepcionNegocio.Detail.TextoError);
            }
            catch (Exception excepcionGenerica)
            {
                strMensajeError = excepcionGenerica.Message;
            }
            finally
            {
                if (strMensajeError != "")
                {
                    strMensajeError = string.Concat(strMensajeError, Environment.NewLine, funcionalidad, "@@",
                                                    HAPFUtilTratamientoErrores.Error(pParametrosGenerales),
                                                    "@", HAPFUtilTratamientoErrores.Error(pTabla0DD), "@",
                                                    HAPFUtilTratamientoErrores.Error(pTabla0RD), "@",
                                                    HAPFUtilTratamientoErrores.Error(pEstado), "@",
                                                    HAPFUtilTratamientoErrores.Error(pTablaActual), "@",
                                                    HAPFUtilTratamientoErrores.Error(pError), "@",
                                                    HAPFUtilTratamientoErrores.Error(pAvisos));
                    throw new FaultException<ExceptionFault>(new ExceptionFault(strMensajeError, 0));
                }
            }
            return bResultado;
        }
        #endregion

        #region CalculaJ1211
        /// <summary>
        /// CalculaJ1211
        /// </summary>
        /// <param name="pParametrosGenerales"></param>
        /// <param name="pTabla0RD"></param>
        /// <param name="pTablaAUX"></param>
        /// <param name="pEstado"></param>
        /// <param name="pTablaActual"> </param>
        /// <param name="pError"></param>
        /// <param name="pAvisos"></param>
        /// <returns></returns>
        public override bool CalculaJ1211
            (Generales pParametrosGenerales,
             Collection<Dictionary<string, object>[]> pTabla0RD,
             Collection<Dictionary<string, object>[]> pTablaAUX,
             Estado pEstado,
             ref Collection<Dictionary<string, object>> pTablaActual,
             ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {

            const string funcionalidad = "WHAPF2016LogicaCalculoJDeducciones.CalculaJ1211";
            string strMensajeError = string.Empty;
            bool bResultado = false;
            // Estado is copied before the try so the finally block can restore tipo and numEle on
            // every path, including exceptions.
            var pEstadoTmp = new Estado();
            pEstado.CopiarEstado(pEstadoTmp);

            try
            {
                // Each amount stays zero when its element has no RD record, so missing elements
                // add nothing to the total.
                decimal iCantidad0RD = 0;
                decimal iCantidad1RD = 0;
                decimal iCantidad2RD = 0;
                decimal iCantidad3RD = 0;
                decimal iCantidad4RD = 0;
                // With numPer1 zero nothing is read or written, and true is returned.
                if (pEstado.numPer1 != 0)
                {
                    // RD lookups use tipo 18 with element numbers 1 to 5, each read separately
                    // into its own amount.
                    pEstado.tipo = 18;
                    pEstado.numEle = 1;
                    // Tabla is called only when the record count for this element is positive, so
                    // an absent element is never read.
                    if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0RD, 
                                                                 pEstado, ref pTablaActual) > 0)
                    {
                        var campos0RD = new Dictionary<string, object>();
                        campos0RD =
                            HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado,
                                                      ref pTablaActual);
                        iCantidad0RD = Convert.ToDecimal(campos0RD["APORTA"], CultureInfo.CurrentCulture);
                    }

                    // Second element, with the same count-then-read pattern.
                    pEstado.numEle = 2;
                    if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0RD, pEstado,
                                                                 ref pTablaActual) > 0)
                    {
                        var campos1RD = new Dictionary<string, object>();
                        campos1RD =
                            HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado,
                                                      ref pTablaActual);
                        iCantidad1RD = Convert.ToDecimal(campos1RD["APORTA"], CultureInfo.CurrentCulture);
                    }
                   
                    // Third element, with the same count-then-read pattern.
                    pEstado.numEle = 3;
                    if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0RD, pEstado,
                                                                 ref pTablaActual) > 0)
                    {
                        var campos2RD = new Dictionary<string, object>();
                        campos2RD =
                            HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado,
                                                      ref pTablaActual);
                        iCantidad2RD = Convert.ToDecimal(campos2RD["APORTA"], CultureInfo.CurrentCulture);
                    }


                    // Fourth element, with the same count-then-read pattern.
                    pEstado.numEle = 4;
                    if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0RD, pEstado,
                                                                 ref pTablaActual) > 0)
                    {
                        var campos3RD = new Dictionary<string, object>();
                        campos3RD =
                            HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado,
                                                      ref pTablaActual);
                        iCantidad3RD = Convert.ToDecimal(campos3RD["APORTA"], CultureInfo.CurrentCulture);
                    }

                    // Fifth and last element read; any sixth RD element of tipo 18 is not counted.
                    pEstado.numEle = 5;
                    if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0RD, pEstado,
                                                                 ref pTablaActual) > 0)
                    {
                        var campos4RD = new Dictionary<string, object>();
                        campos4RD =
                            HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado,
                                                      ref pTablaActual);
                        iCantidad4RD = Convert.ToDecimal(campos4RD["APORTA"], CultureInfo.CurrentCulture);
                    }
                    // Both are reset to zero before the AUX lookup, so that read is not filtered
                    // by the RD type and element.
                    pEstado.tipo = 0;
                    pEstado.numEle = 0;

                    var campos0AUX = new Dictionary<string, object>();
                    campos0AUX =
                        HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTablaAUX, pEstado,
                                                  ref pTablaActual);
                    string strNomTabla = "THAPFAUX";
                    Dictionary<string, object> tablaCampos0AUX = campos0AUX;
                    // DIENCEXC is the sum of up to five APORTA amounts: with elements 1 and 3
                    // holding 100 and 50 and the others absent, it is 150.
                    HAPFUtilCalculo.Calcula
                        ("DIENCEXC", (iCantidad0RD + iCantidad1RD + iCantidad2RD + iCantidad3RD + iCantidad4RD),
                         pParametrosGenerales, strNomTabla,
                         tablaCampos0AUX);


                }
                bResultado = true;
            }
            catch (FaultException<ValidationFault> excepcionValidacion)
            {
                foreach (ValidationDetail detalle in excepcionValidacion.Detail.Details)
                    strMensajeError = string.Concat(strMensajeError, "[", detalle.Key, "] ",
                                                    detalle.Message);
            }
            catch (FaultException<ExceptionFault> excepcionNegocio)
            {
                strMensajeError = string.Concat("[", excepcionNegocio.Detail.CodigoError, "] ",
                                                excepcionNegocio.Detail.TextoError);
            }
            catch (Exception excepcionGenerica)
            {
                strMensajeError = excepcionGenerica.Message;
            }
            finally
            {
                // Restores the snapshot from before the try, undoing the tipo and numEle changes
                // whether or not an exception occurred.
                pEstadoTmp.CopiarEstado(pEstado);
                
                if (strMensajeError != "")
                {
                    strMensajeError = string.Concat(strMensajeError, Environment.NewLine, funcionalidad, "@@",
                                                    HAPFUtilTratamientoErrores.Error(pParametrosGenerales),
                                                    "@", HAPFUtilTratamientoErrores.Error(pTabla0RD), "@",
                                                    HAPFUtilTratamientoErrores.Error(pTablaAUX), "@",
                                                    HAPFUtilTratamientoErrores.Error(pEstado), "@",
                                                    HAPFUtilTratamientoErrores.Error(pTablaActual), "@",
                                                    HAPFUtilTratamientoErrores.Error(pError), "@",
                                                    HAPFUtilTratamientoErrores.Error(pAvisos));
                    throw new FaultException<ExceptionFault>(new ExceptionFault(strMensajeError, 0));
                }
            }
            return bResultado;
        }
        #endregion
    }
}
