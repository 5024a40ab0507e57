namespace HAPF00.Presentacion
{
    /// <summary>
    /// Código de epígrafe para Hapf00Funciones.ObtenerEpigrafe: 0 no filtra por código.
    /// </summary>
    public static class enumSeccion
    {
        public const int TOTAL = 0;
    }
}
