/*
 * Validates bank account data for the current folder's declarations through the WHAPFI010 web
 * service, and fetches the minimum amount that can be split into instalments.
 * ValidarCuentasBancarias builds its request with ConstruirXml, which wraps the datosDeclaracion
 * elements produced by bucleXML. ValidarCuentasBancariasRenta sends XML its caller already built.
 * Both validation methods set the process-wide certificate callback, call fbolValidarCCC, parse
 * the response and map its Finalizacion code to a boolean. ConstruirXml and bucleXML both change
 * the shared Hapf00Declaraciones.Carpeta00.estado, copying it aside first and copying it back in
 * finally.
 */
using HAPF00.Logica;
using HAPF00.Logica.WHAPFI010;
using HAPF00.Negocio;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;

namespace HAPF00.Utilidades
{
    public static class HAPF00UtilServicioWhapfI010
    {
        /// <summary>
        /// Metodo que se encarga de llamar al web service HAPF00WHAPFI010 en el proceso de validación de las cuentas bancarias
        /// </summary> 
        public static bool ValidarCuentasBancarias(string pCccBan, string pCccSuc, string pCccDig, string pCccCta, Hapf00SalidaProcAlma pSalidaDatos)
        {
            // Result rules: true for service code 0, for a failed call, for an unparsable
            // response, and for any code other than 0, 90 or 92; false for 90 and 92. Exceptions
            // raised elsewhere in the try go to the outer catch, where the origin decides the
            // result.
            bool bolReturn = false;
            try
            {
                string strXml = "";

                #region Crear Xml

                // Built before the inner try, so a failure here is not turned into true by that
                // catch. ConstruirXml logs general errors itself and hands back whatever text it
                // built.
                string strfichEntradaHacienda = ConstruirXml(pCccBan, pCccSuc, pCccDig, pCccCta);

                #endregion

                #region Llamada al servicio web

                try
                {
                    // Assigns a static on ServicePointManager, so the callback applies to every
                    // later ServicePointManager-based HTTPS connection in the process, not only
                    // this call.
                    System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(TrustAllCertificatesCallback);

                    #region CargarContexto

                    WHAPFI010Client wHAPFI010Client = HAPF00LogicaLlamadasServicios.CrearServicioWebLocal<IWHAPFI010, WHAPFI010Client>(HAPFParametros.RutaWhapfI010);

                    // 6 when the current tax is "PF", otherwise 1; e.g. ImpuestoActual "PT" gives
                    // 1.
                    int codEjercicio = (Hapf00Declaraciones.ImpuestoActual == "PF") ?
                        Convert.ToInt32("6", CultureInfo.CurrentCulture) : Convert.ToInt32("1", CultureInfo.CurrentCulture);

                    #endregion

                    // Validar cuentas bancarias
                    strXml = wHAPFI010Client.fbolValidarCCC(Hapf00Declaraciones.ImpuestoActual,
                     HAPFDeclaraciones.AnnyoActual,
                     HAPFParametros.Origen, strfichEntradaHacienda,
                     codEjercicio,
                     "CLAVE_SERVICIO");
                }
                catch (Exception ex)
                {
                    // Any failure of the call itself, such as a network, TLS or service fault, is
                    // logged with this method's name appended and counts as a valid account.
                    HAPF00UtilErrores.TratamientoError(ex.Message + Environment.NewLine + "HAPF00UtilFunciones.ValidarCuentasBancarias", false, false);
                    return true;
                }

                #endregion

                #region Cargar XmlDocument

                StringBuilder sb = new StringBuilder(strXml);
                StringReader sr = new StringReader(sb.ToString());
                XmlTextReader xtrFichero = new XmlTextReader(sr);
                // A null resolver keeps the reader from fetching DTDs or external entities named
                // in the response.
                xtrFichero.XmlResolver = null;
                XmlDocument xmldTemporal = new XmlDocument();

                try
                {
                    xmldTemporal.Load(xtrFichero);
                }
                catch (Exception ex)
                {
                    // A response that is not well-formed XML is logged together with its raw text
                    // and, like a failed call, counts as valid.
                    HAPF00UtilErrores.TratamientoError(ex.Message + "(" + strXml + ")" + Environment.NewLine + "HAPF00UtilFunciones.ValidarCuentasBancarias", false, false);
                    return true;
                }

                #endregion

                #region Comprobacion Resultado

                // Item(0) is null when the response has no Finalizacion element, so InnerText
                // throws NullReferenceException into the outer catch; the same holds for
                // DescripcionError below.
                string fin = xmldTemporal.GetElementsByTagName("Finalizacion").Item(0).InnerText.Trim();

                int intcod_error = 0;
                // An empty code throws here, and a non-numeric one makes Convert throw
                // FormatException; both end in the outer catch rather than the switch.
                if (fin == "")
                    throw new Exception("Finalizacion vacío.");
                else
                    intcod_error = Convert.ToInt32(fin, CultureInfo.CurrentCulture);

                #endregion

                #region Descripcion de los errores

                string strDesError = xmldTemporal.GetElementsByTagName("DescripcionError").Item(0).InnerText.Trim();

                // Any description is logged whatever the code, including for code 0.
                if (strDesError != "")
                    HAPF00UtilErrores.TratamientoError(strDesError + Environment.NewLine + "HAPF00UtilFunciones.ValidarCuentasBancarias", false, false);

                #endregion

                // 0 accepts the account, 90 and 92 reject it, and any other code is treated as
                // accepted.
                switch (intcod_error)
                {
                    case 0:
                        bolReturn = true;
                        break;
                    case 90:
                    case 92:  // Caso 92: La aplicación datos bancarios aún no existe. La entidad bancaria debe validar aplicación datos bancarios al menos una vez.
                        bolReturn = false;

                        if (strDesError != "")
                        {
                            // The description holds the Spanish text before the ';' and the
                            // Euskera text after it; e.g. "A;B" gives A or B. Without a ';' only
                            // index 0 exists, so the Euskera branch throws
                            // IndexOutOfRangeException into the outer catch.
                            string[] descErrores = strDesError.Split(';');
                            if (!Hapf00Declaraciones.ESEuskera)
                                pSalidaDatos.TextoError = descErrores[0];
                            else
                                pSalidaDatos.TextoError = descErrores[1];
                        }

                        break;
                    default:
                        return true;
                }
            }
            catch (Hapf00UtilidadesException)
            {
                // This exception type reaches the caller unchanged instead of being logged here.
                throw;
            }
            catch (Exception e)
            {
                // Errores de excepción, no paramos el envío por este error.
                HAPF00UtilErrores.TratamientoError(e);

                // Users and Valvator origins get true so submission goes on. Gestoria origins get error
                // code 133 and the false already set in bolReturn, which stops their submission.
                if (Hapf00Declaraciones.OrigenUsuario || Hapf00Declaraciones.OrigenValvator)
                    return true;

                // En el caso de las gestorias si paramos el envío.
                if (Hapf00Declaraciones.OrigenGestoria)
                {
                    pSalidaDatos.CodigoMensajeError = 133;                    
                }

            }

            // Reached after a switch break or after the outer catch. When the catch ran and the
            // origin is neither user, Valvator nor gestoria, false comes back with no message code
            // set.
            return bolReturn;
        }

