namespace HAPF00.Presentacion
{
    /// <summary>
    /// Sección pedida a Hapf00Funciones.ObtenerEpigrafe. La lista de epígrafes se lee entera (0 no
    /// filtra por sección) y la pantalla la filtra después por epígrafe empresarial.
    /// </summary>
    public static class enumEmpresarial
    {
        public const short TODOS = 0;
        public const short SI = 0;
        public const short NO = 0;
    }
}
