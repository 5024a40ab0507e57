//COPY XHFPT005.---> Entrada ejecucion del programa MR005 en el host
//Para sede electronica.

namespace HAPF00.Negocio
{
    /// <summary>
    /// Unset fields read as empty or zero, never null.
    /// </summary>
    public class Hapf00CopyXhfpt005
    {
        private short opcion = 0;
        /// <summary>
        /// Opcion del procesamiento:1->Se borran las tablas del contribuyente.
        /// </summary>
        public short Opcion
        {
            get { return opcion; }
            set { opcion = value; }
        }

        private string usuario = "";
        /// <summary>
        /// Es el Dni del declarante (8DIGITOS+ Digito de control).
        /// </summary>
        public string Usuario
        {
            get { return usuario; }
            set { usuario = value; }
        }

        private string codErr = "";
        /// <summary>
        /// Indica si hay error por test (estandar)sobre los datos.
        /// </summary>
        public string CodErr
        {
            get { return codErr; }
            set { codErr = value; }
        }

        /// <summary>
        /// Only "E" and empty are documented. Any other value is stored without a check.
        /// </summary>
        private string idioma = "";
        /// <summary>
        /// E-->Euskera Vacio-->Castellano.
        /// </summary>
        public string Idioma
        {
            get { return idioma; }
            set { idioma = value; }
        }

        private string letNif = "";
        public string LetNif
        {
            get { return letNif; }
            set { letNif = value; }
        }

        private string codDni = "";
        /// <summary>
        /// Codigo del declarante principal.
        /// </summary>
        public string CodDni
        {
            get { return codDni; }
            set { codDni = value; }
        }

        private string codCtr = "";
        /// <summary>
        /// 8 digitos del Dni+Digito de control
        /// </summary>
        public string CodCtr
        {
            get { return codCtr; }
            set { codCtr = value; }
        }

        /// <summary>
        /// Starts at 0, which is the only value described for it.
        /// </summary>
        private int codRel = 0;
        /// <summary>
        /// De momento a 0.
        /// </summary>
        public int CodRel
        {
            get { return codRel; }
            set { codRel = value; }
        }

        private int ejerAno = 0;
        /// <summary>
        /// Año de migracion de datos extraidos de la declaracion en pc.
        /// </summary>
        public int EjerAno
        {
            get { return ejerAno; }
            set { ejerAno = value; }
        }

        /// <summary>
        /// A short caps the line count at 32767.
        /// </summary>
        private short numeroLineas = 0;
        /// <summary>
        /// Numero de lineas del fichero de contribuyentes.
        /// </summary>
        public short NumeroLineas
        {
            get { return numeroLineas; }
            set { numeroLineas = value; }
        }

        /// <summary>
        /// Nothing in this class keeps NumeroLineas in step with this text.
        /// </summary>
        private string entradaContribuyentes = "";
        public string EntradaContribuyentes
        {
            get { return entradaContribuyentes; }
            set { entradaContribuyentes = value; }
        }

        /// <summary>
        /// EntradaContribuyentes is not set here. It keeps its initializer value, an empty string.
        /// </summary>
        public Hapf00CopyXhfpt005()
        {
            opcion = 0;
            usuario = "";
            codErr = "";
            idioma = "";
            letNif = "";
            codDni = "";
            codCtr = "";
            codRel = 0;
            ejerAno = 0;
            numeroLineas = 0;
        }
    }
}
