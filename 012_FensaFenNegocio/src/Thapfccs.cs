/*
 * Holds three plain properties with no Equals override, so instances compare by reference.
 */
namespace FensaFen.Negocio
{
	using System;

	[Serializable]
	public class Thapfccs
	{
		#region Propiedades
		public virtual string Fecucs { get; set; }

		public virtual int Numdecs { get; set; }

		public virtual string Control { get; set; }

		#endregion
	}
}
