namespace HAPF00.Presentacion
{
    /// <summary>
    /// Grupo (tipo) de THAPF0GP de las ventas con precio aplazado y pantalla de resumen de las
    /// ganancias y pérdidas patrimoniales.
    /// </summary>
    public static class Formulario
    {
        public const short F8000_PrecioAplazado = 7;
        public const short Resumen = 7;
    }
}
