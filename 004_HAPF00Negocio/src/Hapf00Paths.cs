#region ARCHIVOS INCLUIDOS
#endregion


namespace HAPF00.Negocio
{
	/// <summary>
	/// Clase que contiene las variables de los paths del sistema
	/// </summary>
	public static class Hapf00Paths
	{

		#region Variables

		/// <summary>
		/// Static strings start as null until something assigns them, so reading a path before
		/// configuration yields null rather than an empty string.
		/// </summary>
		static string antecedentes;
		static string envios;
		static string informes;
		static string eliTmp;
		static string copiaSeguridad;
		static string plantillas;
		static string bd;
		static string pictures;
		static string manchas;
		static string ayuda;
        static string cartaPago;
        static string docAdjunta;

		#endregion //Variables 

        /// <summary>
        /// Ruta de archivos de antecedentes
        /// </summary>
        public static string Antecedentes
		{
			set
			{
				antecedentes = value;
			}
			get
			{
				return antecedentes;
			}
		}

        /// <summary>
        /// Ruta de archivos de envios
        /// </summary>
        public static string Envios
		{
			set
			{
				envios = value;
			}
			get
			{
				return envios;
			}
		}

        /// <summary>
        /// Ruta de archivos de informes
        /// </summary>
        public static string Informes
		{
			set
			{
				informes = value;
			}
			get
			{
				return informes;
			}
		}

        /// <summary>
        /// Ruta de archivos temporales
        /// </summary>
        public static string EliTmp
		{
			set
			{
				eliTmp = value;
			}
			get
			{
				return eliTmp;
			}
		}

        /// <summary>
        /// Ruta de copias de seguridad
        /// </summary>
        public static string CopiaSeguridad
		{
			set
			{
				copiaSeguridad = value;
			}
			get
			{
				return copiaSeguridad;
			}
		}

        /// <summary>
        /// Ruta de plantillas
        /// </summary>
        public static string Plantillas
		{
			set
			{
				plantillas = value;
			}
			get
			{
				return plantillas;
			}
		}

        /// <summary>
        /// Ruta de bases de datos
        /// </summary>
        public static string BD
		{
			set
			{
				bd = value;
			}
			get
			{
				return bd;
			}
		}

        /// <summary>
        /// Ruta de imagenes
        /// </summary>
        public static string Pictures
		{
			set
			{
				pictures = value;
			}
			get
			{
				return pictures;
			}
		}

        /// <summary>
        /// Ruta de imagenes
        /// </summary>
        public static string Manchas
		{
			set
			{
				manchas = value;
			}
			get
			{
				return manchas;
			}
		}

        /// <summary>
        /// Ruta donde guardar la ayuda
        /// </summary>
        public static string Ayuda
		{
			set
			{
				ayuda = value;
			}
			get
			{
				return ayuda;
			}
		}

        /// <summary>
        /// Ruta de cartas de pago
        /// </summary>
        public static string CartaPago
        {
            set
            {
                cartaPago = value;
            }
            get
            {
                return cartaPago;
            }
        }

        /// <summary>
        /// Ruta de documentos que se adjuntan a notificaciones electrónicas
        /// </summary>
        public static string DocAdjunta
        {
            set
            {
                docAdjunta = value;
            }
            get
            {
                return docAdjunta;
            }
        }
	}
}
