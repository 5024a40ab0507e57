namespace FensaFen.Negocio
{
    /// <summary>
    /// One filter term: a field name, a relation code and a value, all as text except the relation.
    /// This class is not a data contract.
    /// </summary>
    public class Condicion
    {
        private string campo;
        private short relacion;
        private string valor;

        public string Campo
        {
            get { return campo; }
            set { campo = value; }
        }

        public short Relacion
        {
            get { return relacion; }
            set { relacion = value; }
        }

        public string Valor
        {
            get { return valor; }
            set { valor = value; }
        }

        /// <summary>
        /// Relation codes for Relacion (1 equal, 2 not equal), as HAPFUtilCalculo evaluates them.
        /// </summary>
        public enum Relaciones : short
        {
            rCondIgual = 1,
            rCondDistinto = 2,
            Igual = 1
        }

        /// <summary>
        /// Relation codes for Relacion (1 equal, 2 not equal, 4 greater than).
        /// </summary>
        public enum CondicionTipo
        {
            Igual = 1,
            Desigual = 2,
            Mayor = 4
        }
    }

    /// <summary>
    /// Relation codes for Condicion.Relacion (1 equal, 2 not equal).
    /// </summary>
    public static class Relacion
    {
        public const short Igual = 1;
        public const short Distinto = 2;
    }
}
