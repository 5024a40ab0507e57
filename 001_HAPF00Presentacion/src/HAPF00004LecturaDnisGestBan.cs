/*
 * Drives a data-entry screen that collects the tax IDs of up to seven taxpayers and downloads
 * their fiscal data before a return is built. The first two rows, declarant and spouse, also take
 * a personal key and a birth date; the other five rows take only an ID. Each ID box's Validating
 * handler normalises its value and enables or clears the boxes after it, so IDs fill in order. On
 * Siguiente, Continuar checks the input, calls the download service and creates the family
 * records, then swaps the input panels for an information panel. A second click on Siguiente opens
 * the antecedentes screen.
 */
namespace HAPF00.Presentacion
{
    using HAPF00.Logica;
    using HAPF00.Negocio;
    using HAPF00.Presentacion.Properties;
    using HAPF00.Utilidades;
    using FensaFen.Negocio;
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    
    /// <summary>
    /// Screen hosted inside a PantallaMarco frame. It reads and writes shared state in
    /// Hapf00Declaraciones, such as TipoAltaEC, DescargaDirecta, the credentials and the
    /// contributor list, which the following screens consume.
    /// </summary>
    public class HAPF00004LecturaDnisGestBan : PantallaMarco
    {
        /// <summary>
        /// The seven ID boxes in row order: 0 is the declarant, 1 the spouse, 2 to 6 the
        /// descendants. The order is set in the constructor and is used by every loop that builds
        /// contributor lists or looks for duplicates.
        /// </summary>
        private TextBoxConFormato[] arrayCodNIFD;
        private TableLayoutPanel tlpPrincipal;
        private Panel pnlDescripcion;
        private Panel pnlContribuyemtes;
        private Panel pnlBotones;
        private TableLayoutPanel tlpBotones;
        private TableLayoutPanel tlpDescripcion;
        private LabelConFormato lblDescripcion;
        private TableLayoutPanel tlpContribuyentes;
        private LabelConFormato lblDatosContribuyentes;
        private LabelConFormato lblNIF;
        private LabelConFormato lblNIF2;
        private LabelConFormato lblClave;
        private LabelConFormato lblFecNaci;
        private TextBoxConFormato txt0CodNIFDIndex0;
        private TextBoxConFormato txt0CodNIFDIndex1;
        private TextBoxConFormato txt0CodNIFDIndex2;
        private TextBoxConFormato txt0CodNIFDIndex3;
        private TextBoxConFormato txt0CodNIFDIndex4;
        private TextBoxConFormato txt0CodNIFDIndex5;
        private TextBoxConFormato txt0CodNIFDIndex6;
        private TextBoxConFormato txt0ClavePIndex0;
        private TextBoxConFormato txt0ClavePIndex1;
        private ControlFecha txt0FecNaciIndex0;
        private ControlFecha txt0FecNaciIndex1;
        /// <summary>
        /// Designer container; Dispose releases it together with the components created with it,
        /// such as the date controls and the error provider.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel pnlModoIdentificacion;
        private TableLayoutPanel tlpModoIdentificacion;
        private LabelConFormato lblModoIdentificacion;
        private BotonConFormato btnCambiar;
        private Panel pnlUsuarioContrasena;
        private TableLayoutPanel tlpUsuarioContrasena;
        private TextBoxConFormato txt0Contrasena;
        private LabelConFormato lblContrasena;
        private TextBoxConFormato txt0Usuario;
        private TextBoxConFormato txt0DNIFIndex0;
        private LabelConFormato lblUsuario;
        /// <summary>
        /// Shows the per-box error icon set by ValidarDniRenta; the handlers clear it once a box
        /// validates.
        /// </summary>
        private ErrorProviderConFormato epResultadoError;
        private string dniConyuge = string.Empty;
        /// <summary>
        /// The declarant's ID as it was when the box gained focus; it is restored if the user
        /// empties the box and then refuses to clear the spouse's data.
        /// </summary>
        private string dniDeclarante = string.Empty;
        /// <summary>
        /// The declarant's key as it was when that box last lost focus; restored together with
        /// dniDeclarante.
        /// </summary>
        private string claveDeclarante = string.Empty;
        /// <summary>
        /// The declarant's birth date as it was when that control last lost focus; restored
        /// together with dniDeclarante.
        /// </summary>
        private string fecNaciDeclarante = string.Empty;
        /// <summary>
        /// Hidden while data is being entered and shown only after a successful Continuar;
        /// BtnSiguienteClick reads its Visible flag to decide which step comes next.
        /// </summary>
        private Panel pnlPrecreacionDatosFiscales;
        private TableLayoutPanel tlpPrecreacionDatosFiscales;
        private TableLayoutPanel tableLayoutPanel6;
        private PictureBox pictureBox6;
        private TableLayoutPanel tableLayoutPanel4;
        private PictureBox pictureBox4;
        private LabelConFormato lblNota1;
        private TableLayoutPanel tableLayoutPanel1;
        private PictureBox pictureBox1;
        private TableLayoutPanel tableLayoutPanel2;
        private PictureBox pictureBox2;
        private TableLayoutPanel tableLayoutPanel3;
        private PictureBox pictureBox3;
        private TableLayoutPanel tableLayoutPanel5;
        private PictureBox pictureBox5;
        private LabelConFormato lblNota2;
        private LabelConFormato lblNota3;
        private LabelConFormato lblNota4;
        private LabelConFormato lblNota5;
        private LabelConFormato lblNota6;
        private LabelConFormato lblDescargando;
        private TableLayoutPanel tlpVerMas;
        private BotonConFormato btnVerMas;
        private LabelConFormato lblVerMas;
        private LabelConFormato labelConFormato1;
        private LabelConFormato lblDeclarante1;
        private LabelConFormato labelConFormato2;
        private LabelConFormato labelConFormato7;
        private LabelConFormato labelConFormato6;
        private LabelConFormato labelConFormato5;
        private LabelConFormato labelConFormato3;
        private TableLayoutPanel tableLayoutPanel7;
        private BotonConFormato btnSiguiente;
        private TableLayoutPanel tableLayoutPanel8;
        private BotonConFormato btnAnterior;
        private LabelConFormato lblMensaje;
        private TableLayoutPanel tableLayoutPanel9;
        private TableLayoutPanel tlpAyuda;
        private LabelConFormato lblParrafo3;
        private BotonConFormato btnAyuda;

        public HAPF00004LecturaDnisGestBan(short pModoObtencionDatosFiscales)
        {
            try
            {
                this.InitializeComponent();
                // The array must be built after InitializeComponent, because the boxes do not
                // exist before it runs. Any error during setup goes to the shared error handler,
                // so the constructor itself does not throw.
                arrayCodNIFD = new TextBoxConFormato[] { this.txt0CodNIFDIndex0, this.txt0CodNIFDIndex1, this.txt0CodNIFDIndex2,this.txt0CodNIFDIndex3,  this.txt0CodNIFDIndex4, this.txt0CodNIFDIndex5, this.txt0CodNIFDIndex6 };

            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }

        }

