using System;


namespace  FensaFen.Negocio
{
    /// <summary>
    /// Asset gain row keyed by Numcar, Numper, Numact and Numele. Values and dates are payload and
    /// not part of identity.
    /// </summary>
    [System.SerializableAttribute     ()]    
    
   public class Thapf0AG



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
        /// Win# ADQUIA double
        /// </summary>
        public virtual double Adquia
        { get; set; }

        /// <summary>
        /// Win# AMORTB double
        /// </summary>
        public virtual double Amortb
        { get; set; }

        /// <summary>
        /// Win# NETOAB double
        /// </summary>
        public virtual double Netoab
        { get; set; }

        /// <summary>
        /// Win# VALTRA double
        /// </summary>
        public virtual double Valtra
        { get; set; }

        /// <summary>
        /// Win# PERDID double
        /// </summary>
        public virtual double Perdid
        { get; set; }

        /// <summary>
        /// Win# GANANC double
        /// </summary>
        public virtual double Gananc
        { get; set; }

        /// <summary>
        /// Win# DEPREC double
        /// </summary>
        public virtual double Deprec
        { get; set; }

        /// <summary>
        /// Win# GANCOR double
        /// </summary>
        public virtual double Gancor
        { get; set; }

        /// <summary>
        /// Win# GANEXE double
        /// </summary>
        public virtual double Ganexe
        { get; set; }

        /// <summary>
        /// Win# GANDIF double
        /// </summary>
        public virtual double Gandif
        { get; set; }

        /// <summary>
        /// Win# GANGRA double
        /// </summary>
        public virtual double Gangra
        { get; set; }

        /// <summary>
        /// Win# FECADQ string
        /// </summary>
        public virtual string Fecadq
        { get; set; }

        /// <summary>
        /// Win# FECTRA string
        /// </summary>
        public virtual string Fectra
        { get; set; }

        /// <summary>
        /// Win# IDENTI string
        /// </summary>
        public virtual string Identi
        { get; set; }



        /// <summary>
        /// Rows that differ only in amounts or dates are equal, so a set keeps one per element
        /// number.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            var t = obj as Thapf0AG;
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
        /// Mirrors the Equals key, so equal rows always hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 31;
            int hashCode = 1;
            // A null Numcar counts as 0, as Equals accepts it.
            hashCode = hash * hashCode + (Numcar != null ? Numcar.GetHashCode() : 0);
            hashCode = hash * hashCode + Numper.GetHashCode();
            hashCode = hash * hashCode + Numact.GetHashCode();
            hashCode = hash * hashCode + Numele.GetHashCode();
            return hashCode;
        }

    }
}
