using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FensaFen.Utilidades;
using HAPF00.Negocio;
using HAPF00.Presentacion;

namespace HAPF00.Tests.Presentacion
{
    /// <summary>
    /// A new return with the taxpayers' fiscal data, as the user goes through it with the services stand-in running
    /// (it holds the data of 30000001C and 30000002K, a married couple): Nueva, a way of getting the data on the first
    /// screen (HAPF00022Abrir), the NIFs on HAPF00003LecturaDnisPart, Siguiente, then on the fiscal-data screen Siguiente
    /// and in the pre-filling dialog Siguiente, which opens the return on A1000.
    /// </summary>
    internal static class DatosFiscales
    {
        /// <summary>Runs pPrueba as Programa.Ejecutar does, with no fiscal-data file downloaded before and THAPFPAR 11 = pBancoGest.</summary>
        public static void Ejecutar(Action<Programa> pPrueba, string pBancoGest = "")
        {
            Dictionary<short, string> parametros = new Dictionary<short, string> { { 11, pBancoGest } };
            Programa.Ejecutar(programa =>
            {
                foreach (string fichero in Directory.GetFiles(Hapf00Paths.Antecedentes))
                    File.Delete(fichero);
                pPrueba(programa);
            }, pParametros: parametros);
        }

        /// <summary>Archivo › Autoliquidación Renta › Nueva, then the button pBoton of the first screen (with its representation box).</summary>
        public static void Nueva(this Programa pPrograma, string pBoton, bool pRepresentacion = false)
        {
            pPrograma.Pulsar("mnuAARNueva");
            Programa.Campo<CheckBox>(pPrograma.Pantalla, "chk0RVoluntaria").Checked = pRepresentacion;
            pPrograma.Pulsar(pBoton);
        }

        /// <summary>Types the fields (name, text, ...) of the screen, each checked as the user leaves it.</summary>
        public static void Escribir(this Programa pPrograma, params string[] pCampos)
        {
            for (int i = 0; i < pCampos.Length; i += 2)
                if (!pPrograma.Escribir(pCampos[i], pCampos[i + 1]))
                    throw new InvalidOperationException(pCampos[i] + ": " + Programa.Errores);
        }

        /// <summary>The Siguiente button of HAPF00003LecturaDnisPart.</summary>
        public static void Siguiente(this Programa pPrograma)
        {
            pPrograma.Pulsar("btnAnteriorSiguienteIndex1");
        }

        /// <summary>The fiscal-data files saved in the program's DatosFiscales folder.</summary>
        public static string[] Ficheros()
        {
            return Directory.GetFiles(Hapf00Paths.Antecedentes).Select(Path.GetFileName).OrderBy(f => f).ToArray();
        }

        /// <summary>Waits for the fiscal-data screen to load its data (a background worker) and show them.</summary>
        public static HapfFrm41Antecedentes Cargada(PantallaMarco pPantalla)
        {
            HapfFrm41Antecedentes antecedentes = (HapfFrm41Antecedentes)pPantalla;
            for (DateTime fin = DateTime.Now.AddSeconds(30); Programa.Campo<Control>(antecedentes, "lblContruyendo").Visible && DateTime.Now < fin; )
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return antecedentes;
        }

        /// <summary>
        /// From the end of HAPF00003LecturaDnisPart: Siguiente opens the fiscal-data screen, its Siguiente the pre-filling
        /// dialog, whose Siguiente (all it offers ticked) builds the return and opens it on A1000.
        /// </summary>
        public static void Precrear(this Programa pPrograma)
        {
            pPrograma.Siguiente();
            HapfFrm41Antecedentes antecedentes = Cargada(pPrograma.Pantalla);
            pPrograma.Acciones.Enqueue(dialogo => Programa.Pulsar(Programa.Campo<Control>(dialogo, "btnSiguiente")));
            Programa.Pulsar(Programa.Campo<Control>(antecedentes, "btnSiguiente"));
            Application.DoEvents();
        }

        /// <summary>The return's rows of pTabla (THAPF0FA, THAPF0TR, ...), each with the fields asked for.</summary>
        public static string[] Filas(System.Collections.ObjectModel.Collection<Dictionary<string, object>[]> pTabla, params string[] pCampos)
        {
            return HAPFUtilDiccionario.TablaCorrespondiente(pTabla).Select(f => string.Join(" ", pCampos.Select(c => Convert.ToString(f[c])))).ToArray();
        }

        /// <summary>Calcular, then RESUMEN GENERAL: the result of the return shown for the joint return and for each taxpayer.</summary>
        public static string[] Liquidacion(this Programa pPrograma)
        {
            pPrograma.Pulsar("btnMdiCalcularRenta");
            pPrograma.ResumenGeneral();
            DataGridViewRow resultado = Programa.Campo<DataGridView>(pPrograma.Pantalla, "msg0Resumen").Rows.Cast<DataGridViewRow>().First(f => (string)f.Cells[1].Value == "txt1CUODIF");
            return new[] { 4, 5, 7 }.Select(c => (string)resultado.Cells[c].FormattedValue).ToArray();
        }
    }
}
