//Para sede electronica.

namespace HAPF00.Negocio

{
    /// <summary>
    /// Holds header values (a tax code, EjerAno, FecEnv, NumPue, CodOri, Oficina), then the Tot
    /// counters, the TotImpp and TotImpn amounts and the ErrorRV flag. Nothing here computes or
    /// cross-checks the totals, so keeping them consistent is up to the code that fills them.
    /// </summary>
    public class Hapf00Cab
    {
        private string mImpuesto;
        public string Impuesto
        {
            set { mImpuesto = value; }
            get { return mImpuesto; }
        }

        /// <summary>
        /// EjerAno and NumPue are int here, while HAPF00DatosCarpeta keeps Ejerano and NumPue as
        /// strings. Values copied between the two classes need conversion.
        /// </summary>
        private int mEjerAno;
        public int EjerAno
        {
            set { mEjerAno = value; }
            get { return mEjerAno; }
        }

        private string mFecEnv;
        public string FecEnv
        {
            set { mFecEnv = value; }
            get { return mFecEnv; }
        }

        private int mNumPue;
        public int NumPue
        {
            set { mNumPue = value; }
            get { return mNumPue; }
        }

        private int mCodOri;
        public int CodOri
        {
            set { mCodOri = value; }
            get { return mCodOri; }
        }

        private int mOficina;
        public int Oficina
        {
            set { mOficina = value; }
            get { return mOficina; }
        }

        private int mTotCar;
        public int TotCar
        {
            set { mTotCar = value; }
            get { return mTotCar; }
        }

        private int mTotDec;
        public int TotDec
        {
            set { mTotDec = value; }
            get { return mTotDec; }
        }

        private int mTotDecp;
        public int TotDecp
        {
            set { mTotDecp = value; }
            get { return mTotDecp; }
        }

        private int mTotDecn;
        public int TotDecn
        {
            set { mTotDecn = value; }
            get { return mTotDecn; }
        }

        private int mTotDec0;
        public int TotDec0
        {
            set { mTotDec0 = value; }
            get { return mTotDec0; }
        }

        private int mTotDeci;
        public int TotDeci
        {
            set { mTotDeci = value; }
            get { return mTotDeci; }
        }

        private int mTotDecc;
        public int TotDecc
        {
            set { mTotDecc = value; }
            get { return mTotDecc; }
        }

        /// <summary>
        /// TotImpp and TotImpn are double, so amounts are binary approximations and sums can drift
        /// by small fractions. Round them before comparing for equality or printing them.
        /// </summary>
        private double mTotImpp;
        public double TotImpp
        {
            set { mTotImpp = value; }
            get { return mTotImpp; }
        }

        private double mTotImpn;
        public double TotImpn
        {
            set { mTotImpn = value; }
            get { return mTotImpn; }
        }

        /// <summary>
        /// ErrorRV starts false and changes only when a caller sets it; no code in this class sets
        /// it to true.
        /// </summary>
        private bool mErrorRV;
        public bool ErrorRV
        {
            set { mErrorRV = value; }
            get { return mErrorRV; }
        }

        /// <summary>
        /// Most assignments repeat the defaults a new object already has. The exceptions are
        /// mImpuesto and mFecEnv, which would otherwise be null and become empty strings here.
        /// </summary>
        public Hapf00Cab()
        {
            mImpuesto = "";
            mEjerAno = 0;
            mFecEnv = "";
            mNumPue = 0;
            mCodOri = 0;
            mOficina = 0;
            mTotCar = 0;
            mTotDec = 0;
            mTotDecp = 0;
            mTotDecn = 0;
            mTotDec0 = 0;
            mTotDeci = 0;
            mTotDecc = 0;
            mTotImpp = 0;
            mTotImpn = 0;
            mErrorRV = false;
        }
    }
}
