/*
 * Plain serializable row classes, each holding one record as virtual auto-properties with a public
 * parameterless constructor and no logic beyond identity. Ten of the twelve classes override
 * Equals and GetHashCode over a fixed set of key fields. Some are keyed by Numcar, alone or with
 * integer columns; the Thfptw* classes use the Letnif, Coddni and Codctr triple; Thfptcar uses
 * Fecha and Puesto. Each GetHashCode folds exactly the fields its Equals compares, in the same
 * order, with the prime-31 scheme, so equal keys always give equal hashes. Thfpt0DE holds two
 * child lists, one of Thfpt0TL rows and one of Thfptper rows, while Thfptaux and Tversion keep
 * default reference equality.
 */
using System;

namespace FensaFen.Negocio
{
	/// <summary>
	/// Identity rests on Numcar alone. Every other field, including all Clave/Impor pairs and both
	/// child lists, is ignored by Equals and GetHashCode. So two instances with the same Numcar but
	/// different amounts compare equal and collapse to one entry in a HashSet.
	/// </summary>
	[System.Serializable]
	public class Thfpt0DE 
	{
		/// <summary>
		/// A null Numcar adds 0 to the hash, so a new record can be hashed before it is set.
		/// </summary>
		public virtual  System.String Numcar { get; set; }
		public virtual  System.String Fecenv { get; set; }
		public virtual  System.String Numpuew { get; set; }
		public virtual  System.String Letnif { get; set; }
		public virtual  System.String Coddni { get; set; }
		public virtual  System.String Codctr { get; set; }
		public virtual  System.String Letnifr { get; set; }
		public virtual  System.String Coddnir { get; set; }
		public virtual  System.String Codctrr { get; set; }
		public virtual  System.String Apell1R { get; set; }
		public virtual  System.String Apell2R { get; set; }
		public virtual  System.String Nombrer { get; set; }
		public virtual  System.String Caller { get; set; }
		public virtual  System.String Portalr { get; set; }
		public virtual  System.String Letrar { get; set; }
		public virtual  System.String Escalr { get; set; }
		public virtual  System.String Pisor { get; set; }
		public virtual  System.String Manor { get; set; }
		public virtual  System.String Codposr { get; set; }
		public virtual  System.String Numtelr { get; set; }
		public virtual  System.String Entidadr { get; set; }
		public virtual  System.String Provinr { get; set; }
		public virtual  System.String Ingdev { get; set; }
		public virtual  System.String Fecgra { get; set; }
		public virtual  System.String Origen { get; set; }
		public virtual  System.String Puesto { get; set; }
		public virtual  System.String Clave418 { get; set; }
		public virtual  System.String Sttcom { get; set; }
		public virtual  System.String Clave01 { get; set; }
		/// <summary>
		/// Each ClaveNN string sits next to an ImporNN double, but declaration order is not numeric
		/// order: 50, 51, 57 and 60 to 63 come before 39. Code that walks these pairs must go by
		/// the number in the name, not by position.
		/// </summary>
		public virtual  double Impor01 { get; set; }
		public virtual  System.String Clave02 { get; set; }
		public virtual  double Impor02 { get; set; }
		public virtual  System.String Clave03 { get; set; }
		public virtual  double Impor03 { get; set; }
		public virtual  System.String Clave04 { get; set; }
		public virtual  double Impor04 { get; set; }
		public virtual  System.String Clave05 { get; set; }
		public virtual  double Impor05 { get; set; }
		public virtual  System.String Clave06 { get; set; }
		public virtual  double Impor06 { get; set; }
		public virtual  System.String Clave07 { get; set; }
		public virtual  double Impor07 { get; set; }
		public virtual  System.String Clave08 { get; set; }
		public virtual  double Impor08 { get; set; }
		public virtual  System.String Clave09 { get; set; }
		public virtual  double Impor09 { get; set; }
		public virtual  System.String Clave10 { get; set; }
		public virtual  double Impor10 { get; set; }
		public virtual  System.String Clave11 { get; set; }
		public virtual  double Impor11 { get; set; }
		public virtual  System.String Clave12 { get; set; }
		public virtual  double Impor12 { get; set; }
		public virtual  System.String Clave13 { get; set; }
		public virtual  double Impor13 { get; set; }
		public virtual  System.String Clave14 { get; set; }
		public virtual  double Impor14 { get; set; }
		public virtual  System.String Clave15 { get; set; }
		public virtual  double Impor15 { get; set; }
		public virtual  System.String Clave16 { get; set; }
		public virtual  double Impor16 { get; set; }
		public virtual  System.String Clave17 { get; set; }
		public virtual  double Impor17 { get; set; }
		public virtual  System.String Clave18 { get; set; }
		public virtual  double Impor18 { get; set; }
		public virtual  System.String Clave19 { get; set; }
		public virtual  double Impor19 { get; set; }
		public virtual  System.String Clave20 { get; set; }
		public virtual  double Impor20 { get; set; }
		public virtual  System.String Clave21 { get; set; }
		public virtual  double Impor21 { get; set; }
		public virtual  System.String Clave22 { get; set; }
		public virtual  double Impor22 { get; set; }
		public virtual  System.String Clave23 { get; set; }
		public virtual  double Impor23 { get; set; }
		public virtual  System.String Clave24 { get; set; }
		public virtual  double Impor24 { get; set; }
		public virtual  System.String Clave25 { get; set; }
		public virtual  double Impor25 { get; set; }
		public virtual  System.String Clave26 { get; set; }
		public virtual  double Impor26 { get; set; }
		public virtual  System.String Clave27 { get; set; }
		public virtual  double Impor27 { get; set; }
		public virtual  System.String Clave28 { get; set; }
		public virtual  double Impor28 { get; set; }
		public virtual  System.String Clave29 { get; set; }
		public virtual  double Impor29 { get; set; }
		public virtual  System.String Clave30 { get; set; }
		public virtual  double Impor30 { get; set; }
		public virtual  System.String Clave31 { get; set; }
		public virtual  double Impor31 { get; set; }
		public virtual  System.String Clave50 { get; set; }
		public virtual  double Impor50 { get; set; }
		public virtual  System.String Clave51 { get; set; }
		public virtual  double Impor51 { get; set; }
		public virtual  System.String Clave57 { get; set; }
		public virtual  double Impor57 { get; set; }
		public virtual  System.String Clave60 { get; set; }
		public virtual  double Impor60 { get; set; }
		public virtual  System.String Clave61 { get; set; }
		public virtual  double Impor61 { get; set; }
		public virtual  System.String Clave62 { get; set; }
		public virtual  double Impor62 { get; set; }
		public virtual  System.String Clave63 { get; set; }
		public virtual  double Impor63 { get; set; }
		public virtual  System.String Clave39 { get; set; }
		public virtual  double Impor39 { get; set; }
		public virtual  System.String Clave40 { get; set; }
		public virtual  double Impor40 { get; set; }
		public virtual  System.String Clave41 { get; set; }
		public virtual  double Impor41 { get; set; }
		public virtual  System.String Clave42 { get; set; }
		public virtual  double Impor42 { get; set; }
		public virtual  System.String Clave43 { get; set; }
		public virtual  double Impor43 { get; set; }
		public virtual  System.String Clave44 { get; set; }
		public virtual  double Impor44 { get; set; }
		public virtual  System.String Clave45 { get; set; }
		public virtual  double Impor45 { get; set; }
		public virtual  System.String Clave46 { get; set; }
		public virtual  double Impor46 { get; set; }
		public virtual  System.String Clave47 { get; set; }
		public virtual  double Impor47 { get; set; }
		public virtual  System.String Clave48 { get; set; }
		public virtual  double Impor48 { get; set; }
		public virtual  System.String Clave49 { get; set; }
		public virtual  double Impor49 { get; set; }
		public virtual  System.String Clave52 { get; set; }
		public virtual  double Impor52 { get; set; }
		public virtual  System.String Clave53 { get; set; }
		public virtual  double Impor53 { get; set; }
		public virtual  System.String Clave54 { get; set; }
		public virtual  double Impor54 { get; set; }
		public virtual  System.String Clave55 { get; set; }
		public virtual  double Impor55 { get; set; }
		public virtual  System.String Clave56 { get; set; }
		public virtual  double Impor56 { get; set; }
		public virtual  System.String Clave58 { get; set; }
		public virtual  double Impor58 { get; set; }
		public virtual  System.String Clave59 { get; set; }
		public virtual  double Impor59 { get; set; }
		/// <summary>
		/// The five Ccc strings are independent properties; nothing in this class joins or checks
		/// them.
		/// </summary>
		public virtual System.String Cccban { get; set; }
		public virtual System.String Cccsuc { get; set; }
		public virtual System.String Cccdig { get; set; }
		public virtual System.String Ccccta { get; set; }
		public virtual System.String Cccsta { get; set; }
		public virtual  System.String Imgnum { get; set; }
		public virtual  System.String Monori { get; set; }
		public virtual  System.String Fecvue { get; set; }
		public virtual  System.String Apaini { get; set; }
		public virtual  System.String Volcad { get; set; }
		public virtual  System.String Fecpro { get; set; }
		public virtual  System.String Sexo { get; set; }
		/// <summary>
		/// Impor90, Impor91 and Impor64 to Impor70 have no matching Clave property.
		/// </summary>
		public virtual  double Impor90 { get; set; }
		public virtual  double Impor91 { get; set; }
		public virtual  double Impor64 { get; set; }
		public virtual  double Impor65 { get; set; }
		public virtual  double Impor66 { get; set; }
		public virtual  double Impor67 { get; set; }
		public virtual  double Impor68 { get; set; }
		public virtual  double Impor69 { get; set; }
		public virtual  double Impor70 { get; set; }

