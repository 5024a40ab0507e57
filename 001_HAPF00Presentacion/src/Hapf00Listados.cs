/*
 * Builds temporary PDF names for listings and left-pads numbers with zeros; NombrePdf relies on
 * RellenarCeros, and a static language setting is shared process-wide.
 */
using HAPF00.Negocio;
using HAPF00.Utilidades;
using VelreLor.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;

namespace HAPF00.Presentacion
{
    public static class Hapf00Listados
    { // Clase Estática
      /// <summary>
      /// Clase para control de LISTADOS. 
      /// </summary>
      // Control de Idioma
        private static string idiomaListados = "";
        public static string IdiomaListados
        {
            get { return idiomaListados; }
            set { idiomaListados = value; }
        }
        public static string NombrePdf()
        {
            try
            {
                // The name is "~listado_", today's date as ddMMyyyy, "_", a random number padded
                // to 10 digits, then ".pdf"; Next(1, 1000000000) gives at most 9 digits, so 4821
                // becomes "0000004821".
                Random rnd = new Random();
                long ldblSec = rnd.Next(1, 1000000000);
                return "~listado_" + String.Format(CultureInfo.CurrentCulture, "{0:ddMMyyyy}", DateTime.Now.Date) +
                       "_" + RellenarCeros(ldblSec, 10) + ".pdf"; // Incrementado a 10, pues generaba error y el nombre excedia el nº de caracteres a mostar.
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                // On failure the error is logged and an empty name returned.
                return "";
            }
        }
        public static string RellenarCeros(long pint64Entrada, int pintNumDig)
        {
            try
            {
                string lstrLong = pint64Entrada.ToString(CultureInfo.CurrentCulture);
                string lstrCeros = "";
                // Zeros are added only when the text is shorter than the width: 123 at width 5
                // gives "00123", while longer text comes back unchanged; a gap above Int16 range
                // throws into the catch.
                if (pintNumDig - lstrLong.Length >= 0) lstrCeros = new string(Convert.ToChar("0", CultureInfo.CurrentCulture), Convert.ToInt16(pintNumDig - lstrLong.Length, CultureInfo.CurrentCulture));
                return lstrCeros + lstrLong;
            }
            catch (Exception ex)
            {
                // Both arguments are logged, joined by "@", before returning "".
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(pint64Entrada) +
                                                    "@" + HAPFUtilTratamientoErrores.Error(pintNumDig));
                return "";
            }
        }

        ///<summary>
        ///Lanzar listados
        ///</summary>
        public static void LanzarListados(Generales pParametrosGenerales, Carpeta pCarpeta, bool borrador, ref Collection<Dictionary<string, object>> pTablaActual)
        {
        }
    }
}
