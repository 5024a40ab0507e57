using System;
                    

namespace FensaFen.Negocio
{
	/// <summary>
	/// A class representing a Thapf0GD.
	/// </summary>
	[Serializable]
	public class Thapf0GD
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
		/// Gets or sets the Numele value.
		/// </summary>
        public virtual int Numele { get; set; }

		/// <summary>
		/// Gets or sets the Numsec value.
		/// </summary>
        public virtual int Numsec { get; set; }

		/// <summary>
		/// Gets or sets the Numtit value.
		/// </summary>
        public virtual double Numtit { get; set; }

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
		/// Gets or sets the Ganbig value.
		/// </summary>
        public virtual double Ganbig { get; set; }

		/// <summary>
		/// Gets or sets the Ganbie value.
		/// </summary>
        public virtual double Ganbie { get; set; }

		/// <summary>
		/// Gets or sets the Perbig value.
		/// </summary>
        public virtual double Perbig { get; set; }

		/// <summary>
		/// Gets or sets the Perbie value.
		/// </summary>
        public virtual double Perbie { get; set; }

		/// <summary>
		/// Gets or sets the Fecadq value.
		/// </summary>
        public virtual string Fecadq { get; set; }

		/// <summary>
		/// Gets or sets the Gage06 value.
		/// </summary>
        public virtual double Gage06 { get; set; }

		#endregion

		#region Constructors

		/// <summary>
		/// Numcar starts as null, which counts as 0 in the hash.
		/// </summary>
		public Thapf0GD() { }

		#endregion

        #region Equals and GetHashCode implementation

        /// <summary>
        /// Local implementation of Equals based on unique value members
        /// </summary>
        public override bool Equals( object obj )
        {
            // Keyed by Numcar, Numper, Numele and Numsec. Values, coefficients, gains, losses and
            // dates are ignored in comparisons, so different amounts on the same four keys still
            // count as one record.
            if( obj == null ) return false;
            // A derived instance with matching keys also compares equal.
            Thapf0GD castObj = obj as Thapf0GD; 
            if( castObj == null ) return false;
            else if ( this.Numcar == castObj.Numcar && this.Numper == castObj.Numper && this.Numele == castObj.Numele && this.Numsec == castObj.Numsec )
                return true;
            else
                return false;
        }

        /// <summary>
        /// Local implementation of GetHashCode based on unique value members
        /// </summary>
        public override int GetHashCode()
        {
            // Hashes the same four keys in the same order as Equals, with unchecked int wraparound
            // on overflow. Mutating any key after the object is placed in a hashed collection
            // loses it there.
            int prime = 31;
            int hash = 1;
            // A null Numcar counts as 0.
            hash = prime * hash + (this.Numcar == null ? 0 : this.Numcar.GetHashCode());
            hash = prime * hash + this.Numper.GetHashCode();
            hash = prime * hash + this.Numele.GetHashCode();
            hash = prime * hash + this.Numsec.GetHashCode();
            return hash;
        }

        #endregion

    }

}
