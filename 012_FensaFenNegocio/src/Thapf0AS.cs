using System;


namespace  FensaFen.Negocio
{
    /// <summary>
    /// Partner row with a five-part key: Numcar, Numper, Numact, Tipo and Numele. The same person
    /// under a different Tipo is a separate row.
    /// </summary>
    [System.SerializableAttribute     ()]    
    
   public class Thapf0AS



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
        /// Win# TIPO int
        /// </summary>
        public virtual int Tipo
        { get; set; }

        /// <summary>
        /// Win# NUMELE int
        /// </summary>
        public virtual int Numele
        { get; set; }

        /// <summary>
        /// Win# CAPAPO double
        /// </summary>
        public virtual double Capapo
        { get; set; }

        /// <summary>
        /// Win# PORPAR double
        /// </summary>
        public virtual double Porpar
        { get; set; }

        /// <summary>
        /// Win# NIFSOC string
        /// </summary>
        public virtual string Nifsoc
        { get; set; }

        /// <summary>
        /// Win# DNISOC string
        /// </summary>
        public virtual string Dnisoc
        { get; set; }

        /// <summary>
        /// Win# CTRSOC string
        /// </summary>
        public virtual string Ctrsoc
        { get; set; }

        /// <summary>
        /// Win# NOMBRE string
        /// </summary>
        public virtual string Nombre
        { get; set; }



        /// <summary>
        /// Capital, share and partner identification are payload. Only the five key fields count.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            var t = obj as Thapf0AS;
            if (t == null)
                return false;
            if (Numcar == t.Numcar
                && Numper == t.Numper
                && Numact == t.Numact
                && Tipo == t.Tipo
                && Numele == t.Numele)

                return true;

            return false;
        }

        /// <summary>
        /// Must list the same five fields as Equals. A null Numcar counts as 0.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 31;
            int hashCode = 1;
            hashCode = hash * hashCode + (Numcar != null ? Numcar.GetHashCode() : 0);
            hashCode = hash * hashCode + Numper.GetHashCode();
            hashCode = hash * hashCode + Numact.GetHashCode();
            hashCode = hash * hashCode + Tipo.GetHashCode();
            hashCode = hash * hashCode + Numele.GetHashCode();
            return hashCode;
        }

    }
}
