/*
 * Wraps a drop-down-list combo box that holds ValorCombo pairs, showing Texto and returning Valor,
 * and draws its items itself. Inicializar must run before CargarDato, which appends to the shared
 * BindingList and rebinds while the cargando flag is raised, so the resulting selection changes
 * are not reported. PosicionarEN and TextBD translate between stored values and the selection.
 * PonerColor recomputes the background on focus, enable, selection and Obligatorio changes. Nombre
 * and Index are derived lazily from Name.
 */
namespace HAPF00.Presentacion
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Reflection;
    using HAPF00.Utilidades;

    /// <summary>
    /// Nombre: ComboBoxConFormato
    /// Ancestor: Combobox
    /// Descripcion: ComboBox con formato
    /// </summary>
    public class ComboBoxConFormato : ComboBox
    {
        /// <summary>
        /// Constante que significa que no hay nada seleccionado
        /// </summary>
        public const string SinSeleccionar = "-1";

        #region Variables

        private bool bolObligatorio = false;

        public bool Obligatorio
        {
            get { return bolObligatorio; }
            set 
            { 
                bolObligatorio = value;
                // Repainting right away lets a required, empty combo show its warning colour
                // without waiting for a focus change.
                PonerColor();
            }
        }
        /// <summary>
        /// Manejador de evento de que hay que rellenar el combo.
        /// </summary>
        public delegate void RellenarComboHandler();

        /// <summary>
        /// Evento para obtener los datos del combo.
        /// </summary>
        public RellenarComboHandler RellenarCombo;
        #endregion

        #region Clase ValorCombo
        /// <summary>
        /// Clase que modela los datos de un combo
        /// </summary>
        public class ValorCombo
        {
            /// <summary>
            /// Valor que tiene un elemento del combo
            /// </summary>
            public string Valor { get; set; }

            /// <summary>
            /// Texto visible de cada elemento del combo
            /// </summary>
            public string Texto { get; set; }
        }
        /// <summary>
        /// Valores en el combo
        /// </summary>
        private BindingList<ValorCombo> valores = null;
        #endregion


        string nombre = string.Empty;
        int index = -1;
        /// <summary>
        /// True only while CargarDato runs. OnSelectedIndexChanged checks it to swallow the index
        /// changes caused by rebinding.
        /// </summary>
        bool cargando = false;
        #region CONSTRUCTOR

        public ComboBoxConFormato()
        {
            // DropDownList forbids typing, so the selection is always either a list item or index
            // -1.
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            InitializeComponent();
        }

        #endregion

        #region EVENTOS

        #region OnPaint

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }


        #endregion

        #region Color segun el foco
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            PonerColor();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            PonerColor();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            PonerColor();
        }

        #endregion Color segun el foco

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            // While loading, the base event is skipped as well, so SelectedIndexChanged
            // subscribers, PonerColor and ControlChanged all stay silent.
            if (!cargando)
            {
                base.OnSelectedIndexChanged(e);
                PonerColor();
                Hapf00UtilFunciones.ControlChanged(this);
            }
        }
        #region OnMouseDown

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Mouse presses on a disabled combo are not passed to the base, so the list does not
            // open.
            if (this.Enabled)
                base.OnMouseDown(e);
        }
        #endregion

        #region EnableDisplayComboDrawItem

        private void EnableDisplayComboDrawItem(object sender, DrawItemEventArgs e)
        {
            Rectangle bounds = e.Bounds;
            ComboBoxConFormato obj = (ComboBoxConFormato)sender;
            // Index -1 is the empty edit area. It is highlighted only while it has focus, and
            // otherwise nothing is painted.
            if (e.Index == -1 && (e.State & DrawItemState.Focus) == DrawItemState.Focus)
            {
                e.Graphics.FillRectangle(new SolidBrush(SystemColors.Highlight), bounds);
                e.DrawFocusRectangle();
            }
            if (e.Index >= 0)
            {
                string Texto = "";
                // With a data source, the text comes from GetItemText, which uses the
                // DisplayMember. Without one, the item's ToString is drawn.
                if (this.DataSource != null)
                    Texto = GetItemText(obj.Items[e.Index]);
                else
                    Texto = this.Items[e.Index].ToString();
                // The disabled state is checked before the selected state, so a disabled item is
                // drawn black on light grey even if it is selected.
                if ((e.State & DrawItemState.Disabled) == DrawItemState.Disabled)
                {
                    e.Graphics.FillRectangle(new SolidBrush(Color.LightGray), bounds);
                    e.Graphics.DrawString(Texto,
                    e.Font, Brushes.Black, bounds);
                    e.DrawFocusRectangle();
                }
                else
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                    {
                        e.Graphics.FillRectangle(new SolidBrush(SystemColors.Highlight), bounds);
                        e.Graphics.DrawString(Texto,
                        e.Font, Brushes.White, bounds);
                        e.DrawFocusRectangle();
                    }
                    else
                    {
                        e.Graphics.FillRectangle(new SolidBrush(Color.White), bounds);
                        e.Graphics.DrawString(Texto,
                        e.Font, Brushes.Black, bounds);
                        e.DrawFocusRectangle();
                    }
            }
        }
        #endregion
        #endregion

        #region PonerColor
        /// <summary>
        /// The checks run in priority order: disabled gives the control colour, focused gives light
        /// blue, and optional or filled gives the window colour. Only a required combo with no
        /// selection turns salmon, and only while ImpuestoActual equals "PT". For example, with
        /// Obligatorio true, SelectedIndex -1, no focus and ImpuestoActual "PT", the result is
        /// salmon.
        /// </summary>
        private void PonerColor()
        {
            if (!this.Enabled)
                this.BackColor = Color.FromKnownColor(KnownColor.Control);
            else
                if (this.Focused)
                    this.BackColor = Color.LightBlue;
                else
                    if (!Obligatorio || this.SelectedIndex != -1)
                        this.BackColor = Color.FromKnownColor(KnownColor.Window);
                    else
                        if (Negocio.Hapf00Declaraciones.ImpuestoActual == "PT")
                            this.BackColor = Color.Salmon;
                        else
                            this.BackColor = Color.FromKnownColor(KnownColor.Window);
        }
        #endregion PonerColor

        #region INICIALIZAR
        /// <summary>
        /// Inicializa el combo.
        /// </summary>
        public void Inicializar()
        {
            // Replaces any earlier list and unbinds, so previous items disappear. CargarDato
            // depends on this call because valores starts null.
            valores = new BindingList<ValorCombo>();
            this.DataSource = null;
            this.DisplayMember = "Texto";
            this.ValueMember = "Valor";
        }

        /// <summary>
        /// Metodo para cargar un nuevo valor en el combobox 
        /// </summary> 
        public void CargarDato(string texto, string valor)
        {
            cargando = true;
            // Each load rebinds the whole list and clears the selection, so after loading n items
            // the combo shows nothing selected.
            valores.Add(new ValorCombo() { Texto = texto, Valor = valor });
            this.DataSource = valores;
            this.SelectedIndex = -1;
            cargando = false;
        }
        #endregion

        #region TextBD
        /// <summary>
        /// Metodo para obtener el resultado seleccionado 
        /// en el combobox 
        /// </summary> 
        public string TextBD()
        {
            // Returns an empty string when nothing is selected. Otherwise it casts the selected
            // item, so every item must be a ValorCombo.
            if (this.SelectedItem == null)
                return string.Empty;
            else
            return ((ValorCombo)this.SelectedItem).Valor;
        }
        #endregion

        #region PosicionValor

        /// <summary>
        /// Busca si el caracter pasado esta en la cadena en la BD.
        /// </summary> 
        public int PosicionValor(string valor)
        {
            int i = -1;

            // A linear scan that returns the first match. Duplicates resolve to the lowest index,
            // and a missing value gives -1. For example, with items whose Valor is "A" and "B",
            // PosicionValor("B") returns 1.
            for (int cont = 0; cont < this.Items.Count; cont++)
            {
                if (((ValorCombo)(this.Items[cont])).Valor == valor)
                {
                    i = cont;
                    break;
                }
            }
            return i;
        }
        #endregion PosicionValor

        #region PosicionarEN

        /// <summary>
        /// Método que se sitúa en la opción que el campo tiene en BD
        /// </summary>
        /// <param name="valor"></param>
        public void PosicionarEN(string valor)
        {
            // SinSeleccionar clears the selection. Any other value selects its position, which
            // also ends as no selection (-1) when the value is not found.
            if (valor != SinSeleccionar)
            {
                SelectedIndex = PosicionValor(valor);
            }
            else
            {
                this.SelectedIndex = -1;
                this.SelectedIndex = -1;
            }
        }
        #endregion PosicionarEN

        #region Miembros de IcomboConValor

        public string Nombre
        {
            get
            {
                if (nombre.Length == 0)
                    Hapf00UtilFunciones.ObtenerNombreIndex(this.Name, ref nombre, ref index);
                return nombre;
            }
        }

        public int Index
        {
            get
            {
                if (nombre.Length == 0)
                    Hapf00UtilFunciones.ObtenerNombreIndex(this.Name, ref nombre, ref index);
                return index;
            }
        }

        #endregion


        #region CLONE

        public ComboBoxConFormato Clone()
        {
            object oValue;
            // Creates a fresh instance of the runtime type through its parameterless constructor,
            // then copies, by name, the fields that GetFields returns. Properties, items and
            // binding state are not part of the copy.
            Type t = Type.GetType(this.GetType().AssemblyQualifiedName);
            ComboBoxConFormato newObj = (ComboBoxConFormato)Activator.CreateInstance(t);

            foreach (FieldInfo info in this.GetType().GetFields())
            {
                oValue = info.GetValue(this);
                newObj.GetType().GetField(info.Name).SetValue(newObj, oValue);
            }
            return newObj;
        }
        #endregion
        #region Miembros de IDisposable

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit Dispose call. The base cleanup
            // always follows.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion CLONE
        #region Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.DrawItem += new DrawItemEventHandler(EnableDisplayComboDrawItem);
        }
        #endregion
    }
}
