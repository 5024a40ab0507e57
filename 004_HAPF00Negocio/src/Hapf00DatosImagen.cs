/*
 * Holds file and record values (Ruta, Fichero, Numero, Fecha and others) as auto-properties with
 * no logic. After the empty constructor, strings are null, numbers are 0 and Fecha is
 * DateTime.MinValue until set.
 */
using System;

//Para sede electronica.

namespace HAPF00.Negocio
{
    public class Hapf00DatosImagen
    {
        public string NumeroCaida { get; set; }
        public int NumeroCaja { get; set; }
        public DateTime Fecha { get; set; }
        public string Origen { get; set; }
        public Int16 Anyo { get; set; }
        public int Numero { get; set; }
        public Int16 Orden { get; set; }
        public string Fichero { get; set; }
        public Int16 Ejercicio { get; set; }
        public string Ruta { get; set; }
        public string Impuesto { get; set; }
        public Int16 Modelo { get; set; }

        public Hapf00DatosImagen()
        {

        }
    }
}
