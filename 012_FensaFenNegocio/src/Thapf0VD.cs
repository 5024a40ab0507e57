/*
 * Holds one record keyed by five properties: Numcar, Numper, Tipo, Numele and Numsec. Double
 * amounts and string and int details are carried alongside. Equals and GetHashCode use exactly
 * those five keys, so any other property can change without altering identity.
 */
namespace FensaFen.Negocio
{
	using System;

	[Serializable]
	public class Thapf0VD
	{
		#region Propiedades
		/// <summary>
		/// The key properties run from here down to Numsec. Changing any of them while the instance
		/// is in a HashSet or Dictionary leaves it filed under its old hash, so lookups miss it.
		/// </summary>
		public virtual string Numcar { get; set; }

		public virtual int Numper { get; set; }

		public virtual int Tipo { get; set; }

		public virtual int Numele { get; set; }

		public virtual int Numsec { get; set; }

		public virtual double Imppri { get; set; }

		public virtual double Portit { get; set; }

		public virtual double Amorti { get; set; }

		public virtual double Intere { get; set; }

		public virtual double Poradm { get; set; }

		public virtual double Dedamo { get; set; }

		public virtual double Dedint { get; set; }

		public virtual double Imppag { get; set; }

		public virtual double Porcen { get; set; }

		public virtual double Otrpag { get; set; }

		public virtual double Pdedin { get; set; }

		public virtual double Pdedfi { get; set; }

		public virtual string Destin { get; set; }

		public virtual string Feccon { get; set; }

		/// <summary>
		/// Cccent and Cccsuc are ints, Cccdig and Cccsta are strings and Ccccta is a double; none
		/// of them is part of the key.
		/// </summary>
		public virtual int Cccent { get; set; }

		public virtual int Cccsuc { get; set; }

		public virtual string Cccdig { get; set; }

		public virtual double Ccccta { get; set; }

		public virtual string Cccsta { get; set; }

		public virtual string Letnif { get; set; }

		public virtual string Coddni { get; set; }

		public virtual string Codctr { get; set; }

		#endregion
		#region Metodos Generados
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			Thapf0VD t = obj as Thapf0VD;
			if (t == null) return false;
			// All five keys must match: strings compare by text, ints by value.
			if (Numcar == t.Numcar && Numper == t.Numper && Tipo == t.Tipo && Numele == t.Numele && Numsec == t.Numsec)
				return true;
			return false;
		}

		/// <summary>
		/// Hashes the same five fields as Equals, in the same order, so equal records always get
		/// equal hashes. A null Numcar counts as 0.
		/// </summary>
		public override int GetHashCode()
		{
			// For example, a null Numcar with all four ints at 0 gives 31^5 = 28629151 after the
			// five multiply-and-add steps.
			int hash = 31;
			int result = 1;

			result = hash*result + ( Numcar==null ? 0:Numcar.GetHashCode());
			result = hash*result + Numper.GetHashCode();
			result = hash*result + Tipo.GetHashCode();
			result = hash*result + Numele.GetHashCode();
			result = hash*result + Numsec.GetHashCode();
			return result;
		}
		#endregion
	}
}
