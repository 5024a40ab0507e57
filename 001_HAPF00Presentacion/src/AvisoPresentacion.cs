namespace HAPF00.Presentacion
{
    /// <summary>
    /// Mensajes (msg_NNNN) de las validaciones de las pantallas de entrada.
    /// </summary>
    public enum AvisoPresentacion
    {
        PorcentajeIncorrecto = 1,
        ObligatorioKO = 6
    }
}