        /// <summary>
        /// Load handler: applies the framework's shared initialisation to the screen, then sets
        /// visibility and enabled states through PreparaPantalla.
        /// </summary>
        private void HAPF00004LecturaDnisGestBanLoad(object sender, EventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.Inicializar(this);
                this.PreparaPantalla();
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void BtnAyudaClick(object sender, EventArgs e)
        {
            try
            {
                // Opens help relative to the calling form, not to this screen.
                Hapf00UtilFunciones.BotonAyuda(this.FormLlamante, true);
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Shows only message 425; this handler has no other effect.
        /// </summary>
        private void BtnVerMasClick(object sender, EventArgs e)
        {
            Hapf00UtilFunciones.MsgError(425);
        }

        /// <summary>
        /// Two-step handler. On the first pass every non-empty ID box is validated again, stopping
        /// at the first failure so that only one error is shown. If all pass, Continuar downloads
        /// the data. Once the information panel is visible, the next click disposes this screen and
        /// opens the antecedentes screen.
        /// </summary>
        private void BtnSiguienteClick(object sender, EventArgs e)
        {
            try
            {
                bool blnValDni = true;

                foreach (TextBoxConFormato tb in this.arrayCodNIFD)
                {
                   
                    if (!string.IsNullOrEmpty(tb.Text))
                    {
                        Hapf00DniNif pDni = new Hapf00DniNif();
                        if (!Hapf00UtilFunciones.ValidarDniRenta(tb, pDni, this.epResultadoError))
                        {
                            blnValDni = false;
                            break;
                        }
                    }

                }
                if (blnValDni)
                {
                    // While the information panel is hidden, the download has not yet succeeded.
                    if (!pnlPrecreacionDatosFiscales.Visible)
                    {
                        // para antecedentes
                        Hapf00Declaraciones.DescargaDirecta = true;
                        this.Continuar();
                    }
                    else
                    {
                        // The screen is disposed before the next screen is launched from the
                        // calling form.
                        this.Dispose();
                        Hapf00UtilFunciones.LanzarPantallaAntecedentesRenta(FormLlamante, 1);
                    }
                    
                        
                }
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        /// <summary>
        /// Back button: resets the shared folder state and returns to the frame's menu through
        /// Cancelar.
        /// </summary>
        private void BtnAnteriorClick(object sender, EventArgs e)
        {
            try
            {
               this.Cancelar();
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Opens the preferences dialog modally. It then calls PreparaPantalla again, because the
        /// identification mode can change there and that mode decides whether the user and password
        /// fields appear.
        /// </summary>
        private void BtnCambiarClick(object sender, EventArgs e)
        {
            try
            {
                HAPF00033Preferencias auxiliarPreferencias = new HAPF00033Preferencias();
                auxiliarPreferencias.ShowDialog(this);
                auxiliarPreferencias.Dispose();
                this.PreparaPantalla();
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }
      

        /// <summary>
        /// The user name must itself be a valid ID. Setting e.Cancel keeps focus in the box until
        /// the value validates or is emptied; a valid value is replaced by the normalised form
        /// returned in pDni.
        /// </summary>
        private void Txt0UsuarioValidating(object sender, CancelEventArgs e)
        {
           
            try
            {
                if (this.txt0Usuario.Text.Length != 0)
                {
                    Hapf00DniNif pDni = new Hapf00DniNif();
                    if (!Hapf00UtilFunciones.ValidarDniRenta(this.txt0Usuario, pDni, this.epResultadoError))
                    {
                        e.Cancel = true; return;
                    }
                    this.epResultadoError.SetError(this.txt0Usuario, string.Empty);
                    this.txt0Usuario.Text = pDni.DniNif;
                   
                }
            }
            catch (Exception)
            {
                throw;
            }           
        }

        /// <summary>
        /// Declarant ID box. A valid value unlocks the declarant's key and date, the spouse box and
        /// the first descendant box, then moves focus to the key.
        /// </summary>
        private void Txt0CodNIFDIndex0Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (this.txt0CodNIFDIndex0.Text.Length != 0)
                {
                    Hapf00DniNif pDni = new Hapf00DniNif();

                    if (!Hapf00UtilFunciones.ValidarDniRenta(this.txt0CodNIFDIndex0, pDni, this.epResultadoError)) { e.Cancel = true; return; }

                    this.epResultadoError.SetError(this.txt0CodNIFDIndex0, string.Empty);
                    this.txt0CodNIFDIndex0.Text = pDni.DniNif;
                    this.txt0ClavePIndex0.Enabled = true;
                    this.txt0FecNaciIndex0.Activo = true;
                    this.txt0CodNIFDIndex1.Enabled = true;
                    this.txt0CodNIFDIndex2.Enabled = true;
                    this.txt0ClavePIndex0.Focus();
                    
                }
                else
                {
                    // Emptying the declarant while a spouse ID exists needs confirmation, message
                    // 426. Yes clears every other row; No puts back the values saved on Enter and
                    // Leave and cancels, so focus stays on the box.
                    if (!string.IsNullOrEmpty(this.txt0CodNIFDIndex1.Text))
                    {
                        if (Hapf00UtilFunciones.MsgError(426) == DialogResult.Yes)
                        {
                            this.BloquearCampos();
                        }
                        else
                        {
                            this.txt0CodNIFDIndex0.Text = this.dniDeclarante;
                            this.txt0ClavePIndex0.Text = this.claveDeclarante;
                            this.txt0FecNaciIndex0.Text = this.fecNaciDeclarante;

                            e.Cancel = true; return;
                        }
                    }
                    else
                    {
                        // With no spouse either, every dependent field is cleared and locked.
                        this.BloquearCampos(); 
                    }
                }
             }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Spouse ID box. A valid value enables the spouse's key, date and the first descendant
        /// box.
        /// </summary>
        private void Txt0CodNIFDIndex1Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (this.txt0CodNIFDIndex1.Text.Length != 0)
                {
                    Hapf00DniNif pDni = new Hapf00DniNif();

                    if (!Hapf00UtilFunciones.ValidarDniRenta(this.txt0CodNIFDIndex1, pDni, this.epResultadoError)) { e.Cancel = true; return; }

                    this.epResultadoError.SetError(this.txt0CodNIFDIndex1, string.Empty);
                    this.txt0CodNIFDIndex1.Text = pDni.DniNif;
                    this.txt0ClavePIndex1.Enabled = true;
                    this.txt0FecNaciIndex1.Activo = true;
                    this.txt0CodNIFDIndex2.Enabled = true;
                    this.txt0ClavePIndex1.Focus();
                }
                else
                {
                    // The first descendant box stays usable while the declarant is present; it is
                    // cleared only when both of the first two IDs are empty.
                    if (string.IsNullOrEmpty(this.txt0CodNIFDIndex0.Text))
                    {
                        this.txt0CodNIFDIndex2.Text = string.Empty;
                        this.txt0CodNIFDIndex2.Enabled = false;
                    }

                    // With no spouse ID, the spouse's key and date have nothing to belong to, so
                    // they are wiped and locked.
                    this.txt0ClavePIndex1.Text = string.Empty;
                    this.txt0ClavePIndex1.Enabled = false;
                    this.txt0FecNaciIndex1.Text = string.Empty;
                    this.txt0FecNaciIndex1.Activo = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// First descendant box. Boxes 2 to 5 form a chain: a valid value enables the next box, and
        /// emptying a box clears and disables every box after it. No gaps can exist in the
        /// descendant list.
        /// </summary>
        private void Txt0CodNIFDIndex2Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (this.txt0CodNIFDIndex2.Text.Length != 0)
                {
                    Hapf00DniNif pDni = new Hapf00DniNif();

                    if (!Hapf00UtilFunciones.ValidarDniRenta(this.txt0CodNIFDIndex2, pDni, this.epResultadoError)) { e.Cancel = true; return; }

                    this.epResultadoError.SetError(this.txt0CodNIFDIndex2, string.Empty);
                    this.txt0CodNIFDIndex2.Text = pDni.DniNif;
                    this.txt0CodNIFDIndex3.Enabled = true;
                }
                else
                {
                    this.txt0CodNIFDIndex3.Text = string.Empty;
                    this.txt0CodNIFDIndex3.Enabled = false;

                    this.txt0CodNIFDIndex4.Text = string.Empty;
                    this.txt0CodNIFDIndex4.Enabled = false;

                    this.txt0CodNIFDIndex5.Text = string.Empty;
                    this.txt0CodNIFDIndex5.Enabled = false;

                    this.txt0CodNIFDIndex6.Text = string.Empty;
                    this.txt0CodNIFDIndex6.Enabled = false;

                    // After the clear, this box stays enabled only if the declarant is filled in,
                    // matching the rule in PreparaPantalla.
                    if (string.IsNullOrEmpty(this.txt0CodNIFDIndex0.Text))
                    {
                        this.txt0CodNIFDIndex2.Enabled = false;
                    }
                    else
                    {
                        this.txt0CodNIFDIndex2.Enabled = true;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same chain rule for box 3: enables box 4, or clears boxes 4 to 6.
        /// </summary>
        private void Txt0CodNIFDIndex3Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (this.txt0CodNIFDIndex3.Text.Length != 0)
                {

                    Hapf00DniNif pDni = new Hapf00DniNif();

                    if (!Hapf00UtilFunciones.ValidarDniRenta(this.txt0CodNIFDIndex3, pDni, this.epResultadoError)) { e.Cancel = true; return; }

                    this.epResultadoError.SetError(this.txt0CodNIFDIndex3, string.Empty);
                    this.txt0CodNIFDIndex3.Text = pDni.DniNif;
                    this.txt0CodNIFDIndex4.Enabled = true;
                }
                else
                {
                    this.txt0CodNIFDIndex4.Text = string.Empty;
                    this.txt0CodNIFDIndex4.Enabled = false;

                    this.txt0CodNIFDIndex5.Text = string.Empty;
                    this.txt0CodNIFDIndex5.Enabled = false;

                    this.txt0CodNIFDIndex6.Text = string.Empty;
                    this.txt0CodNIFDIndex6.Enabled = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same chain rule for box 4: enables box 5, or clears boxes 5 and 6.
        /// </summary>
        private void Txt0CodNIFDIndex4Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (this.txt0CodNIFDIndex4.Text.Length != 0)
                {
                    Hapf00DniNif pDni = new Hapf00DniNif();

                    if (!Hapf00UtilFunciones.ValidarDniRenta(this.txt0CodNIFDIndex4, pDni, this.epResultadoError)) { e.Cancel = true; return; }

                    this.epResultadoError.SetError(this.txt0CodNIFDIndex4, string.Empty);
                    this.txt0CodNIFDIndex4.Text = pDni.DniNif;
                    this.txt0CodNIFDIndex5.Enabled = true;
                }
                else
                {
                    this.txt0CodNIFDIndex5.Text = string.Empty;
                    this.txt0CodNIFDIndex5.Enabled = false;

                    this.txt0CodNIFDIndex6.Text = string.Empty;
                    this.txt0CodNIFDIndex6.Enabled = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same chain rule for box 5: enables box 6, or clears box 6.
        /// </summary>
        private void Txt0CodNIFDIndex5Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (this.txt0CodNIFDIndex5.Text.Length != 0)
                {
                    Hapf00DniNif pDni = new Hapf00DniNif();

                    if (!Hapf00UtilFunciones.ValidarDniRenta(this.txt0CodNIFDIndex5, pDni, this.epResultadoError)) { e.Cancel = true; return; }

                    this.epResultadoError.SetError(this.txt0CodNIFDIndex5, string.Empty);
                    this.txt0CodNIFDIndex5.Text = pDni.DniNif;
                    this.txt0CodNIFDIndex6.Enabled = true;
                }
                else
                {
                    this.txt0CodNIFDIndex6.Text = string.Empty;
                    this.txt0CodNIFDIndex6.Enabled = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Last box in the chain. It only validates and normalises its own value, because there is
        /// nothing after it to enable.
        /// </summary>
        private void Txt0CodNIFDIndex6Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (this.txt0CodNIFDIndex6.Text.Length != 0)
                {
                    Hapf00DniNif pDni = new Hapf00DniNif();

                    if (!Hapf00UtilFunciones.ValidarDniRenta(this.txt0CodNIFDIndex6, pDni, this.epResultadoError)) { e.Cancel = true; return; }

                    this.epResultadoError.SetError(this.txt0CodNIFDIndex6, string.Empty);
                    this.txt0CodNIFDIndex6.Text = pDni.DniNif;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Saves the declarant's key for the restore path in Txt0CodNIFDIndex0Validating.
        /// </summary>
        private void Txt0ClavePIndex0Leave(object sender, EventArgs e)
        {
            this.claveDeclarante = this.txt0ClavePIndex0.Text;
        }

        /// <summary>
        /// Saves the declarant's birth date for the same restore path.
        /// </summary>
        private void Txt0FecNaciIndex0Leave(object sender, EventArgs e)
        {
            this.fecNaciDeclarante = this.txt0FecNaciIndex0.Text;
        }

        /// <summary>
        /// Saves the declarant's ID on entry, before any edit, so a refused clear can put it back.
        /// </summary>
        private void Txt0CodNIFDIndex0Enter(object sender, EventArgs e)
        {
            this.dniDeclarante = this.txt0CodNIFDIndex0.Text;
        }





        #region "Sección de funciones y subrutinas"

        /// <summary>
        /// Resets the screen to its input state. It picks the identification mode, then works out
        /// every enabled flag from the text already in the boxes, so it gives the same result after
        /// the preferences dialog as on first load.
        /// </summary>
        private void PreparaPantalla()
        {
            try
            {
                this.pnlPrecreacionDatosFiscales.Visible = false;

                // Mode 1 hides the user and password row and records TipoAltaEC 2. Any other value
                // shows that row and records TipoAltaEC 1. Continuar uses the same mode value to
                // choose how it calls the service.
                if (FensaFen.Negocio.HAPFParametros.IdentificacionSedeElectronica == 1)
                {
                    this.lblModoIdentificacion.Text = Hapf00Puente.ObtenerLiteral("litModalidadIdentSede") + " " + Hapf00Puente.ObtenerLiteral("litCertificado");
                    this.lblUsuario.Visible = false;
                    this.txt0Usuario.Visible = false;
                    this.lblContrasena.Visible = false;
                    this.txt0Contrasena.Visible = false;
                    this.pnlUsuarioContrasena.Visible = false;
                    Hapf00Declaraciones.TipoAltaEC = 2;
                    this.txt0CodNIFDIndex0.Focus();


                }
                else
                {
                    this.lblModoIdentificacion.Text = Hapf00Puente.ObtenerLiteral("litModalidadIdentSede") + " " + Hapf00Puente.ObtenerLiteral("litUsuarioContrasena");
                    this.lblUsuario.Visible = true;
                    this.txt0Usuario.Visible = true;
                    this.lblContrasena.Visible = true;
                    this.txt0Contrasena.Visible = true;
                    this.pnlUsuarioContrasena.Visible = true;
                    Hapf00Declaraciones.TipoAltaEC = 1;
                    this.txt0Usuario.Focus();
                }

                this.txt0CodNIFDIndex0.Enabled = true;

                // Trim is used here, so an ID made only of spaces counts as empty and locks the
                // declarant's key and date, the spouse row and the first descendant box.
                if (string.IsNullOrEmpty(this.txt0CodNIFDIndex0.Text.Trim()))
                {
                    this.txt0ClavePIndex0.Enabled = false;
                    this.txt0FecNaciIndex0.Activo = false;
                    this.txt0CodNIFDIndex1.Enabled = false;
                    this.txt0ClavePIndex1.Enabled = false;
                    this.txt0FecNaciIndex1.Activo = false;
                    this.txt0CodNIFDIndex2.Enabled = false;
                }
                else
                {
                    this.txt0ClavePIndex0.Enabled = true;
                    this.txt0FecNaciIndex0.Activo = true;
                    this.txt0CodNIFDIndex2.Enabled = true;
                }

                if (string.IsNullOrEmpty(this.txt0CodNIFDIndex1.Text.Trim()))
                {
                    this.txt0ClavePIndex1.Enabled = false;
                    this.txt0FecNaciIndex1.Activo = false;
                }
                else
                {
                    this.txt0ClavePIndex1.Enabled = true;
                    this.txt0FecNaciIndex1.Activo = true;
                }


                // Each descendant box is enabled only when the box before it has text, the same
                // chain rule the Validating handlers keep.
                if (string.IsNullOrEmpty(this.txt0CodNIFDIndex2.Text.Trim())) this.txt0CodNIFDIndex3.Enabled = false; else this.txt0CodNIFDIndex3.Enabled = true;
                if (string.IsNullOrEmpty(this.txt0CodNIFDIndex3.Text.Trim())) this.txt0CodNIFDIndex4.Enabled = false; else this.txt0CodNIFDIndex4.Enabled = true;
                if (string.IsNullOrEmpty(this.txt0CodNIFDIndex4.Text.Trim())) this.txt0CodNIFDIndex5.Enabled = false; else this.txt0CodNIFDIndex5.Enabled = true;
                if (string.IsNullOrEmpty(this.txt0CodNIFDIndex5.Text.Trim())) this.txt0CodNIFDIndex6.Enabled = false; else this.txt0CodNIFDIndex6.Enabled = true;


                this.lblDescargando.Visible = false;
                // Fill docking lets the main layout stretch with the hosting frame.
                this.tlpPrincipal.Dock = DockStyle.Fill;
 
                
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Clears the folder number, unblocks the menu and loads the frame's menu entry 32767 on
        /// the calling form. It then resets TipoAltaEC to 0, so no identification mode carries
        /// over.
        /// </summary>
        private void Cancelar()
        {
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.numCar = string.Empty;
                Hapf00UtilFunciones.BloqMenu(this, false);
                Hapf00UtilFunciones.CargarMarco(this.FormLlamante, 32767, new object[0]);
                Hapf00Declaraciones.TipoAltaEC = 0;
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Runs the checks in a fixed order and returns false at the first one that fails, after
        /// showing its message and focusing the field to fix. Credentials are checked only when the
        /// mode is exactly 2. At least one of declarant or spouse is required. A key without a
        /// date, or a date without a key, is rejected per row. For example, declarant key "abc"
        /// with an empty date gives message 536 naming the declarant's ID.
        /// </summary>
        private bool ValidarEntradaPrecreacion()
        {
            try
            {
                if (FensaFen.Negocio.HAPFParametros.IdentificacionSedeElectronica == 2 && (string.IsNullOrEmpty(this.txt0Usuario.Text.Trim()) || string.IsNullOrEmpty(this.txt0Contrasena.Text.Trim())))
                {
                    Hapf00UtilFunciones.MsgError(187);
                    this.txt0Usuario.Focus();
                    
                    return false;
                }
                else if (string.IsNullOrEmpty(this.txt0CodNIFDIndex0.Text.Trim()) && string.IsNullOrEmpty(this.txt0CodNIFDIndex1.Text.Trim()))
                {
                    Hapf00UtilFunciones.MsgError(535);
                    this.txt0CodNIFDIndex0.Focus();
                    
                    return false;
                }
                else if (!string.IsNullOrEmpty(this.txt0ClavePIndex0.Text.Trim()) && string.IsNullOrEmpty(this.txt0FecNaciIndex0.Text.Trim()))
                {
                    Hapf00UtilFunciones.MsgError(536, this.txt0CodNIFDIndex0.Text.Trim());
                    this.txt0FecNaciIndex0.Focus();
                    
                    return false;
                }
                else if (!string.IsNullOrEmpty(this.txt0ClavePIndex1.Text.Trim()) && string.IsNullOrEmpty(this.txt0FecNaciIndex1.Text.Trim())) 
                {
                    Hapf00UtilFunciones.MsgError(536, this.txt0CodNIFDIndex1.Text.Trim());
                    this.txt0FecNaciIndex1.Focus();
                    
                    return false;
                }
                else if (string.IsNullOrEmpty(this.txt0ClavePIndex0.Text.Trim()) && !string.IsNullOrEmpty(this.txt0FecNaciIndex0.Text.Trim()))
                {
                    Hapf00UtilFunciones.MsgError(537, this.txt0CodNIFDIndex0.Text.Trim());
                    this.txt0ClavePIndex0.Focus();
                    
                    return false;
                }
                else if (string.IsNullOrEmpty(this.txt0ClavePIndex1.Text.Trim()) && !string.IsNullOrEmpty(this.txt0FecNaciIndex1.Text.Trim()))
                {
                    Hapf00UtilFunciones.MsgError(537, this.txt0CodNIFDIndex1.Text.Trim());
                    this.txt0ClavePIndex1.Focus();
                    
                    return false;
                }
                else if (string.IsNullOrEmpty(this.txt0ClavePIndex0.Text.Trim()) 
                         && string.IsNullOrEmpty(this.txt0FecNaciIndex0.Text.Trim()) 
                         && string.IsNullOrEmpty(this.txt0ClavePIndex1.Text.Trim()) 
                         && string.IsNullOrEmpty(this.txt0FecNaciIndex1.Text.Trim()))
                {
                    // All four key and date fields are empty: focus goes to the declarant's key if
                    // it is enabled, otherwise to the spouse's key.
                    Hapf00UtilFunciones.MsgError(538);
                    if (this.txt0ClavePIndex0.Enabled) this.txt0ClavePIndex0.Focus(); else this.txt0ClavePIndex1.Focus();
                    return false;
                }
                else if ((!string.IsNullOrEmpty(this.txt0CodNIFDIndex0.Text.Trim()) && (string.IsNullOrEmpty(this.txt0ClavePIndex0.Text.Trim()) || string.IsNullOrEmpty(this.txt0FecNaciIndex0.Text.Trim())))
                          || (!string.IsNullOrEmpty(this.txt0CodNIFDIndex1.Text.Trim()) && (string.IsNullOrEmpty(this.txt0ClavePIndex1.Text.Trim()) || string.IsNullOrEmpty(this.txt0FecNaciIndex1.Text.Trim()))))
                {
                    // Catches an ID entered with its key and date both missing in that row, the
                    // one combination the per-row checks above leave through.
                    Hapf00UtilFunciones.MsgError(539);
                    if (this.txt0ClavePIndex0.Enabled) this.txt0ClavePIndex0.Focus(); else this.txt0ClavePIndex1.Focus();
                    return false;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return true;
        }

        /// <summary>
        /// Download flow. After validation it sends every entered person to SWAntecedentes:
        /// declarant with relation 1, spouse with relation 2, each with key and formatted birth
        /// date, and descendants with relation Index+1 and no key. It then checks the returned
        /// files and duplicates, stores the credentials and rebuilds the list with person numbers
        /// for the family records. The finally block resets the cursor and the download label on
        /// every exit, including the early returns.
        /// </summary>
        private void Continuar()
        {
            try
            {
                HAPF00.Negocio.HAPF00SalidaSwAntecedentes swAntecedentes = new HAPF00.Negocio.HAPF00SalidaSwAntecedentes();
                Collection<HAPF00.Negocio.HAPF00Contribuyente> listaContribuyentes = new Collection<HAPF00.Negocio.HAPF00Contribuyente>();
                HAPF00.Negocio.HAPF00Contribuyente pContri = new HAPF00.Negocio.HAPF00Contribuyente();


                if (this.ValidarEntradaPrecreacion())
                {
                    Hapf00UtilFunciones.CursorEspera();
                    // Refresh paints the label at once; the service call that follows runs on this
                    // thread and would block repainting.
                    this.lblDescargando.Visible = true;
                    this.lblDescargando.Refresh();
                    if (!string.IsNullOrEmpty(this.txt0CodNIFDIndex0.Text.Trim()))
                    {
                        pContri = new HAPF00.Negocio.HAPF00Contribuyente();
                        pContri.Dni = this.txt0CodNIFDIndex0.Text.Trim();
                        pContri.CodRel = 1;
                        pContri.Password = this.txt0ClavePIndex0.Text;

                        if (Hapf00Declaraciones.ESEuskera)
                        {
                            // The birth date text is parsed with Convert.ToDateTime and formatted
                            // by language. For 5 March 1980, Euskera gives "1980-03-05" and
                            // otherwise "05-03-1980".
                            pContri.FecNac = string.Format(CultureInfo.CurrentCulture, "{0:yyyy-MM-dd}", Convert.ToDateTime(this.txt0FecNaciIndex0.Text).Date);
                        }
                        else
                        {
                            pContri.FecNac = string.Format(CultureInfo.CurrentCulture, "{0:dd-MM-yyyy}", Convert.ToDateTime(this.txt0FecNaciIndex0.Text).Date);
                        }

                        listaContribuyentes.Add(pContri);
                    }

                    if (!string.IsNullOrEmpty(this.txt0CodNIFDIndex1.Text.Trim()))
                    {
                        pContri = new HAPF00.Negocio.HAPF00Contribuyente();
                        pContri.Dni = this.txt0CodNIFDIndex1.Text.Trim();
                        pContri.CodRel = 2;
                        pContri.Password = this.txt0ClavePIndex1.Text;

                        if (Hapf00Declaraciones.ESEuskera)
                        {
                            pContri.FecNac = string.Format(CultureInfo.CurrentCulture, "{0:yyyy-MM-dd}", Convert.ToDateTime(this.txt0FecNaciIndex1.Text).Date);
                        }
                        else
                        {
                            pContri.FecNac = string.Format(CultureInfo.CurrentCulture, "{0:dd-MM-yyyy}", Convert.ToDateTime(this.txt0FecNaciIndex1.Text).Date);
                        }

                        listaContribuyentes.Add(pContri);
                    }
                }
                else
                {
                    return; 
                }

                foreach (TextBoxConFormato tb in arrayCodNIFD)
                {
                    // Index above 1 picks only the descendant boxes; declarant and spouse were
                    // already added with their keys.
                    if (!string.IsNullOrEmpty(tb.Text)&&tb.Index>1)
                    {
                        pContri = new HAPF00.Negocio.HAPF00Contribuyente();
                        pContri.Dni = tb.Text;
                        pContri.CodRel = (short)(tb.Index + 1);
                        listaContribuyentes.Add(pContri);
                    }
                }

                //Miramos el perfil de inicio de sesión
                if (FensaFen.Negocio.HAPFParametros.IdentificacionSedeElectronica == 1) swAntecedentes = Hapf00UtilFunciones.SWAntecedentes(listaContribuyentes, 2, string.Empty, string.Empty, false, string.Empty, false, false, false, "S");
                else swAntecedentes = Hapf00UtilFunciones.SWAntecedentes(listaContribuyentes, 3, this.txt0Usuario.Text, this.txt0Contrasena.Text, false, string.Empty, false, false, false, "S");
                // A failed call stops here. Its ResultadoSW is shown as a message only when it is
                // non-zero, and focus goes back to the user box if that box is visible.
                if (!swAntecedentes.TodoOk)
                {

                    Hapf00UtilFunciones.CursorDefecto();
                    this.lblDescargando.Visible = false;

                    if (swAntecedentes.ResultadoSW != 0)
                    {

                        Hapf00UtilFunciones.MsgError(swAntecedentes.ResultadoSW);
                    }


                    if (this.txt0Usuario.Visible) this.txt0Usuario.Focus();
                    return;
                }

                //Validación de existencia de ficheros
                if (!this.ComprobarExistenFicheros())
                {
                    Hapf00UtilFunciones.CursorDefecto();
                    this.lblDescargando.Visible = false;
                    return;
                }

                if (!this.ComprobarDatos())
                {
                    Hapf00UtilFunciones.CursorDefecto();
                    this.lblDescargando.Visible = false;
                    this.txt0CodNIFDIndex0.Focus();
                    return;
                }


                Hapf00Declaraciones.CodTecnico = string.Empty;
                Hapf00Declaraciones.TecnicoEC = this.txt0Usuario.Text.Trim();
                Hapf00Declaraciones.ClaveEC = this.txt0Contrasena.Text.Trim();


                listaContribuyentes = new Collection<HAPF00.Negocio.HAPF00Contribuyente>();
                pContri = new HAPF00.Negocio.HAPF00Contribuyente();

                // numPer counts descendants only, so they get consecutive numbers from 3 in box
                // order. With boxes whose Index is 0, 2 and 5 filled, the entries get NumPer 1, 3,
                // 4 and CodRel 1, 3, 6.
                short numPer = 0;
                foreach (TextBoxConFormato tb in arrayCodNIFD)
                {
                    if (!string.IsNullOrEmpty(tb.Text))
                    {
                        pContri = new HAPF00.Negocio.HAPF00Contribuyente();
                        pContri.CodRel = (short)(tb.Index + 1);
                        pContri.Dni = tb.Text;
                        if (tb.Index == 0)
                            pContri.NumPer = (short)1;
                        else if (tb.Index == 1) 
                            pContri.NumPer = (short)2;
                        else
                        {
                            pContri.NumPer = Convert.ToInt16(3 + numPer, CultureInfo.InvariantCulture);
                            numPer++;
                        }

                        listaContribuyentes.Add(pContri);
                        
                    }
                }
                //Forzamos a que SIEMPRE se empieza con unidad familiar (carpeta)
                Hapf00Declaraciones.Carpeta00.estado.numCar = "11111111111111111";
                //Hay que crear registros de FA y si hay segundo registro de CP.
                Hapf00UtilFunciones.CrearRegistrosFA(listaContribuyentes, !string.IsNullOrEmpty(this.txt0CodNIFDIndex1.Text), this.txt0CodNIFDIndex0.Text, this.txt0CodNIFDIndex1.Text);
                // txt0DNIFIndex0 is the hidden box that ComprobarExistenFicheros fills with the
                // first of declarant or spouse.
                Hapf00UtilFunciones.CrearRegistroCP(this.txt0DNIFIndex0.Text);
                Hapf00Declaraciones.ListaContribuyentes = Hapf00Puente.GenerarListaContribuyentes();

                // Hiding the input panels and showing the information panel is what switches
                // BtnSiguienteClick to its second step.
                this.pnlDescripcion.Visible = false;
                this.pnlModoIdentificacion.Visible = false;
                this.pnlContribuyemtes.Visible = false;
                this.tlpAyuda.Visible = false;

                this.pnlPrecreacionDatosFiscales.Visible = true;

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Hapf00UtilFunciones.CursorDefecto();
                this.lblDescargando.Visible = false;
            }
        }

        /// <summary>
        /// Handles declarant then spouse. An ID that ValidarDniCif reports as badly formed,
        /// duplicated or not found gives message 85 and focus on that box. Otherwise the dniAux and
        /// tipoDoc values returned by reference are passed to ValidarFicheroAntecedentes. On
        /// success the first present of the two IDs is copied into the hidden box used by
        /// Continuar.
        /// </summary>
        private bool ComprobarExistenFicheros()
        {
            bool hayCampo;
            string dniAux = string.Empty;
            string apellidosAux = string.Empty;
            string nombreEl    = string.Empty;
            string tipoDoc     = string.Empty;

            try
            {
                
 
                //Para cada Contribuyente.
                hayCampo = !string.IsNullOrEmpty(this.txt0CodNIFDIndex0.Text);
                if (hayCampo)
                {
                    if (HAPF00.Utilidades.Hapf00UtilFuncionesGenerales.ValidarDniCif(this.txt0CodNIFDIndex0.Text, ref dniAux, ref apellidosAux, ref nombreEl    , ref tipoDoc) == (int)enumConsultaFichero.MalFormado
                       || HAPF00.Utilidades.Hapf00UtilFuncionesGenerales.ValidarDniCif(this.txt0CodNIFDIndex0.Text, ref dniAux, ref apellidosAux, ref nombreEl    , ref tipoDoc) == (int)enumConsultaFichero.Duplicado
                       || HAPF00.Utilidades.Hapf00UtilFuncionesGenerales.ValidarDniCif(this.txt0CodNIFDIndex0.Text, ref dniAux, ref apellidosAux, ref nombreEl    , ref tipoDoc) == (int)enumConsultaFichero.NoExistente)
                    {
                        Hapf00UtilFunciones.MsgError(85);
                        txt0CodNIFDIndex0.Focus();
                        return false;
                    }

                    // dniAux and tipoDoc are filled by the ValidarDniCif calls just above, so this
                    // check must follow them.
                    if (!Hapf00UtilFunciones.ValidarFicheroAntecedentes(dniAux, tipoDoc, true)) { return false; }
                }

                hayCampo = !string.IsNullOrEmpty(this.txt0CodNIFDIndex1.Text);
                if (hayCampo)
                {
                    if (HAPF00.Utilidades.Hapf00UtilFuncionesGenerales.ValidarDniCif(this.txt0CodNIFDIndex1.Text, ref dniAux, ref apellidosAux, ref nombreEl, ref tipoDoc) == (int)enumConsultaFichero.MalFormado
                       || HAPF00.Utilidades.Hapf00UtilFuncionesGenerales.ValidarDniCif(this.txt0CodNIFDIndex1.Text, ref dniAux, ref apellidosAux, ref nombreEl, ref tipoDoc) == (int)enumConsultaFichero.Duplicado
                       || HAPF00.Utilidades.Hapf00UtilFuncionesGenerales.ValidarDniCif(this.txt0CodNIFDIndex1.Text, ref dniAux, ref apellidosAux, ref nombreEl, ref tipoDoc) == (int)enumConsultaFichero.NoExistente)
                    {
                        Hapf00UtilFunciones.MsgError(85);
                        txt0CodNIFDIndex1.Focus();
                        return false;
                    }

                    if (!Hapf00UtilFunciones.ValidarFicheroAntecedentes(dniAux, tipoDoc, true)) { return false; }
                }

                //Para el DNI ; me quedo con el primero.
                if (!string.IsNullOrEmpty(this.txt0CodNIFDIndex0.Text))
                    this.txt0DNIFIndex0.Text = this.txt0CodNIFDIndex0.Text;
                else if (!string.IsNullOrEmpty(this.txt0CodNIFDIndex1.Text))
                    this.txt0DNIFIndex0.Text = this.txt0CodNIFDIndex1.Text;
            }
            catch (Exception)
            {
                throw;
            }

            return true;
        }

        /// <summary>
        /// Returns false for the cases below but keeps checking, so more than one message can
        /// appear. Any exception is passed to the shared error handler, and the result so far is
        /// returned.
        /// </summary>
        private bool ComprobarDatos()
        {
            bool correcto = true;

            try
            {
                // Without declarant and spouse, exactly one descendant is accepted: zero fails
                // with no message, and two or more fail with message 16.
                if (string.IsNullOrEmpty(this.txt0CodNIFDIndex0.Text) && string.IsNullOrEmpty(this.txt0CodNIFDIndex1.Text))
                {
                    short otrosCuentan = 0;
                    foreach (TextBoxConFormato tb in this.arrayCodNIFD)
                    {
                        if (tb.Index >= 2 && !string.IsNullOrEmpty(tb.Text))
                        {
                            otrosCuentan++;
                        }
                    }

                    if (otrosCuentan == 0) correcto = false;
                    else if (otrosCuentan > 1)
                    {
                        Hapf00UtilFunciones.MsgError(16);
                        correcto = false;
                    }
                }

                // Each filled box is compared, trimmed, with those before it in array order. A
                // repeat shows message 210 and fails; the scan still goes on through the remaining
                // boxes.
                Collection<string> listaDnis = new Collection<string>();
                foreach (TextBoxConFormato tb in this.arrayCodNIFD)
                {
                    if (!string.IsNullOrEmpty(tb.Text))
                    {
                        foreach (string dni in listaDnis)
                        {
                            if (tb.Text.Trim() == dni)
                            {
                                Hapf00UtilFunciones.MsgError(210);
                                correcto = false;
                                break;
                            }
                        }

                        listaDnis.Add(tb.Text.Trim());
                    }
                }

            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }

            return correcto;
        }

        /// <summary>
        /// Clears and locks every field except the declarant ID. It does not go through the
        /// Validating handlers, so it clears the whole descendant chain itself, then moves focus to
        /// Siguiente.
        /// </summary>
        private void BloquearCampos()
        {
            this.txt0FecNaciIndex0.Text = string.Empty;
            this.txt0FecNaciIndex0.Activo = false;
            this.txt0ClavePIndex0.Text = string.Empty;
            this.txt0ClavePIndex0.Enabled = false;
            this.txt0CodNIFDIndex1.Text = string.Empty;
            this.txt0CodNIFDIndex1.Enabled = false;
            this.txt0FecNaciIndex1.Text = string.Empty;
            this.txt0FecNaciIndex1.Activo = false;
            this.txt0ClavePIndex1.Text = string.Empty;
            this.txt0ClavePIndex1.Enabled = false;
            this.txt0CodNIFDIndex2.Enabled = false;
            this.txt0CodNIFDIndex2.Text = string.Empty;
            this.txt0CodNIFDIndex3.Enabled = false;
            this.txt0CodNIFDIndex3.Text = string.Empty;
            this.txt0CodNIFDIndex4.Enabled = false;
            this.txt0CodNIFDIndex4.Text = string.Empty;
            this.txt0CodNIFDIndex5.Enabled = false;
            this.txt0CodNIFDIndex5.Text = string.Empty;
            this.txt0CodNIFDIndex6.Enabled = false;
            this.txt0CodNIFDIndex6.Text = string.Empty;
            this.btnSiguiente.Focus();
        }
        #endregion


        /// <summary>
        /// Releases the designer components before the base frame's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. It places the sections in the main grid rows: description 1,
        /// identification 3, taxpayers 4, information panel 5, buttons 6, help 7 and download label
        /// 8. ID and user boxes take 9 characters and key and password boxes 8. Key and password
        /// are masked, the ID box placed at row 3, column 0 is hidden, and the event handlers above
        /// are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HAPF00004LecturaDnisGestBan));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.pnlPrecreacionDatosFiscales = new System.Windows.Forms.Panel();
            this.tlpPrecreacionDatosFiscales = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.lblNota1 = new HAPF00.Presentacion.LabelConFormato();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.lblNota2 = new HAPF00.Presentacion.LabelConFormato();
            this.lblNota3 = new HAPF00.Presentacion.LabelConFormato();
            this.lblNota4 = new HAPF00.Presentacion.LabelConFormato();
            this.lblNota5 = new HAPF00.Presentacion.LabelConFormato();
            this.lblNota6 = new HAPF00.Presentacion.LabelConFormato();
            this.pnlDescripcion = new System.Windows.Forms.Panel();
            this.tlpDescripcion = new System.Windows.Forms.TableLayoutPanel();
            this.lblDescripcion = new HAPF00.Presentacion.LabelConFormato();
            this.pnlContribuyemtes = new System.Windows.Forms.Panel();
            this.tlpContribuyentes = new System.Windows.Forms.TableLayoutPanel();
            this.lblMensaje = new HAPF00.Presentacion.LabelConFormato();
            this.labelConFormato7 = new HAPF00.Presentacion.LabelConFormato();
            this.labelConFormato6 = new HAPF00.Presentacion.LabelConFormato();
            this.labelConFormato5 = new HAPF00.Presentacion.LabelConFormato();
            this.labelConFormato3 = new HAPF00.Presentacion.LabelConFormato();
            this.labelConFormato2 = new HAPF00.Presentacion.LabelConFormato();
            this.labelConFormato1 = new HAPF00.Presentacion.LabelConFormato();
            this.lblDeclarante1 = new HAPF00.Presentacion.LabelConFormato();
            this.lblDatosContribuyentes = new HAPF00.Presentacion.LabelConFormato();
            this.lblNIF = new HAPF00.Presentacion.LabelConFormato();
            this.lblNIF2 = new HAPF00.Presentacion.LabelConFormato();
            this.lblClave = new HAPF00.Presentacion.LabelConFormato();
            this.lblFecNaci = new HAPF00.Presentacion.LabelConFormato();
            this.txt0CodNIFDIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0CodNIFDIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0CodNIFDIndex2 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0CodNIFDIndex3 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0CodNIFDIndex4 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0CodNIFDIndex5 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0CodNIFDIndex6 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0ClavePIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0ClavePIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0FecNaciIndex1 = new HAPF00.Presentacion.ControlFecha(this.components);
            this.txt0FecNaciIndex0 = new HAPF00.Presentacion.ControlFecha(this.components);
            this.txt0DNIFIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.pnlBotones = new System.Windows.Forms.Panel();
            this.tlpBotones = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.btnSiguiente = new HAPF00.Presentacion.BotonConFormato();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.btnAnterior = new HAPF00.Presentacion.BotonConFormato();
            this.pnlModoIdentificacion = new System.Windows.Forms.Panel();
            this.tlpModoIdentificacion = new System.Windows.Forms.TableLayoutPanel();
            this.tlpVerMas = new System.Windows.Forms.TableLayoutPanel();
            this.btnVerMas = new HAPF00.Presentacion.BotonConFormato();
            this.lblVerMas = new HAPF00.Presentacion.LabelConFormato();
            this.lblModoIdentificacion = new HAPF00.Presentacion.LabelConFormato();
            this.pnlUsuarioContrasena = new System.Windows.Forms.Panel();
            this.tlpUsuarioContrasena = new System.Windows.Forms.TableLayoutPanel();
            this.txt0Contrasena = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblContrasena = new HAPF00.Presentacion.LabelConFormato();
            this.txt0Usuario = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblUsuario = new HAPF00.Presentacion.LabelConFormato();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCambiar = new HAPF00.Presentacion.BotonConFormato();
            this.lblDescargando = new HAPF00.Presentacion.LabelConFormato();
            this.tlpAyuda = new System.Windows.Forms.TableLayoutPanel();
            this.btnAyuda = new HAPF00.Presentacion.BotonConFormato();
            this.lblParrafo3 = new HAPF00.Presentacion.LabelConFormato();
            this.epResultadoError = new HAPF00.Presentacion.ErrorProviderConFormato(this.components);
            this.tlpPrincipal.SuspendLayout();
            this.pnlPrecreacionDatosFiscales.SuspendLayout();
            this.tlpPrecreacionDatosFiscales.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.pnlDescripcion.SuspendLayout();
            this.tlpDescripcion.SuspendLayout();
            this.pnlContribuyemtes.SuspendLayout();
            this.tlpContribuyentes.SuspendLayout();
            this.pnlBotones.SuspendLayout();
            this.tlpBotones.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.pnlModoIdentificacion.SuspendLayout();
            this.tlpModoIdentificacion.SuspendLayout();
            this.tlpVerMas.SuspendLayout();
            this.pnlUsuarioContrasena.SuspendLayout();
            this.tlpUsuarioContrasena.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.tlpAyuda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpPrincipal.ColumnCount = 4;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.Controls.Add(this.pnlPrecreacionDatosFiscales, 2, 5);
            this.tlpPrincipal.Controls.Add(this.pnlDescripcion, 2, 1);
            this.tlpPrincipal.Controls.Add(this.pnlContribuyemtes, 2, 4);
            this.tlpPrincipal.Controls.Add(this.pnlBotones, 2, 6);
            this.tlpPrincipal.Controls.Add(this.pnlModoIdentificacion, 2, 3);
            this.tlpPrincipal.Controls.Add(this.lblDescargando, 2, 8);
            this.tlpPrincipal.Controls.Add(this.tlpAyuda, 2, 7);
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 9;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlpPrincipal.Size = new System.Drawing.Size(1007, 1200);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // pnlPrecreacionDatosFiscales
            // 
            this.pnlPrecreacionDatosFiscales.Controls.Add(this.tlpPrecreacionDatosFiscales);
            this.pnlPrecreacionDatosFiscales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrecreacionDatosFiscales.Location = new System.Drawing.Point(16, 476);
            this.pnlPrecreacionDatosFiscales.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrecreacionDatosFiscales.Name = "pnlPrecreacionDatosFiscales";
            this.pnlPrecreacionDatosFiscales.Size = new System.Drawing.Size(984, 500);
            this.pnlPrecreacionDatosFiscales.TabIndex = 147;
            // 
            // tlpPrecreacionDatosFiscales
            // 
            this.tlpPrecreacionDatosFiscales.ColumnCount = 4;
            this.tlpPrecreacionDatosFiscales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPrecreacionDatosFiscales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpPrecreacionDatosFiscales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlpPrecreacionDatosFiscales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPrecreacionDatosFiscales.Controls.Add(this.tableLayoutPanel6, 1, 6);
            this.tlpPrecreacionDatosFiscales.Controls.Add(this.tableLayoutPanel4, 1, 4);
            this.tlpPrecreacionDatosFiscales.Controls.Add(this.lblNota1, 2, 1);
            this.tlpPrecreacionDatosFiscales.Controls.Add(this.tableLayoutPanel1, 1, 1);
            this.tlpPrecreacionDatosFiscales.Controls.Add(this.tableLayoutPanel2, 1, 2);
            this.tlpPrecreacionDatosFiscales.Controls.Add(this.tableLayoutPanel3, 1, 3);
            this.tlpPrecreacionDatosFiscales.Controls.Add(this.tableLayoutPanel5, 1, 5);
            this.tlpPrecreacionDatosFiscales.Controls.Add(this.lblNota2, 2, 2);
            this.tlpPrecreacionDatosFiscales.Controls.Add(this.lblNota3, 2, 3);
            this.tlpPrecreacionDatosFiscales.Controls.Add(this.lblNota4, 2, 4);
            this.tlpPrecreacionDatosFiscales.Controls.Add(this.lblNota5, 2, 5);
            this.tlpPrecreacionDatosFiscales.Controls.Add(this.lblNota6, 2, 6);
            this.tlpPrecreacionDatosFiscales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrecreacionDatosFiscales.Location = new System.Drawing.Point(0, 0);
            this.tlpPrecreacionDatosFiscales.Name = "tlpPrecreacionDatosFiscales";
            this.tlpPrecreacionDatosFiscales.RowCount = 8;
            this.tlpPrecreacionDatosFiscales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPrecreacionDatosFiscales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpPrecreacionDatosFiscales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpPrecreacionDatosFiscales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpPrecreacionDatosFiscales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpPrecreacionDatosFiscales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpPrecreacionDatosFiscales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpPrecreacionDatosFiscales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPrecreacionDatosFiscales.Size = new System.Drawing.Size(984, 500);
            this.tlpPrecreacionDatosFiscales.TabIndex = 0;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 3;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Controls.Add(this.pictureBox6, 1, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(20, 400);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 3;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(94, 76);
            this.tableLayoutPanel6.TabIndex = 148;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(35, 26);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(23, 24);
            this.pictureBox6.TabIndex = 0;
            this.pictureBox6.TabStop = false;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.pictureBox4, 1, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(20, 248);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(94, 76);
            this.tableLayoutPanel4.TabIndex = 148;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(35, 26);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(23, 24);
            this.pictureBox4.TabIndex = 0;
            this.pictureBox4.TabStop = false;
            // 
            // lblNota1
            // 
            this.lblNota1.BackColor = System.Drawing.Color.Transparent;
            this.lblNota1.Bloqueado = false;
            this.tlpPrecreacionDatosFiscales.SetColumnSpan(this.lblNota1, 2);
            this.lblNota1.Euskera = "Hurrengo pantailan, Egoitza Elektronikotik behera kargatu dituzun datu fiskalak ag" +
                "ertzen dira.";
            this.lblNota1.Font = new System.Drawing.Font("Roboto", 11F);
            this.lblNota1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblNota1.Location = new System.Drawing.Point(117, 20);
            this.lblNota1.Name = "lblNota1";
            this.lblNota1.Obligatorio = false;
            this.lblNota1.Size = new System.Drawing.Size(838, 76);
            this.lblNota1.TabIndex = 144;
            this.lblNota1.Text = "En la siguiente pantalla se muestran los Datos Fiscales que se ha descargado de la" +
                " Sede Electrónica.";
            this.lblNota1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(20, 20);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(94, 76);
            this.tableLayoutPanel1.TabIndex = 145;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(35, 26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(23, 24);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.pictureBox2, 1, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(20, 96);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(94, 76);
            this.tableLayoutPanel2.TabIndex = 146;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(35, 26);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(23, 24);
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.pictureBox3, 1, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(20, 172);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(94, 76);
            this.tableLayoutPanel3.TabIndex = 147;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(35, 26);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(23, 24);
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Controls.Add(this.pictureBox5, 1, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(20, 324);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 3;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(94, 76);
            this.tableLayoutPanel5.TabIndex = 149;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(35, 26);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(23, 24);
            this.pictureBox5.TabIndex = 0;
            this.pictureBox5.TabStop = false;
            // 
            // lblNota2
            // 
            this.lblNota2.BackColor = System.Drawing.Color.Transparent;
            this.lblNota2.Bloqueado = false;
            this.tlpPrecreacionDatosFiscales.SetColumnSpan(this.lblNota2, 2);
            this.lblNota2.Euskera = "Kolore berdez azaltzen diren datuak, programak gero zure aitorpenean kargatuko du" +
                "tenak dira.";
            this.lblNota2.Font = new System.Drawing.Font("Roboto", 11F);
            this.lblNota2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblNota2.Location = new System.Drawing.Point(117, 96);
            this.lblNota2.Name = "lblNota2";
            this.lblNota2.Obligatorio = false;
            this.lblNota2.Size = new System.Drawing.Size(838, 76);
            this.lblNota2.TabIndex = 150;
            this.lblNota2.Text = "Los datos que se muestran en color verde son los que el programa cargará posterio" +
                "rmente en su declaración.";
            this.lblNota2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNota3
            // 
            this.lblNota3.BackColor = System.Drawing.Color.Transparent;
            this.lblNota3.Bloqueado = false;
            this.tlpPrecreacionDatosFiscales.SetColumnSpan(this.lblNota3, 2);
            this.lblNota3.Euskera = resources.GetString("lblNota3.Euskera");
            this.lblNota3.Font = new System.Drawing.Font("Roboto", 11F);
            this.lblNota3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblNota3.Location = new System.Drawing.Point(117, 172);
            this.lblNota3.Name = "lblNota3";
            this.lblNota3.Obligatorio = false;
            this.lblNota3.Size = new System.Drawing.Size(838, 76);
            this.lblNota3.TabIndex = 151;
            this.lblNota3.Text = resources.GetString("lblNota3.Text");
            this.lblNota3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNota4
            // 
            this.lblNota4.BackColor = System.Drawing.Color.Transparent;
            this.lblNota4.Bloqueado = false;
            this.tlpPrecreacionDatosFiscales.SetColumnSpan(this.lblNota4, 2);
            this.lblNota4.Euskera = "Ondoren, zure aitorpenean kargatu daitezkeen modulu desberdinak azaltzen dira. Er" +
                "antsi nahi dituzun moduluak aukeratu beharko dituzu, esaterako: Familia datuak, " +
                "kapital higikorraren etekinak, etab.";
            this.lblNota4.Font = new System.Drawing.Font("Roboto", 11F);
            this.lblNota4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblNota4.Location = new System.Drawing.Point(117, 248);
            this.lblNota4.Name = "lblNota4";
            this.lblNota4.Obligatorio = false;
            this.lblNota4.Size = new System.Drawing.Size(838, 76);
            this.lblNota4.TabIndex = 152;
            this.lblNota4.Text = resources.GetString("lblNota4.Text");
            this.lblNota4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNota5
            // 
            this.lblNota5.BackColor = System.Drawing.Color.Transparent;
            this.lblNota5.Bloqueado = false;
            this.tlpPrecreacionDatosFiscales.SetColumnSpan(this.lblNota5, 2);
            this.lblNota5.Euskera = resources.GetString("lblNota5.Euskera");
            this.lblNota5.Font = new System.Drawing.Font("Roboto", 11F);
            this.lblNota5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblNota5.Location = new System.Drawing.Point(117, 324);
            this.lblNota5.Name = "lblNota5";
            this.lblNota5.Obligatorio = false;
            this.lblNota5.Size = new System.Drawing.Size(838, 76);
            this.lblNota5.TabIndex = 153;
            this.lblNota5.Text = resources.GetString("lblNota5.Text");
            this.lblNota5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNota6
            // 
            this.lblNota6.BackColor = System.Drawing.Color.Transparent;
            this.lblNota6.Bloqueado = false;
            this.tlpPrecreacionDatosFiscales.SetColumnSpan(this.lblNota6, 2);
            this.lblNota6.Euskera = "Ekitaldian zehar egoera zibilean aldaketaren bat gertatu bada, familia unitateko " +
                "datuak EZ dira aitorpenera ekarriko. Datuak eskuz sartu beharko dira.";
            this.lblNota6.Font = new System.Drawing.Font("Roboto", 11F);
            this.lblNota6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblNota6.Location = new System.Drawing.Point(117, 400);
            this.lblNota6.Name = "lblNota6";
            this.lblNota6.Obligatorio = false;
            this.lblNota6.Size = new System.Drawing.Size(838, 76);
            this.lblNota6.TabIndex = 154;
            this.lblNota6.Text = resources.GetString("lblNota6.Text");
            this.lblNota6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlDescripcion
            // 
            this.pnlDescripcion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDescripcion.Controls.Add(this.tlpDescripcion);
            this.pnlDescripcion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDescripcion.Location = new System.Drawing.Point(19, 16);
            this.pnlDescripcion.Name = "pnlDescripcion";
            this.pnlDescripcion.Size = new System.Drawing.Size(978, 49);
            this.pnlDescripcion.TabIndex = 0;
            // 
            // tlpDescripcion
            // 
            this.tlpDescripcion.ColumnCount = 2;
            this.tlpDescripcion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 85.04274F));
            this.tlpDescripcion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.95726F));
            this.tlpDescripcion.Controls.Add(this.lblDescripcion, 0, 0);
            this.tlpDescripcion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDescripcion.Location = new System.Drawing.Point(0, 0);
            this.tlpDescripcion.Name = "tlpDescripcion";
            this.tlpDescripcion.RowCount = 1;
            this.tlpDescripcion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDescripcion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpDescripcion.Size = new System.Drawing.Size(976, 47);
            this.tlpDescripcion.TabIndex = 0;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.BackColor = System.Drawing.Color.Transparent;
            this.lblDescripcion.Bloqueado = false;
            this.lblDescripcion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescripcion.Euskera = resources.GetString("lblDescripcion.Euskera");
            this.lblDescripcion.Font = new System.Drawing.Font("Roboto", 11F);
            this.lblDescripcion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDescripcion.Location = new System.Drawing.Point(3, 0);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Obligatorio = false;
            this.lblDescripcion.Size = new System.Drawing.Size(824, 47);
            this.lblDescripcion.TabIndex = 0;
            this.lblDescripcion.Text = "Le ayudamos a confeccionar la declaración de la renta de los contribuyentes incor" +
                "porando los Datos Fiscales disponibles, al día de hoy, en los ficheros de la Hac" +
                "ienda Foral.";
            this.lblDescripcion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlContribuyemtes
            // 
            this.pnlContribuyemtes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlContribuyemtes.Controls.Add(this.tlpContribuyentes);
            this.pnlContribuyemtes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContribuyemtes.Location = new System.Drawing.Point(19, 228);
            this.pnlContribuyemtes.Name = "pnlContribuyemtes";
            this.pnlContribuyemtes.Size = new System.Drawing.Size(978, 245);
            this.pnlContribuyemtes.TabIndex = 2;
            // 
            // tlpContribuyentes
            // 
            this.tlpContribuyentes.ColumnCount = 8;
            this.tlpContribuyentes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpContribuyentes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpContribuyentes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpContribuyentes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpContribuyentes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpContribuyentes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpContribuyentes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpContribuyentes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpContribuyentes.Controls.Add(this.lblMensaje, 0, 1);
            this.tlpContribuyentes.Controls.Add(this.labelConFormato7, 5, 5);
            this.tlpContribuyentes.Controls.Add(this.labelConFormato6, 5, 4);
            this.tlpContribuyentes.Controls.Add(this.labelConFormato5, 5, 3);
            this.tlpContribuyentes.Controls.Add(this.labelConFormato3, 1, 6);
            this.tlpContribuyentes.Controls.Add(this.labelConFormato2, 1, 5);
            this.tlpContribuyentes.Controls.Add(this.labelConFormato1, 1, 4);
            this.tlpContribuyentes.Controls.Add(this.lblDeclarante1, 1, 3);
            this.tlpContribuyentes.Controls.Add(this.lblDatosContribuyentes, 0, 0);
            this.tlpContribuyentes.Controls.Add(this.lblNIF, 2, 2);
            this.tlpContribuyentes.Controls.Add(this.lblNIF2, 6, 2);
            this.tlpContribuyentes.Controls.Add(this.lblClave, 3, 2);
            this.tlpContribuyentes.Controls.Add(this.lblFecNaci, 4, 2);
            this.tlpContribuyentes.Controls.Add(this.txt0CodNIFDIndex0, 2, 3);
            this.tlpContribuyentes.Controls.Add(this.txt0CodNIFDIndex1, 2, 4);
            this.tlpContribuyentes.Controls.Add(this.txt0CodNIFDIndex2, 2, 5);
            this.tlpContribuyentes.Controls.Add(this.txt0CodNIFDIndex3, 2, 6);
            this.tlpContribuyentes.Controls.Add(this.txt0CodNIFDIndex4, 6, 3);
            this.tlpContribuyentes.Controls.Add(this.txt0CodNIFDIndex5, 6, 4);
            this.tlpContribuyentes.Controls.Add(this.txt0CodNIFDIndex6, 6, 5);
            this.tlpContribuyentes.Controls.Add(this.txt0ClavePIndex0, 3, 3);
            this.tlpContribuyentes.Controls.Add(this.txt0ClavePIndex1, 3, 4);
            this.tlpContribuyentes.Controls.Add(this.txt0FecNaciIndex1, 4, 4);
            this.tlpContribuyentes.Controls.Add(this.txt0FecNaciIndex0, 4, 3);
            this.tlpContribuyentes.Controls.Add(this.txt0DNIFIndex0, 0, 3);
            this.tlpContribuyentes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContribuyentes.Location = new System.Drawing.Point(0, 0);
            this.tlpContribuyentes.Name = "tlpContribuyentes";
            this.tlpContribuyentes.RowCount = 7;
            this.tlpContribuyentes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpContribuyentes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpContribuyentes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpContribuyentes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpContribuyentes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpContribuyentes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpContribuyentes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpContribuyentes.Size = new System.Drawing.Size(976, 243);
            this.tlpContribuyentes.TabIndex = 0;
            // 
            // lblMensaje
            // 
            this.lblMensaje.BackColor = System.Drawing.Color.Transparent;
            this.lblMensaje.Bloqueado = false;
            this.tlpContribuyentes.SetColumnSpan(this.lblMensaje, 8);
            this.lblMensaje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMensaje.Euskera = "Aitorpena aurkeztuko duten zergadunen datuak idatzi behar dituzu. Jakinarazten diz" +
                "ugu ondorengoak bakarrik sartu behar dituzula banakako aitorpena aurkeztuko badu" +
                "te.";
            this.lblMensaje.Font = new System.Drawing.Font("Roboto", 11F);
            this.lblMensaje.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblMensaje.Location = new System.Drawing.Point(20, 24);
            this.lblMensaje.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Obligatorio = false;
            this.lblMensaje.Size = new System.Drawing.Size(953, 41);
            this.lblMensaje.TabIndex = 162;
            this.lblMensaje.Text = resources.GetString("lblMensaje.Text");
            this.lblMensaje.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConFormato7
            // 
            this.labelConFormato7.BackColor = System.Drawing.Color.Transparent;
            this.labelConFormato7.Bloqueado = false;
            this.labelConFormato7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato7.Euskera = "Ondorengoa";
            this.labelConFormato7.Font = new System.Drawing.Font("Roboto", 11F);
            this.labelConFormato7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato7.Location = new System.Drawing.Point(618, 170);
            this.labelConFormato7.Name = "labelConFormato7";
            this.labelConFormato7.Obligatorio = false;
            this.labelConFormato7.Size = new System.Drawing.Size(111, 34);
            this.labelConFormato7.TabIndex = 161;
            this.labelConFormato7.Text = "Descendiente";
            this.labelConFormato7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConFormato6
            // 
            this.labelConFormato6.BackColor = System.Drawing.Color.Transparent;
            this.labelConFormato6.Bloqueado = false;
            this.labelConFormato6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato6.Euskera = "Ondorengoa";
            this.labelConFormato6.Font = new System.Drawing.Font("Roboto", 11F);
            this.labelConFormato6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato6.Location = new System.Drawing.Point(618, 136);
            this.labelConFormato6.Name = "labelConFormato6";
            this.labelConFormato6.Obligatorio = false;
            this.labelConFormato6.Size = new System.Drawing.Size(111, 34);
            this.labelConFormato6.TabIndex = 160;
            this.labelConFormato6.Text = "Descendiente";
            this.labelConFormato6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConFormato5
            // 
            this.labelConFormato5.BackColor = System.Drawing.Color.Transparent;
            this.labelConFormato5.Bloqueado = false;
            this.labelConFormato5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato5.Euskera = "Ondorengoa";
            this.labelConFormato5.Font = new System.Drawing.Font("Roboto", 11F);
            this.labelConFormato5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato5.Location = new System.Drawing.Point(618, 102);
            this.labelConFormato5.Name = "labelConFormato5";
            this.labelConFormato5.Obligatorio = false;
            this.labelConFormato5.Size = new System.Drawing.Size(111, 34);
            this.labelConFormato5.TabIndex = 159;
            this.labelConFormato5.Text = "Descendiente";
            this.labelConFormato5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConFormato3
            // 
            this.labelConFormato3.BackColor = System.Drawing.Color.Transparent;
            this.labelConFormato3.Bloqueado = false;
            this.labelConFormato3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato3.Euskera = "Ondorengoa";
            this.labelConFormato3.Font = new System.Drawing.Font("Roboto", 11F);
            this.labelConFormato3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato3.Location = new System.Drawing.Point(129, 204);
            this.labelConFormato3.Name = "labelConFormato3";
            this.labelConFormato3.Obligatorio = false;
            this.labelConFormato3.Size = new System.Drawing.Size(111, 39);
            this.labelConFormato3.TabIndex = 157;
            this.labelConFormato3.Text = "Descendiente";
            this.labelConFormato3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConFormato2
            // 
            this.labelConFormato2.BackColor = System.Drawing.Color.Transparent;
            this.labelConFormato2.Bloqueado = false;
            this.labelConFormato2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato2.Euskera = "Ondorengoa";
            this.labelConFormato2.Font = new System.Drawing.Font("Roboto", 11F);
            this.labelConFormato2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato2.Location = new System.Drawing.Point(129, 170);
            this.labelConFormato2.Name = "labelConFormato2";
            this.labelConFormato2.Obligatorio = false;
            this.labelConFormato2.Size = new System.Drawing.Size(111, 34);
            this.labelConFormato2.TabIndex = 156;
            this.labelConFormato2.Text = "Descendiente";
            this.labelConFormato2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConFormato1
            // 
            this.labelConFormato1.BackColor = System.Drawing.Color.Transparent;
            this.labelConFormato1.Bloqueado = false;
            this.labelConFormato1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConFormato1.Euskera = "Ezkontidea";
            this.labelConFormato1.Font = new System.Drawing.Font("Roboto", 11F);
            this.labelConFormato1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelConFormato1.Location = new System.Drawing.Point(129, 136);
            this.labelConFormato1.Name = "labelConFormato1";
            this.labelConFormato1.Obligatorio = false;
            this.labelConFormato1.Size = new System.Drawing.Size(111, 34);
            this.labelConFormato1.TabIndex = 155;
            this.labelConFormato1.Text = "Cónyuge";
            this.labelConFormato1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDeclarante1
            // 
            this.lblDeclarante1.BackColor = System.Drawing.Color.Transparent;
            this.lblDeclarante1.Bloqueado = false;
            this.lblDeclarante1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDeclarante1.Euskera = "Aitortzailea";
            this.lblDeclarante1.Font = new System.Drawing.Font("Roboto", 11F);
            this.lblDeclarante1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDeclarante1.Location = new System.Drawing.Point(129, 102);
            this.lblDeclarante1.Name = "lblDeclarante1";
            this.lblDeclarante1.Obligatorio = false;
            this.lblDeclarante1.Size = new System.Drawing.Size(111, 34);
            this.lblDeclarante1.TabIndex = 154;
            this.lblDeclarante1.Text = "Declarante";
            this.lblDeclarante1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDatosContribuyentes
            // 
            this.lblDatosContribuyentes.BackColor = System.Drawing.Color.Transparent;
            this.lblDatosContribuyentes.Bloqueado = false;
            this.tlpContribuyentes.SetColumnSpan(this.lblDatosContribuyentes, 2);
            this.lblDatosContribuyentes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDatosContribuyentes.Euskera = "Zergadunen datuak";
            this.lblDatosContribuyentes.Font = new System.Drawing.Font("Roboto", 11F);
            this.lblDatosContribuyentes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(6)))), ((int)(((byte)(102)))));
            this.lblDatosContribuyentes.Location = new System.Drawing.Point(3, 0);
            this.lblDatosContribuyentes.Name = "lblDatosContribuyentes";
            this.lblDatosContribuyentes.Obligatorio = false;
            this.lblDatosContribuyentes.Size = new System.Drawing.Size(237, 24);
            this.lblDatosContribuyentes.TabIndex = 0;
            this.lblDatosContribuyentes.Text = "Datos de los contribuyentes";
            this.lblDatosContribuyentes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNIF
            // 
            this.lblNIF.BackColor = System.Drawing.Color.Transparent;
            this.lblNIF.Bloqueado = false;
            this.lblNIF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNIF.Euskera = "IFZ";
            this.lblNIF.Font = new System.Drawing.Font("Roboto", 11F);
            this.lblNIF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblNIF.Location = new System.Drawing.Point(246, 65);
            this.lblNIF.Name = "lblNIF";
            this.lblNIF.Obligatorio = false;
            this.lblNIF.Size = new System.Drawing.Size(111, 37);
            this.lblNIF.TabIndex = 2;
            this.lblNIF.Text = "N.I.F.";
            this.lblNIF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNIF2
            // 
            this.lblNIF2.BackColor = System.Drawing.Color.Transparent;
            this.lblNIF2.Bloqueado = false;
            this.lblNIF2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNIF2.Euskera = "IFZ";
            this.lblNIF2.Font = new System.Drawing.Font("Roboto", 11F);
            this.lblNIF2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblNIF2.Location = new System.Drawing.Point(735, 65);
            this.lblNIF2.Name = "lblNIF2";
            this.lblNIF2.Obligatorio = false;
            this.lblNIF2.Size = new System.Drawing.Size(111, 37);
            this.lblNIF2.TabIndex = 6;
            this.lblNIF2.Text = "N.I.F.";
            this.lblNIF2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblClave
            // 
            this.lblClave.BackColor = System.Drawing.Color.Transparent;
            this.lblClave.Bloqueado = false;
            this.lblClave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblClave.Euskera = "Gakoa pertsonala";
            this.lblClave.Font = new System.Drawing.Font("Roboto", 11F);
            this.lblClave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblClave.Location = new System.Drawing.Point(363, 65);
            this.lblClave.Name = "lblClave";
            this.lblClave.Obligatorio = false;
            this.lblClave.Size = new System.Drawing.Size(115, 37);
            this.lblClave.TabIndex = 3;
            this.lblClave.Text = "Clave personal";
            this.lblClave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFecNaci
            // 
            this.lblFecNaci.BackColor = System.Drawing.Color.Transparent;
            this.lblFecNaci.Bloqueado = false;
            this.lblFecNaci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFecNaci.Euskera = "Jaioteguna";
            this.lblFecNaci.Font = new System.Drawing.Font("Roboto", 11F);
            this.lblFecNaci.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblFecNaci.Location = new System.Drawing.Point(484, 65);
            this.lblFecNaci.Name = "lblFecNaci";
            this.lblFecNaci.Obligatorio = false;
            this.lblFecNaci.Size = new System.Drawing.Size(128, 37);
            this.lblFecNaci.TabIndex = 4;
            this.lblFecNaci.Text = "Fecha de Nacimiento";
            this.lblFecNaci.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt0CodNIFDIndex0
            // 
            this.txt0CodNIFDIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.txt0CodNIFDIndex0.Decimals = 2;
            this.txt0CodNIFDIndex0.DecSeparator = ',';
            this.txt0CodNIFDIndex0.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt0CodNIFDIndex0.Error = "";
            this.txt0CodNIFDIndex0.Font = new System.Drawing.Font("Roboto", 11.25F);
            this.txt0CodNIFDIndex0.ForeColor = System.Drawing.Color.Black;
            this.txt0CodNIFDIndex0.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0CodNIFDIndex0.Guardar = true;
            this.txt0CodNIFDIndex0.Location = new System.Drawing.Point(246, 105);
            this.txt0CodNIFDIndex0.MaxLength = 9;
            this.txt0CodNIFDIndex0.MoveNext = true;
            this.txt0CodNIFDIndex0.Name = "txt0CodNIFDIndex0";
            this.txt0CodNIFDIndex0.Obligatorio = false;
            this.txt0CodNIFDIndex0.PermitirGuardarCero = false;
            this.txt0CodNIFDIndex0.Size = new System.Drawing.Size(92, 26);
            this.txt0CodNIFDIndex0.TabIndex = 8;
            this.txt0CodNIFDIndex0.UserValues = "";
            this.txt0CodNIFDIndex0.Enter += new System.EventHandler(this.Txt0CodNIFDIndex0Enter);
            this.txt0CodNIFDIndex0.Validating += new System.ComponentModel.CancelEventHandler(this.Txt0CodNIFDIndex0Validating);
            // 
            // txt0CodNIFDIndex1
            // 
            this.txt0CodNIFDIndex1.BackColor = System.Drawing.SystemColors.Window;
            this.txt0CodNIFDIndex1.Decimals = 2;
            this.txt0CodNIFDIndex1.DecSeparator = ',';
            this.txt0CodNIFDIndex1.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt0CodNIFDIndex1.Error = "";
            this.txt0CodNIFDIndex1.Font = new System.Drawing.Font("Roboto", 11.25F);
            this.txt0CodNIFDIndex1.ForeColor = System.Drawing.Color.Black;
            this.txt0CodNIFDIndex1.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0CodNIFDIndex1.Guardar = true;
            this.txt0CodNIFDIndex1.Location = new System.Drawing.Point(246, 139);
            this.txt0CodNIFDIndex1.MaxLength = 9;
            this.txt0CodNIFDIndex1.MoveNext = true;
            this.txt0CodNIFDIndex1.Name = "txt0CodNIFDIndex1";
            this.txt0CodNIFDIndex1.Obligatorio = false;
            this.txt0CodNIFDIndex1.PermitirGuardarCero = false;
            this.txt0CodNIFDIndex1.Size = new System.Drawing.Size(92, 26);
            this.txt0CodNIFDIndex1.TabIndex = 12;
            this.txt0CodNIFDIndex1.UserValues = "";
            this.txt0CodNIFDIndex1.Validating += new System.ComponentModel.CancelEventHandler(this.Txt0CodNIFDIndex1Validating);
            // 
            // txt0CodNIFDIndex2
            // 
            this.txt0CodNIFDIndex2.BackColor = System.Drawing.SystemColors.Window;
            this.txt0CodNIFDIndex2.Decimals = 2;
            this.txt0CodNIFDIndex2.DecSeparator = ',';
            this.txt0CodNIFDIndex2.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt0CodNIFDIndex2.Error = "";
            this.txt0CodNIFDIndex2.Font = new System.Drawing.Font("Roboto", 11.25F);
            this.txt0CodNIFDIndex2.ForeColor = System.Drawing.Color.Black;
            this.txt0CodNIFDIndex2.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0CodNIFDIndex2.Guardar = true;
            this.txt0CodNIFDIndex2.Location = new System.Drawing.Point(246, 173);
            this.txt0CodNIFDIndex2.MaxLength = 9;
            this.txt0CodNIFDIndex2.MoveNext = true;
            this.txt0CodNIFDIndex2.Name = "txt0CodNIFDIndex2";
            this.txt0CodNIFDIndex2.Obligatorio = false;
            this.txt0CodNIFDIndex2.PermitirGuardarCero = false;
            this.txt0CodNIFDIndex2.Size = new System.Drawing.Size(92, 26);
            this.txt0CodNIFDIndex2.TabIndex = 16;
            this.txt0CodNIFDIndex2.UserValues = "";
            this.txt0CodNIFDIndex2.Validating += new System.ComponentModel.CancelEventHandler(this.Txt0CodNIFDIndex2Validating);
            // 
            // txt0CodNIFDIndex3
            // 
            this.txt0CodNIFDIndex3.BackColor = System.Drawing.SystemColors.Window;
            this.txt0CodNIFDIndex3.Decimals = 2;
            this.txt0CodNIFDIndex3.DecSeparator = ',';
            this.txt0CodNIFDIndex3.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt0CodNIFDIndex3.Error = "";
            this.txt0CodNIFDIndex3.Font = new System.Drawing.Font("Roboto", 11.25F);
            this.txt0CodNIFDIndex3.ForeColor = System.Drawing.Color.Black;
            this.txt0CodNIFDIndex3.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0CodNIFDIndex3.Guardar = true;
            this.txt0CodNIFDIndex3.Location = new System.Drawing.Point(246, 207);
            this.txt0CodNIFDIndex3.MaxLength = 9;
            this.txt0CodNIFDIndex3.MoveNext = true;
            this.txt0CodNIFDIndex3.Name = "txt0CodNIFDIndex3";
            this.txt0CodNIFDIndex3.Obligatorio = false;
            this.txt0CodNIFDIndex3.PermitirGuardarCero = false;
            this.txt0CodNIFDIndex3.Size = new System.Drawing.Size(92, 26);
            this.txt0CodNIFDIndex3.TabIndex = 18;
            this.txt0CodNIFDIndex3.UserValues = "";
            this.txt0CodNIFDIndex3.Validating += new System.ComponentModel.CancelEventHandler(this.Txt0CodNIFDIndex3Validating);
            // 
            // txt0CodNIFDIndex4
            // 
            this.txt0CodNIFDIndex4.BackColor = System.Drawing.SystemColors.Window;
            this.txt0CodNIFDIndex4.Decimals = 2;
            this.txt0CodNIFDIndex4.DecSeparator = ',';
            this.txt0CodNIFDIndex4.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt0CodNIFDIndex4.Error = "";
            this.txt0CodNIFDIndex4.Font = new System.Drawing.Font("Roboto", 11.25F);
            this.txt0CodNIFDIndex4.ForeColor = System.Drawing.Color.Black;
            this.txt0CodNIFDIndex4.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0CodNIFDIndex4.Guardar = true;
            this.txt0CodNIFDIndex4.Location = new System.Drawing.Point(735, 105);
            this.txt0CodNIFDIndex4.MaxLength = 9;
            this.txt0CodNIFDIndex4.MoveNext = true;
            this.txt0CodNIFDIndex4.Name = "txt0CodNIFDIndex4";
            this.txt0CodNIFDIndex4.Obligatorio = false;
            this.txt0CodNIFDIndex4.PermitirGuardarCero = false;
            this.txt0CodNIFDIndex4.Size = new System.Drawing.Size(92, 26);
            this.txt0CodNIFDIndex4.TabIndex = 20;
            this.txt0CodNIFDIndex4.UserValues = "";
            this.txt0CodNIFDIndex4.Validating += new System.ComponentModel.CancelEventHandler(this.Txt0CodNIFDIndex4Validating);
            // 
            // txt0CodNIFDIndex5
            // 
            this.txt0CodNIFDIndex5.BackColor = System.Drawing.SystemColors.Window;
            this.txt0CodNIFDIndex5.Decimals = 2;
            this.txt0CodNIFDIndex5.DecSeparator = ',';
            this.txt0CodNIFDIndex5.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt0CodNIFDIndex5.Error = "";
            this.txt0CodNIFDIndex5.Font = new System.Drawing.Font("Roboto", 11.25F);
            this.txt0CodNIFDIndex5.ForeColor = System.Drawing.Color.Black;
            this.txt0CodNIFDIndex5.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0CodNIFDIndex5.Guardar = true;
            this.txt0CodNIFDIndex5.Location = new System.Drawing.Point(735, 139);
            this.txt0CodNIFDIndex5.MaxLength = 9;
            this.txt0CodNIFDIndex5.MoveNext = true;
            this.txt0CodNIFDIndex5.Name = "txt0CodNIFDIndex5";
            this.txt0CodNIFDIndex5.Obligatorio = false;
            this.txt0CodNIFDIndex5.PermitirGuardarCero = false;
            this.txt0CodNIFDIndex5.Size = new System.Drawing.Size(92, 26);
            this.txt0CodNIFDIndex5.TabIndex = 22;
            this.txt0CodNIFDIndex5.UserValues = "";
            this.txt0CodNIFDIndex5.Validating += new System.ComponentModel.CancelEventHandler(this.Txt0CodNIFDIndex5Validating);
            // 
            // txt0CodNIFDIndex6
            // 
            this.txt0CodNIFDIndex6.BackColor = System.Drawing.SystemColors.Window;
            this.txt0CodNIFDIndex6.Decimals = 2;
            this.txt0CodNIFDIndex6.DecSeparator = ',';
            this.txt0CodNIFDIndex6.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt0CodNIFDIndex6.Error = "";
            this.txt0CodNIFDIndex6.Font = new System.Drawing.Font("Roboto", 11.25F);
            this.txt0CodNIFDIndex6.ForeColor = System.Drawing.Color.Black;
            this.txt0CodNIFDIndex6.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0CodNIFDIndex6.Guardar = true;
            this.txt0CodNIFDIndex6.Location = new System.Drawing.Point(735, 173);
            this.txt0CodNIFDIndex6.MaxLength = 9;
            this.txt0CodNIFDIndex6.MoveNext = true;
            this.txt0CodNIFDIndex6.Name = "txt0CodNIFDIndex6";
            this.txt0CodNIFDIndex6.Obligatorio = false;
            this.txt0CodNIFDIndex6.PermitirGuardarCero = false;
            this.txt0CodNIFDIndex6.Size = new System.Drawing.Size(92, 26);
            this.txt0CodNIFDIndex6.TabIndex = 24;
            this.txt0CodNIFDIndex6.UserValues = "";
            this.txt0CodNIFDIndex6.Validating += new System.ComponentModel.CancelEventHandler(this.Txt0CodNIFDIndex6Validating);
            // 
            // txt0ClavePIndex0
            // 
            this.txt0ClavePIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.txt0ClavePIndex0.Decimals = 2;
            this.txt0ClavePIndex0.DecSeparator = ',';
            this.txt0ClavePIndex0.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt0ClavePIndex0.Error = "";
            this.txt0ClavePIndex0.Font = new System.Drawing.Font("Roboto", 11.25F);
            this.txt0ClavePIndex0.ForeColor = System.Drawing.Color.Black;
            this.txt0ClavePIndex0.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0ClavePIndex0.Guardar = true;
            this.txt0ClavePIndex0.Location = new System.Drawing.Point(363, 105);
            this.txt0ClavePIndex0.MaxLength = 8;
            this.txt0ClavePIndex0.MoveNext = true;
            this.txt0ClavePIndex0.Name = "txt0ClavePIndex0";
            this.txt0ClavePIndex0.Obligatorio = false;
            this.txt0ClavePIndex0.PermitirGuardarCero = false;
            this.txt0ClavePIndex0.Size = new System.Drawing.Size(115, 26);
            this.txt0ClavePIndex0.TabIndex = 9;
            this.txt0ClavePIndex0.UserValues = "";
            this.txt0ClavePIndex0.UseSystemPasswordChar = true;
            this.txt0ClavePIndex0.Leave += new System.EventHandler(this.Txt0ClavePIndex0Leave);
            // 
            // txt0ClavePIndex1
            // 
            this.txt0ClavePIndex1.BackColor = System.Drawing.SystemColors.Window;
            this.txt0ClavePIndex1.Decimals = 2;
            this.txt0ClavePIndex1.DecSeparator = ',';
            this.txt0ClavePIndex1.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt0ClavePIndex1.Error = "";
            this.txt0ClavePIndex1.Font = new System.Drawing.Font("Roboto", 11.25F);
            this.txt0ClavePIndex1.ForeColor = System.Drawing.Color.Black;
            this.txt0ClavePIndex1.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0ClavePIndex1.Guardar = true;
            this.txt0ClavePIndex1.Location = new System.Drawing.Point(363, 139);
            this.txt0ClavePIndex1.MaxLength = 8;
            this.txt0ClavePIndex1.MoveNext = true;
            this.txt0ClavePIndex1.Name = "txt0ClavePIndex1";
            this.txt0ClavePIndex1.Obligatorio = false;
            this.txt0ClavePIndex1.PermitirGuardarCero = false;
            this.txt0ClavePIndex1.Size = new System.Drawing.Size(115, 26);
            this.txt0ClavePIndex1.TabIndex = 13;
            this.txt0ClavePIndex1.UserValues = "";
            this.txt0ClavePIndex1.UseSystemPasswordChar = true;
            // 
            // txt0FecNaciIndex1
            // 
            this.txt0FecNaciIndex1.Activo = true;
            this.txt0FecNaciIndex1.BackColor = System.Drawing.Color.White;
            this.txt0FecNaciIndex1.DevolverVacia = true;
            this.txt0FecNaciIndex1.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt0FecNaciIndex1.Font = new System.Drawing.Font("Roboto", 12F);
            this.txt0FecNaciIndex1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt0FecNaciIndex1.Location = new System.Drawing.Point(501, 140);
            this.txt0FecNaciIndex1.Margin = new System.Windows.Forms.Padding(20, 4, 4, 4);
            this.txt0FecNaciIndex1.Name = "txt0FecNaciIndex1";
            this.txt0FecNaciIndex1.Obligatorio = true;
            this.txt0FecNaciIndex1.PermitirMuyExcepcionalmenteELEnabledAFalse = false;
            this.txt0FecNaciIndex1.Remarcar = true;
            this.txt0FecNaciIndex1.SeleccionarTodo = HAPF00.Presentacion.ControlFecha.TBSeleccionarTodo.Siempre;
            this.txt0FecNaciIndex1.Size = new System.Drawing.Size(110, 26);
            this.txt0FecNaciIndex1.TabIndex = 14;
            this.txt0FecNaciIndex1.TabularALCompletar = true;
            this.txt0FecNaciIndex1.ValidarALSalir = true;
            // 
            // txt0FecNaciIndex0
            // 
            this.txt0FecNaciIndex0.Activo = true;
            this.txt0FecNaciIndex0.BackColor = System.Drawing.Color.White;
            this.txt0FecNaciIndex0.DevolverVacia = true;
            this.txt0FecNaciIndex0.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt0FecNaciIndex0.Font = new System.Drawing.Font("Roboto", 12F);
            this.txt0FecNaciIndex0.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt0FecNaciIndex0.Location = new System.Drawing.Point(501, 106);
            this.txt0FecNaciIndex0.Margin = new System.Windows.Forms.Padding(20, 4, 4, 4);
            this.txt0FecNaciIndex0.Name = "txt0FecNaciIndex0";
            this.txt0FecNaciIndex0.Obligatorio = true;
            this.txt0FecNaciIndex0.PermitirMuyExcepcionalmenteELEnabledAFalse = false;
            this.txt0FecNaciIndex0.Remarcar = true;
            this.txt0FecNaciIndex0.SeleccionarTodo = HAPF00.Presentacion.ControlFecha.TBSeleccionarTodo.Siempre;
            this.txt0FecNaciIndex0.Size = new System.Drawing.Size(110, 26);
            this.txt0FecNaciIndex0.TabIndex = 10;
            this.txt0FecNaciIndex0.TabularALCompletar = true;
            this.txt0FecNaciIndex0.ValidarALSalir = true;
            this.txt0FecNaciIndex0.Leave += new System.EventHandler(this.Txt0FecNaciIndex0Leave);
            // 
            // txt0DNIFIndex0
            // 
            this.txt0DNIFIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.txt0DNIFIndex0.Decimals = 2;
            this.txt0DNIFIndex0.DecSeparator = ',';
            this.txt0DNIFIndex0.Error = "";
            this.txt0DNIFIndex0.Font = new System.Drawing.Font("Roboto", 11.25F);
            this.txt0DNIFIndex0.ForeColor = System.Drawing.Color.Black;
            this.txt0DNIFIndex0.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0DNIFIndex0.Guardar = true;
            this.txt0DNIFIndex0.Location = new System.Drawing.Point(3, 105);
            this.txt0DNIFIndex0.MaxLength = 9;
            this.txt0DNIFIndex0.MoveNext = true;
            this.txt0DNIFIndex0.Name = "txt0DNIFIndex0";
            this.txt0DNIFIndex0.Obligatorio = false;
            this.txt0DNIFIndex0.PermitirGuardarCero = false;
            this.txt0DNIFIndex0.Size = new System.Drawing.Size(113, 26);
            this.txt0DNIFIndex0.TabIndex = 153;
            this.txt0DNIFIndex0.UserValues = "";
            this.txt0DNIFIndex0.Visible = false;
            // 
            // pnlBotones
            // 
            this.pnlBotones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBotones.Controls.Add(this.tlpBotones);
            this.pnlBotones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBotones.Location = new System.Drawing.Point(19, 979);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(978, 44);
            this.pnlBotones.TabIndex = 3;
            // 
            // tlpBotones
            // 
            this.tlpBotones.ColumnCount = 3;
            this.tlpBotones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64F));
            this.tlpBotones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlpBotones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlpBotones.Controls.Add(this.tableLayoutPanel7, 2, 0);
            this.tlpBotones.Controls.Add(this.tableLayoutPanel8, 1, 0);
            this.tlpBotones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpBotones.Location = new System.Drawing.Point(0, 0);
            this.tlpBotones.Name = "tlpBotones";
            this.tlpBotones.RowCount = 1;
            this.tlpBotones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBotones.Size = new System.Drawing.Size(976, 42);
            this.tlpBotones.TabIndex = 0;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 3;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Controls.Add(this.btnSiguiente, 1, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(799, 0);
            this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(177, 42);
            this.tableLayoutPanel7.TabIndex = 2;
            // 
            // btnSiguiente
            // 
            this.btnSiguiente.AutoTeclaRapida = true;
            this.btnSiguiente.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSiguiente.Euskera = "Hurrengoa";
            this.btnSiguiente.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnSiguiente.Image = global::HAPF00.Presentacion.Properties.Resources.Ico_Btn_Siguiente;
            this.btnSiguiente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSiguiente.Location = new System.Drawing.Point(21, 0);
            this.btnSiguiente.Margin = new System.Windows.Forms.Padding(0);
            this.btnSiguiente.Name = "btnSiguiente";
            this.btnSiguiente.Size = new System.Drawing.Size(135, 42);
            this.btnSiguiente.TabIndex = 1;
            this.btnSiguiente.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.NormalR;
            this.btnSiguiente.Text = "Siguiente";
            this.btnSiguiente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSiguiente.UseVisualStyleBackColor = true;
            this.btnSiguiente.Click += new System.EventHandler(this.BtnSiguienteClick);
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 3;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.Controls.Add(this.btnAnterior, 1, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(624, 0);
            this.tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(175, 42);
            this.tableLayoutPanel8.TabIndex = 3;
            // 
            // btnAnterior
            // 
            this.btnAnterior.AutoTeclaRapida = true;
            this.btnAnterior.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAnterior.Euskera = "Aurrekoa";
            this.btnAnterior.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnAnterior.Image = global::HAPF00.Presentacion.Properties.Resources.Ico_Btn_Anterior;
            this.btnAnterior.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAnterior.Location = new System.Drawing.Point(20, 0);
            this.btnAnterior.Margin = new System.Windows.Forms.Padding(0);
            this.btnAnterior.Name = "btnAnterior";
            this.btnAnterior.Size = new System.Drawing.Size(135, 42);
            this.btnAnterior.TabIndex = 2;
            this.btnAnterior.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.NormalR;
            this.btnAnterior.Text = "Anterior";
            this.btnAnterior.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAnterior.UseVisualStyleBackColor = true;
            this.btnAnterior.Click += new System.EventHandler(this.BtnAnteriorClick);
            // 
            // pnlModoIdentificacion
            // 
            this.pnlModoIdentificacion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlModoIdentificacion.Controls.Add(this.tlpModoIdentificacion);
            this.pnlModoIdentificacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlModoIdentificacion.Location = new System.Drawing.Point(19, 71);
            this.pnlModoIdentificacion.Name = "pnlModoIdentificacion";
            this.pnlModoIdentificacion.Size = new System.Drawing.Size(978, 151);
            this.pnlModoIdentificacion.TabIndex = 1;
            // 
            // tlpModoIdentificacion
            // 
            this.tlpModoIdentificacion.ColumnCount = 4;
            this.tlpModoIdentificacion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlpModoIdentificacion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 71F));
            this.tlpModoIdentificacion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlpModoIdentificacion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpModoIdentificacion.Controls.Add(this.tlpVerMas, 3, 0);
            this.tlpModoIdentificacion.Controls.Add(this.lblVerMas, 1, 0);
            this.tlpModoIdentificacion.Controls.Add(this.lblModoIdentificacion, 1, 1);
            this.tlpModoIdentificacion.Controls.Add(this.pnlUsuarioContrasena, 1, 2);
            this.tlpModoIdentificacion.Controls.Add(this.tableLayoutPanel9, 2, 1);
            this.tlpModoIdentificacion.Location = new System.Drawing.Point(0, 0);
            this.tlpModoIdentificacion.Name = "tlpModoIdentificacion";
            this.tlpModoIdentificacion.RowCount = 3;
            this.tlpModoIdentificacion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpModoIdentificacion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpModoIdentificacion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpModoIdentificacion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpModoIdentificacion.Size = new System.Drawing.Size(976, 149);
            this.tlpModoIdentificacion.TabIndex = 0;
            // 
            // tlpVerMas
            // 
            this.tlpVerMas.ColumnCount = 3;
            this.tlpVerMas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpVerMas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpVerMas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpVerMas.Controls.Add(this.btnVerMas, 1, 1);
            this.tlpVerMas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpVerMas.Location = new System.Drawing.Point(828, 0);
            this.tlpVerMas.Margin = new System.Windows.Forms.Padding(0);
            this.tlpVerMas.Name = "tlpVerMas";
            this.tlpVerMas.RowCount = 3;
            this.tlpVerMas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpVerMas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpVerMas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpVerMas.Size = new System.Drawing.Size(148, 69);
            this.tlpVerMas.TabIndex = 1;
            // 
            // btnVerMas
            // 
            this.btnVerMas.AutoTeclaRapida = true;
            this.btnVerMas.BackColor = System.Drawing.Color.White;
            this.btnVerMas.Euskera = "Ikus gehiago";
            this.btnVerMas.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnVerMas.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnVerMas.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnVerMas.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnVerMas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVerMas.Location = new System.Drawing.Point(21, 19);
            this.btnVerMas.Margin = new System.Windows.Forms.Padding(0);
            this.btnVerMas.Name = "btnVerMas";
            this.btnVerMas.Size = new System.Drawing.Size(105, 30);
            this.btnVerMas.TabIndex = 0;
            this.btnVerMas.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.LibreC;
            this.btnVerMas.Text = "Ver más";
            this.btnVerMas.UseVisualStyleBackColor = true;
            this.btnVerMas.Click += new System.EventHandler(this.BtnVerMasClick);
            // 
            // lblVerMas
            // 
            this.lblVerMas.BackColor = System.Drawing.Color.Transparent;
            this.lblVerMas.Bloqueado = false;
            this.lblVerMas.Euskera = "Jarraian egingo duzun zerga datuen deskarga Erakunde Adibidearen egoitza elek" +
                "tronikoaren bidez egingo da, eta sistema horren berezko berme guztiak ditu.";
            this.lblVerMas.Font = new System.Drawing.Font("Roboto", 11F);
            this.lblVerMas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblVerMas.Location = new System.Drawing.Point(71, 0);
            this.lblVerMas.Name = "lblVerMas";
            this.lblVerMas.Obligatorio = false;
            this.lblVerMas.Size = new System.Drawing.Size(686, 69);
            this.lblVerMas.TabIndex = 3;
            this.lblVerMas.Text = "La descarga de Datos Fiscales que va a realizar a continuación se realiza a través de la" +
                " Sede Electrónica de la Entidad Ejemplo y cuenta con todas las garantías propias de este sistema.";
            this.lblVerMas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblModoIdentificacion
            // 
            this.lblModoIdentificacion.BackColor = System.Drawing.Color.Transparent;
            this.lblModoIdentificacion.Bloqueado = false;
            this.lblModoIdentificacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblModoIdentificacion.Euskera = "Identifikatzeko modua:  Ziurtagiri digitala / Gakoak: Erabiltzailea eta sarbide g" +
                "akoa";
            this.lblModoIdentificacion.Font = new System.Drawing.Font("Roboto", 11.25F);
            this.lblModoIdentificacion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblModoIdentificacion.Location = new System.Drawing.Point(71, 69);
            this.lblModoIdentificacion.Name = "lblModoIdentificacion";
            this.lblModoIdentificacion.Obligatorio = false;
            this.lblModoIdentificacion.Size = new System.Drawing.Size(686, 37);
            this.lblModoIdentificacion.TabIndex = 0;
            this.lblModoIdentificacion.Text = "Modalidad de identificación: Certificado eléctronico / Claves: Usuario y contrase" +
                "ña";
            this.lblModoIdentificacion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlUsuarioContrasena
            // 
            this.tlpModoIdentificacion.SetColumnSpan(this.pnlUsuarioContrasena, 2);
            this.pnlUsuarioContrasena.Controls.Add(this.tlpUsuarioContrasena);
            this.pnlUsuarioContrasena.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUsuarioContrasena.Location = new System.Drawing.Point(68, 106);
            this.pnlUsuarioContrasena.Margin = new System.Windows.Forms.Padding(0);
            this.pnlUsuarioContrasena.Name = "pnlUsuarioContrasena";
            this.pnlUsuarioContrasena.Size = new System.Drawing.Size(760, 43);
            this.pnlUsuarioContrasena.TabIndex = 2;
            // 
            // tlpUsuarioContrasena
            // 
            this.tlpUsuarioContrasena.ColumnCount = 8;
            this.tlpUsuarioContrasena.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpUsuarioContrasena.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpUsuarioContrasena.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpUsuarioContrasena.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpUsuarioContrasena.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpUsuarioContrasena.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpUsuarioContrasena.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpUsuarioContrasena.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpUsuarioContrasena.Controls.Add(this.txt0Contrasena, 5, 0);
            this.tlpUsuarioContrasena.Controls.Add(this.lblContrasena, 4, 0);
            this.tlpUsuarioContrasena.Controls.Add(this.txt0Usuario, 2, 0);
            this.tlpUsuarioContrasena.Controls.Add(this.lblUsuario, 1, 0);
            this.tlpUsuarioContrasena.Location = new System.Drawing.Point(0, 4);
            this.tlpUsuarioContrasena.Margin = new System.Windows.Forms.Padding(0);
            this.tlpUsuarioContrasena.Name = "tlpUsuarioContrasena";
            this.tlpUsuarioContrasena.RowCount = 1;
            this.tlpUsuarioContrasena.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpUsuarioContrasena.Size = new System.Drawing.Size(748, 36);
            this.tlpUsuarioContrasena.TabIndex = 0;
            // 
            // txt0Contrasena
            // 
            this.txt0Contrasena.BackColor = System.Drawing.SystemColors.Window;
            this.txt0Contrasena.Decimals = 2;
            this.txt0Contrasena.DecSeparator = ',';
            this.txt0Contrasena.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt0Contrasena.Error = "";
            this.txt0Contrasena.Font = new System.Drawing.Font("Roboto", 11.25F);
            this.txt0Contrasena.ForeColor = System.Drawing.Color.Black;
            this.txt0Contrasena.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0Contrasena.Guardar = true;
            this.txt0Contrasena.Location = new System.Drawing.Point(499, 3);
            this.txt0Contrasena.MaxLength = 8;
            this.txt0Contrasena.MoveNext = true;
            this.txt0Contrasena.Name = "txt0Contrasena";
            this.txt0Contrasena.Obligatorio = false;
            this.txt0Contrasena.PermitirGuardarCero = false;
            this.txt0Contrasena.Size = new System.Drawing.Size(115, 26);
            this.txt0Contrasena.TabIndex = 3;
            this.txt0Contrasena.UserValues = "";
            this.txt0Contrasena.UseSystemPasswordChar = true;
            // 
            // lblContrasena
            // 
            this.lblContrasena.BackColor = System.Drawing.Color.Transparent;
            this.lblContrasena.Bloqueado = false;
            this.lblContrasena.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblContrasena.Euskera = "Gakoa";
            this.lblContrasena.Font = new System.Drawing.Font("Roboto", 11F);
            this.lblContrasena.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblContrasena.Location = new System.Drawing.Point(379, 0);
            this.lblContrasena.Name = "lblContrasena";
            this.lblContrasena.Obligatorio = false;
            this.lblContrasena.Size = new System.Drawing.Size(114, 36);
            this.lblContrasena.TabIndex = 2;
            this.lblContrasena.Text = "Contraseña";
            this.lblContrasena.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt0Usuario
            // 
            this.txt0Usuario.BackColor = System.Drawing.SystemColors.Window;
            this.txt0Usuario.Decimals = 2;
            this.txt0Usuario.DecSeparator = ',';
            this.txt0Usuario.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt0Usuario.Error = "";
            this.txt0Usuario.Font = new System.Drawing.Font("Roboto", 11.25F);
            this.txt0Usuario.ForeColor = System.Drawing.Color.Black;
            this.txt0Usuario.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0Usuario.Guardar = true;
            this.txt0Usuario.Location = new System.Drawing.Point(238, 3);
            this.txt0Usuario.MaxLength = 9;
            this.txt0Usuario.MoveNext = true;
            this.txt0Usuario.Name = "txt0Usuario";
            this.txt0Usuario.Obligatorio = false;
            this.txt0Usuario.PermitirGuardarCero = false;
            this.txt0Usuario.Size = new System.Drawing.Size(115, 26);
            this.txt0Usuario.TabIndex = 1;
            this.txt0Usuario.UserValues = "";
            this.txt0Usuario.Validating += new System.ComponentModel.CancelEventHandler(this.Txt0UsuarioValidating);
            // 
            // lblUsuario
            // 
            this.lblUsuario.BackColor = System.Drawing.Color.Transparent;
            this.lblUsuario.Bloqueado = false;
            this.lblUsuario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUsuario.Euskera = "Erabiltzea";
            this.lblUsuario.Font = new System.Drawing.Font("Roboto", 11F);
            this.lblUsuario.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblUsuario.Location = new System.Drawing.Point(113, 0);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Obligatorio = false;
            this.lblUsuario.Size = new System.Drawing.Size(119, 36);
            this.lblUsuario.TabIndex = 0;
            this.lblUsuario.Text = "Usuario";
            this.lblUsuario.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 3;
            this.tlpModoIdentificacion.SetColumnSpan(this.tableLayoutPanel9, 2);
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.Controls.Add(this.btnCambiar, 1, 1);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(760, 69);
            this.tableLayoutPanel9.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 3;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(216, 37);
            this.tableLayoutPanel9.TabIndex = 4;
            // 
            // btnCambiar
            // 
            this.btnCambiar.AutoTeclaRapida = true;
            this.btnCambiar.BackColor = System.Drawing.Color.White;
            this.btnCambiar.Euskera = "Aldatu";
            this.btnCambiar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnCambiar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnCambiar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnCambiar.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnCambiar.Image = global::HAPF00.Presentacion.Properties.Resources.Ico_CambiarIdentificacion;
            this.btnCambiar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCambiar.Location = new System.Drawing.Point(34, 0);
            this.btnCambiar.Margin = new System.Windows.Forms.Padding(0);
            this.btnCambiar.Name = "btnCambiar";
            this.btnCambiar.Size = new System.Drawing.Size(148, 37);
            this.btnCambiar.TabIndex = 0;
            this.btnCambiar.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.LibreC;
            this.btnCambiar.Text = "Cambiar";
            this.btnCambiar.UseVisualStyleBackColor = true;
            this.btnCambiar.Click += new System.EventHandler(this.BtnCambiarClick);
            // 
            // lblDescargando
            // 
            this.lblDescargando.BackColor = System.Drawing.Color.Transparent;
            this.lblDescargando.Bloqueado = false;
            this.lblDescargando.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescargando.Euskera = "Datu fiskalak behera kargatzen. Itxaron une bat, mesedez ...";
            this.lblDescargando.Font = new System.Drawing.Font("Roboto", 11F, System.Drawing.FontStyle.Bold);
            this.lblDescargando.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDescargando.Location = new System.Drawing.Point(19, 1081);
            this.lblDescargando.Name = "lblDescargando";
            this.lblDescargando.Obligatorio = false;
            this.lblDescargando.Size = new System.Drawing.Size(978, 119);
            this.lblDescargando.TabIndex = 155;
            this.lblDescargando.Text = "Descargando datos fiscales. Espere un momento por favor …";
            this.lblDescargando.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblDescargando.Visible = false;
            // 
            // tlpAyuda
            // 
            this.tlpAyuda.ColumnCount = 3;
            this.tlpAyuda.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tlpAyuda.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            this.tlpAyuda.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tlpAyuda.Controls.Add(this.btnAyuda, 0, 0);
            this.tlpAyuda.Controls.Add(this.lblParrafo3, 0, 0);
            this.tlpAyuda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAyuda.Location = new System.Drawing.Point(19, 1029);
            this.tlpAyuda.Name = "tlpAyuda";
            this.tlpAyuda.RowCount = 1;
            this.tlpAyuda.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAyuda.Size = new System.Drawing.Size(978, 49);
            this.tlpAyuda.TabIndex = 158;
            // 
            // btnAyuda
            // 
            this.btnAyuda.AutoTeclaRapida = true;
            this.btnAyuda.BackColor = System.Drawing.Color.White;
            this.btnAyuda.Euskera = "Laguntza";
            this.btnAyuda.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnAyuda.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnAyuda.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnAyuda.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnAyuda.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAyuda.Location = new System.Drawing.Point(567, 15);
            this.btnAyuda.Margin = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.btnAyuda.Name = "btnAyuda";
            this.btnAyuda.Size = new System.Drawing.Size(105, 34);
            this.btnAyuda.TabIndex = 144;
            this.btnAyuda.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.LibreC;
            this.btnAyuda.Text = "Ayuda";
            this.btnAyuda.UseVisualStyleBackColor = true;
            this.btnAyuda.Click += new System.EventHandler(this.BtnAyudaClick);
            // 
            // lblParrafo3
            // 
            this.lblParrafo3.BackColor = System.Drawing.Color.Transparent;
            this.lblParrafo3.Bloqueado = false;
            this.lblParrafo3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParrafo3.Euskera = "Laguntza kontsultatu dezakezu informazio gehiago eskuratzeko";
            this.lblParrafo3.Font = new System.Drawing.Font("Roboto", 12F);
            this.lblParrafo3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblParrafo3.Location = new System.Drawing.Point(35, 0);
            this.lblParrafo3.Margin = new System.Windows.Forms.Padding(35, 0, 3, 0);
            this.lblParrafo3.Name = "lblParrafo3";
            this.lblParrafo3.Obligatorio = false;
            this.lblParrafo3.Size = new System.Drawing.Size(529, 49);
            this.lblParrafo3.TabIndex = 140;
            this.lblParrafo3.Text = "Puede consultar la ayuda para obtener más información";
            this.lblParrafo3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // epResultadoError
            // 
            this.epResultadoError.ContainerControl = this;
            // 
            // HAPF00004LecturaDnisGestBan
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.tlpPrincipal);
            this.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.Name = "HAPF00004LecturaDnisGestBan";
            this.Size = new System.Drawing.Size(1024, 760);
            this.Load += new System.EventHandler(this.HAPF00004LecturaDnisGestBanLoad);
            this.tlpPrincipal.ResumeLayout(false);
            this.pnlPrecreacionDatosFiscales.ResumeLayout(false);
            this.tlpPrecreacionDatosFiscales.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.pnlDescripcion.ResumeLayout(false);
            this.tlpDescripcion.ResumeLayout(false);
            this.pnlContribuyemtes.ResumeLayout(false);
            this.tlpContribuyentes.ResumeLayout(false);
            this.tlpContribuyentes.PerformLayout();
            this.pnlBotones.ResumeLayout(false);
            this.tlpBotones.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.pnlModoIdentificacion.ResumeLayout(false);
            this.tlpModoIdentificacion.ResumeLayout(false);
            this.tlpVerMas.ResumeLayout(false);
            this.pnlUsuarioContrasena.ResumeLayout(false);
            this.tlpUsuarioContrasena.ResumeLayout(false);
            this.tlpUsuarioContrasena.PerformLayout();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tlpAyuda.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
