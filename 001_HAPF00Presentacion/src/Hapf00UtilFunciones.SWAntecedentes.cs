/*
 * Provides the presentation-layer helpers of a tax return: checking the fiscal credit against its
 * limit, reading the return's language, closing floating windows, printing the draft report and
 * downloading the taxpayers' background fiscal data from a web service. Several methods share
 * Hapf00Declaraciones.Carpeta00.estado. They copy it aside, point it at another table and
 * declaration number, query through Hapf00Puente, and copy it back in a finally block, so callers
 * find the state unchanged. ImprimirBorrador prepares and recalculates the data before handing
 * over to ImprimirInformeRenta, which gets the PDF from a listing service. SWAntecedentes first
 * validates credentials through ValidarUsuarioSedeElectronicaCE or
 * ValidarUsuarioSedeElectronicaUP, then calls the service and reads its XML reply, and may call
 * itself again to retry or to resend corrected birth dates.
 */
namespace HAPF00.Presentacion
{
    using HAPF00.Logica;
    using HAPF00.Negocio;
    using HAPF00.Utilidades;
    using HAPF00.Presentacion.Autoliquidacion;
    using HAPF00.Utilidades.WHAPFI005WCF;
    using FensaFen.Negocio;
    using FensaFen.Utilidades;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Collections.ObjectModel;
    using System.Configuration;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;

    /// <summary>
    /// Contiene utilidades propias de la aplicación HAPF00.
    /// </summary>
    public static partial class Hapf00UtilFunciones
    {
        #region Propiedades


        #endregion

        /// <summary>
        /// Comprueba si en la última declaración se ha consumido el crédito fiscal.
        /// </summary>
        /// <param name="mostrarMensaje">Indica si se mostrará el mensaje cuando no se ha consumido.</param>
        /// <returns>True cuando no se ha consumido el crédito fiscal.</returns>
        public static bool ComprobarCreditoConsumido(bool mostrarMensaje)
        {
            // Receives a copy of the shared state so that the finally block can put it back after
            // the state is repointed for the query below.
            Estado estadoActual = new Estado();
            bool creditoConsumido = true;
            // If no record has a non-empty TEXTOC, campoC stays 0 and the result depends only on
            // how 0 compares with the configured limit.
            decimal campoC = 0;
            try
            {
                // The copy must be taken before BorrarEstado, or the declaration number read on
                // the next lines and the state restored later would both be lost.
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoActual);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TL";
                // The query targets the declaration whose number is numPer1 of the saved state, in
                // table THAPF0TL, with type 32.
                Hapf00Declaraciones.Carpeta00.estado.numDec = estadoActual.numPer1;
                Hapf00Declaraciones.Carpeta00.estado.tipo = 32;
                ////'TFTIPO=32
                Dictionary<string, object>[] registros = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0TL);
                foreach (Dictionary<string, object> registro in registros)
                {
                    // Each record with a non-empty TEXTOC overwrites campoC, so when several
                    // records qualify, the last one read decides the result.
                    if (!string.IsNullOrEmpty(registro["TEXTOC"].ToString()))
                    {
                        // The stored text is parsed with the current culture and divided by 100;
                        // for example "150000" becomes 1500.
                        campoC = Convert.ToDecimal(registro["TEXTOC"].ToString(), CultureInfo.CurrentCulture) / 100;
                    }
                }

                // Reaching or passing the LIMITE_CREDITO_FISCAL constant makes the method return
                // false. With campoC 1500 and a limit of 1000 the result is false; with campoC 900
                // it stays true.
                if (campoC >= Convert.ToDecimal(Hapf00Declaraciones.ParametrosGenerales.Constantes["LIMITE_CREDITO_FISCAL"]))
                {
                    if (mostrarMensaje)
                    {
                        // Message 402 is shown only when the caller asks for it; the return value
                        // is false either way.
                        MsgError(402);
                    }

                    creditoConsumido = false;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                // Runs on success and on a rethrown exception alike, so the shared state always
                // leaves this method as it came in.
                estadoActual.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }

            return creditoConsumido;
        }

