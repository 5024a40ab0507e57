/*
 * Holds one record of numeric amounts, all stored as double, keyed by the pair Numcar and Numdec,
 * with value equality defined on that key alone. Every property is a virtual auto-property with no
 * validation or computation, so a subclass or runtime proxy can override any accessor. Totals such
 * as Total or Totded are only what callers store. Equals and GetHashCode read only the two key
 * properties, which lets instances be matched by key in dictionaries and sets. The key therefore
 * has to stay fixed while an instance sits in such a collection, or its hash would move and
 * lookups would miss it.
 */
using System;

using System.ComponentModel.DataAnnotations;

namespace FensaFen.Negocio
{
	/// <summary>
	/// Marked Serializable, so the backing field of every auto-property takes part in runtime
	/// serialization; no member is excluded with NonSerialized.
	/// </summary>
	[Serializable]
	public class Thapf0LQ
	{


		/// <summary>
		/// First half of the key read by Equals and GetHashCode. It starts as null on a new
		/// instance, and null is treated as an ordinary key value rather than rejected, so two
		/// instances with null here and the same Numdec compare equal.
		/// </summary>
		public virtual string Numcar { get; set; }

		/// <summary>
		/// Second half of the key. As an int it defaults to 0, and it adds its own value to the
		/// hash, since Int32.GetHashCode returns the number itself.
		/// </summary>
		public virtual int Numdec { get; set; }

		public virtual double Retenc { get; set; }

		public virtual double Renint { get; set; }

		public virtual double Segsoc { get; set; }

		public virtual double Mutual { get; set; }

		public virtual double Cuosin { get; set; }

		public virtual double Orgpol { get; set; }

		public virtual double Defjur { get; set; }

		public virtual double Difer { get; set; }

		public virtual double Bonif { get; set; }

		public virtual double Nettra { get; set; }

		public virtual double Netact { get; set; }

		public virtual double Netcai { get; set; }

		public virtual double Netcam { get; set; }

		public virtual double Impren { get; set; }

		/// <summary>
		/// A stored figure only: nothing in this class sums the other amounts into it, so it stays
		/// 0.0 until assigned and does not follow later changes to other properties.
		/// </summary>
		public virtual double Total { get; set; }

		public virtual double Riraco { get; set; }

		public virtual double Rircom { get; set; }

		public virtual double Rirp96 { get; set; }

		public virtual double Rirp97 { get; set; }

		public virtual double Rirp98 { get; set; }

		public virtual double Rirpen { get; set; }

		public virtual double Salren { get; set; }

		public virtual double Basimp { get; set; }

		public virtual double Totred { get; set; }

		public virtual double Pencom { get; set; }

		public virtual double Epsmin { get; set; }

		public virtual double Excapl { get; set; }

		public virtual double Epsapo { get; set; }

		public virtual double Epscon { get; set; }

		public virtual double Redtri { get; set; }

		public virtual double Bliqge { get; set; }

		public virtual double Blncom { get; set; }

		public virtual double Blraco { get; set; }

		public virtual double Blra99 { get; set; }

		public virtual double Blrcom { get; set; }

		public virtual double Blrc99 { get; set; }

		public virtual double Blrp96 { get; set; }

		public virtual double Blrp97 { get; set; }

		public virtual double Blrp98 { get; set; }

		public virtual double Blrp99 { get; set; }

		public virtual double Blrpen { get; set; }

		public virtual double Blrpe1 { get; set; }

		public virtual double Bligco { get; set; }

		public virtual double Ganpni { get; set; }

		public virtual double Bliggr { get; set; }

		public virtual double Cuoige { get; set; }

		public virtual double Ganpae { get; set; }

		public virtual double Tipred { get; set; }

		public virtual double Hasta { get; set; }

		public virtual double Impor1 { get; set; }

		public virtual double Resto { get; set; }

		public virtual double Porcen { get; set; }

		public virtual double Impor2 { get; set; }

