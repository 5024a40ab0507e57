/*
 * Describes one field: its table, name, type code, size, text and ordinal position, held as
 * data-contract members. The six-argument constructor turns the Int16 data type into text and
 * replaces an empty size with "0"; the parameterless one sets empty strings and -1 for the
 * position.
 */
using System;
using System.Runtime.Serialization;

namespace FensaFen.Negocio
{
    /// <summary>
    /// Clase de Negocio utilizada por el programa para importar las descripciones de campo sacadas de la dll de los Objetos SW VB6
    /// </summary>
    /// <remarks>Se rellenará a través de DTOInforCampo por lectura de dll SW VB6</remarks>
    [DataContract()]
    public class InforCampo
    {
        /// <summary>
        /// DataMember sits on both these private fields and the public properties, so each value is
        /// serialized twice, once under the field name and once under the property name; tabla has
        /// no property and appears only under its field name.
        /// </summary>
        [DataMember()]
        private string tabla;
        [DataMember()]
        private string nombre;
        [DataMember()]
        private string tipo;
        [DataMember()]
        private string size;
        [DataMember()]
        private string validatonText;
        [DataMember()]
        private Int32 orden;
        
        /// <summary>
        /// Leaves tabla null and orden at -1.
        /// </summary>
        public InforCampo()
        {
            nombre = "";
            tipo = "";
            size = "";
            validatonText = "";
            orden = -1;
        }
        public InforCampo(string pNombreTabla, string pColumName, String pSize, Int16 pDataType, String pDescription, Int32 pOrdinalPosition)                   
        {
            tabla = pNombreTabla;
            nombre = pColumName;
            // Only an exactly empty size becomes "0" and null passes through as null; for example,
            // "" gives "0" while "12" stays "12".
            size = pSize == "" ? "0" : pSize;
            // Stores the Int16 as its decimal text, so 7 becomes "7".
            tipo = Convert.ToString(pDataType);
            validatonText = pDescription;
            orden = pOrdinalPosition;
        }

        [DataMember()]
        public string Nombre
        {
            get { return nombre; }
            set { nombre = value; }
        }
        [DataMember()]
        public string Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }
        [DataMember()]
        public String Size
        {
            get { return size; }
            set { size = value; }
        }
        [DataMember()]
        public String ValidationText
        {
            get { return validatonText; }
            set { validatonText = value; }
        }
        [DataMember()]
        public Int32 Orden
        {
            get { return orden; }
            set { orden = value; }
        }

    }
}