        /// <summary>
        /// Uses the same client setup and the same "PF" rule for codEjercicio as validation; the
        /// request passes the fixed value 9999 as its first argument.
        /// </summary>
        public static decimal ImporteMinimoFraccionable(short ejercicio)
        {
            // -1 is returned on failure; on success the service writes the amount into this
            // variable through the ref argument.
            decimal dImporte = -1;

            try
            {
                string aux;

                WHAPFI010Client wHAPFI010Client = HAPF00LogicaLlamadasServicios.CrearServicioWebLocal<IWHAPFI010, WHAPFI010Client>(HAPFParametros.RutaWhapfI010);

                int codEjercicio = (Hapf00Declaraciones.ImpuestoActual == "PF") ?
                        Convert.ToInt32("6", CultureInfo.CurrentCulture) : Convert.ToInt32("1", CultureInfo.CurrentCulture);

                // The returned string is kept in aux, and only the ref value reaches the caller.
                aux = wHAPFI010Client.fObtenerImporteMinimoFraccionable(9999, ref dImporte, codEjercicio, "CLAVE_SERVICIO");

                return dImporte;
            }
            catch (Exception e)
            {
                // Cualquier error, no paramos la declaracion.
                HAPF00UtilErrores.TratamientoError(e.Message + Environment.NewLine + "HAPF00UtilFunciones.EsFraccionable", false, false);
                // Any failure, including building the client, is logged and gives -1 so the
                // declaration carries on.
                return -1;
            }
        }

