// Stand-in for the tax office's WHAPFI005WCF service, the taxpayers' fiscal data ("datos fiscales"). AntecedentesV2
// answers, for each taxpayer of the request, the fiscal data its data folder holds (Datos/DatosFiscales/<year>/<NIF>.xml,
// written in the Antecedentes XML that the program loads into THAPF0AA) and a PDF of them, after checking what it is
// sent: the version, each NIF's control letter, the sign-in (a connection code that WCORPIGestionSede gave, to the
// taxpayer himself or, for a representative or technical user, to that user) and, when ValidarFechaNacimiento is S,
// the birth date given against Datos/DatosFiscales/Contribuyentes.xml. fObtenerPDFDatosFiscales makes the same PDF for
// the taxpayers it is asked for. ListadoEtiquetasV1 is not written here: it answers the service's error code.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using HAPF00.Utilidades.WHAPFI005WCF;

namespace ServiciosHacienda
{
    [Direccion("WHAPFI005WCF")]
    public class WHAPFI005WCF : IWHAPFI005WCF
    {
        private const string Letras = "TRWAGMYFPDXBNJZSQVHLCKE";

        /// <summary>
        /// Resultado 0 with each taxpayer's Antecedentes; 81 with the taxpayers whose birth date is wrong; 20 no data,
        /// 21 wrong NIF, 22 no valid sign-in, each with its text in the request's language; 91 a request it can't read.
        /// </summary>
        public string AntecedentesV2(string eFicheroXML, ref byte[] ePdf)
        {
            XElement peticion;
            try
            {
                peticion = XDocument.Parse(eFicheroXML).Root;
            }
            catch (XmlException)
            {
                return Respuesta(91, "No se ha podido leer la petición.", null);
            }
            bool euskera = (string)peticion.Element("Idioma") == "E";
            string ejercicio = (string)peticion.Element("Ejercicio");
            string version = (string)peticion.Element("Version");
            if (version != "6" && version != "1")
                return Respuesta(91, "Versión de la petición no válida: " + version, null);

            List<XElement> contribuyentes = peticion.Elements("ContribuyenteEntrada").ToList();
            string tecnico = Sesion((string)peticion.Element("TecnicoCodSede"), (string)peticion.Element("TecnicoCodConexion"));
            if ((string)peticion.Element("RV") == "S" && tecnico == null)
                return Respuesta(22, euskera ? "Ordezkariak ez du saiorik hasi Egoitza Elektronikoan." : "El representante no ha iniciado sesión en la Sede Electrónica.", null);
            string autorizador = (string)peticion.Element("DNINIFAutorizador");
            if (!string.IsNullOrEmpty(autorizador) && !NifValido(autorizador))
                return Respuesta(21, euskera ? autorizador + " IFZ ez da zuzena." : "El NIF " + autorizador + " no es correcto.", null);
            if (contribuyentes.Count == 0)
                return Respuesta(21, euskera ? "Ez da IFZ zuzenik bidali." : "No se ha enviado ningún NIF correcto.", null);

            foreach (XElement contribuyente in contribuyentes)
            {
                string nif = Nif(contribuyente);
                if (!NifValido(nif))
                    return Respuesta(21, euskera ? nif + " IFZ ez da zuzena." : "El NIF " + nif + " no es correcto.", null);
                if (tecnico == null && Sesion((string)contribuyente.Element("ContribuyenteCodSede"), (string)contribuyente.Element("ContribuyenteCodConexion")) != nif)
                    return Respuesta(22, euskera ? nif + " zergadunak ez du saiorik hasi Egoitza Elektronikoan." : "El contribuyente " + nif + " no ha iniciado sesión en la Sede Electrónica.", null);
                if (!File.Exists(Fichero(ejercicio, nif)))
                    return Respuesta(20, euskera ? "Ez dago " + nif + " IFZren " + ejercicio + " ekitaldiko datu fiskalik." : "No constan datos fiscales del ejercicio " + ejercicio + " para el NIF " + nif + ".", null);
            }

            if ((string)peticion.Element("ValidarFechaNacimiento") == "S" && contribuyentes.Any(c => FechaErronea(c)))
                return Respuesta(81, euskera ? "Jaiotze-data ez dator bat Ogasunaren datuekin." : "La fecha de nacimiento no coincide con la que consta en Hacienda.",
                    contribuyentes.Select(c => new XElement("Contribuyente", new XElement("Usuario", Nif(c)), new XElement("fechaNacimientoErronea", FechaErronea(c) ? "S" : "N"))));

            List<string> nifs = contribuyentes.Select(Nif).ToList();
            ePdf = PdfDatosFiscales(ejercicio, nifs);
            return Respuesta(0, string.Empty, nifs.Select(n => new XElement("Contribuyente", new XElement("Usuario", n), new XElement("fechaNacimientoErronea", "N"),
                new XElement("Antecedentes", File.ReadAllText(Fichero(ejercicio, n))))));
        }

        public string ListadoEtiquetasV1(string eFicheroXML, ref byte[] datosEtiquetas)
        {
            return Respuesta(91, "Servicio no disponible.", null);
        }

