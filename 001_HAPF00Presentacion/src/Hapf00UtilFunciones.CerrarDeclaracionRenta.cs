/*
 * Validation and closing helpers for an open declaration: a birth-date check, a consistency check
 * over the relatives table THAPF0FA, locking of form controls, a version check against a web
 * service, and the flow that finishes, saves, lists, sends or deletes the declaration. They all
 * share the static Hapf00Declaraciones state, above all Carpeta00.estado, whose numCar holds the
 * open folder. Several methods copy that state aside, clear or repoint it to read a table, and
 * copy it back so the caller's position survives. FinalizarDeclaracionRenta runs the checks for
 * the chosen option and then calls CerrarDeclaracionRenta with flags that decide whether it saves,
 * lists, sends or keeps the folder open. When numCar ends empty, the menu is hidden and frame
 * 32767 is loaded.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Diagnostics;
using System.ServiceModel;
using System.Windows;
using System.Globalization;
using HAPF00.Negocio;
using HAPF00.Logica;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
    public static partial class Hapf00UtilFunciones
    {

        //** Utilidades de validacion
        public static Boolean ValidarFechaNacimiento
                        (String pFechaNacimiento, String pNif)
        {
            // bolSalida starts true and every failed check clears it, so the caller gets one error
            // message at the end, however many checks fail.
            Boolean bolSalida = true;
            // A null or empty text fails at once and is never parsed.
            if (String.IsNullOrEmpty(pFechaNacimiento))
            {
                bolSalida = false;

            }
            else
            {
                // Normalises the text to dd-MM-yyyy so the format and date checks below always see
                // one fixed layout. Text the current culture cannot parse is treated as an invalid
                // date and reaches the error message below.
                DateTime fechaNacimiento;
                Boolean bolFechaLeida = DateTime.TryParse(pFechaNacimiento, CultureInfo.CurrentCulture, DateTimeStyles.None, out fechaNacimiento);
                // Only text that parsed is rewritten. With a day-first culture, "3/7/1980" becomes
                // "03-07-1980".
                if (bolFechaLeida) pFechaNacimiento = fechaNacimiento.ToString("dd-MM-yyyy");
                if (!bolFechaLeida || !ComprobarFormatoFecha(pFechaNacimiento)) //Compruebo si el formato de la fecha es correcto como string
                {
                    bolSalida = false;
                } else
                {
                    // A second date check runs on the normalised text, so the year test below only
                    // sees text that both ComprobarFormatoFecha and IsDate accept.
                    if (!FensaFen.Utilidades.HAPFUtilFunciones.IsDate(pFechaNacimiento))
                    {
                        bolSalida = false;
                    } else
                        if (Convert.ToDateTime(pFechaNacimiento, System.Globalization.CultureInfo.GetCultureInfo("es-ES")).Year > HAPFDeclaraciones.AnnyoActual)
                        {
                            // The text is read again with es-ES, which takes dd-MM-yyyy in the
                            // day-first order built above. A birth year equal to AnnyoActual still
                            // passes; only a later year fails.
                            bolSalida = false;
                        }
                }
            }

            if (!bolSalida)
            {
                //***Mensaje de error
                String[] datosDetalle = new String[1];
                // The NIF is the only detail passed, so message 235 names the person whose date
                // was rejected.
                datosDetalle[0] = pNif;
                Hapf00UtilFunciones.MsgError(235, datosDetalle);
            }

            return bolSalida;
        }

        /// <summary>
        /// Returns true in consultation mode or when every check passes. Each failed check shows
        /// one message, copies the saved state back and returns false, so the caller never sees the
        /// cleared state.
        /// </summary>
        public static Boolean ValidarCuidadoresParientes()
        {

            // In consultation mode nothing is checked and the result is true.
            if (!Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
            {
                Boolean seguir = false;

                //Primero copiamos el estado y luego lo borramos para que podamos hacer consultas
                FensaFen.Negocio.Estado estadoGuardar = new FensaFen.Negocio.Estado();
                // The state is copied before it is cleared so the table reads below start from an
                // empty state. Every exit path copies estadoGuardar back, including the final one.
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoGuardar);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                //Obtengo el numero del pariente que es el cuidador
                switch (Hapf00Funciones.ValidarParentescoCuidadoresInformado())
                {
                    // Only 0 goes on to the row checks. Results 1 and 2 each show their own
                    // message, and any other value is taken as a relative's number.
                    case 0: break;
                    case (1):
                        MsgError(236);
                        estadoGuardar.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                        return seguir;
                    case (2):  //Hay mas de uno informado
                        MsgError(237);
                        estadoGuardar.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                        return seguir;
                    default:
                        //Obtengo el nif del pensionista cuidador por el numero de pariente
                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Funciones.ValidarParentescoCuidadoresInformado();
                        Dictionary<String, Object> tablaAux = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);
                        String nombre = String.Empty;
                        String apellido1 = String.Empty;
                        String apellido2 = String.Empty;
                        FensaFen.Utilidades.HAPFUtilFunciones.SepararNombreApellidos(tablaAux["APENOM"].ToString(), ref nombre, ref apellido1, ref apellido2);
                        MsgError(238, new String[] { apellido2 + " " + nombre + " " + apellido1 });
                        estadoGuardar.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                        return seguir;
                }

                //Obtenemos toda la tabla

                Dictionary<String, Object>[] parientes = new Dictionary<String, Object>[0];
                // Each row of the relatives table is checked in turn, and the first failing row
                // ends the method.
                parientes = FensaFen.Utilidades.HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0FA);

                //Recorro la tabla de parientes
                foreach (Dictionary<String, Object> parRow in parientes)
                {

                    //*** Comprobacion del NIF del cuidador
                    switch (Convert.ToString(parRow["RELACI"], CultureInfo.CurrentCulture))
                    {
                        // Rows with these RELACI codes must have CODDNIP filled. An empty one
                        // stops with message 209.
                        case "D":
                        case "C":
                        case "HD":
                        case "HC":
                        case "XD":
                        case "XC":

                            if (String.IsNullOrEmpty(Convert.ToString(parRow["CODDNIP"], CultureInfo.CurrentCulture)))
                            {
                                MsgError(209);
                                estadoGuardar.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                                return seguir;
                            }
                            break;
                    }

                    // Whatever the relation, a row with RECANU "S", a positive ANUALI or CAMCIV
                    // "S" also needs CODDNIP. Convert.ToDecimal throws if ANUALI is not numeric.
                    if (Convert.ToString(parRow["RECANU"], CultureInfo.CurrentCulture) == "S" ||
                            Convert.ToDecimal(parRow["ANUALI"], CultureInfo.CurrentCulture) > 0 || Convert.ToString(parRow["CAMCIV"], CultureInfo.CurrentCulture) == "S")
                    {
                        if (String.IsNullOrEmpty(Convert.ToString(parRow["CODDNIP"], CultureInfo.CurrentCulture)))
                        {
                            MsgError(209);
                            estadoGuardar.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                            return seguir;
                        }
                    }


                    switch (Convert.ToString(parRow["RELACI"], CultureInfo.CurrentCulture))
                    {

                        // For AC, M1 and OT rows the whole table is scanned again for a partner
                        // row whose ANUALI equals this row's NUMPER, whose RELACI is "CV" and
                        // whose NUMDES is 1 or 2. A row with NUMPER 4, for example, needs a CV row
                        // with ANUALI 4.
                        case "AC":
                        case "M1":
                        case "OT":
                            Dictionary<String, Object>[] parientes2 = new Dictionary<String, Object>[0];
                            parientes2 = FensaFen.Utilidades.HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0FA);
                            Boolean Encontrado_RELACI = false;
                            foreach (Dictionary<String, Object> parRow2 in parientes2)
                            {
                                if (Convert.ToDecimal(parRow2["ANUALI"], CultureInfo.CurrentCulture) == Convert.ToDecimal(parRow["NUMPER"], CultureInfo.CurrentCulture) &&
                                        Convert.ToString(parRow2["RELACI"], CultureInfo.CurrentCulture) == "CV" && (Convert.ToInt16(parRow2["NUMDES"], CultureInfo.CurrentCulture) == 1 || Convert.ToInt16(parRow2["NUMDES"], CultureInfo.CurrentCulture) == 2))
                                {
                                    Encontrado_RELACI = true;
                                    break;
                                }
                            }

                            // With no matching CV row, message 240 names the person in the current
                            // row, not the partner.
                            if (!Encontrado_RELACI)
                            {
                                String nombre = String.Empty;
                                String apellido1 = String.Empty;
                                String apellido2 = String.Empty;

                                FensaFen.Utilidades.HAPFUtilFunciones.SepararNombreApellidos(parRow["APENOM"].ToString(), ref nombre, ref apellido1, ref apellido2);
                                MsgError(240, new String[] { apellido2 + " " + nombre + " " + apellido1 });
                                estadoGuardar.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                                return seguir;
                            }

                            break;
                    }

                    // The codes listed here skip the next rule. Every other code, including HD and
                    // HC, reaches the RENUN test in the default branch.
                    switch (Convert.ToString(parRow["RELACI"], CultureInfo.CurrentCulture))
                    {

                        case "AC":
                        case "M1":
                        case "OT":
                        case "A":
                        case "D":
                        case "C":
                        case "XD":
                        case "XC":
                            break;
                        default:
                            // A row with RENUN "S" needs another row whose RELACI is "CU" and
                            // whose ANUALI equals this row's NUMPER. Otherwise message 242 names
                            // this row's person.
                            if (Convert.ToString(parRow["RENUN"], CultureInfo.CurrentCulture) == "S")
                            {
                                Dictionary<String, Object>[] parientes2 = new Dictionary<String, Object>[0];
                                parientes2 = FensaFen.Utilidades.HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0FA);
                                Boolean Encontrado_RELACI = false;
                                foreach (Dictionary<String, Object> parRow2 in parientes2)
                                {
                                    if (Convert.ToDecimal(parRow2["ANUALI"], CultureInfo.CurrentCulture) == Convert.ToDecimal(parRow["NUMPER"], CultureInfo.CurrentCulture) &&
                                        Convert.ToString(parRow2["RELACI"], CultureInfo.CurrentCulture) == "CU")
                                    {
                                        Encontrado_RELACI = true;
                                        break;
                                    }
                                }

                                if (!Encontrado_RELACI)
                                {
                                    String nombre = String.Empty;
                                    String apellido1 = String.Empty;
                                    String apellido2 = String.Empty;

                                    FensaFen.Utilidades.HAPFUtilFunciones.SepararNombreApellidos(parRow["APENOM"].ToString(), ref nombre, ref apellido1, ref apellido2);
                                    MsgError(242, new String[] { apellido2 + " " + nombre + " " + apellido1 });
                                    estadoGuardar.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                                    return seguir;
                                }
                            }
                            break;
                    }

                }
                // All rows passed, so the caller's state is restored before true is returned.
                estadoGuardar.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }

            return true;

        }

        /// <summary>
        /// Also updates the associated label: when locked it is marked Bloqueado and not mandatory,
        /// and when unlocked it becomes mandatory again.
        /// </summary>
        public static void EstablecerBloqueado(Control pControl, Boolean pModo, LabelConFormato pLabelAsociada)
        {
            EstablecerBloqueado(pControl, pModo);
            pLabelAsociada.Bloqueado = pModo;
            pLabelAsociada.Obligatorio = !pModo;
        }

        public static void EstablecerBloqueado(Control pControl, Boolean pModo)
        {
            // Locking clears the value first, so a locked field never keeps stale data. Unlocking
            // leaves the value as it is.
            if (pModo)
            {
                // The checks run in this order and the first matching type wins. A control of any
                // other type gets a message box with its name, yet is still locked below through
                // Enabled.
                if (pControl is TextBoxConFormato) pControl.Text = String.Empty;
                else if (pControl is CheckBoxConFormato) ((CheckBoxConFormato)pControl).Checked = false;
                else if (pControl is ComboBoxConFormato) ((ComboBoxConFormato)pControl).PosicionarEN("-1");
                else if (pControl is ControlFecha) ((ControlFecha)pControl).Text = String.Empty;
                else MessageBox.Show("EstablecerBloqueado: Falta por añadir " + pControl.Name);
            }
            // A date control is locked through Activo and a text box through ReadOnly. Any other
            // control is locked through Enabled.
            if (pControl is ControlFecha) ((ControlFecha)pControl).Activo = !pModo;
            else if (pControl is TextBoxConFormato) ((TextBoxConFormato)pControl).ReadOnly = pModo;
            else pControl.Enabled = !pModo;
        }

        //Esta funcion comprueba con el WS si la aplicacion necesita actualizacion
        public static Boolean ExisteNuevaVersion()
        {
            // Substring(2, 2) keeps the third and fourth characters of the year, so a four-digit
            // year adds its last two digits to the CodAplic setting. A year text shorter than four
            // characters throws here.
            String lstrNombreAplicacion = ConfigurationManager.AppSettings["CodAplic"] + FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual.ToString(CultureInfo.CurrentCulture).Substring(2, 2);
            
            // The service returns the latest published version for that name. A null or empty
            // answer means no update is needed.
            String lstrVersionNueva = HAPF00LogicaLlamadasServicios.Instancia.ServidorObtenerUltimaVersionAplicacion(HAPFParametros.AizeRutaWhapaiVersiones, lstrNombreAplicacion);


            String lstrVersionActual = HAPF00UtilConstantes.Instancia.VersionActualAplicacion + ".0";
            //Comparamos cuales son mas antiguas y devolvemos si es necesario actualizar o no
            return !String.IsNullOrEmpty(lstrVersionNueva) && CompararVersiones(lstrVersionActual, lstrVersionNueva) < 0;
        }

        // Compara dos versiones segmento a segmento; los segmentos que faltan cuentan como 0.
        private static Int32 CompararVersiones(String pVersion1, String pVersion2)
        {
            String[] partes1 = pVersion1.Split('.');
            String[] partes2 = pVersion2.Split('.');
            // The loop runs to the longer of the two segment counts, so "1.2" and "1.2.0" compare
            // as equal.
            for (Int32 i = 0; i < Math.Max(partes1.Length, partes2.Length); i++)
            {
                // Segments are parsed with the invariant culture so the user's culture cannot
                // change how digits are read. A non-numeric segment throws FormatException.
                Decimal parte1 = i < partes1.Length ? Convert.ToDecimal(partes1[i], CultureInfo.InvariantCulture) : 0;
                Decimal parte2 = i < partes2.Length ? Convert.ToDecimal(partes2[i], CultureInfo.InvariantCulture) : 0;
                // The first differing segment decides, and the values are compared as numbers. So
                // "1.10" is newer than "1.9", which a text comparison would get wrong.
                if (parte1 != parte2) return parte1.CompareTo(parte2);
            }
            return 0;
        }

        /// <summary>
        /// Finaliza la declaración de renta según la opción elegida.
        /// </summary>
        /// <param name="pintOpcion">Opción de finalización</param>
        /// <param name="pFormMdi">Ventana marco de la aplicación</param>
        /// <returns>Booleano que indica el resultado de la operación</returns>
        public static Boolean FinalizarDeclaracionRenta(Int32 pintOpcion, HAPFFrmVentanaMarco pFormMdi)
        {
            // Options 0, 1, 2 and 5 share one branch and option 3 has its own. Any other value
            // skips the switch and only reaches the final numCar check.
            Boolean bolSalida = false;
            try
            {
                // The shared state is cleared before any check, so the lookups below start from an
                // empty state.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                // Options 0 and 1 must first pass ValidarPagosFraccionados.
                if (pintOpcion == 0 || pintOpcion == 1)
                {
                    if (!ValidarPagosFraccionados())
                    {
                        return bolSalida;
                    }
                    // Option 1 always checks for a newer version. Option 0 checks only when
                    // OrigenUsuario is false, and a newer version stops with message 484.
                    if ((pintOpcion == 0 && !Hapf00Declaraciones.OrigenUsuario) || pintOpcion == 1)
                    {
                        if (ExisteNuevaVersion())
                        {
                            MsgError(484);
                            return bolSalida;
                        }
                    }
                }

                switch (pintOpcion)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 5:
                        // SubPantalla is set to 32759 before the modal window opens and read after
                        // it closes. If it is back at 0, the method loads frame 1 (when
                        // OrigenGestoria is set, also setting SubPantalla to 1) or frame 32765,
                        // and returns false.
                        if (Hapf00Declaraciones.EsUnaLP != "S" && pintOpcion == 1 && Hapf00Declaraciones.Fechas.STCamp != "S")
                        {
                            Hapf00Declaraciones.SubPantalla = 32759;
                            VentanaPantallaMarco ventana = new VentanaPantallaMarco(new HAPFM1600LiquidacionProvisionalExtemporaneas(true, pFormMdi));
                            pFormMdi.HabilitarBotonera(true, false);
                            ventana.ShowDialog(pFormMdi);
                            if (Hapf00Declaraciones.SubPantalla == 0)
                            {
                                if (Hapf00Declaraciones.OrigenGestoria)
                                {
                                    Hapf00Declaraciones.SubPantalla = 1;
                                    CargarMarco(pFormMdi, 1, new Object[0]);
                                }
                                else CargarMarco(pFormMdi, 32765, new Object[0]);
                                return bolSalida;
                            }
                        }
                        else if (Hapf00Declaraciones.EsUnaLP == "S")
                        {
                            HAPF00.Negocio.Hapf00SalidaProcAlma objSalida = new HAPF00.Negocio.Hapf00SalidaProcAlma();
                            // The flag is true when ESIndividual is not 1. Message 262 is shown
                            // only when the check failed without setting its own error code.
                            if (!ComprobarDatosLP(Hapf00Puente.ESIndividual() != 1, objSalida))
                            {
                                if (objSalida.CodigoMensajeError == 0) MsgError(262);
                                return bolSalida;
                            }
                            // A failed free-text check blocks only option 0. Other options go on.
                            if (!ComprobarTextoLibre(ObtenerIdiomaDeclaracion()) && pintOpcion == 0)
                            {
                                MsgError(298);
                                return bolSalida;
                            }
                            FensaFen.Negocio.AvisoError objError = new FensaFen.Negocio.AvisoError();
                            Collection<FensaFen.Negocio.AvisoError> avisos = new Collection<FensaFen.Negocio.AvisoError>();
                            // An error code from Calcula0000B is shown, or else each warning is
                            // shown in turn. Neither stops the flow; only a failed
                            // ValidarACompensar does, with message 304.
                            Hapf00Puente.Calcula0000B(ref objError, ref avisos);
                            if (objError.Codigo != 0)
                            {
                                MsgError(objError.Codigo);
                            }
                            else if (avisos.Count > 0)
                            {
                                foreach (FensaFen.Negocio.AvisoError aviso in avisos)
                                {
                                    MsgError(aviso.Codigo);
                                }
                            }
                            if (!ValidarACompensar())
                            {
                                MsgError(304);
                                return bolSalida;
                            }
                        }
                        else
                        {
                            // The non-LP path also serves option 1 after the modal window returns
                            // with SubPantalla not 0.
                            CrearRegistrosDERenta(Hapf00Puente.ESIndividual() != 1);
                        }

                        // Every path that reaches this point runs ComprobarTipPer with the same
                        // flag used above.
                        ComprobarTipPer(Hapf00Puente.ESIndividual() != 1);

                        if (pintOpcion == 0 || pintOpcion == 1)
                        {
                            // For options 0 and 1, a fictitious LP declaration is closed at once
                            // with listing and no draft. Otherwise the dates are refreshed and
                            // frame 32761 is loaded, and the method returns true without closing
                            // here.
                            if (Hapf00Declaraciones.EsUnaLP == "S" && EsDeclaracionFicticia())
                            {
                                CerrarDeclaracionRenta(pFormMdi, ObtenerIdiomaDeclaracion() == "E", true, false, true, false);
                            }
                            else
                            {
                                InformarParametrosFechas();
                                // Option 0 needs a usable contact unless Particular is "N".
                                // Without one, message 261 shows and frame 32765 is loaded.
                                if (pintOpcion != 1 && Hapf00Declaraciones.Fechas.Particular != "N" && !VerificarContacto())
                                {
                                    MsgError(261);
                                    CargarMarco(pFormMdi, 32765, new Object[0]);
                                    return bolSalida;
                                }
                                CargarMarco(pFormMdi, 32761, new Object[] { true });
                                return true;
                            }
                        }
                        else if (pintOpcion == 2)
                        {
                            // Option 2 saves and closes as a draft without listing. The dates are
                            // refreshed only when the close succeeded.
                            if (CerrarDeclaracionRenta(pFormMdi, ObtenerIdiomaDeclaracion() == "E", false, false, true, true))
                                InformarParametrosFechas();
                        }
                        else if (pintOpcion == 5)
                        {
                            // With pbolCerrarDeclaracion false, CerrarDeclaracionRenta only saves.
                            // OpcionDeclaracion then moves from 1 to 3 or from 4 to 6, and the
                            // early return keeps the folder open and the current frame in place.
                            CerrarDeclaracionRenta(pFormMdi, ObtenerIdiomaDeclaracion() == "E", false, false, false, true);
                            if (Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion == 1) Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion = 3;
                            else if (Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion == 4) Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion = 6;
                            return true;
                        }
                        // The fictitious-LP and option 2 paths go on to the numCar check. A
                        // successful close empties numCar, which brings back frame 32767.
                        break;
                    case 3:
                        // Option 3 with OpcionDeclaracion 4 and this fixed numCar repoints the
                        // state at THAPF0CP row 0. It then asks the host to unmark using the
                        // LETFAM, DNIFAM, CTRFAM and NUMCAA fields, and deletes the folder's
                        // tables only when the host answers true.
                        if (Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion == 4 && Hapf00Declaraciones.Carpeta00.estado.numCar == "11111111111111111" && !String.IsNullOrEmpty(Hapf00Declaraciones.Carpeta00.estado.numCar))
                        {
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0CP";
                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = 0;
                            if (HAPF00Host.DesmarcarRenta(Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0CP, "LETFAM"),
                                                          Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0CP, "DNIFAM"),
                                                          Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0CP, "CTRFAM"),
                                                          Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0CP, "NUMCAA")))
                            {
                                BorradoCarpetaTablasDatosRenta(Hapf00Declaraciones.Carpeta00.estado.numCar, false);
                            }
                        }
                        else if (Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion == 8 && Hapf00Declaraciones.EsUnaLP == "S")
                        {
                            // This message does not stop option 3; DesmarcarBorrarRenta still runs
                            // next.
                            MsgError(286);
                        }
                        // Only when the unmark and delete succeeds are numCar and the state
                        // cleared, which triggers the return to frame 32767 below.
                        if (DesmarcarBorrarRenta())
                        {
                            InformarParametrosFechas();
                            Hapf00Declaraciones.Carpeta00.estado.numCar = String.Empty;
                            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                        }
                        break;
                }

                // An empty numCar means no declaration is left open: the renta menu is hidden,
                // floating windows are closed and frame 32767 is loaded.
                if (String.IsNullOrEmpty(Hapf00Declaraciones.Carpeta00.estado.numCar))
                {
                    pFormMdi.MostrarMenuRenta(false);
                    CerrarVentanasFlotantes();
                    CargarMarco(pFormMdi, 32767, new Object[0]);
                }
                bolSalida = true;
            }
            catch (HAPF00.Utilidades.Hapf00UtilidadesException)
            {
                // The project's own exception passes through unchanged. Any other exception is
                // wrapped in it, so callers catch a single type.
                throw;
            }
            catch (Exception ex)
            {
                throw new HAPF00.Utilidades.Hapf00UtilidadesException(ex);
            }

            return bolSalida;
        }

        /// <summary>
        /// Comprueba si la declaración es ficticia
        /// </summary>
        /// <returns>Boolean</returns>
        private static Boolean EsDeclaracionFicticia()
        {
            // Starts true and becomes false at the first row of the relatives table with REAL "S".
            // An empty table therefore counts as fictitious.
            Boolean bolSalida = true;
            FensaFen.Negocio.Estado estadoAuxiliar = new FensaFen.Negocio.Estado();
            try
            {
                // The state is copied aside and nomTabla set so the lookup reads the relatives
                // table. The finally block puts the copy back even when the read throws.
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAuxiliar);
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                Dictionary<String, Object>[] tablaFamiliares = FensaFen.Utilidades.HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0FA);

                foreach (Dictionary<String, Object> rowFamiliar in tablaFamiliares)
                {
                    if (rowFamiliar["REAL"].ToString() == "S")
                    {
                        bolSalida = false;
                        break;
                    }
                }
            }
            catch (HAPF00.Utilidades.Hapf00UtilidadesException)
            {
                throw;
            }
           
            catch (Exception ex)
            {
                throw new HAPF00.Utilidades.Hapf00UtilidadesException(ex);
            }
            finally
            {
                estadoAuxiliar.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }

            return bolSalida;
        }


        /// <summary>
        /// Returns true when at least one row with NUMPER 1 or 2 and REAL "S" has a phone number,
        /// or has all four of NOMPRO, CODPOS, NOMMUN and NOMCAL non-blank after trimming. The loop
        /// never resets the result, so one such row is enough.
        /// </summary>
        private static Boolean VerificarContacto()
        {
            Boolean bolSalida = false;
            try
            {
                // Unlike EsDeclaracionFicticia, nomTabla is left pointing at THAPF0FA after the
                // call, because no state is saved or restored here.
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";

                Dictionary<String, Object>[] tablaFamiliares = FensaFen.Utilidades.HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0FA);

                foreach (Dictionary<String, Object> rowFamiliar in tablaFamiliares)
                {
                    // A null field makes ToString throw, and the catch below wraps that exception.
                    if ((FensaFen.Utilidades.HAPFUtilFunciones.Val(rowFamiliar["NUMPER"]) == 1 || FensaFen.Utilidades.HAPFUtilFunciones.Val(rowFamiliar["NUMPER"]) == 2) && (rowFamiliar["REAL"].ToString().Trim() == "S"))
                    {
                        if (!string.IsNullOrEmpty(rowFamiliar["NUMTEL"].ToString().Trim()) || 
                            (!string.IsNullOrEmpty(rowFamiliar["NOMPRO"].ToString().Trim()) &&
                             !string.IsNullOrEmpty(rowFamiliar["CODPOS"].ToString().Trim()) &&
                             !string.IsNullOrEmpty(rowFamiliar["NOMMUN"].ToString().Trim()) &&
                             !string.IsNullOrEmpty(rowFamiliar["NOMCAL"].ToString().Trim())))
                        {
                            bolSalida = true;
                        }
                    }
                }
                
            }
            catch (HAPF00.Utilidades.Hapf00UtilidadesException)
            {
                throw;
            }
            
            catch (Exception ex)
            {
                throw new HAPF00.Utilidades.Hapf00UtilidadesException(ex);
            }

            return bolSalida;
        }
        /// <summary>
        /// Cierra la declaración de renta.
        /// </summary>
        /// <returns>Booleano que indica el resultado de la operación</returns>
        /// <param name="pbolEuskera">Booleano que indica en que lengua se está trabajando</param>
        /// <param name="pbolListar">Indica si hay que listar los datos de la declaración</param>
        /// <param name="pbolEnviar">Indica si hay que enviar los datos de la declaración</param>
        /// <param name="pbolCerrarDeclaracion">Indica si hay que cerrar la declaración, o sea, salir y guardar</param>
        public static Boolean CerrarDeclaracionRenta(HAPFFrmVentanaMarco pFormLlamante, Boolean pbolEuskera, Boolean pbolListar, Boolean pbolEnviar, Boolean pbolCerrarDeclaracion, Boolean pbolBorrador)
        {

            // pbolEnviar picks the send path and ignores the save and list flags. Without it, the
            // dictionaries are written to the tables first, and the result code of that write
            // decides what follows.
            Boolean bolSalida = false;
            try
            {
                Boolean bolError = false;
                Int32 intTipoMensajeError = default(Int32);

                if (!pbolEnviar)
                {
                    InicializarPerIniPerFin();
                    InicializarValoresDERenta(pbolEuskera, pbolBorrador);
                    intTipoMensajeError = VolcarDiccionariosATablas();
                    // Save only: the modified flag is cleared and true is returned, so numCar and
                    // the open folder stay as they are.
                    if (!pbolCerrarDeclaracion)
                    {
                        //Primero guardamos y luego dependiendo de la opcion finalizaremos la declaracion o no.
                        HAPF00.Negocio.Hapf00Declaraciones.DeclaracionModificada = false;
                        return true;
                    }
                    else
                    {
                        // Code 1 unmarks the folder, with DesmarcarBorrar for impuesto PT and
                        // DesmarcarBorrarRenta otherwise. numCar is saved first and put back after
                        // the call, so the listing below still sees the folder.
                        if (intTipoMensajeError == 1)
                        {
                            String numCarpeta = Hapf00Declaraciones.Carpeta00.estado.numCar;
                            if (Hapf00Declaraciones.ImpuestoActual == "PT") DesmarcarBorrar();
                            else DesmarcarBorrarRenta();
                            Hapf00Declaraciones.Carpeta00.estado.numCar = numCarpeta;

                            if (pbolListar)
                            {
                                // The listing runs only for OrigenValvator and non-LP
                                // declarations. Elsewhere pbolListar has no effect in this method.
                                if (Hapf00Declaraciones.OrigenValvator && Hapf00Declaraciones.EsUnaLP != "S")
                                {
                                    HAPF00035SolicitarFirmaDigital ventana = null;

                                    FensaFen.Negocio.HAPFParametros Par = FensaFen.Logica.HAPFopLocator.GetInstance().ParametrosDAO.Consultar("THAPFPAR");

                                    // The signature dialog is shown only when FirmaDigital is "S".
                                    // Otherwise ventana stays null and the listing gets no
                                    // signature data.
                                    if (FensaFen.Negocio.HAPFParametros.FirmaDigital == "S")
                                    {
                                        Boolean ESEuskera = false;
                                        string idiomaFin = ((Hapf00Declaraciones.ESEuskera) ? "E" : "C");
                                        System.Resources.ResourceManager Recursos = null;

                                        try
                                        {
                                            ventana = new HAPF00035SolicitarFirmaDigital(pFormLlamante);
                                            ventana.ShowDialog();

                                            // idiomaFin is taken before the dialog, and the
                                            // finally block switches the resources and ESEuskera
                                            // back to it even if the dialog throws.
                                            FensaFen.Utilidades.HAPFUtilFunciones.CambiarIdioma((Hapf00Listados.IdiomaListados == "C") ? "C" : "E", ref Recursos, ref ESEuskera);
                                            HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.Recursos = Recursos;
                                            HAPF00.Negocio.Hapf00Declaraciones.ESEuskera = ESEuskera;
                                        }
                                        finally
                                        {
                                            FensaFen.Utilidades.HAPFUtilFunciones.CambiarIdioma(idiomaFin, ref Recursos, ref ESEuskera);
                                            HAPF00.Negocio.Hapf00Declaraciones.ParametrosGenerales.Recursos = Recursos;
                                            HAPF00.Negocio.Hapf00Declaraciones.ESEuskera = ESEuskera;
                                        }



                                    }

                                    // Signature data is passed only when the dialog ran and set
                                    // Firmas. Otherwise all four arguments are null.
                                    if (ventana != null && ventana.Firmas != null)
                                        LanzarListadoRenta(pbolEuskera, ventana.Firmas, ventana.NumPers, ventana.Real, ventana.DocAdju);
                                    else
                                        LanzarListadoRenta(pbolEuskera, null, null, null, null);


                                }
                            }

                           
                            // numCar is emptied after the listing, so the check below returns true
                            // for code 1.
                            Hapf00Declaraciones.Carpeta00.estado.numCar = String.Empty;
                        }
                        else
                        {
                            // Code 2 returns false and keeps numCar and the state. Any code other
                            // than 1 or 2 clears both before it returns false.
                            if (intTipoMensajeError == 2)
                            {
                                return false;
                            }
                            Hapf00Declaraciones.Carpeta00.estado.numCar = String.Empty;
                            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                            return false;
                        }

                        if (String.IsNullOrEmpty(Hapf00Declaraciones.Carpeta00.estado.numCar))
                        {
                            bolSalida = true;
                        }
                    }
                }
                else
                {
                    bolError = false;
                    HAPF00.Negocio.Hapf00SalidaProcAlma objSalida = new HAPF00.Negocio.Hapf00SalidaProcAlma();
                    // EnvioHost fills objSalida and returns a code. Text and error codes it sets
                    // are shown before the code is acted on.
                    intTipoMensajeError = Hapf00UtilHost.EnvioHost(objSalida);
                    if (!String.IsNullOrEmpty(objSalida.TextoError)) MessageBox.Show(objSalida.TextoError, HAPF00.Logica.Hapf00Puente.ObtenerLiteral("litError"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, 0);
                    if (objSalida.CodigoMensajeError != 0) MsgError(objSalida.CodigoMensajeError);
                    // Code 1 deletes the folder's tables, and the result is true only when that
                    // deletion returns true. Code 0 shows message 263 and code 2 shows message
                    // 281.
                    if (intTipoMensajeError == 1)
                        bolError = BorradoCarpetaTablasDatosRenta(Hapf00Declaraciones.Carpeta00.estado.numCar, false);
                    else if (intTipoMensajeError == 0)
                        MsgError(263);
                    else if (intTipoMensajeError == 2)
                        MsgError(281);
                    // Whatever the send outcome, numCar and the state are cleared and the cursor
                    // restored, so the folder is always closed after a send.
                    Hapf00Declaraciones.Carpeta00.estado.numCar = String.Empty;

                    Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                    CursorDefecto();
                    if (bolError)
                    {
                        bolSalida = true;
                    }
                    else bolSalida = false;
                }

                return bolSalida;

            }
            catch (Exception ex)
            {
                // Errors are logged with the stack trace followed by the five flags, each added
                // after "@". false is returned and the exception is not passed on, unlike in
                // FinalizarDeclaracionRenta.
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex, ex.StackTrace.ToString() + "@@@" + HAPFUtilTratamientoErrores.Error(pbolEuskera) + "@" + HAPFUtilTratamientoErrores.Error(pbolListar) + "@" + HAPFUtilTratamientoErrores.Error(pbolEnviar) + "@" + HAPFUtilTratamientoErrores.Error(pbolCerrarDeclaracion) + "@" + HAPFUtilTratamientoErrores.Error(pbolBorrador));
                return false;
            }
        }

        
        //*** Utilidades llamadas a Servicios Web
        public static void ObtenerListadoWS(Int16 tipoOrigen, String idioma, Char opcion, Byte[] fichero, Byte[][] firmas, Int16[] numPers, String[] real, String[] docAdju, ref Int16 error, ref String mensaje, ref Byte[] pdf)
        {
            // tipoOrigen 1 uses a generic channel to RutaWhapf002 and sends the open folder's
            // numCar. Any other value builds a local WCF client on RutaWhapfI002 with a leading
            // string argument and no numCar. Both return their results through error, mensaje and
            // pdf.
            if (tipoOrigen == 1)
            {   //WS de canal cliente
                CanalClienteGenerico.CanalClienteGenerico<HAPF00.Utilidades.WHAPF002.IWHAPF002> canalCli = new CanalClienteGenerico.CanalClienteGenerico<HAPF00.Utilidades.WHAPF002.IWHAPF002>(HAPFParametros.RutaWhapf002);
                HAPF00.Utilidades.WHAPF002.IWHAPF002 lObjGeneracion = canalCli.CreateChannel();

                lObjGeneracion.fObtenerPDFProgramaAyuda(opcion, Hapf00Declaraciones.ImpuestoActual, FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual, tipoOrigen, idioma, HAPFParametros.Origen, HAPFParametros.Puesto,
                        fichero, firmas, numPers, real, docAdju, Hapf00Declaraciones.Carpeta00.estado.numCar, ref error, ref mensaje, ref pdf);
            }
            else
            {
                HAPF00.Utilidades.WHAPFI002WCF.WHAPFI002WCFClient lObjGeneracion;
                lObjGeneracion = HAPF00LogicaLlamadasServicios.CrearServicioWebLocal<HAPF00.Utilidades.WHAPFI002WCF.IWHAPFI002WCF, HAPF00.Utilidades.WHAPFI002WCF.WHAPFI002WCFClient>(HAPFParametros.RutaWhapfI002);


                lObjGeneracion.fObtenerPDFProgramaAyuda("SERVICE_KEY_PLACEHOLDER", opcion, Hapf00Declaraciones.ImpuestoActual, FensaFen.Negocio.HAPFDeclaraciones.AnnyoActual, tipoOrigen, idioma, HAPFParametros.Origen, HAPFParametros.Puesto,
                        fichero, firmas, numPers, real, docAdju, ref error, ref mensaje, ref pdf);
            }
        }
    }
}
