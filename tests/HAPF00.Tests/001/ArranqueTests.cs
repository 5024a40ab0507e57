using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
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
        private static void PrepararArranque(string pIdioma)
        {
            BasesDeDatosHapf00.Preparar();
            Hapf00Declaraciones.ImpuestoActual = "PF";
            Hapf00Declaraciones.ParametrosGenerales.TipoEntrada = "A";
            Hapf00Declaraciones.ListaContribuyentes = new Collection<Contribuyente>();
            HAPFopLocator.GetInstance().ParametrosDAO.Modificar(new Dictionary<short, string> { { 37, pIdioma } }, "A");
            HAPFopLocator.GetInstance().ParametrosDAO.Consultar("A");
        }

        /// <summary>Runs the test and puts back the database locations the start-up changes.</summary>
        private static void ConBasesDeDatos(Action pPrueba)
        {
            BasesDeDatosHapf00.Preparar();
            string dirConfig = HAPFNegocioConfig.DirBDConfig;
            string dirDatos = HAPFNegocioConfig.DirBDDatos;
            string nombreConfig = HAPFNegocioConfig.ConfigBDNameNH;
            string nombreDatos = HAPFNegocioConfig.DatosBDNameNH;
            HAPFopLocator.GetInstance().ParametrosDAO.Consultar("A");
            string idioma = HAPFParametros.Idioma ?? string.Empty;
            try
            {
                pPrueba();
            }
            finally
            {
                // The other tests share the database copy: the saved language goes back as it was
                // and they start in Spanish.
                HAPFopLocator.GetInstance().ParametrosDAO.Modificar(new Dictionary<short, string> { { 37, idioma } }, "A");
                HAPFopLocator.GetInstance().ParametrosDAO.Consultar("A");
                Hapf00Declaraciones.ESEuskera = false;
                HAPFNegocioConfig.DirBDConfig = dirConfig;
                HAPFNegocioConfig.DirBDDatos = dirDatos;
                HAPFNegocioConfig.ConfigBDNameNH = nombreConfig;
                HAPFNegocioConfig.DatosBDNameNH = nombreDatos;
            }
        }

        [Fact]
        public void PrimerArranqueGuardaElIdiomaElegidoYElSiguienteAbreLaVentanaMarcoEnEseIdioma()
        {
            ConBasesDeDatos(() =>
            {
                // First start: no language saved, the start form waits for the choice.
                PrepararArranque(string.Empty);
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
            });
        }
    }
}
