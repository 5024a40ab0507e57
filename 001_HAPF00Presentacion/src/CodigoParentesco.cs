namespace HAPF00.Presentacion
{
    /// <summary>
    /// Relación con la declaración de quien pide sus datos fiscales.
    /// </summary>
    public enum CodigoParentesco : short
    {
        Titular = 1,
        Conyuge = 2
    }
}
