/*
 * Two helpers for tables and their errors. TablaCabeceras is a serializable holder of nine totals:
 * seven whole counts and two amounts. HAPFTratamientoErrores.Error flattens an Estado into one
 * pipe-separated text line.
 */
namespace FensaFen.Negocio
{
    /// <summary>
    /// Only the members marked DataMember below are serialized, so the private backing fields never
    /// appear on their own.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class TablaCabeceras
    {
        public TablaCabeceras() { }
        /// <summary>
        /// Arguments map in order onto the nine fields. The last two are ints that are widened to
        /// double for TotImpp and TotImpn.
        /// </summary>
        public TablaCabeceras(int pTotCar, int pTotDec, int pTotDecp, int pTotDecn, int pTotDec0, int pTotDeci, int pTotDecc, int pTotImpp, int pTotImpn)
        {
            totCar = pTotCar; totDec = pTotDec; totDecp = pTotDecp; totDecn = pTotDecn; totDec0 = pTotDec0; totDeci = pTotDeci; totDecc = pTotDecc; totImpp = pTotImpp; totImpn = pTotImpn;
        }

        private int totCar;
        [System.Runtime.Serialization.DataMember]
        public int TotCar
        {
            get { return totCar; }
            set { totCar = value; }
        }
        private int totDec;
        [System.Runtime.Serialization.DataMember]
        public int TotDec
        {
            get { return totDec; }
            set { totDec = value; }
        }
        private int totDecp;
        [System.Runtime.Serialization.DataMember]
        public int TotDecp
        {
            get { return totDecp; }
            set { totDecp = value; }
        }
        private int totDecn;
        [System.Runtime.Serialization.DataMember]
        public int TotDecn
        {
            get { return totDecn; }
            set { totDecn = value; }
        }
        private int totDec0;
        [System.Runtime.Serialization.DataMember]
        public int TotDec0
        {
            get { return totDec0; }
            set { totDec0 = value; }
        }
        private int totDeci;
        [System.Runtime.Serialization.DataMember]
        public int TotDeci
        {
            get { return totDeci; }
            set { totDeci = value; }
        }
        private int totDecc;
        [System.Runtime.Serialization.DataMember]
        public int TotDecc
        {
            get { return totDecc; }
            set { totDecc = value; }
        }
        /// <summary>
        /// This amount, like totImpn, is a double, unlike the seven int counts above it.
        /// </summary>
        private double totImpp;
        [System.Runtime.Serialization.DataMember]
        public double TotImpp
        {
            get { return totImpp; }
            set { totImpp = value; }
        }
        private double totImpn;
        [System.Runtime.Serialization.DataMember]
        public double TotImpn
        {
            get { return totImpn; }
            set { totImpn = value; }
        }
    }
    public class HAPFTratamientoErrores
    {
        public static string Error(Estado dato)
        {
            // A null Estado gives an empty string instead of throwing.
            if (dato == null)
                return "";
            // The ten values always come in this order, joined by nine pipes. A null string member
            // adds nothing between its pipes, so a value is known by its position. For example,
            // "2020||3|..." has an empty nomTabla.
            string retorno = dato.Ejercicio + "|" + dato.nomTabla + "|" + dato.numAct + "|"
                 + dato.numCar + "|" + dato.numDec + "|" + dato.numEle + "|"
                 + dato.numPer1 + "|" + dato.numPer2 + "|" + dato.numSec + "|" + dato.tipo;
            return retorno;
        }

    }
}
