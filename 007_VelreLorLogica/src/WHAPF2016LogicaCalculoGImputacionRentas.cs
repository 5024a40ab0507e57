/*
 * Implements three overrides from WHAPFAbsLogicaCalculoGImputacionRentas on dictionary-based
 * records: a check on one 0IR record, and two summaries that write an IMPREN total into a 0LQ
 * record. The check reports code 8020 through HAPFUtilFunciones.TratamientoErrores and returns
 * false when it fails; otherwise each method returns true. The summaries set numPer1 and numDec on
 * the shared Estado so that HAPFUtilDiccionario.Tabla picks the target 0LQ record, then change
 * them again before totalling, so the order of those assignments matters. All three methods turn a
 * caught exception into a FaultException<ExceptionFault> whose text names the method and dumps
 * every argument.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using VelreLor.Negocio;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
using VelreLor.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace VelreLor.Logica
{
    public class WHAPF2016LogicaCalculoGImputacionRentas : WHAPFAbsLogicaCalculoGImputacionRentas
    {
        /// <summary>
        /// Rejects a record that has a deduction but no base. Only the two fields are read, and a
        /// missing key raises an exception that leaves as a fault.
        /// </summary>
        public override bool CalculaG1000(Generales pParametrosGenerales, Dictionary<String, object> pRegistro0IR, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            String stMensajeError = "";
            Boolean btFin = false;

            try
            {
                // For example, DEDUCC 150 with BASE 0 fails with 8020, while DEDUCC 0 passes
                // whatever BASE holds.
                if (Convert.ToDecimal(pRegistro0IR["DEDUCC"]) != Decimal.Zero &&
                    Convert.ToDecimal(pRegistro0IR["BASE"]) == Decimal.Zero)
                {
                    pError.Codigo = 8020;
                    HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                    // The finally block still runs on this return, but the message is empty, so
                    // false reaches the caller without a fault.
                    return btFin;
                }

                btFin = true;

            }
            catch (FaultException<ValidationFault> exValidation)
            {
                // Details are joined with no separator, as in "[k1] m1[k2] m2".
                foreach (ValidationDetail dValidation in exValidation.Detail.Details)
                    stMensajeError += "[" + dValidation.Key + "] " + dValidation.Message;

            }
            catch (FaultException<ExceptionFault> exception)
            {
                stMensajeError = "[" + exception.Detail.CodigoError + "] " + exception.Detail.TextoError;
            }
            catch (Exception ex)
            {
                stMensajeError = ex.Message;
            }
            finally
            {
                // A caught exception with empty text leaves the message empty, so nothing is
                // thrown and the method returns false.
                if (stMensajeError != "")
                {
                    // The text is the message, a newline, the method name, "@@", and then each
                    // argument as rendered by HAPFUtilTratamientoErrores.Error, separated by "@".
                    stMensajeError += Environment.NewLine + "WHAPF2016LogicaCalculoGImputacionRentas.CalculaG1000@" +
                                        "@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                                        HAPFUtilTratamientoErrores.Error(pRegistro0IR) + "@" +
                                        HAPFUtilTratamientoErrores.Error(pError) + "@" +
                                        HAPFUtilTratamientoErrores.Error(pAvisos);
                    // Throwing from finally replaces the exception that was caught, so callers see
                    // only this fault, with code 0.
                    throw new FaultException<ExceptionFault>(new ExceptionFault(stMensajeError, 0));
                }
            }

            return btFin;
        }



        /// <summary>
        /// Totals BASE over the 0IR rows and passes it to Calcula as IMPREN for the 0LQ record that
        /// matches the incoming period value.
        /// </summary>
        public override bool CalculaResumenIndividualG(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0IR, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            String stMensajeError = "";
            Boolean btFin = false;
            short tipoPeriodo = 0;

            try
            {
                // The incoming numPer1 is moved into numDec for the lookup. For example, numPer1 3
                // becomes numPer1 0 and numDec 3 while Tabla runs.
                tipoPeriodo = pEstado.numPer1;
                pEstado.numPer1 = 0;
                pEstado.numDec = tipoPeriodo;
                Dictionary<String, object> dRegistroTemporal = new Dictionary<string, object>();
                dRegistroTemporal = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                Dictionary<String, object> dTablaActual = dRegistroTemporal;
                String stTablaActual = "THAPF0LQ";

                // The values are reversed before summing: numPer1 goes back to 3 and numDec
                // becomes 0, not its earlier value. This happens only if Tabla returns normally.
                pEstado.numPer1 = tipoPeriodo;
                pEstado.numDec = 0;

                // The sum is taken with the restored state, so the period filter applies to the
                // 0IR rows, while dTablaActual stays the record found under the lookup state.
                HAPFUtilCalculo.Calcula("IMPREN", HAPFUtilCalculo.Sumatorio(pTabla0IR, pEstado, "BASE", pParametrosGenerales, ref pTablaActual), pParametrosGenerales, stTablaActual, dTablaActual);

                btFin = true;
            }
            catch (FaultException<ValidationFault> exValidation)
            {
                foreach (ValidationDetail dValidation in exValidation.Detail.Details)
                    stMensajeError += "[" + dValidation.Key + "] " + dValidation.Message;

            }
            catch (FaultException<ExceptionFault> exception)
            {
                stMensajeError = "[" + exception.Detail.CodigoError + "] " + exception.Detail.TextoError;
            }
            catch (Exception ex)
            {
                stMensajeError = ex.Message;
            }
            finally
            {
                if (stMensajeError != "")
                {
                    stMensajeError = stMensajeError + Environment.NewLine + "WHAPF2016LogicaCalculoGImputacionRentas.CalculaResumenIndividualG@" +
                                        "@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                                        HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" +
                                        HAPFUtilTratamientoErrores.Error(pTabla0IR) + "@" +
                                        HAPFUtilTratamientoErrores.Error(pEstado)+ "@" +
                                        HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                                        HAPFUtilTratamientoErrores.Error(pError) + "@" +
                                        HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(stMensajeError, 0));
                }
            }

            return btFin;
        }

        /// <summary>
        /// Totals IMPREN over the 0LQ rows that match the NUMDEC conditions and passes the total to
        /// Calcula as IMPREN for the record found with numDec 99.
        /// </summary>
        public override bool CalculaResumenConjuntaG(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            String stMensajeError = "";
            Boolean btFin = false;
            Estado eEstadoAux = new Estado();
            // The Estado is copied aside before the try. The copy back in finally runs on every
            // exit path, so the numDec changes below do not outlast the call, even after an
            // exception.
            pEstado.CopiarEstado(eEstadoAux);
            try
            {
                // With numDec 99, Tabla returns the record that receives the total.
                pEstado.numDec = 99;
                Dictionary<String, object> dRegistroTemporal = new Dictionary<string, object>();
                dRegistroTemporal = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                Dictionary<String, object> dTablaActual = dRegistroTemporal;
                String stTablaActual = "THAPF0LQ";
                pEstado.numDec = 0;

                // The two NUMDEC conditions (99 greater and 0 less than NUMDEC, so the members'
                // rows) are passed to SumatorioCond together with the state whose numDec is 0, when
                // IMPREN is totalled over 0LQ.
                Collection<Condicion> cCondicion = new Collection<Condicion>();
                Condicion cRelacion = new Condicion();
                cRelacion.Campo = "NUMDEC";
                cRelacion.Relacion = ((Int16)RelacionReferencia.mayorQue);
                cRelacion.Valor = "99";
                cCondicion.Add(cRelacion);
                Condicion cRelacion2 = new Condicion();
                cRelacion2.Campo = "NUMDEC";
                cRelacion2.Relacion = ((Int16)RelacionReferencia.menorQue);
                cRelacion2.Valor = "0";
                cCondicion.Add(cRelacion2);

                // Both conditions go to SumatorioCond in one collection, together with the state
                // whose numDec is 0.
                HAPFUtilCalculo.Calcula("IMPREN", HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, cCondicion, 
                    pTabla0LQ, pEstado, "IMPREN", ref pTablaActual), pParametrosGenerales, stTablaActual, dTablaActual);

                btFin = true;

            }
            catch (FaultException<ValidationFault> exValidation)
            {
                foreach (ValidationDetail dValidation in exValidation.Detail.Details)
                    stMensajeError += "[" + dValidation.Key + "] " + dValidation.Message;

            }
            catch (FaultException<ExceptionFault> exception)
            {
                stMensajeError = "[" + exception.Detail.CodigoError + "] " + exception.Detail.TextoError;
            }
            catch (Exception ex)
            {
                stMensajeError = ex.Message;
            }
            finally
            {
                // The state is put back before the error text is built, so the dump of pEstado in
                // the fault shows the caller's state, not the numDec values used here.
                eEstadoAux.CopiarEstado(pEstado);
                if (stMensajeError != "")
                {
                    stMensajeError = stMensajeError + Environment.NewLine + "WHAPF2016LogicaCalculoGImputacionRentas.CalculaResumenConjuntaG@" +
                                        "@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                                        HAPFUtilTratamientoErrores.Error(pTabla0LQ)+ "@" +
                                        HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                                        HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                                        HAPFUtilTratamientoErrores.Error(pError) + "@" +
                                        HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(stMensajeError, 0));
                }
            }

            return btFin;
        }
    }
}
