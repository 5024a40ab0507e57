using System;
                    

namespace FensaFen.Negocio
{
	/// <summary>
	/// A class representing a Thapf0GP.
	/// </summary>
	[Serializable]
	public class Thapf0GP
	{

		#region Fields

		
		/// <summary>
		/// Gets or sets the Numcar value.
		/// </summary>
        public virtual string Numcar { get; set; }

		/// <summary>
		/// Gets or sets the Numper value.
		/// </summary>
        public virtual int Numper { get; set; }

		/// <summary>
		/// Gets or sets the Tipo value.
		/// </summary>
        public virtual int Tipo { get; set; }

		/// <summary>
		/// Gets or sets the Numele value.
		/// </summary>
        public virtual int Numele { get; set; }

		/// <summary>
		/// Gets or sets the Porcen value.
		/// </summary>
        public virtual double Porcen { get; set; }

		/// <summary>
		/// Gets or sets the Valadq value.
		/// </summary>
        public virtual double Valadq { get; set; }

		/// <summary>
		/// Gets or sets the Valtra value.
		/// </summary>
        public virtual double Valtra { get; set; }

		/// <summary>
		/// Gets or sets the Coefic value.
		/// </summary>
        public virtual double Coefic { get; set; }

		/// <summary>
		/// Gets or sets the Valada value.
		/// </summary>
        public virtual double Valada { get; set; }

		/// <summary>
		/// Gets or sets the Coefre value.
		/// </summary>
        public virtual double Coefre { get; set; }

		/// <summary>
		/// Gets or sets the Pebige value.
		/// </summary>
        public virtual double Pebige { get; set; }

		/// <summary>
		/// Gets or sets the Pebigi value.
		/// </summary>
        public virtual double Pebigi { get; set; }

		/// <summary>
		/// Gets or sets the Pebiee value.
		/// </summary>
        public virtual double Pebiee { get; set; }

		/// <summary>
		/// Gets or sets the Pebiei value.
		/// </summary>
        public virtual double Pebiei { get; set; }

		/// <summary>
		/// Gets or sets the Ganele value.
		/// </summary>
        public virtual double Ganele { get; set; }

		/// <summary>
		/// Gets or sets the Ganimp value.
		/// </summary>
        public virtual double Ganimp { get; set; }

		/// <summary>
		/// Gets or sets the Besret value.
		/// </summary>
        public virtual double Besret { get; set; }

		/// <summary>
		/// Gets or sets the Iprcan value.
		/// </summary>
        public virtual double Iprcan { get; set; }

		/// <summary>
		/// Gets or sets the Imaxi value.
		/// </summary>
        public virtual double Imaxi { get; set; }

		/// <summary>
		/// Gets or sets the Ireinv value.
		/// </summary>
        public virtual double Ireinv { get; set; }

		/// <summary>
		/// Gets or sets the Ire2a value.
		/// </summary>
        public virtual double Ire2A { get; set; }

		/// <summary>
		/// Gets or sets the Totrei value.
		/// </summary>
        public virtual double Totrei { get; set; }

		/// <summary>
		/// Gets or sets the Ganexe value.
		/// </summary>
        public virtual double Ganexe { get; set; }

		/// <summary>
		/// Gets or sets the Gabide value.
		/// </summary>
        public virtual double Gabide { get; set; }

		/// <summary>
		/// Gets or sets the Gabigi value.
		/// </summary>
        public virtual double Gabigi { get; set; }

		/// <summary>
		/// Gets or sets the Gabiee value.
		/// </summary>
        public virtual double Gabiee { get; set; }

		/// <summary>
		/// Gets or sets the Gabiei value.
		/// </summary>
        public virtual double Gabiei { get; set; }

		/// <summary>
		/// Gets or sets the Tipele value.
		/// </summary>
        public virtual string Tipele { get; set; }

		/// <summary>
		/// Gets or sets the Venta3 value.
		/// </summary>
        public virtual string Venta3 { get; set; }

		/// <summary>
		/// Gets or sets the Mejora value.
		/// </summary>
        public virtual string Mejora { get; set; }

		/// <summary>
		/// Gets or sets the Fecadq value.
		/// </summary>
        public virtual string Fecadq { get; set; }

		/// <summary>
		/// Gets or sets the Fectra value.
		/// </summary>
        public virtual string Fectra { get; set; }

		/// <summary>
		/// Gets or sets the Fecdes value.
		/// </summary>
        public virtual string Fecdes { get; set; }

		/// <summary>
		/// Gets or sets the Identi value.
		/// </summary>
        public virtual string Identi { get; set; }

		/// <summary>
		/// Gets or sets the Refcat value.
		/// </summary>
        public virtual string Refcat { get; set; }

		/// <summary>
		/// Gets or sets the Gage06 value.
		/// </summary>
        public virtual double Gage06 { get; set; }

		#endregion

		#region Constructors

		/// <summary>
		/// Numcar is null after construction, and the int keys Numper, Tipo and Numele are 0.
		/// </summary>
		public Thapf0GP() { }

		#endregion

        #region Equals and GetHashCode implementation

        /// <summary>
        /// Local implementation of Equals based on unique value members
        /// </summary>
        public override bool Equals( object obj )
        {
            // Keyed by Numcar, Numper, Tipo and Numele. Tipo is part of identity, so the same
            // Numele under two different Tipo values makes two distinct records. All monetary,
            // coefficient and date fields are ignored.
            if( obj == null ) return false;
            // Subclasses pass this cast and compare on the same keys.
            Thapf0GP castObj = obj as Thapf0GP; 
            if( castObj == null ) return false;
            else if ( this.Numcar == castObj.Numcar && this.Numper == castObj.Numper && this.Tipo == castObj.Tipo && this.Numele == castObj.Numele )
                return true;
            else
                return false;
        }

        /// <summary>
        /// Local implementation of GetHashCode based on unique value members
        /// </summary>
        public override int GetHashCode()
        {
            // Mixes the same four keys as Equals, in the same order. Example: with a Numcar hash
            // of h, Numper 1, Tipo 2 and Numele 3, the result is ((31 * (31 + h) + 1) * 31 + 2) *
            // 31 + 3, with unchecked int wraparound. Changing a key while the object is stored in
            // a set or dictionary makes it unreachable.
            int prime = 31;
            int hash = 1;
            // A null Numcar counts as 0.
            hash = prime * hash + (this.Numcar == null ? 0 : this.Numcar.GetHashCode());
            hash = prime * hash + this.Numper.GetHashCode();
            hash = prime * hash + this.Tipo.GetHashCode();
            hash = prime * hash + this.Numele.GetHashCode();
            return hash;
        }

        #endregion

    }

}
