/*
 * Builds and maintains the section 0 header row of THAPF0DE when a declaration is saved as
 * individual or joint. It creates the header with bank account fields taken from an IBAN stored in
 * THAPF0TL. When the declaration type changes, it rebuilds section 0, moves the stored phone and
 * mobile values into the sections that match the new type, and fills the fractional-payment option
 * PAGFRA for each declaration row. Every method sets fields of the shared
 * Hapf00Declaraciones.Carpeta00.estado, such as nomTabla, numDec, tipo and numSec, right before
 * each Hapf00Puente call. Most methods copy that shared object into a local Estado first and copy
 * it back when done, so callers get their own selection back. Errors are either wrapped in
 * Hapf00UtilidadesException or passed to HAPF00UtilErrores.TratamientoError.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
    public static partial class Hapf00UtilFunciones
    {
        /// <summary>
        ///     Crea el registro de la sección 0 de la tabla THAPF0DE.
        /// </summary>
        /// <param name="pIndividual">Declaraciones Individual o Conjunta</param>
        /// <param name="pCuenta">Cuenta para extraer los datos del Registro DE.</param>
        private static void CrearRegistroDE(bool pIndividual, RegistroDE pCuenta)
        {
            // estadoActual is used only in the type-change branch, to keep the selection while the
            // THAPF0MS and THAPF0TL deletions overwrite it. This method has no finally block, so
            // on the other paths any change to the shared estado, such as the table name set
            // below, stays in place after it returns.
            Estado estadoActual = new Estado();
            Dictionary<string, object> diccionarioEstado = new Dictionary<string, object>();

            try
            {
                // The table name goes on the shared estado before the row count and the THAPF0DE
                // lookups that follow.
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";

                if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0DE) == 0)
                {
                    // Si la tabla THAPF0DE está vacía, se genera el registro predeterminado incluyendo el IBAN recuperado de THAPF0TL.
                    diccionarioEstado = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0DE);

                    // The estado is saved from the new header row before GenerarIbanDesdeTL
                    // changes the selector. That helper restores only its own copy.
                    HAPFUtilFunciones.GuardarEstado(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado,
                        diccionarioEstado);

                    // NUMDEC is read as text from the new row and parsed with the invariant
                    // culture; a non-numeric value throws here and is wrapped by the outer catch.
                    // GenerarIbanDesdeTL fills pCuenta in place, so the writes below use the
                    // account values it extracted, not the ones the caller passed in.
                    GenerarIbanDesdeTL(short.Parse(diccionarioEstado["NUMDEC"].ToString(), CultureInfo.InvariantCulture), pCuenta);

                    // The account fields are written after GenerarIbanDesdeTL. That call resets
                    // Banco, Sucursal, Control and Cuenta to zero or empty first, so a missing or
                    // short IBAN still writes zeros rather than stale values.
                    Hapf00Puente.ModificarCampo("THAPF0DE", diccionarioEstado, "CCCENT",
                        pCuenta.Banco.ToString(CultureInfo.CurrentCulture));
                    Hapf00Puente.ModificarCampo("THAPF0DE", diccionarioEstado, "CCCSUC",
                        pCuenta.Sucursal.ToString(CultureInfo.CurrentCulture));
                    Hapf00Puente.ModificarCampo("THAPF0DE", diccionarioEstado, "CCCDIG",
                        pCuenta.Control.ToString(CultureInfo.CurrentCulture));
                    Hapf00Puente.ModificarCampo("THAPF0DE", diccionarioEstado, "CCCCTA",
                        pCuenta.Cuenta.ToString(CultureInfo.CurrentCulture));
                    // A null or empty Status is stored as "0"; AsigTributaria gets the same
                    // default when it is written to DESTIN.
                    Hapf00Puente.ModificarCampo("THAPF0DE", diccionarioEstado, "CCCSTA",
                        string.IsNullOrEmpty(pCuenta.Status) ? "0" : pCuenta.Status);

                    // In this new-row path DESTIN is written only when the declaration number is
                    // "1". The type-change path below writes it without that check.
                    if (diccionarioEstado["NUMDEC"].ToString() == "1")
                        Hapf00Puente.ModificarCampo("THAPF0DE", diccionarioEstado, "DESTIN",
                            string.IsNullOrEmpty(pCuenta.AsigTributaria) ? "0" : pCuenta.AsigTributaria);

                    Hapf00Puente.ModificarCampo("THAPF0DE", diccionarioEstado, "IDIOMA",
                        pCuenta.Idioma.ToString(CultureInfo.CurrentCulture));

                    Hapf00Puente.ModificarCampo("THAPF0DE", diccionarioEstado, "CODTEC",
                        pCuenta.CodTec.ToString(CultureInfo.CurrentCulture));
                }
                else
                {
                    // Si la tabla THAPF0DE ya tiene un registro y el tipo de declaración es diferente (Conjunta o Individual),
                    // se borran todos los registros de THAPF0DE y se genera uno nuevo: replica del comportamiento de Access.
                    Dictionary<string, object> diccionario = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0DE);

                    // The row is rebuilt only when the stored TIPDEC disagrees with the requested
                    // type, for example stored "C" with pIndividual true, or stored "I" with
                    // pIndividual false. A matching letter, or any other stored value, falls to
                    // the else branch and the existing row is kept.
                    if ((diccionario["TIPDEC"].ToString() == "C" & pIndividual) ||
                        (diccionario["TIPDEC"].ToString() == "I" && !pIndividual))
                    {
                        // Deleting first makes the following Tabla call produce a fresh row, as in
                        // the empty-table path. GenerarIbanDesdeTL is not called here, so the
                        // account fields come straight from pCuenta as passed in.
                        Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0DE);

                        diccionarioEstado = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0DE);

                        // The estado is saved from the recreated row before any field is written,
                        // in the same order as the empty-table path.
                        HAPFUtilFunciones.GuardarEstado(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado,
                            diccionarioEstado);

                        Hapf00Puente.ModificarCampo("THAPF0DE", diccionarioEstado, "CCCENT",
                            pCuenta.Banco.ToString(CultureInfo.CurrentCulture));
                        Hapf00Puente.ModificarCampo("THAPF0DE", diccionarioEstado, "CCCSUC",
                            pCuenta.Sucursal.ToString(CultureInfo.CurrentCulture));
                        Hapf00Puente.ModificarCampo("THAPF0DE", diccionarioEstado, "CCCDIG",
                            pCuenta.Control.ToString(CultureInfo.CurrentCulture));
                        Hapf00Puente.ModificarCampo("THAPF0DE", diccionarioEstado, "CCCCTA",
                            pCuenta.Cuenta.ToString(CultureInfo.CurrentCulture));
                        Hapf00Puente.ModificarCampo("THAPF0DE", diccionarioEstado, "CCCSTA",
                            string.IsNullOrEmpty(pCuenta.Status) ? "0" : pCuenta.Status);
                        Hapf00Puente.ModificarCampo("THAPF0DE", diccionarioEstado, "DESTIN",
                            string.IsNullOrEmpty(pCuenta.AsigTributaria) ? "0" : pCuenta.AsigTributaria);
                        Hapf00Puente.ModificarCampo("THAPF0DE", diccionarioEstado, "IDIOMA",
                            pCuenta.Idioma.ToString(CultureInfo.CurrentCulture));
                        Hapf00Puente.ModificarCampo("THAPF0DE", diccionarioEstado, "CODTEC",
                            pCuenta.CodTec.ToString(CultureInfo.CurrentCulture));

                        // Como es necesario borrar todos los registros de las tablas 0 (THAPF0DE, THAPF0MS y THAPF0TL),
                        // se borran manualmente aqui los registros de las tablas THAPF0MS y THAPF0TL,
                        Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoActual);

                        // numDec 0 points the deletions at section 0. THAPF0MS is cleared first.
                        // THAPF0TL is then cleared for tipo 2 and for tipo 36 in two separate
                        // calls, because tipo holds one value at a time.
                        Hapf00Declaraciones.Carpeta00.estado.numDec = 0;
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0MS";
                        Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0MS);

                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                        Hapf00Declaraciones.Carpeta00.estado.tipo = 2;
                        Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0TL);

                        Hapf00Declaraciones.Carpeta00.estado.tipo = 36;
                        Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0TL);

                        // Copying estadoActual back restores the THAPF0DE selection that was in
                        // effect before the deletions, ready for the TIPDEC write below.
                        estadoActual.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                    }
                    else
                        diccionarioEstado = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0DE);
                }

                // TIPDEC is written last in every path, on whichever row diccionarioEstado holds:
                // the new row, the rebuilt row or the existing one. When the type is unchanged,
                // this writes the same letter again.
                if (pIndividual)
                    Hapf00Puente.ModificarCampo("THAPF0DE", diccionarioEstado, "TIPDEC", "I");
                else
                    Hapf00Puente.ModificarCampo("THAPF0DE", diccionarioEstado, "TIPDEC", "C");
            }
            catch (Hapf00UtilidadesException)
            {
                // Exceptions of this type pass through unchanged so they are not wrapped twice;
                // any other exception is wrapped by the catch below.
                throw;
            }
            catch (Exception Ex)
            {
                throw new Hapf00UtilidadesException(Ex);
            }
        }

        /// <summary>
        ///     Extrae los datos de la CCC del campo TEXTOC (tabla THAPF0TL) con código 28 del número de declaración indicado.
        /// </summary>
        /// <param name="numDec">Número de declaración</param>
        /// <param name="pCuenta">Cuenta que recibe los datos de la CCC</param>
        private static void GenerarIbanDesdeTL(short numDec, RegistroDE pCuenta)
        {
            // This method always copies the saved estado back in finally, whether the lookup
            // succeeds or fails.
            Estado estadoActual = new Estado();

            // The account fields are reset before the try block, so they stay at zero or empty
            // when no IBAN is found or the text cannot be split.
            pCuenta.Banco = 0;
            pCuenta.Sucursal = 0;
            pCuenta.Control = string.Empty;
            pCuenta.Cuenta = 0;

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoActual);

                // Clearing the shared estado keeps fields left by the caller, such as numSec, out
                // of the lookup. Only numDec, nomTabla and tipo 28 are set afterwards.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.numDec = numDec;
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                Hapf00Declaraciones.Carpeta00.estado.tipo = 28;

                Dictionary<string, object> diccionario = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0TL);

                // Count is checked first, so an empty result never indexes TEXTOC. Any non-empty
                // TEXTOC goes on to the fixed-position split.
                if (diccionario.Count > 0 && diccionario["TEXTOC"].ToString().Length > 0)
                {
                    string iban = diccionario["TEXTOC"].ToString().Trim();
                    // The positions follow the 24-character Spanish IBAN: 4 leading characters,
                    // then 4 bank, 4 branch, 2 control and 10 account digits. For example,
                    // "ES9911112222334444444444" gives banco "1111", sucursal "2222", control "33"
                    // and cuenta "4444444444". A trimmed text shorter than 24 characters makes
                    // Substring throw, and the catch below handles it.
                    string banco = iban.Substring(4, 4);
                    string sucursal = iban.Substring(8, 4);
                    string control = iban.Substring(12, 2);
                    string cuenta = iban.Substring(14, 10);

                    // Bank and branch become short, which holds any 4 digits, so leading zeros are
                    // dropped: "0049" becomes 49, and CrearRegistroDE later writes it as "49".
                    // Control stays a string and keeps its zeros. Ten digits can exceed the int
                    // range, so the account is parsed as decimal.
                    pCuenta.Banco = short.Parse(banco, CultureInfo.InvariantCulture);
                    pCuenta.Sucursal = short.Parse(sucursal, CultureInfo.InvariantCulture);
                    pCuenta.Control = control;
                    pCuenta.Cuenta = decimal.Parse(cuenta, CultureInfo.InvariantCulture);
                }
            }
            catch (Exception Ex)
            {
                // Errors go to TratamientoError instead of being rethrown here; pCuenta keeps
                // whatever values were set before the failure.
                HAPF00UtilErrores.TratamientoError(Ex);
            }
            finally
            {
                // Runs on both success and failure, so CrearRegistroDE gets back the selection it
                // saved before the call.
                estadoActual.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Deletes the THAPF0MS rows, then the THAPF0TL rows for tipo 2 and tipo 36, under the
        /// current selection. This is the same sequence that the type-change path of
        /// CrearRegistroDE runs inline, except that numDec is left as the caller set it.
        /// </summary>
        private static void BorrarMS_TL()
        {
            Estado estadoActual = new Estado();

            try
            {
                // The selection is saved so that the finally block can undo the nomTabla and tipo
                // changes made for the deletions.
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoActual);

                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0MS";
                Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0MS);

                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                Hapf00Declaraciones.Carpeta00.estado.tipo = 2;
                Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0TL);

                Hapf00Declaraciones.Carpeta00.estado.tipo = 36;
                Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0TL);
            }
            catch (Exception Ex)
            {
                // Errors are passed to TratamientoError instead of being rethrown, and the finally
                // block still restores the estado.
                HAPF00UtilErrores.TratamientoError(Ex);
            }
            finally
            {
                estadoActual.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        ///     Procedimiento que hereda los teléfonos en los cambios individual-conjunta.
        /// </summary>
        /// <param name="pbolIndividual">Refleja si está seleccionado individual o conjunta.</param>
        private static void Heredar0TLIndividualConjunta(bool pbolIndividual)
        {
            Estado estadoActual = new Estado();

            // int00_indIndCon records the direction of the change: 0 for no change, 1 for
            // individual to joint, 2 for joint to individual. THAPF0TL is only read, deleted or
            // written when it is non-zero.
            int int00_indIndCon = 0;
            string telefono = string.Empty;
            string movil = string.Empty;

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoActual);

                // The shared estado is cleared so only the table name selects the THAPF0DE
                // collection that GetTabla returns.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";

                Collection<Dictionary<string, object>[]> coleccionThapf0 =
                    Hapf00Declaraciones.Carpeta00.GetTabla(Hapf00Declaraciones.Carpeta00.estado.nomTabla);

                // With no THAPF0DE rows there is no previous TIPDEC to compare, so nothing is
                // inherited and only the estado restore in finally runs.
                if (Hapf00Puente.NumeroRegistrosTabla(coleccionThapf0) > 0)
                {
                    // Averiguo si estaba establecido individual o conjunta antes del guardado en Access.
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";
                    Dictionary<string, object> diccionarioDE = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0DE);

                    if (diccionarioDE["TIPDEC"].ToString() == "I" && !pbolIndividual)
                        //Estaba en 'individual' y el usuario va a guardar la conjunta.
                        int00_indIndCon = 1;
                    else if (diccionarioDE["TIPDEC"].ToString() == "C" && pbolIndividual)
                        //Estaba en 'conjunta' y el usuario va a guardar la individual.
                        int00_indIndCon = 2;

                    if (int00_indIndCon != 0)
                    {
                        // Leemos los datos de Thapf0TL.
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                        Hapf00Declaraciones.Carpeta00.estado.numDec = 0;
                        Hapf00Declaraciones.Carpeta00.estado.tipo = 3;
                        // The break keeps only the first row returned for tipo 3 in section 0.
                        // With no rows, telefono stays empty and nothing is written for it later;
                        // movil works the same way for tipo 4.
                        foreach (Dictionary<string, object> dictionary in Hapf00Puente.TablaSelect(
                            Hapf00Declaraciones.Carpeta00.thapf0TL))
                        {
                            telefono = dictionary["TEXTOC"].ToString();
                            break;
                        }

                        Hapf00Declaraciones.Carpeta00.estado.tipo = 4;
                        foreach (Dictionary<string, object> dictionary in Hapf00Puente.TablaSelect(
                            Hapf00Declaraciones.Carpeta00.thapf0TL))
                        {
                            movil = dictionary["TEXTOC"].ToString();
                            break;
                        }

                        // Borramos la sección 0 de THAPF0TL.
                        Hapf00Declaraciones.Carpeta00.estado.tipo = 3;
                        // The values must already be held in telefono and movil at this point,
                        // because these deletions remove the section 0 rows of tipos 3, 4, 20 and
                        // 22 that they were read from.
                        Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0TL);

                        Hapf00Declaraciones.Carpeta00.estado.tipo = 4;
                        Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0TL);

                        Hapf00Declaraciones.Carpeta00.estado.tipo = 20;
                        Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0TL);

                        Hapf00Declaraciones.Carpeta00.estado.tipo = 22;
                        Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.thapf0TL);

                        // tipo goes back to 0 after the deletions; each branch below sets its own
                        // tipo before every lookup.
                        Hapf00Declaraciones.Carpeta00.estado.tipo = 0;
                    }

                    if (int00_indIndCon == 1) //Estaba en 'individual' y el usuario va a guardar la conjunta.
                    {
                        // Si ya habían datos de telefono se actualizan en la sección 01.
                        if (!string.IsNullOrEmpty(telefono.Trim()))
                        {
                            // Individual to joint: each non-empty value is written to TEXTOC of
                            // the row that Tabla returns for numDec 1, numSec 1 and the matching
                            // tipo, trimmed before writing.
                            Hapf00Declaraciones.Carpeta00.estado.numDec = 1;
                            Hapf00Declaraciones.Carpeta00.estado.numSec = 1;
                            Hapf00Declaraciones.Carpeta00.estado.tipo = 3;
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                            Dictionary<string, object> diccionarioTL = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0TL);

                            Hapf00Puente.ModificarCampo("THAPF0TL", diccionarioTL, "TEXTOC",
                                telefono.Trim());
                        }

                        // Si ya habían datos de movil se actualizan en la sección 01.
                        if (!string.IsNullOrEmpty(movil.Trim()))
                        {
                            Hapf00Declaraciones.Carpeta00.estado.numDec = 1;
                            Hapf00Declaraciones.Carpeta00.estado.numSec = 1;
                            Hapf00Declaraciones.Carpeta00.estado.tipo = 4;
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                            Dictionary<string, object> diccionarioTL = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0TL);

                            Hapf00Puente.ModificarCampo("THAPF0TL", diccionarioTL, "TEXTOC",
                                movil.Trim());
                        }
                    }
                    else if (int00_indIndCon == 2)
                    //Estaba en 'conjunta' y el usuario va a guardar la individual.
                    {
                        // Joint to individual: THAPF0FA is scanned, and every row with TIPPER 1
                        // and REAL "S" receives the values in the section given by its NUMPER. If
                        // several rows match, each gets a copy.
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";

                        Dictionary<string, object>[] diccionarioFA =
                            Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0FA);

                        foreach (Dictionary<string, object> fa in diccionarioFA)
                        {
                            // Val turns TIPPER into a double, hence the comparison with 1d; REAL
                            // must be exactly "S".
                            if (HAPFUtilFunciones.Val(fa["TIPPER"]) == 1d && fa["REAL"].ToString() == "S")
                            {
                                // Si ya habían datos de telefono se actualizan en la sección correspondiente.
                                if (!string.IsNullOrEmpty(telefono.Trim()))
                                {
                                    // NUMPER becomes numDec through Convert.ToInt16; a non-numeric
                                    // value or one outside the short range throws and is wrapped
                                    // below.
                                    Hapf00Declaraciones.Carpeta00.estado.numDec =
                                        Convert.ToInt16(fa["NUMPER"], CultureInfo.InvariantCulture);
                                    Hapf00Declaraciones.Carpeta00.estado.numSec = 1;
                                    Hapf00Declaraciones.Carpeta00.estado.tipo = 3;
                                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                                    Dictionary<string, object> diccionarioTL =
                                        Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0TL);

                                    Hapf00Puente.ModificarCampo("THAPF0TL", diccionarioTL,
                                        "TEXTOC", telefono.Trim());
                                }

                                // Si ya habían datos de movil se actualizan en la sección correspondiente.
                                if (!string.IsNullOrEmpty(movil.Trim()))
                                {
                                    Hapf00Declaraciones.Carpeta00.estado.numDec =
                                        Convert.ToInt16(fa["NUMPER"], CultureInfo.InvariantCulture);
                                    Hapf00Declaraciones.Carpeta00.estado.numSec = 1;
                                    Hapf00Declaraciones.Carpeta00.estado.tipo = 4;
                                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                                    Dictionary<string, object> diccionarioTL =
                                        Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0TL);

                                    Hapf00Puente.ModificarCampo("THAPF0TL", diccionarioTL,
                                        "TEXTOC", movil.Trim());
                                }
                            }
                        }
                    }
                }
            }
            catch (Hapf00UtilidadesException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                // Only the message of the original exception is kept. The method name is appended
                // after "@@", followed by the text that HAPFUtilTratamientoErrores.Error builds
                // from pbolIndividual.
                throw new Hapf00UtilidadesException(Ex.Message +
                                                    Environment.NewLine +
                                                    "HAPF00UtilFunciones.Heredar0TLIndividualConjunta@@" +
                                                    HAPFUtilTratamientoErrores.Error(pbolIndividual));
            }
            finally
            {
                // Restores the caller's selection on every exit, including after the rethrow
                // above.
                estadoActual.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        ///     Heredar Pago fraccionado.
        /// </summary>
        /// <param name="pRegistroDE">Registro de la tabla DE</param>
        private static void HeredarPagFra(RegistroDE pRegistroDE)
        {
            Estado estadoActual = new Estado();

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoActual);

                // numDec 0 is set before TablaCorrespondiente reads the THAPF0DE rows. Inside the
                // loop each row then sets numDec from its own NUMDEC, with numPer1 reset to 0 and
                // nomTabla set to THAPF0LQ.
                Hapf00Declaraciones.Carpeta00.estado.numDec = 0;

                Dictionary<string, object>[] coleccionThapf0Cuota =
                    HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0DE);

                foreach (Dictionary<string, object> thapf0 in coleccionThapf0Cuota)
                {
                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = 0;

                    Hapf00Declaraciones.Carpeta00.estado.numDec = Convert.ToInt16(thapf0["NUMDEC"], CultureInfo.InvariantCulture);
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0LQ";

                    // With STCamp "S", a positive RESULT writes PagFra only while PAGFRA is still
                    // empty, so an earlier choice survives; a zero or negative RESULT clears
                    // PAGFRA. Otherwise an empty PAGFRA becomes "N" and a filled one is kept.
                    // Example: STCamp "S", RESULT 120 and PAGFRA "" stores pRegistroDE.PagFra;
                    // RESULT 0 stores "".
                    if (Hapf00Declaraciones.Fechas.STCamp == "S")
                    {
                        if (Convert.ToDouble(thapf0["RESULT"], CultureInfo.InvariantCulture) > 0)
                        {
                            // Si hay resultado a ingresar se escribe la opción escogida en la hoja de Access.
                            if (string.IsNullOrEmpty(thapf0["PAGFRA"].ToString()))
                                Hapf00Puente.ModificarCampo("THAPF0DE", thapf0, "PAGFRA",
                                    pRegistroDE.PagFra.ToString(CultureInfo.CurrentCulture));
                        }
                        else
                            // Si no hay nada a ingresar quedará vacío.
                            Hapf00Puente.ModificarCampo("THAPF0DE", thapf0, "PAGFRA",
                                string.Empty);
                    }
                    else
                    {
                        // Si no se dan las condiciones para poder visualizar la opción de pago fraccionado se escribe N en la hoja de access.
                        if (string.IsNullOrEmpty(thapf0["PAGFRA"].ToString()))
                            Hapf00Puente.ModificarCampo("THAPF0DE", thapf0, "PAGFRA", "N");
                    }
                }
            }
            catch (Hapf00UtilidadesException)
            {
                throw;
            }
            catch (Exception Ex)
            {
                throw new Hapf00UtilidadesException(Ex);
            }
            finally
            {
                // Copies the saved estado back on every exit, so the numDec, numPer1 and nomTabla
                // set in the loop do not reach the caller.
                estadoActual.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
    }
}
