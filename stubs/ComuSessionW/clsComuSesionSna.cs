// Stand-in for the COM component ComuSessionW.clsComuSesionSna: the SNA/CICS session to the tax office's host, a host
// program that is not rebuilt. Only the members the project calls, in their COM shape (setters taken by ref). It keeps
// the values the callers read back; with no host to reach, the sign-on is refused, so no transaction is ever started
// and the callers take their "host not available" path.
namespace ComuSessionW
{
    public class clsComuSesionSna
    {
        private string usuario = string.Empty, palabra = string.Empty, parametros = string.Empty, pantalla = string.Empty;
        private short error;
        private string[,] matrizDatos = new string[1, 2];

        public void set_SetPrimera(ref bool valor) { }
        public void set_SetFichero(ref string valor) { }
        public void set_SetTiempo(ref int valor) { }
        public void set_SetCics(ref string valor) { }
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
            return false;
        }

        /// <summary>No host session can be opened here, so the sign-on is refused.</summary>
        public bool fBolEnviaSignOn(ref string pUsuario, ref string pPalabra)
        {
            return false;
        }

        public string fStrArrancarTransaccion(ref string pParametros, ref short pError)
        {
            pError = error = 1;
            pantalla = string.Empty;
            return pantalla;
        }

        public void fObtenerDatos(ref string pPantalla)
        {
            matrizDatos = new string[1, 2];
        }

        public void fCerrarComunicaciones()
        {
        }
    }
}
