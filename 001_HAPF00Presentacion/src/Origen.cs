namespace HAPF00.Presentacion
{
    /// <summary>
    /// Valores del parámetro Origen (THAPFPAR 1) de la instalación.
    /// </summary>
    public enum Origen : long
    {
        /// <summary>Puesto de la Hacienda Foral que graba las declaraciones directamente (XML).</summary>
        Directo = 3
    }
}
