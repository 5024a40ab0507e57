using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using HAPF00.Logica;
using HAPF00.Presentacion;
using HAPF00.Tests.DAO;
using Xunit;

namespace HAPF00.Tests.Presentacion
{
    /// <summary>
    /// Sending the closed return: after the letter, the send dialog signs in with the
    /// certificate (THAPFPAR 34 = 1; the stand-in's holder, site 1001) and WHAPFI006 keeps the request and the ZIP.
    /// It answers the year of the day it is sent; the program takes only the campaign's year (2018) for a private
    /// user, so the send ends at message 64 and nothing is recorded as sent. Sent again, the service already holds
    /// the return (result 3, message 81). Put off, the receipt screen says the return was not received.
    /// </summary>
    [Collection(BasesDeDatosHapf00.Coleccion)]
    public class EnvioTests
    {
        [Fact]
        public void Enviar_ElServicioGuardaLaDeclaracionYElProgramaRechazaElAnnoDelEnvio()
        {
            string nif = Cierre.Nif(), errores = null, segundo = null, recibo = null;
            Cierre.Ejecutar(programa =>
            {
                programa.DeclaracionAIngresar(nif);
                programa.PresentarFueraDePlazo(liquidacion => { });
                programa.Dialogo(pasarela =>
                {
                    Cierre.Pagos(pasarela).Rows[0]["selec"] = true;
                    Programa.Pulsar(Programa.Campo<Control>(pasarela, "btnImprimirCartaPago"));
                    Programa.Pulsar(Programa.Campo<Control>(pasarela, "btnFinalizar"));
                });
                programa.Dialogo(envio =>
                {
                    Programa.Pulsar(Programa.Campo<Control>(envio, "btnEnviarAhora"));
                    errores = Programa.Errores;
                    programa.Mensajes.Clear();
                    Programa.Pulsar(Programa.Campo<Control>(envio, "btnEnviarAhora"));
                    segundo = string.Join(" ", programa.Mensajes) + Programa.Errores;
                    Programa.Pulsar(Programa.Campo<Control>(envio, "btnOtroMomento"));
                });
                programa.Dialogo(pantalla =>
                {
                    recibo = pantalla.Text;
                    Programa.Pulsar(Programa.Campo<Control>(pantalla, "btnSalir"));
                });
                programa.DatosContables();

                Assert.Contains(Hapf00UtilFunciones.MensajeMsgError(64), errores);
                Assert.Contains(Hapf00UtilFunciones.MensajeMsgError(81), segundo);
                Assert.Equal(Hapf00Puente.ObtenerLiteral("HAPFFRM32_e01"), recibo);
                string guardado = Directory.GetFiles(Path.Combine(Cierre.Datos, "Envios", "1001"), "*.xml").Single(f => File.ReadAllText(f).Contains(nif.Substring(0, 8)));
                Assert.True(File.Exists(Path.ChangeExtension(guardado, "zip")));
                Assert.Equal(Cierre.Dato("SELECT Numcar FROM Thapf0CP"), (string)XElement.Load(guardado).Element("numCarpeta"));
                Assert.Equal(string.Empty, Cierre.Dato("SELECT Fecenv FROM Thapf0CP"));
                Assert.Equal("0", Cierre.Dato("SELECT COUNT(*) FROM Thapf0TL WHERE Tipo = 35 AND Textoc = @p0", string.Format("{0:0000}/{1:000000}", DateTime.Today.Year, int.Parse(Path.GetFileNameWithoutExtension(guardado)))));
            });
        }
    }
}
