using System.Linq;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Presentacion;
using HAPF00.Tests.DAO;
using Xunit;

namespace HAPF00.Tests.Presentacion
{
    /// <summary>
    /// Archivo › Autoliquidación Renta › Nueva on a full-access office workstation. The fiscal data
    /// of the NIFs typed come from DB2 (XHAPF002), the names and addresses from the host (HP1704), the family's census
    /// check from DB2 (XHAPF042) when the family screen is left. Out of campaign (the shipped dates) Origen 3 refuses a
    /// new return; Origen 4 goes on.
    /// </summary>
    [Collection(BasesDeDatosHapf00.Coleccion)]
    public class NuevaTests
    {
        [Fact]
        public void Nueva_ConLosDatosDelHostSeTecleaSeCalculaYSeGuardaEnElPuesto()
        {
            Oficina.Ejecutar("4", "1", programa =>
            {
                HapfFrm41Antecedentes antecedentes = programa.NuevaDeclaracionOficina("12345678Z", "87654321X");
                Assert.Equal("ANA GARCIA LOPEZ", Programa.Campo<Control>(antecedentes, "lblNombre").Text);
                Assert.Contains("0|44556677|L|28500,00|4275,00|1800,00||", Cierre.Controles(antecedentes).OfType<DataGridView>()
                    .SelectMany(g => g.Rows.Cast<DataGridViewRow>()).Select(f => string.Join("|", f.Cells.Cast<DataGridViewCell>().Select(c => c.Value))));

                // No Precrear: the return opens on the family screen with what the host holds of both.
                programa.Pulsar("btnAlta");
                Assert.IsType<HapfA1000DatosFamiliares>(programa.Pantalla);
                foreach (string[] campo in new[] { new[] { "txt0NOMBREIndex0", "ANA" }, new[] { "txt1NOMCALIndex0", "CALLE DATO" }, new[] { "txt1CODPOSIndex0", "01001" },
                    new[] { "txt0DNIIndex1", "87654321X" }, new[] { "txt0APE1Index1", "PEREZ" } })
                    Assert.Equal(campo[1], Programa.Campo<Control>(programa.Pantalla, campo[0]).Text);
                Assert.True(programa.Escribir("cbo1REGECO", Hapf00Puente.ObtenerLiteral("A1000_t6")));
                programa.EscribirPersona(0, "12345678Z", "ANA", "GARCIA", "LOPEZ", "15/03/1970", "Mujer");
                programa.EscribirPersona(1, "87654321X", "JON", "PEREZ", "MARTIN", "02/11/1968", "Varón");
                programa.Nodo(3);
                Assert.IsType<HapfB1000RendimientosTrabajo>(programa.Pantalla);
                foreach (string[] campo in new[] { new[] { "txt1DNIPAG", "30123456B" }, new[] { "txt1RINDIN", "30000" }, new[] { "txt1SEGSOC", "1900" }, new[] { "txt1RETDIN", "0" } })
                    Assert.True(programa.Escribir(campo[0], campo[1]), campo[0]);
                programa.Pulsar("btnMdiCalcularRenta");
                programa.ResumenGeneral();
                programa.TributacionIndividual();
                programa.Pulsar("mnuAGuardar");

                Assert.Contains(Hapf00UtilFunciones.MensajeMsgError(177), programa.Mensajes);
                Assert.Equal("12345678", Cierre.Dato("SELECT Dnifam FROM Thapf0CP"));
                Assert.Equal("GARCIA,LOPEZ,ANA PEREZ,MARTIN,JON", Cierre.Dato("SELECT GROUP_CONCAT(Apenom, ' ') FROM (SELECT Apenom FROM Thapf0FA ORDER BY Numper)"));
            });
        }

        /// <summary>
        /// The persons' TIPPER and REAL filled for the joint return on the office workstation: the representative
        /// typed on the family screen (person 98, TIPPER 6) stays the representative.
        /// </summary>
        [Fact]
        public void Conjunta_ElRepresentanteSigueSiendoRepresentante()
        {
            Oficina.Ejecutar("4", "1", programa =>
            {
                programa.NuevaDeclaracionOficina("12345678Z", "87654321X");
                programa.Pulsar("btnAlta");
                Assert.True(programa.Escribir("cbo1REGECO", Hapf00Puente.ObtenerLiteral("A1000_t6")));
                programa.EscribirPersona(0, "12345678Z", "ANA", "GARCIA", "LOPEZ", "15/03/1970", "Mujer");
                programa.EscribirPersona(1, "87654321X", "JON", "PEREZ", "MARTIN", "02/11/1968", "Varón");
                Assert.True(programa.Escribir("txt0CodNIFR", "30123456B"), Programa.Errores);
                programa.Nodo(3);
                Hapf00Declaraciones.ListaContribuyentes = Hapf00Puente.GenerarListaContribuyentes();

                Assert.True(Hapf00UtilFunciones.RellenarTipPer(false));

                System.Collections.Generic.Dictionary<string, object> representante = FensaFen.Utilidades.HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0FA)
                    .Single(f => System.Convert.ToInt32(f["NUMPER"]) == 98);
                Assert.Equal(new[] { "6", "S" }, new[] { System.Convert.ToString(representante["TIPPER"]), System.Convert.ToString(representante["REAL"]) });
            });
        }

        /// <summary>
        /// A NIF that DB2 has no fiscal data of (XHAPF002 code 3): messages 269 and 271, and the return opens on the
        /// family screen with only the NIF typed. In Origen 3 the campaign check refuses the new return (258).
        /// </summary>
        [Fact]
        public void Nueva_UnNifSinDatosDaLosMensajesDelProgramaYFueraDeCampannaElOrigen3NoCreaDeclaraciones()
        {
            Oficina.Ejecutar("4", "1", programa =>
            {
                System.Collections.Generic.List<string> errores = Oficina.Errores();
                programa.Pulsar("mnuAARNueva");
                programa.Escribir("txt0CodNIFDIndex0", "33333333P");
                programa.Pulsar("btnSiguiente");
                Oficina.Esperar(() => programa.Pantalla is HapfA1000DatosFamiliares);

                Assert.Equal(new[] { Hapf00UtilFunciones.MensajeMsgError(269), Hapf00UtilFunciones.MensajeMsgError(271) }, errores.Skip(errores.Count - 2));
                Assert.Equal("33333333P", Programa.Campo<Control>(programa.Pantalla, "txt0DNIIndex0").Text);
                Assert.Equal(string.Empty, Programa.Campo<Control>(programa.Pantalla, "txt0NOMBREIndex0").Text);
            });
            Oficina.Ejecutar("3", "1", programa =>
            {
                programa.Pulsar("mnuAARNueva");
                Assert.Equal(new[] { Hapf00UtilFunciones.MensajeMsgError(258) }, programa.Mensajes);
                Assert.Null(programa.Pantalla as HAPF00002LecturaDnisDifa);
            });
        }
    }
}
