using System;

namespace  FensaFen.Negocio
{
    /// <summary>
    /// Row keyed by Letnif and Coddni only. Codctr, Fecha and Hora are ignored, so entries for one
    /// identifier at different times compare equal.
    /// </summary>
    [System.SerializableAttribute     ()]    
    
   public class Thapf0AV



    {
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
        /// Win# FECHA string (fecha)
        /// </summary>
        public virtual string Fecha
        { get; set; }

        /// <summary>
        /// Win# HORA string
        /// </summary>
        public virtual string Hora
        { get; set; }



        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            var t = obj as Thapf0AV;
            if (t == null)
                return false;
            if (Letnif == t.Letnif
                && Coddni == t.Coddni)

                return true;

            return false;
        }

        /// <summary>
        /// Uses the two Equals fields. A null one counts as 0.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 31;
            int hashCode = 1;
            hashCode = hash * hashCode + (Letnif != null ? Letnif.GetHashCode() : 0);
            hashCode = hash * hashCode + (Coddni != null ? Coddni.GetHashCode() : 0);
            return hashCode;
        }

    }
}
