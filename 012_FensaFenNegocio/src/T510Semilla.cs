/*
 * Serializable row classes holding reference data as virtual auto-properties, each with a public
 * parameterless constructor. Epigrafes, Retenciones, Thapf0LS, Thapf0PC, Thapfpar and Thapfpfec
 * override Equals and GetHashCode on a key of one to four fields. Each folds those same fields, in
 * the same order, with the prime-31 scheme, so equal keys always give equal hashes. Cuota and
 * Entfinan keep default reference equality.
 */
using System;

namespace FensaFen.Negocio
{

	/// <summary>
	/// The amounts are decimal rather than double, so they hold exact base-10 digits. There is no
	/// Equals override: Cuotaid is not used for identity, and two instances are equal only when
	/// they are the same object.
	/// </summary>
	[System.Serializable]
	public class Cuota 
	{
		public virtual int Cuotaid { get; set; }
		public virtual decimal Basliq { get; set; }
		public virtual decimal Basliqhasta { get; set; }
		public virtual decimal Cuoint { get; set; }
		public virtual decimal Tipapl { get; set; }
		
		public Cuota(){}
	}

	/// <summary>
	/// Reference equality only; Codigo is not used as a key, so two instances with the same Codigo
	/// are distinct in any collection.
	/// </summary>
	[System.Serializable]
	public class Entfinan 
	{
		public virtual  int Codigo { get; set; }
		public virtual  string Descripcion { get; set; }
		
		public Entfinan(){}
	}

	/// <summary>
	/// The key is Codigo plus Seccion; the Castellano and Euskera texts and the two status strings
	/// are payload.
	/// </summary>
	[System.Serializable]
	public class Epigrafes 
	{
		 public virtual int Codigo { get; set; }		
		public virtual short Seccion { get; set; }
		public virtual System.String Castellano { get; set; }
		public virtual System.String Euskera { get; set; }
		public virtual System.String Sttret { get; set; }
		public virtual System.String Staagfp { get; set; }

		public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (!(obj is Epigrafes)) return false;
            Epigrafes castObj = (Epigrafes)obj; 
            if ((this.Codigo == castObj.Codigo) && (this.Seccion == castObj.Seccion)) return true;
            else return false;
        }
        /// <summary>
        /// Codigo is an int, whose hash is its own value, so the first step yields 31 + Codigo. The
        /// Seccion hash is added after multiplying by 31.
        /// </summary>
        public override int GetHashCode()
        {
            const int prime = 31;
            int result = 1;
            result = (prime * result) + this.Codigo.GetHashCode();
            result = (prime * result) + this.Seccion.GetHashCode();
            return result;
        }
		
