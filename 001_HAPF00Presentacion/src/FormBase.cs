/*
 * Gives the program's Windows Forms screens a common base. On load it walks the form's control
 * tree and sorts the formatted controls, menu items, toolbar buttons and images into keyed
 * collections that callers read through read-only properties. It also offers shared helpers for
 * centring the form and blanking zero-valued text boxes. Its calculate, save, undo and duplicate
 * methods are virtual hooks that derived screens override, and most of them pass exceptions to
 * HAPF00UtilErrores.TratamientoError and return false instead of letting them escape.
 */
using System;
using System.Windows.Forms;
using HAPF00.Utilidades;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using FensaFen.Utilidades;
using FensaFen.Negocio;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Base form for the screens. The typed control dictionaries stay null until OnLoad has run, so
    /// the Ctr*, Menus, BotonesBarra and Imagenes properties return null if they are read before
    /// the form loads.
    /// </summary>
    public class FormBase : System.Windows.Forms.Form
    {
        #region "Declaración de atributos miembro"
        //Declarar si existen cambios en la pantalla sin salvar especificamente
        private bool hayCambios = false;
        private bool salirDef = false;
        private string tipoAcceso = string.Empty;

        public short destino;
        /// <summary>
        /// The calling frame window, set from outside through FormLlamante. Nothing in this class
        /// reads it except the property.
        /// </summary>
        HAPFFrmVentanaMarco formLlamante;

        Dictionary<string, Collection<TextBoxConFormato>> ctrTxt;//Controles de texto contenidos en la pantalla
        Dictionary<string, Collection<BotonConFormato>> ctrBot;//Controles de botones contenidos en la pantalla
        Dictionary<string, Collection<CheckBoxConFormato>> ctrChk;//Controles de checkBoxs contenidos en la pantalla
        Dictionary<string, Collection<LabelConFormato>> ctrLbl;//Controles de etiqueta contenidos en la pantalla
        Dictionary<string, Collection<ComboBoxConFormato>> ctrCbo;//Controles de lista desplegable contenidos en la pantalla
        Dictionary<string, Collection<ControlFecha>> ctrFec;//Controles de fecha contenidos en la pantalla
        Dictionary<string, Collection<RadioButtonConFormato>> ctrRad;//Controles de radioButton contenidos en la pantalla
        /// <summary>
        /// Created once in the constructor and then filled by AnnadirArrayControles during OnLoad.
        /// </summary>
        Collection<Control> controles;//Todos los controles contenidos en la pantalla
        Dictionary<string, ToolStripMenuItem> menus;//Arrays de los menús de la pantalla (si es MDI)
        Dictionary<string, ToolStripButton> botonesBarra;//Arrays de los botones de la barra de menú de la pantalla (si es MDI)
        Dictionary<string, PictureBox> imagenes;//Array de las imágenes de las pantallas

        private System.ComponentModel.IContainer components = null;
        #endregion          

        #region "Constructor"
        public FormBase()
        {
            try
            {
                // The designer setup runs first, so a derived form's own InitializeComponent,
                // which runs after this constructor, can override the white background, size and
                // text.
                InitializeComponent();
                controles = new Collection<Control>();
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region "Propiedades"
        public bool HayCambios
        {
            get { return hayCambios; }
            set { hayCambios = value; }
        }

        public bool SalirDef
        {
            get { return salirDef; }
            set { salirDef = value; }
        }

        public string TipoAcceso
        {
            get { return tipoAcceso; }
            set { tipoAcceso = value; }
        }
        
        public HAPFFrmVentanaMarco FormLlamante
        {
            get { return formLlamante; }
            set { formLlamante = value; }
        }

        public Dictionary<string, Collection<TextBoxConFormato>> CtrTxt { get { return ctrTxt; } }

        public Dictionary<string, Collection<BotonConFormato>> CtrBot { get { return ctrBot; } }

        public Dictionary<string, Collection<CheckBoxConFormato>> CtrChk { get { return ctrChk; } }

        public Dictionary<string, Collection<LabelConFormato>> CtrLbl { get { return ctrLbl; } }

        public Dictionary<string, Collection<ComboBoxConFormato>> CtrCbo { get { return ctrCbo; } }

        public Dictionary<string, Collection<ControlFecha>> CtrFec { get { return ctrFec; } }

        public Dictionary<string, Collection<RadioButtonConFormato>> CtrRad { get { return ctrRad; } }

        public Collection<Control> Controles { get { return controles; } }

        public Dictionary<string, System.Windows.Forms.ToolStripMenuItem> Menus { get { return menus; } }

        public Dictionary<string, System.Windows.Forms.ToolStripButton> BotonesBarra { get { return botonesBarra; } }

        public Dictionary<string, System.Windows.Forms.PictureBox> Imagenes { get { return imagenes; } }
        #endregion

        #region "Métodos Protegidos"
        /// <summary>
        /// Builds the control registries before base.OnLoad raises the Load event, so Load handlers
        /// in derived screens can already use CtrTxt, Menus and the other collections.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            try
            {
                AnnadirArrayControles(this.Controls);
                base.OnLoad(e);
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region "Métodos Públicos"
        /// <summary>
        /// Centres the form on its parent now and also sets StartPosition, so a later Show of the
        /// same form opens centred on its parent as well.
        /// </summary>
        public void CentrarPantalla()
        {
            try
            {
                this.CenterToParent();
                this.StartPosition = FormStartPosition.CenterParent;
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        public void ReemplazarCerosPorBlancos()
        {
            try
            {
                ReemplazarCerosPorBlancos(this.Controls);
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Walks the tree depth-first. A control that has children is only searched, never checked
        /// itself, and only leaf text boxes are tested. The text has to be exactly "0" to be
        /// blanked, so "00" or "0,00" stay as they are. An exception stops the walk and is passed
        /// to TratamientoError, so any controls not yet visited keep their text.
        /// </summary>
        public void ReemplazarCerosPorBlancos(Control.ControlCollection controles)
        {
            try
            {
                foreach (Control control in controles)
                {
                    if (control.HasChildren && null != control.Controls)
                    {
                        ReemplazarCerosPorBlancos(control.Controls);
                    }
                    else
                    {
                        if (control is TextBox || control is TextBoxConFormato)
                        {
                            if (control.Text == "0")
                                control.Text = string.Empty;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Overridable hook that does nothing here. Derived screens fill it in and are told through
        /// pRegistroCargado whether a record is already loaded.
        /// </summary>
        public virtual void InicializarCamposPantalla(bool pRegistroCargado)
        {
            try
            {
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex, FensaFen.Utilidades.HAPFUtilTratamientoErrores.Error(pRegistroCargado));
            }
        }

        /// <summary>
        /// Default implementation reports success, and overrides return false when they fail. The
        /// same true/false pattern holds for CalcularRenta, CalculaResumenIndividual,
        /// CalculaResumenConjunta, DeshacerRenta, Deshacer, Calcular and Duplicar.
        /// </summary>
        public virtual bool CalculaPantalla()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
        }

        public virtual bool CalcularRenta()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
        }

        public virtual bool CalculaResumenIndividual()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
        }

        public virtual bool CalculaResumenConjunta()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
        }

        /// <summary>
        /// Unlike the other hooks, Guardar rethrows exceptions, so callers of an override have to
        /// handle save failures themselves.
        /// </summary>
        public virtual bool Guardar()
        {
            try
            {
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public virtual bool DeshacerRenta()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
        }
        #endregion

        #region "Métodos Privados"
        /// <summary>
        /// Makes fresh dictionaries on each call, so earlier entries are thrown away. The controles
        /// collection from the constructor is passed in as it stands. The work of walking
        /// pControles and sorting each control into its dictionary is done by
        /// Hapf00UtilFunciones.AnnadirArrayControles.
        /// </summary>
        private void AnnadirArrayControles(Control.ControlCollection pControles)
        {
            try
            {
                //inicializa los arrays
                ctrTxt = new Dictionary<string, Collection<TextBoxConFormato>>();
                ctrBot = new Dictionary<string, Collection<BotonConFormato>>();
                ctrChk = new Dictionary<string, Collection<CheckBoxConFormato>>();
                ctrLbl = new Dictionary<string, Collection<LabelConFormato>>();
                ctrCbo = new Dictionary<string, Collection<ComboBoxConFormato>>();
                ctrFec = new Dictionary<string, Collection<ControlFecha>>();
                ctrRad = new Dictionary<string, Collection<RadioButtonConFormato>>();
                menus = new Dictionary<string, ToolStripMenuItem>();
                botonesBarra = new Dictionary<string, ToolStripButton>();
                imagenes = new Dictionary<string, PictureBox>();

                // The argument order has to match the helper's parameters, because several of them
                // are dictionaries keyed by string.
                Hapf00UtilFunciones.AnnadirArrayControles(pControles, controles, ctrTxt, ctrBot, ctrChk, ctrLbl, ctrCbo, ctrFec, ctrRad, menus, botonesBarra, imagenes);
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormBase";
            this.Text = "FormBase";
            this.ResumeLayout(false);
        }
        #endregion

        #region "Métodos Virtuales"
        /// <summary>
        /// Función que obtiene los Id para las pantallas.
        /// </summary>
        public string Id
        {
            // The frame window always gets the fixed id "HAPFFRMMDI". Other screens get an id only
            // when ImpuestoActual is "PT" or "PF", and any other value gives an empty string. The
            // id is the first nine characters of Name, upper-cased with the current culture, so
            // Name must be at least nine characters long or Substring throws. For example, the
            // name "hapf01frmDatos" gives "HAPF01FRM".
            get
            {
                if (this is HAPFFrmVentanaMarco)
                    return "HAPFFRMMDI";
                else if (HAPF00.Negocio.Hapf00Declaraciones.ImpuestoActual == "PT" ||
                        HAPF00.Negocio.Hapf00Declaraciones.ImpuestoActual == "PF")
                    return this.Name.Substring(0, 9).ToUpper(System.Globalization.CultureInfo.CurrentCulture);
                else
                    return "";
            }
        }

        public virtual bool Deshacer()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
        }

        public virtual bool Calcular()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
        }

        public virtual bool Duplicar()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
        }
        #endregion        
    }
}
