namespace FensaFen.Negocio
{
	using System;

	[Serializable]
	public class Thapf0TL
	{
		/// <summary>
		/// Column names, for code that reads the table rows as dictionaries.
		/// </summary>
		public const string columnaCTACCC = "CTACCC";
		public const string columnaNUMDEC = "NUMDEC";
		public const string columnaTIPO = "TIPO";
		public const string columnaNUMSEC = "NUMSEC";
		public const string columnaTEXTOC = "TEXTOC";

		#region Propiedades
		/// <summary>
		/// Corresponde con el campo NUMCAR de la tabla APF0TL
		/// </summary>
		public virtual string Numcar { get; set; }

		/// <summary>
		/// Corresponde con el campo NUMDEC de la tabla APF0TL
		/// </summary>
		public virtual int Numdec { get; set; }

		/// <summary>
		/// Corresponde con el campo TIPO de la tabla APF0TL
		/// </summary>
		public virtual int Tipo { get; set; }

		/// <summary>
		/// Corresponde con el campo NUMSEC de la tabla APF0TL
		/// </summary>
		public virtual int Numsec { get; set; }

		/// <summary>
		/// Corresponde con el campo TEXTOC de la tabla APF0TL
		/// </summary>
		public virtual string Textoc { get; set; }

		/// <summary>
		/// Corresponde con el campo TEXTOE de la tabla APF0TL
		/// </summary>
		public virtual string Textoe { get; set; }
		#endregion
		#region Metodos Generados
		/// <summary>
		/// Four fields form the key: Numcar, Numdec, Tipo and Numsec. Textoc and Textoe are
		/// ignored, so two texts with the same key are duplicates even if their wording differs.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			Thapf0TL t = obj as Thapf0TL;
			if (t == null) return false;
			if (Numcar == t.Numcar && Numdec == t.Numdec && Tipo == t.Tipo && Numsec == t.Numsec)
				return true;
			return false;
		}

		/// <summary>
		/// Each key field is folded in as result = 31*result + field hash. A null Numcar counts as 0.
		/// </summary>
		public override int GetHashCode()
		{
			int hash = 31;
			int result = 1;

			// Changing the order of these lines changes the hash values but keeps them consistent
			// with Equals.
			result = hash*result + ( Numcar==null ? 0:Numcar.GetHashCode());
			result = hash*result + Numdec.GetHashCode();
			result = hash*result + Tipo.GetHashCode();
			result = hash*result + Numsec.GetHashCode();
			return result;
		}
		#endregion
	}
}
