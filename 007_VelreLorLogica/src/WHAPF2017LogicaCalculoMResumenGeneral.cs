/*
 * Runs the summary stage of a declaration calculation over one folder's dictionary tables. First
 * it does per-contributor pre-calculations on the movement tables, then module summaries for each
 * contributor and for the joint declaration, then a staged chain of bases, integral quota,
 * deductions and differential quota. CalculoResumenGeneralRentafacilParalelas drives
 * CalculosPrevios, several LlamadaCalculoResumen calls and CalculaResumen, which calls CalculoBase
 * and CalculoBaseDeterminada to derive LQ fields. The shared mutable Estado (table name,
 * declarant, person, type, element) selects the rows for every HAPFUtilDiccionario lookup, so its
 * value before each call matters. A failed sub-step surfaces as a false return, and the methods
 * with a try block turn any exception into a FaultException<ExceptionFault> carrying a method tag
 * and an argument dump.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using VelreLor.Negocio;
using FensaFen.Logica;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using VelreLor.Utilidades;


namespace VelreLor.Logica
{
    /// <summary>
    /// Holds no fields of its own: all state travels in the Carpeta, Estado, pTablaActual, pError
    /// and pAvisos arguments. Changes to the Estado made by one method are seen by the next one
    /// unless that method saves and restores it. Several methods take a snapshot with CopiarEstado
    /// on entry and copy it back in finally; others only call BorrarEstado.
    /// </summary>
    public class WHAPF2017LogicaCalculoMResumenGeneral : WHAPFAbsLogicaCalculoMResumenGeneral
    {
        /// <summary>
        /// Entry point for a whole folder. Only pCarpetas[0] is calculated; the full array appears
        /// only in the error dump. The steps run in a fixed order and each one ends the chain with
        /// false as soon as it fails. pError then keeps the folder number, the family NIF and
        /// whatever contributor context the failing step wrote. Exceptions from any step come back
        /// as a FaultException&lt;ExceptionFault&gt; whose text lists this method's tag after the
        /// inner ones.
        /// </summary>
        public override Boolean CalculoResumenGeneralRentafacilParalelas
        (
            Generales                           pParametrosGenerales, 
            Collection<Contribuyente>           pListaContribuyentes, 
            ref Collection<Dictionary<String, Object>> 
                                                pTablaActual, 
            ref AvisoError          pError,
            ref Collection<AvisoError>          pAvisos,
            ref Carpeta[]           pCarpetas
        )
        {
            // Collects the text of whichever catch runs. The finally block throws only when it is
            // non-empty, so an early "return vRetorno" inside try leaves it empty and returns
            // false normally instead of raising a fault.
            String      vError      = "";
            Boolean     vRetorno    = false;
            try
            {
                
                // Copia globales hilos
                Carpeta     vCarpeta    = new Carpeta();
                // Only the first folder of the array is used. An empty array throws
                // IndexOutOfRangeException here, and a null one throws NullReferenceException. The
                // generic catch turns either into a fault with just the exception message.
                vCarpeta    = pCarpetas[0];
                // A folder with zero CP rows is reported as a data error rather than an exception.
                // pError gets code 1, type "E", a fixed description and the folder number taken
                // from the state. The method then returns false without running any calculation
                // and without throwing.
                if(HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, vCarpeta.thapf0CP, vCarpeta.estado, ref pTablaActual) == 0)
                {
                    pError.Codigo               = 1;
                    pError.Descripcion          = "Carpeta sin datos";
                    pError.NumCarpeta           = vCarpeta.estado.numCar;
                    pError.Tipo                 = "E";
                    return vRetorno;
                }
                // From here on pError identifies the folder by NUMCAR of the first CP row. It also
                // carries the family NIF that HAPFUtilFunciones.FormatearNifPC builds from LETFAM,
                // DNIFAM and CTRFAM, so any later failure or fault is reported with that context.
                // The [0][0] indexing relies on the first block holding at least one row.
                pError.NumCarpeta               = vCarpeta.thapf0CP[0][0]["NUMCAR"].ToString();
                pError.NifFam                   = HAPFUtilFunciones.FormatearNifPC(vCarpeta.thapf0CP[0][0]["LETFAM"].ToString(), vCarpeta.thapf0CP[0][0]["DNIFAM"].ToString(), vCarpeta.thapf0CP[0][0]["CTRFAM"].ToString());

                // Cálculos previos que NO van a ser sincronizados
                if(!CalculosPrevios(pParametrosGenerales, vCarpeta, pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos)) return vRetorno;
                
                // Cálculos de capitalizaciones que NO van a ser sincronizados
                if(!LlamadaCalculoResumen(pParametrosGenerales, vCarpeta, "D0000", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos)) return vRetorno;
                // D0000 and C1000 run with whatever nomTabla the closing BorrarEstado of
                // CalculosPrevios left in the state. LlamadaCalculoResumen clears the state but
                // copies the caller's nomTabla back into it before calling each module. The table
                // name assigned between these calls is therefore the only setting that reaches the
                // modules.
                if(!LlamadaCalculoResumen(pParametrosGenerales, vCarpeta, "C1000", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos)) return vRetorno;
                // F0000 and G0000 are given THAPF0LQ as the table name. Both run through
                // LlamadaCalculoResumen, which restores the state in its finally block, so this
                // name is still set when G0000 starts.
                vCarpeta.estado.nomTabla        = "THAPF0LQ";
                if(!LlamadaCalculoResumen(pParametrosGenerales, vCarpeta, "F0000", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos)) return vRetorno;
                if(!LlamadaCalculoResumen(pParametrosGenerales, vCarpeta, "G0000", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos)) return vRetorno;
                // J1200 runs with THAPF0DD. The name is cleared again before the summary so that
                // CalculaResumen does not start with a table name left over from the module calls.
                vCarpeta.estado.nomTabla        = "THAPF0DD";
                if(!LlamadaCalculoResumen(pParametrosGenerales, vCarpeta, "J1200", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos)) return vRetorno;
                
                // Resumen
                vCarpeta.estado.nomTabla        = "";

                // A new ParametroCalculo is created and initialised for every run. The stage
                // window CalculaResumen applies is therefore whatever
                // HAPFUtilCalculo.InicializarParametrosCalculo sets, not a value left by an
                // earlier run.
                ParametroCalculo    vParametrosCalculo  = new ParametroCalculo();
                HAPFUtilCalculo.InicializarParametrosCalculo(ref vParametrosCalculo);

                // CalculaResumen also returns false when pParametrosGenerales.ESConsulta is set.
                // In consulta mode this method therefore ends with false here after
                // CalculosPrevios and the module calls. The module calls themselves return true
                // without work in that mode.
                if(!CalculaResumen(pParametrosGenerales, vCarpeta,  pListaContribuyentes, vParametrosCalculo, ref pTablaActual, ref pError, ref pAvisos)) return vRetorno;

                // Reached only when every step returned true. The clear happens on success only;
                // on any false return the state is left as the last step set or restored it.
                vCarpeta.estado.BorrarEstado();

                vRetorno    = true;
            }
            catch(FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> vEx)
            { 
                // A validation fault can carry several details. Each becomes "[Key] Message" and
                // they are appended with no separator, so two details produce text like "[A]
                // first[B] second".
                foreach(Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail vListValidationDetail in vEx.Detail.Details) vError += "[" + vListValidationDetail.Key + "] " + vListValidationDetail.Message; 
            }
            catch(FaultException<ExceptionFault> vException)
            { 
                // A fault raised by a nested method of this class arrives here with code 0 and a
                // text that already holds that method's tag and dump. vError becomes "[0] "
                // followed by it, so the final message lists every level the fault crossed,
                // innermost first.
                vError      = "[" + vException.Detail.CodigoError.ToString() + "] " + vException.Detail.TextoError; 
            }
            catch(Exception vException)
            { 
                // Any other exception keeps only its Message. The stack trace and exception type
                // are not carried into the fault.
                vError      = vException.Message; 
            }
            finally
            {
                if(!vError.Equals(""))
                {
                    // The fault text is the error, a newline, the method tag, "@@", and then the
                    // dump of each argument from HAPFUtilTratamientoErrores.Error joined with "@".
                    // The throw sits in finally so it covers all three catch blocks. The new fault
                    // always carries code 0, whatever code the caught fault had.
                    vError  += Environment.NewLine + "WHAPF2017LogicaCalculoMResumenGeneral.CalculoResumenGeneralRentafacilParalelas@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(HAPFUtilFunciones.ToCollection<Carpeta>(pCarpetas));
                    throw new FaultException<ExceptionFault>(new ExceptionFault(vError, 0));
                }
            }
            return vRetorno;
        }
        
        /// <summary>
        /// Per-contributor pre-calculations on the raw movement tables, run before any summary.
        /// Contributors are taken in list order, and only those whose LiteralC is not the empty
        /// string. A null LiteralC passes that test, unlike CalculosPrecreacionPorContribuyente,
        /// which uses String.IsNullOrEmpty. The first sub-step returning false ends the method with
        /// false, with pError's NifFA and NumDec naming the contributor being processed.
        /// </summary>
        public override Boolean CalculosPrevios
        (
            Generales                   pParametrosGenerales,
            Carpeta                     pCarpeta, 
            Collection<Contribuyente>   pListaContribuyentes, 
            ref Collection<Dictionary<String, Object>>
                                        pTablaActual, 
            ref AvisoError              pError,
            ref Collection<AvisoError>  pAvisos
        )
        {
            String      vError      = "";
            Boolean     vRetorno    = false;
            try
            {
                // The index is an Int16, so the loop relies on the list holding no more than 32767
                // contributors.
                for(Int16 i = 0; i < pListaContribuyentes.Count; i++)
                {
                    if(pListaContribuyentes[i].LiteralC != "")
                    {
                        // The contributor is recorded in pError before any call. A sub-step that
                        // fails or throws therefore leaves pError naming this contributor, and the
                        // fault dump shows it too.
                        pError.NifFA                        = pListaContribuyentes[i].Dni;
                        pError.NumDec                       = pListaContribuyentes[i].NumPer;

                        // The state is cleared and rebuilt with only nomTabla and numPer1. The TR
                        // lookup thus gets this contributor's NumPer and carries no tipo or numEle
                        // left by the previous contributor's GP rows.
                        pCarpeta.estado.BorrarEstado();
                        pCarpeta.estado.nomTabla            = "THAPF0TR";
                        pCarpeta.estado.numPer1             = pListaContribuyentes[i].NumPer;

                        // Trabajo
                        if(HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0TR, pCarpeta.estado, ref pTablaActual) > 0)
                        {
                            // The count check avoids TablaSelect when the contributor has no TR
                            // rows. Each selected row is passed to CalculaB1000 on its own, and
                            // the first false stops the whole method, skipping the remaining rows,
                            // tables and contributors.
                            Dictionary<String, Object>[]    vTabla0TR               = new Dictionary<String, Object>[0];
                            vTabla0TR                                               = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pCarpeta.thapf0TR, pCarpeta.estado, ref pTablaActual);

                            foreach(Dictionary<String, Object> vReg0TR in vTabla0TR)
                            {
                                vRetorno    = WHAPFLogicaCalculoBTrabajo.GetInstance().CalculoBTrabajo.CalculaB1000(pParametrosGenerales, vReg0TR,  ref pError, ref pAvisos);
                                if(!vRetorno) return vRetorno;    
                            }            
                        }
                        
                        // Actividades Económicas
                        vRetorno        = WHAPFLogicaCalculoCActividadesEconomicas.GetInstance().CalculoCActividadesEconomicas.CalculaPantallaC1000
                        (
                            pParametrosGenerales, 
                            pCarpeta.thapf0AE, 
                            pCarpeta.thapf0AG, 
                            pCarpeta.thapf0AS, 
                            pCarpeta.estado, 
                            ref pTablaActual,
                            ref pError,
                            ref pAvisos
                        );
                        // C1000 is called for every processed contributor without a prior row
                        // count. The state still names THAPF0TR from the work step; the AE, AG and
                        // AS tables travel as arguments instead.
                        if(!vRetorno) return vRetorno; 
                        
                        // Capital Inmobiliario
                        pCarpeta.estado.nomTabla            = "THAPF0CI";
                        // numPer1 from the work step is still set, so the CI count and selection
                        // use the same contributor; only nomTabla changes.
                        if(HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0CI, pCarpeta.estado, ref pTablaActual) > 0)
                        {
                            Dictionary<String, Object>[]    vTabla0CI               = new Dictionary<String, Object>[0];
                            vTabla0CI                                               = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pCarpeta.thapf0CI, pCarpeta.estado, ref pTablaActual);
    
                            foreach(Dictionary<String, Object> vReg0CI in vTabla0CI)
                            {
                                // Rows are dispatched on TIPO: 1, 2 and 3 go to D1000, D2000 and
                                // D3000 with the row itself. Any other TIPO value is skipped
                                // without a call, and the loop moves on. A TIPO that
                                // Convert.ToInt16 cannot read throws and becomes a fault.
                                switch(Convert.ToInt16(vReg0CI["TIPO"]))
                                {
                                    case 1:
                                        vRetorno    = WHAPFLogicaCalculoDCapitalInmobiliario.GetInstance().CalculoDCapitalInmobiliario.CalculaD1000(pParametrosGenerales, vReg0CI,  ref pError, ref pAvisos);
                                        if(!vRetorno) return vRetorno;    
                                        break;
                                    case 2:
                                        vRetorno    = WHAPFLogicaCalculoDCapitalInmobiliario.GetInstance().CalculoDCapitalInmobiliario.CalculaD2000(pParametrosGenerales, vReg0CI,  ref pError, ref pAvisos);
                                        if(!vRetorno) return vRetorno;    
                                        break;
                                    case 3:
                                        vRetorno    = WHAPFLogicaCalculoDCapitalInmobiliario.GetInstance().CalculoDCapitalInmobiliario.CalculaD3000(pParametrosGenerales, vReg0CI,  ref pError, ref pAvisos);
                                        if(!vRetorno) return vRetorno;    
                                        break;
                                }
                            }
                        }

                        // Capital Mobiliario
                        pCarpeta.estado.BorrarEstado();
                        // The state is cleared a second time and rebuilt with THAPF0CM and the
                        // contributor. The CM steps below, which receive the state as an argument,
                        // start from a state holding only these two values.
                        pCarpeta.estado.nomTabla            = "THAPF0CM";
                        pCarpeta.estado.numPer1             = pListaContribuyentes[i].NumPer;

                        // The six CM steps run in a fixed order: the D1000, D2000 and D3000
                        // TablaCM routines, then E1100, E1200 and E1300, each gated on the
                        // previous result. They run even when the contributor has no CM rows,
                        // because no count check precedes them.
                        vRetorno    = WHAPFLogicaCalculoDCapitalInmobiliario.GetInstance().CalculoDCapitalInmobiliario.CalculaD1000TablaCM
                                    (
                                        pParametrosGenerales, 
                                        pCarpeta.thapf0CM, 
                                        pCarpeta.thapf0CI, 
                                        pCarpeta.thapf0MO, 
                                        pCarpeta.estado, 
                                        ref pTablaActual,
                                        ref pError,
                                        ref pAvisos
                                    );
                        if(!vRetorno) return vRetorno;
                        vRetorno    = WHAPFLogicaCalculoDCapitalInmobiliario.GetInstance().CalculoDCapitalInmobiliario.CalculaD2000TablaCM
                                    (
                                        pParametrosGenerales, 
                                        pCarpeta.thapf0CM, 
                                        pCarpeta.thapf0CI, 
                                        pCarpeta.thapf0MO, 
                                        pCarpeta.estado, 
                                        ref pTablaActual,
                                        ref pError,
                                        ref pAvisos
                                    );
                        if(!vRetorno) return vRetorno;
                        vRetorno    = WHAPFLogicaCalculoDCapitalInmobiliario.GetInstance().CalculoDCapitalInmobiliario.CalculaD3000TablaCM
                                    (
                                        pParametrosGenerales, 
                                        pCarpeta.thapf0CM, 
                                        pCarpeta.thapf0CI, 
                                        pCarpeta.thapf0MO, 
                                        pCarpeta.estado, 
                                        ref pTablaActual,
                                        ref pError,
                                        ref pAvisos
                                    );
                        if(!vRetorno) return vRetorno;
                        
                        vRetorno    = WHAPFLogicaCalculoECapitalMobiliario.GetInstance().CalculoECapitalMobiliario.CalculaE1100
                                    (
                                        pParametrosGenerales,
                                        pCarpeta.thapf0CM,
                                        pCarpeta.thapf0CI, 
                                        pCarpeta.thapf0MO, 
                                        pCarpeta.estado,
                                        ref pTablaActual,
                                        ref pError,
                                        ref pAvisos
                                    );
                        if(!vRetorno) return vRetorno;
                        vRetorno    = WHAPFLogicaCalculoECapitalMobiliario.GetInstance().CalculoECapitalMobiliario.CalculaE1200
                                    (
                                        pParametrosGenerales,
                                        pCarpeta.thapf0CM,
                                        pCarpeta.thapf0CI, 
                                        pCarpeta.thapf0MO, 
                                        pCarpeta.estado,
                                        ref pTablaActual,
                                        ref pError,
                                        ref pAvisos
                                    );
                        if(!vRetorno) return vRetorno;
                        // E1300 differs from E1100 and E1200 in that it receives the CM and MO
                        // tables but not the CI table.
                        vRetorno    = WHAPFLogicaCalculoECapitalMobiliario.GetInstance().CalculoECapitalMobiliario.CalculaE1300
                                    (
                                        pParametrosGenerales, 
                                        pCarpeta.thapf0CM, 
                                        pCarpeta.thapf0MO, 
                                        pCarpeta.estado,
                                        ref pTablaActual,
                                        ref pError,
                                        ref pAvisos
                                    );
                        if(!vRetorno) return vRetorno;

                        // Imputación de Rentas
                        pCarpeta.estado.nomTabla            = "THAPF0IR";
                        // nomTabla switches to THAPF0IR while numPer1 stays as set for the CM
                        // steps. Each IR row goes to CalculaG1000 individually, stopping at the
                        // first false.
                        if(HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0IR, pCarpeta.estado, ref pTablaActual) > 0)
                        {
                            Dictionary<String, Object>[]    vTabla0IR               = new Dictionary<String, Object>[0];
                            vTabla0IR                                               = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pCarpeta.thapf0IR, pCarpeta.estado, ref pTablaActual);

                            foreach(Dictionary<String, Object> vReg0IR in vTabla0IR)
                            {
                                vRetorno    = WHAPFLogicaCalculoGImputacionRentas.GetInstance().CalculoGImputacionRentas.CalculaG1000(pParametrosGenerales, vReg0IR,  ref pError, ref pAvisos);
                                if(!vRetorno) return vRetorno;    
                            }      
                        }
                        
                        // Ganancias y Pérdidas Patrimoniales
                        pCarpeta.estado.nomTabla            = "THAPF0GP";
                        if(HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0GP, pCarpeta.estado, ref pTablaActual) > 0)
                        {
                            Dictionary<String, Object>[]    vTabla0GP                   = new Dictionary<String, Object>[0];
                            vTabla0GP                                                   = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pCarpeta.thapf0GP, pCarpeta.estado, ref pTablaActual);

                            foreach(Dictionary<String, Object> vReg0GP in vTabla0GP)
                            {
                                // tipo and numEle are copied from the row into the state before
                                // dispatch, because F3000, F4000 and F1000 receive the state. They
                                // are reset to 0 after each row so the next row and the VD steps
                                // do not inherit them.
                                pCarpeta.estado.tipo    = Convert.ToInt16(vReg0GP["TIPO"]);
                                pCarpeta.estado.numEle  = Convert.ToInt16(vReg0GP["NUMELE"]);

                                // TIPO 4, 10 and 13 all go to F4000, and TIPO 12 makes no call.
                                // Any value not listed falls to F1000, for example 1, 2, 5 or 7.
                                // F1000 is given the whole GP and FA tables with false instead of
                                // the row, so it runs once for each such row.
                                switch(Convert.ToInt16(vReg0GP["TIPO"]))
                                {
                                    case 3:
                                        vRetorno    = WHAPFLogicaCalculoFGananciasPerdidas.GetInstance().CalculoFGananciasPerdidas.CalculaF3000(pParametrosGenerales, vReg0GP, pCarpeta.thapf0GP, pCarpeta.thapf0GD, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                                        if(!vRetorno) return vRetorno;
                                        break;
                                    case 4:
                                    case 10:
                                        vRetorno    = WHAPFLogicaCalculoFGananciasPerdidas.GetInstance().CalculoFGananciasPerdidas.CalculaF4000(pParametrosGenerales, vReg0GP, pCarpeta.estado, ref pError, ref pAvisos);
                                        if(!vRetorno) return vRetorno;
                                        break;
                                    case 6:
                                        vRetorno    = WHAPFLogicaCalculoFGananciasPerdidas.GetInstance().CalculoFGananciasPerdidas.CalculaF6000(pParametrosGenerales, vReg0GP, ref pError, ref pAvisos);
                                        if(!vRetorno) return vRetorno;
                                        break;
                                    case 8:
                                        vRetorno    = WHAPFLogicaCalculoFGananciasPerdidas.GetInstance().CalculoFGananciasPerdidas.CalculaF8000(pParametrosGenerales, vReg0GP, ref pError, ref pAvisos);
                                        if(!vRetorno) return vRetorno;
                                        break;
                                    case 9:
                                        vRetorno    = WHAPFLogicaCalculoFGananciasPerdidas.GetInstance().CalculoFGananciasPerdidas.CalculaF9000(pParametrosGenerales, vReg0GP, ref pError, ref pAvisos);
                                        if(!vRetorno) return vRetorno;
                                        break;
                                    case 11:
                                        vRetorno    = WHAPFLogicaCalculoFGananciasPerdidas.GetInstance().CalculoFGananciasPerdidas.CalculaF1110(pParametrosGenerales, vReg0GP, ref pError, ref pAvisos);
                                        if(!vRetorno) return vRetorno;
                                        break;
                                    case 12:
                                        break;
                                    case 13:
                                        vRetorno    = WHAPFLogicaCalculoFGananciasPerdidas.GetInstance().CalculoFGananciasPerdidas.CalculaF4000(pParametrosGenerales, vReg0GP, pCarpeta.estado, ref pError, ref pAvisos);
                                        if(!vRetorno) return vRetorno;
                                        break;
                                    default:
                                        vRetorno    = WHAPFLogicaCalculoFGananciasPerdidas.GetInstance().CalculoFGananciasPerdidas.CalculaF1000(pParametrosGenerales, pCarpeta.thapf0GP, pCarpeta.thapf0FA, pCarpeta.estado, false, ref pTablaActual, ref pError, ref pAvisos);
                                        if(!vRetorno) return vRetorno;
                                        break;
                                }
                                pCarpeta.estado.tipo    = 0;
                                pCarpeta.estado.numEle  = 0;
                            }      
                        }                      

                        // Deducciones con Contribuyente

                        // Hermanos
                        pCarpeta.estado.nomTabla    = "THAPF0VD";
                        // VD is counted twice under the same nomTabla and tipo 0. A positive count
                        // first triggers J1410, which is handed the VH table, and then J1400,
                        // which is handed the VD table. Both therefore depend only on the
                        // contributor having VD rows.
                        pCarpeta.estado.tipo        = 0;
                        if(HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0VD, pCarpeta.estado, ref pTablaActual) > 0)
                        {
                            vRetorno    = WHAPFLogicaCalculoJDeducciones.GetInstance().CalculoJDeducciones.CalculaJ1410
                                          (
                                              pParametrosGenerales,
                                              pCarpeta.thapf0VH,
                                              pCarpeta.estado,
                                              ref pTablaActual,
                                              ref pError,
                                              ref pAvisos
                                          );
                            if(!vRetorno) return vRetorno;
                        }

                        // Otros Contribuyentes
                        pCarpeta.estado.nomTabla    = "THAPF0VD";
                        pCarpeta.estado.tipo        = 0;
                        if(HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0VD, pCarpeta.estado, ref pTablaActual) > 0)
                        {
                            vRetorno    = WHAPFLogicaCalculoJDeducciones.GetInstance().CalculoJDeducciones.CalculaJ1400
                                          (
                                              pParametrosGenerales,
                                              pCarpeta.thapf0VD,
                                              pCarpeta.estado,
                                              ref pTablaActual,
                                              ref pError,
                                              ref pAvisos
                                          );
                            if(!vRetorno) return vRetorno;
                        }
                    }
                }

                // Also reached with an empty list or with no contributor holding a LiteralC, so
                // true can mean that nothing was calculated.
                vRetorno    = true;
            }
            catch(FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> vEx)
            { 
                foreach(Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail vListValidationDetail in vEx.Detail.Details) vError += "[" + vListValidationDetail.Key + "] " + vListValidationDetail.Message; 
            }
            catch(FaultException<ExceptionFault> vException)
            { 
                vError      = "[" + vException.Detail.CodigoError.ToString() + "] " + vException.Detail.TextoError; 
            }
            catch(Exception vException)
            { 
                vError      = vException.Message; 
            }
            finally
            {
                // The state is cleared before the fault text is built, so the pCarpeta dump shows
                // the cleared state rather than the one at the point of failure. This also runs on
                // a false return, so callers always get a cleared state back.
                pCarpeta.estado.BorrarEstado();
                if(!vError.Equals(""))
                {
                    vError  += Environment.NewLine + "WHAPF2017LogicaCalculoMResumenGeneral.CalculosPrevios@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pCarpeta) + "@" + HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(vError, 0));
                }
            }
            return vRetorno;
        }
        
        /// <summary>
        /// Runs one module summary named by pModulo, first for each contributor and then for the
        /// joint declaration when one exists. The known codes are B1000, C1000, C3100, D0000,
        /// E1000, F0000, G0000, H0000, J1200 and D1000. Of the caller's state only nomTabla is
        /// carried into the module calls, so callers set it beforehand. In consulta mode nothing
        /// runs and the result is true. The caller's full state is restored in finally, whatever
        /// the outcome.
        /// </summary>
        public override Boolean LlamadaCalculoResumen
        (
            Generales                   pParametrosGenerales, 
            Carpeta                     pCarpeta, 
            String                      pModulo,
            Collection<Contribuyente>   pListaContribuyentes, 
            ref Collection<Dictionary<String, Object>> 
                                        pTablaActual, 
            ref AvisoError              pError,
            ref Collection<AvisoError>  pAvisos
        )
        {
            String      vError          = "";
            Boolean     vRetorno        = false;        

            // The snapshot serves twice. Its nomTabla is copied into the cleared state so the
            // modules see the table the caller chose, and the whole snapshot is copied back in
            // finally.
            Estado      vEstadoCarpeta  = new Estado();
            pCarpeta.estado.CopiarEstado(vEstadoCarpeta);

                    
            try
            {
                if(!pParametrosGenerales.ESConsulta)
                {
                    // Cálculo Individual
                    pCarpeta.estado.BorrarEstado();
                    pCarpeta.estado.nomTabla    = vEstadoCarpeta.nomTabla;

                    // With SoloConjunta set, the per-contributor pass is skipped and only the
                    // joint pass below can run.
                    if(!pParametrosGenerales.SoloConjunta)
                    {
                        foreach(Contribuyente vContribuyente in pListaContribuyentes)
                        {
                            if(vContribuyente.LiteralC != "")
                            {
                                pCarpeta.estado.numPer1             = vContribuyente.NumPer;
                                // NumPer 0 and 99 are the values this class uses for the joint
                                // record (numPer1 0, numDec 99). For them the error context NumDec
                                // is set to declarant 1 instead of the contributor's own number.
                                if(pCarpeta.estado.numPer1 != 0 && pCarpeta.estado.numPer1 != 99)
                                {
                                    pError.NumDec                       = vContribuyente.NumPer;
                                    pError.NifFA                        = vContribuyente.Dni;
                                }
                                else
                                {
                                    pError.NumDec                       = 1;
                                    foreach(Contribuyente vItemContribuyente in pListaContribuyentes)
                                    {
                                        if(vItemContribuyente.NumPer == pError.NumDec)
                                        {
                                            pError.NifFA                        = vContribuyente.Dni;
                                            break;
                                        }
                                    }
                                }

                                // An unknown pModulo matches no case, so vRetorno keeps its
                                // initial false and the method returns false at the first
                                // contributor processed, without calling any module. With
                                // SoloConjunta the same happens in the joint pass.
                                switch(pModulo)
                                {
                                    case "B1000":
                                        vRetorno    = WHAPFLogicaCalculoBTrabajo.GetInstance().CalculoBTrabajo.CalculaResumenIndividualB(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0TR, pCarpeta.thapf0FA, pCarpeta.thapf0MO, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                                        break;
                                    case "C1000":
                                        vRetorno    = WHAPFLogicaCalculoCActividadesEconomicas.GetInstance().CalculoCActividadesEconomicas.CalculaResumenIndividualC1000(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0AE, pCarpeta.thapf0AG, pCarpeta.thapf0CM, pCarpeta.thapf0CO, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                                        break;
                                    case "C3100":
                                        vRetorno    = WHAPFLogicaCalculoCActividadesEconomicas.GetInstance().CalculoCActividadesEconomicas.CalculaResumenIndividualC3100(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0AE, pCarpeta.thapf0AG, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                                        break;
                                    case "D0000":
                                        vRetorno    = WHAPFLogicaCalculoDCapitalInmobiliario.GetInstance().CalculoDCapitalInmobiliario.CalculaResumenIndividualD(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0CM, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                                        break;
                                    case "D1000":
                                        // D1000 here runs the same TablaCM routine that
                                        // CalculosPrevios calls per contributor. Its joint case
                                        // below only sets true.
                                        vRetorno    = WHAPFLogicaCalculoDCapitalInmobiliario.GetInstance().CalculoDCapitalInmobiliario.CalculaD1000TablaCM(pParametrosGenerales, pCarpeta.thapf0CM, pCarpeta.thapf0CI, pCarpeta.thapf0MO, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                                        break;
                                    case "E1000":
                                        vRetorno    = WHAPFLogicaCalculoECapitalMobiliario.GetInstance().CalculoECapitalMobiliario.CalculaResumenIndividualE(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0CM, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                                        break;
                                    case "F0000":
                                        vRetorno    = WHAPFLogicaCalculoFGananciasPerdidas.GetInstance().CalculoFGananciasPerdidas.CalculaResumenIndividualF(pParametrosGenerales, pCarpeta.thapf0GP, pCarpeta.thapf0FA, pCarpeta.thapf0LQ, pCarpeta.thapf0CO, pCarpeta.thapf0GD, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                                        break;
                                    case "G0000":
                                        vRetorno    = WHAPFLogicaCalculoGImputacionRentas.GetInstance().CalculoGImputacionRentas.CalculaResumenIndividualG(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0IR, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                                        break;
                                    case "H0000":
                                        // H0000 is the only individual module that receives the
                                        // full contributor list and the AUX table as well as the
                                        // contributor selected in the state.
                                        vRetorno    = WHAPFLogicaCalculoHReducciones.GetInstance().CalculoHReducciones.CalculaResumenIndividualH(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0RD, pCarpeta.thapf0FA, pCarpeta.thapf0MO, pCarpeta.thapf0TR, pCarpeta.thapfAUX, pListaContribuyentes, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                                        break;
                                    case "J1200":
                                        vRetorno    = WHAPFLogicaCalculoJDeducciones.GetInstance().CalculoJDeducciones.CalculaJ1200B(pParametrosGenerales, pCarpeta.thapf0DD, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                                        break;
                                }

                                // A false from any module stops the loop, so later contributors
                                // and the joint pass are not calculated for this module.
                                if(!vRetorno) 
                                {
                                    vRetorno = false;
                                    return vRetorno;
                                }
                            }
                        }
                    }
                    
                    // Cálculo Conjunta
                    if(HAPFUtilCalculo.ExisteConjunta(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.estado, ref pTablaActual))
                    {
                        // The joint pass runs only when HAPFUtilCalculo.ExisteConjunta returns
                        // true. numPer1 is then set to 0, the person value this class uses for the
                        // joint record. D1000 and J1200 have no joint step and simply succeed,
                        // while F0000 calls CalculaResumenIndividualF again with numPer1 0.
                        pCarpeta.estado.numPer1   = 0;

                        switch(pModulo)
                        {
                            case "B1000":
                                vRetorno    = WHAPFLogicaCalculoBTrabajo.GetInstance().CalculoBTrabajo.CalculaResumenConjuntaB(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0TR, pCarpeta.thapf0FA, pListaContribuyentes, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                                break;
                            case "C1000":
                                vRetorno    = WHAPFLogicaCalculoCActividadesEconomicas.GetInstance().CalculoCActividadesEconomicas.CalculaResumenConjuntaC1000(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0AE, pCarpeta.thapf0AG, pCarpeta.thapf0CM, pCarpeta.thapf0MO, pCarpeta.thapf0CO, pCarpeta.estado, pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos);
                                break;
                            case "C3100":
                                vRetorno    = WHAPFLogicaCalculoCActividadesEconomicas.GetInstance().CalculoCActividadesEconomicas.CalculaResumenConjuntaC3100(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0AE, pCarpeta.thapf0AG, pCarpeta.estado, pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos);
                                break;
                            case "D0000":
                                vRetorno    = WHAPFLogicaCalculoDCapitalInmobiliario.GetInstance().CalculoDCapitalInmobiliario.CalculaResumenConjuntaD(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                                break;
                            case "D1000":
                                vRetorno    = true;
                                break;
                            case "E1000":
                                vRetorno    = WHAPFLogicaCalculoECapitalMobiliario.GetInstance().CalculoECapitalMobiliario.CalculaResumenConjuntaE(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0CM, pCarpeta.thapf0MO, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                                break;
                            case "F0000":
                                vRetorno    = WHAPFLogicaCalculoFGananciasPerdidas.GetInstance().CalculoFGananciasPerdidas.CalculaResumenIndividualF(pParametrosGenerales, pCarpeta.thapf0GP, pCarpeta.thapf0FA, pCarpeta.thapf0LQ, pCarpeta.thapf0CO, pCarpeta.thapf0GD, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                                break;
                            case "G0000":
                                vRetorno    = WHAPFLogicaCalculoGImputacionRentas.GetInstance().CalculoGImputacionRentas.CalculaResumenConjuntaG(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                                break;
                            case "H0000":
                                vRetorno    = WHAPFLogicaCalculoHReducciones.GetInstance().CalculoHReducciones.CalculaResumenConjuntaH(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0FA, pCarpeta.thapfAUX, pListaContribuyentes, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                                break;
                            case "J1200":
                                vRetorno    = true;
                                break;
                        }

                        if(!vRetorno) 
                        {
                            vRetorno = false;
                            return vRetorno;
                        }
                    }
                }
                
                // Also reached when ESConsulta is set, when no contributor qualifies and no joint
                // exists, or when SoloConjunta is set and no joint record exists. All of these
                // return true with no module run.
                vRetorno = true;
            }
            catch(FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> vEx)
            { 
                foreach(Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail vListValidationDetail in vEx.Detail.Details) vError += "[" + vListValidationDetail.Key + "] " + vListValidationDetail.Message; 
            }
            catch(FaultException<ExceptionFault> vException)
            { 
                vError      = "[" + vException.Detail.CodigoError.ToString() + "] " + vException.Detail.TextoError; 
            }
            catch(Exception vException)
            { 
                vError      = vException.Message; 
            }
            finally
            {
                // The caller's state is restored before the dump is built, so pCarpeta in the
                // fault text shows the state as it was on entry. Callers can rely on their state
                // being unchanged after this method.
                vEstadoCarpeta.CopiarEstado(pCarpeta.estado);

                if(!vError.Equals(""))
                {
                    vError  += Environment.NewLine + "WHAPF2017LogicaCalculoMResumenGeneral.LlamadaCalculoResumen@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +  HAPFUtilTratamientoErrores.Error(pCarpeta) + "@" + HAPFUtilTratamientoErrores.Error(pModulo) + "@" + HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(vError, 0));
                }
            }
            return vRetorno;
        }

        /// <summary>
        /// Runs the summary stages whose numbers fall inside the window in pParametrosCalculo.
        /// Stage n runs when InicioCalculoResumen &lt;= n and FinCalculoResumen &gt; n, so with
        /// Inicio 4 and Fin 7 stages 4, 5 and 6 run and 7 does not. The result is the last value
        /// assigned to vRetorno. Only the F0000, I3000 and H0000 steps end the chain early on
        /// false; other results are overwritten by later stages, and the B1000 result is not kept
        /// at all.
        /// </summary>
        public override Boolean CalculaResumen
        (
            Generales                           pParametrosGenerales, 
            Carpeta                             pCarpeta, 
            Collection<Contribuyente>           pListaContribuyentes, 
            ParametroCalculo                    pParametrosCalculo, 
            ref Collection<Dictionary<String, Object>> 
                                                pTablaActual, 
            ref AvisoError          pError,
            ref Collection<AvisoError> pAvisos
        )
        {
            String      vError      = "";
            Boolean     vRetorno    = false;

            try
            {
                // In consulta mode the parameters are reset and the method returns false before
                // any stage runs.
                if(pParametrosGenerales.ESConsulta)
                {
                    HAPFUtilCalculo.InicializarParametrosCalculo(ref pParametrosCalculo);
                    return vRetorno;
                }

                // Trabajo
                if(pParametrosCalculo.InicioCalculoResumen <= 1 && pParametrosCalculo.FinCalculoResumen > 1)
                    LlamadaCalculoResumen(pParametrosGenerales, pCarpeta, "B1000", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos);

                // Ganancias y Pérdidas Patrimoniales
                if(pParametrosCalculo.InicioCalculoResumen <= 3 && pParametrosCalculo.FinCalculoResumen > 3)
                {
                    // Stage 3 needs THAPF0LQ as the table name for F0000. The current name is
                    // saved and put back after a successful call, while LlamadaCalculoResumen
                    // restores the rest of the state itself.
                    String vNomTabla = pCarpeta.estado.nomTabla;
                    pCarpeta.estado.nomTabla = "THAPF0LQ";
                    if(!LlamadaCalculoResumen(pParametrosGenerales, pCarpeta, "F0000", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos)) return vRetorno;
                    pCarpeta.estado.nomTabla = vNomTabla;
                }
                
                // Compensaciones
                if(pParametrosCalculo.InicioCalculoResumen <= 4 && pParametrosCalculo.FinCalculoResumen > 4)
                {
                    // Stage 4 runs in this order: I3000, the RCAPGANPOS, BASIMP and RETPRE bases,
                    // I4000, then BASIMA. BASIMA reads RETPRE from the LQ record, so RETPRE has to
                    // be computed first. Only the I3000 result can stop the chain at this stage.
                    vRetorno    = WHAPFLogicaCalculoICompensaciones.GetInstance().CalculoCompensaciones.CalculaI3000(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0FA, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                    if(!vRetorno) return vRetorno;
                    // These CalculoBase calls take the eight-table overload without a declarant
                    // number, which passes 0 on. Each base therefore runs for every qualifying
                    // contributor and then for the joint record when one exists.
                    vRetorno    = CalculoBase(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0CM, pCarpeta.thapf0MO, pCarpeta.thapf0GP, pCarpeta.thapfAUX, pListaContribuyentes, pCarpeta.estado, "RCAPGANPOS", ref pTablaActual);
                    
                    vRetorno    = CalculoBase(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0CM, pCarpeta.thapf0MO, pCarpeta.thapf0GP, pCarpeta.thapfAUX, pListaContribuyentes, pCarpeta.estado, "BASIMP", ref pTablaActual);
                    vRetorno    = CalculoBase(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0CM, pCarpeta.thapf0MO, pCarpeta.thapf0GP, pCarpeta.thapfAUX, pListaContribuyentes, pCarpeta.estado, "RETPRE", ref pTablaActual);
                    
                    vRetorno    = WHAPFLogicaCalculoICompensaciones.GetInstance().CalculoCompensaciones.CalculaI4000(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0CO, pCarpeta.thapf0FA, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                    
                    vRetorno    = CalculoBase(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0CM, pCarpeta.thapf0MO, pCarpeta.thapf0GP, pCarpeta.thapfAUX, pListaContribuyentes, pCarpeta.estado, "BASIMA", ref pTablaActual);
                }

                // Reducciones en la Base Imponible
                if(pParametrosCalculo.InicioCalculoResumen <= 5 && pParametrosCalculo.FinCalculoResumen > 5)
                {
                    // Stage 5 runs the H0000 reduction summary per contributor and for the joint
                    // record, and returns false directly if it fails.
                    if(!LlamadaCalculoResumen(pParametrosGenerales, pCarpeta, "H0000", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos)) return false;
                }
                
                // Liquidación Global
                if(pParametrosCalculo.InicioCalculoResumen <= 6 && pParametrosCalculo.FinCalculoResumen > 6)
                {
                    // BLIQGE = BASIMP - TOTRED + GANPNI on each LQ record, reading BASIMP from
                    // stage 4. For example, BASIMP 30000, TOTRED 2000 and GANPNI 500 give 28500.
                    vRetorno    = CalculoBase(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0CM, pCarpeta.thapf0MO, pCarpeta.thapf0GP, pCarpeta.thapfAUX, pListaContribuyentes, pCarpeta.estado, "BLIQGE", ref pTablaActual);
                }
                
                // Prorrateo
                if(pParametrosCalculo.InicioCalculoResumen <= 7 && pParametrosCalculo.FinCalculoResumen > 7)
                {
                    // Stage 7 runs I2000 with the LQ, CO and FA tables. Its result replaces
                    // vRetorno but does not stop the chain.
                    vRetorno    = WHAPFLogicaCalculoICompensaciones.GetInstance().CalculoCompensaciones.CalculaI2000(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0CO, pCarpeta.thapf0FA, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                }
                
                // Liquidación General
                if(pParametrosCalculo.InicioCalculoResumen <= 8 && pParametrosCalculo.FinCalculoResumen > 8)
                {
                    // BLIGCO = BLIQGE - BLRC99. For example, 28500 - 1000 gives 27500; a window
                    // that skips stage 6 leaves BLIQGE as it was before this call.
                    vRetorno    = CalculoBase(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0CM, pCarpeta.thapf0MO, pCarpeta.thapf0GP, pCarpeta.thapfAUX, pListaContribuyentes, pCarpeta.estado, "BLIGCO", ref pTablaActual);
                }

                if(pParametrosCalculo.InicioCalculoResumen <= 9 && pParametrosCalculo.FinCalculoResumen > 9)
                {
                    // BLIGGR copies BLIGCO, BLIGAH is BASIMA - PENCOMA, and BLIGTO adds BLIGAH and
                    // BLIGGR, so the three run in this order. With BLIGCO 27500, BASIMA 800 and
                    // PENCOMA 100 they give 27500, 700 and 28200.
                    vRetorno    = CalculoBase(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0CM, pCarpeta.thapf0MO, pCarpeta.thapf0GP, pCarpeta.thapfAUX, pListaContribuyentes, pCarpeta.estado, "BLIGGR", ref pTablaActual);
                    vRetorno    = CalculoBase(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0CM, pCarpeta.thapf0MO, pCarpeta.thapf0GP, pCarpeta.thapfAUX, pListaContribuyentes, pCarpeta.estado, "BLIGAH", ref pTablaActual);
                    vRetorno    = CalculoBase(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0CM, pCarpeta.thapf0MO, pCarpeta.thapf0GP, pCarpeta.thapfAUX, pListaContribuyentes, pCarpeta.estado, "BLIGTO", ref pTablaActual);
                }
                
                // Cuota Íntegra
                if(pParametrosCalculo.InicioCalculoResumen <= 10 && pParametrosCalculo.FinCalculoResumen > 10)
                {
                    // HAPFDeclaraciones.AnnyoActual picks the overload. Years before 2011 use the
                    // one without the AE table, the state and pTablaActual.
                    if(HAPFDeclaraciones.AnnyoActual < 2011)
                        vRetorno    = WHAPFLogicaCalculoKCuotaDiferencial.GetInstance().CalculoKCuotaDiferencial.CalculoCuotaIntegra(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0FA, ref pError, ref pAvisos);
                    else
                        vRetorno    = WHAPFLogicaCalculoKCuotaDiferencial.GetInstance().CalculoKCuotaDiferencial.CalculoCuotaIntegra(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0AE, pCarpeta.thapf0FA, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                }

                // Deducciones General
                if(pParametrosCalculo.InicioCalculoResumen <= 23 && pParametrosCalculo.FinCalculoResumen > 23)
                {
                    // No step is tied to stages 11 to 22, so a window covering only those numbers
                    // runs nothing. The deductions stage is the only one that receives
                    // pParametrosCalculo itself.
                    vRetorno    = WHAPFLogicaCalculoJDeducciones.GetInstance().CalculoJDeducciones.CalculaDeducciones
                                (
                                    pParametrosGenerales,
                                    pCarpeta.thapf0FA,
                                    pCarpeta.thapf0DD,
                                    pCarpeta.thapfAUX,
                                    pCarpeta.thapf0LQ,
                                    pCarpeta.thapf0VH,
                                    pCarpeta.thapf0VD,
                                    pCarpeta.thapf0D2,
                                    pCarpeta.thapf0TR,
                                    pCarpeta.thapf0RD,
                                    pCarpeta.thapf0AE,
                                    pCarpeta.thapf0MO,
                                    pCarpeta.thapf0IR,
                                    pCarpeta.thapf0AD,
                                    pCarpeta.thapf0CM,
                                    pCarpeta.thapf0GP,
                                    pCarpeta.thapf0TL,
                                    pCarpeta.estado,
                                    pListaContribuyentes,
                                    pParametrosCalculo,
                                    ref pTablaActual,
                                    ref pError,
                                    ref pAvisos
                                );
                }

                // Cuota Diferencial
                if(pParametrosCalculo.InicioCalculoResumen <= 24 && pParametrosCalculo.FinCalculoResumen > 24)
                {
                    // Stage 24 is the last one here, so it runs only when FinCalculoResumen is
                    // above 24.
                    vRetorno    = WHAPFLogicaCalculoKCuotaDiferencial.GetInstance().CalculoKCuotaDiferencial.CalculoCuotaDiferencial
                                (
                                    pParametrosGenerales,
                                    pCarpeta.thapf0LQ,
                                    pCarpeta.thapf0AE,
                                    pCarpeta.thapf0CI,
                                    pCarpeta.thapf0GP,
                                    pCarpeta.thapf0IR,
                                    pCarpeta.thapf0CM,
                                    pCarpeta.thapf0D2,
                                    pCarpeta.thapf0MO,
                                    pCarpeta.thapf0TR,
                                    pCarpeta.thapf0FA,
                                    pCarpeta.thapfAUX,
                                    pCarpeta.estado,
                                    ref pTablaActual,
                                    ref pError,
                                    ref pAvisos
                                );
                }
                // The parameters are reset after the stages, as in consulta mode. An exception
                // skips this reset, and the Valores() dump in finally then shows the window that
                // was in effect.
                HAPFUtilCalculo.InicializarParametrosCalculo(ref pParametrosCalculo);
            }
            catch(FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> vEx)
            { 
                foreach(Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail vListValidationDetail in vEx.Detail.Details) vError += "[" + vListValidationDetail.Key + "] " + vListValidationDetail.Message; 
            }
            catch(FaultException<ExceptionFault> vException)
            { 
                vError      = "[" + vException.Detail.CodigoError.ToString() + "] " + vException.Detail.TextoError; 
            }
            catch(Exception vException)
            { 
                vError      = vException.Message; 
            }
            finally
            {
                if(!vError.Equals(""))
                {
                    // pParametrosCalculo.Valores() is added to the dump so the stage window in
                    // effect appears in the fault text next to the folder and contributors.
                    vError  += Environment.NewLine + "WHAPF2017LogicaCalculoMResumenGeneral.CalculaResumen@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pCarpeta) + "@" + HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + "@" + pParametrosCalculo.Valores() + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(vError, 0));
                }
            }
            return vRetorno;
        }

        /// <summary>
        /// Computes RESULT for each declarant row of the DE table. The LQ record for the same
        /// NUMDEC with numPer1 0 supplies CUODIF, and the DE row supplies CUOPRO, IMPREC, IMPSAN
        /// and IMPINT and receives the result. Returns true only when at least one DE row is
        /// selected; an empty selection gives false. The caller's state is restored in finally.
        /// </summary>
        public override Boolean CalcularResult
        (
            Generales                           pParametrosGenerales, 
            Collection<Dictionary<String, Object>[]> 
                                                pTabla0DE,
            Collection<Dictionary<String, Object>[]> 
                                                pTabla0LQ,
            Collection<Dictionary<String, Object>[]> 
                                                pTabla0CP,
            Estado                              pEstado,
            String                              pESUnaLP, 
            ref Collection<Dictionary<String, Object>> 
                                                pTablaActual, 
            ref AvisoError          pError,
            ref Collection<AvisoError> pAvisos
        )
        {
            String      vError          = "";
            Boolean     vRetorno        = false;

            Estado      vEstadoCarpeta  = new Estado();
            pEstado.CopiarEstado(vEstadoCarpeta);

            try
            {
                // Todos los declarantes
                Dictionary<String, Object>[]    vListDE         = new Dictionary<String, Object>[0];
                vListDE     = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0DE, pEstado, ref pTablaActual);
                foreach(Dictionary<String, Object> vReg0DE in vListDE)
                {
                    Dictionary<String, Object>      vReg0DEActual   = vReg0DE;
                    String  vNombreTablaCalculo                     = "THAPF0DE";


                    // numDec comes from the DE row, and nomTabla switches to THAPF0LQ, so the LQ
                    // lookup and the origin checks below refer to the same declarant.
                    pEstado.numDec          = Convert.ToInt16(vReg0DE["NUMDEC"]);
                    pEstado.numPer1         = 0;
                    pEstado.nomTabla        = "THAPF0LQ";

                    Dictionary<String, Object>      vReg0LQ         = new Dictionary<String, Object>();
                    vReg0LQ   = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);

                    // RESULT is computed when ComprobarOrigenPdf is true, and otherwise only when
                    // ComprobarPapel is false. It is skipped only for a non-PDF origin for which
                    // ComprobarPapel returns true. Example: CUODIF 1000, CUOPRO 200, IMPREC 50,
                    // IMPSAN 0 and IMPINT 10 give 1000 - 200 + 50 + 0 + 10 = 860.
                    if(HAPFUtilFunciones.ComprobarOrigenPdf(pParametrosGenerales, pTabla0CP, pEstado, pESUnaLP, ref pTablaActual))
                        HAPFUtilCalculo.Calcula("RESULT", (Convert.ToDecimal(vReg0LQ["CUODIF"]) - Convert.ToDecimal(vReg0DE["CUOPRO"]) + Convert.ToDecimal(vReg0DE["IMPREC"]) + Convert.ToDecimal(vReg0DE["IMPSAN"]) + Convert.ToDecimal(vReg0DE["IMPINT"])), pParametrosGenerales, vNombreTablaCalculo, vReg0DEActual);
                    else
                    {
                        if(!HAPFUtilFunciones.ComprobarPapel(pParametrosGenerales, pTabla0CP, pEstado, pESUnaLP, ref pTablaActual, ref pError, ref pAvisos))
                            HAPFUtilCalculo.Calcula("RESULT", (Convert.ToDecimal(vReg0LQ["CUODIF"]) - Convert.ToDecimal(vReg0DE["CUOPRO"]) + Convert.ToDecimal(vReg0DE["IMPREC"]) + Convert.ToDecimal(vReg0DE["IMPSAN"]) + Convert.ToDecimal(vReg0DE["IMPINT"])), pParametrosGenerales, vNombreTablaCalculo, vReg0DEActual);
                    }
                    // Set per row whether RESULT was written or skipped, so true means only that
                    // some DE row was processed.
                    vRetorno        = true;
                }
            }
            catch(FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> vEx)
            { 
                foreach(Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail vListValidationDetail in vEx.Detail.Details) vError += "[" + vListValidationDetail.Key + "] " + vListValidationDetail.Message; 
            }
            catch(FaultException<ExceptionFault> vException)
            { 
                vError      = "[" + vException.Detail.CodigoError.ToString() + "] " + vException.Detail.TextoError; 
            }
            catch(Exception vException)
            { 
                vError      = vException.Message; 
            }
            finally
            {
                vEstadoCarpeta.CopiarEstado(pEstado);

                if(!vError.Equals(""))
                {
                    // The fault text is tagged CalcularRESULT rather than with the method's own
                    // name, which is the string to search for in logs.
                    vError  += Environment.NewLine + "WHAPF2017LogicaCalculoMResumenGeneral.CalcularRESULT@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0DE) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0CP) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" +  HAPFUtilTratamientoErrores.Error(pESUnaLP) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(vError, 0));
                }
            }
            return vRetorno;
        }

        /// <summary>
        /// Joint variant of CalcularResult. CUODIF comes from the LQ record read with numDec 99 and
        /// numPer1 0. CUOPRO, IMPREC, IMPSAN and IMPINT come from the DE row of declarant 1, which
        /// also receives RESULT. Returns true after a single pass unless an exception occurs.
        /// </summary>
        public override Boolean CalcularResultConj
        (
            Generales   pParametrosGenerales, 
            Collection<Dictionary<String, Object>[]>    
                        pTabla0DE, 
            Collection<Dictionary<String, Object>[]>    
                        pTabla0LQ,
            Collection<Dictionary<String, Object>[]>    
                        pTabla0CP,
            Estado      pEstado,
            String      pESUnaLP, 
            ref         Collection<Dictionary<String, Object>> 
                        pTablaActual, 
            ref AvisoError          pError,
            ref Collection<AvisoError> pAvisos
        )
        {
            String      vError              = "";
            Boolean     vRetorno            = false;

            Estado      vEstadoCarpeta      = new Estado();
            pEstado.CopiarEstado(vEstadoCarpeta);

            try
            {
                pEstado.nomTabla            = "THAPF0LQ";
                pEstado.numDec              = 99;
                pEstado.numPer1             = 0;

                Dictionary<String, Object>  vReg0LQ     = new Dictionary<String, Object>();
                vReg0LQ   = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);

                // The DE lookup switches to declarant 1 and keeps numPer1 0. The origin checks
                // below therefore run with THAPF0DE and numDec 1 rather than the joint LQ
                // selection.
                pEstado.nomTabla        = "THAPF0DE";
                pEstado.numDec          = (Int16)1;
                Dictionary<String, Object>  vReg0DE     = new Dictionary<String, Object>();
                vReg0DE   = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0DE, pEstado, ref pTablaActual);

                Dictionary<String, Object>  vReg0DEActual   = vReg0DE;
                String  vNombreTablaCalculoActual           = "THAPF0DE";

                // The same rule as for the individual RESULT applies: compute on a PDF origin,
                // otherwise compute unless ComprobarPapel returns true. The formula is identical;
                // only the sources differ.
                if(HAPFUtilFunciones.ComprobarOrigenPdf(pParametrosGenerales, pTabla0CP, pEstado, pESUnaLP, ref pTablaActual))
                    HAPFUtilCalculo.Calcula("RESULT", (Convert.ToDecimal(vReg0LQ["CUODIF"]) - Convert.ToDecimal(vReg0DE["CUOPRO"]) + Convert.ToDecimal(vReg0DE["IMPREC"]) + Convert.ToDecimal(vReg0DE["IMPSAN"]) + Convert.ToDecimal(vReg0DE["IMPINT"])), pParametrosGenerales, vNombreTablaCalculoActual, vReg0DEActual);
                else
                {
                    if(!HAPFUtilFunciones.ComprobarPapel(pParametrosGenerales, pTabla0CP, pEstado, pESUnaLP, ref pTablaActual, ref pError, ref pAvisos))
                        HAPFUtilCalculo.Calcula("RESULT", (Convert.ToDecimal(vReg0LQ["CUODIF"]) - Convert.ToDecimal(vReg0DE["CUOPRO"]) + Convert.ToDecimal(vReg0DE["IMPREC"]) + Convert.ToDecimal(vReg0DE["IMPSAN"]) + Convert.ToDecimal(vReg0DE["IMPINT"])), pParametrosGenerales, vNombreTablaCalculoActual, vReg0DEActual);
                }
                vRetorno    = true;
            }
            catch(FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> vEx)
            { 
                foreach(Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail vListValidationDetail in vEx.Detail.Details) vError += "[" + vListValidationDetail.Key + "] " + vListValidationDetail.Message; 
            }
            catch(FaultException<ExceptionFault> vException)
            { 
                vError      = "[" + vException.Detail.CodigoError.ToString() + "] " + vException.Detail.TextoError; 
            }
            catch(Exception vException)
            { 
                vError      = vException.Message; 
            }
            finally
            {
                // The caller's state is restored before the dump, as in CalcularResult.
                vEstadoCarpeta.CopiarEstado(pEstado);

                if(!vError.Equals(""))
                {
                    vError  += Environment.NewLine + "WHAPF2017LogicaCalculoMResumenGeneral.CalcularRESULTConj@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +  HAPFUtilTratamientoErrores.Error(pTabla0DE) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0CP) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pESUnaLP) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(vError, 0));
                }
            }
            return vRetorno;
        }

        /// <summary>
        /// Delegates to the overload that takes pNumDec, passing 0; this wrapper only adds its own
        /// fault tag and argument dump around that call.
        /// </summary>
        public override Boolean CalculoBase
        (
            Generales                   pParametrosGenerales, 
            Collection<Dictionary<String, Object>[]>    
                                        pTabla0LQ,
            Collection<Contribuyente>   pListaContribuyentes,
            Estado                      pEstado,
            String                      pBase,
            ref Collection<Dictionary<String, Object>> 
                                        pTablaActual
        )
        {
            String      vError      = "";
            Boolean     vRetorno    = false;

            try
            {
                vRetorno    = CalculoBase(pParametrosGenerales, pTabla0LQ, pListaContribuyentes, pEstado, pBase, 0, ref pTablaActual);
            }
            catch(FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> vEx)
            { 
                foreach(Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail vListValidationDetail in vEx.Detail.Details) vError += "[" + vListValidationDetail.Key + "] " + vListValidationDetail.Message; 
            }
            catch(FaultException<ExceptionFault> vException)
            { 
                vError      = "[" + vException.Detail.CodigoError.ToString() + "] " + vException.Detail.TextoError; 
            }
            catch(Exception vException)
            { 
                vError      = vException.Message; 
            }
            finally
            {
                if(!vError.Equals(""))
                {
                    vError  += Environment.NewLine + "WHAPF2017LogicaCalculoMResumenGeneral.CalculoBase@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pBase) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(vError, 0));
                }
            }
            return vRetorno;
        }
        
        /// <summary>
        /// Applies CalculoBaseDeterminada for the code in pBase to LQ records. It handles declarant
        /// pNumDec alone when that is non-zero. Otherwise it handles each contributor whose
        /// LiteralC is not the empty string, then the joint record (numDec 99) when
        /// HAPFUtilCalculo.ExisteConjunta returns true. The LQ record is passed as both the source
        /// and the Calcula target. The results of CalculoBaseDeterminada are overwritten by the
        /// final true, so the method returns true unless it throws.
        /// </summary>
        public override Boolean CalculoBase
        (
            Generales   pParametrosGenerales, 
            Collection<Dictionary<String, Object>[]>    
                        pTabla0LQ, 
            Collection<Dictionary<String, Object>[]>    
                        pTabla0CM, 
            Collection<Dictionary<String, Object>[]>    
                        pTabla0MO, 
            Collection<Dictionary<String, Object>[]>    
                        pTabla0GP,
            Collection<Dictionary<String, Object>[]>    
                        pTablaAux, 
            Collection<Contribuyente>   
                        pListaContribuyentes,
            Estado      pEstado,
            String      pBase,
            Int16       pNumDec, 
            ref         Collection<Dictionary<String, Object>> 
                        pTablaActual
        )
        {
            String      vError          = "";
            Boolean     vRetorno        = false;


            Estado      vEstadoCarpeta  = new Estado();
            pEstado.CopiarEstado(vEstadoCarpeta);


            try
            {
                // Cálculo Individual
                pEstado.BorrarEstado();
                // The state is cleared first, so numDec is the only selector set for the LQ
                // lookups below.
                if(pNumDec != 0)
                {
                    pEstado.numDec          = pNumDec;
                    Dictionary<String, Object>  vReg0LQ     = new Dictionary<String, Object>();
                    vReg0LQ   = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                    
                    String vNombreTablaCalculo              = "THAPF0LQ";
                    Dictionary<String, Object> vRegCalculo  = vReg0LQ;

                    vRetorno    = CalculoBaseDeterminada(pParametrosGenerales, vReg0LQ, pTabla0CM, pTabla0MO, pTabla0GP, pTablaAux, pEstado, pBase, vNombreTablaCalculo, vRegCalculo, ref pTablaActual);
                }
                else
                {
                    foreach(Contribuyente vContribuyente in pListaContribuyentes)
                    {
                        if(vContribuyente.LiteralC != "")
                        {
                            // numDec takes the contributor's NumPer, so each declarant's LQ record
                            // is addressed by that person number.
                            pEstado.numDec          = vContribuyente.NumPer;
                            Dictionary<String, Object>  vReg0LQ     = new Dictionary<String, Object>();
                            vReg0LQ   = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);
                            
                            String vNombreTablaCalculo              = "THAPF0LQ";
                            Dictionary<String, Object> vRegCalculo  = vReg0LQ;

                            vRetorno    = CalculoBaseDeterminada(pParametrosGenerales, vReg0LQ, pTabla0CM, pTabla0MO, pTabla0GP, pTablaAux, pEstado, pBase, vNombreTablaCalculo, vRegCalculo, ref pTablaActual);
                        }
                    }
                    // Cálculo Conjunta
                    if(HAPFUtilCalculo.ExisteConjunta(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual))
                    {
                        // 99 is the numDec used for the joint LQ record, the same value
                        // CalcularResultConj reads it with.
                        pEstado.numDec          = 99;
                        Dictionary<String, Object>  vReg0LQ     = new Dictionary<String, Object>();
                        vReg0LQ   = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual);

                        String vNombreTablaCalculo              = "THAPF0LQ";
                        Dictionary<String, Object> vRegCalculo  = vReg0LQ;

                        vRetorno    = CalculoBaseDeterminada(pParametrosGenerales, vReg0LQ, pTabla0CM, pTabla0MO, pTabla0GP, pTablaAux, pEstado, pBase, vNombreTablaCalculo, vRegCalculo, ref pTablaActual);
                    }
                }
                
                vRetorno    = true;
            }
            catch(FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> vEx)
            { 
                foreach(Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail vListValidationDetail in vEx.Detail.Details) vError += "[" + vListValidationDetail.Key + "] " + vListValidationDetail.Message; 
            }
            catch(FaultException<ExceptionFault> vException)
            { 
                vError      = "[" + vException.Detail.CodigoError.ToString() + "] " + vException.Detail.TextoError; 
            }
            catch(Exception vException)
            { 
                vError      = vException.Message; 
            }
            finally
            {
                // Restores the caller's state, so the numDec values set in the loops do not leak
                // out.
                vEstadoCarpeta.CopiarEstado(pEstado);
                if(!vError.Equals(""))
                {
                    vError  += Environment.NewLine + "WHAPF2017LogicaCalculoMResumenGeneral.CalculoBase@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pBase) + "@" + HAPFUtilTratamientoErrores.Error(pNumDec) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(vError, 0));
                }
            }
            return vRetorno;
        }
        
        public override Boolean CalculoBase
        (
            Generales                   pParametrosGenerales, 
            Collection<Dictionary<String, Object>[]>    
                                        pTabla0LQ,
            Collection<Contribuyente>   pListaContribuyentes,
            Estado                      pEstado,
            String                      pBase,
            Int16                       pNumDec, 
            ref Collection<Dictionary<String, Object>> 
                                        pTablaActual
        )
        {
            return true;
        }
        
        /// <summary>
        /// Eight-table form without a declarant number. Because it passes 0, it always takes the
        /// all-contributors-then-joint path of the overload above.
        /// </summary>
        public override Boolean CalculoBase
        (
            Generales   pParametrosGenerales, 
            Collection<Dictionary<String, Object>[]>    
                        pTabla0LQ, 
            Collection<Dictionary<String, Object>[]>    
                        pTabla0CM, 
            Collection<Dictionary<String, Object>[]>    
                        pTabla0MO, 
            Collection<Dictionary<String, Object>[]>    
                        pTabla0GP,
            Collection<Dictionary<String, Object>[]>    
                        pTablaAux, 
            Collection<Contribuyente>   
                        pListaContribuyentes,
            Estado      pEstado,
            String      pBase,
            ref         Collection<Dictionary<String, Object>> 
                        pTablaActual
        )
        {
            String      vError      = "";
            Boolean     vRetorno    = false;

            try
            {
                vRetorno    = CalculoBase(pParametrosGenerales, pTabla0LQ, pTabla0CM, pTabla0MO, pTabla0GP, pTablaAux, pListaContribuyentes, pEstado, pBase, 0, ref pTablaActual);
            }
            catch(FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> vEx)
            { 
                foreach(Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail vListValidationDetail in vEx.Detail.Details) vError += "[" + vListValidationDetail.Key + "] " + vListValidationDetail.Message; 
            }
            catch(FaultException<ExceptionFault> vException)
            { 
                vError      = "[" + vException.Detail.CodigoError.ToString() + "] " + vException.Detail.TextoError; 
            }
            catch(Exception vException)
            { 
                vError      = vException.Message; 
            }
            finally
            {
                if(!vError.Equals(""))
                {
                    vError  += Environment.NewLine + "WHAPF2017LogicaCalculoMResumenGeneral.CalculoBase@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pBase) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(vError, 0));
                }
            }
            return vRetorno;
        }
        
        public override Boolean CalculoBaseDeterminada
        (
            Generales                   pParametrosGenerales,
            Dictionary<String, Object>  pReg0LQ,
            Estado                      pEstado,
            String                      pBase,
            String                      pNombreTablaCalculo,
            Dictionary<String, Object>  pRegistroCalculo
        )
        {
            return true;
        }
        
        /// <summary>
        /// Computes one derived field, named by pBase, from fields of pReg0LQ and stores it through
        /// HAPFUtilCalculo.Calcula under pNombreTablaCalculo in pRegistroCalculo. Callers in this
        /// class pass the LQ record for both. An unknown code does nothing and still returns true.
        /// The codes depend on each other: BLIQGE reads BASIMP, BLIGCO reads BLIQGE, BASIMA reads
        /// RETPRE, BLIGAH reads BASIMA, and BLIGTO reads BLIGAH and BLIGGR, so callers run them in
        /// that order.
        /// </summary>
        public override Boolean CalculoBaseDeterminada
        (
            Generales   pParametrosGenerales, 
            Dictionary<String, Object>  
                        pReg0LQ, 
            Collection<Dictionary<String, Object>[]>    
                        pTabla0CM,
            Collection<Dictionary<String, Object>[]>    
                        pTabla0MO, 
            Collection<Dictionary<String, Object>[]>    
                        pTabla0GP, 
            Collection<Dictionary<String, Object>[]>    
                        pTablaAux, 
            Estado      pEstado,
            String      pBase,
            String      pNombreTablaCalculo,
            Dictionary<String, Object>  
                        pRegistroCalculo,
            ref         Collection<Dictionary<String, Object>> 
                        pTablaActual
        )
        {
            String      vError          = "";
            Boolean     vRetorno        = false;

            Estado      vEstadoCarpeta  = new Estado();
            // The snapshot is copied back twice: midway through BASIMA after the person-based
            // lookups, and again in finally.
            pEstado.CopiarEstado(vEstadoCarpeta);

            try
            {
                switch(pBase)
                {
                    case "BASIMP":
                        // BASIMP = TOTAL - BIEREN. For example, TOTAL 35000 and BIEREN 5000 give
                        // 30000.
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
                        // RETPRE = IMPOR5 + IMPOR6, for example -300 + -200 = -500. A negative
                        // RETPRE selects the DISCON split and the BIEGPS-based BASIMA formula
                        // below.
                        HAPFUtilCalculo.Calcula("RETPRE", Convert.ToDecimal(pReg0LQ["IMPOR5"]) + Convert.ToDecimal(pReg0LQ["IMPOR6"]), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                        break;
                    case "BASIMA":
                        // The six fields are zeroed first, so any branch below that is not taken
                        // leaves its field at 0 rather than at a value from an earlier run. The
                        // later conditions read DISCON and RICTEC back from pReg0LQ and depend on
                        // this reset.
                        HAPFUtilCalculo.Calcula("DISCON", Decimal.Zero, pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                        HAPFUtilCalculo.Calcula("DISPTO", Decimal.Zero, pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                        HAPFUtilCalculo.Calcula("DISOTR", Decimal.Zero, pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                        HAPFUtilCalculo.Calcula("RICTEC", Decimal.Zero, pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                        HAPFUtilCalculo.Calcula("BASCAL", Decimal.Zero, pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                        HAPFUtilCalculo.Calcula("BLRTEC", Decimal.Zero, pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                        // The CM sum and the AUX record are taken by person. numDec moves into
                        // numPer1, with the joint 99 mapped to person 0, and numDec is cleared.
                        // IRESTO is then summed over the CM rows the state selects, and the AUX
                        // record is fetched with the same state.
                        if(pEstado.numDec == 99) pEstado.numPer1    = 0;
                        else pEstado.numPer1    = pEstado.numDec;
                        pEstado.numDec      = 0;
                        Decimal vSumatorioRenIR = HAPFUtilCalculo.Sumatorio(pTabla0CM, pEstado, "IRESTO", pParametrosGenerales, ref pTablaActual);
                            
                        Dictionary<String, Object>  vRegAux = new Dictionary<String, Object>();
                        vRegAux     = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTablaAux, pEstado, ref pTablaActual);
                        String      vNombreTablaCalculoAux  = "THAPFAUX";
                        
                        // The entry state is copied back, so the remaining steps and the caller no
                        // longer see the person-based selectors set just above.
                        vEstadoCarpeta.CopiarEstado(pEstado);
                        // When both RETPRE and the IRESTO sum are negative, DISCON becomes the
                        // smaller of their magnitudes, and RCMDA25NEG and RCMRESTO are kept in the
                        // AUX record. RETPRE -500 with sum -300 gives RCMRESTO -200 < 0, so DISCON
                        // is 300. RETPRE -200 with sum -300 gives RCMRESTO 100, so DISCON is 300 -
                        // 100 = 200.
                        if(Convert.ToDecimal(pReg0LQ["RETPRE"], System.Globalization.CultureInfo.CurrentCulture) < Decimal.Zero && vSumatorioRenIR < Decimal.Zero)
                        {
                            HAPFUtilCalculo.Calcula("RCMDA25NEG", (vSumatorioRenIR * -1), pParametrosGenerales, vNombreTablaCalculoAux, vRegAux);
                            HAPFUtilCalculo.Calcula("RCMRESTO", (Convert.ToDecimal(pReg0LQ["RETPRE"], System.Globalization.CultureInfo.CurrentCulture) - vSumatorioRenIR), pParametrosGenerales, vNombreTablaCalculoAux, vRegAux);
                            if(Convert.ToDecimal(vRegAux["RCMRESTO"], System.Globalization.CultureInfo.CurrentCulture) < Decimal.Zero) HAPFUtilCalculo.Calcula("DISCON", Convert.ToDecimal(vRegAux["RCMDA25NEG"], System.Globalization.CultureInfo.CurrentCulture), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                            else HAPFUtilCalculo.Calcula("DISCON", (Convert.ToDecimal(vRegAux["RCMDA25NEG"], System.Globalization.CultureInfo.CurrentCulture) - Convert.ToDecimal(vRegAux["RCMRESTO"], System.Globalization.CultureInfo.CurrentCulture)), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                            
                        }
                        
                        // A positive DISCON is split against BIEGPS: DISPTO takes up to BIEGPS and
                        // DISOTR the rest. DISCON 300 with BIEGPS 120 gives DISPTO 120 and DISOTR
                        // 180, while BIEGPS 500 gives DISPTO 300 and DISOTR 0. SALREN is computed
                        // next as RETPRE + DISCON, for example -500 + 300 = -200, and with DISCON
                        // 0 it is simply RETPRE.
                        if(Convert.ToDecimal(pReg0LQ["DISCON"], System.Globalization.CultureInfo.CurrentCulture) > Decimal.Zero)
                        {
                            // A) DISPTO - 1ª escala 25%
                            if(Convert.ToDecimal(pReg0LQ["DISCON"], System.Globalization.CultureInfo.CurrentCulture) > Convert.ToDecimal(pReg0LQ["BIEGPS"], System.Globalization.CultureInfo.CurrentCulture))
                            {
                                HAPFUtilCalculo.Calcula("DISPTO", Convert.ToDecimal(pReg0LQ["BIEGPS"], System.Globalization.CultureInfo.CurrentCulture) , pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                                HAPFUtilCalculo.Calcula("DISOTR", (Convert.ToDecimal(pReg0LQ["DISCON"], System.Globalization.CultureInfo.CurrentCulture) - Convert.ToDecimal(pReg0LQ["BIEGPS"], System.Globalization.CultureInfo.CurrentCulture)), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                            }
                            else
                            {
                                HAPFUtilCalculo.Calcula("DISPTO", Convert.ToDecimal(pReg0LQ["DISCON"], System.Globalization.CultureInfo.CurrentCulture), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                                HAPFUtilCalculo.Calcula("DISOTR", 0, pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                            }
                        }
                        
                        // B) SALREN - 1ª escala 25%. Soporta sumatorio valor negativo de todos los capitales mobiliarios
                        HAPFUtilCalculo.Calcula("SALREN", (Convert.ToDecimal(pReg0LQ["RETPRE"], System.Globalization.CultureInfo.CurrentCulture) + Convert.ToDecimal(pReg0LQ["DISCON"], System.Globalization.CultureInfo.CurrentCulture)), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                        
                        // C) RICTEC - 1ª escala 25%
                        if(Convert.ToDecimal(pReg0LQ["PERBIE"], System.Globalization.CultureInfo.CurrentCulture) > Decimal.Zero && Convert.ToDecimal(pReg0LQ["IMPOR7"], System.Globalization.CultureInfo.CurrentCulture) < Decimal.Zero)
                        {
                            // Only with PERBIE positive and IMPOR7 negative does RICTEC become the
                            // smaller of PERBIE and -IMPOR7. PERBIE 400 with IMPOR7 -150 gives
                            // GPDA25NEG 150 and GPRESTO -250 < 0, so RICTEC is 150. PERBIE 100
                            // with IMPOR7 -150 gives GPRESTO 50, so RICTEC is 150 - 50 = 100.
                            HAPFUtilCalculo.Calcula("GPDA25NEG", (Convert.ToDecimal(pReg0LQ["IMPOR7"], System.Globalization.CultureInfo.CurrentCulture) * -1), pParametrosGenerales, vNombreTablaCalculoAux, vRegAux);
                            HAPFUtilCalculo.Calcula("GPRESTO", ((Convert.ToDecimal(pReg0LQ["PERBIE"], System.Globalization.CultureInfo.CurrentCulture) + Convert.ToDecimal(pReg0LQ["IMPOR7"], System.Globalization.CultureInfo.CurrentCulture)) * -1), pParametrosGenerales, vNombreTablaCalculoAux, vRegAux);
                            if(Convert.ToDecimal(vRegAux["GPRESTO"], System.Globalization.CultureInfo.CurrentCulture) < Decimal.Zero) HAPFUtilCalculo.Calcula("RICTEC", Convert.ToDecimal(vRegAux["GPDA25NEG"], System.Globalization.CultureInfo.CurrentCulture), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                            else HAPFUtilCalculo.Calcula("RICTEC", (Convert.ToDecimal(vRegAux["GPDA25NEG"], System.Globalization.CultureInfo.CurrentCulture) - Convert.ToDecimal(vRegAux["GPRESTO"], System.Globalization.CultureInfo.CurrentCulture)), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                        }
                        
                        // D) BASCAL - 1ª escala 20%
                        if(Convert.ToDecimal(pReg0LQ["RICTEC"], System.Globalization.CultureInfo.CurrentCulture) > Decimal.Zero)
                        {
                            // With R = SALREN - RIRCOM, a positive RICTEC is split into BASCAL,
                            // which is capped at R and is 0 when R is negative, and BLRTEC for the
                            // rest. R -10 gives BASCAL 0 and BLRTEC equal to RICTEC. RICTEC 150
                            // with SALREN 100 and RIRCOM 20 (R 80) gives BASCAL 80 and BLRTEC 70.
                            // RICTEC 50 with R 80 gives BASCAL 50 and BLRTEC 0.
                            if((Convert.ToDecimal(pReg0LQ["SALREN"], System.Globalization.CultureInfo.CurrentCulture) - Convert.ToDecimal(pReg0LQ["RIRCOM"], System.Globalization.CultureInfo.CurrentCulture)) < Decimal.Zero)
                            {
                                HAPFUtilCalculo.Calcula("BASCAL", 0, pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                                HAPFUtilCalculo.Calcula("BLRTEC", Convert.ToDecimal(pReg0LQ["RICTEC"], System.Globalization.CultureInfo.CurrentCulture), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                            }
                            else
                            {
                                if(Convert.ToDecimal(pReg0LQ["RICTEC"], System.Globalization.CultureInfo.CurrentCulture) > Convert.ToDecimal(pReg0LQ["SALREN"], System.Globalization.CultureInfo.CurrentCulture) - Convert.ToDecimal(pReg0LQ["RIRCOM"], System.Globalization.CultureInfo.CurrentCulture))
                                {
                                    HAPFUtilCalculo.Calcula("BASCAL", (Convert.ToDecimal(pReg0LQ["SALREN"], System.Globalization.CultureInfo.CurrentCulture) - Convert.ToDecimal(pReg0LQ["RIRCOM"], System.Globalization.CultureInfo.CurrentCulture)), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                                    HAPFUtilCalculo.Calcula("BLRTEC", (Convert.ToDecimal(pReg0LQ["RICTEC"], System.Globalization.CultureInfo.CurrentCulture) - (Convert.ToDecimal(pReg0LQ["SALREN"], System.Globalization.CultureInfo.CurrentCulture) - Convert.ToDecimal(pReg0LQ["RIRCOM"], System.Globalization.CultureInfo.CurrentCulture))), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                                }
                                else 
                                {
                                    HAPFUtilCalculo.Calcula("BASCAL", Convert.ToDecimal(pReg0LQ["RICTEC"], System.Globalization.CultureInfo.CurrentCulture), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                                    HAPFUtilCalculo.Calcula("BLRTEC", 0, pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                                }
                            }
                        }
                        
                        // Rentas imputadas que generen la obligación de pago de la cuota diferencial
                        HAPFUtilCalculo.Calcula("PERBIE", (Convert.ToDecimal(pReg0LQ["PERBIE"], System.Globalization.CultureInfo.CurrentCulture) - Convert.ToDecimal(pReg0LQ["RICTEC"], System.Globalization.CultureInfo.CurrentCulture)), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                        
                        // PERBIE has just been lowered by RICTEC, for example 400 - 150 = 250.
                        // BASIMA then depends on the sign of RETPRE: when negative it is BIEGPS -
                        // DISPTO, and otherwise SALREN - RIRCOM + BIEGPS - BASCAL. For example,
                        // RETPRE 300, RIRCOM 20, BIEGPS 120 and BASCAL 0 give SALREN 300 and
                        // BASIMA 400.
                        if(Convert.ToDecimal(pReg0LQ["RETPRE"], System.Globalization.CultureInfo.CurrentCulture) < Decimal.Zero)
                        {
                            HAPFUtilCalculo.Calcula("BASIMA", Convert.ToDecimal(pReg0LQ["BIEGPS"], System.Globalization.CultureInfo.CurrentCulture) - Convert.ToDecimal(pReg0LQ["DISPTO"], System.Globalization.CultureInfo.CurrentCulture), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                        }
                        else
                        {
                            HAPFUtilCalculo.Calcula("BASIMA", Convert.ToDecimal(pReg0LQ["SALREN"], System.Globalization.CultureInfo.CurrentCulture) - Convert.ToDecimal(pReg0LQ["RIRCOM"], System.Globalization.CultureInfo.CurrentCulture) + Convert.ToDecimal(pReg0LQ["BIEGPS"], System.Globalization.CultureInfo.CurrentCulture) - Convert.ToDecimal(pReg0LQ["BASCAL"], System.Globalization.CultureInfo.CurrentCulture), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                        }
                        break;
                    case "BLIGAH":
                        HAPFUtilCalculo.Calcula("BLIGAH", Convert.ToDecimal(pReg0LQ["BASIMA"]) - Convert.ToDecimal(pReg0LQ["PENCOMA"]), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                        break;
                    case "BLIGTO":
                        HAPFUtilCalculo.Calcula("BLIGTO", Convert.ToDecimal(pReg0LQ["BLIGAH"]) + Convert.ToDecimal(pReg0LQ["BLIGGR"]), pParametrosGenerales, pNombreTablaCalculo, pRegistroCalculo);
                        break;
                    case "RCAPGANPOS":
                        // RCAPGANPOS goes into the AUX record through its own method, which
                        // receives the state and sets up its person-based lookups itself.
                        CalculoRendimientosCapitalGananciasPositivas(pParametrosGenerales, pReg0LQ, pTabla0MO, pTabla0CM,
                                                                    pTabla0GP, pTablaAux, pEstado, ref pTablaActual);
                        break;
                }
                vRetorno    = true;
            }
            catch(FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> vEx)
            { 
                foreach(Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail vListValidationDetail in vEx.Detail.Details) vError += "[" + vListValidationDetail.Key + "] " + vListValidationDetail.Message; 
            }
            catch(FaultException<ExceptionFault> vException)
            { 
                vError      = "[" + vException.Detail.CodigoError.ToString() + "] " + vException.Detail.TextoError; 
            }
            catch(Exception vException)
            { 
                vError      = vException.Message; 
            }
            finally
            {
                vEstadoCarpeta.CopiarEstado(pEstado);
                if(!vError.Equals(""))
                {
                    // The dump omits pTablaActual and the CM, MO, GP and AUX tables, so a fault
                    // raised here shows only the LQ record, the state, the code and the target
                    // record.
                    vError  += Environment.NewLine + "WHAPF2017LogicaCalculoMResumenGeneral.CalculoBaseDeterminada@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pReg0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pBase) + "@" + HAPFUtilTratamientoErrores.Error(pNombreTablaCalculo) + "@" + HAPFUtilTratamientoErrores.Error(pRegistroCalculo);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(vError, 0));
                }
            }
            return vRetorno;
        }
        
        /// <summary>
        /// Reruns the income module summaries B1000, C3100, C1000, D0000, E1000, F0000 and G0000 in
        /// that order. The calls go through the WHAPFLogicaCalculoMResumenGeneral singleton rather
        /// than this instance, so whatever implementation it holds is what runs. Module results are
        /// not checked, so one failing module does not stop the later ones. No nomTabla is set, so
        /// every module sees the caller's table name, and the caller's state is restored in
        /// finally.
        /// </summary>
        public override Boolean CalculoRendimientos
        (
            Generales                   pParametrosGenerales, 
            Carpeta                     pCarpeta, 
            Collection<Contribuyente>   pListaContribuyentes, 
            ref Collection<Dictionary<String, Object>> 
                                        pTablaActual, 
            ref AvisoError              pError,
            ref Collection<AvisoError>  pAvisos
        )
        {
            String      vError      = "";
            Boolean     vRetorno    = false;
            
            Estado      vEstadoCarpeta  = new Estado();
            pCarpeta.estado.CopiarEstado(vEstadoCarpeta);

            try
            {
                WHAPFLogicaCalculoMResumenGeneral.GetInstance().CalculoResumenGeneral.LlamadaCalculoResumen(pParametrosGenerales, pCarpeta, "B1000", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos);
                WHAPFLogicaCalculoMResumenGeneral.GetInstance().CalculoResumenGeneral.LlamadaCalculoResumen(pParametrosGenerales, pCarpeta, "C3100", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos);
                WHAPFLogicaCalculoMResumenGeneral.GetInstance().CalculoResumenGeneral.LlamadaCalculoResumen(pParametrosGenerales, pCarpeta, "C1000", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos);
                WHAPFLogicaCalculoMResumenGeneral.GetInstance().CalculoResumenGeneral.LlamadaCalculoResumen(pParametrosGenerales, pCarpeta, "D0000", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos);
                WHAPFLogicaCalculoMResumenGeneral.GetInstance().CalculoResumenGeneral.LlamadaCalculoResumen(pParametrosGenerales, pCarpeta, "E1000", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos);
                WHAPFLogicaCalculoMResumenGeneral.GetInstance().CalculoResumenGeneral.LlamadaCalculoResumen(pParametrosGenerales, pCarpeta, "F0000", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos);
                WHAPFLogicaCalculoMResumenGeneral.GetInstance().CalculoResumenGeneral.LlamadaCalculoResumen(pParametrosGenerales, pCarpeta, "G0000", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos);
                

            }
            catch(FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> vEx)
            { 
                foreach(Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail vListValidationDetail in vEx.Detail.Details) vError += "[" + vListValidationDetail.Key + "] " + vListValidationDetail.Message; 
            }
            catch(FaultException<ExceptionFault> vException)
            { 
                vError      = "[" + vException.Detail.CodigoError.ToString() + "] " + vException.Detail.TextoError; 
            }
            catch(Exception vException)
            { 
                vError      = vException.Message; 
            }
            finally
            {
                vEstadoCarpeta.CopiarEstado(pCarpeta.estado);

                if(!vError.Equals(""))
                {
                    vError  += Environment.NewLine + "WHAPF2017LogicaCalculoMResumenGeneral.CalculoRendimientos@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" +  HAPFUtilTratamientoErrores.Error(pCarpeta) + "@" + HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(vError, 0));
                }
            }
            return vRetorno;
        }
        
        /// <summary>
        /// Builds RCAPGANPOS in the AUX record of the person given by the entry state's numDec. It
        /// adds the INTNAR, INTARR and NETDRE totals from CM, RENINT totals from MO by TIPO, GANPNI
        /// from the LQ record, and gain fields from GP by TIPO. Each conditional sum pairs a TIPO
        /// condition with a condition that compares the summed field against "0".
        /// </summary>
        public override Boolean CalculoRendimientosCapitalGananciasPositivas
        (
            Generales                                   pParametrosGenerales,
            Dictionary<String, Object>                  pReg0LQ,
            Collection<Dictionary<String, Object>[]>    pTabla0MO, 
            Collection<Dictionary<String, Object>[]>    pTabla0CM,
            Collection<Dictionary<String, Object>[]>    pTabla0GP,
            Collection<Dictionary<String, Object>[]>    pTablaAux, 
            Estado                                      pEstado,
            ref Collection<Dictionary<String, Object>>  
                                                        pTablaActual
        )
        {
            String      vError      = "";
            Boolean     vRetorno    = false;
            
            Estado      vEstadoCarpeta  = new Estado();
            pEstado.CopiarEstado(vEstadoCarpeta);

            try
            {
                pEstado.BorrarEstado();

                // The AUX record is read with numPer1 equal to the entry numDec, so the joint call
                // (numDec 99) reads the AUX record for person 99. numPer1 is mapped to 0 only
                // afterwards, for the sums.
                pEstado.nomTabla        = "THAPFAUX";
                pEstado.numPer1         = vEstadoCarpeta.numDec;
                Dictionary<String, Object>  vRegAux = new Dictionary<String, Object>();
                vRegAux   = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTablaAux, pEstado, ref pTablaActual);
                String      vNombreTablaCalculoAux  = "THAPFAUX";

                if(pEstado.numPer1 == 99) pEstado.numPer1 = 0;

                Collection<Condicion>    vHCond     = new Collection<Condicion>();

                // MO types 1, 6, 7, 9 and 10 use the SumatorioCond overload that also takes
                // PORTIR, and the result is divided by the CIEN constant. Types 8, 11, 12 and 13
                // sum RENINT alone, with no division.
                Condicion   vCondTipo1  = new Condicion();
                vCondTipo1.Campo        = "TIPO";
                vCondTipo1.Relacion     = 1;
                vCondTipo1.Valor        = "1";
                vHCond.Add(vCondTipo1);
                // This RENINT condition object is added to every MO filter, and the TIPO condition
                // objects built here are reused for the GP filters further down. Because they are
                // shared references, editing one of them changes every filter that holds it.
                Condicion   vCondRenIntNot0  = new Condicion();
                vCondRenIntNot0.Campo       = "RENINT";
                vCondRenIntNot0.Relacion    = 4;
                vCondRenIntNot0.Valor       = "0";
                vHCond.Add(vCondRenIntNot0);
                Decimal      vSumRenIMO1    = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vHCond, pTabla0MO, pEstado, "RENINT", "PORTIR", ref pTablaActual) / pParametrosGenerales.Constantes["CIEN"];

                // A new collection is created for each sum, so the conditions of the previous sum
                // are not carried into the next filter.
                vHCond                      = new Collection<Condicion>();
                Condicion   vCondTipo6      = new Condicion();
                vCondTipo6.Campo            = "TIPO";
                vCondTipo6.Relacion         = 1;
                vCondTipo6.Valor            = "6";
                vHCond.Add(vCondTipo6);
                vHCond.Add(vCondRenIntNot0);
                Decimal      vSumRenIMO6    = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vHCond, pTabla0MO, pEstado, "RENINT", "PORTIR", ref pTablaActual) / pParametrosGenerales.Constantes["CIEN"];

                vHCond                      = new Collection<Condicion>();
                Condicion   vCondTipo7      = new Condicion();
                vCondTipo7.Campo            = "TIPO";
                vCondTipo7.Relacion         = 1;
                vCondTipo7.Valor            = "7";
                vHCond.Add(vCondTipo7);
                vHCond.Add(vCondRenIntNot0);
                Decimal      vSumRenIMO7    = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vHCond, pTabla0MO, pEstado, "RENINT", "PORTIR", ref pTablaActual) / pParametrosGenerales.Constantes["CIEN"];

                vHCond                      = new Collection<Condicion>();
                Condicion   vCondTipo8      = new Condicion();
                vCondTipo8.Campo            = "TIPO";
                vCondTipo8.Relacion         = 1;
                vCondTipo8.Valor            = "8";
                vHCond.Add(vCondTipo8);
                vHCond.Add(vCondRenIntNot0);
                Decimal      vSumRenIMO8    = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vHCond, pTabla0MO, pEstado, "RENINT", ref pTablaActual);

                vHCond                      = new Collection<Condicion>();
                Condicion   vCondTipo9      = new Condicion();
                vCondTipo9.Campo            = "TIPO";
                vCondTipo9.Relacion         = 1;
                vCondTipo9.Valor            = "9";
                vHCond.Add(vCondTipo9);
                vHCond.Add(vCondRenIntNot0);
                Decimal      vSumRenIMO9    = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vHCond, pTabla0MO, pEstado, "RENINT", "PORTIR", ref pTablaActual) / pParametrosGenerales.Constantes["CIEN"];

                vHCond                      = new Collection<Condicion>();
                Condicion   vCondTipo10     = new Condicion();
                vCondTipo10.Campo           = "TIPO";
                vCondTipo10.Relacion        = 1;
                vCondTipo10.Valor           = "10";
                vHCond.Add(vCondTipo10);
                vHCond.Add(vCondRenIntNot0);
                Decimal      vSumRenIMO10   = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vHCond, pTabla0MO, pEstado, "RENINT", "PORTIR", ref pTablaActual) / pParametrosGenerales.Constantes["CIEN"];

                vHCond                      = new Collection<Condicion>();
                Condicion   vCondTipo11     = new Condicion();
                vCondTipo11.Campo           = "TIPO";
                vCondTipo11.Relacion        = 1;
                vCondTipo11.Valor           = "11";
                vHCond.Add(vCondTipo11);
                vHCond.Add(vCondRenIntNot0);
                Decimal      vSumRenIMO11   = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vHCond, pTabla0MO, pEstado, "RENINT", ref pTablaActual);

                vHCond                      = new Collection<Condicion>();
                Condicion   vCondTipo12     = new Condicion();
                vCondTipo12.Campo           = "TIPO";
                vCondTipo12.Relacion        = 1;
                vCondTipo12.Valor           = "12";
                vHCond.Add(vCondTipo12);
                vHCond.Add(vCondRenIntNot0);
                Decimal      vSumRenIMO12    = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vHCond, pTabla0MO, pEstado, "RENINT", ref pTablaActual);

                vHCond                      = new Collection<Condicion>();
                Condicion   vCondTipo13     = new Condicion();
                vCondTipo13.Campo           = "TIPO";
                vCondTipo13.Relacion        = 1;
                vCondTipo13.Valor           = "13";
                vHCond.Add(vCondTipo13);
                vHCond.Add(vCondRenIntNot0);
                Decimal      vSumRenIMO13    = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vHCond, pTabla0MO, pEstado, "RENINT", ref pTablaActual);

                // GP sums by TIPO: TIPO 6 adds GANELE, IREINV and GABIGI. TIPO 1 adds GANIMP,
                // which is held in vSumGPTipo1EngGabigi. TIPO 8 adds GABIDE. TIPOs 2, 3, 4, 5, 9,
                // 10, 11 and 13 each add GABIGI.
                vHCond                      = new Collection<Condicion>();
                vHCond.Add(vCondTipo6);
                Condicion   vCondGanElNot0  = new Condicion();
                vCondGanElNot0.Campo        = "GANELE";
                vCondGanElNot0.Relacion     = 4;
                vCondGanElNot0.Valor        = "0";
                vHCond.Add(vCondGanElNot0);
                Decimal      vSumGPTipo6EngGP   = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vHCond, pTabla0GP, pEstado, "GANELE", ref pTablaActual);

                vHCond                      = new Collection<Condicion>();
                vHCond.Add(vCondTipo6);
                Condicion   vCondIreInvNot0  = new Condicion();
                vCondIreInvNot0.Campo        = "IREINV";
                vCondIreInvNot0.Relacion     = 4;
                vCondIreInvNot0.Valor        = "0";
                vHCond.Add(vCondIreInvNot0);
                Decimal      vSumGPTipo6EngIreInv   = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vHCond, pTabla0GP, pEstado, "IREINV", ref pTablaActual);

                vHCond                      = new Collection<Condicion>();
                vHCond.Add(vCondTipo6);
                Condicion   vCondGabigiNot0  = new Condicion();
                vCondGabigiNot0.Campo        = "GABIGI";
                vCondGabigiNot0.Relacion     = 4;
                vCondGabigiNot0.Valor        = "0";
                vHCond.Add(vCondGabigiNot0);
                Decimal      vSumGPTipo6EngGabigi   = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vHCond, pTabla0GP, pEstado, "GABIGI", ref pTablaActual);

                vHCond                      = new Collection<Condicion>();
                vHCond.Add(vCondTipo1);
                Condicion   vCondGanImpNot0  = new Condicion();
                vCondGanImpNot0.Campo        = "GANIMP";
                vCondGanImpNot0.Relacion     = 4;
                vCondGanImpNot0.Valor        = "0";
                vHCond.Add(vCondGanImpNot0);
                Decimal      vSumGPTipo1EngGabigi   = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vHCond, pTabla0GP, pEstado, "GANIMP", ref pTablaActual);

                vHCond                      = new Collection<Condicion>();
                Condicion   vCondTipoGP2    = new Condicion();
                vCondTipoGP2.Campo          = "TIPO";
                vCondTipoGP2.Relacion       = 1;
                vCondTipoGP2.Valor          = "2";
                vHCond.Add(vCondTipoGP2);
                vHCond.Add(vCondGabigiNot0);
                Decimal      vSumGPTipo2EngGabigi   = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vHCond, pTabla0GP, pEstado, "GABIGI", ref pTablaActual);

                vHCond                      = new Collection<Condicion>();
                Condicion   vCondTipoGP3    = new Condicion();
                vCondTipoGP3.Campo          = "TIPO";
                vCondTipoGP3.Relacion       = 1;
                vCondTipoGP3.Valor          = "3";
                vHCond.Add(vCondTipoGP3);
                vHCond.Add(vCondGabigiNot0);
                Decimal      vSumGPTipo3EngGabigi   = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vHCond, pTabla0GP, pEstado, "GABIGI", ref pTablaActual);

                vHCond                      = new Collection<Condicion>();
                vHCond.Add(vCondTipo10);
                vHCond.Add(vCondGabigiNot0);
                Decimal      vSumGPTipo10EngGabigi   = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vHCond, pTabla0GP, pEstado, "GABIGI", ref pTablaActual);

                vHCond                      = new Collection<Condicion>();
                Condicion   vCondTipoGP4    = new Condicion();
                vCondTipoGP4.Campo          = "TIPO";
                vCondTipoGP4.Relacion       = 1;
                vCondTipoGP4.Valor          = "4";
                vHCond.Add(vCondTipoGP4);
                vHCond.Add(vCondGabigiNot0);
                Decimal      vSumGPTipo4EngGabigi   = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vHCond, pTabla0GP, pEstado, "GABIGI", ref pTablaActual);

                vHCond                      = new Collection<Condicion>();
                Condicion   vCondTipoGP5    = new Condicion();
                vCondTipoGP5.Campo          = "TIPO";
                vCondTipoGP5.Relacion       = 1;
                vCondTipoGP5.Valor          = "5";
                vHCond.Add(vCondTipoGP5);
                vHCond.Add(vCondGabigiNot0);
                Decimal      vSumGPTipo5EngGabigi   = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vHCond, pTabla0GP, pEstado, "GABIGI", ref pTablaActual);

                vHCond                      = new Collection<Condicion>();
                vHCond.Add(vCondTipo8);
                Condicion   vCondGABIDENot0 = new Condicion();
                vCondGABIDENot0.Campo       = "GABIDE";
                vCondGABIDENot0.Relacion    = 4;
                vCondGABIDENot0.Valor       = "0";
                vHCond.Add(vCondGABIDENot0);
                Decimal     vSumGPTipo8EngABIDE = HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vHCond, pTabla0GP, pEstado, "GABIDE", ref pTablaActual);
                
                vHCond                      = new Collection<Condicion>();
                vHCond.Add(vCondTipo9);
                vHCond.Add(vCondGabigiNot0);
                Decimal     vSumGPTipo9EngGABIGI= HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vHCond, pTabla0GP, pEstado, "GABIGI", ref pTablaActual);

                vHCond                      = new Collection<Condicion>();
                vHCond.Add(vCondTipo11);
                vHCond.Add(vCondGabigiNot0);
                Decimal     vSumGPTipo11EngGABIGI= HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vHCond, pTabla0GP, pEstado, "GABIGI", ref pTablaActual);

                vHCond                      = new Collection<Condicion>();
                vHCond.Add(vCondTipo13);
                vHCond.Add(vCondGabigiNot0);
                Decimal     vSumGPTipo13EngGABIGI= HAPFUtilCalculo.SumatorioCond(pParametrosGenerales, vHCond, pTabla0GP, pEstado, "GABIGI", ref pTablaActual);

                
                // The CM totals use the unconditional Sumatorio with the current state, so every
                // CM row that state selects counts, with no TIPO filter.
                Decimal      vSumIntNar         = HAPFUtilCalculo.Sumatorio(pTabla0CM, pEstado, "INTNAR", pParametrosGenerales, ref pTablaActual);
                Decimal      vSumIntArr         = HAPFUtilCalculo.Sumatorio(pTabla0CM, pEstado, "INTARR", pParametrosGenerales, ref pTablaActual);
                Decimal      vSumNetDre         = HAPFUtilCalculo.Sumatorio(pTabla0CM, pEstado, "NETDRE", pParametrosGenerales, ref pTablaActual);

                // Worked sum: CM totals 100 + 50 + 30, MO sums totalling 200, GANPNI 0 and GP sums
                // totalling 400 give an RCAPGANPOS of 780.
                Decimal vRCAPGANPOS = vSumIntNar + vSumIntArr + vSumNetDre + vSumRenIMO1 + vSumRenIMO6 + vSumRenIMO7 + 
                                      vSumRenIMO8 + vSumRenIMO9 + vSumRenIMO10 + vSumRenIMO11 + vSumRenIMO12 + 
                                      vSumRenIMO13 + Convert.ToDecimal(pReg0LQ["GANPNI"], System.Globalization.CultureInfo.CurrentCulture) + 
                                      vSumGPTipo6EngGP + vSumGPTipo6EngIreInv + vSumGPTipo6EngGabigi + vSumGPTipo1EngGabigi + vSumGPTipo2EngGabigi + vSumGPTipo3EngGabigi +
                                      vSumGPTipo8EngABIDE + vSumGPTipo10EngGabigi + vSumGPTipo4EngGabigi + vSumGPTipo5EngGabigi + vSumGPTipo9EngGABIGI + vSumGPTipo11EngGABIGI +
                                      vSumGPTipo13EngGABIGI;

                // Stored in the AUX record, not the LQ record; the finally block then restores the
                // entry state.
                HAPFUtilCalculo.Calcula("RCAPGANPOS", vRCAPGANPOS, pParametrosGenerales, vNombreTablaCalculoAux, vRegAux);
            }
            catch(FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> vEx)
            { 
                foreach(Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail vListValidationDetail in vEx.Detail.Details) vError += "[" + vListValidationDetail.Key + "] " + vListValidationDetail.Message; 
            }
            catch(FaultException<ExceptionFault> vException)
            { 
                vError      = "[" + vException.Detail.CodigoError.ToString() + "] " + vException.Detail.TextoError; 
            }
            catch(Exception vException)
            { 
                vError      = vException.Message; 
            }
            finally
            {
                vEstadoCarpeta.CopiarEstado(pEstado);

                if(!vError.Equals(""))
                {
                    vError  += Environment.NewLine + "WHAPF2017LogicaCalculoMResumenGeneral.CalculoRendimientosCapitalGananciasPositivas@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pReg0LQ) + "@" + HAPFUtilTratamientoErrores.Error(pTablaAux) + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(vError, 0));
                }
            }
            return vRetorno;
        }
        
        /// <summary>
        /// Lighter per-contributor pass, limited to contributors with a non-null, non-empty
        /// LiteralC. For each one it runs E1100 and E1300 on CM, J1400 when VD has rows, B1000 on
        /// each TR row, D1000 on each CI row, and F4000 or F6000 on GP rows of TIPO 4, 10 or 6. The
        /// first false ends the method with false. The state is cleared in finally, not restored,
        /// so callers lose their previous selectors.
        /// </summary>
        public override Boolean CalculosPrecreacionPorContribuyente
        (
            Generales                               pParametrosGenerales,
            Carpeta                                 pCarpeta, 
            Collection<Contribuyente>               pListaContribuyentes, 
            ref Collection<Dictionary<String, Object>> 
                                                    pTablaActual, 
            ref AvisoError                          pError, 
            ref Collection<AvisoError>              pAvisos
        )
        {
            String                              vError  = String.Empty;
            Boolean                             vRetorno= false;

            try
            {
                foreach(Contribuyente vContribuyente in pListaContribuyentes)
                {
                    if(!String.IsNullOrEmpty(vContribuyente.LiteralC))
                    {
                        // numPer1 stays set through every step for this contributor, while
                        // nomTabla is switched before each table.
                        pCarpeta.estado.BorrarEstado();
                        pCarpeta.estado.numPer1           = vContribuyente.NumPer;
                        pCarpeta.estado.nomTabla          = "THAPF0CM";

                        // E1200 and the D TablaCM routines that CalculosPrevios runs are not
                        // called in this pass; only E1100 and E1300 run on CM.
                        vRetorno        = WHAPFLogicaCalculoECapitalMobiliario.GetInstance().CalculoECapitalMobiliario.CalculaE1100(pParametrosGenerales, pCarpeta.thapf0CM, pCarpeta.thapf0CI, pCarpeta.thapf0MO, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                        if(!vRetorno) return vRetorno;
                        vRetorno        = WHAPFLogicaCalculoECapitalMobiliario.GetInstance().CalculoECapitalMobiliario.CalculaE1300(pParametrosGenerales, pCarpeta.thapf0CM, pCarpeta.thapf0MO, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos);
                        if(!vRetorno) return vRetorno;

                        pCarpeta.estado.nomTabla    = "THAPF0VD";
                        if(HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0VD, pCarpeta.estado, ref pTablaActual) > 0)
                        {
                            vRetorno    = WHAPFLogicaCalculoJDeducciones.GetInstance().CalculoJDeducciones.CalculaJ1400
                                          (
                                              pParametrosGenerales,
                                              pCarpeta.thapf0VD,
                                              pCarpeta.estado,
                                              ref pTablaActual,
                                              ref pError,
                                              ref pAvisos
                                          );
                            if(!vRetorno) return vRetorno;
                        }

                        pCarpeta.estado.nomTabla            = "THAPF0TR";
                        if(HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0TR, pCarpeta.estado, ref pTablaActual) > 0)
                        {
                            Dictionary<String, Object>[]    vTabla0TR               = new Dictionary<String, Object>[0];
                            vTabla0TR                                               = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pCarpeta.thapf0TR, pCarpeta.estado, ref pTablaActual);

                            foreach(Dictionary<String, Object> vReg0TR in vTabla0TR)
                            {
                                vRetorno    = WHAPFLogicaCalculoBTrabajo.GetInstance().CalculoBTrabajo.CalculaB1000(pParametrosGenerales, vReg0TR,  ref pError, ref pAvisos);
                                if(!vRetorno) return vRetorno;    
                            }            
                        }
                        pCarpeta.estado.nomTabla            = "THAPF0CI";
                        if(HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0CI, pCarpeta.estado, ref pTablaActual) > 0)   
                        {
                            // tipo is set to 1 before the CI count and selection and kept during
                            // the D1000 calls. It is put back to 0 afterwards so the GP step
                            // starts without it, but a false return from D1000 skips that reset.
                            pCarpeta.estado.tipo                = 1;

                            Dictionary<String, Object>[]    vTabla0CI               = new Dictionary<String, Object>[0];
                            vTabla0CI                               = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pCarpeta.thapf0CI, pCarpeta.estado, ref pTablaActual);

                            foreach(Dictionary<String, Object> vReg0CI in vTabla0CI)
                            {
                                vRetorno    = WHAPFLogicaCalculoDCapitalInmobiliario.GetInstance().CalculoDCapitalInmobiliario.CalculaD1000(pParametrosGenerales, vReg0CI,  ref pError, ref pAvisos);
                                if(!vRetorno) return vRetorno;  
                            }
                            pCarpeta.estado.tipo                = 0;
                        }
                        pCarpeta.estado.nomTabla            = "THAPF0GP";
                        if(HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0GP, pCarpeta.estado, ref pTablaActual) > 0)   
                        {
                            Dictionary<String, Object>[]    vTabla0GP                   = new Dictionary<String, Object>[0];
                            vTabla0GP                                                   = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pCarpeta.thapf0GP, pCarpeta.estado, ref pTablaActual);

                            foreach(Dictionary<String, Object> vReg0GP in vTabla0GP)
                            {
                                pCarpeta.estado.tipo    = Convert.ToInt16(vReg0GP["TIPO"]);
                                pCarpeta.estado.numEle  = Convert.ToInt16(vReg0GP["NUMELE"]);
                                
                                // Only GP rows of TIPO 4, 10 and 6 are calculated here; rows of
                                // any other TIPO are left untouched. tipo and numEle are still set
                                // and reset for every row.
                                switch(Convert.ToInt16(vReg0GP["TIPO"]))
                                {
                                    case 4:
                                    case 10:
                                        vRetorno    = WHAPFLogicaCalculoFGananciasPerdidas.GetInstance().CalculoFGananciasPerdidas.CalculaF4000(pParametrosGenerales, vReg0GP, pCarpeta.estado, ref pError, ref pAvisos);
                                        if(!vRetorno) return vRetorno;
                                        break;
                                    case 6:
                                        vRetorno    = WHAPFLogicaCalculoFGananciasPerdidas.GetInstance().CalculoFGananciasPerdidas.CalculaF6000(pParametrosGenerales, vReg0GP, ref pError, ref pAvisos);
                                        if(!vRetorno) return vRetorno;
                                        break;
                                }
                                
                                pCarpeta.estado.tipo    = 0;
                                pCarpeta.estado.numEle  = 0;
                            }
                        }
                    }
                }
                
                // Also reached with an empty list or no qualifying contributor, giving true with
                // nothing calculated.
                vRetorno    = true;               
            }
            catch(FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> vEx)
            { 
                foreach(Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail vListValidationDetail in vEx.Detail.Details) vError += "[" + vListValidationDetail.Key + "] " + vListValidationDetail.Message; 
            }
            catch(FaultException<ExceptionFault> vException)
            { 
                vError      = "[" + vException.Detail.CodigoError.ToString() + "] " + vException.Detail.TextoError; 
            }
            catch(Exception vException)
            { 
                vError      = vException.Message; 
            }
            finally
            {
                pCarpeta.estado.BorrarEstado();
                if(!vError.Equals(""))
                {
                    vError  += Environment.NewLine + "WHAPF2017LogicaCalculoMResumenGeneral.CalculosPrecreacionPorContribuyente@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pCarpeta) + "@" + HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(vError, 0));
                }
            }
            return vRetorno;            
        }

        /// <summary>
        /// Summary chain run before creation. Module summaries E1000, D1000, D0000 and C1000 run
        /// with the cleared state's table name, F0000 and G0000 with THAPF0LQ, and J1200 with
        /// THAPF0DD. Then come the BASIMP, BLIQGE, BLIGCO and BLIGGR bases, the integral quota,
        /// deductions and the differential quota. Unlike CalculaResumen it has no compensation,
        /// RETPRE, BASIMA, reductions, BLIGAH or BLIGTO step, and every step's result is checked.
        /// The caller's state is restored in finally.
        /// </summary>
        public override Boolean CalculosPrecreacionResumen
        (
            Generales                               pParametrosGenerales,
            Carpeta                                 pCarpeta, 
            Collection<Contribuyente>               pListaContribuyentes, 
            ref Collection<Dictionary<String, Object>> 
                                                    pTablaActual, 
            ref AvisoError                          pError, 
            ref Collection<AvisoError>              pAvisos
        )
        {
            Estado                              vEstadoCarpeta  = new Estado();
            pCarpeta.estado.CopiarEstado(vEstadoCarpeta);

            String                              vError  = String.Empty;
            Boolean                             vRetorno= false;

            try
            {
                // The state is cleared so the first four module calls get only the empty table
                // name from it through LlamadaCalculoResumen.
                pCarpeta.estado.BorrarEstado();

                if(!LlamadaCalculoResumen(pParametrosGenerales, pCarpeta, "E1000", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos))      return vRetorno;
                if(!LlamadaCalculoResumen(pParametrosGenerales, pCarpeta, "D1000", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos))      return vRetorno;
                if(!LlamadaCalculoResumen(pParametrosGenerales, pCarpeta, "D0000", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos))      return vRetorno;
                if(!LlamadaCalculoResumen(pParametrosGenerales, pCarpeta, "C1000", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos))      return vRetorno;

                pCarpeta.estado.nomTabla        = "THAPF0LQ";
                if(!LlamadaCalculoResumen(pParametrosGenerales, pCarpeta, "F0000", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos))      return vRetorno; //FGanperd

                if(!LlamadaCalculoResumen(pParametrosGenerales, pCarpeta, "G0000", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos))      return vRetorno;  //G Imp Rentas

                pCarpeta.estado.nomTabla        = "THAPF0DD";
                if(!LlamadaCalculoResumen(pParametrosGenerales, pCarpeta, "J1200", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos))      return vRetorno;
                // The THAPF0DD name left from J1200 does not reach the bases, because CalculoBase
                // clears the state itself before its lookups. It does reach the quota and
                // deduction calls below.
                if(!CalculoBase(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0CM, pCarpeta.thapf0MO, pCarpeta.thapf0GP, pCarpeta.thapfAUX, pListaContribuyentes, pCarpeta.estado, "BASIMP", ref pTablaActual))    return vRetorno;
                if(!CalculoBase(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0CM, pCarpeta.thapf0MO, pCarpeta.thapf0GP, pCarpeta.thapfAUX, pListaContribuyentes, pCarpeta.estado, "BLIQGE", ref pTablaActual))    return vRetorno;
                if(!CalculoBase(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0CM, pCarpeta.thapf0MO, pCarpeta.thapf0GP, pCarpeta.thapfAUX, pListaContribuyentes, pCarpeta.estado, "BLIGCO", ref pTablaActual))    return vRetorno;
                if(!CalculoBase(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0CM, pCarpeta.thapf0MO, pCarpeta.thapf0GP, pCarpeta.thapfAUX, pListaContribuyentes, pCarpeta.estado, "BLIGGR", ref pTablaActual))    return vRetorno;

                // The same year switch as in CalculaResumen picks the CuotaIntegra overload.
                if(HAPFDeclaraciones.AnnyoActual < 2011)
                {
                    if(!WHAPFLogicaCalculoKCuotaDiferencial.GetInstance().CalculoKCuotaDiferencial.CalculoCuotaIntegra(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0FA, ref pError, ref pAvisos)) return vRetorno;
                }
                else
                {
                    if(!WHAPFLogicaCalculoKCuotaDiferencial.GetInstance().CalculoKCuotaDiferencial.CalculoCuotaIntegra(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0AE, pCarpeta.thapf0FA, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos)) return vRetorno;
                }

                // Deductions get a freshly initialised ParametroCalculo, so they see whatever
                // HAPFUtilCalculo.InicializarParametrosCalculo sets rather than a window chosen by
                // a caller.
                ParametroCalculo    vParametrosCalculo  = new ParametroCalculo();
                HAPFUtilCalculo.InicializarParametrosCalculo(ref vParametrosCalculo);
                if(!WHAPFLogicaCalculoJDeducciones.GetInstance().CalculoJDeducciones.CalculaDeducciones(pParametrosGenerales, pCarpeta.thapf0FA,pCarpeta.thapf0DD, pCarpeta.thapfAUX, pCarpeta.thapf0LQ, pCarpeta.thapf0VH, pCarpeta.thapf0VD, pCarpeta.thapf0D2, pCarpeta.thapf0TR, pCarpeta.thapf0RD, pCarpeta.thapf0AE, pCarpeta.thapf0MO, pCarpeta.thapf0IR, pCarpeta.thapf0AD, pCarpeta.thapf0CM, pCarpeta.thapf0GP, pCarpeta.thapf0TL, pCarpeta.estado, pListaContribuyentes, vParametrosCalculo, ref pTablaActual, ref pError, ref pAvisos))    return vRetorno; 
                if(!WHAPFLogicaCalculoKCuotaDiferencial.GetInstance().CalculoKCuotaDiferencial.CalculoCuotaDiferencial(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.thapf0AE, pCarpeta.thapf0CI, pCarpeta.thapf0GP, pCarpeta.thapf0IR, pCarpeta.thapf0CM, pCarpeta.thapf0D2, pCarpeta.thapf0MO, pCarpeta.thapf0TR, pCarpeta.thapf0FA, pCarpeta.thapfAUX, pCarpeta.estado, ref pTablaActual, ref pError, ref pAvisos)) return vRetorno;

                vRetorno    = true;
            }
            catch(FaultException<Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault> vEx)
            { 
                foreach(Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationDetail vListValidationDetail in vEx.Detail.Details) vError += "[" + vListValidationDetail.Key + "] " + vListValidationDetail.Message; 
            }
            catch(FaultException<ExceptionFault> vException)
            { 
                vError      = "[" + vException.Detail.CodigoError.ToString() + "] " + vException.Detail.TextoError; 
            }
            catch(Exception vException)
            { 
                vError      = vException.Message; 
            }
            finally
            {
                // The entry state is restored, so the caller's nomTabla and selectors survive even
                // though the steps above changed them. This runs whether the method returns true,
                // returns false or throws.
                vEstadoCarpeta.CopiarEstado(pCarpeta.estado);

                if(!vError.Equals(""))
                {
                    vError  += Environment.NewLine + "WHAPF2017LogicaCalculoMResumenGeneral.CalculosPrecreacionResumen@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pCarpeta) + "@" + HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(vError, 0));
                }
            }
            return vRetorno;            
        }
        
    }
}
