using System;

namespace FensaFen.Negocio
{
    /// <summary>
    /// Return control row identified by Numcar alone. Origin, dates, status and the other
    /// identifiers do not affect equality.
    /// </summary>
    [System.SerializableAttribute     ()]    
    
   public class Thapf0CP






    {
        /// <summary>
        /// Column names, for code that reads the table rows as dictionaries.
        /// </summary>
        public const string columnaTIPDEC = "TIPDEC";

        /// <summary>
        /// Win# NUMCAR string
        /// </summary>
        public virtual string Numcar
        { get; set; }

        /// <summary>
        /// Win# LETFAM string
        /// </summary>
        public virtual string Letfam
        { get; set; }

        /// <summary>
        /// Win# DNIFAM string
        /// </summary>
        public virtual string Dnifam
        { get; set; }

        /// <summary>
        /// Win# CTRFAM string
        /// </summary>
        public virtual string Ctrfam
        { get; set; }

        /// <summary>
        /// Win# TIPDEC string
        /// </summary>
        public virtual string Tipdec
        { get; set; }

        /// <summary>
        /// Win# ORIGEN int
        /// </summary>
        public virtual int Origen
        { get; set; }

        /// <summary>
        /// Win# PUESTO int
        /// </summary>
        public virtual int Puesto
        { get; set; }

        /// <summary>
        /// Win# FECENV string (fecha)
        /// </summary>
        public virtual string Fecenv
        { get; set; }

        /// <summary>
        /// Win# FECPRE string (fecha)
        /// </summary>
        public virtual string Fecpre
        { get; set; }

        /// <summary>
        /// Win# FECVUE string (fecha)
        /// </summary>
        public virtual string Fecvue
        { get; set; }

        /// <summary>
        /// Win# VERSIO string
        /// </summary>
        public virtual string Versio
        { get; set; }

        /// <summary>
        /// Win# FECPPC string (fecha)
        /// </summary>
        public virtual string Fecppc
        { get; set; }

        /// <summary>
        /// Win# TECPPC int
        /// </summary>
        public virtual int Tecppc
        { get; set; }

        /// <summary>
        /// Win# MOTPPC int
        /// </summary>
        public virtual int Motppc
        { get; set; }

        /// <summary>
        /// Win# NUMCAP string
        /// </summary>
        public virtual string Numcap
        { get; set; }

        /// <summary>
        /// Win# NUMCAA string
        /// </summary>
        public virtual string Numcaa
        { get; set; }

        /// <summary>
        /// Win# FECPRO string (fecha)
        /// </summary>
        public virtual string Fecpro
        { get; set; }

        /// <summary>
        /// Win# FINTRA string (fecha)
        /// </summary>
        public virtual string Fintra
        { get; set; }

        /// <summary>
        /// Win# STATU1 string
        /// </summary>
        public virtual string Statu1
        { get; set; }

        /// <summary>
        /// Win# STATU2 string
        /// </summary>
        public virtual string Statu2
        { get; set; }

        /// <summary>
        /// Win# STATU3 string
        /// </summary>
        public virtual string Statu3
        { get; set; }



        /// <summary>
        /// Any two rows with the same Numcar are equal, whatever their status or dates.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            var t = obj as Thapf0CP;
            if (t == null)
                return false;
            // Ordinal string comparison. Two null Numcar values compare equal here.
            if (Numcar == t.Numcar)

                return true;

            return false;
        }

        /// <summary>
        /// The result is 31 + Numcar's hash, or 31 when Numcar is null.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 31;
            int hashCode = 1;
            hashCode = hash * hashCode + (Numcar != null ? Numcar.GetHashCode() : 0);
            return hashCode;
        }

    }
}
