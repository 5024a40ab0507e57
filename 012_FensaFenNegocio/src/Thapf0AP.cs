using System;

namespace  FensaFen.Negocio
{
    /// <summary>
    /// Row keyed by Numcar, Numper, Tipogp and Numele. It has no Numact, unlike the activity rows,
    /// so it is not tied to a single activity.
    /// </summary>
    [System.SerializableAttribute     ()]    
    
   public class Thapf0AP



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
        /// Win# TIPOGP int
        /// </summary>
        public virtual int Tipogp
        { get; set; }

        /// <summary>
        /// Win# NUMELE int
        /// </summary>
        public virtual int Numele
        { get; set; }

        /// <summary>
        /// Win# PORPAR double
        /// </summary>
        public virtual double Porpar
        { get; set; }

        /// <summary>
        /// Win# VALOR double
        /// </summary>
        public virtual double Valor
        { get; set; }

        /// <summary>
        /// Win# IDENTI string
        /// </summary>
        public virtual string Identi
        { get; set; }



        /// <summary>
        /// The share, value and Identi fields do not affect equality.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            var t = obj as Thapf0AP;
            if (t == null)
                return false;
            if (Numcar == t.Numcar
                && Numper == t.Numper
                && Tipogp == t.Tipogp
                && Numele == t.Numele)

                return true;

            return false;
        }

        /// <summary>
        /// Same four key fields as Equals, so the hash matches equality.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 31;
            int hashCode = 1;
            hashCode = hash * hashCode + (Numcar != null ? Numcar.GetHashCode() : 0);
            hashCode = hash * hashCode + Numper.GetHashCode();
            hashCode = hash * hashCode + Tipogp.GetHashCode();
            hashCode = hash * hashCode + Numele.GetHashCode();
            return hashCode;
        }

    }
}
