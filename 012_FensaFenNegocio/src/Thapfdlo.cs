/*
 * Holds one record keyed by nine properties: every property except Nimage, Result and Rv. The key
 * is Fecenv, Numpue, Numcar and six string fields down to Codctr. Equals and GetHashCode walk
 * those nine in the same order, so the two always agree.
 */
namespace FensaFen.Negocio
{
	using System;

	[Serializable]
	public class Thapfdlo
	{
		#region Propiedades
		public virtual string Fecenv { get; set; }

		public virtual int Numpue { get; set; }

		public virtual string Numcar { get; set; }

		public virtual string Letfam { get; set; }

		public virtual string Dnifam { get; set; }

		public virtual string Ctrfam { get; set; }

		public virtual string Letnif { get; set; }

		public virtual string Coddni { get; set; }

		public virtual string Codctr { get; set; }

		/// <summary>
		/// Nimage, Result and Rv are outside the key, so they can change without affecting equality
		/// or hashing.
		/// </summary>
		public virtual string Nimage { get; set; }

		public virtual double Result { get; set; }

		public virtual string Rv { get; set; }

		#endregion
		#region Metodos Generados
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			Thapfdlo t = obj as Thapfdlo;
			if (t == null) return false;
			// All nine must match, and a null equals only another null.
			if (Fecenv == t.Fecenv && Numpue == t.Numpue && Numcar == t.Numcar && Letfam == t.Letfam && Dnifam == t.Dnifam && Ctrfam == t.Ctrfam && Letnif == t.Letnif && Coddni == t.Coddni && Codctr == t.Codctr)
				return true;
			return false;
		}

		/// <summary>
		/// A null among the seven string key fields counts as 0, as Equals treats two nulls as equal.
		/// </summary>
		public override int GetHashCode()
		{
			// Nine multiply-and-add steps mean the seed alone contributes 31^9, which exceeds int
			// range and wraps under unchecked arithmetic.
			int hash = 31;
			int result = 1;

			result = hash*result + ( Fecenv==null ? 0:Fecenv.GetHashCode());
			result = hash*result + Numpue.GetHashCode();
			result = hash*result + ( Numcar==null ? 0:Numcar.GetHashCode());
			result = hash*result + ( Letfam==null ? 0:Letfam.GetHashCode());
			result = hash*result + ( Dnifam==null ? 0:Dnifam.GetHashCode());
			result = hash*result + ( Ctrfam==null ? 0:Ctrfam.GetHashCode());
			result = hash*result + ( Letnif==null ? 0:Letnif.GetHashCode());
			result = hash*result + ( Coddni==null ? 0:Coddni.GetHashCode());
			result = hash*result + ( Codctr==null ? 0:Codctr.GetHashCode());
			return result;
		}
		#endregion
	}
}
