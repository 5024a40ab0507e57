using System;

namespace  FensaFen.Negocio
{
    /// <summary>
    /// Row identified by Numcar, Numper, Numact and Numele. The base, rate, amount and deduction
    /// columns are payload and do not affect equality.
    /// </summary>
    [System.SerializableAttribute     ()]    
    
   public class Thapf0AD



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
        /// Win# NUMELE int
        /// </summary>
        public virtual int Numele
        { get; set; }

        /// <summary>
        /// Win# INBASE double
        /// </summary>
        public virtual double Inbase
        { get; set; }

        /// <summary>
        /// Win# INTIPO double
        /// </summary>
        public virtual double Intipo
        { get; set; }

        /// <summary>
        /// Win# INIMPO double
        /// </summary>
        public virtual double Inimpo
        { get; set; }

        /// <summary>
        /// Win# INDEDU double
        /// </summary>
        public virtual double Indedu
        { get; set; }

        /// <summary>
        /// Win# CEBASE double
        /// </summary>
        public virtual double Cebase
        { get; set; }

        /// <summary>
        /// Win# CEIMPO double
        /// </summary>
        public virtual double Ceimpo
        { get; set; }

        /// <summary>
        /// Win# CEDEDU double
        /// </summary>
        public virtual double Cededu
        { get; set; }

        /// <summary>
        /// Win# GFBASE double
        /// </summary>
        public virtual double Gfbase
        { get; set; }

        /// <summary>
        /// Win# GFTIPO double
        /// </summary>
        public virtual double Gftipo
        { get; set; }

        /// <summary>
        /// Win# GFIMPO double
        /// </summary>
        public virtual double Gfimpo
        { get; set; }

        /// <summary>
        /// Win# GFDEDU double
        /// </summary>
        public virtual double Gfdedu
        { get; set; }

        /// <summary>
        /// Win# CEDESC string
        /// </summary>
        public virtual string Cedesc
        { get; set; }

        /// <summary>
        /// Win# INDESC string
        /// </summary>
        public virtual string Indesc
        { get; set; }

        /// <summary>
        /// Win# GFDESC string
        /// </summary>
        public virtual string Gfdesc
        { get; set; }



        /// <summary>
        /// Equality covers only the four key fields, so rows with different amounts but the same
        /// key count as duplicates.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            var t = obj as Thapf0AD;
            if (t == null)
                return false;
            if (Numcar == t.Numcar
                && Numper == t.Numper
                && Numact == t.Numact
                && Numele == t.Numele)

                return true;

            return false;
        }

        /// <summary>
        /// Uses the same four fields as Equals, in the same order, to keep the hash consistent with
        /// equality.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 31;
            int hashCode = 1;
            // Numcar is a string and a null one counts as 0. The int keys cannot be null.
            hashCode = hash * hashCode + (Numcar != null ? Numcar.GetHashCode() : 0);
            hashCode = hash * hashCode + Numper.GetHashCode();
            hashCode = hash * hashCode + Numact.GetHashCode();
            hashCode = hash * hashCode + Numele.GetHashCode();
            return hashCode;
        }

    }
}
