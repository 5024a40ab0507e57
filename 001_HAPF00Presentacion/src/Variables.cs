namespace HAPF00.Presentacion
{
    using System;
    using HAPF00.Utilidades;

    /// <summary>
    /// Registro de errores de la aplicación.
    /// </summary>
    public static class Variables
    {
        public static class FicheroLog
        {
            /// <summary>
            /// Anota el error en el fichero de errores sin mostrar mensaje.
            /// </summary>
            public static void AsignarLog(Exception pError)
            {
                HAPF00UtilErrores.TratamientoError(pError, string.Empty, false, false, false);
            }
        }
    }
}
