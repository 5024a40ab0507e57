/*
 * Holds eight text values for one deduction entry as plain get/set properties. They are grouped by
 * the prefixes in, ce and gf and the endings desc, base and tipo. Nothing is parsed, so the values
 * named as bases stay text.
 */
using System.ComponentModel.DataAnnotations;

namespace HAPF00.Negocio
{
    /// <summary>
    /// Clase para obtener las deducciones por actividad económica de un formulario
    /// </summary>
    public class Hapf00DeduccionActividadEconomica
    {
        private string indesc;
        private string cedesc;
        private string gfdesc;
        private string inbase;
        private string cebase;
        private string gfbase;
        private string intipo;
        private string gftipo;


        /// <summary>
        /// The constructor assigns nothing, so every property reads null until it is set, unlike
        /// the constructors here that start their fields at string.Empty.
        /// </summary>
        public Hapf00DeduccionActividadEconomica()
        {
        }


        public string Indesc
        {
            get { return indesc; }
            set { indesc = value; }
        }

        public string Cedesc
        {
            get { return cedesc; }
            set { cedesc = value; }
        }

        public string Gfdesc
        {
            get { return gfdesc; }
            set { gfdesc = value; }
        }

        public string Inbase
        {
            get { return inbase; }
            set { inbase = value; }
        }

        public string Cebase
        {
            get { return cebase; }
            set { cebase = value; }
        }

        public string Gfbase
        {
            get { return gfbase; }
            set { gfbase = value; }
        }

        public string Intipo
        {
            get { return intipo; }
            set { intipo = value; }
        }

        public string Gftipo
        {
            get { return gftipo; }
            set { gftipo = value; }
        }

    }
}
