using System;
                    

namespace FensaFen.Negocio
{
	/// <summary>
	/// A class representing a Thapf0DA.
	/// </summary>
	[Serializable]
	public class Thapf0DA
	{

		/// <summary>
		/// Column names, for code that reads the table rows as dictionaries.
		/// </summary>
		public const string columnaNOMBRE = "NOMBRE";
		public const string columnaTIPCAM = "TIPCAM";

		#region Fields

		
		/// <summary>
		/// Gets or sets the Ejerano value.
		/// </summary>
        public virtual int Ejerano { get; set; }

		/// <summary>
		/// Gets or sets the Codimp value.
		/// </summary>
        public virtual string Codimp { get; set; }

		/// <summary>
		/// Gets or sets the Numsec value.
		/// </summary>
        public virtual int Numsec { get; set; }

		/// <summary>
		/// Gets or sets the Nombre value.
		/// </summary>
        public virtual string Nombre { get; set; }

		/// <summary>
		/// Gets or sets the Cabaypc value.
		/// </summary>
        public virtual string Cabaypc { get; set; }

		/// <summary>
		/// Gets or sets the Cabaype value.
		/// </summary>
        public virtual string Cabaype { get; set; }

		/// <summary>
		/// Gets or sets the Cabaylc value.
		/// </summary>
        public virtual string Cabaylc { get; set; }

		/// <summary>
		/// Gets or sets the Cabayle value.
		/// </summary>
        public virtual string Cabayle { get; set; }

		/// <summary>
		/// Gets or sets the Internet value.
		/// </summary>
        public virtual string Internet { get; set; }

		/// <summary>
		/// Gets or sets the Cabwec value.
		/// </summary>
        public virtual string Cabwec { get; set; }

		/// <summary>
		/// Gets or sets the Cabwee value.
		/// </summary>
        public virtual string Cabwee { get; set; }

		/// <summary>
		/// Gets or sets the Anchoayp value.
		/// </summary>
        public virtual int Anchoayp { get; set; }

		/// <summary>
		/// Gets or sets the Anchoaylc value.
		/// </summary>
        public virtual int Anchoaylc { get; set; }

		/// <summary>
		/// Gets or sets the Anchoayle value.
		/// </summary>
        public virtual int Anchoayle { get; set; }

		/// <summary>
		/// Gets or sets the Anchowep value.
		/// </summary>
        public virtual int Anchowep { get; set; }

		/// <summary>
		/// Gets or sets the Anchowel value.
		/// </summary>
        public virtual int Anchowel { get; set; }

		/// <summary>
		/// Gets or sets the Tipcam value.
		/// </summary>
        public virtual string Tipcam { get; set; }

		/// <summary>
		/// Gets or sets the Total value.
		/// </summary>
        public virtual int Total { get; set; }

		/// <summary>
		/// Gets or sets the Totalp value.
		/// </summary>
        public virtual int Totalp { get; set; }

		/// <summary>
		/// Gets or sets the Orden value.
		/// </summary>
        public virtual int Orden { get; set; }

		#endregion

		#region Constructors

		/// <summary>
		/// Leaves every property at its default: numbers are zero and strings null.
		/// </summary>
		public Thapf0DA() { }

		#endregion

        #region Equals and GetHashCode implementation

        /// <summary>
        /// Local implementation of Equals based on unique value members
        /// </summary>
        public override bool Equals( object obj )
        {
            // Identity rests only on Ejerano, Codimp and Numsec; the other properties never affect
            // equality, so two rows with different Nombre or Total values still count as the same
            // record.
            if( obj == null ) return false;
            // The "as" cast also accepts subclasses, so a derived instance with the same three key
            // values compares equal to a base instance.
            Thapf0DA castObj = obj as Thapf0DA; 
            if( castObj == null ) return false;
            else if ( this.Ejerano == castObj.Ejerano && this.Codimp == castObj.Codimp && this.Numsec == castObj.Numsec )
                return true;
            else
                return false;
        }

        /// <summary>
        /// Local implementation of GetHashCode based on unique value members
        /// </summary>
        public override int GetHashCode()
        {
            // Mixes the same three keys Equals compares, so equal objects always get equal hashes.
            // The multiplication runs unchecked by default and wraps on overflow. Example: Ejerano
            // 2000 gives 31 * 1 + 2000 = 2031 before Codimp is mixed in. The keys are settable, so
            // changing one while the object sits in a hashed collection makes it unreachable
            // there.
            int prime = 31;
            int hash = 1;
            hash = prime * hash + this.Ejerano.GetHashCode();
            // A null Codimp contributes zero, matching Equals, which treats two null Codimp values
            // as equal.
            hash = prime * hash + (this.Codimp == null ? 0 : this.Codimp.GetHashCode());
            hash = prime * hash + this.Numsec.GetHashCode();
            return hash;
        }

        #endregion

    }

}
