using System;
                    

namespace FensaFen.Negocio
{
	/// <summary>
	/// A class representing a Thapf0IR.
	/// </summary>
	[Serializable]
	public class Thapf0IR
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
		/// Gets or sets the Retenc value.
		/// </summary>
        public virtual double Retenc { get; set; }

		/// <summary>
		/// Gets or sets the Base value.
		/// </summary>
        public virtual double Base { get; set; }

		/// <summary>
		/// Gets or sets the Deducc value.
		/// </summary>
        public virtual double Deducc { get; set; }

		/// <summary>
		/// Gets or sets the Razsoc value.
		/// </summary>
        public virtual string Razsoc { get; set; }

		/// <summary>
		/// Gets or sets the Nifent value.
		/// </summary>
        public virtual string Nifent { get; set; }

		/// <summary>
		/// Gets or sets the Dnient value.
		/// </summary>
        public virtual string Dnient { get; set; }

		/// <summary>
		/// Gets or sets the Ctrent value.
		/// </summary>
        public virtual string Ctrent { get; set; }

		/// <summary>
		/// Gets or sets the Tipsoc value.
		/// </summary>
        public virtual string Tipsoc { get; set; }

		/// <summary>
		/// Gets or sets the Pais value.
		/// </summary>
        public virtual string Pais { get; set; }

		#endregion

		#region Constructors

		/// <summary>
		/// Numcar starts as null, which counts as 0 in the hash.
		/// </summary>
		public Thapf0IR() { }

		#endregion

        #region Equals and GetHashCode implementation

        /// <summary>
        /// Local implementation of Equals based on unique value members
        /// </summary>
        public override bool Equals( object obj )
        {
            // A withholding is keyed by Numcar, Numper, Tipo and Numele. The amounts and payer
            // details take no part, so two records with the same keys and different withholdings
            // compare equal.
            if( obj == null ) return false;
            Thapf0IR castObj = obj as Thapf0IR; 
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
            // Uses the same four keys as Equals, combined with factor 31 under unchecked int
            // arithmetic. The keys are settable, so they must stay fixed while the object is in a
            // hashed collection.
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
