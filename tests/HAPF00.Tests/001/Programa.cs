using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using FensaFen.Logica;
using FensaFen.Negocio;
using HAPF00.Negocio;
using HAPF00.Presentacion;
using HAPF00.Tests.DAO;

namespace HAPF00.Tests.Presentacion
{
    /// <summary>
    /// The program as Program.Main runs it, for the tests that drive its windows. Every such test runs through
    /// <see cref="Ejecutar"/> on one UI thread (Windows Forms under Mono keeps to the thread of its first window), on
    /// fresh copies of the shipped databases and with the statics a start sets put back. A timer, started before the
    /// start, notes the text of each modal dialog and answers it: message boxes with the next of Respuestas (else
    /// Respuesta, else their first button), the program's own dialogs with the next of Acciones, run after the tick so
    /// that the message boxes it raises are answered too (else Cancel).
    /// </summary>
    internal sealed class Programa : IDisposable
    {
        private const BindingFlags Miembros = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>Mono's flag of a form whose Load is over and that has been shown.</summary>
        private static readonly FieldInfo Mostrado = typeof(Form).GetField("shown_raised", Miembros);
        private static readonly BlockingCollection<Action> pendientes = new BlockingCollection<Action>();
        private static readonly string dirBDConfig;
        private static readonly string dirBDDatos;

        public readonly List<string> Mensajes = new List<string>();
        public readonly Queue<DialogResult> Respuestas = new Queue<DialogResult>();
        public DialogResult? Respuesta;
        public readonly Queue<Action<Form>> Acciones = new Queue<Action<Form>>();
        private readonly HashSet<Form> vistos = new HashSet<Form>();
        /// <summary>The screens the main window showed: the frame drops them undisposed, and their refresh timers must stop with the test.</summary>
        private readonly List<Control> pantallas = new List<Control>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        public HAPFFrmVentanaMarco Marco;

        static Programa()
        {
            BasesDeDatosHapf00.Preparar();
            dirBDConfig = HAPFNegocioConfig.DirBDConfig;
            dirBDDatos = HAPFNegocioConfig.DirBDDatos;
            Thread hilo = new Thread(() =>
            {
                foreach (Action accion in pendientes.GetConsumingEnumerable())
                    accion();
            });
            hilo.IsBackground = true;
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.Start();
        }

        /// <summary>Runs pAccion on the program's UI thread and hands back what it throws.</summary>
        public static void EnHiloUI(Action pAccion)
        {
            Exception fallo = null;
            using (ManualResetEventSlim hecho = new ManualResetEventSlim())
            {
                pendientes.Add(() =>
                {
                    try { pAccion(); }
                    catch (Exception ex) { fallo = ex; }
                    finally { hecho.Set(); }
                });
                hecho.Wait();
            }
            if (fallo != null)
                ExceptionDispatchInfo.Capture(fallo).Throw();
        }

        /// <summary>
        /// Runs pPrueba with the program on fresh databases, THAPFPAR 37 = pIdioma ("" = no language saved yet) and
        /// pParametros written, then pPreparar run on the databases; with pArrancar the program is started.
        /// </summary>
        public static void Ejecutar(Action<Programa> pPrueba, string pIdioma = "C", Dictionary<short, string> pParametros = null, bool pArrancar = true, Action pPreparar = null)
        {
            EnHiloUI(() =>
            {
                using (Programa programa = new Programa(pIdioma, pParametros))
                {
                    if (pPreparar != null)
                        pPreparar();
                    if (pArrancar)
                        programa.Arrancar();
                    pPrueba(programa);
                }
            });
        }

        /// <summary>
        /// Starts the program as Program.Main does (saved language, then the main window, in place of one already open)
        /// on the databases as they are; hands back the start's own messages and forgets them.
        /// </summary>
        public List<string> Arrancar()
        {
            if (Marco != null)
            {
                PararPantallas();
                Marco.Dispose();
            }
            Mensajes.Clear();
            using (new HapfFrm23Inicial(HAPFParametros.Idioma)) { }
            Marco = new HAPFFrmVentanaMarco();
            Marco.pnlMarco.ControlAdded += (s, e) => pantallas.Add(e.Control);
            Marco.Show();
            Application.DoEvents();
            List<string> mensajes = new List<string>(Mensajes);
            Mensajes.Clear();
            return mensajes;
        }

        /// <summary>Runs SQL on one of the program's database files (pFichero: its name); values as @p0, @p1, ...</summary>
        public static object Sql(string pFichero, string pSql, params object[] pValores)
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

