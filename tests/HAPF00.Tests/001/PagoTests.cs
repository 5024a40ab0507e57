using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using HAPF00.Negocio;
using HAPF00.Presentacion;
using HAPF00.Tests.DAO;
using Xunit;

namespace HAPF00.Tests.Presentacion
{
    /// <summary>
    /// Payment of a return with an amount to pay through WHAPFI003, a billing service: its
    /// stand-in registers each request and never takes a payment; only the test marks one as made.
    /// </summary>
    [Collection(BasesDeDatosHapf00.Coleccion)]
    public class PagoTests
    {
        /// <summary>
        /// Out of campaign the accounts screen offers only the payment letter: the payment screen lists the return,
        /// Imprimir carta pago asks GenerarCartaPago and saves the PDF of the request's figures under CartaPago, with
        /// the reference and identification the service gave kept in THAPF0TL.
        /// </summary>
        [Fact]
        public void CartaDePago_ElPdfDelServicioLlevaLasCifrasDeLaLiquidacion()
        {
            string nif = Cierre.Nif(), referencia = null;
            Cierre.Ejecutar(programa =>
            {
                programa.DeclaracionAIngresar(nif);
                programa.PresentarFueraDePlazo(liquidacion => { });
                programa.Dialogo(pasarela =>
                {
                    Cierre.Pagos(pasarela).Rows[0]["selec"] = true;
                    Programa.Pulsar(Programa.Campo<Control>(pasarela, "btnImprimirCartaPago"));
                    referencia = Cierre.Dato("SELECT Textoc FROM Thapf0TL WHERE Tipo = 10");
                    Programa.Pulsar(Programa.Campo<Control>(pasarela, "btnFinalizar"));
                });
                programa.Dialogo(envio => envio.Close());
                programa.Dialogo(recibo => recibo.Close());
                programa.DatosContables();

                XElement pago = XElement.Load(Cierre.Pago(referencia));
                string carta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "CartaPago", nif + ".pdf");
                Assert.Contains(Hapf00UtilFunciones.MensajeMsgError(164, new[] { Path.GetFullPath(carta) }), programa.Mensajes);
                Assert.Equal((string)pago.Element("Identificacion"), Cierre.Dato("SELECT Textoc FROM Thapf0TL WHERE Tipo = 15"));
                string texto = Process.Start(new ProcessStartInfo("pdftotext", "\"" + carta + "\" -") { RedirectStandardOutput = true, UseShellExecute = false }).StandardOutput.ReadToEnd();
                decimal intereses = Cierre.InteresesHoy(4860.50m);
                foreach (decimal cifra in new[] { 4860.50m + 972.10m + intereses, 972.10m, intereses })
                    Assert.Contains(cifra.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), texto);
                Assert.Contains(nif, texto);
                Assert.Contains(referencia, texto);
            });
        }

        /// <summary>
        /// The gateway (the payment screen in mode P, which the accounts screen opens on .NET): RealizarPagoV2
        /// registers the request, the browser posts it to the gateway page of THAPFPAR 83, which shows it unpaid.
        /// Before a send (the send dialog's load) RefrescarEstadoPago asks ConsultarEstadoPagoV2: not paid, nothing
        /// kept; once the test marks the payment made, its NRC is kept and the return is marked paid.
        /// </summary>
        [Fact]
        public void Pasarela_LaPaginaMuestraLaPeticionYSoloElPagoQueMarcaLaPruebaSeGuarda()
        {
            Cierre.Ejecutar(programa =>
            {
                programa.DeclaracionAIngresar(Cierre.Nif());
                programa.Pulsar("mnuAGuardar");
                string carpeta = Hapf00Declaraciones.Carpeta00.estado.numCar;
                DateTime antes = DateTime.Now.AddSeconds(-1);
                programa.Dialogo(pasarela =>
                {
                    Cierre.Pagos(pasarela).Rows[0]["selec"] = true;
                    Programa.Pulsar(Programa.Campo<Control>(pasarela, "btnPagoPasarela"));
                    pasarela.Close();
                });
                Hapf00Declaraciones.EnvioInternet.CarpetaPasarela = carpeta;
                Hapf00Declaraciones.EnvioInternet.Modalidad = "P";
                using (HAPFFrm28PasarelaPagos pasarela = new HAPFFrm28PasarelaPagos { FormLlamante = programa.Marco })
                    pasarela.ShowDialog(programa.Marco);

                string referencia = Cierre.Dato("SELECT Textoc FROM Thapf0TL WHERE Numcar = @p0 AND Tipo = 10", carpeta);
                XElement pago = XElement.Load(Cierre.Pago(referencia));
                Assert.Equal((string)pago.Element("Peticion"), Cierre.Dato("SELECT Textoc FROM Thapf0TL WHERE Numcar = @p0 AND Tipo = 61", carpeta));
                string pagina = new DirectoryInfo(Path.GetTempPath()).GetFiles("Pasarela*.html").Where(f => f.LastWriteTime >= antes).OrderBy(f => f.LastWriteTime).Last().FullName;
                string respuesta = Cierre.EnviarFormulario(pagina);
                Assert.Contains(referencia, respuesta);
                Assert.Contains("4860.50", respuesta);
                Assert.Contains("Pendiente de pago", respuesta);

                Func<string> nrc = () =>
                {
                    programa.Dialogo(envio => envio.Close());
                    using (HapfM2600EnvioCertificado envio = new HapfM2600EnvioCertificado(programa.Marco))
                        envio.ShowDialog(programa.Marco);
                    return Cierre.Dato("SELECT Textoc FROM Thapf0TL WHERE Numcar = @p0 AND Tipo = 7", carpeta);
                };
                Assert.Equal(string.Empty, nrc());
                Cierre.MarcarPagado(referencia, "NRC" + referencia);
                Assert.Equal("NRC" + referencia, nrc());
                Assert.Equal("S", Cierre.Dato("SELECT Opccom FROM Thapf0DE WHERE Numcar = @p0", carpeta));
            });
        }
    }
}
