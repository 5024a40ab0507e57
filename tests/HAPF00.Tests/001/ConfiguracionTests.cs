/*
 * Drives the Preferencias and Configuración dialogs through Programa.Ejecutar, then checks what
 * was stored in THAPFPAR, what HAPFParametros holds and which messages were shown. Each test
 * enqueues an action on programa.Acciones before pressing the menu item that opens the dialog.
 * That action reads, types and presses the dialog's controls. It copies what it sees into a local
 * variable, which the test asserts on after Pulsar returns. The Gestoria parameters set THAPFPAR
 * 1, 3 and 11 for the tests that pass them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FensaFen.Logica;
using FensaFen.Negocio;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Presentacion;
using HAPF00.Tests.DAO;
using Xunit;

namespace HAPF00.Tests.Presentacion
{
    /// <summary>
    /// Herramientas › Preferencias (language, Sede identification mode) and Herramientas › Configuración (the
    /// installation: origin, office, workstation, shared data database), saved in THAPFPAR and read again.
    /// </summary>
    [Collection(BasesDeDatosHapf00.Coleccion)]
    public class ConfiguracionTests
    {
        /// <summary>An agency installation (THAPFPAR 11 "G") with its origin and workstation.</summary>
        private static readonly Dictionary<short, string> Gestoria = new Dictionary<short, string> { { 1, "1234" }, { 3, "5" }, { 11, "G" } };

        /// <summary>What THAPFPAR holds for the parameter.</summary>
        private static string Parametro(short pCodigo)
        {
            // Reads VALPAR from the configuration database itself, not from HAPFParametros, so a
            // test can check what was stored apart from what the program holds in memory.
            return Convert.ToString(Programa.Sql(HAPFNegocioConfig.ConfigBDNameNH, "SELECT VALPAR FROM THAPFPAR WHERE CODPAR = @p0", pCodigo));
        }

        [Fact]
        public void Preferencias_ElIdiomaElegidoSeUsaEnElSiguienteArranque()
        {
            Programa.Ejecutar(programa =>
            {
                // Starts true so that the later Assert.False fails if the queued action never ran,
                // instead of passing on the default.
                bool sedeVisible = true;
                programa.Acciones.Enqueue(preferencias =>
                {
                    sedeVisible = Programa.Campo<Control>(preferencias, "gbSedeElect").Visible;
                    Programa.Escribir(Programa.Campo<Control>(preferencias, "cmbIdioma"), "Euskera");
                    Programa.Pulsar(Programa.Campo<Control>(preferencias, "btnAceptar"));
                });
                // Opening Preferencias runs the queued action, which sets Euskera and accepts.
                programa.Pulsar("mnuPEPreferencias");

                Assert.False(sedeVisible);
                Assert.Equal(Hapf00UtilFunciones.MensajeMsgError(436), programa.Mensajes.Last());
                // Consultar("A") reloads the parameters from THAPFPAR, so the next assertions see
                // the saved language rather than a value left in memory.
                HAPFopLocator.GetInstance().ParametrosDAO.Consultar("A");
                // The combo text "Euskera" is stored as "E".
                Assert.Equal("E", HAPFParametros.Idioma);
                using (HapfFrm23Inicial inicial = new HapfFrm23Inicial(HAPFParametros.Idioma))
                    Assert.True(inicial.HAEntrado);
                Assert.True(Hapf00Declaraciones.ESEuskera);
                // A frame built after the change shows mnuArchivo with the literal of the current
                // language, while the frame opened at start keeps its start-up caption, so the two
                // texts differ.
                using (HAPFFrmVentanaMarco marco = new HAPFFrmVentanaMarco())
                {
                    marco.Show();
                    Assert.Equal(Hapf00Puente.ObtenerLiteral("mnuArchivo"), marco.Menus["mnuArchivo"].Text);
                    Assert.NotEqual(programa.Marco.Menus["mnuArchivo"].Text, marco.Menus["mnuArchivo"].Text);
                }
            });
        }

        [Fact]
        public void Preferencias_FueraDeCampanaLaGestoriaEsUsuarioYNoEligeElModoDeIdentificacionEnLaSede()
        {
            Programa.Ejecutar(programa =>
            {
                // Out of the campaign (THAPFPFEC) the agency works as a private user: the Sede section is hidden and not required.
                bool sedeVisible = true;
                programa.Acciones.Enqueue(preferencias =>
                {
                    // The visibility is read inside the dialog before Aceptar closes it.
                    sedeVisible = Programa.Campo<ComboBox>(preferencias, "cmbSede").Visible;
                    Programa.Pulsar(Programa.Campo<Control>(preferencias, "btnAceptar"));
                });
                programa.Pulsar("mnuPEPreferencias");

                // With Gestoria's parameters outside the campaign the origin counts as a user.
                Assert.True(Hapf00Declaraciones.OrigenUsuario);
                Assert.False(sedeVisible);
                // Message 6 must not appear, although no Sede mode could be chosen.
                Assert.DoesNotContain(Hapf00UtilFunciones.MensajeMsgError(6), Programa.Errores);
            }, pParametros: Gestoria);
        }

        [Fact]
        public void Configuracion_GuardaLaBaseDeDatosCompartidaYElPuestoYElProgramaLosVuelveALeer()
        {
            // A unique folder for each run: the "N" format gives 32 hex digits with no hyphens, so
            // runs never share the copied database.
            string compartida = Path.Combine(Path.GetTempPath(), "HAPF00Compartida" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(compartida);
            string datos = Path.Combine(compartida, HAPFNegocioConfig.DatosBDNameNH);
            // Copies the data database from the test output's BD folder, so the shared path names
            // an existing file of the right kind; the next test shows that a missing file or the
            // configuration database is refused.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BD", HAPFNegocioConfig.DatosBDNameNH), datos);
            Programa.Ejecutar(programa =>
            {
                // Stays null, and fails the assertion on "1234", if the action never ran.
                string origen = null;
                programa.Acciones.Enqueue(configuracion =>
                {
                    origen = Programa.Campo<Control>(configuracion, "txt0ORIGEN").Text;
                    Programa.Campo<CheckBox>(configuracion, "chkBoxBDRemota").Checked = true;
                    Programa.Escribir(Programa.Campo<Control>(configuracion, "txt0BDREMOTA"), datos);
                    Programa.Escribir(Programa.Campo<Control>(configuracion, "txt0PUESTO"), "7");
                    // Index0 saves; Index1 cancels.
                    Programa.Pulsar(Programa.Campo<Control>(configuracion, "btnGuardarCancelarIndex0"));
                });
                // The connection test passes (the services stand-in answers), and the installation is told that these
                // data are fixed.
                programa.Pulsar("mnuPEConfiguracion");

                // The origin field shows THAPFPAR 1 from Gestoria.
                Assert.Equal("1234", origen);
                Assert.Equal(new[] { Hapf00UtilFunciones.MensajeMsgError(482) }, programa.Mensajes);
                // Parameter 12 holds the full path of the shared data file.
                Assert.Equal(datos, Parametro(12));
                Assert.Equal(datos, HAPFParametros.BDMultipuesto);
                // The puesto typed as "7" and the origin "1234" are held as numbers.
                Assert.Equal(7, HAPFParametros.Puesto);
                Assert.Equal(1234, HAPFParametros.Origen);
                // The next start reads the data from the shared database.
                Assert.True(Hapf00UtilFunciones.LeerConfiguracion());
                // DirBDDatos must end with a separator: for a folder
                // <temp>\HAPF00Compartida<guid>, DirBDDatos plus the file name gives
                // <temp>\HAPF00Compartida<guid>\<name>, whose directory is that folder.
                Assert.Equal(compartida, Path.GetDirectoryName(HAPFNegocioConfig.DirBDDatos + HAPFNegocioConfig.DatosBDNameNH));
            }, pParametros: Gestoria);
        }

        [Fact]
        public void Configuracion_NoGuardaUnaBaseDeDatosCompartidaQueNoExisteOQueNoEsLaDeDatos()
        {
            Programa.Ejecutar(programa =>
            {
                // This file exists but is the configuration database, not the data one.
                string otra = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BD", HAPFNegocioConfig.ConfigBDNameNH);
                List<string> errores = new List<string>();
                // The missing path is tried first and then the configuration database, matching
                // the expected errors 7 then 8.
                foreach (string ruta in new[] { Path.Combine(Path.GetTempPath(), "NoExiste", HAPFNegocioConfig.DatosBDNameNH), otra })
                {
                    // Each pass enqueues one action, then opens Configuración once, so each
                    // opening of the dialog takes its own action with its own ruta.
                    programa.Acciones.Enqueue(configuracion =>
                    {
                        Programa.Campo<CheckBox>(configuracion, "chkBoxBDRemota").Checked = true;
                        Programa.Escribir(Programa.Campo<Control>(configuracion, "txt0BDREMOTA"), ruta);
                        Programa.Pulsar(Programa.Campo<Control>(configuracion, "btnGuardarCancelarIndex0"));
                        // Errors are read right after Guardar and before Cancelar closes the
                        // dialog.
                        errores.Add(Programa.Errores);
                        Programa.Pulsar(Programa.Campo<Control>(configuracion, "btnGuardarCancelarIndex1"));
                    });
                    programa.Pulsar("mnuPEConfiguracion");
                }

                Assert.Equal(new[] { Hapf00UtilFunciones.MensajeMsgError(7), Hapf00UtilFunciones.MensajeMsgError(8) }, errores);
                // Neither attempt stored a shared path.
                Assert.Equal(string.Empty, Parametro(12));
            }, pParametros: Gestoria);
        }
    }
}
