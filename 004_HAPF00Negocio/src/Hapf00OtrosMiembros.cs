/*
 * Describes another member of the family unit: a person number, the identity parts LetNif, CodDni
 * and CodCtr, four more text values and an annual amount. Every property is a plain get/set pair
 * marked DataMember inside a data contract class, so values pass through unchanged and unchecked.
 * Anuali is a decimal, so amounts keep exact decimal digits.
 */
using System.Runtime.Serialization;

namespace HAPF00.Negocio
{
    /// <summary>
    /// Clase con los datos de otros miembros de la unidad familiar
    /// </summary>
    [DataContractAttribute]
    public class Hapf00OtrosMiembros
    {
        private short numPer;
        private string letNif;
        private string codDni;
        private string codCtr;
        private string relaci;
        private string camciv;
        private string recAnu;
        private decimal anuali;
        private string pariente;

        /// <summary>
        /// Only the seven strings are set here. numPer and anuali keep the language defaults, so a
        /// new instance has person number 0 and amount 0.
        /// </summary>
        public Hapf00OtrosMiembros()
        {
            letNif = string.Empty;
            codDni = string.Empty;
            codCtr = string.Empty;
            relaci = string.Empty;
            camciv = string.Empty;
            recAnu = string.Empty;
            pariente = string.Empty;
        }

        /// <summary>
        /// Each argument goes straight into its field, in declaration order. Six string parameters
        /// run in a row after pNumPer, so swapping two of them compiles and silently moves the
        /// values.
        /// </summary>
        public Hapf00OtrosMiembros(short pNumPer, string pLetNif, string pCodDni, string pCodCtr, string pRelaci, string pCamCiv, string pRecAnu, decimal pAnuali, string pPariente)
        {
            numPer = pNumPer;
            letNif = pLetNif;
            codDni = pCodDni;
            codCtr = pCodCtr;
            relaci = pRelaci;
            camciv = pCamCiv;
            recAnu = pRecAnu;
            anuali = pAnuali;
            pariente = pPariente;
        }

        /// <summary>
        /// Número de persona
        /// </summary>
        [DataMemberAttribute]
        public short NumPer
        {
            get { return numPer; }
            set { numPer = value; }
        }
        /// <summary>
        /// Letra del nif
        /// </summary>
        [DataMemberAttribute]
        public string LetNif
        {
            get { return letNif; }
            set { letNif = value; }
        }
        /// <summary>
        /// Código del dni (solo numerico) sin formato string
        /// </summary>
        [DataMemberAttribute]
        public string CodDni
        {
            get { return codDni; }
            set { codDni = value; }
        }
        /// <summary>
        /// Contraro del dni
        /// </summary>
        [DataMemberAttribute]
        public string CodCtr
        {
            get { return codCtr; }
            set { codCtr = value; }
        }
        [DataMemberAttribute]
        public string Relaci
        {
            get { return relaci; }
            set { relaci = value; }
        }
        [DataMemberAttribute]
        public string CamCiv
        {
            get { return camciv; }
            set { camciv = value; }
        }
        [DataMemberAttribute]
        public string RecAnu
        {
            get { return recAnu; }
            set { recAnu = value; }
        }
        /// <summary>
        /// Anuali is not nullable, so an amount that was never set reads as 0 and cannot be told
        /// apart from a real zero amount.
        /// </summary>
        [DataMemberAttribute]
        public decimal Anuali
        {
            get { return anuali; }
            set { anuali = value; }
        }
        [DataMemberAttribute]
        public string Pariente
        {
            get { return pariente; }
            set { pariente = value; }
        }
    }//class
}//namespace
