using System;
                    

namespace FensaFen.Negocio
{
	/// <summary>
	/// A class representing a Thapf0DD.
	/// </summary>
	[Serializable]
	public class Thapf0DD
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
		/// Gets or sets the Impal1 value.
		/// </summary>
        public virtual double Impal1 { get; set; }

		/// <summary>
		/// Gets or sets the Impal2 value.
		/// </summary>
        public virtual double Impal2 { get; set; }

		/// <summary>
		/// Gets or sets the Porcen value.
		/// </summary>
        public virtual double Porcen { get; set; }

		/// <summary>
		/// Gets or sets the Apoviv value.
		/// </summary>
        public virtual double Apoviv { get; set; }

		/// <summary>
		/// Gets or sets the Saldo value.
		/// </summary>
        public virtual double Saldo { get; set; }

		/// <summary>
		/// Gets or sets the Dedtra value.
		/// </summary>
        public virtual double Dedtra { get; set; }

		/// <summary>
		/// Gets or sets the Donati value.
		/// </summary>
        public virtual double Donati { get; set; }

		/// <summary>
		/// Gets or sets the Dona25 value.
		/// </summary>
        public virtual double Dona25 { get; set; }

		/// <summary>
		/// Gets or sets the Dona20 value.
		/// </summary>
        public virtual double Dona20 { get; set; }

		/// <summary>
		/// Gets or sets the Dona10 value.
		/// </summary>
        public virtual double Dona10 { get; set; }

		/// <summary>
		/// Gets or sets the Ceumel value.
		/// </summary>
        public virtual double Ceumel { get; set; }

		/// <summary>
		/// Gets or sets the Ganpm2 value.
		/// </summary>
        public virtual double Ganpm2 { get; set; }

		/// <summary>
		/// Gets or sets the Restm2 value.
		/// </summary>
        public virtual double Restm2 { get; set; }

		/// <summary>
		/// Gets or sets the Impsat value.
		/// </summary>
        public virtual double Impsat { get; set; }

		/// <summary>
		/// Gets or sets the Inv95 value.
		/// </summary>
        public virtual double Inv95 { get; set; }

		/// <summary>
		/// Gets or sets the Inv96 value.
		/// </summary>
        public virtual double Inv96 { get; set; }

		/// <summary>
		/// Gets or sets the Inv97 value.
		/// </summary>
        public virtual double Inv97 { get; set; }

		/// <summary>
		/// Gets or sets the Inv98 value.
		/// </summary>
        public virtual double Inv98 { get; set; }

		/// <summary>
		/// Gets or sets the Inv99 value.
		/// </summary>
        public virtual double Inv99 { get; set; }

		/// <summary>
		/// Gets or sets the Inv00 value.
		/// </summary>
        public virtual double Inv00 { get; set; }

		/// <summary>
		/// Gets or sets the Dinv95 value.
		/// </summary>
        public virtual double Dinv95 { get; set; }

		/// <summary>
		/// Gets or sets the Dinv96 value.
		/// </summary>
        public virtual double Dinv96 { get; set; }

		/// <summary>
		/// Gets or sets the Dinv97 value.
		/// </summary>
        public virtual double Dinv97 { get; set; }

		/// <summary>
		/// Gets or sets the Dinv98 value.
		/// </summary>
        public virtual double Dinv98 { get; set; }

		/// <summary>
		/// Gets or sets the Dinv99 value.
		/// </summary>
        public virtual double Dinv99 { get; set; }

		/// <summary>
		/// Gets or sets the Dinv00 value.
		/// </summary>
        public virtual double Dinv00 { get; set; }

		/// <summary>
		/// Gets or sets the Cre95 value.
		/// </summary>
        public virtual double Cre95 { get; set; }

		/// <summary>
		/// Gets or sets the Cre96 value.
		/// </summary>
        public virtual double Cre96 { get; set; }

		/// <summary>
		/// Gets or sets the Cre97 value.
		/// </summary>
        public virtual double Cre97 { get; set; }

		/// <summary>
		/// Gets or sets the Cre98 value.
		/// </summary>
        public virtual double Cre98 { get; set; }

		/// <summary>
		/// Gets or sets the Cre99 value.
		/// </summary>
        public virtual double Cre99 { get; set; }

		/// <summary>
		/// Gets or sets the Cre00 value.
		/// </summary>
        public virtual double Cre00 { get; set; }

