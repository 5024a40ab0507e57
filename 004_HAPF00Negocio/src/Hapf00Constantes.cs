namespace HAPF00.Negocio
{
    /// <summary>
    /// Codes shared by the menu frame and the prefill. The message codes are keys of the message
    /// resource read by Hapf00UtilFunciones.MsgError; the options are the wealth-tax cases of
    /// HAPFFrmVentanaMarco.LanzaMenu.
    /// </summary>
    public static class Hapf00Constantes
    {
        /// <summary>Question: leave the open return without saving it?</summary>
        public const int MSG_ERROR_GUARDAR_NUEVA = 2;
        /// <summary>A return is already open.</summary>
        public const int MSG_ERROR_ABIERTA_NUEVA = 4;
        /// <summary>No return is open.</summary>
        public const int MSG_ERROR_ABRIR = 127;
        /// <summary>The open return has no taxpayer whose fiscal data could be asked for.</summary>
        public const int MSG_INFORMACION_ANTECEDENTES_DATOS_FISC = 549;
        /// <summary>Changing the language loses what has not been saved.</summary>
        public const int MSG_INFORMACION_PERDIDA_DATOS = 550;

        /// <summary>Language codes of HAPFUtilFunciones.CambiarIdioma.</summary>
        public const string IDIOMA_CAST = "C";
        public const string IDIOMA_EUS = "E";

        public const short OPCION_NUEVA = 21;
        public const short OPCION_MODIFICAR = 22;
        public const short OPCION_CONSULTAR = 23;
        public const short OPCION_BORRAR = 25;
        /// <summary>Has no case in LanzaMenu: it only records the option.</summary>
        public const short OPCION_IMP_PATR = 26;
        public const short OPCION_DUPLICAR = 27;
        public const short OPCION_LOTES_RECUPERAR = 28;
        public const short OPCION_LOTES_GENERAR = 29;

        public const short PANTALLA_PRINCIPAL = MenuPantalla.NuevaAbrir;

        public const string THAPF0DE = "THAPF0DE";
        public const string THAPF0FA = "THAPF0FA";

        public static class CtesTablas
        {
            public static class NombreTablas
            {
                public const string THAPF0CP = "THAPF0CP";
                public const string THAPF0DE = "THAPF0DE";
                public const string THAPF0TL = "THAPF0TL";
                public const string THAPFINM = "THAPFINM";
            }

            /// <summary>Record types of THAPF0TL.</summary>
            public enum TipoRegistroTLs
            {
                VALUE__26 = Tipo0TL.CuentaDevolucion26
            }

            /// <summary>Tax codes of the prefill data lines, compared as text.</summary>
            public static class CodigoImpuestoTLs
            {
                public const string VALUE__520 = "520";
            }
        }

        public static class CtesFuncionalidad
        {
            public static class Carpeta00
            {
                /// <summary>
                /// Values of ParametrosGenerales.OpcionDeclaracion. In ModoCPDE, a new provisional
                /// settlement (option 4 of LanzaMenuRenta), the prefill clears the return type of
                /// every CP and DE header so that the calculation chooses it again.
                /// </summary>
                public enum OpcionTrabajoPrecreacion
                {
                    ModoCPDE = 4
                }
            }
        }
    }

    public static class Datos
    {
        /// <summary>Indexes of the array returned by HAPF00Host.CalculaLongitudyNumerodeRegistro.</summary>
        public enum eTr
        {
            Longitud = 0,
            NumeroRegistro = 1
        }
    }
}
