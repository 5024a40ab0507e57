/*
 * Shows a modal information dialog that displays a message and, depending on the mode, either
 * offers a help button or asks for a birth date next to a read-only identity number before
 * returning. The constructor stores the inputs, builds the controls and blocks in ShowDialog; Load
 * then lays out the screen for the mode. The button handlers set the shared respuesta and fecha
 * fields and close the form. After ShowDialog returns, the constructor copies those fields back
 * through the ref parameters. Each button swaps its picture between off, hover and pressed images
 * taken from hidden picture boxes, choosing Basque or Spanish images from a global language flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Negocio;


namespace HAPF00.Presentacion
{
    public class HapfFrm38FechasInfo : FormBase
    {
        /// <summary>
        /// Mode values compared against tipo; any other value matches neither branch in
        /// PreparaPantalla, so both the help and back buttons keep their designer state, which is
        /// hidden.
        /// </summary>
        public const int TipoAceptarAyuda1 = 1;
        public const int TipoAceptarVolver2 = 2;

        private string mensaje;
        private int tipo;
        private string dni;
        /// <summary>
        /// Date handed back to the caller; it is cleared at the start of every button click, so it
        /// holds text only after a successful Aceptar in mode 2.
        /// </summary>
        private string fecha;
        /// <summary>
        /// Result handed back through pRespuesta; only ImgAceptarClick sets it to true, so any
        /// other way of closing leaves the false set in the constructor.
        /// </summary>
        private bool respuesta;
        /// <summary>
        /// Pressed flags, one per button, set on MouseDown and cleared on MouseUp so MouseMove does
        /// not swap the pressed image for the hover image.
        /// </summary>
        private bool bolAceptar;
        private bool bolAyuda;
        private bool bolVolver;

        private TextBoxConFormato txtMensaje;
        private System.Windows.Forms.PictureBox imgAceptar;
        private System.Windows.Forms.PictureBox imgAyuda;
        private System.Windows.Forms.PictureBox imgVolver;
        /// <summary>
        /// Hidden template picture boxes whose only role is to hold the Cas/Eus off, over and on
        /// images copied into the three visible buttons.
        /// </summary>
        private System.Windows.Forms.PictureBox ImgAceptarCasOff;
        private System.Windows.Forms.PictureBox ImgAceptarCasOver;
        private System.Windows.Forms.PictureBox ImgAceptarCasOn;
        private System.Windows.Forms.PictureBox ImgAceptarEusOff;
        private System.Windows.Forms.PictureBox ImgAceptarEusOver;
        private System.Windows.Forms.PictureBox ImgAceptarEusOn;
        private System.Windows.Forms.PictureBox ImgAyudaEusOn;
        private System.Windows.Forms.PictureBox ImgAyudaEusOver;
        private System.Windows.Forms.PictureBox ImgAyudaEusOff;
        private System.Windows.Forms.PictureBox ImgAyudaCasOn;
        private System.Windows.Forms.PictureBox ImgAyudaCasOver;
        private System.Windows.Forms.PictureBox ImgAyudaCasOff;
        private System.Windows.Forms.PictureBox ImgVolverEusOn;
        private System.Windows.Forms.PictureBox ImgVolverEusOver;
        private System.Windows.Forms.PictureBox ImgVolverEusOff;
        private System.Windows.Forms.PictureBox ImgVolverCasOn;
        private System.Windows.Forms.PictureBox ImgVolverCasOver;
        private System.Windows.Forms.PictureBox ImgVolverCasOff;
        private TextBoxConFormato txt0DNI;
        private LabelConFormato lblNif;
        private LabelConFormato lblFecNac;
        /// <summary>
        /// Fallback focus target used by the Activated handler when the date field is hidden; its
        /// designer location lies inside txtMensaje's bounds, and txtMensaje is added to Controls
        /// earlier, so it sits above it in z-order.
        /// </summary>
        private TextBoxConFormato txtFocus;
        private ControlFecha txt0FecNaci;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// HapfFrm38FechasInfo
        /// </summary>
        public HapfFrm38FechasInfo(HAPFFrmVentanaMarco mdi, int pTipo, String pMensaje, String pDni, ref bool pRespuesta, ref string pFecha)
        {
            try
            {
               

                // Trim throws on a null message or identity number; the catch below then reports
                // it and the dialog is never shown, leaving pRespuesta and pFecha untouched.
                this.tipo = pTipo;
                this.mensaje = pMensaje.Trim();
                this.dni = pDni.Trim();
                // Starting empty means PreparaPantalla shows an empty date field in mode 2.
                this.fecha = "";
                this.respuesta = false;

                InitializeComponent();

                // Blocks until one of the click handlers calls Close; only then are the result
                // fields final and safe to copy out.
                this.ShowDialog(mdi);
                pRespuesta = this.respuesta;
                // The date is copied only in mode 2, so in mode 1 the caller's pFecha keeps
                // whatever it held before the call.
                if (tipo == 2)
                {
                    pFecha = fecha;
                }


            }
            catch (Exception error)
            {
                HAPF00UtilErrores.TratamientoError(error);
            }
        }
        /// <summary>
        /// Load de la forma HapfFrm38FechasInfo
        /// </summary>
        private void HapfFrm38FechasInfoLoad(object sender, EventArgs e)
        {
            try
            {
               
                // Clears any pressed state so the first hover shows the hover image.
                this.bolAceptar = false;
                this.bolVolver = false;
                this.bolAyuda = false;


                Hapf00UtilFunciones.CursorEspera();

                this.CentrarPantalla();
                // Layout runs before Botones so the correct buttons are visible before their
                // images are assigned per language.
                this.PreparaPantalla();
                Hapf00UtilFunciones.Inicializar(this);
                this.Botones();
                // Set last, replacing the designer placeholder text in the read-only message box.
                txtMensaje.Text = this.mensaje;
            }
            catch (Exception error)
            {
                HAPF00UtilErrores.TratamientoError(error);
            }
            finally
            {
                Hapf00UtilFunciones.CursorDefecto();
            }
        }
        /// <summary>
        /// Prepara la pantalla según el tipo
        /// </summary>
        private void PreparaPantalla()
        {
            try
            {
                // The designer places help at 297 and back at 318 on the same x; aligning help to
                // back's top puts whichever one is visible on the Aceptar row.
                imgAyuda.Top = imgVolver.Top;

                if (this.tipo == TipoAceptarAyuda1)
                {
                    this.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM38");
                    lblNif.Visible = false;
                    lblFecNac.Visible = false;
                    txt0DNI.Visible = false;
                    txt0FecNaci.Visible = false;
                    imgAyuda.Visible = true; 
                    imgVolver.Visible = false; 
                }
                else if (tipo == TipoAceptarVolver2)
                {
                    this.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM38_01");
                    // An empty identity number hides the field, the date field and both labels,
                    // and ImgAceptarClick then skips date validation and returns an empty date.
                    txt0DNI.Visible = dni != "";
                    txt0FecNaci.Visible = dni != "";
                    lblNif.Visible = dni != "";
                    lblFecNac.Visible = dni != "";
                    txt0DNI.Text = dni;
                    txt0FecNaci.Text = fecha;
                    imgAyuda.Visible = false; 
                    imgVolver.Visible = true; 
                }
            }
            catch (Exception error)
            {
                HAPF00UtilErrores.TratamientoError(error);
            }
        }

        /// <summary>
        /// Según el Idioma
        /// </summary>
        private void Botones()
        {
            // Resets all three buttons to their off image in the current language; the form's
            // MouseMove handler also calls this, which is what clears a hover image once the
            // pointer leaves a button onto the form surface.
            if (Hapf00Declaraciones.ESEuskera == false)
            {
                imgAceptar.Image = ImgAceptarCasOff.Image;
                imgAyuda.Image = ImgAyudaCasOff.Image;
                imgVolver.Image = ImgVolverCasOff.Image;


            }
            else
            {
                imgAceptar.Image = ImgAceptarEusOff.Image;
                imgAyuda.Image = ImgAyudaEusOff.Image;
                imgVolver.Image = ImgVolverEusOff.Image;
            }
        }


        /// <summary>
        /// Shows the pressed image and marks help as pressed until MouseUp.
        /// </summary>
        private void ImgAyudaMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (Hapf00Declaraciones.ESEuskera == false)
                {
                    imgAyuda.Image = ImgAyudaCasOn.Image;
                }
                else
                {
                    imgAyuda.Image = ImgAyudaEusOn.Image;
                }

                bolAyuda = true;
            }
            catch (Exception error)
            {
                HAPF00UtilErrores.TratamientoError(error);
            }
        }
        private void ImgAyudaMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // While the button is held, hover must not overwrite the pressed image.
                if (bolAyuda == true)
                {
                    return;
                }

                if (Hapf00Declaraciones.ESEuskera == false)
                {
                    imgAyuda.Image = ImgAyudaCasOver.Image;
                }
                else
                {
                    imgAyuda.Image = ImgAyudaEusOver.Image;
                }
            }
            catch (Exception error)
            {
                HAPF00UtilErrores.TratamientoError(error);
            }
        }
        private void ImgAyudaMouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (Hapf00Declaraciones.ESEuskera == false)
                {
                    imgAyuda.Image = ImgAyudaCasOff.Image;
                }
                else
                {
                    imgAyuda.Image = ImgAyudaEusOff.Image;
                }

                bolAyuda = false;
            }
            catch (Exception error)
            {
                HAPF00UtilErrores.TratamientoError(error);
            }
        }

        /// <summary>
        /// Runs the shared help routine for this form without closing it and without touching
        /// respuesta.
        /// </summary>
        private void ImgAyudaClick(object sender, EventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.CursorEspera();

                this.fecha = "";


                Hapf00UtilFunciones.BotonAyuda(this, true);
            }
            catch (Exception error)
            {
                HAPF00UtilErrores.TratamientoError(error);
            }
            finally
            {
                Hapf00UtilFunciones.CursorDefecto();
            }
        }

        /// <summary>
        /// The Aceptar and Volver image handlers follow the same on, over and off sequence as the
        /// help handlers above.
        /// </summary>
        private void ImgAceptarMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (Hapf00Declaraciones.ESEuskera == false)
                {
                    imgAceptar.Image = ImgAceptarCasOn.Image;
                }
                else
                {
                    imgAceptar.Image = ImgAceptarEusOn.Image;
                }

                bolAceptar = true;
            }
            catch (Exception error)
            {
                HAPF00UtilErrores.TratamientoError(error);
            }
        }
        private void ImgAceptarMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (bolAceptar == true)
                {
                    return;
                }

                if (Hapf00Declaraciones.ESEuskera == false)
                {
                    imgAceptar.Image = ImgAceptarCasOver.Image;
                }
                else
                {
                    imgAceptar.Image = ImgAceptarEusOver.Image;
                }
            }
            catch (Exception error)
            {
                HAPF00UtilErrores.TratamientoError(error);
            }
        }
        private void ImgAceptarMouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (Hapf00Declaraciones.ESEuskera == false)
                {
                    imgAceptar.Image = ImgAceptarCasOff.Image;
                }
                else
                {
                    imgAceptar.Image = ImgAceptarEusOff.Image;
                }

                bolAceptar = false;
            }
            catch (Exception error)
            {
                HAPF00UtilErrores.TratamientoError(error);
            }
        }

    
        private void ImgAceptarClick(object sender, EventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.CursorEspera();

                // Cleared first so that every early return below leaves no stale date to hand
                // back.
                this.fecha = "";

                // Validation applies only when the date field is shown, that is in mode 2 with a
                // non-empty identity number.
                if (tipo == TipoAceptarVolver2 && dni != "")
                {
                    // Checks run in order: empty, then not a valid date, then a future year; each
                    // reports its error number, moves focus to the date field and returns without
                    // closing, and the finally block still restores the cursor.
                    if (this.txt0FecNaci.Text == "")
                    {
                        Hapf00UtilFunciones.MsgError(6);
                        txt0FecNaci.Focus();
                        return;
                    }
                    else if (!this.txt0FecNaci.ESFechaValida)
                    {
                        Hapf00UtilFunciones.MsgError(48);
                        txt0FecNaci.Focus();
                        return;
                    }
                    else if (txt0FecNaci.Fecha.Year > HAPFDeclaraciones.AnnyoActual)
                    {
                        Hapf00UtilFunciones.MsgError(123);
                        txt0FecNaci.Text = "";
                        txt0FecNaci.Focus();
                        return;
                    }
                    // The date is returned as the control's text, not as the parsed Fecha value.
                    this.fecha = this.txt0FecNaci.Text;
                }
                // Reached in mode 1, in mode 2 with no identity number, or after all date checks
                // pass; closing lets the blocked ShowDialog in the constructor return.
                this.respuesta = true;
                this.Close();
            }
            catch (Exception error)
            {
                HAPF00UtilErrores.TratamientoError(error);
            }
            finally
            {
                Hapf00UtilFunciones.CursorDefecto();
            }
        }



        private void ImgVolverMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (Hapf00Declaraciones.ESEuskera == false)
                {
                    imgVolver.Image = ImgVolverCasOn.Image;
                }
                else
                {
                    imgVolver.Image = ImgVolverEusOn.Image;
                }

                bolVolver = true;
            }
            catch (Exception error)
            {
                HAPF00UtilErrores.TratamientoError(error);
            }
        }
        private void ImgVolverMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (bolVolver == true)
                {
                    return;
                }

                if (Hapf00Declaraciones.ESEuskera == false)
                {
                    imgVolver.Image = ImgVolverCasOver.Image;
                }
                else
                {
                    imgVolver.Image = ImgVolverEusOver.Image;
                }
            }
            catch (Exception error)
            {
                HAPF00UtilErrores.TratamientoError(error);
            }
        }
        private void ImgVolverMouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (Hapf00Declaraciones.ESEuskera == false)
                {
                    imgVolver.Image = ImgVolverCasOff.Image;
                }
                else
                {
                    imgVolver.Image = ImgVolverEusOff.Image;
                }

                bolVolver = false;
            }
            catch (Exception error)
            {
                HAPF00UtilErrores.TratamientoError(error);
            }
        }

        private void ImgVolverClick(object sender, EventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.CursorEspera();

                this.fecha = "";
                // Backing out always reports false and an empty date; in mode 2 the constructor
                // still copies that empty date into pFecha.
                this.respuesta = false;

                this.Close();
            }
            catch (Exception error)
            {
                HAPF00UtilErrores.TratamientoError(error);
            }
            finally
            {
                Hapf00UtilFunciones.CursorDefecto();
            }
        }

        /// <summary>
        /// Mouse movement over the form surface, outside the buttons, restores all button images to
        /// off.
        /// </summary>
        private void HapfFrm38FechasInfoMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                this.Botones();
            }
            catch (Exception error)
            {
                HAPF00UtilErrores.TratamientoError(error);
            }
        }

        private void HapfFrm38FechasInfoActivated(object sender, EventArgs e)
        {
            try
            {
                // Runs on every activation, not just the first, so focus goes back to the date
                // field whenever the dialog regains activation while that field is visible.
                if (txt0FecNaci.Visible) txt0FecNaci.Focus();
                else
               txtFocus.Focus();

            }
            catch (Exception error)
            {
                HAPF00UtilErrores.TratamientoError(error);
            }
        }

        /// <summary>
        /// Libera los recursos utilizados.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which also owns the date control because it is
            // constructed with that container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the three visible buttons carry Spanish off images and the help button
        /// starts with a different image; Botones replaces all three at load. All eighteen template
        /// picture boxes are hidden, and only the visible buttons have mouse handlers wired.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtMensaje = new TextBoxConFormato();
            this.txt0DNI = new TextBoxConFormato();
            this.lblNif = new LabelConFormato();
            this.lblFecNac = new LabelConFormato();
            this.ImgVolverEusOn = new System.Windows.Forms.PictureBox();
            this.ImgVolverEusOver = new System.Windows.Forms.PictureBox();
            this.ImgVolverEusOff = new System.Windows.Forms.PictureBox();
            this.ImgVolverCasOn = new System.Windows.Forms.PictureBox();
            this.ImgVolverCasOver = new System.Windows.Forms.PictureBox();
            this.ImgVolverCasOff = new System.Windows.Forms.PictureBox();
            this.ImgAyudaEusOn = new System.Windows.Forms.PictureBox();
            this.ImgAyudaEusOver = new System.Windows.Forms.PictureBox();
            this.ImgAyudaEusOff = new System.Windows.Forms.PictureBox();
            this.ImgAyudaCasOn = new System.Windows.Forms.PictureBox();
            this.ImgAyudaCasOver = new System.Windows.Forms.PictureBox();
            this.ImgAyudaCasOff = new System.Windows.Forms.PictureBox();
            this.ImgAceptarEusOn = new System.Windows.Forms.PictureBox();
            this.ImgAceptarEusOver = new System.Windows.Forms.PictureBox();
            this.ImgAceptarEusOff = new System.Windows.Forms.PictureBox();
            this.ImgAceptarCasOn = new System.Windows.Forms.PictureBox();
            this.ImgAceptarCasOver = new System.Windows.Forms.PictureBox();
            this.ImgAceptarCasOff = new System.Windows.Forms.PictureBox();
            this.imgVolver = new System.Windows.Forms.PictureBox();
            this.imgAyuda = new System.Windows.Forms.PictureBox();
            this.imgAceptar = new System.Windows.Forms.PictureBox();
            this.txtFocus = new TextBoxConFormato();
            this.txt0FecNaci = new ControlFecha(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ImgVolverEusOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgVolverEusOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgVolverEusOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgVolverCasOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgVolverCasOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgVolverCasOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaEusOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaEusOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaEusOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaCasOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaCasOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaCasOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAceptarEusOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAceptarEusOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAceptarEusOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAceptarCasOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAceptarCasOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAceptarCasOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgVolver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAyuda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAceptar)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMensaje
            // 
            this.txtMensaje.BackColor = System.Drawing.Color.LightGray;
            this.txtMensaje.Decimals = 2;
            this.txtMensaje.DecSeparator = ',';
            this.txtMensaje.Error = "";
            this.txtMensaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMensaje.ForeColor = System.Drawing.Color.Blue;
            this.txtMensaje.Format = TBFormats.Normal;
            this.txtMensaje.Location = new System.Drawing.Point(213, 12);
            this.txtMensaje.MaxLength = 0;
            this.txtMensaje.MoveNext = true;
            this.txtMensaje.Multiline = true;
            this.txtMensaje.Name = "txtMensaje";
            this.txtMensaje.Obligatorio = false;
            this.txtMensaje.ReadOnly = true;
            this.txtMensaje.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMensaje.Size = new System.Drawing.Size(426, 190);
            this.txtMensaje.TabIndex = 0;
            this.txtMensaje.TabStop = false;
            this.txtMensaje.Text = "adc";
            this.txtMensaje.UserValues = "";
            // 
            // txt0DNI
            // 
            this.txt0DNI.BackColor = System.Drawing.Color.LightGray;
            this.txt0DNI.Decimals = 2;
            this.txt0DNI.DecSeparator = ',';
            this.txt0DNI.Error = "";
            this.txt0DNI.Format = TBFormats.Normal;
            this.txt0DNI.Location = new System.Drawing.Point(307, 225);
            this.txt0DNI.MaxLength = 9;
            this.txt0DNI.MoveNext = true;
            this.txt0DNI.Name = "txt0DNI";
            this.txt0DNI.Obligatorio = false;
            this.txt0DNI.ReadOnly = true;
            this.txt0DNI.Size = new System.Drawing.Size(85, 20);
            this.txt0DNI.TabIndex = 84;
            this.txt0DNI.TabStop = false;
            this.txt0DNI.UserValues = "";
            // 
            // lblNif
            // 
            this.lblNif.AutoSize = true;
            this.lblNif.BackColor = System.Drawing.Color.Transparent;
            this.lblNif.Euskera = "IFZ.";
            this.lblNif.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNif.Location = new System.Drawing.Point(235, 228);
            this.lblNif.Name = "lblNif";
            this.lblNif.Size = new System.Drawing.Size(38, 13);
            this.lblNif.TabIndex = 83;
            this.lblNif.Text = "N.I.F.";
            // 
            // lblFecNac
            // 
            this.lblFecNac.AutoSize = true;
            this.lblFecNac.BackColor = System.Drawing.Color.Transparent;
            this.lblFecNac.Euskera = "Jaioteguna:";
            this.lblFecNac.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFecNac.Location = new System.Drawing.Point(432, 228);
            this.lblFecNac.Name = "lblFecNac";
            this.lblFecNac.Size = new System.Drawing.Size(88, 13);
            this.lblFecNac.TabIndex = 87;
            this.lblFecNac.Text = "Fecha Nacim.:";
            // 
            // ImgVolverEusOn
            // 
            this.ImgVolverEusOn.Image = global::HAPF00.Presentacion.Properties.Resources.VolverE_ON;
            this.ImgVolverEusOn.Location = new System.Drawing.Point(12, 86);
            this.ImgVolverEusOn.Name = "ImgVolverEusOn";
            this.ImgVolverEusOn.Size = new System.Drawing.Size(113, 31);
            this.ImgVolverEusOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgVolverEusOn.TabIndex = 79;
            this.ImgVolverEusOn.TabStop = false;
            this.ImgVolverEusOn.Visible = false;
            // 
            // ImgVolverEusOver
            // 
            this.ImgVolverEusOver.Image = global::HAPF00.Presentacion.Properties.Resources.VolverE_OVER;
            this.ImgVolverEusOver.Location = new System.Drawing.Point(12, 86);
            this.ImgVolverEusOver.Name = "ImgVolverEusOver";
            this.ImgVolverEusOver.Size = new System.Drawing.Size(113, 31);
            this.ImgVolverEusOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgVolverEusOver.TabIndex = 78;
            this.ImgVolverEusOver.TabStop = false;
            this.ImgVolverEusOver.Visible = false;
            // 
            // ImgVolverEusOff
            // 
            this.ImgVolverEusOff.Image = global::HAPF00.Presentacion.Properties.Resources.VolverE_OFF;
            this.ImgVolverEusOff.Location = new System.Drawing.Point(12, 86);
            this.ImgVolverEusOff.Name = "ImgVolverEusOff";
            this.ImgVolverEusOff.Size = new System.Drawing.Size(113, 31);
            this.ImgVolverEusOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgVolverEusOff.TabIndex = 77;
            this.ImgVolverEusOff.TabStop = false;
            this.ImgVolverEusOff.Visible = false;
            // 
            // ImgVolverCasOn
            // 
            this.ImgVolverCasOn.Image = global::HAPF00.Presentacion.Properties.Resources.VolverC_ON;
            this.ImgVolverCasOn.Location = new System.Drawing.Point(12, 86);
            this.ImgVolverCasOn.Name = "ImgVolverCasOn";
            this.ImgVolverCasOn.Size = new System.Drawing.Size(113, 31);
            this.ImgVolverCasOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgVolverCasOn.TabIndex = 76;
            this.ImgVolverCasOn.TabStop = false;
            this.ImgVolverCasOn.Visible = false;
            // 
            // ImgVolverCasOver
            // 
            this.ImgVolverCasOver.Image = global::HAPF00.Presentacion.Properties.Resources.VolverC_OVER;
            this.ImgVolverCasOver.Location = new System.Drawing.Point(12, 86);
            this.ImgVolverCasOver.Name = "ImgVolverCasOver";
            this.ImgVolverCasOver.Size = new System.Drawing.Size(113, 31);
            this.ImgVolverCasOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgVolverCasOver.TabIndex = 75;
            this.ImgVolverCasOver.TabStop = false;
            this.ImgVolverCasOver.Visible = false;
            // 
            // ImgVolverCasOff
            // 
            this.ImgVolverCasOff.Image = global::HAPF00.Presentacion.Properties.Resources.VolverC_OFF;
            this.ImgVolverCasOff.Location = new System.Drawing.Point(12, 86);
            this.ImgVolverCasOff.Name = "ImgVolverCasOff";
            this.ImgVolverCasOff.Size = new System.Drawing.Size(113, 31);
            this.ImgVolverCasOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgVolverCasOff.TabIndex = 74;
            this.ImgVolverCasOff.TabStop = false;
            this.ImgVolverCasOff.Visible = false;
            // 
            // ImgAyudaEusOn
            // 
            this.ImgAyudaEusOn.Image = global::HAPF00.Presentacion.Properties.Resources.ayudaE_ON;
            this.ImgAyudaEusOn.Location = new System.Drawing.Point(12, 49);
            this.ImgAyudaEusOn.Name = "ImgAyudaEusOn";
            this.ImgAyudaEusOn.Size = new System.Drawing.Size(113, 31);
            this.ImgAyudaEusOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAyudaEusOn.TabIndex = 73;
            this.ImgAyudaEusOn.TabStop = false;
            this.ImgAyudaEusOn.Visible = false;
            // 
            // ImgAyudaEusOver
            // 
            this.ImgAyudaEusOver.Image = global::HAPF00.Presentacion.Properties.Resources.ayudaE_OVER;
            this.ImgAyudaEusOver.Location = new System.Drawing.Point(12, 49);
            this.ImgAyudaEusOver.Name = "ImgAyudaEusOver";
            this.ImgAyudaEusOver.Size = new System.Drawing.Size(113, 31);
            this.ImgAyudaEusOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAyudaEusOver.TabIndex = 72;
            this.ImgAyudaEusOver.TabStop = false;
            this.ImgAyudaEusOver.Visible = false;
            // 
            // ImgAyudaEusOff
            // 
            this.ImgAyudaEusOff.Image = global::HAPF00.Presentacion.Properties.Resources.ayudaE_OFF;
            this.ImgAyudaEusOff.Location = new System.Drawing.Point(12, 49);
            this.ImgAyudaEusOff.Name = "ImgAyudaEusOff";
            this.ImgAyudaEusOff.Size = new System.Drawing.Size(113, 31);
            this.ImgAyudaEusOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAyudaEusOff.TabIndex = 71;
            this.ImgAyudaEusOff.TabStop = false;
            this.ImgAyudaEusOff.Visible = false;
            // 
            // ImgAyudaCasOn
            // 
            this.ImgAyudaCasOn.Image = global::HAPF00.Presentacion.Properties.Resources.ayudaC_ON;
            this.ImgAyudaCasOn.Location = new System.Drawing.Point(12, 49);
            this.ImgAyudaCasOn.Name = "ImgAyudaCasOn";
            this.ImgAyudaCasOn.Size = new System.Drawing.Size(113, 31);
            this.ImgAyudaCasOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAyudaCasOn.TabIndex = 70;
            this.ImgAyudaCasOn.TabStop = false;
            this.ImgAyudaCasOn.Visible = false;
            // 
            // ImgAyudaCasOver
            // 
            this.ImgAyudaCasOver.Image = global::HAPF00.Presentacion.Properties.Resources.ayudaC_OVER;
            this.ImgAyudaCasOver.Location = new System.Drawing.Point(12, 49);
            this.ImgAyudaCasOver.Name = "ImgAyudaCasOver";
            this.ImgAyudaCasOver.Size = new System.Drawing.Size(113, 31);
            this.ImgAyudaCasOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAyudaCasOver.TabIndex = 69;
            this.ImgAyudaCasOver.TabStop = false;
            this.ImgAyudaCasOver.Visible = false;
            // 
            // ImgAyudaCasOff
            // 
            this.ImgAyudaCasOff.Image = global::HAPF00.Presentacion.Properties.Resources.ayudaC_OFF;
            this.ImgAyudaCasOff.Location = new System.Drawing.Point(12, 49);
            this.ImgAyudaCasOff.Name = "ImgAyudaCasOff";
            this.ImgAyudaCasOff.Size = new System.Drawing.Size(113, 31);
            this.ImgAyudaCasOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAyudaCasOff.TabIndex = 68;
            this.ImgAyudaCasOff.TabStop = false;
            this.ImgAyudaCasOff.Visible = false;
            // 
            // ImgAceptarEusOn
            // 
            this.ImgAceptarEusOn.Image = global::HAPF00.Presentacion.Properties.Resources.AceptarE_ON;
            this.ImgAceptarEusOn.Location = new System.Drawing.Point(12, 12);
            this.ImgAceptarEusOn.Name = "ImgAceptarEusOn";
            this.ImgAceptarEusOn.Size = new System.Drawing.Size(113, 31);
            this.ImgAceptarEusOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAceptarEusOn.TabIndex = 67;
            this.ImgAceptarEusOn.TabStop = false;
            this.ImgAceptarEusOn.Visible = false;
            // 
            // ImgAceptarEusOver
            // 
            this.ImgAceptarEusOver.Image = global::HAPF00.Presentacion.Properties.Resources.AceptarE_OVER;
            this.ImgAceptarEusOver.Location = new System.Drawing.Point(12, 12);
            this.ImgAceptarEusOver.Name = "ImgAceptarEusOver";
            this.ImgAceptarEusOver.Size = new System.Drawing.Size(113, 31);
            this.ImgAceptarEusOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAceptarEusOver.TabIndex = 66;
            this.ImgAceptarEusOver.TabStop = false;
            this.ImgAceptarEusOver.Visible = false;
            // 
            // ImgAceptarEusOff
            // 
            this.ImgAceptarEusOff.Image = global::HAPF00.Presentacion.Properties.Resources.AceptarE_OFF;
            this.ImgAceptarEusOff.Location = new System.Drawing.Point(12, 12);
            this.ImgAceptarEusOff.Name = "ImgAceptarEusOff";
            this.ImgAceptarEusOff.Size = new System.Drawing.Size(113, 31);
            this.ImgAceptarEusOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAceptarEusOff.TabIndex = 65;
            this.ImgAceptarEusOff.TabStop = false;
            this.ImgAceptarEusOff.Visible = false;
            // 
            // ImgAceptarCasOn
            // 
            this.ImgAceptarCasOn.Image = global::HAPF00.Presentacion.Properties.Resources.AceptarC_ON;
            this.ImgAceptarCasOn.Location = new System.Drawing.Point(12, 12);
            this.ImgAceptarCasOn.Name = "ImgAceptarCasOn";
            this.ImgAceptarCasOn.Size = new System.Drawing.Size(113, 31);
            this.ImgAceptarCasOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAceptarCasOn.TabIndex = 64;
            this.ImgAceptarCasOn.TabStop = false;
            this.ImgAceptarCasOn.Visible = false;
            // 
            // ImgAceptarCasOver
            // 
            this.ImgAceptarCasOver.Image = global::HAPF00.Presentacion.Properties.Resources.AceptarC_OVER;
            this.ImgAceptarCasOver.Location = new System.Drawing.Point(12, 12);
            this.ImgAceptarCasOver.Name = "ImgAceptarCasOver";
            this.ImgAceptarCasOver.Size = new System.Drawing.Size(113, 31);
            this.ImgAceptarCasOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAceptarCasOver.TabIndex = 63;
            this.ImgAceptarCasOver.TabStop = false;
            this.ImgAceptarCasOver.Visible = false;
            // 
            // ImgAceptarCasOff
            // 
            this.ImgAceptarCasOff.Image = global::HAPF00.Presentacion.Properties.Resources.AceptarC_OFF;
            this.ImgAceptarCasOff.Location = new System.Drawing.Point(12, 12);
            this.ImgAceptarCasOff.Name = "ImgAceptarCasOff";
            this.ImgAceptarCasOff.Size = new System.Drawing.Size(113, 31);
            this.ImgAceptarCasOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAceptarCasOff.TabIndex = 62;
            this.ImgAceptarCasOff.TabStop = false;
            this.ImgAceptarCasOff.Visible = false;
            // 
            // imgVolver
            // 
            this.imgVolver.Image = global::HAPF00.Presentacion.Properties.Resources.VolverC_OFF;
            this.imgVolver.Location = new System.Drawing.Point(435, 318);
            this.imgVolver.Name = "imgVolver";
            this.imgVolver.Size = new System.Drawing.Size(113, 31);
            this.imgVolver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgVolver.TabIndex = 61;
            this.imgVolver.TabStop = false;
            this.imgVolver.Visible = false;
            this.imgVolver.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ImgVolverMouseMove);
            this.imgVolver.Click += new System.EventHandler(this.ImgVolverClick);
            this.imgVolver.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImgVolverMouseDown);
            this.imgVolver.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImgVolverMouseUp);
            // 
            // imgAyuda
            // 
            this.imgAyuda.Image = global::HAPF00.Presentacion.Properties.Resources.Ayuda_blancoC_OFF;
            this.imgAyuda.Location = new System.Drawing.Point(435, 297);
            this.imgAyuda.Name = "imgAyuda";
            this.imgAyuda.Size = new System.Drawing.Size(113, 31);
            this.imgAyuda.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgAyuda.TabIndex = 60;
            this.imgAyuda.TabStop = false;
            this.imgAyuda.Visible = false;
            this.imgAyuda.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ImgAyudaMouseMove);
            this.imgAyuda.Click += new System.EventHandler(this.ImgAyudaClick);
            this.imgAyuda.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImgAyudaMouseDown);
            this.imgAyuda.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImgAyudaMouseUp);
            // 
            // imgAceptar
            // 
            this.imgAceptar.Image = global::HAPF00.Presentacion.Properties.Resources.AceptarC_OFF;
            this.imgAceptar.Location = new System.Drawing.Point(307, 318);
            this.imgAceptar.Name = "imgAceptar";
            this.imgAceptar.Size = new System.Drawing.Size(113, 31);
            this.imgAceptar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgAceptar.TabIndex = 59;
            this.imgAceptar.TabStop = false;
            this.imgAceptar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ImgAceptarMouseMove);
            this.imgAceptar.Click += new System.EventHandler(this.ImgAceptarClick);
            this.imgAceptar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImgAceptarMouseDown);
            this.imgAceptar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImgAceptarMouseUp);
            // 
            // txtFocus
            // 
            this.txtFocus.BackColor = System.Drawing.SystemColors.Window;
            this.txtFocus.Decimals = 2;
            this.txtFocus.DecSeparator = ',';
            this.txtFocus.Error = "";
            this.txtFocus.Format = TBFormats.Normal;
            this.txtFocus.Location = new System.Drawing.Point(295, 120);
            this.txtFocus.MaxLength = 9;
            this.txtFocus.MoveNext = true;
            this.txtFocus.Name = "txtFocus";
            this.txtFocus.Obligatorio = false;
            this.txtFocus.Size = new System.Drawing.Size(85, 20);
            this.txtFocus.TabIndex = 89;
            this.txtFocus.UserValues = "";
            // 
            // txt0FecNaci
            // 
            this.txt0FecNaci.Activo = true;
            this.txt0FecNaci.BackColor = System.Drawing.Color.Salmon;
            this.txt0FecNaci.DevolverVacia = true;
            this.txt0FecNaci.Location = new System.Drawing.Point(538, 225);
            this.txt0FecNaci.Name = "txt0FecNaci";
            this.txt0FecNaci.Obligatorio = true;
            this.txt0FecNaci.Remarcar = true;
            this.txt0FecNaci.SeleccionarTodo = ControlFecha.TBSeleccionarTodo.Siempre;
            this.txt0FecNaci.Size = new System.Drawing.Size(89, 20);
            this.txt0FecNaci.TabIndex = 90;
            this.txt0FecNaci.TabularALCompletar = true;
            this.txt0FecNaci.ValidarALSalir = false;
            // 
            // HapfFrm38FechasInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::HAPF00.Presentacion.Properties.Resources.FondoBase650;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(651, 375);
            this.ControlBox = false;
            this.Controls.Add(this.txt0FecNaci);
            this.Controls.Add(this.lblFecNac);
            this.Controls.Add(this.txt0DNI);
            this.Controls.Add(this.lblNif);
            this.Controls.Add(this.ImgVolverEusOn);
            this.Controls.Add(this.ImgVolverEusOver);
            this.Controls.Add(this.ImgVolverEusOff);
            this.Controls.Add(this.ImgVolverCasOn);
            this.Controls.Add(this.ImgVolverCasOver);
            this.Controls.Add(this.ImgVolverCasOff);
            this.Controls.Add(this.ImgAyudaEusOn);
            this.Controls.Add(this.ImgAyudaEusOver);
            this.Controls.Add(this.ImgAyudaEusOff);
            this.Controls.Add(this.ImgAyudaCasOn);
            this.Controls.Add(this.ImgAyudaCasOver);
            this.Controls.Add(this.ImgAyudaCasOff);
            this.Controls.Add(this.ImgAceptarEusOn);
            this.Controls.Add(this.ImgAceptarEusOver);
            this.Controls.Add(this.ImgAceptarEusOff);
            this.Controls.Add(this.ImgAceptarCasOn);
            this.Controls.Add(this.ImgAceptarCasOver);
            this.Controls.Add(this.ImgAceptarCasOff);
            this.Controls.Add(this.imgVolver);
            this.Controls.Add(this.imgAyuda);
            this.Controls.Add(this.imgAceptar);
            this.Controls.Add(this.txtMensaje);
            this.Controls.Add(this.txtFocus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HapfFrm38FechasInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "1";
            this.Text = "Informacion";
            this.Load += new System.EventHandler(this.HapfFrm38FechasInfoLoad);
            this.Activated += new System.EventHandler(this.HapfFrm38FechasInfoActivated);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HapfFrm38FechasInfoMouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.ImgVolverEusOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgVolverEusOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgVolverEusOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgVolverCasOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgVolverCasOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgVolverCasOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaEusOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaEusOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaEusOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaCasOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaCasOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaCasOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAceptarEusOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAceptarEusOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAceptarEusOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAceptarCasOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAceptarCasOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAceptarCasOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgVolver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAyuda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAceptar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
