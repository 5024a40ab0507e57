// Stand-in for the COM component ComuSessionW.clsComuSesionSna: the SNA/CICS session to the tax office's host, a host
// program that is not rebuilt. Only the members the project calls, in their COM shape (setters taken by ref). The
// host is the host stand-in of the services stand-in (stubs/ServiciosHacienda/Host.cs): the CICS name the program
// sets (THAPFPAR 13) is its address. A sign-on sends the user and password there and is accepted only if the host
// knows them; each transaction sends its parameters with them and gets back the host's screen (GetError 1 when the
// host can't be reached). fObtenerDatos splits a screen's data (after the 80-character header, before the end mark)
// at "|" into the fields of GetgMatrizDatos, rows from 1, value in column 1.
using System;
using System.Net;
using System.Text;

namespace ComuSessionW
{
    public class clsComuSesionSna
    {
        private string usuario = string.Empty, palabra = string.Empty, parametros = string.Empty, pantalla = string.Empty, cics = string.Empty;
        private short error;
        private string[,] matrizDatos = new string[1, 2];

        public void set_SetPrimera(ref bool valor) { }
        public void set_SetFichero(ref string valor) { }
        public void set_SetTiempo(ref int valor) { }
        public void set_SetCics(ref string valor) { cics = valor; }
        public void set_SetLua(ref string valor) { }
        public void set_SetFull(ref bool valor) { }
        public void set_SetTam(ref int valor) { }
        public void set_SetBloq(ref bool valor) { }
        public void set_SetUsuario(ref string valor) { usuario = valor; }
        public void set_SetPalabra(ref string valor) { palabra = valor; }
        public void set_SetParametros(ref string valor) { parametros = valor; }
        public void set_SetError(ref short valor) { error = valor; }
        public void set_SetPantalla(ref string valor) { pantalla = valor; }

        public string GetUsuario { get { return usuario; } }
        public string GetPalabra { get { return palabra; } }
        public string GetParametros { get { return parametros; } }
        public short GetError { get { return error; } }
        public string GetPantalla { get { return pantalla; } }
        public string[,] GetgMatrizDatos { get { return matrizDatos; } }

        public bool fInicializarComunicaciones(ref string pFichero, ref int pTiempo, ref string pCics, ref string pLua, ref bool pFull, ref int pTam, ref bool pBloq)
        {
            cics = pCics;
            return !string.IsNullOrEmpty(cics);
        }

        /// <summary>The host accepts the user and password, or refuses them (or can't be reached).</summary>
        public bool fBolEnviaSignOn(ref string pUsuario, ref string pPalabra)
        {
            usuario = pUsuario;
            palabra = pPalabra;
            try
            {
                Enviar(string.Empty);
                return true;
            }
            catch (WebException)
            {
                return false;
            }
        }

        public string fStrArrancarTransaccion(ref string pParametros, ref short pError)
        {
            try
            {
                pantalla = Enviar(pParametros);
                pError = error = 0;
            }
            catch (WebException)
            {
                pantalla = string.Empty;
                pError = error = 1;
            }
            return pantalla;
        }

        public void fObtenerDatos(ref string pPantalla)
        {
            string datos = pPantalla.Length > 84 ? pPantalla.Substring(80, pPantalla.Length - 84) : string.Empty;
            string[] campos = datos.Length == 0 ? new string[0] : datos.Split('|');
            matrizDatos = new string[campos.Length + 1, 2];
            for (int i = 0; i < campos.Length; i++)
                matrizDatos[i + 1, 1] = campos[i].Trim();
        }

        public void fCerrarComunicaciones()
        {
        }

        private string Enviar(string pCuerpo)
        {
            HttpWebRequest peticion = (HttpWebRequest)WebRequest.Create(new Uri(new Uri(cics.EndsWith("/") ? cics : cics + "/"), pCuerpo.Length == 0 ? "signon" : "transaccion"));
            peticion.Method = "POST";
            peticion.KeepAlive = false;
            peticion.Headers["Usuario"] = usuario ?? string.Empty;
            peticion.Headers["Clave"] = palabra ?? string.Empty;
            byte[] cuerpo = Encoding.UTF8.GetBytes(pCuerpo);
            // Without the thread's SynchronizationContext: under Mono a request made from the windows' thread can wait
            // for its reply until the timeout.
            System.Threading.SynchronizationContext contexto = System.Threading.SynchronizationContext.Current;
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                using (System.IO.Stream salida = peticion.GetRequestStream())
                    salida.Write(cuerpo, 0, cuerpo.Length);
                using (WebResponse respuesta = peticion.GetResponse())
                using (System.IO.StreamReader lector = new System.IO.StreamReader(respuesta.GetResponseStream(), Encoding.UTF8))
                    return lector.ReadToEnd();
            }
            finally
            {
                System.Threading.SynchronizationContext.SetSynchronizationContext(contexto);
            }
        }
    }
}
