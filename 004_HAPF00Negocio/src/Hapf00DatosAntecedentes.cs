//Para sede electronica.

namespace HAPF00.Negocio
{
    /// <summary>
    /// Flat row object with twenty settable values and two constructors, and no behaviour. Any rule
    /// about which combinations of values are valid lives in the code that builds or reads it.
    /// </summary>
    public class Hapf00DatosAntecedentes
    {
        /// <summary>
        ///Objeto para copiar los datos de los expedientes en la tabla XHFPT020-EXPED-IRPF-?? para las sedes electronicas.
        /// </summary>
        private int ejerAno;
        public int EjerAno
        {
            get { return ejerAno; }
            set { ejerAno = value; }
        }

        private string usuario;
        public string Usuario
        {
            get { return usuario; }
            set { usuario = value; }
        }

        private string tipoDato;
        public string TipoDato
        {
            get { return tipoDato; }
            set { tipoDato = value; }
        }

        /// <summary>
        /// LetNif, CodDni and CodCtr form one three-part identifier. LetNifA, CodDniA and CodctrA
        /// hold a second one of the same shape, and nothing here links the two sets.
        /// </summary>
        private string letNif;
        public string LetNif
        {
            get { return letNif; }
            set { letNif = value; }
        }

        private string codDni;
        public string CodDni
        {
            get { return codDni; }
            set { codDni = value; }
        }

        private string codCtr;
        public string CodCtr
        {
            get { return codCtr; }
            set { codCtr = value; }
        }

        /// <summary>
        /// CodTipM and NumSecu are int here but short in HAPF00Antecedente, so copying them into
        /// that class needs a narrowing cast.
        /// </summary>
        private int codTipM;
        public int CodTipM
        {
            get { return codTipM; }
            set { codTipM = value; }
        }

        /// <summary>
        /// NumSecu and NumSec, declared further down, are two separate int properties despite their
        /// near-identical names, and each must be set on its own.
        /// </summary>
        private int numSecu;
        public int NumSecu
        {
            get { return numSecu; }
            set { numSecu = value; }
        }

        private string letNifA;
        public string LetNifA
        {
            get { return letNifA; }
            set { letNifA = value; }
        }

        private string codDniA;
        public string CodDniA
        {
            get { return codDniA; }
            set { codDniA = value; }
        }

        private string codctrA;
        public string CodctrA
        {
            get { return codctrA; }
            set { codctrA = value; }
        }

        private string relaci;
        public string Relaci
        {
            get { return relaci; }
            set { relaci = value; }
        }

        private int numExp;
        public int NumExp
        {
            get { return numExp; }
            set { numExp = value; }
        }

        private string nombre;
        public string Nombre
        {
            get { return nombre; }
            set { nombre = value; }
        }

        private string codImp;
        public string CodImp
        {
            get { return codImp; }
            set { codImp = value; }
        }

        /// <summary>
        /// TipoFila and Tipo are separate strings, and nothing here ties their values together.
        /// </summary>
        private string tipoFila;
        public string TipoFila
        {
            get { return tipoFila; }
            set { tipoFila = value; }
        }

        private int numSec;
        public int NumSec
        {
            get { return numSec; }
            set { numSec = value; }
        }

        private string tipo;
        public string Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }

        private string selecLinea;
        public string SelecLinea
        {
            get { return selecLinea; }
            set { selecLinea = value; }
        }

        private string linea;
        public string Linea
        {
            get { return linea; }
            set { linea = value; }
        }

        /// <summary>
        /// Sets every int to 0 and every string to empty, so a default instance has no null
        /// properties; the setters still accept null afterwards.
        /// </summary>
        public Hapf00DatosAntecedentes()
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
        /// Copies all twenty arguments positionally into the matching fields. Many neighbouring
        /// parameters share a type: pLetNif, pCodDni and pCodCtr are all strings, and pCodTipM and
        /// pNumSecu are both int. An argument in the wrong slot therefore compiles and is stored in
        /// the wrong property, which named arguments at the call site avoid.
        /// </summary>
        public Hapf00DatosAntecedentes(int pEjerAno, string pUsuario, string pTipoDato, string pLetNif, string pCodDni, string pCodCtr, int pCodTipM, int pNumSecu, string pLetNifA, string pCodDniA, string pCodctrA, string pRelaci, int pNumExp, string pNombre, string pCodImp, string pTipoFila, int pNumSec, string pTipo, string pSelecLinea, string pLinea)
        {
            ejerAno = pEjerAno;
            usuario = pUsuario;
            tipoDato = pTipoDato;
            letNif = pLetNif;
            codDni = pCodDni;
            codCtr = pCodCtr;
            codTipM = pCodTipM;
            numSecu = pNumSecu;
            letNifA = pLetNifA;
            codDniA = pCodDniA;
            codctrA = pCodctrA;
            relaci = pRelaci;
            numExp = pNumExp;
            nombre = pNombre;
            codImp = pCodImp;
            tipoFila = pTipoFila;
            numSec = pNumSec;
            tipo = pTipo;
            selecLinea = pSelecLinea;
            linea = pLinea;
        }
    }
}
