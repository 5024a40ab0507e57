using System;

namespace FensaFen.Negocio
{
    /// <summary>
    /// Capital income row keyed by Numcar, Numper, Tipo and Numele. Amounts, texts and references
    /// are payload.
    /// </summary>
    [System.SerializableAttribute     ()]    
    
   public class Thapf0CI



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
        /// Win# NUMELE int
        /// </summary>
        public virtual int Numele
        { get; set; }

        /// <summary>
        /// Win# IMPORT double
        /// </summary>
        public virtual double Import
        { get; set; }

        /// <summary>
        /// Win# PORCEN double
        /// </summary>
        public virtual double Porcen
        { get; set; }

        /// <summary>
        /// Win# NDIAS double
        /// </summary>
        public virtual double Ndias
        { get; set; }

        /// <summary>
        /// Win# RENDIM double
        /// </summary>
        public virtual double Rendim
        { get; set; }

        /// <summary>
        /// Win# RETENC double
        /// </summary>
        public virtual double Retenc
        { get; set; }

        /// <summary>
        /// Win# RENRET double
        /// </summary>
        public virtual double Renret
        { get; set; }

        /// <summary>
        /// Win# INTERE double
        /// </summary>
        public virtual double Intere
        { get; set; }

        /// <summary>
        /// Win# RENINT double
        /// </summary>
        public virtual double Renint
        { get; set; }

        /// <summary>
        /// Win# AMORTI double
        /// </summary>
        public virtual double Amorti
        { get; set; }

        /// <summary>
        /// Win# RENAMO double
        /// </summary>
        public virtual double Renamo
        { get; set; }

        /// <summary>
        /// Win# GASTOS double
        /// </summary>
        public virtual double Gastos
        { get; set; }

        /// <summary>
        /// Win# RENGAS double
        /// </summary>
        public virtual double Rengas
        { get; set; }

        /// <summary>
        /// Win# RENNET double
        /// </summary>
        public virtual double Rennet
        { get; set; }

        /// <summary>
        /// Win# TIPREN string
        /// </summary>
        public virtual string Tipren
        { get; set; }

        /// <summary>
        /// Win# IDENTI string
        /// </summary>
        public virtual string Identi
        { get; set; }

        /// <summary>
        /// Win# REFCAT string
        /// </summary>
        public virtual string Refcat
        { get; set; }

        /// <summary>
        /// Win# PRIMER string (fecha)
        /// </summary>
        public virtual string Primer
        { get; set; }

        /// <summary>
        /// Win# ARRANT string
        /// </summary>
        public virtual string Arrant
        { get; set; }

        /// <summary>
        /// Win# BONIF1 double
        /// </summary>
        public virtual double Bonif1
        { get; set; }

        /// <summary>
        /// Win# RENBO1 double
        /// </summary>
        public virtual double Renbo1
        { get; set; }

        /// <summary>
        /// Win# BONIF2 double
        /// </summary>
        public virtual double Bonif2
        { get; set; }

        /// <summary>
        /// Win# RENBO2 double
        /// </summary>
        public virtual double Renbo2
        { get; set; }

        /// <summary>
        /// Win# GASDED double
        /// </summary>
        public virtual double Gasded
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
        /// Win# TEXTO1 string
        /// </summary>
        public virtual string Texto1
        { get; set; }

        /// <summary>
        /// Win# TEXTO2 string
        /// </summary>
        public virtual string Texto2
        { get; set; }



        /// <summary>
        /// Rows with the same key but different income figures are equal and deduplicate in hashed
        /// collections.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            var t = obj as Thapf0CI;
            if (t == null)
                return false;
            // String keys compare ordinally. Numeric keys compare by value.
            if (Numcar == t.Numcar
                && Numper == t.Numper
                && Tipo == t.Tipo
                && Numele == t.Numele)

                return true;

            return false;
        }

        /// <summary>
        /// Uses the same four fields as Equals. A null Numcar counts as 0.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 31;
            int hashCode = 1;
            // With Numcar hash h, the first step gives 31*1 + h = 31 + h, and each later field
            // multiplies the running value by 31 first.
            hashCode = hash * hashCode + (Numcar != null ? Numcar.GetHashCode() : 0);
            hashCode = hash * hashCode + Numper.GetHashCode();
            hashCode = hash * hashCode + Tipo.GetHashCode();
            hashCode = hash * hashCode + Numele.GetHashCode();
            return hashCode;
        }

    }
}
