/*
 * Holds a single warning or error record as a data contract. Tipo, Codigo and Descripcion describe
 * it, and NumCarpeta, NifFA, NifFam and NumDec travel with it. The constructor starts every string
 * empty and every number at zero. Borrar resets part of that state, and CopiarA transfers all of
 * it to another instance.
 */
using System;
using System.Runtime.Serialization;

namespace FensaFen.Negocio
{
    /// <summary>
    /// DataContractSerializer does not run the constructor when it deserializes, so members missing
    /// from the incoming data stay null or zero rather than empty strings.
    /// </summary>
    [DataContract]
    public class AvisoError
    {
        //
        // Atributos
        //
        private String tipo;
        private string numCarpeta;
        private string nifFA;
        private string nifFam;
        private int codigo;
        private string descripcion;
        private short numDec;

        //
        // Declaracion de propiedades
        //
        #region Propiedades
        [DataMember]
        public string Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }

        [DataMember]
        public string NumCarpeta
        {
            get { return numCarpeta; }
            set { numCarpeta = value; }
        }

        [DataMember]
        public string NifFA
        {
            get { return nifFA; }
            set { nifFA = value; }
        }

        [DataMember]
        public string NifFam
        {
            get { return nifFam; }
            set { nifFam = value; }
        }

        [DataMember]
        public int Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }

        [DataMember]
        public string Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }

        [DataMember]
        public short NumDec
        {
            get { return numDec; }
            set { numDec = value; }
        }
        #endregion

        //
        // Constructor
        //
        public AvisoError()
        {
            tipo = "";
            numCarpeta = "";
            nifFA = "";
            nifFam = "";
            codigo = 0;
            descripcion = "";
            numDec = 0;
        }

        //
        // Metodos
        //

        /* METODOS PUBLICOS */

        /// <summary>
        /// Metodo para borrar los datos de la clase
        /// </summary>
        public void Borrar()
        {
            // Resets only the type, code and description; NumCarpeta, NifFA, NifFam and NumDec
            // keep their values.
            tipo = "";
            codigo = 0;
            descripcion = "";
        }


        /// <summary>
        /// Metodo para copiar los valores de las propiedades de la clase en otra.
        /// </summary>
        public void CopiarA(AvisoError pAviso)
        {
            // Overwrites all seven properties of pAviso; a null pAviso throws
            // NullReferenceException here, before anything is copied.
            pAviso.Tipo = tipo;
            pAviso.Codigo = codigo;
            pAviso.Descripcion = descripcion;
            pAviso.NumCarpeta = numCarpeta;
            pAviso.NifFam = nifFam;
            pAviso.NifFA = nifFA;
            pAviso.NumDec = numDec;
        }
    }
}
