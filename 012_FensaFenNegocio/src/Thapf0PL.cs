/*
 * Holds a mostly textual record keyed by Ejerci, Tipo, Numsec and Numcar, with equality and
 * hashing defined on those four properties in that order.
 */
using System;

using System.ComponentModel.DataAnnotations;

namespace FensaFen.Negocio
{
	[Serializable]
	public class Thapf0PL
	{


		public virtual int Ejerci { get; set; }

		public virtual string Tipo { get; set; }

		public virtual int Numsec { get; set; }

		public virtual string Numcar { get; set; }

		public virtual string Letniff { get; set; }

		public virtual string Coddnif { get; set; }

		public virtual string Codctrf { get; set; }

		public virtual string Letnifd { get; set; }

		public virtual string Coddnid { get; set; }

		public virtual string Codctrd { get; set; }

		public virtual string Estado { get; set; }

		public virtual string Puesto { get; set; }

		public virtual string Tiperr { get; set; }

		public virtual int Numerr { get; set; }

		public virtual string Texerr { get; set; }

		/// <summary>
		/// Fechora, Fechorc and Fechorg are plain strings; no parsing or format check happens in
		/// this class.
		/// </summary>
		public virtual string Fechora { get; set; }

		public virtual string Fechorc { get; set; }

		public virtual string Fechorg { get; set; }

		public override bool Equals(Object obj) {
			
			if ( obj == null)
				return false;

			Thapf0PL entity = obj as Thapf0PL;
			if (entity == null)
				return false;

			// PRIMARY KEY IS COMPARED
			if (Ejerci==entity.Ejerci) 
				if (Tipo==entity.Tipo) 
					if (Numsec==entity.Numsec) 
						if (Numcar==entity.Numcar) 
				return true;

			return false;
		}

		public override int GetHashCode()
		{
			int hash = 31;
			int result = 1;
			// Here the key starts with an int, and both string parts may be null and then add 0.
			// For Ejerci 1 with everything else at its default: 31 + 1 = 32, then 992, 30752, and
			// finally 953312.
			result = hash * result + Ejerci.GetHashCode();
			result = hash * result + ( Tipo==null ? 0:Tipo.GetHashCode());
			result = hash * result + Numsec.GetHashCode();
			result = hash * result + ( Numcar==null ? 0:Numcar.GetHashCode());
			return result;
		}
	}
}
