/*
 * Types the declarant, spouse or child on the family-data screens of a new return without fiscal
 * data, then moves on with Nodo(3). After the move the tests check the THAPF0FA rows, the taxpayer
 * list and whether a joint return exists. Escribir returns false when a field's check rejects the
 * value, and Programa.Errores then holds the message. When a required field is missing, the move
 * fails: the screen stays on A1000 and no family row is stored.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Presentacion;
using HAPF00.Tests.DAO;
using Xunit;

namespace HAPF00.Tests.Presentacion
{
    /// <summary>
    /// Datos personales y familiares of a new return "sin datos fiscales": the declarant and spouse on A1000, a child
    /// on A2100 (the Descendientes tab), saved when the user moves on through the tree menu; and the entry checks.
    /// </summary>
    [Collection(BasesDeDatosHapf00.Coleccion)]
    public class DatosFamiliaresTests
    {
        /// <summary>
        /// Flattens the folder's thapf0FA into one dictionary per person; it is empty while the
        /// data have not been saved.
        /// </summary>
        private static Dictionary<string, object>[] Familia()
        {
            return HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thapf0FA);
        }

        [Fact]
        public void Declarante_SeGuardaEnLaDeclaracionAlIrARendimientosDelTrabajo()
        {
            Programa.Ejecutar(programa =>
            {
                programa.NuevaSinDatosFiscales();
                Assert.IsType<HapfA1000DatosFamiliares>(programa.Pantalla);
                // Index 0 is the declarant; index 1 is the spouse.
                programa.EscribirPersona(0, "72345678Y", "JUAN", "PRUEBA", "GOMEZ", "15/03/1970", "Varón");
                Assert.True(programa.Escribir("cbo0ESTCIV", "Soltero/a"));

                programa.Nodo(3);

                Assert.IsType<HapfB1000RendimientosTrabajo>(programa.Pantalla);
                // Single also proves that exactly one person was stored.
                Dictionary<string, object> declarante = Familia().Single();
                // The NIF "72345678Y" is split into CODDNI "72345678" and CODCTR "Y". The name is
                // stored surnames first as "PRUEBA,GOMEZ,JUAN", "15/03/1970" as "1970-03-15" and
                // "Varón" as "V".
                Assert.Equal(new object[] { "DE", "72345678", "Y", "PRUEBA,GOMEZ,JUAN", "1970-03-15", "V" },
                    new[] { "RELACI", "CODDNI", "CODCTR", "APENOM", "FECNAC", "SEXO" }.Select(c => declarante[c]).ToArray());
                Assert.Equal("72345678", Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0CP, "DNIFAM"));
                // Taxpayers with a non-empty LiteralC are the ones in use; the declarant is person
                // 1.
                Contribuyente contribuyente = Hapf00Declaraciones.ListaContribuyentes.Single(c => c.LiteralC.Length != 0);
                Assert.Equal(1, contribuyente.NumPer);
                Assert.False(Hapf00Puente.ExisteConjunta());
            });
        }

        [Fact]
        public void Matrimonio_LosDosContribuyentesYLaConjunta()
        {
            Programa.Ejecutar(programa =>
            {
                programa.NuevaSinDatosFiscales();
                programa.EscribirPersona(0, "72345678Y", "JUAN", "PRUEBA", "GOMEZ", "15/03/1970", "Varón");
                Assert.True(programa.Escribir("cbo0ESTCIV", "Casado/a"));
                programa.EscribirPersona(1, "30123456B", "MARIA", "LOPEZ", "RUIZ", "20/06/1972", "Mujer");
                Assert.True(programa.Escribir("cbo1REGECO", "Gananciales"));

                programa.Nodo(3);

                Assert.IsType<HapfB1000RendimientosTrabajo>(programa.Pantalla);
                // Rows come in order, declarant "DE" first and then spouse "CO", with NumPer 1 and
                // 2.
                Assert.Equal(new object[] { "DE", "CO" }, Familia().Select(f => f["RELACI"]).ToArray());
                Assert.Equal(new short[] { 1, 2 }, Hapf00Declaraciones.ListaContribuyentes.Where(c => c.LiteralC.Length != 0).Select(c => c.NumPer).ToArray());
                Assert.True(Hapf00Puente.ExisteConjunta());
                // B1000 has a tab per taxpayer.
                Assert.Equal(2, Programa.Campo<TabControlPaneles>(programa.Pantalla, "tabControlPaneles1").Controls.OfType<TabControl>().Single().TabPages.Count);
            });
        }

        [Fact]
        public void Descendiente_SeAnnadeEnLaPestannaDescendientes()
        {
            Programa.Ejecutar(programa =>
            {
                programa.NuevaSinDatosFiscales();
                programa.EscribirPersona(0, "72345678Y", "JUAN", "PRUEBA", "GOMEZ", "15/03/1970", "Varón");
                Assert.True(programa.Escribir("cbo0ESTCIV", "Soltero/a"));
                // This button opens the Descendientes sub-screen A2100.
                programa.Pulsar("btnSubPantallaIndex0");
                Assert.IsType<HapfA2100Descendientes>(programa.Pantalla);

                programa.Pulsar("btnAñadirDescendientes");
                // The assertion message names the field and the error, so a rejected value shows
                // which field failed.
                foreach (var campo in new[] { new[] { "txt0Nombre", "ANA" }, new[] { "txt0Apellido1", "PRUEBA" }, new[] { "txt0Apellido2", "GARCIA" },
                    new[] { "cbo0Relaci", "Hijo o hija" }, new[] { "txt1FECNAC", "10/05/2010" }, new[] { "cbo1Sexo", "Mujer" }, new[] { "txt0CodDniP", "16012345K" } })
                    Assert.True(programa.Escribir(campo[0], campo[1]), campo[0] + ": " + Programa.Errores);
                programa.Pulsar("btnAceptar");
                // The program asks whether the child lives with both parents (default answer: no).
                Assert.Contains(Hapf00Puente.ObtenerLiteral("msg_0330").Split('|').Last(), programa.Mensajes);

                programa.Nodo(3);

                Assert.IsType<HapfB1000RendimientosTrabajo>(programa.Pantalla);
                // "Hijo o hija" is stored with RELACI "D".
                Dictionary<string, object> hija = Familia().Single(f => (string)f["RELACI"] == "D");
                // The parent NIF "16012345K" is split into CODDNIP "16012345" and CODCTRP "K".
                Assert.Equal(new object[] { "PRUEBA,GARCIA,ANA", "2010-05-10", "M", "16012345", "K" },
                    new[] { "APENOM", "FECNAC", "SEXO", "CODDNIP", "CODCTRP" }.Select(c => hija[c]).ToArray());
            });
        }

        [Fact]
        public void NifConLaLetraErronea_SeAvisaYNoSeAcepta()
        {
            Programa.Ejecutar(programa =>
            {
                programa.NuevaSinDatosFiscales();

                // The check letter does not match the number, so the value is rejected.
                Assert.False(programa.Escribir("txt0DNIIndex0", "72345678A"));

                // The literal holds parts separated by '|', and the error shown equals its last
                // part.
                Assert.Equal(Hapf00Puente.ObtenerLiteral("msg_0009").Split('|').Last(), Programa.Errores);
                // The rejected NIF leaves the number field empty.
                Assert.Equal(string.Empty, Programa.Campo<TextBox>(programa.Pantalla, "txt1CODDNIIndex0").Text);
            });
        }

        [Fact]
        public void SinUnDatoObligatorio_SeAvisaYSeSigueEnLaPantalla()
        {
            Programa.Ejecutar(programa =>
            {
                programa.NuevaSinDatosFiscales();
                programa.EscribirPersona(0, "72345678Y", "JUAN", "PRUEBA", "GOMEZ", "15/03/1970", "Varón");

                // The civil status is still missing, so the move fails, the screen stays on A1000
                // and nothing is saved.
                programa.Nodo(3);

                Assert.IsType<HapfA1000DatosFamiliares>(programa.Pantalla);
                Assert.Equal(Hapf00Puente.ObtenerLiteral("msg_0006").Split('|').Last(), Programa.Errores);
                Assert.Empty(Familia());
            });
        }
    }
}
