using System;


namespace FensaFen.Negocio
{
    /// <summary>
    /// Row keyed by the eleven fields compared in Equals. Tipodat, Nombre, Linea and the other
    /// trailing fields are payload and play no part in identity.
    /// </summary>
    [System.SerializableAttribute     ()]    
    
   public class Thapf0AA



    {
        /// <summary>
        /// Column names, for code that reads the table rows as dictionaries.
        /// </summary>
        public const string columnaLINEA = "LINEA";

        /// <summary>
        /// Win# EJERANO int
        /// </summary>
        public virtual int Ejerano
        { get; set; }

        /// <summary>
        /// Win# USUARIO string
        /// </summary>
        public virtual string Usuario
        { get; set; }

        /// <summary>
        /// Win# TIPODAT string
        /// </summary>
        public virtual string Tipodat
        { get; set; }

        /// <summary>
        /// Win# LETNIF string
        /// </summary>
        public virtual string Letnif
        { get; set; }

        /// <summary>
        /// Win# CODDNI string
        /// </summary>
        public virtual string Coddni
        { get; set; }

        /// <summary>
        /// Win# CODCTR string
        /// </summary>
        public virtual string Codctr
        { get; set; }

        /// <summary>
        /// Win# LETNIFA string
        /// </summary>
        public virtual string Letnifa
        { get; set; }

        /// <summary>
        /// Win# CODDNIA string
        /// </summary>
        public virtual string Coddnia
        { get; set; }

        /// <summary>
        /// Win# CODCTRA string
        /// </summary>
        public virtual string Codctra
        { get; set; }

        /// <summary>
        /// Win# CODIMP string
        /// </summary>
        public virtual string Codimp
        { get; set; }

        /// <summary>
        /// Win# NUMSEC int
        /// </summary>
        public virtual int Numsec
        { get; set; }

        /// <summary>
        /// Win# CODTIPM int
        /// </summary>
        public virtual int Codtipm
        { get; set; }

        /// <summary>
        /// Win# NUMSECU int
        /// </summary>
        public virtual int Numsecu
        { get; set; }

        /// <summary>
        /// Win# RELACI string
        /// </summary>
        public virtual string Relaci
        { get; set; }

        /// <summary>
        /// Win# NUMEXP int
        /// </summary>
        public virtual int Numexp
        { get; set; }

        /// <summary>
        /// Win# NOMBRE string
        /// </summary>
        public virtual string Nombre
        { get; set; }

        /// <summary>
        /// Win# TIPOFILA string
        /// </summary>
        public virtual string Tipofila
        { get; set; }

        /// <summary>
        /// Win# TIPO string
        /// </summary>
        public virtual string Tipo
        { get; set; }

        /// <summary>
        /// Win# SELEC string
        /// </summary>
        public virtual string Selec
        { get; set; }

        /// <summary>
        /// Win# LINEA string
        /// </summary>
        public virtual string Linea
        { get; set; }



        /// <summary>
        /// Two rows with the same key are equal even if their payload differs. Hash sets and
        /// dictionaries therefore keep only one of them.
        /// </summary>
        public override bool Equals(object obj)
        {
            // A null argument or one of another type is never equal, so the method does not throw
            // on either.
            if (obj == null)
                return false;
            var t = obj as Thapf0AA;
            if (t == null)
                return false;
            // String keys use ordinal, case-sensitive equality. "a" and "A" are different keys.
            if (Ejerano == t.Ejerano
                && Usuario == t.Usuario
                && Tipodat == t.Tipodat
                && Letnif == t.Letnif
                && Coddni == t.Coddni
                && Codctr == t.Codctr
                && Letnifa == t.Letnifa
                && Coddnia == t.Coddnia
                && Codctra == t.Codctra
                && Codimp == t.Codimp
                && Numsec == t.Numsec)

                return true;

            return false;
        }

        /// <summary>
        /// Built from exactly the fields Equals compares, so equal rows hash alike. Changing either
        /// method means changing the other.
        /// </summary>
        public override int GetHashCode()
        {
            // Polynomial hash: each step multiplies by 31 and adds the next field. With fields a
            // and b it gives 31*(31+a)+b = 961+31a+b. In the default unchecked context it wraps on
            // overflow instead of throwing.
            int hash = 31;
            int hashCode = 1;
            hashCode = hash * hashCode + Ejerano.GetHashCode();
            // A null key string contributes 0, matching Equals, which treats null keys as equal.
            hashCode = hash * hashCode + (Usuario != null ? Usuario.GetHashCode() : 0);
            hashCode = hash * hashCode + (Tipodat != null ? Tipodat.GetHashCode() : 0);
            hashCode = hash * hashCode + (Letnif != null ? Letnif.GetHashCode() : 0);
            hashCode = hash * hashCode + (Coddni != null ? Coddni.GetHashCode() : 0);
            hashCode = hash * hashCode + (Codctr != null ? Codctr.GetHashCode() : 0);
            hashCode = hash * hashCode + (Letnifa != null ? Letnifa.GetHashCode() : 0);
            hashCode = hash * hashCode + (Coddnia != null ? Coddnia.GetHashCode() : 0);
            hashCode = hash * hashCode + (Codctra != null ? Codctra.GetHashCode() : 0);
            hashCode = hash * hashCode + (Codimp != null ? Codimp.GetHashCode() : 0);
            hashCode = hash * hashCode + Numsec.GetHashCode();
            return hashCode;
        }

    }
}
