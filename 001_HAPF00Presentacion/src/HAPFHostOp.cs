/*
 * Signs on to the host to check the configured credentials. ObtenerLuaPC reads KVMOTOR.INI in the
 * Windows folder. There the first letter of CONFIGURACION/ENTORNO picks the DESARROLLO or LOCAL
 * section, whose LUA value becomes Hapf00Declaraciones.LuaPC. InicializarClaseComunicaciones runs
 * it first and then copies that LUA, the CICS name and the host user and password into the shared
 * comunica object. It then initializes the object, sends a sign-on, closes the connection and
 * returns the sign-on result. CarpetaWindows and LeerIni call kernel32 on Windows and do the same
 * work in managed code under Mono.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.Runtime.InteropServices;
using HAPF00.Presentacion;
using HAPF00.Logica;
using HAPF00.Negocio;
using FensaFen.Negocio;

namespace HAPF00.Presentacion
{
    public class HAPFHostOp
    {
        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern uint GetWindowsDirectory(System.Text.StringBuilder lpBuffer, uint uSize);

        [DllImport("kernel32.dll")]
        private static extern uint GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, System.Text.StringBuilder lpReturnedString, uint nSize, string lpFileName);

        // Under Mono there is no kernel32: the Windows folder is %WINDIR% (the program's folder when it is not set)
        // and the INI file is read as GetPrivateProfileString reads it.
        private static readonly bool mono = Type.GetType("Mono.Runtime") != null;

        /// <summary>
        /// Fills lpBuffer with the Windows folder and returns its length, which the caller uses to
        /// cut off the buffer's padding; under Mono uSize is not checked.
        /// </summary>
        private static uint CarpetaWindows(System.Text.StringBuilder lpBuffer, uint uSize)
        {
            if (!mono)
                return GetWindowsDirectory(lpBuffer, uSize);
            // Trailing separators are trimmed because the caller appends a backslash and
            // KVMOTOR.INI itself.
            string carpeta = (Environment.GetEnvironmentVariable("WINDIR") ?? AppDomain.CurrentDomain.BaseDirectory).TrimEnd('/', '\\');
            lpBuffer.Length = 0;
            lpBuffer.Append(carpeta);
            return (uint)carpeta.Length;
        }

        /// <summary>
        /// Returns the value's length, or 0 when the key is missing and the default is empty, which
        /// ObtenerLuaPC treats as error 545.
        /// </summary>
        private static uint LeerIni(string lpAppName, string lpKeyName, string lpDefault, System.Text.StringBuilder lpReturnedString, uint nSize, string lpFileName)
        {
            if (!mono)
                return GetPrivateProfileString(lpAppName, lpKeyName, lpDefault, lpReturnedString, nSize, lpFileName);
            // Backslashes become the platform separator so the Windows-style path built by the
            // caller opens under Mono; a missing file leaves the default value.
            string valor = lpDefault, seccion = null, fichero = lpFileName.Replace('\\', System.IO.Path.DirectorySeparatorChar);
            foreach (string linea in System.IO.File.Exists(fichero) ? System.IO.File.ReadAllLines(fichero) : new string[0])
            {
                // Any line starting with "[" opens a section; key lines before the first section
                // have a null section and do not match the names passed here.
                if (linea.Trim().StartsWith("["))
                    seccion = linea.Trim().Trim('[', ']');
                else if (string.Equals(seccion, lpAppName, StringComparison.OrdinalIgnoreCase) && linea.Contains("=")
                    && string.Equals(linea.Split('=')[0].Trim(), lpKeyName, StringComparison.OrdinalIgnoreCase))
                {
                    // Section and key compare case-insensitively, the value is everything after
                    // the first "=" trimmed, and the first matching key wins.
                    valor = linea.Substring(linea.IndexOf('=') + 1).Trim();
                    break;
                }
            }
            // Like the native call, at most nSize - 1 characters are kept: with nSize 8,
            // "ABCDEFGHIJ" becomes "ABCDEFG".
            valor = valor.Substring(0, Math.Min(valor.Length, (int)nSize - 1));
            lpReturnedString.Length = 0;
            lpReturnedString.Append(valor);
            return (uint)valor.Length;
        }

        /// <summary>
        ///  Inicializar las comunicaciones con el host.
        /// </summary>
        /// <returns>Retorna Si es Ok</returns>
        public bool InicializarClaseComunicaciones()
        {
            try
            {
                // When the LUA cannot be read, error 545 has already been shown and the comunica
                // object is left untouched.
                if (ObtenerLuaPC())
                {
                    bool _Primera = true;
                    string _Fichero = "C:\\TMP\\VBPRUCOMUNI.TXT";
                    int _Tiempo = 25000;
                    string _Cics = HAPFParametros.NombreCics;
                    string _Lua = Hapf00Declaraciones.LuaPC;
                    
                    bool _Full = true;
                    int _Tam = 32768;
                    bool _Bloq = true;
                    string _Usuario = Hapf00Declaraciones.UsuarioHost;
                    string _Palabra = Hapf00Declaraciones.ClaveHost;

                    // The setters take their values by ref, and the same locals are passed again
                    // to fInicializarComunicaciones below.
                    HAPF00DeclaracionesValvator.comunica.set_SetPrimera(ref _Primera);
                    HAPF00DeclaracionesValvator.comunica.set_SetFichero(ref _Fichero);
                    HAPF00DeclaracionesValvator.comunica.set_SetTiempo(ref _Tiempo);
                    HAPF00DeclaracionesValvator.comunica.set_SetCics(ref _Cics);
                    HAPF00DeclaracionesValvator.comunica.set_SetLua(ref _Lua);
                    HAPF00DeclaracionesValvator.comunica.set_SetFull(ref _Full);
                    HAPF00DeclaracionesValvator.comunica.set_SetTam(ref _Tam);
                    HAPF00DeclaracionesValvator.comunica.set_SetBloq(ref _Bloq);
                    HAPF00DeclaracionesValvator.comunica.set_SetUsuario(ref _Usuario);
                    HAPF00DeclaracionesValvator.comunica.set_SetPalabra(ref _Palabra);

                    HAPF00DeclaracionesValvator.comunica.fInicializarComunicaciones(ref _Fichero, ref _Tiempo, ref _Cics, ref _Lua, ref _Full, ref _Tam, ref _Bloq);
                    // The connection is closed on both outcomes and only the sign-on result is
                    // returned; an exception from these calls is rethrown without reaching
                    // fCerrarComunicaciones.
                    if (HAPF00DeclaracionesValvator.comunica.fBolEnviaSignOn(ref _Usuario, ref _Palabra))
                    {
                        HAPF00DeclaracionesValvator.comunica.fCerrarComunicaciones();
                        return true;
                    }
                    else
                    {
                        HAPF00DeclaracionesValvator.comunica.fCerrarComunicaciones();
                        return false;
                    }

                }
                else return false;
           }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                
            }
        }

        private bool ObtenerLuaPC()
        {
            try
            {
                uint _tamDirectorioSis = 255; 

                System.Text.StringBuilder _RutaIni = new System.Text.StringBuilder(new string(' ', 260));
                // The 260-space buffer is cut to the returned length in the next statement,
                // dropping the padding left after the folder name.
                uint iTamDirectorioSis = CarpetaWindows(_RutaIni, _tamDirectorioSis);

                //'//Capturamos la ruta completa del windows.
                string sRutaIni = _RutaIni.ToString().Substring(0, int.Parse(iTamDirectorioSis.ToString(CultureInfo.CurrentCulture), CultureInfo.CurrentCulture)) + "\\KVMOTOR.INI";

                //'///Capturamos la letra de la conexion actual.
                System.Text.StringBuilder _spcon = new System.Text.StringBuilder(new string(' ', 8));
                uint iFuntionOk;

                // An 8-character buffer holds at most 7 characters; a result of 0 means ENTORNO is
                // missing or empty.
                iFuntionOk = LeerIni("CONFIGURACION", "ENTORNO", "", _spcon, 8, sRutaIni);

                if (iFuntionOk != 0)
                {
                    // Only the first letter counts, upper-cased: "desarrollo" is cut to "desarro"
                    // and gives "D".
                    _spcon = new StringBuilder(_spcon.ToString().Substring(0, 1).ToUpper(CultureInfo.CurrentCulture));
                }
                else
                {
                    //' Error al obtener el entorno en la PC      
                    Hapf00UtilFunciones.MsgError(545);
                    return false;
                }

                //'///Capturamos la letra asociada al apurador con la letra encontrada.
                //'//Validar que sea correcta

                if (_spcon.ToString().Trim() == "D")
                {
                    // D reads LUA from DESARROLLO while E and P both read it from LOCAL, each time
                    // into a fresh 8-space buffer.
                    _spcon = new StringBuilder(new string(' ', 8));
                    iFuntionOk = LeerIni("DESARROLLO", "LUA", "", _spcon, 8, sRutaIni);//'Get Lua from my .INI file
                }
                else if ((_spcon.ToString().Trim() == "E") || (_spcon.ToString().Trim() == "P"))
                {
                    _spcon = new StringBuilder(new string(' ', 8));
                    iFuntionOk = LeerIni("LOCAL", "LUA", "", _spcon, 8, sRutaIni); //'Get Lua from my .INI file
                }

                //'//Obtenemos la ruta de archivo con la letra del apurador valida.

                if (iFuntionOk != 0)
                {
                    // LuaPC is "W" plus the second to fourth characters of the trimmed LUA, so
                    // "X1A2" gives "W1A2" and the value needs at least four characters.
                    Hapf00Declaraciones.LuaPC = "W" + _spcon.ToString().Trim().Substring(1,3);
                }
                else
                {
                    //' Error al obtener el entorno en la PC      
                    Hapf00UtilFunciones.MsgError(545);
                    return false;
                }

                return true;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
            }

        }
    }
}