        private Programa(string pIdioma, Dictionary<short, string> pParametros)
        {
            HAPFNegocioConfig.DirBDConfig = dirBDConfig;
            HAPFNegocioConfig.DirBDDatos = dirBDDatos;
            HAPFNegocioConfig.ConfigBDNameNH = "BdRentaPatrimonio17.sqlite";
            HAPFNegocioConfig.DatosBDNameNH = "BdDatosRentaPatrimonio17.sqlite";
            foreach (string fichero in new[] { HAPFNegocioConfig.ConfigBDNameNH, HAPFNegocioConfig.DatosBDNameNH })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BD", fichero), Path.Combine(dirBDConfig, fichero), true);
            Dictionary<short, string> parametros = new Dictionary<short, string> { { 37, pIdioma } };
            if (pParametros != null)
                foreach (KeyValuePair<short, string> parametro in pParametros)
                    parametros[parametro.Key] = parametro.Value;
            HAPFopLocator.GetInstance().ParametrosDAO.Modificar(parametros, "A");

            Hapf00Declaraciones.ImpuestoActual = "PF";
            Hapf00Declaraciones.ParametrosGenerales.TipoEntrada = "A";
            Hapf00Declaraciones.ParametrosGenerales.ESConsulta = false;
            Hapf00Declaraciones.ListaContribuyentes = new Collection<Contribuyente>();
            Hapf00Declaraciones.Carpeta00 = new Carpeta(true);
            Hapf00Declaraciones.Carpeta00.estado.numCar = string.Empty;
            Hapf00Declaraciones.DeclaracionModificada = false;
            Hapf00Declaraciones.ESEuskera = false;
            HAPFopLocator.GetInstance().ParametrosDAO.Consultar("A");
            timer.Tick += delegate { Responder(); };
            timer.Start();
        }

        public PantallaMarco Pantalla { get { return Marco.PantallaMarco; } }

        /// <summary>The errors the program's error window shows (under Mono, instead of the ErrorProvider).</summary>
        public static string Errores
        {
            get { return Hapf00UtilFunciones.VentanaErrorNoWindows.Visible ? Hapf00UtilFunciones.VentanaErrorNoWindows.Controls[0].Text : string.Empty; }
        }

        private void Responder()
        {
            // A dialog is answered once shown: during its Load (a DoEvents there runs this timer) it is not ready.
            foreach (Form dialogo in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !(f is HAPFFrmEnEspera) && (bool)Mostrado.GetValue(f) && vistos.Add(f)).ToList())
            {
                FieldInfo texto = dialogo.GetType().GetField("msgbox_text", Miembros);
                if (texto != null)
                {
                    Mensajes.Add((string)texto.GetValue(dialogo));
                    MessageBoxButtons botones = (MessageBoxButtons)dialogo.GetType().GetField("msgbox_buttons", Miembros).GetValue(dialogo);
                    dialogo.DialogResult = Respuestas.Count > 0 ? Respuestas.Dequeue() : Respuesta ?? PrimerBoton(botones);
                }
                else if (Acciones.Count > 0)
                    dialogo.BeginInvoke(Acciones.Dequeue(), dialogo);
                else
                    dialogo.DialogResult = DialogResult.Cancel;
            }
        }

        private static DialogResult PrimerBoton(MessageBoxButtons pBotones)
        {
            switch (pBotones)
            {
                case MessageBoxButtons.YesNo:
                case MessageBoxButtons.YesNoCancel: return DialogResult.Yes;
                case MessageBoxButtons.RetryCancel: return DialogResult.Retry;
                case MessageBoxButtons.AbortRetryIgnore: return DialogResult.Abort;
                default: return DialogResult.OK;
            }
        }

        /// <summary>A field of a form or screen by its name.</summary>
        public static T Campo<T>(object pObjeto, string pNombre)
        {
            for (Type tipo = pObjeto.GetType(); tipo != null; tipo = tipo.BaseType)
            {
                FieldInfo campo = tipo.GetField(pNombre, Miembros | BindingFlags.DeclaredOnly);
                if (campo != null)
                    return (T)campo.GetValue(pObjeto);
            }
            throw new ArgumentException(pNombre);
        }

        private static void Lanzar(object pObjeto, string pMetodo, object pArgumento)
        {
            pObjeto.GetType().GetMethod(pMetodo, Miembros, null, new[] { pArgumento.GetType() }, null).Invoke(pObjeto, new[] { pArgumento });
        }