        /// <summary>
        /// Wraps the datosFichero root around the bucleXML output, after an XML declaration naming
        /// ISO-8859-1. That encoding is only text in the string; nothing in this method encodes
        /// bytes.
        /// </summary>
        public static string ConstruirXml(string pCccBan, string pCccSuc, string pCccDig, string pCccCta)
        {
            //Declaracion de variables propias del proceso.
            string sbXml = "";

            //Copia del estado actual. 
            Estado estadoCopia = new Estado();
            // Copies the shared state into estadoCopia so the finally block can restore it
            // whichever way the method exits.
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoCopia);

            #region Cabecera del fichero

            try
            {
                sbXml += "<?xml version=\"1.0\" encoding=\"ISO-8859-1\" ?>";
                sbXml += "<datosFichero>";
                // bucleXML catches its own general errors and returns what it had built, so a
                // partial declaration list can arrive here without an exception.
                sbXml += bucleXML(pCccBan, pCccSuc, pCccDig, pCccCta);
                sbXml += "</datosFichero>";
            }
            catch (Hapf00UtilidadesException)
            {
                throw;
            }
            catch (Exception e)
            {
                // Other errors are logged, and the text built so far is returned, which may lack
                // the closing tag.
                HAPF00UtilErrores.TratamientoError(e);
            }

            #endregion
            finally
            {
                // Puts the snapshot back into the shared state.
                estadoCopia.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }

            return sbXml;
        }

        /// <summary>
        /// Emits one datosDeclaracion element per declaration, each repeating the same four bank
        /// fields. For "PT", every row of thfpt0DE is emitted. For other taxes, only the thapf0DE
        /// rows whose NUMDEC matches the current person are emitted, with identity data taken from
        /// thapf0FA.
        /// </summary>
        private static string bucleXML(string pCccBan, string pCccSuc, string pCccDig, string pCccCta)
        {
            #region Declaracion de variables

            string resultado = string.Empty;

            //Copia del estado actual. 
            Estado estadoCopia = new Estado();
            // A separate snapshot is needed because the non-PT branch clears and rewrites the
            // shared state.
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoCopia);

            #endregion

            try
            {

                #region Ficheros de entrada

                if (Hapf00Declaraciones.ImpuestoActual == "PT")
                {
                    #region Patrimonio

                    #region Declaraciones de la carpeta.

                    //Diccionario de las declaraciones
                    Dictionary<string, object>[] danthps0DE = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thfpt0DE);

                    for (short i = 0; i < danthps0DE.Length; i++)
                    {
                        resultado += "<datosDeclaracion>";

                        Dictionary<string, object> diDeclaracionKH00 = new Dictionary<string, object>();

                        diDeclaracionKH00 = danthps0DE[i];

                        // numDec is fixed at 0 in this branch.
                        resultado += "<numDec>" + "0" + "</numDec>";

                        // A blank NIF letter is sent as "0".
                        if (diDeclaracionKH00["LETNIF"].ToString().Trim() == "")
                            resultado += "<letNif>" + "0" + "</letNif>";
                        else
                            resultado += "<letNif>" + diDeclaracionKH00["LETNIF"] + "</letNif>";

                        // Left-pads with zeros to 8 characters; e.g. "1234567" becomes "01234567",
                        // and longer values are left as they are.
                        resultado += "<codDni>" + diDeclaracionKH00["CODDNI"].ToString().PadLeft(8, '0') + "</codDni>";
                        resultado += "<codCtr>" + diDeclaracionKH00["CODCTR"] + "</codCtr>";
                        resultado += "<cccEnt>" + pCccBan + "</cccEnt>";
                        resultado += "<cccSuc>" + pCccSuc + "</cccSuc>";
                        resultado += "<cccDig>" + pCccDig + "</cccDig>";
                        resultado += "<cccCta>" + pCccCta + "</cccCta>";

                        double dImporte = 0;

                        //si la declaración está complementaria cogemos el resultado de la complementaria sino el de las demás casuísticas

                        if (diDeclaracionKH00["STTCOM"].ToString() == "S")
                            dImporte = HAPFUtilFunciones.Val(diDeclaracionKH00["IMPOR63"]);
                        else
                            dImporte = HAPFUtilFunciones.Val(diDeclaracionKH00["IMPOR61"]);

                        // Concatenating a double formats it with the current culture, so 1234.5 is
                        // written "1234,5" under a Spanish culture and "1234.5" under the
                        // invariant one.
                        resultado += "<Resultado>" + dImporte + "</Resultado>";
                        resultado += "</datosDeclaracion>";
                    }

                    #endregion

                    #endregion
                }
                else
                {
                    #region Otros Impuestos

                    #region Declaraciones de la carpeta.

                    // Diccionario de las declaraciones
                    Dictionary<string, object>[] danthps0DE = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0DE);

