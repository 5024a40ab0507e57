/*
 * Calculates a declaration folder (Carpeta), which is a set of tables of record dictionaries. For
 * entry type "R" with titular and spouse, it then splits the folder into two. CalculaDeclaraciones
 * runs the chain: declaration option from DE, contributor list, LQ/AUX lines via
 * GenerarRegistrosLQAux, loss compensation, the ESFamiliaNumerosa check, general summary,
 * joint-or-individual choice, CP/DE stamping and the optional spouse folder. Every step shares the
 * folder's estado cursor (nomTabla, numPer1, numDec) and the by-ref buffer pTablaActual. Most
 * helpers save that cursor on entry and restore it afterwards. Helper failures become
 * FaultException<ExceptionFault> messages, and each level appends a "Class.Method@@" trail.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

using VelreLor.Logica;
using VelreLor.Negocio;
using VelreLor.Utilidades;
using FensaFen.Logica;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using FensaFen.DAO;
using System.Resources;

namespace VelreLor.Logica
{
	/// <summary>
	/// Holds no fields: all state travels through parameters, mainly the folder tables, the
	/// folder's estado cursor and the by-ref working buffer, so calls on one instance do not affect
	/// each other through the object itself.
	/// </summary>
	public class WHAPF2017LogicaCalcular : WHAPFAbsLogicaCalcular
	{
        //Metodo general para calcular una o varias declaraciones
        public override Carpeta[] CalculaDeclaraciones(Generales eParametrosGenerales, Carpeta eCarpeta, ref int sNumeroErrorCalculo, ref string sDescripcionErrorCalculo)
        {
            // Receives the outcome of the general summary; when false the method stops after
            // saving errors and reinitialising dictionaries, skipping the joint/individual choice,
            // CP/DE stamping and the spouse split.
            bool lesECalculada = false;
            // Starts with one slot for the input folder; it is passed by ref to the summary
            // calculation and to CrearCarpetaConyuge, which replaces it with a two-element array
            // holding the titular and spouse folders.
            Carpeta[] mTablaCarpetas = new Carpeta[1];
            // Shared error holder passed by ref to most steps; a Codigo other than 1 after the
            // summary makes the errors get written into table 0P0, and on failure its Codigo and
            // Descripcion become the method's ref outputs.
            AvisoError lAviso = new AvisoError();

            try
            {
                // Warning list filled by the steps below and handed, together with lAviso, to
                // GuardarErroresTabla.
                Collection<AvisoError> lListaAvisos = new Collection<AvisoError>();

                //--Cargo la tabla de configuración de Sistemas en GenG0SW
                HAPFUtilFuncionesGenerales.LeerConfiguracionSW(eParametrosGenerales.TipoEntrada);

                //Leo la opción de declaración de tabla DE
                if (eCarpeta.thapf0DE[0].Length == 0)
                    eParametrosGenerales.OpcionDeclaracion = 1;
                else
                {
                    
                    // Reads the first record of the first DE level: AUTLIQ "L" selects option 4
                    // and any other value option 1, as does an empty first level. A DE record
                    // lacking the AUTLIQ key throws, and the final catch rethrows that exception
                    // unchanged.
                    if (eCarpeta.thapf0DE[0][0]["AUTLIQ"].ToString() == "L")
                        eParametrosGenerales.OpcionDeclaracion = 4;
                    else
                        eParametrosGenerales.OpcionDeclaracion = 1;
                }

                // Filled by TratamientoESUnaLP inside GenerarRegistrosLQAux, then carried to
                // InicializarValoresCPDE, CrearCarpetaConyuge and SeleccionarRegistrosTablas.
                string ESUnaLP = "";
                // Because this is true, GenerarRegistrosLQAux skips its block that forces a
                // single-declarant count from the married status in FA.
                bool pOrigenUsuario = true;
                // Set by CambiarIdioma through ref and then handed to GenerarListaContribuyentes.
                bool ESModeloNoConUSuario = false;
                // The three flags are cleared here so this run starts with them off; ESConsulta
                // false lets GenerarRegistrosLQAux run CalculoRendimientos for entry types other
                // than "R" and "P".
                eParametrosGenerales.ESConjunta = false;
                eParametrosGenerales.ESListado = false;
                eParametrosGenerales.ESConsulta = false;


                // Working buffer shared by ref with nearly every helper; helpers reload it from a
                // table before creating rows, so its content at any moment is whatever the last
                // helper loaded.
                Collection<Dictionary<string, object>> TablaActual = new Collection<Dictionary<string, object>>();
                //--Idioma:
                ResourceManager Recursos = null;
                // Returns the resource manager and the ESModeloNoConUSuario flag by ref; the
                // manager is stored in the parameters for later steps and is also passed to the
                // contributor list builder.
                HAPFUtilFunciones.CambiarIdioma("C", ref Recursos, ref ESModeloNoConUSuario);
                eParametrosGenerales.Recursos = Recursos;

                //--Cargo los registros nuevos en los diccionarios.
                //--pOrigenUsuario indica si el calculo se esta haciendo a partir de los datos de entrada o sobre esos datos mas algunos calculados
                //--En el segundo caso no hay que tocar Lineas
                HAPFUtilFunciones.InicializarDiccionarios(eCarpeta, false);

                // Contributors whose LiteralC is not empty are treated as declarants by every loop
                // in this class, and their NumPer selects their FA, TR and AUX rows (numPer1) and
                // their individual LQ line (numDec).
                Collection<Contribuyente> lListaContribuyentes = new Collection<Contribuyente>();
                //-Generar lista Contribuyentes
                lListaContribuyentes = HAPFUtilFunciones.GenerarListaContribuyentes(eCarpeta, ESModeloNoConUSuario, Recursos);

                //-Generar registros: hay que generar LQ, ya sea vacio o con una línea
                GenerarRegistros(eParametrosGenerales, eCarpeta, pOrigenUsuario, 
                    lListaContribuyentes, ref TablaActual, ref ESUnaLP, ref lAviso, ref lListaAvisos);


                //-Calcular compensación de pérdidas patrimoniales
                WHAPFLogicaCalculoICompensaciones.GetInstance().CalculoCompensaciones.CalculoCompPerdPatrim(eParametrosGenerales, eCarpeta.thapf0LQ, eCarpeta.estado);

                //En caso de ser separacion o divorcio o nulidad hay que tocar los estados civiles de la tabla de LQ
                HAPFUtilFunciones.ModificarEstCivFA(eParametrosGenerales, true, eCarpeta.thapf0FA, eCarpeta.thapfAUX, eCarpeta.estado, ref TablaActual);

                //Deteccion de familia numerosa
                if (eParametrosGenerales.TipoEntrada == "R")
                {
                    // Only entry type "R" runs this check, and MarcarFamiliaNumerosa is called
                    // only when ESFamiliaNumerosa returns true.
                    if (this.ESFamiliaNumerosa(eParametrosGenerales, eCarpeta.thapf0FA, eCarpeta.estado, ref TablaActual, ref lAviso, ref lListaAvisos) == true)
                        HAPFUtilFunciones.MarcarFamiliaNumerosa(eParametrosGenerales, eCarpeta.thapf0FA, eCarpeta.estado, ref TablaActual);
                }

                // Clears the cursor left by the earlier steps before the folder is put in the
                // result array and handed to the summary calculation.
                eCarpeta.estado.BorrarEstado();
                mTablaCarpetas[0] = eCarpeta;
                //-Calcular Declaracion Individual
                lesECalculada = WHAPFLogicaCalculoMResumenGeneral.GetInstance().CalculoResumenGeneral
                            .CalculoResumenGeneralRentafacilParalelas(eParametrosGenerales, lListaContribuyentes, 
                            ref TablaActual, ref lAviso, ref lListaAvisos, ref mTablaCarpetas);
                //--Guardo Errores en la tabla 0P0.
                if (lAviso.Codigo != 1)
                    HAPFUtilFuncionesGenerales.GuardarErroresTabla(lAviso, lListaAvisos,
                            eCarpeta.estado, eParametrosGenerales, ref eCarpeta.thapf0P0);

                // Failure path: dictionaries are reinitialised with true (the start of the run
                // used false), the error code and text are copied out, and the single-folder array
                // is returned without CP/DE stamping or splitting.
                if (!lesECalculada)
                {
                    //Inicializar los diccionarios
                    HAPFUtilFunciones.InicializarDiccionarios(eCarpeta, true);

                    sNumeroErrorCalculo = lAviso.Codigo;
                    sDescripcionErrorCalculo = lAviso.Descripcion;

                    return mTablaCarpetas;
                }

                // Sólo para Entrada Global, Elección con LP Conjunta hay que hacer ajustes
                if (eParametrosGenerales.TipoEntrada == "R")
                {
                    //Seleccion de la declaracion mas conveniente
                    SeleccionarMejorOpcionTributaria(eParametrosGenerales, eCarpeta.thapf0DE, eCarpeta.thapf0LQ,
                        eCarpeta.thapfAUX, eCarpeta.thapf0TR, eCarpeta.thapf0FA, eCarpeta.thapf0CP,
                        lListaContribuyentes, eCarpeta.estado, ref TablaActual);
                }
                //---Inicializo los datos de CP y actualizo los de DE
                InicializarValoresCPDE(eParametrosGenerales, eCarpeta.thapf0CP, eCarpeta.thapf0DE, eCarpeta.thapf0LQ, eCarpeta.thapf0AE,
                      eCarpeta.estado, ESUnaLP, ref TablaActual, ref lAviso, ref lListaAvisos);

                //Traspasar datos tablas 0RD y 0CP
                HAPFUtilFunciones.ModificarDatosReduccionesALGrabar(eParametrosGenerales, eCarpeta.estado, eCarpeta.thapf0RD, eCarpeta.thapf0CP, ref TablaActual);

                //En caso de ser separacion o divorcio o nulidad hay que tocar los estados civiles de la tabla de LQ
                HAPFUtilFunciones.ModificarEstCivFA(eParametrosGenerales, false, eCarpeta.thapf0FA, eCarpeta.thapfAUX, eCarpeta.estado, ref TablaActual);

                // ESTitularYConyuge is evaluated before the entry-type test, so it runs for every
                // entry type; only when it is true and the type is "R" is the folder split,
                // otherwise InicializarTipperReal adjusts the single folder.
                if (HAPFUtilFuncionesGenerales.ESTitularYConyuge(eParametrosGenerales, eCarpeta.thapf0FA, eCarpeta.thapf0CP, eCarpeta.estado, ref TablaActual) && eParametrosGenerales.TipoEntrada == "R")
                {
                    //Crear Carpeta Cónyuge en entrada global o con un Par de declaraciones
                    CrearCarpetaConyuge(eParametrosGenerales, ESUnaLP, ref TablaActual, ref mTablaCarpetas, ref lAviso, ref lListaAvisos);

                }
                else
                    HAPFUtilCalculo.InicializarTipperReal(eParametrosGenerales, eCarpeta, ref TablaActual);


                //hay que insertarlos para escritura, pero si es calc trad no se calculan
                foreach (Carpeta item in mTablaCarpetas)
                {
                    // For every resulting folder (one or two), each table not in the excluded list
                    // has its name set into that folder's cursor before SeleccionarRegistrosTablas
                    // runs, because the call reads the table name from item.estado.
                    foreach (string nomTabla in item.Tablas())
                    {
                        // These nine tables are left out of the record selection pass.
                        if (nomTabla != "THAPFCAB" && nomTabla != "THAPF0TC" && nomTabla != "THAPF0TD"
                            && nomTabla != "THAPF0AA" && nomTabla != "THAPF0GA" && nomTabla != "THAPF0DA"
                            && nomTabla != "THAPF0AV" && nomTabla != "THAPF0PL" && nomTabla != "THAPF0P0")
                        {
                            item.estado.nomTabla = nomTabla;
                            HAPFUtilFunciones.SeleccionarRegistrosTablas(eParametrosGenerales, item, ESUnaLP, ref TablaActual);
                        }
                    }
                }
                // Returns one folder, or two after CrearCarpetaConyuge, with the titular folder
                // first.
                return mTablaCarpetas;
            }
            catch (FaultException<ValidationFault> ex)
            {
                // Validation details are concatenated with no separator, e.g. two details give
                // "[K1] m1[K2] m2", followed by a newline and this method's trail of "@"-separated
                // dumps.
                string desErrorItem = string.Empty;

                foreach (ValidationDetail det in ex.Detail.Details)
                {
                    desErrorItem += "[" + det.Key + "] " + det.Message;
                }
                throw new Exception(desErrorItem + Environment.NewLine + "WHAPF2017LogicaCalcular.CalculaDeclaraciones@@"
                                + HAPFUtilTratamientoErrores.Error(eCarpeta) + "@" + HAPFUtilTratamientoErrores.Error(sNumeroErrorCalculo)
                                + "@" + HAPFUtilTratamientoErrores.Error(sDescripcionErrorCalculo));
            }
            catch (FaultException<ExceptionFault> ex)
            {

                // Helper failures arrive here, because the private helpers convert every exception
                // into a FaultException<ExceptionFault>; the code and text are kept and this
                // method's trail is appended.
                throw new Exception("[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError
                                + Environment.NewLine + "WHAPF2017LogicaCalcular.CalculaDeclaraciones@@"
                                   + HAPFUtilTratamientoErrores.Error(eCarpeta) + "@" + HAPFUtilTratamientoErrores.Error(sNumeroErrorCalculo)
                                   + "@" + HAPFUtilTratamientoErrores.Error(sDescripcionErrorCalculo));
            }
            catch (Exception)
            {
                // Other exceptions, including the plain Exception thrown by ESFamiliaNumerosa, are
                // rethrown with their original stack trace.
                throw;
            }
            finally
            {

            }
        }

        private void SeleccionarMejorOpcionTributaria(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0DE, Collection<Dictionary<string, object>[]> pTabla0LQ,
            Collection<Dictionary<string, object>[]> pTablaAux, Collection<Dictionary<string, object>[]> pTabla0TR, Collection<Dictionary<string, object>[]> pTabla0FA,
            Collection<Dictionary<string, object>[]> pTabla0CP, Collection<Contribuyente> pListaContribuyentes, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual)
        {
            // Collects the message of any caught failure; a non-empty value makes the finally
            // block restore the cursor and throw.
            string Error = "";
            // Saves the caller's cursor so the finally block can put it back even when a step
            // fails.
            Estado lEstado = new Estado();
            pEstado.CopiarEstado(lEstado);

            try
            {
                // Cleared cursor so the DE read returns the top-level record, kept in regDE for
                // the NUMDEC write at the end.
                pEstado.BorrarEstado();
                Dictionary<string, object> regDE = new Dictionary<string, object>();
                regDE = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0DE, pEstado, ref pTablaActual);
                // Set in the second pass: person 1 counts when FA REAL is not "N", person 2
                // likewise, and lHayCalculo marks that person 2 was seen at all.
                bool lHayCuenUsted = false;
                bool lHayCuenConyuge = false;
                bool lHayCalculo = false;
                decimal lSumaCuentaUsted;
                decimal lSumaCCuentaConyuge;
                decimal lSumaLiquidable;
                Dictionary<string, object> reg0CP;

                // First pass, one iteration per declarant, setting STATUS1 in that person's FA
                // row.
                foreach (Contribuyente item in pListaContribuyentes)
                {
                    // Becomes true when any of three checks passes: the TR sum reaches
                    // TOPE_CONDICION2_DECESP, the AUX field RCAPGANPOS reaches
                    // TOPE_CONDICION1_DECESP, or the TR sum passes 12000 with the movement rule
                    // below.
                    bool lMasDe65Anos = false;
                    lSumaCuentaUsted = 0;
                    // Counts every TR row of the person, whatever its INTMY2, for the single-row
                    // test below.
                    int lContadorGananciasConMovim = 0;
                    // Holds INTMY5 of the last TR row read, as text.
                    string ESDestinoGanancia = "";
                    if (item.LiteralC != "")
                    {
                        // Cursor points at this person's rows with numDec 0 so TablaSelect returns
                        // the TR rows of that person.
                        pEstado.numPer1 = item.NumPer;
                        pEstado.numDec = 0;
                        Dictionary<string, object>[] regTR = new Dictionary<string, object>[0];
                        regTR = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0TR, pEstado, ref pTablaActual);
                        foreach (Dictionary<string, object> itemTR in regTR)
                        {
                            // Rows whose INTMY2 equals the decimal parsed from the literal are
                            // left out of the sum but still counted and still update
                            // ESDestinoGanancia.
                            if (Convert.ToDecimal(itemTR["INTMY2"]) != Convert.ToDecimal("0,01"))
                            {
                                // A row adds its four amounts only when their total is positive:
                                // 100, 0, -30 and 0 add 70, while a row totalling -50 adds
                                // nothing.
                                if ((Convert.ToDecimal(itemTR["RINDIN"]) + Convert.ToDecimal(itemTR["RINESP"])
                                    + Convert.ToDecimal(itemTR["RINCAP"]) + Convert.ToDecimal(itemTR["RINMPS"])) > 0)
                                {
                                    lSumaCuentaUsted = lSumaCuentaUsted + Convert.ToDecimal(itemTR["RINDIN"]) + Convert.ToDecimal(itemTR["RINESP"])
                                        + Convert.ToDecimal(itemTR["RINCAP"]) + Convert.ToDecimal(itemTR["RINMPS"]);
                                }
                            }
                            // Read for every row, so after the loop it holds the last row's value;
                            // it is compared below as text, not as a number.
                            ESDestinoGanancia = Convert.ToString(itemTR["INTMY5"]);
                            lContadorGananciasConMovim++; 
                        }
                        // Both limits come from pParametrosGenerales.Constantes; a missing key
                        // throws and ends up in the method's fault.
                        if (lSumaCuentaUsted >= pParametrosGenerales.Constantes["TOPE_CONDICION2_DECESP"])
                        {
                            lMasDe65Anos = true;
                        }
                        // The RCAPGANPOS check runs only if an AUX row exists at the person's
                        // cursor.
                        if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTablaAux, pEstado, ref pTablaActual) > 0)
                        {
                            if (Convert.ToDecimal(HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTablaAux, "RCAPGANPOS", pEstado, ref pTablaActual))
                                >= pParametrosGenerales.Constantes["TOPE_CONDICION1_DECESP"])
                            {
                                lMasDe65Anos = true;
                            }
                        }
                        //Cálculo ganancias
                        if (lSumaCuentaUsted > 12000)
                        {
                            // With a sum of 15000, two TR rows set the flag, and one row whose
                            // INTMY5 text is not "0,01" sets it too; a single row with exactly
                            // that text does not.
                            if ((lContadorGananciasConMovim != 1) || (ESDestinoGanancia != "0,01"))
                            {
                                lMasDe65Anos = true;
                            }
                        }
                        // The FA row is read before nomTabla is set, and the table name is then
                        // used by ModificarCampo.
                        Dictionary<string, object> reg0FA = new Dictionary<string, object>();
                        reg0FA = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);
                        pEstado.nomTabla = "THAPF0FA";
                        // STATUS1 is written as "1" or "0" for each declarant, so the second pass
                        // reads a value set in this run.
                        if (lMasDe65Anos)
                            HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, reg0FA, "STATUS1", "1");
                        else
                            HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, reg0FA, "STATUS1", "0");

                    }
                }
                //Ahora calculo la liquidacion de la declaracion conjunta y la individual del titular y del conyuge
                lSumaCuentaUsted = 0;
                // lSumaCuentaUsted is reused here as the CUODIF total of all counting individual
                // lines; lSumaLiquidable only adds lines whose person has STATUS1 "1".
                lSumaCCuentaConyuge = 0;
                lSumaLiquidable = 0;
                // Second pass: for each declarant, decides whether its individual LQ line counts,
                // then adds its CUODIF.
                foreach (Contribuyente item in pListaContribuyentes)
                {
                    if (item.LiteralC != "")
                    {
                        bool lTieneEstaLP = false;
                        pEstado.nomTabla = "THAPF0FA";
                        pEstado.numPer1 = item.NumPer;
                        pEstado.numDec = 0;
                        Dictionary<string, object> reg0FA = new Dictionary<string, object>();
                        reg0FA = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);
                        // The switch value is the person number just placed in the cursor.
                        switch (pEstado.numPer1)
                        {
                            case 1:
                                if (Convert.ToString(reg0FA["REAL"]) != "N")
                                {
                                    lTieneEstaLP = true; lHayCuenUsted = true;
                                }
                                break;
                            case 2:
                                // lHayCalculo is set for person 2 even when REAL is "N".
                                lHayCalculo = true;
                                if (Convert.ToString(reg0FA["REAL"]) != "N")
                                {
                                    lTieneEstaLP = true; lHayCuenConyuge = true;
                                }
                                break;
                            default:
                                // Other persons count only if the titular counts and either the
                                // spouse counts or no person 2 has been seen yet, so the result
                                // depends on list order: someone listed before person 2 counts
                                // with the titular alone.
                                if (lHayCuenUsted && (lHayCuenConyuge || !lHayCalculo))
                                    lTieneEstaLP = true;
                                else lTieneEstaLP = false;
                                break;
                        }
                        if (lTieneEstaLP)
                        {
                            pEstado.numDec = 0;
                            pEstado.numPer1 = item.NumPer;
                            // STATUS1 is read from FA (numPer1 = person, numDec 0), then the
                            // cursor switches to numPer1 0 and numDec = person to read the
                            // individual LQ line.
                            string lESCon65Anos = Convert.ToString(HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0FA, "STATUS1", pEstado, ref pTablaActual));
                            pEstado.numPer1 = 0;
                            pEstado.numDec = item.NumPer;
                            lSumaCuentaUsted = lSumaCuentaUsted + Convert.ToDecimal(HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0LQ, "CUODIF", pEstado, ref pTablaActual));
                            // Example: titular CUODIF 500 with STATUS1 "1" and spouse 300 with "0"
                            // give lSumaCuentaUsted 800 and lSumaLiquidable 500.
                            if (lESCon65Anos == "1")
                                lSumaLiquidable = lSumaLiquidable + Convert.ToDecimal(HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0LQ, "CUODIF", pEstado, ref pTablaActual));
                        }
                    }
                }
                // Cleared cursor reads the top CP record; nomTabla is set so the TIPDEC writes
                // target CP.
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0CP";
                reg0CP = new Dictionary<string, object>();
                reg0CP = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0CP, pEstado, ref pTablaActual);
                // Joint filing is considered only if a joint LQ line exists, CP TIPDEC is not
                // already "I", the titular counts, and the spouse counts or no spouse was seen.
                if (HAPFUtilCalculo.ExisteConjunta(pParametrosGenerales, pTabla0LQ, pEstado, ref pTablaActual)
                    && ((Convert.ToString(reg0CP["TIPDEC"]) != "I") 
                    & lHayCuenUsted && (lHayCuenConyuge || !lHayCalculo)))
                {
                    pEstado.numPer1 = 0;
                    // numDec 99 addresses the joint LQ line.
                    pEstado.numDec = 99;
                    lSumaCCuentaConyuge = Convert.ToDecimal(HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pTabla0LQ, "CUODIF", pEstado, ref pTablaActual));
                    // Reads as (both sums at least the joint CUODIF) or TIPDEC already "C". With
                    // sums 800 and 500, a joint CUODIF of 450 gives "C"; a joint CUODIF of 600
                    // gives "I" unless TIPDEC was "C" already.
                    if ((lSumaCuentaUsted >= lSumaCCuentaConyuge) && (lSumaLiquidable >= lSumaCCuentaConyuge) || (Convert.ToString(reg0CP["TIPDEC"]) == "C"))
                    {
                        HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, reg0CP, "TIPDEC", "C");
                    }
                    else
                    {
                        HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, reg0CP, "TIPDEC", "I");
                    }
                }
                else
                {
                    //---Poner tipo de declaración individual
                    HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, reg0CP, "TIPDEC", "I");
                }
                // When only the spouse counts, the DE record read at the start gets NUMDEC "2".
                if (!lHayCuenUsted && lHayCuenConyuge)
                {
                    pEstado.nomTabla = "THAPF0DE";
                    HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, regDE, "NUMDEC", "2");
                }
            }
            catch (FaultException<ValidationFault> ex)
            {
                // Each catch only records the message; the throw happens in finally so it follows
                // the cursor restore.
                foreach (ValidationDetail det in ex.Detail.Details)
                {
                    Error = Error + "[" + det.Key + "] " + det.Message;
                }
            }
            catch (FaultException<ExceptionFault> ex)
            {
                Error = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                Error = ex.Message;
            }
            finally
            {
                // The cursor is restored before any throw, so the caller sees the cursor it passed
                // in whether or not this method failed.
                lEstado.CopiarEstado(pEstado);
                if (Error != "")
                {
                    Error = Error + Environment.NewLine + "WHAPF2017LogicaCalcular.SeleccionarMejorOpcionTributaria@@"
                                        + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ)
                                        + "@" + HAPFUtilTratamientoErrores.Error(pTablaAux) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0TR) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0FA)
                                        + "@" + HAPFUtilTratamientoErrores.Error(pTabla0CP) + "@" + HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + "@" + HAPFUtilTratamientoErrores.Error(pEstado)
                                        + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual);
                    // Every failure leaves this method as a FaultException<ExceptionFault>, which
                    // CalculaDeclaraciones catches and wraps again.
                    throw new FaultException<ExceptionFault>(new ExceptionFault(Error, 0));
                }
            }
        }
        /// <summary>
        /// Stamps the top CP record with fixed values and today's date, then for each DE record
        /// copies the CP TIPDEC and sets SUBVER from the AE rows. It then runs CalcularResult for
        /// individual filing or CalcularResultConj for joint, and sets PAGFRA from the resulting
        /// RESULT. The caller's cursor is restored right after the CP read and again in finally.
        /// </summary>
        private void InicializarValoresCPDE(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0CP, Collection<Dictionary<string, object>[]> pTabla0DE,
            Collection<Dictionary<string, object>[]> pTabla0LQ, Collection<Dictionary<string, object>[]> pTabla0AE, Estado pEstado, 
            string pESUnaLP, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string Error = "";
            Estado lEstado = new Estado();
            pEstado.CopiarEstado(lEstado);

            try
            {
                // Cleared cursor so the CP read returns the top-level record.
                pEstado.BorrarEstado();

                Dictionary<string, object> reg0CP = new Dictionary<string, object>();
                reg0CP = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0CP, pEstado, ref pTablaActual);
                // Puts the caller's cursor back straight after the read, so the DE loop runs with
                // the caller's numPer1 and numDec; only nomTabla is overridden below.
                lEstado.CopiarEstado(pEstado);

                pEstado.nomTabla = "THAPF0CP";
                //--Inicializar reg0CP
                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, reg0CP, "VERSIO", "6");
                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, reg0CP, "FECPRO", DateTime.Now.ToString("yyyy-MM-dd"));
                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, reg0CP, "FINTRA", "N");
                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, reg0CP, "STATU1", "");

                lEstado.CopiarEstado(pEstado);
                Dictionary<string, object>[] reg0DE = new Dictionary<string, object>[0];
                // Loops over the DE records returned here and changes them in place through
                // ModificarCampo.
                reg0DE = HAPFUtilDiccionario.TablaCorrespondiente(pTabla0DE);

                pEstado.nomTabla = "THAPF0DE";
                foreach (Dictionary<string, object> item0DE in reg0DE)
                {
                    // Copies the TIPDEC already in CP, which SeleccionarMejorOpcionTributaria set
                    // when entry type "R" ran it.
                    HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, item0DE, "TIPDEC", Convert.ToString(reg0CP["TIPDEC"]));
                    // SUBVER value: 1 when the first AE row with a qualifying TIPEST has some
                    // content, otherwise 0.
                    short lNumEstimaciones = 0;
                    // When ESIndividual returns 2, the AE rows are selected for the person named
                    // by this DE record's NUMDEC.
                    if (HAPFUtilFunciones.ESIndividual(pParametrosGenerales, pTabla0CP, pEstado, ref pTablaActual) == 2)
                        pEstado.numPer1 = Convert.ToInt16(item0DE["NUMDEC"]);
                    //Modificar en DE el campo SUBVER
                    pEstado.nomTabla = "THAPF0AE";
                    if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pTabla0AE, pEstado, ref pTablaActual) == 0)
                        lNumEstimaciones = 0;
                    else
                    {
                        // Only the first row with TIPEST 1, 3, 5, 6 or 9 decides, and the loop
                        // then stops; rows with other types set 0 and continue, so with no
                        // qualifying row the value stays 0.
                        Dictionary<string, object>[] reg0AE = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0AE, pEstado, ref pTablaActual);
                        foreach (Dictionary<string, object> item0AE in reg0AE)
                        {
                            if (item0AE["TIPEST"].ToString() == "1" || item0AE["TIPEST"].ToString() == "3"
                                || item0AE["TIPEST"].ToString() == "5" || item0AE["TIPEST"].ToString() == "6"
                                || item0AE["TIPEST"].ToString() == "9")
                            {
                                // True when the row is not entirely empty: any listed amount
                                // nonzero or any of the five text fields filled. COMPRA counts
                                // only for TIPEST "9": a type "3" row whose only amount is COMPRA
                                // 200 gives 0, a type "9" row gives 1. Null values convert to zero
                                // or empty text.
                                if (!(!(Convert.ToDecimal(item0AE["NUMMIE"]) != 0) && !(Convert.ToDecimal(item0AE["RESPLA"]) != 0)
                                    && !(Convert.ToDecimal(item0AE["CAPITA"]) != 0) && !(Convert.ToDecimal(item0AE["TOTRET"]) != 0)
                                    && !(Convert.ToDecimal(item0AE["IMPAR1"]) != 0) && !(Convert.ToDecimal(item0AE["IMPAR2"]) != 0)
                                    && !(Convert.ToDecimal(item0AE["EXIFIN"]) != 0) && !(Convert.ToDecimal(item0AE["EXIINI"]) != 0)
                                    && !(Convert.ToDecimal(item0AE["VAREXI"]) != 0)
                                    && !((Convert.ToDecimal(item0AE["COMPRA"]) != 0) && (item0AE["TIPEST"].ToString() == "9"))
                                    && !(Convert.ToDecimal(item0AE["ARREND"]) != 0) && !(Convert.ToDecimal(item0AE["REPARA"]) != 0)
                                    && !(Convert.ToDecimal(item0AE["PRISEG"]) != 0) && !(Convert.ToDecimal(item0AE["SEREXT"]) != 0)
                                    && !(Convert.ToDecimal(item0AE["TRIBNE"]) != 0) && !(Convert.ToDecimal(item0AE["SUELDO"]) != 0)
                                    && !(Convert.ToDecimal(item0AE["INDEMN"]) != 0) && !(Convert.ToDecimal(item0AE["COTSST"]) != 0)
                                    && !(Convert.ToDecimal(item0AE["COTSSA"]) != 0) && !(Convert.ToDecimal(item0AE["APOMPS"]) != 0)
                                    && !(Convert.ToDecimal(item0AE["OTRGPE"]) != 0) && !(Convert.ToDecimal(item0AE["OTRGGE"]) != 0)
                                    && !(Convert.ToDecimal(item0AE["GASFIN"]) != 0) && !(Convert.ToDecimal(item0AE["DOTAMO"]) != 0)
                                    && !(Convert.ToDecimal(item0AE["DOTPRO"]) != 0) && !(Convert.ToDecimal(item0AE["CUOCOL"]) != 0)
                                    && !(Convert.ToDecimal(item0AE["TOTGAS"]) != 0) && !(Convert.ToDecimal(item0AE["VENTAS"]) != 0)
                                    && !(Convert.ToDecimal(item0AE["SUBVEN"]) != 0) && !(Convert.ToDecimal(item0AE["OTRING"]) != 0)
                                    && !(Convert.ToDecimal(item0AE["TOTING"]) != 0) && !(Convert.ToDecimal(item0AE["RENORD"]) != 0)
                                    && !(Convert.ToDecimal(item0AE["GANPER"]) != 0) && !(Convert.ToDecimal(item0AE["PRESIT"]) != 0)
                                    && !(Convert.ToDecimal(item0AE["RENACT"]) != 0) && !(Convert.ToDecimal(item0AE["RETPAG"]) != 0)
                                    && !(Convert.ToDecimal(item0AE["NETIRR"]) != 0) && !(Convert.ToDecimal(item0AE["RENIMP"]) != 0)
                                    && !(Convert.ToDecimal(item0AE["AJUSTE"]) != 0) && !(Convert.ToDecimal(item0AE["NETCON"]) != 0)
                                    && !(Convert.ToDecimal(item0AE["ATRSOC"]) != 0) && !(Convert.ToDecimal(item0AE["GASMAN"]) != 0)
                                    && !(Convert.ToDecimal(item0AE["DIFER3"]) != 0) && !(Convert.ToDecimal(item0AE["OTRGAS"]) != 0)
                                    && !(Convert.ToDecimal(item0AE["DIFER2"]) != 0) && !(Convert.ToDecimal(item0AE["NETMY2"]) != 0)
                                    && !(Convert.ToDecimal(item0AE["IMPMY2"]) != 0) && !(Convert.ToDecimal(item0AE["NETMY5"]) != 0)
                                    && !(Convert.ToDecimal(item0AE["IMPMY5"]) != 0) && !(Convert.ToDecimal(item0AE["NETACT"]) != 0)
                                    && !(Convert.ToDecimal(item0AE["MINORA"]) != 0) && !(Convert.ToDecimal(item0AE["DEUDAS"]) != 0)
                                    && !(Convert.ToDecimal(item0AE["PATNET"]) != 0)
                                    && string.IsNullOrEmpty(Convert.ToString(item0AE["FECLEG"]))
                                    && string.IsNullOrEmpty(Convert.ToString(item0AE["LIBLEG"]))
                                    && string.IsNullOrEmpty(Convert.ToString(item0AE["NIFENT"]))
                                    && string.IsNullOrEmpty(Convert.ToString(item0AE["DNIENT"]))
                                    && string.IsNullOrEmpty(Convert.ToString(item0AE["CTRENT"]))))
                                {
                                    lNumEstimaciones = 1;
                                }
                                // Breaks after the first qualifying row whether or not it produced
                                // 1.
                                break;
                            }
                            else
                            {
                                lNumEstimaciones = 0;
                            }
                        }
                    }
                    // numPer1 returns to 0 and the table to DE before the DE writes and the second
                    // ESIndividual call.
                    pEstado.numPer1 = 0;
                    pEstado.nomTabla = "THAPF0DE";
                    HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, item0DE, "SUBVER", Convert.ToString(lNumEstimaciones));
                    HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, item0DE, "MCORTO", "N");
                    HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, item0DE, "FECPRO", DateTime.Now.ToString("yyyy-MM-dd"));
                    // Individual filing computes per declaration by setting numDec to this
                    // record's NUMDEC, then resets numDec to 0 so the next record starts clean;
                    // joint filing calls CalcularResultConj with the cursor as it stands.
                    if (HAPFUtilFunciones.ESIndividual(pParametrosGenerales, pTabla0CP, pEstado, ref pTablaActual) == 2)
                    {
                        pEstado.numDec = Convert.ToInt16(item0DE["NUMDEC"]);
                        WHAPFLogicaCalculoMResumenGeneral.GetInstance().CalculoResumenGeneral
                        .CalcularResult(pParametrosGenerales, pTabla0DE, pTabla0LQ, pTabla0CP, pEstado, pESUnaLP, 
                        ref pTablaActual, ref pError, ref pAvisos);
                        pEstado.numDec = 0;
                    }
                    else
                        WHAPFLogicaCalculoMResumenGeneral.GetInstance().CalculoResumenGeneral
                    .CalcularResultConj(pParametrosGenerales, pTabla0DE, pTabla0LQ, pTabla0CP, pEstado, pESUnaLP, 
                    ref pTablaActual, ref pError, ref pAvisos);
                    // RESULT is read after the calculation: 125.40 sets PAGFRA "S", while 0 or -80
                    // clear it.
                    if (Convert.ToDecimal(item0DE["RESULT"]) > 0)
                        HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, item0DE, "PAGFRA", "S");
                    else
                        HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, item0DE, "PAGFRA", "");
                }
            }
            catch (FaultException<ValidationFault> ex)
            {
                foreach (ValidationDetail det in ex.Detail.Details)
                {
                    Error = Error + "[" + det.Key + "] " + det.Message;
                }
            }
            catch (FaultException<ExceptionFault> ex)
            {
                Error = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                Error = ex.Message;
            }
            finally
            {
                // The caller's cursor is restored before any rethrow as
                // FaultException<ExceptionFault>.
                lEstado.CopiarEstado(pEstado);
                if (Error != "")
                {
                    Error = Error + Environment.NewLine + "WHAPF2017LogicaCalcular.InicializarValoresCPDE@@"
                                        + HAPFUtilTratamientoErrores.Error(pParametrosGenerales) + "@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales)
                                        + "@" + HAPFUtilTratamientoErrores.Error(pTabla0CP) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0DE) + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ)
                                        + "@" + HAPFUtilTratamientoErrores.Error(pEstado) + "@" + HAPFUtilTratamientoErrores.Error(pESUnaLP) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual)
                                        + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(Error, 0));
                }
            }
        }

        /// <summary>
        /// Splits the titular folder into two. It builds a spouse folder number, then lets
        /// DividirRegistros divide each table between Carpeta1 and a new Carpeta2 using person or
        /// declaration 2. It recomputes the spouse's DE, adjusts FA in both folders, and copies the
        /// spouse's identity fields from FA into PL. On success pListaCarpetas becomes [Carpeta1,
        /// Carpeta2]; on failure the array is left as it was and a fault is thrown.
        /// </summary>
        private void CrearCarpetaConyuge(Generales pParametrosGenerales, string pESUnaLP, ref Collection<Dictionary<string, object>> pTablaActual, ref Carpeta[] pListaCarpetas, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string Error = "";
            // Requires pListaCarpetas to hold at least one folder; the first is the titular
            // folder.
            Carpeta Carpeta1 = pListaCarpetas[0];
            //--Generar Carpeta del cónyuge
            Carpeta Carpeta2 = new Carpeta(true);
            // Only Carpeta1's cursor is saved and restored; Carpeta2's cursor is set explicitly
            // below.
            Estado lEstado = new Estado();
            Carpeta1.estado.CopiarEstado(lEstado);

            try
            {
                int longNumCar = Carpeta1.estado.numCar.Length;
                // Example: "AB0001234" has last seven characters 1234, which becomes 1001234 and
                // gives "AB1001234". The number needs at least seven characters, the last seven
                // numeric, or the conversion fails into Error. From 9000000 on, the sum has eight
                // digits and the number grows by one character.
                int ultimosSectoresCarpeta = Convert.ToInt32(Carpeta1.estado.numCar.Substring(longNumCar - 7, 7));
                //--Le suma 1 millon a la Carpeta1, como en las externas
                ultimosSectoresCarpeta = ultimosSectoresCarpeta + 1000000;
                string numCar = Carpeta1.estado.numCar.Substring(0, longNumCar - 7) + ultimosSectoresCarpeta.ToString().PadLeft(7, '0');

                //--Empezar a separar registros
                foreach (string nomTabla in Carpeta1.Tablas())
                {
                    // These five tables are skipped entirely: not divided and not set again, so
                    // Carpeta2 keeps whatever its constructor put there.
                    if ((nomTabla == "THAPF0AA" || nomTabla == "THAPF0AV" || nomTabla == "THAPF0DA"
                        || nomTabla == "THAPF0GA" || nomTabla == "THAPFCAB" ))
                        continue;
                    // Sets the cursor DividirRegistros works with: CP, FA and PL at the top level;
                    // DE, LQ, P0 and TL by declaration 2; every other table by person 2.
                    switch (nomTabla)
                    {
                        case "THAPF0CP":
                        case "THAPF0FA":
                        case "THAPF0PL":
                            Carpeta1.estado.numDec = 0;
                            Carpeta1.estado.numPer1 = 0;
                            break;
                        case "THAPF0DE":
                        case "THAPF0LQ":
                        case "THAPF0P0":
                        case "THAPF0TL":
                            Carpeta1.estado.numDec = 2;
                            Carpeta1.estado.numPer1 = 0;
                            break;
                        default:
                            Carpeta1.estado.numPer1 = 2;
                            Carpeta1.estado.numDec = 0;
                            break;
                    }

                    Carpeta1.estado.nomTabla = nomTabla;

                    Collection<Dictionary<string, object>[]> thapf0TB = Carpeta1.GetTabla(nomTabla);
                    Collection<Dictionary<string, object>[]> thapf0TBC = Carpeta2.GetTabla(nomTabla);

                    // The spouse table goes by ref so DividirRegistros can replace it; both tables
                    // are then set back even when nothing moved.
                    HAPFUtilFuncionesGenerales.DividirRegistros(pParametrosGenerales, 
                        thapf0TB, ref thapf0TBC, Carpeta1.estado, 2, numCar);

                    //---Para ordenar el XML siempre hay que SetTabla.
                        Carpeta1.SetTabla(nomTabla, thapf0TB);
                        Carpeta2.SetTabla(nomTabla, thapf0TBC);
                }

                // The spouse DE cursor is declaration 2 in the new folder number, the position
                // ModificarConyugeDE reads and recalculates.
                Carpeta2.estado.BorrarEstado();
                Carpeta2.estado.numCar = numCar;
                Carpeta2.estado.nomTabla = "THAPF0DE";
                Carpeta2.estado.numDec = 2;
                ModificarConyugeDE(pParametrosGenerales, Carpeta2.thapf0DE, Carpeta2.thapf0LQ, Carpeta2.thapf0CP, Carpeta2.estado, pESUnaLP,
                                            ref pTablaActual, ref pError, ref pAvisos);

                // FA of each folder is adjusted with its own person number: 1 in the titular
                // folder, 2 in the spouse folder.
                Carpeta1.estado.BorrarEstado();
                Carpeta1.estado.nomTabla = "THAPF0FA";
                Carpeta1.estado.numPer1 = 1;
                HAPFUtilFuncionesGenerales.ModificarRegistrosFA(pParametrosGenerales, Carpeta1.thapf0FA, Carpeta1.thapf0CP, Carpeta1.estado, ref pTablaActual);

                Carpeta2.estado.BorrarEstado();
                Carpeta2.estado.nomTabla = "THAPF0FA";
                Carpeta2.estado.numPer1 = 2;
                HAPFUtilFuncionesGenerales.ModificarRegistrosFA(pParametrosGenerales, Carpeta2.thapf0FA, Carpeta2.thapf0CP, Carpeta2.estado, ref pTablaActual);

                // Reads the spouse's FA row (person 2) to take LETNIF, CODDNI and CODCTR.
                Carpeta2.estado.BorrarEstado();
                Carpeta2.estado.numCar = numCar;
                Carpeta2.estado.numPer1 = 2;
                Carpeta2.estado.nomTabla = "THAPF0FA";
                Dictionary<string, object> regFA = new Dictionary<string, object>();
                regFA = HAPFUtilDiccionario.Tabla(pParametrosGenerales, Carpeta2.thapf0FA, Carpeta2.estado, ref pTablaActual);
                // The top PL record of the spouse folder receives those three values in its
                // D-suffixed fields.
                Carpeta2.estado.BorrarEstado();
                Carpeta2.estado.numCar = numCar;
                Carpeta2.estado.nomTabla = "THAPF0PL";
                Dictionary<string, object> regPL = new Dictionary<string, object>();
                regPL = HAPFUtilDiccionario.Tabla(pParametrosGenerales, Carpeta2.thapf0PL, Carpeta2.estado, ref pTablaActual);
                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, Carpeta2.estado.nomTabla, regPL, "LETNIFD", Convert.ToString(regFA["LETNIF"]));
                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, Carpeta2.estado.nomTabla, regPL, "CODDNID", Convert.ToString(regFA["CODDNI"]));
                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, Carpeta2.estado.nomTabla, regPL, "CODCTRD", Convert.ToString(regFA["CODCTR"]));
                // The new two-element array is assigned only at the end of the success path.
                pListaCarpetas = new Carpeta[2];
                pListaCarpetas[0] = Carpeta1;
                pListaCarpetas[1] = Carpeta2;
            }
            catch (FaultException<ValidationFault> ex)
            {

                foreach (ValidationDetail det in ex.Detail.Details)
                {
                    Error = Error + "[" + det.Key + "] " + det.Message;
                }



            }
            catch (FaultException<ExceptionFault> ex)
            {

                Error = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;

            }

            catch (Exception ex)
            {

                Error = ex.Message;

            }
            finally
            {
                // Restores Carpeta1's cursor before the error check below, so the titular folder's
                // cursor is back in place before any throw.
                lEstado.CopiarEstado(Carpeta1.estado);
            }
            if (Error != "")
            {
                // The folder array is converted to a collection only to be dumped into the trail.
                Error = Error + Environment.NewLine + "WHAPF2017LogicaCalcular.CrearCarpetaConyuge@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales)
                                    + "@" + HAPFUtilTratamientoErrores.Error(pESUnaLP) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual)
                                    + "@" + HAPFUtilTratamientoErrores.Error(HAPFUtilFunciones.ToCollection(pListaCarpetas)) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                throw new FaultException<ExceptionFault>(new ExceptionFault(Error, 0));
            }
        }
        /// <summary>
        /// Recomputes the spouse's DE record at the cursor set by CrearCarpetaConyuge (declaration
        /// 2, table THAPF0DE, new folder number). It blanks NIMAGE, runs CalcularResult and sets
        /// PAGFRA "S" when RESULT is positive, or empty otherwise. The cursor is restored in
        /// finally before any fault is thrown.
        /// </summary>
        private void ModificarConyugeDE(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0DE, Collection<Dictionary<string, object>[]> pTabla0LQ,
            Collection<Dictionary<string, object>[]> pTabla0CP, Estado pEstado, 
            string pESUnaLP, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string Error = "";
            Estado lEstado = new Estado();
            pEstado.CopiarEstado(lEstado);

            try
            {

                Dictionary<string, object> reg0DE = new Dictionary<string, object>();
                // nomTabla is already THAPF0DE from the caller, so ModificarCampo writes under
                // that table name.
                reg0DE = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pTabla0DE, pEstado, ref pTablaActual);
                //--Se pone a blanco la Imagen de la firma
                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, reg0DE, "NIMAGE", "");

                WHAPFLogicaCalculoMResumenGeneral.GetInstance().CalculoResumenGeneral
                    .CalcularResult(pParametrosGenerales, pTabla0DE, pTabla0LQ, pTabla0CP, pEstado, pESUnaLP, ref pTablaActual, ref pError, ref pAvisos);

                // RESULT is read after CalcularResult: 300 sets "S", 0 or a negative value clears
                // PAGFRA.
                if (Convert.ToDecimal(reg0DE["RESULT"]) > 0)
                    HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, reg0DE, "PAGFRA", "S");
                else
                    HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, pEstado.nomTabla, reg0DE, "PAGFRA", "");
            }
            catch (FaultException<ValidationFault> ex)
            {
                foreach (ValidationDetail det in ex.Detail.Details)
                {
                    Error = Error + "[" + det.Key + "] " + det.Message;
                }
            }
            catch (FaultException<ExceptionFault> ex)
            {
                Error = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                Error = ex.Message;
            }
            finally
            {
                lEstado.CopiarEstado(pEstado);
                if (Error != "")
                {
                    Error = Error + Environment.NewLine + "WHAPF2017LogicaCalcular.ModificarConyugeDE@@"
                                        + HAPFUtilTratamientoErrores.Error(pParametrosGenerales)
                                        + "@" + HAPFUtilTratamientoErrores.Error(pTabla0DE)
                                        + "@" + HAPFUtilTratamientoErrores.Error(pTabla0LQ)
                                        + "@" + HAPFUtilTratamientoErrores.Error(pTabla0CP)
                                        + "@" + HAPFUtilTratamientoErrores.Error(pEstado)
                                        + "@" + HAPFUtilTratamientoErrores.Error(pESUnaLP)
                                        + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual)
                                        + "@" + HAPFUtilTratamientoErrores.Error(pError)
                                        + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(Error, 0));
                }
            }

        }

        public static void GenerarRegistrosLQAux(Generales pParametrosGenerales, Carpeta pCarpeta, bool pOrigenUsuario, Collection<Contribuyente> pListaContribuyentes, ref Collection<Dictionary<string, object>> pTablaActual, ref string pESUnaLP, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {

            string Error = "";
            Estado lEstado = new Estado();
            Dictionary<string, object>[] reg0FA = new Dictionary<string, object>[0];

            try
            {
                // Saves the caller's cursor for the restore at the end of the finally block.
                pCarpeta.estado.CopiarEstado(lEstado);

                pCarpeta.estado.BorrarEstado();
                Collection<string> lListaTablas = new Collection<string>();
                short lContador;

                if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.estado, ref pTablaActual) > 0)
                {
                    Dictionary<string, object>[] reg0LQ = HAPFUtilDiccionario.TablaCorrespondiente(pCarpeta.thapf0LQ);
                    foreach (Dictionary<string, object> itemLQ in reg0LQ)
                    {
                        if (Convert.ToInt16(itemLQ["NUMDEC"]) < 98)
                        {
                            pCarpeta.estado.BorrarEstado();
                            pCarpeta.estado.numPer1 = Convert.ToInt16(itemLQ["NUMDEC"]);
                            pCarpeta.estado.nomTabla = "THAPF0FA";
                            reg0FA = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pCarpeta.thapf0FA, pCarpeta.estado, ref pTablaActual);
                            if (!(reg0FA.GetLength(0) > 0))
                            {
                                // Keys are padded to four characters before the number so one
                                // parser reads both: NUMDEC 5 gives "  LQ05" and NUMPER 7 gives "
                                // AUX07", and below Substring(0,4) trimmed yields "LQ" or "AUX"
                                // and Substring(4,2) the number.
                                lListaTablas.Add("  LQ" + Convert.ToInt16(itemLQ["NUMDEC"]).ToString("00"));
                            }
                        }
                    }
                }
                // Same orphan check for AUX rows by NUMPER, again leaving out 98 and above.
                if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapfAUX, pCarpeta.estado, ref pTablaActual) > 0)
                {
                    Dictionary<string, object>[] regAUX = HAPFUtilDiccionario.TablaCorrespondiente(pCarpeta.thapfAUX);
                    foreach (Dictionary<string, object> itemAUX in regAUX)
                    {
                        if (Convert.ToInt16(itemAUX["NUMPER"]) < 98)
                        {
                            pCarpeta.estado.BorrarEstado();
                            pCarpeta.estado.numPer1 = Convert.ToInt16(itemAUX["NUMPER"]);
                            pCarpeta.estado.nomTabla = "THAPF0FA";
                            reg0FA = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pCarpeta.thapf0FA, pCarpeta.estado, ref pTablaActual);
                            if (!(reg0FA.GetLength(0) > 0))
                            {
                                lListaTablas.Add(" AUX" + Convert.ToInt16(itemAUX["NUMPER"]).ToString("00"));
                            }
                        }
                    }
                }
                // Deletions run after both scans, so the scans work on the tables as they were.
                if (lListaTablas.Count > 0)
                {
                    foreach (string item in lListaTablas)
                    {
                        pCarpeta.estado.BorrarEstado();
                        switch (item.Substring(0, 4).ToUpper().Trim())
                        {
                            case "LQ":
                                pCarpeta.estado.nomTabla = "THAPF0LQ";
                                pCarpeta.estado.numDec = Convert.ToInt16(item.Substring(4, 2));
                                HAPFUtilDiccionario.BorrarRegistros(pParametrosGenerales, pCarpeta.estado, pCarpeta.thapf0LQ);
                                break;
                            case "AUX":
                                pCarpeta.estado.nomTabla = "THAPFAUX";
                                pCarpeta.estado.numPer1 = Convert.ToInt16(item.Substring(4, 2));
                                HAPFUtilDiccionario.BorrarRegistros(pParametrosGenerales, pCarpeta.estado, pCarpeta.thapfAUX);
                                break;

                        }
                    }
                }

                //REGISTROS INDIVIDUALES LQ
                pCarpeta.estado.BorrarEstado();
                pCarpeta.estado.nomTabla = "THAPF0LQ";
                //--Empiezo por crear un registro en caso de no existir en la carpeta de entrada
                pTablaActual = HAPFUtilFunciones.ToCollection((HAPFUtilDiccionario.TablaCorrespondiente(pCarpeta.thapf0LQ)).ToList());

                // Counts persons for the joint-line decision: each declarant, each contributor
                // with Relaci "D", and each "XD" contributor under 18 at year-end with AYUDAM "S".
                lContador = 0;
                for (short i = 0; i < pListaContribuyentes.Count; i++)
                {
                    if (pListaContribuyentes[i].LiteralC != "")
                    {
                        lContador++;
                        pCarpeta.estado.numPer1 = 0;
                        pCarpeta.estado.numDec = pListaContribuyentes[i].NumPer;
                        // An individual LQ line is created only when the declarant has none at
                        // numDec = NumPer.
                        if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.estado, ref pTablaActual) == 0)
                        {
                            //--Creo el registro en pTablaAct y luego escribo en la posicion correspondiente de la coleccion.
                            pCarpeta.estado.nomTabla = "THAPF0LQ";
                            HAPFUtilFunciones.CrearRegistros(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.estado, pTablaActual.Count + 1, ref pTablaActual);

                            int lUltimoNivel = HAPFUtilDiccionario.ObtenerUltimoNivel(pCarpeta.thapf0LQ);
                            pCarpeta.thapf0LQ[lUltimoNivel] = pTablaActual.ToArray();
                        }
                    }
                    else
                        if (pListaContribuyentes[i].Relaci == "D")
                    {
                        lContador++;
                     }
                    else
                        if (pListaContribuyentes[i].Relaci == "XD")
                        {
                            pCarpeta.estado.BorrarEstado();
                            pCarpeta.estado.numPer1 = pListaContribuyentes[i].NumPer;
                            pCarpeta.estado.nomTabla = "THAPF0FA";
                            Dictionary<string, object> regAux = new Dictionary<string, object>();
                            regAux = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pCarpeta.thapf0FA, pCarpeta.estado, ref pTablaActual);
                            // Age is computed on dd-MM-yyyy strings, from FECNAC to the last day
                            // of HAPFDeclaraciones.AnnyoActual.
                            if (HAPFUtilFunciones.CalculaEdad(Convert.ToDateTime(regAux["FECNAC"]).ToString("dd-MM-yyyy"),
                                    "31-12-" + HAPFDeclaraciones.AnnyoActual.ToString()) < 18  && regAux["AYUDAM"].ToString() == "S")
                                lContador++;
                        }
                }

                //REGISTROS INDIVIDUALES AUX
                pCarpeta.estado.numDec = 0;
                pCarpeta.estado.nomTabla = "THAPFAUX";
                // Reloads the buffer from AUX before creating AUX rows; AUX rows are keyed by
                // numPer1 with numDec 0.
                pTablaActual = HAPFUtilFunciones.ToCollection((HAPFUtilDiccionario.TablaCorrespondiente(pCarpeta.thapfAUX).ToList()));
                
                for (short i = 0; i < pListaContribuyentes.Count; i++)
                {
                    if (pListaContribuyentes[i].LiteralC != "")
                    {
                        pCarpeta.estado.numPer1 = pListaContribuyentes[i].NumPer;
                        if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapfAUX, pCarpeta.estado, ref pTablaActual) == 0)
                        {
                            pCarpeta.estado.nomTabla = "THAPFAUX";
                            HAPFUtilFunciones.CrearRegistros(pParametrosGenerales, pCarpeta.thapfAUX, pCarpeta.estado, pTablaActual.Count + 1, ref pTablaActual);

                            int lUltimoNivel = HAPFUtilDiccionario.ObtenerUltimoNivel(pCarpeta.thapfAUX);
                            pCarpeta.thapfAUX[lUltimoNivel] = pTablaActual.ToArray();
                        }
                    }
                }
                pCarpeta.estado.numPer1 = 0;
                // Sets pESUnaLP by ref from DE; the value decides the block below and is returned
                // to the caller.
                HAPFUtilFunciones.TratamientoESUnaLP(pParametrosGenerales, pCarpeta.thapf0DE, pCarpeta.estado, ref pTablaActual, ref pESUnaLP);
                // Only when the calculation does not start from user data and ESUnaLP is not "S":
                // a married titular (ESTCIV "C") forces a count of 1 if the titular's CODREL is 0,
                // no person 2 exists, or person 2's CODREL is 0.
                if (!pOrigenUsuario)
                {
                    if (pESUnaLP != "S")
                    {
                        pCarpeta.estado.numPer1 = 1;
                        if (HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pCarpeta.thapf0FA, "ESTCIV", pCarpeta.estado, ref pTablaActual) == "C")
                        {
                            if (Convert.ToInt16(HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pCarpeta.thapf0FA, "CODREL", pCarpeta.estado, ref pTablaActual)) == 0)
                                lContador = 1;
                            else
                            {
                                pCarpeta.estado.numPer1 = 2;
                                if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0FA, pCarpeta.estado, ref pTablaActual) == 0)
                                    lContador = 1;
                                else
                                {
                                    if (Convert.ToInt16(HAPFUtilDiccionario.ValorCampo(pParametrosGenerales, pCarpeta.thapf0FA, "CODREL", pCarpeta.estado, ref pTablaActual)) == 0)
                                        lContador = 1;
                                }
                            }
                        }
                    }
                }
                pCarpeta.estado.numPer1 = 0;

                pCarpeta.estado.BorrarEstado();
                pCarpeta.estado.nomTabla = "THAPF0FA";
                reg0FA = new Dictionary<string, object>[0];
                // Scans every FA row: any person with RELACI D, A or C and PREDEC "S" forces the
                // count to 1.
                reg0FA = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pCarpeta.thapf0FA, pCarpeta.estado, ref pTablaActual);
                foreach (Dictionary<string, object> itemFA in reg0FA)
                {
                    if ((Convert.ToString(itemFA["RELACI"]) == "D" || Convert.ToString(itemFA["RELACI"]) == "A"
                        || Convert.ToString(itemFA["RELACI"]) == "C") && Convert.ToString(itemFA["PREDEC"]) == "S")
                    {
                        lContador = 1;
                        break;
                    }
                }
                // Examples: titular and spouse both declarants give 2, so the joint line is kept
                // or created; a lone titular gives 1, so it is removed; a titular plus one "D"
                // contributor gives 2.
                if (lContador == 1)
                {
                    pCarpeta.estado.numDec = 99;
                    if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.estado, ref pTablaActual) == 1)
                    {
                        //Borrar la línea 99.
                        pCarpeta.estado.nomTabla = "THAPF0LQ";
                        pCarpeta.estado.numDec = 99;
                        HAPFUtilDiccionario.BorrarRegistros(pParametrosGenerales, pCarpeta.estado, pCarpeta.thapf0LQ);
                        pCarpeta.estado.nomTabla = "THAPF0CP";
                        pCarpeta.estado.numDec = 0;
                        if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0CP, pCarpeta.estado, ref pTablaActual) != 0)
                        {
                            Dictionary<string, object> reg0CP = new Dictionary<string, object>();
                            reg0CP = HAPFUtilDiccionario.Tabla(pParametrosGenerales, pCarpeta.thapf0CP, pCarpeta.estado, ref pTablaActual);
                            if (reg0CP["TIPDEC"].ToString() == "C")
                                HAPFUtilFunciones.ModificarCampo(pParametrosGenerales, "THAPF0CP", reg0CP, "TIPDEC", "");
                        }
                    }
                    //borrar la línea 99 de AUX1 si la hubiere.
                    pCarpeta.estado.numDec = 0;
                    pCarpeta.estado.numPer1 = 99;
                    // AUX row 99 is likewise removed only when exactly one is present.
                    if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapfAUX, pCarpeta.estado, ref pTablaActual) == 1)
                    {
                        pCarpeta.estado.nomTabla = "THAPFAUX";
                        HAPFUtilDiccionario.BorrarRegistros(pParametrosGenerales, pCarpeta.estado, pCarpeta.thapfAUX);
                    }
                    pCarpeta.estado.nomTabla = "THAPF0LQ";
                    pCarpeta.estado.numDec = 0;
                    pCarpeta.estado.numPer1 = 0;
                }
                else
                {
                    pCarpeta.estado.nomTabla = "THAPF0LQ";
                    pCarpeta.estado.numDec = 99;
                    // An existing joint line triggers LlamadaCalculoResumen only for entry types
                    // other than "R" and "P".
                    if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.estado, ref pTablaActual) == 1)
                    {
                        if (pParametrosGenerales.TipoEntrada != "R" && pParametrosGenerales.TipoEntrada != "P")
                        {
                            WHAPFLogicaCalculoMResumenGeneral.GetInstance().CalculoResumenGeneral
                                .LlamadaCalculoResumen(pParametrosGenerales, pCarpeta, "B1000", pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos);
                        }
                    }
                    else
                    {
                        pTablaActual = HAPFUtilFunciones.ToCollection((HAPFUtilDiccionario.TablaCorrespondiente(pCarpeta.thapf0LQ)).ToList());

                        //--Creo el registro en pTablaAct y luego escribo en la posicion correspondiente de la coleccion.
                        pCarpeta.estado.numDec = 99;
                        pCarpeta.estado.nomTabla = "THAPF0LQ";
                        HAPFUtilFunciones.CrearRegistros(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.estado, pTablaActual.Count + 1, ref pTablaActual);

                        int lUltimoNivel = HAPFUtilDiccionario.ObtenerUltimoNivel(pCarpeta.thapf0LQ);
                        pCarpeta.thapf0LQ[lUltimoNivel] = pTablaActual.ToArray();
                        // Outside consultation mode, and again only for entry types other than "R"
                        // and "P", SoloConjunta is raised just for the CalculoRendimientos call
                        // and lowered after it returns.
                        if (!pParametrosGenerales.ESConsulta)
                        {
                            if (pParametrosGenerales.TipoEntrada != "R" && pParametrosGenerales.TipoEntrada != "P")
                            {
                                pParametrosGenerales.SoloConjunta = true;
                                WHAPFLogicaCalculoMResumenGeneral.GetInstance().CalculoResumenGeneral
                                    .CalculoRendimientos(pParametrosGenerales, pCarpeta, pListaContribuyentes, ref pTablaActual, ref pError, ref pAvisos);
                                pParametrosGenerales.SoloConjunta = false;
                            }
                        }
                    }

                    //Escribir la línea 99 de AUX si no existe.
                    pCarpeta.estado.numDec = 0;
                    pCarpeta.estado.numPer1 = 99;
                    // AUX row 99 is created when absent, after reloading the buffer from AUX so
                    // the new row is appended to AUX records and not LQ ones.
                    if (HAPFUtilDiccionario.NumeroRegistrosTabla(pParametrosGenerales, pCarpeta.thapfAUX, pCarpeta.estado, ref pTablaActual) == 0)
                    {
                        pTablaActual = HAPFUtilFunciones.ToCollection((HAPFUtilDiccionario.TablaCorrespondiente(pCarpeta.thapfAUX).ToList()));

                        pCarpeta.estado.numPer1 = 99;
                        pCarpeta.estado.nomTabla = "THAPFAUX";
                        HAPFUtilFunciones.CrearRegistros(pParametrosGenerales, pCarpeta.thapfAUX, pCarpeta.estado, pTablaActual.Count + 1, ref pTablaActual);

                        int lUltimoNivel = HAPFUtilDiccionario.ObtenerUltimoNivel(pCarpeta.thapfAUX);
                        pCarpeta.thapfAUX[lUltimoNivel] = pTablaActual.ToArray();
                        pCarpeta.estado.numPer1 = 0;
                    }
                    pCarpeta.estado.numDec = 0;
                    pCarpeta.estado.numPer1 = 0;
                }
                // Sorting comes after every deletion and creation so new rows end up in table
                // order.
                HAPFUtilFunciones.OrdenarTabla(pParametrosGenerales, pCarpeta.thapf0LQ, pCarpeta.estado);
                HAPFUtilFunciones.OrdenarTabla(pParametrosGenerales, pCarpeta.thapfAUX, pCarpeta.estado);
            }
            catch (FaultException<ValidationFault> ex)
            {
                foreach (ValidationDetail det in ex.Detail.Details)
                {
                    Error = Error + "[" + det.Key + "] " + det.Message;
                }
            }
            catch (FaultException<ExceptionFault> ex)
            {
                Error = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                Error = ex.Message;
            }
            finally
            {
                if (Error != "")
                {
                    Error = Error + Environment.NewLine + "WHAPF2017LogicaCalcular.GenerarRegistrosLQ_AUX@@"
                                            + HAPFUtilTratamientoErrores.Error(pParametrosGenerales)
                                            + "@" + HAPFUtilTratamientoErrores.Error(pCarpeta)
                                            + "@" + HAPFUtilTratamientoErrores.Error(pOrigenUsuario)
                                            + "@" + HAPFUtilTratamientoErrores.Error(pListaContribuyentes)
                                            + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual)
                                            + "@" + HAPFUtilTratamientoErrores.Error(pESUnaLP)
                                            + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    // Any failure leaves as a FaultException<ExceptionFault> whose message carries
                    // this method's trail.
                    throw new FaultException<ExceptionFault>(new ExceptionFault(Error, 0));
                }
                lEstado.CopiarEstado(pCarpeta.estado);
            }
        }
        /// <summary>
        /// Runs the carer and co-resident treatment and then GenerarRegistrosLQAux on the same
        /// folder and buffer. lContador is passed by value, so nothing done to it inside the
        /// treatment comes back here. A fault from either call is caught, its code and text are
        /// rebuilt into a message, and that message is thrown again with this method's trail
        /// appended.
        /// </summary>
        public override void GenerarRegistros(Generales pParametrosGenerales, Carpeta pCarpeta, bool pOrigenUsuario, Collection<Contribuyente> pListaContribuyentes, ref Collection<Dictionary<string, object>> pTablaActual, ref string pESUnaLP, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string Error = "";
            try
            {
                short lContador;
                //TRATAMIENTO CUIDADORES Y CONVIVIDORES
                lContador = 0;
                HAPFUtilFunCuCv.TratamientoCuidadoresConvividores(pParametrosGenerales, pCarpeta, lContador, ref pTablaActual, ref pError, ref pAvisos);

                // Runs after the carer treatment, so the LQ/AUX generation sees any rows that
                // treatment changed.
                GenerarRegistrosLQAux(pParametrosGenerales, pCarpeta, pOrigenUsuario, pListaContribuyentes, ref pTablaActual, ref pESUnaLP,ref pError, ref pAvisos);
            }
            catch (FaultException<ValidationFault> ex)
            {
                foreach (ValidationDetail det in ex.Detail.Details)
                {
                    Error = Error + "[" + det.Key + "] " + det.Message;
                }
            }
            catch (FaultException<ExceptionFault> ex)
            {
                Error = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;
            }
            catch (Exception ex)
            {
                Error = ex.Message;
            }
            finally
            {
                if (Error != "")
                {
                    Error = Error + Environment.NewLine + "WHAPF2017LogicaCalcular.GenerarRegistros@@"
                                            + HAPFUtilTratamientoErrores.Error(pParametrosGenerales)
                                            + "@" + HAPFUtilTratamientoErrores.Error(pCarpeta)
                                            + "@" + HAPFUtilTratamientoErrores.Error(pOrigenUsuario)
                                            + "@" + HAPFUtilTratamientoErrores.Error(pListaContribuyentes)
                                            + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual)
                                            + "@" + HAPFUtilTratamientoErrores.Error(pESUnaLP)
                                            + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(Error, 0));
                }
            }
        }

        /// <summary>
        /// Override that exposes the static GenerarRegistrosLQAux through the base-class contract
        /// without the carer treatment; faults are rewrapped with a trail in the same way.
        /// </summary>
        public override  void GenerarRegsLQAux(Generales pParametrosGenerales, Carpeta pCarpeta, bool pOrigenUsuario, Collection<Contribuyente> pListaContribuyentes, ref Collection<Dictionary<string, object>> pTablaActual, ref string pESUnaLP, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            string Error = "";
            try
            {
               GenerarRegistrosLQAux(pParametrosGenerales, pCarpeta, pOrigenUsuario, pListaContribuyentes, ref pTablaActual, ref pESUnaLP, ref pError, ref pAvisos);
               }
            catch (FaultException<ValidationFault> ex)
            {

                foreach (ValidationDetail det in ex.Detail.Details)
                {
                    Error = Error + "[" + det.Key + "] " + det.Message;
                }

            }
            catch (FaultException<ExceptionFault> ex)
            {

                Error = "[" + ex.Detail.CodigoError + "] " + ex.Detail.TextoError;

            }
            catch (Exception ex)
            {

                Error = ex.Message;

            }
            finally
            {
                if (Error != "")
                {
                    Error = Error + Environment.NewLine + "WHAPF2017LogicaCalcular.GenerarRegistros@@" + HAPFUtilTratamientoErrores.Error(pParametrosGenerales)
                                        + "@" + HAPFUtilTratamientoErrores.Error(pCarpeta) + "@" + HAPFUtilTratamientoErrores.Error(pOrigenUsuario)
                                        + "@" + HAPFUtilTratamientoErrores.Error(pListaContribuyentes) + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual)
                                        + "@" + HAPFUtilTratamientoErrores.Error(pESUnaLP) + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos);
                    throw new FaultException<ExceptionFault>(new ExceptionFault(Error, 0));
                }
            }
        }

        // Comprueba si el/los titular/es es familia numerosa
        public override bool ESFamiliaNumerosa(Generales pParametrosGenerales, Collection<Dictionary<string, object>[]> pTabla0FA, Estado pEstado, ref Collection<Dictionary<string, object>> pTablaActual, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            bool lEsFamiliaNumerosa = false;
            Estado lEstado = new Estado();
            pEstado.CopiarEstado(lEstado);

            try
            {
                bool lHayT = false;
                bool lHayChijov = false;
                bool lHayChijovDis = false;
                bool DisC = false;
                bool VC = false;
                // A blank GRADEP counts as 0; any other value must parse as a short or the call
                // fails.
                short lGradoDep = 0;
                pEstado.BorrarEstado();
                pEstado.nomTabla = "THAPF0FA";
                Dictionary<string, object>[] regFA = new Dictionary<string, object>[0];
                regFA = HAPFUtilDiccionario.TablaSelect(pParametrosGenerales, pTabla0FA, pEstado, ref pTablaActual);

                short lContadorMenores = 0;
                foreach (Dictionary<string, object> registro in regFA)
                {
                    if (Convert.ToString(registro["GRADEP"]) == "")
                        lGradoDep = 0;
                    else lGradoDep = Convert.ToInt16(registro["GRADEP"]);
                    // Rows with relation codes outside the listed cases contribute nothing.
                    switch (registro["RELACI"].ToString())
                    {
                        case "A":
                        case "D":
                        case "C":
                        case "HA":
                        case "HD":
                        case "HC":
                        case "XD":
                        case "XC":
                            // Child-type row without PORMIN 33 or more, GRADEP or INCJUD "S":
                            // counted only if under 26 at the end of AnnyoActual.
                            if ((Convert.ToDouble(registro["PORMIN"]) < 33) && lGradoDep == 0 && registro["INCJUD"].ToString() != "S")
                            {
                                string FecNac = registro["FECNAC"].ToString();
                                // Rebuilds FECNAC as dd-MM-yyyy, the same format as the year-end
                                // string passed alongside it to CalculaEdad.
                                FecNac = Convert.ToDateTime(FecNac).Day.ToString().PadLeft(2, '0') + "-" + Convert.ToDateTime(FecNac).Month.ToString().PadLeft(2, '0') + "-" +
                                         Convert.ToDateTime(FecNac).Year.ToString().PadLeft(4, '0');
                                short lEdad = HAPFUtilFunciones.CalculaEdad(FecNac, "31-12-" + HAPFDeclaraciones.AnnyoActual.ToString());
                                if (lEdad < 26)
                                    lContadorMenores++;
                            }
                            else
                            {
                                // With PORMIN 33 or more, GRADEP above 0 or INCJUD "S", the row
                                // counts regardless of age and sets lHayT.
                                lHayT = true;
                                lContadorMenores++;
                            }
                            break;
                        case "DE":
                            // A DE row sets lHayChijov at PORMIN 33 or more (or GRADEP or INCJUD
                            // "S"), DisC at 65 or more under the same alternatives, and VC when
                            // ESTCIV is "V".
                            if ((Convert.ToDouble(registro["PORMIN"]) >= 33 || lGradoDep > 0) || registro["INCJUD"].ToString() == "S")
                                lHayChijov = true;
                            if ((Convert.ToDouble(registro["PORMIN"]) >= 65 || lGradoDep > 0) || registro["INCJUD"].ToString() == "S")
                                DisC = true;
                            if (Convert.ToString(registro["ESTCIV"]) == "V")
                                VC = true;
                            break;
                        case "CO":
                            // A CO row sets lHayChijovDis and DisC under the same thresholds as
                            // DE.
                            if ((Convert.ToDouble(registro["PORMIN"]) >= 33 || lGradoDep > 0) || registro["INCJUD"].ToString() == "S")
                                lHayChijovDis = true;
                            if ((Convert.ToDouble(registro["PORMIN"]) >= 65 || lGradoDep > 0) || registro["INCJUD"].ToString() == "S")
                                DisC = true;
                            break;
                    }


                }
                // With lHayT, two counted people are enough.
                if (lContadorMenores >= 2 & lHayT)
                {
                    lEsFamiliaNumerosa = true;
                }
                // Without lHayT, two counted people qualify with DisC, VC, or both DE and CO
                // flags. Three qualify unless both flags are set, but that case still passes
                // through the second rule. Example: two children under 26 plus a DE row with
                // PORMIN 70 give true; two children with no flags give false.
                if (!lHayT)
                {
                    if ((lContadorMenores >= 2) & DisC)
                        lEsFamiliaNumerosa = true;

                    if ((lContadorMenores >= 2) & lHayChijov & lHayChijovDis)
                        lEsFamiliaNumerosa = true;

                    if ((lContadorMenores >= 2) & VC)
                        lEsFamiliaNumerosa = true;

                    if ((lContadorMenores >= 3) && (!lHayChijov || !lHayChijovDis))
                        lEsFamiliaNumerosa = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure becomes a plain Exception, not a fault, so CalculaDeclaraciones
                // passes it on unchanged through its general catch.
                throw new Exception(ex.Message + Environment.NewLine + "WHAPF2017LogicaCalcular.EsFamiliaNumerosa@@"
                                        + HAPFUtilTratamientoErrores.Error(pParametrosGenerales)
                                        + "@" + HAPFUtilTratamientoErrores.Error(pTabla0FA)
                                        + "@" + HAPFUtilTratamientoErrores.Error(pEstado)
                                        + "@" + HAPFUtilTratamientoErrores.Error(pTablaActual)
                                        + "@" + HAPFUtilTratamientoErrores.Error(pError) + "@" + HAPFUtilTratamientoErrores.Error(pAvisos));
            }
            finally
            {
                // Restores the caller's cursor on both paths, as the method only reads FA.
                lEstado.CopiarEstado(pEstado);
            }
            return lEsFamiliaNumerosa;
        }
	}
}
