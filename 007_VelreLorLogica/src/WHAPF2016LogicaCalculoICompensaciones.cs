/*
 * Computes the compensation fields of the THAPF0LQ totals rows and writes the results back into
 * those rows. CalculaI2000, CalculaI4000 and CalculaI1000 walk the LQ rows and draw bucket amounts
 * from THAPF0CO. A row with NUMDEC below 99 is paired with the CO row chosen by setting numPer1 to
 * that NUMDEC. The row with NUMDEC 99 holds totals and is filled from column sums instead. All
 * five methods snapshot the shared Estado on entry and restore it in finally. A caught error with
 * a non-empty message is rethrown as a FaultException<ExceptionFault> that carries the method name
 * and the serialized inputs.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ServiceModel.Activation;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

using VelreLor.Negocio;

using FensaFen.DAO;
using FensaFen.Negocio;
using FensaFen.Utilidades;

using VelreLor.Utilidades;

namespace VelreLor.Logica
{
    /// <summary>
    /// Overrides five methods of WHAPFAbsLogicaCalculoICompensaciones and keeps no fields, so every
    /// call works only on the Generales, collections and Estado it is given. Results are passed row
    /// by row to HAPFUtilCalculo.Calcula or HAPFUtilFunciones.ModificarCampo together with the LQ
    /// row dictionary. Later reads of the same keys from that dictionary depend on those helpers
    /// having stored the values there.
    /// </summary>
    public class WHAPF2016LogicaCalculoICompensaciones : WHAPFAbsLogicaCalculoICompensaciones
    {

        /// <summary>
        /// Fills the totals row (NUMDEC 99) with the sums of PACOBIG1-4 and PACOBIE1-4 taken from
        /// the rows with NUMDEC 1 and 2. Values are gathered while iterating and written only when
        /// the 99 row is reached, so rows 1 and 2 must come before row 99; a row that comes later
        /// or is absent contributes zero. Returns true on success. On failure it throws, unless the
        /// caught error left the message empty, in which case it returns false.
        /// </summary>
        public override bool CalculoCompPerdPatrim(Generales pParametrosEntrada, Collection<Dictionary<string, object>[]> pTabla0LQ, Estado pEstado)
        {
            // Collects the text of any caught error; the finally block treats an empty string as
            // the sign that nothing failed.
            String lMensajeError = "";
            bool   lExito = false;

            Estado lEstadoOriginal       = new Estado();
            
            // Copies the caller's filter into a blank Estado before nomTabla and numDec are
            // overwritten below, so the finally block can put it back.
            pEstado.CopiarEstado(lEstadoOriginal);

            try
            {
                // Accumulators for the four PACOBIG/PACOBIE pairs: the suffix D holds the values
                // read from the NUMDEC 1 row and J those from the NUMDEC 2 row. They start at
                // zero, and zero is what gets summed if either row is missing.
                decimal lPacobig1D = 0;
                decimal lPacobie1D = 0;

                decimal lPacobig1J = 0;
                decimal lPacobie1J = 0;

                decimal lPacobig2D = 0;
                decimal lPacobie2D = 0;

                decimal lPacobig2J = 0;
                decimal lPacobie2J = 0;

                decimal lPacobig3D = 0;
                decimal lPacobie3D = 0;

                decimal lPacobig3J = 0;
                decimal lPacobie3J = 0;

                decimal lPacobig4D = 0;
                decimal lPacobie4D = 0;

                decimal lPacobig4J = 0;
                decimal lPacobie4J = 0;
                
                // Table name that ModificarCampo receives for every write; numDec is set to 0 here
                // and restored with the rest of the state in finally.
                pEstado.nomTabla = "THAPF0LQ";
                pEstado.numDec   = 0;

                Dictionary<string, object>[] lTablaLQ = new Dictionary<string, object>[0];
                // TablaCorrespondiente is not given pEstado, so the state set just above does not
                // choose which rows come back.
                lTablaLQ = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0LQ);

                // Row order matters: the switch only remembers values, and the sums are taken at
                // the moment the 99 row is met.
                foreach (Dictionary<string, object> lFilaLQ in lTablaLQ)
                {
                    // A missing NUMDEC key throws from the dictionary indexer, and text that is
                    // not a number or lies outside the Int16 range throws from Convert. Both end
                    // in the generic catch. A null NUMDEC converts to 0 and falls to default, so
                    // that row is skipped.
                    switch (Convert.ToInt16(lFilaLQ["NUMDEC"]))
                    {
                        case 1:
                            // A second row with NUMDEC 1 replaces these values instead of adding
                            // to them. The continue skips the writes below, so this row itself is
                            // never modified.
                            lPacobig1D = Convert.ToDecimal(lFilaLQ["PACOBIG1"]);
                            lPacobie1D = Convert.ToDecimal(lFilaLQ["PACOBIE1"]);

                            lPacobig2D = Convert.ToDecimal(lFilaLQ["PACOBIG2"]);
                            lPacobie2D = Convert.ToDecimal(lFilaLQ["PACOBIE2"]);

                            lPacobig3D = Convert.ToDecimal(lFilaLQ["PACOBIG3"]);
                            lPacobie3D = Convert.ToDecimal(lFilaLQ["PACOBIE3"]);

                            lPacobig4D = Convert.ToDecimal(lFilaLQ["PACOBIG4"]);
                            lPacobie4D = Convert.ToDecimal(lFilaLQ["PACOBIE4"]);
                            continue;
                        case 2:
                            // Same capture for the NUMDEC 2 row; a repeated row 2 also overwrites
                            // rather than accumulates.
                            lPacobig1J = Convert.ToDecimal(lFilaLQ["PACOBIG1"]);
                            lPacobie1J = Convert.ToDecimal(lFilaLQ["PACOBIE1"]);

                            lPacobig2J = Convert.ToDecimal(lFilaLQ["PACOBIG2"]);
                            lPacobie2J = Convert.ToDecimal(lFilaLQ["PACOBIE2"]);

                            lPacobig3J = Convert.ToDecimal(lFilaLQ["PACOBIG3"]);
                            lPacobie3J = Convert.ToDecimal(lFilaLQ["PACOBIE3"]);

                            lPacobig4J = Convert.ToDecimal(lFilaLQ["PACOBIG4"]);
                            lPacobie4J = Convert.ToDecimal(lFilaLQ["PACOBIE4"]);
                            continue;
                        // Only the totals row breaks out of the switch to reach the writes. If
                        // several rows carry NUMDEC 99, each one receives the sums gathered up to
                        // that point.
                        case 99:
                            break;
                        // Any other NUMDEC is skipped and adds nothing to the totals.
                        default:
                            continue;
                    }
                    // Each column of the 99 row becomes D + J. With PACOBIG1 at 500 in row 1 and
                    // 300 in row 2, the value passed is "800". Convert.ToString formats the
                    // decimal with the current culture before ModificarCampo receives it.
                    HAPFUtilFunciones.ModificarCampo(pParametrosEntrada, pEstado.nomTabla, lFilaLQ, "PACOBIG1", Convert.ToString(lPacobig1D + lPacobig1J));
                    HAPFUtilFunciones.ModificarCampo(pParametrosEntrada, pEstado.nomTabla, lFilaLQ, "PACOBIE1", Convert.ToString(lPacobie1D + lPacobie1J));

                    HAPFUtilFunciones.ModificarCampo(pParametrosEntrada, pEstado.nomTabla, lFilaLQ, "PACOBIG2", Convert.ToString(lPacobig2D + lPacobig2J));
                    HAPFUtilFunciones.ModificarCampo(pParametrosEntrada, pEstado.nomTabla, lFilaLQ, "PACOBIE2", Convert.ToString(lPacobie2D + lPacobie2J));

                    HAPFUtilFunciones.ModificarCampo(pParametrosEntrada, pEstado.nomTabla, lFilaLQ, "PACOBIG3", Convert.ToString(lPacobig3D + lPacobig3J));
                    HAPFUtilFunciones.ModificarCampo(pParametrosEntrada, pEstado.nomTabla, lFilaLQ, "PACOBIE3", Convert.ToString(lPacobie3D + lPacobie3J));

                    HAPFUtilFunciones.ModificarCampo(pParametrosEntrada, pEstado.nomTabla, lFilaLQ, "PACOBIG4", Convert.ToString(lPacobig4D + lPacobig4J));
                    HAPFUtilFunciones.ModificarCampo(pParametrosEntrada, pEstado.nomTabla, lFilaLQ, "PACOBIE4", Convert.ToString(lPacobie4D + lPacobie4J));
                }                
                // Reached only when every row has been processed without an exception.
                lExito = true;
            }
            catch (FaultException<ValidationFault> ex)
            {
                // A validation fault is flattened into one "[key] message" piece per detail. With
                // no details the message stays empty.
                foreach (ValidationDetail vale in ex.Detail.Details)
                    lMensajeError += "[" + vale.Key + "] " + vale.Message;
            }
            catch (FaultException<ExceptionFault> ex)
            {
                // A business fault keeps its code and text in the form "[code] text".
                lMensajeError = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                // Any other exception contributes only its Message, so an exception with an empty
                // message leaves lMensajeError empty.
                lMensajeError = ex.Message;
            }
            finally
            {
                // Restores the caller's Estado on every path, before any fault is raised. Callers
                // therefore never see the nomTabla or numDec set inside this method.
                lEstadoOriginal.CopiarEstado(pEstado);
                // An empty message means either success or a caught error with no text. In the
                // second case no fault is thrown and the method returns false.
                if (lMensajeError != "")
                {
                    // Fault text is built from the original message, a newline, the class and
                    // method name followed by "@@", and then the HAPFUtilTratamientoErrores.Error
                    // output for each input, separated by "@". pEstado is serialized after the
                    // restore above, so it shows the caller's state.
                    lMensajeError = lMensajeError + Environment.NewLine + "WHAPF2016LogicaCalculoICompensaciones.CalculoCompPerdPatrim@@"
                                                                             + HAPFUtilTratamientoErrores.Error(pTabla0LQ)
                                                                             + "@"
                                                                             + HAPFUtilTratamientoErrores.Error(pEstado);
                    
                    // Whatever the original error type was, callers receive a single
                    // FaultException<ExceptionFault> with code 0.
                    throw new FaultException<ExceptionFault>(new ExceptionFault(lMensajeError, 0));                                                                 
                }
            }

            // Returns true on success, and false only in the empty-message case described in
            // finally.
            return lExito;
        }


        /// <summary>
        /// Calculo a realizar en la compensación de cuotas
        /// </summary>
        /// <param name="pParametrosEntrada">Campos generales de la declaración</param>
        /// <param name="pTabla0LQ">Conjunto de totales</param>
        /// <param name="pTabla0CO">Conjunto de cuotas</param>
        /// <param name="pTabla0FA">Contenedor de campos que ya han sido calculados</param>
        /// <param name="pEstado">Estado a aplicar en la consulta</param>
        /// <param name="pTablaActual">Devuelve la tabla devuelta en la operación con la fila seleccionada según Estado</param> 
        /// <param name="pError">Devuelve datos del último error ocurrido en la aplicación propia de negocio</param>
        /// <param name="pAvisos">Devuelve el conjunto de avisos fruto de una operación</param>
        /// <returns>Indicativo de éxito</returns>
        public override bool CalculaI2000(Generales 
            pParametrosEntrada, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0CO, Collection<Dictionary<string, object>[]> pTabla0FA, Estado pEstado, 
            ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // For each LQ row, BLRC99 is the amount compensated: the sum of the CO buckets BLRA99,
            // BLRA95, BLRA96 and BLRA97, capped by BLIQGE. It is then split over BLRC4, BLRC3,
            // BLRC2 and BLRC1 by using up the buckets in that order. Whatever is left of each
            // bucket goes to BLRP99, BLRP96, BLRP97 and BLRP98, and BLNCOM and BLIGCO are derived
            // at the end.
            String lMensajeError = "";
            bool   lExito        = false;
            
            Estado lEstadoOriginal       = new Estado();
            
            // Snapshot of the caller's state, restored in finally; the body below clears and
            // reuses pEstado freely.
            pEstado.CopiarEstado(lEstadoOriginal);

            try
            {    
                // Clearing first means the LQ row selection depends only on the table name set
                // next, not on the caller's filter.
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0LQ";
                // pError is refreshed once from this cleared state and the inputs; the returned
                // value replaces the caller's pError through the ref parameter.
                pError = HAPFUtilFunciones.InformarDatosError(pEstado, pError, pParametrosEntrada, pTabla0FA, pTablaActual);

                Dictionary<string, object>[] lTablaLQ = new Dictionary<string, object>[0];
                // pTablaActual is passed by ref here and in every helper call below, so any of
                // them can replace it.
                lTablaLQ = HAPFUtilDiccionario.TablaSelect(pParametrosEntrada, pTabla0LQ, pEstado, ref pTablaActual);

                // pEstado carries over from one iteration to the next, which is why both branches
                // below set it again before querying THAPF0CO.
                foreach (Dictionary<string, object> lFilaLQ in lTablaLQ)
                {
                    // Bucket values from the matching CO row. They are reset for each LQ row and
                    // stay zero when no CO row matches, and also for the 99 row.
                    decimal lBlraD95 = 0;
                    decimal lBlraD96 = 0;
                    decimal lBlraD97 = 0;
                    decimal lBlraD99 = 0;

                    // lFilaLQActual and lFilaLQ are the same dictionary. Every later read of
                    // lFilaLQ["BLRC99"], ["BLRC4"] and similar keys depends on Calcula having
                    // stored the value into this row.
                    Dictionary<string, object> lFilaLQActual = lFilaLQ;
                    string lNameTabla = "THAPF0LQ";

                    // A per-declarant row points the state at THAPF0CO with numPer1 equal to its
                    // NUMDEC, so the next calls select that declarant's CO row.
                    if (Convert.ToInt16(lFilaLQ["NUMDEC"]) < 99)
                    {
                        pEstado.nomTabla = "THAPF0CO";
                        pEstado.numPer1  = Convert.ToInt16(lFilaLQ["NUMDEC"]);
                    
                        // Counting first avoids asking Tabla for a row that does not exist. With a
                        // count of zero the buckets stay zero and the whole split below works on
                        // zeros.
                        if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosEntrada, pTabla0CO, pEstado, ref pTablaActual) > 0)
                        {
                            Dictionary<string, object> lFilaCO = HAPFUtilDiccionario.Tabla(pParametrosEntrada, pTabla0CO, pEstado, ref pTablaActual);

                            // These are the four buckets, later used up in the order BLRA99,
                            // BLRA95, BLRA96, BLRA97.
                            lBlraD95 = Convert.ToDecimal(lFilaCO["BLRA95"]);
                            lBlraD96 = Convert.ToDecimal(lFilaCO["BLRA96"]);
                            lBlraD97 = Convert.ToDecimal(lFilaCO["BLRA97"]);
                            lBlraD99 = Convert.ToDecimal(lFilaCO["BLRA99"]);
                        }
                    }
                    else
                    {
                        // For the totals row the state is cleared and only the table name is kept.
                        // The Sumatorio calls below therefore add up each bucket column over the
                        // CO rows chosen by table name alone, not one declarant's row.
                        pEstado.BorrarEstado();
                        pEstado.nomTabla = "THAPF0CO";
                    }

                    // BLRC99 starts as the full bucket total. For the 99 row the four column sums
                    // are used, because the locals are still zero there.
                    if (Convert.ToInt16(lFilaLQ["NUMDEC"]) != 99)
                        HAPFUtilCalculo.Calcula("BLRC99", lBlraD99 + lBlraD95 + lBlraD96 + lBlraD97, pParametrosEntrada, lNameTabla, lFilaLQActual);
                    else
                        HAPFUtilCalculo.Calcula("BLRC99", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA99", pParametrosEntrada, ref pTablaActual)
                                                         + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA95", pParametrosEntrada, ref pTablaActual)
                                                         + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA96", pParametrosEntrada, ref pTablaActual)
                                                         + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA97", pParametrosEntrada, ref pTablaActual), 
                                                         pParametrosEntrada, lNameTabla, lFilaLQActual);

                    // A BLIQGE of 0 or less allows no compensation, so BLRC99 is forced to zero.
                    // The cap further down applies only when BLIQGE is positive.
                    if (Convert.ToDecimal(lFilaLQ["BLIQGE"]) <= 0)
                        HAPFUtilCalculo.Calcula("BLRC99", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);

                    // BLRACO keeps the uncapped bucket total; the zeroing above and the cap below
                    // do not affect it.
                    if (Convert.ToInt16(lFilaLQ["NUMDEC"]) != 99)
                        HAPFUtilCalculo.Calcula("BLRACO", lBlraD99 + lBlraD95 + lBlraD96 + lBlraD97, pParametrosEntrada, lNameTabla, lFilaLQActual);
                    else
                        HAPFUtilCalculo.Calcula("BLRACO", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA99", pParametrosEntrada, ref pTablaActual)
                                                         + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA95", pParametrosEntrada, ref pTablaActual)
                                                         + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA96", pParametrosEntrada, ref pTablaActual)
                                                         + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA97", pParametrosEntrada, ref pTablaActual),
                                                         pParametrosEntrada, lNameTabla, lFilaLQActual);

                    // Caps the compensation at BLIQGE. Example: buckets 100, 50, 30, 20 give
                    // BLRC99 = 200, and with BLIQGE = 120 it becomes 120. BLRC99 is only ever
                    // lowered from the total, so one of the four ranges below normally applies.
                    if (Convert.ToDecimal(lFilaLQ["BLRC99"]) > Convert.ToDecimal(lFilaLQ["BLIQGE"]) && Convert.ToDecimal(lFilaLQ["BLIQGE"]) > 0)
                        HAPFUtilCalculo.Calcula("BLRC99", Convert.ToDecimal(lFilaLQ["BLIQGE"]), pParametrosEntrada, lNameTabla, lFilaLQActual);

                    // First range: the compensation fits inside BLRA99. All of it goes to BLRC4,
                    // the other three parts are zero, and each pending field keeps what is left of
                    // its bucket.
                    if (Convert.ToInt16(lFilaLQ["NUMDEC"]) != 99)
                    {
                        if (Convert.ToDecimal(lFilaLQ["BLRC99"]) <= lBlraD99)
                        {
                            HAPFUtilCalculo.Calcula("BLRC4", Convert.ToDecimal(lFilaLQ["BLRC99"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRC3", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRC2", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRC1", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            // BLRC4 is read back from the row just written, so this line must stay
                            // after the BLRC4 assignment.
                            HAPFUtilCalculo.Calcula("BLRP99", lBlraD99 - Convert.ToDecimal(lFilaLQ["BLRC4"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            // Pending fields are offset from the bucket names: what remains of
                            // BLRA95 goes to BLRP96, of BLRA96 to BLRP97, and of BLRA97 to BLRP98.
                            HAPFUtilCalculo.Calcula("BLRP96", lBlraD95, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRP97", lBlraD96, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRP98", lBlraD97, pParametrosEntrada, lNameTabla, lFilaLQActual);
                        }
                    }
                    else
                    {
                        // Totals-row version of the first range. Each bucket is replaced by its
                        // sum over THAPF0CO under the table-name-only state set above.
                        if (Convert.ToDecimal(lFilaLQ["BLRC99"]) <= HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA99", pParametrosEntrada, ref pTablaActual))
                        {
                            // BLRC4 takes the whole compensation, and the same line also sets
                            // BLRC3 to zero.
                            HAPFUtilCalculo.Calcula("BLRC4", Convert.ToDecimal(lFilaLQ["BLRC99"]), pParametrosEntrada, lNameTabla, lFilaLQActual);                            HAPFUtilCalculo.Calcula("BLRC3", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRC2", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRC1", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRP99", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA99", pParametrosEntrada, ref pTablaActual) - Convert.ToDecimal(lFilaLQ["BLRC4"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRP96", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA95", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRP97", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA96", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRP98", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA97", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lNameTabla, lFilaLQActual);

                        }
                    }

                    // Second range: BLRC99 is above BLRA99 but no more than BLRA99 + BLRA95. In
                    // the example, BLRC99 = 120 gives BLRC4 = 100, BLRC3 = 20, BLRC2 = BLRC1 = 0,
                    // and BLRP99 = 0, BLRP96 = 30, BLRP97 = 30, BLRP98 = 20. The ranges do not
                    // overlap, so at most one of these blocks changes a row.
                    if (Convert.ToInt16(lFilaLQ["NUMDEC"]) != 99)
                    {
                        if (Convert.ToDecimal(lFilaLQ["BLRC99"]) > lBlraD99 && Convert.ToDecimal(lFilaLQ["BLRC99"]) <= lBlraD99 + lBlraD95)
                        {
                            HAPFUtilCalculo.Calcula("BLRC4", lBlraD99, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            // BLRC3 is the part of BLRC99 left once BLRA99 is used up, computed
                            // from the BLRC4 value read back from the row.
                            HAPFUtilCalculo.Calcula("BLRC3", Convert.ToDecimal(lFilaLQ["BLRC99"]) - Convert.ToDecimal(lFilaLQ["BLRC4"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRC2", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRC1", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRP99", lBlraD99 - Convert.ToDecimal(lFilaLQ["BLRC4"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRP96", lBlraD95 - Convert.ToDecimal(lFilaLQ["BLRC3"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRP97", lBlraD96, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRP98", lBlraD97, pParametrosEntrada, lNameTabla, lFilaLQActual);
                        }
                    }
                    else
                    {
                        // Totals-row version of the second range. Sumatorio runs again for every
                        // bound, so the limits are recomputed from THAPF0CO on each comparison.
                        if (Convert.ToDecimal(lFilaLQ["BLRC99"]) > HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA99", pParametrosEntrada, ref pTablaActual) && Convert.ToDecimal(lFilaLQ["BLRC99"]) <= HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA99", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA95", pParametrosEntrada, ref pTablaActual))
                        {
                            HAPFUtilCalculo.Calcula("BLRC4", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA99", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRC3", Convert.ToDecimal(lFilaLQ["BLRC99"]) - Convert.ToDecimal(lFilaLQ["BLRC4"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRC2", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRC1", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRP99", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA99", pParametrosEntrada, ref pTablaActual) - Convert.ToDecimal(lFilaLQ["BLRC4"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRP96", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA95", pParametrosEntrada, ref pTablaActual) - Convert.ToDecimal(lFilaLQ["BLRC3"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRP97", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA96", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRP98", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA97", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lNameTabla, lFilaLQActual);
                        }

                    }

                    // Third range: BLRC99 reaches into BLRA96. BLRA99 and BLRA95 are fully used,
                    // so BLRP99 and BLRP96 become zero and BLRC2 takes the rest. With buckets 100,
                    // 50, 30, 20 and BLRC99 = 170, BLRC2 = 20, BLRP97 = 10 and BLRP98 = 20.
                    if (Convert.ToInt16(lFilaLQ["NUMDEC"]) != 99)
                    {
                        if (Convert.ToDecimal(lFilaLQ["BLRC99"]) > lBlraD99 + lBlraD95 && Convert.ToDecimal(lFilaLQ["BLRC99"]) <= lBlraD99 + lBlraD95 + lBlraD96)
                        {
                            HAPFUtilCalculo.Calcula("BLRC4", lBlraD99, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRC3", lBlraD95, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            // BLRC4 and BLRC3 in the parentheses are read back from the row, so
                            // both assignments above must come first.
                            HAPFUtilCalculo.Calcula("BLRC2", Convert.ToDecimal(lFilaLQ["BLRC99"]) - (Convert.ToDecimal(lFilaLQ["BLRC4"]) + Convert.ToDecimal(lFilaLQ["BLRC3"])), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRC1", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRP99", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRP96", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRP97", lBlraD96 - Convert.ToDecimal(lFilaLQ["BLRC2"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRP98", lBlraD97, pParametrosEntrada, lNameTabla, lFilaLQActual);
                        }
                    }
                    else
                    {
                        // Totals-row version of the third range, bounded by the sums of BLRA99,
                        // BLRA95 and BLRA96 over THAPF0CO.
                        if (Convert.ToDecimal(lFilaLQ["BLRC99"]) > HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA99", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA95", pParametrosEntrada, ref pTablaActual) && Convert.ToDecimal(lFilaLQ["BLRC99"]) <= HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA99", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA95", pParametrosEntrada, ref pTablaActual) +  HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA96", pParametrosEntrada, ref pTablaActual))
                        {
                            HAPFUtilCalculo.Calcula("BLRC4", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA99", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRC3", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA95", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRC2", Convert.ToDecimal(lFilaLQ["BLRC99"]) - (Convert.ToDecimal(lFilaLQ["BLRC4"]) + Convert.ToDecimal(lFilaLQ["BLRC3"])), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRC1", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRP99", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRP96", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRP97", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA96", pParametrosEntrada, ref pTablaActual) - Convert.ToDecimal(lFilaLQ["BLRC2"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRP98", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA97", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lNameTabla, lFilaLQActual);
                        }

                    }
                    // Fourth range: BLRC99 reaches into BLRA97, the last bucket. With buckets 100,
                    // 50, 30, 20 and BLRC99 = 195, BLRC1 = 15 and BLRP98 = 5, and the other
                    // pending fields are zero.
                    if (Convert.ToInt16(lFilaLQ["NUMDEC"]) != 99)
                    {
                        if (Convert.ToDecimal(lFilaLQ["BLRC99"]) > lBlraD99 + lBlraD95 + lBlraD96 && Convert.ToDecimal(lFilaLQ["BLRC99"]) <= lBlraD99 + lBlraD95 + lBlraD96 + lBlraD97)
                        {
                            HAPFUtilCalculo.Calcula("BLRC4", lBlraD99, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRC3", lBlraD95, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRC2", lBlraD96, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            // BLRC1 is the remainder after the three fully used buckets, again
                            // computed from values read back from the row.
                            HAPFUtilCalculo.Calcula("BLRC1", Convert.ToDecimal(lFilaLQ["BLRC99"]) - (Convert.ToDecimal(lFilaLQ["BLRC4"]) + Convert.ToDecimal(lFilaLQ["BLRC3"]) + Convert.ToDecimal(lFilaLQ["BLRC2"])), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRP99", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRP96", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRP97", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRP98", lBlraD97  - Convert.ToDecimal(lFilaLQ["BLRC1"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                        }
                    }
                    else
                    {
                        // Totals-row version of the fourth range, using all four column sums over
                        // THAPF0CO.
                        if (Convert.ToDecimal(lFilaLQ["BLRC99"]) > HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA99", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA95", pParametrosEntrada, ref pTablaActual) +  HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA96", pParametrosEntrada, ref pTablaActual) && Convert.ToDecimal(lFilaLQ["BLRC99"]) <= HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA99", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA95", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA96", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA97", pParametrosEntrada, ref pTablaActual))
                        {
                            HAPFUtilCalculo.Calcula("BLRC4", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA99", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRC3", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA95", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRC2", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA96", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRC1", Convert.ToDecimal(lFilaLQ["BLRC99"]) - (Convert.ToDecimal(lFilaLQ["BLRC4"]) + Convert.ToDecimal(lFilaLQ["BLRC3"]) + Convert.ToDecimal(lFilaLQ["BLRC2"])), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRP99", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRP96", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRP97", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("BLRP98",   HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA97", pParametrosEntrada, ref pTablaActual)  - Convert.ToDecimal(lFilaLQ["BLRC1"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                        } 
                    }
               

                    // BLNCOM is the amount still pending in BLRP96, BLRP97 and BLRP98; BLRP99 is
                    // not included. In the second-range example it is 30 + 30 + 20 = 80.
                    HAPFUtilCalculo.Calcula("BLNCOM", Convert.ToDecimal(lFilaLQ["BLRP96"]) + Convert.ToDecimal(lFilaLQ["BLRP97"]) + Convert.ToDecimal(lFilaLQ["BLRP98"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                    // BLIGCO is BLIQGE minus the amount compensated: 120 - 120 = 0 in the example.
                    // When BLIQGE is 0 or less, BLRC99 is zero and BLIGCO equals BLIQGE.
                    HAPFUtilCalculo.Calcula("BLIGCO", Convert.ToDecimal(lFilaLQ["BLIQGE"]) - Convert.ToDecimal(lFilaLQ["BLRC99"]), pParametrosEntrada, lNameTabla, lFilaLQActual);

                }
                // Reached only when every LQ row has been processed without an exception.
                lExito = true;
            }
            catch (FaultException<ValidationFault> ex)
            {
                foreach (ValidationDetail vale in ex.Detail.Details)
                    lMensajeError += "[" + vale.Key + "] " + vale.Message;
            }
            catch (FaultException<ExceptionFault> ex)
            {
                lMensajeError = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                lMensajeError = ex.Message;
            }
            finally
            {
                // Restores the caller's state before the error text is built, as in the other
                // methods.
                lEstadoOriginal.CopiarEstado(pEstado);
                if (lMensajeError != "")
                {
                    // Same error format as CalculoCompPerdPatrim. Here the serialized inputs also
                    // include pParametrosEntrada, pTabla0CO, pTabla0FA, pTablaActual, pError and
                    // pAvisos.
                    lMensajeError = lMensajeError + Environment.NewLine + "WHAPF2016LogicaCalculoICompensaciones.CalculaI2000@@"
                                                                             + HAPFUtilTratamientoErrores.Error(pParametrosEntrada)
                                                                             + "@"
                                                                             + HAPFUtilTratamientoErrores.Error(pTabla0LQ)
                                                                             + "@"
                                                                             + HAPFUtilTratamientoErrores.Error(pTabla0CO)
                                                                             + "@"
                                                                             + HAPFUtilTratamientoErrores.Error(pTabla0FA)
                                                                             + "@"
                                                                             + HAPFUtilTratamientoErrores.Error(pEstado)
                                                                             + "@"
                                                                             + HAPFUtilTratamientoErrores.Error(pTablaActual)
                                                                             + "@"
                                                                             + HAPFUtilTratamientoErrores.Error(pError)
                                                                             + "@"
                                                                             + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(lMensajeError, 0));
                }
            }

            return lExito;
        }

        /// <summary>
        /// Calculo a realizar en los negativos a compensar de la base general del ahorro
        /// </summary>
        /// <param name="pParametrosEntrada">Campos generales de la declaración</param>
        /// <param name="pTabla0LQ">Conjunto de totales</param>
        /// <param name="pTabla0FA">Contenedor de campos que ya han sido calculados</param>
        /// <param name="pEstado">Estado a aplicar en la consulta</param>
        /// <param name="pTablaActual">Devuelve la tabla devuelta en la operación con la fila seleccionada según Estado</param> 
        /// <param name="pError">Devuelve datos del último error ocurrido en la aplicación propia de negocio</param>
        /// <param name="pAvisos">Devuelve el conjunto de avisos fruto de una operación</param>
        /// <returns>Indicativo de éxito</returns>
        public override bool CalculaI3000(Generales pParametrosEntrada, Collection<Dictionary<string, object>[]> pTabla0LQ,  
            Collection<Dictionary<string, object>[]> pTabla0FA, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Writes only when ExisteConjunta returns true. In that case GANPNI on the totals row
            // is set to a conditional sum of GANPNI over the LQ rows. Otherwise nothing changes
            // and the method still returns true.
            String lMensajeError = "";
            bool   lExito        = false;
            
            Estado lEstadoOriginal       = new Estado();
            
            pEstado.CopiarEstado(lEstadoOriginal);

            try
            {
                // ExisteConjunta sees the caller's unmodified state, because clearing happens only
                // inside this block.
                if (HAPFUtilCalculo.ExisteConjunta(pParametrosEntrada, pTabla0LQ, pEstado, ref pTablaActual))
                {
                    pEstado.BorrarEstado();
                    pEstado.nomTabla = "THAPF0LQ";
                    // A efecto de limitar el total de una columna específica se ha utilizado la posición 99 como puesto para guardar el total de la columna
                    pEstado.numDec = 99;
                    // pError is refreshed while the state still points at the totals row, before
                    // that row is fetched.
                    pError = HAPFUtilFunciones.InformarDatosError(pEstado, pError, pParametrosEntrada, pTabla0FA, pTablaActual);
                    
                    Dictionary<string, object> lFilaLQ = new Dictionary<string, object>();
                    // Fetches the totals row; the GANPNI sum is written into it at the end of this
                    // block.
                    lFilaLQ = HAPFUtilDiccionario.Tabla(pParametrosEntrada, pTabla0LQ, pEstado, ref pTablaActual);

                    String lNameTabla = "THAPF0LQ";

                    Dictionary<string, object> lFilaLQActual = lFilaLQ;
                    
                    // Two conditions on NUMDEC, one against 99 and one against 0, choose which LQ
                    // rows are added up. Their relation codes 3 and 4 are interpreted by
                    // SumatorioCond.
                    Collection<Condicion> lSQLWhere = new Collection<Condicion>();
                    Condicion linea = new Condicion();

                    linea.Campo     = "NUMDEC";  linea.Relacion = 3; linea.Valor = "99";
                    lSQLWhere.Add(linea);
                    linea = new Condicion();
                    linea.Campo     = "NUMDEC";  linea.Relacion = 4; linea.Valor = "0";
                    lSQLWhere.Add(linea);

                    // numDec is reset after the totals row has been fetched. The 99 used for that
                    // lookup is therefore not part of the state handed to SumatorioCond, and row
                    // choice is left to the conditions.
                    pEstado.numDec = 0;
                    decimal lGanpniTotal = HAPFUtilCalculo.SumatorioCond(pParametrosEntrada, lSQLWhere, pTabla0LQ, pEstado, "GANPNI", ref pTablaActual);
                    // Stores the sum in GANPNI of the totals row fetched above.
                    HAPFUtilCalculo.Calcula("GANPNI", lGanpniTotal, pParametrosEntrada, lNameTabla, lFilaLQActual);
                }
                // Also reached when ExisteConjunta is false, so a true result does not mean a
                // value was written.
                lExito = true;
            }
            catch (FaultException<ValidationFault> ex)
            {
                foreach (ValidationDetail vale in ex.Detail.Details)
                    lMensajeError += "[" + vale.Key + "] " + vale.Message;
            }
            catch (FaultException<ExceptionFault> ex)
            {
                lMensajeError = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                lMensajeError = ex.Message;
            }
            finally
            {
                lEstadoOriginal.CopiarEstado(pEstado);
                if (lMensajeError != "")
                {
                    lMensajeError = lMensajeError + Environment.NewLine + "WHAPF2016LogicaCalculoICompensaciones.CalculaI3000@@"
                                                                             + HAPFUtilTratamientoErrores.Error(pParametrosEntrada)
                                                                             + "@"
                                                                             + HAPFUtilTratamientoErrores.Error(pTabla0LQ)
                                                                             + "@"
                                                                             + HAPFUtilTratamientoErrores.Error(pTabla0FA)
                                                                             + "@"
                                                                             + HAPFUtilTratamientoErrores.Error(pEstado)
                                                                             + "@"
                                                                             + HAPFUtilTratamientoErrores.Error(pTablaActual)
                                                                             + "@"
                                                                             + HAPFUtilTratamientoErrores.Error(pError)
                                                                             + "@"
                                                                             + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(lMensajeError, 0));
                }
            }

            return lExito;
        }

        /// <summary>
        /// Calculo a realizar en la compensación de los pagos a cuenta
        /// </summary>
        /// <param name="pParametrosEntrada">Campos generales de la declaración</param>
        /// <param name="pTabla0LQ">Conjunto de totales</param>
        /// <param name="pTabla0CO">Conjunto de pagos a cuenta</param>
        /// <param name="pTabla0FA">Contenedor de campos que ya han sido calculados</param>
        /// <param name="pEstado">Estado a aplicar en la consulta</param>
        /// <param name="pTablaActual">Devuelve la tabla devuelta en la operación con la fila seleccionada según Estado</param> 
        /// <param name="pError">Devuelve datos del último error ocurrido en la aplicación propia de negocio</param>
        /// <param name="pAvisos">Devuelve el conjunto de avisos fruto de una operación</param>
        /// <returns>Indicativo de éxito</returns>
        public override bool CalculaI4000(Generales pParametrosEntrada, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0CO, 
            Collection<Dictionary<string, object>[]> pTabla0FA, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Follows the CalculaI2000 pattern for the buckets RIRA95 to RIRA98. RIRCOM is the
            // bucket total capped by RETPRE and is split over RIRC4 to RIRC1 in bucket order. What
            // remains of RIRA96 to RIRA98 is kept in RIRP96 to RIRP98 and summed into RIRPEN. No
            // pending field is kept for the first bucket.
            String lMensajeError = "";
            bool   lExito        = false;
            
            Estado lEstadoOriginal       = new Estado();
            
            pEstado.CopiarEstado(lEstadoOriginal);

            try
            {    
                // Cleared so that TablaSelect chooses LQ rows by table name only.
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0LQ";

                Dictionary<string, object>[] lTablaLQ = new Dictionary<string, object>[0];
                // pError is not refreshed before this selection; it is refreshed inside the loop
                // for each per-declarant row instead.
                lTablaLQ = HAPFUtilDiccionario.TablaSelect(pParametrosEntrada, pTabla0LQ, pEstado, ref pTablaActual);

                foreach (Dictionary<string, object> lFilaLQ in lTablaLQ)
                {
                    // Buckets from the CO row matching this declarant. They are zero when no row
                    // matches and for the 99 row.
                    decimal lRiraD95 = 0;
                    decimal lRiraD96 = 0;
                    decimal lRiraD97 = 0;
                    decimal lRiraD98 = 0;

                    Dictionary<string, object> lFilaLQActual = lFilaLQ;
                    string lNameTabla = "THAPF0LQ";

                    if (Convert.ToInt16(lFilaLQ["NUMDEC"]) < 99)
                    {
                        pEstado.nomTabla = "THAPF0CO";
                        pEstado.numPer1  = Convert.ToInt16(lFilaLQ["NUMDEC"]);
                        // pError is refreshed with this declarant's CO filter before the CO
                        // lookup.
                        pError = HAPFUtilFunciones.InformarDatosError(pEstado, pError, pParametrosEntrada, pTabla0FA, pTablaActual);

                        // With zero matches all buckets stay at zero, so RIRCOM is zero and the
                        // first branch below sets every split and pending field to zero.
                        if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosEntrada, pTabla0CO, pEstado, ref pTablaActual) > 0)
                        {
                            Dictionary<string, object> lFilaCO = HAPFUtilDiccionario.Tabla(pParametrosEntrada, pTabla0CO, pEstado, ref pTablaActual);

                            lRiraD95 = Convert.ToDecimal(lFilaCO["RIRA95"]);
                            lRiraD96 = Convert.ToDecimal(lFilaCO["RIRA96"]);
                            lRiraD97 = Convert.ToDecimal(lFilaCO["RIRA97"]);
                            lRiraD98 = Convert.ToDecimal(lFilaCO["RIRA98"]);
                        }
                    }
                    else
                    {
                        // Totals row: the CO filter is dropped, so the Sumatorio calls add up each
                        // RIRA column over the CO rows chosen by table name only.
                        pEstado.BorrarEstado();
                        pEstado.nomTabla = "THAPF0CO";
                    }

                    if (Convert.ToInt16(lFilaLQ["NUMDEC"]) != 99)
                    {
                        // RIRACO and RIRCOM both start as the bucket total; only RIRCOM is then
                        // zeroed or capped.
                        HAPFUtilCalculo.Calcula("RIRACO", lRiraD95 + lRiraD96 + lRiraD97 + lRiraD98, pParametrosEntrada, lNameTabla, lFilaLQActual);
                        HAPFUtilCalculo.Calcula("RIRCOM", lRiraD95 + lRiraD96 + lRiraD97 + lRiraD98, pParametrosEntrada, lNameTabla, lFilaLQActual);
                    }
                    else
                    {
                        // For the totals row the locals are still zero, so the four column sums
                        // over THAPF0CO give the starting total instead.
                        HAPFUtilCalculo.Calcula("RIRACO", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA95", pParametrosEntrada, ref pTablaActual)
                                                         + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA96", pParametrosEntrada, ref pTablaActual)
                                                         + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA97", pParametrosEntrada, ref pTablaActual)
                                                         + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA98", pParametrosEntrada, ref pTablaActual), 
                                                         pParametrosEntrada, lNameTabla, lFilaLQActual);

                        HAPFUtilCalculo.Calcula("RIRCOM", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA95", pParametrosEntrada, ref pTablaActual)
                                                         + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA96", pParametrosEntrada, ref pTablaActual)
                                                         + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA97", pParametrosEntrada, ref pTablaActual)
                                                         + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA98", pParametrosEntrada, ref pTablaActual), 
                                                         pParametrosEntrada, lNameTabla, lFilaLQActual);
                    }

                    // A RETPRE of 0 or less allows nothing to be compensated.
                    if (Convert.ToDecimal(lFilaLQ["RETPRE"]) <= 0)
                        HAPFUtilCalculo.Calcula("RIRCOM", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);

                    // Caps the compensation at RETPRE. Example: buckets 40, 30, 20, 10 give RIRCOM
                    // = 100, and with RETPRE = 75 it becomes 75.
                    if (Convert.ToDecimal(lFilaLQ["RIRCOM"]) > Convert.ToDecimal(lFilaLQ["RETPRE"]) && Convert.ToDecimal(lFilaLQ["RETPRE"]) > 0)
                        HAPFUtilCalculo.Calcula("RIRCOM", Convert.ToDecimal(lFilaLQ["RETPRE"]), pParametrosEntrada, lNameTabla, lFilaLQActual);

                    // The per-declarant split is an if/else-if chain ending in else, so exactly
                    // one branch runs. The final else takes any RIRCOM above RIRA95 + RIRA96 +
                    // RIRA97.
                    if (Convert.ToInt16(lFilaLQ["NUMDEC"]) != 99)
                    {
                        // First branch: RIRA95 covers everything. The pending fields subtract
                        // parts just set to zero, so they equal the untouched RIRA96, RIRA97 and
                        // RIRA98.
                        if (lRiraD95 >= Convert.ToDecimal(lFilaLQ["RIRCOM"]))
                        {
                            HAPFUtilCalculo.Calcula("RIRC4", Convert.ToDecimal(lFilaLQ["RIRCOM"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRC3", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRC2", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRC1", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRP96", lRiraD96 - Convert.ToDecimal(lFilaLQ["RIRC3"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRP97", lRiraD97 - Convert.ToDecimal(lFilaLQ["RIRC2"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRP98", lRiraD98 - Convert.ToDecimal(lFilaLQ["RIRC1"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                        }
                        else if (lRiraD95 < Convert.ToDecimal(lFilaLQ["RIRCOM"])  && lRiraD95 + lRiraD96 >= Convert.ToDecimal(lFilaLQ["RIRCOM"]))
                        {
                            // Second branch: RIRA95 is used up and RIRC3 takes the rest from
                            // RIRA96, computed from the RIRC4 value read back from the row.
                            HAPFUtilCalculo.Calcula("RIRC4", lRiraD95, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRC3", Convert.ToDecimal(lFilaLQ["RIRCOM"]) - Convert.ToDecimal(lFilaLQ["RIRC4"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRC2", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRC1", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRP96", lRiraD96 - Convert.ToDecimal(lFilaLQ["RIRC3"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRP97", lRiraD97 - Convert.ToDecimal(lFilaLQ["RIRC2"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRP98", lRiraD98 - Convert.ToDecimal(lFilaLQ["RIRC1"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                        }
                        else if (lRiraD95 < Convert.ToDecimal(lFilaLQ["RIRCOM"]) && lRiraD95 + lRiraD96 < Convert.ToDecimal(lFilaLQ["RIRCOM"]) && lRiraD95 + lRiraD96 + lRiraD97 >= Convert.ToDecimal(lFilaLQ["RIRCOM"]))
                        {
                            // Third branch, which the example takes: RIRC4 = 40, RIRC3 = 30, RIRC2
                            // = 75 - 40 - 30 = 5 and RIRC1 = 0, giving RIRP96 = 0, RIRP97 = 15 and
                            // RIRP98 = 10.
                            HAPFUtilCalculo.Calcula("RIRC4", lRiraD95, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRC3", lRiraD96, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRC2", Convert.ToDecimal(lFilaLQ["RIRCOM"]) - Convert.ToDecimal(lFilaLQ["RIRC4"]) - Convert.ToDecimal(lFilaLQ["RIRC3"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRC1", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRP96", lRiraD96 - Convert.ToDecimal(lFilaLQ["RIRC3"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRP97", lRiraD97 - Convert.ToDecimal(lFilaLQ["RIRC2"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRP98", lRiraD98 - Convert.ToDecimal(lFilaLQ["RIRC1"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                        }
                        else 
                        {
                            // Last branch: the first three buckets are used up, RIRC1 takes the
                            // rest from RIRA98, and RIRP98 keeps what is left of it.
                            HAPFUtilCalculo.Calcula("RIRC4", lRiraD95, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRC3", lRiraD96, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRC2", lRiraD97, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRC1", Convert.ToDecimal(lFilaLQ["RIRCOM"]) - Convert.ToDecimal(lFilaLQ["RIRC4"]) - Convert.ToDecimal(lFilaLQ["RIRC3"]) - Convert.ToDecimal(lFilaLQ["RIRC2"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRP96", lRiraD96 - Convert.ToDecimal(lFilaLQ["RIRC3"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRP97", lRiraD97 - Convert.ToDecimal(lFilaLQ["RIRC2"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRP98", lRiraD98 - Convert.ToDecimal(lFilaLQ["RIRC1"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                        }
                    }
                    else
                    {
                        // Totals row: four separate if statements compare RIRCOM with running sums
                        // of the RIRA columns over THAPF0CO. Their conditions exclude one another,
                        // so at most one block runs.
                        if (HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA95", pParametrosEntrada, ref pTablaActual) >= Convert.ToDecimal(lFilaLQ["RIRCOM"]))
                        {
                            HAPFUtilCalculo.Calcula("RIRC4", Convert.ToDecimal(lFilaLQ["RIRCOM"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRC3", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRC2", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRC1", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRP96", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA96", pParametrosEntrada, ref pTablaActual) - Convert.ToDecimal(lFilaLQ["RIRC3"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRP97", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA97", pParametrosEntrada, ref pTablaActual) - Convert.ToDecimal(lFilaLQ["RIRC2"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRP98", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA98", pParametrosEntrada, ref pTablaActual) - Convert.ToDecimal(lFilaLQ["RIRC1"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                        }
                        // Second block: the RIRA95 sum is used up and RIRC3 takes the rest of
                        // RIRCOM from the RIRA96 sum.
                        if (HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA95", pParametrosEntrada, ref pTablaActual) < Convert.ToDecimal(lFilaLQ["RIRCOM"])  && HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA95", pParametrosEntrada, ref pTablaActual)
                                                                                                                          + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA96", pParametrosEntrada, ref pTablaActual) >= Convert.ToDecimal(lFilaLQ["RIRCOM"]))
                        {
                            HAPFUtilCalculo.Calcula("RIRC4", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA95", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRC3", Convert.ToDecimal(lFilaLQ["RIRCOM"]) - Convert.ToDecimal(lFilaLQ["RIRC4"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRC2", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRC1", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRP96", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA96", pParametrosEntrada, ref pTablaActual) - Convert.ToDecimal(lFilaLQ["RIRC3"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRP97", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA97", pParametrosEntrada, ref pTablaActual) - Convert.ToDecimal(lFilaLQ["RIRC2"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRP98", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA98", pParametrosEntrada, ref pTablaActual) - Convert.ToDecimal(lFilaLQ["RIRC1"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                        }
                        // Third block: the RIRA95 and RIRA96 sums are used up and RIRC2 takes the
                        // rest.
                        if (HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA95", pParametrosEntrada, ref pTablaActual) < Convert.ToDecimal(lFilaLQ["RIRCOM"])
                            && HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA95", pParametrosEntrada, ref pTablaActual)
                                + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA96", pParametrosEntrada, ref pTablaActual) < Convert.ToDecimal(lFilaLQ["RIRCOM"]) 
                            && HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA95", pParametrosEntrada, ref pTablaActual)
                                + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA96", pParametrosEntrada, ref pTablaActual) 
                                + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA97", pParametrosEntrada, ref pTablaActual) >= Convert.ToDecimal(lFilaLQ["RIRCOM"]))
                        {
                            HAPFUtilCalculo.Calcula("RIRC4", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA95", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRC3", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA96", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRC2", Convert.ToDecimal(lFilaLQ["RIRCOM"]) - Convert.ToDecimal(lFilaLQ["RIRC4"]) - Convert.ToDecimal(lFilaLQ["RIRC3"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRC1", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRP96", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA96", pParametrosEntrada, ref pTablaActual) - Convert.ToDecimal(lFilaLQ["RIRC3"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRP97", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA97", pParametrosEntrada, ref pTablaActual) - Convert.ToDecimal(lFilaLQ["RIRC2"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRP98", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA98", pParametrosEntrada, ref pTablaActual) - Convert.ToDecimal(lFilaLQ["RIRC1"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                        }
                        // Fourth block: this requires RIRCOM to be no more than all four sums
                        // together, which holds when RIRCOM started as that total and was only
                        // lowered.
                        if (HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA95", pParametrosEntrada, ref pTablaActual) < Convert.ToDecimal(lFilaLQ["RIRCOM"])
                            && HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA95", pParametrosEntrada, ref pTablaActual)
                                + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA96", pParametrosEntrada, ref pTablaActual) < Convert.ToDecimal(lFilaLQ["RIRCOM"])
                            && HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA95", pParametrosEntrada, ref pTablaActual)
                                + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA96", pParametrosEntrada, ref pTablaActual)
                                + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA97", pParametrosEntrada, ref pTablaActual) < Convert.ToDecimal(lFilaLQ["RIRCOM"])
                            && HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA95", pParametrosEntrada, ref pTablaActual)
                                + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA96", pParametrosEntrada, ref pTablaActual)
                                + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA97", pParametrosEntrada, ref pTablaActual)
                                + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA98", pParametrosEntrada, ref pTablaActual) >= Convert.ToDecimal(lFilaLQ["RIRCOM"]))
                        {
                            HAPFUtilCalculo.Calcula("RIRC4", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA95", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRC3", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA96", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRC2", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA97", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRC1", Convert.ToDecimal(lFilaLQ["RIRCOM"]) - Convert.ToDecimal(lFilaLQ["RIRC4"]) - Convert.ToDecimal(lFilaLQ["RIRC3"]) - Convert.ToDecimal(lFilaLQ["RIRC2"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRP96", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA96", pParametrosEntrada, ref pTablaActual) - Convert.ToDecimal(lFilaLQ["RIRC3"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRP97", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA97", pParametrosEntrada, ref pTablaActual) - Convert.ToDecimal(lFilaLQ["RIRC2"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("RIRP98", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "RIRA98", pParametrosEntrada, ref pTablaActual) - Convert.ToDecimal(lFilaLQ["RIRC1"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                        }
                    }
                    // RIRPEN adds the remainders of the last three buckets; in the example 0 + 15
                    // + 10 = 25.
                    HAPFUtilCalculo.Calcula("RIRPEN", Convert.ToDecimal(lFilaLQ["RIRP96"]) + Convert.ToDecimal(lFilaLQ["RIRP97"]) + Convert.ToDecimal(lFilaLQ["RIRP98"]), pParametrosEntrada, lNameTabla, lFilaLQActual);

                }
                // Reached only when every LQ row has been processed without an exception.
                lExito = true;
            }
            catch (FaultException<ValidationFault> ex)
            {
                foreach (ValidationDetail vale in ex.Detail.Details)
                    lMensajeError += "[" + vale.Key + "] " + vale.Message;
            }
            catch (FaultException<ExceptionFault> ex)
            {
                lMensajeError = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                lMensajeError = ex.Message;
            }
            finally
            {
                // Restores the caller's state before any fault is built.
                lEstadoOriginal.CopiarEstado(pEstado);
                if (lMensajeError != "")
                {
                    // Same error format as CalculaI2000, tagged with this method's name.
                    lMensajeError = lMensajeError + Environment.NewLine + "WHAPF2016LogicaCalculoICompensaciones.CalculaI4000@@"
                                                                             + HAPFUtilTratamientoErrores.Error(pParametrosEntrada)
                                                                             + "@"
                                                                             + HAPFUtilTratamientoErrores.Error(pTabla0LQ)
                                                                             + "@"
                                                                             + HAPFUtilTratamientoErrores.Error(pTabla0CO)
                                                                             + "@"
                                                                             + HAPFUtilTratamientoErrores.Error(pTabla0FA)
                                                                             + "@"
                                                                             + HAPFUtilTratamientoErrores.Error(pEstado)
                                                                             + "@"
                                                                             + HAPFUtilTratamientoErrores.Error(pTablaActual)
                                                                             + "@"
                                                                             + HAPFUtilTratamientoErrores.Error(pError)
                                                                             + "@"
                                                                             + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(lMensajeError, 0));
                }
            }

            return lExito;
        }


        /// <summary>
        /// Calculo a realizar en la compensación de DGP no acogidos a PR
        /// </summary>
        /// <param name="pParametrosEntrada">Campos generales de la declaración</param>
        /// <param name="pTabla0LQ">Conjunto de totales</param>
        /// <param name="pTabla0CO">Conjunto de dgp no acogidos a PR</param>
        /// <param name="pEstado">Estado a aplicar en la consulta</param>
        /// <param name="pTablaActual">Devuelve la tabla devuelta en la operación con la fila seleccionada según Estado</param> 
        /// <param name="pError">Devuelve datos del último error ocurrido en la aplicación propia de negocio</param>
        /// <param name="pAvisos">Devuelve el conjunto de avisos fruto de una operación</param>
        /// <returns>Indicativo de éxito</returns>
        public override bool CalculaI1000(Generales pParametrosEntrada, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0CO, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            // Follows the same pattern for four other CO columns. EXCAPP is the total of BLRA98,
            // BLRC99, BLRAP1 and BLRAP2, capped by PPCM1E, and is split over DPCO95 to DPCO98 in
            // that column order. What remains of BLRC99, BLRAP1 and BLRAP2 goes to PPGM2G, PPAM1G
            // and PPAM2G. PPCM2E keeps the uncapped total, and EXCAPC and NETACT are derived at
            // the end.
            String lMensajeError = "";
            bool   lExito        = false;
            
            Estado lEstadoOriginal       = new Estado();
            
            pEstado.CopiarEstado(lEstadoOriginal);

            try
            {    
                // Cleared so LQ rows are chosen by table name only. This method never refreshes
                // pError; it appears only in the error text.
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0LQ";

                Dictionary<string, object>[] lTablaLQ = new Dictionary<string, object>[0];
                lTablaLQ = HAPFUtilDiccionario.TablaSelect(pParametrosEntrada, pTabla0LQ, pEstado, ref pTablaActual);

                foreach (Dictionary<string, object> lFilaLQ in lTablaLQ)
                {
                    // Per-row column values. They stay zero for the 99 row, which uses column sums
                    // instead.
                    decimal lBlraD99 = 0;
                    decimal lBlraP1 = 0;
                    decimal lBlraP2 = 0;
                    decimal lBlraD98 = 0;

                    Dictionary<string, object> lFilaLQActual = lFilaLQ;
                    string lNameTabla = "THAPF0LQ";

                    if (Convert.ToInt16(lFilaLQ["NUMDEC"]) < 99)
                    {
                        pEstado.nomTabla = "THAPF0CO";
                        pEstado.numPer1  = Convert.ToInt16(lFilaLQ["NUMDEC"]);
                    
                        if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosEntrada, pTabla0CO, pEstado, ref pTablaActual) > 0)
                        {
                            Dictionary<string, object> lFilaCO = HAPFUtilDiccionario.Tabla(pParametrosEntrada, pTabla0CO, pEstado, ref pTablaActual);

                            // lBlraD99 is read from BLRC99, lBlraD98 from BLRA98, lBlraP1 from
                            // BLRAP1 and lBlraP2 from BLRAP2.
                            lBlraD99 = Convert.ToDecimal(lFilaCO["BLRC99"]);
                            lBlraP1 = Convert.ToDecimal(lFilaCO["BLRAP1"]);
                            lBlraP2 = Convert.ToDecimal(lFilaCO["BLRAP2"]);
                            lBlraD98 = Convert.ToDecimal(lFilaCO["BLRA98"]);
                        }
                        else
                        {
                            // Explicitly zeroes the columns when no CO row matches. They already
                            // start at zero for each row, so the result is the same either way.
                            lBlraD99 = 0;
                            lBlraP1 = 0;
                            lBlraP2 = 0;
                            lBlraD98 = 0;
                        }
                    }
                    else
                    {
                        // Totals row: the CO filter is dropped, so Sumatorio adds up each column
                        // over THAPF0CO selected by table name only.
                        pEstado.BorrarEstado();
                        pEstado.nomTabla = "THAPF0CO";
                    }

                    // EXCAPP starts as the full total; for the 99 row the column sums take the
                    // place of the zero locals.
                    if (Convert.ToInt16(lFilaLQ["NUMDEC"]) != 99)
                        HAPFUtilCalculo.Calcula("EXCAPP", lBlraD98 + lBlraD99 + lBlraP1 + lBlraP2, pParametrosEntrada, lNameTabla, lFilaLQActual);
                    else
                        HAPFUtilCalculo.Calcula("EXCAPP", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA98", pParametrosEntrada, ref pTablaActual)
                                                         + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRC99", pParametrosEntrada, ref pTablaActual)
                                                         + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRAP1", pParametrosEntrada, ref pTablaActual)
                                                         + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRAP2", pParametrosEntrada, ref pTablaActual), 
                                                         pParametrosEntrada, lNameTabla, lFilaLQActual);

                    // A PPCM1E of 0 or less allows nothing to be compensated.
                    if (Convert.ToDecimal(lFilaLQ["PPCM1E"]) <= 0)
                        HAPFUtilCalculo.Calcula("EXCAPP", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);

                    // PPCM2E keeps the uncapped total. It is written after the zeroing above and
                    // is not affected by it or by the cap below.
                    if (Convert.ToInt16(lFilaLQ["NUMDEC"]) != 99)
                        HAPFUtilCalculo.Calcula("PPCM2E", lBlraD98 + lBlraD99 + lBlraP1 + lBlraP2, pParametrosEntrada, lNameTabla, lFilaLQActual);
                    else
                        HAPFUtilCalculo.Calcula("PPCM2E", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA98", pParametrosEntrada, ref pTablaActual)
                                                         + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRC99", pParametrosEntrada, ref pTablaActual)
                                                         + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRAP1", pParametrosEntrada, ref pTablaActual)
                                                         + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRAP2", pParametrosEntrada, ref pTablaActual), 
                                                         pParametrosEntrada, lNameTabla, lFilaLQActual);

                    // Caps EXCAPP at PPCM1E. Example: BLRA98 = 10, BLRC99 = 20, BLRAP1 = 30 and
                    // BLRAP2 = 40 give 100, and with PPCM1E = 45 EXCAPP becomes 45.
                    if (Convert.ToDecimal(lFilaLQ["EXCAPP"]) > Convert.ToDecimal(lFilaLQ["PPCM1E"]) && Convert.ToDecimal(lFilaLQ["PPCM1E"]) > 0)
                        HAPFUtilCalculo.Calcula("EXCAPP", Convert.ToDecimal(lFilaLQ["PPCM1E"]), pParametrosEntrada, lNameTabla, lFilaLQActual);


                    // The four ranges use up the columns in the order BLRA98, BLRC99, BLRAP1,
                    // BLRAP2 and do not overlap. First range: everything comes from BLRA98, and no
                    // remainder of BLRA98 is stored.
                    if (Convert.ToInt16(lFilaLQ["NUMDEC"]) != 99)
                    {
                        if (Convert.ToDecimal(lFilaLQ["EXCAPP"]) <= lBlraD98)
                        {
                            HAPFUtilCalculo.Calcula("DPCO95", Convert.ToDecimal(lFilaLQ["EXCAPP"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("DPCO96", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("DPCO97", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("DPCO98", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            // In this range the remainders are simply the untouched columns.
                            HAPFUtilCalculo.Calcula("PPGM2G", lBlraD99, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("PPAM1G", lBlraP1, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("PPAM2G", lBlraP2, pParametrosEntrada, lNameTabla, lFilaLQActual);
                        }
                    }
                    else
                    {
                        // Each totals-row range uses the column sums over THAPF0CO in place of the
                        // locals, and Sumatorio recomputes the bounds at every comparison.
                        if (Convert.ToDecimal(lFilaLQ["EXCAPP"]) <= HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA98", pParametrosEntrada, ref pTablaActual))
                        {
                            HAPFUtilCalculo.Calcula("DPCO95", Convert.ToDecimal(lFilaLQ["EXCAPP"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("DPCO96", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("DPCO97", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("DPCO98", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("PPGM2G", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRC99", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("PPAM1G", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRAP1", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("PPAM2G", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRAP2", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lNameTabla, lFilaLQActual);
                        }
                    }

                    if (Convert.ToInt16(lFilaLQ["NUMDEC"]) != 99)
                    {
                        // Second range: BLRA98 is used up, DPCO96 takes the rest from BLRC99, and
                        // PPGM2G keeps what is left of BLRC99.
                        if (Convert.ToDecimal(lFilaLQ["EXCAPP"]) > lBlraD98 && Convert.ToDecimal(lFilaLQ["EXCAPP"]) <= lBlraD98 + lBlraD99)
                        {
                            HAPFUtilCalculo.Calcula("DPCO95", lBlraD98, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("DPCO96", Convert.ToDecimal(lFilaLQ["EXCAPP"]) - Convert.ToDecimal(lFilaLQ["DPCO95"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("DPCO97", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("DPCO98", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("PPGM2G", lBlraD99 - Convert.ToDecimal(lFilaLQ["DPCO96"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("PPAM1G", lBlraP1, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("PPAM2G", lBlraP2, pParametrosEntrada, lNameTabla, lFilaLQActual);
                        }
                    }
                    else
                    {
                        if (Convert.ToDecimal(lFilaLQ["EXCAPP"]) > HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA98", pParametrosEntrada, ref pTablaActual) && Convert.ToDecimal(lFilaLQ["EXCAPP"]) <= HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA98", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRC99", pParametrosEntrada, ref pTablaActual))
                        {
                            HAPFUtilCalculo.Calcula("DPCO95", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA98", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("DPCO96", Convert.ToDecimal(lFilaLQ["EXCAPP"]) - Convert.ToDecimal(lFilaLQ["DPCO95"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("DPCO97", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("DPCO98", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("PPGM2G", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRC99", pParametrosEntrada, ref pTablaActual) - Convert.ToDecimal(lFilaLQ["DPCO96"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("PPAM1G", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRAP1", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("PPAM2G", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRAP2", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lNameTabla, lFilaLQActual);
                        }
                    }


                    if (Convert.ToInt16(lFilaLQ["NUMDEC"]) != 99)
                    {
                        // Third range, which the example takes: DPCO95 = 10, DPCO96 = 20, DPCO97 =
                        // 45 - 30 = 15, DPCO98 = 0, PPGM2G = 0, PPAM1G = 30 - 15 = 15 and PPAM2G =
                        // 40.
                        if (Convert.ToDecimal(lFilaLQ["EXCAPP"]) > lBlraD98 + lBlraD99 && Convert.ToDecimal(lFilaLQ["EXCAPP"]) <= lBlraD98 + lBlraD99 + lBlraP1)
                        {
                            HAPFUtilCalculo.Calcula("DPCO95", lBlraD98, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("DPCO96", lBlraD99, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            // DPCO95 and DPCO96 are read back from the row, so they must be stored
                            // before this line.
                            HAPFUtilCalculo.Calcula("DPCO97", Convert.ToDecimal(lFilaLQ["EXCAPP"]) - (Convert.ToDecimal(lFilaLQ["DPCO95"]) + Convert.ToDecimal(lFilaLQ["DPCO96"])), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("DPCO98", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("PPGM2G", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("PPAM1G", lBlraP1 - Convert.ToDecimal(lFilaLQ["DPCO97"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("PPAM2G", lBlraP2, pParametrosEntrada, lNameTabla, lFilaLQActual);
                        }
                    }
                    else
                    {
                        if (Convert.ToDecimal(lFilaLQ["EXCAPP"]) > HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA98", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRC99", pParametrosEntrada, ref pTablaActual) && Convert.ToDecimal(lFilaLQ["EXCAPP"]) <= HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA98", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRC99", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRAP1", pParametrosEntrada, ref pTablaActual))
                        {
                            HAPFUtilCalculo.Calcula("DPCO95", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA98", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("DPCO96", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRC99", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("DPCO97", Convert.ToDecimal(lFilaLQ["EXCAPP"]) - (Convert.ToDecimal(lFilaLQ["DPCO95"]) + Convert.ToDecimal(lFilaLQ["DPCO96"])), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("DPCO98", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("PPGM2G", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("PPAM1G", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRAP1", pParametrosEntrada, ref pTablaActual) - Convert.ToDecimal(lFilaLQ["DPCO97"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("PPAM2G", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRAP2", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lNameTabla, lFilaLQActual);
                        }
                    }

                    if (Convert.ToInt16(lFilaLQ["NUMDEC"]) != 99)
                    {
                        // Fourth range: the first three columns are used up, DPCO98 takes the rest
                        // from BLRAP2, and PPAM2G keeps its remainder.
                        if (Convert.ToDecimal(lFilaLQ["EXCAPP"]) > lBlraD98 + lBlraD99 + lBlraP1 && Convert.ToDecimal(lFilaLQ["EXCAPP"]) <= lBlraD98 + lBlraD99 + lBlraP1 + lBlraP2)
                        {
                            HAPFUtilCalculo.Calcula("DPCO95", lBlraD98, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("DPCO96", lBlraD99, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("DPCO97", lBlraP1, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("DPCO98", Convert.ToDecimal(lFilaLQ["EXCAPP"]) - (Convert.ToDecimal(lFilaLQ["DPCO95"]) + Convert.ToDecimal(lFilaLQ["DPCO96"]) + Convert.ToDecimal(lFilaLQ["DPCO97"])), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("PPGM2G", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("PPAM1G", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("PPAM2G", lBlraP2 - Convert.ToDecimal(lFilaLQ["DPCO98"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                        }
                    }
                    else
                    {
                        if (Convert.ToDecimal(lFilaLQ["EXCAPP"]) > HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA98", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRC99", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRAP1", pParametrosEntrada, ref pTablaActual) && Convert.ToDecimal(lFilaLQ["EXCAPP"]) <= HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA98", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRC99", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRAP1", pParametrosEntrada, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRAP2", pParametrosEntrada, ref pTablaActual))
                        {
                            HAPFUtilCalculo.Calcula("DPCO95", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRA98", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("DPCO96", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRC99", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("DPCO97", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRAP1", pParametrosEntrada, ref pTablaActual), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("DPCO98", Convert.ToDecimal(lFilaLQ["EXCAPP"]) - (Convert.ToDecimal(lFilaLQ["DPCO95"]) + Convert.ToDecimal(lFilaLQ["DPCO96"]) + Convert.ToDecimal(lFilaLQ["DPCO97"])), pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("PPGM2G", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("PPAM1G", 0, pParametrosEntrada, lNameTabla, lFilaLQActual);
                            HAPFUtilCalculo.Calcula("PPAM2G", HAPFUtilCalculo.Sumatorio(pTabla0CO, pEstado, "BLRAP2", pParametrosEntrada, ref pTablaActual) - Convert.ToDecimal(lFilaLQ["DPCO98"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                        }

                    }

                    // EXCAPC adds the three stored remainders and PPCM1G, a value already in the
                    // row that this method never sets. In the example it is 0 + 15 + 40 + PPCM1G.
                    HAPFUtilCalculo.Calcula("EXCAPC", Convert.ToDecimal(lFilaLQ["PPGM2G"]) + Convert.ToDecimal(lFilaLQ["PPAM1G"]) + Convert.ToDecimal(lFilaLQ["PPAM2G"]) + Convert.ToDecimal(lFilaLQ["PPCM1G"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                    // NETACT is what remains of PPCM1E after compensation: 45 - 45 = 0 in the
                    // example. When PPCM1E is 0 or less, EXCAPP is zero and NETACT equals PPCM1E.
                    HAPFUtilCalculo.Calcula("NETACT", Convert.ToDecimal(lFilaLQ["PPCM1E"]) - Convert.ToDecimal(lFilaLQ["EXCAPP"]), pParametrosEntrada, lNameTabla, lFilaLQActual);
                }
                // Reached only when every LQ row has been processed without an exception.
                lExito = true;
            }
            catch (FaultException<ValidationFault> ex)
            {
                foreach (ValidationDetail vale in ex.Detail.Details)
                    lMensajeError += "[" + vale.Key + "] " + vale.Message;
            }
            catch (FaultException<ExceptionFault> ex)
            {
                lMensajeError = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                lMensajeError = ex.Message;
            }
            finally
            {
                // Restores the caller's state before any fault is built.
                lEstadoOriginal.CopiarEstado(pEstado);
                if (lMensajeError != "")
                {
                    // Same error format as the other methods; pTabla0FA is absent because this
                    // method does not take it.
                    lMensajeError = lMensajeError + Environment.NewLine + "WHAPF2016LogicaCalculoICompensaciones.CalculaI1000@@"
                                                                             + HAPFUtilTratamientoErrores.Error(pParametrosEntrada)
                                                                             + "@"
                                                                             + HAPFUtilTratamientoErrores.Error(pTabla0LQ)
                                                                             + "@"
                                                                             + HAPFUtilTratamientoErrores.Error(pTabla0CO)
                                                                             + "@"
                                                                             + HAPFUtilTratamientoErrores.Error(pEstado)
                                                                             + "@"
                                                                             + HAPFUtilTratamientoErrores.Error(pTablaActual)
                                                                             + "@"
                                                                             + HAPFUtilTratamientoErrores.Error(pError)
                                                                             + "@"
                                                                             + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(lMensajeError, 0));
                }
            }

            return lExito;
        }
    }
}
