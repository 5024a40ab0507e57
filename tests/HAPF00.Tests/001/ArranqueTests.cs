using System;
using System.Reflection;
using System.Windows.Forms;
using FensaFen.Logica;
using FensaFen.Negocio;
using HAPF00.Negocio;
using HAPF00.Presentacion;
using HAPF00.Tests.DAO;
using Xunit;

namespace HAPF00.Tests.Presentacion
{
    /// <summary>
    /// Start of the program (Program.Main): without a saved language the start form asks for it, saves it in THAPFPAR
    /// 37 and loads the application; with it saved the main window opens directly on its home screen.
    /// </summary>
    [Collection(BasesDeDatosHapf00.Coleccion)]
    public class ArranqueTests
    {
        [Fact]
        public void PrimerArranqueGuardaElIdiomaElegidoYElSiguienteAbreLaVentanaMarcoEnEseIdioma()
        {
            Programa.Ejecutar(programa =>
            {
                // First start: no language saved, the start form waits for the choice.
                Assert.True(string.IsNullOrEmpty(HAPFParametros.Idioma));
                using (HapfFrm23Inicial inicial = new HapfFrm23Inicial())
                {
                    Assert.False(inicial.HAEntrado);
                    PictureBox euskera = (PictureBox)typeof(HapfFrm23Inicial)
                        .GetField("imgEuskera", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(inicial);
                    typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(euskera, new object[] { EventArgs.Empty });
                    Assert.True(inicial.HAEntrado);
                }
                Hapf00Declaraciones.ESEuskera = false;

                // Next start: the saved language is read and the main window opens on its home screen.
                HAPFopLocator.GetInstance().ParametrosDAO.Consultar("A");
                Assert.Equal("E", HAPFParametros.Idioma);
                using (HapfFrm23Inicial inicial = new HapfFrm23Inicial(HAPFParametros.Idioma))
                {
                    Assert.True(inicial.HAEntrado);
                }
                Assert.True(Hapf00Declaraciones.ESEuskera);
                using (HAPFFrmVentanaMarco marco = new HAPFFrmVentanaMarco())
                {
                    marco.Show();
                    Application.DoEvents();
                    Assert.IsType<HapfFrm01NuevaAbrir>(marco.PantallaMarco);
                    Assert.Equal(HAPF00.Logica.Hapf00Puente.ObtenerLiteral("mnuArchivo"), marco.Menus["mnuArchivo"].Text);
                    marco.Close();
                }
            }, string.Empty, pArrancar: false);
        }
    }
}
