/*
 * Windows Forms dialog in which the declaration is sent to the electronic office, either with a
 * digital certificate, with user and password keys, or without direct connection. On load,
 * PreparaPantalla reads the shared flags in Hapf00Declaraciones (send mode, origin, voluntary
 * representation) and shows or hides panels to match. Pressing send calls EnviarDeclaracion, which
 * checks the entered data, validates the user against the office and hands the codes to
 * GestionEnvios, closing only on success. The other buttons change the shared send flags (later,
 * no connection, change of mechanism) and either close the form or rebuild the screen by calling
 * PreparaPantalla again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Negocio;

namespace HAPF00.Presentacion
{
    public class HapfM2600EnvioCertificado : FormBase
    {
        private TableLayoutPanel tableLayoutPanel1;
        private LabelConFormato lblParrafo1;
        private Panel pnlSinConexion;
        private LabelConFormato lblParrafo2;
        private Panel pnlRepresentacionVoluntaria;
        private Panel pnlEnviar;
        private TableLayoutPanel tableLayoutPanel2;
        private CheckBoxConFormato chk0NifAutorizador;
        private LabelConFormato lblDniRVIndex0;
        private LabelConFormato lblDniRVIndex1;
        private TextBoxConFormato txt0Nif;
        private TableLayoutPanel tableLayoutPanel3;
        private BotonConFormato btnOtroMomento;
        private BotonConFormato btnEnviarAhora;
        private TableLayoutPanel tableLayoutPanel4;
        private LabelConFormato lblParrafo3;
        /// <summary>
        /// Sending-in-progress label; EnviarDeclaracion shows and repaints it before the blocking
        /// validation call, and its finally block always hides it again.
        /// </summary>
        private LabelConFormato lblProceso;
        private Panel pnlModalidad;
        private TableLayoutPanel tableLayoutPanel5;
        private BotonConFormato btnCambiar;
        private LabelConFormato lblModalidad;
        private Panel pnlCertificado;
        private TableLayoutPanel tableLayoutPanel6;
        private LabelConFormato lblUsuarioCer;
        private LabelConFormato lblPasswordCer;
        private Panel pnlClaves;
        private TableLayoutPanel tableLayoutPanel7;
        private LabelConFormato lblPasswordClav;
        private LabelConFormato lblUsuarioClav;
        private LabelConFormato lblClavesDeclarante;
        /// <summary>
        /// Two credential pairs exist: the Index0 pair lives in pnlModalidad and is used when the
        /// origin is not a user, the Index1 pair lives in pnlClaves and is used for user origin;
        /// EnviarDeclaracion and ValidarObligatorios pick between them with the same OrigenUsuario
        /// test.
        /// </summary>
        private TextBoxConFormato txt0UsuarioIndex0;
        private TextBoxConFormato txt0PasswordIndex0;
        private TextBoxConFormato txt0UsuarioIndex1;
        private TextBoxConFormato txt0PasswordIndex1;
        /// <summary>
        /// Shows per-field errors for the two user textboxes; the Validating handlers clear it once
        /// a value passes.
        /// </summary>
        private ErrorProviderConFormato epResultadoError;
        private LabelConFormato lblPresentacionSAS;
        private LabelConFormato lblParrafo4;
        private LabelConFormato lblPerceptor;
        private BotonConFormato btnEnviarSinConexion;
        private LabelConFormato lblVerMas;
        private TableLayoutPanel tlpVerMas;
        private BotonConFormato btnVerMas;
        private TableLayoutPanel tlpAyuda;
        private BotonConFormato btnAyuda;
        private LabelConFormato labelConFormato1;
        private IContainer components = null;

        /// <summary>
        /// FormLlamante is set only after InitializeComponent succeeds; any exception goes to
        /// TratamientoError instead of escaping the constructor.
        /// </summary>
        public HapfM2600EnvioCertificado(HAPFFrmVentanaMarco pFormLlamante)
        {
            try
            {
                InitializeComponent();
                FormLlamante = pFormLlamante;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        #region Sucesos
        /// <summary>
        /// Runs with the wait cursor. A failed payment-state refresh only shows message 89 and the
        /// screen still loads, and the finally block restores the cursor on every path.
        /// </summary>
        void HapfM2600EnvioCertificadoLoad(object sender, EventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.CursorEspera();
                if (!HAPF00UtilPasarela.RefrescarEstadoPago(this))
                    Hapf00UtilFunciones.MsgError(89);
                // Inicializar runs before PreparaPantalla, so the mode-specific texts and
                // visibility set there come after the general initialization.
                Hapf00UtilFunciones.Inicializar(this);
                PreparaPantalla();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                Hapf00UtilFunciones.CursorDefecto();
            }
        }
        /// <summary>
        /// Can run more than once: on load and again after BtnCambiarClick, so it first sets the
        /// editable state of the credential and NIF fields back. The first choice is UsarSinAcceso,
        /// then UsarCertificado, otherwise the keys mode; inside each mode the origin (user, bank
        /// or agency) decides which panels remain.
        /// </summary>
        private void PreparaPantalla()
        {
            CentrarPantalla();
            //Valores iniciales para las clavesB y los campos del autorizador
            txt0UsuarioIndex0.ReadOnly = false;
            txt0PasswordIndex0.ReadOnly = false;
            chk0NifAutorizador.Enabled = true;
            txt0Nif.ReadOnly = false;
            txt0UsuarioIndex1.ReadOnly = false;
            txt0PasswordIndex1.ReadOnly = false;
            // Without access, every identification panel is hidden and only the send panel
            // remains; lblParrafo3 gets a literal appended, so repeated calls append it again.
            if (Hapf00Declaraciones.EnvioInternet.UsarSinAcceso)
            {
                //Envio sin acceso
                pnlRepresentacionVoluntaria.Visible = false;
                pnlModalidad.Visible = false;
                pnlCertificado.Visible = false;
                pnlClaves.Visible = false;
                pnlSinConexion.Visible = false;
                lblParrafo3.Text += String.Format(" {0}", Hapf00Puente.ObtenerLiteral("HAPFM2600_t08"));
            }
            else
            {
                lblParrafo4.Visible = false;
                lblPresentacionSAS.Visible = false;
                //Envio con Certificado digital
                if (Hapf00Declaraciones.EnvioInternet.UsarCertificado)
                {
                    // A certificate needs no user or password, so the pnlModalidad fields and the
                    // whole keys panel are hidden.
                    lblModalidad.Text = Hapf00Puente.ObtenerLiteral("HAPFM2600_t07");
                    lblUsuarioCer.Visible = false;
                    txt0UsuarioIndex0.Visible = false;
                    lblPasswordCer.Visible = false;
                    txt0PasswordIndex0.Visible = false;
                    pnlClaves.Visible = false;
                    //Si es de origen Usurio hay que añadir los campos del autorizador. 
                    //No habrá panel de identificación de cara a hacer comprobaciones de que han escrito ambos campos. 
                    if (Hapf00Declaraciones.OrigenUsuario)
                    {
                        lblModalidad.Visible = false;
                        btnCambiar.Visible = false;
                        lblUsuarioCer.Visible = false;
                        txt0UsuarioIndex0.Visible = false;
                        lblPasswordCer.Visible = false;
                        txt0PasswordIndex0.Visible = false;

                        // The authorizer checkbox is only offered under voluntary representation;
                        // otherwise its whole panel is hidden.
                        chk0NifAutorizador.Visible = Hapf00Declaraciones.RepresentacionVoluntaria;
                        if (Hapf00Declaraciones.RepresentacionVoluntaria)
                        {
                            //Si esta marcado el representante voluntario tiene que indicar el NIF
                            lblParrafo2.Visible = false;
                            if (!String.IsNullOrEmpty(Hapf00Declaraciones.DniAutorizador))
                            {
                                // A DniAutorizador stored earlier (for example by
                                // BtnOtroMomentoClick) pre-checks the box, which also fires
                                // Chk0NifAutorizadorCheckedChanged.
                                chk0NifAutorizador.Checked = true;
                            }
                        }
                        else
                        {
                            pnlRepresentacionVoluntaria.Visible = false;
                        }
                        // Repeats what the checked handler does, because when PreparaPantalla runs
                        // again with the box already checked no CheckedChanged event fires.
                        if (chk0NifAutorizador.Checked)
                        {
                            lblParrafo2.Visible = false;
                            lblDniRVIndex1.Visible = true;
                            txt0Nif.Visible = true;
                            txt0Nif.Text = Hapf00Declaraciones.DniAutorizador;
                        }
                    }
                    else if (Hapf00Declaraciones.OrigenBanco || Hapf00Declaraciones.OrigenGestoria)
                    {
                        //si es de origen Banco no tiene que poner los datos de identificacion
                        pnlCertificado.Visible = false;
                        // Bank or agency origin skips identification data in certificate mode:
                        // certificate, representation and no-connection panels are all hidden.
                        pnlRepresentacionVoluntaria.Visible = false;
                        pnlSinConexion.Visible = false;
                    }
                }
                else
                {
                    //Envio con clave.Diputacion
                    lblParrafo1.Text = Hapf00Puente.ObtenerLiteral("HAPFM2600_t02");
                    // Keys mode shows the user and password fields in pnlModalidad; the Index0
                    // pair is the one read for non-user origins.
                    lblModalidad.Text = Hapf00Puente.ObtenerLiteral("HAPFM2600_t01");
                    lblUsuarioCer.Visible = true;
                    txt0UsuarioIndex0.Visible = true;
                    lblPasswordCer.Visible = true;
                    txt0PasswordIndex0.Visible = true;
                    pnlRepresentacionVoluntaria.Visible = false;
                    if (Hapf00Declaraciones.RepresentacionVoluntaria)
                    {
                        lblParrafo2.Text = Hapf00Puente.ObtenerLiteral("HAPFM2600_t04");
                        lblClavesDeclarante.Text = Hapf00Puente.ObtenerLiteral("HAPFM2600_t05");
                    }
                    else
                    {
                        lblParrafo2.Text = Hapf00Puente.ObtenerLiteral("HAPFM2600_t03");
                        // Without voluntary representation, only bank or agency origin replaces
                        // the keys heading; user origin keeps the designer text.
                        if (Hapf00Declaraciones.OrigenBanco || Hapf00Declaraciones.OrigenGestoria)
                            lblClavesDeclarante.Text = Hapf00Puente.ObtenerLiteral("HAPFM2600_t06");
                    }
                    //Si es de origen Banco o querente no tiene que poner los datos de identificacion
                    if (Hapf00Declaraciones.OrigenBanco ||
                        Hapf00Declaraciones.OrigenGestoria)
                    {
                        // Bank or agency origin types its keys into the pnlModalidad fields, so
                        // the separate keys panel is hidden.
                        pnlCertificado.Visible = false;
                        pnlSinConexion.Visible = false;
                        pnlClaves.Visible = false;
                    }
                    else if (Hapf00Declaraciones.OrigenUsuario)
                    {
                        //Paneles modalidad, certificado y sin conexion
                        lblModalidad.Visible = false;
                        // User origin enters keys in pnlClaves (Index1 pair), so the pnlModalidad
                        // fields, modality label and Cambiar button are hidden.
                        btnCambiar.Visible = false;
                        lblUsuarioCer.Visible = false;
                        txt0UsuarioIndex0.Visible = false;
                        lblPasswordCer.Visible = false;
                        txt0PasswordIndex0.Visible = false;
                    }
                }
            }
        }

        private void BtnAyudaClick(object sender, EventArgs e)
        {
            try
            {
                // The order of tests matters: any non-user origin gets "2" whatever the send mode;
                // for a user the send mode then picks "9", "8" or "7".
                var pantalla = string.Empty;
                //Determinamos la posición de la pantalla en la guía
                if (!Hapf00Declaraciones.OrigenUsuario)
                    pantalla = "2";
                else if (Hapf00Declaraciones.EnvioInternet.UsarSinAcceso)
                    pantalla = "9";
                else if (Hapf00Declaraciones.EnvioInternet.UsarCertificado)
                    pantalla = "8";
                else
                    pantalla = "7";
                Hapf00UtilFunciones.BotonAyuda(this, true, pantalla);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void Chk0NifAutorizadorCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Checking shows the NIF label and box prefilled with the stored DniAutorizador;
                // unchecking hides them and empties the box, so EnviarDeclaracion then reads an
                // empty NIF.
                if (chk0NifAutorizador.Checked)
                {
                    lblParrafo2.Visible = false;
                    lblDniRVIndex1.Visible = true;
                    txt0Nif.Visible = true;
                    txt0Nif.Text = Hapf00Declaraciones.DniAutorizador;
                }
                else
                {
                    lblParrafo2.Visible = true;
                    lblDniRVIndex1.Visible = false;
                    txt0Nif.Visible = false;
                    txt0Nif.Text = String.Empty;
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void BtnEnviarAhoraClick(object sender, EventArgs e)
        {
            try
            {
                EnviarDeclaracion();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Certificate mode first checks the NIF box with VerificarDni and stores it in
        /// DniAutorizador; keys mode requires UsarClaves and ValidarObligatorios before calling the
        /// user/password validation. The send itself runs when the no-access flag is set or the
        /// office accepted the user, and the form closes only if GestionEnvios reports Ok, so a
        /// failed send leaves the dialog open to retry.
        /// </summary>
        private void EnviarDeclaracion()
        {
            try
            {
                var validacionUsuarioSede = new HAPF00ValidacionUsuarioSede();
                Hapf00UtilFunciones.CursorEspera();

                if (Hapf00Declaraciones.EnvioInternet.UsarCertificado)
                {
                    // An early return still runs the finally block, so the label is hidden and the
                    // cursor restored.
                    if (!Hapf00UtilFunciones.VerificarDni(txt0Nif))
                        return;
                    txt0Nif.Refresh();
                    Hapf00Declaraciones.DniAutorizador = txt0Nif.Text;
                    lblProceso.Visible = true;
                    // Refresh paints the label right away, before the validation call blocks the
                    // UI thread.
                    lblProceso.Refresh();
                    validacionUsuarioSede = Hapf00UtilFunciones.ValidarUsuarioSedeElectronicaCE("HAPF02", 0);
                }
                else
                {
                    lblProceso.Visible = true;
                    lblProceso.Refresh();
                    if (Hapf00Declaraciones.EnvioInternet.UsarClaves && ValidarObligatorios())
                    {
                        // Same pair choice as in ValidarObligatorios, which has already trimmed
                        // and normalised the user text.
                        var usuario = Hapf00Declaraciones.OrigenUsuario
                                          ? txt0UsuarioIndex1.Text.Trim()
                                          : txt0UsuarioIndex0.Text.Trim();
                        var password = Hapf00Declaraciones.OrigenUsuario
                                           ? txt0PasswordIndex1.Text.Trim()
                                           : txt0PasswordIndex0.Text.Trim();
                        validacionUsuarioSede = Hapf00UtilFunciones.ValidarUsuarioSedeElectronicaUP("HAPF02", usuario, password);
                    }
                }
                //Envío sin acceso o bien el usuario es válido.
                if (Hapf00Declaraciones.EnvioInternet.UsarSinAcceso ||
                    validacionUsuarioSede.UsuarioValido)
                {
                    // The trimmed NIF box is passed in every mode, including an empty string when
                    // it is hidden or unchecked.
                    var resultado = Hapf00UtilAccesoDatos.GestionEnvios(validacionUsuarioSede.CodigoSede,
                                                         validacionUsuarioSede.CodigoConexion, txt0Nif.Text.Trim());
                    //Si sabemos que no es un error se cierra el formulario
                    if (resultado.Ok)
                        Close();
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                lblProceso.Visible = false;
                Hapf00UtilFunciones.CursorDefecto();
            }
        }

        /// <summary>
        /// MsgError(70) is used as a yes/no prompt; only Yes marks the declaration to be sent later
        /// and closes the form.
        /// </summary>
        private void BtnOtroMomentoClick(object sender, EventArgs e)
        {
            try
            {
                if (Hapf00UtilFunciones.MsgError(70) == DialogResult.Yes) //Solicitamos confirmación del no envío
                {
                    Hapf00Declaraciones.EnvioInternet.EnviarENOtroMomento = true;
                    //Guardamos el NifAutorizador si hubiera.
                    if (!String.IsNullOrEmpty(txt0Nif.Text))
                        Hapf00Declaraciones.DniAutorizador = txt0Nif.Text;
                    Close();
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void BtnCambiarClick(object sender, EventArgs e)
        {
            try
            {
                // The preferences dialog is modal and disposed straight after it closes; its
                // choice is then read back from HAPFParametros.
                var f = new HAPF00033Preferencias();
                f.ShowDialog(this);
                f.Dispose();
                //guardo en las declaraciones el mecanismo seleccionado en la configuración
                if (HAPFParametros.IdentificacionSedeElectronica == 2)
                {
                    Hapf00Declaraciones.EnvioInternet.UsarCertificado = false;
                    Hapf00Declaraciones.EnvioInternet.UsarClaves = true;
                    Hapf00Declaraciones.EnvioInternet.UsarJuegoBarcos = false;
                }
                else if (HAPFParametros.IdentificacionSedeElectronica == 1)
                {
                    Hapf00Declaraciones.EnvioInternet.UsarCertificado = true;
                    Hapf00Declaraciones.EnvioInternet.UsarClaves = false;
                    Hapf00Declaraciones.EnvioInternet.UsarJuegoBarcos = false;
                }
                // Rebuilds the layout for the mechanism now selected.
                PreparaPantalla();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void BtnEnviarSinConexionClick(object sender, EventArgs e)
        {
            try
            {
                //Va a enviar sin acceso a internet, asi que le indicamos en la declaracion la situación
                Hapf00Declaraciones.EnvioInternet.UsarServicioWeb = false;
                Hapf00Declaraciones.EnvioInternet.UsarCertificado = false;
                Hapf00Declaraciones.EnvioInternet.UsarClaves = false;
                Hapf00Declaraciones.EnvioInternet.UsarJuegoBarcos = false;
                Close();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// An empty field passes. An invalid value sets Cancel, which keeps focus in the box; a
        /// valid one clears the error mark and replaces the text with the value returned by
        /// ValidarDniRenta.
        /// </summary>
        private void Txt0UsuarioCerValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (txt0UsuarioIndex0.Text.Length != 0)
                {
                    var dniValidado = new Hapf00DniNif();
                    if (!Hapf00UtilFunciones.ValidarDniRenta(txt0UsuarioIndex0, dniValidado, epResultadoError))
                    {
                        e.Cancel = true;
                        return;
                    }
                    epResultadoError.SetError(txt0UsuarioIndex0, String.Empty);
                    //Ponemos en el campo el valor que nos han devuelto
                    txt0UsuarioIndex0.Text = dniValidado.DniNif;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same rule as the Index0 handler, applied to the keys-panel user box.
        /// </summary>
        private void Txt0UsuarioClavValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (txt0UsuarioIndex1.Text.Length != 0)
                {
                    var dniValidado = new Hapf00DniNif();
                    if (!Hapf00UtilFunciones.ValidarDniRenta(txt0UsuarioIndex1, dniValidado, epResultadoError))
                    {
                        e.Cancel = true;
                        return;
                    }
                    epResultadoError.SetError(txt0UsuarioIndex1, String.Empty);
                    //Ponemos en el campo el valor que nos han devuelto
                    txt0UsuarioIndex1.Text = dniValidado.DniNif;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region Métodos Auxiliares
        /// <summary>
        /// Returns false and focuses the field when the user or the password is blank after
        /// trimming (both show message 6). Otherwise ValidarDniCif checks the user; results 1, 2 or
        /// 3 show message 9 and fail, any other result is accepted and the user box is overwritten
        /// with the returned dni. An exception is reported and the method returns false, since
        /// validacionCorrecta is set true only as the last step.
        /// </summary>
        private bool ValidarObligatorios()
        {
            var validacionCorrecta = false;
            try
            {
                var usuarioTb = Hapf00Declaraciones.OrigenUsuario ? txt0UsuarioIndex1 : txt0UsuarioIndex0;
                var passWordTb = Hapf00Declaraciones.OrigenUsuario ? txt0PasswordIndex1 : txt0PasswordIndex0;
                //Evaluamos usuario
                if (String.IsNullOrEmpty(usuarioTb.Text.Trim()))
                {
                    Hapf00UtilFunciones.MsgError(6);
                    usuarioTb.Focus();
                    return false;
                }
                //Evaluamos el password
                if (String.IsNullOrEmpty(passWordTb.Text.Trim()))
                {
                    Hapf00UtilFunciones.MsgError(6);
                    passWordTb.Focus();
                    return false;
                }
                //Necesito validar los valores que me han dado para usuario
                var ctrl = string.Empty;
                var asdno = string.Empty;
                var pasErr = string.Empty;
                var dni = string.Empty;
                // ctrl, asdno and pasErr are out values that are not read afterwards; only result
                // and dni are used.
                var result = Hapf00UtilFuncionesGenerales.ValidarDniCif(usuarioTb.Text, ref ctrl, ref asdno, ref pasErr, ref dni);
                //Si todo va bien el resuLTado será correcto
                switch (result)
                {
                    case 1:
                    case 2:
                    case 3:
                    {
                        Hapf00UtilFunciones.MsgError(9);
                        usuarioTb.Focus();
                        return false;
                    }
                }
                //Si todo va bien rellenamos el campo usuario con el valor que nos ha pasado la funcion y salimos
                usuarioTb.Text = dni;
                validacionCorrecta = true;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            return validacionCorrecta;
        }
        #endregion

        private void BtnVerMasClick(object sender, EventArgs e)
        {
            // Only shows message 425; it changes no state.
            Hapf00UtilFunciones.MsgError(425);
        }

        /// <summary>
        /// components owns the error provider, so disposing it here also releases that provider.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the main table stacks title, certificate, modality, representation,
        /// keys, send, no-connection, help and progress rows, and wires Load, the button clicks,
        /// the checkbox change and both user Validating events. User fields allow 9 characters and
        /// password fields 8.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(HapfM2600EnvioCertificado));
            tableLayoutPanel1 = new TableLayoutPanel();
            tlpAyuda = new TableLayoutPanel();
            btnAyuda = new BotonConFormato();
            labelConFormato1 = new LabelConFormato();
            lblPerceptor = new LabelConFormato();
            pnlSinConexion = new Panel();
            tableLayoutPanel4 = new TableLayoutPanel();
            btnEnviarSinConexion = new BotonConFormato();
            lblParrafo3 = new LabelConFormato();
            pnlRepresentacionVoluntaria = new Panel();
            tableLayoutPanel2 = new TableLayoutPanel();
            chk0NifAutorizador = new CheckBoxConFormato();
            lblDniRVIndex0 = new LabelConFormato();
            lblDniRVIndex1 = new LabelConFormato();
            txt0Nif = new TextBoxConFormato();
            pnlEnviar = new Panel();
            tableLayoutPanel3 = new TableLayoutPanel();
            btnOtroMomento = new BotonConFormato();
            btnEnviarAhora = new BotonConFormato();
            lblPresentacionSAS = new LabelConFormato();
            lblParrafo4 = new LabelConFormato();
            lblProceso = new LabelConFormato();
            pnlModalidad = new Panel();
            tableLayoutPanel5 = new TableLayoutPanel();
            tlpVerMas = new TableLayoutPanel();
            btnVerMas = new BotonConFormato();
            btnCambiar = new BotonConFormato();
            lblVerMas = new LabelConFormato();
            lblUsuarioCer = new LabelConFormato();
            lblPasswordCer = new LabelConFormato();
            txt0UsuarioIndex0 = new TextBoxConFormato();
            txt0PasswordIndex0 = new TextBoxConFormato();
            lblModalidad = new LabelConFormato();
            pnlCertificado = new Panel();
            tableLayoutPanel6 = new TableLayoutPanel();
            lblParrafo2 = new LabelConFormato();
            lblParrafo1 = new LabelConFormato();
            pnlClaves = new Panel();
            tableLayoutPanel7 = new TableLayoutPanel();
            lblPasswordClav = new LabelConFormato();
            lblUsuarioClav = new LabelConFormato();
            lblClavesDeclarante = new LabelConFormato();
            txt0UsuarioIndex1 = new TextBoxConFormato();
            txt0PasswordIndex1 = new TextBoxConFormato();
            epResultadoError = new ErrorProviderConFormato(components);
            tableLayoutPanel1.SuspendLayout();
            tlpAyuda.SuspendLayout();
            pnlSinConexion.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            pnlRepresentacionVoluntaria.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            pnlEnviar.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            pnlModalidad.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            tlpVerMas.SuspendLayout();
            pnlCertificado.SuspendLayout();
            tableLayoutPanel6.SuspendLayout();
            pnlClaves.SuspendLayout();
            tableLayoutPanel7.SuspendLayout();
            ((ISupportInitialize)epResultadoError).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoScroll = true;
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            tableLayoutPanel1.Controls.Add(tlpAyuda, 1, 8);
            tableLayoutPanel1.Controls.Add(lblPerceptor, 1, 1);
            tableLayoutPanel1.Controls.Add(pnlSinConexion, 1, 7);
            tableLayoutPanel1.Controls.Add(pnlRepresentacionVoluntaria, 1, 4);
            tableLayoutPanel1.Controls.Add(pnlEnviar, 1, 6);
            tableLayoutPanel1.Controls.Add(lblProceso, 1, 9);
            tableLayoutPanel1.Controls.Add(pnlModalidad, 1, 3);
            tableLayoutPanel1.Controls.Add(pnlCertificado, 1, 2);
            tableLayoutPanel1.Controls.Add(pnlClaves, 1, 5);
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 10;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 49F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 90F));
            tableLayoutPanel1.Size = new Size(984, 784);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // tlpAyuda
            // 
            tlpAyuda.AutoSize = true;
            tlpAyuda.ColumnCount = 3;
            tlpAyuda.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 65F));
            tlpAyuda.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 105F));
            tlpAyuda.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35F));
            tlpAyuda.Controls.Add(btnAyuda, 1, 0);
            tlpAyuda.Controls.Add(labelConFormato1, 0, 0);
            tlpAyuda.Dock = DockStyle.Fill;
            tlpAyuda.Location = new Point(53, 687);
            tlpAyuda.Name = "tlpAyuda";
            tlpAyuda.RowCount = 1;
            tlpAyuda.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpAyuda.Size = new Size(878, 49);
            tlpAyuda.TabIndex = 159;
            // 
            // btnAyuda
            // 
            btnAyuda.AutoTeclaRapida = true;
            btnAyuda.BackColor = Color.White;
            btnAyuda.Euskera = "Laguntza";
            btnAyuda.FlatAppearance.BorderColor = Color.FromArgb(102, 102, 102);
            btnAyuda.FlatAppearance.MouseDownBackColor = Color.White;
            btnAyuda.FlatAppearance.MouseOverBackColor = Color.White;
            btnAyuda.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnAyuda.ImageAlign = ContentAlignment.MiddleLeft;
            btnAyuda.Location = new Point(502, 15);
            btnAyuda.Margin = new Padding(0, 15, 0, 0);
            btnAyuda.Name = "btnAyuda";
            btnAyuda.Size = new Size(105, 34);
            btnAyuda.TabIndex = 144;
            btnAyuda.Tamanio = BotonConFormato.TipoTamanio.LibreC;
            btnAyuda.Text = "Ayuda";
            btnAyuda.UseVisualStyleBackColor = true;
            btnAyuda.Click += BtnAyudaClick;
            // 
            // labelConFormato1
            // 
            labelConFormato1.BackColor = Color.Transparent;
            labelConFormato1.Bloqueado = false;
            labelConFormato1.Dock = DockStyle.Fill;
            labelConFormato1.Euskera = "Laguntza kontsultatu dezakezu informazio gehiago eskuratzeko";
            labelConFormato1.Font = new Font("Roboto", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelConFormato1.ForeColor = Color.FromArgb(102, 102, 102);
            labelConFormato1.Location = new Point(35, 0);
            labelConFormato1.Margin = new Padding(35, 0, 3, 0);
            labelConFormato1.Name = "labelConFormato1";
            labelConFormato1.Obligatorio = false;
            labelConFormato1.Size = new Size(464, 49);
            labelConFormato1.TabIndex = 140;
            labelConFormato1.Text = "Puede consultar la ayuda para obtener más información";
            labelConFormato1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblPerceptor
            // 
            lblPerceptor.Bloqueado = false;
            lblPerceptor.Dock = DockStyle.Fill;
            lblPerceptor.Euskera = "AITORPENA AURKEZTEA";
            lblPerceptor.Font = new Font("Roboto", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblPerceptor.ForeColor = Color.FromArgb(102, 102, 102);
            lblPerceptor.Location = new Point(53, 5);
            lblPerceptor.Name = "lblPerceptor";
            lblPerceptor.Obligatorio = false;
            lblPerceptor.Size = new Size(878, 49);
            lblPerceptor.TabIndex = 152;
            lblPerceptor.Text = "PRESENTAR DECLARACIÓN";
            lblPerceptor.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnlSinConexion
            // 
            pnlSinConexion.AutoSize = true;
            pnlSinConexion.BorderStyle = BorderStyle.FixedSingle;
            pnlSinConexion.Controls.Add(tableLayoutPanel4);
            pnlSinConexion.Location = new Point(53, 599);
            pnlSinConexion.Name = "pnlSinConexion";
            pnlSinConexion.Size = new Size(878, 82);
            pnlSinConexion.TabIndex = 145;
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.AutoSize = true;
            tableLayoutPanel4.ColumnCount = 3;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 55F));
            tableLayoutPanel4.Controls.Add(btnEnviarSinConexion, 1, 1);
            tableLayoutPanel4.Controls.Add(lblParrafo3, 0, 0);
            tableLayoutPanel4.Dock = DockStyle.Fill;
            tableLayoutPanel4.Location = new Point(0, 0);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 3;
            tableLayoutPanel4.RowStyles.Add(new RowStyle());
            tableLayoutPanel4.RowStyles.Add(new RowStyle());
            tableLayoutPanel4.RowStyles.Add(new RowStyle());
            tableLayoutPanel4.Size = new Size(876, 80);
            tableLayoutPanel4.TabIndex = 0;
            // 
            // btnEnviarSinConexion
            // 
            btnEnviarSinConexion.AutoTeclaRapida = true;
            btnEnviarSinConexion.BackColor = Color.White;
            btnEnviarSinConexion.Euskera = "Igorri zuzeneko konexiorik gabe.";
            btnEnviarSinConexion.FlatAppearance.BorderColor = Color.FromArgb(102, 102, 102);
            btnEnviarSinConexion.FlatAppearance.MouseDownBackColor = Color.White;
            btnEnviarSinConexion.FlatAppearance.MouseOverBackColor = Color.White;
            btnEnviarSinConexion.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnEnviarSinConexion.Image = Properties.Resources.Ico_Btn_EnviarSinConexionDirecta;
            btnEnviarSinConexion.ImageAlign = ContentAlignment.MiddleLeft;
            btnEnviarSinConexion.Location = new Point(621, 40);
            btnEnviarSinConexion.Margin = new Padding(0);
            btnEnviarSinConexion.MinimumSize = new Size(200, 40);
            btnEnviarSinConexion.Name = "btnEnviarSinConexion";
            btnEnviarSinConexion.Size = new Size(200, 40);
            btnEnviarSinConexion.TabIndex = 144;
            btnEnviarSinConexion.Tamanio = BotonConFormato.TipoTamanio.NormalR;
            btnEnviarSinConexion.Text = "Envío sin conexión directa";
            btnEnviarSinConexion.TextAlign = ContentAlignment.MiddleRight;
            btnEnviarSinConexion.UseVisualStyleBackColor = true;
            btnEnviarSinConexion.Click += BtnEnviarSinConexionClick;
            // 
            // lblParrafo3
            // 
            lblParrafo3.BackColor = Color.Transparent;
            lblParrafo3.Bloqueado = false;
            tableLayoutPanel4.SetColumnSpan(lblParrafo3, 3);
            lblParrafo3.Euskera = "Jakinarazten dizugu erabilgarri daukazula aitorpena bidaltzea laguntza programaren zuzeneko konexiorik gabe.";
            lblParrafo3.Font = new Font("Roboto", 9.75F);
            lblParrafo3.ForeColor = Color.FromArgb(102, 102, 102);
            lblParrafo3.Location = new Point(3, 0);
            lblParrafo3.Name = "lblParrafo3";
            lblParrafo3.Obligatorio = false;
            lblParrafo3.Size = new Size(870, 40);
            lblParrafo3.TabIndex = 145;
            lblParrafo3.Text = "Le informamos que tiene disponible el envío de la declaración sin conexión directa del programa de ayuda. En esta modalidad se realizará el envío de la declaración a través de su navegador";
            lblParrafo3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pnlRepresentacionVoluntaria
            // 
            pnlRepresentacionVoluntaria.AutoSize = true;
            pnlRepresentacionVoluntaria.BorderStyle = BorderStyle.FixedSingle;
            pnlRepresentacionVoluntaria.Controls.Add(tableLayoutPanel2);
            pnlRepresentacionVoluntaria.Dock = DockStyle.Fill;
            pnlRepresentacionVoluntaria.Location = new Point(53, 283);
            pnlRepresentacionVoluntaria.Name = "pnlRepresentacionVoluntaria";
            pnlRepresentacionVoluntaria.Size = new Size(878, 66);
            pnlRepresentacionVoluntaria.TabIndex = 144;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.ColumnCount = 6;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 59F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Controls.Add(chk0NifAutorizador, 1, 0);
            tableLayoutPanel2.Controls.Add(lblDniRVIndex0, 2, 0);
            tableLayoutPanel2.Controls.Add(lblDniRVIndex1, 3, 1);
            tableLayoutPanel2.Controls.Add(txt0Nif, 4, 1);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(0, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.Size = new Size(876, 64);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // chk0NifAutorizador
            // 
            chk0NifAutorizador.BolPrimeraVez = true;
            chk0NifAutorizador.CheckAlign = ContentAlignment.MiddleCenter;
            chk0NifAutorizador.Dock = DockStyle.Fill;
            chk0NifAutorizador.Euskera = "";
            chk0NifAutorizador.Location = new Point(53, 3);
            chk0NifAutorizador.Name = "chk0NifAutorizador";
            chk0NifAutorizador.Obligatorio = false;
            chk0NifAutorizador.Size = new Size(38, 26);
            chk0NifAutorizador.StrTextoAMostrar = "";
            chk0NifAutorizador.TabIndex = 144;
            chk0NifAutorizador.Texto = "";
            chk0NifAutorizador.UseVisualStyleBackColor = true;
            chk0NifAutorizador.CheckedChanged += Chk0NifAutorizadorCheckedChanged;
            // 
            // lblDniRVIndex0
            // 
            lblDniRVIndex0.BackColor = Color.Transparent;
            lblDniRVIndex0.Bloqueado = false;
            tableLayoutPanel2.SetColumnSpan(lblDniRVIndex0, 4);
            lblDniRVIndex0.Dock = DockStyle.Fill;
            lblDniRVIndex0.Euskera = "Ziurtagiri digitala borondatezko ordezkari baimendu bati dagokio.";
            lblDniRVIndex0.Font = new Font("Roboto", 9.75F);
            lblDniRVIndex0.ForeColor = Color.FromArgb(102, 102, 102);
            lblDniRVIndex0.Location = new Point(97, 0);
            lblDniRVIndex0.Name = "lblDniRVIndex0";
            lblDniRVIndex0.Obligatorio = false;
            lblDniRVIndex0.Size = new Size(776, 32);
            lblDniRVIndex0.TabIndex = 145;
            lblDniRVIndex0.Text = "El certificado digital corresponde a un autorizado del Representante Voluntario.";
            lblDniRVIndex0.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblDniRVIndex1
            // 
            lblDniRVIndex1.BackColor = Color.Transparent;
            lblDniRVIndex1.Bloqueado = false;
            lblDniRVIndex1.Dock = DockStyle.Fill;
            lblDniRVIndex1.Euskera = "Baimen emailearen NANa/IFZ (Borondatezko Ordezkaria)";
            lblDniRVIndex1.Font = new Font("Roboto", 9.75F);
            lblDniRVIndex1.ForeColor = Color.FromArgb(102, 102, 102);
            lblDniRVIndex1.Location = new Point(156, 32);
            lblDniRVIndex1.Name = "lblDniRVIndex1";
            lblDniRVIndex1.Obligatorio = false;
            lblDniRVIndex1.Size = new Size(377, 32);
            lblDniRVIndex1.TabIndex = 146;
            lblDniRVIndex1.Text = "DNI/NIF del autorizador (Representante Voluntario)";
            lblDniRVIndex1.TextAlign = ContentAlignment.MiddleCenter;
            lblDniRVIndex1.Visible = false;
            // 
            // txt0Nif
            // 
            txt0Nif.BackColor = SystemColors.Window;
            txt0Nif.Decimals = 2;
            txt0Nif.DecSeparator = ',';
            txt0Nif.Dock = DockStyle.Fill;
            txt0Nif.Error = "";
            txt0Nif.Font = new Font("Roboto", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt0Nif.ForeColor = Color.Black;
            txt0Nif.Format = TBFormats.Normal;
            txt0Nif.Guardar = true;
            txt0Nif.Location = new Point(539, 35);
            txt0Nif.MaxLength = 9;
            txt0Nif.MoveNext = true;
            txt0Nif.Name = "txt0Nif";
            txt0Nif.Obligatorio = false;
            txt0Nif.PermitirGuardarCero = false;
            txt0Nif.Size = new Size(115, 26);
            txt0Nif.TabIndex = 147;
            txt0Nif.UserValues = "";
            txt0Nif.Visible = false;
            // 
            // pnlEnviar
            // 
            pnlEnviar.AutoSize = true;
            pnlEnviar.BorderStyle = BorderStyle.FixedSingle;
            pnlEnviar.Controls.Add(tableLayoutPanel3);
            pnlEnviar.Dock = DockStyle.Fill;
            pnlEnviar.Location = new Point(53, 458);
            pnlEnviar.Name = "pnlEnviar";
            pnlEnviar.Size = new Size(878, 135);
            pnlEnviar.TabIndex = 145;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.AutoSize = true;
            tableLayoutPanel3.ColumnCount = 6;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 25F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            tableLayoutPanel3.Controls.Add(btnOtroMomento, 1, 3);
            tableLayoutPanel3.Controls.Add(btnEnviarAhora, 3, 3);
            tableLayoutPanel3.Controls.Add(lblPresentacionSAS, 0, 1);
            tableLayoutPanel3.Controls.Add(lblParrafo4, 0, 2);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Location = new Point(0, 0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 6;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.Size = new Size(876, 133);
            tableLayoutPanel3.TabIndex = 0;
            // 
            // btnOtroMomento
            // 
            btnOtroMomento.AutoTeclaRapida = true;
            btnOtroMomento.BackColor = Color.White;
            btnOtroMomento.Dock = DockStyle.Fill;
            btnOtroMomento.Euskera = "Bidali geroago";
            btnOtroMomento.FlatAppearance.BorderColor = Color.FromArgb(102, 102, 102);
            btnOtroMomento.FlatAppearance.MouseDownBackColor = Color.White;
            btnOtroMomento.FlatAppearance.MouseOverBackColor = Color.White;
            btnOtroMomento.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnOtroMomento.Image = Properties.Resources.Ico_Btn_EnviarEnOtroMomento;
            btnOtroMomento.ImageAlign = ContentAlignment.MiddleLeft;
            btnOtroMomento.Location = new Point(396, 83);
            btnOtroMomento.Margin = new Padding(0);
            btnOtroMomento.MinimumSize = new Size(200, 40);
            btnOtroMomento.Name = "btnOtroMomento";
            btnOtroMomento.Size = new Size(200, 40);
            btnOtroMomento.TabIndex = 143;
            btnOtroMomento.Tamanio = BotonConFormato.TipoTamanio.NormalR;
            btnOtroMomento.Text = "Enviar en otro momento";
            btnOtroMomento.TextAlign = ContentAlignment.MiddleRight;
            btnOtroMomento.UseVisualStyleBackColor = true;
            btnOtroMomento.Click += BtnOtroMomentoClick;
            // 
            // btnEnviarAhora
            // 
            btnEnviarAhora.AutoTeclaRapida = true;
            btnEnviarAhora.BackColor = Color.White;
            btnEnviarAhora.Dock = DockStyle.Fill;
            btnEnviarAhora.Euskera = "Bidali orain";
            btnEnviarAhora.FlatAppearance.BorderColor = Color.FromArgb(102, 102, 102);
            btnEnviarAhora.FlatAppearance.MouseDownBackColor = Color.White;
            btnEnviarAhora.FlatAppearance.MouseOverBackColor = Color.White;
            btnEnviarAhora.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnEnviarAhora.Image = Properties.Resources.Ico_Btn_Enviar_ahora;
            btnEnviarAhora.ImageAlign = ContentAlignment.MiddleLeft;
            btnEnviarAhora.Location = new Point(621, 83);
            btnEnviarAhora.Margin = new Padding(0);
            btnEnviarAhora.MinimumSize = new Size(200, 40);
            btnEnviarAhora.Name = "btnEnviarAhora";
            btnEnviarAhora.Size = new Size(200, 40);
            btnEnviarAhora.TabIndex = 144;
            btnEnviarAhora.Tamanio = BotonConFormato.TipoTamanio.NormalR;
            btnEnviarAhora.Text = "Enviar Ahora";
            btnEnviarAhora.TextAlign = ContentAlignment.MiddleRight;
            btnEnviarAhora.UseVisualStyleBackColor = true;
            btnEnviarAhora.Click += BtnEnviarAhoraClick;
            // 
            // lblPresentacionSAS
            // 
            lblPresentacionSAS.Bloqueado = false;
            tableLayoutPanel3.SetColumnSpan(lblPresentacionSAS, 4);
            lblPresentacionSAS.Euskera = "Egoitza elektronikora sartu gabe aurkeztea";
            lblPresentacionSAS.Font = new Font("Roboto", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblPresentacionSAS.ForeColor = Color.FromArgb(102, 102, 102);
            lblPresentacionSAS.Location = new Point(3, 10);
            lblPresentacionSAS.Name = "lblPresentacionSAS";
            lblPresentacionSAS.Obligatorio = false;
            lblPresentacionSAS.Size = new Size(815, 27);
            lblPresentacionSAS.TabIndex = 145;
            lblPresentacionSAS.Text = "Presentación sin acceso a la Sede electrónica";
            lblPresentacionSAS.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblParrafo4
            // 
            lblParrafo4.Bloqueado = false;
            tableLayoutPanel3.SetColumnSpan(lblParrafo4, 4);
            lblParrafo4.Euskera = "Foru Ogasunari igorriko zaizkio aitorpenen datuak. Behin igorketa hori egin ondoren, Foru Ogasunak prestatutako lekuetan entregatu beharreko dokumentua eskuratuko du programak.";
            lblParrafo4.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblParrafo4.ForeColor = Color.FromArgb(102, 102, 102);
            lblParrafo4.Location = new Point(3, 37);
            lblParrafo4.Name = "lblParrafo4";
            lblParrafo4.Obligatorio = false;
            lblParrafo4.Size = new Size(815, 46);
            lblParrafo4.TabIndex = 146;
            lblParrafo4.Text = resources.GetString("lblParrafo4.Text");
            lblParrafo4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblProceso
            // 
            lblProceso.BackColor = Color.Transparent;
            lblProceso.Bloqueado = false;
            lblProceso.Dock = DockStyle.Fill;
            lblProceso.Euskera = ". . .  Aitorpena bidaltzen . . .";
            lblProceso.Font = new Font("Roboto", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblProceso.ForeColor = Color.FromArgb(102, 102, 102);
            lblProceso.Location = new Point(53, 739);
            lblProceso.Name = "lblProceso";
            lblProceso.Obligatorio = false;
            lblProceso.Size = new Size(878, 45);
            lblProceso.TabIndex = 146;
            lblProceso.Text = ". . .  Enviando declaración . . .";
            lblProceso.TextAlign = ContentAlignment.TopCenter;
            lblProceso.Visible = false;
            // 
            // pnlModalidad
            // 
            pnlModalidad.AutoSize = true;
            pnlModalidad.BorderStyle = BorderStyle.FixedSingle;
            pnlModalidad.Controls.Add(tableLayoutPanel5);
            pnlModalidad.Dock = DockStyle.Fill;
            pnlModalidad.Location = new Point(53, 143);
            pnlModalidad.Name = "pnlModalidad";
            pnlModalidad.Size = new Size(878, 134);
            pnlModalidad.TabIndex = 147;
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.AutoSize = true;
            tableLayoutPanel5.ColumnCount = 6;
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 55F));
            tableLayoutPanel5.Controls.Add(tlpVerMas, 4, 0);
            tableLayoutPanel5.Controls.Add(btnCambiar, 4, 1);
            tableLayoutPanel5.Controls.Add(lblVerMas, 0, 0);
            tableLayoutPanel5.Controls.Add(lblUsuarioCer, 1, 2);
            tableLayoutPanel5.Controls.Add(lblPasswordCer, 3, 2);
            tableLayoutPanel5.Controls.Add(txt0UsuarioIndex0, 2, 2);
            tableLayoutPanel5.Controls.Add(txt0PasswordIndex0, 4, 2);
            tableLayoutPanel5.Controls.Add(lblModalidad, 0, 1);
            tableLayoutPanel5.Dock = DockStyle.Fill;
            tableLayoutPanel5.Location = new Point(0, 0);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 4;
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle());
            tableLayoutPanel5.RowStyles.Add(new RowStyle());
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            tableLayoutPanel5.Size = new Size(876, 132);
            tableLayoutPanel5.TabIndex = 1;
            // 
            // tlpVerMas
            // 
            tlpVerMas.AutoSize = true;
            tlpVerMas.ColumnCount = 2;
            tlpVerMas.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpVerMas.ColumnStyles.Add(new ColumnStyle());
            tlpVerMas.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tlpVerMas.Controls.Add(btnVerMas, 1, 1);
            tlpVerMas.Dock = DockStyle.Fill;
            tlpVerMas.Location = new Point(621, 0);
            tlpVerMas.Margin = new Padding(0);
            tlpVerMas.Name = "tlpVerMas";
            tlpVerMas.RowCount = 3;
            tlpVerMas.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tlpVerMas.RowStyles.Add(new RowStyle());
            tlpVerMas.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tlpVerMas.Size = new Size(200, 50);
            tlpVerMas.TabIndex = 145;
            // 
            // btnVerMas
            // 
            btnVerMas.AutoTeclaRapida = true;
            btnVerMas.BackColor = Color.White;
            btnVerMas.Dock = DockStyle.Fill;
            btnVerMas.Euskera = "Ikus gehiago";
            btnVerMas.FlatAppearance.BorderColor = Color.FromArgb(102, 102, 102);
            btnVerMas.FlatAppearance.MouseDownBackColor = Color.White;
            btnVerMas.FlatAppearance.MouseOverBackColor = Color.White;
            btnVerMas.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnVerMas.ImageAlign = ContentAlignment.MiddleLeft;
            btnVerMas.Location = new Point(95, 10);
            btnVerMas.Margin = new Padding(0);
            btnVerMas.Name = "btnVerMas";
            btnVerMas.Size = new Size(105, 30);
            btnVerMas.TabIndex = 0;
            btnVerMas.Tamanio = BotonConFormato.TipoTamanio.LibreC;
            btnVerMas.Text = "Ver más";
            btnVerMas.UseVisualStyleBackColor = true;
            btnVerMas.Click += BtnVerMasClick;
            // 
            // btnCambiar
            // 
            btnCambiar.AutoTeclaRapida = true;
            btnCambiar.BackColor = Color.White;
            btnCambiar.Dock = DockStyle.Fill;
            btnCambiar.Euskera = "Aldatu";
            btnCambiar.FlatAppearance.BorderColor = Color.FromArgb(102, 102, 102);
            btnCambiar.FlatAppearance.MouseDownBackColor = Color.White;
            btnCambiar.FlatAppearance.MouseOverBackColor = Color.White;
            btnCambiar.Font = new Font("Roboto", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnCambiar.Image = Properties.Resources.Ico_CambiarIdentificacion;
            btnCambiar.ImageAlign = ContentAlignment.MiddleLeft;
            btnCambiar.Location = new Point(621, 50);
            btnCambiar.Margin = new Padding(0);
            btnCambiar.MinimumSize = new Size(200, 40);
            btnCambiar.Name = "btnCambiar";
            btnCambiar.Size = new Size(200, 40);
            btnCambiar.TabIndex = 143;
            btnCambiar.Tamanio = BotonConFormato.TipoTamanio.NormalR;
            btnCambiar.Text = "Cambiar";
            btnCambiar.TextAlign = ContentAlignment.MiddleRight;
            btnCambiar.UseVisualStyleBackColor = true;
            btnCambiar.Click += BtnCambiarClick;
            // 
            // lblVerMas
            // 
            lblVerMas.BackColor = Color.Transparent;
            lblVerMas.Bloqueado = false;
            tableLayoutPanel5.SetColumnSpan(lblVerMas, 4);
            lblVerMas.Dock = DockStyle.Fill;
            lblVerMas.Euskera = "Ondoren egingo duzun aitorpena Arabako Foru Aldundiaren egoitza elektronikoaren bidez igorriko da, eta sistema honek dituen berme guztiak izango ditu.";
            lblVerMas.Font = new Font("Roboto", 9.75F);
            lblVerMas.ForeColor = Color.FromArgb(102, 102, 102);
            lblVerMas.Location = new Point(3, 0);
            lblVerMas.Name = "lblVerMas";
            lblVerMas.Obligatorio = false;
            lblVerMas.Size = new Size(615, 50);
            lblVerMas.TabIndex = 144;
            lblVerMas.Text = "El envío de la declaración que va a realizar a continuación se realiza a través de la Sede Electrónica de la Diputación Foral de Pritanix y cuenta con todas las garantias propias de este sistema.";
            lblVerMas.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblUsuarioCer
            // 
            lblUsuarioCer.BackColor = Color.Transparent;
            lblUsuarioCer.Bloqueado = false;
            lblUsuarioCer.Dock = DockStyle.Fill;
            lblUsuarioCer.Euskera = "Erabiltzailea";
            lblUsuarioCer.Font = new Font("Roboto", 9.75F);
            lblUsuarioCer.ForeColor = Color.FromArgb(102, 102, 102);
            lblUsuarioCer.Location = new Point(291, 90);
            lblUsuarioCer.Name = "lblUsuarioCer";
            lblUsuarioCer.Obligatorio = true;
            lblUsuarioCer.Size = new Size(90, 32);
            lblUsuarioCer.TabIndex = 145;
            lblUsuarioCer.Text = "Usuario";
            lblUsuarioCer.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblPasswordCer
            // 
            lblPasswordCer.BackColor = Color.Transparent;
            lblPasswordCer.Bloqueado = false;
            lblPasswordCer.Dock = DockStyle.Fill;
            lblPasswordCer.Euskera = "Sarbide gakoa";
            lblPasswordCer.Font = new Font("Roboto", 9.75F);
            lblPasswordCer.ForeColor = Color.FromArgb(102, 102, 102);
            lblPasswordCer.Location = new Point(508, 90);
            lblPasswordCer.Name = "lblPasswordCer";
            lblPasswordCer.Obligatorio = true;
            lblPasswordCer.Size = new Size(110, 32);
            lblPasswordCer.TabIndex = 146;
            lblPasswordCer.Text = "Contraseña";
            lblPasswordCer.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt0UsuarioIndex0
            // 
            txt0UsuarioIndex0.BackColor = SystemColors.Window;
            txt0UsuarioIndex0.Decimals = 2;
            txt0UsuarioIndex0.DecSeparator = ',';
            txt0UsuarioIndex0.Dock = DockStyle.Fill;
            txt0UsuarioIndex0.Error = "";
            txt0UsuarioIndex0.Font = new Font("Roboto", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt0UsuarioIndex0.ForeColor = Color.Black;
            txt0UsuarioIndex0.Format = TBFormats.Normal;
            txt0UsuarioIndex0.Guardar = true;
            txt0UsuarioIndex0.Location = new Point(387, 93);
            txt0UsuarioIndex0.MaxLength = 9;
            txt0UsuarioIndex0.MoveNext = true;
            txt0UsuarioIndex0.Name = "txt0UsuarioIndex0";
            txt0UsuarioIndex0.Obligatorio = false;
            txt0UsuarioIndex0.PermitirGuardarCero = false;
            txt0UsuarioIndex0.Size = new Size(115, 26);
            txt0UsuarioIndex0.TabIndex = 150;
            txt0UsuarioIndex0.UserValues = "";
            txt0UsuarioIndex0.Validating += Txt0UsuarioCerValidating;
            // 
            // txt0PasswordIndex0
            // 
            txt0PasswordIndex0.BackColor = SystemColors.Window;
            txt0PasswordIndex0.Decimals = 2;
            txt0PasswordIndex0.DecSeparator = ',';
            txt0PasswordIndex0.Dock = DockStyle.Fill;
            txt0PasswordIndex0.Error = "";
            txt0PasswordIndex0.Font = new Font("Roboto", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt0PasswordIndex0.ForeColor = Color.Black;
            txt0PasswordIndex0.Format = TBFormats.Normal;
            txt0PasswordIndex0.Guardar = true;
            txt0PasswordIndex0.Location = new Point(624, 93);
            txt0PasswordIndex0.MaxLength = 8;
            txt0PasswordIndex0.MoveNext = true;
            txt0PasswordIndex0.Name = "txt0PasswordIndex0";
            txt0PasswordIndex0.Obligatorio = false;
            txt0PasswordIndex0.PermitirGuardarCero = false;
            txt0PasswordIndex0.Size = new Size(194, 26);
            txt0PasswordIndex0.TabIndex = 151;
            txt0PasswordIndex0.UserValues = "";
            txt0PasswordIndex0.UseSystemPasswordChar = true;
            // 
            // lblModalidad
            // 
            lblModalidad.BackColor = Color.Transparent;
            lblModalidad.Bloqueado = false;
            tableLayoutPanel5.SetColumnSpan(lblModalidad, 4);
            lblModalidad.Dock = DockStyle.Fill;
            lblModalidad.Euskera = "Identifikatzeko modua: Ziurtagiri digitala";
            lblModalidad.Font = new Font("Roboto", 9.75F);
            lblModalidad.ForeColor = Color.FromArgb(102, 102, 102);
            lblModalidad.Location = new Point(3, 50);
            lblModalidad.Name = "lblModalidad";
            lblModalidad.Obligatorio = false;
            lblModalidad.Size = new Size(615, 40);
            lblModalidad.TabIndex = 144;
            lblModalidad.Text = "Modalidad de identificación: Certificado digital";
            lblModalidad.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pnlCertificado
            // 
            pnlCertificado.AutoSize = true;
            pnlCertificado.BorderStyle = BorderStyle.FixedSingle;
            pnlCertificado.Controls.Add(tableLayoutPanel6);
            pnlCertificado.Dock = DockStyle.Fill;
            pnlCertificado.Location = new Point(53, 57);
            pnlCertificado.Name = "pnlCertificado";
            pnlCertificado.Size = new Size(878, 80);
            pnlCertificado.TabIndex = 148;
            // 
            // tableLayoutPanel6
            // 
            tableLayoutPanel6.AutoSize = true;
            tableLayoutPanel6.ColumnCount = 3;
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 55F));
            tableLayoutPanel6.Controls.Add(lblParrafo2, 0, 2);
            tableLayoutPanel6.Controls.Add(lblParrafo1, 0, 1);
            tableLayoutPanel6.Dock = DockStyle.Fill;
            tableLayoutPanel6.Location = new Point(0, 0);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            tableLayoutPanel6.RowCount = 3;
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel6.Size = new Size(876, 78);
            tableLayoutPanel6.TabIndex = 0;
            // 
            // lblParrafo2
            // 
            lblParrafo2.BackColor = Color.Transparent;
            lblParrafo2.Bloqueado = false;
            tableLayoutPanel6.SetColumnSpan(lblParrafo2, 2);
            lblParrafo2.Dock = DockStyle.Fill;
            lblParrafo2.Euskera = "Senar-emazteak edo izatezko bikotea izanez gero, nahikoa izango da zergadun baten txartel elektronikoa sartzea.";
            lblParrafo2.Font = new Font("Roboto", 9.75F);
            lblParrafo2.ForeColor = Color.FromArgb(102, 102, 102);
            lblParrafo2.Location = new Point(3, 45);
            lblParrafo2.Name = "lblParrafo2";
            lblParrafo2.Obligatorio = false;
            lblParrafo2.Size = new Size(815, 33);
            lblParrafo2.TabIndex = 143;
            lblParrafo2.Text = "Si se trata de un matrimonio o pareja de hecho, sólo tendrá que introducir la tarjeta electrónica de uno de los contribuyentes";
            lblParrafo2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblParrafo1
            // 
            lblParrafo1.BackColor = Color.Transparent;
            lblParrafo1.Bloqueado = false;
            lblParrafo1.Dock = DockStyle.Fill;
            lblParrafo1.Euskera = "Aitorpenak bidaltzea ziurtagiri digitala erabiliz";
            lblParrafo1.Font = new Font("Roboto", 9.75F);
            lblParrafo1.ForeColor = Color.FromArgb(102, 102, 102);
            lblParrafo1.Location = new Point(3, 5);
            lblParrafo1.Name = "lblParrafo1";
            lblParrafo1.Obligatorio = false;
            lblParrafo1.Size = new Size(615, 40);
            lblParrafo1.TabIndex = 138;
            lblParrafo1.Text = "Envío de declaraciones utilizando un certificado digital";
            lblParrafo1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pnlClaves
            // 
            pnlClaves.AutoSize = true;
            pnlClaves.BorderStyle = BorderStyle.FixedSingle;
            pnlClaves.Controls.Add(tableLayoutPanel7);
            pnlClaves.Dock = DockStyle.Fill;
            pnlClaves.Location = new Point(53, 355);
            pnlClaves.Name = "pnlClaves";
            pnlClaves.Size = new Size(878, 97);
            pnlClaves.TabIndex = 149;
            // 
            // tableLayoutPanel7
            // 
            tableLayoutPanel7.AutoSize = true;
            tableLayoutPanel7.ColumnCount = 4;
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel7.Controls.Add(lblPasswordClav, 1, 2);
            tableLayoutPanel7.Controls.Add(lblUsuarioClav, 1, 1);
            tableLayoutPanel7.Controls.Add(lblClavesDeclarante, 0, 0);
            tableLayoutPanel7.Controls.Add(txt0UsuarioIndex1, 2, 1);
            tableLayoutPanel7.Controls.Add(txt0PasswordIndex1, 2, 2);
            tableLayoutPanel7.Dock = DockStyle.Fill;
            tableLayoutPanel7.Location = new Point(0, 0);
            tableLayoutPanel7.Name = "tableLayoutPanel7";
            tableLayoutPanel7.RowCount = 4;
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            tableLayoutPanel7.Size = new Size(876, 95);
            tableLayoutPanel7.TabIndex = 0;
            // 
            // lblPasswordClav
            // 
            lblPasswordClav.BackColor = Color.Transparent;
            lblPasswordClav.Bloqueado = false;
            lblPasswordClav.Dock = DockStyle.Fill;
            lblPasswordClav.Euskera = "Sarbide gakoa";
            lblPasswordClav.Font = new Font("Roboto", 9.75F);
            lblPasswordClav.ForeColor = Color.FromArgb(102, 102, 102);
            lblPasswordClav.Location = new Point(233, 60);
            lblPasswordClav.Name = "lblPasswordClav";
            lblPasswordClav.Obligatorio = false;
            lblPasswordClav.Size = new Size(90, 30);
            lblPasswordClav.TabIndex = 150;
            lblPasswordClav.Text = "Contraseña";
            lblPasswordClav.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblUsuarioClav
            // 
            lblUsuarioClav.BackColor = Color.Transparent;
            lblUsuarioClav.Bloqueado = false;
            lblUsuarioClav.Dock = DockStyle.Fill;
            lblUsuarioClav.Euskera = "Erabiltzailea";
            lblUsuarioClav.Font = new Font("Roboto", 9.75F);
            lblUsuarioClav.ForeColor = Color.FromArgb(102, 102, 102);
            lblUsuarioClav.Location = new Point(233, 30);
            lblUsuarioClav.Name = "lblUsuarioClav";
            lblUsuarioClav.Obligatorio = false;
            lblUsuarioClav.Size = new Size(90, 30);
            lblUsuarioClav.TabIndex = 146;
            lblUsuarioClav.Text = "Usuario";
            lblUsuarioClav.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblClavesDeclarante
            // 
            lblClavesDeclarante.BackColor = Color.Transparent;
            lblClavesDeclarante.Bloqueado = false;
            lblClavesDeclarante.Dock = DockStyle.Fill;
            lblClavesDeclarante.Euskera = "Aitortzailearen gakoak";
            lblClavesDeclarante.Font = new Font("Roboto", 9.75F);
            lblClavesDeclarante.ForeColor = Color.FromArgb(102, 102, 102);
            lblClavesDeclarante.Location = new Point(3, 0);
            lblClavesDeclarante.Name = "lblClavesDeclarante";
            lblClavesDeclarante.Obligatorio = false;
            lblClavesDeclarante.Size = new Size(224, 30);
            lblClavesDeclarante.TabIndex = 152;
            lblClavesDeclarante.Text = "Claves del declarante:";
            lblClavesDeclarante.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt0UsuarioIndex1
            // 
            txt0UsuarioIndex1.BackColor = SystemColors.Window;
            txt0UsuarioIndex1.Decimals = 2;
            txt0UsuarioIndex1.DecSeparator = ',';
            txt0UsuarioIndex1.Dock = DockStyle.Fill;
            txt0UsuarioIndex1.Error = "";
            txt0UsuarioIndex1.Font = new Font("Roboto", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt0UsuarioIndex1.ForeColor = Color.Black;
            txt0UsuarioIndex1.Format = TBFormats.Normal;
            txt0UsuarioIndex1.Guardar = true;
            txt0UsuarioIndex1.Location = new Point(329, 33);
            txt0UsuarioIndex1.MaxLength = 9;
            txt0UsuarioIndex1.MoveNext = true;
            txt0UsuarioIndex1.Name = "txt0UsuarioIndex1";
            txt0UsuarioIndex1.Obligatorio = false;
            txt0UsuarioIndex1.PermitirGuardarCero = false;
            txt0UsuarioIndex1.Size = new Size(115, 26);
            txt0UsuarioIndex1.TabIndex = 153;
            txt0UsuarioIndex1.UserValues = "";
            txt0UsuarioIndex1.Validating += Txt0UsuarioClavValidating;
            // 
            // txt0PasswordIndex1
            // 
            txt0PasswordIndex1.BackColor = SystemColors.Window;
            txt0PasswordIndex1.Decimals = 2;
            txt0PasswordIndex1.DecSeparator = ',';
            txt0PasswordIndex1.Dock = DockStyle.Fill;
            txt0PasswordIndex1.Error = "";
            txt0PasswordIndex1.Font = new Font("Roboto", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt0PasswordIndex1.ForeColor = Color.Black;
            txt0PasswordIndex1.Format = TBFormats.Normal;
            txt0PasswordIndex1.Guardar = true;
            txt0PasswordIndex1.Location = new Point(329, 63);
            txt0PasswordIndex1.MaxLength = 8;
            txt0PasswordIndex1.MoveNext = true;
            txt0PasswordIndex1.Name = "txt0PasswordIndex1";
            txt0PasswordIndex1.Obligatorio = false;
            txt0PasswordIndex1.PermitirGuardarCero = false;
            txt0PasswordIndex1.Size = new Size(115, 26);
            txt0PasswordIndex1.TabIndex = 154;
            txt0PasswordIndex1.UserValues = "";
            txt0PasswordIndex1.UseSystemPasswordChar = true;
            // 
            // epResultadoError
            // 
            epResultadoError.ContainerControl = this;
            // 
            // HapfM2600EnvioCertificado
            // 
            AutoScaleMode = AutoScaleMode.None;
            AutoScroll = true;
            AutoSize = true;
            ClientSize = new Size(984, 693);
            ControlBox = false;
            Controls.Add(tableLayoutPanel1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "HapfM2600EnvioCertificado";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Tag = "";
            Text = "Presentar declaración";
            Load += HapfM2600EnvioCertificadoLoad;
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            tlpAyuda.ResumeLayout(false);
            pnlSinConexion.ResumeLayout(false);
            pnlSinConexion.PerformLayout();
            tableLayoutPanel4.ResumeLayout(false);
            pnlRepresentacionVoluntaria.ResumeLayout(false);
            pnlRepresentacionVoluntaria.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            pnlEnviar.ResumeLayout(false);
            pnlEnviar.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            pnlModalidad.ResumeLayout(false);
            pnlModalidad.PerformLayout();
            tableLayoutPanel5.ResumeLayout(false);
            tableLayoutPanel5.PerformLayout();
            tlpVerMas.ResumeLayout(false);
            pnlCertificado.ResumeLayout(false);
            pnlCertificado.PerformLayout();
            tableLayoutPanel6.ResumeLayout(false);
            pnlClaves.ResumeLayout(false);
            pnlClaves.PerformLayout();
            tableLayoutPanel7.ResumeLayout(false);
            tableLayoutPanel7.PerformLayout();
            ((ISupportInitialize)epResultadoError).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
