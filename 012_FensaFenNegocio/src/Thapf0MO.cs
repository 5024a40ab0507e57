/*
 * Holds one record of amounts and text fields keyed by four properties: Numcar, Numper, Tipo and
 * Numsec. Equals and GetHashCode use only those four, so instances with the same key match in
 * hashed collections whatever their other values.
 */
using System;

using System.ComponentModel.DataAnnotations;

namespace FensaFen.Negocio
{
	[Serializable]
	public class Thapf0MO
	{


		/// <summary>
		/// Numcar, Numper, Tipo and Numsec together form the key. A new instance has null and three
		/// zeros, which is itself a valid key for Equals.
		/// </summary>
		public virtual string Numcar { get; set; }

		public virtual int Numper { get; set; }

		public virtual int Tipo { get; set; }

		public virtual int Numsec { get; set; }

		public virtual double Impret { get; set; }

		public virtual double Renint { get; set; }

		public virtual double Portir { get; set; }

		public virtual double Impgas { get; set; }

		public virtual double Retatr { get; set; }

		public virtual double Retnoi { get; set; }

		public virtual double Retinv { get; set; }

		public virtual double Retrit { get; set; }

		public virtual double Retriv { get; set; }

		public virtual double Retrdt { get; set; }

		public virtual double Retrdv { get; set; }

		public virtual double Retres { get; set; }

		public virtual double Repnoi { get; set; }

		public virtual double Repinv { get; set; }

		public virtual double Reprit { get; set; }

		public virtual double Repriv { get; set; }

		public virtual double Reprdt { get; set; }

		public virtual double Reprdv { get; set; }

		public virtual double Repres { get; set; }

		public virtual double Reinoi { get; set; }

		public virtual double Reiinv { get; set; }

		public virtual double Reirit { get; set; }

		public virtual double Reiriv { get; set; }

		public virtual double Reirdt { get; set; }

		public virtual double Reirdv { get; set; }

		public virtual double Reires { get; set; }

		/// <summary>
		/// These string properties default to null. Nothing here trims or checks them, and they
		/// play no part in equality.
		/// </summary>
		public virtual string Genera { get; set; }

		public virtual string Letnif { get; set; }

		public virtual string Coddni { get; set; }

		public virtual string Codctr { get; set; }

		public virtual double Capapo { get; set; }

		public virtual double Impor1 { get; set; }

		public virtual double Impor2 { get; set; }

		public virtual double Impor3 { get; set; }

		public virtual double Impor4 { get; set; }

		public virtual double Impor5 { get; set; }

		public virtual string Texto1 { get; set; }

		public virtual string Texto2 { get; set; }

		public override bool Equals(Object obj) {
			
			if ( obj == null)
				return false;

			Thapf0MO entity = obj as Thapf0MO;
			if (entity == null)
				return false;

			// PRIMARY KEY IS COMPARED
			if (Numcar==entity.Numcar) 
				if (Numper==entity.Numper) 
					if (Tipo==entity.Tipo) 
						if (Numsec==entity.Numsec) 
				return true;

			// Reached if any of the four nested checks fails; all four key parts must match for
			// true.
			return false;
		}

		public override int GetHashCode()
		{
			int hash = 31;
			int result = 1;
			// Traced for Numcar null, Numper 1, Tipo 2, Numsec 3: 31, then 962, then 29824, then
			// 29824 * 31 + 3 = 924547.
			result = hash * result + ( Numcar==null ? 0:Numcar.GetHashCode());
			result = hash * result + Numper.GetHashCode();
			result = hash * result + Tipo.GetHashCode();
			result = hash * result + Numsec.GetHashCode();
			return result;
		}
	}
}
