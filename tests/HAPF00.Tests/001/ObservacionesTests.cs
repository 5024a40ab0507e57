/*
 * Drives a new return to the Observaciones screen, saves text there and checks the THAPF0TL rows
 * through SQL. AbrirObservaciones must run before anything is typed, since the node opens the
 * summary instead until a way of taxation is chosen. The Observaciones helper reads the rows in
 * NUMSEC order for both tests: one reopens the return from the Modificar list to see the text
 * again, the other checks the 5000-character limit and how a long text is split.
 */
using System;
using System.Linq;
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
    /// Observaciones (M1800) of a new return, from its node of the tree menu: the text is kept in THAPF0TL (TIPO 1)
    /// line by line and shown again when the return is reopened.
    /// </summary>
    [Collection(BasesDeDatosHapf00.Coleccion)]
    public class ObservacionesTests
    {
        /// <summary>
        /// The Observaciones node: without a way of taxation the summary comes up with message 354; the user takes
        /// Individual, ticks the declarant in its dialog and clicks the node again.
        /// </summary>
        private static void AbrirObservaciones(Programa pPrograma)
        {
            pPrograma.Nodo(MenuPantalla.Observaciones);
            Assert.IsAssignableFrom<Hapfm1000ResumenGeneral>(pPrograma.Pantalla);
            Assert.Equal(Hapf00UtilFunciones.MensajeMsgError(354), pPrograma.Mensajes.Last());
            pPrograma.TributacionIndividual();
            pPrograma.Nodo(MenuPantalla.Observaciones);
            Assert.IsType<Hapfm1800Observaciones>(pPrograma.Pantalla);
        }

        private static string Observaciones(string pSql)
        {
            // The inner query sorts by NUMSEC, so the aggregate that pSql supplies (group_concat,
            // COUNT, SUM) sees the rows in line order; the single value it yields comes back as a
            // string.
            return Convert.ToString(Programa.Sql(HAPFNegocioConfig.DatosBDNameNH, "SELECT " + pSql + " FROM (SELECT * FROM THAPF0TL WHERE TIPO = 1 ORDER BY NUMSEC)"));
        }

        [Fact]
        public void Observaciones_GuardaElTextoPorLineasYLoMuestraAlReabrirLaDeclaracion()
        {
            Programa.Ejecutar(programa =>
            {
                programa.NuevaDeclaracion("72345678Y", "JUAN", "PRUEBA");
                AbrirObservaciones(programa);
                string texto = "PRIMERA LINEA" + Environment.NewLine + "SEGUNDA LINEA";
                programa.Escribir("txt0Texto", texto);
                programa.Pulsar("mnuAGuardar");

                Assert.Equal(Hapf00UtilFunciones.MensajeMsgError(177), programa.Mensajes.Last());
                // Each Environment.NewLine-separated line becomes its own row, numbered from 1,
                // all under the saved folder's NUMCAR.
                Assert.Equal(Hapf00Declaraciones.Carpeta00.estado.numCar + "|1 PRIMERA LINEA|2 SEGUNDA LINEA",
                    Observaciones("MAX(NUMCAR) || '|' || group_concat(NUMSEC || ' ' || TEXTOC, '|')"));

                programa.Pulsar("btnMdiSalirDeclaracion");
                programa.Pulsar("mnuAARModificar");
                programa.Escribir("txt0DNI", "72345678Y");
                programa.Pulsar("btnBuscar");
                programa.Pulsar("btnModificar");
                // The reopened return goes straight to the node, with no summary and message 354
                // first.
                programa.Nodo(MenuPantalla.Observaciones);
                Assert.Equal(texto, Programa.Campo<Control>(programa.Pantalla, "txt0Texto").Text);
            });
        }

        [Fact]
        public void Observaciones_MasDe5000CaracteresNoSeGuardanY5000SeGuardanEnLineasDe85()
        {
            Programa.Ejecutar(programa =>
            {
                programa.NuevaDeclaracion("72345678Y", "JUAN", "PRUEBA");
                AbrirObservaciones(programa);
                programa.Escribir("txt0Texto", new string('A', 5001));
                programa.Pulsar("mnuAGuardar");

                string tipo = string.Empty;
                // Message 551 carries the placeholder <TEXTO>, which the program fills with the
                // limit 5000; tipo is only there for the ref parameter.
                Assert.Equal(Hapf00UtilFunciones.MensajeMsgError(551, new string[0], false, ref tipo).Replace("<TEXTO>", "5000"), Programa.Errores);
                Assert.IsType<Hapfm1800Observaciones>(programa.Pantalla);
                // No THAPF0CP row means the refused save wrote nothing of the return.
                Assert.Equal(0L, Programa.Sql(HAPFNegocioConfig.DatosBDNameNH, "SELECT COUNT(*) FROM THAPF0CP"));

                programa.Escribir("txt0Texto", new string('A', 5000));
                programa.Pulsar("mnuAGuardar");
                Assert.Equal(Hapf00UtilFunciones.MensajeMsgError(177), programa.Mensajes.Last());
                // 5000 characters in lines of at most 85 take 59 rows (58 × 85 = 4930, plus 70),
                // and the trimmed lengths still add up to 5000, so no character is lost in the
                // split.
                Assert.Equal("59|85|5000", Observaciones("COUNT(*) || '|' || MAX(LENGTH(TEXTOC)) || '|' || SUM(LENGTH(TRIM(TEXTOC)))"));
            });
        }
    }
}
