/*
 * Pairs two text values, linsec and lintxt, behind plain get/set properties in a data contract
 * class; both start as string.Empty and accept any value, including null.
 */
using System.Runtime.Serialization;

namespace HAPF00.Negocio
{
    [DataContractAttribute]
    public class HAPF00NegocioXhasd025
    {
        private string linsec;
        private string lintxt;

        public HAPF00NegocioXhasd025()
        {
            linsec = string.Empty;
            lintxt = string.Empty;
        }

        public string Linsec
        {
            get { return linsec; }
            set { linsec = value; }
        }

        public string Lintxt
        {
            get { return lintxt; }
            set { lintxt = value; }
        }
    }//class
}//namespace
