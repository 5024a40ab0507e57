using System;


namespace FensaFen.Negocio
{
    /// <summary>
    /// A class representing a Thapf0DE.
    /// </summary>
    [Serializable]
    public class Thapf0DE
    {

        /// <summary>
        /// Column names, for code that reads the table rows as dictionaries.
        /// </summary>
        public const string columnaTIPDEC = "TIPDEC";

        #region Fields


        /// <summary>
        /// Gets or sets the Numcar value.
        /// </summary>
        public virtual string Numcar { get; set; }

        /// <summary>
        /// Gets or sets the Numdec value.
        /// </summary>
        public virtual int Numdec { get; set; }

        /// <summary>
        /// Gets or sets the Decsal value.
        /// </summary>
        public virtual string Decsal { get; set; }

        /// <summary>
        /// Gets or sets the Apaini value.
        /// </summary>
        public virtual string Apaini { get; set; }

        /// <summary>
        /// Gets or sets the Tipdec value.
        /// </summary>
        public virtual string Tipdec { get; set; }

        /// <summary>
        /// Gets or sets the Result value.
        /// </summary>
        public virtual double Result { get; set; }

        /// <summary>
        /// Gets or sets the Autliq value.
        /// </summary>
        public virtual string Autliq { get; set; }

        /// <summary>
        /// Gets or sets the Propue value.
        /// </summary>
        public virtual string Propue { get; set; }

        /// <summary>
        /// Gets or sets the Fecanu value.
        /// </summary>
        public virtual string Fecanu { get; set; }

        /// <summary>
        /// Gets or sets the Volcad value.
        /// </summary>
        public virtual string Volcad { get; set; }

        /// <summary>
        /// Gets or sets the Fecfil value.
        /// </summary>
        public virtual string Fecfil { get; set; }

        /// <summary>
        /// Gets or sets the Resfil value.
        /// </summary>
        public virtual int Resfil { get; set; }

        /// <summary>
        /// Gets or sets the Confor value.
        /// </summary>
        public virtual string Confor { get; set; }

        /// <summary>
        /// Gets or sets the Fecval value.
        /// </summary>
        public virtual string Fecval { get; set; }

        /// <summary>
        /// Gets or sets the Fecmor value.
        /// </summary>
        public virtual string Fecmor { get; set; }

        /// <summary>
        /// Gets or sets the Fecsmo value.
        /// </summary>
        public virtual string Fecsmo { get; set; }

        /// <summary>
        /// Gets or sets the Fecsal value.
        /// </summary>
        public virtual string Fecsal { get; set; }

        /// <summary>
        /// Gets or sets the Fecvct value.
        /// </summary>
        public virtual string Fecvct { get; set; }

        /// <summary>
        /// Gets or sets the Vctlot value.
        /// </summary>
        public virtual string Vctlot { get; set; }

        /// <summary>
        /// Gets or sets the Fecbco value.
        /// </summary>
        public virtual string Fecbco { get; set; }

        /// <summary>
        /// Gets or sets the Sinhos value.
        /// </summary>
        public virtual string Sinhos { get; set; }

        /// <summary>
        /// Gets or sets the Idioma value.
        /// </summary>
        public virtual string Idioma { get; set; }

        /// <summary>
        /// Gets or sets the Priori value.
        /// </summary>
        public virtual int Priori { get; set; }

        /// <summary>
        /// Gets or sets the Sustit value.
        /// </summary>
        public virtual string Sustit { get; set; }

        /// <summary>
        /// Gets or sets the Imgant value.
        /// </summary>
        public virtual string Imgant { get; set; }

        /// <summary>
        /// Gets or sets the Nivob1 value.
        /// </summary>
        public virtual string Nivob1 { get; set; }

        /// <summary>
        /// Gets or sets the Observ value.
        /// </summary>
        public virtual string Observ { get; set; }

        /// <summary>
        /// Gets or sets the Fecact value.
        /// </summary>
        public virtual string Fecact { get; set; }

        /// <summary>
        /// Gets or sets the Inspec value.
        /// </summary>
        public virtual string Inspec { get; set; }

        /// <summary>
        /// Gets or sets the Numact value.
        /// </summary>
        public virtual int Numact { get; set; }

        /// <summary>
        /// Gets or sets the Codtem value.
        /// </summary>
        public virtual int Codtem { get; set; }

        /// <summary>
        /// Gets or sets the Cuotlp value.
        /// </summary>
        public virtual double Cuotlp { get; set; }

        /// <summary>
        /// Gets or sets the Imprec value.
        /// </summary>
        public virtual double Imprec { get; set; }

        /// <summary>
        /// Gets or sets the Impint value.
        /// </summary>
        public virtual double Impint { get; set; }

        /// <summary>
        /// Gets or sets the Cuopro value.
        /// </summary>
        public virtual double Cuopro { get; set; }

