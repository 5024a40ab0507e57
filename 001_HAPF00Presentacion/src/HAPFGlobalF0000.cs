namespace HAPF00.Presentacion
{
    /// <summary>
    /// Valores de los campos sí/no numéricos de la base de datos.
    /// </summary>
    public static class HAPFGlobalF0000
    {
        public enum constantes_booleanBD : short
        {
            Si = 1,
            No = 2
        }
    }
}
