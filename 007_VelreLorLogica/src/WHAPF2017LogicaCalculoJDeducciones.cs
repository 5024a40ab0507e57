/*
 * Runs several deduction steps for an income tax return. Each step reads records from
 * dictionary-based tables through HAPFUtilDiccionario and checks declared percentages and dates
 * against limits. Derived amounts are written back into a record with HAPFUtilCalculo.Calcula
 * under a destination table name. Every method shares the Estado object passed by the caller,
 * which acts as a lookup cursor; some methods change it temporarily and copy it back. A rule
 * breach sets pError.Codigo, calls TratamientoErrores and usually returns false. Any exception is
 * turned into a message with the parameter dump appended and rethrown as
 * FaultException<ExceptionFault>.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.ServiceModel;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
using VelreLor.Negocio;
using VelreLor.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace VelreLor.Logica
{
    public partial class WHAPF2017LogicaCalculoJDeducciones : WHAPFAbsLogicaCalculoJDeducciones
    {
        /// <summary>
        /// Loops over the records that TablaSelect picks from pTabla0VD. Each record's PORTIT and
        /// PORCEN are checked against the CIEN constant, and then three amounts are written into
        /// that record under THAPF0VD. For example, AMORTI 1000 with PORTIT 50 gives DEDAMO = 50000
        /// / CIEN.
        /// </summary>
        public override bool CalculaJ1400(Generales pParametrosGenerales, Collection<Dictionary<string, Object>[]> pTabla0VD, Estado pEstado, ref Collection<Dictionary<string, Object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            var wMensaje = "";
            var wRetorno = false;
            try
            {
                // This empty array is only a placeholder, because TablaSelect's result replaces it
                // on the next statement.
                var wRegistro = new Dictionary<string, object>[] { };
                // Valoración de las deducciones por obras de adecuación y mejora en la vivienda
                // Llamamos a la rutina de selección de registros
                wRegistro = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0VD, pEstado, ref pTablaActual);

                // Records are handled in order. If a later record fails a check, the method
                // returns false, but the records before it already hold their calculated values.
                foreach (var wRegistroVD in wRegistro)
                {
                    // This is the same dictionary reference as wRegistroVD, so Calcula writes its
                    // results into the record being read.
                    var wSoporteIndexado = wRegistroVD;
                    const string nomTablaDestino = "THAPF0VD";

                    // A value equal to CIEN passes; only a value above it raises error 8003 and
                    // stops the whole loop.
                    if (Convert.ToDecimal(wRegistroVD["PORTIT"]) > pParametrosGenerales.Constantes["CIEN"])
                    {
                        pError.Codigo = 8003;
                        HAPFUtilFunciones.TratamientoErrores(pError,
                                                             pAvisos,
                                                             pParametrosGenerales.Recursos);
                        return wRetorno;
                    }



                    // PORCEN gets the same limit and error code, but it only affects OTRPAG below.
                    if (Convert.ToDecimal(wRegistroVD["PORCEN"]) > pParametrosGenerales.Constantes["CIEN"])
                    {
                        pError.Codigo = 8003;
                        HAPFUtilFunciones.TratamientoErrores(pError,
                                                             pAvisos,
                                                             pParametrosGenerales.Recursos);
                        return wRetorno;
                    }


                    // The amortisation is scaled by the owner's share, AMORTI * PORTIT / CIEN.
                    HAPFUtilCalculo.Calcula("DEDAMO",
                                            (Convert.ToDecimal(wRegistroVD["AMORTI"]) *
                                             Convert.ToDecimal(wRegistroVD["PORTIT"])) / pParametrosGenerales.Constantes["CIEN"],
                                            pParametrosGenerales,
                                            nomTablaDestino,
                                            wSoporteIndexado);


                    // Two shares are applied in sequence, first PORTIT and then PORADM, each
                    // divided by CIEN. For example, INTERE 1000 with PORTIT 50 and PORADM 40 gives
                    // (1000*50/CIEN)*40/CIEN. Unlike the other two shares, PORADM is not checked
                    // against CIEN.
                    HAPFUtilCalculo.Calcula("DEDINT",
                                            ((((Convert.ToDecimal(wRegistroVD["INTERE"]) *
                                                Convert.ToDecimal(wRegistroVD["PORTIT"])) / pParametrosGenerales.Constantes["CIEN"])*
                                              Convert.ToDecimal(wRegistroVD["PORADM"]))/
                                             pParametrosGenerales.Constantes["CIEN"]),
                                            pParametrosGenerales,
                                            nomTablaDestino,
                                            wSoporteIndexado);


                    // Only PORCEN scales IMPPAG, so PORTIT does not affect this amount.
                    HAPFUtilCalculo.Calcula("OTRPAG",
                                            ((Convert.ToDecimal(wRegistroVD["IMPPAG"]) *
                                              Convert.ToDecimal(wRegistroVD["PORCEN"])) / pParametrosGenerales.Constantes["CIEN"]),
                                            pParametrosGenerales,
                                            nomTablaDestino,
                                            wSoporteIndexado);
                }

                // This line is reached only when every selected record passed both checks. If no
                // records were selected, the result is true with nothing calculated.
                wRetorno = true;
            }
            catch (FaultException<ValidationFault> e)
            {
                // The validation details are joined as "[key] message" with no separator between
                // entries.
                foreach (var validationDetail in e.Detail.Details)
                    wMensaje += "[" + validationDetail.Key + "] " + validationDetail.Message;
            }
            catch (FaultException<ExceptionFault> e)
            {
                // Keeps the code and text of the incoming fault, so the fault rethrown below
                // carries them inside its message.
                wMensaje = "[" + e.Detail.CodigoError + "] " + e.Detail.TextoError;

            }
            catch (Exception e)
            {
                // Any other exception, such as a missing dictionary key or a value that cannot be
                // converted, ends up here as its plain message.
                wMensaje = e.Message;
            }
            finally
            {
                // The finally block also runs after the early returns. Those paths leave wMensaje
                // empty, so they pass through and the method returns false.
                if (wMensaje != "")
                {
                    // The context is built as the method tag and "@@", followed by each parameter
                    // rendered by Error. The parameters are joined with "@" in the same order as
                    // the signature.
                    wMensaje += Environment.NewLine +
                                "WHAPF2017LogicaCalculoJDeducciones.CalculaJ1400@@" +
                                HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                                HAPFUtilTratamientoErrores.Error(pTabla0VD) + "@" +
                                HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                                HAPFUtilTratamientoErrores.Error(pError) + "@" +
                                HAPFUtilTratamientoErrores.Error(pAvisos);

                    // Throwing from finally replaces the method's return value, and the fault is
                    // always created with code 0.
                    throw new FaultException<ExceptionFault>(new ExceptionFault(wMensaje, 0));
                }
            }
            return wRetorno;
        }


        /// <summary>
        /// Returns true for any input and reads no rows from pTabla0VH. Its only work is copying
        /// pEstado into a local Estado.
        /// </summary>
        public override bool CalculaJ1410(Generales pParametrosGenerales, Collection<Dictionary<string, Object>[]> pTabla0VH, Estado pEstado, ref Collection<Dictionary<string, Object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            var pEstadoSave = new Estado();
            pEstado.CopiarEstado(pEstadoSave);
            return true;
        }

        /// <summary>
        /// Runs only when pEstado.numPer1 is non-zero. It fetches one record from pTabla0DD and one
        /// from pTablaAux, then writes IMPORTEALQUILER into the AUX record. When numPer1 is zero,
        /// nothing is written and the method still returns true.
        /// </summary>
        public override bool CalculaJ1200A(Generales pParametrosGenerales, Collection<Dictionary<string, Object>[]> pTabla0DD, Collection<Dictionary<string, Object>[]> pTablaAux, Estado pEstado, ref Collection<Dictionary<string, Object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            var wMensaje = "";

            var wRetorno = false;
            try
            {
                if (pEstado.numPer1 != 0)
                {
                    // Each lookup is made with nomTabla set to the table it reads. The caller's
                    // value is put back afterwards so that later steps see it unchanged.
                    var tablaStored = pEstado.nomTabla;

                    Dictionary<string, object> wRegistro0DD;

                    pEstado.nomTabla = "THAPF0DD";
                    wRegistro0DD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0DD, pEstado, ref pTablaActual);

                    Dictionary<string, object> wRegistroAUX;

                    pEstado.nomTabla = "THAPFAUX";
                    wRegistroAUX = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTablaAux, pEstado, ref pTablaActual);
                    pEstado.nomTabla = tablaStored;

                    // The destination name matches the table that wRegistroAUX was read from, so
                    // the result lands in that same record.
                    const string nomTablaDestino = "THAPFAUX";

                    // The two declared rental amounts are added and stored as IMPORTEALQUILER in
                    // the AUX record.
                    HAPFUtilCalculo.Calcula("IMPORTEALQUILER",
                                            (Convert.ToDecimal(wRegistro0DD["IMPAL1"]) +
                                             Convert.ToDecimal(wRegistro0DD["IMPAL2"])),
                                            pParametrosGenerales,
                                            nomTablaDestino,
                                            wRegistroAUX);
                }

                // No rule in this method sets pError, so it returns true unless an exception turns
                // into a fault.
                wRetorno = true;
            }
            catch (FaultException<ValidationFault> e)
            {
                // Validation details are concatenated as "[key] message", the same format used in
                // the other methods.
                foreach (ValidationDetail validationDetail in e.Detail.Details)
                    wMensaje += "[" + validationDetail.Key + "] " + validationDetail.Message;
            }
            catch (FaultException<ExceptionFault> e)
            {
                wMensaje = "[" + e.Detail.CodigoError + "] " + e.Detail.TextoError;
            }
            catch (Exception e)
            {
                wMensaje = e.Message;
            }
            finally
            {
                // The appended context lists both input tables, because this method reads two of
                // them.
                if (wMensaje != "")
                {
                    wMensaje += Environment.NewLine +
                                "WHAPF2017LogicaCalculoJDeducciones.CalculaJ1200A@@" +
                                HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                                HAPFUtilTratamientoErrores.Error(pTabla0DD) + "@" +
                                HAPFUtilTratamientoErrores.Error(pTablaAux) + "@" +
                                HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                                HAPFUtilTratamientoErrores.Error(pError) + "@" +
                                HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(wMensaje, 0));
                }
            }
            return wRetorno;
        }


        /// <summary>
        /// Validation only; this method calculates nothing. It reads the pTabla0DD record chosen by
        /// pEstado as passed in, checks PORCEN against CIEN, and checks that the FECAPE date falls
        /// inside a window of years around HAPFDeclaraciones.AnnyoActual.
        /// </summary>
        public override bool CalculaJ1200B(Generales pParametrosGenerales, Collection<Dictionary<string, Object>[]> pTabla0DD, Estado pEstado, ref Collection<Dictionary<string, Object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            var wMensaje = "";

            var wRetorno = false;
            try
            {
                // Comprobaciones de que todo lo que se haya declarado es correcto.
                Dictionary<string, object> wRegistro0DD;
                // Unlike CalculaJ1200A, nomTabla is not changed here, so the lookup uses whatever
                // state the caller left in pEstado.
                wRegistro0DD = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0DD, pEstado, ref pTablaActual);

                // A value equal to CIEN is allowed; a value above it raises 8003 and returns false
                // before the date is looked at.
                if (Convert.ToDecimal(wRegistro0DD["PORCEN"]) > pParametrosGenerales.Constantes["CIEN"])
                {
                    pError.Codigo = 8003;
                    HAPFUtilFunciones.TratamientoErrores(pError,
                                                         pAvisos,
                                                         pParametrosGenerales.Recursos);
                    return wRetorno;
                }

                // Convert.ToString gives an empty string for a null object, so a null or empty
                // FECAPE skips both date checks.
                if (Convert.ToString(wRegistro0DD["FECAPE"]) != "")
                {
                    // Any date on or after 1 January of the year after AnnyoActual raises 8110 and
                    // returns false. With AnnyoActual N, the last accepted date is 31 December of
                    // N.
                    if (Convert.ToDateTime(wRegistro0DD["FECAPE"]).CompareTo(Convert.ToDateTime(
                        (HAPFDeclaraciones.AnnyoActual + 1) + "-01-01")) >= 0)
                    {
                        pError.Codigo = 8110;
                        HAPFUtilFunciones.TratamientoErrores(pError,
                                                             pAvisos,
                                                             pParametrosGenerales.Recursos);
                        return wRetorno;
                    }
                    // A date before 1 January of N-5 raises 8012, but there is no return here, so
                    // the method still ends with true. The day and month in this string are both
                    // 01, so the culture's day/month order does not change the parsed date.
                    if (Convert.ToDateTime(wRegistro0DD["FECAPE"]).CompareTo(Convert.ToDateTime(
                        "01-01-" + (HAPFDeclaraciones.AnnyoActual - 5))) < 0)
                    {
                        pError.Codigo = 8012;
                        HAPFUtilFunciones.TratamientoErrores(pError,
                                                             pAvisos,
                                                             pParametrosGenerales.Recursos);
                    }
                }

                // This line is also reached after the 8012 report, because that check does not
                // return.
                wRetorno = true;
            }
            catch (FaultException<ValidationFault> e)
            {
                foreach (ValidationDetail validationDetail in e.Detail.Details)
                    wMensaje += "[" + validationDetail.Key + "] " + validationDetail.Message;
            }
            catch (FaultException<ExceptionFault> e)
            {
                wMensaje = "[" + e.Detail.CodigoError + "] " + e.Detail.TextoError;
            }
            catch (Exception e)
            {
                wMensaje = e.Message;
            }
            finally
            {
                if (wMensaje != "")
                {
                    wMensaje += Environment.NewLine +
                                "WHAPF2017LogicaCalculoJDeducciones.CalculaJ1200B@@" +
                                HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                                HAPFUtilTratamientoErrores.Error(pTabla0DD) + "@" +
                                HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                                HAPFUtilTratamientoErrores.Error(pError) + "@" +
                                HAPFUtilTratamientoErrores.Error(pAvisos);

                    throw new FaultException<ExceptionFault>(new ExceptionFault(wMensaje, 0));
                }
            }
            // Like the other methods, a fault raised in finally replaces this return value.
            return wRetorno;

        }


        #region CalculaJ1200D

        /// <summary>
        /// Checks that BLIGAH from pTabla0LQ covers the summed RENINT and the GANPM2 amount. RENINT
        /// is summed over the pTabla0MO records that match two conditions, and GANPM2 comes from
        /// the DD record. The caller's Estado is copied aside and restored in finally on every
        /// path.
        /// </summary>
        public override bool CalculaJ1200D(Generales pParametrosGenerales,
                                            Collection<Dictionary<string, Object>[]> pTabla0DD,
                                            Collection<Dictionary<string, Object>[]> pTabla0LQ,
                                            Collection<Dictionary<string, Object>[]> pTabla0MO,
                                            Estado pEstado,
                                            ref Collection<Dictionary<string, Object>> pTablaActual,
                                            ref AvisoError pError,
                                            ref Collection<AvisoError> pAvisos)
        {
            var wMensaje = string.Empty;
            var wRetorno = false;
            var guardaEstado = new Estado();

            try
            {
                // The copy is taken inside the try, before any field of pEstado is changed below.
                pEstado.CopiarEstado(guardaEstado);
                
                //      Campos Berreac
                var wRegDd = new Dictionary<string, object>();
                wRegDd = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0DD, pEstado, ref pTablaActual);

                // numDec briefly holds numPer1, so that the LQ lookup can run with numPer1 at 0
                // and the value can be put back afterwards.
                pEstado.numDec = pEstado.numPer1;
                //      Campos BLigah   0LQ las dos personas
                pEstado.numPer1 = 0;
                var wReg0Lq = new Dictionary<string, object>();
                wReg0Lq = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                // These two lines undo the change by hand. The finally block later restores the
                // whole saved state anyway.
                pEstado.numPer1 = pEstado.numDec;
                pEstado.numDec = 0;

                //      Sumatorio Rentas no adquisidas
                var wCondiciones = new Collection<Condicion>();

                // Both conditions go to SumatorioCond in one collection, with their values given
                // as strings: TIPO equal to "8" and REPINV different from "0".
                var condicion = new Condicion();
                condicion.Campo = "TIPO";
                condicion.Relacion = (short) HAPFRelacion.IGUAL;
                condicion.Valor = "8"; //Tipo de registro 
                wCondiciones.Add(condicion);

                var condicion2 = new Condicion();
                condicion2.Campo = "REPINV";
                condicion2.Relacion = (short) HAPFRelacion.DIFERENTE;
                condicion2.Valor = "0";
                wCondiciones.Add(condicion2);

                // The sum runs with pEstado after numPer1 has been restored, and it adds up the
                // RENINT field.
                var wRegMo0 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondiciones, pTabla0MO, pEstado, "RENINT", ref pTablaActual);

                // For example, BLIGAH 1000, summed RENINT 300 and GANPM2 800 give -100. That is
                // below zero and GANPM2 is non-zero, so error 8699 is raised. When GANPM2 is 0, a
                // negative difference raises no error.
                if (Convert.ToDecimal(wReg0Lq["BLIGAH"], CultureInfo.CurrentCulture) -
                    Convert.ToDecimal(wRegMo0, CultureInfo.CurrentCulture) -
                    Convert.ToDecimal(wRegDd["GANPM2"], CultureInfo.CurrentCulture) < 0 &&
                    Convert.ToDecimal(wRegDd["GANPM2"], CultureInfo.CurrentCulture) != 0)
                {
                    pError.Codigo = 8699;
                    HAPFUtilFunciones.TratamientoErrores(pError,
                                                         pAvisos,
                                                         pParametrosGenerales.Recursos);
                    return wRetorno;
                }

                // A true result means the balance check passed or did not apply. The values that
                // were read are not written anywhere.
                wRetorno = true;
            }
            catch (FaultException<ValidationFault> e)
            {
                foreach (var validationDetail in e.Detail.Details)
                    wMensaje += "[" + validationDetail.Key + "] " + validationDetail.Message;
            }
            catch (FaultException<ExceptionFault> e)
            {
                wMensaje = "[" + e.Detail.CodigoError + "] " + e.Detail.TextoError;
            }
            catch (Exception e)
            {
                wMensaje = e.Message;
            }
            finally
            {
                // The state is restored before the message is built, so Error(pEstado) reports the
                // caller's state rather than the temporary values.
                guardaEstado.CopiarEstado(pEstado);
                if (wMensaje != "")
                {
                    wMensaje += Environment.NewLine +
                                "WHAPF2017LogicaCalculoJDeducciones.CalculaJ1200D@@" +
                                HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                                HAPFUtilTratamientoErrores.Error(pTabla0DD) + "@" +
                                HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" +
                                HAPFUtilTratamientoErrores.Error(pTabla0MO) + "@" +
                                HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                                HAPFUtilTratamientoErrores.Error(pError) + "@" +
                                HAPFUtilTratamientoErrores.Error(pAvisos);

                    throw new FaultException<ExceptionFault>(new ExceptionFault(wMensaje, 0));
                }
            }
            return wRetorno;

        }

        #endregion


        #region CalculaJ1200E

        /// <summary>
        /// Sums APORTA over the pTabla0RD records whose TIPO is "92" and stores the total as DONATI
        /// in the DD record. It changes neither pEstado nor pError.
        /// </summary>
        public override bool CalculaJ1200E(Generales pParametrosGenerales,
                                            Collection<Dictionary<string, Object>[]> pTabla0DD,
                                            Collection<Dictionary<string, Object>[]> pTabla0RD,
                                            Estado pEstado,
                                            ref Collection<Dictionary<string, Object>> pTablaActual,
                                            ref AvisoError pError,
                                            ref Collection<AvisoError> pAvisos)
        {
            var wMensaje = "";
            var wRetorno = false;
            
            try
            {
                // The condition value is given as a string, the same way as in CalculaJ1200D.
                var wCondiciones = new Collection<Condicion>();

                var condicion = new Condicion();
                condicion.Campo = "TIPO";
                condicion.Relacion = (short) HAPFRelacion.IGUAL;
                condicion.Valor = "92";
                wCondiciones.Add(condicion);

                //      Campos Deducciones
                var wReg0Dd = new Dictionary<string, object>();
                // This record is read with the caller's pEstado, and it is the record that
                // receives DONATI below.
                wReg0Dd = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0DD, pEstado, ref pTablaActual);

                // The sum uses the same pEstado as the DD lookup above, so both are made under the
                // same cursor state.
                var wRegOd = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondiciones, pTabla0RD, pEstado, "APORTA", ref pTablaActual);
                // The destination name matches the table that wReg0Dd came from, so the total is
                // written into that record.
                HAPFUtilCalculo.Calcula("DONATI", wRegOd, pParametrosGenerales, "THAPF0DD", wReg0Dd);

                wRetorno = true;
            }
            catch (FaultException<ValidationFault> e)
            {
                foreach (var validationDetail in e.Detail.Details)
                    wMensaje += "[" + validationDetail.Key + "] " + validationDetail.Message;
            }
            catch (FaultException<ExceptionFault> e)
            {
                wMensaje = "[" + e.Detail.CodigoError + "] " + e.Detail.TextoError;
            }
            catch (Exception e)
            {
                wMensaje = e.Message;
            }
            finally
            {
                if (wMensaje != "")
                {
                    wMensaje += Environment.NewLine +
                                "WHAPF2017LogicaCalculoJDeducciones.CalculaJ1200E@@" +
                                HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                                HAPFUtilTratamientoErrores.Error(pTabla0DD) + "@" +
                                HAPFUtilTratamientoErrores.Error(pTabla0RD) + "@" +
                                HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                                HAPFUtilTratamientoErrores.Error(pError) + "@" +
                                HAPFUtilTratamientoErrores.Error(pAvisos);

                    throw new FaultException<ExceptionFault>(new ExceptionFault(wMensaje, 0));
                }
            }

            return wRetorno;
        }

        #endregion



        #region CalculaJ1211

        /// <summary>
        /// Runs only when numPer1 is non-zero. It reads APORTA for elements 1 to 5 of the type 18
        /// records in pTabla0RD and writes their total as DIENCEXC into the AUX record. For
        /// example, elements 1 and 3 holding 200 and 50, with the others absent, give 250.
        /// </summary>
        public override bool CalculaJ1211(Generales pParametrosGenerales,
                                           Collection<Dictionary<string, Object>[]> pTabla0RD,
                                           Collection<Dictionary<string, Object>[]> pTablaAUX,
                                           Estado pEstado,
                                           ref Collection<Dictionary<string, Object>> pTablaActual,
                                           ref AvisoError pError,
                                           ref Collection<AvisoError> pAvisos)
        {
            var wMensaje = string.Empty;
            var guardaEstado = new Estado();
            // The state is saved before the try, so the finally block always has a full copy to
            // restore.
            pEstado.CopiarEstado(guardaEstado);
            var wRetorno = false;
            try
            {
                //      Cuantias del personal investigador
                decimal wApor11 = 0;
                // Each amount starts at 0, so an element with no record adds nothing to the total.
                decimal wApor21 = 0;
                decimal wApor31 = 0;
                decimal wApor41 = 0;
                decimal wApor51 = 0;

                 
                // When numPer1 is zero, nothing is read or written and the method still returns
                // true.
                if (pEstado.numPer1 != 0)
                {
                    // The tipo and numEle values stay set across the count and the read, so both
                    // calls look at the same element.
                    pEstado.tipo = 18;
                    pEstado.numEle = 1;
                    // The count is checked first, so Tabla is called only for elements that have a
                    // record.
                    var wErrRd = HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                    if (wErrRd > 0)
                    {
                        var wReg0Rd = new Dictionary<string, object>();
                        wReg0Rd = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                        wApor11 = Convert.ToDecimal(wReg0Rd["APORTA"], CultureInfo.CurrentCulture);
                    }

                    // Element 2 follows the same count-then-read pattern; only numEle changes.
                    pEstado.numEle = 2;
                    wErrRd = HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                    if (wErrRd > 0)
                    {
                        var wReg0Rd = new Dictionary<string, object>();
                        wReg0Rd = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                        wApor21 = Convert.ToDecimal(wReg0Rd["APORTA"], CultureInfo.CurrentCulture);
                    }

                    // Element 3 repeats the pattern.
                    pEstado.numEle = 3;
                    wErrRd = HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                    if (wErrRd > 0)
                    {
                        var wReg0Rd = new Dictionary<string, object>();
                        wReg0Rd = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                        wApor31 = Convert.ToDecimal(wReg0Rd["APORTA"], CultureInfo.CurrentCulture);
                    }

                    // Element 4 repeats the pattern.
                    pEstado.numEle = 4;
                    wErrRd = HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                    if (wErrRd > 0)
                    {
                        var wReg0Rd = new Dictionary<string, object>();
                        wReg0Rd = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                        wApor41 = Convert.ToDecimal(wReg0Rd["APORTA"], CultureInfo.CurrentCulture);
                    }

                    // Element 5 is the last element read. Any record with a higher element number
                    // is not included in the total.
                    pEstado.numEle = 5;
                    wErrRd = HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                    if (wErrRd > 0)
                    {
                        var wReg0Rd = new Dictionary<string, object>();
                        wReg0Rd = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0RD, pEstado, ref pTablaActual);
                        wApor51 = Convert.ToDecimal(wReg0Rd["APORTA"], CultureInfo.CurrentCulture);
                    }

                    // Resetting tipo and numEle to 0 keeps the AUX lookup from using the values
                    // set for the RD records.
                    pEstado.tipo = 0;
                    pEstado.numEle = 0;

                    var wRegAux = new Dictionary<string, object>();
                    wRegAux = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTablaAUX, pEstado, ref pTablaActual);

                    const string nomTablaDestino = "THAPFAUX";

                    // The five amounts are added without any cap and written into the AUX record
                    // under THAPFAUX.
                    HAPFUtilCalculo.Calcula("DIENCEXC",
                                            wApor11 + wApor21 + wApor31 + wApor41 + wApor51,
                                            pParametrosGenerales,
                                            nomTablaDestino,
                                            wRegAux);
                }

                // No rule in this method sets pError, so false is seen only when an exception
                // turns into a fault.
                wRetorno = true;
            }
            catch (FaultException<ValidationFault> e)
            {
                foreach (var validationDetail in e.Detail.Details)
                    wMensaje += "[" + validationDetail.Key + "] " + validationDetail.Message;
            }
            catch (FaultException<ExceptionFault> e)
            {
                wMensaje = "[" + e.Detail.CodigoError + "] " + e.Detail.TextoError;
            }
            catch (Exception e)
            {
                wMensaje = e.Message;
            }
            finally
            {
                // The full caller state is restored before the message is built, which also undoes
                // the tipo and numEle changes made above.
                guardaEstado.CopiarEstado(pEstado);
                if (wMensaje != "")
                {
                    wMensaje += Environment.NewLine +
                                "WHAPF2017LogicaCalculoJDeducciones.CalculaJ1211@@" +
                                HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                                HAPFUtilTratamientoErrores.Error(pTabla0RD) + "@" +
                                HAPFUtilTratamientoErrores.Error(pTablaAUX) + "@" +
                                HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                                HAPFUtilTratamientoErrores.Error(pError) + "@" +
                                HAPFUtilTratamientoErrores.Error(pAvisos);

                    // The fault carries the message with the context appended and code 0, like the
                    // other methods.
                    throw new FaultException<ExceptionFault>(new ExceptionFault(wMensaje, 0));
                }
            }
            return wRetorno;
        }

        #endregion
    }
}
