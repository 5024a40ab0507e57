using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using HAPF00.Presentacion;

namespace HAPF00.Tests.Presentacion
{
    /// <summary>
    /// Closing a Renta return as a private user, on top of the shared Programa, against the services stand-in
    /// (stubs/ServiciosHacienda, running on 127.0.0.1:8017): a return with an amount to pay, the late-filing path of
    /// the close screen, the accounts screen, and the stand-in's data folder.
    /// </summary>
    internal static class Cierre
    {
        /// <summary>The stand-in's data folder, from the test output up to the repository.</summary>
        public static readonly string Datos = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/ServiciosHacienda/bin/Release/net48/Datos"));

        private static readonly Random azar = new Random();

        /// <summary>The first failure of a dialog's action in the running test.</summary>
        private static Exception fallo;

        /// <summary>
        /// Runs the test as Programa.Ejecutar does (with pParametros); a dialog's action that failed (its dialog was
        /// closed) fails the test.
        /// </summary>
        public static void Ejecutar(Action<Programa> pPrueba, Dictionary<short, string> pParametros = null, bool pArrancar = true)
        {
            fallo = null;
            Programa.Ejecutar(programa =>
            {
                try
                {
                    pPrueba(programa);
                }
                finally
                {
                    if (fallo != null)
                        ExceptionDispatchInfo.Capture(fallo).Throw();
                }
            }, pParametros: pParametros, pArrancar: pArrancar);
        }

        /// <summary>The action for the next dialog the program opens; should it fail, the dialog is closed and the test fails.</summary>
        public static void Dialogo(this Programa pPrograma, Action<Form> pAccion)
        {
            pPrograma.Acciones.Enqueue(dialogo =>
            {
                try
                {
                    pAccion(dialogo);
                }
                catch (Exception ex)
                {
                    fallo = fallo ?? ex;
                    dialogo.Close();
                }
            });
        }

        /// <summary>The late-payment interest of an amount paid today: 3.75% a year from 2019-07-02, 12 months after the end of the period of 2017.</summary>
        public static decimal InteresesHoy(decimal pCuota)
        {
            return Math.Round(pCuota * 0.0375m * (DateTime.Today - new DateTime(2019, 7, 2)).Days / 365, 2);
        }

        /// <summary>A NIF of its own for each return, so that what the stand-in kept from an earlier run is not it.</summary>
        public static string Nif()
        {
            int numero = azar.Next(10000000, 99999999);
            return numero + "TRWAGMYFPDXBNJZSQVHLCKE"[numero % 23].ToString();
        }

        /// <summary>A new return of a single declarant with 30000 of work income and nothing withheld (4860.50 to pay), on the summary, taxed individually.</summary>
        public static void DeclaracionAIngresar(this Programa pPrograma, string pNif)
        {
            pPrograma.NuevaDeclaracion(pNif, "JUAN", "PRUEBA");
            pPrograma.Nodo(3);
            foreach (string[] campo in new[] { new[] { "txt1DNIPAG", "30123456B" }, new[] { "txt1RINDIN", "30000" }, new[] { "txt1SEGSOC", "1900" }, new[] { "txt1RETDIN", "0" } })
                if (!pPrograma.Escribir(campo[0], campo[1]))
                    throw new InvalidOperationException(campo[0] + ": " + Programa.Errores);
            pPrograma.Pulsar("btnMdiCalcularRenta");
            pPrograma.ResumenGeneral();
            pPrograma.TributacionIndividual();
        }

        /// <summary>
        /// The summary's close button, then the close screen's late-filing option: on the late-filing screen the
        /// payment date typed is today, Siguiente shows the service's figures (message 129, handed to pCifras) and
        /// Siguiente again goes on to the accounts screen.
        /// </summary>
        public static void PresentarFueraDePlazo(this Programa pPrograma, Action<ControlLiquidacionProvisional> pCifras)
        {
            pPrograma.Dialogo(ventana =>
            {
                Control siguiente = Programa.Campo<Control>(((VentanaPantallaMarco)ventana).PantallaMarco, "btnAnteriorSiguienteIndex0");
                ControlLiquidacionProvisional liquidacion = Controles(ventana).OfType<ControlLiquidacionProvisional>().First(c => c.Visible);
                Programa.Escribir(liquidacion.txt0FECING, DateTime.Today.ToString("dd/MM/yyyy"));
                Programa.Pulsar(siguiente);
                pCifras(liquidacion);
                Programa.Pulsar(siguiente);
            });
            pPrograma.Pulsar("btn0CerrarDeclaracion");
            pPrograma.Pulsar("btnOpcionIndex1");
        }

        /// <summary>On the accounts screen: listings in Castellano, payment by letter (the only way out of campaign), no assignment; Siguiente.</summary>
        public static void DatosContables(this Programa pPrograma)
        {
            Programa.Campo<RadioButton>(pPrograma.Pantalla, "opt0Castellano").Checked = true;
            pPrograma.Escribir("cbo0ModPago", "Carta de pago");
            Programa.Escribir(Controles(pPrograma.Pantalla).First(c => c.Name == "cbo0Asignacion" && c.Visible), "Ninguna");
            pPrograma.Pulsar("btnGuardarCancelarIndex0");
        }

        /// <summary>The payment screen's list, once the window is active (a desktop's window manager activates it; Xvfb has none).</summary>
        public static DataTable Pagos(Form pPasarela)
        {
            typeof(Form).GetMethod("OnActivated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pPasarela, new object[] { EventArgs.Empty });
            return (DataTable)Controles(pPasarela).OfType<DataGridView>().First().DataSource;
        }

        /// <summary>What the stand-in keeps of a payment request: the file with that reference.</summary>
        public static string Pago(string pReferencia)
        {
            return Directory.GetFiles(Path.Combine(Datos, "Pagos"), "*.xml").Single(f => (string)XElement.Load(f).Element("Referencia") == pReferencia);
        }

        /// <summary>The test marks the payment of that reference as made, with its NRC (the stand-in never does).</summary>
        public static void MarcarPagado(string pReferencia, string pNrc)
        {
            XElement pago = XElement.Load(Pago(pReferencia));
            pago.Element("NRC").Value = pNrc;
            pago.Save(Pago(pReferencia));
        }

        /// <summary>Submits the self-submitting page the browser stand-in wrote (its form fields to its address), as the browser does; the answer's page.</summary>
        public static string EnviarFormulario(string pPagina)
        {
            string html = File.ReadAllText(pPagina);
            NameValueCollection campos = new NameValueCollection();
            foreach (Match campo in Regex.Matches(html, "name=\"([^\"]*)\" value=\"([^\"]*)\""))
                campos.Add(WebUtility.HtmlDecode(campo.Groups[1].Value), WebUtility.HtmlDecode(campo.Groups[2].Value));
            File.Delete(pPagina);
            using (WebClient cliente = new WebClient())
                return System.Text.Encoding.UTF8.GetString(cliente.UploadValues(WebUtility.HtmlDecode(Regex.Match(html, "action=\"([^\"]*)\"").Groups[1].Value), campos));
        }

        /// <summary>Every control inside a control.</summary>
        public static IEnumerable<Control> Controles(Control pControl)
        {
            foreach (Control hijo in pControl.Controls)
            {
                yield return hijo;
                foreach (Control nieto in Controles(hijo))
                    yield return nieto;
            }
        }

        /// <summary>One value from the return's data database.</summary>
        public static string Dato(string pSql, params object[] pValores)
        {
            return Convert.ToString(Programa.Sql("BdDatosRentaPatrimonio17.sqlite", pSql, pValores));
        }
    }
}