		public Epigrafes(){}
	}

	/// <summary>
	/// The key is Tipo plus Codigo; the two double bounds and all the int counters are payload that
	/// Equals ignores.
	/// </summary>
	[System.Serializable]
	public class Retenciones 
	{
		 public virtual int Tipo { get; set; }		
		public virtual int Codigo { get; set; }
		public virtual double Desdeeuros { get; set; }
		public virtual double Hastaeuros { get; set; }
		public virtual int Cero { get; set; }
		public virtual int Uno { get; set; }
		public virtual int Dos { get; set; }
		public virtual int Tres { get; set; }
		public virtual int Cuatro { get; set; }
		public virtual int Cinco { get; set; }
		public virtual int Mas { get; set; }
		public virtual int Minusvaliaentre3365Dificuln { get; set; }
		public virtual int Minusvaliaentre3365Dificulsomayor65 { get; set; }

		public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (!(obj is Retenciones)) return false;
            Retenciones castObj = (Retenciones)obj; 
            if ((this.Tipo == castObj.Tipo) && (this.Codigo == castObj.Codigo)) return true;
            else return false;
        }
        /// <summary>
        /// Example: Tipo 1 and Codigo 2 gives (31 * 1 + 1) * 31 + 2 = 994.
        /// </summary>
        public override int GetHashCode()
        {
            const int prime = 31;
            int result = 1;
            result = (prime * result) + this.Tipo.GetHashCode();
            result = (prime * result) + this.Codigo.GetHashCode();
            return result;
        }
		
		public Retenciones(){}
	}

	/// <summary>
	/// The key is Ejerci, Numlis and Numlin; the other 23 properties are payload, so rows that
	/// differ only in text or formatting fields are equal.
	/// </summary>
	[System.Serializable]
	public class Thapf0LS 
	{
		 public virtual int Ejerci { get; set; }		
		public virtual int Numlis { get; set; }
		public virtual int Numlin { get; set; }
		public virtual int Numlit { get; set; }
		public virtual System.String Textol { get; set; }
		public virtual System.String Textel { get; set; }
		public virtual System.String Tabla { get; set; }
		public virtual int Numcol { get; set; }
		public virtual System.String Campo { get; set; }
		public virtual System.String Grupo { get; set; }
		public virtual int Ocurre { get; set; }
		public virtual int Tipreg { get; set; }
		public virtual System.String Negrit { get; set; }
		public virtual int Salto { get; set; }
		public virtual System.String Inclin { get; set; }
		public virtual System.String Subra { get; set; }
		public virtual System.String Letra { get; set; }
		public virtual System.String Tipdat { get; set; }
		public virtual System.String Selecc { get; set; }
		public virtual System.String Nivel { get; set; }
		public virtual System.String Papel { get; set; }
		public virtual System.String Ayuda { get; set; }
		public virtual int Englob { get; set; }
		public virtual System.String Sombra { get; set; }
		public virtual System.String Textoc { get; set; }
		public virtual System.String Textec { get; set; }

		public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (!(obj is Thapf0LS)) return false;
            Thapf0LS castObj = (Thapf0LS)obj; 
            if ((this.Ejerci == castObj.Ejerci) && (this.Numlis == castObj.Numlis) && (this.Numlin == castObj.Numlin)) return true;
            else return false;
        }
        /// <summary>
        /// Example: Ejerci 2, Numlis 3 and Numlin 4 gives 33, then 33 * 31 + 3 = 1,026, then 1,026
        /// * 31 + 4 = 31,810.
        /// </summary>
        public override int GetHashCode()
        {
            const int prime = 31;
            int result = 1;
            result = (prime * result) + this.Ejerci.GetHashCode();
            result = (prime * result) + this.Numlis.GetHashCode();
            result = (prime * result) + this.Numlin.GetHashCode();
            return result;
        }
		
		public Thapf0LS(){}
	}

	/// <summary>
	/// Both Letnif and Coddni take part in equality and hashing; a null one counts as 0 in the hash.
	/// </summary>
	[System.Serializable]
	public class Thapf0PC 
	{
		 public virtual  System.String Letnif { get; set; }		
		public virtual  System.String Coddni { get; set; }

		/// <summary>
		/// Both strings are compared ordinally and case-sensitively, so an instance whose Letnif
		/// and Coddni are both null equals any other such instance.
		/// </summary>
		public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (!(obj is Thapf0PC)) return false;
            Thapf0PC castObj = (Thapf0PC)obj; 
            if ((this.Letnif == castObj.Letnif) && (this.Coddni == castObj.Coddni)) return true;
            else return false;
        }
        public override int GetHashCode()
        {
            const int prime = 31;
            int result = 1;
            result = (prime * result) + (this.Letnif == null ? 0 : this.Letnif.GetHashCode());
            result = (prime * result) + (this.Coddni == null ? 0 : this.Coddni.GetHashCode());
            return result;
        }
		
		public Thapf0PC(){}
	}

	/// <summary>
	/// Keyed by Codpar alone, so equal instances can still differ in Valpar and Despar.
	/// </summary>
	[System.Serializable]
	public class Thapfpar 
	{
		 public virtual int Codpar { get; set; }		
		public virtual System.String Valpar { get; set; }
		public virtual System.String Despar { get; set; }

		public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (!(obj is Thapfpar)) return false;
            Thapfpar castObj = (Thapfpar)obj; 
            if ((this.Codpar == castObj.Codpar)) return true;
            else return false;
        }
        /// <summary>
        /// Example: Codpar 7 gives 31 * 1 + 7 = 38.
        /// </summary>
        public override int GetHashCode()
        {
            const int prime = 31;
            int result = 1;
            result = (prime * result) + this.Codpar.GetHashCode();
            return result;
        }
		
		public Thapfpar(){}
	}

	/// <summary>
	/// The key is Impuesto, Origen, Fecini and Fecfin; Domiciliacion, Stcamp and Particular are
	/// payload.
	/// </summary>
	[System.Serializable]
	public class Thapfpfec 
	{
		public virtual string Impuesto { get; set; }
		public virtual int Origen { get; set; }
		public virtual string Fecini { get; set; }
		public virtual string Fecfin { get; set; }
		public virtual string Domiciliacion { get; set; }
		public virtual string Stcamp { get; set; }
		public virtual string Particular { get; set; }

		/// <summary>
		/// Fecini and Fecfin are strings, so two ranges share a key only if their text matches
		/// exactly, case and spacing included.
		/// </summary>
		public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (!(obj is Thapfpfec)) return false;
            Thapfpfec castObj = (Thapfpfec)obj; 
            if ((this.Impuesto == castObj.Impuesto) && (this.Origen == castObj.Origen) && (this.Fecini == castObj.Fecini) && (this.Fecfin == castObj.Fecfin)) return true;
            else return false;
        }
        /// <summary>
        /// A null Impuesto, Fecini or Fecfin counts as 0.
        /// </summary>
        public override int GetHashCode()
        {
            const int prime = 31;
            int result = 1;
            result = (prime * result) + (this.Impuesto == null ? 0 : this.Impuesto.GetHashCode());
            result = (prime * result) + this.Origen.GetHashCode();
            result = (prime * result) + (this.Fecini == null ? 0 : this.Fecini.GetHashCode());
            result = (prime * result) + (this.Fecfin == null ? 0 : this.Fecfin.GetHashCode());
            return result;
        }
		
		public Thapfpfec(){}
	}
}
