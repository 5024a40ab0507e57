/*
 * Turns stored line data into precreated records in the declaration's working tables.
 * RellenarColeccion reads a column layout from Thapf0DA and the matching '@'-separated lines from
 * Thapf0AA for one NIF, giving one dictionary per line keyed by column name. The two Precrear
 * methods then write selected entries into THAPF0TL and THAPFINM through ModificarCampoPrecrea.
 * InicializarCPDE blanks the declaration type in the complementary headers. All three share
 * Hapf00Declaraciones.Carpeta00.estado: each snapshots it, clears it, sets its fields before every
 * Hapf00Puente.Tabla call and restores the snapshot in finally, so callers get their state back
 * even on failure.
 */
namespace HAPF00.Logica
{
    using HAPF00.Negocio;
    using HAPF00.Utilidades;
    using FensaFen.Negocio;
    using FensaFen.Logica;
    using FensaFen.Utilidades;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Data;
    using System.Globalization;

    /// <summary>
    /// Precreación Online
    /// </summary>
    public static partial class Hapf00Precreacion
    {
        /// <summary>
        /// Precrear las cuentas del domiciliado de devolucion
        /// </summary>
        /// <param name="contri">Datos del contribuyente</param>
        private static void PrecrearCuentasDomicDevolContri(Contribuyente contri)
        {
            // Snapshot of the shared estado, written back in finally so the caller's table context
            // survives this method whatever path it takes.
            Estado estadoOld = new Estado();

            // Copies the live estado into the snapshot; the same CopiarEstado call in finally
            // copies it the other way.
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoOld);

