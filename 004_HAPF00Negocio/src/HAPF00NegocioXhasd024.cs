/*
 * Holds three text values, numlin, texlinc and texline, behind plain get/set properties in a data
 * contract class. The constructor starts all three at string.Empty, and nothing is checked when a
 * value is set.
 */
using System.Runtime.Serialization;

namespace HAPF00.Negocio
{
    [DataContractAttribute]
    public class HAPF00NegocioXhasd024
    {
        private string numlin;
        private string texlinc;
        private string texline;

        public HAPF00NegocioXhasd024()
        {
            numlin = string.Empty;
            texlinc = string.Empty;
            texline = string.Empty;
        }

        public string Numlin
        {
            get { return numlin; }
            set { numlin = value; }
        }

        public string Texlinc
        {
            get { return texlinc; }
            set { texlinc = value; }
        }

        public string Texline
        {
            get { return texline; }
            set { texline = value; }
        }
    }//class
}//namespace