        /// <summary>Types a value (or picks a combo's item by its text) and leaves the field; false when its check keeps the focus.</summary>
        public static bool Escribir(Control pCampo, string pTexto)
        {
            ComboBox combo = pCampo as ComboBox;
            if (combo != null)
                combo.SelectedIndex = combo.Items.Cast<object>().Select(combo.GetItemText).ToList().IndexOf(pTexto);
            else
                pCampo.Text = pTexto;
            CancelEventArgs validacion = new CancelEventArgs();
            Lanzar(pCampo, "OnValidating", validacion);
            if (!validacion.Cancel)
            {
                Lanzar(pCampo, "OnValidated", EventArgs.Empty);
                Lanzar(pCampo, "OnLeave", EventArgs.Empty);
            }
            Application.DoEvents();
            return !validacion.Cancel;
        }

        public bool Escribir(string pCampo, string pTexto)
        {
            return Escribir(Campo<Control>(Pantalla, pCampo), pTexto);
        }

        /// <summary>
        /// Clicks a control (of a dialog: no DoEvents after it, as under Mono that keeps the ShowDialog of a dialog
        /// that closed itself from returning), or by name a menu item or a control of the main window (a renta
        /// toolbar button also in the bar's overflow) or a control of the screen.
        /// </summary>
        public static void Pulsar(Control pControl)
        {
            Lanzar(pControl, "OnClick", EventArgs.Empty);
        }

        public void Pulsar(string pNombre)
        {
            ToolStripMenuItem menu;
            // A toolbar button may sit in its bar's overflow (the window is not maximized without a window manager).
            Control boton = Marco.Controls.Find(pNombre, true).FirstOrDefault() ?? Marco.Controls.Find("toolStrip1", true).Cast<ToolStrip>()
                .SelectMany(b => b.Items.OfType<ToolStripControlHost>()).Select(h => h.Control).FirstOrDefault(c => c.Name == pNombre);
            if (Marco.Menus.TryGetValue(pNombre, out menu))
                menu.PerformClick();
            else
                Pulsar(boton ?? Campo<Control>(Pantalla, pNombre));
            Application.DoEvents();
        }

        /// <summary>Archivo › Autoliquidación Renta › Nueva, "Declaración SIN Datos Fiscales", and a single declarant typed in A1000.</summary>
        public void NuevaDeclaracion(string pNif, string pNombre, string pApellido)
        {
            Pulsar("mnuAARNueva");
            Pulsar("btnSinDatosFiscales");
            Escribir("txt0DNIIndex0", pNif);
            Escribir("txt0NOMBREIndex0", pNombre);
            Escribir("txt0APE1Index0", pApellido);
            Escribir("txt0APE2Index0", pApellido);
            Escribir("txt1FECNACIndex0", "15/03/1970");
            Escribir("cbo1SEXOIndex0", "Varón");
            Escribir("cbo0ESTCIV", "Soltero/a");
        }

        /// <summary>On the general summary (message 354: no way of taxation yet): Individual taken, the declarant ticked in its dialog.</summary>
        public void TributacionIndividual()
        {
            Acciones.Enqueue(opcion =>
            {
                ((FormBase)opcion).CtrChk["chk0REAL"][0].Checked = true;
                Pulsar(Campo<Control>(opcion, "btnGuardarCancelarIndex0"));
            });
            Pulsar("opt0TipDecIndex1");
        }

        /// <summary>Stops the refresh timers of the screens shown so far, which would repaint a disposed main window.</summary>
        private void PararPantallas()
        {
            foreach (PantallaMarco pantalla in pantallas.OfType<PantallaMarco>())
                Campo<System.Windows.Forms.Timer>(pantalla, "timer1").Stop();
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
            Hapf00Declaraciones.DeclaracionModificada = false;
            Hapf00Declaraciones.Carpeta00.estado.numCar = string.Empty;
            Hapf00Declaraciones.ParametrosGenerales.ESConsulta = false;
            foreach (Form abierto in Application.OpenForms.Cast<Form>().Where(f => !(f is VentanaErrorNoWindows)).ToList())
                abierto.Dispose();
            PararPantallas();
            Hapf00UtilFunciones.VentanaErrorNoWindows.Clear();
            Application.DoEvents();
            // The windows' drawing objects are finalized now, while this thread draws nothing (libgdiplus is not thread-safe).
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
