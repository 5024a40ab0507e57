namespace HAPF00.Presentacion
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    using HAPF00.Negocio;

    /// <summary>
    /// Control para teclear una fecha (dd/mm/aaaa; en euskera se muestra aaaa/mm/dd, el formato corto de la cultura con
    /// la que el programa lee el texto). La fecha tecleada se lee en <see cref="Fecha"/>
    /// (DateTime.MinValue si no hay fecha válida) y su validez (vacía también lo es) en <see cref="ESFechaValida"/>.
    /// </summary>
    public class ControlFecha : UserControl
    {
        /// <summary>
        /// Cuándo se selecciona todo el texto al entrar en el control.
        /// </summary>
        public enum TBSeleccionarTodo
        {
            Nunca,
            Siempre
        }

        private readonly TextBox txtFecha;
        private DateTime fecha = DateTime.MinValue;
        private bool activo = true;
        private bool obligatorio;
        private string nombre = string.Empty;
        private int index = -1;
        private CultureInfo culture = CultureInfo.CurrentCulture;

        public ControlFecha()
        {
            this.txtFecha = new TextBox();
            this.txtFecha.BorderStyle = BorderStyle.FixedSingle;
            this.txtFecha.Dock = DockStyle.Fill;
            this.txtFecha.MaxLength = 10;
            this.txtFecha.KeyPress += this.TxtFechaKeyPress;
            this.txtFecha.TextChanged += this.TxtFechaTextChanged;
            this.txtFecha.Enter += this.TxtFechaEnter;
            this.txtFecha.Leave += this.TxtFechaLeave;
            this.Controls.Add(this.txtFecha);
            this.Size = new Size(90, 23);
            this.SeleccionarTodo = TBSeleccionarTodo.Siempre;
        }

        public ControlFecha(IContainer container)
            : this()
        {
            if (container != null)
                container.Add(this);
        }

        #region Propiedades

        /// <summary>Fecha tecleada, o DateTime.MinValue si el texto no es una fecha.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime Fecha
        {
            get { return this.fecha; }
        }

        /// <summary>Indica si el texto es una fecha o está vacío (una fecha no obligatoria sin teclear).</summary>
        [Browsable(false)]
        public bool ESFechaValida
        {
            get { return this.fecha != DateTime.MinValue || this.txtFecha.Text.Trim().Length == 0; }
        }

        /// <summary>
        /// Texto del control. Al asignar una fecha (con o sin hora) se muestra en el formato corto de la cultura; con
        /// <see cref="DevolverVacia"/>, un texto que no es fecha se lee vacío.
        /// </summary>
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get
            {
                if (this.DevolverVacia && !this.ESFechaValida)
                    return string.Empty;
                return this.txtFecha.Text;
            }
            set
            {
                DateTime valor;
                if (LeerFecha(value, this.culture, out valor))
                    this.txtFecha.Text = valor.ToString(this.culture.DateTimeFormat.ShortDatePattern, CultureInfo.InvariantCulture);
                else
                    this.txtFecha.Text = value ?? string.Empty;
            }
        }

        /// <summary>Cultura con la que se leen las fechas.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CultureInfo Culture
        {
            get { return this.culture; }
            set { this.culture = value ?? CultureInfo.CurrentCulture; }
        }

        /// <summary>Si el control admite escritura; inactivo queda en gris y de solo lectura.</summary>
        public bool Activo
        {
            get { return this.activo; }
            set
            {
                this.activo = value;
                this.txtFecha.ReadOnly = !value;
                this.txtFecha.TabStop = value;
                if (this.PermitirMuyExcepcionalmenteELEnabledAFalse)
                    this.Enabled = value;
                this.PonerColor();
            }
        }

        /// <summary>Si la fecha es obligatoria: vacía se marca en color salmón.</summary>
        public bool Obligatorio
        {
            get { return this.obligatorio; }
            set
            {
                this.obligatorio = value;
                this.PonerColor();
            }
        }

        /// <summary>Si un texto que no es fecha se lee como vacío.</summary>
        public bool DevolverVacia { get; set; }

        /// <summary>Si al desactivar el control se desactiva también (Enabled) y no solo se bloquea.</summary>
        public bool PermitirMuyExcepcionalmenteELEnabledAFalse { get; set; }

        /// <summary>Si el control se resalta mientras tiene el foco.</summary>
        public bool Remarcar { get; set; }

        /// <summary>Cuándo se selecciona el texto al entrar.</summary>
        public TBSeleccionarTodo SeleccionarTodo { get; set; }

        /// <summary>Si al completar la fecha se pasa al control siguiente.</summary>
        public bool TabularALCompletar { get; set; }

        /// <summary>Si al salir se avisa de una fecha incorrecta.</summary>
        public bool ValidarALSalir { get; set; }

        /// <summary>Nombre del campo (el nombre del control sin prefijo ni índice).</summary>
        [Browsable(false)]
        public string Nombre
        {
            get
            {
                if (this.nombre.Length == 0)
                    Hapf00UtilFunciones.ObtenerNombreIndex(this.Name, ref this.nombre, ref this.index);
                return this.nombre;
            }
        }

        /// <summary>Índice del control en su pantalla (-1 si no tiene).</summary>
        [Browsable(false)]
        public int Index
        {
            get
            {
                if (this.nombre.Length == 0)
                    Hapf00UtilFunciones.ObtenerNombreIndex(this.Name, ref this.nombre, ref this.index);
                return this.index;
            }
        }

        #endregion

        /// <summary>
        /// Se llama cuando cambia la fecha tecleada.
        /// </summary>
        public virtual void OnDateChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lee una fecha con o sin separadores (ddmmaaaa, dd/mm/aaaa, dd-mm-aaaa) o con hora.
        /// </summary>
        private static bool LeerFecha(string texto, CultureInfo cultura, out DateTime valor)
        {
            valor = DateTime.MinValue;
            if (string.IsNullOrEmpty(texto))
                return false;
            texto = texto.Trim();
            if (DateTime.TryParseExact(texto, new[] { "ddMMyyyy", "d/M/yyyy", "d-M-yyyy", "d.M.yyyy" },
                    CultureInfo.InvariantCulture, DateTimeStyles.None, out valor))
                return true;
            if (texto.Length > 8 && DateTime.TryParse(texto, cultura, DateTimeStyles.None, out valor))
            {
                valor = valor.Date;
                return true;
            }
            valor = DateTime.MinValue;
            return false;
        }

        private void PonerColor()
        {
            if (!this.activo || !this.Enabled)
                this.txtFecha.BackColor = Color.FromArgb(224, 224, 224);
            else if (this.Remarcar && this.txtFecha.Focused)
                this.txtFecha.BackColor = Color.LightBlue;
            else if (this.obligatorio && this.txtFecha.Text.Length == 0)
                this.txtFecha.BackColor = Color.Salmon;
            else
                this.txtFecha.BackColor = this.BackColor == Color.Empty ? SystemColors.Window : this.BackColor;
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            this.PonerColor();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            this.PonerColor();
        }

        private void TxtFechaKeyPress(object sender, KeyPressEventArgs e)
        {
            // Solo cifras, separadores y teclas de edición.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '/' && e.KeyChar != '-' && e.KeyChar != '.')
                e.Handled = true;
        }

        private void TxtFechaTextChanged(object sender, EventArgs e)
        {
            DateTime anterior = this.fecha;
            DateTime valor;
            this.fecha = LeerFecha(this.txtFecha.Text, this.culture, out valor) ? valor : DateTime.MinValue;
            this.PonerColor();
            this.OnTextChanged(e);
            if (anterior != this.fecha)
                this.OnDateChanged(this, e);
            if (this.TabularALCompletar && this.txtFecha.Focused && this.txtFecha.Text.Length == this.txtFecha.MaxLength && this.ESFechaValida)
                this.Parent?.SelectNextControl(this, true, true, true, true);
        }

        private void TxtFechaEnter(object sender, EventArgs e)
        {
            this.PonerColor();
            if (this.SeleccionarTodo == TBSeleccionarTodo.Siempre)
                this.txtFecha.SelectAll();
        }

        private void TxtFechaLeave(object sender, EventArgs e)
        {
            // La fecha tecleada se muestra en el formato corto de la cultura, con separadores.
            if (this.fecha != DateTime.MinValue)
                this.txtFecha.Text = this.fecha.ToString(this.culture.DateTimeFormat.ShortDatePattern, CultureInfo.InvariantCulture);
            this.PonerColor();
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            if (this.ValidarALSalir && this.activo && this.txtFecha.Text.Trim().Length > 0 && !this.ESFechaValida)
            {
                Hapf00UtilFunciones.MsgError(48);
                this.txtFecha.SelectAll();
                e.Cancel = true;
                return;
            }
            base.OnValidating(e);
        }
    }
}
