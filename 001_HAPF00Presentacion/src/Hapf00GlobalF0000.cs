namespace HAPF00.Presentacion
{
    /// <summary>
    /// Constantes de la pantalla de actividades económicas (C1000).
    /// </summary>
    public static class Hapf00GlobalF0000
    {
        /// <summary>Código de duplicado de la pantalla (su código de CargarMarco).</summary>
        public enum constantes_duplicar : short
        {
            HAPFC1000_ACTIVIDADES = 4
        }

        /// <summary>Tipo de THAPF0TL de los textos de censo de las actividades.</summary>
        public enum constantes_tipos
        {
            HAPFC1000_ACTIVIDADES = 23
        }

        /// <summary>Mensajes (msg_NNNN) de la pantalla.</summary>
        public static class constantes_errores
        {
            public const int EPIGRAFESPROFE = 411;
            public const int ERROR12 = 554;
            public const int ERROR154 = 1;
            public const int ERROR17 = 556;
            public const int SOCIEDADCIVILCONDNI = 555;
        }
    }
}
