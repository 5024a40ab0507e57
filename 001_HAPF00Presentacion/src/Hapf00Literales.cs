namespace HAPF00.Presentacion
{
    /// <summary>
    /// Nombres de tablas y campos de la carpeta, valores de campos y modos de cálculo de las
    /// actividades económicas.
    /// </summary>
    public static class Hapf00Literales
    {
        public static class constantesTablas
        {
            public const string THAPF0AE = "THAPF0AE";
            public const string THAPF0FA = "THAPF0FA";
            public const string THAPF0TL = "THAPF0TL";
        }

        public static class constantesCampos
        {
            public const string IDENTI = "IDENTI";
            public const string NIFAR1 = "NIFAR1";
            public const string NIFAR2 = "NIFAR2";
            public const string NUMEPI = "NUMEPI";
            public const string NUMPER = "NUMPER";
            public const string PORPAR = "PORPAR";
            public const string SOCCAP = "SOCCAP";
            public const string TEXTOC = "TEXTOC";
            public const string TEXTOE = "TEXTOE";
            public const string TIPEST = "TIPEST";
            public const string TOTRET = "TOTRET";
            public const string SN_S = "S";
            public const string SN_N = "N";
        }

        /// <summary>
        /// Valores de TIPEST (modo de cálculo del rendimiento de la actividad).
        /// </summary>
        public static class constantesModosCalculoActividad
        {
            public const string DIRECTANORMAL = "1";
            public const string DIRECTASIMPLIFICADA = "3";
            public const string OBJETIVANORMALOORGANICA = "5";
            public const string OBJETIVASIMPLIFICADA = "6";
        }

        /// <summary>
        /// Textos de censo (TEXTOE de THAPF0TL) por modo de estimación: directa normal o simplificada.
        /// </summary>
        public static class codigoCensoActividad
        {
            public const string EDN = "EDN";
            public const string EDS = "EDS";
        }
    }
}
