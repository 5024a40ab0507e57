/*
 * Plain mutable holder, with no serialization attributes, for eleven values: Opcion, Usuario,
 * CodErr, Idioma, LetNif, CodDni, CodCtr, CodRel, EjerAno, NumeroLineas and EntradaContribuyentes.
 * Each property reads and writes its field with no checks. Every string starts empty and every
 * number starts at zero, so a new instance has no null string until a caller assigns one.
 */
namespace FensaFen.Negocio
{
    public class HAPFCopyXhapf002
    {
        //
        // Atributos
        //
        short opcion = 0;
        string usuario = "";
        string codErr = "";
        string idioma = "";
        string letNif = "";
        string codDni = "";
        string codCtr = "";
        int codRel = 0;
        int ejerAno = 0;
        short numeroLineas = 0;
        /// <summary>
        /// This is the only field the constructor does not reassign; its initializer already makes
        /// it empty.
        /// </summary>
        string entradaContribuyentes= "";
        
        //
        // Constructores
        //
        public HAPFCopyXhapf002()
        {
            // Repeats the values the field initializers already set, so a new instance is the same
            // with or without these lines.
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

        //
        // Declaracion de propiedades
        //
        #region Propiedades
        public short Opcion
        {
            get { return opcion; }
            set { opcion = value; }
        }

        public string Usuario
        {
            get { return usuario; }
            set { usuario = value; }
        }
        
        public string CodErr
        {
            get { return codErr; }
            set { codErr = value; }
        }

        public string Idioma
        {
            get { return idioma; }
            set { idioma = value; }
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

        public int CodRel
        {
            get { return codRel; }
            set { codRel = value; }
        }

        public int EjerAno
        {
            get { return ejerAno; }
            set { ejerAno = value; }
        }

        public short NumeroLineas
        {
            get { return numeroLineas; }
            set { numeroLineas = value; }
        }

        public string EntradaContribuyentes
        {
            get { return entradaContribuyentes; }
            set { entradaContribuyentes = value; }
        }
        #endregion

        
    }
}
