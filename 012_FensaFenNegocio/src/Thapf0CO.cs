using System;

namespace FensaFen.Negocio
{
    /// <summary>
    /// Row keyed by Numcar and Numper. The year-suffixed amount columns are payload and do not
    /// affect equality.
    /// </summary>
    [System.SerializableAttribute     ()]    
    
   public class Thapf0CO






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
        /// Win# RIRA95 double
        /// </summary>
        public virtual double Rira95
        { get; set; }

        /// <summary>
        /// Win# RIRA96 double
        /// </summary>
        public virtual double Rira96
        { get; set; }

        /// <summary>
        /// Win# RIRA97 double
        /// </summary>
        public virtual double Rira97
        { get; set; }

        /// <summary>
        /// Win# RIRA98 double
        /// </summary>
        public virtual double Rira98
        { get; set; }

        /// <summary>
        /// Win# RIRC95 double
        /// </summary>
        public virtual double Rirc95
        { get; set; }

        /// <summary>
        /// Win# RIRC96 double
        /// </summary>
        public virtual double Rirc96
        { get; set; }

        /// <summary>
        /// Win# RIRC97 double
        /// </summary>
        public virtual double Rirc97
        { get; set; }

        /// <summary>
        /// Win# RIRC98 double
        /// </summary>
        public virtual double Rirc98
        { get; set; }

        /// <summary>
        /// Win# BLRA95 double
        /// </summary>
        public virtual double Blra95
        { get; set; }

        /// <summary>
        /// Win# BLRA96 double
        /// </summary>
        public virtual double Blra96
        { get; set; }

        /// <summary>
        /// Win# BLRA97 double
        /// </summary>
        public virtual double Blra97
        { get; set; }

        /// <summary>
        /// Win# BLRA98 double
        /// </summary>
        public virtual double Blra98
        { get; set; }

        /// <summary>
        /// Win# BLRAP1 double
        /// </summary>
        public virtual double Blrap1
        { get; set; }

        /// <summary>
        /// Win# BLRA99 double
        /// </summary>
        public virtual double Blra99
        { get; set; }

        /// <summary>
        /// Win# BLRAP2 double
        /// </summary>
        public virtual double Blrap2
        { get; set; }

        /// <summary>
        /// Win# BLRC95 double
        /// </summary>
        public virtual double Blrc95
        { get; set; }

        /// <summary>
        /// Win# BLRC96 double
        /// </summary>
        public virtual double Blrc96
        { get; set; }

        /// <summary>
        /// Win# BLRC97 double
        /// </summary>
        public virtual double Blrc97
        { get; set; }

        /// <summary>
        /// Win# BLRC98 double
        /// </summary>
        public virtual double Blrc98
        { get; set; }

        /// <summary>
        /// Win# BLRC99 double
        /// </summary>
        public virtual double Blrc99
        { get; set; }



        /// <summary>
        /// Only Numcar and Numper decide equality. The amount columns never do.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            var t = obj as Thapf0CO;
            if (t == null)
                return false;
            if (Numcar == t.Numcar
                && Numper == t.Numper)

                return true;

            return false;
        }

        /// <summary>
        /// Same two fields as Equals. A null Numcar counts as 0.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 31;
            int hashCode = 1;
            hashCode = hash * hashCode + (Numcar != null ? Numcar.GetHashCode() : 0);
            hashCode = hash * hashCode + Numper.GetHashCode();
            return hashCode;
        }

    }
}
