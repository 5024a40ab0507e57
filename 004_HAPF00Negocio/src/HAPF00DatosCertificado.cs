/*
 * Groups text values (Dni, Titular, Emisor, NombreC, NombreE) with an X509Certificate2 object. The
 * full constructor stores the given references exactly as passed, while the default one fills
 * every string with an empty value.
 */
using System.Security.Cryptography.X509Certificates;

namespace HAPF00.Negocio
{
    public class Hapf00DatosCertificado
    {
        private string dni;

        public string Dni
        {
            get { return dni; }
            set { dni = value; }
        }

        private string titular;

        public string Titular
        {
            get { return titular; }
            set { titular = value; }
        }

        private string emisor;

        public string Emisor
        {
            get { return emisor; }
            set { emisor = value; }
        }

        private string nombreC;

        public string NombreC
        {
            get { return nombreC; }
            set { nombreC = value; }
        }

        private string nombreE;

        public string NombreE
        {
            get { return nombreE; }
            set { nombreE = value; }
        }

        private X509Certificate2 certificado;

        public X509Certificate2 Certificado
        {
            get { return certificado; }
            set { certificado = value; }
        }

        public Hapf00DatosCertificado()
        {
            dni = "";
            titular = "";
            emisor = "";
            nombreC = "";
            nombreE = "";
            // Creates an empty certificate object rather than leaving null, so Certificado can be
            // read without a null check. It carries no subject, issuer or key until a real
            // certificate is assigned.
            certificado = new X509Certificate2();
        }

        public Hapf00DatosCertificado(string pDni, string pTitular, string pEmisor, string pNombreC, string pNombreE, X509Certificate2 pCertificado)
        {
            dni = pDni;
            titular = pTitular;
            emisor = pEmisor;
            nombreC = pNombreC;
            nombreE = pNombreE;
            certificado = pCertificado;
        }
    }
}
