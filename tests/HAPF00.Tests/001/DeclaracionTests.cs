/*
 * Each test drives the program through its main window's menus and buttons, then checks the
 * current screen, the last messages shown, the open return's folder number and what the data
 * database holds. GuardarNueva does the two-step save of a new return: the first save stops on the
 * summary with message 354, individual taxation is chosen, and the second save stores it. Buscar
 * opens a list screen and filters it by NIF. Guardado reads one value from the data database, and
 * Texto reads a control's text on the current screen. Each prompt's answer is queued in Respuestas
 * before the button that raises it is pressed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FensaFen.Negocio;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Presentacion;
using HAPF00.Tests.DAO;
using Xunit;

namespace HAPF00.Tests.Presentacion
{
    /// <summary>
    /// A return of a private user (origin 999) from the main window's menu: a new one without fiscal data, saved,
    /// undone, left with its save prompt, listed by NIF or name, opened as saved, looked up and deleted.
    /// </summary>
    [Collection(BasesDeDatosHapf00.Coleccion)]
    public class DeclaracionTests
    {
        /// <summary>What the data database holds for the query (one value).</summary>
        private static string Guardado(string pSql)
        {
            // The tests compare against text, so a COUNT is read back as "0" or "1".
            return Convert.ToString(Programa.Sql(HAPFNegocioConfig.DatosBDNameNH, pSql));
        }

        private static string Texto(Programa pPrograma, string pCampo)
        {
            // Text serves both text boxes and combo boxes; cbo0ESTCIV is read this way.
            return Programa.Campo<Control>(pPrograma.Pantalla, pCampo).Text;
        }

        /// <summary>
        /// Archivo › Guardar on a new return: the summary asks first for the way of taxation (message 354); the user
        /// takes Individual, ticks the declarant in its dialog, and saves again.
        /// </summary>
        private static void GuardarNueva(Programa pPrograma)
        {
            // The first save of a new return stores nothing yet. It has to stop on the summary
            // with message 354, or the second save below would run against the wrong screen.
            pPrograma.Pulsar("mnuAGuardar");
            Assert.IsAssignableFrom<Hapfm1000ResumenGeneral>(pPrograma.Pantalla);
            Assert.Equal(Hapf00UtilFunciones.MensajeMsgError(354), pPrograma.Mensajes.Last());
            pPrograma.TributacionIndividual();
            pPrograma.Pulsar("mnuAGuardar");
        }

        /// <summary>Archivo › Autoliquidación Renta › pMenu, and the NIF typed in the list's search.</summary>
        private static DataGridView Buscar(Programa pPrograma, string pMenu, string pNif)
        {
            // The grid comes from whichever list screen the menu opened, so pMenu must lead to
            // HapfFrm02Abrir.
            pPrograma.Pulsar(pMenu);
            Assert.IsType<HapfFrm02Abrir>(pPrograma.Pantalla);
            pPrograma.Escribir("txt0DNI", pNif);
            pPrograma.Pulsar("btnBuscar");
            return Programa.Campo<DataGridView>(pPrograma.Pantalla, "msg0Declaraciones");
        }

        [Fact]
        public void Nueva_SinDatosFiscales_AbreEnA1000UnaDeclaracionVacia()
        {
            Programa.Ejecutar(programa =>
            {
                programa.Pulsar("mnuAARNueva");
                Assert.IsType<HAPF00022Abrir>(programa.Pantalla);
                programa.Pulsar("btnSinDatosFiscales");

                Assert.IsType<HapfA1000DatosFamiliares>(programa.Pantalla);
                // The folder number is still the initial one, and THAPF0CP stays empty: choosing
                // no fiscal data writes nothing.
                Assert.Equal(Hapf00Declaraciones.NumCarInicial, Hapf00Declaraciones.Carpeta00.estado.numCar);
                // Index0 fields belong to the declarant; txt0DNIIndex1 is the second person's NIF.
                foreach (string campo in new[] { "txt0DNIIndex0", "txt0NOMBREIndex0", "txt0APE1Index0", "txt1FECNACIndex0", "txt0DNIIndex1" })
                    Assert.Equal(string.Empty, Texto(programa, campo));
                Assert.True(programa.Marco.Menus["mnuAGuardar"].Enabled);
                Assert.Equal("0", Guardado("SELECT COUNT(*) FROM THAPF0CP"));
            });
        }

        [Fact]
        public void Guardar_GrabaLaDeclaracionNuevaConSuNumeroDeCarpeta()
        {
            Programa.Ejecutar(programa =>
            {
                programa.NuevaDeclaracion("72345678Y", "JUAN", "PRUEBA");
                GuardarNueva(programa);

                // Message 177 confirms the second save, and the folder number begins with the year
                // 2017.
                Assert.Equal(Hapf00UtilFunciones.MensajeMsgError(177), programa.Mensajes.Last());
                string numCar = Hapf00Declaraciones.Carpeta00.estado.numCar;
                Assert.StartsWith("2017", numCar);
                Assert.Equal(numCar, Guardado("SELECT NUMCAR FROM THAPF0CP"));
                // APENOM holds surname, surname, name joined by commas. The NIF is split:
                // 72345678Y becomes CODDNI 72345678 and CODCTR Y.
                Assert.Equal("PRUEBA,PRUEBA,JUAN|72345678|Y", Guardado("SELECT APENOM || '|' || CODDNI || '|' || CODCTR FROM THAPF0FA WHERE NUMPER = 1"));
                Assert.Equal("I", Guardado("SELECT TIPDEC FROM THAPF0DE WHERE NUMDEC = 1"));
            });
        }

        [Fact]
        public void DeshacerYSalir_DeshacerVuelveALoGuardadoYSalirPreguntaSiGuardar()
        {
            Programa.Ejecutar(programa =>
            {
                programa.NuevaDeclaracion("72345678Y", "JUAN", "PRUEBA");
                GuardarNueva(programa);
                Hapf00UtilFunciones.CargarMarco(programa.Marco, 2);

                // Undo brings back the saved name, JUAN, not a blank field.
                programa.Escribir("txt0NOMBREIndex0", "PEDRO");
                programa.Pulsar("btnMdiDeshacerRenta");
                Assert.Equal("JUAN", Texto(programa, "txt0NOMBREIndex0"));

                // Salir de la declaración with a change: Cancel stays in it, No leaves it unsaved.
                programa.Escribir("txt0NOMBREIndex0", "PEDRO");
                // Clearing first lets Single() see only the exit prompt.
                programa.Mensajes.Clear();
                programa.Respuestas.Enqueue(DialogResult.Cancel);
                programa.Pulsar("btnMdiSalirDeclaracion");
                Assert.Equal(Hapf00Puente.ObtenerLiteral("msg_0398"), programa.Mensajes.Single());
                Assert.IsType<HapfA1000DatosFamiliares>(programa.Pantalla);

                // No leaves without saving. The folder number empties, and the database still
                // holds JUAN, not PEDRO.
                programa.Respuestas.Enqueue(DialogResult.No);
                programa.Pulsar("btnMdiSalirDeclaracion");
                Assert.IsType<HapfFrm01NuevaAbrir>(programa.Pantalla);
                Assert.Equal(string.Empty, Hapf00Declaraciones.Carpeta00.estado.numCar);
                Assert.Equal("PRUEBA,PRUEBA,JUAN", Guardado("SELECT APENOM FROM THAPF0FA"));
            });
        }

        [Fact]
        public void CerrarLaVentana_ConLaDeclaracionCambiadaPreguntaYGuardaSiSeQuiere()
        {
            Programa.Ejecutar(programa =>
            {
                programa.NuevaDeclaracion("72345678Y", "JUAN", "PRUEBA");
                GuardarNueva(programa);
                Hapf00UtilFunciones.CargarMarco(programa.Marco, 2);
                programa.Escribir("txt0NOMBREIndex0", "PEDRO");

                // DoEvents lets the close and its prompt run. With Cancel the window survives;
                // with Yes it saves PEDRO and is disposed.
                programa.Respuestas.Enqueue(DialogResult.Cancel);
                programa.Marco.Close();
                Application.DoEvents();
                Assert.False(programa.Marco.IsDisposed);

                programa.Respuestas.Enqueue(DialogResult.Yes);
                programa.Marco.Close();
                Application.DoEvents();
                Assert.True(programa.Marco.IsDisposed);
                Assert.Equal("PRUEBA,PRUEBA,PEDRO", Guardado("SELECT APENOM FROM THAPF0FA"));
            });
        }

        [Fact]
        public void Modificar_ListaPorNifOPorNombreYAbreLaDeclaracionComoSeGuardo()
        {
            Programa.Ejecutar(programa =>
            {
                programa.NuevaDeclaracion("72345678Y", "JUAN", "PRUEBA");
                GuardarNueva(programa);
                string numCar = Hapf00Declaraciones.Carpeta00.estado.numCar;
                // Nothing has changed since the save, so leaving raises no prompt and no answer is
                // queued.
                programa.Pulsar("btnMdiSalirDeclaracion");

                DataGridView lista = Buscar(programa, "mnuAARModificar", "72345678Y");
                // The NUM column holds the folder number, and only one row matches the NIF.
                Assert.Equal(numCar, lista.Rows.Cast<DataGridViewRow>().Single().Cells["NUM"].Value);
                Assert.Empty(Buscar(programa, "mnuAARModificar", "11111111H").Rows);

                // With the NIF cleared, the prefix PRU of the first surname finds the return. NOM
                // shows name before surnames, the reverse of APENOM's order.
                programa.Escribir("txt0DNI", string.Empty);
                programa.Escribir("txt0APE1", "PRU");
                programa.Pulsar("btnBuscar");
                Assert.Equal("JUAN PRUEBA PRUEBA", lista.Rows.Cast<DataGridViewRow>().Single().Cells["NOM"].Value);

                // Opening restores the saved folder and enables saving. The birth date and marital
                // status are never typed in this test, so they must come back from the stored
                // return.
                programa.Pulsar("btnModificar");
                Assert.Equal(numCar, Hapf00Declaraciones.Carpeta00.estado.numCar);
                Assert.True(programa.Marco.Menus["mnuAGuardar"].Enabled);
                Hapf00UtilFunciones.CargarMarco(programa.Marco, 2);
                Assert.Equal("72345678Y", Texto(programa, "txt0DNIIndex0"));
                Assert.Equal("JUAN", Texto(programa, "txt0NOMBREIndex0"));
                Assert.Equal("15/03/1970", Texto(programa, "txt1FECNACIndex0"));
                Assert.Equal("Soltero/a", Texto(programa, "cbo0ESTCIV"));
            });
        }

        [Fact]
        public void ConsultaYEliminar_ConsultaAbreSinGuardarYEliminarBorraSoloSiSeConfirma()
        {
            Programa.Ejecutar(programa =>
            {
                programa.NuevaDeclaracion("72345678Y", "JUAN", "PRUEBA");
                GuardarNueva(programa);
                programa.Pulsar("btnMdiSalirDeclaracion");

                Buscar(programa, "mnuAConsultaGeneralRenta", "72345678Y");
                // Consulting shows message 35, sets ESConsulta and disables saving. The return is
                // left through the menu item, not the toolbar button.
                programa.Pulsar("btnConsultar");
                Assert.Equal(Hapf00UtilFunciones.MensajeMsgError(35), programa.Mensajes.Last());
                Assert.True(Hapf00Declaraciones.ParametrosGenerales.ESConsulta);
                Assert.False(programa.Marco.Menus["mnuAGuardar"].Enabled);
                programa.Pulsar("mnuASalirDeclaracion");

                DataGridView lista = Buscar(programa, "mnuAAREliminar", "72345678Y");
                // Answering No shows message 19 and keeps the row.
                programa.Respuestas.Enqueue(DialogResult.No);
                programa.Pulsar("btnEliminar");
                Assert.Equal(Hapf00UtilFunciones.MensajeMsgError(19), programa.Mensajes.Last());
                Assert.Equal("1", Guardado("SELECT COUNT(*) FROM THAPF0FA"));

                // With no answer queued, the second press deletes. The grid empties, and every
                // table of the return is cleared.
                programa.Pulsar("btnEliminar");
                Assert.Empty(lista.Rows);
                foreach (string tabla in new[] { "THAPF0CP", "THAPF0DE", "THAPF0FA", "THAPF0LQ" })
                    Assert.Equal("0", Guardado("SELECT COUNT(*) FROM " + tabla));
            });
        }
    }
}
