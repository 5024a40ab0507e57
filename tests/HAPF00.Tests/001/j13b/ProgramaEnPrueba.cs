using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FensaFen.Logica;
using FensaFen.Negocio;
using HAPF00.Negocio;
using HAPF00.Presentacion;
using HAPF00.Tests.DAO;

namespace HAPF00.Tests.Presentacion
{
    /// <summary>
    /// The program started as Program.Main starts it (saved language, HapfFrm23Inicial, HAPFFrmVentanaMarco) on fresh
    /// copies of the shipped databases, and the user's actions on its controls: typing in a field (its Validating and
    /// Leave run), clicking a button, a menu item or a node of the tree menu. Message boxes that open meanwhile are
    /// answered (with Respuesta or their default button) and their texts kept in Mensajes.
    /// </summary>
    internal sealed class ProgramaEnPrueba : IDisposable
    {
        private const BindingFlags Miembro = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        private readonly Timer temporizador = new Timer { Interval = 100 };

        public HAPFFrmVentanaMarco Marco { get; private set; }

        /// <summary>Texts of the message boxes answered so far.</summary>
        public List<string> Mensajes { get; } = new List<string>();

        public ProgramaEnPrueba()
        {
            BasesDeDatosHapf00.Preparar();
            foreach (string fichero in new[] { HAPFNegocioConfig.ConfigBDNameNH, HAPFNegocioConfig.DatosBDNameNH })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BD", fichero), Path.Combine(HAPFNegocioConfig.DirBDDatos, fichero), true);
            Hapf00Declaraciones.ImpuestoActual = "PF";
            Hapf00Declaraciones.ParametrosGenerales.TipoEntrada = "A";
            Hapf00Declaraciones.ListaContribuyentes = new Collection<Contribuyente>();
            HAPFopLocator.GetInstance().ParametrosDAO.Modificar(new Dictionary<short, string> { { 37, "C" } }, "A");
            HAPFopLocator.GetInstance().ParametrosDAO.Consultar("A");
            using (HapfFrm23Inicial inicial = new HapfFrm23Inicial(HAPFParametros.Idioma)) { }
            // As Program.Main: an exception in an event of a control goes to the program's error treatment.
            Application.ThreadException += GuardarExcepcion;
            temporizador.Tick += ResponderMensajes;
            temporizador.Start();
            Marco = new HAPFFrmVentanaMarco();
            Marco.Show();
            Application.DoEvents();
        }

        /// <summary>Exceptions that reached the message loop (Program.Main shows them through TratamientoError).</summary>
        public List<Exception> Excepciones { get; } = new List<Exception>();

        private void GuardarExcepcion(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            Excepciones.Add(e.Exception);
        }

