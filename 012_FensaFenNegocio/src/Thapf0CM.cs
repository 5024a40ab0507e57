using System;

namespace FensaFen.Negocio
{
    /// <summary>
    /// Compensation row: one per Numcar and Numper. All the amount columns are payload.
    /// </summary>
    [System.SerializableAttribute     ()]    
    
   public class Thapf0CM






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
        /// Win# RDIVGE double
        /// </summary>
        public virtual double Rdivge
        { get; set; }

        /// <summary>
        /// Win# IIIVGE double
        /// </summary>
        public virtual double Iiivge
        { get; set; }

        /// <summary>
        /// Win# IDIVGE double
        /// </summary>
        public virtual double Idivge
        { get; set; }

        /// <summary>
        /// Win# GDIVGE double
        /// </summary>
        public virtual double Gdivge
        { get; set; }

        /// <summary>
        /// Win# RDIVSO double
        /// </summary>
        public virtual double Rdivso
        { get; set; }

        /// <summary>
        /// Win# IIIVSO double
        /// </summary>
        public virtual double Iiivso
        { get; set; }

        /// <summary>
        /// Win# IDIVSO double
        /// </summary>
        public virtual double Idivso
        { get; set; }

        /// <summary>
        /// Win# GDIVSO double
        /// </summary>
        public virtual double Gdivso
        { get; set; }

        /// <summary>
        /// Win# RRESTO double
        /// </summary>
        public virtual double Rresto
        { get; set; }

        /// <summary>
        /// Win# IIREST double
        /// </summary>
        public virtual double Iirest
        { get; set; }

        /// <summary>
        /// Win# IRESTO double
        /// </summary>
        public virtual double Iresto
        { get; set; }

        /// <summary>
        /// Win# GRESTO double
        /// </summary>
        public virtual double Gresto
        { get; set; }

        /// <summary>
        /// Win# RRETCO double
        /// </summary>
        public virtual double Rretco
        { get; set; }

        /// <summary>
        /// Win# ICOPPR double
        /// </summary>
        public virtual double Icoppr
        { get; set; }

        /// <summary>
        /// Win# GCOPPR double
        /// </summary>
        public virtual double Gcoppr
        { get; set; }

        /// <summary>
        /// Win# RCOOPP double
        /// </summary>
        public virtual double Rcoopp
        { get; set; }

        /// <summary>
        /// Win# ICOOPP double
        /// </summary>
        public virtual double Icoopp
        { get; set; }

        /// <summary>
        /// Win# GCOOPP double
        /// </summary>
        public virtual double Gcoopp
        { get; set; }

        /// <summary>
        /// Win# RINTCC double
        /// </summary>
        public virtual double Rintcc
        { get; set; }

        /// <summary>
        /// Win# IINTCC double
        /// </summary>
        public virtual double Iintcc
        { get; set; }

        /// <summary>
        /// Win# GINTCC double
        /// </summary>
        public virtual double Gintcc
        { get; set; }

        /// <summary>
        /// Win# RINTOB double
        /// </summary>
        public virtual double Rintob
        { get; set; }

        /// <summary>
        /// Win# IINTOB double
        /// </summary>
        public virtual double Iintob
        { get; set; }

        /// <summary>
        /// Win# GINTOB double
        /// </summary>
        public virtual double Gintob
        { get; set; }

        /// <summary>
        /// Win# ROPERA double
        /// </summary>
        public virtual double Ropera
        { get; set; }

        /// <summary>
        /// Win# IOPERA double
        /// </summary>
        public virtual double Iopera
        { get; set; }

        /// <summary>
        /// Win# GOPERA double
        /// </summary>
        public virtual double Gopera
        { get; set; }

        /// <summary>
        /// Win# IRENDI double
        /// </summary>
        public virtual double Irendi
        { get; set; }

        /// <summary>
        /// Win# GRENDI double
        /// </summary>
        public virtual double Grendi
        { get; set; }

        /// <summary>
        /// Win# ROTROS double
        /// </summary>
        public virtual double Rotros
        { get; set; }

        /// <summary>
        /// Win# IOTROS double
        /// </summary>
        public virtual double Iotros
        { get; set; }

        /// <summary>
        /// Win# GOTROS double
        /// </summary>
        public virtual double Gotros
        { get; set; }

        /// <summary>
        /// Win# PENDIE double
        /// </summary>
        public virtual double Pendie
        { get; set; }

        /// <summary>
        /// Win# RETARR double
        /// </summary>
        public virtual double Retarr
        { get; set; }

        /// <summary>
        /// Win# INTARR double
        /// </summary>
        public virtual double Intarr
        { get; set; }

        /// <summary>
        /// Win# GASARR double
        /// </summary>
        public virtual double Gasarr
        { get; set; }

        /// <summary>
        /// Win# NETARR double
        /// </summary>
        public virtual double Netarr
        { get; set; }

        /// <summary>
        /// Win# INTNAR double
        /// </summary>
        public virtual double Intnar
        { get; set; }

        /// <summary>
        /// Win# GASNAR double
        /// </summary>
        public virtual double Gasnar
        { get; set; }

        /// <summary>
        /// Win# NETNAR double
        /// </summary>
        public virtual double Netnar
        { get; set; }

        /// <summary>
        /// Win# NETDRE double
        /// </summary>
        public virtual double Netdre
        { get; set; }



        /// <summary>
        /// Identity is Numcar plus Numper only, so a second row for the same pair replaces or
        /// duplicates the first in keyed collections.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            var t = obj as Thapf0CM;
            if (t == null)
                return false;
            if (Numcar == t.Numcar
                && Numper == t.Numper)

                return true;

            return false;
        }

        /// <summary>
        /// Two-field hash matching Equals: 961 + 31h + p, where h is Numcar's hash and p is Numper.
        /// It wraps on overflow.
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
