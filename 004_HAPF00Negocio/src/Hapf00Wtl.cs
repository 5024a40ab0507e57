/*
 * Represents one row of WTL data, built empty or from a DataRow. The three identity strings and
 * the TEXTOC and TEXTOE text columns are copied as strings, while NUMDEC, TIPO and NUMSEC are
 * converted to Int16 with the current culture.
 */
#region ARCHIVOS INCLUIDOS

using System;
using System.Data;
using System.Globalization;

#endregion


namespace HAPF00.Negocio
{
	/// <summary>
	/// Informacion de una linea del fichero WTL
	/// </summary>
	public class Hapf00Wtl
	{
		#region Variables

		string mLetNif;
		string mCodDni;
		string mCodCtr;
		short mNumDec;
		short mTipo;
		short mNumSec;
		/// <summary>
		/// Both texts are stored whole; nothing here splits or trims them.
		/// </summary>
		string mTextoc;
		string mTextoe;

		#endregion

		#region Propiedades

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

		public short NumDec
		{
			set
			{
				mNumDec = value;
			}
			get
			{
				return mNumDec;
			}
		}

		public short Tipo
		{
			set
			{
				mTipo = value;
			}
			get
			{
				return mTipo;
			}
		}

		public short NumSec
		{
			set
			{
				mNumSec = value;
			}
			get
			{
				return mNumSec;
			}
		}

		public string Textoc
		{
			set
			{
				mTextoc = value;
			}
			get
			{
				return mTextoc;
			}
		}

		public string Textoe
		{
			set
			{
				mTextoe = value;
			}
			get
			{
				return mTextoe;
			}
		}

		#endregion

		#region Constructores

		/// <summary>
		/// Constructor principal
		/// </summary>
		public Hapf00Wtl()
		{
			mLetNif = "";
			mCodDni = "";
			mCodCtr = "";
			mNumDec = 0;
			mTipo = 0;
			mNumSec = 0;
			mTextoc = "";
			mTextoe = "";
		}

		/// <summary>
		/// Each named column must exist in the row's table or the indexer throws ArgumentException.
		/// DBNull in a text column yields an empty string, whereas DBNull or a value outside the
		/// Int16 range in NUMDEC, TIPO or NUMSEC makes Convert throw.
		/// </summary>
		public Hapf00Wtl(DataRow pRegistro)
		{
			mLetNif = pRegistro["LETNIF"].ToString();
			mCodDni = pRegistro["CODDNI"].ToString();
			mCodCtr = pRegistro["CODCTR"].ToString();
			mNumDec = Convert.ToInt16(pRegistro["NUMDEC"], CultureInfo.CurrentCulture);
			mTipo = Convert.ToInt16(pRegistro["TIPO"], CultureInfo.CurrentCulture);
			mNumSec = Convert.ToInt16(pRegistro["NUMSEC"], CultureInfo.CurrentCulture);
			mTextoc = pRegistro["TEXTOC"].ToString();
			mTextoe = pRegistro["TEXTOE"].ToString();
		}
		#endregion

	}
}
