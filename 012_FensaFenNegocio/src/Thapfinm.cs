/*
 * Holds one record keyed by Numcar, Numper and Numsec, with string and int details and a double
 * alongside. It also exposes upper-case column-name constants for every property except Numcar.
 * Equals and GetHashCode use only the three key properties.
 */
namespace FensaFen.Negocio
{
	using System;

	[Serializable]
	public class Thapfinm
	{
		/// <summary>
		/// Column names, for code that reads the table rows as dictionaries.
		/// </summary>
		public const string columnaLETNIF = "LETNIF";
		/// <summary>
		/// Each constant is the upper-case form of a property name, and Numcar has none.
		/// </summary>
		public const string columnaCODDNI = "CODDNI";
		public const string columnaCODCTR = "CODCTR";
		public const string columnaDIRECC = "DIRECC";
		public const string columnaREFCAT1 = "REFCAT1";
		public const string columnaREFCAT2 = "REFCAT2";
		public const string columnaREFCAT3 = "REFCAT3";
		public const string columnaREFCAT4 = "REFCAT4";
		public const string columnaREFCAT5 = "REFCAT5";
		public const string columnaFECADQ = "FECADQ";
		public const string columnaPORANT = "PORANT";
		public const string columnaNUMPER = "NUMPER";
		public const string columnaNUMSEC = "NUMSEC";

		#region Propiedades
		public virtual string Numcar { get; set; }

		public virtual int Numper { get; set; }

		public virtual int Numsec { get; set; }

		public virtual string Letnif { get; set; }

		public virtual string Coddni { get; set; }

		public virtual string Codctr { get; set; }

		public virtual string Direcc { get; set; }

		public virtual string Refcat1 { get; set; }

		/// <summary>
		/// Refcat2, Refcat4 and Refcat5 are ints and the other two Refcat properties are strings,
		/// matching the column constants one to one.
		/// </summary>
		public virtual int Refcat2 { get; set; }

		public virtual string Refcat3 { get; set; }

		public virtual int Refcat4 { get; set; }

		public virtual int Refcat5 { get; set; }

		public virtual string Fecadq { get; set; }

		public virtual double Porant { get; set; }

		#endregion
		#region Metodos Generados
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			Thapfinm t = obj as Thapfinm;
			if (t == null) return false;
			// True only when all three keys match; Fecadq, Porant and the other details are
			// ignored.
			if (Numcar == t.Numcar && Numper == t.Numper && Numsec == t.Numsec)
				return true;
			return false;
		}

		/// <summary>
		/// The result is 31*(31*(31 + h) + Numper) + Numsec, where h is the Numcar hash (0 when
		/// Numcar is null).
		/// </summary>
		public override int GetHashCode()
		{
			// For example, a null Numcar with Numper 1 and Numsec 1 gives 31*(31*31 + 1) + 1 =
			// 29823.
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
