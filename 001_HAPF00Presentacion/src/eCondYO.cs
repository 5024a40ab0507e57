namespace HAPF00.Presentacion
{
    /// <summary>
    /// Relación de una condición de búsqueda en la carpeta.
    /// </summary>
    public enum eCondYO : short
    {
        Igual = 1
    }
}
