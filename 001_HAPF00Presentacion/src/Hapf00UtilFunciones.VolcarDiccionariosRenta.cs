/*
 * Copies the in-memory folder Carpeta00 into the renta database. VolcarDiccionariosATablasRenta
 * runs the steps in a fixed order: level check, removal or update of earlier folder data, gestoría
 * and LP handling, per-table record selection, one-time folder and image numbering, field-by-field
 * conversion into a new Carpeta, the insert, cleanup and the VALVATOR host send. The helpers share
 * Carpeta00.estado and set its fields before Hapf00Puente reads or writes a record. Most copy it
 * into a local Estado first and copy it back afterwards. The shared TablaActual is swapped per
 * table and put back in finally blocks. VerificarDnisDuplicados separately checks a contributor's
 * DNI against ListaContribuyentes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Collections.ObjectModel;
using System.Globalization;

using HAPF00.Utilidades;
using HAPF00.Negocio;
using HAPF00.Logica;
using FensaFen.Negocio;
using FensaFen.Logica;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
    public static partial class Hapf00UtilFunciones
    {
        #region Métodos Privados

        /// <summary>
        /// Writes the current PerIni and PerFin parameters into every THAPF0DE record that
        /// TablaSelect returns, PerFin first. Before each write it sets numPer1 to the record's
        /// NUMDEC and numDec to 0. The values are turned to text with the current culture, so their
        /// format follows the machine's settings.
        /// </summary>
        private static void InicializarPerIniPerFin()
        {
            Estado lEstado = new Estado();
            try
            {
                // The snapshot is taken before BorrarEstado, and finally copies it back, so every
                // change to estado made in this method is temporary, even when an exception is
                // thrown.
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(lEstado);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";

                Dictionary<string, object>[] lRegistros = new Dictionary<string, object>[] { };
                // The empty array above is replaced here; if the selection has no rows, the loop
                // body never runs and nothing is written.
                lRegistros = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0DE);

                foreach (Dictionary<string, object> lRegistro in lRegistros)
                {
                    // NUMDEC is parsed with the invariant culture; a value outside the Int16 range
                    // makes Convert throw, and the generic catch below wraps that exception.
                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(lRegistro["NUMDEC"], CultureInfo.InvariantCulture);
                    Hapf00Declaraciones.Carpeta00.estado.numDec = 0;
                    Hapf00Puente.ModificarCampo("THAPF0DE", lRegistro, "PERFIN", HAPFParametros.PerFin.ToString(CultureInfo.CurrentCulture));
                    Hapf00Puente.ModificarCampo("THAPF0DE", lRegistro, "PERINI", HAPFParametros.PerIni.ToString(CultureInfo.CurrentCulture));
                }
            }
            catch (Hapf00UtilidadesException)
            {
                // Exceptions that are already Hapf00UtilidadesException pass through unchanged,
                // and any other is wrapped once; most methods below use the same two catches.
                throw;
            }
            catch (Exception ex)
            {
                throw new Hapf00UtilidadesException(ex);
            }
            finally
            {
                // Copies the snapshot back whether the loop finished or threw.
                lEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Writes the in-memory folder into the renta database. Returns 0 on failure, 2 when folder
        /// or image numbers cannot be assigned, and otherwise the result of TratamientoVALVATOR.
        /// </summary>
        public static short VolcarDiccionariosATablasRenta()
        {
            // Keeps the caller's TablaActual reference. Each table loop and the two ref calls
            // below replace the shared collection, and both finally blocks put this reference
            // back.
            Collection<Dictionary<string, object>> lTabla = Hapf00Declaraciones.TablaActual;
            // Stays 0 until the final TratamientoVALVATOR call assigns it.
            short lCodigoRetorno = 0;
            // Set when a gestoría, bank or user return with option 3 has a THAPF0CP FECENV that is
            // neither empty nor 0001-01-01. It then skips the earlier-folder cleanup, and it is
            // passed on so that NUMCAR is rewritten in every converted record.
            bool lbolExisteCarPan = false;
            // Makes AsignarCarpetaImagenRenta run only once, just before the first table that is
            // converted.
            bool lbolExisteCarRenta = false;
            bool lbolVALVATOR_No_ConCaraPan = false;
            // Tells ResultadoConversion that the current THAPF0FA record has RELACI CU or CV; it
            // is reset for every record.
            bool lbolGuardado = false;
            // Result of TratamientoLP, forwarded to AsignarCarpetaImagenRenta.
            bool lbolEvolucionaLP = false;
            // Holds the renta folder number with its first character replaced by 9. It stays empty
            // for PT, when the patrimonio send already exists, or when numCar is empty, and the
            // later cleanup and update calls then receive an empty string.
            string lstrCarLimpiarIngExcRenta = string.Empty;

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";
                // This first THAPF0DE record is only used when ComprobarNiveles fails, so
                // MostrarMensajeError can report it.
                Dictionary<string, object> lPrimerRegistroThapf0DE = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0DE);
                if (ComprobarNiveles())
                {
                    // Comprobación de existencia de registro en Carpeta Patrimonio
                    if (Hapf00Declaraciones.OrigenGestoria || Hapf00Declaraciones.OrigenBanco || Hapf00Declaraciones.OrigenUsuario)
                    {
                        if (Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion == 3)
                        {
                            // Reads FECENV from the first record of the first THAPF0CP array and
                            // applies both tests to its text form.
                            if (Hapf00Declaraciones.Carpeta00.thapf0CP[0][0]["FECENV"].ToString() != "0001-01-01" && !string.IsNullOrEmpty(Hapf00Declaraciones.Carpeta00.thapf0CP[0][0]["FECENV"].ToString()))
                                lbolExisteCarPan = true;
                        }
                    }
                    // Earlier data is removed or moved only when no patrimonio send exists;
                    // ImpuestoActual values other than PT and PF do nothing here.
                    if (!lbolExisteCarPan)
                    {
                        if (Hapf00Declaraciones.ImpuestoActual == "PT")
                        {
                            // A false result ends the dump with 0 before anything is written to
                            // the renta tables.
                            if (!BorradoCarpetaTablasDatosPatrimonio(Hapf00Declaraciones.Carpeta00.estado.numCar, false))
                                return 0;
                        }                        
                        else if (Hapf00Declaraciones.ImpuestoActual == "PF")
                        {
                            // Example: numCar 51234567 gives 91234567; only the first character
                            // changes, so the length stays the same.
                            if (Hapf00Declaraciones.Carpeta00.estado.numCar.Length > 0)
                                lstrCarLimpiarIngExcRenta = "9" + Hapf00Declaraciones.Carpeta00.estado.numCar.Substring(1);

                            // Borrado carpeta de renta con carpeta de patrimonio "9xxx001"
                            BorradoCarpetaTablasDatosRenta(lstrCarLimpiarIngExcRenta, false);

                            // The result of the delete above is ignored, but a false result from
                            // this update stops the dump with 0. The same update is called again
                            // later with the two folder numbers swapped when the insert throws or
                            // returns false.
                            if (!ActualizarCarpetaTablasDatosRenta(Hapf00Declaraciones.Carpeta00.estado.numCar, lstrCarLimpiarIngExcRenta, false))
                                return 0;

                        }
                    }

                    // Comprobación de VALVATOR
                    if (Hapf00Declaraciones.OrigenValvator)
                    {
                        // For VALVATOR with option 4, every record's NUMCAR is later overwritten with
                        // the new folder number.
                        if (Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion == 4)
                            lbolVALVATOR_No_ConCaraPan = true;
                    }

                    // Tratamiento entidades colaboradoras
                    TratamientoGestoriasParticular();

                    // tratamicento LP
                    lbolEvolucionaLP = TratamientoLP();
                    
                    // Drafts skip both adjustments below. Both receive TablaActual by ref and may
                    // replace it, and the finally blocks undo that.
                    if (!Hapf00Puente.EsBorrador())
                    {
                        // Actualización de datos que puedan haber sido reducidos o suprimidos en las tablas THAPF0RD y THAPF0CP
                        HAPFUtilFunciones.ModificarDatosReduccionesALGrabar(
                            Hapf00Declaraciones.ParametrosGenerales,
                            Hapf00Declaraciones.Carpeta00.estado,
                            Hapf00Declaraciones.Carpeta00.thapf0RD,
                            Hapf00Declaraciones.Carpeta00.thapf0CP,
                            ref Hapf00Declaraciones.TablaActual
                            );

                        // Actualización del estado civil en la relación "FA"
                       HAPFUtilFunciones.ModificarEstCivFA(Hapf00Declaraciones.ParametrosGenerales,
                                                                    false,
                                                                    Hapf00Declaraciones.Carpeta00.thapf0FA,
                                                                    Hapf00Declaraciones.Carpeta00.thapfAUX,
                                                                    Hapf00Declaraciones.Carpeta00.estado,
                                                                    ref Hapf00Declaraciones.TablaActual);
                    }

                    // The table-name list is read once and used by both loops, which walk it from
                    // the last name to the first.
                    Collection<string> lcTablasCarpeta = Hapf00Declaraciones.Carpeta00.Tablas();

                    #region Auxiliares

                    // Both loops skip the same seven table names, so every table whose records are
                    // selected here is also the one converted below.
                    for (int i = lcTablasCarpeta.Count - 1; i >= 0; i--)
                    {
                        string lNomTabla = lcTablasCarpeta[i];
                        if (lNomTabla != "THAPFCAB" 
                            && lNomTabla != "THAPF0TC" 
                            && lNomTabla != "THAPF0TD" 
                            && lNomTabla != "THAPF0GA"
                            && lNomTabla != "THAPF0DA" 
                            && lNomTabla != "THAPF0AV" 
                            && lNomTabla != "THAPF0AA")
                        {
                            // nomTabla is set to the current name before each selection and is
                            // left at the last processed name afterwards.
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = lNomTabla;
                            HAPFUtilFunciones.SeleccionarRegistrosTablas(
                                Hapf00Declaraciones.ParametrosGenerales, 
                                Hapf00Declaraciones.Carpeta00, 
                                Hapf00Declaraciones.EsUnaLP, 
                                ref Hapf00Declaraciones.TablaActual);
                        }
                    }

                    #endregion

                    #region Renta

                    // New Carpeta that receives only the converted tables; it is what
                    // InsertarRegistro writes, so Carpeta00 itself is never passed to the insert.
                    Carpeta lCarpetaSP = new Carpeta(true);
                    for (int i = lcTablasCarpeta.Count - 1; i >= 0; i--)
                    {
                        string lNomTabla = lcTablasCarpeta[i];
                        if (lNomTabla != "THAPFCAB" 
                            && lNomTabla != "THAPF0TC" 
                            && lNomTabla != "THAPF0TD" 
                            && lNomTabla != "THAPF0GA"
                            && lNomTabla != "THAPF0DA" 
                            && lNomTabla != "THAPF0AV" 
                            && lNomTabla != "THAPF0AA")
                        {
                            // Numbers are assigned on the first table that is not skipped; if
                            // every name is skipped, no numbering happens and nothing is added to
                            // lCarpetaSP.
                            if (!lbolExisteCarRenta)
                            {
                                if (!AsignarCarpetaImagenRenta(lbolEvolucionaLP))
                                {
                                    // When numbering fails, the renta marks are cleared, numCar is
                                    // emptied, estado is reset and the method returns 2 without
                                    // inserting anything.
                                    DesmarcarBorrarRenta();
                                    Hapf00Declaraciones.Carpeta00.estado.numCar = string.Empty;
                                    Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                                    return 2;
                                }

                                lbolExisteCarRenta = true;
                            }
                            // TablaCorrespondiente picks one record array from the table's
                            // collection; that array is copied into a new Collection that becomes
                            // TablaActual for this table.
                            Collection<Dictionary<string, object>[]> lDiccionarios = Hapf00Declaraciones.Carpeta00.GetTabla(lNomTabla);
                            Hapf00Declaraciones.TablaActual = (Collection<Dictionary<string, object>>)HAPFUtilFunciones.ToCollection<Dictionary<string, object>>(((Dictionary<string, object>[])HAPFUtilDiccionario.TablaCorrespondiente(lDiccionarios)).ToList());

			                // Field definitions come from DefCarpeta, and only lObjectDef[0][0] is
			                // used. The x-th field of each record is paired with the x-th entry of
			                // that definition, so record keys must follow the definition's order.
			                Collection<Dictionary<string, object>[]> lObjectDef = Hapf00Declaraciones.ParametrosGenerales.DefCarpeta.GetTabla(lNomTabla);			                
			                Collection<Dictionary<string,object>[]> lcDiccionarios = new Collection<Dictionary<string, object>[]>();
			                // One output slot per record, so the converted array keeps the source
			                // record order.
			                Dictionary<string, object>[] ldDiccionariosRegistros = new Dictionary<string, object>[Hapf00Declaraciones.TablaActual.Count];			                
			                lcDiccionarios.Add(ldDiccionariosRegistros);
			                
			                for (int lReg = 0; lReg < Hapf00Declaraciones.TablaActual.Count; lReg++)
			                {
			                    Dictionary<string, object> lElementoTablaActual = Hapf00Declaraciones.TablaActual[lReg];

			                    Dictionary<string, object> lDiccionario = new Dictionary<string, object>();
			                    // Runs before the conversion, so a rewritten NUMCAR is the value
			                    // that gets converted and stored.
			                    RellenarValoresNecesarios(lNomTabla, lElementoTablaActual, lbolVALVATOR_No_ConCaraPan, lbolExisteCarPan);
			                    
			                    // RELACION DE UNION DDD-I00
			                    lbolGuardado = false;
			                    if (lNomTabla == "THAPF0FA")
			                    {
			                        // Only THAPF0FA records whose RELACI is CU or CV are converted
			                        // with lbolGuardado set to true.
			                        if (lElementoTablaActual["RELACI"].ToString() == "CU" || lElementoTablaActual["RELACI"].ToString() == "CV")
			                            lbolGuardado = true;
			                    }
			                    
			                    // Walks the record by position, reading keys and values with
			                    // ElementAt in the dictionary's enumeration order.
			                    for (int x = 0; x < lElementoTablaActual.Count; x++)
			                    {
                                    InforCampo lCampo = (InforCampo)lObjectDef[0][0].ElementAt(x).Value;
			                        // Always true at this call.
			                        bool lMayorCero = true;
			                        
			                        // ResultadoConversion receives the table, the field name, the
			                        // raw value, the definition's ValidationText, its Tipo parsed
			                        // as Int16 with the current culture, and the whole record.
			                        object PValorConvertido = HAPFUtilFunciones.ResultadoConversion(lNomTabla, lElementoTablaActual.Keys.ElementAt(x), 
			                            													  lElementoTablaActual.Values.ElementAt(x), 
			                            													  lCampo.ValidationText, 
			                            													  Convert.ToInt16(lCampo.Tipo, CultureInfo.CurrentCulture), 
			                            													  true, 
			                            													  lMayorCero, 
			                            													  lElementoTablaActual, 
			                            													  lbolGuardado);
			                    
			                        // The converted value keeps the source field name, so output
			                        // keys mirror the record's keys; a duplicate cannot occur,
			                        // because the source is itself a dictionary.
			                        lDiccionario.Add(lElementoTablaActual.Keys.ElementAt(x), PValorConvertido);
			                    }
			                    
			                    lcDiccionarios[0][lReg] = lDiccionario;
			                }
			                
			                // Stored as a collection holding one array, the same shape that
			                // GetTabla returns.
			                lCarpetaSP.SetTabla(lNomTabla, lcDiccionarios);
 
                        }

                    }

                    #endregion

                    bool volcadoOK = false;
                    try
                    {
                        // Inserts the converted folder into BdDatosRentaPatri using the DefCarpeta
                        // definition; an exception and a false result are handled separately
                        // below.
                        volcadoOK = HAPFopLocator.GetInstance().DatosDAO.InsertarRegistro(lCarpetaSP, Hapf00Declaraciones.ParametrosGenerales.DefCarpeta, "A", "BdDatosRentaPatri");
                    }
                    catch (Exception ex)
                    {
                        // On an exception, the earlier update runs again with the two folder
                        // numbers swapped, and then the error is wrapped and thrown; the update's
                        // own result is not checked.
                        ActualizarCarpetaTablasDatosRenta(lstrCarLimpiarIngExcRenta, Hapf00Declaraciones.Carpeta00.estado.numCar, false);

                        throw new Hapf00UtilidadesException(ex);
                    }
					finally
                    {
                        // Puts TablaActual back right after the insert, before the cleanup calls
                        // run.
                        Hapf00Declaraciones.TablaActual = lTabla;
                    }

                    if(volcadoOK)
                    {
                        // After a successful insert, the renta data kept under the 9-prefixed
                        // number is deleted; if the delete fails, the method returns 0.
                        if (!BorradoCarpetaTablasDatosRenta(lstrCarLimpiarIngExcRenta, false))
                            return 0;
                    }
                    else
                    {
                        // When the insert returns false, the swapped update runs, and if it
                        // succeeds the method still goes on to TratamientoVALVATOR.
                        if (!ActualizarCarpetaTablasDatosRenta(lstrCarLimpiarIngExcRenta, Hapf00Declaraciones.Carpeta00.estado.numCar, false))
                            return 0;
                    }

                    // This value becomes the method's result: 1, unless a VALVATOR return that is
                    // not a draft was sent to the host.
                    lCodigoRetorno = TratamientoVALVATOR();
                }
                else
                {
                    // lCodigoRetorno is passed by ref, but the method returns 0 whatever that call
                    // sets.
                    MostrarMensajeError(lPrimerRegistroThapf0DE, ref lCodigoRetorno);
                    return 0;
                }
            }
            catch (Hapf00UtilidadesException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Hapf00UtilidadesException(ex);
            }
            finally
            {
                // Puts the caller's TablaActual back on every exit, including the early returns
                // inside the try.
                Hapf00Declaraciones.TablaActual = lTabla;
            }

            return lCodigoRetorno;
        }

        /// <summary>
        /// Sends a VALVATOR return that is not a draft through EnvioHost and turns the host's code
        /// into the result.
        /// </summary>
        private static short TratamientoVALVATOR()
        {
            // A return that is not VALVATOR, or is a draft, is not sent and yields 1.
            short lCodigoRetorno = 1;
            short lCodigoPuenteHost = 0;

            try
            {
                if (Hapf00Declaraciones.OrigenValvator)
                {
                    if (!Hapf00Puente.EsBorrador())
                    {
                        Hapf00SalidaProcAlma oSalidaProcAlma = new Hapf00SalidaProcAlma();
                        // EnvioHost fills oSalidaProcAlma with an error text and a message code;
                        // each is shown only when present.
                        lCodigoPuenteHost = Hapf00UtilHost.EnvioHost(oSalidaProcAlma);
                        if (!String.IsNullOrEmpty(oSalidaProcAlma.TextoError))
                            MessageBox.Show(oSalidaProcAlma.TextoError, Hapf00Puente.ObtenerLiteral("litError"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, 0);
                        if (oSalidaProcAlma.CodigoMensajeError != 0)
                            MsgError(oSalidaProcAlma.CodigoMensajeError);
                        // Host code 1 deletes the renta folder tables stored under the current
                        // numCar, and code 0 shows message 263.
                        if (lCodigoPuenteHost == 1)
                            BorradoCarpetaTablasDatosRenta(Hapf00Declaraciones.Carpeta00.estado.numCar, false);
                        else if (lCodigoPuenteHost == 0)
                        {
                            MsgError(263);
                            lCodigoRetorno = 0;
                        }
                        else if (lCodigoPuenteHost == 3)
                            lCodigoRetorno = 0;
                        lCodigoRetorno = lCodigoPuenteHost;
                    }
                }

                return lCodigoRetorno;
            }
            catch (Hapf00UtilidadesException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Hapf00UtilidadesException(ex);
            }
        }

        /// <summary>
        /// Replaces the record's NUMCAR with estado.numCar when it holds the all-ones value or when
        /// either flag is true. The caller passes lbolVALVATOR_No_ConCaraPan and lbolExisteCarPan
        /// as the two flags. The single | evaluates all three operands, so the record must contain
        /// NUMCAR even when a flag is already true.
        /// </summary>
        private static void RellenarValoresNecesarios(string pNombreTabla, Dictionary<string, object> pTabla, bool pEvoluciona, bool pEvolucionaLP)
        {
            if (pTabla["NUMCAR"].ToString() == "11111111111111111" | pEvoluciona | pEvolucionaLP)
                Hapf00Puente.ModificarCampo(pNombreTabla, pTabla, "NUMCAR", Hapf00Declaraciones.Carpeta00.estado.numCar);
        }

        /// <summary>
        /// For gestoría, bank or user returns with option 3 whose THAPF0CP already has a FECENV,
        /// clears the renta marks and FECENV. It then empties NIMAGE and OPCCOM in every THAPF0DE
        /// record, and TEXTOC in THAPF0TL records of tipo 7, 8, 9, 10 or 15.
        /// </summary>
        private static void TratamientoGestoriasParticular()
        {
            Estado lEstado = new Estado();
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(lEstado);

                if (Hapf00Declaraciones.OrigenGestoria || Hapf00Declaraciones.OrigenBanco || Hapf00Declaraciones.OrigenUsuario)
                {
                    if (Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion == 3)
                    {
                        Dictionary<string, object>[] lPrimerDiaThapf0CP = Hapf00Declaraciones.Carpeta00.thapf0CP[0];
                        if (lPrimerDiaThapf0CP[0]["FECENV"].ToString() != "0001-01-01" && !string.IsNullOrEmpty(lPrimerDiaThapf0CP[0]["FECENV"].ToString()))
                        {
                            DesmarcarBorrarRenta();

                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0CP";
                            Dictionary<string, object> lRegistro = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0CP);
                            // The caller has already read FECENV to set lbolExisteCarPan, so
                            // clearing it here does not change that flag.
                            Hapf00Puente.ModificarCampo("THAPF0CP", lRegistro, "FECENV", string.Empty);

                            #region Modificar Fotos y Libros Registro

                            // numCar is set to the all-ones value and then copied into the
                            // snapshot, so the restore in finally keeps it, together with nomTabla
                            // THAPF0CP. AsignarCarpetaImagenRenta later calculates a new folder
                            // number because of it.
                            Hapf00Declaraciones.Carpeta00.estado.numCar = "11111111111111111";
                            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(lEstado);
                            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                            if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0DE) > 0)
                            {
                                foreach (Dictionary<string, object> lRegistro2 in Hapf00Declaraciones.Carpeta00.thapf0DE[0])
                                {
                                    // numDec is set to each record's NUMDEC before that record's
                                    // fields are changed.
                                    Hapf00Declaraciones.Carpeta00.estado.numDec = Convert.ToInt16(lRegistro2["NUMDEC"], CultureInfo.InvariantCulture);
                                    Hapf00Puente.ModificarCampo("THAPF0DE", lRegistro2, "NIMAGE", string.Empty);
                                    Hapf00Puente.ModificarCampo("THAPF0DE", lRegistro2, "OPCCOM", string.Empty);
                                }
                            }
                            // Reset again, so during this loop only numDec and tipo come from each
                            // THAPF0TL record.
                            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                            if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0TL) > 0)
                            {
                                foreach (Dictionary<string, object> lRegistro2 in Hapf00Declaraciones.Carpeta00.thapf0TL[0])
                                {
                                    Hapf00Declaraciones.Carpeta00.estado.numDec = Convert.ToInt16(lRegistro2["NUMDEC"], CultureInfo.InvariantCulture);
                                    Hapf00Declaraciones.Carpeta00.estado.tipo = Convert.ToInt16(lRegistro2["TIPO"], CultureInfo.InvariantCulture);
                                    if (Hapf00Declaraciones.Carpeta00.estado.tipo == 7 ||
                                        Hapf00Declaraciones.Carpeta00.estado.tipo == 8 ||
                                        Hapf00Declaraciones.Carpeta00.estado.tipo == 9 ||
                                        Hapf00Declaraciones.Carpeta00.estado.tipo == 10 ||
                                        Hapf00Declaraciones.Carpeta00.estado.tipo == 15)
                                        Hapf00Puente.ModificarCampo("THAPF0TL", lRegistro2, "TEXTOC", string.Empty);
                                }
                            }
                            #endregion
                        }
                    }
                }
            }
            catch (Hapf00UtilidadesException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Hapf00UtilidadesException(ex);
            }
            finally
            {
                // Copies the snapshot back; by this point it may already hold the all-ones numCar.
                lEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Returns false and changes nothing for returns that are not VALVATOR. For VALVATOR LP
        /// returns of any option, it also deletes the THAPF0TL records while estado holds tipo 1.
        /// </summary>
        private static bool TratamientoLP()
        {
            bool pLP = false;
            Estado lEstado = new Estado();
            try
            {

                /* Control de LP no viene en el DAF */

                if (Hapf00Declaraciones.OrigenValvator)
                {
                    if (Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion == 4)
                    {
                        // For VALVATOR option 4, the return counts as evolving from an LP only when it
                        // already had a real folder number. The number is then reset to the
                        // placeholder so a new one is assigned.
                        if (Hapf00Declaraciones.Carpeta00.estado.numCar != "11111111111111111" && Hapf00Declaraciones.EsUnaLP == "S")
                        {
                            pLP = true;
                        }

                        // Clearing the renta marks and resetting numCar happen for every option 4
                        // return, whether or not it is an LP.
                        DesmarcarBorrarRenta();
                        Hapf00Declaraciones.Carpeta00.estado.numCar = "11111111111111111";
                    }

                    if (Hapf00Declaraciones.EsUnaLP == "S")
                    {
                        // The snapshot is taken after the numCar reset above, so that reset
                        // survives the restore below.
                        Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(lEstado);
                        Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                        Hapf00Declaraciones.Carpeta00.estado.tipo = 1;

                        // Deletes THAPF0TL records while estado holds only nomTabla THAPF0TL and
                        // tipo 1.
                        Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0TL);

                        lEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                    }
                }

                return pLP;
            }
            catch (Hapf00UtilidadesException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Hapf00UtilidadesException(ex);
            }
        }

        /// <summary>
        /// Assigns the renta folder number and the image numbers, and retries the whole attempt on
        /// any exception. Returns true once an attempt completes, and false when the user declines
        /// to keep retrying.
        /// </summary>
        private static bool AsignarCarpetaImagenRenta(bool pbolVieneDeAuto)
        {
            bool bCarPanyImagen = false;
            DateTime tTime;
            // numPer1 and numDec are saved here and restored in finally, because the loop below
            // overwrites numDec for each record.
            short lnumper = Hapf00Declaraciones.Carpeta00.estado.numPer1;
            short lnumdec = Hapf00Declaraciones.Carpeta00.estado.numDec;
            try
            {
                tTime = DateTime.Now;
                while (true)
                {
                    try
                    {
                        // A new folder number is calculated for option 1 or 4, or when numCar
                        // holds the all-ones value; otherwise the existing number is kept.
                        if (Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion == 1 || Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion == 4 || Hapf00Declaraciones.Carpeta00.estado.numCar == "11111111111111111")
                        {
                            CalcularNumCarpetaRenta();
                        }

                        // NumCarGuardada records the folder number used for this dump.
                        Hapf00Declaraciones.NumCarGuardada = Hapf00Declaraciones.Carpeta00.estado.numCar;

                        Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";
                        if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0DE) > 0)
                        {
                            foreach (Dictionary<string, object> lRegistro in Hapf00Declaraciones.Carpeta00.thapf0DE[0])
                            {
                                Hapf00Declaraciones.Carpeta00.estado.numDec = Convert.ToInt16(lRegistro["NUMDEC"], CultureInfo.InvariantCulture);

                                // NIMAGE and IMGANT are read through ValorCampo after numDec has
                                // been set from this record, while the writes go straight to
                                // lRegistro.
                                if (string.IsNullOrEmpty(Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0DE, "NIMAGE")))
                                {
                                    // & binds tighter than &&, so this reads as (option 4 and LP)
                                    // & pbolVieneDeAuto, then SeHaPrecreado and IMGANT;
                                    // SeHaPrecreado is only called when the first two hold. When
                                    // all hold, an empty NIMAGE is left empty.
                                    if ((Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion == 4 && Hapf00Declaraciones.EsUnaLP == "S")
                                        & pbolVieneDeAuto && SeHaPrecreado() && lRegistro["IMGANT"].ToString() == "S")
                                    {
                                        //No hacer nada
                                    }
                                    else
                                    {
                                        // Otherwise, an empty NIMAGE gets a new number and IMGANT
                                        // is set to S.
                                        Hapf00Puente.ModificarCampo("THAPF0DE", lRegistro, "NIMAGE", CalcularNImagen());
                                        Hapf00Puente.ModificarCampo("THAPF0DE", lRegistro, "IMGANT", "S");
                                    }
                                }
                                else
                                {
                                    // An existing NIMAGE is recalculated only when IMGANT is not
                                    // S; with IMGANT S, the number is kept.
                                    if (Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0DE, "IMGANT") != "S")
                                    {
                                        Hapf00Puente.ModificarCampo("THAPF0DE", lRegistro, "NIMAGE", CalcularNImagen());
                                    }
                                }
                            }
                        }
                        bCarPanyImagen = true;
                        break;
                    }
                    catch (Exception)
                    {
                        // Failures in the first 5 seconds after tTime retry at once; for example,
                        // a failure at 2 s loops again immediately. A failure at 5 s or later
                        // shows MsgError(51): Yes starts a new 5-second window, and any other
                        // answer leaves the loop with false.
                        if ((DateTime.Now - tTime).TotalSeconds >= 5)
                            if (MsgError(51) == System.Windows.Forms.DialogResult.Yes)
                                tTime = DateTime.Now;
                            else
                                break;
                        continue;

                    }
                }
                return bCarPanyImagen;
            }
            catch (Hapf00UtilidadesException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Hapf00UtilidadesException(ex);
            }
            finally
            {
                // Restores only numPer1 and numDec; other estado fields, such as nomTabla, stay as
                // the loop left them.
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = lnumper;
                Hapf00Declaraciones.Carpeta00.estado.numDec = lnumdec;
            }
        }

        /// <summary>
        /// Reads PRECREA from THAPFAUX with estado cleared and numPer1 set to 1, and returns true
        /// only when it is S. Estado is copied out before and back after, so a caller inside a
        /// record loop keeps its numDec.
        /// </summary>
        private static bool SeHaPrecreado()
        {
            bool lbolResultado = false;
            Estado oEstadoAux = new Estado();

            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(oEstadoAux);

            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

            Hapf00Declaraciones.Carpeta00.estado.numPer1 = 1;
            if (Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapfAUX, "PRECREA") == "S")
                lbolResultado = true;

            oEstadoAux.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);

            return lbolResultado;
        }

        /// <summary>
        /// Returns true when the trimmed text of pDni matches no other contributor's trimmed Dni.
        /// Otherwise it sets one error on pCtrlError and returns false. For a pNumPer other than 1,
        /// the first entry is checked first (msg_0076), then the second entry when it has NumPer 2
        /// and pNumPer is above 2 (msg_0077); any other match gives msg_0210.
        /// </summary>
        public static bool VerificarDnisDuplicados(short pNumPer, System.Windows.Forms.Control pDni, HAPF00.Presentacion.ErrorProviderConFormato pCtrlError)
        {
            bool lbolDnisSinDuplicar = false;
            if (pNumPer != 1)
            {
                if (Hapf00Declaraciones.ListaContribuyentes.Count > 0)
                {
                    // Compares with the first entry whatever its NumPer. The comparison is exact
                    // after trimming, so letters that differ only in case count as different.
                    if (Hapf00Declaraciones.ListaContribuyentes[0].Dni.Trim() == pDni.Text.Trim())
                    {
                        pCtrlError.SetError(pDni,Hapf00Puente.ObtenerLiteral("msg_0076"));
                        return lbolDnisSinDuplicar;
                    }
                }
                if (Hapf00Declaraciones.ListaContribuyentes.Count > 1)
                {
                    if (Hapf00Declaraciones.ListaContribuyentes[1].NumPer == 2 && pNumPer > 2)
                    {
                        if (Hapf00Declaraciones.ListaContribuyentes[1].Dni.Trim() == pDni.Text.Trim())
                        {
                            pCtrlError.SetError(pDni, Hapf00Puente.ObtenerLiteral("msg_0077"));
                            return lbolDnisSinDuplicar;
                        }
                    }
                }
            }
            // Example: with entries NumPer 1 Dni A and NumPer 2 Dni B, and pNumPer 3, the text " B
            // " stops above with msg_0077, while C reaches this loop and returns true if no other
            // entry matches. This loop skips entries with an empty Dni and the entry with the same
            // NumPer.
            foreach (Contribuyente lContribuyente in Hapf00Declaraciones.ListaContribuyentes)
            {
                if (lContribuyente.NumPer != pNumPer)
                {
                    if (!string.IsNullOrEmpty(lContribuyente.Dni) && lContribuyente.Dni.Trim() == pDni.Text.Trim())
                    {
                        pCtrlError.SetError(pDni, Hapf00Puente.ObtenerLiteral("msg_0210"));
                        return lbolDnisSinDuplicar;
                    }
                }
            }

            lbolDnisSinDuplicar = true;
            return lbolDnisSinDuplicar;
        }
        
        /// <summary>
        /// Guardar THAPF0TL tipo 34 para guardar en ella la aplicación
        /// </summary>
        private static void GuardarSO()
        {
            Estado lEstado = new Estado();
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(lEstado);

                // After BorrarEstado, estado holds only nomTabla THAPF0TL and tipo 34 when Tabla
                // fetches the record whose TEXTOC receives the SistemaAplicacion constant.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                Hapf00Declaraciones.Carpeta00.estado.tipo = 34;
                Dictionary<string, object> lRegistro = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0TL);
                Hapf00Puente.ModificarCampo("THAPF0TL", lRegistro, "TEXTOC", HAPF00UtilConstantes.Instancia.SistemaAplicacion);
            }
            catch (Exception ex)
            {
                // This catch wraps every exception, including one that is already a
                // Hapf00UtilidadesException.
                throw new Hapf00UtilidadesException(ex);
            }
            finally
            {
                // Copies the snapshot back whether the write succeeded or threw.
                lEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
        #endregion Métodos Privados
    }
}