		public virtual double Tipmed { get; set; }

		public virtual double Reducc { get; set; }

		public virtual double Cuoefe { get; set; }

		public virtual double Cuoies { get; set; }

		public virtual double Cuotot { get; set; }

		public virtual double Descen { get; set; }

		public virtual double Dedali { get; set; }

		public virtual double Dedasc { get; set; }

		public virtual double Discon { get; set; }

		public virtual double Disotr { get; set; }

		public virtual double Deddis { get; set; }

		public virtual double Dedalq { get; set; }

		public virtual double Dedviv { get; set; }

		public virtual double Invadq { get; set; }

		public virtual double Finadq { get; set; }

		public virtual double Creemp { get; set; }

		public virtual double Adqpar { get; set; }

		public virtual double Deddon { get; set; }

		public virtual double Doblei { get; set; }

		public virtual double Doblii { get; set; }

		public virtual double Dedcme { get; set; }

		public virtual double Trafis { get; set; }

		public virtual double Trafii { get; set; }

		public virtual double Atrcap { get; set; }

		/// <summary>
		/// Like Total, a plain stored value that is not derived from any other property here.
		/// </summary>
		public virtual double Totded { get; set; }

		/// <summary>
		/// Dobi99 and Dobi00 are stored separately from Dobi3 through Dobi0 further down; the class
		/// links none of them.
		/// </summary>
		public virtual double Dobi99 { get; set; }

		public virtual double Dobi00 { get; set; }

		public virtual double Cuoliq { get; set; }

		public virtual double Incper { get; set; }

		public virtual double Retpro { get; set; }

		public virtual double Retagr { get; set; }

		public virtual double Retpag { get; set; }

		public virtual double Retarr { get; set; }

		public virtual double Retcap { get; set; }

		public virtual double Retfon { get; set; }

		public virtual double Retpre { get; set; }

		public virtual double Rettfi { get; set; }

		public virtual double Totpag { get; set; }

		public virtual double Cuodif { get; set; }

		public virtual double Decesp { get; set; }

		public virtual double Nfretr { get; set; }

		public virtual double Nfpens { get; set; }

		public virtual double Nfpeco { get; set; }

		public virtual double Nfndes { get; set; }

		public virtual double Nfrepr { get; set; }

		public virtual double Nfreco { get; set; }

		public virtual double Nfdife { get; set; }

		public virtual double Totret { get; set; }

		public virtual double Toting { get; set; }

		public virtual double Biggap { get; set; }

		public virtual double Bigimc { get; set; }

		public virtual double Biggps { get; set; }

		public virtual double Biegap { get; set; }

		public virtual double Bieren { get; set; }

		public virtual double Biesum { get; set; }

		public virtual double Discom { get; set; }

		public virtual double Gancom { get; set; }

		public virtual double Bieimc { get; set; }

		public virtual double Biegps { get; set; }

		public virtual double Perbig { get; set; }

		public virtual double Perbie { get; set; }

		public virtual double Ppgm1G { get; set; }

		public virtual double Ppgm2G { get; set; }

		public virtual double Ppam1G { get; set; }

		public virtual double Ppam2G { get; set; }

		public virtual double Ppcm1G { get; set; }

		public virtual double Ppcm2G { get; set; }

		public virtual double Dpco95 { get; set; }

		public virtual double Dpco96 { get; set; }

		public virtual double Dpco97 { get; set; }

		public virtual double Dpco98 { get; set; }

		public virtual double Cpcoto { get; set; }

		public virtual double Cppc96 { get; set; }

		public virtual double Cppc97 { get; set; }

		public virtual double Cppc98 { get; set; }

		public virtual double Cppcto { get; set; }

		public virtual double Disp95 { get; set; }

		public virtual double Disp96 { get; set; }

		public virtual double Disp97 { get; set; }

		public virtual double Disp98 { get; set; }

		public virtual double Dispto { get; set; }

		public virtual double Gapa00 { get; set; }

