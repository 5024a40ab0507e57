/*
 * Groups five collections of record types from FensaFen.Negocio, one list per type, into a single
 * data contract whose properties are all marked DataMember. The constructor gives each list an
 * empty Collection, so callers can call Add straight away without a null check.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using FensaFen.Negocio;

namespace HAPF00.Negocio
{
    [DataContractAttribute]
    public class HAPF00NegocioXhfpt008
    {
        private Collection<Thfpt0DE> listaThfpt0de;
        private Collection<Thfpt0TL> listaThfpt0tl;
        private Collection<Thfptper> listaThfptper;
        private Collection<Thfptbie> listaThfptbie;
        private Collection<Thfptval> listaThfptval;

        /// <summary>
        /// The five lists are independent, and nothing here links an item in one list to items in
        /// another.
        /// </summary>
        public HAPF00NegocioXhfpt008()
        {
            listaThfpt0de = new Collection<Thfpt0DE>();
            listaThfpt0tl = new Collection<Thfpt0TL>();
            listaThfptper = new Collection<Thfptper>();
            listaThfptbie = new Collection<Thfptbie>();
            listaThfptval = new Collection<Thfptval>();
        }

        /// <summary>
        /// Each setter replaces the whole list and also accepts null. If a list is set to null, a
        /// later Add on it throws until a new collection is assigned.
        /// </summary>
        [DataMemberAttribute]
        public Collection<Thfpt0DE> ListaThfpt0de
        {
            get { return listaThfpt0de; }
            set { listaThfpt0de = value; }
        }

        [DataMemberAttribute]
        public Collection<Thfpt0TL> ListaThfpt0tl
        {
            get { return listaThfpt0tl; }
            set { listaThfpt0tl = value; }
        }

        [DataMemberAttribute]
        public Collection<Thfptper> ListaThfptper
        {
            get { return listaThfptper; }
            set { listaThfptper = value; }
        }

        [DataMemberAttribute]
        public Collection<Thfptbie> ListaThfptbie
        {
            get { return listaThfptbie; }
            set { listaThfptbie = value; }
        }

        [DataMemberAttribute]
        public Collection<Thfptval> ListaThfptval
        {
            get { return listaThfptval; }
            set { listaThfptval = value; }
        }
    }//class
}//namespace
