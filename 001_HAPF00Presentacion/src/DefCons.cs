/*
 * Gathers table and field name constants: names prefixed nom hold table names, names prefixed
 * campo hold field names, each value being the part after the prefix.
 */
namespace HAPF00.Presentacion
{
    /// <summary>
    /// Nombres de tablas y campos de la carpeta.
    /// </summary>
    public static class DefCons
    {
        public const string nomTHAPF0DE = "THAPF0DE";
        public const string nomTHAPF0LQ = "THAPF0LQ";
        public const string nomTHAPFAUX = "THAPFAUX";
        public const string nomTHFPTVAL = "THFPTVAL";
        public const string campoNUMCUEN = "NUMCUEN";
        public const string campoNUMDEC = "NUMDEC";
        public const string campoNUMTIT = "NUMTIT";
        public const string campoREAL = "REAL";
        public const string campoVALUNI = "VALUNI";
    }
}
