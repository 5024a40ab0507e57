/*
 * Holds nine text values for one record as plain get/set properties in a data contract class. Its
 * fields match those of HAPF00NegocioXhfpt007, except that none of these properties carries
 * DataMember. Every value is stored as a string, including those named as dates, so no date
 * format, length or range is checked here.
 */
using System.Runtime.Serialization;

namespace HAPF00.Negocio
{
    [DataContractAttribute]
    public class HAPF00NegocioXhfpt001
    {
        private string dni;
        private string numdec;
        private string result;
        private string fecenv;
        private string puesto;
        private string observaciones;
        private string aparcada;
        private string fechagrabacion;
        private string fechavolcado;

        /// <summary>
        /// Every field starts as string.Empty, so a fresh instance never returns null, but a setter
        /// still accepts null and keeps it.
        /// </summary>
        public HAPF00NegocioXhfpt001()
        {
            dni = string.Empty;
            numdec = string.Empty;
            result = string.Empty;
            fecenv = string.Empty;
            puesto = string.Empty;
            observaciones = string.Empty;
            aparcada = string.Empty;
            fechagrabacion = string.Empty;
            fechavolcado = string.Empty;
        }

        public string Dni
        {
            get { return dni; }
            set { dni = value; }
        }

        public string Numdec
        {
            get { return numdec; }
            set { numdec = value; }
        }

        public string Result
        {
            get { return result; }
            set { result = value; }
        }

        /// <summary>
        /// Fecenv is stored exactly as given; any date parsing is left to the code that reads it.
        /// </summary>
        public string Fecenv
        {
            get { return fecenv; }
            set { fecenv = value; }
        }

        public string Puesto
        {
            get { return puesto; }
            set { puesto = value; }
        }

        public string Observaciones
        {
            get { return observaciones; }
            set { observaciones = value; }
        }

        public string Aparcada
        {
            get { return aparcada; }
            set { aparcada = value; }
        }

        public string Fechagrabacion
        {
            get { return fechagrabacion; }
            set { fechagrabacion = value; }
        }

        public string Fechavolcado
        {
            get { return fechavolcado; }
            set { fechavolcado = value; }
        }
    }//class
}//namespace
