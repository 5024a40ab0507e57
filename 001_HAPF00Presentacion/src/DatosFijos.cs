/*
 * Holds string constants for table names and for the S and N values of a field, grouped in two
 * nested static classes.
 */
namespace HAPF00.Presentacion
{
    /// <summary>
    /// Nombres de tablas de la carpeta y valores fijos de campos.
    /// </summary>
    public static class DatosFijos
    {
        /// <summary>
        /// Each constant equals its own name in upper case, so Tablas.Thapf0Da can stand wherever
        /// the table name string is expected.
        /// </summary>
        public static class Tablas
        {
            public const string Thapf0Aa = "THAPF0AA";
            public const string Thapf0Av = "THAPF0AV";
            public const string Thapf0Da = "THAPF0DA";
            public const string Thapf0De = "THAPF0DE";
            public const string Thapf0Fa = "THAPF0FA";
            public const string Thapf0Ga = "THAPF0GA";
            public const string Thapf0Lq = "THAPF0LQ";
            public const string Thapf0Ms = "THAPF0MS";
            public const string Thapf0Tc = "THAPF0TC";
            public const string Thapf0Td = "THAPF0TD";
            public const string Thapf0Tl = "THAPF0TL";
            public const string Thapfcab = "THAPFCAB";
        }

        public static class ValoresCampos
        {
            /// <summary>
            /// As const values they are compiled into calling code, so changing them needs callers
            /// rebuilt.
            /// </summary>
            public const string SabasSi = "S";
            public const string SabasNo = "N";
        }
    }
}
