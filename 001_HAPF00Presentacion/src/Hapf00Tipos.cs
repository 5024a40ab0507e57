namespace HAPF00.Presentacion
{
    /// <summary>
    /// Valores de las pantallas de capital mobiliario.
    /// </summary>
    public static class Hapf00Tipos
    {
        /// <summary>Código de duplicado (su código de CargarMarco).</summary>
        public enum DuplicarPantallas : short
        {
            Pantalla1300 = 69
        }

        /// <summary>Pantalla a la que se vuelve: el resumen de capital mobiliario.</summary>
        public enum Menus : short
        {
            Resumen = 1124
        }
    }
}
