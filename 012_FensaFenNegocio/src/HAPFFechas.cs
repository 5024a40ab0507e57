/*
 * Holds deadline data for confirmation and filing as strings, plus an Int16 origin, behind plain
 * get/set properties. The constructor calls Inicializar, which callers may also call later to
 * reset the object.
 */
using System;

namespace FensaFen.Negocio
{
    /// <summary>
    /// Clase de Negocio que contendra las fechas límite de confirmacion y presentacion 
    /// </summary>
    /// <remarks>Se rellenará a través de DTOParametros -> DTOFechas</remarks>
    public class HAPFFechas
    {
        private String impuesto;
        private Int16 origen;
        /// <summary>
        /// Dates are kept as strings, so no parsing or range check happens here.
        /// </summary>
        private String fecIni;
        private String fecFin;
        private String domiciliacion;
        private String sTCamp;
        private String particular;

        public String Impuesto
        {
            get { return impuesto; }
            set { impuesto = value; }
        }
        public Int16 Origen
        {
            get { return origen; }
            set { origen = value; }
        }
        public String FecIni
        {
            get { return fecIni; }
            set { fecIni = value; }
        }
        public String FecFin
        {
            get { return fecFin; }
            set { fecFin = value; }
        }
        public String Domiciliacion
        {
            get { return domiciliacion; }
            set { domiciliacion = value; }
        }
        public String STCamp
        {
            get { return sTCamp; }
            set { sTCamp = value; }
        }
        public String Particular
        {
            get { return particular; }
            set { particular = value; }
        }

        public HAPFFechas()
        {
            Inicializar();
        }
        /// <summary>
        /// Sets origen to 0 and the five date and text strings to empty but does not touch
        /// impuesto, so impuesto is null on a new object and keeps its value across a reset.
        /// </summary>
        public void Inicializar()
        {
            origen = 0;
            fecIni = "";
            fecFin = "";
            domiciliacion = "";
            sTCamp = "";
            particular = "";
        }
    }
}
