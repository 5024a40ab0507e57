namespace HAPF00.Presentacion
{
    /// <summary>
    /// Tipo de acceso del puesto que se envía a los servicios de listados.
    /// </summary>
    public enum Hapf00Accesos : short
    {
        eUsuario = 1,
        eGestoria = 2,
        eBanco = 3,
        eDalvelia = 4
    }
}
