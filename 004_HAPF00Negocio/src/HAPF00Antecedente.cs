/*
 * Holds one record as plain mutable properties over private fields, with no validation or
 * behaviour. The constructor sets every field back to zero or the empty string, the same values
 * the field initializers already give. A new instance therefore has no null strings unless a
 * setter later assigns null.
 */
using System;

//Antecedentes a la sede electrónica.

namespace HAPF00.Negocio

{
    public class HAPF00Antecedente
    {
        private int index = 0;

        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        /// <summary>
        /// CodTipM, NumSecu and NumLineas are short, so a caller holding an int must cast it down.
        /// In unchecked code a value outside -32768 to 32767 wraps around instead of failing.
        /// </summary>
        private short codTipM = 0;

        public short CodTipM
        {
            get { return codTipM; }
            set { codTipM = value; }
        }

        private short numSecu = 0;

        public short NumSecu
        {
            get { return numSecu; }
            set { numSecu = value; }
        }

        private string relaci = "";

        public string Relaci
        {
            get { return relaci; }
            set { relaci = value; }
        }

        private string letNif = "";

        public string LetNif
        {
            get { return letNif; }
            set { letNif = value; }
        }

        private string codDni = "";

        public string CodDni
        {
            get { return codDni; }
            set { codDni = value; }
        }

        private string codImp = "";

        public string CodImp
        {
            get { return codImp; }
            set { codImp = value; }
        }

        private short numLineas = 0;

        public short NumLineas
        {
            get { return numLineas; }
            set { numLineas = value; }
        }

        public HAPF00Antecedente()
        {
            index = 0;
            codTipM = 0;
            numSecu = 0;
            relaci = "";
            letNif = "";
            codDni = "";
            codImp = "";
            numLineas = 0;
        }
    }
}
