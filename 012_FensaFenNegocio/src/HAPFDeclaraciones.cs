/*
 * Shared application-wide constants and statics: yes and no letters, date format strings for
 * display, storage and logging, database file names, the current exercise year and a few mutable
 * statics. Everything is static, so a value assigned here is seen by every caller in the process;
 * Estado copies AnnyoActual into each new instance.
 */
using System;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Security.Principal;

namespace FensaFen.Negocio
{
    public class HAPFDeclaraciones
    {
        public const string CstrSI = "S";
        public const string CstrNo = "N";

        /// <summary>
        /// Patterns written with braces and a 0 placeholder go to String.Format, while the bare
        /// patterns such as FormatoFechaGuardar go straight to DateTime.ToString.
        /// </summary>
        public static String FormatoFecha = "{0:dd/MM/yyyy}";
        public const String FormatoFechaCompleta = "dd/MM/yyyy hh:mm:ss";
        public const String FormatoFechaGuardar = "yyyy-MM-dd";
        public const String FormatoFechaCompletaGuardar = "yyyy-MM-dd HH:mm:ss";
        public const String FormatoFechaLog = "{0:dd/MM/yyyy HH:mm:ss}";
        public const String FormatoFechaPantallaEuskera = "{0:yyyy/MM/dd}";
        public const String FormatoFechaPantallaCastellano = "{0:dd/MM/yyyy}";
        public static DateTime FechaMinima = System.Convert.ToDateTime("01/01/1901");
        public static String FechaNula = "01/01/1901";

        private static String nombreFicErrores = null;
        public static String NombreFicErrores
        {
            get { return nombreFicErrores; }
            set { nombreFicErrores = value; }
        }
        /// <summary>
        /// The getter falls back to a day-month-year pattern with hyphens when the field is null or
        /// empty, so assigning an empty string restores that default.
        /// </summary>
        private static String formatoFechaCasEus = null;
        public static String FormatoFechaCasEus
        {
            get { if (String.IsNullOrEmpty(formatoFechaCasEus))
                    return "dd-MM-yyyy";
                else
                    return formatoFechaCasEus; }
            set { formatoFechaCasEus = value; }
        }
        // Propiedades de configuración de conexión con BD
        public const String ConfigBDName = "BdRentaPatrimonioXX.accdb";
        public const String ConfigBDNameNH = "BdRentaPatrimonioXX.sqlite";
        public const String DatosBDName = "BdDatosRentaPatrimonioXX.accdb";
        public const String DatosBDNameNH = "BdDatosRentaPatrimonioXX.sqlite";
        public const String ElimBDNameNH = "BdDatosElimXX.sqlite";
        public const String PassBD = "<DB_PASSWORD>";
        
        // El actual ejercicio de declaración (2017)
        public static Int16 AnnyoActual = 2017;
        /// <summary>
        /// Has no initializer, so it reads as 0 until some caller assigns it.
        /// </summary>
        public static decimal CALC_ANT_PUEDE_OPTAR_CONJ;
        /// <summary>
        /// A single static reference shared across the process; it is null until assigned.
        /// </summary>
        public static TablaCabeceras TablaCabeceras;
     }
}
