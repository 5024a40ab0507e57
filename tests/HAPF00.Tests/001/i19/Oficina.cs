using System;
using System.Collections.Generic;
using System.Windows.Forms;
using HAPF00.Presentacion;

namespace HAPF00.Tests.Presentacion
{
    /// <summary>
    /// The office staff's Renta jobs (issue 19), on top of the shared Programa and the runners of issues 18 and 23,
    /// against the stand-ins of the office's host and intranet services (the services stand-in) and of its DB2 (MariaDB
    /// with stubs/DB2/XHAPF.sql), which .ci/run starts.
    /// </summary>
    internal static class Oficina
    {
        /// <summary>
        /// Runs the test on an office installation (THAPFPAR 1 = pOrigen, office 1, workstation pPuesto: 1 full access,
        /// 2 consultation) started as Program.Main does and signed on the host as USU01, with pParametros too.
        /// </summary>
        public static void Ejecutar(string pOrigen, string pPuesto, Action<Programa> pPrueba, Dictionary<short, string> pParametros = null)
        {
            Dictionary<short, string> parametros = new Dictionary<short, string>(pParametros ?? new Dictionary<short, string>()) { { 1, pOrigen }, { 2, "1" }, { 3, pPuesto } };
            Cierre.Ejecutar(programa =>
            {
                OficinaTests.Arrancar(programa, "usu01", "host01");
                pPrueba(programa);
            }, parametros, pArrancar: false);
        }

        /// <summary>
        /// Archivo › Autoliquidación Renta › Nueva: the taxpayer's NIF and the spouse's typed on the NIF screen, Siguiente;
        /// the fiscal-data screen as it shows once loaded.
        /// </summary>
        public static HapfFrm41Antecedentes NuevaDeclaracionOficina(this Programa pPrograma, string pNif, string pNifConyuge)
        {
            pPrograma.Pulsar("mnuAARNueva");
            pPrograma.Escribir("txt0CodNIFDIndex0", pNif);
            pPrograma.Escribir("txt0CodNIFDIndex1", pNifConyuge);
            pPrograma.Pulsar("btnSiguiente");
            return DatosFiscales.Cargada(pPrograma.Pantalla);
        }

        /// <summary>Lets the windows work until pHecho holds (at most 30 s): the work of a background task.</summary>
        public static void Esperar(Func<bool> pHecho)
        {
            for (DateTime fin = DateTime.Now.AddSeconds(30); !pHecho() && DateTime.Now < fin; )
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>Every text the program's error window shows from now on (it keeps only the last).</summary>
        public static List<string> Errores()
        {
            List<string> errores = new List<string>();
            Control texto = Hapf00UtilFunciones.VentanaErrorNoWindows.Controls[0];
            texto.TextChanged += (s, e) => { if (texto.Text.Length > 0) errores.Add(texto.Text); };
            return errores;
        }
    }
}
