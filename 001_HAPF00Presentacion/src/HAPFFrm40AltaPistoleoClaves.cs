/*
 * Identifies the declarant and starts the declaration. The NIF can be typed, read from a
 * 21-character scanner string, or sent with electronic-office credentials; the screen then fetches
 * antecedents, creates the declaration records and moves to the next screen. The Load handler runs
 * ParametrosInicialesVB6 to set absolute base geometry, then PreparaPantalla, which picks a layout
 * from the Hapf00Declaraciones flags and adds offsets to that base. Image buttons copy Off, Over
 * and On pictures from hidden PictureBoxes in the current language. Aceptar and Siguiente end in
 * Continuar, which validates, calls the remote services, writes shared state and navigates;
 * Anterior and Cancelar end in Cancelar.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Presentacion.Properties;
using HAPF00.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion {
    /// <summary>
    /// PantallaMarco supplies FormLlamante, the calling frame that every navigation call here
    /// receives, and the Activacion event that InitializeComponent wires to
    /// HAPFFrm40AltaPistoleoClavesActivated. No layout is fixed in the designer: every visible
    /// control starts hidden and is placed at load time.
    /// </summary>
    public class HAPFFrm40AltaPistoleoClaves : PantallaMarco {

        #region Atributos de la Clase Frm40

        #region Tipos x btn
        /// <summary>
        /// Read only by DNITecleado, where, together with OrigenValvator, it decides whether the
        /// list of typed NIFs is consulted. The Load handler sets it to false before
        /// PreparaPantalla runs.
        /// </summary>
        private bool dniManual;
        /// <summary>
        /// True when the origin is a bank or a gestoría and TipoAltaEC is not zero. It selects the
        /// precreation layout in PreparaPantalla and the credential validation path in Continuar,
        /// and it makes ImgAceptarClick force DescargaDirecta to true. It also decides whether a
        /// valid NIF unlocks the personal key and birth date boxes.
        /// </summary>
        private bool precreaEC;
        /// <summary>
        /// Marks that the screen has handed control to another screen or is cancelling. Continuar
        /// clears it on entry and sets it just before navigating, Cancelar sets it, and
        /// ImgSiguienteClick hides lblProcesando only while it is still false. Under that rule the
        /// processing text stays up when the flow left the screen and disappears when validation
        /// stopped it.
        /// </summary>
        private bool formDescargado;

        /// <summary>
        /// One pressed-state flag per image button. MouseDown sets it and shows the On image,
        /// MouseUp clears it and shows the Off image. While it is set, the button's MouseMove
        /// handler returns at once, so the pointer moving during a press does not replace the On
        /// image with the Over image.
        /// </summary>
        private bool bolAceptar, bolAnterior, bolAyuda, bolBuscar, bolCancelar, bolLimpiar, bolSiguiente;
        #endregion

        #region Imágenes x btn
        /// <summary>
        /// Hidden image sources. Each button has Off, Over and On pictures, in Cas and Eus variants
        /// except Buscar, which has one set for both languages. InitializeComponent keeps them
        /// invisible. Their Image is copied onto the visible img* boxes by Botones and by the mouse
        /// handlers, so changing a picture means changing these boxes, not the visible ones.
        /// </summary>
        private PictureBox ImgCancelarEusOff;
        private PictureBox ImgBuscarOff;
        private PictureBox ImgCancelarCasOff;
        private PictureBox ImgCancelarEusOver;
        private PictureBox ImgBuscarOver;
        private PictureBox ImgCancelarCasOver;
        private PictureBox ImgCancelarEusOn;
        private PictureBox ImgBuscarOn;
        private PictureBox ImgCancelarCasOn;
        private PictureBox ImgAyudaEusOn;
        private PictureBox ImgAyudaEusOver;
        private PictureBox ImgAyudaEusOff;
        private PictureBox ImgAyudaCasOn;
        private PictureBox ImgAyudaCasOver;
        private PictureBox ImgAyudaCasOff;
        private LabelConFormato lblCabContri;
        private PictureBox ImgLimpiarCasOff;
        private PictureBox ImgLimpiarCasOver;
        private PictureBox ImgLimpiarCasOn;
        private PictureBox ImgLimpiarEusOff;
        private PictureBox ImgLimpiarEusOver;
        private PictureBox ImgLimpiarEusOn;
        private PictureBox ImgAnteriorEusOn;
        private PictureBox ImgAnteriorEusOver;
        private PictureBox ImgAnteriorEusOff;
        private PictureBox ImgAnteriorCasOn;
        private PictureBox ImgAnteriorCasOver;
        private PictureBox ImgAnteriorCasOff;
        private PictureBox ImgAceptarEusOn;
        private PictureBox ImgAceptarEusOver;
        private PictureBox ImgAceptarEusOff;
        private PictureBox ImgAceptarCasOn;
        private PictureBox ImgAceptarCasOver;
        private PictureBox ImgAceptarCasOff;
        private PictureBox ImgSiguienteEusOn;
        private PictureBox ImgSiguienteEusOver;
        private PictureBox ImgSiguienteEusOff;
        private PictureBox ImgSiguienteCasOn;
        private PictureBox ImgSiguienteCasOver;
        private PictureBox ImgSiguienteCasOff;
        private PictureBox ImgCertificadosEusOn;
        private PictureBox ImgCertificadosEusOver;
        private PictureBox ImgCertificadosEusOff;
        private PictureBox ImgCertificadosCasOn;
        private PictureBox ImgCertificadosCasOver;
        private PictureBox ImgCertificadosCasOff;
        #endregion

        #region Atributos VB6
        /// <summary>
        /// Password-masked entry boxes with MaxLength 8 in the designer: txt0Clave is the key for
        /// the non-voluntary direct download, txt0ClaveP the personal key for precreation,
        /// txt0ClaveUsuario the electronic-office password.
        /// </summary>
        private TextBoxConFormato txt0Clave;
        private TextBoxConFormato txt0ClaveP;
        private TextBoxConFormato txt0ClaveUsuario;
        /// <summary>
        /// Declarant NIF box, MaxLength 9, ReadOnly and without tab stop in the designer.
        /// DesbloquearDNIs makes it editable for OrigenUsuario or option 4; otherwise timLectorTick
        /// fills it from a scanned reading. Continuar copies its text into the contribuyente Dni.
        /// </summary>
        private TextBoxConFormato txt0CodNIFD;
        private TextBoxConFormato txt0DNIF;
        /// <summary>
        /// Scanner input with no length limit. Its first character starts timLector, and
        /// timLectorTick parses the whole reading after the timer interval and then empties the
        /// box. In the precreation and final layouts it is placed exactly under txt0CodNIFD.
        /// </summary>
        private TextBoxConFormato txt0DNI;
        private TextBoxConFormato txt0CodTecnico;
        /// <summary>
        /// Relation code box, read-only in the designer. This class writes "D" into it whenever a
        /// NIF is accepted or unlocked, and Limpiar empties it. Continuar derives CodRel from the
        /// origin, not from this text.
        /// </summary>
        private TextBoxConFormato txt0CodRel;
        private TextBoxConFormato txt0Usuario;
        private TextBoxConFormato txt0RutaDescarga;

        private LabelConFormato lblCabTecnico;
        private LabelConFormato lblClaveTecnico;
        private LabelConFormato lblClaveP;
        private LabelConFormato lblDeclarante;
        private LabelConFormato lblDNIFamiliar;
        private LabelConFormato lblDirWeb;
        private LabelConFormato lblClaveUsuario;
        private LabelConFormato lblLectura;
        private LabelConFormato lblFecNaci;
        private LabelConFormato lblFecha;
        private LabelConFormato lblEjercicio;
        private LabelConFormato lblECExplica4;
        private LabelConFormato lblECExplica3;
        private LabelConFormato lblECExplica2;
        private LabelConFormato lblECExplica1;
        private LabelConFormato lblParrafo7Sin;
        private LabelConFormato lblParrafo6Sin;
        private LabelConFormato lblParrafo5Sin;
        private LabelConFormato lblParrafo4Sin;
        private LabelConFormato lblParrafo3Sin;
        private LabelConFormato lblParrafo2Sin;
        private LabelConFormato lblParrafo1Sin;
        private LabelConFormato lblParrafo6Con_2;
        private LabelConFormato lblParrafo6Con_1;
        private LabelConFormato lblParrafo5Con_2;
        private LabelConFormato lblParrafo5Con_1;
        private LabelConFormato lblParrafo4Con;
        private LabelConFormato lblParrafo3Con;
        private LabelConFormato lblParrafo2Con;
        private LabelConFormato lblParrafo1Con;
        private LabelConFormato lblNIF;
        private LabelConFormato lblUsuario;
        private LabelConFormato lblProcesando;
        private LabelConFormato lblParrafoTitulo;
        private LabelConFormato lblParrafoHelp;
        private LabelConFormato lblParrafoCertificados;
        private LabelConFormato lblParrafo10Sin;
        private LabelConFormato lblParrafo9Sin;
        private LabelConFormato lblParrafo8Sin;

        /// <summary>
        /// Birth date control. Precreation keeps it inactive until a valid NIF arrives. Continuar
        /// sets PermitirMuyExcepcionalmenteELEnabledAFalse around the remote calls and resets it
        /// both after them and in its finally block.
        /// </summary>
        private ControlFecha txt0FecNaci;
        /// <summary>
        /// Interval 800 in InitializeComponent. txt0DNITextChanged enables it when the scanner box
        /// holds one character, and timLectorTick disables it before parsing, so each reading is
        /// processed once. The scanner has those 800 milliseconds to write the remaining
        /// characters.
        /// </summary>
        private System.Windows.Forms.Timer timLector;

        // Antes VB6
        private System.Windows.Forms.PictureBox imgAyuda;
        /// <summary>
        /// Visible buttons whose Image is swapped. Their base geometry is set in
        /// ParametrosInicialesVB6, each layout in PreparaPantalla decides which are shown, and the
        /// Load handler brings them to the front after the layout is done.
        /// </summary>
        private System.Windows.Forms.PictureBox imgAnterior;
        private System.Windows.Forms.PictureBox imgAceptar;
        private System.Windows.Forms.PictureBox imgBuscar;
        private System.Windows.Forms.PictureBox imgLimpiar;
        private System.Windows.Forms.PictureBox imgCancelar;
        private System.Windows.Forms.PictureBox imgSiguiente;
        private System.Windows.Forms.PictureBox imgCertificados;
        #endregion

        private bool haEntrado = false;
        private Collection<Hapf00DatosCertificado> listaCertificadosServidor = 
            new Collection<Hapf00DatosCertificado>();

        /// <summary>
        /// Container created in InitializeComponent and passed to the ControlFecha and Timer
        /// constructors. Dispose releases it when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion Atributos de la Clase Frm40

        #region Métodos de la Clase Frm40

        #region Métodos constructores y similares
        /// <summary>
        /// Constructor de la Clase: HAPFFrm40AltaPistoleoClaves
        /// </summary>
        public HAPFFrm40AltaPistoleoClaves() {
            // Any exception while building controls is handed to TratamientoError instead of
            // propagating to whoever creates the screen.
            try {
                InitializeComponent();
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
         }
        #endregion Métodos constructores y similares

        #region Métodos: HAEntrado
        /// <summary>
        /// Propiedad de solo lectura que indica si se ha entrado en la pantalla
        /// </summary>
        public bool HAEntrado
        {
            get { return haEntrado; }
        }
        #endregion Métodos: HAEntrado

        #region Métodos: Gestión de la Clase

        #region HAPFFrm40Load
        /// <summary>
        /// Método que ocurre al cargarse la Clase: HAPFFrm40AltaPistoleoClaves
        /// </summary>
        /// <param name="sender">Objeto que produce el evento.</param> 
        /// <param name="e">Variable de la clase: EventArgs con parámetros del evento.</param> 
        private void HAPFFrm40AltaPistoleoClavesLoad(object sender, EventArgs e)
        {
            // Order matters here. ParametrosInicialesVB6 must run before PreparaPantalla, because
            // many layout lines add offsets to its values. For example, lblCabTecnico.Top 144
            // becomes 384 in the precreation layout. The flags below must also be set before
            // PreparaPantalla, which reads precreaEC.
            try {
                // Parámetros Iniciales VB6
                ParametrosInicialesVB6();

                // Permite la pérdida de foco de los botones
                bolAceptar = false;
                bolAnterior = false;
                bolAyuda = false;
                bolBuscar = false;
                bolCancelar = false;
                bolLimpiar = false;
                bolSiguiente = false;
                dniManual = false;
                // Examples: OrigenBanco with TipoAltaEC 2 gives true and the precreation layout.
                // OrigenGestoria with TipoAltaEC 0 gives false, so the screen falls through to the
                // final branch of PreparaPantalla.
                precreaEC = (Hapf00Declaraciones.OrigenBanco || Hapf00Declaraciones.OrigenGestoria)
                    && Hapf00Declaraciones.TipoAltaEC != 0;

                // Parámetros comunes a todas las Clases
                Hapf00UtilFunciones.Inicializar(this);

                // Prepara la pantalla
                PreparaPantalla();

                // Reordenamos la posición de las imágenes del formulario
                this.imgAceptar.BringToFront();
                // PreparaPantalla brings some labels forward and can move them over button
                // positions. Bringing the eight visible buttons forward afterwards keeps them on
                // top and clickable.
                this.imgAnterior.BringToFront();
                this.imgAyuda.BringToFront();
                this.imgBuscar.BringToFront();
                this.imgCancelar.BringToFront();
                this.imgLimpiar.BringToFront();
                this.imgSiguiente.BringToFront();
                this.imgCertificados.BringToFront();
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion HAPFFrm40Load

        #region PosicionarFoco
        /// <summary>
        /// Método que funciona tras cargar la pantalla y prestar atención en un campo en concreto dependiendo 
        /// de quien sea el que entra.
        /// </summary>
        private void PosicionarFoco()
        {
            // Called after a failed declarant check in Continuar, after Limpiar, on a click in
            // txt0DNIF, and when txt0ClaveUsuario loses focus while the NIF is empty.
            try
            {
                // The else belongs to the innermost if. The focus moves only when the origin is
                // not the user and the declaration option is not 4: to the technician code for VALVATOR
                // while it is editable, and to the scanner box otherwise. In every other case the
                // focus is left where it is.
                if (!Hapf00Declaraciones.OrigenUsuario)
                    if (Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion != 4)
                        if (Hapf00Declaraciones.OrigenValvator && !txt0CodTecnico.ReadOnly)
                            txt0CodTecnico.Focus();
                        else
                            txt0DNI.Focus();
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion PosicionarFoco

        #region PreparaPantalla
        /// <summary>
        /// Método que coloca los textos y las imágenes en la Clase Frm40: <see cref="HAPFFrm40AltaPistoleoClaves">
        /// HAPFFrm40AltaPistoleoClaves</see> según el origen de la entrada
        /// </summary>
        private void PreparaPantalla()
        {
            // There are three exclusive branches. OrigenUsuario has four sub-layouts (direct
            // download or folder, each voluntary or not), precreaEC has one with extra changes for
            // TipoAltaEC 1 or 2, and the final branch covers every other origin. After the branch,
            // every layout re-aligns txt0DNI under txt0CodNIFD, unlocks the NIF boxes where
            // allowed and sets the button images.
            try
            {
                // Menú de datos del declarante deshabilitado
                FormLlamante.ActivarMenuDatosDeclarante(false);

                // Color de Fondo con modificaciones Dependientes de la Empresa Impresora
                Hapf00UtilFunciones.CargarFondo(this, Resources.FondoBase1024);

                // Many controls are moved and resized here, and double buffering reduces the
                // flicker of the repaints that follow.
                this.DoubleBuffered = true;

                // Color X Diseño
                lblDNIFamiliar.ForeColor = Hapf00Declaraciones.ColorDiseñoTexto;
                lblClaveTecnico.ForeColor = Hapf00Declaraciones.ColorDiseñoTexto;
                lblCabTecnico.ForeColor = Hapf00Declaraciones.ColorDiseñoTexto;
                lblCabContri.ForeColor = Hapf00Declaraciones.ColorDiseñoTexto;
                lblParrafo3Con.ForeColor = Hapf00Declaraciones.ColorDiseñoTexto;
                lblParrafo4Con.ForeColor = Hapf00Declaraciones.ColorDiseñoTexto;
                lblParrafo8Sin.ForeColor = Hapf00Declaraciones.ColorDiseñoTexto;
                lblParrafo9Sin.ForeColor = Hapf00Declaraciones.ColorDiseñoTexto;
                // Today's date in dd/MM/yyyy. Only the final branch makes lblFecha visible.
                lblFecha.Text = DateTime.Now.ToString("dd/MM/yyyy", CultureInfo.CurrentCulture);

                // Solo está activo para DESCARGA con identificación - Resto txt0CodTecnico a False (Entre otros Elementos)
                txt0CodTecnico.Visible = false;

                // Parámetros DESCARGA
                if (Hapf00Declaraciones.OrigenUsuario) {
                    // Colocamos en Visible todas las etiquetas porque se pueden redireccionar a Internet o a AEAT
                    lblDirWeb.Visible = !Hapf00Declaraciones.DescargaDirecta;
                    // Every paragraph label is switched on here, and each sub-layout below
                    // switches off the set it does not use: the Sin labels for direct download and
                    // the Con labels for the folder layout.
                    lblParrafo1Con.Visible = true;
                    lblParrafo1Sin.Visible = true;
                    lblParrafo2Con.Visible = true;
                    lblParrafo2Sin.Visible = true;
                    lblParrafo3Con.Visible = true;
                    lblParrafo3Sin.Visible = true;
                    lblParrafo4Con.Visible = true;
                    lblParrafo4Sin.Visible = true;
                    lblParrafo5Con_1.Visible = true;
                    lblParrafo5Con_2.Visible = true;
                    lblParrafo5Sin.Visible = true;
                    lblParrafo6Con_1.Visible = true;
                    lblParrafo6Con_2.Visible = true;
                    lblParrafo6Sin.Visible = true;
                    lblParrafo7Sin.Visible = true;
                    lblParrafo8Sin.Visible = true;
                    lblParrafo9Sin.Visible = true;
                    lblParrafo10Sin.Visible = true;
                    lblParrafoHelp.Visible = true;
                    lblParrafoTitulo.Visible = true;

                    // Anchuras por defecto para todas las cajas en cada uno de los párrafos sin/con y Width
                    lblParrafo1Con.Width = 573;
                    // A shared width gives the paragraphs of every variant the same right edge.
                    // lblParrafo8Sin and lblParrafo9Sin are not in this list;
                    // ParametrosInicialesVB6 gives them AutoSize.
                    lblParrafo1Sin.Width = 573;
                    lblParrafo2Con.Width = 573;
                    lblParrafo2Sin.Width = 573;
                    lblParrafo3Con.Width = 573;
                    lblParrafo3Sin.Width = 573;
                    lblParrafo4Con.Width = 573;
                    lblParrafo4Sin.Width = 573;
                    lblParrafo5Con_1.Width = 573;
                    lblParrafo5Con_2.Width = 573;
                    lblParrafo5Sin.Width = 573;
                    lblParrafo6Con_1.Width = 573;
                    lblParrafo6Con_2.Width = 573;
                    lblParrafo6Sin.Width = 573;
                    lblParrafo7Sin.Width = 573;
                    lblParrafo10Sin.Width = 573;
                    lblParrafoHelp.Width = 573;
                    lblParrafoTitulo.Width = 573;
                    lblDirWeb.Width = 573;

                    // Visible/Invisible para el Resto de controles que no son VB6
                    txt0DNI.Visible = false;
                    // The user types the NIF instead of scanning it. The box is editable because
                    // DesbloquearDNIs, run at the end of this method, treats OrigenUsuario as
                    // unlockable.
                    txt0CodNIFD.Visible = true;

                    // The voluntary sub-layout below hides txt0Clave again and asks for
                    // electronic-office user and password instead.
                    if (Hapf00Declaraciones.DescargaDirecta)
                        txt0Clave.Visible = true;

                    this.imgAyuda.Visible = true;
                    this.imgAnterior.Visible = true;
                    this.imgSiguiente.Visible = true;

                    // Literal Ayuda
                    lblParrafoHelp.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t_hlp");
                    // Literal Espera
                    lblProcesando.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t_hlp2");

                    // Direct download offers no folder, so the path box and its browse button are
                    // hidden. In the voluntary case the user, the password and the represented NIF
                    // share a two-row grid. In the non-voluntary case the NIF and txt0Clave share
                    // a single row.
                    if (Hapf00Declaraciones.DescargaDirecta) {
                        txt0RutaDescarga.Visible = false;
                        this.imgBuscar.Visible = false;

                        // Imágenes especiales y específicas
                        if (Hapf00Declaraciones.RepresentacionVoluntaria) { // Representación VOLUNTARIA
                            // Textos de la sede electrónica
                            lblParrafoTitulo.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_tit_con");
                            lblParrafo1Con.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t01_con_Rv");
                            lblDirWeb.Text = HAPFParametros.TexAlavanet;
                            lblParrafo2Con.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t02_con_Rv");
                            lblParrafo3Con.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t24");
                            lblParrafo4Con.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t25");
                            lblParrafo5Con_1.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t05_con");
                            lblParrafo6Con_1.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t06_con");
                            lblParrafo5Con_2.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t08_sin");
                            lblParrafo6Con_2.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t09_sin");

                            // Propiedades de etiquetas
                            lblParrafoTitulo.Left = 213;
                            lblParrafo1Con.Left = 213;
                            lblDirWeb.Left = 213;
                            lblParrafo2Con.Left = 213;
                            lblParrafoHelp.Left = 213;
                            lblParrafoHelp.Top = 237;
                            lblParrafo3Con.Top = 315;
                            lblParrafo3Con.Left = 236;
                            lblParrafo4Con.Top = 364;
                            lblParrafo4Con.Left = 236;
                            lblParrafo5Con_1.Top = 342;
                            lblParrafo5Con_1.Left = 285;
                            lblParrafo5Con_2.Top = 392;
                            lblParrafo5Con_2.Left = 285;
                            lblParrafo6Con_1.Top = 342;
                            lblParrafo6Con_1.Left = 512;
                            lblParrafo6Con_2.Top = 392;
                            lblParrafo6Con_2.Left = 512;
                            lblProcesando.Width = 557;
                            lblProcesando.Top = 473;
                            lblProcesando.Left = 207;

                            // Visible = False
                            lblParrafo1Sin.Visible = false;
                            lblParrafo2Sin.Visible = false;
                            lblParrafo3Sin.Visible = false;
                            lblParrafo4Sin.Visible = false;
                            lblParrafo5Sin.Visible = false;
                            lblParrafo6Sin.Visible = false;
                            lblParrafo7Sin.Visible = false;
                            lblParrafo8Sin.Visible = false;
                            lblParrafo9Sin.Visible = false;
                            lblParrafo10Sin.Visible = false;
                            lblParrafo6Con_2.Visible = false;

                            // Usuario y Clave de Acceso Sede Electronica
                            txt0Usuario.Top = 343;
                            txt0Usuario.Left = 420;
                            txt0ClaveUsuario.Top = 343;
                            txt0ClaveUsuario.Left = 662;
                            txt0CodNIFD.Top = 390;
                            txt0CodNIFD.Left = 420;
                            txt0Usuario.Width = txt0CodNIFD.Width;
                            txt0ClaveUsuario.Width = txt0CodNIFD.Width;

                            // Propiedades de txt0Usuario
                            txt0Usuario.MaxLength = 9;
                            txt0Usuario.Visible = true;
                            txt0ClaveUsuario.Visible = true;
                            txt0Clave.Visible = false;
                            txt0RutaDescarga.Visible = false;

                            // Colocación especial de botón Buscar
                            this.imgBuscar.Visible = false;

                            // Colocación de los botones de Ayuda/Anterior/Siguiente
                            this.imgAyuda.Top = 233;
                            this.imgAyuda.Left = 598;
                            this.imgAnterior.Left = 393;
                            this.imgAnterior.Top = 433;
                            this.imgSiguiente.Left = 533;
                            this.imgSiguiente.Top = 433;
                        } else { // Representación NO VOLUNTARIA
                            // Textos de la sede electrónica
                            lblParrafoTitulo.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_tit_con");
                            lblParrafo1Con.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t01_con");
                            lblDirWeb.Text = HAPFParametros.TexAlavanet;
                            lblParrafo2Con.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t02_con");
                            lblParrafo3Con.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t03_con");
                            lblParrafo4Con.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t04_con");
                            lblParrafo5Con_1.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t05_con");
                            lblParrafo5Con_2.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t05_con");
                            lblParrafo6Con_1.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t06_con");
                            lblParrafo6Con_2.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t06_con");

                            // Propiedades de etiquetas
                            lblParrafoTitulo.Left = 213;
                            lblParrafo1Con.Left = 213;
                            lblDirWeb.Left = 213;
                            lblParrafo2Con.Left = 213;
                            lblParrafoHelp.Left = 213;
                            lblParrafoHelp.Top = 237;
                            // Caption 5Con_1 at 418 and 6Con_1 at 612, both at Top 322, sit 21
                            // pixels above the NIF box (420, 343) and the key box (615, 343)
                            // placed below.
                            lblParrafo3Con.Top = 335;
                            lblParrafo3Con.Left = 236;
                            lblParrafo4Con.Top = 384;
                            lblParrafo4Con.Left = 236;
                            lblParrafo5Con_1.Top = 322;
                            lblParrafo5Con_1.Left = 418;
                            lblParrafo5Con_2.Top = 372;
                            lblParrafo5Con_2.Left = 418;
                            lblParrafo6Con_1.Top = 322;
                            lblParrafo6Con_1.Left = 612;
                            lblParrafo6Con_2.Top = 372;
                            lblParrafo6Con_2.Left = 612;
                            lblProcesando.Width = 557;
                            lblProcesando.Top = 473;
                            lblProcesando.Left = 207;

                            // Visible = False
                            lblParrafo1Sin.Visible = false;
                            lblParrafo2Sin.Visible = false;
                            lblParrafo3Sin.Visible = false;
                            lblParrafo4Sin.Visible = false;
                            lblParrafo5Sin.Visible = false;
                            lblParrafo6Sin.Visible = false;
                            lblParrafo7Sin.Visible = false;
                            lblParrafo8Sin.Visible = false;
                            lblParrafo9Sin.Visible = false;
                            lblParrafo10Sin.Visible = false;
                            // Only one input row exists in this variant, so the second-row
                            // captions and the row caption 4Con are hidden.
                            lblParrafo4Con.Visible = false;
                            lblParrafo5Con_2.Visible = false;
                            lblParrafo6Con_2.Visible = false;

                            // NIF de la Entidad Colaboradora y Clave de acceso de txt0DNI
                            txt0CodNIFD.Left = 420;
                            txt0CodNIFD.Top = 343;
                            txt0Clave.Top = 343;
                            txt0Clave.Left = 615;
                            txt0Clave.Visible = true;

                            // Colocación de los botones de Ayuda/Anterior/Siguiente
                            this.imgAyuda.Top = 233;
                            this.imgAyuda.Left = 598;
                            this.imgAnterior.Left = 393;
                            this.imgAnterior.Top = 433;
                            this.imgSiguiente.Left = 533;
                            this.imgSiguiente.Top = 433;
                        }
                    } else {
                        // Visibles Imágenes especiales
                        txt0RutaDescarga.Visible = true;
                        txt0RutaDescarga.Text = Hapf00Paths.Antecedentes;
                        txt0RutaDescarga.BringToFront();
                        this.imgBuscar.Visible = true;

                        // Colocación de los botones de Ayuda/Anterior/Siguiente
                        this.imgAyuda.Top = 294;
                        this.imgAyuda.Left = 596;

                        // If nos redireccionan a texto INTERNET
                        lblDirWeb.Text = HAPFParametros.TexAlavanet;
                        lblDirWeb.Left = 215;
                        lblDirWeb.Top = 103;

                        // Both representation variants fill the same Sin labels from different
                        // literal keys. Paragraph 3 has its placeholder run replaced by
                        // HAPFParametros.TexAlavanet.
                        if (Hapf00Declaraciones.RepresentacionVoluntaria) { // Representación VOLUNTARIA
                            lblParrafoTitulo.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_tit_sin");
                            lblParrafo1Sin.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t01_sin_Rv");
                            lblParrafo2Sin.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t02_sin");
                            lblParrafo3Sin.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t03_sin_Rv").
                                Replace("XXXXXXXXXX", HAPFParametros.TexAlavanet);
                            // The voluntary paragraph 4 is built from two literals joined by one
                            // space.
                            lblParrafo4Sin.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t04_sin_Rv1") + " " +
                                Hapf00Puente.ObtenerLiteral("HAPFFRM40_t04_sin_Rv2");
                            lblParrafo4Sin.BringToFront();
                            lblParrafo5Sin.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t05_sin");
                            lblParrafo6Sin.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t06_sin");
                            lblParrafo6Sin.BringToFront();
                            lblParrafo10Sin.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t10_sin");
                            lblParrafo7Sin.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t07_sin_Rv");
                            lblParrafo8Sin.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t08_sin");
                            lblParrafo9Sin.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t09_sin");

                            // Último parámetro
                            lblParrafo4Sin.Top = 140;

                            // Párrafo 9 no visible
                            lblParrafo9Sin.Visible = false;
                        } else { // Representación NO VOLUNTARIA
                            // The non-voluntary folder texts use the plain keys, and paragraph 4
                            // comes from a single literal.
                            lblParrafoTitulo.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_tit_sin");
                            lblParrafo1Sin.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t01_sin");
                            lblParrafo2Sin.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t02_sin");
                            lblParrafo3Sin.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t03_sin").
                                Replace("XXXXXXXXXX", HAPFParametros.TexAlavanet);
                            lblParrafo4Sin.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t04_sin");
                            lblParrafo4Sin.BringToFront();
                            lblParrafo5Sin.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t05_sin");
                            lblParrafo6Sin.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t06_sin");
                            lblParrafo6Sin.BringToFront();
                            lblParrafo10Sin.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t10_sin");
                            lblParrafo7Sin.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t07_sin");
                            lblParrafo8Sin.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t08_sin");
                            lblParrafo9Sin.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t09_sin");

                            // Párrafo 9 no visible
                            lblParrafo9Sin.Visible = false;
                        }

                        // Si la longitud de Hapf00Paths.Antecedentes.Length > 52 corresponde con un cambio en interlineado
                        if (Hapf00Paths.Antecedentes.Length > 52) {
                            // With a path longer than 52 characters, for example 60, paragraph 5
                            // grows by 12 pixels and the help button Top becomes 293 instead of
                            // 294.
                            lblParrafo5Sin.Height = lblParrafo5Sin.Height + 12;
                            lblParrafo6Sin.Top = lblParrafo6Sin.Top + 12;
                            lblParrafo7Sin.Top = lblParrafo7Sin.Top + 12;
                            lblParrafo8Sin.Top = lblParrafo8Sin.Top + 12;
                            lblParrafo9Sin.Top = lblParrafo9Sin.Top + 12;
                            imgAyuda.Top = 293;
                            lblParrafoHelp.Top = lblParrafoHelp.Top + 12;
                        }

                        // Propiedades de etiquetas X defecto
                        lblParrafoTitulo.Top = 14;
                        // Default rows of the folder layout, top to bottom: title 14, paragraphs
                        // 32, 66, 85, 126, 185, 206, then 10Sin at 228 before 7Sin at 267, and
                        // help at 304. Every Sin text starts at Left 215.
                        lblParrafo1Sin.Top = 32;
                        lblParrafo2Sin.Top = 66;
                        lblParrafo3Sin.Top = 85;
                        lblParrafo4Sin.Top = 126;
                        lblParrafo5Sin.Top = 185;
                        lblParrafo6Sin.Top = 206;
                        lblParrafo7Sin.Top = 267;
                        lblParrafo10Sin.Top = 228;
                        lblParrafoHelp.Top = 304;

                        lblParrafoTitulo.Left = 215;
                        lblParrafo1Sin.Left = 215;
                        lblParrafo2Sin.Left = 215;
                        lblParrafo3Sin.Left = 215;
                        lblParrafo4Sin.Left = 215;
                        lblParrafo5Sin.Left = 215;
                        lblParrafo6Sin.Left = 215;
                        lblParrafo7Sin.Left = 215;
                        lblParrafo10Sin.Left = 215;
                        // Captions 8Sin and 9Sin share Top 346 at Lefts 364 and 498. 9Sin has been
                        // hidden in both variants above.
                        lblParrafo8Sin.Left = 364;
                        lblParrafo9Sin.Left = 498;
                        lblParrafo8Sin.Top = 346;
                        lblParrafo9Sin.Top = 346;
                        lblParrafoHelp.Left = 215;

                        //Visible=False todas las Etiquetas
                        lblParrafo1Con.Visible = false;
                        // In the folder layout none of the Con labels are used.
                        lblParrafo2Con.Visible = false;
                        lblParrafo3Con.Visible = false;
                        lblParrafo4Con.Visible = false;
                        lblParrafo5Con_1.Visible = false;
                        lblParrafo5Con_2.Visible = false;
                        lblParrafo6Con_1.Visible = false;
                        lblParrafo6Con_2.Visible = false;

                        // DNI de la Entidad Colaboradora
                        txt0CodNIFD.Left = 370;
                        // The NIF box sits at 370, 370, below the help text and between the
                        // Anterior (370) and Siguiente (510) buttons at Top 433.
                        txt0CodNIFD.Top = 370;

                        // Colocación de los botones de Anterior/Siguiente
                        imgAnterior.Left = 370;
                        imgAnterior.Top = 433;

                        imgSiguiente.Left = 510;
                        imgSiguiente.Top = 433;

                        // Colocación de Imagen buscaRuta
                        txt0RutaDescarga.Top = 243;
                        // The path box runs from 216 to 609 (216 plus 393). The browse button at
                        // 620 leaves an 11 pixel gap, and its Top of 233 is 10 pixels above the
                        // box.
                        txt0RutaDescarga.Left = 216;
                        txt0RutaDescarga.Width = 393;

                        // Button images are only positioned here; Botones fills them at the end of
                        // this method.
                        imgBuscar.Left = 620;
                        imgBuscar.Top = 233;
                    }
                } else

                // Parámetros GESTORIA/COLABORADOR
                if (precreaEC) {
                    // Literal Explica
                    lblECExplica1.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t16");
                    // Precreation layout, for banks or gestorías with a TipoAltaEC. It shows
                    // explanation lines, a technician block with electronic-office user and
                    // password, and a contributor block with NIF, personal key and birth date. The
                    // TipoAltaEC 1 and 2 blocks at the end override parts of it.
                    lblECExplica2.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t17");
                    lblECExplica3.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t18");
                    lblECExplica4.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t23");

                    // Literal Entidad Colaboradora
                    lblCabTecnico.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t19").ToUpper(CultureInfo.CurrentCulture);
                    // Literal Ayuda
                    lblParrafoHelp.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t_hlp");
                    // Literal Usuario
                    lblUsuario.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t05_con");
                    // Literal Clave Acceso
                    lblClaveUsuario.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t06_con");

                    // Visibles Ambos
                    txt0Usuario.Visible = true;
                    // TipoAltaEC 2 hides both boxes again further down, because that mode
                    // authenticates with a certificate.
                    txt0ClaveUsuario.Visible = true;

                    // Literal Identificación Contribuyente
                    lblCabContri.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t20").ToUpper(CultureInfo.CurrentCulture);
                    // Literal DECLARANTE
                    lblDeclarante.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t14");
                    // Literal DNI
                    lblNIF.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t15");
                    // Literal Clave Personal/Fecha Nacimiento
                    lblUsuario.Left = lblUsuario.Left + 213;
                    lblClaveP.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t21");
                    lblFecNaci.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t22");
                    // Coordenadas Label
                    lblCabTecnico.Top = lblCabTecnico.Top + 240;
                    // Worked offsets: lblCabTecnico moves to 218, 384 (64 + 154, 144 + 240).
                    // lblUsuario.Top becomes 168 + 208 = 376, and lblClaveUsuario takes the same
                    // Top with Left 208 + 366 = 574. lblCabContri moves to 218, 210.
                    lblCabTecnico.Left = lblCabTecnico.Left + 154;
                    lblUsuario.Top = lblUsuario.Top + 208;
                    lblClaveUsuario.Top = lblUsuario.Top;
                    lblClaveUsuario.Left = lblClaveUsuario.Left + 366;
                    lblCabContri.Top = lblCabContri.Top - 6;
                    lblCabContri.Left = lblCabContri.Left + 154;
                    // The explanation block moves right by 153 (57 to 210, 56 to 209) and narrows
                    // from 687 to 607, or to 601 for lblECExplica3, to leave room for the help
                    // button at 664.
                    lblECExplica1.Left = lblECExplica1.Left + 153;
                    lblECExplica2.Left = lblECExplica2.Left + 153;
                    lblECExplica3.Left = lblECExplica3.Left + 153;
                    lblECExplica4.Left = lblECExplica4.Left + 153;
                    lblECExplica1.Width = lblECExplica1.Width - 80;
                    lblECExplica2.Width = lblECExplica2.Width - 80;
                    lblECExplica3.Width = lblECExplica3.Width - 86;
                    lblECExplica4.Width = lblECExplica4.Width - 80;

                    // In Castilian the first line grows from 33 to 47. In Euskera it keeps 33, so
                    // the lines below start 14 pixels higher.
                    if (!Hapf00Declaraciones.ESEuskera)
                        lblECExplica1.Height = lblECExplica1.Height + 14;
                    else
                        lblECExplica1.Height = lblECExplica1.Height;

                    // Worked heights: lblECExplica2 becomes 47, lblECExplica3 and lblECExplica4
                    // become 31.
                    lblECExplica2.Height = lblECExplica2.Height + 14;
                    lblECExplica3.Height = lblECExplica3.Height + 14;
                    lblECExplica4.Height = lblECExplica4.Height + 14;
                    lblECExplica1.Top = lblECExplica1.Top - 14;
                    lblECExplica2.Top = lblECExplica1.Top + lblECExplica1.Height + 6;
                    lblECExplica3.Top = lblECExplica2.Top + lblECExplica2.Height + 6;
                    lblECExplica4.Top = lblECExplica3.Top + lblECExplica3.Height - 6;

                    // Visible = True
                    lblECExplica1.Visible = true;
                    lblECExplica2.Visible = true;
                    lblECExplica3.Visible = true;
                    lblECExplica4.Visible = true;
                    lblCabTecnico.Visible = true;
                    lblUsuario.Visible = true;
                    lblClaveUsuario.Visible = true;
                    lblCabContri.Visible = true;

                    // Variables del Literal
                    lblDeclarante.Top = lblDeclarante.Top + 2;
                    // Header captions: lblDeclarante moves to 230, 242 and lblNIF to 318, 242,
                    // above the relation code and NIF boxes.
                    lblNIF.Top = lblNIF.Top + 2;

                    // Visible = True
                    lblDeclarante.Visible = true;
                    lblNIF.Visible = true;
                    lblDeclarante.Left = lblDeclarante.Left + 126;
                    lblNIF.Left = lblNIF.Left + 126;
                    // The personal key caption moves to 397, 231 and the birth date caption to
                    // 472, 231. Both grow to height 30, and the birth date caption grows to width
                    // 76.
                    lblClaveP.Top = lblClaveP.Top - 1;
                    lblClaveP.Left = lblClaveP.Left + 133;
                    lblClaveP.Height = lblClaveP.Height + 5;
                    lblFecNaci.Top = lblFecNaci.Top - 1;
                    lblFecNaci.Left = lblFecNaci.Left + 130;
                    lblFecNaci.Height = lblFecNaci.Height + 5;
                    lblFecNaci.Width = lblFecNaci.Width + 5;

                    // Visible = True
                    lblFecNaci.Visible = true;
                    lblClaveP.Visible = true;

                    // Txt0Usuario/Txt0ClaveUsuario
                    txt0Usuario.Text = Hapf00Declaraciones.TecnicoEC;
                    // Prefilled from shared state. Continuar stores the typed user and password
                    // back into TecnicoEC and ClaveEC on success, so the credentials reappear the
                    // next time this layout is shown.
                    txt0ClaveUsuario.Text = Hapf00Declaraciones.ClaveEC;

                    // Coordenadas y VISIBLE = True
                    txt0Usuario.Top = 397;                                               
                    // Both credential boxes sit on row 397: the user at 344 + 76 = 420 and the
                    // password at 344 + 233 = 577.
                    txt0Usuario.Left = txt0Usuario.Left + 76;
                    txt0Usuario.Visible = true;
                    txt0ClaveUsuario.Top = 397;
                    txt0ClaveUsuario.Left = txt0ClaveUsuario.Left + 233;
                    txt0ClaveUsuario.Visible = true;

                    // txt0ClaveP / txt0FecNaci
                    txt0ClaveP.Left = txt0ClaveP.Left + 133;
                    // The personal key box moves to 397, 263 and the date control to 477, 262,
                    // under their captions.
                    txt0FecNaci.Left = txt0FecNaci.Left + 133;
                    txt0ClaveP.Top = txt0ClaveP.Top - 1;
                    txt0FecNaci.Top = txt0FecNaci.Top + 1;

                    // VISIBLE = True
                    txt0ClaveP.Visible = true;
                    txt0FecNaci.Visible = true;

                    // Activaciones Deshabilitadas/Habilitadas
                    txt0ClaveP.ReadOnly = true;
                    // Both stay locked until a valid NIF is present. txt0CodNIFDLeave and
                    // timLectorTick unlock them when precreaEC holds, and Limpiar locks them
                    // again.
                    txt0FecNaci.Activo = false;

                    // Txt0CodRel/Txt0CodNIFD
                    txt0CodRel.Top = txt0CodRel.Top - 1;
                    // The relation code moves to 252, 263 and the NIF box to 317, 263.
                    txt0CodNIFD.Top = txt0CodNIFD.Top - 1;
                    txt0CodRel.Left = txt0CodRel.Left + 140;
                    txt0CodNIFD.Left = txt0CodNIFD.Left + 133;

                    // VISIBLE = True
                    txt0CodRel.Visible = true;
                    txt0CodNIFD.Visible = true;

                    // Txt0CodNIFD
                    txt0DNI.Top = txt0CodNIFD.Top;
                    // The scanner box takes the NIF box's exact rectangle. txt0CodNIFD is brought
                    // to the front at the end of this method, so the NIF is what is seen while
                    // focus can still sit in txt0DNI for scanning.
                    txt0DNI.Left = txt0CodNIFD.Left;
                    txt0DNI.Height = txt0CodNIFD.Height;
                    txt0DNI.Width = txt0CodNIFD.Width;

                    // Colocación de los botones
                    imgAyuda.Top = 174;
                    // The help button sits at 664, 174 beside the explanation lines. The help text
                    // starts two pixels below its top and uses the left edge of lblECExplica3.
                    imgAyuda.Left = 664;
                    lblParrafoHelp.Top = imgAyuda.Top + 2;
                    lblParrafoHelp.Left = lblECExplica3.Left;

                    // Visible = True
                    lblParrafoHelp.Visible = true;

                    // Colocación de los botones
                    this.imgLimpiar.Left = 210;
                    // Action buttons on the base Top 446: Limpiar at 210, Aceptar at 486, Cancelar
                    // at 639.
                    this.imgCancelar.Left = 639;
                    this.imgAceptar.Left = 486;

                    // Visible = True
                    this.imgAyuda.Visible = true;
                    this.imgCancelar.Visible = true;
                    this.imgLimpiar.Visible = true;
                    this.imgAceptar.Visible = true;

                    // Orden en la Z de Ciertos Controles
                    lblECExplica4.BringToFront();
                    lblParrafoHelp.BringToFront();

                    if (Hapf00Declaraciones.TipoAltaEC == 2) {
                        txt0Usuario.Visible = false;
                        txt0ClaveUsuario.Visible = false;
                        lblUsuario.Visible = false;
                        lblClaveUsuario.Visible = false;
                        lblCabTecnico.Visible = false;

                        this.imgCertificados.Top = 376;
                        this.imgCertificados.Left = 590;
                        this.imgCertificados.Visible = true;

                        // Literal Explica
                        lblECExplica2.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t27");
                        lblECExplica2.Top = lblECExplica2.Top + 8;
                        lblECExplica3.Text = "";

                        // Literal Certificados aceptados
                        lblParrafoCertificados.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM37_t04");
                        lblParrafoCertificados.Visible = true;
                        lblParrafoCertificados.Top = 372;
                        lblParrafoCertificados.Left = 208;
                        lblParrafoCertificados.Width = lblParrafoCertificados.Width - 306;
                        lblParrafoCertificados.Height = lblParrafoCertificados.Height + 26;
                    }

                    if (Hapf00Declaraciones.TipoAltaEC == 1) {
                        // Literal Explica
                        lblECExplica2.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t26");
                        lblECExplica2.Top = lblECExplica2.Top + 8;
                        lblECExplica3.Text = "";
                        lblParrafoCertificados.Visible = false;
                    }
                } else { // Parámetros PRESTADORAS/BANCO/COLABORADOR
                    // Literal Espera
                    lblProcesando.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t_hlp2");
                    // Literal Ejercicio
                    lblEjercicio.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t10");
                    // Literal Lectura
                    lblLectura.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t11");
                    // Literal NIF Familiar
                    lblDNIFamiliar.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t12");
                    // Literal Clave Personal
                    lblClaveTecnico.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t13");
                    // Literal DECLARANTE
                    lblDeclarante.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t14");
                    // Literal DNI
                    lblNIF.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t15");

                    // Variables del Literal
                    lblCabContri.Top = 242;
                    // Final branch: banks and gestorías without a precreation type, VALVATOR and the
                    // rest. It uses absolute values for the header row and offsets for the
                    // identification boxes.
                    lblCabContri.Left = 144;
                    // The header row uses the base Top 64: exercise at 210, reading hint at 317,
                    // date at 693. lblLectura is brought to the front because it overlaps its
                    // neighbours.
                    lblEjercicio.Left = 210;
                    lblLectura.Left = 317;
                    lblFecha.Left = 693;
                    lblDNIFamiliar.Top = 196;
                    lblDNIFamiliar.Left = 237;
                    lblClaveTecnico.Left = 237;
                    // txt0DNIF son cajas de grupo
                    txt0DNIF.Left = 354;
                    // Technician code and family NIF are aligned at 354. Only the technician code
                    // can become visible, and only for VALVATOR.
                    txt0CodTecnico.Left = 354;

                    // Only the exercise, reading hint and date labels of the header row are shown;
                    // the family NIF box and its caption stay hidden.
                    lblEjercicio.Visible = true;
                    lblLectura.Visible = true;
                    txt0DNIF.Visible = false;
                    lblDNIFamiliar.Visible = false;
                    lblFecha.Visible = true;

                    // Orden en la Z de Un Control
                    lblLectura.BringToFront();

                    // Only VALVATOR shows an editable technician code. In every other layout it stays
                    // hidden.
                    if (Hapf00Declaraciones.OrigenValvator) {
                        lblClaveTecnico.Visible = true;
                        txt0CodTecnico.Visible = true;
                        txt0CodTecnico.ReadOnly = false;
                    }

                    // lblDeclarante moves to 237 with width 90 and Top 246, and lblNIF to 325 with
                    // Top 244.
                    lblDeclarante.Left = lblDeclarante.Left + 133;
                    lblDeclarante.Width = 90;
                    lblNIF.Left = lblNIF.Left + 133;
                    lblDeclarante.Top = lblDeclarante.Top + 6;
                    lblNIF.Top = lblDeclarante.Top - 2;

                    // Visible = True
                    lblDeclarante.Visible = true;
                    lblNIF.Visible = true;

                    // Diseño de Tipo Cajas de Grupo
                    lblDeclarante.Font = new Font(lblDeclarante.Font, FontStyle.Bold);
                    // Bold variants built from the current fonts replace the designer fonts, and
                    // both captions take the design text colour.
                    lblDeclarante.ForeColor = Hapf00Declaraciones.ColorDiseñoTexto;
                    lblNIF.Font = new Font(lblNIF.Font, FontStyle.Bold);
                    lblNIF.ForeColor = Hapf00Declaraciones.ColorDiseñoTexto;

                    // Txt0CodRel/Txt0CodNIFD
                    txt0CodRel.Left = txt0CodRel.Left + 133;
                    // The relation code moves to 245, 270 and the NIF box to 344, 270; the scanner
                    // box is overlaid on the NIF box next.
                    txt0CodNIFD.Left = txt0CodNIFD.Left + 160;
                    txt0CodRel.Top = txt0CodRel.Top + 6;
                    txt0CodNIFD.Top = txt0CodNIFD.Top + 6;

                    // VISIBLE = True
                    txt0CodRel.Visible = true;
                    txt0CodNIFD.Visible = true;

                    // Txt0CodNIFD
                    txt0DNI.Top = txt0CodNIFD.Top;
                    txt0DNI.Left = txt0CodNIFD.Left;
                    txt0DNI.Height = txt0CodNIFD.Height;
                    txt0DNI.Width = txt0CodNIFD.Width;
                    // Family NIF Top becomes 140 + 53 = 193, although the box stays hidden in this
                    // layout.
                    txt0DNIF.Top = txt0DNIF.Top + 53;

                    // Colocación de los botones
                    this.imgAceptar.Left = 486;
                    // Same action row as precreation. Help is hidden here, because this layout has
                    // no help text.
                    this.imgCancelar.Left = 639;
                    this.imgLimpiar.Left = 210;

                    // Visible = True los Botones que deben estar
                    this.imgAyuda.Visible = false;
                    this.imgAceptar.Visible = true;
                    this.imgCancelar.Visible = true;
                    this.imgLimpiar.Visible = true;
                }

                // Txt0CodNIFD
                txt0DNI.Top = txt0CodNIFD.Top;
                // Shared tail for every layout: the scanner box is put on the NIF box position
                // again, the NIF box is raised above it, DesbloquearDNIs unlocks the NIF boxes
                // where allowed, and Botones loads the Off images for the current language.
                txt0DNI.Left = txt0CodNIFD.Left;

                // Orden en la Z de Un Control
                txt0CodNIFD.BringToFront();

                // Desbloqueo de los DNIs
                DesbloquearDNIs();

                // Imágenes de los Botones
                this.Botones();
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion PreparaPantalla

        #region DesbloquearDNIs
        /// <summary>
        /// Método que desbloquea los Textbox de los DNIs del contribuyente y del familiar
        /// </summary>
        private void DesbloquearDNIs()
        {
            // Only declaration option 4 or OrigenUsuario get editable NIF boxes and the relation
            // code "D". In every other case the NIF boxes keep the designer's ReadOnly and receive
            // their value from timLectorTick.
            try
            {
                // Desbloqueo controlado
                if (Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion == 4 ||
                    Hapf00Declaraciones.OrigenUsuario) {
                    txt0DNIF.ReadOnly = false;
                    txt0CodNIFD.ReadOnly = false;
                    txt0CodRel.Text = "D";
                }
           #region Control Errores
           } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion DesbloquearDNIs

        #region Parámetros Visibles|Posición iniciales
        /// <summary>
        /// Método que coloca parámetros iniciales de todos los campos de la Clase Frm40
        /// </summary>
        private void ParametrosInicialesVB6()
        {
            // Absolute base geometry and tab order for every control. PreparaPantalla adds offsets
            // to many of these values, so changing one here also shifts that control in every
            // layout that uses an offset rather than an absolute value.
            try
            {
                // Propiedades de txt0CodRel
                txt0CodRel.Left = 112;
                txt0CodRel.Top = 264;
                txt0CodRel.Width = 34;
                // Tab order runs relation code 0, NIF 1, key 2, personal key 3, birth date 4, then
                // the credential, scanner, technician and path boxes at 22 to 73.
                txt0CodRel.TabIndex = 0;

                // Propiedades de txt0CodNIFD
                txt0CodNIFD.Left = 184;
                txt0CodNIFD.Top = 264;
                txt0CodNIFD.Width = 71;
                txt0CodNIFD.TabIndex = 1;

                // Propiedades de txt0Clave
                txt0Clave.Left = 482;
                txt0Clave.Top = 314;
                txt0Clave.Width = 71;
                txt0Clave.TabIndex = 2;

                // Propiedades de txt0ClaveP
                txt0ClaveP.Left = 264;
                txt0ClaveP.Top = 264;
                txt0ClaveP.Width = 71;
                txt0ClaveP.TabIndex = 3;

                // Propiedades de txt0FecNaci
                txt0FecNaci.Left = 344;
                txt0FecNaci.Top = 261;
                txt0FecNaci.TabIndex = 4;

                // Propiedades de txt0Usuario
                txt0Usuario.Left = 344;
                txt0Usuario.Top = 160;
                txt0Usuario.Width = 81;
                txt0Usuario.TabIndex = 22;

                // Propiedades de txt0ClaveUsuario
                txt0ClaveUsuario.Left = 344;
                txt0ClaveUsuario.Top = 187;
                txt0ClaveUsuario.Width = 81;
                txt0ClaveUsuario.TabIndex = 23;

                // Propiedades de txt0DNI
                txt0DNI.Left = 4;
                // Base for the scanner box only; the precreation and final layouts and the shared
                // tail of PreparaPantalla replace it with the NIF box rectangle.
                txt0DNI.Top = 16;
                txt0DNI.Width = 250;
                txt0DNI.TabIndex = 24;

                // Propiedades de txt0CodTecnico
                txt0CodTecnico.Left = 334;
                txt0CodTecnico.Top = 116;
                txt0CodTecnico.Width = 25;
                txt0CodTecnico.TabIndex = 25;

                // Propiedades de txt0DNIF
                txt0DNIF.Left = 334;
                txt0DNIF.Top = 140;
                txt0DNIF.Width = 71;
                txt0DNIF.TabIndex = 26;

                // Propiedades de txt0RutaDescarga
                txt0RutaDescarga.Left = 208;
                txt0RutaDescarga.Top = 192;
                txt0RutaDescarga.Width = 343;
                txt0RutaDescarga.TabIndex = 73;

                // Propiedades de lblCabContri
                lblCabContri.AutoSize = true;
                // Header captions are AutoSize, so their visible size follows the text assigned
                // later.
                lblCabContri.Height = 13;
                lblCabContri.Left = 64;
                lblCabContri.Top = 216;
                lblCabContri.Width = 182;

                // Propiedades de lblCabTecnico
                lblCabTecnico.AutoSize = true;
                lblCabTecnico.Height = 13;
                lblCabTecnico.Left = 64;
                lblCabTecnico.Top = 144;
                lblCabTecnico.Width = 112;

                // Propiedades de lblClaveP
                lblClaveP.TextAlign = ContentAlignment.MiddleCenter;
                // The NIF, personal key and birth date captions are centred because they sit above
                // boxes of similar width.
                lblClaveP.Height = 25;
                lblClaveP.Left = 264;
                lblClaveP.Top = 232;
                lblClaveP.Width = 73;

                // Propiedades de lblClaveTecnico
                lblClaveTecnico.Height = 17;
                lblClaveTecnico.Left = 204;
                lblClaveTecnico.Top = 119;
                lblClaveTecnico.Width = 113;

                // Propiedades de lblClaveUsuario
                lblClaveUsuario.Height = 17;
                lblClaveUsuario.Left = 208;
                lblClaveUsuario.Top = 192;
                lblClaveUsuario.Width = 133;

                // Propiedades de lblDeclarante
                lblDeclarante.Height = 17;
                lblDeclarante.Left = 104;
                lblDeclarante.Top = 240;
                lblDeclarante.Width = 81;

                // Propiedades de lblDirWeb
                lblDirWeb.AutoSize = true;
                lblDirWeb.Height = 13;
                lblDirWeb.Left = 100;
                lblDirWeb.Top = 130;
                lblDirWeb.Width = 167;

                // Propiedades de lblDNIFamiliar
                lblDNIFamiliar.Height = 17;
                lblDNIFamiliar.Left = 204;
                lblDNIFamiliar.Top = 143;
                lblDNIFamiliar.Width = 89;

                // Propiedades de lblECExplica1
                lblECExplica1.Height = 33;
                lblECExplica1.Left = 57;
                lblECExplica1.Top = 40;
                lblECExplica1.Width = 687;

                // Propiedades de lblECExplica2
                lblECExplica2.Height = 33;
                lblECExplica2.Left = 56;
                lblECExplica2.Top = 72;
                lblECExplica2.Width = 687;

                // Propiedades de lblECExplica3
                lblECExplica3.Height = 17;
                lblECExplica3.Left = 56;
                lblECExplica3.Top = 104;
                lblECExplica3.Width = 687;

                // Propiedades de lblECExplica4
                lblECExplica4.Height = 17;
                lblECExplica4.Left = 56;
                lblECExplica4.Top = 120;
                lblECExplica4.Width = 687;

                // Propiedades de lblEjercicio
                lblEjercicio.Height = 17;
                lblEjercicio.Left = 80;
                lblEjercicio.Top = 64;
                lblEjercicio.Width = 129;

                // Propiedades de lblFecha
                lblFecha.Height = 17;
                lblFecha.Left = 640;
                lblFecha.Top = 64;
                lblFecha.Width = 138;

                // Propiedades de lblFecNaci
                lblFecNaci.TextAlign = ContentAlignment.MiddleCenter;
                lblFecNaci.Height = 25;
                lblFecNaci.Left = 342;
                lblFecNaci.Top = 232;
                lblFecNaci.Width = 71;

                // Propiedades de lblLectura
                lblLectura.Height = 17;
                lblLectura.Left = 251;
                lblLectura.Top = 64;
                lblLectura.Width = 377;

                // Propiedades de lblNIF
                lblNIF.TextAlign = ContentAlignment.MiddleCenter;
                lblNIF.Height = 17;
                lblNIF.Left = 192;
                lblNIF.Top = 240;
                lblNIF.Width = 63;

                // Propiedades de lblParrafo1Con
                lblParrafo1Con.Height = 62;
                lblParrafo1Con.Left = 82;
                lblParrafo1Con.Top = 80;
                lblParrafo1Con.Width = 631;

                // Propiedades de lblParrafo1Sin
                lblParrafo1Sin.Height = 34;
                lblParrafo1Sin.Left = 364;
                lblParrafo1Sin.Top = 59;
                lblParrafo1Sin.Width = 631;

                // Propiedades de lblParrafo2Con
                lblParrafo2Con.Height = 62;
                lblParrafo2Con.Left = 82;
                lblParrafo2Con.Top = 154;
                lblParrafo2Con.Width = 631;

                // Propiedades de lblParrafo2Sin
                lblParrafo2Sin.Height = 20;
                lblParrafo2Sin.Left = 364;
                lblParrafo2Sin.Top = 93;
                lblParrafo2Sin.Width = 631;

                // Propiedades de lblParrafo3Con
                lblParrafo3Con.AutoSize = true;
                lblParrafo3Con.Height = 13;
                lblParrafo3Con.Left = 124;
                lblParrafo3Con.Top = 332;
                lblParrafo3Con.Width = 89;

                // Propiedades de lblParrafo3Sin
                lblParrafo3Sin.Height = 51;
                lblParrafo3Sin.Left = 376;
                lblParrafo3Sin.Top = 112;
                lblParrafo3Sin.Width = 619;

                // Propiedades de lblParrafo4Con
                lblParrafo4Con.AutoSize = true;
                lblParrafo4Con.Height = 13;
                lblParrafo4Con.Left = 124;
                lblParrafo4Con.Top = 365;
                lblParrafo4Con.Width = 89;

                // Propiedades de lblParrafo4Sin
                lblParrafo4Sin.Height = 51;
                lblParrafo4Sin.Left = 376;
                lblParrafo4Sin.Top = 160;
                lblParrafo4Sin.Width = 619;

                // Propiedades de lblParrafo5Con_2
                lblParrafo5Con_2.TextAlign = ContentAlignment.MiddleRight;
                lblParrafo5Con_2.AutoSize = true;
                lblParrafo5Con_2.Height = 13;
                lblParrafo5Con_2.Left = 242;
                lblParrafo5Con_2.Top = 365;
                lblParrafo5Con_2.Width = 101;

                // Propiedades de lblParrafo5Con_1
                lblParrafo5Con_1.TextAlign = ContentAlignment.MiddleRight;
                lblParrafo5Con_1.AutoSize = true;
                lblParrafo5Con_1.Height = 13;
                lblParrafo5Con_1.Left = 242;
                lblParrafo5Con_1.Top = 332;
                lblParrafo5Con_1.Width = 101;

                // Propiedades de lblParrafo5Sin
                lblParrafo5Sin.Height = 19;
                lblParrafo5Sin.Left = 376;
                lblParrafo5Sin.Top = 210;
                lblParrafo5Sin.Width = 619;

                // Propiedades de lblParrafo6Con_1
                lblParrafo6Con_1.TextAlign = ContentAlignment.MiddleRight;
                lblParrafo6Con_1.AutoSize = true;
                lblParrafo6Con_1.Height = 13;
                lblParrafo6Con_1.Left = 390;
                lblParrafo6Con_1.Top = 332;
                lblParrafo6Con_1.Width = 101;

                // Propiedades de lblParrafo6Con_2
                lblParrafo6Con_2.TextAlign = ContentAlignment.MiddleRight;
                lblParrafo6Con_2.AutoSize = true;
                lblParrafo6Con_2.Height = 13;
                lblParrafo6Con_2.Left = 390;
                lblParrafo6Con_2.Top = 365;
                lblParrafo6Con_2.Width = 101;

                // Propiedades de lblParrafo6Sin
                lblParrafo6Sin.Height = 20;
                lblParrafo6Sin.Left = 364;
                lblParrafo6Sin.Top = 228;
                lblParrafo6Sin.Width = 631;

                // Propiedades de lblParrafo7Sin
                lblParrafo7Sin.Height = 35;
                lblParrafo7Sin.Left = 376;
                lblParrafo7Sin.Top = 246;
                lblParrafo7Sin.Width = 619;

                // Propiedades de lblParrafo8Sin
                lblParrafo8Sin.AutoSize = true;
                lblParrafo8Sin.Height = 13;
                lblParrafo8Sin.Left = 624;
                lblParrafo8Sin.Top = 333;
                lblParrafo8Sin.Width = 85;

                // Propiedades de lblParrafo9Sin
                lblParrafo9Sin.AutoSize = true;
                lblParrafo9Sin.Height = 13;
                lblParrafo9Sin.Left = 624;
                lblParrafo9Sin.Top = 366;
                lblParrafo9Sin.Width = 85;

                // Propiedades de lblParrafo10Sin
                lblParrafo10Sin.Height = 35;
                lblParrafo10Sin.Left = 376;
                lblParrafo10Sin.Top = 259;
                lblParrafo10Sin.Width = 619;

                // Propiedades de lblParrafoCertificados
                lblParrafoCertificados.Height = 25;
                lblParrafoCertificados.Left = 64;
                lblParrafoCertificados.Top = 472;
                lblParrafoCertificados.Width = 687;

                // Propiedades de lblParrafoHelp
                lblParrafoHelp.Height = 19;
                lblParrafoHelp.Left = 82;
                lblParrafoHelp.Top = 284;
                lblParrafoHelp.Width = 529;

                // Propiedades de lblParrafoTitulo
                lblParrafoTitulo.TextAlign = ContentAlignment.MiddleCenter;
                lblParrafoTitulo.AutoSize = true;
                lblParrafoTitulo.Height = 13;
                lblParrafoTitulo.Left = 371;
                lblParrafoTitulo.Top = 41;
                lblParrafoTitulo.Width = 48;

                // Propiedades de lblProcesando
                lblProcesando.Height = 32;
                lblProcesando.Left = 132;
                lblProcesando.Top = 422;
                lblProcesando.Width = 351;

                // Propiedades de lblUsuario
                lblUsuario.Height = 17;
                lblUsuario.Left = 208;
                lblUsuario.Top = 168;
                lblUsuario.Width = 133;

                // Propiedades de imgBuscar
                imgBuscar.Height = 18;
                imgBuscar.Left = 560;
                imgBuscar.Top = 192;
                imgBuscar.Width = 27;

                // Propiedades de imgAyuda
                imgAyuda.Height = 25;
                imgAyuda.Left = 656;
                imgAyuda.Top = 256;
                imgAyuda.Width = 84;

                // Propiedades de imgAceptar
                imgAceptar.Height = 34;
                // Action buttons share the base Top 446 and width 115. Anterior and Siguiente use
                // Top 427 until the direct download and folder layouts move them.
                imgAceptar.Left = 428;
                imgAceptar.Top = 446;
                imgAceptar.Width = 115;

                // Propiedades de imgLimpiar
                imgLimpiar.Height = 34;
                imgLimpiar.Left = 664;
                imgLimpiar.Top = 446;
                imgLimpiar.Width = 115;

                // Propiedades de imgCancelar
                imgCancelar.Height = 34;
                imgCancelar.Left = 548;
                imgCancelar.Top = 446;
                imgCancelar.Width = 115;

                // Propiedades de imgCertificados
                imgCertificados.Height = 34;
                // The certificates button is wider, 132, for its longer label; precreation mode 2
                // moves it to 590, 376.
                imgCertificados.Left = 156;
                imgCertificados.Top = 446;
                imgCertificados.Width = 132;

                // Propiedades de imgAnterior
                imgAnterior.Height = 34;
                imgAnterior.Left = 484;
                imgAnterior.Top = 427;
                imgAnterior.Width = 115;

                // Propiedades de imgSiguiente
                imgSiguiente.Height = 34;
                imgSiguiente.Left = 620;
                imgSiguiente.Top = 427;
                imgSiguiente.Width = 115;
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion Parámetros Visibles|Posición iniciales

        #region Botones
        /// <summary>
        /// Método que dibuja los botones de la Clase Frm40 según el idioma
        /// </summary>
        private void Botones()
        {
            // Resets every visible button to its Off picture in the current language. It runs at
            // the end of PreparaPantalla and on each form MouseMove. It has no handler of its own,
            // so an exception reaches the caller, and both callers catch it.
            if (!Hapf00Declaraciones.ESEuskera) {
            // Botones Castellano
                imgAceptar.Image = ImgAceptarCasOff.Image;
                imgAnterior.Image = ImgAnteriorCasOff.Image;
                imgAyuda.Image = ImgAyudaCasOff.Image;
                // The browse button uses one picture set for both languages.
                imgBuscar.Image = ImgBuscarOff.Image;
                imgCancelar.Image = ImgCancelarCasOff.Image;
                imgLimpiar.Image = ImgLimpiarCasOff.Image;
                imgSiguiente.Image = ImgSiguienteCasOff.Image;
                imgCertificados.Image = ImgCertificadosCasOff.Image;
            } else {
            // Botones Euskera
                imgAceptar.Image = ImgAceptarEusOff.Image;
                imgAnterior.Image = ImgAnteriorEusOff.Image;
                imgAyuda.Image = ImgAyudaEusOff.Image;
                imgBuscar.Image = ImgBuscarOff.Image;
                imgCancelar.Image = ImgCancelarEusOff.Image;
                imgLimpiar.Image = ImgLimpiarEusOff.Image;
                imgSiguiente.Image = ImgSiguienteEusOff.Image;
                imgCertificados.Image = ImgCertificadosEusOff.Image;
            }
        }
        #endregion Métodos: Botones
        
        #region Control de la Clase

        #region HAPFFrm40AltaPistoleoClavesMouseMove
        /// <summary>
        /// Método que dependiendo del MouseMove (sobre : X : Y) realiza diferentes acciones
        /// </summary>
        /// <param name="sender">Objeto que produce el evento.</param> 
        /// <param name="e">Variable de la clase: MouseEventArgs con parámetros del evento.</param> 
        private void HAPFFrm40AltaPistoleoClavesMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // The form raises MouseMove only while the pointer is over its own surface, not
                // over a child control. Leaving a button onto the background therefore restores
                // every Off image that the button's hover handler had replaced.
                this.Botones();
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion HAPFFrm40AltaPistoleoClavesMouseMove

        #region ImgAnteriorMouseDown
        /// <summary>
        /// Método que cuando ocurre el evento MouseDown en la Clase Frm40: 
        /// <see cref="HAPFFrm40AltaPistoleoClaves">HAPFFrm40AltaPistoleoClaves</see> activa la imagen de pulsación
        /// </summary>
        /// <param name="sender">Objeto que produce el evento.</param> 
        /// <param name="e">Variable de la clase: EventArgs con parámetros del evento.</param> 
        private void ImgAnteriorMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Shows the pressed picture and marks the press so that ImgAnteriorMouseMove
                // leaves it in place until MouseUp.
                if (!Hapf00Declaraciones.ESEuskera) {
                    imgAnterior.Image = ImgAnteriorCasOn.Image;
                } else {
                    imgAnterior.Image = ImgAnteriorEusOn.Image;
                }

                bolAnterior = true;
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion ImgAnteriorMouseDown

        #region ImgAnteriorMouseMove
        /// <summary>
        /// Método que cuando ocurre el evento MouseMove en la Clase Frm40: 
        /// <see cref="HAPFFrm40AltaPistoleoClaves">HAPFFrm40AltaPistoleoClaves</see> activa la imagen de sobre
        /// </summary>
        /// <param name="sender">Objeto que produce el evento.</param> 
        /// <param name="e">Variable de la clase: EventArgs con parámetros del evento.</param> 
        private void ImgAnteriorMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // While pressed, hovering must not replace the On picture.
                if (bolAnterior)
                    return;
                else
                {
                    if (!Hapf00Declaraciones.ESEuskera) {
                        imgAnterior.Image = ImgAnteriorCasOver.Image;
                    } else {
                        imgAnterior.Image = ImgAnteriorEusOver.Image;
                    }
                }
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion ImgAnteriorMouseMove

        #region ImgAnteriorMouseUp
        /// <summary>
        /// Método que cuando ocurre el evento MouseUp en la Clase Frm40: 
        /// <see cref="HAPFFrm40AltaPistoleoClaves">HAPFFrm40AltaPistoleoClaves</see> activa la imagen de liberación
        /// </summary>
        /// <param name="sender">Objeto que produce el evento.</param> 
        /// <param name="e">Variable de la clase: EventArgs con parámetros del evento.</param> 
        private void ImgAnteriorMouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Restores the Off picture and clears the pressed flag, so the next hover shows
                // the Over picture again.
                if (!Hapf00Declaraciones.ESEuskera) {
                    imgAnterior.Image = ImgAnteriorCasOff.Image;
                } else {
                    imgAnterior.Image = ImgAnteriorEusOff.Image;
                }

                bolAnterior = false;
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion ImgAnteriorMouseUp

        #region ImgAnteriorClick
        /// <summary>
        /// Método general de la Clase Frm40 que invoca siempre al Método Cancelar
        /// </summary>
        /// <param name="sender">Objeto que produce el evento.</param> 
        /// <param name="e">Variable de la clase: EventArgs con parámetros del evento.</param> 
        private void ImgAnteriorClick(object sender, EventArgs e)
        {
            try
            {
                // Anterior behaves exactly like Cancelar: the declaration number is cleared and
                // frame 32767 is loaded.
                Cancelar();
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion ImgAnteriorClick

        #region ValidarEntradaPrecreacion
        /// <summary>
        /// Método que valida que los campos Usuario/Clave de acceso/NIF/Clave personal/Fecha de nacimiento
        /// contengan valor y que la fecha de nacimiento es correcta
        /// </summary>
        /// El valor booleano es devuelto por el método
        /// <returns>True/False en función de que se cumplan las condiciones del método</returns>
        private bool ValidarEntradaPrecreacion()
        {
            // Valor del valor devuelto por el Método
            bool valorDevuelto = false;

            // Runs only for precreation with direct download. The checks run in a fixed order; the
            // first failure restores the cursor, shows its message, focuses the field and returns
            // false. Messages: 187 for missing credentials, 189 for a missing NIF, 188 for a
            // missing key or date, 48 for an invalid date, 123 for a future year.
            try
            {
                // Usuario/Clave de acceso cuando sea desde Entidad Colaboradora
                Boolean esAux = Hapf00Declaraciones.TipoAltaEC == 1;

                // Credentials are required only when TipoAltaEC is 1; mode 2 authenticates by
                // certificate, so empty user and password boxes pass.
                if (esAux && txt0Usuario.Text.Trim() == "") {
                    Hapf00UtilFunciones.CursorDefecto();
                    Hapf00UtilFunciones.MsgError(187);
                    txt0Usuario.Focus();
                    return false;
                }

                if (esAux && txt0ClaveUsuario.Text.Trim() == "") {
                    Hapf00UtilFunciones.CursorDefecto();
                    Hapf00UtilFunciones.MsgError(187);
                    txt0ClaveUsuario.Focus();
                    return false;
                }

                // NIF/Clave personal/Fecha de nacimiento
                if (txt0CodNIFD.Text.Trim() == "") {
                    Hapf00UtilFunciones.CursorDefecto();
                    Hapf00UtilFunciones.MsgError(189);
                    // A missing NIF sends focus to the scanner box txt0DNI, not to the NIF box,
                    // which may be read-only in this layout.
                    txt0DNI.Focus();
                    return false;
                }

                // Values are trimmed before the test, so a key of only spaces counts as missing.
                if (txt0ClaveP.Text.Trim() == "") {
                    Hapf00UtilFunciones.CursorDefecto();
                    Hapf00UtilFunciones.MsgError(188);
                    txt0ClaveP.Focus();
                    return false;
                }

                if (txt0FecNaci.Text.Trim() == "") {
                    Hapf00UtilFunciones.CursorDefecto();
                    Hapf00UtilFunciones.MsgError(188);
                    txt0FecNaci.Focus();
                    return false;
                }

                // Format validity is checked before the year, so Fecha is read only from a valid
                // date.
                if (!txt0FecNaci.ESFechaValida) {
                    Hapf00UtilFunciones.CursorDefecto();
                    Hapf00UtilFunciones.MsgError(48);
                    txt0FecNaci.Focus();
                    return false;
                }

                // Example: a birth year one above AnnyoActual is rejected with message 123; a year
                // equal to AnnyoActual passes.
                if (txt0FecNaci.Fecha.Year > HAPFDeclaraciones.AnnyoActual) {
                    Hapf00UtilFunciones.CursorDefecto();
                    Hapf00UtilFunciones.MsgError(123);
                    txt0FecNaci.Focus();
                    return false;
                }

                // Valor devuelto
                valorDevuelto = true;
            #region Control Errores
            } catch (Exception ex) {
                // An exception leaves valorDevuelto false, so Continuar stops as for a failed
                // check.
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores

            // Valor del Método
            return valorDevuelto;
        }
        #endregion ValidarEntradaPrecreacion

        #region ComprobarExistenFicheros
        /// <summary>
        /// Método que comprueba que existen los ficheros necesarios para el contribuyente
        /// </summary>
        /// El valor booleano es devuelto por el método
        /// <returns>True/False en función de que se cumplan las condiciones del método</returns>
        private bool ComprobarExistenFicheros()
        {
            // Valor del valor devuelto por el Método
            bool valorDevuelto = true;

            // The result starts true, so empty required boxes or an exception give true and
            // Continuar goes on. Only an invalid NIF code or a failed ValidarFicheroAntecedentes
            // gives false.
            try
            {
                // Campo expediente y dni obligatorios para datos de terminal
                bool existen;
                // OrigenUsuario needs only the NIF; every other origin also needs the personal key
                // before the files are checked.
                if (Hapf00Declaraciones.OrigenUsuario) {
                    existen = txt0CodNIFD.Text != "";
                } else {
                    existen = txt0CodNIFD.Text != "" && txt0ClaveP.Text != "";
                }

                // ValidarDniCif fills ruta and nombfich by reference, and the file check below
                // uses those outputs.
                if (existen) {
                    // Variables Locales
                    string ruta = "", nombfich = "", existe = "", fichero = "";

                    // Valor NIF/NIE coincide
                    int existeNIF = Hapf00UtilFuncionesGenerales.ValidarDniCif(txt0CodNIFD.Text, ref
                        ruta,ref nombfich, ref existe,ref fichero);

                    // Codes 1, 2 and 3 count as an invalid NIF here and show message 9. The file
                    // check below still runs, and either failure alone makes the result false.
                    if (existeNIF == 1 || existeNIF == 2 || existeNIF == 3) {
                        // El NIF/CIF no es correcto
                        Hapf00UtilFunciones.MsgError(9);
                        txt0CodNIFD.Focus();
                        valorDevuelto = false;
                    }

                    // Existen Ficheros
                    if (!Hapf00UtilFunciones.ValidarFicheroAntecedentes(ruta, nombfich, true)) {
                        // Called with true as its third argument; a false return stops Continuar
                        // before any record is created.
                        valorDevuelto = false;
                    }
                }

                // Valor NIF respecto a DNI
                if (txt0CodNIFD.Text != "")
                    txt0DNIF.Text = txt0CodNIFD.Text;
            #region Control Errores
            } catch (Exception ex) {
                // Whatever the outcome, a non-empty NIF has been copied into txt0DNIF just above.
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores

            // Valor del Método
            return valorDevuelto;
        }
        #endregion ComprobarExistenFicheros

        #region VerificarDNI
        /// <summary>
        /// Método que comprueba que el valor de un Textbox de DNI es correcto
        /// </summary>
        /// <param name="textBox">Variable de el Textbox que se compara para ver si es correcto el NIF/NIE</param>
        /// <returns>True/False en función de que se cumplan las condiciones del método</returns>
        private bool VerificarDNI(TextBoxConFormato textBox)
        {
            // Valor del valor devuelto por el Método
            bool valorDevuelto = false;

            // An empty box counts as valid and is left untouched. A non-empty value is checked
            // with ValidarDniCif: codes 1, 2 and 3 show message 9, refocus the box and return
            // false. Any other code replaces the box text with the fichero output and returns
            // true. timLectorTick rejects only codes 1 and 2.
            try
            {
                if (textBox.Text != "") {
                    // Variables Locales
                    string ruta = "", nombfich = "", existe = "", fichero = "";
                    int existeNIF = Hapf00UtilFuncionesGenerales.ValidarDniCif(textBox.Text, ref ruta, ref nombfich,
                        ref existe, ref fichero);

                    if (existeNIF == 1 || existeNIF == 2 || existeNIF == 3) {
                        // El NIF/CIF no es correcto
                        Hapf00UtilFunciones.MsgError(9);

                        #region Control Errores
                        // A failed focus move is ignored so that the false result still reaches
                        // the caller.
                        try {
                            textBox.Focus();
                        } catch { }
                        #endregion Fin: Control de Errores
                    } else {
                        // Se deja el valor validado en la caja.
                        textBox.Text = fichero;
                        // The box already holds the value returned in fichero, so later reads of
                        // its Text see the validated form.
                        valorDevuelto = true;
                    }
                } else
                    valorDevuelto = true;
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
            
            // Valor del Método
            return valorDevuelto;
        }
        #endregion VerificarDNI

        #region ComprobarDatosGeneraParticular
        /// <summary>
        /// Método que comprueba que existen los campos necesarios para generar un fichero particular
        /// </summary>
        /// <returns>True/False en función de que se cumplan las condiciones del método</returns>
        private bool ComprobarDatosGeneraParticular()
        {
            // Valor del valor devuelto por el Método
            bool valorDevuelto = false;

            // Pre-check run by ImgSiguienteClick before Continuar. Each failure shows a message,
            // focuses the field and returns false; an exception also returns false.
            try
            {
                // Three cases. Direct download with voluntary representation needs user, password
                // and NIF. Direct download without it needs the NIF and its key. The folder mode
                // needs only the NIF.
                if (Hapf00Declaraciones.DescargaDirecta) {
                    // Validaciones invocadas desde caja "Descargar desde la AEAT"
                    if (Hapf00Declaraciones.RepresentacionVoluntaria) {
                        // The trimmed values are written back into the boxes, so Continuar and the
                        // remote calls receive them without surrounding spaces.
                        txt0Usuario.Text = txt0Usuario.Text.Trim();
                        txt0ClaveUsuario.Text = txt0ClaveUsuario.Text.Trim();
                        txt0CodNIFD.Text = txt0CodNIFD.Text.Trim();

                        // Message 184 is shared by every missing-field case in this method.
                        if (txt0Usuario.Text == "") {
                            Hapf00UtilFunciones.MsgError(184);
                            txt0Usuario.Focus();
                            return false;
                        }

                        if (txt0ClaveUsuario.Text == "") {
                            Hapf00UtilFunciones.MsgError(184);
                            txt0ClaveUsuario.Focus();
                            return false;
                        }

                        if (txt0CodNIFD.Text == "") {
                            Hapf00UtilFunciones.MsgError(184);
                            txt0CodNIFD.Focus();
                            return false;
                        }
                    } else {
                        // Validaciones invocadas desde caja "Con Clave de Acceso de"
                        if (txt0CodNIFD.Text.Trim() == "") {
                            // An empty NIF stops here with 184, before the key is looked at.
                            Hapf00UtilFunciones.MsgError(184);
                            txt0CodNIFD.Focus();
                            return false;
                        }

                        // A NIF without its access key gives message 185 and focus on txt0Clave.
                        if (txt0CodNIFD.Text.Trim() != "" && txt0Clave.Text.Trim() == "") {
                            Hapf00UtilFunciones.MsgError(185);
                            txt0Clave.Focus();
                            return false;
                        }

                        if (txt0CodNIFD.Text.Trim() == "" && txt0Clave.Text.Trim() != "") {
                            Hapf00UtilFunciones.MsgError(186);
                            txt0CodNIFD.Focus();
                            return false;
                        }
                    }
                } else {
                    // Validaciones invocadas desde caja "Consultar al certificado o ficheros en carpeta"
                    if (txt0CodNIFD.Text.Trim() == "") {
                        // The folder mode reads antecedents from files, so only the NIF is
                        // required.
                        Hapf00UtilFunciones.MsgError(184);
                        txt0CodNIFD.Focus();
                        return false;
                    }
                }

                // Valor devuelto
                valorDevuelto = true;
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores

            // Valor del Método
            return valorDevuelto;
        }
        #endregion ComprobarDatosGeneraParticular

        #region ComprobarDatos
        /// <summary>
        /// Método que comprueba que el campo del NIF del declarante no está blanco
        /// </summary>
        /// <returns>True/False en función de que se cumplan las condiciones del método</returns>
        private bool ComprobarDatos()
        {
            // Valor del valor devuelto por el Método
            bool valorDevuelto = true;

            // Returns false only when txt0CodNIFD is exactly empty; the text is not trimmed. An
            // exception leaves the initial true.
            try
            {
                // Any non-empty text, even spaces, passes. Continuar then writes it into the
                // contribuyente Dni.
                if (txt0CodNIFD.Text == "") {
                    string dniBlanco = "0";

                    if (dniBlanco == "0")
                        valorDevuelto = false;
                }
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores

            // Valor del Método
            return valorDevuelto;
        }
        #endregion ComprobarDatos

        #region DNITecleado
        /// <summary>
        /// Método que comprueba que el campo del NIF del declarante no es cero o está en la lista del array dni
        /// </summary>
        /// <param name="dniContriTecleados">Array de DNIs que contiene la lista de NIFs del declarante</param>
        /// <param name="contribuyente">Parámetro del valor del NIF/NIE</param>
        /// <returns>True/False en función de que se cumplan las condiciones del método</returns>
        private bool DNITecleado(string[] dniContriTecleados, string contribuyente)
        {
            // Valor del valor devuelto por el Método
            bool valorDevuelto = false;

            // Returns true for every origin except VALVATOR with dniManual set; in that case the
            // result is true only when the NIF is in the list. Continuar passes an empty array, so
            // that case gives false and CodRel 0.
            try
            {
                // The list is consulted only for VALVATOR with dniManual set. Every other case returns
                // true.
                if (Hapf00Declaraciones.OrigenValvator && dniManual) {
                    valorDevuelto = false;    

                    // Comparison is exact and case-sensitive, and the loop stops at the first
                    // match.
                    foreach (string contri in dniContriTecleados)
                        if (contri == contribuyente) {
                            valorDevuelto = true;
                            break;
                        }
                }
                else
                    valorDevuelto = true;
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores

            // Valor del Método
            return valorDevuelto;
        }
        #endregion DNITecleado

        #region Cancelar
        /// <summary>
        /// Método que sale de la Clase Frm40 abandonando la Declaración
        /// </summary>
        private void Cancelar()
        {
            // Clears the declaration number first, then marks the screen as left, unlocks the menu
            // through BloqMenu and loads frame 32767 into the calling frame. Continuar repeats the
            // same sequence when the previous-antecedents screen is cancelled.
            try
            {
                // Se apaga el número que llevaba
                Hapf00Declaraciones.Carpeta00.estado.numCar = "";

                // Cancelar Creación Registros cuando no sea por Internet
                formDescargado = true;

                // En la siguiente pantalla es donde debe salir
                Hapf00UtilFunciones.BloqMenu(this, false);

                // Mostramos pantalla de destino que en estos casos siempre es 32767
                Hapf00UtilFunciones.CargarMarco(FormLlamante, 32767);
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion Cancelar

        #region Continuar
        /// <summary>
        /// Método que continúa con la Clase Frm40 validando los datos del declarante, obteniendo los antecedentes
        /// y pasando a la pantalla siguiente
        /// </summary>
        private void Continuar()
        {
            // Three phases. First, antecedents are fetched when precreation runs with direct
            // download, or when the origin is the user. Second, the declarant NIF is checked and
            // the technician data is stored in shared state. Third, a fresh contribuyente goes to
            // CrearRegistrosDE and the next screen is opened. Every early return passes through
            // finally, which resets the date flag and the cursor.
            try
            {
                // Datos del contribuyente y lista de DNIs tecleados
                HAPF00Contribuyente contribuyente = new HAPF00Contribuyente();
                // Always empty here, so DNITecleado finds no match when it does consult the list.
                string[] dniContriTecleados = new string[0];

                // Inicializamos al cursor del ratón
                Hapf00UtilFunciones.CursorEspera();

                // No necesario en el caso de Cancelar
                formDescargado = false;

                // PARTICULAR - Antecedentes - Precreación declaración Colaboradora con Prestadoras
                if (precreaEC && Hapf00Declaraciones.DescargaDirecta) {
                    // This branch runs from Aceptar, because ImgAceptarClick sets DescargaDirecta
                    // for precreation before calling here. A failed validation returns with its
                    // message already shown.
                    if (ValidarEntradaPrecreacion()) {
                        // Anchura/Altura/Left/Top
                        lblProcesando.Width = 557;
                        lblProcesando.Top = 426;
                        lblProcesando.Left = 207;

                        // AEAT
                        lblProcesando.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM40_t_hlp2");
                        lblProcesando.Visible = true;
                        // The call below blocks the UI thread, so the label is painted now rather
                        // than after the remote calls return.
                        lblProcesando.Refresh();

                        // Built from the NIF, CodRel 1, the personal key as Password and the birth
                        // date as yyyy-MM-dd. It is passed by reference to Antecedentes.
                        contribuyente = new HAPF00Contribuyente();
                        contribuyente.Dni = txt0CodNIFD.Text;
                        contribuyente.CodRel = 1;
                        contribuyente.Password = txt0ClaveP.Text;
                        contribuyente.FecNac = txt0FecNaci.Fecha.ToString("yyyy-MM-dd",
                            CultureInfo.CurrentCulture);
                    } else
                        return; // fin precreaEC

                    // Stays false when the electronic-office validation fails, so both failures
                    // take the same exit below.
                    bool hayAntecedentes = false;
                    int millis = 0;
                    string organizacionCorreo = "";

                    // Raised around the remote calls; it is lowered right after them and again in
                    // finally.
                    txt0FecNaci.PermitirMuyExcepcionalmenteELEnabledAFalse = true;

                    // Confirmar Usuario Acceso-Sede Electrónica
                    Hapf00InOut resultadoSede;

                    // Certificate mode validates with the code "HFPT02" alone; the other modes
                    // also send the typed user and password.
                    if (Hapf00Declaraciones.TipoAltaEC == 2)
                    {
                        resultadoSede = Hapf00UtilAccesoDatos.ValidarUsuarioSedeElectronicaCE("HFPT02");
                    }
                    else
                    {
                        resultadoSede = Hapf00UtilAccesoDatos.ValidarUsuarioSedeElectronicaUP("HFPT02",
                            txt0Usuario.Text, txt0ClaveUsuario.Text);
                    }

                    // Repaints the form after the validation call, which may have shown its own
                    // window.
                    this.Refresh();

                    // The site and connection codes go to Antecedentes as arguments, with false in
                    // the third position. The user path below stores the codes on contribuyente
                    // instead and passes zeros.
                    if (resultadoSede.Ok) {
                        int codigoSede = resultadoSede.UsuarioCodigoSede;
                        int codigoConexion = resultadoSede.UsuarioCodigoConexion;

                        // Llamada antecedentes
                        hayAntecedentes = Hapf00UtilAccesoDatos.Antecedentes(this, codigoSede,
                            codigoConexion, false, string.Empty,
                            ref contribuyente, ref millis, ref organizacionCorreo);
                    }

                    txt0FecNaci.PermitirMuyExcepcionalmenteELEnabledAFalse = false;

                    // Sin antecedentes
                    if (!hayAntecedentes) {
                        // No message is shown here: whatever was reported came from the validation
                        // or Antecedentes calls. Focus returns to the user box only where it is
                        // visible, which excludes certificate mode.
                        Hapf00UtilFunciones.CursorDefecto();
                        lblProcesando.Visible = false;

                        // Hidden boxes cannot take focus, hence the visibility test.
                        if (txt0Usuario.Visible)
                            txt0Usuario.Focus();

                        return;
                    }

                    // Existen Ficheros
                    if (!ComprobarExistenFicheros())
                        return;
                } else
                    // PARTICULAR (Generación de Ficheros con TCES)
                    if (Hapf00Declaraciones.OrigenUsuario) {
                        // The user path normalises the NIF through VerificarDNI. For voluntary
                        // direct download, the user box must also be a valid NIF.
                        if (!VerificarDNI(txt0CodNIFD))
                            return;

                        // Both checks return without a further message, because VerificarDNI has
                        // already shown message 9 and refocused the box.
                        if (Hapf00Declaraciones.DescargaDirecta &&
                            Hapf00Declaraciones.RepresentacionVoluntaria)
                            if (!VerificarDNI(txt0Usuario))
                                return;

                        // Directa
                        if (Hapf00Declaraciones.DescargaDirecta) {
                            // The contribuyente is built only when a NIF was typed, and here the
                            // password comes from txt0Clave, not from the personal key box.
                            if (txt0CodNIFD.Text.Trim() != "") {
                                contribuyente = new HAPF00Contribuyente();
                                contribuyente.Dni = txt0CodNIFD.Text;
                                contribuyente.CodRel = 1;
                                contribuyente.Password = txt0Clave.Text;
                                contribuyente.FecNac = txt0FecNaci.Fecha.ToString("yyyy-MM-dd",
                                    CultureInfo.CurrentCulture);
                            }

                            // Declared again inside this branch because the precreation branch's
                            // locals are out of scope here.
                            int millis = 0;
                            string organizacionCorreo = "";
                            bool hayAntecedentes = false;

                            // Same guard as in precreation, raised for the remote calls below.
                            txt0FecNaci.PermitirMuyExcepcionalmenteELEnabledAFalse = true;

                            // Confirmar Usuario Acceso-Sede Electrónica
                            Hapf00InOut resultadoSede = Hapf00UtilAccesoDatos.ValidarUsuarioSedeElectronicaUP("HFPT02",
                            txt0Usuario.Text, txt0ClaveUsuario.Text);

                            // Repaints the form after the validation call.
                            this.Refresh();

                            // The codes travel on the contribuyente, and Antecedentes receives
                            // zeros as codes and RepresentacionVoluntaria as the third argument.
                            if (resultadoSede.Ok)
                            {
                                contribuyente.CodigoSede = resultadoSede.UsuarioCodigoSede;
                                contribuyente.CodigoConexion = resultadoSede.UsuarioCodigoConexion;

                                // Generación Antecedentes automáticos en función de Check "Representación Voluntaria"
                                hayAntecedentes = Hapf00UtilAccesoDatos.Antecedentes(this, 0, 0,
                                    Hapf00Declaraciones.RepresentacionVoluntaria, string.Empty,
                                    ref contribuyente, ref millis, ref organizacionCorreo);
                            }

                            // The flag reset after this block is skipped on this return; finally
                            // lowers it. txt0DNIF is cleared so that no stale copy of the NIF
                            // remains.
                            if (!hayAntecedentes) {
                                // Inicializamos al cursor del ratón
                                Hapf00UtilFunciones.CursorDefecto();
                                txt0DNIF.Text = "";
                                txt0CodNIFD.Focus();
                                return;
                            }

                            // Reached only when antecedents were obtained.
                            txt0FecNaci.PermitirMuyExcepcionalmenteELEnabledAFalse = false;
                        }

                        // Existen Ficheros
                        if (!ComprobarExistenFicheros())
                            return;
                    }

                // Tratamiento validaciones de datos del declarante
                if (!ComprobarDatos()) {
                    // ComprobarDatos fails only when txt0CodNIFD is empty. The message depends on
                    // the origin: 125 for gestoría or bank outside direct download, 126 for VALVATOR,
                    // and none for the rest. The focus then follows PosicionarFoco.
                    if ((Hapf00Declaraciones.OrigenGestoria || Hapf00Declaraciones.OrigenBanco) &&
                        !Hapf00Declaraciones.DescargaDirecta) {
                            // Mensaje Gestoría/Banco
                            Hapf00UtilFunciones.MsgError(125);
                    } else
                        if (Hapf00Declaraciones.OrigenValvator) {
                            // This test repeats why ComprobarDatos failed, so message 126 always
                            // shows for VALVATOR.
                            if (txt0CodNIFD.Text == "")
                                Hapf00UtilFunciones.MsgError(126);
                        }

                    // PosicionarFoco, called below, may still move focus on to the technician code
                    // while it is editable.
                    if (Hapf00Declaraciones.OrigenValvator)
                        txt0DNI.Focus();

                    // Inicializamos al cursor del ratón
                    Hapf00UtilFunciones.CursorDefecto();

                    // Colocación del foco en un campo en concreto
                    PosicionarFoco();

                    return;
                }

                // Se actualizan los datos adicionales del declarante
                if (Hapf00Declaraciones.OrigenValvator)
                {
                    // VALVATOR keeps the typed technician code and clears the electronic-office
                    // credentials.
                    Hapf00Declaraciones.CodTecnico = txt0CodTecnico.Text;
                    Hapf00Declaraciones.TecnicoEC = "";
                    Hapf00Declaraciones.ClaveEC = "";
                } else if (precreaEC) {
                    // Precreation saves the credentials so that the precreation layout can prefill
                    // them next time.
                    Hapf00Declaraciones.CodTecnico = "";
                    Hapf00Declaraciones.TecnicoEC = txt0Usuario.Text;
                    Hapf00Declaraciones.ClaveEC = txt0ClaveUsuario.Text;
                } else {
                    // Every other origin clears all three, so nothing from an earlier declaration
                    // carries over.
                    Hapf00Declaraciones.CodTecnico = "";
                    Hapf00Declaraciones.TecnicoEC = "";
                    Hapf00Declaraciones.ClaveEC = "";
                }

                // Tratamiento del contribuyente
                contribuyente = new HAPF00Contribuyente();
                // A fresh object replaces the one passed through Antecedentes, so only Dni, CodRel
                // and NumPer are set on what CrearRegistrosDE receives. Examples: OrigenUsuario
                // gives CodRel 0; a bank outside precreation gives 1, because DNITecleado returns
                // true for non-VALVATOR origins.
                if (txt0CodNIFD.Text != "") {
                    // VALVATOR with dniManual set and an empty list also lands in the CodRel 0
                    // case.
                    if (Hapf00Declaraciones.OrigenUsuario || !DNITecleado(dniContriTecleados, txt0CodNIFD.Text)) {
                        // En el caso de venir de webTca y si no está identificado debemos guardar 0
                        contribuyente.CodRel = 0;
                    } else {
                        // Siempre pone 1
                        contribuyente.CodRel = 1;
                    }

                    // With an empty NIF none of these fields are set, and the object goes to
                    // CrearRegistrosDE as constructed.
                    contribuyente.Dni = txt0CodNIFD.Text;

                    // Siempre pone 1
                    contribuyente.NumPer = (short)1;
                }

                // Número especificado en Paso 1
                Hapf00Declaraciones.Carpeta00.estado.numCar = "11111111111111111";

                // Called after numCar is filled; Cancelar and the cancel path below clear numCar
                // again.
                Hapf00UtilFunciones.CrearRegistrosDE(contribuyente);

                // VALVATOR always continues to HapfFrm03DatosPersonales. The other origins branch
                // here when they went through an antecedents phase.
                if (!Hapf00Declaraciones.OrigenValvator) {
                    // Only the user origin and precreation with direct download take this path;
                    // other non-VALVATOR origins fall through to the sub-screen call below.
                    if (Hapf00Declaraciones.OrigenUsuario || (precreaEC && Hapf00Declaraciones.DescargaDirecta)) {
                        // Inicializamos al cursor del ratón
                        Hapf00UtilFunciones.CursorDefecto();

                        // En el caso de Cancelar
                        formDescargado = true;

                        // Stays false unless the previous-antecedents form changes it; when that
                        // form is not shown, the flow goes straight to
                        // LanzarPantallaDatosPersPistoleoDescargaAntecedentes.
                        Boolean esCancelar = false;

                        // Shown when HAPFParametros.Origen is 999 or for precreation with direct
                        // download.
                        if (HAPFParametros.Origen == 999 || (precreaEC && Hapf00Declaraciones.DescargaDirecta)) {
                            HapfFrm39PrevioAntecedentes fPrevioA = 
                                new HapfFrm39PrevioAntecedentes(FormLlamante, ref esCancelar);

                            // The form is disposed right after construction, so only its
                            // constructor can have set esCancelar through the ref argument.
                            fPrevioA.Dispose();
                        }

                        // Cancelling here follows the Cancelar sequence: declaration number
                        // cleared, menu unlocked, frame 32767 loaded.
                        if (esCancelar) {
                            // En la siguiente pantalla es donde debe salir
                            Hapf00Declaraciones.Carpeta00.estado.numCar = "";
                            Hapf00UtilFunciones.BloqMenu(this, false);

                            // Mostramos pantalla de destino que en estos casos siempre es 32767
                            Hapf00UtilFunciones.CargarMarco(FormLlamante, 32767);
                        } else {
                            // The argument 1 is passed unchanged to the next screen launcher.
                            Hapf00UtilFunciones.LanzarPantallaDatosPersPistoleoDescargaAntecedentes(FormLlamante, 1);
                        }

                        // Prevents the fall-through to the HapfFrm03DatosPersonales sub-screen
                        // below.
                        return;
                    }
                }

                // En el caso de que se quede aquí, pasamos al TCES 3A si todo ha ido bien
                formDescargado = true;
                // The remaining flows, VALVATOR among them, continue in HapfFrm03DatosPersonales as a
                // subscreen of the calling frame.
                Hapf00UtilFunciones.IraSubPantalla(FormLlamante, this, new HapfFrm03DatosPersonales(true, 
                    true), false);
            #region Control Errores
            } catch (Exception ex) {
                // An exception leaves formDescargado as last set, so ImgSiguienteClick hides the
                // processing text only if the failure came before navigation.
                HAPF00UtilErrores.TratamientoError(ex);
            } finally {
                // Runs on every exit, including each early return above, so the date control flag
                // and cursor never stay in their busy state.
                txt0FecNaci.PermitirMuyExcepcionalmenteELEnabledAFalse = false;
                Hapf00UtilFunciones.CursorDefecto();
            }
            #endregion Control de Errores

        }
        #endregion Continuar

        #region ImgAyuda
        /// <summary>
        /// Método que cuando ocurre el evento MouseDown en la Clase Frm40: 
        /// <see cref="HAPFFrm40AltaPistoleoClaves">HAPFFrm40AltaPistoleoClaves</see> activa la imagen de pulsación
        /// </summary>
        /// <param name="sender">Objeto que produce el evento.</param> 
        /// <param name="e">Variable de la clase: EventArgs con parámetros del evento.</param> 
        private void ImgAyudaMouseDown(object sender, MouseEventArgs e)
        {
            // Same pressed-picture pattern as Anterior, tracked by bolAyuda.
            try
            {
                if (!Hapf00Declaraciones.ESEuskera) {
                    imgAyuda.Image = ImgAyudaCasOn.Image;
                } else {
                    imgAyuda.Image = ImgAyudaEusOn.Image;
                }

                bolAyuda = true;
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion ImgAyudaMouseDown

        #region ImgAyudaMouseMove
        /// <summary>
        /// Método que cuando ocurre el evento MouseMove en la Clase Frm40: 
        /// <see cref="HAPFFrm40AltaPistoleoClaves">HAPFFrm40AltaPistoleoClaves</see> activa la imagen de sobre
        /// </summary>
        /// <param name="sender">Objeto que produce el evento.</param> 
        /// <param name="e">Variable de la clase: EventArgs con parámetros del evento.</param> 
        private void ImgAyudaMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Keeps the On picture while the button is held down.
                if (bolAyuda)
                    return;
                if (!Hapf00Declaraciones.ESEuskera) {
                    imgAyuda.Image = ImgAyudaCasOver.Image;
                } else {
                    imgAyuda.Image = ImgAyudaEusOver.Image;
                }
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion ImgAyudaMouseMove

        #region ImgAyudaMouseUp
        /// <summary>
        /// Método que cuando ocurre el evento MouseUp en la Clase Frm40: 
        /// <see cref="HAPFFrm40AltaPistoleoClaves">HAPFFrm40AltaPistoleoClaves</see> activa la imagen de liberación
        /// </summary>
        /// <param name="sender">Objeto que produce el evento.</param> 
        /// <param name="e">Variable de la clase: EventArgs con parámetros del evento.</param> 
        private void ImgAyudaMouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (!Hapf00Declaraciones.ESEuskera) {
                    imgAyuda.Image = ImgAyudaCasOff.Image;
                } else {
                    imgAyuda.Image = ImgAyudaEusOff.Image;
                }

                bolAyuda = false;
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion ImgAyudaMouseUp

        #region ImgAyudaClick
        /// <summary>
        /// Método que ejecuta la ayuda del formulario Frm40: <see cref="HAPFFrm40AltaPistoleoClaves">
        /// HAPFFrm40AltaPistoleoClaves</see> al pulsar sobre el objeto imgAyuda
        /// </summary>
        /// <param name="sender">Objeto que produce el evento.</param> 
        /// <param name="e">Variable de la clase: EventArgs con parámetros del evento.</param> 
        private void ImgAyudaClick(object sender, EventArgs e)
        {
            try
            {
                // Help is shown through the calling frame, which is cast to FormBase; a failed
                // cast is caught below like any other error.
                Hapf00UtilFunciones.BotonAyuda((FormBase)this.FormLlamante, true);
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion ImgAyudaClick

        #region ImgAceptarMouseDown
        /// <summary>
        /// Método que cuando ocurre el evento MouseDown en la Clase Frm40: 
        /// <see cref="HAPFFrm40AltaPistoleoClaves">HAPFFrm40AltaPistoleoClaves</see> activa la imagen de pulsación
        /// </summary>
        /// <param name="sender">Objeto que produce el evento.</param> 
        /// <param name="e">Variable de la clase: EventArgs con parámetros del evento.</param> 
        private void ImgAceptarMouseDown(object sender, MouseEventArgs e)
        {
            // Pressed picture for Aceptar, tracked by bolAceptar.
            try
            {
                if (!Hapf00Declaraciones.ESEuskera) {
                    imgAceptar.Image = ImgAceptarCasOn.Image;
                } else {
                    imgAceptar.Image = ImgAceptarEusOn.Image;
                }
                bolAceptar = true;
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion ImgAceptarMouseDown

        #region ImgAceptarMouseMove
        /// <summary>
        /// Método que cuando ocurre el evento MouseMove en la Clase Frm40: 
        /// <see cref="HAPFFrm40AltaPistoleoClaves">HAPFFrm40AltaPistoleoClaves</see> activa la imagen de sobre
        /// </summary>
        /// <param name="sender">Objeto que produce el evento.</param> 
        /// <param name="e">Variable de la clase: EventArgs con parámetros del evento.</param> 
        private void ImgAceptarMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Hover is ignored while Aceptar is held down.
                if (bolAceptar) return;

                if (!Hapf00Declaraciones.ESEuskera) {
                    imgAceptar.Image = ImgAceptarCasOver.Image;
                } else {
                    imgAceptar.Image = ImgAceptarEusOver.Image;
                }
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion ImgAceptarMouseMove

        #region ImgAceptarMouseUp
        /// <summary>
        /// Método que cuando ocurre el evento MouseUp en la Clase Frm40: 
        /// <see cref="HAPFFrm40AltaPistoleoClaves">HAPFFrm40AltaPistoleoClaves</see> activa la imagen de liberación
        /// </summary>
        /// <param name="sender">Objeto que produce el evento.</param> 
        /// <param name="e">Variable de la clase: EventArgs con parámetros del evento.</param> 
        private void ImgAceptarMouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (!Hapf00Declaraciones.ESEuskera) {
                    imgAceptar.Image = ImgAceptarCasOff.Image;
                } else {
                    imgAceptar.Image = ImgAceptarEusOff.Image;
                }
                bolAceptar = false;
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion ImgAceptarMouseUp

        #region ImgAceptarClick
        /// <summary>
        /// Método que llama al Método Continuar de la Clase Frm40: 
        /// <see cref="HAPFFrm40AltaPistoleoClaves">HAPFFrm40AltaPistoleoClaves</see>
        /// </summary>
        /// <param name="sender">Objeto que produce el evento.</param> 
        /// <param name="e">Variable de la clase: EventArgs con parámetros del evento.</param> 
        private void ImgAceptarClick(object sender, EventArgs e)
        {
            try
            {
                // Precreation always downloads directly, so the shared flag is set before
                // Continuar, which tests precreaEC together with DescargaDirecta. The flag is not
                // reset afterwards.
                if (precreaEC)
                    Hapf00Declaraciones.DescargaDirecta = true;

                // Unlike Siguiente, Aceptar calls Continuar without ComprobarDatosGeneraParticular
                // and without showing lblProcesando first.
                Continuar();
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion ImgAceptarClick

        #region ImgBuscarMouseDown
        /// <summary>
        /// Método que cuando ocurre el evento MouseDown en la Clase Frm40: 
        /// <see cref="HAPFFrm40AltaPistoleoClaves">HAPFFrm40AltaPistoleoClaves</see> activa la imagen de pulsación
        /// </summary>
        /// <param name="sender">Objeto que produce el evento.</param> 
        /// <param name="e">Variable de la clase: EventArgs con parámetros del evento.</param> 
        private void ImgBuscarMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // The browse button has one picture set, so no language test is needed.
                imgBuscar.Image=  ImgBuscarOn.Image;
                bolBuscar = true;
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion ImgBuscarMouseDown

        #region ImgBuscarMouseMove
        /// <summary>
        /// Método que cuando ocurre el evento MouseMove en la Clase Frm40: 
        /// <see cref="HAPFFrm40AltaPistoleoClaves">HAPFFrm40AltaPistoleoClaves</see> activa la imagen de sobre
        /// </summary>
        /// <param name="sender">Objeto que produce el evento.</param> 
        /// <param name="e">Variable de la clase: EventArgs con parámetros del evento.</param> 
        private void ImgBuscarMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Hover is ignored while the browse button is held down.
                if (bolBuscar) return;

                imgBuscar.Image = ImgBuscarOver.Image;
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion ImgBuscarMouseMove

        #region ImgBuscarMouseUp
        /// <summary>
        /// Método que cuando ocurre el evento MouseUp en la Clase Frm40: 
        /// <see cref="HAPFFrm40AltaPistoleoClaves">HAPFFrm40AltaPistoleoClaves</see> activa la imagen de liberación
        /// </summary>
        /// <param name="sender">Objeto que produce el evento.</param> 
        /// <param name="e">Variable de la clase: EventArgs con parámetros del evento.</param> 
        private void ImgBuscarMouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Restores the browse picture and clears its pressed flag.
                imgBuscar.Image = ImgBuscarOff.Image;
                bolBuscar = false;
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion ImgBuscarMouseUp

        #region ImgBuscarClick
        /// <summary>
        /// Método general de la Clase Frm40 que busca la ruta de descarga de ficheros en la unidad del usuario
        /// </summary>
        /// <param name="sender">Objeto que produce el evento.</param> 
        /// <param name="e">Variable de la clase: EventArgs con parámetros del evento.</param> 
        private void ImgBuscarClick(object sender, EventArgs e)
        {
            try
            {
                // ObtenerRuta receives a caption literal and the current path. An empty result,
                // for example when nothing is chosen, leaves both the shared path and the box
                // unchanged.
                string path = Hapf00UtilFunciones.ObtenerRuta(Hapf00Puente.ObtenerLiteral("HAPFFRM40_t05_sin"),
                    txt0RutaDescarga.Text);
                
                // The chosen path passes through AddPathDelimiter before it is stored in
                // Hapf00Paths.Antecedentes, which PreparaPantalla and the file checks read.
                if (path != "") {
                    Hapf00Paths.Antecedentes = HAPFUtilFunciones.AddPathDelimiter(path);
                    txt0RutaDescarga.Text = Hapf00Paths.Antecedentes;
                }
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion ImgBuscarClick

        #region ImgLimpiarMouseDown
        /// <summary>
        /// Método que cuando ocurre el evento MouseDown en la Clase Frm40: 
        /// <see cref="HAPFFrm40AltaPistoleoClaves">HAPFFrm40AltaPistoleoClaves</see> activa la imagen de pulsación
        /// </summary>
        /// <param name="sender">Objeto que produce el evento.</param> 
        /// <param name="e">Variable de la clase: EventArgs con parámetros del evento.</param> 
        private void ImgLimpiarMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Pressed picture for Limpiar, tracked by bolLimpiar.
                if (!Hapf00Declaraciones.ESEuskera) {
                    imgLimpiar.Image = ImgLimpiarCasOn.Image;
                } else {
                    imgLimpiar.Image = ImgLimpiarEusOn.Image;
                }
                bolLimpiar = true;
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion ImgLimpiarMouseDown

        #region ImgLimpiarMouseMove
        /// <summary>
        /// Método que cuando ocurre el evento MouseMove en la Clase Frm40: 
        /// <see cref="HAPFFrm40AltaPistoleoClaves">HAPFFrm40AltaPistoleoClaves</see> activa la imagen de sobre
        /// </summary>
        /// <param name="sender">Objeto que produce el evento.</param> 
        /// <param name="e">Variable de la clase: EventArgs con parámetros del evento.</param> 
        private void ImgLimpiarMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Hover is ignored while Limpiar is held down.
                if (bolLimpiar) return;

                if (!Hapf00Declaraciones.ESEuskera) {
                    imgLimpiar.Image = ImgLimpiarCasOver.Image;
                } else {
                    imgLimpiar.Image = ImgLimpiarEusOver.Image;
                }
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion ImgLimpiarMouseMove

        #region ImgLimpiarMouseUp
        /// <summary>
        /// Método que cuando ocurre el evento MouseUp en la Clase Frm40: 
        /// <see cref="HAPFFrm40AltaPistoleoClaves">HAPFFrm40AltaPistoleoClaves</see> activa la imagen de liberación
        /// </summary>
        /// <param name="sender">Objeto que produce el evento.</param> 
        /// <param name="e">Variable de la clase: EventArgs con parámetros del evento.</param> 
        private void ImgLimpiarMouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (!Hapf00Declaraciones.ESEuskera) {
                    imgLimpiar.Image = ImgLimpiarCasOff.Image;
                } else {
                    imgLimpiar.Image = ImgLimpiarEusOff.Image;
                }
                bolLimpiar = false;
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion ImgLimpiarMouseUp

        #region ImgLimpiarClick
        /// <summary>
        /// Método que limpia los campos de la Clase Frm40 cuando es pulsado el botón: imgLimpiar
        /// </summary>
        /// <param name="sender">Objeto que produce el evento.</param> 
        /// <param name="e">Variable de la clase: EventArgs con parámetros del evento.</param> 
        private void ImgLimpiarClick(object sender, EventArgs e)
        {
            // Clears the NIF boxes and relation code, then resets origin-specific state. Gestoría
            // or bank locks the personal key and date again until a new valid NIF; other origins
            // focus the scanner box. PosicionarFoco runs last and can override that focus.
            try {
                // Inicializamos al cursor del ratón
                Hapf00UtilFunciones.CursorEspera();

                // En el caso de Cancelar
                formDescargado = false;

                // Variables
                txt0DNIF.Text = "";
                // formDescargado is reset above, so a later Siguiente treats the screen as not yet
                // left.
                txt0CodNIFD.Text = "";
                txt0CodRel.Text = "";

                // VALVATOR opens the technician code again and locks the scanner box until a code is
                // entered.
                if (Hapf00Declaraciones.OrigenValvator) {
                    // Technician code emptied and reopened; the scanner stays locked until the
                    // code is entered.
                    txt0CodTecnico.Text = "";
                    txt0CodTecnico.ReadOnly = false;
                    txt0DNI.ReadOnly = true;
                    txt0CodTecnico.Focus();
                } else
                    if (Hapf00Declaraciones.OrigenGestoria || Hapf00Declaraciones.OrigenBanco) {
                        // Same locked state that the precreation layout starts with.
                        txt0ClaveP.Text = "";
                        txt0ClaveP.ReadOnly = true;
                        txt0FecNaci.Text = "";
                        txt0FecNaci.Activo = false;
                    }
                    else
                        txt0DNI.Focus();

                // Colocación del foco en un campo en concreto
                PosicionarFoco();
            #region Control Errores
            } catch (Exception ex) {
                // The cursor set to busy at the start is restored in finally even when clearing
                // fails.
                HAPF00UtilErrores.TratamientoError(ex);
            } finally {
                // Inicializamos al cursor del ratón
                Hapf00UtilFunciones.CursorDefecto();
            }
            #endregion Control de Errores
        }
        #endregion ImgLimpiarClick

        #region ImgCancelarMouseDown
        /// <summary>
        /// Método que cuando ocurre el evento MouseDown en la Clase Frm40: 
        /// <see cref="HAPFFrm40AltaPistoleoClaves">HAPFFrm40AltaPistoleoClaves</see> activa la imagen de pulsación
        /// </summary>
        /// <param name="sender">Objeto que produce el evento.</param> 
        /// <param name="e">Variable de la clase: EventArgs con parámetros del evento.</param> 
        private void ImgCancelarMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (!Hapf00Declaraciones.ESEuskera) {
                    imgCancelar.Image = ImgCancelarCasOn.Image;
                } else {
                    imgCancelar.Image = ImgCancelarEusOn.Image;
                }

                bolCancelar = true;
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion ImgCancelarMouseDown

        #region ImgCancelarMouseMove
        /// <summary>
        /// Método que cuando ocurre el evento MouseMove en la Clase Frm40: 
        /// <see cref="HAPFFrm40AltaPistoleoClaves">HAPFFrm40AltaPistoleoClaves</see> activa la imagen de sobre
        /// </summary>
        /// <param name="sender">Objeto que produce el evento.</param> 
        /// <param name="e">Variable de la clase: EventArgs con parámetros del evento.</param> 
        private void ImgCancelarMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (bolCancelar) return;

                if (!Hapf00Declaraciones.ESEuskera) {
                    imgCancelar.Image = ImgCancelarCasOver.Image;
                } else {
                    imgCancelar.Image = ImgCancelarEusOver.Image;
                }
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion ImgCancelarMouseMove

        #region ImgCancelarMouseUp
        /// <summary>
        /// Método que cuando ocurre el evento MouseUp en la Clase Frm40: 
        /// <see cref="HAPFFrm40AltaPistoleoClaves">HAPFFrm40AltaPistoleoClaves</see> activa la imagen de liberación
        /// </summary>
        /// <param name="sender">Objeto que produce el evento.</param> 
        /// <param name="e">Variable de la clase: EventArgs con parámetros del evento.</param> 
        private void ImgCancelarMouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (!Hapf00Declaraciones.ESEuskera) {
                    imgCancelar.Image = ImgCancelarCasOff.Image;
                } else {
                    imgCancelar.Image = ImgCancelarEusOff.Image;
                }
                bolCancelar = false;
            #region Control Errores
            } catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion ImgCancelarMouseUp

        #region ImgCancelarClick
        /// <summary>
        /// Método general de la Clase Frm40 que invoca siempre al Método Cancelar
        /// </summary>
        /// <param name="sender">Objeto que produce el evento.</param> 
        /// <param name="e">Variable de la clase: EventArgs con parámetros del evento.</param> 
        private void ImgCancelarClick(object sender, EventArgs e)
        {
            try
            {
                // Same target as Anterior: Cancelar clears the number and loads frame 32767.
                Cancelar();
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion ImgCancelarClick

        #region ImgSiguienteMouseDown
        /// <summary>
        /// Método que cuando ocurre el evento MouseDown en la Clase Frm40: 
        /// <see cref="HAPFFrm40AltaPistoleoClaves">HAPFFrm40AltaPistoleoClaves</see> activa la imagen de pulsación
        /// </summary>
        /// <param name="sender">Objeto que produce el evento.</param> 
        /// <param name="e">Variable de la clase: EventArgs con parámetros del evento.</param> 
        private void ImgSiguienteMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (!Hapf00Declaraciones.ESEuskera) {
                    imgSiguiente.Image = ImgSiguienteCasOn.Image;
                } else {
                    imgSiguiente.Image = ImgSiguienteEusOn.Image;
                }

                bolSiguiente = true;
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion ImgSiguienteMouseDown

        #region ImgSiguienteMouseMove
        /// <summary>
        /// Método que cuando ocurre el evento MouseMove en la Clase Frm40: 
        /// <see cref="HAPFFrm40AltaPistoleoClaves">HAPFFrm40AltaPistoleoClaves</see> activa la imagen de sobre
        /// </summary>
        /// <param name="sender">Objeto que produce el evento.</param> 
        /// <param name="e">Variable de la clase: EventArgs con parámetros del evento.</param> 
        private void ImgSiguienteMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (bolSiguiente) return;

                if (!Hapf00Declaraciones.ESEuskera) {
                    imgSiguiente.Image = ImgSiguienteCasOver.Image;
                } else {
                    imgSiguiente.Image = ImgSiguienteEusOver.Image;
                }
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion ImgSiguienteMouseMove

        #region ImgSiguienteMouseUp
        /// <summary>
        /// Método que cuando ocurre el evento MouseUp en la Clase Frm40: 
        /// <see cref="HAPFFrm40AltaPistoleoClaves">HAPFFrm40AltaPistoleoClaves</see> activa la imagen de liberación
        /// </summary>
        /// <param name="sender">Objeto que produce el evento.</param> 
        /// <param name="e">Variable de la clase: EventArgs con parámetros del evento.</param> 
        private void ImgSiguienteMouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (!Hapf00Declaraciones.ESEuskera) {
                    imgSiguiente.Image = ImgSiguienteCasOff.Image;
                } else {
                    imgSiguiente.Image = ImgSiguienteEusOff.Image;
                }

                bolSiguiente = false;
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion ImgSiguienteMouseUp

        #region ImgSiguienteClick
        /// <summary>
        /// Método general de la Clase Frm40 que comprueba los datos introducidos e invoca al Método Continuar
        /// </summary>
        /// <param name="sender">Objeto que produce el evento.</param> 
        /// <param name="e">Variable de la clase: EventArgs con parámetros del evento.</param> 
        private void ImgSiguienteClick(object sender, EventArgs e)
        {
            try
            {
                // Siguiente exists only in the user layouts. The cheap field check runs first; the
                // processing text is shown only for direct download, where remote calls follow.
                if (ComprobarDatosGeneraParticular()) {
                    // Para ocultarlo cuando termine. Se queda aquí en caso de que algo pase y haya que
                    // cancelar la declaración
                    if (Hapf00Declaraciones.DescargaDirecta) {
                        // Colocación y visualización del Label mensajeProcesando
                        lblProcesando.Visible = true;
                        // Painted now because Continuar keeps the UI thread busy.
                        lblProcesando.Refresh();
                    }

                    // Continuar reports its own failures; the formDescargado flag it leaves behind
                    // is the only result read here.
                    Continuar();

                    // Still false means Continuar stopped before leaving the screen, so the
                    // processing text is removed.
                    if (!formDescargado)
                        lblProcesando.Visible = false;
                }
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion ImgSiguienteClick

        #region HAPFFrm40Activated
        /// <summary>
        /// Método que necesita de la Clase Frm40 para saber qué campos poner en Visible
        /// </summary>
        private void HAPFFrm40AltaPistoleoClavesActivated()
        {
            try
            {
                // Raised through the Activacion event of PantallaMarco. VALVATOR restores a stored
                // technician code; with none stored and the code editable, it locks the scanner
                // box and focuses the code. Other origins hide the technician code and pick a
                // focus target.
                if (Hapf00Declaraciones.OrigenValvator) {
                    // With a stored code the scanner box is left unlocked.
                    if (Hapf00Declaraciones.CodTecnico != "")
                        txt0CodTecnico.Text = Hapf00Declaraciones.CodTecnico;
                    else
                        if (!txt0CodTecnico.ReadOnly) {
                            // Locked so nothing can be scanned before a technician code is given;
                            // Limpiar applies the same rule.
                            txt0DNI.ReadOnly = true;
                            txt0CodTecnico.Focus();
                        }
                } else {
                    // Every origin except VALVATOR hides the technician code, whatever PreparaPantalla
                    // did.
                    lblClaveTecnico.Visible = false;
                    // Hidden again here whatever the layout set.
                    txt0CodTecnico.Visible = false;
                    // Focus order: precreation and every non-user origin use the scanner box;
                    // voluntary direct download uses the user box; any other user layout uses the
                    // NIF box.
                    if (precreaEC)
                        txt0DNI.Focus();
                    else
                        if (!Hapf00Declaraciones.OrigenUsuario)
                            txt0DNI.Focus();
                        else
                            if (Hapf00Declaraciones.OrigenUsuario && Hapf00Declaraciones.DescargaDirecta &&
                                Hapf00Declaraciones.RepresentacionVoluntaria)
                                txt0Usuario.Focus();
                            else
                                if (Hapf00Declaraciones.OrigenUsuario)
                                    txt0CodNIFD.Focus();
                }
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion HAPFFrm40Activated

        #region txt0DNITextChanged
        /// <summary>
        /// Método general que se invoca cuando Cambia el Texto del Textbox txt0DNI
        /// </summary>
        /// <param name="sender">Objeto que produce el evento.</param> 
        /// <param name="e">Variable de la clase: EventArgs con parámetros del evento.</param> 
        private void txt0DNITextChanged(object sender, EventArgs e)
        {
            // The first character of a reading starts timLector. Later characters do not restart
            // it, because the length is then above 1.
            try
            {
                // Cajetín Nif/Pasaporte
                if (txt0DNI.Text.Length == 1)
                    timLector.Enabled = true;
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion txt0DNITextChanged

        #region timLectorTick
        /// <summary>
        /// Método general que trata la lectura del Textbox txt0DNI y lo inicializa
        /// </summary>
        /// <param name="sender">Objeto que produce el evento.</param> 
        /// <param name="e">Variable de la clase: EventArgs con parámetros del evento.</param> 
        private void timLectorTick(object sender, EventArgs e)
        {
            try
            {
                // Disabled first so one reading is processed once; the writes to txt0DNI below
                // cannot restart it, since they never leave exactly one character.
                timLector.Enabled = false;

                // Cajetín Nif/Pasaporte
                if (txt0DNI.Text.Length == 21) {
                // Txt Nif/Pasaporte
                    txt0DNI.Text = txt0DNI.Text.ToUpper(CultureInfo.CurrentCulture);
                    // Expected reading layout, 21 characters: positions 0 to 8 are one identifier,
                    // 9 to 17 another, 18 a type letter and 19 to 20 two year digits. Readings of
                    // any other length are dropped by the clear at the end.
                    string aux = txt0DNI.Text.Substring(19, 2);

                    // The two year digits must equal the last two digits of AnnyoActual; otherwise
                    // message 14 is shown and the reading is discarded.
                    if (aux != HAPFDeclaraciones.AnnyoActual.ToString(CultureInfo.CurrentCulture).
                        Substring(2, 2)) {
                            // Mensaje: Documento caducado del Usuario
                            Hapf00UtilFunciones.MsgError(14);
                            txt0DNI.Text = "";
                            txt0DNI.Focus();
                    } else {
                        // Variables locales
                        string auxnif = txt0DNI.Text;
                        // The first nine characters are copied to txt0DNIF and validated; codes 1
                        // and 2 reject the reading with message 9.
                        txt0DNIF.Text = auxnif.Substring(0, 9);
                        string ruta = "", nombfich = "", existe = "", fichero = "";
                        // Only codes 1 and 2 are treated as failures here, so a code 3 continues
                        // to the second check.
                        int existeNIF = Hapf00UtilFuncionesGenerales.ValidarDniCif(txt0DNIF.Text, ref ruta, 
                            ref nombfich, ref existe, ref fichero);

                        // A rejected reading is cleared and the scanner box refocused, ready for
                        // the next scan.
                        if (existeNIF == 1 || existeNIF == 2) {
                            Hapf00UtilFunciones.MsgError(9); // Mensaje: El NIF/CIF del declarante no existe
                            txt0DNI.Text = "";
                            txt0DNI.Focus();
                        } else {
                            // The second identifier, positions 9 to 17, is validated the same way
                            // and with the same message.
                            string aux1 = auxnif.Substring(9, 9);
                            existeNIF = Hapf00UtilFuncionesGenerales.ValidarDniCif(aux1, ref ruta, ref nombfich, 
                                ref existe, ref fichero);

                            if (existeNIF == 1 || existeNIF == 2) {
                                Hapf00UtilFunciones.MsgError(9); // Mensaje: El documento del Usuario no existe
                                txt0DNI.Text = "";
                                txt0DNI.Focus();
                            } else {
                                // Checkeo
                                switch (auxnif.Substring(18, 1)) {
                                    // A "T" at position 18 takes the NIF from the first nine
                                    // characters.
                                    case "T": // Documento de Pasaporte
                                        txt0CodNIFD.Text = auxnif.Substring(0, 9);
                                        txt0CodRel.Text = "D";

                                        // In precreation a valid scan unlocks the personal key and
                                        // birth date and moves focus to the key.
                                        if (precreaEC) {
                                            txt0ClaveP.ReadOnly = false;
                                            txt0FecNaci.Activo = true;
                                            txt0ClaveP.Focus();
                                        }

                                        break;
                                    // Any other letter takes the NIF from the second identifier,
                                    // positions 9 to 17.
                                    default: // Documento de Identidad
                                        txt0CodNIFD.Text = aux1;
                                        txt0CodRel.Text = "D";

                                        if (precreaEC) {
                                            txt0ClaveP.ReadOnly = false;
                                            txt0FecNaci.Activo = true;
                                            txt0ClaveP.Focus();
                                        }

                                        break;
                                }
                            }
                        }
                    }
                }

                // Cleared in every case, including readings of the wrong length, so the next scan
                // starts from an empty box and restarts the timer with its first character.
                txt0DNI.Text = "";
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion timLectorTick

        #region lblDirWebClick
        /// <summary>
        /// Método general que abre en el navegador el enlace web de inicio de la descarga de antecedentes
        /// </summary>
        /// <param name="sender">Objeto que produce el evento.</param> 
        /// <param name="e">Variable de la clase: EventArgs con parámetros del evento.</param> 
        private void lblDirWebClick(object sender, EventArgs e)
        {
            try
            {
                // Opens HAPFParametros.LinkDDInicio through the shell's default handler; a failure
                // to start it goes to the handler below.
                Process.Start(HAPFParametros.LinkDDInicio);
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion lblDirWebClick

        #region txt0ClaveUsuarioLeave
        /// <summary>
        /// Método general que posiciona el foco de la Clase Frm40 cuando se produce la pérdida de foco en el 
        /// Textbox de txt0ClaveUsuario
        /// </summary>
        /// <param name="sender">Objeto que produce el evento.</param> 
        /// <param name="e">Variable de la clase: EventArgs con parámetros del evento.</param> 
        private void txt0ClaveUsuarioLeave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the password box with no NIF yet moves focus where PosicionarFoco
                // decides for this origin.
                if (txt0CodNIFD.Text.Trim() == "")
                    PosicionarFoco();
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion txt0ClaveUsuarioLeave

        #region txt0CodNIFDLeave
        /// <summary>
        /// Método general que comprueba si el Textbox de txt0CodNIFD puede ser guardado
        /// </summary>
        /// <param name="sender">Objeto que produce el evento.</param> 
        /// <param name="e">Variable de la clase: EventArgs con parámetros del evento.</param> 
        private void txt0CodNIFDLeave(object sender, EventArgs e)
        {
            try
            {
                // VerificarDNI shows its message and normalises the box. In precreation, a valid
                // non-empty NIF then unlocks the personal key and birth date, the same unlock that
                // timLectorTick performs.
                if (VerificarDNI(txt0CodNIFD))
                    if (precreaEC) {
                        // An empty NIF passes VerificarDNI but unlocks nothing.
                        if (txt0CodNIFD.Text != "") {
                            txt0ClaveP.ReadOnly = false;
                            txt0FecNaci.Activo = true;
                        }
                    }
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion txt0CodNIFDLeave

        #region txt0CodTecnicoTextChanged
        /// <summary>
        /// Método general que se invoca cuando cambia el texto del Textbox txt0CodTecnico
        /// </summary>
        /// <param name="sender">Objeto que produce el evento.</param> 
        /// <param name="e">Variable de la clase: EventArgs con parámetros del evento.</param> 
        private void txt0CodTecnicoTextChanged(object sender, EventArgs e)
        {
            try
            {
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion txt0CodTecnicoTextChanged

        #region txt0CodTecnicoKeyPress
        /// <summary>
        /// Método general que se invoca al pulsar una tecla en el Textbox txt0CodTecnico
        /// </summary>
        /// <param name="sender">Objeto que produce el evento.</param> 
        /// <param name="e">Variable de la clase: KeyPressEventArgs con parámetros del evento.</param>
        private void txt0CodTecnicoKeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion txt0CodTecnicoKeyPress

        #region txt0DNIFClick
        /// <summary>
        /// Método general que posiciona el foco de la Clase Frm40 al pulsar sobre txt0DNIF
        /// </summary>
        /// <param name="sender">Objeto que produce el evento.</param> 
        /// <param name="e">Variable de la clase: EventArgs con parámetros del evento.</param>
        private void txt0DNIFClick(object sender, EventArgs e)
        {
            try
            {
                // A click in the family NIF box sends focus on through PosicionarFoco.
                PosicionarFoco();
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion txt0DNIFClick

        #region txt0DNIFLeave
        /// <summary>
        /// Método general que comprueba si el Textbox de txt0DNIF puede ser guardado
        /// </summary>
        /// <param name="sender">Objeto que produce el evento.</param> 
        /// <param name="e">Variable de la clase: EventArgs con parámetros del evento.</param>
        private void txt0DNIFLeave(object sender, EventArgs e)
        {
            try
            {
                // The boolean result is not read; the message, refocus and normalised text inside
                // VerificarDNI are the effects.
                VerificarDNI(txt0DNIF);
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion txt0DNIFLeave

        #region txt0UsuarioLeave
        /// <summary>
        /// Método general que comprueba si el Textbox de txt0Usuario puede ser guardado
        /// </summary>
        /// <param name="sender">Objeto que produce el evento.</param> 
        /// <param name="e">Variable de la clase: EventArgs con parámetros del evento.</param>
        private void txt0UsuarioLeave(object sender, EventArgs e)
        {
            try {
                // Precreation accepts the user box as typed. The download layouts validate it as a
                // NIF, because there it holds the representative's NIF.
                if (precreaEC) {
                    // GESTORÍA/COLABORADOR/BANCO
                } else {
                    // DESCARGA
                    // Validar DNI
                    if (txt0Usuario.Text != "")
                    {
                        // Output buffers required by ValidarDni; their values are not read here.
                        string ruta = "", nombfich = "", existe = "", fichero = "";

                        // A failed check returns before InicializarTag, so the tags are reset only
                        // for a valid or empty user box, or in precreation.
                        if (!Hapf00UtilFunciones.ValidarDni(txt0Usuario, ref ruta, ref nombfich, ref existe, ref
                            fichero))
                            return;
                    }
                }

                // Runs after the user box is accepted; InicializarTag receives the whole screen.
                Hapf00UtilFunciones.InicializarTag(this);
            #region Control Errores
            } catch (Exception ex) {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            #endregion Control de Errores
        }
        #endregion txt0UsuarioLeave

        #endregion Métodos: Control de Todos los Botones, Cajetines y Acciones de la Clase

        #region Activation y eventos por defecto de la Clase Frm40
        /// <summary>
        /// Accion que libera los recursos utilizados en la ejecución del programa
        /// </summary>
        /// <param name="disposing">Condición para saber si sigue en uso algún tipo de Recurso.</param> 
        protected override void Dispose(bool disposing) {
            // The container holds timLector and the date control, so disposing it also stops the
            // timer.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Inicialización de la clase: HAPFFrm40AltaPistoleoClaves
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.lblCabContri = new HAPF00.Presentacion.LabelConFormato();
            this.ImgAceptarEusOn = new System.Windows.Forms.PictureBox();
            this.ImgAceptarEusOver = new System.Windows.Forms.PictureBox();
            this.ImgAceptarEusOff = new System.Windows.Forms.PictureBox();
            this.ImgAceptarCasOn = new System.Windows.Forms.PictureBox();
            this.ImgAceptarCasOver = new System.Windows.Forms.PictureBox();
            this.ImgAceptarCasOff = new System.Windows.Forms.PictureBox();
            this.ImgAnteriorEusOn = new System.Windows.Forms.PictureBox();
            this.ImgAnteriorEusOver = new System.Windows.Forms.PictureBox();
            this.ImgAnteriorEusOff = new System.Windows.Forms.PictureBox();
            this.ImgAnteriorCasOn = new System.Windows.Forms.PictureBox();
            this.ImgAnteriorCasOver = new System.Windows.Forms.PictureBox();
            this.ImgAnteriorCasOff = new System.Windows.Forms.PictureBox();
            this.ImgLimpiarEusOn = new System.Windows.Forms.PictureBox();
            this.ImgLimpiarEusOver = new System.Windows.Forms.PictureBox();
            this.ImgLimpiarEusOff = new System.Windows.Forms.PictureBox();
            this.ImgLimpiarCasOn = new System.Windows.Forms.PictureBox();
            this.ImgLimpiarCasOver = new System.Windows.Forms.PictureBox();
            this.ImgLimpiarCasOff = new System.Windows.Forms.PictureBox();
            this.ImgAyudaEusOn = new System.Windows.Forms.PictureBox();
            this.ImgAyudaEusOver = new System.Windows.Forms.PictureBox();
            this.ImgAyudaEusOff = new System.Windows.Forms.PictureBox();
            this.ImgAyudaCasOn = new System.Windows.Forms.PictureBox();
            this.ImgAyudaCasOver = new System.Windows.Forms.PictureBox();
            this.ImgAyudaCasOff = new System.Windows.Forms.PictureBox();
            this.ImgCancelarEusOn = new System.Windows.Forms.PictureBox();
            this.ImgCancelarEusOver = new System.Windows.Forms.PictureBox();
            this.ImgCancelarEusOff = new System.Windows.Forms.PictureBox();
            this.ImgBuscarOn = new System.Windows.Forms.PictureBox();
            this.ImgCancelarCasOn = new System.Windows.Forms.PictureBox();
            this.ImgBuscarOver = new System.Windows.Forms.PictureBox();
            this.ImgCancelarCasOver = new System.Windows.Forms.PictureBox();
            this.ImgBuscarOff = new System.Windows.Forms.PictureBox();
            this.ImgCancelarCasOff = new System.Windows.Forms.PictureBox();
            this.ImgSiguienteEusOn = new System.Windows.Forms.PictureBox();
            this.ImgSiguienteEusOver = new System.Windows.Forms.PictureBox();
            this.ImgSiguienteEusOff = new System.Windows.Forms.PictureBox();
            this.ImgSiguienteCasOn = new System.Windows.Forms.PictureBox();
            this.ImgSiguienteCasOver = new System.Windows.Forms.PictureBox();
            this.ImgSiguienteCasOff = new System.Windows.Forms.PictureBox();
            this.ImgCertificadosEusOn = new System.Windows.Forms.PictureBox();
            this.ImgCertificadosEusOver = new System.Windows.Forms.PictureBox();
            this.ImgCertificadosEusOff = new System.Windows.Forms.PictureBox();
            this.ImgCertificadosCasOn = new System.Windows.Forms.PictureBox();
            this.ImgCertificadosCasOver = new System.Windows.Forms.PictureBox();
            this.ImgCertificadosCasOff = new System.Windows.Forms.PictureBox();
            this.txt0Clave = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0ClaveP = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0ClaveUsuario = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0CodNIFD = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0DNIF = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0DNI = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0CodTecnico = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0CodRel = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0Usuario = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0RutaDescarga = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblCabTecnico = new HAPF00.Presentacion.LabelConFormato();
            this.lblClaveTecnico = new HAPF00.Presentacion.LabelConFormato();
            this.lblClaveP = new HAPF00.Presentacion.LabelConFormato();
            this.lblDeclarante = new HAPF00.Presentacion.LabelConFormato();
            this.lblDNIFamiliar = new HAPF00.Presentacion.LabelConFormato();
            this.lblDirWeb = new HAPF00.Presentacion.LabelConFormato();
            this.lblClaveUsuario = new HAPF00.Presentacion.LabelConFormato();
            this.lblLectura = new HAPF00.Presentacion.LabelConFormato();
            this.lblFecNaci = new HAPF00.Presentacion.LabelConFormato();
            this.lblFecha = new HAPF00.Presentacion.LabelConFormato();
            this.lblEjercicio = new HAPF00.Presentacion.LabelConFormato();
            this.lblECExplica4 = new HAPF00.Presentacion.LabelConFormato();
            this.lblECExplica3 = new HAPF00.Presentacion.LabelConFormato();
            this.lblECExplica2 = new HAPF00.Presentacion.LabelConFormato();
            this.lblECExplica1 = new HAPF00.Presentacion.LabelConFormato();
            this.lblParrafo7Sin = new HAPF00.Presentacion.LabelConFormato();
            this.lblParrafo6Sin = new HAPF00.Presentacion.LabelConFormato();
            this.lblParrafo5Sin = new HAPF00.Presentacion.LabelConFormato();
            this.lblParrafo4Sin = new HAPF00.Presentacion.LabelConFormato();
            this.lblParrafo3Sin = new HAPF00.Presentacion.LabelConFormato();
            this.lblParrafo2Sin = new HAPF00.Presentacion.LabelConFormato();
            this.lblParrafo1Sin = new HAPF00.Presentacion.LabelConFormato();
            this.lblParrafo6Con_2 = new HAPF00.Presentacion.LabelConFormato();
            this.lblParrafo6Con_1 = new HAPF00.Presentacion.LabelConFormato();
            this.lblParrafo5Con_2 = new HAPF00.Presentacion.LabelConFormato();
            this.lblParrafo5Con_1 = new HAPF00.Presentacion.LabelConFormato();
            this.lblParrafo4Con = new HAPF00.Presentacion.LabelConFormato();
            this.lblParrafo3Con = new HAPF00.Presentacion.LabelConFormato();
            this.lblParrafo2Con = new HAPF00.Presentacion.LabelConFormato();
            this.lblParrafo1Con = new HAPF00.Presentacion.LabelConFormato();
            this.lblNIF = new HAPF00.Presentacion.LabelConFormato();
            this.lblUsuario = new HAPF00.Presentacion.LabelConFormato();
            this.lblProcesando = new HAPF00.Presentacion.LabelConFormato();
            this.lblParrafoTitulo = new HAPF00.Presentacion.LabelConFormato();
            this.lblParrafoHelp = new HAPF00.Presentacion.LabelConFormato();
            this.lblParrafoCertificados = new HAPF00.Presentacion.LabelConFormato();
            this.lblParrafo10Sin = new HAPF00.Presentacion.LabelConFormato();
            this.lblParrafo9Sin = new HAPF00.Presentacion.LabelConFormato();
            this.lblParrafo8Sin = new HAPF00.Presentacion.LabelConFormato();
            this.txt0FecNaci = new HAPF00.Presentacion.ControlFecha(this.components);
            this.timLector = new System.Windows.Forms.Timer(this.components);
            this.imgAceptar = new System.Windows.Forms.PictureBox();
            this.imgBuscar = new System.Windows.Forms.PictureBox();
            this.imgAyuda = new System.Windows.Forms.PictureBox();
            this.imgAnterior = new System.Windows.Forms.PictureBox();
            this.imgCancelar = new System.Windows.Forms.PictureBox();
            this.imgLimpiar = new System.Windows.Forms.PictureBox();
            this.imgSiguiente = new System.Windows.Forms.PictureBox();
            this.imgCertificados = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAceptarEusOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAceptarEusOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAceptarEusOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAceptarCasOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAceptarCasOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAceptarCasOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAnteriorEusOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAnteriorEusOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAnteriorEusOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAnteriorCasOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAnteriorCasOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAnteriorCasOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLimpiarEusOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLimpiarEusOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLimpiarEusOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLimpiarCasOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLimpiarCasOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLimpiarCasOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaEusOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaEusOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaEusOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaCasOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaCasOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaCasOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCancelarEusOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCancelarEusOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCancelarEusOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBuscarOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCancelarCasOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBuscarOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCancelarCasOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBuscarOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCancelarCasOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSiguienteEusOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSiguienteEusOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSiguienteEusOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSiguienteCasOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSiguienteCasOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSiguienteCasOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadosEusOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadosEusOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadosEusOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadosCasOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadosCasOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadosCasOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAceptar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBuscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAyuda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAnterior)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCancelar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLimpiar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSiguiente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCertificados)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCabContri
            // 
            this.lblCabContri.BackColor = System.Drawing.Color.Transparent;
            this.lblCabContri.Euskera = "lblParrafo0";
            this.lblCabContri.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCabContri.Location = new System.Drawing.Point(310, 9);
            this.lblCabContri.Name = "lblCabContri";
            this.lblCabContri.Size = new System.Drawing.Size(86, 13);
            this.lblCabContri.TabIndex = 39;
            this.lblCabContri.Text = "lblCabContri";
            this.lblCabContri.Visible = false;
            // 
            // ImgAceptarEusOn
            // 
            this.ImgAceptarEusOn.Image = global::HAPF00.Presentacion.Properties.Resources.AceptarE_ON;
            this.ImgAceptarEusOn.Location = new System.Drawing.Point(12, 12);
            this.ImgAceptarEusOn.Name = "ImgAceptarEusOn";
            this.ImgAceptarEusOn.Size = new System.Drawing.Size(113, 31);
            this.ImgAceptarEusOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAceptarEusOn.TabIndex = 71;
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
            this.ImgAceptarEusOver.TabIndex = 69;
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
            this.ImgAceptarEusOff.TabIndex = 67;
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
            this.ImgAceptarCasOn.TabIndex = 70;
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
            this.ImgAceptarCasOver.TabIndex = 68;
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
            this.ImgAceptarCasOff.TabIndex = 66;
            this.ImgAceptarCasOff.TabStop = false;
            this.ImgAceptarCasOff.Visible = false;
            // 
            // ImgAnteriorEusOn
            // 
            this.ImgAnteriorEusOn.Image = global::HAPF00.Presentacion.Properties.Resources.Anterior_blancoE_ON;
            this.ImgAnteriorEusOn.Location = new System.Drawing.Point(12, 49);
            this.ImgAnteriorEusOn.Name = "ImgAnteriorEusOn";
            this.ImgAnteriorEusOn.Size = new System.Drawing.Size(113, 31);
            this.ImgAnteriorEusOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAnteriorEusOn.TabIndex = 65;
            this.ImgAnteriorEusOn.TabStop = false;
            this.ImgAnteriorEusOn.Visible = false;
            // 
            // ImgAnteriorEusOver
            // 
            this.ImgAnteriorEusOver.Image = global::HAPF00.Presentacion.Properties.Resources.Anterior_blancoE_OVER;
            this.ImgAnteriorEusOver.Location = new System.Drawing.Point(12, 49);
            this.ImgAnteriorEusOver.Name = "ImgAnteriorEusOver";
            this.ImgAnteriorEusOver.Size = new System.Drawing.Size(113, 31);
            this.ImgAnteriorEusOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAnteriorEusOver.TabIndex = 63;
            this.ImgAnteriorEusOver.TabStop = false;
            this.ImgAnteriorEusOver.Visible = false;
            // 
            // ImgAnteriorEusOff
            // 
            this.ImgAnteriorEusOff.Image = global::HAPF00.Presentacion.Properties.Resources.Anterior_blancoE_OFF;
            this.ImgAnteriorEusOff.Location = new System.Drawing.Point(12, 49);
            this.ImgAnteriorEusOff.Name = "ImgAnteriorEusOff";
            this.ImgAnteriorEusOff.Size = new System.Drawing.Size(113, 31);
            this.ImgAnteriorEusOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAnteriorEusOff.TabIndex = 61;
            this.ImgAnteriorEusOff.TabStop = false;
            this.ImgAnteriorEusOff.Visible = false;
            // 
            // ImgAnteriorCasOn
            // 
            this.ImgAnteriorCasOn.Image = global::HAPF00.Presentacion.Properties.Resources.Anterior_blancoC_ON;
            this.ImgAnteriorCasOn.Location = new System.Drawing.Point(12, 49);
            this.ImgAnteriorCasOn.Name = "ImgAnteriorCasOn";
            this.ImgAnteriorCasOn.Size = new System.Drawing.Size(113, 31);
            this.ImgAnteriorCasOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAnteriorCasOn.TabIndex = 64;
            this.ImgAnteriorCasOn.TabStop = false;
            this.ImgAnteriorCasOn.Visible = false;
            // 
            // ImgAnteriorCasOver
            // 
            this.ImgAnteriorCasOver.Image = global::HAPF00.Presentacion.Properties.Resources.Anterior_blancoC_OVER;
            this.ImgAnteriorCasOver.Location = new System.Drawing.Point(12, 49);
            this.ImgAnteriorCasOver.Name = "ImgAnteriorCasOver";
            this.ImgAnteriorCasOver.Size = new System.Drawing.Size(113, 31);
            this.ImgAnteriorCasOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAnteriorCasOver.TabIndex = 62;
            this.ImgAnteriorCasOver.TabStop = false;
            this.ImgAnteriorCasOver.Visible = false;
            // 
            // ImgAnteriorCasOff
            // 
            this.ImgAnteriorCasOff.Image = global::HAPF00.Presentacion.Properties.Resources.Anterior_blancoC_OFF;
            this.ImgAnteriorCasOff.Location = new System.Drawing.Point(12, 49);
            this.ImgAnteriorCasOff.Name = "ImgAnteriorCasOff";
            this.ImgAnteriorCasOff.Size = new System.Drawing.Size(113, 31);
            this.ImgAnteriorCasOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAnteriorCasOff.TabIndex = 60;
            this.ImgAnteriorCasOff.TabStop = false;
            this.ImgAnteriorCasOff.Visible = false;
            // 
            // ImgLimpiarEusOn
            // 
            this.ImgLimpiarEusOn.Image = global::HAPF00.Presentacion.Properties.Resources.Limpiar002E_ON;
            this.ImgLimpiarEusOn.Location = new System.Drawing.Point(12, 187);
            this.ImgLimpiarEusOn.Name = "ImgLimpiarEusOn";
            this.ImgLimpiarEusOn.Size = new System.Drawing.Size(113, 31);
            this.ImgLimpiarEusOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgLimpiarEusOn.TabIndex = 51;
            this.ImgLimpiarEusOn.TabStop = false;
            this.ImgLimpiarEusOn.Visible = false;
            // 
            // ImgLimpiarEusOver
            // 
            this.ImgLimpiarEusOver.Image = global::HAPF00.Presentacion.Properties.Resources.Limpiar002E_OVER;
            this.ImgLimpiarEusOver.Location = new System.Drawing.Point(12, 187);
            this.ImgLimpiarEusOver.Name = "ImgLimpiarEusOver";
            this.ImgLimpiarEusOver.Size = new System.Drawing.Size(113, 31);
            this.ImgLimpiarEusOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgLimpiarEusOver.TabIndex = 50;
            this.ImgLimpiarEusOver.TabStop = false;
            this.ImgLimpiarEusOver.Visible = false;
            // 
            // ImgLimpiarEusOff
            // 
            this.ImgLimpiarEusOff.Image = global::HAPF00.Presentacion.Properties.Resources.Limpiar002E_OFF;
            this.ImgLimpiarEusOff.Location = new System.Drawing.Point(12, 187);
            this.ImgLimpiarEusOff.Name = "ImgLimpiarEusOff";
            this.ImgLimpiarEusOff.Size = new System.Drawing.Size(113, 31);
            this.ImgLimpiarEusOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgLimpiarEusOff.TabIndex = 49;
            this.ImgLimpiarEusOff.TabStop = false;
            this.ImgLimpiarEusOff.Visible = false;
            // 
            // ImgLimpiarCasOn
            // 
            this.ImgLimpiarCasOn.Image = global::HAPF00.Presentacion.Properties.Resources.Limpiar002C_ON;
            this.ImgLimpiarCasOn.Location = new System.Drawing.Point(12, 187);
            this.ImgLimpiarCasOn.Name = "ImgLimpiarCasOn";
            this.ImgLimpiarCasOn.Size = new System.Drawing.Size(113, 31);
            this.ImgLimpiarCasOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgLimpiarCasOn.TabIndex = 48;
            this.ImgLimpiarCasOn.TabStop = false;
            this.ImgLimpiarCasOn.Visible = false;
            // 
            // ImgLimpiarCasOver
            // 
            this.ImgLimpiarCasOver.Image = global::HAPF00.Presentacion.Properties.Resources.Limpiar002C_OVER;
            this.ImgLimpiarCasOver.Location = new System.Drawing.Point(12, 187);
            this.ImgLimpiarCasOver.Name = "ImgLimpiarCasOver";
            this.ImgLimpiarCasOver.Size = new System.Drawing.Size(113, 31);
            this.ImgLimpiarCasOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgLimpiarCasOver.TabIndex = 47;
            this.ImgLimpiarCasOver.TabStop = false;
            this.ImgLimpiarCasOver.Visible = false;
            // 
            // ImgLimpiarCasOff
            // 
            this.ImgLimpiarCasOff.Image = global::HAPF00.Presentacion.Properties.Resources.Limpiar002C_OFF;
            this.ImgLimpiarCasOff.Location = new System.Drawing.Point(12, 187);
            this.ImgLimpiarCasOff.Name = "ImgLimpiarCasOff";
            this.ImgLimpiarCasOff.Size = new System.Drawing.Size(113, 31);
            this.ImgLimpiarCasOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgLimpiarCasOff.TabIndex = 46;
            this.ImgLimpiarCasOff.TabStop = false;
            this.ImgLimpiarCasOff.Visible = false;
            // 
            // ImgAyudaEusOn
            // 
            this.ImgAyudaEusOn.Image = global::HAPF00.Presentacion.Properties.Resources.Ayuda_blanco_peqE_ON;
            this.ImgAyudaEusOn.Location = new System.Drawing.Point(12, 86);
            this.ImgAyudaEusOn.Name = "ImgAyudaEusOn";
            this.ImgAyudaEusOn.Size = new System.Drawing.Size(84, 25);
            this.ImgAyudaEusOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAyudaEusOn.TabIndex = 31;
            this.ImgAyudaEusOn.TabStop = false;
            this.ImgAyudaEusOn.Visible = false;
            // 
            // ImgAyudaEusOver
            // 
            this.ImgAyudaEusOver.Image = global::HAPF00.Presentacion.Properties.Resources.Ayuda_blanco_peqE_OVER;
            this.ImgAyudaEusOver.Location = new System.Drawing.Point(12, 86);
            this.ImgAyudaEusOver.Name = "ImgAyudaEusOver";
            this.ImgAyudaEusOver.Size = new System.Drawing.Size(84, 25);
            this.ImgAyudaEusOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAyudaEusOver.TabIndex = 29;
            this.ImgAyudaEusOver.TabStop = false;
            this.ImgAyudaEusOver.Visible = false;
            // 
            // ImgAyudaEusOff
            // 
            this.ImgAyudaEusOff.Image = global::HAPF00.Presentacion.Properties.Resources.Ayuda_blanco_peqE_OFF;
            this.ImgAyudaEusOff.Location = new System.Drawing.Point(12, 86);
            this.ImgAyudaEusOff.Name = "ImgAyudaEusOff";
            this.ImgAyudaEusOff.Size = new System.Drawing.Size(84, 25);
            this.ImgAyudaEusOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAyudaEusOff.TabIndex = 27;
            this.ImgAyudaEusOff.TabStop = false;
            this.ImgAyudaEusOff.Visible = false;
            // 
            // ImgAyudaCasOn
            // 
            this.ImgAyudaCasOn.Image = global::HAPF00.Presentacion.Properties.Resources.Ayuda_blanco_peqC_ON;
            this.ImgAyudaCasOn.Location = new System.Drawing.Point(12, 86);
            this.ImgAyudaCasOn.Name = "ImgAyudaCasOn";
            this.ImgAyudaCasOn.Size = new System.Drawing.Size(84, 25);
            this.ImgAyudaCasOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAyudaCasOn.TabIndex = 30;
            this.ImgAyudaCasOn.TabStop = false;
            this.ImgAyudaCasOn.Visible = false;
            // 
            // ImgAyudaCasOver
            // 
            this.ImgAyudaCasOver.Image = global::HAPF00.Presentacion.Properties.Resources.Ayuda_blanco_peqC_OVER;
            this.ImgAyudaCasOver.Location = new System.Drawing.Point(12, 86);
            this.ImgAyudaCasOver.Name = "ImgAyudaCasOver";
            this.ImgAyudaCasOver.Size = new System.Drawing.Size(84, 25);
            this.ImgAyudaCasOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAyudaCasOver.TabIndex = 28;
            this.ImgAyudaCasOver.TabStop = false;
            this.ImgAyudaCasOver.Visible = false;
            // 
            // ImgAyudaCasOff
            // 
            this.ImgAyudaCasOff.Image = global::HAPF00.Presentacion.Properties.Resources.Ayuda_blanco_peqC_OFF;
            this.ImgAyudaCasOff.Location = new System.Drawing.Point(12, 86);
            this.ImgAyudaCasOff.Name = "ImgAyudaCasOff";
            this.ImgAyudaCasOff.Size = new System.Drawing.Size(84, 25);
            this.ImgAyudaCasOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgAyudaCasOff.TabIndex = 26;
            this.ImgAyudaCasOff.TabStop = false;
            this.ImgAyudaCasOff.Visible = false;
            // 
            // ImgCancelarEusOn
            // 
            this.ImgCancelarEusOn.Image = global::HAPF00.Presentacion.Properties.Resources.CancelarE_ON;
            this.ImgCancelarEusOn.Location = new System.Drawing.Point(12, 150);
            this.ImgCancelarEusOn.Name = "ImgCancelarEusOn";
            this.ImgCancelarEusOn.Size = new System.Drawing.Size(113, 31);
            this.ImgCancelarEusOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgCancelarEusOn.TabIndex = 23;
            this.ImgCancelarEusOn.TabStop = false;
            this.ImgCancelarEusOn.Visible = false;
            // 
            // ImgCancelarEusOver
            // 
            this.ImgCancelarEusOver.Image = global::HAPF00.Presentacion.Properties.Resources.CancelarE_OVER;
            this.ImgCancelarEusOver.Location = new System.Drawing.Point(12, 150);
            this.ImgCancelarEusOver.Name = "ImgCancelarEusOver";
            this.ImgCancelarEusOver.Size = new System.Drawing.Size(113, 31);
            this.ImgCancelarEusOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgCancelarEusOver.TabIndex = 19;
            this.ImgCancelarEusOver.TabStop = false;
            this.ImgCancelarEusOver.Visible = false;
            // 
            // ImgCancelarEusOff
            // 
            this.ImgCancelarEusOff.Image = global::HAPF00.Presentacion.Properties.Resources.CancelarE_OFF;
            this.ImgCancelarEusOff.Location = new System.Drawing.Point(12, 150);
            this.ImgCancelarEusOff.Name = "ImgCancelarEusOff";
            this.ImgCancelarEusOff.Size = new System.Drawing.Size(113, 31);
            this.ImgCancelarEusOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgCancelarEusOff.TabIndex = 15;
            this.ImgCancelarEusOff.TabStop = false;
            this.ImgCancelarEusOff.Visible = false;
            // 
            // ImgBuscarOn
            // 
            this.ImgBuscarOn.Image = global::HAPF00.Presentacion.Properties.Resources.BuscarRuta_ON;
            this.ImgBuscarOn.Location = new System.Drawing.Point(12, 117);
            this.ImgBuscarOn.Name = "ImgBuscarOn";
            this.ImgBuscarOn.Size = new System.Drawing.Size(27, 27);
            this.ImgBuscarOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgBuscarOn.TabIndex = 22;
            this.ImgBuscarOn.TabStop = false;
            this.ImgBuscarOn.Visible = false;
            // 
            // ImgCancelarCasOn
            // 
            this.ImgCancelarCasOn.Image = global::HAPF00.Presentacion.Properties.Resources.CancelarC_ON;
            this.ImgCancelarCasOn.Location = new System.Drawing.Point(12, 150);
            this.ImgCancelarCasOn.Name = "ImgCancelarCasOn";
            this.ImgCancelarCasOn.Size = new System.Drawing.Size(113, 31);
            this.ImgCancelarCasOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgCancelarCasOn.TabIndex = 21;
            this.ImgCancelarCasOn.TabStop = false;
            this.ImgCancelarCasOn.Visible = false;
            // 
            // ImgBuscarOver
            // 
            this.ImgBuscarOver.Image = global::HAPF00.Presentacion.Properties.Resources.BuscarRuta_OVER;
            this.ImgBuscarOver.Location = new System.Drawing.Point(12, 117);
            this.ImgBuscarOver.Name = "ImgBuscarOver";
            this.ImgBuscarOver.Size = new System.Drawing.Size(27, 27);
            this.ImgBuscarOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgBuscarOver.TabIndex = 18;
            this.ImgBuscarOver.TabStop = false;
            this.ImgBuscarOver.Visible = false;
            // 
            // ImgCancelarCasOver
            // 
            this.ImgCancelarCasOver.Image = global::HAPF00.Presentacion.Properties.Resources.CancelarC_OVER;
            this.ImgCancelarCasOver.Location = new System.Drawing.Point(12, 150);
            this.ImgCancelarCasOver.Name = "ImgCancelarCasOver";
            this.ImgCancelarCasOver.Size = new System.Drawing.Size(113, 31);
            this.ImgCancelarCasOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgCancelarCasOver.TabIndex = 17;
            this.ImgCancelarCasOver.TabStop = false;
            this.ImgCancelarCasOver.Visible = false;
            // 
            // ImgBuscarOff
            // 
            this.ImgBuscarOff.Image = global::HAPF00.Presentacion.Properties.Resources.BuscarRuta_OFF;
            this.ImgBuscarOff.Location = new System.Drawing.Point(12, 117);
            this.ImgBuscarOff.Name = "ImgBuscarOff";
            this.ImgBuscarOff.Size = new System.Drawing.Size(27, 27);
            this.ImgBuscarOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgBuscarOff.TabIndex = 14;
            this.ImgBuscarOff.TabStop = false;
            this.ImgBuscarOff.Visible = false;
            // 
            // ImgCancelarCasOff
            // 
            this.ImgCancelarCasOff.Image = global::HAPF00.Presentacion.Properties.Resources.CancelarC_OFF;
            this.ImgCancelarCasOff.Location = new System.Drawing.Point(12, 150);
            this.ImgCancelarCasOff.Name = "ImgCancelarCasOff";
            this.ImgCancelarCasOff.Size = new System.Drawing.Size(113, 31);
            this.ImgCancelarCasOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgCancelarCasOff.TabIndex = 13;
            this.ImgCancelarCasOff.TabStop = false;
            this.ImgCancelarCasOff.Visible = false;
            // 
            // ImgSiguienteEusOn
            // 
            this.ImgSiguienteEusOn.Image = global::HAPF00.Presentacion.Properties.Resources.Siguiente_blancoE_ON;
            this.ImgSiguienteEusOn.Location = new System.Drawing.Point(12, 224);
            this.ImgSiguienteEusOn.Name = "ImgSiguienteEusOn";
            this.ImgSiguienteEusOn.Size = new System.Drawing.Size(113, 31);
            this.ImgSiguienteEusOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgSiguienteEusOn.TabIndex = 79;
            this.ImgSiguienteEusOn.TabStop = false;
            this.ImgSiguienteEusOn.Visible = false;
            // 
            // ImgSiguienteEusOver
            // 
            this.ImgSiguienteEusOver.Image = global::HAPF00.Presentacion.Properties.Resources.Siguiente_blancoE_OVER;
            this.ImgSiguienteEusOver.Location = new System.Drawing.Point(12, 224);
            this.ImgSiguienteEusOver.Name = "ImgSiguienteEusOver";
            this.ImgSiguienteEusOver.Size = new System.Drawing.Size(113, 31);
            this.ImgSiguienteEusOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgSiguienteEusOver.TabIndex = 78;
            this.ImgSiguienteEusOver.TabStop = false;
            this.ImgSiguienteEusOver.Visible = false;
            // 
            // ImgSiguienteEusOff
            // 
            this.ImgSiguienteEusOff.Image = global::HAPF00.Presentacion.Properties.Resources.Siguiente_blancoE_OFF;
            this.ImgSiguienteEusOff.Location = new System.Drawing.Point(12, 224);
            this.ImgSiguienteEusOff.Name = "ImgSiguienteEusOff";
            this.ImgSiguienteEusOff.Size = new System.Drawing.Size(113, 31);
            this.ImgSiguienteEusOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgSiguienteEusOff.TabIndex = 77;
            this.ImgSiguienteEusOff.TabStop = false;
            this.ImgSiguienteEusOff.Visible = false;
            // 
            // ImgSiguienteCasOn
            // 
            this.ImgSiguienteCasOn.Image = global::HAPF00.Presentacion.Properties.Resources.Siguiente_blancoC_ON;
            this.ImgSiguienteCasOn.Location = new System.Drawing.Point(12, 224);
            this.ImgSiguienteCasOn.Name = "ImgSiguienteCasOn";
            this.ImgSiguienteCasOn.Size = new System.Drawing.Size(113, 31);
            this.ImgSiguienteCasOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgSiguienteCasOn.TabIndex = 76;
            this.ImgSiguienteCasOn.TabStop = false;
            this.ImgSiguienteCasOn.Visible = false;
            // 
            // ImgSiguienteCasOver
            // 
            this.ImgSiguienteCasOver.Image = global::HAPF00.Presentacion.Properties.Resources.Siguiente_blancoC_OVER;
            this.ImgSiguienteCasOver.Location = new System.Drawing.Point(12, 224);
            this.ImgSiguienteCasOver.Name = "ImgSiguienteCasOver";
            this.ImgSiguienteCasOver.Size = new System.Drawing.Size(113, 31);
            this.ImgSiguienteCasOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgSiguienteCasOver.TabIndex = 75;
            this.ImgSiguienteCasOver.TabStop = false;
            this.ImgSiguienteCasOver.Visible = false;
            // 
            // ImgSiguienteCasOff
            // 
            this.ImgSiguienteCasOff.Image = global::HAPF00.Presentacion.Properties.Resources.Siguiente_blancoC_OFF;
            this.ImgSiguienteCasOff.Location = new System.Drawing.Point(12, 224);
            this.ImgSiguienteCasOff.Name = "ImgSiguienteCasOff";
            this.ImgSiguienteCasOff.Size = new System.Drawing.Size(113, 31);
            this.ImgSiguienteCasOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgSiguienteCasOff.TabIndex = 74;
            this.ImgSiguienteCasOff.TabStop = false;
            this.ImgSiguienteCasOff.Visible = false;
            // 
            // ImgCertificadosEusOn
            // 
            this.ImgCertificadosEusOn.Image = global::HAPF00.Presentacion.Properties.Resources.VerListaCertificadosE_ON;
            this.ImgCertificadosEusOn.Location = new System.Drawing.Point(12, 261);
            this.ImgCertificadosEusOn.Name = "ImgCertificadosEusOn";
            this.ImgCertificadosEusOn.Size = new System.Drawing.Size(162, 32);
            this.ImgCertificadosEusOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgCertificadosEusOn.TabIndex = 85;
            this.ImgCertificadosEusOn.TabStop = false;
            this.ImgCertificadosEusOn.Visible = false;
            // 
            // ImgCertificadosEusOver
            // 
            this.ImgCertificadosEusOver.Image = global::HAPF00.Presentacion.Properties.Resources.VerListaCertificadosE_OVER;
            this.ImgCertificadosEusOver.Location = new System.Drawing.Point(12, 261);
            this.ImgCertificadosEusOver.Name = "ImgCertificadosEusOver";
            this.ImgCertificadosEusOver.Size = new System.Drawing.Size(162, 32);
            this.ImgCertificadosEusOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgCertificadosEusOver.TabIndex = 84;
            this.ImgCertificadosEusOver.TabStop = false;
            this.ImgCertificadosEusOver.Visible = false;
            // 
            // ImgCertificadosEusOff
            // 
            this.ImgCertificadosEusOff.Image = global::HAPF00.Presentacion.Properties.Resources.VerListaCertificadosE_OFF;
            this.ImgCertificadosEusOff.Location = new System.Drawing.Point(12, 261);
            this.ImgCertificadosEusOff.Name = "ImgCertificadosEusOff";
            this.ImgCertificadosEusOff.Size = new System.Drawing.Size(162, 32);
            this.ImgCertificadosEusOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgCertificadosEusOff.TabIndex = 83;
            this.ImgCertificadosEusOff.TabStop = false;
            this.ImgCertificadosEusOff.Visible = false;
            // 
            // ImgCertificadosCasOn
            // 
            this.ImgCertificadosCasOn.Image = global::HAPF00.Presentacion.Properties.Resources.VerListaCertificadosC_ON;
            this.ImgCertificadosCasOn.Location = new System.Drawing.Point(12, 261);
            this.ImgCertificadosCasOn.Name = "ImgCertificadosCasOn";
            this.ImgCertificadosCasOn.Size = new System.Drawing.Size(162, 32);
            this.ImgCertificadosCasOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgCertificadosCasOn.TabIndex = 82;
            this.ImgCertificadosCasOn.TabStop = false;
            this.ImgCertificadosCasOn.Visible = false;
            // 
            // ImgCertificadosCasOver
            // 
            this.ImgCertificadosCasOver.Image = global::HAPF00.Presentacion.Properties.Resources.VerListaCertificadosC_OVER;
            this.ImgCertificadosCasOver.Location = new System.Drawing.Point(12, 261);
            this.ImgCertificadosCasOver.Name = "ImgCertificadosCasOver";
            this.ImgCertificadosCasOver.Size = new System.Drawing.Size(162, 32);
            this.ImgCertificadosCasOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgCertificadosCasOver.TabIndex = 81;
            this.ImgCertificadosCasOver.TabStop = false;
            this.ImgCertificadosCasOver.Visible = false;
            // 
            // ImgCertificadosCasOff
            // 
            this.ImgCertificadosCasOff.Image = global::HAPF00.Presentacion.Properties.Resources.VerListaCertificadosC_OFF;
            this.ImgCertificadosCasOff.Location = new System.Drawing.Point(12, 261);
            this.ImgCertificadosCasOff.Name = "ImgCertificadosCasOff";
            this.ImgCertificadosCasOff.Size = new System.Drawing.Size(162, 32);
            this.ImgCertificadosCasOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgCertificadosCasOff.TabIndex = 80;
            this.ImgCertificadosCasOff.TabStop = false;
            this.ImgCertificadosCasOff.Visible = false;
            // 
            // txt0Clave
            // 
            this.txt0Clave.BackColor = System.Drawing.SystemColors.Window;
            this.txt0Clave.Decimals = 2;
            this.txt0Clave.DecSeparator = ',';
            this.txt0Clave.Error = "";
            this.txt0Clave.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0Clave.Location = new System.Drawing.Point(198, 12);
            this.txt0Clave.MaxLength = 8;
            this.txt0Clave.MoveNext = true;
            this.txt0Clave.Name = "txt0Clave";
            this.txt0Clave.Obligatorio = false;
            this.txt0Clave.PasswordChar = '*';
            this.txt0Clave.Size = new System.Drawing.Size(75, 20);
            this.txt0Clave.TabIndex = 86;
            this.txt0Clave.Tag = "1";
            this.txt0Clave.UserValues = "";
            this.txt0Clave.Visible = false;
            // 
            // txt0ClaveP
            // 
            this.txt0ClaveP.BackColor = System.Drawing.SystemColors.Window;
            this.txt0ClaveP.Decimals = 2;
            this.txt0ClaveP.DecSeparator = ',';
            this.txt0ClaveP.Error = "";
            this.txt0ClaveP.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0ClaveP.Location = new System.Drawing.Point(198, 38);
            this.txt0ClaveP.MaxLength = 8;
            this.txt0ClaveP.MoveNext = true;
            this.txt0ClaveP.Name = "txt0ClaveP";
            this.txt0ClaveP.Obligatorio = false;
            this.txt0ClaveP.PasswordChar = '*';
            this.txt0ClaveP.Size = new System.Drawing.Size(75, 20);
            this.txt0ClaveP.TabIndex = 87;
            this.txt0ClaveP.Tag = "1";
            this.txt0ClaveP.UserValues = "";
            this.txt0ClaveP.Visible = false;
            // 
            // txt0ClaveUsuario
            // 
            this.txt0ClaveUsuario.BackColor = System.Drawing.SystemColors.Window;
            this.txt0ClaveUsuario.Decimals = 2;
            this.txt0ClaveUsuario.DecSeparator = ',';
            this.txt0ClaveUsuario.Error = "";
            this.txt0ClaveUsuario.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0ClaveUsuario.Location = new System.Drawing.Point(198, 64);
            this.txt0ClaveUsuario.MaxLength = 8;
            this.txt0ClaveUsuario.MoveNext = true;
            this.txt0ClaveUsuario.Name = "txt0ClaveUsuario";
            this.txt0ClaveUsuario.Obligatorio = false;
            this.txt0ClaveUsuario.PasswordChar = '*';
            this.txt0ClaveUsuario.Size = new System.Drawing.Size(75, 20);
            this.txt0ClaveUsuario.TabIndex = 88;
            this.txt0ClaveUsuario.Tag = "1";
            this.txt0ClaveUsuario.UserValues = "";
            this.txt0ClaveUsuario.Visible = false;
            this.txt0ClaveUsuario.Leave += new System.EventHandler(this.txt0ClaveUsuarioLeave);
            // 
            // txt0CodNIFD
            // 
            this.txt0CodNIFD.BackColor = System.Drawing.Color.LightGray;
            this.txt0CodNIFD.Decimals = 2;
            this.txt0CodNIFD.DecSeparator = ',';
            this.txt0CodNIFD.Error = "";
            this.txt0CodNIFD.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0CodNIFD.Location = new System.Drawing.Point(198, 90);
            this.txt0CodNIFD.MaxLength = 9;
            this.txt0CodNIFD.MoveNext = true;
            this.txt0CodNIFD.Name = "txt0CodNIFD";
            this.txt0CodNIFD.Obligatorio = false;
            this.txt0CodNIFD.ReadOnly = true;
            this.txt0CodNIFD.Size = new System.Drawing.Size(85, 20);
            this.txt0CodNIFD.TabIndex = 89;
            this.txt0CodNIFD.TabStop = false;
            this.txt0CodNIFD.Tag = "1";
            this.txt0CodNIFD.UserValues = "";
            this.txt0CodNIFD.Visible = false;
            this.txt0CodNIFD.Leave += new System.EventHandler(this.txt0CodNIFDLeave);
            // 
            // txt0DNIF
            // 
            this.txt0DNIF.BackColor = System.Drawing.Color.LightGray;
            this.txt0DNIF.Decimals = 2;
            this.txt0DNIF.DecSeparator = ',';
            this.txt0DNIF.Error = "";
            this.txt0DNIF.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0DNIF.Location = new System.Drawing.Point(198, 194);
            this.txt0DNIF.MaxLength = 9;
            this.txt0DNIF.MoveNext = true;
            this.txt0DNIF.Name = "txt0DNIF";
            this.txt0DNIF.Obligatorio = true;
            this.txt0DNIF.ReadOnly = true;
            this.txt0DNIF.Size = new System.Drawing.Size(85, 20);
            this.txt0DNIF.TabIndex = 93;
            this.txt0DNIF.TabStop = false;
            this.txt0DNIF.Tag = "1";
            this.txt0DNIF.UserValues = "";
            this.txt0DNIF.Visible = false;
            this.txt0DNIF.Click += new System.EventHandler(this.txt0DNIFClick);
            this.txt0DNIF.Leave += new System.EventHandler(this.txt0DNIFLeave);
            // 
            // txt0DNI
            // 
            this.txt0DNI.BackColor = System.Drawing.SystemColors.Window;
            this.txt0DNI.Decimals = 2;
            this.txt0DNI.DecSeparator = ',';
            this.txt0DNI.Error = "";
            this.txt0DNI.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0DNI.Location = new System.Drawing.Point(198, 168);
            this.txt0DNI.MaxLength = 0;
            this.txt0DNI.MoveNext = true;
            this.txt0DNI.Name = "txt0DNI";
            this.txt0DNI.Obligatorio = false;
            this.txt0DNI.Size = new System.Drawing.Size(106, 20);
            this.txt0DNI.TabIndex = 92;
            this.txt0DNI.Tag = "1";
            this.txt0DNI.UserValues = "";
            this.txt0DNI.TextChanged += new System.EventHandler(this.txt0DNITextChanged);
            // 
            // txt0CodTecnico
            // 
            this.txt0CodTecnico.BackColor = System.Drawing.SystemColors.Window;
            this.txt0CodTecnico.Decimals = 2;
            this.txt0CodTecnico.DecSeparator = ',';
            this.txt0CodTecnico.Error = "";
            this.txt0CodTecnico.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0CodTecnico.Location = new System.Drawing.Point(198, 142);
            this.txt0CodTecnico.MaxLength = 3;
            this.txt0CodTecnico.MoveNext = true;
            this.txt0CodTecnico.Name = "txt0CodTecnico";
            this.txt0CodTecnico.Obligatorio = false;
            this.txt0CodTecnico.Size = new System.Drawing.Size(34, 20);
            this.txt0CodTecnico.TabIndex = 91;
            this.txt0CodTecnico.Tag = "1";
            this.txt0CodTecnico.Text = "***";
            this.txt0CodTecnico.UserValues = "";
            this.txt0CodTecnico.Visible = false;
            this.txt0CodTecnico.TextChanged += new System.EventHandler(this.txt0CodTecnicoTextChanged);
            this.txt0CodTecnico.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt0CodTecnicoKeyPress);
            // 
            // txt0CodRel
            // 
            this.txt0CodRel.BackColor = System.Drawing.Color.LightGray;
            this.txt0CodRel.Decimals = 2;
            this.txt0CodRel.DecSeparator = ',';
            this.txt0CodRel.Error = "";
            this.txt0CodRel.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0CodRel.Location = new System.Drawing.Point(198, 116);
            this.txt0CodRel.MaxLength = 0;
            this.txt0CodRel.MoveNext = true;
            this.txt0CodRel.Name = "txt0CodRel";
            this.txt0CodRel.Obligatorio = false;
            this.txt0CodRel.ReadOnly = true;
            this.txt0CodRel.Size = new System.Drawing.Size(34, 20);
            this.txt0CodRel.TabIndex = 90;
            this.txt0CodRel.TabStop = false;
            this.txt0CodRel.Tag = "1";
            this.txt0CodRel.UserValues = "";
            this.txt0CodRel.Visible = false;
            // 
            // txt0Usuario
            // 
            this.txt0Usuario.BackColor = System.Drawing.SystemColors.Window;
            this.txt0Usuario.Decimals = 2;
            this.txt0Usuario.DecSeparator = ',';
            this.txt0Usuario.Error = "";
            this.txt0Usuario.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0Usuario.Location = new System.Drawing.Point(198, 246);
            this.txt0Usuario.MaxLength = 10;
            this.txt0Usuario.MoveNext = true;
            this.txt0Usuario.Name = "txt0Usuario";
            this.txt0Usuario.Obligatorio = false;
            this.txt0Usuario.Size = new System.Drawing.Size(85, 20);
            this.txt0Usuario.TabIndex = 95;
            this.txt0Usuario.Tag = "1";
            this.txt0Usuario.UserValues = "";
            this.txt0Usuario.Visible = false;
            this.txt0Usuario.Leave += new System.EventHandler(this.txt0UsuarioLeave);
            // 
            // txt0RutaDescarga
            // 
            this.txt0RutaDescarga.BackColor = System.Drawing.Color.LightGray;
            this.txt0RutaDescarga.Decimals = 2;
            this.txt0RutaDescarga.DecSeparator = ',';
            this.txt0RutaDescarga.Error = "";
            this.txt0RutaDescarga.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0RutaDescarga.Location = new System.Drawing.Point(198, 220);
            this.txt0RutaDescarga.MaxLength = 100;
            this.txt0RutaDescarga.MoveNext = true;
            this.txt0RutaDescarga.Name = "txt0RutaDescarga";
            this.txt0RutaDescarga.Obligatorio = false;
            this.txt0RutaDescarga.ReadOnly = true;
            this.txt0RutaDescarga.Size = new System.Drawing.Size(106, 20);
            this.txt0RutaDescarga.TabIndex = 94;
            this.txt0RutaDescarga.TabStop = false;
            this.txt0RutaDescarga.Tag = "1";
            this.txt0RutaDescarga.UserValues = "";
            this.txt0RutaDescarga.Visible = false;
            // 
            // lblCabTecnico
            // 
            this.lblCabTecnico.BackColor = System.Drawing.Color.Transparent;
            this.lblCabTecnico.Euskera = "lblParrafo0";
            this.lblCabTecnico.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCabTecnico.Location = new System.Drawing.Point(310, 30);
            this.lblCabTecnico.Name = "lblCabTecnico";
            this.lblCabTecnico.Size = new System.Drawing.Size(97, 13);
            this.lblCabTecnico.TabIndex = 96;
            this.lblCabTecnico.Text = "lblCabTecnico";
            this.lblCabTecnico.Visible = false;
            // 
            // lblClaveTecnico
            // 
            this.lblClaveTecnico.BackColor = System.Drawing.Color.Transparent;
            this.lblClaveTecnico.Euskera = "lblParrafo0";
            this.lblClaveTecnico.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClaveTecnico.Location = new System.Drawing.Point(310, 70);
            this.lblClaveTecnico.Name = "lblClaveTecnico";
            this.lblClaveTecnico.Size = new System.Drawing.Size(118, 14);
            this.lblClaveTecnico.TabIndex = 98;
            this.lblClaveTecnico.Text = "CODIGO TÉCNICO";
            this.lblClaveTecnico.Visible = false;
            // 
            // lblClaveP
            // 
            this.lblClaveP.BackColor = System.Drawing.Color.Transparent;
            this.lblClaveP.Euskera = "lblParrafo0";
            this.lblClaveP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClaveP.Location = new System.Drawing.Point(310, 49);
            this.lblClaveP.Name = "lblClaveP";
            this.lblClaveP.Size = new System.Drawing.Size(106, 13);
            this.lblClaveP.TabIndex = 97;
            this.lblClaveP.Text = "CLAVE PERSONAL";
            this.lblClaveP.Visible = false;
            // 
            // lblDeclarante
            // 
            this.lblDeclarante.BackColor = System.Drawing.Color.Transparent;
            this.lblDeclarante.Euskera = "lblParrafo0";
            this.lblDeclarante.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeclarante.Location = new System.Drawing.Point(310, 149);
            this.lblDeclarante.Name = "lblDeclarante";
            this.lblDeclarante.Size = new System.Drawing.Size(86, 13);
            this.lblDeclarante.TabIndex = 102;
            this.lblDeclarante.Text = "DECLARANTE";
            this.lblDeclarante.Visible = false;
            // 
            // lblDNIFamiliar
            // 
            this.lblDNIFamiliar.BackColor = System.Drawing.Color.Transparent;
            this.lblDNIFamiliar.Euskera = "lblParrafo0";
            this.lblDNIFamiliar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDNIFamiliar.Location = new System.Drawing.Point(310, 128);
            this.lblDNIFamiliar.Name = "lblDNIFamiliar";
            this.lblDNIFamiliar.Size = new System.Drawing.Size(97, 13);
            this.lblDNIFamiliar.TabIndex = 101;
            this.lblDNIFamiliar.Text = "DNI FAMILIAR";
            this.lblDNIFamiliar.Visible = false;
            // 
            // lblDirWeb
            // 
            this.lblDirWeb.BackColor = System.Drawing.Color.Transparent;
            this.lblDirWeb.Euskera = "lblParrafo0";
            this.lblDirWeb.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDirWeb.ForeColor = System.Drawing.Color.Blue;
            this.lblDirWeb.Location = new System.Drawing.Point(310, 109);
            this.lblDirWeb.Name = "lblDirWeb";
            this.lblDirWeb.Size = new System.Drawing.Size(62, 13);
            this.lblDirWeb.TabIndex = 100;
            this.lblDirWeb.Text = "lblDirWeb";
            this.lblDirWeb.Visible = false;
            this.lblDirWeb.Click += new System.EventHandler(this.lblDirWebClick);
            // 
            // lblClaveUsuario
            // 
            this.lblClaveUsuario.BackColor = System.Drawing.Color.Transparent;
            this.lblClaveUsuario.Euskera = "lblParrafo0";
            this.lblClaveUsuario.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClaveUsuario.Location = new System.Drawing.Point(310, 88);
            this.lblClaveUsuario.Name = "lblClaveUsuario";
            this.lblClaveUsuario.Size = new System.Drawing.Size(118, 21);
            this.lblClaveUsuario.TabIndex = 99;
            this.lblClaveUsuario.Text = "Clave de acceso";
            this.lblClaveUsuario.Visible = false;
            // 
            // lblLectura
            // 
            this.lblLectura.BackColor = System.Drawing.Color.Transparent;
            this.lblLectura.Euskera = "lblParrafo0";
            this.lblLectura.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLectura.Location = new System.Drawing.Point(310, 310);
            this.lblLectura.Name = "lblLectura";
            this.lblLectura.Size = new System.Drawing.Size(63, 13);
            this.lblLectura.TabIndex = 110;
            this.lblLectura.Text = "lblLectura";
            this.lblLectura.Visible = false;
            // 
            // lblFecNaci
            // 
            this.lblFecNaci.BackColor = System.Drawing.Color.Transparent;
            this.lblFecNaci.Euskera = "lblParrafo0";
            this.lblFecNaci.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFecNaci.Location = new System.Drawing.Point(310, 289);
            this.lblFecNaci.Name = "lblFecNaci";
            this.lblFecNaci.Size = new System.Drawing.Size(118, 13);
            this.lblFecNaci.TabIndex = 109;
            this.lblFecNaci.Text = "FECHA NACIMIENTO";
            this.lblFecNaci.Visible = false;
            // 
            // lblFecha
            // 
            this.lblFecha.BackColor = System.Drawing.Color.Transparent;
            this.lblFecha.Euskera = "lblParrafo0";
            this.lblFecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFecha.Location = new System.Drawing.Point(310, 270);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(55, 13);
            this.lblFecha.TabIndex = 108;
            this.lblFecha.Text = "lblFecha";
            this.lblFecha.Visible = false;
            // 
            // lblEjercicio
            // 
            this.lblEjercicio.BackColor = System.Drawing.Color.Transparent;
            this.lblEjercicio.Euskera = "lblParrafo0";
            this.lblEjercicio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEjercicio.Location = new System.Drawing.Point(310, 249);
            this.lblEjercicio.Name = "lblEjercicio";
            this.lblEjercicio.Size = new System.Drawing.Size(109, 17);
            this.lblEjercicio.TabIndex = 107;
            this.lblEjercicio.Text = "I.R.P.F. - <EJER>";
            this.lblEjercicio.Visible = false;
            // 
            // lblECExplica4
            // 
            this.lblECExplica4.BackColor = System.Drawing.Color.Transparent;
            this.lblECExplica4.Euskera = "lblParrafo0";
            this.lblECExplica4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblECExplica4.Location = new System.Drawing.Point(310, 231);
            this.lblECExplica4.Name = "lblECExplica4";
            this.lblECExplica4.Size = new System.Drawing.Size(83, 13);
            this.lblECExplica4.TabIndex = 106;
            this.lblECExplica4.Text = "lblECExplica4";
            this.lblECExplica4.Visible = false;
            // 
            // lblECExplica3
            // 
            this.lblECExplica3.BackColor = System.Drawing.Color.Transparent;
            this.lblECExplica3.Euskera = "lblParrafo0";
            this.lblECExplica3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblECExplica3.Location = new System.Drawing.Point(310, 210);
            this.lblECExplica3.Name = "lblECExplica3";
            this.lblECExplica3.Size = new System.Drawing.Size(83, 13);
            this.lblECExplica3.TabIndex = 105;
            this.lblECExplica3.Text = "lblECExplica3";
            this.lblECExplica3.Visible = false;
            // 
            // lblECExplica2
            // 
            this.lblECExplica2.BackColor = System.Drawing.Color.Transparent;
            this.lblECExplica2.Euskera = "lblParrafo0";
            this.lblECExplica2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblECExplica2.Location = new System.Drawing.Point(310, 191);
            this.lblECExplica2.Name = "lblECExplica2";
            this.lblECExplica2.Size = new System.Drawing.Size(83, 13);
            this.lblECExplica2.TabIndex = 104;
            this.lblECExplica2.Text = "lblECExplica2";
            this.lblECExplica2.Visible = false;
            // 
            // lblECExplica1
            // 
            this.lblECExplica1.BackColor = System.Drawing.Color.Transparent;
            this.lblECExplica1.Euskera = "lblParrafo0";
            this.lblECExplica1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblECExplica1.Location = new System.Drawing.Point(310, 170);
            this.lblECExplica1.Name = "lblECExplica1";
            this.lblECExplica1.Size = new System.Drawing.Size(83, 13);
            this.lblECExplica1.TabIndex = 103;
            this.lblECExplica1.Text = "lblECExplica1";
            this.lblECExplica1.Visible = false;
            // 
            // lblParrafo7Sin
            // 
            this.lblParrafo7Sin.BackColor = System.Drawing.Color.Transparent;
            this.lblParrafo7Sin.Euskera = "lblParrafo0";
            this.lblParrafo7Sin.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParrafo7Sin.Location = new System.Drawing.Point(425, 310);
            this.lblParrafo7Sin.Name = "lblParrafo7Sin";
            this.lblParrafo7Sin.Size = new System.Drawing.Size(87, 13);
            this.lblParrafo7Sin.TabIndex = 126;
            this.lblParrafo7Sin.Text = "lblParrafo7Sin";
            this.lblParrafo7Sin.Visible = false;
            // 
            // lblParrafo6Sin
            // 
            this.lblParrafo6Sin.BackColor = System.Drawing.Color.Transparent;
            this.lblParrafo6Sin.Euskera = "lblParrafo0";
            this.lblParrafo6Sin.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParrafo6Sin.Location = new System.Drawing.Point(425, 289);
            this.lblParrafo6Sin.Name = "lblParrafo6Sin";
            this.lblParrafo6Sin.Size = new System.Drawing.Size(100, 13);
            this.lblParrafo6Sin.TabIndex = 125;
            this.lblParrafo6Sin.Text = "lblParrafo6Sin";
            this.lblParrafo6Sin.Visible = false;
            // 
            // lblParrafo5Sin
            // 
            this.lblParrafo5Sin.BackColor = System.Drawing.Color.Transparent;
            this.lblParrafo5Sin.Euskera = "lblParrafo0";
            this.lblParrafo5Sin.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParrafo5Sin.Location = new System.Drawing.Point(425, 270);
            this.lblParrafo5Sin.Name = "lblParrafo5Sin";
            this.lblParrafo5Sin.Size = new System.Drawing.Size(87, 13);
            this.lblParrafo5Sin.TabIndex = 124;
            this.lblParrafo5Sin.Text = "lblParrafo5Sin";
            this.lblParrafo5Sin.Visible = false;
            // 
            // lblParrafo4Sin
            // 
            this.lblParrafo4Sin.BackColor = System.Drawing.Color.Transparent;
            this.lblParrafo4Sin.Euskera = "lblParrafo0";
            this.lblParrafo4Sin.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParrafo4Sin.Location = new System.Drawing.Point(425, 249);
            this.lblParrafo4Sin.Name = "lblParrafo4Sin";
            this.lblParrafo4Sin.Size = new System.Drawing.Size(87, 13);
            this.lblParrafo4Sin.TabIndex = 123;
            this.lblParrafo4Sin.Text = "lblParrafo4Sin";
            this.lblParrafo4Sin.Visible = false;
            // 
            // lblParrafo3Sin
            // 
            this.lblParrafo3Sin.BackColor = System.Drawing.Color.Transparent;
            this.lblParrafo3Sin.Euskera = "lblParrafo0";
            this.lblParrafo3Sin.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParrafo3Sin.Location = new System.Drawing.Point(425, 231);
            this.lblParrafo3Sin.Name = "lblParrafo3Sin";
            this.lblParrafo3Sin.Size = new System.Drawing.Size(87, 13);
            this.lblParrafo3Sin.TabIndex = 122;
            this.lblParrafo3Sin.Text = "lblParrafo3Sin";
            this.lblParrafo3Sin.Visible = false;
            // 
            // lblParrafo2Sin
            // 
            this.lblParrafo2Sin.BackColor = System.Drawing.Color.Transparent;
            this.lblParrafo2Sin.Euskera = "lblParrafo0";
            this.lblParrafo2Sin.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParrafo2Sin.Location = new System.Drawing.Point(425, 210);
            this.lblParrafo2Sin.Name = "lblParrafo2Sin";
            this.lblParrafo2Sin.Size = new System.Drawing.Size(100, 13);
            this.lblParrafo2Sin.TabIndex = 121;
            this.lblParrafo2Sin.Text = "lblParrafo2Sin";
            this.lblParrafo2Sin.Visible = false;
            // 
            // lblParrafo1Sin
            // 
            this.lblParrafo1Sin.BackColor = System.Drawing.Color.Transparent;
            this.lblParrafo1Sin.Euskera = "lblParrafo0";
            this.lblParrafo1Sin.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParrafo1Sin.Location = new System.Drawing.Point(425, 191);
            this.lblParrafo1Sin.Name = "lblParrafo1Sin";
            this.lblParrafo1Sin.Size = new System.Drawing.Size(87, 13);
            this.lblParrafo1Sin.TabIndex = 120;
            this.lblParrafo1Sin.Text = "lblParrafo1Sin";
            this.lblParrafo1Sin.Visible = false;
            // 
            // lblParrafo6Con_2
            // 
            this.lblParrafo6Con_2.BackColor = System.Drawing.Color.Transparent;
            this.lblParrafo6Con_2.Euskera = "lblParrafo0";
            this.lblParrafo6Con_2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParrafo6Con_2.Location = new System.Drawing.Point(425, 170);
            this.lblParrafo6Con_2.Name = "lblParrafo6Con_2";
            this.lblParrafo6Con_2.Size = new System.Drawing.Size(106, 13);
            this.lblParrafo6Con_2.TabIndex = 119;
            this.lblParrafo6Con_2.Text = "lblParrafo6Con_2";
            this.lblParrafo6Con_2.Visible = false;
            // 
            // lblParrafo6Con_1
            // 
            this.lblParrafo6Con_1.BackColor = System.Drawing.Color.Transparent;
            this.lblParrafo6Con_1.Euskera = "lblParrafo0";
            this.lblParrafo6Con_1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParrafo6Con_1.Location = new System.Drawing.Point(425, 149);
            this.lblParrafo6Con_1.Name = "lblParrafo6Con_1";
            this.lblParrafo6Con_1.Size = new System.Drawing.Size(106, 13);
            this.lblParrafo6Con_1.TabIndex = 118;
            this.lblParrafo6Con_1.Text = "lblParrafo6Con_1";
            this.lblParrafo6Con_1.Visible = false;
            // 
            // lblParrafo5Con_2
            // 
            this.lblParrafo5Con_2.BackColor = System.Drawing.Color.Transparent;
            this.lblParrafo5Con_2.Euskera = "lblParrafo0";
            this.lblParrafo5Con_2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParrafo5Con_2.Location = new System.Drawing.Point(425, 128);
            this.lblParrafo5Con_2.Name = "lblParrafo5Con_2";
            this.lblParrafo5Con_2.Size = new System.Drawing.Size(106, 13);
            this.lblParrafo5Con_2.TabIndex = 117;
            this.lblParrafo5Con_2.Text = "lblParrafo5Con_2";
            this.lblParrafo5Con_2.Visible = false;
            // 
            // lblParrafo5Con_1
            // 
            this.lblParrafo5Con_1.BackColor = System.Drawing.Color.Transparent;
            this.lblParrafo5Con_1.Euskera = "lblParrafo0";
            this.lblParrafo5Con_1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParrafo5Con_1.Location = new System.Drawing.Point(425, 109);
            this.lblParrafo5Con_1.Name = "lblParrafo5Con_1";
            this.lblParrafo5Con_1.Size = new System.Drawing.Size(106, 13);
            this.lblParrafo5Con_1.TabIndex = 116;
            this.lblParrafo5Con_1.Text = "lblParrafo5Con_1";
            this.lblParrafo5Con_1.Visible = false;
            // 
            // lblParrafo4Con
            // 
            this.lblParrafo4Con.BackColor = System.Drawing.Color.Transparent;
            this.lblParrafo4Con.Euskera = "lblParrafo0";
            this.lblParrafo4Con.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParrafo4Con.Location = new System.Drawing.Point(425, 88);
            this.lblParrafo4Con.Name = "lblParrafo4Con";
            this.lblParrafo4Con.Size = new System.Drawing.Size(104, 13);
            this.lblParrafo4Con.TabIndex = 115;
            this.lblParrafo4Con.Text = "lblParrafo4Con";
            this.lblParrafo4Con.Visible = false;
            // 
            // lblParrafo3Con
            // 
            this.lblParrafo3Con.BackColor = System.Drawing.Color.Transparent;
            this.lblParrafo3Con.Euskera = "lblParrafo0";
            this.lblParrafo3Con.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParrafo3Con.Location = new System.Drawing.Point(425, 70);
            this.lblParrafo3Con.Name = "lblParrafo3Con";
            this.lblParrafo3Con.Size = new System.Drawing.Size(104, 13);
            this.lblParrafo3Con.TabIndex = 114;
            this.lblParrafo3Con.Text = "lblParrafo3Con";
            this.lblParrafo3Con.Visible = false;
            // 
            // lblParrafo2Con
            // 
            this.lblParrafo2Con.BackColor = System.Drawing.Color.Transparent;
            this.lblParrafo2Con.Euskera = "lblParrafo0";
            this.lblParrafo2Con.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParrafo2Con.Location = new System.Drawing.Point(425, 49);
            this.lblParrafo2Con.Name = "lblParrafo2Con";
            this.lblParrafo2Con.Size = new System.Drawing.Size(92, 13);
            this.lblParrafo2Con.TabIndex = 113;
            this.lblParrafo2Con.Text = "lblParrafo2Con";
            this.lblParrafo2Con.Visible = false;
            // 
            // lblParrafo1Con
            // 
            this.lblParrafo1Con.BackColor = System.Drawing.Color.Transparent;
            this.lblParrafo1Con.Euskera = "lblParrafo0";
            this.lblParrafo1Con.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParrafo1Con.Location = new System.Drawing.Point(425, 30);
            this.lblParrafo1Con.Name = "lblParrafo1Con";
            this.lblParrafo1Con.Size = new System.Drawing.Size(92, 13);
            this.lblParrafo1Con.TabIndex = 112;
            this.lblParrafo1Con.Text = "lblParrafo1Con";
            this.lblParrafo1Con.Visible = false;
            // 
            // lblNIF
            // 
            this.lblNIF.BackColor = System.Drawing.Color.Transparent;
            this.lblNIF.Euskera = "lblParrafo0";
            this.lblNIF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNIF.Location = new System.Drawing.Point(425, 9);
            this.lblNIF.Name = "lblNIF";
            this.lblNIF.Size = new System.Drawing.Size(34, 13);
            this.lblNIF.TabIndex = 111;
            this.lblNIF.Text = "N.I.F.";
            this.lblNIF.Visible = false;
            // 
            // lblUsuario
            // 
            this.lblUsuario.BackColor = System.Drawing.Color.Transparent;
            this.lblUsuario.Euskera = "lblParrafo0";
            this.lblUsuario.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsuario.Location = new System.Drawing.Point(557, 149);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(70, 16);
            this.lblUsuario.TabIndex = 134;
            this.lblUsuario.Text = "Usuario";
            this.lblUsuario.Visible = false;
            // 
            // lblProcesando
            // 
            this.lblProcesando.BackColor = System.Drawing.Color.Transparent;
            this.lblProcesando.Euskera = "lblParrafo0";
            this.lblProcesando.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProcesando.Location = new System.Drawing.Point(557, 128);
            this.lblProcesando.Name = "lblProcesando";
            this.lblProcesando.Size = new System.Drawing.Size(110, 16);
            this.lblProcesando.TabIndex = 133;
            this.lblProcesando.Text = "lblProcesando";
            this.lblProcesando.Visible = false;
            // 
            // lblParrafoTitulo
            // 
            this.lblParrafoTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblParrafoTitulo.Euskera = "lblParrafo0";
            this.lblParrafoTitulo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParrafoTitulo.Location = new System.Drawing.Point(557, 109);
            this.lblParrafoTitulo.Name = "lblParrafoTitulo";
            this.lblParrafoTitulo.Size = new System.Drawing.Size(109, 13);
            this.lblParrafoTitulo.TabIndex = 132;
            this.lblParrafoTitulo.Text = "TITULO";
            this.lblParrafoTitulo.Visible = false;
            // 
            // lblParrafoHelp
            // 
            this.lblParrafoHelp.BackColor = System.Drawing.Color.Transparent;
            this.lblParrafoHelp.Euskera = "lblParrafo0";
            this.lblParrafoHelp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParrafoHelp.Location = new System.Drawing.Point(557, 88);
            this.lblParrafoHelp.Name = "lblParrafoHelp";
            this.lblParrafoHelp.Size = new System.Drawing.Size(87, 13);
            this.lblParrafoHelp.TabIndex = 131;
            this.lblParrafoHelp.Text = "lblParrafoHelp";
            this.lblParrafoHelp.Visible = false;
            // 
            // lblParrafoCertificados
            // 
            this.lblParrafoCertificados.BackColor = System.Drawing.Color.Transparent;
            this.lblParrafoCertificados.Euskera = "lblParrafo0";
            this.lblParrafoCertificados.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParrafoCertificados.Location = new System.Drawing.Point(557, 70);
            this.lblParrafoCertificados.Name = "lblParrafoCertificados";
            this.lblParrafoCertificados.Size = new System.Drawing.Size(130, 13);
            this.lblParrafoCertificados.TabIndex = 130;
            this.lblParrafoCertificados.Text = "lblParrafoCertificados";
            this.lblParrafoCertificados.Visible = false;
            // 
            // lblParrafo10Sin
            // 
            this.lblParrafo10Sin.BackColor = System.Drawing.Color.Transparent;
            this.lblParrafo10Sin.Euskera = "lblParrafo0";
            this.lblParrafo10Sin.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParrafo10Sin.Location = new System.Drawing.Point(557, 49);
            this.lblParrafo10Sin.Name = "lblParrafo10Sin";
            this.lblParrafo10Sin.Size = new System.Drawing.Size(94, 13);
            this.lblParrafo10Sin.TabIndex = 129;
            this.lblParrafo10Sin.Text = "lblParrafo10Sin";
            this.lblParrafo10Sin.Visible = false;
            // 
            // lblParrafo9Sin
            // 
            this.lblParrafo9Sin.BackColor = System.Drawing.Color.Transparent;
            this.lblParrafo9Sin.Euskera = "lblParrafo0";
            this.lblParrafo9Sin.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParrafo9Sin.Location = new System.Drawing.Point(557, 30);
            this.lblParrafo9Sin.Name = "lblParrafo9Sin";
            this.lblParrafo9Sin.Size = new System.Drawing.Size(100, 13);
            this.lblParrafo9Sin.TabIndex = 128;
            this.lblParrafo9Sin.Text = "lblParrafo9Sin";
            this.lblParrafo9Sin.Visible = false;
            // 
            // lblParrafo8Sin
            // 
            this.lblParrafo8Sin.BackColor = System.Drawing.Color.Transparent;
            this.lblParrafo8Sin.Euskera = "lblParrafo0";
            this.lblParrafo8Sin.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParrafo8Sin.Location = new System.Drawing.Point(557, 9);
            this.lblParrafo8Sin.Name = "lblParrafo8Sin";
            this.lblParrafo8Sin.Size = new System.Drawing.Size(100, 13);
            this.lblParrafo8Sin.TabIndex = 127;
            this.lblParrafo8Sin.Text = "lblParrafo8Sin";
            this.lblParrafo8Sin.Visible = false;
            // 
            // txt0FecNaci
            // 
            this.txt0FecNaci.Activo = true;
            this.txt0FecNaci.BackColor = System.Drawing.SystemColors.Window;
            this.txt0FecNaci.DevolverVacia = true;
            this.txt0FecNaci.Location = new System.Drawing.Point(198, 298);
            this.txt0FecNaci.Name = "txt0FecNaci";
            this.txt0FecNaci.Obligatorio = false;
            this.txt0FecNaci.Remarcar = true;
            this.txt0FecNaci.SeleccionarTodo = HAPF00.Presentacion.ControlFecha.TBSeleccionarTodo.Siempre;
            this.txt0FecNaci.Size = new System.Drawing.Size(89, 20);
            this.txt0FecNaci.TabIndex = 135;
            this.txt0FecNaci.TabularALCompletar = true;
            this.txt0FecNaci.ValidarALSalir = false;
            this.txt0FecNaci.Visible = false;
            // 
            // timLector
            // 
            this.timLector.Interval = 800;
            this.timLector.Tick += new System.EventHandler(this.timLectorTick);
            // 
            // imgAceptar
            // 
            this.imgAceptar.Image = global::HAPF00.Presentacion.Properties.Resources.AceptarC_OFF;
            this.imgAceptar.Location = new System.Drawing.Point(829, 12);
            this.imgAceptar.Name = "imgAceptar";
            this.imgAceptar.Size = new System.Drawing.Size(113, 31);
            this.imgAceptar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgAceptar.TabIndex = 38;
            this.imgAceptar.TabStop = false;
            this.imgAceptar.Visible = false;
            this.imgAceptar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ImgAceptarMouseMove);
            this.imgAceptar.Click += new System.EventHandler(this.ImgAceptarClick);
            this.imgAceptar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImgAceptarMouseDown);
            this.imgAceptar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImgAceptarMouseUp);
            // 
            // imgBuscar
            // 
            this.imgBuscar.Image = global::HAPF00.Presentacion.Properties.Resources.BuscarRuta_OFF;
            this.imgBuscar.Location = new System.Drawing.Point(915, 119);
            this.imgBuscar.Name = "imgBuscar";
            this.imgBuscar.Size = new System.Drawing.Size(27, 27);
            this.imgBuscar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgBuscar.TabIndex = 45;
            this.imgBuscar.TabStop = false;
            this.imgBuscar.Visible = false;
            this.imgBuscar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ImgBuscarMouseMove);
            this.imgBuscar.Click += new System.EventHandler(this.ImgBuscarClick);
            this.imgBuscar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImgBuscarMouseDown);
            this.imgBuscar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImgBuscarMouseUp);
            // 
            // imgAyuda
            // 
            this.imgAyuda.Image = global::HAPF00.Presentacion.Properties.Resources.Ayuda_blanco_peqC_OFF;
            this.imgAyuda.Location = new System.Drawing.Point(858, 88);
            this.imgAyuda.Name = "imgAyuda";
            this.imgAyuda.Size = new System.Drawing.Size(84, 25);
            this.imgAyuda.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgAyuda.TabIndex = 12;
            this.imgAyuda.TabStop = false;
            this.imgAyuda.Visible = false;
            this.imgAyuda.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ImgAyudaMouseMove);
            this.imgAyuda.Click += new System.EventHandler(this.ImgAyudaClick);
            this.imgAyuda.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImgAyudaMouseDown);
            this.imgAyuda.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImgAyudaMouseUp);
            // 
            // imgAnterior
            // 
            this.imgAnterior.Image = global::HAPF00.Presentacion.Properties.Resources.Anterior_blancoC_OFF;
            this.imgAnterior.Location = new System.Drawing.Point(829, 51);
            this.imgAnterior.Name = "imgAnterior";
            this.imgAnterior.Size = new System.Drawing.Size(113, 31);
            this.imgAnterior.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgAnterior.TabIndex = 11;
            this.imgAnterior.TabStop = false;
            this.imgAnterior.Visible = false;
            this.imgAnterior.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ImgAnteriorMouseMove);
            this.imgAnterior.Click += new System.EventHandler(this.ImgAnteriorClick);
            this.imgAnterior.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImgAnteriorMouseDown);
            this.imgAnterior.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImgAnteriorMouseUp);
            // 
            // imgCancelar
            // 
            this.imgCancelar.Image = global::HAPF00.Presentacion.Properties.Resources.CancelarC_OFF;
            this.imgCancelar.Location = new System.Drawing.Point(829, 152);
            this.imgCancelar.Name = "imgCancelar";
            this.imgCancelar.Size = new System.Drawing.Size(113, 31);
            this.imgCancelar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCancelar.TabIndex = 59;
            this.imgCancelar.TabStop = false;
            this.imgCancelar.Visible = false;
            this.imgCancelar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ImgCancelarMouseMove);
            this.imgCancelar.Click += new System.EventHandler(this.ImgCancelarClick);
            this.imgCancelar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImgCancelarMouseDown);
            this.imgCancelar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImgCancelarMouseUp);
            // 
            // imgLimpiar
            // 
            this.imgLimpiar.Image = global::HAPF00.Presentacion.Properties.Resources.Limpiar002C_OFF;
            this.imgLimpiar.Location = new System.Drawing.Point(829, 189);
            this.imgLimpiar.Name = "imgLimpiar";
            this.imgLimpiar.Size = new System.Drawing.Size(113, 31);
            this.imgLimpiar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgLimpiar.TabIndex = 58;
            this.imgLimpiar.TabStop = false;
            this.imgLimpiar.Visible = false;
            this.imgLimpiar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ImgLimpiarMouseMove);
            this.imgLimpiar.Click += new System.EventHandler(this.ImgLimpiarClick);
            this.imgLimpiar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImgLimpiarMouseDown);
            this.imgLimpiar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImgLimpiarMouseUp);
            // 
            // imgSiguiente
            // 
            this.imgSiguiente.Image = global::HAPF00.Presentacion.Properties.Resources.Siguiente_blancoC_OFF;
            this.imgSiguiente.Location = new System.Drawing.Point(829, 226);
            this.imgSiguiente.Name = "imgSiguiente";
            this.imgSiguiente.Size = new System.Drawing.Size(113, 31);
            this.imgSiguiente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgSiguiente.TabIndex = 72;
            this.imgSiguiente.TabStop = false;
            this.imgSiguiente.Visible = false;
            this.imgSiguiente.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ImgSiguienteMouseMove);
            this.imgSiguiente.Click += new System.EventHandler(this.ImgSiguienteClick);
            this.imgSiguiente.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImgSiguienteMouseDown);
            this.imgSiguiente.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImgSiguienteMouseUp);
            // 
            // HAPFFrm40AltaPistoleoClaves
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(954, 529);
            this.Controls.Add(this.txt0FecNaci);
            this.Controls.Add(this.lblUsuario);
            this.Controls.Add(this.lblProcesando);
            this.Controls.Add(this.lblParrafoTitulo);
            this.Controls.Add(this.lblParrafoHelp);
            this.Controls.Add(this.lblParrafoCertificados);
            this.Controls.Add(this.lblParrafo10Sin);
            this.Controls.Add(this.lblParrafo9Sin);
            this.Controls.Add(this.lblParrafo8Sin);
            this.Controls.Add(this.lblParrafo7Sin);
            this.Controls.Add(this.lblParrafo6Sin);
            this.Controls.Add(this.lblParrafo5Sin);
            this.Controls.Add(this.lblParrafo4Sin);
            this.Controls.Add(this.lblParrafo3Sin);
            this.Controls.Add(this.lblParrafo2Sin);
            this.Controls.Add(this.lblParrafo1Sin);
            this.Controls.Add(this.lblParrafo6Con_2);
            this.Controls.Add(this.lblParrafo6Con_1);
            this.Controls.Add(this.lblParrafo5Con_2);
            this.Controls.Add(this.lblParrafo5Con_1);
            this.Controls.Add(this.lblParrafo4Con);
            this.Controls.Add(this.lblParrafo3Con);
            this.Controls.Add(this.lblParrafo2Con);
            this.Controls.Add(this.lblParrafo1Con);
            this.Controls.Add(this.lblNIF);
            this.Controls.Add(this.lblLectura);
            this.Controls.Add(this.lblFecNaci);
            this.Controls.Add(this.lblFecha);
            this.Controls.Add(this.lblEjercicio);
            this.Controls.Add(this.lblECExplica4);
            this.Controls.Add(this.lblECExplica3);
            this.Controls.Add(this.lblECExplica2);
            this.Controls.Add(this.lblECExplica1);
            this.Controls.Add(this.lblDeclarante);
            this.Controls.Add(this.lblDNIFamiliar);
            this.Controls.Add(this.lblDirWeb);
            this.Controls.Add(this.lblClaveUsuario);
            this.Controls.Add(this.lblClaveTecnico);
            this.Controls.Add(this.lblClaveP);
            this.Controls.Add(this.lblCabTecnico);
            this.Controls.Add(this.txt0Usuario);
            this.Controls.Add(this.txt0RutaDescarga);
            this.Controls.Add(this.txt0DNIF);
            this.Controls.Add(this.txt0DNI);
            this.Controls.Add(this.txt0CodTecnico);
            this.Controls.Add(this.txt0CodRel);
            this.Controls.Add(this.txt0CodNIFD);
            this.Controls.Add(this.txt0ClaveUsuario);
            this.Controls.Add(this.txt0ClaveP);
            this.Controls.Add(this.txt0Clave);
            this.Controls.Add(this.ImgCertificadosEusOn);
            this.Controls.Add(this.ImgCertificadosEusOver);
            this.Controls.Add(this.ImgCertificadosEusOff);
            this.Controls.Add(this.ImgCertificadosCasOn);
            this.Controls.Add(this.ImgCertificadosCasOver);
            this.Controls.Add(this.ImgCertificadosCasOff);
            this.Controls.Add(this.ImgSiguienteEusOn);
            this.Controls.Add(this.ImgSiguienteEusOver);
            this.Controls.Add(this.ImgSiguienteEusOff);
            this.Controls.Add(this.ImgSiguienteCasOn);
            this.Controls.Add(this.ImgSiguienteCasOver);
            this.Controls.Add(this.ImgSiguienteCasOff);
            this.Controls.Add(this.ImgAceptarEusOn);
            this.Controls.Add(this.ImgAceptarEusOver);
            this.Controls.Add(this.ImgAceptarEusOff);
            this.Controls.Add(this.ImgAceptarCasOn);
            this.Controls.Add(this.ImgAceptarCasOver);
            this.Controls.Add(this.ImgAceptarCasOff);
            this.Controls.Add(this.ImgAnteriorEusOn);
            this.Controls.Add(this.ImgAnteriorEusOver);
            this.Controls.Add(this.ImgAnteriorEusOff);
            this.Controls.Add(this.ImgAnteriorCasOn);
            this.Controls.Add(this.ImgAnteriorCasOver);
            this.Controls.Add(this.ImgAnteriorCasOff);
            this.Controls.Add(this.ImgLimpiarEusOn);
            this.Controls.Add(this.ImgLimpiarEusOver);
            this.Controls.Add(this.ImgLimpiarEusOff);
            this.Controls.Add(this.ImgLimpiarCasOn);
            this.Controls.Add(this.ImgLimpiarCasOver);
            this.Controls.Add(this.ImgLimpiarCasOff);
            this.Controls.Add(this.ImgAyudaEusOn);
            this.Controls.Add(this.ImgAyudaEusOver);
            this.Controls.Add(this.ImgAyudaEusOff);
            this.Controls.Add(this.ImgAyudaCasOn);
            this.Controls.Add(this.ImgAyudaCasOver);
            this.Controls.Add(this.ImgAyudaCasOff);
            this.Controls.Add(this.ImgCancelarEusOn);
            this.Controls.Add(this.ImgCancelarEusOver);
            this.Controls.Add(this.ImgCancelarEusOff);
            this.Controls.Add(this.ImgBuscarOn);
            this.Controls.Add(this.ImgCancelarCasOn);
            this.Controls.Add(this.ImgBuscarOver);
            this.Controls.Add(this.ImgCancelarCasOver);
            this.Controls.Add(this.ImgBuscarOff);
            this.Controls.Add(this.ImgCancelarCasOff);
            this.Controls.Add(this.lblCabContri);
            this.Controls.Add(this.imgAceptar);
            this.Controls.Add(this.imgBuscar);
            this.Controls.Add(this.imgAyuda);
            this.Controls.Add(this.imgAnterior);
            this.Controls.Add(this.imgCancelar);
            this.Controls.Add(this.imgLimpiar);
            this.Controls.Add(this.imgCertificados);
            this.Controls.Add(this.imgSiguiente);
            this.Name = "HAPFFrm40AltaPistoleoClaves";
            this.Tag = "1";
            this.Load += new System.EventHandler(this.HAPFFrm40AltaPistoleoClavesLoad);
            this.Activacion += new HAPF00.Presentacion.PantallaMarco.ActivacionHandler(this.HAPFFrm40AltaPistoleoClavesActivated);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HAPFFrm40AltaPistoleoClavesMouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.ImgAceptarEusOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAceptarEusOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAceptarEusOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAceptarCasOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAceptarCasOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAceptarCasOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAnteriorEusOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAnteriorEusOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAnteriorEusOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAnteriorCasOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAnteriorCasOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAnteriorCasOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLimpiarEusOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLimpiarEusOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLimpiarEusOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLimpiarCasOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLimpiarCasOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLimpiarCasOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaEusOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaEusOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaEusOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaCasOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaCasOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAyudaCasOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCancelarEusOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCancelarEusOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCancelarEusOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBuscarOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCancelarCasOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBuscarOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCancelarCasOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBuscarOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCancelarCasOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSiguienteEusOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSiguienteEusOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSiguienteEusOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSiguienteCasOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSiguienteCasOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSiguienteCasOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadosEusOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadosEusOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadosEusOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadosCasOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadosCasOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCertificadosCasOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAceptar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBuscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAyuda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAnterior)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCancelar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLimpiar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSiguiente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCertificados)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Fin: Activation y eventos por defecto de la Clase
        #endregion Fin: Métodos: Gestión de la Clase

        #endregion Fin: Métodos de la Clase Frm40
    }
}
