/*
 * Routes each read, check and calculation on the loaded declaration through one static gateway, so
 * screens do not call the dictionary helpers or HAPFProgramaAyuda themselves. The state lives in
 * the static Hapf00Declaraciones: Carpeta00 holds the record tables and the estado cursor,
 * ParametrosGenerales carries the flags, and TablaActual is handed by ref to most helpers. Many
 * dictionary wrappers first recompute ParametrosGenerales.ESConjunta from the first thapf0CP
 * record. Calculation wrappers build an HAPFProgramaAyuda and pass the language as "E" or "C";
 * several save estado, reshape it and copy it back in finally. Failures leave as LogicaException,
 * and a FaultException leaves as a plain Exception carrying its text.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using FensaFen.Utilidades;
using FensaFen.Logica;
using FensaFen.Negocio;
using FensaFen.DAO;

using VelreLor.Negocio;
using VelreLor.Utilidades;
using VelreLor.Presentacion;

using HAPF00.Negocio;
using HAPF00.Utilidades;
using HAPF00.DAO;


namespace HAPF00.Logica
{
    /// <summary>
    /// Holds no fields of its own. Nearly every member reads and writes Hapf00Declaraciones, so a
    /// call made from one screen changes estado, TablaActual and the flags that the next call sees.
    /// </summary>
    public static class Hapf00Puente
    {
        #region Diccionario

        public static void VolcarATablaActual(Dictionary<string, object>[] pTabla)
        {
            // In listing mode ESConjunta is true only when the first record of the first thapf0CP
            // array has TIPDEC exactly "C"; any other value gives false, and outside listing mode
            // the flag is forced to false. The flag travels to the helper inside
            // ParametrosGenerales. If thapf0CP is empty, the [0][0] indexing throws before the
            // helper is called.
            if (Hapf00Declaraciones.ParametrosGenerales.ESListado) Hapf00Declaraciones.ParametrosGenerales.ESConjunta = ((Collection<Dictionary<string, object>[]>)Hapf00Declaraciones.Carpeta00.thapf0CP)[0][0]["TIPDEC"].ToString() == "C"; else Hapf00Declaraciones.ParametrosGenerales.ESConjunta = false;
            // The helper receives the shared TablaActual by ref. Whatever it assigns there becomes
            // the TablaActual that every later call in this class passes on.
            HAPFUtilDiccionario.VolcarATablaActual(Hapf00Declaraciones.ParametrosGenerales, pTabla, Hapf00Declaraciones.Carpeta00.estado, ref Hapf00Declaraciones.TablaActual);
        }
        /// <summary>
        /// Returns the helper's text for field pCampo in pTabla, positioned by the current estado.
        /// It first applies the same ESConjunta refresh as VolcarATablaActual, and TablaActual can
        /// be replaced along the way because it goes by ref.
        /// </summary>
        public static string ValorCampo(Collection<Dictionary<string, object>[]> pTabla, string pCampo)
        {
            if (Hapf00Declaraciones.ParametrosGenerales.ESListado) Hapf00Declaraciones.ParametrosGenerales.ESConjunta = ((Collection<Dictionary<string, object>[]>)Hapf00Declaraciones.Carpeta00.thapf0CP)[0][0]["TIPDEC"].ToString() == "C"; else Hapf00Declaraciones.ParametrosGenerales.ESConjunta = false;
            return HAPFUtilDiccionario.ValorCampo(Hapf00Declaraciones.ParametrosGenerales, pTabla, pCampo, Hapf00Declaraciones.Carpeta00.estado, ref Hapf00Declaraciones.TablaActual);
        }
        /// <summary>
        /// Refreshes ESConjunta from thapf0CP but answers from thapf0LQ. CalculaJ1911 relies on
        /// this answer to decide whether a second deduction run is needed.
        /// </summary>
        public static bool ExisteConjunta()
        {
            if (Hapf00Declaraciones.ParametrosGenerales.ESListado) Hapf00Declaraciones.ParametrosGenerales.ESConjunta = ((Collection<Dictionary<string, object>[]>)Hapf00Declaraciones.Carpeta00.thapf0CP)[0][0]["TIPDEC"].ToString() == "C"; else Hapf00Declaraciones.ParametrosGenerales.ESConjunta = false;
            return HAPFUtilCalculo.ExisteConjunta(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.thapf0LQ, Hapf00Declaraciones.Carpeta00.estado, ref Hapf00Declaraciones.TablaActual);
        }
        /// <summary>
        /// Returns a short code rather than a bool. Calcula0000B computes it inline and passes it
        /// straight to the help program.
        /// </summary>
        public static short ESIndividual()
        {
            Dictionary<string, object>[] tabla = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0CP);
            // Unlike the other wrappers, the TIPDEC check reads the record array that
            // TablaCorrespondiente selects, not the fixed element [0][0] of thapf0CP.
            if (Hapf00Declaraciones.ParametrosGenerales.ESListado) Hapf00Declaraciones.ParametrosGenerales.ESConjunta = tabla[0]["TIPDEC"].ToString() == "C"; else Hapf00Declaraciones.ParametrosGenerales.ESConjunta = false;
            return HAPFUtilFunciones.ESIndividual(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.thapf0CP, Hapf00Declaraciones.Carpeta00.estado, ref Hapf00Declaraciones.TablaActual);
        }
        /// <summary>
        /// True only when STATU1 of the first record in the selected thapf0CP array is exactly "S".
        /// ESConjunta is not refreshed here. There is no try block, so a null STATU1 throws from
        /// ToString without being wrapped in LogicaException.
        /// </summary>
        public static bool EsBorrador()
        {
            Dictionary<string, object>[] tabla = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0CP);
            return tabla[0]["STATU1"].ToString() == "S";
        }
        /// <summary>
        /// Validates pTabla against the current estado. The value of pContadoPaneles is stored in
        /// the shared ContandoPaneles flag and remains set after the call returns, until some later
        /// caller assigns it again.
        /// </summary>
        public static bool ComprobarEstado(Dictionary<string, object> pTabla, bool pContadoPaneles)
        {
            try
            {
                if (Hapf00Declaraciones.ParametrosGenerales.ESListado) Hapf00Declaraciones.ParametrosGenerales.ESConjunta = ((Collection<Dictionary<string, object>[]>)Hapf00Declaraciones.Carpeta00.thapf0CP)[0][0]["TIPDEC"].ToString() == "C"; else Hapf00Declaraciones.ParametrosGenerales.ESConjunta = false;
                Hapf00Declaraciones.ParametrosGenerales.ContandoPaneles = pContadoPaneles;
                return HAPFUtilDiccionario.ComprobarEstado(Hapf00Declaraciones.ParametrosGenerales, pTabla, Hapf00Declaraciones.Carpeta00.estado);
            }
            catch (LogicaException)
            {
                // LogicaException is rethrown untouched so it is never wrapped twice. Any other
                // exception is wrapped once in a LogicaException by the next catch. Most methods
                // in this class end with the same pair of catches.
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }
        /// <summary>
        /// Does not refresh ESConjunta, so the helper sees whatever value the last wrapper left.
        /// EsUnaLP is passed by value and cannot be changed by this call.
        /// </summary>
        public static bool ComprobarOrigenPdf()
        {
            return HAPFUtilFunciones.ComprobarOrigenPdf(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.thapf0CP, Hapf00Declaraciones.Carpeta00.estado, Hapf00Declaraciones.EsUnaLP, ref Hapf00Declaraciones.TablaActual);
        }
        /// <summary>
        /// The error and notice objects exist only because the helper takes them by ref. Anything
        /// it records in them is dropped when the method returns, so the caller gets only the bool.
        /// </summary>
        public static bool ComprobarPapel()
        {
            AvisoError error = new AvisoError();
            Collection<AvisoError> avisos = new Collection<AvisoError>();
            return HAPFUtilFunciones.ComprobarPapel(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.thapf0CP, Hapf00Declaraciones.Carpeta00.estado, Hapf00Declaraciones.EsUnaLP, ref Hapf00Declaraciones.TablaActual, ref error, ref avisos);
        }
        /// <summary>
        /// Looks up pValor in ParametrosGenerales.Recursos and returns string.Empty when the lookup
        /// yields null.
        /// </summary>
        public static string ObtenerLiteral(string pValor)
        {
            try
            {
                object valor = HAPFUtilFunciones.ObtenerLiteral(pValor, Hapf00Declaraciones.ParametrosGenerales.Recursos);
                if (valor == null) return string.Empty;

                // The split below applies only when ImpuestoActual is "PF"; for any other tax the
                // whole resource text is returned as it is.
                if (Hapf00Declaraciones.ImpuestoActual == "PF")
                {
                    // Applies to keys whose first four characters are "msg_" in any letter case.
                    // In this branch pValor must be at least four characters long, or Substring
                    // throws; the catch below then turns that into a LogicaException.
                    if (pValor.Substring(0, 4).ToLower() == "msg_")
                    {
                        // The resource text holds several parts separated by '|', and the second
                        // part is returned. For example, key "MSG_01" with text "A|B" yields "B".
                        // A text with no '|' makes the index fail, which also surfaces as
                        // LogicaException.
                        string[] mensajes = valor.ToString().Split(new Char[] { '|' });
                        return mensajes[1];
                    }
                }

                return valor.ToString();
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }
        /// <summary>
        /// Returns the delete helper's result for pTabla under the current estado. Unlike its
        /// neighbours it does not pass TablaActual, so this call cannot replace that reference.
        /// </summary>
        public static bool BorrarRegistros(Collection<Dictionary<string, object>[]> pTabla)
        {
            if (Hapf00Declaraciones.ParametrosGenerales.ESListado) Hapf00Declaraciones.ParametrosGenerales.ESConjunta = ((Collection<Dictionary<string, object>[]>)Hapf00Declaraciones.Carpeta00.thapf0CP)[0][0]["TIPDEC"].ToString() == "C"; else Hapf00Declaraciones.ParametrosGenerales.ESConjunta = false;
            return HAPFUtilDiccionario.BorrarRegistros(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado, pTabla);
        }
        /// <summary>
        /// Returns a single record dictionary rather than an array. CalculaB1000, CalculaC3100, the
        /// D calculations, CalculaG1000 and several F calculations fetch their record through it,
        /// so each of them refreshes ESConjunta as a side effect.
        /// </summary>
        public static Dictionary<string, object> Tabla(Collection<Dictionary<string, object>[]> pTabla)
        {
            if (Hapf00Declaraciones.ParametrosGenerales.ESListado) Hapf00Declaraciones.ParametrosGenerales.ESConjunta = ((Collection<Dictionary<string, object>[]>)Hapf00Declaraciones.Carpeta00.thapf0CP)[0][0]["TIPDEC"].ToString() == "C"; else Hapf00Declaraciones.ParametrosGenerales.ESConjunta = false;
            return HAPFUtilDiccionario.Tabla(Hapf00Declaraciones.ParametrosGenerales, pTabla, Hapf00Declaraciones.Carpeta00.estado, ref Hapf00Declaraciones.TablaActual);
        }
        /// <summary>
        /// Returns the record arrays the helper selects for the current estado. EsFamiliaNumerosa
        /// calls it twice after rewriting estado, so the result depends on the estado fields set
        /// just before the call.
        /// </summary>
        public static Dictionary<string, object>[] TablaSelect(Collection<Dictionary<string, object>[]> pTabla)
        {
            if (Hapf00Declaraciones.ParametrosGenerales.ESListado) Hapf00Declaraciones.ParametrosGenerales.ESConjunta = ((Collection<Dictionary<string, object>[]>)Hapf00Declaraciones.Carpeta00.thapf0CP)[0][0]["TIPDEC"].ToString() == "C"; else Hapf00Declaraciones.ParametrosGenerales.ESConjunta = false;
            return HAPFUtilDiccionario.TablaSelect(Hapf00Declaraciones.ParametrosGenerales, pTabla, Hapf00Declaraciones.Carpeta00.estado, ref Hapf00Declaraciones.TablaActual);
        }
        public static Dictionary<string, object>[] TablaSelectCond(Collection<Dictionary<string, object>[]> pTabla, Collection<Condicion> pCondiciones)
        {
            if (Hapf00Declaraciones.ParametrosGenerales.ESListado) Hapf00Declaraciones.ParametrosGenerales.ESConjunta = ((Collection<Dictionary<string, object>[]>)Hapf00Declaraciones.Carpeta00.thapf0CP)[0][0]["TIPDEC"].ToString() == "C"; else Hapf00Declaraciones.ParametrosGenerales.ESConjunta = false;
            // Of the records TablaSelect returns for the current estado, only those that pass
            // every condition in pCondiciones are kept, as SumatorioCond filters them.
            return Array.FindAll(HAPFUtilDiccionario.TablaSelect(Hapf00Declaraciones.ParametrosGenerales, pTabla, Hapf00Declaraciones.Carpeta00.estado, ref Hapf00Declaraciones.TablaActual), registro => HAPFUtilCalculo.RegistroValido(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado, registro, pCondiciones));
        }
        /// <summary>
        /// Writes pValor as text into pCampo of pRegistro. Here pTabla is a table name string, not
        /// a record collection, and neither estado nor TablaActual takes part.
        /// </summary>
        public static void ModificarCampo(string pTabla, Dictionary<string, object> pRegistro, string pCampo, string pValor)
        {
            HAPFUtilFunciones.ModificarCampo(Hapf00Declaraciones.ParametrosGenerales, pTabla, pRegistro, pCampo, pValor);
        }
        /// <summary>
        /// Counts pTabla's records under the current estado, after the same ESConjunta refresh as
        /// the other dictionary wrappers. TablaActual may be replaced by the helper through ref.
        /// </summary>
        public static Int32 NumeroRegistrosTabla(Collection<Dictionary<string, object>[]> pTabla)
        {
            if (Hapf00Declaraciones.ParametrosGenerales.ESListado) Hapf00Declaraciones.ParametrosGenerales.ESConjunta = ((Collection<Dictionary<string, object>[]>)Hapf00Declaraciones.Carpeta00.thapf0CP)[0][0]["TIPDEC"].ToString() == "C"; else Hapf00Declaraciones.ParametrosGenerales.ESConjunta = false;
            return HAPFUtilDiccionario.NumeroRegistrosTabla(Hapf00Declaraciones.ParametrosGenerales, pTabla, Hapf00Declaraciones.Carpeta00.estado, ref Hapf00Declaraciones.TablaActual);
        }
        /// <summary>
        /// Asks the helper to create pNumRegistros records in pTabla at the current estado. There
        /// is no ESConjunta refresh first, and TablaActual may be replaced through ref.
        /// </summary>
        public static void CrearRegistros(Collection<Dictionary<string, object>[]> pTabla, Int32 pNumRegistros)
        {
            HAPFUtilFunciones.CrearRegistros(Hapf00Declaraciones.ParametrosGenerales, pTabla, Hapf00Declaraciones.Carpeta00.estado, pNumRegistros, ref Hapf00Declaraciones.TablaActual);
        }

        /// <summary>
        /// Sorts pTabla using only the parameters and estado. Neither TablaActual nor ESConjunta is
        /// touched.
        /// </summary>
        public static void OrdenarTabla(Collection<Dictionary<string, object>[]> pTabla)
        {
            HAPFUtilFunciones.OrdenarTabla(Hapf00Declaraciones.ParametrosGenerales, pTabla, Hapf00Declaraciones.Carpeta00.estado);
        }

        #endregion

        #region Utilidades

        public static void TratamientoEsUnaLP()
        {
            try
            {
                // The helper reads thapf0DE, but the conjunta flag is still taken from the first
                // thapf0CP record, as in the dictionary wrappers.
                if (Hapf00Declaraciones.ParametrosGenerales.ESListado) Hapf00Declaraciones.ParametrosGenerales.ESConjunta = ((Collection<Dictionary<string, object>[]>)Hapf00Declaraciones.Carpeta00.thapf0CP)[0][0]["TIPDEC"].ToString() == "C"; else Hapf00Declaraciones.ParametrosGenerales.ESConjunta = false;

                // EsUnaLP goes through a local because the helper takes it by ref. It is copied
                // back only after the call returns normally, so a failed call leaves
                // Hapf00Declaraciones.EsUnaLP unchanged.
                string esUnaLP = Hapf00Declaraciones.EsUnaLP;
                HAPFUtilFunciones.TratamientoESUnaLP(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.thapf0DE, Hapf00Declaraciones.Carpeta00.estado, ref Hapf00Declaraciones.TablaActual, ref esUnaLP);
                Hapf00Declaraciones.EsUnaLP = esUnaLP;
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }
        /// <summary>
        /// Builds the taxpayer list from the whole Carpeta00, using ESEuskera and the resources.
        /// The list is only returned. LlamadaCalculoResumen, GenerarRegsLQAux and the resumen
        /// calculations read Hapf00Declaraciones.ListaContribuyentes, so the caller decides whether
        /// to store the list there.
        /// </summary>
        public static Collection<Contribuyente> GenerarListaContribuyentes()
        {
            try
            {
                return HAPFUtilFunciones.GenerarListaContribuyentes(Hapf00Declaraciones.Carpeta00, Hapf00Declaraciones.ESEuskera, Hapf00Declaraciones.ParametrosGenerales.Recursos);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }
        /// <summary>
        /// Reads thapf0FA at the current estado. casado starts as false and is assigned only when
        /// the helper returns, since any failure leaves by an exception. The helper's error and
        /// notices are dropped.
        /// </summary>
        public static bool Casado()
        {
            bool casado = false;

            try
            {
                AvisoError error = new AvisoError();
                Collection<AvisoError> avisos = new Collection<AvisoError>();

                casado = HAPFUtilFunciones.Casado(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.thapf0FA, Hapf00Declaraciones.Carpeta00.estado, ref Hapf00Declaraciones.TablaActual, ref error, ref avisos);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }

            return casado;
        }
        /// <summary>
        /// Same as the parameterless overload, but forwards pParejaDEHecho to the helper overload
        /// that accepts it. The error and notice objects are again local and dropped.
        /// </summary>
        public static bool Casado(bool pParejaDEHecho)
        {
            bool casado = false;

            try
            {
                AvisoError error = new AvisoError();
                Collection<AvisoError> avisos = new Collection<AvisoError>();

                casado = HAPFUtilFunciones.Casado(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.thapf0FA, Hapf00Declaraciones.Carpeta00.estado, pParejaDEHecho, ref Hapf00Declaraciones.TablaActual, ref error, ref avisos);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }

            return casado;
        }
        
        /// <summary>
        /// Leaves every override empty, so each value comes from the stored thapf0FA records whose
        /// NUMPER is 1 or 2.
        /// </summary>
        public static bool EsFamiliaNumerosa()
        {
            return EsFamiliaNumerosa(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
        }
        /// <summary>
        /// Counts qualifying descendants in thapf0FA, then decides using that count, the
        /// descendants' disability data and the data of persons 1 and 2. Any non-empty string
        /// argument takes precedence over the stored field of the same kind, so a screen can test
        /// values that are not saved yet. estado is changed during the work and restored in finally
        /// whatever the outcome.
        /// </summary>
        public static bool EsFamiliaNumerosa(string declarantePORMIN, string conyugePORMIN, string declaranteGRADEP, string conyugeGRADEP, string declaranteINCJUD, string conyugeINCJUD, string estadoCivil)
        {
            bool familiaNumerosa = false;

            Estado estadoAuxiliar = new Estado();
            // Snapshot of the caller's cursor. The body clears estado and sets nomTabla, numPer1
            // and numPer2; without the copy-back in finally, callers would find their position
            // moved.
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAuxiliar);

            try
            {
                bool eventualidadEnPeso = false;
                Int16 descendentes = 0;

                // Clearing estado before naming THAPF0FA means the first selection carries none of
                // the caller's estado fields.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                Dictionary<string, object>[] tablaFA = TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0FA);
                foreach (Dictionary<string, object> registroFA in tablaFA)
                {

                    Int16 grDisOrganicas = 0;
                    // An empty GRADEP counts as 0, and so does a null one, because
                    // Convert.ToString returns an empty string for null. Any other non-numeric
                    // text makes Convert.ToInt16 throw, and the catch below wraps that.
                    if (Convert.ToString(registroFA["GRADEP"]) == "") grDisOrganicas = 0; else grDisOrganicas = Convert.ToInt16(registroFA["GRADEP"]);

                    // Only records whose RELACI is one of the eight listed codes are treated as
                    // descendants. Any other code, including an empty one, is skipped by continue.
                    switch (registroFA["RELACI"].ToString())
                    {
                        case "A":
                        case "D":
                        case "C":
                        case "HA":
                        case "HD":
                        case "HC":
                        case "XD":
                        case "XC":
                            break;
                        default:
                            continue;
                    }

                    // A descendant with PORMIN below 33, GRADEP 0 and INCJUD other than "S" counts
                    // only if younger than 26. Otherwise the descendant counts at any age and sets
                    // eventualidadEnPeso. A PORMIN of exactly 33 falls into the second group.
                    if (Convert.ToDouble(registroFA["PORMIN"]) < 33 && grDisOrganicas == 0 && Convert.ToString(registroFA["INCJUD"], System.Globalization.CultureInfo.InvariantCulture) != "S")
                    {
                        string fechaNac = registroFA["FECNAC"].ToString();
                        // FECNAC is parsed with the current culture and rebuilt as day and month
                        // padded to two digits and the year to four, joined by '-'. For example,
                        // day 5 becomes "05". CalculaEdad takes dates as text in that form.
                        fechaNac = Convert.ToDateTime(fechaNac).Day.ToString().PadLeft(2, '0') + "-" + Convert.ToDateTime(fechaNac).Month.ToString().PadLeft(2, '0') + "-" + Convert.ToDateTime(fechaNac).Year.ToString().PadLeft(4, '0');

                        // Age is measured on 31 December of HAPFDeclaraciones.AnnyoActual, not on
                        // the current date.
                        Int16 edadDescendiente = HAPFUtilFunciones.CalculaEdad(fechaNac, "31-12-" + HAPFDeclaraciones.AnnyoActual);

                        // The test is strictly below 26, so a descendant who is exactly 26 on that
                        // day is not counted.
                        if (edadDescendiente < 26) descendentes++;
                    }
                    else
                    {
                        eventualidadEnPeso = true;
                        descendentes++;
                    }
                }

                // Second pass: numPer1 1 and numPer2 2 are set on the cleared cursor before
                // selecting again. The loop then takes the declarant fields from the record with
                // NUMPER 1 and the spouse fields from NUMPER 2.
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = 1;
                Hapf00Declaraciones.Carpeta00.estado.numPer2 = 2;

                tablaFA = TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0FA);
                foreach (Dictionary<string, object> registroFA in tablaFA)
                {
                    if (Convert.ToInt16(registroFA["NUMPER"].ToString(), System.Globalization.CultureInfo.InvariantCulture) == 1)
                    {
                        // Stored values fill only arguments that are still empty. For example, a
                        // caller-supplied "70" for declarantePORMIN wins over a stored 20. ESTCIV
                        // is read only from person 1.
                        if (string.IsNullOrEmpty(declarantePORMIN)) declarantePORMIN = Convert.ToString(registroFA["PORMIN"], System.Globalization.CultureInfo.InvariantCulture);
                        if (string.IsNullOrEmpty(declaranteGRADEP)) declaranteGRADEP = Convert.ToString(registroFA["GRADEP"], System.Globalization.CultureInfo.InvariantCulture);
                        if (string.IsNullOrEmpty(declaranteINCJUD)) declaranteINCJUD = Convert.ToString(registroFA["INCJUD"], System.Globalization.CultureInfo.InvariantCulture);
                        if (string.IsNullOrEmpty(estadoCivil)) estadoCivil = Convert.ToString(registroFA["ESTCIV"], System.Globalization.CultureInfo.InvariantCulture);
                    }
                    if (Convert.ToInt16(registroFA["NUMPER"].ToString(), System.Globalization.CultureInfo.InvariantCulture) == 2)
                    {
                        if (string.IsNullOrEmpty(conyugePORMIN)) conyugePORMIN = Convert.ToString(registroFA["PORMIN"], System.Globalization.CultureInfo.InvariantCulture);
                        if (string.IsNullOrEmpty(conyugeGRADEP)) conyugeGRADEP = Convert.ToString(registroFA["GRADEP"], System.Globalization.CultureInfo.InvariantCulture);
                        if (string.IsNullOrEmpty(conyugeINCJUD)) conyugeINCJUD = Convert.ToString(registroFA["INCJUD"], System.Globalization.CultureInfo.InvariantCulture);
                    }
                }

                if (eventualidadEnPeso)
                {
                    //En el caso de que uno de los descendientes tenga más de un 33% de minusvalía, ya no es necesario comprobar el 33% de ujnidad ni el 65%
                    familiaNumerosa = descendentes >= 2;
                }
                else
                {
                    // NUM marks person 1 and NUMsuperiorA33 marks person 2, each at PORMIN 33 or
                    // more, any positive GRADEP, or INCJUD "S". NUMsuperiorA65 is shared, so
                    // either person at 65 or more sets it.
                    bool NUM = false; bool NUMsuperiorA65 = false; bool NUMsuperiorA33 = false; bool viudo = false;
                    if ((HAPFUtilFunciones.Val(declarantePORMIN) >= 33) || (HAPFUtilFunciones.Val(declaranteGRADEP) > 0) || declaranteINCJUD == "S") NUM = true;
                    if ((HAPFUtilFunciones.Val(declarantePORMIN) >= 65) || (HAPFUtilFunciones.Val(declaranteGRADEP) > 0) || declaranteINCJUD == "S") NUMsuperiorA65 = true;
                    if (estadoCivil == "V") viudo = true;
                    if ((HAPFUtilFunciones.Val(conyugePORMIN) >= 33) || (HAPFUtilFunciones.Val(conyugeGRADEP) > 0) || conyugeINCJUD == "S") NUMsuperiorA33 = true;
                    if ((HAPFUtilFunciones.Val(conyugePORMIN) >= 65) || (HAPFUtilFunciones.Val(conyugeGRADEP) > 0) || conyugeINCJUD == "S") NUMsuperiorA65 = true;

                    // With two or more descendants the result is true if either person reaches the
                    // 65 test, both reach the 33 test, or ESTCIV is "V". Example: person 1 PORMIN
                    // 40, person 2 PORMIN 10, no GRADEP or INCJUD, not "V", two descendants gives
                    // NUM true and every other flag false, so the result stays false.
                    if (descendentes >= 2 & NUMsuperiorA65) { familiaNumerosa = true; }
                    if (descendentes >= 2 & NUM & NUMsuperiorA33) { familiaNumerosa = true; }
                    if (descendentes >= 2 & viudo) { familiaNumerosa = true; }

                    // Three or more descendants always give true. When NUM and NUMsuperiorA33 are
                    // both true this test fails, but the rule with NUM and NUMsuperiorA33 has
                    // already set the result.
                    if (descendentes >= 3 && (!NUM || !NUMsuperiorA33)) { familiaNumerosa = true; }
                }

                return familiaNumerosa;
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
            finally
            {
                // Runs on every exit path, including the return inside try, so the caller's estado
                // is back in place before the result or exception reaches it.
                estadoAuxiliar.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
        /// <summary>
        /// Runs the help program's resumen for pModulo with Carpeta00 and ListaContribuyentes. The
        /// error and notices stay local, so the caller learns the outcome only from the bool or an
        /// exception.
        /// </summary>
        public static bool LlamadaCalculoResumen(string pModulo)
        {
            try
            {
                AvisoError error = new AvisoError();
                Collection<AvisoError> avisos = new Collection<AvisoError>();

                HAPFProgramaAyuda programa = new HAPFProgramaAyuda();
                return programa.LlamadaCalculoResumen(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00, pModulo, Hapf00Declaraciones.ListaContribuyentes, ref Hapf00Declaraciones.TablaActual, ref error, ref avisos);
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                // A FaultException is caught before the general handler, so the caller receives a
                // plain Exception holding only Detail.TextoError, not a LogicaException. The
                // calculation wrappers below map it the same way.
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }
        public static void GenerarRegsLQAux()
        {
            // Keeps the TablaActual reference that was current before the call. The finally block
            // puts it back, so anything the generator assigns to TablaActual through ref is
            // discarded even on success.
            Collection<Dictionary<string, object>> AccesoTemporal = Hapf00Declaraciones.TablaActual;

            try
            {
                AvisoError error = new AvisoError();
                Collection<AvisoError> avisos = new Collection<AvisoError>();

                // "E" is used when ESEuskera is set and "C" otherwise. The calculations below make
                // the same choice inline.
                string idioma = "C"; if (Hapf00Declaraciones.ESEuskera) idioma = "E";
                string esUnaLP = Hapf00Declaraciones.EsUnaLP;

                HAPFProgramaAyuda programa = new HAPFProgramaAyuda();
                // Carpeta00 is passed by ref, so the generator can replace the whole folder in
                // Hapf00Declaraciones.
                programa.GenerarRegistrosLQAux(Hapf00Declaraciones.ParametrosGenerales, ref Hapf00Declaraciones.Carpeta00, Hapf00Declaraciones.OrigenUsuario, Hapf00Declaraciones.ListaContribuyentes, idioma, ref Hapf00Declaraciones.TablaActual, ref esUnaLP, ref error, ref avisos);

                // Reached only if the generator returns, so a failure leaves EsUnaLP as it was, as
                // in TratamientoEsUnaLP.
                Hapf00Declaraciones.EsUnaLP = esUnaLP;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
            finally
            {
                // Restores the saved reference even after an exception. The TablaActual left in
                // place is always the one that was current on entry.
                Hapf00Declaraciones.TablaActual = AccesoTemporal;
            }
        }
        /// <summary>
        /// Runs TratamientoCuidadoresConvividores with 0 as pSoloVerificar and drops its bool
        /// result. The overload that takes pSoloVerificar returns it.
        /// </summary>
        public static void TratamientoCuidadoresConvividores()
        {
            try
            {
                AvisoError error = new AvisoError();
                Collection<AvisoError> avisos = new Collection<AvisoError>();
                HAPFUtilFunCuCv.TratamientoCuidadoresConvividores(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00, 0, ref Hapf00Declaraciones.TablaActual, ref error, ref avisos);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }

        #endregion

        #region Calculos

        /// <summary>
        /// Reports through datoSalida instead of ref arguments. A non-zero error code fills
        /// CodigoError and TextoError and the notices are then ignored; otherwise any notices fill
        /// TextosMensajeError.
        /// </summary>
        public static bool CalculaResumen(Hapf00SalidaProcAlma datoSalida)
        {
            Estado estadoAnterior = new Estado();

            try
            {
                // The cursor is saved and then cleared, so the resumen starts from an empty
                // estado. This overload sets no nomTabla, while the ref overload names THAPF0LQ.
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAnterior);

                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                ParametroCalculo parametrosCalculo = new ParametroCalculo();
                // A fresh ParametroCalculo is built and initialised on every call; callers of this
                // overload cannot supply their own.
                HAPFUtilCalculo.InicializarParametrosCalculo(ref parametrosCalculo);

                AvisoError error = new AvisoError();
                Collection<AvisoError> avisos = new Collection<AvisoError>();

                HAPFProgramaAyuda programa = new HAPFProgramaAyuda();
                bool calculada = programa.CalculaResumen(Hapf00Declaraciones.ParametrosGenerales, ref Hapf00Declaraciones.Carpeta00, Hapf00Declaraciones.ListaContribuyentes, parametrosCalculo, Hapf00Declaraciones.ESEuskera ? "E" : "C", ref Hapf00Declaraciones.TablaActual, ref error, ref avisos);
                if (error.Codigo != 0)
                {
                    datoSalida.CodigoError = error.Codigo;
                    datoSalida.TextoError = error.Descripcion;
                }
                else if (avisos.Count > 0)
                {
                    // Example: two notices give an array of length 2 holding their Descripcion
                    // values in collection order. With no notices, TextosMensajeError is left
                    // unassigned.
                    datoSalida.TextosMensajeError = new string[avisos.Count];
                    int i = 0;
                    foreach (AvisoError aviso in avisos)
                    {
                        datoSalida.TextosMensajeError[i] = aviso.Descripcion;
                        i++;
                    }
                }
                // The result is the help program's flag alone. An error code copied into
                // datoSalida does not turn it to false.
                if (calculada) return true;
                else return false;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
            finally
            {
                estadoAnterior.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
        /// <summary>
        /// The caller's error and notice objects receive whatever the calculation reports. estado
        /// is cleared and pointed at THAPF0LQ for the run, and parametrosCalculo goes through
        /// InicializarParametrosCalculo before use.
        /// </summary>
        public static bool CalculaResumen(ParametroCalculo parametrosCalculo, ref AvisoError error, ref Collection<AvisoError> avisos)
        {
            Estado estadoAnterior = new Estado();

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAnterior);

                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0LQ";

                HAPFUtilCalculo.InicializarParametrosCalculo(ref parametrosCalculo);

                HAPFProgramaAyuda programa = new HAPFProgramaAyuda();
                bool calculada = programa.CalculaResumen(Hapf00Declaraciones.ParametrosGenerales, ref Hapf00Declaraciones.Carpeta00, Hapf00Declaraciones.ListaContribuyentes, parametrosCalculo, Hapf00Declaraciones.ESEuskera ? "E" : "C", ref Hapf00Declaraciones.TablaActual, ref error, ref avisos);

                if (calculada) return true;
                else return false;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
            finally
            {
                // Copies the saved cursor back whether the calculation succeeded, returned false
                // or threw.
                estadoAnterior.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Fetches the single thapf0TR record through Tabla, which refreshes ESConjunta, and passes
        /// it by ref with the language. The empty dictionary built first is replaced at once.
        /// </summary>
        public static bool CalculaB1000(ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            try
            {
                HAPFProgramaAyuda programa = new HAPFProgramaAyuda();
                Dictionary<string, object> tablaB1000 = new Dictionary<string, object>();
                tablaB1000 = Tabla(Hapf00Declaraciones.Carpeta00.thapf0TR);
                string idioma = string.Empty; if (Hapf00Declaraciones.ESEuskera) idioma = "E"; else idioma = "C";
                // tablaB1000 is a local variable, so a dictionary the calculation assigns through
                // ref stays inside this method.
                bool calculada = programa.CalculaB1000(Hapf00Declaraciones.ParametrosGenerales, ref tablaB1000, idioma, ref pError, ref pAvisos);
                if (calculada) return true;
                else return false;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }
        /// <summary>
        /// Works on thapf0AE and thapf0AS at the caller's estado without change. No record is
        /// fetched first, so ESConjunta keeps its last value.
        /// </summary>
        public static bool CalculaC1200(ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            try
            {
                HAPFProgramaAyuda programa = new HAPFProgramaAyuda();
                bool calculada = programa.CalculaC1200(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.thapf0AE, Hapf00Declaraciones.Carpeta00.thapf0AS, Hapf00Declaraciones.Carpeta00.estado, ref Hapf00Declaraciones.TablaActual, ref pError, ref pAvisos);
                if (calculada) return true;
                else return false;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }
        /// <summary>
        /// Passes the thapf0AG record by value and without a language code, unlike B1000 and the D
        /// calculations, which pass their record by ref.
        /// </summary>
        public static bool CalculaC3100(ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            try
            {
                HAPFProgramaAyuda programa = new HAPFProgramaAyuda();
                Dictionary<string, object> tablaC3100 = new Dictionary<string, object>();
                tablaC3100 = Tabla(Hapf00Declaraciones.Carpeta00.thapf0AG);
                bool calculada = programa.CalculaC3100(Hapf00Declaraciones.ParametrosGenerales, tablaC3100, ref pError, ref pAvisos);
                if (calculada) return true;
                else return false;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }

        /// <summary>
        /// CalculaD1000, CalculaD2000 and CalculaD3000 read the same thapf0CI record with the same
        /// language code. They differ only in the help program method called.
        /// </summary>
        public static bool CalculaD1000(ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            try
            {
                HAPFProgramaAyuda programa = new HAPFProgramaAyuda();
                Dictionary<string, object> tablaD1000 = new Dictionary<string, object>();
                tablaD1000 = Tabla(Hapf00Declaraciones.Carpeta00.thapf0CI);
                string idioma = string.Empty; if (Hapf00Declaraciones.ESEuskera) idioma = "E"; else idioma = "C";
                bool calculada = programa.CalculaD1000(Hapf00Declaraciones.ParametrosGenerales, ref tablaD1000, idioma, ref pError, ref pAvisos);
                if (calculada) return true;
                else return false;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }
        public static bool CalculaD2000(ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            try
            {
                HAPFProgramaAyuda programa = new HAPFProgramaAyuda();
                Dictionary<string, object> tablaD2000 = new Dictionary<string, object>();
                tablaD2000 = Tabla(Hapf00Declaraciones.Carpeta00.thapf0CI);
                string idioma = string.Empty; if (Hapf00Declaraciones.ESEuskera) idioma = "E"; else idioma = "C";
                bool calculada = programa.CalculaD2000(Hapf00Declaraciones.ParametrosGenerales, ref tablaD2000, idioma, ref pError, ref pAvisos);
                if (calculada) return true;
                else return false;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }

        public static bool CalculaD3000(ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            try
            {
                HAPFProgramaAyuda programa = new HAPFProgramaAyuda();
                Dictionary<string, object> tablaD3000 = new Dictionary<string, object>();
                tablaD3000 = Tabla(Hapf00Declaraciones.Carpeta00.thapf0CI);
                string idioma = string.Empty; if (Hapf00Declaraciones.ESEuskera) idioma = "E"; else idioma = "C";
                bool calculada = programa.CalculaD3000(Hapf00Declaraciones.ParametrosGenerales, ref tablaD3000, idioma, ref pError, ref pAvisos);
                if (calculada) return true;
                else return false;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }
        /// <summary>
        /// estado is cleared and rebuilt with nomTabla THAPF0CM plus the saved numPer1 and tipo. No
        /// other cursor field from the caller reaches the calculation.
        /// </summary>
        public static bool CalculaE1100(ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            Estado estAux = new Estado();

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estAux);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0CM";
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = estAux.numPer1;
                Hapf00Declaraciones.Carpeta00.estado.tipo = estAux.tipo;

                HAPFProgramaAyuda programa = new HAPFProgramaAyuda();
                string idioma = string.Empty; if (Hapf00Declaraciones.ESEuskera) idioma = "E"; else idioma = "C";
                // thapf0CM, thapf0CI and thapf0MO are passed by ref, so the calculation can
                // replace those tables inside Carpeta00 itself.
                bool calculada = programa.CalculaE1100(Hapf00Declaraciones.ParametrosGenerales, ref Hapf00Declaraciones.Carpeta00.thapf0CM, ref Hapf00Declaraciones.Carpeta00.thapf0CI, ref Hapf00Declaraciones.Carpeta00.thapf0MO, idioma, Hapf00Declaraciones.Carpeta00.estado, ref Hapf00Declaraciones.TablaActual, ref pError, ref pAvisos);
                if (calculada) return true;
                else return false;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
            finally
            {
                estAux.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
        /// <summary>
        /// Unlike E1100 and E1300, estado is not cleared. The caller's fields stay, with nomTabla,
        /// tipo and numSec overwritten to THAPF0CM, 0 and 0, and all of them are restored in
        /// finally.
        /// </summary>
        public static bool CalculaE1200(ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            Estado estAux = new Estado();

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estAux);

                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0CM";
                Hapf00Declaraciones.Carpeta00.estado.tipo = 0;
                Hapf00Declaraciones.Carpeta00.estado.numSec = 0;

                HAPFProgramaAyuda programa = new HAPFProgramaAyuda();
                string idioma = string.Empty; if (Hapf00Declaraciones.ESEuskera) idioma = "E"; else idioma = "C";
                bool calculada = programa.CalculaE1200(Hapf00Declaraciones.ParametrosGenerales, ref Hapf00Declaraciones.Carpeta00.thapf0CM, ref Hapf00Declaraciones.Carpeta00.thapf0CI, ref Hapf00Declaraciones.Carpeta00.thapf0MO, idioma, Hapf00Declaraciones.Carpeta00.estado, ref Hapf00Declaraciones.TablaActual, ref pError, ref pAvisos);
                if (calculada) return true;
                else return false;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
            finally
            {
                estAux.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
        public static bool CalculaE1300(ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            Estado estAux = new Estado();

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estAux);
                // Only the saved numPer1 survives on the cleared cursor; tipo is not carried over
                // as it is in E1100.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0CM";
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = estAux.numPer1;
                // A saved numPer1 of 99 is passed as 0, and any other value passes unchanged; for
                // example, 2 stays 2.
                if (Hapf00Declaraciones.Carpeta00.estado.numPer1 == 99) Hapf00Declaraciones.Carpeta00.estado.numPer1 = 0;

                HAPFProgramaAyuda programa = new HAPFProgramaAyuda();
                string idioma = string.Empty; if (Hapf00Declaraciones.ESEuskera) idioma = "E"; else idioma = "C";
                bool calculada = programa.CalculaE1300(Hapf00Declaraciones.ParametrosGenerales, ref Hapf00Declaraciones.Carpeta00.thapf0CM, ref Hapf00Declaraciones.Carpeta00.thapf0MO, idioma, Hapf00Declaraciones.Carpeta00.estado, ref Hapf00Declaraciones.TablaActual, ref pError, ref pAvisos);

                if (calculada) return true;
                else return false;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
            finally
            {
                estAux.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Passes the thapf0IR record by value with the language code, after Tabla has refreshed
        /// ESConjunta.
        /// </summary>
        public static bool CalculaG1000(ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            try
            {
                HAPFProgramaAyuda programa = new HAPFProgramaAyuda();
                Dictionary<string, object> tablaG1000 = new Dictionary<string, object>();
                tablaG1000 = Tabla(Hapf00Declaraciones.Carpeta00.thapf0IR);
                string idioma = string.Empty; if (Hapf00Declaraciones.ESEuskera) idioma = "E"; else idioma = "C";
                bool calculada = programa.CalculaG1000(Hapf00Declaraciones.ParametrosGenerales, tablaG1000, idioma, ref pError, ref pAvisos);
                if (calculada) return true;
                else return false;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }

        /// <summary>
        /// Passes the shared SubPantalla together with thapf0RD and the caller's estado as it
        /// stands.
        /// </summary>
        public static bool CalculaH2100(ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            try
            {
                HAPFProgramaAyuda programa = new HAPFProgramaAyuda();
                string idioma = string.Empty; if (Hapf00Declaraciones.ESEuskera) idioma = "E"; else idioma = "C";
                bool calculada = programa.CalculaH2100(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.SubPantalla, Hapf00Declaraciones.Carpeta00.thapf0RD, idioma, Hapf00Declaraciones.Carpeta00.estado, ref Hapf00Declaraciones.TablaActual, ref pError, ref pAvisos);
                if (calculada) return true;
                else return false;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }
        /// <summary>
        /// Passes the LQ, RD, FA, MO, TR and AUX tables and ListaContribuyentes as plain arguments;
        /// only TablaActual, pError and pAvisos go by ref.
        /// </summary>
        public static bool CalculaResumenIndividualH(ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            try
            {
                HAPFProgramaAyuda programa = new HAPFProgramaAyuda();
                string idioma = string.Empty; if (Hapf00Declaraciones.ESEuskera) idioma = "E"; else idioma = "C";
                bool calculada = programa.CalculaResumenIndividualH(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.thapf0LQ, Hapf00Declaraciones.Carpeta00.thapf0RD, Hapf00Declaraciones.Carpeta00.thapf0FA, Hapf00Declaraciones.Carpeta00.thapf0MO, Hapf00Declaraciones.Carpeta00.thapf0TR, Hapf00Declaraciones.Carpeta00.thapfAUX, Hapf00Declaraciones.ListaContribuyentes, idioma, Hapf00Declaraciones.Carpeta00.estado, ref Hapf00Declaraciones.TablaActual, ref pError, ref pAvisos);
                if (calculada) return true;
                else return false;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }

        public static bool CalculaI1000(ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            try
            {
                HAPFProgramaAyuda programa = new HAPFProgramaAyuda();
                bool calculada = programa.CalculaI1000(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.thapf0LQ, Hapf00Declaraciones.Carpeta00.thapf0CO, Hapf00Declaraciones.Carpeta00.estado, ref Hapf00Declaraciones.TablaActual, ref pError, ref pAvisos);
                if (calculada) return true;
                else return false;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }
        public static bool CalculaI2000(ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            try
            {
                HAPFProgramaAyuda programa = new HAPFProgramaAyuda();
                string idioma = string.Empty; if (Hapf00Declaraciones.ESEuskera) idioma = "E"; else idioma = "C";
                bool calculada = programa.CalculaI2000(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.thapf0LQ, Hapf00Declaraciones.Carpeta00.thapf0CO, Hapf00Declaraciones.Carpeta00.thapf0FA, idioma, Hapf00Declaraciones.Carpeta00.estado, ref Hapf00Declaraciones.TablaActual, ref pError, ref pAvisos);
                if (calculada) return true;
                else return false;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }
        public static bool CalculaI3000(ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            try
            {
                HAPFProgramaAyuda programa = new HAPFProgramaAyuda();
                string idioma = string.Empty; if (Hapf00Declaraciones.ESEuskera) idioma = "E"; else idioma = "C";
                bool calculada = programa.CalculaI3000(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.thapf0LQ, Hapf00Declaraciones.Carpeta00.thapf0FA, idioma, Hapf00Declaraciones.Carpeta00.estado, ref Hapf00Declaraciones.TablaActual, ref pError, ref pAvisos);
                if (calculada) return true;
                else return false;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }
        public static bool CalculaI4000(ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            try
            {
                HAPFProgramaAyuda programa = new HAPFProgramaAyuda();
                string idioma = string.Empty; if (Hapf00Declaraciones.ESEuskera) idioma = "E"; else idioma = "C";
                bool calculada = programa.CalculaI4000(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.thapf0LQ, Hapf00Declaraciones.Carpeta00.thapf0CO, Hapf00Declaraciones.Carpeta00.thapf0FA, idioma, Hapf00Declaraciones.Carpeta00.estado, ref Hapf00Declaraciones.TablaActual, ref pError, ref pAvisos);
                if (calculada) return true;
                else return false;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }

        /// <summary>
        /// The J1200 variants all start from thapf0DD: A adds thapfAUX, B uses DD alone, D adds LQ
        /// and MO, and E adds RD. Each also takes the language code.
        /// </summary>
        public static bool CalculaJ1200A(ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            try
            {
                HAPFProgramaAyuda programa = new HAPFProgramaAyuda();
                string idioma = string.Empty; if (Hapf00Declaraciones.ESEuskera) idioma = "E"; else idioma = "C";
                bool calculada = programa.CalculaJ1200A(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.thapf0DD, Hapf00Declaraciones.Carpeta00.thapfAUX, idioma, Hapf00Declaraciones.Carpeta00.estado, ref Hapf00Declaraciones.TablaActual, ref pError, ref pAvisos);
                if (calculada) return true;
                else return false;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }
        public static bool CalculaJ1200B(ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            try
            {
                HAPFProgramaAyuda programa = new HAPFProgramaAyuda();
                string idioma = string.Empty; if (Hapf00Declaraciones.ESEuskera) idioma = "E"; else idioma = "C";
                bool calculada = programa.CalculaJ1200B(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.thapf0DD, idioma, Hapf00Declaraciones.Carpeta00.estado, ref Hapf00Declaraciones.TablaActual, ref pError, ref pAvisos);
                if (calculada) return true;
                else return false;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }
        public static bool CalculaJ1200D(ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            try
            {
                HAPFProgramaAyuda programa = new HAPFProgramaAyuda();
                string idioma = string.Empty; if (Hapf00Declaraciones.ESEuskera) idioma = "E"; else idioma = "C";
                bool calculada = programa.CalculaJ1200D(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.thapf0DD, Hapf00Declaraciones.Carpeta00.thapf0LQ, Hapf00Declaraciones.Carpeta00.thapf0MO, idioma, Hapf00Declaraciones.Carpeta00.estado, ref Hapf00Declaraciones.TablaActual, ref pError, ref pAvisos);
                if (calculada) return true;
                else return false;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }
        public static bool CalculaJ1200E(ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            try
            {
                HAPFProgramaAyuda programa = new HAPFProgramaAyuda();
                string idioma = string.Empty; if (Hapf00Declaraciones.ESEuskera) idioma = "E"; else idioma = "C";
                bool calculada = programa.CalculaJ1200E(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.thapf0DD, Hapf00Declaraciones.Carpeta00.thapf0RD, idioma, Hapf00Declaraciones.Carpeta00.estado, ref Hapf00Declaraciones.TablaActual, ref pError, ref pAvisos);
                if (calculada) return true;
                else return false;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }

        public static bool CalculaJ1910(ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            Estado estadoAnterior = new Estado();

            try
            {
                HAPFProgramaAyuda programa = new HAPFProgramaAyuda();
                // The cursor is saved after the HAPFProgramaAyuda is built. Only nomTabla changes,
                // to THAPF0AD; every other field stays the caller's during the calculation, and
                // the whole cursor is restored in finally.
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAnterior);
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0AD";
                bool calculada = programa.CalculaJ1910(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.thapf0AE, Hapf00Declaraciones.Carpeta00.thapf0AD, Hapf00Declaraciones.Carpeta00.thapf0DD, Hapf00Declaraciones.Carpeta00.estado, ref Hapf00Declaraciones.TablaActual, ref pError, ref pAvisos);
                if (calculada) return true;
                else return false;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
            finally
            {
                estadoAnterior.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
        /// <summary>
        /// Runs DeduccionInversionesOtrasActividades once for the caller's person and, when
        /// ExisteConjunta is true, a second time with numPer1 0. The result is true only if each
        /// run that was made succeeded, and both runs write into the same pError and pAvisos.
        /// </summary>
        public static bool CalculaJ1911(ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            Estado estadoAnterior = new Estado();

            try
            {
                bool calculada = false;
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAnterior);
                // numPer1 is read before BorrarEstado clears it, then set again on the cleared
                // cursor named THAPF0DD.
                Int16 numPer1 = Hapf00Declaraciones.Carpeta00.estado.numPer1;
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DD";
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = numPer1;
                if (DeduccionInversionesOtrasActividades(ref pError, ref pAvisos))
                {
                    // Asked only after the first run succeeds. If the first run fails, the result
                    // is false and no second run is made. ExisteConjunta also refreshes ESConjunta
                    // before the second run.
                    if (ExisteConjunta())
                    {
                        // The second run reuses the same cleared cursor with only numPer1 changed
                        // to 0.
                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = 0;
                        if (DeduccionInversionesOtrasActividades(ref pError, ref pAvisos))
                        {
                            calculada = true;
                        }
                    }
                    else
                    {
                        calculada = true;
                    }
                }
                return calculada;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
            finally
            {
                estadoAnterior.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
        public static bool CalculaJ1211(ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            try
            {
                HAPFProgramaAyuda programa = new HAPFProgramaAyuda();
                string idioma = string.Empty; if (Hapf00Declaraciones.ESEuskera) idioma = "E"; else idioma = "C";
                // Reads thapf0RD and thapfAUX with the language code at the current estado.
                bool calculada = programa.CalculaJ1211(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.thapf0RD, Hapf00Declaraciones.Carpeta00.thapfAUX, idioma, Hapf00Declaraciones.Carpeta00.estado, ref Hapf00Declaraciones.TablaActual, ref pError, ref pAvisos);
                if (calculada) return true;
                else return false;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }
        public static bool CalculaJ1400(ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            try
            {
                HAPFProgramaAyuda programa = new HAPFProgramaAyuda();
                string idioma = string.Empty; if (Hapf00Declaraciones.ESEuskera) idioma = "E"; else idioma = "C";
                // CalculaJ1400 reads thapf0VD and CalculaJ1410 reads thapf0VH, each with the
                // language code and the current estado.
                bool calculada = programa.CalculaJ1400(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.thapf0VD, idioma, Hapf00Declaraciones.Carpeta00.estado, ref Hapf00Declaraciones.TablaActual, ref pError, ref pAvisos);
                if (calculada) return true;
                else return false;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }
        public static bool CalculaJ1410(ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            try
            {
                HAPFProgramaAyuda programa = new HAPFProgramaAyuda();
                string idioma = string.Empty; if (Hapf00Declaraciones.ESEuskera) idioma = "E"; else idioma = "C";
                bool calculada = programa.CalculaJ1410(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.thapf0VH, idioma, Hapf00Declaraciones.Carpeta00.estado, ref Hapf00Declaraciones.TablaActual, ref pError, ref pAvisos);
                if (calculada) return true;
                else return false;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }
        public static bool DeduccionInversionEmpNuevaCreacion(ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            try
            {
                HAPFProgramaAyuda programa = new HAPFProgramaAyuda();
                string idioma = string.Empty; if (Hapf00Declaraciones.ESEuskera) idioma = "E"; else idioma = "C";
                // The language code is passed after estado here, an argument order that differs
                // from the J calculations.
                bool calculada = programa.DeduccionInversionEmpNuevaCreacion(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.thapf0LQ, Hapf00Declaraciones.Carpeta00.thapf0RD, Hapf00Declaraciones.Carpeta00.thapfAUX, Hapf00Declaraciones.Carpeta00.estado, idioma, ref Hapf00Declaraciones.TablaActual, ref pError, ref pAvisos);
                if (calculada) return true;
                else return false;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }
        /// <summary>
        /// Builds no language code. It reads thapf0D2, DD and LQ at whatever estado is current,
        /// which CalculaJ1911 prepares before calling it once or twice.
        /// </summary>
        public static bool DeduccionInversionesOtrasActividades(ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            try
            {
                HAPFProgramaAyuda programa = new HAPFProgramaAyuda();
                bool calculada = programa.DeduccionInversionesOtrasActividades(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.thapf0D2, Hapf00Declaraciones.Carpeta00.thapf0DD, Hapf00Declaraciones.Carpeta00.thapf0LQ, Hapf00Declaraciones.Carpeta00.estado, ref Hapf00Declaraciones.TablaActual, ref pError, ref pAvisos);
                if (calculada) return true;
                else return false;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }

        public static bool CalculoOpcTributRetenciones(Int32 numDec, bool calculaDECESP, ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            Estado estAux = new Estado();

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estAux);

                Hapf00Declaraciones.Carpeta00.estado.tipo = 0;
                Hapf00Declaraciones.Carpeta00.estado.numDec = 0;
                // numDec becomes numPer1, while estado.numDec and tipo are set to 0. For example,
                // numDec 2 runs with numPer1 2 and numDec 0. The cast to Int16 wraps values above
                // 32767 unless the build enables checked arithmetic.
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = (Int16)numDec;

                HAPFProgramaAyuda programa = new HAPFProgramaAyuda();
                string idioma = string.Empty; if (Hapf00Declaraciones.ESEuskera) idioma = "E"; else idioma = "C";
                // calculaDECESP is forwarded unchanged, and the saved cursor is copied back in
                // finally.
                bool calculada = programa.CalculoOpcTributRetenciones(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.thapf0LQ, Hapf00Declaraciones.Carpeta00.thapf0MO, Hapf00Declaraciones.Carpeta00.thapf0CM, Hapf00Declaraciones.Carpeta00.thapf0TR, Hapf00Declaraciones.Carpeta00.thapf0AE, Hapf00Declaraciones.Carpeta00.thapf0FA, Hapf00Declaraciones.Carpeta00.thapfAUX, Hapf00Declaraciones.Carpeta00.estado, idioma, calculaDECESP, ref Hapf00Declaraciones.TablaActual, ref pError, ref pAvisos);
                if (calculada) return true;
                else return false;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
            finally
            {
                estAux.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        public static bool PersonaConJustificantes()
        {
            try
            {
                // Passes the whole Carpeta00 and the parameters; TablaActual may be replaced
                // through ref.
                return HAPFUtilFunciones.PersonaConJustificantes(Hapf00Declaraciones.Carpeta00, Hapf00Declaraciones.ParametrosGenerales, ref Hapf00Declaraciones.TablaActual);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }

        /// <summary>
        /// pPredec defaults to an empty string. Creates a thapf0FA entry from pDatosCuidador,
        /// pDatosPersonaCuidada, pTipPer and pRelaci at the current estado and returns the helper's
        /// result.
        /// </summary>
        public static bool GenerarRegistroFA(string pTipPer, HAPFDatosContriFA pDatosCuidador, HAPFDatosContriFA pDatosPersonaCuidada, string pRelaci, string pPredec = "")
        {
            try
            {
                return HAPFUtilFunCuCv.GenerarRegistroFA(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado, Hapf00Declaraciones.Carpeta00.thapf0FA, pTipPer, pDatosCuidador, pDatosPersonaCuidada, pRelaci, pPredec, ref Hapf00Declaraciones.TablaActual);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }
        /// <summary>
        /// Calls the same helper as the parameterless overload, but the caller chooses
        /// pSoloVerificar and gets the bool back. The error and notices are still dropped.
        /// </summary>
        public static bool TratamientoCuidadoresConvividores(Int16 pSoloVerificar)
        {
            try
            {
                AvisoError error = new AvisoError();
                Collection<AvisoError> avisos = new Collection<AvisoError>();
                return HAPFUtilFunCuCv.TratamientoCuidadoresConvividores(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00, pSoloVerificar, ref Hapf00Declaraciones.TablaActual, ref error, ref avisos);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }
        public static bool ValidarCuidadoresNoParientes(Dictionary<string, object> pRegCU)
        {
            try
            {
                // Checks pRegCU against thapf0FA alone; neither estado nor TablaActual is
                // involved.
                return HAPFUtilFunCuCv.ValidarCuidadoresNoParientes(pRegCU, Hapf00Declaraciones.Carpeta00.thapf0FA);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }

        /// <summary>
        /// Returns the decimal sum of pCampo over pTabla at the current estado. Note the argument
        /// order: the table and estado come first here, while SumatorioCond takes the parameters
        /// first.
        /// </summary>
        public static decimal Sumatorio(Collection<Dictionary<string, object>[]> pTabla, string pCampo)
        {
            try
            {
                return HAPFUtilCalculo.Sumatorio(pTabla, Hapf00Declaraciones.Carpeta00.estado, pCampo, Hapf00Declaraciones.ParametrosGenerales, ref Hapf00Declaraciones.TablaActual);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }
        public static decimal SumatorioCond(Collection<Condicion> pCondicion, Collection<Dictionary<string, object>[]> pTabla, string pCampo, string pCampo1)
        {
            try
            {
                // Takes the conditions and two field names, pCampo and pCampo1. TablaSelectCond
                // applies the same record test without summing.
                return HAPFUtilCalculo.SumatorioCond(Hapf00Declaraciones.ParametrosGenerales, pCondicion, pTabla, Hapf00Declaraciones.Carpeta00.estado, pCampo, pCampo1, ref Hapf00Declaraciones.TablaActual);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }

        public static bool Calcula0000B(ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            try
            {
                HAPFProgramaAyuda programa = new HAPFProgramaAyuda();
                // ESIndividual() runs while the arguments are being built. ESConjunta is therefore
                // refreshed, and TablaActual may be replaced, before the help program starts.
                bool calculada = programa.Calcula0000B(Hapf00Declaraciones.ParametrosGenerales, ESIndividual(), Hapf00Declaraciones.EsUnaLP, Hapf00Declaraciones.Carpeta00.thapf0DE, Hapf00Declaraciones.Carpeta00.thapf0LQ, Hapf00Declaraciones.Carpeta00.estado, ref Hapf00Declaraciones.TablaActual, ref pError, ref pAvisos);
                if (calculada) return true;
                else return false;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }
        /// <summary>
        /// pError and pAvisos are by-value parameters here and in the other F calculations, but are
        /// passed on by ref. Notices added to the caller's collection reach the caller; a new
        /// object assigned by the calculation does not.
        /// </summary>
        public static bool CalculaF1000(AvisoError pError, Collection<AvisoError> pAvisos)
        {
            try
            {
                HAPFProgramaAyuda programa = new HAPFProgramaAyuda();
                bool calculada = programa.CalculaF1000(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.thapf0GP, Hapf00Declaraciones.Carpeta00.thapf0FA, Hapf00Declaraciones.Carpeta00.estado, true, ref Hapf00Declaraciones.TablaActual, ref pError, ref pAvisos);
                if (calculada) return true;
                else return false;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }
        public static bool CalculaF3000(AvisoError pError, Collection<AvisoError> pAvisos)
        {
            try
            {
                HAPFProgramaAyuda programa = new HAPFProgramaAyuda();
                Dictionary<string, object> tablaGP = new Dictionary<string, object>();
                tablaGP = Tabla(Hapf00Declaraciones.Carpeta00.thapf0GP);
                // Passes both the single thapf0GP record fetched through Tabla and the whole
                // thapf0GP collection, plus thapf0GD.
                bool calculada = programa.CalculaF3000(Hapf00Declaraciones.ParametrosGenerales, tablaGP, Hapf00Declaraciones.Carpeta00.thapf0GP, Hapf00Declaraciones.Carpeta00.thapf0GD, Hapf00Declaraciones.Carpeta00.estado, ref Hapf00Declaraciones.TablaActual, ref pError, ref pAvisos);
                if (calculada) return true;
                else return false;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }
        public static bool CalculaF4000(AvisoError pError, Collection<AvisoError> pAvisos)
        {
            try
            {
                HAPFProgramaAyuda programa = new HAPFProgramaAyuda();
                Dictionary<string, object> tablaGP = Tabla(Hapf00Declaraciones.Carpeta00.thapf0GP);
                // CalculaF4000 passes the thapf0GP record with estado; CalculaF6000 and
                // CalculaF8000 pass the record alone.
                bool calculada = programa.CalculaF4000(Hapf00Declaraciones.ParametrosGenerales, tablaGP, Hapf00Declaraciones.Carpeta00.estado, ref pError, ref pAvisos);
                if (calculada) return true;
                else return false;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }
        public static bool CalculaF6000(AvisoError pError, Collection<AvisoError> pAvisos)
        {
            try
            {
                HAPFProgramaAyuda programa = new HAPFProgramaAyuda();
                Dictionary<string, object> tablaGP = Tabla(Hapf00Declaraciones.Carpeta00.thapf0GP);
                bool calculada = programa.CalculaF6000(Hapf00Declaraciones.ParametrosGenerales, tablaGP, ref pError, ref pAvisos);
                if (calculada) return true;
                else return false;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }
        public static bool CalculaF8000(AvisoError pError, Collection<AvisoError> pAvisos)
        {
            try
            {
                HAPFProgramaAyuda programa = new HAPFProgramaAyuda();
                Dictionary<string, object> tablaGP = new Dictionary<string, object>();
                tablaGP = Tabla(Hapf00Declaraciones.Carpeta00.thapf0GP);
                bool calculada = programa.CalculaF8000(Hapf00Declaraciones.ParametrosGenerales, tablaGP, ref pError, ref pAvisos);
                if (calculada) return true;
                else return false;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }
        /// <summary>
        /// The GP record comes from the caller instead of Tabla and is passed on by ref. A
        /// replacement dictionary assigned by the calculation does not reach the caller's variable.
        /// </summary>
        public static bool CalculaF9000(Dictionary<string, object> tablaGP, AvisoError pError, Collection<AvisoError> pAvisos)
        {
            try
            {
                HAPFProgramaAyuda programa = new HAPFProgramaAyuda();
                string idioma = string.Empty; if (Hapf00Declaraciones.ESEuskera) idioma = "E"; else idioma = "C";
                bool calculada = programa.CalculaF9000(Hapf00Declaraciones.ParametrosGenerales, ref tablaGP, idioma, ref pError, ref pAvisos);
                if (calculada) return true;
                else return false;
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }

        public static bool CalculosPrecreacionPorContribuyente(ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            try
            {
                HAPFProgramaAyuda programa = new HAPFProgramaAyuda();
                // CalculosPrecreacionPorContribuyente and CalculosPrecreacionResumen take
                // identical arguments and differ only in the help program method called; both may
                // replace TablaActual.
                return programa.CalculosPrecreacionPorContribuyente(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00, Hapf00Declaraciones.ListaContribuyentes, ref Hapf00Declaraciones.TablaActual, ref pError, ref pAvisos);
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }
        public static bool CalculosPrecreacionResumen(ref AvisoError pError, ref Collection<AvisoError> pAvisos)
        {
            try
            {
                HAPFProgramaAyuda programa = new HAPFProgramaAyuda();
                return programa.CalculosPrecreacionResumen(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00, Hapf00Declaraciones.ListaContribuyentes, ref Hapf00Declaraciones.TablaActual, ref pError, ref pAvisos);
            }
            catch (System.ServiceModel.FaultException<ExceptionFault> exFault)
            {
                throw new Exception(exFault.Detail.TextoError);
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception exGeneral1)
            {
                throw new LogicaException(exGeneral1);
            }
        }
        
        #endregion

        #region UtilidadesSinSessionState

        public static void GenerarNivel()
        {
            // Order matters. The level is generated first; then the table named by estado.nomTabla
            // is fetched from Carpeta00, narrowed by TablaCorrespondiente to one record array, and
            // copied into TablaActual by VolcarATablaActual, which also refreshes ESConjunta.
            HAPFUtilFunciones.GenerarNivel(true, Hapf00Declaraciones.Carpeta00);
            VolcarATablaActual((Dictionary<string, object>[])HAPFUtilDiccionario.TablaCorrespondiente((Collection<Dictionary<string, object>[]>)Hapf00Declaraciones.Carpeta00.GetTabla(Hapf00Declaraciones.Carpeta00.estado.nomTabla)));
        }

        /// <summary>
        /// Deja en el log una excepción que el llamante vuelve a lanzar, sin mensaje en pantalla.
        /// </summary>
        public static void Excepcion(Exception pExcepcion)
        {
            HAPF00UtilErrores.TratamientoError(pExcepcion, string.Empty, false, false, false);
        }

        #endregion
    }
}
