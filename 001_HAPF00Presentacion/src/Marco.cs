namespace HAPF00.Presentacion
{
    /// <summary>
    /// Pantallas de entrada de <see cref="Hapf00UtilFunciones.CargarMarco"/> por impuesto.
    /// </summary>
    public enum Marco : short
    {
        /// <summary>Resumen general de la declaración de Renta.</summary>
        Renta = HAPF00.Negocio.MenuPantalla.ResumenGeneral
    }
}
