namespace HAPF00.Presentacion
{
    /// <summary>
    /// Resultados de Hapf00UtilFuncionesGenerales.ValidarDniCif que hacen inservible el NIF para
    /// buscar su fichero de datos fiscales.
    /// </summary>
    public enum enumConsultaFichero
    {
        MalFormado = 1,
        Duplicado = 2,
        NoExistente = 3
    }
}
