/*
 * Carries one lot entry for a folder: the folder, an image reference, an amount, and an identity
 * held both as LetNif, CodDni and CodCtr and as one combined Dni string. The full constructor
 * derives Dni from the three parts, while the parameterless one leaves every string empty and the
 * amount at zero. Importe is a decimal, so amounts keep exact decimal digits.
 */
using System.ComponentModel.DataAnnotations;
using FensaFen.Utilidades;

namespace HAPF00.Negocio
{
    /// <summary>
    /// Clase para obtener los lotes de una carpeta AEAT (HFAPT1803)
    /// </summary>
    public class Hapf00DetalleLotes
    {
        private string carpeta;
        private string dni;
        private string letNif;
        private string codDni;
        private string codCtr;
        private string imagen;
        private decimal importe;
        private string rVoluntario;


        public string Carpeta
        {
            get { return carpeta; }
            set { carpeta = value; }
        }

        public string Dni
        {
            get { return dni; }
            set { dni = value; }
        }

        public string LetNif
        {
            get { return letNif; }
            set { letNif = value; }
        }

        public string CodDni
        {
            get { return codDni; }
            set { codDni = value; }
        }

        public string CodCtr
        {
            get { return codCtr; }
            set { codCtr = value; }
        }

        public string Imagen
        {
            get { return imagen; }
            set { imagen = value; }
        }

        public decimal Importe
        {
            get { return importe; }
            set { importe = value; }
        }

        /// <summary>
        /// Neither constructor takes a value for RVoluntario; it starts empty, and only this setter
        /// changes it.
        /// </summary>
        public string RVoluntario
        {
            get { return rVoluntario; }
            set { rVoluntario = value; }
        }

        public Hapf00DetalleLotes()
        {
            carpeta = "";
            dni = "";
            this.letNif = "";
            this.codDni = "";
            this.codCtr = "";
            imagen = "";
            this.importe = 0;
            this.rVoluntario = "";
        }

        /// <summary>
        /// Dni comes from HAPFUtilFunciones.ComponerDni applied to the three identity parts. The
        /// LetNif, CodDni and CodCtr setters do not recompute it, so changing a part later leaves
        /// Dni stale unless it is set as well.
        /// </summary>
        public Hapf00DetalleLotes(string pCarpeta, string pLetNif, string pCodDni, string pCodCtr, string pImagen, decimal pImporte)
        {
            carpeta = pCarpeta;
            dni = HAPFUtilFunciones.ComponerDni(pLetNif, pCodDni, pCodCtr);
            this.letNif = pLetNif;
            this.codDni = pCodDni;
            this.codCtr = pCodCtr;
            imagen = pImagen;
            this.importe = pImporte;
            this.rVoluntario = "";
        }

    }//class
}//namespace