		/// <summary>
		/// Gets or sets the Dcre95 value.
		/// </summary>
        public virtual double Dcre95 { get; set; }

		/// <summary>
		/// Gets or sets the Dcre96 value.
		/// </summary>
        public virtual double Dcre96 { get; set; }

		/// <summary>
		/// Gets or sets the Dcre97 value.
		/// </summary>
        public virtual double Dcre97 { get; set; }

		/// <summary>
		/// Gets or sets the Dcre98 value.
		/// </summary>
        public virtual double Dcre98 { get; set; }

		/// <summary>
		/// Gets or sets the Dcre99 value.
		/// </summary>
        public virtual double Dcre99 { get; set; }

		/// <summary>
		/// Gets or sets the Dcre00 value.
		/// </summary>
        public virtual double Dcre00 { get; set; }

		/// <summary>
		/// Gets or sets the Totinv value.
		/// </summary>
        public virtual double Totinv { get; set; }

		/// <summary>
		/// Gets or sets the Totcre value.
		/// </summary>
        public virtual double Totcre { get; set; }

		/// <summary>
		/// Gets or sets the Limite value.
		/// </summary>
        public virtual double Limite { get; set; }

		/// <summary>
		/// Gets or sets the Excp99 value.
		/// </summary>
        public virtual double Excp99 { get; set; }

		/// <summary>
		/// Gets or sets the Excp00 value.
		/// </summary>
        public virtual double Excp00 { get; set; }

		/// <summary>
		/// Gets or sets the Excc00 value.
		/// </summary>
        public virtual double Excc00 { get; set; }

		/// <summary>
		/// Gets or sets the Fecape value.
		/// </summary>
        public virtual string Fecape { get; set; }

		/// <summary>
		/// Gets or sets the Nifar1 value.
		/// </summary>
        public virtual string Nifar1 { get; set; }

		/// <summary>
		/// Gets or sets the Dniar1 value.
		/// </summary>
        public virtual string Dniar1 { get; set; }

		/// <summary>
		/// Gets or sets the Ctrar1 value.
		/// </summary>
        public virtual string Ctrar1 { get; set; }

		/// <summary>
		/// Gets or sets the Nifar2 value.
		/// </summary>
        public virtual string Nifar2 { get; set; }

		/// <summary>
		/// Gets or sets the Dniar2 value.
		/// </summary>
        public virtual string Dniar2 { get; set; }

		/// <summary>
		/// Gets or sets the Ctrar2 value.
		/// </summary>
        public virtual string Ctrar2 { get; set; }

		#endregion

		#region Constructors

		/// <summary>
		/// All amounts start at 0.0 and all strings at null; Numcar stays null until set.
		/// </summary>
		public Thapf0DD() { }

		#endregion

        #region Equals and GetHashCode implementation

        /// <summary>
        /// Local implementation of Equals based on unique value members
        /// </summary>
        public override bool Equals( object obj )
        {
            // Records are keyed by Numcar plus Numper alone. The many amount fields, the
            // year-suffixed investment and credit columns and the identity strings are ignored, so
            // two instances with different amounts still match.
            if( obj == null ) return false;
            // Any subclass instance passes this cast and is compared on the same two keys.
            Thapf0DD castObj = obj as Thapf0DD; 
            if( castObj == null ) return false;
            else if ( this.Numcar == castObj.Numcar && this.Numper == castObj.Numper )
                return true;
            else
                return false;
        }

        /// <summary>
        /// Local implementation of GetHashCode based on unique value members
        /// </summary>
        public override int GetHashCode()
        {
            // Hashes exactly the fields Equals uses, which keeps hashed lookups consistent with
            // equality. Example: with a Numcar hash of h and Numper 2, the result is 31 * (31 + h)
            // + 2, computed with unchecked int wraparound. Changing Numcar or Numper after
            // insertion into a hashed set or dictionary strands the entry.
            int prime = 31;
            int hash = 1;
            // A null Numcar, which is its state straight after construction, contributes 0 to the
            // hash. Assign it before the object goes into any hashed collection.
            hash = prime * hash + (this.Numcar == null ? 0 : this.Numcar.GetHashCode());
            hash = prime * hash + this.Numper.GetHashCode();
            return hash;
        }

        #endregion

    }

}