                    // Read before BorrarEstado, because that call and the next assignment change
                    // the shared state.
                    string strPersonaSujeto = Hapf00Declaraciones.Carpeta00.estado.numPer1.ToString(CultureInfo.InvariantCulture);
                    Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                    // estado is passed to HAPFUtilDiccionario.Tabla below, so the nomTabla and
                    // numPer1 set here steer which thapf0FA row it returns.
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                    // Grupo de familiares
                    foreach (Dictionary<string, object> danthapf0FA in danthps0DE)
                    {
                        // Only rows for the current person are emitted; e.g. numPer1 2 keeps rows
                        // whose NUMDEC is "2". If no row matches, the result is empty and
                        // ConstruirXml sends a datosFichero with no declarations.
                        if (danthapf0FA["NUMDEC"].ToString() == strPersonaSujeto)
                        {
                            // Convert.ToInt16 throws OverflowException for values outside
                            // -32768..32767, and the general catch below logs it.
                            Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(danthapf0FA["NUMDEC"].ToString(), CultureInfo.InvariantCulture);

                            Collection<Dictionary<string, object>> danthapf0FAComun = new Collection<Dictionary<string, object>>();
                            Dictionary<string, object> diPersonaKH31 = HAPFUtilDiccionario.Tabla(Hapf00Declaraciones.ParametrosGenerales,
                                                Hapf00Declaraciones.Carpeta00.thapf0FA, Hapf00Declaraciones.Carpeta00.estado, ref danthapf0FAComun);


                            resultado += "<datosDeclaracion>";
                            resultado += "<numDec>" + danthapf0FA["NUMDEC"] + "</numDec>";

                            if (string.IsNullOrEmpty(diPersonaKH31["LETNIF"].ToString().Trim()))
                                resultado += "<letNif>" + "0" + "</letNif>";
                            else
                                resultado += "<letNif>" + diPersonaKH31["LETNIF"].ToString() + "</letNif>";

                            resultado += "<codDni>" + diPersonaKH31["CODDNI"].ToString().PadLeft(8, '0') + "</codDni>";
                            resultado += "<codCtr>" + diPersonaKH31["CODCTR"].ToString() + "</codCtr>";
                            resultado += "<cccEnt>" + pCccBan + "</cccEnt>";
                            resultado += "<cccSuc>" + pCccSuc + "</cccSuc>";
                            resultado += "<cccDig>" + pCccDig + "</cccDig>";
                            resultado += "<cccCta>" + pCccCta + "</cccCta>";
                            // Here Resultado comes from the declaration row, taken as text, while
                            // the identity fields come from the person row.
                            resultado += "<Resultado>" + danthapf0FA["RESULT"].ToString() + "</Resultado>";
                            resultado += "</datosDeclaracion>";
                        }

                    }

                    #endregion

