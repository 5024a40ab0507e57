namespace HAPF00.Presentacion
{
    /// <summary>
    /// Resultados de Hapf00UtilFuncionesGenerales.ValidarDniCif que rechazan el NIF.
    /// </summary>
    public enum TipoNif : short
    {
        ConError = 1,
        EsNIE = 2
    }
}
