/*
 * Holds one record keyed only by Fecha and Puesto. Numcar and Nimagen are carried but ignored by
 * Equals and GetHashCode, so two instances with different Numcar still compare equal when Fecha
 * and Puesto match.
 */
namespace FensaFen.Negocio
{
	using System;

	[Serializable]
	public class Thapfcar
	{
		#region Propiedades
		public virtual string Fecha { get; set; }

		public virtual int Puesto { get; set; }

		public virtual string Numcar { get; set; }

		public virtual string Nimagen { get; set; }

		#endregion
		#region Metodos Generados
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			Thapfcar t = obj as Thapfcar;
			if (t == null) return false;
			if (this.Fecha == t.Fecha && Puesto == t.Puesto)
				return true;
			return false;
		}

		/// <summary>
		/// A null Fecha counts as 0.
		/// </summary>
		public override int GetHashCode()
		{
			int hash = 31;
			int result = 1;

			result = hash*result + ( this.Fecha==null ? 0:this.Fecha.GetHashCode());
			result = hash*result + Puesto.GetHashCode();
			return result;
		}
		#endregion
	}
}