        /// <summary>
        /// Cierra las ventanas flotantes de la aplicación.
        /// </summary>
        public static void CerrarVentanasFlotantes()
        {
            try
            {
                // Frame windows whose hosted screen has one of these names are added to the close
                // list, despite the variable's name.
                string[] hijosExcluidos = new string[] { "HapfFrm41Antecedentes" };
                // These forms are matched by their own Name and closed directly.
                string[] ventanasHijasDirectas = new string[] { "VentanaErrorNoWindows" };
                // Matches are collected first and closed after the loop, because closing a form
                // removes it from Application.OpenForms and would break the enumeration in
                // progress.
                Collection<Form> ventanasACerrar = new Collection<Form>();

                foreach (Form formularioAbierto in Application.OpenForms)
                {
                    if (ventanasHijasDirectas.Contains(formularioAbierto.Name))
                    {
                        ventanasACerrar.Add(formularioAbierto);
                    }
                    else
                    {
                        // Forms that are not a VentanaPantallaMarco give null here and are left
                        // open unless their own name matched above.
                        VentanaPantallaMarco ventanaPantallaMarco = formularioAbierto as VentanaPantallaMarco;
                        if (ventanaPantallaMarco != null && hijosExcluidos.Contains(ventanaPantallaMarco.PantallaMarco.Name))
                        {
                            ventanasACerrar.Add(formularioAbierto);
                        }
                    }
                }

                foreach (Form ventana in ventanasACerrar)
                {
                    ventana.Close();
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Obtiene el idioma de la declaración actual.
        /// </summary>
        /// <returns>Caracter indicador del idioma</returns>
        public static string ObtenerIdiomaDeclaracion()
        {
             Estado estadoActual = new Estado();
             // "C" is the fallback when THAPF0DE returns no record or its IDIOMA is null or empty.
             string idiomaDeclaracion = "C";
            
            try
            { 
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoActual);
                // The state is cleared and set to table THAPF0DE with declaration number 0 before
                // the query; the finally block restores the saved copy.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DE";
                Hapf00Declaraciones.Carpeta00.estado.numDec = 0;

                Dictionary<string, object>[] registrosTemporales =
                    Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0DE);

                // Only the first record counts; the break stops the loop after it.
                foreach (Dictionary<string, object> registro in registrosTemporales)
                {
                    // Convert.ToString gives null for a null value and an empty string for DBNull,
                    // and both cases fall back to "C" below.
                    idiomaDeclaracion = Convert.ToString(registro["IDIOMA"], CultureInfo.InvariantCulture);
                    break;
                }

                if (string.IsNullOrEmpty(idiomaDeclaracion))
                {
                    idiomaDeclaracion = "C";
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                estadoActual.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }

            return idiomaDeclaracion;
        }

        /// <summary>
        /// Imprime el informe del borrador.
        /// </summary>
        public static void ImprimirBorrador()
        {
            // The returned value drives the whole method. 0 stops printing with message 471, 2 is
            // passed as true to CrearRegistrosDERenta, and 1 also triggers the THAPF0LQ
            // renumbering further down.
            short tipoPeticionListado = Hapf00Puente.ESIndividual();
            if (tipoPeticionListado == 0)
            {
                MsgError(471);
                // This return happens before GenerarNivel, so the level reset in the finally block
                // below is not needed on this path.
                return;
            }

            try
            { 
                // 'B' selects the draft variant of the report in ImprimirInformeRenta.
                char opcion = 'B';
                // Raises the table level for this print; the finally block sets it back to 0
                // whether printing succeeds or fails.
                HAPFUtilFunciones.GenerarNivel(true, Hapf00Declaraciones.Carpeta00);
                CrearRegistrosDERenta(tipoPeticionListado == 2);
                // The first argument is true only when the current UI culture is eu-ES.
                InicializarValoresDERenta(CultureInfo.CurrentCulture.Name == "eu-ES", true);
                // Reductions are adjusted before Calcula0000B, so the calculation works with the
                // modified data.
                HAPFUtilFunciones.ModificarDatosReduccionesALGrabar(
                    Hapf00Declaraciones.ParametrosGenerales,
                    Hapf00Declaraciones.Carpeta00.estado,
                    Hapf00Declaraciones.Carpeta00.thapf0RD,
                    Hapf00Declaraciones.Carpeta00.thapf0CP,
                    ref Hapf00Declaraciones.TablaActual);
                AvisoError avisoRetorno = new AvisoError();
                Collection<AvisoError> listaAvisos = new Collection<AvisoError>();
                // Fills a main notice and a list of notices by reference. A non-zero main code is
                // the only one shown; otherwise each listed notice is shown. Printing goes on in
                // both cases.
                Hapf00Puente.Calcula0000B(ref avisoRetorno, ref listaAvisos);
                if (avisoRetorno.Codigo != 0)
                {
                    MsgError(avisoRetorno.Codigo);
                }
                else
                {
                    if (listaAvisos.Count > 0)
                    {
                        foreach (AvisoError aviso in listaAvisos)
                        {
                            MsgError(aviso.Codigo);
                        }
                    }
                }

                HAPFUtilFunciones.ModificarEstCivFA(
                    Hapf00Declaraciones.ParametrosGenerales,
                    false,
                    Hapf00Declaraciones.Carpeta00.thapf0FA,
                    Hapf00Declaraciones.Carpeta00.thapfAUX,
                    Hapf00Declaraciones.Carpeta00.estado,
                    ref Hapf00Declaraciones.TablaActual);

                // Only for request type 1, THAPF0LQ is reduced to one record. For example, with
                // records numbered 1, 2 and 99, records 1 and 2 are deleted and record 99 is
                // renumbered to 1.
                if (tipoPeticionListado == 1)
                {
                    Estado estadoActual = new Estado();
                    try
                    {
                        Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoActual);
                        Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0LQ";

                        foreach (Dictionary<string, object> registro in
                            (Dictionary<string, object>[])HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0LQ))
                        {
                            // NUMDEC is compared as invariant text, so only a value whose text is
                            // exactly "99" is kept.
                            if (Convert.ToString(registro["NUMDEC"], CultureInfo.InvariantCulture) != "99")
                            {
                                // BorrarRegistros on the next line deletes by the numDec set here,
                                // so this assignment must come first.
                                Hapf00Declaraciones.Carpeta00.estado.numDec = Convert.ToInt16(registro["NUMDEC"], CultureInfo.InvariantCulture);
                                Hapf00Puente.BorrarRegistros(Hapf00Declaraciones.Carpeta00.GetTabla("THAPF0LQ"));
                            }
                        }

                        // Points the state at record 99 so that Tabla returns it for the
                        // renumbering below.
                        Hapf00Declaraciones.Carpeta00.estado.numDec = 99;
                        Dictionary<string, object> registro2 = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0LQ);
                        Hapf00Puente.ModificarCampo(
                            "THAPF0LQ", registro2, "NUMDEC", "1");
                    }
                    finally
                    {
                        // Restores the state saved before the THAPF0LQ changes, even if a deletion
                        // fails.
                        estadoActual.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                    }
                }

                // The language is read fresh from THAPF0DE and level 1 is passed. The boolean
                // result of ImprimirInformeRenta is ignored here.
                ImprimirInformeRenta(opcion, ObtenerIdiomaDeclaracion(), 1);
            }
            catch
            {
                throw;
            }
            finally
            {
                // Resets the table level raised by GenerarNivel, including when an exception is
                // rethrown.
                HAPFUtilFunciones.ModificarNivelTablas(Hapf00Declaraciones.Carpeta00, 0);
            }
        }

        /// <summary>
        /// Genera un informe en formato pdf y lo imprime.
        /// </summary>
        /// <param name="opcion">B->'Borrador' I->'Impreso'.</param>
        /// <param name="idioma">Idioma del informe.</param>
        /// <param name="nivel">El nivel que procesa.</param>
        /// <returns>True cuando se ha mostrado el pdf.</returns>
        public static bool ImprimirInformeRenta(char opcion, string idioma, int nivel = 0)
        {
            try
            {
                // Set to true only after the PDF has been written and opened, so the caller learns
                // whether a report was actually shown.
                bool avisarSalvarDeclaracionDespuesImprimir = false;
                // The flags are checked in order, so when several are set the last true one wins:
                // user (4) over agency (3) over bank (2) over Valvator (1). 0 means none is set.
                short valorOrigenRenta = 0;
                if (Hapf00Declaraciones.OrigenValvator)
                {
                    valorOrigenRenta = 1;
                }

                if (Hapf00Declaraciones.OrigenBanco)
                {
                    valorOrigenRenta = 2;
                }

                if (Hapf00Declaraciones.OrigenGestoria)
                {
                    valorOrigenRenta = 3;
                }

                if (Hapf00Declaraciones.OrigenUsuario)
                {
                    valorOrigenRenta = 4;
                }

                // The listing is built from the current folder and the general parameters for the
                // given level, then sent to the service as UTF-8 bytes.
                string listado = Hapf00RentaListados.GenerarCarpetaListado(Hapf00Declaraciones.Carpeta00, Hapf00Declaraciones.ParametrosGenerales.DefCarpeta, Hapf00Declaraciones.ParametrosGenerales.TipoEntrada, nivel);
                Byte[] listadoEnBytes = Encoding.UTF8.GetBytes(listado);

                // The wait cursor set here is restored by CursorDefecto in the finally block on
                // every path.
                CursorEspera();
                short resultadoSW = 0;
                string errorDescripcion = string.Empty;
                Byte[] listadoResultado = null;

                // The service result code, error text and PDF bytes come back through the three
                // ref arguments.
                ObtenerListadoWS(valorOrigenRenta, idioma, opcion, listadoEnBytes, null, null, null, null, ref resultadoSW, ref errorDescripcion, ref listadoResultado);
                // A missing PDF, an empty PDF or a non-zero result code all lead to message 362.
                // The service's error text is also logged, but only when it is not empty.
                if (listadoResultado == null || listadoResultado.Length == 0 || resultadoSW != 0)
                {
                    MsgError(362);
                    if (!string.IsNullOrEmpty(errorDescripcion))
                    {
                        HAPF00UtilErrores.TratamientoError(errorDescripcion + Environment.NewLine + "HAPFM1000ResumenGeneral.fObtenerPDFProgramaAyuda");
                    }
                }
                else
                {
                    // Temporary files are deleted before the new PDF is written.
                    Hapf00RentaListados.BorrarTemporales();
                    // The PDF is saved in HAPFParametros.RutaInformes under the name from
                    // ObtenerNombreListado. FileMode.Create overwrites any earlier file of that
                    // name.
                    string informeEnDisco = Path.Combine(HAPFParametros.RutaInformes, string.Format("{0}.pdf", ObtenerNombreListado(), CultureInfo.InvariantCulture));
                    // The using block closes the stream before VisualizarPDF runs, so the viewer
                    // opens a fully written file.
                    using (FileStream fsDestino = new FileStream(informeEnDisco, FileMode.Create, FileAccess.Write))
                    {
                        fsDestino.Write(listadoResultado, 0, listadoResultado.Length);
                    }

                    Hapf00RentaListados.VisualizarPDF(informeEnDisco);
                    avisarSalvarDeclaracionDespuesImprimir = true;
                }

                return avisarSalvarDeclaracionDespuesImprimir;
            }
            catch (PresentacionException ex)
            {
                // A PresentacionException passes through unchanged.
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception is wrapped in a PresentacionException, so callers handle a
                // single exception type from this method.
                throw new PresentacionException(ex);
            }
            finally
            {
                CursorDefecto();
            }
        }

        /// <summary>
        /// Obtiene los datos del servicio web de antecedentes.
        /// </summary>
        /// <param name="pContribuyentes">Titular y Cónyuge de la declaración.</param>
        /// <param name="pTipoAutenticacion">1 via UsuarioPassword, 2 Certificado</param>
        /// <param name="pTecnicoUsuario">Cadena de usuario técnico.</param>
        /// <param name="pTecnicoClave">Clave del usuario técnico.</param>
        /// <param name="pRVoluntaria">Si el tipo de alta es renta voluntaria.</param>
        /// <param name="pDniNifAutorizador">En el caso de ser una renta voluntaria el dni del representante legal de la empresa.</param>
        /// <returns>Objeto con resultado de antecedentes.</returns>
        public static HAPF00SalidaSwAntecedentes SWAntecedentes(Collection<HAPF00Contribuyente> pContribuyentes, int pTipoAutenticacion, string pTecnicoUsuario, string pTecnicoClave, bool pRVoluntaria, string pDniNifAutorizador)
        {
            // Uses the defaults of a first call: no retry flags set, not a service re-entry, and
            // birth dates validated ("S").
            return SWAntecedentes(pContribuyentes, pTipoAutenticacion, pTecnicoUsuario, pTecnicoClave, pRVoluntaria, pDniNifAutorizador, false, false, false, "S");
        }

        /// <summary>
        /// Obtiene los datos del servicio web de antecedentes.
        /// </summary>
        /// <param name="pContribuyentes">Titular y Cónyuge de la declaración.</param>
        /// <param name="pTipoAutenticacion">1 via UsuarioPassword, 2 Certificado</param>
        /// <param name="pTecnicoUsuario">Cadena de usuario técnico.</param>
        /// <param name="pTecnicoClave">Clave del usuario técnico.</param>
        /// <param name="pRVoluntaria">Si el tipo de alta es renta voluntaria.</param>
        /// <param name="pDniNifAutorizador">En el caso de ser una renta voluntaria el dni del representante legal de la empresa.</param>
        /// <param name="pReintentoMensaje32">Reintento del mensaje de error número 32.</param>
        /// <param name="pReintento">Indica si es un reintento del proceso.</param>
        /// <param name="pLlamadaServicio">Indica que viene de llamar al servicio web y no tiene que pasar por formación de usuarios.</param>
        /// <param name="pValidarFechaNacimiento">S->valida la fecha de nacimiento N->No la valida.</param>
        /// <returns>Objeto con resultado de antecedentes.</returns>
        public static HAPF00SalidaSwAntecedentes SWAntecedentes(Collection<HAPF00Contribuyente> pContribuyentes, int pTipoAutenticacion, string pTecnicoUsuario, string pTecnicoClave, bool pRVoluntaria, string pDniNifAutorizador, bool pReintentoMensaje32, bool pReintento, bool pLlamadaServicio, string pValidarFechaNacimiento)
        {
            HAPF00SalidaSwAntecedentes antecedentesRetorno = new HAPF00SalidaSwAntecedentes();
            int sede = 0;
            int conexion = 0;
            string xmlSalida = string.Empty;
            int resultado = 0;
            string descripcionError = string.Empty;
            string fechaDescargaAntecedentes = string.Empty;
            try
            {
                CursorEspera();
                // On the first call, the first two taxpayers' birth dates are normalised to
                // yyyy-MM-dd, parsed with the current culture. The re-entry after a date
                // correction passes pLlamadaServicio true and skips this step.
                if (!pLlamadaServicio)
                {
                    if (pContribuyentes.Count >= 1 && !string.IsNullOrEmpty(pContribuyentes[0].FecNac))
                    {
                        pContribuyentes[0].FecNac = string.Format(CultureInfo.GetCultureInfo("es-ES"), "{0:yyyy-MM-dd}", Convert.ToDateTime(pContribuyentes[0].FecNac).Date);
                    }

                    if (pContribuyentes.Count >= 2 && !string.IsNullOrEmpty(pContribuyentes[1].FecNac))
                    {
                        pContribuyentes[1].FecNac = string.Format(CultureInfo.GetCultureInfo("es-ES"), "{0:yyyy-MM-dd}", Convert.ToDateTime(pContribuyentes[1].FecNac).Date);
                    }
                }

                HAPF00ValidacionUsuarioSede validacionUsuarioSede = new HAPF00ValidacionUsuarioSede();

                // Certificate path (type 2). Both branches validate the same way. Voluntary
                // returns, or TipoAltaEC 2, put the site and connection codes into sede and
                // conexion for the whole request. Otherwise the codes are stored on the first
                // taxpayer, whose Dni is replaced by the certificate's CIF, and sede and conexion
                // stay 0.
                if (pTipoAutenticacion == 2)
                {
                    if (pRVoluntaria || Hapf00Declaraciones.TipoAltaEC == 2)
                    {
                        validacionUsuarioSede = ValidarUsuarioSedeElectronicaCE("HAPF01", 1);
                        if (validacionUsuarioSede.UsuarioValido)
                        {
                            sede = validacionUsuarioSede.CodigoSede;
                            conexion = validacionUsuarioSede.CodigoConexion;
                            antecedentesRetorno.Contribuyentes = pContribuyentes;
                        }
                        else
                        {
                            // Validation failed; the validator has already shown any message, so
                            // this returns without calling the service.
                            return antecedentesRetorno;
                        }
                    }
                    else
                    {
                        validacionUsuarioSede = ValidarUsuarioSedeElectronicaCE("HAPF01", 1);
                        if (validacionUsuarioSede.UsuarioValido)
                        {
                            pContribuyentes[0].CodigoSede = validacionUsuarioSede.CodigoSede;
                            pContribuyentes[0].CodigoConexion = validacionUsuarioSede.CodigoConexion;
                            pContribuyentes[0].Dni = validacionUsuarioSede.CifUsuario;
                            antecedentesRetorno.Contribuyentes = pContribuyentes;
                        }
                        else
                        {
                            return antecedentesRetorno;
                        }
                    }
                }
                else
                {
                    // When both technical-user fields are filled, a single validation supplies the
                    // site and connection codes for the whole request.
                    if (!string.IsNullOrEmpty(pTecnicoUsuario) && !string.IsNullOrEmpty(pTecnicoClave))
                    {
                        validacionUsuarioSede = ValidarUsuarioSedeElectronicaUP("HAPF01", pTecnicoUsuario, pTecnicoClave);
                        if (validacionUsuarioSede.UsuarioValido)
                        {
                            sede = validacionUsuarioSede.CodigoSede;
                            conexion = validacionUsuarioSede.CodigoConexion;
                            antecedentesRetorno.Contribuyentes = pContribuyentes;
                        }
                        else
                        {
                            return antecedentesRetorno;
                        }
                    }
                    else
                    {
                        // Otherwise each taxpayer is validated with their own Dni and Password,
                        // and the codes are stored on that taxpayer. The first failure returns at
                        // once, so taxpayers validated earlier keep their codes but Contribuyentes
                        // is left unset.
                        for (int i = 0; i < pContribuyentes.Count; i++)
                        {
                            validacionUsuarioSede = ValidarUsuarioSedeElectronicaUP("HAPF01", pContribuyentes[i].Dni, pContribuyentes[i].Password);
                            if (validacionUsuarioSede.UsuarioValido)
                            {
                                pContribuyentes[i].CodigoSede = validacionUsuarioSede.CodigoSede;
                                pContribuyentes[i].CodigoConexion = validacionUsuarioSede.CodigoConexion;
                            }
                            else
                            {
                                return antecedentesRetorno;
                            }
                        }

                        antecedentesRetorno.Contribuyentes = pContribuyentes;
                    }
                }

                // The request XML carries the taxpayers, sede and conexion (0 when the codes were
                // stored per taxpayer), the birth-date validation flag and the voluntary-return
                // data.
                string ficheroDatosFiscales = Hapf00UtilAccesoDatos.ConstruirXmlAntecedentesRenta(pContribuyentes, sede, conexion, pValidarFechaNacimiento, pRVoluntaria, pDniNifAutorizador);
                Byte[] ficheroResultadoDatosFiscales = null;
                WHAPFI005WCFClient servicioWebAntecedentes = HAPF00.Logica.HAPF00LogicaLlamadasServicios.CrearServicioWebLocal<IWHAPFI005WCF, WHAPFI005WCFClient>(HAPFParametros.RutaWhapfI005);
                // Returns the reply as XML text and fills ficheroResultadoDatosFiscales by
                // reference; those bytes are later passed to CrearZIPDatosFiscales.
                xmlSalida = servicioWebAntecedentes.AntecedentesV2(ficheroDatosFiscales, ref ficheroResultadoDatosFiscales);

                StringBuilder sbAux = new StringBuilder(xmlSalida);
                StringReader lectorCadenaAux = new StringReader(sbAux.ToString());
                XmlTextReader lectorXmlAux = new XmlTextReader(lectorCadenaAux);
                // With no resolver, external resources referenced in the reply are not fetched
                // while it is parsed.
                lectorXmlAux.XmlResolver = null;
                XmlDocument xmlRetorno = new XmlDocument();
                try
                {
                    // A reply that is not well-formed XML is logged together with its raw text,
                    // shown in message 119, and ends the call.
                    xmlRetorno.Load(lectorXmlAux);
                }
                catch (Exception ex)
                {
                    HAPF00UtilErrores.TratamientoError(ex.Message + "(" + xmlSalida + ")" + Environment.NewLine + "Hapf00Funciones.SWAntecedentes");
                    string[] aDatosMensaje = { xmlSalida };
                    MsgError(119, aDatosMensaje);
                    return antecedentesRetorno;
                }

                // Each value is taken from the first element of that name. <INTRO> markers in the
                // description are turned into line breaks before display.
                resultado = Convert.ToInt32(xmlRetorno.GetElementsByTagName("Resultado").Item(0).InnerText.Trim(), CultureInfo.CurrentCulture);
                descripcionError = xmlRetorno.GetElementsByTagName("DescripcionError").Item(0).InnerText.Trim();
                descripcionError = descripcionError.Replace("<INTRO>", Environment.NewLine);
                fechaDescargaAntecedentes = xmlRetorno.GetElementsByTagName("FechaHoraDescarga").Item(0).InnerText.Trim();

                ////Se ha utilizado clave pero el usuario técnico no puede hacer antecedentes, mostramos mensaje y lanzamos reintento para peticiones con clave
                if (resultado == 32 && pTipoAutenticacion == 2)
                {
                    // The first time, the service's text is shown and the whole process is
                    // repeated with pReintentoMensaje32 true. A second code 32 on that repeat
                    // shows message 118 instead.
                    if (!pReintentoMensaje32)
                    {
                        // The title is CodAplic followed by the characters at positions 2 and 3 of
                        // the current year, which are its last two digits for a four-digit year.
                        MessageBox.Show(descripcionError, ConfigurationManager.AppSettings["CodAplic"] + HAPFDeclaraciones.AnnyoActual.ToString(CultureInfo.CurrentCulture).Substring(2, 2), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return SWAntecedentes(pContribuyentes, pTipoAutenticacion, pTecnicoUsuario, pTecnicoClave, pRVoluntaria, pDniNifAutorizador, true, false, false, "S");
                    }

                    MsgError(118);
                    return antecedentesRetorno;
                }

                ////Certificado no le permiten utilizar el servicio web, se intenta de nuevo
                if (descripcionError.IndexOf("ERROR_DNI_5406") > 0 && pTipoAutenticacion == 2 && !pReintento)
                {
                    return SWAntecedentes(pContribuyentes, pTipoAutenticacion, pTecnicoUsuario, pTecnicoClave, pRVoluntaria, pDniNifAutorizador, false, true, false, "S");
                }
                
                ////Error SW timeout se intenta de nuevo
                if (descripcionError.IndexOf("TIMEOUT") > 0 && pTipoAutenticacion == 2 && !pReintento)
                {
                    if (!pReintento)
                    {
                        return SWAntecedentes(pContribuyentes, pTipoAutenticacion, pTecnicoUsuario, pTecnicoClave, pRVoluntaria, pDniNifAutorizador, false, true, false, "S");
                    }
                    else
                    {
                        MsgError(118);
                        return antecedentesRetorno;
                    }
                }

                ///' Errores que se tienen que tratar de manera diferente ya que envian un mensaje especifico"
                if ((resultado > 10 && resultado < 45) || (resultado > 46 && resultado < 80) || (resultado > 82 && resultado < 90))
                {
                    MessageBox.Show(descripcionError, ConfigurationManager.AppSettings["CodAplic"] + HAPFDeclaraciones.AnnyoActual.ToString(CultureInfo.CurrentCulture).Substring(2, 2), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return antecedentesRetorno;
                }

                ///' Errores de seguridad de tipo MessageSecurityException
                if (descripcionError.IndexOf("System.ServiceModel.Security.MessageSecurityException") > 0)
                {
                    if (Hapf00Declaraciones.OrigenUsuario)
                    {
                        MsgError(442);
                    }
                    else
                    {
                        MsgError(449);
                    }

                    HAPF00UtilErrores.TratamientoError(resultado + ": " + descripcionError + Environment.NewLine + "Hapf00Funciones.SWAntecedentes");
                    return antecedentesRetorno;
                }

                ///' Errores de seguridad de tipo Cryptographic
                if (descripcionError.IndexOf("System.Security.Cryptography.CryptographicException") > 0 && resultado == 91)
                {
                    return antecedentesRetorno;
                }

                ///' Errores de seguridad
                if (descripcionError.IndexOf("System.Security") > 0)
                {
                    if (Hapf00Declaraciones.OrigenUsuario)
                    {
                        MsgError(441);
                    }
                    else
                    {
                        MsgError(430);
                    }

                    HAPF00UtilErrores.TratamientoError(resultado + ": " + descripcionError + Environment.NewLine + "Hapf00Funciones.SWAntecedentes");
                    return antecedentesRetorno;
                }

                ///' Errores superiores a 90
                if (resultado > 90)
                {
                    MsgError(120);
                    HAPF00UtilErrores.TratamientoError(resultado + ": " + descripcionError + Environment.NewLine + "Hapf00Funciones.SWAntecedentes");
                    return antecedentesRetorno;
                }
                else if (resultado == 81 || resultado == 45 || resultado == 46)
                {
                    // The default cursor is restored because a dialog is about to be shown.
                    CursorDefecto();
                    Collection<string> listaSexosValidar = new Collection<string>();
                    Collection<string> listaFechasNaceValidar = new Collection<string>();
                    Collection<short> listaPosicionesValidar = new Collection<short>();
                    short posicion = 0;
                    // posicion advances on every taxpayer of the answer, so the date read, and
                    // the one written back below, is that of the taxpayer whose date is wrong.
                    foreach (XmlNode xnContribuyente in xmlRetorno.GetElementsByTagName("Contribuyentes").Item(0).ChildNodes)
                    {
                        // For each taxpayer flagged with "S", the Usuario value and the reply
                        // position are stored, with the birth date of pContribuyentes at that same
                        // position. Under Euskera the date is formatted yyyy-MM-dd, otherwise
                        // dd-MM-yyyy.
                        if (xnContribuyente.SelectSingleNode("fechaNacimientoErronea").ChildNodes.Item(0).Value == "S")
                        {
                            listaSexosValidar.Add(xnContribuyente.SelectSingleNode("Usuario").ChildNodes.Item(0).Value);
                            listaPosicionesValidar.Add(posicion);
                            if (Hapf00Declaraciones.ESEuskera)
                            {
                                listaFechasNaceValidar.Add(string.Format(CultureInfo.CurrentCulture, "{0:yyyy-MM-dd}", Convert.ToDateTime(pContribuyentes[posicion].FecNac).Date));
                            }
                            else
                            {
                                listaFechasNaceValidar.Add(string.Format(CultureInfo.CurrentCulture, "{0:dd-MM-yyyy}", Convert.ToDateTime(pContribuyentes[posicion].FecNac).Date));
                            }
                        }

                        posicion++;
                    }

                    bool errorPorConfirmar = false;
                    string dniTitular = string.Empty;
                    string dniConyuge = string.Empty;
                    string fechaTitular = string.Empty;
                    string fechaConyuge = string.Empty;
                    // Only the first two flagged entries reach the dialog. With none flagged, it
                    // receives empty identifiers and dates.
                    if (listaSexosValidar.Count == 1)
                    {
                        dniTitular = listaSexosValidar[0];
                        fechaTitular = listaFechasNaceValidar[0];
                    }
                    else if (listaSexosValidar.Count == 2)
                    {
                        dniTitular = listaSexosValidar[0];
                        fechaTitular = listaFechasNaceValidar[0];
                        dniConyuge = listaSexosValidar[1];
                        fechaConyuge = listaFechasNaceValidar[1];
                    }

                    // Constructing the dialog returns through ref whether the user confirmed,
                    // along with the two dates as they were edited.
                    HAPF00023FechasInfo confirmarFechas = new HAPF00023FechasInfo(descripcionError, dniTitular, dniConyuge, ref errorPorConfirmar, ref fechaTitular, ref fechaConyuge);
                    if (errorPorConfirmar)
                    {
                        // The dates the user confirmed replace the rejected ones before they are
                        // written back to the taxpayers.
                        if (listaFechasNaceValidar.Count > 0)
                        {
                            listaFechasNaceValidar[0] = fechaTitular;
                        }

                        if (listaSexosValidar.Count == 2)
                        {
                            listaFechasNaceValidar[1] = fechaConyuge;
                        }

                        // Each confirmed date is written back at its stored position. If only the
                        // spouse at position 1 was flagged, fechaTitular holds the spouse's date
                        // and goes to pContribuyentes[1].
                        posicion = 0;
                        foreach (string dni in listaSexosValidar)
                        {
                            if (!string.IsNullOrEmpty(dni))
                            {
                                if (Hapf00Declaraciones.ESEuskera)
                                {
                                    pContribuyentes[listaPosicionesValidar[posicion]].FecNac = string.Format(CultureInfo.CurrentCulture, "{0:yyyy-MM-dd}", Convert.ToDateTime(listaFechasNaceValidar[posicion]).Date);
                                }
                                else
                                {
                                    pContribuyentes[listaPosicionesValidar[posicion]].FecNac = string.Format(CultureInfo.CurrentCulture, "{0:dd-MM-yyyy}", Convert.ToDateTime(listaFechasNaceValidar[posicion]).Date);
                                }
                            }

                            posicion++;
                        }

                        // Resent with pLlamadaServicio true, so the corrected dates are not
                        // reformatted, and with "N", so the service does not validate birth dates
                        // this time.
                        return SWAntecedentes(pContribuyentes, pTipoAutenticacion, pTecnicoUsuario, pTecnicoClave, pRVoluntaria, pDniNifAutorizador, true, false, true, "N");
                    }
                    else
                    {
                        return antecedentesRetorno;
                    }
                }

                ////'Solo se miran datos fiscales si el resultado es inferior a 10
                if (resultado < 10)
                {
                    // Each Contribuyentes child of the reply is matched against the request's
                    // taxpayers.
                    foreach (XmlNode xnContribuyente in xmlRetorno.GetElementsByTagName("Contribuyentes").Item(0).ChildNodes)
                    {
                        bool correcto = false;
                        string dni = string.Empty;
                        // An empty Usuario node leaves dni empty, and that entry is then skipped.
                        if (xnContribuyente.SelectSingleNode("Usuario").ChildNodes.Count != 0)
                        {
                            dni = xnContribuyente.SelectSingleNode("Usuario").ChildNodes.Item(0).Value;
                        }

                        bool dniCotitularEncontrado = false;
                        // An entry is processed only when its DNI equals that of a taxpayer whose
                        // CodRel is 1 or 2.
                        foreach (HAPF00Contribuyente contribuyente in pContribuyentes)
                        {
                            if (dni == contribuyente.Dni)
                            {
                                if (contribuyente.CodRel == 1 || contribuyente.CodRel == 2)
                                {
                                    dniCotitularEncontrado = true;
                                    break;
                                }
                            }
                        }

                        if (!string.IsNullOrEmpty(dni) & dniCotitularEncontrado) ////'Comprobamos el que no venga vacio
                        {
                            string sNif = string.Empty;
                            string sChrLetrNIF = string.Empty;
                            string sNumNie = string.Empty;
                            string sCifNIE = string.Empty;
                            // ValidarDniCif returns 0 for a valid identifier and fills the number
                            // and letter that CrearZIPDatosFiscales receives.
                            if (Hapf00UtilFuncionesGenerales.ValidarDniCif(dni, ref sNif, ref sChrLetrNIF, ref sNumNie, ref sCifNIE) == 0)
                            {
                                XmlNode result = xnContribuyente.SelectSingleNode("Antecedentes");

                                // With no Antecedentes node, correcto stays false and the call
                                // ends with code 447 or 448 below.
                                if (result != null)
                                {
                                    if (Hapf00UtilAccesoDatos.CrearZIPDatosFiscales(sNif, sChrLetrNIF, result, fechaDescargaAntecedentes, ficheroResultadoDatosFiscales))
                                    {
                                        correcto = true;
                                    }
                                    else
                                    {
                                        ////'Error al generar el ZIP con los datos fiscales'                        
                                        string[] aDatosMensaje = { dni };
                                        // A failed ZIP shows message 122 and returns without
                                        // setting ResultadoSW.
                                        MsgError(122, aDatosMensaje);
                                        return antecedentesRetorno;
                                    }
                                }
                            }
                            else
                            {
                                ////'DNI no valido'
                                string[] aDatosMensaje = { dni };
                                // An invalid identifier shows message 121, and then still ends
                                // with code 447 or 448 below.
                                MsgError(121, aDatosMensaje);
                            }

                            if (!correcto)
                            {
                                if (pTipoAutenticacion == 2)
                                {
                                    antecedentesRetorno.ResultadoSW = 447;
                                    return antecedentesRetorno;
                                }
                                else
                                {
                                    antecedentesRetorno.ResultadoSW = 448;
                                    return antecedentesRetorno;
                                }
                            }
                        }
                    }
                }

                antecedentesRetorno.ResultadoSW = resultado;
                antecedentesRetorno.DescripcionErrorSW = descripcionError;
                antecedentesRetorno.TodoOk = true;
            }
            catch (TimeoutException tex)
            {
                HAPF00UtilErrores.TratamientoError(tex, string.Empty, false, true);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }

            return antecedentesRetorno;
        }

        /// <summary>
        /// Valida los datos de un usuario sede de admisiones electrónicas.
        /// </summary>
        /// <param name="pCodigoAplicacion">Código de la aplicación 'HAPF01'.</param>
        /// <param name="pTipoAcceso">Tipo de acceso '1'->Certificado '2'->Sede.</param>
        /// <returns>Configuración básica del usuario.</returns>
        public static HAPF00ValidacionUsuarioSede ValidarUsuarioSedeElectronicaCE(string pCodigoAplicacion, short pTipoAcceso)
        {
            // UsuarioValido is false unless a successful access with user data is returned.
            HAPF00ValidacionUsuarioSede resultadoValidacion = new HAPF00ValidacionUsuarioSede();
            try
            {
                CorpPanAccesoSede.Presentacion.AccesoSede accesoSede = new CorpPanAccesoSede.Presentacion.AccesoSede();
                // The access component is configured entirely from HAPFParametros before it is
                // called.
                accesoSede.InicializarConfiguracion(HAPFParametros.AizeRutaWhapaiConexion,
                                                    HAPFParametros.AizeRutaWhapaiVersiones,
                                                    HAPFParametros.AizeRutaWcorpiGestionSede,
                                                    HAPFParametros.AizeRutaConexion,
                                                    HAPFParametros.AizeValidarConexion,
                                                    HAPFParametros.AizeValidarPosibleUsarSW,
                                                    HAPFParametros.AizePuerto80,
                                                    HAPFParametros.AizePuerto443,
                                                    HAPFParametros.AizeCodApliActualiza,
                                                    HAPFParametros.AizeFicheroActualizacion);

                CorpPanAccesoSede.Negocio.ResultadoSalida acceso = new CorpPanAccesoSede.Negocio.ResultadoSalida();

                // Only the mode, the application code and the language are passed: "E" under
                // Euskera, "C" otherwise. All other arguments are empty.
                acceso = accesoSede.CorpPanAccesoSede(2,
                                                      pCodigoAplicacion,
                                                      string.Empty,
                                                      string.Empty,
                                                      Hapf00Declaraciones.ESEuskera ? "E" : "C",
                                                      string.Empty,
                                                      string.Empty,
                                                      string.Empty,
                                                      string.Empty);

                resultadoValidacion.UsuarioValido = false;

                // A null result shows message 424 when the return comes from the user, and 423
                // otherwise.
                if (acceso == null)
                {
                    ////'No hay configurado ningun usuario sede electronica
                    if (Hapf00Declaraciones.OrigenUsuario)
                    {
                        MsgError(424);
                    }
                    else
                    {
                        MsgError(423);
                    }
                }
                else
                {
                    if (acceso.Resultado == 0)
                    {
                        // Resultado 0 without user data leaves the user invalid and shows no
                        // message.
                        if (acceso.DatosUsuario != null)
                        {
                            resultadoValidacion.UsuarioValido = true;
                            resultadoValidacion.CodigoConexion = acceso.DatosUsuario.datosAutenticacionField.codConexionField;
                            // A missing site code becomes 0.
                            resultadoValidacion.CodigoSede = Convert.ToInt32(acceso.DatosUsuario.usuarioField.codSedeUsuarioField.HasValue ? acceso.DatosUsuario.usuarioField.codSedeUsuarioField.Value : 0, CultureInfo.InvariantCulture);
                            resultadoValidacion.CifUsuario = acceso.DatosUsuario.usuarioField.cifUsuarioField;
                        }
                    }
                    else if (acceso.Resultado == 1)
                    {
                        // Resultado 1 shows a message only for returns that come from the user.
                        // pTipoAcceso 1, 0 and 2 select messages 339, 450 and 500, and any other
                        // value shows none. Other Resultado values return invalid silently.
                        if (Hapf00Declaraciones.OrigenUsuario)
                        {
                            switch (pTipoAcceso)
                            {
                                case 1:
                                    MsgError(339);
                                    break;
                                case 0:
                                    MsgError(450);
                                    break;
                                case 2:
                                    MsgError(500);
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }

            return resultadoValidacion;
        }
    }
}
