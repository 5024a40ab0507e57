using System.Linq;
using System.Windows.Forms;
using HAPF00.Negocio;
using HAPF00.Presentacion;
using HAPF00.Tests.DAO;
using Xunit;

namespace HAPF00.Tests.Presentacion
{
    /// <summary>
    /// The options that open a return the host holds (HapfFrm18ConsultaDeclaracion): the folders of
    /// the NIF typed come from the host (HPA3), the one opened is downloaded into the local database (HPA4) and the
    /// option's path runs: read-only consultation, modification, a new provisional settlement with its reasons
    /// (XHAPF007), deletion (HPA9 02). A consultation workstation reaches only Consulta General.
    /// </summary>
    [Collection(BasesDeDatosHapf00.Coleccion)]
    public class ConsultaTests
    {
        [Fact]
        public void ConsultaGeneral_Modificar_TratamientoPC_Eliminar_LaCarpetaEnviadaSeAbreDesdeElHost()
        {
            Oficina.Ejecutar("4", "1", programa =>
            {
                programa.EnviadaAlHost("12345678Z", "87654321X");
                string numCar = (string)Oficina.CarpetasDelHost("012345678Z").Last().Attribute("numCar");
                programa.Mensajes.Clear();

                // Consulta General: read-only, the return as the host has it.
                DataGridView carpetas = programa.Buscar("mnuAConsultaGeneralRenta", "12345678Z");
                DataGridViewRow fila = carpetas.Rows.Cast<DataGridViewRow>().Single(f => (string)f.Cells["colCarpeta"].Value == numCar);
                Assert.Equal("12345678Z", fila.Cells["colNif"].Value);
                carpetas.CurrentCell = fila.Cells[0];
                programa.Pulsar("btnAbrir");
                Assert.Equal(new[] { Hapf00UtilFunciones.MensajeMsgError(35) }, programa.Mensajes);
                Assert.IsType<Hapfm1000ResumenGeneralNoWindows>(programa.Pantalla);
                Assert.True(Hapf00Declaraciones.ParametrosGenerales.ESConsulta);
                Assert.Equal("GARCIA,LOPEZ,ANA PEREZ,MARTIN,JON", Cierre.Dato("SELECT GROUP_CONCAT(Apenom, ' ') FROM (SELECT Apenom FROM Thapf0FA WHERE Numcar = @p0 ORDER BY Numper)", numCar));
                programa.Pulsar("mnuASalirDeclaracion");

                // Modificar: the same folder opens to be changed and saved on the workstation.
                programa.Mensajes.Clear();
                carpetas = programa.Buscar("mnuAARModificar", "12345678Z");
                carpetas.CurrentCell = carpetas.Rows.Cast<DataGridViewRow>().Single(f => (string)f.Cells["colCarpeta"].Value == numCar).Cells[0];
                programa.Pulsar("btnAbrir");
                Assert.False(Hapf00Declaraciones.ParametrosGenerales.ESConsulta);
                Assert.Equal(numCar, Hapf00Declaraciones.Carpeta00.estado.numCar);
                programa.Pulsar("mnuAGuardar");
                Assert.Contains(Hapf00UtilFunciones.MensajeMsgError(177), programa.Mensajes);
                programa.Pulsar("mnuASalirDeclaracion");

                // Tratamiento de datos del PC: the copy saved on the workstation, found with the technician's code.
                programa.Pulsar("mnuATratamientoPCRenta");
                programa.Escribir("txt0CodTecnico", "1234");
                programa.Pulsar("btnBuscar");
                Assert.Contains(Programa.Campo<DataGridView>(programa.Pantalla, "msg0Declaraciones").Rows.Cast<DataGridViewRow>(), f => (string)f.Cells["NUM"].Value == numCar);
                programa.Pulsar("btnSalir");

                // Eliminar: the host deletes the folder and the list goes without it.
                programa.Respuesta = DialogResult.Yes;
                carpetas = programa.Buscar("mnuAAREliminar", "12345678Z");
                carpetas.CurrentCell = carpetas.Rows.Cast<DataGridViewRow>().Single(f => (string)f.Cells["colCarpeta"].Value == numCar).Cells[0];
                programa.Pulsar("btnEliminar");
                Assert.DoesNotContain(Oficina.CarpetasDelHost("012345678Z"), c => (string)c.Attribute("numCar") == numCar);
                Assert.DoesNotContain(Programa.Campo<DataGridView>(programa.Pantalla, "dgv0Carpetas").Rows.Cast<DataGridViewRow>(), f => (string)f.Cells["colCarpeta"].Value == numCar);
            });
        }

