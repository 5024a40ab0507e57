namespace HAPF00.Presentacion
{
    /// <summary>
    /// Subpantallas (Hapf00Declaraciones.SubPantalla) desde las que se llega a una pantalla.
    /// </summary>
    public static class Hapf00GlobalF00
    {
        public enum constantes_subpantallas
        {
            /// <summary>Deducción de la actividad, que abre C1000 en la pestaña de deducciones.</summary>
            HAPFD1112_DEDUCCIONESMATERNIDAD = 1112
        }
    }
}
