namespace HAPF00.Presentacion
{
    /// <summary>
    /// Mensajes (msg_NNNN) de las validaciones de pantalla.
    /// </summary>
    public static class Hapf00Mensajes
    {
        public const int FaltanObligatorios = 6;
        public const int NIF = 9;
    }
}
