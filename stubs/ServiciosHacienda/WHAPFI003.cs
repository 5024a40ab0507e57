// Stand-in for the tax office's payment service WHAPFI003 (a billing service) and the payment gateway's page that the
// program's browser window posts to (THAPFPAR 83, "pasarela/pago/"). Each payment request (RealizarPagoV2, or the
// payment letter of GenerarCartaPago) is kept as Datos/Pagos/<request>.xml with its figures, reference and
// identification; the letter comes back as a PDF of them. No payment is ever made here: ConsultarEstadoPagoV2 answers
// "not paid" (estado 1) unless a test wrote an NRC into the request's file (estado 5, paid, with that NRC).
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;
using HAPF00.Presentacion.WHAPFI003;

namespace ServiciosHacienda
{
    [Direccion("WHAPFI003")]
    public class WHAPFI003 : IWHAPFI003
    {
        private static readonly string pagos = Path.Combine(Program.Datos, "Pagos");

        public RealizarPagoResponse RealizarPago(RealizarPagoRequest request)
        {
            return new RealizarPagoResponse { Body = new RealizarPagoResponseBody { error = 99, mensaje = "Operación no disponible: RealizarPagoV2.;Eragiketa ez dago erabilgarri: RealizarPagoV2." } };
        }

        public ConsultarEstadoPagoResponse ConsultarEstadoPago(ConsultarEstadoPagoRequest request)
        {
            return new ConsultarEstadoPagoResponse { Body = new ConsultarEstadoPagoResponseBody { resultado = 99, mensaje = "Operación no disponible: ConsultarEstadoPagoV2.;Eragiketa ez dago erabilgarri: ConsultarEstadoPagoV2." } };
        }

        public RealizarPagoV2Response RealizarPagoV2(RealizarPagoV2Request request)
        {
            RealizarPagoV2RequestBody b = request.Body;
            XElement pago = Registrar(b.impuesto, b.ejercicio, b.letNif, b.codDni, b.codCtr, b.nombreApellidos, b.importePago, b.importeRecargo, b.importeIntereses, b.importePrincipal, b.pagFra, b.version);
            return new RealizarPagoV2Response { Body = new RealizarPagoV2ResponseBody { error = 0, mensaje = string.Empty, peticion = (int)pago.Element("Peticion"), referencia = (string)pago.Element("Referencia"), identificacion = (string)pago.Element("Identificacion") } };
        }

        public ConsultarEstadoPagoV2Response ConsultarEstadoPagoV2(ConsultarEstadoPagoV2Request request)
        {
            XElement pago = Pagos().FirstOrDefault(p => (string)p.Element("Referencia") == request.Body.referencia);
            ConsultarEstadoPagoV2ResponseBody respuesta = pago == null
                ? new ConsultarEstadoPagoV2ResponseBody { resultado = 91, mensaje = "No consta la referencia " + request.Body.referencia + ".;Ez dago " + request.Body.referencia + " erreferentziarik." }
                : new ConsultarEstadoPagoV2ResponseBody { resultado = 0, mensaje = string.Empty, estado = string.IsNullOrEmpty((string)pago.Element("NRC")) ? 1 : 5, NRC = (string)pago.Element("NRC") };
            return new ConsultarEstadoPagoV2Response { Body = respuesta };
        }

        public GenerarCartaPagoResponse GenerarCartaPago(GenerarCartaPagoRequest request)
        {
            GenerarCartaPagoRequestBody b = request.Body;
            XElement pago = Registrar(b.impuesto, b.ejercicio, b.letNif, b.codDni, b.codCtr, b.nombreApellidos, b.importePago, b.importeRecargo, b.importeIntereses, b.importePrincipal, b.pagFra, b.version);
            return new GenerarCartaPagoResponse
            {
                Body = new GenerarCartaPagoResponseBody
                {
                    error = 0, mensaje = string.Empty, peticion = (int)pago.Element("Peticion"), referencia = (string)pago.Element("Referencia"), identificacion = (string)pago.Element("Identificacion"),
                    cartaPago = Pdf.DeLineas("Carta de pago / Ordainketa gutuna", pago.Elements().Select(e => e.Name.LocalName + ": " + e.Value).ToList())
                }
            };
        }