        /// <summary>
        /// Gets or sets the Impsan value.
        /// </summary>
        public virtual double Impsan { get; set; }

        /// <summary>
        /// Gets or sets the Stamor value.
        /// </summary>
        public virtual string Stamor { get; set; }

        /// <summary>
        /// Gets or sets the Retmor value.
        /// </summary>
        public virtual double Retmor { get; set; }

        /// <summary>
        /// Gets or sets the Retage value.
        /// </summary>
        public virtual double Retage { get; set; }

        /// <summary>
        /// Gets or sets the Retfra value.
        /// </summary>
        public virtual double Retfra { get; set; }

        /// <summary>
        /// Gets or sets the Destin value.
        /// </summary>
        public virtual string Destin { get; set; }

        /// <summary>
        /// Gets or sets the Pagfra value.
        /// </summary>
        public virtual string Pagfra { get; set; }

        /// <summary>
        /// Gets or sets the Monori value.
        /// </summary>
        public virtual string Monori { get; set; }

        /// <summary>
        /// Gets or sets the Codtec value.
        /// </summary>
        public virtual int Codtec { get; set; }

        /// <summary>
        /// Gets or sets the Subver value.
        /// </summary>
        public virtual int Subver { get; set; }

        /// <summary>
        /// Gets or sets the Mcorto value.
        /// </summary>
        public virtual string Mcorto { get; set; }

        /// <summary>
        /// Gets or sets the Nimage value.
        /// </summary>
        public virtual string Nimage { get; set; }

        /// <summary>
        /// Gets or sets the Numenl value.
        /// </summary>
        public virtual double Numenl { get; set; }

        /// <summary>
        /// Gets or sets the Perini value.
        /// </summary>
        public virtual int Perini { get; set; }

        /// <summary>
        /// Gets or sets the Perfin value.
        /// </summary>
        public virtual int Perfin { get; set; }

        /// <summary>
        /// Gets or sets the Cccent value.
        /// </summary>
        public virtual int Cccent { get; set; }

        /// <summary>
        /// Gets or sets the Cccsuc value.
        /// </summary>
        public virtual int Cccsuc { get; set; }

        /// <summary>
        /// Gets or sets the Cccdig value.
        /// </summary>
        public virtual string Cccdig { get; set; }

        /// <summary>
        /// Gets or sets the Ccccta value.
        /// </summary>
        public virtual double Ccccta { get; set; }

        /// <summary>
        /// Gets or sets the Cccsta value.
        /// </summary>
        public virtual string Cccsta { get; set; }

        /// <summary>
        /// Gets or sets the Fecver value.
        /// </summary>
        public virtual string Fecver { get; set; }

        /// <summary>
        /// Gets or sets the Opccom value.
        /// </summary>
        public virtual string Opccom { get; set; }

        /// <summary>
        /// Gets or sets the May35 value.
        /// </summary>
        public virtual string May35 { get; set; }

        /// <summary>
        /// Gets or sets the Complem value.
        /// </summary>
        public virtual string Complem { get; set; }

        /// <summary>
        /// Gets or sets the Fecpro value.
        /// </summary>
        public virtual string Fecpro { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Every field is at its default after this: numbers 0, strings null. Numcar must be filled
        /// before the object is hashed.
        /// </summary>
        public Thapf0DE() { }

        #endregion

        #region Equals and GetHashCode implementation

        /// <summary>
        /// Local implementation of Equals based on unique value members
        /// </summary>
        public override bool Equals( object obj )
        {
            // A return header is identified only by Numcar and Numdec. Result, the dates, the bank
            // fields (Cccent, Cccsuc, Cccdig, Ccccta) and every other property take no part, so
            // changed amounts do not make two instances unequal.
            if( obj == null ) return false;
            // The "as" test lets a derived type compare equal when its two keys match.
            Thapf0DE castObj = obj as Thapf0DE; 
            if( castObj == null ) return false;
            else if ( this.Numcar == castObj.Numcar && this.Numdec == castObj.Numdec )
                return true;
            else
                return false;
        }

        /// <summary>
        /// Local implementation of GetHashCode based on unique value members
        /// </summary>
        public override int GetHashCode()
        {
            // Uses the same two keys as Equals, so equal headers hash alike. The int arithmetic
            // wraps silently on overflow. Example: a Numcar hash of h and Numdec 3 yields 31 * (31
            // + h) + 3. Both keys have public setters; altering them while the object is stored in
            // a hashed collection breaks its lookup.
            int prime = 31;
            int hash = 1;
            // A null Numcar counts as 0, as string equality in Equals accepts null.
            hash = prime * hash + (this.Numcar == null ? 0 : this.Numcar.GetHashCode());
            hash = prime * hash + this.Numdec.GetHashCode();
            return hash;
        }

        #endregion

    }

}
