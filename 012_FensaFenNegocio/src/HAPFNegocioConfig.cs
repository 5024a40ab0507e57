/*
 * Static holder for configuration: directories and file names for the config, data and Elim
 * databases, each in a plain and an NH variant, plus a security switch and an error-file path. As
 * a static class its values exist once per process and every reader sees the latest assignment.
 * Nothing here checks the values or combines a directory with a file name.
 */
namespace FensaFen.Negocio
{
    /// <summary>
    /// Clase para manipular los parámetros de aplicación de configuración
    /// </summary>
    public static class HAPFNegocioConfig
    {
        private static string dirBDConfig;
        private static string configBDName;
        private static string configBDNameNH;
        private static string dirBDDatos;
        private static string datosBDName;
        private static string datosBDNameNH;
        private static string dirBDElim;
        private static string elimBDName;
        private static string elimBDNameNH;
        /// <summary>
        /// The only field with an initializer: it starts as the letter N, equal to
        /// HAPFDeclaraciones.CstrNo, while every other field starts null.
        /// </summary>
        private static string seguridadActivada = "N";
        private static string pathFicheroErrores;

        public static string DirBDConfig
        {
            get { return dirBDConfig; }
            set { dirBDConfig = value; }
        }

        /// <summary>
        /// Shares its name with the constant HAPFDeclaraciones.ConfigBDName but is a separate
        /// settable static that starts null; it does not take that constant's value.
        /// </summary>
        public static string ConfigBDName
        {
            get { return configBDName; }
            set { configBDName = value; }
        }

        public static string ConfigBDNameNH
        {
            get { return configBDNameNH; }
            set { configBDNameNH = value; }
        }

        public static string DirBDDatos
        {
            get { return dirBDDatos; }
            set { dirBDDatos = value; }
        }

        public static string DatosBDName
        {
            get { return datosBDName; }
            set { datosBDName = value; }
        }

        public static string DatosBDNameNH
        {
            get { return datosBDNameNH; }
            set { datosBDNameNH = value; }
        }

        public static string DirBDElim
        {
            get { return dirBDElim; }
            set { dirBDElim = value; }
        }

        public static string ElimBDName
        {
            get { return elimBDName; }
            set { elimBDName = value; }
        }

        public static string ElimBDNameNH
        {
            get { return elimBDNameNH; }
            set { elimBDNameNH = value; }
        }

        public static string SeguridadActivada
        {
            get { return seguridadActivada; }
            set { seguridadActivada = value; }
        }

        public static string PathFicheroErrores
        {
            get { return pathFicheroErrores; }
            set { pathFicheroErrores = value; }
        }
    }
}
