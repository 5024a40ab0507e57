#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using VelreLor.Negocio;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using ExceptionFault = VelreLor.Negocio.ExceptionFault;
using HAPFLogicaFunciones = FensaFen.Logica.HAPFLogicaFunciones;

#endregion

namespace VelreLor.Utilidades
{
    /// <summary>
    ///     Clase que muestra las funciones generales de utilidades solo accesible para calculo
    /// </summary>
    public class HAPFUtilFuncionesGenerales
    {
        #region Métodos Custom

        /// <summary>
        ///     Método que lee la configuración
        /// </summary>
        public static void LeerConfiguracionSW(string tipoEntrada)
        {
            // A non-empty strException is the only signal of failure; the finally block turns it
            // into an ExceptionFault.
            var strException = "";
            try
            {
                // Configuration is loaded only while DirBDConfig is still empty, so repeated calls
                // read it once.
                if ( HAPFNegocioConfig.DirBDConfig == string.Empty )
                    HAPFLogicaFunciones.LeerConfiguracion ( tipoEntrada );
            }
            catch ( System.ServiceModel.FaultException < Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault > ex )
            {
                // Validation faults can carry several details; each one is appended as "[key]
                // message" with no separator between them.
                strException = ex.Detail.Details.Aggregate ( strException , ( current , detail ) => current + ( "[" + detail.Key + "] " + detail.Message ) );
            }
            catch ( System.ServiceModel.FaultException < ExceptionFault > ex )
            {
                // The incoming fault's code and text are flattened into a new ExceptionFault, so
                // the original fault type does not reach the caller.
                strException = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch ( Exception ex )
            {
                strException = ex.Message;
            }
            finally
            {
                if ( strException != "" )
                {
                    // The method name is appended on a new line so the fault text shows where it
                    // was raised.
                    strException = strException + Environment.NewLine + "HAPFUtilFuncionesGenerales.LeerConfiguracionSW";
                    throw new System.ServiceModel.FaultException < ExceptionFault > ( new ExceptionFault ( strException ) );
                }
            }
        }

        /// <summary>
        ///     Método que comprueba si se tiene que realizar el cálculo del titular y el cónyuge
        /// </summary>
        /// <param name="pParametrosGenerales">Información general del proceso</param>
        /// <param name="pTabla0FA">Tabla donde se almacena la relación entre la persona y la fuente alternativa</param>
        /// <param name="pTabla0CP">Tabla donde se almacena la relación de cabezas que hay en la unidad familiar</param>
        /// <param name="pEstado">Estado actual</param>
        /// <param name="pTablaActual">Estructura tablas actual</param>
        public static bool ESTitularYConyuge(Generales pParametrosGenerales, 
            Collection < Dictionary < string , object > [] > pTabla0FA , 
            Collection < Dictionary < string , object > [] > pTabla0CP , 
            Estado pEstado , 
            ref Collection < Dictionary < string , object > > pTablaActual )
        {
            // Inicializamos la variable de control de excepciones
            var strException = "";
            var esTitularConyuge = false;

            // Guardamos el estado actual
            var estadoOriginal = new Estado();
            // The caller's Estado is saved here and copied back in the finally block, so the
            // fields cleared and overwritten below never leak out, even when a fault is thrown.
            pEstado.CopiarEstado(estadoOriginal);
            try
            {
                var contador = 0;
                // The state is cleared before ESIndividual so that call does not see the caller's
                // table or person filters.
                pEstado.BorrarEstado();

                // Si es individual comprobamos si en la tabla de fuente alternativa están el titular y el cónyuge
                if ( HAPFUtilFunciones.ESIndividual ( pParametrosGenerales, 
                    pTabla0CP, 
                    pEstado, 
                    ref pTablaActual ) == 2 )
                {
                    // nomTabla must be THAPF0FA before TablaCorrespondiente picks the rows of the
                    // alternative-source table.
                    pEstado.nomTabla = "THAPF0FA";
                    var personasFA = new Dictionary<string , object> [0];
                    personasFA = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0FA);

                    // Only rows with NUMPER 1 or 2 count, and only if REAL is not "N". With both
                    // holder and spouse present, contador reaches 2.
                    foreach ( var personaFA in personasFA  )
                    {
                        // Buscamos el titular y el cónyuge y comprobamos que no estén marcados como fuera de la unidad familiar
                        if ( ( ( Convert.ToInt16( personaFA["NUMPER"] ) == 1 || Convert.ToInt16( personaFA["NUMPER"] ) == 2 ) && Convert.ToString( personaFA["REAL"]) != "N" ) )
                            contador ++;
                    }
                    // The check is for exactly two, so zero, one or more than two matching rows
                    // all give false.
                    if ( contador == 2 )
                        esTitularConyuge = true;
                }
            }
            catch ( System.ServiceModel.FaultException < Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault > ex )
            {
                strException = ex.Detail.Details.Aggregate ( strException , ( current , detail ) => current + ( "[" + detail.Key + "] " + detail.Message ) );
            }
            catch ( System.ServiceModel.FaultException < ExceptionFault > ex )
            {
                strException = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch ( Exception ex )
            {
                strException = ex.Message;
            }
            finally
            {
                // The original state is restored before the fault text is built, so
                // HAPFUtilTratamientoErrores.Error(pEstado) reports the caller's state, not the
                // working one.
                estadoOriginal.CopiarEstado ( pEstado );
                if ( strException != "" )
                {
                    // The fault text is the method name, "@@", then each argument's dump separated
                    // by "@", in parameter order.
                    strException = strException + Environment.NewLine + "HAPFUtilFuncionesGenerales.EsTitularYConyuge@@" + 
                        HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + 
                        HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + 
                        HAPFUtilTratamientoErrores.Error(pTabla0CP) + "@" + 
                        HAPFUtilTratamientoErrores.Error(pEstado) + "@" + 
                        HAPFUtilTratamientoErrores.Error(pTablaActual);
                    throw new System.ServiceModel.FaultException < ExceptionFault > ( new ExceptionFault ( strException ) );
                }
            }

            // False is also returned when ESIndividual does not give 2, without looking at the FA
            // table.
            return esTitularConyuge;
        }

        /// <summary>
        ///     Método que divide los registros para ajustarse a las carpetas correspondientes
        /// </summary>
        /// <param name="pParametrosGenerales">Estructura con la información general</param>
        /// <param name="pTablaOrigen">Tabla donde se almacenán los datos que han de repartirse en la diferentes carpetas</param>
        /// <param name="pTablaDestino">Tabla destino</param>
        /// <param name="pEstado">Estado con la información de los campos en las tablas</param>
        /// <param name="pNumCarpeta">Número de carpeta que se asigna a los registros</param>
        /// <param name="pNumPersona">Número de persona o declaración que se asigna a los registros</param>
        public static void DividirRegistros ( Generales pParametrosGenerales , 
            Collection < Dictionary < string , object >[] > pTablaOrigen , 
            ref Collection < Dictionary < string , object >[] > pTablaDestino , 
            Estado pEstado , 
            short pNumPersona , 
            string pNumCarpeta )
        {
            // Inicializamos la variable de control de excepciones
            var strException = "";
            try
            {
                // A null source leaves pTablaDestino as the caller passed it.
                if ( pTablaOrigen == null )
                    return;

                // These empty arrays are only placeholders; each is replaced by the calls below.
                var tablaOrigen = new Dictionary < string , object > [0];
                var tablaPasar = new Dictionary < string , object > [0];
                var segundaTabla = new Dictionary < string , object > [0];

                // Obtenemos la tabla
                tablaOrigen = HAPFUtilDiccionario.TablaCorrespondiente ( pTablaOrigen );

                // Si es la tabla de la declaración de la renta le cambiamos el número de declaración para que siempre valga lo mismo
                if ( pEstado.nomTabla == "THAPF0DE" && pTablaDestino == null )
                    pEstado.numDec = 1;

                // Copiamos la tabla a pasar al nivel de la persona
                HAPFUtilDiccionario.CopiarTabla ( pParametrosGenerales , 
                    tablaOrigen , 
                    ref tablaPasar , 
                    pEstado );

                // The per-person field changes below are made on segundaTabla, which is the
                // collection placed in the destination.
                HAPFUtilDiccionario.CopiarDiccionarioTabla ( tablaPasar , ref segundaTabla );

                // Recorremos la tabla y modificamos los campos correspondientes al nivel de persona
                foreach ( var item in segundaTabla )
                {
                    // Every copied record gets the folder number. Records with NUMDEC get the
                    // person number there; otherwise it goes into NUMPER, except in THAPF0CP,
                    // THAPF0FA and THAPF0PL, which keep their NUMPER.
                    HAPFUtilFunciones.ModificarCampo ( pParametrosGenerales , pEstado.nomTabla , item , "NUMCAR" , pNumCarpeta );
                    if ( item.ContainsKey ( "NUMDEC" ) )
                        HAPFUtilFunciones.ModificarCampo ( pParametrosGenerales , pEstado.nomTabla , item , "NUMDEC" , pNumPersona.ToString ( ) );
                    else
                        if ( pEstado.nomTabla != "THAPF0CP" && pEstado.nomTabla != "THAPF0FA" && pEstado.nomTabla != "THAPF0PL" )
                            HAPFUtilFunciones.ModificarCampo ( pParametrosGenerales , pEstado.nomTabla , item , "NUMPER" , pNumPersona.ToString ( ) );
                }

                // Borramos los registros que se han copiado para modificarlos
                if ( pEstado.nomTabla != "THAPF0FA" && pEstado.nomTabla != "THAPF0PL" )
                {
                    // FA and PL records stay in the source. For the other tables, the copied
                    // records are deleted from the source only if its first level has at least one
                    // record.
                    if ( pTablaOrigen [0].GetLength(0) > 0 )
                    {
                        var estadoTmp = new Estado();
                        // The state is saved so the folder, declaration and person filters set for
                        // the deletion can be undone afterwards.
                        pEstado.CopiarEstado(estadoTmp);
                        pEstado.numCar = pNumCarpeta;
                        // For THAPF0DE the deletion filters by declaration and resets numPer1 to
                        // 0. For other tables, the first source record decides whether the filter
                        // is numDec or numPer1.
                        if ( pEstado.nomTabla == "THAPF0DE" )
                        {
                            pEstado.numDec = pNumPersona;
                            pEstado.numPer1 = 0;
                        }
                        else
                        {
                            if ( pTablaOrigen [0] [0].ContainsKey ( "NUMDEC" ) )
                                pEstado.numDec = pNumPersona;
                            else
                                pEstado.numPer1 = pNumPersona;
                        }

                        HAPFUtilDiccionario.BorrarRegistros ( pParametrosGenerales , pEstado , pTablaOrigen );
                        // The saved state is restored so the caller's filters are unchanged after
                        // the deletion.
                        estadoTmp.CopiarEstado(pEstado);
                    }
                }

                // The destination is always replaced by a new collection holding only the split
                // records; anything it held before is dropped.
                pTablaDestino = new Collection < Dictionary < string , object >[] > ( );
                pTablaDestino.Add ( segundaTabla );
            }
            catch ( System.ServiceModel.FaultException < Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault > ex )
            {
                strException = ex.Detail.Details.Aggregate ( strException , ( current , detail ) => current + ( "[" + detail.Key + "] " + detail.Message ) );
            }
            catch ( System.ServiceModel.FaultException < ExceptionFault > ex )
            {
                strException = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch ( Exception ex )
            {
                strException = ex.Message;
            }
            finally
            {
                if ( strException != "" )
                {
                    strException = strException + Environment.NewLine + "HAPFUtilFuncionesGenerales.DividirRegistros@@" + 
                        HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + 
                        HAPFUtilTratamientoErrores.Error(pTablaOrigen) + "@" + 
                        HAPFUtilTratamientoErrores.Error(pTablaDestino) + "@" + 
                        HAPFUtilTratamientoErrores.Error(pEstado) + "@" + 
                        HAPFUtilTratamientoErrores.Error(pNumPersona) + "@" + 
                        HAPFUtilTratamientoErrores.Error(pNumCarpeta);
                    throw new System.ServiceModel.FaultException < ExceptionFault > ( new ExceptionFault ( strException ) );
                }
            }
        }


        /// <summary>
        ///     Método que modifica los registros de la tabla0FA para evitar problemas con los grados de parentesco
        /// </summary>
        /// <param name="pParametrosGenerales">Estructura con la información general</param>
        /// <param name="pTabla0FA">Tabla donde se almacena la relación entre la persona y la fuente alternativa</param>
        /// <param name="pTabla0CP">Tabla donde se almacena la relación de cabezas que hay en la unidad familiar</param>
        /// <param name="pEstado">Estado actual</param>
        /// <param name="pTablaActual">Estructura tablas actual</param>
        public static void ModificarRegistrosFA(Generales pParametrosGenerales, 
            Collection<Dictionary<string, object>[]> pTabla0FA, 
            Collection<Dictionary<string, object>[]> pTabla0CP,
            Estado pEstado, 
            ref Collection<Dictionary<string, object>> pTablaActual)
        {
            // Inicializamos la variable de control de excepciones
            var strException = "";

            // Guardamos el estado actual
            var estadoOriginal = new Estado();
            // As in ESTitularYConyuge, the caller's state is restored in the finally block.
            pEstado.CopiarEstado(estadoOriginal);
            try
            {
                // The state is cleared here, so the current person is read from estadoOriginal
                // below, not from pEstado.
                pEstado.BorrarEstado();

                pEstado.nomTabla = "THAPF0FA";
                var personasFA = new Dictionary<string, object>[0];
                personasFA = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0FA);

                // Las personas con relación CV o CU se consideran fuera de la unidad familiar (real = N), la persona actual se pone como real = S y el resto como real = N
                foreach (Dictionary<string, object> personaFA in personasFA)
                {
                    // Rows with relationship CV or CU are marked outside the unit. Their TIPPER
                    // becomes "7" only when it is blank, so a type that is already set is kept.
                    if (Convert.ToString(personaFA["RELACI"]) == "CV" || Convert.ToString(personaFA["RELACI"]) == "CU")
                    {
                        HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, personaFA, "REAL", "N");
                        if ( Convert.ToString ( personaFA[ "TIPPER" ] ).Trim() == "" )
                            HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, personaFA, "TIPPER", "7");
                    }
                    else
                    {
                        // Among the remaining rows, only the one matching the caller's numPer1
                        // becomes REAL "S" with TIPPER "1". Every other row becomes REAL "N" with
                        // TIPPER "5". If none matches, all of them end up as "N".
                        if (Convert.ToInt16(personaFA["NUMPER"]) == estadoOriginal.numPer1)
                        {
                            HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, personaFA, "REAL", "S");
                            HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, personaFA, "TIPPER", "1");
                        }
                        else
                        {
                            HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, personaFA, "REAL", "N");
                            HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, personaFA, "TIPPER", "5");
                        }
                    }
                }
            }
            catch ( System.ServiceModel.FaultException < Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault > ex )
            {
                strException = ex.Detail.Details.Aggregate ( strException , ( current , detail ) => current + ( "[" + detail.Key + "] " + detail.Message ) );
            }
            catch ( System.ServiceModel.FaultException < ExceptionFault > ex )
            {
                strException = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch ( Exception ex )
            {
                strException = ex.Message;
            }
            finally
            {
                estadoOriginal.CopiarEstado ( pEstado );
                if ( strException != "" )
                {
                    strException = strException + Environment.NewLine + "HAPFUtilFuncionesGenerales.ModificarRegistrosFA@@" + 
                        HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + 
                        HAPFUtilTratamientoErrores.Error(pTabla0FA) + "@" + 
                        HAPFUtilTratamientoErrores.Error(pTabla0CP) + "@" + 
                        HAPFUtilTratamientoErrores.Error(pEstado) + "@" + 
                        HAPFUtilTratamientoErrores.Error(pTablaActual);
                    throw new System.ServiceModel.FaultException < ExceptionFault > ( new ExceptionFault ( strException ) );
                }
            }
        }

        /// <summary>
        ///     Método que guarda los errores del nivel de unidad familiar
        /// </summary>
        /// <param name="pError">Error si existe que ha provocado el aviso</param>
        /// <param name="pAvisos">Errores guardados en avisos</param>
        /// <param name="pEstado">Estado actual</param>
        /// <param name="pParametrosGenerales">Estructura con la información general</param>
        /// <param name="pTabla0P0">Tabla que almacenará la información de avisos</param>
        public static void GuardarErroresTabla ( AvisoError pError , Collection < AvisoError > pAvisos , Estado pEstado , Generales pParametrosGenerales , ref Collection < Dictionary < string , object >[] > pTabla0P0 )
        {
            // Inicializamos la variable de control de excepciones
            var strException = "";

            // Guardamos el estado actual
            var estadoOriginal = new Estado();
            // The caller's state is saved and restored in the finally block, because nomTabla is
            // switched to THAPF0P0 for the record creation.
            pEstado.CopiarEstado(estadoOriginal);
            try
            {
                var crearTabla = new Collection < Dictionary < string , object > > ( );
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0P0";
                // The number of records to create is held in a short, so more than 32767 warnings
                // fails the conversion and ends in a fault.
                var contador = Convert.ToInt16(pAvisos.Count);

                // Sumamos uno a los registros, para adecuar el error general
                if ( pError.Codigo != 0 )
                    contador ++;

                // Si hay al menos uno se guardan los errores
                if ( contador > 0 )
                {
                    HAPFUtilFunciones.CrearRegistros ( pParametrosGenerales , pTabla0P0 , pEstado , contador , ref crearTabla );

                    // Pasamos la creación de la tabla a la última posición pues los registros se han guardado con los errores
                    var ultimoNivelTabla = HAPFUtilDiccionario.ObtenerUltimoNivel ( pTabla0P0 );
                    // The newly created records replace whatever was at the last level of
                    // pTabla0P0; TablaCorrespondiente then returns those records for filling.
                    pTabla0P0 [ultimoNivelTabla] = crearTabla.ToArray ( );

                    // Cambiamos el valor de cada registro para diferenciar los avisos
                    var tablaRecorrida = new Dictionary<string , object>[0];

                    tablaRecorrida = HAPFUtilDiccionario.TablaCorrespondiente ( pTabla0P0 );

                    // contadorUnidad walks the new records in the same order as pAvisos, so
                    // warning i is written into record i.
                    var contadorUnidad = 0;

                    // Dividimos los NIF en letra, número y control y los guardamos en campos diferentes
                    foreach ( var item in pAvisos )
                    {
                        var itemRegistro = tablaRecorrida [contadorUnidad];
                        var letra = "";
                        var centro = "";
                        var control = "";
                        // Each tax ID is split into letter, number and control parts, stored in
                        // separate columns: LETNIFF/CODDNIF/CODCTRF for the family NIF, and
                        // LETNIFD/CODDNID/CODCTRD for the alternative-source NIF.
                        HAPFUtilFunciones.DividirDni ( item.NifFam , ref letra , ref centro , ref control );

                        HAPFUtilFunciones.ModificarCampo ( pParametrosGenerales , pEstado.nomTabla , itemRegistro , "LETNIFF" , letra );
                        HAPFUtilFunciones.ModificarCampo ( pParametrosGenerales , pEstado.nomTabla , itemRegistro , "CODDNIF" , centro );
                        HAPFUtilFunciones.ModificarCampo ( pParametrosGenerales , pEstado.nomTabla , itemRegistro , "CODCTRF" , control );

                        // The parts are reset before the second split so values from the first NIF
                        // cannot carry over into the second.
                        letra = "";
                        centro = "";
                        control = "";
                        HAPFUtilFunciones.DividirDni ( item.NifFA , ref letra , ref centro , ref control );

                        HAPFUtilFunciones.ModificarCampo ( pParametrosGenerales , pEstado.nomTabla , itemRegistro , "LETNIFD" , letra );
                        HAPFUtilFunciones.ModificarCampo ( pParametrosGenerales , pEstado.nomTabla , itemRegistro , "CODDNID" , centro );
                        HAPFUtilFunciones.ModificarCampo ( pParametrosGenerales , pEstado.nomTabla , itemRegistro , "CODCTRD" , control );


                        HAPFUtilFunciones.ModificarCampo ( pParametrosGenerales , pEstado.nomTabla , itemRegistro , "NUMDEC" , Convert.ToString(item.NumDec));
                        HAPFUtilFunciones.ModificarCampo ( pParametrosGenerales , pEstado.nomTabla , itemRegistro , "NUMERR" , Convert.ToString(item.Codigo));
                        // FECPRO is stored as formatted text taken from the local clock at the
                        // time each record is written.
                        HAPFUtilFunciones.ModificarCampo ( pParametrosGenerales , pEstado.nomTabla , itemRegistro , "FECPRO" , DateTime.Now.ToString ( "dd/MM/yyyy HH:mm:ss" ) );
                        contadorUnidad ++;
                    }

                    // Si tenemos un error se guarda este error en el último registro
                    if ( pError.Codigo != 0 )
                    {
                        // The general error goes into the last record, which is the extra one
                        // counted above. The warnings never reach that position.
                        var itemRegistro = tablaRecorrida [tablaRecorrida.GetLength ( 0 ) - 1];
                        var letra = "";
                        var centro = "";
                        var control = "";
                        HAPFUtilFunciones.DividirDni ( pError.NifFam , ref letra , ref centro , ref control );

                        HAPFUtilFunciones.ModificarCampo ( pParametrosGenerales , pEstado.nomTabla , itemRegistro , "LETNIFF" , letra );
                        HAPFUtilFunciones.ModificarCampo ( pParametrosGenerales , pEstado.nomTabla , itemRegistro , "CODDNIF" , centro );
                        HAPFUtilFunciones.ModificarCampo ( pParametrosGenerales , pEstado.nomTabla , itemRegistro , "CODCTRF" , control );

                        letra = "";
                        centro = "";
                        control = "";
                        HAPFUtilFunciones.DividirDni ( pError.NifFA , ref letra , ref centro , ref control );

                        HAPFUtilFunciones.ModificarCampo ( pParametrosGenerales , pEstado.nomTabla , itemRegistro , "LETNIFD" , letra );
                        HAPFUtilFunciones.ModificarCampo ( pParametrosGenerales , pEstado.nomTabla , itemRegistro , "CODDNID" , centro );
                        HAPFUtilFunciones.ModificarCampo ( pParametrosGenerales , pEstado.nomTabla , itemRegistro , "CODCTRD" , control );

                        HAPFUtilFunciones.ModificarCampo ( pParametrosGenerales , pEstado.nomTabla , itemRegistro , "NUMDEC" , Convert.ToString(pError.NumDec));
                        HAPFUtilFunciones.ModificarCampo ( pParametrosGenerales , pEstado.nomTabla , itemRegistro , "NUMERR" , Convert.ToString(pError.Codigo));
                        HAPFUtilFunciones.ModificarCampo ( pParametrosGenerales , pEstado.nomTabla , itemRegistro , "FECPRO" , DateTime.Now.ToString ( "dd/MM/yyyy HH:mm:ss" ) );
                    }
                }
            }
            catch ( System.ServiceModel.FaultException < Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF.ValidationFault > ex )
            {
                strException = ex.Detail.Details.Aggregate ( strException , ( current , detail ) => current + ( "[" + detail.Key + "] " + detail.Message ) );
            }
            catch ( System.ServiceModel.FaultException < ExceptionFault > ex )
            {
                strException = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch ( Exception ex )
            {
                strException = ex.Message;
            }
            finally
            {
                // The state is restored before any fault is raised; this fault text includes only
                // the error, the warnings and the table, without the state or the general
                // parameters.
                estadoOriginal.CopiarEstado ( pEstado );
                if ( strException != "" )
                {
                    strException = strException + Environment.NewLine + "HAPFUtilFuncionesGenerales.GuardarErroresTabla@@" + 
                        HAPFUtilTratamientoErrores.Error(pError) + "@" + 
                        HAPFUtilTratamientoErrores.Error(pAvisos) + "@" + 
                        HAPFUtilTratamientoErrores.Error(pTabla0P0);
                    throw new System.ServiceModel.FaultException < ExceptionFault > ( new ExceptionFault ( strException ) );
                }
            }
        }

        #endregion
    }
}
