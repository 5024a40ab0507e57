/*
 * Implements three 2017 calculation steps for the income-imputation section, working on dictionary
 * records and a shared Estado cursor. CalculaG1000 checks one IR record: a non-zero DEDUCC with a
 * zero BASE reports error 8020 through the shared error handler and returns false.
 * CalculaResumenIndividualG sums BASE over pTabla0IR and stores it as IMPREN in the declarant's
 * THAPF0LQ summary record. CalculaResumenConjuntaG sums IMPREN over the 0LQ rows that pass two
 * NUMDEC conditions and stores it in the record found with NUMDEC 99. Every method turns any
 * caught exception into a FaultException<ExceptionFault> carrying the method name and the
 * serialized arguments.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using FensaFen.Logica;
using System.ServiceModel;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using VelreLor.Utilidades;
using VelreLor.Negocio;


namespace VelreLor.Logica
{
    /// <summary>
    /// Year-specific override of the abstract imputation-income calculator; it keeps no fields and
    /// relies on pEstado to position table lookups.
    /// </summary>
    public class WHAPF2017LogicaCalculoGImputacionRentas : WHAPFAbsLogicaCalculoGImputacionRentas
    {
        /// <summary>
        /// Recibe un dato de entrada concreto para el modelo de Renta y Patrimonio.
        /// </summary>
        /// <param name="pParametrosGenerales"></param>
        /// <param name="pRegistro0IR"></param>
        /// <param name="pError"></param>
        /// <param name="pAvisos"></param>
        /// <returns></returns>
        public override bool CalculaG1000(Generales pParametrosGenerales,
                Dictionary<string, object> pRegistro0IR,
            ref AvisoError pError,
            ref Collection<AvisoError> pAvisos)
        {
            string lstrError = "";
            bool lbExito = false;

            try
            {
                // Convert.ToDecimal turns a null value into 0, so a null DEDUCC passes. A missing
                // key throws, and the general catch rethrows it as a fault. Example: DEDUCC 150
                // with BASE 0 raises 8020, while DEDUCC 150 with BASE 10 passes.
                if (Convert.ToDecimal(pRegistro0IR["DEDUCC"]) != 0 && Convert.ToDecimal(pRegistro0IR["BASE"]) == 0)
                {
                    // The code is set on the caller's AvisoError before the shared handler reads
                    // it, so the caller sees 8020 through the ref parameter.
                    pError.Codigo = 8020;
                    FensaFen.Utilidades.HAPFUtilFunciones.TratamientoErrores(pError, pAvisos, pParametrosGenerales.Recursos);
                    // The rule failing is reported as data, not as an exception. The finally block
                    // still runs but finds no message, so it does not throw.
                    return lbExito;
                }
                lbExito = true;
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> fe)
            {
                // Each validation detail is added as "[key] message" with no separator between
                // entries.
                foreach (var error in (fe.Detail as Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault).Details)
                { lstrError += "[" + error.Key + "] " + error.Message; }
            }
            catch (FaultException<ExceptionFault> fe)
            { lstrError = "[" + fe.Detail.CodigoError + "] " + fe.Detail.TextoError; }
            catch (Exception ex)
            { lstrError = ex.Message; }
            finally
            {
                // A message is present only when a catch block ran. It gets a trace suffix: the
                // method name, "@@", then each argument serialized and separated by "@".
                if (lstrError != "")
                {
                    lstrError = lstrError + Environment.NewLine + "WHAPF2017LogicaCalculoGImputacionRentas.CalculaG1000@@" +
                        HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                        HAPFUtilTratamientoErrores.Error(pRegistro0IR) + "@" +
                        HAPFUtilTratamientoErrores.Error(pError) + "@" +
                        HAPFUtilTratamientoErrores.Error(pAvisos);
                    // Throwing from finally replaces the original exception, so callers receive
                    // only this fault, always with code 0.
                    throw new FaultException<ExceptionFault>(new ExceptionFault(lstrError, 0));
                }
            }
            return lbExito;
        }

        /// <summary>
        /// Recibe una relación de resumenes de la obligación personal individual de los miembros de la unidad familiar.
        /// </summary>
        /// <param name="pParametrosGenerales">Parámetros generales</param>
        /// <param name="pTabla0LQ">Resumen de la obligación personal individual de cada uno de los miembros de la unidad familiar.</param>
        /// <param name="pTabla0IR">TABLA IRPF</param>
        /// <param name="pEstado"></param>
        /// <param name="pTablaActual"></param>
        /// <param name="pError"></param>
        /// <param name="pAvisos"></param>
        /// <returns>Resumen de la obligación personal individual del miembro de la unidad familiar.</returns>
        public override bool CalculaResumenIndividualG(Generales pParametrosGenerales,
            Collection<Dictionary<string, object>[]> pTabla0LQ,
            Collection<Dictionary<string, object>[]> pTabla0IR,
            Estado pEstado,
            ref Collection<Dictionary<string, object>> pTablaActual,
            ref AvisoError pError,
            ref Collection<AvisoError> pAvisos)
        {
            string lstrError = "";
            bool lbExito = false;
            short lshNumDec = 0;

            try
            {
                // The declaration number is read from numPer1 and moved into numDec, with numPer1
                // set to 0, so the lookup addresses the summary row. Example: numPer1 = 2 gives a
                // lookup with numPer1 0 and numDec 2.
                lshNumDec = pEstado.numPer1;
                pEstado.numPer1 = 0;
                pEstado.numDec = lshNumDec;
                Dictionary<string, object> lRegistro0LQ = new Dictionary<string, object>();
                // Tabla receives pTablaActual by ref, so the lookup can change the caller's
                // current-table collection.
                lRegistro0LQ = (Dictionary<string, object>)HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                // The fetched dictionary is kept as the reference record that Calcula writes into.
                // Changes to it land in the 0LQ record that Tabla returned.
                Dictionary<string, object> pRegistroReferencia = lRegistro0LQ;
                string nombreTabla = "THAPF0LQ";
                // The cursor is put back to its original numPer1 with numDec 0 before summing, so
                // the sum over pTabla0IR uses the declarant's own position. If an exception occurs
                // before this point, this method does not restore pEstado.
                pEstado.numPer1 = lshNumDec;
                pEstado.numDec = 0;
                // The BASE total from Sumatorio becomes the IMPREN value of the THAPF0LQ reference
                // record.
                VelreLor.Utilidades.HAPFUtilCalculo.Calcula("IMPREN", VelreLor.Utilidades.HAPFUtilCalculo.Sumatorio(pTabla0IR, pEstado, "BASE", pParametrosGenerales, ref pTablaActual), pParametrosGenerales, nombreTabla, pRegistroReferencia);
                lbExito = true;
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> fe)
            {
                foreach (var error in (fe.Detail as Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault).Details)
                { lstrError = lstrError + "[" + error.Key + "] " + error.Message; }
            }
            catch (FaultException<ExceptionFault> fe)
            { lstrError = "[" + fe.Detail.CodigoError + "] " + fe.Detail.TextoError; }
            catch (Exception ex)
            { lstrError = ex.Message; }
            finally
            {
                if (lstrError != "")
                {
                    lstrError = lstrError + Environment.NewLine + "WHAPF2017LogicaCalculoGImputacionRentas.CalculaResumenIndividualG@@" +
                    HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                    HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" +
                    HAPFUtilTratamientoErrores.Error(pTabla0IR) + "@" +
                    HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                    HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                    HAPFUtilTratamientoErrores.Error(pError) + "@" +
                    HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(lstrError, 0));
                }
            }
            return lbExito;
        }

        /// <summary>
        /// Recibe una relación de resumenes de la obligación personal individual de los miembros de la unidad familiar.
        /// </summary>
        /// <param name="pParametrosGenerales">Parámetros generales</param>
        /// <param name="pTabla0LQ">Resumen de la obligación personal individual de cada uno de los miembros de la unidad familiar.</param>
        /// <param name="pEstado"></param>
        /// <param name="pTablaActual"></param>
        /// <param name="pError"></param>
        /// <param name="pAvisos"></param>
        /// <returns>Resumen de la obligación personal individual del miembro de la unidad familiar.</returns>
        public override bool CalculaResumenConjuntaG(Generales pParametrosGenerales,
            Collection<Dictionary<string, object>[]> pTabla0LQ,
            Estado pEstado,
            ref Collection<Dictionary<string, object>> pTablaActual,
            ref AvisoError pError,
            ref Collection<AvisoError> pAvisos)
        {
            string lstrError = "";
            bool lbExito = false;
            // A full copy of the cursor is taken first. The finally block copies it back, so the
            // caller's Estado is unchanged whether or not the calculation throws.
            Estado lEstadoGuardado = new Estado();
            pEstado.CopiarEstado(lEstadoGuardado);

            try
            {
                // NUMDEC 99 is the key used here to fetch the record that receives the joint
                // total.
                pEstado.numDec = 99;
                Dictionary<string, object> lRegistro0LQ = new Dictionary<string, object>();
                lRegistro0LQ = (Dictionary<string, object>)HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                Dictionary<string, object> pRegistroReferencia = lRegistro0LQ;
                string nombreTabla = "THAPF0LQ";
                // numDec is cleared before SumatorioCond, so the sum is not tied to the 99 record
                // position.
                pEstado.numDec = 0;

                // Two conditions on NUMDEC are built, against "99" with relation code 3 and
                // against "0" with relation code 4. SumatorioCond decides how these codes and the
                // condition list apply.
                Collection<Condicion> plstCondiciones = new Collection<Condicion>();
                Condicion Item = new Condicion();
                Item.Campo = "NUMDEC";
                Item.Relacion = 3;
                Item.Valor = "99";
                plstCondiciones.Add(Item);

                Condicion Item2 = new Condicion();
                Item2.Campo = "NUMDEC";
                Item2.Relacion = 4;
                Item2.Valor = "0";
                plstCondiciones.Add(Item2);

                // IMPREN is summed over the 0LQ rows that pass the conditions and written back as
                // IMPREN in the record fetched with NUMDEC 99.
                VelreLor.Utilidades.HAPFUtilCalculo.Calcula("IMPREN", VelreLor.Utilidades.HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, plstCondiciones, pTabla0LQ, pEstado, "IMPREN", ref pTablaActual), pParametrosGenerales, nombreTabla, pRegistroReferencia);
                lbExito = true;
            }
            catch (FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> fe)
            {
                foreach (var error in (fe.Detail as Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault).Details)
                { lstrError = lstrError + "[" + error.Key + "] " + error.Message; }
            }
            catch (FaultException<ExceptionFault> fe)
            { lstrError = "[" + fe.Detail.CodigoError + "] " + fe.Detail.TextoError; }
            catch (Exception ex)
            { lstrError = ex.Message; }
            finally
            {
                //Recupera el estado inicial
                lEstadoGuardado.CopiarEstado(pEstado);

                // The cursor has already been restored at this point, so the serialized pEstado in
                // the message shows the caller's original state.
                if (lstrError != "")
                {
                    lstrError = lstrError + Environment.NewLine + "WHAPF2017LogicaCalculoGImputacionRentas.CalculaResumenConjuntaG@@" +
                    HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                    HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" +
                    HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                    HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" +
                    HAPFUtilTratamientoErrores.Error(pError) + "@" +
                    HAPFUtilTratamientoErrores.Error(pAvisos);
                    // As in the other methods, the wrapped fault always carries code 0.
                    throw new FaultException<ExceptionFault>(new ExceptionFault(lstrError, 0));
                }
            }
            return lbExito;
        }
    }
}
