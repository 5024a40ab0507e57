/*
 * Runs the housing-related precreation steps, reading and writing the shared state
 * Hapf00Declaraciones.Carpeta00.estado. Each of the four methods copies that state into a local
 * Estado first and copies it back in its finally block, so the caller gets its state back even
 * after an early return or an exception. The tax-credit method validates the DNI, clears
 * antecedents, calls Xhapf002 and then Xhapf003, fills the result table, and reads the cadastral
 * value, IBI and bases through RellenarColeccion. The Valvator property method reads THAPF0FA for
 * the taxpayer and, if married, for the spouse, then calls Xhapf055. The NoValvator method builds
 * dwelling records from THAPFINM, and SeHaPrecreadoNoDifa looks for a nonzero RENT00 in THAPF0FA.
 * Any exception other than LogicaException is wrapped in one.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using HAPF00.DAO;
using HAPF00.Utilidades;
using FensaFen.Negocio;
using FensaFen.Logica;
using FensaFen.Utilidades;
using HAPF00.Negocio;

namespace HAPF00.Logica
{
    /// <summary>
    /// Pestaña de precreacion
    /// </summary>
    public static partial class Hapf00Precreacion
    {
        /// <summary>
        /// Se realiza la precreación del crédito fiscal por base imponible de deducción por vivienda.
        /// VALVATOR
        /// Dni con 8 posiciones como minimo sin letra ni guiones por delante.
        /// </summary>
        /// <param name="pDniNif">Dni</param>
        public static bool PrecrearCreditoFiscalBaseDeducViviendaValvator(string pDniNif, Hapf00SalidaProcAlma pDatosSalida)
        {
            bool bOk = false;

            // Local snapshot of the shared state, written back into Carpeta00.estado by the
            // finally block.
            Estado cambioEstado = new Estado();

            try
            {
                //Cargamos el estado del programa y lo guardamos para no perderlo.
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(cambioEstado);
                // ValidarDniCif fills these buffers with the parts of pDniNif; txtdni and txtletra
                // are later used as keys for the RellenarColeccion queries.
                string txtdni = String.Empty;
                string txtletra = String.Empty;
                string tedni = String.Empty;
                string teletra = String.Empty;
                //Chequeamos que sea un DNI o un CIF valido.
                int iValido = Hapf00UtilFuncionesGenerales.ValidarDniCif(pDniNif, ref txtdni, ref txtletra, ref tedni, ref teletra);
            
                //Cargar la entrada
                CargarEntrada();

                //Eliminar los antecedentes si existieran.
                if (Hapf00Funciones.EliminarAntecedentes() == false)
                {
                    //El procedimiento muestra los correspondientes mensajes
                    return bOk;
                }

                string sNombreUsuario = string.Empty;
                // The name of the operating-system user running the process, which is passed to
                // Xhapf002.
                sNombreUsuario = System.Environment.UserName;
                //Ejecutar el xhapf002 pasandole la entrada
                bOk = Hapf00Funciones.LlamarXhapf002(Hapf00Declaraciones.Entrada, sNombreUsuario, pDatosSalida);

                // Error code 3 sets message 396 and returns before Xhapf003 runs and before the
                // antecedents are cleared a second time.
                if (pDatosSalida.CodigoError == 3)
                {
                    pDatosSalida.CodigoMensajeError = 396;
                    HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(pDatosSalida.TextoError, false, false);
                    return bOk;
                }
                //176			El xhapf002 no ha tenido mayores incidencias.
                //853			NO SE HA PRECREADO
                //518			HAY DATOS INSUFICIENTES
                if (pDatosSalida.CodigoError == 2)
                {
                    //No se realiza tratamiento por defecto, dejamos que la interfaz trate el error
                    HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(pDatosSalida.TextoError, false, false);
                    // With error code 2 the method does not set a message code of its own, so the
                    // interface sees whatever code the call left.
                    return bOk;
                }
                //Ejecutar el xhapf003 que obtendrá la salida y la situará en tablas.
                if (Hapf00Funciones.LlamarXhapf003() == false)
                {
                    // A failed Xhapf003 sets the same message 396 as error code 3, but this path
                    // returns false explicitly instead of bOk.
                    pDatosSalida.CodigoMensajeError = 396;
                    HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(pDatosSalida.TextoError, false, false);
                    return false;
                }
                
                //Ejecutar la sql que rellenará la salida
                if (Hapf00Funciones.RellenarTablaTHAPF0AA((Collection<Hapf00DatosAntecedentes>)pDatosSalida.DatosResultado) == false) return false;



                // RellenarColeccion adds rows to this collection, each one a map from column name
                // to value.
                Collection<Dictionary<String, Object>> colRetorno = new Collection<Dictionary<String, Object>>();
                //Relleno de datos para la colección
                //Campo que tiene que ser necesariamente el primero.

                RellenarColeccion("270", colRetorno, txtdni, txtletra, false, false, "1");

                // Obtenemos el valor catastral
                foreach (Dictionary<String, Object> valor in colRetorno)
                {
                    // Only the first row that has IMPBDV supplies both ValorCatastral and
                    // FechaAdqReha; if no row has that key, both fields keep their previous
                    // values.
                    if (valor.ContainsKey("IMPBDV"))
                    {
                        // Convert.ToDecimal throws on a DBNull value, and the general catch turns
                        // that into a LogicaException.
                        pDatosSalida.ValorCatastral = Convert.ToDecimal(valor["IMPBDV"], CultureInfo.CurrentCulture);
                        pDatosSalida.FechaAdqReha= Convert.ToDateTime(valor["FECBDV"], CultureInfo.CurrentCulture);
                        break;
                    }
                }
                Collection<Dictionary<String, Object>> colRetornoConSql = new Collection<Dictionary<String, Object>>();
                // Same "270"-style query pattern but with code "100" and both flags true; its rows
                // go into a separate collection so they are not mixed with the cadastral rows.
                RellenarColeccion("100", colRetornoConSql, txtdni, txtletra, true, true);

                foreach (Dictionary<String, Object> valor in colRetornoConSql)
                {
                    // Only the first row's TOTAL is read because of the break; an empty result
                    // leaves Ibi unchanged.
                    pDatosSalida.Ibi = Convert.ToDecimal(valor["TOTAL"], CultureInfo.CurrentCulture);
                    break;
                }

                // A fresh collection is used so the "100" rows are not read again as BASES rows.
                colRetornoConSql = new Collection<Dictionary<String, Object>>();

                RellenarColeccion("270", colRetornoConSql, txtdni, txtletra, true, true);

                foreach (Dictionary<String, Object> valor in colRetornoConSql )
                {
                    // There is no break here, so with several rows Bases ends up holding the last
                    // row's BASES value.
                    pDatosSalida.Bases=Convert.ToDecimal(valor["BASES"], CultureInfo.CurrentCulture);
                    
                }

                

                //Eliminamos antes de salir
                if (Hapf00Funciones.EliminarAntecedentes() == false)
                {
                    //El procedimiento muestra los correspondientes mensajes
                    return bOk;
                }
                // Reached only after both antecedent clean-ups and all the reads succeed.
                bOk = true;
            }
            catch (LogicaException)
            {
                // LogicaException passes through unchanged so its original message is kept.
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception, including conversion and cast failures above, is wrapped so
                // callers only need to catch LogicaException.
                throw new LogicaException(ex);
            }
            finally
            {
                //Recuperamos el estado del sistema
                cambioEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }

            return bOk;
        }

        /// <summary>
        /// Se realiza la precreación de bienes inmuebles de inversion.
        /// Se precrea en las tablas de antecedentes la información necesaria para precrear IPVs y Prestamos
        /// por inversión en vivienda habitual.
        /// </summary>
        /// <param name="pDniNif">Dni</param>
        public static bool PrecrearBienesInmueblesYPrestamoValvator(string pDniNif, Hapf00SalidaProcAlma pDatosSalida)
        {
            bool bOk = false;
            Estado cambioEstado = new Estado();

            try
            {
                //Cargamos el estado del programa y lo guardamos para no perderlo.
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(cambioEstado);
                // The shared state is cleared and then pointed at THAPF0FA for person 1, so
                // TablaSelect returns that person's rows.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla= "THAPF0FA";
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = 1;

                // This empty array is replaced straight away by the TablaSelect result.
                Dictionary<string, object>[] retorno = new Dictionary<string, object>[0];

                retorno = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0FA);
                string texLet1 = string.Empty;
                //Variable del resultado
                string resLet1 = string.Empty;

                string codDni=string.Empty;
                string reCodDni = string.Empty;

                // Each pass overwrites texLet1 and codDni, so after the loop they hold the last
                // row's values; with no rows they stay empty.
                foreach (Dictionary<string, object> datosPrest in retorno)
                {
                    //El campo letra en el BDD contiene un int - si no es AscII tiene que ser misma tabla y misma letra
                    texLet1 = Convert.ToString(datosPrest["LETNIF"], CultureInfo.CurrentCulture);
                    // An empty LETNIF is replaced with "0" before it is passed to
                    // ArreglarDniAlHost.
                    texLet1 = texLet1 == string.Empty ? "0" : texLet1;
                    codDni = Convert.ToString(datosPrest["CODDNI"], CultureInfo.CurrentCulture);
                    // ArreglarDniAlHost adjusts the DNI to width 8; a result of "VACIO" means the
                    // raw CODDNI value is kept.
                    string dniHost = Hapf00Funciones.ArreglarDniAlHost(codDni, 8, "THAPF0FA", "CODDNI", texLet1, "LETNIF");
                    if(dniHost!= "VACIO")
                        codDni=dniHost;
                    
                }
                //Borrar el estado de la estructura
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                if(Hapf00Puente.Casado())
                {
                    // The spouse's rows are selected by setting numPer1 to 2 after the state is
                    // cleared.
                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = 2;
                    retorno = new Dictionary<string, object>[0];
                    retorno = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0FA);
                    foreach (Dictionary<string, object> datosPrest in retorno)
                    {
                        //El campo letra en el BDD contiene un int - si no es AscII tiene que ser misma tabla y misma letra
                        resLet1 = Convert.ToString(datosPrest["LETNIF"], CultureInfo.CurrentCulture);
                        // Same handling as for person 1: an empty letter becomes "0", and the last
                        // row's values win.
                        resLet1 = resLet1 == string.Empty ? "0" : resLet1;
                        reCodDni = Convert.ToString(datosPrest["CODDNI"], CultureInfo.CurrentCulture);
                        string dniHost = Hapf00Funciones.ArreglarDniAlHost(reCodDni, 8, "THAPF0FA", "CODDNI", resLet1, "LETNIF");
                        if (dniHost != "VACIO")
                            reCodDni = dniHost;

                    }

                }
                else
                {
                    // When the taxpayer is not married, both spouse arguments to Xhapf055 are
                    // empty strings.
                    resLet1 = string.Empty;
                    reCodDni = string.Empty;
                }

                string pOpcion= string.Empty;
                // Options 0 and 2 map to "V", and option 1 maps to "P"; any other value leaves
                // pOpcion empty.
                switch (Hapf00Declaraciones.OpcionPrecreacion)
                {
                    case 0:
                    case 2:
                        pOpcion = "V"; //Vivienda
                        break;
                    case 1:
                        pOpcion = "P"; //Préstamo
                        break;
                }
                // Language code "E" when Euskera is active, otherwise "C".
                string idioma = Hapf00Declaraciones.ESEuskera ? "E" : "C";


                // Llamada procedimiento espejo xhapf055

                bOk= Hapf00Funciones.LlamarXhapf055(pOpcion, FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual, pDniNif, texLet1, codDni, resLet1, reCodDni, idioma, pDatosSalida);

                // The result is checked only when Xhapf055 succeeded; on failure its false is
                // returned unchanged.
                if (bOk)
                {
                    string valorxdni = String.Empty;
                    string valordnicodigo = String.Empty;
                    string valoresp = String.Empty;
                    string valorcodigoesp = String.Empty;

                    int valid = Hapf00UtilFuncionesGenerales.ValidarDniCif(pDniNif, ref valorxdni, ref valordnicodigo, ref valoresp, ref valorcodigoesp);
                    // Only a validation result of 0 goes on to the count check; any other result
                    // returns the Xhapf055 result as it is.
                    if (valid == 0)//tiene que ser dni
                    {
                        string codDniFinal = Hapf00Funciones.ArreglarDniAlHost(valordnicodigo, 8, "THAPF0FA", "CODDNI", valorxdni, "LETNIF");
                        if(codDniFinal != "VACIO")
                        {
                            valordnicodigo = codDniFinal;
                        }
                        // These empty collections are placeholders that the casts below replace
                        // with DatosResultado.
                        Collection<Hapf00PrecrearBIVivienda> coBIVivienda = new Collection<Hapf00PrecrearBIVivienda>();
                        Collection<Hapf00PrecrearPrestamo> coLPrestamos = new Collection<Hapf00PrecrearPrestamo>();

                        
                        switch (Hapf00Declaraciones.OpcionPrecreacion)
                        {
                            case 0:
                            case 2:
                                
                                // DatosResultado must be a dwelling collection for options 0 and
                                // 2, and a loan collection for option 1, or the cast throws.
                                coBIVivienda = (Collection<Hapf00PrecrearBIVivienda>) pDatosSalida.DatosResultado;
                                if(coBIVivienda.Count==0)
                                {
                                    // An empty result sets message 518 but bOk keeps the true from
                                    // Xhapf055, so callers have to check CodigoMensajeError as
                                    // well.
                                    pDatosSalida.CodigoMensajeError = 518;
                                }
                                else
                                    bOk = true;
                                break;
                            case 1:
                                coLPrestamos = (Collection<Hapf00PrecrearPrestamo>) pDatosSalida.DatosResultado;
                                if (coLPrestamos.Count == 0)
                                {
                                    // Loans use message 517 for an empty result, again without
                                    // changing bOk.
                                    pDatosSalida.CodigoMensajeError = 517;
                                }
                                else
                                    bOk = true;
                                break;

                        }
                    }

                    
                }
                
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new LogicaException(ex);
            }
            finally
            {
                //Recuperamos el estado del sistema
                cambioEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }


            return bOk;
        }

        /// <summary>
        /// Se realiza la precreación de bienes inmuebles de inversion.
        /// Se precrea en las tablas de antecedentes la información necesaria para precrear IPVs y Prestamos
        /// por inversión en vivienda habitual.
        /// Método NO MOVIL
        /// </summary>
        /// <param name="pDniNif">Dni</param>
        public static bool PrecrearBienesInmueblesNoValvator(string pDniNif, Hapf00SalidaProcAlma pDatosSalida)
        {
            bool bOk = false;
            Estado cambioEstado = new Estado();

            // The snapshot is taken before the try block; the finally block still restores it on
            // every exit from the try.
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(cambioEstado);

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                // Targets THAPFINM for person 1, and the row count chooses which of the three
                // branches builds the result.
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPFINM";
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = 1;
                Int32 reg = Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapfINM);

                // With no rows, options 0 and 2 set message 518, option 1 leaves the message
                // untouched, and the method returns false.
                if (reg == 0)
                {
                    switch (Hapf00Declaraciones.OpcionPrecreacion)
                    {
                        case 2:
                            pDatosSalida.CodigoMensajeError = 518;
                            break;
                        case 0:
                            pDatosSalida.CodigoMensajeError = 518;
                            break;
                    }
                    return bOk;
                }//CONTROLAR CUANDO HAY UN REGISTRO.
                else if (reg==1)
                {
                    
                    
                    Dictionary<string, Object> contenido = new Dictionary<string, Object>();
                    // With exactly one row, Tabla reads that single row instead of an array.
                    contenido = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapfINM);


                    Hapf00PrecrearBIVivienda rV = new Hapf00PrecrearBIVivienda();

                    rV.Dni = pDniNif;
                    // Each value is trimmed and then left-padded with zeros to 4 characters, so "
                    // 12 " becomes "0012"; values that are already 4 or more characters long are
                    // not shortened.
                    rV.Direccion = Convert.ToString(contenido["DIRECC"], CultureInfo.CurrentCulture).Trim().PadLeft(4, '0');
                    rV.Referencia1 = Convert.ToString(contenido["REFCAT1"], CultureInfo.CurrentCulture).Trim().PadLeft(4, '0');
                    rV.Referencia2 = Convert.ToString(contenido["REFCAT2"], CultureInfo.CurrentCulture).Trim().PadLeft(4, '0');
                    rV.Referencia3 = Convert.ToString(contenido["REFCAT3"], CultureInfo.CurrentCulture).Trim().PadLeft(4, '0');
                    rV.Referencia4 = Convert.ToString(contenido["REFCAT4"], CultureInfo.CurrentCulture).Trim().PadLeft(4, '0');
                    rV.Referencia5 = Convert.ToString(contenido["REFCAT5"], CultureInfo.CurrentCulture).Trim().PadLeft(4, '0');
                    // A blank FECADQ is stored as DateTime.MinValue rather than passed to
                    // Convert.ToDateTime.
                    if(String.IsNullOrEmpty(Convert.ToString(contenido["FECADQ"], CultureInfo.CurrentCulture).Trim()))
                        rV.Fecha = DateTime.MinValue;
                    else
                        rV.Fecha = Convert.ToDateTime(contenido["FECADQ"], CultureInfo.CurrentCulture);
                    // PORANT is parsed as a double using the current culture's number format.
                    rV.Porcentaje = Convert.ToDouble(contenido["PORANT"], CultureInfo.CurrentCulture);

                    // In this branch DatosResultado holds a single Hapf00PrecrearBIVivienda, not a
                    // collection, so callers have to handle both types.
                    pDatosSalida.DatosResultado = rV;
                }
                else
                {
                    //CUANDO MULTIPLES VIVIENDAS CON DISTINTOS ANTECEDENTES.
                    Dictionary<string, Object>[] retorno = new Dictionary<string, Object>[0];

                    // With two or more rows, every row is converted the same way as the single-row
                    // case and added to one collection.
                    retorno = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapfINM);

                    Collection<Hapf00PrecrearBIVivienda> arrBI=new Collection<Hapf00PrecrearBIVivienda>();
                    
                    foreach (Dictionary<string, object> datosPrest in retorno)
                    {
                        Hapf00PrecrearBIVivienda rV = new Hapf00PrecrearBIVivienda();

                        rV.Dni = pDniNif;
                        rV.Direccion = Convert.ToString(datosPrest["DIRECC"], CultureInfo.CurrentCulture).Trim().PadLeft(4, '0');
                        rV.Referencia1 = Convert.ToString(datosPrest["REFCAT1"], CultureInfo.CurrentCulture).Trim().PadLeft(4, '0');
                        rV.Referencia2 = Convert.ToString(datosPrest["REFCAT2"], CultureInfo.CurrentCulture).Trim().PadLeft(4, '0');
                        rV.Referencia3 = Convert.ToString(datosPrest["REFCAT3"], CultureInfo.CurrentCulture).Trim().PadLeft(4, '0');
                        rV.Referencia4 = Convert.ToString(datosPrest["REFCAT4"], CultureInfo.CurrentCulture).Trim().PadLeft(4, '0');
                        rV.Referencia5 = Convert.ToString(datosPrest["REFCAT5"], CultureInfo.CurrentCulture).Trim().PadLeft(4, '0');
                        if (String.IsNullOrEmpty(Convert.ToString(datosPrest["FECADQ"], CultureInfo.CurrentCulture).Trim()))
                            rV.Fecha = DateTime.MinValue;
                        else
                            rV.Fecha = Convert.ToDateTime(datosPrest["FECADQ"], CultureInfo.CurrentCulture);
                        rV.Porcentaje = Convert.ToDouble(datosPrest["PORANT"], CultureInfo.CurrentCulture);
                        arrBI.Add(rV);
                        
                    }
                    // With several rows DatosResultado holds a
                    // Collection<Hapf00PrecrearBIVivienda>.
                    pDatosSalida.DatosResultado = arrBI;
                }
                // Both the single-row and the multi-row branch return true; only the empty case
                // returns false.
                bOk = true;
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new LogicaException(ex);
            }
            finally
            {
                //Recuperamos el estado del sistema
                cambioEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }

            return bOk;
        }

        /// <summary>
        /// Método que controla si se ha precreado o no en la comprobación fiscal de Bienes inmuebles.
        /// </summary>
        /// <returns></returns>
        public static bool SeHaPrecreadoNoDifa()
        {
            bool seHaPrecreado = false;
             Estado cambioEstado = new Estado();

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(cambioEstado);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                // The state is cleared but numPer1 is taken from the caller's state, so the check
                // covers the person currently selected.
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = cambioEstado.numPer1;

                Dictionary<string, object>[] retorno = new Dictionary<string, object>[0];

                retorno = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0FA);
                foreach (Dictionary<string, object> reg in retorno)
                {

                    // The first row whose RENT00 is nonzero under HAPFUtilFunciones.Val counts as
                    // precreated and ends the scan.
                    if (HAPFUtilFunciones.Val(reg["RENT00"])!=0)
                    {
                        seHaPrecreado = true;
                        break;
                    }
                }
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new LogicaException(ex);
            }
            finally
            {
                //Recuperamos el estado del sistema
                cambioEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }

            // With no rows, or with every RENT00 at zero, the method returns false.
            return seHaPrecreado;
        }
    }
}