        /// <summary>The PDF of the fiscal data of the taxpayers asked for; Error 20 and its text for one without data.</summary>
        public SalidaInformeAntecedentes fObtenerPDFDatosFiscales(string pImpuesto, string pOpcion, short pEjercicio, short pTipOri, string pIdioma, short pOrigen, short pPuesto, string pIp, string pDniNifAutorizador, int pTecnicoCodSede, int pTecnicoCodConexion, string pValidarFechaNacimiento, string pRv, string pObservaciones, Declarantes[] pContribuyentes)
        {
            string ejercicio = pEjercicio.ToString(CultureInfo.InvariantCulture);
            List<string> nifs = (pContribuyentes ?? new Declarantes[0]).Select(d => Nif(d.LetNif, d.CodDni, d.CodCtr)).ToList();
            string sinDatos = nifs.FirstOrDefault(n => !NifValido(n) || !File.Exists(Fichero(ejercicio, n)));
            if (nifs.Count == 0 || sinDatos != null)
                return new SalidaInformeAntecedentes { Error = 20, Mensaje = "No constan datos fiscales del ejercicio " + ejercicio + " para el NIF " + sinDatos + "." };
            return new SalidaInformeAntecedentes { Pdf = PdfDatosFiscales(ejercicio, nifs) };
        }

        private static string Respuesta(int pResultado, string pDescripcion, IEnumerable<XElement> pContribuyentes)
        {
            return new XElement("datosFichero",
                new XElement("Resultado", pResultado),
                new XElement("DescripcionError", pDescripcion),
                new XElement("FechaHoraDescarga", DateTime.Now.ToString("yyyy-MM-ddHH:mm:ss", CultureInfo.InvariantCulture)),
                new XElement("Contribuyentes", pContribuyentes)).ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>The NIF of the user that the sign-in of this site and connection code was given to, or null.</summary>
        private static string Sesion(string pCodSede, string pCodConexion)
        {
            int conexion;
            XElement usuario;
            if (!int.TryParse(pCodConexion, out conexion) || !WCORPIGestionSede.Sesiones.TryGetValue(conexion, out usuario) || (string)usuario.Attribute("codSede") != pCodSede)
                return null;
            return (string)usuario.Attribute("nif");
        }

        private static string Nif(XElement pContribuyente)
        {
            return Nif((string)pContribuyente.Element("LETNIF"), (string)pContribuyente.Element("CODDNI"), (string)pContribuyente.Element("CODCTR"));
        }

        /// <summary>The NIF as the program writes it: the number and control letter, or the NIE's letter, 7 digits and control.</summary>
        private static string Nif(string pLetra, string pNumero, string pControl)
        {
            pNumero = (pNumero ?? string.Empty).Trim().PadLeft(8, '0');
            return string.IsNullOrEmpty(pLetra) || pLetra == "0" ? pNumero + pControl : pLetra + pNumero.Substring(1) + pControl;
        }

        private static bool NifValido(string pNif)
        {
            if (string.IsNullOrEmpty(pNif) || pNif.Length != 9)
                return false;
            string numero = "XYZ".IndexOf(pNif[0]) >= 0 ? "XYZ".IndexOf(pNif[0]) + pNif.Substring(1, 7) : pNif.Substring(0, 8);
            return numero.All(char.IsDigit) && Letras[(int)(long.Parse(numero, CultureInfo.InvariantCulture) % 23)] == pNif[8];
        }

        private static string Fichero(string pEjercicio, string pNif)
        {
            return Path.Combine(Program.Datos, "DatosFiscales", pEjercicio ?? string.Empty, pNif + ".xml");
        }

        /// <summary>A birth date given (yyyy-MM-dd or dd-MM-yyyy) that is not the one of the data.</summary>
        private static bool FechaErronea(XElement pContribuyente)
        {
            DateTime fecha;
            if (!DateTime.TryParseExact((string)pContribuyente.Element("FECNAC"), new[] { "yyyy-MM-dd", "dd-MM-yyyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out fecha))
                return false;
            XElement dato = XDocument.Load(Path.Combine(Program.Datos, "DatosFiscales", "Contribuyentes.xml")).Root.Elements("Contribuyente")
                .FirstOrDefault(c => (string)c.Attribute("nif") == Nif(pContribuyente));
            return dato == null || (DateTime)dato.Attribute("fechaNacimiento") != fecha;
        }

        /// <summary>A plain PDF of each taxpayer's fiscal data: one line per row, the item code and its fields.</summary>
        private static byte[] PdfDatosFiscales(string pEjercicio, IEnumerable<string> pNifs)
        {
            List<string> lineas = new List<string>();
            foreach (string nif in pNifs)
            {
                lineas.Add("NIF " + nif);
                foreach (XElement fila in XDocument.Load(Fichero(pEjercicio, nif)).Descendants().Where(e => e.Name.LocalName == "row"))
                    lineas.Add("  " + (string)fila.Attribute("V0AACODIMP") + "  " + ((string)fila.Attribute("V0AALINEA")).Replace("@", " | "));
            }
            return Pdf.DeLineas("Datos fiscales del ejercicio " + pEjercicio, lineas);
        }
    }
}
