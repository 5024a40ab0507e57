/*
 * Checks that the About dialog, opened from the menu on an office workstation, shows its title,
 * the program name and the current version, which are read inside the dialog's queued action.
 */
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Tests.DAO;
using Xunit;

namespace HAPF00.Tests.Presentacion
{
    /// <summary>Ayuda › Acerca de, offered to office staff, names the program and its version.</summary>
    [Collection(BasesDeDatosHapf00.Coleccion)]
    public class AcercaDeTests
    {
        [Fact]
        public void AcercaDe_MuestraElProgramaYSuVersion()
        {
            Oficina.Ejecutar("3", "2", programa =>
            {
                // Stays null if the dialog never opens, so the comparison below then fails.
                string[] textos = null;
                // Queued before the menu press so that the action is already waiting when the
                // dialog opens.
                programa.Dialogo(acercaDe =>
                {
                    textos = new[] { acercaDe.Text, Programa.Campo<Control>(acercaDe, "lblPrograma").Text, Programa.Campo<Control>(acercaDe, "lblVersion").Text };
                    Programa.Pulsar(Programa.Campo<Control>(acercaDe, "btnAceptar"));
                });
                programa.Pulsar("mnuAcercaDe");
                Assert.Equal(new[] { "Acerca de", "Programa de ayuda 2017", Hapf00Puente.ObtenerLiteral("mnuVersion") + " " + HAPF00UtilConstantes.Instancia.VersionActualAplicacion }, textos);
            });
        }
    }
}
