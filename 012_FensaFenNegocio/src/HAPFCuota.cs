/*
 * Holds four decimal values, BasLiq, BasLiqHasta, CuoInt and TipApl, each starting at zero behind
 * an unchecked get/set property; nothing here relates them or derives one from another.
 */
namespace FensaFen.Negocio
{
    public class HAPFCuota
    {
        //
        // Atributos
        //
        private decimal basliq;
        private decimal basliqhasta;
        private decimal cuoint;
        private decimal tipapl;

        //
        // Constructores
        //
        public HAPFCuota()
        {
            // Decimal fields already default to zero, so these assignments do not change a new
            // instance.
            basliq = 0;
            basliqhasta = 0;
            cuoint = 0;
            tipapl = 0;
        }

        //
        // Declaracion de propiedades
        //
        #region Propiedades
        public decimal BasLiq
        {
            get { return basliq; }
            set { basliq = value; }
        }

        public decimal BasLiqHasta
        {
            get { return basliqhasta; }
            set { basliqhasta = value; }
        }

        public decimal CuoInt
        {
            get { return cuoint; }
            set { cuoint = value; }
        }

        public decimal TipApl
        {
            get { return tipapl; }
            set { tipapl = value; }
        }
        #endregion
    }
}
