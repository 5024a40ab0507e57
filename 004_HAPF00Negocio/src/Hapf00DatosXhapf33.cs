using System;

//Para sede electronica.

namespace HAPF00.Negocio
{
    public class Hapf00DatosXhapf33
    {
        //Aqui guardaremos todos los datos emigrables del WIN50 que detras ira a la tabla XHAPF33
        public Int16 Ejercicio { get; set; }
        public string Proceso { get; set; }
        /// <summary>
        /// The dates are non-nullable, so an unset date reads as DateTime.MinValue. Proceso and
        /// Varios start null.
        /// </summary>
        public DateTime FechaInicial { get; set; }
        public DateTime FechaFinal { get; set; }
        public DateTime FechaBaja { get; set; }
        public string Varios { get; set; }
        public Hapf00DatosXhapf33()
        {

        }
    }
}
