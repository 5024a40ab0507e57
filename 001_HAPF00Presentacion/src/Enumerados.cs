namespace HAPF00.Presentacion
{
    /// <summary>
    /// Valores de la pantalla de aportaciones financieras subordinadas (F1110).
    /// </summary>
    public static class Enumerados
    {
        /// <summary>Grupo (tipo) de THAPF0GP.</summary>
        public enum EstadoTabla : short
        {
            Grupo1AportacionesSubordinadas = 10
        }

        /// <summary>Código de duplicado (su código de CargarMarco).</summary>
        public enum TipoDuplicado : short
        {
            HAPFF1110AportacionesFinancierasSubordinadas_Duplicar = 709
        }

        /// <summary>Pantalla a la que se vuelve.</summary>
        public enum ModoMarco : short
        {
            Resumen = 7
        }
    }
}
