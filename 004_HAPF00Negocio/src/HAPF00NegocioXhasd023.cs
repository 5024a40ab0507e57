/*
 * Carries seven text values per record as plain get/set properties. It shares tipdat, coddat,
 * texcor and stamas with HAPF00NegocioXhasd022, has no numsec, and adds numlin, textoc and textoe.
 * Nothing is validated or converted, and the constructor gives every field string.Empty.
 */
using System.Runtime.Serialization;

namespace HAPF00.Negocio
{
    [DataContractAttribute]
    public class HAPF00NegocioXhasd023
    {
        private string tipdat;
        private string coddat;
        private string texcor;
        private string stamas;
        private string numlin;
        private string textoc;
        private string textoe;

        public HAPF00NegocioXhasd023()
        {
            tipdat = string.Empty;
            coddat = string.Empty;
            texcor = string.Empty;
            stamas = string.Empty;
            numlin = string.Empty;
            textoc = string.Empty;
            textoe = string.Empty;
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

        /// <summary>
        /// Numlin is held as a string, so no numeric range is enforced and callers must parse it
        /// themselves.
        /// </summary>
        public string Numlin
        {
            get { return numlin; }
            set { numlin = value; }
        }

        public string Textoc
        {
            get { return textoc; }
            set { textoc = value; }
        }

        public string Textoe
        {
            get { return textoe; }
            set { textoe = value; }
        }
    }//class
}//namespace
