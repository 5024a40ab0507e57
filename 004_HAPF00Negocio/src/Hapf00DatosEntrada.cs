/*
 * Describes one taxpayer entry of a request: the identity parts LetNif, CodDni and CodCtr plus two
 * numeric codes. HAPF00Entrada builds these through the five-argument constructor, once in its own
 * constructor and again in each AddContribuyente call, and keeps them in its Contribuyentes
 * collection. The properties are plain get/set pairs with no checks.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace HAPF00.Negocio
{
    public class Hapf00DatosEntrada
    {
        private string letNif;
        private string codDni;
        private string codCtr;
        private int codRel;
        private short numPer;

        /// <summary>
        /// The parameterless form gives empty strings and zero numbers, for serializers and for
        /// callers that fill the properties one by one.
        /// </summary>
        public Hapf00DatosEntrada()
        {
            letNif = string.Empty;
            codDni = string.Empty;
            codCtr = string.Empty;
            codRel = 0;
            numPer = 0;
        }

        /// <summary>
        /// The three string parameters come first and in a row, so passing them in the wrong order
        /// compiles and silently swaps the values.
        /// </summary>
        public Hapf00DatosEntrada(string pLetNif, string pCodDni, string pCodCtr, int pCodRel, short pNumPer)
        {
            letNif = pLetNif;
            codDni = pCodDni;
            codCtr = pCodCtr;
            codRel = pCodRel;
            numPer = pNumPer;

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
        /// <summary>
        /// Código de la declaración relacionada
        /// </summary>
        [DataMemberAttribute]
        public int CodRel
        {
            get { return codRel; }
            set { codRel = value; }
        }
        /// <summary>
        /// Número de personas
        /// </summary>
        [DataMemberAttribute]
        public short NumPer
        {
            get { return numPer; }
            set { numPer = value; }
        }

    }//class
}//namespace
