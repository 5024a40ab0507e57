namespace HAPF00.Presentacion
{
    /// <summary>
    /// Modo de obtener los datos fiscales: los dos primeros son los de identificación en la sede
    /// electrónica (THAPFPAR 34).
    /// </summary>
    public enum ModoObtencionAntecedentes : short
    {
        Certificado = 1,
        UsuarioClave = 2,
        Ambos = 3,
        Ficheros = 4
    }
}
