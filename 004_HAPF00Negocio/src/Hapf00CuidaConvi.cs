/*
 * Serializable data contract with six values: SubPantalla, NumPer and four strings. They are
 * filled either one by one through the setters or all at once through the six-argument
 * constructor.
 */
using System.Runtime.Serialization;

namespace HAPF00.Negocio
{
    [DataContract]
    public class Hapf00CuidaConvi
    {
        private short subPantalla;
        [DataMember]
        public short SubPantalla
        {
            get { return subPantalla; }
            set { subPantalla = value; }
        }
        private short numPer;

        [DataMember]
        public short NumPer
        {
            get { return numPer; }
            set { numPer = value; }
        }
        private string letNif;

        [DataMember]
        public string LetNif
        {
            get { return letNif; }
            set { letNif = value; }
        }
        private string codDni;

        [DataMember]
        public string CodDni
        {
            get { return codDni; }
            set { codDni = value; }
        }
        private string codCtr;

        [DataMember]
        public string CodCtr
        {
            get { return codCtr; }
            set { codCtr = value; }
        }
        private string relaci;

        [DataMember]
        public string Relaci
        {
            get { return relaci; }
            set { relaci = value; }
        }

        /// <summary>
        /// Only the four strings are set; SubPantalla and NumPer keep the default 0.
        /// Deserialization skips this constructor, so a string member missing from the data arrives
        /// as null.
        /// </summary>
        public Hapf00CuidaConvi()
        {
            letNif = string.Empty;
            codDni = string.Empty;
            codCtr = string.Empty;
            relaci = string.Empty;
        }

        /// <summary>
        /// Arguments are stored as passed. The four string parameters are adjacent, so swapping two
        /// still compiles but puts the values in the wrong properties.
        /// </summary>
        public Hapf00CuidaConvi(short pSubPantalla, short pNumPer, string pLetNif, string pCodDni, string pCodCtr, string pRelaci)
        {
            subPantalla = pSubPantalla;
            numPer = pNumPer;
            letNif = pLetNif;
            codDni = pCodDni;
            codCtr = pCodCtr;
            relaci = pRelaci;
        }
    }
}
