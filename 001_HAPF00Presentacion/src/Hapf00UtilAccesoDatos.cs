/*
 * Connects the Windows Forms client to remote services: it checks for a root certificate,
 * validates users through the electronic-office access component, sends declaration files and
 * fetches prior fiscal data. GestionEnvios drives the sending path: for each queued file it builds
 * a header with ConstruirXmlEnvio, which asks PasarelaSw or PagadoPasarela for the gateway flag,
 * posts header and file bytes, and reads the numeric Finalizacion code. Receipts are written back
 * only if every file is accepted and the returned years and numbers check out. Antecedentes drives
 * the fetch path: it builds a request with ConstruirXmlAntecedentes, repeats the call after the
 * user corrects a rejected birth date, and packs each contributor's data into a ZIP through
 * CrearZIPDatosFiscales. Most methods share static state in Hapf00Declaraciones and
 * HAPFParametros, and most report failures through HAPF00UtilErrores and message boxes rather than
 * exceptions.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using CanalClienteGenerico;
using CorpPanAccesoSede.Presentacion;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Presentacion.WHAPF000;
using HAPF00.Presentacion.WHAPFI006;
using HAPF00.Utilidades;
using HAPF00.Utilidades.WHAPFI005WCF;
using FensaFen.Logica;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using Infragistics.Win;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Every member is static and the class keeps no fields of its own, so all shared data is read
    /// from and written to the declaration and parameter classes.
    /// </summary>
    public static class Hapf00UtilAccesoDatos
    {
        /// <summary>
        /// Comprobar si existe el certificado en el sistema
        /// </summary>
        /// <returns>Booleano</returns>
        public static bool ExisteCertificado()
        {
            // Returns true only when the current user's trusted root store holds at least one
            // certificate whose subject distinguished name equals HAPFParametros.NomCert. Passing
            // true to Find keeps only certificates that pass validation. Any failure while opening
            // or searching the store is logged and yields false.
            bool existe = false;
            try
            {
                X509Store store = null;
                store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
                store.Open(OpenFlags.ReadOnly);
                X509Certificate2Collection col = store.Certificates.Find(X509FindType.FindBySubjectDistinguishedName, HAPFParametros.NomCert, true);
                if ((col.Count > 0))
                {
                    existe = true;
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            return existe;
        }

        /// <summary>
        /// Validates the user with access type 2 and empty user code and password. The UP variant
        /// below differs only in passing type 3 and the supplied credentials.
        /// </summary>
        public static Hapf00InOut ValidarUsuarioSedeElectronicaCE(string codigoAplicacion)
        {
            Hapf00InOut misClases = new Hapf00InOut();
            try
            {
                short tipoAcceso = 2;
                string funcionalidad = string.Empty;
                string referencia = string.Empty;
                string ip = string.Empty;
                string explorerVersion = string.Empty;

                // The language code sent is E when ESEuskera is set and C otherwise.
                string idioma = Hapf00Declaraciones.ESEuskera ? "E" : "C";

                CorpPanAccesoSede.Negocio.ResultadoSalida resultado = new CorpPanAccesoSede.Negocio.ResultadoSalida();
                CorpPanAccesoSede.WCorpIGestionSede.DatosUsuario2 misClases3 = new CorpPanAccesoSede.WCorpIGestionSede.DatosUsuario2();
                AccesoSede accesoSede = new AccesoSede();
                resultado = accesoSede.CorpPanAccesoSede(tipoAcceso, codigoAplicacion, string.Empty, string.Empty, idioma, funcionalidad, referencia, ip, explorerVersion);

                // Result 0 sets Ok to true even when access is not permitted. In that case the
                // connection code, office code and CIF stay unset, so callers must check those
                // fields as well. Result 2 and any other value both give Ok false.
                switch (resultado.Resultado)
                {
                    case 0:
                        misClases.Ok = true;
                        misClases3 = resultado.DatosUsuario;

                        if ((misClases3.datosAutenticacionField.accesoPermitidoField))
                        {
                            misClases.UsuarioCodigoConexion = resultado.DatosUsuario.datosAutenticacionField.codConexionField;
                            // A null office code becomes 0; otherwise the nullable value is
                            // converted to int.
                            misClases.UsuarioCodigoSede = !misClases3.usuarioField.codSedeUsuarioField.HasValue ? 0 : System.Convert.ToInt32(misClases3.usuarioField.codSedeUsuarioField);
                            misClases.UsuarioCif = misClases3.usuarioField.cifUsuarioField;
                        }
                        break;
                    case 2:
                        misClases.Ok = false;
                        break;
                    default:
                        misClases.Ok = false;
                        break;
                }       
            }
            catch (Exception exc)
            {
                // Exceptions are logged with the method name and reported as Ok false instead of
                // propagating.
                HAPF00UtilErrores.TratamientoError(exc.Message + Environment.NewLine + "Hapf00UtilAccesoDatos.ValidarUsuarioSedeElectronicaCE", false, true);
                misClases.Ok = false;
                return misClases;
            }
            return misClases;
        }

        /// <summary>
        /// Follows the same flow as ValidarUsuarioSedeElectronicaCE, but uses access type 3 and
        /// forwards the user code and password to the access component.
        /// </summary>
        public static Hapf00InOut ValidarUsuarioSedeElectronicaUP(string codigoAplicacion, string codigoUsuario, string password)
        {
            Hapf00InOut misClases = new Hapf00InOut();
            try
            {
                short tipoAcceso = 3;
                string funcionalidad = string.Empty;
                string referencia = string.Empty;
                string ip = string.Empty;
                string explorerVersion = string.Empty;

                string idioma = Hapf00Declaraciones.ESEuskera ? "E" : "C";

                CorpPanAccesoSede.Negocio.ResultadoSalida resultado = new CorpPanAccesoSede.Negocio.ResultadoSalida();
                CorpPanAccesoSede.WCorpIGestionSede.DatosUsuario2 misClases3 = new CorpPanAccesoSede.WCorpIGestionSede.DatosUsuario2();
                AccesoSede accesoSede = new AccesoSede();
                resultado = accesoSede.CorpPanAccesoSede(tipoAcceso, codigoAplicacion, codigoUsuario, password, idioma, funcionalidad, referencia, ip, explorerVersion);

                // As in the CE variant, Ok true with accesoPermitido false leaves the connection
                // code, office code and CIF empty.
                switch (resultado.Resultado)
                {
                    case 0:
                        misClases.Ok = true;
                        misClases3 = resultado.DatosUsuario;

                        if ((misClases3.datosAutenticacionField.accesoPermitidoField))
                        {
                            misClases.UsuarioCodigoConexion = resultado.DatosUsuario.datosAutenticacionField.codConexionField;
                            misClases.UsuarioCodigoSede = !misClases3.usuarioField.codSedeUsuarioField.HasValue ? 0 : System.Convert.ToInt32(misClases3.usuarioField.codSedeUsuarioField);
                            misClases.UsuarioCif = misClases3.usuarioField.cifUsuarioField;
                        }
                        break;
                    case 2:
                        misClases.Ok = false;
                        break;
                    default:
                        misClases.Ok = false;
                        break;
                }
            }
            catch (Exception exc)
            {
                HAPF00UtilErrores.TratamientoError(exc.Message + Environment.NewLine + "Hapf00UtilAccesoDatos.ValidarUsuarioSedeElectronicaUP", false, true);
                misClases.Ok = false;
                return misClases;
            }
            return misClases;
        }

        /// <summary>
        /// Gestionar Envíos
        /// </summary>
        /// <returns>Booleano</returns>
        public static Hapf00InOut GestionEnvios(int pCodigoSede, int pCodigoConexion, string dniAutorizador)
        {
            // Sends each file in EnvioInternet.NombresFichero and stops at the first file whose
            // response is not accepted. Receipt data is buffered in local collections. It is
            // copied to EnvioInternet and the database only after all files pass and the returned
            // years and numbers validate. Ok in the result carries that overall outcome.
            Hapf00InOut misClases = new Hapf00InOut();
            // Cleared by any failing response code or validation step. It ends the per-file loop
            // and blocks the final persistence.
            bool OkEnvio = true;

            try
            {
                string respuesta = "";

                WHAPFI006Client servicioEnvio;
                try
                {
                    // If the client cannot be created, the error is logged, message 73 is shown
                    // and the result is returned without Ok being assigned.
                    servicioEnvio = HAPF00LogicaLlamadasServicios.CrearServicioWebLocal<IWHAPFI006, WHAPFI006Client>(HAPFParametros.UrlServEnvFich);
                }
                catch (Exception ex)
                {
                    HAPF00UtilErrores.TratamientoError(ex.Message + Environment.NewLine + "Hapf00UtilAccesoDatos.GestionEnvios", false, false);
                    Hapf00UtilFunciones.MsgError(73);
                    return misClases;
                }

                // These five collections are filled together, and only for accepted responses, so
                // index i refers to the same file in each of them.
                Collection<short> numPer = new Collection<short>();
                Collection<string> fechaHora = new Collection<string>();
                Collection<int> anno = new Collection<int>();
                Collection<int> numEnvio = new Collection<int>();
                Collection<string> fechaDia = new Collection<string>();

                foreach (String nombreFicheroAEnviar in Hapf00Declaraciones.EnvioInternet.NombresFichero)
                {
                    FensaFen.Negocio.Contribuyente contri = null;

                    // When sending without access for a non-individual declaration, the declarant
                    // is found by comparing the DNI number, padded to 8 with zeros, to the 8
                    // characters that start 12 from the end of the path. For example, a path
                    // ending in 00123456.xyz matches DNI number 123456. Otherwise contri stays
                    // null, and for PF the header includes every eligible declarant.
                    if ((Hapf00Declaraciones.EnvioInternet.UsarSinAcceso) && Hapf00Puente.ESIndividual() != 1)
                    {
                        foreach (FensaFen.Negocio.Contribuyente contribuyente in Hapf00Declaraciones.ListaContribuyentes)
                        {
                            String letraDNI = string.Empty;
                            String numDNI = string.Empty;
                            String letraCifNif = string.Empty;
                            HAPFUtilFunciones.DividirDni(contribuyente.Dni, ref letraDNI, ref numDNI, ref letraCifNif);
                            if (numDNI.PadLeft(8, '0') == nombreFicheroAEnviar.Substring(nombreFicheroAEnviar.Length - 12, 8))
                            {
                                contri = contribuyente;
                                break;
                            }
                        }
                    }

                    // The header is built once per file, before the retry loop, so every retry
                    // resends the same header.
                    String XmlEnvio = ConstruirXmlEnvio(dniAutorizador, contri);

                    // The whole file is read into memory and sent as bytes. The parser's
                    // XmlResolver is nulled, so the response cannot pull in external resources.
                    byte[] fichero = File.ReadAllBytes(nombreFicheroAEnviar);
                    XmlDocument xdXml = new XmlDocument();
                    xdXml.XmlResolver = null;
                    String Finalizacion = string.Empty;
                    // The loop runs until both Llamar and Volver are -1. A first Finalizacion of
                    // 32 shows its description and sets Llamar to 0, which forces one more call;
                    // any other code sets Llamar to -1. A parsed response sets Volver to -1. An
                    // exception whose message is ERROR_DNI_5406 lowers Volver from 1 to 0, so the
                    // call is retried once. Trace: 32 followed by 0 makes two calls, and 32
                    // followed by 32 also stops after two calls.
                    int Llamar = 1;
                    int Volver = 1;
                    do
                    {
                        try
                        {
                            respuesta = string.Empty;
                            // Only the file name, not the full path, is sent. The last argument is
                            // 1 when the current tax is PT and 6 otherwise.
                            respuesta = servicioEnvio.GestionEnvio(Hapf00Declaraciones.ImpuestoActual, XmlEnvio, pCodigoSede, pCodigoConexion, Path.GetFileName(nombreFicheroAEnviar), fichero, Convert.ToInt32(Hapf00Declaraciones.ImpuestoActual == "PT" ? "1" : "6", CultureInfo.CurrentCulture));

                            try
                            {
                                // An unparsable response is logged together with its raw text and
                                // ends the whole method without Ok being assigned.
                                xdXml.LoadXml(respuesta);
                            }
                            catch (Exception e)
                            {
                                HAPF00UtilErrores.TratamientoError(e.Message + "(" + respuesta + ")" + Environment.NewLine + "Hapf00UtilAccesoDatos.GestionEnvios", false, false);
                                return misClases;
                            }

                            // An empty Finalizacion is raised as a plain exception. The generic
                            // catch below rethrows it to the outer handler, so the method ends
                            // with Ok false.
                            Finalizacion = xdXml.GetElementsByTagName("Finalizacion").Item(0).InnerText.Trim();
                            if(string.IsNullOrEmpty(Finalizacion))
                            {
                                throw new Exception("Finalizacion vacío.");
                            }
                            else if (Convert.ToInt32(Finalizacion, CultureInfo.CurrentCulture) == 32 && Llamar == 1)
                            {
                                string DescripcionError1 = xdXml.GetElementsByTagName("DescripcionError").Item(0).InnerText.Trim();
                                if (!String.IsNullOrEmpty(DescripcionError1))
                                {
                                    HAPF00UtilErrores.TratamientoError(DescripcionError1 + Environment.NewLine + "Hapf00UtilAccesoDatos.GestionEnvios", false, false);
                                    MessageBox.Show(DescripcionError1, Hapf00Puente.ObtenerLiteral("litError").ToUpperInvariant(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                Llamar = Llamar - 1;
                            }
                            else
                            {
                                Llamar = -1;
                            }
                            Volver = -1;
                        }                        
                        catch (CryptographicException cryptEx)
                        {
                            // Cryptographic failures are sorted by their HRESULT. Code 0x8009200E
                            // returns silently, and any other code shows message 145. Both paths
                            // leave Ok unassigned.
                            uint codigo = (uint)Marshal.GetHRForException(cryptEx);
                            switch (codigo)
                            {
                                case 0x8009200E:
                                    return misClases;
                                default:
                                    Hapf00UtilFunciones.MsgError(145);
                                    return misClases;
                            }
                        }
                        catch (System.ServiceModel.Security.MessageSecurityException)
                        {
                            // Message-level security failures show message 144 and return at once.
                            Hapf00UtilFunciones.MsgError(144);
                            return misClases;
                        }
                        catch (WebException ex)
                        {                            
                            HAPF00UtilErrores.TratamientoError(ex.Message + Environment.NewLine + "Hapf00UtilAccesoDatos.GestionEnvios", false, false);
                            // Only timeouts are handled here, with message 73. Other web errors
                            // are rethrown out of the loop to the method's outer catch, which sets
                            // Ok false.
                            if (ex.Status == WebExceptionStatus.Timeout)
                            {
                                Hapf00UtilFunciones.MsgError(73);
                                return misClases;
                            }
                            else
                            {
                                throw;
                            }
                        }
                        catch (Exception ex)
                        {                        
                            HAPF00UtilErrores.TratamientoError(ex.Message + Environment.NewLine + "Hapf00UtilAccesoDatos.GestionEnvios", false, false);
                            // An exception rethrown from a catch clause skips the other catch
                            // clauses of the same try and lands in the outer catch of the method.
                            if (ex.Message == "ERROR_DNI_5406" && Volver > 0)
                                Volver = Volver - 1;
                            else
                                throw;
                        }
                    } while (Volver != -1 || Llamar != -1);

                    // After the loop, xdXml holds the last parsed response. Its Finalizacion and
                    // DescripcionError decide the outcome for this file.
                    int resultado = Convert.ToInt32(Finalizacion, CultureInfo.CurrentCulture);
                    string DescripcionError = xdXml.GetElementsByTagName("DescripcionError").Item(0).InnerText.Trim();
                    if (!String.IsNullOrEmpty(DescripcionError))
                        HAPF00UtilErrores.TratamientoError(DescripcionError + Environment.NewLine + "Hapf00UtilAccesoDatos.GestionEnvios", false, false);

                    // Codes are normalised before the switch. Code 10 shows the description as a
                    // warning and then counts as success (0). Codes 8 to 46 and 48 to 80 collapse
                    // to 8, so 25 and 60 both become 8, while 47 and 81 to 89 keep their own
                    // cases. DescripcionError holds semicolon-separated texts: the first is shown
                    // when ESEuskera is false and the second when it is true.
                    if (resultado == 10)
                    {                     
                        var arrayMens = DescripcionError.Split(';');
                        if (!Hapf00Declaraciones.ESEuskera)
                            MessageBox.Show(arrayMens[0], "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        else
                            MessageBox.Show(arrayMens[1], "OHARRA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        resultado = 0;
                    }
                    else if ((resultado >= 8 && resultado < 47) || (resultado > 47 && resultado < 81))
                        resultado = 8;

                    // Every case clears OkEnvio and stops the file loop, with three exceptions:
                    // code 0, code 2 with a PlazoEnvio other than 1, and code 4 or 8 with an empty
                    // description. Those three leave OkEnvio true, and only code 0 records receipt
                    // data.
                    switch (resultado)
                    {
                        case 0:     // OK
                            fechaHora.Add(xdXml.GetElementsByTagName("FechaHora").Item(0).InnerText.Trim());
                            anno.Add(Convert.ToInt32(xdXml.GetElementsByTagName("AnnoEnvio").Item(0).InnerText.Trim(), CultureInfo.CurrentCulture));
                            numEnvio.Add(Convert.ToInt32(xdXml.GetElementsByTagName("NumeroEnvio").Item(0).InnerText.Trim(), CultureInfo.CurrentCulture));
                            // The sending day is taken from the local clock in yyyy-MM-dd form,
                            // not from the response.
                            fechaDia.Add(System.DateTime.Now.ToString("yyyy-MM-dd"));
                            // The person number is stored as 0 when no declarant was matched for
                            // this file.
                            numPer.Add(contri == null ? (short)0 : contri.NumPer);
                            break;
                        case 1: // Ejercicio Incorrecto              
                            Hapf00UtilFunciones.MsgError(151);
                            OkEnvio = false;
                            break;
                        case 2: // Periodo Incorrecto                     
                            if (xdXml.GetElementsByTagName("PlazoEnvio").Item(0).InnerText.Trim() == "1")
                            {
                                Hapf00UtilFunciones.MsgError(78);
                                OkEnvio = false;
                            }
                            break;
                        case 3: // Ya se ha realizado un Envío                      
                            Hapf00UtilFunciones.MsgError(81);
                            OkEnvio = false;
                            break;
                        case 5: // Error al grabar el fichero 
                            HAPF00UtilErrores.TratamientoError("Error al grabar el fichero" + Environment.NewLine + "Hapf00UtilAccesoDatos.GestionEnvios", false, false);
                            Hapf00UtilFunciones.MsgError(82);
                            OkEnvio = false;
                            break;
                        case 6: // Error al grabar el envío
                            HAPF00UtilErrores.TratamientoError("Error al grabar el envío" + Environment.NewLine + "Hapf00UtilAccesoDatos.GestionEnvios", false, false);
                            Hapf00UtilFunciones.MsgError(82);
                            OkEnvio = false;
                            break;
                        case 7: // Documento rechazado                      
                            Hapf00UtilFunciones.MsgError(83);
                            OkEnvio = false;
                            break;
                        case 4:
                        case 8:
                            if (!String.IsNullOrEmpty(DescripcionError))
                            {
                                var arrayMens = DescripcionError.Split(';');
                                if (!Hapf00Declaraciones.ESEuskera)
                                    MessageBox.Show(arrayMens[0], "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                else
                                    MessageBox.Show(arrayMens[1], "ERROREA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                OkEnvio = false;
                            }
                            break;
                        case 47:
                            // Codes 47 and 81 to 89 hand the description back to the caller
                            // instead of showing a message. VisibleDirWeb is true only for 82 and
                            // 83.
                            misClases.DescripcionError = DescripcionError;
                            misClases.VisibleDirWeb = resultado == 82 || resultado == 83;
                            OkEnvio = false;
                            break;
                        case 81:
                        case 82:
                        case 83:
                        case 84:
                        case 85:
                        case 86:
                        case 87:
                        case 88:
                        case 89:
                            misClases.DescripcionError = DescripcionError;
                            misClases.VisibleDirWeb = resultado == 82 || resultado == 83;
                            OkEnvio = false;
                            break;
                        default:
                            Hapf00UtilFunciones.MsgError(84);
                            OkEnvio = false;
                            break;
                    }

                    // The first rejected file ends the loop, so the files after it are not sent.
                    if (OkEnvio == false)
                        break;
                }

                // Each returned year must equal the current exercise year, or that year plus one
                // when OrigenUsuario is set, and each envío number must be positive. Empty
                // collections pass both checks.
                bool Aux1 = true;
                bool Aux2 = true;
                int annoActual = Hapf00Declaraciones.OrigenUsuario ? HAPFDeclaraciones.AnnyoActual + 1 : HAPFDeclaraciones.AnnyoActual; 

                foreach (int a in anno)
                {
                    Aux1 = Aux1 && a == annoActual;
                }
                foreach (int a in numEnvio)
                {
                    Aux2 = Aux2 && a > 0;
                }
                if (!Aux1 || !Aux2)
                {
                    Hapf00UtilFunciones.MsgError(64); // Error en la fecha/numEnvio devuelto
                    OkEnvio = false;
                }

                // Receipts are stored in file order, and only when no step cleared OkEnvio.
                if (OkEnvio)
                {
                    for (int i = 0; i < numPer.Count; i++)
                    {
                        Hapf00Declaraciones.EnvioInternet.FechaHoraEnvio.Add(fechaHora[i]);
                        Hapf00Declaraciones.EnvioInternet.AnnoEnvio.Add(anno[i]);
                        Hapf00Declaraciones.EnvioInternet.NumEnvio.Add(numEnvio[i]);

                        #region BloqueDeclarantes

                        short numPerAux = numPer[i];
                        string FechaHoraAux1 = fechaHora[i];
                        // The reference is the year padded to four digits, a slash, and the envío
                        // number padded to six digits; for example, envío 345 gives yyyy/000345.
                        // The suffix /SAS is appended when sending without access.
                        string Referencia1 = string.Format("{0:0000}/{1:000000}{2}", anno[i], numEnvio[i], Hapf00Declaraciones.EnvioInternet.UsarSinAcceso ? "/SAS" : string.Empty);
                        // Type 35 is written both to the database and through EscribirTL, and the
                        // sending day is stored under FECENV for the saved folder.
                        HAPF00UtilPasarela.Grabar0TLEnBD(Hapf00Declaraciones.NumCarGuardada, numPerAux, 35, Referencia1, FechaHoraAux1);                        

                        Hapf00Funciones.EscribirTL(numPerAux, 35, 0, Referencia1, FechaHoraAux1);

                        HAPF00UtilPasarela.Grabar0CPEnBD(Hapf00Declaraciones.NumCarGuardada, "FECENV", fechaDia[i]);

                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception that escapes the per-file processing, including rethrows from the
                // retry loop, ends with Ok false.
                HAPF00UtilErrores.TratamientoError(ex);
                OkEnvio = false;
            }

            misClases.Ok = OkEnvio;
            return misClases;
        }

        /// <summary>
        /// Builds, by string concatenation, the header XML that goes with a sent file. The folder's
        /// shared estado is copied aside and cleared, then numDec and tipo are set around each
        /// table read. The finally block copies the saved state back, so the caller's state is
        /// restored even after an exception.
        /// </summary>
        public static string ConstruirXmlEnvio(string dniAutorizador, FensaFen.Negocio.Contribuyente contribuyente)
        {
            string xmlEnvio = string.Empty;
            Estado estadoAux = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAux);
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                // OrigenIndiv is true when ESIndividual returns 1. For PF it selects
                // tipoDeclaracion C, keeps only declarants with NUMPER below 3, and forces
                // numDeclaracion to 1.
                bool OrigenIndiv = Hapf00Puente.ESIndividual() == 1;

                xmlEnvio += "<?xml version=\"1.0\" encoding=\"ISO-8859-1\" ?>";
                xmlEnvio += "<datosFichero>";
                
                // Origen hardcodeado a 4 para acceso por SedeElectronica
                if (Hapf00Declaraciones.EnvioInternet.UsarSinAcceso)
                    xmlEnvio += "<origen>4</origen>";
                else
                    xmlEnvio += "<origen>" + HAPFParametros.Origen.ToString(CultureInfo.CurrentCulture).Trim() + "</origen>";
                xmlEnvio += "<oficina>" + HAPFParametros.Oficina.ToString(CultureInfo.CurrentCulture).Trim() + "</oficina>";
                xmlEnvio += "<puesto>" + HAPFParametros.Puesto.ToString(CultureInfo.CurrentCulture).Trim() + "</puesto>";

                if (Hapf00Declaraciones.ImpuestoActual == "PF")
                {
                    if (OrigenIndiv)
                        xmlEnvio += "<tipoDeclaracion>C</tipoDeclaracion>";
                    else
                        xmlEnvio += "<tipoDeclaracion>I</tipoDeclaracion>";
                }
                else if (Hapf00Declaraciones.ImpuestoActual == "PT")
                    xmlEnvio += "<tipoDeclaracion>I</tipoDeclaracion>";

                xmlEnvio += "<numCarpeta>" + Hapf00Declaraciones.NumCarGuardada + "</numCarpeta>";
                xmlEnvio += "<RV>" + (Hapf00Declaraciones.RepresentacionVoluntaria ? "S" : "N") + "</RV>";
                // The authoriser element is left out when the argument is an empty string.
                if (dniAutorizador != "")
                    xmlEnvio += "<DNINIFAutorizador>" + dniAutorizador + "</DNINIFAutorizador>";

                if (Hapf00Declaraciones.ImpuestoActual == "PF")
                {
                    // Without a specific declarant, one datosDeclaracion block is written for each
                    // thapf0FA record whose TIPPER is 1 or 3.
                    if (contribuyente == null)
                    {
                        // Heirs are numbered in table order among the included records. DE becomes
                        // TI, CO stays CO, and each other relation gets H1, H2 and so on.
                        int heredero = 0;
                        foreach (Dictionary<string, object> registro in Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0FA))
                        {
                            if ((HAPFUtilFunciones.Val(registro["TIPPER"]) == HAPFUtilFunciones.Val(1) || HAPFUtilFunciones.Val(registro["TIPPER"]) == HAPFUtilFunciones.Val(3)))
                            {
                                if (!OrigenIndiv || HAPFUtilFunciones.Val(registro["NUMPER"]) < HAPFUtilFunciones.Val(3))
                                {
                                    xmlEnvio += "<datosDeclaracion>";

                                    switch (Convert.ToString(registro["RELACI"], CultureInfo.InvariantCulture))
                                    {
                                        case "DE":
                                            xmlEnvio += "<tipo>TI</tipo>";
                                            break;
                                        case "CO":
                                            xmlEnvio += "<tipo>CO</tipo>";
                                            break;
                                        default:
                                            heredero++;
                                            xmlEnvio += "<tipo>H" + heredero + "</tipo>";
                                            break;
                                    }
                                    short numDec = OrigenIndiv ? (short)1 : Convert.ToInt16(registro["NUMPER"], CultureInfo.CurrentCulture);
                                    xmlEnvio += "<numDeclaracion>" + numDec + "</numDeclaracion>";
                                    string letra = Convert.ToString(registro["LETNIF"], CultureInfo.InvariantCulture);
                                    // PadLeft with width 1 turns an empty letter into 0 and leaves
                                    // a one-character letter unchanged.
                                    xmlEnvio += "<nifLetra>" + letra.PadLeft(1, '0') + "</nifLetra>";
                                    string NIF = Convert.ToString(registro["CODDNI"], CultureInfo.InvariantCulture);
                                    if (!string.IsNullOrEmpty(NIF))
                                        xmlEnvio += "<nifNumero>" + NIF + "</nifNumero>";
                                    string digito = Convert.ToString(registro["CODCTR"], CultureInfo.InvariantCulture);
                                    if (!string.IsNullOrEmpty(digito))
                                        xmlEnvio += "<nifDigito>" + digito + "</nifDigito>";
                                    string apelNom = Convert.ToString(registro["APENOM"], CultureInfo.InvariantCulture);
                                    if (!string.IsNullOrEmpty(apelNom))
                                        xmlEnvio += "<apelNom>" + apelNom + "</apelNom>";
                                    // numDec is stored in the shared state before thapf0DE is
                                    // read, and the same value is passed to PasarelaSw and
                                    // LeerTLEnBD below. The sign goes in signoImporte and the
                                    // absolute value in importe, so -150.5 is written as - and
                                    // 150.5.
                                    Hapf00Declaraciones.Carpeta00.estado.numDec = numDec;
                                    Dictionary<string, object> thapf0DE = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0DE);
                                    if (HAPFUtilFunciones.Val(thapf0DE["RESULT"]) >= HAPFUtilFunciones.Val(0))
                                        xmlEnvio += "<signoImporte></signoImporte>";
                                    else
                                        xmlEnvio += "<signoImporte>-</signoImporte>";

                                    string importe = Convert.ToString(thapf0DE["RESULT"], CultureInfo.CurrentCulture);
                                    if (!string.IsNullOrEmpty(importe))
                                        xmlEnvio += "<importe>" + Convert.ToString(Math.Abs(Convert.ToDecimal(importe, CultureInfo.CurrentCulture)), CultureInfo.CurrentCulture) + "</importe>";

                                    string PAGFRA = Convert.ToString(thapf0DE["PAGFRA"], CultureInfo.InvariantCulture);
                                    if (!string.IsNullOrEmpty(PAGFRA))
                                        xmlEnvio += "<modalidadPago>" + PAGFRA + "</modalidadPago>";

                                    // tipo is 3 only while thapf0TL is counted and read, and it
                                    // goes back to 0 before the gateway and TL lookups.
                                    Hapf00Declaraciones.Carpeta00.estado.tipo = 3;

                                    if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0TL) > 0)
                                    {
                                        Dictionary<string, object> thapf0TL = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0TL);
                                        string textoC = Convert.ToString(thapf0TL["TEXTOC"], CultureInfo.InvariantCulture).Trim();
                                        xmlEnvio += "<telefono>" + textoC + "</telefono>";
                                    }
                                    Hapf00Declaraciones.Carpeta00.estado.tipo = 0;
                                    xmlEnvio += "<pasarela>" + PasarelaSw(Hapf00Declaraciones.NumCarGuardada, Hapf00Declaraciones.Carpeta00.estado.numDec) + "</pasarela>";
                                    // Reference and identification are read from TL entries of
                                    // types 10 and 15 for this declaration.
                                    xmlEnvio += string.Format("<referencia>{0}</referencia>", Hapf00Funciones.LeerTLEnBD(Hapf00Declaraciones.NumCarGuardada, (int)Hapf00Declaraciones.Carpeta00.estado.numDec, 10, "C"));
                                    xmlEnvio += string.Format("<identificacion>{0}</identificacion>", Hapf00Funciones.LeerTLEnBD(Hapf00Declaraciones.NumCarGuardada, (int)Hapf00Declaraciones.Carpeta00.estado.numDec, 15, "C"));

                                    xmlEnvio += string.Format("<idioma>{0}</idioma>", thapf0DE["IDIOMA"]);

                                    xmlEnvio += "</datosDeclaracion>";
                                }
                            }
                        }
                    }
                    else
                    {
                        // With a specific declarant, only the thapf0FA record whose NUMPER equals
                        // contribuyente.NumPer is written, and no TIPPER filter applies.
                        xmlEnvio += "<datosDeclaracion>";
                        Dictionary<string, object> registro = null;
                        // Here heredero starts at 1 and counts each earlier record that is neither
                        // DE nor CO. With records DE, CO and two heirs numbered 3 and 4, selecting
                        // 4 gives H2, the same label the loop above would assign.
                        int heredero = 1;
                        foreach (Dictionary<string, object> registroAux in Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0FA))
                        {
                            if (Convert.ToInt16(registroAux["NUMPER"], CultureInfo.InvariantCulture) == contribuyente.NumPer)
                            {
                                registro = registroAux;
                                switch (Convert.ToString(registroAux["RELACI"], CultureInfo.InvariantCulture))
                                {
                                    case "DE":
                                        xmlEnvio += "<tipo>TI</tipo>";
                                        break;
                                    case "CO":
                                        xmlEnvio += "<tipo>CO</tipo>";
                                        break;
                                    default:
                                        xmlEnvio += "<tipo>H" + heredero + "</tipo>";
                                        break;
                                }
                                break;
                            }
                            else
                            {
                                string relaci = Convert.ToString(registroAux["RELACI"], CultureInfo.InvariantCulture);
                                if (relaci != "DE" && relaci != "CO")
                                    heredero++;
                            }
                        }
                        xmlEnvio += "<numDeclaracion>" + contribuyente.NumPer + "</numDeclaracion>";
                        string letra = Convert.ToString(registro["LETNIF"], CultureInfo.InvariantCulture);
                        xmlEnvio += "<nifLetra>" + letra.PadLeft(1, '0') + "</nifLetra>";
                        string NIF = Convert.ToString(registro["CODDNI"], CultureInfo.InvariantCulture);
                        if (!string.IsNullOrEmpty(NIF))
                            xmlEnvio += "<nifNumero>" + NIF + "</nifNumero>";
                        string digito = Convert.ToString(registro["CODCTR"], CultureInfo.InvariantCulture);
                        if (!string.IsNullOrEmpty(digito))
                            xmlEnvio += "<nifDigito>" + digito + "</nifDigito>";
                        string apelNom = Convert.ToString(registro["APENOM"], CultureInfo.InvariantCulture);
                        if (!string.IsNullOrEmpty(apelNom))
                            xmlEnvio += "<apelNom>" + apelNom + "</apelNom>";
                        Hapf00Declaraciones.Carpeta00.estado.numDec = contribuyente.NumPer;
                        Dictionary<string, object> thapf0DE = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0DE);
                        if (HAPFUtilFunciones.Val(thapf0DE["RESULT"]) >= HAPFUtilFunciones.Val(0))
                            xmlEnvio += "<signoImporte></signoImporte>";
                        else
                            xmlEnvio += "<signoImporte>-</signoImporte>";

                        string importe = Convert.ToString(thapf0DE["RESULT"], CultureInfo.CurrentCulture);
                        if (!string.IsNullOrEmpty(importe))
                            xmlEnvio += "<importe>" + Convert.ToString(Math.Abs(Convert.ToDecimal(importe, CultureInfo.CurrentCulture)), CultureInfo.CurrentCulture) + "</importe>";

                        string PAGFRA = Convert.ToString(thapf0DE["PAGFRA"], CultureInfo.InvariantCulture);
                        if (!string.IsNullOrEmpty(PAGFRA))
                            xmlEnvio += "<modalidadPago>" + PAGFRA + "</modalidadPago>";

                        Hapf00Declaraciones.Carpeta00.estado.tipo = 3;

                        if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0TL) > 0)
                        {
                            Dictionary<string, object> thapf0TL = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0TL);
                            string textoC = Convert.ToString(thapf0TL["TEXTOC"], CultureInfo.InvariantCulture).Trim();
                            xmlEnvio += "<telefono>" + textoC + "</telefono>";
                        }
                        Hapf00Declaraciones.Carpeta00.estado.tipo = 0;

                        xmlEnvio += "<pasarela>" + PasarelaSw(Hapf00Declaraciones.NumCarGuardada, Hapf00Declaraciones.Carpeta00.estado.numDec) + "</pasarela>";
                        xmlEnvio += string.Format("<referencia>{0}</referencia>", Hapf00Funciones.LeerTLEnBD(Hapf00Declaraciones.NumCarGuardada, (int)Hapf00Declaraciones.Carpeta00.estado.numDec, 10, "C"));
                        xmlEnvio += string.Format("<identificacion>{0}</identificacion>", Hapf00Funciones.LeerTLEnBD(Hapf00Declaraciones.NumCarGuardada, (int)Hapf00Declaraciones.Carpeta00.estado.numDec, 15, "C"));
                        xmlEnvio += string.Format("<idioma>{0}</idioma>", thapf0DE["IDIOMA"]);
                        xmlEnvio += "</datosDeclaracion>";
                    }
                }
                else if (Hapf00Declaraciones.ImpuestoActual == "PT")
                {
                    // A PT declaration always produces a single TI block, taken from the first
                    // thfpt0DE record and the person table.
                    Dictionary<string, object>[] DECLA = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thfpt0DE);
                    Dictionary<string, object> THFPTPER = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfptPER);
                    string Telefono = string.Empty;

                    Hapf00Declaraciones.Carpeta00.estado.tipo = 3;
                    if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thfpt0TL) > 0)
                    {
                        Dictionary<string, object> thfpt0TL = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thfpt0TL);
                        Telefono = thfpt0TL["TEXTOC"].ToString();
                    }

                    Hapf00Declaraciones.Carpeta00.estado.tipo = 0;

                    xmlEnvio += "<datosDeclaracion>";
                    xmlEnvio += "<tipo>TI</tipo>";
                    xmlEnvio += "<numDeclaracion>1</numDeclaracion>";
                    xmlEnvio += "<nifLetra>" + (Hapf00UtilFunciones.RellenaString(DECLA[0]["LETNIF"].ToString(), 1, '0')) + "</nifLetra>";
                    xmlEnvio += "<nifNumero>" + DECLA[0]["CODDNI"] + "</nifNumero>";
                    xmlEnvio += "<nifDigito>" + DECLA[0]["CODCTR"] + "</nifDigito>";
                    // The name is built as first surname, second surname and given name, each
                    // trimmed and separated by a comma and a space.
                    xmlEnvio += "<apelNom>" + THFPTPER["APELL1"].ToString().Trim() + ", " + THFPTPER["APELL2"].ToString().Trim() + ", " + THFPTPER["NOMBRE"].ToString().Trim() + "</apelNom>";
                    // The amount comes from IMPOR66, with sign and absolute value split as in the
                    // PF branch.
                    decimal importe = Convert.ToDecimal(DECLA[0]["IMPOR66"], CultureInfo.CurrentCulture);
                    if (importe >= 0)
                        xmlEnvio += "<signoImporte></signoImporte>";
                    else
                        xmlEnvio += "<signoImporte>-</signoImporte>";
                    xmlEnvio += "<importe>" + (Math.Abs(importe).ToString(CultureInfo.CurrentCulture)) + "</importe>";

                    // For PT, the payment mode is fixed to N and mail is left empty.
                    xmlEnvio += "<modalidadPago>N</modalidadPago>";

                    xmlEnvio += "<mail></mail>";
                    xmlEnvio += "<telefono>" + Telefono + "</telefono>";
                    // PT takes its gateway flag from PagadoPasarela instead of PasarelaSw.
                    xmlEnvio += "<pasarela>" + PagadoPasarela(Hapf00Declaraciones.NumCarGuardada) + "</pasarela>";
                    xmlEnvio += "</datosDeclaracion>";
                }
                xmlEnvio += "</datosFichero>";
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                estadoAux.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
            return xmlEnvio;
        }

        /// <summary>
        /// Builds the version 1 request for the prior-data service for one contributor. The
        /// contributor block is written only when ValidarDniCif returns 0; otherwise the request
        /// goes out without ContribuyenteEntrada.
        /// </summary>
        public static string ConstruirXmlAntecedentes(HAPF00.Negocio.HAPF00Contribuyente contribuyente, int tecnicoCodSede, int tecnicoCodConexion, string validarFechaNacimiento, bool representanteVoluntario, string dniNifAutorizador)
        {
            string xmlEnvio = "";
            try
            {
                string LetraNIF = "";
                string DNI = "";
                string CodCTR = "";

                string l_DireccionIp = "";

                xmlEnvio += "<?xml version=\"1.0\" encoding=\"ISO-8859-1\" ?>";
                xmlEnvio += "<datosFichero>";
                xmlEnvio += "   <Ejercicio>" + HAPFDeclaraciones.AnnyoActual.ToString(CultureInfo.CurrentCulture).Trim() + "</Ejercicio>";
                xmlEnvio += "   <Idioma>" + (Hapf00Declaraciones.ESEuskera ? "E" : "C") + "</Idioma>";

                xmlEnvio += "   <Origen>" + HAPFParametros.Origen.ToString(CultureInfo.CurrentCulture).Trim() + "</Origen>";
                xmlEnvio += "   <Puesto>" + HAPFParametros.Puesto.ToString(CultureInfo.CurrentCulture).Trim() + "</Puesto>";
                xmlEnvio += "   <IP>" + RecuperarIP() + "</IP>";
                xmlEnvio += "   <TecnicoCodSede>" + tecnicoCodSede + "</TecnicoCodSede>";
                xmlEnvio += "   <TecnicoCodConexion>" + tecnicoCodConexion + "</TecnicoCodConexion>";
                xmlEnvio += "   <ValidarFechaNacimiento>" + validarFechaNacimiento + "</ValidarFechaNacimiento>";

                if (Hapf00UtilFuncionesGenerales.ValidarDniCif(contribuyente.Dni, ref LetraNIF, ref DNI, ref CodCTR, ref l_DireccionIp) == 0)
                {
                    // The DNI number is adjusted to eight characters with 0 before it is sent.
                    DNI = HAPFUtilFunciones.AjustarD(DNI, 8, "0");
                    xmlEnvio += "   <ContribuyenteEntrada>";
                    xmlEnvio += "       <LETNIF>" + LetraNIF + "</LETNIF>";
                    xmlEnvio += "       <CODDNI>" + DNI + "</CODDNI>";
                    xmlEnvio += "       <CODCTR>" + CodCTR + "</CODCTR>";
                    xmlEnvio += "       <CODREL>" + contribuyente.CodRel.ToString(CultureInfo.CurrentCulture).Trim() + "</CODREL>";
                    // CLAVE carries the contributor's password exactly as given.
                    xmlEnvio += "       <CLAVE>" + contribuyente.Password + "</CLAVE>";
                    xmlEnvio += "       <ContribuyenteCodSede>" + contribuyente.CodigoSede + "</ContribuyenteCodSede>";
                    xmlEnvio += "       <ContribuyenteCodConexion>" + contribuyente.CodigoConexion + "</ContribuyenteCodConexion>";
                    xmlEnvio += "       <FECNAC>" + contribuyente.FecNac + "</FECNAC>";
                    xmlEnvio += "   </ContribuyenteEntrada>";
                }
                xmlEnvio += "   <Version>1</Version>";
                xmlEnvio += "   <RV>" + (representanteVoluntario ? "S" : "N") + "</RV>";
                if (dniNifAutorizador != "")
                    xmlEnvio += "   <DNINIFAutorizador>" + dniNifAutorizador + "</DNINIFAutorizador>";
                xmlEnvio += "</datosFichero>";
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            return xmlEnvio;
        }
        /// <summary>
        /// Builds the same request for several contributors, using version 6. Each contributor that
        /// passes ValidarDniCif adds its own ContribuyenteEntrada block.
        /// </summary>
        public static string ConstruirXmlAntecedentesRenta(System.Collections.ObjectModel.Collection<HAPF00.Negocio.HAPF00Contribuyente> contribuyentes, int tecnicoCodSede, int tecnicoCodConexion, string validarFechaNacimiento, bool representanteVoluntario, string dniNifAutorizador)
        {
            string xmlEnvio = "";
            try
            {
                string LetraNIF = "";
                string DNI = "";
                string CodCTR = "";

                string l_DireccionIp = "";

                xmlEnvio += "<?xml version=\"1.0\" encoding=\"ISO-8859-1\" ?>";
                xmlEnvio += "<datosFichero>";
                xmlEnvio += "   <Ejercicio>" + HAPFDeclaraciones.AnnyoActual.ToString(CultureInfo.CurrentCulture).Trim() + "</Ejercicio>";
                xmlEnvio += "   <Idioma>" + (Hapf00Declaraciones.ESEuskera ? "E" : "C") + "</Idioma>";
                // When Fechas.Particular is S, the origin is sent as 999 and the post as 0 instead
                // of the configured values.
                if (Hapf00Declaraciones.Fechas.Particular == "S")
                {
                    xmlEnvio += "   <Origen>999</Origen>";
                    xmlEnvio += "   <Puesto>0</Puesto>";
                }
                else
                {
                    xmlEnvio += "   <Origen>" + HAPFParametros.Origen.ToString(CultureInfo.CurrentCulture).Trim() + "</Origen>";
                    xmlEnvio += "   <Puesto>" + HAPFParametros.Puesto.ToString(CultureInfo.CurrentCulture).Trim() + "</Puesto>";
                }

                xmlEnvio += "   <IP>" + RecuperarIP() + "</IP>";
                xmlEnvio += "   <TecnicoCodSede>" + tecnicoCodSede + "</TecnicoCodSede>";
                xmlEnvio += "   <TecnicoCodConexion>" + tecnicoCodConexion + "</TecnicoCodConexion>";
                xmlEnvio += "   <ValidarFechaNacimiento>" + validarFechaNacimiento + "</ValidarFechaNacimiento>";

                foreach (HAPF00.Negocio.HAPF00Contribuyente contribuyente in contribuyentes)
                {
                    if (Hapf00UtilFuncionesGenerales.ValidarDniCif(contribuyente.Dni, ref LetraNIF, ref DNI, ref CodCTR, ref l_DireccionIp) == 0)
                    {
                        DNI = HAPFUtilFunciones.AjustarD(DNI, 8, "0");
                        xmlEnvio += "   <ContribuyenteEntrada>";
                        xmlEnvio += "       <LETNIF>" + LetraNIF + "</LETNIF>";
                        xmlEnvio += "       <CODDNI>" + DNI + "</CODDNI>";
                        xmlEnvio += "       <CODCTR>" + CodCTR + "</CODCTR>";
                        xmlEnvio += "       <CODREL>" + contribuyente.CodRel.ToString(CultureInfo.CurrentCulture).Trim() + "</CODREL>";
                        xmlEnvio += "       <CLAVE>" + contribuyente.Password + "</CLAVE>";
                        xmlEnvio += "       <ContribuyenteCodSede>" + contribuyente.CodigoSede + "</ContribuyenteCodSede>";
                        xmlEnvio += "       <ContribuyenteCodConexion>" + contribuyente.CodigoConexion + "</ContribuyenteCodConexion>";
                        xmlEnvio += "       <FECNAC>" + contribuyente.FecNac + "</FECNAC>";
                        xmlEnvio += "   </ContribuyenteEntrada>";
                    }
                }
                xmlEnvio += "   <Version>6</Version>";
                xmlEnvio += "   <RV>" + (representanteVoluntario ? "S" : "N") + "</RV>";
                if (dniNifAutorizador != "")
                    xmlEnvio += "   <DNINIFAutorizador>" + dniNifAutorizador + "</DNINIFAutorizador>";
                xmlEnvio += "</datosFichero>";
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            return xmlEnvio;
        }


        /// <summary>
        /// Recibe una respuesta de los Datos Fiscales
        /// </summary>
        /// <returns>Booleano</returns>
        public static bool Antecedentes(PantallaMarco formulario, int tecnicoCodSede, int tecnicoCodConexion, bool rVoluntario, string dniNifAutorizador, ref HAPF00.Negocio.HAPF00Contribuyente contribuyente, ref int resultadoSW, ref string descripcionErrorSW)
        {
            // Fetches prior fiscal data and stores it as one ZIP per returned contributor. The
            // caller's form is disabled during the work and re-enabled in finally on every exit
            // path. Returns true only when the result is below 10 and every ZIP is written.
            // resultadoSW and descripcionErrorSW are set only when processing reaches the end, not
            // on the early returns.
            bool devolver = false;
            int resultado = 0;
            string descripcionError = "";
            formulario.FormLlamante.Enabled = false;
            try
            {
                string respuesta = "";
                string xmlEntrada = "";
                byte[] documentPDF = null;
                bool llamarWS = false;
                string fechaHoraDescarga = "";

                // A non-empty birth date is normalised to yyyy-MM-dd, parsed with the current
                // culture.
                if (contribuyente.FecNac != "")
                {
                    contribuyente.FecNac = Convert.ToDateTime(contribuyente.FecNac, CultureInfo.CurrentCulture).ToString("yyyy-MM-dd", CultureInfo.CurrentCulture);
                }

                // Creamos el interface del Servicio Web
                string vFechaNacimiento = "S";
                // vFechaNacimiento starts as S, asking the service to check the birth date. It
                // becomes N after the user confirms a corrected date.
                XmlDocument oXMLRespuesta;
                // Each pass rebuilds the request, so a corrected birth date goes into the next
                // call.
                while (true)
                {
                    llamarWS = false;
                    xmlEntrada = ConstruirXmlAntecedentes(contribuyente, tecnicoCodSede, tecnicoCodConexion, vFechaNacimiento, rVoluntario, dniNifAutorizador);

                    do
                    {
                        WHAPFI005WCFClient whapt3000 = HAPF00LogicaLlamadasServicios.CrearServicioWebLocal<IWHAPFI005WCF, WHAPFI005WCFClient>(HAPFParametros.RutaWhapfI005);
                        // The service returns the response XML and fills documentPDF by ref. That
                        // single PDF is later written into each contributor's ZIP.
                        respuesta = whapt3000.AntecedentesV2(xmlEntrada, ref documentPDF);
                    } while (llamarWS);

                    StringBuilder xmlRespuesta = new StringBuilder(respuesta);
                    StringReader xmlRespuestaReader = new StringReader(xmlRespuesta.ToString());
                    XmlTextReader textReaderEntrada = new XmlTextReader(xmlRespuestaReader);
                    textReaderEntrada.XmlResolver = null;
                    oXMLRespuesta = new XmlDocument();
                    oXMLRespuesta.XmlResolver = null;
                    try
                    {
                        // An unparsable response is logged with its text, shown through message
                        // 119, and makes the method return false.
                        oXMLRespuesta.Load(textReaderEntrada);
                    }
                    catch (Exception e)
                    {
                        HAPF00UtilErrores.TratamientoError(e.Message + "(" + respuesta + ")" + Environment.NewLine + "Hapf00UtilAccesoDatos.Antecedentes", false, false);
                        string[] listaParam = { respuesta };
                        Hapf00UtilFunciones.MsgError(119, listaParam);
                        return devolver;
                    }

                    // Resultado, DescripcionError and FechaHoraDescarga must all be present in the
                    // response. <INTRO> markers in the description become line breaks.
                    resultado = Convert.ToInt32(oXMLRespuesta.GetElementsByTagName("Resultado").Item(0).InnerText.Trim(), CultureInfo.CurrentCulture);
                    descripcionError = oXMLRespuesta.GetElementsByTagName("DescripcionError").Item(0).InnerText.Trim();
                    descripcionError = descripcionError.Replace("<INTRO>", Environment.NewLine);
                    fechaHoraDescarga = oXMLRespuesta.GetElementsByTagName("FechaHoraDescarga").Item(0).InnerText.Trim();
                    // Results 11 to 79 show the service text, and 91 or above show message 120;
                    // both return false. Result 81 asks for a corrected birth date and loops.
                    // Anything else, such as 0, 10, 80 or 85, leaves the loop.
                    if (resultado > 10 && resultado < 80)
                    {
                        MessageBox.Show(descripcionError, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return devolver;
                    }
                    else if (resultado > 90)
                    {
                        Hapf00UtilFunciones.MsgError(120);
                        HAPF00UtilErrores.TratamientoError(resultado.ToString(CultureInfo.CurrentCulture) + ": " + descripcionError + Environment.NewLine + "Hapf00UtilAccesoDatos.Antecedentes", false, false);
                        return devolver;
                    }
                    else if (resultado == 81)
                    {
                        // El servicio responde con error de fecha de nacimiento
                        // recorremos los contribuyentes de la declaracion para ver quien tiene el error de fecha de nacimiento
                        Hapf00UtilFunciones.CursorDefecto();
                        formulario.FormLlamante.Enabled = true;
                        string userFechaErronea = "";
                        string nuevaFechaNacimiento = "";
                        // If several contributors are flagged, the last one found is the user
                        // shown in the dialog.
                        foreach (XmlNode contribuyenteAux in oXMLRespuesta.GetElementsByTagName("Contribuyentes").Item(0).ChildNodes)
                        {
                            if (contribuyenteAux.SelectSingleNode("fechaNacimientoErronea").ChildNodes.Item(0).Value == "S")
                                userFechaErronea = contribuyenteAux.SelectSingleNode("Usuario").ChildNodes.Item(0).Value;
                        }
                        bool aceptarCambioNacimiento = false;
                        // The dialog reports by ref whether the user accepted and which date was
                        // entered. The new date is applied only when a flagged user was found.
                        HapfFrm38FechasInfo newFormulario = new HapfFrm38FechasInfo(formulario.FormLlamante, 2, descripcionError, userFechaErronea, ref aceptarCambioNacimiento, ref nuevaFechaNacimiento);
                        newFormulario.Dispose();
                        if (!aceptarCambioNacimiento)
                        {
                            return devolver;
                        }
                        else
                        {
                            vFechaNacimiento = "N";
                            if (userFechaErronea != "")
                                contribuyente.FecNac = Convert.ToDateTime(nuevaFechaNacimiento, CultureInfo.CurrentCulture).ToString("yyyy-MM-dd", CultureInfo.CurrentCulture);
                            Hapf00UtilFunciones.CursorEspera();
                            formulario.FormLlamante.Enabled = false;
                        }
                    }
                    else
                    {
                        break;
                    }
                }

                // Only results below 10 extract data. Results such as 10, 80 and 82 to 90 return
                // false and pass the result code back.
                if (resultado < 10)
                {
                    //Extraemos los datos de la respuesta
                    foreach (XmlNode contribuyenteAux in oXMLRespuesta.GetElementsByTagName("Contribuyentes").Item(0).ChildNodes)
                    {
                        //Antecedentes
                        string DNIAux = contribuyenteAux.SelectSingleNode("Usuario").ChildNodes.Item(0).Value;
                        string letraAux = "";
                        string numAux = "";
                        string CodCTR = "";
                        string DireccionIpAux = "";
                        // A returned user identifier that fails ValidarDniCif stops processing
                        // with message 121. ZIPs already written for earlier contributors remain
                        // on disk.
                        if (Hapf00UtilFuncionesGenerales.ValidarDniCif(DNIAux, ref letraAux, ref numAux, ref CodCTR, ref DireccionIpAux) != 0)
                        {
                            string[] listaParam = { DNIAux };
                            Hapf00UtilFunciones.MsgError(121, listaParam);
                            return false;
                        }
                        XmlNode antecedente = contribuyenteAux.SelectSingleNode("Antecedentes");
                        // Each contributor's Antecedentes node, the download timestamp and the
                        // shared PDF go into that contributor's ZIP.
                        if (!CrearZIPDatosFiscales(letraAux, numAux, antecedente, fechaHoraDescarga, documentPDF))
                        {
                            string[] listaParam = { DNIAux };
                            Hapf00UtilFunciones.MsgError(122, listaParam);
                            return false;
                        }
                    }
                    devolver = true;
                }
                resultadoSW = resultado;
                descripcionErrorSW = descripcionError;
            }
            catch (Exception ex)
            {
                // Unexpected errors are logged with the last description and shown as message 117,
                // and the method then returns false.
                HAPF00UtilErrores.TratamientoError(ex.Message + descripcionError + Environment.NewLine + "Hapf00UtilAccesoDatos.Antecedentes", false, false);
                Hapf00UtilFunciones.MsgError(117);
            }
            finally
            {
                formulario.FormLlamante.Enabled = true;
            }
            return devolver;
        }


        /// <summary>
        /// Recuperar IP
        /// </summary>
        /// <returns>string</returns>
        public static string RecuperarIP()
        {
            // Resolves the local host name and returns the last address in its list. An empty list
            // or any failure yields an empty string.
            string ip = "";
            try
            {
                string host = Dns.GetHostName();
                IPHostEntry lstHost = Dns.GetHostByName(host);
                foreach (IPAddress ipAux in lstHost.AddressList)
                {
                    ip = ipAux.ToString();
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            return ip;
        }

        /// <summary>
        /// Crea un ZIP conteniendo el XML de datos, el fichero de texto con la fecha y el PDF
        /// </summary>
        /// <param name="letra"></param>
        /// <param name="numero"></param>
        /// <param name="xml"></param>
        /// <param name="fecha"></param>
        /// <param name="pdf"></param>
        /// <returns>bool</returns>
        public static bool CrearZIPDatosFiscales(string letra, string numero, System.Xml.XmlNode xml, string fecha, byte[] pdf)
        {
            // Builds the contributor's ZIP from three temporary files in the Antecedentes folder:
            // the XML text, a date file and the PDF. Returns true only when compression succeeds,
            // and the temporary files are deleted after that.
            bool chequeado = false;
            try
            {
                string ficheroZIP = Hapf00UtilFunciones.RutaFicheroAntecedentes(letra, numero);
                string FileProtegidos = HAPFUtilFunciones.AddPathDelimiter(Hapf00Paths.Antecedentes);
                string xmlFichero = FileProtegidos + "THAPF0AA.xml";
                string fechaFichero = FileProtegidos + "THAPF0AV.txt";
                string wildcard = "THAPF0A?.*";

                string vNombreFichero = string.Empty;
                // When the letter, adjusted to one character with 0, is not 0, the PDF is named
                // with the letter followed by the number adjusted to seven characters. Otherwise
                // it uses the number adjusted to eight characters. For example, letter X with
                // 1234567 gives X1234567.pdf.
                if (HAPFUtilFunciones.AjustarD(letra.Trim(), 1, "0") != "0")
                    vNombreFichero = letra + HAPFUtilFunciones.AjustarD(numero, 7, "0");
                else
                    vNombreFichero = HAPFUtilFunciones.AjustarD(numero, 8, "0");
                string pdfFichero = Path.Combine(FileProtegidos, string.Format("{0}.pdf", vNombreFichero, CultureInfo.InvariantCulture));

                //Borramos los ficheros aunque puede no existir la variable en el contexto
                File.Delete(xmlFichero);
                // Old XML and date files are removed first, so the append-mode writers below start
                // from empty files. File.Delete does not throw for a file that does not exist.
                File.Delete(fechaFichero);

                //Borramos el PDF pero marcamos la excepcion en el trace
                try
                {
                    // A failure deleting the PDF is only traced; FileMode.Create below replaces
                    // the file anyway.
                    File.Delete(pdfFichero);
                }
                catch (Exception ex)
                {
                    HAPF00UtilErrores.TratamientoError(ex, string.Empty, false, false, false);
                }

                // Escribimos el XML
                StreamWriter objWriter = new StreamWriter(xmlFichero, true, System.Text.Encoding.UTF8);
                // Only the node's inner text is written, without its element markup.
                objWriter.Write(xml.InnerText);
                objWriter.Close();

                // Escribimos la fecha y el ejercicio
                objWriter = new StreamWriter(fechaFichero, true, System.Text.Encoding.GetEncoding(28591));
                // The trimmed timestamp is followed directly by the exercise year, with no
                // separator, and written with code page 28591.
                objWriter.WriteLine(fecha.Trim() + HAPFDeclaraciones.AnnyoActual.ToString(CultureInfo.CurrentCulture));
                objWriter.Close();

                // Escribimos el PDF
                try
                {
                    using (FileStream escribir = new FileStream(pdfFichero, FileMode.Create, FileAccess.Write))
                    {
                        // A null pdf or a write error is traced and does not stop the method.
                        escribir.Write(pdf, 0, pdf.Length);
                    }
                }
                catch (Exception e)
                {
                    HAPF00UtilErrores.TratamientoError(e, string.Empty, false, false, false);
                }

                //Esperamos un tiempo a que se terminen de generar los ficheros
                bool ficherosCreados = false;
                DateTime d = DateTime.Now;
                // Busy-waits up to 100,000,000 ticks, which is 10 seconds at 100 ns per tick, for
                // the XML and date files to exist. The PDF is not part of this check.
                long timeoutFichero = d.Ticks + 100000000L;
                do
                {
                    if (File.Exists(xmlFichero) && File.Exists(fechaFichero))
                    {
                        ficherosCreados = true;
                        break;
                    }
                    d = DateTime.Now;
                }
                while (timeoutFichero > d.Ticks);

                if (ficherosCreados)
                {
                    // The wildcard THAPF0A?.* matches THAPF0AA.xml and THAPF0AV.txt, and the PDF
                    // path is passed separately. The temporary files are removed only after
                    // compression succeeds.
                    if (Hapf00UtilFunciones.ComprimirFichero(FileProtegidos, ficheroZIP, wildcard, pdfFichero))
                    {
                        File.Delete(xmlFichero);
                        File.Delete(fechaFichero);
                        File.Delete(pdfFichero);
                        chequeado = true;
                    }
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            return chequeado;
        }

        /// <summary>
        /// Returns the gateway flag for PT sending. When Fechas.STCamp is S, the flag is S if a
        /// Thfpt0TL row exists with this Numcar and Tipo 7, and N otherwise. In all other cases
        /// ComprobarModalidadPagoFueraPlazo decides. PresentacionException propagates; other errors
        /// are logged, and the method returns the value set so far, N or empty.
        /// </summary>
        private static string PagadoPasarela(string pNumcar)
        {
            string pagado = "";
            try
            {
                if (Hapf00Declaraciones.Fechas.STCamp == "S")
                {
                    pagado = "N";

                    Dictionary<string, string> filtroIN = new Dictionary<string, string>(); // Parametros de Filtrado de SQL
                    string Tablas = "Thfpt0TL";
                    string Columnas = "FROM Thfpt0TL thfpt0TL";
                    string Columnas2 = "*";
                    string FiltroOf = " WHERE thfpt0TL.Numcar= :NUMCAR AND thfpt0TL.Tipo= :TIPO";
                    filtroIN.Add("NUMCAR", pNumcar);
                    short tipoPagadoPasarela = 7;
                    filtroIN.Add("TIPO", tipoPagadoPasarela.ToString(CultureInfo.CurrentCulture));
                    string filtroAF = null;
                    // Consultar receives the table name, the FROM clause, the column list, and the
                    // WHERE clause with named parameters plus their values from filtroIN.
                    DataSet ds = HAPFopLocator.GetInstance().DatosDAO.Consultar(Tablas, Columnas, Columnas2, FiltroOf, filtroIN, filtroAF, "A", "BdDatosRentaPatri");
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        pagado = "S";
                }
                else
                {
                    pagado = Hapf00UtilFunciones.ComprobarModalidadPagoFueraPlazo();
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            return pagado;
        }

        /// <summary>
        /// Returns the PF gateway flag. ComprobarModalidadPago decides first, and only an empty or
        /// null answer falls back to the Opccom column of the Thapf0DE row for this Numcar and
        /// Numdec. With no row, that empty or null answer is returned.
        /// </summary>
        private static string PasarelaSw(string pNumcar, short pNumdec)
        {
            string pasarelaSW = "";
            try
            {
                pasarelaSW = Hapf00UtilFunciones.ComprobarModalidadPago();

                if (string.IsNullOrEmpty(pasarelaSW))
                {
                    Dictionary<string, string> filtroIN = new Dictionary<string, string>(); // Parametros de Filtrado de SQL
                    string Tablas = "Thapf0DE";
                    string Columnas = "FROM Thapf0DE thapf0DE";
                    string Columnas2 = "thapf0DE.Opccom";
                    string FiltroOf = " WHERE thapf0DE.Numcar= :NUMCAR AND thapf0DE.Numdec= :NUMDEC";
                    filtroIN.Add("NUMCAR", pNumcar);
                    filtroIN.Add("NUMDEC", Convert.ToString(pNumdec, CultureInfo.InvariantCulture));
                    string filtroAF = null;
                    DataSet ds = HAPFopLocator.GetInstance().DatosDAO.Consultar(Tablas, Columnas, Columnas2, FiltroOf, filtroIN, filtroAF, "A", "BdDatosRentaPatri");

                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        pasarelaSW = Convert.ToString(ds.Tables[0].Rows[0]["Opccom"], CultureInfo.InvariantCulture);
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            return pasarelaSW;
        }

        /// <summary>
        /// Matches the RemoteCertificateValidationCallback signature and accepts a server
        /// certificate only when no SSL policy errors are reported.
        /// </summary>
        public static bool TrustAllCertificatesCallback
        (
            object sender, 
            X509Certificate cert,
            X509Chain chain, 
            System.Net.Security.SslPolicyErrors errors
        
        )
        {
            return errors == System.Net.Security.SslPolicyErrors.None;
        }



        /// <summary>
        /// Asks the WHAPF000 service, through a generic channel, for the access type of the given
        /// post, using option T. servicioWebOk is true only when coderror comes back as 0. The
        /// quantity and centre values are discarded, and exceptions propagate unchanged.
        /// </summary>
        public static string TipoAccesoPuesto(ref bool servicioWebOk, ref string coderror, short puesto)
        {
            string tipoAcceso = "";
            short r_cantidad = 0;
            string r_centrodef = "";
            string r_centroofi = "";
            try
            {
                string rutaWhapf000 = HAPFParametros.RutaWhapf000;
                CanalClienteGenerico<IWHAPF000> canWhapf000 = new CanalClienteGenerico<IWHAPF000>(rutaWhapf000);
                IWHAPF000 whapf000 = canWhapf000.CreateChannel();

                whapf000.fXHAPF048("T", puesto, ref coderror, ref tipoAcceso, ref r_cantidad, ref r_centrodef, ref r_centroofi);

                if (coderror == "0")
                {
                    servicioWebOk = true;
                }
                else
                    servicioWebOk = false;

                return tipoAcceso;
            }
            catch (Exception)
            {
                throw;
            }

        }
    }
}
