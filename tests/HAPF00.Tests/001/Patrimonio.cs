using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HAPF00.Presentacion;
using Xunit;

namespace HAPF00.Tests.Presentacion
{
    /// <summary>
    /// The Patrimonio screens of an office installation (Origen 3, office 1, full-access workstation 1) against the
    /// stand-ins of the host and DB2 (.ci/run starts them): the DB2 sample holds one Patrimonio return of 12345678Z,
    /// folder 20170001180620001, with a habitual dwelling of 950,000.
    /// </summary>
    internal static class Patrimonio
    {
        public static Dictionary<short, string> Oficina
        {
            get { return new Dictionary<short, string> { { 1, "3" }, { 2, "1" }, { 3, "1" } }; }
        }

        /// <summary>Signs on, then a Patrimonio menu of the consultation screen: the NIF's returns in DB2, the first opened.</summary>
        public static void Abrir(Programa pPrograma, string pMenu)
        {
            Assert.Empty(OficinaTests.Arrancar(pPrograma, "usu01", "host01"));
            pPrograma.Pulsar(pMenu);
            pPrograma.Escribir("txt0NIF", "12345678Z");
            pPrograma.Pulsar("btnBuscar");
            pPrograma.Pulsar("btnAbrir");
        }

        /// <summary>A button of the Patrimonio toolbar.</summary>
        public static void Boton(Programa pPrograma, string pBoton)
        {
            Programa.Campo<ToolStripButton>(pPrograma.Marco, pBoton).PerformClick();
            Application.DoEvents();
        }

        public static bool BarraVisible(Programa pPrograma)
        {
            return Programa.Campo<ToolStrip>(pPrograma.Marco, "toolStrip").Visible;
        }

        private static DataGridViewRow Fila(Programa pPrograma, string pIndice)
        {
            return new[] { "dgv0LiqPatrIzq", "dgv0LiqPatrDer" }.SelectMany(r => Programa.Campo<DataGridView>(pPrograma.Pantalla, r).Rows.Cast<DataGridViewRow>())
                .First(f => f.Cells["indice"].Value.ToString() == pIndice);
        }

        /// <summary>The ">" of a row (its box number) of the summary.</summary>
        public static void Detalle(Programa pPrograma, string pIndice)
        {
            DataGridViewRow fila = Fila(pPrograma, pIndice);
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(fila.DataGridView, new object[] { new DataGridViewCellEventArgs(fila.DataGridView.Columns["boton"].Index, fila.Index) });
            Application.DoEvents();
        }

        /// <summary>The amount of a row (its box number) of the summary.</summary>
        public static string Importe(Programa pPrograma, string pIndice)
        {
            return Fila(pPrograma, pIndice).Cells["importe"].Value.ToString();
        }

        /// <summary>Selects a row of a grid of the screen.</summary>
        public static void Seleccionar(Programa pPrograma, string pRejilla, int pFila)
        {
            DataGridView rejilla = Programa.Campo<DataGridView>(pPrograma.Pantalla, pRejilla);
            rejilla.Rows[pFila].Selected = true;
            rejilla.CurrentCell = rejilla.Rows[pFila].Cells[rejilla.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
        }

        /// <summary>The assets of a summary row, as their list shows them (descriptions).</summary>
        public static List<string> Bienes(Programa pPrograma)
        {
            return Programa.Campo<DataGridView>(pPrograma.Pantalla, "msg1Bienes").Rows.Cast<DataGridViewRow>().Skip(2).Select(f => f.Cells[1].Value.ToString()).ToList();
        }

        /// <summary>From the summary: a new asset of a row, its fields typed, saved, and the list saved back to the summary.</summary>
        public static void Alta(Programa pPrograma, string pIndice, params string[] pCampos)
        {
            Detalle(pPrograma, pIndice);
            pPrograma.Pulsar("btnAlta");
            Escribir(pPrograma, pCampos);
            pPrograma.Pulsar("btnGuardarCancelarIndex0");
            pPrograma.Pulsar("btnGuardarCancelarIndex0");
        }

        public static void Escribir(Programa pPrograma, params string[] pCampos)
        {
            for (int i = 0; i < pCampos.Length; i += 2)
                Assert.True(pPrograma.Escribir(pCampos[i], pCampos[i + 1]), pCampos[i]);
        }

        /// <summary>On the summary: the settlement's data (technician, due date, proposal) typed in its dialog and saved.</summary>
        public static void DatosLiquidacion(Programa pPrograma)
        {
            pPrograma.Acciones.Enqueue(datos =>
            {
                Programa.Escribir(Programa.Campo<Control>(datos, "txt0CODTEC"), "1234");
                Programa.Escribir(Programa.Campo<Control>(datos, "txt0FECVCT"), "20/12/2018");
                Programa.Escribir(Programa.Campo<Control>(datos, "cbo0PROPUE"), "Propia");
                Programa.Pulsar(Programa.Campo<Control>(datos, "btnGuardarCancelarIndex0"));
            });
            pPrograma.Pulsar("btnFueraPlazoComp");
        }

        /// <summary>
        /// On the summary: Cerrar, and in the closing dialog the button of pIndice (0 print, 2 save); pSiguientes for the
        /// dialogs that follow.
        /// </summary>
        public static void Cerrar(Programa pPrograma, int pIndice, params Action<Form>[] pSiguientes)
        {
            pPrograma.Acciones.Enqueue(cierre => Programa.Pulsar(Programa.Campo<Control>(cierre, "btnBotoneraIndex" + pIndice)));
            foreach (Action<Form> accion in pSiguientes)
                pPrograma.Acciones.Enqueue(accion);
            pPrograma.Pulsar("btnCerrar");
        }

        public static object Local(string pSql)
        {
            return Programa.Sql("BdDatosRentaPatrimonio17.sqlite", pSql);
        }
    }
}
