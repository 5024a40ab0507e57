using System.ComponentModel.DataAnnotations;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace HAPF00.Negocio
{
    /// <summary>
    /// Clase que contiene la información requerida para poder enviar un fichero a través de Internet
    /// </summary>
    [DataContractAttribute]
    public class Hapf00EnvioInternet
    {
        /// <summary>
        /// The bool fields default to false and the two strings to null. No constructor is
        /// declared.
        /// </summary>
        private bool trasmitirFichero;
        private bool usarServicioWeb;
        private bool enviarEnOtroMomento;
        private bool usarCertificado;
        private bool usarJuegoBarcos;
        private bool pasarela;
        private string carpetaPasarela;
        private bool pagarEnOtroMomento;
        private string modalidad;

        /// <summary>
        /// These four lists are filled independently. Nothing here keeps their lengths or positions
        /// aligned.
        /// </summary>
        private Collection<int> annoEnvio = new Collection<int>();
        private Collection<int> numEnvio = new Collection<int>();
        private Collection<string> fechaHoraEnvio = new Collection<string>();
        private Collection<string> nombresFichero = new Collection<string>();



        /// <summary>
        /// Booleano para saber si realizar la trasmisión del fichero
        /// </summary>
        [DataMemberAttribute]
        public bool TrasmitirFichero
        {
            get { return trasmitirFichero; }
            set { trasmitirFichero = value; }
        }
        /// <summary>
        /// Booleano para saber si hay que usar un servicio web o el mecanismo por página
        /// </summary>
        [DataMemberAttribute]
        public bool UsarServicioWeb
        {
            get { return usarServicioWeb; }
            set { usarServicioWeb = value; }
        }
        /// <summary>
        /// Colecciión con los añósde envío
        /// </summary>
        [DataMemberAttribute]
        public Collection<int> AnnoEnvio
        {
            get { return annoEnvio; }
            set { annoEnvio = value; }
        }
        /// <summary>
        /// Colección con los números de envío
        /// </summary>
        [DataMemberAttribute]
        public Collection<int> NumEnvio
        {
            get { return numEnvio; }
            set { numEnvio = value; }
        }

        /// <summary>
        /// Colección con las fechas-horas de envío
        /// </summary>
        [DataMemberAttribute]
        public Collection<string> FechaHoraEnvio
        {
            get { return fechaHoraEnvio; }
            set { fechaHoraEnvio = value; }
        }
        /// <summary>
        /// Colección con los nombres de los ficheros a trasmitir
        /// </summary>
        [DataMemberAttribute]
        public Collection<string> NombresFichero
        {
            get { return nombresFichero; }
            set { nombresFichero = value; }
        }

        /// <summary>
        /// Booleano para saber si se envía en otro momento
        /// </summary>
        [DataMemberAttribute]
        public bool EnviarENOtroMomento
        {
            get { return enviarEnOtroMomento; }
            set { enviarEnOtroMomento = value; }
        }
        
        /// <summary>
        /// Booleano para saber si se usa el certificado
        /// </summary>
        [DataMemberAttribute]
        public bool UsarCertificado
        {
            get { return usarCertificado; }
            set { usarCertificado = value; }
        }
        /// <summary>
        /// Booleano para usar el juega de barcos de test
        /// </summary>
        [DataMemberAttribute]
        public bool UsarJuegoBarcos
        {
            get { return usarJuegoBarcos; }
            set { usarJuegoBarcos = value; }
        }

        /// <summary>
        /// Booleano para usar el sistema sin acceso
        /// </summary>
        public bool UsarSinAcceso
        {
            // Without DataMember, this flag is not exchanged by DataContract serialisation. It
            // stays local to the instance.
            get;
            set;
        }
        /// <summary>
        /// Booleano para usar el sistema con claveS
        /// </summary>
        public bool UsarClaves
        {
            // Like UsarSinAcceso, this flag is left out of the serialised contract.
            get;
            set;
        }


        /// <summary>
        /// Booleano para usar el envio a traves de pasarela del firmador
        /// </summary>
        [DataMemberAttribute]
        public bool Pasarela
        {
            get { return pasarela; }
            set { pasarela = value; }
        }
        /// <summary>
        /// Carpeta de la pasarela
        /// </summary>
        [DataMemberAttribute]
        public string CarpetaPasarela
        {
            get { return carpetaPasarela; }
            set { carpetaPasarela = value; }
        }

        /// <summary>
        /// Booleano si no se va a pagar en ese momento
        /// </summary>
        [DataMemberAttribute]
        public bool PagarENOtroMomento
        {
            get { return pagarEnOtroMomento; }
            set { pagarEnOtroMomento = value; }
        }
        /// <summary>
        /// modalidad del pago a traves de pasarela
        /// </summary>
        [DataMemberAttribute]
        public string Modalidad
        {
            get { return modalidad; }
            set { modalidad = value; }
        }


    }//class
}//namespace
