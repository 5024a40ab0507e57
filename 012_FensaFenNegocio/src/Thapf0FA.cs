using System;
                    

namespace FensaFen.Negocio
{
	/// <summary>
	/// A class representing a Thapf0FA.
	/// </summary>
	[Serializable]
	public class Thapf0FA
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
		/// Gets or sets the Tipper value.
		/// </summary>
        public virtual string Tipper { get; set; }

		/// <summary>
		/// Gets or sets the Letnif value.
		/// </summary>
        public virtual string Letnif { get; set; }

		/// <summary>
		/// Gets or sets the Coddni value.
		/// </summary>
        public virtual string Coddni { get; set; }

		/// <summary>
		/// Gets or sets the Codctr value.
		/// </summary>
        public virtual string Codctr { get; set; }

		/// <summary>
		/// Gets or sets the Real value.
		/// </summary>
        public virtual string Real { get; set; }

		/// <summary>
		/// Gets or sets the Rent00 value.
		/// </summary>
        public virtual double Rent00 { get; set; }

		/// <summary>
		/// Gets or sets the Pormin value.
		/// </summary>
        public virtual double Pormin { get; set; }

		/// <summary>
		/// Gets or sets the Anuali value.
		/// </summary>
        public virtual double Anuali { get; set; }

		/// <summary>
		/// Gets or sets the Numdes value.
		/// </summary>
        public virtual double Numdes { get; set; }

		/// <summary>
		/// Gets or sets the Predec value.
		/// </summary>
        public virtual string Predec { get; set; }

		/// <summary>
		/// Gets or sets the Relaci value.
		/// </summary>
        public virtual string Relaci { get; set; }

		/// <summary>
		/// Gets or sets the Codrel value.
		/// </summary>
        public virtual int Codrel { get; set; }

		/// <summary>
		/// Gets or sets the Sttmin value.
		/// </summary>
        public virtual string Sttmin { get; set; }

		/// <summary>
		/// Gets or sets the Traact value.
		/// </summary>
        public virtual string Traact { get; set; }

		/// <summary>
		/// Gets or sets the Estciv value.
		/// </summary>
        public virtual string Estciv { get; set; }

		/// <summary>
		/// Gets or sets the Camciv value.
		/// </summary>
        public virtual string Camciv { get; set; }

		/// <summary>
		/// Gets or sets the Regeco value.
		/// </summary>
        public virtual string Regeco { get; set; }

		/// <summary>
		/// Gets or sets the Ayudam value.
		/// </summary>
        public virtual string Ayudam { get; set; }

		/// <summary>
		/// Gets or sets the Incjud value.
		/// </summary>
        public virtual string Incjud { get; set; }

		/// <summary>
		/// Gets or sets the Recanu value.
		/// </summary>
        public virtual string Recanu { get; set; }

		/// <summary>
		/// Gets or sets the Fecnac value.
		/// </summary>
        public virtual string Fecnac { get; set; }

		/// <summary>
		/// Gets or sets the Fecfal value.
		/// </summary>
        public virtual string Fecfal { get; set; }

		/// <summary>
		/// Gets or sets the Apenom value.
		/// </summary>
        public virtual string Apenom { get; set; }

		/// <summary>
		/// Gets or sets the Renun value.
		/// </summary>
        public virtual string Renun { get; set; }

		/// <summary>
		/// Gets or sets the Puntos value.
		/// </summary>
        public virtual int Puntos { get; set; }

		/// <summary>
		/// Gets or sets the Dificul value.
		/// </summary>
        public virtual string Dificul { get; set; }

		/// <summary>
		/// Gets or sets the Famnum value.
		/// </summary>
        public virtual string Famnum { get; set; }

		/// <summary>
		/// Gets or sets the Adopta value.
		/// </summary>
        public virtual string Adopta { get; set; }

		/// <summary>
		/// Gets or sets the Sexo value.
		/// </summary>
        public virtual string Sexo { get; set; }

		/// <summary>
		/// Gets or sets the Status1 value.
		/// </summary>
        public virtual int Status1 { get; set; }

		/// <summary>
		/// Gets or sets the Status2 value.
		/// </summary>
        public virtual int Status2 { get; set; }

		/// <summary>
		/// Gets or sets the Letnifp value.
		/// </summary>
        public virtual string Letnifp { get; set; }

		/// <summary>
		/// Gets or sets the Coddnip value.
		/// </summary>
        public virtual string Coddnip { get; set; }

		/// <summary>
		/// Gets or sets the Codctrp value.
		/// </summary>
        public virtual string Codctrp { get; set; }

		/// <summary>
		/// Gets or sets the Nompro value.
		/// </summary>
        public virtual string Nompro { get; set; }

		/// <summary>
		/// Gets or sets the Codpos value.
		/// </summary>
        public virtual string Codpos { get; set; }

		/// <summary>
		/// Gets or sets the Nommun value.
		/// </summary>
        public virtual string Nommun { get; set; }

		/// <summary>
		/// Gets or sets the Noment value.
		/// </summary>
        public virtual string Noment { get; set; }

		/// <summary>
		/// Gets or sets the Nomcal value.
		/// </summary>
        public virtual string Nomcal { get; set; }

		/// <summary>
		/// Gets or sets the Portal value.
		/// </summary>
        public virtual string Portal { get; set; }

		/// <summary>
		/// Gets or sets the Letpor value.
		/// </summary>
        public virtual string Letpor { get; set; }

		/// <summary>
		/// Gets or sets the Escale value.
		/// </summary>
        public virtual string Escale { get; set; }

		/// <summary>
		/// Gets or sets the Piso value.
		/// </summary>
        public virtual string Piso { get; set; }

		/// <summary>
		/// Gets or sets the Mano value.
		/// </summary>
        public virtual string Mano { get; set; }

		/// <summary>
		/// Gets or sets the Numtel value.
		/// </summary>
        public virtual string Numtel { get; set; }

		/// <summary>
		/// Gets or sets the Minpsi value.
		/// </summary>
        public virtual string Minpsi { get; set; }

        /// <summary>
        /// Gets or sets the Gradep value.
        /// </summary>
        public virtual string Gradep { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// A new instance has Numcar null and Numper 0; a null Numcar counts as 0 in its hash.
        /// </summary>
        public Thapf0FA() { }

		#endregion

        #region Equals and GetHashCode implementation

        /// <summary>
        /// Local implementation of Equals based on unique value members
        /// </summary>
        public override bool Equals( object obj )
        {
            // A household member is identified by Numcar and Numper only. Names, address parts,
            // status codes and dates are excluded, so editing them keeps the object equal to its
            // earlier copy.
            if( obj == null ) return false;
            // Subclass instances also pass this cast.
            Thapf0FA castObj = obj as Thapf0FA; 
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
            // Combines exactly the two Equals keys, so equality and hashing agree. Example: a
            // Numcar hash of h and Numper 1 gives 31 * (31 + h) + 1, with unchecked wraparound on
            // overflow.
            int prime = 31;
            int hash = 1;
            // A null Numcar counts as 0; Equals accepts that value too.
            hash = prime * hash + (this.Numcar == null ? 0 : this.Numcar.GetHashCode());
            hash = prime * hash + this.Numper.GetHashCode();
            return hash;
        }

        #endregion

    }

}
