using System;

namespace  FensaFen.Negocio
{
    /// <summary>
    /// Accounting book row keyed by Numcar, Numper and Numact. The volume, folio, seat and date
    /// columns per book are payload.
    /// </summary>
    [System.SerializableAttribute     ()]    
    
   public class Thapf0AL



    {
        /// <summary>
        /// Win# NUMCAR string
        /// </summary>
        public virtual string Numcar
        { get; set; }

        /// <summary>
        /// Win# NUMPER int
        /// </summary>
        public virtual int Numper
        { get; set; }

        /// <summary>
        /// Win# NUMACT int
        /// </summary>
        public virtual int Numact
        { get; set; }

        /// <summary>
        /// Win# VENVOL double
        /// </summary>
        public virtual double Venvol
        { get; set; }

        /// <summary>
        /// Win# VENFOL double
        /// </summary>
        public virtual double Venfol
        { get; set; }

        /// <summary>
        /// Win# VENASI double
        /// </summary>
        public virtual double Venasi
        { get; set; }

        /// <summary>
        /// Win# COMVOL double
        /// </summary>
        public virtual double Comvol
        { get; set; }

        /// <summary>
        /// Win# COMFOL double
        /// </summary>
        public virtual double Comfol
        { get; set; }

        /// <summary>
        /// Win# COMASI double
        /// </summary>
        public virtual double Comasi
        { get; set; }

        /// <summary>
        /// Win# INVVOL double
        /// </summary>
        public virtual double Invvol
        { get; set; }

        /// <summary>
        /// Win# INVFOL double
        /// </summary>
        public virtual double Invfol
        { get; set; }

        /// <summary>
        /// Win# INVASI double
        /// </summary>
        public virtual double Invasi
        { get; set; }

        /// <summary>
        /// Win# FONVOL double
        /// </summary>
        public virtual double Fonvol
        { get; set; }

        /// <summary>
        /// Win# FONFOL double
        /// </summary>
        public virtual double Fonfol
        { get; set; }

        /// <summary>
        /// Win# FONASI double
        /// </summary>
        public virtual double Fonasi
        { get; set; }

        /// <summary>
        /// Win# INGVOL double
        /// </summary>
        public virtual double Ingvol
        { get; set; }

        /// <summary>
        /// Win# INGFOL double
        /// </summary>
        public virtual double Ingfol
        { get; set; }

        /// <summary>
        /// Win# INGASI double
        /// </summary>
        public virtual double Ingasi
        { get; set; }

        /// <summary>
        /// Win# GASVOL double
        /// </summary>
        public virtual double Gasvol
        { get; set; }

        /// <summary>
        /// Win# GASFOL double
        /// </summary>
        public virtual double Gasfol
        { get; set; }

        /// <summary>
        /// Win# GASASI double
        /// </summary>
        public virtual double Gasasi
        { get; set; }

        /// <summary>
        /// Win# VENFEC string
        /// </summary>
        public virtual string Venfec
        { get; set; }

        /// <summary>
        /// Win# COMFEC string
        /// </summary>
        public virtual string Comfec
        { get; set; }

        /// <summary>
        /// Win# INVFEC string
        /// </summary>
        public virtual string Invfec
        { get; set; }

        /// <summary>
        /// Win# FONFEC string
        /// </summary>
        public virtual string Fonfec
        { get; set; }

        /// <summary>
        /// Win# INGFEC string
        /// </summary>
        public virtual string Ingfec
        { get; set; }

        /// <summary>
        /// Win# GASFEC string
        /// </summary>
        public virtual string Gasfec
        { get; set; }

        /// <summary>
        /// Win# LIBROS string
        /// </summary>
        public virtual string Libros
        { get; set; }



        /// <summary>
        /// Only the three key fields are compared. Book details never make two rows unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            var t = obj as Thapf0AL;
            if (t == null)
                return false;
            // The string key is compared ordinally and case-sensitively.
            if (Numcar == t.Numcar
                && Numper == t.Numper
                && Numact == t.Numact)

                return true;

            return false;
        }

        /// <summary>
        /// Same three fields as Equals, so the hash stays consistent with equality.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 31;
            int hashCode = 1;
            // A null Numcar counts as 0.
            hashCode = hash * hashCode + (Numcar != null ? Numcar.GetHashCode() : 0);
            hashCode = hash * hashCode + Numper.GetHashCode();
            hashCode = hash * hashCode + Numact.GetHashCode();
            return hashCode;
        }

    }
}
