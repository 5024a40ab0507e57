/*
 * Holds one record keyed by Numcar, Numper, Tipo and Numele, with double amounts, string fields
 * and three further int fields alongside. Equals and GetHashCode compare and hash only these four
 * key properties, in the same order.
 */
namespace FensaFen.Negocio
{
	using System;

	[Serializable]
	public class Thapf0VH
	{
		#region Propiedades
		public virtual string Numcar { get; set; }

		public virtual int Numper { get; set; }

		public virtual int Tipo { get; set; }

		public virtual int Numele { get; set; }

		public virtual double Porant { get; set; }

		/// <summary>
		/// No property from here down is part of the key, so editing them never changes equality or
		/// the hash.
		/// </summary>
		public virtual double Valcat { get; set; }

		public virtual double Rencat { get; set; }

		public virtual double Ibi { get; set; }

		public virtual double Ibinet { get; set; }

		public virtual double Porti2 { get; set; }

		public virtual string Fadqu1 { get; set; }

		public virtual string Fadqu2 { get; set; }

		public virtual string Freha1 { get; set; }

		public virtual string Freha2 { get; set; }

		public virtual string Freha3 { get; set; }

		public virtual string Direcc { get; set; }

		public virtual string Identi2 { get; set; }

		public virtual string Refcat1 { get; set; }

		/// <summary>
		/// Refcat2, Refcat4 and Refcat5 are ints defaulting to 0, while Refcat1 and Refcat3 are
		/// strings defaulting to null.
		/// </summary>
		public virtual int Refcat2 { get; set; }

		public virtual string Refcat3 { get; set; }

		public virtual int Refcat4 { get; set; }

		public virtual int Refcat5 { get; set; }

		public virtual string Judici { get; set; }

		#endregion
		#region Metodos Generados
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			Thapf0VH t = obj as Thapf0VH;
			if (t == null) return false;
			// Each of the four keys must match. A subclass instance passes the as cast and can
			// compare equal.
			if (Numcar == t.Numcar && Numper == t.Numper && Tipo == t.Tipo && Numele == t.Numele)
				return true;
			return false;
		}

		/// <summary>
		/// Keep the field list in step with Equals; adding a field here that Equals ignores would
		/// split equal records across buckets. A null Numcar counts as 0.
		/// </summary>
		public override int GetHashCode()
		{
			// For example, a null Numcar with Numper 1, Tipo 2 and Numele 3 gives ((31*31 + 1)*31
			// + 2)*31 + 3 = 924547.
			int hash = 31;
			int result = 1;

			result = hash*result + ( Numcar==null ? 0:Numcar.GetHashCode());
			result = hash*result + Numper.GetHashCode();
			result = hash*result + Tipo.GetHashCode();
			result = hash*result + Numele.GetHashCode();
			return result;
		}
		#endregion
	}
}
