using System;

namespace FensaFen.Negocio
{
    /// <summary>
    /// Row keyed by Numcar, Numper and Tipo. The ten amounts, the percentage and the date are
    /// payload.
    /// </summary>
    [System.SerializableAttribute     ()]    
    
   public class Thapf0D2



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
        /// Win# TIPO int
        /// </summary>
        public virtual int Tipo
        { get; set; }

        /// <summary>
        /// Win# IMPOR1 double
        /// </summary>
        public virtual double Impor1
        { get; set; }

        /// <summary>
        /// Win# IMPOR2 double
        /// </summary>
        public virtual double Impor2
        { get; set; }

        /// <summary>
        /// Win# IMPOR3 double
        /// </summary>
        public virtual double Impor3
        { get; set; }

        /// <summary>
        /// Win# IMPOR4 double
        /// </summary>
        public virtual double Impor4
        { get; set; }

        /// <summary>
        /// Win# IMPOR5 double
        /// </summary>
        public virtual double Impor5
        { get; set; }

        /// <summary>
        /// Win# IMPOR6 double
        /// </summary>
        public virtual double Impor6
        { get; set; }

        /// <summary>
        /// Win# IMPOR7 double
        /// </summary>
        public virtual double Impor7
        { get; set; }

        /// <summary>
        /// Win# IMPOR8 double
        /// </summary>
        public virtual double Impor8
        { get; set; }

        /// <summary>
        /// Win# IMPOR9 double
        /// </summary>
        public virtual double Impor9
        { get; set; }

        /// <summary>
        /// Win# IMPOR10 double
        /// </summary>
        public virtual double Impor10
        { get; set; }

        /// <summary>
        /// Win# PORCEN double
        /// </summary>
        public virtual double Porcen
        { get; set; }

        /// <summary>
        /// Win# FECHA string (fecha)
        /// </summary>
        public virtual string Fecha
        { get; set; }



        /// <summary>
        /// Only the three key fields are compared, so one row per Tipo survives deduplication.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            var t = obj as Thapf0D2;
            if (t == null)
                return false;
            if (Numcar == t.Numcar
                && Numper == t.Numper
                && Tipo == t.Tipo)

                return true;

            return false;
        }

        /// <summary>
        /// Same fields as Equals, giving 29791 + 961h + 31p + t, which wraps on overflow. A null
        /// Numcar gives h = 0.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 31;
            int hashCode = 1;
            hashCode = hash * hashCode + (Numcar != null ? Numcar.GetHashCode() : 0);
            hashCode = hash * hashCode + Numper.GetHashCode();
            hashCode = hash * hashCode + Tipo.GetHashCode();
            return hashCode;
        }

    }
}
