/*
 * Holds one record keyed by Numcar, Numper and Numsec, with double amounts and nine string fields
 * as plain virtual auto-properties. Equals and GetHashCode use only those three key properties, so
 * records that differ only in amounts or strings are treated as equal. It is marked Serializable
 * like the other record classes here.
 */
namespace FensaFen.Negocio
{
	using System;

	[Serializable]
	public class Thapf0TR
	{
		#region Propiedades
		/// <summary>
		/// Key part one. String == compares by value, and two nulls are equal.
		/// </summary>
		public virtual string Numcar { get; set; }

		/// <summary>
		/// Key parts two and three are ints, each hashed as its own value.
		/// </summary>
		public virtual int Numper { get; set; }

		public virtual int Numsec { get; set; }

		/// <summary>
		/// No property from here down takes part in equality or hashing.
		/// </summary>
		public virtual double Retdin { get; set; }

		public virtual double Rindin { get; set; }

		public virtual double Valora { get; set; }

		public virtual double Retesp { get; set; }

		public virtual double Rinesp { get; set; }

		public virtual double Retcap { get; set; }

		public virtual double Rincap { get; set; }

		public virtual double Rinmps { get; set; }

		public virtual double Segsoc { get; set; }

		public virtual double Mutual { get; set; }

		public virtual double Cuosin { get; set; }

		public virtual double Orgpol { get; set; }

		public virtual double Defjur { get; set; }

		public virtual double Retmi2 { get; set; }

		public virtual double Totmi2 { get; set; }

		public virtual double Pormi2 { get; set; }

		public virtual double Intmi2 { get; set; }

		public virtual double Retmy2 { get; set; }

		public virtual double Totmy2 { get; set; }

		public virtual double Pormy2 { get; set; }

		public virtual double Intmy2 { get; set; }

		public virtual double Retmy5 { get; set; }

		public virtual double Totmy5 { get; set; }

		public virtual double Pormy5 { get; set; }

		public virtual double Intmy5 { get; set; }

		public virtual double Retmu1 { get; set; }

		public virtual double Totmu1 { get; set; }

		public virtual double Pormu1 { get; set; }

		public virtual double Intmu1 { get; set; }

		public virtual double Retmu2 { get; set; }

		public virtual double Totmu2 { get; set; }

		public virtual double Pormu2 { get; set; }

		public virtual double Intmu2 { get; set; }

		public virtual double Retjub { get; set; }

		public virtual double Intjub { get; set; }

		public virtual double Retina { get; set; }

		public virtual double Totina { get; set; }

		public virtual double Porina { get; set; }

		public virtual double Intina { get; set; }

		public virtual double Retinv { get; set; }

		public virtual double Totinv { get; set; }

		public virtual double Porinv { get; set; }

		public virtual double Intinv { get; set; }

		public virtual double Epsemp { get; set; }

		public virtual double Epsper { get; set; }

		public virtual double Segemp { get; set; }

		/// <summary>
		/// The nine string properties from here to Ctrseg start as null, and none of them is part
		/// of the key.
		/// </summary>
		public virtual string Nifpag { get; set; }

		public virtual string Dnipag { get; set; }

		public virtual string Ctrpag { get; set; }

		public virtual string Nifent { get; set; }

		public virtual string Dnient { get; set; }

		public virtual string Ctrent { get; set; }

		public virtual string Nifseg { get; set; }

		public virtual string Dniseg { get; set; }

		public virtual string Ctrseg { get; set; }

		#endregion
		#region Metodos Generados
		/// <summary>
		/// A null or non-Thapf0TR argument gives false. A subclass instance with the same three
		/// keys gives true because the cast uses as.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			Thapf0TR t = obj as Thapf0TR;
			if (t == null) return false;
			if (Numcar == t.Numcar && Numper == t.Numper && Numsec == t.Numsec)
				return true;
			return false;
		}

		/// <summary>
		/// A null Numcar counts as 0. The other two key fields add their
		/// own int values directly.
		/// </summary>
		public override int GetHashCode()
		{
			// For example, a null Numcar with Numper 2 and Numsec 7 gives 31*(31*(31 + 0) + 2) + 7
			// = 29860.
			int hash = 31;
			int result = 1;

			result = hash*result + ( Numcar==null ? 0:Numcar.GetHashCode());
			result = hash*result + Numper.GetHashCode();
			result = hash*result + Numsec.GetHashCode();
			return result;
		}
		#endregion
	}
}