		public virtual double Ppgm1E { get; set; }

		public virtual double Ppgm2E { get; set; }

		public virtual double Ppam1E { get; set; }

		public virtual double Ppam2E { get; set; }

		public virtual double Ppcm1E { get; set; }

		public virtual double Ppcm2E { get; set; }

		public virtual double Pcombig1 { get; set; }

		public virtual double Pcombig2 { get; set; }

		public virtual double Pcombig3 { get; set; }

		public virtual double Pcombig4 { get; set; }

		public virtual double Pacobig1 { get; set; }

		public virtual double Pacobig2 { get; set; }

		public virtual double Pacobig3 { get; set; }

		public virtual double Pacobig4 { get; set; }

		public virtual double Ppcobig1 { get; set; }

		public virtual double Ppcobig2 { get; set; }

		public virtual double Ppcobig3 { get; set; }

		public virtual double Ppcobig4 { get; set; }

		public virtual double Pcombie1 { get; set; }

		public virtual double Pcombie2 { get; set; }

		public virtual double Pcombie3 { get; set; }

		public virtual double Pcombie4 { get; set; }

		public virtual double Pacobie1 { get; set; }

		public virtual double Pacobie2 { get; set; }

		public virtual double Pacobie3 { get; set; }

		public virtual double Pacobie4 { get; set; }

		public virtual double Ppcobie1 { get; set; }

		public virtual double Ppcobie2 { get; set; }

		public virtual double Ppcobie3 { get; set; }

		public virtual double Ppcobie4 { get; set; }

		public virtual double Rictec { get; set; }

		public virtual double Blrc4 { get; set; }

		public virtual double Blrc3 { get; set; }

		public virtual double Blrc2 { get; set; }

		public virtual double Blrc1 { get; set; }

		public virtual double Blrtec { get; set; }

		public virtual double Excapp { get; set; }

		public virtual double Excapc { get; set; }

		public virtual double Dedado { get; set; }

		public virtual double Dedm65 { get; set; }

		public virtual double Dedcem { get; set; }

		public virtual double Dedarr { get; set; }

		public virtual double Dedfom { get; set; }

		/// <summary>
		/// Dobi3 down to Dobi0 are four independent values with no array or ordering between them;
		/// changing one leaves the others untouched.
		/// </summary>
		public virtual double Dobi3 { get; set; }

		public virtual double Dobi2 { get; set; }

		public virtual double Dobi1 { get; set; }

		public virtual double Dobi0 { get; set; }

		public virtual double Bascal { get; set; }

		/// <summary>
		/// Dinv4 through Dinv0, and Dcre4 through Dcre0 below, are each stored one by one. Totinv
		/// and Totcre keep their own values and are not recomputed when these change.
		/// </summary>
		public virtual double Dinv4 { get; set; }

		public virtual double Dinv3 { get; set; }

		public virtual double Dinv2 { get; set; }

		public virtual double Dinv1 { get; set; }

		public virtual double Dinv0 { get; set; }

		public virtual double Dcre4 { get; set; }

		public virtual double Dcre3 { get; set; }

		public virtual double Dcre2 { get; set; }

		public virtual double Dcre1 { get; set; }

		public virtual double Dcre0 { get; set; }

		public virtual double Totinv { get; set; }

		public virtual double Totcre { get; set; }

		/// <summary>
		/// Distinct from Impor1 and Impor2 earlier in the class: each has its own backing store, so
		/// writing one never changes the other.
		/// </summary>
		public virtual double Impor1X { get; set; }

		public virtual double Impor2X { get; set; }

		public virtual double Impor3 { get; set; }

		public virtual double Impor4 { get; set; }

		public virtual double Impor5 { get; set; }

		public virtual double Impor6 { get; set; }

		public virtual double Impor7 { get; set; }

		public virtual double Impor8 { get; set; }

		public virtual double Impor9 { get; set; }

		public virtual double Impor10 { get; set; }