        /// <summary>
        /// Keeps a new payment request: its number (one more than those kept), the reference (tax year and number), the
        /// identification (the due date, today and the settings' days, as ddMMyy, and the version) and the figures.
        /// </summary>
        private static XElement Registrar(string pImpuesto, short pEjercicio, string pLetNif, string pCodDni, string pCodCtr, string pNombre, double pImporte, double pRecargo, double pIntereses, double pPrincipal, string pFraccionado, int pVersion)
        {
            lock (pagos)
            {
                Directory.CreateDirectory(pagos);
                int peticion = Directory.GetFiles(pagos, "*.xml").Length + 1;
                DateTime vencimiento = DateTime.Today.AddDays(int.Parse(Program.Ajuste("DiasVencimientoPago")));
                Func<double, string> importe = i => i.ToString("0.00", CultureInfo.InvariantCulture);
                XElement pago = new XElement("Pago",
                    new XElement("Peticion", peticion), new XElement("Impuesto", pImpuesto), new XElement("Ejercicio", pEjercicio),
                    new XElement("Nif", (pLetNif == "0" ? string.Empty : pLetNif) + pCodDni + pCodCtr), new XElement("NombreApellidos", pNombre),
                    new XElement("ImportePago", importe(pImporte)), new XElement("ImportePrincipal", importe(pPrincipal)), new XElement("ImporteRecargo", importe(pRecargo)),
                    new XElement("ImporteIntereses", importe(pIntereses)), new XElement("PagoFraccionado", pFraccionado),
                    new XElement("Referencia", pEjercicio.ToString("0000") + peticion.ToString("00000000")), new XElement("Identificacion", vencimiento.ToString("ddMMyy") + pVersion.ToString("0000")),
                    new XElement("Vencimiento", vencimiento.ToString("yyyy-MM-dd")), new XElement("NRC", string.Empty));
                pago.Save(Path.Combine(pagos, peticion + ".xml"));
                return pago;
            }
        }

        private static XElement[] Pagos()
        {
            return Directory.Exists(pagos) ? Directory.GetFiles(pagos, "*.xml").Select(f => XElement.Load(f)).ToArray() : new XElement[0];
        }

        /// <summary>The gateway's page: the payment request of the form posted (Emisor, Ejercicio, Peticion, Idioma) and its state.</summary>
        [Pagina("pasarela/pago/")]
        private static void Pasarela(HttpListenerContext pContexto)
        {
            string cuerpo = new StreamReader(pContexto.Request.InputStream).ReadToEnd();
            var formulario = cuerpo.Split('&').Select(c => c.Split(new[] { '=' }, 2)).Where(c => c.Length == 2).ToDictionary(c => WebUtility.UrlDecode(c[0]), c => WebUtility.UrlDecode(c[1]));
            string peticion, ejercicio;
            formulario.TryGetValue("Peticion", out peticion);
            formulario.TryGetValue("Ejercicio", out ejercicio);
            XElement pago = Pagos().FirstOrDefault(p => (string)p.Element("Peticion") == peticion && (string)p.Element("Ejercicio") == ejercicio);
            if (pago == null)
            {
                Program.Responder(pContexto, 404, "text/html", "<html><body><h1>Pasarela de pagos</h1><p>No consta la petición de pago " + WebUtility.HtmlEncode(peticion) + " del ejercicio " + WebUtility.HtmlEncode(ejercicio) + ".</p></body></html>");
                return;
            }
            string estado = string.IsNullOrEmpty((string)pago.Element("NRC")) ? "Pendiente de pago" : "Pagado, NRC " + (string)pago.Element("NRC");
            Program.Responder(pContexto, 200, "text/html", "<html><body><h1>Pasarela de pagos</h1><table>"
                + string.Concat(pago.Elements().Select(e => "<tr><td>" + e.Name.LocalName + "</td><td>" + WebUtility.HtmlEncode(e.Value) + "</td></tr>"))
                + "</table><p>" + estado + "</p></body></html>");
        }
    }
}
