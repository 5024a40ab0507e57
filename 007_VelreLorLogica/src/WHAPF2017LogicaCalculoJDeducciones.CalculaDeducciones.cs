/*
 * Runs the deduction stage of the IRPF calculation over in-memory tables, each passed as a
 * collection of arrays of string-keyed rows. CalculaDeducciones first calls IncializarDeducciones,
 * which in stage 11 hands five THAPF0LQ fields the value zero. It then calls Deducciones once for
 * each listed contributor whose LiteralC is not empty, and once more with numPer1 set to 0 when a
 * joint declaration exists. Deducciones dispatches to the individual deduction routines in
 * numbered stage groups, running a group only when its stage lies inside the window in
 * pParametrosCalculo. The shared pEstado carries the current person and table name between calls,
 * and each method turns a caught failure into a FaultException that carries a dump of its inputs.
 */
namespace VelreLor.Logica
{
    using System;
    using FensaFen.Negocio;
    using FensaFen.Utilidades;
    using VelreLor.Utilidades;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;


	/// <summary>
	/// @@NI:WHAPF2017LogicaCalculoJDeducciones@@<br />
	/// Métodos necesarios para el cálculo de las deducciones de la declaración del IRPF.<br />
	/// </summary>
	public partial class WHAPF2017LogicaCalculoJDeducciones : WHAPFAbsLogicaCalculoJDeducciones
    {
        #region Métodos públicos
        /// <summary>
        /// @@NI:WHAPF2017LogicaCalculoJDeducciones.CalculaDeducciones@@<br />
        /// Calcula las las Deducciones de la declaracion del IRPF.<br />
        /// </summary>
        /// <param name="pParametrosGenerales">
        /// @@PI:pParametrosGenerales@@<br />
        /// @@TIPO:Generales@@<br />
        /// @@DESCRIPCION: Listado de parámetros generales.@@<br />
        /// </param>
        /// <param name="pTabla0FA">
        /// @@PI:pTabla0FA@@<br />
        /// @@TIPO:Collection<Dictionary<string, object>[]>@@<br />
        /// @@DESCRIPCION:Tabla THAPF0FA.@@<br />
        /// </param>
        /// <param name="pTabla0DD">
        /// @@PI:pTabla0DD@@<br />
        /// @@TIPO:Collection<Dictionary<string, object>[]>@@<br />
        /// @@DESCRIPCION:Tabla THAPF0DD.@@<br />
        /// </param>
        /// <param name="pTablaAux">
        /// @@PI:pTablaAux@@<br />
        /// @@TIPO:Collection<Dictionary<string,object>[]>@@<br />
        /// @@DESCRIPCION:Tabla auxiliar.@@<br />
        /// </param>
        /// <param name="pTabla0LQ">
        /// @@PI:pTabla0LQ@@<br />
        /// @@TIPO:Collection<Dictionary<string,object>[]>@@<br />
        /// @@DESCRIPCION:Tabla THAPF0LQ.@@<br />
        /// </param>
        /// <param name="pTabla0VH">
        /// @@PI:pTabla0VH@@<br />
        /// @@TIPO:Collection<Dictionary<string,object>[]>@@<br />
        /// @@DESCRIPCION:Tabla THAPF0VH.@@<br />
        /// </param>
        /// <param name="pTabla0VD">
        /// @@PI:pTabla0VD@@<br />
        /// @@TIPO:Collection<Dictionary<string,object>[]>@@<br />
        /// @@DESCRIPCION:Tabla THAPF0VD.@@<br />
        /// </param>
        /// <param name="pTabla0D2">
        /// @@PI:pTabla0D2@@<br />
        /// @@TIPO:Collection<Dictionary<string,object>[]>@@<br />
        /// @@DESCRIPCION:Tabla THAPF0D2.@@<br />
        /// </param>
        /// <param name="pTabla0TR">
        /// @@PI:pTabla0TR@@<br />
        /// @@TIPO:Collection<Dictionary<string,object>[]>@@<br />
        /// @@DESCRIPCION:Tabla THAPF0TR.@@<br />
        /// </param>
        /// <param name="pTabla0RD">
        /// @@PI:pTabla0RD@@<br />
        /// @@TIPO:Collection<Dictionary<string,object>[]>@@<br />
        /// @@DESCRIPCION:Tabla THAPF0RD.@@<br />
        /// </param>
        /// <param name="pTabla0AE">
        /// @@PI:pTabla0AE@@<br />
        /// @@TIPO:Collection<Dictionary<string,object>[]>@@<br />
        /// @@DESCRIPCION:Tabla THAPF0AE.@@<br />
        /// </param>
        /// <param name="pTabla0MO">
        /// @@PI:pTabla0MO@@<br />
        /// @@TIPO:Collection<Dictionary<string,object>[]>@@<br />
        /// @@DESCRIPCION:Tabla THAPF0MO.@@<br />
        /// </param>
        /// <param name="pTabla0IR">
        /// @@PI:pTabla0IR@@<br />
        /// @@TIPO:Collection<Dictionary<string,object>[]>@@<br />
        /// @@DESCRIPCION:Tabla THAPF0IR.@@<br />
        /// </param>
        /// <param name="pTabla0AD">
        /// @@PI:pTabla0AD@@<br />
        /// @@TIPO:Collection<Dictionary<string,object>[]>@@<br />
        /// @@DESCRIPCION:Tabla THAPF0AD.@@<br />
        /// </param>
        /// <param name="pTabla0CM">
        /// @@PI:pTabla0CM@@<br />
        /// @@TIPO:Collection<Dictionary<string,object>[]>@@<br />
        /// @@DESCRIPCION:Tabla THAPF0CM.@@<br />
        /// </param>
        /// <param name="pTabla0GP">
        /// @@PI:pTabla0GP@@<br />
        /// @@TIPO:Collection<Dictionary<string,object>[]>@@<br />
        /// @@DESCRIPCION:Tabla THAPF0GP.@@<br />
        /// </param>
        /// <param name="pTabla0TL">
        /// @@PI:pTabla0TL@@<br />
        /// @@TIPO:Collection<Dictionary<string,object>[]>@@<br />
        /// @@DESCRIPCION:Tabla THAPF0TL.@@<br />
        /// </param>
        /// <param name="pEstado">
        /// @@PI:pEstado@@<br />
        /// @@TIPO:Estado@@<br />
        /// @@DESCRIPCION:Estado actual de la aplicación.@@<br />
        /// </param>
        /// <param name="pListaContribuyentes">
        /// @@PI:pListaContribuyentes@@<br />
        /// @@TIPO:Collection<Contribuyente>@@<br />
        /// @@DESCRIPCION:Listado de contribuyentes.@@<br />
        /// </param>
        /// <param name="pParametrosCalculo">
        /// @@PI:pParametrosCalculo@@<br />
        /// @@TIPO:ParametroCalculo@@<br />
        /// @@DESCRIPCION:Información sobre los parámetros de cálculo.@@<br />
        /// </param>
        /// <param name="pTablaActual">
        /// @@PI:pTablaActual@@<br />
        /// @@TIPO:Collection<Dictionary<string, object>>@@<br />
        /// @@DESCRIPCION:Tabla actual.@@<br />
        /// </param>
        /// <param name="pError">
        /// @@PI:pError@@<br />
        /// @@TIPO:AvisoError@@<br />
        /// @@DESCRIPCION:Valor de error capturado de manera interna.@@<br />
        /// </param>
        /// <param name="pAvisos">
        /// @@PI:pAvisos@@<br />
        /// @@TIPO:Collection<AvisoError>@@<br />
        /// @@DESCRIPCION:Listado de avisos capturados de manera interna.@@<br />
        /// </param>
        /// <returns>
        /// @@TIPO:bool@@<br />
        /// @@DESCRIPCION:Indica si finalizó bien el proceso de creación@@<br />
        /// </returns>
        /// <!--Fecha creación: 07/12/2017 Revisión: 1//-->
        public override bool CalculaDeducciones(Generales pParametrosGenerales,
			                                    Collection<Dictionary<string, object>[]> pTabla0FA,
			                                    Collection<Dictionary<string, object>[]> pTabla0DD,
			                                    Collection<Dictionary<string, object>[]> pTablaAux,
			                                    Collection<Dictionary<string, object>[]> pTabla0LQ,
			                                    Collection<Dictionary<string, object>[]> pTabla0VH,
			                                    Collection<Dictionary<string, object>[]> pTabla0VD,
			                                    Collection<Dictionary<string, object>[]> pTabla0D2,
			                                    Collection<Dictionary<string, object>[]> pTabla0TR,
			                                    Collection<Dictionary<string, object>[]> pTabla0RD,
			                                    Collection<Dictionary<string, object>[]> pTabla0AE,
			                                    Collection<Dictionary<string, object>[]> pTabla0MO,
			                                    Collection<Dictionary<string, object>[]> pTabla0IR,
			                                    Collection<Dictionary<string, object>[]> pTabla0AD,
			                                    Collection<Dictionary<string, object>[]> pTabla0CM,
			                                    Collection<Dictionary<string, object>[]> pTabla0GP,
			                                    Collection<Dictionary<string, object>[]> pTabla0TL,
			                                    Estado pEstado,
			                                    Collection<Contribuyente> pListaContribuyentes,
			                                    ParametroCalculo pParametrosCalculo,
			                                    ref Collection<Dictionary<string, object>> pTablaActual,
			                                    ref AvisoError pError,
			                                    ref Collection<AvisoError> pAvisos)
        {
            // Collects the text of whichever exception is caught; the finally block treats an
            // empty value as success, so it starts as the empty string and only the three catch
            // blocks change it.
            string vMensaje = "";
            // Becomes true only as the last statement of the try block, so it stays false whenever
            // an earlier step threw.
            bool vRetorno = false;
            // Fresh Estado that receives a snapshot of the caller's state for the duration of this
            // call.
            Estado vEstado = new Estado();
            // Snapshot taken before BorrarEstado clears pEstado. Together with the reverse copy in
            // the finally block, this brackets the work so the caller gets back the state it
            // passed in, whatever numPer1 or table name the deduction routines leave behind.
            pEstado.CopiarEstado(vEstado);
            // Everything that can fail runs inside this try. Failures from the helpers, including
            // faults already wrapped by IncializarDeducciones and Deducciones, are converted here
            // into a single ExceptionFault that carries this method's context.
            try
            {
                // Clears pEstado so the calculation starts from an empty state; the values it held
                // on entry are kept in vEstado and restored in finally.
                pEstado.BorrarEstado();
                // Must run before the contributor loop. Inside the stage 11 window it hands zero
                // to five LQ fields on every selected row, and the per-contributor Deducciones
                // calls then work on top of those starting values. Its boolean result is not read
                // here; a failure reaches this method only as a thrown fault.
                this.IncializarDeducciones(pParametrosGenerales,
                                           pTabla0LQ,
                                           pEstado,
                                           pListaContribuyentes,
                                           pParametrosCalculo,
                                           ref pTablaActual,
                                           ref pError,
                                           ref pAvisos);
                // Calculamos las deducciones de los contribuyentes.
                for (int i = 0; i < pListaContribuyentes.Count; i++)
                {
                    // Only contributors with a non-empty LiteralC are processed. In C# a null
                    // string does not equal "", so an entry with a null LiteralC would still pass
                    // this test. With an empty list the loop does nothing and only the joint pass
                    // below can run.
                    if (pListaContribuyentes[i].LiteralC != "")
                    {
                        // numPer1 is the value Deducciones branches on. It takes the contributor's
                        // NumPer, so a contributor with NumPer 1 or 2 gets the full set of stage
                        // 11 personal deductions, while any other value gets only the disability
                        // deduction in that stage.
                        pEstado.numPer1 = pListaContribuyentes[i].NumPer;
                        // Rebuilds pError from pEstado, the general parameters, the FA table and
                        // the current table right after numPer1 changes, so the error context
                        // refers to the person about to be processed rather than the previous one.
                        pError = HAPFUtilFunciones.InformarDatosError(pEstado, pError, pParametrosGenerales, pTabla0FA, pTablaActual);

                        // Every contributor gets the same argument list; only pEstado.numPer1
                        // differs between iterations. The ref parameters let each call pass its
                        // updated current table, error and warnings on to the next call.
                        this.Deducciones(pParametrosGenerales,
                                         pTabla0FA,
                                         pTabla0DD,
     	                                 pTablaAux,
                                         pTabla0LQ,
                                         pTabla0VH,
                                         pTabla0VD,
                                         pTabla0D2,
                                         pTabla0TR,
                                         pTabla0RD,
                                         pTabla0AE,
                                         pTabla0MO,
                                         pTabla0IR,
                                         pTabla0AD,
                                         pTabla0CM,
                                         pTabla0GP,
                                         pTabla0TL,
                                         pEstado,
                                         pListaContribuyentes,
                                         pParametrosCalculo,
                                         ref pTablaActual,
                                         ref pError,
                                         ref pAvisos);
                    }
                }

                // Calculamos las deducciones que corresponden a los dos contribuyentes, parte de la tributación conjunta
                if (HAPFUtilCalculo.ExisteConjunta(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual))
                {
                    // Zero marks the joint pass. Deducciones accepts 0 alongside 1 and 2 for the
                    // stage 11 personal deductions, so the joint declaration receives descendants,
                    // ascendants, child support and age as well as disability.
                    pEstado.numPer1 = 0;
                    // Error context rebuilt for the joint pass, after numPer1 has been reset to 0,
                    // for the same reason as in the loop.
                    pError = HAPFUtilFunciones.InformarDatosError(pEstado, pError, pParametrosGenerales, pTabla0FA, pTablaActual);

                    // Runs only after all individual contributors, so the joint pass finds every
                    // value the per-person passes have written into the shared tables.
                    this.Deducciones(pParametrosGenerales,
                                     pTabla0FA,
                                     pTabla0DD,
 	                                 pTablaAux,
                                     pTabla0LQ,
                                     pTabla0VH,
                                     pTabla0VD,
                                     pTabla0D2,
                                     pTabla0TR,
                                     pTabla0RD,
                                     pTabla0AE,
                                     pTabla0MO,
                                     pTabla0IR,
                                     pTabla0AD,
                                     pTabla0CM,
                                     pTabla0GP,
                                     pTabla0TL,
                                     pEstado,
                                     pListaContribuyentes,
                                     pParametrosCalculo,
                                     ref pTablaActual,
                                     ref pError,
                                     ref pAvisos);
                }

                // Reached only if initialisation, every per-contributor pass and the optional
                // joint pass all returned without throwing.
                vRetorno = true;
            }
            catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> fe)
            {
                // A validation fault can carry several details, and each one is appended as "[key]
                // message" with no separator between entries. If Details is empty the message
                // stays empty, so finally raises nothing and the method returns false.
                foreach (var item in fe.Detail.Details)
                    vMensaje = vMensaje + "[" + item.Key + "] " + item.Message;
            }
            catch (System.ServiceModel.FaultException<Negocio.ExceptionFault> fe)
            {
                // Keeps a helper's fault as "[code] text". When Deducciones fails, its own fault
                // has code 0, so the final message begins "[0] " followed by the inner method's
                // text, tag and dump, and this method's tag and dump come after it.
                vMensaje = "[" + fe.Detail.CodigoError.ToString() + "] " + fe.Detail.TextoError;
            }
            catch (System.Exception ex)
            {
                // Any other exception contributes only its Message. An exception with an empty
                // message leaves vMensaje empty, in which case the method returns false instead of
                // throwing.
                vMensaje = ex.Message;
            }
            finally
            {
                // Runs on every exit path, success or failure, and restores the caller's state
                // from the snapshot before any error text is built. Error(pEstado) below therefore
                // describes the restored state, not the state at the moment of failure.
                vEstado.CopiarEstado(pEstado);
                // A non-empty message is the only failure signal this block checks.
                if (vMensaje != "")
                {
                    // Fault text layout: the caught message, a newline, the method tag ending in
                    // "@@", then a text form of the inputs and ref parameters, each followed by
                    // "@" except the last. pParametrosCalculo contributes through its own Valores
                    // method rather than through HAPFUtilTratamientoErrores.Error.
                    vMensaje = vMensaje
                             + System.Environment.NewLine
                             + "WHAPF2017LogicaCalculoJDeducciones.CalculaDeducciones@@"
                             + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@"
                             + HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@"
                             + HAPFUtilTratamientoErrores.Error(pTabla0DD) + "@"
                             + HAPFUtilTratamientoErrores.Error(pTablaAux) + "@"
                             + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@"
                             + HAPFUtilTratamientoErrores.Error(pTabla0VH) + "@"
                             + HAPFUtilTratamientoErrores.Error(pTabla0VD) + "@"
                             + HAPFUtilTratamientoErrores.Error(pTabla0D2) + "@"
                             + HAPFUtilTratamientoErrores.Error(pTabla0TR) + "@"
                             + HAPFUtilTratamientoErrores.Error(pTabla0RD) + "@"
                             + HAPFUtilTratamientoErrores.Error(pTabla0AE) + "@"
                             + HAPFUtilTratamientoErrores.Error(pTabla0MO) + "@"
                             + HAPFUtilTratamientoErrores.Error(pTabla0IR) + "@"
                             + HAPFUtilTratamientoErrores.Error(pTabla0AD) + "@"
                             + HAPFUtilTratamientoErrores.Error(pTabla0CM) + "@"
                             + HAPFUtilTratamientoErrores.Error(pEstado) + "@"
                             + HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + "@"
                             + pParametrosCalculo.Valores()+ "@"
                             + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@"
                             + HAPFUtilTratamientoErrores.Error(pError) + "@"
                             + HAPFUtilTratamientoErrores.Error(pAvisos);
                    // Throwing from finally replaces the exception caught above. Only its text
                    // travels on, inside a new ExceptionFault with code 0, which is what callers
                    // of CalculaDeducciones receive.
                    throw new System.ServiceModel.FaultException<Negocio.ExceptionFault>(new Negocio.ExceptionFault(vMensaje, 0));
                }
            }
            // True when everything ran. False only in the narrow case where a failure was caught
            // but produced an empty message.
            return vRetorno;
        }

