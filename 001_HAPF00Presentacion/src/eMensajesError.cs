namespace HAPF00.Presentacion
{
    /// <summary>
    /// Mensajes (msg_NNNN) de la carga de contribuyentes.
    /// </summary>
    public enum eMensajesError
    {
        IncorrectoNIF = 9,
        ImportarDatosAnteriores = 553
    }
}
