/*
 * Runs the summary stage of a declaration folder for one folder and its contributors. It
 * dispatches to the per-section calculators (labour, economic activities, real-estate and movable
 * capital, gains and losses, income imputation, reductions, compensations, deductions and
 * differential quota) and computes several bases, the RESULT field and a capital-and-gains total
 * itself. CalculoResumenGeneralRentafacilParalelas drives the chain: CalculosPrevios does
 * row-level work per contributor, LlamadaCalculoResumen runs one module's individual and joint
 * summaries, and CalculaResumen runs numbered stages from bases to differential quota. All methods
 * share the folder's mutable estado, the cursor that selects rows, so most snapshot it on entry
 * and restore or clear it in finally. Calculators report failure as false, while exceptions are
 * caught, tagged with method name and serialized arguments, and rethrown as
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

using FensaFen.Logica;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace VelreLor.Logica
{
    /// Clase WHAPF2016LogicaCalculoMResumenGeneral
    public class WHAPF2016LogicaCalculoMResumenGeneral : WHAPFAbsLogicaCalculoMResumenGeneral
    {
        /// Constructor por defecto
        public WHAPF2016LogicaCalculoMResumenGeneral()
        {
        }
        /// Cálculo resumen de carpeta
        public override bool CalculoResumenGeneralRentafacilParalelas(Generales pParametrosGenerales, Collection<Contribuyente> pListaContribuyentes, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos, ref Carpeta[] pCarpetas)
        {
            // mensaje doubles as the error flag. The finally block rethrows only when a catch has
            // put text in it. A caught fault that yields an empty message, such as a
            // ValidationFault with no details or an exception with an empty Message, therefore
            // lets the method return false without throwing. The same pattern repeats in every
            // method of this class.
            String mensaje = "";
            // resultado stays false on every early return; only reaching the end of the try block
            // sets it to true.
            bool resultado = false;
            try
            {
                /// Declarar objetos
                Carpeta wCarpeta = new Carpeta();
                /// Inicializar
                wCarpeta = pCarpetas[0];
                // Only the first folder in pCarpetas is processed. If the CP table has no rows for
                // the current estado, pError gets code 1, type E, the text "Carpeta sin datos" and
                // the folder number held in estado. The method then returns false, so nothing
                // later runs on an empty folder.
                if ((HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, wCarpeta.thapf0CP, wCarpeta.estado, ref pTablaActual)) == 0) { pError.Codigo = 1; pError.Descripcion = "Carpeta sin datos"; pError.NumCarpeta = wCarpeta.estado.numCar; pError.Tipo = "E"; return resultado; }
                // Once rows exist, the error context is refreshed from the first row of the first
                // CP array. NUMCAR becomes the folder number, and LETFAM, DNIFAM and CTRFAM are
                // joined by FormatearNifPC into NifFam, so any error raised further down is tagged
                // with them.
                pError.NumCarpeta = wCarpeta.thapf0CP[0][0]["NUMCAR"].ToString();
                pError.NifFam = HAPFUtilFunciones.FormatearNifPC(wCarpeta.thapf0CP[0][0]["LETFAM"].ToString(), wCarpeta.thapf0CP[0][0]["DNIFAM"].ToString(), wCarpeta.thapf0CP[0][0]["CTRFAM"].ToString());

                /// Calcular datos previos a resumen por Contribuyente
                if (!CalculosPrevios(pParametrosGenerales, wCarpeta, pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos)) { return resultado; }

                /// Llamar cálculos de resumen
                if (!LlamadaCalculoResumen(pParametrosGenerales, wCarpeta, "D0000", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos)) { return resultado; }
                // Each module call returns false when its calculation fails. That ends this method
                // with false and leaves the later modules, CalculaResumen and the final clearing
                // of estado unrun.
                if (!LlamadaCalculoResumen(pParametrosGenerales, wCarpeta, "C1000", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos)) { return resultado; }
                // nomTabla is set before the call because LlamadaCalculoResumen, after clearing
                // estado, copies back only the table name from its entry snapshot. It restores the
                // whole snapshot on exit, so F0000 and G0000 both see THAPF0LQ and the value is
                // still there afterwards.
                wCarpeta.estado.nomTabla = "THAPF0LQ";
                if (!LlamadaCalculoResumen(pParametrosGenerales, wCarpeta, "F0000", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos)) { return resultado; }
                if (!LlamadaCalculoResumen(pParametrosGenerales, wCarpeta, "G0000", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos)) { return resultado; }
                // J1200 runs with THAPF0DD as the table name. Inside LlamadaCalculoResumen it
                // calls CalculaJ1200B once per contributor and treats the joint pass as an
                // automatic success.
                wCarpeta.estado.nomTabla = "THAPF0DD";
                if (!LlamadaCalculoResumen(pParametrosGenerales, wCarpeta, "J1200", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos)) { return resultado; }
                // The table name is emptied so CalculaResumen starts from a blank nomTabla. Its
                // stage 3 saves and restores whatever name it finds.
                wCarpeta.estado.nomTabla = "";

                // A fresh ParametroCalculo is initialised here. Its InicioCalculoResumen and
                // FinCalculoResumen fields decide which stages of CalculaResumen run, so the
                // values InicializarParametrosCalculo sets control how much of the summary is
                // recomputed.
                ParametroCalculo wParametroCalculo = new ParametroCalculo();
                HAPFUtilCalculo.InicializarParametrosCalculo(ref wParametroCalculo);

                // CalculaResumen returns the result of whichever assignment to its resultado ran
                // last. A false from it ends this method with false, and estado is then not
                // cleared.
                if (!CalculaResumen(pParametrosGenerales, wCarpeta, pListaContribuyentes, wParametroCalculo, ref pTablaActual, ref pError, ref pAvisos)) { return resultado; }

                // estado is cleared only on success. On an early return or an exception it keeps
                // whatever the last step left in it.
                wCarpeta.estado.BorrarEstado();
                resultado = true;
            }
                #region Catch
            catch (FaultException<ValidationFault> fe)
            {
                // Validation faults contribute every detail as [Key] Message, concatenated with no
                // separator between details.
                foreach (ValidationDetail fed in fe.Detail.Details)
                    mensaje += "[" + fed.Key + "] " + fed.Message;
            }
            catch (FaultException<ExceptionFault> fe)
            {
                // A FaultException<ExceptionFault> from an inner calculator already carries that
                // method's tag and arguments in TextoError. Rebuilding it as [CodigoError]
                // TextoError and then appending this method's context makes the final message a
                // chain of contexts, innermost first.
                mensaje = "[" + fe.Detail.CodigoError + "] " + fe.Detail.TextoError;
            }
            catch (Exception e)
            {
                // Any other exception contributes only its Message; its type and stack trace are
                // not carried into the rethrown FaultException.
                mensaje = e.Message;
            }
                #endregion
            finally
            {
                // Throwing from finally replaces the normal return. Once mensaje is non-empty the
                // caller receives a FaultException<ExceptionFault> instead of resultado.
                if (mensaje != "")
                {
                    #region Error
                    // The appended context is the class and method name, then @@, then each
                    // argument serialized by HAPFUtilTratamientoErrores.Error with single @
                    // characters between them. pCarpetas is first turned into a collection so it
                    // can be serialized the same way.
                    mensaje += Environment.NewLine + "WHAPF2016LogicaCalculoMResumenGeneral.CalculoResumenGeneralRentafacilParalelas@@" + 
                        HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + 
                        "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" +
                        HAPFUtilTratamientoErrores.Error(HAPFUtilFunciones.ToCollection(pCarpetas));
                    // The new FaultException always carries code 0. The code of any inner
                    // FaultException survives only as the bracketed prefix inside the message
                    // text.
                    throw new FaultException<ExceptionFault>(new ExceptionFault(mensaje, 0));
                    #endregion
                }
            }
            return resultado;
        }
        /// Cálculos previos a resumen por Contribuyente
        public override bool CalculosPrevios(Generales pParametrosGenerales, Carpeta pCarpeta, Collection<Contribuyente> pListaContribuyentes, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string mensaje = "";
            bool resultado = false;
            try
            {
                // Row-level calculations run once per contributor whose LiteralC is not the empty
                // string; other contributors are skipped entirely. Any calculator returning false
                // ends the whole method with false, so later contributors are not processed.
                for (Int16 wIndiceContribuyente = 0; wIndiceContribuyente < pListaContribuyentes.Count; wIndiceContribuyente++)
                {
                    if (pListaContribuyentes[wIndiceContribuyente].LiteralC != "")
                    {
                        // NifFA and NumDec are stored on pError before any calculation, so errors
                        // or warnings raised by the calculators below are attributed to this
                        // contributor.
                        pError.NifFA = pListaContribuyentes[wIndiceContribuyente].Dni;
                        pError.NumDec = pListaContribuyentes[wIndiceContribuyente].NumPer;

                        /// Borrar estado
                        pCarpeta.estado.BorrarEstado();

                        /// Comprobar si existe tabla THAPF0TR
                        pCarpeta.estado.nomTabla = "THAPF0TR";
                        // numPer1 ties the estado cursor to this contributor, so the row count and
                        // TablaSelect below work on this person's TR rows. BorrarEstado just
                        // before removed any value left by the previous contributor.
                        pCarpeta.estado.numPer1 = pListaContribuyentes[wIndiceContribuyente].NumPer;
                        // The count guards the select, so with zero rows the selection and loop
                        // are skipped. Otherwise CalculaB1000 is applied to each selected row, one
                        // at a time.
                        if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0TR, pCarpeta.estado, ref pTablaActual) > 0)
                        {
                            Dictionary<string, object>[] wTabla = new Dictionary<string, object>[0];
                            wTabla = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pCarpeta.thapf0TR, pCarpeta.estado, ref pTablaActual);
                            foreach (Dictionary<string, object> wReg0TR in wTabla)
                            {
                                if (!WHAPFLogicaCalculoBTrabajo.GetInstance().CalculoBTrabajo.CalculaB1000(pParametrosGenerales, wReg0TR, ref pError, ref pAvisos))
                                { return resultado; }
                            }
                        }
                        /// Cálculos pantalla C
                        if (!WHAPFLogicaCalculoCActividadesEconomicas.GetInstance().CalculoCActividadesEconomicas.CalculaPantallaC1000(pParametrosGenerales, pCarpeta.thapf0AE, pCarpeta.thapf0AG, pCarpeta.thapf0AS, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos))
                        { return resultado; }

                        // Only nomTabla changes here, so the CI count and select still run with
                        // numPer1 set to this contributor.
                        pCarpeta.estado.nomTabla = "THAPF0CI";
                        if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0CI, pCarpeta.estado, ref pTablaActual) > 0)
                        {
                            Dictionary<string, object>[] wTabla = new Dictionary<string, object>[0];
                            wTabla = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pCarpeta.thapf0CI, pCarpeta.estado, ref pTablaActual);
                            foreach (Dictionary<string, object> wReg0CI in wTabla)
                            {
                                // Each CI row is routed by its TIPO field: 1, 2 and 3 go to
                                // CalculaD1000, CalculaD2000 and CalculaD3000, and any other value
                                // gets no row calculation. Convert.ToInt16 turns a null TIPO into
                                // 0, which is skipped. A non-numeric or DBNull value throws and
                                // ends in the catch blocks.
                                switch (Convert.ToInt16(wReg0CI["TIPO"]))
                                {
                                    case 1:
                                        if (!WHAPFLogicaCalculoDCapitalInmobiliario.GetInstance().CalculoDCapitalInmobiliario.CalculaD1000(pParametrosGenerales, wReg0CI, ref pError, ref pAvisos)) 
                                        { return resultado; } 
                                        break;
                                    case 2:
                                        if (!WHAPFLogicaCalculoDCapitalInmobiliario.GetInstance().CalculoDCapitalInmobiliario.CalculaD2000(pParametrosGenerales, wReg0CI, ref pError, ref pAvisos)) 
                                        { return resultado; } 
                                        break;
                                    case 3:
                                        if (!WHAPFLogicaCalculoDCapitalInmobiliario.GetInstance().CalculoDCapitalInmobiliario.CalculaD3000(pParametrosGenerales, wReg0CI, ref pError, ref pAvisos))
                                        { return resultado; }
                                        break;
                                }
                            }                            
                        }

                        /// Borrar estado
                        pCarpeta.estado.BorrarEstado();
                        /// Cálculo de precreación por registro de capital mobiliario si es necesario
                        pCarpeta.estado.nomTabla = "THAPF0CM";
                        // estado was cleared again just above, so numPer1 is set once more. The
                        // three TablaCM calls and E1100, E1200 and E1300 then work on this
                        // contributor's CM rows with the CI and MO tables (E1300 without CI), in
                        // this fixed order, stopping at the first false.
                        pCarpeta.estado.numPer1 = pListaContribuyentes[wIndiceContribuyente].NumPer;
                        if (!WHAPFLogicaCalculoDCapitalInmobiliario.GetInstance().CalculoDCapitalInmobiliario.CalculaD1000TablaCM(pParametrosGenerales, pCarpeta.thapf0CM, pCarpeta.thapf0CI, pCarpeta.thapf0MO, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos))
                        { return resultado; }
                        if (!WHAPFLogicaCalculoDCapitalInmobiliario.GetInstance().CalculoDCapitalInmobiliario.CalculaD2000TablaCM(pParametrosGenerales, pCarpeta.thapf0CM, pCarpeta.thapf0CI, pCarpeta.thapf0MO, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos))
                        { return resultado; }
                        if (!WHAPFLogicaCalculoDCapitalInmobiliario.GetInstance().CalculoDCapitalInmobiliario.CalculaD3000TablaCM(pParametrosGenerales, pCarpeta.thapf0CM, pCarpeta.thapf0CI, pCarpeta.thapf0MO, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos))
                        { return resultado; }
                        if (!WHAPFLogicaCalculoECapitalMobiliario.GetInstance().CalculoECapitalMobiliario.CalculaE1100(pParametrosGenerales, pCarpeta.thapf0CM, pCarpeta.thapf0CI, pCarpeta.thapf0MO, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos))
                        { return resultado; }
                        if (!WHAPFLogicaCalculoECapitalMobiliario.GetInstance().CalculoECapitalMobiliario.CalculaE1200(pParametrosGenerales, pCarpeta.thapf0CM, pCarpeta.thapf0CI, pCarpeta.thapf0MO, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos))
                        { return resultado; }
                        if (!WHAPFLogicaCalculoECapitalMobiliario.GetInstance().CalculoECapitalMobiliario.CalculaE1300(pParametrosGenerales, pCarpeta.thapf0CM, pCarpeta.thapf0MO, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos))
                        { return resultado; }

                        /// Cálculo imputación de rentas
                        pCarpeta.estado.nomTabla = "THAPF0IR";
                        // Imputation rows from IR are calculated one by one with CalculaG1000,
                        // still under this contributor's cursor.
                        if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0IR, pCarpeta.estado, ref pTablaActual) > 0)
                        {
                            Dictionary<string, object>[] wTabla = new Dictionary<string, object>[0];
                            wTabla = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pCarpeta.thapf0IR, pCarpeta.estado, ref pTablaActual);
                            foreach (Dictionary<string, object> wReg0IR in wTabla)
                            {
                                if (!WHAPFLogicaCalculoGImputacionRentas.GetInstance().CalculoGImputacionRentas.CalculaG1000(pParametrosGenerales, wReg0IR, ref pError, ref pAvisos))
                                { return resultado; }
                            }
                        }

                        /// Cálculo ganancias y pérdidas patrimoniales
                        pCarpeta.estado.nomTabla = "THAPF0GP";
                        if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0GP, pCarpeta.estado, ref pTablaActual) > 0)
                        {
                            Dictionary<string, object>[] wTabla = new Dictionary<string, object>[0];
                            wTabla = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pCarpeta.thapf0GP, pCarpeta.estado, ref pTablaActual);
                            foreach (Dictionary<string, object> wReg0GP in wTabla)
                            {
                                // tipo and numEle are copied from the row into estado, so
                                // calculators that take estado see which GP element is being
                                // processed. They are zeroed after the switch so the next row and
                                // the VD lookups below start without them.
                                pCarpeta.estado.tipo = Convert.ToInt16(wReg0GP["TIPO"]);
                                pCarpeta.estado.numEle = Convert.ToInt16(wReg0GP["NUMELE"]);
                                // Dispatch by GP TIPO: 3 uses F3000 with the GP and GD tables, 4
                                // and 10 share F4000, 6, 8 and 9 have their own routines, 11 goes
                                // to F1110, and 12 runs nothing. Every other value, including 0
                                // from a null TIPO, falls to the default. For example, a row with
                                // TIPO 2 runs CalculaF1000.
                                switch (Convert.ToInt16(wReg0GP["TIPO"]))
                                {
                                    case 3:
                                        if (!WHAPFLogicaCalculoFGananciasPerdidas.GetInstance().CalculoFGananciasPerdidas.CalculaF3000(pParametrosGenerales, wReg0GP, pCarpeta.thapf0GP, pCarpeta.thapf0GD, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos))
                                        { return resultado; }
                                        break;
                                    case 4:
                                        if (!WHAPFLogicaCalculoFGananciasPerdidas.GetInstance().CalculoFGananciasPerdidas.CalculaF4000(pParametrosGenerales, wReg0GP, pCarpeta.estado, ref pError, ref pAvisos))
                                        { return resultado; }
                                        break;
                                    case 6:
                                        if (!WHAPFLogicaCalculoFGananciasPerdidas.GetInstance().CalculoFGananciasPerdidas.CalculaF6000(pParametrosGenerales, wReg0GP, ref pError, ref pAvisos))
                                        { return resultado; }
                                        break;
                                    case 8:
                                        if (!WHAPFLogicaCalculoFGananciasPerdidas.GetInstance().CalculoFGananciasPerdidas.CalculaF8000(pParametrosGenerales, wReg0GP, ref pError, ref pAvisos))
                                        { return resultado; }
                                        break;
                                    case 9:
                                        if (!WHAPFLogicaCalculoFGananciasPerdidas.GetInstance().CalculoFGananciasPerdidas.CalculaF9000(pParametrosGenerales, wReg0GP, ref pError, ref pAvisos))
                                        { return resultado; }
                                        break;                                       
                                    case 10:
                                        if (!WHAPFLogicaCalculoFGananciasPerdidas.GetInstance().CalculoFGananciasPerdidas.CalculaF4000(pParametrosGenerales, wReg0GP, pCarpeta.estado, ref pError, ref pAvisos))
                                        { return resultado; }
                                        break;

                                    case 11:
                                        if (!WHAPFLogicaCalculoFGananciasPerdidas.GetInstance().CalculoFGananciasPerdidas.CalculaF1110(pParametrosGenerales, wReg0GP, ref pError, ref pAvisos))
                                        { return resultado; }
                                        break;
                                    case 12:
                                        break;
                                    default:
                                        // Unlike the other branches, the default call receives the
                                        // whole GP table, the FA table and estado rather than the
                                        // row, with the boolean argument false. At this point
                                        // estado carries the row's tipo and numEle.
                                        if (!WHAPFLogicaCalculoFGananciasPerdidas.GetInstance().CalculoFGananciasPerdidas.CalculaF1000(pParametrosGenerales, pCarpeta.thapf0GP, pCarpeta.thapf0FA, pCarpeta.estado, false, ref pTablaActual, ref pError, ref pAvisos))
                                        { return resultado; }
                                        break;
                                }
                                pCarpeta.estado.tipo = 0;
                                pCarpeta.estado.numEle = 0;
                            }
                        }

                        // VD is counted with tipo reset to 0, so the count is not made with the
                        // last GP row's type. When VD has rows, CalculaJ1410 runs against the VH
                        // table.
                        pCarpeta.estado.nomTabla = "THAPF0VD";
                        pCarpeta.estado.tipo = 0;
                        if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0VD, pCarpeta.estado, ref pTablaActual) > 0)
                        {
                            if (!WHAPFLogicaCalculoJDeducciones.GetInstance().CalculoJDeducciones.CalculaJ1410(pParametrosGenerales, pCarpeta.thapf0VH, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos))
                            { return resultado; }
                        }

                        // The same VD check is repeated before CalculaJ1400, which works on VD
                        // itself. For each contributor J1410 therefore runs before J1400.
                        pCarpeta.estado.nomTabla = "THAPF0VD";
                        pCarpeta.estado.tipo = 0;
                        if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0VD, pCarpeta.estado, ref pTablaActual) > 0)
                        {
                            if (!WHAPFLogicaCalculoJDeducciones.GetInstance().CalculoJDeducciones.CalculaJ1400(pParametrosGenerales, pCarpeta.thapf0VD, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos))
                            { return resultado; }
                        }
                    }
                }
                // Reached only when every contributor was processed without a false result; an
                // empty contributor list also gives true.
                resultado = true;
            }
            #region Catch
            catch (FaultException<ValidationFault> fe)
            {
                foreach (ValidationDetail fed in fe.Detail.Details)
                    mensaje += "[" + fed.Key + "] " + fed.Message;
            }
            catch (FaultException<ExceptionFault> fe)
            {
                mensaje = "[" + fe.Detail.CodigoError + "] " + fe.Detail.TextoError;
            }
            catch (Exception e)
            {
                mensaje = e.Message;
            }
            #endregion

            finally
            {
                // estado is cleared on every exit path, including early false returns and
                // exceptions. The caller does not get back the cursor it passed in.
                pCarpeta.estado.BorrarEstado();
                if (mensaje != "")
                {
                    #region Error
                    mensaje += Environment.NewLine + "WHAPF2016LogicaCalculoMResumenGeneral.CalculosPrevios@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pCarpeta) +
                        "@" + HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) +
                        "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(mensaje, 0));
                    #endregion
                }
            }
            return resultado;
        }
        /// Llamada a los cálculos de la pantalla de resumen
        public override bool LlamadaCalculoResumen(Generales pParametrosGenerales, Carpeta pCarpeta, String pModulo, Collection<Contribuyente> pListaContribuyentes, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            String mensaje = "";
            bool resultado = false;
            // The local named pEstado is a snapshot of the folder's estado taken by CopiarEstado
            // on entry. The finally block copies it back, so every change this method and the
            // module calculators make to the cursor is undone when it returns or throws.
            Estado pEstado = new Estado();
            pCarpeta.estado.CopiarEstado(pEstado);
            try
            {
                #region if (!Parametros.ESConsulta)
                // In consultation mode nothing is computed; the method skips to the final
                // assignment and returns true.
                if (!pParametrosGenerales.ESConsulta)
                {
                    /// Borrar estado
                    pCarpeta.estado.BorrarEstado();
                    // After clearing, only the table name from the snapshot is put back. Callers
                    // therefore choose a module's table context by setting nomTabla before the
                    // call, while every other cursor field starts from the cleared state.
                    pCarpeta.estado.nomTabla = pEstado.nomTabla;
                    /// Llamada a cálculos individuales
                    if (!pParametrosGenerales.SoloConjunta)
                    {
                        #region Para cada Contribuyente
                        // Individual pass: one module call per contributor whose LiteralC is not
                        // empty, with numPer1 pointing at that contributor. When SoloConjunta is
                        // true this whole loop is skipped and only the joint pass below can run.
                        foreach (Contribuyente wContribuyente in pListaContribuyentes)
                        {
                            if (wContribuyente.LiteralC != "")
                            {
                                pCarpeta.estado.numPer1 = wContribuyente.NumPer;
                                // Person numbers 0 and 99 are not used for error attribution. In
                                // that case errors are charged to declarant 1, and the NIF comes
                                // from the first contributor in the list whose NumPer is 1. If
                                // none has NumPer 1, NifFA keeps its previous value.
                                if (pCarpeta.estado.numPer1 != 0 && pCarpeta.estado.numPer1 != 99)
                                {
                                    pError.NumDec = wContribuyente.NumPer;
                                    pError.NifFA = wContribuyente.Dni;
                                }
                                else
                                {
                                    pError.NumDec = 1;
                                    foreach (Contribuyente wContribuyenteDeclarante in pListaContribuyentes)
                                    {
                                        if (wContribuyenteDeclarante.NumPer == pError.NumDec)
                                        {
                                            pError.NifFA = wContribuyenteDeclarante.Dni;
                                            break;
                                        }
                                    }
                                }
                                // The module code selects the calculator and its tables. A code
                                // not listed leaves resultado unchanged; on the first contributor
                                // it is still false, so the method returns false. D1000 runs
                                // CalculaD1000TablaCM rather than an individual summary routine.
                                switch (pModulo)
                                {
                                    case "B1000":
                                        resultado = WHAPFLogicaCalculoBTrabajo.GetInstance().CalculoBTrabajo.CalculaResumenIndividualB(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0TR, pCarpeta.thapf0FA, pCarpeta.thapf0MO, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                                        break;
                                    case "C1000":
                                        resultado = WHAPFLogicaCalculoCActividadesEconomicas.GetInstance().CalculoCActividadesEconomicas.CalculaResumenIndividualC1000(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0AE, pCarpeta.thapf0AG, pCarpeta.thapf0CM, pCarpeta.thapf0CO, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                                        break;
                                    case "C3100":
                                        resultado = WHAPFLogicaCalculoCActividadesEconomicas.GetInstance().CalculoCActividadesEconomicas.CalculaResumenIndividualC3100(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0AE, pCarpeta.thapf0AG, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                                        break;
                                    case "D0000":
                                        resultado = WHAPFLogicaCalculoDCapitalInmobiliario.GetInstance().CalculoDCapitalInmobiliario.CalculaResumenIndividualD(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0CM, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                                        break;
                                    case "D1000":
                                        resultado = WHAPFLogicaCalculoDCapitalInmobiliario.GetInstance().CalculoDCapitalInmobiliario.CalculaD1000TablaCM(pParametrosGenerales, pCarpeta.thapf0CM, pCarpeta.thapf0CI, pCarpeta.thapf0MO, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                                        break;
                                    case "E1000":
                                        resultado = WHAPFLogicaCalculoECapitalMobiliario.GetInstance().CalculoECapitalMobiliario.CalculaResumenIndividualE(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0CM, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                                        break;
                                    case "F0000":
                                        resultado = WHAPFLogicaCalculoFGananciasPerdidas.GetInstance().CalculoFGananciasPerdidas.CalculaResumenIndividualF(pParametrosGenerales, pCarpeta.thapf0GP, pCarpeta.thapf0FA, pCarpeta.thapf0LQ, pCarpeta.thapf0CO, pCarpeta.thapf0GD, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                                        break;
                                    case "G0000":
                                        resultado = WHAPFLogicaCalculoGImputacionRentas.GetInstance().CalculoGImputacionRentas.CalculaResumenIndividualG(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0IR, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                                        break;
                                    case "H0000":
                                        resultado = WHAPFLogicaCalculoHReducciones.GetInstance().CalculoHReducciones.CalculaResumenIndividualH(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0RD, pCarpeta.thapf0FA, pCarpeta.thapf0MO, pCarpeta.thapf0TR, pCarpeta.thapfAUX, pListaContribuyentes, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                                        break;
                                    case "J1200":
                                        resultado = WHAPFLogicaCalculoJDeducciones.GetInstance().CalculoJDeducciones.CalculaJ1200B(pParametrosGenerales, pCarpeta.thapf0DD, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                                        break;
                                }

                                // The first false from any contributor stops the loop and returns
                                // false; the finally block still restores estado.
                                if (!resultado)
                                {
                                    resultado = false;
                                    return resultado;
                                }
                            }
                        }
                        #endregion para cada Contribuyente
                    }

                    // Joint pass: runs only when ExisteConjunta finds a joint record in LQ, with
                    // numPer1 set to 0. It follows the individual pass. For example, with
                    // contributors 1 and 2 and a joint record, F0000 calls
                    // CalculaResumenIndividualF for person 1, person 2 and then person 0.
                    if (HAPFUtilCalculo.ExisteConjunta(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.estado, ref pTablaActual))
                    {
                        pCarpeta.estado.numPer1 = 0;
                        switch (pModulo)
                        {
                            case "B1000":
                                resultado = WHAPFLogicaCalculoBTrabajo.GetInstance().CalculoBTrabajo.CalculaResumenConjuntaB(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0TR, pCarpeta.thapf0FA, pListaContribuyentes, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                                break;
                            case "C1000":
                                resultado = WHAPFLogicaCalculoCActividadesEconomicas.GetInstance().CalculoCActividadesEconomicas.CalculaResumenConjuntaC1000(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0AE, pCarpeta.thapf0AG, pCarpeta.thapf0CM, pCarpeta.thapf0MO, pCarpeta.thapf0CO, pCarpeta.estado, pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos);
                                break;
                            case "C3100":
                                resultado = WHAPFLogicaCalculoCActividadesEconomicas.GetInstance().CalculoCActividadesEconomicas.CalculaResumenConjuntaC3100(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0AE, pCarpeta.thapf0AG, pCarpeta.estado, pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos);
                                break;
                            case "D0000":
                                resultado = WHAPFLogicaCalculoDCapitalInmobiliario.GetInstance().CalculoDCapitalInmobiliario.CalculaResumenConjuntaD(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                                break;
                            case "D1000":
                                // D1000 and J1200 have no joint step and count as successful.
                                // F0000 reuses the individual routine, now with numPer1 0.
                                resultado = true;
                                break;
                            case "E1000":
                                resultado = WHAPFLogicaCalculoECapitalMobiliario.GetInstance().CalculoECapitalMobiliario.CalculaResumenConjuntaE(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0CM, pCarpeta.thapf0MO, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                                break;
                            case "F0000":
                                resultado = WHAPFLogicaCalculoFGananciasPerdidas.GetInstance().CalculoFGananciasPerdidas.CalculaResumenIndividualF(pParametrosGenerales, pCarpeta.thapf0GP, pCarpeta.thapf0FA, pCarpeta.thapf0LQ, pCarpeta.thapf0CO, pCarpeta.thapf0GD, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                                break;
                            case "G0000":
                                resultado = WHAPFLogicaCalculoGImputacionRentas.GetInstance().CalculoGImputacionRentas.CalculaResumenConjuntaG(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                                break;
                            case "H0000":
                                resultado = WHAPFLogicaCalculoHReducciones.GetInstance().CalculoHReducciones.CalculaResumenConjuntaH(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0FA, pCarpeta.thapfAUX, pListaContribuyentes, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                                break;
                            case "J1200":
                                resultado = true;
                                break;
                        }

                        // A false joint result returns false. For a module code not in this
                        // switch, resultado keeps the value it had after the individual pass.
                        if (!resultado)
                        {
                            resultado = false;
                            return resultado;
                        }
                    }
                }
                #endregion

                // Consultation mode, an individual pass with no joint record, and full success all
                // end here with true.
                resultado = true;
            }
            #region Catch
            catch (FaultException<ValidationFault> fe)
            {
                foreach (ValidationDetail fed in fe.Detail.Details)
                mensaje += "[" + fed.Key + "] " + fed.Message;
            }
            catch (FaultException<ExceptionFault> fe)
            {
                mensaje = "[" + fe.Detail.CodigoError + "] " + fe.Detail.TextoError;
            }
            catch (Exception e)
            {
                mensaje = e.Message;
            }
            #endregion

            finally
            {
                pEstado.CopiarEstado(pCarpeta.estado);
                if (mensaje != "")
                {
                    #region Error
                    mensaje += Environment.NewLine + "WHAPF2016LogicaCalculoMResumenGeneral.LlamadaCalculoResumen@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pCarpeta) +
                    "@" + HAPFUtilTratamientoErrores.Error(pModulo) + "@" + HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + 
                    "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" +
                    HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(mensaje, 0));
                    #endregion
                }
            }

            return resultado;
        }
        /// Cálculo resumen de carpeta
        public override bool CalculaResumen(Generales pParametrosGenerales, Carpeta pCarpeta, Collection<Contribuyente> pListaContribuyentes, ParametroCalculo pParametrosCalculo, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            String mensaje = "";
            bool resultado = false;
            try
            {
                /// Para la consulta no se hace ningún cálculo
                if (pParametrosGenerales.ESConsulta)
                {
                    // In consultation mode the stage window is reset and the method returns false
                    // without calculating. The main driver passes that false on as its own result.
                    HAPFUtilCalculo.InicializarParametrosCalculo(ref pParametrosCalculo);
                    return resultado;
                }

                /// Hacer cálculos de resumen
                if (pParametrosCalculo.InicioCalculoResumen <= 1 && pParametrosCalculo.FinCalculoResumen > 1) LlamadaCalculoResumen(pParametrosGenerales, pCarpeta, "B1000", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos);
                
                // Stage n runs only when InicioCalculoResumen <= n < FinCalculoResumen. For
                // example, Inicio 3 and Fin 6 runs stages 3, 4 and 5 and skips stage 1 (B1000,
                // whose result is not checked). Stage 3 sets nomTabla to THAPF0LQ for F0000 and
                // puts the previous name back only if F0000 succeeds.
                if (pParametrosCalculo.InicioCalculoResumen <= 3 && pParametrosCalculo.FinCalculoResumen > 3)
                {
                    string wNomTabla = pCarpeta.estado.nomTabla;
                    pCarpeta.estado.nomTabla = "THAPF0LQ";
                    if (!LlamadaCalculoResumen(pParametrosGenerales, pCarpeta, "F0000", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos)) { return resultado; }
                    pCarpeta.estado.nomTabla = wNomTabla;
                }

                // Stage 4 checks only CalculaI3000's result. It then computes the bases
                // RCAPGANPOS, BASIMP and RETPRE, runs CalculaI4000 and ends with BASIMA. Each
                // later assignment replaces resultado, and BASIMA must follow RETPRE because its
                // branches read RETPRE from the LQ record.
                if (pParametrosCalculo.InicioCalculoResumen <= 4 && pParametrosCalculo.FinCalculoResumen > 4)
                {
                    resultado = WHAPFLogicaCalculoICompensaciones.GetInstance().CalculoCompensaciones.CalculaI3000(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0FA, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                    if (!resultado) { return resultado; }
                    /// Rentas generales
                    resultado = CalculoBase(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0CM, pCarpeta.thapf0MO, pCarpeta.thapf0GP, pCarpeta.thapfAUX, pListaContribuyentes, pCarpeta.estado, "RCAPGANPOS", ref pTablaActual);
                    // BASIMP and RETPRE are computed for each contributor and then for the joint
                    // record, by CalculoBaseDeterminada on the LQ record of each.
                    resultado = CalculoBase(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0CM, pCarpeta.thapf0MO, pCarpeta.thapf0GP, pCarpeta.thapfAUX, pListaContribuyentes, pCarpeta.estado, "BASIMP", ref pTablaActual);
                    resultado = CalculoBase(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0CM, pCarpeta.thapf0MO, pCarpeta.thapf0GP, pCarpeta.thapfAUX, pListaContribuyentes, pCarpeta.estado, "RETPRE", ref pTablaActual);
                    /// No Residentes
                    /// Calcula los parámetros generales de la base del IRnR
                    resultado = WHAPFLogicaCalculoICompensaciones.GetInstance().CalculoCompensaciones.CalculaI4000(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0CO, pCarpeta.thapf0FA, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                    // BASIMA comes last in the stage because it reads RETPRE and BIEGPS from the
                    // same LQ record and writes BASIMA, which stage 9 consumes.
                    resultado = CalculoBase(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0CM, pCarpeta.thapf0MO, pCarpeta.thapf0GP, pCarpeta.thapfAUX, pListaContribuyentes, pCarpeta.estado, "BASIMA", ref pTablaActual);
                }
                if (pParametrosCalculo.InicioCalculoResumen <= 5 && pParametrosCalculo.FinCalculoResumen > 5)
                {
                    // Stage 5 runs the H0000 module; unlike the base calculations, a false from it
                    // ends the method with false.
                    if (!LlamadaCalculoResumen(pParametrosGenerales, pCarpeta, "H0000", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos)) { return false; }
                }

                // Stage 6 computes BLIQGE from BASIMP, TOTRED and GANPNI. BASIMP must already
                // exist on the record, either from stage 4 of this call or from an earlier call
                // with a different window.
                if (pParametrosCalculo.InicioCalculoResumen <= 6 && pParametrosCalculo.FinCalculoResumen > 6)
                {
                    /// Calcula la base liquidable general
                    resultado = CalculoBase(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0CM, pCarpeta.thapf0MO, pCarpeta.thapf0GP, pCarpeta.thapfAUX, pListaContribuyentes, pCarpeta.estado, "BLIQGE", ref pTablaActual);
                }

                // Stage 7 runs CalculaI2000 over the LQ, CO and FA tables; its result goes into
                // resultado but is not tested.
                if (pParametrosCalculo.InicioCalculoResumen <= 7 && pParametrosCalculo.FinCalculoResumen > 7)
                {
                    /// Calcula las compensaciones
                    resultado = WHAPFLogicaCalculoICompensaciones.GetInstance().CalculoCompensaciones.CalculaI2000(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0CO, pCarpeta.thapf0FA, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                }

                // Stage 8: BLIGCO is BLIQGE minus BLRC99, so it depends on stage 6 having run.
                if (pParametrosCalculo.InicioCalculoResumen <= 8 && pParametrosCalculo.FinCalculoResumen > 8)
                {
                    /// Calcula la base general
                    resultado = CalculoBase(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0CM, pCarpeta.thapf0MO, pCarpeta.thapf0GP, pCarpeta.thapfAUX, pListaContribuyentes, pCarpeta.estado, "BLIGCO", ref pTablaActual);
                }

                // Stage 9 keeps a fixed order: BLIGGR copies BLIGCO, BLIGAH is BASIMA minus
                // PENCOMA, and BLIGTO adds the two, so BLIGTO comes last. For example, BLIGCO
                // 10000, BASIMA 800 and PENCOMA 300 give BLIGGR 10000, BLIGAH 500 and BLIGTO
                // 10500.
                if (pParametrosCalculo.InicioCalculoResumen <= 9 && pParametrosCalculo.FinCalculoResumen > 9)
                {
                    resultado = CalculoBase(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0CM, pCarpeta.thapf0MO, pCarpeta.thapf0GP, pCarpeta.thapfAUX, pListaContribuyentes, pCarpeta.estado, "BLIGGR", ref pTablaActual);
                    resultado = CalculoBase(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0CM, pCarpeta.thapf0MO, pCarpeta.thapf0GP, pCarpeta.thapfAUX, pListaContribuyentes, pCarpeta.estado, "BLIGAH", ref pTablaActual);
                    resultado = CalculoBase(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0CM, pCarpeta.thapf0MO, pCarpeta.thapf0GP, pCarpeta.thapfAUX, pListaContribuyentes, pCarpeta.estado, "BLIGTO", ref pTablaActual);
                }

                // Stage 10 picks the CalculoCuotaIntegra overload by
                // HAPFDeclaraciones.AnnyoActual. Before 2011 it uses the shorter form with only LQ
                // and FA; otherwise it uses the form that also takes AE, estado and the current
                // table.
                if (pParametrosCalculo.InicioCalculoResumen <= 10 && pParametrosCalculo.FinCalculoResumen > 10)
                {
                    if (HAPFDeclaraciones.AnnyoActual < 2011)
                    {
                        resultado = WHAPFLogicaCalculoKCuotaDiferencial.GetInstance().CalculoKCuotaDiferencial.CalculoCuotaIntegra(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0FA, ref pError, ref pAvisos);
                    }
                    else
                    {
                        resultado = WHAPFLogicaCalculoKCuotaDiferencial.GetInstance().CalculoKCuotaDiferencial.CalculoCuotaIntegra(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0AE, pCarpeta.thapf0FA, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                    }
                }
                // No step exists for stages 11 to 22, so a window such as Inicio 11 and Fin 23
                // runs nothing. Stage 23 passes pParametrosCalculo itself to CalculaDeducciones,
                // so that call receives the same window.
                if (pParametrosCalculo.InicioCalculoResumen <= 23 && pParametrosCalculo.FinCalculoResumen > 23)
                {
                    /// Calcula las deducciones por cuotas en orden de prelación
                    resultado = WHAPFLogicaCalculoJDeducciones.GetInstance().CalculoJDeducciones.CalculaDeducciones(pParametrosGenerales, pCarpeta.thapf0FA, pCarpeta.thapf0DD, pCarpeta.thapfAUX, pCarpeta.thapf0LQ, pCarpeta.thapf0VH, pCarpeta.thapf0VD, pCarpeta.thapf0D2, pCarpeta.thapf0TR, pCarpeta.thapf0RD, pCarpeta.thapf0AE, pCarpeta.thapf0MO, pCarpeta.thapf0IR, pCarpeta.thapf0AD, pCarpeta.thapf0CM, pCarpeta.thapf0GP, pCarpeta.thapf0TL, pCarpeta.estado, pListaContribuyentes, pParametrosCalculo, ref pTablaActual, ref pError, ref pAvisos);
                }
                // Stage 24 is the last stage. The window is reset after it only when no stage
                // returned early.
                if (pParametrosCalculo.InicioCalculoResumen <= 24 && pParametrosCalculo.FinCalculoResumen > 24)
                {
                    /// Calcula la cuota diferencial y líquida
                    resultado = WHAPFLogicaCalculoKCuotaDiferencial.GetInstance().CalculoKCuotaDiferencial.CalculoCuotaDiferencial(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0AE, pCarpeta.thapf0CI, pCarpeta.thapf0GP, pCarpeta.thapf0IR, pCarpeta.thapf0CM, pCarpeta.thapf0D2, pCarpeta.thapf0MO, pCarpeta.thapf0TR, pCarpeta.thapf0FA, pCarpeta.thapfAUX, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                }

                /// Inicializar
                HAPFUtilCalculo.InicializarParametrosCalculo(ref pParametrosCalculo);
            }
                #region Catch
            catch (FaultException<ValidationFault> fe)
            {
                foreach (ValidationDetail fed in fe.Detail.Details)
                    mensaje += "[" + fed.Key + "] " + fed.Message;
            }
            catch (FaultException<ExceptionFault> fe)
            {
                mensaje = "[" + fe.Detail.CodigoError + "] " + fe.Detail.TextoError;
            }
            catch (Exception e)
            {
                mensaje = e.Message;
            }
                #endregion

            finally
            {
                if (mensaje != "")
                {
                    #region Error
                    mensaje += Environment.NewLine + "WHAPF2016LogicaCalculoMResumenGeneral.CalculaResumen@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + 
                        "@" + HAPFUtilTratamientoErrores.Error(pCarpeta) + "@" + HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + "@" + pParametrosCalculo.Valores() +
                        "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" +
                        HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(mensaje, 0));
                    #endregion
                }
            }
            return resultado;
        }
        /// Cálculos precreación de resumen
        public override bool CalcularResult(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0DE,
            Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0CP, Estado pEstado, string pESUnaLP, 
            ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            String mensaje = "";
            bool resultado = false;
            // wEstado snapshots the caller's estado. The loop below rewrites numDec, numPer1 and
            // nomTabla on the caller's object, and the finally block copies the snapshot back.
            Estado wEstado = new Estado();
            pEstado.CopiarEstado(wEstado);

            try
            {
                Dictionary<string, object>[] wTablaDE = new Dictionary<string, object>[0];
                // The DE rows are selected with the caller's estado before the loop changes it, so
                // the incoming cursor fixes which rows are processed.
                wTablaDE = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0DE, pEstado, ref pTablaActual);
                foreach (Dictionary<string, object> wReg0DE in wTablaDE)
                {
                    Dictionary<string, object> wRegistroCalculo = wReg0DE;
                    string wNombreTablaCalculo = "THAPF0DE";

                    // For each DE row, the LQ record of the same declarant is fetched with numPer1
                    // 0; the row's NUMDEC ties the two tables together.
                    pEstado.numDec = Convert.ToInt16(wReg0DE["NUMDEC"]);
                    pEstado.numPer1 = 0;
                    pEstado.nomTabla = "THAPF0LQ";
                    Dictionary<string, object> wReg0LQ = new Dictionary<string, object>();
                    wReg0LQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);

                    // RESULT = CUODIF from LQ - CUOPRO + IMPREC + IMPSAN + IMPINT from DE, written
                    // to the DE row as table THAPF0DE. For example, 500 - 200 + 10 + 5 + 3 = 318.
                    // It is computed when ComprobarOrigenPdf is true, or else when ComprobarPapel
                    // is false; otherwise RESULT is left untouched.
                    if (HAPFUtilFunciones.ComprobarOrigenPdf(pParametrosGenerales, pTabla0CP, pEstado, pESUnaLP, ref pTablaActual))
                    {
                        HAPFUtilCalculo.Calcula("RESULT", (Convert.ToDecimal(wReg0LQ["CUODIF"]) - Convert.ToDecimal(wReg0DE["CUOPRO"]) + Convert.ToDecimal(wReg0DE["IMPREC"])
                            + Convert.ToDecimal(wReg0DE["IMPSAN"]) + Convert.ToDecimal(wReg0DE["IMPINT"])), pParametrosGenerales, wNombreTablaCalculo, wRegistroCalculo);
                    }
                    else
                    {
                        if (!HAPFUtilFunciones.ComprobarPapel(pParametrosGenerales, pTabla0CP, pEstado, pESUnaLP, ref pTablaActual, ref pError, ref pAvisos))
                        {
                            HAPFUtilCalculo.Calcula("RESULT", (Convert.ToDecimal(wReg0LQ["CUODIF"]) - Convert.ToDecimal(wReg0DE["CUOPRO"]) + Convert.ToDecimal(wReg0DE["IMPREC"])
                                    + Convert.ToDecimal(wReg0DE["IMPSAN"]) + Convert.ToDecimal(wReg0DE["IMPINT"])), pParametrosGenerales, wNombreTablaCalculo, wRegistroCalculo);
                        }
                    }
                    // resultado is set to true only inside the loop, so when the selection returns
                    // no DE rows the method returns false.
                    resultado = true;
                }
            }
            #region Catch
            catch (FaultException<ValidationFault> fe)
            {
                foreach (ValidationDetail fed in fe.Detail.Details)
                    mensaje += "[" + fed.Key + "] " + fed.Message;
            }
            catch (FaultException<ExceptionFault> fe)
            {
                mensaje = "[" + fe.Detail.CodigoError + "] " + fe.Detail.TextoError;
            }
            catch (Exception e)
            {
                mensaje = e.Message;
            }
            #endregion

            finally
            {
                wEstado.CopiarEstado(pEstado);
                if (mensaje != "")
                {
                    #region Error
                    mensaje += Environment.NewLine + "WHAPF2016LogicaCalculoMResumenGeneral.CalcularRESULT@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                        HAPFUtilTratamientoErrores.Error(pTabla0DE) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0CP) +
                        "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pESUnaLP) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) +
                        "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(mensaje, 0));
                    #endregion
                }
            }
            return resultado;
        }
        /// Cálculos resumen resultado
        public override bool CalcularResultConj(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0DE,
            Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0CP, Estado pEstado, string pESUnaLP,
            ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            String mensaje = "";
            bool resultado = false;
            Estado wEstado = new Estado();
            pEstado.CopiarEstado(wEstado);

            try
            {
                // The joint LQ record is read with numDec 99 and numPer1 0, then the DE record of
                // declarant 1 with numPer1 still 0. The joint RESULT therefore combines the joint
                // CUODIF with declarant 1's DE amounts and is written to that DE record.
                pEstado.nomTabla = "THAPF0LQ"; pEstado.numDec = 99; pEstado.numPer1 = 0;
                Dictionary<string, object> wReg0LQ = new Dictionary<string, object>();
                wReg0LQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);

                pEstado.nomTabla = "THAPF0DE"; pEstado.numDec = 1;
                Dictionary<string, object> wReg0DE = new Dictionary<string, object>();
                wReg0DE = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0DE, pEstado, ref pTablaActual);

                Dictionary<string, object> wRegistroCalculo = wReg0DE;
                string wNombreTablaCalculo = "THAPF0DE";

                // The same gating as in CalcularResult applies: always on a PDF origin, otherwise
                // only when ComprobarPapel returns false. For example, joint CUODIF -100, CUOPRO
                // 0, IMPREC 0, IMPSAN 20 and IMPINT 5 give RESULT -75.
                if (HAPFUtilFunciones.ComprobarOrigenPdf(pParametrosGenerales, pTabla0CP, pEstado, pESUnaLP, ref pTablaActual))
                {
                    HAPFUtilCalculo.Calcula("RESULT", (Convert.ToDecimal(wReg0LQ["CUODIF"]) - Convert.ToDecimal(wReg0DE["CUOPRO"]) + Convert.ToDecimal(wReg0DE["IMPREC"])
                        + Convert.ToDecimal(wReg0DE["IMPSAN"]) + Convert.ToDecimal(wReg0DE["IMPINT"])), pParametrosGenerales, wNombreTablaCalculo, wRegistroCalculo);
                }
                else
                {
                    if (!HAPFUtilFunciones.ComprobarPapel(pParametrosGenerales, pTabla0CP, pEstado, pESUnaLP, ref pTablaActual, ref pError, ref pAvisos))
                    {
                        HAPFUtilCalculo.Calcula("RESULT", (Convert.ToDecimal(wReg0LQ["CUODIF"]) - Convert.ToDecimal(wReg0DE["CUOPRO"]) + Convert.ToDecimal(wReg0DE["IMPREC"])
                                + Convert.ToDecimal(wReg0DE["IMPSAN"]) + Convert.ToDecimal(wReg0DE["IMPINT"])), pParametrosGenerales, wNombreTablaCalculo, wRegistroCalculo);
                    }
                }
                // true is returned even when RESULT was skipped because of the paper check.
                resultado = true;
            }
            #region Catch
            catch (FaultException<ValidationFault> fe)
            {
                foreach (ValidationDetail fed in fe.Detail.Details)
                    mensaje += "[" + fed.Key + "] " + fed.Message;
            }
            catch (FaultException<ExceptionFault> fe)
            {
                mensaje = "[" + fe.Detail.CodigoError + "] " + fe.Detail.TextoError;
            }
            catch (Exception e)
            {
                mensaje = e.Message;
            }
            #endregion

            finally
            {
                wEstado.CopiarEstado(pEstado);
                if (mensaje != "")
                {
                    #region Error
                    mensaje += Environment.NewLine + "WHAPF2016LogicaCalculoMResumenGeneral.CalcularRESULTConj@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                        HAPFUtilTratamientoErrores.Error(pTabla0DE) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0CP) +
                        "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pESUnaLP) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) +
                        "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(mensaje, 0));
                    #endregion
                }
            }
            return resultado;
        }
        /// Cálculos base en función de la opción elegida
        public override bool CalculoBase(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Contribuyente> pListaContribuyentes, Estado pEstado, String pBase, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            String mensaje = "";
            bool resultado = false;
            try
            {
                // Forwarding with declarant 0 selects the overload that takes only LQ,
                // contributors and estado; that overload returns true without reading or writing
                // any table.
                resultado = CalculoBase(pParametrosGenerales, pTabla0LQ, pListaContribuyentes, pEstado, pBase, 0, ref pTablaActual);
            }
            #region Catch
            catch (FaultException<ValidationFault> fe)
            {
                foreach (ValidationDetail fed in fe.Detail.Details)
                    mensaje += "[" + fed.Key + "] " + fed.Message;
            }
            catch (FaultException<ExceptionFault> fe)
            {
                mensaje = "[" + fe.Detail.CodigoError + "] " + fe.Detail.TextoError;
            }
            catch (Exception e)
            {
                mensaje = e.Message;
            }
            #endregion
            finally
            {
                if (mensaje != "")
                {
                    #region Error
                    mensaje += Environment.NewLine + "WHAPF2016LogicaCalculoMResumenGeneral.CalculoBase@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + 
                        "@" + HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pBase)
                        + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(mensaje, 0));
                    #endregion
                }
            }
            return resultado;
        }
        public override bool CalculoBase(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0CM, Collection<Dictionary<string, object>[]> pTabla0MO, Collection<Dictionary<string, object>[]> pTabla0GP, Collection<Dictionary<string, object>[]> pTablaAux, Collection<Contribuyente> pListaContribuyentes, Estado pEstado, String pBase, short pNumDec, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            String mensaje = "";
            bool resultado = false;
            Estado wEstado = new Estado();
            // The entry snapshot is restored in finally, so the BorrarEstado and numDec changes
            // below are not visible to the caller.
            pEstado.CopiarEstado(wEstado);
            try
            {
                pEstado.BorrarEstado();
                // A non-zero pNumDec computes the base for that one declarant. With 0, it runs for
                // every contributor with a non-empty LiteralC, using NumPer as numDec, then for
                // record 99 when ExisteConjunta finds one. For example, contributors 1 and 2 plus
                // a joint record give three calls, for numDec 1, 2 and 99.
                if (pNumDec != 0)
                {
                    pEstado.numDec = pNumDec;
                    Dictionary<string, object> wReg0LQ = new Dictionary<string, object>();
                    wReg0LQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                    // The LQ record is both the source (pReg0LQ) and the target (pRegistroCalculo)
                    // of CalculoBaseDeterminada, so values written there can be read back by later
                    // bases working on the same dictionary.
                    Dictionary<string, object> wRegistroCalculo = wReg0LQ;
                    string wNombreTablaCalculo = "THAPF0LQ";
                    // CalculoBaseDeterminada's boolean result is not checked; a failure there
                    // reaches this method only as a thrown FaultException.
                    CalculoBaseDeterminada(pParametrosGenerales, wReg0LQ, pTabla0CM, pTabla0MO, pTabla0GP, pTablaAux, pEstado, pBase, wNombreTablaCalculo, wRegistroCalculo, ref pTablaActual);
                }
                else
                {
                    foreach (Contribuyente pContribuyente in pListaContribuyentes)
                    {
                        if (pContribuyente.LiteralC != "")
                        {
                            pEstado.numDec = pContribuyente.NumPer;
                            Dictionary<string, object> wReg0LQ = new Dictionary<string, object>();
                            wReg0LQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                            Dictionary<string, object> wRegistroCalculo = wReg0LQ;
                            string wNombreTablaCalculo = "THAPF0LQ";
                            CalculoBaseDeterminada(pParametrosGenerales, wReg0LQ, pTabla0CM, pTabla0MO, pTabla0GP, pTablaAux, pEstado, pBase, wNombreTablaCalculo, wRegistroCalculo, ref pTablaActual);
                        }
                    }

                    if (HAPFUtilCalculo.ExisteConjunta(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual))
                    {
                        pEstado.numDec = 99;
                        Dictionary<string, object> wReg0LQ = new Dictionary<string, object>();
                        wReg0LQ = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                        Dictionary<string, object> wRegistroCalculo = wReg0LQ;
                        string wNombreTablaCalculo = "THAPF0LQ";
                        CalculoBaseDeterminada(pParametrosGenerales, wReg0LQ, pTabla0CM, pTabla0MO, pTabla0GP, pTablaAux, pEstado, pBase, wNombreTablaCalculo, wRegistroCalculo, ref pTablaActual);
                    }
                }
                resultado = true;
            }
            #region Catch
            catch (FaultException<ValidationFault> fe)
            {
                foreach (ValidationDetail fed in fe.Detail.Details)
                    mensaje += "[" + fed.Key + "] " + fed.Message;
            }
            catch (FaultException<ExceptionFault> fe)
            {
                mensaje = "[" + fe.Detail.CodigoError + "] " + fe.Detail.TextoError;
            }
            catch (Exception e)
            {
                mensaje = e.Message;
            }
            #endregion
            finally
            {
                wEstado.CopiarEstado(pEstado);
                if (mensaje != "")
                {
                    #region Error
                    mensaje += Environment.NewLine + "WHAPF2016LogicaCalculoMResumenGeneral.CalculoBase@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) +
                        "@" + HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pBase) + "@" + HAPFUtilTratamientoErrores.Error(pNumDec)
                        + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(mensaje, 0));
                    #endregion
                }
            }
            return resultado;
        }
        public override bool CalculoBase(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Contribuyente> pListaContribuyentes, Estado pEstado, String pBase, short pNumDec, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            // Returns true immediately; none of its arguments are read.
            return true;
        }
        /// Cálculos base de todos los contribuyentes en función de la opción elegida
        public override bool CalculoBase(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0CM, Collection<Dictionary<string, object>[]> pTabla0MO, Collection<Dictionary<string, object>[]> pTabla0GP, Collection<Dictionary<string, object>[]> pTablaAux, Collection<Contribuyente> pListaContribuyentes, Estado pEstado, String pBase, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            String mensaje = "";
            bool resultado = false;
            try
            {
                // Forwards with pNumDec 0, so every contributor and the joint record are
                // calculated. CalculaResumen and CalculosPrecreacionResumen call this form.
                resultado = CalculoBase(pParametrosGenerales, pTabla0LQ, pTabla0CM, pTabla0MO, pTabla0GP, pTablaAux, pListaContribuyentes, pEstado, pBase, 0, ref pTablaActual);
            }
            #region Catch
            catch (FaultException<ValidationFault> fe)
            {
                foreach (ValidationDetail fed in fe.Detail.Details)
                    mensaje += "[" + fed.Key + "] " + fed.Message;
            }
            catch (FaultException<ExceptionFault> fe)
            {
                mensaje = "[" + fe.Detail.CodigoError + "] " + fe.Detail.TextoError;
            }
            catch (Exception e)
            {
                mensaje = e.Message;
            }
            #endregion
            finally
            {
                if (mensaje != "")
                {
                    #region Error
                    mensaje += Environment.NewLine + "WHAPF2016LogicaCalculoMResumenGeneral.CalculoBase@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) +
                        "@" + HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pBase)
                        + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(mensaje, 0));
                    #endregion
                }
            }
            return resultado;
        }
        /// Cálculo base en función de lo determinado por pBase y pTabla0LQ
        public override bool CalculoBaseDeterminada(Generales pParametrosGenerales, Dictionary<string, object> pReg0LQ, Estado pEstado, String pBase, string pNombreTablaCalculo, Dictionary<string, object> pRegistroCalculo)
        {
            // Returns true without computing any base; the overload below, which takes the CM, MO,
            // GP and AUX tables, does the work.
            return true;
        }
        public override bool CalculoBaseDeterminada(Generales pParametrosGenerales, Dictionary<string, object> pReg0LQ, Collection<Dictionary<string, object>[]> pTabla0CM, Collection<Dictionary<string, object>[]> pTabla0MO, Collection<Dictionary<string, object>[]> pTabla0GP, Collection<Dictionary<string, object>[]> pTablaAux, Estado pEstado, String pBase, string pNombreTablaCalculo, Dictionary<string, object> pRegistroCalculo, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            String mensaje = "";
            bool resultado = false;
            Estado wEstado = new Estado();
            // The snapshot is needed because the BASIMA branch rewrites numPer1 and numDec for its
            // CM and AUX lookups. It is restored inside that branch and again in finally.
            pEstado.CopiarEstado(wEstado);
            try
            {
                // pBase names the field to compute; a value missing from this switch computes
                // nothing and still returns true. The simple cases read operands from the same LQ
                // record, so call order matters: BASIMP = TOTAL - BIEREN (1000 - 200 = 800),
                // BLIQGE = BASIMP - TOTRED + GANPNI, BLIGCO = BLIQGE - BLRC99, BLIGGR = BLIGCO,
                // RETPRE = IMPOR5 + IMPOR6.
                switch (pBase)
                {
                   case "BASIMP":
                        HAPFUtilCalculo.Calcula("BASIMP", Convert.ToDecimal(pReg0LQ["TOTAL"]) - Convert.ToDecimal(pReg0LQ["BIEREN"]), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                        break;
                    case "BLIQGE":
                        HAPFUtilCalculo.Calcula("BLIQGE", Convert.ToDecimal(pReg0LQ["BASIMP"]) - Convert.ToDecimal(pReg0LQ["TOTRED"]) + Convert.ToDecimal(pReg0LQ["GANPNI"]), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                        break;
                    case "BLIGCO":
                        HAPFUtilCalculo.Calcula("BLIGCO", Convert.ToDecimal(pReg0LQ["BLIQGE"]) - Convert.ToDecimal(pReg0LQ["BLRC99"]), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                        break;
                    case "BLIGGR":
                        HAPFUtilCalculo.Calcula("BLIGGR", Convert.ToDecimal(pReg0LQ["BLIGCO"]), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                        break;
                    case "RETPRE":
                        HAPFUtilCalculo.Calcula("RETPRE", Convert.ToDecimal(pReg0LQ["IMPOR5"]) + Convert.ToDecimal(pReg0LQ["IMPOR6"]), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                        break;
                    case "RCAPGANPOS":
                        // RCAPGANPOS is written by CalculoRendimientosCapitalGananciasPositivas to
                        // this person's AUX record, not to the LQ record passed as
                        // pRegistroCalculo.
                        CalculoRendimientosCapitalGananciasPositivas(pParametrosGenerales, pReg0LQ, pTabla0MO, pTabla0CM, pTabla0GP, pTablaAux, pEstado, ref pTablaActual);
                        break;
                    case "BASIMA":
                        // BASIMA first zeroes DISCON, DISPTO, DISOTR, RICTEC, BASCAL and BLRTEC on
                        // the target record. The tests below then read 0 for any of them that no
                        // branch sets.
                        HAPFUtilCalculo.Calcula("DISCON", 0, pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                        HAPFUtilCalculo.Calcula("DISPTO", 0, pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                        HAPFUtilCalculo.Calcula("DISOTR", 0, pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                        HAPFUtilCalculo.Calcula("RICTEC", 0, pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                        HAPFUtilCalculo.Calcula("BASCAL", 0, pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                        HAPFUtilCalculo.Calcula("BLRTEC", 0, pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);

                        // The CM sum and AUX lookup are keyed by person rather than declarant:
                        // numPer1 takes the declarant number, with 99 mapped to 0, and numDec is
                        // cleared. For example, numDec 2 gives numPer1 2, and numDec 99 gives
                        // numPer1 0.
                        if (pEstado.numDec == 99) pEstado.numPer1 = 0;
                        else pEstado.numPer1 = pEstado.numDec;
                        pEstado.numDec = 0;

                        /// Cálculo del saldo previo restante
                        decimal wIreResto = HAPFUtilCalculo.Sumatorio(pTabla0CM, pEstado, "IRESTO", pParametrosGenerales, ref pTablaActual);
                        // wIreResto is the sum of IRESTO over this person's CM rows. The AUX
                        // record fetched here receives the intermediate values RCMDA25NEG,
                        // RCMRESTO, GPDA25NEG and GPRESTO.
                        Dictionary<string, object> wRegAUX = new Dictionary<string, object>();
                        wRegAUX = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTablaAux, pEstado, ref pTablaActual);
                        Dictionary<string, object> wRegistroCalculoAUX = wRegAUX;
                        string wNombreTablaCalculoAUX = "THAPFAUX";
                        // estado goes back to the snapshot right after the two lookups, so the
                        // rest of the branch runs with the caller's cursor.
                        wEstado.CopiarEstado(pEstado);

                        // When RETPRE and wIreResto are both negative, DISCON becomes the smaller
                        // of their magnitudes. For example, RETPRE -300 and wIreResto -100 give
                        // RCMDA25NEG 100 and RCMRESTO -200, so DISCON is 100. RETPRE -50 gives
                        // RCMRESTO 50, so DISCON is 100 - 50 = 50. The values are read back from
                        // wRegAUX, the dictionary Calcula was given.
                        if (Convert.ToDecimal(pReg0LQ["RETPRE"], CultureInfo.CurrentCulture) < 0 && wIreResto < 0)
                        {
                            HAPFUtilCalculo.Calcula("RCMDA25NEG", wIreResto * -1, pParametrosGenerales, wNombreTablaCalculoAUX, wRegistroCalculoAUX);
                            HAPFUtilCalculo.Calcula("RCMRESTO", Convert.ToDecimal(pReg0LQ["RETPRE"], CultureInfo.CurrentCulture) - wIreResto, pParametrosGenerales, wNombreTablaCalculoAUX, wRegistroCalculoAUX);
                            if (Convert.ToDecimal(wRegAUX["RCMRESTO"], CultureInfo.CurrentCulture) < 0)
                                HAPFUtilCalculo.Calcula("DISCON", Convert.ToDecimal(wRegAUX["RCMDA25NEG"], CultureInfo.CurrentCulture), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                            else
                                HAPFUtilCalculo.Calcula("DISCON", Convert.ToDecimal(wRegAUX["RCMDA25NEG"], CultureInfo.CurrentCulture) - Convert.ToDecimal(wRegAUX["RCMRESTO"], CultureInfo.CurrentCulture), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                        }
                        // A positive DISCON is split against BIEGPS: DISPTO takes up to BIEGPS and
                        // DISOTR the excess. For example, DISCON 50 and BIEGPS 30 give DISPTO 30
                        // and DISOTR 20; with BIEGPS 80, DISPTO is 50 and DISOTR 0.
                        if (Convert.ToDecimal(pReg0LQ["DISCON"], CultureInfo.CurrentCulture) > 0)
                        {
                            if (Convert.ToDecimal(pReg0LQ["DISCON"], CultureInfo.CurrentCulture) > Convert.ToDecimal(pReg0LQ["BIEGPS"], CultureInfo.CurrentCulture))
                            {
                                HAPFUtilCalculo.Calcula("DISPTO", Convert.ToDecimal(pReg0LQ["BIEGPS"], CultureInfo.CurrentCulture), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                                HAPFUtilCalculo.Calcula("DISOTR", Convert.ToDecimal(pReg0LQ["DISCON"], CultureInfo.CurrentCulture) - Convert.ToDecimal(pReg0LQ["BIEGPS"], CultureInfo.CurrentCulture), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                            }
                            else
                            {
                                HAPFUtilCalculo.Calcula("DISPTO", Convert.ToDecimal(pReg0LQ["DISCON"], CultureInfo.CurrentCulture), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                                HAPFUtilCalculo.Calcula("DISOTR", Convert.ToDecimal(0, CultureInfo.CurrentCulture), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                            }
                        }
                        // SALREN adds DISCON back to RETPRE; in the example above, RETPRE -50 and
                        // DISCON 50 give SALREN 0.
                        HAPFUtilCalculo.Calcula("SALREN", Convert.ToDecimal(pReg0LQ["RETPRE"], CultureInfo.CurrentCulture) + Convert.ToDecimal(pReg0LQ["DISCON"], CultureInfo.CurrentCulture), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);

                        // With a positive PERBIE and a negative IMPOR7, RICTEC becomes the smaller
                        // of PERBIE and the magnitude of IMPOR7. For example, PERBIE 100 and
                        // IMPOR7 -40 give GPDA25NEG 40 and GPRESTO -60, so RICTEC is 40. PERBIE 30
                        // gives GPRESTO 10, so RICTEC is 40 - 10 = 30.
                        if ((Convert.ToDecimal(pReg0LQ["PERBIE"], CultureInfo.CurrentCulture) > 0) && (Convert.ToDecimal(pReg0LQ["IMPOR7"], CultureInfo.CurrentCulture) < 0))
                        {
                            HAPFUtilCalculo.Calcula("GPDA25NEG", Convert.ToDecimal(pReg0LQ["IMPOR7"], CultureInfo.CurrentCulture) * -1, pParametrosGenerales, wNombreTablaCalculoAUX, wRegistroCalculoAUX);
                            HAPFUtilCalculo.Calcula("GPRESTO", (Convert.ToDecimal(pReg0LQ["PERBIE"], CultureInfo.CurrentCulture) + Convert.ToDecimal(pReg0LQ["IMPOR7"], CultureInfo.CurrentCulture)) * -1, pParametrosGenerales, wNombreTablaCalculoAUX, wRegistroCalculoAUX);
                            if (Convert.ToDecimal(wRegAUX["GPRESTO"], CultureInfo.CurrentCulture) < 0)
                                HAPFUtilCalculo.Calcula("RICTEC", Convert.ToDecimal(wRegAUX["GPDA25NEG"], CultureInfo.CurrentCulture), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                            else
                                HAPFUtilCalculo.Calcula("RICTEC", Convert.ToDecimal(wRegAUX["GPDA25NEG"], CultureInfo.CurrentCulture) - Convert.ToDecimal(wRegAUX["GPRESTO"], CultureInfo.CurrentCulture), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                        }
                        // A positive RICTEC is split against the net amount SALREN - RIRCOM:
                        // BASCAL takes as much as the net allows, never below 0, and BLRTEC keeps
                        // the rest. For example, RICTEC 40 and net 25 give BASCAL 25 and BLRTEC
                        // 15. A negative net gives BASCAL 0 and BLRTEC 40; net 60 gives BASCAL 40
                        // and BLRTEC 0.
                        if (Convert.ToDecimal(pReg0LQ["RICTEC"], CultureInfo.CurrentCulture) > 0)
                        {
                            if ((Convert.ToDecimal(pReg0LQ["SALREN"], CultureInfo.CurrentCulture) - Convert.ToDecimal(pReg0LQ["RIRCOM"], CultureInfo.CurrentCulture)) < 0)
                            {
                                HAPFUtilCalculo.Calcula("BASCAL", Convert.ToDecimal(0, CultureInfo.CurrentCulture), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                                HAPFUtilCalculo.Calcula("BLRTEC", Convert.ToDecimal(pReg0LQ["RICTEC"], CultureInfo.CurrentCulture), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                            }
                            else if (Convert.ToDecimal(pReg0LQ["RICTEC"], CultureInfo.CurrentCulture) > (Convert.ToDecimal(pReg0LQ["SALREN"], CultureInfo.CurrentCulture) - Convert.ToDecimal(pReg0LQ["RIRCOM"], CultureInfo.CurrentCulture)))
                            {
                                HAPFUtilCalculo.Calcula("BASCAL", Convert.ToDecimal(pReg0LQ["SALREN"], CultureInfo.CurrentCulture) - Convert.ToDecimal(pReg0LQ["RIRCOM"], CultureInfo.CurrentCulture), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                                HAPFUtilCalculo.Calcula("BLRTEC", Convert.ToDecimal(pReg0LQ["RICTEC"], CultureInfo.CurrentCulture) - (Convert.ToDecimal(pReg0LQ["SALREN"], CultureInfo.CurrentCulture) - Convert.ToDecimal(pReg0LQ["RIRCOM"], CultureInfo.CurrentCulture)), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                            }
                            else
                            {
                                HAPFUtilCalculo.Calcula("BASCAL", Convert.ToDecimal(pReg0LQ["RICTEC"], CultureInfo.CurrentCulture), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                                HAPFUtilCalculo.Calcula("BLRTEC", Convert.ToDecimal(0, CultureInfo.CurrentCulture), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                            }
                        }

                        // PERBIE is reduced in place by RICTEC; PERBIE 100 and RICTEC 40 leave 60,
                        // and that is the value any later reader of the record sees.
                        HAPFUtilCalculo.Calcula("PERBIE", Convert.ToDecimal(pReg0LQ["PERBIE"], CultureInfo.CurrentCulture) - Convert.ToDecimal(pReg0LQ["RICTEC"], CultureInfo.CurrentCulture), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);

                        // BASIMA depends on the sign of RETPRE. When it is negative, BASIMA is
                        // BIEGPS - DISPTO, so BIEGPS 30 and DISPTO 30 give 0. Otherwise it is
                        // SALREN - RIRCOM + BIEGPS - BASCAL, so SALREN 100, RIRCOM 10, BIEGPS 30
                        // and BASCAL 25 give 95.
                        if (Convert.ToDecimal(pReg0LQ["RETPRE"], CultureInfo.CurrentCulture) < 0)
                        {
                            HAPFUtilCalculo.Calcula("BASIMA", Convert.ToDecimal(pReg0LQ["BIEGPS"], CultureInfo.CurrentCulture) - Convert.ToDecimal(pReg0LQ["DISPTO"], CultureInfo.CurrentCulture), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                        }
                        else
                        {
                            HAPFUtilCalculo.Calcula("BASIMA", Convert.ToDecimal(pReg0LQ["SALREN"], CultureInfo.CurrentCulture) - Convert.ToDecimal(pReg0LQ["RIRCOM"], CultureInfo.CurrentCulture) + Convert.ToDecimal(pReg0LQ["BIEGPS"], CultureInfo.CurrentCulture) - Convert.ToDecimal(pReg0LQ["BASCAL"], CultureInfo.CurrentCulture), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                        }
                        break;
                    case "BLIGAH":
                        // BLIGAH needs BASIMA from stage 4 and PENCOMA already on the record;
                        // BLIGTO then adds BLIGAH and BLIGGR, so it must run after both.
                        HAPFUtilCalculo.Calcula("BLIGAH", Convert.ToDecimal(pReg0LQ["BASIMA"]) - Convert.ToDecimal(pReg0LQ["PENCOMA"]), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                        break;
                    case "BLIGTO":
                        HAPFUtilCalculo.Calcula("BLIGTO", Convert.ToDecimal(pReg0LQ["BLIGAH"]) + Convert.ToDecimal(pReg0LQ["BLIGGR"]), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                        break;
                }
                resultado = true;
            }
            #region Catch
            catch (FaultException<ValidationFault> fe)
            {
                foreach (ValidationDetail fed in fe.Detail.Details)
                    mensaje += "[" + fed.Key + "] " + fed.Message;
            }
            catch (FaultException<ExceptionFault> fe)
            {
                mensaje = "[" + fe.Detail.CodigoError + "] " + fe.Detail.TextoError;
            }
            catch (Exception e)
            {
                mensaje = e.Message;
            }
            #endregion
            finally
            {
                wEstado.CopiarEstado(pEstado);
                if (mensaje != "")
                {
                    #region Error
                    mensaje += Environment.NewLine + "WHAPF2016LogicaCalculoMResumenGeneral.CalculoBaseDeterminada@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                        HAPFUtilTratamientoErrores.Error(pReg0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pBase) +
                        "@" + HAPFUtilTratamientoErrores.Error(pNombreTablaCalculo) + "@" + HAPFUtilTratamientoErrores.Error(pRegistroCalculo);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(mensaje, 0));
                    #endregion
                }
            }
            return resultado;
        }
        /// Invoca CalculoRendimientos
        public override bool CalculoRendimientos(Generales pParametrosGenerales, Carpeta pCarpeta, Collection<Contribuyente> pListaContribuyentes, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            String mensaje = "";
            bool resultado = false;
            Estado pEstado = new Estado();
            // estado is snapshotted here and restored in finally, although each
            // LlamadaCalculoResumen call also restores it by itself.
            pCarpeta.estado.CopiarEstado(pEstado);

            try
            {
                // The seven modules are reached through the shared
                // WHAPFLogicaCalculoMResumenGeneral instance rather than this object. Their
                // boolean results are ignored, so a false from one module does not stop the next.
                // Only a thrown FaultException interrupts the sequence B1000, C3100, C1000, D0000,
                // E1000, F0000, G0000, which runs with the caller's nomTabla.
                WHAPFLogicaCalculoMResumenGeneral.GetInstance().CalculoResumenGeneral.LlamadaCalculoResumen(pParametrosGenerales, pCarpeta, "B1000", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos);
                WHAPFLogicaCalculoMResumenGeneral.GetInstance().CalculoResumenGeneral.LlamadaCalculoResumen(pParametrosGenerales, pCarpeta, "C3100", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos);
                WHAPFLogicaCalculoMResumenGeneral.GetInstance().CalculoResumenGeneral.LlamadaCalculoResumen(pParametrosGenerales, pCarpeta, "C1000", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos);
                WHAPFLogicaCalculoMResumenGeneral.GetInstance().CalculoResumenGeneral.LlamadaCalculoResumen(pParametrosGenerales, pCarpeta, "D0000", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos);
                WHAPFLogicaCalculoMResumenGeneral.GetInstance().CalculoResumenGeneral.LlamadaCalculoResumen(pParametrosGenerales, pCarpeta, "E1000", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos);
                WHAPFLogicaCalculoMResumenGeneral.GetInstance().CalculoResumenGeneral.LlamadaCalculoResumen(pParametrosGenerales, pCarpeta, "F0000", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos);
                WHAPFLogicaCalculoMResumenGeneral.GetInstance().CalculoResumenGeneral.LlamadaCalculoResumen(pParametrosGenerales, pCarpeta, "G0000", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos);
            }
            #region Catch
            catch (FaultException<ValidationFault> fe)
            {
                foreach (ValidationDetail fed in fe.Detail.Details)
                    mensaje += "[" + fed.Key + "] " + fed.Message;
            }
            catch (FaultException<ExceptionFault> fe)
            {
                mensaje = "[" + fe.Detail.CodigoError + "] " + fe.Detail.TextoError;
            }
            catch (Exception e)
            {
                mensaje = e.Message;
            }
            #endregion
            finally
            {
                pEstado.CopiarEstado(pCarpeta.estado);
                if (mensaje != "")
                {
                    #region Error
                    mensaje += Environment.NewLine + "WHAPF2016LogicaCalculoMResumenGeneral.CalculoRendimientos@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                        HAPFUtilTratamientoErrores.Error(pCarpeta) + "@" + HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) +
                        "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(mensaje, 0));
                    #endregion
                }
            }
            return resultado;
        }
        /// Calculo de rendimientos de capital y ganancias positivas
        public override bool CalculoRendimientosCapitalGananciasPositivas(Generales pParametrosGenerales, Dictionary<string, object> pReg0LQ,
            Collection<Dictionary<string, object>[]> pTabla0MO, Collection<Dictionary<string, object>[]> pTabla0CM, Collection<Dictionary<string, object>[]> pTabla0GP, Collection<Dictionary<string, object>[]> pTablaAux, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual)
        {


            String mensaje = "";
            bool resultado = false;
            Estado wEstado = new Estado();
            // The caller's estado is snapshotted. The method then points it at the AUX table and a
            // person number, and the finally block restores it.
            pEstado.CopiarEstado(wEstado);
            try
            {
                pEstado.BorrarEstado(); pEstado.nomTabla = "THAPFAUX";
                // The AUX record is located with numPer1 equal to the entry numDec, so for the
                // joint record it is looked up under 99. Only after that lookup is 99 turned into
                // 0 for the MO, GP and CM sums below.
                pEstado.numPer1 = wEstado.numDec;
                Dictionary<string, object> wRegAUX = new Dictionary<string, object>();
                wRegAUX = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTablaAux, pEstado, ref pTablaActual);
                Dictionary<string, object> wRegistroCalculoAUX = wRegAUX;
                string wNombreTablaCalculoAUX = "THAPFAUX";
                if (pEstado.numPer1 == 99) pEstado.numPer1 = 0;

                #region Cálculo renta y capital mobiliario
                /// Renta dineraria obtenida en especie
                Collection<Condicion> wCondiciones = new Collection<Condicion>();
                // Each amount is a SumatorioCond over the rows matching all conditions in
                // wCondiciones: a TIPO condition with relation code 1 and, for MO, the RENINT
                // condition with relation code 4 and value 0. The same Condicion objects are added
                // to several collections, so changing one alters every sum that uses it.
                Condicion wCondicion = new Condicion();
                wCondicion.Campo = "TIPO"; wCondicion.Relacion = 1; wCondicion.Valor = "1";
                wCondiciones.Add(wCondicion);
                Condicion wCondicionRenInt = new Condicion();
                wCondicionRenInt.Campo = "RENINT"; wCondicionRenInt.Relacion = 4; wCondicionRenInt.Valor = "0";
                wCondiciones.Add(wCondicionRenInt);
                // MO types 1, 6, 7, 9 and 10 use the two-field form with RENINT and PORTIR, and
                // the result is divided by Constantes["CIEN"]. Types 8, 11, 12 and 13 sum RENINT
                // alone, with no division.
                decimal wrcm1 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondiciones, pTabla0MO, pEstado, "RENINT", "PORTIR", ref pTablaActual) / pParametrosGenerales.Constantes["CIEN"];
                /// Cesiones de derechos de imagen
                wCondiciones = new Collection<Condicion>();
                Condicion wCondicion6 = new Condicion();
                wCondicion6.Campo = "TIPO"; wCondicion6.Relacion = 1; wCondicion6.Valor = "6";
                wCondiciones.Add(wCondicion6);
                wCondiciones.Add(wCondicionRenInt);
                decimal wrcm6 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondiciones, pTabla0MO, pEstado, "RENINT", "PORTIR", ref pTablaActual) / pParametrosGenerales.Constantes["CIEN"];

                /// Rendimientos capital institucionales
                wCondiciones = new Collection<Condicion>();
                Condicion wCondicion7 = new Condicion();
                wCondicion7.Campo = "TIPO"; wCondicion7.Relacion = 1; wCondicion7.Valor = "7";
                wCondiciones.Add(wCondicion7);
                wCondiciones.Add(wCondicionRenInt);
                decimal wrcm7 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondiciones, pTabla0MO, pEstado, "RENINT", "PORTIR", ref pTablaActual) / pParametrosGenerales.Constantes["CIEN"];
                /// Cuotas participativas
                wCondiciones = new Collection<Condicion>();
                Condicion wCondicion8 = new Condicion();
                wCondicion8.Campo = "TIPO"; wCondicion8.Relacion = 1; wCondicion8.Valor = "8";
                wCondiciones.Add(wCondicion8);
                wCondiciones.Add(wCondicionRenInt);
                decimal wrcm8 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondiciones, pTabla0MO, pEstado, "RENINT", ref pTablaActual);
                /// Derechos de suscripción
                wCondiciones = new Collection<Condicion>();
                Condicion wCondicion9 = new Condicion();
                wCondicion9.Campo = "TIPO"; wCondicion9.Relacion = 1; wCondicion9.Valor = "9";
                wCondiciones.Add(wCondicion9);
                wCondiciones.Add(wCondicionRenInt);
                decimal wrcm9 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondiciones, pTabla0MO, pEstado, "RENINT", "PORTIR", ref pTablaActual) / pParametrosGenerales.Constantes["CIEN"];
                /// Cesiones derechos imagen rentas normales
                wCondiciones = new Collection<Condicion>();
                Condicion wCondicion10 = new Condicion();
                wCondicion10.Campo = "TIPO"; wCondicion10.Relacion = 1; wCondicion10.Valor = "10";
                wCondiciones.Add(wCondicion10);
                wCondiciones.Add(wCondicionRenInt);
                decimal wrcm10 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondiciones, pTabla0MO, pEstado, "RENINT", "PORTIR", ref pTablaActual) / pParametrosGenerales.Constantes["CIEN"];
                /// Premios aprovechamientos captación seguros
                wCondiciones = new Collection<Condicion>();
                Condicion wCondicion11 = new Condicion();
                wCondicion11.Campo = "TIPO"; wCondicion11.Relacion = 1; wCondicion11.Valor = "11";
                wCondiciones.Add(wCondicion11);
                wCondiciones.Add(wCondicionRenInt);
                decimal wrcm11 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondiciones, pTabla0MO, pEstado, "RENINT", ref pTablaActual);
                /// Ganancias patrimoniales stand by
                wCondiciones = new Collection<Condicion>();
                Condicion wCondicion12 = new Condicion();
                wCondicion12.Campo = "TIPO"; wCondicion12.Relacion = 1; wCondicion12.Valor = "12";
                wCondiciones.Add(wCondicion12);
                wCondiciones.Add(wCondicionRenInt);
                decimal wrcm12 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondiciones, pTabla0MO, pEstado, "RENINT", ref pTablaActual);
                /// Ganancias patrimoniales stand by
                wCondiciones = new Collection<Condicion>();
                Condicion wCondicion13 = new Condicion();
                wCondicion13.Campo = "TIPO"; wCondicion13.Relacion = 1; wCondicion13.Valor = "13";
                wCondiciones.Add(wCondicion13);
                wCondiciones.Add(wCondicionRenInt);
                decimal wrcm13 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondiciones, pTabla0MO, pEstado, "RENINT", ref pTablaActual);
                #endregion
                #region Cálculo ganancias
                /// Ganancias patrimoniales No derivadas de transmisiones completad
                wCondiciones = new Collection<Condicion>();
                // The gains block queries GP and reuses the TIPO conditions built for MO (1, 6, 8,
                // 9, 10 and 11), pairing each with a relation-4 condition on the field being
                // summed. TIPO 6 contributes three sums: GANELE, IREINV and GABIGI.
                wCondiciones.Add(wCondicion6);
                Condicion wCondicionGanEle = new Condicion();
                wCondicionGanEle.Campo = "GANELE"; wCondicionGanEle.Relacion = 4; wCondicionGanEle.Valor = "0";
                wCondiciones.Add(wCondicionGanEle);
                decimal wGanElem6 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondiciones, pTabla0GP, pEstado, "GANELE", ref pTablaActual);
                wCondiciones = new Collection<Condicion>();
                wCondiciones.Add(wCondicion6);
                Condicion wCondicionIRElem = new Condicion();
                wCondicionIRElem.Campo = "IREINV"; wCondicionIRElem.Relacion = 4; wCondicionIRElem.Valor = "0";
                wCondiciones.Add(wCondicionIRElem);
                decimal wIRElem6 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondiciones, pTabla0GP, pEstado, "IREINV", ref pTablaActual);
                wCondiciones = new Collection<Condicion>();
                wCondiciones.Add(wCondicion6);
                Condicion wCondicionGabigi = new Condicion();
                wCondicionGabigi.Campo = "GABIGI"; wCondicionGabigi.Relacion = 4; wCondicionGabigi.Valor = "0";
                wCondiciones.Add(wCondicionGabigi);
                decimal wGabigi6 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondiciones, pTabla0GP, pEstado, "GABIGI", ref pTablaActual);

                /// Ganancias patrimoniales derivadas de transmisiones completadas
                wCondiciones = new Collection<Condicion>();
                wCondiciones.Add(wCondicion);
                Condicion wCondicionGanImp = new Condicion();
                wCondicionGanImp.Campo = "GANIMP"; wCondicionGanImp.Relacion = 4; wCondicionGanImp.Valor = "0";
                wCondiciones.Add(wCondicionGanImp);
                // TIPO 1 contributes GANIMP, TIPO 8 contributes GABIDE, and types 2, 3, 4, 5, 9,
                // 10 and 11 contribute GABIGI.
                decimal wGanImp1 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondiciones, pTabla0GP, pEstado, "GANIMP", ref pTablaActual);
                wCondiciones = new Collection<Condicion>();
                Condicion wCondicion2 = new Condicion();
                wCondicion2.Campo = "TIPO"; wCondicion2.Relacion = 1; wCondicion2.Valor = "2";
                wCondiciones.Add(wCondicion2);
                wCondiciones.Add(wCondicionGabigi);
                decimal wGabigi2 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondiciones, pTabla0GP, pEstado, "GABIGI", ref pTablaActual);
                wCondiciones = new Collection<Condicion>();
                Condicion wCondicion3 = new Condicion();
                wCondicion3.Campo = "TIPO"; wCondicion3.Relacion = 1; wCondicion3.Valor = "3";
                wCondiciones.Add(wCondicion3);
                wCondiciones.Add(wCondicionGabigi);
                decimal wGabigi3 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondiciones, pTabla0GP, pEstado, "GABIGI", ref pTablaActual);
                wCondiciones = new Collection<Condicion>();
                wCondiciones.Add(wCondicion10);
                wCondiciones.Add(wCondicionGabigi);
                decimal wGabigi10 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondiciones, pTabla0GP, pEstado, "GABIGI", ref pTablaActual);
                wCondiciones = new Collection<Condicion>();
                Condicion wCondicion4 = new Condicion();
                wCondicion4.Campo = "TIPO"; wCondicion4.Relacion = 1; wCondicion4.Valor = "4";
                wCondiciones.Add(wCondicion4);
                wCondiciones.Add(wCondicionGabigi);
                decimal wGabigi4 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondiciones, pTabla0GP, pEstado, "GABIGI", ref pTablaActual);
                wCondiciones = new Collection<Condicion>();
                Condicion wCondicion5 = new Condicion();
                wCondicion5.Campo = "TIPO"; wCondicion5.Relacion = 1; wCondicion5.Valor = "5";
                wCondiciones.Add(wCondicion5);
                wCondiciones.Add(wCondicionGabigi);
                decimal wGabigi5 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondiciones, pTabla0GP, pEstado, "GABIGI", ref pTablaActual);
                wCondiciones = new Collection<Condicion>();
                wCondiciones.Add(wCondicion8);
                Condicion wCondicionGABIDE = new Condicion();
                wCondicionGABIDE.Campo = "GABIDE"; wCondicionGABIDE.Relacion = 4; wCondicionGABIDE.Valor = "0";
                wCondiciones.Add(wCondicionGABIDE);
                decimal wGabide8 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondiciones, pTabla0GP, pEstado, "GABIDE", ref pTablaActual);

                wCondiciones = new Collection<Condicion>();
                wCondiciones.Add(wCondicion9);
                wCondiciones.Add(wCondicionGabigi);
                decimal wGabigi9 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondiciones, pTabla0GP, pEstado, "GABIGI", ref pTablaActual);

                wCondiciones = new Collection<Condicion>();
                wCondiciones.Add(wCondicion11);
                wCondiciones.Add(wCondicionGabigi);
                decimal wGabigi11 = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, wCondiciones, pTabla0GP, pEstado, "GABIGI", ref pTablaActual);
                #endregion

                // RCAPGANPOS is the total of INTNAR, INTARR and NETDRE over this person's CM rows,
                // the nine MO amounts, GANPNI from the LQ record and the twelve GP amounts. For
                // example, CM sums 100, 50 and 0, MO amounts totalling 200, GANPNI 30 and GP
                // amounts totalling 120 give 500.
                decimal wrcm = HAPFUtilCalculo.Sumatorio(pTabla0CM, pEstado, "INTNAR", pParametrosGenerales, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CM, pEstado, "INTARR", pParametrosGenerales, ref pTablaActual) + HAPFUtilCalculo.Sumatorio(pTabla0CM, pEstado, "NETDRE", pParametrosGenerales, ref pTablaActual) +
                    wrcm1 + wrcm6 + wrcm7 + wrcm8 + wrcm9 + wrcm10 + wrcm11 + wrcm12 + wrcm13 + Convert.ToDecimal(pReg0LQ["GANPNI"], CultureInfo.CurrentCulture) + wGanElem6 +
                    wIRElem6 + wGabigi6 + wGanImp1 + wGabigi2 + wGabigi3 + wGabigi10 + wGabigi4 + wGabigi5 + wGabide8 + wGabigi9 + wGabigi11;

                // The total goes to this person's AUX record, located earlier with the entry
                // numDec, not to the LQ record.
                HAPFUtilCalculo.Calcula("RCAPGANPOS", wrcm, pParametrosGenerales, wNombreTablaCalculoAUX, wRegistroCalculoAUX);
            }
                #region Catch
            catch (FaultException<ValidationFault> fe)
            {
                foreach (ValidationDetail fed in fe.Detail.Details)
                    mensaje += "[" + fed.Key + "] " + fed.Message;
            }
            catch (FaultException<ExceptionFault> fe)
            {
                mensaje = "[" + fe.Detail.CodigoError + "] " + fe.Detail.TextoError;
            }
            catch (Exception e)
            {
                mensaje = e.Message;
            }
                #endregion

            finally
            {
                wEstado.CopiarEstado(pEstado);
                if (mensaje != "")
                {
                    #region Error
                    mensaje += Environment.NewLine + "WHAPF2016LogicaCalculoMResumenGeneral.CalculoRendimientosCapitalGananciasPositivas@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                        HAPFUtilTratamientoErrores.Error(pReg0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pTablaAux) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" +
                        HAPFUtilTratamientoErrores.Error(pTablaActual);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(mensaje, 0));
                    #endregion
                }
            }

            return resultado;
        }
        /// Cálculos precreación por contribuyente
        public override bool CalculosPrecreacionPorContribuyente(Generales pParametrosGenerales, Carpeta pCarpeta, Collection<Contribuyente> pListaContribuyentes, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string mensaje = string.Empty;
            bool resultado = false;
            try
            {
                foreach (Contribuyente wContribuyente in pListaContribuyentes)
                {
                    // Contributors with a null or empty LiteralC are skipped here, whereas the
                    // other contributor loops in this class compare only with the empty string.
                    if (!string.IsNullOrEmpty(wContribuyente.LiteralC))
                    {
                        /// Borrar estado
                        pCarpeta.estado.BorrarEstado();
                        pCarpeta.estado.numPer1 = wContribuyente.NumPer;
                        // For each contributor the order is CM (E1100 then E1300, without E1200),
                        // VD (J1400), TR rows (B1000), CI rows (D1000) and GP rows. Any false
                        // result ends the whole method with false.
                        pCarpeta.estado.nomTabla = "THAPF0CM";

                        if (!WHAPFLogicaCalculoECapitalMobiliario.GetInstance().CalculoECapitalMobiliario.CalculaE1100(pParametrosGenerales, pCarpeta.thapf0CM, pCarpeta.thapf0CI, pCarpeta.thapf0MO, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos))
                        { return resultado; }
                        if (!WHAPFLogicaCalculoECapitalMobiliario.GetInstance().CalculoECapitalMobiliario.CalculaE1300(pParametrosGenerales, pCarpeta.thapf0CM, pCarpeta.thapf0MO, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos))
                        { return resultado; }
                        /// Cálculos pantalla D
                        pCarpeta.estado.nomTabla = "THAPF0VD";
                        // J1400 runs only when this contributor's VD count is positive; J1410 is
                        // not run in this path.
                        if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0VD, pCarpeta.estado, ref pTablaActual) > 0)
                        {
                            if (!WHAPFLogicaCalculoJDeducciones.GetInstance().CalculoJDeducciones.CalculaJ1400(pParametrosGenerales, pCarpeta.thapf0VD, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos))
                            { return resultado; }
                        }

                        /// Cálculos pantalla B
                        pCarpeta.estado.nomTabla = "THAPF0TR";
                        if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0TR, pCarpeta.estado, ref pTablaActual) > 0)
                        {
                            Dictionary<string, object>[] wTabla = new Dictionary<string, object>[0];
                            wTabla = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pCarpeta.thapf0TR, pCarpeta.estado, ref pTablaActual);
                            foreach (Dictionary<string, object> wReg0TR in wTabla)
                            {
                                if (!WHAPFLogicaCalculoBTrabajo.GetInstance().CalculoBTrabajo.CalculaB1000(pParametrosGenerales, wReg0TR, ref pError, ref pAvisos))
                                { return resultado; }
                            }
                        }
                        pCarpeta.estado.nomTabla = "THAPF0CI";
                        if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0CI, pCarpeta.estado, ref pTablaActual) > 0)
                        {
                            // estado.tipo is set to 1 before the select, and every CI row returned
                            // goes to CalculaD1000 without its TIPO being read. tipo is cleared
                            // afterwards so the GP count does not carry it.
                            pCarpeta.estado.tipo = 1;
                            Dictionary<string, object>[] wTabla = new Dictionary<string, object>[0];
                            wTabla = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pCarpeta.thapf0CI, pCarpeta.estado, ref pTablaActual);
                            foreach (Dictionary<string, object> wReg0CI in wTabla)
                            {
                                if (!WHAPFLogicaCalculoDCapitalInmobiliario.GetInstance().CalculoDCapitalInmobiliario.CalculaD1000(pParametrosGenerales, wReg0CI, ref pError, ref pAvisos))
                                { return resultado; }
                            }
                            pCarpeta.estado.tipo = 0;
                        }

                        pCarpeta.estado.nomTabla = "THAPF0GP";
                        if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0GP, pCarpeta.estado, ref pTablaActual) > 0)
                        {
                            Dictionary<string, object>[] wTabla = new Dictionary<string, object>[0];
                            wTabla = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pCarpeta.thapf0GP, pCarpeta.estado, ref pTablaActual);                            
                            foreach (Dictionary<string, object> wReg0GP in wTabla)
                            {
                                pCarpeta.estado.tipo = Convert.ToInt16(wReg0GP["TIPO"]);
                                pCarpeta.estado.numEle = Convert.ToInt16(wReg0GP["NUMELE"]);
                                // Only GP types 4 and 10 (F4000) and 6 (F6000) are calculated
                                // here; rows of any other type get no calculation in this method.
                                switch (Convert.ToInt16(wReg0GP["TIPO"]))
                                {
                                    case 4:
                                    case 10:
                                        if (!WHAPFLogicaCalculoFGananciasPerdidas.GetInstance().CalculoFGananciasPerdidas.CalculaF4000(pParametrosGenerales, wReg0GP, pCarpeta.estado, ref pError, ref pAvisos))
                                        { return resultado; }
                                        break;
                                    case 6:
                                        if (!WHAPFLogicaCalculoFGananciasPerdidas.GetInstance().CalculoFGananciasPerdidas.CalculaF6000(pParametrosGenerales, wReg0GP, ref pError, ref pAvisos))
                                        { return resultado; }
                                        break;
                                }
                                pCarpeta.estado.tipo = 0;
                                pCarpeta.estado.numEle = 0;
                            }
                        }
                    }
                }
                resultado = true;
            }
                #region Catch
            catch (FaultException<ValidationFault> fe)
            {
                foreach (ValidationDetail fed in fe.Detail.Details)
                    mensaje += "[" + fed.Key + "] " + fed.Message;
            }
            catch (FaultException<ExceptionFault> fe)
            {
                mensaje = "[" + fe.Detail.CodigoError + "] " + fe.Detail.TextoError;
            }
            catch (Exception e)
            {
                mensaje = e.Message;
            }
            #endregion


            finally
            {
                /// Borrar estado
                pCarpeta.estado.BorrarEstado();
                // estado has just been cleared rather than restored, on every exit path, before
                // the message check.
                if (mensaje != "")
                {
                    #region Error
                    mensaje += Environment.NewLine + "WHAPF2016LogicaCalculoMResumenGeneral.CalculosPrecreacionPorContribuyente@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                        HAPFUtilTratamientoErrores.Error(pCarpeta) + "@" + HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) +
                        "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(mensaje, 0));
                    #endregion
                }
            }
            return resultado;
        }
        /// Cálculos precreación de resumen
        public override bool CalculosPrecreacionResumen(Generales pParametrosGenerales, Carpeta pCarpeta, Collection<Contribuyente> pListaContribuyentes, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            Estado pEstado = new Estado();
            // The entry estado is snapshotted and copied back in finally, so the nomTabla changes
            // below are undone for the caller.
            pCarpeta.estado.CopiarEstado(pEstado); 
            string mensaje = string.Empty;
            bool resultado = false;
            try
            {
                /// Borrar estado
                pCarpeta.estado.BorrarEstado();

                
                /// Llamar cálculos de resúmenes que tienen información por contribuyente
                if (!LlamadaCalculoResumen(pParametrosGenerales, pCarpeta, "E1000", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos))
                { return resultado; }

                // Modules run in the order E1000, D1000, D0000, C1000, F0000, G0000, J1200, and a
                // false from any of them stops the method. D1000 repeats CalculaD1000TablaCM for
                // each contributor.
                if (!LlamadaCalculoResumen(pParametrosGenerales, pCarpeta, "D1000", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos))
                { return resultado; }

                if (!LlamadaCalculoResumen(pParametrosGenerales, pCarpeta, "D0000", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos))
                { return resultado; }
                if (!LlamadaCalculoResumen(pParametrosGenerales, pCarpeta, "C1000", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos))
                { return resultado; }
                /// Calcular gan. y perd patrimoniales
                pCarpeta.estado.nomTabla = "THAPF0LQ";
                // F0000 and G0000 run with THAPF0LQ as the table name and J1200 with THAPF0DD;
                // LlamadaCalculoResumen puts the name back after clearing estado.
                if (!LlamadaCalculoResumen(pParametrosGenerales, pCarpeta, "F0000", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos))
                { return resultado; }
                /// Calcular imputación rendimiento inmuebles
                if (!LlamadaCalculoResumen(pParametrosGenerales, pCarpeta, "G0000", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos))
                { return resultado; }
                /// Llamar cálculos de resúmenes que tienen toda la información
                pCarpeta.estado.nomTabla = "THAPF0DD";
                if (!LlamadaCalculoResumen(pParametrosGenerales, pCarpeta, "J1200", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos))
                { return resultado; }

                #region Cálculo previo cuota diferencial

                /// Cálculo resultado previo a base imponible general
                if (!CalculoBase(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0CM, pCarpeta.thapf0MO, pCarpeta.thapf0GP, pCarpeta.thapfAUX, pListaContribuyentes, pCarpeta.estado, "BASIMP", ref pTablaActual))
                { return resultado; }
                /// Cálculo de base imponible general
                if (!CalculoBase(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0CM, pCarpeta.thapf0MO, pCarpeta.thapf0GP, pCarpeta.thapfAUX, pListaContribuyentes, pCarpeta.estado, "BLIQGE", ref pTablaActual))
                { return resultado; }
                /// Calcula cuota íntegra y deducciones para el cálculo correcto de las bases liquidables con ineficacia
                if (!CalculoBase(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0CM, pCarpeta.thapf0MO, pCarpeta.thapf0GP, pCarpeta.thapfAUX, pListaContribuyentes, pCarpeta.estado, "BLIGCO", ref pTablaActual))
                { return resultado; }
                // Only BASIMP, BLIQGE, BLIGCO and BLIGGR are computed here, without RCAPGANPOS,
                // RETPRE, BASIMA or the compensations, and each result is checked. CalculoBase
                // restores estado, so the DD table name is still set afterwards.
                if (!CalculoBase(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0CM, pCarpeta.thapf0MO, pCarpeta.thapf0GP, pCarpeta.thapfAUX, pListaContribuyentes, pCarpeta.estado, "BLIGGR", ref pTablaActual))
                { return resultado; }

                // The CalculoCuotaIntegra overload is chosen by year, the same way as in stage 10
                // of CalculaResumen.
                if (HAPFDeclaraciones.AnnyoActual < 2011)
                { 
                    if (!WHAPFLogicaCalculoKCuotaDiferencial.GetInstance().CalculoKCuotaDiferencial.CalculoCuotaIntegra(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0FA, ref pError, ref pAvisos))
                    { return resultado; }
                }
                else
                {
                    if (!WHAPFLogicaCalculoKCuotaDiferencial.GetInstance().CalculoKCuotaDiferencial.CalculoCuotaIntegra(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0AE, pCarpeta.thapf0FA, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos))
                    { return resultado; }
                }
                // A fresh ParametroCalculo is built for CalculaDeducciones, since this method
                // receives none from its caller.
                ParametroCalculo pParametrosCalculo = new ParametroCalculo();
                HAPFUtilCalculo.InicializarParametrosCalculo(ref pParametrosCalculo);
                if (!WHAPFLogicaCalculoJDeducciones.GetInstance().CalculoJDeducciones.CalculaDeducciones(pParametrosGenerales, pCarpeta.thapf0FA, pCarpeta.thapf0DD, pCarpeta.thapfAUX, pCarpeta.thapf0LQ, pCarpeta.thapf0VH, pCarpeta.thapf0VD, pCarpeta.thapf0D2, pCarpeta.thapf0TR, pCarpeta.thapf0RD, pCarpeta.thapf0AE, pCarpeta.thapf0MO, pCarpeta.thapf0IR, pCarpeta.thapf0AD, pCarpeta.thapf0CM, pCarpeta.thapf0GP, pCarpeta.thapf0TL, pCarpeta.estado, pListaContribuyentes, pParametrosCalculo, ref pTablaActual, ref pError, ref pAvisos))
                { return resultado; }

                /// Calcula la cuota diferencial y líquida
                if (!WHAPFLogicaCalculoKCuotaDiferencial.GetInstance().CalculoKCuotaDiferencial.CalculoCuotaDiferencial(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0AE, pCarpeta.thapf0CI, pCarpeta.thapf0GP, pCarpeta.thapf0IR, pCarpeta.thapf0CM, pCarpeta.thapf0D2, pCarpeta.thapf0MO, pCarpeta.thapf0TR, pCarpeta.thapf0FA, pCarpeta.thapfAUX, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos))
                { return resultado; }
                #endregion

                // Reached only when every module, base, quota and deduction step returned true.
                resultado = true;
            }
            #region Catch
            catch (FaultException<ValidationFault> fe)
            {
                foreach (ValidationDetail fed in fe.Detail.Details)
                    mensaje += "[" + fed.Key + "] " + fed.Message;
            }
            catch (FaultException<ExceptionFault> fe)
            {
                mensaje = "[" + fe.Detail.CodigoError + "] " + fe.Detail.TextoError;
            }
            catch (Exception e)
            {
                mensaje = e.Message;
            }
            #endregion


            finally
            {
                /// Restaurar estado
                pEstado.CopiarEstado(pCarpeta.estado);
                if (mensaje != "")
                {
                    #region Error
                    mensaje += Environment.NewLine + "WHAPF2016LogicaCalculoMResumenGeneral.CalculosPrecreacionResumen@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +
                        HAPFUtilTratamientoErrores.Error(pCarpeta) + "@" + HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) +
                        "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    
                        throw new FaultException<ExceptionFault>(new ExceptionFault(mensaje, 0));
                    #endregion
                }
            }

            return resultado;
        }
    }
}