        /// <summary>
        /// Liquidación provisional › Nueva on a folder of the host: the settlement's screen (ControlLiquidacionProvisional)
        /// takes its kind, due date, technician and a reason of XHAPF007; closed and sent, the host keeps it as a folder of its own
        /// with its reasons (THAPF0MS), which Liquidación provisional › Eliminar deletes.
        /// </summary>
        [Fact]
        public void LiquidacionProvisional_NuevaConSusMotivosVaAlHostYSeElimina()
        {
            Oficina.Ejecutar("4", "1", programa =>
            {
                programa.EnviadaAlHost("12345678Z", "87654321X");
                string declaracion = (string)Oficina.CarpetasDelHost("012345678Z").Last().Attribute("numCar");
                DataGridView carpetas = programa.Buscar("mnuALPRNueva", "12345678Z");
                carpetas.CurrentCell = carpetas.Rows.Cast<DataGridViewRow>().Single(f => (string)f.Cells["colCarpeta"].Value == declaracion).Cells[0];
                programa.Pulsar("btnAbrir");
                Assert.Equal("S", Hapf00Declaraciones.EsUnaLP);

                programa.Nodo(23);
                programa.Escribir("cbo0PROPUE", "Padronal");
                programa.Escribir("txt0FECVCT", "31/12/2026");
                programa.Escribir("txt0CODTEC", "1234");
                Control liquidacion = Programa.Campo<Control>(programa.Pantalla, "ctrLiqProvIndex0");
                programa.Dialogo(observaciones =>
                {
                    DataGridView motivos = Cierre.Controles(observaciones).OfType<DataGridView>().Single(g => g.Name == "sdg0Motivos");
                    motivos.Rows.Cast<DataGridViewRow>().Single(f => System.Convert.ToString(f.Cells[0].Value) == "2").Cells[3].Value = true;
                    Programa.Pulsar(Cierre.Controles(observaciones).Single(c => c.Name == "cmdVolver"));
                });
                Programa.Pulsar(Programa.Campo<Control>(liquidacion, "cmdModificarMotivos"));
                Assert.Equal("DATOS FISCALES PENDIENTES DE CONFIRMAR", Programa.Campo<Control>(liquidacion, "txt0Motivacion").Text.Trim());

                programa.ResumenGeneral();
                programa.Pulsar("btn0CerrarDeclaracion");
                programa.Pulsar("btnOpcionIndex1");
                Programa.Campo<RadioButton>(programa.Pantalla, "opt0Si").Checked = true;
                Programa.Campo<RadioButton>(programa.Pantalla, "opt0Castellano").Checked = true;
                programa.Respuesta = DialogResult.Yes;
                programa.Pulsar("btnGuardarCancelarIndex0");
                System.Xml.Linq.XElement lp = Oficina.CarpetasDelHost("012345678Z").Single(c => (string)c.Attribute("numCar") != declaracion);
                Assert.Contains(lp.Elements("Bloque"), b => b.Value.StartsWith("THAPF0MS"));

                carpetas = programa.Buscar("mnuALPREliminar", "12345678Z");
                carpetas.CurrentCell = carpetas.Rows.Cast<DataGridViewRow>().Single(f => (string)f.Cells["colCarpeta"].Value == (string)lp.Attribute("numCar")).Cells[0];
                programa.Pulsar("btnEliminar");
                Assert.Equal(new[] { declaracion }, Oficina.CarpetasDelHost("012345678Z").Select(c => (string)c.Attribute("numCar")));
            });
        }

        /// <summary>A consultation workstation (access type C) opens a folder of the host only through Consulta General, read-only.</summary>
        [Fact]
        public void PuestoDeConsulta_SoloAbreEnConsulta()
        {
            Oficina.Ejecutar("4", "1", programa =>
            {
                programa.EnviadaAlHost("12345678Z", "87654321X");
                programa.Marco.Close();
                FensaFen.Logica.HAPFopLocator.GetInstance().ParametrosDAO.Modificar(new System.Collections.Generic.Dictionary<short, string> { { 3, "2" } }, "A");
                FensaFen.Logica.HAPFopLocator.GetInstance().ParametrosDAO.Consultar("A");
                OficinaTests.Arrancar(programa, "usu02", "host02");
                Assert.Equal(new[] { "mnuAConsultaGeneralRenta" }, new[] { "mnuAARNueva", "mnuAARModificar", "mnuAAREliminar", "mnuALPRNueva", "mnuALPRModificar", "mnuALPREliminar", "mnuAConsultaGeneralRenta", "mnuATratamientoPCRenta" }
                    .Where(m => programa.Marco.Menus[m].Available));

                DataGridView carpetas = programa.Buscar("mnuAConsultaGeneralRenta", "12345678Z");
                Assert.NotEmpty(carpetas.Rows);
                programa.Pulsar("btnAbrir");
                Assert.True(Hapf00Declaraciones.ParametrosGenerales.ESConsulta);
                Assert.IsType<Hapfm1000ResumenGeneralNoWindows>(programa.Pantalla);
            });
        }
    }
}