                    #endregion
                }

                #endregion
            }
            catch (Hapf00UtilidadesException)
            {
                throw;
            }
            catch (Exception e)
            {
                // The error is logged and swallowed, so the caller receives the elements built
                // before the failure.
                HAPF00UtilErrores.TratamientoError(e);
            }
            finally
            {
                // Restores the snapshot, undoing BorrarEstado and the numPer1 and nomTabla
                // changes.
                estadoCopia.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
            return resultado;
        }

        /// <summary>
        /// Metodo que valida el certificado del servidor al llamar al web service
        /// </summary>
        public static bool TrustAllCertificatesCallback(object sender, X509Certificate cert, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors errors)
        {
            // Returns true only when the default validation found no errors. A name mismatch or an
            // untrusted chain gives false, the TLS handshake fails, and the callers' catch turns
            // that into true.
            return errors == System.Net.Security.SslPolicyErrors.None;
        }

        /// <summary>
        /// Metodo que se encarga de llamar al web service HAPF00WHAPFI010 en el proceso de validación de las cuentas bancarias
        /// </summary> 
        public static bool ValidarCuentasBancariasRenta(string pstrFicheroXml, Hapf00SalidaProcAlma pSalidaDatos)
        {
            // Same flow and result rules as ValidarCuentasBancarias, but the request XML comes
            // from the caller instead of the folder.
            bool bolReturn = false;
            try
            {
                string strXml = "";

                #region Llamada al servicio web

                try
                {
                    System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(TrustAllCertificatesCallback);

                    #region CargarContexto

                    WHAPFI010Client wHAPFI010Client = HAPF00LogicaLlamadasServicios.CrearServicioWebLocal<IWHAPFI010, WHAPFI010Client>(HAPFParametros.RutaWhapfI010);

                    // 6 for "PF", otherwise 1, as in ValidarCuentasBancarias.
                    int codEjercicio = (Hapf00Declaraciones.ImpuestoActual == "PF") ?
                        Convert.ToInt32("6", CultureInfo.CurrentCulture) : Convert.ToInt32("1", CultureInfo.CurrentCulture);

                    #endregion

                    // Validar cuentas bancarias
                    strXml = wHAPFI010Client.fbolValidarCCC(Hapf00Declaraciones.ImpuestoActual,
                     HAPFDeclaraciones.AnnyoActual,
                     HAPFParametros.Origen, pstrFicheroXml,
                     codEjercicio,
                     "CLAVE_SERVICIO");
                }
                catch (Exception ex)
                {
                    HAPF00UtilErrores.TratamientoError(ex.Message + Environment.NewLine + "HAPF00UtilFunciones.ValidarCuentasBancarias", false, false);
                    // As in ValidarCuentasBancarias, a failed call counts as a valid account.
                    return true;
                }

                #endregion

                #region Cargar XmlDocument

                StringBuilder sb = new StringBuilder(strXml);
                StringReader sr = new StringReader(sb.ToString());
                XmlTextReader xtrFichero = new XmlTextReader(sr);
                // The null resolver stops DTD or entity fetching from the response.
                xtrFichero.XmlResolver = null;
                XmlDocument xmldTemporal = new XmlDocument();

                try
                {
                    xmldTemporal.Load(xtrFichero);
                }
                catch (Exception ex)
                {
                    HAPF00UtilErrores.TratamientoError(ex.Message + "(" + strXml + ")" + Environment.NewLine + "HAPF00UtilFunciones.ValidarCuentasBancarias", false, false);
                    // An unparsable response is logged with its raw text and counts as valid.
                    return true;
                }

                #endregion

                #region Comprobacion Resultado

                // A missing Finalizacion element makes Item(0) null, and the exception goes to the
                // outer catch.
                string fin = xmldTemporal.GetElementsByTagName("Finalizacion").Item(0).InnerText.Trim();

                int intcod_error = 0;
                if (fin == "")
                    throw new Exception("Finalizacion vacío.");
                else
                    intcod_error = Convert.ToInt32(fin, CultureInfo.CurrentCulture);

                #endregion

                #region Descripcion de los errores

                string strDesError = xmldTemporal.GetElementsByTagName("DescripcionError").Item(0).InnerText.Trim();

                // Code 90 skips this log, but its text still reaches TextoError below.
                if (strDesError != "" && intcod_error != 90)
                    HAPF00UtilErrores.TratamientoError(strDesError + Environment.NewLine + "HAPF00UtilFunciones.ValidarCuentasBancarias", false, false);

                #endregion

                // 0 accepts the account, 90 and 92 reject it, and any other code lets the
                // submission go on.
                switch (intcod_error)
                {
                    case 0:
                        bolReturn = true;
                        break;

                    case 90:
                    case 92:  // Caso 92: La aplicación datos bancarios aún no existe. La entidad bancaria debe validar aplicación datos bancarios al menos una vez.
                        bolReturn = false;
                        if (strDesError != "")
                        {
                            // Spanish text is at index 0 and Euskera at index 1; without a ';' the
                            // Euskera branch throws into the outer catch.
                            string[] descErrores = strDesError.Split(';');
                            if (!Hapf00Declaraciones.ESEuskera)
                                pSalidaDatos.TextoError = descErrores[0];
                            else
                                pSalidaDatos.TextoError = descErrores[1];
                        }
                        break;

                    default:
                        return true;
                }
            }
            catch (Hapf00UtilidadesException)
            {
                // Passed to the caller unchanged.
                throw;
            }
            catch (Exception e)
            {
                // Errores de excepción, no paramos el envío por este error.
                HAPF00UtilErrores.TratamientoError(e);

                // Same origin rule as in ValidarCuentasBancarias: users and Valvator go on, and
                // gestorias get code 133 together with false.
                if (Hapf00Declaraciones.OrigenUsuario || Hapf00Declaraciones.OrigenValvator)
                    return true;

                // En el caso de las gestorias si paramos el envío.
                if (Hapf00Declaraciones.OrigenGestoria)
                {
                    pSalidaDatos.CodigoMensajeError = 133;                    
                }

            }

            // false after codes 90 and 92, or after the catch for origins not handled above.
            return bolReturn;
        }
    }
}
