/*
 * Computes the deduction fields of the THAPF0LQ records for each declarant with a non-empty
 * LiteralC and, when a joint declaration exists, once more for it. CalculaDeducciones saves the
 * shared Estado and then clears it. It lets IncializarDeducciones zero five deduction fields, then
 * calls Deducciones once per declarant with numPer1 set to that person's NumPer, and once with
 * numPer1 at zero for the joint pass. Deducciones picks which routines run from the stage window
 * InicioCalculoResumen to FinCalculoResumen. All three methods turn a caught failure into a
 * FaultException<ExceptionFault> whose text carries a dump of their arguments.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using VelreLor.Negocio;
using VelreLor.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

namespace VelreLor.Logica
{
    //Deducciones
    //El archivo WHAPF2016LogicaCalculoJDeducciones.cs es un conjunto de clases parciales de la clase WHAPF2016LogicaCalculoJDeducciones.
    //Aqui se encuentra todo lo desarrollado para el calculo de las deducciones del modelo 100, para el ejercicio 2016.

    public partial class WHAPF2016LogicaCalculoJDeducciones : WHAPFAbsLogicaCalculoJDeducciones
    {
        /// <summary>
        /// CalculaDeducciones
        /// </summary>
        /// <param name="pParametrosGenerales">pParametrosGenerales</param>
        /// <param name="pParametrosCalculo">pParametrosCalculo</param>
        /// <returns></returns>
        public override bool CalculaDeducciones( 
                                    Generales pParametrosGenerales
                                    , Collection<Dictionary<string, object>[]> pTabla0FA
                                    , Collection<Dictionary<string, object>[]> pTabla0DD
                                    , Collection<Dictionary<string, object>[]> pTablaAux
                                    , Collection<Dictionary<string, object>[]> pTabla0LQ
                                    , Collection<Dictionary<string, object>[]> pTabla0VH
                                    , Collection<Dictionary<string, object>[]> pTabla0VD
                                    , Collection<Dictionary<string, object>[]> pTabla0D2
                                    , Collection<Dictionary<string, object>[]> pTabla0TR
                                    , Collection<Dictionary<string, object>[]> pTabla0RD
                                    , Collection<Dictionary<string, object>[]> pTabla0AE
                                    , Collection<Dictionary<string, object>[]> pTabla0MO
                                    , Collection<Dictionary<string, object>[]> pTabla0IR
                                    , Collection<Dictionary<string, object>[]> pTabla0AD
                                    , Collection<Dictionary<string, object>[]> pTabla0CM
                                    , Collection<Dictionary<string, object>[]> pTabla0GP
                                    , Collection<Dictionary<string, object>[]> pTabla0TL
                                    , Estado pEstado
                                    , Collection<Contribuyente> pListaContribuyentes
                                    , ParametroCalculo pParametrosCalculo

                                    , ref Collection<Dictionary<string, object>> pTablaActual
                                    , ref AvisoError pError
                                    , ref Collection<AvisoError> pAvisos
                                    )
        {
            // Collects the text of any caught failure. It stays empty on success, and a non-empty
            // value at the finally block is what makes this method throw.
            string mensaje = "";
            // Result flag. It becomes true only after both the per-declarant loop and the joint
            // pass finish without reaching a catch block.
            Boolean Booleano = false;
            // Fresh Estado that receives a snapshot of the caller's state through the CopiarEstado
            // call on the next line.
            Estado pEstadoInicio = new Estado();
            // The finally block makes the same call in the opposite direction, so whatever
            // CopiarEstado carries is handed back to pEstado. This holds whether the work succeeds
            // or fails, even though every pass below overwrites numPer1.
            pEstado.CopiarEstado(pEstadoInicio);

            try
            {
                // The state is cleared only after the snapshot is taken, so the restore in the
                // finally block also undoes this clearing. Everything from here on, including
                // table selection in IncializarDeducciones, starts from the cleared state.
                pEstado.BorrarEstado();

                //Inicia las deducciones
                IncializarDeducciones(   pParametrosGenerales
                                        , pTabla0LQ
                                        , pEstado
                                        , pListaContribuyentes
                                        , pParametrosCalculo

                                        , ref pTablaActual
                                        , ref pError
                                        , ref pAvisos
                                    );

                //Calcula las deducciones declarante a declarante
                for (int ContribuyenteActual = 0; ContribuyenteActual < pListaContribuyentes.Count; ContribuyenteActual++)
                {
                    // Declarants with an empty LiteralC get no individual pass. With a list of
                    // three where only the first two have LiteralC set, Deducciones runs twice
                    // here, plus the joint pass below if one exists.
                    if (pListaContribuyentes[ContribuyenteActual].LiteralC != "")
                    {
                        // Deducciones reads numPer1 to decide which stage-11 routines apply, so it
                        // must be set before the call. NumPer values of 1 or 2 get all five
                        // stage-11 routines; any other value gets only the disability one.
                        pEstado.numPer1 = pListaContribuyentes[ContribuyenteActual].NumPer;

                        // The error record is rebuilt from the state after numPer1 has changed, so
                        // it describes the person about to be processed. The returned object
                        // replaces pError, which is then passed by reference to Deducciones.
                        pError = HAPFUtilFunciones.InformarDatosError(      pEstado
                                                                        , pError
                                                                        , pParametrosGenerales

                                                                        , pTabla0FA
                                                                        , pTablaActual
                                                                    );

                        //Hace el calculo de las deducciones
                        Deducciones(          pParametrosGenerales
                                            , pTabla0FA
                                            , pTabla0DD
                                            , pTablaAux
                                            , pTabla0LQ
                                            , pTabla0VH
                                            , pTabla0VD
                                            , pTabla0D2
                                            , pTabla0TR
                                            , pTabla0RD
                                            , pTabla0AE
                                            , pTabla0MO
                                            , pTabla0IR
                                            , pTabla0AD
                                            , pTabla0CM
                                            , pTabla0GP
                                            , pTabla0TL
                                            , pEstado
                                            , pListaContribuyentes
                                            , pParametrosCalculo

                                            , ref pTablaActual
                                            , ref pError
                                            , ref pAvisos
                                        );
                    }
                }

                //Calcula las deducciones conjuntas
                if (HAPFUtilCalculo.ExisteConjunta(pParametrosGenerales
                                                   , pTabla0LQ
                                                   , pEstado

                                                   , ref pTablaActual))
                {
                    // Zero in numPer1 marks the joint pass. Deducciones treats zero like persons 1
                    // and 2 and runs all five stage-11 routines for it.
                    pEstado.numPer1 = 0;
                    // Refreshed again because numPer1 has just changed from the last declarant's
                    // number to zero.
                    pError = HAPFUtilFunciones.InformarDatosError(      pEstado
                                                                    , pError
                                                                    , pParametrosGenerales

                                                                    , pTabla0FA
                                                                    , pTablaActual
                                                                );

                    // Same call and arguments as in the loop; only numPer1 differs. Every stage
                    // inside the window is therefore computed once more for the joint declaration,
                    // after all individual declarants.
                    Deducciones(          pParametrosGenerales
                                        , pTabla0FA
                                        , pTabla0DD
                                        , pTablaAux
                                        , pTabla0LQ
                                        , pTabla0VH
                                        , pTabla0VD
                                        , pTabla0D2
                                        , pTabla0TR
                                        , pTabla0RD
                                        , pTabla0AE
                                        , pTabla0MO
                                        , pTabla0IR
                                        , pTabla0AD
                                        , pTabla0CM
                                        , pTabla0GP
                                        , pTabla0TL
                                        , pEstado
                                        , pListaContribuyentes
                                        , pParametrosCalculo

                                        , ref pTablaActual
                                        , ref pError
                                        , ref pAvisos
                                    );
                    
                }

                // Reached only when nothing above threw. A caught exception leaves this false.
                Booleano = true;
            }
            catch (FaultException<ValidationFault> ex)
            {
                // A validation fault can carry several details, and each is appended as [key]
                // message with no separator between entries. A fault with no details leaves the
                // text empty; in that case nothing is rethrown and false is returned.
                foreach (ValidationDetail val in ex.Detail.Details)
                    mensaje += "[" + val.Key + "] " + val.Message;
            }
            catch (FaultException<ExceptionFault> ex)
            {
                // Faults thrown by IncializarDeducciones or Deducciones arrive here, since both
                // raise FaultException<ExceptionFault>. Their code and text are put in brackets,
                // and the finally block appends this method's dump after them, so a nested failure
                // reads inner section first.
                mensaje = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                // Any other exception contributes only its message; its type and stack trace are
                // not kept in the text.
                mensaje = ex.Message;
            }
            finally
            {
                // Runs before the message is built, so the Estado written into the dump below is
                // the restored one, not the state at the point of failure.
                pEstadoInicio.CopiarEstado(pEstado);

                // An empty message means success, or a caught exception whose text came out empty.
                // Either way nothing is thrown and Booleano is returned.
                if (mensaje != "")
                {
                  // Builds one text: the caught message, a newline, the method label followed by
                  // two @ signs, then the renderings from HAPFUtilTratamientoErrores.Error. For
                  // the calculation parameters it uses Valores, and single @ signs separate all
                  // the entries in the order listed.
                  mensaje += Environment.NewLine
                      + "WHAPF2016LogicaCalculoJDeducciones.CalculaDeducciones@@"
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
                      + pParametrosCalculo.Valores() + "@"
                      + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@"
                      + HAPFUtilTratamientoErrores.Error(pError) + "@"
                      + HAPFUtilTratamientoErrores.Error(pAvisos);

                    // Thrown from the finally block after the exception has already been handled,
                    // so failures caught above leave this method as this one fault type, built
                    // with zero as its second constructor argument.
                    throw new FaultException<ExceptionFault>(
                        new ExceptionFault(mensaje, 0));
                }
            }

            // True on success. False only when a caught exception produced an empty message.
            return Booleano;
        }

        /// <summary>
        /// IncializarDeducciones
        /// </summary>
        /// <param name="pParametrosGenerales"></param>
        /// <param name="pTabla0LQ"></param>
        /// <param name="pEstado"></param>
        /// <param name="pListaContribuyentes"></param>
        /// <param name="pTablaActual"></param>
        /// <param name="pError"></param>
        /// <param name="pAvisos"></param>
        /// <param name="pParametrosCalculo"></param>
        /// <returns></returns>
        public override Boolean IncializarDeducciones( Generales pParametrosGenerales
                                                    , Collection<Dictionary<string, object>[]> pTabla0LQ
                                                    , Estado pEstado
                                                    , Collection<Contribuyente> pListaContribuyentes
                                                    , ParametroCalculo pParametrosCalculo

                                                    , ref Collection<Dictionary<string, object>> pTablaActual
                                                    , ref AvisoError pError
                                                    , ref Collection<AvisoError> pAvisos
                                                    )
        {
            // Loads the THAPF0LQ records through HAPFUtilDiccionario.TablaSelect. When stage 11
            // lies inside the calculation window, it sets five fields of every record to zero, so
            // they hold zero before Deducciones runs for any person. Unlike CalculaDeducciones, it
            // restores no state, so the nomTabla set below remains on pEstado after return.
            string mensaje = "";
            // Set to true only at the end of the try block; CalculaDeducciones does not read the
            // returned value.
            Boolean Booleano = false;

            try
            {
                //Obtiene la declaracion, si no existe la crea
                pEstado.nomTabla = "THAPF0LQ";
                // This empty array is replaced on the next line. If selection yields an empty
                // array, the clearing loop below does nothing.
                Dictionary<string, object>[] tablaLQ = new Dictionary<string, object>[0];
                // TablaSelect receives pEstado, whose nomTabla was just set to THAPF0LQ, together
                // with the LQ collection. pTablaActual is passed by reference, so the call may
                // replace it.
                tablaLQ = HAPFUtilDiccionario.TablaSelect( pParametrosGenerales
                                                           , pTabla0LQ
                                                           , pEstado
                                                           , ref pTablaActual
                            );


                // Table name passed to each Calcula call below; it is the same name set on
                // nomTabla for the selection.
                string nombreTabla = "THAPF0LQ";
                // The stage window is half-open: stage 11 runs when InicioCalculoResumen is at
                // most 11 and FinCalculoResumen is above 11. With Inicio 10 and Fin 12 the fields
                // are cleared; with Inicio 11 and Fin 11, or Inicio 12 and Fin 20, they are left
                // untouched. Deducciones uses the same test for its stage-11 routines.
                if (pParametrosCalculo.InicioCalculoResumen <= 11 &&
                    pParametrosCalculo.FinCalculoResumen > 11)
                {
                    // Every selected record is cleared, not only one person's, because this runs
                    // once before the per-declarant loop.
                    foreach (Dictionary<string, object> d in tablaLQ)
                    {
                        // Alias for the current record. Calcula receives this same dictionary
                        // object, not a copy, since dictionaries are reference types.
                        Dictionary<string, object> registro = d;
                        
                        //Limpiamos los campos referenciados a deducciones
                        HAPFUtilCalculo.Calcula(            "DESCEN"
                                                            , Decimal.Zero
                                                            , pParametrosGenerales
                                                            , nombreTabla
                                                            , registro);

                        // Each call passes Decimal.Zero with one field name, the general
                        // parameters and the table name; the five calls differ only in the field.
                        HAPFUtilCalculo.Calcula(            "DEDASC"
                                                            , Decimal.Zero
                                                            , pParametrosGenerales
                                                            , nombreTabla
                                                            , registro);

                        HAPFUtilCalculo.Calcula(            "DEDALI"
                                                            , Decimal.Zero
                                                            , pParametrosGenerales
                                                            , nombreTabla
                                                            , registro);

                        HAPFUtilCalculo.Calcula(            "DEDM65"
                                                            , Decimal.Zero
                                                            , pParametrosGenerales
                                                            , nombreTabla
                                                            , registro);

                        // Last of the five fields set to zero for this record. A field left out of
                        // this sequence keeps whatever value the record already held when
                        // Deducciones starts.
                        HAPFUtilCalculo.Calcula(            "DEDDIS"
                                                            , Decimal.Zero
                                                            , pParametrosGenerales
                                                            , nombreTabla
                                                            , registro);
                                            
                    }
                }

                // Reached only if selection and all clearing calls finished without an exception.
                Booleano = true;

            }
            catch (FaultException<ValidationFault> ex)
            {
                // Same formatting as in CalculaDeducciones: each validation detail becomes [key]
                // message, with no separator between them.
                foreach (ValidationDetail val in ex.Detail.Details)
                    mensaje += "[" + val.Key + "] " + val.Message;
            }
            catch (FaultException<ExceptionFault> ex)
            {
                // A fault of this type raised during selection or clearing keeps its code and
                // text, in brackets.
                mensaje = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                // Any other exception keeps only its message.
                mensaje = ex.Message;
            }
            finally
            {

                // No state is restored here. pEstado keeps nomTabla and anything else changed
                // above until the finally block of CalculaDeducciones restores the snapshot.
                if (mensaje != "")
                {
                  // Dump labelled with this method's name, listing only its own eight arguments
                  // joined by @. When CalculaDeducciones catches the resulting fault, it appends
                  // its larger dump after this one.
                  mensaje += Environment.NewLine
                      + "WHAPF2016LogicaCalculoJDeducciones.IncializarDeducciones@@"
                      + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@"
                      + HAPFUtilTratamientoErrores.Error(pTabla0LQ) + "@"
                      + HAPFUtilTratamientoErrores.Error(pEstado) + "@"
                      + HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + "@"
                      + pParametrosCalculo.Valores() + "@"
                      + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@"
                      + HAPFUtilTratamientoErrores.Error(pError) + "@"
                      + HAPFUtilTratamientoErrores.Error(pAvisos);

                    // Propagates to CalculaDeducciones, which then skips the per-declarant loop
                    // and the joint pass entirely.
                    throw new FaultException<ExceptionFault>(
                        new ExceptionFault(mensaje, 0));
                }

            }

            // Returns true unless a caught exception had an empty message.
            return Booleano;

        }

        /// <summary>
        /// Runs the deduction routines for the person whose number is in pEstado.numPer1, choosing
        /// them by stage. Each block runs only when its stage N satisfies InicioCalculoResumen
        /// &lt;= N &lt; FinCalculoResumen. Stages are visited in the order 11, 12, 16, 17, 18, 19,
        /// 21, 22, 23; no block here belongs to 13, 14, 15 or 20. So Inicio 13 with Fin 16 runs
        /// nothing, and Inicio 12 with Fin 17 runs stages 12 and 16 but not 17.
        /// </summary>
        public override Boolean Deducciones(   Generales pParametrosGenerales
                                            , Collection<Dictionary<string, object>[]> pTabla0FA
                                            , Collection<Dictionary<string, object>[]> pTabla0DD
                                            , Collection<Dictionary<string, object>[]> pTablaAux

                                            , Collection<Dictionary<string, object>[]> pTabla0LQ
                                            , Collection<Dictionary<string, object>[]> pTabla0VH
                                            , Collection<Dictionary<string, object>[]> pTabla0VD
                                            , Collection<Dictionary<string, object>[]> pTabla0D2
                                            , Collection<Dictionary<string, object>[]> pTabla0TR
                                            , Collection<Dictionary<string, object>[]> pTabla0RD                        
                                            , Collection<Dictionary<string, object>[]> pTabla0AE
                                            , Collection<Dictionary<string, object>[]> pTabla0MO
                                            , Collection<Dictionary<string, object>[]> pTabla0IR
                                            , Collection<Dictionary<string, object>[]> pTabla0AD
                                            , Collection<Dictionary<string, object>[]> pTabla0CM
                                            , Collection<Dictionary<string, object>[]> pTabla0GP
                                            , Collection<Dictionary<string, object>[]> pTabla0TL
              
                                            , Estado pEstado
                                            , Collection<Contribuyente> pListaContribuyentes            
                                            , ParametroCalculo pParametrosCalculo

                                            , ref Collection<Dictionary<string, object>> pTablaActual
                                            , ref AvisoError pError
                                            , ref Collection<AvisoError> pAvisos
                                            )
        {

            // Message and result flag follow the same pattern as in the other two methods.
            string mensaje = "";
            Boolean Booleano = false;

            try
            {
                //Calcula las deducciones
                if (pParametrosCalculo.InicioCalculoResumen <= 11 &&
                    pParametrosCalculo.FinCalculoResumen > 11)
                {
                    // Persons 1 and 2 and the joint pass (zero) get the four routines in this
                    // group. Any other numPer1, such as a third declarant with NumPer 3, skips
                    // them and reaches only the disability routine below.
                    if ((1 == pEstado.numPer1) || (2 == pEstado.numPer1) ||
                         (0 == pEstado.numPer1))
                    {
                        #region DEDUCCIÓN POR DESCENDIENTES
                        // Runs first in the group, and is the only one of the four given the
                        // auxiliary tables and the taxpayer list as well as FA and LQ.
                        DeduccionDescendientes(pParametrosGenerales
                                            , pTabla0FA
                                            , pTabla0LQ
                                            , pTablaAux

                                            , pEstado
                                            , pListaContribuyentes

                                            , ref pTablaActual
                                            , ref pError
                                            , ref pAvisos
                                        );
                        #endregion

                        #region DEDUCCIÓN POR ASCENDIENTES
                        // Called after the descendant routine for the same person; besides the
                        // state and the ref arguments it receives only FA and LQ.
                        DeduccionAscendientes(pParametrosGenerales
                                            , pTabla0FA
                                            , pTabla0LQ

                                            , pEstado

                                            , ref pTablaActual
                                            , ref pError
                                            , ref pAvisos
                                        );

                        #endregion

                        #region DEDUCCIÓN POR PAGOS POR ANUALIDADES POR ALIMENTOS A HIJOS
                        // Uses the same two tables, FA and LQ, as the preceding routine.
                        DeduccionAnualidadesPorAlimentosHijos( pParametrosGenerales
                                                            , pTabla0FA
                                                            , pTabla0LQ

                                                            , pEstado

                                                            , ref pTablaActual
                                                            , ref pError
                                                            , ref pAvisos
                                        );
                        #endregion

                        #region DEDUCCION POR EDAD
                        // Last call in the person-restricted group; the stage-11 call after the
                        // closing brace runs for any numPer1.
                        DeduccionEdad( pParametrosGenerales
                                    , pTabla0FA
                                    , pTabla0LQ

                                    , pEstado

                                    , ref pTablaActual
                                    , ref pError
                                    , ref pAvisos
                                );
                        #endregion

                    }

                    #region DEDUCCION POR DISCAPACIDAD
                    // Sits outside the numPer1 test, so it runs for every pass that reaches
                    // Deducciones, including declarants numbered above 2 and the joint pass. It
                    // receives both the taxpayer list and the auxiliary tables.
                    DeduccionDiscapacidad(pParametrosGenerales
                                        , pTabla0FA
                                        , pTabla0LQ

                                        , pEstado
                                        , pListaContribuyentes
                                        , pTablaAux

                                        , ref pTablaActual
                                        , ref pError
                                        , ref pAvisos
                        );
                    #endregion
                }

                // Stage 12 uses the same half-open test and does not depend on stage 11. A window
                // of Inicio 12 and Fin 13 runs only the two calls in this block.
                if (pParametrosCalculo.InicioCalculoResumen <= 12 &&
                    pParametrosCalculo.FinCalculoResumen > 12)
                {
                    #region Suma de los importes líquidos de los rendimientos de actividades económicas

                    // Called before the rental routine, keeping that order within stage 12. It
                    // receives only DD, the auxiliary tables and the state.
                    CalculaJ1200A(pParametrosGenerales
                                 , pTabla0DD
                                 , pTablaAux

                                 , pEstado

                                 , ref pTablaActual
                                 , ref pError
                                 , ref pAvisos
                              );

                    #endregion
                  

                    #region Alquiler de vivienda habitual
                    // Receives five tables and the taxpayer list, the widest input set in this
                    // stage.
                    DeduccionAlquilerViviendaHabitual(
                                    pParametrosGenerales
                                , pTabla0FA
                                , pTabla0DD
                                , pTablaAux
                                , pTabla0LQ

                                , pEstado
                                , pListaContribuyentes
                           
                                , ref pTablaActual
                                , ref pError
                                , ref pAvisos
                    );  

                    #endregion

                }

                // Stage 16 runs two routines in sequence. Both receive LQ plus further source
                // tables, but neither receives the taxpayer list.
                if (pParametrosCalculo.InicioCalculoResumen <= 16 &&
                    pParametrosCalculo.FinCalculoResumen > 16)
                {
                    #region Adquisición de participaciones en entidades que realizan préstamos a AAPP en Euskadi
                    //Adquisición de participaciones en entidades que realizan préstamos a AAPP en País Vasco
                    DeduccionAdqParticipacionesPrestAAPPvascas(pParametrosGenerales
                                                                , pTabla0LQ
                                                                , pTabla0DD

                                                                , pEstado

                                                                , ref pTablaActual
                                                                , ref pError
                                                                , ref pAvisos
                                                              );
                    #endregion

                    #region Inversión en empresas de nueva creación
                    // Called after the preceding stage-16 routine for the same person; it reads RD
                    // and the auxiliary tables together with LQ.
                    DeduccionInversionEmpNuevaCreacion(pParametrosGenerales
                                                        , pTabla0LQ
                                                        , pTabla0RD
                                                        , pTablaAux

                                                        , pEstado

                                                        , ref pTablaActual
                                                        , ref pError
                                                        , ref pAvisos
                                                    );
                   
                    #endregion
                }

                // Stage 17 has a single routine.
                if (pParametrosCalculo.InicioCalculoResumen <= 17 &&
                    pParametrosCalculo.FinCalculoResumen > 17)
                {
                    #region Mecenazgo y Actividades prioritarias
                    // Receives DD, RD, LQ and AE.
                    DeduccionMecenazgoYActPrioritarias(pParametrosGenerales
                                                        , pTabla0DD
                                                        , pTabla0RD
                                                        , pTabla0LQ
                                                        , pTabla0AE

                                                        , pEstado

                                                        , ref pTablaActual
                                                        , ref pError
                                                        , ref pAvisos
                                                      );

                    #endregion
                }

                // Stage 18 has a single routine.
                if (pParametrosCalculo.InicioCalculoResumen <= 18 &&
                    pParametrosCalculo.FinCalculoResumen > 18)
                {
                    #region Doble imposición internacional
                    // Receives DD, LQ and MO.
                    DeduccionDobleImpInternacional(pParametrosGenerales
                                                    , pTabla0DD
                                                    , pTabla0LQ
                                                    , pTabla0MO
                                                    
                                                    , pEstado
                                                    
                                                    , ref pTablaActual
                                                    , ref pError
                                                    , ref pAvisos
                                                  );

                    #endregion
                }

                // Stage 19 has a single routine.
                if (pParametrosCalculo.InicioCalculoResumen <= 19 &&
                    pParametrosCalculo.FinCalculoResumen > 19)
                {
                    #region Deduccion por retenciones o ingresos a cuenta en cap mobiliario
                    // Receives MO, the table also given to stage 18, together with LQ.
                    DeduccionRetencionesCapMobi(pParametrosGenerales
                                                , pTabla0MO
                                                , pTabla0LQ
                                                
                                                , pEstado

                                                , ref pTablaActual
                                                , ref pError
                                                , ref pAvisos
                                              );

                    #endregion
                }

                // Stage 21 has a single routine.
                if (pParametrosCalculo.InicioCalculoResumen <= 21 &&
                    pParametrosCalculo.FinCalculoResumen > 21)
                {
                    #region Rentas positivas imputadas en AIE o UTE
                    // Receives the IR table with LQ.
                    DeduccionImputadasAIE_UTE(pParametrosGenerales
                                                , pTabla0IR
                                                , pTabla0LQ
                                                
                                                , pEstado
                                                
                                                , ref pTablaActual
                                                , ref pError
                                                , ref pAvisos
                                              );

                    #endregion
                }
            
                // Stage 22 has a single routine.
                if (pParametrosCalculo.InicioCalculoResumen <= 22 &&
                    pParametrosCalculo.FinCalculoResumen > 22)
                {
                    #region Transparencia fiscal internacional
                    // Receives IR and LQ, the same pair as stage 21, so a window spanning both
                    // stages passes them to two routines in a row.
                    DeduccionTranspFiscalInternacional(pParametrosGenerales
                                                        , pTabla0IR
                                                        , pTabla0LQ
                                                        
                                                        , pEstado

                                                        , ref pTablaActual
                                                        , ref pError
                                                        , ref pAvisos
                                                      );
                    #endregion
                }

                // Stage 23 makes nine calls in a fixed order, ending with CalculoTotalDeducciones.
                // A window with Fin 23 skips the whole block, the total included.
                if (pParametrosCalculo.InicioCalculoResumen <= 23 &&
                    pParametrosCalculo.FinCalculoResumen > 23)
                {
                    #region Aportaciones a Patrimonios protegidos
                    // First call of stage 23; receives RD and LQ.
                    DeduccionAportaPatrimProtegido(pParametrosGenerales
                                                    , pTabla0RD
                                                    , pTabla0LQ
                                                    
                                                    , pEstado

                                                    , ref pTablaActual
                                                    , ref pError
                                                    , ref pAvisos
                                                 );
                   

                    #endregion

                    #region Cuotas sindicales reg ordinario o simplificado
                    // Receives LQ and TR; the next routine receives the same two tables.
                    DeduccionCuotasSindicales(pParametrosGenerales
                                              , pTabla0LQ
                                              , pTabla0TR
                                              
                                              , pEstado

                                              , ref pTablaActual
                                              , ref pError
                                              , ref pAvisos
                                          );
                    #endregion

                    #region Cuotas en partidos políticos,etc. reg ordinario y simplificado (aritmético)
                    // Called after the union-dues routine with the same LQ and TR tables.
                    DeduccionPartidosPoliticos(pParametrosGenerales
                                                , pTabla0LQ
                                                , pTabla0TR
                                                
                                                , pEstado

                                                , ref pTablaActual
                                                , ref pError
                                                , ref pAvisos
                                              );
                    #endregion

                    #region Deducciones por actividades sólo simplificado
                    // The only routine in this method that receives AD, together with AE and DD.
                    // It is not given LQ.
                    DeduccionActividades(pParametrosGenerales                                            
                                         , pTabla0AD
                                         , pTabla0AE
                                         , pTabla0DD

                                         , pEstado
                                        
                                         , ref pTablaActual
                                         , ref pError
                                         , ref pAvisos
                                        );
                    #endregion
                    
                    #region Inversiones en otras actividades sólo reg cen
                    // Receives D2, DD and LQ.
                    DeduccionInversionesOtrasActividades(pParametrosGenerales
                                                         , pTabla0D2
                                                         , pTabla0DD
                                                         , pTabla0LQ
                                                         
                                                         , pEstado
                                                         
                                                         , ref pTablaActual
                                                         , ref pError
                                                         , ref pAvisos
                                                        );

                    #endregion

                    #region Deducción por cuentas-vivienda para adquisición o rehabilitación de vivienda habitual
                    // Receives the widest input set in this method: nine tables plus the taxpayer
                    // list. Among them are VH, VD, GP and TL, which no other routine here is
                    // given.
                    DeduccionCuentaViviendaAdqRehabVivienda(pParametrosGenerales
                                                        , pTabla0FA
                                                        , pTabla0VH
                                                        , pTabla0VD
                                                        , pTabla0LQ
                                                        , pTabla0DD
                                                        , pTabla0GP
                                                        , pTabla0D2
                                                        , pTabla0TL
                                                        , pTablaAux

                                                        , pEstado
                                                        , pListaContribuyentes

                                                        , ref pTablaActual
                                                        , ref pError
                                                        , ref pAvisos
                                                       );

                    #endregion

                    #region Deducción por participación trabajadores en la empresa
                    //Empleados que posean participaciones en la empresa donde prestan sus servicios o en otra del grupo por sistema aprobado por Admin.
                    DeduccionParticipacionTrab(pParametrosGenerales
                                                , pTabla0LQ
                                                , pTabla0DD
                                                , pTabla0FA
                                                , pTablaAux

                                                , pEstado
                                                
                                                , ref pTablaActual
                                                , ref pError
                                                , ref pAvisos
                                             );
                    #endregion
                    
                    #region Deducción por fomento de actividades relacionadas con las TICS y producciones cinematográficas
                    // Receives only LQ besides the state and the ref arguments.
                    DeduccionFomentoActividades(pParametrosGenerales
                                                , pTabla0LQ

                                                , pEstado

                                                , ref pTablaActual
                                                , ref pError
                                                , ref pAvisos
                                               );
                    #endregion

                    #region DEDUCCIONES
                    // Called last in stage 23, after every other routine in this block for the
                    // same person. Earlier stages run before it only when the window covers them
                    // too, so Inicio 23 with Fin 24 totals whatever the earlier stages left in the
                    // tables.
                    CalculoTotalDeducciones(pParametrosGenerales
                                            , pTabla0LQ

                                            , pEstado

                                            , ref pTablaActual
                                            , ref pError
                                            , ref pAvisos
                                           );
                    #endregion

                }
                
                // Set only when every selected stage completed without an exception.
                Booleano = true;
            }
            catch (FaultException<ValidationFault> ex)
            {
                // Each validation detail becomes [key] message, appended without a separator.
                foreach (ValidationDetail val in ex.Detail.Details)
                    mensaje += "[" + val.Key + "] " + val.Message;
            }
            catch (FaultException<ExceptionFault> ex)
            {
                // A fault of this type thrown by any called routine is reformatted with its code
                // and text. This method's dump is appended in the finally block, before
                // CalculaDeducciones appends its own.
                mensaje = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                // Any other exception keeps only its message.
                mensaje = ex.Message;
            }
            finally
            {
                // Unlike CalculaDeducciones, nothing is restored here. numPer1 and any state left
                // by the routines remain when the fault leaves this method.
                if (mensaje != "")
                {
                  // Lists the arguments in the same order as the dump in CalculaDeducciones, so
                  // both sections of a nested failure show their tables in the same sequence.
                  mensaje += Environment.NewLine
                      + "WHAPF2016LogicaCalculoJDeducciones.CalculaDeclaraciones@@"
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
                      + pParametrosCalculo.Valores() + "@"
                      + HAPFUtilTratamientoErrores.Error(pTablaActual) + "@"
                      + HAPFUtilTratamientoErrores.Error(pError) + "@"
                      + HAPFUtilTratamientoErrores.Error(pAvisos);

                    // Caught by the ExceptionFault branch of CalculaDeducciones, which then stops
                    // processing any remaining declarants and the joint pass.
                    throw new FaultException<ExceptionFault>(
                        new ExceptionFault(mensaje, 0));
                }

            }

            // CalculaDeducciones does not read this result.
            return Booleano;

        }

    }
}
