namespace HAPF00.Presentacion
{
    /// <summary>
    /// Pantallas a las que se vuelve tras cerrar una declaración de Patrimonio.
    /// </summary>
    public enum Pantalla : short
    {
        /// <summary>Pantalla de inicio (nueva/abrir).</summary>
        FormularioAuto = HAPF00.Negocio.MenuPantalla.NuevaAbrir
    }
}
