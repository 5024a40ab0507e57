/*
 * Helpers for user validation, data checks and self-update. They validate a user against the
 * remote access service, check and normalise a DNI/CIF typed into a text box, copy one family-unit
 * number onto every row of the THAPF0FA table, and decide whether a person files a return.
 * LanzarActualizacion runs the update: it unpacks or copies the update file into the startup
 * folder, checks its version resource and the semaphore file, then starts it with paths, a
 * connection string and version numbers as arguments. The methods that read the THAPF0FA table
 * change the shared Carpeta00.estado before reading and copy a saved snapshot back afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using HAPF00.Utilidades;
using HAPF00.Negocio;
using HAPF00.Logica;
using Ionic.Zip;
using System.Globalization;
using System.Configuration;

namespace HAPF00.Presentacion
{
    public static partial class Hapf00UtilFunciones
    {
        public static HAPF00ValidacionUsuarioSede ValidarUsuarioSedeElectronicaUP(string pCodigoAplicacion, string pCodUsuario, string pPassword)
        {
            HAPF00ValidacionUsuarioSede htResul = new HAPF00ValidacionUsuarioSede();

            try
            {
                CorpPanAccesoSede.Presentacion.AccesoSede logicaLlamadaCorpPanAccesoSede = new CorpPanAccesoSede.Presentacion.AccesoSede();
                logicaLlamadaCorpPanAccesoSede.InicializarConfiguracion(
                    HAPFParametros.AizeRutaWhapaiConexion,
                    HAPFParametros.AizeRutaWhapaiVersiones,
                    HAPFParametros.AizeRutaWcorpiGestionSede,
                    HAPFParametros.AizeRutaConexion,
                    HAPFParametros.AizeValidarConexion,
                    HAPFParametros.AizeValidarPosibleUsarSW,
                    HAPFParametros.AizePuerto80,
                    HAPFParametros.AizePuerto443,
                    HAPFParametros.AizeCodApliActualiza,
                    HAPFParametros.AizeFicheroActualizacion);

                CorpPanAccesoSede.Negocio.ResultadoSalida Resultado = new CorpPanAccesoSede.Negocio.ResultadoSalida();
                Resultado = logicaLlamadaCorpPanAccesoSede.CorpPanAccesoSede((short)3, pCodigoAplicacion, pCodUsuario, pPassword, Hapf00Declaraciones.ESEuskera ? "E" : "C", string.Empty, string.Empty, string.Empty, string.Empty);

                // Invalid is the default, so every path except the success branch below returns
                // UsuarioValido false.
                htResul.UsuarioValido = false;

                if (Resultado == null)
                {
                    //Ha habido un error en la llamada 
                    if (Hapf00Declaraciones.OrigenUsuario)
                        MsgError(424);
                    else
                        MsgError(423);
                }
                else
                {
                    if (Resultado.Resultado == 0)
                    {
                        if (Resultado.DatosUsuario != null)
                        {
                            htResul.UsuarioValido = true;
                            htResul.CodigoConexion = Resultado.DatosUsuario.datosAutenticacionField.codConexionField;
                            // The sede code is nullable in the service data; when it has no value,
                            // CodigoSede becomes 0.
                            htResul.CodigoSede = Convert.ToInt32(Resultado.DatosUsuario.usuarioField.codSedeUsuarioField.HasValue ? Resultado.DatosUsuario.usuarioField.codSedeUsuarioField.Value : 0, CultureInfo.InvariantCulture);
                            htResul.CifUsuario = Resultado.DatosUsuario.usuarioField.cifUsuarioField;
                        }
                    }
                }

            }
            catch (Exception)
            {
                throw;
            }

            return (htResul);

        }

        /// <summary>
        /// Returns true for an empty box without validating it. Otherwise ValidarDniCif returns a
        /// code. Codes 1, 2 and 3 show error 9, try to move focus back to the box and return false.
        /// Any other code replaces the text with the normalised TestStrC value and returns true. An
        /// exception is passed to TratamientoError, and the result stays false unless it was
        /// already set to true.
        /// </summary>
        public static bool VerificarDni(TextBoxConFormato textBox)
        {
            bool htResul = false;

            try
            {
                if (textBox.Text != "")
                {
                    string Dni;
                    string Letra;
                    string Seipea;
                    string TestStrC;

                    Dni = "";
                    Letra = "";
                    Seipea = "";
                    TestStrC = "";
                    Int32 ResVerifica = Hapf00UtilFuncionesGenerales.ValidarDniCif(textBox.Text, ref Dni, ref Letra, ref Seipea, ref TestStrC);
                    switch (ResVerifica)
                    {
                        case 1: //NIF INCORRECTO
                        case 2: //NIF NO VALIDO
                        case 3:
                            MsgError(9);
                            // A failure while setting focus is swallowed, so it cannot change the
                            // false result or skip the error already shown.
                            try
                            {
                                textBox.Focus();
                            }
                            catch (Exception)
                            {
                            }
                            break;
                        default:
                            // The box is overwritten with the value produced by ValidarDniCif, so
                            // the user sees the normalised form rather than what was typed.
                            textBox.Text = TestStrC;
                            htResul = true;
                            break;
                    }
                }
                else
                    htResul = true;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }

            return htResul;

        }

        /// <summary>
        /// Copies the FAMNUM of the first THAPF0FA row onto every row of that table, so all members
        /// share one family-unit number. With no rows, nothing is changed. The current state is
        /// snapshotted into lEstado and cleared before the select, then restored in the finally
        /// block.
        /// </summary>
        public static void GuardarFamNumUnidadFamiliar()
        {
            Estado lEstado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(lEstado);
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Dictionary<string, object>[] datosFA = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0FA);

                try
                {
                    string numUnidadFamiliarNueva = string.Empty;
                    if (datosFA.Length > 0)
                    {
                        // The first returned row supplies the number; if its FAMNUM is null,
                        // ToString throws, and the inner catch reports the error.
                        numUnidadFamiliarNueva = datosFA[0]["FAMNUM"].ToString();
                    }
                    foreach (Dictionary<string, object> row in datosFA)
                    {
                        Hapf00Puente.ModificarCampo("THAPF0FA", row, "FAMNUM", numUnidadFamiliarNueva);
                    }

                }
                catch (Exception ex)
                {
                    HAPF00UtilErrores.TratamientoError(ex);
                }
                finally
                {
                    // The state is put back before VolcarATablaActual writes datosFA, and this
                    // runs even when the update loop failed.
                    lEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                    Hapf00Puente.VolcarATablaActual(datosFA);
                }
            }
            catch (Exception)
            {
                throw;
            }//try
        }

        /// <summary>
        /// Comprobamos que el CompanyName y ProductName de ese archivo son correctos
        /// </summary>
        /// <param name="rutaFichero">Ruta del fichero que queremos comprobar</param>
        /// <returns>Devuelve false si no son correctos</returns>
        private static bool ComprobarOriginalidadArchivoActualizacion(string rutaFichero)
        {
            // Both the file values and the expected constants are upper-cased, so the comparison
            // ignores case. A missing CompanyName or ProductName stays string.Empty and is
            // compared as such. A mismatch in either value shows message 530 and returns false.
            try
            {
                string fileVersionCompanyName = string.Empty;
                string fileVersionCompanyNameMayusculas = string.Empty;
                string fileVersionProductName = string.Empty;
                string fileVersionProductNameMayusculas = string.Empty;

                //Comprobamos que el CompanyName no sea vacio
                fileVersionCompanyName = FileVersionInfo.GetVersionInfo(rutaFichero).CompanyName;
                if (!String.IsNullOrEmpty(fileVersionCompanyName))
                {
                    //Lo pasamos a mayusculas
                    fileVersionCompanyNameMayusculas = fileVersionCompanyName.ToUpper();
                }
                //Comprobamos que el ProductName no sea vacio
                fileVersionProductName = FileVersionInfo.GetVersionInfo(rutaFichero).ProductName;
                if (!String.IsNullOrEmpty(fileVersionProductName))
                {
                    //Lo pasamos a mayusculas
                    fileVersionProductNameMayusculas = fileVersionProductName.ToUpper();
                }
                //Comparamos que coincida el CompanyName y ProductName con los que toca
                if ((fileVersionCompanyNameMayusculas != HAPF00UtilConstantes.Instancia.NombreCompanyaActualizacion.ToUpper()) || (fileVersionProductNameMayusculas != HAPF00UtilConstantes.Instancia.NombreProductoActualizacion.ToUpper()))
                {
                    MsgError(530);//No coinciden los datos del archivo de Actualizacion
                    return false;
                }
                return true;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Comprobamos que no haya un archivo actualizando en este momento, es decir, que no exista 
        /// el fichero semáforo de actualización
        /// </summary>
        /// <param name="rutaFichero">Ruta del fichero de actualización</param>
        /// <returns>Devuelve false si esta actualizando</returns>
        private static bool ComprobarQueNadieEstaActualizando(string rutaFichero)
        {
            try
            {
                string rutaFicheroACrear = string.Empty;
                string[] partirpath = rutaFichero.Split('\\');
                //Obtenemos la ruta donde se ha guardado el fichero de actualizacion
                for (int i = 0; i <= partirpath.Length - 2; i++)
                {
                    rutaFicheroACrear = rutaFicheroACrear + partirpath[i] + "\\";
                }
                //Comprobamos si existe el fichero semáforo
                if (File.Exists(rutaFicheroACrear + HAPF00UtilConstantes.Instancia.FicheroSemaforoActualizacion))
                {
                    MsgError(531);
                    return false;
                }
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The extension is the text after the last '.', compared without case. A ZIP has every
        /// entry extracted into the startup folder, overwriting existing files, and the path then
        /// points at the last extracted entry. An EXE is copied into the startup folder unless it
        /// is already there. Any other extension is run from where it is. The file is started only
        /// if both checks pass.
        /// </summary>
        public static void LanzarActualizacion(string rutaFichero, bool cerrarAplicacion, bool admin)
        {
            try
            {
                string carpetaAplicacion = string.Empty;
                //Comprobamos las extensiones por la que termina el fichero que nos pasan
                string[] extensionArchivo = rutaFichero.Split('.');
                // Si la extension es zip
                if (extensionArchivo.Length > 0 && extensionArchivo[extensionArchivo.Length - 1].ToUpper() == "ZIP")
                {
                    ZipFile lZIP = null;
                    try
                    {
                        // ZipFile.Read opens the archive; the finally block disposes it even when
                        // an extraction throws.
                        lZIP = ZipFile.Read(rutaFichero);
                        foreach (ZipEntry lElementoZIP in lZIP)
                        {
                            //Extraemos los archivos
                            lElementoZIP.Extract(Application.StartupPath, ExtractExistingFileAction.OverwriteSilently);

                            //Guardamos el directorio donde se ha guardado el archivo  
                            rutaFichero = Application.StartupPath + "\\";
                            if (!string.IsNullOrEmpty(carpetaAplicacion)) rutaFichero += carpetaAplicacion;
                            // This is reassigned for every entry, so with several entries only the
                            // last one extracted is launched and checked.
                            rutaFichero += lElementoZIP.FileName;
                        }//foreach
                    }
                    catch
                    {
                        throw;
                    }
                    finally
                    {
                        if (lZIP != null) lZIP.Dispose();
                        lZIP = null;
                    }
                }
                // Si la extension es exe
                else if (extensionArchivo.Length > 0 && extensionArchivo[extensionArchivo.Length - 1].ToUpper() == "EXE")
                {
                    //Obtenemos el directorio donde se va a mover el exe
                    string rutaMoverExe = Application.StartupPath + "\\";
                    if (!string.IsNullOrEmpty(carpetaAplicacion)) rutaMoverExe += carpetaAplicacion;
                    //Obtenemos el nombre del fichero
                    rutaMoverExe += Path.GetFileName(rutaFichero);

                    //Comprobamos que no se este llamando desde el mismo directorio
                    if (rutaFichero != rutaMoverExe)
                    {
                        // The copy overwrites any file of the same name in the startup folder;
                        // later steps use the copied path.
                        File.Copy(rutaFichero, rutaMoverExe, true);
                        rutaFichero = rutaMoverExe;
                    }
                }


                //Comprobamos que los ficheros sean originales
                if (ComprobarOriginalidadArchivoActualizacion(rutaFichero) && ComprobarQueNadieEstaActualizando(rutaFichero))
                {
                    string hapFramework = "\"" + Application.StartupPath + "\"";
                    // The last character of DirBDDatos is dropped, which assumes it ends with a
                    // separator. An empty DirBDDatos would make Remove throw.
                    string directorioBbdd = "\"" + HAPFNegocioConfig.DirBDDatos.Remove(HAPFNegocioConfig.DirBDDatos.Length - 1) + "\"";
                    string cadenaConexion = "\"" + String.Format(CultureInfo.InvariantCulture, "Data Source={0}; Version=3; Password={1};", HAPFNegocioConfig.DatosBDNameNH, "DB_PASSWORD_PLACEHOLDER") + "\"";

                    // The application code from AppSettings is suffixed with the third and fourth
                    // characters of the current year, that is, the last two digits of a four-digit
                    // year.
                    string codigoAplicacionConAnno = ConfigurationManager.AppSettings["CodAplic"] + HAPFDeclaraciones.AnnyoActual.ToString(CultureInfo.CurrentCulture).Substring(2, 2);

                    string versionWs = HAPF00LogicaLlamadasServicios.Instancia.ServidorObtenerUltimaVersionAplicacion(HAPFParametros.AizeRutaWhapaiVersiones, codigoAplicacionConAnno);
                    // ".0" is appended so a local version with no dot, such as "5", still splits
                    // into two parts ("5", "0").
                    string versionDta = HAPF00UtilConstantes.Instancia.VersionActualAplicacion + ".0";
                    string[] versionWsSeparada = versionWs.Split('.');
                    string[] versionDtaSeparada = versionDta.Split('.');
                    // Only the first two dot-separated parts are passed on. For example, "5.3.1"
                    // gives 5 and 3. The web-service version must contain at least one dot, or
                    // reading index 1 throws.
                    string versionWsUp = versionWsSeparada[0];
                    string versionWsDown = versionWsSeparada[1];
                    string versionDtaUp = versionDtaSeparada[0];
                    string versionDtaDown = versionDtaSeparada[1];
                    string separadorEspacio = " ";

                    Process process = new Process();
                    // Shell execution is needed for the "runas" verb, which asks Windows to start
                    // the program elevated.
                    process.StartInfo.UseShellExecute = true;

                    //Comprobamos si somos administradores
                    if (admin) process.StartInfo.Verb = "runas";
                    process.StartInfo.FileName = rutaFichero;
                    // Argument order is startup path, database folder, connection string, remote
                    // major, remote minor, local major, local minor, separated by single spaces.
                    // The three paths and the connection string are quoted, so spaces inside them
                    // stay within one argument.
                    process.StartInfo.Arguments = hapFramework + separadorEspacio + directorioBbdd + separadorEspacio + cadenaConexion + separadorEspacio +
                    versionWsUp + separadorEspacio +
                    versionWsDown + separadorEspacio +
                    versionDtaUp + separadorEspacio +
                    versionDtaDown;
                    // A new process is started from the StartInfo; the current process keeps
                    // running here.
                    Process.Start(process.StartInfo);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the THAPF0FA row for person pNumPer (numDec 0) by pointing the shared state at
        /// that table and person. When OrigenUsuario is set, the result is true for TIPPER 1 or 3.
        /// Otherwise it is true only when REAL is "S" and TIPPER is 1. The state is restored in
        /// finally on every path, and any non-PresentacionException is wrapped in one.
        /// </summary>
        public static bool PresentaDeclaracion(Int16 pNumPer)
        {
            bool htResul = false;
            Estado lEstado = new Estado();
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(lEstado);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                Hapf00Declaraciones.Carpeta00.estado.numDec = 0;
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = pNumPer;
                Dictionary<String, Object> dataRowFA = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);

                if (Hapf00Declaraciones.OrigenUsuario)
                {
                    if ((HAPFUtilFunciones.Val(dataRowFA["TIPPER"]) == 1 || HAPFUtilFunciones.Val(dataRowFA["TIPPER"]) == 3))
                    {
                        htResul = true;
                    }
                }
                else
                {
                    if (dataRowFA["REAL"].ToString() == "S" && HAPFUtilFunciones.Val(dataRowFA["TIPPER"]) == 1)
                    {
                        htResul = true;
                    }
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new PresentacionException(ex);
            }
            finally
            {
                lEstado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
            return htResul;
        }

        /// <summary>
        /// Column kinds with explicitly assigned numbers 0 to 9, so each member keeps its value
        /// regardless of declaration order.
        /// </summary>
        public enum TipoColumna
        {
            TipoCheckBox = 0,
            TipoTextBox = 1,
            TipoLink = 2,
            TipoLinkAzul = 3,
            TipoButton = 4,
            TipoButtonDisable = 5,
            TipoComboBox = 6,
            TipoFecha = 7,
            TipoTextBoxConFormato = 8,
            TipoCondicion = 9
        }

    }
}
