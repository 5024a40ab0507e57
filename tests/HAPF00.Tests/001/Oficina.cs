using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FensaFen.Negocio;
using HAPF00.Logica;
using HAPF00.Presentacion;
using IBM.Data.DB2;

namespace HAPF00.Tests.Presentacion
{
    /// <summary>
    /// The office staff's Renta tasks, on top of the shared Programa and the closing (Cierre) and office (OficinaTests) runners,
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

        /// <summary>
        /// A new return of the taxpayer (and spouse) on the office workstation, No Precrear (the host's data), the
        /// civil status, birth dates and sex typed, 30000 of work income with pRetenciones withheld; calculated, on the
        /// summary, taxed individually.
        /// </summary>
        public static void DeclaracionDelPuesto(this Programa pPrograma, string pNif, string pNifConyuge, string pRetenciones)
        {
            pPrograma.NuevaDeclaracionOficina(pNif, pNifConyuge);
            pPrograma.Pulsar("btnAlta");
            if (pNifConyuge.Length == 0)
                pPrograma.Escribir("cbo0ESTCIV", "Soltero/a");
            else
                pPrograma.Escribir("cbo1REGECO", Hapf00Puente.ObtenerLiteral("A1000_t6"));
            string[] nombre = Programa.Campo<Control>(pPrograma.Pantalla, "txt1APENOMIndex0").Text.Split(',');
            pPrograma.EscribirPersona(0, pNif, nombre[2], nombre[0], nombre[1], "15/03/1970", "Mujer");
            if (pNifConyuge.Length > 0)
            {
                nombre = Programa.Campo<Control>(pPrograma.Pantalla, "txt1APENOMIndex1").Text.Split(',');
                pPrograma.EscribirPersona(1, pNifConyuge, nombre[2], nombre[0], nombre[1], "02/11/1968", "Varón");
            }
            pPrograma.Nodo(3);
            foreach (string[] campo in new[] { new[] { "txt1DNIPAG", "30123456B" }, new[] { "txt1RINDIN", "30000" }, new[] { "txt1SEGSOC", "1900" }, new[] { "txt1RETDIN", pRetenciones } })
                if (!pPrograma.Escribir(campo[0], campo[1]))
                    throw new InvalidOperationException(campo[0] + ": " + Programa.Errores);
            pPrograma.Pulsar("btnMdiCalcularRenta");
            pPrograma.ResumenGeneral();
            pPrograma.TributacionIndividual();
        }

        /// <summary>
        /// Guardar, then the summary's close, Presentar la declaración: on the accounts screen the fiscal data checked,
        /// listings in Castellano, no assignment, the account of a refund (IBAN digits, entity, branch, control digits,
        /// account) or else payment by letter; Siguiente. The program's dialogs are the test's (Cierre.Dialogo).
        /// </summary>
        public static void CerrarEnElPuesto(this Programa pPrograma, params string[] pCuenta)
        {
            pPrograma.Pulsar("mnuAGuardar");
            pPrograma.Pulsar("btn0CerrarDeclaracion");
            pPrograma.Pulsar("btnOpcionIndex0");
            Programa.Campo<RadioButton>(pPrograma.Pantalla, "opt0Si").Checked = true;
            Programa.Campo<RadioButton>(pPrograma.Pantalla, "opt0Castellano").Checked = true;
            if (pCuenta.Length == 0)
                pPrograma.Escribir("cbo0ModPago", "Carta de pago");
            string[] campos = { "txt0IBANDIG", "txt0CCCENT", "txt0CCCSUC", "txt0CCCDIG", "txt0CCCCTA" };
            for (int i = 0; i < pCuenta.Length; i++)
                Programa.Escribir(Cierre.Controles(pPrograma.Pantalla).First(c => c.Name == campos[i]), pCuenta[i]);
            Programa.Escribir(Cierre.Controles(pPrograma.Pantalla).First(c => c.Name == "cbo0Asignacion" && c.Visible), "Ninguna");
            pPrograma.Pulsar("btnGuardarCancelarIndex0");
        }

        /// <summary>A return of the taxpayer and spouse sent to the host from this workstation (a refund to an account
        /// of an entity WCorpODe has as active, its question answered Yes).</summary>
        public static void EnviadaAlHost(this Programa pPrograma, string pNif, string pNifConyuge)
        {
            pPrograma.DeclaracionDelPuesto(pNif, pNifConyuge, "8000");
            pPrograma.Respuesta = DialogResult.Yes;
            pPrograma.CerrarEnElPuesto("76", "2077", "0024", "00", "3102575766");
            pPrograma.Respuesta = null;
        }

        /// <summary>The menu item's search of a taxpayer's folders on the host (HapfFrm18ConsultaDeclaracion): the
        /// NIF typed, Buscar; the folders listed.</summary>
        public static DataGridView Buscar(this Programa pPrograma, string pMenu, string pNif)
        {
            pPrograma.Pulsar(pMenu);
            pPrograma.Escribir("txt0NIF", pNif);
            pPrograma.Pulsar("btnBuscar");
            return Programa.Campo<DataGridView>(pPrograma.Pantalla, "dgv0Carpetas");
        }

        /// <summary>The text of a PDF (pdftotext).</summary>
        public static string Texto(string pPdf)
        {
            return Process.Start(new ProcessStartInfo("pdftotext", "\"" + pPdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false }).StandardOutput.ReadToEnd();
        }

        /// <summary>
        /// Copies of the reports the program writes under Informes from now on, as they are when written: the office
        /// prints them at once (with the PDF reader of its workstation, which this machine has not) and deletes them.
        /// </summary>
        public static FileSystemWatcher Informes(List<string> pCopias)
        {
            FileSystemWatcher vigia = new FileSystemWatcher(HAPFParametros.RutaInformes, "*.pdf") { EnableRaisingEvents = true };
            vigia.Changed += (s, e) =>
            {
                try
                {
                    string copia = Path.Combine(Path.GetTempPath(), "hapf00_" + e.Name);
                    File.Copy(e.FullPath, copia, true);
                    lock (pCopias)
                        if (!pCopias.Contains(copia))
                            pCopias.Add(copia);
                }
                catch (IOException)
                {
                }
            };
            return vigia;
        }

        /// <summary>Runs SQL on the office's DB2 (its stand-in) over the connection the program opens; values as @p0, @p1, ...</summary>
        public static void Db2(string pSql, params object[] pValores)
        {
            FensaFen.DAO.HapfDaoConexionDB2 db2 = new FensaFen.DAO.HapfDaoConexionDB2();
            db2.AbrirConexion("A");
            try
            {
                DB2Command orden = new DB2Command { Connection = db2.Conexion, CommandText = pSql, CommandType = CommandType.Text };
                for (int i = 0; i < pValores.Length; i++)
                    orden.Parameters.Add(new DB2Parameter("@p" + i, DB2Type.VarChar, 0) { Value = pValores[i], Direction = ParameterDirection.Input });
                orden.ExecuteNonQuery();
            }
            finally
            {
                db2.CerrarConexion();
            }
        }

        /// <summary>What the host stand-in keeps of the folders sent to it.</summary>
        public static System.Xml.Linq.XElement[] CarpetasDelHost(string pNif)
        {
            string fichero = Path.Combine(Cierre.Datos, "Host", "Carpetas.xml");
            return File.Exists(fichero) ? System.Xml.Linq.XDocument.Load(fichero).Root.Elements("Carpeta").Where(c => (string)c.Attribute("nif") == pNif).ToArray() : new System.Xml.Linq.XElement[0];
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
