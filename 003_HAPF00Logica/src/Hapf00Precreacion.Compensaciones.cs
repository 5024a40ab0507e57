/*
 * Copies each taxpayer's previous-year records into the current year's THAPF0CO and THAPF0DD rows:
 * type 230 records for three compensation groups and type 095 records for the housing account.
 * RellenarColeccion loads these records, keyed by the letter and nif that ValidarDniCif derives
 * from the taxpayer's Dni. Every method works on the shared Hapf00Declaraciones.Carpeta00.estado,
 * setting nomTabla and numPer1 on it before each Hapf00Puente call, and restores the caller's copy
 * in a finally block. The three compensation methods make two passes over the taxpayers. The first
 * copies non-zero amounts into four year slots chosen by EJERCI, and the second sets a whole group
 * of slots to zero when any slot in it is negative. Any failure reaches the caller as a
 * LogicaException.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Runtime.CompilerServices;
using HAPF00.DAO;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using VelreLor;
using VelreLor.Negocio;
using FensaFen.Negocio;
using FensaFen.Logica;
using FensaFen.Utilidades;

namespace HAPF00.Logica
{
    /// <summary>
    ///     Clase estática de la capa lógica que gestiona la precreasión de datos en tablas SQL que conforman la estructura THAPF0XX.
    /// </summary>
    public static partial class Hapf00Precreacion
    {
        /// <summary>
        /// A partir de las tablas del ejercicio anterior thapf0co y thapf0dd del ejercicio del ejercicio anterior se va a pregenerar la información.
        /// Se inicializará la tabla thapf0xx de todos los expedientes y se actualizará en función de lo que haya en las tablas thapf0co y thapf0dd del ejercicio anterior:
        /// -	En thapf0xx.rirc95 se meterá thapf0co.perbig si thapf0co.ejerci = compex-3
        /// -	En thapf0xx.rirc96 se meterá thapf0co.perbig si thapf0co.ejerci = compex-2
        /// -	En thapf0xx.rirc97 se meterá thapf0co.perbig si thapf0co.ejerci = compex-1
        /// -	En thapf0xx.rirc98 se meterá thapf0co.perbig si thapf0co.ejerci = compex de la tabla thapf0xx
        ///
        /// -	En thapf0xx.blrc95 se meterá thapf0co.perbia si thapf0co.ejerci = compex-3
        /// -	En thapf0xx.blrc96 se meterá thapf0co.perbia si thapf0co.ejerci = compex-2
        /// -	En thapf0xx.blrc97 se meterá thapf0co.perbia si thapf0co.ejerci = compex-1
        /// -	En thapf0xx.blrc98 se meterá thapf0co.perbia si thapf0co.ejerci = compex
        ///
        /// Si alguno de thapf0xx.rirc95, thapf0xx.rirc96, thapf0xx.rirc97 y thapf0xx.rirc98 es negativo se informarán los campos de thapf0xx a cero
        /// Si alguno de thapf0xx.blrc95, thapf0xx.blrc96, thapf0xx.blrc97 y thapf0xx.blrc98 es negativo se informarán los campos de thapf0xx a cero
        /// </summary>
        private static void PrecrearCompensacionPerdidasPatrimonial()
        {
            // Snapshot of the shared estado, taken before the loops clear and reprogram it; the
            // finally block copies it back so the caller gets its own estado again, even when an
            // exception ends the method early.
            Estado copiaEstado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(copiaEstado);
            try
            {
                // letraFinalValidacion, nif, nie and cif are filled by reference by ValidarDniCif;
                // they are declared once, so each taxpayer's call overwrites the values left by
                // the previous one.
                string letraFinalValidacion = String.Empty;
                string nif = String.Empty;
                string nie = String.Empty;
                string cif = String.Empty;
                // Clearing estado first keeps a table name or person number left by the caller
                // from applying to the lookups below.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                // Receives the type 230 records that RellenarColeccion loads for each taxpayer;
                // the same collection instance is passed on every call.
                Collection<Dictionary<string, object>> registro230 = new Collection<Dictionary<string, object>>();
                // First pass: copy the previous-year amounts into the year slots of each
                // taxpayer's THAPF0CO row.
                foreach (Contribuyente contribuyente in Hapf00Declaraciones.ListaContribuyentes)
                {
                    // A taxpayer with a null or empty LiteralC is skipped here and in the second
                    // pass, so neither the copy nor the negative check touches that taxpayer.
                    if (String.IsNullOrEmpty(contribuyente.LiteralC))
                        continue;
                    // Of the values ValidarDniCif returns by reference, only the final letter and
                    // nif are used; they select whose type 230 records RellenarColeccion loads.
                    int resultadoValidacion = Hapf00UtilFuncionesGenerales.ValidarDniCif(contribuyente.Dni,
                                                                                         ref letraFinalValidacion,
                                                                                         ref nif, ref nie, ref cif);
                    // REGISTRO DE TIPO 230
                    RellenarColeccion("230", registro230, letraFinalValidacion, nif);

                    // Each type 230 record holds one exercise year in EJERCI, so at most one RIRC
                    // condition and at most one BLRC condition below can match a given record.
                    foreach (var reg230 in registro230)
                    {
                        // estado is cleared and set again for every record so that
                        // Hapf00Puente.Tabla works on THAPF0CO for this taxpayer's NumPer.
                        Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0CO";
                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = contribuyente.NumPer;
                        Dictionary<string, object> rowCampo = new Dictionary<string, object>();
                        // rowCampo is the taxpayer's THAPF0CO row; each field below is written by
                        // passing this row, the table name and the value as text to
                        // ModificarCampoPrecrea.
                        rowCampo = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0CO);
                        // The code compares EJERCI with AnnyoActual minus 4, 3, 2 and 1 to pick
                        // RIRC95 to RIRC98. With AnnyoActual = N, a record for N-4 fills RIRC95
                        // and one for N-1 fills RIRC98, while a record for N, or for a year before
                        // N-4, fills nothing. A zero PERBIG writes nothing, so the slot keeps its
                        // current value. A non-numeric EJERCI, or one outside the short range,
                        // makes Convert.ToInt16 throw.
                        if (Convert.ToInt16(reg230["EJERCI"], CultureInfo.CurrentCulture) == HAPFDeclaraciones.AnnyoActual - 4 && Convert.ToDecimal(reg230["PERBIG"], CultureInfo.CurrentCulture) != 0)
                            Hapf00Precreacion.ModificarCampoPrecrea("THAPF0CO", rowCampo, "RIRC95",
                                                                    Convert.ToString(reg230["PERBIG"],
                                                                                     CultureInfo.CurrentCulture));
                        if (Convert.ToInt16(reg230["EJERCI"], CultureInfo.CurrentCulture) == HAPFDeclaraciones.AnnyoActual - 3 && Convert.ToDecimal(reg230["PERBIG"], CultureInfo.CurrentCulture) != 0)
                            Hapf00Precreacion.ModificarCampoPrecrea("THAPF0CO", rowCampo, "RIRC96",
                                                                    Convert.ToString(reg230["PERBIG"],
                                                                                     CultureInfo.CurrentCulture));
                        if (Convert.ToInt16(reg230["EJERCI"], CultureInfo.CurrentCulture) == HAPFDeclaraciones.AnnyoActual - 2 && Convert.ToDecimal(reg230["PERBIG"], CultureInfo.CurrentCulture) != 0)
                            Hapf00Precreacion.ModificarCampoPrecrea("THAPF0CO", rowCampo, "RIRC97",
                                                                    Convert.ToString(reg230["PERBIG"],
                                                                                     CultureInfo.CurrentCulture));
                        // RIRC98 takes the record for the year just before AnnyoActual, the most
                        // recent of the four slots.
                        if (Convert.ToInt16(reg230["EJERCI"], CultureInfo.CurrentCulture) == HAPFDeclaraciones.AnnyoActual - 1 && Convert.ToDecimal(reg230["PERBIG"], CultureInfo.CurrentCulture) != 0)
                            Hapf00Precreacion.ModificarCampoPrecrea("THAPF0CO", rowCampo, "RIRC98",
                                                                    Convert.ToString(reg230["PERBIG"],
                                                                                     CultureInfo.CurrentCulture));
                        // The same year mapping fills BLRC95 to BLRC98 from PERBIA. PERBIG and
                        // PERBIA are tested separately, so one record can fill both a RIRC slot
                        // and a BLRC slot, or only one of them when the other amount is zero.
                        if (Convert.ToInt16(reg230["EJERCI"], CultureInfo.CurrentCulture) == HAPFDeclaraciones.AnnyoActual - 4 && Convert.ToDecimal(reg230["PERBIA"], CultureInfo.CurrentCulture) != 0)
                            Hapf00Precreacion.ModificarCampoPrecrea("THAPF0CO", rowCampo, "BLRC95",
                                                                    Convert.ToString(reg230["PERBIA"],
                                                                                     CultureInfo.CurrentCulture));
                        if (Convert.ToInt16(reg230["EJERCI"], CultureInfo.CurrentCulture) == HAPFDeclaraciones.AnnyoActual - 3 && Convert.ToDecimal(reg230["PERBIA"], CultureInfo.CurrentCulture) != 0)
                            Hapf00Precreacion.ModificarCampoPrecrea("THAPF0CO", rowCampo, "BLRC96",
                                                                    Convert.ToString(reg230["PERBIA"],
                                                                                     CultureInfo.CurrentCulture));
                        if (Convert.ToInt16(reg230["EJERCI"], CultureInfo.CurrentCulture) == HAPFDeclaraciones.AnnyoActual - 2 && Convert.ToDecimal(reg230["PERBIA"], CultureInfo.CurrentCulture) != 0)
                            Hapf00Precreacion.ModificarCampoPrecrea("THAPF0CO", rowCampo, "BLRC97",
                                                                    Convert.ToString(reg230["PERBIA"],
                                                                                     CultureInfo.CurrentCulture));
                        if (Convert.ToInt16(reg230["EJERCI"], CultureInfo.CurrentCulture) == HAPFDeclaraciones.AnnyoActual - 1 && Convert.ToDecimal(reg230["PERBIA"], CultureInfo.CurrentCulture) != 0)
                            Hapf00Precreacion.ModificarCampoPrecrea("THAPF0CO", rowCampo, "BLRC98",
                                                                    Convert.ToString(reg230["PERBIA"],
                                                                                     CultureInfo.CurrentCulture));
                    }
                }
                // Second pass, which runs after every taxpayer's slots have been copied. estado is
                // cleared once here, and each iteration then sets the table name and person number
                // again.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                foreach (Contribuyente contribuyente in Hapf00Declaraciones.ListaContribuyentes)
                {
                    if (String.IsNullOrEmpty(contribuyente.LiteralC))
                        continue;
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0CO";
                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = contribuyente.NumPer;
                    // A taxpayer with no THAPF0CO row is skipped, so the field reads below run
                    // only against a row that exists.
                    if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0CO) <= 0)
                        continue;
                    Dictionary<string, object> rowThapf0Co = new Dictionary<string, object>();
                    rowThapf0Co = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0CO);
                    // The four RIRC slots form one group: if any one of them is negative, all four
                    // are set to "0". For example, 100, -50, 0, 20 becomes 0, 0, 0, 0, while 100,
                    // 0, 20, 0 is left unchanged.
                    if (Convert.ToDecimal(rowThapf0Co["RIRC95"], CultureInfo.CurrentCulture) < 0 || Convert.ToDecimal(rowThapf0Co["RIRC96"], CultureInfo.CurrentCulture) < 0 || Convert.ToDecimal(rowThapf0Co["RIRC97"], CultureInfo.CurrentCulture) < 0 || Convert.ToDecimal(rowThapf0Co["RIRC98"], CultureInfo.CurrentCulture) < 0)
                    {
                        Hapf00Precreacion.ModificarCampoPrecrea("THAPF0CO", rowThapf0Co, "RIRC95", "0");
                        Hapf00Precreacion.ModificarCampoPrecrea("THAPF0CO", rowThapf0Co, "RIRC96", "0");
                        Hapf00Precreacion.ModificarCampoPrecrea("THAPF0CO", rowThapf0Co, "RIRC97", "0");
                        Hapf00Precreacion.ModificarCampoPrecrea("THAPF0CO", rowThapf0Co, "RIRC98", "0");
                    }
                    // The BLRC group is tested on its own against the same row, so a negative BLRC
                    // value leaves the RIRC slots untouched, and the reverse also holds.
                    if (Convert.ToDecimal(rowThapf0Co["BLRC95"], CultureInfo.CurrentCulture) < 0 || Convert.ToDecimal(rowThapf0Co["BLRC96"], CultureInfo.CurrentCulture) < 0 || Convert.ToDecimal(rowThapf0Co["BLRC97"], CultureInfo.CurrentCulture) < 0 || Convert.ToDecimal(rowThapf0Co["BLRC98"], CultureInfo.CurrentCulture) < 0)
                    {
                        Hapf00Precreacion.ModificarCampoPrecrea("THAPF0CO", rowThapf0Co, "BLRC95", "0");
                        Hapf00Precreacion.ModificarCampoPrecrea("THAPF0CO", rowThapf0Co, "BLRC96", "0");
                        Hapf00Precreacion.ModificarCampoPrecrea("THAPF0CO", rowThapf0Co, "BLRC97", "0");
                        Hapf00Precreacion.ModificarCampoPrecrea("THAPF0CO", rowThapf0Co, "BLRC98", "0");
                    }
                }
            }
            catch (LogicaException)
            {
                // `throw;` re-raises a LogicaException that is already wrapped, keeping its stack
                // trace and avoiding a second wrapper.
                throw;
            }
            catch (Exception err)
            {
                // Any other failure, such as a conversion error or a missing key in a row
                // dictionary, is wrapped so that callers only need to handle LogicaException.
                throw new LogicaException(err);
            }
            finally
            {
                // Runs after success and after failure alike, copying the snapshot back into the
                // shared estado.
                copiaEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// A partir de las tablas del ejercicio anterior thapf0co y thapf0dd del ejercicio del ejercicio anterior se va a pregenerar la información.
        /// Se inicializará la tabla thapf0xx de todos los expedientes y se actualizará en función de lo que haya en las tablas thapf0co y thapf0dd del ejercicio anterior:
        /// -	En thapf0xx.blra99 se meterá thapf0co.bliqneg si thapf0co.ejerci = compex-3
        /// -	En thapf0xx.blra95 se meterá thapf0co.bliqneg si thapf0co.ejerci = compex-2
        /// -	En thapf0xx.blra96 se meterá thapf0co.bliqneg si thapf0co.ejerci = compex-1
        /// -	En thapf0xx.blra97 se meterá thapf0co.bliqneg si thapf0co.ejerci = compex de la tabla thapf0xx
        ///
        /// Si alguno de thapf0xx.blra99, thapf0xx.blra95, thapf0xx.blra96 y thapf0xx.blra97 es negativo se informarán los campos de thapf0xx a cero
        /// </summary>
        private static void PrecrearCompensacionBasesLiquidablesNegativas()
        {
            // Saves estado the same way as the other methods, because both passes below clear it
            // and point it at THAPF0CO.
            Estado copiaEstado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(copiaEstado);
            try
            {
                string letraFinalValidacion = String.Empty;
                string nif = String.Empty;
                string nie = String.Empty;
                string cif = String.Empty;
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                // Holds the type 230 records; this method reads only EJERCI and BLIQNEG from them.
                Collection<Dictionary<string, object>> registro230 = new Collection<Dictionary<string, object>>();
                foreach (Contribuyente contribuyente in Hapf00Declaraciones.ListaContribuyentes)
                {
                    if (String.IsNullOrEmpty(contribuyente.LiteralC))
                        continue;
                    // The letter and nif written here select whose type 230 records are loaded, as
                    // in the other compensation methods.
                    int resultadoValidacion = Hapf00UtilFuncionesGenerales.ValidarDniCif(contribuyente.Dni,
                                                                                         ref letraFinalValidacion,
                                                                                         ref nif, ref nie, ref cif);
                    // REGISTRO DE TIPO 230
                    RellenarColeccion("230", registro230, letraFinalValidacion, nif);

                    foreach (var reg230 in registro230)
                    {
                        // Resets estado for each record before reading the taxpayer's THAPF0CO
                        // row.
                        Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0CO";
                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = contribuyente.NumPer;
                        Dictionary<string, object> rowCampo = new Dictionary<string, object>();
                        rowCampo = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0CO);
                        // The suffixes of these slots do not follow year order. AnnyoActual-4 goes
                        // to BLRA99, and AnnyoActual-3, -2 and -1 go to BLRA95, BLRA96 and BLRA97.
                        // With AnnyoActual = N, a record for N-4 fills BLRA99 and one for N-1
                        // fills BLRA97. A zero BLIQNEG leaves the slot as it was.
                        if (Convert.ToInt16(reg230["EJERCI"], CultureInfo.CurrentCulture) == HAPFDeclaraciones.AnnyoActual - 4 && Convert.ToDecimal(reg230["BLIQNEG"], CultureInfo.CurrentCulture) != 0)
                            Hapf00Precreacion.ModificarCampoPrecrea("THAPF0CO", rowCampo, "BLRA99",
                                                                    Convert.ToString(reg230["BLIQNEG"],
                                                                                     CultureInfo.CurrentCulture));
                        if (Convert.ToInt16(reg230["EJERCI"], CultureInfo.CurrentCulture) == HAPFDeclaraciones.AnnyoActual - 3 && Convert.ToDecimal(reg230["BLIQNEG"], CultureInfo.CurrentCulture) != 0)
                            Hapf00Precreacion.ModificarCampoPrecrea("THAPF0CO", rowCampo, "BLRA95",
                                                                    Convert.ToString(reg230["BLIQNEG"],
                                                                                     CultureInfo.CurrentCulture));
                        if (Convert.ToInt16(reg230["EJERCI"], CultureInfo.CurrentCulture) == HAPFDeclaraciones.AnnyoActual - 2 && Convert.ToDecimal(reg230["BLIQNEG"], CultureInfo.CurrentCulture) != 0)
                            Hapf00Precreacion.ModificarCampoPrecrea("THAPF0CO", rowCampo, "BLRA96",
                                                                    Convert.ToString(reg230["BLIQNEG"],
                                                                                     CultureInfo.CurrentCulture));
                        if (Convert.ToInt16(reg230["EJERCI"], CultureInfo.CurrentCulture) == HAPFDeclaraciones.AnnyoActual - 1 && Convert.ToDecimal(reg230["BLIQNEG"], CultureInfo.CurrentCulture) != 0)
                            Hapf00Precreacion.ModificarCampoPrecrea("THAPF0CO", rowCampo, "BLRA97",
                                                                    Convert.ToString(reg230["BLIQNEG"],
                                                                                     CultureInfo.CurrentCulture));
                    }
                }
                // The negative check starts only after every taxpayer's slots are filled, so it
                // sees the final values of the first pass.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                foreach (var contribuyente in Hapf00Declaraciones.ListaContribuyentes)
                {
                    if (String.IsNullOrEmpty(contribuyente.LiteralC))
                        continue;
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0CO";
                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = contribuyente.NumPer;
                    // A taxpayer without a THAPF0CO row has no slots to check and is skipped.
                    if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0CO) <= 0)
                        continue;
                    Dictionary<string, object> rowThapf0Co = new Dictionary<string, object>();
                    rowThapf0Co = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0CO);
                    // BLRA99 belongs to the same group as BLRA95 to BLRA97. One negative value
                    // among the four, for example BLRA99 = -10 with the others positive, sets all
                    // four to "0".
                    if (Convert.ToDecimal(rowThapf0Co["BLRA99"], CultureInfo.CurrentCulture) < 0 || Convert.ToDecimal(rowThapf0Co["BLRA95"], CultureInfo.CurrentCulture) < 0 || Convert.ToDecimal(rowThapf0Co["BLRA96"], CultureInfo.CurrentCulture) < 0 || Convert.ToDecimal(rowThapf0Co["BLRA97"], CultureInfo.CurrentCulture) < 0)
                    {
                        Hapf00Precreacion.ModificarCampoPrecrea("THAPF0CO", rowThapf0Co, "BLRA99", "0");
                        Hapf00Precreacion.ModificarCampoPrecrea("THAPF0CO", rowThapf0Co, "BLRA95", "0");
                        Hapf00Precreacion.ModificarCampoPrecrea("THAPF0CO", rowThapf0Co, "BLRA96", "0");
                        Hapf00Precreacion.ModificarCampoPrecrea("THAPF0CO", rowThapf0Co, "BLRA97", "0");
                    }
                }
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception err)
            {
                // Non-logic exceptions, including conversion failures on EJERCI or BLIQNEG, become
                // a LogicaException.
                throw new LogicaException(err);
            }
            finally
            {
                // The caller's estado is restored whether or not the passes finished.
                copiaEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// A partir de las tablas del ejercicio anterior thapf0co y thapf0dd del ejercicio del ejercicio anterior se va a pregenerar la información.
        /// Se inicializará la tabla thapf0xx de todos los expedientes y se actualizará en función de lo que haya en las tablas thapf0co y thapf0dd del ejercicio anterior:
        /// -	En thapf0xx.rira95 se meterá thapf0co.rnegaho si thapf0co.ejerci = compex-3
        /// -	En thapf0xx.rira96 se meterá thapf0co.rnegaho si thapf0co.ejerci = compex-2
        /// -	En thapf0xx.rira97 se meterá thapf0co.rnegaho si thapf0co.ejerci = compex-1
        /// -	En thapf0xx.rira98 se meterá thapf0co.rnegaho si thapf0co.ejerci = compex de la tabla thapf0xx
        ///
        /// Si alguno de thapf0xx.rira95, thapf0xx.rira96, thapf0xx.rira97 y thapf0xx.rira98 es negativo se informarán los campos de thapf0xx a cero 
        /// </summary>
        private static void PrecrearCompensacionRendimientosNegativosAhorro()
        {
            // Keeps the caller's estado to restore at the end, since every lookup below depends on
            // the shared state.
            Estado copiaEstado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(copiaEstado);
            try
            {
                string letraFinalValidacion = String.Empty;
                string nif = String.Empty;
                string nie = String.Empty;
                string cif = String.Empty;
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                // Type 230 records again; here only EJERCI and RNEGAHO are read.
                Collection<Dictionary<string, object>> registro230 = new Collection<Dictionary<string, object>>();
                foreach (Contribuyente contribuyente in Hapf00Declaraciones.ListaContribuyentes)
                {
                    if (String.IsNullOrEmpty(contribuyente.LiteralC))
                        continue;
                    int resultadoValidacion = Hapf00UtilFuncionesGenerales.ValidarDniCif(contribuyente.Dni,
                                                                                         ref letraFinalValidacion,
                                                                                         ref nif, ref nie, ref cif);
                    // REGISTRO DE TIPO 230
                    RellenarColeccion("230", registro230, letraFinalValidacion, nif);

                    // For each record, at most one of the four RIRA conditions can match, because
                    // EJERCI has a single value.
                    foreach (var reg230 in registro230)
                    {
                        Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0CO";
                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = contribuyente.NumPer;
                        Dictionary<string, object> rowCampo = new Dictionary<string, object>();
                        rowCampo = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0CO);
                        // EJERCI equal to AnnyoActual minus 4, 3, 2 or 1 maps RNEGAHO to RIRA95,
                        // RIRA96, RIRA97 or RIRA98. With AnnyoActual = N, a record for N-2 fills
                        // RIRA97. A zero RNEGAHO is not written.
                        if (Convert.ToInt16(reg230["EJERCI"], CultureInfo.CurrentCulture) == HAPFDeclaraciones.AnnyoActual - 4 && Convert.ToDecimal(reg230["RNEGAHO"], CultureInfo.CurrentCulture) != 0)
                            Hapf00Precreacion.ModificarCampoPrecrea("THAPF0CO", rowCampo, "RIRA95",
                                                                    Convert.ToString(reg230["RNEGAHO"],
                                                                                     CultureInfo.CurrentCulture));
                        if (Convert.ToInt16(reg230["EJERCI"], CultureInfo.CurrentCulture) == HAPFDeclaraciones.AnnyoActual - 3 && Convert.ToDecimal(reg230["RNEGAHO"], CultureInfo.CurrentCulture) != 0)
                            Hapf00Precreacion.ModificarCampoPrecrea("THAPF0CO", rowCampo, "RIRA96",
                                                                    Convert.ToString(reg230["RNEGAHO"],
                                                                                     CultureInfo.CurrentCulture));
                        if (Convert.ToInt16(reg230["EJERCI"], CultureInfo.CurrentCulture) == HAPFDeclaraciones.AnnyoActual - 2 && Convert.ToDecimal(reg230["RNEGAHO"], CultureInfo.CurrentCulture) != 0)
                            Hapf00Precreacion.ModificarCampoPrecrea("THAPF0CO", rowCampo, "RIRA97",
                                                                    Convert.ToString(reg230["RNEGAHO"],
                                                                                     CultureInfo.CurrentCulture));
                        if (Convert.ToInt16(reg230["EJERCI"], CultureInfo.CurrentCulture) == HAPFDeclaraciones.AnnyoActual - 1 && Convert.ToDecimal(reg230["RNEGAHO"], CultureInfo.CurrentCulture) != 0)
                            Hapf00Precreacion.ModificarCampoPrecrea("THAPF0CO", rowCampo, "RIRA98",
                                                                    Convert.ToString(reg230["RNEGAHO"],
                                                                                     CultureInfo.CurrentCulture));
                    }
                }
                // Second pass over the same taxpayers, once every RIRA slot has been copied.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                foreach (var contribuyente in Hapf00Declaraciones.ListaContribuyentes)
                {
                    if (String.IsNullOrEmpty(contribuyente.LiteralC))
                        continue;
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0CO";
                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = contribuyente.NumPer;
                    // A taxpayer with no THAPF0CO row is skipped, so the RIRA reads never run
                    // against a missing row.
                    if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0CO) <= 0)
                        continue;
                    Dictionary<string, object> rowThapf0Co = new Dictionary<string, object>();
                    rowThapf0Co = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0CO);
                    // If any of RIRA95 to RIRA98 is negative, all four are set to "0". For
                    // example, 0, 30, -5, 0 ends as four zeros, and all-positive or zero values
                    // stay as they are.
                    if (Convert.ToDecimal(rowThapf0Co["RIRA95"], CultureInfo.CurrentCulture) < 0 || Convert.ToDecimal(rowThapf0Co["RIRA96"], CultureInfo.CurrentCulture) < 0 || Convert.ToDecimal(rowThapf0Co["RIRA97"], CultureInfo.CurrentCulture) < 0 || Convert.ToDecimal(rowThapf0Co["RIRA98"], CultureInfo.CurrentCulture) < 0)
                    {
                        Hapf00Precreacion.ModificarCampoPrecrea("THAPF0CO", rowThapf0Co, "RIRA95", "0");
                        Hapf00Precreacion.ModificarCampoPrecrea("THAPF0CO", rowThapf0Co, "RIRA96", "0");
                        Hapf00Precreacion.ModificarCampoPrecrea("THAPF0CO", rowThapf0Co, "RIRA97", "0");
                        Hapf00Precreacion.ModificarCampoPrecrea("THAPF0CO", rowThapf0Co, "RIRA98", "0");
                    }
                }
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception err)
            {
                // Wraps any exception that is not already a LogicaException, keeping the original
                // as the inner cause.
                throw new LogicaException(err);
            }
            finally
            {
                // Puts the saved estado back on every exit path.
                copiaEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Para la mobiliaria tributa AEDT le llegará toda la información, por lo que se pasarán los datos del ejercicio anterior a este de thapf0dd para las cuentas.
        /// Partiendo thapf0dd - registro 095:
        /// thapf0dd.apoviv += thapf0dd.salfin - thapf0dd.salini
        /// thapf0dd.saldo = thapf0dd.salfin
        /// thapf0dd.fecape = thapf0dd.fecape ejercicio anterior
        /// thapf0dd.porcen = 100
        ///
        /// Si no existe el registro en el ejercicio en curso se creará con los datos del ejercicio anterior.
        /// </summary>
        private static void PrecrearCuentaVivienda()
        {
            // Snapshot of estado, restored in the finally block, because the loop below clears it
            // and points it at THAPF0DD.
            Estado copiaEstado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(copiaEstado);
            try
            {
                string letraFinalValidacion = String.Empty;
                string nif = String.Empty;
                string nie = String.Empty;
                string cif = String.Empty;
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                // Receives the type 095 records for each taxpayer; SALINI, SALFIN and FECAPE are
                // read from them.
                Collection<Dictionary<string, object>> registro095 = new Collection<Dictionary<string, object>>();
                foreach (Contribuyente contribuyente in Hapf00Declaraciones.ListaContribuyentes)
                {
                    if (String.IsNullOrEmpty(contribuyente.LiteralC))
                        continue;
                    // The letter and nif returned here select whose type 095 records
                    // RellenarColeccion loads.
                    int resultadoValidacion = Hapf00UtilFuncionesGenerales.ValidarDniCif(contribuyente.Dni,
                                                                                         ref letraFinalValidacion,
                                                                                         ref nif, ref nie, ref cif);
                    // REGISTRO DE TIPO 095
                    RellenarColeccion("095", registro095, letraFinalValidacion, nif);
                    // estado is cleared once per taxpayer before the record loop, and nomTabla and
                    // numPer1 are then set for every record.
                    Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                    foreach (var reg095 in registro095)
                    {
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DD";
                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = contribuyente.NumPer;
                        Dictionary<string, object>[] rowCampoArray = new Dictionary<string, object>[0];
                        // TablaSelect returns the matching THAPF0DD rows as an array; an empty
                        // array means the current year has no row to update.
                        rowCampoArray = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0DD);
                        // existe registro
                        bool existe = false;
                        // Every returned row receives the same update from this record, so when
                        // several rows match, they all end with the same SALDO, FECAPE and PORCEN.
                        foreach (Dictionary<string, object> rowCampo in rowCampoArray)
                        {
                            existe = true;
                            // APOVIV is accumulated: the row's current APOVIV plus the change in
                            // balance over the previous year. For example, APOVIV 1000 with SALINI
                            // 2000 and SALFIN 3500 gives 1000 + 1500 = 2500. A balance that fell
                            // gives a negative change and lowers APOVIV.
                            decimal apoviv = Convert.ToDecimal(rowCampo["APOVIV"], CultureInfo.CurrentCulture) +
                                             (Convert.ToDecimal(reg095["SALFIN"], CultureInfo.CurrentCulture) -
                                              Convert.ToDecimal(reg095["SALINI"], CultureInfo.CurrentCulture));
                            // The amount is passed to ModificarCampoPrecrea as text formatted with
                            // the current culture, like every other value in this file.
                            Hapf00Precreacion.ModificarCampoPrecrea("THAPF0DD", rowCampo, "APOVIV",
                                                                    Convert.ToString(apoviv,
                                                                                     CultureInfo.CurrentCulture));
                            // SALDO takes the previous year's closing balance unchanged.
                            Hapf00Precreacion.ModificarCampoPrecrea("THAPF0DD", rowCampo, "SALDO",
                                                                    Convert.ToString(reg095["SALFIN"],
                                                                                     CultureInfo.CurrentCulture));
                            // FECAPE is parsed with the current culture and written as yyyy-MM-dd.
                            // A value that cannot be converted to a date throws, and the caller
                            // receives a LogicaException.
                            Hapf00Precreacion.ModificarCampoPrecrea("THAPF0DD", rowCampo, "FECAPE",
                                                                    Convert.ToDateTime(reg095["FECAPE"],
                                                                                       CultureInfo.CurrentCulture).
                                                                        ToString("yyyy-MM-dd"));
                            // PORCEN is always written as "100", whatever value the row held
                            // before.
                            Hapf00Precreacion.ModificarCampoPrecrea("THAPF0DD", rowCampo, "PORCEN", "100");
                        }
                        // existe stays false only when TablaSelect returned no rows for this
                        // taxpayer.
                        if (!existe)
                        // no existe registro, por lo tanto lo crearemos
                        {
                            Dictionary<string, object> rowCampo = new Dictionary<string, object>();
                            // The row comes from Hapf00Puente.Tabla with the same estado, and it
                            // is filled with the same four fields as an existing row.
                            rowCampo = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0DD);
                            // With no earlier APOVIV to add to, the new value is just the change
                            // in balance, for example 3500 - 2000 = 1500.
                            decimal apoviv = Convert.ToDecimal(reg095["SALFIN"], CultureInfo.CurrentCulture) -
                                             Convert.ToDecimal(reg095["SALINI"], CultureInfo.CurrentCulture);
                            Hapf00Precreacion.ModificarCampoPrecrea("THAPF0DD", rowCampo, "APOVIV",
                                                                    Convert.ToString(apoviv,
                                                                                     CultureInfo.CurrentCulture));
                            Hapf00Precreacion.ModificarCampoPrecrea("THAPF0DD", rowCampo, "SALDO",
                                                                    Convert.ToString(reg095["SALFIN"],
                                                                                     CultureInfo.CurrentCulture));
                            // The date handling matches the update branch, so existing and new
                            // rows store FECAPE in the same yyyy-MM-dd form.
                            Hapf00Precreacion.ModificarCampoPrecrea("THAPF0DD", rowCampo, "FECAPE",
                                                                    Convert.ToDateTime(reg095["FECAPE"],
                                                                                       CultureInfo.CurrentCulture).
                                                                        ToString("yyyy-MM-dd"));
                            // PORCEN is fixed at "100" for new rows as well.
                            Hapf00Precreacion.ModificarCampoPrecrea("THAPF0DD", rowCampo, "PORCEN", "100");
                        }
                    }
                }
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception err)
            {
                // Conversion and data-access errors from either branch are wrapped into a
                // LogicaException.
                throw new LogicaException(err);
            }
            finally
            {
                // Restores the caller's estado after the housing-account records are processed, or
                // after a failure.
                copiaEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
    }
}
