/*
 * Represents one row of WPE data: identity codes, a group of decimal amounts, NumCar and NumPer,
 * and a run of name, address and other descriptive strings. Unlike the WBI and WTL row classes it
 * has no DataRow constructor. It is filled field by field through its setters after the default
 * constructor has set every string to empty and every number to 0.
 */
#region ARCHIVOS INCLUIDOS


#endregion


namespace HAPF00.Negocio
{
	/// <summary>
	/// Informacion de una linea del fichero WPE
	/// </summary>
	public class Hapf00Wpe
	{
		#region Variables

		string mLetNif;
		string mCodDni;
		/// <summary>
		/// Backs the CodCtr property even though the field name is capitalised differently.
		/// </summary>
		string mCODCTR;
		/// <summary>
		/// Each amount has its own field and property; nothing here sums the amounts or relates
		/// them to one another.
		/// </summary>
		decimal mImpor40;
		decimal mImpor43;
		decimal mImpor47;
		decimal mImpor45;
		decimal mImpor53;
		decimal mImpor55;
		decimal mImpor58;
		string mNumCar;
		/// <summary>
		/// NumPer is the only int among the fields that are not amounts; NumCar, though named like
		/// a number, is a string, so leading zeros or non-digit characters in it are kept.
		/// </summary>
		int mNumPer;
		string mApell1;
		string mApell2;
		string mNombre;
		string mNomPro;
		string mCodPos;
		/// <summary>
		/// Backs the NomMun property; the field name differs from it by one letter, so a search for
		/// the property name will not find this field.
		/// </summary>
		string mNomMum;
		string mNomEnt;
		string mNomCal;
		/// <summary>
		/// Portal, Piso and the other address parts are strings, so letters or blanks are stored as
		/// given, with no numeric check.
		/// </summary>
		string mPortal;
		string mLetPor;
		string mEscale;
		string mPiso;
		string mMano;
		string mNumTel;
		string mDecinco;
		string mPatrst2;
		/// <summary>
		/// Idioma and Sexo are free strings; no fixed set of values is enforced here.
		/// </summary>
		string mIdioma;
		string mSexo;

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
				mCODCTR = value;
			}
			get
			{
				return mCODCTR;
			}
		}

		public decimal Impor40
		{
			set
			{
				mImpor40 = value;
			}
			get
			{
				return mImpor40;
			}
		}

		public decimal Impor43
		{
			set
			{
				mImpor43 = value;
			}
			get
			{
				return mImpor43;
			}
		}

		public decimal Impor47
		{
			set
			{
				mImpor47 = value;
			}
			get
			{
				return mImpor47;
			}
		}

		public decimal Impor45
		{
			set
			{
				mImpor45 = value;
			}
			get
			{
				return mImpor45;
			}
		}

		public decimal Impor53
		{
			set
			{
				mImpor53 = value;
			}
			get
			{
				return mImpor53;
			}
		}

		public decimal Impor55
		{
			set
			{
				mImpor55 = value;
			}
			get
			{
				return mImpor55;
			}
		}

		public decimal Impor58
		{
			set
			{
				mImpor58 = value;
			}
			get
			{
				return mImpor58;
			}
		}

		public string NumCar
		{
			set
			{
				mNumCar = value;
			}
			get
			{
				return mNumCar;
			}
		}

		public int NumPer
		{
			set
			{
				mNumPer = value;
			}
			get
			{
				return mNumPer;
			}
		}

		public string Apell1
		{
			set
			{
				mApell1 = value;
			}
			get
			{
				return mApell1;
			}
		}

		public string Apell2
		{
			set
			{
				mApell2 = value;
			}
			get
			{
				return mApell2;
			}
		}

		public string Nombre
		{
			set
			{
				mNombre = value;
			}
			get
			{
				return mNombre;
			}
		}

		public string NomPro
		{
			set
			{
				mNomPro = value;
			}
			get
			{
				return mNomPro;
			}
		}

		public string CodPos
		{
			set
			{
				mCodPos = value;
			}
			get
			{
				return mCodPos;
			}
		}

		public string NomMun
		{
			set
			{
				mNomMum = value;
			}
			get
			{
				return mNomMum;
			}
		}

		public string NomEnt
		{
			set
			{
				mNomEnt = value;
			}
			get
			{
				return mNomEnt;
			}
		}

		public string NomCal
		{
			set
			{
				mNomCal = value;
			}
			get
			{
				return mNomCal;
			}
		}

		public string Portal
		{
			set
			{
				mPortal = value;
			}
			get
			{
				return mPortal;
			}
		}

		public string LetPor
		{
			set
			{
				mLetPor = value;
			}
			get
			{
				return mLetPor;
			}
		}

		public string Escale
		{
			set
			{
				mEscale = value;
			}
			get
			{
				return mEscale;
			}
		}

		public string Piso
		{
			set
			{
				mPiso = value;
			}
			get
			{
				return mPiso;
			}
		}

		public string Mano
		{
			set
			{
				mMano = value;
			}
			get
			{
				return mMano;
			}
		}

		public string NumTel
		{
			set
			{
				mNumTel = value;
			}
			get
			{
				return mNumTel;
			}
		}

		public string Decinco
		{
			set
			{
				mDecinco = value;
			}
			get
			{
				return mDecinco;
			}
		}

		public string Patrst2
		{
			set
			{
				mPatrst2 = value;
			}
			get
			{
				return mPatrst2;
			}
		}

		public string Idioma
		{
			set
			{
				mIdioma = value;
			}
			get
			{
				return mIdioma;
			}
		}

		public string Sexo
		{
			set
			{
				mSexo = value;
			}
			get
			{
				return mSexo;
			}
		}

		#endregion

		#region Constructores

		/// <summary>
		/// Constructor principal
		/// </summary>
		public Hapf00Wpe()
		{
			// Every string is set to "" and every number to 0, so getters do not return null
			// unless a caller assigns null through a setter.
			mLetNif = "";
			mCodDni = "";
			mCODCTR = "";
			mImpor40 = 0;
			mImpor43 = 0;
			mImpor47 = 0;
			mImpor45 = 0;
			mImpor53 = 0;
			mImpor55 = 0;
			mImpor58 = 0;
			mNumCar = "";
			mNumPer = 0;
			mApell1 = "";
			mApell2 = "";
			mNombre = "";
			mNomPro = "";
			mCodPos = "";
			mNomMum = "";
			mNomEnt = "";
			mNomCal = "";
			mPortal = "";
			mLetPor = "";
			mEscale = "";
			mPiso = "";
			mMano = "";
			mNumTel = "";
			mDecinco = "";
			mPatrst2 = "";
			mIdioma = "";
			mSexo = "";
		}
		#endregion

	}
}
