/*
 * Flat, mutable record of twenty values with no serialization attributes. It holds EjerAno,
 * Usuario and TipoDato, a LetNif/CodDni/CodCtr group and a second group with the A suffix, the
 * integers CodTipM, NumSecu, NumExp and NumSec, and the strings Relaci, Nombre, CodImp, TipoFila,
 * Tipo, SelecLinea and Linea. Every property reads and writes its field with no checks. The
 * parameterless constructor gives each string an empty value and each integer zero, while the
 * other constructor takes all twenty values by position.
 */
namespace FensaFen.Negocio
{
    public class HapfDatosAntecedentes
    {
        
        /// <summary>
        /// EjerAno and the four other integer fields default to zero. The fifteen strings are empty
        /// only after the parameterless constructor; the full constructor stores whatever it is
        /// passed.
        /// </summary>
        private int ejerAno;
        private string usuario;
        private string tipoDato;
        private string letNif;
        private string codDni;
        private string codCtr;
        private int codTipM;
        /// <summary>
        /// NumSecu and NumSec (further down) are separate fields; setting one never changes the
        /// other.
        /// </summary>
        private int numSecu;
        /// <summary>
        /// The A-suffixed group parallels LetNif, CodDni and CodCtr but is stored independently;
        /// filling one group does not fill the other.
        /// </summary>
        private string letNifA;
        private string codDniA;
        /// <summary>
        /// Spelled codctrA and CodctrA with a lower-case "ctr", unlike CodCtr, so any code that
        /// refers to it by name must use this exact casing.
        /// </summary>
        private string codctrA;
        private string relaci;
        private int numExp;
        private string nombre;
        private string codImp;
        private string tipoFila;
        private int numSec;
        private string tipo;
        private string selecLinea;
        private string linea;

        public int EjerAno
        {
            get { return ejerAno; }
            set { ejerAno = value; }
        }

        public string Usuario
        {
            get { return usuario; }
            set { usuario = value; }
        }
        
        public string TipoDato
        {
            get { return tipoDato; }
            set { tipoDato = value; }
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
        
        public int CodTipM
        {
            get { return codTipM; }
            set { codTipM = value; }
        }

        public int NumSecu
        {
            get { return numSecu; }
            set { numSecu = value; }
        }
        
        public string LetNifA
        {
            get { return letNifA; }
            set { letNifA = value; }
        }

        public string CodDniA
        {
            get { return codDniA; }
            set { codDniA = value; }
        }

        public string CodctrA
        {
            get { return codctrA; }
            set { codctrA = value; }
        }

        public string Relaci
        {
            get { return relaci; }
            set { relaci = value; }
        }

        public int NumExp
        {
            get { return numExp; }
            set { numExp = value; }
        }

        public string Nombre
        {
            get { return nombre; }
            set { nombre = value; }
        }
        
        public string CodImp
        {
            get { return codImp; }
            set { codImp = value; }
        }

        public string TipoFila
        {
            get { return tipoFila; }
            set { tipoFila = value; }
        }

        public int NumSec
        {
            get { return numSec; }
            set { numSec = value; }
        }

        public string Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }

        public string SelecLinea
        {
            get { return selecLinea; }
            set { selecLinea = value; }
        }

        public string Linea
        {
            get { return linea; }
            set { linea = value; }
        }
        
        /// <summary>
        /// Unlike the twenty-argument constructor, this one leaves no string null.
        /// </summary>
        public HapfDatosAntecedentes()
        {
            ejerAno = 0;
            usuario = "";
            tipoDato = "";
            letNif = "";
            codDni = "";
            codCtr = "";
            codTipM = 0;
            numSecu = 0;
            letNifA = "";
            codDniA = "";
            codctrA = "";
            relaci = "";
            numExp = 0;
            nombre = "";
            codImp = "";
            tipoFila = "";
            numSec = 0;
            tipo = "";
            selecLinea = "";
            linea = "";
        }

        /// <summary>
        /// Parameters follow the field declaration order. Several neighbours share a type, such as
        /// the five strings pUsuario through pCodCtr, so two swapped arguments still compile and
        /// land in the wrong fields. Nulls are stored as given.
        /// </summary>
        public HapfDatosAntecedentes(int pEjerAno, string pUsuario, string pTipoDato, string pLetNif, string pCodDni,
                string pCodCtr, int pCodTipM, int pNumSecu, string pLetNifA,
                string pCodDniA, string pCodctrA, string pRelaci, int pNumExp,
                string pNombre, string pCodImp, string pTipoFila, int pNumSec,
                string pTipo, string pSelecLinea, string pLinea)
        {
            this.ejerAno = pEjerAno;
            this.usuario = pUsuario;
            this.tipoDato = pTipoDato;
            this.letNif = pLetNif;
            this.codDni = pCodDni;
            this.codCtr = pCodCtr;
            this.codTipM = pCodTipM;
            this.numSecu = pNumSecu;
            this.letNifA = pLetNifA;
            this.codDniA = pCodDniA;
            this.codctrA = pCodctrA;
            this.relaci = pRelaci;
            this.numExp = pNumExp;
            this.nombre = pNombre;
            this.codImp = pCodImp;
            this.tipoFila = pTipoFila;
            this.numSec = pNumSec;
            this.tipo = pTipo;
            this.selecLinea = pSelecLinea;
            this.linea = pLinea;    
        }

    }
}