 		/// <summary>
 		/// The constructor creates neither list, so both stay null until assigned, and callers must
 		/// check for null before iterating or adding.
 		/// </summary>
 		public virtual System.Collections.Generic.IList<Thfpt0TL> Thfpt0TL { get; set; } 
 		public virtual System.Collections.Generic.IList<Thfptper> Thfptper { get; set; }

		/// <summary>
		/// Strings are compared with ==, which is an ordinal, case-sensitive value comparison, so
		/// "A1" and "a1" differ, as do values that differ only by trailing spaces. Two records
		/// whose Numcar are both null are equal. The is test also accepts subclasses, so a derived
		/// instance with the same Numcar equals this one.
		/// </summary>
		public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (!(obj is Thfpt0DE)) return false;
            Thfpt0DE castObj = (Thfpt0DE)obj; 
            if ((this.Numcar == castObj.Numcar)) return true;
            else return false;
        }
        /// <summary>
        /// Example: a null Numcar gives 31 * 1 + 0 = 31, so every record without a Numcar hashes to
        /// 31. The hash reads a settable property, so Numcar must not change while the object sits
        /// in a HashSet or is used as a Dictionary key, or later lookups probe the wrong bucket.
        /// </summary>
        public override int GetHashCode()
        {
            const int prime = 31;
            int result = 1;
            result = (prime * result) + (this.Numcar == null ? 0 : this.Numcar.GetHashCode());
            return result;
        }
		