		public virtual double Impor11 { get; set; }

		public virtual double Impor12 { get; set; }

		public virtual double Impor13 { get; set; }

		public virtual double Impor14 { get; set; }

		public virtual double Impor15 { get; set; }

		public virtual double Basima { get; set; }

		public virtual double Pencoma { get; set; }

		public virtual double Bligah { get; set; }

		public virtual double Bligto { get; set; }

		public virtual double Spsdis { get; set; }

		public virtual double Spsemp { get; set; }

		public virtual double Spsapo { get; set; }

		public virtual double Spscon { get; set; }

		public virtual double Spsotr { get; set; }

		public virtual double Sdeotr { get; set; }

		public virtual double Dedgen { get; set; }

		public virtual double Dedppr { get; set; }

		public virtual double Dedsps { get; set; }

		/// <summary>
		/// Pinv4 through Pinv0 and Pcre4 through Pcre0 follow the same separate-slot pattern as
		/// Dinv and Dcre; no property here ties the two series together.
		/// </summary>
		public virtual double Pinv4 { get; set; }

		public virtual double Pinv3 { get; set; }

		public virtual double Pinv2 { get; set; }

		public virtual double Pinv1 { get; set; }

		public virtual double Pinv0 { get; set; }

		public virtual double Pcre4 { get; set; }

		public virtual double Pcre3 { get; set; }

		public virtual double Pcre2 { get; set; }

		public virtual double Pcre1 { get; set; }

		public virtual double Pcre0 { get; set; }

		public virtual double Retemp { get; set; }

		/// <summary>
		/// Rirc4 down to Rirc1 have no zero-suffixed member, unlike the Dinv, Pinv and Dobi series,
		/// which run down to 0.
		/// </summary>
		public virtual double Rirc4 { get; set; }

		public virtual double Rirc3 { get; set; }

		public virtual double Rirc2 { get; set; }

		public virtual double Rirc1 { get; set; }

		/// <summary>
		/// Returns true only when both key properties match. None of the double amounts are
		/// compared, so two records with the same Numcar and Numdec but different figures are
		/// equal. Example: two freshly created instances both have Numcar null and Numdec 0, so
		/// Equals returns true for them.
		/// </summary>
		public override bool Equals(Object obj) {
			
			// A null argument is never equal, and returning here keeps the key reads below from
			// running against null.
			if ( obj == null)
				return false;

			// The as cast yields null for any object that is neither a Thapf0LQ nor a subclass of
			// it, so another type is simply unequal instead of throwing. A subclass instance with
			// the same key does compare equal.
			Thapf0LQ entity = obj as Thapf0LQ;
			if (entity == null)
				return false;

			// PRIMARY KEY IS COMPARED
			if (Numcar==entity.Numcar) 
				if (Numdec==entity.Numdec) 
				return true;

			// Reached when either key part differs. String == compares contents ordinally and
			// case-sensitively, so Numcar values "A" and "a" count as different keys.
			return false;
		}

		/// <summary>
		/// Hashes exactly the two properties that Equals compares, so equal instances always get
		/// equal hashes, as Dictionary and HashSet require.
		/// </summary>
		public override int GetHashCode()
		{
			// 31 is the multiplier and 1 the seed; each key part is folded in as result = 31 *
			// result + partHash.
			int hash = 31;
			int result = 1;
			// A null Numcar contributes 0 instead of calling GetHashCode on null. Traced for
			// Numcar null and Numdec 5: 31 * 1 + 0 = 31, then 31 * 31 + 5 = 966.
			result = hash * result + ( Numcar==null ? 0:Numcar.GetHashCode());
			// In C#'s default unchecked context this int arithmetic wraps around instead of
			// throwing when large string hashes push it past Int32 range.
			result = hash * result + Numdec.GetHashCode();
			// On runtimes that randomize string hashing, such as .NET Core, this value differs
			// between processes, so it is not suitable for storing or for comparing across runs.
			return result;
		}
	}
}
