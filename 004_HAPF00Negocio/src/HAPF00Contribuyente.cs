/*
 * Carries identity and session values (Dni, CodRel, Password, FecNac, NumPer, CodigoSede,
 * CodigoConexion) as a data contract, in which only the seven DataMember properties are
 * serialized. The three constructors differ only in how many of those values they take; the rest
 * default to zero or string.Empty.
 */
using System.Runtime.Serialization;

namespace HAPF00.Negocio
{
    [DataContract]
    public class HAPF00Contribuyente
    {
        private string dni;

        private int codRel;

        private string password;

        private string fecNac;

        private short numPer;

        private int codigoSede;

        private int codigoConexion;

        /// <summary>
        /// DataContractSerializer does not run constructors when it deserializes. A member missing
        /// from the incoming data therefore comes back as null or zero, not the string.Empty set
        /// here.
        /// </summary>
        public HAPF00Contribuyente()
        {
            dni = string.Empty;
            codRel = 0;
            password = string.Empty;
            fecNac = string.Empty;
            numPer = 0;
            codigoSede = 0;
            codigoConexion = 0;
        }

        /// <summary>
        /// Only the Dni is set; every other value gets the same default as in the parameterless
        /// constructor.
        /// </summary>
        public HAPF00Contribuyente(string pDni)
        {
            dni = pDni;
            codRel = 0;
            password = string.Empty;
            fecNac = string.Empty;
            numPer = 0;
            codigoSede = 0;
            codigoConexion = 0;
        }

        /// <summary>
        /// Values are stored as passed, with no null or range checks, so a null pPassword or
        /// pFecNac stays null.
        /// </summary>
        public HAPF00Contribuyente(string pDni, int pCodRel, string pPassword, string pFecNac, short pNumPer, int pCodigoSede, int pCodigoConexion)
        {
            dni = pDni;
            codRel = pCodRel;
            password = pPassword;
            fecNac = pFecNac;
            numPer = pNumPer;
            codigoSede = pCodigoSede;
            codigoConexion = pCodigoConexion;
        }

        [DataMember]
        public string Dni
        {
            get { return dni; }
            set { dni = value; }
        }

        [DataMember]
        public int CodRel
        {
            get { return codRel; }
            set { codRel = value; }
        }

        [DataMember]
        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        [DataMember]
        public string FecNac
        {
            get { return fecNac; }
            set { fecNac = value; }
        }

        [DataMember]
        public short NumPer
        {
            get { return numPer; }
            set { numPer = value; }
        }

        [DataMember]
        public int CodigoSede
        {
            get { return codigoSede; }
            set { codigoSede = value; }
        }

        [DataMember]
        public int CodigoConexion
        {
            get { return codigoConexion; }
            set { codigoConexion = value; }
        }
    }
}
