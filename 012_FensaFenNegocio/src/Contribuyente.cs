/*
 * Carries one person's data as a data contract, with two literal strings, ApeNom, Dni, a short
 * NumPer and Relaci, each serialized through its DataMember property.
 */
using System;
using System.Runtime.Serialization;

namespace FensaFen.Negocio
{
    [DataContract]
    public class Contribuyente
    {
        /// <summary>
        /// Leaves every string null and NumPer zero; deserialization does not run constructors, so
        /// absent members keep these defaults too.
        /// </summary>
        public Contribuyente()
        {
        }

        /// <summary>
        /// Assigns the six arguments to the fields in order, with no checks, so nulls are stored as
        /// given.
        /// </summary>
        public Contribuyente(string pLiteralC, string pLiteralE, string pApeNom, string pDni, short pNumPer, string pRelaci)
        {
            this.literalC = pLiteralC;
            this.literalE = pLiteralE;
            this.apeNom = pApeNom;
            this.dni = pDni;
            this.numPer = pNumPer;
            this.relaci = pRelaci;
        }

        private String literalC;

        [DataMember]
        public String LiteralC
        {
            get { return literalC; }
            set { literalC = value; }
        }
        private String literalE;

        [DataMember]
        public String LiteralE
        {
            get { return literalE; }
            set { literalE = value; }
        }
        private String apeNom;

        [DataMember]
        public String ApeNom
        {
            get { return apeNom; }
            set { apeNom = value; }
        }
        private String dni;

        [DataMember]
        public String Dni
        {
            get { return dni; }
            set { dni = value; }
        }
        private short numPer;

        [DataMember]
        public short NumPer
        {
            get { return numPer; }
            set { numPer = value; }
        }
        private String relaci;

        [DataMember]
        public String Relaci
        {
            get { return relaci; }
            set { relaci = value; }
        }
    }
}
