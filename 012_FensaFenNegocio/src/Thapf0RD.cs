/*
 * Holds a record keyed by Numcar, Numper, Tipo and Numele, carrying two amounts and a set of text
 * fields, with equality and hashing on the key only.
 */
using System;

using System.ComponentModel.DataAnnotations;

namespace FensaFen.Negocio
{
	[Serializable]
	public class Thapf0RD
	{


		public virtual string Numcar { get; set; }

		public virtual int Numper { get; set; }

		public virtual int Tipo { get; set; }

		public virtual int Numele { get; set; }

		/// <summary>
		/// Pormin and Aporta are the only numeric values outside the key. Like the strings below,
		/// they take no part in Equals or GetHashCode.
		/// </summary>
		public virtual double Pormin { get; set; }

		public virtual double Aporta { get; set; }

		public virtual string Apel1 { get; set; }

		public virtual string Apel2 { get; set; }

		public virtual string Nombre { get; set; }

		public virtual string Nifper { get; set; }

		public virtual string Dniper { get; set; }

		public virtual string Ctrper { get; set; }

		public virtual string Nifent { get; set; }

		public virtual string Dnient { get; set; }

		public virtual string Ctrent { get; set; }

		public virtual string Relpar { get; set; }

		public virtual string Sitcon { get; set; }

		public virtual string Minpsi { get; set; }

		public virtual string Incjud { get; set; }

		public override bool Equals(Object obj) {
			
			if ( obj == null)
				return false;

			Thapf0RD entity = obj as Thapf0RD;
			if (entity == null)
				return false;

			// PRIMARY KEY IS COMPARED
			if (Numcar==entity.Numcar) 
				if (Numper==entity.Numper) 
					if (Tipo==entity.Tipo) 
						if (Numele==entity.Numele) 
				return true;

			// Reached on any mismatch among the four key parts. An instance always equals itself,
			// because each key part is compared with its own value.
			return false;
		}

		/// <summary>
		/// Folds in the same four properties as Equals, in the same order, so the hash always
		/// agrees with equality.
		/// </summary>
		public override int GetHashCode()
		{
			int hash = 31;
			int result = 1;
			result = hash * result + ( Numcar==null ? 0:Numcar.GetHashCode());
			result = hash * result + Numper.GetHashCode();
			result = hash * result + Tipo.GetHashCode();
			result = hash * result + Numele.GetHashCode();
			return result;
		}
	}
}
