using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using HAPF00.Negocio;
using HAPF00.Presentacion;
using HAPF00.Tests.DAO;
using Xunit;

namespace HAPF00.Tests.Presentacion
{
    /// <summary>
    /// The taxpayers' fiscal data on an office workstation. Consultas › Antecedentes shows, for the
    /// open return, what the office's DB2 holds (XHAPF002, then XHAPF003 through WHAPF000) and prints it through
    /// WHAPF005; the fiscal-data screen of a new return offers Precrear (checked first against XHAPF071's Rentafácil
    /// returns) and Rentafácil (the taxpayer's last return on the host, HPA3 and HPA4).
    /// </summary>
    [Collection(BasesDeDatosHapf00.Coleccion)]
    public class AntecedentesTests
    {
        private static string[] Filas(Control pPantalla)
        {
            return Cierre.Controles(pPantalla).OfType<DataGridView>().SelectMany(g => g.Rows.Cast<DataGridViewRow>())
                .Select(f => string.Join("|", f.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
        }

        [Fact]
        public void Antecedentes_LosDatosFiscalesDeLaDeclaracionAbiertaSeVenYSeImprimen()
        {
            Oficina.Ejecutar("4", "1", programa =>
            {
                programa.DeclaracionDelPuesto("12345678Z", "87654321X", "8000");
                programa.Pulsar("mnuCAntecedentes");
                VentanaPantallaMarco ventana = Application.OpenForms.OfType<VentanaPantallaMarco>().Single();
                HapfFrm41Antecedentes antecedentes = DatosFiscales.Cargada(ventana.PantallaMarco);
                Assert.Equal("ANA GARCIA LOPEZ", Programa.Campo<Control>(antecedentes, "lblNombre").Text);
                string[] filas = Filas(antecedentes);
                Assert.Contains("0|44556677|L|28500,00|4275,00|1800,00||", filas);
                Assert.Contains("0|30123456|B|32000,00|5440,00|2000,00||", filas);

                List<string> informes = new List<string>();
                using (Oficina.Informes(informes))
                    Programa.Pulsar(Programa.Campo<Control>(antecedentes, "btnImprimir"));
                string texto = Oficina.Texto(informes.Single());
                Assert.Contains("NIF 012345678Z", texto);
                Assert.Contains("130 * | ES7620770024003102575766", texto);
                Programa.Pulsar(Programa.Campo<Control>(antecedentes, "btnSalir"));
                Assert.False(ventana.Visible);
            });
        }

        [Fact]
        public void Precrear_Rentafacil_LaDeclaracionNuevaSeLlenaDeLosDatosFiscalesODeLaUltimaDelHost()
        {
            Oficina.Ejecutar("4", "1", programa =>
            {
                // Precrear, the taxpayer alone: the family and the work income of her fiscal data.
                programa.NuevaDeclaracionOficina("12345678Z", string.Empty);
                programa.Dialogo(precreacion => Programa.Pulsar(Programa.Campo<Control>(precreacion, "btnPrecrear")));
                programa.Pulsar("btnPrecreacion");
                Assert.IsType<HapfA1000DatosFamiliares>(programa.Pantalla);
                Assert.Equal(new[] { "1 GARCIA,LOPEZ,ANA", "2 PEREZ,MARTIN,JON" }, DatosFiscales.Filas(Hapf00Declaraciones.Carpeta00.thapf0FA, "NUMPER", "APENOM"));
                Assert.Equal(new[] { "44556677 28500" }, DatosFiscales.Filas(Hapf00Declaraciones.Carpeta00.thapf0TR, "DNIPAG", "RINDIN").Select(f => f.Replace(",00", string.Empty)));
            });
            Oficina.Ejecutar("4", "1", programa =>
            {
                // With the spouse, who has a Rentafácil return (XHAPF071), Precrear is refused; Rentafácil loads the
                // taxpayer's return the host holds.
                programa.EnviadaAlHost("12345678Z", "87654321X");
                List<string> errores = Oficina.Errores();
                programa.NuevaDeclaracionOficina("12345678Z", "87654321X");
                programa.Pulsar("btnPrecreacion");
                Assert.Equal("EL CONTRIBUYENTE 087654321X TIENE UNA DECLARACION RENTAFACIL DEL EJERCICIO 2017", errores.Last());
                Assert.IsType<HapfFrm41AntecedentesNoWindows>(programa.Pantalla);
                programa.Pulsar("btnRentafacil");
                Assert.IsType<HapfA1000DatosFamiliares>(programa.Pantalla);
                Assert.Equal((string)Oficina.CarpetasDelHost("012345678Z").Last().Attribute("numCar"), Hapf00Declaraciones.Carpeta00.estado.numCar);
                Assert.Equal("CALLE DATO", Programa.Campo<Control>(programa.Pantalla, "txt1NOMCALIndex0").Text);
            });
        }
    }
}
