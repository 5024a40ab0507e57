using System.Collections.Generic;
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
    /// Closing and sending a return from an office workstation. The accounts screen checks a bank
    /// entity that is not a collaborating one with WCorpODe; the return goes to the host (HPA9, the host stand-in keeps
    /// it); with THAPFPAR 36 = S (Herramientas › Configurar firma digital) the signatures are captured first (the signature pad's stand-in hands back a blank one,
    /// kept by XHAPF063) and the report that WHAPF002 makes carries them; the fiscal data are printed through WHAPF005.
    /// </summary>
    [Collection(BasesDeDatosHapf00.Coleccion)]
    public class CierreTests
    {
        [Fact]
        public void Cerrar_LaDeclaracionFirmadaVaAlHostYSuInformeLlevaLaFirma()
        {
            Oficina.Ejecutar("4", "1", programa =>
            {
                // Herramientas › Configurar firma digital: the signatures are asked for on closing (THAPFPAR 36).
                programa.Dialogo(configuracion =>
                {
                    Programa.Campo<CheckBox>(configuracion, "chk0FirmaDigital").Checked = true;
                    Programa.Pulsar(Programa.Campo<Control>(configuracion, "btnAceptar"));
                });
                programa.Pulsar("mnuAConfigurarFirma");
                Assert.Equal("S", Programa.Sql("BdRentaPatrimonio17.sqlite", "SELECT VALPAR FROM THAPFPAR WHERE CODPAR = 36"));

                List<string> informes = new List<string>();
                programa.DeclaracionDelPuesto("12345678Z", "87654321X", "8000");
                programa.Dialogo(firma => Programa.Pulsar(Programa.Campo<Control>(firma, "btnFirmaDigital")));
                using (Oficina.Informes(informes))
                    programa.CerrarEnElPuesto("76", "2077", "0024", "00", "3102575766");

                Assert.Contains(Hapf00UtilFunciones.MensajeMsgError(385), programa.Mensajes);
                Assert.Contains(Hapf00Puente.ObtenerLiteral("lisFirmas_t27"), programa.Mensajes);
                Assert.IsType<HapfFrm01NuevaAbrir>(programa.Pantalla);
                Assert.Equal("0", Cierre.Dato("SELECT COUNT(*) FROM Thapf0CP"));
                XElement carpeta = Oficina.CarpetasDelHost("012345678Z").Last();
                Assert.Contains(carpeta.Elements("Bloque"), b => b.Value.StartsWith("THAPF0FA") && b.Value.Contains("GARCIA,LOPEZ,ANA") && b.Value.Contains("PEREZ,MARTIN,JON"));
                // The copies are taken on the watcher's events, the last one maybe still under way.
                Oficina.Esperar(() => { lock (informes) return informes.Select(Oficina.Texto).Any(t => t.Contains("Firma de la persona 1")); });
                string[] textos;
                lock (informes)
                    textos = informes.Select(Oficina.Texto).ToArray();
                Assert.Contains(textos, t => t.Contains("THAPF0DE") && t.Contains("Firma de la persona 1 (declara: S"));
                Assert.Contains(textos, t => t.Contains("NIF 012345678Z") && t.Contains("ES7620770024003102575766"));
            });
        }

        /// <summary>
        /// An entity that WCorpODe has as deregistered is refused (384); the host's check of a deceased taxpayer
        /// (HPA9 003) asks whether to go on (280): No leaves the return unsent on the workstation (for Tratamiento de datos
        /// del PC) and the host keeps nothing.
        /// </summary>
        [Fact]
        public void Cerrar_UnaEntidadDeBajaSeRechazaYUnContribuyenteFallecidoVuelveALaDeclaracion()
        {
            Oficina.Ejecutar("4", "1", programa =>
            {
                List<string> errores = Oficina.Errores();
                programa.DeclaracionDelPuesto("44444444A", string.Empty, "8000");
                programa.CerrarEnElPuesto("90", "2013", "0100", "56", "1234567890");
                Assert.Contains(Hapf00UtilFunciones.MensajeMsgError(384), errores);
                Assert.IsType<Hapfm2200DatosContables>(programa.Pantalla);

                programa.Mensajes.Clear();
                programa.Respuestas.Enqueue(DialogResult.Yes);
                programa.Respuestas.Enqueue(DialogResult.No);
                foreach (string[] campo in new[] { new[] { "txt0IBANDIG", "76" }, new[] { "txt0CCCENT", "2077" }, new[] { "txt0CCCSUC", "0024" }, new[] { "txt0CCCDIG", "00" }, new[] { "txt0CCCCTA", "3102575766" } })
                    Programa.Escribir(Cierre.Controles(programa.Pantalla).First(c => c.Name == campo[0]), campo[1]);
                programa.Pulsar("btnGuardarCancelarIndex0");
                Assert.Equal(new[] { Hapf00UtilFunciones.MensajeMsgError(385), "EL CONTRIBUYENTE 044444444A FIGURA COMO FALLECIDO. ¿Desea continuar con el envío?" }, programa.Mensajes.Take(2));
                Assert.Empty(Oficina.CarpetasDelHost("044444444A"));
                Assert.Equal("1", Cierre.Dato("SELECT COUNT(*) FROM Thapf0CP WHERE Dnifam = '44444444' AND IFNULL(Fecenv, '') = ''"));
            });
        }
    }
}
