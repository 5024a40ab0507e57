/*
 * Holds five text values for one record as plain get/set properties, with no checks or conversion.
 * The class is a data contract, and the constructor starts every field at string.Empty, so a new
 * instance reads empty text rather than null.
 */
using System.Runtime.Serialization;

namespace HAPF00.Negocio
{
    [DataContractAttribute]
    public class HAPF00NegocioXhasd022
    {
        private string tipdat;
        private string coddat;
        private string numsec;
        private string texcor;
        private string stamas;

        /// <summary>
        /// A property later set to null stays null; only construction guarantees empty text.
        /// </summary>
        public HAPF00NegocioXhasd022()
        {
            tipdat = string.Empty;
            coddat = string.Empty;
            numsec = string.Empty;
            texcor = string.Empty;
            stamas = string.Empty;
        }

        public string Tipdat
        {
            get { return tipdat; }
            set { tipdat = value; }
        }

        public string Coddat
        {
            get { return coddat; }
            set { coddat = value; }
        }

        public string Numsec
        {
            get { return numsec; }
            set { numsec = value; }
        }

        public string Texcor
        {
            get { return texcor; }
            set { texcor = value; }
        }

        public string Stamas
        {
            get { return stamas; }
            set { stamas = value; }
        }
    }//class
}//namespace
