using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FensaFen.Logica;
using FensaFen.Negocio;
using HAPF00.Negocio;
using HAPF00.Presentacion;
using HAPF00.Tests.DAO;

namespace HAPF00.Tests.Presentacion.J13c
{
    /// <summary>
    /// Starts the program as Program.Main does (saved language, then the main window) on fresh copies of the shipped
    /// databases, and answers the modal dialogs it opens: a timer on the UI thread notes each dialog's caption and
    /// text and closes it with the answer the test chose.
    /// </summary>
    internal sealed class Programa : IDisposable
    {
        public readonly HAPFFrmVentanaMarco Marco;
        /// <summary>The texts of the message boxes shown, in order.</summary>
        public readonly List<string> Dialogos = new List<string>();
        /// <summary>The answer given to message boxes.</summary>
        public DialogResult Respuesta = DialogResult.OK;
        /// <summary>What the user does on each of the program's own dialogs, in the order they open.</summary>
        public readonly Queue<Action<Form>> Acciones = new Queue<Action<Form>>();
        private readonly HashSet<Form> vistos = new HashSet<Form>();
        private readonly Timer timer = new Timer { Interval = 50 };

        private Programa(bool pBasesNuevas, string pBancoGest, Action pPreparar)
        {
            BasesDeDatosHapf00.Preparar();
            if (pBasesNuevas)
            {
                string bd = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BD");
                foreach (string fichero in new[] { HAPFNegocioConfig.ConfigBDNameNH, HAPFNegocioConfig.DatosBDNameNH })
                    File.Copy(Path.Combine(bd, fichero), Path.Combine(HAPFNegocioConfig.DirBDConfig, fichero), true);
                HAPFopLocator.GetInstance().ParametrosDAO.Modificar(new Dictionary<short, string> { { 11, pBancoGest }, { 37, "C" } }, "A");
                // The run falls in the filing period of every channel (THAPFPFEC 3 agency, 2 bank, 4 private user).
                Ejecutar(HAPFNegocioConfig.ConfigBDNameNH, "UPDATE THAPFPFEC SET FECINI = @p0, FECFIN = @p0 WHERE DOMICILIACION = 'S'",
                    DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
                if (pPreparar != null)
                    pPreparar();
            }

            timer.Tick += delegate { Responder(); };
            timer.Start();

            Hapf00Declaraciones.ImpuestoActual = "PF";
            Hapf00Declaraciones.ParametrosGenerales.TipoEntrada = "A";
            Hapf00Declaraciones.ListaContribuyentes = new Collection<Contribuyente>();
            HAPFopLocator.GetInstance().ParametrosDAO.Consultar("A");
            using (new HapfFrm23Inicial(HAPFParametros.Idioma)) { }
            Marco = new HAPFFrmVentanaMarco();
            Marco.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// Starts the program on fresh databases; pBancoGest is THAPFPAR 11 ("" private user, "G" agency, "B" bank),
        /// pPreparar runs on the databases before the start.
        /// </summary>
        public static Programa Arrancar(string pBancoGest = "", Action pPreparar = null)
        {
            return new Programa(true, pBancoGest, pPreparar);
        }

        /// <summary>Starts the program again on the databases the last run left.</summary>
        public static Programa Rearrancar()
        {
            return new Programa(false, null, null);
        }

        /// <summary>Runs SQL on one of the program's database files (pFichero: its name); values as @p0, @p1, ...</summary>
        public static object Ejecutar(string pFichero, string pSql, params object[] pValores)
        {
            using (SQLiteConnection conexion = new SQLiteConnection("Data Source=" + Path.Combine(HAPFNegocioConfig.DirBDConfig, pFichero)))
            using (SQLiteCommand orden = new SQLiteCommand(pSql, conexion))
            {
                conexion.Open();
                for (int i = 0; i < pValores.Length; i++)
                    orden.Parameters.AddWithValue("@p" + i, pValores[i]);
                return orden.ExecuteScalar();
            }
        }

        private void Responder()
        {
            foreach (Form dialogo in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !(f is HAPFFrmEnEspera) && vistos.Add(f)).ToList())
            {
                FieldInfo texto = dialogo.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (texto != null)
                {
                    Dialogos.Add((string)texto.GetValue(dialogo));
                    dialogo.DialogResult = Respuesta;
                }
                else if (Acciones.Count > 0)
                {
                    // Run after this tick, so the timer answers the message boxes the action opens.
                    Action<Form> accion = Acciones.Dequeue();
                    dialogo.BeginInvoke((MethodInvoker)(() => accion(dialogo)));
                }
                else
                    dialogo.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>Types pTexto into a field as the user does: enter, text, leave (validation included).</summary>
        public static void Escribir(Control pCampo, string pTexto)
        {
            pCampo.Focus();
            pCampo.Text = pTexto;
            CancelEventArgs validar = new CancelEventArgs();
            Invocar(pCampo, "OnValidating", validar);
            if (!validar.Cancel)
                Invocar(pCampo, "OnValidated", EventArgs.Empty);
            Invocar(pCampo, "OnLeave", EventArgs.Empty);
            Application.DoEvents();
        }

        /// <summary>Clicks a control, menu item or toolbar button.</summary>
        public static void Pulsar(object pControl)
        {
            if (pControl is ToolStripItem)
                ((ToolStripItem)pControl).PerformClick();
            else
                Invocar(pControl, "OnClick", EventArgs.Empty);
            Application.DoEvents();
        }

        /// <summary>A field of a form or screen by its name.</summary>
        public static T Campo<T>(object pPantalla, string pNombre)
        {
            for (Type tipo = pPantalla.GetType(); tipo != null; tipo = tipo.BaseType)
            {
                FieldInfo campo = tipo.GetField(pNombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (campo != null)
                    return (T)campo.GetValue(pPantalla);
            }
            throw new ArgumentException(pNombre);
        }

        /// <summary>Clicks the node of the screen tree with the given option, as MnuAplicacionNodeMouseClick receives it.</summary>
        public void PulsarNodo(int pOpcion)
        {
            TreeView arbol = Campo<TreeView>(Marco, "mnuAplicacion");
            TreeNode nodo = arbol.Nodes.Cast<TreeNode>().First(n => Convert.ToInt32(n.Tag) == pOpcion);
            Invocar(Marco, "MnuAplicacionNodeMouseClick", arbol, new TreeNodeMouseClickEventArgs(nodo, MouseButtons.Left, 1, 0, 0));
            Application.DoEvents();
        }

        public static object Invocar(object pObjeto, string pMetodo, params object[] pArgumentos)
        {
            for (Type tipo = pObjeto.GetType(); tipo != null; tipo = tipo.BaseType)
            {
                MethodInfo metodo = tipo.GetMethod(pMetodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null,
                    pArgumentos.Select(a => a.GetType()).ToArray(), null);
                if (metodo != null)
                    return metodo.Invoke(pObjeto, pArgumentos);
            }
            throw new ArgumentException(pMetodo);
        }

        public void Dispose()
        {
            timer.Stop();
            Hapf00Declaraciones.DeclaracionModificada = false;
            Hapf00Declaraciones.Carpeta00.estado.numCar = string.Empty;
            Marco.Dispose();
            timer.Dispose();
            Application.DoEvents();
        }
    }
}
