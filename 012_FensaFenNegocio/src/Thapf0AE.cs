using System;

namespace  FensaFen.Negocio
{
    /// <summary>
    /// Activity row keyed by Numcar, Numper and Numact only. Every amount, module, date and
    /// identification field is payload. Numsec here is a double, not the int used in Thapf0AA, so
    /// the two cannot be compared directly without a conversion.
    /// </summary>
    [System.SerializableAttribute     ()]    
    
   public class Thapf0AE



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
        /// Win# TIPEST double
        /// </summary>
        public virtual double Tipest
        { get; set; }

        /// <summary>
        /// Win# ACTIVI double
        /// </summary>
        public virtual double Activi
        { get; set; }

        /// <summary>
        /// Win# NUMEPI double
        /// </summary>
        public virtual double Numepi
        { get; set; }

        /// <summary>
        /// Win# NUMSEC double
        /// </summary>
        public virtual double Numsec
        { get; set; }

        /// <summary>
        /// Win# CODPOS double
        /// </summary>
        public virtual double Codpos
        { get; set; }

        /// <summary>
        /// Win# NUMMIE double
        /// </summary>
        public virtual double Nummie
        { get; set; }

        /// <summary>
        /// Win# RESPLA double
        /// </summary>
        public virtual double Respla
        { get; set; }

        /// <summary>
        /// Win# PORPAR double
        /// </summary>
        public virtual double Porpar
        { get; set; }

        /// <summary>
        /// Win# CAPITA double
        /// </summary>
        public virtual double Capita
        { get; set; }

        /// <summary>
        /// Win# TOTRET double
        /// </summary>
        public virtual double Totret
        { get; set; }

        /// <summary>
        /// Win# IMPAR1 double
        /// </summary>
        public virtual double Impar1
        { get; set; }

        /// <summary>
        /// Win# IMPAR2 double
        /// </summary>
        public virtual double Impar2
        { get; set; }

        /// <summary>
        /// Win# EXIFIN double
        /// </summary>
        public virtual double Exifin
        { get; set; }

        /// <summary>
        /// Win# EXIINI double
        /// </summary>
        public virtual double Exiini
        { get; set; }

        /// <summary>
        /// Win# VAREXI double
        /// </summary>
        public virtual double Varexi
        { get; set; }

        /// <summary>
        /// Win# COMPRA double
        /// </summary>
        public virtual double Compra
        { get; set; }

        /// <summary>
        /// Win# ARREND double
        /// </summary>
        public virtual double Arrend
        { get; set; }

        /// <summary>
        /// Win# REPARA double
        /// </summary>
        public virtual double Repara
        { get; set; }

        /// <summary>
        /// Win# PRISEG double
        /// </summary>
        public virtual double Priseg
        { get; set; }

        /// <summary>
        /// Win# SEREXT double
        /// </summary>
        public virtual double Serext
        { get; set; }

        /// <summary>
        /// Win# TRIBNE double
        /// </summary>
        public virtual double Tribne
        { get; set; }

        /// <summary>
        /// Win# SUELDO double
        /// </summary>
        public virtual double Sueldo
        { get; set; }

        /// <summary>
        /// Win# INDEMN double
        /// </summary>
        public virtual double Indemn
        { get; set; }

        /// <summary>
        /// Win# COTSST double
        /// </summary>
        public virtual double Cotsst
        { get; set; }

        /// <summary>
        /// Win# COTSSA double
        /// </summary>
        public virtual double Cotssa
        { get; set; }

        /// <summary>
        /// Win# APOMPS double
        /// </summary>
        public virtual double Apomps
        { get; set; }

        /// <summary>
        /// Win# OTRGPE double
        /// </summary>
        public virtual double Otrgpe
        { get; set; }

        /// <summary>
        /// Win# OTRGGE double
        /// </summary>
        public virtual double Otrgge
        { get; set; }

