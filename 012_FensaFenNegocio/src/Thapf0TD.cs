/*
 * Holds one record keyed by a string Numcar and an int Numdec. Alongside the key it carries a long
 * run of double amounts and two more strings, all as public virtual auto-properties with no logic
 * of their own. Equals and GetHashCode read only the two key properties, so two instances with the
 * same Numcar and Numdec count as the same record whatever their amounts. The class is marked
 * Serializable, and because the key drives hashing, Numcar and Numdec should not change while an
 * instance sits in a HashSet or Dictionary.
 */
namespace FensaFen.Negocio
{
	using System;

	[Serializable]
	public class Thapf0TD
	{
		#region Propiedades
		/// <summary>
		/// First half of the identity. It is compared with the string == operator, so matching is
		/// by exact, case-sensitive text, and two null values match.
		/// </summary>
		public virtual string Numcar { get; set; }

		/// <summary>
		/// Second half of the identity. Its int hash is the value itself, and GetHashCode adds it
		/// as the last term.
		/// </summary>
		public virtual int Numdec { get; set; }

		/// <summary>
		/// Apart from the strings Ddcontr and Venta3, every property from here down is a double
		/// that starts at 0. None of them takes part in Equals or GetHashCode, so editing them
		/// never changes an instance's identity or hash.
		/// </summary>
		public virtual double Intarr { get; set; }

		public virtual double Renint { get; set; }

		public virtual double Renamo { get; set; }

		public virtual double Rengas { get; set; }

		public virtual double Netarr { get; set; }

		public virtual double Intnar { get; set; }

		public virtual double Gasnar { get; set; }

		public virtual double Netnar { get; set; }

		public virtual double Netdre { get; set; }

		public virtual double Rencat { get; set; }

		public virtual double Ibinet { get; set; }

		public virtual double Dedint { get; set; }

		public virtual double Rednet { get; set; }

		public virtual double Divint { get; set; }

		public virtual double Divain { get; set; }

		public virtual double Icoppr { get; set; }

		public virtual double Icoopp { get; set; }

		public virtual double Iintcc { get; set; }

		public virtual double Iintob { get; set; }

		public virtual double Iopera { get; set; }

		public virtual double Irendi { get; set; }

		public virtual double Iotros { get; set; }

		public virtual double Redint { get; set; }

		public virtual double Gasadm { get; set; }

		public virtual double Gotros { get; set; }

		public virtual double Gasded { get; set; }

		public virtual double Capita { get; set; }

		/// <summary>
		/// Rira95 to Rira98 and Rirc95 to Rirc98 are separate flat properties, not an array, so
		/// code that walks them must name each one.
		/// </summary>
		public virtual double Rira95 { get; set; }

		public virtual double Rira96 { get; set; }

		public virtual double Rira97 { get; set; }

		public virtual double Rira98 { get; set; }

		public virtual double Rirc95 { get; set; }

		public virtual double Rirc96 { get; set; }

		public virtual double Rirc97 { get; set; }

		public virtual double Rirc98 { get; set; }

		/// <summary>
		/// The Blra and Blrc series run from suffix 95 to 99, one step further than the Rira and
		/// Rirc series above.
		/// </summary>
		public virtual double Blra95 { get; set; }

		public virtual double Blra96 { get; set; }

		public virtual double Blra97 { get; set; }

		public virtual double Blra98 { get; set; }

		public virtual double Blra99 { get; set; }

		public virtual double Blrc95 { get; set; }

		public virtual double Blrc96 { get; set; }

		public virtual double Blrc97 { get; set; }

		public virtual double Blrc98 { get; set; }

		public virtual double Blrc99 { get; set; }

		public virtual double Pebigi { get; set; }

		public virtual double Pebiei { get; set; }

		public virtual double Gabigi { get; set; }

		public virtual double Gabiei { get; set; }

		public virtual double Retfin { get; set; }

		public virtual double Pebig4 { get; set; }

		public virtual double Pebie4 { get; set; }

		public virtual double Gabig4 { get; set; }

		public virtual double Gabie4 { get; set; }

		public virtual double Ireinv { get; set; }

		public virtual double Retpre { get; set; }

		public virtual double Pebig2 { get; set; }

		public virtual double Pebie2 { get; set; }

		public virtual double Gabig2 { get; set; }

		public virtual double Gabie2 { get; set; }

		public virtual double Pebig8 { get; set; }

		public virtual double Pebie8 { get; set; }

		public virtual double Gabid8 { get; set; }

		public virtual double Gabie8 { get; set; }

		public virtual double Pebig9 { get; set; }

		public virtual double Pebie9 { get; set; }

		public virtual double Gabig9 { get; set; }

		public virtual double Gabie9 { get; set; }

		public virtual double Saldh1 { get; set; }

		public virtual double Saldh2 { get; set; }

		public virtual double Saldh3 { get; set; }

		public virtual double Saldh4 { get; set; }

		public virtual double Saldh8 { get; set; }

		public virtual double Saldh9 { get; set; }

		public virtual double Saldht { get; set; }

		public virtual double Saldm1 { get; set; }

		public virtual double Saldm2 { get; set; }

		public virtual double Saldm3 { get; set; }

		public virtual double Saldm4 { get; set; }

		public virtual double Saldm8 { get; set; }

		public virtual double Saldm9 { get; set; }

		public virtual double Saldmt { get; set; }

