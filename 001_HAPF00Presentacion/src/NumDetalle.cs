namespace HAPF00.Presentacion
{
    /// <summary>
    /// Tipos de registro de THAPF0TL/THFPT0TL del estado de un pago por pasarela.
    /// </summary>
    public static class NumDetalle
    {
        public const short NFRPasarela = 7;
        public const short RefPasarela = 10;
        public const short Liquidar65 = 65;
        public const short ControlPasarela = 66;
        public const short LetraPasarela = 67;
        public const short Liberar69 = 69;
    }
}