        /// <summary>
        /// Win# GASFIN double
        /// </summary>
        public virtual double Gasfin
        { get; set; }

        /// <summary>
        /// Win# DOTAMO double
        /// </summary>
        public virtual double Dotamo
        { get; set; }

        /// <summary>
        /// Win# DOTPRO double
        /// </summary>
        public virtual double Dotpro
        { get; set; }

        /// <summary>
        /// Win# CUOCOL double
        /// </summary>
        public virtual double Cuocol
        { get; set; }

        /// <summary>
        /// Win# TOTGAS double
        /// </summary>
        public virtual double Totgas
        { get; set; }

        /// <summary>
        /// Win# VENTAS double
        /// </summary>
        public virtual double Ventas
        { get; set; }

        /// <summary>
        /// Win# SUBVEN double
        /// </summary>
        public virtual double Subven
        { get; set; }

        /// <summary>
        /// Win# OTRING double
        /// </summary>
        public virtual double Otring
        { get; set; }

        /// <summary>
        /// Win# TOTING double
        /// </summary>
        public virtual double Toting
        { get; set; }

        /// <summary>
        /// Win# SUMMOD double
        /// </summary>
        public virtual double Summod
        { get; set; }

        /// <summary>
        /// Win# INCESP double
        /// </summary>
        public virtual double Incesp
        { get; set; }

        /// <summary>
        /// Win# INCGEN double
        /// </summary>
        public virtual double Incgen
        { get; set; }

        /// <summary>
        /// Win# INCTEM double
        /// </summary>
        public virtual double Inctem
        { get; set; }

        /// <summary>
        /// Win# INCEXC double
        /// </summary>
        public virtual double Incexc
        { get; set; }

        /// <summary>
        /// Win# RCOESP double
        /// </summary>
        public virtual double Rcoesp
        { get; set; }

        /// <summary>
        /// Win# RCOGEN double
        /// </summary>
        public virtual double Rcogen
        { get; set; }

        /// <summary>
        /// Win# RCOTEM double
        /// </summary>
        public virtual double Rcotem
        { get; set; }

        /// <summary>
        /// Win# RCOEXC double
        /// </summary>
        public virtual double Rcoexc
        { get; set; }

        /// <summary>
        /// Win# RENORD double
        /// </summary>
        public virtual double Renord
        { get; set; }

        /// <summary>
        /// Win# GANPER double
        /// </summary>
        public virtual double Ganper
        { get; set; }

        /// <summary>
        /// Win# PRESIT double
        /// </summary>
        public virtual double Presit
        { get; set; }

        /// <summary>
        /// Win# RENACT double
        /// </summary>
        public virtual double Renact
        { get; set; }

        /// <summary>
        /// Win# RETPAG double
        /// </summary>
        public virtual double Retpag
        { get; set; }

        /// <summary>
        /// Win# PAGFRA double
        /// </summary>
        public virtual double Pagfra
        { get; set; }

        /// <summary>
        /// Win# NETIRR double
        /// </summary>
        public virtual double Netirr
        { get; set; }

        /// <summary>
        /// Win# RENIMP double
        /// </summary>
        public virtual double Renimp
        { get; set; }

        /// <summary>
        /// Win# AJUSTE double
        /// </summary>
        public virtual double Ajuste
        { get; set; }

        /// <summary>
        /// Win# NETCON double
        /// </summary>
        public virtual double Netcon
        { get; set; }

        /// <summary>
        /// Win# ATRSOC double
        /// </summary>
        public virtual double Atrsoc
        { get; set; }

        /// <summary>
        /// Win# GASMAN double
        /// </summary>
        public virtual double Gasman
        { get; set; }

        /// <summary>
        /// Win# DIFER3 double
        /// </summary>
        public virtual double Difer3
        { get; set; }

        /// <summary>
        /// Win# OTRGAS double
        /// </summary>
        public virtual double Otrgas
        { get; set; }

        /// <summary>
        /// Win# DIFER2 double
        /// </summary>
        public virtual double Difer2
        { get; set; }