		public virtual double Cuopro { get; set; }

		public virtual double Result { get; set; }

		public virtual double Imprec { get; set; }

		public virtual double Impint { get; set; }

		public virtual double Impsan { get; set; }

		public virtual double Resul1 { get; set; }

		/// <summary>
		/// Inv and Cre run from suffix 95 to 00. The Dinv and Dcre series below start at 96, and
		/// the Inva and Crea series again start at 95.
		/// </summary>
		public virtual double Inv95 { get; set; }

		public virtual double Inv96 { get; set; }

		public virtual double Inv97 { get; set; }

		public virtual double Inv98 { get; set; }

		public virtual double Inv99 { get; set; }

		public virtual double Inv00 { get; set; }

		public virtual double Cre95 { get; set; }

		public virtual double Cre96 { get; set; }

		public virtual double Cre97 { get; set; }

		public virtual double Cre98 { get; set; }

		public virtual double Cre99 { get; set; }

		public virtual double Cre00 { get; set; }

		/// <summary>
		/// Totinv and Totcre are plain stored values; nothing in this class sums the series above
		/// into them.
		/// </summary>
		public virtual double Totinv { get; set; }

		public virtual double Totcre { get; set; }

		public virtual double Dinv96 { get; set; }

		public virtual double Dinv97 { get; set; }

		public virtual double Dinv98 { get; set; }

		public virtual double Dinv99 { get; set; }

		public virtual double Dinv00 { get; set; }

		public virtual double Dcre96 { get; set; }

		public virtual double Dcre97 { get; set; }

		public virtual double Dcre98 { get; set; }

		public virtual double Dcre99 { get; set; }

		public virtual double Dcre00 { get; set; }

		public virtual double Inva95 { get; set; }

		public virtual double Inva96 { get; set; }

		public virtual double Inva97 { get; set; }

		public virtual double Inva98 { get; set; }

		public virtual double Inva99 { get; set; }

		public virtual double Inva00 { get; set; }

		public virtual double Crea95 { get; set; }

		public virtual double Crea96 { get; set; }

		public virtual double Crea97 { get; set; }

		public virtual double Crea98 { get; set; }

		public virtual double Crea99 { get; set; }

		public virtual double Crea00 { get; set; }

		/// <summary>
		/// One of only two string properties outside the key, the other being Venta3; like every
		/// string here it is null until set.
		/// </summary>
		public virtual string Ddcontr { get; set; }

		public virtual double Gabig1 { get; set; }

		public virtual double Pebig1 { get; set; }

		public virtual double Gabie1 { get; set; }

		public virtual double Pebie1 { get; set; }

		public virtual double Ganim1 { get; set; }

		public virtual double Valtr1 { get; set; }

		public virtual double Iprca1 { get; set; }

		public virtual double Imax1 { get; set; }

		public virtual double Irein1 { get; set; }

		public virtual double Ire2A1 { get; set; }

		public virtual double Totre1 { get; set; }

		public virtual double Ganex1 { get; set; }

		public virtual string Venta3 { get; set; }

		public virtual double Perbig { get; set; }

		public virtual double Perbie { get; set; }

		public virtual double Bieren { get; set; }

		public virtual double Biesum { get; set; }

		public virtual double Biggap { get; set; }

		public virtual double Gasarr { get; set; }

		public virtual double Idivge { get; set; }

		public virtual double Idivso { get; set; }

		public virtual double Pacobigg { get; set; }

		public virtual double Pacobiga { get; set; }

		public virtual double Dpco { get; set; }

		public virtual double Pacobie { get; set; }

		public virtual double Pcombie { get; set; }

		public virtual double Ganim4 { get; set; }

		public virtual double Gabig6 { get; set; }

		public virtual double Pebig6 { get; set; }

		public virtual double Ireinv6 { get; set; }

		public virtual double Saldh6 { get; set; }

		public virtual double Saldgt { get; set; }

		public virtual double Biegap { get; set; }

		public virtual double Subari { get; set; }

		public virtual double Subarb { get; set; }

		public virtual double Grendi { get; set; }
		#endregion
		#region Metodos Generados
		/// <summary>
		/// Returns true only when the argument is a Thapf0TD with the same Numcar and Numdec.
		/// Because the cast uses as, a subclass instance also qualifies; a null argument or any
		/// other type gives false.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			Thapf0TD t = obj as Thapf0TD;
			if (t == null) return false;
			// Numcar is compared with ==, which for strings compares content, so two separately
			// built strings with the same text still match.
			if (Numcar == t.Numcar && Numdec == t.Numdec)
				return true;
			return false;
		}

		/// <summary>
		/// Must agree with Equals, so it hashes only Numcar and Numdec. A null Numcar counts as 0,
		/// as Equals accepts null.
		/// </summary>
		public override int GetHashCode()
		{
			// 31 is the multiplier and 1 the seed. With a null Numcar and Numdec 5 the result is
			// 31*(31*1 + 0) + 5 = 966.
			int hash = 31;
			int result = 1;

			// The string hash is not guaranteed to be stable across processes, so this result
			// should not be persisted or compared between runs.
			result = hash*result + ( Numcar==null ? 0:Numcar.GetHashCode());
			// Under the default unchecked arithmetic, a large string hash times 31 wraps around
			// int range instead of throwing.
			result = hash*result + Numdec.GetHashCode();
			return result;
		}
		#endregion
	}
}