		/// <summary>
		/// Sets nothing, so strings start null, doubles start at 0 and both child lists start null.
		/// </summary>
		public Thfpt0DE(){}
	}

	/// <summary>
	/// A text row identified by the four-part key Numcar, Numdec, Tipo and Numsec; Textoc and
	/// Textoe are payload and take no part in identity.
	/// </summary>
	[System.Serializable]
	public class Thfpt0TL 
	{
		public virtual  System.String Numcar { get; set; }
		public virtual  int Numdec { get; set; }
		public virtual  int Tipo { get; set; }
		public virtual  int Numsec { get; set; }
		public virtual  System.String Textoc { get; set; }
		public virtual  System.String Textoe { get; set; }

		/// <summary>
		/// All four key fields must match, and changing any of them changes both equality and the
		/// hash, so keys must stay fixed while the row is in a hashed collection.
		/// </summary>
		public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (!(obj is Thfpt0TL)) return false;
            Thfpt0TL castObj = (Thfpt0TL)obj; 
            if ((this.Numcar == castObj.Numcar) && (this.Numdec == castObj.Numdec) && (this.Tipo == castObj.Tipo) && (this.Numsec == castObj.Numsec)) return true;
            else return false;
        }
        /// <summary>
        /// The hash is built as ((((31 + h(Numcar)) * 31 + Numdec) * 31 + Tipo) * 31 + Numsec). For
        /// example, h = 1, Numdec = 2, Tipo = 3, Numsec = 4 gives ((32 * 31 + 2) * 31 + 3) * 31 + 4
        /// = 955,622. Intermediate products may overflow int. In the default unchecked context they
        /// wrap silently and do not throw. A null Numcar counts as 0.
        /// </summary>
        public override int GetHashCode()
        {
            const int prime = 31;
            int result = 1;
            result = (prime * result) + (this.Numcar == null ? 0 : this.Numcar.GetHashCode());
            result = (prime * result) + this.Numdec.GetHashCode();
            result = (prime * result) + this.Tipo.GetHashCode();
            result = (prime * result) + this.Numsec.GetHashCode();
            return result;
        }
		
		public Thfpt0TL(){}
	}

	/// <summary>
	/// There is no Equals or GetHashCode override, so two instances are equal only when they are
	/// the same object, even if every field matches. List.Contains, Distinct and similar calls
	/// therefore compare references here.
	/// </summary>
	[System.Serializable]
	public class Thfptaux 
	{
		public virtual  System.String Numcar { get; set; }
		public virtual  System.String Requerim { get; set; }
		public virtual  System.String Borrador { get; set; }
		public virtual  System.String RV { get; set; }
		public virtual  System.String Liqprov { get; set; }
		public virtual  System.String Numcaa { get; set; }
		public virtual  int Codtec { get; set; }
		public virtual  System.String Fecvct { get; set; }
		public virtual  System.String Propue { get; set; }
		public virtual  System.String Sustit { get; set; }
		public virtual  System.String Nivob1 { get; set; }
		public virtual  System.String Imgant { get; set; }
		public virtual  System.String Codins { get; set; }
		public virtual  int Numact { get; set; }
		public virtual  System.String Fecact { get; set; }
		public virtual  System.String Observ { get; set; }
		public virtual  System.String Numenl { get; set; }
		
		public Thfptaux(){}
	}

	/// <summary>
	/// The key is Numcar, Tipo and Numsec. Numper, Descrip, Refcat, Feccon and the two doubles are
	/// payload, so rows that differ only in Numper count as one.
	/// </summary>
	[System.Serializable]
	public class Thfptbie 
	{
		public virtual  System.String Numcar { get; set; }
		public virtual  int Tipo { get; set; }
		public virtual  int Numsec { get; set; }
		public virtual  int Numper { get; set; }
		public virtual  System.String Descrip { get; set; }
		public virtual  System.String Refcat { get; set; }
		public virtual  double Portit { get; set; }
		public virtual  double Valpar { get; set; }
		public virtual  System.String Feccon { get; set; }

		public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (!(obj is Thfptbie)) return false;
            Thfptbie castObj = (Thfptbie)obj; 
            if ((this.Numcar == castObj.Numcar) && (this.Tipo == castObj.Tipo) && (this.Numsec == castObj.Numsec)) return true;
            else return false;
        }
        /// <summary>
        /// Same prime-31 scheme as Equals' key fields, in the same order. A null Numcar counts as 0.
        /// </summary>
        public override int GetHashCode()
        {
            // Example: Numcar null, Tipo 1 and Numsec 2 gives 31, then 31 * 31 + 1 = 962, then 962
            // * 31 + 2 = 29,824. An int's own hash is its value.
            const int prime = 31;
            int result = 1;
            result = (prime * result) + (this.Numcar == null ? 0 : this.Numcar.GetHashCode());
            result = (prime * result) + this.Tipo.GetHashCode();
            result = (prime * result) + this.Numsec.GetHashCode();
            return result;
        }
		
		public Thfptbie(){}
	}

	/// <summary>
	/// Unlike the Numcar-keyed rows, identity here is Fecha plus Puesto. Numcar and Nimagen are
	/// payload, so rows with different Numcar but the same Fecha and Puesto are equal.
	/// </summary>
	[System.Serializable]
	public class Thfptcar 
	{
		 /// <summary>
		 /// Fecha is a string, so the key match is exact text equality, not date equality: two
		 /// spellings of the same day are different keys.
		 /// </summary>
		 public virtual  System.String Fecha { get; set; }		
		public virtual  int Puesto { get; set; }
		public virtual  System.String Numcar { get; set; }
		public virtual  System.String Nimagen { get; set; }

		public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (!(obj is Thfptcar)) return false;
            Thfptcar castObj = (Thfptcar)obj; 
            if ((this.Fecha == castObj.Fecha) && (this.Puesto == castObj.Puesto)) return true;
            else return false;
        }
        /// <summary>
        /// A null Fecha counts as 0.
        /// </summary>
        public override int GetHashCode()
        {
            const int prime = 31;
            int result = 1;
            result = (prime * result) + (this.Fecha == null ? 0 : this.Fecha.GetHashCode());
            result = (prime * result) + this.Puesto.GetHashCode();
            return result;
        }
		
		public Thfptcar(){}
	}

	/// <summary>
	/// A person row keyed by Numcar and Numper; Thfpt0DE keeps a list of these. Every name,
	/// address, language and status field is payload.
	/// </summary>
	[System.Serializable]
	public class Thfptper 
	{
		public virtual  System.String Numcar { get; set; }
		public virtual  int Numper { get; set; }
		public virtual  System.String Apell1 { get; set; }
		public virtual  System.String Apell2 { get; set; }
		public virtual  System.String Nombre { get; set; }
		public virtual  System.String Nompro { get; set; }
		public virtual  System.String Codpos { get; set; }
		public virtual  System.String Nommun { get; set; }
		public virtual  System.String Noment { get; set; }
		public virtual  System.String Nomcal { get; set; }
		public virtual  System.String Portal { get; set; }
		public virtual  System.String Letpor { get; set; }
		public virtual  System.String Escale { get; set; }
		public virtual  System.String Piso { get; set; }
		public virtual  System.String Mano { get; set; }
		public virtual  System.String Numtel { get; set; }

		public virtual  System.String Decinco { get; set; }
		public virtual System.String Patrst2 { get; set; }
		public virtual System.String Idioma { get; set; }

		public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (!(obj is Thfptper)) return false;
            Thfptper castObj = (Thfptper)obj; 
            if ((this.Numcar == castObj.Numcar) && (this.Numper == castObj.Numper)) return true;
            else return false;
        }
        /// <summary>
        /// Example: a null Numcar and Numper 2 gives (31 + 0) * 31 + 2 = 963.
        /// </summary>
        public override int GetHashCode()
        {
            const int prime = 31;
            int result = 1;
            result = (prime * result) + (this.Numcar == null ? 0 : this.Numcar.GetHashCode());
            result = (prime * result) + this.Numper.GetHashCode();
            return result;
        }
		
		public Thfptper(){}
	}

	/// <summary>
	/// Uses the same three-field key and hash formula as Thfptbie. A Thfptval and a Thfptbie with
	/// equal keys therefore hash alike, but they never compare equal, because the is test rejects
	/// the other type.
	/// </summary>
	[System.Serializable]
	public class Thfptval 
	{
		 public virtual  System.String Numcar { get; set; }		
		public virtual  int Tipo { get; set; }
		public virtual  int Numsec { get; set; }
		public virtual  int Numper { get; set; }
		public virtual  System.String Descrip { get; set; }
		public virtual  double Numcuen { get; set; }
		public virtual  double Numtit { get; set; }
		public virtual  double Valuni { get; set; }
		public virtual  System.String Numpol { get; set; }
		public virtual  double Portit { get; set; }
		public virtual  double Valpar { get; set; }

		public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (!(obj is Thfptval)) return false;
            Thfptval castObj = (Thfptval)obj; 
            if ((this.Numcar == castObj.Numcar) && (this.Tipo == castObj.Tipo) && (this.Numsec == castObj.Numsec)) return true;
            else return false;
        }
        /// <summary>
        /// A null Numcar counts as 0.
        /// </summary>
        public override int GetHashCode()
        {
            const int prime = 31;
            int result = 1;
            result = (prime * result) + (this.Numcar == null ? 0 : this.Numcar.GetHashCode());
            result = (prime * result) + this.Tipo.GetHashCode();
            result = (prime * result) + this.Numsec.GetHashCode();
            return result;
        }
		
		public Thfptval(){}
	}

	/// <summary>
	/// Keyed by the Letnif, Coddni and Codctr triple plus Tipbien and Numord, not by Numcar; the
	/// description, reference, date and the two doubles are payload.
	/// </summary>
	[System.Serializable]
	public class Thfptwbi 
	{
		public virtual  System.String Letnif { get; set; }
		public virtual  System.String Coddni { get; set; }
		public virtual  System.String Codctr { get; set; }
		public virtual  int Tipbien { get; set; }
		public virtual  int Numord { get; set; }
		public virtual  System.String Descrip { get; set; }
		public virtual  System.String Refcat { get; set; }
		public virtual  System.String Feccon { get; set; }
		public virtual  double Portit { get; set; }
		public virtual  double Valpar { get; set; }

		public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (!(obj is Thfptwbi)) return false;
            Thfptwbi castObj = (Thfptwbi)obj; 
            if ((this.Letnif == castObj.Letnif) && (this.Coddni == castObj.Coddni) && (this.Codctr == castObj.Codctr) && (this.Tipbien == castObj.Tipbien) && (this.Numord == castObj.Numord)) return true;
            else return false;
        }
        /// <summary>
        /// A null Letnif, Coddni or Codctr counts as 0.
        /// </summary>
        public override int GetHashCode()
        {
            // Example: all three strings null, Tipbien 1 and Numord 2 gives 31, 961, 29,791, then
            // 29,791 * 31 + 1 = 923,522, then 923,522 * 31 + 2 = 28,629,184.
            const int prime = 31;
            int result = 1;
            result = (prime * result) + (this.Letnif == null ? 0 : this.Letnif.GetHashCode());
            result = (prime * result) + (this.Coddni == null ? 0 : this.Coddni.GetHashCode());
            result = (prime * result) + (this.Codctr == null ? 0 : this.Codctr.GetHashCode());
            result = (prime * result) + this.Tipbien.GetHashCode();
            result = (prime * result) + this.Numord.GetHashCode();
            return result;
        }
		
		public Thfptwbi(){}
	}

	/// <summary>
	/// Identity is only the Letnif, Coddni and Codctr triple. Numcar, Numper, the seven amounts and
	/// the address fields are payload, so any rows sharing the triple collapse to one in a set.
	/// </summary>
	[System.Serializable]
	public class Thfptwpe 
	{
		public virtual  System.String Letnif { get; set; }
		public virtual  System.String Coddni { get; set; }
		public virtual  System.String Codctr { get; set; }
		public virtual  double Impor40 { get; set; }
		public virtual  double Impor43 { get; set; }
		public virtual  double Impor47 { get; set; }
		public virtual  double Impor45 { get; set; }
		public virtual  double Impor53 { get; set; }
		public virtual  double Impor55 { get; set; }
		public virtual  double Impor58 { get; set; }
		public virtual  System.String Numcar { get; set; }
		public virtual  int Numper { get; set; }
		public virtual  System.String Apell1 { get; set; }
		public virtual  System.String Apell2 { get; set; }
		public virtual  System.String Nombre { get; set; }
		public virtual  System.String Nompro { get; set; }
		public virtual  System.String Codpos { get; set; }
		public virtual  System.String Nommun { get; set; }
		public virtual  System.String Noment { get; set; }
		public virtual  System.String Nomcal { get; set; }
		public virtual  System.String Portal { get; set; }
		public virtual  System.String Letpor { get; set; }
		public virtual  System.String Escale { get; set; }
		public virtual  System.String Piso { get; set; }
		public virtual  System.String Mano { get; set; }
		public virtual  System.String Numtel { get; set; }
		public virtual  System.String Decinco { get; set; }
		public virtual System.String Patrst2 { get; set; }
		public virtual  System.String Idioma { get; set; }
		public virtual  System.String Sexo { get; set; }

		/// <summary>
		/// Each of the three string comparisons is ordinal and case-sensitive, and null equals
		/// null, so an instance with all three keys null equals every other such instance.
		/// </summary>
		public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (!(obj is Thfptwpe)) return false;
            Thfptwpe castObj = (Thfptwpe)obj; 
            if ((this.Letnif == castObj.Letnif) && (this.Coddni == castObj.Coddni) && (this.Codctr == castObj.Codctr)) return true;
            else return false;
        }
        /// <summary>
        /// A null string key field counts as 0.
        /// </summary>
        public override int GetHashCode()
        {
            const int prime = 31;
            int result = 1;
            result = (prime * result) + (this.Letnif == null ? 0 : this.Letnif.GetHashCode());
            result = (prime * result) + (this.Coddni == null ? 0 : this.Coddni.GetHashCode());
            result = (prime * result) + (this.Codctr == null ? 0 : this.Codctr.GetHashCode());
            return result;
        }
		
		public Thfptwpe(){}
	}

	/// <summary>
	/// Same text-row key as Thfpt0TL, except that Numcar is replaced by the Letnif, Coddni and
	/// Codctr triple.
	/// </summary>
	[System.Serializable]
	public class Thfptwtl 
	{
		public virtual  System.String Letnif { get; set; }
		public virtual  System.String Coddni { get; set; }
		public virtual  System.String Codctr { get; set; }
		public virtual  int Numdec { get; set; }
		public virtual  int Tipo { get; set; }
		public virtual  int Numsec { get; set; }
		public virtual  System.String Textoc { get; set; }
		public virtual  System.String Textoe { get; set; }

		/// <summary>
		/// All six key fields must match; Textoc and Textoe are ignored.
		/// </summary>
		public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (!(obj is Thfptwtl)) return false;
            Thfptwtl castObj = (Thfptwtl)obj; 
            if ((this.Letnif == castObj.Letnif) && (this.Coddni == castObj.Coddni) && (this.Codctr == castObj.Codctr) && (this.Numdec == castObj.Numdec) && (this.Tipo == castObj.Tipo) && (this.Numsec == castObj.Numsec)) return true;
            else return false;
        }
        /// <summary>
        /// Six fields are folded in. Overflow wraps in an unchecked context. A null string counts
        /// as 0.
        /// </summary>
        public override int GetHashCode()
        {
            const int prime = 31;
            int result = 1;
            result = (prime * result) + (this.Letnif == null ? 0 : this.Letnif.GetHashCode());
            result = (prime * result) + (this.Coddni == null ? 0 : this.Coddni.GetHashCode());
            result = (prime * result) + (this.Codctr == null ? 0 : this.Codctr.GetHashCode());
            result = (prime * result) + this.Numdec.GetHashCode();
            result = (prime * result) + this.Tipo.GetHashCode();
            result = (prime * result) + this.Numsec.GetHashCode();
            return result;
        }
		
		public Thfptwtl(){}
	}

	/// <summary>
	/// Shares Thfptwbi's five-field key and hash formula, so the same key values give the same hash
	/// in both classes, though instances of the two classes never compare equal.
	/// </summary>
	[System.Serializable]
	public class Thfptwva 
	{
		public virtual  System.String Letnif { get; set; }
		public virtual  System.String Coddni { get; set; }
		public virtual  System.String Codctr { get; set; }
		public virtual  int Tipbien { get; set; }
		public virtual  int Numord { get; set; }
		public virtual  System.String Descrip { get; set; }
		public virtual  double Numcuen { get; set; }
		public virtual  double Numtit { get; set; }
		public virtual  double Valuni { get; set; }
		public virtual  System.String Numpol { get; set; }
		public virtual  double Portit { get; set; }
		public virtual  double Valpar { get; set; }

		public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (!(obj is Thfptwva)) return false;
            Thfptwva castObj = (Thfptwva)obj; 
            if ((this.Letnif == castObj.Letnif) && (this.Coddni == castObj.Coddni) && (this.Codctr == castObj.Codctr) && (this.Tipbien == castObj.Tipbien) && (this.Numord == castObj.Numord)) return true;
            else return false;
        }
        /// <summary>
        /// A null Letnif, Coddni or Codctr counts as 0.
        /// </summary>
        public override int GetHashCode()
        {
            const int prime = 31;
            int result = 1;
            result = (prime * result) + (this.Letnif == null ? 0 : this.Letnif.GetHashCode());
            result = (prime * result) + (this.Coddni == null ? 0 : this.Coddni.GetHashCode());
            result = (prime * result) + (this.Codctr == null ? 0 : this.Codctr.GetHashCode());
            result = (prime * result) + this.Tipbien.GetHashCode();
            result = (prime * result) + this.Numord.GetHashCode();
            return result;
        }
		
		public Thfptwva(){}
	}

	/// <summary>
	/// There is no Equals override, so identity is by reference. Unlike Thapfpar, two instances
	/// with the same Codpar are still different objects to collections.
	/// </summary>
	[System.Serializable]
	public class Tversion 
	{
		public virtual  int Codpar { get; set; }
		public virtual  System.String Valpar { get; set; }

		public Tversion(){}
	}

}