        /// <summary>
        /// @@NI:WHAPF2017LogicaCalculoJDeducciones.IncializarDeducciones@@<br />
        /// Inicializa los cálculos de las deducciones del IRPF.<br />
        /// </summary>
        /// <param name="pParametrosGenerales">
        /// @@PI:pParametrosGenerales@@<br />
        /// @@TIPO:Generales@@<br />
        /// @@DESCRIPCION:Listado de parámetros generales.@@<br />
        /// </param>
        /// <param name="pTabla0LQ">
        /// @@PI:pTabla0LQ@@<br />
        /// @@TIPO:Collection<Dictionary<string,object>[]>@@<br />
        /// @@DESCRIPCION:Tabla THAPF0LQ.@@<br />
        /// </param>
        /// <param name="pEstado">
        /// @@PI:pEstado@@<br />
        /// @@TIPO:Estado@@<br />
        /// @@DESCRIPCION:Estado actual de la aplicación.@@<br />
        /// </param>
        /// <param name="pListaContribuyentes">
        /// @@PI:pListaContribuyentes@@<br />
        /// @@TIPO:Collection<Contribuyente>@@<br />
        /// @@DESCRIPCION:Listado de contribuyentes.@@<br />
        /// </param>
        /// <param name="pParametrosCalculo">
        /// @@PI:pParametrosCalculo@@<br />
        /// @@TIPO:ParametroCalculo@@<br />
        /// @@DESCRIPCION:Información sobre los parámetros de cálculo.@@<br />
        /// </param>
        /// <param name="pTablaActual">
        /// @@PI:pTablaActual@@<br />
        /// @@TIPO:Collection<Dictionary<string, object>>@@<br />
        /// @@DESCRIPCION:Tabla actual.@@<br />
        /// </param>
        /// <param name="pError">
        /// @@PI:pError@@<br />
        /// @@TIPO:AvisoError@@<br />
        /// @@DESCRIPCION:Valor de error capturado de manera interna.@@<br />
        /// </param>
        /// <param name="pAvisos">
        /// @@PI:pAvisos@@<br />
        /// @@TIPO:Collection<AvisoError>@@<br />
        /// @@DESCRIPCION:Listado de avisos capturados de manera interna.@@<br />
        /// </param>
        /// <returns>
        /// @@TIPO:bool@@<br />
        /// @@DESCRIPCION:Indica si finalizó bien el proceso de creación@@<br />
        /// </returns>
        /// <!--Fecha creación: 07/12/2017 Revisión: 1//-->
        public override bool IncializarDeducciones(Generales pParametrosGenerales,
            Collection<Dictionary<string, object>[]> pTabla0LQ,
            Estado pEstado,
            Collection<Contribuyente> pListaContribuyentes,
            ParametroCalculo pParametrosCalculo,
            ref Collection<Dictionary<string, object>> pTablaActual,
            ref AvisoError pError,
            ref Collection<AvisoError> pAvisos)
        {
            // Same role as in CalculaDeducciones: an empty value means no failure was caught.
            string vMensaje = "";
            // Stays false unless the try block runs to its end.
            bool vRetorno = false;

            // Covers both the table selection and the field initialisation, so a failure in either
            // is reported with this method's tag and inputs.
            try
            {
                // Tabla de Cuota Integra
                pEstado.nomTabla = "THAPF0LQ";
                Dictionary<string, object>[] vTablaLQ0 = new Dictionary<string, object>[] { };
                // Rows of THAPF0LQ are selected through HAPFUtilDiccionario.TablaSelect with
                // pEstado, whose nomTabla was set to "THAPF0LQ" just before. pTablaActual is
                // passed by ref, so the helper can replace the caller's reference.
                vTablaLQ0 = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);

                // Table name passed to every HAPFUtilCalculo.Calcula call below, alongside the
                // field name.
                string vDatos0LQ = "THAPF0LQ";
                // Stage window test shared with Deducciones: the block runs only when 11 lies in
                // the half-open range from InicioCalculoResumen up to, but not including,
                // FinCalculoResumen. With Inicio 11 and Fin 12 it runs. With Inicio 12, or with
                // Fin 11, it does not, and the LQ fields are left as they were, although the
                // selection above has still been made.
                if (pParametrosCalculo.InicioCalculoResumen <= 11 && pParametrosCalculo.FinCalculoResumen > 11)
                {
                    foreach (Dictionary<string, object> pLQ0 in vTablaLQ0)
                    {
                        // CalculoCampos
                        Dictionary<string, object> pLQ = pLQ0;
                        // For each selected LQ row, the five named fields are handed Decimal.Zero
                        // through HAPFUtilCalculo.Calcula in this order before the loop moves to
                        // the next row. An empty selection touches no field, and the method still
                        // returns true.
                        HAPFUtilCalculo.Calcula("DESCEN", Decimal.Zero, pParametrosGenerales, vDatos0LQ, pLQ);
                        HAPFUtilCalculo.Calcula("DEDASC", Decimal.Zero, pParametrosGenerales, vDatos0LQ, pLQ);
                        HAPFUtilCalculo.Calcula("DEDALI", Decimal.Zero, pParametrosGenerales, vDatos0LQ, pLQ);
                        HAPFUtilCalculo.Calcula("DEDM65", Decimal.Zero, pParametrosGenerales, vDatos0LQ, pLQ);
                        HAPFUtilCalculo.Calcula("DEDDIS", Decimal.Zero, pParametrosGenerales, vDatos0LQ, pLQ);
                    }
                }

                // Reached when the selection succeeded and, inside the stage 11 window, every row
                // was processed. Outside the window only the selection has run.
                vRetorno = true;
            }
            catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> fe)
            {
                // Same detail concatenation as in CalculaDeducciones; a validation fault without
                // details leaves the message empty and the method returns false.
                foreach (var item in fe.Detail.Details)
                    vMensaje = vMensaje + "[" + item.Key + "] " + item.Message;
            }
            catch (System.ServiceModel.FaultException<Negocio.ExceptionFault> fe)
            {
                // Keeps the code and text of a fault raised by TablaSelect or Calcula as "[code]
                // text".
                vMensaje = "[" + fe.Detail.CodigoError.ToString() + "] " + fe.Detail.TextoError;
            }
            catch (System.Exception ex)
            {
                // Other exceptions contribute only their Message.
                vMensaje = ex.Message;
            }
            finally
            {
                // Only a non-empty message is turned into a new fault.
                if (vMensaje != "")
                {
                    // The dump covers only the parameters this method receives, under its own tag.
                    // When CalculaDeducciones catches the resulting fault, the text becomes "[0] "
                    // plus this whole message, followed by a newline and the CalculaDeducciones
                    // tag and dump.
                    vMensaje = vMensaje
                             + System.Environment.NewLine
                             + "WHAPF2017LogicaCalculoJDeducciones.IncializarDeducciones@@"
                             + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@"
                             + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@"
                             + HAPFUtilTratamientoErrores.Error(pEstado) + "@"
                             + HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + "@"
                             + pParametrosCalculo.Valores() + "@"
                             + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@"
                             + HAPFUtilTratamientoErrores.Error(pError) + "@"
                             + HAPFUtilTratamientoErrores.Error(pAvisos);
                    // New fault with code 0, caught by the ExceptionFault branch of
                    // CalculaDeducciones and wrapped again there.
                    throw new System.ServiceModel.FaultException<Negocio.ExceptionFault>(new Negocio.ExceptionFault(vMensaje, 0));
                }
            }
            // CalculaDeducciones does not read this value, so a failure shows up there only
            // through the fault thrown above.
            return vRetorno;
        }

        /// <summary>
        /// @@NI:WHAPF2017LogicaCalculoJDeducciones.Deducciones@@<br />
        /// Calcula las Deducciones de la declaracion del IRPF.<br />
        /// </summary>
        /// <param name="pParametrosGenerales">
        /// @@PI:pParametrosGenerales@@<br />
        /// @@TIPO:Generales@@<br />
        /// @@DESCRIPCION:Listado de parámetros generales.@@<br />
        /// </param>
        /// <param name="pTabla0FA">
        /// @@PI:pTabla0FA@@<br />
        /// @@TIPO:Collection<Dictionary<string, object>[]>@@<br />
        /// @@DESCRIPCION:Tabla THAPF0FA.@@<br />
        /// </param>
        /// <param name="pTabla0DD">
        /// @@PI:pTabla0DD@@<br />
        /// @@TIPO:Collection<Dictionary<string, object>[]>@@<br />
        /// @@DESCRIPCION:Tabla THAPF0DD.@@<br />
        /// </param>
        /// <param name="pTablaAux">
        /// @@PI:pTablaAux@@<br />
        /// @@TIPO:Collection<Dictionary<string, object>[]>@@<br />
        /// @@DESCRIPCION:Tabla auxiliar.@@<br />
        /// </param>
        /// <param name="pTabla0LQ">
        /// @@PI:pTabla0LQ@@<br />
        /// @@TIPO:Collection<Dictionary<string, object>[]>@@<br />
        /// @@DESCRIPCION:Tabla THAPF0LQ.@@<br />
        /// </param>
        /// <param name="pTabla0VH">
        /// @@PI:pTabla0VH@@<br />
        /// @@TIPO:Collection<Dictionary<string, object>[]>@@<br />
        /// @@DESCRIPCION:Tabla THAPF0VH.@@<br />
        /// </param>
        /// <param name="pTabla0VD">
        /// @@PI:pTabla0VD@@<br />
        /// @@TIPO:Collection<Dictionary<string, object>[]>@@<br />
        /// @@DESCRIPCION:Tabla THAPF0VD.@@<br />
        /// </param>
        /// <param name="pTabla0D2">
        /// @@PI:pTabla0D2@@<br />
        /// @@TIPO:Collection<Dictionary<string, object>[]>@@<br />
        /// @@DESCRIPCION:Tabla THAPF0D2.@@<br />
        /// </param>
        /// <param name="pTabla0TR">
        /// @@PI:pTabla0TR@@<br />
        /// @@TIPO:Collection<Dictionary<string, object>[]>@@<br />
        /// @@DESCRIPCION:Tabla THAPF0TR.@@<br />
        /// </param>
        /// <param name="pTabla0RD">
        /// @@PI:pTabla0RD@@<br />
        /// @@TIPO:Collection<Dictionary<string, object>[]>@@<br />
        /// @@DESCRIPCION:Tabla THAPF0RD.@@<br />
        /// </param>
        /// <param name="pTabla0AE">
        /// @@PI:pTabla0AE@@<br />
        /// @@TIPO:Collection<Dictionary<string, object>[]>@@<br />
        /// @@DESCRIPCION:Tabla THAPF0AE.@@<br />
        /// </param>
        /// <param name="pTabla0MO">
        /// @@PI:pTabla0MO@@<br />
        /// @@TIPO:Collection<Dictionary<string, object>[]>@@<br />
        /// @@DESCRIPCION:Tabla THAPF0MO.@@<br />
        /// </param>
        /// <param name="pTabla0IR">
        /// @@PI:pTabla0IR@@<br />
        /// @@TIPO:Collection<Dictionary<string, object>[]>@@<br />
        /// @@DESCRIPCION:Tabla THAPF0IR.@@<br />
        /// </param>
        /// <param name="pTabla0AD">
        /// @@PI:pTabla0AD@@<br />
        /// @@TIPO:Collection<Dictionary<string, object>[]>@@<br />
        /// @@DESCRIPCION:Tabla THAPF0AD.@@<br />
        /// </param>
        /// <param name="pTabla0CM">
        /// @@PI:pTabla0CM@@<br />
        /// @@TIPO:Collection<Dictionary<string, object>[]>@@<br />
        /// @@DESCRIPCION:Tabla THAPF0CM.@@<br />
        /// </param>
        /// <param name="pTabla0GP">
        /// @@PI:pTabla0GP@@<br />
        /// @@TIPO:Collection<Dictionary<string, object>[]>@@<br />
        /// @@DESCRIPCION:Tabla THAPF0GP.@@<br />
        /// </param>
        /// <param name="pTabla0TL">
        /// @@PI:pTabla0TL@@<br />
        /// @@TIPO:Collection<Dictionary<string, object>[]>@@<br />
        /// @@DESCRIPCION:Tabla THAPF0TL.@@<br />
        /// </param>
        /// <param name="pEstado">
        /// @@PI:pEstado@@<br />
        /// @@TIPO:Estado@@<br />
        /// @@DESCRIPCION:Estado actual de la aplicación.@@<br />
        /// </param>
        /// <param name="pListaContribuyentes">
        /// @@PI:pListaContribuyentes@@<br />
        /// @@TIPO:Collection<Contribuyente>@@<br />
        /// @@DESCRIPCION:Listado de contribuyentes.@@<br />
        /// </param>
        /// <param name="pParametrosCalculo">
        /// @@PI:pParametrosCalculo@@<br />
        /// @@TIPO:ParametroCalculo@@<br />
        /// @@DESCRIPCION:Información sobre los parámetros de cálculo.@@<br />
        /// </param>
        /// <param name="pTablaActual">
        /// @@PI:pTablaActual@@<br />
        /// @@TIPO:Collection<Dictionary<string, object>>@@<br />
        /// @@DESCRIPCION:Tabla actual.@@<br />
        /// </param>
        /// <param name="pError">
        /// @@PI:pError@@<br />
        /// @@TIPO:AvisoError@@<br />
        /// @@DESCRIPCION:Valor de error capturado de manera interna.@@<br />
        /// </param>
        /// <param name="pAvisos">
        /// @@PI:pAvisos@@<br />
        /// @@TIPO:Collection<AvisoError>@@<br />
        /// @@DESCRIPCION:Listado de avisos capturados de manera interna.@@<br />
        /// </param>
        /// <returns>
        /// @@TIPO:bool@@<br />
        /// @@DESCRIPCION:Indica si finalizó bien el proceso de creación@@<br />
        /// </returns>
        /// <!--Fecha creación: 07/12/2017 Revisión: 1//-->
        public override bool Deducciones(Generales pParametrosGenerales,
                                         Collection<Dictionary<string, object>[]> pTabla0FA,
                                         Collection<Dictionary<string, object>[]> pTabla0DD,
                                         Collection<Dictionary<string, object>[]> pTablaAux,
											Collection<Dictionary<string, object>[]> pTabla0LQ,
                                         Collection<Dictionary<string, object>[]> pTabla0VH,
                                         Collection<Dictionary<string, object>[]> pTabla0VD,
                                         Collection<Dictionary<string, object>[]> pTabla0D2,
                                         Collection<Dictionary<string, object>[]> pTabla0TR,
                                         Collection<Dictionary<string, object>[]> pTabla0RD,
                                         Collection<Dictionary<string, object>[]> pTabla0AE,
                                         Collection<Dictionary<string, object>[]> pTabla0MO,
                                         Collection<Dictionary<string, object>[]> pTabla0IR,
                                         Collection<Dictionary<string, object>[]> pTabla0AD,
                                         Collection<Dictionary<string, object>[]> pTabla0CM,
                                         Collection<Dictionary<string, object>[]> pTabla0GP,
                                         Collection<Dictionary<string, object>[]> pTabla0TL,
                                         Estado pEstado,
                                         Collection<Contribuyente> pListaContribuyentes,
                                         ParametroCalculo pParametrosCalculo,
                                         ref Collection<Dictionary<string, object>> pTablaActual,
                                         ref AvisoError pError,
                                         ref Collection<AvisoError> pAvisos)
        {
            // Empty means no failure was caught, as in the other two methods.
            string vMensaje = "";
            // Stays false unless the whole dispatch completes.
            bool vRetorno = false;

            // Wraps the whole dispatch, so a fault from any deduction routine is caught here and
            // rethrown with this method's inputs added.
            try
            {
                // Stage 11 block. Each stage block below uses the same half-open test. With
                // InicioCalculoResumen 11 and FinCalculoResumen 24, the blocks for stages 11
                // through 23 all run; with 17 and 18, only the patronage deduction runs. The
                // blocks run in ascending stage order, so a later stage finds whatever an earlier
                // one wrote into the shared tables.
                if (pParametrosCalculo.InicioCalculoResumen <= 11 && pParametrosCalculo.FinCalculoResumen > 11)
                {
                    // Only numPer1 values 1, 2 and 0 get the descendant, ascendant, child-support
                    // and age deductions, run in that order. CalculaDeducciones sets 0 for the
                    // joint pass and the contributor's NumPer otherwise. The disability deduction
                    // after this if runs for any numPer1 once stage 11 is in the window.
                    if (pEstado.numPer1 == 1 || pEstado.numPer1 == 2 ||
                        pEstado.numPer1 == 0) 
                    {
                        // Deducción por descendientes
                        this.DeduccionDescendientes(pParametrosGenerales,
                                                    pTabla0FA,
                                                    pTabla0LQ,
                                                    pTablaAux,
                                                    pEstado,
                                                    pListaContribuyentes,
                                                    ref pTablaActual,
                                                    ref pError,
                                                    ref pAvisos);

                        // Deducción por ascendientes
                        this.DeduccionAscendientes(pParametrosGenerales,
                                                   pTabla0FA,
                                                   pTabla0LQ,
                                                   pEstado,
                                                   ref pTablaActual,
                                                   ref pError,
                                                   ref pAvisos);

                        // Deducción por anualidades por alimentos a los hijos
                        this.DeduccionAnualidadesPorAlimentosHijos(pParametrosGenerales,
                                                    pTabla0FA,
                                                    pTabla0LQ,
                                                    pEstado,
                                                    ref pTablaActual,
                                                    ref pError,
                                                    ref pAvisos);
                        
                        // Deducción por edad
                        this.DeduccionEdad(pParametrosGenerales,
                                           pTabla0FA,
                                           pTabla0LQ,
                                           pEstado,
                                           ref pTablaActual,
                                           ref pError,
                                           ref pAvisos);
                    }
                     
                    // Deducción por discapacidad
                    this.DeduccionDiscapacidad(pParametrosGenerales,
                                               pTabla0FA,
                                               pTabla0LQ,
                                               pEstado,
                                               pListaContribuyentes,
                                               pTablaAux,
                                               ref pTablaActual,
                                               ref pError,
                                               ref pAvisos);
                }
                // Stage 12: CalculaJ1200A runs before the rental deduction, and both receive
                // pTabla0DD and pTablaAux, so anything the first writes into those tables is
                // already present when the rental deduction runs.
                if (pParametrosCalculo.InicioCalculoResumen <= 12 && pParametrosCalculo.FinCalculoResumen > 12)
                {
                    this.CalculaJ1200A(pParametrosGenerales,
                                       pTabla0DD,
                                       pTablaAux,
                                       pEstado,
                                       ref pTablaActual,
                                       ref pError,
                                       ref pAvisos);   
                    // Deducción por alquiler de la vivienda habitual
                    this.DeduccionAlquilerViviendaHabitual(pParametrosGenerales,
                                                           pTabla0FA,
                                                           pTabla0DD,
                                                           pTablaAux,
                                                           pTabla0LQ,
                                                           pEstado,
                                                           pListaContribuyentes,
                                                           ref pTablaActual,
                                                           ref pError,
                                                           ref pAvisos);
                }
                if (pParametrosCalculo.InicioCalculoResumen <= 15 && pParametrosCalculo.FinCalculoResumen > 15)
                {
                }
                // Stage 16: deduction for investment in newly created companies, given the LQ, RD
                // and auxiliary tables.
                if (pParametrosCalculo.InicioCalculoResumen <= 16 && pParametrosCalculo.FinCalculoResumen > 16)
                {
                    this.DeduccionInversionEmpNuevaCreacion(pParametrosGenerales,
                                                            pTabla0LQ,
                                                            pTabla0RD,
                                                            pTablaAux,
                                                            pEstado,
                                                            ref pTablaActual,
                                                            ref pError,
                                                            ref pAvisos);
                }
                // Stage 17: patronage and priority activities deduction, given the DD, RD, LQ and
                // AE tables.
                if (pParametrosCalculo.InicioCalculoResumen <= 17 && pParametrosCalculo.FinCalculoResumen > 17)
                {
                    // Deducción por mecenazgo y act. Prioritarias.
                    this.DeduccionMecenazgoYActPrioritarias(pParametrosGenerales,
                                                            pTabla0DD,
                                                            pTabla0RD,
                                                            pTabla0LQ,
                                                            pTabla0AE,
                                                            pEstado,
                                                            ref pTablaActual,
                                                            ref pError,
                                                            ref pAvisos);
                }
                // Stage 18: international double taxation deduction, given the DD, LQ and MO
                // tables. MO is handed to stage 19 as well.
                if (pParametrosCalculo.InicioCalculoResumen <= 18 && pParametrosCalculo.FinCalculoResumen > 18)
                {
                    // Deducción por doble imposición internacional.
                    this.DeduccionDobleImpInternacional(pParametrosGenerales,
                                                        pTabla0DD,
                                                        pTabla0LQ,
                                                        pTabla0MO,
                                                        pEstado,
                                                        ref pTablaActual,
                                                        ref pError,
                                                        ref pAvisos);
                }
                // Stage 19: withholdings deduction, given the MO and LQ tables.
                if (pParametrosCalculo.InicioCalculoResumen <= 19 && pParametrosCalculo.FinCalculoResumen > 19)
                {
                    // Deducción por retenciones a cuenta
                    this.DeduccionRetencionesCapMobi(pParametrosGenerales,
                                                     pTabla0MO,
                                                     pTabla0LQ,
                                                     pEstado,
                                                     ref pTablaActual,
                                                     ref pError,
                                                     ref pAvisos);
                }
                if (pParametrosCalculo.InicioCalculoResumen <= 20 && pParametrosCalculo.FinCalculoResumen > 20)
                {
                }
                // Stage 21: deduction for income imputed from AIE or UTE entities, given the IR
                // and LQ tables. A window whose end is 22 runs this block but not stage 22.
                if (pParametrosCalculo.InicioCalculoResumen <= 21 && pParametrosCalculo.FinCalculoResumen > 21)
                {
                    // Deducción por retenciones de dedución por rentas imputadas de AIE o UTEs
                    this.DeduccionImputadasAIE_UTE(pParametrosGenerales,
                                                        pTabla0IR,
                                                        pTabla0LQ,
                                                        pEstado,
                                                        ref pTablaActual,
                                                        ref pError,
                                                        ref pAvisos);
                }
                // Stage 22: international fiscal transparency deduction, also given the IR and LQ
                // tables. When both 21 and 22 are in the window, it runs after stage 21.
                if (pParametrosCalculo.InicioCalculoResumen <= 22 && pParametrosCalculo.FinCalculoResumen > 22)
                {
                    // Deducción por transparencia fiscal internacional
                    this.DeduccionTranspFiscalInternacional(pParametrosGenerales,
                                                                pTabla0IR,
                                                                pTabla0LQ,
                                                                pEstado,
                                                                ref pTablaActual,
                                                                ref pError,
                                                                ref pAvisos);
                }
                // Stage 23 groups the remaining deductions and ends with CalculoTotalDeducciones.
                // Because the total is the last call, every value written by the calls before it
                // is already present when it runs. A window that ends at 23 or below skips the
                // whole group, total included.
                if (pParametrosCalculo.InicioCalculoResumen <= 23 && pParametrosCalculo.FinCalculoResumen > 23)
                {
                    // Deducción por aportación al patrimonio protegido.
                    this.DeduccionAportaPatrimProtegido(pParametrosGenerales,
                                                    pTabla0RD,
                                                    pTabla0LQ,
                                                    pEstado,
                                                    ref pTablaActual,
                                                    ref pError,
                                                    ref pAvisos);

                    // Deducción por cuotas sindicales
                    // Deducción por partidos políticos
                    this.DeduccionCuotasSindicales(pParametrosGenerales,
                                                    pTabla0LQ,
                                                    pTabla0TR,
                                                    pEstado,
                                                    ref pTablaActual,
                                                    ref pError,
                                                    ref pAvisos);
                    // Given the same LQ and TR tables as the union-dues call just above; the two
                    // run back to back in this order.
                    this.DeduccionPartidosPoliticos(pParametrosGenerales,
                                                    pTabla0LQ,
                                                    pTabla0TR,
                                                    pEstado,
                                                    ref pTablaActual,
                                                    ref pError,
                                                    ref pAvisos);

                    // Deducción por actividades
                    this.DeduccionActividades(pParametrosGenerales,
                                                pTabla0AD,
                                                pTabla0AE,
                                                pTabla0DD,
                                                pEstado,
                                                ref pTablaActual,
                                                ref pError,
                                                ref pAvisos);

                    // Deducción por otras inversiones y act. Económica del con. individual
                    this.DeduccionInversionesOtrasActividades(pParametrosGenerales,
                                                                pTabla0D2,
                                                                pTabla0DD,
                                                                pTabla0LQ,
                                                                pEstado,
                                                                ref pTablaActual,
                                                                ref pError,
                                                                ref pAvisos);

                    // Deducción por cuenta vivienda, adquisición o rehabilitación de la vivienda         
                    this.DeduccionCuentaViviendaAdqRehabVivienda(pParametrosGenerales,
                                                                    pTabla0FA,
                                                                    pTabla0VH,
                                                                    pTabla0VD,
                                                                    pTabla0LQ,
                                                                    pTabla0DD,
                                                                    pTabla0GP,
                                                                    pTabla0D2,
                                                                    pTabla0TL,
                                                                    pTablaAux,
                                                                    pEstado,
                                                                    pListaContribuyentes,
                                                                    ref pTablaActual,
                                                                    ref pError,
                                                                    ref pAvisos);

                    // Deducción participación de los trabajadores en la empresa
                    this.DeduccionParticipacionTrab(pParametrosGenerales,
                                                    pTabla0LQ,
                                                    pTabla0DD,
                                                    pTabla0FA,
                                                    pTablaAux,
                                                    pTabla0RD,
                                                    pEstado,
                                                    ref pTablaActual,
                                                    ref pError,
                                                    ref pAvisos);

                    // Fomento de determinadas actividades industriales o de servicios
                    this.DeduccionFomentoActividades(pParametrosGenerales,
                                                    pTabla0LQ,
                                                    pEstado,
                                                    ref pTablaActual,
                                                    ref pError,
                                                    ref pAvisos);
                    
                    // Cuota a ingresar o devolver
                    this.CalculoTotalDeducciones(pParametrosGenerales,
                                                    pTabla0LQ,
                                                    pEstado,
                                                    ref pTablaActual,
                                                    ref pError,
                                                    ref pAvisos);
                }

                // Reached whenever no routine threw. If the window covers none of the stages,
                // nothing is calculated and the method still returns true.
                vRetorno = true;
            }
            catch (System.ServiceModel.FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> fe)
            {
                // Same detail concatenation as the other methods; an empty Details list leads to a
                // false return with no fault raised.
                foreach (var item in fe.Detail.Details)
                    vMensaje = vMensaje + "[" + item.Key + "] " + item.Message;
            }
            catch (System.ServiceModel.FaultException<Negocio.ExceptionFault> fe)
            {
                // Keeps a routine's fault as "[code] text" ahead of this method's context.
                vMensaje = "[" + fe.Detail.CodigoError.ToString() + "] " + fe.Detail.TextoError;
            }
            catch (System.Exception ex)
            {
                // Other exceptions contribute only their Message.
                vMensaje = ex.Message;
            }
            finally
            {
                // Only a non-empty message raises a fault; on success the finally block does
                // nothing.
                if (vMensaje != "")
                {
                    // Same dump layout and parameter order as in CalculaDeducciones, headed by
                    // this method's tag. A fault from here therefore reaches CalculaDeducciones as
                    // "[0] " followed by this text.
                    vMensaje = vMensaje
                             + System.Environment.NewLine
                             + "WHAPF2017LogicaCalculoJDeducciones.CalculaDeclaraciones@@"
                             + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@"
                             + HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@"
                             + HAPFUtilTratamientoErrores.Error(pTabla0DD) + "@"
                             + HAPFUtilTratamientoErrores.Error(pTablaAux) + "@"
                             + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@"
                             + HAPFUtilTratamientoErrores.Error(pTabla0VH) + "@"
                             + HAPFUtilTratamientoErrores.Error(pTabla0VD) + "@"
                             + HAPFUtilTratamientoErrores.Error(pTabla0D2) + "@"
                             + HAPFUtilTratamientoErrores.Error(pTabla0TR) + "@"
                             + HAPFUtilTratamientoErrores.Error(pTabla0RD) + "@"
                             + HAPFUtilTratamientoErrores.Error(pTabla0AE) + "@"
                             + HAPFUtilTratamientoErrores.Error(pTabla0MO) + "@"
                             + HAPFUtilTratamientoErrores.Error(pTabla0IR) + "@"
                             + HAPFUtilTratamientoErrores.Error(pTabla0AD) + "@"
                             + HAPFUtilTratamientoErrores.Error(pTabla0CM) + "@"
                             + HAPFUtilTratamientoErrores.Error(pEstado) + "@"
                             + HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + "@"
                             + pParametrosCalculo.Valores()+ "@"
                             + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@"
                             + HAPFUtilTratamientoErrores.Error(pError) + "@"
                             + HAPFUtilTratamientoErrores.Error(pAvisos);
                    // New fault with code 0; the ExceptionFault catch in CalculaDeducciones keeps
                    // this whole text and adds its own after it.
                    throw new System.ServiceModel.FaultException<Negocio.ExceptionFault>(new Negocio.ExceptionFault(vMensaje, 0));
                }
            }
            // True when the dispatch ran to the end. False only when a failure was caught whose
            // message text was empty.
            return vRetorno;
        }
        #endregion Métodos públicos
    }
}
