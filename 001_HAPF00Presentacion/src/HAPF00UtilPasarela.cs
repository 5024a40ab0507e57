namespace HAPF00.Presentacion
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using HAPF00.Logica;
    using HAPF00.Negocio;
    using HAPF00.Presentacion.WHAPFI003;
    using HAPF00.Utilidades;
    using FensaFen.Logica;
    using FensaFen.Negocio;
    using FensaFen.Utilidades;
    using HAPFopLocator = FensaFen.Logica.HAPFopLocator;
    using HAPFUtilFunciones = FensaFen.Utilidades.HAPFUtilFunciones;
    using HAPFUtilTratamientoErrores = FensaFen.Utilidades.HAPFUtilTratamientoErrores;
    using Thapf0CP = FensaFen.Negocio.Thapf0CP;
    using Thapf0TL = FensaFen.Negocio.Thapf0TL;
    using Thfpt0TL = FensaFen.Negocio.Thfpt0TL;

    using SHDocVw;

    /// <summary>
    /// Clase con métodos comunes para la formalización del pago de la carta
    /// </summary>
    public static class HAPF00UtilPasarela
    {
        /// <summary>
        /// Refrescar el estado del pago de la carta
        /// </summary>
        /// <param name="pantalla">Pantalla a la refrescar el estado de pago</param>
        /// <returns>Devuelve si el pago se ha completado correctamente</returns>
        public static bool RefrescarEstadoPago(Form pantalla)
        {
            Label etiqueta = new Label();
            ProgressBar barra = new ProgressBar();
            return RefrescarEstadoPago(pantalla, etiqueta, barra);
        }

        /// <summary>
        /// Refrescar el estado del pago de la carta
        /// </summary>
        /// <param name="pantalla">Pantalla a la refrescar el estado de pago</param>
        /// <param name="etiqueta">Etiqueta con información del progreso</param>
        /// <param name="barra">Estado del proceso</param>
        /// <returns>Devuelve si el pago se ha completado correctamente</returns>
        public static bool RefrescarEstadoPago(Form pantalla, Label etiqueta, ProgressBar barra)
        {
            // inicializo argumentos
            bool respuesta = false;

            // Returns false when a web query fails or an unexpected exception is handled;
            // PresentacionException is rethrown so the caller still sees it.
            try
            {
                etiqueta.Visible = true;
                etiqueta.Refresh();
                barra.Visible = true;
                // The bar runs in steps of 10: it starts at 10 and each row adds 10. With Maximum
                // = (rows + 2) * 10, the last row leaves it short of Maximum and the final
                // assignment fills it.
                barra.Minimum = 10;
                barra.Value = barra.Minimum;

                // por cada registro en estado 1 le actualizo el estado.
                string consulta = string.Empty;

                // sustituir la consulta que hay en denominación según tipo de impuesto.
                if (Hapf00Declaraciones.ImpuestoActual == "PT")
                {
                    // Patrimonio
                    consulta = "select DE.Numcar, (select TL.Textoc from Thfpt0TL as TL where TL.Numcar=DE.Numcar and TL.Tipo=10) AS REFERENCIA, (select TL.Textoc from Thfpt0TL as TL where TL.Numcar=DE.Numcar and TL.Tipo=7) AS nrc, (select TL.Textoc from Thfpt0TL as TL where TL.Numcar=DE.Numcar and TL.Tipo=15) AS IDENTIF, DE.Letnif AS LETNIF,DE.Coddni AS CODDNI,DE.Codctr AS CODCTR,DE.Impor66 AS IMPORTEPAGO   " +
                         "from Thfpt0DE AS DE  " +
                         "where DE.Impor66>0 and " +
                         " ((select TL.Textoc from Thfpt0TL as TL where TL.Numcar=DE.Numcar and TL.Tipo=7) ='' or " +
                         " (select TL.Textoc from Thfpt0TL as TL where TL.Numcar=DE.Numcar and TL.Tipo=7) is Null) " +
                         " order by DE.Numcar";

                    // sobre la tabla Thfpt0DE

                }
                else
                {
                    // Renta
                    consulta = "select DE.Numcar, DE.Numdec," +
                         "(select TL.Textoc from Thapf0TL as TL where TL.Numcar=DE.Numcar and TL.Numdec=DE.Numdec and TL.Tipo=10) AS REFERENCIA, " +
                         "(select TL.Textoc from Thapf0TL as TL where TL.Numcar=DE.Numcar and TL.Numdec=DE.Numdec and TL.Tipo=7) AS nrc, " +
                         "(select TL.Textoc from Thapf0TL as TL where TL.Numcar=DE.Numcar and TL.Numdec=DE.Numdec and TL.Tipo=15) AS IDENTIF, " +
                         "(select FA.Letnif from Thapf0FA as FA where FA.Numcar=DE.Numcar and FA.Numper=DE.Numdec) AS LETNIF, " +
                         "(select FA.Coddni from Thapf0FA as FA where FA.Numcar=DE.Numcar and FA.Numper=DE.Numdec) AS CODDNI, " +
                         "(select FA.Codctr from Thapf0FA as FA where FA.Numcar=DE.Numcar and FA.Numper=DE.Numdec) AS CODCTR, DE.Result AS IMPORTEPAGO   " +
                         "from Thapf0DE AS DE  " +
                         "where DE.Result>0 and " +
                         " ((select TL.Textoc from Thapf0TL as TL where TL.Numcar=DE.Numcar and TL.Numdec=DE.Numdec and TL.Tipo=7) ='' or " +
                         " (select TL.Textoc from Thapf0TL as TL where TL.Numcar=DE.Numcar and TL.Numdec=DE.Numdec and TL.Tipo=7) is Null) " +
                         " order by DE.Numcar";
                }

                // Inicializo los parámetros.
                Dictionary<string, string> parametros = new Dictionary<string, string>();

                // Inicializo la lista de columnas.
                string columnas = string.Empty;

                // sustituir la consulta que hay en denominación según tipo de impuesto.
                if (Hapf00Declaraciones.ImpuestoActual == "PT")
                {
                    columnas = "Numcar,REFERENCIA,nrc,IDENTIF,LETNIF,CODDNI,CODCTR,IMPORTEPAGO";
                }
                else
                {
                    // añado NUMDEC sólo para RENTA
                    columnas = "Numcar,Numdec,REFERENCIA,nrc,IDENTIF,LETNIF,CODDNI,CODCTR,IMPORTEPAGO";
                }

                // The column list must match the query's aliases in the same order, and Renta adds
                // Numdec. Only rows with an amount greater than zero and an empty or null NRC
                // (type 7) are returned.
                DataSet datos = HAPFopLocator.GetInstance().DatosDAO.Consultar(consulta, columnas, parametros, "A", "BdDatosRentaPatri");

                if (datos != null && datos.Tables.Count > 0 && datos.Tables[0].Rows.Count > 0)
                {
                    // Example: 3 pending rows give Maximum 50. The bar goes from 10 to 40 in the
                    // loop and is then set to 50. Convert.ToInt16 overflows once (rows + 2) passes
                    // 32767.
                    barra.Maximum = Convert.ToInt16(datos.Tables[0].Rows.Count + 2) * 10;
                }
                else
                {
                    // With no pending rows the bar is shown full at once, so the range 10..20 is
                    // never stepped through.
                    barra.Maximum = 20;
                    barra.Value = barra.Maximum;
                }

                if (datos != null && datos.Tables.Count > 0 && datos.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow datosRow in datos.Tables[0].Rows)
                    {
                        // Inicializo el objeto estado de pago.
                        HAPF00EstadoPago estadoPago = new HAPF00EstadoPago();

                        // Cargo datos realizar consulta estado pago.
                        if (Hapf00Declaraciones.ESEuskera)
                        {
                            estadoPago.Idioma = "E";
                        }
                        else
                        {
                            estadoPago.Idioma = "C";
                        }

                        // Each nullable column falls back to an empty string, so the service call
                        // never receives DBNull. A row with no reference is skipped by the check
                        // below, but it still advances the bar.
                        if (datosRow["REFERENCIA"] != DBNull.Value)
                        {
                            estadoPago.Referencia = Convert.ToString(datosRow["REFERENCIA"], CultureInfo.CurrentCulture).Trim();
                        }
                        else
                        {
                            estadoPago.Referencia = string.Empty;
                        }

                        if (datosRow["LETNIF"] != DBNull.Value)
                        {
                            estadoPago.LetDni = Convert.ToString(datosRow["LETNIF"], CultureInfo.CurrentCulture).Trim();
                        }
                        else
                        {
                            estadoPago.LetDni = string.Empty;
                        }

                        if (datosRow["CODDNI"] != DBNull.Value)
                        {
                            estadoPago.CodDni = Convert.ToString(datosRow["CODDNI"], CultureInfo.CurrentCulture).Trim();
                        }
                        else
                        {
                            estadoPago.CodDni = string.Empty;
                        }

                        if (datosRow["CODCTR"] != DBNull.Value)
                        {
                            estadoPago.CodCtr = Convert.ToString(datosRow["CODCTR"], CultureInfo.CurrentCulture).Trim();
                        }
                        else
                        {
                            estadoPago.CodCtr = string.Empty;
                        }

                        if (datosRow["IDENTIF"] != DBNull.Value)
                        {
                            estadoPago.Identificacion = Convert.ToString(datosRow["IDENTIF"], CultureInfo.CurrentCulture).Trim();
                        }
                        else
                        {
                            estadoPago.Identificacion = string.Empty;
                        }

                        if (datosRow["IMPORTEPAGO"] != DBNull.Value)
                        {
                            // The stored amount is in hundredths. For example, 12345 becomes
                            // 123.45 before it is sent to the service.
                            estadoPago.ImportePago = HAPFUtilFunciones.Val(Convert.ToDouble(datosRow["IMPORTEPAGO"], CultureInfo.CurrentCulture)) / HAPFUtilFunciones.Val(100);
                        }
                        else
                        {
                            estadoPago.ImportePago = 0;
                        }

                        // The status query is always made as a non-split payment.
                        estadoPago.PagoFraccionado = "N";

                        // llamada al servicio web.
                        if (estadoPago.Referencia != string.Empty)
                        {
                            // consulto el estado del pago, 3 intentos.
                            for (short i = 0; i < 3; i++)
                            {
                                // A failed call (an exception already reported in
                                // ConsultarEstadoPago) stops the whole refresh and returns false.
                                // Rows processed earlier keep what was already written.
                                if (!ConsultarEstadoPago(estadoPago))
                                {
                                    return respuesta;
                                }

                                // si no hubo error sal del bucle 3 intentos
                                if (estadoPago.Resultado == 0)
                                {
                                    // A non-zero Resultado is retried up to 3 times in total. A
                                    // result of 0 ends the retries at once.
                                    break;
                                }
                            }

                            // After 3 failed attempts the error is reported without stopping, and
                            // the loop continues with the next row.
                            if (estadoPago.Resultado != 0)
                            {
                                HAPF00UtilErrores.TratamientoError(Convert.ToString(estadoPago.Resultado, CultureInfo.CurrentCulture) + ": " + estadoPago.Mensaje + Environment.NewLine + "HAPF00UtilPasarela.RefrescarEstadoPago", false, false);
                            }
                            else if (estadoPago.Estado == 5)
                            {
                                // almacenamos pago en BD.
                                if (Hapf00Declaraciones.ImpuestoActual == "PT")
                                {
                                    // Patrimonio rows have no Numdec column, so the TL record is
                                    // always written under declaration 1.
                                    short numDeclaracionPT = 1;
                                    // The column name differs in case from the alias Numcar. This
                                    // relies on DataRow column lookup ignoring case.
                                    Grabar0TLEnBD(Convert.ToString(datosRow["NUMCAR"], CultureInfo.CurrentCulture), numDeclaracionPT, NumDetalle.NFRPasarela, estadoPago.Nrc);
                                }
                                else
                                {
                                    short numDeclaracion = 0;
                                    // Only Renta marks Opccom = 'S' after storing the NRC.
                                    // ExistenPagadasRenta reads that flag to detect paid returns.
                                    numDeclaracion = Convert.ToInt16(datosRow["NUMDEC"].ToString(), CultureInfo.InvariantCulture);
                                    // Guardo Importe Pagado (Thapf0TL)
                                    Grabar0TLEnBD(Convert.ToString(datosRow["NUMCAR"], CultureInfo.CurrentCulture), numDeclaracion, NumDetalle.NFRPasarela, estadoPago.Nrc);

                                    // Asigno la opción de Pago "Opccom" a 'S'
                                    Grabar0DEEnBD(Convert.ToString(datosRow["NUMCAR"], CultureInfo.CurrentCulture), numDeclaracion, "Opccom", "S");
                                }
                            }
                        }

                        // añado 10 para seguir llenando la barra.
                        barra.Value += 10;
                    }
                }

                // Forces the bar to full whatever the row count, before it is hidden in finally.
                barra.Value = barra.Maximum;
                respuesta = true;
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                // The controls are hidden on every exit, including the early return after a failed
                // status query.
                etiqueta.Visible = false;
                barra.Visible = false;
            }

            return respuesta;
        }
    /// <summary>
    /// Circuito de consulta de pago.
    /// </summary>
    /// <param name="estadoPago">Estado de pago.</param>
    /// <returns>Devuelve si la consulta de pago se ha realizado correctamente</returns>
        public static bool ConsultarEstadoPago(HAPF00EstadoPago estadoPago)
        {
            bool respuesta = false;

            try
            {
                short resultado = 0;
                string mensaje = string.Empty;
                int estado = 0;
                string nrc = string.Empty;

                // A new client is created per call. The "1" argument and the service user are
                // fixed for every status query.
                WHAPFI003Client servicio = HAPF00.Logica.HAPF00LogicaLlamadasServicios.CrearServicioWebLocal<IWHAPFI003, WHAPFI003Client>(HAPFParametros.RutaWhapfI003);
                
                    servicio.ConsultarEstadoPagoV2
                        (
                        Hapf00Declaraciones.ImpuestoActual,
                        estadoPago.Referencia,
                        estadoPago.Idioma,
                        estadoPago.LetDni,
                        estadoPago.CodDni,
                        estadoPago.CodCtr,
                        estadoPago.Identificacion,
                        Convert.ToDecimal(estadoPago.ImportePago),
                        estadoPago.PagoFraccionado,
                        Convert.ToInt16("1", CultureInfo.CurrentCulture),
                        "USUARIO_SERVICIO_PLACEHOLDER",
                        HAPFDeclaraciones.AnnyoActual,
                        out resultado,
                        out mensaje,
                        out estado,
                        out nrc);

                // The out values are copied only when the call does not throw. On an exception
                // estadoPago keeps its previous Resultado and Estado.
                estadoPago.Resultado = resultado;
                estadoPago.Mensaje = mensaje;
                estadoPago.Estado = estado;
                estadoPago.Nrc = nrc;
                respuesta = true;
            }
            catch (Exception ex)
            {
                // The error is reported with the reference as context, and false is returned
                // instead of throwing.
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(estadoPago.Referencia), false, false, true);
            }

            return respuesta;
        }

        /// <summary>
        /// Circuito para averiguar si hay una transacción en curso con esta Referencia
        /// EN SIMULACRO NO PREGUNTAMOS
        /// </summary>
        /// <param name="ejercicio">Ejercicio de la declaración</param>
        /// <param name="soloReferencia">Indica que solo queremos que nos saque la referencia sin informar la Identificación del contribuyente</param>
        /// <param name="pasarelaPago">Objeto que almacena los datos del pago</param>
        /// <param name="estadoPago">Objeto con el que se consulta el estado del pago</param>
        /// <returns>Devuelve si se ha realizado el pago correctamente</returns>
        public static bool RealizarPago(short ejercicio, string soloReferencia, HAPF00PasarelaPago pasarelaPago, HAPF00EstadoPago estadoPago)
        {
            bool respuesta = false;

            try
            {
                short resultado = 0;
                string mensaje = string.Empty;
                string referencia = string.Empty;
                // This initial value is overwritten by the out parameter. The service's value
                // always replaces estadoPago.Peticion.
                int peticion = estadoPago.Peticion;
                short codPago = 0;
                string identificacion = string.Empty;

                WHAPFI003Client servicio = HAPF00.Logica.HAPF00LogicaLlamadasServicios.CrearServicioWebLocal<IWHAPFI003, WHAPFI003Client>(HAPFParametros.RutaWhapfI003);
                
                    servicio.RealizarPagoV2 
                    (Hapf00Declaraciones.ImpuestoActual,
                    Convert.ToInt16(pasarelaPago.Origen, CultureInfo.CurrentCulture),
                    ejercicio,
                    pasarelaPago.LetNif,
                    pasarelaPago.CodDni,
                    pasarelaPago.CodCtr,
                    pasarelaPago.ImportePago,
                    pasarelaPago.ImporteRecargo,
                    pasarelaPago.ImporteIntereses,
                    pasarelaPago.ImportePrincipal,
                    estadoPago.PagoFraccionado,                    
                    Convert.ToInt16("6", CultureInfo.CurrentCulture),
                    "USUARIO_SERVICIO_PLACEHOLDER",
                    soloReferencia,
                    pasarelaPago.NombreApellidos,
                    out resultado,
                    out mensaje,
                    out peticion,
                    out codPago,
                    out referencia,
                    out identificacion);
                estadoPago.Resultado = resultado;
                // A message containing ';' holds two languages: part 0 for Castilian, part 1 for
                // Basque. A message with ';' but no second part would make index 1 throw when
                // Basque is active; that exception is caught below.
                if (mensaje != "" && mensaje.Contains(";"))
                {
                    string[] mensaje_partes = mensaje.Split(';');
                    if (!HAPF00.Negocio.Hapf00Declaraciones.ESEuskera)
                        estadoPago.Mensaje = mensaje_partes[0];
                    else
                        estadoPago.Mensaje = mensaje_partes[1];
                }
                else
                    estadoPago.Mensaje = mensaje;
                estadoPago.Peticion = peticion;
                // The numeric payment code is stored as text on estadoPago.
                estadoPago.CodPago = Convert.ToString(codPago, CultureInfo.CurrentCulture);
                // Referencia and Identificacion are replaced with the values returned by the
                // service, including empty strings.
                estadoPago.Referencia = referencia;
                estadoPago.Identificacion = identificacion;
                respuesta = true;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(ejercicio));
            }

            return respuesta;
        }

        /// <summary>
        /// Grabar el valor del campo textoc en la tabla thapf0TL, de tipos no repetidos
        /// </summary>
        /// <param name="numCarpeta">Número de expediente</param>
        /// <param name="numDeclaracion">Número de declaración</param>
        /// <param name="tipo">Tipo de dato</param>
        /// <param name="valor">Valor del tipo de dato</param>
        public static void Grabar0TLEnBD(string numCarpeta, short numDeclaracion, short tipo, string valor)
        {
            // Writes TextoE as empty. Because the record is saved or updated, any existing TextoE
            // for the same key is overwritten.
            Grabar0TLEnBD(numCarpeta, numDeclaracion, tipo, valor, string.Empty);
        }

        /// <summary>
        /// Grabar el campo en la tabla thapf0DE
        /// </summary>
        /// <param name="numCarpeta">Número de expediente</param>
        /// <param name="numDeclaracion">Número de declaración</param>
        /// <param name="campo">Nombre del campo</param>
        /// <param name="valor">Valor modificado</param>
        public static void Grabar0DEEnBD(string numCarpeta, short numDeclaracion, string campo, string valor)
        {
            try
            {
                // The field name is placed into the query text, not passed as a parameter, so only
                // letters, digits and underscore are accepted. An empty or null name skips this
                // check and produces an invalid update.
                if (!string.IsNullOrEmpty(campo) && !Regex.IsMatch(campo, "^[A-Za-z0-9_]+$"))
                {
                    throw new ArgumentException("Nombre de campo no válido", "campo");
                }

                // Always targets Thapf0DE (Renta), whichever tax is current.
                string consulta = string.Format("update Thapf0DE thapf0DE set thapf0DE.{0}= :VALOR where thapf0DE.Numcar= :NUMCAR and thapf0DE.Numdec= :NUMDEC", campo);

                // Inicializo los parámetros.
                Dictionary<string, string> parametros = new Dictionary<string, string>();

                parametros.Add("NUMCAR", numCarpeta);
                parametros.Add("NUMDEC", numDeclaracion.ToString(CultureInfo.InvariantCulture));
                parametros.Add("VALOR", valor);

                HAPFopLocator.GetInstance().DatosDAO.Ejecutar(consulta, parametros, "A", "BdDatosRentaPatri");
            }
            catch (PresentacionException ex)
            {
                // Every failure is reported and then surfaced as a PresentacionException. A
                // PresentacionException is reported and rethrown as is.
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(numCarpeta) + "@" + HAPFUtilTratamientoErrores.Error(numDeclaracion) + "@" + HAPFUtilTratamientoErrores.Error(campo) + "@" + HAPFUtilTratamientoErrores.Error(valor));
                throw;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(numCarpeta) + "@" + HAPFUtilTratamientoErrores.Error(numDeclaracion) + "@" + HAPFUtilTratamientoErrores.Error(campo) + "@" + HAPFUtilTratamientoErrores.Error(valor));
                throw new PresentacionException(ex);
            }
        }

        /// <summary>
        /// Llamar pasarela de pago
        /// </summary>
        /// <param name="estadoPago">Objeto que guarda los datos del pago</param>
        /// <returns>De vuelve 'true' si todo ha ido bien, 'false' en caso contrario</returns>
        public static bool LlamarPasarelaPago(HAPF00EstadoPago estadoPago)
        {
            bool ret = false;

            try 
	        { 
                // Opens a separate browser window that posts the form, so the payment itself
                // happens outside this process. Its outcome is found later through
                // RefrescarEstadoPago.
                SHDocVw.InternetExplorerClass explorador = new SHDocVw.InternetExplorerClass();
                object flags = null, targetFrameName = null, postDataObj = null, headers = null;
                // This header must go with the POST body, or the gateway will not read the form
                // fields.
                headers = "Content-Type: application/x-www-form-urlencoded\n\r";
                // Emisor is left-padded with zeros to 8 characters; for example, "1234" becomes
                // "00001234". The body is ASCII, and the values are not URL-encoded.
                postDataObj = Encoding.ASCII.GetBytes(
                    "Emisor=" + HAPFParametros.Emisor.PadLeft(8, '0') + "&Ejercicio=" + HAPFDeclaraciones.AnnyoActual + "&Peticion=" + Convert.ToString(estadoPago.Peticion, CultureInfo.CurrentCulture) + "&Idioma=" + estadoPago.Idioma);
                explorador.Navigate(HAPFParametros.UrlLlamadaPasarela, ref flags, ref targetFrameName, ref postDataObj, ref headers);
                // The window is made visible only after Navigate, and true only means the browser
                // was launched.
                explorador.Visible = true;
                ret = true;
            }
            catch (Exception ex)
	        {
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(Convert.ToDecimal(estadoPago.Peticion)));
	        }

            return ret;
        }

        /// <summary>
        /// Método para determinar si existen pagos realizados en la carpeta  
        /// </summary>
        /// <param name="pNumcar">Número de carpeta</param>
        /// <returns> <b>True:</b> Sí tiene pagos realizados<br/> <b>False:</b> No tiene pagos realizados</returns>
        public static bool ExistenPagadas(string pNumcar)
        {
            bool ret = false;

            try 
	        { 
                // The Patrimonio payment table is checked only when the payment mode is gateway
                // (type 29 = "P").
                if (!EsModalidadPagoPasarela(pNumcar))
                {
                    return ret;
                }

                // Inicializo los parámetros.
                Dictionary<string, string> parametros = new Dictionary<string, string>();

                // Tabla
                string tabla = "Thfpt0TL";

                // From
                string from = "FROM Thfpt0TL thfpt0TL";

                // Columnas
                string columnas = "Textoc";

                // Where
                string where = " WHERE thfpt0TL.Numcar= :NUMCAR AND thfpt0TL.Tipo= :TIPO";

                parametros.Add("NUMCAR", pNumcar);
                // Any NRC record of type NFRPasarela for the folder counts as paid, whatever its
                // value.
                parametros.Add("TIPO", NumDetalle.NFRPasarela.ToString());

                DataSet datos = HAPFopLocator.GetInstance().DatosDAO.Consultar(tabla, from, columnas, where, parametros, null, "A", "BdDatosRentaPatri");
                if (datos != null && datos.Tables.Count > 0 && datos.Tables[0].Rows.Count > 0)
                    ret = true;
                return ret;
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return ret;
            }
        }

        /// <summary>
        /// Método para determinar si hay pagos empezados a pagar y al final no lo han pagado. Estos hay que liberarlos poniendoles tipo 7  
        /// </summary>
        /// <param name="pNumcar">Número de carpeta</param>
        /// <returns> <b>True:</b> Sí tiene pagos pendientes<br/> <b>False:</b> No tiene pagos pendientes</returns>
        public static bool ExistenComenzadasAPagar(string pNumcar)
        {
            bool ret = false;

            try
            {
                // Inicializo los parámetros.
                Dictionary<string, string> parametros = new Dictionary<string, string>();

                // Tabla
                string tabla = "Thfpt0TL";

                // From
                string from = "FROM Thfpt0TL thfpt0TL";

                // Columnas
                string columnas = "Textoc";

                // Where
                string where = " WHERE thfpt0TL.Numcar= :NUMCAR AND thfpt0TL.Tipo= :TIPO";

                parametros.Add("NUMCAR", pNumcar);
                // Finding any Liberar69 record means the folder has a payment that was started and
                // not finished.
                parametros.Add("TIPO", NumDetalle.Liberar69.ToString());

                DataSet datos = HAPFopLocator.GetInstance().DatosDAO.Consultar(tabla, from, columnas, where, parametros, null, "A", "BdDatosRentaPatri");
                if (datos != null && datos.Tables.Count > 0 && datos.Tables[0].Rows.Count > 0)
                    ret = true;
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }

            return ret;
        }

        /// <summary>
        /// Método para determinar si es pago por pasarela en la carpeta  
        /// </summary>
        /// <param name="pNumcar">Número de carpeta</param>
        /// <returns> <b>True:</b> Sí es pago por pasarela<br/> <b>False:</b> No es pago por pasarela</returns>
        public static bool EsModalidadPagoPasarela(string pNumcar)
        {
            bool ret = false;

            try
            {
                // Inicializo los parámetros.
                Dictionary<string, string> parametros = new Dictionary<string, string>();

                // Tabla
                string tabla = "Thfpt0TL";

                // From
                string from = "FROM Thfpt0TL thfpt0TL";

                // Columnas
                string columnas = "Textoc";

                // Where
                string where = " WHERE thfpt0TL.Numcar= :NUMCAR AND thfpt0TL.Tipo= :TIPO";

                parametros.Add("NUMCAR", pNumcar);

                // Modalidad de pago
                parametros.Add("TIPO", "29");

                DataSet datos = HAPFopLocator.GetInstance().DatosDAO.Consultar(tabla, from, columnas, where, parametros, null, "A", "BdDatosRentaPatri");
                if (datos != null && datos.Tables.Count > 0 && datos.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in datos.Tables[0].Rows)
                    {
                        // If there are several type-29 rows, one "P" is enough; later rows do not
                        // reset the result.
                        if (dr["TEXTOC"].ToString() == "P")//Pasarela
                            ret = true;
                    }
                }

                return ret;
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return ret;
            }
        }

        /// <summary>
        /// Borramos de los tipos de la THAPF0TL los datos de los tipos indicados
        /// 7    NFRPasarela
        /// 8    Liberar69       Indíce liberado
        /// 9    ControlPasarela        	Reservado mientras se hace pago por Banco
        /// 10        RefPasarela
        /// 15  LetraPasarela 
        /// 31        Liquidar65      Número de Liquidación  
        /// </summary>
        /// <param name="numCarpeta">parámetro numCarpeta</param>
        /// <param name="numDeclaracion">número de declaraciones</param>
        /// <param name="tipos">tipos a borrar</param>
        public static void Borrar0TLEnBd(string numCarpeta, short numDeclaracion, short[] tipos)
        {
            // The table follows the current tax. The type list is joined into the query text,
            // which is safe here because it is made only of numbers.
            string tabla = HAPF00.Negocio.Hapf00Declaraciones.ImpuestoActual == "PT" ? "Thfpt0TL" : "Thapf0TL";
            string stipos = string.Empty;
            foreach (short tipo in tipos)
            {
                if (!string.IsNullOrEmpty(stipos))
                    stipos += ", ";
                stipos += tipo.ToString(CultureInfo.InvariantCulture);
            }
            
            Dictionary<string, string> parametros = new Dictionary<string, string>();
            // An empty type array produces "in ()", which is not valid SQL.
            string consulta = string.Format("delete from {0} t0TL where t0TL.Numcar=: NUMCAR and t0TL.Tipo in ({1})", tabla, stipos);
            // numDeclaracion 0 means every declaration of the folder. Patrimonio callers writing
            // under declaration 1 must pass 1 or 0 accordingly.
            if (numDeclaracion != 0)
            {
                consulta += " and t0TL.Numdec = :NUMDEC";
                parametros.Add("NUMDEC", numDeclaracion.ToString(CultureInfo.InvariantCulture));
            }

            parametros.Add("NUMCAR", numCarpeta);

            // This method does not handle exceptions; callers see whatever Ejecutar throws.
            HAPFopLocator.GetInstance().DatosDAO.Ejecutar(consulta, parametros, "A", "BdDatosRentaPatri");
        }

        /// <summary>
        /// Elimina el nrc y liberación y el estado de espera pasarela previo al pago,
        /// todos los códigos reservados por pasarela 7,8,9,10,15 y 31
        /// </summary>
        /// <param name="numDeclaracion">Número de declaración</param>
        /// <param name="numCarpeta">Número de carpeta</param>
        public static void BorrarDatosCartaPagoPasarelaEnbd(short numDeclaracion, string numCarpeta)
        {
            try
            {
                // Clears every gateway-reserved type in a single delete, so a payment can be
                // started again from a clean state.
                Borrar0TLEnBd(numCarpeta, numDeclaracion, new short[] { NumDetalle.NFRPasarela, NumDetalle.Liberar69, NumDetalle.ControlPasarela, NumDetalle.RefPasarela, NumDetalle.LetraPasarela, NumDetalle.Liquidar65 });
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Other errors are reported and swallowed, so the caller cannot tell whether the
                // delete happened.
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(numCarpeta));
            }
        }
        /// <summary>
        /// Obtiene el valor contenido al campo textoc de la tabla thapf0TL segun los valores nº carpeta, nº declaración y tipo de dato
        /// </summary>
        /// <param name="numCarpeta">Número de expediente</param>
        /// <param name="numDeclaracion">Número de declaración</param>
        /// <param name="tipo">Tipo de dato</param>
        /// <returns>Devuelve el valor del campo Textoc guardado, en caso de no existir registro devuelve Empty</returns>
        public static string ValorBD0TL(string numCarpeta, short numDeclaracion, short tipo)
        {
            return ValorBD0TL(numCarpeta, numDeclaracion, tipo, "Textoc");
        }
        /// <summary>
        /// Obtiene el valor del campo indicado de la tabla thapf0TL segun la combinacion:
        /// nº carpeta, nº declaracion y tipo de dato
        /// </summary>
        /// <param name="numCarpeta">Número de expediente</param>
        /// <param name="numDeclaracion">Número de declaración</param>
        /// <param name="tipo">Tipo de dato</param>
        /// <param name="campo">campo devuelto</param>
        /// <returns>Devuelve el valor del campo seleccionado, en caso de no existir registro devuelve Empty</returns>
        public static string ValorBD0TL(string numCarpeta, short numDeclaracion, short tipo, string campo)
        {
            string valorCarpetaBD = string.Empty;

            try
            {
                // Inicialización de parámetros
                Dictionary<string, string> parametros = new Dictionary<string, string>();
                string tabla = HAPF00.Negocio.Hapf00Declaraciones.ImpuestoActual == "PT" ? "Thfpt0TL" : "Thapf0TL"; 
                string from = string.Format("FROM {0} thf0TL", tabla);
                string where = " WHERE thf0TL.Numcar= :NUMCAR AND thf0TL.Tipo= :TIPO";
                // With declaration 0 the Numdec filter is left out, and the first matching row of
                // any declaration is returned.
                if (numDeclaracion != 0)
                    where += " AND thf0TL.Numdec= :NUMDEC";
                string orderBy = null;

                parametros.Add("NUMCAR", numCarpeta);
                if (numDeclaracion != 0)
                    parametros.Add("NUMDEC", Convert.ToString(numDeclaracion, CultureInfo.CurrentCulture));
                parametros.Add("TIPO", Convert.ToString(tipo, CultureInfo.CurrentCulture));
                DataSet datos = HAPFopLocator.GetInstance().DatosDAO.Consultar(tabla, from, campo, where, parametros, orderBy, "A", "BdDatosRentaPatri");
                if (datos != null && datos.Tables.Count > 0 && datos.Tables[0].Rows.Count > 0 && datos.Tables[0].Rows.Count > 0)
                {
                    // A DBNull value is not null here. It converts to an empty string through
                    // Convert.ToString, so both cases give Empty.
                    if (datos.Tables[0].Rows[0][campo] == null)
                        valorCarpetaBD = string.Empty;
                    else
                        valorCarpetaBD = Convert.ToString(datos.Tables[0].Rows[0][campo], CultureInfo.CurrentCulture).Trim();
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Errors other than PresentacionException are reported, and Empty is returned as
                // if no record existed.
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(numCarpeta) + "@" + HAPFUtilTratamientoErrores.Error(numDeclaracion) + "@" + HAPFUtilTratamientoErrores.Error(tipo) + "@" + HAPFUtilTratamientoErrores.Error(campo));
            }

            return valorCarpetaBD;
        }
        /// <summary>
        /// Grabar el valor de los campos textoc y textoe en la tabla thapf0TL, de tipos no repetidos
        /// </summary>
        /// <param name="numCarpeta">Número de expediente</param>
        /// <param name="numDeclaracion">Número de declaración</param>
        /// <param name="tipo">Tipo de dato</param>
        /// <param name="valorTextoC">Valor del campo textoc</param>
        /// <param name="valorTextoE">Valor del campo textoe</param>
        public static void Grabar0TLEnBD(string numCarpeta, short numDeclaracion, short tipo, string valorTextoC, string valorTextoE)
        {
            try
            {
                // A separate session and transaction are used, so this write commits on its own,
                // independently of any caller's work.
                GestorBase gestorActualiza = new GestorBase("A");
                using (NHibernate.ISession sesionBDActualiza = gestorActualiza.GetSession("BdDatosRentaPatri"))
                {
                    using (NHibernate.ITransaction transaccionBDActualiza = sesionBDActualiza.BeginTransaction())
                    {
                        if (HAPF00.Negocio.Hapf00Declaraciones.ImpuestoActual == "PT")
                        {
                            // PATRIMONIO.
                            Thfpt0TL IThfpt0TLDates = new Thfpt0TL();
                            IThfpt0TLDates.Numcar = numCarpeta;
                            IThfpt0TLDates.Numdec = numDeclaracion;
                            IThfpt0TLDates.Tipo = tipo;
                            // Numsec is always 0, so there is one row per folder, declaration and
                            // type; saving again updates it instead of adding a new row.
                            IThfpt0TLDates.Numsec = 0;
                            IThfpt0TLDates.Textoc = valorTextoC;
                            IThfpt0TLDates.Textoe = valorTextoE;
                            gestorActualiza.MethodSaveOrUpdate(IThfpt0TLDates, sesionBDActualiza);
                        }
                        else
                        {
                            // RENTA.
                            Thapf0TL IThapf0TLDates = new Thapf0TL();
                            IThapf0TLDates.Numcar = numCarpeta;
                            IThapf0TLDates.Numdec = numDeclaracion;
                            IThapf0TLDates.Tipo = tipo;
                            IThapf0TLDates.Numsec = 0;
                            IThapf0TLDates.Textoc = valorTextoC;
                            IThapf0TLDates.Textoe = valorTextoE;
                            gestorActualiza.MethodSaveOrUpdate(IThapf0TLDates, sesionBDActualiza);
                        }

                        // If the save throws, Commit is not reached, and disposing the transaction
                        // without a commit discards the write.
                        transaccionBDActualiza.Commit();
                    }
                }
            }
            catch (PresentacionException ex)
            {
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(numCarpeta) + "@" + HAPFUtilTratamientoErrores.Error(numDeclaracion) + "@" + HAPFUtilTratamientoErrores.Error(tipo) + "@" + HAPFUtilTratamientoErrores.Error(valorTextoC) + "@" + HAPFUtilTratamientoErrores.Error(valorTextoE));
                throw;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(numCarpeta) + "@" + HAPFUtilTratamientoErrores.Error(numDeclaracion) + "@" + HAPFUtilTratamientoErrores.Error(tipo) + "@" + HAPFUtilTratamientoErrores.Error(valorTextoC) + "@" + HAPFUtilTratamientoErrores.Error(valorTextoE));
                throw new PresentacionException(ex);
            }
        }

        /// <summary>
        /// Método parar determinar si a partir de la carpeta existen declaraciones pagadas.  
        /// </summary>
        /// <param name="pNumcar">Número de carpeta</param>
        /// <returns>Devuelve si existen o no pagos pasarelas guardados.</returns>
        public static bool ExistenPagadasRenta(string pNumcar)
        {
            bool ret = false;

            try 
	        { 
                // Opccom = 'S' is checked only when the Renta payment mode is gateway.
                if (!EsModalidadPagoPasarelaRenta(pNumcar))
                {
                    return ret;
                }

                // Inicializo los parámetros.
                Dictionary<string, string> parametros = new Dictionary<string, string>();

                // Tabla
                string tabla = "Thapf0DE";

                // From
                string from = "FROM Thapf0DE thapf0DE";

                // Columnas
                string columnas = "Numdec";

                // Where
                string where = " WHERE thapf0DE.Numcar= :NUMCAR AND thapf0DE.Opccom='S'";

                parametros.Add("NUMCAR", pNumcar);

                // Order By
                string orderby = null;

                DataSet datos = HAPFopLocator.GetInstance().DatosDAO.Consultar(tabla, from, columnas, where, parametros, orderby, "A", "BdDatosRentaPatri");
                if (datos != null && datos.Tables.Count > 0 && datos.Tables[0].Rows.Count > 0)
                {
                    ret = true;
                }

                return ret;
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return ret;
            }
        }
        

        /// <summary>
        /// Método que indica si entre los procesos que hay que realizar para una carpeta está la liquidación por pasarela 
        /// </summary>
        /// <param name="pNumcar">Número de carpeta</param>
        /// <returns> <b>True:</b> Sí es pago por pasarela<br/> <b>False:</b> No es pago por pasarela</returns>
        public static bool EsModalidadPagoPasarelaRenta(string pNumcar)
        {
            bool ret = false;

            try
            {
                // Inicializo los parámetros.
                Dictionary<string, string> parametros = new Dictionary<string, string>();

                // Tabla
                string tabla = "Thapf0TL";

                // From
                string from = "FROM Thapf0TL thapf0TL";

                // Columnas
                string columnas = "Textoc";

                // Where
                string where = " WHERE thapf0TL.Numcar= :NUMCAR AND thapf0TL.Tipo= :TIPO";

                parametros.Add("NUMCAR", pNumcar);

                // Modalidad de pago
                parametros.Add("TIPO", "29");

                DataSet datos = HAPFopLocator.GetInstance().DatosDAO.Consultar(tabla, from, columnas, where, parametros, null, "A", "BdDatosRentaPatri");
                if (datos != null && datos.Tables.Count > 0 && datos.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in datos.Tables[0].Rows)
                    {
                        if (dr["TEXTOC"].ToString() == "P")//Pasarela
                            ret = true;
                    }
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Unlike the Patrimonio version, errors here are not swallowed; every failure
                // reaches the caller as a PresentacionException.
                throw new PresentacionException(ex);
            }

            return ret;
        }

        /// <summary>
        /// Grabar el campo en la tabla thapf0CP de tipos únicos
        /// </summary>
        /// <param name="numCarpeta">Número de expediente</param>
        /// <param name="campo">Nombre del campo</param>
        /// <param name="valor">Valor modificado</param>
        public static void Grabar0CPEnBD(string numCarpeta, string campo, string valor)
        {
            try
            {
                Thapf0CP Thapf0CPDates = new Thapf0CP();
                Thapf0CPDates.Numcar = numCarpeta;
                GestorBase gestor = new GestorBase();
                // The row is loaded by folder, then the named property is changed through
                // ModificarClase and saved. If the folder has no CP row, the outcome depends on
                // Recuperar.
                gestor.Recuperar(Thapf0CPDates, "BdDatosRentaPatri");
                Hapf00UtilFunciones.ModificarClase(Thapf0CPDates, campo, valor);
                gestor.Actualizar(Thapf0CPDates, "BdDatosRentaPatri");
            }
            catch (PresentacionException ex)
            {
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(numCarpeta) + "@" + HAPFUtilTratamientoErrores.Error(campo) + "@" + HAPFUtilTratamientoErrores.Error(valor));
                throw;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(numCarpeta) + "@" + HAPFUtilTratamientoErrores.Error(campo) + "@" + HAPFUtilTratamientoErrores.Error(valor));
                throw new PresentacionException(ex);
            }
        }
    }
}