        /// <summary>
        /// Win# NETMY2 double
        /// </summary>
        public virtual double Netmy2
        { get; set; }

        /// <summary>
        /// Win# IMPMY2 double
        /// </summary>
        public virtual double Impmy2
        { get; set; }

        /// <summary>
        /// Win# NETMY5 double
        /// </summary>
        public virtual double Netmy5
        { get; set; }

        /// <summary>
        /// Win# IMPMY5 double
        /// </summary>
        public virtual double Impmy5
        { get; set; }

        /// <summary>
        /// Win# NETACT double
        /// </summary>
        public virtual double Netact
        { get; set; }

        /// <summary>
        /// Win# MINORA double
        /// </summary>
        public virtual double Minora
        { get; set; }

        /// <summary>
        /// Win# MODUL1 double
        /// </summary>
        public virtual double Modul1
        { get; set; }

        /// <summary>
        /// Win# UNIDA1 double
        /// </summary>
        public virtual double Unida1
        { get; set; }

        /// <summary>
        /// Win# NUMUN1 double
        /// </summary>
        public virtual double Numun1
        { get; set; }

        /// <summary>
        /// Win# RENDI1 double
        /// </summary>
        public virtual double Rendi1
        { get; set; }

        /// <summary>
        /// Win# MODUL2 double
        /// </summary>
        public virtual double Modul2
        { get; set; }

        /// <summary>
        /// Win# UNIDA2 double
        /// </summary>
        public virtual double Unida2
        { get; set; }

        /// <summary>
        /// Win# NUMUN2 double
        /// </summary>
        public virtual double Numun2
        { get; set; }

        /// <summary>
        /// Win# RENDI2 double
        /// </summary>
        public virtual double Rendi2
        { get; set; }

        /// <summary>
        /// Win# MODUL3 double
        /// </summary>
        public virtual double Modul3
        { get; set; }

        /// <summary>
        /// Win# UNIDA3 double
        /// </summary>
        public virtual double Unida3
        { get; set; }

        /// <summary>
        /// Win# NUMUN3 double
        /// </summary>
        public virtual double Numun3
        { get; set; }

        /// <summary>
        /// Win# RENDI3 double
        /// </summary>
        public virtual double Rendi3
        { get; set; }

        /// <summary>
        /// Win# MODUL4 double
        /// </summary>
        public virtual double Modul4
        { get; set; }

        /// <summary>
        /// Win# UNIDA4 double
        /// </summary>
        public virtual double Unida4
        { get; set; }

        /// <summary>
        /// Win# NUMUN4 double
        /// </summary>
        public virtual double Numun4
        { get; set; }

        /// <summary>
        /// Win# RENDI4 double
        /// </summary>
        public virtual double Rendi4
        { get; set; }

        /// <summary>
        /// Win# MODUL5 double
        /// </summary>
        public virtual double Modul5
        { get; set; }

        /// <summary>
        /// Win# UNIDA5 double
        /// </summary>
        public virtual double Unida5
        { get; set; }

        /// <summary>
        /// Win# NUMUN5 double
        /// </summary>
        public virtual double Numun5
        { get; set; }

        /// <summary>
        /// Win# RENDI5 double
        /// </summary>
        public virtual double Rendi5
        { get; set; }

        /// <summary>
        /// Win# MODUL6 double
        /// </summary>
        public virtual double Modul6
        { get; set; }

        /// <summary>
        /// Win# UNIDA6 double
        /// </summary>
        public virtual double Unida6
        { get; set; }

        /// <summary>
        /// Win# NUMUN6 double
        /// </summary>
        public virtual double Numun6
        { get; set; }

        /// <summary>
        /// Win# RENDI6 double
        /// </summary>
        public virtual double Rendi6
        { get; set; }

        /// <summary>
        /// Win# MODUL7 double
        /// </summary>
        public virtual double Modul7
        { get; set; }

