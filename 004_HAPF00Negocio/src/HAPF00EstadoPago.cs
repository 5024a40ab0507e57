using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace HAPF00.Negocio
{
    /// <summary>
    /// Clase para determinar el pago realizado
    /// </summary>
    [DataContractAttribute]
    public  class HAPF00EstadoPago
    {
        /// <summary>
        /// Every member below is part of the DataContract, so renaming one changes the exchanged
        /// payload.
        /// </summary>
        private string referencia;
        private string idioma;
        private short resultado;
        private string mensaje;
        private int estado;
        private string nrc;
        private int peticion;
        private string codPago;
        private string identificacion;
        private string letDni;
        private string codDni;
        private string codCtr;
        /// <summary>
        /// The amount is held as a double, not a decimal. Binary floating point may not hold every
        /// cent value exactly.
        /// </summary>
        private double importePago;
        private string pagoFraccionado;
        /// <summary>
        /// Constructor por defecto para que inicializa los datos
        /// </summary>
        public HAPF00EstadoPago()
        {
            // Strings start empty and the numeric fields start at zero, so a new instance carries
            // no null text.
            referencia = string.Empty;
            idioma = string.Empty;
            resultado = 0;
            mensaje = string.Empty;
            estado = 0;
            nrc = string.Empty;
            peticion = 0;
            codPago = string.Empty;
            identificacion = string.Empty;
            letDni = string.Empty;
            codDni = string.Empty;
            codCtr = string.Empty;
            importePago = 0.0d;
            pagoFraccionado = string.Empty;
        }

        /// <summary>
        /// Consstructor con todos los parámetros 
        /// </summary>
        public HAPF00EstadoPago(string pReferencia, string pIdioma, short pResultado, string pMensaje, int pEstado, string pNrc, int pPeticion, string pCodPago, string pIdentificacion, string pLetDni, string pCodDni, string pCodCtr, double pImportePago, string pPagoFraccionado)
        {
            // The parameters follow the field order exactly. Many adjacent strings share a type,
            // so swapping two arguments still compiles.
            referencia = pReferencia;
            idioma = pIdioma;
            resultado = pResultado;
            mensaje = pMensaje;
            estado = pEstado;
            nrc = pNrc;
            peticion = pPeticion;
            codPago = pCodPago;
            identificacion = pIdentificacion;
            letDni = pLetDni;
            codDni = pCodDni;
            codCtr = pCodCtr;
            importePago = pImportePago;
            pagoFraccionado = pPagoFraccionado;
        }

        /// <summary>
        /// Obtienes/establece la referencia del pago
        /// </summary>
        [DataMemberAttribute]
        public string Referencia
        {
            get { return referencia; }
            set { referencia = value; }
        }
        /// <summary>
        /// Idioma del pago
        /// </summary>
        [DataMemberAttribute]
        public string Idioma
        {
            get { return idioma; }
            set { idioma = value; }
        }
        /// <summary>
        /// Resultado del proceso
        /// </summary>
        [DataMemberAttribute]
        public short Resultado
        {
            get { return resultado; }
            set { resultado = value; }
        }
        /// <summary>
        /// Mensaje informativo respecto al resultado del proceso
        /// </summary>
        [DataMemberAttribute]
        public string Mensaje
        {
            get { return mensaje; }
            set { mensaje = value; }
        }
        /// <summary>
        /// Estado del NRC
        /// </summary>
        [DataMemberAttribute]
        public int Estado
        {
            get { return estado; }
            set { estado = value; }
        }
        /// <summary>
        /// NRC recibido
        /// </summary>
        [DataMemberAttribute]
        public string Nrc
        {
            get { return nrc; }
            set { nrc = value; }
        }

        /// <summary>
        /// Número de la Petición / Envío del NRC
        /// </summary>
        [DataMemberAttribute]
        public int Peticion
        {
            get { return peticion; }
            set { peticion = value; }
        }
        /// <summary>
        /// Código del Pago
        /// </summary>
        [DataMemberAttribute]
        public string CodPago
        {
            get { return codPago; }
            set { codPago = value; }
        }
        /// <summary>
        /// Identificación del contribuyente
        /// </summary>
        [DataMemberAttribute]
        public string Identificacion
        {
            get { return identificacion; }
            set { identificacion = value; }
        }
        /// <summary>
        /// Letra del nif
        /// </summary>
        [DataMemberAttribute]
        public string LetDni
        {
            get { return letDni; }
            set { letDni = value; }
        }
        /// <summary>
        /// Código del dni (solo numerico) sin formato string
        /// </summary>
        [DataMemberAttribute]
        public string CodDni
        {
            get { return codDni; }
            set { codDni = value; }
        }
        /// <summary>
        /// Contraro del dni
        /// </summary>
        [DataMemberAttribute]
        public string CodCtr
        {
            get { return codCtr; }
            set { codCtr = value; }
        }
        /// <summary>
        /// Importe del pago
        /// </summary>
        [DataMemberAttribute]
        public double ImportePago
        {
            get { return importePago; }
            set { importePago = value; }
        }
        /// <summary>
        /// IIdentifica una declaracion con identificación de pagos fraccionados
        /// </summary>
        [DataMemberAttribute]
        public string PagoFraccionado
        {
            get { return pagoFraccionado; }
            set { pagoFraccionado = value; }
        }


    }//class
}//namespace
