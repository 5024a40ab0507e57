namespace HAPF00.Presentacion
{
    /// <summary>
    /// Input format a text box applies; the trailing words "SinSigno" and "ConSigno" mean values
    /// without or with sign.
    /// </summary>
    public enum TBFormats
    {
        // General
        Normal,

        // Letras - Sin | Con
        AlfanumericoSinEspacio,
        AlfabeticoConEspacio,
        AlfabeticoSinEspacio,

        // Números
        EnteroSinSigno,
        EnteroConSigno,

        DecimalSinSigno,
        DecimalConSigno,

        // Decimales fijos
        DecimalFijoSinSigno,
        DecimalFijoConSigno,

        // Otros tipos de valores
        Porcentaje,
        /// <summary>
        /// Amount formats; ImporteConSigno also accepts a sign.
        /// </summary>
        Importe,
        ImporteConSigno,

        Hexadecimal,
        Octal,
        Bynario,

        // Otros
        Email,
        Usuario,
    }
}
