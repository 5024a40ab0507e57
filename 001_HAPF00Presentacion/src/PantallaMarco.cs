namespace HAPF00.Presentacion {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Windows.Forms;
    using HAPF00.Logica;
    using HAPF00.Utilidades;
    using FensaFen.Utilidades;

    /// <summary>
    /// Clase encargada de mostrar la pantalla base
    /// </summary>
    public partial class PantallaMarco : UserControl {
        #region atributos privados
        /// <summary>
        /// Colección de controles del marco
        /// </summary>
        protected Collection<Control> controles;

        /// <summary>
        /// Evento llamado cuando se vuelve a esta pestaña
        /// </summary>
        public event ActivacionHandler Activacion;

        /// <summary>
        /// Delegado a llamar si hay un evento de activar la pestaña
        /// </summary>
        public delegate void ActivacionHandler();
        #endregion

        #region propiedades públicas
        /// <summary>
        /// Devuelve la colección del controles del marco
        /// </summary>
        public Collection<Control> Controles {
            get {
                return this.controles;
            }
        }

        /// <summary>
        /// Devuelve el formulario llamante de la pantalla
        /// </summary>
        public HAPFFrmVentanaMarco FormLlamante {
            get;
            protected set;
        }

        /// <summary>
        /// Devuelve el identificador de la pantalla (sus 9 primeras letras)
        /// </summary>
        public string Id {
            // The identifier is the first nine characters of Name, upper-cased with the current
            // culture, so Name must have at least nine characters or Substring throws. The default
            // name "PantallaMarco" gives "PANTALLAM".
            get {
                return this.Name.Substring(0, 9).ToUpper(System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Intervalo para el refresco forzado del formulario (0 si no está activada)
        /// </summary>
        protected int IntervaloRefrescoForzado { get; set; }

        /// <summary>
        /// Sistema para el que es necesario el refresco del formulario 
        /// (Mac por defecto, o Ambos)
        /// </summary>
        protected string SistemaRefrescoForzado { get; set; }

        /// <summary>
        /// Fecha de último refrescado solicitado
        /// </summary>
        private DateTime ultimoRefrescoSolicitado { get; set; }

        /// <summary>
        /// Propiedad para "sobreescribir" la propiedad "Text"
        /// </summary>
        public new string Text {
            get {
                return base.Text;
            }

            set {
                // The host window title is only updated when the parent form is a
                // HAPFFrmVentanaMarco. In every case the value is still stored in base.Text.
                HAPFFrmVentanaMarco frmHijo = this.ParentForm as HAPFFrmVentanaMarco;
                if (frmHijo != null) {
                    string str = string.Empty;
                    // The title starts from the "HAPFFRMMDI" literal. A non-empty value is then
                    // appended as " - [value]", so "Renta" gives "<literal> - [Renta]".
                    str = Hapf00Puente.ObtenerLiteral("HAPFFRMMDI");

                    if (!string.IsNullOrEmpty(value)) {
                        str += string.Format(" - [{0}]", value);
                    }

                    // The composed title passes through the Mono correction before being assigned
                    // to the host window.
                    Hapf00UtilFunciones.CorregirCadenaMono(ref str);
                    // The title is written through the checked parent form, so it works even
                    // before FormLlamante is captured on load.
                    frmHijo.Text = str;
                }
                base.Text = value;
            }
        }

        /// <summary>
        /// Propiedad para "sobreescribir" la propiedad "Tag"
        /// </summary>
        public new object Tag {
            get {
                // Once the screen is hosted, the tag lives on the parent form, so the screen and
                // its window share one value.
                if (this.ParentForm != null) {
                    return this.ParentForm.Tag;
                } else {
                    // Without a parent form, the tag comes from the control itself.
                    return base.Tag;
                }
            }

            set {
                // When there is no parent form, the assigned value is not stored anywhere.
                if (this.ParentForm != null) {
                    this.ParentForm.Tag = value;
                }
            }
        }
        #endregion

        #region constructor de clase
        /// <summary>
        /// Initializes a new instance of the PantallaMarco class
        /// </summary>
        public PantallaMarco() {
            this.InitializeComponent();
            this.controles = new System.Collections.ObjectModel.Collection<Control>();
            // This is the default system for the forced refresh; subclasses may change it to
            // "Ambos" before the screen loads.
            this.SistemaRefrescoForzado = "Mac";
        }
        #endregion

        /// <summary>
        /// Método llamado al cargar la pantalla
        /// </summary>
        /// <param name="sender">Control emisor del evento</param>
        /// <param name="e">excepción EventArgs generada</param>
        private void PantallaMarcoLoad(object sender, EventArgs e) {
            // Controls are collected on every load, before the host form is captured.
            this.AnnadirArrayControles();
            // The first load captures the host form and starts the forced refresh. Later loads,
            // with FormLlamante already set, instead hook the activation event.
            if (this.FormLlamante == null) {
                this.FormLlamante = this.ParentForm as HAPFFrmVentanaMarco;
                this.RefrescoForzado(this.IntervaloRefrescoForzado, this.SistemaRefrescoForzado);
            } else {
                // Activacion is checked only at this moment, so a hook is attached only if a
                // subscriber exists when the load happens. The handler raises Activacion whenever
                // the host form is activated.
                if (Activacion != null)
                    this.FormLlamante.Activated += delegate (object o, EventArgs s) {
                        Activacion();
                    };
            }
        }

        /// <summary>
        /// Método para inicializar el contenido de los controles de la pantalla base.
        /// </summary>
        /// <param name="pRegistroCargado">Indica si se realiza la inicialización por falta de datos.</param>
        public virtual void InicializarCamposPantalla(bool pRegistroCargado) {
            try {
            } catch (Exception error) {
                // The pRegistroCargado flag is passed on to decide how the error is treated.
                HAPF00UtilErrores.TratamientoError(error, HAPFUtilTratamientoErrores.Error(pRegistroCargado));
            }
        }

        /// <summary>
        /// Método Virtual llamado al pulsar el botón de calcular en patalla.
        /// </summary>
        /// <returns>Retorna si el proceso ha sido correcto</returns>
        public virtual bool CalculaPantalla() {
            try {
                // The base implementation does nothing and reports success; screens override it
                // with their own calculation.
                return true;
            } catch (Exception error) {
                HAPF00UtilErrores.TratamientoError(error);
                return false;
            }
        }

        /// <summary>
        /// Método virtual llamado al pulsar el bótón de calcular la renta en patalla 
        /// para calcular la renta en el cliente.
        /// </summary>
        /// <returns>Retorna si el proceso ha sido correcto</returns>
        public virtual bool CalcularRenta() {
            try {
                return true;
            } catch (Exception error) {
                HAPF00UtilErrores.TratamientoError(error);
                return false;
            }
        }

        /// <summary>
        /// Metodo virtual para calcular el resumen renta Individual y establecerlo en los campos correspondientes
        /// </summary>
        /// <returns>Retorna si todo el proceso ha sido correcto</returns>
        public virtual bool CalculaResumenIndividual() {
            try {
                return true;
            } catch (Exception error) {
                HAPF00UtilErrores.TratamientoError(error);
                return false;
            }
        }

        /// <summary>
        /// Metodo virtual para calcular el resumen renta Conjunta y establecerlo en los campos correspondientes
        /// </summary>
        /// <returns>Retorna si todo el proceso ha sido correcto</returns>
        public virtual bool CalculaResumenConjunta() {
            try {
                return true;
            } catch (Exception error) {
                HAPF00UtilErrores.TratamientoError(error);
                return false;
            }
        }

        /// <summary>
        /// Método virtual llamado al pulsar el botón de guardar en la pantalla.
        /// </summary>
        /// <returns>Retorna si el proceso ha sido correcto</returns>
        public virtual bool Guardar() {
            try {
                return true;
            } catch (Exception) {
                // Unlike the other steps, Guardar rethrows instead of reporting the error, so
                // callers must handle save exceptions themselves.
                throw;
            }
        }

        /// <summary>
        /// Método virtual llamado al pulsar el botón de deshacer la renta en la pantalla.
        /// </summary>
        /// <returns>Retorna si el proceso ha sido correcto</returns>
        public virtual bool DeshacerRenta() {
            try {
                return true;
            } catch (Exception error) {
                HAPF00UtilErrores.TratamientoError(error);
                return false;
            }
        }

        /// <summary>
        /// Permite el calculo renta
        /// </summary>
        /// <returns>Indica si el cálculo ha sido correcto</returns>
        public virtual bool Calcular() {
            try {
                return true;
            } catch (Exception error) {
                HAPF00UtilErrores.TratamientoError(error);
                return false;
            }
        }

        /// <summary>
        /// Duplica el registro actual
        /// </summary>
        /// <returns>Indica si la duplicación ha sido correcta</returns>
        public virtual bool Duplicar() {
            try {
                return true;
            } catch (Exception error) {
                HAPF00UtilErrores.TratamientoError(error);
                return false;
            }
        }

        /// <summary>
        /// Activa el refresco forzado de marco de la pantalla
        /// </summary>
        /// <param name="milisegundos">Milisegundos de duración</param>
        public void RefrescoForzado(int milisegundos) {
            // This overload always targets "Mac", ignoring SistemaRefrescoForzado.
            this.RefrescoForzado(milisegundos, "Mac");
        }

        /// <summary>
        /// Activa el refresco forzado de marco de la pantalla
        /// </summary>
        /// <param name="milisegundos">Milisegundos de duración</param>
        /// <param name="refrescarSistema">Sistema a refrescar (Mac/Ambos)</param>
        public void RefrescoForzado(int milisegundos, string refrescarSistema) {
            // The interval is stored even when the timer is not started. Timer1Tick later measures
            // the wait against this value.
            this.IntervaloRefrescoForzado = milisegundos;
            // The timer starts only when running on Mono, the target is "Ambos" or matches the
            // application's system, and the interval is positive. Zero or a negative value leaves
            // it off.
            if (System.Type.GetType("Mono.Runtime") != null && ("Ambos" == refrescarSistema || HAPF00UtilConstantes.Instancia.SistemaAplicacion == refrescarSistema) && milisegundos > 0) {
                // The timer start time is recorded so the tick can tell when the full interval has
                // passed.
                this.ultimoRefrescoSolicitado = DateTime.Now;
                this.timer1.Interval = milisegundos;
                this.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Refresca el marco del formulario llamante para Mono
        /// </summary>
        /// <param name="sender">Control emisor del evento</param>
        /// <param name="e">excepción EventArgs generada</param>
        private void Timer1Tick(object sender, EventArgs e) {
            // The frame is repainted only after the interval has fully elapsed since the request.
            // For example, with a 500 ms interval requested at t, the first tick after t+500 ms
            // repaints.
            if (DateTime.Now > this.ultimoRefrescoSolicitado.AddMilliseconds(this.IntervaloRefrescoForzado)) {
                // The timer is disabled before repainting, so each request gives at most one
                // repaint.
                this.timer1.Enabled = false;
                // FormLlamante must be set here; it is captured on load, before the timer is
                // started.
                this.FormLlamante.RepintarMarco();
            }
        }

        /// <summary>
        /// Método para añadir los controles existentes en la pantalla a los diccionarios
        /// </summary>
        protected void AnnadirArrayControles() {
            Dictionary<string, Collection<TextBoxConFormato>> listaTextBox = new Dictionary<string, Collection<TextBoxConFormato>>();
            Dictionary<string, Collection<BotonConFormato>> listaButton = new Dictionary<string, Collection<BotonConFormato>>();
            Dictionary<string, Collection<CheckBoxConFormato>> listaCheckBox = new Dictionary<string, Collection<CheckBoxConFormato>>();
            Dictionary<string, Collection<LabelConFormato>> listaLabel = new Dictionary<string, Collection<LabelConFormato>>();
            Dictionary<string, Collection<ComboBoxConFormato>> listaComboBox = new Dictionary<string, Collection<ComboBoxConFormato>>();
            Dictionary<string, Collection<ControlFecha>> listaControlFecha = new Dictionary<string, Collection<ControlFecha>>();
            Dictionary<string, Collection<RadioButtonConFormato>> listaRadioButton = new Dictionary<string, Collection<RadioButtonConFormato>>();
            Dictionary<string, ToolStripMenuItem> listaToolStripMenuItem = new Dictionary<string, ToolStripMenuItem>();
            Dictionary<string, ToolStripButton> listaToolStripButton = new Dictionary<string, ToolStripButton>();
            Dictionary<string, PictureBox> listaPictureBox = new Dictionary<string, PictureBox>();
            // Only this.controles outlives the call; the per-type dictionaries are local and are
            // discarded afterwards.
            Hapf00UtilFunciones.AnnadirArrayControles(this.Controls, this.controles, listaTextBox, listaButton, listaCheckBox, listaLabel, listaComboBox, listaControlFecha, listaRadioButton, listaToolStripMenuItem, listaToolStripButton, listaPictureBox);
        }
        
        /// <summary>
        /// Incluye un control y todos sus controles descendientes a la colección de controles de la pantalla.
        /// </summary>
        /// <param name="pControl">Control principal del que se incluyen todos los controles descendientes.</param>
        protected void AnnadirControlArrayControles(Control pControl) {
            Dictionary<string, Collection<TextBoxConFormato>> listaTextBox = new Dictionary<string, Collection<TextBoxConFormato>>();
            Dictionary<string, Collection<BotonConFormato>> listaButton = new Dictionary<string, Collection<BotonConFormato>>();
            Dictionary<string, Collection<CheckBoxConFormato>> listaCheckBox = new Dictionary<string, Collection<CheckBoxConFormato>>();
            Dictionary<string, Collection<LabelConFormato>> listaLabel = new Dictionary<string, Collection<LabelConFormato>>();
            Dictionary<string, Collection<ComboBoxConFormato>> listaComboBox = new Dictionary<string, Collection<ComboBoxConFormato>>();
            Dictionary<string, Collection<ControlFecha>> listaControlFecha = new Dictionary<string, Collection<ControlFecha>>();
            Dictionary<string, Collection<RadioButtonConFormato>> listaRadioButton = new Dictionary<string, Collection<RadioButtonConFormato>>();
            Dictionary<string, ToolStripMenuItem> listaToolStripMenuItem = new Dictionary<string, ToolStripMenuItem>();
            Dictionary<string, ToolStripButton> listaToolStripButton = new Dictionary<string, ToolStripButton>();
            Dictionary<string, PictureBox> listaPictureBox = new Dictionary<string, PictureBox>();
            // This adds pControl and its descendants to the same controles collection, for
            // controls created after load.
            Hapf00UtilFunciones.AnnadirControlArrayControles(pControl, this.controles, listaTextBox, listaButton, listaCheckBox, listaLabel, listaComboBox, listaControlFecha, listaRadioButton, listaToolStripMenuItem, listaToolStripButton, listaPictureBox);
        }
    }
}