            try
            {
                string letra = string.Empty;
                string dni = string.Empty;
                string letra1 = string.Empty;
                string dni1 = string.Empty;

                // Starts from an empty estado so no table or key fields left by the caller leak
                // into the reads that follow.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                Collection<Dictionary<string, object>> colCuentasDomic = new Collection<Dictionary<string, object>>();

                /////////////////////////////////////////////////////////////////////////////////////
                // CUENTA DE DEVOLUCION -> APARTADO E -> TIPO DE REGISTRO 130 (THAPF0TL)
                /////////////////////////////////////////////////////////////////////////////////////
                int vcRet = Hapf00UtilFuncionesGenerales.ValidarDniCif(contri.Dni, ref letra, ref dni, ref letra1, ref dni1);
                // Fills colCuentasDomic with the detail rows ('D' lines) of code 130 for this
                // contributor's NIF; the collection is cleared inside the call, so it holds only
                // this contributor's lines.
                RellenarColeccion("130", colCuentasDomic, letra, dni, false);

                // Clears estado again before the per-record fields are set below, so each record
                // starts from a blank context.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                // Counter of records written so far; it grows only for accepted rows, so sequence
                // numbers stay 1, 2, 3 with no gaps even when rows are skipped.
                short num = 0;

                foreach (Dictionary<string, object> aDatos in colCuentasDomic)
                {
                    // Only lines whose CTACCC column holds "*" become return-account records. The
                    // key must exist in the dictionary, which means it must be a Nombre in the
                    // Thapf0DA layout and the line must have a field at that position; otherwise
                    // the indexer throws and the error comes out wrapped as LogicaException.
                    if (Convert.ToString(aDatos[FensaFen.Negocio.Thapf0TL.columnaCTACCC], CultureInfo.CurrentCulture) == "*")
                    {
                        // estado must hold the table name, declaration number, record type and
                        // sequence before Hapf00Puente.Tabla is called, because Tabla is handed
                        // only the table object and these fields are set just before the record is
                        // requested.
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = Hapf00Constantes.CtesTablas.NombreTablas.THAPF0TL;
                        Hapf00Declaraciones.Carpeta00.estado.numDec = contri.NumPer;
                        Hapf00Declaraciones.Carpeta00.estado.tipo = (short)Hapf00Constantes.CtesTablas.TipoRegistroTLs.VALUE__26;
                        // Example: the third starred line gets numSec 3, and the same num + 1 is
                        // written into the NUMSEC column below so estado and the record agree.
                        Hapf00Declaraciones.Carpeta00.estado.numSec = Convert.ToInt16(num + 1, CultureInfo.CurrentCulture);
                        Dictionary<string, object> temp = new Dictionary<string, object>();
                        // temp is the record handed back for the key just placed in estado; the
                        // ModificarCampoPrecrea calls that follow write the declaration number,
                        // type, sequence and the CUENTA value into it.
                        temp = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0TL);

                        //  Numero de declaracion 
                        Hapf00Precreacion.ModificarCampoPrecrea(Hapf00Constantes.CtesTablas.NombreTablas.THAPF0TL, temp, FensaFen.Negocio.Thapf0TL.columnaNUMDEC, Convert.ToString(contri.NumPer, CultureInfo.CurrentCulture));

                        //  Tipo de registro
                        Hapf00Precreacion.ModificarCampoPrecrea(Hapf00Constantes.CtesTablas.NombreTablas.THAPF0TL, temp, FensaFen.Negocio.Thapf0TL.columnaTIPO, Convert.ToString((short)Hapf00Constantes.CtesTablas.TipoRegistroTLs.VALUE__26, CultureInfo.CurrentCulture));

                        //  Numero secuencial del registro del T130
                        Hapf00Precreacion.ModificarCampoPrecrea(Hapf00Constantes.CtesTablas.NombreTablas.THAPF0TL, temp, FensaFen.Negocio.Thapf0TL.columnaNUMSEC, Convert.ToString(num + 1, CultureInfo.CurrentCulture));

                        //  Cuenta		
                        Hapf00Precreacion.ModificarCampoPrecrea(Hapf00Constantes.CtesTablas.NombreTablas.THAPF0TL, temp, FensaFen.Negocio.Thapf0TL.columnaTEXTOC, Convert.ToString(aDatos["CUENTA"], CultureInfo.CurrentCulture));

                        // Incremented only inside the "*" branch, which keeps the numbering
                        // contiguous.
                        num++;
                    }
                }
            }
            catch (LogicaException)
            {
                // LogicaException passes through unchanged; anything else is wrapped below, so
                // callers only ever see LogicaException.
                throw;
            }
            catch (Exception ex)
            {
                throw new LogicaException(ex);
            }
            finally
            {
                // Restores the caller's estado even when an exception is propagating.
                estadoOld.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Precrear los inmuebles que pueda tener la unida familiar por el hecho de los botones de vivienda habitual (No Construye la Clave-Numero del T520)
        /// </summary>
        private static void PrecrearInmueblesBotonViviendaHabitual()
        {
            Estado estadoOld = new Estado();

            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoOld);

            try
            {
                string letra = string.Empty;
                string dni = string.Empty;
                string letra1 = string.Empty;
                string dni1 = string.Empty;

                // Empties estado before any lines are read for the contributors.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                // Reused for every contributor; RellenarColeccion clears it on each call, so the
                // inner loop sees only the current contributor's lines.
                Collection<Dictionary<string, object>> colPrecrearT520 = new Collection<Dictionary<string, object>>();

                /////////////////////////////////////////////////////////////////////////////////////
                // INMUEBLE(520)
                /////////////////////////////////////////////////////////////////////////////////////
                foreach (Contribuyente aContri in Hapf00Declaraciones.ListaContribuyentes)
                {
                    // Contributors with an empty LiteralC are skipped entirely and get no property
                    // records.
                    if (!string.IsNullOrEmpty(aContri.LiteralC))
                    {
                        int vcRet = Hapf00UtilFuncionesGenerales.ValidarDniCif(aContri.Dni, ref letra, ref dni, ref letra1, ref dni1);
                        // Reads the detail lines of code 520 for this contributor's NIF;
                        // pSoloTrasladables is false, so the lines are filtered by Tipofila 'D'.
                        RellenarColeccion(Hapf00Constantes.CtesTablas.CodigoImpuestoTLs.VALUE__520, colPrecrearT520, letra, dni, false);

                        // Clears estado for each contributor so the previous person's numPer1 and
                        // numSec do not carry over.
                        Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                        // Reset for each contributor, so sequence numbers run from 1 separately
                        // for each numPer1. Example: two contributors with two properties each
                        // give (A,1), (A,2), (B,1), (B,2).
                        short num = 0;

                        foreach (Dictionary<string, object> aDatos in colPrecrearT520)
                        {
                            // estado keys the record by table, person and sequence; they must be
                            // set before the Tabla call below.
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = Hapf00Constantes.CtesTablas.NombreTablas.THAPFINM;
                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = aContri.NumPer;
                            Hapf00Declaraciones.Carpeta00.estado.numSec = Convert.ToInt16(num + 1, CultureInfo.CurrentCulture);
                            Dictionary<string, object> temp = new Dictionary<string, object>();
                            // temp is the THAPFINM record for the current key; every property line
                            // produces one, with columns copied by name from the line's
                            // dictionary.
                            temp = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapfINM);

                            //  Numero de declaracion 
                            Hapf00Precreacion.ModificarCampoPrecrea(Hapf00Constantes.CtesTablas.NombreTablas.THAPFINM, temp, FensaFen.Negocio.Thapfinm.columnaNUMPER, Convert.ToString(aContri.NumPer, CultureInfo.CurrentCulture));

                            //  Numero secuencial del registro del T520
                            Hapf00Precreacion.ModificarCampoPrecrea(Hapf00Constantes.CtesTablas.NombreTablas.THAPFINM, temp, FensaFen.Negocio.Thapfinm.columnaNUMSEC, Convert.ToString(num + 1, CultureInfo.CurrentCulture));

                            //  Aplicable                               
                            Hapf00Precreacion.ModificarCampoPrecrea(Hapf00Constantes.CtesTablas.NombreTablas.THAPFINM, temp, FensaFen.Negocio.Thapfinm.columnaLETNIF, Convert.ToString(aDatos[FensaFen.Negocio.Thapfinm.columnaLETNIF], CultureInfo.CurrentCulture));
                            // The LETNIF and CODDNI values are read from the line dictionary by
                            // column name, so the Thapf0DA layout must contain those names or the
                            // indexer throws.
                            Hapf00Precreacion.ModificarCampoPrecrea(Hapf00Constantes.CtesTablas.NombreTablas.THAPFINM, temp, FensaFen.Negocio.Thapfinm.columnaCODDNI, Convert.ToString(aDatos[FensaFen.Negocio.Thapfinm.columnaCODDNI], CultureInfo.CurrentCulture));

                            //  Clave de tributacion conjunta (AT521)
                            Hapf00Precreacion.ModificarCampoPrecrea(Hapf00Constantes.CtesTablas.NombreTablas.THAPFINM, temp, FensaFen.Negocio.Thapfinm.columnaCODCTR, Convert.ToString(aDatos[FensaFen.Negocio.Thapfinm.columnaCODCTR], CultureInfo.CurrentCulture));

                            //  Direccion		                                                        
                            Hapf00Precreacion.ModificarCampoPrecrea(Hapf00Constantes.CtesTablas.NombreTablas.THAPFINM, temp, FensaFen.Negocio.Thapfinm.columnaDIRECC, Convert.ToString(aDatos[FensaFen.Negocio.Thapfinm.columnaDIRECC], CultureInfo.CurrentCulture));

                            //  Referencia catastral                                 
                            Hapf00Precreacion.ModificarCampoPrecrea(Hapf00Constantes.CtesTablas.NombreTablas.THAPFINM, temp, FensaFen.Negocio.Thapfinm.columnaREFCAT1, Convert.ToString(aDatos[FensaFen.Negocio.Thapfinm.columnaREFCAT1], CultureInfo.CurrentCulture));

                            Hapf00Precreacion.ModificarCampoPrecrea(Hapf00Constantes.CtesTablas.NombreTablas.THAPFINM, temp, FensaFen.Negocio.Thapfinm.columnaREFCAT2, Convert.ToString(aDatos[FensaFen.Negocio.Thapfinm.columnaREFCAT2], CultureInfo.CurrentCulture));

                            Hapf00Precreacion.ModificarCampoPrecrea(Hapf00Constantes.CtesTablas.NombreTablas.THAPFINM, temp, FensaFen.Negocio.Thapfinm.columnaREFCAT3, Convert.ToString(aDatos[FensaFen.Negocio.Thapfinm.columnaREFCAT3], CultureInfo.CurrentCulture));

                            Hapf00Precreacion.ModificarCampoPrecrea(Hapf00Constantes.CtesTablas.NombreTablas.THAPFINM, temp, FensaFen.Negocio.Thapfinm.columnaREFCAT4, Convert.ToString(aDatos[FensaFen.Negocio.Thapfinm.columnaREFCAT4], CultureInfo.CurrentCulture));

                            Hapf00Precreacion.ModificarCampoPrecrea(Hapf00Constantes.CtesTablas.NombreTablas.THAPFINM, temp, FensaFen.Negocio.Thapfinm.columnaREFCAT5, Convert.ToString(aDatos[FensaFen.Negocio.Thapfinm.columnaREFCAT5], CultureInfo.CurrentCulture));

                            
                            //  Fecha de adquisicion                                  
                            Hapf00Precreacion.ModificarCampoPrecrea(Hapf00Constantes.CtesTablas.NombreTablas.THAPFINM, temp, FensaFen.Negocio.Thapfinm.columnaFECADQ, Convert.ToString(aDatos[FensaFen.Negocio.Thapfinm.columnaFECADQ], CultureInfo.CurrentCulture));
                            
                            //  Porcentaje Ant
                            Hapf00Precreacion.ModificarCampoPrecrea(Hapf00Constantes.CtesTablas.NombreTablas.THAPFINM, temp, FensaFen.Negocio.Thapfinm.columnaPORANT, Convert.ToString(aDatos[FensaFen.Negocio.Thapfinm.columnaPORANT], CultureInfo.CurrentCulture));                                

                            // Every line is accepted here, with no filter, so num + 1 equals the
                            // line's position among this contributor's rows.
                            num++;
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
                // Restores the caller's estado on both normal and exceptional exit.
                estadoOld.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Inicializar el tipo de declaracion en las cabeceras de las declaraciones complementarias
        /// </summary>
        private static void InicializarCPDE()
        {
            Estado estadoOld = new Estado();

            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoOld);

            try
            {
                // Only runs in ModoCPDE; in every other mode the method changes nothing except
                // saving and restoring estado.
                if (Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion == (int)Hapf00Constantes.CtesFuncionalidad.Carpeta00.OpcionTrabajoPrecreacion.ModoCPDE)
                {
                    Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                    //Ponemos a blanco el campo del tipo de declaracion de todas las cabeceras complementarias
                    if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0CP) > 0)
                    {
                        // Blanks TIPDEC in each row returned by TablaSelect for thapf0CP, skipped
                        // when the table has no rows.
                        Dictionary<string, object>[] taCol1 = new Dictionary<string, object>[0];
                        taCol1 = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0CP);

                        foreach (var aDato in taCol1)
                        {
                            // Writes through Hapf00Puente.ModificarCampo directly rather than
                            // ModificarCampoPrecrea, using the row dictionary taken from the
                            // select.
                            Hapf00Puente.ModificarCampo(Hapf00Constantes.CtesTablas.NombreTablas.THAPF0CP, aDato, FensaFen.Negocio.Thapf0CP.columnaTIPDEC, string.Empty);
                        }
                    }

                    //Ponemos a blanco el campo del tipo de declaracion de todas las cabeceras de escritura de la declaracion
                    if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0DE) > 0)
                    {
                        Dictionary<string, object>[] taCol2 = new Dictionary<string, object>[0];
                        // Same blanking for the thapf0DE rows, also skipped when that table is
                        // empty.
                        taCol2 = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0DE);

                        foreach (var aDato in taCol2)
                        {
                            Hapf00Puente.ModificarCampo(Hapf00Constantes.CtesTablas.NombreTablas.THAPF0DE, aDato, FensaFen.Negocio.Thapf0DE.columnaTIPDEC, string.Empty);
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
                // Restores the caller's estado.
                estadoOld.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Obtiene En una colección aquellos datos cuyo Literal corresponda al especificado
        /// </summary>
        /// <param name="pCodImpuesto">Codigo de Impuesto</param>
        /// <param name="pCol">Colección de salida</param>
        /// <param name="pLetra">Letra del NIF</param>
        /// <param name="pCodDni">Numero del DNI</param>
        private static void RellenarColeccion(string pCodImpuesto, Collection<Dictionary<string, object>> pCol, string pLetra, string pCodDni)
        {
            bool lRet = true;
            bool lVale = false;

            // The four-argument overload searches only transferable lines (Tipo 'T'), no total row
            // and no sequence filter.
            RellenarColeccion(pCodImpuesto, pCol, pLetra, pCodDni, lRet, lVale);
        }

        /// <summary>
        /// Obtiene En una colección aquellos datos cuyo Literal corresponda al especificado
        /// </summary>
        /// <param name="pCodImpuesto">Codigo de Impuesto</param>
        /// <param name="pCol">Colección de salida</param>
        /// <param name="pLetra">Letra del NIF</param>
        /// <param name="pCodDni">Numero del DNI</param>
        /// <param name="pSoloTrasladables" >si es true -> sólo busca los que sean trasladables. Si es false -> busca todos</param>
        private static void RellenarColeccion(string pCodImpuesto, Collection<Dictionary<string, object>> pCol, string pLetra, string pCodDni, bool pSoloTrasladables)
        {
            bool lVale = false;

            // With pFilaTotal false and no sequence, the line filter is chosen by
            // pSoloTrasladables alone.
            RellenarColeccion(pCodImpuesto, pCol, pLetra, pCodDni, pSoloTrasladables, lVale);
        }

        /// <summary>
        /// Obtiene En una colección aquellos datos cuyo Literal corresponda al especificado
        /// </summary>
        /// <param name="pCodImpuesto">Codigo de Impuesto</param>
        /// <param name="pCol">Colección de salida</param>
        /// <param name="pLetra">Letra del NIF</param>
        /// <param name="pCodDni">Numero del DNI</param>
        /// <param name="pSoloTrasladables" >si es true -> sólo busca los que sean trasladables. Si es false -> busca todos</param>
        /// <param name="pFilaTotal">Fila Total</param>
        private static void RellenarColeccion(string pCodImpuesto, Collection<Dictionary<string, object>> pCol, string pLetra, string pCodDni, bool pSoloTrasladables, bool pFilaTotal)
        {
            // An empty pNumSec means no Numsec condition is added to the Thapf0AA query.
            RellenarColeccion(pCodImpuesto, pCol, pLetra, pCodDni, pSoloTrasladables, pFilaTotal, string.Empty);
        }

        /// <summary>
        /// Obtiene En una colección aquellos datos cuyo Literal corresponda al especificado
        /// </summary>
        /// <param name="pCodigosImpuestos">Codigo de Impuesto</param>
        /// <param name="pCol">Colección de salida</param>
        /// <param name="pLetra">Letra del NIF</param>
        /// <param name="pCodDni">Numero del DNI</param>
        /// <param name="pSoloTrasladables" >si es true -> sólo busca los que sean trasladables. Si es false -> busca todos</param>
        /// <param name="pFilaTotal">Fila Total</param>
        /// <param name="pNumSec">Numero Secuencial</param>
        private static void RellenarColeccion(string pCodigosImpuestos, Collection<Dictionary<string, object>> pCol, string pLetra, string pCodDni, bool pSoloTrasladables, bool pFilaTotal, string pNumSec)
        {
            try
            {                
                // The codes may come as a comma-separated list such as "520,521"; each one becomes
                // its own query parameter.
                char[] charsep = { ',' };
                // Split never returns an empty array here: an empty string gives one empty code,
                // and a null string throws, which is wrapped as LogicaException.
                string[] codigos = pCodigosImpuestos.Split(charsep);
                string sValor1 = string.Empty;
                decimal nValor1 = 0;
                // nCuenta is incremented with each layout column found but is never read
                // afterwards.
                short nCuenta = -1;

                //primero buscamos todas las cuentas que corresponden con los impuestos que nos han pasado para crear un diccionario en el que guardaremos los valores
                Collection<string[]> cuentas = new Collection<string[]>();

                // The output collection is emptied first, so on the early return below callers get
                // an empty collection rather than leftovers.
                pCol.Clear();//Inicializamos la coleccion por si acaso se ha quedado con valores

                string Impuestos = string.Empty;
                // Builds the IN list placeholders. Example: two codes give ":CODIMP0,:CODIMP1,"
                // before the trailing comma is cut.
                for (int j = 0; j < codigos.Length; j++)
                {
                    Impuestos = Impuestos + ":CODIMP" + j.ToString(CultureInfo.InvariantCulture) + ",";
                }
                // Removes the final comma; at least one code always exists, so the string is never
                // empty here.
                Impuestos = Impuestos.Substring(0, Impuestos.Length - 1);
                Dictionary<string, string> comRel = new Dictionary<string, string>();
                string columnasDA = "NOMBRE,TIPCAM";
                string sql = string.Empty;
                // The column layout comes only from codigos[0], so every code in the list is read
                // with the first code's field order.
                if (pFilaTotal)
                {
                    // For total rows, only layout columns with a non-zero Total and the current
                    // year are kept, so positions shift compared with the detail layout.
                    sql = "Select da.Nombre, da.Tipcam From Thapf0DA da where da.Codimp = :CODIMP And da.Ejerano = :EJERANO and da.Total <> 0 Order by da.Numsec";
                    comRel.Add("CODIMP", codigos[0]);
                    comRel.Add("EJERANO", FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual.ToString());
                }
                else
                {
                    sql = "Select da.Nombre, da.Tipcam From Thapf0DA da where da.Codimp = :CODIMP Order by da.Numsec";
                    comRel.Add("CODIMP", codigos[0]);
                }

                // The returned rows, in Numsec order, define which field position of each line
                // maps to which column name.
                DataSet DSColumnasDa = FensaFen.Logica.HAPFopLocator.GetInstance().DatosDAO.Consultar(sql, columnasDA, comRel, "A", BaseDatosHibernate.BDDatos);

                // A missing or empty layout leaves cuentas empty; lines are still read below, but
                // each one then yields an empty dictionary.
                if (DSColumnasDa != null && DSColumnasDa.Tables.Count != 0 && DSColumnasDa.Tables[0].Rows.Count != 0)
                {
                    foreach (System.Data.DataRow row in DSColumnasDa.Tables[0].Rows)
                    {
                        if (row[FensaFen.Negocio.Thapf0DA.columnaNOMBRE] != null)
                        {
                            // Convert.ToString turns DBNull into an empty string, so columns with
                            // a null or blank Nombre are dropped and do not take a position in the
                            // mapping.
                            if (!string.IsNullOrEmpty(Convert.ToString(row[FensaFen.Negocio.Thapf0DA.columnaNOMBRE], CultureInfo.CurrentCulture).Trim()))
                            {
                                nCuenta++;
                                string[] cta = new string[2];
                                // Entry [0] is the dictionary key and [1] is the field type; "X"
                                // later means the value is kept as text.
                                cta[0] = Convert.ToString(row[FensaFen.Negocio.Thapf0DA.columnaNOMBRE], CultureInfo.CurrentCulture).Trim();
                                cta[1] = Convert.ToString(row[FensaFen.Negocio.Thapf0DA.columnaTIPCAM], CultureInfo.CurrentCulture).Trim();
                                cuentas.Add(cta);
                            }
                        }
                    }
                }

                //ahora buscamos los impuestos que nos han pasado
                columnasDA = "LINEA,CODIMP";
                // The codes are passed as parameters, while the IN list contains only the
                // generated placeholder names.
                sql = "Select aa.Linea, aa.Codimp From Thapf0AA aa where aa.Letnifa = :LETNIF and aa.Coddnia = :CODDNI and aa.Codimp in (" + Impuestos + ")";
                // Row filter by mode: total row 'T' in Tipofila, or transferable lines ('T' in
                // Tipo), or otherwise detail lines ('D' in Tipofila).
                if (pFilaTotal)
                    sql += " and aa.Tipofila = 'T'";
                else
                {
                    if (pSoloTrasladables)
                        sql += " and aa.Tipo = 'T'";
                    else
                        sql += " and aa.Tipofila = 'D'";
                }

                // The Numsec condition and its parameter are added only together, in both places,
                // when pNumSec is not empty.
                if (!string.IsNullOrEmpty(pNumSec))
                {
                    sql = sql + " and aa.Numsec = :NUMSEC";
                }

                comRel = new Dictionary<string, string>();
                comRel.Add("LETNIF", pLetra);
                
                // The DNI is left-padded with zeros to 8 digits, or 7 when the letter is "E".
                // Example: "1234" becomes "00001234", or "0001234" for "E".
                if (pLetra != "E")
                    comRel.Add("CODDNI", pCodDni.Trim().PadLeft(8, '0'));
                else 
                    comRel.Add("CODDNI", pCodDni.Trim().PadLeft(7, '0'));

                // One parameter per code, with names matching the placeholders built above.
                for (int j = 0; j < codigos.Length; j++)
                {
                    comRel.Add("CODIMP" + j.ToString(CultureInfo.InvariantCulture), codigos[j]);
                }

                if (!string.IsNullOrEmpty(pNumSec))
                {
                    comRel.Add("NUMSEC", pNumSec);
                }
                
                // Each returned row holds one whole line in LINEA, with its fields separated by
                // '@'.
                DataSet DS = FensaFen.Logica.HAPFopLocator.GetInstance().DatosDAO.Consultar(sql, columnasDA, comRel, "A", BaseDatosHibernate.BDDatos);

                // No matching lines leaves pCol empty, since it was cleared earlier.
                if (DS == null || DS.Tables.Count == 0 || DS.Tables[0].Rows.Count == 0)
                {
                    return;
                }

                foreach (System.Data.DataRow row in DS.Tables[0].Rows)
                {
                    // charsep is reused as the line separator; the codes were already split with
                    // ',' above, so changing it here does not affect them.
                    charsep[0] = '@';//Cambiamos el separador de las lineas
                    // Control characters are turned into spaces one for one, so field positions in
                    // the line stay the same before the split.
                    string lineaorigen = EliminarLowValues(Convert.ToString(row[FensaFen.Negocio.Thapf0AA.columnaLINEA], CultureInfo.CurrentCulture));
                    string[] valores = lineaorigen.Split(charsep);//Separamos los campo de la linea con el caracter @
                    Dictionary<string, object> dicValores = new Dictionary<string, object>();
                    // Fields are matched by position: field i goes to layout column i. Fields past
                    // the end of the layout are ignored.
                    for (short i = 0; i < cuentas.Count; i++)
                    {
                        // A line with fewer fields than layout columns simply lacks the remaining
                        // keys. A duplicate Nombre in the layout makes Add throw, and that is
                        // wrapped as LogicaException.
                        if (i <= valores.GetUpperBound(0))
                        {
                            // Text columns keep the raw field, spaces included; every other type
                            // goes through ConvertirNumerico.
                            if (cuentas[i][1] == "X") 
                            {
                                sValor1 = valores[i];
                                dicValores.Add(cuentas[i][0], sValor1);
                            }
                            else
                            {
                                nValor1 = ConvertirNumerico(valores[i]);
                                // A zero is stored as the int 0, and any other value as a decimal,
                                // so readers should convert the value rather than cast it.
                                if (nValor1 == 0)
                                    dicValores.Add(cuentas[i][0], 0);
                                else
                                    dicValores.Add(cuentas[i][0], nValor1);
                            }

                        }
                    }
                    // One dictionary per Thapf0AA row, in the order the query returns them.
                    pCol.Add(dicValores);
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
        }

        /// <summary>        
        /// convertir un valor de tipo cadena en un valor numerico dandole la forma correcta
        /// </summary>
        /// <param name="valor">valor</param>
        /// <returns>Return</returns>
        private static decimal ConvertirNumerico(string valor)
        {            
            decimal RetRes = 0;

            try
            {
                // Every '.' is removed first, so dots act as thousands separators. Example:
                // "1.234" becomes "1234" before rounding.
                string result = valor.Replace(".", "").Trim(); 
                // Redondeo returns text that uses '.' as the decimal point, which the invariant
                // parse below expects.
                result = Redondeo(result);
                // An unparsable result throws and is wrapped as LogicaException rather than
                // returning 0.
                RetRes = Convert.ToDecimal(result, CultureInfo.InvariantCulture);                
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new LogicaException(ex);
            }

            return RetRes;
        }        

        /// <summary>
        /// redondea un numero
        /// </summary>
        /// <param name="valor">valor</param>
        /// <returns>Return</returns>
        private static string Redondeo(string valor)
        {
            string RetRes = string.Empty;

            try
            {                                
                // Any dots are changed to commas before the value is passed to
                // HAPFUtilFunciones.Val.
                string value = valor.Replace('.', ',');

                // A value that Val reads as zero becomes the fixed text "0.00".
                if (HAPFUtilFunciones.Val(value) != 0)
                {
                    // "#0.##" rounds to at most two decimals and drops trailing zeros, using the
                    // current culture's separator, which the Replace turns into '.'. Example: if
                    // Val gives 3.456, the result is "3.46" in a comma culture.
                    value = HAPFUtilFunciones.Val(value).ToString("#0.##").Replace(",", ".");
                    // If the text ends with a bare decimal point, "00" is appended to it.
                    if (value.Length > 2)
                    {
                        if (value.Substring(value.Length - 1, 1) == ".")
                            value += "00";
                    }
                }
                else
                {
                    value = "0.00";
                }

                RetRes = value;                
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new LogicaException(ex);
            }

            return RetRes;
        }        

        /// <summary>
        /// Elimina del texto los LowValues
        /// </summary>
        /// <param name="cadenaOrigen">String</param>
        /// <returns>cadena sin values</returns>
        private static string EliminarLowValues(string cadenaOrigen)
        {
            string RetRes = string.Empty;

            try
            {
                // A null input gives null, and a later Split on that result would throw.
                if (cadenaOrigen == null)
                    return null;                                
      
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                char c;
                // Walks each character in turn; the output has exactly the same length as the
                // input.
                for (int i = 0; i < cadenaOrigen.Length; i++)
                {
                    c = cadenaOrigen[i];
                    // char.IsControl covers characters such as '\0', '\t' and '\n'; each one is
                    // replaced by a single space.
                    if (!char.IsControl(c))
                    {
                        sb.Append(c);
                    }
                    else
                    {
                        sb.Append(" ");
                    }
                }

                RetRes = sb.ToString();
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new LogicaException(ex);
            }

            return RetRes;
        }
    }
}
