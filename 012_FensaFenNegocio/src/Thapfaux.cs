/*
 * Holds one record keyed by Numcar and Numper, with double amounts and several string fields as
 * plain virtual auto-properties. Equals and GetHashCode use only the two key properties, so the
 * remaining properties can be edited freely without changing identity or hash.
 */
namespace FensaFen.Negocio
{
	using System;

	[Serializable]
	public class Thapfaux
	{
		#region Propiedades
		/// <summary>
		/// Numcar is compared with string ==, so text and case must match exactly, and two nulls
		/// match.
		/// </summary>
		public virtual string Numcar { get; set; }

		public virtual int Numper { get; set; }

		/// <summary>
		/// From here on nothing is part of the key; the strings start as null and the doubles as 0.
		/// </summary>
		public virtual string Precrea { get; set; }

		public virtual double Importealquiler { get; set; }

		public virtual double Pencomcon { get; set; }

		public virtual double Pencomacon { get; set; }

		public virtual double Spsdiscon { get; set; }

		public virtual double Spsempcon { get; set; }

		public virtual double Spsapocon { get; set; }

		public virtual double Spsconcon { get; set; }

		public virtual double Spsotrcon { get; set; }

		public virtual double Sdeotrcon { get; set; }

		public virtual string Estciv { get; set; }

		public virtual string Requerim { get; set; }

		public virtual double Diencexc { get; set; }

		public virtual double Diencact { get; set; }

		public virtual double Diencded { get; set; }

		public virtual double Diencpen { get; set; }

		public virtual double Cfdind { get; set; }

		public virtual string Otrcreq { get; set; }

		public virtual string Ibanok { get; set; }

		/// <summary>
		/// Rcmda25NEg and Gpda25NEg are spelled with exactly that casing, and any code that looks
		/// properties up by name must match it.
		/// </summary>
		public virtual double Rcmda25NEg { get; set; }

		public virtual double Rcmresto { get; set; }

		public virtual double Gpda25NEg { get; set; }

		public virtual double Gpresto { get; set; }

		public virtual double Rcapganpos { get; set; }

		public virtual double Adqparprevia { get; set; }

		public virtual double Adqparsinlimitar { get; set; }

		public virtual double Adqparporcen { get; set; }

		#endregion
		#region Metodos Generados
		/// <summary>
		/// Returns false for null or a non-Thapfaux argument; otherwise true only when both key
		/// properties match.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			Thapfaux t = obj as Thapfaux;
			if (t == null) return false;
			if (Numcar == t.Numcar && Numper == t.Numper)
				return true;
			return false;
		}

		/// <summary>
		/// With Numcar hash h and Numper p, the result is 31*(31 + h) + p. For example, h = 0 and p
		/// = 3 give 964; a null Numcar gives h = 0.
		/// </summary>
		public override int GetHashCode()
		{
			int hash = 31;
			int result = 1;

			result = hash*result + ( Numcar==null ? 0:Numcar.GetHashCode());
			// Numper contributes its own int value as the last term.
			result = hash*result + Numper.GetHashCode();
			return result;
		}
		#endregion
	}
}
