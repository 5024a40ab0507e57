/*
 * Holds a short record keyed by Numcar, Numdec and Numsec; Nummot and Imprime are carried data
 * that Equals and GetHashCode ignore.
 */
using System;

using System.ComponentModel.DataAnnotations;

namespace FensaFen.Negocio
{
	[Serializable]
	public class Thapf0MS
	{


		public virtual string Numcar { get; set; }

		public virtual int Numdec { get; set; }

		public virtual int Numsec { get; set; }

		public virtual int Nummot { get; set; }

		public virtual string Imprime { get; set; }

		public override bool Equals(Object obj) {
			
			if ( obj == null)
				return false;

			Thapf0MS entity = obj as Thapf0MS;
			if (entity == null)
				return false;

			// PRIMARY KEY IS COMPARED
			if (Numcar==entity.Numcar) 
				if (Numdec==entity.Numdec) 
					if (Numsec==entity.Numsec) 
				return true;

			// All three key parts must match for true. Records that differ only in Nummot or
			// Imprime are equal.
			return false;
		}

		public override int GetHashCode()
		{
			int hash = 31;
			int result = 1;
			result = hash * result + ( Numcar==null ? 0:Numcar.GetHashCode());
			result = hash * result + Numdec.GetHashCode();
			result = hash * result + Numsec.GetHashCode();
			return result;
		}
	}
}