        /// <summary>The buttons of a message box, in their order.</summary>
        private static readonly Dictionary<MessageBoxButtons, DialogResult[]> Botones = new Dictionary<MessageBoxButtons, DialogResult[]>
        {
            { MessageBoxButtons.OK, new[] { DialogResult.OK } },
            { MessageBoxButtons.OKCancel, new[] { DialogResult.OK, DialogResult.Cancel } },
            { MessageBoxButtons.YesNo, new[] { DialogResult.Yes, DialogResult.No } },
            { MessageBoxButtons.YesNoCancel, new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel } },
            { MessageBoxButtons.RetryCancel, new[] { DialogResult.Retry, DialogResult.Cancel } },
            { MessageBoxButtons.AbortRetryIgnore, new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore } },
        };

        /// <summary>Answers an open message box (Mono's MessageBox is a form) with its default button.</summary>
        private void ResponderMensajes(object sender, EventArgs e)
        {
            foreach (Form formulario in Application.OpenForms.Cast<Form>().ToList())
            {
                FieldInfo texto = formulario.GetType().GetField("msgbox_text", Miembro);
                if (!formulario.Visible || (texto == null && !formulario.Modal)) continue;
                if (Dialogo != null && texto == null)
                {
                    Action<Form> dialogo = Dialogo;
                    Dialogo = null;
                    dialogo(formulario);
                    continue;
                }
                if (texto == null)
                {
                    Mensajes.Add(formulario.GetType().Name);
                    formulario.Close();
                    continue;
                }
                Mensajes.Add((string)texto.GetValue(formulario));
                int boton = Array.IndexOf(Botones[Campo<MessageBoxButtons>(formulario, "msgbox_buttons")], Respuesta);
                if (boton < 0)
                    boton = (int)Campo<MessageBoxDefaultButton>(formulario, "msgbox_default") / (int)MessageBoxDefaultButton.Button2;
                Pulsar(Campo<Button[]>(formulario, "buttons")[boton]);
            }
        }

        /// <summary>The button that answers the message boxes that have it (else their default button).</summary>
        public DialogResult Respuesta { get; set; }

        /// <summary>What to do with the next dialog of the program that opens (then it is closed as a message box is).</summary>
        public Action<Form> Dialogo { get; set; }

        /// <summary>The errors shown in the program's error window (under Mono, instead of the ErrorProvider).</summary>
        public string Errores
        {
            get { return Hapf00UtilFunciones.VentanaErrorNoWindows.Visible ? Hapf00UtilFunciones.VentanaErrorNoWindows.Controls[0].Text : string.Empty; }
        }

        public PantallaMarco Pantalla { get { return Marco.PantallaMarco; } }

        public static T Campo<T>(object pObjeto, string pNombre)
        {
            for (Type tipo = pObjeto.GetType(); tipo != null; tipo = tipo.BaseType)
            {
                FieldInfo campo = tipo.GetField(pNombre, Miembro | BindingFlags.DeclaredOnly);
                if (campo != null) return (T)campo.GetValue(pObjeto);
            }
            throw new ArgumentException(pNombre);
        }

        private static void Lanzar(object pObjeto, string pMetodo, params object[] pArgumentos)
        {
            pObjeto.GetType().GetMethods(Miembro).First(m => m.Name == pMetodo && m.GetParameters().Length == pArgumentos.Length).Invoke(pObjeto, pArgumentos);
            Application.DoEvents();
        }

        /// <summary>Types a value into a field of the current screen and leaves it; false when its check keeps the focus.</summary>
        public bool Escribir(string pCampo, string pTexto)
        {
            Control control = Campo<Control>(Pantalla, pCampo);
            ComboBox combo = control as ComboBox;
            if (combo != null)
                combo.SelectedIndex = combo.Items.Cast<object>().Select(combo.GetItemText).ToList().IndexOf(pTexto);
            else
                control.Text = pTexto;
            CancelEventArgs validacion = new CancelEventArgs();
            Lanzar(control, "OnValidating", validacion);
            if (validacion.Cancel) return false;
            Lanzar(control, "OnValidated", EventArgs.Empty);
            Lanzar(control, "OnLeave", EventArgs.Empty);
            return true;
        }

        public void Pulsar(Control pControl)
        {
            Lanzar(pControl, "OnClick", EventArgs.Empty);
        }

        public void Pulsar(string pBoton)
        {
            Pulsar(Campo<Control>(Pantalla, pBoton));
        }

        /// <summary>A button of the main window's toolbars (btnMdiCalcularRenta, btnMdiGuardarRenta...).</summary>
        public void PulsarBotonera(string pBoton)
        {
            Pulsar(Marco.Controls.Find(pBoton, true).Single());
        }

        public void Menu(string pMenu)
        {
            Marco.Menus[pMenu].PerformClick();
            Application.DoEvents();
        }

        /// <summary>Clicks the node of the tree menu that opens the screen code pPantalla.</summary>
        public void Nodo(short pPantalla)
        {
            TreeView arbol = Campo<TreeView>(Marco, "mnuAplicacion");
            TreeNode nodo = Nodos(arbol.Nodes).First(n => Convert.ToString(n.Tag) == pPantalla.ToString());
            Lanzar(arbol, "OnNodeMouseClick", new TreeNodeMouseClickEventArgs(nodo, MouseButtons.Left, 1, nodo.Bounds.Right - 5, nodo.Bounds.Top + 2));
        }

        private static IEnumerable<TreeNode> Nodos(TreeNodeCollection pNodos)
        {
            foreach (TreeNode nodo in pNodos)
            {
                yield return nodo;
                foreach (TreeNode hijo in Nodos(nodo.Nodes)) yield return hijo;
            }
        }

        /// <summary>Archivo › Autoliquidación Renta › Nueva, then "Declaración SIN Datos Fiscales".</summary>
        public void NuevaSinDatosFiscales()
        {
            Menu("mnuAARNueva");
            Pulsar("btnSinDatosFiscales");
        }

        /// <summary>On A1000, the declarant's (pIndex 0) or the spouse's (1) data, as the user types them.</summary>
        public void EscribirPersona(int pIndex, string pNif, string pNombre, string pApellido1, string pApellido2, string pNacimiento, string pSexo)
        {
            string[] campos = { "txt0DNIIndex", pNif, "txt0NOMBREIndex", pNombre, "txt0APE1Index", pApellido1, "txt0APE2Index", pApellido2, "txt1FECNACIndex", pNacimiento, "cbo1SEXOIndex", pSexo };
            for (int i = 0; i < campos.Length; i += 2)
                if (!Escribir(campos[i] + pIndex, campos[i + 1]))
                    throw new InvalidOperationException(campos[i] + pIndex + ": " + Errores);
        }

        public void Dispose()
        {
            Application.ThreadException -= GuardarExcepcion;
            temporizador.Stop();
            temporizador.Dispose();
            Hapf00Declaraciones.DeclaracionModificada = false;
            Marco.Dispose();
            Hapf00UtilFunciones.VentanaErrorNoWindows.Clear();
        }
    }
}
