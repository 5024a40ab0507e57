namespace HAPF00.Presentacion
{
    /// <summary>
    /// Número de persona (NUMPER) en la declaración.
    /// </summary>
    public enum TipoPersonaEnDeclaracion : short
    {
        Declarante = 1
    }
}
