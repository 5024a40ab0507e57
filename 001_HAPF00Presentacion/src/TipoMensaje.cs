namespace HAPF00.Presentacion
{
    /// <summary>
    /// Mensajes (msg_NNNN) de la pantalla de observaciones.
    /// </summary>
    public enum TipoMensaje
    {
        CAPXCE500 = 551,
        C0419 = 552
    }
}
