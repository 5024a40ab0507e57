/*
 * Represents one row of WBI data as typed values, built either empty or straight from a DataRow
 * with the columns LETNIF, CODDNI, CODCTR, TIPBIEN, NUMORD, DESCRIP, REFCAT, FECCON, PORTIT and
 * VALPAR. Text columns are copied as strings and numeric ones are converted with the current
 * culture, so the row must carry every one of those columns, with convertible values in the
 * numeric ones.
 */
#region ARCHIVOS INCLUIDOS

using System;
using System.Data;
using System.Globalization;

#endregion

namespace HAPF00.Negocio
{
    /// <summary>
    /// Clase que contiene la informacion de una linea del fichero WBI
    /// </summary>
    public class Hapf00Wbi
    {
        #region Variables

        string mLetNif;
        string mCodDni;
        string mCodCtr;
        /// <summary>
        /// TipBien and NumOrd are Int16, so a source value above 32767 or below -32768 makes the
        /// DataRow constructor throw OverflowException.
        /// </summary>
        short mTipBien;
        short mNumOrd;
        string mDescrip;
        string mRefCat;
        /// <summary>
        /// The date is kept as the raw string of the FECCON column; no date parsing happens here.
        /// </summary>
        string mFecCon;
        decimal mPorTit;
        decimal mValPar;

        #endregion

        #region Propiedades

        /// <summary>
		/// Letra del NIF
		/// </summary>
		public string LetNif
		{
			set
			{
				mLetNif = value;
			}
			get
			{
				return mLetNif;
			}
        }

		/// <summary>
		/// Código DNI
		/// </summary>
		public string CodDni
        {
            set
            {
                mCodDni = value;
            }
            get
            {
                return mCodDni;
            }
        }

		public string CodCtr
        {
            set
            {
                mCodCtr = value;
            }
            get
            {
                return mCodCtr;
            }
        }

		public short TipBien
        {
            set
            {
                mTipBien = value;
            }
            get
            {
                return mTipBien;
            }
        }

		public short NumOrd
        {
            set
            {
                mNumOrd = value;
            }
            get
            {
                return mNumOrd;
            }
        }

		public string Descrip
        {
            set
            {
                mDescrip = value;
            }
            get
            {
                return mDescrip;
            }
        }

		public string RefCat
        {
            set
            {
                mRefCat = value;
            }
            get
            {
                return mRefCat;
            }
        }

		public string FecCon
        {
            set
            {
                mFecCon = value;
            }
            get
            {
                return mFecCon;
            }
        }

		public decimal PorTit
        {
            set
            {
                mPorTit = value;
            }
            get
            {
                return mPorTit;
            }
        }

		public decimal ValPar
        {
            set
            {
                mValPar = value;
            }
            get
            {
                return mValPar;
            }
        }

        #endregion

        #region Constructores

        /// <summary>
        /// COnstructor principal
        /// </summary>
        public Hapf00Wbi()
        {
            // Every string starts empty and every number at 0, so getters on a default-built row
            // do not return null until a caller assigns null.
            mLetNif = "";
            mCodDni = "";
            mCodCtr = "";
            mTipBien = 0;
            mNumOrd = 0;
            mDescrip = "";
            mRefCat = "";
            mFecCon = "";
            mPorTit = 0;
            mValPar = 0;
        }

        /// <summary>
        /// A column name missing from the row's table makes the indexer throw ArgumentException.
        /// DBNull in a text column becomes an empty string through ToString, but DBNull in a
        /// numeric column makes Convert throw InvalidCastException.
        /// </summary>
        public Hapf00Wbi(DataRow pRegistro)
        {
            mLetNif = pRegistro["LETNIF"].ToString();
            mCodDni = pRegistro["CODDNI"].ToString();
            mCodCtr = pRegistro["CODCTR"].ToString();
            mTipBien = Convert.ToInt16(pRegistro["TIPBIEN"], CultureInfo.CurrentCulture);
            mNumOrd = Convert.ToInt16(pRegistro["NUMORD"], CultureInfo.CurrentCulture);
            mDescrip = pRegistro["DESCRIP"].ToString();
            mRefCat = pRegistro["REFCAT"].ToString();
            mFecCon = pRegistro["FECCON"].ToString();
            // When PORTIT or VALPAR hold text, the current culture decides the decimal separator:
            // "12,5" gives 12.5 only under a culture that uses the comma as its decimal mark.
            mPorTit = Convert.ToDecimal(pRegistro["PORTIT"], CultureInfo.CurrentCulture);
            mValPar = Convert.ToDecimal(pRegistro["VALPAR"], CultureInfo.CurrentCulture);
        }

        #endregion
    }
}
