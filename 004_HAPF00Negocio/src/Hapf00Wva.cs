/*
 * Holds one row of twelve values: text codes, short and long counters, and decimal amounts. The
 * values are either blanks from the parameterless constructor or read from a DataRow with
 * upper-case column names. Each property reads and writes its backing field directly, with no
 * checks.
 */
using System;
using System.Data;
using System.Globalization;

namespace HAPF00.Negocio
{
    public class Hapf00Wva
    {
        #region MIEMBROS DEL OBJETO
        private string mLetNif;
	    private string mCodDni;
	    private string mCodCtr;
	    private short mTipBien;
	    private short mNumOrd;
	    private string mDescrip;
	    private long mNumCuen;
        private decimal mNumTit;
        private decimal mValUni;
	    private string mNumPol;
        private decimal mPorTit;
        private decimal mValPar;
        #endregion

        #region ASIGNACION PARAMETROS
        public string LetNif
        {
            get { return mLetNif; }
            set { mLetNif = value; }
        }
        public string CodDni
        {
            get { return mCodDni; }
            set { mCodDni = value; }
        }
        public string CodCtr
        {
            get { return mCodCtr; }
            set { mCodCtr = value; }
        }
        public short TipBien
        {
            get { return mTipBien; }
            set { mTipBien = value; }
        }
        public short NumOrd
        {
            get { return mNumOrd; }
            set { mNumOrd = value; }
        }
        public string Descrip
        {
            get { return mDescrip; }
            set { mDescrip = value; }
        }
        public long NumCuen
        {
            get { return mNumCuen; }
            set { mNumCuen = value; }
        }
        public decimal NumTit
        {
            get { return mNumTit; }
            set { mNumTit = value; }
        }
        public decimal ValUni
        {
            get { return mValUni; }
            set { mValUni = value; }
        }
        public string NumPol
        {
            get { return mNumPol; }
            set { mNumPol = value; }
        }
        public decimal PorTit
        {
            get { return mPorTit; }
            set { mPorTit = value; }
        }
        public decimal ValPar
        {
            get { return mValPar; }
            set { mValPar = value; }
        }
        #endregion

        #region INICIALIZACION
        /// <summary>
        /// Starts from a neutral state: the string fields become empty rather than null, and every
        /// number is zero.
        /// </summary>
        public Hapf00Wva()
	    {            
            mLetNif = "";
            mCodDni = "";
            mCodCtr = "";
            mTipBien = 0;
            mNumOrd = 0;
            mDescrip = "";
            mNumCuen = 0L;
            mNumTit = 0m;
            mValUni = 0m;
            mNumPol = "";
            mPorTit = 0m;
            mValPar = 0m;
        }

        /// <summary>
        /// Each column is looked up by its upper-case name, so a DataRow without, say, "VALPAR"
        /// makes the indexer throw and no object is built. Text columns go through ToString, which
        /// turns DBNull into an empty string. The numeric columns go through Convert, which throws
        /// on DBNull and on out-of-range values, such as 40000 for a short.
        /// </summary>
        public Hapf00Wva(DataRow pRegistro)
        {
            mLetNif  = pRegistro ["LETNIF"].ToString();
            mCodDni  = pRegistro ["CODDNI"].ToString();
            mCodCtr  = pRegistro ["CODCTR"].ToString();
            mTipBien = Convert.ToInt16(pRegistro["TIPBIEN"], CultureInfo.CurrentCulture);
            mNumOrd  = Convert.ToInt16(pRegistro["NUMORD"], CultureInfo.CurrentCulture);
            mDescrip = pRegistro["DESCRIP"].ToString();
            mNumCuen = Convert.ToInt64(pRegistro["NUMCUEN"], CultureInfo.CurrentCulture);
            // The culture only matters when a column holds text. The string "1,5" gives 1.5 where
            // the comma is the decimal separator, but 15 where the comma is a thousands separator.
            mNumTit  = Convert.ToDecimal(pRegistro["NUMTIT"], CultureInfo.CurrentCulture);
            mValUni  = Convert.ToDecimal(pRegistro["VALUNI"], CultureInfo.CurrentCulture);
            mNumPol  = pRegistro["NUMPOL"].ToString();
            mPorTit  = Convert.ToDecimal(pRegistro["PORTIT"], CultureInfo.CurrentCulture);
            mValPar  = Convert.ToDecimal(pRegistro["VALPAR"], CultureInfo.CurrentCulture);
        }
        #endregion
    }       
}
