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


    }
}
