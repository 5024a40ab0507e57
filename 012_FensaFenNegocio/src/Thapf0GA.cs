using System;
                    

namespace FensaFen.Negocio
{
	/// <summary>
	/// A class representing a Thapf0GA.
	/// </summary>
	[Serializable]
	public class Thapf0GA
	{

		#region Fields

		
		/// <summary>
		/// Gets or sets the Ejerano value.
		/// </summary>
        public virtual int Ejerano { get; set; }

		/// <summary>
		/// Gets or sets the Codgru value.
		/// </summary>
        public virtual int Codgru { get; set; }

		/// <summary>
		/// Gets or sets the Numsec value.
		/// </summary>
        public virtual int Numsec { get; set; }

		/// <summary>
		/// Gets or sets the Codimp value.
		/// </summary>
        public virtual string Codimp { get; set; }

		/// <summary>
		/// Gets or sets the Descc value.
		/// </summary>
        public virtual string Descc { get; set; }

		/// <summary>
		/// Gets or sets the Desce value.
		/// </summary>
        public virtual string Desce { get; set; }

		#endregion

		#region Constructors

		/// <summary>
		/// All four key-related fields start at their defaults (0 or null). Hashing does not read
		/// the string Codimp, so a fresh instance can be hashed.
		/// </summary>
		public Thapf0GA() { }

		#endregion

        #region Equals and GetHashCode implementation

        /// <summary>
        /// Local implementation of Equals based on unique value members
        /// </summary>
        public override bool Equals( object obj )
        {
            // A help entry is keyed by Ejerano, Codgru and Numsec. Codimp and the two description
            // texts do not take part, so two entries differing only in text compare equal.
            if( obj == null ) return false;
            Thapf0GA castObj = obj as Thapf0GA; 
            if( castObj == null ) return false;
            else if ( this.Ejerano == castObj.Ejerano && this.Codgru == castObj.Codgru && this.Numsec == castObj.Numsec )
                return true;
            else
                return false;
        }

        /// <summary>
        /// Local implementation of GetHashCode based on unique value members
        /// </summary>
        public override int GetHashCode()
        {
            // All keys are ints, so this never throws on null. Example: Ejerano 2000, Codgru 1 and
            // Numsec 1 give ((31 + 2000) * 31 + 1) * 31 + 1 = 1951823.
            int prime = 31;
            int hash = 1;
            hash = prime * hash + this.Ejerano.GetHashCode();
            hash = prime * hash + this.Codgru.GetHashCode();
            hash = prime * hash + this.Numsec.GetHashCode();
            return hash;
        }

        #endregion

    }

}
