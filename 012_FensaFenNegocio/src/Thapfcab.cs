/*
 * Holds one record keyed by five properties: the strings Impuesto and Fecenv and the ints Ejerano,
 * Numpue and Codori. Counts and two double totals are carried alongside. Equals and GetHashCode
 * use exactly those five keys.
 */
namespace FensaFen.Negocio
{
	using System;

	[Serializable]
	public class Thapfcab
	{
		#region Propiedades
		public virtual string Impuesto { get; set; }

		public virtual int Ejerano { get; set; }

		public virtual string Fecenv { get; set; }

		public virtual int Numpue { get; set; }

		public virtual int Codori { get; set; }

		/// <summary>
		/// Oficina and the Tot counts and totals below are not part of the key, so they may change
		/// freely.
		/// </summary>
		public virtual int Oficina { get; set; }

		public virtual int Totcar { get; set; }

		public virtual int Totdec { get; set; }

		public virtual int Totdecp { get; set; }

		public virtual int Totdecn { get; set; }

		public virtual int Totdec0 { get; set; }

		public virtual int Totdeci { get; set; }

		public virtual int Totdecc { get; set; }

		public virtual double Totimpp { get; set; }

		public virtual double Totimpn { get; set; }

		#endregion
		#region Metodos Generados
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			Thapfcab t = obj as Thapfcab;
			if (t == null) return false;
			// Fecenv is a string, so it matches only on identical text; two values that differ
			// only in format do not match.
			if (Impuesto == t.Impuesto && Ejerano == t.Ejerano && Fecenv == t.Fecenv && Numpue == t.Numpue && Codori == t.Codori)
				return true;
			return false;
		}

		/// <summary>
		/// A null Impuesto or Fecenv counts as 0.
		/// </summary>
		public override int GetHashCode()
		{
			// Keys are folded in the order Impuesto, Ejerano, Fecenv, Numpue, Codori. Reordering
			// them would change every hash value but not which records match.
			int hash = 31;
			int result = 1;

			result = hash*result + ( Impuesto==null ? 0:Impuesto.GetHashCode());
			result = hash*result + Ejerano.GetHashCode();
			result = hash*result + ( Fecenv==null ? 0:Fecenv.GetHashCode());
			result = hash*result + Numpue.GetHashCode();
			result = hash*result + Codori.GetHashCode();
			return result;
		}
		#endregion
	}
}
