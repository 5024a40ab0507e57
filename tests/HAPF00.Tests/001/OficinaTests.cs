using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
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
    /// An office installation (THAPFPAR 1 = 3 or 4, office 2, workstation 3) starts against the stand-ins of the office's
    /// host and intranet services (.ci/run starts them): the host sign-on first, then the menus of the workstation's
    /// access type (WHAPF000 fXHAPF048).
    /// </summary>
    [Collection(BasesDeDatosHapf00.Coleccion)]
    public class OficinaTests
    {
        private static Dictionary<short, string> Oficina(string pOrigen, string pPuesto)
        {
            return new Dictionary<short, string> { { 1, pOrigen }, { 2, "1" }, { 3, pPuesto } };
        }

        /// <summary>Starts with no host user yet: the sign-on dialog gets each user and password in turn, then Aceptar.</summary>
        internal static List<string> Arrancar(Programa pPrograma, params string[] pUsuarioClave)
        {
            Hapf00Declaraciones.UsuarioHost = string.Empty;
            Hapf00Declaraciones.ClaveHost = string.Empty;
            pPrograma.Acciones.Enqueue(dialogo =>
            {
                for (int i = 0; i < pUsuarioClave.Length; i += 2)
                {
                    Programa.Campo<Control>(dialogo, "txt0Usuario").Text = pUsuarioClave[i];
                    Programa.Campo<Control>(dialogo, "txt0Clave").Text = pUsuarioClave[i + 1];
                    Programa.Pulsar(Programa.Campo<Control>(dialogo, "btnAceptar"));
                }
            });
            return pPrograma.Arrancar();
        }

        private static bool Visible(Programa pPrograma, string pMenu)
        {
            return pPrograma.Marco.Menus[pMenu].Available;
        }

        [Fact]
        public void Origen3_LaClaveErroneaDelHostSeRechazaYLaBuenaAbreLosMenusDelTipoDeAccesoDelPuesto()
        {
            Programa.Ejecutar(programa =>
            {
                // A wrong password: the program's error (under Mono in its error window), the dialog stays; the right one goes on.
                Assert.Empty(Arrancar(programa, "usu01", "mala", "usu01", "host01"));
                Assert.Equal("No se ha podido acceder al host. Revise el usuario y la contraseña.", Programa.Errores);
                Assert.Equal("usu01", Hapf00Declaraciones.UsuarioHost);
                Assert.True(Hapf00Declaraciones.OrigenValvator);
                Assert.Equal("A", programa.Marco.TipoAcceso);
                foreach (string menu in new[] { "mnuAAutoliquidacionRenta", "mnuALiquidacionProvisionalRenta", "mnuAConsultaGeneralRenta", "mnuATratamientoPCRenta", "mnuConsultas" })
                    Assert.True(Visible(programa, menu), menu);

                // A consultation workstation (2): Consulta General and Consultas, no new, provisional or save.
                programa.Marco.Close();
                HAPFopLocator.GetInstance().ParametrosDAO.Modificar(new Dictionary<short, string> { { 3, "2" } }, "A");
                HAPFopLocator.GetInstance().ParametrosDAO.Consultar("A");
                Assert.Empty(Arrancar(programa, "USU02", "host02"));
                Assert.Equal("C", programa.Marco.TipoAcceso);
                Assert.True(Visible(programa, "mnuAConsultaGeneralRenta"));
                Assert.True(Visible(programa, "mnuConsultas"));
                foreach (string menu in new[] { "mnuAAutoliquidacionRenta", "mnuALiquidacionProvisionalRenta", "mnuATratamientoPCRenta", "mnuAGuardar" })
                    Assert.False(Visible(programa, menu), menu);
            }, pParametros: Oficina("3", "1"));
        }
    

        /// <summary>The workstation's access type can't be asked (WHAPF000 at THAPFPAR 86 unreachable): the program's error, not the menus of full access.</summary>
        [Fact]
        public void Origen3_SinElServicioDePermisosDelPuestoElArranqueDaElError()
        {
            Dictionary<short, string> parametros = Oficina("3", "1");
            parametros.Add(86, "http://127.0.0.1:9/WHAPF000.svc");
            Programa.Ejecutar(programa =>
            {
                Assert.Contains(Arrancar(programa, "usu01", "host01"), m => m.Contains("Error al consultar los permisos del puesto"));
            }, pParametros: parametros);
        }

        [Fact]
        public void Origen3_LaVentanaDeErroresCerradaDesdeFueraMuestraElErrorDelAccesoAlHost()
        {
            Programa.Ejecutar(programa =>
            {
                Hapf00Declaraciones.UsuarioHost = string.Empty;
                Hapf00Declaraciones.ClaveHost = string.Empty;
                string cerrada = null;
                bool vista = false;
                string texto = null;
                programa.Acciones.Enqueue(dialogo =>
                {
                    // The start's message in the error window, closed from outside while the sign-on dialog is open.
                    VentanaErrorNoWindows ventana = Hapf00UtilFunciones.VentanaErrorNoWindows;
                    cerrada = ventana.Controls[0].Text;
                    CerrarDesdeFuera(ventana);
                    Programa.Campo<Control>(dialogo, "txt0Usuario").Text = "usu01";
                    Programa.Campo<Control>(dialogo, "txt0Clave").Text = "mala";
                    Programa.Pulsar(Programa.Campo<Control>(dialogo, "btnAceptar"));
                    ventana = Hapf00UtilFunciones.VentanaErrorNoWindows;
                    vista = ventana.Visible && ventana.IsHandleCreated;
                    texto = ventana.Controls[0].Text;
                    Programa.Campo<Control>(dialogo, "txt0Clave").Text = "host01";
                    Programa.Pulsar(Programa.Campo<Control>(dialogo, "btnAceptar"));
                });
                programa.Arrancar();
                Assert.Equal("No se ha encontrado el periodo de presentación del ejercicio 2017.", cerrada);
                Assert.True(vista);
                Assert.Equal("No se ha podido acceder al host. Revise el usuario y la contraseña.", texto);
            }, pParametros: Oficina("3", "1"));
        }

        [DllImport("libX11")]
        private static extern IntPtr XOpenDisplay(IntPtr pNombre);

        [DllImport("libX11")]
        private static extern int XDestroyWindow(IntPtr pPantalla, IntPtr pVentana);

        [DllImport("libX11")]
        private static extern int XCloseDisplay(IntPtr pPantalla);

        /// <summary>Closes a window from outside the program, as `xdotool windowclose` does: its X window, with the frame Mono draws, destroyed.</summary>
        private static void CerrarDesdeFuera(Form pVentana)
        {
            Type hwnd = typeof(Form).Assembly.GetType("System.Windows.Forms.Hwnd");
            IntPtr ventana = (IntPtr)hwnd.GetProperty("WholeWindow").GetValue(hwnd.GetMethod("ObjectFromHandle").Invoke(null, new object[] { pVentana.Handle }));
            IntPtr pantalla = XOpenDisplay(IntPtr.Zero);
            XDestroyWindow(pantalla, ventana);
            XCloseDisplay(pantalla);
            global::HAPF00.Tests.Presentacion.Oficina.Esperar(() => !pVentana.IsHandleCreated);
        }

        [Fact]
        public void Origen4_GrabacionManchasPdfLoVuelveAOrigen3YUnPuestoDesconocidoNoTienePermisos()
        {
            Programa.Ejecutar(programa =>
            {
                Assert.Empty(Arrancar(programa, "usu01", "host01"));
                Assert.Equal("A", programa.Marco.TipoAcceso);
                // Origen 4's toggle asks to go back to 3 and keeps it in THAPFPAR 1.
                programa.Respuestas.Enqueue(DialogResult.Yes);
                programa.Pulsar("mnuCGrabaManchasPdf");
                Assert.Equal(2, programa.Mensajes.Count);
                Assert.Equal(3, HAPFParametros.Origen);
                Assert.Equal("3", Programa.Sql("BdRentaPatrimonio17.sqlite", "SELECT VALPAR FROM THAPFPAR WHERE CODPAR = 1"));

                // A workstation the office's service does not know: the program's error with the service's code.
                programa.Marco.Close();
                HAPFopLocator.GetInstance().ParametrosDAO.Modificar(new Dictionary<short, string> { { 3, "9" } }, "A");
                HAPFopLocator.GetInstance().ParametrosDAO.Consultar("A");
                Assert.Contains(Arrancar(programa, "usu01", "host01"), m => m.Contains("Error al consultar los permisos del puesto. Código de error: 1"));
            }, pParametros: Oficina("4", "1"));
        }
    }
}
