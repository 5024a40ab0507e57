namespace HAPF00.Presentacion
{
    /// <summary>
    /// Opciones de declaración (ParametrosGenerales.OpcionDeclaracion) del menú de Renta.
    /// </summary>
    public static class TiposDeclaracion
    {
        /// <summary>Consulta general.</summary>
        public const short Consulta = 7;
    }
}
