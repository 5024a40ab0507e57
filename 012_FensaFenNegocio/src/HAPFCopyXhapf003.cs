/*
 * Mutable holder, with no serialization attributes, for six values: Opcion, Usuario, EjerAno,
 * LetNif, CodDni and CodErr. Strings start empty and numbers start at zero, set both by the field
 * initializers and again in the constructor.
 */
namespace FensaFen.Negocio
{
    public class HAPFCopyXhapf003
    {
        //
        // Atributos
        //
        short opcion = 0;
        string usuario = "";
        int ejerAno = 0;
        string letNif = "";
        string codDni = "";
        string codErr = "";
        
        //
        // Constructores
        //
        public HAPFCopyXhapf003()
        {
            // Sets the values the initializers already gave, so no property is null on a new
            // instance until a caller assigns null.
            opcion = 0;
            usuario = "";
            ejerAno = 0;
            letNif = "";
            codDni = "";
            codErr = "";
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
        
        public int EjerAno
        {
            get { return ejerAno; }
            set { ejerAno = value; }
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

        public string CodErr
        {
            get { return codErr; }
            set { codErr = value; }
        }
        
        #endregion
    }
}
