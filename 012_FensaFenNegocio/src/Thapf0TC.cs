/*
 * Holds one record of amounts keyed by Numcar and Numper, with Equals and GetHashCode defined on
 * that pair only. Its properties are virtual auto-properties with no logic, so totals such as
 * Totred and Totapo are whatever callers store, not sums kept in step with other fields. Dniper is
 * plain data and is not part of the key, so two records with the same pair but different Dniper
 * compare equal.
 */
using System;

using System.ComponentModel.DataAnnotations;

namespace FensaFen.Negocio
{
	[Serializable]
	public class Thapf0TC
	{


		public virtual string Numcar { get; set; }

		public virtual int Numper { get; set; }

		public virtual string Dniper { get; set; }

		public virtual double Redtos { get; set; }

		public virtual double Epsemp { get; set; }

		public virtual double Segemp { get; set; }

		public virtual double Rincap { get; set; }

		/// <summary>
		/// Totred is stored independently. Changing Redtos, Epsemp or any other amount does not
		/// update it.
		/// </summary>
		public virtual double Totred { get; set; }

		public virtual double Segmut { get; set; }

		public virtual double Cuosin { get; set; }

		public virtual double Orgpol { get; set; }

		public virtual double Defjur { get; set; }

		public virtual double Gasded { get; set; }

		public virtual double Rednet { get; set; }

		public virtual double Bast01 { get; set; }

		public virtual double Bast02 { get; set; }

		public virtual double Bast03 { get; set; }

		public virtual double Bast04 { get; set; }

		public virtual double Pencom { get; set; }

		public virtual double Aminus { get; set; }

		public virtual double Penapl { get; set; }

		public virtual double Apopro { get; set; }

		/// <summary>
		/// Totapo likewise keeps only the value last assigned; Apopro and Apocon are separate
		/// fields and are not added into it.
		/// </summary>
		public virtual double Totapo { get; set; }

		public virtual double Apocon { get; set; }

		public virtual double Biende { get; set; }

		public virtual double Deudas { get; set; }

		public virtual double Patnet { get; set; }

		public virtual double Exccon { get; set; }

		public virtual double Impor1 { get; set; }

		public virtual double Impor2 { get; set; }

		public virtual double Impor3 { get; set; }

		public virtual double Impor4 { get; set; }

		public virtual double Impor5 { get; set; }

		public virtual double Impor6 { get; set; }

		public virtual double Impor7 { get; set; }

		public virtual double Impor8 { get; set; }

		public virtual double Impor9 { get; set; }

		public virtual double Impor10 { get; set; }

		public virtual double Spsdis { get; set; }

		public virtual double Spsemp { get; set; }

		public virtual double Spsapo { get; set; }

		public virtual double Spscon { get; set; }

		public virtual double Spsotr { get; set; }

		public virtual double Sdeotr { get; set; }

		/// <summary>
		/// Each numbered series (Espsemp, Espsapo, Espscon, Espsotr and Esdeotr, 1 to 5) sits
		/// beside an unsuffixed Spsemp, Spsapo, Spscon, Spsotr or Sdeotr above. They are separate
		/// stored values, and nothing here adds the numbered ones into the unsuffixed one.
		/// </summary>
		public virtual double Espsemp1 { get; set; }

		public virtual double Espsemp2 { get; set; }

		public virtual double Espsemp3 { get; set; }

		public virtual double Espsemp4 { get; set; }

		public virtual double Espsemp5 { get; set; }

		public virtual double Espsapo1 { get; set; }

		public virtual double Espsapo2 { get; set; }

		public virtual double Espsapo3 { get; set; }

		public virtual double Espsapo4 { get; set; }

		public virtual double Espsapo5 { get; set; }

		public virtual double Espscon1 { get; set; }

		public virtual double Espscon2 { get; set; }

		public virtual double Espscon3 { get; set; }

		public virtual double Espscon4 { get; set; }

		public virtual double Espscon5 { get; set; }

		public virtual double Espsotr1 { get; set; }

		public virtual double Espsotr2 { get; set; }

		public virtual double Espsotr3 { get; set; }

		public virtual double Espsotr4 { get; set; }

		public virtual double Espsotr5 { get; set; }

		public virtual double Esdeotr1 { get; set; }

		public virtual double Esdeotr2 { get; set; }

		public virtual double Esdeotr3 { get; set; }

		public virtual double Esdeotr4 { get; set; }

		public virtual double Esdeotr5 { get; set; }

		/// <summary>
		/// Same pattern as the other records: null or an object that is not a Thapf0TC gives false,
		/// and otherwise both key parts must match.
		/// </summary>
		public override bool Equals(Object obj) {
			
			if ( obj == null)
				return false;

			Thapf0TC entity = obj as Thapf0TC;
			if (entity == null)
				return false;

			// PRIMARY KEY IS COMPARED
			if (Numcar==entity.Numcar) 
				if (Numper==entity.Numper) 
				return true;

			// Reached when Numcar or Numper differs. The amounts are never compared.
			return false;
		}

		public override int GetHashCode()
		{
			int hash = 31;
			int result = 1;
			// Traced for a new instance, with Numcar null and Numper 0: 31 * 1 + 0 = 31, then 31 *
			// 31 + 0 = 961. Every default-constructed Thapf0TC therefore shares this hash and is
			// equal to every other.
			result = hash * result + ( Numcar==null ? 0:Numcar.GetHashCode());
			result = hash * result + Numper.GetHashCode();
			return result;
		}
	}
}