        /// <summary>
        /// Win# UNIDA7 double
        /// </summary>
        public virtual double Unida7
        { get; set; }

        /// <summary>
        /// Win# NUMUN7 double
        /// </summary>
        public virtual double Numun7
        { get; set; }

        /// <summary>
        /// Win# RENDI7 double
        /// </summary>
        public virtual double Rendi7
        { get; set; }

        /// <summary>
        /// Win# BIENDE double
        /// </summary>
        public virtual double Biende
        { get; set; }

        /// <summary>
        /// Win# DEUDAS double
        /// </summary>
        public virtual double Deudas
        { get; set; }

        /// <summary>
        /// Win# PATNET double
        /// </summary>
        public virtual double Patnet
        { get; set; }

        /// <summary>
        /// Win# FECLEG string (fecha)
        /// </summary>
        public virtual string Fecleg
        { get; set; }

        /// <summary>
        /// Win# LIBLEG string
        /// </summary>
        public virtual string Libleg
        { get; set; }

        /// <summary>
        /// Win# DOMICI string
        /// </summary>
        public virtual string Domici
        { get; set; }

        /// <summary>
        /// Win# NOMMUN string
        /// </summary>
        public virtual string Nommun
        { get; set; }

        /// <summary>
        /// Win# POBLAC string
        /// </summary>
        public virtual string Poblac
        { get; set; }

        /// <summary>
        /// Win# ARRLOC string
        /// </summary>
        public virtual string Arrloc
        { get; set; }

        /// <summary>
        /// Win# SOCCIV string
        /// </summary>
        public virtual string Socciv
        { get; set; }

        /// <summary>
        /// Win# NIFAR1 string
        /// </summary>
        public virtual string Nifar1
        { get; set; }

        /// <summary>
        /// Win# DNIAR1 string
        /// </summary>
        public virtual string Dniar1
        { get; set; }

        /// <summary>
        /// Win# CTRAR1 string
        /// </summary>
        public virtual string Ctrar1
        { get; set; }

        /// <summary>
        /// Win# NIFAR2 string
        /// </summary>
        public virtual string Nifar2
        { get; set; }

        /// <summary>
        /// Win# DNIAR2 string
        /// </summary>
        public virtual string Dniar2
        { get; set; }

        /// <summary>
        /// Win# CTRAR2 string
        /// </summary>
        public virtual string Ctrar2
        { get; set; }

        /// <summary>
        /// Win# NIFENT string
        /// </summary>
        public virtual string Nifent
        { get; set; }

        /// <summary>
        /// Win# DNIENT string
        /// </summary>
        public virtual string Dnient
        { get; set; }

        /// <summary>
        /// Win# CTRENT string
        /// </summary>
        public virtual string Ctrent
        { get; set; }

        /// <summary>
        /// Win# SOCCAP string
        /// </summary>
        public virtual string Soccap
        { get; set; }



        /// <summary>
        /// Only the three key fields decide equality. Two rows for the same activity with different
        /// figures compare equal and collapse into one in a set.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            var t = obj as Thapf0AE;
            if (t == null)
                return false;
            // Numcar uses ordinal string equality, so leading zeros or padding make keys differ.
            // For example, "01" and "1" are distinct.
            if (Numcar == t.Numcar
                && Numper == t.Numper
                && Numact == t.Numact)

                return true;

            return false;
        }

        /// <summary>
        /// Same fields as Equals. Adding a key field to one method without the other breaks
        /// dictionary lookups.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 31;
            int hashCode = 1;
            // With Numcar hash h, Numper p and Numact a, the result is 29791 + 961h + 31p + a,
            // wrapping silently on overflow.
            hashCode = hash * hashCode + (Numcar != null ? Numcar.GetHashCode() : 0);
            hashCode = hash * hashCode + Numper.GetHashCode();
            hashCode = hash * hashCode + Numact.GetHashCode();
            return hashCode;
        }

    }
}
