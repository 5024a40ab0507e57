/*
 * Holds the same nine text fields as HAPF00NegocioXhfpt001, but each property here is marked
 * DataMember, so a data contract serializer writes and reads all nine under their property names.
 * Values pass through unchanged, with no validation, trimming or parsing, and date-like fields
 * stay plain strings.
 */
using System.Runtime.Serialization;

namespace HAPF00.Negocio
{
    [DataContractAttribute]
    public class HAPF00NegocioXhfpt007
    {
        private string dni;
        private string numdec;
        private string result;
        private string fecenv;
        private string puesto;
        private string observaciones;
        private string aparcada;
        private string fechagrabacion;
        private string fechavolcado;

        /// <summary>
        /// All nine fields start at string.Empty. If DataContractSerializer creates the instance,
        /// this constructor does not run, so a member missing from the payload comes back null
        /// rather than empty.
        /// </summary>
        public HAPF00NegocioXhfpt007()
        {
            dni = string.Empty;
            numdec = string.Empty;
            result = string.Empty;
            fecenv = string.Empty;
            puesto = string.Empty;
            observaciones = string.Empty;
            aparcada = string.Empty;
            fechagrabacion = string.Empty;
            fechavolcado = string.Empty;
        }

        /// <summary>
        /// No explicit Name is given in these attributes, so renaming a property also changes its
        /// serialized member name.
        /// </summary>
        [DataMemberAttribute]
        public string Dni
        {
            get { return dni; }
            set { dni = value; }
        }

        [DataMemberAttribute]
        public string Numdec
        {
            get { return numdec; }
            set { numdec = value; }
        }

        [DataMemberAttribute]
        public string Result
        {
            get { return result; }
            set { result = value; }
        }

        [DataMemberAttribute]
        public string Fecenv
        {
            get { return fecenv; }
            set { fecenv = value; }
        }

        [DataMemberAttribute]
        public string Puesto
        {
            get { return puesto; }
            set { puesto = value; }
        }

        [DataMemberAttribute]
        public string Observaciones
        {
            get { return observaciones; }
            set { observaciones = value; }
        }

        [DataMemberAttribute]
        public string Aparcada
        {
            get { return aparcada; }
            set { aparcada = value; }
        }

        [DataMemberAttribute]
        public string Fechagrabacion
        {
            get { return fechagrabacion; }
            set { fechagrabacion = value; }
        }

        [DataMemberAttribute]
        public string Fechavolcado
        {
            get { return fechavolcado; }
            set { fechavolcado = value; }
        }
    }//class
}//namespace
