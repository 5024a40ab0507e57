/*
 * Data contract carrying five values, LetNif, CodDni, CodCtr, ApeNom and NumPer, each serialized
 * through its DataMember property with no checks on get or set.
 */
using System;
using System.Runtime.Serialization;

namespace FensaFen.Negocio
{
    [DataContract]
    public class HAPFDatosContriFA
    {
        /// <summary>
        /// Leaves the strings null and NumPer zero; deserialization, which does not run
        /// constructors, leaves absent members the same way.
        /// </summary>
        public HAPFDatosContriFA()
        {
               }

        /// <summary>
        /// Copies the five arguments into the fields in order, with no checks, so nulls are stored
        /// as given.
        /// </summary>
        public HAPFDatosContriFA(String pLetNif, String pCodDni, String pCodCtr,
                String pApeNom, short pNumPer)
        {
            this.letNif = pLetNif;
            this.codDni = pCodDni;
            this.codCtr = pCodCtr;
            this.apeNom = pApeNom;
            this.numPer = pNumPer;
        }
        private String letNif;

        [DataMember]
        public String LetNif
        {
            get { return letNif; }
            set { letNif = value; }
        }
        private String codDni;

        [DataMember]
        public String CodDni
        {
            get { return codDni; }
            set { codDni = value; }
        }
        private String codCtr;

        [DataMember]
        public String CodCtr
        {
            get { return codCtr; }
            set { codCtr = value; }
        }
        private String apeNom;

        [DataMember]
        public String ApeNom
        {
            get { return apeNom; }
            set { apeNom = value; }
        }
        private short numPer;

        [DataMember]
        public short NumPer
        {
            get { return numPer; }
            set { numPer = value; }
        }
    }
}
