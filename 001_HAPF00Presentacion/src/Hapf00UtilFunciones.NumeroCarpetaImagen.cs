/*
 * Assigns a folder number and an image number to the current declaration and keeps the shared
 * counters in the folder table in step; it also holds a few separate helpers for open forms, host
 * and proxy checks, and control trees. AsignarCarpetaImagenPatr drives the numbering. It may call
 * CalcularNumCarpeta, which writes Carpeta00.estado.numCar, then stores that value in
 * NumCarGuardada and fills THFPT0DE, asking CalcularNImagen for an image number that DigitoControl
 * completes with a check digit. Both calculators read the rows returned by ObtenerNumeroCarpetas,
 * pick the one whose FECHA is today and whose PUESTO is this post, and write the new values back
 * through ActualizarCarpetaImagen. The network helpers chain as EsConfiguracionWebValida, then
 * EsHostValido and EsConfiguracionProxyValida.
 */
#region Using

using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections.ObjectModel;
using FensaFen.Negocio;
using FensaFen.Logica;
using FensaFen.Utilidades;
using HAPF00.Negocio;
using HAPF00.Logica;
using HAPF00.Utilidades;

#endregion

namespace HAPF00.Presentacion
{
    public static partial class Hapf00UtilFunciones
    {
        #region Calcular carpeta imagen
        /// <summary>
        /// Retries the whole assignment until it succeeds. An exception restarts the loop at once,
        /// and after 5 seconds of failures MsgError(51) asks the user: Yes restarts the 5-second
        /// window, and any other answer leaves the loop with false. Exceptions outside the inner
        /// try go to TratamientoError. The method returns true only when the break after the
        /// THFPT0DE update is reached.
        /// </summary>
        private static bool AsignarCarpetaImagenPatr()
        {
            bool AsignarCarpetaImagen = false;
            DateTime Hora = new DateTime();

            // numPer1 and numDec are captured before BorrarEstado runs and written back in the
            // finally block, so they are restored on success, on failure and on cancel alike.
            Int16 numPer1 = Hapf00Declaraciones.Carpeta00.estado.numPer1;
            Int16 numDec = Hapf00Declaraciones.Carpeta00.estado.numDec;
            try
            {

                Hora = DateTime.Now;
                while (true)
                {
                    try
                    {
                        String TarjAuxNUMENL = "", TarjAuxIMGANT = "";

                        #region AUXILIAR
                        // Keeps the values of the last row returned. With no rows both stay empty,
                        // which lets the NUMENL test below pass.
                        foreach (var x in (HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thfptAUX)))
                        {
                            TarjAuxNUMENL = x["NUMENL"].ToString();
                            TarjAuxIMGANT = x["IMGANT"].ToString();
                        }
                        #endregion

                        #region CALCULO CARPETA
                        // && binds tighter than ||, so the folder is recalculated when
                        // OpcionDeclaracion is 1 or 4, when numCar equals the literal here, or
                        // when LiquidacionProvisional is set and NUMENL is empty. With no braces,
                        // only the CalcularNumCarpeta call depends on this test; the steps after
                        // it always run.
                        if (!((Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion != 1) && (Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion != 4) && (Hapf00Declaraciones.Carpeta00.estado.numCar != "11111111111111111")) || Hapf00Declaraciones.LiquidacionProvisional && TarjAuxNUMENL == "")

                            #region CalcularNumCarpeta
                            CalcularNumCarpeta();
                            #endregion
                        #endregion

                        #region GUARDAR NUMCAR
                        // Copied after the optional recalculation, so NumCarGuardada holds either
                        // the new number or the one numCar already had.
                        Hapf00Declaraciones.NumCarGuardada = Hapf00Declaraciones.Carpeta00.estado.numCar;
                        #endregion

                        #region THFPT0DE
                        Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0DE";
                        Dictionary<string, object> campos = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfpt0DE);
                        // FECENV is emptied on every pass that gets this far, while IMGNUM is kept
                        // unless it is empty or IMGANT is "N".
                        Hapf00Puente.ModificarCampo("THFPT0DE", campos, "FECENV", "");

                        // CalcularNImagen handles its own errors and returns an empty string, so
                        // IMGNUM can be written empty without triggering this retry loop.
                        if (campos["IMGNUM"].ToString().Length == 0 || TarjAuxIMGANT == "N") Hapf00Puente.ModificarCampo("THFPT0DE", campos, "IMGNUM", CalcularNImagen());
                        #endregion

                        AsignarCarpetaImagen = true;
                        break;
                    }
                    catch (Exception)
                    {
                        // This compares the full date and time, so a retry that crosses midnight
                        // still asks the user once 5 seconds have passed.
                        if ((DateTime.Now - Hora).TotalSeconds >= 5)
                            if (MsgError((short)51) == System.Windows.Forms.DialogResult.Yes)
                                Hora = DateTime.Now;
                            else break;
                    }
                }
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e, string.Empty, false, false, false);
            }
            finally
            {
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = numPer1;
                Hapf00Declaraciones.Carpeta00.estado.numDec = numDec;
            }
            return AsignarCarpetaImagen;
        }

        /// <summary>
        /// Calcular carpeta
        /// </summary>
        private static void CalcularNumCarpeta()
        {
            String numCarpeta = "";
            String numImagen = "";
            Int32 correlativo = 0;
            String NumCar = "";
            Boolean encontrado = false;
            String fechaEnvio = "";

            try
            {
                // In custom format strings "/" is the current culture's date separator.
                // fechaEnvio, the key matched against FECHA, therefore uses that separator, and
                // the Substring offsets below assume it is one character.
                String fechaActual = DateTime.Now.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.CurrentCulture);

                fechaEnvio = DateTime.Now.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.CurrentCulture);

                Collection<Dictionary<String, object>> coleccionResultados = new Collection<Dictionary<String, object>>();

                #region Consultar Numero Carpetas
                // For any tax other than PT or PF the collection stays empty. The search then
                // finds nothing, the counter starts at 001 and no update is sent.
                if (Hapf00Declaraciones.ImpuestoActual == "PT")
                    coleccionResultados = HAPFopLocator.GetInstance().ThfptcarDAO.ObtenerNumeroCarpetas("A");

                else if (Hapf00Declaraciones.ImpuestoActual == "PF")
                    coleccionResultados = HAPFopLocator.GetInstance().ThapfcarDAO.ObtenerNumeroCarpetas("A");
                #endregion

                #region Busqueda numero de carpeta existente
                foreach (var tarjAux in coleccionResultados)
                {
                    // The first row for today's date and this post wins; rows for other days or
                    // other posts are ignored.
                    if (tarjAux["FECHA"].ToString() == fechaEnvio && tarjAux["PUESTO"].ToString() == HAPFParametros.Puesto.ToString(System.Globalization.CultureInfo.CurrentCulture))
                    {
                        NumCar = tarjAux["NUMCAR"].ToString().Trim();
                        numImagen = tarjAux["NIMAGEN"].ToString();
                        encontrado = true;
                        break;
                    }
                }
                #endregion

                #region Calculo de los nuevos valores
                if (!encontrado || NumCar.Length == 0)
                {
                    // The layout is 4-digit AnnyoActual, 4-digit Puesto, then yy, MM and dd taken
                    // from fechaActual at offsets 8, 3 and 0, then the counter: 17 characters in
                    // all. For Puesto 12 the second block is "0012".
                    numCarpeta = HAPFDeclaraciones.AnnyoActual.ToString("0000", System.Globalization.CultureInfo.CurrentCulture) +
                                 HAPFParametros.Puesto.ToString("0000", System.Globalization.CultureInfo.CurrentCulture)
                                 + fechaActual.Substring(8, 2) + fechaActual.Substring(3, 2) + fechaActual.Substring(0, 2)
                                 + "001";
                }
                else
                {
                    // Only options 1 and 4 take a new counter; other options keep today's existing
                    // number as it stands.
                    if (Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion == 1 || Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion == 4)
                    {
                        // The counter sits at offset 14, after 4+4+6 characters. A stored number
                        // ending in 007 gives 8, written as 008. A stored 999 gives 1000, which
                        // formats as four digits and makes an 18-character number.
                        correlativo = Convert.ToInt32(NumCar.Substring(14, 3), System.Globalization.CultureInfo.CurrentCulture) + 1;

                        numCarpeta = HAPFDeclaraciones.AnnyoActual.ToString("0000", System.Globalization.CultureInfo.CurrentCulture) +
                                     HAPFParametros.Puesto.ToString("0000", System.Globalization.CultureInfo.CurrentCulture)
                                     + fechaActual.Substring(8, 2) + fechaActual.Substring(3, 2) + fechaActual.Substring(0, 2)
                                     + correlativo.ToString("000", System.Globalization.CultureInfo.CurrentCulture);
                    }
                    else numCarpeta = NumCar;
                }
                #endregion

                #region Actualiza numero carpeta e imagen
                // The first argument is true when no row for today and this post was found.
                // numImagen goes back unchanged from that row, or empty when none matched.
                if (Hapf00Declaraciones.ImpuestoActual == "PT")
                    HAPFopLocator.GetInstance().ThfptcarDAO.ActualizarCarpetaImagen(!encontrado, fechaEnvio, (int)HAPFParametros.Puesto, numCarpeta, numImagen, "A");

                else if (Hapf00Declaraciones.ImpuestoActual == "PF")
                    HAPFopLocator.GetInstance().ThapfcarDAO.ActualizarCarpetaImagen(!encontrado, fechaEnvio, (int)HAPFParametros.Puesto, numCarpeta, numImagen);
                #endregion

                return;
            }
            catch (Exception)
            { throw; }
            finally
            {
                #region Asignar número de carpeta a variable global

                // Runs even when an exception is rethrown. For PF, numCar is overwritten even with
                // an empty string; for other taxes, an empty result leaves the previous numCar in
                // place.
                if (Hapf00Declaraciones.ImpuestoActual == "PF") Hapf00Declaraciones.Carpeta00.estado.numCar = numCarpeta;
                else Hapf00Declaraciones.Carpeta00.estado.numCar = (numCarpeta.Length == 0) ? Hapf00Declaraciones.Carpeta00.estado.numCar : numCarpeta;

                #endregion
            }
        }

        /// <summary>
        /// Follows the same steps as CalcularNumCarpeta with three differences. It always reads
        /// rows through ThapfcarDAO whatever the tax, and it always moves an existing number to the
        /// next counter regardless of OpcionDeclaracion. Its finally block always overwrites
        /// numCar, even with an empty string.
        /// </summary>
        private static void CalcularNumCarpetaRenta()
        {
            String numCarpeta = "";
            String numImagen = "";
            Int32 correlativo = 0;
            String NumCar = "";
            Boolean encontrado = false;
            String fechaEnvio = "";

            try
            {
                String fechaActual = DateTime.Now.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.CurrentCulture);

                fechaEnvio = DateTime.Now.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.CurrentCulture);

                Collection<Dictionary<String, object>> coleccionResultados = new Collection<Dictionary<String, object>>();

                #region Consultar Numero Carpetas
                coleccionResultados = HAPFopLocator.GetInstance().ThapfcarDAO.ObtenerNumeroCarpetas("A");
                #endregion

                #region Busqueda numero de carpeta existente
                foreach (var tarjAux in coleccionResultados)
                {
                    if (tarjAux["FECHA"].ToString() == fechaEnvio && tarjAux["PUESTO"].ToString() == HAPFParametros.Puesto.ToString(System.Globalization.CultureInfo.CurrentCulture))
                    {
                        NumCar = tarjAux["NUMCAR"].ToString().Trim();
                        numImagen = tarjAux["NIMAGEN"].ToString();
                        encontrado = true;
                        break;
                    }
                }
                #endregion

                #region Calculo de los nuevos valores
                if (!encontrado || NumCar.Length == 0)
                {
                    numCarpeta = HAPFDeclaraciones.AnnyoActual.ToString("0000", System.Globalization.CultureInfo.CurrentCulture) +
                                 HAPFParametros.Puesto.ToString("0000", System.Globalization.CultureInfo.CurrentCulture)
                                 + fechaActual.Substring(8, 2) + fechaActual.Substring(3, 2) + fechaActual.Substring(0, 2)
                                 + "001";
                }
                else
                {
                    correlativo = Convert.ToInt32(NumCar.Substring(14, 3), System.Globalization.CultureInfo.CurrentCulture) + 1;

                    numCarpeta = HAPFDeclaraciones.AnnyoActual.ToString("0000", System.Globalization.CultureInfo.CurrentCulture) +
                                 HAPFParametros.Puesto.ToString("0000", System.Globalization.CultureInfo.CurrentCulture)
                                 + fechaActual.Substring(8, 2) + fechaActual.Substring(3, 2) + fechaActual.Substring(0, 2)
                                 + correlativo.ToString("000", System.Globalization.CultureInfo.CurrentCulture);
                }
                #endregion

                #region Actualiza numero carpeta e imagen
                if (Hapf00Declaraciones.ImpuestoActual == "PT")
                    HAPFopLocator.GetInstance().ThfptcarDAO.ActualizarCarpetaImagen(!encontrado, fechaEnvio, (int)HAPFParametros.Puesto, numCarpeta, numImagen, "A");

                else if (Hapf00Declaraciones.ImpuestoActual == "PF")
                    HAPFopLocator.GetInstance().ThapfcarDAO.ActualizarCarpetaImagen(!encontrado, fechaEnvio, (int)HAPFParametros.Puesto, numCarpeta, numImagen);
                #endregion

                return;
            }
            catch (Exception)
            { throw; }
            finally
            {
                #region Asignar número de carpeta a variable global

                Hapf00Declaraciones.Carpeta00.estado.numCar = numCarpeta;

                #endregion
            }
        }

        /// <summary>
        /// Calcular la imagen
        /// </summary>
        /// <returns></returns>
        private static String CalcularNImagen()
        {
            String numImagen = "";
            Int32 correlativo = 0;
            String nImagen = "";
            Boolean encontrado = false;
            String numCarpeta = "";
            String fechaEnvio = "";

            try
            {
                String fechaActual = DateTime.Now.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.CurrentCulture);
                fechaEnvio = DateTime.Now.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.CurrentCulture);

                Collection<Dictionary<String, object>> coleccionResultados = new Collection<Dictionary<String, object>>();

                #region Consultar Numero Carpetas
                if (Hapf00Declaraciones.ImpuestoActual == "PT")
                    coleccionResultados = HAPFopLocator.GetInstance().ThfptcarDAO.ObtenerNumeroCarpetas("A");

                else if (Hapf00Declaraciones.ImpuestoActual == "PF")
                    coleccionResultados = HAPFopLocator.GetInstance().ThapfcarDAO.ObtenerNumeroCarpetas("A");
                #endregion
                #region Busqueda numero de imagen existente
                foreach (var tarjAux in coleccionResultados)
                {
                    if (tarjAux["FECHA"].ToString() == fechaEnvio && tarjAux["PUESTO"].ToString() == HAPFParametros.Puesto.ToString(System.Globalization.CultureInfo.CurrentCulture))
                    {
                        // Trimmed so the Substring offsets below count from the first stored
                        // character.
                        nImagen = tarjAux["NIMAGEN"].ToString().Trim();
                        numCarpeta = tarjAux["NUMCAR"].ToString().Trim();
                        encontrado = true;
                        break;
                    }
                }
                #endregion

                #region Calculo de los nuevos valores
                if (!encontrado || nImagen.Length == 0)
                {
                    // Gives the day of the year, counting 1 January as 1: Today minus 1 January is
                    // 0 on that day and the +1 makes it 1, while 1 February gives 32. The "01/01/"
                    // text parses the same whether the culture reads day or month first.
                    Int32 ordinalHoy = Convert.ToInt32((DateTime.Today - (Convert.ToDateTime("01/01/" + DateTime.Now.Year.ToString(System.Globalization.CultureInfo.CurrentCulture), System.Globalization.CultureInfo.CurrentCulture))).Days + 1);

                    // The layout is ImpuestoActual, the last two year digits, 3-digit Puesto,
                    // 3-digit day of year and a 3-digit counter, then one check digit; with a
                    // two-letter tax the counter starts at offset 10. For PT, Puesto 7 and day 45
                    // this is "PT" + yy + "007045001" plus the digit.
                    numImagen = Hapf00Declaraciones.ImpuestoActual + DateTime.Now.Year.ToString(System.Globalization.CultureInfo.CurrentCulture).Substring(2, 2) + HAPFParametros.Puesto.ToString("000", System.Globalization.CultureInfo.CurrentCulture) + ordinalHoy.ToString("000", System.Globalization.CultureInfo.CurrentCulture) + "001";
                    numImagen += DigitoControl(numImagen);
                }
                else
                {
                    // Keeping only the first 10 characters drops the old counter and the old check
                    // digit at offset 13. A stored counter 041 becomes 042, and a fresh digit is
                    // appended.
                    correlativo = Convert.ToInt32(nImagen.Substring(10, 3), System.Globalization.CultureInfo.CurrentCulture) + 1;
                    numImagen = nImagen.Substring(0, 10) + correlativo.ToString("000", System.Globalization.CultureInfo.CurrentCulture);
                    numImagen += DigitoControl(numImagen);
                }
                #endregion

                #region Actualiza numero carpeta e imagen
                // numCarpeta is the NUMCAR of the matched row, or empty when no row matched.
                if (Hapf00Declaraciones.ImpuestoActual == "PT")
                    HAPFopLocator.GetInstance().ThfptcarDAO.ActualizarCarpetaImagen(!encontrado, fechaEnvio, (int)HAPFParametros.Puesto, numCarpeta, numImagen, "A");

                else if (Hapf00Declaraciones.ImpuestoActual == "PF")
                    HAPFopLocator.GetInstance().ThapfcarDAO.ActualizarCarpetaImagen(!encontrado, fechaEnvio, (int)HAPFParametros.Puesto, numCarpeta, numImagen);
                #endregion

                return numImagen;
            }
            catch (Exception e)
            {
                // On failure the caller receives an empty string instead of an exception.
                HAPF00UtilErrores.TratamientoError(e);
                return "";
            }
        }

        /// <summary>
        /// Obtener digito de control
        /// </summary>
        /// <param name="pCadena"></param>
        /// <returns></returns>
        /// <!--C115-08-->
        private static Int32 DigitoControl(String pCadena)
        {
            try
            {
                // The two leading characters are replaced with "76" so the rest can be read as
                // digits. Any other non-digit makes Convert throw, as does input shorter than two
                // characters, and the method then returns 0.
                pCadena = "76" + pCadena.Substring(2);
                Int32 nPeso = 2;
                Int32 digCal = 0;

                // Weights run from 2 to 9 starting at the rightmost digit, then restart at 2. For
                // "PT1" the string becomes "761": 1*2 + 6*3 + 7*4 = 48, and 48 mod 11 = 4.
                while (pCadena.Length != 0)
                {
                    String digito = pCadena.Substring(pCadena.Length - 1, 1);
                    digCal += Convert.ToInt32(digito, System.Globalization.CultureInfo.CurrentCulture) * nPeso;
                    pCadena = pCadena.Substring(0, pCadena.Length - 1);
                    nPeso++;
                    if (nPeso == 10) nPeso = 2;
                }
                // The remainder is 0 to 10; 10 is folded to 0 so the result always fits in one
                // digit.
                digCal = digCal % 11;
                if (digCal == 10) digCal = 0;

                return digCal;
            }
            catch (Exception e)
            {
                // pCadena here is the already shortened string, so the error shows only the part
                // not yet consumed, ending with the failing character.
                HAPF00UtilErrores.TratamientoError(e, HAPFUtilTratamientoErrores.Error(pCadena));
                return 0;
            }
        }
        #endregion

        /// <summary>
        /// Está cargada o no una ventana
        /// </summary>
        /// <param name="pName">Nombre de la ventana</param>
        /// <returns>Insancia de la ventana si la encuentra</returns>
        /// <!--C115-08-->
        public static Form EstaCargada(String pName)
        {
            try
            {
                // Each open form is cast to FormBase. A form of another type throws
                // InvalidCastException, which ends the search with null even if a later form would
                // match.
                foreach (Form form in Application.OpenForms)
                {
                    #region Tratamiento de strings en Windows Forms y en WPF
                    // Returns the first form whose Name matches exactly, with case counted.
                    if (((FormBase)form).Name == pName) return form;
                    #endregion
                }
                return null;
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e, HAPFUtilTratamientoErrores.Error(pName));
                return null;
            }
        }

        /// <summary>
        /// Any lookup error, such as an unknown or null name, becomes false instead of an
        /// exception.
        /// </summary>
        public static Boolean EsHostValido(string hostName)
        {
            try
            {
                //Si hay cualquier IP asociada al hostName
                return System.Net.Dns.GetHostAddresses(hostName).Length > 0;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Applies one of three proxy modes to the request, sends it, and reports whether the reply
        /// is 200 OK. Failures are logged and give false, including non-success replies, which
        /// GetResponse raises as WebException.
        /// </summary>
        private static Boolean EsConfiguracionProxyValida(System.Net.WebRequest request, Int16 tipoProxy, Uri proxyAddess, Int16 tipoAuth, String usuario, String clave)
        {
            try
            {
                // Mode 0 removes any proxy, so the request goes direct.
                if (tipoProxy == 0)
                {
                    request.Proxy = null;
                }
                else if (tipoProxy == 1)
                {
                    // Mode 1 keeps the request's default proxy and sends the logged-on user's
                    // credentials.
                    request.Credentials = System.Net.CredentialCache.DefaultNetworkCredentials;
                }
                else
                {
                    // Proxy personalizado
                    System.Net.CredentialCache credentialCache = new System.Net.CredentialCache();
                    System.Net.WebProxy proxy = new System.Net.WebProxy(proxyAddess);
                    // Any tipoAuth outside 0 to 3 falls through with an empty cache, the same as
                    // 0.
                    switch (tipoAuth)
                    {
                        case 0: //ninguna
                            break;
                        case 1: //NTLM
                            credentialCache.Add(proxyAddess, "NTLM", System.Net.CredentialCache.DefaultNetworkCredentials);
                            break;
                        case 2: //Digest
                        case 3: //Basic
                            // Digest and Basic share one branch; only 3 selects Basic.
                            credentialCache.Add(proxyAddess, tipoAuth == 3 ? "Basic" : "Digest", new System.Net.NetworkCredential(usuario, clave));
                            break;
                    }
                    proxy.Credentials = credentialCache;
                    request.Proxy = proxy;
                    request.Credentials = credentialCache;
                }
                // using disposes the response whatever its status.
                using (System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse())
                    return response.StatusCode == System.Net.HttpStatusCode.OK;
            }
            catch (Exception e)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(e, string.Empty, false, false, false);
                return false;
            }
        }

        /// <summary>
        /// Runs up to two optional checks, chosen by AizeValidarConexion and
        /// AizeValidarPosibleUsarSW. When neither is "S" it returns true without touching the
        /// network.
        /// </summary>
        public static Boolean EsConfiguracionWebValida(Int16 tipoProxy, String direccion, Int32 puerto, Int16 tipoAuth, String usuario, String clave)
        {
            try
            {
                Uri Uri = null;
                if (!string.IsNullOrEmpty(direccion))
                {
                    if ((puerto) > 0) { direccion += string.Format(":{0}", puerto.ToString(System.Globalization.CultureInfo.InvariantCulture)); }
                    Uri = new System.Uri(direccion);
                }
                if (HAPFParametros.AizeValidarConexion == "S")
                {
                    //comprobar si la ruta a analizar es valida y si es así, comprobar que no salga 404
                    if (!Hapf00UtilFunciones.EsHostValido(HAPFParametros.AizeRutaConexion)) {
                        Hapf00UtilFunciones.MsgError(473);
                        return false;
                    }

                    // Both the http and the https address must answer 200 OK. The first one that
                    // fails shows message 473 and stops the check.
                    string[] rutaTest = new string[2];
                    rutaTest[0] = string.Format("http://{0}:{1}", HAPFParametros.AizeRutaConexion, HAPFParametros.AizePuerto80);//Puerto 80 o 8080
                    rutaTest[1] = string.Format("https://{0}:{1}", HAPFParametros.AizeRutaConexion, HAPFParametros.AizePuerto443);//Puerto 443 o 8043
                    foreach (string r in rutaTest)
                    {
                        System.Net.HttpWebRequest WebRequest = System.Net.WebRequest.Create(r) as System.Net.HttpWebRequest;
                        if (!Hapf00UtilFunciones.EsConfiguracionProxyValida(WebRequest, tipoProxy, Uri, tipoAuth, usuario, clave))
                        {
                            Hapf00UtilFunciones.MsgError(473);//No se puede conectar con el servicio web. Validar configuración del proxy o inpedimento del firewall.
                            return false;
                        }
                    }
                }
                if (HAPFParametros.AizeValidarPosibleUsarSW == "S")//analiza la ruta del servicio web que permite saber si el servicio está operativo
                {
                    // The service's answer becomes the method's result, so a false from it returns
                    // false without showing message 473.
                    var SW = HAPF00LogicaLlamadasServicios.CrearServicioWebLocal<HAPF00.Utilidades.WHAPAIConexionSW.IWHAPAIConexionSW, HAPF00.Utilidades.WHAPAIConexionSW.WHAPAIConexionSWClient>(HAPFParametros.AizeRutaWhapaiConexion, tipoProxy, Uri, tipoAuth, usuario, clave);
                    return SW.EsPosibleUsarServiciosWeb();
                }
                return true;
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex, string.Empty, false, false, false);
                return false;
            }
        }

        /// <summary>
        /// Walks the tree depth-first and adds each child before its parent: a panel holding a text
        /// box adds the text box, then the panel. The collection is appended to and never cleared,
        /// so calling twice with the same collection adds every control twice.
        /// </summary>
        public static void AnadirControles(Control.ControlCollection controls, Collection<Control> controles)
        {
            foreach (Control control in controls)
            {
                #region Si es un contenedor de controles
                if (control.HasChildren)
                    AnadirControles(control.Controls, controles);
                #endregion

                controles.Add(control);
            }
        }
    }
}
