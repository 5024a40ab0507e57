using System;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using FensaFen.Negocio;
using HAPF00.Presentacion;
using HAPF00.Tests.DAO;
using Xunit;

namespace HAPF00.Tests.Presentacion
{
    /// <summary>
    /// Closing a return out of campaign: the late-filing screen asks WHAPF009_IPresentacion for
    /// the surcharge and the late-payment interest, shows them and carries them into the settlement. The period of
    /// 2017 ended on 2018-07-02 (the stand-in's settings); paid today, more than 12 months later: 20% and interest at
    /// 3.75% a year from 2019-07-02.
    /// </summary>
    [Collection(BasesDeDatosHapf00.Coleccion)]
    public class ExtemporaneasTests
    {
        private static readonly CultureInfo es = CultureInfo.GetCultureInfo("es-ES");

        [Fact]
        public void FueraDePlazo_LaPantallaMuestraRecargoEInteresesYLosLlevaALaLiquidacion()
        {
            decimal recargo = 0, intereses = 0;
            Cierre.Ejecutar(programa =>
            {
                programa.DeclaracionAIngresar(Cierre.Nif());
                programa.PresentarFueraDePlazo(liquidacion =>
                {
                    recargo = decimal.Parse(liquidacion.txt0IMPRECIndex1.Text, es);
                    intereses = decimal.Parse(liquidacion.txt0IMPINTIndex1.Text, es);
                });

                Assert.Equal(Hapf00UtilFunciones.MensajeMsgError(129), programa.Mensajes.Single());
                Assert.IsType<Hapfm2200DatosContables>(programa.Pantalla);
                Assert.Equal(972.10m, recargo);
                Assert.Equal(Cierre.InteresesHoy(4860.50m), intereses);
                Assert.EndsWith((4860.50m + recargo + intereses).ToString("N2", es), Cierre.Controles(programa.Pantalla).First(c => c.Name == "txt0ResultadoAMostrar").Text);
            });
        }

        /// <summary>
        /// The program's own calls of the service (the WCF client of the Renta screen and the asmx proxy of the
        /// Patrimonio screen at THAPFPAR 64) on one request of returns paid at each step after the end of the period:
        /// both get the same answer, with the rates of each step, nothing for one with nothing to pay, and 91 with
        /// its text for a request the service can't read.
        /// </summary>
        [Fact]
        public void CalculoExtemporaneas_RecargoPorTramosIgualEnLosDosClientesY91SiNoSeLee()
        {
            Cierre.Ejecutar(programa =>
            {
                string[][] casos =
                {
                    new[] { "30-06-2018", "1000", "N", "0.00", "0.00" },
                    new[] { "15-09-2018", "1000", "N", "50.00", "0.00" },
                    new[] { "01-12-2018", "1000,5", "N", "100.05", "0.00" },
                    new[] { "10-05-2019", "1000", "N", "150.00", "0.00" },
                    new[] { "12-07-2019", "1000", "N", "200.00", "1.03" },
                    new[] { "12-07-2019", "0", "N", "0.00", "0.00" },
                    new[] { "15-09-2018", "1000", "S", "0.00", "7.71" },
                };
                string peticion = "<datosFichero>" + string.Concat(casos.Select((c, i) => "<datosDeclaracion><numDec>" + i + "</numDec><requerimiento>" + c[2]
                    + "</requerimiento><fechaIngreso>" + c[0] + "</fechaIngreso><cuota>" + c[1] + "</cuota></datosDeclaracion>")) + "</datosFichero>";

                string respuesta = Hapf00UtilFunciones.ObtenerCalculoExtemporaneaWS(peticion);
                // Under Mono, in the test runner's AppDomain, the asmx client's call swaps ConfigurationManager's
                // configuration system for System.Web's, which has none of the program's appSettings: it is put back.
                FieldInfo sistema = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
                object configuracion = sistema.GetValue(null);
                string asmx = new HAPF00.Presentacion.WHAPFI009.Service { Url = HAPFParametros.UrlServCalcExtemporaneas }.CalculoExtemporaneas(6, "usrWeb+0002", HAPFDeclaraciones.AnnyoActual, peticion);
                sistema.SetValue(null, configuracion);

                Assert.Equal(respuesta, asmx);
                XElement datos = XElement.Parse(respuesta);
                Assert.Equal("0", (string)datos.Element("Finalizacion"));
                Assert.Equal(casos.Select(c => c[3] + "/" + c[4]), datos.Element("DeclaracionesOut").Elements().Select(d => (string)d.Element("Recargo") + "/" + (string)d.Element("Intereses")));
                XElement ilegible = XElement.Parse(Hapf00UtilFunciones.ObtenerCalculoExtemporaneaWS(peticion.Replace("15-09-2018", "ayer")));
                Assert.Equal("91", (string)ilegible.Element("Finalizacion"));
                Assert.Contains(";", (string)ilegible.Element("DescripcionError"));
            }, pArrancar: false);
        }
    }
}
