/*
 * A plain data holder for a module row: a string code, an Int16 order, paired C and E descriptions
 * and units, and a Decimal unit value, each behind a get/set property with no checks. The empty
 * constructor leaves the strings null and the numbers zero.
 */
using System;

namespace FensaFen.Negocio
{
    public class HAPFModulo
    {
        private String codigo;
        private Int16 orden;
        private String descripcionC;
        private String descripcionE;
        private String unidadC;
        private String unidadE;
        /// <summary>
        /// Decimal keeps the unit value exact in base ten, avoiding binary floating-point rounding.
        /// </summary>
        private Decimal vUnitario;
        public HAPFModulo()
        {}

        public String Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }
        public Int16 Orden
        {
            get { return orden; }
            set { orden = value; }
        }
        public String DescripcionC
        {
            get { return descripcionC; }
            set { descripcionC = value; }
        }
        public String DescripcionE
        {
            get { return descripcionE; }
            set { descripcionE = value; }
        }
        public String UnidadC
        {
            get { return unidadC; }
            set { unidadC = value; }
        }
        public String UnidadE
        {
            get { return unidadE; }
            set { unidadE = value; }
        }
        public Decimal VUnitario
        {
            get { return vUnitario; }
            set { vUnitario = value; }
        }
    }
}
